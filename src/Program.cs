using System;
using System.Windows.Forms;

namespace cACARS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the login window comes first.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form3());
        }
    }
}
