/*
 * Starts the Windows Forms application by initializing logging under the startup folder. It opens
 * the main form only when no other process with the same name is running and the brand check
 * returns the expected hardware key value. An optional first command-line argument is handed to
 * the main form as the selected file name. Failures are logged and shown in a message box.
 */
using SyreLix.Shared;
using System;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using Microsoft.Win32;


using SyreLix.Utility;

namespace SyreLix.Ui
{
    static class Program
    {
        enum ENUM_DongleState
        {
            NotInstalled = 0,
            SK5580_90 = 1,
            ACAS = 2,
            IFP2000 = 3,
            Win4821 = 0x89,
            Win750 = 0x8A,
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                clsLogger.InitializeLogger(Application.StartupPath);               
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                         

                // Counts processes that share this executable's process name; a count of exactly 1
                // means only the current instance is running.
                if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length == 1)
                {
                    if (clsBrand.CurrentBrandValue == clsBrand.ENUM_DongleState.IFP2000)
                    {
                        // This inner handler covers building and running the main form, while the
                        // outer handler catches failures from logger setup and the startup checks.
                        try
                        {
                            frmMain objMain = new frmMain();
                            if (args.Length > 0)
                            {
                                // Only the first argument is used, and any further arguments are
                                // ignored.
                                objMain.strSelFileName_f = args[0];
                            }
                            Application.Run(objMain);
                        }
                        catch (Exception exp)
                        {
                            clsLogger.LogMessageToFile(exp);
                            MessageBox.Show(exp.Message, clsLogger.programTitle.ToString() + " Application Failure");
                        }
                    }
                    else
                    {
                        MessageBox.Show("The hardware key was not found.  Please connect the hardware key and try again.", "Missing Hardware Key");
                    }
                }
                else
                {
                    MessageBox.Show(clsLogger.programTitle.ToString() + " application is already running. You cannot open more than 1 instance of " + clsLogger.programTitle.ToString() + " at the same time.", clsLogger.programTitle.ToString() + " Application Failure");
                }

            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                MessageBox.Show(exp.Message, clsLogger.programTitle.ToString() + " Application Failure");
            }
        }
    }
}
