/*
 * A dialog that asks for a zone or group number and, in the Zone and Group modes, how many to add.
 * The constructor's type string sets the captions and input lengths. On Load, InitControls copies
 * iZRGID_f into the start box. btnOK_Click validates the boxes and writes the results into
 * iZRGID_f, iNoOfZoneRGroup_f and bAutoIncre_f. Any failed check sets DialogResult to None and
 * shows an error icon, so the dialog stays open. Callers therefore set iZRGID_f before showing the
 * dialog and read the properties only after it closes with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.Dialogs
{
    public partial class frmAddNewZoneRGroup : Form
    {
        private int _iZRGID = 0;
        /// <summary>
        /// Two-way value. Before the dialog shows, InitControls puts the caller's number into the
        /// start box. After a successful OK it holds the parsed start number, or the single number
        /// in the point modes.
        /// </summary>
        public int iZRGID_f
        {
            get { return _iZRGID; }
            set { _iZRGID = value; }
        }
        private int _iNoOfZoneRGroup = 0;
        /// <summary>
        /// Written only by btnOK_Click. In the point modes it is written only when auto-increment
        /// is checked, so otherwise it keeps whatever the caller left in it.
        /// </summary>
        public int iNoOfZoneRGroup_f
        {
            get { return _iNoOfZoneRGroup; }
            set { _iNoOfZoneRGroup = value; }
        }
        
        /// <summary>
        /// Holds "Zone", "Group", "PointZone" or "PointGroup", or any other string passed in. The
        /// parameterless constructor leaves it null, and then btnOK_Click matches no branch and
        /// sets no result.
        /// </summary>
        private string strFormType;

        /// <summary>
        /// In the point modes the constructor's argument decides whether the checkbox can be
        /// toggled at all. btnOK_Click overwrites this field with the checkbox state.
        /// </summary>
        public bool bAutoIncre_f = false;
        
        public frmAddNewZoneRGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the four listed type strings change the form. Any other string keeps the designer
        /// captions and limits.
        /// </summary>
        public frmAddNewZoneRGroup(string strType, bool bAutoIncrement)
        {
            InitializeComponent();
            strFormType = strType;
            bAutoIncre_f = bAutoIncrement;
            try
            {
                switch (strType)
                {
                    case "Zone":
                        {
                            // MaxLength is the number of digits in the maximum, so a maximum of
                            // 250 would give 3 characters. This limits length, not value, so 999
                            // still fits. Convert.ToUInt16 takes the enum's numeric value; if it
                            // throws, the catch logs the error and the rest of the setup is
                            // skipped.
                            tbNoOfZoneRGroupToAdd.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            // The count box starts at the minimum value.
                            tbNoOfZoneRGroupToAdd.Text = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone)).ToString();
                            tbStartingZIdRGId.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            break;
                        }
                    case "Group":
                        {
                            // The Zone case keeps the designer captions; only the Group case
                            // relabels them.
                            this.Text = "Add Group";
                            gbEnterNewZoneRGroupNo.Text = "Enter New Group Number";
                            lblStartingZIdRGId.Text = "Starting Group Number:";
                            lblNoOfZoneRGroupToAdd.Text = "Number of Groups to Add:";
                            tbNoOfZoneRGroupToAdd.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            tbNoOfZoneRGroupToAdd.Text = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone)).ToString();
                            tbStartingZIdRGId.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            break;
                        }
                    case "PointZone":
                        {
                            this.Text = "Zone Number";
                            gbEnterNewZoneRGroupNo.Text = "Enter Zone Number";
                            lblStartingZIdRGId.Text = "Zone Number :";
                            lblNoOfZoneRGroupToAdd.Visible = false;
                            cbAutoIncre.Visible = true;
                            tbNoOfZoneRGroupToAdd.Visible = true;
                            // In the point modes the count box stays visible but disabled until
                            // cbAutoIncre_CheckedChanged enables it.
                            tbNoOfZoneRGroupToAdd.Enabled = false;
                            tbNoOfZoneRGroupToAdd.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            tbNoOfZoneRGroupToAdd.Text = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone)).ToString();
                            tbStartingZIdRGId.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            // If the caller passed false, the checkbox cannot be ticked. The count
                            // box then stays disabled, and btnOK_Click reads no count.
                            cbAutoIncre.Enabled = bAutoIncre_f;                            
                            break;
                        }
                    case "PointGroup":
                        {
                            this.Text = "Group Number";
                            gbEnterNewZoneRGroupNo.Text = "Enter Group Number";
                            lblStartingZIdRGId.Text = "Group Number :";
                            lblNoOfZoneRGroupToAdd.Visible = false;
                            cbAutoIncre.Visible = true;
                            tbNoOfZoneRGroupToAdd.Visible = true;
                            tbNoOfZoneRGroupToAdd.Enabled = false;
                            tbNoOfZoneRGroupToAdd.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            tbNoOfZoneRGroupToAdd.Text = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone)).ToString();
                            tbStartingZIdRGId.MaxLength = (Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone)).ToString().Length;
                            cbAutoIncre.Enabled = bAutoIncre_f;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void InitControls()
        {
            try
            {
                // With the default 0 the box shows "0".
                tbStartingZIdRGId.Text = iZRGID_f.ToString();
                // Puts the caret at the end so that typing appends to the prefilled number.
                tbStartingZIdRGId.Select(tbStartingZIdRGId.Text.Length, 0);
                this.ActiveControl = tbStartingZIdRGId;
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Leaving DialogResult at None keeps the dialog open for another try. On success the
        /// handler returns without touching DialogResult.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Removes icons left by an earlier failed attempt before this round of checks.
            epAddZoneRGroup.Clear();
            int iStartValue = 0;
            int iStartValueZone = 0;
            // The assignment inside the concatenation makes this message, and the Zone one below,
            // name minimum plus one as the lower bound; a minimum of 1 would read "between 2 and
            // ...". The two count messages name the minimum itself.
            string strMinMaxValue = "Please enter an Integer between " + (iStartValue = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone) + 1) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone);
            string strMinMaxValueGroup = "Please enter an Integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone);
            string strMinMaxValueZone = "Please enter an Integer between " + (iStartValueZone = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone) + 1) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone);
            string strMinMaxValueGroupNo = "Please enter an Integer between " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone) + " and " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone);
            try
            {
                // Zone and Group run four checks in order: start empty, start zero, count empty,
                // count zero. The first failure shows its icon and returns. Only zero is rejected;
                // neither value is compared with the maximum here.
                if (strFormType == "Group" || strFormType == "Zone")
                {
                    if (tbStartingZIdRGId.Text.Length == 0)
                    {
                        epAddZoneRGroup.SetError(tbStartingZIdRGId, "Please enter an Integer.");
                        DialogResult = DialogResult.None;
                        return;
                    }
                    else if (UInt16.Parse(tbStartingZIdRGId.Text) == 0)
                    {
                        if (strFormType == "Group")
                        {
                            epAddZoneRGroup.SetError(tbStartingZIdRGId, strMinMaxValue);
                        }
                        else if (strFormType == "Zone")
                        {
                            epAddZoneRGroup.SetError(tbStartingZIdRGId, strMinMaxValueZone);
                        }
                        DialogResult = DialogResult.None;
                        return;
                    }
                    else if (tbNoOfZoneRGroupToAdd.Text.Length == 0)
                    {
                        epAddZoneRGroup.SetError(tbNoOfZoneRGroupToAdd, "Please enter an Integer.");
                        DialogResult = DialogResult.None;
                        return;
                    }
                    else if (UInt16.Parse(tbNoOfZoneRGroupToAdd.Text) == 0)
                    {
                        if (strFormType == "Group")
                        {
                            epAddZoneRGroup.SetError(tbNoOfZoneRGroupToAdd, strMinMaxValueGroup);
                        }
                        else if (strFormType == "Zone")
                        {
                            epAddZoneRGroup.SetError(tbNoOfZoneRGroupToAdd, strMinMaxValueGroupNo);
                        }
                        DialogResult = DialogResult.None;
                        return;
                    }
                    else
                    {
                        // Both values are known to be non-empty and non-zero at this point.
                        iZRGID_f = Convert.ToUInt16(tbStartingZIdRGId.Text);
                        iNoOfZoneRGroup_f = Convert.ToUInt16(tbNoOfZoneRGroupToAdd.Text);
                    }                        
                }
                else if (strFormType == "PointZone")
                {
                    // Read before validating, so bAutoIncre_f follows the checkbox even when
                    // validation returns early.
                    bAutoIncre_f = cbAutoIncre.Checked;
                    if (tbStartingZIdRGId.Text.Length == 0)
                    {
                        DialogResult = DialogResult.None;
                        epAddZoneRGroup.SetError(tbStartingZIdRGId, "Please enter an integer");
                        return;
                    }
                    else if (UInt16.Parse(tbStartingZIdRGId.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone) || UInt16.Parse(tbStartingZIdRGId.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumAddZone))
                    {
                        DialogResult = DialogResult.None;
                        epAddZoneRGroup.SetError(tbStartingZIdRGId, strMinMaxValueGroupNo);
                        return;
                    }
                    else
                    {
                        epAddZoneRGroup.Clear();
                        iZRGID_f = Convert.ToUInt16(tbStartingZIdRGId.Text);
                        // The count is read only when auto-increment is ticked, and here only an
                        // empty box is rejected, so 0 passes.
                        if (bAutoIncre_f)
                        {
                            if (tbNoOfZoneRGroupToAdd.Text.Length == 0)
                            {
                                DialogResult = DialogResult.None;
                                epAddZoneRGroup.SetError(tbNoOfZoneRGroupToAdd, "Please enter an integer");
                                return;
                            }
                            else
                            {
                                iNoOfZoneRGroup_f = Convert.ToUInt16(tbNoOfZoneRGroupToAdd.Text);
                            }
                        }
                    }
                }
                else if (strFormType == "PointGroup")
                {
                    bAutoIncre_f = cbAutoIncre.Checked;
                    if (tbStartingZIdRGId.Text.Length == 0)
                    {
                        DialogResult = DialogResult.None;
                        epAddZoneRGroup.SetError(tbStartingZIdRGId, "Please enter an integer");
                        return;
                    }
                    else if (UInt16.Parse(tbStartingZIdRGId.Text) < Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MinimumAddZone) || UInt16.Parse(tbStartingZIdRGId.Text) > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MaximumGroup))
                    {
                        DialogResult = DialogResult.None;
                        epAddZoneRGroup.SetError(tbStartingZIdRGId, strMinMaxValueGroup);
                        return;
                    }
                    else
                    {
                        epAddZoneRGroup.Clear();
                        iZRGID_f = Convert.ToUInt16(tbStartingZIdRGId.Text);
                        if (bAutoIncre_f)
                        {
                            if (tbNoOfZoneRGroupToAdd.Text.Length == 0)
                            {
                                DialogResult = DialogResult.None;
                                epAddZoneRGroup.SetError(tbNoOfZoneRGroupToAdd, "Please enter an integer");
                                return;
                            }
                            else
                            {
                                iNoOfZoneRGroup_f = Convert.ToUInt16(tbNoOfZoneRGroupToAdd.Text);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // Any parse or conversion failure keeps the dialog open.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Load runs before the first display, so iZRGID_f must be set between construction and
        /// showing.
        /// </summary>
        private void frmAddNewZoneRGroup_Load(object sender, EventArgs e)
        {
            InitControls();
        }
        
      

        private void cbAutoIncre_CheckedChanged(object sender, EventArgs e)
        {
            // The count box is editable only while auto-increment is ticked.
            tbNoOfZoneRGroupToAdd.Enabled = cbAutoIncre.Checked;
        }

        private void tbStartingZIdRGId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets through digits and backspace (char 8) and drops every other keystroke. The
                // filter acts on keystrokes only, so btnOK_Click still parses inside its try
                // block.
                if (!Char.IsNumber(e.KeyChar) && ((Char)8) != e.KeyChar)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
