/*
 * Shows a network computer's access number, code and phone number, plus panel flash and firmware
 * details, all bound through networkComputerBindingSource to the NetworkComputer member of
 * DsConfig. The constructor builds the controls, swaps the captions for localized strings, then
 * binds the three text boxes and caps their lengths; the firmware labels are bound in the
 * designer. Keypress filtering and Validating handlers keep the access number and code numeric and
 * non-empty, and report errors through the one shared error provider.
 */
using SyreLix.Lang;
using System;
using System.Windows.Forms;

namespace SyreLix.Ui.Panels
{
    public partial class pnlComputerAccess : UserControl
    {
        public pnlComputerAccess()
        {
            // Must run first, because both later steps use the controls it creates.
            InitializeComponent();
            vSetUITextValues();
            vBindValues();
        }

        private void vSetUITextValues()
        {
            try
            {
                // Each caption is looked up in turn, so a lookup that throws leaves it and the
                // later captions at their designer text.
                gbCompAccessDetails.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCDET);
                lblCompAccessNo.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCESSNUM);
                lblComputerCode.Text = clsLang.strGetValue(clsLang.SKSS_COMPCODE);
                lblCompPhoneNo.Text = clsLang.strGetValue(clsLang.SKSS_COMPPHONENUM);

                gbPanelDetails.Text = clsLang.strGetValue(clsLang.SKSS_PANELDETAILS);
                lblFlashVersion.Text = clsLang.strGetValue(clsLang.SKSS_FLASHVERSION);
                lblFirmwareDate.Text = clsLang.strGetValue(clsLang.SKSS_FIRMWAREDATE);
                lblFirmwareVersion.Text = clsLang.strGetValue(clsLang.SKSS_FIRMWAREVERSION);
            }
            catch (Exception ex) { SyreLix.Utility.clsLogger.LogMessageToFile(ex); }
        }

        private void vBindValues()
        {
            try
            {
                // OnPropertyChanged writes every keystroke to the bound row rather than waiting
                // for validation.
                tbCompAccessNo.DataBindings.Add("Text", networkComputerBindingSource, "account", true, DataSourceUpdateMode.OnPropertyChanged);
                tbComputerCode.DataBindings.Add("Text", networkComputerBindingSource, "code", true, DataSourceUpdateMode.OnPropertyChanged);
                tbCompPhoneNo.DataBindings.Add("Text", networkComputerBindingSource, "phoneNumber", true, DataSourceUpdateMode.OnPropertyChanged);

                // Convert.ToUInt16 throws OverflowException for an enum value above 65535; it is
                // caught below, leaving the bindings in place but the limits unset.
                tbCompAccessNo.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.AccountLengthMax);
                tbComputerCode.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.CodeLengthMax);
                tbCompPhoneNo.MaxLength = Convert.ToUInt16(PanelInterface.Enums.eUploadAccountDefaults.PhoneNumberMax);

            }
            catch (Exception ex) { SyreLix.Utility.clsLogger.LogMessageToFile(ex); }
        }

        private void tbCompAccessNo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate Acces No is entered
                if (tbCompAccessNo.Text.Length == 0)
                {
                    epUserCode.SetError(tbCompAccessNo, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    // Cancelling keeps focus in the empty box until a value is entered.
                    e.Cancel = true;
                }
                else
                {
                    // Clear removes the error from every control on the provider, so a valid
                    // access number also clears an error shown on the code box.
                    epUserCode.Clear();
                }
            }
            catch (Exception ex) { SyreLix.Utility.clsLogger.LogMessageToFile(ex); }
        }

        private void tbCompAccessCode_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Validate Access Code is entered
                if (tbComputerCode.Text.Length == 0)
                {
                    epUserCode.SetError(tbComputerCode, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    e.Cancel = true;
                }
                else
                {
                    epUserCode.Clear();
                }
            }
            catch (Exception ex) { SyreLix.Utility.clsLogger.LogMessageToFile(ex); }
        }

        private void ValidateNumericKey(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Char 8 is backspace, so deletion still works; IsNumber also accepts Unicode
                // numerals such as '½', not only 0-9.
                if (!Char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex) { SyreLix.Utility.clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// hlpevent.Handled is left false, so WinForms passes the help request on to the parent
        /// control.
        /// </summary>
        private void pnlComputerAccess_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
        }
    }
}
