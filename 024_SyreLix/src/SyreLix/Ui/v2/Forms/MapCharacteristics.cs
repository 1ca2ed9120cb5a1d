/*
 * Edits eight mapping settings passed in and out through ObjARR in a fixed slot order: enabled,
 * latching, silenceable, output pattern, then silence inhibit, auto silence, auto unsilence and
 * startup delay. The caller sets ObjARR, bEnableTemplate and bSilenceableEnabled and then shows
 * the form. Load runs InitControls, which fills the pattern list from the defaults data set and
 * copies the slots into the controls. The radio button and checkbox handlers keep the timer fields
 * enabled or disabled to match. OK validates all four timers and writes a new ObjARR; Apply
 * Defaults also returns DialogResult.OK but only sets bEnableTemplate, so the caller tells the two
 * apart through that flag.
 */
using System;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    public partial class MapCharacteristics : Form
    {
        /// <summary>
        /// Source for the output pattern list. Only the second constructor sets it, and
        /// InitControls calls it first, so with the parameterless constructor that call throws into
        /// the catch and nothing is loaded from ObjARR.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults;
        /// <summary>
        /// Read by InitControls on Load, so it must hold at least eight slots before the form is
        /// shown; a null or shorter array throws there and leaves the remaining controls at their
        /// designer defaults. btnOK_Click replaces it, storing slot 3 as the combo's SelectedValue
        /// and slots 4 to 7 as the raw text box strings, not numbers.
        /// </summary>
        public Object[] ObjARR;
        private bool _bEnableTemplate;
        /// <summary>
        /// Read once in InitControls to enable Apply Defaults, then reused as the result: OK sets
        /// it false, Apply Defaults sets it true.
        /// </summary>
        public bool bEnableTemplate
        {
            get { return _bEnableTemplate; }
            set { _bEnableTemplate = value; }
        }

        private bool _bSilenceableEnabled;
        /// <summary>
        /// When false, the Silenceable box is forced off and disabled on load and whenever Enabled
        /// is picked; both constructors reset it, so callers set it after construction.
        /// </summary>
        public bool bSilenceableEnabled
        {
            get { return _bSilenceableEnabled; }
            set { _bSilenceableEnabled = value; }
        }

        public MapCharacteristics()
        {
            InitializeComponent();
            bSilenceableEnabled = false;
        }

        public MapCharacteristics(dsConfigDefaults objdsConfigDef)
        {
            InitializeComponent();
            bSilenceableEnabled = false;
            objdsConfigDefaults = objdsConfigDef;
        }

        private void InitControls()
        {
            try
            {
                // The list is filled before slot 3 is assigned to SelectedValue below, so that
                // value can be matched against its items.
                objdsConfigDefaults.Fill_Mapping_Station_Cadence(cboOutputPattern);
                //We can't just use the enums on the UI.
                tbSilenceInhibit.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_SilenceInhibitMax).ToString().Length;
                // Each MaxLength is the digit count of that field's maximum; for example, a
                // maximum of 600 would allow three digits. The range itself is only checked in
                // ValidateControls.
                tbAutoSilence.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoSilenceMax).ToString().Length;
                tbAutoUnsilence.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoUnsilenceMax).ToString().Length;
                tbStartupDelay.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_StartupDelayMax).ToString().Length;
                btnApplyDefaults.Enabled = bEnableTemplate;
                // rdoEnabled starts checked, so assigning false here raises
                // rdoEnabled_CheckedChanged and disables every field before the text is filled in.
                rdoEnabled.Checked = Convert.ToBoolean(ObjARR[0]);
                rdoDisabled.Checked = !(Convert.ToBoolean(ObjARR[0]));
                cbLatching.Checked = Convert.ToBoolean(ObjARR[1]);
                // A change here raises cbSilenceable_CheckedChanged, which overwrites the three
                // silence text boxes; the assignments below then replace them with the ObjARR
                // values again.
                cbSilenceable.Checked = Convert.ToBoolean(ObjARR[2]);
                cboOutputPattern.SelectedValue = ObjARR[3];
                tbSilenceInhibit.Text = Convert.ToString(ObjARR[4]);
                tbAutoSilence.Text = Convert.ToString(ObjARR[5]);
                tbAutoUnsilence.Text = Convert.ToString(ObjARR[6]);
                tbStartupDelay.Text = Convert.ToString(ObjARR[7]);
                // Runs after the text boxes are filled. If the record arrived silenceable,
                // clearing the box fires cbSilenceable_CheckedChanged, which sets the three
                // silence fields to "0" while Enabled is selected.
                if (!bSilenceableEnabled)
                {
                    cbSilenceable.Enabled = false;
                    cbSilenceable.Checked = false;
                }


                // rdoEnabled_CheckedChanged does not run for an enabled record, so the silence
                // timers are tied to the checkbox here; the startup delay fields stay enabled
                // either way.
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
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bEnableTemplate = false;
            // Both the button and the Enter key end up here. Setting DialogResult to None on
            // failure cancels the button's OK result, so the form stays open.
            if (!ValidateControls())
            {
                DialogResult = DialogResult.None;
                return;
            }
            try
            {
                // A fresh eight-slot array in the same order that InitControls reads. The timer
                // slots hold the validated text, so a caller expecting numbers must convert them.
                ObjARR = new Object[8];
                ObjARR[0] = rdoEnabled.Checked;
                ObjARR[1] = cbLatching.Checked;
                ObjARR[2] = cbSilenceable.Checked;
                ObjARR[3] = cboOutputPattern.SelectedValue;
                ObjARR[4] = tbSilenceInhibit.Text;
                ObjARR[5] = tbAutoSilence.Text;
                ObjARR[6] = tbAutoUnsilence.Text;
                ObjARR[7] = tbStartupDelay.Text;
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
        /// Skips ValidateControls and leaves ObjARR as it was passed in; the button's OK
        /// DialogResult still closes the form.
        /// </summary>
        private void btnApplyTemplate_Click(object sender, EventArgs e)
        {
            bEnableTemplate = true;
        }

        private void MapCharacteristics_Load(object sender, EventArgs e)
        {
            InitControls();
        }

        /// <summary>
        /// Fires on both transitions of the Enabled/Disabled pair, since only rdoEnabled
        /// subscribes. All sixteen controls follow the radio button, and then the silenceable box
        /// is held off when it is not allowed.
        /// </summary>
        private void rdoEnabled_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cbLatching.Enabled = rdoEnabled.Checked;
                cboOutputPattern.Enabled = rdoEnabled.Checked;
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
                if (rdoEnabled.Checked && !bSilenceableEnabled)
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
        /// Checks the four timers in on-screen order and stops at the first problem, so only one
        /// ErrorProvider icon shows at a time. Disabled fields are checked too, so the "0" written
        /// when Silenceable is cleared must lie inside each range or OK is refused.
        /// </summary>
        private bool ValidateControls()
        {
            uint value = 0;
            bool bRes = true;
            epMapChar.Clear();
            try
            {
                if (tbSilenceInhibit.Text.Length == 0)
                {
                    epMapChar.SetError(tbSilenceInhibit, "Please enter an integer");
                    bRes = false;
                    return bRes;
                }

                // UInt16.Parse throws on text that is not a plain number or that exceeds 65535,
                // which pasted text can bring past the key filter. The catch below then returns
                // false with no error icon, because Clear ran first.
                value = UInt16.Parse(tbSilenceInhibit.Text);
                // For example, if the limits were 0 and 60, "75" sets the error with that range
                // and returns false without looking at the later fields.
                if (value < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_SilenceInhibitMin) || value > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_SilenceInhibitMax))
                {
                    epMapChar.SetError(tbSilenceInhibit, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_SilenceInhibitMin) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_SilenceInhibitMax));
                    bRes = false;
                    return bRes;
                }

                if (tbAutoSilence.Text.Length == 0)
                {
                    epMapChar.SetError(tbAutoSilence, "Please enter an integer");
                    bRes = false;
                    return bRes;
                }
                value = UInt16.Parse(tbAutoSilence.Text);
                if (value < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoSilenceMin) || value > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoSilenceMax))
                {
                    epMapChar.SetError(tbAutoSilence, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoSilenceMin) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoSilenceMax));
                    bRes = false;
                    return bRes;
                }

                if (tbAutoUnsilence.Text.Length == 0)
                {
                    epMapChar.SetError(tbAutoUnsilence, "Please enter an integer");
                    bRes = false;
                    return bRes;
                }
                value = UInt16.Parse(tbAutoUnsilence.Text);
                if (value < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoUnsilenceMin) || value > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoUnsilenceMax))
                {
                    epMapChar.SetError(tbAutoUnsilence, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoUnsilenceMin) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_AutoUnsilenceMax));
                    bRes = false;
                    return bRes;
                }

                if (tbStartupDelay.Text.Length == 0)
                {
                    epMapChar.SetError(tbStartupDelay, "Please enter an integer");
                    bRes = false;
                    return bRes;
                }
                value = UInt16.Parse(tbStartupDelay.Text);
                if (value < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_StartupDelayMin) || value > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_StartupDelayMax))
                {
                    epMapChar.SetError(tbStartupDelay, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_StartupDelayMin) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Miscellaneous_StartupDelayMax));
                    bRes = false;
                    return bRes;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                bRes = false;
            }
            return (bRes);
        }


        #region Event Handlers

        /// <summary>
        /// Shared KeyPress filter for all four timer boxes: digits and backspace (char 8) pass, and
        /// any other key is swallowed by setting Handled. Char.IsNumber accepts more than 0-9, so
        /// Parse can still reject what gets through.
        /// </summary>
        private void tbAutoSilence_KeyPress(object sender, KeyPressEventArgs e)
        {
            char chrKey = e.KeyChar;

            if(Char.IsNumber(chrKey) == false)
            {
                if(chrKey == 8)
                {
                    //backspace, okay
                    return;
                }
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// KeyPreview is on, so Enter (key value 13) anywhere on the form clicks OK and runs the
        /// same validation.
        /// </summary>
        private void MapCharacteristics_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
                btnOK.PerformClick();
        }

        /// <summary>
        /// Acts only while Enabled is selected. Checking restores the three silence timers from
        /// slots 4 to 6 of ObjARR; unchecking writes "0" to each, which is the value OK then
        /// stores.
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
                if (cbSilenceable.Checked)
                {
                    tbSilenceInhibit.Text = Convert.ToString(ObjARR[4]);
                    tbAutoSilence.Text = Convert.ToString(ObjARR[5]);
                    tbAutoUnsilence.Text = Convert.ToString(ObjARR[6]);
                }
                else
                {
                    tbSilenceInhibit.Text = "0";
                    tbAutoSilence.Text = "0";
                    tbAutoUnsilence.Text = "0";
                }
            }
        }
    }
}
