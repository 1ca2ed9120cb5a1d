/*
 * Runs a small modal dialog that edits one value, with its captions, text-box length, help text
 * and accepted range chosen by a mode string given to the constructor. The caller sets objIP_f,
 * and for heat sensitivity bFlashScanInUse_F, before the form loads. On Load, CustomizeForm
 * applies the mode's layout and the current objIP_f is copied into the text box. tbIP_KeyPress
 * drops keystrokes the mode does not accept. btnOK_Click validates the text and either writes the
 * result back to objIP_f or shows an error and keeps the dialog open, so objIP_f carries the value
 * both in and out.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Dal.v5;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.Dialogs
{
    #region [-----IP Dialog-----]
    /// <summary>
    /// Implements the IP Dialog (input form)
    /// </summary>
    public partial class frmIP : System.Windows.Forms.Form
    {

        #region [Globals]

        /// <summary>
        /// Indicates whether Flash scan is supported or not
        /// Default is false
        /// </summary>
        public bool bFlashScanInUse_F = false;

        /// <summary>
        /// Backing store for objIP_f. It is read at Load to prefill the text box and replaced only
        /// by a successful OK click. Cancel and rejected input leave it unchanged.
        /// </summary>
        private object objIP_p;
        /// <summary>
        /// Mode key read by CustomizeForm, tbIP_KeyPress and btnOK_Click. It must equal one of
        /// their case labels exactly, because the switch compares strings by ordinal and is
        /// case-sensitive. With the default empty value, no case matches: the designer captions
        /// stay, typing is limited to digits and Backspace, and OK closes without touching objIP_f.
        /// </summary>
        private string strIP_p = string.Empty;

        /// <summary>
        /// Initialize this
        /// </summary>
        public frmIP()
        {
            // With this constructor the mode stays empty, so the dialog behaves as described for
            // the empty mode key.
            InitializeComponent();
        }

        /// <summary>
        /// Initialize this
        /// </summary>
        /// <param name="_strIPType">Passes the Type of IP to customise display</param>
        public frmIP(string _strIPType)
        {
            // The controls are built first, but the mode is only read later, at Load and in the
            // event handlers. Storing it after InitializeComponent therefore changes nothing.
            InitializeComponent();
            strIP_p = _strIPType;
        }

        #endregion [Globals]

        #region [Events]

        /// <summary>
        /// Form Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmIP_Load(object sender, EventArgs e)
        {
            // Customizing runs before the text is filled in, so the MaxLength chosen for the mode
            // is already in place. MaxLength limits typing only, so a longer prefilled value is
            // still shown in full.
            CustomizeForm();
            // Replaces the text set in the designer. A null objIP_f becomes an empty string
            // through Convert.ToString(object). A boxed number becomes its decimal text.
            tbIP.Text = Convert.ToString(objIP_f);
            // Puts the caret after the last character with nothing selected, so typing appends to
            // the value rather than replacing it.
            tbIP.Select(tbIP.Text.Length, 0);
        }
        #endregion [Events]

        #region [Methods]

        /// <summary>
        /// Customises the appearance of the Dialog as per requirements
        /// </summary>
        private void CustomizeForm()
        {
            try
            {
                // Validation template whose "%s" and "%d" are later replaced by a range's minimum
                // and maximum. Only the modes that show help text use it here.
                string strErrorMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);
                // Reset first so that modes without a unit label leave lblTiming empty and modes
                // without a range keep the help text hidden.
                lblTiming.Text = string.Empty;
                lblHelpText.Visible = false;
                switch (strIP_p)
                {
                    case "Reporting Phone Number":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERPHONENUM);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                            // For phone numbers MaxLength is the constant's own value, taken as a
                            // character count. For the numeric modes below it is the digit count
                            // of the maximum instead.
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_REPORT_STRING_LEN);
                        }
                        break;
                    case "Reporting Account Number":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_ACCTNUM);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERACCNUM);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_ACCTNUM);
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SIG_LEN);
                            // Narrows the text box from the designer width of 246 to 160 for
                            // account numbers.
                            tbIP.Width = 160;
                        }
                        break;
                    case "Switch Setting":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_SWITCHSETTING);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERSWSET);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_SWITCHSETTING);
                            tbIP.Width = 80;
                            // Fills the minimum into the help text. Example: a template "between
                            // %s and %d" with a minimum of 1 and a maximum of 99 becomes "between
                            // 1 and 99".
                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_SET).ToString());
                            // Allows as many characters as the maximum has decimal digits. For
                            // example, a maximum of 255 gives a MaxLength of 3. Values above the
                            // maximum can still be typed and are rejected on OK.
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SET).ToString().Length;
                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SET).ToString());
                            // Only this mode appends a second localized sentence to the range
                            // message.
                            strErrorMessage = strErrorMessage + " " + clsLang.strGetValue(clsLang.STR_VOICE_SWITCH_TEXT);
                            lblHelpText.Visible = true;
                            lblHelpText.Text = strErrorMessage;
                        }
                        break;
                    case "Heat Sensitivity":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_HEATSENSITIVITY);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERHTSEN);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_HEATSENSITIVITY);
                            tbIP.Width = 80;
                            // The flag picks one of two upper bounds. The flag must be set before
                            // Load, because it is read here once and again in btnOK_Click.
                            if (bFlashScanInUse_F)
                            {
                                tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY).ToString().Length;
                            }
                            else
                            {
                                tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY_NON_FLASHSCAN).ToString().Length;
                            }
                            // The lower bound is the same with or without the flag. Only the "%d"
                            // part of the help text depends on it.
                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_HEAT_SENSITIVITY).ToString());
                            if (bFlashScanInUse_F)
                            {
                                strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY).ToString());
                            }
                            else
                            {
                                strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY_NON_FLASHSCAN).ToString());
                            }
                            lblHelpText.Visible = true;
                            lblHelpText.Text = strErrorMessage;
                        }
                        break;
                    case "SilenceInhibit":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERSILINH);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                            lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                            tbIP.Width = 80;
                            // The unit label must be placed after the width change, because its X
                            // depends on the new width. With the designer location (108,18) it
                            // lands at X = 108 + 80 + 15 = 203 and Y = 18 + 5 = 23.
                            lblTiming.Location = new Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                            // Same digit-count rule as the other numeric modes: the text box
                            // accepts as many characters as the maximum minutes value has digits.
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SILENCEINHIBIT_MINUTES).ToString().Length;
                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SILENCEINHIBIT_MIN_MINUTES).ToString());
                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SILENCEINHIBIT_MINUTES).ToString());
                            lblHelpText.Visible = true;
                            lblHelpText.Text = strErrorMessage;
                        }
                        break;
                    case "AutoSilence":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERAUTOSIL);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                            lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                            tbIP.Width = 80;
                            // Same placement as for SilenceInhibit. It depends on the width of 80
                            // set on the line above.
                            lblTiming.Location = new Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOSILENCE_MINUTES).ToString().Length;
                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.AUTOSILENCE_MIN_MINUTES).ToString());
                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOSILENCE_MINUTES).ToString());
                            lblHelpText.Visible = true;
                            lblHelpText.Text = strErrorMessage;
                        }
                        break;
                    case "AutoUnsilence":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERAUTOUNSIL);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                            lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                            tbIP.Width = 80;
                            // The unit label is placed from the freshly set width, the same way as
                            // in the other timed modes.
                            lblTiming.Location = new Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOUNSILENCE_MINUTES).ToString().Length;
                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.AUTOUNSILENCE_MIN_MINUTES).ToString());
                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOUNSILENCE_MINUTES).ToString());
                            lblHelpText.Visible = true;
                            lblHelpText.Text = strErrorMessage;
                        }
                        break;
                    case "StartupDelay":
                        {
                            Text = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                            gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERSTUPDEL);
                            lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                            // This mode labels its unit as seconds, while the other three timed
                            // modes use minutes.
                            lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_SECONDS);
                            tbIP.Width = 80;
                            lblTiming.Location = new Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                            // MaxLength is the digit count of the maximum number of seconds.
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_STARTUP_DELAY_SECONDS).ToString().Length;
                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.STARTUP_DELAY_MIN_SECONDS).ToString());
                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_STARTUP_DELAY_SECONDS).ToString());
                            lblHelpText.Visible = true;
                            lblHelpText.Text = strErrorMessage;
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Any exception, for example Convert.ToUInt16 overflowing on a constant above
                // 65535, is logged and swallowed. The form then opens with whatever steps of the
                // case ran before the throw.
                clsLogger.LogMessageToFile(exc);
            }
        }


        /// <summary>
        /// To handle Number/Character validation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Filters one typed character at a time. Setting e.Handled to true discards the
                // character, and leaving it false lets it through. Text entered without key
                // presses does not pass through here.
                if (strIP_p.Equals("Reporting Phone Number"))
                {
                    // Phone numbers accept digits, comma, '#', '*' and Backspace. Every other
                    // character, including other control characters, is dropped.
                    if (char.IsNumber(e.KeyChar) || e.KeyChar == Convert.ToChar(",") || e.KeyChar == Convert.ToChar("#") || e.KeyChar == Convert.ToChar("*") || e.KeyChar == (Char)(Keys.Back))
                    {
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
                else if (strIP_p.Equals("Switch Setting"))
                {
                    // Switch settings accept only digits and Backspace. Whitespace and all other
                    // characters both end with the character discarded, so a space can only arrive
                    // without typing.
                    if (char.IsNumber(e.KeyChar) || e.KeyChar == (Char)(Keys.Back))
                    {
                    }
                    else
                    {
                        if (char.IsWhiteSpace(e.KeyChar))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    // Covers account numbers, every numeric mode and the empty mode key: only
                    // digits and Backspace get through.
                    if (char.IsNumber(e.KeyChar) || e.KeyChar == (Char)(Keys.Back))
                    {
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception exc)
            {
                // A failure in filtering is only logged. The key press then goes through with
                // whatever Handled value it already had.
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// To handle OK (validation)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Because btnOK has DialogResult.OK, the form's DialogResult is already OK when this
            // handler runs, so the dialog closes afterwards. Every rejection below sets it back to
            // None, which keeps the dialog open with the error icon shown.
            try
            {
                // Declared as uint, so the numeric modes store a boxed UInt32 in objIP_f. A reader
                // must unbox it as uint, not as ushort.
                uint usVal = 0;
                string strErrorMessage = clsLang.strGetValue(clsLang.SKSS_VALIDATION);

                switch (strIP_p)
                {
                    // Phone and account numbers are stored as the raw text string with no range
                    // check. An empty box stores an empty string.
                    case "Reporting Phone Number":
                    case "Reporting Account Number":
                        {
                            objIP_f = tbIP.Text;
                        }
                        break;
                    case "Switch Setting":
                        {
                            // Removes an error icon left by an earlier rejected click before
                            // checking again.
                            epIP.Clear();
                            // Empty text, or text containing a space, stores null. It does not
                            // reset DialogResult, so the dialog closes with OK and a null value.
                            if (tbIP.Text.Length == 0 || tbIP.Text.Contains(" "))
                            {
                                objIP_f = null;
                            }
                            else if (ushort.Parse(tbIP.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_SET) || ushort.Parse(tbIP.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SET))
                            {
                                // Out of range, for example "0" with a minimum of 1. The message
                                // is built from the same template as the help text.
                                strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_SET).ToString());
                                strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SET).ToString());
                                epIP.SetError(tbIP, strErrorMessage);
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // A valid switch setting is stored as text, unlike the other
                                // numeric modes, which store the parsed number.
                                objIP_f = tbIP.Text;
                            }
                        }
                        break;
                    case "Heat Sensitivity":
                        {
                            epIP.Clear();
                            // Empty input gets the generic "valid number" message instead of the
                            // range message.
                            if (tbIP.Text.Length == 0)
                            {
                                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // This test is true in every case that reaches it, because the
                                // empty case was handled by the if above.
                                if (tbIP.Text.Length != 0)
                                {
                                    // A value above 65535 or a non-digit string throws here and
                                    // ends in the catch below.
                                    usVal = ushort.Parse(tbIP.Text);
                                    if (bFlashScanInUse_F)
                                    {
                                        // Inclusive range: with bounds 1 to 10, both 1 and 10
                                        // pass, while 0 and 11 are rejected.
                                        if (usVal < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_HEAT_SENSITIVITY) || usVal > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY))
                                        {
                                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_HEAT_SENSITIVITY).ToString());
                                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY).ToString());
                                            epIP.SetError(tbIP, strErrorMessage);
                                            DialogResult = DialogResult.None;
                                        }
                                        else
                                        {
                                            objIP_f = usVal;
                                        }
                                    }
                                    else
                                    {
                                        // Same check as above, but with the upper bound for the
                                        // non-flash setting. The flag should match the one used at
                                        // Load so the help text and the check agree.
                                        if (usVal < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_HEAT_SENSITIVITY) || usVal > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY_NON_FLASHSCAN))
                                        {
                                            strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MIN_HEAT_SENSITIVITY).ToString());
                                            strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_HEAT_SENSITIVITY_NON_FLASHSCAN).ToString());
                                            epIP.SetError(tbIP, strErrorMessage);
                                            DialogResult = DialogResult.None;
                                        }
                                        else
                                        {
                                            objIP_f = usVal;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case "SilenceInhibit":
                        {
                            // This case and the next three skip epIP.Clear. An earlier icon is
                            // overwritten by a new SetError, and after a success the dialog
                            // closes.
                            if (tbIP.Text.Length == 0)
                            {
                                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // The typed text is limited to digits by the key filter, but it is
                                // parsed again here because other text can still reach the box.
                                usVal = ushort.Parse(tbIP.Text);
                                if (usVal < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SILENCEINHIBIT_MIN_MINUTES) || usVal > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SILENCEINHIBIT_MINUTES))
                                {
                                    strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SILENCEINHIBIT_MIN_MINUTES).ToString());
                                    strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_SILENCEINHIBIT_MINUTES).ToString());
                                    epIP.SetError(tbIP, strErrorMessage);
                                    DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    // Stores the minutes as a boxed uint, not as the text.
                                    objIP_f = usVal;
                                }
                            }
                        }
                        break;
                    case "AutoSilence":
                        {
                            if (tbIP.Text.Length == 0)
                            {
                                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // Parsed and checked against the AutoSilence minimum and maximum,
                                // both bounds included.
                                usVal = ushort.Parse(tbIP.Text);
                                if (usVal < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.AUTOSILENCE_MIN_MINUTES) || usVal > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOSILENCE_MINUTES))
                                {
                                    strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.AUTOSILENCE_MIN_MINUTES).ToString());
                                    strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOSILENCE_MINUTES).ToString());
                                    epIP.SetError(tbIP, strErrorMessage);
                                    DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    objIP_f = usVal;
                                }
                            }
                        }
                        break;
                    case "AutoUnsilence":
                        {
                            if (tbIP.Text.Length == 0)
                            {
                                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // Same parse and inclusive range check as above, using the
                                // AutoUnsilence limits.
                                usVal = ushort.Parse(tbIP.Text);
                                if (usVal < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.AUTOUNSILENCE_MIN_MINUTES) || usVal > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOUNSILENCE_MINUTES))
                                {
                                    strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.AUTOUNSILENCE_MIN_MINUTES).ToString());
                                    strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_AUTOUNSILENCE_MINUTES).ToString());
                                    epIP.SetError(tbIP, strErrorMessage);
                                    DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    objIP_f = usVal;
                                }
                            }
                        }
                        break;
                    case "StartupDelay":
                        {
                            if (tbIP.Text.Length == 0)
                            {
                                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // The value is in seconds. For example, with a 0 to 300 range,
                                // "301" is rejected and "300" is accepted.
                                usVal = ushort.Parse(tbIP.Text);
                                if (usVal < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.STARTUP_DELAY_MIN_SECONDS) || usVal > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_STARTUP_DELAY_SECONDS))
                                {
                                    strErrorMessage = strErrorMessage.Replace("%s", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.STARTUP_DELAY_MIN_SECONDS).ToString());
                                    strErrorMessage = strErrorMessage.Replace("%d", Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_STARTUP_DELAY_SECONDS).ToString());
                                    epIP.SetError(tbIP, strErrorMessage);
                                    DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    // Only a value inside the range replaces objIP_f. Every
                                    // rejection above leaves the previous value in place.
                                    objIP_f = usVal;
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Parse failures end up here: pasted non-digits, non-ASCII numerals accepted by
                // char.IsNumber, or a five-digit entry above 65535. DialogResult is reset to None,
                // so the dialog stays open and objIP_f keeps its previous value.
                clsLogger.LogMessageToFile(exc);
                // Uses the generic "valid number" message, because a failed parse gives no number
                // to compare with the range.
                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                this.DialogResult = DialogResult.None;
            }
        } 
        #endregion [Methods]

        #region [Properties]
        /// <summary>
        /// Two-way value: its content before Load prefills the text box, and after a successful OK
        /// it holds a string, a boxed uint or null, depending on the mode.
        /// </summary>
        public object objIP_f
        {
            get { return objIP_p; }
            set { objIP_p = value; }
        }
        #endregion [Properties]
    }
    #endregion [-----IP Dialog-----]
}
