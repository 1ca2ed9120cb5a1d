/*
 * Edits one module of a panel's configuration, or collects the starting ID and quantity for adding
 * modules, working on a private copy of the configuration dataset. For editing, vEditModule first
 * loads the module's deviceHeader row to learn its type, then fills and lays out only the controls
 * that type uses. OK validates the ID, writes the controls back into the copied rows through the
 * same type switch, and calls AcceptChanges on the tables it touched. For adding, vAddModule shows
 * only the ID and quantity boxes, and OK only stores the checked values in iDeviceID_f and
 * iNoOfMod_f for the caller. Nearly every method catches exceptions and logs them through
 * clsLogger without rethrowing, so a failed step leaves the remaining controls or columns as they
 * were.
 */
using System;
using System.Windows.Forms;

using SyreLix.Dal.v5;
using BrasaNo;
using SyreLix.Lang;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using System.Data;


namespace SyreLix.Ui.v5.Dialogs
{
    /// <summary>
    /// Form for editing module information
    /// </summary>
    public partial class frmEditModule : System.Windows.Forms.Form
    {


        #region Member Variables

         /// <summary>
        /// Gets and sets the Device Id
        /// </summary>
        public int iDeviceID_f
        {
            // In edit mode vPopulateModuleInfo loads this from the row's number column, and
            // vSaveModuleInfo and bValidateModID compare the edited ID against it; in add mode the
            // caller must set it before vAddModule, since vCustomizeAddForm shows it as the
            // starting ID.
            get { return iDeviceID_p; }
            set { iDeviceID_p = value; }
        }

         /// <summary>
        /// Object to hold the configuration dataset
        /// </summary>
        public DsConfig dsConfiguration_f;
        /// <summary>
        /// Object to hold number of modules to be added
        /// </summary>
        public int iNoOfMod_f;
        /// <summary>
        /// Defines whether the device ID is changed
        /// </summary>
        public bool bDeviceIDChanged_f;

        #region privateVariables 
        /// <summary>
        /// Object to hold the device ID
        /// </summary>
        private int iDeviceID_p;
        /// <summary>
        /// Object to hold the module type
        /// </summary>
        private string strModType_p;
        /// <summary>
        /// Flag to indicate whether its an add device form
        /// or edit device form
        /// </summary>
        private bool bIsAdd_p;
        /// <summary>
        /// Flag used to check if module type is a Protegé GX controller
        /// </summary>
        private bool bIsDevInternal_p;
        /// <summary>
        /// Object to hold the DsConfigDef object
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Object to hold the SkId
        /// </summary>
        private int iSKID_p;
        /// <summary>
        /// Object to hold the type value
        /// </summary>
        private int iTypeID_p;
        /// <summary>
        /// Object to hold the selected panel ID
        /// </summary>
        private int iSelPanelID_p;
        /// <summary>
        /// Object to hold the query string
        /// </summary>
        private string strQuery_p;
        /// <summary>
        /// Array to hold Data-row object for Device table
        /// </summary>
        System.Data.DataRow[] adrDevice_p = new System.Data.DataRow[0];
        /// <summary>
        /// Array to hold Data-row object for Comm Expander table
        /// </summary>
        System.Data.DataRow[] adrComm_p = new System.Data.DataRow[0];
        /// <summary>
        /// Array to hold Data-row object for Voice 7800 series table
        /// </summary>
        System.Data.DataRow[] adrVoice_p = new System.Data.DataRow[0];
        /// <summary>
        /// Array to hold Data-row object for Keypad site table
        /// </summary>
        System.Data.DataRow[] adrKeyPadSite_p = new System.Data.DataRow[0];
        /// <summary>
        /// Array to hold Data-row object for Comm Expander table
        /// </summary>
        System.Data.DataRow[] adrCommExpander_p = new System.Data.DataRow[0];
        #endregion
        #endregion m Member variables

        #region Constructors

        /// <summary>
        /// Builds the form with localized text only; objdsConfigDefaults_p and dsConfiguration_f
        /// stay null, so the add and edit paths, which read both, would throw and log on an
        /// instance made this way.
        /// </summary>
        public frmEditModule()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes into the controls that call
            // creates.
            vSetUITextValues();
        }


