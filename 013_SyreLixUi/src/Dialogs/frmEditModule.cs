/*
 * Dialog that either prepares the addition of one or more modules of a given SBUS type or edits an
 * existing module's rows in the temporary panel's configuration tables. After construction a
 * caller invokes vAddModule or vEditModule. Edit mode looks up the deviceHeader row by SKId, takes
 * the device type from it, fills the type-specific controls, then hides the unrelated groups and
 * resizes the form. On OK, add mode only validates the ID and quantity and hands them back through
 * public fields. Edit mode writes the controls back into the cached DataRows, accepts changes
 * table by table and copies the temporary panel into the current one. Type dispatch is repeated in
 * the populate, customize and save switches and in bValidateModID, so a new device type must be
 * handled in each of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Ui.Dialogs.Edit_Module_User_Controls;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Utility;
using static PanelInterface.Enums;

using System.Text.RegularExpressions;
namespace SyreLix.Ui.Dialogs
{
    public partial class frmEditModule : Form
    {
        /// <summary>
        /// Backed by iDeviceID_p. In add mode the caller must set it before vAddModule, because
        /// vCustomizeAddForm reads it for the internal-device check and to prefill tbModID;
        /// btnOK_Click later replaces it with the parsed ID. In edit mode vPopulateModuleInfo loads
        /// it from the row's "number" column, and buttonSwitchSetup_Click passes it on.
        /// </summary>
        public int iDeviceID_f
        {
            get { return iDeviceID_p; }
            set { iDeviceID_p = value; }
        }
        /// <summary>
        /// Filled from tbModName at the end of btnOK_Click. Add-mode validation failures return
        /// early and leave it unchanged.
        /// </summary>
        public string  strModuleDesc_f
        {
            get { return strModuleDesc_p; }
            set { strModuleDesc_p = value; }
        }

        /// <summary>
        /// Quantity returned to the caller in add mode. vAddModule starts it at
        /// DEFAULT_NUMBER_OF_MODULES, and a successful OK replaces it with the parsed value of
        /// tbNoOfMod.
        /// </summary>
        public int iNoOfMod_f = 0;
        /// <summary>
        /// Set to true by vSaveModuleInfo when the saved number differs from the loaded one, and
        /// passed by reference to device7800Edit.SaveVoice7800Device, which can also change it. The
        /// code shown never sets it back to false.
        /// </summary>
        public bool bDeviceIDChanged_f = false;

        int iDeviceID_p;
        string strModuleDesc_p;
        string strModType_p;
        /// <summary>
        /// The row caches start as empty arrays, not null, so the Length checks work before any
        /// query has run. The save methods index [0] directly, so they depend on the matching
        /// populate method having found a row.
        /// </summary>
        DataRow[] adrDevice_p = new DataRow[0];
        DataRow[] adrComm_p = new DataRow[0];
        DataRow[] adrVoice_p = new DataRow[0];
        DataRow[] adrKeyPadSite_p = new DataRow[0];
        DataRow[] adrCommExpander_p = new DataRow[0];
        /// <summary>
        /// Chooses which branch btnOK_Click follows: validate and return a quantity (add), or write
        /// the rows back (edit).
        /// </summary>
        bool bIsAdd_p = false;
        /// <summary>
        /// Assigned inside the if condition in vPopulateModuleInfo. When true, tbModID is disabled
        /// and btnOK_Click saves without calling bValidateModID.
        /// </summary>
        bool bIsDevInternal_p = false;
        /// <summary>
        /// Only the constructor that takes a parameter sets this. With the default constructor it
        /// stays null, and every call through it raises an exception that the calling method's
        /// catch logs.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Primary key used to build every "[SKId] = n" filter. It is set only by vEditModule.
        /// </summary>
        private int iSKID_p;
        /// <summary>
        /// Numeric eSbusDeviceType value. Each switch turns it into the enum by name, so a value
        /// with no defined name makes Enum.Parse throw.
        /// </summary>
        private int iTypeID_p;
        /// <summary>
        /// Panel ID. vEditModule sets it, but the add path reads it in btnOK_Click without setting
        /// it, so the caller must assign it before the dialog is shown.
        /// </summary>
        public byte iSelPanelID_p;
        /// <summary>
        /// One filter string shared across methods and rebuilt before each Select, so its value
        /// only matters right after it is assigned.
        /// </summary>
        string strQuery_p;

        /// <summary>
        /// Supplied by the caller. It chooses the switch-expander choices in
        /// vPopulateVoice78027803Device and whether the display-type combo is used for internal
        /// keypads.
        /// </summary>
        public BrasaNo.DsConfig.PanelType EnumPanelType;

        /// <summary>
        /// Passed unchanged to NumberOfDevCanAdd when checking how many modules can be added.
        /// </summary>
        public int panelType { get; set; }
        /// <summary>
        /// Replaces the per-model maximum when VIPMC4 modules are being added.
        /// </summary>
        private const int _maxVIPRMModulessupported = 2;
        /// <summary>
        /// Inside a character class \b means backspace, so backspace also escapes the match and
        /// stays usable in tbModName_KeyPress.
        /// </summary>
        Regex alphaNumericRegex = new Regex("[^a-zA-Z0-9\\s\\b]");  // ALPHA-NUMERIC + SPACE CHARACTER REGEX

        #region :[System generated code]:
        /// <summary>
        /// The default constructor
        /// </summary>
        public frmEditModule()
        {
            // This constructor neither refreshes PanelManager.tempPanel nor sets
            // objdsConfigDefaults_p.
            InitializeComponent();
            vSetUITextValues();
        }

        /// <summary>
        /// The form which will allow the user to edit any device on the system defaults
        /// </summary>
        public frmEditModule(dsConfigDefaults _objdsConfigDef)
        {
            try
            {
                // InitializeComponent must run first, because vSetUITextValues writes to controls
                // it creates.
                InitializeComponent();
                objdsConfigDefaults_p = _objdsConfigDef;

                // Refreshes the working copy from the live panel. The dialog reads and writes
                // tempPanel, and only vSaveEditInfo pushes it back with currentPanel.Update.
                PanelManager.tempPanel.Update(PanelManager.currentPanel);

                vSetUITextValues();
            }
            catch (Exception ex)
            {
                // Any failure here is logged and swallowed, so the form can still open with some
                // steps not done.
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region :[Form Methods]:
        /// <summary>
        /// Replaces the designer captions with strings looked up through clsLang. Only the controls
        /// named here are localized; the other VCM-RM labels keep their designer text.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_EDITMODULE);
                lblModID.Text = clsLang.strGetValue(clsLang.SKSS_MODULEID);
                lblModType.Text = clsLang.strGetValue(clsLang.SKSS_MODULETYPE);
                lblModName.Text = clsLang.strGetValue(clsLang.SKSS_MODULENAME);
                lblNoOfMod.Text = clsLang.strGetValue(clsLang.SKSS_QUANTITY);


                //Printer Controls
                cbSuperviseParallelPort.Text = clsLang.strGetValue(clsLang.SKSS_SUPERVISEPORT);
                cbEnableEventLogging.Text = clsLang.strGetValue(clsLang.SKSS_ENABLEEVENTLOG);
                gbPrinterPortSel.Text = clsLang.strGetValue(clsLang.SKSS_PRINTERPORTSEL);
                rdbParallelPort.Text = clsLang.strGetValue(clsLang.SKSS_PARALLELPORT);
                rdbSerialPort.Text = clsLang.strGetValue(clsLang.SKSS_SERIALPORT);
                gbSerialPortOptions.Text = clsLang.strGetValue(clsLang.SKSS_SERIALPORTOPTIONS);
                lblBaudRate.Text = clsLang.strGetValue(clsLang.SKSS_BAUDRATE);
                lblDataBits.Text = clsLang.strGetValue(clsLang.SKSS_DATABITS);
                lblStopBits.Text = clsLang.strGetValue(clsLang.SKSS_STOPBITS);
                lblParity.Text = clsLang.strGetValue(clsLang.SKSS_PARITY);
                gbModConfiguration.Text = clsLang.strGetValue(clsLang.SKSS_MODCONFIG);
                gbSLCWiring.Text = clsLang.strGetValue(clsLang.SKSS_SLCWIRING);
                rdbClassA.Text = clsLang.strGetValue(clsLang.SKSS_CLASSA);
                rdbClassB.Text = clsLang.strGetValue(clsLang.SKSS_CLASSB);
                
                //VCM-RM
                lblMPhoneGain.Text = clsLang.strGetValue(clsLang.SKSS_MICROGAIN);

                //7800 Series Devices
                device7800Edit.SetText();

                // Button captions are set last. An earlier lookup failure jumps to the catch, and
                // these keep their designer text.
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// fills the cmb drop down lists
        /// </summary>
        private void vFillDropDownItems()
        {
            // Binds the four serial-port combos from the defaults object. It is called only for
            // PRINTER, and before vPopulatePrinterControls, because that method sets
            // SelectedValue, which only matches once the lists are bound.
            try
            {
                objdsConfigDefaults_p.Fill_Baud_Rate(cboBaudRate);
                objdsConfigDefaults_p.Fill_Data_Bits(cboDataBits);
                objdsConfigDefaults_p.Fill_Stop_Bits(cboStopBits);
                objdsConfigDefaults_p.Fill_Parity(cboParity);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to add module to configuration
        /// </summary>
        /// <param name="_iTypeId"></param>
        /// <param name="index"></param>
        public void vAddModule(int _iTypeId, int index)
        {
            // Entry point for add mode. The index is only forwarded to the module-type string
            // lookup. iDeviceID_f must already hold the proposed ID.
            try
            {
                bIsAdd_p = true;
                iTypeID_p = _iTypeId;
                // The enum constant goes through Convert.ToUInt16 and is then widened to int.
                iNoOfMod_f = Convert.ToUInt16(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES);
                vCustomizeAddForm(index);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to edit existing modules
        /// </summary>
        /// <param name="_iSKId"></param>
        /// <param name="_iSelPanelId"></param>
        public void vEditModule(int _iSKId, byte _iSelPanelId)
        {
            try
            {
                bIsAdd_p = false;
                iSKID_p = _iSKId;
                iSelPanelID_p = _iSelPanelId;
                vPopulateControls();
                vCustomizeEditForm();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Customize form to show what is necessary 
        /// </summary>
        /// <param name="index"></param>
        private void vCustomizeAddForm(int index)
        {
            // Add mode shows only ID, type and quantity. Every configuration group is hidden and
            // the form is shrunk to fit.
            try
            {
                lblNoOfMod.Visible = true;
                tbNoOfMod.Visible = true;
                lblModName.Hide();
                tbModName.Hide();
                pnlPrinterSetting.Hide();
                pnlVCMRM.Hide();
                pnlKeyPadSite.Hide();
                device7800Edit.Hide();

                gbModConfiguration.Hide();
                // The button panel moves up to sit 10 pixels below the quantity row.
                pnlButton.Top = (lblNoOfMod.Bottom + 10);

                // With the designer sizes this is 32 + 28 + 32 + 57 + 75 = 224 pixels, before any
                // automatic scaling.
                this.Height = lblModID.Height + lblModType.Height + lblNoOfMod.Height + pnlButton.Height + 75;

                //Fix for SYS00002657. display correct module description for respective
                //modules. 
                if (PanelManager.currentPanel.IsDeviceInternal(iDeviceID_f))
                {
                    // Internal modules get their description from GetModuledescription, fed with
                    // the internal type string. External ones use a lookup that also depends on
                    // the panel's flash version.
                    strModType_p = dsConfigDefaults.GetModuledescription(iTypeID_p, objdsConfigDefaults_p.Get_Internal_Module_Type_String(iTypeID_p, index), PanelManager.currentPanel);
                }
                else
                {
                    strModType_p = objdsConfigDefaults_p.Get_External_Module_Type_String(iTypeID_p, PanelManager.tempPanel.GetFlashVersion(), index);
                }
                tbModType.Text = strModType_p;

                // Prefills the ID from the caller and the quantity from the default count.
                tbModID.Text = iDeviceID_f.ToString();
                tbNoOfMod.Text = iNoOfMod_f.ToString();
                // Turns the type number into its enum name and back. If the number has no name,
                // GetName returns null, Enum.Parse throws, and the catch leaves the ID editable.
                string typename = Enum.GetName(typeof(PanelInterface.Enums.eSbusDeviceType), iTypeID_p);

                PanelInterface.Enums.eSbusDeviceType enuSbusType = (PanelInterface.Enums.eSbusDeviceType)Enum.Parse(typeof(PanelInterface.Enums.eSbusDeviceType), typename, false);

                // VIPM4 and VIPRM1 get fixed IDs with the box locked. bValidateModID skips its
                // range check for exactly these two types.
                if (enuSbusType == PanelInterface.Enums.eSbusDeviceType.VIPM4)
                {
                    tbModID.Text = "95";
                    tbModID.Enabled = false;
                }
                if (enuSbusType == PanelInterface.Enums.eSbusDeviceType.VIPRM1)
                {
                    tbModID.Text = "94";
                    tbModID.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to customize edit form depending on module type
        /// </summary>
        private void vCustomizeEditForm()
        {
            // Runs before the try, so the quantity box is hidden even if the type lookup fails.
            // Its label is already hidden by the designer.
            tbNoOfMod.Visible = false;
            
            try
            {
                string typename = Enum.GetName(typeof(PanelInterface.Enums.eSbusDeviceType), iTypeID_p);

                PanelInterface.Enums.eSbusDeviceType enuSbusType = (PanelInterface.Enums.eSbusDeviceType)Enum.Parse(typeof(PanelInterface.Enums.eSbusDeviceType), typename, false);
                // Each case hides the groups it does not use, moves its own group under the name
                // row, sizes the form and places the buttons below. There is no default branch, so
                // an unlisted type leaves every group visible at its designer position.
                switch (enuSbusType)
                {
                    case PanelInterface.Enums.eSbusDeviceType.KEYPAD_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.KEYPAD:
                        pnlPrinterSetting.Hide();
                        pnlVCMRM.Hide();
                        device7800Edit.Hide();
                        gbModConfiguration.Hide();
                        // Keypad types show the site tree panel, aligned with the name label.
                        pnlKeyPadSite.Top = (lblModName.Bottom + 10);
                        pnlKeyPadSite.Left = lblModName.Left;
                        // With the designer sizes this is 32 + 28 + 29 + 57 + 355 + 75 = 576
                        // pixels.
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlKeyPadSite.Height + 75;
                        pnlButton.Top = (pnlKeyPadSite.Bottom);
                        break;

                    // These types show only the name. Only the tree inside pnlKeyPadSite is
                    // hidden; the panel itself is not.
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80_PRINTER:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80_PHONE_PAGE:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80_DISPLAY_KEYPAD:
                        pnlPrinterSetting.Hide();
                        pnlVCMRM.Hide();
                        device7800Edit.Hide();
                        gbModConfiguration.Hide();
                        tvKeyPadSite.Hide();
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + 75;
                        pnlButton.Top = (lblModName.Bottom + 10);
                        break;

                    // SLC modules show the wiring group directly below the name row.
                    case PanelInterface.Enums.eSbusDeviceType.SLC_INPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SBUS_SLC_INPUT_MODULE:
                        pnlPrinterSetting.Hide();
                        pnlVCMRM.Hide();
                        device7800Edit.Hide();
                        gbModConfiguration.Top = (lblModName.Bottom + 10);
                        tvKeyPadSite.Hide();
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + gbModConfiguration.Height + 75;
                        pnlButton.Top = (gbModConfiguration.Bottom);
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.SLC_OUTPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SBUS_SLC_OUTPUT_MODULE:
                        pnlPrinterSetting.Hide();
                        pnlVCMRM.Hide();
                        device7800Edit.Hide();
                        tvKeyPadSite.Hide();
                        // Output modules reuse the same group but give it a different caption.
                        gbSLCWiring.Text = clsLang.strGetValue(clsLang.SKSS_SBUSWIRING);//"SBUS Wiring";
                        gbModConfiguration.Top = (lblModName.Bottom + 10);
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + gbModConfiguration.Height + 75;
                        pnlButton.Top = (gbModConfiguration.Bottom);
                        break;

                    // PRINTER shows the printer panel, and the buttons are shifted 25 pixels left
                    // of their designer position.
                    case PanelInterface.Enums.eSbusDeviceType.PRINTER:
                        gbModConfiguration.Hide();
                        pnlVCMRM.Hide();
                        device7800Edit.Hide();
                        tvKeyPadSite.Hide();
                        pnlPrinterSetting.Top = (lblModName.Bottom + 10);
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlPrinterSetting.Height + 75;
                        pnlButton.Top = (pnlPrinterSetting.Bottom);
                        pnlButton.Left = pnlButton.Left - 25;
                        break;

                    // VIPM4 keeps only the two port check boxes, which are moved out of pnlVCMRM
                    // so they can be positioned on the form.
                    case PanelInterface.Enums.eSbusDeviceType.VIPM4:
                        pnlPrinterSetting.Hide();
                        device7800Edit.Hide();
                        gbModConfiguration.Hide();
                        pnlKeyPadSite.Hide();
                        // The extra checkBoxPort1.Height leaves room for the single row of port
                        // check boxes.
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + 75 + checkBoxPort1.Height;
                        
                        // move the control to the form rather than inside a panel, since only restricted controls can be placed in a panel
                        Controls.Add(checkBoxPort1);
                        Controls.Add(checkBoxPort2);
                        pnlVCMRM.Controls.Remove(checkBoxPort1);
                        pnlVCMRM.Controls.Remove(checkBoxPort2);
                        checkBoxPort1.BringToFront();
                        checkBoxPort2.BringToFront();

                        checkBoxPort1.Visible = true;
                        // tbNoOfMod is hidden but keeps its designer bounds (top 89, height 26,
                        // bottom 115), so the boxes land at 125. The buttons then go to 125 + 24 +
                        // 10 = 159.
                        checkBoxPort1.Location = new Point(checkBoxPort1.Location.X, (tbNoOfMod.Bottom + 10));
                        checkBoxPort2.Visible = true;
                        
                        checkBoxPort2.Location = new Point(checkBoxPort2.Location.X, (tbNoOfMod.Bottom + 10));
                        pnlButton.Top = (checkBoxPort1.Bottom + 10);

                        tbModID.Text = "95";
                        tbModID.Enabled = false;
                        break;

                    // Voice modules share pnlVCMRM. The designer range of 1 to 10 on the gain
                    // spinners is replaced by the shared min and max constants.
                    case PanelInterface.Enums.eSbusDeviceType.VIPRM4:
                    case PanelInterface.Enums.eSbusDeviceType.VIPMC4:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY_KEYPAD:
                    case PanelInterface.Enums.eSbusDeviceType.VIPRM1:
                        pnlPrinterSetting.Hide();
                        device7800Edit.Hide();
                        gbModConfiguration.Hide();
                        tvKeyPadSite.Hide();
                        pnlVCMRM.Top = (lblModName.Bottom + 10);
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlVCMRM.Height + 75;
                        // Widens the form by 13 pixels and the type label by 5 for the wider voice
                        // panel.
                        this.Width = this.Width + 13;
                        lblModType.Width = lblModType.Width + 5;
                        pnlButton.Top = (pnlVCMRM.Bottom);
                        nupMPhoneGain.Minimum = Convert.ToDecimal(eMinMaxMiscConstants.MIN_CHANGEABLE_VALUE_DMRGAIN);
                        nupMPhoneGain.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.MAX_CHANGEABLE_VALUE_DMRGAIN);
                        numericUpDownDMRGain.Minimum = Convert.ToDecimal(eMinMaxMiscConstants.MIN_CHANGEABLE_VALUE_DMRGAIN);
                        numericUpDownToneGain.Minimum = Convert.ToDecimal(eMinMaxMiscConstants.MIN_CHANGEABLE_VALUE_TONEGAIN);
                        numericUpDownDMRGain.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.MAX_CHANGEABLE_VALUE_DMRGAIN);
                        numericUpDownToneGain.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.MAX_CHANGEABLE_VALUE_TONEGAIN);
                        numericUpDownAuxInput.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.MAX_CHANGEABLE_VALUE_DMRGAIN);
                        numericUpDownAuxInput.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.MAX_CHANGEABLE_VALUE_DMRGAIN);
                        if (enuSbusType == PanelInterface.Enums.eSbusDeviceType.VIPRM1)
                        {
                            tbModID.Text = "94";
                            tbModID.Enabled = false;
                        }

                        // VIPMC4 and VIPM80S_DISPLAY_KEYPAD lock the tone and message gains.
                        // vPopulateVoice78027803Device does not load those two values for these
                        // types either.
                        if (enuSbusType == PanelInterface.Enums.eSbusDeviceType.VIPMC4)
                        {
                            numericUpDownToneGain.Enabled = false;
                            numericUpDownDMRGain.Enabled = false;
                        }
                        else if (enuSbusType == PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY_KEYPAD)
                        {
                            numericUpDownToneGain.Enabled = false;
                            numericUpDownDMRGain.Enabled = false;
                        }

                        // Only enable these settings on VIPRM-2100
                        if (enuSbusType != PanelInterface.Enums.eSbusDeviceType.VIPRM1)
                        {
                            buttonSwitchSetup.Enabled = false;
                            checkBoxPort1.Enabled = false;
                            checkBoxPort2.Enabled = false;
                        }

                        break;

                    // Paging types use the device7800Edit user control, which loads and saves its
                    // own fields.
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80S_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80D_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80E_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80E_PAGING_A:
                        pnlPrinterSetting.Hide();
                        pnlVCMRM.Hide();
                        gbModConfiguration.Hide();
                        tvKeyPadSite.Hide();

                        device7800Edit.Top = (lblModName.Bottom + 10);
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + device7800Edit.Height + 75;
                        pnlButton.Top = (device7800Edit.Bottom);
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to populate controls depending on device type
        /// </summary>
        private void vPopulateControls()
        {
            // Runs before the switch because it sets iTypeID_p, which the switch reads, and
            // adrDevice_p, which the helpers read. If the SKId has no row, iTypeID_p keeps its
            // previous value and the helpers that index [0] throw into their own catches.
            vPopulateModuleInfo();
            try
            {
                string typename = Enum.GetName(typeof(PanelInterface.Enums.eSbusDeviceType), iTypeID_p);

                PanelInterface.Enums.eSbusDeviceType enuSbusType = (PanelInterface.Enums.eSbusDeviceType)Enum.Parse(typeof(PanelInterface.Enums.eSbusDeviceType), typename, false);
                switch (enuSbusType)
                {
                    case PanelInterface.Enums.eSbusDeviceType.KEYPAD_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.KEYPAD:
                        vPopulateKeyPadControls();

                        // The display-type combo replaces the read-only type box only for internal
                        // keypads on V50PLUS or V60 panels. bIsDevInternal_p was set just above by
                        // vPopulateModuleInfo.
                        if (bIsDevInternal_p &&
                            (EnumPanelType == BrasaNo.DsConfig.PanelType.V50PLUS ||
                             EnumPanelType == BrasaNo.DsConfig.PanelType.V60))
                        {
                            vFillDisplayTypesFor6808And6820(enuSbusType);
                        }
                        else
                        {
                            cmbModuleType.Visible = false;
                            tbModType.Visible = true;
                        }
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPM80_DISPLAY:
                        vPopulateKeyPadControls();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.SLC_INPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SBUS_SLC_INPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SLC_OUTPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SBUS_SLC_OUTPUT_MODULE:
                        vPopulateCktOpts();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.PRINTER:
                        vFillDropDownItems();
                        vPopulatePrinterControls();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPRM4:
                    case PanelInterface.Enums.eSbusDeviceType.VIPMC4:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY_KEYPAD:
                    case PanelInterface.Enums.eSbusDeviceType.VIPRM1:
                        // All five voice types share one loader. It branches inside on the panel
                        // type and on the device type.
                        vPopulateVoice78027803Device();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPV80_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80S_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80D_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80E_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80E_PAGING_A:
                        // Paging devices hand the header rows, panel ID and panel type to the user
                        // control.
                        device7800Edit.Read7800DeviceFromTable(adrDevice_p, iSelPanelID_p, EnumPanelType);
                        break;
                    case PanelInterface.Enums.eSbusDeviceType.VIPM4:
                        // VIPM4 keeps its two port flags in the deviceHeader row itself.
                        checkBoxPort1.Checked = Convert.ToBoolean(adrDevice_p[0]["port1"]);
                        checkBoxPort2.Checked = Convert.ToBoolean(adrDevice_p[0]["port2"]);
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to poulate module info
        /// </summary>
        private void vPopulateModuleInfo()
        {
            try
            {
                // Selects the deviceHeader row for this SKId. Only the first match is used.
                strQuery_p = "[SKId] = " + iSKID_p.ToString();
                adrDevice_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["deviceHeader"].Select(strQuery_p);
                if (adrDevice_p.Length > 0)
                {
                    iTypeID_p = Convert.ToUInt16(adrDevice_p[0]["type"]);
                    iDeviceID_f = Convert.ToUInt16(adrDevice_p[0]["number"]);
                    // The assignment records whether the device is internal. Internal IDs cannot
                    // be edited, and btnOK_Click then skips ID validation.
                    if (bIsDevInternal_p = PanelManager.tempPanel.IsDeviceInternal(iDeviceID_f))
                    {
                        tbModID.Enabled = false;
                    }
                    // Edit mode always passes index 0 to the type-string lookup, where add mode
                    // passes the caller's index.
                    int j = 0;
                    tbModID.Text = iDeviceID_f.ToString();
                    tbModName.Text = adrDevice_p[0]["location"].ToString();


                    //Fix for SYS00002657. display correct module description for respective
                    //modules.  
                    if (PanelManager.currentPanel.IsDeviceInternal(iDeviceID_f))
                    {
                        strModType_p = dsConfigDefaults.GetModuledescription(iTypeID_p, objdsConfigDefaults_p.Get_Internal_Module_Type_String(iTypeID_p, j), PanelManager.currentPanel);
                    }
                    else
                    {
                        strModType_p = objdsConfigDefaults_p.Get_External_Module_Type_String(iTypeID_p, PanelManager.tempPanel.GetFlashVersion(), j);
                    }
                    tbModType.Text = strModType_p;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to populate circuit option controls
        /// </summary>
        private void vPopulateCktOpts()
        {
            try
            {
                // Stored as a single classA flag. B is checked as its inverse, so exactly one
                // radio button ends up checked.
                rdbClassA.Checked = Convert.ToBoolean(adrDevice_p[0]["classA"]);
                rdbClassB.Checked = Convert.ToBoolean(adrDevice_p[0]["classA"]) == true ? false : true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to populate printer controls
        /// </summary>
        private void vPopulatePrinterControls()
        {
            // Loads the CommExpander options row and then builds a "Network" root with one child
            // per network site, for site-by-site logging selection.
            try
            {
                strQuery_p = "[SKId] = " + iSKID_p.ToString();
                adrComm_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["CommExpander"].Select(strQuery_p);
                if (adrComm_p.Length > 0)
                {
                    cbSuperviseParallelPort.Checked = Convert.ToBoolean(adrComm_p[0]["SuperviseParallelPort"]);
                    // Checking this raises cbEnableEventLogging_CheckedChanged, which enables the
                    // site tree before the nodes are added. The tree's AfterCheck handler treats
                    // that enabled state as a signal to ignore programmatic checks.
                    cbEnableEventLogging.Checked = Convert.ToBoolean(adrComm_p[0]["EnableEventLogging"]);
                    rdbSerialPort.Checked = Convert.ToBoolean(adrComm_p[0]["SerialPrinterInUse"]);
                    // SelectedValue is set as a byte, so it only selects an item if the bound
                    // value members compare equal to a byte.
                    cboBaudRate.SelectedValue = Convert.ToByte(adrComm_p[0]["baudRate"]);
                    cboDataBits.SelectedValue = Convert.ToByte(adrComm_p[0]["dataBits"]);
                    cboStopBits.SelectedValue = Convert.ToByte(adrComm_p[0]["stopBits"]);
                    cboParity.SelectedValue = Convert.ToByte(adrComm_p[0]["parity"]);
                }

                // The root node is added even when no CommExpander row exists, so
                // vSavePrinterControls can always read Nodes[0].
                var treeNode = new TreeNode("Network");
                treeNode.Tag = "Network";
                treeViewPrinterSites.Nodes.Add(treeNode);

                strQuery_p = "[SKId] = " + iSKID_p.ToString();
                try
                {
                    // The same filter is run again into adrCommExpander_p. The site flags are read
                    // from this array, while vSavePrinterControls writes through adrComm_p.
                    adrCommExpander_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["CommExpander"].Select(strQuery_p);


                    if (adrCommExpander_p.Length > 0)
                    {
                        TreeNode node;
                        DataView dvNameSites = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkSite"].DefaultView;
                        // The sort is set on the table's shared DefaultView, so it stays in effect
                        // for other code that uses that view.
                        dvNameSites.Sort = "siteNumber ASC";
                        int iFullCount = 0;
                        for (int iSiteCount = 0; iSiteCount < dvNameSites.Count; iSiteCount++)
                        {
                            node = new TreeNode();
                            node.Text = dvNameSites[iSiteCount]["name"].ToString();
                            node.Tag = dvNameSites[iSiteCount]["siteNumber"];
                            // The column name is built from the site number, so site 3 reads
                            // column "Site3". If a site has no such column, this throws, the inner
                            // catch logs it and later sites are left out.
                            node.Checked = Convert.ToBoolean(adrCommExpander_p[0]["Site" + dvNameSites[iSiteCount]["siteNumber"].ToString()]);
                            if (node.Checked)
                            {
                                iFullCount++;
                            }
                            treeNode.Nodes.Add(node);
                        }
                        // The root is checked only when every site is checked. With no sites at
                        // all, 0 equals 0 and the root is checked.
                        if (iFullCount == dvNameSites.Count)
                        {
                            treeNode.Checked = true;
                        }
                    }

                    treeViewPrinterSites.ExpandAll();
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Method to populate VCM-RM controls
        /// </summary>
        private void vPopulateVoice78027803Device()
        {
            // Fills the voice-module panel. It chooses the switch-expander choices by panel type,
            // loads priority, microphone and ports from deviceHeader, and loads gains, location
            // and keypad from the Voice780x row.
            try
            {
                String typename = Enum.GetName(typeof(PanelInterface.Enums.eSbusDeviceType), iTypeID_p);

                PanelInterface.Enums.eSbusDeviceType enuSbusType = (PanelInterface.Enums.eSbusDeviceType)Enum.Parse(typeof(PanelInterface.Enums.eSbusDeviceType), typename, false);

                bool p = false;
                // True when this device type counts as a VIP peripheral on the temporary panel.
                // Only the two TRM panel cases look at it.
                p = PanelManager.tempPanel.IsDeviceVipPeripheral(Convert.ToUInt16(enuSbusType));
                switch (EnumPanelType)
                {
                    case BrasaNo.DsConfig.PanelType.SK5104:
                    case BrasaNo.DsConfig.PanelType.SK5100sModular:
                    case BrasaNo.DsConfig.PanelType.SK6104CH:
                    case BrasaNo.DsConfig.PanelType.SK1104M100:
                        // The expander choices are strings.
                        // comboBoxSwitchExpandersInstalled.SelectedItem is later matched against
                        // the stored count's text, so "2" selects only if it was added here.
                        comboBoxSwitchExpandersInstalled.Items.Add("0");
                        comboBoxSwitchExpandersInstalled.Items.Add("1");
                        comboBoxSwitchExpandersInstalled.Items.Add("2");
                        break;

                    case BrasaNo.DsConfig.PanelType.SK5104trm:
                    case BrasaNo.DsConfig.PanelType.SK5100sTRM:
                        comboBoxSwitchExpandersInstalled.Items.Add("0");
                        comboBoxSwitchExpandersInstalled.Items.Add("1");
                        // On these TRM panels a peripheral gets only choices 0 and 1 and has its
                        // other voice settings locked. Other devices also get 2.
                        if (p == true)
                        {
                            numericUpDownAuxInput.Enabled = false;
                            numericUpDownDMRGain.Enabled = false;
                            numericUpDownToneGain.Enabled = false;
                            comboBoxMicrophoneType.Enabled = false;
                            comboBoxKeypads.Enabled = false;
                            textBoxLocName.Enabled = false;
                            radioButtonLowPriority.Enabled = false;
                            radioButtonNormalPriority.Enabled = false;
                            radioButtonHighPriority.Enabled = false;
                        }
                        else
                        {
                            comboBoxSwitchExpandersInstalled.Items.Add("2");
                        }
                        break;

                    case BrasaNo.DsConfig.PanelType.SK5108sModular:
                    case BrasaNo.DsConfig.PanelType.SK6108CH:
                    case BrasaNo.DsConfig.PanelType.SKSX2000M1000:
                    case BrasaNo.DsConfig.PanelType.SK3000Modular:
                    case BrasaNo.DsConfig.PanelType.SK2000Modular:
                        comboBoxSwitchExpandersInstalled.Items.Add("0");
                        comboBoxSwitchExpandersInstalled.Items.Add("1");
                        break;

                    case BrasaNo.DsConfig.PanelType.SK5108sTRM:
                    case BrasaNo.DsConfig.PanelType.V60:
                    case BrasaNo.DsConfig.PanelType.SK4104sModular:
                    case BrasaNo.DsConfig.PanelType.SK2108sModular:
                    case BrasaNo.DsConfig.PanelType.SK4108sCon:
                    case BrasaNo.DsConfig.PanelType.SK1108sM1000:
                        // Panel types not listed in this switch get no expander choices. The
                        // selection at the end then matches nothing, and the save keeps the stored
                        // count.
                        comboBoxSwitchExpandersInstalled.Items.Add("0");
                        break;
                }

                // The order of these items matters, because the microphone type is stored as
                // SelectedIndex.
                comboBoxMicrophoneType.Items.Add("Shure");
                comboBoxMicrophoneType.Items.Add("Astatic");

                // The three radio buttons share groupBoxPriority, so checking one clears the
                // others. If several flags are true, the last one set (high) stays checked.
                radioButtonLowPriority.Checked = Convert.ToBoolean(adrDevice_p[0]["ecsPriorityLow"]);
                radioButtonNormalPriority.Checked = Convert.ToBoolean(adrDevice_p[0]["ecsPriorityMedium"]);
                radioButtonHighPriority.Checked = Convert.ToBoolean(adrDevice_p[0]["ecsPriorityHigh"]);
                // Only indexes 0 and 1 exist. Any other stored value throws, and the fields after
                // this one stay unloaded.
                comboBoxMicrophoneType.SelectedIndex = Convert.ToInt32(adrDevice_p[0]["microphoneType"]);
                checkBoxPort1.Checked = Convert.ToBoolean(adrDevice_p[0]["port1"]);
                checkBoxPort2.Checked = Convert.ToBoolean(adrDevice_p[0]["port2"]);

                strQuery_p = "[SKId] = " + iSKID_p.ToString();
                adrVoice_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["Voice780x"].Select(strQuery_p);
                if (adrVoice_p.Length > 0)
                {
                    // vEditModule calls vCustomizeEditForm only after this method, so the designer
                    // range of 1 to 10 still applies here. A stored value outside it makes Value
                    // throw, and the remaining fields stay unloaded.
                    nupMPhoneGain.Value = Convert.ToDecimal(adrVoice_p[0]["vMicGain"]);
                    switch (enuSbusType)
                    {
                        case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY:
                        case PanelInterface.Enums.eSbusDeviceType.VIPRM4:
                        case PanelInterface.Enums.eSbusDeviceType.VIPRM1:
                            numericUpDownDMRGain.Value = Convert.ToDecimal(adrVoice_p[0]["bDMRGain"]);
                            numericUpDownToneGain.Value = Convert.ToDecimal(adrVoice_p[0]["bToneGain"]);
                            break;
                    }
                    numericUpDownAuxInput.Value = Convert.ToDecimal(adrVoice_p[0]["bAuxInputGain"]);
                    textBoxLocName.Text = Convert.ToString(adrVoice_p[0]["locName"]);

                    // The keypad list must be bound before the stored keypad can be selected
                    // below.
                    SetupKeypads();

                    // The stored keypad is selected only if its number appears in the bound list.
                    // Otherwise the combo keeps whatever binding selected.
                    int selKeyPad = Convert.ToInt16(adrVoice_p[0]["bAssociatedKeypad"]);
                    DataTable dt = (DataTable)comboBoxKeypads.DataSource;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        var keypad = dt.Rows[i];
                        if (selKeyPad == Convert.ToByte(keypad["Number"]))
                        {
                            comboBoxKeypads.SelectedValue = (adrVoice_p[0]["bAssociatedKeypad"]);
                            break;
                        }
                    }
                    // The stored count is compared as text with the string items added above, for
                    // example 1 becomes "1".
                    comboBoxSwitchExpandersInstalled.SelectedItem = (adrVoice_p[0]["switchExpandersInstalled"]).ToString();

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Binds the keypads that GetKeypads returns for this panel and SKId. It shows "Location"
        /// and stores "Number", so SelectedValue is the keypad number that is saved into
        /// bAssociatedKeypad. The cast at the caller requires the source to be a DataTable.
        /// </summary>
        private void SetupKeypads()
        {

            comboBoxKeypads.DataSource = PanelManager.tempPanel.GetKeypads(iSelPanelID_p, iSKID_p);
            comboBoxKeypads.DisplayMember = "Location";
            comboBoxKeypads.ValueMember = "Number";
        }

        /// <summary>
        /// Method to populate keypad controls
        /// </summary>
        private void vPopulateKeyPadControls()
        {
            // Builds the keypad site tree, listing only sites that contain at least one panel. The
            // flag records whether any listed site is unchecked.
            var treeNode = new TreeNode("Network");
            treeNode.Tag = "Network";
            tvKeyPadSite.Nodes.Add(treeNode);
            TreeNode node;
            bool selected = false;
            strQuery_p = "[SKId] = " + iSKID_p.ToString();
            try
            {
                adrKeyPadSite_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["KeypadSite"].Select(strQuery_p);
                if (adrKeyPadSite_p.Length > 0)
                {
                    DataView dvNameSites = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkSite"].DefaultView;
                    dvNameSites.Sort = "siteNumber ASC";
                    for (int iSiteCount = 0; iSiteCount < dvNameSites.Count; iSiteCount++)
                    {
                        if (PanelManager.tempPanel.GetNumberOfPanelsInSite(Convert.ToInt32(dvNameSites[iSiteCount]["siteNumber"])) > 0)
                        {
                            node = new TreeNode();
                            node.Text = dvNameSites[iSiteCount]["name"].ToString();
                            node.Tag = dvNameSites[iSiteCount]["siteNumber"];
                            // Setting Checked on a node before it is added to the tree raises no
                            // tree events.
                            node.Checked = Convert.ToBoolean(adrKeyPadSite_p[0]["Site" + dvNameSites[iSiteCount]["siteNumber"].ToString()]);
                            if (!node.Checked)
                            {
                                selected = true;
                            }
                            treeNode.Nodes.Add(node);
                        }
                    }
                }
                // The root is checked unless some site was unchecked. With no KeypadSite row, or
                // with no listed sites, it is still checked. Example: sites 1 (on) and 2 (off) set
                // the flag, so the root stays unchecked.
                if (!selected)
                {
                    treeNode.Checked = true;
                }
                tvKeyPadSite.ExpandAll();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to fill 6808 and 6820 keypad type if it is a internal module
        /// 
        /// </summary>
        private void vFillDisplayTypesFor6808And6820(PanelInterface.Enums.eSbusDeviceType eSbusDeviceType)
        {

            // For internal keypads the combo, shown over the type box, lets the display type be
            // switched. Index 0 maps to KEYPAD and index 1 to KEYPAD_DISPLAY, matching the
            // designer item order and vSaveDisplayTypesFor6808And6820.
            cmbModuleType.Visible = true;
            switch (eSbusDeviceType)
            {

                case PanelInterface.Enums.eSbusDeviceType.KEYPAD_DISPLAY:
                    cmbModuleType.SelectedIndex = 1;
                    tbModType.Visible = false;
                    break;
                case PanelInterface.Enums.eSbusDeviceType.KEYPAD:
                    cmbModuleType.SelectedIndex = 0;
                    tbModType.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Method to save the display type of internal 6808 and 6820 keypads
        /// </summary>
        private void vSaveDisplayTypesFor6808And6820()
        {

            // Writes back the chosen type together with the fixed serial value paired with it.
            // With no selection (index -1) the row is left unchanged.
            switch (cmbModuleType.SelectedIndex)
            {

                case 0:
                    adrDevice_p[0]["type"] = (int)PanelInterface.Enums.eSbusDeviceType.KEYPAD;
                    adrDevice_p[0]["serial"] = 10751;
                    break;
                case 1:
                    adrDevice_p[0]["type"] = (int)PanelInterface.Enums.eSbusDeviceType.KEYPAD_DISPLAY;
                    adrDevice_p[0]["serial"] = 8191;
                    break;
            }
        }
        #endregion

        #region :[EventHandlers]:

        /// <summary>
        /// Nothing has been written to the tables at this point, so closing discards the edits. The
        /// designer gives this button the Cancel dialog result.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// btnOK has DialogResult OK, so the form closes after this handler unless a branch sets
        /// DialogResult to None. The add path does not touch the tables; the caller adds iNoOfMod_f
        /// modules starting at iDeviceID_f.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (bIsAdd_p)
                {
                    if (!bValidateModID())
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    // byte.Parse is used here, so an ID above 255 throws and is handled by the
                    // catch below.
                    iDeviceID_f = byte.Parse(tbModID.Text);
                    // The answer has the form "max-model", which is split on '-'. For example
                    // "8-20" gives iMaxDevice 8 and iModelID 20.
                    string strInfo = PanelManager.currentPanel.NumberOfDevCanAdd(iSelPanelID_p, iTypeID_p, iDeviceID_f, panelType);
                    int iMaxDevice = Convert.ToInt32(strInfo.Split("-".ToCharArray())[0]);
                    int iModelID = Convert.ToInt32(strInfo.Split("-".ToCharArray())[1]);

                    if (iTypeID_p == Convert.ToUInt16(PanelInterface.Enums.eSbusDeviceType.VIPMC4))
                    {
                        iMaxDevice = _maxVIPRMModulessupported;
                    }

                    int iTotalCountAdded = PanelManager.currentPanel.GetAddedModules(iSelPanelID_p, iModelID);
                    // The per-model room is capped by the panel-wide room. With a maximum of 8 and
                    // 3 already added, 5 remain; if the panel has room for only 2 more modules, 2
                    // is used.
                    int iNumberAvailableToBeAdded = iMaxDevice - iTotalCountAdded;
                    int iMaxModuleCount = Convert.ToInt32(eMinMaxMiscConstants.MAX_NUMBER_OF_MODULES); //this applies to any panel
                    int iNumberOfModules = PanelManager.currentPanel.GetNumberOfModules(Convert.ToByte(iSelPanelID_p));
                    // For these two model IDs one existing module is left out of the panel-wide
                    // count.
                    if (iModelID == 100 || iModelID == 104)
                    {
                        iNumberOfModules--;
                    }
                    if (iNumberAvailableToBeAdded >= iMaxModuleCount - iNumberOfModules)
                    {
                        iNumberAvailableToBeAdded = iMaxModuleCount - iNumberOfModules;
                    }
                    // With no room left, the error is shown on the quantity box and the dialog
                    // stays open.
                    if (iNumberAvailableToBeAdded == 0)
                    {
                        string strMessage = "The configuration already contains the maximum number of modules - " + iMaxDevice.ToString() + ".";
                        epModID.SetError(tbNoOfMod, strMessage);
                        this.DialogResult = DialogResult.None;
                        return;
                    }

                    // For an empty quantity, the localized template gets %s replaced by 1 and %d
                    // by the room available. When only one module fits, a fixed message is used
                    // instead.
                    if (tbNoOfMod.Text.Length == 0)
                    {
                        string strMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                        if (iNumberAvailableToBeAdded > Convert.ToInt32(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES))
                        {
                            strMessage = strMessage.Replace("%s", "1");
                            strMessage = strMessage.Replace("%d", iNumberAvailableToBeAdded.ToString());
                        }
                        else
                        {
                            strMessage = "Only one module can be added.";
                        }
                        epModID.SetError(tbNoOfMod, strMessage);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    // The quantity must lie between the default count and the room available. The
                    // message uses the same %s and %d replacements.
                    if ((ushort.Parse(tbNoOfMod.Text) < Convert.ToUInt16(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES)) || (ushort.Parse(tbNoOfMod.Text) > iNumberAvailableToBeAdded))
                    {
                        string strMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);

                        if (iNumberAvailableToBeAdded > Convert.ToInt32(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES))
                        {
                            strMessage = strMessage.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES).ToString());
                            strMessage = strMessage.Replace("%d", iNumberAvailableToBeAdded.ToString());
                        }
                        else
                        {
                            strMessage = "Only one module can be added.";
                        }
                        epModID.SetError(tbNoOfMod, strMessage);
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                    iNoOfMod_f = ushort.Parse(tbNoOfMod.Text);
                }
                else if (!bIsAdd_p)
                {
                    // Internal devices cannot change ID, so they are saved without validation. A
                    // failed validation keeps the dialog open and writes nothing.
                    if (!bIsDevInternal_p)
                    {
                        if (!bValidateModID())
                        {
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            vSaveEditInfo();
                        }


                    }
                    else
                    {
                        vSaveEditInfo();
                    }
                }

                strModuleDesc_f = tbModName.Text;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Tree View after check to change all check mark at all levels
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvKeyPadSite_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Programmatic check changes arrive with Action Unknown and are ignored. That is also
            // why the parent changes made below do not cascade back down to the children.
            if (e.Action == TreeViewAction.Unknown)
            {
                return;
            }

            // Checking or unchecking the root applies the same state to every site.
            if (e.Node.Level == 0)
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
            else if (e.Node.Level == 1)
            {
                int iCheckCounter = 0;
                foreach (TreeNode node in e.Node.Parent.Nodes)
                {
                    if (node.Checked)
                    {
                        iCheckCounter++;
                    }
                }
                // A site change checks the root once all sites are checked, and unchecks it when
                // any site is cleared. Example: with 3 sites, clearing one leaves 2 of 3 checked,
                // so the root is cleared.
                if (iCheckCounter == e.Node.Parent.Nodes.Count)
                {
                    if (e.Node.Parent.Checked == false)
                    {
                        e.Node.Parent.Checked = true;
                    }
                }
                else
                {
                    if (e.Node.Checked == false)
                    {
                        if (e.Node.Parent.Checked == true)
                        {
                            e.Node.Parent.Checked = false;
                        }
                    }
                }
            }
        }

        #endregion

        #region :[User Methods]:
        /// <summary>
        /// Method to save panel general info
        /// </summary>
        private void vSaveModuleInfo()
        {
            // Stores the name and number into the header row. The changed-ID flag compares against
            // the ID loaded in vPopulateModuleInfo.
            try
            {
                adrDevice_p[0]["location"] = tbModName.Text;
                if (iDeviceID_f != Convert.ToInt32(tbModID.Text))
                {
                    bDeviceIDChanged_f = true;
                }
                adrDevice_p[0]["number"] = Convert.ToUInt16(tbModID.Text);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to save circuit options
        /// </summary>
        private void vSaveCktOpts()
        {
            try
            {
                // Only the classA flag is stored. Class B is read back as its inverse.
                adrDevice_p[0]["classA"] = rdbClassA.Checked;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to save printer controls
        /// </summary>
        private void vSavePrinterControls()
        {
            // Writes the options and site flags through adrComm_p. AcceptChanges runs outside the
            // try, so any values written before a failure are still committed.
            try
            {
                adrComm_p[0]["SuperviseParallelPort"] = cbSuperviseParallelPort.Checked;
                adrComm_p[0]["EnableEventLogging"] = cbEnableEventLogging.Checked;
                adrComm_p[0]["SerialPrinterInUse"] = rdbSerialPort.Checked;
                adrComm_p[0]["baudRate"] = Convert.ToByte(cboBaudRate.SelectedValue);
                adrComm_p[0]["dataBits"] = Convert.ToByte(cboDataBits.SelectedValue);
                adrComm_p[0]["stopBits"] = Convert.ToByte(cboStopBits.SelectedValue);
                adrComm_p[0]["parity"] = Convert.ToByte(cboParity.SelectedValue);
                string strSetName = string.Empty;
                // Nodes[0] is the "Network" root. Each child's Tag holds its site number, which
                // names a column such as "Site3".
                foreach (TreeNode node in this.treeViewPrinterSites.Nodes[0].Nodes)
                {
                    strSetName = "Site" + node.Tag.ToString();
                    this.adrComm_p[0][strSetName] = (node.Checked);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            PanelManager.tempPanel.OLDDSCONFIG.Tables["CommExpander"].AcceptChanges();
        }

        /// <summary>
        /// Method to save VCM - RM devices
        /// </summary>
        private void vSaveVoice78027803Device()
        {
            // All gain values are written whether or not their spinner is enabled. The priority,
            // microphone and port values go into the deviceHeader row, which vSaveEditInfo accepts
            // afterwards.
            try
            {
                adrVoice_p[0]["vMicGain"] = nupMPhoneGain.Value;
                adrVoice_p[0]["bDMRGain"] = numericUpDownDMRGain.Value;
                adrVoice_p[0]["bToneGain"] = numericUpDownToneGain.Value;
                adrVoice_p[0]["locName"] = textBoxLocName.Text;
                adrVoice_p[0]["bAuxInputGain"] = numericUpDownAuxInput.Value;
                adrVoice_p[0]["bAssociatedKeypad"] = comboBoxKeypads.SelectedValue;
                // The switch expander count is parsed from the selected text. If nothing is
                // selected, the stored count is kept.
                adrVoice_p[0]["switchExpandersInstalled"] = Convert.ToByte(comboBoxSwitchExpandersInstalled.SelectedItem ?? adrVoice_p[0]["switchExpandersInstalled"]);
                adrDevice_p[0]["ecsPriorityLow"] = this.radioButtonLowPriority.Checked;
                adrDevice_p[0]["ecsPriorityMedium"] = this.radioButtonNormalPriority.Checked;
                adrDevice_p[0]["ecsPriorityHigh"] = this.radioButtonHighPriority.Checked;
                adrDevice_p[0]["microphoneType"] = this.comboBoxMicrophoneType.SelectedIndex;
                adrDevice_p[0]["port1"] = this.checkBoxPort1.Checked;
                adrDevice_p[0]["port2"] = this.checkBoxPort2.Checked;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // Only Voice780x is accepted here. The deviceHeader edits are committed later, by
            // vSaveEditInfo.
            PanelManager.tempPanel.OLDDSCONFIG.Tables["Voice780x"].AcceptChanges();
        }

        /// <summary>
        /// Method to save keypad controls
        /// </summary>
        private void vSaveKeyPadControls()
        {
            // Writes one flag per listed site. Sites left out of the tree because they have no
            // panels keep their stored values.
            string strSetName = string.Empty;
            try
            {
                foreach (TreeNode node in tvKeyPadSite.Nodes[0].Nodes)
                {
                    strSetName = "Site" + node.Tag.ToString();
                    adrKeyPadSite_p[0][strSetName] = (node.Checked);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            PanelManager.tempPanel.OLDDSCONFIG.Tables["KeypadSite"].AcceptChanges();
        }

        /// <summary>
        /// Method to save edit info based on module type
        /// </summary>
        private void vSaveEditInfo()
        {
            // Saves the common header fields first, then the type-specific tables, then accepts
            // deviceHeader and copies tempPanel into currentPanel. The copy comes last, so it
            // includes every table accepted before it.
            vSaveModuleInfo();
            try
            {
                string typename = Enum.GetName(typeof(PanelInterface.Enums.eSbusDeviceType), iTypeID_p);

                PanelInterface.Enums.eSbusDeviceType enuSbusType = (PanelInterface.Enums.eSbusDeviceType)Enum.Parse(typeof(PanelInterface.Enums.eSbusDeviceType), typename, false);
                switch (enuSbusType)
                {
                    case PanelInterface.Enums.eSbusDeviceType.KEYPAD_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.KEYPAD:
                        vSaveKeyPadControls();

                        if (bIsDevInternal_p)
                        {
                            if (EnumPanelType == BrasaNo.DsConfig.PanelType.V50PLUS ||
                                EnumPanelType == BrasaNo.DsConfig.PanelType.V60)
                            {
                                // Only internal keypads on these two panel types have a visible
                                // display-type combo to read.
                                vSaveDisplayTypesFor6808And6820();
                            }
                        }
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPM80_DISPLAY:
                        vSaveKeyPadControls();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.SLC_INPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SBUS_SLC_INPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SLC_OUTPUT_MODULE:
                    case PanelInterface.Enums.eSbusDeviceType.SBUS_SLC_OUTPUT_MODULE:
                        vSaveCktOpts();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.PRINTER:
                        vSavePrinterControls();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPRM4:
                    case PanelInterface.Enums.eSbusDeviceType.VIPMC4:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY:
                    case PanelInterface.Enums.eSbusDeviceType.VIPM80S_DISPLAY_KEYPAD:
                    case PanelInterface.Enums.eSbusDeviceType.VIPRM1:
                        vSaveVoice78027803Device();
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPV80_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80S_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80D_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80E_PAGING:
                    case PanelInterface.Enums.eSbusDeviceType.VIPV80E_PAGING_A:
                        // The control writes its own fields and can set bDeviceIDChanged_f through
                        // the ref argument.
                        device7800Edit.SaveVoice7800Device(adrDevice_p, ref bDeviceIDChanged_f, iSKID_p);
                        break;

                    case PanelInterface.Enums.eSbusDeviceType.VIPM4:
                        // VIPM4 stores only its two port flags.
                        adrDevice_p[0]["port1"] = checkBoxPort1.Checked;
                        adrDevice_p[0]["port2"] = checkBoxPort2.Checked;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            // These two lines run after the catch, so the commit and the copy still happen when a
            // type-specific save failed.
            PanelManager.tempPanel.OLDDSCONFIG.Tables["deviceHeader"].AcceptChanges();
            PanelManager.currentPanel.Update(PanelManager.tempPanel);
        }

        /// <summary>
        /// Method to do validation on module id
        /// </summary>
        /// <returns></returns>
        private bool bValidateModID()
        {
            // Clears earlier errors, then checks in order: empty ID, range (waived for VIPM4 and
            // VIPRM1), and an ID already used on this panel. The limit of 31 for four types is a
            // separate if, so its message can replace an earlier one on tbModID. Any parse failure
            // ends up as the invalid-number error.
            epModID.Clear();
            string strMessage = string.Empty;
            bool bValid = true;
            // The type lookup is outside the try, so an undefined type throws into btnOK_Click's
            // handler.
            string typename = Enum.GetName(typeof(PanelInterface.Enums.eSbusDeviceType), iTypeID_p);

            PanelInterface.Enums.eSbusDeviceType enuSbusType = (PanelInterface.Enums.eSbusDeviceType)Enum.Parse(typeof(PanelInterface.Enums.eSbusDeviceType), typename, false);
            try
            {
                if (tbModID.Text.Length == 0)
                {
                    epModID.SetError(tbModID, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    bValid = false;
                }
                else if (((ushort.Parse(tbModID.Text) < Convert.ToUInt16(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES)) ||
                    (ushort.Parse(tbModID.Text) > Convert.ToUInt16(eMinMaxMiscConstants.MAX_NUMBER_OF_MODULES))) &&
                    enuSbusType != PanelInterface.Enums.eSbusDeviceType.VIPM4 && enuSbusType != PanelInterface.Enums.eSbusDeviceType.VIPRM1)
                {
                    strMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                    strMessage = strMessage.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.DEFAULT_NUMBER_OF_MODULES).ToString());
                    strMessage = strMessage.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.MAX_NUMBER_OF_MODULES).ToString());
                    epModID.SetError(tbNoOfMod, strMessage);
                    epModID.SetError(tbModID, strMessage);
                    bValid = false;
                }
                //Check 1: If the Module ID already exists for any other module
                else if ((Convert.ToUInt16(tbModID.Text) != iDeviceID_f) && (bCheckIfModuleIDExists(Convert.ToUInt16(tbModID.Text))))
                {
                    strMessage = clsLang.strGetValue(clsLang.SKSS_MODIDINUSE);
                    strMessage = strMessage.Replace("%s", tbModID.Text.ToString());
                    epModID.SetError(tbModID, strMessage);
                    bValid = false;
                }
                //Check 2: For these devices, the maximum module ID = 31
                if (((iTypeID_p == Convert.ToUInt16(PanelInterface.Enums.eSbusDeviceType.KEYPAD)) || (iTypeID_p == Convert.ToUInt16(PanelInterface.Enums.eSbusDeviceType.VIPM80_DISPLAY)) || (iTypeID_p == Convert.ToUInt16(PanelInterface.Enums.eSbusDeviceType.VIPRM4)) || (iTypeID_p == Convert.ToUInt16(PanelInterface.Enums.eSbusDeviceType.VIPMC4))) &&
                    (Convert.ToUInt16(tbModID.Text) > 31))
                {
                    epModID.SetError(tbModID, clsLang.strGetValue(clsLang.SKSS_OLDKEYPADDISPLAY));
                    bValid = false;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                epModID.SetError(tbModID, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                bValid = false;
            }

            return bValid;
        }

        /// <summary>
        /// Method to check if module id is being used by any other existing module
        /// </summary>
        /// <param name="_iModID"></param>
        /// <returns></returns>
        private bool bCheckIfModuleIDExists(int _iModID)
        {
            // The local adrDevice_p hides the field of the same name, so the cached header row is
            // left alone. Lookup errors are logged and reported as "not in use".
            bool bRetVal = false; ;
            DataRow[] adrDevice_p = new DataRow[1];
            try
            {
                // If devices with such device ID is present, then select those
                // SK id and find out what is the flash pointed to by that SK id
                strQuery_p = "[number] = " + _iModID.ToString();
                // Step one finds every header row with this number, on any panel.
                adrDevice_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["deviceHeader"].Select(strQuery_p);
                if (adrDevice_p.Length != 0)
                {
                    strQuery_p = "[SKId] IN ( ";
                    int j = 0;
                    for (int i = 0; i < adrDevice_p.Length; i++)
                    {
                        j++;
                        // Builds an IN list. Rows with SKIds 12 and 40 give "[SKId] IN ( 12,40)
                        // AND [fhdrPid] = 2" for panel 2.
                        strQuery_p += Convert.ToInt32(adrDevice_p[i]["SKId"]).ToString();
                        if (j != adrDevice_p.Length)
                        {
                            strQuery_p += ",";
                        }
                    }
                    strQuery_p += ") AND [fhdrPid] = " + iSelPanelID_p.ToString();

                    // Step two keeps only the flash headers that belong to the selected panel, so
                    // the same number on another panel does not count.
                    adrDevice_p = PanelManager.tempPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strQuery_p);
                    if (adrDevice_p.Length != 0)
                    {
                        bRetVal = true;
                    }
                    else
                    {
                        bRetVal = false;
                    }
                }
                else
                {
                    bRetVal = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bRetVal;
        }
        #endregion
        #region :[Controls' Event Handlers]:

        /// <summary>
        /// Method to init controls
        /// </summary>
        private void vInitControls()
        {
            // Runs on Load, after vAddModule or vEditModule. The ID and quantity box lengths equal
            // the digit count of MAX_NUMBER_OF_MODULES, so a three-digit maximum allows 3
            // characters.
            try
            {
                tbModID.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAX_NUMBER_OF_MODULES).ToString().Length;
                tbNoOfMod.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAX_NUMBER_OF_MODULES).ToString().Length;
                tbModName.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAX_LOCATION_LENGTH);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Also wired to tbNoOfMod. It lets through only characters that Char.IsNumber accepts,
        /// plus backspace (8). IsNumber accepts every Unicode numeric character, not only 0 to 9.
        /// </summary>
        private void tbModID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Field limits are applied only when the form loads, not in the constructors.
        /// </summary>
        private void frmEditModule_Load(object sender, EventArgs e)
        {
            vInitControls();
        }

        /// <summary>
        /// Enabling logging enables the site tree. When logging is disabled the root is unchecked;
        /// because the tree is now disabled, the AfterCheck handler does not skip this programmatic
        /// change and clears every site.
        /// </summary>
        private void cbEnableEventLogging_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                treeViewPrinterSites.Enabled = this.cbEnableEventLogging.Checked;
                if (!treeViewPrinterSites.Enabled && treeViewPrinterSites.Nodes.Count > 0)
                {
                    treeViewPrinterSites.Nodes[0].Checked = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        private void treeViewPrinterSites_AfterCheck(object sender, TreeViewEventArgs e)
        {

            // Unlike the keypad tree, programmatic changes are skipped only while the tree is
            // enabled. While it is disabled, code-driven root changes still spread to the sites.
            if (e.Action == TreeViewAction.Unknown && treeViewPrinterSites.Enabled)
            {
                return;
            }

            if (e.Node.Level == 0)
            {
                foreach (TreeNode node in e.Node.Nodes)
                {
                    node.Checked = e.Node.Checked;
                }
            }
            else if (e.Node.Level == 1)
            {
                int iCheckCounter = 0;
                foreach (TreeNode node in e.Node.Parent.Nodes)
                {

                    if (node.Checked)
                    {
                        iCheckCounter++;
                    }
                }
                // Uses the same parent roll-up rule as tvKeyPadSite_AfterCheck: the root is
                // checked when all sites are checked and cleared when any site is cleared.
                if (iCheckCounter == e.Node.Parent.Nodes.Count)
                {
                    if (e.Node.Parent.Checked == false)
                    {
                        e.Node.Parent.Checked = true;
                    }
                }
                else
                {
                    if (e.Node.Checked == false)
                    {
                        if (e.Node.Parent.Checked == true)
                        {
                            e.Node.Parent.Checked = false;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Blocks any check change in the keypad tree while this keypad is the associated keypad of
        /// a voice module on the same panel. Only the first associated Voice780x row is examined.
        /// BeforeCheck is also raised for programmatic changes, such as the root check in
        /// vPopulateKeyPadControls.
        /// </summary>
        private void tvKeyPadSite_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // find out the panel number that has the Keypad associated to it
            DataRow[] dr = PanelManager.tempPanel.OLDDSCONFIG.Tables["deviceHeader"].Select("SKId = " + this.iSKID_p.ToString());
            if (dr != null && dr.Length > 0)
            {
                int deviceNumber = Convert.ToInt32(dr[0]["number"]);
                int skidOfVoice = 0;
                int panelNumber = 0;
                //datarow[] of all Voice devices associated to this keypad
                DataRow[] drVoice = PanelManager.tempPanel.OLDDSCONFIG.Tables["Voice780x"].Select("bAssociatedKeypad = " + deviceNumber.ToString());
                if (drVoice != null && drVoice.Length > 0)
                {
                    //first device in the list
                    skidOfVoice = Convert.ToInt32(drVoice[0]["SKId"]);
                    DataRow[] drflashHeader = PanelManager.tempPanel.OLDDSCONFIG.Tables["flashHeader"].Select("SKId = " + skidOfVoice.ToString());
                    if (drflashHeader != null && drflashHeader.Length > 0)
                    {
                        // If the voice device has no flash header, panelNumber stays 0 and is
                        // compared as panel 0.
                        panelNumber = Convert.ToUInt16(drflashHeader[0]["fhdrPid"]);
                    }

                    //Check the panel number on the drflashHeader number and if equal to the panel number of the keypad being edited, then it has a valid association
                    if (panelNumber == this.iSelPanelID_p)
                    {
                        // Looks up the voice device's header row, so the message can name its
                        // module number.
                        drVoice = PanelManager.tempPanel.OLDDSCONFIG.Tables["deviceHeader"].Select("SKId = " + drVoice[0]["SKId"]?.ToString());
                        int VoicedeviceNumber = Convert.ToInt32(drVoice[0]["number"]);

                        MessageBox.Show("This device is associated to module " + VoicedeviceNumber + ". To change this remove the association by editing module " + VoicedeviceNumber + ".", "Edit Sbus Module", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        // Cancelling keeps the node's previous checked state.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Lets other code in the assembly hide the wiring group.
        /// </summary>
        internal void HideModuleConfiguration()
        {
            gbModConfiguration.Hide();
        }

        /// <summary>
        /// Opens the switch setup dialog modally for this device. The SKID is looked up in
        /// currentPanel from the panel and device IDs. vCustomizeEditForm enables the button only
        /// for VIPRM1.
        /// </summary>
        private void buttonSwitchSetup_Click(object sender, EventArgs e)
        {
            frmVoiceSwitchSetup dlg = new frmVoiceSwitchSetup();
            dlg.SetConfigObject(Convert.ToByte(iSelPanelID_p), iDeviceID_p, PanelManager.currentPanel.FindDeviceSKID(iSelPanelID_p, iDeviceID_p), this.objdsConfigDefaults_p);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Discards any typed character that the regex matches, that is, anything other than a
        /// letter, digit, whitespace or backspace.
        /// </summary>
        private void tbModName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }
    }

}
