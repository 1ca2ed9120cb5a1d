/*
 * Modal dialog that lets the user choose one point type for a block of selected addressable and
 * conventional points and hands the choice back through two seven-slot object arrays. The caller
 * seeds aobjArrAPTVal_f, aobjArrCPTVal_f, the public flags, iSKID and dvSelRows_p before showing
 * it. Load fills the combo lists, enables only the conventional radios that at least one selected
 * point allows, and restores the stored choice from the arrays. Radios on each tab span several
 * containers, so the CheckedChanged handlers enforce one-of-many by hand and cascade into combo
 * refills, which isValueChanged mutes while lists are rebound. On OK the wireless relay limits are
 * checked, then the block flags, the addressable choice and the conventional choice are written
 * back in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PanelInterface;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;
using BrasaNo;
using static SyreLix.Shared.clsSharedProp;
using ePointType = PanelInterface.Enums.ePointType;
using ePointFunction = PanelInterface.Enums.ePointFunction;
using eMinMaxMiscConstants = PanelInterface.Enums.eMinMaxMiscConstants;
using eAccessoryFunction = PanelInterface.Enums.eAccessoryFunction;

namespace SyreLix.Ui.Dialogs
{
    public partial class PointType : Form
    {
        /// <summary>
        /// Backing field for bFlashScan_f. When true, the addressable tab uses the IDP detector
        /// lists, shows the CO-family detector radios, hides the LED module and lets bPointSensor_f
        /// and bPointModule_f gate the groups. When false, the wireless box is disabled and the
        /// CO-family radios are hidden.
        /// </summary>
        private bool bFlashScan_p;
        /// <summary>
        /// Panel id used in the SystemData lookups and in the panel-scoped fill calls. The
        /// constructor replaces this default with its panelID argument.
        /// </summary>
        private byte nPanelId_p = 1;
        /// <summary>
        /// Set by the caller. btnOK looks for existing wireless relay points with this SKId, and
        /// the notification handlers ask whether supervision is disabled for it.
        /// </summary>
        public int iSKID;
        /// <summary>
        /// Caller-set flags read at Load. bBlockSel_f enables the block selection group and
        /// restores its radios. In flash-scan mode, bPointSensor_f and bPointModule_f enable the
        /// sensor and module groups. When both are true, both groups are disabled, Unused is forced
        /// and the wireless box is locked.
        /// </summary>
        public bool bPointSensor_f, bPointModule_f, bBlockSel_f;
        /// <summary>
        /// The constructor re-sorts this view. The constructor and UpdateCPTControlState then scan
        /// each of its rows to learn which conventional choices any selected point allows.
        /// </summary>
        private DataView dvSelectedPtRows_p;
        /// <summary>
        /// The constructor computes these three flags once and never clears them. They later pick
        /// which list fills the conventional combos. The Class A and Class B flags choose between
        /// the full detector list and the 2WireOnly list. The ECS flag chooses between the ClassB
        /// ECSAux contact list and the plain ClassB list.
        /// </summary>
        public bool bConventionalClassA4WireDetValid_p; //true if at least one selected point can be CPTClassADetector
        public bool bConventionalClassB4WireDetValid_p; //true if at least one selected point can be CPTClassBDetector
        public bool bConventionalECSAuxTypesValid_p; //true if at least one selected point can be CPTClassB ECS Aux Types

        /// <summary>
        /// Slot layout, as read and written here: [0] whether this tab's settings apply; [1]
        /// ePointType value; [2] function or subtype value; [3] accessory base; [4] latching; [5]
        /// supervised for conventional outputs, otherwise true; [6] ECS event number for contact
        /// inputs. Load restores the controls from these slots. OK overwrites them.
        /// </summary>
        public object[] aobjArrAPTVal_f = new object[7];
        public object[] aobjArrCPTVal_f = new object[7];
        /// <summary>
        /// Set through vSetFlashVersion. Values above 1 enable the notification type combo and make
        /// SaveCPTControlValue store its selection instead of 0.
        /// </summary>
        int iFlashVersion_p = 1;// selected panel version
        /// <summary>
        /// Source of every Fill_ call that binds a combo list. It is assigned after
        /// InitializeComponent, so no fill runs before the controls exist.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p = null;

        /// <summary>
        /// Read only by btnOK, which loops over it and, for a wireless relay, reads the SKId of row
        /// 0. The caller must therefore assign it before OK is pressed, and it needs at least one
        /// row in that case.
        /// </summary>
        public DataView dvSelRows_p = null;
        /// <summary>
        /// Read by loadAPTDetectorTypes, APTDetectorTypesChanged and IntilizeAPTControlState. Set
        /// it before Load so that the initial control state and lists match the panel mode.
        /// </summary>
        public bool bFlashScan_f
        {
            get { return bFlashScan_p; }
            set { bFlashScan_p = value; }
        }
        private bool bInitInProgress_p = true;
        /// <summary>
        /// SLC family taken from the panel's SystemData row. It selects the wireless detector list
        /// in loadAPTDetectorTypes.
        /// </summary>
        private clsSharedProp.eDeviceProtocol mDeviceProtocol;
        /// <summary>
        /// Gate for the detector and contact SelectedValueChanged handlers. The fill methods set it
        /// to false while rebinding, so binding does not run the change logic on intermediate
        /// values.
        /// </summary>
        private bool isValueChanged = true;
        private DsConfig.PanelType _panelType = (DsConfig.PanelType)(-1);

        /// <summary>
        /// Scans every selected point before the controls are built. For each row that passes the
        /// panel and brand test, it asks the panel whether the point can be a Class A detector, a
        /// Class B detector, or a Class B input with the AuxSysReset function. It raises the
        /// matching flag as soon as any one point can. Exceptions are logged and swallowed.
        /// </summary>
        public PointType(dsConfigDefaults _objdsConfigDef, DataView _dvSelectedPtRowsRef, byte panelID, DsConfig.PanelType panelType)
        {
            try
            {
                dvSelectedPtRows_p = _dvSelectedPtRowsRef;
                // Only the reference to the caller's DataView is stored, so this sort also
                // reorders the caller's own view.
                dvSelectedPtRows_p.Sort = "SKId,number ASC";
                int iTemPointNum, iSELPtType, iSELPtFunc, tSlcFamily = 0;
                _panelType = panelType;
                int iPanelType = (int)panelType;
                nPanelId_p = panelID;
                // Matches SystemData rows by panelId and reads bSlcFamily from the first match. A
                // missing row, DBNull or text that does not parse leaves tSlcFamily at 0 through
                // TryParse.
                DataRow[] drSystemData = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["SystemData"].Select("panelId = " + nPanelId_p);
                if (drSystemData != null && drSystemData.Length > 0 && drSystemData[0]["bSlcFamily"] != null)
                {
                    Int32.TryParse(drSystemData[0]["bSlcFamily"].ToString(), out tSlcFamily);
                }
                mDeviceProtocol = (clsSharedProp.eDeviceProtocol)tSlcFamily;

                for (int j = 0; j < dvSelectedPtRows_p.Count; j++)
                {
                    // The three flags are computed only for the listed panel types, or for any
                    // panel type when the brand is none of the four named brands. Otherwise all
                    // three stay false. The conventional detector lists then use the 2WireOnly
                    // fill, and the Class B contact list uses the plain ClassB fill.
                    if (_panelType == DsConfig.PanelType.IQ8_Panel || _panelType == DsConfig.PanelType.Multiplex_Honeywell_Panel || 
                        _panelType == DsConfig.PanelType.Compact || _panelType == DsConfig.PanelType.IQ8_Wireless_Panel 
                        || _panelType == DsConfig.PanelType.IQ4_Panel || _panelType == DsConfig.PanelType.IQ4_Wireless_Panel
                        || (clsBrand.SKSSBrand != clsSharedProp.eSKSSBrands.IntellaSense
                        && clsBrand.SKSSBrand != clsSharedProp.eSKSSBrands.MorleyDGW
                        && clsBrand.SKSSBrand != clsSharedProp.eSKSSBrands.Gamewell
                        && clsBrand.SKSSBrand != clsSharedProp.eSKSSBrands.Autrani))
                    {
                        // SKId and number identify the point for IsPointTypeAndFunctionAllowed.
                        // Each check pairs a point type with the function that represents that
                        // capability. For example, a Class B input is tested with AuxSysReset to
                        // detect ECS and aux support.
                        iTemPointNum = Convert.ToInt32(dvSelectedPtRows_p[j]["SKId"]);
                        int iPtNum = Convert.ToInt32(dvSelectedPtRows_p[j]["number"]);
                        iSELPtType = Convert.ToInt32(ePointType.ClassADetector);
                        iSELPtFunc = Convert.ToInt32(ePointFunction.DetIPNotSpecified);
                        if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, iPtNum, iSELPtType, iSELPtFunc, iPanelType))
                        {
                            bConventionalClassA4WireDetValid_p = true;
                        }
                        iSELPtType = Convert.ToInt32(ePointType.ClassBDetector);
                        iSELPtFunc = Convert.ToInt32(ePointFunction.DetIPNotSpecified);
                        if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, iPtNum, iSELPtType, iSELPtFunc, iPanelType))
                        {
                            bConventionalClassB4WireDetValid_p = true;
                        }
                        iSELPtType = Convert.ToInt32(ePointType.ClassBInput);
                        iSELPtFunc = Convert.ToInt32(ePointFunction.AuxSysReset);
                        if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, iPtNum, iSELPtType, iSELPtFunc, iPanelType))
                        {
                            bConventionalECSAuxTypesValid_p = true;
                        }
                    }
                }

                // Must run before vSetUITextValues, which writes to the controls created here.
                InitializeComponent();
                objdsConfigDefaults_p = _objdsConfigDef;

                vSetUITextValues();
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }
        /// <summary>
        /// Call this before the user works with the notification radios. Their handlers and
        /// SaveCPTControlValue read the version at that moment, not at Load.
        /// </summary>
        public void vSetFlashVersion(int _iFlashVersion)
        {
            try
            {
                iFlashVersion_p = _iFlashVersion;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void vSetUITextValues()
        {
            try
            {
                // Each designer text is replaced with its localized string from clsLang. The
                // trailing comments show the text the key stands for.
                this.Text = clsLang.strGetValue(clsLang.SKSS_POINTTYPE); //"Point Type";

                tbAPTPoints.Text = clsLang.strGetValue(clsLang.SKSS_ADDPTTYPES); ;// "Addressable Point Types";
                tbCPTPoints.Text = clsLang.strGetValue(clsLang.SKSS_CONVPTTYPES); //"Conventional Point Types";

                rdbAPTDetector.Text = clsLang.strGetValue(clsLang.SKSS_DETECTOR);// "&Detector";
                rdbAPTSupDetector.Text = clsLang.strGetValue(clsLang.SKSS_SUPDETECTOR);//"&Supervisory Detector";
                cbAPTDetLatching.Text = clsLang.strGetValue(clsLang.SKSS_LATCHING);//"Latchin&g";
                lblAccesoryBase.Text = clsLang.strGetValue(clsLang.SKSS_ACCBASE);//"Accessory &Base";
                rdbAPTContactIP.Text = clsLang.strGetValue(clsLang.SKSS_CONTACTINPUT);//"&Contact Input";
                rdbAPTRelayModule.Text = clsLang.strGetValue(clsLang.SKSS_RELAYMODULE);//"&Relay Module";
                rdbAPTNACModule.Text = clsLang.strGetValue(clsLang.SKSS_NACMODULE);//"&NAC Module";
                rdbAPTLEDMod.Text = clsLang.strGetValue(clsLang.SKSS_LEDMODULE);//"&LED Module";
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

                rdbCPTAuxPower.Text = clsLang.strGetValue(clsLang.SKSS_AUXPOWER);//"Au&x. Power";
                rdbCPTBuiltInRelay.Text = clsLang.strGetValue(clsLang.SKSS_BUILTINRELAY);
                rdbCPTUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);

                gbBlockSelOpts.Text = clsLang.strGetValue(clsLang.SKSS_BLOCKSELOPT);//"Block Selection Options"
                lblApplySettings.Text = clsLang.strGetValue(clsLang.SKSS_APPLYPTSETTINGS);//"Apply the above point type settings to ......";
                rdbAllSelPoints.Text = clsLang.strGetValue(clsLang.SKSS_ALLPTS);//"All &Selected Addressable and Conventional Points";
                rdbOnlyAddrPoints.Text = clsLang.strGetValue(clsLang.SKSS_ONLYADDPTS);//"Only the Selected &Addressable Points";
                rdbOnlyConvPoints.Text = clsLang.strGetValue(clsLang.SKSS_ONLYCONVPTS);//"Only the Selected &Conventional Points";
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);

                // Both ECS labels take a text that depends on whether an SED panel is present
                // anywhere in the system.
                lblAPTECSEvt.Text = clsLang.GET_SKSS_ECSEVENTS(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
                lblECSEvt.Text = clsLang.GET_SKSS_ECSEVENTS(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            #region Wireless Device Logic
            // wirelessDevicePresent starts true when the panel's Point table already holds a
            // Ch_Device_RelayModule on this dialog's iSKID. The next check also sets it when the
            // user is choosing a wireless relay now.
            bool anyPointGreaterThanOneHundred = false, wirelessDevicePresent = false;

            wirelessDevicePresent = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"].Select("type IN ('" + Convert.ToInt32(ePointType.Ch_Device_RelayModule) + "') AND SKId = " + iSKID).Length > 0 ? true : false;

            if (rdbAPTRelayModule.Checked && chkWirelessDevice.Checked)
            {
                wirelessDevicePresent = true;
            }

            // Sets anyPointGreaterThanOneHundred when any selected row's number exceeds
            // UESSlcPoints plus ULFSlcPoints / 2, using integer division. For illustration only:
            // if the two constants were 10 and 21, the limit is 10 + 10 = 20, so point 21 sets the
            // flag and ends the loop. iStartPointForBlank keeps that half for the query below and
            // stays 0 when dvSelRows_p is empty.
            int iStartPointForBlank = 0;
            for (int i = 0; i < dvSelRows_p.Count; i++)
            {
                iStartPointForBlank = Convert.ToInt32(eMinMaxMiscConstants.ULFSlcPoints) / 2;
                if (Convert.ToInt32(dvSelRows_p[i]["number"]) > Convert.ToInt32(eMinMaxMiscConstants.UESSlcPoints) + (Convert.ToInt32(eMinMaxMiscConstants.ULFSlcPoints) / 2))
                {
                    anyPointGreaterThanOneHundred = true;
                    break;
                }
            }

            // A new wireless relay is refused when the Point table holds any non-Blank point on
            // row 0's SKId whose number lies strictly between UESSlcPoints + iStartPointForBlank
            // and ULFSlcPoints. btnOK has no DialogResult of its own, so returning here leaves the
            // dialog open with nothing saved.
            if (rdbAPTRelayModule.Checked && chkWirelessDevice.Checked)
            {
                if (((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"].Select("number > " + (Convert.ToInt32(eMinMaxMiscConstants.UESSlcPoints) + iStartPointForBlank).ToString() + " AND number < " + Convert.ToInt32(eMinMaxMiscConstants.ULFSlcPoints).ToString() + " AND SKId = " + dvSelRows_p[0]["SKId"].ToString() + " AND type <> " + Convert.ToInt32(ePointType.Blank) + "").Length > 0)
                {
                    MessageBox.Show("Cannot add a Wireless Relay if there are modules above " + Convert.ToInt32(eMinMaxMiscConstants.UESSlcPoints) + " on this SLC loop.", "Wireless Relay Restriction", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Refuses the save when a wireless relay exists or is being added and some selected
            // point is above the limit. Choosing Unused on either tab lets the save go through.
            // Setting DialogResult to None keeps the dialog open.
            if (wirelessDevicePresent && anyPointGreaterThanOneHundred && !rdbAPTUnused.Checked && !rdbCPTUnused.Checked)
            {
                MessageBox.Show("Cannot add points over " + Convert.ToInt32(eMinMaxMiscConstants.UESSlcPoints) + " when the Wireless Relay is active", "Wireless Relay Restriction", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.None;
                return;
            }
            #endregion

            // Order matters. vSaveControlValue writes slot 0 of both arrays, then each tab writes
            // its remaining slots. Both tab saves run whichever tab applies, so the caller must
            // rely on slot 0 to know which result to use.
            vSaveControlValue();
            vSaveAPTControlValue();
            SaveCPTControlValue();

            // ShowDialog returns OK only on this path. Cancel and Close leave the arrays as the
            // caller seeded them.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cboAPTDetectorTypes_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips the work while loadAPTDetectorTypes rebinds the list. That method calls
            // APTDetectorTypesChanged itself once the fill is done.
            if (isValueChanged)
            {
                APTDetectorTypesChanged();
            }
        }

        private void APTDetectorTypesChanged()
        {
            try
            {
                // Starts from a disabled detector list and an unbound base list. Only a selected
                // detector value turns them back on, so an empty list leaves both combos disabled
                // after the check at the end.
                cboAPTDetectorTypes.Enabled = false;
                cboAPTAccessoryBaseTypes.DataSource = null;

                if (cboAPTDetectorTypes.SelectedValue != null)
                {
                    cboAPTDetectorTypes.Enabled = true;
                    int iSelValue = Convert.ToInt32(cboAPTDetectorTypes.SelectedValue);

                    // Support for non-duct bases is tested before duct support. Flash-scan panels
                    // get the COFIRE base list and others the standard detector base list. Either
                    // way, the base combo is enabled for the user.
                    if (PanelManager.currentPanel.DoesPointSupportNonDuctAccessories(iSelValue))
                    {
                        if (bFlashScan_f) { objdsConfigDefaults_p.Fill_COFIRE_Detector_Accessory_Base(cboAPTAccessoryBaseTypes); }
                        else
                            objdsConfigDefaults_p.Fill_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);

                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else if (PanelManager.currentPanel.DoesPointSupportDuctAccessories(iSelValue))
                    {
                        objdsConfigDefaults_p.Fill_Duct_Detector_Accessory_Base(cboAPTAccessoryBaseTypes);
                        cboAPTAccessoryBaseTypes.Enabled = true;
                    }
                    else
                    {
                        // Detector types that support neither kind of base get NoBase selected.
                        cboAPTAccessoryBaseTypes.SelectedValue = Convert.ToInt32(eAccessoryFunction.NoBase);    //No Base 
                    }

                    // The latching box becomes editable only for detector types the panel marks as
                    // latching-capable. Its tick is left as the radio handler set it.
                    if (PanelManager.currentPanel.DoesPointSupportLatching(iSelValue))
                    {
                        cbAPTDetLatching.Enabled = true;
                    }
                    else
                    {
                        cbAPTDetLatching.Enabled = false;
                    }
                }
                // Wireless detectors get no editable base here, and a disabled detector list also
                // disables the base list. The two labels then follow their combos' enabled state,
                // so they grey out together.
                if (chkWirelessDevice.Checked || !(cboAPTDetectorTypes.Enabled))
                {
                    cboAPTAccessoryBaseTypes.Enabled = false;
                }
                lblDetectorTypes.Enabled = cboAPTDetectorTypes.Enabled;
                lblAccesoryBase.Enabled = cboAPTAccessoryBaseTypes.Enabled;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for every addressable radio. WinForms keeps radios
        /// exclusive only within one container, and these radios sit in three group boxes. A newly
        /// checked radio therefore unchecks every other radio in gbOptions, gbSensor and gbModule.
        /// Each uncheck re-enters this handler with Checked false, which disables and clears that
        /// radio's combo, so one click can run it several times.
        /// </summary>
        private void APT_Tab_RadioButtonsCheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is RadioButton)
                {
                    RadioButton rdbSender = (RadioButton)sender;
                    if (rdbSender.Checked)
                    {
                        RadioButton rdbAPT;
                        List<GroupBox> groupboxes = new List<GroupBox>();
                        groupboxes.Add(gbOptions);
                        groupboxes.Add(gbSensor);
                        groupboxes.Add(gbModule);

                        foreach (GroupBox groupbox in groupboxes)
                        {
                            foreach (Object obj in groupbox.Controls)
                            {
                                rdbAPT = obj as RadioButton;
                                if (rdbAPT != null && rdbAPT != rdbSender)
                                {
                                    rdbAPT.Checked = false;
                                }
                            }
                        }
                    }

                    // Runs for detector radios on both check and uncheck. Latching is editable
                    // only for the supervisory detector and is ticked whenever the sender becomes
                    // checked. The detector list is then reloaded for whichever radio is now
                    // checked. APTDetectorTypesChanged, reached from the reload, may change the
                    // latching box's editability for the selected type.
                    if (rdbSender.Name == rdbAPTDetector.Name || rdbSender.Name == rdbAPTSupDetector.Name || rdbSender.Name == rdbAPTCOFIREDetector.Name
                        || rdbSender.Name == rdbAPTPHOTOCODetector.Name || rdbSender.Name == rdbAPTCOONLYDetector.Name)
                    {
                        cbAPTDetLatching.Enabled = rdbAPTSupDetector.Checked;
                        cbAPTDetLatching.Checked = rdbSender.Checked;
                        loadAPTDetectorTypes();
                    }

                    // Checking Contact Input selects its first type. That can raise
                    // SelectedValueChanged, which sets latching and the ECS combo through
                    // APTContactInputTypesChanged. Unchecking clears the selection so no stale
                    // type remains.
                    if (rdbSender.Name == rdbAPTContactIP.Name)
                    {
                        cboAPTContactIPTypes.Enabled = rdbSender.Checked;
                        if (rdbSender.Checked) { cboAPTContactIPTypes.SelectedIndex = 0; } else { cboAPTContactIPTypes.SelectedIndex = -1; }
                    }

                    // Relay and NAC modules follow the same pattern: the list is enabled with its
                    // radio, index 0 is selected on check and -1 on uncheck.
                    if (rdbSender.Name == rdbAPTRelayModule.Name)
                    {
                        cboAPTRelayModuleTypes.Enabled = rdbSender.Checked;
                        if (rdbSender.Checked) { cboAPTRelayModuleTypes.SelectedIndex = 0; } else { cboAPTRelayModuleTypes.SelectedIndex = -1; }
                    }

                    if (rdbSender.Name == rdbAPTNACModule.Name)
                    {
                        cboAPTNACModuleTypes.Enabled = rdbSender.Checked;
                        if (rdbSender.Checked) { cboAPTNACModuleTypes.SelectedIndex = 0; } else { cboAPTNACModuleTypes.SelectedIndex = -1; }
                    }

                    // Choosing Unused clears the wireless box, which runs
                    // chkWirelessDevice_CheckedChanged. It also unticks and locks latching and
                    // disables the detector and base combos, so no detector setting appears
                    // active.
                    if (rdbSender.Name == rdbAPTUnused.Name && rdbSender.Checked)
                    {
                        this.chkWirelessDevice.Checked = false;
                        this.cbAPTDetLatching.Checked = false;
                        this.cbAPTDetLatching.Enabled = false;
                        this.cboAPTDetectorTypes.Enabled = false;
                        this.cboAPTAccessoryBaseTypes.Enabled = false;
                    }
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void APTContactInputTypes_SelectedValueChanged(Object sender, EventArgs e)
        {
            try
            {
                // Skips the work while loadAPTModuleComboBoxItems rebinds the contact list.
                if (isValueChanged)
                {
                    APTContactInputTypesChanged();
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void APTContactInputTypesChanged()
        {
            try
            {
                // Resets the ECS combo and the latching box first, so that a function with no
                // special rules does not inherit the previous function's settings.
                cboAPTContactInputECSEvt.Enabled = false;
                cboAPTContactInputECSEvt.SelectedValue = 0;
                cbAPTDetLatching.Enabled = false;
                cbAPTDetLatching.Checked = false;

                if (cboAPTContactIPTypes.Enabled)
                {
                    int iSelValue = Convert.ToInt32(cboAPTContactIPTypes.SelectedValue);


                    // Functions in this list always get an editable latching box, ticked per
                    // PointIsLatching. Other functions are ticked the same way but are editable
                    // only when the panel says the function can be either latching or
                    // non-latching.
                    if (iSelValue == Convert.ToInt32(ePointFunction.SupInput) || iSelValue == Convert.ToInt32(ePointFunction.PASInput) ||
                        iSelValue == Convert.ToInt32(ePointFunction.TamperInput) || iSelValue == Convert.ToInt32(ePointFunction.InterlockSwitch) ||
                        iSelValue == Convert.ToInt32(ePointFunction.TroubleInput) || iSelValue == Convert.ToInt32(ePointFunction.WaterFlowInput)
                        || iSelValue == Convert.ToInt32(ePointFunction.ArrowTypeB))
                    {
                        cbAPTDetLatching.Checked = PanelManager.currentPanel.PointIsLatching(iSelValue);
                        cbAPTDetLatching.Enabled = true;
                    }
                    else
                    {
                        cbAPTDetLatching.Checked = PanelManager.currentPanel.PointIsLatching(iSelValue);
                        cbAPTDetLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(iSelValue);
                    }

                    // AuxSysSilence, AuxControl and Intrlck are forced ticked after the rules
                    // above, whatever PointIsLatching returned.
                    if (iSelValue == Convert.ToInt32(ePointFunction.AuxSysSilence) || iSelValue == Convert.ToInt32(ePointFunction.AuxControl) || iSelValue == Convert.ToInt32(ePointFunction.Intrlck))
                    {
                        cbAPTDetLatching.Checked = true;
                    }

                    // ecsEvent enables the event combo and forces latching on. Slot 6 is restored
                    // when it converts to true, meaning a non-zero number; zero or null falls back
                    // to event 1. For example, slot 6 holding 3 reselects event 3.
                    if (iSelValue == Convert.ToByte(ePointFunction.ecsEvent))
                    {
                        cboAPTContactInputECSEvt.Enabled = true;
                        cbAPTDetLatching.Checked = true;
                        if (Convert.ToBoolean(aobjArrAPTVal_f[6]))
                        {
                            cboAPTContactInputECSEvt.SelectedValue = aobjArrAPTVal_f[6];
                        }
                        else
                        {
                            cboAPTContactInputECSEvt.SelectedValue = 1;
                        }
                    }
                }
                else
                {
                    // A disabled list means its radio is unchecked. The selection is cleared so
                    // that no function stays shown.
                    cboAPTContactIPTypes.SelectedIndex = -1;
                }

                // The ECS label greys out together with its combo.
                lblAPTECSEvt.Enabled = cboAPTContactInputECSEvt.Enabled;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void loadAPTModuleComboBoxItems()
        {
            try
            {
                // Muting the change handlers keeps each binding from running the contact-type
                // logic against a half-built list.
                isValueChanged = false;
                // Panels whose first SystemData row has bSlcFamily equal to IxdaRen get the SD
                // contact list, and others the standard contact list. That row must exist for this
                // lookup.
                if (Convert.ToInt32(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["SystemData"].Select("panelId = " + nPanelId_p + "")[0]["bSlcFamily"]) == (int)clsSharedProp.eDeviceProtocol.IxdaRen)
                {
                    objdsConfigDefaults_p.Fill_APT_Contact_Input_SD(cboAPTContactIPTypes, nPanelId_p);
                }
                else
                {
                    objdsConfigDefaults_p.Fill_APT_Contact_Input(cboAPTContactIPTypes, nPanelId_p);
                }
                objdsConfigDefaults_p.Fill_APT_Relay_Module(cboAPTRelayModuleTypes);
                objdsConfigDefaults_p.Fill_APT_NAC_Module(cboAPTNACModuleTypes);
                objdsConfigDefaults_p.Fill_Contact_ECS_EventNumber(cboAPTContactInputECSEvt, nPanelId_p);
                // The handlers are re-enabled before the selections are cleared. Clearing the
                // contact list then runs APTContactInputTypesChanged, which at Load finds the list
                // disabled and resets latching and the ECS combo.
                isValueChanged = true;

                cboAPTContactIPTypes.SelectedIndex = -1;
                cboAPTRelayModuleTypes.SelectedIndex = -1;
                cboAPTNACModuleTypes.SelectedIndex = -1;
                cboAPTContactInputECSEvt.SelectedIndex = -1;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        /// <summary>
        /// based on the Detector Type Checkboxes state it loads the relavent types
        /// </summary>
        private void loadAPTDetectorTypes()
        {
            // The list is unbound first so the previous radio's types never linger. If no branch
            // below matches, the list stays empty and APTDetectorTypesChanged disables the
            // detector and base combos. No branch matches when no detector radio is checked, or
            // when wireless is on with a protocol other than the six handled.
            isValueChanged = false;
            cboAPTDetectorTypes.DataSource = null;

            // Wireless lists depend on the SLC protocol and wired lists on flash-scan mode. The
            // three CO-family radios only have wired lists.
            if (chkWirelessDevice.Checked)
            {
                if (rdbAPTDetector.Checked)
                {
                    // IxdaRen_5208 uses the SK list, IxdaRen the SD list and Lite_Speed its own
                    // list. Notifier, Multiplex_Honeywell, NittanF and Nittan share the IDP list.
                    if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.IxdaRen_5208)
                    {
                        objdsConfigDefaults_p.Fill_Wireless_DetectorSK(cboAPTDetectorTypes);
                    }
                    else if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.IxdaRen)
                    {
                        objdsConfigDefaults_p.Fill_Wireless_DetectorSD(cboAPTDetectorTypes);
                    }
                    else if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.Lite_Speed)
                    {
                        objdsConfigDefaults_p.Fill_Wireless_DetectorLiteSpeed(cboAPTDetectorTypes);
                    }
                    else if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.Notifier || mDeviceProtocol == clsSharedProp.eDeviceProtocol.Multiplex_Honeywell 
                        || mDeviceProtocol == clsSharedProp.eDeviceProtocol.NittanF || mDeviceProtocol == clsSharedProp.eDeviceProtocol.Nittan )
                    {
                        objdsConfigDefaults_p.Fill_Wireless_DetectorIDP(cboAPTDetectorTypes);
                    }
                }
                else if (rdbAPTSupDetector.Checked)
                {
                    // Supervisory detectors use the same protocol split with the supervisory
                    // variants of each list.
                    if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.IxdaRen_5208)
                    {
                        objdsConfigDefaults_p.Fill_Wireless_Supervisory_DetectorSK(cboAPTDetectorTypes);
                    }
                    else if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.IxdaRen)
                    {
                        objdsConfigDefaults_p.Fill_Wireless_Supervisory_DetectorSD(cboAPTDetectorTypes);
                    }
                    else if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.Lite_Speed)
                    {
                        objdsConfigDefaults_p.Fill_Wireless_Supervisory_DetectorLiteSpeed(cboAPTDetectorTypes);
                    }
                    else if (mDeviceProtocol == clsSharedProp.eDeviceProtocol.Notifier || mDeviceProtocol == clsSharedProp.eDeviceProtocol.Multiplex_Honeywell 
                        || mDeviceProtocol == clsSharedProp.eDeviceProtocol.NittanF || mDeviceProtocol == clsSharedProp.eDeviceProtocol.Nittan )
                    {
                        objdsConfigDefaults_p.Fill_Wireless_Supervisory_DetectorIDP(cboAPTDetectorTypes);
                    }
                }
            }
            else
            {
                if (rdbAPTDetector.Checked)
                {
                    // Flash-scan panels take the IDP detector list. Other panels take the other
                    // wired list.
                    if (bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_IDP_APT_Detector(cboAPTDetectorTypes);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_Hochiki_APT_Detector(cboAPTDetectorTypes);
                    }
                }
                else if (rdbAPTSupDetector.Checked)
                {
                    if (bFlashScan_f)
                    {
                        objdsConfigDefaults_p.Fill_IDP_APT_Supervisory_Detector(cboAPTDetectorTypes);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_Hochiki_APT_Supervisory_Detector(cboAPTDetectorTypes);
                    }
                }
                else if (rdbAPTCOFIREDetector.Checked)
                {
                    // The CO-family lists have no flash-scan split.
                    objdsConfigDefaults_p.Fill_IDP_APT_COFIRE_Detector(cboAPTDetectorTypes);
                }
                else if (rdbAPTPHOTOCODetector.Checked)
                {
                    objdsConfigDefaults_p.Fill_IDP_APT_PHOTO_CO_Detector(cboAPTDetectorTypes);
                }
                else if (rdbAPTCOONLYDetector.Checked)
                {
                    objdsConfigDefaults_p.Fill_IDP_APT_CO_ONLY_Detector(cboAPTDetectorTypes);
                }
            }
            // The handler is re-enabled first so later user picks are handled. The explicit call
            // then applies the new list's current selection once.
            isValueChanged = true;
            APTDetectorTypesChanged();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel carries DialogResult.Cancel from the designer, so ShowDialog returns
            // Cancel and no save method has run.
            this.Close();
        }

        private void rdbCPTDetIPClassA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Conventional radios live in grpCPTDetIP, gbDPTContactIP, gbNotificationOP and
                // the gbCPT panel. Each handler therefore unchecks the other eight radios by hand
                // when its own radio becomes checked. Each unchecked radio's handler then disables
                // its own combo.
                cboCPTDetIPTypes.Enabled = rdbCPTDetIPClassA.Checked;
                if (rdbCPTDetIPClassA.Checked)
                {
                    rdbCPTDetIPClassB.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTContactIPClassA.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTContactIPClassB.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTUnused.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTBuiltInRelay.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTAuxPower.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTNotifiOPClassA.Checked = !rdbCPTDetIPClassA.Checked;
                    rdbCPTNotifiOPClassB.Checked = !rdbCPTDetIPClassA.Checked;
                    // The detector list is refilled on each check. The full list is used only if
                    // some selected point allows a Class A detector. Refilling raises
                    // SelectedIndexChanged, which sets the detector latching box.
                    if(bConventionalClassA4WireDetValid_p)
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector(cboCPTDetIPTypes);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                    }
                   
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTDetIPClassB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the Class A handler, except that the list choice follows
                // bConventionalClassB4WireDetValid_p.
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
                    if(bConventionalClassB4WireDetValid_p)
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector(cboCPTDetIPTypes);
                    }
                    else
                    {
                        objdsConfigDefaults_p.Fill_CPT_Detector_2WireOnly(cboCPTDetIPTypes);
                    }
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTContactIPClassB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The type list and latching box follow the radio, and the ECS controls are reset
                // on every check and uncheck. A previous ecsEvent choice therefore never leaves
                // the ECS combo active on another radio.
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
                    // The ECS and aux functions are offered only if some selected point allows a
                    // Class B input with AuxSysReset. After the fill, latching is left editable
                    // and ticked, and the ECS combo is shown when the first listed function is
                    // ecsEvent.
                    if(bConventionalECSAuxTypesValid_p)
                    {
                        objdsConfigDefaults_p.Fill_CPT_Contact_ClassB_ECSAux(cboCPTContactInputTypes, nPanelId_p);
                    }
                    else
                   { 
                        objdsConfigDefaults_p.Fill_CPT_Contact_ClassB(cboCPTContactInputTypes, nPanelId_p);
                    }

                    cbCPTContactIPLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                    cbCPTContactIPLatching.Enabled = true;
                    cbCPTContactIPLatching.Checked = true;
                    vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTContactIPClassA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the Class B handler, but with the Class A list.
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

                    // After the fill, latching is editable only if the first listed function can
                    // be either latching or non-latching. Its tick is not changed here.
                    objdsConfigDefaults_p.Fill_CPT_Contact_ClassA(cboCPTContactInputTypes, nPanelId_p);
                    cbCPTContactIPLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                    vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTUnused_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only unchecks the other radios. Their handlers disable the combos.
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
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTBuiltInRelay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The built-in relay list is enabled only while its radio is checked.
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
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTAuxPower_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The aux power list is enabled only while its radio is checked.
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
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTNotifiOPClassB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Supervised is editable only while this radio is checked and the panel does not
                // report supervision disabled for iSKID. Its tick mirrors that, so checking the
                // radio ticks Supervised where allowed, and unchecking clears and locks it.
                cboCPTNotificationTypes.Enabled=false;
                cbSupervised.Enabled = rdbCPTNotifiOPClassB.Checked && !PanelManager.currentPanel.SupervisedDisabled(this.iSKID); 
                cbSupervised.Checked = cbSupervised.Enabled;
                // The notification type list stays disabled on flash version 1. The save then
                // stores 0 as the function.
                if(iFlashVersion_p > 1)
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
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbCPTNotifiOPClassA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rules as the Class B notification handler, applied to the Class A radio.
                cboCPTNotificationTypes.Enabled = false;
                cbSupervised.Enabled = rdbCPTNotifiOPClassA.Checked && !PanelManager.currentPanel.SupervisedDisabled(this.iSKID); 
                cbSupervised.Checked = cbSupervised.Enabled;
                if(iFlashVersion_p > 1)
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
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void PointType_Load(object sender, EventArgs e)
        {
            // Order matters. vInitControls sets the enable states and fills the conventional
            // lists. Next the addressable lists are bound. Only then are the stored choices
            // restored from the arrays, so each restored SelectedValue finds its item in a filled
            // list.
            vInitControls();
            bInitInProgress_p = false;
            loadAPTModuleComboBoxItems();
            loadAPTDetectorTypes();
            PopulateAPTControls();
            vPopulateCPTControls();

            // When the conventional settings apply, the Conventional tab is shown first, even if
            // the addressable settings apply too.
            if (gbCPT.Enabled)
            {
                tabPoints.SelectedTab = tbCPTPoints;
            }
        }

        private void vInitControls()
        {
            try
            {
                gbBlockSelOpts.Enabled = bBlockSel_f;

                // With block selection, each Only radio is checked and enabled when its array's
                // slot 0 is true, and All only when both are. For example, APT slot 0 true and CPT
                // slot 0 false leave only the addressable Only radio checked and usable.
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

                // These radio changes run their handlers, but the two calls here set gbAPT and
                // gbCPT from slot 0 again afterwards, so slot 0 decides the initial panel state.
                IntilizeAPTControlState();

                UpdateCPTControlState();
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void UpdateCPTControlState()
        {
            try
            {
                // The lists are filled before any radio is enabled, so a radio checked during
                // restore finds its combo populated.
                loadCTPComboBoxItems();
                gbCPT.Enabled = Convert.ToBoolean(aobjArrCPTVal_f[0]);
                int panelType = (int)_panelType;

                // Every type radio starts disabled except Unused. Each one is enabled as soon as
                // IsPointTypeAndFunctionAllowed accepts it, with function None, for at least one
                // selected point. For example, if one of three points allows ClassAOutput,
                // Notification Class A becomes available for the whole selection.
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

                for (int i = 0; i < dvSelectedPtRows_p.Count; i++)
                {
                    int iTemPointNum = Convert.ToInt32(dvSelectedPtRows_p[i]["SKId"]);
                    int tempPointNum = Convert.ToInt32(dvSelectedPtRows_p[i]["number"]);
                    int iCurrentFunction = Convert.ToInt32(ePointFunction.None);

                    int iSelValue = Convert.ToInt32(ePointType.ClassADetector);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTDetIPClassA.Enabled = true;
                    }

                    iSelValue = Convert.ToInt32(ePointType.ClassBDetector);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTDetIPClassB.Enabled = true;
                    }
                    iSelValue = Convert.ToInt32(ePointType.ClassAInput);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTContactIPClassA.Enabled = true;
                    }
                    iSelValue = Convert.ToInt32(ePointType.ClassBInput);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTContactIPClassB.Enabled = true;
                    }
                    iSelValue = Convert.ToInt32(ePointType.BuiltinRelay);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTBuiltInRelay.Enabled = true;
                    }
                    iSelValue = Convert.ToInt32(ePointType.Class_D_Trouble_Relay);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTAuxPower.Enabled = true;
                    }
                    iSelValue = Convert.ToInt32(ePointType.ClassAOutput);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTNotifiOPClassA.Enabled = true;
                    }
                    iSelValue = Convert.ToInt32(ePointType.ClassBOutput);
                    if (PanelManager.currentPanel.IsPointTypeAndFunctionAllowed(iTemPointNum, tempPointNum, iSelValue, iCurrentFunction, panelType))
                    {
                        rdbCPTNotifiOPClassB.Enabled = true;
                    }
                }

                // The ECS label and combo start disabled with value 0 until an ecsEvent contact
                // function is chosen or restored.
                vInitCPTEcsControls();
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void loadCTPComboBoxItems()
        {
            try
            {
                // Binds the conventional lists up front. The contact and detector lists are bound
                // again when their radios are checked, so the choice made here only matters until
                // then.
                this.objdsConfigDefaults_p.Fill_CPT_Aux_Power(this.cboCPTAuxPowerTypes);
                this.objdsConfigDefaults_p.Fill_CPT_Built_in_Relay(this.cboCPTBuiltInRelayTypes);
                this.objdsConfigDefaults_p.Fill_CPT_Contact_ClassA(this.cboCPTContactInputTypes, nPanelId_p);

                this.objdsConfigDefaults_p.Fill_Notification_Options(this.cboCPTNotificationTypes);
                // The initial detector list follows the Class A flag, matching what checking the
                // Class A radio would load.
                if (bConventionalClassA4WireDetValid_p)
                {
                    this.objdsConfigDefaults_p.Fill_CPT_Detector(this.cboCPTDetIPTypes);
                }
                else
                {
                    this.objdsConfigDefaults_p.Fill_CPT_Detector_2WireOnly(this.cboCPTDetIPTypes);
                }


                cboCPTDetIPTypes.SelectedItem = 0;

                // The notification list stays disabled until a notification radio enables it on a
                // flash version above 1.
                this.cboCPTNotificationTypes.Enabled = false;

                objdsConfigDefaults_p.Fill_Contact_ECS_EventNumber(cboCPTContactInputECSEvt, nPanelId_p);
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void IntilizeAPTControlState()
        {
            // Slot 0 of the addressable array decides whether the whole addressable panel can be
            // edited.
            gbAPT.Enabled = Convert.ToBoolean(this.aobjArrAPTVal_f[0]);
            if (bFlashScan_f)
            {
                rdbAPTLEDMod.Enabled = false;
                rdbAPTLEDMod.Visible = false;
                gbSensor.Enabled = bPointSensor_f;
                gbModule.Enabled = bPointModule_f;
                // A mixed selection of sensor and module points disables both groups and forces
                // Unused. Only the options row then stays usable.
                if (bPointSensor_f && bPointModule_f)
                {
                    gbSensor.Enabled = false;
                    gbModule.Enabled = false;
                    rdbAPTUnused.Checked = true;
                }
            }
            else
            {
                chkWirelessDevice.Enabled = false;
                rdbAPTCOFIREDetector.Enabled = false;
                rdbAPTCOFIREDetector.Visible = false;
                rdbAPTPHOTOCODetector.Enabled = false;
                rdbAPTPHOTOCODetector.Visible = false;
                rdbAPTCOONLYDetector.Enabled = false;
                rdbAPTCOONLYDetector.Visible = false;
            }

            // Unused is checked last on every path. The tab starts from the Unused state, which
            // PopulateAPTControls may then replace with the stored choice.
            rdbAPTUnused.Checked = true;
        }

        private void vInitAPTEcsControls()
        {
            try
            {
                lblAPTECSEvt.Enabled = false;
                cboAPTContactInputECSEvt.Enabled = false;
                cboAPTContactInputECSEvt.SelectedValue = 0;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void vInitCPTEcsControls()
        {
            try
            {
                // Disables the conventional ECS label and combo and selects value 0. Contact radio
                // changes and the initial state setup call it, as does vPopulateCPTEcsControls for
                // any function other than ecsEvent.
                lblECSEvt.Enabled = false;
                cboCPTContactInputECSEvt.Enabled = false;
                cboCPTContactInputECSEvt.SelectedValue = 0;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void vPopulateCPTEcsControls(object objVal)
        {
            try
            {
                // ecsEvent enables the ECS controls and restores slot 6 of the conventional array
                // when it converts to true, otherwise event 1. For any other function, the branch
                // ends in vInitCPTEcsControls, so the ECS controls finish disabled with value 0.
                if (Convert.ToInt32(objVal) == Convert.ToByte(ePointFunction.ecsEvent))
                {
                    lblECSEvt.Enabled = true;
                    cboCPTContactInputECSEvt.Enabled = true;
                    if (Convert.ToBoolean(aobjArrCPTVal_f[6]))
                    {
                        cboCPTContactInputECSEvt.SelectedValue = aobjArrCPTVal_f[6];
                    }
                    else
                    {
                        cboCPTContactInputECSEvt.SelectedValue = 1;
                    }
                }
                else
                {
                    lblECSEvt.Enabled = !rdbCPTContactIPClassB.Checked;
                    cboCPTContactInputECSEvt.Enabled = !rdbCPTContactIPClassB.Checked;
                    cboCPTContactInputECSEvt.SelectedValue = 0;
                    vInitCPTEcsControls();
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void PopulateAPTControls()
        {
            try
            {
                // A mixed block selection locks the wireless box and skips the restore, leaving
                // Unused from IntilizeAPTControlState.
                if (bBlockSel_f && bPointSensor_f && bPointModule_f)
                {
                    chkWirelessDevice.Enabled = false;
                }
                else
                {
                    string strVal = string.Empty;
                    // Slot 1 is turned into its ePointType name and parsed back. An undefined
                    // value makes GetName return null and Enum.Parse throw. The catch logs it and
                    // leaves the load defaults.
                    if (Convert.ToBoolean(this.aobjArrAPTVal_f[0]))
                    {
                        strVal = Enum.GetName(typeof(ePointType), this.aobjArrAPTVal_f[1]);
                        ePointType enType = (ePointType)Enum.Parse(typeof(ePointType), strVal, false);

                        // Wireless types tick the wireless box before any radio is checked. The
                        // detector radio checked below then loads the wireless detector list.
                        if (enType == ePointType.Ch_Device_RelayModule || enType == ePointType.Ch_Device_IDNAC
                            || enType == ePointType.Ch_Device_SmokeDetector || enType == ePointType.Ch_Device_HeatDetector
                            || enType == ePointType.Ch_Device_Special_Application_Sensor || enType == ePointType.Ch_Device_Gateway)
                        {
                            chkWirelessDevice.Checked = true;
                        }

                        // A ClassBDetector or wireless smoke type with function
                        // MultiplexTwoWireDetChip maps to the 2-wire module radio. Any other
                        // function restores the detector radio, then the type, base and latching
                        // in that order. Setting the type refills the base list, and the radio and
                        // type handlers change the latching box, so each value must come after the
                        // one that resets it.
                        if (enType == ePointType.ClassBDetector || enType == ePointType.Ch_Device_SmokeDetector)
                        {
                            strVal = Enum.GetName(typeof(ePointFunction), this.aobjArrAPTVal_f[2]);
                            ePointFunction eFunc = (ePointFunction)Enum.Parse(typeof(ePointFunction), strVal, false);
                            if (eFunc == ePointFunction.MultiplexTwoWireDetChip)
                            {
                                rdbAPT2WireDetModule.Checked = true;
                            }
                            else
                            {
                                rdbAPTDetector.Checked = true;
                                cboAPTDetectorTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                                cboAPTAccessoryBaseTypes.SelectedValue = this.aobjArrAPTVal_f[3];
                                cbAPTDetLatching.Checked = Convert.ToBoolean(this.aobjArrAPTVal_f[4]);
                            }
                        }
                        else if (enType == ePointType.HibernateDetector)
                        {
                            // The three CO-family types follow the same order: radio, detector
                            // type, base, then latching.
                            rdbAPTCOFIREDetector.Checked = true;
                            cboAPTDetectorTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                            cboAPTAccessoryBaseTypes.SelectedValue = this.aobjArrAPTVal_f[3];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(this.aobjArrAPTVal_f[4]);
                        }
                        else if (enType == ePointType.APhotoCOBase)
                        {
                            rdbAPTPHOTOCODetector.Checked = true;
                            cboAPTDetectorTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                            cboAPTAccessoryBaseTypes.SelectedValue = this.aobjArrAPTVal_f[3];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(this.aobjArrAPTVal_f[4]);
                        }
                        else if (enType == ePointType.ABaseCOOnly)
                        {
                            rdbAPTCOONLYDetector.Checked = true;
                            cboAPTDetectorTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                            cboAPTAccessoryBaseTypes.SelectedValue = this.aobjArrAPTVal_f[3];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(this.aobjArrAPTVal_f[4]);
                        }
                        else if (enType == ePointType.SupervisoryDetector || enType == ePointType.Ch_Device_HeatDetector)
                        {
                            rdbAPTSupDetector.Checked = true;
                            cboAPTDetectorTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                            cboAPTAccessoryBaseTypes.SelectedValue = this.aobjArrAPTVal_f[3];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(this.aobjArrAPTVal_f[4]);
                        }
                        else if (enType == ePointType.ClassBInput || enType == ePointType.Ch_Device_Special_Application_Sensor)
                        {
                            // The contact type is restored after the radio selects index 0.
                            // Latching is restored last because the type change sets it.
                            rdbAPTContactIP.Checked = true;
                            cboAPTContactIPTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                            cbAPTDetLatching.Checked = Convert.ToBoolean(this.aobjArrAPTVal_f[4]);
                        }
                        else if (enType == ePointType.AuxRelay || enType == ePointType.Ch_Device_RelayModule)
                        {
                            // Relay and NAC modules restore only their function. The radio handler
                            // has already enabled the list.
                            rdbAPTRelayModule.Checked = true;
                            cboAPTRelayModuleTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                        }
                        else if (enType == ePointType.AuxPower || enType == ePointType.Ch_Device_IDNAC)
                        {
                            rdbAPTNACModule.Checked = true;
                            cboAPTNACModuleTypes.SelectedValue = this.aobjArrAPTVal_f[2];
                        }
                        else if (enType == ePointType.LEDAnunciator) { rdbAPTLEDMod.Checked = true; }
                        else if (enType == ePointType.Ch_Device_Gateway) { radioButtonWirelessGateway.Checked = true; }
                        else if (enType == ePointType.Blank) { rdbAPTUnused.Checked = true; }
                    }
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void vPopulateCPTControls()
        {
            try
            {
                string strVal = string.Empty;
                // Restores the conventional choice using slots 1, 2, 4 and 5. Types without a case
                // leave the controls as UpdateCPTControlState set them.
                if (Convert.ToBoolean(this.aobjArrCPTVal_f[0]))
                {
                    strVal = Enum.GetName(typeof(ePointType), this.aobjArrCPTVal_f[1]);
                    ePointType enType = (ePointType)Enum.Parse(typeof(ePointType), strVal, false);
                    switch (enType)
                    {
                        case ePointType.BuiltinRelay:
                            rdbCPTBuiltInRelay.Checked = true;
                            cboCPTBuiltInRelayTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            cbSupervised.Enabled = false;

                            if (enType == ePointType.Ch_Device_RelayModule)
                            {
                                chkWirelessDevice.Checked = true;
                            }

                            break;
                        case ePointType.Class_D_Trouble_Relay:
                            rdbCPTAuxPower.Checked = true;
                            cboCPTAuxPowerTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            break;
                        case ePointType.ClassBOutput:
                            rdbCPTNotifiOPClassB.Checked = true;
                            cboCPTNotificationTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            // Supervised is restored after the radio handler has set it from the
                            // panel rule. The stored value therefore wins, even where the handler
                            // locked the box.
                            cbSupervised.Checked = Convert.ToBoolean(this.aobjArrCPTVal_f[5]);

                            break;
                        case ePointType.ClassAOutput:
                            rdbCPTNotifiOPClassA.Checked = true;
                            cboCPTNotificationTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            cbSupervised.Checked = Convert.ToBoolean(this.aobjArrCPTVal_f[5]);

                            break;
                        case ePointType.ClassBInput:
                            rdbCPTContactIPClassB.Checked = true;
                            cboCPTContactInputTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            cbCPTContactIPLatching.Checked = Convert.ToBoolean(this.aobjArrCPTVal_f[4]);
                            // Latching editability is recomputed for the restored function,
                            // replacing what the radio handler set for the list's first item.
                            cbCPTContactIPLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                            vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);

                            if (enType == ePointType.Ch_Device_Special_Application_Sensor)
                            {
                                chkWirelessDevice.Checked = true;
                            }

                            break;
                        case ePointType.ClassAInput:
                            rdbCPTContactIPClassA.Checked = true;
                            cboCPTContactInputTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            cbCPTContactIPLatching.Checked = Convert.ToBoolean(this.aobjArrCPTVal_f[4]);
                            cbCPTContactIPLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                            vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);

                            break;
                        case ePointType.ClassBDetector:
                            rdbCPTDetIPClassB.Checked = true;
                            cboCPTDetIPTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            checkBoxDetectorLatching.Checked = Convert.ToBoolean(this.aobjArrCPTVal_f[4]);
                            checkBoxDetectorLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTDetIPTypes.SelectedValue));

                            break;
                        case ePointType.ClassADetector:
                            rdbCPTDetIPClassA.Checked = true;
                            cboCPTDetIPTypes.SelectedValue = this.aobjArrCPTVal_f[2];
                            checkBoxDetectorLatching.Checked = Convert.ToBoolean(this.aobjArrCPTVal_f[4]);
                            checkBoxDetectorLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTDetIPTypes.SelectedValue));

                            break;

                        // A Blank type restores Unused and locks Supervised.
                        case ePointType.Blank:

                            rdbCPTUnused.Checked = true;
                            cbSupervised.Enabled = false;
                            break;
                    }
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void vSaveControlValue()
        {
            try
            {
                // With block selection, All sets both slot 0 flags, otherwise each flag follows
                // its Only radio. Without block selection both are true.
                if (bBlockSel_f)
                {
                    if (rdbAllSelPoints.Checked)
                    {
                        this.aobjArrAPTVal_f[0] = true;
                        this.aobjArrCPTVal_f[0] = true;
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[0] = rdbOnlyAddrPoints.Checked;
                        this.aobjArrCPTVal_f[0] = rdbOnlyConvPoints.Checked;
                    }
                }
                else
                {
                    this.aobjArrAPTVal_f[0] = true;
                    this.aobjArrCPTVal_f[0] = true;
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void vSaveAPTControlValue()
        {
            try
            {
                // Slot 5 is always true for addressable points. The checked radio fills slots 1 to
                // 4, and slot 6 for contact inputs. If no radio is checked, slots 1 to 4 keep
                // their incoming values.
                this.aobjArrAPTVal_f[5] = true;
                if (rdbAPTDetector.Checked)
                {
                    // The wireless box swaps in the Ch_Device type for the detector, supervisory,
                    // contact, relay, NAC and 2-wire choices. The CO-family, LED, Unused and
                    // gateway choices have no wireless variant.
                    if (chkWirelessDevice.Checked)
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_SmokeDetector);
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.ClassBDetector);
                    }
                    this.aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    this.aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTSupDetector.Checked)
                {
                    if (chkWirelessDevice.Checked)
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_HeatDetector);
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.SupervisoryDetector);
                    }
                    this.aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    this.aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTCOFIREDetector.Checked)
                {
                    this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.HibernateDetector);
                    this.aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    this.aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTPHOTOCODetector.Checked)
                {
                    this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.APhotoCOBase);
                    this.aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    this.aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTCOONLYDetector.Checked)
                {
                    this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.ABaseCOOnly);
                    this.aobjArrAPTVal_f[2] = cboAPTDetectorTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = cboAPTAccessoryBaseTypes.SelectedValue;
                    this.aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                }
                else if (rdbAPTContactIP.Checked)
                {
                    if (chkWirelessDevice.Checked)
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_Special_Application_Sensor);
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.ClassBInput);
                    }
                    this.aobjArrAPTVal_f[2] = cboAPTContactIPTypes.SelectedValue;
                    // Module choices store 0 as the base. Only contact inputs keep the user's
                    // latching tick; the other modules store true.
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = cbAPTDetLatching.Checked;
                    this.aobjArrAPTVal_f[6] = cboAPTContactInputECSEvt.SelectedValue;
                }
                else if (rdbAPTRelayModule.Checked)
                {
                    if (chkWirelessDevice.Checked)
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_RelayModule);
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.AuxRelay);
                    }
                    this.aobjArrAPTVal_f[2] = cboAPTRelayModuleTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = true;
                }

                else if (rdbAPTNACModule.Checked)
                {
                    if (chkWirelessDevice.Checked)
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_IDNAC);
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.AuxPower);
                    }
                    this.aobjArrAPTVal_f[2] = cboAPTNACModuleTypes.SelectedValue;
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = true;
                }
                else if (rdbAPT2WireDetModule.Checked)
                {
                    if (chkWirelessDevice.Checked)
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_SmokeDetector);
                    }
                    else
                    {
                        this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.ClassBDetector);
                    }
                    // The 2-wire module stores the fixed function that PopulateAPTControls
                    // recognises when reopening.
                    this.aobjArrAPTVal_f[2] = Convert.ToInt32(ePointFunction.MultiplexTwoWireDetChip);
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = true;
                }
                else if (rdbAPTLEDMod.Checked)
                {
                    this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.LEDAnunciator);
                    this.aobjArrAPTVal_f[2] = Convert.ToInt32(ePointFunction.LEDGeneral);
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = true;
                }
                else if (rdbAPTUnused.Checked)
                {
                    // Unused stores Blank with zero function and base.
                    this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Blank);
                    this.aobjArrAPTVal_f[2] = 0;
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = true;

                }
                else if (radioButtonWirelessGateway.Checked)
                {
                    this.aobjArrAPTVal_f[1] = Convert.ToInt32(ePointType.Ch_Device_Gateway);
                    this.aobjArrAPTVal_f[2] = Convert.ToInt32(ePointFunction.Gateway);
                    this.aobjArrAPTVal_f[3] = 0;
                    this.aobjArrAPTVal_f[4] = true;
                }

            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void SaveCPTControlValue()
        {
            try
            {
                // Slot 5 starts true. Only the two notification outputs overwrite it with the
                // Supervised tick.
                this.aobjArrCPTVal_f[5] = true;
                if (rdbCPTDetIPClassA.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.ClassADetector);
                    this.aobjArrCPTVal_f[2] = cboCPTDetIPTypes.SelectedValue;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = checkBoxDetectorLatching.Checked;
                }
                else if (rdbCPTDetIPClassB.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.ClassBDetector);
                    this.aobjArrCPTVal_f[2] = cboCPTDetIPTypes.SelectedValue;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = checkBoxDetectorLatching.Checked;
                }
                else if (rdbCPTContactIPClassA.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.ClassAInput);
                    this.aobjArrCPTVal_f[2] = cboCPTContactInputTypes.SelectedValue;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = this.cbCPTContactIPLatching.Checked;
                    // Only contact inputs carry an ECS event number in slot 6. Other choices keep
                    // the incoming value.
                    this.aobjArrCPTVal_f[6] = this.cboCPTContactInputECSEvt.SelectedValue;
                }
                else if (rdbCPTContactIPClassB.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.ClassBInput);
                    this.aobjArrCPTVal_f[2] = cboCPTContactInputTypes.SelectedValue;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = this.cbCPTContactIPLatching.Checked;
                    this.aobjArrCPTVal_f[6] = this.cboCPTContactInputECSEvt.SelectedValue;
                }
                else if (rdbCPTNotifiOPClassA.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.ClassAOutput);
                    // The function is 0 on flash version 1, and the notification list's value
                    // otherwise.
                    this.aobjArrCPTVal_f[2] = 0;
                    if(iFlashVersion_p > 1)
                    {
                        this.aobjArrCPTVal_f[2] = cboCPTNotificationTypes.SelectedValue;
                    }
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = true;
                    this.aobjArrCPTVal_f[5] = this.cbSupervised.Checked;
                }
                else if (rdbCPTNotifiOPClassB.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.ClassBOutput);
                    this.aobjArrCPTVal_f[2] = 0;
                    if (iFlashVersion_p > 1)
                    {
                        this.aobjArrCPTVal_f[2] = cboCPTNotificationTypes.SelectedValue;
                    }
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = true;
                    this.aobjArrCPTVal_f[5] = this.cbSupervised.Checked;
                }
                else if (rdbCPTAuxPower.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.Class_D_Trouble_Relay);
                    this.aobjArrCPTVal_f[2] = cboCPTAuxPowerTypes.SelectedValue;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = true;
                }
                else if (rdbCPTBuiltInRelay.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.BuiltinRelay);
                    this.aobjArrCPTVal_f[2] = cboCPTBuiltInRelayTypes.SelectedValue;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = true;
                }
                else if (rdbCPTUnused.Checked)
                {
                    this.aobjArrCPTVal_f[1] = Convert.ToInt32(ePointType.Blank);
                    this.aobjArrCPTVal_f[2] = 0;
                    this.aobjArrCPTVal_f[3] = 0;
                    this.aobjArrCPTVal_f[4] = true;
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbAllSelPoints_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Enables both panels when checked. Unchecking does nothing here; the Only radio
                // that becomes checked sets the panels.
                if (rdbAllSelPoints.Checked)
                {
                    this.gbAPT.Enabled = true;
                    this.gbCPT.Enabled = true;
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbOnlyAddrPoints_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs on check and uncheck, and always leaves the two panels in opposite enabled
                // states.
                this.gbAPT.Enabled = rdbOnlyAddrPoints.Checked;
                this.gbCPT.Enabled = !rdbOnlyAddrPoints.Checked;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void rdbOnlyConvPoints_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirror of the addressable Only handler, with the conventional panel enabled
                // while checked.
                this.gbCPT.Enabled = rdbOnlyConvPoints.Checked;
                this.gbAPT.Enabled = !rdbOnlyConvPoints.Checked;
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void cboCPTContactIPTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Runs only on a user pick, not on programmatic selection. Each step can override
                // the one before it: clear the tick, tick if PointIsLatching, untick if
                // PointIsNonLatching, set editability, update ECS, then apply the two function
                // lists below. For example, choosing ecsEvent enables the ECS combo and ends with
                // latching ticked.
                cbCPTContactIPLatching.Checked = false;
                if (PanelManager.currentPanel.PointIsLatching(Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue)))
                {
                    cbCPTContactIPLatching.Enabled = true;
                    cbCPTContactIPLatching.CheckState = CheckState.Checked;
                }
                if (PanelManager.currentPanel.PointIsNonLatching(Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue)))
                {
                    cbCPTContactIPLatching.CheckState = CheckState.Unchecked;
                }
                cbCPTContactIPLatching.Enabled = PanelManager.currentPanel.PointCanBeLatchingOrNonLatching(Convert.ToInt32(cboCPTContactInputTypes.SelectedValue));
                vPopulateCPTEcsControls(cboCPTContactInputTypes.SelectedValue);

                // These functions get an editable box ticked per PointIsLatching, replacing the
                // editability set above.
                if (Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.SupInput)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.PASInput)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.TamperInput)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.InterlockSwitch)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.TroubleInput)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.WaterFlowInput))
                {
                    this.cbCPTContactIPLatching.Checked = PanelManager.currentPanel.PointIsLatching(Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue));
                    this.cbCPTContactIPLatching.Enabled = true;
                }

                // These functions are forced ticked as the last step, whatever the earlier rules
                // set.
                if (Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.ecsEvent)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.AuxControl)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.AuxSysSilence)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.SuperVisoryEX)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.PASinputEX)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.MaintenanceTamperEX)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.TroubleInputEX)
                    || Convert.ToInt32(this.cboCPTContactInputTypes.SelectedValue) == Convert.ToInt32(ePointFunction.Intrlck))
                {
                    this.cbCPTContactIPLatching.Checked = true;
                }
            }
            catch (Exception exe)
            {
                clsLogger.LogMessageToFile(exe);
            }
        }

        private void lblAccesoryBase_Click(object sender, EventArgs e)
        {

        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Arrow keys normally move only among radios in the same container. These radios span
            // several group boxes, so Down and Up are routed by hand between specific radios,
            // skipping hidden or disabled targets.
            if (keyData == Keys.Down)
            {
                if (rdbAPTSupDetector.Focused)
                {
                    if (rdbAPTUnused.Visible && rdbAPTUnused.Enabled)
                    {
                        rdbAPTUnused.Focus();
                    }
                    // Returning true consumes the key even when no target qualifies, so focus
                    // stays on the current radio instead of moving elsewhere.
                    return true;
                }
                else if (rdbAPTContactIP.Focused)
                {
                    if (rdbAPTRelayModule.Visible && rdbAPTRelayModule.Enabled)
                    {
                        rdbAPTRelayModule.Focus();
                    }
                    return true;
                }
                else if (rdbAPTRelayModule.Focused)
                {
                    if (rdbAPTNACModule.Visible && rdbAPTNACModule.Enabled)
                    {
                        rdbAPTNACModule.Focus();
                    }
                    return true;
                }
                else if (rdbAPTNACModule.Focused)
                {
                    // Down from the NAC module tries the LED module, then the 2-wire module, then
                    // Unused. This covers flash-scan mode, where the LED radio is hidden.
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
                else if (rdbCPTAuxPower.Focused)
                {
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
                else if (rdbCPTBuiltInRelay.Focused)
                {
                    if (rdbCPTUnused.Visible && rdbCPTUnused.Enabled)
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTUnused.Focused)
                {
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
                else if (rdbCPTDetIPClassB.Focused)
                {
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
                else if (rdbCPTContactIPClassB.Focused)
                {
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
                else if (rdbCPTNotifiOPClassB.Focused)
                {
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
                if (rdbCPTDetIPClassA.Focused)
                {
                    if (rdbCPTUnused.Visible && rdbCPTUnused.Enabled)
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassA.Focused)
                {
                    if (rdbCPTDetIPClassB.Visible && rdbCPTDetIPClassB.Enabled)
                    {
                        rdbCPTDetIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTContactIPClassB.Focused)
                {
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
                else if (rdbCPTNotifiOPClassA.Focused)
                {
                    if (rdbCPTContactIPClassB.Visible && rdbCPTContactIPClassB.Enabled)
                    {
                        rdbCPTContactIPClassB.Focus();
                    }
                    return true;
                }
                else if (rdbCPTNotifiOPClassB.Focused)
                {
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
                else if (rdbCPTAuxPower.Focused)
                {
                    // Up from Aux Power falls back to Unused without the usual check.
                    // UpdateCPTControlState enables Unused.
                    if (rdbCPTNotifiOPClassB.Visible && rdbCPTNotifiOPClassB.Enabled)
                    {
                        rdbCPTNotifiOPClassB.Focus();
                    }
                    else
                    {
                        rdbCPTUnused.Focus();
                    }
                    return true;
                }
            }

            // Other keys, and arrows pressed on radios not listed above, get the standard dialog
            // handling.
            return base.ProcessDialogKey(keyData);
        }

        private void cboAPTAccessoryBaseTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A user pick of NoBase ticks latching. Other bases leave the tick as it is.
            if (Convert.ToInt16(cboAPTAccessoryBaseTypes.SelectedValue) == Convert.ToInt16(eAccessoryFunction.NoBase))
            {
                cbAPTDetLatching.CheckState = CheckState.Checked;
            }
        }

        private void rdbAPTRelayModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Each help request maps its control to a help id by topic. The relay radio and list
            // share one id, and the NAC, 2-wire module and Unused controls share another.
            ShowHelp(eSKSSHelpIds.APT_Module_RelayModuleHelpId);
        }

        private void cboAPTRelayModuleTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_RelayModuleHelpId);
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        private void rdbAPTNACModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_NACModuleHelpId);
        }

        private void cboAPTNACModuleTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_NACModuleHelpId);
        }

        private void rdbAPT2WireDetModule_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_NACModuleHelpId);
        }

        private void rdbAPTUnused_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_NACModuleHelpId);
        }

        private void rdbAPTContactIP_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_ContactInputHelpId);
        }
        private void cboAPTContactIPTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Module_ContactInputHelpId);
        }

        private void gbAPT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help requested on a tab panel maps to that tab's id.
            ShowHelp(eSKSSHelpIds.APT_TabHelpId);
        }

        private void gbCPT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.CPT_TabHelpId);
        }

        private void rdbAPTDetector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Sensor_DetectorHelpId);
        }

        private void rdbAPTSupDetector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Sensor_DetectorHelpId);
        }

        private void cboAPTDetectorTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Sensor_DetectorHelpId);
        }

        private void cboAPTAccessoryBaseTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(eSKSSHelpIds.APT_Sensor_DetectorHelpId);
        }

        private void chkWirelessDevice_CheckedChanged(object sender, EventArgs e)
        {
            // Turning wireless on disables the CO-family detectors, the 2-wire module and the NAC
            // module, and enables the wireless gateway. A selected CO-family detector moves to
            // Detector.
            if (chkWirelessDevice.Checked)
            {
                rdbAPTCOFIREDetector.Enabled = false;
                rdbAPTPHOTOCODetector.Enabled = false;
                rdbAPTCOONLYDetector.Enabled = false;
                rdbAPT2WireDetModule.Enabled = false;
                rdbAPTNACModule.Enabled = false;
                radioButtonWirelessGateway.Enabled = true;

                // Unless Unused is chosen, a selected NAC module moves to Contact Input, since its
                // radio has just been disabled.
                if (!rdbAPTUnused.Checked)
                {
                    if (rdbAPTNACModule.Checked || rdbAPTNACModule.Checked)
                    {
                        rdbAPTContactIP.Checked = true;
                    }
                    if (rdbAPTCOFIREDetector.Checked || rdbAPTPHOTOCODetector.Checked || rdbAPTCOONLYDetector.Checked)
                    {
                        rdbAPTDetector.Checked = true;
                    }
                }
            }
            else
            {
                // Turning wireless off reverses the enables. A selected gateway moves to Contact
                // Input because the gateway radio is now disabled.
                rdbAPTCOFIREDetector.Enabled = true;
                rdbAPTPHOTOCODetector.Enabled = true;
                rdbAPTCOONLYDetector.Enabled = true;
                rdbAPT2WireDetModule.Enabled = true;
                rdbAPTNACModule.Enabled = true;
                radioButtonWirelessGateway.Enabled = false;

                if (!rdbAPTUnused.Checked && radioButtonWirelessGateway.Checked)
                {
                    rdbAPTContactIP.Checked = true;
                }
            }

            // Unless Unused is chosen, an enabled sensor group forces the choice to Detector or
            // Supervisory Detector. It then reloads the detector list for the new wireless state.
            // Otherwise the choice is forced to Contact Input or Relay Module. gbSensor.Enabled
            // also reads false while a parent control is disabled.
            if (!rdbAPTUnused.Checked)
            {
                if (gbSensor.Enabled == true)
                {
                    if (!rdbAPTDetector.Checked && !rdbAPTSupDetector.Checked)
                    {
                        rdbAPTDetector.Checked = true;
                    }
                    loadAPTDetectorTypes();
                }
                else
                {
                    if (!rdbAPTContactIP.Checked && !rdbAPTRelayModule.Checked)
                    {
                        rdbAPTContactIP.Checked = true;
                    }
                }
            }
        }

        private bool setUnused(RadioButton rdb)
        {
            return !rdb.Enabled && rdb.Checked;
        }

        private void cboCPTDetIPTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the first column of the selected bound row and parses it as ePointFunction,
            // accepting either a name or number text. This runs on every index change, including
            // those raised by refilling the list.
            DataRowView row = (DataRowView)cboCPTDetIPTypes.SelectedItem;
            int _4WireDetFunction = 76;
            int _4WireDetIPItem = (int)(ePointFunction)Enum.Parse(typeof(ePointFunction), row.Row.ItemArray[0].ToString());

            // A function equal to the fixed value held in _4WireDetFunction makes the detector
            // latching box editable. Any other function locks the box and ticks it.
            if (_4WireDetIPItem == _4WireDetFunction)
            {
                checkBoxDetectorLatching.Enabled = true;
            }
            else
            {
                checkBoxDetectorLatching.Enabled = false;
                checkBoxDetectorLatching.Checked = true;
            }

        }
    }
}
