/*
 * Runs a login window that reads saved credentials from cacars_config.xml in the working
 * directory, fills the fields, then closes itself and starts Form2 on a new STA thread with its
 * own message loop. On load, an AutoLogin value of exactly "true" skips the window at once. A
 * missing file or a set Loginerror shows form1 modally first, and the file is read only after that
 * dialog closes. The login button rewrites the file only if it already exists, carrying back the
 * site address from the last read.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using System.IO;

namespace cACARS
{
    public partial class Form3 : Form
    {

        #region Globals
        /// <summary>
        /// When true, the load step ignores any saved auto-login and goes through form1, even if
        /// the file exists.
        /// </summary>
        public bool Loginerror { get; set; }
        /// <summary>
        /// Holds SiteURL from the last file read so that button1_Click writes it back; it stays
        /// empty if no file was read.
        /// </summary>
        private string siteurl = string.Empty;
        #endregion

        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            if (File.Exists("cacars_config.xml") && Loginerror == false)
            {
                XmlSerializer ser = new XmlSerializer(typeof(Information));
                using (FileStream fileLoad = new FileStream("cacars_config.xml", FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Information info = (Information)ser.Deserialize(fileLoad);
                    // The comparison is ordinal, so "True" or "TRUE" does not skip the window.
                    if (info.AutoLogin == "true")
                    {
                        skiplogin();
                        fileLoad.Close();
                        fileLoad.Dispose();
                        return;
                    }
                    lpilotid.Text = info.PilotID;
                    lpassword.Text = info.Password;
                    siteurl = info.SiteURL;
                    if (info.AutoLogin == "true")
                    {
                        autologinbox.Checked = true;
                    }
                    fileLoad.Close();
                    fileLoad.Dispose();
                }
            }
            else
            {
                // Reached when the file is missing or Loginerror is true; ShowDialog blocks until
                // form1 closes, so the check below can see a file form1 may have written.
                form1 myform = new form1();
                myform.ShowDialog();
                if (File.Exists("cacars_config.xml"))
                {
                    XmlSerializer ser = new XmlSerializer(typeof(Information));
                    using (FileStream fileLoad = new FileStream("cacars_config.xml", FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        Information info = (Information)ser.Deserialize(fileLoad);
                        lpilotid.Text = info.PilotID;
                        lpassword.Text = info.Password;
                        siteurl = info.SiteURL;
                        if (info.AutoLogin == "true")
                        {
                            autologinbox.Checked = true;
                        }
                        fileLoad.Close();
                        fileLoad.Dispose();
                    }
                }
                
            }
        }

        private void skiplogin()
        {
            this.Close();
            // A new Thread is a foreground thread, so the process keeps running Form2 after this
            // form's loop ends; Windows Forms needs the STA apartment.
            Thread thr = new Thread(ThreadProc);
            thr.SetApartmentState(ApartmentState.STA);
            thr.Start();
        }

        public static void ThreadProc()
        {
            Application.Run(new Form2());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Without an existing file nothing is written, yet Form2 still starts.
                if (File.Exists("cacars_config.xml"))
                {
                    Information info = new Information();
                    if (autologinbox.Checked)
                    {
                        info.AutoLogin = "true";
                    }
                    else
                    {
                        info.AutoLogin = "false";
                    }
                    info.PilotID = lpilotid.Text;
                    info.Password = lpassword.Text;
                    info.SiteURL = siteurl;
                    SaveXML.SaveData(info, "cacars_config.xml");
                }
                this.Close();
                Thread thr = new Thread(ThreadProc);
                thr.SetApartmentState(ApartmentState.STA);
                thr.Start();
            }
            catch (Exception ex)
            {
                // If saving throws, the message is shown and the form stays open without starting
                // Form2.
                MessageBox.Show(ex.Message);
            }
        }

        private void Form3_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }


    }
}
