/*
 * Edits the per-site ECS options stored in the "SiteOptionsFlash" table of the current panel's
 * configuration DataSet. vSetConfigObject must run first: it sets the texts, fills the timer combo
 * and binds the checkboxes to table columns. vPopulateValues then runs for each site: it moves the
 * binding position to that site's row, selects the matching timer item, and enables the controls
 * only when the site has ECS hardware. Afterwards, checkbox and timer handlers write into the row
 * and call AcceptChanges. bIsInitialized_f and skipReSelect stop those handlers from reacting to
 * changes the code makes itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Pelbeza.CrystalReports;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using PanelInterface;
using SyreLix.Shared;

namespace SyreLix.Ui.UI
{
    public partial class pnlECSSettings : UserControl
    {
        /// <summary>
        /// Signature of UpdateECSControlledVisibility, used by UpdateECSControl to marshal that
        /// call onto the UI thread.
        /// </summary>
        public delegate void UpdateESCItems(bool isChecked);

        /// <summary>
        /// Set just before the timer handler selects index 2 itself, so the event raised by that
        /// selection clears the flag instead of opening the time dialog again.
        /// </summary>
        public bool skipReSelect;

        /// <summary>
        /// False while vPopulateValues runs, so the handlers ignore changes made by binding and
        /// selection. Both setup methods set it back to true in finally, even after an exception.
        /// </summary>
        public bool bIsInitialized_f;
        private dsConfigDefaults objDefaults_p;
        private byte byteSiteID_p;
        /// <summary>
        /// Rows of SiteOptionsFlash for the current site; the handlers read and write only element
        /// [0].
        /// </summary>
        private DataRow[] adrECSSettings_p;
        private uc6820 ucParent_p;
        public pnlECSSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The call order matters: the combo items must exist before vPopulateValues selects an
        /// index. Exceptions are logged, not rethrown.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent)
        {
            try
            {
                objDefaults_p = _dsDefault;
                ucParent_p = _ucParent;

                vSetUITextValues();
                vInitValues();
                vBindControls();
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
            finally
            {
                bIsInitialized_f = true;
            }
        }


        private void cboECSDeviceTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsInitialized_f)
                {
                    // Index 2 is the custom-time entry, whose text holds the time in use.
                    if (cboECSDeviceTimer.SelectedIndex == 2 && !skipReSelect)
                    {
                        // The dialog is seeded with the hour, minute and second values parsed from
                        // the current item text.
                        List<int> HourMinSecStarters = GetHourMinSecDetails(cboECSDeviceTimer.SelectedItem.ToString());
                        var currentTimeForm = new formSelectTime(HourMinSecStarters[0], (HourMinSecStarters[1]), HourMinSecStarters[2]);
                        if (currentTimeForm.ShowDialog() == DialogResult.OK)
                        {
                            // Only an OK result stores the new value; on cancel the row and combo
                            // stay as they were.
                            adrECSSettings_p[0]["ECSDeviceLockoutTime"] = currentTimeForm.CurrentTime;
                            // The custom item's text is replaced with the formatted new time,
                            // keeping it at position 2.
                            cboECSDeviceTimer.Items.RemoveAt(2);
                            cboECSDeviceTimer.Items.Add(currentTimeForm.CurrentTimeString);
                            skipReSelect = true;
                            cboECSDeviceTimer.SelectedIndex = 2;
                        }
                    }
                    else if (skipReSelect)
                    {
                        skipReSelect = false;
                    }
                    else
                    {
                        // Preset entries are turned back into a stored lockout value by looking up
                        // the item text.
                        adrECSSettings_p[0]["ECSDeviceLockoutTime"] = objDefaults_p.GetECS_DeviceTimerValue(cboECSDeviceTimer.SelectedItem.ToString());
                    }
                    // Commits the row's pending edits so they no longer count as changes. This
                    // runs on every pass, even when nothing was written.
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["SiteOptionsFlash"].AcceptChanges();
                }
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Splits the text on commas, trims each part and keeps only what comes before its first
        /// space, then parses it. For example, "2 h, 30 m, 15 s" gives [2, 30, 15]. A part with no
        /// space throws ArgumentOutOfRangeException, and non-numeric text throws FormatException.
        /// </summary>
        private List<int> GetHourMinSecDetails(string currentTimeString)
        {
            List<int> hourMinSecstarters = new List<int>();
            string[] splitTimeString = currentTimeString.Split(',');
            foreach (string timeComponent in splitTimeString)
            {
                string trimmedTime = timeComponent.Trim();
                trimmedTime = trimmedTime.Remove(trimmedTime.IndexOf(" "));
                hourMinSecstarters.Add(int.Parse(trimmedTime));
            }
            return hourMinSecstarters;
        }

        /// <summary>
        /// Detaches only the four checkboxes whose handler writes to the row, so moving the binding
        /// position does not trigger writes. The other two checkboxes rely on binding alone.
        /// </summary>
        private void UnRegisterHandlers()
        {
            this.checkBoxAutoUpgradeEmergencyCommands.CheckedChanged -= new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            this.checkBoxAutoUpgradeFireCommands.CheckedChanged -= new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            this.checkBoxChirpBypass.CheckedChanged -= new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            this.checkBoxChirpOnFullSilence.CheckedChanged -= new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
        }

        /// <summary>
        /// Reattaches the same four handlers. Paired with UnRegisterHandlers, this leaves each
        /// checkbox with the single subscription made in InitializeComponent.
        /// </summary>
        private void RegisterHandlers()
        {
            this.checkBoxAutoUpgradeEmergencyCommands.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            this.checkBoxAutoUpgradeFireCommands.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            this.checkBoxChirpBypass.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
            this.checkBoxChirpOnFullSilence.CheckedChanged += new System.EventHandler(this.ECSSettingsDetailsChanged_CheckedChanged);
        }

        public void vPopulateValues(byte _byteSiteId)
        {
            bIsInitialized_f = false;
            byteSiteID_p = _byteSiteId;
            string siteID = string.Empty;

            UnRegisterHandlers();

            try
            {
                // Builds a filter expression such as "SiteID = '3'" for DataTable.Select.
                siteID = "SiteID = '" + byteSiteID_p.ToString() + "'";
                adrECSSettings_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["SiteOptionsFlash"].Select(siteID);
                int rowPosition;
                if (adrECSSettings_p != null && adrECSSettings_p.Length > 0)
                {
                    // The row's index in the table is the position the checkbox bindings must move
                    // to in order to show this site's values.
                    rowPosition = PanelManager.currentPanel.OLDDSCONFIG.Tables["SiteOptionsFlash"].Rows.IndexOf(adrECSSettings_p[0]);
                    checkBoxEnableECSButtonPriority.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash"].Position = rowPosition;
                    checkBoxAllowECSControlWithoutPin.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash"].Position = rowPosition;
                    checkBoxAutoUpgradeEmergencyCommands.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash"].Position = rowPosition;
                    checkBoxAutoUpgradeFireCommands.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash"].Position = rowPosition;
                    checkBoxChirpOnFullSilence.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash"].Position = rowPosition;
                    checkBoxChirpBypass.BindingContext[PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash"].Position = rowPosition;

                    // Maps the stored lockout value to a combo index. The timer handler does
                    // nothing here because bIsInitialized_f is false.
                    cboECSDeviceTimer.SelectedIndex = objDefaults_p.GetECS_DeviceTimerIndex(Convert.ToInt32(adrECSSettings_p[0]["ECSDeviceLockoutTime"]));
                    // For a custom time, the generic item 2 is replaced with the formatted stored
                    // value, and the new last item is selected.
                    if (cboECSDeviceTimer.SelectedIndex == 2)
                    {
                        cboECSDeviceTimer.Items.RemoveAt(2);
                        var timeSelectionForm = new formSelectTime();
                        timeSelectionForm.CurrentTime = Convert.ToInt32(adrECSSettings_p[0]["ECSDeviceLockoutTime"]);
                        cboECSDeviceTimer.Items.Add(timeSelectionForm.CurrentTimeString);
                        cboECSDeviceTimer.SelectedIndex = cboECSDeviceTimer.Items.Count - 1;
                    }
                }

                // The controls are enabled only when the site has a settings row and at least one
                // counted voice module.
                bool shouldBeVisible = adrECSSettings_p.Length > 0 && PanelManager.currentPanel.GetTotalVCMRVM4ECSBySite(_byteSiteId) > 0;
                // An empty row array gives false here, so every control is disabled.
                UpdateECSControlledVisibility(shouldBeVisible);
                RegisterHandlers();
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
            finally
            {
                bIsInitialized_f = true;
            }
        }

        /// <summary>
        /// Walks deviceHeader rows with number &gt;= 0 in ascending order, counting only Interface
        /// and Keypad devices. When the count equals offset, it outputs that row's location and
        /// SKId. For example, offset 1 yields the second such device. With no match, the outputs
        /// stay null and -1.
        /// </summary>
        private void DeviceName(int offset, out string deviceName, out int deviceID)
        {
            deviceName = null;
            deviceID = -1;
            int devCount = 0;

            DataRow[] dr = PanelManager.currentPanel.OLDDSCONFIG.Tables["deviceHeader"].Select("number >= 0", "number asc");

            for (int n = 0; n < dr.Length; n++)
            {
                if ((Convert.ToInt32(dr[n]["type"]) == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.Interface)) || (Convert.ToInt32(dr[n]["type"]) == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.Keypad)))
                {
                    if (devCount == offset)
                    {
                        deviceName = dr[n]["location"].ToString();
                        deviceID = Convert.ToInt32(dr[n]["SKId"]);
                    }
                    devCount++;
                }
            }
        }

        /// <summary>
        /// The priority checkbox text varies with whether an SED panel is present in the system.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                lblDeviceTimer.Text = clsLang.strGetValue(clsLang.SKSS_ECSDEVICELOCKOUT);
                checkBoxEnableECSButtonPriority.Text = clsLang.GET_SKSS_ENABLE_ECS_BUTTON_PRIORITY(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// To initilize the values of controls.
        /// </summary>
        private void vInitValues()
        {
            try
            {
                // The items filled here define the indices vPopulateValues selects, including the
                // custom entry at index 2.
                objDefaults_p.Fill_ECS_DeviceTimer(cboECSDeviceTimer);
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// To Bind the controls with data.
        /// </summary>
        private void vBindControls()
        {
            try
            {
                // Formatting is enabled and the update mode is OnPropertyChanged, so each check
                // change is pushed to the column at the current binding position straight away.
                checkBoxEnableECSButtonPriority.DataBindings.Add("Checked", PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash.ECSManualMode", true, DataSourceUpdateMode.OnPropertyChanged);
                checkBoxAllowECSControlWithoutPin.DataBindings.Add("Checked", PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash.ECSControlWithoutPin", true, DataSourceUpdateMode.OnPropertyChanged);
                checkBoxAutoUpgradeEmergencyCommands.DataBindings.Add("Checked", PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash.AutoUpgradeEmergencyCommands", true, DataSourceUpdateMode.OnPropertyChanged);
                checkBoxAutoUpgradeFireCommands.DataBindings.Add("Checked", PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash.AutoUpgradeFireCommands", true, DataSourceUpdateMode.OnPropertyChanged);
                checkBoxChirpOnFullSilence.DataBindings.Add("Checked", PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash.ChirpSystemOnFullSilence", true, DataSourceUpdateMode.OnPropertyChanged);
                checkBoxChirpBypass.DataBindings.Add("Checked", PanelManager.currentPanel.OLDDSCONFIG, "SiteOptionsFlash.ChirpBypassSystemNacs", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Finds the sender by control name and copies its Checked state into the matching column
        /// of the site's first row, then commits. Any other sender only triggers the commit.
        /// </summary>
        private void ECSSettingsDetailsChanged_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsInitialized_f)
                {
                    var tempCheckBox = (CheckBox)sender;
                    if (tempCheckBox.Name == nameof(checkBoxAutoUpgradeEmergencyCommands))
                    {
                        adrECSSettings_p[0]["AutoUpgradeEmergencyCommands"] = checkBoxAutoUpgradeEmergencyCommands.Checked;
                    }
                    else if (tempCheckBox.Name == nameof(checkBoxAutoUpgradeFireCommands))
                    {
                        adrECSSettings_p[0]["AutoUpgradeFireCommands"] = checkBoxAutoUpgradeFireCommands.Checked;
                    }
                    else if (tempCheckBox.Name == nameof(checkBoxChirpOnFullSilence))
                    {
                        adrECSSettings_p[0]["ChirpSystemOnFullSilence"] = checkBoxChirpOnFullSilence.Checked;
                    }
                    else if (tempCheckBox.Name == nameof(checkBoxChirpBypass))
                    {
                        adrECSSettings_p[0]["ChirpBypassSystemNacs"] = checkBoxChirpBypass.Checked;
                    }
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["SiteOptionsFlash"].AcceptChanges();
                }
            }
            catch (Exception err)
            {
                clsLogger.LogMessageToFile(err);
            }
        }

        /// <summary>
        /// Sets Enabled, not Visible, on all seven ECS controls together.
        /// </summary>
        private void UpdateECSControlledVisibility(bool isChecked)
        {
            UpdateECSControl(cboECSDeviceTimer, isChecked);
            UpdateECSControl(checkBoxEnableECSButtonPriority, isChecked);
            UpdateECSControl(checkBoxAllowECSControlWithoutPin, isChecked);
            UpdateECSControl(checkBoxAutoUpgradeEmergencyCommands, isChecked);
            UpdateECSControl(checkBoxAutoUpgradeFireCommands, isChecked);
            UpdateECSControl(checkBoxChirpOnFullSilence, isChecked);
            UpdateECSControl(checkBoxChirpBypass, isChecked);
        }

        /// <summary>
        /// Called off the UI thread, it invokes the whole UpdateECSControlledVisibility on the
        /// control's thread, so every control is updated there. Otherwise it sets Enabled directly.
        /// </summary>
        private void UpdateECSControl(Control control, bool isChecked)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new UpdateESCItems(UpdateECSControlledVisibility), new object[] { isChecked });
            }
            else
            {
                control.Enabled = isChecked;
            }
        }
    }
}
