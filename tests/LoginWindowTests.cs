/*
 * Drives the login window through its controls against a fresh cacars_config.xml and, where a site
 * is needed, a local test site. It then checks the window's fields, what was posted and what was
 * saved.
 */
using System.IO;
using System.Xml.Linq;
using System.Windows.Forms;
using Xunit;

namespace cACARS.Tests
{
    public class LoginWindowTests : WorkingFolder
    {
        [Fact]
        public void OpensWithTheSavedPilotIdAndPassword()
        {
            WriteConfig("VA0042", "secret", "http://127.0.0.1:9/", "false");
            using (Form3 form = new Form3())
            {
                form.Show();
                Assert.Equal("VA0042", Text(form, "lpilotid"));
                Assert.Equal("secret", Text(form, "lpassword"));
                Assert.False(((CheckBox)form.Controls.Find("autologinbox", true)[0]).Checked);
                form.Close();
            }
        }

        [Fact]
        public void LoginSavesWhatWasTypedAndOpensTheMainWindow()
        {
            using (TestSite site = new TestSite())
            {
                WriteConfig("", "", site.Url, "false");
                // Not in a using block, since the test checks that the login window ends up
                // disposed.
                Form3 form = new Form3();
                form.Show();
                form.Controls.Find("lpilotid", true)[0].Text = "VA0042";
                form.Controls.Find("lpassword", true)[0].Text = "secret";
                ((CheckBox)form.Controls.Find("autologinbox", true)[0]).Checked = true;
                ((Button)form.Controls.Find("button1", true)[0]).PerformClick();

                // The main window runs on a thread of its own, so the test polls for it and closes
                // it there before reading the saved file.
                Form2 main = WaitForMainWindow();
                CloseMainWindow(main);
                XElement saved = XElement.Load("cacars_config.xml");
                Assert.Equal("VA0042", (string)saved.Element("PilotID"));
                // The typed password was posted but must not appear in the saved file.
                Assert.DoesNotContain("secret", File.ReadAllText("cacars_config.xml"));
                Assert.Equal("pilotid=VA0042&password=secret", site.Posted);
                Assert.Equal("true", (string)saved.Element("AutoLogin"));
                Assert.Equal(site.Url, (string)saved.Element("SiteURL"));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void AutoLoginSkipsTheLoginWindow()
        {
            using (TestSite site = new TestSite())
            {
                // With auto-login on, the main window appears and the site gets the saved login
                // without any click.
                WriteConfig("VA0042", "secret", site.Url, "true");
                Form3 form = new Form3();
                form.Show();

                Form2 main = WaitForMainWindow();
                CloseMainWindow(main);
                Assert.Equal("pilotid=VA0042&password=secret", site.Posted);
                Assert.True(form.IsDisposed);
            }
        }
    }
}
