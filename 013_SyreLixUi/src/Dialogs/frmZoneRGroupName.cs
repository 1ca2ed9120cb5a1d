/*
 * Dialog for entering the name of a Point, Zone or Group. The two-argument constructor records the
 * type and flash version and sets localized texts. On Load, vInitControls picks a length limit
 * from that pair, shows strName_f and sets the caret or selection. OK copies the text back into
 * strName_f; the buttons' DialogResult values close the dialog. Every key press goes through the
 * form's regex filter and through clsValidations.ValidateNameFields.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using SyreLix.Ui.Classes;
using PanelInterface;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    public partial class frmZoneRGroupName : Form
    {
        #region Fields

        /// <summary>
        /// Matches any character that is not a letter, digit, underscore, whitespace or backspace
        /// (\b inside a class means backspace); example: '-' matches and is rejected, 'A' does not
        /// match and is typed.
        /// </summary>
        private Regex alphaNumericRegex = new Regex(@"[^a-zA-Z0-9_\s\b]");
        private string strName_p;
        /// <summary>
        /// The parameterless constructor leaves this at 1 and strType_p empty, so Load matches no
        /// case and MaxLength stays at 200 from InitializeComponent.
        /// </summary>
        private int iFlashVersion_p = 1;
        /// <summary>
        /// Set by the caller before showing; when true, Load puts the caret after the text instead
        /// of selecting it.
        /// </summary>
        public bool bCharEnter_f;
        /// <summary>
        /// Compared with the exact, case-sensitive strings "Point", "Zone" and "Group"; any other
        /// value keeps the texts and MaxLength from InitializeComponent.
        /// </summary>
        private string strType_p = string.Empty;

        #endregion Fields

        #region Property

        /// <summary>
        /// Read by vInitControls on Load and written by the OK handler; Cancel leaves it unchanged.
        /// </summary>
        public string strName_f
        {
            get { return strName_p; }
            set { strName_p = value; }
        }

        #endregion Property

        #region Constructor

        public frmZoneRGroupName()
        {
            InitializeComponent();
            vSetFieldValidation();

        }

        /// <summary>
        /// A null _strType makes Equals throw; the catch logs it and the dialog keeps the texts
        /// already set.
        /// </summary>
        public frmZoneRGroupName(string _strType, int _iFlashVersion)
        {
            InitializeComponent();
            vSetFieldValidation();
            try
            {
                iFlashVersion_p = _iFlashVersion;
                strType_p = _strType;
                lblZoneRGroupNameNote.Text = SyreLix.Lang.clsLang.strGetValue(clsLang.SKSS_TRUNCATEDLENGTH);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);

                if (_strType.Equals("Group"))
                {
                    this.Text = clsLang.strGetValue(clsLang.SKSS_GRPNAME);
                    lblName.Text = clsLang.strGetValue(clsLang.SKSS_GRPNAME);
                }
                else if (_strType.Equals("Point"))
                {
                    this.Text = clsLang.strGetValue(clsLang.SKSS_POINTNAME);
                    lblName.Text = clsLang.strGetValue(clsLang.SKSS_POINTNAME);
                    // Points on flash version 2 or later get no truncation note.
                    if (iFlashVersion_p >= 2)
                    {
                        lblZoneRGroupNameNote.Text = "";
                    }
                }
                else if (_strType.Equals("Zone"))
                {
                    this.Text = clsLang.strGetValue(clsLang.SKSS_ZONENAME);
                    lblName.Text = clsLang.strGetValue(clsLang.SKSS_ZONENAME);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Define field level validation using KeyPress event
        /// </summary>
        private void vSetFieldValidation()
        {
            try
            {
                // This handler runs after tbZoneRGroupName_KeyPress for each key, because
                // InitializeComponent subscribes that one first.
                this.tbZoneRGroupName.KeyPress += new KeyPressEventHandler(SyreLix.Shared.clsValidations.ValidateNameFields);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }


        /// <summary>
        /// To initialize controls on page load
        /// </summary>
        private void vInitControls()
        {
            try
            {
                // Example: flash version 2 with type "Zone" takes eMaxFlash2ZoneNameLength25;
                // version 1 with "Zone" takes eMaxZoneNameLength.
                if (iFlashVersion_p > 1)
                {
                    switch (strType_p)
                    {
                        case "Point":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(Enums.eMinMaxMiscConstants.eMaxFlash2PointNameLength40);
                            break;

                        case "Zone":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(Enums.eMinMaxMiscConstants.eMaxFlash2ZoneNameLength25);

                            break;

                        case "Group":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(Enums.eMinMaxMiscConstants.eMaxFlash2GroupNameLength25);

                            break;
                    }
                }
                else
                {
                    switch (strType_p)
                    {
                        case "Point":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(Enums.eMinMaxMiscConstants.eMaxPointNameLength);
                            break;

                        case "Zone":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(Enums.eMinMaxMiscConstants.eMaxZoneNameLength);

                            break;

                        case "Group":
                            tbZoneRGroupName.MaxLength = Convert.ToInt16(Enums.eMinMaxMiscConstants.eMaxGroupNameLength);

                            break;
                    }
                }

                // Set after MaxLength; MaxLength limits only typing, so a longer existing name is
                // still shown in full.
                tbZoneRGroupName.Text = strName_f;

                // A null or empty name, or bCharEnter_f, leaves the caret at the end with nothing
                // selected; otherwise the whole name is selected so typing replaces it.
                if (strName_f == null || strName_f.Equals(string.Empty) || bCharEnter_f)
                {
                    this.tbZoneRGroupName.SelectionLength = 0;
                    this.tbZoneRGroupName.SelectionStart = tbZoneRGroupName.Text.Length;
                }
                else
                {
                    this.tbZoneRGroupName.SelectAll();
                }


            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        private void frmZoneRGroupName_Load(object sender, EventArgs e)
        {
            vInitControls();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of Cancel already ends the dialog, so ShowDialog returns
            // Cancel.
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The button's DialogResult of OK closes the dialog after this handler, so the caller
            // can read strName_f once ShowDialog returns OK.
            strName_f = tbZoneRGroupName.Text;
        }

        #endregion Methods

        private void tbZoneRGroupName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the character before it reaches the text box.
            if (alphaNumericRegex.IsMatch(e.KeyChar.ToString()))
            {
                e.Handled = true;
            }
        }

    }
}
