/*
 * Lets the user choose a point type for a set of selected points, with one group for addressable
 * points and one for conventional circuits. The caller passes configuration data and a view of the
 * selected rows, sets the public flags and the objArrAPTVal/objArrCPTVal arrays, and shows the
 * form. On Load the combo lists are filled, each radio button is enabled if the configuration
 * allows it for the selected rows, and the arrays are read back into the controls. CheckedChanged
 * handlers keep one choice per group, enable the matching combo and refill dependent lists. OK
 * writes the controls back into the same arrays, so they carry both the input and the result,
 * while Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using SyreLix.Dal.v5.Schemas;

using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Displays the Propoertie for the Point Type
    /// </summary>
    public class PointType  : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-created controls: gb/grp are group boxes, rdb radio buttons, cbo combo boxes
        /// and cb check boxes. The addressable radio buttons all sit in tableLayoutPanel1. The
        /// conventional ones are spread over tableLayoutPanel2, 3, 4 and 5, so Windows Forms does
        /// not make them exclusive and the conventional handlers uncheck their siblings by hand.
        /// </summary>
        private System.Windows.Forms.GroupBox gbAPT;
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
        private System.Windows.Forms.GroupBox gbCPT;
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
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Object to operate Config Defaults Dataset
        /// </summary>
        dsConfigDefaults objdsConfigDefaults;
        /// <summary>
        /// Chooses between the two detector list fillers used by Fill_PointType_List and the two
        /// detector handlers, and decides whether InitControls hides the LED module choice. It must
        /// be set before the form loads, because both of those read it at Load time.
        /// </summary>
        private bool _bFlashScan = false;
        public bool bFlashScan
        {
            set {
                _bFlashScan = value;
            }
            get {
                return _bFlashScan;
            }
        }
        /// <summary>
        /// bPointSensor and bPointModule are read only when bFlashScan is true. InitControls then
        /// enables the sensor choices from bPointSensor and the module choices from bPointModule,
        /// and leaves only Unused when both are true.
        /// </summary>
        public bool bPointSensor = false;
        public bool bPointModule = false;
        /// <summary>
        /// When true, the block selection group is enabled so the user can apply the settings to
        /// addressable points, conventional points or both. When false, SaveControlValue marks both
        /// groups as applying.
        /// </summary>
        public bool bBlockSel = false;
        /// <summary>
        /// Source of the rules for which point types, functions, accessory bases and latching modes
        /// are allowed. Every handler that enables a control or refills a list asks it.
        /// </summary>
        public DsConfig dsConfiguration;
        /// <summary>
        /// Rows of the selected points, re-sorted by SKId then number in the constructor. Each row
        /// must have SKId and number columns that convert to int, because the constructor and
        /// InitControls read both for every row.
        /// </summary>
        System.Data.DataView dvSelectedPtRows;
        /// <summary>
        /// Six-slot exchange array shared with the caller: slot 0 says whether the group applies, 1
        /// holds the point type as an int, 2 the function or subtype from the group's combo, 3 the
        /// accessory base, 4 the latching flag and 5 the supervised flag. The caller fills it
        /// before Load and reads it after OK. An unset slot 0 is null, which Convert.ToBoolean
        /// turns into false, so that group stays disabled.
        /// </summary>
        public object[] objArrAPTVal = new object[6];
        /// <summary>
        /// Same slot layout for conventional circuits. SaveCPTControlValue takes slot 5 from the
        /// Supervised box for the notification choices and sets it to true otherwise.
        /// </summary>
        public object[] objArrCPTVal = new object[6];
        /// <summary>
        /// Flag to check the class A detector option is valid
        /// </summary>
        public bool ConventionalClassA4WireDetValid;
        /// <summary>
        /// Same test for the Class B 4-wire detector type. Only the Class B detector handler reads
        /// it, so Class A and Class B can offer different detector lists for the same selection.
        /// </summary>
        public bool ConventionalClassB4WireDetValid;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Panel number passed to the contact-input fill methods. It defaults to 1 and must be set
        /// through nPanelId before Load to affect the lists filled there.
        /// </summary>
        private byte _nPanelId = 1;
        /// <summary>
        /// Stays 1 unless vSetFlashVersion is called. Values above 1 let the notification radios
        /// enable the notification combo and make SaveCPTControlValue store its value instead of 0.
        /// The value 1 also selects a separate latching branch in the supervisory-detector handler.
        /// </summary>
        private int FlashVersion = 1;
        /// <summary>
        /// Supervised flag for notification circuits. InitControls disables it, only the
        /// notification radios enable it, and its state goes to objArrCPTVal[5] for those two
        /// choices.
        /// </summary>
        private System.Windows.Forms.CheckBox cbSupervised;
        private System.Windows.Forms.ComboBox cboCPTNotificationTypes;
        public byte nPanelId
        {
            get
            {
                return _nPanelId;
            }
            set
            {
                _nPanelId = value;
            }
        }
        /// <summary>
        /// Constructors
        /// </summary>
        public PointType()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Binds the form to the caller's data before the controls exist. The passed DataView is
        /// sorted in place, so the caller's view changes order as well. Any exception is logged and
        /// swallowed. A null view therefore throws before InitializeComponent and leaves the
        /// controls and objdsConfigDefaults unset.
        /// </summary>
        public PointType(dsConfigDefaults objdsConfigDef, DsConfig dsConfigurationRef, System.Data.DataView dvSelectedPtRowsRef)
        {
            try
            {
                dvSelectedPtRows = dvSelectedPtRowsRef;
                // Sorting groups the rows by SKId and orders them by number within each group. For
                // example, SKId 1 points 3 and 7 come before SKId 2 point 1.
                dvSelectedPtRows.Sort = "SKId,number ASC";
                dsConfiguration = dsConfigurationRef;
                int nSelSKId, nSelPointNumber, nPointType, nPointFunction;
                // The loop ORs the result across rows: one row allowing a type is enough to set
                // its flag. An empty view leaves both flags false, so the detector radios later
                // get the two-wire list.
                for (int i = 0; i < dvSelectedPtRows.Count; i++)
                {
                    // Both columns go through Convert.ToInt32, so a DBNull or non-numeric value
                    // throws and is caught by the handler below.
                    nSelSKId = Convert.ToInt32(dvSelectedPtRows[i]["SKId"]);
                    nSelPointNumber = Convert.ToInt32(dvSelectedPtRows[i]["number"]);
                    // Both checks pass POINT_FUNCTION_UNUSED as the function, so they ask only
                    // whether the type itself may be placed on the point. InitControls runs a
                    // similar test with a different function to decide which radios to enable.
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_4WIRE_DETECTOR);
                    nPointFunction = Convert.ToInt32(DsConfig.ePointFunction.POINT_FUNCTION_UNUSED);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        ConventionalClassA4WireDetValid = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR);
                    nPointFunction = Convert.ToInt32(DsConfig.ePointFunction.POINT_FUNCTION_UNUSED);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        ConventionalClassB4WireDetValid = true;
                    }
                }

                //
                //Called Manually after adding dsConfiguration
                //
                InitializeComponent();

                objdsConfigDefaults = objdsConfigDef;
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Stores the flash version used later by the detector handlers, the notification handlers
        /// and SaveCPTControlValue. It takes effect only for code that runs after the call, so it
        /// is normally called before the form is shown.
        /// </summary>
        public void vSetFlashVersion(int iFlashVersion)
        {
            try
            {
                FlashVersion = iFlashVersion;

            }
            catch (Exception ex)
            {

                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Fills the Combo Boxes
        /// </summary>
        private void Fill_PointType_List()
        {
            try
            {
                // Called from InitControls at Load, before the Populate methods assign
                // SelectedValue, so the stored values have filled lists to match against. The two
                // contact-input lists also take the panel number.
                objdsConfigDefaults.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                objdsConfigDefaults.Fill_APT_Contact_Input(cboAPTContactIPTypes, _nPanelId);
                objdsConfigDefaults.Fill_APT_Relay_Module(cboAPTRelayModuleTypes);
                objdsConfigDefaults.Fill_APT_NAC_Module(cboAPTNACModuleTypes);
                objdsConfigDefaults.Fill_CPT_Aux_Power(cboCPTAuxPowerTypes);
                objdsConfigDefaults.Fill_CPT_Built_in_Relay(cboCPTBuiltInRelayTypes);
                // The conventional contact list starts as the Class A list. Checking the Class B
                // contact radio later refills it with the Class B list for the same panel.
                objdsConfigDefaults.Fill_CPT_Contact_ClassA(cboCPTContactInputTypes, _nPanelId);
                objdsConfigDefaults.Fill_Notification_Options(cboCPTNotificationTypes);
                // If a Class A 4-wire detector is allowed on at least one selected point, the full
                // detector list is used; otherwise only the two-wire list is. The Class A radio
                // handler repeats this choice, and the Class B handler uses its own flag.
                if (ConventionalClassA4WireDetValid)
                {
                    objdsConfigDefaults.Fill_CPT_Detector(cboCPTDetIPTypes);
                }
                else
                {
                    objdsConfigDefaults.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                }
                cboCPTDetIPTypes.SelectedItem = 0;

                // The addressable detector list comes from one of two fill methods chosen by
                // bFlashScan. The detector and supervisory detector handlers refill the same combo
                // on the same flag.
                if (!(bFlashScan))
                {
                    objdsConfigDefaults.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);
                }
                else if (bFlashScan)
                {

                    objdsConfigDefaults.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                }
                // Kept disabled here. Only the notification radio handlers enable it, and only
                // when FlashVersion is above 1.
                cboCPTNotificationTypes.Enabled = false;
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The three saves write separate slots: slot 0 here, then slots 1 to 5 of each array.
            // The designer gives this button DialogResult.OK, so after Close the caller sees OK
            // and can read the arrays.
            SaveControlValue();
            SaveAPTControlValue();
            SaveCPTControlValue();

            Close();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is written, so the arrays keep the values the caller passed in. The designer
            // gives this button DialogResult.Cancel.
            Close();
        }

        /// <summary>
        /// This method is to check the condition for selecting the detector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbAPTDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Runs on both check and uncheck, so the detector combo, the accessory label and
                // the accessory combo follow the radio's state.
                cboAPTDetectorTypes.Enabled = (rdbAPTDetector.Checked);
                lblAccesoryBase.Enabled = (rdbAPTDetector.Checked);
                cboAPTAccessoryBaseTypes.Enabled = (rdbAPTDetector.Checked);
                // The latching box is forced checked and disabled in both directions. A plain
                // detector therefore starts as latching, unless PopulateAPTControls later sets the
                // box from slot 4.
                cbAPTDetLatching.Enabled = false;
                cbAPTDetLatching.CheckState = System.Windows.Forms.CheckState.Checked;
                // Both branches refill the detector list by bFlashScan, even on uncheck, and then
                // apply the accessory rule only while the radio is checked.
                if (FlashVersion == 1)
                {
                    if (!(bFlashScan))
                    {
                        objdsConfigDefaults.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);

                    }
                    else if (bFlashScan)
                    {
                        objdsConfigDefaults.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                    }

                    if (rdbAPTDetector.Checked)
                    {
                        // Accessory rule: a detector type that supports non-duct accessories gets
                        // the standard base list, one that supports duct accessories gets the duct
                        // list, and any other type is set to ACCESSORY_FUNCTION_UNUSED with the
                        // combo disabled. The non-duct test is tried first, so it wins when both
                        // hold.
                        if (dsConfiguration.DoesPointSupportNonDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration.DoesPointSupportDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            // Setting SelectedValue from code does not raise
                            // SelectionChangeCommitted, so
                            // cboAPTAccessoryBaseTypes_SelectionChangeCommitted does not force
                            // latching here.
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.ACCESSORY_FUNCTION_UNUSED);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }

                    }
                }
                else
                {
                    if (!(bFlashScan))
                    {
                        objdsConfigDefaults.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);

                    }
                    else if (bFlashScan)
                    {
                        objdsConfigDefaults.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                    }

                    // Same accessory rule as above, applied to the detector type now selected in
                    // the refilled list.
                    if (rdbAPTDetector.Checked)
                    {
                        if (dsConfiguration.DoesPointSupportNonDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration.DoesPointSupportDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.ACCESSORY_FUNCTION_UNUSED);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cboAPTDetectorTypes_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // CanSelect is false while the combo is disabled or hidden. Refills done while
                // another radio is checked therefore leave the accessory list alone, and each new
                // detector choice reapplies the rule only when the user can reach the combo. This
                // handler is wired to SelectedIndexChanged in InitializeComponent.
                if (cboAPTDetectorTypes.CanSelect)
                {
                    if (dsConfiguration.DoesPointSupportNonDuctAccessories(
                        Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                    {
                        objdsConfigDefaults.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else if (dsConfiguration.DoesPointSupportDuctAccessories(
                        Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                    {
                        objdsConfigDefaults.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else
                    {
                        // A detector type with no accessory support shows the unused base and
                        // cannot be changed until a supporting type is chosen.
                        cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.ACCESSORY_FUNCTION_UNUSED);
                        cboAPTAccessoryBaseTypes.Enabled = false;
                    }

                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the supervisory detector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbAPTSupDetector_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // As with the plain detector, the combos and the label follow the radio. The
                // latching box is handled differently per flash version below.
                cboAPTDetectorTypes.Enabled = (rdbAPTSupDetector.Checked);
                lblAccesoryBase.Enabled = (rdbAPTSupDetector.Checked);
                cboAPTAccessoryBaseTypes.Enabled = (rdbAPTSupDetector.Checked);
                if (FlashVersion == 1)
                {
                    // With FlashVersion 1, checking gives the latching box Enabled=true and
                    // Checked=false, so a supervisory detector starts non-latching but can be
                    // changed. Unchecking gives Enabled=false and Checked=true.
                    cbAPTDetLatching.Enabled = (rdbAPTSupDetector.Checked);
                    cbAPTDetLatching.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    if (rdbAPTSupDetector.Checked)
                    {
                        if (!(bFlashScan))
                        {
                            // The supervisory list must be filled before the accessory rule below
                            // reads the combo's SelectedValue. Under FlashVersion 1 it is refilled
                            // only on check.
                            objdsConfigDefaults.Fill_Hochiki_APT_Supervisory_Detector(cboAPTDetectorTypes);
                        }
                        else
                        {

                            objdsConfigDefaults.Fill_IDP_APT_Supervisory_Detector(cboAPTDetectorTypes);

                        }
                        if (dsConfiguration.DoesPointSupportNonDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration.DoesPointSupportDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.ACCESSORY_FUNCTION_UNUSED);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }
                    }
                    else
                    {
                        // Restores the latching state that the plain detector choice expects when
                        // this radio loses its check.
                        cbAPTDetLatching.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                }
                else
                {
                    // With other flash versions, checking gives Enabled=true and Checked=true, and
                    // unchecking gives Enabled=false and Checked=true. The supervisory list is
                    // refilled in both directions.
                    cbAPTDetLatching.Enabled = (rdbAPTSupDetector.Checked);
                    cbAPTDetLatching.CheckState = System.Windows.Forms.CheckState.Checked;
                    if (!(bFlashScan))
                    {
                        objdsConfigDefaults.Fill_Hochiki_APT_Supervisory_Detector(cboAPTDetectorTypes);

                    }
                    else if (bFlashScan)
                    {

                        objdsConfigDefaults.Fill_IDP_APT_Supervisory_Detector(cboAPTDetectorTypes);

                    }
                    if (rdbAPTSupDetector.Checked)
                    {
                        if (dsConfiguration.DoesPointSupportNonDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else if (dsConfiguration.DoesPointSupportDuctAccessories(
                            Convert.ToInt32(cboAPTDetectorTypes.SelectedValue)))
                        {
                            objdsConfigDefaults.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                            cboAPTAccessoryBaseTypes.Enabled = true;
                        }
                        else
                        {
                            cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(DsConfig.eAccessoryFunction.ACCESSORY_FUNCTION_UNUSED);
                            cboAPTAccessoryBaseTypes.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void rdbAPTContactIP_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The list and the latching box follow the radio. On check, the box is narrowed to
                // types that allow either mode.
                cboAPTContactIPTypes.Enabled = (rdbAPTContactIP.Checked);
                cbAPTContactLatching.Enabled = (rdbAPTContactIP.Checked);
                if (rdbAPTContactIP.Checked)
                {
                    // Only the Enabled state is set here. The checked state is forced by
                    // cboAPTContactIPTypes_SelectionChangeCommitted when the user picks a type, or
                    // restored from slot 4 by PopulateAPTControls.
                    cbAPTContactLatching.Enabled =
                        dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(
                        cboAPTContactIPTypes.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the Relay module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoAPTRelayModule_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only enabling follows the radio. The relay list is not refilled, because
                // Fill_PointType_List loaded it once at startup.
                cboAPTRelayModuleTypes.Enabled = (rdbAPTRelayModule.Checked);
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the NAC module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoAPTNACModule_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The NAC list is handled like the relay list: enabled with its radio and filled
                // only at load.
                cboAPTNACModuleTypes.Enabled = rdbAPTNACModule.Checked;
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the 2 Wire Detector Module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoAPT2WireDetModule_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// This method is to check the condition for selecting the unused type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbAPTUnused_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Acts only on check. Setting each sibling to false fires that sibling's handler,
                // which disables its own combo or box. The accessory base combo is disabled
                // directly as well.
                if (rdbAPTUnused.Checked)
                {
                    rdbAPTDetector.Checked = !(rdbAPTUnused.Checked); ;
                    rdbAPTSupDetector.Checked = !(rdbAPTUnused.Checked);
                    rdbAPTContactIP.Checked = !(rdbAPTUnused.Checked);
                    rdbAPTRelayModule.Checked = !(rdbAPTUnused.Checked);
                    rdbAPTNACModule.Checked = !(rdbAPTUnused.Checked);
                    rdbAPT2WireDetModule.Checked = !(rdbAPTUnused.Checked);
                    cboAPTAccessoryBaseTypes.Enabled = !(rdbAPTUnused.Checked);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the class A detector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTDetIPClassA_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The detector combo follows the radio. On check, the other eight conventional
                // choices are cleared by hand, because they sit in other panels, and each cleared
                // radio's handler then disables its own controls.
                cboCPTDetIPTypes.Enabled = (rdbCPTDetIPClassA.Checked);
                if (rdbCPTDetIPClassA.Checked)
                {
                    rdbCPTDetIPClassB.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTDetIPClassA.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTDetIPClassA.Checked);
                    // The detector list is refilled after the clearing: the full list if
                    // ConventionalClassA4WireDetValid, otherwise the two-wire list.
                    if (ConventionalClassA4WireDetValid)
                    {
                        objdsConfigDefaults.Fill_CPT_Detector(cboCPTDetIPTypes);
                    }
                    else
                    {
                        objdsConfigDefaults.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the class B detector
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTDetIPClassB_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Mirror of the Class A handler, but the full list depends on
                // ConventionalClassB4WireDetValid. For example, if the selected rows allow only
                // the Class A 4-wire type, checking Class A gives the full list and checking Class
                // B gives the two-wire list.
                cboCPTDetIPTypes.Enabled = (rdbCPTDetIPClassB.Checked);
                if (rdbCPTDetIPClassB.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTDetIPClassB.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTDetIPClassB.Checked);
                    if (ConventionalClassB4WireDetValid)
                    {
                        objdsConfigDefaults.Fill_CPT_Detector(cboCPTDetIPTypes);
                    }
                    else
                    {
                        objdsConfigDefaults.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the class B contact input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTContactIPClassB_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The contact list and latching box follow the radio. On check, the other choices
                // are cleared and the Class B contact list is loaded for this panel.
                cboCPTContactInputTypes.Enabled = (rdbCPTContactIPClassB.Checked);
                cbCPTContactIPLatching.Enabled = (rdbCPTContactIPClassB.Checked);
                if (rdbCPTContactIPClassB.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTContactIPClassB.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTContactIPClassB.Checked);
                    objdsConfigDefaults.Fill_CPT_Contact_ClassB(cboCPTContactInputTypes, _nPanelId);
                    
                    // This must come after the refill, because the latching rule reads
                    // SelectedValue from the newly loaded list.
                    cbCPTContactIPLatching.Enabled =
                        dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(
                        cboCPTContactInputTypes.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the class A contact input
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTContactIPClassA_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same steps as the Class B handler, using the Class A contact list that
                // Fill_PointType_List also loaded at startup.
                cboCPTContactInputTypes.Enabled = (rdbCPTContactIPClassA.Checked);
                cbCPTContactIPLatching.Enabled = (rdbCPTContactIPClassA.Checked);
                if (rdbCPTContactIPClassA.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTContactIPClassA.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTContactIPClassA.Checked);
                    // Reloading on each check replaces any Class B list left in the shared combo
                    // from an earlier choice.
                    objdsConfigDefaults.Fill_CPT_Contact_ClassA(cboCPTContactInputTypes, _nPanelId);
                    cbCPTContactIPLatching.Enabled =
                        dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(
                        cboCPTContactInputTypes.SelectedValue));
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the unused type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTUnused_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Unused has no combo of its own, so on check it only clears the others. Their
                // handlers disable their own combos and boxes.
                if (rdbCPTUnused.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTUnused.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTUnused.Checked);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the built in relay
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTBuiltInRelay_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same pattern as the other conventional handlers: the relay combo follows the
                // radio, and on check the eight other choices are cleared.
                cboCPTBuiltInRelayTypes.Enabled = (rdbCPTBuiltInRelay.Checked);
                if (rdbCPTBuiltInRelay.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTBuiltInRelay.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTBuiltInRelay.Checked);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the aux power
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTAuxPower_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The aux power combo follows the radio. On check, the other eight choices are
                // cleared by hand, because they sit in other panels.
                cboCPTAuxPowerTypes.Enabled = (rdbCPTAuxPower.Checked);
                if (rdbCPTAuxPower.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTAuxPower.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTAuxPower.Checked);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the class B notification OP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTNotifiOPClassB_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The Supervised box follows the radio whatever the flash version. The
                // notification combo is changed only when FlashVersion is above 1; with version 1
                // it stays disabled from Fill_PointType_List, and SaveCPTControlValue stores 0 in
                // slot 2.
                cbSupervised.Enabled = (rdbCPTNotifiOPClassB.Checked);
                if (FlashVersion > 1)
                {
                    cboCPTNotificationTypes.Enabled = (rdbCPTNotifiOPClassB.Checked);
                
                }
                if (rdbCPTNotifiOPClassB.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTNotifiOPClassB.Checked);
                    rdbCPTNotifiOPClassA.Checked = !(rdbCPTNotifiOPClassB.Checked);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method is to check the condition for selecting the class A notification OP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdbCPTNotifiOPClassA_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same as the Class B notification handler. The two notification radios share one
                // combo and one Supervised box and sit in the same panel, so switching between
                // them fires both handlers.
                cbSupervised.Enabled = (rdbCPTNotifiOPClassA.Checked);
                if (FlashVersion > 1)
                {
                    cboCPTNotificationTypes.Enabled = (rdbCPTNotifiOPClassA.Checked);
                }
                if (rdbCPTNotifiOPClassA.Checked)
                {
                    rdbCPTDetIPClassA.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTDetIPClassB.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTContactIPClassA.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTContactIPClassB.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTUnused.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTBuiltInRelay.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTAuxPower.Checked = !(rdbCPTNotifiOPClassA.Checked);
                    rdbCPTNotifiOPClassB.Checked = !(rdbCPTNotifiOPClassA.Checked);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }

        }

        private void PointType_Load(object sender, System.EventArgs e)
        {
            // InitControls fills the lists and sets which choices are enabled. Only then do the
            // Populate methods check radios and assign SelectedValue, so stored values find items
            // in filled lists and the handlers they fire see the final flags.
            InitControls();
            PopulateAPTControls();
            PopulateCPTControls();
        }
        private void InitControls()
        {
            try
            {
                // Group enabling comes from slot 0 of each array. Only a group whose slot 0 is
                // true can be edited, so a single-type selection shows one live group.
                Fill_PointType_List();
                gbBlockSelOpts.Enabled = bBlockSel;
                gbAPT.Enabled = Convert.ToBoolean(objArrAPTVal[0]);
                gbCPT.Enabled = Convert.ToBoolean(objArrCPTVal[0]);
                // With block selection, each scope radio is checked and enabled from its group's
                // slot 0. The 'all selected points' radio is offered only when both groups apply.
                if (bBlockSel)
                {
                    rdbOnlyAddrPoints.Checked = Convert.ToBoolean(objArrAPTVal[0]);
                    rdbOnlyConvPoints.Checked = Convert.ToBoolean(objArrCPTVal[0]);
                    rdbOnlyAddrPoints.Enabled = Convert.ToBoolean(objArrAPTVal[0]);
                    rdbOnlyConvPoints.Enabled = Convert.ToBoolean(objArrCPTVal[0]);
                    if (Convert.ToBoolean(objArrAPTVal[0]) && Convert.ToBoolean(objArrCPTVal[0]))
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

                // Conventional choices start disabled except Unused. The loop below enables a
                // choice when at least one selected row allows it, so a mixed selection offers the
                // union of what its rows allow. An empty view leaves only Unused.
                rdbCPTUnused.Enabled = true;
                rdbCPTDetIPClassA.Enabled = false;
                rdbCPTDetIPClassB.Enabled = false;
                rdbCPTContactIPClassA.Enabled = false;
                rdbCPTContactIPClassB.Enabled = false;
                rdbCPTBuiltInRelay.Enabled = false;
                rdbCPTAuxPower.Enabled = false;
                rdbCPTNotifiOPClassA.Enabled = false;
                rdbCPTNotifiOPClassB.Enabled = false;
                cbSupervised.Enabled = false;
                for (int k = 0; k < dvSelectedPtRows.Count; k++)
                {
                    int nSelSKId = Convert.ToInt32(dvSelectedPtRows[k]["SKId"]);
                    int nSelPointNumber = Convert.ToInt32(dvSelectedPtRows[k]["number"]);
                    // Unlike the constructor, this test uses the 'changeable to any other point
                    // function' function value, and it is the same for every type checked below.
                    int nPointFunction = Convert.ToInt32(DsConfig.ePointFunction.POINT_FUNCTION_CHANGEABLE_TO_ANY_OTHER_POINT_FUNCTION__DONT_USE_THIS);
                    int nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_4WIRE_DETECTOR);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTDetIPClassA.Enabled = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTDetIPClassB.Enabled = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_CONTACT_INPUT__NO_POWER_ON_OUTPUTS);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTContactIPClassA.Enabled = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_CONTACT_INPUT__NO_POWER_ON_OUTPUTS);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTContactIPClassB.Enabled = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_BUILTIN_RELAY);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTBuiltInRelay.Enabled = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_AUX_POWER);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTAuxPower.Enabled = true;
                    }
                    // The ZAS type controls the Class A notification radio and the PAS type the
                    // Class B one, matching the types that PopulateCPTControls and
                    // SaveCPTControlValue use for those radios.
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_ZAS__CLASSB);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTNotifiOPClassA.Enabled = true;
                    }
                    nPointType = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_PAS__CLASSB);
                    if (dsConfiguration.IsPointTypeAndFunctionAllowed(nSelSKId, nSelPointNumber, nPointType, nPointFunction))
                    {
                        rdbCPTNotifiOPClassB.Enabled = true;
                    }
                }

                // With bFlashScan the LED module choice is hidden and disabled. Otherwise it is
                // shown and enabled, overriding the disabled state set by the designer.
                if (bFlashScan)
                {
                    rdbAPTLEDMod.Enabled = false;
                    rdbAPTLEDMod.Visible = false;

                    //only Unused is valid in this case.
                    if (bPointSensor && bPointModule)
                    {
                        // With both flags set, every type radio is disabled and Unused is checked,
                        // so its handler clears the rest.
                        rdbAPTDetector.Enabled = false;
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
                        // Otherwise sensor choices follow bPointSensor and module choices follow
                        // bPointModule. For example, sensor-only enables Detector, Supervisory
                        // Detector and the accessory combo and disables the four module radios.
                        // Unused keeps its default enabled state.
                        rdbAPTDetector.Enabled = bPointSensor;
                        rdbAPTSupDetector.Enabled = bPointSensor;
                        rdbAPTContactIP.Enabled = bPointModule;
                        rdbAPTRelayModule.Enabled = bPointModule;
                        rdbAPTNACModule.Enabled = bPointModule;
                        rdbAPT2WireDetModule.Enabled = bPointModule;
                        cboAPTAccessoryBaseTypes.Enabled = bPointSensor;
                    }
                }
                else
                {
                    rdbAPTLEDMod.Enabled = true;
                    rdbAPTLEDMod.Visible = true;
                }
            }
            catch (Exception ex)
            {

                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void PopulateAPTControls()
        {
            try
            {
                string strValue = null;
                // Does nothing when slot 0 is false or null.
                if (Convert.ToBoolean(objArrAPTVal[0]))
                {
                    // Slot 1 is turned into its enum name and parsed back. A value with no defined
                    // name makes GetName return null and Parse throw; the catch logs it and the
                    // controls stay as InitControls left them.
                    strValue = Enum.GetName(typeof(DsConfig.ePointType), objArrAPTVal[1]);
                    DsConfig.ePointType nType = (DsConfig.ePointType)Enum.Parse(typeof(DsConfig.ePointType), strValue, false);
                    switch (nType)
                    {
                        // These four combined types check no radio here.
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_INPUT_OUTPUT_NAC: //Sensor and Moudle      
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_INPUT_RELAY: //Sensor and Moudle      
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_INPUT_OUTPUT: //Module      
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_INPUT_CONTACT_INPUT_MINI: //Module
                            break;
                        // SaveAPTControlValue writes this type for both the plain detector and the
                        // two-wire module, and slot 2 tells them apart. For example, if slot 2 is
                        // POINT_FUNCTION_DETECTOR_350_OHMS___2_WIRE_ONLY_, the two-wire radio is
                        // checked; any other value restores the detector radio, list value, base
                        // and latching.
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR: //Sensor
                            {
                                strValue = Enum.GetName(typeof(DsConfig.ePointFunction), objArrAPTVal[2]);
                                DsConfig.ePointFunction nFunction = (DsConfig.ePointFunction)Enum.Parse(typeof(DsConfig.ePointFunction), strValue, false);
                                switch (nFunction)
                                {
                                    case DsConfig.ePointFunction.POINT_FUNCTION_DETECTOR_350_OHMS___2_WIRE_ONLY_:
                                        rdbAPT2WireDetModule.Checked = true;
                                        break;
                                    default:
                                        cboAPTDetectorTypes.SelectedValue = objArrAPTVal[2];
                                        rdbAPTDetector.Checked = true;
                                        cboAPTAccessoryBaseTypes.SelectedValue = objArrAPTVal[3];
                                        // Latching is applied after the radio is checked, because
                                        // the detector handler forces the box checked.
                                        cbAPTDetLatching.Checked = Convert.ToBoolean(objArrAPTVal[4]);
                                        break;
                                }
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_PHOTO_SUPERVISORY_DETECTOR: //Sensor
                            {
                                // The radio is checked first, so its handler fills the supervisory
                                // list before slot 2 is looked up in it. Latching comes from slot
                                // 4, and the box is enabled whatever the flash version.
                                rdbAPTSupDetector.Checked = true;
                                cboAPTDetectorTypes.SelectedValue = objArrAPTVal[2];
                                cboAPTAccessoryBaseTypes.SelectedValue = objArrAPTVal[3];
                                cbAPTDetLatching.Checked = Convert.ToBoolean(objArrAPTVal[4]);
                                cbAPTDetLatching.Enabled = true; ;
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_MINI_CONTACT_INPUT: //Module
                            {
                                // The radio is checked first to enable the contact list. Latching
                                // is restored from slot 4 and is editable only if the selected
                                // type allows both modes.
                                rdbAPTContactIP.Checked = true;
                                cboAPTContactIPTypes.SelectedValue = objArrAPTVal[2];
                                cbAPTContactLatching.Checked = Convert.ToBoolean(objArrAPTVal[4]);
                                cbAPTContactLatching.Enabled =
                                    dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboAPTContactIPTypes.SelectedValue));
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_MINI_OUTPUT: //Module
                            {
                                rdbAPTRelayModule.Checked = true;
                                // The radio handler only enables this combo, so slot 2 is matched
                                // against the relay list filled at load.
                                cboAPTRelayModuleTypes.SelectedValue = objArrAPTVal[2];
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_NAC: //Module
                            {
                                rdbAPTNACModule.Checked = true;
                                cboAPTNACModuleTypes.SelectedValue = objArrAPTVal[2];
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_MODULE_MINI_LED: //Module
                            {
                                rdbAPTLEDMod.Checked = true;
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_UNUSED: //unused
                            {
                                rdbAPTUnused.Checked = true;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void PopulateCPTControls()
        {
            try
            {
                string strValue = null;
                // Does nothing when slot 0 is false or null. Unknown type values throw in Parse
                // and are logged, as in PopulateAPTControls.
                if (Convert.ToBoolean(objArrCPTVal[0]))
                {
                    strValue = Enum.GetName(typeof(DsConfig.ePointType), objArrCPTVal[1]);
                    DsConfig.ePointType nType = (DsConfig.ePointType)Enum.Parse(typeof(DsConfig.ePointType), strValue, false);
                    // Supervised starts checked for every type. Only the two notification cases
                    // replace it with slot 5, where a null slot converts to false.
                    cbSupervised.Checked = true;
                    switch (nType)
                    {
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_BUILTIN_RELAY:
                            {
                                // Each case checks the radio before assigning the combo value, so
                                // the radio's handler has already cleared the other choices and
                                // enabled the combo.
                                rdbCPTBuiltInRelay.Checked = true;

                                cboCPTBuiltInRelayTypes.SelectedValue = objArrCPTVal[2];
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_AUX_POWER:
                            {
                                rdbCPTAuxPower.Checked = true;
                                cboCPTAuxPowerTypes.SelectedValue = objArrCPTVal[2];
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_PAS__CLASSB:
                            {
                                rdbCPTNotifiOPClassB.Checked = true;
                                // The notification value is restored even under FlashVersion 1,
                                // when the combo stays disabled.
                                cboCPTNotificationTypes.SelectedValue = objArrCPTVal[2];
                                cbSupervised.Checked = Convert.ToBoolean(objArrCPTVal[5]);
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_ZAS__CLASSB:
                            {
                                rdbCPTNotifiOPClassA.Checked = true;
                                cboCPTNotificationTypes.SelectedValue = objArrCPTVal[2];
                                cbSupervised.Checked = Convert.ToBoolean(objArrCPTVal[5]);
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_CONTACT_INPUT__NO_POWER_ON_OUTPUTS:
                            {
                                rdbCPTContactIPClassB.Checked = true;
                                cboCPTContactInputTypes.SelectedValue = objArrCPTVal[2];
                                cbCPTContactIPLatching.Checked = Convert.ToBoolean(objArrCPTVal[4]);
                                // The contact radio handler has just loaded the matching Class A
                                // or B list, so the stored slot 2 is looked up in the right one
                                // before the latching rule reads it.
                                cbCPTContactIPLatching.Enabled =
                                    dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_CONTACT_INPUT__NO_POWER_ON_OUTPUTS:
                            {
                                rdbCPTContactIPClassA.Checked = true;
                                cboCPTContactInputTypes.SelectedValue = objArrCPTVal[2];
                                cbCPTContactIPLatching.Checked = Convert.ToBoolean(objArrCPTVal[4]);
                                cbCPTContactIPLatching.Enabled =
                                    dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR:
                            {
                                // For the detector cases, the radio handler refills the detector
                                // list, full or two-wire according to the Class A or B flag,
                                // before slot 2 is selected.
                                rdbCPTDetIPClassB.Checked = true;
                                cboCPTDetIPTypes.SelectedValue = objArrCPTVal[2];
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_4WIRE_DETECTOR:
                            {
                                rdbCPTDetIPClassA.Checked = true;
                                cboCPTDetIPTypes.SelectedValue = objArrCPTVal[2];
                                break;
                            }
                        case DsConfig.ePointType.POINT_TYPE_UNUSED:
                            {
                                rdbCPTUnused.Checked = true;
                                break;
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void SaveControlValue()
        {
            try
            {
                // Slot 0 records which groups the result applies to. Without block selection both
                // apply. With it, 'all' sets both to true; otherwise each slot copies its own
                // radio, so 'only addressable' gives APT true and CPT false.
                if (bBlockSel)
                {
                    if (rdbAllSelPoints.Checked)
                    {
                        objArrAPTVal[0] = true;
                        objArrCPTVal[0] = true;
                    }
                    else
                    {
                        objArrAPTVal[0] = rdbOnlyAddrPoints.Checked;
                        objArrCPTVal[0] = rdbOnlyConvPoints.Checked;
                    }
                }
                else
                {
                    objArrAPTVal[0] = true;
                    objArrCPTVal[0] = true;
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void SaveAPTControlValue()
        {
            try
            {
                // Slot 5 is always true for addressable points. The first checked radio in this
                // chain sets slots 1 to 4; if none is checked, those slots keep whatever the
                // caller passed in.
                objArrAPTVal[5] = true;
                if (rdbAPTDetector.Checked)
                {
                    // The plain detector is stored under the CLASSB_4WIRE_DETECTOR type with the
                    // detector list value in slot 2, the layout PopulateAPTControls reads back.
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR);
                    objArrAPTVal[2] = cboAPTDetectorTypes.SelectedValue;
                    objArrAPTVal[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    objArrAPTVal[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTSupDetector.Checked)
                {
                    // The supervisory detector keeps its own type but otherwise uses the same slot
                    // layout as the plain detector.
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_PHOTO_SUPERVISORY_DETECTOR);
                    objArrAPTVal[2] = cboAPTDetectorTypes.SelectedValue;
                    objArrAPTVal[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    objArrAPTVal[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTContactIP.Checked)
                {
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_CONTACT_INPUT);
                    objArrAPTVal[2] = cboAPTContactIPTypes.SelectedValue;
                    // Module choices have no accessory base, so slot 3 is 0. The contact input
                    // keeps its latching box, while the relay, NAC, two-wire, LED and Unused
                    // choices store latching as true.
                    objArrAPTVal[3] = 0;
                    objArrAPTVal[4] = cbAPTContactLatching.Checked;
                }
                else if (rdbAPTRelayModule.Checked)
                {
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_OUTPUT_RELAY);
                    objArrAPTVal[2] = cboAPTRelayModuleTypes.SelectedValue;
                    objArrAPTVal[3] = 0;
                    objArrAPTVal[4] = true;
                }
                else if (rdbAPTNACModule.Checked)
                {
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_ADDRESSABLE_OUTPUT_NAC);
                    objArrAPTVal[2] = cboAPTNACModuleTypes.SelectedValue;
                    objArrAPTVal[3] = 0;
                    objArrAPTVal[4] = true;
                }
                else if (rdbAPT2WireDetModule.Checked)
                {
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR);
                    // The two-wire module has no list, so slot 2 gets the fixed two-wire function.
                    // That value is how PopulateAPTControls tells it apart from a plain detector
                    // stored under the same type.
                    objArrAPTVal[2] = Convert.ToInt32(DsConfig.ePointFunction.POINT_FUNCTION_DETECTOR_350_OHMS___2_WIRE_ONLY_);
                    objArrAPTVal[3] = 0;
                    objArrAPTVal[4] = true;
                }
                else if (rdbAPTLEDMod.Checked)
                {
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_MODULE_MINI_LED);
                    objArrAPTVal[2] = Convert.ToInt32(DsConfig.ePointFunction.POINT_FUNCTION_IGNORE_IF_NOT_ALREADY_IN_THIS_FUNCTION);
                    objArrAPTVal[3] = 0;
                    objArrAPTVal[4] = true;
                }
                else if (rdbAPTUnused.Checked)
                {
                    objArrAPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_UNUSED);
                    // Unused stores 0 in both the function and base slots.
                    objArrAPTVal[2] = 0;
                    objArrAPTVal[3] = 0;
                    objArrAPTVal[4] = true;
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        private void SaveCPTControlValue()
        {
            try
            {
                // Slot 5 starts as true and is replaced by the Supervised box only for the two
                // notification choices. Slot 3 is 0 for every conventional type, and slot 4 is
                // true except for contact inputs, which take their latching box.
                objArrCPTVal[5] = true;
                if (rdbCPTDetIPClassA.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_4WIRE_DETECTOR);
                    objArrCPTVal[2] = cboCPTDetIPTypes.SelectedValue;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                }
                else if (rdbCPTDetIPClassB.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR);
                    objArrCPTVal[2] = cboCPTDetIPTypes.SelectedValue;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                }
                else if (rdbCPTContactIPClassA.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSA_CONTACT_INPUT__NO_POWER_ON_OUTPUTS);
                    objArrCPTVal[2] = cboCPTContactInputTypes.SelectedValue;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = cbCPTContactIPLatching.Checked;
                }
                else if (rdbCPTContactIPClassB.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_CLASSB_CONTACT_INPUT__NO_POWER_ON_OUTPUTS);
                    objArrCPTVal[2] = cboCPTContactInputTypes.SelectedValue;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = cbCPTContactIPLatching.Checked;
                }
                else if (rdbCPTNotifiOPClassA.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_ZAS__CLASSB);
                    //Istead sending 0, we should send correct value.
                    objArrCPTVal[2] = 0;

                    // Slot 2 stays 0 with FlashVersion 1 and takes the notification combo's value
                    // when the version is above 1.
                    if (FlashVersion > 1)
                    {
                        objArrCPTVal[2] = cboCPTNotificationTypes.SelectedValue;
                    }
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                    // Only the notification choices carry the Supervised state out of the form.
                    objArrCPTVal[5] = cbSupervised.Checked;
                }
                else if (rdbCPTNotifiOPClassB.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_PAS__CLASSB);
                    //Istead sending 0, we should send correct value.
                    objArrCPTVal[2] = 0;

                    if (FlashVersion > 1)
                    {
                        objArrCPTVal[2] = cboCPTNotificationTypes.SelectedValue;
                    }
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                    objArrCPTVal[5] = cbSupervised.Checked;
                }
                else if (rdbCPTAuxPower.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_AUX_POWER);
                    // Aux power and built-in relay store only their list value in slot 2, with
                    // fixed 0 and true in slots 3 and 4.
                    objArrCPTVal[2] = cboCPTAuxPowerTypes.SelectedValue;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                }
                else if (rdbCPTBuiltInRelay.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_CONVENTIONAL_BUILTIN_RELAY);
                    objArrCPTVal[2] = cboCPTBuiltInRelayTypes.SelectedValue;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                }
                else if (rdbCPTUnused.Checked)
                {
                    objArrCPTVal[1] = Convert.ToInt32(DsConfig.ePointType.POINT_TYPE_UNUSED);
                    objArrCPTVal[2] = 0;
                    objArrCPTVal[3] = 0;
                    objArrCPTVal[4] = true;
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void rdbAllSelPoints_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Acts only on check. When 'all' is unchecked, the handler of whichever 'only'
                // radio was checked sets the groups.
                if (rdbAllSelPoints.Checked)
                {
                    gbAPT.Enabled = true;
                    gbCPT.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void rdbOnlyAddrPoints_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Enables this radio's group and gives the other group the opposite state, so
                // exactly one group is live while it is checked. Its uncheck event flips them back
                // until the newly checked radio's handler runs.
                gbAPT.Enabled = rdbOnlyAddrPoints.Checked;
                gbCPT.Enabled = !(rdbOnlyAddrPoints.Checked);
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void rdbOnlyConvPoints_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Same rule as the addressable-only handler, with the group roles swapped.
                gbCPT.Enabled = rdbOnlyConvPoints.Checked;
                gbAPT.Enabled = !(rdbOnlyConvPoints.Checked);
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cboAPTContactIPTypes_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try
            {
                // Runs only when the user picks a type, not when SelectedValue is set from code. A
                // type that must latch turns the box on and a type that must not turns it off. If
                // both tests returned true, non-latching would win because it is applied second.
                if (dsConfiguration.PointIsLatching(
                        Convert.ToInt32(cboAPTContactIPTypes.SelectedValue)))
                {
                    cbAPTContactLatching.CheckState = CheckState.Checked;
                }
                if (dsConfiguration.PointIsNonLatching(
                        Convert.ToInt32(cboAPTContactIPTypes.SelectedValue)))
                {
                    cbAPTContactLatching.CheckState = CheckState.Unchecked;
                }

                // The box stays editable only for types that allow either mode. For those, the
                // previous checked state is kept.
                cbAPTContactLatching.Enabled =
                    dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(
                    cboAPTContactIPTypes.SelectedValue));
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cboCPTContactIPTypes_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try
            {
                // Same latching rule as the addressable contact list, applied to the conventional
                // contact list and its box.
                if (dsConfiguration.PointIsLatching(
                        Convert.ToInt32(cboCPTContactInputTypes.SelectedValue)))
                {
                    cbCPTContactIPLatching.CheckState = CheckState.Checked;
                }
                if (dsConfiguration.PointIsNonLatching(
                        Convert.ToInt32(cboCPTContactInputTypes.SelectedValue)))
                {
                    cbCPTContactIPLatching.CheckState = CheckState.Unchecked;
                }
                cbCPTContactIPLatching.Enabled =
                    dsConfiguration.PointCanBeLatchingOrNonLatching(Convert.ToInt32(
                    cboCPTContactInputTypes.SelectedValue));
            }
            catch (Exception ex)
            {

                Utility.clsLogger.LogMessageToFile(ex);
            }

        }

        private void lblAccesoryBase_Click(object sender, System.EventArgs e)
        {

        }

        private void cbSupervised_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Overrides Up and Down arrows between radio buttons that span rows and nested panels. For
        /// a listed focused button, it moves focus to the next visible, enabled button in a fixed
        /// order. It returns true even when none qualifies, so focus stays put instead of taking
        /// the default move.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Down)
            {
                if (rdbAPTSupDetector.Focused)
                {
                    if (this.rdbAPTUnused.Visible && this.rdbAPTUnused.Enabled)
                    {
                        this.rdbAPTUnused.Focus();
                    }
                    // From Supervisory Detector, Down goes straight to Unused, skipping the module
                    // choices.
                    return true;
                }
                else if (rdbAPTContactIP.Focused)
                {
                    if (this.rdbAPTRelayModule.Visible && this.rdbAPTRelayModule.Enabled)
                    {
                        this.rdbAPTRelayModule.Focus();
                    }
                    return true;
                }
                else if (rdbAPTRelayModule.Focused)
                {
                    if (this.rdbAPTNACModule.Visible && this.rdbAPTNACModule.Enabled)
                    {
                        this.rdbAPTNACModule.Focus();
                    }
                    return true;
                }
                else if (rdbAPTNACModule.Focused)
                {
                    // From NAC Module, Down tries LED Module, then the two-wire module, then
                    // Unused. In flash-scan mode LED is hidden, so focus lands on the two-wire
                    // module if it is enabled.
                    if (this.rdbAPTLEDMod.Visible && this.rdbAPTLEDMod.Enabled)
                    {
                        this.rdbAPTLEDMod.Focus();
                    }
                    else if (this.rdbAPT2WireDetModule.Visible && this.rdbAPT2WireDetModule.Enabled)
                    {
                        this.rdbAPT2WireDetModule.Focus();
                    }
                    else if (this.rdbAPTUnused.Visible && this.rdbAPTUnused.Enabled)
                    {
                        this.rdbAPTUnused.Focus();
                    }
                    return true;
                }

                // The conventional Down chain runs Aux Power, Built-in Relay, Unused, then wraps
                // to the detector radios, each step falling back to the next available button.
                if (rdbCPTAuxPower.Focused)
                {
                    if (this.rdbCPTBuiltInRelay.Visible && this.rdbCPTBuiltInRelay.Enabled)
                    {
                        this.rdbCPTBuiltInRelay.Focus();
                    }
                    else if (this.rdbCPTUnused.Visible && this.rdbCPTUnused.Enabled)
                    {
                        this.rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTBuiltInRelay.Focused)
                {
                    if (this.rdbCPTUnused.Visible && this.rdbCPTUnused.Enabled)
                    {
                        this.rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTUnused.Focused)
                {
                    // From Unused, Down wraps to Class A detector, then Class B, and falls back to
                    // Built-in Relay if both are disabled.
                    if (this.rdbCPTDetIPClassA.Visible && this.rdbCPTDetIPClassA.Enabled)
                    {
                        this.rdbCPTDetIPClassA.Focus();
                    }
                    else if (this.rdbCPTDetIPClassB.Visible && this.rdbCPTDetIPClassB.Enabled)
                    {
                        this.rdbCPTDetIPClassB.Focus();
                    }
                    else if (this.rdbCPTBuiltInRelay.Visible && this.rdbCPTBuiltInRelay.Enabled)
                    {
                        this.rdbCPTBuiltInRelay.Focus();
                    }
                    return true;
                }
                else if (rdbCPTDetIPClassB.Focused)
                {
                    if (this.rdbCPTContactIPClassA.Visible && this.rdbCPTContactIPClassA.Enabled)
                    {
                        this.rdbCPTContactIPClassA.Focus();
                    }
                    else if (this.rdbCPTContactIPClassB.Visible && this.rdbCPTContactIPClassB.Enabled)
                    {
                        this.rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassB.Focused)
                {
                    if (this.rdbCPTNotifiOPClassA.Visible && this.rdbCPTNotifiOPClassA.Enabled)
                    {
                        this.rdbCPTNotifiOPClassA.Focus();
                    }
                    else if (this.rdbCPTNotifiOPClassB.Visible && this.rdbCPTNotifiOPClassB.Enabled)
                    {
                        this.rdbCPTNotifiOPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassB.Focused)
                {
                    if (this.rdbCPTAuxPower.Visible && this.rdbCPTAuxPower.Enabled)
                    {
                        this.rdbCPTAuxPower.Focus();
                    }
                    else if (this.rdbCPTBuiltInRelay.Visible && this.rdbCPTBuiltInRelay.Enabled)
                    {
                        this.rdbCPTBuiltInRelay.Focus();
                    }
                    else if (this.rdbCPTUnused.Visible && this.rdbCPTUnused.Enabled)
                    {
                        this.rdbCPTUnused.Focus();
                    }
                    return true;
                }
            }
            else if (keyData == Keys.Up)
            {
                // Up from Class A detector wraps to Unused, the reverse of the Down wrap. The
                // other Up cases step back through the contact and notification radios.
                if (rdbCPTDetIPClassA.Focused)
                {
                    if (this.rdbCPTUnused.Visible && this.rdbCPTUnused.Enabled)
                    {
                        this.rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassA.Focused)
                {
                    if (this.rdbCPTDetIPClassB.Visible && this.rdbCPTDetIPClassB.Enabled)
                    {
                        this.rdbCPTDetIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassB.Focused)
                {
                    if (this.rdbCPTContactIPClassA.Visible && this.rdbCPTContactIPClassA.Enabled)
                    {
                        this.rdbCPTContactIPClassA.Focus();
                    }
                    else if (this.rdbCPTDetIPClassB.Visible && this.rdbCPTDetIPClassB.Enabled)
                    {
                        this.rdbCPTDetIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassA.Focused)
                {
                    if (this.rdbCPTContactIPClassB.Visible && this.rdbCPTContactIPClassB.Enabled)
                    {
                        this.rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassB.Focused)
                {
                    if (this.rdbCPTNotifiOPClassA.Visible && this.rdbCPTNotifiOPClassA.Enabled)
                    {
                        this.rdbCPTNotifiOPClassA.Focus();
                    }
                    else if (this.rdbCPTContactIPClassB.Visible && this.rdbCPTContactIPClassB.Enabled)
                    {
                        this.rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTAuxPower.Focused)
                {
                    if (this.rdbCPTNotifiOPClassB.Visible && this.rdbCPTNotifiOPClassB.Enabled)
                    {
                        this.rdbCPTNotifiOPClassB.Focus();
                    }
                    else
                    {
                        this.rdbCPTUnused.Focus();
                    }
                    return true;
                }
            }
            // All other keys, and arrows on buttons not listed above, get the standard dialog
            // handling.
            return base.ProcessDialogKey(keyData);
        }

        private void cboAPTAccessoryBaseTypes_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Choosing no accessory base (ACCESSORY_FUNCTION_UNUSED) checks the detector latching
            // box. Both sides are compared as Int16, so the combo value must convert to a 16-bit
            // number. This runs only on user picks, not when code sets the value.
            if (Convert.ToInt16(cboAPTAccessoryBaseTypes.SelectedValue) == Convert.ToInt16(DsConfig.eAccessoryFunction.ACCESSORY_FUNCTION_UNUSED))
            {
                cbAPTDetLatching.CheckState = CheckState.Checked;
               
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal. The components container exists only if the designer
            // added components, so it is checked for null first.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// This method is used for Designer
        /// </summary>
        private void InitializeComponent()
        {
            this.gbAPT = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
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
            this.gbCPT = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.grpCPTDetIP = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cboCPTDetIPTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTDetIPClassA = new System.Windows.Forms.RadioButton();
            this.rdbCPTDetIPClassB = new System.Windows.Forms.RadioButton();
            this.gbDPTContactIP = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.cbCPTContactIPLatching = new System.Windows.Forms.CheckBox();
            this.rdbCPTContactIPClassA = new System.Windows.Forms.RadioButton();
            this.cboCPTContactInputTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTContactIPClassB = new System.Windows.Forms.RadioButton();
            this.rdbCPTAuxPower = new System.Windows.Forms.RadioButton();
            this.cboCPTAuxPowerTypes = new System.Windows.Forms.ComboBox();
            this.cboCPTBuiltInRelayTypes = new System.Windows.Forms.ComboBox();
            this.rdbCPTUnused = new System.Windows.Forms.RadioButton();
            this.rdbCPTBuiltInRelay = new System.Windows.Forms.RadioButton();
            this.gbNotificationOP = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbCPTNotifiOPClassA = new System.Windows.Forms.RadioButton();
            this.rdbCPTNotifiOPClassB = new System.Windows.Forms.RadioButton();
            this.cbSupervised = new System.Windows.Forms.CheckBox();
            this.cboCPTNotificationTypes = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbBlockSelOpts = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbOnlyConvPoints = new System.Windows.Forms.RadioButton();
            this.lblApplySettings = new System.Windows.Forms.Label();
            this.rdbOnlyAddrPoints = new System.Windows.Forms.RadioButton();
            this.rdbAllSelPoints = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gbAPT.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbCPT.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.grpCPTDetIP.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gbDPTContactIP.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gbNotificationOP.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gbBlockSelOpts.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAPT
            // 
            this.gbAPT.AutoSize = true;
            this.gbAPT.Controls.Add(this.tableLayoutPanel1);
            this.gbAPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAPT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbAPT.Location = new System.Drawing.Point(3, 3);
            this.gbAPT.Name = "gbAPT";
            this.gbAPT.Size = new System.Drawing.Size(253, 488);
            this.gbAPT.TabIndex = 1;
            this.gbAPT.TabStop = false;
            this.gbAPT.Text = "Addressable Point Types";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.298756F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 91.70125F));
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTUnused, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTDetector, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPT2WireDetModule, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTSupDetector, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTLEDMod, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.cboAPTDetectorTypes, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboAPTNACModuleTypes, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.cbAPTDetLatching, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAccesoryBase, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboAPTRelayModuleTypes, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.cboAPTAccessoryBaseTypes, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTContactIP, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbAPTContactLatching, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.cboAPTContactIPTypes, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTRelayModule, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.rdbAPTNACModule, 0, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.398272F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.594963F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.398271F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.102504F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.318696F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.5946F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.830239F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.820338F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.39837F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.614305F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.693978F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.830239F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.773652F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.478044F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.909913F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.243615F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(247, 469);
            this.tableLayoutPanel1.TabIndex = 1;
            this.tableLayoutPanel1.TabStop = true;
            // 
            // rdbAPTUnused
            // 
            this.rdbAPTUnused.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTUnused, 2);
            this.rdbAPTUnused.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTUnused.Location = new System.Drawing.Point(3, 436);
            this.rdbAPTUnused.Name = "rdbAPTUnused";
            this.rdbAPTUnused.Size = new System.Drawing.Size(241, 30);
            this.rdbAPTUnused.TabIndex = 14;
            this.rdbAPTUnused.TabStop = true;
            this.rdbAPTUnused.Text = "&Unused";
            this.rdbAPTUnused.UseVisualStyleBackColor = true;
            this.rdbAPTUnused.CheckedChanged += new System.EventHandler(this.rdbAPTUnused_CheckedChanged);
            // 
            // rdbAPTDetector
            // 
            this.rdbAPTDetector.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTDetector, 2);
            this.rdbAPTDetector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTDetector.Location = new System.Drawing.Point(3, 3);
            this.rdbAPTDetector.Name = "rdbAPTDetector";
            this.rdbAPTDetector.Size = new System.Drawing.Size(241, 24);
            this.rdbAPTDetector.TabIndex = 0;
            this.rdbAPTDetector.TabStop = true;
            this.rdbAPTDetector.Text = "&Detector";
            this.rdbAPTDetector.UseVisualStyleBackColor = true;
            this.rdbAPTDetector.CheckedChanged += new System.EventHandler(this.rdbAPTDetector_CheckedChanged);
            // 
            // rdbAPT2WireDetModule
            // 
            this.rdbAPT2WireDetModule.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPT2WireDetModule, 2);
            this.rdbAPT2WireDetModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPT2WireDetModule.Location = new System.Drawing.Point(3, 404);
            this.rdbAPT2WireDetModule.Name = "rdbAPT2WireDetModule";
            this.rdbAPT2WireDetModule.Size = new System.Drawing.Size(241, 26);
            this.rdbAPT2WireDetModule.TabIndex = 13;
            this.rdbAPT2WireDetModule.TabStop = true;
            this.rdbAPT2WireDetModule.Text = "&2 Wire Detector Module";
            this.rdbAPT2WireDetModule.UseVisualStyleBackColor = true;
            this.rdbAPT2WireDetModule.CheckedChanged += new System.EventHandler(this.rdoAPT2WireDetModule_CheckedChanged);
            // 
            // rdbAPTSupDetector
            // 
            this.rdbAPTSupDetector.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTSupDetector, 2);
            this.rdbAPTSupDetector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTSupDetector.Location = new System.Drawing.Point(3, 33);
            this.rdbAPTSupDetector.Name = "rdbAPTSupDetector";
            this.rdbAPTSupDetector.Size = new System.Drawing.Size(241, 24);
            this.rdbAPTSupDetector.TabIndex = 1;
            this.rdbAPTSupDetector.TabStop = true;
            this.rdbAPTSupDetector.Text = "&Supervisory Detector";
            this.rdbAPTSupDetector.UseVisualStyleBackColor = true;
            this.rdbAPTSupDetector.CheckedChanged += new System.EventHandler(this.rdbAPTSupDetector_CheckedChanged);
            // 
            // rdbAPTLEDMod
            // 
            this.rdbAPTLEDMod.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTLEDMod, 2);
            this.rdbAPTLEDMod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTLEDMod.Enabled = false;
            this.rdbAPTLEDMod.Location = new System.Drawing.Point(3, 374);
            this.rdbAPTLEDMod.Name = "rdbAPTLEDMod";
            this.rdbAPTLEDMod.Size = new System.Drawing.Size(241, 24);
            this.rdbAPTLEDMod.TabIndex = 12;
            this.rdbAPTLEDMod.TabStop = true;
            this.rdbAPTLEDMod.Text = "&LED Module";
            this.rdbAPTLEDMod.UseVisualStyleBackColor = true;
            // 
            // cboAPTDetectorTypes
            // 
            this.cboAPTDetectorTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAPTDetectorTypes.DropDownHeight = 400;
            this.cboAPTDetectorTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTDetectorTypes.Enabled = false;
            this.cboAPTDetectorTypes.FormattingEnabled = true;
            this.cboAPTDetectorTypes.IntegralHeight = false;
            this.cboAPTDetectorTypes.Items.AddRange(new object[] {
            "Supervisory Photo Duct",
            "Supervisory Ion Duct"});
            this.cboAPTDetectorTypes.Location = new System.Drawing.Point(23, 63);
            this.cboAPTDetectorTypes.Name = "cboAPTDetectorTypes";
            this.cboAPTDetectorTypes.Size = new System.Drawing.Size(221, 21);
            this.cboAPTDetectorTypes.TabIndex = 2;
            this.cboAPTDetectorTypes.SelectedIndexChanged += new System.EventHandler(this.cboAPTDetectorTypes_SelectedValueChanged);
            // 
            // cboAPTNACModuleTypes
            // 
            this.cboAPTNACModuleTypes.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.cboAPTNACModuleTypes.Location = new System.Drawing.Point(23, 338);
            this.cboAPTNACModuleTypes.Name = "cboAPTNACModuleTypes";
            this.cboAPTNACModuleTypes.Size = new System.Drawing.Size(221, 21);
            this.cboAPTNACModuleTypes.TabIndex = 11;
            // 
            // cbAPTDetLatching
            // 
            this.cbAPTDetLatching.AutoSize = true;
            this.cbAPTDetLatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAPTDetLatching.Enabled = false;
            this.cbAPTDetLatching.Location = new System.Drawing.Point(23, 93);
            this.cbAPTDetLatching.Name = "cbAPTDetLatching";
            this.cbAPTDetLatching.Size = new System.Drawing.Size(221, 22);
            this.cbAPTDetLatching.TabIndex = 3;
            this.cbAPTDetLatching.Text = "Latchin&g";
            this.cbAPTDetLatching.UseVisualStyleBackColor = true;
            // 
            // lblAccesoryBase
            // 
            this.lblAccesoryBase.AutoEllipsis = true;
            this.lblAccesoryBase.AutoSize = true;
            this.lblAccesoryBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccesoryBase.Enabled = false;
            this.lblAccesoryBase.Location = new System.Drawing.Point(23, 118);
            this.lblAccesoryBase.Name = "lblAccesoryBase";
            this.lblAccesoryBase.Size = new System.Drawing.Size(221, 20);
            this.lblAccesoryBase.TabIndex = 0;
            this.lblAccesoryBase.Text = "Accessory &Base";
            this.lblAccesoryBase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAccesoryBase.Click += new System.EventHandler(this.lblAccesoryBase_Click);
            // 
            // cboAPTRelayModuleTypes
            // 
            this.cboAPTRelayModuleTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAPTRelayModuleTypes.DropDownHeight = 400;
            this.cboAPTRelayModuleTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTRelayModuleTypes.Enabled = false;
            this.cboAPTRelayModuleTypes.FormattingEnabled = true;
            this.cboAPTRelayModuleTypes.IntegralHeight = false;
            this.cboAPTRelayModuleTypes.Items.AddRange(new object[] {
            "Output Point",
            "Aux Resettable",
            "Aux Door Holder"});
            this.cboAPTRelayModuleTypes.Location = new System.Drawing.Point(23, 280);
            this.cboAPTRelayModuleTypes.Name = "cboAPTRelayModuleTypes";
            this.cboAPTRelayModuleTypes.Size = new System.Drawing.Size(221, 21);
            this.cboAPTRelayModuleTypes.TabIndex = 9;
            // 
            // cboAPTAccessoryBaseTypes
            // 
            this.cboAPTAccessoryBaseTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAPTAccessoryBaseTypes.DropDownHeight = 400;
            this.cboAPTAccessoryBaseTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAPTAccessoryBaseTypes.Enabled = false;
            this.cboAPTAccessoryBaseTypes.FormattingEnabled = true;
            this.cboAPTAccessoryBaseTypes.IntegralHeight = false;
            this.cboAPTAccessoryBaseTypes.Items.AddRange(new object[] {
            "No Base",
            "Duct Relay"});
            this.cboAPTAccessoryBaseTypes.Location = new System.Drawing.Point(23, 141);
            this.cboAPTAccessoryBaseTypes.Name = "cboAPTAccessoryBaseTypes";
            this.cboAPTAccessoryBaseTypes.Size = new System.Drawing.Size(221, 21);
            this.cboAPTAccessoryBaseTypes.TabIndex = 4;
            this.cboAPTAccessoryBaseTypes.SelectionChangeCommitted += new System.EventHandler(this.cboAPTAccessoryBaseTypes_SelectionChangeCommitted);
            // 
            // rdbAPTContactIP
            // 
            this.rdbAPTContactIP.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTContactIP, 2);
            this.rdbAPTContactIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTContactIP.Location = new System.Drawing.Point(3, 171);
            this.rdbAPTContactIP.Name = "rdbAPTContactIP";
            this.rdbAPTContactIP.Size = new System.Drawing.Size(241, 21);
            this.rdbAPTContactIP.TabIndex = 5;
            this.rdbAPTContactIP.TabStop = true;
            this.rdbAPTContactIP.Text = "&Contact Input";
            this.rdbAPTContactIP.UseVisualStyleBackColor = true;
            this.rdbAPTContactIP.CheckedChanged += new System.EventHandler(this.rdbAPTContactIP_CheckedChanged);
            // 
            // cbAPTContactLatching
            // 
            this.cbAPTContactLatching.AutoSize = true;
            this.cbAPTContactLatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAPTContactLatching.Enabled = false;
            this.cbAPTContactLatching.Location = new System.Drawing.Point(23, 229);
            this.cbAPTContactLatching.Name = "cbAPTContactLatching";
            this.cbAPTContactLatching.Size = new System.Drawing.Size(221, 19);
            this.cbAPTContactLatching.TabIndex = 7;
            this.cbAPTContactLatching.Text = "Latching";
            this.cbAPTContactLatching.UseVisualStyleBackColor = true;
            // 
            // cboAPTContactIPTypes
            // 
            this.cboAPTContactIPTypes.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.cboAPTContactIPTypes.Location = new System.Drawing.Point(23, 198);
            this.cboAPTContactIPTypes.Name = "cboAPTContactIPTypes";
            this.cboAPTContactIPTypes.Size = new System.Drawing.Size(221, 21);
            this.cboAPTContactIPTypes.TabIndex = 6;
            this.cboAPTContactIPTypes.SelectionChangeCommitted += new System.EventHandler(this.cboAPTContactIPTypes_SelectionChangeCommitted);
            // 
            // rdbAPTRelayModule
            // 
            this.rdbAPTRelayModule.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTRelayModule, 2);
            this.rdbAPTRelayModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTRelayModule.Location = new System.Drawing.Point(3, 254);
            this.rdbAPTRelayModule.Name = "rdbAPTRelayModule";
            this.rdbAPTRelayModule.Size = new System.Drawing.Size(241, 20);
            this.rdbAPTRelayModule.TabIndex = 8;
            this.rdbAPTRelayModule.TabStop = true;
            this.rdbAPTRelayModule.Text = "&Relay Module";
            this.rdbAPTRelayModule.UseVisualStyleBackColor = true;
            this.rdbAPTRelayModule.CheckedChanged += new System.EventHandler(this.rdoAPTRelayModule_CheckedChanged);
            // 
            // rdbAPTNACModule
            // 
            this.rdbAPTNACModule.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.rdbAPTNACModule, 2);
            this.rdbAPTNACModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAPTNACModule.Location = new System.Drawing.Point(3, 311);
            this.rdbAPTNACModule.Name = "rdbAPTNACModule";
            this.rdbAPTNACModule.Size = new System.Drawing.Size(241, 21);
            this.rdbAPTNACModule.TabIndex = 10;
            this.rdbAPTNACModule.TabStop = true;
            this.rdbAPTNACModule.Text = "&NAC Module";
            this.rdbAPTNACModule.UseVisualStyleBackColor = true;
            this.rdbAPTNACModule.CheckedChanged += new System.EventHandler(this.rdoAPTNACModule_CheckedChanged);
            // 
            // gbCPT
            // 
            this.gbCPT.AutoSize = true;
            this.gbCPT.Controls.Add(this.tableLayoutPanel2);
            this.gbCPT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbCPT.Enabled = false;
            this.gbCPT.Location = new System.Drawing.Point(262, 3);
            this.gbCPT.Name = "gbCPT";
            this.gbCPT.Size = new System.Drawing.Size(253, 488);
            this.gbCPT.TabIndex = 2;
            this.gbCPT.TabStop = false;
            this.gbCPT.Text = "Conventional Point (Circuit) Types";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.906882F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 91.09312F));
            this.tableLayoutPanel2.Controls.Add(this.grpCPTDetIP, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gbDPTContactIP, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rdbCPTAuxPower, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cboCPTAuxPowerTypes, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cboCPTBuiltInRelayTypes, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.rdbCPTUnused, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.rdbCPTBuiltInRelay, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.gbNotificationOP, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.38806F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.71855F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.37313F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.113187F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.420554F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.351198F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.326763F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.062741F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(247, 469);
            this.tableLayoutPanel2.TabIndex = 24;
            // 
            // grpCPTDetIP
            // 
            this.grpCPTDetIP.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.grpCPTDetIP, 2);
            this.grpCPTDetIP.Controls.Add(this.tableLayoutPanel3);
            this.grpCPTDetIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCPTDetIP.Location = new System.Drawing.Point(3, 3);
            this.grpCPTDetIP.Name = "grpCPTDetIP";
            this.grpCPTDetIP.Size = new System.Drawing.Size(241, 99);
            this.grpCPTDetIP.TabIndex = 1;
            this.grpCPTDetIP.TabStop = false;
            this.grpCPTDetIP.Text = "Detector Input";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.205021F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90.79498F));
            this.tableLayoutPanel3.Controls.Add(this.cboCPTDetIPTypes, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.rdbCPTDetIPClassA, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rdbCPTDetIPClassB, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.74419F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27.90698F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45.34884F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(235, 80);
            this.tableLayoutPanel3.TabIndex = 20;
            // 
            // cboCPTDetIPTypes
            // 
            this.cboCPTDetIPTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCPTDetIPTypes.DropDownHeight = 400;
            this.cboCPTDetIPTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTDetIPTypes.Enabled = false;
            this.cboCPTDetIPTypes.FormattingEnabled = true;
            this.cboCPTDetIPTypes.IntegralHeight = false;
            this.cboCPTDetIPTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTDetIPTypes.Location = new System.Drawing.Point(24, 46);
            this.cboCPTDetIPTypes.Name = "cboCPTDetIPTypes";
            this.cboCPTDetIPTypes.Size = new System.Drawing.Size(208, 21);
            this.cboCPTDetIPTypes.TabIndex = 2;
            // 
            // rdbCPTDetIPClassA
            // 
            this.rdbCPTDetIPClassA.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.rdbCPTDetIPClassA, 2);
            this.rdbCPTDetIPClassA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTDetIPClassA.Location = new System.Drawing.Point(3, 3);
            this.rdbCPTDetIPClassA.Name = "rdbCPTDetIPClassA";
            this.rdbCPTDetIPClassA.Size = new System.Drawing.Size(229, 15);
            this.rdbCPTDetIPClassA.TabIndex = 0;
            this.rdbCPTDetIPClassA.TabStop = true;
            this.rdbCPTDetIPClassA.Text = "Class A Supervision";
            this.rdbCPTDetIPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTDetIPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTDetIPClassA_CheckedChanged);
            // 
            // rdbCPTDetIPClassB
            // 
            this.rdbCPTDetIPClassB.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.rdbCPTDetIPClassB, 2);
            this.rdbCPTDetIPClassB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTDetIPClassB.Location = new System.Drawing.Point(3, 24);
            this.rdbCPTDetIPClassB.Name = "rdbCPTDetIPClassB";
            this.rdbCPTDetIPClassB.Size = new System.Drawing.Size(229, 16);
            this.rdbCPTDetIPClassB.TabIndex = 1;
            this.rdbCPTDetIPClassB.TabStop = true;
            this.rdbCPTDetIPClassB.Text = "Class B Supervision";
            this.rdbCPTDetIPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTDetIPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTDetIPClassB_CheckedChanged);
            // 
            // gbDPTContactIP
            // 
            this.gbDPTContactIP.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gbDPTContactIP, 2);
            this.gbDPTContactIP.Controls.Add(this.tableLayoutPanel4);
            this.gbDPTContactIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDPTContactIP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDPTContactIP.Location = new System.Drawing.Point(3, 108);
            this.gbDPTContactIP.Name = "gbDPTContactIP";
            this.gbDPTContactIP.Size = new System.Drawing.Size(241, 124);
            this.gbDPTContactIP.TabIndex = 2;
            this.gbDPTContactIP.TabStop = false;
            this.gbDPTContactIP.Text = "Contact Input";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.019608F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90.98039F));
            this.tableLayoutPanel4.Controls.Add(this.cbCPTContactIPLatching, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.rdbCPTContactIPClassA, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.cboCPTContactInputTypes, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.rdbCPTContactIPClassB, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.76191F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.76191F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.76191F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23.80952F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(235, 105);
            this.tableLayoutPanel4.TabIndex = 24;
            // 
            // cbCPTContactIPLatching
            // 
            this.cbCPTContactIPLatching.AutoSize = true;
            this.cbCPTContactIPLatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCPTContactIPLatching.Enabled = false;
            this.cbCPTContactIPLatching.Location = new System.Drawing.Point(24, 81);
            this.cbCPTContactIPLatching.Name = "cbCPTContactIPLatching";
            this.cbCPTContactIPLatching.Size = new System.Drawing.Size(208, 21);
            this.cbCPTContactIPLatching.TabIndex = 3;
            this.cbCPTContactIPLatching.Text = "Latching";
            this.cbCPTContactIPLatching.UseVisualStyleBackColor = true;
            // 
            // rdbCPTContactIPClassA
            // 
            this.rdbCPTContactIPClassA.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.rdbCPTContactIPClassA, 2);
            this.rdbCPTContactIPClassA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTContactIPClassA.Location = new System.Drawing.Point(3, 3);
            this.rdbCPTContactIPClassA.Name = "rdbCPTContactIPClassA";
            this.rdbCPTContactIPClassA.Size = new System.Drawing.Size(229, 20);
            this.rdbCPTContactIPClassA.TabIndex = 0;
            this.rdbCPTContactIPClassA.TabStop = true;
            this.rdbCPTContactIPClassA.Text = "Class A Supervision";
            this.rdbCPTContactIPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTContactIPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTContactIPClassA_CheckedChanged);
            // 
            // cboCPTContactInputTypes
            // 
            this.cboCPTContactInputTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCPTContactInputTypes.DropDownHeight = 400;
            this.cboCPTContactInputTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTContactInputTypes.Enabled = false;
            this.cboCPTContactInputTypes.FormattingEnabled = true;
            this.cboCPTContactInputTypes.IntegralHeight = false;
            this.cboCPTContactInputTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTContactInputTypes.Location = new System.Drawing.Point(24, 55);
            this.cboCPTContactInputTypes.Name = "cboCPTContactInputTypes";
            this.cboCPTContactInputTypes.Size = new System.Drawing.Size(208, 21);
            this.cboCPTContactInputTypes.TabIndex = 2;
            this.cboCPTContactInputTypes.SelectionChangeCommitted += new System.EventHandler(this.cboCPTContactIPTypes_SelectionChangeCommitted);
            // 
            // rdbCPTContactIPClassB
            // 
            this.rdbCPTContactIPClassB.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.rdbCPTContactIPClassB, 2);
            this.rdbCPTContactIPClassB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTContactIPClassB.Location = new System.Drawing.Point(3, 29);
            this.rdbCPTContactIPClassB.Name = "rdbCPTContactIPClassB";
            this.rdbCPTContactIPClassB.Size = new System.Drawing.Size(229, 20);
            this.rdbCPTContactIPClassB.TabIndex = 1;
            this.rdbCPTContactIPClassB.TabStop = true;
            this.rdbCPTContactIPClassB.Text = "Class B Supervision";
            this.rdbCPTContactIPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTContactIPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTContactIPClassB_CheckedChanged);
            // 
            // rdbCPTAuxPower
            // 
            this.rdbCPTAuxPower.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.rdbCPTAuxPower, 2);
            this.rdbCPTAuxPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTAuxPower.Location = new System.Drawing.Point(3, 357);
            this.rdbCPTAuxPower.Name = "rdbCPTAuxPower";
            this.rdbCPTAuxPower.Size = new System.Drawing.Size(241, 18);
            this.rdbCPTAuxPower.TabIndex = 4;
            this.rdbCPTAuxPower.TabStop = true;
            this.rdbCPTAuxPower.Text = " Au&x. Power";
            this.rdbCPTAuxPower.UseVisualStyleBackColor = true;
            this.rdbCPTAuxPower.CheckedChanged += new System.EventHandler(this.rdbCPTAuxPower_CheckedChanged);
            // 
            // cboCPTAuxPowerTypes
            // 
            this.cboCPTAuxPowerTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCPTAuxPowerTypes.DropDownHeight = 400;
            this.cboCPTAuxPowerTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTAuxPowerTypes.Enabled = false;
            this.cboCPTAuxPowerTypes.FormattingEnabled = true;
            this.cboCPTAuxPowerTypes.IntegralHeight = false;
            this.cboCPTAuxPowerTypes.Items.AddRange(new object[] {
            "Constant",
            "Resettable",
            "Door"});
            this.cboCPTAuxPowerTypes.Location = new System.Drawing.Point(24, 381);
            this.cboCPTAuxPowerTypes.Name = "cboCPTAuxPowerTypes";
            this.cboCPTAuxPowerTypes.Size = new System.Drawing.Size(220, 21);
            this.cboCPTAuxPowerTypes.TabIndex = 5;
            // 
            // cboCPTBuiltInRelayTypes
            // 
            this.cboCPTBuiltInRelayTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCPTBuiltInRelayTypes.DropDownHeight = 400;
            this.cboCPTBuiltInRelayTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTBuiltInRelayTypes.Enabled = false;
            this.cboCPTBuiltInRelayTypes.FormattingEnabled = true;
            this.cboCPTBuiltInRelayTypes.IntegralHeight = false;
            this.cboCPTBuiltInRelayTypes.Items.AddRange(new object[] {
            "2 Wire Detector",
            "4 Wire Detector"});
            this.cboCPTBuiltInRelayTypes.Location = new System.Drawing.Point(24, 426);
            this.cboCPTBuiltInRelayTypes.Name = "cboCPTBuiltInRelayTypes";
            this.cboCPTBuiltInRelayTypes.Size = new System.Drawing.Size(220, 21);
            this.cboCPTBuiltInRelayTypes.TabIndex = 7;
            // 
            // rdbCPTUnused
            // 
            this.rdbCPTUnused.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.rdbCPTUnused, 2);
            this.rdbCPTUnused.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTUnused.Location = new System.Drawing.Point(3, 451);
            this.rdbCPTUnused.Name = "rdbCPTUnused";
            this.rdbCPTUnused.Size = new System.Drawing.Size(241, 15);
            this.rdbCPTUnused.TabIndex = 8;
            this.rdbCPTUnused.TabStop = true;
            this.rdbCPTUnused.Text = "Unus&ed";
            this.rdbCPTUnused.UseVisualStyleBackColor = true;
            this.rdbCPTUnused.CheckedChanged += new System.EventHandler(this.rdbCPTUnused_CheckedChanged);
            // 
            // rdbCPTBuiltInRelay
            // 
            this.rdbCPTBuiltInRelay.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.rdbCPTBuiltInRelay, 2);
            this.rdbCPTBuiltInRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTBuiltInRelay.Location = new System.Drawing.Point(3, 401);
            this.rdbCPTBuiltInRelay.Name = "rdbCPTBuiltInRelay";
            this.rdbCPTBuiltInRelay.Size = new System.Drawing.Size(241, 19);
            this.rdbCPTBuiltInRelay.TabIndex = 6;
            this.rdbCPTBuiltInRelay.TabStop = true;
            this.rdbCPTBuiltInRelay.Text = "Built-in &Relay";
            this.rdbCPTBuiltInRelay.UseVisualStyleBackColor = true;
            this.rdbCPTBuiltInRelay.CheckedChanged += new System.EventHandler(this.rdbCPTBuiltInRelay_CheckedChanged);
            // 
            // gbNotificationOP
            // 
            this.gbNotificationOP.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gbNotificationOP, 2);
            this.gbNotificationOP.Controls.Add(this.tableLayoutPanel5);
            this.gbNotificationOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbNotificationOP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbNotificationOP.Location = new System.Drawing.Point(3, 238);
            this.gbNotificationOP.Name = "gbNotificationOP";
            this.gbNotificationOP.Size = new System.Drawing.Size(241, 113);
            this.gbNotificationOP.TabIndex = 3;
            this.gbNotificationOP.TabStop = false;
            this.gbNotificationOP.Text = "Notification";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.361702F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90.6383F));
            this.tableLayoutPanel5.Controls.Add(this.rdbCPTNotifiOPClassA, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.rdbCPTNotifiOPClassB, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cbSupervised, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.cboCPTNotificationTypes, 1, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34.92064F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.34328F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(235, 94);
            this.tableLayoutPanel5.TabIndex = 25;
            // 
            // rdbCPTNotifiOPClassA
            // 
            this.rdbCPTNotifiOPClassA.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.rdbCPTNotifiOPClassA, 2);
            this.rdbCPTNotifiOPClassA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTNotifiOPClassA.Location = new System.Drawing.Point(3, 3);
            this.rdbCPTNotifiOPClassA.Name = "rdbCPTNotifiOPClassA";
            this.rdbCPTNotifiOPClassA.Size = new System.Drawing.Size(229, 18);
            this.rdbCPTNotifiOPClassA.TabIndex = 0;
            this.rdbCPTNotifiOPClassA.TabStop = true;
            this.rdbCPTNotifiOPClassA.Text = "Class A Supervision";
            this.rdbCPTNotifiOPClassA.UseVisualStyleBackColor = true;
            this.rdbCPTNotifiOPClassA.CheckedChanged += new System.EventHandler(this.rdbCPTNotifiOPClassA_CheckedChanged);
            // 
            // rdbCPTNotifiOPClassB
            // 
            this.rdbCPTNotifiOPClassB.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.rdbCPTNotifiOPClassB, 2);
            this.rdbCPTNotifiOPClassB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbCPTNotifiOPClassB.Location = new System.Drawing.Point(3, 27);
            this.rdbCPTNotifiOPClassB.Name = "rdbCPTNotifiOPClassB";
            this.rdbCPTNotifiOPClassB.Size = new System.Drawing.Size(229, 19);
            this.rdbCPTNotifiOPClassB.TabIndex = 1;
            this.rdbCPTNotifiOPClassB.TabStop = true;
            this.rdbCPTNotifiOPClassB.Text = "Class B Supervision";
            this.rdbCPTNotifiOPClassB.UseVisualStyleBackColor = true;
            this.rdbCPTNotifiOPClassB.CheckedChanged += new System.EventHandler(this.rdbCPTNotifiOPClassB_CheckedChanged);
            // 
            // cbSupervised
            // 
            this.cbSupervised.AutoSize = true;
            this.cbSupervised.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSupervised.Location = new System.Drawing.Point(24, 75);
            this.cbSupervised.Name = "cbSupervised";
            this.cbSupervised.Size = new System.Drawing.Size(208, 16);
            this.cbSupervised.TabIndex = 2;
            this.cbSupervised.Text = "Supervised";
            this.cbSupervised.UseVisualStyleBackColor = true;
            // 
            // cboCPTNotificationTypes
            // 
            this.cboCPTNotificationTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCPTNotificationTypes.DropDownHeight = 400;
            this.cboCPTNotificationTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCPTNotificationTypes.Enabled = false;
            this.cboCPTNotificationTypes.FormattingEnabled = true;
            this.cboCPTNotificationTypes.IntegralHeight = false;
            this.cboCPTNotificationTypes.Items.AddRange(new object[] {
            "Output",
            "Control Circuit"});
            this.cboCPTNotificationTypes.Location = new System.Drawing.Point(24, 52);
            this.cboCPTNotificationTypes.Name = "cboCPTNotificationTypes";
            this.cboCPTNotificationTypes.Size = new System.Drawing.Size(208, 21);
            this.cboCPTNotificationTypes.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnOK.Location = new System.Drawing.Point(160, 615);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(96, 22);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 615);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 22);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbBlockSelOpts
            // 
            this.gbBlockSelOpts.AutoSize = true;
            this.tableLayoutPanel7.SetColumnSpan(this.gbBlockSelOpts, 2);
            this.gbBlockSelOpts.Controls.Add(this.tableLayoutPanel6);
            this.gbBlockSelOpts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBlockSelOpts.Enabled = false;
            this.gbBlockSelOpts.Location = new System.Drawing.Point(3, 497);
            this.gbBlockSelOpts.Name = "gbBlockSelOpts";
            this.gbBlockSelOpts.Size = new System.Drawing.Size(512, 112);
            this.gbBlockSelOpts.TabIndex = 3;
            this.gbBlockSelOpts.TabStop = false;
            this.gbBlockSelOpts.Text = "Block Selection Options";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.rdbOnlyConvPoints, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.lblApplySettings, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdbOnlyAddrPoints, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.rdbAllSelPoints, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.26316F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.45455F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.54545F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.36364F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(506, 93);
            this.tableLayoutPanel6.TabIndex = 23;
            // 
            // rdbOnlyConvPoints
            // 
            this.rdbOnlyConvPoints.AutoSize = true;
            this.rdbOnlyConvPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbOnlyConvPoints.Enabled = false;
            this.rdbOnlyConvPoints.Location = new System.Drawing.Point(3, 71);
            this.rdbOnlyConvPoints.Name = "rdbOnlyConvPoints";
            this.rdbOnlyConvPoints.Size = new System.Drawing.Size(500, 19);
            this.rdbOnlyConvPoints.TabIndex = 2;
            this.rdbOnlyConvPoints.TabStop = true;
            this.rdbOnlyConvPoints.Text = "Only the Selected &Conventional Points";
            this.rdbOnlyConvPoints.UseVisualStyleBackColor = true;
            this.rdbOnlyConvPoints.CheckedChanged += new System.EventHandler(this.rdbOnlyConvPoints_CheckedChanged);
            // 
            // lblApplySettings
            // 
            this.lblApplySettings.AutoEllipsis = true;
            this.lblApplySettings.AutoSize = true;
            this.lblApplySettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblApplySettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblApplySettings.Location = new System.Drawing.Point(3, 0);
            this.lblApplySettings.Name = "lblApplySettings";
            this.lblApplySettings.Size = new System.Drawing.Size(500, 23);
            this.lblApplySettings.TabIndex = 0;
            this.lblApplySettings.Text = "Apply the above point type settings to ......";
            this.lblApplySettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rdbOnlyAddrPoints
            // 
            this.rdbOnlyAddrPoints.AutoSize = true;
            this.rdbOnlyAddrPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbOnlyAddrPoints.Enabled = false;
            this.rdbOnlyAddrPoints.Location = new System.Drawing.Point(3, 49);
            this.rdbOnlyAddrPoints.Name = "rdbOnlyAddrPoints";
            this.rdbOnlyAddrPoints.Size = new System.Drawing.Size(500, 16);
            this.rdbOnlyAddrPoints.TabIndex = 1;
            this.rdbOnlyAddrPoints.TabStop = true;
            this.rdbOnlyAddrPoints.Text = "Only the Selected &Addressable Points";
            this.rdbOnlyAddrPoints.UseVisualStyleBackColor = true;
            this.rdbOnlyAddrPoints.CheckedChanged += new System.EventHandler(this.rdbOnlyAddrPoints_CheckedChanged);
            // 
            // rdbAllSelPoints
            // 
            this.rdbAllSelPoints.AutoEllipsis = true;
            this.rdbAllSelPoints.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbAllSelPoints.Enabled = false;
            this.rdbAllSelPoints.Location = new System.Drawing.Point(3, 26);
            this.rdbAllSelPoints.Name = "rdbAllSelPoints";
            this.rdbAllSelPoints.Size = new System.Drawing.Size(500, 17);
            this.rdbAllSelPoints.TabIndex = 0;
            this.rdbAllSelPoints.TabStop = true;
            this.rdbAllSelPoints.Text = "All &Selected Addressable and Conventional Points";
            this.rdbAllSelPoints.UseVisualStyleBackColor = true;
            this.rdbAllSelPoints.CheckedChanged += new System.EventHandler(this.rdbAllSelPoints_CheckedChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.btnOK, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.gbCPT, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnCancel, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.gbAPT, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.gbBlockSelOpts, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 77.30159F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.57143F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 4.126984F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(518, 640);
            this.tableLayoutPanel7.TabIndex = 23;
            // 
            // PointType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(518, 640);
            this.Controls.Add(this.tableLayoutPanel7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PointType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Point Type";
            this.Load += new System.EventHandler(this.PointType_Load);
            this.gbAPT.ResumeLayout(false);
            this.gbAPT.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gbCPT.ResumeLayout(false);
            this.gbCPT.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.grpCPTDetIP.ResumeLayout(false);
            this.grpCPTDetIP.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.gbDPTContactIP.ResumeLayout(false);
            this.gbDPTContactIP.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.gbNotificationOP.ResumeLayout(false);
            this.gbNotificationOP.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.gbBlockSelOpts.ResumeLayout(false);
            this.gbBlockSelOpts.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
    }
}
