/*
 * Gives each test an empty temporary working folder, so cacars_config.xml never carries over
 * between tests. It also supplies helpers that write that file, read control text across threads,
 * and wait for or close the main window. TestSite is a loopback HTTP server that answers each
 * request with one fixed pilot record and keeps the last body posted. Tests run one at a time
 * because the current directory is shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The client reads and writes cacars_config.xml in the working folder, which is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace cACARS.Tests
{
    /// <summary>Each test runs in a new empty working folder, removed afterwards.</summary>
    public abstract class WorkingFolder : IDisposable
    {
        /// <summary>
        /// Captured before the constructor moves into the new folder, so Dispose can move back.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "cacars-test-" + Guid.NewGuid().ToString("N"));

        protected WorkingFolder()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        /// <summary>
        /// Values go into the XML as they are, unescaped, so callers pass text without markup
        /// characters.
        /// </summary>
        protected static void WriteConfig(string pilotid, string password, string siteurl, string autologin)
        {
            File.WriteAllText("cacars_config.xml",
                "<Information><AutoLogin>" + autologin + "</AutoLogin><PilotID>" + pilotid + "</PilotID><Password>"
                + password + "</Password><SiteURL>" + siteurl + "</SiteURL></Information>");
        }

        protected static string Text(Control form, string name)
        {
            // Runs on the form's own thread, which for a main window started by the login window
            // is not the test thread. Single throws unless exactly one control has that name.
            return (string)form.Invoke(new Func<string>(() => form.Controls.Find(name, true).Single().Text));
        }

        /// <summary>Waits for the Form2 that the client starts on a thread of its own, and for its answer from the site.</summary>
        protected static Form2 WaitForMainWindow()
        {
            // 200 tries 50 ms apart: about ten seconds before giving up.
            for (int i = 0; i < 200; i++)
            {
                Form2 form = Application.OpenForms.OfType<Form2>().FirstOrDefault();
                // Invoke needs the handle to exist, and the ID label starts empty, so non-empty
                // text means the site's answer has arrived.
                if (form != null && form.IsHandleCreated && Text(form, "lpilotid") != string.Empty)
                {
                    return form;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("Form2 did not show a pilot's record");
        }

        protected static void CloseMainWindow(Form2 form)
        {
            form.Invoke(new MethodInvoker(form.Close));
            // Waits up to about ten seconds for the form to leave OpenForms, without failing if it
            // stays.
            for (int i = 0; i < 200 && Application.OpenForms.OfType<Form2>().Any(); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(folder, true);
        }
    }

    /// <summary>The airline site for one test, on 127.0.0.1: answers every POST with one pilot's record and keeps what was posted.</summary>
    public sealed class TestSite : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public string Url { get; private set; }
        public string Posted { get; private set; }

        public TestSite()
        {
            // Port 0 lets the system pick a free loopback port; the probe is stopped so the HTTP
            // listener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // Overwritten on each request, so it holds the last body posted.
                    Posted = new StreamReader(context.Request.InputStream).ReadToEnd();
                    byte[] answer = Encoding.UTF8.GetBytes("<Information><pilretcode>VA</pilretcode><pilretid>0042</pilretid>"
                        + "<pilretfirstname>Dana</pilretfirstname><pilretlastname>Tester</pilretlastname><pilretrank>Captain</pilretrank>"
                        + "<pilrettotalhours>812.5</pilrettotalhours><pilrettotalflights>230</pilrettotalflights></Information>");
                    context.Response.ContentType = "text/xml";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
