/*
 * Starts the Windows Forms application with FrmMain as its main window, but only when
 * CheckRunningProcess allows it. Before the form runs, exceptions on the UI thread are routed to
 * Application_ThreadException and the startup folder is stored in ClsZvar.appPath. Any exception
 * that escapes startup is reported by showing its message in a message box.
 */
using System;
using System.Text;
using System.Threading;
using System.Diagnostics;

namespace NiFiFlow
{
    class ClsMain
    {
        [STAThread]
        public static void Main()
        {
            try
            {
                // CheckRunningProcess returns true when startup must be refused.
                if (!CheckRunningProcess())
                {
                    // CatchException mode makes unhandled UI-thread exceptions go to the
                    // ThreadException handler below.
                    System.Windows.Forms.Application.SetUnhandledExceptionMode(System.Windows.Forms.UnhandledExceptionMode.CatchException);
                    System.Windows.Forms.Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                    System.Windows.Forms.Application.EnableVisualStyles();
                    System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                    ClsZvar.appPath = System.Windows.Forms.Application.StartupPath;
                    System.Windows.Forms.Application.Run(new FrmMain());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        private static bool CheckRunningProcess()
        {
            Process[] pros;
            // Finding any process named after the product with ".vshost" appended makes the check
            // pass at once, and the instance count is skipped.
            pros = Process.GetProcessesByName(System.Windows.Forms.Application.ProductName + ".vshost");
            foreach (Process pro in pros)
            {
                return false;
            }
            // The count includes this process itself, so 1 means no other copy. A count of 0 or 2
            // blocks startup with a message, while 1 or any count above 2 lets it continue.
            pros = Process.GetProcessesByName(System.Windows.Forms.Application.ProductName);
            int count = 0;
            foreach (Process pro in pros)
            {
                count++;
            }
            switch (count)
            {
                case 0:
                    System.Windows.Forms.MessageBox.Show("Development error.", "Application start",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    return true;
                case 2:
                    System.Windows.Forms.MessageBox.Show("Process already running. See system tray.", "Application start",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return true;
                default:
                    return false;
            }
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            System.Text.StringBuilder msg = new System.Text.StringBuilder("Unexpected error encountered.\r\n");
            msg.Append("Source: " + e.Exception.Source + "\r\n" );
            msg.Append("StackTrace: " + e.Exception.StackTrace + "\r\n" + e.Exception.Message + "\r\n" );
            msg.Append("Do you want to exit (yes) or continu (no)?");
            // Abort exits the application; Retry and Ignore both return and let it carry on.
            if (System.Windows.Forms.MessageBox.Show(msg.ToString(), "Unexpected Error",
                System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore, System.Windows.Forms.MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Abort)
            {

            }
            else
            {
                System.Windows.Forms.Application.Exit();
            }
        }
    }
}
