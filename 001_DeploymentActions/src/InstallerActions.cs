/*
 * Custom actions for a Windows Installer setup. On install they write per-user settings under the
 * current user's registry key and run a bundled helper executable from the target folder with
 * "-i". On uninstall they read the helper's path back from the "HaspLocation" value and run it
 * with "-r". Data goes to a folder under the Public users directory when the target lies under
 * Program Files on Windows major version 6 or later, and to the target folder otherwise. Commit
 * and Rollback only defer to the base class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;


namespace DeploymentActions {

	/// <summary>
	/// RunInstaller(true) lets the installer tooling discover and run this class.
	/// </summary>
	[RunInstaller(true)]
	public class InstallerActions : System.Configuration.Install.Installer {

		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		public InstallerActions()
		{
			InitializeComponent();
		}

		//overrides

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
		public override void Install(IDictionary stateSaver) {

            RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\IxdaRen by Honeywell");

            // File names are appended to this value by plain concatenation, so it must end with a
            // path separator for the files to land inside the folder.
            string targetDir = Context.Parameters["Target"];

            string programFilesDir = System.Environment.GetEnvironmentVariable("PROGRAMFILES");

            string pubAllUsersFolder = System.Environment.GetEnvironmentVariable("Public");
            //C:\Users\Public

            //version 6 == Vista or Win 7
            int osMajVer = Environment.OSVersion.Version.Major;


            // Case-insensitive prefix test: a target of "C:\Program Files\App\" with PROGRAMFILES
            // "C:\Program Files" gives true.
            bool myCheck = targetDir.StartsWith(programFilesDir, true, null);
            rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IxdaRen by Honeywell\\SKSS-2\\Settings");

            // The folder is created here so that the Path and QFilename values written above point
            // to a directory that exists.
            if (myCheck && osMajVer >= 6)  {

                rk.SetValue("Path", pubAllUsersFolder + @"\IxdaRen by Honeywell\SKSS-2");
                rk.SetValue("QFilename", pubAllUsersFolder + @"\IxdaRen by Honeywell\SKSS-2\Queue.dat");
                rk.SetValue("HWType", "4", RegistryValueKind.DWord);

                string dataFiles;
                dataFiles = Path.Combine(pubAllUsersFolder, @"IxdaRen by Honeywell\SKSS-2");
                Directory.CreateDirectory(dataFiles);
            }
            else { 

                rk.SetValue("Path", targetDir);
                rk.SetValue("QFilename", targetDir + "Queue.dat");
                rk.SetValue("HWType", "4", RegistryValueKind.DWord);
            }

            // The settings values are written before the base install runs and before the helper
            // starts.
            base.Install(stateSaver);
            // Uninstall reads this value to find the helper again.
            rk.SetValue("HaspLocation", targetDir + "haspdinst.exe");
            ProcessStartInfo si = new ProcessStartInfo(targetDir + "haspdinst.exe", "-i");
            si.CreateNoWindow = true;
            si.UseShellExecute = false;
           
            Process p = System.Diagnostics.Process.Start(si);


            // Install blocks until the helper has finished.
            p.WaitForExit();
            int ExitCode = p.ExitCode;
            p.Close();
        }

		 [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
		public override void Uninstall(IDictionary savedState)
		{
            try
            {
                // CreateSubKey opens the key and creates it if it is missing, so rk is not null
                // here.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("SOFTWARE\\IxdaRen by Honeywell\\SKSS-2\\Settings");
                if (rk.GetValue("HaspLocation") != null)
                {
                    string strHaspPath = rk.GetValue("HaspLocation").ToString();
                    // The helper runs only if the file is still present, and the value is deleted
                    // only after the helper has run.
                    if (File.Exists(strHaspPath))
                    {
                        ProcessStartInfo si = new ProcessStartInfo(strHaspPath, "-r");
                        si.CreateNoWindow = true;
                        si.UseShellExecute = false;
                        Process p = System.Diagnostics.Process.Start(si);
                        p.WaitForExit();
                        int ExitCode = p.ExitCode;
                        p.Close();
                        rk.DeleteValue("HaspLocation");
                    }
                }
                
            }
            catch (Exception exc)
            {
                // Any failure is shown to the user, and uninstall then continues.
                MessageBox.Show(exc.ToString());
            }
			// The base uninstall runs whether or not the helper step succeeded.
			base.Uninstall(savedState);
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
		public override void Commit(IDictionary savedState)
		{
			base.Commit(savedState);
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand)]
		public override void Rollback(IDictionary savedState)
		{
			base.Rollback(savedState);
		}
    }
}
