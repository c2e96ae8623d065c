/*
 * Starts the program as a single instance. If another process with the same name is running, it
 * shows an error alert and exits. Otherwise it runs the splash window in its own message loop, and
 * once that window closes it runs the main window. The current process always counts among those
 * found by name, so any count above one means another copy is running.
 */
using System;
using System.Windows.Forms;
using MailExaminer.Classes;
using PrinoVex.Gadgets;
using System.Diagnostics;
using Logger;

namespace RalneLio.Tools.OutlookComponent
{
    static class Program
    {
        static ExceptionLogger m_LogObj;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The logger is created before the instance check because CheckIfAppRunning logs
            // through it.
            m_LogObj = new ExceptionLogger("Program");

            if (CheckIfAppRunning())
            {
                Util.ShowAlert(MessageClassLic.CompanyName, MessageClassLic.ProductName, " Another instance of program is already running.", Choice.OK, IconType.Error);
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Application.Run blocks until the splash closes itself, so the main window opens only
            // afterwards.
            Application.Run(new Splash());
            Application.Run(new OutlookStyleUIView());
        }

        private static bool CheckIfAppRunning()
        {
            Boolean blnIsRunning = false;
            try
            {
                string currentProcessName = Process.GetCurrentProcess().ProcessName;
                Process[] allProcessesHasSameName = Process.GetProcessesByName(currentProcessName);
                if (allProcessesHasSameName.Length > 1)
                {
                    blnIsRunning = true;
                }

            }
            catch (Exception ex)
            {
                // If the process query fails, the check reports false and the program starts
                // anyway.
                m_LogObj.LogError("Program", "CheckIfAppRunning", ex);

            }
            return blnIsRunning;

        }
    }
}
