/*
 * Starts the Windows Forms app as a single running instance, guarded by a mutex in the system-wide
 * "Global\\" namespace, and opens FormControl with the first command-line argument or a fallback
 * string.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace FTClientCode
{
    static class Program
    {
        static string appGuid = "{B19DAFCB-729C-ZALLARO-VIRTUALKEYPAD-F3C31BB4E404}";

        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // allow only a single instance of the form
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (var mutex = new Mutex(false, "Global\\" + appGuid))
            {
                // WaitOne(0) tests without blocking; if another process already holds the mutex,
                // this one returns and exits at once.
                if (!mutex.WaitOne(0, false))
                {
                    return;
                }
                if (args.Length == 0)
                {
                    args = new string[1] { "10.0.50.100" };
                }
                Application.Run(new FormControl(args[0]));
            }
        }
    }
}
