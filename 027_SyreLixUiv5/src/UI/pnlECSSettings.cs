/*
 * Edits one site's ECS options held in the parent's configuration data set. vSetConfigObject must
 * run first: it stores the defaults object and parent, fills the lockout timer list and binds five
 * checkboxes to SiteOptionsFlash columns. vPopulateValues then finds the site's SiteOptionsFlash
 * row, moves the bindings and timer combo to it, and enables or disables the controls. The change
 * handlers write edits straight into that row and call AcceptChanges, and they do nothing while
 * bIsInitialized_f is false, which lets vPopulateValues load values without writing them back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Utility;
using SyreLix.Lang;
using static BrasaNo.DsConfig;

namespace SyreLix.Ui.v5.UI
{
    public partial class pnlECSSettings : UserControl
    {
        #region Declarations
  
        /// <summary>
        /// Supplies the timer list and the conversions between a stored lockout time and a list
        /// entry or index.
        /// </summary>
        private dsConfigDefaults objDefaults_p;

		/// <summary>
		/// Owner of dsConfiguration_f, the data set that every read, write and binding here goes
		/// through.
		/// </summary>
		private uc6820 ucParent_p;

        /// <summary>
        /// Set just before the handler reselects the custom entry itself, so that nested
        /// SelectedIndexChanged call clears the flag instead of overwriting the stored time.
        /// </summary>
        public bool skipReSelect;

        private byte byteSiteID_p;

        /// <summary>
        /// Gates both change handlers; false during vPopulateValues so programmatic selection and
        /// binding updates are not written back.
        /// </summary>
        public bool bIsInitialized_f;

        /// <summary>
        /// Rows of SiteOptionsFlash matching the current site; the handlers only ever read and
        /// write element 0.
        /// </summary>
        private System.Data.DataRow[] adrECSSettings_p;
        #endregion

        #region Event Handlers

        #region ECS Conrol Settings
        private void cboECSDeviceTimer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (bIsInitialized_f)
                {
                    // Index 2 is the custom entry: selecting it opens the time picker, prefilled
                    // from the hour, minute and second numbers parsed out of that entry's text.
                    if (cboECSDeviceTimer.SelectedIndex == 2 && !skipReSelect)
                    {
                        var currentTime = GetHourMinSecDetails(cboECSDeviceTimer.SelectedItem.ToString());
                        var selectTime = new formSelectTime(currentTime[0], currentTime[1], currentTime[2]);
                        if (selectTime.ShowDialog() == DialogResult.OK)
                        {
                            // The picker's value is stored directly; the list entry at index 2 is
                            // then replaced with its formatted text.
                            adrECSSettings_p[0]["ECSDeviceLockoutTime"] = selectTime.CurrentTime;
                            cboECSDeviceTimer.Items.RemoveAt(2);
                            cboECSDeviceTimer.Items.Add(selectTime.CurrentTimeString);
                            // Setting the flag before the reselect makes the nested handler call
                            // take the else branch, clear the flag and leave the custom value
                            // stored above untouched.
                            skipReSelect = true;
                            cboECSDeviceTimer.SelectedIndex = 2;
                        }
                    }
                    else
                    {
                        // A fixed entry maps back to a stored value through the defaults object; a
                        // cancelled picker leaves the stored value unchanged.
                        if (skipReSelect)
                            skipReSelect = false;
                        else
                            adrECSSettings_p[0]["ECSDeviceLockoutTime"] = objDefaults_p.GetECS_DeviceTimerValue(cboECSDeviceTimer.SelectedItem.ToString());
                    }

                    // AcceptChanges marks the table's rows as unchanged, committing the edit
                    // locally.
                    ucParent_p.dsConfiguration_f.Tables["SiteOptionsFlash"].AcceptChanges();
                }
            }
            catch (Exception Ex)
            {
                // Parse errors and picker failures end up here and are only logged.
                clsLogger.LogMessageToFile(Ex);
            }

        }

        /// <summary>
        /// Splits comma-separated parts and keeps each part's leading number, so text such as "1 h,
        /// 30 m, 0 s" gives [1, 30, 0]. A part with no space makes Remove(-1) throw, and a
        /// non-numeric prefix makes Parse throw; the caller also needs at least three parts.
        /// </summary>
        private List<Int32> GetHourMinSecDetails(string currentTimeString)
        {
            var ltime = new List<Int32>();
            var timeparts = currentTimeString.Split(',');
            foreach (var timepart in timeparts)
            {
                var val = timepart.Trim();
                val = val.Remove(val.IndexOf(" "));
                ltime.Add(Int32.Parse(val));
            }


            return ltime;
        }

        /// <summary>
        /// Only changes Enabled, never Visible, on the combo and all five checkboxes.
        /// </summary>
        private void UpdateECSControlledVisibility(bool isChecked)
        {
            UpdateECSControl(cboECSDeviceTimer, isChecked);
            UpdateECSControl(checkBoxAllowECSControlWithoutPin, isChecked);
            UpdateECSControl(checkBoxAutoUpgradeEmergencyCommands, isChecked);
            UpdateECSControl(checkBoxAutoUpgradeFireCommands, isChecked);
            UpdateECSControl(checkBoxChirpOnFullSilence, isChecked);
            UpdateECSControl(checkBoxChirpBypass, isChecked);
        }

        /// <summary>
        /// Thread safe method for updating control enabled value.
        /// </summary>
        private void UpdateECSControl(Control control, bool isChecked)
        {
            // Off the UI thread this marshals the whole six-control update, not only this control;
            // repeats from the remaining calls are harmless because they only assign Enabled.
            if (control.InvokeRequired)
            {
                control.Invoke(new UpdateESCItems(UpdateECSControlledVisibility), new object[] { isChecked });
            }
            else
            {
                control.Enabled = isChecked;
            }
            
        }

        #endregion ECS Conrol Settings

        #region ECS Options Settings
        /// <summary>
        /// One handler serves four checkboxes, told apart by Name; the binding already pushes
        /// Checked, and this writes the value to row 0 explicitly before committing. Checkboxes not
        /// listed change nothing but still trigger AcceptChanges.
        /// </summary>
        private void ECSSettingsDetailsChanged_CheckedChanged(object sender, EventArgs e)
        {
            if (bIsInitialized_f)
            {
                var currentCheckbox = (CheckBox)sender;
                if (currentCheckbox.Name == "checkBoxAutoUpgradeEmergencyCommands")
                    adrECSSettings_p[0]["AutoUpgradeEmergencyCommands"] = checkBoxAutoUpgradeEmergencyCommands.Checked;
                else if (currentCheckbox.Name == "checkBoxAutoUpgradeFireCommands")
                    adrECSSettings_p[0]["AutoUpgradeFireCommands"] = checkBoxAutoUpgradeFireCommands.Checked;
                else if (currentCheckbox.Name == "checkBoxChirpOnFullSilence")
                    adrECSSettings_p[0]["ChirpSystemOnFullSilence"] = checkBoxChirpOnFullSilence.Checked;
                else if (currentCheckbox.Name == "checkBoxChirpBypass")
                    adrECSSettings_p[0]["ChirpBypassSystemNacs"] = checkBoxChirpBypass.Checked;

                ucParent_p.dsConfiguration_f.Tables["SiteOptionsFlash"].AcceptChanges();
            }
        }

        #endregion

        #endregion

        #region Constructor
        public pnlECSSettings()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Order matters: the combo list must be filled before vPopulateValues selects an index,
        /// and the bindings must exist before their positions are moved.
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
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
            finally
            {
                // Set even when setup failed, so the handlers run afterwards regardless.
                bIsInitialized_f = true;
            }
        }

        /// <summary>
        /// Together with RegisterHandlers this keeps exactly one subscription per checkbox,
        /// counting the one the designer adds.
        /// </summary>
        private void UnRegisterHandlers()
        {
            checkBoxAutoUpgradeEmergencyCommands.CheckedChanged -= ECSSettingsDetailsChanged_CheckedChanged;
            checkBoxAutoUpgradeFireCommands.CheckedChanged -= ECSSettingsDetailsChanged_CheckedChanged;
            checkBoxChirpBypass.CheckedChanged -= ECSSettingsDetailsChanged_CheckedChanged;
            checkBoxChirpOnFullSilence.CheckedChanged -= ECSSettingsDetailsChanged_CheckedChanged;
        }

        private void RegisterHandlers()
        {
            checkBoxAutoUpgradeEmergencyCommands.CheckedChanged += ECSSettingsDetailsChanged_CheckedChanged;
            checkBoxAutoUpgradeFireCommands.CheckedChanged += ECSSettingsDetailsChanged_CheckedChanged;
            checkBoxChirpBypass.CheckedChanged += ECSSettingsDetailsChanged_CheckedChanged;
            checkBoxChirpOnFullSilence.CheckedChanged += ECSSettingsDetailsChanged_CheckedChanged;
        }

        /// <summary>
        /// Call after vSetConfigObject; ucParent_p and the combo list are used without checks.
        /// </summary>
        public void vPopulateValues(byte _byteSiteId)
        {
            // Cleared first so the SelectedIndex changes below return early in the handler.
            bIsInitialized_f = false;

            byteSiteID_p = _byteSiteId;
            string strFilter_l = string.Empty;
            UnRegisterHandlers();
            try
            {
                // For site 5 the filter reads SiteID = '5'.
                strFilter_l = "SiteID = '" + byteSiteID_p + "'";
                adrECSSettings_p = ucParent_p.dsConfiguration_f.Tables["SiteOptionsFlash"].Select(strFilter_l);
				if (adrECSSettings_p != null && adrECSSettings_p.Length > 0)
				{
                    // The row's position within the table is what the binding managers need, so
                    // all bound checkboxes show this site's row.
                    int index = ucParent_p.dsConfiguration_f.Tables["SiteOptionsFlash"].Rows.IndexOf(adrECSSettings_p[0]);
                    checkBoxAllowECSControlWithoutPin.BindingContext[ucParent_p.dsConfiguration_f, "SiteOptionsFlash"].Position = index;
                    checkBoxAutoUpgradeEmergencyCommands.BindingContext[ucParent_p.dsConfiguration_f, "SiteOptionsFlash"].Position = index;
                    checkBoxAutoUpgradeFireCommands.BindingContext[ucParent_p.dsConfiguration_f, "SiteOptionsFlash"].Position = index;
                    checkBoxChirpOnFullSilence.BindingContext[ucParent_p.dsConfiguration_f, "SiteOptionsFlash"].Position = index;
                    checkBoxChirpBypass.BindingContext[ucParent_p.dsConfiguration_f, "SiteOptionsFlash"].Position = index;

					// Selecting an index here fires the combo handler, which does nothing while
					// bIsInitialized_f is false.
					cboECSDeviceTimer.SelectedIndex = objDefaults_p.GetECS_DeviceTimerIndex(Convert.ToInt32(adrECSSettings_p[0]["ECSDeviceLockoutTime"]));
                    if (cboECSDeviceTimer.SelectedIndex == 2)
                    {
                        // When the stored time maps to the custom entry, that entry is rebuilt
                        // from the stored seconds so its text shows the real value; the change
                        // handler treats index 2 as the custom entry.
                        cboECSDeviceTimer.Items.RemoveAt(2);
                        var selectTime = new formSelectTime {CurrentTime = Convert.ToInt32(adrECSSettings_p[0]["ECSDeviceLockoutTime"])};
                        cboECSDeviceTimer.Items.Add(selectTime.CurrentTimeString);
                        cboECSDeviceTimer.SelectedIndex = cboECSDeviceTimer.Items.Count - 1;
                    }
				}
                // Controls are enabled only when the site has a settings row and at least one
                // unit counted by GetTotalVCMRVM4ECSBySite.
                UpdateECSControlledVisibility(adrECSSettings_p.Length > 0 && ucParent_p.dsConfiguration_f.GetTotalVCMRVM4ECSBySite(_byteSiteId) > 0);

                // Handlers are reattached only on success; after an exception the checkboxes stay
                // unsubscribed until the next call.
                RegisterHandlers();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
            finally
            {
                bIsInitialized_f = true;
            }
        }

        /// <summary>
        /// Returns the location and SKId of the offset-th zero-based deviceHeader row typed SCOC or
        /// SRCC, scanning rows with number at least 0 in ascending number; with matches at numbers
        /// 2 and 7, offset 1 gives the row numbered 7. With no match the outputs stay null and -1.
        /// </summary>
        private void DeviceName(int offset, out string deviceName, out int deviceID)
        {
            deviceName = null;
            deviceID = -1;
            int i = 0;
            System.Data.DataRow[] poccRows = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select("number >= 0", "number asc");
            for (int count = 0; count < poccRows.Length; count++)
                if (Convert.ToInt32(poccRows[count]["type"]) == Convert.ToInt32(eSbusDeviceType.SCOC) || Convert.ToInt32(poccRows[count]["type"]) == Convert.ToInt32(eSbusDeviceType.SRCC))
                {
                    if (i == offset)
                    {
                        deviceName = poccRows[count]["location"].ToString();
                        deviceID = Convert.ToInt32(poccRows[count]["SKId"]);
                        break;
                    }
                    i++;
                }
        }

        #endregion

        private void vSetUITextValues()
        {
            try
            {
                // Label text comes from the language table, replacing the designer text.
                lblDeviceTimer.Text = clsLang.strGetValue(clsLang.SKSS_ECSDEVICELOCKOUT);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void vInitValues()
        {
            try
            {
                // The list positions matter: index 2 must be the custom entry for both handlers
                // and vPopulateValues.
                objDefaults_p.Fill_ECS_DeviceTimer(cboECSDeviceTimer);
            }
			catch (Exception Ex)
			{
				
				clsLogger.LogMessageToFile(Ex);
			}
        }

        /// <summary>
        /// Each binding writes Checked into the current SiteOptionsFlash row on every change, with
        /// formatting enabled for DBNull values. A second call would throw because a property can
        /// carry only one binding, and that exception is only logged.
        /// </summary>
        private void vBindControls()
        {
            try
            {
                #region ECS Control Settings
                checkBoxAllowECSControlWithoutPin.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f, "SiteOptionsFlash.ECSControlWithoutPin", true, DataSourceUpdateMode.OnPropertyChanged));
                #endregion ECS Control Settings

                #region ECS Options Settings
                checkBoxAutoUpgradeEmergencyCommands.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f, "SiteOptionsFlash.AutoUpgradeEmergencyCommands", true, DataSourceUpdateMode.OnPropertyChanged));
                checkBoxAutoUpgradeFireCommands.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f, "SiteOptionsFlash.AutoUpgradeFireCommands", true, DataSourceUpdateMode.OnPropertyChanged));
                checkBoxChirpOnFullSilence.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f, "SiteOptionsFlash.ChirpSystemOnFullSilence", true, DataSourceUpdateMode.OnPropertyChanged));
                checkBoxChirpBypass.DataBindings.Add(new Binding("Checked", ucParent_p.dsConfiguration_f, "SiteOptionsFlash.ChirpBypassSystemNacs", true, DataSourceUpdateMode.OnPropertyChanged));
                #endregion
            }
			catch (Exception Ex)
			{
				
				clsLogger.LogMessageToFile(Ex);
			}
        }

        /// <summary>
        /// Matches UpdateECSControlledVisibility so Invoke can call it on the UI thread.
        /// </summary>
        public delegate void UpdateESCItems(bool isChecked);
    }
}
