using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.UserControls;

namespace SyreLix.Ui.v5.UI
{
    /// <summary>
    /// This panel is consiting of all the controls which are displayed in configuration screen on PhoneLine tab.
    /// All the processing and validation are done in this control.
    /// </summary>
    public class pnlPhoneLine : UserControl
    {
        /// <summary>
        /// Set true at the end of vSetConfigObject and not read anywhere in this class; it is
        /// public so owners can check whether the parent and defaults were supplied.
        /// </summary>
        public bool bIsInitialized_f = false;
        /// <summary>
        /// Supplied by vSetConfigObject or vInitObject and used only by vFillDropDown to load both
        /// dialing-option combo boxes.
        /// </summary>
        SyreLix.Dal.v5.Schemas.dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Panel id recorded by vPopulateValues. The ref save overload reuses it to find the
        /// matching header in the report DataSet, so that overload must run after a populate.
        /// </summary>
        byte byteSelPanelID_p;
        DataRow[] adrPhone1_p;
        DataRow[] adrPhone2_p;
        /// <summary>
        /// Owner whose dsConfiguration_f holds the flashHeader and PhoneLine tables. It stays null
        /// until vSetConfigObject runs.
        /// </summary>
        uc6820 ucParent_p;
        public void vSavePhoneLineTab()
        {
            try
            {
                // vPopulateValues must have run and found both line rows. Otherwise slot 0 is
                // null, this first write throws and is logged and shown, and nothing on this tab
                // is written.
                adrPhone1_p[0]["prefix"] = tbLine1Prefix.Text;
                // The spinner's text is assigned as a string, and the DataRow converts it to the
                // column's type. Text that cannot be converted throws here and skips the remaining
                // writes.
                adrPhone1_p[0]["answerRings"] = spnLine1Rings.Text;
                adrPhone1_p[0]["AMB"] = cbLine1AnsMacBypassMode.Checked;
                adrPhone1_p[0]["lineMonitor"] = cbLine1PhoneLineMonitorEnabled.Checked;
                adrPhone1_p[0]["TT_Pulse"] = cboLine1TTOrPulseDialing.SelectedValue;
                // Only the European radio is stored: true means the 66-34 format and false the US
                // one. The two radios share a group box, so exactly one of them is checked.
                adrPhone1_p[0]["dial_66_34"] = rdbLine1European.Checked;
                adrPhone1_p[0]["lineUnused"] = cbLine1Disabled.Checked;
                adrPhone1_p[0]["disableDialTone"] = cbLine1DialToneDisabled.Checked;

                adrPhone2_p[0]["prefix"] = tbLine2Prefix.Text;
                adrPhone2_p[0]["answerRings"] = spnLine2Rings.Text;
                adrPhone2_p[0]["AMB"] = cbLine2AnsMacBypassMode.Checked;
                adrPhone2_p[0]["lineMonitor"] = cbLine2PhoneLineMonitorEnabled.Checked;
                adrPhone2_p[0]["TT_Pulse"] = cboLine2TTOrPulseDialing.SelectedValue;
                adrPhone2_p[0]["dial_66_34"] = rdbLine2European.Checked;
                adrPhone2_p[0]["lineUnused"] = cbLine2Disabled.Checked;
                adrPhone2_p[0]["disableDialTone"] = cbLine2DialToneDisabled.Checked;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                // The user sees the raw exception message under a localized caption.
                MessageBox.Show(ex.Message, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even after a failed write, so fields assigned before the failure are
                // accepted too. AcceptChanges marks every row of the parent's PhoneLine table as
                // unchanged, not only these two.
                this.ucParent_p.dsConfiguration_f.Tables["PhoneLine"].AcceptChanges();
            }
        }
        /// <summary>
        /// Copies the same control values into a report DataSet instead of the parent's. The rows
        /// are found again through a fresh flashHeader lookup keyed by the panel id stored by
        /// vPopulateValues.
        /// </summary>
        public void vSavePhoneLineTab(ref BrasaNo.DsConfig _dsReportData)
        {
            try
            {
                string sAssignParameter;
                // The byte id is concatenated as decimal text and the enum is converted to its
                // numeric value. For example, panel 5 gives a filter starting "[fhdrPid] = 5 AND
                // [fhdrDataType] = ".
                sAssignParameter = "[fhdrPid] = " + byteSelPanelID_p + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.AUDIODIGITALCONSTANT);
                DataRow[] dtrFlash = _dsReportData.Tables["flashHeader"].Select(sAssignParameter);

                // With no matching header, nothing is written, no message is shown and
                // AcceptChanges is not called.
                if (dtrFlash.Length > 0)
                {
                    // If several headers match, only the first one's SKId is used.
                    int iReportDataset_SKId = Convert.ToInt32(dtrFlash[0]["SKId"]);
                    try
                    {
                        sAssignParameter = "[SKId] = " + iReportDataset_SKId + "AND [lineNumber] = 1";
                        // Select returns an empty array when no row matches, so the index on the
                        // next line throws and the inner catch logs and shows the error.
                        DataRow[] PhoneLine1 = _dsReportData.Tables["PhoneLine"].Select(sAssignParameter);
                        PhoneLine1[0]["prefix"] = tbLine1Prefix.Text;
                        PhoneLine1[0]["answerRings"] = spnLine1Rings.Text;
                        PhoneLine1[0]["AMB"] = cbLine1AnsMacBypassMode.Checked;
                        PhoneLine1[0]["lineMonitor"] = cbLine1PhoneLineMonitorEnabled.Checked;
                        PhoneLine1[0]["TT_Pulse"] = cboLine1TTOrPulseDialing.SelectedValue;
                        PhoneLine1[0]["dial_66_34"] = rdbLine1European.Checked;
                        PhoneLine1[0]["lineUnused"] = cbLine1Disabled.Checked;
                        PhoneLine1[0]["disableDialTone"] = cbLine1DialToneDisabled.Checked;

                        sAssignParameter = "[SKId] = '" + iReportDataset_SKId + "'AND[lineNumber] = '2'";
                        DataRow[] PhoneLine2 = _dsReportData.Tables["PhoneLine"].Select(sAssignParameter);
                        PhoneLine2[0]["prefix"] = tbLine2Prefix.Text;
                        PhoneLine2[0]["answerRings"] = spnLine2Rings.Text;
                        PhoneLine2[0]["AMB"] = cbLine2AnsMacBypassMode.Checked;
                        PhoneLine2[0]["lineMonitor"] = cbLine2PhoneLineMonitorEnabled.Checked;
                        PhoneLine2[0]["TT_Pulse"] = cboLine2TTOrPulseDialing.SelectedValue;
                        PhoneLine2[0]["dial_66_34"] = rdbLine2European.Checked;
                        PhoneLine2[0]["lineUnused"] = cbLine2Disabled.Checked;
                        PhoneLine2[0]["disableDialTone"] = cbLine2DialToneDisabled.Checked;
                    }
                    catch (Exception ex1)
                    {
                        SyreLix.Utility.clsLogger.LogMessageToFile(ex1);
                        MessageBox.Show(ex1.Message, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // Accepts the changes only in the report table, and runs whenever a header
                        // was found, even after a failed write.
                        _dsReportData.Tables["PhoneLine"].AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch only logs, with no message box. It handles failures of the header
                // lookup itself, such as a missing table.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Limits both ring spinners to the same range from the shared min/max constants.
        /// </summary>
        private void vSetBoundaries()
        {
            try
            {
                // NumericUpDown clamps its current Value into the new range as each bound is set,
                // so a row value loaded later is also held within these limits.
                spnLine1Rings.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.LINE_RINGS_MIN);
                spnLine2Rings.Minimum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.LINE_RINGS_MIN);
                spnLine1Rings.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.LINE_RINGS_MAX);
                spnLine2Rings.Maximum = Convert.ToDecimal(DsConfig.eMinMaxMiscConstants.LINE_RINGS_MAX);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Shared KeyPress filter for both prefix boxes; with MaxLength 9, typing is limited to
        /// nine digits.
        /// </summary>
        private void tbIntValidation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
            if (!(char.IsDigit(e.KeyChar))) //numbers
            {
                // Setting Handled drops the key so it never reaches the text box.
                if (e.KeyChar != 8) // backspace 
                    e.Handled = true;
            }
        }
        #region panel loader functions
        /// <summary>
        /// InitializeComponent must run first, because the next two calls set properties on the
        /// controls it creates.
        /// </summary>
        public pnlPhoneLine()
        {
            InitializeComponent();
            vSetUITextValues();
            vSetBoundaries();
        }
        /// <summary>
        /// Must be called before vPopulateValues, which reads the parent's DataSet. A null parent
        /// makes that populate throw and log without changing any control.
        /// </summary>
        public void vSetConfigObject(SyreLix.Dal.v5.Schemas.dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                // Runs before the flag is set. vFillDropDown catches its own errors, so the flag
                // is still set when the fill fails.
                vFillDropDown();
                bIsInitialized_f = true;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Replaces only the defaults object: the lists are not refilled and the parent is not set.
        /// </summary>
        public void vInitObject(SyreLix.Dal.v5.Schemas.dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        public void vPopulateValues(Byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;
                // Each array is reset to one empty slot, so a panel with no matching rows does not
                // keep the previous panel's rows. A later save then throws and is logged and
                // shown instead of overwriting the wrong panel.
                adrPhone1_p = new DataRow[1];
                adrPhone2_p = new DataRow[1];
                string sAssignParameter;
                // Same header filter as the ref save overload, but applied to the parent's
                // DataSet.
                sAssignParameter = "[fhdrPid] = " + byteSelPanelID_p + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.AUDIODIGITALCONSTANT);

                DataRow[] dtrFlash = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(sAssignParameter);
                // With no header, the controls keep whatever the previous panel showed while both
                // arrays hold only an empty slot.
                if (dtrFlash.Length > 0)
                {
                    int iReportDataset_SKId = Convert.ToInt32(dtrFlash[0]["SKId"]);
                    try
                    {
                        sAssignParameter = "[SKId] = " + iReportDataset_SKId + "AND [lineNumber] = 1";
                        adrPhone1_p = ucParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(sAssignParameter);
                        tbLine1Prefix.Text = Convert.ToString(adrPhone1_p[0]["prefix"]);
                        spnLine1Rings.Text = Convert.ToString(adrPhone1_p[0]["answerRings"]);
                        cbLine1AnsMacBypassMode.Checked = Convert.ToBoolean(adrPhone1_p[0]["AMB"]);
                        cbLine1PhoneLineMonitorEnabled.Checked = Convert.ToBoolean(adrPhone1_p[0]["lineMonitor"]);
                        // Matching by value depends on the list loaded by vFillDropDown, so
                        // vSetConfigObject must run first.
                        cboLine1TTOrPulseDialing.SelectedValue = adrPhone1_p[0]["TT_Pulse"];
                        rdbLine1European.Checked = Convert.ToBoolean(adrPhone1_p[0]["dial_66_34"]);
                        rdbLine1US.Checked = !Convert.ToBoolean(adrPhone1_p[0]["dial_66_34"]);
                        cbLine1Disabled.Checked = Convert.ToBoolean(adrPhone1_p[0]["lineUnused"]);
                        cbLine1DialToneDisabled.Checked = Convert.ToBoolean(adrPhone1_p[0]["disableDialTone"]);
                    }
                    catch (Exception ex1)
                    {
                        SyreLix.Utility.clsLogger.LogMessageToFile(ex1);
                    }
                    try
                    {
                        sAssignParameter = "[SKId] = '" + iReportDataset_SKId + "'AND[lineNumber] = '2'";
                        adrPhone2_p = ucParent_p.dsConfiguration_f.Tables["PhoneLine"].Select(sAssignParameter);
                        tbLine2Prefix.Text = Convert.ToString(adrPhone2_p[0]["prefix"]);
                        spnLine2Rings.Text = Convert.ToString(adrPhone2_p[0]["answerRings"]);
                        cbLine2AnsMacBypassMode.Checked = Convert.ToBoolean(adrPhone2_p[0]["AMB"]);
                        cbLine2PhoneLineMonitorEnabled.Checked = Convert.ToBoolean(adrPhone2_p[0]["lineMonitor"]);
                        cboLine2TTOrPulseDialing.SelectedValue = adrPhone2_p[0]["TT_Pulse"];
                        rdbLine2European.Checked = Convert.ToBoolean(adrPhone2_p[0]["dial_66_34"]);
                        rdbLine2US.Checked = !Convert.ToBoolean(adrPhone2_p[0]["dial_66_34"]);
                        cbLine2Disabled.Checked = Convert.ToBoolean(adrPhone2_p[0]["lineUnused"]);
                        cbLine2DialToneDisabled.Checked = Convert.ToBoolean(adrPhone2_p[0]["disableDialTone"]);
                    }
                    catch (Exception ex2)
                    {
                        SyreLix.Utility.clsLogger.LogMessageToFile(ex2);
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region Fill DropDown
        /// <summary>
        /// Loads the two dialing-option combo boxes from the defaults object. A null defaults
        /// object throws and is only logged.
        /// </summary>
        private void vFillDropDown()
        {
            try
            {
                objdsConfigDefaults_p.Fill_Phone1_DialingOption(cboLine1TTOrPulseDialing);
                objdsConfigDefaults_p.Fill_Phone2_DialingOption(cboLine2TTOrPulseDialing);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region Set strings to labels
        /// <summary>
        /// This will set all UI strings for controls in given language
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                gbPhoneLine1Conf.Text = clsLang.strGetValue(clsLang.SKSS_PHLINE1CONFIG);
                lblLine1Prefix.Text = clsLang.strGetValue(clsLang.SKSS_LINEPREFIX);
                lblLinePrefixEx.Text = clsLang.strGetValue(clsLang.SKSS_LINE_PREFIXEX);
                lblLine1NoOfRings.Text = clsLang.strGetValue(clsLang.SKSS_NUMOFRINGS);
                cbLine1AnsMacBypassMode.Text = clsLang.strGetValue(clsLang.SKSS_ANSMAC);
                cbLine1PhoneLineMonitorEnabled.Text = clsLang.strGetValue(clsLang.SKSS_PHLINEMON);
                gbPulseDialingOption1.Text = clsLang.strGetValue(clsLang.SKSS_TTPULSE);
                gbLine1PulseDialingFormat.Text = clsLang.strGetValue(clsLang.SKSS_PDFORMAT);
                rdbLine1US.Text = clsLang.strGetValue(clsLang.SKSS_USFORMAT);
                rdbLine1European.Text = clsLang.strGetValue(clsLang.SKSS_EUFORMAT);
                cbLine1Disabled.Text = clsLang.strGetValue(clsLang.SKSS_LINE1DISABLED);
                cbLine1DialToneDisabled.Text = clsLang.strGetValue(clsLang.SKSS_DIALTONEDET);

                gbPhoneLine2Conf.Text = clsLang.strGetValue(clsLang.SKSS_PHLINE2CONFIG);
                lblLine2Prefix.Text = clsLang.strGetValue(clsLang.SKSS_LINEPREFIX);
                lblLinePrefixEx2.Text = clsLang.strGetValue(clsLang.SKSS_LINE_PREFIXEX);
                lblLine2NoOfRings.Text = clsLang.strGetValue(clsLang.SKSS_NUMOFRINGS);
                cbLine2AnsMacBypassMode.Text = clsLang.strGetValue(clsLang.SKSS_ANSMAC);
                cbLine2PhoneLineMonitorEnabled.Text = clsLang.strGetValue(clsLang.SKSS_PHLINEMON);
                gbPulseDialingOption2.Text = clsLang.strGetValue(clsLang.SKSS_TTPULSE);
                gbLine2PulseDialingFormat.Text = clsLang.strGetValue(clsLang.SKSS_PDFORMAT);
                rdbLine2US.Text = clsLang.strGetValue(clsLang.SKSS_USFORMAT);
                rdbLine2European.Text = clsLang.strGetValue(clsLang.SKSS_EUFORMAT);
                cbLine2Disabled.Text = clsLang.strGetValue(clsLang.SKSS_LINE2DISABLED);
                cbLine2DialToneDisabled.Text = clsLang.strGetValue(clsLang.SKSS_DIALTONEDET);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Help handlers
        //calls help screen on F1.
        private void pnlPhoneLine_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The panel's own topic; child controls that have a handler do not reach here, because
            // WinForms marks the event handled after running a control's handler.
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_PHONELINE_CONFIG);
        }

        //called when  user clicks on F1 call helper method to show the help file in help viewer
        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
            // Gets the help file path and checks that the file exists before opening it.
            clsSharedMethods clsHelpFile = new clsSharedMethods();

            //get the path of eSSsetup help file.
            String strPathOfHelpFile = clsHelpFile.GetHelpFilePath();

            //check whether that help file exist or not - 'enum' has been returned
            int iReturnType = clsHelpFile.FileExists(strPathOfHelpFile);

            //If the help file doesn't exist show the error message
            if (iReturnType == (int)clsSharedProp.eSKSSError.HELP_FILE_NOT_EXIST)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                //show the help
                Help.ShowHelp(this, strPathOfHelpFile, HelpNavigator.TopicId, (Int32.Parse(((Int32)id).ToString())).ToString());
            }
        }

        /// <summary>
        /// The prefix and ring-count fields of both lines all open the same topic.
        /// </summary>
        private void tbLine1Prefix_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE_PREFIX);

        }

        private void spnLine1Rings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE_PREFIX);

        }

        private void tbLine2Prefix_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE_PREFIX);

        }

