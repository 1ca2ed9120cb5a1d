using System;
using System.Linq;
using SyreLix.Ui.v2.Forms;
using SyreLix.Ui.v5.Forms;
using System.Windows.Forms;

namespace Translator
{
    /// <summary>
    /// Public controller class that gets instantiated by code found in the SyreLix.Shared.TranslatorSingleton
    /// </summary>
    public class Controller :SyreLix.Shared.ITranslatorListener
    {
        /// <summary>
        /// Fixed at 5 and never reassigned here; TranslationPublisher.CurrentVersion is what
        /// actually picks the form to build.
        /// </summary>
        private int currentVersion = 5;  //same version as the control that this library is shipped with, notify code will notify Controller if a file is loaded that requires different resource
        private bool keepRunning = false; //keep running flag, this is set to true to tell the TranslatorSingleton to reloadup a mainform
        private Form currentMainForm = null; //the instanc eof the mainform that the library is currently working with
        bool firstRun = true; //flag to indicate the first run
        /// <summary>
        /// When non-empty this path overrides whatever file name LoadMainForm is given, so a
        /// translated file is opened instead of the caller's choice.
        /// </summary>
        string lastSavedTranslationFileLocation = string.Empty; //flag to force return of this string if a load command is prescibed
        bool forceUploadAfterLoad = false;

        /// <summary>
        /// default constructor
        /// </summary>
        public Controller()
        {
            //register as a TranslationListener with the TranslationPublisher class
            SyreLix.Shared.TranslationPublisher.RegisterListener(this);
        }

        /// <summary>
        /// Returns the version of UI resource that should be loaded
        /// </summary>
        public int CurrentVersion { get { return this.currentVersion; } }
        /// <summary>
        /// Returns a boolean value to indicate if we should reload another Mainwinodw
        /// </summary>
        public bool KeepRunning { get { return this.keepRunning; } }

        /// <summary>
        /// External call to load the latest version number
        /// </summary>
        /// <returns></returns>
        public Form LoadMainForm()
        {
             // Passing null means no file is opened unless a translation left a saved path behind.
             currentMainForm = LoadMainForm(null);
             return currentMainForm;
        }

        /// <summary>
        /// version checked loader returns the reequested form, for v2, v3, v4 or v5
        /// </summary>
        /// <param name="fileName">fileName to open once the form is activated, if null no file is loaded</param>
        /// <returns></returns>
        public Form LoadMainForm(string fileName)
        {
            
            // A pending translated file wins over the argument; this is how the freshly written
            // file reaches the new form.
            if (!string.IsNullOrEmpty(lastSavedTranslationFileLocation))
            {
                fileName = lastSavedTranslationFileLocation;
            }

            // Cleared at once so the next reload does not reopen the same translated file.
            lastSavedTranslationFileLocation = string.Empty;

            // The notice shows before any form is built, so the user sees it while the old editor
            // is already closed.
            if (forceUploadAfterLoad)
            {
                MessageBox.Show("The panel version needs to be uploaded in another version of SKSS-2 which will be opened for you.");
            }

            // Reset on every load; only OnTranslate sets it back to true to ask for another
            // reload.
            keepRunning = false;


            // The first call always builds the v5 form whatever version is published, because
            // firstRun is still true.
            if (firstRun || SyreLix.Shared.TranslationPublisher.CurrentVersion == 5)
            {
                //create a new version5 mainform
                this.currentMainForm = new SyreLix.Ui.v5.Forms.frmMain();
                //if a file was passed to this method
                if (fileName != null)
                {
                    // With a forced upload the file name is not handed over, so the form only gets
                    // the upload flag and not the file to load.
                    if (!forceUploadAfterLoad)
                    {
                        //set the filename propery to cause the main form to run it's loader                    
                        ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).strSelFileName_f = fileName;
                    }
                    else
                    {
                        ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).forceUploadOnLoad = forceUploadAfterLoad;
                    }
                }
                else
                {
                    ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).forceUploadOnLoad = forceUploadAfterLoad;
                }

