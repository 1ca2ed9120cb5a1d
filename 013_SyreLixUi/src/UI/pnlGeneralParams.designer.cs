using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Dialogs;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Utility;
using SyreLix.Lang;
using System.Text.RegularExpressions;

namespace SyreLix.Ui.UI
{
    /// <summary>
    /// General setup panel for a 6820/7220 panel.
    /// </summary>
    public class pnlGeneralParams : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Indicates if object has been initialized.
        /// </summary>
	    public bool bIsInitialized_f = false;
        /// <summary>
        /// Defaults object.
        /// </summary>
        private dsConfigDefaults objDefaults_p;
        /// <summary>
        /// PanelID
        /// </summary>
        private byte byteSelPanelID_p;

        /// <summary>
        /// Auto test time rows.
        /// </summary>
        private DataRow[] adrAutoTime_p;
        /// <summary>
        /// System Data.
        /// </summary>
        private DataRow[] adrSysData_p;
        /// <summary>
        /// Sensitvity Days
        /// </summary>
        private DataRow[] adrSensitivityDays_p;

        /// <summary>
        /// Parent control.
        /// </summary>
        private uc6820 ucParent_p = null;

        // Used to check alphanumeric characters with hypen in Custom banner
        System.Text.RegularExpressions.Regex alphaNumericRegexWithHyphen = new Regex(@"[^a-zA-Z0-9-\s\b]");

		#region constructor
		/// <summary>
		/// Object constructor.
		/// </summary>
	    public pnlGeneralParams()
	    {
		    InitializeComponent();
		    this.vSetUITextValues();
		    vSetBoundaries();
	    }

		#endregion constructor

        #region Public Methods
        /// <summary>
        /// Public function to setup defaults for this form.
        /// </summary>
        /// <param name="_dsDefault">Defaults datastructure.</param>
        /// <param name="_ucParent">Parent control.</param>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
        {
            try
            {
                objDefaults_p = _dsDefault;
                this.ucParent_p = _ucParent; //explicitly set the parent control

                this.vBindControls();
                this.vInitializeValues();

                //added to hide panel checkbox item
                if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.RSI)
                {
                    gbSmokeSensitivity.Visible = false;
                }
                this.bIsInitialized_f = true;
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//

        /// <summary>
        /// Public function to Initialise the defaults objects.
        /// </summary>
        /// <param name="_objDefaults">Defaults datastructure.</param>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                this.objDefaults_p = _objDefaults;
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//

        /// <summary>
        /// Public function to populate the control fields.
        /// </summary>
        /// <param name="_bytePanelID">PanelID.</param>
        /// <param name="_iFlash">FlashVersion</param>
        public void vPopulateValues(byte _bytePanelID, int _iFlash)
        {
            EnableDisableControls(_bytePanelID);
            this.vEnableAuxZoneNames(_iFlash);
            byteSelPanelID_p = _bytePanelID;
            string _strQuery = string.Empty;

            try
            {
                ClearBindings();
                vBindControls();

                //Added To Disable Evens And Fixed the Data Not Updated Problem After Switching Between the Panels.
                UnRegisterHandlers();
                if (PanelManager.currentPanel.GetTotalNonDualChannelByPanel(_bytePanelID) > 0 || PanelManager.currentPanel.IsSEDPanelPresentInSystem())
                    this.checkBoxDualChannel.Enabled = false;
                else
                    this.checkBoxDualChannel.Enabled = true;

                _strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.SYSTEM_DATA);
                adrSysData_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(_strQuery);
                if (adrSysData_p.Length > 0)
                {
                    int _iSKID = Convert.ToInt32(adrSysData_p[0]["SKId"]);

                    _strQuery = "[SKId] = " + _iSKID;
                    adrSysData_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].Select(_strQuery);
                    if (adrSysData_p.Length > 0)
                    {
                        int _iIndex = PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].Rows.IndexOf(adrSysData_p[0]);
                        int _iPos = cbAutoDST.DataBindings.Count;
                        this.cbAutoDST.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.cbSyncStrobesActive.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.cbAutoDisplay.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.spnLowACDelay.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.spnWFlowDelay.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.spnAlarmVerifTime.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.tbCustomBanner.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.cbEnableSensitivity.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;

                        //clock display type
                        rdbMilitary.Checked = Convert.ToBoolean(adrSysData_p[0]["24HourDisplay"]);
                        rdbAMPM.Checked = !Convert.ToBoolean(adrSysData_p[0]["24HourDisplay"]);

                        this.cbRepeaterInstalled.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.cbBothPortsUsed.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.cbDisableFireDrill.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.checkBoxDualChannel.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        this.comboBoxMicSelFlag.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SystemData"].Position = _iIndex;
                        checkBoxDualChannel.Checked = Convert.ToBoolean(adrSysData_p[0]["dualChannelEnabled"]);
                        this.comboBoxMicSelFlag.Enabled = this.checkBoxDualChannel.Checked;
                        buttonHelp.Enabled = this.checkBoxDualChannel.Checked;

                        //Clock Type
                        if (Convert.ToInt32(adrSysData_p[0]["clockSource"]) == (uint)eClockSource.wCS_50HZ)
                            this.rdb50Hz.Checked = true;
                        else if (Convert.ToInt32(adrSysData_p[0]["clockSource"]) == (uint)eClockSource.wCS_60HZ)
                            this.rdb60Hz.Checked = true;
                        else
                            this.rdbInternalClock.Checked = true;

                        this.cboSLCProtocol.SelectedValue = this.adrSysData_p[0]["bSlcFamily"];
                        ucParent_p.eDeviceProtocol_f = ProtocolFromByte(Convert.ToByte(this.cboSLCProtocol.SelectedValue));

                        this.cbBothPortsUsed.Enabled = this.cbRepeaterInstalled.Checked;
                        this.comboBoxSystemAutoUnsilenceTime.SelectedIndex = Convert.ToBoolean(adrSysData_p[0]["autoUnsilenceTimer"]) == false ? 1 : 0;

                        if (!this.cbRepeaterInstalled.Checked)
                        {
                            this.cbBothPortsUsed.Checked = false;
                        }

                        checkBoxDualChannel.Checked = Convert.ToBoolean(adrSysData_p[0]["dualChannelEnabled"]);
                    }//
                }//

