/*
 * Dialog that lets the user choose a point type, a function and related options for one or more
 * selected points. It has an addressable tab and a conventional tab, and the choices go back to
 * the caller through two seven-slot object arrays. The caller sets the public flags and arrays
 * first. The constructor then checks which conventional options the selected rows allow, and the
 * Load handler fills the combo boxes, enables the permitted radio buttons and loads the arrays
 * into the controls. The CheckedChanged handlers keep one type selected per tab, refill the
 * dependent lists from the defaults object and enable the matching latching, supervised and ECS
 * controls. OK writes the controls back into the arrays before closing, while Cancel closes
 * without writing anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;
using SyreLix.Lang;
using SyreLix.Utility;
using SyreLix.Shared;
namespace SyreLix.Ui.v5.Dialogs
{
    /// <summary>
    /// Class for PointType Form
    /// </summary>
    public class PointType : System.Windows.Forms.Form
    {
        #region Variable Declariations

        /// <summary>
        /// Flash scan panel flag
        /// </summary>
        public bool bFlashScan_f
        {
            get { return bFlashScan_p; }
            set { bFlashScan_p = value; }
        }
        /// <summary>
        /// Backing field for bFlashScan_f. When true, the form fills the COFIRE accessory-base list
        /// and the flash-scan detector lists, shows the CO/Fire detector radio and hides the LED
        /// module radio. It also lets bPointSensor_f and bPointModule_f decide which addressable
        /// radios are enabled. The Load handler reads it, so the caller must set it before the form
        /// is shown.
        /// </summary>
        private bool bFlashScan_p = false;
        
        /// <summary>
        /// Panel ID
        /// </summary>
        public byte nPanelId_f
        {
            get { return nPanelId_p; }
            set { nPanelId_p = value; }
        }
        /// <summary>
        /// Backing field for nPanelId_f, defaulting to 1. It is passed to the contact-input fills
        /// and to both ECS event list fills, so it must be set before Load for those lists to match
        /// the panel.
        /// </summary>
        private byte nPanelId_p = 1;

        /// <summary>
        /// Stores AddressablePoint data/info
        /// </summary>
        public Object[] aobjArrAPTVal_f = new Object[7];
        
        /// <summary>
        /// Stores Conventional Panel data/info
        /// </summary>
        public Object[] aobjArrCPTVal_f = new Object[7];

        /// <summary>
        /// Store various Point Configurations
        /// </summary>
        public bool bPointSensor_f = false;
        /// <summary>
        /// Read only in flash-scan mode, together with bPointSensor_f. Sensor alone enables the
        /// three detector radios. Module alone enables the contact, relay, NAC and 2-wire module
        /// radios. Both together leave only Unused enabled and checked.
        /// </summary>
        public bool bPointModule_f = false;
        /// <summary>
        /// When true, the block-selection group is enabled so the user can apply the settings to
        /// addressable points, conventional points or both. When false, OK marks both arrays as
        /// applicable in slot 0.
        /// </summary>
        public bool bBlockSel_f = false;
        /// <summary>
        /// Configuration data set that answers which point types and functions each selected point
        /// allows. It also reports per-value facts such as latching capability and accessory
        /// support. Only the parameterised constructor sets it, and every handler that tests
        /// detector or contact values relies on it.
        /// </summary>
        public DsConfig dsConfiguration_f = null;
        /// <summary>
        /// Same DataView object the caller passed in, so the sort applied in the constructor is
        /// seen through the caller's reference too. Its rows are walked twice: in the constructor
        /// for the 4-wire and ECS flags, and in vInitControls for the conventional radio
        /// permissions.
        /// </summary>
        private DataView dvSelectedPtRows_p;
        /// <summary>
        /// Flash version, default 1, set through vSetFlashVersion. Above 1, the notification type
        /// combo can be used and its value is saved into slot 2. The detector and supervisory
        /// handlers also branch on this value.
        /// </summary>
        private int iFlashVersion_p = 1;
        /// <summary>
        /// Stays true until the Load handler has run vInitControls. While true,
        /// cboAPTDetectorTypes_SelectedValueChanged does nothing, so filling the lists at start
        /// cannot run the latching and accessory-base logic before the saved values are loaded.
        /// </summary>
        private bool bInitInProgress_p = true;
        
        /// <summary>
        /// Store whether 4 wire detectors are valid
        /// </summary>
        public bool bConventionalClassA4WireDetValid_p = false;
        /// <summary>
        /// Set in the constructor when at least one selected point allows a 4-wire detector on a
        /// class B detector input. The class B handler then fills the full detector list instead of
        /// the 2-wire-only list. The class A flag above works the same way for class A.
        /// </summary>
        public bool bConventionalClassB4WireDetValid_p = false;

        /// <summary>
        /// Store whether system silence and system reset are valid, these are needed to prevent regressing point 16 (aux 2) to the same values
        /// </summary>
        public bool bConventionalECSAuxTypesValid_p = false;

        /// <summary>
        /// Source of the Fill_ methods that load every combo box. It is stored only by the
        /// parameterised constructor, after InitializeComponent, and is used from Load onwards.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p = null;

        #endregion

        #region Controls

        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rdbAPTSupDetector;
        private System.Windows.Forms.RadioButton rdbAPTDetector;
        private System.Windows.Forms.CheckBox cbAPTDetLatching;
        private System.Windows.Forms.ComboBox cboAPTDetectorTypes;
        private System.Windows.Forms.Label lblAccesoryBase;
        private System.Windows.Forms.ComboBox cboAPTAccessoryBaseTypes;
        private System.Windows.Forms.ComboBox cboAPTContactIPTypes;
        private System.Windows.Forms.RadioButton rdbAPTContactIP;
        private System.Windows.Forms.CheckBox cbAPTContactLatching;
        private System.Windows.Forms.RadioButton rdbAPTLEDMod;
        private System.Windows.Forms.ComboBox cboAPTNACModuleTypes;
        private System.Windows.Forms.RadioButton rdbAPTNACModule;
        private System.Windows.Forms.ComboBox cboAPTRelayModuleTypes;
        private System.Windows.Forms.RadioButton rdbAPTRelayModule;
        private System.Windows.Forms.RadioButton rdbAPTUnused;
        private System.Windows.Forms.RadioButton rdbAPT2WireDetModule;
        private System.Windows.Forms.GroupBox grpCPTDetIP;
        private System.Windows.Forms.RadioButton rdbCPTDetIPClassB;
        private System.Windows.Forms.RadioButton rdbCPTDetIPClassA;
        private System.Windows.Forms.GroupBox gbDPTContactIP;
        private System.Windows.Forms.ComboBox cboCPTDetIPTypes;
        private System.Windows.Forms.CheckBox cbCPTContactIPLatching;
        private System.Windows.Forms.ComboBox cboCPTContactInputTypes;
        private System.Windows.Forms.RadioButton rdbCPTContactIPClassB;
        private System.Windows.Forms.RadioButton rdbCPTContactIPClassA;
        private System.Windows.Forms.GroupBox gbNotificationOP;
        private System.Windows.Forms.RadioButton rdbCPTAuxPower;
        private System.Windows.Forms.RadioButton rdbCPTNotifiOPClassB;
        private System.Windows.Forms.RadioButton rdbCPTNotifiOPClassA;
        private System.Windows.Forms.RadioButton rdbCPTUnused;
        private System.Windows.Forms.ComboBox cboCPTBuiltInRelayTypes;
        private System.Windows.Forms.RadioButton rdbCPTBuiltInRelay;
        private System.Windows.Forms.ComboBox cboCPTAuxPowerTypes;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbBlockSelOpts;
        private System.Windows.Forms.RadioButton rdbOnlyConvPoints;
        private System.Windows.Forms.RadioButton rdbOnlyAddrPoints;
        private System.Windows.Forms.RadioButton rdbAllSelPoints;
        private System.Windows.Forms.Label lblApplySettings;
        private System.Windows.Forms.CheckBox cbSupervised;
        private System.Windows.Forms.ComboBox cboCPTNotificationTypes;
        private System.Windows.Forms.TabControl tabPoints;
        private System.Windows.Forms.TabPage tbAPTPoints;
        private System.Windows.Forms.TabPage tbCPTPoints;
        private System.Windows.Forms.Panel gbAPT;
        private System.Windows.Forms.Panel gbCPT;
        private System.Windows.Forms.ComboBox cboCPTContactInputECSEvt;
        private System.Windows.Forms.Label lblECSEvt;
        private System.Windows.Forms.ComboBox cboAPTContactInputECSEvt;
        private System.Windows.Forms.Label lblAPTECSEvt;
        private System.Windows.Forms.RadioButton rdbAPTCOFIREDetector;

        #endregion

        # region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public PointType() 
        {
            // Builds the controls and loads their localised captions only. This overload leaves
            // the configuration, the defaults object and the selected rows unset.
            InitializeComponent();
            // Must follow InitializeComponent, because it writes captions to controls that
            // InitializeComponent creates.
            vSetUITextValues();
        }// End Constructor Default

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_objdsConfigDef">Data Layer Object</param>
        public PointType(dsConfigDefaults _objdsConfigDef, DsConfig _dsConfigurationRef, DataView _dvSelectedPtRowsRef) 
        {
            int iSKId;
            int iPointNumber;
            int iPointType;
            int iPointFunction;
            try
            {
                // Stores the caller's references and sorts the rows. Then, for every row, it asks
                // the configuration about three type and function pairs. A flag is set as soon as
                // any one row allows its pair, so each flag is an OR over the whole selection. For
                // example, with rows for points 3 and 16 where only point 16 allows system silence
                // on a class B contact input, the ECS flag still becomes true.
                dvSelectedPtRows_p = _dvSelectedPtRowsRef;
                // DataView sort string: SKId first, then number ascending within each SKId.
                dvSelectedPtRows_p.Sort = "SKId,number ASC";
                dsConfiguration_f = _dsConfigurationRef;
                for (int i = 0; i < dvSelectedPtRows_p.Count; i++)
                {
                    // Both columns go through Convert.ToInt32, so a DBNull in either one throws.
                    // The rest of the constructor, including InitializeComponent, is then skipped
                    // and the exception is logged in the catch below.
                    iSKId = Convert.ToInt32(dvSelectedPtRows_p[i]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelectedPtRows_p[i]["number"]);
                    
                    // Check whether 4 wire is allowed in class A detector input
                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_DETECTOR_INPUT);
                    iPointFunction = Convert.ToInt32(DsConfig.ePointFunction.FOUR_WIRE_DETECTOR);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        // The flags only move from false to true inside this loop, so the row
                        // order and any duplicate rows do not change the outcome.
                        bConventionalClassA4WireDetValid_p = true;
                    }

                    // Check whether 4 wire is allowed in class B detector input
                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_DETECTOR_INPUT);
                    iPointFunction = Convert.ToInt32(DsConfig.ePointFunction.FOUR_WIRE_DETECTOR);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        bConventionalClassB4WireDetValid_p = true;
                    }

                    // Check whether ECS is allowed in class B contact input
                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_CONTACT_INPUT);
                    iPointFunction = Convert.ToInt32(DsConfig.ePointFunction.SYSTEM_SILENCE);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        // Although the check uses the system silence function, this flag later
                        // decides in rdbCPTContactIPClassB_CheckedChanged whether
                        // Fill_CPT_Contact_ClassB_ECSAux or Fill_CPT_Contact_ClassB loads the
                        // class B contact list.
                        bConventionalECSAuxTypesValid_p = true;
                    }
                }

                // Controls are created only after the loop, so all three flags are settled before
                // any handler or vFillPointTypes reads them.
                InitializeComponent();
                
                // The defaults object is only stored here; the Fill_ calls that need it run later,
                // from Load and from the handlers.
                objdsConfigDefaults_p = _objdsConfigDef;
                vSetUITextValues();
            }

            catch (Exception eLogError)
            {
                // Any exception is logged and swallowed, so the caller still gets a form object,
                // possibly with its controls not yet built.
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End Constructor

        public void vSetFlashVersion(int _iFlashVersion) 
        {
            try
            {
                // Only stores the value. Handlers read it when they fire, so calling this before
                // the form is shown lets the Load-time population use the right version.
                iFlashVersion_p = _iFlashVersion;
            }
            catch (Exception eLogError) {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vSetFlashVersion

        
        #endregion

        #region Initialize Control Programmatically to Provide Multi-lingual Support
        /// <summary>
        /// To Initialize the control text programmatically
        /// </summary>
        /// <param name="none"></param>
        private void vSetUITextValues()
        {
            try
            {
                // Each caption, including the form title, is looked up by key through clsLang and
                // replaces the designer text. The same latching, class and unused keys are reused
                // across several controls.
                this.Text = clsLang.strGetValue(clsLang.SKSS_POINTTYPE);
                tbAPTPoints.Text = clsLang.strGetValue(clsLang.SKSS_ADDPTTYPES);
                tbCPTPoints.Text = clsLang.strGetValue(clsLang.SKSS_CONVPTTYPES);
                rdbAPTDetector.Text = clsLang.strGetValue(clsLang.SKSS_DETECTOR);
                rdbAPTSupDetector.Text = clsLang.strGetValue(clsLang.SKSS_SUPDETECTOR);
                cbAPTDetLatching.Text = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                lblAccesoryBase.Text = clsLang.strGetValue(clsLang.SKSS_ACCBASE);
                rdbAPTContactIP.Text = clsLang.strGetValue(clsLang.SKSS_CONTACTINPUT);
                cbAPTContactLatching.Text = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                rdbAPTRelayModule.Text = clsLang.strGetValue(clsLang.SKSS_RELAYMODULE);
                rdbAPTNACModule.Text = clsLang.strGetValue(clsLang.SKSS_NACMODULE);
                rdbAPTLEDMod.Text = clsLang.strGetValue(clsLang.SKSS_LEDMODULE);
                rdbAPT2WireDetModule.Text = clsLang.strGetValue(clsLang.SKSS_2WIREDETMOD);
                rdbAPTUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);
                grpCPTDetIP.Text = clsLang.strGetValue(clsLang.SKSS_DETINPUT);
                rdbCPTDetIPClassA.Text = clsLang.strGetValue(clsLang.SKSS_CLASSASUP);
                rdbCPTDetIPClassB.Text = clsLang.strGetValue(clsLang.SKSS_CLASSBSUP);
                gbDPTContactIP.Text = clsLang.strGetValue(clsLang.SKSS_CONTACTINPUT);
                rdbCPTContactIPClassA.Text = clsLang.strGetValue(clsLang.SKSS_CLASSASUP);
                rdbCPTContactIPClassB.Text = clsLang.strGetValue(clsLang.SKSS_CLASSBSUP);
                cbCPTContactIPLatching.Text = clsLang.strGetValue(clsLang.SKSS_LATCHING);
                gbNotificationOP.Text = clsLang.strGetValue(clsLang.SKSS_NOTOUTPUT);
                rdbCPTNotifiOPClassA.Text = clsLang.strGetValue(clsLang.SKSS_CLASSA);
                rdbCPTNotifiOPClassB.Text = clsLang.strGetValue(clsLang.SKSS_CLASSB);
                cbSupervised.Text = clsLang.strGetValue(clsLang.SKSS_SUPERVISED);
                rdbCPTAuxPower.Text = clsLang.strGetValue(clsLang.SKSS_AUXPOWER);
                rdbCPTBuiltInRelay.Text = clsLang.strGetValue(clsLang.SKSS_BUILTINRELAY);
                rdbCPTUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);
                gbBlockSelOpts.Text = clsLang.strGetValue(clsLang.SKSS_BLOCKSELOPT);
                lblApplySettings.Text = clsLang.strGetValue(clsLang.SKSS_APPLYPTSETTINGS);
                rdbAllSelPoints.Text = clsLang.strGetValue(clsLang.SKSS_ALLPTS);
                rdbOnlyAddrPoints.Text = clsLang.strGetValue(clsLang.SKSS_ONLYADDPTS);
                rdbOnlyConvPoints.Text = clsLang.strGetValue(clsLang.SKSS_ONLYCONVPTS);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception eLogError)
            {
                // If one lookup throws, the captions after it keep their designer text and the
                // error is only logged.
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vSetUITextValues()
        #endregion


        /// <summary>
        /// Fill all point types for both APT & CPT types
        /// </summary>
        /// <param name="none"></param>
        private void vFillPointTypes()
        {
            try
            {
                // The flash-scan flag decides which accessory-base list the addressable base combo
                // starts with: the COFIRE list when set, the standard list otherwise.
                if (bFlashScan_f)
                {
                    objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                }
                else
                {
                    objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                }
                // The contact-input lists and the ECS event lists below take nPanelId_p, so the
                // panel id must already be set for these lists to match the panel.
                objdsConfigDefaults_p.Fill_APT_Contact_Input(cboAPTContactIPTypes, nPanelId_p);
                objdsConfigDefaults_p.Fill_APT_Relay_Module(cboAPTRelayModuleTypes);
                objdsConfigDefaults_p.Fill_APT_NAC_Module(cboAPTNACModuleTypes);

                objdsConfigDefaults_p.Fill_CPT_Aux_Power(cboCPTAuxPowerTypes);
                objdsConfigDefaults_p.Fill_CPT_Built_in_Relay(cboCPTBuiltInRelayTypes);


                // The conventional contact combo starts with the class A list. The class B handler
                // refills the same combo when class B is chosen, and the class A handler refills
                // it again when class A is chosen.
                objdsConfigDefaults_p.Fill_CPT_Contact_ClassA(cboCPTContactInputTypes, nPanelId_p);

                objdsConfigDefaults_p.Fill_Notification_Options(cboCPTNotificationTypes);

                // At start the class A flag chooses between the full list and the 2-wire-only
                // list. The class B radio handler later refills the shared combo using its own
                // flag.
                if (bConventionalClassA4WireDetValid_p)
                { 
                    objdsConfigDefaults_p.Fill_CPT_Detector(cboCPTDetIPTypes);
                }
                else
                {
                    objdsConfigDefaults_p.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                }
                cboCPTDetIPTypes.SelectedItem = 0;
                // The else-if test is the exact negation of the first test, so exactly one of the
                // two addressable detector lists is loaded.
                if (!bFlashScan_f)
                {
                    objdsConfigDefaults_p.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);
                }
                else if (bFlashScan_f)
                {
                    objdsConfigDefaults_p.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                }
                // Notification types start disabled. Only the notification radio handlers
                // re-enable the combo, and only when iFlashVersion_p is above 1.
                cboCPTNotificationTypes.Enabled = false;
                // Both ECS event combos are filled from the same call with the same panel id, so
                // the APT and CPT event choices match.
                objdsConfigDefaults_p.Fill_Contact_ECS_EventNumber(cboAPTContactInputECSEvt, nPanelId_p);
                objdsConfigDefaults_p.Fill_Contact_ECS_EventNumber(cboCPTContactInputECSEvt, nPanelId_p);
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vFillPointTypes()


        /// <summary>
        /// Close the point dialog with the same settings as given and save values in form controls
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Order matters. vSaveControlValue first sets slot 0 of both arrays, which tells the
            // caller which tab applies. The two save methods then write the type and value slots
            // for both tabs, whatever slot 0 holds.
            vSaveControlValue();

            vSaveAPTControlValue();
            SaveCPTControlValue();


            // btnOK carries DialogResult.OK in the designer, so a ShowDialog caller sees OK after
            // this Close and can read the arrays.
            Close();
        }// End btnOK_Click

        /// <summary>
        /// Close the point dialog with the same settings as given and the previous settings
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The arrays are left exactly as the caller set them. btnCancel carries
            // DialogResult.Cancel and is also the form's CancelButton, so pressing Escape ends the
            // same way.
            Close();
        }// End btnCancel_Click

        /// <summary>
        /// if detector option is checked, enable all detectors and support detectors.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbAPTDetector_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The detector combo, its label and the base combo follow the radio. Latching is
                // disabled and checked on both transitions, so a plain detector saves as latching
                // unless a later detector choice re-enables the checkbox in
                // cboAPTDetectorTypes_SelectedValueChanged.
                cboAPTDetectorTypes.Enabled = rdbAPTDetector.Checked;
                lblAccesoryBase.Enabled = rdbAPTDetector.Checked;
                cboAPTAccessoryBaseTypes.Enabled = rdbAPTDetector.Checked;
                cbAPTDetLatching.Enabled = false;
                cbAPTDetLatching.CheckState = CheckState.Checked;
                // Both branches of this flash-version test perform the same steps. They refill the
                // detector list, and then, if the radio is checked, pick the base list that suits
                // the detector now selected.
                if (iFlashVersion_p == 1)
                {
                    if (!bFlashScan_f)
                    {
                        // This handler also fires when the radio is unchecked, so the detector
                        // list is refilled on both transitions. The list change can raise
                        // SelectedValueChanged, which acts only once bInitInProgress_p is false.
                        objdsConfigDefaults_p.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);
                    }
                    else if (bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                    }

                    if (rdbAPTDetector.Checked)
                    {
                        // Accessory support is tested on the currently selected detector value.
                        // Non-duct support is checked first, then duct support. If neither
                        // applies, the base is forced to NO_BASE and the combo disabled, and that
                        // value is what slot 3 receives on OK.
                        if (dsConfiguration_f.DoesPointSupportNonDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            if (bFlashScan_f)
                            {
                                objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            }
                            else
                            {
                                objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            }
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration_f.DoesPointSupportDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            // NO_BASE is selected before the combo is disabled, so the saved base
                            // value never stays at an unsupported choice.
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.NO_BASE);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }
                    }
                
                }
                else
                {
                    if (!bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);
                    }
                    else if (bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                    }

                    if (rdbAPTDetector.Checked)
                    {
                        if (dsConfiguration_f.DoesPointSupportNonDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            if (bFlashScan_f)
                            {
                                objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            }
                            else
                            {
                                objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            }
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration_f.DoesPointSupportDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.NO_BASE);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }
                    }
                } // end else
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }          
        }// End rdbAPTDetector_CheckedChanged

        /// <summary>
        /// if a detector has centrally checked, then enable the duct base only if detector contains a duct base unit.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void cboAPTDetectorTypes_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Skipped during Load initialisation, so the list fills in vFillPointTypes and the
                // radio handlers fired there do not change latching or bases before the saved
                // values are applied.
                if (!bInitInProgress_p)
                {
                    // For detectors with non-duct accessories, latching depends on the selected
                    // value. Value 69 enables the checkbox and keeps its state. Values 66, 67 and
                    // 68 disable it and force it checked. Any other value leaves the checkbox as
                    // it was.
                    if (dsConfiguration_f.DoesPointSupportNonDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                    {
                        if (Convert.ToInt32(cboAPTDetectorTypes.SelectedValue).Equals(69))
                        {
                            cbAPTDetLatching.Enabled = true;
                        }
                        else if (Convert.ToInt32(cboAPTDetectorTypes.SelectedValue).Equals(67) || Convert.ToInt32(cboAPTDetectorTypes.SelectedValue).Equals(68) || Convert.ToInt32(cboAPTDetectorTypes.SelectedValue).Equals(66))
                        {
                            cbAPTDetLatching.Enabled = false;
                            cbAPTDetLatching.Checked = true;
                        }

                        // After the latching decision, the base list is chosen by flash-scan mode,
                        // the same way as in the radio handlers, and the base combo is enabled.
                        if (bFlashScan_f)
                        {
							objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
						}
						else
						{
                            objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
						}

                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else if (dsConfiguration_f.DoesPointSupportDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                    {
                        // Duct-capable detectors get the duct base list. This is only reached when
                        // non-duct support was false.
                        objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else
                    {
                        // A detector with no accessory support is pinned to NO_BASE with the combo
                        // disabled.
                        cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.NO_BASE);
                        cboAPTAccessoryBaseTypes.Enabled = false;
                    }
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End cboAPTDetectorTypes_SelectedValueChanged

        /// <summary>
        ///  if supervision detector option is checked, enable all supervision detectors and support detectors.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbAPTSupDetector_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The supervisory, plain and CO/Fire radios share cboAPTDetectorTypes. Each radio
                // handler therefore loads its own detector list into that combo.
                cboAPTDetectorTypes.Enabled = rdbAPTSupDetector.Checked;
                lblAccesoryBase.Enabled = rdbAPTSupDetector.Checked;
                cboAPTAccessoryBaseTypes.Enabled = rdbAPTSupDetector.Checked;

                // With flash version 1, selecting this radio enables latching and clears it, so
                // supervisory detectors default to non-latching. Deselecting it sets latching back
                // to checked. The detector list is refilled only when the radio is selected.
                if (iFlashVersion_p == 1)
                {

                    cbAPTDetLatching.Enabled = rdbAPTSupDetector.Checked;
                    cbAPTDetLatching.CheckState = CheckState.Unchecked;

                    if (rdbAPTSupDetector.Checked)
                    {
                        if (!bFlashScan_f)
                        {
							objdsConfigDefaults_p.Fill_Hochiki_APT_Supervisory_Detector(cboAPTDetectorTypes);
						}
						else
						{
							objdsConfigDefaults_p.Fill_IDP_APT_Supervisory_Detector(cboAPTDetectorTypes);
						}

                        if (dsConfiguration_f.DoesPointSupportNonDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            if (bFlashScan_f)
                            {
								objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
							}
							else
							{
                                objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
							}
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration_f.DoesPointSupportDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.NO_BASE);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }
                    }
                    else
                    {
                        cbAPTDetLatching.CheckState = CheckState.Checked;
                    }
                
                }
                else
                {
                    // With other versions, latching is enabled while this radio is selected and
                    // set checked, so supervisory detectors default to latching. The supervisory
                    // list is refilled on both transitions.
                    cbAPTDetLatching.Enabled = rdbAPTSupDetector.Checked;
                    cbAPTDetLatching.CheckState = CheckState.Checked;

                    if (!bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_Hochiki_APT_Supervisory_Detector(cboAPTDetectorTypes);
                    }
                    else if (bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_IDP_APT_Supervisory_Detector(cboAPTDetectorTypes);
                    }

                    if (rdbAPTSupDetector.Checked)
                    {
                        if (dsConfiguration_f.DoesPointSupportNonDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            if (bFlashScan_f)
                            {
                                objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            }
                            else
                            {
                                objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            }
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration_f.DoesPointSupportDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                        {
                            objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.NO_BASE);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }
                    }
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            } 
            
        }// End rdbAPTSupDetector_CheckedChanged
 
        /// <summary>
        /// cboAPTContactIPTypes & cbAPTContactLatching enabled only if contact option for APTs is checked
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbAPTContactIP_CheckedChanged(object sender, EventArgs e)
        { 
            try
            {
                // The contact combo and latching checkbox follow the radio. The ECS controls are
                // reset to disabled with value 0 first, then re-enabled below only if the selected
                // contact value is the ECS function.
                cboAPTContactIPTypes.Enabled = rdbAPTContactIP.Checked;
                cbAPTContactLatching.Enabled = rdbAPTContactIP.Checked;
                vInitAPTEcsControls();
                if (rdbAPTContactIP.Checked)
                {
                    // Latching is editable only when the configuration says the selected contact
                    // value may be either latching or non-latching. Its checked state is not
                    // changed here.
                    cbAPTContactLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboAPTContactIPTypes.SelectedValue));
                    vPopulateAPTEcsControls(cboAPTContactIPTypes.SelectedValue);
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbAPTContactIP_CheckedChanged

        /// <summary>
        /// if relay module option is checked, enable relay modules
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdoAPTRelayModule_CheckedChanged(object sender, EventArgs e)
        {
            try 
            {
                // Only the enabled state changes. The relay list is loaded once in vFillPointTypes
                // and is not refilled by this radio.
                cboAPTRelayModuleTypes.Enabled = rdbAPTRelayModule.Checked;
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdoAPTRelayModule_CheckedChanged

        /// <summary>
        /// if NAC module option is checked, enable NAC modules
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdoAPTNACModule_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the enabled state changes. The NAC list is loaded once in vFillPointTypes.
                cboAPTNACModuleTypes.Enabled = rdbAPTNACModule.Checked;
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }//End rdoAPTNACModule_CheckedChanged

        /// <summary>
        ///  Handler for the 2 wire detector module option.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdoAPT2WireDetModule_CheckedChanged(object sender, EventArgs e)
        {

        }// End rdoAPT2WireDetModule_CheckedChanged

        /// <summary>
        /// if Unused option is checked, disable all other options.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbAPTUnused_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when Unused becomes checked. It clears every other addressable radio,
                // and each of those radios' own handlers then disables its combos. The base combo
                // is disabled explicitly here.
                if (rdbAPTUnused.Checked)
                {
                    rdbAPTDetector.Checked = !rdbAPTUnused.Checked;
                    rdbAPTSupDetector.Checked = !rdbAPTUnused.Checked;
                    rdbAPTContactIP.Checked = !rdbAPTUnused.Checked;
                    rdbAPTRelayModule.Checked = !rdbAPTUnused.Checked;
                    rdbAPTNACModule.Checked = !rdbAPTUnused.Checked;
                    rdbAPT2WireDetModule.Checked = !rdbAPTUnused.Checked;
                    cboAPTAccessoryBaseTypes.Enabled = !rdbAPTUnused.Checked;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbAPTUnused_CheckedChanged

        /// <summary>
        /// if detector class A option is checked, enable class A settings
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTDetIPClassA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The shared conventional detector combo is enabled only while a detector class is
                // selected.
                cboCPTDetIPTypes.Enabled = rdbCPTDetIPClassA.Checked;
                if (rdbCPTDetIPClassA.Checked)
                {
                    // The conventional radios sit in different containers: the detector group, the
                    // contact group, the notification group and the panel itself. WinForms clears
                    // sibling radios only within one container, so each conventional handler
                    // clears the other seven itself. For example, picking class A detector after
                    // class B contact clears class B contact only through these lines.
                    rdbCPTDetIPClassB.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTUnused.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTDetIPClassA.Checked;

                    // Refilled after the other radios are cleared, using the class A 4-wire flag.
                    // The class B handler refills the same combo with its own flag, so switching
                    // class changes the offered detector types.
                    if (bConventionalClassA4WireDetValid_p)
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector(cboCPTDetIPTypes);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                    }

                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTDetIPClassA_CheckedChanged


        /// <summary>
        /// if detector class B option is checked, enable class B settings
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTDetIPClassB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cboCPTDetIPTypes.Enabled = rdbCPTDetIPClassB.Checked;
                if (rdbCPTDetIPClassB.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTUnused.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTDetIPClassB.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTDetIPClassB.Checked;

                    // The class B 4-wire flag decides the list here. When the flag is false, only
                    // 2-wire detectors are offered.
                    if (bConventionalClassB4WireDetValid_p)
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector(cboCPTDetIPTypes);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                    }
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTDetIPClassB_CheckedChanged

        /// <summary>
        /// cboCPTContactInputTypes enabled only if contact input option for class B CPT is checked
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTContactIPClassB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Both contact classes share the contact combo and latching checkbox. ECS is reset
                // to disabled with value 0 before the list is refilled, so an event chosen for a
                // previous type is not carried over.
                cboCPTContactInputTypes.Enabled = rdbCPTContactIPClassB.Checked;
                cbCPTContactIPLatching.Enabled = rdbCPTContactIPClassB.Checked;
                vInitCPTEcsControls();
                if (rdbCPTContactIPClassB.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTUnused.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTContactIPClassB.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTContactIPClassB.Checked;
                    // Uses the flag the constructor set from the system silence check. It chooses
                    // between the two class B contact list fills.
                    if (bConventionalECSAuxTypesValid_p)
                    {
                        objdsConfigDefaults_p.Fill_CPT_Contact_ClassB_ECSAux(cboCPTContactInputTypes, nPanelId_p);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_CPT_Contact_ClassB(cboCPTContactInputTypes, nPanelId_p);
                    }

                    // Latching and ECS are decided from the value selected after the refill.
                    // SelectionChangeCommitted does not fire for the refill, so these calls do
                    // that work here.
                    cbCPTContactIPLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                    vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTContactIPClassB_CheckedChanged

        /// <summary>
        /// cboCPTContactInputTypes enabled only if contact input option for class A CPT is checked
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTContactIPClassA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cboCPTContactInputTypes.Enabled = rdbCPTContactIPClassA.Checked;
                cbCPTContactIPLatching.Enabled = rdbCPTContactIPClassA.Checked;
                vInitCPTEcsControls();
                if (rdbCPTContactIPClassA.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTUnused.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTContactIPClassA.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTContactIPClassA.Checked;
                    // Class A always uses the same class A contact list. Latching and ECS are then
                    // set from its selected value, as for class B.
                    objdsConfigDefaults_p.Fill_CPT_Contact_ClassA(cboCPTContactInputTypes, nPanelId_p);
                    cbCPTContactIPLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                    vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTContactIPClassA_CheckedChanged

        /// <summary>
        /// if Unused option is checked, disable all other options.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTUnused_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when Unused becomes checked. It clears all eight other conventional
                // radios, whose handlers then disable their combos and the supervised checkbox.
                if (rdbCPTUnused.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTUnused.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTUnused.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTUnused.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTUnused.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTUnused.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTUnused.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTUnused.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTUnused.Checked;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTUnused_CheckedChanged

        /// <summary>
        /// if built in relay option is checked, enable cboCPTBuiltInRelayTypes.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTBuiltInRelay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Enables the built-in relay combo while selected, then clears the other
                // conventional radios that WinForms would not clear across containers.
                cboCPTBuiltInRelayTypes.Enabled = rdbCPTBuiltInRelay.Checked;
                if (rdbCPTBuiltInRelay.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTUnused.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTBuiltInRelay.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTBuiltInRelay.Checked;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTBuiltInRelay_CheckedChanged

        /// <summary>
        /// if aux power option is checked, enable aux types.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTAuxPower_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Enables the aux power combo while selected and clears the other conventional
                // radios.
                cboCPTAuxPowerTypes.Enabled = rdbCPTAuxPower.Checked;
                if (rdbCPTAuxPower.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTUnused.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTAuxPower.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTAuxPower.Checked;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTAuxPower_CheckedChanged

        /// <summary>
        /// if notification output class B option is checked, enable supervised option
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTNotifiOPClassB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
            
                // Supervised follows this radio. The notification type combo follows it only above
                // flash version 1. At version 1 the combo stays disabled and SaveCPTControlValue
                // writes 0 into slot 2.
                cbSupervised.Enabled = rdbCPTNotifiOPClassB.Checked;
                if (iFlashVersion_p > 1)
                {
                    cboCPTNotificationTypes.Enabled = rdbCPTNotifiOPClassB.Checked; 
                }
                if (rdbCPTNotifiOPClassB.Checked)
                {

                    rdbCPTDetIPClassA.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTUnused.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTNotifiOPClassB.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTNotifiOPClassB.Checked;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTNotifiOPClassB_CheckedChanged

        /// <summary>
        /// if notification output class A option is checked, enable supervised option
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbCPTNotifiOPClassA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rules as class B: supervised follows the radio, and the type combo is
                // usable only above flash version 1.
                cbSupervised.Enabled = rdbCPTNotifiOPClassA.Checked;
                if (iFlashVersion_p > 1)
                {
                    cboCPTNotificationTypes.Enabled = rdbCPTNotifiOPClassA.Checked;
                }
                if (rdbCPTNotifiOPClassA.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTDetIPClassB.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTUnused.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTNotifiOPClassA.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTNotifiOPClassA.Checked;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbCPTNotifiOPClassA_CheckedChanged

        /// <summary>
        ///When form has fully loaded, all other necessory initialisation takes place.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void PointType_Load(object sender, EventArgs e)
        {
            // Order matters. Lists are filled and radios enabled while bInitInProgress_p is still
            // true. The flag is then cleared, and the saved array values are loaded, so the
            // detector value handler reacts to the restored selections.
            vInitControls();
            bInitInProgress_p = false;
            
            vPopulateAPTControls();
            vPopulateCPTControls();
            // When the conventional panel is enabled, its tab is shown first. That includes the
            // case where both tabs apply.
            if (gbCPT.Enabled == true)
            {
                tabPoints.SelectedTab = tbCPTPoints;
            }
        }// End PointType_Load

        /// <summary>
        /// Initialise addressable and conventional points on this form
        /// </summary>
        /// <param name="none"></param>
        private void vInitControls()
        {
            try
            {
                // Lists are filled before anything else, so later SelectedValue assignments from
                // the arrays can find their items.
                vFillPointTypes();
                
                gbBlockSelOpts.Enabled = bBlockSel_f;
                // Slot 0 of each array says whether that tab applies. Convert.ToBoolean on a null
                // slot gives false, so an unset array disables its panel.
                gbAPT.Enabled = Convert.ToBoolean(aobjArrAPTVal_f[0]);
                gbCPT.Enabled = Convert.ToBoolean(aobjArrCPTVal_f[0]);

                // The block options mirror slot 0, and "All" is usable only when both slots are
                // true. For example, APT true and CPT false leaves "Only addressable" checked and
                // enabled, "Only conventional" unchecked and disabled, and "All" unchecked and
                // disabled.
                if (bBlockSel_f)
                {
                    rdbOnlyAddrPoints.Checked = Convert.ToBoolean(aobjArrAPTVal_f[0]);
                    rdbOnlyConvPoints.Checked = Convert.ToBoolean(aobjArrCPTVal_f[0]);
                    rdbOnlyAddrPoints.Enabled = Convert.ToBoolean(aobjArrAPTVal_f[0]);
                    rdbOnlyConvPoints.Enabled = Convert.ToBoolean(aobjArrCPTVal_f[0]);

                    if (Convert.ToBoolean(aobjArrAPTVal_f[0]) && Convert.ToBoolean(aobjArrCPTVal_f[0]))
                    {
                        rdbAllSelPoints.Checked = true;
                        rdbAllSelPoints.Enabled = true;
                    }

                    else
                    {
                        rdbAllSelPoints.Checked = false;
                        rdbAllSelPoints.Enabled = false;
                    }
                }

                // Decide whether to allow certain conventional options
                rdbCPTUnused.Enabled = true;
                // Every conventional type starts disabled, with Unused enabled just above. The
                // loop below re-enables each type that at least one selected point allows with the
                // NORMAL function.
                rdbCPTDetIPClassA.Enabled = false;
                rdbCPTDetIPClassB.Enabled = false;
                rdbCPTContactIPClassA.Enabled = false;
                rdbCPTContactIPClassB.Enabled = false;
                rdbCPTBuiltInRelay.Enabled = false;
                rdbCPTAuxPower.Enabled = false;
                rdbCPTNotifiOPClassA.Enabled = false;
                rdbCPTNotifiOPClassB.Enabled = false;
                cbSupervised.Enabled = false;

                // For example, two rows where the first allows only a built-in relay and the
                // second only a class B notification output leave both of those radios enabled,
                // each allowed by just one of the points.
                for (int i = 0; i < dvSelectedPtRows_p.Count; i++)
                {
                    int iSKId = Convert.ToInt32(dvSelectedPtRows_p[i]["SKId"]);
                    int iPointNumber = Convert.ToInt32(dvSelectedPtRows_p[i]["number"]);
                    // Every check in this loop uses the NORMAL function. The 4-wire and system
                    // silence pairs were checked once in the constructor.
                    int iPointFunction = Convert.ToInt32(DsConfig.ePointFunction.NORMAL);
                    int iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_DETECTOR_INPUT);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTDetIPClassA.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_DETECTOR_INPUT);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTDetIPClassB.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_CONTACT_INPUT);

                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTContactIPClassA.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_CONTACT_INPUT);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTContactIPClassB.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_BUILTIN_RELAY);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTBuiltInRelay.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_AUXPOWER_CONTROL);    
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTAuxPower.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_NOTIFICATION_OUTPUT);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTNotifiOPClassA.Enabled = true;
                    }

                    iPointType = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_NOTIFICATION_OUTPUT);
                    if (dsConfiguration_f.IsPointTypeAndFunctionAllowed(iSKId, iPointNumber, iPointType, iPointFunction))
                    {
                        rdbCPTNotifiOPClassB.Enabled = true;
                    }
                }


                // In flash-scan mode the LED module option is both disabled and hidden.
                if (bFlashScan_f)
                {
                    rdbAPTLEDMod.Enabled = false;
                    rdbAPTLEDMod.Visible = false;

                    // With both sensor and module points selected, checking Unused also runs its
                    // handler, which clears every other addressable radio.
                    if (bPointSensor_f && bPointModule_f)
                    {
                        // If both are detector and module select then only unused is allowed
                        rdbAPTDetector.Enabled = false;
                        rdbAPTCOFIREDetector.Enabled = false;
                        rdbAPTSupDetector.Enabled = false;
                        rdbAPTContactIP.Enabled = false;
                        rdbAPTRelayModule.Enabled = false;
                        rdbAPTNACModule.Enabled = false;
                        rdbAPT2WireDetModule.Enabled = false;
                        rdbAPTUnused.Enabled = true;
                        rdbAPTUnused.Checked = true;
                    }
                    else
                    {
                        // Each radio follows its own flag. If neither flag is true, every detector
                        // and module radio is disabled and only Unused stays enabled.
                        rdbAPTDetector.Enabled = bPointSensor_f;
                        rdbAPTSupDetector.Enabled = bPointSensor_f;
                        rdbAPTCOFIREDetector.Enabled = bPointSensor_f;
                        rdbAPTContactIP.Enabled = bPointModule_f;
                        rdbAPTRelayModule.Enabled = bPointModule_f;
                        rdbAPTNACModule.Enabled = bPointModule_f;
                        rdbAPT2WireDetModule.Enabled = bPointModule_f;
                        cboAPTAccessoryBaseTypes.Enabled = bPointSensor_f;
                    }
                }
                else
                {
                    // Outside flash-scan mode the CO/Fire radio is hidden and the LED module radio
                    // is shown and enabled.
                    rdbAPTCOFIREDetector.Enabled = false;
                    rdbAPTCOFIREDetector.Visible = false;
                    rdbAPTLEDMod.Enabled = true;
                    rdbAPTLEDMod.Visible = true;
                }

                // Ecs is by default off untill populted by point type on 'PointType' form
                vInitAPTEcsControls();
                vInitCPTEcsControls();

            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }

        }// End vInitControls()

        /// <summary>
        /// ECS Controls for APT
        /// </summary>
        /// <param name="none"></param>
        private void vInitAPTEcsControls()
        {
            try
            {
                // Resets the addressable ECS label and combo to disabled with value 0. That 0 is
                // what slot 6 receives if a contact input without ECS is saved.
                lblAPTECSEvt.Enabled = false;
                cboAPTContactInputECSEvt.Enabled = false;
                cboAPTContactInputECSEvt.SelectedValue = 0;
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vInitAPTEcsControls()

        /// <summary>
        /// Populate ECS Controls for APT
        /// </summary>
        /// <param name="objVal"></param>
        private void vPopulateAPTEcsControls(object objVal)
        {
            try
            {
                // The selected contact value is compared numerically with the ECS function value.
                // Only that single function enables the event combo.
                int iVal = Convert.ToInt32(objVal);
                if (iVal == Convert.ToByte(DsConfig.ePointFunction.CONT_ECS_EVENTS))
                {
                    lblAPTECSEvt.Enabled = true;
                    cboAPTContactInputECSEvt.Enabled = true;
                    // A stored event restores itself only if it converts to true, meaning
                    // non-zero. For example, stored 3 selects 3, while stored 0 or null selects
                    // the default 1.
                    if (Convert.ToBoolean(aobjArrAPTVal_f[6]))
                    {
                        cboAPTContactInputECSEvt.SelectedValue = aobjArrAPTVal_f[6];
                    }
                    else
                    {
                        cboAPTContactInputECSEvt.SelectedValue = 1; //GUI Default
                    }
                }
                else
                {
                    // Disabled for any contact input but is not selected
                    cboAPTContactInputECSEvt.SelectedValue = 0;
                    // Any other contact value leaves the event disabled at 0.
                    vInitAPTEcsControls();
                }
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vPopulateAPTEcsControls()

        /// <summary>
        /// ECS Controls for CPT
        /// </summary>
        /// <param name="none"></param>
        private void vInitCPTEcsControls()
        {
            try
            {
                lblECSEvt.Enabled = false;
                cboCPTContactInputECSEvt.Enabled = false;
                cboCPTContactInputECSEvt.SelectedValue = 0;
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vInitCPTEcsControls()

        /// <summary>
        /// Populate ECS Controls for CPT
        /// </summary>
        /// <param name="objVal"></param>
        private void vPopulateCPTEcsControls(object objVal)
        {
            try
            {
                // Same rule as the addressable version, applied to the conventional controls and
                // slot 6 of the conventional array.
                int iVal = Convert.ToInt32(objVal);
                if (iVal == Convert.ToByte(DsConfig.ePointFunction.CONT_ECS_EVENTS))
                {
                    lblECSEvt.Enabled = true;
                    cboCPTContactInputECSEvt.Enabled = true;
                    if (Convert.ToBoolean(aobjArrCPTVal_f[6]))
                    {
                        cboCPTContactInputECSEvt.SelectedValue = aobjArrCPTVal_f[6];
                    }
                    else
                    {
                        cboCPTContactInputECSEvt.SelectedValue = 1; //GUI Default
                    }

                }
                else
                {
                    // Disabled for any contact input but is not selected
                    lblECSEvt.Enabled = !rdbCPTContactIPClassB.Checked;
                    cboCPTContactInputECSEvt.Enabled = !rdbCPTContactIPClassB.Checked;
                    cboCPTContactInputECSEvt.SelectedValue = 0;


                    // This call disables the label and combo and sets value 0. Whatever the class
                    // B test just above set, the conventional ECS controls end disabled at 0.
                    vInitCPTEcsControls();
                }
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vPopulateCPTEcsControls()

        /// <summary>
        /// Populate addressable point controls
        /// </summary>
        /// <param name="none"></param>
        private void vPopulateAPTControls()
        {
            try
            {

                string strValue = string.Empty;
                // The array is loaded into the controls only when its slot 0 is true. Otherwise
                // the addressable controls keep their Load-time state.
                if (Convert.ToBoolean(aobjArrAPTVal_f[0]))
                {
                    // Get type
                    strValue = System.Enum.GetName(typeof(DsConfig.ePointType), aobjArrAPTVal_f[1]);
                    // Enum.GetName returns null for a value that is not a defined ePointType, and
                    // Enum.Parse then throws. The catch below logs it and the controls keep their
                    // initial state.
                    DsConfig.ePointType eType = (DsConfig.ePointType)System.Enum.Parse(typeof(DsConfig.ePointType), strValue);
                    // The CO/Fire and supervisory radio handlers refill cboAPTDetectorTypes. Those
                    // cases therefore check the radio first and set the detector value afterwards,
                    // so the value is looked up in the refilled list.
                    switch (eType)
                    {
                        // DUCT_DETECTOR_2WIRE covers both the plain detector and the 2-wire
                        // detector module. Slot 2 tells them apart, mirroring how
                        // vSaveAPTControlValue writes them.
                        case DsConfig.ePointType.DUCT_DETECTOR_2WIRE:

                            // Get function
                            strValue = System.Enum.GetName(typeof(DsConfig.ePointFunction), aobjArrAPTVal_f[2]);
                            // Slot 2 goes through the same GetName and Parse round trip as slot 1.
                            // An undefined function value throws and is logged.
                            DsConfig.ePointFunction eFunction = (DsConfig.ePointFunction)System.Enum.Parse(typeof(DsConfig.ePointFunction), strValue);
                            switch (eFunction)
                            {
                                case DsConfig.ePointFunction.DETECTOR_INPUT_2WIRE_MODULE:
                                    rdbAPT2WireDetModule.Checked = true;
                                    break;
                                default:
                                    cboAPTDetectorTypes.SelectedValue = aobjArrAPTVal_f[2];
                                    rdbAPTDetector.Checked = true;
                                    cboAPTAccessoryBaseTypes.SelectedValue = aobjArrAPTVal_f[3];
                                    cbAPTDetLatching.Checked = Convert.ToBoolean(aobjArrAPTVal_f[4]);
                                    break;
                            }
                            break;
                        case DsConfig.ePointType.DUCT_DETECTOR_COFIRE:
                            rdbAPTCOFIREDetector.Checked = true;
                            cboAPTDetectorTypes.SelectedValue = aobjArrAPTVal_f[2];
                            cboAPTAccessoryBaseTypes.SelectedValue = aobjArrAPTVal_f[3];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(aobjArrAPTVal_f[4]);
                            break;
                        case DsConfig.ePointType.DUCT_SUPERVISORY_DETECTOR:
                            rdbAPTSupDetector.Checked = true;
                            cboAPTDetectorTypes.SelectedValue = aobjArrAPTVal_f[2];
                            cboAPTAccessoryBaseTypes.SelectedValue = aobjArrAPTVal_f[3];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(aobjArrAPTVal_f[4]);
                            // Latching is enabled after the radio is checked, because the
                            // supervisory handler may leave the checkbox disabled.
                            cbAPTDetLatching.Enabled = true;
                            break;
                        case DsConfig.ePointType.ADDRESSABLE_CONTACT_INPUT:
                            rdbAPTContactIP.Checked = true;
                            cboAPTContactIPTypes.SelectedValue = aobjArrAPTVal_f[2];
                            cbAPTContactLatching.Checked = Convert.ToBoolean(aobjArrAPTVal_f[4]);
                            // Latching is restored from slot 4, then enabled only if the
                            // configuration allows either mode. The ECS event comes from slot 6
                            // through vPopulateAPTEcsControls.
                            cbAPTContactLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboAPTContactIPTypes.SelectedValue));
                            vPopulateAPTEcsControls(cboAPTContactIPTypes.SelectedValue);
                            break;
                        case DsConfig.ePointType.INTELLIGENT_RELAY:
                            rdbAPTRelayModule.Checked = true;
                            cboAPTRelayModuleTypes.SelectedValue = aobjArrAPTVal_f[2];
                            break;
                        case DsConfig.ePointType.INTELLIGENT_NAC:
                            rdbAPTNACModule.Checked = true;
                            cboAPTNACModuleTypes.SelectedValue = aobjArrAPTVal_f[2];
                            break;
                        // LED and Unused carry no combo values, so only their radio is restored.
                        case DsConfig.ePointType.LEDPOINT:
                            rdbAPTLEDMod.Checked = true;
                            break;
                        case DsConfig.ePointType.UNUSED:
                            rdbAPTUnused.Checked = true;
                            break;
                    }
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vPopulateAPTControls()


        /// <summary>
        /// Populate conventional point controls
        /// </summary>
        /// <param name="none"></param>
        private void vPopulateCPTControls()
        {
            try
            {
                string strValue = string.Empty;
                if (Convert.ToBoolean(aobjArrCPTVal_f[0]))
                {
                    // Get type
                    strValue = System.Enum.GetName(typeof(DsConfig.ePointType), aobjArrCPTVal_f[1]);
                    DsConfig.ePointType eType = (DsConfig.ePointType)System.Enum.Parse(typeof(DsConfig.ePointType), strValue);

                    // Supervised defaults to checked. Only the two notification cases replace it
                    // with slot 5.
                    cbSupervised.Checked = true; // Default
                    switch (eType)
                    {
                        case DsConfig.ePointType.CONVENTIONAL_BUILTIN_RELAY:
                            rdbCPTBuiltInRelay.Checked = true;
                            cboCPTBuiltInRelayTypes.SelectedValue = aobjArrCPTVal_f[2];
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_AUXPOWER_CONTROL:
                            rdbCPTAuxPower.Checked = true;
                            cboCPTAuxPowerTypes.SelectedValue = aobjArrCPTVal_f[2];
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_CLASSB_NOTIFICATION_OUTPUT:
                            rdbCPTNotifiOPClassB.Checked = true;
                            cboCPTNotificationTypes.SelectedValue = aobjArrCPTVal_f[2];
                            cbSupervised.Checked = Convert.ToBoolean(aobjArrCPTVal_f[5]);
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_CLASSA_NOTIFICATION_OUTPUT:
                            rdbCPTNotifiOPClassA.Checked = true;
                            cboCPTNotificationTypes.SelectedValue = aobjArrCPTVal_f[2];
                            cbSupervised.Checked = Convert.ToBoolean(aobjArrCPTVal_f[5]);
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_CLASSB_CONTACT_INPUT:
                            // Checking class B first refills the shared contact combo with the
                            // class B list. The saved value is then selected from that list, and
                            // latching and ECS are restored.
                            rdbCPTContactIPClassB.Checked = true;
                            cboCPTContactInputTypes.SelectedValue = aobjArrCPTVal_f[2];
                            cbCPTContactIPLatching.Checked = Convert.ToBoolean(aobjArrCPTVal_f[4]);
                            cbCPTContactIPLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                            vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_CLASSA_CONTACT_INPUT:
                            rdbCPTContactIPClassA.Checked = true;
                            cboCPTContactInputTypes.SelectedValue = aobjArrCPTVal_f[2];
                            cbCPTContactIPLatching.Checked = Convert.ToBoolean(aobjArrCPTVal_f[4]);
                            cbCPTContactIPLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                            vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_CLASSB_DETECTOR_INPUT:
                            // The class B handler refills the detector combo with the class B list
                            // before the saved slot 2 value is selected.
                            rdbCPTDetIPClassB.Checked = true;
                            cboCPTDetIPTypes.SelectedValue = aobjArrCPTVal_f[2];
                            break;
                        case DsConfig.ePointType.CONVENTIONAL_CLASSA_DETECTOR_INPUT:
                            rdbCPTDetIPClassA.Checked = true;
                            cboCPTDetIPTypes.SelectedValue = aobjArrCPTVal_f[2];
                            break;
                        case DsConfig.ePointType.UNUSED:
                            rdbCPTUnused.Checked = true;
                            break;
                    }
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vPopulateCPTControls()

        /// <summary>
        /// Saving values when user having selected atleast one of the Blocks.
        /// </summary>
        /// <param name="none"></param>
        private void vSaveControlValue()
        {
            try
            {
                // Slot 0 records which tab the caller should apply, based on the block options.
                if (bBlockSel_f)
                {
                    // For example, with block selection and "Only conventional" checked, APT slot
                    // 0 becomes false and CPT slot 0 becomes true.
                    if (rdbAllSelPoints.Checked)
                    {
                        aobjArrAPTVal_f[0] = true;
                        aobjArrCPTVal_f[0] = true;
                    }

                    else
                    {
                        aobjArrAPTVal_f[0] = rdbOnlyAddrPoints.Checked;
                        aobjArrCPTVal_f[0] = rdbOnlyConvPoints.Checked;
                    }
                }
                else
                {
                    // Without block selection, both tabs are marked as applicable.
                    aobjArrAPTVal_f[0] = true;
                    aobjArrCPTVal_f[0] = true;
                }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End vSaveControlValue()

        /// <summary>
        /// Saving values only when user given values or input in Addressable point when the user has selected
        /// either Addressable or both.
        /// </summary>
        /// <param name="none"></param>
        private void vSaveAPTControlValue()
        {
            try
            {
                    // Slot layout shared by both arrays: 0 = tab applies, 1 = point type, 2 =
                    // function or subtype, 3 = accessory base, 4 = latching, 5 = supervised, 6 =
                    // ECS event. This method writes slot 5 first and then slots 1 to 4 for the
                    // checked radio.
                    aobjArrAPTVal_f[5] = true; // Always need to send Supervised Flag
                    // The first checked radio in this chain wins. If no addressable radio is
                    // checked, slots 1 to 4 keep the caller's values.
                    if (rdbAPTDetector.Checked)
                    {
                        // The plain detector and the 2-wire module share this type. Here slot 2
                        // holds the chosen detector value, whereas the 2-wire branch stores
                        // DETECTOR_INPUT_2WIRE_MODULE, which vPopulateAPTControls uses to tell
                        // them apart.
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.DUCT_DETECTOR_2WIRE);
                        aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                        aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                        aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                    }

                    else if (rdbAPTSupDetector.Checked)
                    {
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.DUCT_SUPERVISORY_DETECTOR);
                        aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                        aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                        aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                    }
                    else if (rdbAPTCOFIREDetector.Checked)
                    {
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.DUCT_DETECTOR_COFIRE);
                        aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                        aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                        aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                    }
                    else if (rdbAPTContactIP.Checked)
                    {
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.ADDRESSABLE_CONTACT_INPUT);
                        aobjArrAPTVal_f[2] = cboAPTContactIPTypes.SelectedValue;
                        aobjArrAPTVal_f[3] = 0;
                        aobjArrAPTVal_f[4] = cbAPTContactLatching.Checked;
                        // Only the contact branch writes slot 6. Every other branch leaves the
                        // previous ECS event in the array.
                        aobjArrAPTVal_f[6] = cboAPTContactInputECSEvt.SelectedValue;
                    }

                    else if (rdbAPTRelayModule.Checked)
                    {
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.INTELLIGENT_RELAY);
                        aobjArrAPTVal_f[2] = cboAPTRelayModuleTypes.SelectedValue;
                        aobjArrAPTVal_f[3] = 0;
                        // Relay, NAC, 2-wire module, LED and Unused have no latching choice and
                        // save latching as true with base 0.
                        aobjArrAPTVal_f[4] = true;

                    }
                    else if (rdbAPTNACModule.Checked)
                    {
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.INTELLIGENT_NAC);
                        aobjArrAPTVal_f[2] = cboAPTNACModuleTypes.SelectedValue;
                        aobjArrAPTVal_f[3] = 0;
                        aobjArrAPTVal_f[4] = true;

                    }
                    else if (rdbAPT2WireDetModule.Checked)
                    {
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.DUCT_DETECTOR_2WIRE);
                        aobjArrAPTVal_f[2] = Convert.ToInt32(DsConfig.ePointFunction.DETECTOR_INPUT_2WIRE_MODULE);
                        aobjArrAPTVal_f[3] = 0;
                        aobjArrAPTVal_f[4] = true;
                    }
                    else if (rdbAPTLEDMod.Checked)
                    {
                        // The LED module stores a fixed function rather than a combo value.
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.LEDPOINT);
                        aobjArrAPTVal_f[2] = Convert.ToInt32(DsConfig.ePointFunction.LEDPOINT_FUNCTION);
                        aobjArrAPTVal_f[3] = 0;
                        aobjArrAPTVal_f[4] = true;
                    }
                    else if (rdbAPTUnused.Checked)
                    {
                        // Unused zeroes the function and base slots.
                        aobjArrAPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.UNUSED);
                        aobjArrAPTVal_f[2] = 0;
                        aobjArrAPTVal_f[3] = 0;
                        aobjArrAPTVal_f[4] = true;
                    }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }

        }// End vSaveAPTControlValue()

        /// <summary>
        /// Saving values only when user given values or input in Conventional point when the user has selected
        /// either Conventional or both.
        /// </summary>
        /// <param name="none"></param>
        private void SaveCPTControlValue()
        {
            try
            {
                    // Slot 5 is set true first. Only the two notification branches overwrite it
                    // with the supervised checkbox.
                    aobjArrCPTVal_f[5] = true; // Always need to send Supervised Flag
                    if (rdbCPTDetIPClassA.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_DETECTOR_INPUT);
                        // Both detector classes read the same shared combo and save base 0 and
                        // latching true.
                        aobjArrCPTVal_f[2] = cboCPTDetIPTypes.SelectedValue;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;
                    }

                    else if (rdbCPTDetIPClassB.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_DETECTOR_INPUT);
                        aobjArrCPTVal_f[2] = cboCPTDetIPTypes.SelectedValue;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;
                    }

                    else if (rdbCPTContactIPClassA.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_CONTACT_INPUT);
                        aobjArrCPTVal_f[2] = cboCPTContactInputTypes.SelectedValue;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = cbCPTContactIPLatching.Checked;
                        // Both contact classes save latching from the checkbox and the ECS event
                        // into slot 6. Other branches leave slot 6 unchanged.
                        aobjArrCPTVal_f[6] = cboCPTContactInputECSEvt.SelectedValue;
                    }

                    else if (rdbCPTContactIPClassB.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_CONTACT_INPUT);
                        aobjArrCPTVal_f[2] = cboCPTContactInputTypes.SelectedValue;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = cbCPTContactIPLatching.Checked;
                        aobjArrCPTVal_f[6] = cboCPTContactInputECSEvt.SelectedValue;
                    }

                    else if (rdbCPTNotifiOPClassA.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSA_NOTIFICATION_OUTPUT);
                        // Slot 2 is 0 unless the flash version is above 1. For example, at version
                        // 2 the notification combo's value is stored, while at version 1 it is 0
                        // even though the combo holds a value.
                        aobjArrCPTVal_f[2] = 0;
                        if (iFlashVersion_p > 1)
                        {
                            aobjArrCPTVal_f[2] = cboCPTNotificationTypes.SelectedValue;
                        }
                        
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;
                        // The supervised checkbox value replaces the true written at the top.
                        aobjArrCPTVal_f[5] = cbSupervised.Checked;
                    }

                    else if (rdbCPTNotifiOPClassB.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_CLASSB_NOTIFICATION_OUTPUT);
                        aobjArrCPTVal_f[2] = 0;
                        if (iFlashVersion_p > 1)
                        {
                            aobjArrCPTVal_f[2] = cboCPTNotificationTypes.SelectedValue;
                        }
                        
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;
                        aobjArrCPTVal_f[5] = cbSupervised.Checked;
                    }

                    else if (rdbCPTAuxPower.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_AUXPOWER_CONTROL);
                        // Aux power and built-in relay store their combo value in slot 2, with
                        // base 0 and latching true.
                        aobjArrCPTVal_f[2] = cboCPTAuxPowerTypes.SelectedValue;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;

                    }

                    else if (rdbCPTBuiltInRelay.Checked)
                    {
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.CONVENTIONAL_BUILTIN_RELAY);
                        aobjArrCPTVal_f[2] = cboCPTBuiltInRelayTypes.SelectedValue;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;

                    }
                    else if (rdbCPTUnused.Checked)
                    {
                        // Unused zeroes the function and base slots.
                        aobjArrCPTVal_f[1] = Convert.ToInt32(DsConfig.ePointType.UNUSED);
                        aobjArrCPTVal_f[2] = 0;
                        aobjArrCPTVal_f[3] = 0;
                        aobjArrCPTVal_f[4] = true;

                    }
            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }

        }// End SaveCPTControlValue()

        /// <summary>
        /// All options are enabled if this option is checked.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbAllSelPoints_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Acts only when checked, enabling both panels. Turning the option off is left to
                // the handler of the block option that becomes checked.
                if (rdbAllSelPoints.Checked)
                {
                    gbAPT.Enabled = true;
                    gbCPT.Enabled = true;
                }

            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbAllSelPoints_CheckedChanged

        /// <summary>
        /// Only addressable points are enabled if this option is checked.
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbOnlyAddrPoints_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While checked, only the addressable panel is enabled. When unchecked it sets the
                // reverse, and the handler of the newly checked block option then sets its own
                // state.
                gbAPT.Enabled = rdbOnlyAddrPoints.Checked;

                gbCPT.Enabled = !rdbOnlyAddrPoints.Checked;
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbOnlyAddrPoints_CheckedChanged

        /// <summary>
        /// Only conventional options are enabled if this option is checked.	
        /// </summary>
        /// <param name="sender">Standard object</param>
        /// <param name="e">Standard event</param>
        private void rdbOnlyConvPoints_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirror of the addressable-only handler, with the panels swapped.
                gbCPT.Enabled = rdbOnlyConvPoints.Checked;

                gbAPT.Enabled = !rdbOnlyConvPoints.Checked;
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }// End rdbOnlyConvPoints_CheckedChanged

        /// <summary>
        /// For any selection change to containsec input 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboAPTContactIPTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectionChangeCommitted fires only when the user picks from the list, not on
                // SelectedValue assignments in code. This is why the populate paths set latching
                // and ECS themselves.
                if (dsConfiguration_f.PointIsLatching(Convert.ToInt32(cboAPTContactIPTypes.SelectedValue)))
                {
                    cbAPTContactLatching.CheckState = CheckState.Checked;
                }
                // Both tests run. A value that is fixed latching ends checked, and a value that is
                // fixed non-latching ends unchecked.
                if (dsConfiguration_f.PointIsNonLatching(Convert.ToInt32(cboAPTContactIPTypes.SelectedValue)))
                {
                    cbAPTContactLatching.CheckState = CheckState.Unchecked;
                }
                // The checkbox stays editable only for values that may be either, after the forced
                // state above is applied.
                cbAPTContactLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboAPTContactIPTypes.SelectedValue));


                // Re-evaluates ECS for the newly chosen contact value, enabling the event combo
                // only for the ECS function.
                vPopulateAPTEcsControls(cboAPTContactIPTypes.SelectedValue);
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }

        /// <summary>
        /// For any selection change to containsec input 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboCPTContactIPTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Same latching rules as the addressable handler, applied to the shared
                // conventional contact combo for both classes.
                if (dsConfiguration_f.PointIsLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue)))
                {
                    cbCPTContactIPLatching.CheckState = CheckState.Checked;
                }
                if (dsConfiguration_f.PointIsNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue)))
                {
                    cbCPTContactIPLatching.CheckState = CheckState.Unchecked;
                }

                cbCPTContactIPLatching.Enabled = dsConfiguration_f.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));



                vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
            }
            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }
        }

        private void lblAccesoryBase_Click(object sender, EventArgs e)
        {

        }

        // Up and down arrow keys for moving between the point type options

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Handles Down and Up for chosen radios by moving focus in a fixed order, skipping
            // targets that are hidden or disabled. Each matched branch returns true, so the key is
            // consumed even when no target qualifies and focus stays put. Other keys and other
            // focused controls go to the base class.
            if (keyData == Keys.Down)
            {
                //ADDRESSABLE
                if (rdbAPTSupDetector.Focused == true)
                {
                    if (rdbAPTUnused.Visible && rdbAPTUnused.Enabled)
                    {
                        rdbAPTUnused.Focus();
                    }
                    // Down from the supervisory detector goes straight to Unused, skipping the
                    // other detector and module radios.
                    return true;
                }
                else if (rdbAPTContactIP.Focused == true)
                {
                    if (rdbAPTRelayModule.Visible && rdbAPTRelayModule.Enabled)
                    {
                        rdbAPTRelayModule.Focus();
                    }
                    return true;
                }
                else if (rdbAPTRelayModule.Focused == true)
                {
                    if (rdbAPTNACModule.Visible && rdbAPTNACModule.Enabled)
                    {
                        rdbAPTNACModule.Focus();
                    }
                    return true;
                }
                else if (rdbAPTNACModule.Focused == true)
                {
                    // Down from the NAC module tries LED, then the 2-wire module, then Unused. In
                    // flash-scan mode the LED radio is hidden, so focus lands on the 2-wire module
                    // when it is enabled.
                    if (rdbAPTLEDMod.Visible && rdbAPTLEDMod.Enabled)
                    {
                        rdbAPTLEDMod.Focus();
                    }
                    else if (rdbAPT2WireDetModule.Visible && rdbAPT2WireDetModule.Enabled)
                    {
                        rdbAPT2WireDetModule.Focus();
                    }
                    else if (rdbAPTUnused.Visible && rdbAPTUnused.Enabled)
                    {
                        rdbAPTUnused.Focus();
                    }
                    return true;
                }

                // CONVENTIONAL
                else if (rdbCPTAuxPower.Focused == true)
                {
                    // Down from aux power tries the built-in relay, then Unused.
                    if (rdbCPTBuiltInRelay.Visible && rdbCPTBuiltInRelay.Enabled)
                    {
                        rdbCPTBuiltInRelay.Focus();
                    }
                    else if (rdbCPTUnused.Visible && rdbCPTUnused.Enabled)
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTBuiltInRelay.Focused == true)
                {
                    if (rdbCPTUnused.Visible && rdbCPTUnused.Enabled)
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTUnused.Focused == true)
                {
                    // Down from the conventional Unused wraps to the class A detector, then class
                    // B, then the built-in relay, whichever is first visible and enabled.
                    if (rdbCPTDetIPClassA.Visible && rdbCPTDetIPClassA.Enabled)
                    {
                        rdbCPTDetIPClassA.Focus();
                    }
                    else if (rdbCPTDetIPClassB.Visible && rdbCPTDetIPClassB.Enabled)
                    {
                        rdbCPTDetIPClassB.Focus();
                    }
                    else if (rdbCPTBuiltInRelay.Visible && rdbCPTBuiltInRelay.Enabled)
                    {
                        rdbCPTBuiltInRelay.Focus();
                    }
                    return true;
                }
                else if (rdbCPTDetIPClassB.Focused == true)
                {
                    // Down from the class B detector tries class A contact, then class B contact.
                    if (rdbCPTContactIPClassA.Visible && rdbCPTContactIPClassA.Enabled)
                    {
                        rdbCPTContactIPClassA.Focus();
                    }
                    else if (rdbCPTContactIPClassB.Visible && rdbCPTContactIPClassB.Enabled)
                    {
                        rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassB.Focused == true)
                {
                    // Down from class B contact tries class A notification, then class B.
                    if (rdbCPTNotifiOPClassA.Visible && rdbCPTNotifiOPClassA.Enabled)
                    {
                        rdbCPTNotifiOPClassA.Focus();
                    }
                    else if (rdbCPTNotifiOPClassB.Visible && rdbCPTNotifiOPClassB.Enabled)
                    {
                        rdbCPTNotifiOPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassB.Focused == true)
                {
                    // Down from class B notification tries aux power, then the built-in relay,
                    // then Unused.
                    if (rdbCPTAuxPower.Visible && rdbCPTAuxPower.Enabled)
                    {
                        rdbCPTAuxPower.Focus();
                    }
                    else if (rdbCPTBuiltInRelay.Visible && rdbCPTBuiltInRelay.Enabled)
                    {
                        rdbCPTBuiltInRelay.Focus();
                    }
                    else if (rdbCPTUnused.Visible && rdbCPTUnused.Enabled)
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
            }
            else if (keyData == Keys.Up)
            {
                // CONVENTIONAL
                if (rdbCPTDetIPClassA.Focused == true)
                {
                    // Up from the class A detector wraps to the conventional Unused.
                    if (rdbCPTUnused.Visible && rdbCPTUnused.Enabled)
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassA.Focused == true)
                {
                    if (rdbCPTDetIPClassB.Visible && rdbCPTDetIPClassB.Enabled)
                    {
                        // Up from class A contact goes back to the class B detector.
                        rdbCPTDetIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassB.Focused == true)
                {
                    // Up from class B contact tries class A contact, then the class B detector.
                    if (rdbCPTContactIPClassA.Visible && rdbCPTContactIPClassA.Enabled)
                    {
                        rdbCPTContactIPClassA.Focus();
                    }
                    else if (rdbCPTDetIPClassB.Visible && rdbCPTDetIPClassB.Enabled)
                    {
                        rdbCPTDetIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassA.Focused == true)
                {
                    // Up from class A notification goes to class B contact.
                    if (rdbCPTContactIPClassB.Visible && rdbCPTContactIPClassB.Enabled)
                    {
                        rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassB.Focused == true)
                {
                    // Up from class B notification tries class A notification, then class B
                    // contact.
                    if (rdbCPTNotifiOPClassA.Visible && rdbCPTNotifiOPClassA.Enabled)
                    {
                        rdbCPTNotifiOPClassA.Focus();
                    }
                    else if (rdbCPTContactIPClassB.Visible && rdbCPTContactIPClassB.Enabled)
                    {
                        rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTAuxPower.Focused == true)
                {
                    if (rdbCPTNotifiOPClassB.Visible && rdbCPTNotifiOPClassB.Enabled)
                    {
                        rdbCPTNotifiOPClassB.Focus();
                    }
                    else {
                        // This fallback calls Focus without testing Visible or Enabled.
                        // Control.Focus returns false and does nothing when Unused cannot take
                        // focus.
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
            }
            // Keys and focus states not handled above keep the standard dialog behaviour, such as
            // Tab and Enter.
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Sets the Latching Comboo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboAPTAccessoryBaseTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both sides are compared as Int16. Choosing NO_BASE forces detector latching on,
            // while other bases leave the checkbox as it was.
            if (Convert.ToInt16(cboAPTAccessoryBaseTypes.SelectedValue) == Convert.ToInt16(DsConfig.eAccessoryFunction.NO_BASE))
            {
                cbAPTDetLatching.CheckState = CheckState.Checked;
            }          
        }



        #region Help Functions
        private void rdbAPTRelayModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on a control with a HelpRequested handler opens the topic named here. Controls
            // without a handler pass the request to their parent, such as the APT or CPT panel.
            ShowHelp(clsSharedProp.eSKSSHelpIds.INTELLIGENT_RELAY);
        }

        private void cboAPTRelayModuleTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.INTELLIGENT_RELAY);
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
            // Resolves the help file path through clsSharedMethods. FileExists returning -1 shows
            // a warning and stops.
            clsSharedMethods objSharedMethods = new clsSharedMethods();
            string strHelpFilePath = objSharedMethods.GetHelpFilePath();
            int iRetLength = objSharedMethods.FileExists(strHelpFilePath);
            if (iRetLength == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Opens the help file at the topic whose id is the enum's integer value written as a
            // string.
            Help.ShowHelp(this, strHelpFilePath, HelpNavigator.TopicId, Convert.ToInt32(id).ToString());
        }

        private void rdbAPTNACModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.INTELLIGENT_NAC);
        }

        private void cboAPTNACModuleTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.INTELLIGENT_NAC);
        }

        private void rdbAPT2WireDetModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The 2-wire module radio and the Unused radio open the same INTELLIGENT_NAC topic as
            // the NAC controls.
            ShowHelp(clsSharedProp.eSKSSHelpIds.INTELLIGENT_NAC);
        }

        private void rdbAPTUnused_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.INTELLIGENT_NAC);
        }

        private void rdbAPTContactIP_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDRESSABLE_CONTACT_INPUT);
        }

        private void cboAPTContactIPTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDRESSABLE_CONTACT_INPUT);
        }

        private void gbAPT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Panel-level topics cover F1 on controls inside each panel that do not handle help
            // themselves.
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDR_POINT_TYPES);
        }

        private void gbCPT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.CONV_POINT_TYPES);
        }

        private void rdbAPTDetector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // All addressable detector and accessory-base controls share the detector base type
            // topic.
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDR_DETECTOR_BASE_TYPE);
        }

        private void rdbAPTSupDetector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDR_DETECTOR_BASE_TYPE);
        }

        private void cboAPTDetectorTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDR_DETECTOR_BASE_TYPE);
        }

        private void cboAPTAccessoryBaseTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.ADDR_DETECTOR_BASE_TYPE);
        }
        #endregion

       
        private void rdbAPTLEDMod_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdbAPTCOFIREDetector_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Follows the plain detector handler: the combos track the radio, and latching is
                // disabled and checked on both transitions.
                cboAPTDetectorTypes.Enabled = rdbAPTCOFIREDetector.Checked;
                lblAccesoryBase.Enabled = rdbAPTCOFIREDetector.Checked;
                cboAPTAccessoryBaseTypes.Enabled = rdbAPTCOFIREDetector.Checked;
                cbAPTDetLatching.Enabled = false;
                cbAPTDetLatching.CheckState = CheckState.Checked;

                if (rdbAPTCOFIREDetector.Checked)
                {
                    // The COFIRE detector list is loaded only while this radio is checked.
                    // Unchecking leaves the list as it is, which differs from the detector and
                    // supervisory handlers.
                    objdsConfigDefaults_p.Fill_IDP_APT_COFIRE_Detector(cboAPTDetectorTypes);
                    // The same accessory-support order as the other detector handlers, except that
                    // non-duct detectors always get the COFIRE base list whatever the flash-scan
                    // flag says.
                    if (dsConfiguration_f.DoesPointSupportNonDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                    {
                        objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else if (dsConfiguration_f.DoesPointSupportDuctAccessories(Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)) == true)
                    {
                        objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else
                    {
                        cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.NO_BASE);
                        cboAPTAccessoryBaseTypes.Enabled = false;
                    }
                }

            }

            catch (Exception eLogError)
            {
                clsLogger.LogMessageToFile(eLogError);
            }  
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the Form base
            // class free the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.rdbAPTUnused = new System.Windows.Forms.RadioButton();
            this.rdbAPTDetector = new System.Windows.Forms.RadioButton();
            this.rdbAPT2WireDetModule = new System.Windows.Forms.RadioButton();
            this.rdbAPTSupDetector = new System.Windows.Forms.RadioButton();
            this.rdbAPTLEDMod = new System.Windows.Forms.RadioButton();
            this.cboAPTDetectorTypes = new System.Windows.Forms.ComboBox();
            this.cboAPTNACModuleTypes = new System.Windows.Forms.ComboBox();
            this.cbAPTDetLatching = new System.Windows.Forms.CheckBox();
            this.lblAccesoryBase = new System.Windows.Forms.Label();
            this.cboAPTRelayModuleTypes = new System.Windows.Forms.ComboBox();
            this.cboAPTAccessoryBaseTypes = new System.Windows.Forms.ComboBox();
            this.rdbAPTContactIP = new System.Windows.Forms.RadioButton();
            this.cbAPTContactLatching = new System.Windows.Forms.CheckBox();
            this.cboAPTContactIPTypes = new System.Windows.Forms.ComboBox();
            this.rdbAPTRelayModule = new System.Windows.Forms.RadioButton();
            this.rdbAPTNACModule = new System.Windows.Forms.RadioButton();
            this.grpCPTDetIP = new System.Windows.Forms.GroupBox();
            this.cboCPTDetIPTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTDetIPClassA = new System.Windows.Forms.RadioButton();
            this.rdbCPTDetIPClassB = new System.Windows.Forms.RadioButton();
            this.gbDPTContactIP = new System.Windows.Forms.GroupBox();
            this.cboCPTContactInputECSEvt = new System.Windows.Forms.ComboBox();
            this.lblECSEvt = new System.Windows.Forms.Label();
            this.cbCPTContactIPLatching = new System.Windows.Forms.CheckBox();
            this.rdbCPTContactIPClassA = new System.Windows.Forms.RadioButton();
            this.rdbCPTContactIPClassB = new System.Windows.Forms.RadioButton();
            this.cboCPTContactInputTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTAuxPower = new System.Windows.Forms.RadioButton();
            this.cboCPTAuxPowerTypes = new System.Windows.Forms.ComboBox();
            this.cboCPTBuiltInRelayTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTUnused = new System.Windows.Forms.RadioButton();
            this.rdbCPTBuiltInRelay = new System.Windows.Forms.RadioButton();
            this.gbNotificationOP = new System.Windows.Forms.GroupBox();
            this.cbSupervised = new System.Windows.Forms.CheckBox();
            this.rdbCPTNotifiOPClassA = new System.Windows.Forms.RadioButton();
            this.cboCPTNotificationTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTNotifiOPClassB = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbBlockSelOpts = new System.Windows.Forms.GroupBox();
            this.rdbOnlyConvPoints = new System.Windows.Forms.RadioButton();
            this.lblApplySettings = new System.Windows.Forms.Label();
            this.rdbAllSelPoints = new System.Windows.Forms.RadioButton();
            this.rdbOnlyAddrPoints = new System.Windows.Forms.RadioButton();
            this.tabPoints = new System.Windows.Forms.TabControl();
            this.tbAPTPoints = new System.Windows.Forms.TabPage();
            this.gbAPT = new System.Windows.Forms.Panel();
            this.cboAPTContactInputECSEvt = new System.Windows.Forms.ComboBox();
            this.lblAPTECSEvt = new System.Windows.Forms.Label();
            this.tbCPTPoints = new System.Windows.Forms.TabPage();
            this.gbCPT = new System.Windows.Forms.Panel();
            this.rdbAPTCOFIREDetector = new System.Windows.Forms.RadioButton();
            this.grpCPTDetIP.SuspendLayout();
            this.gbDPTContactIP.SuspendLayout();
            this.gbNotificationOP.SuspendLayout();
            this.gbBlockSelOpts.SuspendLayout();
            this.tabPoints.SuspendLayout();
            this.tbAPTPoints.SuspendLayout();
            this.gbAPT.SuspendLayout();
            this.tbCPTPoints.SuspendLayout();
            this.gbCPT.SuspendLayout();
            this.SuspendLayout();
            // 
            // rdbAPTUnused
            // 
            this.rdbAPTUnused.AutoSize = true;
            this.rdbAPTUnused.Cursor = System.Windows.Forms.Cursors.Default;
            this.rdbAPTUnused.Location = new System.Drawing.Point(320, 125);
            this.rdbAPTUnused.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTUnused.Name = "rdbAPTUnused";
            this.rdbAPTUnused.Size = new System.Drawing.Size(62, 17);
            this.rdbAPTUnused.TabIndex = 14;
            this.rdbAPTUnused.TabStop = true;
            this.rdbAPTUnused.Text = "&Unused";
            this.rdbAPTUnused.UseVisualStyleBackColor = true;
            this.rdbAPTUnused.CheckedChanged += new System.EventHandler(this.rdbAPTUnused_CheckedChanged);
            this.rdbAPTUnused.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTUnused_HelpRequested);
            // 
            // rdbAPTDetector
            // 
            this.rdbAPTDetector.AutoSize = true;
            this.rdbAPTDetector.Location = new System.Drawing.Point(10, 5);
            this.rdbAPTDetector.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTDetector.Name = "rdbAPTDetector";
            this.rdbAPTDetector.Size = new System.Drawing.Size(66, 17);
            this.rdbAPTDetector.TabIndex = 0;
            this.rdbAPTDetector.TabStop = true;
            this.rdbAPTDetector.Text = "&Detector";
            this.rdbAPTDetector.UseVisualStyleBackColor = true;
            this.rdbAPTDetector.CheckedChanged += new System.EventHandler(this.rdbAPTDetector_CheckedChanged);
            this.rdbAPTDetector.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTDetector_HelpRequested);
            // 
            // rdbAPT2WireDetModule
            // 
            this.rdbAPT2WireDetModule.AutoSize = true;
            this.rdbAPT2WireDetModule.Location = new System.Drawing.Point(320, 100);
            this.rdbAPT2WireDetModule.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPT2WireDetModule.Name = "rdbAPT2WireDetModule";
            this.rdbAPT2WireDetModule.Size = new System.Drawing.Size(138, 17);
            this.rdbAPT2WireDetModule.TabIndex = 13;
            this.rdbAPT2WireDetModule.TabStop = true;
            this.rdbAPT2WireDetModule.Text = "&2 Wire Detector Module";
            this.rdbAPT2WireDetModule.UseVisualStyleBackColor = true;
            this.rdbAPT2WireDetModule.CheckedChanged += new System.EventHandler(this.rdoAPT2WireDetModule_CheckedChanged);
            this.rdbAPT2WireDetModule.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPT2WireDetModule_HelpRequested);
            // 
            // rdbAPTSupDetector
            // 
            this.rdbAPTSupDetector.AutoSize = true;
            this.rdbAPTSupDetector.Location = new System.Drawing.Point(10, 30);
            this.rdbAPTSupDetector.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTSupDetector.Name = "rdbAPTSupDetector";
            this.rdbAPTSupDetector.Size = new System.Drawing.Size(124, 17);
            this.rdbAPTSupDetector.TabIndex = 1;
            this.rdbAPTSupDetector.TabStop = true;
            this.rdbAPTSupDetector.Text = "&Supervisory Detector";
            this.rdbAPTSupDetector.UseVisualStyleBackColor = true;
            this.rdbAPTSupDetector.CheckedChanged += new System.EventHandler(this.rdbAPTSupDetector_CheckedChanged);
            this.rdbAPTSupDetector.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTSupDetector_HelpRequested);
            // 
            // rdbAPTLEDMod
            // 
            this.rdbAPTLEDMod.AutoSize = true;
            this.rdbAPTLEDMod.Enabled = false;
            this.rdbAPTLEDMod.Location = new System.Drawing.Point(10, 283);
            this.rdbAPTLEDMod.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTLEDMod.Name = "rdbAPTLEDMod";
            this.rdbAPTLEDMod.Size = new System.Drawing.Size(84, 17);
            this.rdbAPTLEDMod.TabIndex = 12;
            this.rdbAPTLEDMod.TabStop = true;
            this.rdbAPTLEDMod.Text = "&LED Module";
            this.rdbAPTLEDMod.UseVisualStyleBackColor = true;
            this.rdbAPTLEDMod.CheckedChanged += new System.EventHandler(this.rdbAPTLEDMod_CheckedChanged);
            // 
            // cboAPTDetectorTypes
            // 
            this.cboAPTDetectorTypes.DropDownHeight = 400;
            this.cboAPTDetectorTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTDetectorTypes.Enabled = false;
            this.cboAPTDetectorTypes.FormattingEnabled = true;
            this.cboAPTDetectorTypes.IntegralHeight = false;
            this.cboAPTDetectorTypes.Items.AddRange(new object[] {
            "Supervisory Photo Duct",
            "Supervisory Ion Duct"});
            this.cboAPTDetectorTypes.Location = new System.Drawing.Point(30, 88);
            this.cboAPTDetectorTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTDetectorTypes.Name = "cboAPTDetectorTypes";
            this.cboAPTDetectorTypes.Size = new System.Drawing.Size(261, 21);
            this.cboAPTDetectorTypes.TabIndex = 2;
            this.cboAPTDetectorTypes.SelectedValueChanged += new System.EventHandler(this.cboAPTDetectorTypes_SelectedValueChanged);
            this.cboAPTDetectorTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTDetectorTypes_HelpRequested);
            // 
            // cboAPTNACModuleTypes
            // 
            this.cboAPTNACModuleTypes.DropDownHeight = 400;
            this.cboAPTNACModuleTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTNACModuleTypes.Enabled = false;
            this.cboAPTNACModuleTypes.FormattingEnabled = true;
            this.cboAPTNACModuleTypes.IntegralHeight = false;
            this.cboAPTNACModuleTypes.Items.AddRange(new object[] {
            "Output Point",
            "Aux Constant",
            "Aux Resettable",
            "Aux Door Holder"});
            this.cboAPTNACModuleTypes.Location = new System.Drawing.Point(30, 258);
            this.cboAPTNACModuleTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTNACModuleTypes.Name = "cboAPTNACModuleTypes";
            this.cboAPTNACModuleTypes.Size = new System.Drawing.Size(261, 21);
            this.cboAPTNACModuleTypes.TabIndex = 11;
            this.cboAPTNACModuleTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTNACModuleTypes_HelpRequested);
            // 
            // cbAPTDetLatching
            // 
            this.cbAPTDetLatching.AutoSize = true;
            this.cbAPTDetLatching.Enabled = false;
            this.cbAPTDetLatching.Location = new System.Drawing.Point(30, 113);
            this.cbAPTDetLatching.Margin = new System.Windows.Forms.Padding(0);
            this.cbAPTDetLatching.Name = "cbAPTDetLatching";
            this.cbAPTDetLatching.Size = new System.Drawing.Size(67, 17);
            this.cbAPTDetLatching.TabIndex = 3;
            this.cbAPTDetLatching.Text = "Latchin&g";
            this.cbAPTDetLatching.UseVisualStyleBackColor = true;
            // 
            // lblAccesoryBase
            // 
            this.lblAccesoryBase.AutoEllipsis = true;
            this.lblAccesoryBase.AutoSize = true;
            this.lblAccesoryBase.Enabled = false;
            this.lblAccesoryBase.Location = new System.Drawing.Point(30, 138);
            this.lblAccesoryBase.Margin = new System.Windows.Forms.Padding(0);
            this.lblAccesoryBase.Name = "lblAccesoryBase";
            this.lblAccesoryBase.Size = new System.Drawing.Size(83, 13);
            this.lblAccesoryBase.TabIndex = 0;
            this.lblAccesoryBase.Text = "Accessory &Base";
            this.lblAccesoryBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccesoryBase.Click += new System.EventHandler(this.lblAccesoryBase_Click);
            // 
            // cboAPTRelayModuleTypes
            // 
            this.cboAPTRelayModuleTypes.DropDownHeight = 400;
            this.cboAPTRelayModuleTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTRelayModuleTypes.Enabled = false;
            this.cboAPTRelayModuleTypes.FormattingEnabled = true;
            this.cboAPTRelayModuleTypes.IntegralHeight = false;
            this.cboAPTRelayModuleTypes.Items.AddRange(new object[] {
            "Output Point",
            "Aux Resettable",
            "Aux Door Holder"});
            this.cboAPTRelayModuleTypes.Location = new System.Drawing.Point(30, 208);
            this.cboAPTRelayModuleTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTRelayModuleTypes.Name = "cboAPTRelayModuleTypes";
            this.cboAPTRelayModuleTypes.Size = new System.Drawing.Size(261, 21);
            this.cboAPTRelayModuleTypes.TabIndex = 9;
            this.cboAPTRelayModuleTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTRelayModuleTypes_HelpRequested);
            // 
            // cboAPTAccessoryBaseTypes
            // 
            this.cboAPTAccessoryBaseTypes.DropDownHeight = 400;
            this.cboAPTAccessoryBaseTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTAccessoryBaseTypes.Enabled = false;
            this.cboAPTAccessoryBaseTypes.FormattingEnabled = true;
            this.cboAPTAccessoryBaseTypes.IntegralHeight = false;
            this.cboAPTAccessoryBaseTypes.Items.AddRange(new object[] {
            "No Base",
            "Duct Relay"});
            this.cboAPTAccessoryBaseTypes.Location = new System.Drawing.Point(30, 158);
            this.cboAPTAccessoryBaseTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTAccessoryBaseTypes.Name = "cboAPTAccessoryBaseTypes";
            this.cboAPTAccessoryBaseTypes.Size = new System.Drawing.Size(261, 21);
            this.cboAPTAccessoryBaseTypes.TabIndex = 4;
            this.cboAPTAccessoryBaseTypes.SelectionChangeCommitted += new System.EventHandler(this.cboAPTAccessoryBaseTypes_SelectionChangeCommitted);
            this.cboAPTAccessoryBaseTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTAccessoryBaseTypes_HelpRequested);
            // 
            // rdbAPTContactIP
            // 
            this.rdbAPTContactIP.AutoSize = true;
            this.rdbAPTContactIP.Location = new System.Drawing.Point(320, 5);
            this.rdbAPTContactIP.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTContactIP.Name = "rdbAPTContactIP";
            this.rdbAPTContactIP.Size = new System.Drawing.Size(89, 17);
            this.rdbAPTContactIP.TabIndex = 5;
            this.rdbAPTContactIP.TabStop = true;
            this.rdbAPTContactIP.Text = "&Contact Input";
            this.rdbAPTContactIP.UseVisualStyleBackColor = true;
            this.rdbAPTContactIP.CheckedChanged += new System.EventHandler(this.rdbAPTContactIP_CheckedChanged);
            this.rdbAPTContactIP.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTContactIP_HelpRequested);
            // 
            // cbAPTContactLatching
            // 
            this.cbAPTContactLatching.AutoSize = true;
            this.cbAPTContactLatching.Enabled = false;
            this.cbAPTContactLatching.Location = new System.Drawing.Point(340, 55);
            this.cbAPTContactLatching.Margin = new System.Windows.Forms.Padding(0);
            this.cbAPTContactLatching.Name = "cbAPTContactLatching";
            this.cbAPTContactLatching.Size = new System.Drawing.Size(67, 17);
            this.cbAPTContactLatching.TabIndex = 7;
            this.cbAPTContactLatching.Text = "Latching";
            this.cbAPTContactLatching.UseVisualStyleBackColor = true;
            // 
            // cboAPTContactIPTypes
            // 
            this.cboAPTContactIPTypes.DropDownHeight = 212;
            this.cboAPTContactIPTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTContactIPTypes.Enabled = false;
            this.cboAPTContactIPTypes.FormattingEnabled = true;
            this.cboAPTContactIPTypes.IntegralHeight = false;
            this.cboAPTContactIPTypes.Items.AddRange(new object[] {
            "Supervisory",
            "Tamper",
            "Water Flow",
            "Detector Input Sw. (Latching)",
            "P.A.S.  (Non -  Latching)",
            "Manual Pull (Latching)",
            "System Silence (Non - Latching)",
            "System Reset",
            "Zone Aux 1",
            "Zone Aux 2",
            "System Aux 1",
            "System Aux 2",
            "Fire Drill",
            "Manual Release Switch ",
            "Interlock Switch"});
            this.cboAPTContactIPTypes.Location = new System.Drawing.Point(340, 30);
            this.cboAPTContactIPTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboAPTContactIPTypes.Name = "cboAPTContactIPTypes";
            this.cboAPTContactIPTypes.Size = new System.Drawing.Size(254, 21);
            this.cboAPTContactIPTypes.TabIndex = 6;
            this.cboAPTContactIPTypes.SelectionChangeCommitted += new System.EventHandler(this.cboAPTContactIPTypes_SelectionChangeCommitted);
            this.cboAPTContactIPTypes.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cboAPTContactIPTypes_HelpRequested);
            // 
            // rdbAPTRelayModule
            // 
            this.rdbAPTRelayModule.AutoSize = true;
            this.rdbAPTRelayModule.Location = new System.Drawing.Point(10, 183);
            this.rdbAPTRelayModule.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTRelayModule.Name = "rdbAPTRelayModule";
            this.rdbAPTRelayModule.Size = new System.Drawing.Size(90, 17);
            this.rdbAPTRelayModule.TabIndex = 8;
            this.rdbAPTRelayModule.TabStop = true;
            this.rdbAPTRelayModule.Text = "&Relay Module";
            this.rdbAPTRelayModule.UseVisualStyleBackColor = true;
            this.rdbAPTRelayModule.CheckedChanged += new System.EventHandler(this.rdoAPTRelayModule_CheckedChanged);
            this.rdbAPTRelayModule.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTRelayModule_HelpRequested);
            // 
            // rdbAPTNACModule
            // 
            this.rdbAPTNACModule.AutoSize = true;
            this.rdbAPTNACModule.Location = new System.Drawing.Point(10, 233);
            this.rdbAPTNACModule.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTNACModule.Name = "rdbAPTNACModule";
            this.rdbAPTNACModule.Size = new System.Drawing.Size(85, 17);
            this.rdbAPTNACModule.TabIndex = 10;
            this.rdbAPTNACModule.TabStop = true;
            this.rdbAPTNACModule.Text = "&NAC Module";
            this.rdbAPTNACModule.UseVisualStyleBackColor = true;
            this.rdbAPTNACModule.CheckedChanged += new System.EventHandler(this.rdoAPTNACModule_CheckedChanged);
            this.rdbAPTNACModule.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.rdbAPTNACModule_HelpRequested);
            // 
            // grpCPTDetIP
            // 
            this.grpCPTDetIP.Controls.Add(this.cboCPTDetIPTypes);
            this.grpCPTDetIP.Controls.Add(this.rdbCPTDetIPClassA);
            this.grpCPTDetIP.Controls.Add(this.rdbCPTDetIPClassB);
            this.grpCPTDetIP.Location = new System.Drawing.Point(5, 5);
            this.grpCPTDetIP.Margin = new System.Windows.Forms.Padding(0);
            this.grpCPTDetIP.Name = "grpCPTDetIP";
            this.grpCPTDetIP.Padding = new System.Windows.Forms.Padding(0);
            this.grpCPTDetIP.Size = new System.Drawing.Size(307, 100);
            this.grpCPTDetIP.TabIndex = 1;
            this.grpCPTDetIP.TabStop = false;
            this.grpCPTDetIP.Text = "Detector Input";
            // 
            // cboCPTDetIPTypes
            // 
            this.cboCPTDetIPTypes.DropDownHeight = 400;
            this.cboCPTDetIPTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTDetIPTypes.Enabled = false;
            this.cboCPTDetIPTypes.FormattingEnabled = true;
            this.cboCPTDetIPTypes.IntegralHeight = false;
            this.cboCPTDetIPTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTDetIPTypes.Location = new System.Drawing.Point(25, 70);
            this.cboCPTDetIPTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTDetIPTypes.Name = "cboCPTDetIPTypes";
            this.cboCPTDetIPTypes.Size = new System.Drawing.Size(270, 21);
            this.cboCPTDetIPTypes.TabIndex = 2;
            // 
            // rdbCPTDetIPClassA
            // 
            this.rdbCPTDetIPClassA.AutoSize = true;
            this.rdbCPTDetIPClassA.Location = new System.Drawing.Point(5, 20);
            this.rdbCPTDetIPClassA.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTDetIPClassA.Name = "rdbCPTDetIPClassA";
            this.rdbCPTDetIPClassA.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTDetIPClassA.TabIndex = 0;
            this.rdbCPTDetIPClassA.TabStop = true;
            this.rdbCPTDetIPClassA.Text = "Class A Supervision";
            this.rdbCPTDetIPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTDetIPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTDetIPClassA_CheckedChanged);
            // 
            // rdbCPTDetIPClassB
            // 
            this.rdbCPTDetIPClassB.AutoSize = true;
            this.rdbCPTDetIPClassB.Location = new System.Drawing.Point(5, 45);
            this.rdbCPTDetIPClassB.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTDetIPClassB.Name = "rdbCPTDetIPClassB";
            this.rdbCPTDetIPClassB.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTDetIPClassB.TabIndex = 1;
            this.rdbCPTDetIPClassB.TabStop = true;
            this.rdbCPTDetIPClassB.Text = "Class B Supervision";
            this.rdbCPTDetIPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTDetIPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTDetIPClassB_CheckedChanged);
            // 
            // gbDPTContactIP
            // 
            this.gbDPTContactIP.Controls.Add(this.cboCPTContactInputECSEvt);
            this.gbDPTContactIP.Controls.Add(this.lblECSEvt);
            this.gbDPTContactIP.Controls.Add(this.cbCPTContactIPLatching);
            this.gbDPTContactIP.Controls.Add(this.rdbCPTContactIPClassA);
            this.gbDPTContactIP.Controls.Add(this.rdbCPTContactIPClassB);
            this.gbDPTContactIP.Controls.Add(this.cboCPTContactInputTypes);
            this.gbDPTContactIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDPTContactIP.Location = new System.Drawing.Point(5, 110);
            this.gbDPTContactIP.Margin = new System.Windows.Forms.Padding(0);
            this.gbDPTContactIP.Name = "gbDPTContactIP";
            this.gbDPTContactIP.Padding = new System.Windows.Forms.Padding(0);
            this.gbDPTContactIP.Size = new System.Drawing.Size(307, 140);
            this.gbDPTContactIP.TabIndex = 2;
            this.gbDPTContactIP.TabStop = false;
            this.gbDPTContactIP.Text = "Contact Input";
            // 
            // cboCPTContactInputECSEvt
            // 
            this.cboCPTContactInputECSEvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTContactInputECSEvt.Enabled = false;
            this.cboCPTContactInputECSEvt.FormattingEnabled = true;
            this.cboCPTContactInputECSEvt.Location = new System.Drawing.Point(84, 113);
            this.cboCPTContactInputECSEvt.Name = "cboCPTContactInputECSEvt";
            this.cboCPTContactInputECSEvt.Size = new System.Drawing.Size(74, 21);
            this.cboCPTContactInputECSEvt.TabIndex = 5;
            // 
            // lblECSEvt
            // 
            this.lblECSEvt.AutoSize = true;
            this.lblECSEvt.Enabled = false;
            this.lblECSEvt.Location = new System.Drawing.Point(25, 117);
            this.lblECSEvt.Name = "lblECSEvt";
            this.lblECSEvt.Size = new System.Drawing.Size(62, 13);
            this.lblECSEvt.TabIndex = 4;
            this.lblECSEvt.Text = "ECS Event:\r\n";
            // 
            // cbCPTContactIPLatching
            // 
            this.cbCPTContactIPLatching.AutoSize = true;
            this.cbCPTContactIPLatching.Enabled = false;
            this.cbCPTContactIPLatching.Location = new System.Drawing.Point(25, 95);
            this.cbCPTContactIPLatching.Margin = new System.Windows.Forms.Padding(0);
            this.cbCPTContactIPLatching.Name = "cbCPTContactIPLatching";
            this.cbCPTContactIPLatching.Size = new System.Drawing.Size(67, 17);
            this.cbCPTContactIPLatching.TabIndex = 3;
            this.cbCPTContactIPLatching.Text = "Latching";
            this.cbCPTContactIPLatching.UseVisualStyleBackColor = true;
            // 
            // rdbCPTContactIPClassA
            // 
            this.rdbCPTContactIPClassA.AutoSize = true;
            this.rdbCPTContactIPClassA.Location = new System.Drawing.Point(5, 20);
            this.rdbCPTContactIPClassA.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTContactIPClassA.Name = "rdbCPTContactIPClassA";
            this.rdbCPTContactIPClassA.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTContactIPClassA.TabIndex = 0;
            this.rdbCPTContactIPClassA.TabStop = true;
            this.rdbCPTContactIPClassA.Text = "Class A Supervision";
            this.rdbCPTContactIPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTContactIPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTContactIPClassA_CheckedChanged);
            // 
            // rdbCPTContactIPClassB
            // 
            this.rdbCPTContactIPClassB.AutoSize = true;
            this.rdbCPTContactIPClassB.Location = new System.Drawing.Point(5, 45);
            this.rdbCPTContactIPClassB.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTContactIPClassB.Name = "rdbCPTContactIPClassB";
            this.rdbCPTContactIPClassB.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTContactIPClassB.TabIndex = 1;
            this.rdbCPTContactIPClassB.TabStop = true;
            this.rdbCPTContactIPClassB.Text = "Class B Supervision";
            this.rdbCPTContactIPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTContactIPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTContactIPClassB_CheckedChanged);
            // 
            // cboCPTContactInputTypes
            // 
            this.cboCPTContactInputTypes.DropDownHeight = 400;
            this.cboCPTContactInputTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTContactInputTypes.Enabled = false;
            this.cboCPTContactInputTypes.FormattingEnabled = true;
            this.cboCPTContactInputTypes.IntegralHeight = false;
            this.cboCPTContactInputTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTContactInputTypes.Location = new System.Drawing.Point(25, 70);
            this.cboCPTContactInputTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTContactInputTypes.Name = "cboCPTContactInputTypes";
            this.cboCPTContactInputTypes.Size = new System.Drawing.Size(270, 21);
            this.cboCPTContactInputTypes.TabIndex = 2;
            this.cboCPTContactInputTypes.SelectionChangeCommitted += new System.EventHandler(this.cboCPTContactIPTypes_SelectionChangeCommitted);
            // 
            // rdbCPTAuxPower
            // 
            this.rdbCPTAuxPower.AutoSize = true;
            this.rdbCPTAuxPower.Location = new System.Drawing.Point(320, 130);
            this.rdbCPTAuxPower.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTAuxPower.Name = "rdbCPTAuxPower";
            this.rdbCPTAuxPower.Size = new System.Drawing.Size(82, 17);
            this.rdbCPTAuxPower.TabIndex = 4;
            this.rdbCPTAuxPower.TabStop = true;
            this.rdbCPTAuxPower.Text = " Au&x. Power";
            this.rdbCPTAuxPower.UseVisualStyleBackColor = true;
            this.rdbCPTAuxPower.CheckedChanged += new System.EventHandler(this.rdbCPTAuxPower_CheckedChanged);
            // 
            // cboCPTAuxPowerTypes
            // 
            this.cboCPTAuxPowerTypes.DropDownHeight = 400;
            this.cboCPTAuxPowerTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTAuxPowerTypes.Enabled = false;
            this.cboCPTAuxPowerTypes.FormattingEnabled = true;
            this.cboCPTAuxPowerTypes.IntegralHeight = false;
            this.cboCPTAuxPowerTypes.Items.AddRange(new object[] {
            "Constant",
            "Resettable",
            "Door"});
            this.cboCPTAuxPowerTypes.Location = new System.Drawing.Point(340, 155);
            this.cboCPTAuxPowerTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTAuxPowerTypes.Name = "cboCPTAuxPowerTypes";
            this.cboCPTAuxPowerTypes.Size = new System.Drawing.Size(273, 21);
            this.cboCPTAuxPowerTypes.TabIndex = 5;
            // 
            // cboCPTBuiltInRelayTypes
            // 
            this.cboCPTBuiltInRelayTypes.DropDownHeight = 400;
            this.cboCPTBuiltInRelayTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTBuiltInRelayTypes.Enabled = false;
            this.cboCPTBuiltInRelayTypes.FormattingEnabled = true;
            this.cboCPTBuiltInRelayTypes.IntegralHeight = false;
            this.cboCPTBuiltInRelayTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTBuiltInRelayTypes.Location = new System.Drawing.Point(340, 205);
            this.cboCPTBuiltInRelayTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTBuiltInRelayTypes.Name = "cboCPTBuiltInRelayTypes";
            this.cboCPTBuiltInRelayTypes.Size = new System.Drawing.Size(273, 21);
            this.cboCPTBuiltInRelayTypes.TabIndex = 7;
            // 
            // rdbCPTUnused
            // 
            this.rdbCPTUnused.AutoSize = true;
            this.rdbCPTUnused.Location = new System.Drawing.Point(320, 230);
            this.rdbCPTUnused.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTUnused.Name = "rdbCPTUnused";
            this.rdbCPTUnused.Size = new System.Drawing.Size(62, 17);
            this.rdbCPTUnused.TabIndex = 8;
            this.rdbCPTUnused.TabStop = true;
            this.rdbCPTUnused.Text = "Unus&ed";
            this.rdbCPTUnused.UseVisualStyleBackColor = true;
            this.rdbCPTUnused.CheckedChanged += new System.EventHandler(this.rdbCPTUnused_CheckedChanged);
            // 
            // rdbCPTBuiltInRelay
            // 
            this.rdbCPTBuiltInRelay.AutoSize = true;
            this.rdbCPTBuiltInRelay.Location = new System.Drawing.Point(321, 180);
            this.rdbCPTBuiltInRelay.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTBuiltInRelay.Name = "rdbCPTBuiltInRelay";
            this.rdbCPTBuiltInRelay.Size = new System.Drawing.Size(86, 17);
            this.rdbCPTBuiltInRelay.TabIndex = 6;
            this.rdbCPTBuiltInRelay.TabStop = true;
            this.rdbCPTBuiltInRelay.Text = "Built-in &Relay";
            this.rdbCPTBuiltInRelay.UseVisualStyleBackColor = true;
            this.rdbCPTBuiltInRelay.CheckedChanged += new System.EventHandler(this.rdbCPTBuiltInRelay_CheckedChanged);
            // 
            // gbNotificationOP
            // 
            this.gbNotificationOP.Controls.Add(this.cbSupervised);
            this.gbNotificationOP.Controls.Add(this.rdbCPTNotifiOPClassA);
            this.gbNotificationOP.Controls.Add(this.cboCPTNotificationTypes);
            this.gbNotificationOP.Controls.Add(this.rdbCPTNotifiOPClassB);
            this.gbNotificationOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbNotificationOP.Location = new System.Drawing.Point(320, 5);
            this.gbNotificationOP.Margin = new System.Windows.Forms.Padding(0);
            this.gbNotificationOP.Name = "gbNotificationOP";
            this.gbNotificationOP.Padding = new System.Windows.Forms.Padding(0);
            this.gbNotificationOP.Size = new System.Drawing.Size(303, 120);
            this.gbNotificationOP.TabIndex = 3;
            this.gbNotificationOP.TabStop = false;
            this.gbNotificationOP.Text = "Notification";
            // 
            // cbSupervised
            // 
            this.cbSupervised.AutoSize = true;
            this.cbSupervised.Location = new System.Drawing.Point(25, 95);
            this.cbSupervised.Margin = new System.Windows.Forms.Padding(0);
            this.cbSupervised.Name = "cbSupervised";
            this.cbSupervised.Size = new System.Drawing.Size(79, 17);
            this.cbSupervised.TabIndex = 2;
            this.cbSupervised.Text = "Supervised";
            this.cbSupervised.UseVisualStyleBackColor = true;
            // 
            // rdbCPTNotifiOPClassA
            // 
            this.rdbCPTNotifiOPClassA.AutoSize = true;
            this.rdbCPTNotifiOPClassA.Location = new System.Drawing.Point(5, 20);
            this.rdbCPTNotifiOPClassA.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTNotifiOPClassA.Name = "rdbCPTNotifiOPClassA";
            this.rdbCPTNotifiOPClassA.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTNotifiOPClassA.TabIndex = 0;
            this.rdbCPTNotifiOPClassA.TabStop = true;
            this.rdbCPTNotifiOPClassA.Text = "Class A Supervision";
            this.rdbCPTNotifiOPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTNotifiOPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTNotifiOPClassA_CheckedChanged);
            // 
            // cboCPTNotificationTypes
            // 
            this.cboCPTNotificationTypes.DropDownHeight = 400;
            this.cboCPTNotificationTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTNotificationTypes.Enabled = false;
            this.cboCPTNotificationTypes.FormattingEnabled = true;
            this.cboCPTNotificationTypes.IntegralHeight = false;
            this.cboCPTNotificationTypes.Items.AddRange(new object[] {
            "Output",
            "Control Circuit"});
            this.cboCPTNotificationTypes.Location = new System.Drawing.Point(25, 70);
            this.cboCPTNotificationTypes.Margin = new System.Windows.Forms.Padding(0);
            this.cboCPTNotificationTypes.Name = "cboCPTNotificationTypes";
            this.cboCPTNotificationTypes.Size = new System.Drawing.Size(268, 21);
            this.cboCPTNotificationTypes.TabIndex = 3;
            // 
            // rdbCPTNotifiOPClassB
            // 
            this.rdbCPTNotifiOPClassB.AutoSize = true;
            this.rdbCPTNotifiOPClassB.Location = new System.Drawing.Point(5, 45);
            this.rdbCPTNotifiOPClassB.Margin = new System.Windows.Forms.Padding(0);
            this.rdbCPTNotifiOPClassB.Name = "rdbCPTNotifiOPClassB";
            this.rdbCPTNotifiOPClassB.Size = new System.Drawing.Size(118, 17);
            this.rdbCPTNotifiOPClassB.TabIndex = 1;
            this.rdbCPTNotifiOPClassB.TabStop = true;
            this.rdbCPTNotifiOPClassB.Text = "Class B Supervision";
            this.rdbCPTNotifiOPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTNotifiOPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTNotifiOPClassB_CheckedChanged);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(244, 478);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(335, 478);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbBlockSelOpts
            // 
            this.gbBlockSelOpts.Controls.Add(this.rdbOnlyConvPoints);
            this.gbBlockSelOpts.Controls.Add(this.lblApplySettings);
            this.gbBlockSelOpts.Controls.Add(this.rdbAllSelPoints);
            this.gbBlockSelOpts.Controls.Add(this.rdbOnlyAddrPoints);
            this.gbBlockSelOpts.Enabled = false;
            this.gbBlockSelOpts.Location = new System.Drawing.Point(5, 359);
            this.gbBlockSelOpts.Name = "gbBlockSelOpts";
            this.gbBlockSelOpts.Size = new System.Drawing.Size(659, 115);
            this.gbBlockSelOpts.TabIndex = 3;
            this.gbBlockSelOpts.TabStop = false;
            this.gbBlockSelOpts.Text = "Block Selection Options";
            // 
            // rdbOnlyConvPoints
            // 
            this.rdbOnlyConvPoints.AutoSize = true;
            this.rdbOnlyConvPoints.Enabled = false;
            this.rdbOnlyConvPoints.Location = new System.Drawing.Point(5, 95);
            this.rdbOnlyConvPoints.Margin = new System.Windows.Forms.Padding(0);
            this.rdbOnlyConvPoints.Name = "rdbOnlyConvPoints";
            this.rdbOnlyConvPoints.Size = new System.Drawing.Size(206, 17);
            this.rdbOnlyConvPoints.TabIndex = 2;
            this.rdbOnlyConvPoints.Text = "Only the Selected &Conventional Points";
            this.rdbOnlyConvPoints.UseVisualStyleBackColor = true;
            this.rdbOnlyConvPoints.CheckedChanged += new System.EventHandler(this.rdbOnlyConvPoints_CheckedChanged);
            // 
            // lblApplySettings
            // 
            this.lblApplySettings.AutoEllipsis = true;
            this.lblApplySettings.AutoSize = true;
            this.lblApplySettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblApplySettings.Location = new System.Drawing.Point(5, 20);
            this.lblApplySettings.Margin = new System.Windows.Forms.Padding(0);
            this.lblApplySettings.Name = "lblApplySettings";
            this.lblApplySettings.Size = new System.Drawing.Size(205, 13);
            this.lblApplySettings.TabIndex = 0;
            this.lblApplySettings.Text = "Apply the above point type settings to ......";
            this.lblApplySettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbAllSelPoints
            // 
            this.rdbAllSelPoints.AutoSize = true;
            this.rdbAllSelPoints.Checked = true;
            this.rdbAllSelPoints.Enabled = false;
            this.rdbAllSelPoints.Location = new System.Drawing.Point(5, 45);
            this.rdbAllSelPoints.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAllSelPoints.Name = "rdbAllSelPoints";
            this.rdbAllSelPoints.Size = new System.Drawing.Size(260, 17);
            this.rdbAllSelPoints.TabIndex = 0;
            this.rdbAllSelPoints.TabStop = true;
            this.rdbAllSelPoints.Text = "All &Selected Addressable and Conventional Points";
            this.rdbAllSelPoints.UseVisualStyleBackColor = true;
            this.rdbAllSelPoints.CheckedChanged += new System.EventHandler(this.rdbAllSelPoints_CheckedChanged);
            // 
            // rdbOnlyAddrPoints
            // 
            this.rdbOnlyAddrPoints.AutoSize = true;
            this.rdbOnlyAddrPoints.Enabled = false;
            this.rdbOnlyAddrPoints.Location = new System.Drawing.Point(5, 70);
            this.rdbOnlyAddrPoints.Margin = new System.Windows.Forms.Padding(0);
            this.rdbOnlyAddrPoints.Name = "rdbOnlyAddrPoints";
            this.rdbOnlyAddrPoints.Size = new System.Drawing.Size(202, 17);
            this.rdbOnlyAddrPoints.TabIndex = 1;
            this.rdbOnlyAddrPoints.Text = "Only the Selected &Addressable Points";
            this.rdbOnlyAddrPoints.UseVisualStyleBackColor = true;
            this.rdbOnlyAddrPoints.CheckedChanged += new System.EventHandler(this.rdbOnlyAddrPoints_CheckedChanged);
            // 
            // tabPoints
            // 
            this.tabPoints.Controls.Add(this.tbAPTPoints);
            this.tabPoints.Controls.Add(this.tbCPTPoints);
            this.tabPoints.Location = new System.Drawing.Point(5, 5);
            this.tabPoints.Margin = new System.Windows.Forms.Padding(0);
            this.tabPoints.Name = "tabPoints";
            this.tabPoints.Padding = new System.Drawing.Point(0, 0);
            this.tabPoints.SelectedIndex = 0;
            this.tabPoints.Size = new System.Drawing.Size(659, 351);
            this.tabPoints.TabIndex = 25;
            // 
            // tbAPTPoints
            // 
            this.tbAPTPoints.Controls.Add(this.gbAPT);
            this.tbAPTPoints.Location = new System.Drawing.Point(4, 22);
            this.tbAPTPoints.Margin = new System.Windows.Forms.Padding(0);
            this.tbAPTPoints.Name = "tbAPTPoints";
            this.tbAPTPoints.Size = new System.Drawing.Size(651, 325);
            this.tbAPTPoints.TabIndex = 0;
            this.tbAPTPoints.Text = "Addressable Points";
            this.tbAPTPoints.UseVisualStyleBackColor = true;
            // 
            // gbAPT
            // 
            this.gbAPT.Controls.Add(this.rdbAPTCOFIREDetector);
            this.gbAPT.Controls.Add(this.cboAPTContactInputECSEvt);
            this.gbAPT.Controls.Add(this.lblAPTECSEvt);
            this.gbAPT.Controls.Add(this.rdbAPTSupDetector);
            this.gbAPT.Controls.Add(this.rdbAPTUnused);
            this.gbAPT.Controls.Add(this.cboAPTDetectorTypes);
            this.gbAPT.Controls.Add(this.cbAPTContactLatching);
            this.gbAPT.Controls.Add(this.rdbAPTDetector);
            this.gbAPT.Controls.Add(this.rdbAPT2WireDetModule);
            this.gbAPT.Controls.Add(this.cbAPTDetLatching);
            this.gbAPT.Controls.Add(this.cboAPTContactIPTypes);
            this.gbAPT.Controls.Add(this.lblAccesoryBase);
            this.gbAPT.Controls.Add(this.rdbAPTContactIP);
            this.gbAPT.Controls.Add(this.rdbAPTLEDMod);
            this.gbAPT.Controls.Add(this.rdbAPTRelayModule);
            this.gbAPT.Controls.Add(this.cboAPTAccessoryBaseTypes);
            this.gbAPT.Controls.Add(this.cboAPTRelayModuleTypes);
            this.gbAPT.Controls.Add(this.cboAPTNACModuleTypes);
            this.gbAPT.Controls.Add(this.rdbAPTNACModule);
            this.gbAPT.Location = new System.Drawing.Point(5, 5);
            this.gbAPT.Margin = new System.Windows.Forms.Padding(0);
            this.gbAPT.Name = "gbAPT";
            this.gbAPT.Size = new System.Drawing.Size(638, 311);
            this.gbAPT.TabIndex = 15;
            this.gbAPT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbAPT_HelpRequested);
            // 
            // cboAPTContactInputECSEvt
            // 
            this.cboAPTContactInputECSEvt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTContactInputECSEvt.Enabled = false;
            this.cboAPTContactInputECSEvt.FormattingEnabled = true;
            this.cboAPTContactInputECSEvt.Location = new System.Drawing.Point(396, 73);
            this.cboAPTContactInputECSEvt.Name = "cboAPTContactInputECSEvt";
            this.cboAPTContactInputECSEvt.Size = new System.Drawing.Size(74, 21);
            this.cboAPTContactInputECSEvt.TabIndex = 16;
            // 
            // lblAPTECSEvt
            // 
            this.lblAPTECSEvt.AutoSize = true;
            this.lblAPTECSEvt.Enabled = false;
            this.lblAPTECSEvt.Location = new System.Drawing.Point(337, 77);
            this.lblAPTECSEvt.Name = "lblAPTECSEvt";
            this.lblAPTECSEvt.Size = new System.Drawing.Size(62, 13);
            this.lblAPTECSEvt.TabIndex = 15;
            this.lblAPTECSEvt.Text = "ECS Event:\r\n";
            // 
            // tbCPTPoints
            // 
            this.tbCPTPoints.Controls.Add(this.gbCPT);
            this.tbCPTPoints.Location = new System.Drawing.Point(4, 22);
            this.tbCPTPoints.Margin = new System.Windows.Forms.Padding(0);
            this.tbCPTPoints.Name = "tbCPTPoints";
            this.tbCPTPoints.Size = new System.Drawing.Size(651, 312);
            this.tbCPTPoints.TabIndex = 1;
            this.tbCPTPoints.Text = "Conventional Points";
            this.tbCPTPoints.UseVisualStyleBackColor = true;
            // 
            // gbCPT
            // 
            this.gbCPT.Controls.Add(this.grpCPTDetIP);
            this.gbCPT.Controls.Add(this.rdbCPTUnused);
            this.gbCPT.Controls.Add(this.gbDPTContactIP);
            this.gbCPT.Controls.Add(this.cboCPTBuiltInRelayTypes);
            this.gbCPT.Controls.Add(this.gbNotificationOP);
            this.gbCPT.Controls.Add(this.rdbCPTAuxPower);
            this.gbCPT.Controls.Add(this.cboCPTAuxPowerTypes);
            this.gbCPT.Controls.Add(this.rdbCPTBuiltInRelay);
            this.gbCPT.Location = new System.Drawing.Point(5, 5);
            this.gbCPT.Margin = new System.Windows.Forms.Padding(0);
            this.gbCPT.Name = "gbCPT";
            this.gbCPT.Size = new System.Drawing.Size(633, 263);
            this.gbCPT.TabIndex = 9;
            this.gbCPT.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbCPT_HelpRequested);
            // 
            // rdbAPTCOFIREDetector
            // 
            this.rdbAPTCOFIREDetector.AutoSize = true;
            this.rdbAPTCOFIREDetector.Location = new System.Drawing.Point(10, 55);
            this.rdbAPTCOFIREDetector.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAPTCOFIREDetector.Name = "rdbAPTCOFIREDetector";
            this.rdbAPTCOFIREDetector.Size = new System.Drawing.Size(106, 17);
            this.rdbAPTCOFIREDetector.TabIndex = 2;
            this.rdbAPTCOFIREDetector.TabStop = true;
            this.rdbAPTCOFIREDetector.Text = "&CO/Fire Detector";
            this.rdbAPTCOFIREDetector.UseVisualStyleBackColor = true;
            this.rdbAPTCOFIREDetector.CheckedChanged += new System.EventHandler(this.rdbAPTCOFIREDetector_CheckedChanged);
            // 
            // PointType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(672, 503);
            this.Controls.Add(this.tabPoints);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbBlockSelOpts);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Point Type";
            this.Load += new System.EventHandler(this.PointType_Load);
            this.grpCPTDetIP.ResumeLayout(false);
            this.grpCPTDetIP.PerformLayout();
            this.gbDPTContactIP.ResumeLayout(false);
            this.gbDPTContactIP.PerformLayout();
            this.gbNotificationOP.ResumeLayout(false);
            this.gbNotificationOP.PerformLayout();
            this.gbBlockSelOpts.ResumeLayout(false);
            this.gbBlockSelOpts.PerformLayout();
            this.tabPoints.ResumeLayout(false);
            this.tbAPTPoints.ResumeLayout(false);
            this.gbAPT.ResumeLayout(false);
            this.gbAPT.PerformLayout();
            this.tbCPTPoints.ResumeLayout(false);
            this.gbCPT.ResumeLayout(false);
            this.gbCPT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }// End class PointType
}// End Namespace
