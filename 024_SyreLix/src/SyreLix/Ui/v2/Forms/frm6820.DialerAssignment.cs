/*
 * Drives three grids of a dialer configuration form: the dialer reporting grid, the dialer
 * assignment grid and the receiver configuration grid. Right clicks and key presses on the first
 * two grids work out the current selection, then attach or show a context menu chosen by column.
 * The selection is kept in shared fields (crArr, iSelColCount, iSelCol, ListSelRow), and the menu
 * click handlers read them later, so a selection method must run before any handler that writes
 * values. Writes go into the dsConfiguration tables (DialerAssignment, DialerReceiver, PhoneLine,
 * flashHeader, NetworkMember), usually followed by AcceptChanges. Changing a dialer assignment can
 * prompt the user to switch phone line monitoring on or off for the panels involved.
 */
using System;
using System.Xml.XPath;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FarPoint.Win;
using MT.WindowsUI;
using System.Drawing.Printing;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Lang;
using ColumnHeaderBehavior = MagicLibrary.ColumnHeaderBehavior;
using MagicLibrary;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : System.Windows.Forms.Form
    {


        #region Dialer reporting call backs

        /// <summary>
        /// Right-click handler for the reporting grid. It reads iSelColCount and iSelCol as left by
        /// GetDialerReportingSelections. A value of 1 picks a menu by the Tag of column iSelCol. A
        /// value of -1 offers the yes/no menu only when IsValidDialerSelection agrees. Any other
        /// value leaves the grid without a menu.
        /// </summary>
        private void fpDialerReporting_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // Clearing the menu first means left clicks, unmatched tags and exceptions all end
                // with no context menu attached, so a menu from an earlier click is never reused
                // by mistake.
                fpDialerReporting.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // A right click outside the current selection moves the active cell there, so
                    // the menu acts on the clicked cell. A click inside the selection keeps a
                    // multi-cell selection intact.
                    if (!fpDialerReporting_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpDialerReporting_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    GetDialerReportingSelections();

                    if (iSelColCount == 1)
                    {
                        // Tags must match exactly, including spaces and case (for example "Primary
                        // Accnt No"), and an unmatched tag attaches nothing. A column whose Tag is
                        // null makes ToString throw, which ends in the catch with no menu.
                        switch (fpDialerReporting_Sheet1.Columns[iSelCol].Tag.ToString())
                        {
                            case "PanelNo":
                                fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                                break;
                            case "Alarm":
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            case "Supervisory":
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            case "Trouble":
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            case "PrimaryDialyTest":
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            case "SecondaryDialyTest":
                                fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                break;
                            // The account number columns get no menu; SetAccountNo is called with
                            // null instead, so editing starts directly from the right click.
                            case "Primary Accnt No":
                                SetAccountNo(null);
                                break;
                            case "Secondary Accnt No":
                                SetAccountNo(null);
                                break;
                            // The receiver menu's enabled items are recomputed from DialerReceiver
                            // before the menu is attached, so they reflect the current reporting
                            // formats.
                            case "Primary Receiver":
                                vValidatePrimaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmPrimaryReceiver;
                                break;
                            case "Secondary Receiver":
                                vValidateSecondaryReceiverMenu();
                                fpDialerReporting.ContextMenuStrip = cmSecondaryReceiver;
                                break;
                            case "Report Events By":
                                fpDialerReporting.ContextMenuStrip = cmReportEventBy;
                                break;
                        }
                    }
                    else if (iSelColCount == -1)
                    {
                        // For a selection spanning several columns, only the shared yes/no menu is
                        // offered, and only when IsValidDialerSelection returns true.
                        if (IsValidDialerSelection())
                        {
                            fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Enables all four primary receiver items, then disables each one whose receiver has a
        /// DialerReceiver row with reportingFormat OTHER. For example, if the rows for RECEIVER2
        /// and INTEGRITY carry OTHER, only RECEIVER1 and RECEIVER3 stay enabled.
        /// </summary>
        private void vValidatePrimaryReceiverMenu()
        {
            try
            {
                DataTable dt = dsConfiguration.Tables["DialerReceiver"];
                // The format enum is cast to byte so the filter compares a column with a number
                // rather than with the enum's name.
                string strSelect = "[reportingFormat] = " + (byte)BrasaNo.DsConfig.eReportingFormat.OTHER;
                DataRow[] drArrselectedReceiver = dt.Select(strSelect);

                // The items are re-enabled on every call because the menu object persists. Without
                // this, an item disabled earlier would stay disabled after its receiver's format
                // changes.
                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.RECEIVER1].Enabled = true;
                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.RECEIVER2].Enabled = true;
                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.RECEIVER3].Enabled = true;
                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.INTEGRITY].Enabled = true;

                if ((drArrselectedReceiver != null) && (drArrselectedReceiver.Length > 0))
                {
                    for (int i = 0; i < drArrselectedReceiver.Length; i++)
                    {
                        // A receiverId that is not a valid integer makes int.Parse throw. Control
                        // then jumps to the catch, leaving items already disabled in that state
                        // and later rows unprocessed.
                        int iReceiverID = int.Parse(drArrselectedReceiver[i]["receiverId"].ToString());

                        // Receiver ids and menu item positions come from two different enums; this
                        // switch maps one onto the other, and ids without a case are ignored.
                        switch (iReceiverID)
                        {
                            case (int)BrasaNo.DsConfig.eReceiverOption.RECEIVER1:
                                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.RECEIVER1].Enabled = false;
                                break;
                            case (int)BrasaNo.DsConfig.eReceiverOption.RECEIVER2:
                                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.RECEIVER2].Enabled = false;
                                break;
                            case (int)BrasaNo.DsConfig.eReceiverOption.RECEIVER3:
                                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.RECEIVER3].Enabled = false;
                                break;
                            case (int)BrasaNo.DsConfig.eReceiverOption.INTEGRITY:
                                cmPrimaryReceiver.Items[(int)BrasaNo.DsConfig.eColPrimaryReceiver.INTEGRITY].Enabled = false;
                                break;
                            default: break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Mirrors vValidatePrimaryReceiverMenu for cmSecondaryReceiver using eColSecondaryReceiver
        /// positions. Both menus use the same OTHER filter, so a receiver disabled in one menu is
        /// disabled in the other.
        /// </summary>
        private void vValidateSecondaryReceiverMenu()
        {
            try
            {
                DataTable dt = dsConfiguration.Tables["DialerReceiver"];
                string strSelect = "[reportingFormat] = " + (byte)BrasaNo.DsConfig.eReportingFormat.OTHER;
                DataRow[] drArrselectedReceiver = dt.Select(strSelect);

                // Reset to enabled on each call for the same reason as the primary menu: earlier
                // disabling would otherwise carry over between openings.
                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.RECEIVER1].Enabled = true;
                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.RECEIVER2].Enabled = true;
                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.RECEIVER3].Enabled = true;
                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.INTEGRITY].Enabled = true;

                if ((drArrselectedReceiver != null) && (drArrselectedReceiver.Length > 0))
                {
                    for (int i = 0; i < drArrselectedReceiver.Length; i++)
                    {
                        int iReceiverID = int.Parse(drArrselectedReceiver[i]["receiverId"].ToString());

                        switch (iReceiverID)
                        {
                            case (int)BrasaNo.DsConfig.eReceiverOption.RECEIVER1:
                                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.RECEIVER1].Enabled = false;
                                break;
                            case (int)BrasaNo.DsConfig.eReceiverOption.RECEIVER2:
                                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.RECEIVER2].Enabled = false;
                                break;
                            case (int)BrasaNo.DsConfig.eReceiverOption.RECEIVER3:
                                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.RECEIVER3].Enabled = false;
                                break;
                            case (int)BrasaNo.DsConfig.eReceiverOption.INTEGRITY:
                                cmSecondaryReceiver.Items[(int)BrasaNo.DsConfig.eColSecondaryReceiver.INTEGRITY].Enabled = false;
                                break;
                            default: break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Keyboard counterpart of fpDialerReporting_CellClick: a letter or space over a column
        /// shows the same menu a right click would attach, at the mouse cursor. In the account
        /// number columns, a digit is passed to SetAccountNo as the starting text and a space
        /// passes null. This handler switches on the ActiveColumn Tag rather than on iSelCol.
        /// </summary>
        private void fpDialerReporting_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpDialerReporting.ContextMenuStrip = null;
                GetDialerReportingSelections();

                // Converting the cursor to client coordinates and back to screen coordinates
                // yields the cursor's screen position, which is what ContextMenuStrip.Show(Point)
                // expects.
                Point ptContext;
                ptContext = this.PointToClient(Cursor.Position);
                ptContext.X = this.PointToScreen(ptContext).X;
                ptContext.Y = this.PointToScreen(ptContext).Y;

                if (iSelColCount == 1)
                {
                    switch (fpDialerReporting_Sheet1.ActiveColumn.Tag.ToString())
                    {
                        case "PanelNo":
                            {
                                // (char)32 is the space key. Only letters and space open the menu
                                // here; digits and punctuation are ignored in these columns.
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    fpDialerReporting.ContextMenuStrip = cmDialerReporting;
                                    cmDialerReporting.Show(ptContext);
                                }
                                break;
                            }
                        case "Alarm":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                    cmDialerYesNo.Show(ptContext);
                                }
                                break;
                            }
                        case "Supervisory":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                    cmDialerYesNo.Show(ptContext);
                                }
                                break;
                            }
                        case "Trouble":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                    cmDialerYesNo.Show(ptContext);
                                }
                                break;
                            }

                        case "PrimaryDialyTest":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                    cmDialerYesNo.Show(ptContext);
                                }
                                break;
                            }
                        case "SecondaryDialyTest":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                                    cmDialerYesNo.Show(ptContext);
                                }
                                break;
                            }
                        // char.IsNumber also accepts Unicode number characters other than 0 to 9.
                        // Whatever character it accepts is handed on unchanged as the first
                        // character of the account number.
                        case "Primary Accnt No":
                            {
                                if (char.IsNumber(e.KeyChar))
                                    SetAccountNo(e.KeyChar.ToString());
                                else
                                {
                                    if (e.KeyChar == (char)32)
                                        SetAccountNo(null);
                                }
                                break;
                            }
                        case "Secondary Accnt No":
                            {
                                if (char.IsNumber(e.KeyChar))
                                    SetAccountNo(e.KeyChar.ToString());
                                else
                                {
                                    if (e.KeyChar == (char)32)
                                        SetAccountNo(null);
                                }
                                break;
                            }
                        case "Primary Receiver":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    // Refreshes the enabled items before showing the menu, the
                                    // same as the right-click path.
                                    vValidatePrimaryReceiverMenu();
                                    this.fpDialerReporting.ContextMenuStrip = cmPrimaryReceiver;
                                    cmPrimaryReceiver.Show(ptContext);
                                }
                                break;
                            }
                        case "Secondary Receiver":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    vValidateSecondaryReceiverMenu();
                                    this.fpDialerReporting.ContextMenuStrip = cmSecondaryReceiver;
                                    cmSecondaryReceiver.Show(ptContext);
                                }
                                break;
                            }
                        case "Report Events By":
                            {
                                if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                                {
                                    this.fpDialerReporting.ContextMenuStrip = cmReportEventBy;
                                    cmReportEventBy.Show(ptContext);
                                }
                                break;
                            }

                        default: break;
                    }
                }
                else if (iSelColCount == -1)
                {
                    if (char.IsLetter(e.KeyChar) || e.KeyChar == (char)32)
                    {
                        if (IsValidDialerSelection())
                        {
                            this.fpDialerReporting.ContextMenuStrip = cmDialerYesNo;
                            cmDialerYesNo.Show(ptContext);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fits the reporting grid into Panel2 with a 25 pixel margin, below the height used by the
        /// assignment grid. Example: a 800 x 600 panel with a 200 pixel assignment grid gives 775 x
        /// 375.
        /// </summary>
        private void fpDialerReporting_Resize(object sender, EventArgs e)
        {
            try
            {
                fpDialerReporting.Width = splitContainer1.Panel2.Size.Width - 25;
                fpDialerReporting.Height = splitContainer1.Panel2.Size.Height - fpDialerAssignment.Height - 25;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region Dialer Assignment Methods

        /// <summary>
        /// Binds the two assignment columns by header key: "Panel #" to panelId and "Primary " to
        /// primary. Both columns get a PanelCellType built over the NetworkMember table. The key
        /// "Primary " has a trailing space and must match the column key exactly.
        /// </summary>
        private void BindDialerAssignment()
        {
            try
            {
                this.fpDialerAssignment_Sheet1.Columns["Panel #"].DataField = "panelId";//Panel #
                this.fpDialerAssignment_Sheet1.Columns["Panel #"].CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);
                
                this.fpDialerAssignment_Sheet1.Columns["Primary "].DataField = "primary";//Primary PanelId
                this.fpDialerAssignment_Sheet1.Columns["Primary "].CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);
               
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds the grid to DialerAssignment through a new BindingSource sorted by panelId
        /// ascending, so rows show in panel order whatever order they have in the table.
        /// </summary>
        private void PopulateDialerAssignmentSpread()
        {
            try
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = dsConfiguration;
                bs.DataMember = "DialerAssignment";
                bs.Sort = "panelId ASC";
                fpDialerAssignment_Sheet1.DataSource = bs;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Scales each visible column from a stored reference width. fDx is the grid width divided
        /// by the reference width stored under "fpDialerAssignment". Each column then gets its own
        /// stored width times fDx, minus an equal share of the vertical scrollbar.
        /// </summary>
        private void ResizeDialerAssignmentSpread()
        {
            try
            {
                float fvscrlVal = 0;
                int visibleCol = 0;

                foreach (FarPoint.Win.Spread.Column col in fpDialerAssignment_Sheet1.Columns)
                {
                    if (col.Visible == true)
                    {
                        visibleCol++;
                    }
                }

                // Example: a reference width of 500 and a grid 750 wide give fDx = 1.5. fDx is a
                // shared field that ResizeReceiverConfigurationSpread also overwrites.
                if (fpDialerAssignment.Width >= Convert.ToSingle(HTSpreadColWidth["fpDialerAssignment"]))
                {
                    fDx = (float)fpDialerAssignment.Width / Convert.ToSingle(HTSpreadColWidth["fpDialerAssignment"]);
                }
                else if (fpDialerAssignment.Width < Convert.ToSingle(HTSpreadColWidth["fpDialerAssignment"]))
                {
                    fDx = (float)fpDialerAssignment.Width / Convert.ToSingle(HTSpreadColWidth["fpDialerAssignment"]);
                }

                // The scrollbar width plus 1.1 is spread over the visible columns. Example: a 17
                // pixel bar and 4 visible columns take 4.525 from each column.
                if (fpDialerAssignment.VerticalScrollBar.Size.Width > 0)
                {
                    fvscrlVal = (fpDialerAssignment.VerticalScrollBar.Size.Width + 1.1F) / visibleCol;
                }

                foreach (FarPoint.Win.Spread.Column col in fpDialerAssignment_Sheet1.Columns)
                {
                    if (col.Visible == true)
                    {
                        // Each visible column's Tag must be a key in HTSpreadColWidth. Example: a
                        // stored width of 100 with fDx 1.5 and a share of 4.525 gives 145.475.
                        col.Width = Convert.ToSingle(HTSpreadColWidth[((object)col.Tag).ToString()]) * fDx - fvscrlVal;
                    }
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Classifies the current assignment selection into iSelColCount. The value is 1 when every
        /// range lies in the active column and spans one column, and -1 when any range lies
        /// elsewhere or is wider. It is 0 when nothing is selected and there is no active row, or
        /// after an exception. Example: with the active column 2, ranges on column 2 give 1, and a
        /// range over columns 1 to 3 gives -1. If GetSelections returns null, the fields keep their
        /// previous values.
        /// </summary>
        private void GetDialerAssignmentSelections()
        {
            // The ranges are kept in crArr so that SetPrimarynBackupPanelID, run later from the
            // menu click, writes to the same cells the user selected.
            crArr = fpDialerAssignment_Sheet1.GetSelections();
            try
            {
                if (crArr != null)
                {
                    int i = 0;
                    iSelColCount = 0;
                    iSelCol = 0;
                    // ListSelRow is replaced with an empty list here, and nothing in this method
                    // adds rows to it.
                    ListSelRow = new List<int>();

                    if (crArr.Length != 0)
                    {
                        // The active column is the reference every range is compared against; a
                        // range starting in any other column ends the loop with -1.
                        iSelCol = fpDialerAssignment_Sheet1.ActiveColumnIndex;

                        for (i = 0; i < crArr.Length; i++)
                        {
                            if (crArr[i].Column == iSelCol)
                            {
                                if (crArr[i].ColumnCount > 1)
                                {
                                    iSelColCount = -1;
                                    break;
                                }
                                else
                                    iSelColCount = 1;
                            }
                            else
                            {
                                iSelColCount = -1;
                                break;
                            }
                        }
                    }
                    else if (fpDialerAssignment_Sheet1.ActiveRow != null)
                    {
                        iSelColCount = 1;
                        iSelCol = fpDialerAssignment_Sheet1.ActiveColumnIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                iSelColCount = 0;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds the assignment menu from NetworkMember sorted by panelId. Each item shows "id -
        /// name" and carries the byte id in its Tag, which cmPanelID_ItemClicked reads. Example:
        /// panel 3 named Lobby becomes "3 - Lobby".
        /// </summary>
        private void PopulateDialerAssignmentContextMenu()
        {
            // The menu is cleared before the try, so a failed rebuild leaves only the items added
            // before the failure, never stale ones.
            cmDialerAssignment.Items.Clear();
            Byte bPanelID = 0;
            try
            {
                DataRow[] drNWRow = dsConfiguration.Tables["NetworkMember"].Select("", "panelId ASC");
                foreach (DataRow drwRow in drNWRow)
                {
                    // Convert.ToByte throws for ids above 255 or non-numeric values. That ends the
                    // loop early, with only the items added so far.
                    bPanelID = Convert.ToByte(drwRow["panelId"]);
                    tsItem = new ToolStripMenuItem();
                    tsItem.Text = bPanelID.ToString() + " - " + drwRow["name"].ToString();
                    tsItem.Tag = bPanelID;
                    cmDialerAssignment.Items.Add(tsItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the chosen panel id into every cell of the stored crArr ranges, or into the
        /// active cell when there are no ranges. Cells that already hold that id are skipped.
        /// Around each change, the user may be asked to switch monitoring off for the old panel and
        /// on for the new one, so a large selection can raise several dialogs.
        /// </summary>
        private void SetPrimarynBackupPanelID(Byte bytePanelID)
        {
            int col = 0;
            int row = 0;

            try
            {
                if (crArr != null)
                {
                    if (crArr.Length != 0)
                    {
                        for (int i = 0; i < crArr.Length; i++)
                        {
                            col = crArr[i].Column;
                            while (col < (crArr[i].Column + crArr[i].ColumnCount))
                            {
                                // Column index 0 is never written, even when a range covers it.
                                if (col != 0)
                                {
                                    // A range with Row and RowCount both -1 stands for whole
                                    // columns, so it is expanded to every row of the sheet
                                    // starting at row 0.
                                    if ((crArr[i].Row == -1) && (crArr[i].RowCount == -1))
                                    {
                                        iSelRowCount = fpDialerAssignment_Sheet1.RowCount;
                                        irs = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount = crArr[i].RowCount;
                                        irs = crArr[i].Row;
                                    }

                                    row = irs;
                                    while (row < (irs + iSelRowCount))
                                    {

                                        // An empty cell converts to 0, so it compares as panel 0
                                        // and is overwritten when the chosen id differs.
                                        Byte bSelPanelID = Convert.ToByte(fpDialerAssignment_Sheet1.Cells[row, col].Value);
                                        if (bSelPanelID != bytePanelID)
                                        {
                                            // The old panel is checked before the cell changes and
                                            // the new panel after it, so each check sees the
                                            // assignment state at that point.
                                            if (bIsPhoneLineEnabled(bSelPanelID))
                                            {
                                                if (MessageBox.Show("Do you want to disable the phone line monitor for " + strGetPanelName(bSelPanelID) + "?", "Disable Phone Line Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    vSetPhoneLineMonitor(bSelPanelID, false);
                                                }
                                            }

                                            // The PanelCellType is rebuilt on the column for each
                                            // changed cell, so the column's cell type is rebuilt
                                            // over the current NetworkMember table.
                                            fpDialerAssignment_Sheet1.Columns[col].CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);
                                            fpDialerAssignment_Sheet1.Cells[row, col].Value = bytePanelID;

                                            if (bIsPhoneLineDisabled(bytePanelID))
                                            {
                                                if (MessageBox.Show("Do you want to enable the phone line monitor for " + strGetPanelName(bytePanelID) + "?", "Enable Phone Line Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    vSetPhoneLineMonitor(bytePanelID, true);
                                                }
                                            }
                                        }
                                        // AcceptChanges commits every pending change in the whole
                                        // DataSet and resets row states to Unchanged. It runs once
                                        // per visited row, including rows that did not change.
                                        dsConfiguration.AcceptChanges();
                                        row++;
                                    }
                                }
                                col++;
                            }
                        }
                    }
                    else if (fpDialerAssignment_Sheet1.ActiveRow != null)
                    {
                        // Without a selection range, the active cell is read as the current value
                        // and receives the new value.
                        Byte bSelPanelID = Convert.ToByte(fpDialerAssignment_Sheet1.Cells[fpDialerAssignment_Sheet1.ActiveRow.Index, fpDialerAssignment_Sheet1.ActiveColumnIndex].Value);
                        // Same prompts and order as the range loop above, applied to the single
                        // active cell.
                        if (bSelPanelID != bytePanelID)
                        {
                            if (bIsPhoneLineEnabled(bSelPanelID))
                            {
                                if (MessageBox.Show("Do you want to disable the phone line monitor for " + strGetPanelName(bSelPanelID) + "?", "Disable Phone Line Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    vSetPhoneLineMonitor(bSelPanelID, false);
                                }
                            }

                            fpDialerAssignment_Sheet1.ActiveColumn.CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);
                            fpDialerAssignment_Sheet1.ActiveCell.Value = bytePanelID;

                            if (bIsPhoneLineDisabled(bytePanelID))
                            {
                                if (MessageBox.Show("Do you want to enable the phone line monitor for " + strGetPanelName(bytePanelID) + "?", "Enable Phone Line Monitor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    vSetPhoneLineMonitor(bytePanelID, true);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetPhoneLineMonitor(Byte bPanelID, Boolean bValue)
        {
            try
            {
                string strSelect = string.Empty;
                strSelect = "[fhdrPid] = " + bPanelID + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.PhoneLine);
                DataRow[] drFH = dsConfiguration.Tables["flashHeader"].Select(strSelect);

                if ((drFH != null) && (drFH.Length > 0))
                {
                    int iSKID = Convert.ToInt32(drFH[0]["SKId"]);
                    strSelect = "[SKId] = " + iSKID + " AND [lineNumber] = 1";

                    DataRow[] drPL = dsConfiguration.Tables["PhoneLine"].Select(strSelect);
                    drPL[0]["lineMonitor"] = bValue;

                    strSelect = "[SKId] = " + iSKID + " AND [lineNumber] = 2";
                    DataRow[] drPLExp = dsConfiguration.Tables["PhoneLine"].Select(strSelect);
                    drPLExp[0]["lineMonitor"] = bValue;
                    dsConfiguration.AcceptChanges();
                }
                drFH = null;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the name from the first NetworkMember row with this id, or an empty string when
        /// there is no match or on error. The result is only used in prompt text.
        /// </summary>
        private string strGetPanelName(Byte bPanelID)
        {
            string strPanelName = string.Empty;
            try
            {
                DataTable dtbl = dsConfiguration.Tables["NetworkMember"];
                string sPanelSelect = "[panelId] = " + bPanelID;
                DataRow[] drPanel = dtbl.Select(sPanelSelect);
                if ((drPanel != null) && (drPanel.Length != 0))
                {
                    strPanelName = drPanel[0]["name"].ToString();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return strPanelName;
        }

        private bool bIsPhoneLineEnabled(Byte bPanelID)
        {
            bool bIsEnabled = false;
            try
            {
                string strSelect = string.Empty;
                strSelect = "[fhdrPid] = " + bPanelID + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.PhoneLine);
                DataRow[] drFH = dsConfiguration.Tables["flashHeader"].Select(strSelect);

                if ((drFH != null) && (drFH.Length > 0))
                {
                    int iSKID = Convert.ToInt32(drFH[0]["SKId"]);
                    strSelect = "[SKId] = " + iSKID + " AND [lineNumber] = 1";

                    DataRow[] drPL = dsConfiguration.Tables["PhoneLine"].Select(strSelect);
                    bool bLineMonitor = Convert.ToBoolean(drPL[0]["lineMonitor"]);
                    if (bLineMonitor)
                    {
                        bIsEnabled = true;
                    }
                    else
                    {
                        strSelect = "[SKId] = " + iSKID + " AND [lineNumber] = 2";
                        DataRow[] drTBPL = dsConfiguration.Tables["PhoneLine"].Select(strSelect);
                        bool bTBLineMonitor = Convert.ToBoolean(drTBPL[0]["lineMonitor"]);
                        if (bTBLineMonitor)
                        {
                            bIsEnabled = true;
                        }
                    }

                    if (bIsEnabled)
                    {
                        //Check panel is assigned to multiple panels
                        strSelect = "[primary] = " + bPanelID;
                        DataRow[] drDLRAssigned = dsConfiguration.Tables["DialerAssignment"].Select(strSelect);
                        // A single assignment still counts as enabled. Two or more clears the
                        // result, so the disable prompt is skipped while several rows name this
                        // panel as primary.
                        if ((drDLRAssigned != null) && (drDLRAssigned.Length > 1))
                        {
                            bIsEnabled = false;
                        }
                    }
                }
                drFH = null;
                return bIsEnabled;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsEnabled;
            }
        }

        private bool bIsPhoneLineDisabled(Byte bPanelID)
        {
            bool bIsDisabled = false;
            try
            {
                string strSelect = string.Empty;
                strSelect = "[fhdrPid] = " + bPanelID + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.PhoneLine);
                DataRow[] drFH = dsConfiguration.Tables["flashHeader"].Select(strSelect);

                if ((drFH != null) && (drFH.Length > 0))
                {
                    int iSKID = Convert.ToInt32(drFH[0]["SKId"]);
                    strSelect = "[SKId] = " + iSKID + " AND [lineNumber] = 1";

                    DataRow[] drPL = dsConfiguration.Tables["PhoneLine"].Select(strSelect);
                    bool bLineMonitor = Convert.ToBoolean(drPL[0]["lineMonitor"]);
                    if (!bLineMonitor)
                    {
                        bIsDisabled = true;
                        return bIsDisabled;
                    }
                    else
                    {
                        strSelect = "[SKId] = " + iSKID + " AND [lineNumber] = 2";
                        DataRow[] drTBPL = dsConfiguration.Tables["PhoneLine"].Select(strSelect);
                        bool bTBLineMonitor = Convert.ToBoolean(drTBPL[0]["lineMonitor"]);
                        if (!bTBLineMonitor)
                        {
                            bIsDisabled = true;
                            return bIsDisabled;
                        }
                    }
                }
                drFH = null;
                return bIsDisabled;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsDisabled;
            }
        }
        #endregion

        #region Dialer Assignment Callbacks
        /// <summary>
        /// The menu is rebuilt on each opening, so panels added or renamed since the last opening
        /// appear.
        /// </summary>
        private void cmDialerAssignment_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PopulateDialerAssignmentContextMenu();
        }

        /// <summary>
        /// The Tag holds the byte panel id set in PopulateDialerAssignmentContextMenu. The stored
        /// crArr from the last selection decides which cells receive it.
        /// </summary>
        private void cmPanelID_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetPrimarynBackupPanelID(Convert.ToByte(e.ClickedItem.Tag));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Right click on the assignment grid. A single-column selection in the "Panel #" column
        /// gets no menu, while other columns get cmDialerAssignment. A selection spanning several
        /// columns always gets the menu; SetPrimarynBackupPanelID then skips column index 0.
        /// </summary>
        private void fpDialerAssignment_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpDialerAssignment.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpDialerAssignment_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpDialerAssignment_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    GetDialerAssignmentSelections();

                    if (iSelColCount == 1)
                    {
                        // Compares the clicked column, not iSelCol. The two are the same here
                        // because the active cell was moved to the click whenever it lay outside
                        // the selection.
                        if (e.Column == fpDialerAssignment_Sheet1.Columns["Panel #"].Index)
                        {
                            fpDialerAssignment.ContextMenuStrip = null;
                        }
                        else
                        {
                            fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                        }
                    }
                    else if (iSelColCount == -1)
                    {
                        fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Keyboard counterpart of fpDialerAssignment_CellClick: a letter or space shows the
        /// assignment menu at the mouse cursor. The "Panel #" column never opens it when the
        /// selection is a single column.
        /// </summary>
        private void fpDialerAssignment_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpDialerAssignment.ContextMenuStrip = null;
                GetDialerAssignmentSelections();

                Point ptContext;
                ptContext = this.PointToClient(Cursor.Position);
                ptContext.X = this.PointToScreen(ptContext).X;
                ptContext.Y = this.PointToScreen(ptContext).Y;

                if (iSelColCount == 1)
                {
                    if (fpDialerAssignment_Sheet1.ActiveColumn.Index == fpDialerAssignment_Sheet1.Columns["Panel #"].Index)
                    {
                        fpDialerAssignment.ContextMenuStrip = null;
                    }
                    else
                    {
                        if ((char.IsLetter(e.KeyChar) || e.KeyChar == (char)32))
                        {
                            fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                            cmDialerAssignment.Show(ptContext);
                        }
                    }
                }
                else if (iSelColCount == -1)
                {
                    if (char.IsLetter(e.KeyChar) || e.KeyChar == (char)32)
                    {
                        fpDialerAssignment.ContextMenuStrip = cmDialerAssignment;
                        cmDialerAssignment.Show(ptContext);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Dialer Receiver Configuration Methods

        
        /// <summary>
        /// Maps the phone number and reporting format columns to DialerReceiver fields. The format
        /// column's ReportingFormatCellType is built from objdsConfigDefaults.
        /// </summary>
        private void BindReceiverConfiguration()
        {
            try
            {
                this.fpReceiverConfiguration_Sheet.Columns["Phone Number"].DataField = "phoneNumber";
                this.fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].DataField = "reportingFormat";
                this.fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].CellType = new ReportingFormatCellType(objdsConfigDefaults);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds the receiver grid to DialerReceiver through a new BindingSource sorted by
        /// receiverId ascending.
        /// </summary>
        private void PopulateReceiverConfigurationSpread()
        {
            try
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = dsConfiguration;
                bs.DataMember = "DialerReceiver";
                bs.Sort = "receiverId ASC";
                fpReceiverConfiguration_Sheet.DataSource = bs;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fills two parallel lists from objdsConfigDefaults and adds one menu item per entry, with
        /// text ListItems[i], Tag ListItemData[i] and name "cmi" plus the text. Items are added
        /// without clearing, so each call appends another full set. If ListItemData is shorter than
        /// ListItems, indexing throws after the earlier items are added.
        /// </summary>
        private void Fill_Reporting_Format_ContextMenu()
        {
            try
            {
                ListItemData = new List<string>();
                ListItems = new List<string>();

                objdsConfigDefaults.Fill_Reporting_Format(ref ListItemData, ref ListItems);

                for (int i = 0; i < ListItems.Count; i++)
                {
                    string strmenuItemName = "cmi" + ListItems[i];

                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = strmenuItemName;
                    tsItem.Text = ListItems[i];
                    tsItem.Tag = ListItemData[i];
                    cmReportingFormat.Items.Add(tsItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same scaling as ResizeDialerAssignmentSpread but with no scrollbar share. It overwrites
        /// the shared fDx with this grid's ratio.
        /// </summary>
        private void ResizeReceiverConfigurationSpread()
        {
            try
            {
                int visibleCol = 0;

                foreach (FarPoint.Win.Spread.Column col in fpReceiverConfiguration_Sheet.Columns)
                {
                    if (col.Visible == true)
                    {
                        visibleCol++;
                    }
                }

                if (fpReceiverConfiguration.Width >= Convert.ToSingle(HTSpreadColWidth["fpReceiverConfiguration"]))
                {
                    fDx = (float)fpReceiverConfiguration.Width / Convert.ToSingle(HTSpreadColWidth["fpReceiverConfiguration"]);
                }
                else if (fpReceiverConfiguration.Width < Convert.ToSingle(HTSpreadColWidth["fpReceiverConfiguration"]))
                {
                    fDx = (float)fpReceiverConfiguration.Width / Convert.ToSingle(HTSpreadColWidth["fpReceiverConfiguration"]);
                }

                foreach (FarPoint.Win.Spread.Column col in fpReceiverConfiguration_Sheet.Columns)
                {
                    if (col.Visible == true)
                    {
                        col.Width = Convert.ToSingle(HTSpreadColWidth[((object)col.Tag).ToString()]) * fDx;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the active cell's value, or null when reading it throws, for example when there
        /// is no active cell.
        /// </summary>
        private object GetPhoneNo()
        {
            try
            {
                return fpReceiverConfiguration_Sheet.ActiveCell.Value;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Opens frmIP with the typed character, or else the current cell value, as the starting
        /// value. On OK, the result is written into column iSelCol for each row index in
        /// ListSelRow, then the DataSet changes are accepted. Cancelling writes nothing.
        /// </summary>
        private void SetPhoneNo(string strEnterVal)
        {
            try
            {
                _frmIP = new frmIP("Reporting Phone Number");
                if (strEnterVal != null)
                {
                    _frmIP.objIP = strEnterVal;
                }
                else
                {
                    _frmIP.objIP = GetPhoneNo();
                }

                if (_frmIP.ShowDialog() == DialogResult.OK)
                {
                    // The value is read from the dialog before Dispose so it stays available for
                    // the writes below.
                    Object objValue = _frmIP.objIP;
                    _frmIP.Dispose();
                    int iRow = 0;
                    // Rows are visited from the last list entry to the first. All of them receive
                    // the same value, in column iSelCol.
                    for (int i = ListSelRow.Count; i > 0; i--)
                    {
                        iRow = ListSelRow[i - 1];
                        fpReceiverConfiguration_Sheet.Cells[iRow, iSelCol].Value = objValue;
                    }
                    dsConfiguration.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the format value into column iSelCol for each row in ListSelRow. Choosing SIA_500
        /// first needs OK in a confirmation dialog, and Cancel returns with nothing written.
        /// </summary>
        private void SetReportingFormatValue(Object oReportFormat)
        {
            try
            {
                // Comparing string forms lets a boxed byte or a numeric string both match SIA_500.
                // A null argument makes ToString throw, which ends in the catch.
                if (oReportFormat.ToString().Equals(Convert.ToByte(BrasaNo.DsConfig.eReportingFormat.SIA_500).ToString()))
                {
                    if (
                        MessageBox.Show("Ensure SIA 500 is supported by your Central Station automation software and receiver", "SIA 500 Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }



                int iRow = 0;
                // All rows get the same format value, and AcceptChanges then commits it along with
                // any other pending DataSet changes.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    iRow = ListSelRow[i - 1];
                    fpReceiverConfiguration_Sheet.Cells[iRow, iSelCol].Value = oReportFormat;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

    }
}
