/*
 * Edits one module row in a private copy of a configuration dataset, or collects a starting module
 * ID and a quantity when modules are being added. The caller builds the form with the two-dataset
 * constructor, then calls AddModule or EditModule before showing it. EditModule loads the
 * deviceHeader row for the given SKId, then loads the rows of the type-specific table into the
 * shared row arrays, and then shows only the panels that type uses and resizes the form around
 * them. On OK, the add path only validates and stores the ID and quantity in public fields. The
 * edit path writes the control values back into the same rows and calls AcceptChanges on each
 * table it touched. The caller reads the results from dsConfiguration, iDeviceID, iNoOfMod and
 * bDeviceIDChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;
using System.Reflection;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frmEditModule : Form
    {
        /// <summary>
        /// SKId of the module being edited, set only by EditModule; every row lookup uses it in a
        /// "[SKId] = n" filter, across deviceHeader, CommExpander, Voice780x, KeypadSite and Point.
        /// </summary>
        private int iSKID;
        /// <summary>
        /// Module type code, set directly by AddModule or read from the deviceHeader "type" column;
        /// the three switches turn it into an eSbusDeviceType by name.
        /// </summary>
        private int iTypeID;
        /// <summary>
        /// Panel ID used by CheckIfModuleIDExists to restrict the duplicate search to flashHeader
        /// rows whose fhdrPid matches.
        /// </summary>
        private int iSelPanelID;
        /// <summary>
        /// Scratch filter string shared by several methods; each one overwrites it before calling
        /// Select, so its old value never carries over.
        /// </summary>
        private string strQuery;
        /// <summary>
        /// Holds the module number as it was before editing; ValidateModID and SaveModuleInfo
        /// compare the typed ID against it.
        /// </summary>
        private int _iDeviceID;
        /// <summary>
        /// Quantity of modules to add; it starts at cuADD_MODULES_MIN in AddModule and is replaced
        /// by the typed value only when OK passes validation.
        /// </summary>
        public int iNoOfMod;
        /// <summary>
        /// Raised when the saved number differs from the loaded one, and on every VCM7800 save
        /// regardless of the number.
        /// </summary>
        public bool bDeviceIDChanged;
        private string strModType;
        /// <summary>
        /// Chooses between the add and edit branches in btnOK_Click.
        /// </summary>
        private bool bIsAdd;
        /// <summary>
        /// Set from IsDeviceInternal in PopulateModuleInfo; when true the ID box is disabled and
        /// the edit path skips ID validation.
        /// </summary>
        private bool bIsDevInternal;
        /// <summary>
        /// Supplies the combo contents and the module type text; it is assigned only by the
        /// two-argument constructor.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults;
        /// <summary>
        /// The form's own copy of the caller's dataset; every save writes here, so the caller must
        /// read this field to see any edits.
        /// </summary>
        public DsConfig dsConfiguration;

        /// <summary>
        /// In add mode the caller sets this before AddModule to prefill the ID box; in edit mode
        /// PopulateModuleInfo overwrites it from the row.
        /// </summary>
        public int iDeviceID { get { return _iDeviceID; } set { _iDeviceID = value; } }
        /// <summary>
        /// These row arrays start empty so the Length checks in the Populate methods work before
        /// any Select. The Save methods index [0] directly, so if a Select found nothing, a save
        /// throws and the surrounding catch logs it.
        /// </summary>
        private DataRow[] drDevice = new DataRow[0];
        private DataRow[] drComm = new DataRow[0];
        private DataRow[] drVoice = new DataRow[0];
        private DataRow[] drKeyPadSite = new DataRow[0];


        #region Constructor
        //Constructor for frmEditModule
        public frmEditModule()
        {
            // The parameterless constructor leaves objdsConfigDefaults and dsConfiguration
            // unassigned, so AddModule and EditModule can only log errors when they run after it.
            InitializeComponent();
            vSetFieldValidations();                 //To validate the Module Name entered
        }

        /// <summary>
        /// Overloaded constructor passes dsConfigDefaults object from the parent form
        /// </summary>
        /// <parameter name ="objdsConfigDef">dsConfigDefaults object</parameter>
        /// <parameter name ="dsConfig">dsConfig object</parameter>
        public frmEditModule(dsConfigDefaults objdsConfigDef,DsConfig dsConfig)
        {
            // Any exception here is logged and swallowed, so the form is still built and may be
            // left without a dataset copy.
            try
            {
                #region Editted to 2.12.01

                //Load frmEditModule Form
                InitializeComponent();

                //To validate the Module Name entered
                vSetFieldValidations();

                //Copy the dsConfigDefaults to be used for combo fill
                objdsConfigDefaults = objdsConfigDef;

                //Create dsConfiguration object
                dsConfiguration = new DsConfig();

                //dsConfiguration object passed from the parent form. So create a copy(clone)
                dsConfiguration = (DsConfig)dsConfig.Copy();
            }
            catch (Exception err)
            {
                // Only logs, so a caller cannot tell that construction partly failed.
                clsLogger.LogMessageToFile(err);
            }
            #endregion
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// To validate the controls on the form --
        /// Module name must be validated for valid alhpa characters
        /// </summary>
        private void vSetFieldValidations()
        {
            try
            {
                // Each constructor calls this exactly once, so the name validator is attached to
                // tbModName once per form instance.
                tbModName.KeyPress += new KeyPressEventHandler(SyreLix.Shared.clsValidations.ValidateNameFields);
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }
       
        /// <summary>
        /// Fill the comboboxes in the form --
        /// Data from dsConfigDefaults object
        /// </summary>
        private void Fill_Combo_Dropdown()
        {
            try
            {
                #region Changed to 2.12.01
                // This must run before PopulatePrinterControls, so that the SelectedValue
                // assignments there have filled combo items to match.
                objdsConfigDefaults.Fill_Baud_Rate(cboBaudRate);
                objdsConfigDefaults.Fill_Data_Bits(cboDataBits);
                objdsConfigDefaults.Fill_Stop_Bits(cboStopBits);
                objdsConfigDefaults.Fill_Parity(cboParity);
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        #endregion Private Functions

        #region Public Functions

        /// <summary>
        /// Method to add to the structure of the form --
        /// To display the created device ID and form caption
        /// </summary>
        /// <param name="iTypeId">Type ID of the module</param>
        public void AddModule(int iTypeId)
        {
            try
            {
                #region Changed to 2.12.01
                bIsAdd = true;
                iTypeID = iTypeId;
                // The quantity box starts at the configured minimum number of modules to add.
                iNoOfMod = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuADD_MODULES_MIN);
                // CustomizeAddForm copies iDeviceID into the ID box, so the caller should set
                // iDeviceID before calling this method.
                CustomizeAddForm();
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Method to edit the structure of the form
        /// </summary>
        /// <param name="iSKId">SKId of the module</param>
        /// <param name="iSelPanelId">Currently selected panel ID</param>
        public void EditModule(int iSKId, int iSelPanelId)
        {
            try
            {
                #region Changed to 2.12.01
                // Clears the add flag so that OK takes the edit path, which validates, saves and
                // accepts changes.
                bIsAdd = false;

                //Store the current SKID
                iSKID = iSKId;
                // The order below matters: PopulateControls reads the real type into iTypeID, and
                // CustomizeEditForm switches on that type to pick its panels.
                iSelPanelID = iSelPanelId;

                //Populate Device data
                PopulateControls();

                //Customize the Edit form
                CustomizeEditForm();

                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Customize the add form
        /// </summary>
        private void CustomizeAddForm()
        {
            try
            {
                //Show Controls relevant to Add
                lblNoOfMod.Visible = true; tbNoOfMod.Visible = true;

                //Hide all Controls
                lblModName.Hide(); tbModName.Hide();
                // In add mode only the ID, type and quantity rows stay on screen.
                pnlPrinterSetting.Hide(); pnlVCMRM.Hide();
                pnlKeyPadSite.Hide(); pnlWattAmplifier.Hide();
                gbModConfiguration.Hide();

                //Adjust height
                pnlButton.Top = lblNoOfMod.Bottom + 10;
                // With the designer sizes this is 21 + 18 + 21 + 40 + 80 = 180 pixels of form
                // height. The line above puts the buttons at 60 + 21 + 10 = 91.
                this.Height = lblModID.Height + lblModType.Height + lblNoOfMod.Height + pnlButton.Height + 80;

                //Fill Module Type
                strModType = objdsConfigDefaults.Get_External_Module_Type_String((object)iTypeID);                
                // The type text is looked up from the type code passed to AddModule, because no
                // row has been read in add mode.
                tbModType.Text = strModType;
                tbModID.Text = iDeviceID.ToString();
                // Shows the starting quantity; btnOK_Click reads it back and checks its range.
                tbNoOfMod.Text = iNoOfMod.ToString();  
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Customize the edit form
        /// </summary>
        private void CustomizeEditForm()
        {
            // This sits outside the try so the quantity box is hidden even if the type lookup
            // below fails; its label is already invisible in the designer.
            tbNoOfMod.Visible = false;
            try
            {
                #region Changed to 2.12.01
                // GetName returns null for a code the enum does not define, and Enum.Parse then
                // throws. The catch logs this, and the form keeps its designer layout with every
                // panel visible.
                string strDeviceType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID);
                DsConfig.eSbusDeviceType eDevicetype = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), strDeviceType);
                switch (eDevicetype)
                {
                    // Keypad-site module: only the site tree is shown. Its panel moves to 60 + 19
                    // + 10 = 89, and the form becomes 21 + 18 + 19 + 40 + 231 + 80 = 409 high.
                    case DsConfig.eSbusDeviceType.ADC_SIMC:
                        pnlPrinterSetting.Hide(); pnlVCMRM.Hide();
                        pnlWattAmplifier.Hide(); gbModConfiguration.Hide();
                        pnlKeyPadSite.Top = lblModName.Bottom + 10;
                        pnlKeyPadSite.Left = lblModName.Left;

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlKeyPadSite.Height + 80;
                        pnlButton.Top = pnlKeyPadSite.Bottom;

                        break;
                    // These types edit only the ID and the name. The tree is hidden but its panel
                    // is not, and the form becomes 21 + 18 + 19 + 40 + 80 = 178 high.
                    case DsConfig.eSbusDeviceType.CHV12:
                    case DsConfig.eSbusDeviceType.CHV12L:
                    case DsConfig.eSbusDeviceType.EXP_SIMC:

                        pnlPrinterSetting.Hide(); pnlVCMRM.Hide();
                        pnlWattAmplifier.Hide(); gbModConfiguration.Hide();
                        tvKeyPadSite.Hide();

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height  + 80;
                        pnlButton.Top = lblModName.Bottom + 10;
                        break;	
                    // Shows only the wiring group under its designer caption, "SLC Wiring", placed
                    // just under the name row. The form becomes 21 + 18 + 19 + 40 + 94 + 80 = 272
                    // high.
                    case DsConfig.eSbusDeviceType.EPA2020S_CIRCT:


                        pnlPrinterSetting.Hide(); pnlVCMRM.Hide();
                        pnlWattAmplifier.Hide();
                        gbModConfiguration.Top = lblModName.Bottom + 10;
                        tvKeyPadSite.Hide();

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + gbModConfiguration.Height + 80;
                        pnlButton.Top = gbModConfiguration.Bottom;
                        break;
                    // These types use the same wiring group, but its caption is changed to "SBUS
                    // Wiring" before the group is moved.
                    case DsConfig.eSbusDeviceType.EPA300S:
                    case DsConfig.eSbusDeviceType.EPA6200:

                        pnlPrinterSetting.Hide(); pnlVCMRM.Hide();
                        pnlWattAmplifier.Hide();
                        tvKeyPadSite.Hide();
                        gbSLCWiring.Text = "SBUS Wiring";

                        gbModConfiguration.Top = lblModName.Bottom + 10;

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + gbModConfiguration.Height + 80;
                        pnlButton.Top = gbModConfiguration.Bottom;

                        break;

                    // The printer case adds a 90-pixel margin instead of 80, giving 21 + 18 + 19 +
                    // 40 + 259 + 90 = 447. It also shifts the button panel 25 pixels to the left.
                    case DsConfig.eSbusDeviceType.PRN16PRT:

                        gbModConfiguration.Hide(); pnlVCMRM.Hide();
                        pnlWattAmplifier.Hide(); tvKeyPadSite.Hide();
                         
                        //Set positions
                        pnlPrinterSetting.Top = lblModName.Bottom + 10;

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlPrinterSetting.Height + 90;
                        pnlButton.Top = pnlPrinterSetting.Bottom;
                        pnlButton.Left -= 25;

                        break;

                    // Shows the microphone-gain panel. The designer limits of 1 to 10 are replaced
                    // here by the configured gain limits.
                    case DsConfig.eSbusDeviceType.SBUSMC_EXPANDER:
                    case DsConfig.eSbusDeviceType.PHONESELECT_EXPANDER:

                        pnlPrinterSetting.Hide(); pnlWattAmplifier.Hide();
                        gbModConfiguration.Hide(); tvKeyPadSite.Hide();
                        
                        //Set position
                        pnlVCMRM.Top = lblModName.Bottom + 10;

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlVCMRM.Height + 80;
                        pnlButton.Top = pnlVCMRM.Bottom;

                        //Set minimum amount for the field
                        nupMPhoneGain.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.cuVCM7803_MICPHONE_GAIN_MIN);
                        // This runs after PopulateVoice78027803Device has already set the value,
                        // so the value loaded from the row had to fit the designer range.
                        nupMPhoneGain.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.cuVCM7803_MICPHONE_GAIN_MAX);
                        break;
                    // Shows the amplifier panel with the CE4 checkbox and the output-voltage
                    // choice.
                    case DsConfig.eSbusDeviceType.VCM7800:

                        pnlPrinterSetting.Hide(); pnlVCMRM.Hide();
                        gbModConfiguration.Hide(); tvKeyPadSite.Hide();

                        //Manage Positions
                        pnlWattAmplifier.Top = lblModName.Bottom + 10;

                        //Adjust Form Height
                        this.Height = lblModID.Height + lblModType.Height + lblModName.Height + pnlButton.Height + pnlWattAmplifier.Height + 80;
                        pnlButton.Top = pnlWattAmplifier.Bottom;
                        break;

                    // These types and any unlisted type leave the designer layout untouched.
                    case DsConfig.eSbusDeviceType.VIEWSCREENC:
                    case DsConfig.eSbusDeviceType.EPA300C:
                    case DsConfig.eSbusDeviceType.TEMP3:
                    case DsConfig.eSbusDeviceType.MAPNET:
                    case DsConfig.eSbusDeviceType.EZMAPNET:
                    case DsConfig.eSbusDeviceType.MASIMC:
                    case DsConfig.eSbusDeviceType.MASIMCW:
                    case DsConfig.eSbusDeviceType.SIMC78XB_HORN_EXPANDER: 
                    default:
                        break;
                }

                #endregion

            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate the controls depending on the device type
        /// </summary>
        private void PopulateControls()
        {
            //First Populate Module Info, Device ID, Device Type are common
            PopulateModuleInfo();

            try
            {
                #region Changed to 2.12.01
                // The same name-then-parse conversion as in CustomizeEditForm; an undefined type
                // code throws here as well. PopulateModuleInfo has already run by this point.
                string strDeviceType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID);
                DsConfig.eSbusDeviceType eDevicetype = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), strDeviceType);
                switch (eDevicetype)
                {
                    case DsConfig.eSbusDeviceType.ADC_SIMC:
                        //Populate Keypad Sites
                        PopulateKeyPadControls();
                        break;
                    case DsConfig.eSbusDeviceType.EPA300S:
                    case DsConfig.eSbusDeviceType.EPA2020S_CIRCT:
                    case DsConfig.eSbusDeviceType.EPA6200:
                        //Populate Circuit Options
                        PopulateCktOpts();
                        break;

                    case DsConfig.eSbusDeviceType.PRN16PRT:
                        // The combos must be filled before the printer values are selected in
                        // them.
                        Fill_Combo_Dropdown();
                        PopulatePrinterControls();
                        break;

                    case DsConfig.eSbusDeviceType.SBUSMC_EXPANDER:
                    case DsConfig.eSbusDeviceType.PHONESELECT_EXPANDER:
                        PopulateVoice78027803Device();
                        break;

                    case DsConfig.eSbusDeviceType.VCM7800:
                        PopulateVoice7800Device();
                        break;

                    case DsConfig.eSbusDeviceType.VIEWSCREENC:
                    case DsConfig.eSbusDeviceType.CHV12:
                    case DsConfig.eSbusDeviceType.CHV12L:
                    case DsConfig.eSbusDeviceType.EPA300C:
                    case DsConfig.eSbusDeviceType.TEMP3:
                    case DsConfig.eSbusDeviceType.EXP_SIMC:
                    case DsConfig.eSbusDeviceType.MAPNET:
                    case DsConfig.eSbusDeviceType.EZMAPNET:
                    case DsConfig.eSbusDeviceType.MASIMC:
                    case DsConfig.eSbusDeviceType.MASIMCW:
                    case DsConfig.eSbusDeviceType.SIMC78XB_HORN_EXPANDER: 
                    default:
                        break;
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate common fields for all module types -- Device ID,Module Type etc.
        /// </summary>
        private void PopulateModuleInfo()
        {
            try
            {
                #region Changed to 2.12.01
                // Looks up the module's header row; every Populate and Save step that indexes
                // drDevice[0] depends on this result.
                strQuery = "[SKId] = " + iSKID;
                drDevice = dsConfiguration.Tables["deviceHeader"].Select(strQuery);

                if (drDevice.Length > 0)
                {
                    // Both values pass through ToUInt16, so a negative value or one above 65535
                    // throws, and the catch leaves the form fields empty.
                    iTypeID = Convert.ToUInt16(drDevice[0]["type"]);
                    iDeviceID = Convert.ToUInt16(drDevice[0]["number"]);

                    //Check if the module is an internal device -- Case of baseboard and others -- 2.10.00
                    if (bIsDevInternal = dsConfiguration.IsDeviceInternal(iDeviceID))
                    {
                        tbModID.Enabled = false;
                    }

                    //Set values on the form
                    tbModID.Text = iDeviceID.ToString(); 
                    // The "location" column holds the text shown and edited as the module name.
                    tbModName.Text = drDevice[0]["location"].ToString();
                    //Get the module type
                    strModType = objdsConfigDefaults.Get_External_Module_Type_String(iTypeID);
                    tbModType.Text = strModType;

                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate Circuit Options for Input/Output Wiring
        /// </summary>
        private void PopulateCktOpts()
        {
            try
            {
                #region Changed to 2.12.01
                //Populate Circuit Options
                rdbClassA.Checked = Convert.ToBoolean(drDevice[0]["classA"]);
                rdbClassB.Checked = !Convert.ToBoolean(drDevice[0]["classA"]);
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate Controls associated with the Printer or Printer Expander
        /// </summary>
        private void PopulatePrinterControls()
        {
            try
            {
                #region Changed to 2.12.01
                // Reads the printer settings from CommExpander with the same SKId key; if no row
                // matches, the controls keep their designer defaults.
                strQuery = "[SKId] = " + iSKID;
                drComm = dsConfiguration.Tables["CommExpander"].Select(strQuery);

                if (drComm.Length > 0)
                {

                    //Populate printer options
                    cbSuperviseParallelPort.Checked = Convert.ToBoolean(drComm[0]["SuperviseParallelPort"]);
                    cbEnableEventLogging.Checked = Convert.ToBoolean(drComm[0]["EnableEventLogging"]);
                    // Parallel Port is checked in the designer. A true value here switches the
                    // pair to Serial Port, while a false value leaves Parallel Port checked.
                    rdbSerialPort.Checked = Convert.ToBoolean(drComm[0]["SerialPrinterInUse"]);

                    cboBaudRate.SelectedValue = Convert.ToByte(drComm[0]["baudRate"]);
                    cboDataBits.SelectedValue = Convert.ToByte(drComm[0]["dataBits"]);
                    cboStopBits.SelectedValue = Convert.ToByte(drComm[0]["stopBits"]);
                    cboParity.SelectedValue = Convert.ToByte(drComm[0]["parity"]);
                    
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate Controls associated with the 7800 Voice device
        /// </summary>
        private void PopulateVoice7800Device()
        {
            try
            {
                #region Changed to 2.12.01
                //Populate Fields
                cbVIPCE4Installed.Checked = Convert.ToBoolean(drDevice[0]["expander7804Installed"]);
                // One column drives both voltage radios: true means 70RMS and false means the
                // other option.
                rdb70RMS.Checked = Convert.ToBoolean(drDevice[0]["vrmsIs70Volts"]);
                rdb24RMS.Checked = !Convert.ToBoolean(drDevice[0]["vrmsIs70Volts"]);

                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate Controls associated with 7802/7803 Voice device -- SBUSMC/Phoneselect
        /// </summary>
        private void PopulateVoice78027803Device()
        {
            try
            {
                #region Changed to 2.12.01
                //Set Checkbox
                cbVIPSW16Installed.Checked = Convert.ToBoolean(drDevice[0]["expander7816installed"]);

                strQuery = "[SKId] = " + iSKID;
                // The gain is stored in a separate Voice780x row under the same SKId.
                drVoice = dsConfiguration.Tables["Voice780x"].Select(strQuery);

                if (drVoice.Length > 0)
                {
                    //Set Mic Gain
                    nupMPhoneGain.Value = Convert.ToDecimal(drVoice[0]["vMicGain"]);
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Populate Controls associated with the ADC Site
        /// </summary>
        private void PopulateKeyPadControls()
        {
            //Create node for site
            TreeNode tnSite = new TreeNode("Network");
            // The root node is added even when no sites are found. Its level-0 position is what
            // makes tvKeyPadSite_AfterCheck cascade checks to the children.
            tnSite.Tag = "Network";
            tvKeyPadSite.Nodes.Add(tnSite);

            strQuery = "[SKId] = " + iSKID;
            try
            {
                #region Changed to 2.12.01
                //Get all the Keypad sites
                drKeyPadSite = dsConfiguration.Tables["KeypadSite"].Select(strQuery);

                if (drKeyPadSite.Length > 0)
                {
                    //Populate Site Data
                    TreeNode tNode;

                    //Get the network sites sorted by site number
                    DataView dvKeyPadSite = dsConfiguration.Tables["NetworkSite"].DefaultView;
                    // DefaultView is shared by the whole NetworkSite table in the copy, so this
                    // sort stays in effect for any other use of that view.
                    dvKeyPadSite.Sort = "siteNumber ASC";

                    for (int i = 0; i < dvKeyPadSite.Count; i++)
                    {
                        tNode = new TreeNode();
                        tNode.Text = dvKeyPadSite[i]["name"].ToString();
                        tNode.Tag = dvKeyPadSite[i]["siteNumber"];
                        // The column name is built from the site number; for example, site 3 reads
                        // column "Site3" of the module's KeypadSite row. A missing column throws,
                        // and the sites not yet added are left out.
                        tNode.Checked = Convert.ToBoolean(drKeyPadSite[0]["Site" + dvKeyPadSite[i]["siteNumber"].ToString()]);
                        tnSite.Nodes.Add(tNode);
                    }

                }
                // Runs only if no exception occurred, so that the site list is fully expanded when
                // shown.
                tvKeyPadSite.ExpandAll();
                #endregion

            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Cancel name change after validation
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton with DialogResult Cancel, so the caller
            // sees Cancel.
            this.Close();
        }

        /// <summary>
        /// Ok button Click in New/Edit modules
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">EventArgs</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                #region Changed to 2.12.01
                // The add path only validates and stores values for the caller; it writes nothing
                // into dsConfiguration.
                if (bIsAdd)
                {
                    //Validate Module ID
                    if (!ValidateModID())
                    {
                        // btnOK has DialogResult OK, so resetting it to None is what keeps the
                        // modal dialog open after a failed check.
                        DialogResult = DialogResult.None;
                        return;
                    }
                    else
                    {
                        // The new ID is handed back through iDeviceID for the caller to use.
                        iDeviceID = byte.Parse(tbModID.Text);
                    }

                    //Test to see if number of modules to add meet the criteria
                    if (tbNoOfMod.Text.Length == 0)
                    {
                        // An empty quantity gets its own message because the range check below
                        // would throw on empty text.
                        epModID.SetError(tbNoOfMod, "Please enter an integer");
                        DialogResult = DialogResult.None;
                        return;
                    }

                    // Parses the text twice and compares it with the configured bounds on adding
                    // modules; values outside them keep the dialog open.
                    if (ushort.Parse(tbNoOfMod.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuADD_MODULES_MIN) ||
                        ushort.Parse(tbNoOfMod.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuADD_MODULES_MAX))
                    {
                        epModID.SetError(tbNoOfMod, "Please enter an integer between " +
                        Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuADD_MODULES_MIN) + " and " +
                        Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuADD_MODULES_MAX));

                        DialogResult = DialogResult.None;
                        return;
                    }

                    // Stored only after every check has passed, so iNoOfMod keeps its previous
                    // value whenever validation fails.
                    iNoOfMod = ushort.Parse(tbNoOfMod.Text);
                }
                else if (!bIsAdd)  //EDIT MODULE SECTION
                {
                    //Module is not internal then do validation of any change of the moduleID -- 2.10.00
                    if (!bIsDevInternal)
                    {
                        //Validate Module ID
                        if (!ValidateModID())
                        {
                            // A failed ID check keeps the dialog open, and nothing is saved.
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            SaveEditInfo();
                        }
                    }
                    else
                    {
                        // Internal modules skip ID validation, since their ID box was disabled and
                        // its text is unchanged.
                        SaveEditInfo();
                    }
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Check or uncheck all of the children
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void tvKeyPadSite_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only a change to the root cascades. Setting a child's Checked raises AfterCheck
            // again at level 1, which does nothing, so the cascade stops after one level.
            if (e.Node.Level == 0)
            {
                foreach (TreeNode tNode in e.Node.Nodes)
                {
                    tNode.Checked = e.Node.Checked;
                }
            }
        }


        /// <summary>
        /// Save the common module info like device ID, Module name in all cases
        /// </summary>
        private void SaveModuleInfo()
        {
            try
            {
                #region Changed to 2.12.01
                // Both columns are always written. The flag below compares the typed ID with the
                // number loaded from the row: loaded 12 and typed 15 stores 15 and raises the
                // flag.
                drDevice[0]["location"] = tbModName.Text;
                drDevice[0]["number"] = Convert.ToUInt16(tbModID.Text);
                
                if (iDeviceID != Convert.ToInt32(tbModID.Text))
                {
                    //Change in number implies changed -- DCM
                    bDeviceIDChanged = true;
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }
        
        /// <summary>
        /// Save the circuit options for inputs,outputs depending on the module type SLC/SBUS
        /// </summary>
        private void SaveCktOpts()
        {
            try
            {
                #region Changed to 2.12.01
                // A single boolean column stores the wiring class; Class B is saved as false.
                drDevice[0]["classA"] = rdbClassA.Checked;
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Save the printer/expander controls associated with them
        /// </summary>
        private void SavePrinterControls()
        {
            try
            {
                #region Changed to 2.12.01
                drComm[0]["SuperviseParallelPort"] = cbSuperviseParallelPort.Checked;
                drComm[0]["EnableEventLogging"] = cbEnableEventLogging.Checked;
                drComm[0]["SerialPrinterInUse"] = rdbSerialPort.Checked;
                drComm[0]["baudRate"] = Convert.ToByte(cboBaudRate.SelectedValue);
                drComm[0]["dataBits"] = Convert.ToByte(cboDataBits.SelectedValue);
                drComm[0]["stopBits"] = Convert.ToByte(cboStopBits.SelectedValue);
                drComm[0]["parity"] = Convert.ToByte(cboParity.SelectedValue);
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
            // This is outside the try, so it runs even when a write above failed. It commits the
            // pending edits of the whole CommExpander table in the copy.
            dsConfiguration.Tables["CommExpander"].AcceptChanges();
        }
        
        /// <summary>
        /// Save the controls associated with 7800 Voice Module
        /// </summary>
        private void SaveVoice7800Device()
        {
            try
            {
                #region Changed to 2.12.01
                // The flag is raised on every save of this type, even when the number is
                // unchanged.
                bDeviceIDChanged = true;

                //Display coreal points
                drDevice[0]["expander7804Installed"] = cbVIPCE4Installed.Checked;
                drDevice[0]["vrmsIs70Volts"] = rdb70RMS.Checked;
                // The point rows are updated to match the CE4 checkbox that was just saved.
                vSetPoints(cbVIPCE4Installed.Checked);
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Save the controls associated with 7802/7803 Voice Module
        /// </summary>
        private void SaveVoice78027803Device()
        {
            try
            {
                #region Changed to 2.12.01
                drDevice[0]["expander7816installed"] = cbVIPSW16Installed.Checked;
                // This relies on PopulateVoice78027803Device having found a Voice780x row;
                // otherwise indexing [0] throws and the catch logs it.
                drVoice[0]["vMicGain"] = nupMPhoneGain.Value;
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
            // This runs even after a failed write, and it commits all pending edits in Voice780x.
            dsConfiguration.Tables["Voice780x"].AcceptChanges();
        }

        /// <summary>
        /// Save the controls associated with the Keypad device
        /// </summary>
        private void SaveKeyPadControls()
        {
            string strCol = null;
            try
            {
                #region Changed to 2.12.01
                // Walks the children of the single root node. Each Tag holds the site number read
                // in PopulateKeyPadControls, so the same SiteN columns are written back.
                foreach (TreeNode tNode in tvKeyPadSite.Nodes[0].Nodes)
                {
                    strCol = "Site" + tNode.Tag;
                    drKeyPadSite[0][strCol] = tNode.Checked;
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
            // Commits the KeypadSite edits whether or not the loop above completed.
            dsConfiguration.Tables["KeypadSite"].AcceptChanges();
        }

        /// <summary>
        /// When bChecked is true, this copies type, description, opg and visibility from point 1 to
        /// points 5 through 8 of the module. Otherwise it resets those four points to type 0,
        /// "Unused", hidden, with no opg.
        /// </summary>
        private void vSetPoints(bool bChecked)//for voice module -- to show pts 5,6,7,8
        {
            try
            {
                #region Changed to 2.12.01
                // Selects points 5, 6, 7 and 8 of this module in a single filter.
                string strQ2 = "[SKId] = " + iSKID + " AND ([number] = 5 OR [number] = 6 OR [number] = 7 OR [number] = 8)";
                DataRow[] drPtFour = dsConfiguration.Tables["Point"].Select(strQ2);

                // Nothing changes unless exactly four of those points exist.
                if (drPtFour != null && drPtFour.Length == 4)
                {
                    if (bChecked)
                    {
                        strQ2 = "[SKId] = " + iSKID + " AND [number] = 1";
                        DataRow[] drPT1 = dsConfiguration.Tables["Point"].Select(strQ2);
                        // Copying happens only when exactly one point 1 exists to copy from.
                        if (drPT1 != null && drPT1.Length == 1)
                        {
                            for (int i = 0; i < drPtFour.Length; i++)
                            {
                                drPtFour[i]["type"] = drPT1[0]["type"];
                                drPtFour[i]["typeDescription"] = drPT1[0]["typeDescription"];
                                drPtFour[i]["opg"] = drPT1[0]["opg"];
                                drPtFour[i]["visible"] = drPT1[0]["visible"];
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < drPtFour.Length; i++)
                        {
                            drPtFour[i]["type"] = 0;
                            drPtFour[i]["typeDescription"] = "Unused";
                            drPtFour[i]["visible"] = false;
                            // The opg value is cleared to a database null rather than to 0.
                            drPtFour[i]["opg"] = DBNull.Value;
                        }
                    }
                    // Commits the Point edits only when one of the two branches above could run.
                    dsConfiguration.Tables["Point"].AcceptChanges();
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Save the modified information from the user
        /// </summary>
        /// <returns></returns>
        private void SaveEditInfo()
        {
            // The ID and name are saved for every type before the type-specific save.
            SaveModuleInfo();
            try
            {
                #region Changed to 2.12.01
                // If the type code is undefined, this conversion throws, and only the common
                // fields above are kept.
                string strDeviceType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), iTypeID);
                DsConfig.eSbusDeviceType eDevicetype = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), strDeviceType);
                switch (eDevicetype)
                {
                    case DsConfig.eSbusDeviceType.ADC_SIMC:
                        //Save Keypad Sites
                        SaveKeyPadControls();
                        break;
                    case DsConfig.eSbusDeviceType.EPA300S:
                    case DsConfig.eSbusDeviceType.EPA2020S_CIRCT:
                    case DsConfig.eSbusDeviceType.EPA6200:
                        //Save Circuit Options
                        SaveCktOpts();
                        break;
                    case DsConfig.eSbusDeviceType.PRN16PRT:
                        SavePrinterControls();
                        break;
                    case DsConfig.eSbusDeviceType.SBUSMC_EXPANDER:
                    case DsConfig.eSbusDeviceType.PHONESELECT_EXPANDER:
                        SaveVoice78027803Device();
                        break;
                    case DsConfig.eSbusDeviceType.VCM7800:
                        SaveVoice7800Device();
                        break;
                    case DsConfig.eSbusDeviceType.VIEWSCREENC:
                    case DsConfig.eSbusDeviceType.CHV12:
                    case DsConfig.eSbusDeviceType.CHV12L:
                    case DsConfig.eSbusDeviceType.EPA300C:
                    case DsConfig.eSbusDeviceType.TEMP3:
                    case DsConfig.eSbusDeviceType.EXP_SIMC:
                    case DsConfig.eSbusDeviceType.MAPNET:
                    case DsConfig.eSbusDeviceType.EZMAPNET:
                    case DsConfig.eSbusDeviceType.MASIMC:
                    case DsConfig.eSbusDeviceType.MASIMCW:
                    case DsConfig.eSbusDeviceType.SIMC78XB_HORN_EXPANDER: 
                    default:
                        break;
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
            // Runs last, outside the try, so the header edits from SaveModuleInfo and the
            // type-specific saves are committed even after a logged failure.
            dsConfiguration.Tables["deviceHeader"].AcceptChanges();
        }

        /// <summary>
        /// Validate Module ID field
        /// </summary>
        /// <returns>bool</returns>
        private bool ValidateModID()
        {
            // Clears earlier messages so that only the result of this check is shown.
            epModID.Clear();
            bool bRet = true;
            try
            {
                #region Changed to 2.12.01
                // The checks run in order, and the first failure sets the message. The duplicate
                // lookup runs only for a number that is in range and differs from iDeviceID, so
                // keeping the loaded or suggested ID skips it.
                if (tbModID.Text.Length == 0)
                {
                    epModID.SetError(tbModID, "Please enter an Integer");
                    bRet = false;
                }
                else if (ushort.Parse(tbModID.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMIN_DEVCONFIG_ID) ||
                    ushort.Parse(tbModID.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMAX_DEVCONFIG_ID))
                {
                    epModID.SetError(tbModID, "Please enter an Integer between " +
                    Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMIN_DEVCONFIG_ID) + " and " +
                    Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMAX_DEVCONFIG_ID));

                    bRet = false;
                }
                else if ((Convert.ToUInt16(tbModID.Text) != iDeviceID) && CheckIfModuleIDExists(Convert.ToUInt16(tbModID.Text)))
                {
                    epModID.SetError(tbModID, "Module ID already in use by another Module");
                    bRet = false;
                }
                #endregion
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
                // Any parse failure, such as letters or a value above 65535, is reported as not
                // being an integer.
                epModID.SetError(tbModID, "Please enter an Integer");
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Check if Module has same HDR PID and Device ID
        /// </summary>
        /// <returns>bool</returns>
        private bool CheckIfModuleIDExists(int iModID)
        {
            // Returns true only if another header row with this number belongs to the selected
            // panel. Matching header SKIds 1, 35 and 44 on panel 7 give the filter "[SKId] IN (
            // 1,35,44) AND [fhdrPid] = 7" against flashHeader.
            bool bRet = false;
            DataRow[] drs = new DataRow[1];
            try
            {
                #region Changed to 2.12.01
                strQuery = "[number] = " + iModID;
                //Get all Device HDRs with ModuleID
                drs = dsConfiguration.Tables["deviceHeader"].Select(strQuery);

                if (drs.Length > 0)
                {
                    //For DEVHDRID IN ( 1,35,44) -- Query Syntax
                    strQuery = "[SKId] IN ( ";
                    // iCnt always equals i + 1, so a comma follows every SKId except the last.
                    int iCnt = 0;
                    for (int i = 0; i < drs.Length; i++)
                    {
                        iCnt++;
                        strQuery += Convert.ToInt32(drs[i]["SKId"]);
                        //if not the last record then print comma
                        if (iCnt != drs.Length) strQuery += ",";
                    }
                    //For the same HDR PID
                    strQuery += ") AND [fhdrPid] = " + iSelPanelID;
                    //Get all flashHdr pid record which has that same devHdrid
                    drs = dsConfiguration.Tables["flashHeader"].Select(strQuery);
                    if (drs.Length > 0)
                    {
                        bRet = true;
                    }
                    else
                    {
                        bRet = false;
                    }
                }
                else
                {
                    bRet = false;
                }
                #endregion
            }
            catch (Exception err)
            {
                // After a logged failure, bRet is still false, so the ID is treated as free.
                clsLogger.LogMessageToFile(err);
            }
            return bRet;
        }

        /// <summary>
        /// Set the initial control properties of Module ID and Module name as per the Max possible range specified
        /// </summary>
        private void InitControls()
        {
            try
            {
                // The limit is the digit count of the largest ID; for example, a maximum of 250
                // would allow three characters. The quantity box reuses that same digit count.
                tbModID.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMAX_DEVCONFIG_ID).ToString().Length;
                tbNoOfMod.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMAX_DEVCONFIG_ID).ToString().Length;
                // MaxLength only limits typing, so a longer name loaded from the row stays as it
                // is.
                tbModName.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.cuMAX_DEVCONFIG_LOCATION);
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }
        #endregion
        #region Control Event Area
        /// <summary>
        /// Shared by the ID and quantity boxes: number characters and Backspace pass, and any other
        /// key is marked handled and dropped.
        /// </summary>
        private void tbModID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar == (char)Keys.Back)
                {
                    return;
                }
                e.Handled = true;
            }
        }

        private void frmEditModule_Load(object sender, EventArgs e)
        {
            // Load fires when the form is first shown, after AddModule or EditModule has already
            // filled the boxes, so these limits only affect further typing.
            InitControls();
        }
        #endregion
    }
}
