/*
 * Types a site URL into the setup dialog, presses Save and reads back the configuration file it
 * writes.
 */
using System.Xml.Linq;
using System.Windows.Forms;
using Xunit;

namespace cACARS.Tests
{
    public class SetupDialogTests : WorkingFolder
    {
        [Fact]
        public void SaveWritesTheSiteUrl()
        {
            using (form1 form = new form1())
            {
                form.Show();
                form.Controls.Find("lsiteurl", true)[0].Text = "http://127.0.0.1:8765/";
                ((Button)form.Controls.Find("button1", true)[0]).PerformClick();

                XElement saved = XElement.Load("cacars_config.xml");
                Assert.Equal("http://127.0.0.1:8765/", (string)saved.Element("SiteURL"));
                Assert.Equal("false", (string)saved.Element("AutoLogin"));
                // Save closes the dialog, which leaves it hidden; the using block still disposes
                // it.
                Assert.False(form.Visible);
            }
        }
    }
}