                this.vPopulateAutoTestTime();
                this.vPopulateDayStartAndNight();
                RegisterHandlers();
            }
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//

        private void EnableDisableControls(byte _bytePanelID)
        {
            DsConfig.PanelType _ePanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(_bytePanelID, PanelManager.currentPanel.CurrentPanelsLoadedList);

            switch (_ePanelType)
            {
                case DsConfig.PanelType.TII_SEC2008:
                case DsConfig.PanelType.TII_CSP:
                case DsConfig.PanelType.TII_SGP:
                case DsConfig.PanelType.TII_TDI:
                case DsConfig.PanelType.TII_CDI:
                case DsConfig.PanelType.PRIREVIO_ONYXWORKS:
                    groupBoxVoice.Visible = false;
                    break;
                default:
                    groupBoxVoice.Visible = true;
                    break;
            }
            // network repeater can only physically exist in a brain and controller, so disable in other types of panels
            switch (_ePanelType)
            {
                case DsConfig.PanelType.PRIREVIO_7100:
                case DsConfig.PanelType.PRIREVIO_7200:
                    // Move the SLC protocol box down to make room for the network repeater box
                    // if that box is going to be displayed.
                    if (this.gbSLCProtocol.Location.Equals(this.gbRepeater.Location))
                    {
                        // don't do the move if it's already been done.
                        this.gbSLCProtocol.Location = new Point(this.gbSLCProtocol.Location.X,
                            this.gbSLCProtocol.Location.Y + this.gbRepeater.Height + 2);
                    }
                    this.gbRepeater.Visible = true;
                    break;

                default:
                    this.gbRepeater.Visible = false;
                    this.gbSLCProtocol.Location = new Point(this.gbRepeater.Location.X, this.gbRepeater.Location.Y);
                    break;
            }
        }

        public void EnableDisableControlsOnChangePanel(DsConfig.PanelType currPanelType)
        {
            if (currPanelType == DsConfig.PanelType.TII || currPanelType == DsConfig.PanelType.PRIREVIO_7100M ||
                currPanelType == DsConfig.PanelType.PRIREVIO_7220M || currPanelType == DsConfig.PanelType.TII_FORE_SITE_TIS)
            {
                cbRepeaterInstalled.Enabled = true;
                cbRepeaterInstalled.Checked = false;
                cbBothPortsUsed.Checked = false;
                cbBothPortsUsed.Enabled = false;
            }
        }

        //added to unregister and register the event handlers
        private void UnRegisterHandlers()
        {
            rdb50Hz.CheckedChanged -= SysteDataDetailsChanged_CheckedChanged;
            rdb60Hz.CheckedChanged -= SysteDataDetailsChanged_CheckedChanged;
            rdbAMPM.CheckedChanged -= SysteDataDetailsChanged_CheckedChanged;
            rdbInternalClock.CheckedChanged -= SysteDataDetailsChanged_CheckedChanged;
            rdbMilitary.CheckedChanged -= SysteDataDetailsChanged_CheckedChanged;

            dtpAutoTestTime.ValueChanged -= AutoTestScheduleDetailsChanged_ValueChanged;

            dtpDayStart.ValueChanged -= SensitivityScheduleDetailsChanged_ValueChanged;
            dtpNightStart.ValueChanged -= SensitivityScheduleDetailsChanged_ValueChanged;
            cboAutoTestReportTime.SelectionChangeCommitted -= cboAutoTestReportTime_SelectionChangeCommitted;          
        }

        private void RegisterHandlers()
        {
            rdb50Hz.CheckedChanged += SysteDataDetailsChanged_CheckedChanged;
            rdb60Hz.CheckedChanged += SysteDataDetailsChanged_CheckedChanged;
            rdbAMPM.CheckedChanged += SysteDataDetailsChanged_CheckedChanged;
            rdbInternalClock.CheckedChanged += SysteDataDetailsChanged_CheckedChanged;
            rdbMilitary.CheckedChanged += SysteDataDetailsChanged_CheckedChanged;

            dtpAutoTestTime.ValueChanged += AutoTestScheduleDetailsChanged_ValueChanged;

            dtpDayStart.ValueChanged += SensitivityScheduleDetailsChanged_ValueChanged;
            dtpNightStart.ValueChanged += SensitivityScheduleDetailsChanged_ValueChanged;
            cboAutoTestReportTime.SelectionChangeCommitted += cboAutoTestReportTime_SelectionChangeCommitted;    
        }

        //save system Data
        public void vSaveSystemDataDetails()
        {
            try
            {
                if (this.rdb50Hz.Checked == true)
                {
                    adrSysData_p[0]["clockSource"] = Convert.ToInt32(eClockSource.wCS_50HZ);
                }
                else if (this.rdb60Hz.Checked == true)
                {
                    adrSysData_p[0]["clockSource"] = Convert.ToInt32(eClockSource.wCS_60HZ);
                }
                else if (this.rdbInternalClock.Checked == true)
                {
                    adrSysData_p[0]["clockSource"] = Convert.ToInt32(eClockSource.wCS_INTERNAL);
                }

                if (adrSysData_p != null)
                {
                    adrSysData_p[0]["alarmVerificationTime"] = this.spnAlarmVerifTime.Text;
                    adrSysData_p[0]["24HourDisplay"] = rdbMilitary.Checked;

                    PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].AcceptChanges();
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }
        //to save in temporary data tables
        public void vSaveSystemDataDetails(bool report)
        {
            int clockSource = Convert.ToInt32(eClockSource.wCS_50HZ);
            if (this.rdb50Hz.Checked == true)
            {
                clockSource = Convert.ToInt32(eClockSource.wCS_50HZ);
            }
            else if (this.rdb60Hz.Checked == true)
            {
                clockSource = Convert.ToInt32(eClockSource.wCS_60HZ);
            }
            else if (this.rdbInternalClock.Checked == true)
            {
                clockSource = Convert.ToInt32(eClockSource.wCS_INTERNAL);
            }

            PanelManager.tempPanel.UpdateSystemDataDetails(byteSelPanelID_p, clockSource, rdbMilitary.Checked);
        }


        public void vSaveAutoTestTime()
        {
            try
            {
                PanelManager.currentPanel.ResetAutoTestReportTimeTable(byteSelPanelID_p, this.cboAutoTestReportTime.SelectedIndex, this.dtpAutoTestTime.Value);
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        //Code to Reset Auto Unsilcen

        public void vSaveAutoUnsilcenTime()
        {
            try
            {
                PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].Select("panelId = " + byteSelPanelID_p)[0]["autoUnsilenceTimer"] = (this.comboBoxSystemAutoUnsilenceTime.SelectedIndex == 0) ? true : false;
                PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].AcceptChanges();
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }

        // for temporary update 
        public void vSaveAutoTestTime(bool report)
        {
            PanelManager.tempPanel.UpdateAutoTestTime(byteSelPanelID_p, this.dtpAutoTestTime.Value, null, Convert.ToByte(eTimeSchedule.TEST_TIME_INDEX));
        }

        public void vSaveStartTime()
        {
            try
            {
                if (adrSensitivityDays_p != null)
                {
                    adrSensitivityDays_p[0]["startTime"] = this.dtpDayStart.Value;
                    adrSensitivityDays_p[0]["endTime"] = this.dtpNightStart.Value;

                    PanelManager.currentPanel.OLDDSCONFIG.Tables["TimeSchedule"].AcceptChanges();
                }
            }
            catch (Exception _ex)
            {
                clsLogger.LogMessageToFile(_ex);
            }
        }
        /// <summary>
        /// to Update the Start time in Temporary Tables
        /// </summary>
        public void vSaveStartTime(bool report)
        {
            PanelManager.tempPanel.UpdateAutoTestTime(byteSelPanelID_p, this.dtpDayStart.Value, this.dtpNightStart.Value, Convert.ToByte(eTimeSchedule.SENSITIVE_TIME_INDEX));
        }
        #endregion Public Methods

        #region UI Methods
        /// <summary>
        /// Rules button click.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event arguments.</param>
        private void btnRules_Click(object sender, EventArgs e)
        {
            try
            {
                frmDSTRules _frmDST = new frmDSTRules(objDefaults_p, this.byteSelPanelID_p);
                if (_frmDST.ShowDialog() == DialogResult.OK)
                {
                    _frmDST.Dispose();
                }
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Sensitivity Days button clicked.
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguments.</param>
        private void btnSensitivityDays_Click(object sender, EventArgs e)
        {
            try
            {
                frmSensitivityDays _frmSensDay = new frmSensitivityDays(this.byteSelPanelID_p);
                if (_frmSensDay.ShowDialog() == DialogResult.OK)
                {
                    _frmSensDay.Dispose();
                }
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Sensitivity holidays button clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void btnSensitivityHolidays_Click(object sender, EventArgs e)
        {
            try
            {
                frmSensitivityHolidays _frm = new frmSensitivityHolidays(this.byteSelPanelID_p);
                if (_frm.ShowDialog() == DialogResult.OK)
                {
                    _frm.Dispose();
                }
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Repeater Installed Checkbox Changed.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Arguments.</param>
        private void cbRepeaterInstalled_CheckedChanged(object sender, EventArgs e)
        {
            this.cbBothPortsUsed.Enabled = this.cbRepeaterInstalled.Checked;
            if (!this.cbRepeaterInstalled.Checked)
            {
                this.cbBothPortsUsed.Checked = this.cbRepeaterInstalled.Checked;
            }
        }
        /// <summary>
        /// Fills the SLC protocol combo box base on brand and panel type
        /// </summary>
        private void Fill_SLC_Protocol()
        {
            try
            {
                switch (PanelManager.currentPanel.GetBrandTypeFromConfig())
                {
                    case clsSharedProp.eSKSSBrands.RSI:
                        objDefaults_p.Fill_SLC_Protocol_SED(this.cboSLCProtocol);
                        break;
                    case clsSharedProp.eSKSSBrands.STI:
                        objDefaults_p.Fill_SLC_Protocol_SK(this.cboSLCProtocol);
                        break;
                    case clsSharedProp.eSKSSBrands.EVLAREN:
                        objDefaults_p.Fill_SLC_Protocol_EVLAREN(this.cboSLCProtocol);
                        break;
                    //DALLAVIA
                    case clsSharedProp.eSKSSBrands.DALLAVIA:
                        objDefaults_p.Fill_SLC_Protocol_DALLAVIA(this.cboSLCProtocol);
                        break;
                    //EVRIREX
                    case clsSharedProp.eSKSSBrands.EVRIREX:
                        objDefaults_p.Fill_SLC_Protocol_EVRIREX(this.cboSLCProtocol);
                        break;
                    case clsSharedProp.eSKSSBrands.TORMERA:
                    case clsSharedProp.eSKSSBrands.BRARANIX:
                        objDefaults_p.Fill_SLC_Protocol_BRARANIX(this.cboSLCProtocol);
                        break;
                }//
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Fires when an SLC protocol is selected in the combo box
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event arguments</param>
        private void cboSLCProtocol_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try
            {
                byte _bOldProtocol = Convert.ToByte(this.adrSysData_p[0]["bSlcFamily"].ToString());

                bool bIsUpdateRequired = false;
                if (Convert.ToInt32(this.adrSysData_p[0]["bSlcFamily"].ToString()) == Convert.ToByte(this.cboSLCProtocol.SelectedValue))
                    return;

                if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SWITCHPROTOCOL), clsLang.strGetValue
                     (clsLang.SKSS_CHANGEPROTOCOL), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    PanelManager.currentPanel.UpdateMinMaxConstantsForPanel(byteSelPanelID_p);
                    this.adrSysData_p[0]["bSlcFamily"] = Convert.ToByte(this.cboSLCProtocol.SelectedValue);
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].AcceptChanges();
                    if (Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_SK
                    || Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_SLC
                    || Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_EVLAREN
                    || Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_BRARANIX
                    || Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_DALLAVIA
                    || Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_EVRIREX)
                    {
                        bIsUpdateRequired = true;
                        if (_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.ADDRESSABLE_20)
                        {
                            PanelManager.currentPanel.DeleteSLCLoopExpanders(this.byteSelPanelID_p, (int)eSbusDeviceType.SB_EXP_ADDRESSABLE_20);
                        }
                    }//
                    else if (Convert.ToByte(this.cboSLCProtocol.SelectedValue) == (byte)clsSharedProp.eDeviceProtocol.ADDRESSABLE_20)
                    {
                        bIsUpdateRequired = true;
                        //update heat zones to detector type heat when switching to mod20
                        PanelManager.currentPanel.UpdateZonesHeatSensitivity();
                        //remove subasseblies if cycling back into mod20
                        if ((_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_SK) ||
                            (_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_SLC) ||
                            (_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_EVLAREN) ||
                            (_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_BRARANIX) ||
                            (_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_DALLAVIA) ||
                            (_bOldProtocol == (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_EVRIREX))
                        {
                            PanelManager.currentPanel.DeleteSLCLoopExpanders(this.byteSelPanelID_p, (int)eSbusDeviceType.SB_EXP_INT_TRANS_20);
                        }
                    }//
                    if (bIsUpdateRequired)
                    {
                        PanelManager.currentPanel.OLDDSCONFIG.SwitchSLCProtocol(this.byteSelPanelID_p);
                        ucParent_p.eDeviceProtocol_f = ProtocolFromByte(Convert.ToByte(this.cboSLCProtocol.SelectedValue));
                        ucParent_p.UpdateTreeView();
                    }//
                }//
                else
                {
                    cboSLCProtocol.SelectedValue = Convert.ToByte(this.adrSysData_p[0]["bSlcFamily"].ToString());
                }//
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        private clsSharedProp.eDeviceProtocol ProtocolFromByte(byte bSlcFamily)
        {
            clsSharedProp.eDeviceProtocol _eProtocol = new clsSharedProp.eDeviceProtocol();
            switch (bSlcFamily)
            {
                case (byte)clsSharedProp.eDeviceProtocol.ADDRESSABLE_20:
                    _eProtocol = clsSharedProp.eDeviceProtocol.ADDRESSABLE_20;
                    break;
                case (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_SK:
                    _eProtocol = clsSharedProp.eDeviceProtocol.INTELLIGENT_SK;
                    break;
                case (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_BRARANIX:
                    _eProtocol = clsSharedProp.eDeviceProtocol.INTELLIGENT_BRARANIX;
                    break;
                case (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_EVLAREN:
                    _eProtocol = clsSharedProp.eDeviceProtocol.INTELLIGENT_EVLAREN;
                    break;
                case (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_SLC:
                    _eProtocol = clsSharedProp.eDeviceProtocol.INTELLIGENT_SLC;
                    break;
                case (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_DALLAVIA:
                    _eProtocol = clsSharedProp.eDeviceProtocol.INTELLIGENT_DALLAVIA;
                    break;
                case (byte)clsSharedProp.eDeviceProtocol.INTELLIGENT_EVRIREX:
                    _eProtocol = clsSharedProp.eDeviceProtocol.INTELLIGENT_EVRIREX;
                    break;

            }

            return _eProtocol;
        }
        /// <summary>
        /// Fires when the auto test report dropdown changes. Adds the appropriate test times to the report time.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void cboAutoTestReportTime_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            try
            {
                PanelManager.currentPanel.ResetAutoTestReportTimeTable(byteSelPanelID_p, this.cboAutoTestReportTime.SelectedIndex, this.dtpAutoTestTime.Value);
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Validates the key presses to be only integer.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event arguments.</param>
        private void tbIntValidation_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Alt Zone and Aux Names button clicked.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void btnAltAuxZones_Click(object sender, EventArgs e)
        {
            try
            {
                SyreLix.Ui.Dialogs.frmAltZoneAuxNames _alt = new Dialogs.frmAltZoneAuxNames(byteSelPanelID_p);
                if (_alt.ShowDialog() == DialogResult.OK)
                {
                    _alt.Dispose();
                    this.ucParent_p.objSharedProp_f.bDefaultsInitialized = false;
                }//
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }
        #endregion UI Methods

        #region Private Methods
        /// <summary>
        /// Sets the boundaries for the number fields.
        /// </summary>
        private void vSetBoundaries()
        {
            try
            {
                spnWFlowDelay.Minimum = Convert.ToDecimal(eMinMaxMiscConstants.WATER_FLOW_DELAY_MIN);
                spnWFlowDelay.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.WATER_FLOW_DELAY_MAX);
                spnLowACDelay.Minimum = Convert.ToDecimal(eMinMaxMiscConstants.LOW_AC_REPORT_TIME_MIN);
                spnLowACDelay.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.LOW_AC_REPORT_TIME_MAX);
                spnAlarmVerifTime.Minimum = Convert.ToDecimal(eMinMaxMiscConstants.ALARM_VERIF_TIME_MIN);
                spnAlarmVerifTime.Maximum = Convert.ToDecimal(eMinMaxMiscConstants.ALARM_VERIF_TIME_MAX);
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Populates the autotest panel.
        /// </summary>
        private void vPopulateAutoTestTime()
        {
            adrAutoTime_p = new DataRow[1];

            string _strQuery = string.Empty;

            try
            {
                _strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(flashDataType.TIME_SCHEDULE) + "'";
                DataRow[] _dr = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(_strQuery);
                if (_dr.Length != 0)
                {
                    _strQuery = "[SKId] IN ( ";

                    int _iCount = 0;
                    for (int i = 0; i < _dr.Length; i++)
                    {
                        _iCount++;
                        _strQuery += "'" + Convert.ToInt32(_dr[i]["SKId"]) + "'";

                        if (_iCount != _dr.Length)
                        {
                            _strQuery += ",";
                        }//
                    }//
                    _strQuery += " )";
                    _strQuery += " AND [number] = " + Convert.ToByte(eTimeSchedule.TEST_TIME_INDEX);

                    adrAutoTime_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["TimeSchedule"].Select(_strQuery);

                    switch (adrAutoTime_p.Length)
                    {
                        case 1:
                            cboAutoTestReportTime.SelectedIndex = 3;
                            break;
                        case 2://2
                            cboAutoTestReportTime.SelectedIndex = 2;
                            break;
                        case 4://4
                            cboAutoTestReportTime.SelectedIndex = 1;
                            break;
                        case 6://6
                            cboAutoTestReportTime.SelectedIndex = 0;
                            break;
                    }//

                    dtpAutoTestTime.Value = Convert.ToDateTime(adrAutoTime_p[0]["startTime"]);
                }//
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// populates the Day Start and Night Start times.
        /// </summary>
        private void vPopulateDayStartAndNight()
        {
            adrSensitivityDays_p = new DataRow[1];

            string _strQuery = null;

            try
            {
                _strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(flashDataType.TIME_SCHEDULE) + "'";
                DataRow[] _dr = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(_strQuery);
                if (_dr.Length != 0)
                {
                    _strQuery = "[SKId] IN ( ";

                    int _iCount = 0;
                    for (int i = 0; i < _dr.Length; i++)
                    {
                        _iCount++;
                        _strQuery += "'" + Convert.ToInt32(_dr[i]["SKId"]) + "'";

                        if (_iCount != _dr.Length)
                        {
                            _strQuery += ",";
                        }//
                    }//
                    _strQuery += " )";
                    _strQuery += "AND [index] = " + Convert.ToInt32(0);
                    _strQuery += " AND [number] = " + Convert.ToByte(eTimeSchedule.SENSITIVE_TIME_INDEX);

                    adrSensitivityDays_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["TimeSchedule"].Select(_strQuery);

                    dtpDayStart.ValueChanged -= SensitivityScheduleDetailsChanged_ValueChanged;
                    dtpDayStart.Value = Convert.ToDateTime(adrSensitivityDays_p[0]["startTime"]);
                    dtpDayStart.ValueChanged += SensitivityScheduleDetailsChanged_ValueChanged;

                    dtpNightStart.Value = Convert.ToDateTime(adrSensitivityDays_p[0]["endTime"]);
                }//
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Enables Aux zone names less for older panels.
        /// </summary>
        /// <param name="_iFlashVersion">Flash Version from config flash.</param>
        private void vEnableAuxZoneNames(int _iFlashVersion)
        {
            if (_iFlashVersion > 1)
            {
                this.btnAltAuxZones.Enabled = true;
                this.cboSLCProtocol.Enabled = true;
            }//
            else
            {
                this.btnAltAuxZones.Enabled = false;
                this.cboSLCProtocol.Enabled = false;
            }//
        }//
        /// <summary>
        /// Sets all UI elements to valid language strings.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                //GroupBoxes
                this.gbDaylight.Text = clsLang.strGetValue(clsLang.SKSS_DAYLIGHT);
                this.gbDisplayClock.Text = clsLang.strGetValue(clsLang.SKSS_DISPCLOCK);
                this.gbCustomBanner.Text = clsLang.strGetValue(clsLang.SKSS_BANNER);
                this.gbRepeater.Text = clsLang.strGetValue(clsLang.SKSS_NWREPEATER);
                this.gbSLCProtocol.Text = clsLang.strGetValue(clsLang.SKSS_SLCPROTOCOL);
                this.gbClockSource.Text = clsLang.strGetValue(clsLang.SKSS_CLOCKSOURCE);
                this.gbSmokeSensitivity.Text = clsLang.strGetValue(clsLang.SKSS_SMOKESENSITIVITY);

                //CheckBox
                this.cbAutoDST.Text = clsLang.strGetValue(clsLang.SKSS_AUTODST);
                this.cbSyncStrobesActive.Text = clsLang.strGetValue(clsLang.SKsS_SYNCSTROBES);
                this.cbRepeaterInstalled.Text = clsLang.strGetValue(clsLang.SKSS_RPINSTALLED);
                this.cbBothPortsUsed.Text = clsLang.strGetValue(clsLang.SKSS_BOTHPORTS);
                this.cbAutoDisplay.Text = clsLang.strGetValue(clsLang.SKSS_AUTODISPLAY);
                this.cbDisableFireDrill.Text = clsLang.strGetValue(clsLang.SKSS_DISABLEFIREDRILL);
                this.cbEnableSensitivity.Text = clsLang.strGetValue(clsLang.SKSS_DAYNIGHT);

                //RadioButton
                this.rdbAMPM.Text = clsLang.strGetValue(clsLang.SKSS_AMPM);
                this.rdbMilitary.Text = clsLang.strGetValue(clsLang.SKSS_MILITARY);
                this.rdb50Hz.Text = clsLang.strGetValue(clsLang.SKSS_50HZ);
                this.rdb60Hz.Text = clsLang.strGetValue(clsLang.SKSS_60HZ);
                this.rdbInternalClock.Text = clsLang.strGetValue(clsLang.SKSS_INTERNALCLOCK);

                //Labels
                this.lblWaterFlowDelaySec.Text = clsLang.strGetValue(clsLang.SKSS_WATERFLOW);
                this.lblLowACReportDelay.Text = clsLang.strGetValue(clsLang.SKSS_LOWACRPT);
                this.lblAlarmVerficationSec.Text = clsLang.strGetValue(clsLang.SKSS_ALARMVERIFY);
                this.lblAutoTestTime.Text = clsLang.strGetValue(clsLang.SKSS_AUTOTEST);
                this.lblDayStart.Text = clsLang.strGetValue(clsLang.SKSS_DAYSTART);
                this.lblNightStart.Text = clsLang.strGetValue(clsLang.SKSS_NIGHTSTART);

                //Buttons
                this.btnRules.Text = clsLang.strGetValue(clsLang.SKSS_RULES);
                this.btnSensitivityDays.Text = clsLang.strGetValue(clsLang.SKSS_SENDAYS);
                this.btnSensitivityHolidays.Text = clsLang.strGetValue(clsLang.SKSS_SENHOL);
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Performs any array initializations for the page.
        /// </summary>
        private void vInitializeValues()
        {
            try
            {
                this.Fill_SLC_Protocol();
                this.objDefaults_p.Fill_AutoTestReport_Timings(this.cboAutoTestReportTime);
            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//
        /// <summary>
        /// Binds all controls to the defaults structure.
        /// </summary>
        private void vBindControls()
        {
            try
            {
                this.cbAutoDST.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.autoDST",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                //Sync Strobe Bind
                this.cbSyncStrobesActive.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.useStrobeOnly",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.cbAutoDisplay.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.displayOldest",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.spnLowACDelay.DataBindings.Add
                    (new System.Windows.Forms.Binding("Text",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.lowACReportTime",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.spnWFlowDelay.DataBindings.Add
                    (new System.Windows.Forms.Binding("Text",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.waterFlowDelay",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.spnAlarmVerifTime.DataBindings.Add
                    (new System.Windows.Forms.Binding("Text",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.alarmVerificationTime",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.tbCustomBanner.DataBindings.Add
                    (new System.Windows.Forms.Binding("Text",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.customBanner",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.cbEnableSensitivity.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.useNightSensitivity",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.cbRepeaterInstalled.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.NetworkRepeaterInstalled",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));

                this.cbBothPortsUsed.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.NetworkRepeaterClassA",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));
                this.cbDisableFireDrill.DataBindings.Add
                    (new System.Windows.Forms.Binding("Checked",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "SystemData.disableFireDrillKey",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));
                this.comboBoxMicSelFlag.DataBindings.Add
                    (new System.Windows.Forms.Binding("SelectedIndex",
                                                        PanelManager.currentPanel.OLDDSCONFIG,
                                                        "Systemdata.microphoneProcessingSelection",
                                                        true, DataSourceUpdateMode.OnPropertyChanged));


            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }//

        /// <summary>
        /// Clears all binding on controls.
        /// </summary>
        private void ClearBindings()
        {
            this.cbAutoDST.DataBindings.Clear();
            this.cbSyncStrobesActive.DataBindings.Clear();
            this.cbAutoDisplay.DataBindings.Clear();
            this.spnLowACDelay.DataBindings.Clear();
            this.spnWFlowDelay.DataBindings.Clear();
            this.spnAlarmVerifTime.DataBindings.Clear();
            // A removed binding still writes its box into the data under Mono, so the banner
            // cleared below would blank the panel's; its binding stops writing first.
            foreach (Binding binding in this.tbCustomBanner.DataBindings)
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            this.tbCustomBanner.DataBindings.Clear();
            this.cbEnableSensitivity.DataBindings.Clear();
            this.cbRepeaterInstalled.DataBindings.Clear();
            this.cbBothPortsUsed.DataBindings.Clear();
            this.cbDisableFireDrill.DataBindings.Clear();
            this.comboBoxMicSelFlag.DataBindings.Clear();

            this.tbCustomBanner.Clear();
        }//


        #endregion Private Methods

        private void checkBoxDualChannel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string _strQuery = string.Empty;

                _strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.SYSTEM_DATA);

                if (adrSysData_p.Length > 0)
                {
                    int _iSKID = Convert.ToInt32(adrSysData_p[0]["SKId"]);

                    _strQuery = "[SKId] = " + _iSKID;
                    this.adrSysData_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].Select(_strQuery);
                    this.adrSysData_p[0]["dualChannelEnabled"] = checkBoxDualChannel.Checked;
                }

                if (this.checkBoxDualChannel.Checked)
                {
                    DataTable deviceHeader = PanelManager.currentPanel.OLDDSCONFIG.Tables["deviceHeader"];
                    DataRow[] rows = deviceHeader.Select("amp2BacksUpAmp1 = " + 1 + " AND backupDaughtercardInstalled = " + 0);

                    for (int index = 0; index < rows.Length; ++index)
                    {
                        DataRow row = rows[index];
                        // Only the devices of this panel: their flash headers name it as parent.
                        if (PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select("[SKId] = " + row["SKId"] + " AND [fhdrPid] = '" + byteSelPanelID_p + "'").Length == 0)
                            continue;
                        row["amp2BacksUpAmp1"] = 0;
                        row["backupDaughtercardInstalled"] = 1;
                    }
                }

                this.comboBoxMicSelFlag.Enabled = this.checkBoxDualChannel.Checked;
                this.buttonHelp.Enabled = this.checkBoxDualChannel.Checked;

            }//
            catch (Exception _e)
            {
                clsLogger.LogMessageToFile(_e);
            }//
        }

        //enabling the help button in voice  
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_SUPERVISED_SYS_AUDIO);
        }

        //add help to General tab
        private void pnlGeneralParams_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_SUPERVISED_SYSTEM_DATA);
        }

        //show help method
        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        //slc protocal help
        private void gbSLCProtocol_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_SUPERVISED_SLC_PROTOCAL);
        }

        //smoke sensitive help
        private void gbSmokeSensitivity_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PSENSITIVITY);
        }

        //synce strobe help
        private void cbSyncStrobesActive_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PWHILE_AUDIBLE_SILENCED);
        }

        // water flow help
        private void spnWFlowDelay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PWATER_FLOW);
        }

        //clock  display help 
        private void gbDisplayClock_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PDISPLAY_CLOCK);
        }

        //custom banner help
        private void gbCustomBanner_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PDISPLAY_CLOCK);
        }

        //auto  display help
        private void cbAutoDisplay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PAUTO_DISPLAY_TIME);
        }

        //alarm varification help
        private void spnAlarmVerifTime_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_LCDISPLAY);
        }

        //daylight help
        private void gbDaylight_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PDAYLIGHT_SAVINGS_TIME);
        }

        //auto test help
        private void dtpAutoTestTime_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PAUTO_TEST);
        }

        //Audo test report help
        private void cbDisableFireDrill_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PAUTO_TEST);
        }

        //clock source help
        private void gbClockSource_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PAUTO_TEST);
        }

        //Aux Names help
        private void btnAltAuxZones_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PNOTIFIER_AUXNAMES);
        }

        //lowAC Report delay help
        private void spnLowACDelay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_PSYSTEM_LOWAC_DELAY);
        }

        //repeater installed help
        private void gbRepeater_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_NET_REPEATER);
        }

        #region Event
        //events added to avoid unessary fires of Config Modify. 
        private void SysteDataDetailsChanged_CheckedChanged(object sender, EventArgs e)
        {
            vSaveSystemDataDetails();
        }
        //to update the schedule table when the sensitivity schedule is updated.
        private void SensitivityScheduleDetailsChanged_ValueChanged(object sender, EventArgs e)
        {
            vSaveStartTime();
        }
        //to update the auto test report times when the test time is updated.
        private void AutoTestScheduleDetailsChanged_ValueChanged(object sender, EventArgs e)
        {
            vSaveAutoTestTime();
        }
        #endregion
        private void groupBoxVoice_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.SK_SUPERVISED_SYS_AUDIO);
        }

        private void comboBoxSystemAutoUnsilenceTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            vSaveAutoUnsilcenTime();
        }

        #region Custom Banner Validations

        // To check that custom banner contains alphanumeric characters and only hyphen is allowed
        private void tbCustomBanner_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (alphaNumericRegexWithHyphen.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbDaylight;
        private System.Windows.Forms.CheckBox cbAutoDST;
        private System.Windows.Forms.Button btnRules;
        private System.Windows.Forms.GroupBox gbDisplayClock;
        private System.Windows.Forms.RadioButton rdbAMPM;
        private System.Windows.Forms.RadioButton rdbMilitary;
        private System.Windows.Forms.GroupBox gbCustomBanner;
        private System.Windows.Forms.TextBox tbCustomBanner;
        private System.Windows.Forms.CheckBox cbSyncStrobesActive;
        private System.Windows.Forms.GroupBox gbRepeater;
        private System.Windows.Forms.CheckBox cbRepeaterInstalled;
        private System.Windows.Forms.CheckBox cbBothPortsUsed;
        private System.Windows.Forms.GroupBox gbSLCProtocol;
        private System.Windows.Forms.ErrorProvider epUserCode;
        private System.Windows.Forms.Label lblWaterFlowDelaySec;
        private System.Windows.Forms.ComboBox cboSLCProtocol;
        private System.Windows.Forms.Label lblLowACReportDelay;
        private System.Windows.Forms.Label lblAlarmVerficationSec;
        private System.Windows.Forms.CheckBox cbAutoDisplay;
        private System.Windows.Forms.DateTimePicker dtpAutoTestTime;
        private System.Windows.Forms.CheckBox cbDisableFireDrill;
        private System.Windows.Forms.GroupBox gbClockSource;
        private System.Windows.Forms.RadioButton rdb60Hz;
        private System.Windows.Forms.RadioButton rdbInternalClock;
        private System.Windows.Forms.RadioButton rdb50Hz;
        private System.Windows.Forms.GroupBox gbSmokeSensitivity;
        private System.Windows.Forms.CheckBox cbEnableSensitivity;
        private System.Windows.Forms.Label lblNightStart;
        private System.Windows.Forms.Label lblDayStart;
        private System.Windows.Forms.DateTimePicker dtpNightStart;
        private System.Windows.Forms.DateTimePicker dtpDayStart;
        private System.Windows.Forms.Button btnSensitivityHolidays;
        private System.Windows.Forms.Button btnSensitivityDays;
        private System.Windows.Forms.Button btnAltAuxZones;
        private System.Windows.Forms.NumericUpDown spnWFlowDelay;
        private System.Windows.Forms.NumericUpDown spnLowACDelay;
        private System.Windows.Forms.NumericUpDown spnAlarmVerifTime;
        private System.Windows.Forms.Label lblAutoTestTime;
        private System.Windows.Forms.GroupBox groupBoxVoice;
        private System.Windows.Forms.CheckBox checkBoxDualChannel;
        private System.Windows.Forms.ComboBox comboBoxMicSelFlag;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.ComboBox cboAutoTestReportTime;
        private System.Windows.Forms.ComboBox comboBoxSystemAutoUnsilenceTime;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbDaylight = new System.Windows.Forms.GroupBox();
            this.btnRules = new System.Windows.Forms.Button();
            this.cbAutoDST = new System.Windows.Forms.CheckBox();
            this.gbDisplayClock = new System.Windows.Forms.GroupBox();
            this.rdbMilitary = new System.Windows.Forms.RadioButton();
            this.rdbAMPM = new System.Windows.Forms.RadioButton();
            this.gbCustomBanner = new System.Windows.Forms.GroupBox();
            this.tbCustomBanner = new System.Windows.Forms.TextBox();
            this.cbSyncStrobesActive = new System.Windows.Forms.CheckBox();
            this.gbRepeater = new System.Windows.Forms.GroupBox();
            this.cbRepeaterInstalled = new System.Windows.Forms.CheckBox();
            this.cbBothPortsUsed = new System.Windows.Forms.CheckBox();
            this.gbSLCProtocol = new System.Windows.Forms.GroupBox();
            this.cboSLCProtocol = new System.Windows.Forms.ComboBox();
            this.epUserCode = new System.Windows.Forms.ErrorProvider(this.components);
            this.spnWFlowDelay = new System.Windows.Forms.NumericUpDown();
            this.lblWaterFlowDelaySec = new System.Windows.Forms.Label();
            this.spnLowACDelay = new System.Windows.Forms.NumericUpDown();
            this.lblLowACReportDelay = new System.Windows.Forms.Label();
            this.spnAlarmVerifTime = new System.Windows.Forms.NumericUpDown();
            this.lblAlarmVerficationSec = new System.Windows.Forms.Label();
            this.cbAutoDisplay = new System.Windows.Forms.CheckBox();
            this.dtpAutoTestTime = new System.Windows.Forms.DateTimePicker();
            this.cbDisableFireDrill = new System.Windows.Forms.CheckBox();
            this.gbClockSource = new System.Windows.Forms.GroupBox();
            this.rdbInternalClock = new System.Windows.Forms.RadioButton();
            this.rdb50Hz = new System.Windows.Forms.RadioButton();
            this.rdb60Hz = new System.Windows.Forms.RadioButton();
            this.gbSmokeSensitivity = new System.Windows.Forms.GroupBox();
            this.btnSensitivityHolidays = new System.Windows.Forms.Button();
            this.btnSensitivityDays = new System.Windows.Forms.Button();
            this.dtpNightStart = new System.Windows.Forms.DateTimePicker();
            this.dtpDayStart = new System.Windows.Forms.DateTimePicker();
            this.lblNightStart = new System.Windows.Forms.Label();
            this.lblDayStart = new System.Windows.Forms.Label();
            this.cbEnableSensitivity = new System.Windows.Forms.CheckBox();
            this.btnAltAuxZones = new System.Windows.Forms.Button();
            this.lblAutoTestTime = new System.Windows.Forms.Label();
            this.groupBoxVoice = new System.Windows.Forms.GroupBox();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.comboBoxMicSelFlag = new System.Windows.Forms.ComboBox();
            this.checkBoxDualChannel = new System.Windows.Forms.CheckBox();
            this.cboAutoTestReportTime = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSystemAutoUnsilenceTime = new System.Windows.Forms.ComboBox();
            this.gbDaylight.SuspendLayout();
            this.gbDisplayClock.SuspendLayout();
            this.gbCustomBanner.SuspendLayout();
            this.gbRepeater.SuspendLayout();
            this.gbSLCProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnWFlowDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLowACDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAlarmVerifTime)).BeginInit();
            this.gbClockSource.SuspendLayout();
            this.gbSmokeSensitivity.SuspendLayout();
            this.groupBoxVoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDaylight
            // 
            this.gbDaylight.Controls.Add(this.btnRules);
            this.gbDaylight.Controls.Add(this.cbAutoDST);
            this.gbDaylight.Location = new System.Drawing.Point(4, 8);
            this.gbDaylight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbDaylight.Name = "gbDaylight";
            this.gbDaylight.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbDaylight.Size = new System.Drawing.Size(364, 66);
            this.gbDaylight.TabIndex = 1;
            this.gbDaylight.TabStop = false;
            this.gbDaylight.Text = "Daylight Savings Time";
            this.gbDaylight.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbDaylight_HelpRequested);
            // 
            // btnRules
            // 
            this.btnRules.Location = new System.Drawing.Point(242, 22);
            this.btnRules.Margin = new System.Windows.Forms.Padding(0);
            this.btnRules.Name = "btnRules";
            this.btnRules.Size = new System.Drawing.Size(112, 35);
            this.btnRules.TabIndex = 2;
            this.btnRules.Text = "Rules...";
            this.btnRules.UseVisualStyleBackColor = true;
            this.btnRules.Click += new System.EventHandler(this.btnRules_Click);
            // 
            // cbAutoDST
            // 
            this.cbAutoDST.AutoSize = true;
            this.cbAutoDST.Location = new System.Drawing.Point(9, 28);
            this.cbAutoDST.Margin = new System.Windows.Forms.Padding(0);
            this.cbAutoDST.Name = "cbAutoDST";
            this.cbAutoDST.Size = new System.Drawing.Size(105, 24);
            this.cbAutoDST.TabIndex = 1;
            this.cbAutoDST.Text = "Auto DST";
            this.cbAutoDST.UseVisualStyleBackColor = true;
            // 
            // gbDisplayClock
            // 
            this.gbDisplayClock.Controls.Add(this.rdbMilitary);
            this.gbDisplayClock.Controls.Add(this.rdbAMPM);
            this.gbDisplayClock.Location = new System.Drawing.Point(4, 75);
            this.gbDisplayClock.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbDisplayClock.Name = "gbDisplayClock";
            this.gbDisplayClock.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbDisplayClock.Size = new System.Drawing.Size(364, 66);
            this.gbDisplayClock.TabIndex = 2;
            this.gbDisplayClock.TabStop = false;
            this.gbDisplayClock.Text = "Display Clock";
            this.gbDisplayClock.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbDisplayClock_HelpRequested);
            // 
            // rdbMilitary
            // 
            this.rdbMilitary.AutoSize = true;
            this.rdbMilitary.Location = new System.Drawing.Point(242, 29);
            this.rdbMilitary.Margin = new System.Windows.Forms.Padding(0);
            this.rdbMilitary.Name = "rdbMilitary";
            this.rdbMilitary.Size = new System.Drawing.Size(82, 24);
            this.rdbMilitary.TabIndex = 2;
            this.rdbMilitary.TabStop = true;
            this.rdbMilitary.Text = "Military";
            this.rdbMilitary.UseVisualStyleBackColor = true;
            this.rdbMilitary.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // rdbAMPM
            // 
            this.rdbAMPM.AutoSize = true;
            this.rdbAMPM.Location = new System.Drawing.Point(9, 29);
            this.rdbAMPM.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAMPM.Name = "rdbAMPM";
            this.rdbAMPM.Size = new System.Drawing.Size(85, 24);
            this.rdbAMPM.TabIndex = 1;
            this.rdbAMPM.TabStop = true;
            this.rdbAMPM.Text = "AM/PM";
            this.rdbAMPM.UseVisualStyleBackColor = true;
            this.rdbAMPM.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // gbCustomBanner
            // 
            this.gbCustomBanner.Controls.Add(this.tbCustomBanner);
            this.gbCustomBanner.Location = new System.Drawing.Point(4, 143);
            this.gbCustomBanner.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbCustomBanner.Name = "gbCustomBanner";
            this.gbCustomBanner.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbCustomBanner.Size = new System.Drawing.Size(364, 77);
            this.gbCustomBanner.TabIndex = 3;
            this.gbCustomBanner.TabStop = false;
            this.gbCustomBanner.Text = "Banner";
            this.gbCustomBanner.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbCustomBanner_HelpRequested);
            // 
            // tbCustomBanner
            // 
            this.tbCustomBanner.Location = new System.Drawing.Point(9, 28);
            this.tbCustomBanner.Margin = new System.Windows.Forms.Padding(0);
            this.tbCustomBanner.MaxLength = 40;
            this.tbCustomBanner.Name = "tbCustomBanner";
            this.tbCustomBanner.Size = new System.Drawing.Size(343, 26);
            this.tbCustomBanner.TabIndex = 1;
            this.tbCustomBanner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCustomBanner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCustomBanner_KeyPress);
            // 
            // cbSyncStrobesActive
            // 
            this.cbSyncStrobesActive.AutoSize = true;
            this.cbSyncStrobesActive.Location = new System.Drawing.Point(675, 351);
            this.cbSyncStrobesActive.Margin = new System.Windows.Forms.Padding(0);
            this.cbSyncStrobesActive.Name = "cbSyncStrobesActive";
            this.cbSyncStrobesActive.Size = new System.Drawing.Size(345, 24);
            this.cbSyncStrobesActive.TabIndex = 1;
            this.cbSyncStrobesActive.Text = "Sync Strobes Active When Audible Silenced";
            this.cbSyncStrobesActive.UseVisualStyleBackColor = true;
            this.cbSyncStrobesActive.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbSyncStrobesActive_HelpRequested);
            // 
            // gbRepeater
            // 
            this.gbRepeater.Controls.Add(this.cbRepeaterInstalled);
            this.gbRepeater.Controls.Add(this.cbBothPortsUsed);
            this.gbRepeater.Location = new System.Drawing.Point(4, 220);
            this.gbRepeater.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbRepeater.Name = "gbRepeater";
            this.gbRepeater.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbRepeater.Size = new System.Drawing.Size(364, 106);
            this.gbRepeater.TabIndex = 5;
            this.gbRepeater.TabStop = false;
            this.gbRepeater.Text = "Network Repeater";
            this.gbRepeater.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbRepeater_HelpRequested);
            // 
            // cbRepeaterInstalled
            // 
            this.cbRepeaterInstalled.AutoSize = true;
            this.cbRepeaterInstalled.Location = new System.Drawing.Point(9, 29);
            this.cbRepeaterInstalled.Margin = new System.Windows.Forms.Padding(0);
            this.cbRepeaterInstalled.Name = "cbRepeaterInstalled";
            this.cbRepeaterInstalled.Size = new System.Drawing.Size(166, 24);
            this.cbRepeaterInstalled.TabIndex = 1;
            this.cbRepeaterInstalled.Tag = "";
            this.cbRepeaterInstalled.Text = "Repeater Installed";
            this.cbRepeaterInstalled.UseVisualStyleBackColor = true;
            this.cbRepeaterInstalled.CheckedChanged += new System.EventHandler(this.cbRepeaterInstalled_CheckedChanged);
            // 
            // cbBothPortsUsed
            // 
            this.cbBothPortsUsed.AutoSize = true;
            this.cbBothPortsUsed.Location = new System.Drawing.Point(9, 68);
            this.cbBothPortsUsed.Margin = new System.Windows.Forms.Padding(0);
            this.cbBothPortsUsed.Name = "cbBothPortsUsed";
            this.cbBothPortsUsed.Size = new System.Drawing.Size(152, 24);
            this.cbBothPortsUsed.TabIndex = 2;
            this.cbBothPortsUsed.Tag = "";
            this.cbBothPortsUsed.Text = "Both Ports Used";
            this.cbBothPortsUsed.UseVisualStyleBackColor = true;
            // 
            // gbSLCProtocol
            // 
            this.gbSLCProtocol.Controls.Add(this.cboSLCProtocol);
            this.gbSLCProtocol.Location = new System.Drawing.Point(4, 326);
            this.gbSLCProtocol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSLCProtocol.Name = "gbSLCProtocol";
            this.gbSLCProtocol.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSLCProtocol.Size = new System.Drawing.Size(364, 74);
            this.gbSLCProtocol.TabIndex = 6;
            this.gbSLCProtocol.TabStop = false;
            this.gbSLCProtocol.Text = "SLC Protocol";
            this.gbSLCProtocol.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbSLCProtocol_HelpRequested);
            // 
            // cboSLCProtocol
            // 
            this.cboSLCProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSLCProtocol.FormattingEnabled = true;
            this.cboSLCProtocol.Location = new System.Drawing.Point(9, 29);
            this.cboSLCProtocol.Margin = new System.Windows.Forms.Padding(0);
            this.cboSLCProtocol.Name = "cboSLCProtocol";
            this.cboSLCProtocol.Size = new System.Drawing.Size(343, 28);
            this.cboSLCProtocol.TabIndex = 1;
            this.cboSLCProtocol.SelectionChangeCommitted += new System.EventHandler(this.cboSLCProtocol_SelectionChangeCommitted);
            // 
            // epUserCode
            // 
            this.epUserCode.ContainerControl = this;
            // 
            // spnWFlowDelay
            // 
            this.spnWFlowDelay.Location = new System.Drawing.Point(928, 32);
            this.spnWFlowDelay.Margin = new System.Windows.Forms.Padding(0);
            this.spnWFlowDelay.Name = "spnWFlowDelay";
            this.spnWFlowDelay.Size = new System.Drawing.Size(75, 26);
            this.spnWFlowDelay.TabIndex = 11;
            this.spnWFlowDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnWFlowDelay_HelpRequested);
            // 
            // lblWaterFlowDelaySec
            // 
            this.lblWaterFlowDelaySec.AutoEllipsis = true;
            this.lblWaterFlowDelaySec.AutoSize = true;
            this.lblWaterFlowDelaySec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWaterFlowDelaySec.Location = new System.Drawing.Point(670, 37);
            this.lblWaterFlowDelaySec.Margin = new System.Windows.Forms.Padding(0);
            this.lblWaterFlowDelaySec.Name = "lblWaterFlowDelaySec";
            this.lblWaterFlowDelaySec.Size = new System.Drawing.Size(210, 20);
            this.lblWaterFlowDelaySec.TabIndex = 10;
            this.lblWaterFlowDelaySec.Text = "Water Flow Delay (Seconds)";
            this.lblWaterFlowDelaySec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnLowACDelay
            // 
            this.spnLowACDelay.Location = new System.Drawing.Point(928, 71);
            this.spnLowACDelay.Margin = new System.Windows.Forms.Padding(0);
            this.spnLowACDelay.Name = "spnLowACDelay";
            this.spnLowACDelay.Size = new System.Drawing.Size(75, 26);
            this.spnLowACDelay.TabIndex = 12;
            this.spnLowACDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnLowACDelay_HelpRequested);
            // 
            // lblLowACReportDelay
            // 
            this.lblLowACReportDelay.AutoEllipsis = true;
            this.lblLowACReportDelay.AutoSize = true;
            this.lblLowACReportDelay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLowACReportDelay.Location = new System.Drawing.Point(670, 75);
            this.lblLowACReportDelay.Margin = new System.Windows.Forms.Padding(0);
            this.lblLowACReportDelay.Name = "lblLowACReportDelay";
            this.lblLowACReportDelay.Size = new System.Drawing.Size(218, 20);
            this.lblLowACReportDelay.TabIndex = 11;
            this.lblLowACReportDelay.Tag = "1";
            this.lblLowACReportDelay.Text = "Low AC Report Delay (Hours)";
            this.lblLowACReportDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnAlarmVerifTime
            // 
            this.spnAlarmVerifTime.Location = new System.Drawing.Point(928, 109);
            this.spnAlarmVerifTime.Margin = new System.Windows.Forms.Padding(0);
            this.spnAlarmVerifTime.Name = "spnAlarmVerifTime";
            this.spnAlarmVerifTime.Size = new System.Drawing.Size(75, 26);
            this.spnAlarmVerifTime.TabIndex = 13;
            this.spnAlarmVerifTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnAlarmVerifTime_HelpRequested);
            // 
            // lblAlarmVerficationSec
            // 
            this.lblAlarmVerficationSec.AutoEllipsis = true;
            this.lblAlarmVerficationSec.AutoSize = true;
            this.lblAlarmVerficationSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAlarmVerficationSec.Location = new System.Drawing.Point(670, 114);
            this.lblAlarmVerficationSec.Margin = new System.Windows.Forms.Padding(0);
            this.lblAlarmVerficationSec.Name = "lblAlarmVerficationSec";
            this.lblAlarmVerficationSec.Size = new System.Drawing.Size(248, 20);
            this.lblAlarmVerficationSec.TabIndex = 10;
            this.lblAlarmVerficationSec.Text = "Alarm Verification Time (Seconds)";
            this.lblAlarmVerficationSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAutoDisplay
            // 
            this.cbAutoDisplay.AutoSize = true;
            this.cbAutoDisplay.Location = new System.Drawing.Point(675, 274);
            this.cbAutoDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.cbAutoDisplay.Name = "cbAutoDisplay";
            this.cbAutoDisplay.Size = new System.Drawing.Size(169, 24);
            this.cbAutoDisplay.TabIndex = 1;
            this.cbAutoDisplay.Text = "Auto Display Event";
            this.cbAutoDisplay.UseVisualStyleBackColor = true;
            this.cbAutoDisplay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbAutoDisplay_HelpRequested);
            // 
            // dtpAutoTestTime
            // 
            this.dtpAutoTestTime.CustomFormat = "hh:mm tt";
            this.dtpAutoTestTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAutoTestTime.Location = new System.Drawing.Point(927, 148);
            this.dtpAutoTestTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtpAutoTestTime.Name = "dtpAutoTestTime";
            this.dtpAutoTestTime.ShowUpDown = true;
            this.dtpAutoTestTime.Size = new System.Drawing.Size(120, 26);
            this.dtpAutoTestTime.TabIndex = 1;
            this.dtpAutoTestTime.ValueChanged += new System.EventHandler(this.AutoTestScheduleDetailsChanged_ValueChanged);
            this.dtpAutoTestTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dtpAutoTestTime_HelpRequested);
            // 
            // cbDisableFireDrill
            // 
            this.cbDisableFireDrill.AutoSize = true;
            this.cbDisableFireDrill.Location = new System.Drawing.Point(675, 312);
            this.cbDisableFireDrill.Margin = new System.Windows.Forms.Padding(0);
            this.cbDisableFireDrill.Name = "cbDisableFireDrill";
            this.cbDisableFireDrill.Size = new System.Drawing.Size(179, 24);
            this.cbDisableFireDrill.TabIndex = 12;
            this.cbDisableFireDrill.Text = "Disable Fire Drill Key";
            this.cbDisableFireDrill.UseVisualStyleBackColor = true;
            this.cbDisableFireDrill.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbDisableFireDrill_HelpRequested);
            // 
            // gbClockSource
            // 
            this.gbClockSource.Controls.Add(this.rdbInternalClock);
            this.gbClockSource.Controls.Add(this.rdb50Hz);
            this.gbClockSource.Controls.Add(this.rdb60Hz);
            this.gbClockSource.Location = new System.Drawing.Point(382, 8);
            this.gbClockSource.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbClockSource.Name = "gbClockSource";
            this.gbClockSource.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbClockSource.Size = new System.Drawing.Size(274, 135);
            this.gbClockSource.TabIndex = 14;
            this.gbClockSource.TabStop = false;
            this.gbClockSource.Text = "Clock Source (Power Line Freq)";
            this.gbClockSource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbClockSource_HelpRequested);
            // 
            // rdbInternalClock
            // 
            this.rdbInternalClock.AutoSize = true;
            this.rdbInternalClock.Location = new System.Drawing.Point(14, 100);
            this.rdbInternalClock.Margin = new System.Windows.Forms.Padding(0);
            this.rdbInternalClock.Name = "rdbInternalClock";
            this.rdbInternalClock.Size = new System.Drawing.Size(131, 24);
            this.rdbInternalClock.TabIndex = 2;
            this.rdbInternalClock.TabStop = true;
            this.rdbInternalClock.Text = "Internal Clock";
            this.rdbInternalClock.UseVisualStyleBackColor = true;
            this.rdbInternalClock.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // rdb50Hz
            // 
            this.rdb50Hz.AutoSize = true;
            this.rdb50Hz.Location = new System.Drawing.Point(14, 65);
            this.rdb50Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rdb50Hz.Name = "rdb50Hz";
            this.rdb50Hz.Size = new System.Drawing.Size(76, 24);
            this.rdb50Hz.TabIndex = 1;
            this.rdb50Hz.TabStop = true;
            this.rdb50Hz.Text = "50 Hz";
            this.rdb50Hz.UseVisualStyleBackColor = true;
            this.rdb50Hz.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // rdb60Hz
            // 
            this.rdb60Hz.AutoSize = true;
            this.rdb60Hz.Location = new System.Drawing.Point(14, 29);
            this.rdb60Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rdb60Hz.Name = "rdb60Hz";
            this.rdb60Hz.Size = new System.Drawing.Size(76, 24);
            this.rdb60Hz.TabIndex = 0;
            this.rdb60Hz.TabStop = true;
            this.rdb60Hz.Text = "60 Hz";
            this.rdb60Hz.UseVisualStyleBackColor = true;
            this.rdb60Hz.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // gbSmokeSensitivity
            // 
            this.gbSmokeSensitivity.Controls.Add(this.btnSensitivityHolidays);
            this.gbSmokeSensitivity.Controls.Add(this.btnSensitivityDays);
            this.gbSmokeSensitivity.Controls.Add(this.dtpNightStart);
            this.gbSmokeSensitivity.Controls.Add(this.dtpDayStart);
            this.gbSmokeSensitivity.Controls.Add(this.lblNightStart);
            this.gbSmokeSensitivity.Controls.Add(this.lblDayStart);
            this.gbSmokeSensitivity.Controls.Add(this.cbEnableSensitivity);
            this.gbSmokeSensitivity.Location = new System.Drawing.Point(382, 145);
            this.gbSmokeSensitivity.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSmokeSensitivity.Name = "gbSmokeSensitivity";
            this.gbSmokeSensitivity.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gbSmokeSensitivity.Size = new System.Drawing.Size(274, 260);
            this.gbSmokeSensitivity.TabIndex = 15;
            this.gbSmokeSensitivity.TabStop = false;
            this.gbSmokeSensitivity.Text = "Smoke Detector Sensitivity";
            this.gbSmokeSensitivity.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbSmokeSensitivity_HelpRequested);
            // 
            // btnSensitivityHolidays
            // 
            this.btnSensitivityHolidays.Location = new System.Drawing.Point(14, 211);
            this.btnSensitivityHolidays.Margin = new System.Windows.Forms.Padding(0);
            this.btnSensitivityHolidays.Name = "btnSensitivityHolidays";
            this.btnSensitivityHolidays.Size = new System.Drawing.Size(232, 35);
            this.btnSensitivityHolidays.TabIndex = 5;
            this.btnSensitivityHolidays.Text = "Sensitivity Holidays...";
            this.btnSensitivityHolidays.UseVisualStyleBackColor = true;
            this.btnSensitivityHolidays.Click += new System.EventHandler(this.btnSensitivityHolidays_Click);
            // 
            // btnSensitivityDays
            // 
            this.btnSensitivityDays.Location = new System.Drawing.Point(14, 166);
            this.btnSensitivityDays.Margin = new System.Windows.Forms.Padding(0);
            this.btnSensitivityDays.Name = "btnSensitivityDays";
            this.btnSensitivityDays.Size = new System.Drawing.Size(232, 35);
            this.btnSensitivityDays.TabIndex = 4;
            this.btnSensitivityDays.Text = "Sensitivity Days...";
            this.btnSensitivityDays.UseVisualStyleBackColor = true;
            this.btnSensitivityDays.Click += new System.EventHandler(this.btnSensitivityDays_Click);
            // 
            // dtpNightStart
            // 
            this.dtpNightStart.CustomFormat = "hh:mm tt";
            this.dtpNightStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNightStart.Location = new System.Drawing.Point(116, 123);
            this.dtpNightStart.Margin = new System.Windows.Forms.Padding(0);
            this.dtpNightStart.Name = "dtpNightStart";
            this.dtpNightStart.ShowUpDown = true;
            this.dtpNightStart.Size = new System.Drawing.Size(128, 26);
            this.dtpNightStart.TabIndex = 3;
            this.dtpNightStart.ValueChanged += new System.EventHandler(this.SensitivityScheduleDetailsChanged_ValueChanged);
            // 
            // dtpDayStart
            // 
            this.dtpDayStart.CustomFormat = "hh:mm tt";
            this.dtpDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDayStart.Location = new System.Drawing.Point(116, 71);
            this.dtpDayStart.Margin = new System.Windows.Forms.Padding(0);
            this.dtpDayStart.Name = "dtpDayStart";
            this.dtpDayStart.ShowUpDown = true;
            this.dtpDayStart.Size = new System.Drawing.Size(128, 26);
            this.dtpDayStart.TabIndex = 2;
            this.dtpDayStart.ValueChanged += new System.EventHandler(this.SensitivityScheduleDetailsChanged_ValueChanged);
            // 
            // lblNightStart
            // 
            this.lblNightStart.AutoEllipsis = true;
            this.lblNightStart.AutoSize = true;
            this.lblNightStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNightStart.Location = new System.Drawing.Point(9, 129);
            this.lblNightStart.Margin = new System.Windows.Forms.Padding(0);
            this.lblNightStart.Name = "lblNightStart";
            this.lblNightStart.Size = new System.Drawing.Size(85, 20);
            this.lblNightStart.TabIndex = 18;
            this.lblNightStart.Text = "Night Start";
            this.lblNightStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDayStart
            // 
            this.lblDayStart.AutoEllipsis = true;
            this.lblDayStart.AutoSize = true;
            this.lblDayStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDayStart.Location = new System.Drawing.Point(9, 77);
            this.lblDayStart.Margin = new System.Windows.Forms.Padding(0);
            this.lblDayStart.Name = "lblDayStart";
            this.lblDayStart.Size = new System.Drawing.Size(76, 20);
            this.lblDayStart.TabIndex = 17;
            this.lblDayStart.Text = "Day Start";
            this.lblDayStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEnableSensitivity
            // 
            this.cbEnableSensitivity.AutoSize = true;
            this.cbEnableSensitivity.Location = new System.Drawing.Point(14, 32);
            this.cbEnableSensitivity.Margin = new System.Windows.Forms.Padding(0);
            this.cbEnableSensitivity.Name = "cbEnableSensitivity";
            this.cbEnableSensitivity.Size = new System.Drawing.Size(224, 24);
            this.cbEnableSensitivity.TabIndex = 1;
            this.cbEnableSensitivity.Text = "Enable day/night sensitivity";
            this.cbEnableSensitivity.UseVisualStyleBackColor = true;
            // 
            // btnAltAuxZones
            // 
            this.btnAltAuxZones.Location = new System.Drawing.Point(675, 391);
            this.btnAltAuxZones.Margin = new System.Windows.Forms.Padding(0);
            this.btnAltAuxZones.Name = "btnAltAuxZones";
            this.btnAltAuxZones.Size = new System.Drawing.Size(333, 35);
            this.btnAltAuxZones.TabIndex = 13;
            this.btnAltAuxZones.Text = "Alternate Zone Aux Names...";
            this.btnAltAuxZones.UseVisualStyleBackColor = true;
            this.btnAltAuxZones.Click += new System.EventHandler(this.btnAltAuxZones_Click);
            this.btnAltAuxZones.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnAltAuxZones_HelpRequested);
            // 
            // lblAutoTestTime
            // 
            this.lblAutoTestTime.AutoEllipsis = true;
            this.lblAutoTestTime.AutoSize = true;
            this.lblAutoTestTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAutoTestTime.Location = new System.Drawing.Point(670, 152);
            this.lblAutoTestTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblAutoTestTime.Name = "lblAutoTestTime";
            this.lblAutoTestTime.Size = new System.Drawing.Size(166, 20);
            this.lblAutoTestTime.TabIndex = 17;
            this.lblAutoTestTime.Text = "Auto-test Report Time";
            this.lblAutoTestTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxVoice
            // 
            this.groupBoxVoice.Controls.Add(this.buttonHelp);
            this.groupBoxVoice.Controls.Add(this.comboBoxMicSelFlag);
            this.groupBoxVoice.Controls.Add(this.checkBoxDualChannel);
            this.groupBoxVoice.Location = new System.Drawing.Point(4, 409);
            this.groupBoxVoice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxVoice.Name = "groupBoxVoice";
            this.groupBoxVoice.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBoxVoice.Size = new System.Drawing.Size(652, 66);
            this.groupBoxVoice.TabIndex = 18;
            this.groupBoxVoice.TabStop = false;
            this.groupBoxVoice.Text = "Voice";
            this.groupBoxVoice.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.groupBoxVoice_HelpRequested);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(482, 22);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(112, 35);
            this.buttonHelp.TabIndex = 19;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // comboBoxMicSelFlag
            // 
            this.comboBoxMicSelFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMicSelFlag.FormattingEnabled = true;
            this.comboBoxMicSelFlag.Items.AddRange(new object[] {
            "Microphone Pre-empts Alert Channel",
            "Microphone Overtakes Needed Channels"});
            this.comboBoxMicSelFlag.Location = new System.Drawing.Point(153, 25);
            this.comboBoxMicSelFlag.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxMicSelFlag.Name = "comboBoxMicSelFlag";
            this.comboBoxMicSelFlag.Size = new System.Drawing.Size(318, 28);
            this.comboBoxMicSelFlag.TabIndex = 19;
            // 
            // checkBoxDualChannel
            // 
            this.checkBoxDualChannel.AutoSize = true;
            this.checkBoxDualChannel.Location = new System.Drawing.Point(9, 28);
            this.checkBoxDualChannel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBoxDualChannel.Name = "checkBoxDualChannel";
            this.checkBoxDualChannel.Size = new System.Drawing.Size(131, 24);
            this.checkBoxDualChannel.TabIndex = 0;
            this.checkBoxDualChannel.Text = "Dual Channel";
            this.checkBoxDualChannel.UseVisualStyleBackColor = true;
            this.checkBoxDualChannel.CheckedChanged += new System.EventHandler(this.checkBoxDualChannel_CheckedChanged);
            // 
            // cboAutoTestReportTime
            // 
            this.cboAutoTestReportTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoTestReportTime.FormattingEnabled = true;
            this.cboAutoTestReportTime.Location = new System.Drawing.Point(675, 225);
            this.cboAutoTestReportTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboAutoTestReportTime.Name = "cboAutoTestReportTime";
            this.cboAutoTestReportTime.Size = new System.Drawing.Size(372, 28);
            this.cboAutoTestReportTime.TabIndex = 19;
            this.cboAutoTestReportTime.SelectionChangeCommitted += new System.EventHandler(this.cboAutoTestReportTime_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(670, 188);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 20);
            this.label1.TabIndex = 20;
            this.label1.Text = "System Auto-Unsilence Time";
            // 
            // comboBoxSystemAutoUnsilenceTime
            // 
            this.comboBoxSystemAutoUnsilenceTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSystemAutoUnsilenceTime.FormattingEnabled = true;
            this.comboBoxSystemAutoUnsilenceTime.Items.AddRange(new object[] {
            "4 Hour",
            "24 Hour"});
            this.comboBoxSystemAutoUnsilenceTime.Location = new System.Drawing.Point(927, 183);
            this.comboBoxSystemAutoUnsilenceTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBoxSystemAutoUnsilenceTime.Name = "comboBoxSystemAutoUnsilenceTime";
            this.comboBoxSystemAutoUnsilenceTime.Size = new System.Drawing.Size(120, 28);
            this.comboBoxSystemAutoUnsilenceTime.TabIndex = 21;
            this.comboBoxSystemAutoUnsilenceTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxSystemAutoUnsilenceTime_SelectedIndexChanged);
            // 
            // pnlGeneralParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.comboBoxSystemAutoUnsilenceTime);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboAutoTestReportTime);
            this.Controls.Add(this.groupBoxVoice);
            this.Controls.Add(this.cbSyncStrobesActive);
            this.Controls.Add(this.lblAutoTestTime);
            this.Controls.Add(this.dtpAutoTestTime);
            this.Controls.Add(this.cbAutoDisplay);
            this.Controls.Add(this.spnAlarmVerifTime);
            this.Controls.Add(this.spnLowACDelay);
            this.Controls.Add(this.lblAlarmVerficationSec);
            this.Controls.Add(this.spnWFlowDelay);
            this.Controls.Add(this.lblLowACReportDelay);
            this.Controls.Add(this.lblWaterFlowDelaySec);
            this.Controls.Add(this.btnAltAuxZones);
            this.Controls.Add(this.gbSmokeSensitivity);
            this.Controls.Add(this.gbClockSource);
            this.Controls.Add(this.cbDisableFireDrill);
            this.Controls.Add(this.gbSLCProtocol);
            this.Controls.Add(this.gbRepeater);
            this.Controls.Add(this.gbCustomBanner);
            this.Controls.Add(this.gbDisplayClock);
            this.Controls.Add(this.gbDaylight);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "pnlGeneralParams";
            this.Size = new System.Drawing.Size(1192, 482);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlGeneralParams_HelpRequested);
            this.gbDaylight.ResumeLayout(false);
            this.gbDaylight.PerformLayout();
            this.gbDisplayClock.ResumeLayout(false);
            this.gbDisplayClock.PerformLayout();
            this.gbCustomBanner.ResumeLayout(false);
            this.gbCustomBanner.PerformLayout();
            this.gbRepeater.ResumeLayout(false);
            this.gbRepeater.PerformLayout();
            this.gbSLCProtocol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.epUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnWFlowDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnLowACDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnAlarmVerifTime)).EndInit();
            this.gbClockSource.ResumeLayout(false);
            this.gbClockSource.PerformLayout();
            this.gbSmokeSensitivity.ResumeLayout(false);
            this.gbSmokeSensitivity.PerformLayout();
            this.groupBoxVoice.ResumeLayout(false);
            this.groupBoxVoice.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
