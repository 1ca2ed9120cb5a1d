/*
 * Lets the user edit one set of mapping characteristics for one or more output groups: enabled
 * state, latching, silenceable, output pattern, alert command, four timers and four key-inhibit
 * flags. The caller must assign MappingCharacteristics before the form loads, because the Load
 * handler copies it into the controls through vInitControls. The constructor uses IsVoice to set
 * the multipleOPGEdit and voiceGroup flags, and UpdateDisplay reads them to decide which controls
 * the Enabled radio button unlocks. OK validates the text boxes and builds a new
 * MappingCharacteristics. Apply Defaults swaps in defaults, and re-enabling a categorised mapping
 * reloads its row from the MappingTemplate table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Classes;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Lang;

namespace SyreLix.Ui.Dialogs
{
    public partial class MapCharacteristics : Form
    {
        #region Constructors

        /// <summary>
        /// Parameterless form with silenceable editing turned off and no config dataset, so
        /// vInitControls can fill neither combo box and fails into its logger catch.
        /// </summary>
        public MapCharacteristics()
        {
            InitializeComponent();
            SilenceableEnabled = false;
            vSetUIText();
        }

        /// <summary>
        /// Caller must pass a non-null panels list; its Count decides multi-group editing and each
        /// entry is classified with IsVoice against parent's configuration.
        /// </summary>
        public MapCharacteristics(dsConfigDefaults _objdsConfigDef, int _iFlashVersion, List<PanelEvent> panels,
            uc6820 parent, bool isMultiSitePanel)
        {
            InitializeComponent();
            SilenceableEnabled = false;
            IsMultiSitePanelExist = isMultiSitePanel;

            objdsConfigDefaults_p = _objdsConfigDef;

            vSetUIText();

            // Flash versions below 3 have no alert option, so the box is cleared and hidden;
            // vInitControls and btnOK_Click then skip the Alert value entirely.
            if (_iFlashVersion < 3)
            {
                cbAlert.Checked = false;
                cbAlert.Visible = false;
            }

            // Editing more than one output group lets the alert and pattern controls follow the
            // Enabled radio in UpdateDisplay.
            if (panels.Count > 1)
            {
                multipleOPGEdit = true;
            }

            // Passed by ref to every IsVoice call and never reset, so once any panel event reports
            // a mixed template it stays set.
            bool mixedTemplate = false;

            foreach (PanelEvent panel in panels)
            {
                if (IsVoice(panel.panelID, panel.groupID, parent, ref mixedTemplate))
                {
                    // A voice group counts only when the current panel reports no SED panel in the
                    // system.
                    if (!SyreLix.Ui.PanelManager.currentPanel.IsSEDPanelPresentInSystem())
                        voiceGroup = true;
                }

                // A mixed template clears both flags and stops the loop, so UpdateDisplay falls
                // back to its plain case: pattern editable, alert controls off.
                if (mixedTemplate)
                {
                    multipleOPGEdit = false;
                    voiceGroup = false;
                    return;
                }
            }
        }
        #endregion

        #region public member data

        /// <summary>
        /// Set by the caller before showing; replaced with a new instance by btnOK_Click and
        /// btnApplyTemplate_Click, so the caller should read it again after the dialog closes.
        /// </summary>
        public SyreLix.Ui.Classes.MappingCharacteristics MappingCharacteristics;

        /// <summary>
        /// Controls whether Apply Defaults is enabled on load; after closing it is true only when
        /// Apply Defaults was the last button used, since OK clears it.
        /// </summary>
        public bool EnableTemplate { get; set; }

        /// <summary>
        /// When false, vInitControls and UpdateDisplay force the Silenceable box off and disabled.
        /// </summary>
        public bool SilenceableEnabled { get; set; }

        #endregion

        #region Private member data
        /// <summary>
        /// Data-type codes passed to GetFlashHeaderByDataTypeAndPID to find the voice data header
        /// and the output group template header.
        /// </summary>
        private const int VASM_VOICE_DATA_CONFIG_HEADER = 2004;
        private const int OPG_TEMPLATE_CONFIG_HEADER = 2002;

        private SyreLix.Dal.v5.Schemas.dsConfigDefaults objdsConfigDefaults_p;

        /// <summary>
        /// Range messages built in vSetUIText and reused by bValidateControls as error-provider
        /// text.
        /// </summary>
        string strAutoSilHelp_p = string.Empty;
        string strAutoUnsilHelp_p = string.Empty;

        string strSilInhibitHelp_p = String.Empty;
        string strStartupDelayHelp_p = String.Empty;
        /// <summary>
        /// Generic message shown when a timer box is left empty.
        /// </summary>
        string strValidNumValue_p = string.Empty;

        /// <summary>
        /// Classification set in the constructor and read by UpdateDisplay and vInitControls to
        /// choose which controls may be enabled.
        /// </summary>
        private bool multipleOPGEdit;
        private bool voiceGroup;
        private bool IsMultiSitePanelExist;
        /// <summary>
        /// When the caller sets this true before load, vInitControls disables panel1, and with it
        /// every control including OK, Cancel and Apply Defaults.
        /// </summary>
        public bool IsDefaltHiddenColumSelected;
        #endregion

        #region public member functions

        /// <summary>
        /// Replaces MappingCharacteristics values with the first MappingTemplate row for the
        /// category, but only when that row is enabled. Returns true only when values were applied;
        /// a missing row, a disabled row or any exception (logged) returns false and leaves the
        /// object as it was.
        /// </summary>
        public bool loadDefaultTemplate(byte _byteCategory, Int32 effectId)
        {
            try
            {
                DataTable dt = ((DataSet)SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG).Tables["MappingTemplate"];
                // Category is a byte, so the filter text is always a plain number such as
                // "category = 5".
                DataRow[] dr = dt.Select("category = " + _byteCategory.ToString());
                if (dr.Length > 0)
                {
                    if (Convert.ToBoolean(dr[0]["fEnabled"]) == true)
                    {
                        bool bSiteF1Disable = false;
                        bool bSiteF2Disable = false;
                        bool bSiteF3Disable = false;
                        bool bSiteF4Disable = false;

                        // An effectId of -1 means no effect row; all four key-inhibit flags then
                        // stay false.
                        if (effectId != -1)
                        {
                            DataTable dtEffects = ((DataSet)SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"];
                            DataRow[] drEffects = dtEffects.Select("[EffectId] = " + effectId.ToString());
                            if (drEffects.Length > 0)
                            {
                                // A null flag column counts as not disabled.
                                bSiteF1Disable = drEffects[0].IsNull("siteF1keyDisableFlag") ? false : Convert.ToBoolean(drEffects[0]["siteF1keyDisableFlag"]);
                                bSiteF2Disable = drEffects[0].IsNull("siteF2keyDisableFlag") ? false : Convert.ToBoolean(drEffects[0]["siteF2keyDisableFlag"]);
                                bSiteF3Disable = drEffects[0].IsNull("siteF3keyDisableFlag") ? false : Convert.ToBoolean(drEffects[0]["siteF3keyDisableFlag"]);
                                bSiteF4Disable = drEffects[0].IsNull("siteF4keyDisableFlag") ? false : Convert.ToBoolean(drEffects[0]["siteF4keyDisableFlag"]);
                            }
                        }

                        // Needs MappingCharacteristics to be non-null; otherwise the call throws,
                        // the catch logs it and the method returns false.
                        MappingCharacteristics.SetValues(Convert.ToBoolean(dr[0]["fEnabled"]),
                                                Convert.ToBoolean(dr[0]["fLatching"]),
                                                Convert.ToBoolean(dr[0]["fSilenceable"]),
                                                Convert.ToByte(dr[0]["cadence"]),
                                                Convert.ToByte(dr[0]["silenceInhibitTimer"]),
                                                Convert.ToByte(dr[0]["autoSilenceTimer"]),
                                                Convert.ToByte(dr[0]["autoUnSilenceTimer"]),
                                                Convert.ToByte(dr[0]["startupDelayTimer"]), false,
                                                bSiteF1Disable, bSiteF2Disable, bSiteF3Disable, bSiteF4Disable,
                                                _byteCategory, effectId);
                        return true;
                    }

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return false;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the mixed-template result.
        /// </summary>
        public static bool IsVoice(int panelID, int groupID, uc6820 parent)
        {
            bool mixedTemplate = false;
            return IsVoice(panelID, groupID, parent, ref mixedTemplate);
        }

        /// <summary>
        /// Returns true when the group has voice groups under the panel's voice data header. Groups
        /// numbered up to MAX_OTSOPG_NUM are looked up directly; higher numbers are output group
        /// templates whose selected groups are each checked in turn. mixedTemplate is only ever set
        /// to true here, never cleared.
        /// </summary>
        public static bool IsVoice(int panelID, int groupID, uc6820 parent, ref bool mixedTemplate)
        {
            DataRow[] drHeader = parent.objdsConfigDefaults_f.PanelConfiguration.GetFlashHeaderByDataTypeAndPID(panelID, VASM_VOICE_DATA_CONFIG_HEADER);
            int vasmSKID = 0;

            // Keeps the SKId of the last header row; with no rows vasmSKID stays 0.
            foreach (DataRow dr in drHeader)
            {
                vasmSKID = Convert.ToInt32(dr["SKId"].ToString());
            }

            bool normalGroup = false;
            bool templateFailed = false;

            if (groupID <= Convert.ToInt16(eMinMaxMiscConstants.MAX_OTSOPG_NUM))
            {
                normalGroup = parent.objdsConfigDefaults_f.PanelConfiguration.GetVoiceGroupsBySKID(vasmSKID, groupID).Length > 0;
            }
            else
            {
                DataRow[] drHeaderOpgT = parent.objdsConfigDefaults_f.PanelConfiguration.GetFlashHeaderByDataTypeAndPID(panelID, OPG_TEMPLATE_CONFIG_HEADER);
                int opgTSKID = 0;
                foreach (DataRow dr in drHeaderOpgT)
                {
                    opgTSKID = Convert.ToInt32(dr["SKId"].ToString());
                }

                DataTable dtOpgTemplate = ((DataSet)SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgTemplate"];
                // Template numbers count from just above the plain group range, so groupID
                // MAX_OTSOPG_NUM + 2 selects template number 2.
                DataRow[] drOpgTemplate = dtOpgTemplate.Select("number = " + (groupID - Convert.ToInt16(eMinMaxMiscConstants.MAX_OTSOPG_NUM)).ToString() + " AND SKId = " + opgTSKID.ToString());
                foreach (DataRow dr in drOpgTemplate)
                {
                    // Reset per template row, while normalGroup carries over from earlier rows.
                    templateFailed = false;
                    // Columns opg1 up to opg(MAX_OPGS_NUM - 1) are checked; null or false columns
                    // are skipped. Example: opg1 has voice groups (normalGroup becomes true), then
                    // opg2 has none, so templateFailed is set and, since normalGroup is true,
                    // mixedTemplate is set. If opg1 had none and opg2 had some, the final else
                    // sets mixedTemplate instead. If no selected column has voice groups, the
                    // result is false and not mixed.
                    for (int i = 1; i < Convert.ToInt16(eMinMaxMiscConstants.MAX_OPGS_NUM); i++)
                    {
                        if (dr["opg" + i.ToString()] != System.DBNull.Value && Convert.ToBoolean(dr["opg" + i.ToString()]))
                        {
                            DataRow[] dr1 = parent.objdsConfigDefaults_f.PanelConfiguration.GetVoiceGroupsBySKID(vasmSKID, i);
                            // A selected group without voice groups marks the template as failed;
                            // a selected group with voice groups before or after it marks it as
                            // mixed and stops this row.
                            if (dr1.Length == 0)
                            {
                                templateFailed = true;
                                if (normalGroup)
                                {
                                    mixedTemplate = true;
                                    break;
                                }
                            }
                            else if (dr1.Length != 0 && templateFailed == false)
                            {
                                normalGroup = dr1.Length > 0;
                            }
                            else
                            {
                                mixedTemplate = true;
                                break;
                            }
                        }
                    }
                }
            }

            return normalGroup;
        }
        #endregion

        #region Private Member Functions


        #region UI Stuff

        /// <summary>
        /// Loads localized captions; each range help text takes the minimum in place of "%s" and
        /// the maximum in place of "%d" from eMinMaxMiscConstants. A failure is logged and leaves
        /// the remaining designer texts in place.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_MAPCHARACTERISTICS);

                rdoDisabled.Text = clsLang.strGetValue(clsLang.SKSS_DISABLED);
                rdoEnabled.Text = clsLang.strGetValue(clsLang.SKSS_ENABLED);


                gbOptTimers.Text = clsLang.strGetValue(clsLang.SKSS_OPTTIMERS);
                lblAutoSilence.Text = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                lblAutoSilMin.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                strAutoSilHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                strAutoSilHelp_p = strAutoSilHelp_p.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_AUTO_SILENCE).ToString());
                strAutoSilHelp_p = strAutoSilHelp_p.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_AUTO_SILENCE).ToString());
                lblAutoSilHelp.Text = strAutoSilHelp_p;

                lblAutoUnsilence.Text = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                lblAutoUnsilMin.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                strAutoUnsilHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                strAutoUnsilHelp_p = strAutoUnsilHelp_p.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_AUTO_UNSILENCE).ToString());
                strAutoUnsilHelp_p = strAutoUnsilHelp_p.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_AUTO_UNSILENCE).ToString());
                lblAutoUnsilHelp.Text = strAutoUnsilHelp_p;

                lblSilenceInhibit.Text = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                lblSilenceInhibitMin.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                strSilInhibitHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                strSilInhibitHelp_p = strSilInhibitHelp_p.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_SILENCE_INHIBIT).ToString());
                strSilInhibitHelp_p = strSilInhibitHelp_p.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_SILENCE_INHIBIT).ToString());
                lblSInhibitHelp.Text = strSilInhibitHelp_p;

                lblStartupDelay.Text = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                lblStartUpDelaySec.Text = clsLang.strGetValue(clsLang.SKSS_SECONDS);
                strStartupDelayHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                strStartupDelayHelp_p = strStartupDelayHelp_p.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_STARTUP_DELAY).ToString());
                strStartupDelayHelp_p = strStartupDelayHelp_p.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_STARTUP_DELAY).ToString());
                lblStartUpDelayHelp.Text = strStartupDelayHelp_p;

                strValidNumValue_p = clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Copies MappingCharacteristics into the controls and sets their enabled state; called on
        /// Load, after Apply Defaults, and when re-enabling loads a template. Any exception is
        /// logged, which leaves the controls partly filled.
        /// </summary>
        private void vInitControls()
        {

            try
            {

                // Combo boxes are filled first so that the SelectedValue assignments below can
                // match an item.
                objdsConfigDefaults_p.Fill_Mapping_Station_Cadence(cboOutputPattern);
                objdsConfigDefaults_p.Fill_Alert_Cadence(comboBoxAlertCommands);

                // MaxLength is the digit count of each maximum; a maximum with three digits gives
                // MaxLength 3.
                tbSilenceInhibit.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_SILENCE_INHIBIT).ToString().Length;
                tbAutoSilence.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_AUTO_SILENCE).ToString().Length;
                tbAutoUnsilence.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_AUTO_UNSILENCE).ToString().Length;
                tbStartupDelay.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_STARTUP_DELAY).ToString().Length;

                btnApplyDefaults.Enabled = EnableTemplate;

                // The handler is detached while the radios are set so this does not run
                // rdoEnabled_CheckedChanged, which could load a template and call this method
                // again.
                rdoEnabled.CheckedChanged -= new EventHandler(rdoEnabled_CheckedChanged);
                rdoEnabled.Checked = MappingCharacteristics.Enabled;
                rdoDisabled.Checked = !MappingCharacteristics.Enabled;

                cbLatching.Checked = MappingCharacteristics.Latching;
                cbSilenceable.Checked = MappingCharacteristics.Silencable;

                if (cbAlert.Visible == true)
                {
                    cbAlert.Checked = MappingCharacteristics.Alert;
                }

                // SelectedValue is assigned after cbAlert.Checked, so the stored alert command
                // overrides the first entry that cbAlert_CheckedChanged selects.
                cboOutputPattern.SelectedValue = MappingCharacteristics.OutputPattern;
                comboBoxAlertCommands.SelectedValue = MappingCharacteristics.AlertCommand;

                if (voiceGroup == false)
                {
                    cbAlert.Enabled = false;
                }

                tbSilenceInhibit.Text = MappingCharacteristics.SilenceInibit.ToString();
                tbAutoSilence.Text = MappingCharacteristics.AutoSilence.ToString();
                tbAutoUnsilence.Text = MappingCharacteristics.AutoUnSilence.ToString();
                tbStartupDelay.Text = MappingCharacteristics.StartupDelay.ToString();

                checkBoxInhibitOnF1.Checked = MappingCharacteristics.InhibitF1;
                checkBoxInhibitOnF2.Checked = MappingCharacteristics.InhibitF2;
                checkBoxInhibitOnF3.Checked = MappingCharacteristics.InhibitF3;
                checkBoxInhibitOnF4.Checked = MappingCharacteristics.InhibitF4;

                // Unchecking here fires cbSilenceable_CheckedChanged, which writes "0" into the
                // three silence timer boxes when Enabled is selected.
                if (SilenceableEnabled == false)
                {
                    cbSilenceable.Enabled = false;
                    cbSilenceable.Checked = false;
                }

                // UpdateDisplay, which runs next, sets these same controls from rdoEnabled alone,
                // so their final enabled state follows that radio.
                if (rdoEnabled.Checked)
                {
                    lblAutoSilence.Enabled = cbSilenceable.Checked;
                    lblAutoUnsilence.Enabled = cbSilenceable.Checked;
                    lblSilenceInhibit.Enabled = cbSilenceable.Checked;
                    tbAutoSilence.Enabled = cbSilenceable.Checked;
                    tbAutoUnsilence.Enabled = cbSilenceable.Checked;
                    tbSilenceInhibit.Enabled = cbSilenceable.Checked;
                    lblSilenceInhibitMin.Enabled = cbSilenceable.Checked;
                    lblAutoSilMin.Enabled = cbSilenceable.Checked;
                    lblAutoUnsilMin.Enabled = cbSilenceable.Checked;
                }
                UpdateDisplay();

                rdoEnabled.CheckedChanged += new EventHandler(rdoEnabled_CheckedChanged);
                panel1.Enabled = !IsDefaltHiddenColumSelected;

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Clearing EnableTemplate tells the caller that OK, not Apply Defaults, closed the dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            EnableTemplate = false;

            // DialogResult None keeps the modal dialog open so the user can correct the field
            // marked by the error provider.
            if (!bValidateControls())
            {
                DialogResult = DialogResult.None;
                return;
            }

            try
            {

                MappingCharacteristics = new SyreLix.Ui.Classes.MappingCharacteristics();

                MappingCharacteristics.Enabled = rdoEnabled.Checked;
                MappingCharacteristics.Latching = cbLatching.Checked;
                MappingCharacteristics.Silencable = cbSilenceable.Checked;

                // bValidateControls has already checked that the timer texts are non-empty numbers
                // in their ranges before they are converted to bytes.
                MappingCharacteristics.OutputPattern = Convert.ToByte(cboOutputPattern.SelectedValue);
                MappingCharacteristics.AlertCommand = Convert.ToByte(comboBoxAlertCommands.SelectedValue);
                MappingCharacteristics.SilenceInibit = Convert.ToByte(tbSilenceInhibit.Text);
                MappingCharacteristics.AutoSilence = Convert.ToByte(tbAutoSilence.Text);
                MappingCharacteristics.AutoUnSilence = Convert.ToByte(tbAutoUnsilence.Text);
                MappingCharacteristics.StartupDelay = Convert.ToByte(tbStartupDelay.Text);
                MappingCharacteristics.InhibitF1 = checkBoxInhibitOnF1.Checked;
                MappingCharacteristics.InhibitF2 = checkBoxInhibitOnF2.Checked;
                MappingCharacteristics.InhibitF3 = checkBoxInhibitOnF3.Checked;
                MappingCharacteristics.InhibitF4 = checkBoxInhibitOnF4.Checked;

                // With the alert box hidden, Alert keeps whatever value the new object starts
                // with.
                if (cbAlert.Visible == true)
                {
                    MappingCharacteristics.Alert = cbAlert.Checked;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Designer sets this button's DialogResult to OK, so a modal dialog closes with OK after
        /// this handler, carrying default values and EnableTemplate true.
        /// </summary>
        private void btnApplyTemplate_Click(object sender, EventArgs e)
        {
            MappingCharacteristics = new SyreLix.Ui.Classes.MappingCharacteristics();
            MappingCharacteristics.SetDefaults(Convert.ToBoolean(eMappingDefaults.defaultEnabled));
            vInitControls();
            btnApplyDefaults.Enabled = false;
            EnableTemplate = true;
        }


        private void MapCharacteristics_Load(object sender, EventArgs e)
        {
            vInitControls();
        }

        /// <summary>
        /// Only enabling reloads data: categories 1 to 13 try the MappingTemplate row and refresh
        /// every control from it; any other case, or a failed load, only updates which controls are
        /// enabled.
        /// </summary>
        private void rdoEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoEnabled.Checked)
            {
                if ((MappingCharacteristics.Category >= 1) &&
                    (MappingCharacteristics.Category <= 13))
                {
                    if (loadDefaultTemplate(MappingCharacteristics.Category, MappingCharacteristics.EffectId))
                        vInitControls();
                    else
                        UpdateDisplay();
                }
                else
                    UpdateDisplay();
            }
            else
                UpdateDisplay();

        }

        /// <summary>
        /// Sets each control's enabled state from the Enabled radio. Multi-group editing unlocks
        /// alert and pattern; a voice group locks the pattern; otherwise alert and its command list
        /// stay off. The command list needs both Enabled and a checked alert box.
        /// </summary>
        private void UpdateDisplay()
        {
            try
            {
                cbLatching.Enabled = rdoEnabled.Checked;
                if (multipleOPGEdit == true)
                {
                    cbAlert.Enabled = rdoEnabled.Checked;
                    cboOutputPattern.Enabled = rdoEnabled.Checked;
                    comboBoxAlertCommands.Enabled = rdoEnabled.Checked && cbAlert.Checked;
                }
                else if (voiceGroup == true)
                {
                    cbAlert.Enabled = rdoEnabled.Checked;
                    cboOutputPattern.Enabled = false;
                    comboBoxAlertCommands.Enabled = rdoEnabled.Checked && cbAlert.Checked;
                }
                else
                {
                    cboOutputPattern.Enabled = rdoEnabled.Checked;
                    comboBoxAlertCommands.Enabled = false;
                    cbAlert.Enabled = false;
                }
                cbSilenceable.Enabled = rdoEnabled.Checked;
                lblOPPattern.Enabled = rdoEnabled.Checked;
                lblAutoSilence.Enabled = rdoEnabled.Checked;
                lblAutoUnsilence.Enabled = rdoEnabled.Checked;
                lblSilenceInhibit.Enabled = rdoEnabled.Checked;
                lblStartupDelay.Enabled = rdoEnabled.Checked;
                tbAutoSilence.Enabled = rdoEnabled.Checked;
                tbAutoUnsilence.Enabled = rdoEnabled.Checked;
                tbSilenceInhibit.Enabled = rdoEnabled.Checked;
                tbStartupDelay.Enabled = rdoEnabled.Checked;
                lblSilenceInhibitMin.Enabled = rdoEnabled.Checked;
                lblAutoSilMin.Enabled = rdoEnabled.Checked;
                lblAutoUnsilMin.Enabled = rdoEnabled.Checked;
                lblStartUpDelaySec.Enabled = rdoEnabled.Checked;
                checkBoxInhibitOnF1.Enabled = rdoEnabled.Checked;
                checkBoxInhibitOnF2.Enabled = rdoEnabled.Checked;
                checkBoxInhibitOnF3.Enabled = rdoEnabled.Checked;
                checkBoxInhibitOnF4.Enabled = rdoEnabled.Checked;

                // Silenceable may not be turned on here, so it is forced off even while the
                // mapping is enabled.
                if (rdoEnabled.Checked && SilenceableEnabled == false)
                {
                    cbSilenceable.Enabled = false;
                    cbSilenceable.Checked = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, so at most one error
        /// icon is shown. Empty text gets the generic message, an out-of-range value gets that
        /// field's range text. A parse exception is logged and returns false without setting an
        /// icon.
        /// </summary>
        private bool bValidateControls()
        {
            UInt16 currentValueUI = 0;
            bool bSuccess = true;
            epMapChar.Clear();

            try
            {
                // Latching is refused on a multi-site panel, but only while the checkbox is
                // enabled, so a disabled mapping passes.
                if (IsMultiSitePanelExist && cbLatching.Enabled && cbLatching.Checked)
                {
                    epMapChar.SetError(cbLatching, clsLang.strGetValue(clsLang.SKSS_CROSS_SITE_PANEL_LATCHING));
                    bSuccess = false;
                    return bSuccess;

                }

                if (tbSilenceInhibit.Text.Length == 0)
                {
                    epMapChar.SetError(tbSilenceInhibit, strValidNumValue_p);
                    bSuccess = false;
                    return bSuccess;
                }

                currentValueUI = UInt16.Parse(tbSilenceInhibit.Text);
                if ((currentValueUI < Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_SILENCE_INHIBIT)) ||
                    (currentValueUI > Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_SILENCE_INHIBIT)))
                {

                    epMapChar.SetError(tbSilenceInhibit, strSilInhibitHelp_p);
                    bSuccess = false;
                    return bSuccess;
                }

                if (tbAutoSilence.Text.Length == 0)
                {
                    epMapChar.SetError(tbAutoSilence, strValidNumValue_p);
                    bSuccess = false;
                    return bSuccess;
                }

                currentValueUI = UInt16.Parse(tbAutoSilence.Text);
                if ((currentValueUI < Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_AUTO_SILENCE)) ||
                    (currentValueUI > Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_AUTO_SILENCE)))
                {

                    epMapChar.SetError(tbAutoSilence, strAutoSilHelp_p);
                    bSuccess = false;
                    return bSuccess;
                }

                if (tbAutoUnsilence.Text.Length == 0)
                {
                    epMapChar.SetError(tbAutoUnsilence, strValidNumValue_p);
                    bSuccess = false;
                    return bSuccess;
                }

                currentValueUI = UInt16.Parse(tbAutoUnsilence.Text);
                if ((currentValueUI < Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_AUTO_UNSILENCE)) ||
                    (currentValueUI > Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_AUTO_UNSILENCE)))
                {

                    epMapChar.SetError(tbAutoUnsilence, strAutoUnsilHelp_p);
                    bSuccess = false;
                    return bSuccess;
                }

                if (tbStartupDelay.Text.Length == 0)
                {
                    epMapChar.SetError(tbStartupDelay, strValidNumValue_p);
                    bSuccess = false;
                    return bSuccess;
                }

                currentValueUI = UInt16.Parse(tbStartupDelay.Text);
                if ((currentValueUI < Convert.ToUInt16(eMinMaxMiscConstants.MINTIMER_STARTUP_DELAY)) ||
                    (currentValueUI > Convert.ToUInt16(eMinMaxMiscConstants.MAXTIMER_STARTUP_DELAY)))
                {

                    epMapChar.SetError(tbStartupDelay, strStartupDelayHelp_p);
                    bSuccess = false;
                    return bSuccess;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                bSuccess = false;
            }
            return bSuccess;
        }

        #endregion

        /// <summary>
        /// Shared KeyPress handler for all four timer boxes: only characters that char.IsNumber
        /// accepts and Backspace are let through.
        /// </summary>
        private void tbAutoSilence_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPreview on the form routes Enter here from any control, which presses OK and so runs
        /// its validation.
        /// </summary>
        private void MapCharacteristics_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                btnOK.PerformClick();
            }
        }

        /// <summary>
        /// Only acts while Enabled is selected. Checking restores the three silence timers from
        /// MappingCharacteristics; unchecking sets them to "0". The startup delay is left alone.
        /// </summary>
        private void cbSilenceable_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoEnabled.Checked)
            {
                lblAutoSilence.Enabled = cbSilenceable.Checked;
                lblAutoUnsilence.Enabled = cbSilenceable.Checked;
                lblSilenceInhibit.Enabled = cbSilenceable.Checked;
                tbAutoSilence.Enabled = cbSilenceable.Checked;
                tbAutoUnsilence.Enabled = cbSilenceable.Checked;
                tbSilenceInhibit.Enabled = cbSilenceable.Checked;
                lblSilenceInhibitMin.Enabled = cbSilenceable.Checked;
                lblAutoSilMin.Enabled = cbSilenceable.Checked;
                lblAutoUnsilMin.Enabled = cbSilenceable.Checked;
                if (cbSilenceable.Checked == true)
                {
                    tbSilenceInhibit.Text = Convert.ToString(MappingCharacteristics.SilenceInibit);
                    tbAutoSilence.Text = Convert.ToString(MappingCharacteristics.AutoSilence);
                    tbAutoUnsilence.Text = Convert.ToString(MappingCharacteristics.AutoUnSilence);

                }
                else
                {
                    tbSilenceInhibit.Text = "0";
                    tbAutoSilence.Text = "0";
                    tbAutoUnsilence.Text = "0";
                }
            }
        }

        private void cbAlert_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxAlertCommands.Enabled = cbAlert.Checked;
            // Checking the alert box always selects the first alert command.
            if(cbAlert.Checked == true)
            {
                comboBoxAlertCommands.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows or clears the same latching error that bValidateControls checks, as soon as the
        /// box changes.
        /// </summary>
        private void cbLatching_CheckedChanged(object sender, EventArgs e)
        {
            if (IsMultiSitePanelExist && cbLatching.Enabled && cbLatching.Checked)
            {
                epMapChar.SetError(cbLatching, clsLang.strGetValue(clsLang.SKSS_CROSS_SITE_PANEL_LATCHING));
            }
            else
            {
                epMapChar.SetError(cbLatching, string.Empty);
            }
        }

        #endregion
    }
}
