/*
 * Checks that the main window posts the saved login to a local test site and shows the record the
 * site answers.
 */
using Xunit;

namespace cACARS.Tests
{
    public class MainWindowTests : WorkingFolder
    {
        [Fact]
        public void ShowsTheRecordTheSiteAnswers()
        {
            using (TestSite site = new TestSite())
            {
                WriteConfig("VA0042", "secret", site.Url, "false");
                using (Form2 form = new Form2())
                {
                    // Show raises Load at once and the post is synchronous, so the labels are
                    // filled when Show returns.
                    form.Show();
                    Assert.Equal("pilotid=VA0042&password=secret", site.Posted);
                    Assert.Equal("VA0042", Text(form, "lpilotid"));
                    Assert.Equal("Dana Tester", Text(form, "lname"));
                    Assert.Equal("Captain", Text(form, "lrank"));
                    Assert.Equal("812.5", Text(form, "ltotalhours"));
                    Assert.Equal("230", Text(form, "ltotalflights"));
                    form.Close();
                }
            }
        }
    }
}
