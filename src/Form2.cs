/*
 * Loads the pilot's saved login from cacars_config.xml and posts the pilot ID and password as form
 * fields to the saved site URL. It then reads the site's XML answer, with the same serializer,
 * into a second Information that fills the record labels. Any failure along the way shows the
 * error message, closes this window and opens the login window on a new thread, flagged with a
 * login error.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace cACARS
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(Information));
                FileStream fileLoad = new FileStream("cacars_config.xml", FileMode.Open, FileAccess.Read, FileShare.Read);
                Information info = (Information)ser.Deserialize(fileLoad);
                fileLoad.Close();
                fileLoad.Dispose();

                NameValueCollection login = new NameValueCollection();
                login.Add("pilotid", info.PilotID);
                login.Add("password", info.Password);
                WebClient client = new WebClient();
                byte[] answer = client.UploadValues(info.SiteURL, login);
                client.Dispose();

                Information pilot = (Information)ser.Deserialize(new MemoryStream(answer));
                // Code and number are joined with no separator, so the test site's VA and 0042
                // give VA0042.
                lpilotid.Text = pilot.PilRetCode + pilot.PilRetId;
                lname.Text = pilot.PilRetFirstname + " " + pilot.PilRetLastname;
                lrank.Text = pilot.PilRetRank;
                ltotalhours.Text = pilot.PilRetTotalhours;
                ltotalflights.Text = pilot.PilRetTotalflights;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
                Thread thr = new Thread(ThreadProc);
                // Windows Forms windows need a single-threaded apartment, so the thread is set to
                // STA before it starts.
                thr.SetApartmentState(ApartmentState.STA);
                thr.Start();
            }
        }

        public static void ThreadProc()
        {
            Form3 login = new Form3();
            login.Loginerror = true;
            Application.Run(login);
        }
    }
}
