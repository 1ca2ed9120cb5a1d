using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Aladdin.Hasp;
using System.Diagnostics;

namespace SyreLix.Ui.v5
{
    static class Program
    {

        private enum ENUM_DongleState
        {
            NotInstalled = 0,
            SK5580_90 = 1,
            ACAS = 2,
            IFP2000 = 3,
            Win4821 = 137,
            Win750 = 138
        }

        /// <summary>
        /// Hasp Dongle 확인
        /// </summary>
        /// <returns></returns>
        static int Dongle()
        {
            int _iKeyId = 12091;    //unique to each customer
            int _iEncPos = 9869;    //always use this value

            int _iPortNo = 0;	//always use this value
            int _iDevelId = 0; // always use this value
            
            //declare variables to return.
            int _iAddress = 0; 
            int _iRet = 0;
            int _iStatus = 0;

            object _oAddress = _iAddress;
            object _oRet = _iRet;
            object _oStatus = _iStatus;
            Aladdin.Hasp.HaspKey.Hasp(Aladdin.Hasp.HaspService.ReadWord, _iDevelId, _iPortNo, _iKeyId, _iEncPos,
                                      _oAddress, _oRet, _oStatus, null);
            // The unboxing cast succeeds only if the returned object holds an int; otherwise it
            // throws and the outer catch in Main reports it.
            return (int)_oRet;
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {

                // The logger is initialised first so both catch blocks can log, though a failure
                // here still reaches the outer catch.
                SyreLix.Utility.clsLogger.InitializeLogger(Application.StartupPath);

                Application.EnableVisualStyles();
                // This must run before any window is created, so it stays ahead of frmMain.
                Application.SetCompatibleTextRenderingDefault(false);

                // The count includes this process, so a value of 1 means no other process with the
                // same name is running, whichever program it belongs to.
                int iApCnt = Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length;

                if (iApCnt == 1)
                {
                    int iAuthCheck = Dongle();
                    // Only the IFP2000 value opens the main window; every other value, including
                    // NotInstalled, gets the missing-key message.
                    if (iAuthCheck == (int)ENUM_DongleState.IFP2000)
                    {
                        // The shared brand (module types, file extensions) is the key's.
                        SyreLix.Shared.clsBrand.BrandValue = (SyreLix.Shared.clsBrand.ENUM_DongleState)iAuthCheck;
                        try
                        {
                            // The translator's Controller (Translator.dll) creates frmMain, or the
                            // main form of the version a translation asks for. Only the first
                            // command-line argument is passed on; any further ones are ignored.
                            SyreLix.Shared.TranslatorSingleton.Instance.Run(args.Length > 0 ? args[0] : null);
                        }
                        catch (Exception ex)
                        {
                            SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                            MessageBox.Show(ex.Message, "SKSS-2 Application Failure");
                        }
                    }
                    else { MessageBox.Show("The hardware key was not found.  Please connect the hardware key and try again.", "Missing Hardware Key"); }
                }
                else { MessageBox.Show("The SKSS-2 application is already running. You cannot open more than 1 instance of SKSS-2 at the same time.", "SKSS-2 Application Failure"); }
            }
            catch (Exception ex) 
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                MessageBox.Show(ex.Message, "SKSS-2 Application Failure");
            }
            
        }

    }
}
