/*
 * Edits one panel's general settings held in a shared configuration DataSet owned by the parent
 * control; it keeps no settings of its own. vSetConfigObject stores the defaults object and the
 * parent, binds most controls to SystemData columns and fills the two combos. vPopulateValues then
 * finds the panel's rows through flashHeader (panel ID and data type give an SKId, and the SKId
 * picks the row) and points the bindings at them. It also sets the unbound radios, pickers and
 * combos by hand while their change handlers are detached. After that, bound controls write
 * straight into the row, while clock source, 24-hour display, the auto-test schedule and the
 * day/night times are written by the vSave* methods their handlers call; the ref overloads copy
 * some of the same values into another DsConfig. Buttons open dialogs over the same DataSet, and
 * F1 opens help topics.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;
using SyreLix.Ui.v5.UserControls;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.UI
{
    /// <summary>
    /// Every read and write goes to ucParent_p.dsConfiguration_f, or to a DsConfig passed by ref,
    /// with rows chosen by byteSelPanelID_p. Until vSetConfigObject and vPopulateValues have run,
    /// the cached row arrays are null or hold a null entry, so the save methods throw inside their
    /// try blocks and only log.
    /// </summary>
    public class pnlGeneralParams : UserControl
    {
        /// <summary>
        /// Becomes true when vSetConfigObject reaches its end; vBindControls and vInitializeValues
        /// catch their own exceptions, so it does not show that both of them succeeded.
        /// </summary>
        public bool bIsInitialized_f;
        /// <summary>
        /// Defaults object from vSetConfigObject or vInitObject; it fills the SLC protocol and
        /// auto-test combos and is handed to the DST rules dialog.
        /// </summary>
        private dsConfigDefaults objDefaults_p;
        /// <summary>
        /// Panel ID set by vPopulateValues; every flashHeader filter here matches [fhdrPid] against
        /// it, and it stays at the byte default 0 until that call.
        /// </summary>
        private byte byteSelPanelID_p;
        /// <summary>
        /// Auto-test TimeSchedule rows of the panel; ResetAutoTestReportTimeTable replaces the
        /// contents with the rows it then removes, so afterwards it holds rows no longer in the
        /// table.
        /// </summary>
        private DataRow[] adrAutoTime_p;
        /// <summary>
        /// The panel's SystemData row found by vPopulateValues; element 0 is written by
        /// vSaveSystemDataDetails, the SLC protocol handler and the dual-channel handler. It is an
        /// empty array when no matching row exists.
        /// </summary>
        private DataRow[] adrSysData_p;
        /// <summary>
        /// The index-0 SENSITIVITY_DAY_TIME row of the panel, read into and written from the day
        /// and night pickers.
        /// </summary>
        private DataRow[] adrSensitivityDays_p;

        /// <summary>
        /// Owner whose dsConfiguration_f is the shared DataSet; handlers here also set its
        /// eDeviceProtocol_f and clear objSharedProp_f.bDefaultsInitialized.
        /// </summary>
        private uc6820 ucParent_p;

        /// <summary>
        /// Localised texts replace the designer texts, and spinner limits are set once
        /// InitializeComponent has created the spinners; no data is bound until vSetConfigObject.
        /// </summary>
        public pnlGeneralParams()
        {
            InitializeComponent();
            vSetUITextValues();
            vSetBoundaries();
        }



        #region Public Methods

        /// <summary>
        /// Writes clock source, alarm verification time and the 24-hour flag into the cached
        /// SystemData row; the radios' CheckedChanged handler calls it on every toggle once
        /// handlers are attached.
        /// </summary>
        public void vSaveSystemDataDetails()
        {
            try
            {
                #region " Clock Source "

                // If none of the three clock radios is checked, clockSource keeps its old value;
                // the enum is stored as its int value.
                if (rdb50Hz.Checked == true)
                    adrSysData_p[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.NOMINAL_50HZ_SOURCE);
                else if (rdb60Hz.Checked == true)
                    adrSysData_p[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.NOMINAL_60HZ_SOURCE);
                else if (rdbInternalClock.Checked == true)
                    adrSysData_p[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.INTERNAL_CLOCK);

                #endregion


                // Copied from the spinner's Text although vBindControls also binds this column, so
                // the row gets the value exactly as the spinner shows it now.
                adrSysData_p[0]["alarmVerificationTime"] = spnAlarmVerifTime.Text;
                // Military checked stores true; AM/PM checked stores false.
                adrSysData_p[0]["24HourDisplay"] = rdbMilitary.Checked;


                // AcceptChanges marks the row Unchanged, so code that looks for modified rows will
                // not see this edit as pending.
                ucParent_p.dsConfiguration_f.Tables["SystemData"].AcceptChanges();

            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Same clock-source and 24-hour writes aimed at another DsConfig; it looks up the panel's
        /// SystemData row there instead of using the cached one, and does not copy the alarm
        /// verification time.
        /// </summary>
        public void vSaveSystemDataDetails(ref BrasaNo.DsConfig _dsReportData)
        {
            // Example: panel 3 gives "[fhdrPid] = '3' AND [fhdrDataType] = " followed by the
            // system-data type number; the matching header's SKId then keys the SystemData row.
            string sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_SYSTEM_DATA) + "";

            // These lookups sit outside the try, so an exception from them reaches the caller
            // instead of the log.
            DataRow[] adrFlashHdr = _dsReportData.Tables["flashHeader"].Select(sFilter);

            // With no matching header or SystemData row, nothing is written and nothing is logged.
            if (adrFlashHdr.Length > 0)
            {
                int iSKId = Convert.ToInt32(adrFlashHdr[0]["SKId"]);
                sFilter = "[SKId] = " + iSKId;
                adrFlashHdr = _dsReportData.Tables["SystemData"].Select(sFilter);

                if (adrFlashHdr.Length > 0)
                {
                    #region " Clock Source "
                    try
                    {
                        if (rdb50Hz.Checked == true)
                            adrFlashHdr[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.NOMINAL_50HZ_SOURCE);
                        else if (rdb60Hz.Checked == true)
                            adrFlashHdr[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.NOMINAL_60HZ_SOURCE);
                        else if (rdbInternalClock.Checked == true)
                            adrFlashHdr[0]["clockSource"] = Convert.ToInt32(DsConfig.eClockSource.INTERNAL_CLOCK);

                        #endregion
                        adrFlashHdr[0]["24HourDisplay"] = rdbMilitary.Checked;

                        _dsReportData.Tables["SystemData"].AcceptChanges();

                    }
                    catch (Exception exc)
                    {
                        clsLogger.LogMessageToFile(exc);
                    }

                }
            }
        }



        /// <summary>
        /// Rebuilds the panel's auto-test schedule from the interval combo and the time picker; the
        /// picker's ValueChanged handler calls it on every change.
        /// </summary>
        public void vSaveAutoTestTime()
        {
            try
            {
                ResetAutoTestReportTimeTable(this.cboAutoTestReportTime.SelectedIndex);
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Updates only startTime of the index-0 AUTOTEST_TIME row in the given DsConfig; unlike
        /// the overload above, it adds or removes no rows to match the chosen interval.
        /// </summary>
        public void vSaveAutoTestTime(ref BrasaNo.DsConfig _dsReportData)
        {
            string sFilter = string.Empty;
            try
            {
                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_TIME_SCHEDULE) + "'";
                DataRow[] adrFlsHdr = _dsReportData.Tables["flashHeader"].Select(sFilter);

                if (adrFlsHdr.Length > 0)
                {
                    int iCount = 0;
                    // Builds an IN list of every time-schedule header SKId for the panel: SKIds 7
                    // and 9 give "[SKId] IN ( '7','9' )", with iCount keeping a comma off the last
                    // entry.
                    sFilter = "[SKId] IN ( ";

                    for (int iIndx = 0; iIndx < adrFlsHdr.Length; iIndx++)
                    {
                        iCount++;
                        sFilter += "'" + Convert.ToInt32(adrFlsHdr[iIndx]["SKId"]) + "'";

                        if (iCount != adrFlsHdr.Length)
                            sFilter += ",";
                    }

                    sFilter += " )";
                    sFilter += " AND [index] = 0 AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);

                    adrFlsHdr = _dsReportData.Tables["TimeSchedule"].Select(sFilter);

                    // If no index-0 auto-test row matches, indexing element 0 throws and the catch
                    // only logs.
                    adrFlsHdr[0]["startTime"] = dtpAutoTestTime.Value;

                    _dsReportData.Tables["TimeSchedule"].AcceptChanges();

                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }


        /// <summary>
        /// Day Start goes to startTime and Night Start to endTime of the cached sensitivity row,
        /// then TimeSchedule changes are accepted.
        /// </summary>
        public void vSaveStartTime()
        {
            try
            {
                adrSensitivityDays_p[0]["startTime"] = dtpDayStart.Value;
                adrSensitivityDays_p[0]["endTime"] = dtpNightStart.Value;

                ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].AcceptChanges();

            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Same write aimed at another DsConfig, finding the index-0 SENSITIVITY_DAY_TIME row there
        /// through the panel's time-schedule headers.
        /// </summary>
        public void vSaveStartTime(ref BrasaNo.DsConfig _dsReportData)
        {
            try
            {
                string sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_TIME_SCHEDULE) + "'";
                DataRow[] adrFlsHdr = _dsReportData.Tables["flashHeader"].Select(sFilter);

                if (adrFlsHdr.Length > 0)
                {
                    int iCount = 0;
                    sFilter = "[SKId] IN ( ";

                    for (int iIndx = 0; iIndx < adrFlsHdr.Length; iIndx++)
                    {
                        iCount++;
                        sFilter += "'" + Convert.ToInt32(adrFlsHdr[iIndx]["SKId"]) + "'";

                        if (iCount != adrFlsHdr.Length)
                            sFilter += ",";
                    }

                    sFilter += " )";
                    sFilter += "AND [index] = 0 AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.SENSITIVITY_DAY_TIME);
                    adrFlsHdr = _dsReportData.Tables["TimeSchedule"].Select(sFilter);


                    // With no matching row this throws into the catch and leaves that DataSet
                    // unchanged.
                    adrFlsHdr[0]["startTime"] = dtpDayStart.Value;
                    adrFlsHdr[0]["endTime"] = dtpNightStart.Value;

                    _dsReportData.Tables["TimeSchedule"].AcceptChanges();

                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }

        }

        #endregion

        #region Private Methods and Events

        /// <summary>
        /// Opens the DST rules dialog over the shared DataSet for the current panel; the dialog
        /// makes its own edits, and Dispose is called here only on the OK result.
        /// </summary>
        private void btnRules_Click(object sender, EventArgs e)
        {
            try
            {
                Dialogs.frmDSTRules frmDST = new Dialogs.frmDSTRules(objDefaults_p, ucParent_p.dsConfiguration_f, byteSelPanelID_p);

                if (frmDST.ShowDialog() == DialogResult.OK)
                {
                    frmDST.Dispose();
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Same pattern for the sensitivity days dialog: panel ID and shared DataSet in, Dispose
        /// only on OK.
        /// </summary>
        private void btnSensitivityDays_Click(object sender, EventArgs e)
        {
            try
            {
                 Dialogs.frmSensitivityDays frmSensDays = new Dialogs.frmSensitivityDays(byteSelPanelID_p, ucParent_p.dsConfiguration_f);

                if (frmSensDays.ShowDialog() == DialogResult.OK)
                {
                    frmSensDays.Dispose();
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Same pattern for the sensitivity holidays dialog.
        /// </summary>
        private void btnSensitivityHolidays_Click(object sender, EventArgs e)
        {
            try
            {
                 Dialogs.frmSensitivityHolidays frmSensHoliday = new Dialogs.frmSensitivityHolidays(byteSelPanelID_p, ucParent_p.dsConfiguration_f);


                if (frmSensHoliday.ShowDialog() == DialogResult.OK)
                {
                    frmSensHoliday.Dispose();
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Both Ports Used can be edited only while Repeater Installed is checked; unchecking the
        /// repeater also unchecks it, and its binding then writes false to NetworkRepeaterClassA.
        /// </summary>
        private void cbRepeaterInstalled_CheckedChanged(object sender, EventArgs e)
        {
            cbBothPortsUsed.Enabled = cbRepeaterInstalled.Checked;
            if (!cbRepeaterInstalled.Checked)
            {
                cbBothPortsUsed.Checked = cbRepeaterInstalled.Checked;
            }
        }

        /// <summary>
        /// Combo value 1 means flash scan on and 0 means off; the prompt appears only when the
        /// committed choice disagrees with the row's flashScan flag. Example: flashScan false and
        /// the user picks 1, so the prompt shows; picking 0 in that state does nothing.
        /// </summary>
        private void cboSLCProtocol_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToByte(cboSLCProtocol.SelectedValue) == 1 && !Convert.ToBoolean(adrSysData_p[0]["flashScan"])) ||
                    (Convert.ToByte(cboSLCProtocol.SelectedValue) == 0 && Convert.ToBoolean(adrSysData_p[0]["flashScan"])))
                {
                    // Prompt and caption text come from clsLang, with Yes and No buttons.
                    DialogResult dlgresult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SWITCHPROTOCOL), clsLang.strGetValue(clsLang.SKSS_CHANGEPROTOCOL), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (dlgresult == DialogResult.Yes)
                    {
                        // On Yes the flag is written before SwitchSLCProtocol runs for the panel,
                        // and the parent's device protocol is set to match.
                        if (Convert.ToByte(cboSLCProtocol.SelectedValue) == 1)
                        {
                            adrSysData_p[0]["flashScan"] = true;
                            ucParent_p.dsConfiguration_f.SwitchSLCProtocol(byteSelPanelID_p);
                            ucParent_p.eDeviceProtocol_f = clsSharedProp.eDeviceProtocol.XPRESS_SCAN;
                        }
                        else
                        {
                            adrSysData_p[0]["flashScan"] = false;
                            ucParent_p.dsConfiguration_f.SwitchSLCProtocol(byteSelPanelID_p);
                            ucParent_p.eDeviceProtocol_f = clsSharedProp.eDeviceProtocol.APOLLO;
                        }
                    }
                    else
                    {
                        // On No the combo is set back from the stored flag, so the display agrees
                        // with flashScan again.
                        if (Convert.ToBoolean(adrSysData_p[0]["flashScan"]))
                        {
                            cboSLCProtocol.SelectedValue = 1;
                        }
                        else if (!Convert.ToBoolean(adrSysData_p[0]["flashScan"]))
                        {
                            cboSLCProtocol.SelectedValue = 0;
                        }
                    }
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Rebuilds the auto-test rows as soon as the user commits a new interval;
        /// SelectionChangeCommitted is not raised when SelectedIndex is set in code, so
        /// vPopulateAutoTestTime does not trigger it.
        /// </summary>
        private void cboAutoTestReportTime_SelectionChangeCommitted(object sender, EventArgs e)
        {

            try
            {
                ResetAutoTestReportTimeTable(cboAutoTestReportTime.SelectedIndex);
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }


        }

        /// <summary>
        /// Removes every AUTOTEST_TIME row under the panel's time-schedule headers and adds new
        /// ones for the chosen interval, all tagged with the first old row's SKId. Index 0, 1, 2 or
        /// 3 adds 6, 4, 2 or 1 rows spaced 4, 6, 12 or 24 hours, the row counts
        /// vPopulateAutoTestTime maps back to the index. Any other index, such as -1, removes the
        /// rows and adds none.
        /// </summary>
        private void ResetAutoTestReportTimeTable(int autoTestselected)
        {
            // Stored in the description column of each new row.
            string scheduleDescription = "auto test schd";
            string sFilter = string.Empty;
            try
            {
                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_TIME_SCHEDULE) + "'";
                DataRow[] adrFlsHdr = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(sFilter);

                if (adrFlsHdr.Length > 0)
                {
                    int iCount = 0;
                    sFilter = "[SKId] IN ( ";

                    for (int iIndx = 0; iIndx < adrFlsHdr.Length; iIndx++)
                    {
                        iCount++;
                        sFilter += "'" + Convert.ToInt32(adrFlsHdr[iIndx]["SKId"]) + "'";

                        if (iCount != adrFlsHdr.Length)
                            sFilter += ",";
                    }

                    sFilter += " )";
                    // No [index] filter here, so all of the panel's auto-test rows are selected
                    // and all are removed below.
                    sFilter += " AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);
                    adrAutoTime_p = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Select(sFilter);
                    // Read before removal; if no auto-test row exists this throws, the catch logs,
                    // and the table stays as it was.
                    int SkIdvalue = Convert.ToInt32(adrAutoTime_p[0]["SKId"]);

                    foreach (DataRow drPanel in adrAutoTime_p)
                    {
                        // Rows.Remove takes the row out of the collection rather than marking it
                        // Deleted; the AcceptChanges after the loop then commits the table.
                        ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Rows.Remove(drPanel);
                    }
                    ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].AcceptChanges();
                    {
                        DataRow dtPanelTimeSchedule;

                        // Every new row starts from the picker's full DateTime, date part
                        // included, and later rows carry any roll-over: start 22:00 at 4-hour
                        // spacing gives 22:00, then 02:00 the next day, 06:00, 10:00, 14:00 and
                        // 18:00.
                        DateTime StartTimeUsingAutoTest = System.Convert.ToDateTime(this.dtpAutoTestTime.Value);
                        int tmpFind;
                        switch (autoTestselected)
                        {
                            case 0:        //run on every 4hrs
                                tmpFind = -1;
                                // tmpFind runs from -1 to 4: six rows with index 0 to 5.
                                for (; (tmpFind) < 5; ++tmpFind)
                                {

                                    dtPanelTimeSchedule = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].NewRow();
                                    dtPanelTimeSchedule["SKId"] = SkIdvalue;
                                    dtPanelTimeSchedule["index"] = (tmpFind + 1);
                                    dtPanelTimeSchedule["number"] = Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);
                                    dtPanelTimeSchedule["description"] = scheduleDescription;
                                    dtPanelTimeSchedule["startTime"] = StartTimeUsingAutoTest;
                                    // Each entry is a one-minute window, e.g. 02:00 to 02:01.
                                    dtPanelTimeSchedule["endTime"] = StartTimeUsingAutoTest.AddMinutes(1);
                                    // All seven day flags are set, so each entry applies every day
                                    // of the week.
                                    dtPanelTimeSchedule["sunday"] = true;
                                    dtPanelTimeSchedule["monday"] = true;
                                    dtPanelTimeSchedule["tuesday"] = true;
                                    dtPanelTimeSchedule["wednesday"] = true;
                                    dtPanelTimeSchedule["thursday"] = true;
                                    dtPanelTimeSchedule["friday"] = true;
                                    dtPanelTimeSchedule["saturday"] = true;
                                    ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Rows.Add(dtPanelTimeSchedule);
                                    StartTimeUsingAutoTest = StartTimeUsingAutoTest.AddHours(4);
                                }
                                break;
                            case 1:       //run on every 6hrs
                                tmpFind = -1;
                                // tmpFind runs from -1 to 2: four rows with index 0 to 3.
                                for (; (tmpFind) < 3; ++tmpFind)
                                {

                                    dtPanelTimeSchedule = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].NewRow();
                                    dtPanelTimeSchedule["SKId"] = SkIdvalue;
                                    dtPanelTimeSchedule["index"] = (tmpFind + 1);
                                    dtPanelTimeSchedule["number"] = Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);
                                    dtPanelTimeSchedule["description"] = scheduleDescription;
                                    dtPanelTimeSchedule["startTime"] = StartTimeUsingAutoTest;
                                    dtPanelTimeSchedule["endTime"] = StartTimeUsingAutoTest.AddMinutes(1);
                                    dtPanelTimeSchedule["sunday"] = true;
                                    dtPanelTimeSchedule["monday"] = true;
                                    dtPanelTimeSchedule["tuesday"] = true;
                                    dtPanelTimeSchedule["wednesday"] = true;
                                    dtPanelTimeSchedule["thursday"] = true;
                                    dtPanelTimeSchedule["friday"] = true;
                                    dtPanelTimeSchedule["saturday"] = true;
                                    ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Rows.Add(dtPanelTimeSchedule);
                                    StartTimeUsingAutoTest = StartTimeUsingAutoTest.AddHours(6);
                                }
                                break;
                            case 2:      //run on every 12hrs
                                tmpFind = -1;
                                // tmpFind takes -1 and 0: two rows with index 0 and 1.
                                for (; (tmpFind) < 1; ++tmpFind)
                                {

                                    dtPanelTimeSchedule = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].NewRow();
                                    dtPanelTimeSchedule["SKId"] = SkIdvalue;

                                    dtPanelTimeSchedule["index"] = (tmpFind + 1);
                                    dtPanelTimeSchedule["number"] = Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);
                                    dtPanelTimeSchedule["description"] = scheduleDescription;
                                    dtPanelTimeSchedule["startTime"] = StartTimeUsingAutoTest;
                                    dtPanelTimeSchedule["endTime"] = StartTimeUsingAutoTest.AddMinutes(1);
                                    dtPanelTimeSchedule["sunday"] = true;
                                    dtPanelTimeSchedule["monday"] = true;
                                    dtPanelTimeSchedule["tuesday"] = true;
                                    dtPanelTimeSchedule["wednesday"] = true;
                                    dtPanelTimeSchedule["thursday"] = true;
                                    dtPanelTimeSchedule["friday"] = true;
                                    dtPanelTimeSchedule["saturday"] = true;
                                    ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Rows.Add(dtPanelTimeSchedule);
                                    StartTimeUsingAutoTest = StartTimeUsingAutoTest.AddHours(12);
                                }
                                break;
                            case 3:        //run on every 24hrs
                                tmpFind = -1;

                                // Only -1 passes the test, giving one row with index 0; no
                                // AddHours is needed since no row follows.
                                for (; (tmpFind) < 0; ++tmpFind)
                                {
                                    dtPanelTimeSchedule = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].NewRow();
                                    dtPanelTimeSchedule["SKId"] = SkIdvalue;

                                    dtPanelTimeSchedule["index"] = (tmpFind + 1);
                                    dtPanelTimeSchedule["number"] = Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);
                                    dtPanelTimeSchedule["description"] = scheduleDescription;
                                    dtPanelTimeSchedule["startTime"] = StartTimeUsingAutoTest;
                                    dtPanelTimeSchedule["endTime"] = StartTimeUsingAutoTest.AddMinutes(1);
                                    dtPanelTimeSchedule["sunday"] = true;
                                    dtPanelTimeSchedule["monday"] = true;
                                    dtPanelTimeSchedule["tuesday"] = true;
                                    dtPanelTimeSchedule["wednesday"] = true;
                                    dtPanelTimeSchedule["thursday"] = true;
                                    dtPanelTimeSchedule["friday"] = true;
                                    dtPanelTimeSchedule["saturday"] = true;
                                    ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Rows.Add(dtPanelTimeSchedule);
                                }
                                break;
                        }

                        // Commits the new rows so they read as Unchanged, like rows loaded from
                        // the data.
                        ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].AcceptChanges();
                    }

                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Lets through only digits and backspace (char 8); any other key is marked handled and
        /// never reaches the box. Pasted text does not pass through KeyPress.
        /// </summary>
        private void tbIntValidation_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)//allow only numeric values
                e.Handled = true;
        }

        /// <summary>
        /// Opens the alternate zone/aux names dialog over the shared DataSet for the current panel;
        /// on OK it disposes it and clears the parent's flag.
        /// </summary>
        private void btnAltAuxZones_Click(object sender, EventArgs e)
        {
            try
            {
                Dialogs.frmAltZoneAuxNames frmAlt = new Dialogs.frmAltZoneAuxNames(byteSelPanelID_p, ucParent_p.dsConfiguration_f);

                if (frmAlt.ShowDialog() == DialogResult.OK)
                {
                    frmAlt.Dispose();
                    //For aux and zone Output list to refresh
                    ucParent_p.objSharedProp_f.bDefaultsInitialized = false;
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        #region " Component Designer generated code "

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox gbDaylight;
        private System.Windows.Forms.CheckBox cbAutoDST;
        private System.Windows.Forms.Button btnRules;
        private System.Windows.Forms.GroupBox gbDisplayClock;
        private System.Windows.Forms.RadioButton rdbAMPM;
        /// <summary>
        /// Checked when 24HourDisplay is true; vPopulateValues always sets rdbAMPM to the opposite.
        /// </summary>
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
        /// <summary>
        /// Shows only hours and minutes, but its full DateTime value, date included, is what gets
        /// stored in startTime.
        /// </summary>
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
        /// <summary>
        /// The three spinners bind Text to waterFlowDelay, lowACReportTime and
        /// alarmVerificationTime; vSetBoundaries sets their limits.
        /// </summary>
        private NumericUpDown spnWFlowDelay;
        private NumericUpDown spnLowACDelay;
        private NumericUpDown spnAlarmVerifTime;
        private Label lblAutoTestTime;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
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
            this.gbDaylight.Location = new System.Drawing.Point(3, 5);
            this.gbDaylight.Name = "gbDaylight";
            this.gbDaylight.Size = new System.Drawing.Size(243, 43);
            this.gbDaylight.TabIndex = 1;
            this.gbDaylight.TabStop = false;
            this.gbDaylight.Text = "Daylight Savings Time";
            this.gbDaylight.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbDaylight_HelpRequested);
            // 
            // btnRules
            // 
            this.btnRules.Location = new System.Drawing.Point(161, 14);
            this.btnRules.Margin = new System.Windows.Forms.Padding(0);
            this.btnRules.Name = "btnRules";
            this.btnRules.Size = new System.Drawing.Size(75, 23);
            this.btnRules.TabIndex = 2;
            this.btnRules.Text = "Rules...";
            this.btnRules.UseVisualStyleBackColor = true;
            this.btnRules.Click += new System.EventHandler(this.btnRules_Click);
            // 
            // cbAutoDST
            // 
            this.cbAutoDST.AutoSize = true;
            this.cbAutoDST.Location = new System.Drawing.Point(6, 18);
            this.cbAutoDST.Margin = new System.Windows.Forms.Padding(0);
            this.cbAutoDST.Name = "cbAutoDST";
            this.cbAutoDST.Size = new System.Drawing.Size(73, 17);
            this.cbAutoDST.TabIndex = 1;
            this.cbAutoDST.Text = "Auto DST";
            this.cbAutoDST.UseVisualStyleBackColor = true;
            // 
            // gbDisplayClock
            // 
            this.gbDisplayClock.Controls.Add(this.rdbMilitary);
            this.gbDisplayClock.Controls.Add(this.rdbAMPM);
            this.gbDisplayClock.Location = new System.Drawing.Point(3, 49);
            this.gbDisplayClock.Name = "gbDisplayClock";
            this.gbDisplayClock.Size = new System.Drawing.Size(243, 43);
            this.gbDisplayClock.TabIndex = 2;
            this.gbDisplayClock.TabStop = false;
            this.gbDisplayClock.Text = "Display Clock";
            this.gbDisplayClock.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbDisplayClock_HelpRequested);
            // 
            // rdbMilitary
            // 
            this.rdbMilitary.AutoSize = true;
            this.rdbMilitary.Location = new System.Drawing.Point(161, 19);
            this.rdbMilitary.Margin = new System.Windows.Forms.Padding(0);
            this.rdbMilitary.Name = "rdbMilitary";
            this.rdbMilitary.Size = new System.Drawing.Size(57, 17);
            this.rdbMilitary.TabIndex = 2;
            this.rdbMilitary.TabStop = true;
            this.rdbMilitary.Text = "Military";
            this.rdbMilitary.UseVisualStyleBackColor = true;
            this.rdbMilitary.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // rdbAMPM
            // 
            this.rdbAMPM.AutoSize = true;
            this.rdbAMPM.Location = new System.Drawing.Point(6, 19);
            this.rdbAMPM.Margin = new System.Windows.Forms.Padding(0);
            this.rdbAMPM.Name = "rdbAMPM";
            this.rdbAMPM.Size = new System.Drawing.Size(62, 17);
            this.rdbAMPM.TabIndex = 1;
            this.rdbAMPM.TabStop = true;
            this.rdbAMPM.Text = "AM/PM";
            this.rdbAMPM.UseVisualStyleBackColor = true;
            this.rdbAMPM.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // gbCustomBanner
            // 
            this.gbCustomBanner.Controls.Add(this.tbCustomBanner);
            this.gbCustomBanner.Location = new System.Drawing.Point(3, 93);
            this.gbCustomBanner.Name = "gbCustomBanner";
            this.gbCustomBanner.Size = new System.Drawing.Size(243, 50);
            this.gbCustomBanner.TabIndex = 3;
            this.gbCustomBanner.TabStop = false;
            this.gbCustomBanner.Text = "Banner";
            this.gbCustomBanner.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbCustomBanner_HelpRequested);
            // 
            // tbCustomBanner
            // 
            this.tbCustomBanner.Location = new System.Drawing.Point(6, 18);
            this.tbCustomBanner.Margin = new System.Windows.Forms.Padding(0);
            this.tbCustomBanner.MaxLength = 40;
            this.tbCustomBanner.Name = "tbCustomBanner";
            this.tbCustomBanner.Size = new System.Drawing.Size(230, 20);
            this.tbCustomBanner.TabIndex = 1;
            this.tbCustomBanner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbSyncStrobesActive
            // 
            this.cbSyncStrobesActive.AutoSize = true;
            this.cbSyncStrobesActive.Location = new System.Drawing.Point(450, 204);
            this.cbSyncStrobesActive.Margin = new System.Windows.Forms.Padding(0);
            this.cbSyncStrobesActive.Name = "cbSyncStrobesActive";
            this.cbSyncStrobesActive.Size = new System.Drawing.Size(236, 17);
            this.cbSyncStrobesActive.TabIndex = 1;
            this.cbSyncStrobesActive.Text = "Sync Strobes Active When Audible Silenced";
            this.cbSyncStrobesActive.UseVisualStyleBackColor = true;
            this.cbSyncStrobesActive.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbSyncStrobesActive_HelpRequested);
            // 
            // gbRepeater
            // 
            this.gbRepeater.Controls.Add(this.cbRepeaterInstalled);
            this.gbRepeater.Controls.Add(this.cbBothPortsUsed);
            this.gbRepeater.Location = new System.Drawing.Point(3, 143);
            this.gbRepeater.Name = "gbRepeater";
            this.gbRepeater.Size = new System.Drawing.Size(243, 69);
            this.gbRepeater.TabIndex = 5;
            this.gbRepeater.TabStop = false;
            this.gbRepeater.Text = "Network Repeater";
            this.gbRepeater.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbRepeater_HelpRequested);
            // 
            // cbRepeaterInstalled
            // 
            this.cbRepeaterInstalled.AutoSize = true;
            this.cbRepeaterInstalled.Location = new System.Drawing.Point(6, 19);
            this.cbRepeaterInstalled.Margin = new System.Windows.Forms.Padding(0);
            this.cbRepeaterInstalled.Name = "cbRepeaterInstalled";
            this.cbRepeaterInstalled.Size = new System.Drawing.Size(112, 17);
            this.cbRepeaterInstalled.TabIndex = 1;
            this.cbRepeaterInstalled.Tag = "";
            this.cbRepeaterInstalled.Text = "Repeater Installed";
            this.cbRepeaterInstalled.UseVisualStyleBackColor = true;
            this.cbRepeaterInstalled.CheckedChanged += new System.EventHandler(this.cbRepeaterInstalled_CheckedChanged);
            // 
            // cbBothPortsUsed
            // 
            this.cbBothPortsUsed.AutoSize = true;
            this.cbBothPortsUsed.Location = new System.Drawing.Point(6, 44);
            this.cbBothPortsUsed.Margin = new System.Windows.Forms.Padding(0);
            this.cbBothPortsUsed.Name = "cbBothPortsUsed";
            this.cbBothPortsUsed.Size = new System.Drawing.Size(103, 17);
            this.cbBothPortsUsed.TabIndex = 2;
            this.cbBothPortsUsed.Tag = "";
            this.cbBothPortsUsed.Text = "Both Ports Used";
            this.cbBothPortsUsed.UseVisualStyleBackColor = true;
            // 
            // gbSLCProtocol
            // 
            this.gbSLCProtocol.Controls.Add(this.cboSLCProtocol);
            this.gbSLCProtocol.Location = new System.Drawing.Point(3, 212);
            this.gbSLCProtocol.Name = "gbSLCProtocol";
            this.gbSLCProtocol.Size = new System.Drawing.Size(243, 48);
            this.gbSLCProtocol.TabIndex = 6;
            this.gbSLCProtocol.TabStop = false;
            this.gbSLCProtocol.Text = "SLC Protocol";
            this.gbSLCProtocol.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbSLCProtocol_HelpRequested);
            // 
            // cboSLCProtocol
            // 
            this.cboSLCProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSLCProtocol.FormattingEnabled = true;
            this.cboSLCProtocol.Location = new System.Drawing.Point(6, 19);
            this.cboSLCProtocol.Margin = new System.Windows.Forms.Padding(0);
            this.cboSLCProtocol.Name = "cboSLCProtocol";
            this.cboSLCProtocol.Size = new System.Drawing.Size(230, 21);
            this.cboSLCProtocol.TabIndex = 1;
            this.cboSLCProtocol.SelectionChangeCommitted += new System.EventHandler(this.cboSLCProtocol_SelectionChangeCommitted);
            // 
            // epUserCode
            // 
            this.epUserCode.ContainerControl = this;
            // 
            // spnWFlowDelay
            // 
            this.spnWFlowDelay.Location = new System.Drawing.Point(619, 21);
            this.spnWFlowDelay.Margin = new System.Windows.Forms.Padding(0);
            this.spnWFlowDelay.Name = "spnWFlowDelay";
            this.spnWFlowDelay.Size = new System.Drawing.Size(50, 20);
            this.spnWFlowDelay.TabIndex = 11;
            this.spnWFlowDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnWFlowDelay_HelpRequested);
            // 
            // lblWaterFlowDelaySec
            // 
            this.lblWaterFlowDelaySec.AutoEllipsis = true;
            this.lblWaterFlowDelaySec.AutoSize = true;
            this.lblWaterFlowDelaySec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblWaterFlowDelaySec.Location = new System.Drawing.Point(447, 24);
            this.lblWaterFlowDelaySec.Margin = new System.Windows.Forms.Padding(0);
            this.lblWaterFlowDelaySec.Name = "lblWaterFlowDelaySec";
            this.lblWaterFlowDelaySec.Size = new System.Drawing.Size(142, 13);
            this.lblWaterFlowDelaySec.TabIndex = 10;
            this.lblWaterFlowDelaySec.Text = "Water Flow Delay (Seconds)";
            this.lblWaterFlowDelaySec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnLowACDelay
            // 
            this.spnLowACDelay.Location = new System.Drawing.Point(619, 46);
            this.spnLowACDelay.Margin = new System.Windows.Forms.Padding(0);
            this.spnLowACDelay.Name = "spnLowACDelay";
            this.spnLowACDelay.Size = new System.Drawing.Size(50, 20);
            this.spnLowACDelay.TabIndex = 12;
            this.spnLowACDelay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnLowACDelay_HelpRequested);
            // 
            // lblLowACReportDelay
            // 
            this.lblLowACReportDelay.AutoEllipsis = true;
            this.lblLowACReportDelay.AutoSize = true;
            this.lblLowACReportDelay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLowACReportDelay.Location = new System.Drawing.Point(447, 49);
            this.lblLowACReportDelay.Margin = new System.Windows.Forms.Padding(0);
            this.lblLowACReportDelay.Name = "lblLowACReportDelay";
            this.lblLowACReportDelay.Size = new System.Drawing.Size(146, 13);
            this.lblLowACReportDelay.TabIndex = 11;
            this.lblLowACReportDelay.Tag = "1";
            this.lblLowACReportDelay.Text = "Low AC Report Delay (Hours)";
            this.lblLowACReportDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // spnAlarmVerifTime
            // 
            this.spnAlarmVerifTime.Location = new System.Drawing.Point(619, 71);
            this.spnAlarmVerifTime.Margin = new System.Windows.Forms.Padding(0);
            this.spnAlarmVerifTime.Name = "spnAlarmVerifTime";
            this.spnAlarmVerifTime.Size = new System.Drawing.Size(50, 20);
            this.spnAlarmVerifTime.TabIndex = 13;
            this.spnAlarmVerifTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnAlarmVerifTime_HelpRequested);
            // 
            // lblAlarmVerficationSec
            // 
            this.lblAlarmVerficationSec.AutoEllipsis = true;
            this.lblAlarmVerficationSec.AutoSize = true;
            this.lblAlarmVerficationSec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAlarmVerficationSec.Location = new System.Drawing.Point(447, 74);
            this.lblAlarmVerficationSec.Margin = new System.Windows.Forms.Padding(0);
            this.lblAlarmVerficationSec.Name = "lblAlarmVerficationSec";
            this.lblAlarmVerficationSec.Size = new System.Drawing.Size(165, 13);
            this.lblAlarmVerficationSec.TabIndex = 10;
            this.lblAlarmVerficationSec.Text = "Alarm Verification Time (Seconds)";
            this.lblAlarmVerficationSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbAutoDisplay
            // 
            this.cbAutoDisplay.AutoSize = true;
            this.cbAutoDisplay.Location = new System.Drawing.Point(450, 154);
            this.cbAutoDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.cbAutoDisplay.Name = "cbAutoDisplay";
            this.cbAutoDisplay.Size = new System.Drawing.Size(116, 17);
            this.cbAutoDisplay.TabIndex = 1;
            this.cbAutoDisplay.Text = "Auto Display Event";
            this.cbAutoDisplay.UseVisualStyleBackColor = true;
            this.cbAutoDisplay.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbAutoDisplay_HelpRequested);
            // 
            // dtpAutoTestTime
            // 
            this.dtpAutoTestTime.CustomFormat = "hh:mm tt";
            this.dtpAutoTestTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAutoTestTime.Location = new System.Drawing.Point(618, 96);
            this.dtpAutoTestTime.Margin = new System.Windows.Forms.Padding(0);
            this.dtpAutoTestTime.Name = "dtpAutoTestTime";
            this.dtpAutoTestTime.ShowUpDown = true;
            this.dtpAutoTestTime.Size = new System.Drawing.Size(81, 20);
            this.dtpAutoTestTime.TabIndex = 1;
            this.dtpAutoTestTime.ValueChanged += new System.EventHandler(this.AutoTestScheduleDetailsChanged_ValueChanged);
            this.dtpAutoTestTime.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dtpAutoTestTime_HelpRequested);
            // 
            // cbDisableFireDrill
            // 
            this.cbDisableFireDrill.AutoSize = true;
            this.cbDisableFireDrill.Location = new System.Drawing.Point(450, 179);
            this.cbDisableFireDrill.Margin = new System.Windows.Forms.Padding(0);
            this.cbDisableFireDrill.Name = "cbDisableFireDrill";
            this.cbDisableFireDrill.Size = new System.Drawing.Size(122, 17);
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
            this.gbClockSource.Location = new System.Drawing.Point(255, 5);
            this.gbClockSource.Name = "gbClockSource";
            this.gbClockSource.Size = new System.Drawing.Size(183, 88);
            this.gbClockSource.TabIndex = 14;
            this.gbClockSource.TabStop = false;
            this.gbClockSource.Text = "Clock Source (Power Line Freq)";
            this.gbClockSource.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbClockSource_HelpRequested);
            // 
            // rdbInternalClock
            // 
            this.rdbInternalClock.AutoSize = true;
            this.rdbInternalClock.Location = new System.Drawing.Point(9, 65);
            this.rdbInternalClock.Margin = new System.Windows.Forms.Padding(0);
            this.rdbInternalClock.Name = "rdbInternalClock";
            this.rdbInternalClock.Size = new System.Drawing.Size(90, 17);
            this.rdbInternalClock.TabIndex = 2;
            this.rdbInternalClock.TabStop = true;
            this.rdbInternalClock.Text = "Internal Clock";
            this.rdbInternalClock.UseVisualStyleBackColor = true;
            this.rdbInternalClock.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // rdb50Hz
            // 
            this.rdb50Hz.AutoSize = true;
            this.rdb50Hz.Location = new System.Drawing.Point(9, 42);
            this.rdb50Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rdb50Hz.Name = "rdb50Hz";
            this.rdb50Hz.Size = new System.Drawing.Size(53, 17);
            this.rdb50Hz.TabIndex = 1;
            this.rdb50Hz.TabStop = true;
            this.rdb50Hz.Text = "50 Hz";
            this.rdb50Hz.UseVisualStyleBackColor = true;
            this.rdb50Hz.CheckedChanged += new System.EventHandler(this.SysteDataDetailsChanged_CheckedChanged);
            // 
            // rdb60Hz
            // 
            this.rdb60Hz.AutoSize = true;
            this.rdb60Hz.Location = new System.Drawing.Point(9, 19);
            this.rdb60Hz.Margin = new System.Windows.Forms.Padding(0);
            this.rdb60Hz.Name = "rdb60Hz";
            this.rdb60Hz.Size = new System.Drawing.Size(53, 17);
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
            this.gbSmokeSensitivity.Location = new System.Drawing.Point(255, 94);
            this.gbSmokeSensitivity.Name = "gbSmokeSensitivity";
            this.gbSmokeSensitivity.Size = new System.Drawing.Size(183, 169);
            this.gbSmokeSensitivity.TabIndex = 15;
            this.gbSmokeSensitivity.TabStop = false;
            this.gbSmokeSensitivity.Text = "Smoke Detector Sensitivity";
            this.gbSmokeSensitivity.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbSmokeSensitivity_HelpRequested);
            // 
            // btnSensitivityHolidays
            // 
            this.btnSensitivityHolidays.Location = new System.Drawing.Point(9, 137);
            this.btnSensitivityHolidays.Margin = new System.Windows.Forms.Padding(0);
            this.btnSensitivityHolidays.Name = "btnSensitivityHolidays";
            this.btnSensitivityHolidays.Size = new System.Drawing.Size(155, 23);
            this.btnSensitivityHolidays.TabIndex = 5;
            this.btnSensitivityHolidays.Text = "Sensitivity Holidays...";
            this.btnSensitivityHolidays.UseVisualStyleBackColor = true;
            this.btnSensitivityHolidays.Click += new System.EventHandler(this.btnSensitivityHolidays_Click);
            // 
            // btnSensitivityDays
            // 
            this.btnSensitivityDays.Location = new System.Drawing.Point(9, 108);
            this.btnSensitivityDays.Margin = new System.Windows.Forms.Padding(0);
            this.btnSensitivityDays.Name = "btnSensitivityDays";
            this.btnSensitivityDays.Size = new System.Drawing.Size(155, 23);
            this.btnSensitivityDays.TabIndex = 4;
            this.btnSensitivityDays.Text = "Sensitivity Days...";
            this.btnSensitivityDays.UseVisualStyleBackColor = true;
            this.btnSensitivityDays.Click += new System.EventHandler(this.btnSensitivityDays_Click);
            // 
            // dtpNightStart
            // 
            this.dtpNightStart.CustomFormat = "hh:mm tt";
            this.dtpNightStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNightStart.Location = new System.Drawing.Point(77, 80);
            this.dtpNightStart.Margin = new System.Windows.Forms.Padding(0);
            this.dtpNightStart.Name = "dtpNightStart";
            this.dtpNightStart.ShowUpDown = true;
            this.dtpNightStart.Size = new System.Drawing.Size(87, 20);
            this.dtpNightStart.TabIndex = 3;
            this.dtpNightStart.ValueChanged += new System.EventHandler(this.SensitivityScheduleDetailsChanged_ValueChanged);
            // 
            // dtpDayStart
            // 
            this.dtpDayStart.CustomFormat = "hh:mm tt";
            this.dtpDayStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDayStart.Location = new System.Drawing.Point(77, 46);
            this.dtpDayStart.Margin = new System.Windows.Forms.Padding(0);
            this.dtpDayStart.Name = "dtpDayStart";
            this.dtpDayStart.ShowUpDown = true;
            this.dtpDayStart.Size = new System.Drawing.Size(87, 20);
            this.dtpDayStart.TabIndex = 2;
            this.dtpDayStart.ValueChanged += new System.EventHandler(this.SensitivityScheduleDetailsChanged_ValueChanged);
            // 
            // lblNightStart
            // 
            this.lblNightStart.AutoEllipsis = true;
            this.lblNightStart.AutoSize = true;
            this.lblNightStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblNightStart.Location = new System.Drawing.Point(6, 84);
            this.lblNightStart.Margin = new System.Windows.Forms.Padding(0);
            this.lblNightStart.Name = "lblNightStart";
            this.lblNightStart.Size = new System.Drawing.Size(57, 13);
            this.lblNightStart.TabIndex = 18;
            this.lblNightStart.Text = "Night Start";
            this.lblNightStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDayStart
            // 
            this.lblDayStart.AutoEllipsis = true;
            this.lblDayStart.AutoSize = true;
            this.lblDayStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDayStart.Location = new System.Drawing.Point(6, 50);
            this.lblDayStart.Margin = new System.Windows.Forms.Padding(0);
            this.lblDayStart.Name = "lblDayStart";
            this.lblDayStart.Size = new System.Drawing.Size(51, 13);
            this.lblDayStart.TabIndex = 17;
            this.lblDayStart.Text = "Day Start";
            this.lblDayStart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEnableSensitivity
            // 
            this.cbEnableSensitivity.AutoSize = true;
            this.cbEnableSensitivity.Location = new System.Drawing.Point(9, 21);
            this.cbEnableSensitivity.Margin = new System.Windows.Forms.Padding(0);
            this.cbEnableSensitivity.Name = "cbEnableSensitivity";
            this.cbEnableSensitivity.Size = new System.Drawing.Size(155, 17);
            this.cbEnableSensitivity.TabIndex = 1;
            this.cbEnableSensitivity.Text = "Enable day/night sensitivity";
            this.cbEnableSensitivity.UseVisualStyleBackColor = true;
            // 
            // btnAltAuxZones
            // 
            this.btnAltAuxZones.Location = new System.Drawing.Point(450, 230);
            this.btnAltAuxZones.Margin = new System.Windows.Forms.Padding(0);
            this.btnAltAuxZones.Name = "btnAltAuxZones";
            this.btnAltAuxZones.Size = new System.Drawing.Size(222, 23);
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
            this.lblAutoTestTime.Location = new System.Drawing.Point(447, 99);
            this.lblAutoTestTime.Margin = new System.Windows.Forms.Padding(0);
            this.lblAutoTestTime.Name = "lblAutoTestTime";
            this.lblAutoTestTime.Size = new System.Drawing.Size(110, 13);
            this.lblAutoTestTime.TabIndex = 17;
            this.lblAutoTestTime.Text = "Auto-test Report Time";
            this.lblAutoTestTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxVoice
            // 
            this.groupBoxVoice.Controls.Add(this.buttonHelp);
            this.groupBoxVoice.Controls.Add(this.comboBoxMicSelFlag);
            this.groupBoxVoice.Controls.Add(this.checkBoxDualChannel);
            this.groupBoxVoice.Location = new System.Drawing.Point(3, 266);
            this.groupBoxVoice.Name = "groupBoxVoice";
            this.groupBoxVoice.Size = new System.Drawing.Size(435, 43);
            this.groupBoxVoice.TabIndex = 18;
            this.groupBoxVoice.TabStop = false;
            this.groupBoxVoice.Text = "Voice";
            this.groupBoxVoice.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.groupBoxVoice_HelpRequested);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(321, 14);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(75, 23);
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
            this.comboBoxMicSelFlag.Location = new System.Drawing.Point(102, 16);
            this.comboBoxMicSelFlag.Name = "comboBoxMicSelFlag";
            this.comboBoxMicSelFlag.Size = new System.Drawing.Size(213, 21);
            this.comboBoxMicSelFlag.TabIndex = 19;
            // 
            // checkBoxDualChannel
            // 
            this.checkBoxDualChannel.AutoSize = true;
            this.checkBoxDualChannel.Location = new System.Drawing.Point(6, 18);
            this.checkBoxDualChannel.Name = "checkBoxDualChannel";
            this.checkBoxDualChannel.Size = new System.Drawing.Size(90, 17);
            this.checkBoxDualChannel.TabIndex = 0;
            this.checkBoxDualChannel.Text = "Dual Channel";
            this.checkBoxDualChannel.UseVisualStyleBackColor = true;
            this.checkBoxDualChannel.CheckedChanged += new System.EventHandler(this.checkBoxDualChannel_CheckedChanged);
            // 
            // cboAutoTestReportTime
            // 
            this.cboAutoTestReportTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAutoTestReportTime.FormattingEnabled = true;
            this.cboAutoTestReportTime.Location = new System.Drawing.Point(450, 122);
            this.cboAutoTestReportTime.Name = "cboAutoTestReportTime";
            this.cboAutoTestReportTime.Size = new System.Drawing.Size(249, 21);
            this.cboAutoTestReportTime.TabIndex = 19;
            this.cboAutoTestReportTime.SelectionChangeCommitted += new System.EventHandler(this.cboAutoTestReportTime_SelectionChangeCommitted);
            // 
            // pnlGeneralParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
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
            this.Name = "pnlGeneralParams";
            this.Size = new System.Drawing.Size(711, 313);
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
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the error provider, before
            // the base class disposes the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region " Public Methods "

        #region " Configuration Mode "


        /// <summary>
        /// Must run before vPopulateValues, which reads ucParent_p. The combos need their items
        /// before vPopulateAutoTestTime sets SelectedIndex, or that setter throws and the catch
        /// only logs.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
        {
            try
            {
                objDefaults_p = _dsDefault;
                ucParent_p = _ucParent;

                vBindControls();
                vInitializeValues();

                bIsInitialized_f = true;
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Stores only the defaults object; ucParent_p stays unset, so the data methods still need
        /// vSetConfigObject.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                objDefaults_p = _objDefaults;
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        #endregion

        #region " Diagnostic Mode "

        /// <summary>
        /// Order matters: bindings are rebuilt, change handlers are detached so values set in code
        /// do not write back, the SystemData row is found and shown, both schedules are read, and
        /// only then are handlers reattached. _iFlash above 1 enables the alternate names button
        /// and the SLC combo.
        /// </summary>
        public void vPopulateValues(byte _bytePanelID, int _iFlash)
        {
            // Runs before the try; when flashScan is set, the SLC combo may be disabled again
            // below.
            vEnableAuxZoneNames(_iFlash);
            byteSelPanelID_p = _bytePanelID;

            string sFilter = string.Empty;

            try
            {
                // Old bindings must go first, because adding a second binding for the same
                // property throws.
                ClearBindings();
                vBindControls();

                UnRegisterHandlers();
                #region " Controls Checked"

                // Dual channel cannot be toggled while GetTotalNonDualChannelByPanel returns more
                // than zero for this panel.
                if (ucParent_p.dsConfiguration_f.GetTotalNonDualChannelByPanel(_bytePanelID) > 0)
                {
                    this.checkBoxDualChannel.Enabled = false;
                }
                else
                {
                    this.checkBoxDualChannel.Enabled = true;
                }

                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_SYSTEM_DATA) + "";

                // Two-step lookup: the flashHeader row for this panel and the system-data type
                // gives an SKId, and that SKId picks the SystemData row; adrSysData_p holds each
                // result in turn.
                adrSysData_p = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(sFilter);

                if (adrSysData_p.Length > 0)
                {
                    int iSKId = Convert.ToInt32(adrSysData_p[0]["SKId"]);

                    sFilter = "[SKId] = " + iSKId;

                    adrSysData_p = ucParent_p.dsConfiguration_f.Tables["SystemData"].Select(sFilter);

                    if (adrSysData_p.Length > 0)
                    {
                        // The row's position in the table becomes the currency manager position,
                        // so each bound control shows this panel's row rather than the first one.
                        int iIndex = ucParent_p.dsConfiguration_f.Tables["SystemData"].Rows.IndexOf(adrSysData_p[0]);
                        int iBindingsCount = cbAutoDST.DataBindings.Count;

                        cbAutoDST.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        cbSyncStrobesActive.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        cbAutoDisplay.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        spnLowACDelay.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        spnWFlowDelay.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        spnAlarmVerifTime.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        tbCustomBanner.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        cbEnableSensitivity.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        // The display-clock radios are not bound, so they are set by hand while
                        // their handler is detached.
                        rdbMilitary.Checked = Convert.ToBoolean(adrSysData_p[0]["24HourDisplay"]);
                        rdbAMPM.Checked = !Convert.ToBoolean(adrSysData_p[0]["24HourDisplay"]);
                        cbRepeaterInstalled.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        cbBothPortsUsed.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        cbDisableFireDrill.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        checkBoxDualChannel.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        comboBoxMicSelFlag.BindingContext[ucParent_p.dsConfiguration_f, "SystemData"].Position = iIndex;
                        // checkBoxDualChannel_CheckedChanged is not among the detached handlers,
                        // so if this changes the box it runs, writes the same flag back and, when
                        // the box ends up checked, adjusts deviceHeader rows.
                        checkBoxDualChannel.Checked = Convert.ToBoolean(adrSysData_p[0]["dualChannelEnabled"]);
                        comboBoxMicSelFlag.Enabled = checkBoxDualChannel.Checked;
                        buttonHelp.Enabled = checkBoxDualChannel.Checked;

                        // Compared as numbers; any value other than the 50 Hz or 60 Hz source
                        // selects Internal Clock.
                        if (Convert.ToInt32(adrSysData_p[0]["clockSource"]) == Convert.ToUInt32(DsConfig.eClockSource.NOMINAL_50HZ_SOURCE))
                        {
                            rdb50Hz.Checked = true;
                        }
                        else if (Convert.ToInt32(adrSysData_p[0]["clockSource"]) == Convert.ToUInt32(DsConfig.eClockSource.NOMINAL_60HZ_SOURCE))
                        {
                            rdb60Hz.Checked = true;
                        }
                        else
                        {
                            rdbInternalClock.Checked = true;
                        }

                        if (Convert.ToBoolean(adrSysData_p[0]["flashScan"]))
                        {
                            // The model comes from the first networkComputer row, or from
                            // clsBrand.PanelModelSignatureString when that column is DBNull; for
                            // every model but the one named below, the SLC combo is locked while
                            // flash scan is on.
                            DataRow dr = ucParent_p.dsConfiguration_f.Tables["networkComputer"].Rows[0];
                            string model;
                            if (dr["modelNumber"] != System.DBNull.Value)
                            {
                                model = Convert.ToString(dr["modelNumber"]);
                            }
                            else
                            {
                                model = clsBrand.PanelModelSignatureString;
                            }
                            if (model != "IFP2K")
                            {
                                this.cboSLCProtocol.Enabled = false;
                            }
                            cboSLCProtocol.SelectedValue = 1;
                            // Only the flash-scan branch sets the parent's device protocol here;
                            // the other branch leaves it as it was.
                            ucParent_p.eDeviceProtocol_f = clsSharedProp.eDeviceProtocol.XPRESS_SCAN;
                        }
                        else if (!Convert.ToBoolean(adrSysData_p[0]["flashScan"]))
                        {
                            cboSLCProtocol.SelectedValue = 0;
                        }

                        // Applies the rule from cbRepeaterInstalled_CheckedChanged to the loaded
                        // row; unchecking writes false to NetworkRepeaterClassA through the
                        // binding.
                        cbBothPortsUsed.Enabled = cbRepeaterInstalled.Checked;

                        if (!cbRepeaterInstalled.Checked)
                        {
                            cbBothPortsUsed.Checked = false;
                        }

                        checkBoxDualChannel.Checked = Convert.ToBoolean(adrSysData_p[0]["dualChannelEnabled"]);
                    }
                }

                // Both schedule readers run before RegisterHandlers, so setting the pickers and
                // the interval combo neither saves nor rebuilds anything.
                vPopulateAutoTestTime();
                vPopulateDayStartAndNight();

                RegisterHandlers();
                #endregion
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }
        #endregion
        #endregion

        #region " Private Methods "
        /// <summary>
        /// Detaches the handlers that write the radios, pickers and interval combo back to the
        /// DataSet; the dual-channel and SLC protocol handlers stay attached.
        /// </summary>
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
        /// <summary>
        /// Each += adds another subscription, so a second call without UnRegisterHandlers in
        /// between would make every listed handler run twice per event.
        /// </summary>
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
            cboAutoTestReportTime.SelectionChangeCommitted += this.cboAutoTestReportTime_SelectionChangeCommitted;
        }

        /// <summary>
        /// Limits come from DsConfig constants converted to decimal; setting Minimum and Maximum
        /// also clamps each spinner's current Value into the new range.
        /// </summary>
        private void vSetBoundaries()
        {
            try
            {
                spnWFlowDelay.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.BOUNDARY_MIN_WATERFLOW_DELAY);
                spnWFlowDelay.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.BOUNDARY_MAX_WATERFLOW_DELAY);

                spnLowACDelay.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.BOUNDARY_MIN_LOW_AC);
                spnLowACDelay.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.BOUNDARY_MAX_LOW_AC);

                spnAlarmVerifTime.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.BOUNDARY_ALARM_VERIFICATION_TIME);
                spnAlarmVerifTime.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.BOUNDARY_MAX_ALARM_VERIFICATION_TIME);
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// The number of AUTOTEST_TIME rows picks the interval: 1, 2, 4 or 6 rows give index 3, 2,
        /// 1 or 0 (24, 12, 6 or 4 hours), and the first row's startTime goes to the time picker.
        /// Any other count leaves the combo as it was.
        /// </summary>
        private void vPopulateAutoTestTime()
        {
            // One slot holding null until the lookup below replaces the array.
            adrAutoTime_p = new DataRow[1];

            string sFilter = string.Empty;

            try
            {
                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_TIME_SCHEDULE) + "'";
                DataRow[] adrFlsHdr = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(sFilter);

                if (adrFlsHdr.Length > 0)
                {
                    int iCount = 0;
                    sFilter = "[SKId] IN ( ";

                    for (int iIndx = 0; iIndx < adrFlsHdr.Length; iIndx++)
                    {
                        iCount++;
                        sFilter += "'" + Convert.ToInt32(adrFlsHdr[iIndx]["SKId"]) + "'";

                        if (iCount != adrFlsHdr.Length)
                            sFilter += ",";
                    }

                    sFilter += " )";
                    sFilter += " AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.AUTOTEST_TIME);
                    adrAutoTime_p = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Select(sFilter);

                    switch (adrAutoTime_p.Length)
                    {
                        case 1:
                            cboAutoTestReportTime.SelectedIndex = 3;
                            break;
                        case 2:
                            cboAutoTestReportTime.SelectedIndex = 2;
                            break;
                        case 4:
                            cboAutoTestReportTime.SelectedIndex = 1;
                            break;
                        case 6:
                            cboAutoTestReportTime.SelectedIndex = 0;
                            break;
                    }

                    // When no rows match, element 0 does not exist, so this throws into the catch
                    // and the picker keeps its value.
                    dtpAutoTestTime.Value = Convert.ToDateTime(adrAutoTime_p[0]["startTime"]);
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Shows startTime of the index-0 SENSITIVITY_DAY_TIME row in Day Start and endTime in
        /// Night Start. When no row is found, later vSaveStartTime calls throw inside their try and
        /// only log.
        /// </summary>
        private void vPopulateDayStartAndNight()
        {
            adrSensitivityDays_p = new DataRow[1];

            string sFilter = null;

            try
            {
                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_TIME_SCHEDULE) + "'";
                DataRow[] adrFlsHdr = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(sFilter);

                if (adrFlsHdr.Length > 0)
                {
                    int iCount = 0;
                    sFilter = "[SKId] IN ( ";

                    for (int iIndx = 0; iIndx < adrFlsHdr.Length; iIndx++)
                    {
                        iCount++;
                        sFilter += "'" + Convert.ToInt32(adrFlsHdr[iIndx]["SKId"]) + "'";

                        if (iCount != adrFlsHdr.Length)
                            sFilter += ",";
                    }

                    sFilter += " )";
                    sFilter += "AND [index] = " + "0" + " AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.SENSITIVITY_DAY_TIME);
                    adrSensitivityDays_p = ucParent_p.dsConfiguration_f.Tables["TimeSchedule"].Select(sFilter);


                    dtpDayStart.ValueChanged -= SensitivityScheduleDetailsChanged_ValueChanged;
                    dtpDayStart.Value = Convert.ToDateTime(adrSensitivityDays_p[0]["startTime"]);
                    dtpDayStart.ValueChanged += SensitivityScheduleDetailsChanged_ValueChanged;
                    dtpNightStart.Value = Convert.ToDateTime(adrSensitivityDays_p[0]["endTime"]);
                }
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Flash version 2 or above enables both controls; 0 or 1 disables them.
        /// </summary>
        private void vEnableAuxZoneNames(int _iFlashVersion)
        {
            if (_iFlashVersion > 1)
            {
                btnAltAuxZones.Enabled = true;
                cboSLCProtocol.Enabled = true;
            }
            else
            {
                btnAltAuxZones.Enabled = false;
                cboSLCProtocol.Enabled = false;
            }
        }

        /// <summary>
        /// Each listed control gets its text from clsLang by key; controls not listed, such as the
        /// voice group, the interval combo and the help button, keep their designer text.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                gbDaylight.Text = clsLang.strGetValue(clsLang.SKSS_DAYLIGHT);
                cbAutoDST.Text = clsLang.strGetValue(clsLang.SKSS_AUTODST);
                btnRules.Text = clsLang.strGetValue(clsLang.SKSS_RULES);
                gbDisplayClock.Text = clsLang.strGetValue(clsLang.SKSS_DISPCLOCK);
                rdbAMPM.Text = clsLang.strGetValue(clsLang.SKSS_AMPM);
                rdbMilitary.Text = clsLang.strGetValue(clsLang.SKSS_MILITARY);
                gbCustomBanner.Text = clsLang.strGetValue(clsLang.SKSS_BANNER);
                cbSyncStrobesActive.Text = clsLang.strGetValue(clsLang.SKsS_SYNCSTROBES);
                gbRepeater.Text = clsLang.strGetValue(clsLang.SKSS_NWREPEATER);
                cbRepeaterInstalled.Text = clsLang.strGetValue(clsLang.SKSS_RPINSTALLED);
                cbBothPortsUsed.Text = clsLang.strGetValue(clsLang.SKSS_BOTHPORTS);
                gbSLCProtocol.Text = clsLang.strGetValue(clsLang.SKSS_SLCPROTOCOL);
                lblWaterFlowDelaySec.Text = clsLang.strGetValue(clsLang.SKSS_WATERFLOW);
                lblLowACReportDelay.Text = clsLang.strGetValue(clsLang.SKSS_LOWACRPT);
                lblAlarmVerficationSec.Text = clsLang.strGetValue(clsLang.SKSS_ALARMVERIFY);
                cbAutoDisplay.Text = clsLang.strGetValue(clsLang.SKSS_AUTODISPLAY);
                lblAutoTestTime.Text = clsLang.strGetValue(clsLang.SKSS_AUTOTEST);
                cbDisableFireDrill.Text = clsLang.strGetValue(clsLang.SKSS_DISABLEFIREDRILL);
                gbClockSource.Text = clsLang.strGetValue(clsLang.SKSS_CLOCKSOURCE);
                rdb50Hz.Text = clsLang.strGetValue(clsLang.SKSS_50HZ);
                rdb60Hz.Text = clsLang.strGetValue(clsLang.SKSS_60HZ);
                rdbInternalClock.Text = clsLang.strGetValue(clsLang.SKSS_INTERNALCLOCK);
                gbSmokeSensitivity.Text = clsLang.strGetValue(clsLang.SKSS_SMOKESENSITIVITY);
                cbEnableSensitivity.Text = clsLang.strGetValue(clsLang.SKSS_DAYNIGHT);
                lblDayStart.Text = clsLang.strGetValue(clsLang.SKSS_DAYSTART);
                lblNightStart.Text = clsLang.strGetValue(clsLang.SKSS_NIGHTSTART);
                btnSensitivityDays.Text = clsLang.strGetValue(clsLang.SKSS_SENDAYS);
                btnSensitivityHolidays.Text = clsLang.strGetValue(clsLang.SKSS_SENHOL);
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Both combos are filled through objDefaults_p, which must already be set.
        /// </summary>
        private void vInitializeValues()
        {
            try
            {
                objDefaults_p.Fill_SLC_Protocol(cboSLCProtocol);
                objDefaults_p.Fill_AutoTestReport_Timings(cboAutoTestReportTime);
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Each of the twelve bindings uses formatting and OnPropertyChanged, so a change in the
        /// control reaches the current SystemData row at once rather than on validation. Which row
        /// that is gets set later by the Position assignments in vPopulateValues.
        /// </summary>
        private void vBindControls()
        {
            try
            {
                cbAutoDST.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.autoDST", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSyncStrobesActive.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.useStrobeOnly", true, DataSourceUpdateMode.OnPropertyChanged);
                cbAutoDisplay.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.displayOldest", true, DataSourceUpdateMode.OnPropertyChanged);
                spnLowACDelay.DataBindings.Add("Text", ucParent_p.dsConfiguration_f, "SystemData.lowACReportTime", true, DataSourceUpdateMode.OnPropertyChanged);
                spnWFlowDelay.DataBindings.Add("Text", ucParent_p.dsConfiguration_f, "SystemData.waterFlowDelay", true, DataSourceUpdateMode.OnPropertyChanged);
                spnAlarmVerifTime.DataBindings.Add("Text", ucParent_p.dsConfiguration_f, "SystemData.alarmVerificationTime", true, DataSourceUpdateMode.OnPropertyChanged);
                tbCustomBanner.DataBindings.Add("Text", ucParent_p.dsConfiguration_f, "SystemData.customBanner", true, DataSourceUpdateMode.OnPropertyChanged);
                cbEnableSensitivity.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.useNightSensitivity", true, DataSourceUpdateMode.OnPropertyChanged);
                cbRepeaterInstalled.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.NetworkRepeaterInstalled", true, DataSourceUpdateMode.OnPropertyChanged);
                cbBothPortsUsed.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.NetworkRepeaterClassA", true, DataSourceUpdateMode.OnPropertyChanged);
                cbDisableFireDrill.DataBindings.Add("Checked", ucParent_p.dsConfiguration_f, "SystemData.disableFireDrillKey", true, DataSourceUpdateMode.OnPropertyChanged);
                comboBoxMicSelFlag.DataBindings.Add("SelectedIndex", ucParent_p.dsConfiguration_f, "Systemdata.microphoneProcessingSelection", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }
        }

        /// <summary>
        /// Removes every binding vBindControls adds, so vPopulateValues can bind again for another
        /// panel.
        /// </summary>
        private void ClearBindings()
        {
            cbAutoDST.DataBindings.Clear();
            cbSyncStrobesActive.DataBindings.Clear();
            cbAutoDisplay.DataBindings.Clear();
            spnLowACDelay.DataBindings.Clear();
            spnWFlowDelay.DataBindings.Clear();
            spnAlarmVerifTime.DataBindings.Clear();
            // A removed binding still writes its box into the data under Mono, so the banner
            // cleared below would blank the panel's; its binding stops writing first.
            foreach (Binding binding in tbCustomBanner.DataBindings)
                binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            tbCustomBanner.DataBindings.Clear();
            cbEnableSensitivity.DataBindings.Clear();
            cbRepeaterInstalled.DataBindings.Clear();
            cbBothPortsUsed.DataBindings.Clear();
            cbDisableFireDrill.DataBindings.Clear();
            this.comboBoxMicSelFlag.DataBindings.Clear();
            tbCustomBanner.Clear();

        }

        #endregion
        #endregion


        private GroupBox groupBoxVoice;
        /// <summary>
        /// Bound on SelectedIndex, so the order of its two designer items decides whether 0 or 1 is
        /// stored in microphoneProcessingSelection.
        /// </summary>
        private ComboBox comboBoxMicSelFlag;
        private CheckBox checkBoxDualChannel;
        private Button buttonHelp;
        /// <summary>
        /// Indexes 0 to 3 stand for 4, 6, 12 and 24-hour auto-test spacing in
        /// ResetAutoTestReportTimeTable and vPopulateAutoTestTime.
        /// </summary>
        private ComboBox cboAutoTestReportTime;
        /// <summary>
        /// Description: Checkbox check changed event is implemented to update data to DataSet.
        /// Purpose:General Parameters for SKSS are updated.
        /// Date:06/12/07
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxDualChannel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                string sFilter = string.Empty;

                sFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.FLASH_DATA_SYSTEM_DATA) + "";

                // Relies on the row cached by vPopulateValues: when no SystemData row was found
                // the array is empty and the flag is not written, and before any population it is
                // null and the catch logs.
                if (adrSysData_p.Length > 0)
                {
                    int iSKId = Convert.ToInt32(adrSysData_p[0]["SKId"]);

                    sFilter = "[SKId] = " + iSKId;

                    // Re-selects by SKId, so adrSysData_p is refreshed to that row before
                    // dualChannelEnabled is written.
                    adrSysData_p = ucParent_p.dsConfiguration_f.Tables["SystemData"].Select(sFilter);
                    adrSysData_p[0]["dualChannelEnabled"] = checkBoxDualChannel.Checked;

                } 
                if (checkBoxDualChannel.Checked)
                {
                    // Of the deviceHeader rows that a flashHeader row ties to this panel, it
                    // sets amp2BacksUpAmp1 false and backupDaughtercardInstalled true. Turning
                    // dual channel off does not reverse this.
                    DataRow[] drPanels = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].
                        Select("amp2BacksUpAmp1 = " + Convert.ToInt32(DsConfig.eBoolean.TRUE_VAL) + " " +
                        "AND backupDaughtercardInstalled = " +Convert.ToInt32(DsConfig.eBoolean.FALSE_VAL));
                    foreach (DataRow drPanel in drPanels)
                    {
                        if (ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select("[SKId] = " + drPanel["SKId"] + " AND [fhdrPid] = " + byteSelPanelID_p).Length == 0)
                            continue;
                        drPanel["amp2BacksUpAmp1"] = Convert.ToInt32(DsConfig.eBoolean.FALSE_VAL);
                        drPanel["backupDaughtercardInstalled"] = Convert.ToInt32(DsConfig.eBoolean.TRUE_VAL);
                    }
                    
                }
                // Mic selection and its help button are usable only with dual channel on, the same
                // rule vPopulateValues applies when loading.
                comboBoxMicSelFlag.Enabled = checkBoxDualChannel.Checked;
                buttonHelp.Enabled = checkBoxDualChannel.Checked;
            }
            catch (Exception objExc)
            {
                clsLogger.LogMessageToFile(objExc);
            }

        }


        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_VOICE_OPTIONS);
        }

        private void pnlGeneralParams_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_GENERALPARAMS);	
        }

        /// <summary>
        /// A FileExists result of -1 is taken as a missing file and shows a warning; otherwise the
        /// help file opens at the topic whose ID is the enum's integer value as text.
        /// </summary>
        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
            clsSharedMethods objHelp = new clsSharedMethods();
            string strHelpFilePath = objHelp.GetHelpFilePath();

            int iVal = objHelp.FileExists(strHelpFilePath);

            if (iVal == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Help.ShowHelp(this, strHelpFilePath, HelpNavigator.TopicId, Convert.ToInt32(id).ToString());
            }

        }

        private void gbSLCProtocol_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_SLC_PROTOCOL);	
        }

        private void gbSmokeSensitivity_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_SMOKE_DETECTOR_SENSITIVITY);	
        }

        private void cbSyncStrobesActive_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_SYNCHRONIZED_STROBES_ACTIVE);	
        }

        private void spnWFlowDelay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_WATER_FLOW_DELAY);	
        }

        private void gbDisplayClock_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_DISPLAY_CLOCK);	
        }

        private void gbCustomBanner_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_DISPLAY_CLOCK);	
        }

        private void cbAutoDisplay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_AUTOMATIC_DISPLAY_EVENT);	
        }

        private void spnAlarmVerifTime_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_ALARM_VERIFICATION_TIME);	
        }

        private void gbDaylight_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_DAYLIGHT_SAVINGS);	
        }

        private void dtpAutoTestTime_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_AUTO_TEST_TIME);	
        }

        private void cbDisableFireDrill_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_AUTO_TEST_TIME);	
        }

        private void gbClockSource_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_AUTO_TEST_TIME);	
        }

        private void btnAltAuxZones_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_ALT_ZONE_AUX_NAMES);	
        }

        private void spnLowACDelay_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_LOW_AC_REPORT_DELAY);	
        }

        private void gbRepeater_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.STR_NETWORK_REPEATER);	
        }

        /// <summary>
        /// Description: Checkbox check changed event is implemented to update data to DataSet.
        /// Purpose:General Parameters for SKSS are updated.
        /// Date:06/12/07
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SysteDataDetailsChanged_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for each radio whose Checked changes, both the one being cleared and the one
            // being set; each call rereads all radios and saves the state at that moment.
            vSaveSystemDataDetails();
        }

        /// <summary>
        /// Description: Value changed event is implemented to update data to DataSet.
        /// Purpose:General Parameters for SKSS are updated.
        /// Date:06/12/07
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SensitivityScheduleDetailsChanged_ValueChanged(object sender, EventArgs e)
        {
            // Each change of either sensitivity picker saves both times to the cached row.
            vSaveStartTime();
        }

        /// <summary>
        /// Description: Value changed event is implemented to update data to DataSet.
        /// Purpose:General Parameters for SKSS are updated.
        /// Date:06/12/07
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoTestScheduleDetailsChanged_ValueChanged(object sender, EventArgs e)
        {
            // Each change of the time picker rebuilds the whole auto-test schedule, deleting and
            // re-adding its rows.
            vSaveAutoTestTime();
        }

        private void groupBoxVoice_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
             ShowHelp(clsSharedProp.eSKSSHelpIds.STR_VOICE_OPTIONS);
        }


    }
}
