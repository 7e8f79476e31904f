/*
 * Saves a new configuration holding only the typed site URL, with auto-login stored as the text
 * false, and then closes the setup window.
 */
using System;
using System.Windows.Forms;

namespace cACARS
{
    public partial class form1 : Form
    {
        public form1()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Information info = new Information();
            info.SiteURL = lsiteurl.Text;
            info.AutoLogin = "false";
            SaveXML.SaveData(info, "cacars_config.xml");
            this.Close();
        }
    }
}
