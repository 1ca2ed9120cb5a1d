/*
 * Edits one panel's general system settings and zone list inside the DsConfig held in
 * dsConfiguration, with byteSelPanelID choosing the panel. Simple settings reach the SystemData
 * table through two-way data bindings. The Save methods copy radio buttons and time pickers either
 * into cached rows or into rows found by SKId in another DsConfig. Zone editing fills context
 * menus and grid cell types from objdsConfigDefaults and shows the panel's Zone rows through a
 * sorted, filtered BindingSource. It adds or removes zones through DsConfig methods and sets
 * bNWStrutChanged. ReInitializeGeneralParamsTab must clear the bindings before
 * BindSystemDataControls runs again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using Shared = SyreLix.Shared;

using BrasaNo;

using SyreLix.Utility;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SyreLix.Shared;


namespace SyreLix.Ui.v2.Forms
{
	/// <summary>
	/// Summary description for frm6820.
	/// </summary>
    public partial class frm6820 : System.Windows.Forms.Form
	{
        #region Events

        /// <summary>
        /// Opens the sensitivity-days dialog on the current panel and dataset. Only an OK result
        /// makes the form take back the dialog's dsConfiguration as its own dataset, so a cancelled
        /// dialog leaves the form's data reference as it was.
        /// </summary>
        private void btnSensitivityDays_Click(object sender, System.EventArgs e)
        {
            try
            {
                _frmSenDays = new frmSensitivityDays(byteSelPanelID, dsConfiguration);
                if (_frmSenDays.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's dataset replaces this form's reference before the dialog is
                    // disposed, so later code works on whatever object the dialog returned.
                    this.dsConfiguration = _frmSenDays.dsConfiguration;
                    _frmSenDays.Dispose();
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Follows the same OK-only pattern as the sensitivity-days handler, with the holiday
        /// dialog.
        /// </summary>
        private void btnSensitivityHolidays_Click(object sender, System.EventArgs e)
        {
            try
            {
                _frmSenHolidays = new frmSensitivityHolidays(byteSelPanelID, dsConfiguration);
                if (_frmSenHolidays.ShowDialog() == DialogResult.OK)
                {
                    this.dsConfiguration = _frmSenHolidays.dsConfiguration;
                    _frmSenHolidays.Dispose();
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Follows the same OK-only pattern with the alternate zone and auxiliary names dialog, and
        /// also does one more step after OK.
        /// </summary>
        private void btnAltZoneAuxNames_Click(object sender, System.EventArgs e)
        {
            try
            {
                _frmAltZnAuxNames = new frmAltZoneAuxNames(byteSelPanelID, dsConfiguration);
                if (_frmAltZnAuxNames.ShowDialog() == DialogResult.OK)
                {
                    this.dsConfiguration = _frmAltZnAuxNames.dsConfiguration;
                    _frmAltZnAuxNames.Dispose();

                    // Clears objSharedProp.bDefaultsInitialized after accepted name edits, so any
                    // code that checks the flag sees the defaults as not initialized.
                    objSharedProp.bDefaultsInitialized = false;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The both-ports box is editable only while a repeater is installed. Unchecking the
        /// repeater forces both-ports off, and because cbBothPortsUsed is bound with
        /// OnPropertyChanged, that false reaches NetworkRepeaterClassA at once. Checking the
        /// repeater again re-enables the box but leaves it unchecked.
        /// </summary>
        private void cbRepeaterInstalled_CheckedChanged(object sender, System.EventArgs e)
        {
            this.cbBothPortsUsed.Enabled = cbRepeaterInstalled.Checked;

            if (!cbRepeaterInstalled.Checked)
            {
                this.cbBothPortsUsed.Checked = cbRepeaterInstalled.Checked;
            }
        }

        /// <summary>
        /// The three Validating handlers ignore the Boolean result. What matters is that a failing
        /// validator sets e.Cancel, which keeps focus in the text box until the value passes.
        /// </summary>
        private void tbWaterFlowDelaySec_Validating(object sender, CancelEventArgs e)
        {
            ValidateWaterFlowDelaySec(sender, e);
            
        }

        private void tbLowACDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateLowACDelay(sender, e);
            
        }

        private void tbAlarmVerficationSec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateAlarmVerficationSec(sender, e);
            
        }

        /// <summary>
        /// Empty text fails with a plain prompt. Otherwise the text is parsed as an unsigned 16-bit
        /// number and compared against eMaxWtrFlwDly. On success, epUserCode.Clear removes every
        /// error the provider shows, not only this box's.
        /// </summary>
        private Boolean ValidateWaterFlowDelaySec(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (tbWaterFlowDelaySec.Text.Length == 0)
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(tbWaterFlowDelaySec, "Please enter an integer");
                    return false;
                }
                else if (UInt16.Parse(this.tbWaterFlowDelaySec.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxWtrFlwDly))
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(tbWaterFlowDelaySec, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMinWtrFlwDly) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxWtrFlwDly));
                    return false;
                }
                else
                {
                    this.epUserCode.Clear();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same empty-text and upper-limit rule as the water-flow check, with eMaxLowAcDly
        /// as the limit.
        /// </summary>
        private Boolean ValidateLowACDelay(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (tbLowACDelay.Text.Length == 0)
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(tbLowACDelay, "Please enter an integer");
                    return false;
                }
                else if (UInt16.Parse(this.tbLowACDelay.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxLowAcDly))
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(tbLowACDelay, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMinLowAcDly) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxLowAcDly));
                    return false;
                }
                else
                {
                    this.epUserCode.Clear();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Enforces both bounds. A value below eMinDliAlVerTi or above eMaxDliAlVerTi fails with
        /// the same range message. The text is parsed once for each comparison.
        /// </summary>
        private Boolean ValidateAlarmVerficationSec(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (tbAlarmVerficationSec.Text.Length == 0)
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(this.tbAlarmVerficationSec, "Please enter an integer");
                    return false;
                }
                else if (UInt16.Parse(this.tbAlarmVerficationSec.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMinDliAlVerTi))
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(this.tbAlarmVerficationSec, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMinDliAlVerTi) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxDliAlVerTi));
                    return false;
                }
                else if (UInt16.Parse(this.tbAlarmVerficationSec.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxDliAlVerTi))
                {
                    e.Cancel = true;
                    this.epUserCode.SetError(this.tbAlarmVerficationSec, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMinDliAlVerTi) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxDliAlVerTi));
                    return false;
                }
                else
                {
                    this.epUserCode.Clear();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion Events

        #region Private Methods

        /// <summary>
        /// Binds checkboxes and text boxes two-way to SystemData columns. The "Table.Column" path
        /// on the dataset makes each control follow the current SystemData row through the form's
        /// BindingContext. OnPropertyChanged pushes each edit into the row as it happens rather
        /// than on validation. Adding a second binding to an already bound property throws, and the
        /// catch would then skip every binding after it.
        /// </summary>
        private void BindSystemDataControls()
        {
            try
            {
                // The true argument turns on formatting, so values are converted between the
                // column type and the control property.
                this.cbAutoDST.DataBindings.Add("Checked", dsConfiguration, "SystemData.autoDST", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cbSyncStrobesActive.DataBindings.Add("Checked", dsConfiguration, "SystemData.useStrobeOnly", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cbAutoDisplay.DataBindings.Add("Checked", dsConfiguration, "SystemData.displayOldest", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbLowACDelay.DataBindings.Add("Text", dsConfiguration, "SystemData.lowACReportTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbWaterFlowDelaySec.DataBindings.Add("Text", dsConfiguration, "SystemData.waterFlowDelay", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbAlarmVerficationSec.DataBindings.Add("Text", this.dsConfiguration, "SystemData.alarmVerificationTime", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbCustomBanner.DataBindings.Add("Text", dsConfiguration, "SystemData.customBanner", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cbEnableSensitivity.DataBindings.Add("Checked", dsConfiguration, "SystemData.useNightSensitivity", true, DataSourceUpdateMode.OnPropertyChanged);

                this.cbRepeaterInstalled.DataBindings.Add("Checked", dsConfiguration, "SystemData.NetworkRepeaterInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cbBothPortsUsed.DataBindings.Add("Checked", dsConfiguration, "SystemData.NetworkRepeaterClassA", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cbDisableFireDrill.DataBindings.Add("Checked", dsConfiguration, "SystemData.disableFireDrillKey", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Returns the general-parameters controls to a blank state without touching the dataset.
        /// The order of the steps inside is what keeps the stored values intact.
        /// </summary>
        private void ReInitializeGeneralParamsTab()
        {
           try
            {
                // Unbinding must come first. While the OnPropertyChanged bindings are active,
                // setting Checked to false or clearing text would write those blanks into the
                // SystemData row.
                this.cbAutoDST.DataBindings.Clear();
                this.cbSyncStrobesActive.DataBindings.Clear();
                this.cbAutoDisplay.DataBindings.Clear();
                this.tbLowACDelay.DataBindings.Clear();
                this.tbWaterFlowDelaySec.DataBindings.Clear();
                this.tbAlarmVerficationSec.DataBindings.Clear();
                this.tbCustomBanner.DataBindings.Clear();
                this.cbEnableSensitivity.DataBindings.Clear();
                this.cbRepeaterInstalled.DataBindings.Clear();
                this.cbBothPortsUsed.DataBindings.Clear();
                this.cbDisableFireDrill.DataBindings.Clear();

                // These resets happen after unbinding, so the values stay in the controls only.
                // The radio buttons are never bound, so they are only reset here.
                this.cbAutoDST.Checked = false;
                this.cbSyncStrobesActive.Checked = false;
                this.cbAutoDisplay.Checked = false;
                this.tbLowACDelay.Clear();
                this.tbWaterFlowDelaySec.Clear();
                this.tbCustomBanner.Clear();
                this.cbEnableSensitivity.Checked = false;
                this.rdbAMPM.Checked = false;
                this.rdb50Hz.Checked = false;
                this.rdb60Hz.Checked = false;
                this.rdbInternalClock.Checked = false;

                this.cbRepeaterInstalled.Checked = false;
                this.cbBothPortsUsed.Checked = false;
                this.cbDisableFireDrill.Checked = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
           
        }

        /// <summary>
        /// Writes the unbound values into the cached first SystemData row, drSysData[0].
        /// clockSource comes from whichever of the three clock radio buttons is checked; with none
        /// checked, the stored value is kept.
        /// </summary>
        private void SaveSystemDataDetails()
        {
            try
            {
                if (this.rdb50Hz.Checked)
                {
                    drSysData[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.csSync50);
                }
                else if (this.rdb60Hz.Checked)
                {
                    drSysData[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.csSync60);
                }
                else if (this.rdbInternalClock.Checked)
                {
                    drSysData[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.csXtal);
                }
                // The alarm-verification text is stored as typed here. The DsConfig overload
                // instead maps an empty box to 0.
                drSysData[0]["alarmVerificationTime"] = tbAlarmVerficationSec.Text;
                drSysData[0]["24HourDisplay"] = rdbMilitary.Checked;
                // AcceptChanges marks the table's rows as unchanged, so these edits no longer
                // appear as pending in row state or in GetChanges.
                this.dsConfiguration.Tables["SystemData"].AcceptChanges();


            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Applies the same values to another DsConfig. The flashHeader row for this panel and the
        /// general-data type gives an SKId, which then selects the matching SystemData row. If
        /// either lookup finds nothing, the method returns without changes. drSKId and iSKId are
        /// form fields reused as scratch by several methods.
        /// </summary>
        private void SaveSystemDataDetails(ref DsConfig dsReportData)
        {
            // Uses the DataTable.Select expression language. The panel ID is compared as a quoted
            // string and the data type as a number, e.g. panel 3 gives "[fhdrPid] = '3' AND ...".
            String strCondition = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = " + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.fdGeneralData);
            drSKId = dsReportData.Tables["flashHeader"].Select(strCondition);
            // Only the first matching header is used; with SKId 17 the second filter becomes
            // "[SKId] = 17".
            if (drSKId.Length > 0)
            {
                iSKId = Convert.ToInt32(drSKId[0]["SKId"]);
                strCondition = "[SKId] = " + iSKId;
                drSKId = dsReportData.Tables["SystemData"].Select(strCondition);
                if (drSKId.Length > 0)
                {
                    try
                    {
                        if (this.rdb50Hz.Checked)
                        {
                            drSKId[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.csSync50);
                        }
                        else if (this.rdb60Hz.Checked)
                        {
                            drSKId[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.csSync60);
                        }
                        else if (this.rdbInternalClock.Checked)
                        {
                            drSKId[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.csXtal);
                        }
                        // An empty box becomes 0, so the column gets a number rather than an empty
                        // string.
                        if (this.tbAlarmVerficationSec.Text.Length == 0)
                        {
                            drSKId[0]["alarmVerificationTime"] = 0;
                        }
                        else
                        {
                            drSKId[0]["alarmVerificationTime"] = this.tbAlarmVerficationSec.Text;
                        }

                        drSKId[0]["24HourDisplay"] = rdbMilitary.Checked;


                        dsReportData.Tables["SystemData"].AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                }
            }

        }

        /// <summary>
        /// Copies the auto-test time picker into the cached auto-test TimeSchedule row,
        /// drAutoTime[0], and commits the table's changes.
        /// </summary>
        private void SaveAutoTestTime()
        {
            try
            {
                drAutoTime[0]["startTime"] = dtpAutoTestTime.Value;
                this.dsConfiguration.Tables["TimeSchedule"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Collects the SKIds of every time-schedule flashHeader row for this panel. Among
        /// TimeSchedule rows with one of those SKIds, it takes those with index 0 and the auto-test
        /// schedule number, and writes the picker value to the first.
        /// </summary>
        private void SaveAutoTestTime(ref DsConfig dsReportData)
        {
            String str1 = null;
            try
            {
                str1 = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = '" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.fdTimeSchedule) + "'";
                drSKId = dsReportData.Tables["flashHeader"].Select(str1);
                if (drSKId.Length > 0)
                {
                    // Builds an IN list from all the SKIds. iRowCount always equals i + 1, so a
                    // comma follows every entry except the last; SKIds 12 and 15 give "[SKId] IN (
                    // '12','15' )".
                    str1 = "[SKId] IN ( ";
                    Int32 iRowCount = 0;
                    for (Int32 i = 0; i < drSKId.Length; i++)
                    {
                        iRowCount++;
                        str1 += "'" + Convert.ToInt32(drSKId[i]["SKId"]) + "'";

                        if (iRowCount != drSKId.Length)
                        {
                            str1 += ",";
                        }
                    }
                    str1 += " )";
                    str1 += " AND [index] = 0 AND [number] = " + Convert.ToByte(BrasaNo.DsConfig.eTimeSchedule.tsAutoTest);

                    drSKId = dsReportData.Tables["TimeSchedule"].Select(str1);
                    // Only the first selected row is updated, even when several rows match.
                    drSKId[0]["startTime"] = dtpAutoTestTime.Value;

                    dsReportData.Tables["TimeSchedule"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Day start goes to startTime and night start to endTime of the cached sensitivity-day
        /// schedule row, so the day period ends where the night period begins.
        /// </summary>
        private void SaveStartTime()
        {
            try
            {
                drSensitivityDays[0]["startTime"] = dtpDayStart.Value;
                drSensitivityDays[0]["endTime"] = dtpNightStart.Value;
                this.dsConfiguration.Tables["TimeSchedule"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Uses the same two-step SKId lookup as SaveAutoTestTime(ref), but picks the
        /// sensitivity-day schedule row and writes both its start and end times.
        /// </summary>
        private void SaveStartTime(ref DsConfig dsReportData)
        {

            try
            {
                String str1 = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = '" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.fdTimeSchedule) + "'";
                drSKId = dsReportData.Tables["flashHeader"].Select(str1);
                if (drSKId.Length > 0)
                {
                    str1 = "[SKId] IN ( ";
                    Int32 iRowCount = 0;
                    for (Int32 i = 0; i < drSKId.Length; i++)
                    {
                        iRowCount++;
                        str1 += "'" + Convert.ToInt32(drSKId[i]["SKId"]) + "'";

                        if (iRowCount != drSKId.Length)
                        {
                            str1 += ",";
                        }
                    }
                    str1 += " )";
                    str1 += "AND [index] = 0 AND [number] = " + Convert.ToByte(BrasaNo.DsConfig.eTimeSchedule.tsSensitivityDay);

                    // As in the auto-test version, the first row the filter returns receives both
                    // times.
                    drSKId = dsReportData.Tables["TimeSchedule"].Select(str1);
                    drSKId[0]["startTime"] = this.dtpDayStart.Value;
                    drSKId[0]["endTime"] = this.dtpNightStart.Value;
                    dsReportData.Tables["TimeSchedule"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// flashScan in the first SystemData row records the panel's SLC protocol: true pairs with
        /// combo value 1 and false with value 0. A choice that matches flashScan does nothing; a
        /// choice that differs asks for confirmation first.
        /// </summary>
        private void cboSLCProtocol_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Choosing 0 while flashScan is true on a panel numbered above 8 is refused. For
                // example, panel 10 with flashScan true and a selection of 0 only gets the
                // warning, the combo goes back to 1 and no data changes.
                if (Convert.ToByte(cboSLCProtocol.SelectedValue) == 0 && Convert.ToBoolean(drSysData[0]["flashScan"]) && byteSelPanelID > 8)
                {
                    MessageBox.Show("Panels programmed with the Hochiki protocol can only be assigened to numbers 1 through 8.", "Hochiki Protocol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboSLCProtocol.SelectedValue = 1;
                }
                else if ((Convert.ToByte(cboSLCProtocol.SelectedValue) == 1 && !Convert.ToBoolean(drSysData[0]["flashScan"])) || (Convert.ToByte(cboSLCProtocol.SelectedValue) == 0 && Convert.ToBoolean(drSysData[0]["flashScan"])))
                {
                    // Yes updates flashScan, calls SwitchSLCProtocol for the panel, sets
                    // eDeviceProtocol and moves the dataset's panel counter by one. No restores
                    // the combo to match flashScan.
                    DialogResult result = MessageBox.Show("Switching SLC protocol will cause all points to be set to unused.  Do you want to continue?", "Change Protocol", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result == DialogResult.Yes)
                    {
                        if (Convert.ToByte(cboSLCProtocol.SelectedValue) == 1)
                        {
                            drSysData[0]["flashScan"] = true;
                            this.dsConfiguration.SwitchSLCProtocol(byteSelPanelID);
                            this.eDeviceProtocol = clsSharedProp.eDeviceProtocol.C3000;
                            // Moving to value 1 takes this panel off the protocol-0 panel count.
                            this.dsConfiguration.HochikiPanels--;
                        }
                        else
                        {
                            drSysData[0]["flashScan"] = false;
                            this.dsConfiguration.SwitchSLCProtocol(byteSelPanelID);
                            this.eDeviceProtocol = clsSharedProp.eDeviceProtocol.Hochiki;
                            this.dsConfiguration.HochikiPanels++;
                            // Moving to value 0 adds one to the count. Going above 8 only warns
                            // and the switch still stands; a count of 8 becomes 9 and the warning
                            // is shown.
                            if (this.dsConfiguration.HochikiPanels > 8)
                            {
                                MessageBox.Show("You have exceeded 8 panels programmed with the Hochiki protocol. This is not allowed and will cause a trouble condition.", "Hochiki Protocol", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // Restores the combo from the stored flag, so the display matches
                        // flashScan after a declined switch.
                        if (Convert.ToBoolean(drSysData[0]["flashScan"]))
                        {
                            cboSLCProtocol.SelectedValue = 1;
                        }
                        else if (!Convert.ToBoolean(drSysData[0]["flashScan"]))
                        {
                            cboSLCProtocol.SelectedValue = 0;
                        }
                    }
                        
                }

               
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Zone Definitions

        #region Properties

        //! Zone ID of clicked row.
        public Int32 iZoneID
        {
            get
            {
                // AddZones stores the dialog's starting zone number here, and DeleteZones
                // overwrites it with each zone it handles.
                return this._iZoneID;
            }
            set
            {
                this._iZoneID = value;
            }
        }

        //! Number of zones to be added in Group.
        public Int32 iNoOfZone
        {
            get
            {
                // AddZones sets this from the dialog's count just before passing it to
                // DsConfig.AddZone.
                return this._iNoOfZone;
            }
            set
            {
                this._iNoOfZone = value;
            }
        }

        #endregion Properties
    
        /// <summary>
        /// Fills four context menus from objdsConfigDefaults: detection characteristics,
        /// sensitivity, station cadence and yes/no for local zone. Each fill method returns display
        /// texts in ListItems and data values in ListItemData at the same indices. Each menu item
        /// shows the text, keeps the data value in Tag and is named "cmi" plus the text. Items are
        /// added without clearing the menus, so a second call duplicates them.
        /// </summary>
        private void Fill_Zone_ContextMenu()
        {
            // New lists before every fill keep one menu's entries from leaking into the next.
            ListItemData = new List<string>();
            ListItems = new List<string>();
            Int32 iCount = 0;

            // Each menu has its own try, so a failure while filling one menu still lets the others
            // fill.
            try //! Detection Characteristics
            {
                objdsConfigDefaults.Fill_Detection_Characteristics(ref ListItemData, ref ListItems);

                for (iCount = 0; iCount < ListItems.Count; iCount++)
                {
                    String strName = "cmi" + ListItems[iCount];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = strName;
                    tsItem.Text = ListItems[iCount];
                    // If ListItemData is shorter than ListItems, this index throws. The catch logs
                    // it, and the items already added stay in the menu.
                    tsItem.Tag = ListItemData[iCount];
                    cmDectChar.Items.Add(tsItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            ListItemData = new List<string>();
            ListItems = new List<string>();

            try //! Sensitivity
            {
                objdsConfigDefaults.Fill_Sensitivity(ref ListItemData, ref ListItems);
                for (iCount = 0; iCount < ListItems.Count; iCount++)
                {
                    String strName = "cmi" + ListItems[iCount];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = strName;
                    tsItem.Tag = ListItemData[iCount];
                    tsItem.Text = ListItems[iCount];

                    cmSensitivity.Items.Add(tsItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            ListItemData = new List<string>();
            ListItems = new List<string>();

            try //! Station Cadence
            {
                objdsConfigDefaults.Fill_Station_Cadence(ref ListItemData, ref ListItems);
                for (iCount = 0; iCount < ListItems.Count; iCount++)
                {
                    String strName = "cmi" + ListItems[iCount];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = strName;
                    tsItem.Tag = ListItemData[iCount];
                    tsItem.Text = ListItems[iCount];
                    
                    cmStationCadence.Items.Add(tsItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            ListItemData = new List<string>();
            ListItems = new List<string>();

            try //! Local Zone
            {
                objdsConfigDefaults.Fill_Yes_No(ref ListItemData, ref ListItems);

                for (iCount = 0; iCount < ListItems.Count; iCount++)
                {
                    String strName = "cmi" + ListItems[iCount];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = strName;
                    tsItem.Text = ListItems[iCount];
                    tsItem.Tag = ListItemData[iCount];
                    cmLocalZone.Items.Add(tsItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Maps each named sheet column to its Zone table field. The coded columns get custom cell
        /// types built on objdsConfigDefaults, the same source as the context menus.
        /// HeatSensitivity is mapped without a custom cell type.
        /// </summary>
        private void BindZoneSheet()
        {

            try
            {
                fpZoneList_Sheet.Columns["ZoneID"].DataField = "number";
                fpZoneList_Sheet.Columns["ZoneName"].DataField = "name";
                fpZoneList_Sheet.Columns["DetectionType"].DataField = "detectType";
                fpZoneList_Sheet.Columns["DetectionType"].CellType = new DetectionTypeCellType(objdsConfigDefaults);
                fpZoneList_Sheet.Columns["DaySensitivity"].DataField = "daySensitivity";
                fpZoneList_Sheet.Columns["DaySensitivity"].CellType = new SensitivityCellType(objdsConfigDefaults);
                fpZoneList_Sheet.Columns["NightSensitivity"].DataField = "nightSensitivity";
                fpZoneList_Sheet.Columns["NightSensitivity"].CellType = new SensitivityCellType(objdsConfigDefaults);
                fpZoneList_Sheet.Columns["HeatSensitivity"].DataField = "heatSensitivity";
                fpZoneList_Sheet.Columns["StationCadence"].DataField = "stationCadence";
                fpZoneList_Sheet.Columns["StationCadence"].CellType = new StationCadenceCellType(objdsConfigDefaults);
                fpZoneList_Sheet.Columns["LocalZone"].DataField = "local";
                fpZoneList_Sheet.Columns["LocalZone"].CellType = new YesNoCellType(objdsConfigDefaults);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Looks up the panel's Zone SKId; -1 means there is none, and the sheet is reset instead.
        /// Otherwise a BindingSource over the whole Zone table filters to that SKId and sorts by
        /// zone number. The sheet then shows only this panel's zones in ascending order without
        /// copying rows.
        /// </summary>
        private void PopulateZoneSpread()
        {
            String condZone = null;
            try
            {
                iSKId = dsConfiguration.FindZoneSKID(byteSelPanelID);
                if (iSKId != -1)
                {
                    condZone = "[SKId] = " + iSKId;

                    DataTable dtZones = dsConfiguration.Tables["Zone"];
                    BindingSource bsZones = new BindingSource();
                    bsZones.DataSource = dtZones;
                    bsZones.Sort = "number ASC";
                    bsZones.Filter = condZone;
                    
                    this.fpZoneList_Sheet.DataSource = bsZones;
                    // The saved zone's row is searched for only after the data source is set,
                    // because the search reads the sheet's rows.
                    vSetLastSelectedZone();

                    // The active cell moves to the restored row on the ZoneID column. The row is 0
                    // when no stored zone matches.
                    fpZoneList_Sheet.SetActiveCell(iCurrZoneRow, fpZoneList_Sheet.Columns["ZoneID"].Index);

                }
                else
                {
                    ReInitializeZonesSpread();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reads the zone number saved for this panel in HTZoneSelections and scans the ZoneID
        /// column for the first row holding it. If none matches, iCurrZoneRow stays 0. A null entry
        /// converts to 0, so without a saved choice row 0 is used unless a zone numbered 0 exists.
        /// The local iZoneID hides the property of the same name.
        /// </summary>
        private void vSetLastSelectedZone()
        {
            // This conversion is outside the try, so a non-numeric entry throws to the caller.
            Int16 iZoneID = Convert.ToInt16(HTZoneSelections[byteSelPanelID]);


            try
            {
                iCurrZoneRow = 0;
                for (Int32 iRowInd = 0; iRowInd < fpZoneList_Sheet.Rows.Count; iRowInd++)
                {
                    Int32 iVal = Convert.ToInt32(fpZoneList_Sheet.Cells[iRowInd, fpZoneList_Sheet.Columns["ZoneID"].Index].Value);

                    if (iVal == iZoneID)
                    {
                        iCurrZoneRow = iRowInd;
                        break;
                    }
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Asks for a starting zone number, prefilled by GetNextZoneID, and a count.
        /// DsConfig.AddZone creates the rows and returns how many it added, and a matching
        /// OpgMapCause row is then loaded for each new zone. The new zones are taken to be the rows
        /// appended after iOldCount. For example, 20 existing rows give iOldCount 19, and adding 3
        /// zones makes the loop read rows 20 to 22.
        /// </summary>
        private void AddZones()
        {
            Int32 iNoOfRows = 0;
            _frmAddNewZone = new frmAddNewZoneRGroup("Zone", false);
            // Counted before the dialog opens, giving the index of the last Zone row before any
            // rows are added.
            Int32 iOldCount = dsConfiguration.Tables["Zone"].Rows.Count - 1;
            _frmAddNewZone.iZRGID = GetNextZoneID();
            if (_frmAddNewZone.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    iZoneID = _frmAddNewZone.iZRGID;
                    iNoOfZone = _frmAddNewZone.iNoOfZoneRGroup;
                    _frmAddNewZone.Dispose();

                    iNoOfRows = dsConfiguration.AddZone(byteSelPanelID, iZoneID, iNoOfZone);
                    if (iNoOfRows > 0)
                    {
                        ResizeZoneSpreadByCurrentWidth();
                        if (iNoOfRows == 1)
                        {
                            MessageBox.Show(iNoOfRows.ToString() + " zone added.", "Add Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        }
                        else
                        {
                            MessageBox.Show(iNoOfRows.ToString() + " zones added.", "Add Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        Int32 iNewCount = iOldCount + iNoOfRows;
                        //Write the data
                        String strFltr = "[fhdrPid] = " + byteSelPanelID + " AND [fhdrDataType] = " +
                            Convert.ToUInt16(DsConfig.flashDataType.fdZone);
                        // The zone-type flashHeader row for this panel supplies the SKId for the
                        // new OpgMapCause rows; -1 is used when no such row exists.
                        DataRow[] drZoneFlashHdr = this.dsConfiguration.Tables["flashHeader"].Select(strFltr);
                        Int32 iFlashHdrSKID = -1;
                        if (drZoneFlashHdr.Length > 0)
                        {
                            iFlashHdrSKID = Convert.ToInt32(drZoneFlashHdr[0]["SKId"]);
                        }

                        for (Int32 iRowInd = iOldCount + 1; iRowInd <= iNewCount; iRowInd++)
                        {
                            // Each array has one slot per OpgMapCause column, and only the first
                            // four are set: header SKId, null, panel ID and zone number.
                            // LoadDataRow with OverwriteChanges updates a row with a matching
                            // primary key or adds a new one, and leaves it Unchanged.
                            Object[] arrDRzone = new Object[this.dsConfiguration.Tables["OpgMapCause"].Columns.Count];
                            arrDRzone[0] = iFlashHdrSKID;
                            arrDRzone[1] = null;
                            arrDRzone[2] = byteSelPanelID; //panel ID   
                            arrDRzone[3] = this.dsConfiguration.Tables["Zone"].Rows[iRowInd]["number"];
                            this.dsConfiguration.Tables["OpgMapCause"].LoadDataRow(arrDRzone, LoadOption.OverwriteChanges);
                        }
                        // bNWStrutChanged is raised only on this path, where at least one zone was
                        // added.
                        bNWStrutChanged = true;                        
                    
                    }
                    else
                    {
                        // Reached whenever AddZone reports zero or fewer rows.
                        MessageBox.Show("Unable to add zone(s) as specified.", "Add Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// After confirmation, walks ListSelRow from its last entry to its first. An entry equal to
        /// the one right after it is skipped, so a row listed twice in a row is handled once. For
        /// example, [2, 5, 5] handles row 5, skips the second 5, then handles row 2.
        /// </summary>
        private void DeleteZones()
        {

            DialogResult result = MessageBox.Show("Are you sure you want to delete the selected zone(s)?", "Delete Zone", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                Int32 iDelRow = 0;

                for (Int32 iRow = ListSelRow.Count; iRow > 0; iRow--)
                {
                    iDelRow = ListSelRow[iRow - 1];
                    if (iRow < ListSelRow.Count && ListSelRow[iRow] == iDelRow)
                        continue;
                    
                    // Each row has its own try, so one failing zone does not stop the others.
                    try
                    {
                        // The zone number is read from the sheet cell at the listed row index, so
                        // rows are identified by their position in the sheet at the time of
                        // reading.
                        iZoneID = Convert.ToInt32(fpZoneList_Sheet.Cells[iDelRow, fpZoneList_Sheet.Columns["ZoneID"].Index].Value);

                        // A zone that a point still refers to is refused. A negative result from
                        // DeleteZone counts as failure, and any other result raises
                        // bNWStrutChanged.
                        if (!dsConfiguration.ZoneIsReferencedByPoint(byteSelPanelID, iZoneID))
                        {
                            if (dsConfiguration.DeleteZone(byteSelPanelID, iZoneID) < 0)
                            {
                                MessageBox.Show("Zone " + iZoneID.ToString() + " cannot be deleted.", "Delete Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                bNWStrutChanged = true;

                            }
                        }
                        else
                        {
                            MessageBox.Show("Zone " + iZoneID.ToString() + " is in use and cannot be deleted.", "Delete Zone", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                // Afterwards, the zone in the sheet's active row is saved as this panel's
                // selection. The point grid is then refiltered and the zone sheet resized.
                HTZoneSelections[byteSelPanelID] = fpZoneList_Sheet.Cells[fpZoneList_Sheet.ActiveRow.Index, fpZoneList_Sheet.Columns["ZoneID"].Index].Value;
                FilterZonePointSpread();  

                ResizeZoneSpreadByCurrentWidth();
            }
        }
        #endregion


    }
}
