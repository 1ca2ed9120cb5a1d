/*
 * Shows a dialog that asks the user for one setting value and hands the accepted value back
 * through objIP. The string passed to the constructor chooses the setting. The caller sets objIP,
 * and bFlashScanInUse for heat sensitivity, before showing the form. On Load, CustomizeForm
 * relabels and narrows the form and limits the text length, then the current value is copied into
 * the box. KeyPress filters typed characters for that setting, and the OK click checks the text
 * against the DsConfig limits: it either stores the value in objIP or keeps the dialog open with
 * an error icon.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Utility;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Form which takes a setting value from the user
    /// </summary>
    public partial class frmIP : Form
    {
        /// <summary>
        /// Backing store for objIP. It holds the caller's starting value until OK accepts new
        /// input. After that it holds a string for the phone, account and switch settings, or a
        /// boxed uint for the timed and heat settings, because u16Number is declared uint.
        /// </summary>
        private object _objIP;
        #region Verables needed here
        /// <summary>
        /// Read by CustomizeForm during Load and by btnOK_Click, so it must be set before the form
        /// is shown. It picks the flash scan maximum for Heat Sensitivity and has no effect on any
        /// other setting.
        /// </summary>
        public bool bFlashScanInUse = false;
        /// <summary>
        /// Selects the branch in all three switch statements. With the parameterless constructor it
        /// stays null and no case matches: the designer labels remain, CustomizeForm sets no
        /// MaxLength, only characters that char.IsNumber accepts can be typed, and OK closes the
        /// dialog without changing objIP.
        /// </summary>
        private string strIP = null;
        #endregion

        #region Properties
        /// <summary>
        /// Property for the entered value
        /// </summary>
        public object objIP
        {
            set { _objIP = value; }
            get { return _objIP; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor to initiate the class
        /// </summary>
        public frmIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor to initiate the class
        /// </summary>
        /// <param name="strIPType">Type of value which needs to be updated</param>
        public frmIP(string strIPType)
        {
            InitializeComponent();
            // Must match one of the case labels exactly, including spaces and letter case, such as
            // "Reporting Phone Number" or "StartupDelay". Any other text behaves like the
            // parameterless constructor.
            strIP = strIPType;
        }
        #endregion
        #region User Defined Functions
        private void frmIP_Load(object sender, EventArgs e)
        {
            
            // Runs before the value is copied in, so the box already has its setting-specific
            // width and length limit. Convert.ToString turns a null objIP into an empty box and a
            // numeric objIP into its digits.
            CustomizeForm();
            tbIP.Text = Convert.ToString(objIP);
            // Puts the caret after the last character with nothing selected, so typing appends to
            // the prefilled value instead of replacing it.
            tbIP.Select(tbIP.Text.Length, 0);
        }

        /// <summary>
        /// to customize the form according to the requirements
        /// </summary>
        private void CustomizeForm()
        {
            try
            {
                // Cleared first so that text beside the box appears only for the timed settings,
                // which set a unit word below.
                lblTiming.Text = string.Empty;
                switch (strIP)
                {
                    case "Reporting Phone Number":
                        // Phone numbers keep the designer labels; only the character count is
                        // capped, by the configured maximum length.
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Length_Of_Phone_Number);             
                        break;
                    case "Reporting Account Number":
                        // Window title, group caption and label are replaced together so all three
                        // name the setting being edited.
                        Text = "Account Number";
                        gbIP.Text = "Enter Account Number";
                        lblIPType.Text = "Account Number:";
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Account_Number_Length);
                        // Width is reduced from the form's current width, not set outright, so
                        // each call to CustomizeForm narrows the form again; it is called once per
                        // Load.
                        Width -= 150;
                        tbIP.Width = 160;
                        break;
                    case "Switch Setting":
                        Text = "Switch Setting";
                        gbIP.Text = "Enter Switch Setting";
                        lblIPType.Text = "Switch Setting:";
                        // MaxLength is the digit count of the largest allowed page number, not the
                        // number itself. If that maximum were 255, ToString gives "255" and the
                        // box accepts three digits. Values below the minimum still fit and are
                        // rejected on OK.
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.maxPageNumber).ToString().Length;
                        Width -= 180;
                        tbIP.Width = 80;
                        break;
                    case "Heat Sensitivity": 
                        Text = "Heat Sensitivity";
                        gbIP.Text = "Enter Heat Sensitivity";
                        lblIPType.Text = "Heat Sensitivity:";
                        Width -= 180;
                        tbIP.Width = 80;
                        // The length limit uses whichever maximum bFlashScanInUse selects, the
                        // same one btnOK_Click checks against.
                        if (bFlashScanInUse)
                        {
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Flash_Scan_Sensitivity_Second).ToString().Length;
                        }
                        else
                        {
                            tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Sensitivity_Second).ToString().Length;
                        }
                        break;
                    case "SilenceInhibit":
                        Text = "Silence Inhibit";
                        gbIP.Text = "Enter Silence Inhibit Time";
                        lblIPType.Text = "Silence Inhibit";
                        lblTiming.Text = "Minutes";
                        Width -= 180;
                        tbIP.Width = 80;
                        // Moves the unit label 5 pixels right of the narrowed box and 5 pixels
                        // lower. With the box at X 109, Y 21 and width 80, the label lands at
                        // (194, 26).
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 5, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Silence_Inhibit_Minute).ToString().Length;
                        break;
                    case "AutoSilence":
                        Text = "Auto Silence";
                        gbIP.Text = "Enter Auto Silence Time ";
                        lblIPType.Text = "Auto Silence";
                        lblTiming.Text = "Minutes";
                        Width -= 180;
                        tbIP.Width = 80;
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 5, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Auto_Silence_Minute).ToString().Length;
                        break;
                    case "AutoUnsilence":
                        Text = "Auto Unsilence";
                        gbIP.Text = "Enter Auto Unsilence Time";
                        lblIPType.Text = "Auto Unsilence";
                        lblTiming.Text = "Minutes";
                        tbIP.Width = 80;
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 5, tbIP.Location.Y + 5);
                        Width -= 180;
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Auto_Unsilence_Minute).ToString().Length;
                        break;
                    case "StartupDelay":
                        Text = "Startup Delay";
                        gbIP.Text = "Enter Startup Delay Time";
                        lblIPType.Text = "Startup Delay";
                        lblTiming.Text = "Seconds";
                        Width -= 180;
                        tbIP.Width = 80;
                        lblTiming.Location = new System.Drawing.Point(tbIP.Location.X + tbIP.Width + 5, tbIP.Location.Y + 5);
                        tbIP.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Startup_Delay_Second).ToString().Length;
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure here, such as a configured value too large for Convert.ToUInt16, is
                // logged, and the form still opens with whatever customization ran before the
                // failure.
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        private void tbIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace (0x8) always passes so the user can delete. Every other key is checked
                // against the setting's allowed characters, and setting Handled drops the
                // keystroke.
                if (e.KeyChar != (char)(int)0x8) //Back Space condition
                {
                    switch (strIP)
                    {
                        case "Reporting Phone Number":
                            // Phone numbers accept comma, # and * in addition to numeric
                            // characters.
                            if (!(char.IsNumber(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '#' || e.KeyChar == '*'))
                                e.Handled = true;
                            break;
                        case "Reporting Account Number":
                            // Account numbers accept letters as well as digits.
                            if (!char.IsLetterOrDigit(e.KeyChar))
                                e.Handled = true;
                            break;
                        default:
                            // The numeric settings, and a null or unmatched setting, accept only
                            // characters that char.IsNumber allows, so a typed minus sign or
                            // decimal point never reaches ushort.Parse.
                            if (!char.IsNumber(e.KeyChar))
                                e.Handled = true;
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
        /// The OK button has already set the form's DialogResult to OK before this handler runs.
        /// Each rejection path therefore sets DialogResult back to None to keep the modal dialog
        /// open, while accepted input leaves OK in place and the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Declared uint although it is filled from ushort.Parse, so every value stored in
                // objIP from it is boxed as uint.
                uint u16Number = 0;
                switch (strIP)
                {
                    case "Reporting Phone Number":
                    case "Reporting Account Number":
                        // Text settings are stored exactly as typed, with no length or emptiness
                        // check, so an empty box returns an empty string.
                        objIP = tbIP.Text;
                        break;
                    case "Switch Setting":
                        // Removes an error icon left by an earlier rejected click before checking
                        // again.
                        epIP.Clear();
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, "Please enter an integer");
                            // An empty box is refused before Parse, so the message asks for input
                            // rather than going through the catch.
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // Both bounds compare the parsed value; text outside the ushort range
                            // throws here and is handled by the catch below.
                            if (ushort.Parse(tbIP.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.minPageNumber) ||
                                ushort.Parse(tbIP.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.maxPageNumber))
                            {
                                epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.minPageNumber) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.maxPageNumber));
                                DialogResult = DialogResult.None;
                            }
                            else
                            {
                                // Switch Setting is stored as the original text, not as the parsed
                                // number, unlike the timed and heat settings.
                                objIP = tbIP.Text;
                            }
                        }
                        break;
                    case "Heat Sensitivity":
                        epIP.Clear();
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, "Please enter an integer");
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            // Text longer than ushort allows throws in Parse. The exception is
                            // logged and the dialog stays open with objIP unchanged.
                            u16Number = (ushort.Parse(tbIP.Text));
                            if (bFlashScanInUse)
                            {
                                // The zero heat level is refused as its own case even if the
                                // configured minimum would allow it. The upper bound depends on
                                // bFlashScanInUse.
                                if ((u16Number == (uint)DsConfig.eMinMaxMiscConstants.zeroHeatLevel) || u16Number < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Sensitivity_Level_Second) || u16Number > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Flash_Scan_Sensitivity_Second))
                                {
                                    epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Sensitivity_Level_Second) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Flash_Scan_Sensitivity_Second));
                                    DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    objIP = u16Number;
                                }
                            }
                            else
                            {
                                if ((u16Number == (uint)DsConfig.eMinMaxMiscConstants.zeroHeatLevel) || u16Number < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Sensitivity_Level_Second) || u16Number > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Sensitivity_Second))
                                {
                                    epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Sensitivity_Level_Second) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Sensitivity_Second));
                                    DialogResult = DialogResult.None;
                                }
                                else
                                {
                                    objIP = u16Number;
                                }
                            }
                        }
                        break;
                    case "SilenceInhibit":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, "Please enter an integer");
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            u16Number = ushort.Parse(tbIP.Text);
                            // Range check against the configured minute limits. For example, if
                            // the limits were 1 and 30, then 0 and 31 are rejected and 30 is
                            // stored as a uint.
                            if (u16Number < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Silence_Inhibit_Minute) || u16Number > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Silence_Inhibit_Minute))
                            {
                                epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Silence_Inhibit_Minute) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Silence_Inhibit_Minute));
                                DialogResult = DialogResult.None;
                            }
                            else
                            {
                                objIP = u16Number;
                            }
                        }
                        break;
                    case "AutoSilence":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, "Please enter an integer");
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            u16Number = ushort.Parse(tbIP.Text);
                            if (u16Number < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Auto_Silence_Minute) || u16Number > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Auto_Silence_Minute))
                            {
                                epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Auto_Silence_Minute) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Auto_Silence_Minute));
                                DialogResult = DialogResult.None;
                            }
                            else
                            {
                                objIP = u16Number;
                            }
                        }
                        break;
                    case "AutoUnsilence":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, "Please enter an integer");
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            u16Number = ushort.Parse(tbIP.Text);
                            if (u16Number < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Auto_Unsilence_Minute) || u16Number > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Auto_Unsilence_Minute))
                            {
                                epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Silence_Inhibit_Minute) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Silence_Inhibit_Minute));
                                DialogResult = DialogResult.None;
                            }
                            else
                            {
                                objIP = u16Number;
                            }
                        }
                        break;
                    case "StartupDelay":
                        if (tbIP.Text.Length == 0)
                        {
                            epIP.SetError(tbIP, "Please enter an integer");
                            DialogResult = DialogResult.None;
                        }
                        else
                        {
                            u16Number = ushort.Parse(tbIP.Text);
                            // Startup delay is checked in seconds against its own configured
                            // limits; an accepted value is stored as a uint like the minute
                            // settings.
                            if (u16Number < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Startup_Delay_Second) || u16Number > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Startup_Delay_Second))
                            {
                                epIP.SetError(tbIP, "Please enter an integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Min_Startup_Delay_Second)+ " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.Max_Startup_Delay_Second));
                                DialogResult = DialogResult.None;
                            }
                            else
                            {
                                objIP = u16Number;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A parse failure keeps the dialog open with the input marked.
                clsLogger.LogMessageToFile(ex);
                // Reached, for example, by "70000", which is above ushort's 65535 limit. This
                // generic message replaces any range message set earlier in the same click.
                epIP.SetError(tbIP, "Please enter an integer");
                DialogResult = DialogResult.None;
            }
        }
    }
}
