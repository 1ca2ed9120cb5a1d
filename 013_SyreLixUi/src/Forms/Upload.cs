/*
 * Edits the settings for one queued panel transfer: account number, computer code, phone number,
 * call type, answering-machine bypass and hang-up and redial delays. For file operations it also
 * picks the file to save or open. The caller builds the form, which caps field lengths and loads
 * localized text, then calls vSubmit with an operation type. vSubmit copies values from the shared
 * static frmMain.objucQueue_fs entry into the controls, and vCustomizeForm lays out the panels for
 * that operation and fills the call-type list and delay boxes. On OK, the account, code, call
 * type, status, file name and phone number go back into that same entry, and vValidateForm uses
 * DialogResult to decide whether the form closes.
 */
using System;
using System.Windows.Forms;

using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Utility;
using static PanelInterface.Enums;

using CyneNor;

namespace SyreLix.Ui.Forms
{
    //!Upload form
    public partial class Upload : Form
    {
        /// <summary>
        /// Stays 0, no member, until vSubmit runs. No case in vCustomizeForm or btnBrowse_Click matches
        /// it, so the layout keeps its designer form.
        /// </summary>
        ENUM_OPERATIONTYPE eOperationType_p;
        /// <summary>
        /// Set by vSubmit; nothing else in this form reads it, because all queue access goes
        /// through the static frmMain.objucQueue_fs.
        /// </summary>
        frmMain frmMain_p = null;
        /// <summary>
        /// Taken from the queue entry in vCustomizeForm and used there to fill the call-type combo
        /// box.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p = null;
        /// <summary>
        /// Localized range message for the hang-up delay, built in vSetUIText. It is shown both as
        /// the help label and as the error-provider text when validation rejects the value.
        /// </summary>
        private string strErrorHelpHangUpDelay_p = String.Empty;
        private string strErrorHelpRedialDelay_p = String.Empty;

