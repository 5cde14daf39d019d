/*
 * Starts the configurator window for an event manager whose running object name is the only
 * command line argument. The UI culture is taken from the locale setting first, then the event
 * manager is connected and a background thread closes the application once the parent process
 * exits. The return value is 0 after a normal close and 1 for a wrong argument count or an
 * exception that reaches Main.
 */
using System;
using System.Windows.Forms;

using System.Diagnostics;
using System.Threading;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Resources;
using System.Drawing;


namespace Ralsavel.DVRClient.EventConfigurator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            try
            {
                int lcid = CLocalizationManager.GetLocale();
                // -1 and 0x409 (US English) keep the default culture; any other LCID sets both UI
                // and formatting culture. Errors here are ignored so a bad locale cannot stop
                // startup.
                if ((lcid != -1) && (lcid != 0x409))
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(lcid);
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture;
                }
            }
            catch
            {
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Exactly one argument is required; zero or two arguments exit with code 1 before any
            // window is shown.
            if (args.Length != 1)
            {
                return 1;
            }

            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

            try
            {
                string eventManagerObjectName = args[0];
                EventManager.Initialize(eventManagerObjectName);

                // Marked as background so the waiting thread does not keep the process alive once
                // the form closes.
                Thread exitThread = new Thread(new ThreadStart(ExitOnParentProcessExit));
                exitThread.IsBackground = true;
                exitThread.Start();

                Application.Run(new EventToActionMapForm());
                return 0;
            }
            catch (COMException ex)
            {
                MessageBox.Show("Failed to initialize event manager: " + ex.Message);
                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to initialize event manager: " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Shows exceptions raised on the UI thread in a message box instead of ending the
        /// application.
        /// </summary>
        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }

        /// <summary>
        /// Runs on the watcher thread, so Application.Exit is posted to the first open form's UI
        /// thread with BeginInvoke rather than called directly.
        /// </summary>
        static void ExitOnParentProcessExit()
        {
            Process client = Process.GetCurrentProcess().GetParentProcess();
            client.WaitForExit();
            if (Application.OpenForms.Count > 0)
                Application.OpenForms[0].BeginInvoke(new Action(Application.Exit));
        }

        /// <summary>
        /// Builds the form icon from the "Event" image resource. Any failure, such as a missing
        /// resource or an image that is not a Bitmap, gives null.
        /// </summary>
        public static Icon GetFormIcon()
        {
            Icon ret = null;
            try
            {

                var resourceManager = Ralsavel.DVRClient.EventConfigurator.Properties.Resources.ResourceManager;
                var img = (System.Drawing.Image)resourceManager.GetObject("Event");
                ret = System.Drawing.Icon.FromHandle(((Bitmap)img).GetHicon());
            }
            catch { }

            return ret;
        }

    }
}
