/*
 * Edits the mapping characteristics of one or more output points. The caller fills the public
 * mappingCharacteristics object and the two flag properties, then shows the dialog. Load copies
 * those values into the controls, and the Enabled, Silenceable and Alert handlers toggle which
 * controls can be edited. OK validates the timer boxes and rebuilds mappingCharacteristics from
 * the controls. Apply Defaults closes the dialog with bEnableTemplate_f set, and the caller reads
 * that flag afterwards. IsVoice is also exposed as a static helper: it reports whether a group, or
 * every member of an output group template, is a voice group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.v5.Classes;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Dialogs
{

    ///<summary>
    ///Class to establish Mapping Characteristic Parameters
    ///</summary>
    public partial class MapCharacteristics : Form
    {
        #region Variables

        /// <summary>
        /// Holds the values shown and edited. It must be set before the dialog loads, because
        /// vInitControls reads it, and OK replaces it with a new instance built from the controls.
        /// </summary>
        public MappingCharacteristics mappingCharacteristics;

        /// <summary>
        /// True after Apply Defaults and false after OK. Both buttons close the dialog with
        /// DialogResult.OK, so the caller uses this flag to tell them apart.
        /// </summary>
        private bool bEnableTemplate_p;
        /// <summary>
        /// When false, the Silenceable box is kept unchecked and disabled. Both constructors reset
        /// it to false, so the caller must set it after construction.
        /// </summary>
        private bool bSilenceableEnabled_p;
        /// <summary>
        /// These four strings are the localized range messages built by vSetUIText. They are shown
        /// both as help labels and as ErrorProvider text on failed validation.
        /// </summary>
        private string strAutoSilHelp_p = String.Empty;
        private string strAutoUnsilHelp_p = String.Empty;
        private string strSilInhibitHelp_p = String.Empty;
        private string strStartupDelayHelp_p = String.Empty;
        /// <summary>
        /// Message used by bValidateControls when a timer box is left empty.
        /// </summary>
        private string strValidNumValue_p = String.Empty;
        /// <summary>
        /// Supplies the combo box fill methods and is set only by the four-argument constructor.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Configuration dataset queried by loadDefaultTemplate for templates and effect flags.
        /// </summary>
        private BrasaNo.DsConfig dsconfig;
        /// <summary>
        /// True when more than one panel event is edited at once, unless a mixed template was
        /// found. It gives the Alert and pattern controls the editable layout in UpdateDisplay.
        /// </summary>
        private bool multipleOPGEdit = false;
        /// <summary>
        /// True when any edited event refers to a voice group or an all-voice template. It is
        /// cleared if a mixed template is found.
        /// </summary>
        private bool voiceGroup = false;

        #endregion

        #region Properties

        public bool bEnableTemplate_f
        {
            get { return bEnableTemplate_p; }
            set { bEnableTemplate_p = value; }
        }

        public bool bSilenceableEnabled_f
        {
            get { return bSilenceableEnabled_p; }
            set { bSilenceableEnabled_p = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves objdsConfigDefaults_p and dsconfig unset; only the four-argument constructor
        /// supplies them for vInitControls and loadDefaultTemplate.
        /// </summary>
        public MapCharacteristics()
        {
            InitializeComponent();
            bSilenceableEnabled_f = false;
            vSetUIText();
        }

        public MapCharacteristics(dsConfigDefaults _objdsConfigDef, int _iFlashVersion, List<PanelEvent> panels, UserControls.uc6820 parent)
        {
            InitializeComponent();
            bSilenceableEnabled_f = false;
            this.objdsConfigDefaults_p = _objdsConfigDef;
            this.dsconfig = parent.dsConfiguration_f;
            vSetUIText();
            // Below flash version 3 the Alert option is hidden and unchecked. Later code reads and
            // writes Alert only while the box is visible.
            if (_iFlashVersion < 3)
            {
                this.cbAlert.Checked = false;
                this.cbAlert.Visible = false;
            }

            if (panels.Count > 1)
                multipleOPGEdit = true;

            bool mixedTemplate = false;
            bool isVoice = false;
            // mixedTemplate is passed by ref and IsVoice only ever sets it to true. A mixed
            // template in any event therefore cancels both multi-edit and voice handling, and the
            // remaining events are skipped.
            foreach (PanelEvent evnt in panels)
            {
                isVoice = IsVoice(evnt.panelID, evnt.groupID, parent, ref mixedTemplate);
                if (isVoice)
                    voiceGroup = true;
                if (mixedTemplate)
                {
                    this.multipleOPGEdit = false;
                    this.voiceGroup = false;
                    break;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Copies the MappingTemplate row for a category into mappingCharacteristics. Only the
        /// first matching row is used, and only if its fEnabled is true. The result is true when
        /// values were applied. It is false when there is no row, the row is disabled, or an
        /// exception (such as a null mappingCharacteristics) was logged.
        /// </summary>
        public bool loadDefaultTemplate(byte _byteCategory, short effectId)
        {
            try
            {
                DataRow[] rows;
                rows = dsconfig.Tables["MappingTemplate"].Select("category = " + _byteCategory);
                //Check if default template is set for the category.
                if (rows.Length > 0 && Convert.ToBoolean(rows[0]["fEnabled"]))
                {
                    bool disableOnF1 = false;
                    bool disableOnF2 = false;
                    bool disableOnF3 = false;
                    bool disableOnF4 = false;
                    // An effectId of -1 skips the effect lookup, so all four inhibit flags stay
                    // false.
                    if (effectId != -1)
                    {
                        DataRow[] effectRows;
                        effectRows = dsconfig.Tables["OpgMapEffect"].Select("[EffectId] = " + effectId);
                        if (effectRows.Length > 0)
                        {
                            // A null flag column counts as false; Convert.ToBoolean would throw on
                            // DBNull.
                            disableOnF1 = !effectRows[0].IsNull("siteF1keyDisableFlag") && Convert.ToBoolean(effectRows[0]["siteF1keyDisableFlag"]);
                            disableOnF2 = !effectRows[0].IsNull("siteF2keyDisableFlag") && Convert.ToBoolean(effectRows[0]["siteF2keyDisableFlag"]);
                            disableOnF3 = !effectRows[0].IsNull("siteF3keyDisableFlag") && Convert.ToBoolean(effectRows[0]["siteF3keyDisableFlag"]);
                            disableOnF4 = !effectRows[0].IsNull("siteF4keyDisableFlag") && Convert.ToBoolean(effectRows[0]["siteF4keyDisableFlag"]);
                        }
                    }
                    // The ninth argument passes false in the alert position, so applying a
                    // template always clears it.
                    mappingCharacteristics.SetValues(Convert.ToBoolean(rows[0]["fEnabled"]), Convert.ToBoolean(rows[0]["fLatching"]),
                          Convert.ToBoolean(rows[0]["fSilenceable"]), Convert.ToByte(rows[0]["cadence"]), Convert.ToByte(rows[0]["silenceInhibitTimer"]),
                          Convert.ToByte(rows[0]["autoSilenceTimer"]), Convert.ToByte(rows[0]["autoUnSilenceTimer"]), Convert.ToByte(rows[0]["startupDelayTimer"]), false,
                          disableOnF1, disableOnF2, disableOnF3, disableOnF4, _byteCategory, effectId);
                    return true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        /// <summary>
        /// Convenience overload that discards the mixed-template result.
        /// </summary>
        public static bool IsVoice(int panelID, int groupID, uc6820 parent)
        {
            bool mixedTemplate = false;
            
            return IsVoice(panelID, groupID, parent, ref mixedTemplate);
        }

        /// <summary>
        /// Returns true when a group is voice. groupID values up to DSCONFIG_MAX_GROUPS are plain
        /// groups. Values above it address an output group template numbered groupID minus that
        /// maximum. mixedTemplate is set to true when a template mixes voice and non-voice groups,
        /// and it is never reset to false here.
        /// </summary>
        public static bool IsVoice(int panelID, int groupID, uc6820 parent, ref bool mixedTemplate)
        {
            String query = "fhdrDataType = " + 2004 + " AND fhdrPid = " + panelID;
            System.Data.DataRow[] fHeader = parent.objdsConfigDefaults_f.dsConfiguration.Tables["flashHeader"].Select(query);
            int iSKId = 0;

            // When several header rows match, the SKId of the last one wins; with none it stays 0.
            for (int i = 0; i < fHeader.Length; i++)
            {
                iSKId = Convert.ToInt32(fHeader[i]["SKId"].ToString());
            }

            bool isVoice = false;
            bool mixedTemp = false;

            if (groupID <= (short)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_GROUPS)
            {
                System.Data.DataRow[] rows = parent.objdsConfigDefaults_f.dsConfiguration.Tables["Group"].Select("number = " + groupID +
                                                                                      " AND voice = true AND SKId = " + iSKId);
                isVoice = (rows.Length > 0);
            }
            else
            {
                // Templates are looked up under the SKId of a different header type. Their member
                // groups are still checked against iSKId from above.
                query = "fhdrDataType = " + 2002 + " AND fhdrPid = " + panelID;
                System.Data.DataRow[] cFHeader = parent.objdsConfigDefaults_f.dsConfiguration.Tables["flashHeader"].Select(query);
                int cSKId = 0;

                for (int i = 0; i < cFHeader.Length; i++)
                {
                    cSKId = Convert.ToInt32(cFHeader[i]["SKId"].ToString());
                }

                //If the OPGTemplate contains a mix of voice and Non voice groups, return the template to be mixed.
                System.Data.DataRow[] ctsRows = parent.dsConfiguration_f.Tables["OpgTemplate"].Select("number = " + (groupID - (short)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_GROUPS) +
                                                                                               " AND SKId = " + cSKId);
                // break leaves only the inner column scan, so later template rows are still
                // examined. mixedTemp restarts for each row, but isVoice carries over.
                foreach (System.Data.DataRow ctsRow in ctsRows)
                {
                    mixedTemp = false;
                    // Scans columns opg1 up to one below DSCONFIG_MAX_GROUPS_OPG. A member is any
                    // column that is non-null and true.
                    for (int i = 1; i < (int)(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_GROUPS_OPG); i++)
                    {
                        if ((ctsRow["opg" + i] != DBNull.Value) && Convert.ToBoolean(ctsRow["opg" + i]))
                        {
                            DataRow[] rows = parent.objdsConfigDefaults_f.dsConfiguration.Tables["Group"].Select("number = " + i +
                                                                                              " AND voice = true AND SKId = " + iSKId);
                            // Traced in column order: with members 3 (non-voice) then 5 (voice),
                            // column 3 sets mixedTemp and column 5 reaches the last branch, giving
                            // mixed and returning false. With 1 (voice) then 2 (non-voice), column
                            // 1 sets isVoice and column 2 marks mixed, returning true.
                            if (rows.Length == 0)
                            {
                                mixedTemp = true;
                                if (isVoice)
                                {
                                    mixedTemplate = true;
                                    break;
                                }
                            }
                            else if ((rows.Length > 0) && !mixedTemp)
                            {
                                isVoice = (rows.Length > 0);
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

            return isVoice;
        }

        /// <summary>
        /// Replaces the designer texts with localized strings. In the validation template, %s
        /// becomes the minimum timer value and %d the maximum. The three minute timers share
        /// DSCONFIG_MAX_AUTOSIL_TIMER, and the startup delay uses its own maximum. It must run
        /// before bValidateControls, which reuses the built strings.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_MAPCHARACTERISTICS);
                this.rdoDisabled.Text = clsLang.strGetValue(clsLang.SKSS_DISABLED);
                this.rdoEnabled.Text = clsLang.strGetValue(clsLang.SKSS_ENABLED);
                this.gbOptTimers.Text = clsLang.strGetValue(clsLang.SKSS_OPTTIMERS);
                this.lblAutoSilence.Text = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                this.lblAutoSilMin.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                this.strAutoSilHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                this.strAutoSilHelp_p = strAutoSilHelp_p.Replace("%s", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER).ToString());
                this.strAutoSilHelp_p = strAutoSilHelp_p.Replace("%d", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER).ToString());
                this.lblAutoSilHelp.Text = strAutoSilHelp_p;
                this.lblAutoUnsilence.Text = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                this.lblAutoUnsilMin.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                this.strAutoUnsilHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                this.strAutoUnsilHelp_p = strAutoUnsilHelp_p.Replace("%s", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER).ToString());
                this.strAutoUnsilHelp_p = strAutoUnsilHelp_p.Replace("%d", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER).ToString());
                this.lblAutoUnsilHelp.Text = strAutoUnsilHelp_p;
                this.lblSilenceInhibit.Text = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                this.lblSilenceInhibitMin.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                this.strSilInhibitHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                this.strSilInhibitHelp_p = strSilInhibitHelp_p.Replace("%s", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER).ToString());
                this.strSilInhibitHelp_p = strSilInhibitHelp_p.Replace("%d", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER).ToString());
                this.lblSInhibitHelp.Text = strSilInhibitHelp_p;
                this.lblStartupDelay.Text = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                this.lblStartUpDelaySec.Text = clsLang.strGetValue(clsLang.SKSS_SECONDS);
                this.strStartupDelayHelp_p = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                this.strStartupDelayHelp_p = strStartupDelayHelp_p.Replace("%s", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER).ToString());
                this.strStartupDelayHelp_p = strStartupDelayHelp_p.Replace("%d", Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_STARTUP_DELAY_TIMER).ToString());
                this.lblStartUpDelayHelp.Text = strStartupDelayHelp_p;
                this.strValidNumValue_p = clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Initialise the controls
        private void vInitControls()
        {
            try
            {
                // The lists are filled before SelectedValue is assigned below, so the stored
                // values have entries to match.
                objdsConfigDefaults_p.Fill_Mapping_Station_Cadence(cboOutputPattern);
                //set the alert cadences combo box
                objdsConfigDefaults_p.Fill_Alert_Cadence(comboBoxAlertCommands);
                // MaxLength is the digit count of each maximum; a maximum written with three
                // digits allows three characters.
                this.tbSilenceInhibit.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER).ToString().Length;
                this.tbAutoSilence.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER).ToString().Length;
                this.tbAutoUnsilence.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER).ToString().Length;
                this.tbStartupDelay.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_STARTUP_DELAY_TIMER).ToString().Length;

                this.btnApplyDefaults.Enabled = bEnableTemplate_f;
                // Detached so that setting the radio buttons does not run
                // rdoEnabled_CheckedChanged, which could load a template and call back into this
                // method.
                this.rdoEnabled.CheckedChanged -= rdoEnabled_CheckedChanged;
                this.rdoEnabled.Checked = this.mappingCharacteristics.Enabled;
                this.rdoDisabled.Checked = !this.mappingCharacteristics.Enabled;
                this.cbLatching.Checked = this.mappingCharacteristics.Latching;
                this.cbSilenceable.Checked = this.mappingCharacteristics.Silencable;
                // Setting cbAlert can fire cbAlert_CheckedChanged, which resets the alert combo to
                // index 0. The stored AlertCommand is assigned afterwards, so it wins.
                if (this.cbAlert.Visible)
                    this.cbAlert.Checked = this.mappingCharacteristics.Alert;
                this.cboOutputPattern.SelectedValue = this.mappingCharacteristics.OutputPattern;
                this.comboBoxAlertCommands.SelectedValue = this.mappingCharacteristics.AlertCommand;
                if (!voiceGroup)
                    this.cbAlert.Enabled = false;
                // Checking cbSilenceable above can fire its handler, which rewrites three timer
                // boxes. These assignments come later and restore the stored values.
                this.tbSilenceInhibit.Text = this.mappingCharacteristics.SilenceInibit.ToString();
                this.tbAutoSilence.Text = this.mappingCharacteristics.AutoSilence.ToString();
                this.tbAutoUnsilence.Text = this.mappingCharacteristics.AutoUnSilence.ToString();
                this.tbStartupDelay.Text = this.mappingCharacteristics.StartupDelay.ToString();
                this.checkBoxInhibitOnF1.Checked = this.mappingCharacteristics.InhibitF1;
                this.checkBoxInhibitOnF2.Checked = this.mappingCharacteristics.InhibitF2;
                this.checkBoxInhibitOnF3.Checked = this.mappingCharacteristics.InhibitF3;
                this.checkBoxInhibitOnF4.Checked = this.mappingCharacteristics.InhibitF4;

                // Unchecking here fires cbSilenceable_CheckedChanged, which sets the three silence
                // timers to 0 while Enabled is selected.
                if (!bSilenceableEnabled_f)
                {
                    this.cbSilenceable.Enabled = false;
                    this.cbSilenceable.Checked = false;
                }

                // UpdateDisplay runs next and sets these same controls from rdoEnabled alone, so
                // its states are the ones that remain.
                if (rdoEnabled.Checked)
                {
                    this.lblAutoSilence.Enabled = this.cbSilenceable.Checked;
                    this.lblAutoUnsilence.Enabled = this.cbSilenceable.Checked;
                    this.lblSilenceInhibit.Enabled = this.cbSilenceable.Checked;
                    this.tbAutoSilence.Enabled = this.cbSilenceable.Checked;
                    this.tbAutoUnsilence.Enabled = this.cbSilenceable.Checked;
                    this.tbSilenceInhibit.Enabled = this.cbSilenceable.Checked;
                    this.lblSilenceInhibitMin.Enabled = this.cbSilenceable.Checked;
                    this.lblAutoSilMin.Enabled = this.cbSilenceable.Checked;
                    this.lblAutoUnsilMin.Enabled = this.cbSilenceable.Checked;
                }
                UpdateDisplay();
                rdoEnabled.CheckedChanged += rdoEnabled_CheckedChanged;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// A failed validation sets DialogResult to None, which keeps the dialog open despite the
        /// button's OK result. On success, a new MappingCharacteristics holding only the control
        /// values listed replaces the caller's object. If a conversion throws, the error is logged,
        /// the dialog still closes with OK, and the object keeps only the values set before the
        /// failing line.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bEnableTemplate_f = false;
            if (!bValidateControls())
            {
                this.DialogResult = DialogResult.None;
            }
            else
            {
                try
                {
                    mappingCharacteristics = new MappingCharacteristics();
                    this.mappingCharacteristics.Enabled = this.rdoEnabled.Checked;
                    this.mappingCharacteristics.Latching = this.cbLatching.Checked;
                    this.mappingCharacteristics.Silencable = this.cbSilenceable.Checked;
                    this.mappingCharacteristics.OutputPattern = Convert.ToByte(this.cboOutputPattern.SelectedValue);
                    this.mappingCharacteristics.AlertCommand = Convert.ToByte(this.comboBoxAlertCommands.SelectedValue);
                    // The text passed validation as a ushort in range, but Convert.ToByte throws
                    // for anything above 255.
                    this.mappingCharacteristics.SilenceInibit = Convert.ToByte(this.tbSilenceInhibit.Text);
                    this.mappingCharacteristics.AutoSilence = Convert.ToByte(this.tbAutoSilence.Text);
                    this.mappingCharacteristics.AutoUnSilence = Convert.ToByte(this.tbAutoUnsilence.Text);
                    this.mappingCharacteristics.StartupDelay = Convert.ToByte(this.tbStartupDelay.Text);
                    this.mappingCharacteristics.InhibitF1 = this.checkBoxInhibitOnF1.Checked;
                    this.mappingCharacteristics.InhibitF2 = this.checkBoxInhibitOnF2.Checked;
                    this.mappingCharacteristics.InhibitF3 = this.checkBoxInhibitOnF3.Checked;
                    this.mappingCharacteristics.InhibitF4 = this.checkBoxInhibitOnF4.Checked;
                    if (this.cbAlert.Visible)
                        this.mappingCharacteristics.Alert = this.cbAlert.Checked;
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// The button's DialogResult.Cancel and the form's CancelButton also close the dialog;
        /// Close here ends it the same way.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button's DialogResult.OK closes the dialog without validation, leaving
        /// mappingCharacteristics unchanged. The caller reacts to this flag.
        /// </summary>
        private void btnApplyTemplate_Click(object sender, EventArgs e)
        {
            bEnableTemplate_f = true;
        }

        /// <summary>
        /// Control values come from mappingCharacteristics and the flags as they stand when the
        /// form loads.
        /// </summary>
        private void MapCharacteristics_Load(object sender, EventArgs e)
        {
            vInitControls();
        }

        /// <summary>
        /// Runs on both selection and deselection of Enabled. Selecting it for categories 1 through
        /// 13 tries to load that category's default template. If a template is applied, every
        /// control is refilled; otherwise only the enabled states are refreshed.
        /// </summary>
        private void rdoEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoEnabled.Checked)
            {
                if (mappingCharacteristics.Category >= 1 && mappingCharacteristics.Category <= 13)
                {
                    if (loadDefaultTemplate(mappingCharacteristics.Category, mappingCharacteristics.EffectId))
                    {
                        vInitControls();
                    }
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
        /// Sets each control's Enabled state from the Enabled radio button. Multi-edit takes
        /// precedence over voice: it makes Alert and the output pattern editable. A single voice
        /// group keeps the pattern locked, and any other case locks Alert and its command list. The
        /// alert command list is editable only when Enabled and Alert are both checked.
        /// </summary>
        private void UpdateDisplay()
        {
            try
            {
                cbLatching.Enabled = rdoEnabled.Checked;
                if (multipleOPGEdit)
                {
                    cbAlert.Enabled = rdoEnabled.Checked;
                    cboOutputPattern.Enabled = rdoEnabled.Checked;
                    comboBoxAlertCommands.Enabled = rdoEnabled.Checked && cbAlert.Checked;
                }
                else if (voiceGroup)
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

                // Repeats the silenceable lock because the line above re-enabled the box.
                if (rdoEnabled.Checked && (!bSilenceableEnabled_f))
                {
                    this.cbSilenceable.Enabled = false;
                    this.cbSilenceable.Checked = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Validate the controls in the dialog
        private bool bValidateControls()
        {
            uint uiContrlVal = 0;
            bool bValidated = true;

            // Clears icons left from an earlier attempt before re-checking.
            epMapChar.Clear();

            try
            {
                //Validate Silence timer
                if (tbSilenceInhibit.Text.Length == 0)
                {
                    epMapChar.SetError(this.tbSilenceInhibit, strValidNumValue_p);
                    bValidated = false;
                    return bValidated;
                }
                // Parse throws on text with non-digit numerals or above 65535. The catch below
                // returns false without setting an error icon.
                uiContrlVal = UInt16.Parse(tbSilenceInhibit.Text);
                // A value is valid when it lies between DSCONFIG_MIN_SILENCE_TIMER and the box's
                // maximum, both inclusive.
                if (uiContrlVal < ((ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER) ||
                    (uiContrlVal > (ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER))
                {
                    epMapChar.SetError(this.tbSilenceInhibit, strSilInhibitHelp_p);
                    bValidated = false;
                    return bValidated;
                }

                //Validate Auto Silence Timer
                if (tbAutoSilence.Text.Length == 0)
                {
                    epMapChar.SetError(this.tbAutoSilence, strValidNumValue_p);
                    bValidated = false;
                    return bValidated;
                }
                uiContrlVal = UInt16.Parse(tbAutoSilence.Text);
                if (uiContrlVal < ((ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER) ||
                    (uiContrlVal > (ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER))
                {
                    epMapChar.SetError(this.tbAutoSilence, strAutoSilHelp_p);
                    bValidated = false;
                    return bValidated;
                }

                //Validate AutoUnsilence Timer
                if (tbAutoUnsilence.Text.Length == 0)
                {
                    epMapChar.SetError(this.tbAutoUnsilence, strValidNumValue_p);
                    bValidated = false;
                    return bValidated;
                }
                uiContrlVal = UInt16.Parse(tbAutoUnsilence.Text);
                if (uiContrlVal < ((ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER) ||
                    (uiContrlVal > (ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_AUTOSIL_TIMER))
                {
                    epMapChar.SetError(this.tbAutoUnsilence, strAutoUnsilHelp_p);
                    bValidated = false;
                    return bValidated;
                }

                //Validate StartUp delay timer
                if (tbStartupDelay.Text.Length == 0)
                {
                    epMapChar.SetError(this.tbStartupDelay, strValidNumValue_p);
                    bValidated = false;
                    return bValidated;
                }
                // The startup delay has the same minimum but uses DSCONFIG_MAX_STARTUP_DELAY_TIMER
                // as its upper bound.
                uiContrlVal = UInt16.Parse(tbStartupDelay.Text);
                if (uiContrlVal < ((ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MIN_SILENCE_TIMER) ||
                    (uiContrlVal > (ushort)BrasaNo.DsConfig.eMinMaxMiscConstants.DSCONFIG_MAX_STARTUP_DELAY_TIMER))
                {
                    epMapChar.SetError(this.tbStartupDelay, strStartupDelayHelp_p);
                    bValidated = false;
                    return bValidated;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                bValidated = false;
            }
            return bValidated;
        }

        /// <summary>
        /// Shared by all four timer boxes. It blocks every typed character except numerals and
        /// Backspace. Char.IsNumber also accepts non-ASCII numerals, which the later parse rejects.
        /// </summary>
        private void tbAutoSilence_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar))
            {
                if (e.KeyChar == (char)Keys.Back)
                    return;

                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPreview is set, so Enter released in any control presses OK, including its
        /// validation.
        /// </summary>
        private void MapCharacteristics_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)  //Enter key
            {
                this.btnOK.PerformClick();
            }
        }

        /// <summary>
        /// Has effect only while Enabled is selected. Checking restores the three silence timers
        /// from mappingCharacteristics, and unchecking sets them to 0; the startup delay is left
        /// untouched.
        /// </summary>
        private void cbSilenceable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoEnabled.Checked)
            {
                this.lblAutoSilence.Enabled = this.cbSilenceable.Checked;
                this.lblAutoUnsilence.Enabled = this.cbSilenceable.Checked;
                this.lblSilenceInhibit.Enabled = this.cbSilenceable.Checked;
                this.tbAutoSilence.Enabled = this.cbSilenceable.Checked;
                this.tbAutoUnsilence.Enabled = this.cbSilenceable.Checked;
                this.tbSilenceInhibit.Enabled = this.cbSilenceable.Checked;
                this.lblSilenceInhibitMin.Enabled = this.cbSilenceable.Checked;
                this.lblAutoSilMin.Enabled = this.cbSilenceable.Checked;
                this.lblAutoUnsilMin.Enabled = this.cbSilenceable.Checked;

                if (this.cbSilenceable.Checked)
                {
                    tbSilenceInhibit.Text = Convert.ToString(mappingCharacteristics.SilenceInibit);
                    tbAutoSilence.Text = Convert.ToString(mappingCharacteristics.AutoSilence);
                    tbAutoUnsilence.Text = Convert.ToString(mappingCharacteristics.AutoUnSilence);
                }
                else
                {
                    tbSilenceInhibit.Text = "0";
                    tbAutoSilence.Text = "0";
                    tbAutoUnsilence.Text = "0";
                }
            }
        }

        /// <summary>
        /// Turning Alert on also resets the command list to its first entry, which overwrites any
        /// earlier choice.
        /// </summary>
        private void cbAlert_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxAlertCommands.Enabled = cbAlert.Checked;
            if (cbAlert.Checked)
            {
                comboBoxAlertCommands.SelectedIndex = 0;
            }
        }

        #endregion

    }
}