        //! Constructor
        public Upload()
        {
            InitializeComponent();
            try
            {
                // Length caps come from eUploadAccountDefaults, so typed input can never be longer
                // than these limits.
                tbAccntNo.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.AccountNumberLength);
                tbCompCode.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.ComputerAccessCodeLength);
                tblPhoneNo.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.PhoneNumberLength);
                // The cap is the digit count of the maximum, not the maximum itself. If the
                // maximum were 120, MaxLength would be 3, so values above 120 but under 1000 can
                // still be typed and are rejected only by vValidateForm.
                tbRedialDelay.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.MaxRedialDelay).ToString().Length;
                tbHangDelay.MaxLength = Convert.ToUInt16(eUploadAccountDefaults.MaxHangupDelay).ToString().Length;
                // Labels are localized once at construction. vSubmit later overwrites some of
                // them, such as the form title and the select-file label.
                vSetUIText();
            }
            catch (Exception efail)
            {
                // A failure here is only logged, so the form still opens with the designer's
                // default caps and text.
                clsLogger.LogMessageToFile(efail);
            }
        }
        //! To edit strings in UI during language change
        private void vSetUIText()
        {
            try
            {
                lblHrsOffset.Text =          clsLang.strGetValue(clsLang.SKSS_PANELOFFSETHOURS);
                lblCompAccessNo.Text =       clsLang.strGetValue(clsLang.SKSS_COMPACCESSNUM);
                lblCompCode.Text =           clsLang.strGetValue(clsLang.SKSS_COMPCODE);
                lblPhoneNo.Text =            clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                gbCallOption.Text =          clsLang.strGetValue(clsLang.SKSS_SELECTCALLOPTION);             
                lblCallType.Text =           clsLang.strGetValue(clsLang.SKSS_CALLHOWOFTEN);
                lblDateNTime.Text =          clsLang.strGetValue(clsLang.SKSS_DATEANDTIME);
                grpAnsMac.Text =             clsLang.strGetValue(clsLang.SKSS_ANSMACHINEBYPASS);
                cbUseAnsMac.Text =           clsLang.strGetValue(clsLang.SKSS_ANSMACHINEBYPASS);
                lblHangDelay.Text =          clsLang.strGetValue(clsLang.SKSS_HANGUPDELAY);
                lblRedialDelay.Text =        clsLang.strGetValue(clsLang.SKSS_REDIALDELAY);
                btnOk.Text =                 clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text =             clsLang.strGetValue(clsLang.SKSS_CANCEL);
                // Both delay messages start from the same SKSS_VALIDATION template. Its %s
                // placeholder receives the minimum and its %d placeholder the maximum.
                strErrorHelpHangUpDelay_p =  clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                // Replace swaps every %s, so a template like "between %s and %d" with a minimum of
                // 1 and a maximum of 60 becomes "between 1 and 60".
                strErrorHelpHangUpDelay_p =  strErrorHelpHangUpDelay_p.Replace("%s", Convert.ToUInt16(eUploadAccountDefaults.MinHangupDelay).ToString());
                strErrorHelpHangUpDelay_p =  strErrorHelpHangUpDelay_p.Replace("%d", Convert.ToUInt16(eUploadAccountDefaults.MaxHangupDelay).ToString());
                strErrorHelpRedialDelay_p =  clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                strErrorHelpRedialDelay_p =  strErrorHelpRedialDelay_p.Replace("%s", Convert.ToUInt16(eUploadAccountDefaults.MinRedialDelay).ToString());
                strErrorHelpRedialDelay_p =  strErrorHelpRedialDelay_p.Replace("%d", Convert.ToUInt16(eUploadAccountDefaults.MaxRedialDelay).ToString());
                lblHangupDelayHelp.Text =    strErrorHelpHangUpDelay_p;
                lblRedialDelayHelp.Text =    strErrorHelpRedialDelay_p;        
           }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }
        }

        /*!
         \fn vSubmit(ENUM_OPERATIONTYPE _eOpType, frmMain _objFrmMain)
         \brief Initialized the form according to the communication type
         \param _eOpType: ENUM_OPERATIONTYPE
                _objFrmMain : frmMain object
         \param None
         \return None
        */
        public void vSubmit(ENUM_OPERATIONTYPE _eOpType, frmMain _objFrmMain)
        {
            try
            {
                // Callers must use vSubmit before showing the form, because the operation type
                // stored here drives both the layout and btnBrowse_Click.
                eOperationType_p = _eOpType;
                frmMain_p = _objFrmMain;
                // The fields start from whatever the shared queue entry already holds. Empty
                // account or code values may be replaced with panel defaults in vCustomizeForm.
                tbAccntNo.Text = frmMain.objucQueue_fs.m_csAccountNum;
                tbCompCode.Text = frmMain.objucQueue_fs.m_csCCode;
                tbSelFile.Text = frmMain.objucQueue_fs.strFileName;
                tblPhoneNo.Text = frmMain.objucQueue_fs.m_csAccessNum;
                // The call type is set only after this call, because vCustomizeForm fills the
                // combo box. Assigning SelectedValue before the list has items would have nothing
                // to select.
                vCustomizeForm();

                // The enum value is cast to int so that it can match the integer values the combo
                // box was filled with.
                cboCallType.SelectedValue = Convert.ToInt32(frmMain.objucQueue_fs.m_callType);
            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }

        }

        /*!
         \fn vCustomizeForm()
         \brief Customizes the form UI according to the communication type
         \param None
         \return None
        */

        private void vCustomizeForm()
        {
            try
            {
                switch (eOperationType_p)
                {
                    case ENUM_OPERATIONTYPE.DN_Config:
                        // Panel defaults are used only when the box is empty, so an account number
                        // already in the queue entry is kept.
                        if (tbAccntNo.Text == "")
                        {
                            tbAccntNo.Text = PanelInterface.Panel.DefaultComputerAccount.ToString();
                        }
                        if (tbCompCode.Text == "")
                        {
                            tbCompCode.Text = PanelInterface.Panel.DefaultComputerCode.ToString();
                        }
                        pnlHrsOffset.Hide();
                        // An existing file name is kept for this operation. The event-history and
                        // detector-status cases below always overwrite it with the placeholder.
                        if (tbSelFile.Text == "")
                        {
                            tbSelFile.Text = "<Auto-named>";
                        }
                        lblSelectFile.Text = clsLang.strGetValue(clsLang.SKSS_SAVEUPLOADFILEAS);
                        // The panels are stacked top to bottom: the file panel first, the account
                        // panel 60 below it, and the buttons 2 below the account panel. The form
                        // height is the sum of the three panel heights plus 40.
                        pnlSelectFile.Top = this.Top;
                        pnlAccnt.Top = pnlSelectFile.Top + 60;
                        pnlButtons.Top = pnlAccnt.Bottom + 2;
                        this.Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                        this.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADNETWORK);
                        dcSaveFile.Title = clsLang.strGetValue(clsLang.SKSS_UPLOADCONFIGFILE);
                        // The default extension joins the brand prefix with the config extension,
                        // and the filter is built from that same extension.
                        dcSaveFile.DefaultExt = SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Config_Ext;
                        dcSaveFile.Filter = clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext);
                        break;

                    // This is the only case that uses the open-file dialog, since here the file
                    // must already exist. The account and code defaults are not applied.
                    case ENUM_OPERATIONTYPE.UP_Config:
                        pnlHrsOffset.Hide();
                        lblSelectFile.Text = clsLang.strGetValue(clsLang.SKSS_FILETODOWNLOAD);
                        pnlSelectFile.Top = this.Top;
                        pnlAccnt.Top = pnlSelectFile.Top + 60;
                        pnlButtons.Top = pnlAccnt.Bottom + 2;
                        this.Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                        this.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOADNETWORK);
                        dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_FILEDOWNLOAD);
                        dcOpenFile.DefaultExt = SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Config_Ext;
                        dcOpenFile.Filter = clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext);
                        break;

                    case ENUM_OPERATIONTYPE.DN_EVENT_HISTORY:
                        if (tbAccntNo.Text == "")
                        {
                            tbAccntNo.Text = PanelInterface.Panel.DefaultComputerAccount.ToString();
                        }
                        if (tbCompCode.Text == "")
                        {
                            tbCompCode.Text = PanelInterface.Panel.DefaultComputerCode.ToString();
                        }
                        this.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADEVENTHISTORY);
                        // The placeholder replaces any file name from the queue entry, unlike the
                        // config case, which keeps an existing name.
                        tbSelFile.Text = "<Auto-named>";
                        pnlHrsOffset.Hide();
                        lblSelectFile.Text = clsLang.strGetValue(clsLang.SKSS_SAVEUPLOADFILEAS);
                        pnlSelectFile.Top = this.Top;
                        pnlAccnt.Top = pnlSelectFile.Top + 60;
                        pnlButtons.Top = pnlAccnt.Bottom + 2;
                        this.Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                        dcSaveFile.Title = clsLang.strGetValue(clsLang.SKSS_UPLOADHISTFILE);
                        dcSaveFile.DefaultExt = SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.History_Ext;
                        dcSaveFile.Filter = clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.History_Ext);
                        break;

                    case ENUM_OPERATIONTYPE.DN_DETECTOR_STATUS:
                        if (tbAccntNo.Text == "")
                        {
                            tbAccntNo.Text = PanelInterface.Panel.DefaultComputerAccount.ToString();
                        }
                        if (tbCompCode.Text == "")
                        {
                            tbCompCode.Text = PanelInterface.Panel.DefaultComputerCode.ToString();
                        }
                        this.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADDETECTORSTATUS);
                        tbSelFile.Text = "<Auto-named>";
                        pnlHrsOffset.Hide();
                        lblSelectFile.Text = clsLang.strGetValue(clsLang.SKSS_SAVEUPLOADFILEAS);
                        pnlSelectFile.Top = this.Top;
                        pnlAccnt.Top = pnlSelectFile.Top + 60;
                        pnlButtons.Top = pnlAccnt.Bottom + 2;
                        this.Height = pnlButtons.Height + pnlAccnt.Height + pnlSelectFile.Height + 40;
                        dcSaveFile.Title = clsLang.strGetValue(clsLang.SKSS_UPLOADDETSTATUSFILE);
                        dcSaveFile.DefaultExt = SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Detector_Ext;
                        dcSaveFile.Filter = clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Detector_Ext);
                        break;

                    case ENUM_OPERATIONTYPE.DN_SET_TIME:
                        if (tbAccntNo.Text == "")
                        {
                            tbAccntNo.Text = PanelInterface.Panel.DefaultComputerAccount.ToString();
                        }
                        if (tbCompCode.Text == "")
                        {
                            tbCompCode.Text = PanelInterface.Panel.DefaultComputerCode.ToString();
                        }
                        // No file is involved here, so the file and hours-offset panels are
                        // hidden. The account panel moves to the top, and the height drops the
                        // file panel's share.
                        pnlSelectFile.Hide();
                        pnlHrsOffset.Hide();
                        pnlAccnt.Top = 2;
                        pnlButtons.Top = pnlAccnt.Bottom + 2;
                        this.Text = clsLang.strGetValue(clsLang.SKSS_UPCLOCK);
                        this.Height = pnlButtons.Height + pnlAccnt.Height + 40;
                        break;

                    // Only this operation leaves the hours-offset panel visible. The account panel
                    // sits just under it, and the height includes the offset panel's height.
                    case ENUM_OPERATIONTYPE.DN_GET_TIME:
                        if (tbAccntNo.Text == "")
                        {
                            tbAccntNo.Text = PanelInterface.Panel.DefaultComputerAccount.ToString();
                        }
                        if (tbCompCode.Text == "")
                        {
                            tbCompCode.Text = PanelInterface.Panel.DefaultComputerCode.ToString();
                        }
                        pnlSelectFile.Hide();
                        pnlAccnt.Top = pnlHrsOffset.Bottom + 2;
                        pnlButtons.Top = pnlAccnt.Bottom + 2;
                        this.Text = clsLang.strGetValue(clsLang.SKSS_DWNLDCLOCK);
                        this.Height = pnlHrsOffset.Height + pnlButtons.Height + pnlAccnt.Height + 40;
                        break;
                }

                objdsConfigDefaults_p = frmMain.objucQueue_fs.objdsConfigDefaults;
                // The call-type list is refilled on every call, for every operation type,
                // including any type that matches no case above.
                objdsConfigDefaults_p.Fill_Call_Type(cboCallType);
                // Any positive UseAMB value counts as enabled. Zero or a negative value leaves the
                // box unchecked.
                if (frmMain.objucQueue_fs.SkPanel.mideMex.iskco.UseAMB > 0)
                {
                    cbUseAnsMac.CheckState = CheckState.Checked;
                }
                else
                {
                    cbUseAnsMac.CheckState = CheckState.Unchecked;
                }
                // The stored delays are divided by 1000 with integer division before display, so
                // 2500 shows as "2". These displayed units are what vValidateForm compares with
                // the maximums.
                tbHangDelay.Text = Convert.ToString(frmMain.objucQueue_fs.SkPanel.mideMex.iskco.HangupDelay/1000);
                tbRedialDelay.Text = Convert.ToString(frmMain.objucQueue_fs.SkPanel.mideMex.iskco.RedialDelay/1000);
            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }

        }
        //! OK button event handler
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                
                frmMain.objucQueue_fs.m_csAccountNum = tbAccntNo.Text;
                frmMain.objucQueue_fs.m_csCCode = tbCompCode.Text;
                // The call type that ends up stored is the one assigned from the combo box two
                // lines below.
                frmMain.objucQueue_fs.m_callType = CyneNor.EnumCallType.WAITFORCALL;
                Convert.ToInt32(cboCallType.SelectedValue);
                frmMain.objucQueue_fs.m_callType = (CyneNor.EnumCallType)(Convert.ToInt32(cboCallType.SelectedValue));
                // Accepting the form marks the queue entry as waiting.
                frmMain.objucQueue_fs.m_status = CyneNor.EnumStatus.WAITING;
                // The file name is trimmed, so surrounding spaces from the text box are not
                // stored.
                frmMain.objucQueue_fs.strFileName = tbSelFile.Text.Trim();
                frmMain.objucQueue_fs.m_csAccessNum = tblPhoneNo.Text;
                // The queue entry is written before validation runs. It therefore holds the typed
                // values even when validation keeps the form open.
                vValidateForm();
            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }
        }

        //! Cancel button event handler
        private void btnCancel_Click(object sender, EventArgs e)
        {           
            // Closes without touching the queue entry, so any edits are discarded.
            Close();
        }
        //! Browse button event handler
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                // Save operations use the save dialog and the config upload uses the open dialog.
                // The time operations match no case, because their file panel is hidden.
                switch (eOperationType_p)
                {
                    case ENUM_OPERATIONTYPE.DN_Config:
                    case ENUM_OPERATIONTYPE.DN_EVENT_HISTORY:
                    case ENUM_OPERATIONTYPE.DN_DETECTOR_STATUS:
                        dcSaveFile.ShowDialog();
                        // FileName is read whatever the dialog returned, so closing the dialog
                        // with Cancel gives the text box the dialog's current FileName.
                        tbSelFile.Text = dcSaveFile.FileName;
                        break;
                    case ENUM_OPERATIONTYPE.UP_Config:
                        dcOpenFile.ShowDialog();
                        tbSelFile.Text = dcOpenFile.FileName;
                        break;
                }
            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }
        }

        /*!
         \fn vValidateForm()
         \brief Performs form validation
         \param None
         \return None
        */
        private void vValidateForm()
        {
            uint huHardwareType;
            try
            {
                // The hardware type is read before any check because the phone-number rule depends
                // on it.
                huHardwareType = frmMain.objucQueue_fs.SkPanel.mideMex.iskco.HardwareType;
                // The result starts as OK and is set to None by each failed check. If every check
                // passes, OK stays and the modal form closes; any failure keeps it open with error
                // icons.
                DialogResult = DialogResult.OK;
                // Earlier error marks are cleared first, so only the problems from this attempt
                // are shown.
                epUpload.Clear();
                if (tbAccntNo.Text.Length == 0)
                {
                    epUpload.SetError(tbAccntNo, clsLang.strGetValue(clsLang.SKSS_ACCFILEDNOTBLANK));
                    DialogResult = DialogResult.None;
                }
                if (tbCompCode.Text.Length == 0)
                {
                    epUpload.SetError(tbCompCode, clsLang.strGetValue(clsLang.SKSS_COMPCODENOTBLANK));
                    DialogResult = DialogResult.None;
                }
                if (tblPhoneNo.Text.Length == 0)
                { 
                    // A phone number is required only for hardware types 1 and 3, and only when
                    // the call type is not WAITFORCALL. Any other hardware type, or a
                    // wait-for-call entry, may leave it blank.
                    if( huHardwareType == 1u || huHardwareType == 3u)
                    {
                        // This reads the call type that btnOk_Click has just stored from the combo
                        // box, not a value in the form.
                        if (frmMain.objucQueue_fs.m_callType != EnumCallType.WAITFORCALL)
                        {
                            epUpload.SetError(tblPhoneNo, clsLang.strGetValue(clsLang.SKSS_PHNUMNOTBLANK));
                            DialogResult = DialogResult.None;
                        }
                    }
                }
                // An empty box gets the generic numeric message. A non-empty one is parsed and
                // compared only with the maximum, using the localized range message.
                if (tbHangDelay.Text.Length == 0)
                {
                    epUpload.SetError(tbHangDelay, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    DialogResult = DialogResult.None;
                }
                else if (ushort.Parse(tbHangDelay.Text) > Convert.ToUInt16(eUploadAccountDefaults.MaxHangupDelay))
                {
                    epUpload.SetError(tbHangDelay, strErrorHelpHangUpDelay_p);
                    DialogResult = DialogResult.None;
                }
                if (tbRedialDelay.Text.Length == 0)
                {
                    epUpload.SetError(tbRedialDelay, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    DialogResult = DialogResult.None;
                }
                else if (ushort.Parse(tbRedialDelay.Text) > Convert.ToUInt16(eUploadAccountDefaults.MaxRedialDelay))
                {
                    epUpload.SetError(tbRedialDelay, strErrorHelpRedialDelay_p);
                    DialogResult = DialogResult.None;
                }

            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }
        }

        //! Numeric key validation 
        private void vValidateNumericKey(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A KeyPress handler for the numeric boxes. It allows only characters for which
                // Char.IsNumber is true, plus Backspace, and setting Handled drops any other key.
                if (!(Char.IsNumber(e.KeyChar) || (e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }
        }

        //! Phone number key validation
        private void vValidatePhoneNo(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Phone-number boxes also accept comma, hash and asterisk, so dial strings with
                // pauses and keypad symbols can be typed.
                if (!(Char.IsNumber(e.KeyChar) || (e.KeyChar == ',') || (e.KeyChar == '#') || (e.KeyChar == '*') || (e.KeyChar == (char)Keys.Back)))
                {
                    e.Handled = true;
                }
            }
            catch (Exception efail)
            {
                clsLogger.LogMessageToFile(efail);
            }
        }
    }
}
