/*
 * Builds a panel for editing a network computer's access number, code and phone number, and shows
 * read-only panel details. Both sets of values come through networkComputerBindingSource. The
 * constructor creates the controls, replaces their captions with localized text, then binds the
 * three text boxes and caps their lengths. Validation keeps focus in the access-number box while
 * it is empty. A help request opens a topic in the help file, or shows a message if the file is
 * missing.
 */
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlComputerAccess : UserControl
    {
        public pnlComputerAccess()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized strings overwrite the designer
            // captions; if a lookup throws, the error is logged and the remaining captions keep
            // their designer text.
            vSetUITextValues();
            vBindValues();
        }
        private void vSetUITextValues()
        {
            try
            {
                // Setting controls text value
                gbCompAccessDetails.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCDET);
                lblCompAccessNo.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCESSNUM);
                lblComputerCode.Text = clsLang.strGetValue(clsLang.SKSS_COMPCODE);
                lblCompPhoneNo.Text = clsLang.strGetValue(clsLang.SKSS_COMPPHONENUM);
                this.gbPanelDetails.Text = clsLang.strGetValue(clsLang.SKSS_PANELDETAILS);
                this.lblModelNumber.Text = clsLang.strGetValue(clsLang.SKSS_MODELNUM);
                this.lblFlashVersion.Text = clsLang.strGetValue(clsLang.SKSS_FLASHVERSION);
                this.lblFirmwareDate.Text = clsLang.strGetValue(clsLang.SKSS_FIRMWAREDATE);
                this.lblFirmwareVersion.Text = clsLang.strGetValue(clsLang.SKSS_FIRMWAREVERSION);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vBindValues()
        {
            try
            {
                // DO NOT CHANGE THE SEQUENCE
                //---------------------------
                tbCompAccessNo.DataBindings.Add("Text", networkComputerBindingSource, "account", true, DataSourceUpdateMode.OnPropertyChanged);
                // OnPropertyChanged pushes each change in the text to the bound row as it is
                // typed, rather than waiting for the box to validate.
                tbComputerCode.DataBindings.Add("Text", networkComputerBindingSource, "code", true, DataSourceUpdateMode.OnPropertyChanged);
                tbCompPhoneNo.DataBindings.Add("Text", networkComputerBindingSource, "phoneNumber", true, DataSourceUpdateMode.OnPropertyChanged);
                // MaxLength comes from enum member values converted to UInt16; a value outside 0
                // to 65535 throws, which is caught and logged, and the remaining limits are then
                // skipped.
                tbCompAccessNo.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eUploadAccountDefaults.computerAccessNumber);
                tbComputerCode.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eUploadAccountDefaults.computerAccessCode);
                tbCompPhoneNo.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eUploadAccountDefaults.ComputerPhoneNumber);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void tbCompAccessNo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Only emptiness is checked, so any non-empty text passes; cancelling keeps focus
                // in the box until something is entered, and Clear removes every error shown by
                // the provider.
                if (tbCompAccessNo.Text.Length == 0)
                {
                    epUserCode.SetError(tbCompAccessNo, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    e.Cancel = true;
                }
                else { epUserCode.Clear(); }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void pnlComputerAccess_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            clsSharedMethods objSharedMethods = new clsSharedMethods();
            string sHelpFileName = objSharedMethods.GetHelpFilePath();
            // A result of -1 means the help file is missing; any other result goes on to open it.
            int iFileExists = objSharedMethods.FileExists(sHelpFileName);
            if (iFileExists == -1)
            {
                MessageBox.Show("The TORVIBEX Help file does not exist", "TORVIBEX Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The topic id is the enum member's integer value passed as a string.
            Help.ShowHelp(this, sHelpFileName, HelpNavigator.TopicId, Convert.ToInt32(clsSharedProp.eSKSSHelpIds.frmSKSSfrmComputeAccessId).ToString());
        }

    }
}
