/*
 * Runs a modal Windows Forms dialog that collects one setting, either a dial string or a bounded
 * number, with its labels, input limits and checks picked by the mode string given to the
 * constructor. The caller fills objIP_f, directly or through FillValues, and sets
 * bFlashScanInUse_F before showing the form. frmIP_Load then runs CustomizeForm and puts the
 * current value in the box. tbIP_KeyPress drops unwanted keystrokes, and btnOK_Click parses the
 * text and checks its range against the eMinMaxMiscConstants limits. An accepted entry is written
 * back to objIP_f; a rejected one gets an error icon and the dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Behaviour hangs on the literal mode strings in the switch statements. A string that matches
    /// no case keeps the designer captions, allows only digits and backspace, and on OK closes with
    /// objIP_f unchanged.
    /// </summary>
    public class frmIP : Form
    {
        #region Declarations

        /// <summary>
        /// Carries the value both ways: frmIP_Load reads it to fill the box, and btnOK_Click
        /// overwrites it with the accepted entry. Its runtime type depends on the mode: a string
        /// for phone, account and switch entries, a boxed uint for heat and the timed values, or
        /// null after an empty switch entry.
        /// </summary>
        private object objIP_p = null;
        /// <summary>
        /// Mode string from the constructor; stays empty when the parameterless constructor is
        /// used.
        /// </summary>
        private string strIP_p = string.Empty;
        /// <summary>
        /// Read only by FillValues, to choose which receiver's phone configuration is loaded.
        /// </summary>
        private int nReceiverId = 0;

        /// <summary>
        /// Read by CustomizeForm during Load and again by btnOK_Click, so it has to be set before
        /// the dialog is shown. When true, the heat upper limit comes from
        /// HEAT_MAX_VALUE_WITH_FLASH instead of HEAT_MAX_VALUE.
        /// </summary>
        public bool bFlashScanInUse_F = false;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shows the rejection message beside tbIP. Only the switch and heat branches clear it
        /// before they check again.
        /// </summary>
        private System.Windows.Forms.ErrorProvider epIP;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHelpText;
        private System.Windows.Forms.TextBox tbIP;
        private System.Windows.Forms.Label lblIPType;
        private System.Windows.Forms.Label lblTiming;

        #endregion

        #region Properties

        /// <summary>
        /// Passes the object through with no conversion, so the caller must cast it back to the
        /// type the mode stores.
        /// </summary>
        public object objIP_f
        {
            get { return objIP_p; }
            set { objIP_p = value; }
        }

        /// <summary>
        /// Must be set before FillValues is called, because the lookup uses it.
        /// </summary>
        public int ReceiverId
        {
            get { return nReceiverId; }
            set { nReceiverId = value; }
        }

        #endregion

        /// <summary>
        /// Leaves strIP_p empty, so no mode-specific captions, limits or range checks apply.
        /// </summary>
        public frmIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument must match a case label exactly, such as "Heat Sensitivity". String switch
        /// and Equals compare ordinally, so "heat sensitivity" matches nothing.
        /// </summary>
        public frmIP(string _strIPType)
        {
            InitializeComponent();
            strIP_p = _strIPType;
        }

        /// <summary>
        /// Runs when the form is first shown. Convert.ToString turns a null objIP_f into an empty
        /// string and a stored uint into its decimal digits. Select with length 0 leaves nothing
        /// highlighted and puts the caret at the end: for "123" it sits after the third character.
        /// </summary>
        private void frmIP_Load(object sender, EventArgs e)
        {
            CustomizeForm();
            tbIP.Text = Convert.ToString(this.objIP_f);
            tbIP.Select(tbIP.Text.Length, 0);
        }

        /// <summary>
        /// Builds the localized captions and the range help text for the current mode. The
        /// validation template has a %s placeholder for the minimum and a %d placeholder for the
        /// maximum. With limits 0 and 60, both placeholders are filled with those numbers. Any
        /// exception is logged and the form opens with whatever had been set up to that point.
        /// </summary>
        private void CustomizeForm()
        {
            try
            {
                // The standard caption for validation errors
                string strCaption = clsLang.strGetValue(clsLang.SKSS_VALIDATION);

                // clear Timing label
                lblTiming.Text = string.Empty;

                // Hidden by default. Only the cases that build a range caption show it, so the
                // phone and account modes show no help line.
                lblHelpText.Visible = false;
                // There is no default case, so an unknown mode keeps every designer caption.
                switch (strIP_p)
                {
                    case "Switch Setting":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_SWITCHSETTING);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERSWSET);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_SWITCHSETTING);
                        tbIP.Width = 80;
                        // The caption is built in steps: the minimum goes into %s here, the
                        // maximum into %d two lines below, then a space and the voice switch text
                        // are appended.
                        strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MIN_VALUE).ToString());
                        // MaxLength is the digit count of the maximum. A maximum of 64 gives
                        // "64".Length = 2, so a three-digit entry cannot be typed. A two-digit
                        // value above the limit, such as 99, can still be typed, so btnOK_Click
                        // still checks the range.
                        tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MAX_VALUE).ToString().Length;
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MAX_VALUE).ToString());
                        strCaption += " ";
                        strCaption += clsLang.strGetValue(clsLang.STR_VOICE_SWITCH_TEXT);
                        lblHelpText.Visible = true;
                        lblHelpText.Text = strCaption;
                        break;

                    case "SilenceInhibit":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERSILINH);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_SILENCEINHIBIT);
                        lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                        tbIP.Width = 80;
                        // Placed after the width change on the line above, because the position is
                        // computed from it. With the designer X of 141 and Y of 18, the unit label
                        // lands at 141 + 80 + 15 = 236 and 18 + 5 = 23.
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MAX_VALUE).ToString().Length;
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MIN_VALUE).ToString());
                        strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MAX_VALUE).ToString());
                        lblHelpText.Visible = true;
                        lblHelpText.Text = strCaption;
                        break;

                    case "Reporting Phone Number":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERPHONENUM);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_PHONENUM);
                        // Unlike the numeric modes, MaxLength here is the constant's value itself,
                        // not its digit count. The hint text below is a fixed string.
                        tbIP.MaxLength = (int)(Convert.ToUInt16(eMinMaxMiscConstants.REPORTING_PHONE_NUMBER));
                        this.label1.Text = "(0-9 # , * max 40 digits)";
                        // The form grows 40 pixels wider. tbIP keeps its designer width of 213.
                        this.Width = this.Width + 40;
                        break;

                    case "Reporting Account Number":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_ACCTNUM);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERACCNUM);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_ACCTNUM);
                        // As for the phone number, the constant gives the character limit
                        // directly, and the box is made 160 wide for the longer entry.
                        tbIP.MaxLength = (int)(Convert.ToUInt16(eMinMaxMiscConstants.REPORTING_ACCOUNT_NUMBER));
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        tbIP.Width = 160;
                        break;

                    case "Heat Sensitivity":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_HEATSENSITIVITY);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERHTSEN);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_HEATSENSITIVITY);
                        tbIP.Width = 80;
                        strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MIN_VALUE).ToString());
                        // This branch depends on bFlashScanInUse_F being set before the form
                        // loads. Changing it afterwards changes the OK check but not these limits
                        // or this text.
                        if (bFlashScanInUse_F)
                        {
                            tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE_WITH_FLASH).ToString().Length;
                            strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE_WITH_FLASH).ToString());
                        }
                        else
                        {
                            tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE).ToString().Length;
                            strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE).ToString());
                        }
                        // Reports whichever MaxLength the branch above chose.
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        lblHelpText.Visible = true;
                        lblHelpText.Text = strCaption;
                        break;

                    case "AutoSilence":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERAUTOSIL);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_AUTOSILENCE);
                        lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                        tbIP.Width = 80;
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MAX_VALUE).ToString().Length;
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MIN_VALUE).ToString());
                        strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MAX_VALUE).ToString());
                        lblHelpText.Visible = true;
                        lblHelpText.Text = strCaption;
                        break;

                    case "AutoUnsilence":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERAUTOUNSIL);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_AUTOUNSILENCE);
                        lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_MINUTES);
                        tbIP.Width = 80;
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MAX_VALUE).ToString().Length;
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MIN_VALUE).ToString());
                        strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MAX_VALUE).ToString());
                        lblHelpText.Visible = true;
                        lblHelpText.Text = strCaption;
                        break;

                    case "StartupDelay":
                        this.Text = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                        gbIP.Text = clsLang.strGetValue(clsLang.SKSS_ENTERSTUPDEL);
                        lblIPType.Text = clsLang.strGetValue(clsLang.SKSS_STARTUPDELAY);
                        // Startup delay uses the seconds label. The other timed modes use minutes.
                        lblTiming.Text = clsLang.strGetValue(clsLang.SKSS_SECONDS);
                        tbIP.Width = 80;
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 15, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MAX_VALUE).ToString().Length;
                        label1.Text = "(0-9 max " + tbIP.MaxLength + " digits)";
                        strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MIN_VALUE).ToString());
                        strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MAX_VALUE).ToString());
                        lblHelpText.Visible = true;
                        lblHelpText.Text = strCaption;
                        break;
                }
            }
            catch (Exception exc)
            {
                // The error is only logged; the user sees no message and the dialog still opens.
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Setting e.Handled to true drops the character before it reaches the box. Code 8 is
        /// backspace, which is let through so entries can be edited. char.IsNumber accepts any
        /// Unicode numeric character, not just 0 to 9, and text can also arrive by pasting. For
        /// both reasons btnOK_Click parses again and catches failures.
        /// </summary>
        private void tbIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (strIP_p.Equals("Reporting Phone Number"))
                {
                    // The phone number accepts digits, comma, '#', '*' and backspace.
                    if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != ',') && (e.KeyChar != '#') && (e.KeyChar != '*') && (e.KeyChar != 8))
                        e.Handled = true;
                }
                else if (strIP_p.Equals("Switch Setting"))
                {
                    // check if u r entering other than number, if yes return
                    if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
                    {
                        // Whitespace and every other non-digit end the same way: the key is
                        // dropped. This gives the same result as the final branch.
                        if (char.IsWhiteSpace(e.KeyChar))
                            e.Handled = true;
                        else
                        {
                            // any other character insertion will also be restricted
                            e.Handled = true;
                        }
                    }
                }
                // rejects all other non-numeric characters barring backspace(8)
                else if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != 8))
                    e.Handled = true;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Loads the stored phone number for ReceiverId from PanelManager.currentPanel into
        /// objIP_f. It takes the phoneNumber column of the first returned row. Call it before
        /// showing the dialog, so frmIP_Load displays the value. If no row is returned, indexing
        /// [0] throws; the exception is logged and objIP_f keeps its previous value.
        /// </summary>
        internal void FillValues()
        {
            try
            {
                DataRow[] dRow = PanelManager.currentPanel.GetPhoneNumberConfig(this.ReceiverId);
                this.objIP_f = dRow[0]["phoneNumber"].ToString();
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// function to be called when the user clicks on the OK button
        /// tests for the appropriate content being entered
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has DialogResult OK, and WinForms copies that to the form before this handler
            // runs. Each branch either stores the entry, and the dialog closes with OK, or sets an
            // error and resets DialogResult to None, which cancels the close.
            try
            {
                // temporary variable to hold an unsigned 32-bit value
                uint iTemp = 0;

                // The standard caption for validation errors
                string strCaption = clsLang.strGetValue(clsLang.SKSS_VALIDATION);

                // Any exception here, such as ushort.Parse failing on text outside 0 to 65535, is
                // logged and not rethrown. DialogResult is then reset to None.
                switch (strIP_p)
                {
                    // a phone number can have
                    // Numeric characters (,#*)
                    // We dont bother too much here
                    case "Reporting Phone Number":
                    case "Reporting Account Number":
                        // Both account and phone text are stored as typed, with no range check.
                        // They are limited only by the keystroke filter and MaxLength.
                        this.objIP_f = tbIP.Text;
                        break;

                    // for a switch number, we have to ensure that
                    // it lies between 1 and 64
                    case "Switch Setting":
                        // Removes any message left from an earlier rejected attempt before
                        // checking again.
                        epIP.Clear();
                        if (tbIP.Text.Length == 0 || tbIP.Text.Contains(" "))
                        {
                            // Empty or space-containing text closes the dialog with OK and no
                            // error, so the caller receives null.
                            this.objIP_f = null;
                            break;
                        }
                        else if (((ushort.Parse(tbIP.Text)) < Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MIN_VALUE)) || ((ushort.Parse(tbIP.Text)) > Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MAX_VALUE)))
                        {
                            // Reached when the parsed number falls outside the switch limits, for
                            // example "0" when the minimum is 1. The text is parsed once for each
                            // comparison.
                            strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MIN_VALUE).ToString());
                            strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.SWITCH_MAX_VALUE).ToString());
                            epIP.SetError(tbIP, strCaption);
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // if the switch is already used in the panel, message displayed
                            if ((PanelManager.tempPanel.IsSwitchUsed(false, true, (Convert.ToInt32(tbIP.Text) - 1))))
                            {
                                // The check just above passes the entry minus one, so typing 5
                                // queries index 4. If that switch is in use, this fixed English
                                // message is shown and the dialog stays open.
                                epIP.SetError(tbIP, "Switch in use, check the NVCM switch settings");
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // A valid switch is stored as text, not as a number.
                                this.objIP_f = tbIP.Text;
                            }
                        }
                        break;

                    case "Heat Sensitivity":
                        epIP.Clear();
                        if (tbIP.Text.Length == 0)
                        {
                            // An empty heat entry gets the localized "valid number" message rather
                            // than the range caption.
                            epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                            this.DialogResult = DialogResult.None;
                            break;
                        }
                        if (tbIP.Text.Length != 0)
                        {
                            // ushort.Parse widens into the uint iTemp. Text outside 0 to 65535, or
                            // text with non-ASCII digits, throws and goes to the catch block.
                            iTemp = ushort.Parse(tbIP.Text);
                            if (bFlashScanInUse_F)
                            {
                                // for a Heat sensitivity value, we have to ensure that it lies between
                                // 135 and 190
                                if ((iTemp == 0) || (iTemp < Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MIN_VALUE)) || (iTemp > Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE_WITH_FLASH)))
                                {
                                    strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MIN_VALUE).ToString());
                                    strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE_WITH_FLASH).ToString());
                                    epIP.SetError(tbIP, strCaption);
                                    this.DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    // Stored as a boxed uint, the same as the other numeric modes.
                                    this.objIP_f = iTemp;
                                }
                            }
                            else
                            {
                                // for a Heat sensitivity value, we have to ensure that it lies between
                                // 135 and 150
                                if ((iTemp == 0) || (iTemp < Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MIN_VALUE)) || (iTemp > Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE)))
                                {
                                    strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MIN_VALUE).ToString());
                                    strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.HEAT_MAX_VALUE).ToString());
                                    epIP.SetError(tbIP, strCaption);
                                    this.DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    this.objIP_f = iTemp;
                                }
                            }
                        }
                        break;

                    case "SilenceInhibit":
                        // The four timed modes below share one pattern. Empty text gives the
                        // localized message; otherwise the text is parsed and checked against that
                        // mode's min and max constants.
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // iTemp is unsigned, so when the minimum is 0 the lower comparison can
                            // never fail and only the maximum rejects values.
                            iTemp = ushort.Parse(tbIP.Text);
                            // for a Silence Inhibit value, we have to ensure that it lies between
                            // 0 and 60
                            if ((iTemp < Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MIN_VALUE)) || (iTemp > Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MAX_VALUE)))
                            {
                                strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MIN_VALUE).ToString());
                                strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.SILENCEINHIBIT_MAX_VALUE).ToString());
                                epIP.SetError(tbIP, strCaption);
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // A boxed uint can be unboxed only as uint. A caller doing
                                // (int)objIP_f gets an InvalidCastException, while
                                // Convert.ToInt32(objIP_f) works.
                                this.objIP_f = iTemp;
                            }
                        }
                        break;

                    case "AutoSilence":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // Same parse and range check as silence inhibit, against the
                            // AUTOSILENCE limits.
                            iTemp = ushort.Parse(tbIP.Text);
                            // for a Auto Silence value, we have to ensure that it lies between
                            // 0 and 60
                            if ((iTemp < Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MIN_VALUE)) || (iTemp > Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MAX_VALUE)))
                            {
                                strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MIN_VALUE).ToString());
                                strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.AUTOSILENCE_MAX_VALUE).ToString());
                                epIP.SetError(tbIP, strCaption);
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                this.objIP_f = iTemp;
                            }
                        }
                        break;

                    case "AutoUnsilence":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // Same parse and range check, against the AUTOUNSILENCE limits.
                            iTemp = ushort.Parse(tbIP.Text);
                            // for a Auto UnSilence value, we have to ensure that it lies between
                            // 0 and 60
                            if ((iTemp < Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MIN_VALUE)) || (iTemp > Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MAX_VALUE)))
                            {
                                strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MIN_VALUE).ToString());
                                strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.AUTOUNSILENCE_MAX_VALUE).ToString());
                                epIP.SetError(tbIP, strCaption);
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                this.objIP_f = iTemp;
                            }
                        }
                        break;

                    case "StartupDelay":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // Same parse and range check, against the STARTUPDELAY limits. The
                            // value is in seconds.
                            iTemp = ushort.Parse(tbIP.Text);
                            // for a startup delay value, we have to ensure that it lies between
                            // 0 and 120
                            if ((iTemp < Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MIN_VALUE)) || (iTemp > Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MAX_VALUE)))
                            {
                                strCaption = strCaption.Replace("%s", Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MIN_VALUE).ToString());
                                strCaption = strCaption.Replace("%d", Convert.ToUInt16(eMinMaxMiscConstants.STARTUPDELAY_MAX_VALUE).ToString());
                                epIP.SetError(tbIP, strCaption);
                                this.DialogResult = DialogResult.None;
                            }
                            else
                            {
                                this.objIP_f = iTemp;
                            }
                        }
                        break;
                }
            }
            catch (Exception exc)
            {
                // Reached when parsing fails, for example "70000" overflows ushort, or when a
                // panel call throws. The generic "valid number" message replaces any range
                // caption, and the dialog stays open.
                clsLogger.LogMessageToFile(exc);
                epIP.SetError(tbIP, clsLang.strGetValue(clsLang.SKSS_VALIDNUMVALUE));
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// components owns epIP, so disposing it releases the error provider. The child controls
        /// are disposed by the base Form.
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
        /// Creates and lays out the controls and hooks up Load, KeyPress and the OK Click handler.
        /// AcceptButton makes Enter act like OK, so validation runs as well. CancelButton makes Esc
        /// close with Cancel, leaving objIP_f unchanged. The initial box text is always replaced in
        /// frmIP_Load. The captions are replaced only for modes that CustomizeForm recognizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.epIP = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblTiming = new System.Windows.Forms.Label();
            this.gbIP = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.tbIP = new System.Windows.Forms.TextBox();
            this.lblIPType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.epIP)).BeginInit();
            this.gbIP.SuspendLayout();
            this.SuspendLayout();
            //
            // epIP
            //
            this.epIP.ContainerControl = this;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnCancel.Location = new System.Drawing.Point(241, 79);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.btnOK.Location = new System.Drawing.Point(160, 79);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // lblTiming
            //
            this.lblTiming.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblTiming.AutoEllipsis = true;
            this.lblTiming.AutoSize = true;
            this.lblTiming.Location = new System.Drawing.Point(370, 22);
            this.lblTiming.Name = "lblTiming";
            this.lblTiming.Size = new System.Drawing.Size(0, 13);
            this.lblTiming.TabIndex = 2;
            this.lblTiming.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // gbIP
            //
            this.gbIP.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbIP.AutoSize = true;
            this.gbIP.Controls.Add(this.label1);
            this.gbIP.Controls.Add(this.lblHelpText);
            this.gbIP.Controls.Add(this.tbIP);
            this.gbIP.Controls.Add(this.lblIPType);
            this.gbIP.Controls.Add(this.lblTiming);
            this.gbIP.Location = new System.Drawing.Point(3, 7);
            this.gbIP.Margin = new System.Windows.Forms.Padding(0);
            this.gbIP.Name = "gbIP";
            this.gbIP.Padding = new System.Windows.Forms.Padding(0);
            this.gbIP.Size = new System.Drawing.Size(455, 68);
            this.gbIP.TabIndex = 1;
            this.gbIP.TabStop = false;
            this.gbIP.Text = "Enter Phone Number";
            //
            // label1
            //
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(360, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "(0-9 max 40 digits)";
            //
            // lblHelpText
            //
            this.lblHelpText.AutoSize = true;
            this.lblHelpText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelpText.Location = new System.Drawing.Point(5, 42);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(144, 13);
            this.lblHelpText.TabIndex = 3;
            this.lblHelpText.Text = "Please enter a numeric value";
            //
            // tbIP
            //
            this.tbIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbIP.Location = new System.Drawing.Point(141, 18);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new System.Drawing.Size(213, 20);
            this.tbIP.TabIndex = 1;
            this.tbIP.Text = "0123456789012345678901234567890123456789";
            this.tbIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIP_KeyPress);
            //
            // lblIPType
            //
            this.lblIPType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblIPType.AutoEllipsis = true;
            this.lblIPType.AutoSize = true;
            this.lblIPType.Location = new System.Drawing.Point(5, 20);
            this.lblIPType.Name = "lblIPType";
            this.lblIPType.Size = new System.Drawing.Size(130, 13);
            this.lblIPType.TabIndex = 0;
            this.lblIPType.Text = "Receiver Phone Number :";
            this.lblIPType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // frmIP
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(466, 107);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbIP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phone Number";
            this.Load += new System.EventHandler(this.frmIP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.epIP)).EndInit();
            this.gbIP.ResumeLayout(false);
            this.gbIP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