                // After this, the form choice follows TranslationPublisher.CurrentVersion alone.
                firstRun = false;
            }
            else if (firstRun || SyreLix.Shared.TranslationPublisher.CurrentVersion == 4)
            {

                //create a new version4 mainform
                // Versions 3 and 4 open in the v5 editor: the v3 to v5 editors share one panel data
                // library and member names, and the v5 one is the copy the project holds.
                this.currentMainForm = new SyreLix.Ui.v5.Forms.frmMain();
                //if a file was passed to this method
                if (fileName != null)
                {
                    // Same rule as v5: a forced upload sets only the flag and drops the file name.
                    if (!forceUploadAfterLoad)
                    {
                        //set the filename propery to cause the main form to run it's loader                    
                        ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).strSelFileName_f = fileName;
                    }
                    else
                    {
                        ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).forceUploadOnLoad = forceUploadAfterLoad;
                    }
                }
                else
                {
                    ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).forceUploadOnLoad = forceUploadAfterLoad;
                }

                // The firstRun test in this branch can never be true, since the v5 branch above
                // takes every first run.
                firstRun = false;
            }
            else if(SyreLix.Shared.TranslationPublisher.CurrentVersion == 3)
            {
                //create a new version3 mainform
                this.currentMainForm = new SyreLix.Ui.v5.Forms.frmMain();
                //if a file was passed to this method
                if (fileName != null)
                {
                    // Unlike v4 and v5, the v3 and v2 forms get the upload flag only when a file
                    // name exists.
                    if (!forceUploadAfterLoad)
                    {
                        //set the filename propery to cause the main form to run it's loader                    
                        ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).strSelFileName_f = fileName;
                    }
                    else
                    {
                        ((SyreLix.Ui.v5.Forms.frmMain)currentMainForm).forceUploadOnLoad = forceUploadAfterLoad;
                    }
                }                
            }
            else if (SyreLix.Shared.TranslationPublisher.CurrentVersion < 3)
            {
                //create a new version2 mainform
                this.currentMainForm = new SyreLix.Ui.v2.Forms.frmMain();
                //if a file was passed to this method
                if(fileName != null)
                {
                    // The v2 form uses strSelFileName rather than the _f property used by later
                    // forms.
                    if (!forceUploadAfterLoad)
                    {
                        //set the filename propery to cause the main form to run it's loader
                        ((SyreLix.Ui.v2.Forms.frmMain)currentMainForm).strSelFileName = fileName;
                    }
                    else
                    {
                        ((SyreLix.Ui.v2.Forms.frmMain)currentMainForm).forceUploadOnLoad = forceUploadAfterLoad;
                    }
                }
                
            }

            // One-shot flag: it applies to this load only and is cleared for the next.
            forceUploadAfterLoad = false;

            //return the mainform for use in the Singleton class for rendering
            return currentMainForm;

        }

        /// <summary>
        /// Controller Translation listener, a call from the TranslatorSingleton.Translate notification will be sent into this eventhandler
        /// </summary>
        /// <param name="publisher">the object calling the notification, can be cast to frmMain, all controls call notification from the mainform</param>
        /// <param name="versionID">the new version to be translated over to, 2, 3, 4 or 5, the method caller determines this based on target software</param>
        /// <param name="currentVersion">the current version will default to -1 or from within the control instance based on the actuall form loaded, 2, 3, 4 or 5</param>
        /// <param name="AccountFile">the Dataset instance</param>
        public void OnTranslate(object publisher, int versionID, int currentVersion, object AccountFile, bool doUpload)
        {
            // Stored before anything else so the next LoadMainForm sees it even on the -1 path
            // that skips translation.
            forceUploadAfterLoad = doUpload;

            //first check if save was requested
            //  if we are loading version -1, means load latest version
            if (currentVersion == -1)
            {
                // With version -1 nothing is translated; the file already saved by the publishing
                // control is just reopened in the target edition.
                if (publisher is SyreLix.Ui.v2.Forms.frm6820)
                {
                    //this will set the path and filename for use in the file that is to be loaded
                    SyreLix.Ui.v2.Forms.frm6820 s = (SyreLix.Ui.v2.Forms.frm6820)publisher;
                    // The v2 form keeps the path without the _f suffix; a publisher of any other
                    // type leaves the location as it was.
                    lastSavedTranslationFileLocation = s.strPathName + "\\" + s.strFileName;
                }
                else if(publisher is SyreLix.Ui.v5.UserControls.uc6820)
                {

                    //this will set the path and filename for use in the file that is to be loaded
                    SyreLix.Ui.v5.UserControls.uc6820 s = (SyreLix.Ui.v5.UserControls.uc6820)publisher;
                    // The path is joined with a backslash, so strPathName_f is expected without a
                    // trailing separator.
                    lastSavedTranslationFileLocation = s.strPathName_f + "\\" + s.strFName_f;
                }
                else if (publisher is SyreLix.Ui.v5.UserControls.uc6820)
                {
                    //this will set the path and filename for use in the file that is to be loaded
                    SyreLix.Ui.v5.UserControls.uc6820 s = (SyreLix.Ui.v5.UserControls.uc6820)publisher;
                    // Same path building as v3; these controls share the field names.
                    lastSavedTranslationFileLocation = s.strPathName_f + "\\" + s.strFName_f;
                }
                else if (publisher is SyreLix.Ui.v5.UserControls.uc6820)
                {
                    //this will set the path and filename for use in the file that is to be loaded
                    SyreLix.Ui.v5.UserControls.uc6820 s = (SyreLix.Ui.v5.UserControls.uc6820)publisher;
                    // Same path building for the v5 control.
                    lastSavedTranslationFileLocation = s.strPathName_f + "\\" + s.strFName_f;
                }

            
                //set to true so that singleton reloaders the mainform using the LoadMainForm with a file to open call
                keepRunning = true;
                //set the current version for the controller to indicate what version we are using
                SyreLix.Shared.TranslationPublisher.CurrentVersion = versionID;
                //close the current form opened
                currentMainForm.Close();
            }

            //check if we of course are loading a proper control instance
            else if (DialogResult.Yes == MessageBox.Show("Would you like to save your file before translating it?", "SaveFile", MessageBoxButtons.YesNo))
            {
                    //cast and call the form filesave handler (save before translation)
                    if (currentVersion == 3)
                        ((SyreLix.Ui.v5.Forms.frmMain)publisher).mnuiFileSave_Click(null, null);
                    else if (currentVersion == 2)
                        ((SyreLix.Ui.v2.Forms.frmMain)publisher).mnuiFileSave_Click(null, null);
                    else if(currentVersion == 4)
                        ((SyreLix.Ui.v5.Forms.frmMain)publisher).mnuiFileSave_Click(null, null);
                    else if (currentVersion == 5)
                        ((SyreLix.Ui.v5.Forms.frmMain)publisher).mnuiFileSave_Click(null, null);
            }

            //check that the file was a valid type
            //the current version will default to -1 when a translation is prescibed without a known current version
            if (currentVersion != -1 && CheckPreRequisits(AccountFile, currentVersion))
            {
                //if we are allright we will execute the translation
                if (DoTranslation(AccountFile, currentVersion, versionID))
                {
                    //set to true so that singleton reloaders the mainform using the LoadMainForm with a file to open call
                    keepRunning = true;
                    //set the current version for the controller to indicate what version we are using
                    SyreLix.Shared.TranslationPublisher.CurrentVersion = versionID;
                    //close the current form opened
                    currentMainForm.Close();
                }
            }

        }

        /// <summary>
        /// Pre run check to make sure that the control is of the same class version as the dataset
        /// </summary>
        /// <param name="AccountFile">the account file to check</param>
        /// <param name="currentVersion">the version to make sure is is</param>
        /// <returns>boolean return if the passed file is correct</returns>
        private bool CheckPreRequisits(object AccountFile, int currentVersion)
        {
            // Any version outside 2 to 5 fails the check, so no translation runs.
            bool retVal = false;

            // The dataset's concrete type must match the claimed version, or the casts inside the
            // translators would throw.
            // The versions share one dataset type, so the dataset's own version is checked as well.
            int fileVersion = AccountFile is BrasaNo.DsConfig ? ((BrasaNo.DsConfig)AccountFile).GetVersion() : -1;
            switch(currentVersion){
                // Version 2 files are checked against the v2 dataset type.
                case 2: if (AccountFile is BrasaNo.DsConfig && fileVersion <= 2) retVal = true; break;
                // Version 3 files are checked against the v3 dataset type.
                case 3: if (AccountFile is SkInteropPanelv3.DsConfig && fileVersion == 3) retVal = true; break;
                // Version 4 files are checked against the v4 dataset type.
                case 4: if (AccountFile is SkInteropPanelv4.DsConfig && fileVersion == 4) retVal = true; break;
                // Version 5 files are checked against the v5 dataset type.
                case 5: if (AccountFile is NorsaRex.DsConfig && fileVersion == 5) retVal = true; break;

            }
            
            // False stops OnTranslate before any file is written or form closed.
            return retVal;
        }
        /// <summary>
        /// Determines if the translation call is for upgrade our downgrade translation
        /// </summary>
        /// <param name="AccountFile">account file to upgrade/downgrade </param>
        /// <param name="currentVersion">the current version based on the currently loaded version of the control if applicable</param>
        /// <param name="translateToVersion">the version to translate the account file to</param>
        /// <returns>boolean to indicate that the translation failed or succeeded</returns>
        private bool DoTranslation(object AccountFile, int currentVersion, int translateToVersion)
        {
            // Stays false when the versions are equal, since neither loop then runs.
            bool retVal = false;
            //the current version is lower that the version to translate to
            //so we run up the chain of events until we reach translateToChecking for any existing DB upgrade paths
            if (currentVersion < translateToVersion)
            {
                // One step per pass; for example 2 to 5 runs steps 2, 3 and 4, each writing its
                // own file.
                for (int i = currentVersion; i < translateToVersion; i++)
                {
                    // Each step gets the result of the step before through AccountFile.
                    switch (i)
                    {
                        // Step from version 2 to version 3.
                        case 2:
                            // The result is written at once; only the last written path is kept
                            // for reopening.
                            object c = Translator.Version3Translation.TranslateUpToThree(AccountFile);                            
                            writeFileToLocation(c);
                            AccountFile = c;
                            retVal = true;
                            break;
                        // Step from version 3 to version 4.
                        case 3:
                            object d = Translator.Version4Translation.TranslateUptoToFour(AccountFile);                            
                            writeFileToLocation(d);
                            AccountFile = d;
                            retVal = true;
                            break;
                        // Step from version 4 to version 5.
                        case 4:
                            object e = Translator.Version5Translation.TranslateUptoToFive(AccountFile);
                            writeFileToLocation(e);
                            retVal = true;
                            break;
                        // An unknown step sets false, but a later valid step can set it back to
                        // true.
                        default: retVal = false;
                            break;


                    }
                }
            }
            //so we run down the chain of events until we reach translateToChecking for any existing DB upgrade paths
            else
            {
                // Down from 5 to 2 runs steps 5, 4 and 3 in that order.
                for (int i = currentVersion; i > translateToVersion; i--)
                {
                    switch(i){
                        // Step from version 3 down to version 2.
                        case 3:
                            object c = Translator.Version3Translation.TranslateDownToTwo(AccountFile);                            
                            writeFileToLocation(c);
                            retVal = true;
                            break;
                        // Step from version 4 down to version 3; this returns a v3 dataset.
                        case 4:
                            object d = Translator.Version4Translation.TranslateDownToThree(AccountFile);                            
                            writeFileToLocation(d);
                            AccountFile = d;
                            retVal = true;
                            break;
                        // Step from version 5 down to version 4.
                        case 5:
                            object e = Translator.Version5Translation.TranslateDowntoToFour(AccountFile);
                            writeFileToLocation(e);
                            AccountFile = e;
                            retVal = true;
                            break;
                        default: retVal = false;
                            break;

                    
                    }
                }
            }


            
            

            // Reflects only the last step taken, not every step.
            return retVal;
        }

        /// <summary>
        /// Saves the dataset as XML and records its path so the reopened editor loads it.
        /// </summary>
        private void writeFileToLocation(object configFile)
        {
            // The settings key the main form keeps its working folder under (027 frmMain strLoadPathName).
            Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", true);
            // Separators are swapped for dashes because DateTime.Now.ToString() may hold '/', '\\'
            // or ':' by culture, none of which are allowed in a file name.
            lastSavedTranslationFileLocation = rkey.GetValue("Path").ToString() + "\\CurrentTranslation" + DateTime.Now.ToString().Replace('/', '-').Replace('\\', '-').Replace(':', '-') + "." + SyreLix.Shared.clsBrand.PanelModelSignatureString + "Config";

            ((System.Data.DataSet)configFile).WriteXml(lastSavedTranslationFileLocation);
        }


    }
}