        /// <summary>
        /// Initializes an instance of this class
        /// </summary>
        /// <param name="_objdsConfigDef"> The common data functions and data object for all DS,
        /// this object uses this object for methods like save and fill</param>
        public frmEditModule(dsConfigDefaults _objdsConfigDef, DsConfig _dsConfig)
        {
            try
            {
                InitializeComponent();
                // Kept for the Fill and type-caption calls made later by the add and edit paths.
                objdsConfigDefaults_p = _objdsConfigDef;

                dsConfiguration_f = new DsConfig();
                //keeps a copy of the original, useful for cases where the user cancels out of the form and not wanting all the changes saved
                dsConfiguration_f = (DsConfig)_dsConfig.Copy();

                vSetUITextValues();
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// This method is to set the UI text values
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // Each caption is looked up in clsLang by key and replaces the designer text;
                // controls not listed here, such as most of the voice panel labels, keep their
                // designer text.
                this.Text = clsLang.strGetValue(clsLang.SKSS_EDITMODULE);
                lblModID.Text = clsLang.strGetValue(clsLang.SKSS_MODULEID);
                lblModType.Text = clsLang.strGetValue(clsLang.SKSS_MODULETYPE);
                lblModName.Text = clsLang.strGetValue(clsLang.SKSS_MODULENAME);
                lblNoOfMod.Text = clsLang.strGetValue(clsLang.SKSS_QUANTITY);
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
                lblMPhoneGain.Text = clsLang.strGetValue(clsLang.SKSS_MICROGAIN);
                // Invokes the 7800 edit UC to set text
                device7800Edit.SetText();
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This method is to fill the dropdown items
        /// </summary>
        private void vFillDropDownItems()
        {
            // Fills the four serial-port lists in turn; an exception in one skips the fills after
            // it. vPopulateControls calls this before vPopulatePrinterControls so the stored
            // values have items to select.
            try
            {
                //Fill the baud rate drop down
                objdsConfigDefaults_p.Fill_Baud_Rate(cboBaudRate);
                //Fill the data bits drop down
                objdsConfigDefaults_p.Fill_Data_Bits(cboDataBits);
                //Fill the stop bits drop down
                objdsConfigDefaults_p.Fill_Stop_Bits(cboStopBits);
                //Fill the parity drop down
                objdsConfigDefaults_p.Fill_Parity(cboParity);
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is invoked to add a module    
        /// </summary>
        /// <param name="_iTypeId">Module type identifier</param>
        public void vAddModule(int _iTypeId, int index)
        {
            try
            {
                // bIsAdd_p makes btnOK_Click take the add branch, which validates and hands back
                // the ID and quantity instead of writing rows.
                bIsAdd_p = true;
                iTypeID_p = _iTypeId;

                // The quantity box starts at the minimum module ID constant, which the OK check
                // also uses as the lowest allowed quantity.
                iNoOfMod_f = (ushort)DsConfig.eMinMaxMiscConstants.iMinModID;

                // index is passed through to Get_External_Module_Type_String to pick the type
                // caption.
                vCustomizeAddForm(index);
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This method is to edit a module
        /// </summary>
        /// <param name="_iSKId"></param>
        public void vEditModule(int _iSKId, int _iSelPanelId)
        {
            try
            {
                // Clearing bIsAdd_p sends OK through validation and vSaveEditInfo.
                bIsAdd_p = false;
                iSKID_p = _iSKId;
                iSelPanelID_p = _iSelPanelId;
                // vPopulateControls must run first: it reads the deviceHeader row and sets
                // iTypeID_p, which vCustomizeEditForm switches on to choose the layout.
                vPopulateControls();
                vCustomizeEditForm();
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This method is to custimize the Add form
        /// </summary>
        private void vCustomizeAddForm(int index)
        {
            try
            {
                // Add mode shows only ID, type and quantity; the quantity box sits where the name
                // box would be, at the same top coordinate of 58.
                lblNoOfMod.Visible = true;
                tbNoOfMod.Visible = true;
                lblModName.Hide();
                tbModName.Hide();
                pnlPrinterSetting.Hide();
                pnlVCMRM.Hide();
                pnlKeyPadSite.Hide();
                device7800Edit.Hide();
                gbModConfiguration.Hide();

                // With designer sizes the quantity label ends at 58 + 21 = 79, so the buttons move
                // to 89.
                pnlButton.Top = lblNoOfMod.Bottom + 10;

                // With designer sizes this is 21 + 18 + 21 + 37 + 75 = 172; the constant 75 adds
                // room beyond the summed control heights.
                this.Height = lblModID.Height + lblModType.Height + lblNoOfMod.Height + 
                    pnlButton.Height + 75;
               
                // The type caption is resolved from the type ID, the configuration's version and
                // the index given to vAddModule.
                strModType_p = objdsConfigDefaults_p.Get_External_Module_Type_String(iTypeID_p, dsConfiguration_f.GetVersion(), index);
                tbModType.Text = strModType_p;
                // Shows the caller-set iDeviceID_f as the proposed ID.
                tbModID.Text = iDeviceID_f.ToString();
                tbNoOfMod.Text = iNoOfMod_f.ToString();
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This method is to custimize the edit form
        /// </summary>
        private void vCustomizeEditForm()
        {
            // The quantity box is for add mode only; its label is already hidden by the designer.
            tbNoOfMod.Visible = false;
            try
            {
                // The numeric type goes through its enum name: if iTypeID_p is not a defined
                // eSbusDeviceType member, GetName returns null, Parse throws, and the catch logs
                // it, leaving the designer layout.
                string sModuleType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID_p);
                DsConfig.eSbusDeviceType sbusModuleType = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), sModuleType, false);

                // Each case hides the groups the type does not use, puts its own group 10 pixels
                // below the name row and sizes the form as the summed heights plus 75; a type with
                // no case keeps every group visible.
                switch (sbusModuleType)
                {
                    case DsConfig.eSbusDeviceType.DS_PRINTER:
                        {
                            gbModConfiguration.Hide();
                            pnlVCMRM.Hide();
                            device7800Edit.Hide();
                            
                            tvKeyPadSite.Hide();
                            // Printer example with designer sizes: top 59 + 19 + 10 = 88, height
                            // 21 + 18 + 19 + 37 + 464 + 75 = 634, and buttons at 88 + 464 = 552.
                            pnlPrinterSetting.Top = lblModName.Bottom + 10;

                            this.Height = lblModID.Height + lblModType.Height + lblModName.Height + 
                                pnlButton.Height + pnlPrinterSetting.Height + 75;
                         
                            pnlButton.Top = pnlPrinterSetting.Bottom;
                            // The button panel is shifted 25 pixels left for this layout only.
                            pnlButton.Left = pnlButton.Left - 25;

                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_GROUP:
                        {
                            pnlPrinterSetting.Hide();
                            pnlVCMRM.Hide();
                            device7800Edit.Hide();
                            gbModConfiguration.Hide();
                            pnlKeyPadSite.Top = lblModName.Bottom + 10;
                            // The keypad-site panel moves from its designer column to the label
                            // column at x 8.
                            pnlKeyPadSite.Left = lblModName.Left;

                            this.Height = lblModID.Height + lblModType.Height + lblModName.Height + 
                                pnlButton.Height + pnlKeyPadSite.Height + 75;
                            pnlButton.Top = pnlKeyPadSite.Bottom;
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_CKT_EXPANDER:
                    case DsConfig.eSbusDeviceType.DS_OUTPUT_CKT_EXPANDER:
                    // These types have no populate or save step of their own, so only name and ID
                    // are edited for them.
                    case DsConfig.eSbusDeviceType.DS_MODBUS_READER:
                        {
                            pnlPrinterSetting.Hide();
                            pnlVCMRM.Hide();
                            device7800Edit.Hide();
                            gbModConfiguration.Hide();
                            tvKeyPadSite.Hide();

                            // Only the name row is needed, so the buttons go just below it.
                            this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + 75;
                            pnlButton.Top = lblModName.Bottom + 10;
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_SMART_KEYPAD:
                        {
                            pnlPrinterSetting.Hide();
                            pnlVCMRM.Hide();
                            device7800Edit.Hide();
                            // Smart keypads show the wiring class group under its designer SLC
                            // caption.
                            gbModConfiguration.Top = lblModName.Bottom + 10;
                            tvKeyPadSite.Hide();

                            this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + gbModConfiguration.Height + 75;
                            pnlButton.Top = gbModConfiguration.Bottom;

                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_EXPANDER:
                    case DsConfig.eSbusDeviceType.DS_OUTPUT_EXPANDER:
                        {
                            pnlPrinterSetting.Hide();
                            pnlVCMRM.Hide();
                            device7800Edit.Hide();
                            tvKeyPadSite.Hide();

                            // The same wiring radios are reused here under the SKSS_SBUSWIRING
                            // caption instead of the SLC one.
                            gbSLCWiring.Text = clsLang.strGetValue(clsLang.SKSS_SBUSWIRING);
                            gbModConfiguration.Top = lblModName.Bottom + 10;

                            this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + gbModConfiguration.Height + 75;
                            pnlButton.Top = gbModConfiguration.Bottom;
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_7800:
                    case DsConfig.eSbusDeviceType.DS_7800EX:
                    case DsConfig.eSbusDeviceType.DS_PGX_7800_8_MODULE:
                    case DsConfig.eSbusDeviceType.DS_PGX_7800_EX_MODULE:
                        {
                            pnlPrinterSetting.Hide();
                            device7800Edit.Hide();
                            gbModConfiguration.Hide();
                            tvKeyPadSite.Hide();
                            // The voice panel goes below the name row, and the range of each gain
                            // box is then replaced with the gain constants.
                            pnlVCMRM.Top = lblModName.Bottom + 10;

                            this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlVCMRM.Height + 75;
                            pnlButton.Top = pnlVCMRM.Bottom;

                            // This runs after vPopulateControls has already set the values;
                            // NumericUpDown pulls Value into the new range if a new minimum or
                            // maximum excludes it.
                            nupMPhoneGain.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMinGain);
                            nupMPhoneGain.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMaxGain);
                            numericUpDownDMRGain.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMinGain);
                            numericUpDownToneGain.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMinGain);
                            numericUpDownDMRGain.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMaxGain);
                            numericUpDownToneGain.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMaxGain);
                            // The aux input box gets a new maximum only; its minimum stays at the
                            // designer's 1.
                            numericUpDownAuxInput.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.iMaxGain);

                            //The EX modules have no tone or message gain
                            if (sbusModuleType == DsConfig.eSbusDeviceType.DS_7800EX ||
                                sbusModuleType == DsConfig.eSbusDeviceType.DS_PGX_7800_EX_MODULE)
                            {
                                // Disabling keeps the boxes visible with whatever value they hold,
                                // and vSaveVoice78027803Device still writes those values back.
                                numericUpDownToneGain.Enabled = false;
                                numericUpDownDMRGain.Enabled = false;
                            }
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE_2:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE_4:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_8_MODULE:
                    case DsConfig.eSbusDeviceType.DS_AUDIO_EXPANDER:
                        // Camera and audio-expander types use the device7800Edit user control in
                        // place of the voice panel.
                        pnlPrinterSetting.Hide();
                        pnlVCMRM.Hide();
                        gbModConfiguration.Hide();
                        tvKeyPadSite.Hide();
                        device7800Edit.Top = lblModName.Bottom + 10;

                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + device7800Edit.Height + 75;
                        pnlButton.Top = device7800Edit.Bottom;
                        break;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// This method is to populate the controls
        /// </summary>
        private void vPopulateControls()
        {
            // Runs first and outside this try because it sets iTypeID_p from the row, which the
            // switch below needs; it catches its own exceptions.
            vPopulateModuleInfo();

            try
            {
                string sModuleType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID_p);
                DsConfig.eSbusDeviceType sbusModuleType = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), sModuleType, false);

                // Each case fills only the controls for its type; types without a case show just
                // the ID, name and type from vPopulateModuleInfo.
                switch (sbusModuleType)
                {
                    case DsConfig.eSbusDeviceType.DS_PRINTER:
                        {
                            // The lists are filled before the stored values are selected in them.
                            vFillDropDownItems();
                            vPopulatePrinterControls();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_GROUP:
                        {
                            vPopulateKeyPadControls();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_EXPANDER:
                    case DsConfig.eSbusDeviceType.DS_SMART_KEYPAD:
                    case DsConfig.eSbusDeviceType.DS_OUTPUT_EXPANDER:
                        {
                            vPopulateCktOpts();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_7800:
                    case DsConfig.eSbusDeviceType.DS_7800EX:
                    case DsConfig.eSbusDeviceType.DS_PGX_7800_8_MODULE:
                    case DsConfig.eSbusDeviceType.DS_PGX_7800_EX_MODULE:
                        {
                            vPopulateVoice78027803Device();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE_2:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE_4:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_8_MODULE:
                    case DsConfig.eSbusDeviceType.DS_AUDIO_EXPANDER:
                        // Passes the device rows, panel and copied dataset so the user control
                        // reads its own fields.
                        device7800Edit.Read7800DeviceFromTable(adrDevice_p, iSelPanelID_p, dsConfiguration_f);
                        break;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to populate module info
        /// </summary>
        private void vPopulateModuleInfo()
        {
            try
            {
                // The row is looked up by SKId in the copied dataset; if none matches, the fields
                // keep their defaults and later steps that index adrDevice_p[0] throw and are
                // logged.
                strQuery_p = "[SKId] = " + iSKID_p;
                adrDevice_p = dsConfiguration_f.Tables["deviceHeader"].Select(strQuery_p);
                if (adrDevice_p.Length > 0)
                {
                    // ToUInt16 throws for values outside 0 to 65535, which skips the rest of this
                    // block.
                    iTypeID_p = Convert.ToUInt16(adrDevice_p[0]["type"]);
                    // This original ID is later compared with the edited one to set
                    // bDeviceIDChanged_f and to skip the in-use check when unchanged.
                    iDeviceID_f = Convert.ToUInt16(adrDevice_p[0]["number"]);

                    //check if the module is an internal SBUS module.
                    bIsDevInternal_p = dsConfiguration_f.IsDeviceInternal(iDeviceID_f);

                    //If it is an internal module...Protege GX controller.
                    //Disable the module ID textbox.
                    if (bIsDevInternal_p == true)
                    {
                        // An internal module's ID cannot be edited here, and btnOK_Click skips
                        // bValidateModID for it.
                        tbModID.Enabled = false;
                    }

                    // k is 0, so edit mode asks for the type caption with index 0.
                    int k = 0;
                    tbModID.Text = iDeviceID_f.ToString();
                    tbModName.Text = adrDevice_p[0]["location"].ToString();

                    strModType_p = objdsConfigDefaults_p.Get_External_Module_Type_String(iTypeID_p, dsConfiguration_f.GetVersion(), k);
                    tbModType.Text = strModType_p;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to populate circuit settings
        /// </summary>
        private void vPopulateCktOpts()
        {
            try
            {
                // Both radios are set explicitly so a stored false selects Class B; e.g. classA
                // true checks A and unchecks B.
                rdbClassA.Checked = Convert.ToBoolean(adrDevice_p[0]["classA"]);
                rdbClassB.Checked = !Convert.ToBoolean(adrDevice_p[0]["classA"]);
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to populate printer controls
        /// </summary>
        private void vPopulatePrinterControls()
        {
            try
            {
                // Printer settings come from the CommExpander row with the same SKId.
                strQuery_p = "[SKId] = " + iSKID_p;
                adrComm_p = dsConfiguration_f.Tables["CommExpander"].Select(strQuery_p);
                if (adrComm_p.Length > 0)
                {
                    cbSuperviseParallelPort.Checked = Convert.ToBoolean(adrComm_p[0]["SuperviseParallelPort"]);
                    // Setting this raises cbEnableEventLogging_CheckedChanged, which enables the
                    // site tree when the stored value is true; otherwise the tree stays disabled
                    // as the designer left it.
                    cbEnableEventLogging.Checked = Convert.ToBoolean(adrComm_p[0]["EnableEventLogging"]);
                    // When false, the designer's default Parallel Port selection stays checked;
                    // when true, the radio group unchecks parallel.
                    rdbSerialPort.Checked = Convert.ToBoolean(adrComm_p[0]["SerialPrinterInUse"]);
                    cboBaudRate.SelectedValue = Convert.ToByte(adrComm_p[0]["baudRate"]);
                    cboDataBits.SelectedValue = Convert.ToByte(adrComm_p[0]["dataBits"]);
                    cboStopBits.SelectedValue = Convert.ToByte(adrComm_p[0]["stopBits"]);
                    cboParity.SelectedValue = Convert.ToByte(adrComm_p[0]["parity"]);
                }

                // The root node is always added, even when no CommExpander row exists and so no
                // site children follow.
                TreeNode node = new TreeNode("Network");
                node.Tag = "Network";
                treeViewPrinterSites.Nodes.Add(node);

                strQuery_p = "[SKId] = " + iSKID_p;
                try
                {
                    // The same query runs again into adrCommExpander_p; it is this array, not
                    // adrComm_p, that supplies the site flags below.
                    adrCommExpander_p = dsConfiguration_f.Tables["CommExpander"].Select(strQuery_p);
                    if (adrCommExpander_p.Length > 0)
                    {
                        TreeNode childNode;
                        DataView dvNetworkSites = dsConfiguration_f.Tables["NetworkSite"].DefaultView;
                        // Sorting the default view orders the children by site number; the sort
                        // stays on that table's DefaultView afterwards.
                        dvNetworkSites.Sort = "siteNumber ASC";
                        for (int i = 0; i < dvNetworkSites.Count; i++)
                        {
                            childNode = new TreeNode();
                            childNode.Text = dvNetworkSites[i]["name"].ToString();
                            childNode.Tag = dvNetworkSites[i]["siteNumber"];
                            // Each site's flag is the column named Site plus its number, e.g. site
                            // 3 reads Site3; children are checked before they join the tree, so
                            // treeViewPrinterSites_AfterCheck is not raised for them.
                            childNode.Checked = Convert.ToBoolean(adrCommExpander_p[0]["Site" + dvNetworkSites[i]["siteNumber"].ToString()]);
                            node.Nodes.Add(childNode);
                        }
                    }

                    // Expanding shows every site under the root at once.
                    treeViewPrinterSites.ExpandAll();
                }
                catch (Exception ex)
                {
                    //Log the Exception
                    clsLogger.LogMessageToFile(ex);
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to populate 7800 device properties
        /// </summary>
        private void vPopulateVoice78027803Device()
        {
            try
            {
                string sModuleType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID_p);
                DsConfig.eSbusDeviceType sbusModuleType = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), sModuleType, false);

                // VIP peripherals get fewer editable fields: the listed boxes and priority radios
                // are disabled, and only 0 or 1 switch expanders can be chosen.
                bool bisVIP = dsConfiguration_f.IsDeviceVipPeripheral(Convert.ToUInt16(sbusModuleType));
                
                // Items are appended on each call, so this relies on running once per form.
                comboBoxSwitchExpandersInstalled.Items.Add("0");
                comboBoxSwitchExpandersInstalled.Items.Add("1");
                
                if (bisVIP)
                {
                    numericUpDownAuxInput.Enabled = false;
                    numericUpDownDMRGain.Enabled = false;
                    numericUpDownToneGain.Enabled = false;
                    comboBoxMicrophoneType.Enabled = false;
                    comboBoxKeypads.Enabled = false;
                    textBoxLocName.Enabled = false;
                    
                    //disable these due to the fact that these fiels are not used by a VIP device                    
                    radioButtonLowPriority.Enabled = false;
                    radioButtonNormalPriority.Enabled = false;
                    radioButtonHighPriority.Enabled = false;
                }
                else
                {
                    // Non-VIP modules may also choose 2 switch expanders.
                    comboBoxSwitchExpandersInstalled.Items.Add("2");
                }
                // The microphone type is stored as the item index, so the order of these two items
                // must match the saved microphoneType values.
                comboBoxMicrophoneType.Items.Add("Shure");
                comboBoxMicrophoneType.Items.Add("Astatic");

                // Setting each radio in turn leaves the group with only the last one set true
                // checked; if all three flags are false, none is checked.
                radioButtonLowPriority.Checked = Convert.ToBoolean(adrDevice_p[0]["ecsPriorityLow"]);
                radioButtonNormalPriority.Checked = Convert.ToBoolean(adrDevice_p[0]["ecsPriorityMedium"]);
                radioButtonHighPriority.Checked = Convert.ToBoolean(adrDevice_p[0]["ecsPriorityHigh"]);
                // A stored value other than 0 or 1 throws here and skips the voice-row reading
                // below.
                comboBoxMicrophoneType.SelectedIndex = Convert.ToInt32(adrDevice_p[0]["microphoneType"]);

                strQuery_p = "[SKId] = " + iSKID_p;
                adrVoice_p = dsConfiguration_f.Tables["Voice780x"].Select(strQuery_p);
                // Gains and keypad come from the Voice780x row with the same SKId; without one,
                // those controls keep their defaults.
                if (adrVoice_p.Length > 0)
                {
                    // At this point the boxes still have the designer range of 1 to 10, because
                    // vCustomizeEditForm applies the constant range later; a stored value outside
                    // 1 to 10 throws here.
                    nupMPhoneGain.Value = Convert.ToDecimal(adrVoice_p[0]["vMicGain"]);
                    // EX types skip the message and tone gains, leaving those boxes at 1.
                    if (sbusModuleType == DsConfig.eSbusDeviceType.DS_7800 || sbusModuleType == DsConfig.eSbusDeviceType.DS_PGX_7800_8_MODULE)
                    {
                        numericUpDownDMRGain.Value = Convert.ToDecimal(adrVoice_p[0]["bDMRGain"]);
                        numericUpDownToneGain.Value = Convert.ToDecimal(adrVoice_p[0]["bToneGain"]);
                    }

                    numericUpDownAuxInput.Value = Convert.ToDecimal(adrVoice_p[0]["bAuxInputGain"]);
                    textBoxLocName.Text = Convert.ToString(adrVoice_p[0]["locName"]);
                    // Binds the keypad list before its value is chosen.
                    SetupKeypads();

                    // The stored keypad number is selected only if a row with that Number exists,
                    // e.g. 5 is selected only when the list holds keypad 5.
                    int iKeyPadNo = Convert.ToInt16(adrVoice_p[0]["bAssociatedKeypad"]);
                    DataTable dtKeypads = (DataTable)comboBoxKeypads.DataSource;
                    for (int i = 0; i < dtKeypads.Rows.Count; i++)
                    {
                        DataRow keypad = dtKeypads.Rows[i];
                        if(iKeyPadNo == Convert.ToByte(keypad["Number"]))
                        {
                            comboBoxKeypads.SelectedValue = adrVoice_p[0]["bAssociatedKeypad"];
                            break;
                        }
                    }
                    // Matches the stored count's text against the items 0, 1 and, for non-VIP, 2.
                    comboBoxSwitchExpandersInstalled.SelectedItem = adrVoice_p[0]["switchExpandersInstalled"].ToString();
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }  

        /// <summary>
        /// Set up keypad controls
        /// </summary>
        private void SetupKeypads()
        {
            // DataSource is set before the member names; the rows come from GetKeypads for this
            // panel and module, and vPopulateVoice78027803Device casts the source back to a
            // DataTable.
            comboBoxKeypads.DataSource = dsConfiguration_f.GetKeypads(iSelPanelID_p, iSKID_p);
            // Shows each keypad's Location and binds SelectedValue to its Number.
            comboBoxKeypads.DisplayMember = "Location";
            comboBoxKeypads.ValueMember = "Number";
        }

        /// <summary>
        /// This method is to populate keypad controls 
        /// </summary>
        private void vPopulateKeyPadControls()
        {
            // The Network root always exists, so vSaveKeyPadControls can index Nodes[0].
            TreeNode node = new TreeNode("Network");
            node.Tag = "Network";
            tvKeyPadSite.Nodes.Add(node);

            TreeNode childNode;
            // Set once any shown site is unchecked; the root is checked only if none is.
            bool bIndividualClick = false;

            strQuery_p = "[SKId] = " + iSKID_p;
            try
            {
                adrKeyPadSite_p = dsConfiguration_f.Tables["KeypadSite"].Select(strQuery_p);
                
                if (adrKeyPadSite_p.Length > 0)
                {
                    DataView dvNetworkSites = dsConfiguration_f.Tables["NetworkSite"].DefaultView;
                    dvNetworkSites.Sort = "siteNumber ASC";
                    for (int i = 0; i < dvNetworkSites.Count; i++)
                    {
                        int iNumSites = 0;
                        // Sites with no panels get no node, so their Site column is left as stored
                        // on save.
                        iNumSites =
                            dsConfiguration_f.GetNumberOfPanelsInSite(System.Convert.ToInt32(dvNetworkSites[i]["siteNumber"]));

                        if (iNumSites != 0)
                        {
                            childNode = new TreeNode();
                            childNode.Text = dvNetworkSites[i]["name"].ToString();
                            childNode.Tag = dvNetworkSites[i]["siteNumber"];
                            // e.g. site 2 reads the Site2 column; nodes are checked before joining
                            // the tree, so the check events do not fire for them.
                            childNode.Checked = Convert.ToBoolean(adrKeyPadSite_p[0]["Site" + dvNetworkSites[i]["siteNumber"].ToString()]);
                            if (childNode.Checked == false)
                            {
                                bIndividualClick = true;
                            }
                            node.Nodes.Add(childNode);
                        }
                    }
                }

                if (bIndividualClick == false)
                {
                    // With no unchecked site, including the case of no sites, the root is checked;
                    // this raises tvKeyPadSite_BeforeCheck, which may cancel it, and then
                    // tvKeyPadSite_AfterCheck, which checks every child.
                    node.Checked = true;
                }

                tvKeyPadSite.ExpandAll();
            }
            catch (Exception ex)
            {
                //Log the Exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// The OnClick event of the Cancel Button
        /// </summary>
        /// <param name="sender">Contains ref to the object that raised this event</param>
        /// <param name="e">Arguments specific to this event</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel carries DialogResult.Cancel and is the form's CancelButton; edits made so
            // far exist only in the copied dataset.
            this.Close();
        }
        /// <summary>
        /// Save button Event Handler
        /// </summary>
        /// <param name="sender">Contains ref to the object that raised this event</param>
        /// <param name="e">Arguments specific to this event</param>
        private void btnOK_Click(object sender, EventArgs e)
        {                      
            try
            {
                // btnOK carries DialogResult.OK, so the form closes with OK unless a branch sets
                // DialogResult to None.
                if (bIsAdd_p)
                {
                    // bValidateModID shows its own error beside the box.
                    if (bValidateModID() == false)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                    // The checked ID is handed back through iDeviceID_f for the caller.
                    iDeviceID_f = byte.Parse(tbModID.Text);

                    // An empty quantity gets the range message, with %s replaced by the minimum
                    // and %d by the maximum module ID.
                    if(tbNoOfMod.Text.Length == 0)
                    {
                        string strErrMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                        strErrMessage = strErrMessage.Replace("%s", (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMinModID)).ToString());
                        strErrMessage = strErrMessage.Replace("%d", (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID)).ToString());
                        epModID.SetError(tbNoOfMod, strErrMessage);
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }

                    // A quantity below iMinModID or above iMaxModID is refused with the same
                    // message.
                    if (ushort.Parse(tbNoOfMod.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMinModID) ||
                        ushort.Parse(tbNoOfMod.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID))
                    {
                        string strErrMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                        strErrMessage = strErrMessage.Replace("%s", (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMinModID)).ToString());
                        strErrMessage = strErrMessage.Replace("%d", (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID)).ToString());
                        epModID.SetError(tbNoOfMod, strErrMessage);
                        this.DialogResult = System.Windows.Forms.DialogResult.None;
                        return;
                    }
                    // The quantity is handed back through iNoOfMod_f; nothing is written to the
                    // dataset in add mode.
                    iNoOfMod_f = ushort.Parse(tbNoOfMod.Text);                
                }
                else if (!bIsAdd_p)
                {
                    //if the internal module is a Protege GX controller
                    //Don't check for module Id existing in the config data.
                    if (bIsDevInternal_p == false)
                    {
	                    // External modules must pass the ID checks before any row is written; a
	                    // failure keeps the form open.
	                    if (bValidateModID() == false)
	                    {
	                        this.DialogResult = System.Windows.Forms.DialogResult.None;
	                    }
	                    else
	                    {
	                        vSaveEditInfo();
	                    }
                    }
                    else
                    {
                        // Internal modules skip validation because their ID box is disabled.
                        vSaveEditInfo();
                    }
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        
        /// <summary>
        /// This method is used for the checking part of the auto check
        /// </summary>
        /// <param name="sender">Contains ref to the object that raised this event</param>
        /// <param name="e">Arguments specific to this event</param>
        private void tvKeyPadSite_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only the root cascades: checking or unchecking it sets every site child the same,
            // and each child change raises tvKeyPadSite_BeforeCheck, which can cancel it.
            if (e.Node.Level == 0)
            {
                foreach (TreeNode tn in e.Node.Nodes)
                {
                    tn.Checked = e.Node.Checked;
                }
            }
        }
        /// <summary>
        /// This method is to save the module information
        /// </summary>
        private void vSaveModuleInfo()
        {
            try
            {
                // Writes into the deviceHeader row loaded by vPopulateModuleInfo.
                adrDevice_p[0]["location"] = tbModName.Text;
                adrDevice_p[0]["number"] = (ushort)System.Convert.ToUInt16(tbModID.Text);

                // This method only sets the flag to true: original 5 edited to 7 sets it, while 5
                // left as 5 leaves it as it was.
                if (iDeviceID_f != System.Convert.ToInt32(tbModID.Text))
                {
                    bDeviceIDChanged_f = true;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to save the circuit options
        /// </summary>
        private void vSaveCktOpts()
        {
            try
            {
                // Only classA is stored; Class B is its false value.
                adrDevice_p[0]["classA"] = rdbClassA.Checked;
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This method is to save printer controls
        /// </summary>
        private void vSavePrinterControls()
        {
            try
            {
                // All printer settings go back into the CommExpander row read in
                // vPopulatePrinterControls.
                adrComm_p[0]["SuperviseParallelPort"] = cbSuperviseParallelPort.Checked;
                adrComm_p[0]["EnableEventLogging"] = cbEnableEventLogging.Checked;
                adrComm_p[0]["SerialPrinterInUse"] = rdbSerialPort.Checked;
                adrComm_p[0]["baudRate"] = Convert.ToByte(cboBaudRate.SelectedValue);
                adrComm_p[0]["dataBits"] = Convert.ToByte(cboDataBits.SelectedValue);
                adrComm_p[0]["stopBits"] = Convert.ToByte(cboStopBits.SelectedValue);
                adrComm_p[0]["parity"] = Convert.ToByte(cboParity.SelectedValue);

                string strColumnString = string.Empty;
                // Each child's Tag holds its site number, so site 3 writes column Site3; the root
                // itself is not stored.
                foreach (TreeNode tnSite in treeViewPrinterSites.Nodes[0].Nodes)
                {
                    strColumnString = "Site" + tnSite.Tag.ToString();
                    adrComm_p[0][strColumnString] = tnSite.Checked;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
            // Outside the try, so it runs even after a failed write; AcceptChanges marks the rows
            // unchanged, so RejectChanges can no longer undo these edits in this dataset.
            dsConfiguration_f.Tables["CommExpander"].AcceptChanges();
        }

        /// <summary>
        /// This method is to save 770X device properties
        /// </summary>
        private void vSaveVoice78027803Device()
        {
            try
            {
                // Message and tone gains are written for every voice type, including the EX types
                // where those boxes are disabled.
                adrVoice_p[0]["vMicGain"] = nupMPhoneGain.Value;
                adrVoice_p[0]["bDMRGain"] = numericUpDownDMRGain.Value;
                adrVoice_p[0]["bToneGain"] = numericUpDownToneGain.Value;
                adrVoice_p[0]["locName"] = textBoxLocName.Text;
                adrVoice_p[0]["bAuxInputGain"] = numericUpDownAuxInput.Value;
                adrVoice_p[0]["bAssociatedKeypad"] = comboBoxKeypads.SelectedValue;
                // The chosen item's text becomes a byte; with nothing selected SelectedItem is
                // null, the call throws, and the device-row writes below are skipped.
                adrVoice_p[0]["switchExpandersInstalled"] = Convert.ToByte(comboBoxSwitchExpandersInstalled.SelectedItem.ToString());

                adrDevice_p[0]["ecsPriorityLow"] = radioButtonLowPriority.Checked;
                adrDevice_p[0]["ecsPriorityMedium"] = radioButtonNormalPriority.Checked;
                adrDevice_p[0]["ecsPriorityHigh"] = radioButtonHighPriority.Checked; 
                // Stored as the index into the two microphone items.
                adrDevice_p[0]["microphoneType"] = comboBoxMicrophoneType.SelectedIndex;
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
            // AcceptChanges here covers Voice780x only; deviceHeader is accepted by vSaveEditInfo.
            dsConfiguration_f.Tables["Voice780x"].AcceptChanges();
        }

        /// <summary>
        /// This method is to save keypad controls
        /// </summary>
        private void vSaveKeyPadControls()
        {
            string strColumnString = string.Empty;
            try
            {
                // Only shown sites, those with panels, are written.
                foreach (TreeNode tnSite in tvKeyPadSite.Nodes[0].Nodes)
                {
                    strColumnString = "Site" + tnSite.Tag.ToString();
                    adrKeyPadSite_p[0][strColumnString] = tnSite.Checked;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
            dsConfiguration_f.Tables["KeypadSite"].AcceptChanges();
        }

        /// <summary>
        /// This method is to save module properities
        /// </summary>
        private void vSaveEditInfo()
        {
            // Name and ID are written first for every type, then the type-specific columns.
            vSaveModuleInfo();

            try
            {
                string sModuleType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID_p);
                DsConfig.eSbusDeviceType sbusModuleType = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), sModuleType, false);

                switch (sbusModuleType)
                {
                    case DsConfig.eSbusDeviceType.DS_PRINTER:
                        {
                            vSavePrinterControls();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_GROUP:
                        {
                            vSaveKeyPadControls();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_INPUT_EXPANDER:
                    case DsConfig.eSbusDeviceType.DS_SMART_KEYPAD:
                    case DsConfig.eSbusDeviceType.DS_OUTPUT_EXPANDER:
                        {
                            vSaveCktOpts();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_7800:
                    case DsConfig.eSbusDeviceType.DS_7800EX:
                    case DsConfig.eSbusDeviceType.DS_PGX_7800_8_MODULE:
                    case DsConfig.eSbusDeviceType.DS_PGX_7800_EX_MODULE:
                        {
                            vSaveVoice78027803Device();
                            break;
                        }
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE_2:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_MODULE_4:
                    case DsConfig.eSbusDeviceType.DS_PGX_CAM_8_MODULE:
                    case DsConfig.eSbusDeviceType.DS_AUDIO_EXPANDER:
                        // The user control writes its own columns and may update
                        // bDeviceIDChanged_f through the ref parameter.
                        device7800Edit.SaveVoice7800Device(adrDevice_p, ref bDeviceIDChanged_f, iSKID_p, dsConfiguration_f);
                        break;
                }
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
            // Accepting deviceHeader last commits name, ID and the type-specific device columns
            // together.
            dsConfiguration_f.Tables["deviceHeader"].AcceptChanges();
        }
        /// <summary>
        /// This method is to validate module id
        /// </summary>
        /// <returns></returns>
        private bool bValidateModID()
        {        
                // Clears earlier errors so only this run's messages show.
                epModID.Clear();
            
                bool m_bID_Valid_r = true;

                try
                {
                    // Checks run in order: empty, out of range, then in use; an unchanged ID skips
                    // the in-use check so a module keeps its own number.
                    if (tbModID.Text.Length == 0)
                    {

                        epModID.SetError(tbModID, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                        m_bID_Valid_r = false;
                    }
                    else if (ushort.Parse(tbModID.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMinModID) ||
                        ushort.Parse(tbModID.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID))
                    {
                        // The range message is shown on both the ID and quantity boxes.
                        string strErrMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                        strErrMessage = strErrMessage.Replace("%s", (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMinModID)).ToString());
                        strErrMessage = strErrMessage.Replace("%d", (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID)).ToString());
                        epModID.SetError(tbNoOfMod, strErrMessage);
                        epModID.SetError(tbModID, strErrMessage);
                        m_bID_Valid_r = false;
                    }
                    else if (Convert.ToUInt16(this.tbModID.Text) != this.iDeviceID_f)
                    {
                        //check whether the new module id is already in use
	                    if (bCheckIfModuleIDExists((ushort)Convert.ToUInt16(this.tbModID.Text)))
	                    {
	                        // Shown when another module on the selected panel already has this
	                        // number.
	                        epModID.SetError(tbModID, clsLang.strGetValue(clsLang.SKSS_MODIDINUSE));
	                        m_bID_Valid_r = false;
	                    }
                    }
                }
                catch (Exception ex)
                {
                    //Log the exception
                    clsLogger.LogMessageToFile(ex);
                    // Text that cannot be parsed, such as a number above 65535, lands here and is
                    // reported as an invalid number.
                    epModID.SetError(tbModID, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                    m_bID_Valid_r = false;
                }
                return m_bID_Valid_r;
            }
        /// <summary>
        /// This method is to check if module id exists
        /// </summary>
        /// <param name="_iModID"></param>
        /// <returns></returns>
        private bool bCheckIfModuleIDExists(int _iModID)
       {
                // Returns true only if a device with this number sits on the selected panel;
                // devices with the same number on other panels do not count.
                bool bExist = false;
                DataRow[] adrRows = new DataRow[1];
                try
                {
                    // First pass: every deviceHeader row with this number, whatever its panel.
                    strQuery_p = "[number] = " + _iModID;
                    adrRows = dsConfiguration_f.Tables["deviceHeader"].Select(strQuery_p);

                    if (adrRows.Length > 0)
                    {
						// Builds an IN list of their SKIds, e.g. SKIds 12 and 40 on panel 3 give
						// [SKId] IN ( 12,40) AND [fhdrPid] = 3.
						strQuery_p = "[SKId] IN ( ";

		                int j=0;
						for (int i = 0; i < adrRows.Length ; i++)
						{
							j++;
							strQuery_p = strQuery_p + Convert.ToInt32(adrRows[i]["SKId"]);
							// j equals i + 1, so a comma follows every SKId but the last.
							if(j != adrRows.Length )
								strQuery_p = strQuery_p + ",";
						}

						strQuery_p = strQuery_p + ") AND [fhdrPid] = " + iSelPanelID_p;

						// The second pass keeps only flashHeader rows for those SKIds whose
						// fhdrPid is the selected panel.
						adrRows = dsConfiguration_f.Tables["flashHeader"].Select(strQuery_p);

						if (adrRows.Length > 0)
						{
							bExist = true;
						}
						else
						{
							bExist = false;
						}
                    }
                    else
                    {
                        bExist = false;
                    }
                }               
                catch (Exception ex)
                {
                    //Log the exception
                    clsLogger.LogMessageToFile(ex);
                }
                // An exception leaves bExist false, so the ID is treated as free.
                return bExist;
          }

        /// <summary>
        /// This method is to initialize the controls
        /// </summary>
        private void vInitControls()
        {
                try
                {
                    // MaxLength is the digit count of the maximum ID, so a three-digit maximum
                    // allows three characters in each box.
                    tbModID.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID).ToString().Length;
                    tbNoOfMod.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModID).ToString().Length;
                    // The name box is limited to the location-name length constant.
                    tbModName.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.iMaxModLocNameLen);
                }
                catch (Exception ex)
                {
                    //Log the exception
                    clsLogger.LogMessageToFile(ex);
                }
            }

        /// <summary>
        /// This method is to check if the numeric value is passed into the module id text box
        /// </summary>
        private void tbModID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by tbModID and tbNoOfMod: characters for which char.IsNumber is false are
            // dropped except backspace; IsNumber also accepts non-ASCII numerals, which later
            // parsing rejects as invalid.
            if (char.IsNumber(e.KeyChar) == false)
            {
                if (e.KeyChar == '\b')
                {
                    return;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Onload event of this form
        /// </summary>
        private void frmEditModule_Load(object sender, EventArgs e)
        {
            // Load is raised once, before the form is first shown, so the length limits are set
            // then rather than in the constructors.
            vInitControls();
        }

        /// <summary>
        /// The OnCheckedChanged event of the cbEnableEventLogging check box
        /// Based on the checkbox the network treeview should be enabled or not
        /// </summary>
        private void cbEnableEventLogging_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Site selection is editable only while event logging is on.
                treeViewPrinterSites.Enabled = cbEnableEventLogging.Checked;
            }
            catch (Exception ex)
            {
                //Log the exception
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same cascade as tvKeyPadSite_AfterCheck: checking or unchecking the Network root sets
        /// every site child to match.
        /// </summary>
        private void treeViewPrinterSites_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (e.Node.Level == 0)
            {
                foreach (TreeNode tn in e.Node.Nodes)
                {
                    tn.Checked = e.Node.Checked;
                }
            }
        }

        /// <summary>
        /// This method checks the keypad which is being checked is already
        /// associated to the other device on the panel
        /// </summary>
        private void tvKeyPadSite_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Uses this module's number, not the clicked node, so the outcome is the same for
            // every node and for both checking and unchecking.
            DataRow[] adrRows = dsConfiguration_f.Tables["deviceHeader"].Select("SKId = " + iSKID_p);
            if (adrRows.Length > 0)
            {
                int iNodeID = Convert.ToInt32(adrRows[0]["number"]);
                int iSKIDAssociated = 0;
                //Check to see if the keypad which is being checked is associated to a device
                DataRow[] adrMatches = dsConfiguration_f.Tables["Voice780x"].Select("bAssociatedKeypad = " + iNodeID);
                // Only the first Voice780x row whose associated keypad equals this number is
                // considered.
                if(adrMatches.Length > 0)
                {
                    int iSKId = Convert.ToInt32(adrMatches[0]["SKId"]);
                    DataRow[] adrPanelCheck = dsConfiguration_f.Tables["flashHeader"].Select("SKId = " + iSKId);
                    if(adrPanelCheck.Length > 0)
                    {
                        // If the matching module has no flashHeader row, iSKIDAssociated stays 0
                        // and the check is cancelled only when the selected panel ID is 0.
                        iSKIDAssociated = Convert.ToUInt16(adrPanelCheck[0]["fhdrPid"]);
                    }

                    //If it is associated to a module already, check to see if they are on the same panel
                    if(iSKIDAssociated == iSelPanelID_p)
                    {
                        adrRows = dsConfiguration_f.Tables["deviceHeader"].Select("SKId = " + adrMatches[0]["SKId"]);
                        int iDeviceId = Convert.ToInt32(adrRows[0]["number"]);

                        //Tell user to remove the association before checking this one
                        MessageBox.Show("This device is associated to module " + iDeviceId + ". To change this remove the association by editing module " + iDeviceId + ".", "Edit Module",
                            System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);                        
                        // Cancelling leaves the node as it was; this also applies to the root
                        // check made in vPopulateKeyPadControls.
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion
    }
}