        private void spnLine2Rings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE_PREFIX);
        }

        /// <summary>
        /// The disabled-line and dial-tone check boxes of both lines all open the same topic.
        /// </summary>
        private void cbLine1Disabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE1_DISABLED);

        }

        private void cbLine1DialToneDisabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE1_DISABLED);

        }

        private void cbLine2Disabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE1_DISABLED);
        }

        private void cbLine2DialToneDisabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_LINE1_DISABLED);

        }

        /// <summary>
        /// The combo box inside has no handler of its own, so F1 there bubbles up to this group box
        /// and opens the dialing-option topic.
        /// </summary>
        private void gbPulseDialingOption1_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_PULSE_DIALING_OPTION);

        }

        private void gbPulseDialingOption2_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_PULSE_DIALING_OPTION);

        }

        /// <summary>
        /// The US and European radios have no handlers of their own, so F1 on them is handled here.
        /// </summary>
        private void gbLine1PulseDialingFormat_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_PULSE_DIALING_OPTION);

        }

        private void gbLine2PulseDialingFormat_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_PULSE_DIALING_OPTION);

        }

        /// <summary>
        /// The bypass and line-monitor check boxes of both lines all open the same topic.
        /// </summary>
        private void cbLine1AnsMacBypassMode_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_AM_BYPASS_MODE);

        }

        private void cbLine1PhoneLineMonitorEnabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_AM_BYPASS_MODE);
        }

        private void cbLine2AnsMacBypassMode_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_AM_BYPASS_MODE);


        }

        private void cbLine2PhoneLineMonitorEnabled_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.HIDC_AM_BYPASS_MODE);
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when there is one; the base class disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two identical 277 by 298 group boxes, one per line, and wires the F1 and
        /// digit-only key handlers. The US radios start checked until vPopulateValues sets both
        /// radios from the row data.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbPhoneLine1Conf = new System.Windows.Forms.GroupBox();
            this.spnLine1Rings = new System.Windows.Forms.NumericUpDown();
            this.gbLine1PulseDialingFormat = new System.Windows.Forms.GroupBox();
            this.rdbLine1European = new System.Windows.Forms.RadioButton();
            this.rdbLine1US = new System.Windows.Forms.RadioButton();
            this.cbLine1Disabled = new System.Windows.Forms.CheckBox();
            this.cbLine1DialToneDisabled = new System.Windows.Forms.CheckBox();
            this.gbPulseDialingOption1 = new System.Windows.Forms.GroupBox();
            this.cboLine1TTOrPulseDialing = new System.Windows.Forms.ComboBox();
            this.cbLine1PhoneLineMonitorEnabled = new System.Windows.Forms.CheckBox();
            this.cbLine1AnsMacBypassMode = new System.Windows.Forms.CheckBox();
            this.lblLine1NoOfRings = new System.Windows.Forms.Label();
            this.lblLinePrefixEx = new System.Windows.Forms.Label();
            this.lblLine1Prefix = new System.Windows.Forms.Label();
            this.tbLine1Prefix = new System.Windows.Forms.TextBox();
            this.gbPhoneLine2Conf = new System.Windows.Forms.GroupBox();
            this.spnLine2Rings = new System.Windows.Forms.NumericUpDown();
            this.cbLine2Disabled = new System.Windows.Forms.CheckBox();
            this.cbLine2DialToneDisabled = new System.Windows.Forms.CheckBox();
            this.gbLine2PulseDialingFormat = new System.Windows.Forms.GroupBox();
            this.rdbLine2European = new System.Windows.Forms.RadioButton();
            this.rdbLine2US = new System.Windows.Forms.RadioButton();
            this.gbPulseDialingOption2 = new System.Windows.Forms.GroupBox();
            this.cboLine2TTOrPulseDialing = new System.Windows.Forms.ComboBox();
            this.cbLine2AnsMacBypassMode = new System.Windows.Forms.CheckBox();
            this.cbLine2PhoneLineMonitorEnabled = new System.Windows.Forms.CheckBox();
            this.lblLinePrefixEx2 = new System.Windows.Forms.Label();
            this.lblLine2Prefix = new System.Windows.Forms.Label();
            this.lblLine2NoOfRings = new System.Windows.Forms.Label();
            this.tbLine2Prefix = new System.Windows.Forms.TextBox();
            this.gbPhoneLine1Conf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnLine1Rings)).BeginInit();
            this.gbLine1PulseDialingFormat.SuspendLayout();
            this.gbPulseDialingOption1.SuspendLayout();
            this.gbPhoneLine2Conf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnLine2Rings)).BeginInit();
            this.gbLine2PulseDialingFormat.SuspendLayout();
            this.gbPulseDialingOption2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPhoneLine1Conf
            // 
            this.gbPhoneLine1Conf.Controls.Add(this.spnLine1Rings);
            this.gbPhoneLine1Conf.Controls.Add(this.gbLine1PulseDialingFormat);
            this.gbPhoneLine1Conf.Controls.Add(this.cbLine1Disabled);
            this.gbPhoneLine1Conf.Controls.Add(this.cbLine1DialToneDisabled);
            this.gbPhoneLine1Conf.Controls.Add(this.gbPulseDialingOption1);
            this.gbPhoneLine1Conf.Controls.Add(this.cbLine1PhoneLineMonitorEnabled);
            this.gbPhoneLine1Conf.Controls.Add(this.cbLine1AnsMacBypassMode);
            this.gbPhoneLine1Conf.Controls.Add(this.lblLine1NoOfRings);
            this.gbPhoneLine1Conf.Controls.Add(this.lblLinePrefixEx);
            this.gbPhoneLine1Conf.Controls.Add(this.lblLine1Prefix);
            this.gbPhoneLine1Conf.Controls.Add(this.tbLine1Prefix);
            this.gbPhoneLine1Conf.Location = new System.Drawing.Point(7, 5);
            this.gbPhoneLine1Conf.Name = "gbPhoneLine1Conf";
            this.gbPhoneLine1Conf.Size = new System.Drawing.Size(277, 298);
            this.gbPhoneLine1Conf.TabIndex = 1;
            this.gbPhoneLine1Conf.TabStop = false;
            this.gbPhoneLine1Conf.Text = "Phone Line 1 Configuration";
            // 
            // spnLine1Rings
            // 
            this.spnLine1Rings.Location = new System.Drawing.Point(103, 57);
            this.spnLine1Rings.Margin = new System.Windows.Forms.Padding(0);
            this.spnLine1Rings.Name = "spnLine1Rings";
            this.spnLine1Rings.Size = new System.Drawing.Size(154, 20);
            this.spnLine1Rings.TabIndex = 2;
            this.spnLine1Rings.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnLine1Rings_HelpRequested);
            // 
            // gbLine1PulseDialingFormat
            // 
            this.gbLine1PulseDialingFormat.Controls.Add(this.rdbLine1European);
            this.gbLine1PulseDialingFormat.Controls.Add(this.rdbLine1US);
            this.gbLine1PulseDialingFormat.Location = new System.Drawing.Point(9, 176);
            this.gbLine1PulseDialingFormat.Name = "gbLine1PulseDialingFormat";
            this.gbLine1PulseDialingFormat.Size = new System.Drawing.Size(262, 68);
            this.gbLine1PulseDialingFormat.TabIndex = 6;
            this.gbLine1PulseDialingFormat.TabStop = false;
            this.gbLine1PulseDialingFormat.Text = "Pulse Dialing Format";
            this.gbLine1PulseDialingFormat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbLine1PulseDialingFormat_HelpRequested);
            // 
            // rdbLine1European
            // 
            this.rdbLine1European.AutoSize = true;
            this.rdbLine1European.Location = new System.Drawing.Point(10, 40);
            this.rdbLine1European.Margin = new System.Windows.Forms.Padding(0);
            this.rdbLine1European.Name = "rdbLine1European";
            this.rdbLine1European.Size = new System.Drawing.Size(113, 17);
            this.rdbLine1European.TabIndex = 2;
            this.rdbLine1European.Text = "European (66 - 34)";
            this.rdbLine1European.UseVisualStyleBackColor = true;
            // 
            // rdbLine1US
            // 
            this.rdbLine1US.AutoSize = true;
            this.rdbLine1US.Checked = true;
            this.rdbLine1US.Location = new System.Drawing.Point(10, 19);
            this.rdbLine1US.Margin = new System.Windows.Forms.Padding(0);
            this.rdbLine1US.Name = "rdbLine1US";
            this.rdbLine1US.Size = new System.Drawing.Size(131, 17);
            this.rdbLine1US.TabIndex = 1;
            this.rdbLine1US.TabStop = true;
            this.rdbLine1US.Text = "United States (60 - 40)";
            this.rdbLine1US.UseVisualStyleBackColor = true;
            // 
            // cbLine1Disabled
            // 
            this.cbLine1Disabled.AutoSize = true;
            this.cbLine1Disabled.Location = new System.Drawing.Point(9, 247);
            this.cbLine1Disabled.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine1Disabled.Name = "cbLine1Disabled";
            this.cbLine1Disabled.Size = new System.Drawing.Size(99, 17);
            this.cbLine1Disabled.TabIndex = 7;
            this.cbLine1Disabled.Text = "Line 1 Disabled";
            this.cbLine1Disabled.UseVisualStyleBackColor = true;
            this.cbLine1Disabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1Disabled_HelpRequested);
            // 
            // cbLine1DialToneDisabled
            // 
            this.cbLine1DialToneDisabled.AutoSize = true;
            this.cbLine1DialToneDisabled.Location = new System.Drawing.Point(9, 270);
            this.cbLine1DialToneDisabled.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine1DialToneDisabled.Name = "cbLine1DialToneDisabled";
            this.cbLine1DialToneDisabled.Size = new System.Drawing.Size(165, 17);
            this.cbLine1DialToneDisabled.TabIndex = 8;
            this.cbLine1DialToneDisabled.Text = "Dial Tone Detection Disabled";
            this.cbLine1DialToneDisabled.UseVisualStyleBackColor = true;
            this.cbLine1DialToneDisabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1DialToneDisabled_HelpRequested);
            // 
            // gbPulseDialingOption1
            // 
            this.gbPulseDialingOption1.Controls.Add(this.cboLine1TTOrPulseDialing);
            this.gbPulseDialingOption1.Location = new System.Drawing.Point(9, 128);
            this.gbPulseDialingOption1.Name = "gbPulseDialingOption1";
            this.gbPulseDialingOption1.Size = new System.Drawing.Size(262, 47);
            this.gbPulseDialingOption1.TabIndex = 5;
            this.gbPulseDialingOption1.TabStop = false;
            this.gbPulseDialingOption1.Text = "Dialing Option";
            this.gbPulseDialingOption1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbPulseDialingOption1_HelpRequested);
            // 
            // cboLine1TTOrPulseDialing
            // 
            this.cboLine1TTOrPulseDialing.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboLine1TTOrPulseDialing.DisplayMember = "0, 8, 16";
            this.cboLine1TTOrPulseDialing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLine1TTOrPulseDialing.FormattingEnabled = true;
            this.cboLine1TTOrPulseDialing.Items.AddRange(new object[] {
            "Touch-tone only",
            "TT/Pulse",
            "Pulse Only"});
            this.cboLine1TTOrPulseDialing.Location = new System.Drawing.Point(6, 18);
            this.cboLine1TTOrPulseDialing.Margin = new System.Windows.Forms.Padding(0);
            this.cboLine1TTOrPulseDialing.Name = "cboLine1TTOrPulseDialing";
            this.cboLine1TTOrPulseDialing.Size = new System.Drawing.Size(242, 21);
            this.cboLine1TTOrPulseDialing.TabIndex = 1;
            // 
            // cbLine1PhoneLineMonitorEnabled
            // 
            this.cbLine1PhoneLineMonitorEnabled.AutoSize = true;
            this.cbLine1PhoneLineMonitorEnabled.Location = new System.Drawing.Point(9, 106);
            this.cbLine1PhoneLineMonitorEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine1PhoneLineMonitorEnabled.Name = "cbLine1PhoneLineMonitorEnabled";
            this.cbLine1PhoneLineMonitorEnabled.Size = new System.Drawing.Size(160, 17);
            this.cbLine1PhoneLineMonitorEnabled.TabIndex = 4;
            this.cbLine1PhoneLineMonitorEnabled.Text = "Phone Line Monitor Enabled";
            this.cbLine1PhoneLineMonitorEnabled.UseVisualStyleBackColor = true;
            this.cbLine1PhoneLineMonitorEnabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1PhoneLineMonitorEnabled_HelpRequested);
            // 
            // cbLine1AnsMacBypassMode
            // 
            this.cbLine1AnsMacBypassMode.AutoSize = true;
            this.cbLine1AnsMacBypassMode.Location = new System.Drawing.Point(9, 83);
            this.cbLine1AnsMacBypassMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine1AnsMacBypassMode.Name = "cbLine1AnsMacBypassMode";
            this.cbLine1AnsMacBypassMode.Size = new System.Drawing.Size(189, 17);
            this.cbLine1AnsMacBypassMode.TabIndex = 3;
            this.cbLine1AnsMacBypassMode.Text = "Answering  Machine Bypass Mode";
            this.cbLine1AnsMacBypassMode.UseVisualStyleBackColor = true;
            this.cbLine1AnsMacBypassMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine1AnsMacBypassMode_HelpRequested);
            // 
            // lblLine1NoOfRings
            // 
            this.lblLine1NoOfRings.AutoEllipsis = true;
            this.lblLine1NoOfRings.AutoSize = true;
            this.lblLine1NoOfRings.Location = new System.Drawing.Point(6, 60);
            this.lblLine1NoOfRings.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine1NoOfRings.Name = "lblLine1NoOfRings";
            this.lblLine1NoOfRings.Size = new System.Drawing.Size(86, 13);
            this.lblLine1NoOfRings.TabIndex = 5;
            this.lblLine1NoOfRings.Text = "Number of Rings";
            // 
            // lblLinePrefixEx
            // 
            this.lblLinePrefixEx.AutoSize = true;
            this.lblLinePrefixEx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinePrefixEx.Location = new System.Drawing.Point(100, 40);
            this.lblLinePrefixEx.Margin = new System.Windows.Forms.Padding(0);
            this.lblLinePrefixEx.Name = "lblLinePrefixEx";
            this.lblLinePrefixEx.Size = new System.Drawing.Size(171, 13);
            this.lblLinePrefixEx.TabIndex = 4;
            this.lblLinePrefixEx.Text = "Example: 012345678 (max 9 digits)";
            // 
            // lblLine1Prefix
            // 
            this.lblLine1Prefix.AutoEllipsis = true;
            this.lblLine1Prefix.AutoSize = true;
            this.lblLine1Prefix.Location = new System.Drawing.Point(6, 21);
            this.lblLine1Prefix.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine1Prefix.Name = "lblLine1Prefix";
            this.lblLine1Prefix.Size = new System.Drawing.Size(56, 13);
            this.lblLine1Prefix.TabIndex = 2;
            this.lblLine1Prefix.Text = "Line Prefix";
            this.lblLine1Prefix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLine1Prefix
            // 
            this.tbLine1Prefix.Location = new System.Drawing.Point(103, 17);
            this.tbLine1Prefix.Margin = new System.Windows.Forms.Padding(0);
            this.tbLine1Prefix.MaxLength = 9;
            this.tbLine1Prefix.Name = "tbLine1Prefix";
            this.tbLine1Prefix.Size = new System.Drawing.Size(154, 20);
            this.tbLine1Prefix.TabIndex = 1;
            this.tbLine1Prefix.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbLine1Prefix_HelpRequested);
            this.tbLine1Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIntValidation_KeyPress);
            // 
            // gbPhoneLine2Conf
            // 
            this.gbPhoneLine2Conf.Controls.Add(this.spnLine2Rings);
            this.gbPhoneLine2Conf.Controls.Add(this.cbLine2Disabled);
            this.gbPhoneLine2Conf.Controls.Add(this.cbLine2DialToneDisabled);
            this.gbPhoneLine2Conf.Controls.Add(this.gbLine2PulseDialingFormat);
            this.gbPhoneLine2Conf.Controls.Add(this.gbPulseDialingOption2);
            this.gbPhoneLine2Conf.Controls.Add(this.cbLine2AnsMacBypassMode);
            this.gbPhoneLine2Conf.Controls.Add(this.cbLine2PhoneLineMonitorEnabled);
            this.gbPhoneLine2Conf.Controls.Add(this.lblLinePrefixEx2);
            this.gbPhoneLine2Conf.Controls.Add(this.lblLine2Prefix);
            this.gbPhoneLine2Conf.Controls.Add(this.lblLine2NoOfRings);
            this.gbPhoneLine2Conf.Controls.Add(this.tbLine2Prefix);
            this.gbPhoneLine2Conf.Location = new System.Drawing.Point(290, 5);
            this.gbPhoneLine2Conf.Name = "gbPhoneLine2Conf";
            this.gbPhoneLine2Conf.Size = new System.Drawing.Size(277, 298);
            this.gbPhoneLine2Conf.TabIndex = 2;
            this.gbPhoneLine2Conf.TabStop = false;
            this.gbPhoneLine2Conf.Text = "Phone Line 2 Configuration";
            // 
            // spnLine2Rings
            // 
            this.spnLine2Rings.Location = new System.Drawing.Point(103, 57);
            this.spnLine2Rings.Margin = new System.Windows.Forms.Padding(0);
            this.spnLine2Rings.Name = "spnLine2Rings";
            this.spnLine2Rings.Size = new System.Drawing.Size(154, 20);
            this.spnLine2Rings.TabIndex = 2;
            this.spnLine2Rings.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.spnLine2Rings_HelpRequested);
            // 
            // cbLine2Disabled
            // 
            this.cbLine2Disabled.AutoSize = true;
            this.cbLine2Disabled.Location = new System.Drawing.Point(9, 247);
            this.cbLine2Disabled.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine2Disabled.Name = "cbLine2Disabled";
            this.cbLine2Disabled.Size = new System.Drawing.Size(99, 17);
            this.cbLine2Disabled.TabIndex = 7;
            this.cbLine2Disabled.Text = "Line 2 Disabled";
            this.cbLine2Disabled.UseVisualStyleBackColor = true;
            this.cbLine2Disabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2Disabled_HelpRequested);
            // 
            // cbLine2DialToneDisabled
            // 
            this.cbLine2DialToneDisabled.AutoSize = true;
            this.cbLine2DialToneDisabled.Location = new System.Drawing.Point(9, 270);
            this.cbLine2DialToneDisabled.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine2DialToneDisabled.Name = "cbLine2DialToneDisabled";
            this.cbLine2DialToneDisabled.Size = new System.Drawing.Size(165, 17);
            this.cbLine2DialToneDisabled.TabIndex = 8;
            this.cbLine2DialToneDisabled.Text = "Dial Tone Detection Disabled";
            this.cbLine2DialToneDisabled.UseVisualStyleBackColor = true;
            this.cbLine2DialToneDisabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2DialToneDisabled_HelpRequested);
            // 
            // gbLine2PulseDialingFormat
            // 
            this.gbLine2PulseDialingFormat.Controls.Add(this.rdbLine2European);
            this.gbLine2PulseDialingFormat.Controls.Add(this.rdbLine2US);
            this.gbLine2PulseDialingFormat.Location = new System.Drawing.Point(9, 176);
            this.gbLine2PulseDialingFormat.Name = "gbLine2PulseDialingFormat";
            this.gbLine2PulseDialingFormat.Size = new System.Drawing.Size(262, 68);
            this.gbLine2PulseDialingFormat.TabIndex = 6;
            this.gbLine2PulseDialingFormat.TabStop = false;
            this.gbLine2PulseDialingFormat.Text = "Pulse Dialing Format";
            this.gbLine2PulseDialingFormat.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbLine2PulseDialingFormat_HelpRequested);
            // 
            // rdbLine2European
            // 
            this.rdbLine2European.AutoSize = true;
            this.rdbLine2European.Location = new System.Drawing.Point(10, 40);
            this.rdbLine2European.Margin = new System.Windows.Forms.Padding(0);
            this.rdbLine2European.Name = "rdbLine2European";
            this.rdbLine2European.Size = new System.Drawing.Size(113, 17);
            this.rdbLine2European.TabIndex = 2;
            this.rdbLine2European.TabStop = true;
            this.rdbLine2European.Text = "European (66 - 34)";
            this.rdbLine2European.UseVisualStyleBackColor = true;
            // 
            // rdbLine2US
            // 
            this.rdbLine2US.AutoSize = true;
            this.rdbLine2US.Checked = true;
            this.rdbLine2US.Location = new System.Drawing.Point(10, 19);
            this.rdbLine2US.Margin = new System.Windows.Forms.Padding(0);
            this.rdbLine2US.Name = "rdbLine2US";
            this.rdbLine2US.Size = new System.Drawing.Size(131, 17);
            this.rdbLine2US.TabIndex = 1;
            this.rdbLine2US.TabStop = true;
            this.rdbLine2US.Text = "United States (60 - 40)";
            this.rdbLine2US.UseVisualStyleBackColor = true;
            // 
            // gbPulseDialingOption2
            // 
            this.gbPulseDialingOption2.Controls.Add(this.cboLine2TTOrPulseDialing);
            this.gbPulseDialingOption2.Location = new System.Drawing.Point(9, 128);
            this.gbPulseDialingOption2.Name = "gbPulseDialingOption2";
            this.gbPulseDialingOption2.Size = new System.Drawing.Size(262, 47);
            this.gbPulseDialingOption2.TabIndex = 5;
            this.gbPulseDialingOption2.TabStop = false;
            this.gbPulseDialingOption2.Text = "Dialing Option";
            this.gbPulseDialingOption2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.gbPulseDialingOption2_HelpRequested);
            // 
            // cboLine2TTOrPulseDialing
            // 
            this.cboLine2TTOrPulseDialing.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cboLine2TTOrPulseDialing.DisplayMember = "0, 8, 16";
            this.cboLine2TTOrPulseDialing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLine2TTOrPulseDialing.FormattingEnabled = true;
            this.cboLine2TTOrPulseDialing.Items.AddRange(new object[] {
            "Touch-tone only",
            "TT/Pulse",
            "Pulse Only"});
            this.cboLine2TTOrPulseDialing.Location = new System.Drawing.Point(8, 18);
            this.cboLine2TTOrPulseDialing.Margin = new System.Windows.Forms.Padding(0);
            this.cboLine2TTOrPulseDialing.Name = "cboLine2TTOrPulseDialing";
            this.cboLine2TTOrPulseDialing.Size = new System.Drawing.Size(240, 21);
            this.cboLine2TTOrPulseDialing.TabIndex = 1;
            this.cboLine2TTOrPulseDialing.Tag = "";
            // 
            // cbLine2AnsMacBypassMode
            // 
            this.cbLine2AnsMacBypassMode.AutoSize = true;
            this.cbLine2AnsMacBypassMode.Location = new System.Drawing.Point(9, 83);
            this.cbLine2AnsMacBypassMode.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine2AnsMacBypassMode.Name = "cbLine2AnsMacBypassMode";
            this.cbLine2AnsMacBypassMode.Size = new System.Drawing.Size(189, 17);
            this.cbLine2AnsMacBypassMode.TabIndex = 3;
            this.cbLine2AnsMacBypassMode.Tag = "";
            this.cbLine2AnsMacBypassMode.Text = "Answering  Machine Bypass Mode";
            this.cbLine2AnsMacBypassMode.UseVisualStyleBackColor = true;
            this.cbLine2AnsMacBypassMode.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2AnsMacBypassMode_HelpRequested);
            // 
            // cbLine2PhoneLineMonitorEnabled
            // 
            this.cbLine2PhoneLineMonitorEnabled.AutoSize = true;
            this.cbLine2PhoneLineMonitorEnabled.Location = new System.Drawing.Point(9, 106);
            this.cbLine2PhoneLineMonitorEnabled.Margin = new System.Windows.Forms.Padding(0);
            this.cbLine2PhoneLineMonitorEnabled.Name = "cbLine2PhoneLineMonitorEnabled";
            this.cbLine2PhoneLineMonitorEnabled.Size = new System.Drawing.Size(160, 17);
            this.cbLine2PhoneLineMonitorEnabled.TabIndex = 4;
            this.cbLine2PhoneLineMonitorEnabled.Tag = "";
            this.cbLine2PhoneLineMonitorEnabled.Text = "Phone Line Monitor Enabled";
            this.cbLine2PhoneLineMonitorEnabled.UseVisualStyleBackColor = true;
            this.cbLine2PhoneLineMonitorEnabled.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cbLine2PhoneLineMonitorEnabled_HelpRequested);
            // 
            // lblLinePrefixEx2
            // 
            this.lblLinePrefixEx2.AutoSize = true;
            this.lblLinePrefixEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinePrefixEx2.Location = new System.Drawing.Point(100, 40);
            this.lblLinePrefixEx2.Margin = new System.Windows.Forms.Padding(0);
            this.lblLinePrefixEx2.Name = "lblLinePrefixEx2";
            this.lblLinePrefixEx2.Size = new System.Drawing.Size(171, 13);
            this.lblLinePrefixEx2.TabIndex = 7;
            this.lblLinePrefixEx2.Text = "Example: 012345678 (max 9 digits)";
            // 
            // lblLine2Prefix
            // 
            this.lblLine2Prefix.AutoEllipsis = true;
            this.lblLine2Prefix.AutoSize = true;
            this.lblLine2Prefix.Location = new System.Drawing.Point(6, 21);
            this.lblLine2Prefix.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine2Prefix.Name = "lblLine2Prefix";
            this.lblLine2Prefix.Size = new System.Drawing.Size(56, 13);
            this.lblLine2Prefix.TabIndex = 4;
            this.lblLine2Prefix.Text = "Line Prefix";
            // 
            // lblLine2NoOfRings
            // 
            this.lblLine2NoOfRings.AutoEllipsis = true;
            this.lblLine2NoOfRings.AutoSize = true;
            this.lblLine2NoOfRings.Location = new System.Drawing.Point(6, 60);
            this.lblLine2NoOfRings.Margin = new System.Windows.Forms.Padding(0);
            this.lblLine2NoOfRings.Name = "lblLine2NoOfRings";
            this.lblLine2NoOfRings.Size = new System.Drawing.Size(86, 13);
            this.lblLine2NoOfRings.TabIndex = 3;
            this.lblLine2NoOfRings.Text = "Number of Rings";
            // 
            // tbLine2Prefix
            // 
            this.tbLine2Prefix.Location = new System.Drawing.Point(103, 17);
            this.tbLine2Prefix.Margin = new System.Windows.Forms.Padding(0);
            this.tbLine2Prefix.MaxLength = 9;
            this.tbLine2Prefix.Name = "tbLine2Prefix";
            this.tbLine2Prefix.Size = new System.Drawing.Size(154, 20);
            this.tbLine2Prefix.TabIndex = 1;
            this.tbLine2Prefix.Tag = "";
            this.tbLine2Prefix.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tbLine2Prefix_HelpRequested);
            this.tbLine2Prefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIntValidation_KeyPress);
            // 
            // pnlPhoneLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.gbPhoneLine2Conf);
            this.Controls.Add(this.gbPhoneLine1Conf);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlPhoneLine";
            this.Size = new System.Drawing.Size(577, 315);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlPhoneLine_HelpRequested);
            this.gbPhoneLine1Conf.ResumeLayout(false);
            this.gbPhoneLine1Conf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnLine1Rings)).EndInit();
            this.gbLine1PulseDialingFormat.ResumeLayout(false);
            this.gbLine1PulseDialingFormat.PerformLayout();
            this.gbPulseDialingOption1.ResumeLayout(false);
            this.gbPhoneLine2Conf.ResumeLayout(false);
            this.gbPhoneLine2Conf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnLine2Rings)).EndInit();
            this.gbLine2PulseDialingFormat.ResumeLayout(false);
            this.gbLine2PulseDialingFormat.PerformLayout();
            this.gbPulseDialingOption2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created in InitializeComponent. Every method in this class except the
        /// constructor assumes they already exist.
        /// </summary>
        private System.Windows.Forms.GroupBox gbPhoneLine1Conf;
        private System.Windows.Forms.GroupBox gbPhoneLine2Conf;
        private System.Windows.Forms.Label lblLine1Prefix;
        private System.Windows.Forms.TextBox tbLine1Prefix;
        private System.Windows.Forms.Label lblLinePrefixEx;
        private System.Windows.Forms.Label lblLine1NoOfRings;
        private System.Windows.Forms.CheckBox cbLine1AnsMacBypassMode;
        private System.Windows.Forms.CheckBox cbLine1PhoneLineMonitorEnabled;
        private System.Windows.Forms.GroupBox gbPulseDialingOption1;
        private System.Windows.Forms.ComboBox cboLine1TTOrPulseDialing;
        private System.Windows.Forms.CheckBox cbLine1Disabled;
        private System.Windows.Forms.CheckBox cbLine1DialToneDisabled;
        private System.Windows.Forms.Label lblLinePrefixEx2;
        private System.Windows.Forms.Label lblLine2Prefix;
        private System.Windows.Forms.Label lblLine2NoOfRings;
        private System.Windows.Forms.TextBox tbLine2Prefix;
        private System.Windows.Forms.CheckBox cbLine2AnsMacBypassMode;
        private System.Windows.Forms.CheckBox cbLine2PhoneLineMonitorEnabled;
        private System.Windows.Forms.GroupBox gbPulseDialingOption2;
        private System.Windows.Forms.ComboBox cboLine2TTOrPulseDialing;
        private System.Windows.Forms.GroupBox gbLine2PulseDialingFormat;
        private System.Windows.Forms.RadioButton rdbLine2European;
        private System.Windows.Forms.RadioButton rdbLine2US;
        private System.Windows.Forms.GroupBox gbLine1PulseDialingFormat;
        private System.Windows.Forms.RadioButton rdbLine1European;
        private System.Windows.Forms.RadioButton rdbLine1US;
        private System.Windows.Forms.CheckBox cbLine2Disabled;
        private System.Windows.Forms.CheckBox cbLine2DialToneDisabled;
        private System.Windows.Forms.NumericUpDown spnLine1Rings;
        private System.Windows.Forms.NumericUpDown spnLine2Rings;
        #endregion
    }
}
