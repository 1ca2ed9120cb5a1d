/*
 * Lets the user edit one site's voice command settings in a grid bound to the
 * VoiceCommandStructure table, with every edit made through context menus opened by a right-click
 * or a key press. The owner calls vSetConfigObject first: it sets tooltips and labels, fills the
 * seven menus from the defaults object, gives each column its data field and cell type, and
 * records baseline widths. vPopulateValues then binds the rows for one site and locks cells. A
 * right-click or key press runs vGetVoiceSelections, which stores the selected column and rows in
 * fields, and then picks the menu for that column. The clicked item's Tag goes to a setter that
 * writes each selected unlocked row, from the highest index down, and then calls AcceptChanges.
 */
#region

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using static PanelInterface.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace SyreLix.Ui.UI
{
    public partial class pnlVoiceCmd : UserControl
    {
        public bool bIsInitialized_f = false;
        private FarPoint.Win.Spread.FpSpread fpVoiceCmd;
        private FarPoint.Win.Spread.SheetView fpVoiceCmd_Sheet1;

        /// <summary>
        /// Source of every menu list and of the cell type given to each column. Set by
        /// vSetConfigObject, so menus and binding need that call first.
        /// </summary>
        private Dal.v5.Schemas.dsConfigDefaults objDefaults_p;
        private Ui.UserControls.uc6820 ucParent_p;
        /// <summary>
        /// Site whose rows the grid shows. vPopulateValues replaces it, and vInitValues reads it to
        /// choose which tone and message items to offer.
        /// </summary>
        private byte byteSiteID_p = 0;
        private ContextMenuStrip cmTone;
        private ContextMenuStrip cmMsgRepeat;
        private ContextMenuStrip cmInitialMsgDelay;
        private ContextMenuStrip cmMsgRepeatDelay;
        private ContextMenuStrip cmMessage;
        private ContextMenuStrip cmRestartMsg;
        private ContextMenuStrip cmRestartNewGroupActivation;
        /// <summary>
        /// Baseline widths from vSetWidths: key "fpVoice" holds the grid width and the other keys
        /// are column tags holding designer widths. It stays null until vSetConfigObject runs,
        /// which makes vResizeVoiceSpread return at once.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        private ToolTip tpToolTip_p;
        private int iRow_p;
        private int iRowCnt_p;
        /// <summary>
        /// Scratch lists shared by vInitValues and the Tone branch of fpVoiceCmd_CellClick: item
        /// values, used as menu Tags, and display texts at matching indexes. Each user refills them
        /// before reading, so between calls they hold whichever list was filled last.
        /// </summary>
        private List<string> lststrItemData_p;
        private List<string> lststrItems_p;
        /// <summary>
        /// Selected visible row indexes, sorted ascending by vGetVoiceSelections. The setters walk
        /// the list from its end.
        /// </summary>
        private List<int> lstiSelRows_p;
        /// <summary>
        /// Column that every setter writes to. It is taken from the active column index when the
        /// selection is a single column.
        /// </summary>
        private int iSelCol_p = 0;
        /// <summary>
        /// -1 when the selection spans more than one column or reading it failed, 1 when it is a
        /// single column. Menus open only for 1.
        /// </summary>
        private int iSelColCount_p = 0;
        private int iSelRowCount_p = 0;
        /// <summary>
        /// Scale factor from the last resize: the current grid width divided by the width recorded
        /// in vSetWidths.
        /// </summary>
        private float fDx_p = 0;

        /// <summary>
        /// Applies the given skin to the grid in place of the one set in the designer. Failures are
        /// logged, not thrown.
        /// </summary>
        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(this.fpVoiceCmd);
            }

            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Scales each visible column's baseline width by the ratio of the grid's current width to
        /// its baseline width. It then takes an equal share of the vertical scrollbar's width off
        /// each column, so all columns fit beside the scrollbar.
        /// </summary>
        public void vResizeVoiceSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fColSpace = 0;

                // Counted so the scrollbar width can be split evenly. With the designer layout
                // this is 8, because column 6 is hidden.
                int iVisibleColCnt = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpVoiceCmd_Sheet1.Columns)
                {
                    if (objCol.Visible)
                        iVisibleColCnt++;
                }


                #region
                //base formula : sum of acutal column width/original spread width = original column width/new column width
                //therefore new column width = (original spread width * original column width = sum of acutal column width)/original spread width
                if (this.fpVoiceCmd.Width >= Convert.ToSingle(htSpreadColWidth_p["fpVoice"]))
                {
                    // Example: a baseline of 1312 and a current width of 1640 give fDx_p = 1.25; a
                    // width of 984 gives 0.75.
                    fDx_p = (float)this.fpVoiceCmd.Width / Convert.ToSingle(htSpreadColWidth_p["fpVoice"]);
                }
                else if (this.fpVoiceCmd.Width < Convert.ToSingle(htSpreadColWidth_p["fpVoice"]))
                {
                    fDx_p = this.fpVoiceCmd.Width / Convert.ToSingle(htSpreadColWidth_p["fpVoice"]);
                }
                #endregion


                // if vertical scrollbar is visible
                if (this.fpVoiceCmd.VerticalScrollBar.Size.Width > 0)
                {
                    // Example: a 17-pixel scrollbar over 8 visible columns takes 2.125 off each
                    // column.
                    fColSpace = Convert.ToSingle(this.fpVoiceCmd.VerticalScrollBar.Size.Width) / iVisibleColCnt;
                }

                foreach (FarPoint.Win.Spread.Column objCell in fpVoiceCmd_Sheet1.Columns)
                {
                    if (objCell.Visible == true)
                    {
                        // Example: CmdName's baseline of 250, at fDx_p 1.25 with 2.125 taken off,
                        // becomes 310.375. A visible column whose tag has no entry in the table
                        // gets a base of 0, since Convert.ToSingle(null) returns 0. Hidden
                        // columns, such as CmdAudioType, are skipped.
                        objCell.Width = Convert.ToSingle(htSpreadColWidth_p[objCell.Tag.ToString()]) * fDx_p - fColSpace;
                    }
                }
            }
            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Reads the grid's selection into iSelCol_p, iSelColCount_p and lstiSelRows_p for the
        /// menus and setters. Only a selection lying wholly in one column is accepted. When there
        /// are no selection ranges, the active cell alone is used.
        /// </summary>
        private void vGetVoiceSelections()
        {
            FarPoint.Win.Spread.Model.CellRange[] arrSelections = fpVoiceCmd_Sheet1.GetSelections();
            try
            {
                if (arrSelections != null)
                {
                    int i = 0, j = 0;
                    // A fresh list is made on each call, so rows from an earlier selection never
                    // carry over. If GetSelections returns null, the previous list and values
                    // stay.
                    lstiSelRows_p = new List<int>();
                    iSelCol_p = 0;
                    iSelColCount_p = 0;

                    if (arrSelections.Length > 0)
                    {
                        // Every range must start in this same column and be one column wide.
                        // Example: ranges in columns 1 and 2 set -1 and return, leaving the row
                        // list empty.
                        int iColNmbr = arrSelections[0].Column;
                        for (j = 0; j < arrSelections.Length; j++)
                        {
                            //if columns are not multi
                            if (arrSelections[j].Column == iColNmbr)
                            {
                                // if multi-columns are selected
                                if (arrSelections[j].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    return;
                                }
                                else
                                    iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }
                        // if one column was selected
                        if (iSelColCount_p == 1)
                        {
                            // store the column no.
                            iSelCol_p = fpVoiceCmd_Sheet1.ActiveColumnIndex;

                            #region Store the row nos.
                            // Rows from every range are gathered. Hidden rows are left out, so a
                            // row not visible in the grid is never written.
                            for (j = 0; j < arrSelections.Length; j++)
                            {
                                // After the loop this holds only the last range's count.
                                iSelRowCount_p = arrSelections[j].RowCount;

                                int iRow = arrSelections[j].Row;

                                // if -1 is selected then all rows shd be selected
                                if (arrSelections[j].Row == -1 &&
                                    arrSelections[j].RowCount == -1)
                                {
                                    // A range whose Row and RowCount are both -1 stands for whole
                                    // columns, so it is expanded to rows 0 through RowCount - 1.
                                    iSelRowCount_p = fpVoiceCmd_Sheet1.RowCount;
                                    iRow = 0;
                                }

                                for (i = iRow; i < iRow + iSelRowCount_p; i++)
                                {
                                    if (fpVoiceCmd_Sheet1.Rows[i].Visible == true)
                                        lstiSelRows_p.Add(i);
                                }
                            }
                            #endregion
                        }

                        // Ascending order lets the setters visit rows from the highest index down.
                        lstiSelRows_p.Sort();
                    }
                    else
                    {
                        // With no ranges, the active cell, if there is one, is used as a one-row,
                        // one-column selection.
                        if (fpVoiceCmd_Sheet1.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = fpVoiceCmd_Sheet1.ActiveColumnIndex;
                            lstiSelRows_p.Add(fpVoiceCmd_Sheet1.ActiveRowIndex);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure marks the selection invalid, so no menu opens.
                iSelColCount_p = -1;

                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes a tone to every selected row whose Tone cell is not locked, walking from the
        /// highest row down. The column offsets assume the designer layout: +1 Msg Repeat, +4
        /// Message, +6 Restart Msg After Mic.
        /// </summary>
        private void vSetToneCellValue(object _objToneVal)
        {
            try
            {
                int iRow = 0;
                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                {
                    iRow = lstiSelRows_p[i - 1];
                    if (fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Locked == true)
                        continue;
                    // Kept so the write below can be undone.
                    object objOrigVal = fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value;

                    // set the value first
                    fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = _objToneVal;

                    // if newly selected value is "--" then
                    if (int.Parse(_objToneVal.ToString()) == byte.MaxValue)
                    {
                        // if audio type is set to voice then put back the orig value
                        if (int.Parse(fpVoiceCmd_Sheet1.Cells[iRow,
                            iSelCol_p + 4].Value.ToString()) == 0)
                        {
                            // Example: choosing the 255 item on a row whose Message cell
                            // (iSelCol_p + 4, column 5) is 0 leaves the tone as it was.
                            fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = objOrigVal;
                        }
                        // if audio type is set to alert tone then set msg as NoContinuous by default
                        else
                        {
                            // The same branch also sets Restart Msg After Mic (iSelCol_p + 6,
                            // column 7) to true.
                            fpVoiceCmd_Sheet1.Cells[iRow,
                                iSelCol_p + 1].Value = eMessageRepeats.NoContinuous;
                            fpVoiceCmd_Sheet1.Cells[iRow,
                                iSelCol_p + 6].Value = Convert.ToBoolean(true);
                        }
                    }
                }

                // Commits the edits in the configuration set whose VoiceCommandStructure table
                // backs the grid. Each setter ends this way.
                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes the chosen Msg Repeat value to each selected unlocked row, skipping rows whose
        /// Tone, one column to the left, is 255.
        /// </summary>
        private void vSetMessageRepeatsCellValue(object _objMsgRptVal)
        {
            try
            {
                int iRow = 0;
                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                {
                    iRow = lstiSelRows_p[i - 1];

                    // Example: with rows 3 and 5 selected and row 5's Tone at 255, only row 3
                    // changes. A Tone cell that does not parse as an integer throws, which ends
                    // the loop before AcceptChanges; the exception is logged.
                    if (int.Parse(fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p - 1].Value.ToString()) != byte.MaxValue &&
                       fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Locked == false)
                        fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = _objMsgRptVal;
                }

                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes the chosen initial delay to every selected row whose cell is unlocked. No other
        /// column is checked.
        /// </summary>
        private void vSetInitialMessageDelayCellValue(object _objInitMsgVal)
        {
            try
            {
                int iRow = 0;
                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                {
                    iRow = lstiSelRows_p[i - 1];

                    if (fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Locked == false)
                        fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = _objInitMsgVal;
                }

                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Works like the initial-delay setter, for the Msg. Rpt. Delay column.
        /// </summary>
        private void vSetMessageRepeatDelayCellValue(object _objMsgRptVal)
        {
            try
            {
                int iRow = 0;
                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                {
                    iRow = lstiSelRows_p[i - 1];

                    if (fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Locked == false)
                        fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = _objMsgRptVal;
                }

                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Message "0" makes the row Voice; any other value makes it AlertTone. The AudioType of the
        /// site's own row (the grid's row, as its site filter selects it) and the hidden column 6
        /// are both written so they stay in step.
        /// </summary>
        private void vSetMessageCellValue(object _objMsgVal)
        {
            try
            {
                int iRow = 0;
                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                {
                    iRow = lstiSelRows_p[i - 1];

                    if (fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Locked == false)
                    {
                        fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = _objMsgVal;

                        // Tags are compared as strings, so only a Tag whose text is exactly "0"
                        // selects Voice.
                        if (_objMsgVal.ToString().Equals("0"))
                        {
                            ((DataRowView)((BindingSource)fpVoiceCmd_Sheet1.DataSource)[iRow]).Row["AudioType"] =
                                        eVoiceType.Voice;
                            fpVoiceCmd_Sheet1.Cells[iRow, 6].Value = eVoiceType.Voice;

                            // Column 1 is Tone. A row switched to Voice does not keep tone 255; it
                            // is reset to 0.
                            if (int.Parse(fpVoiceCmd_Sheet1.Cells[iRow, 1].Value.ToString()) == byte.MaxValue)
                            {
                                fpVoiceCmd_Sheet1.Cells[iRow, 1].Value = 0;
                            }
                        }
                        else
                        {
                            ((DataRowView)((BindingSource)fpVoiceCmd_Sheet1.DataSource)[iRow]).Row["AudioType"] =
                                        eVoiceType.AlertTone;
                            fpVoiceCmd_Sheet1.Cells[iRow, 6].Value = eVoiceType.AlertTone;
                        }
                    }
                }

                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes a yes/no choice, converted with Convert.ToBoolean, to each selected unlocked row
        /// whose cell six columns to the left is not 255. From Restart Msg After Mic (column 7)
        /// that cell is Tone. When the menu was opened from column 8, the cell is column 2, Msg
        /// Repeat.
        /// </summary>
        private void vSetRestartMsgCellValue(object _objRestartMsgVal)
        {
            try
            {
                int iRow = 0;
                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                {
                    iRow = lstiSelRows_p[i - 1];

                    if (int.Parse(fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p - 6].Value.ToString()) != byte.MaxValue &&
                       fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Locked == false)
                        fpVoiceCmd_Sheet1.Cells[iRow, iSelCol_p].Value = Convert.ToBoolean(_objRestartMsgVal);
                }

                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Right-click handler that decides which menu, if any, the grid shows. Clearing
        /// ContextMenuStrip first means left clicks, multi-column selections and locked cells show
        /// no menu.
        /// </summary>
        private void fpVoiceCmd_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpVoiceCmd.ContextMenuStrip = null; // sNull context menu
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking outside the current selection moves the active cell there, so
                    // the menu acts on the clicked cell and not on an older selection.
                    if (!fpVoiceCmd_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpVoiceCmd_Sheet1.SetActiveCell(e.Row, e.Column);
                    }

                    vGetVoiceSelections();

                    if (iSelColCount_p == 1 && (fpVoiceCmd_Sheet1.Cells[e.Row, e.Column].Locked == false))
                    {
                        switch (fpVoiceCmd_Sheet1.Columns[e.Column].Tag.ToString())
                        {
                            // The 255 tone item is added to or removed from cmTone to suit the
                            // selected rows, based on column 5 (Message). A value of 0 removes the
                            // item; any other value makes sure it is present.
                            case "CmdTone":
                                int iRow = 0;
                                // Set once a pass removes the item, so later rows in the same pass
                                // do not add it back. Example: rows 7 (Message 2) and 4 (Message
                                // 0) are visited 7 then 4. Row 7 finds the item present, row 4
                                // removes it, and the menu opens without it.
                                bool bo255Added = false;
                                for (int i = (lstiSelRows_p.Count); i > 0; i--)
                                {
                                    iRow = lstiSelRows_p[i - 1];

                                    if (Convert.ToInt32(fpVoiceCmd_Sheet1.Cells[iRow, 5].Value.ToString()) == 0)
                                    {
                                        for (int iCmdTne = 0; iCmdTne < cmTone.Items.Count; iCmdTne++)
                                        {
                                            var itemCmdTone = cmTone.Items[iCmdTne];
                                            if (itemCmdTone.Tag.ToString() == "255")
                                            {
                                                cmTone.Items.RemoveAt(iCmdTne);
                                                bo255Added = true;
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (!bo255Added)
                                        {
                                            bool bo255Exists = false;
                                            for (int iCmdTne = 0; iCmdTne < cmTone.Items.Count; iCmdTne++)
                                            {
                                                ToolStripMenuItem itemCmdTone = (ToolStripMenuItem)cmTone.Items[iCmdTne];
                                                if (itemCmdTone.Tag.ToString() == "255")
                                                {
                                                    bo255Exists = true;
                                                    break;
                                                }
                                            }

                                            if (!bo255Exists)
                                            {
                                                lststrItemData_p = new List<string>();
                                                lststrItems_p = new List<string>();

                                                // Refills the shared lists and appends the last tone
                                                // entry, the same entry that vInitValues ends cmTone
                                                // with.
                                                objDefaults_p.Fill_Voice_Tone(ref lststrItemData_p, ref lststrItems_p);

                                                string strItem = "cmi" + lststrItems_p[lststrItems_p.Count - 1];
                                                ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                                                mnuitem.Name = strItem;
                                                mnuitem.Text = lststrItems_p[lststrItems_p.Count - 1];
                                                mnuitem.Tag = lststrItemData_p[lststrItems_p.Count - 1];
                                                cmTone.Items.Add(mnuitem);
                                            }
                                        }
                                    }

                                }

                                // Assigned after the item list is adjusted, so the menu that opens
                                // shows the adjusted items.
                                this.fpVoiceCmd.ContextMenuStrip = cmTone;
                                break;
                            case "CmdRepeat":
                                this.fpVoiceCmd.ContextMenuStrip = cmMsgRepeat;
                                break;
                            case "CmdDelay":
                                this.fpVoiceCmd.ContextMenuStrip = cmInitialMsgDelay;
                                break;
                            case "CmdRepeatDelay":
                                this.fpVoiceCmd.ContextMenuStrip = cmMsgRepeatDelay;
                                break;
                            case "CmdMsg":
                                fpVoiceCmd.ContextMenuStrip = cmMessage;
                                break;
                            case "CmdRestart":
                                this.fpVoiceCmd.ContextMenuStrip = cmRestartMsg;
                                break;
                            case "CmdRestartOnNewGroup":
                                this.fpVoiceCmd.ContextMenuStrip = cmRestartNewGroupActivation;
                                break;
                        }
                    }
                }
            }
            catch (Exception E)
            {
                Utility.clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Opens the column's menu at the mouse cursor when a letter or space is typed while a
        /// single column is selected. Unlike the right-click path, no lock check is made here; the
        /// setters skip locked cells themselves.
        /// </summary>
        private void fpVoiceCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpVoiceCmd.ContextMenuStrip = null; // sNull context menu

                vGetVoiceSelections();

                if (iSelColCount_p == 1)
                {
                    // Converting to client coordinates and back yields screen coordinates, which
                    // ContextMenuStrip.Show(Point) takes.
                    Point ptControl = this.PointToClient(Cursor.Position);

                    ptControl.X = this.PointToScreen(ptControl).X;
                    ptControl.Y = this.PointToScreen(ptControl).Y;

                    // The active cell's column tag picks the menu; iSelCol_p also comes from the
                    // active column.
                    switch (fpVoiceCmd_Sheet1.ActiveCell.Column.Tag.ToString())
                    {
                        case "CmdTone":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpVoiceCmd.ContextMenuStrip = cmTone;
                                cmTone.Show(ptControl);
                            }
                            break;
                        case "CmdRepeat":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpVoiceCmd.ContextMenuStrip = cmMsgRepeat;
                                cmMsgRepeat.Show(ptControl);
                            }
                            break;
                        case "CmdDelay":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpVoiceCmd.ContextMenuStrip = cmInitialMsgDelay;
                                cmInitialMsgDelay.Show(ptControl);
                            }
                            break;
                        case "CmdRepeatDelay":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpVoiceCmd.ContextMenuStrip = cmMsgRepeatDelay;
                                cmMsgRepeatDelay.Show(ptControl);
                            }
                            break;
                        case "CmdMsg":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                fpVoiceCmd.ContextMenuStrip = cmMessage;
                                cmMessage.Show(ptControl);
                            }
                            break;
                        case "CmdRestart":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpVoiceCmd.ContextMenuStrip = cmRestartMsg;
                                cmRestartMsg.Show(ptControl);
                            }
                            break;
                        case "CmdRestartOnNewGroup":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpVoiceCmd.ContextMenuStrip = cmRestartNewGroupActivation;
                                cmRestartNewGroupActivation.Show(ptControl);
                            }
                            break;
                    }
                }
            }
            catch (Exception E)
            {
                Utility.clsLogger.LogMessageToFile(E);
            }
        }

        private void cmTone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each menu item's Tag holds its value from the defaults lists, and that object is
            // passed on as it is.
            vSetToneCellValue(e.ClickedItem.Tag);
        }

        private void cmMsgRepeat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetMessageRepeatsCellValue(e.ClickedItem.Tag);
        }

        private void cmInitialMsgDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetInitialMessageDelayCellValue(e.ClickedItem.Tag);
        }

        private void cmMsgRepeatDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetMessageRepeatDelayCellValue(e.ClickedItem.Tag);
        }

        private void cmMessage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetMessageCellValue(e.ClickedItem.Tag);
        }

        private void cmRestartMsg_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetRestartMsgCellValue(e.ClickedItem.Tag);
        }

        private void cmRestartNewGroupActivation_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Shares the Restart Msg setter. That setter writes to iSelCol_p, which is column 8
            // when this menu was opened.
            vSetRestartMsgCellValue(e.ClickedItem.Tag);
        }

        /// <summary>
        /// The designer wires this handler to both Load and Resize, so the columns rescale whenever
        /// the control changes size.
        /// </summary>
        private void pnlVoiceCmd_Load(object sender, EventArgs e)
        {
            // Resize spread/columns based on parent's size
            this.vResizeVoiceSpread();
        }

        #region Public methods
        /// <summary>
        /// Constructor
        /// </summary>
        public pnlVoiceCmd()
        {
            // Creates the grid and menus that every other method uses. The tooltip must exist
            // before vSetUITextValues runs.
            this.InitializeComponent();
            tpToolTip_p = new ToolTip();
        }

        /// <summary>
        /// Must run before vPopulateValues and any useful resize. It stores the defaults, parent
        /// and site, then fills texts, menus, column bindings and baseline widths in that order.
        /// vSetWidths runs last, so the baseline is the grid's width at that moment.
        /// </summary>
        public void vSetConfigObject(Dal.v5.Schemas.dsConfigDefaults _dsDefault,
                                        SyreLix.Ui.UserControls.uc6820 _ucParent,
                                        byte _byteSiteID)
        {
            try
            {
                this.objDefaults_p = _dsDefault;
                ucParent_p = _ucParent;
                this.byteSiteID_p = _byteSiteID;

                vSetUITextValues();
                vInitValues();
                vBindControls();
                vSetWidths();
            }
            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        #region Populate Values Methods
        /// <summary>
        /// Binds the grid to one site's rows and sets which cells can be edited.
        /// </summary>
        public void vPopulateValues(byte _byteSiteID)
        {
            try
            {
                this.byteSiteID_p = _byteSiteID;

                // Example: site 3 gives the filter SiteID = '3'. A new BindingSource is made on
                // each call, so the grid shows a single site; if the table is missing, the old
                // binding stays.
                String strFilter = "SiteID = '" + byteSiteID_p.ToString() + "'";
                DataTable dtLocal = PanelManager.currentPanel.OLDDSCONFIG.Tables["VoiceCommandStructure"];
                if (dtLocal != null)
                {
                    System.Windows.Forms.BindingSource bnsrcLocal = new System.Windows.Forms.BindingSource();
                    bnsrcLocal.DataSource = dtLocal;
                    bnsrcLocal.Filter = strFilter;
                    this.fpVoiceCmd_Sheet1.DataSource = bnsrcLocal;
                }

                // Every cell is unlocked when the site has at least one voice device, and every
                // cell is locked when it has none. The setters and the right-click menu skip
                // locked cells.
                if (PanelManager.currentPanel.GetTotalVoiceDevicesBySite(byteSiteID_p) > 0)
                {
                    LockAllCells(false);
                }
                else
                {
                    LockAllCells(true);
                }

                // Runs after LockAllCells so these locks are kept. Rows whose column 0 value
                // (VoiceCommandId) is 9 keep only Tone editable: columns 2 to 5, 7 and 8 are
                // locked.
                for (int i = 0; i < fpVoiceCmd_Sheet1.Rows.Count; i++)
                {
                    int iMsgNo = Convert.ToInt32(this.fpVoiceCmd_Sheet1.Cells[i, 0].Value);
                    if (iMsgNo == 9)
                    {
                        this.fpVoiceCmd_Sheet1.Cells[i, 5].Locked = true;
                        this.fpVoiceCmd_Sheet1.Cells[i, 2].Locked = true;
                        this.fpVoiceCmd_Sheet1.Cells[i, 3].Locked = true;
                        this.fpVoiceCmd_Sheet1.Cells[i, 4].Locked = true;
                        this.fpVoiceCmd_Sheet1.Cells[i, 7].Locked = true;
                        this.fpVoiceCmd_Sheet1.Cells[i, 8].Locked = true;
                    }
                }
                // Raises the header row from the designer's 31 to 50.
                this.fpVoiceCmd_Sheet1.ColumnHeader.Rows[0].Height = 50;
            }

            catch (Exception e)
            {
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Sets the Locked flag of every data cell in every column, hidden column 6 included, to
        /// the given value.
        /// </summary>
        private void LockAllCells(bool lockCells)
        {
            // Lock data rows of all cells if no voice
            for (int iRwCnt = 0; iRwCnt < fpVoiceCmd_Sheet1.Rows.Count; iRwCnt++)
            {
                for (int iColCnt = 0; iColCnt < fpVoiceCmd_Sheet1.Columns.Count; iColCnt++)
                {
                    fpVoiceCmd_Sheet1.Cells[iRwCnt, iColCnt].Locked = lockCells;
                }
            }
        }

        #endregion


        #region VB helper functions
        /// <summary>
        /// Initializes the UI texts
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // Tooltip timings are in milliseconds: a tip shows after 1000, hides after 5000,
                // and waits 500 between tips.
                this.tpToolTip_p.AutoPopDelay = 5000; this.tpToolTip_p.InitialDelay = 1000;
                this.tpToolTip_p.ReshowDelay = 500;

                this.tpToolTip_p.SetToolTip(fpVoiceCmd, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_RTCLICKCOLTTIP));

                // Labels for columns 0 to 5 come from the language table. Columns 7 and 8 keep
                // fixed English text, and hidden column 6 keeps its designer label.
                this.fpVoiceCmd_Sheet1.Columns.Get(0).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NAME);
                this.fpVoiceCmd_Sheet1.Columns.Get(1).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_TONE);
                this.fpVoiceCmd_Sheet1.Columns.Get(2).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MSGREPEATS);
                this.fpVoiceCmd_Sheet1.Columns.Get(3).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_INITMSGDELAY);
                this.fpVoiceCmd_Sheet1.Columns.Get(4).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MSGRPTDELAY);
                this.fpVoiceCmd_Sheet1.Columns.Get(5).Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_MESSAGE);
                this.fpVoiceCmd_Sheet1.Columns.Get(7).Label = "Restart Msg After Mic";
                this.fpVoiceCmd_Sheet1.Columns.Get(8).Label = "Restart Msg On New Group Activation";
            }
            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Rebuilds all seven menus from the defaults lists. Each item gets its Text from the
        /// display list, its Tag from the value list at the same index, and its Name from "cmi"
        /// plus its text. Clearing first keeps repeat calls from duplicating items, and each list
        /// has its own try, so one failure leaves the other menus filled.
        /// </summary>
        private void vInitValues()
        {
            try
            {
                int iCtr = 0;
                cmTone.Items.Clear();
                cmMsgRepeat.Items.Clear();
                cmInitialMsgDelay.Items.Clear();
                cmMsgRepeatDelay.Items.Clear();
                cmMessage.Items.Clear();
                cmRestartMsg.Items.Clear();
                cmRestartNewGroupActivation.Items.Clear();

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {
                    this.objDefaults_p.Fill_Voice_Tone(ref lststrItemData_p, ref lststrItems_p);

                    // When this site check is true, cmTone gets entries 0 through the index of
                    // eToneSelection.ToneGCWhoop plus the list's last entry. Otherwise it gets
                    // every entry.
                    if (PanelManager.currentPanel.IsVIPVCMECS50WECS125WEnabledForSite(byteSiteID_p))
                    {
                        for (iCtr = 0; iCtr <= Convert.ToInt32(eToneSelection.ToneGCWhoop); iCtr++)
                        {
                            string strItem = "cmi" + lststrItems_p[iCtr];
                            ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                            mnuitem.Name = strItem;
                            mnuitem.Text = lststrItems_p[iCtr];
                            mnuitem.Tag = lststrItemData_p[iCtr];
                            cmTone.Items.Add(mnuitem);
                        }

                        // The last tone entry is offered in both branches. fpVoiceCmd_CellClick
                        // later removes or restores the item whose Tag is "255".
                        string strItem2 = "cmi" + lststrItems_p[lststrItems_p.Count - 1];
                        ToolStripMenuItem mnuitem2 = new ToolStripMenuItem();
                        mnuitem2.Name = strItem2;
                        mnuitem2.Text = lststrItems_p[lststrItems_p.Count - 1];
                        mnuitem2.Tag = lststrItemData_p[lststrItems_p.Count - 1];
                        cmTone.Items.Add(mnuitem2);

                    }
                    else
                    {
                        for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                        {
                            string strItem = "cmi" + lststrItems_p[iCtr];
                            ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                            mnuitem.Name = strItem;
                            mnuitem.Text = lststrItems_p[iCtr];
                            mnuitem.Tag = lststrItemData_p[iCtr];
                            cmTone.Items.Add(mnuitem);
                        }

                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {
                    this.objDefaults_p.Fill_Voice_Msg_Repeats(ref lststrItemData_p, ref lststrItems_p);

                    for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                    {
                        string strItem = "cmi" + lststrItems_p[iCtr];
                        ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                        mnuitem.Name = strItem;
                        mnuitem.Text = lststrItems_p[iCtr];
                        mnuitem.Tag = lststrItemData_p[iCtr];
                        cmMsgRepeat.Items.Add(mnuitem);
                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {
                    this.objDefaults_p.Fill_Voice_Initial_Msg_Delay(ref lststrItemData_p, ref lststrItems_p);

                    for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                    {
                        string strItem = "cmi" + lststrItems_p[iCtr];
                        ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                        mnuitem.Name = strItem;
                        mnuitem.Text = lststrItems_p[iCtr];
                        mnuitem.Tag = lststrItemData_p[iCtr];
                        cmInitialMsgDelay.Items.Add(mnuitem);
                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {
                    this.objDefaults_p.Fill_Voice_Msg_Repeat_Delay(ref lststrItemData_p, ref lststrItems_p);

                    for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                    {
                        string strItem = "cmi" + lststrItems_p[iCtr];
                        ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                        mnuitem.Name = strItem;
                        mnuitem.Text = lststrItems_p[iCtr];
                        mnuitem.Tag = lststrItemData_p[iCtr];
                        cmMsgRepeatDelay.Items.Add(mnuitem);
                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {

                    this.objDefaults_p.Fill_ECS_Message(ref lststrItemData_p, ref lststrItems_p);

                    // With ECS enabled for the site, every message entry is offered. Without it,
                    // entries 0 to 2 plus the last entry are offered.
                    if (PanelManager.currentPanel.IsECSEnabledForSite(this.byteSiteID_p))
                    {
                        for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                        {
                            string strItem = "cmi" + lststrItems_p[iCtr];
                            ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                            mnuitem.Name = strItem;
                            mnuitem.Text = lststrItems_p[iCtr];
                            mnuitem.Tag = lststrItemData_p[iCtr];
                            cmMessage.Items.Add(mnuitem);
                        }
                    }
                    else
                    {

                        for (iCtr = 0; iCtr <= 2; iCtr++)
                        {
                            string strItem = "cmi" + lststrItems_p[iCtr];
                            ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                            mnuitem.Name = strItem;
                            mnuitem.Text = lststrItems_p[iCtr];
                            mnuitem.Tag = lststrItemData_p[iCtr];
                            cmMessage.Items.Add(mnuitem);
                        }

                        string strItem2 = "cmi" + lststrItems_p[lststrItems_p.Count - 1];
                        ToolStripMenuItem mnuitem2 = new ToolStripMenuItem();
                        mnuitem2.Name = strItem2;
                        mnuitem2.Text = lststrItems_p[lststrItems_p.Count - 1];
                        mnuitem2.Tag = lststrItemData_p[lststrItems_p.Count - 1];
                        cmMessage.Items.Add(mnuitem2);
                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {
                    // Both restart menus use the same yes/no list, filled separately. A
                    // ToolStripItem belongs to one ToolStrip at a time, so each menu needs its own
                    // items.
                    this.objDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);

                    for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                    {
                        string strItem = "cmi" + lststrItems_p[iCtr];
                        ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                        mnuitem.Name = strItem;
                        mnuitem.Text = lststrItems_p[iCtr];
                        mnuitem.Tag = lststrItemData_p[iCtr];
                        cmRestartMsg.Items.Add(mnuitem);
                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();

                try
                {
                    this.objDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);

                    for (iCtr = 0; iCtr < lststrItems_p.Count; iCtr++)
                    {
                        string strItem = "cmi" + lststrItems_p[iCtr];
                        ToolStripMenuItem mnuitem = new ToolStripMenuItem();
                        mnuitem.Name = strItem;
                        mnuitem.Text = lststrItems_p[iCtr];
                        mnuitem.Tag = lststrItemData_p[iCtr];
                        cmRestartNewGroupActivation.Items.Add(mnuitem);
                    }
                }
                catch (Exception ex)
                {
                    Utility.clsLogger.LogMessageToFile(ex);
                }
            }
            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Binds Control Data to Dataset
        /// </summary>
        private void vBindControls()
        {
            try
            {

                // Ties each column to its VoiceCommandStructure field and gives it a cell type
                // built from the defaults. The string keys match the column tags set in the
                // designer.
                fpVoiceCmd_Sheet1.Columns["CmdName"].DataField = "VoiceCommandId";
                fpVoiceCmd_Sheet1.Columns["CmdName"].CellType = new Ui.Forms.ECSCmdCellType(this.objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdTone"].DataField = "ToneSelection";
                fpVoiceCmd_Sheet1.Columns["CmdTone"].CellType = new Ui.Forms.ToneCellType(this.objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRepeat"].DataField = "NumberOfMessageRepeats";
                fpVoiceCmd_Sheet1.Columns["CmdRepeat"].CellType = new Ui.Forms.MsgRepeatCellType(this.objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdDelay"].DataField = "InitialMessageDelay";
                fpVoiceCmd_Sheet1.Columns["CmdDelay"].CellType = new Ui.Forms.InitialMsgDelayCellType(this.objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRepeatDelay"].DataField = "InterMessageDelay";
                fpVoiceCmd_Sheet1.Columns["CmdRepeatDelay"].CellType = new Ui.Forms.MsgRepeatDelayCellType(this.objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdMsg"].DataField = "MessageNumber";
                fpVoiceCmd_Sheet1.Columns["CmdMsg"].CellType = new Ui.Forms.MessageCellType(this.objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRestart"].DataField = "AllowMessageAfterMicRelease";
                fpVoiceCmd_Sheet1.Columns["CmdRestart"].CellType = new Ui.Forms.YesNoCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRestartOnNewGroup"].DataField = "RestartNewMessageOnNewGroupActivation";
                fpVoiceCmd_Sheet1.Columns["CmdRestartOnNewGroup"].CellType = new Ui.Forms.YesNoCellType(this.objDefaults_p);
            }

            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }


        private void vSetWidths()
        {
            try
            {
                // A new table is made on each call, so Add never meets a key already present. The
                // keys are the same strings that vResizeVoiceSpread looks up through each column's
                // Tag.
                htSpreadColWidth_p = new Hashtable();
                htSpreadColWidth_p.Add("fpVoice", this.fpVoiceCmd.Width);
                htSpreadColWidth_p.Add("CmdName", fpVoiceCmd_Sheet1.Columns["CmdName"].Width);
                htSpreadColWidth_p.Add("CmdTone", fpVoiceCmd_Sheet1.Columns["CmdTone"].Width);
                htSpreadColWidth_p.Add("CmdRepeat", fpVoiceCmd_Sheet1.Columns["CmdRepeat"].Width);
                htSpreadColWidth_p.Add("CmdDelay", fpVoiceCmd_Sheet1.Columns["CmdDelay"].Width);
                htSpreadColWidth_p.Add("CmdRepeatDelay", fpVoiceCmd_Sheet1.Columns["CmdRepeatDelay"].Width);
                htSpreadColWidth_p.Add("CmdMsg", fpVoiceCmd_Sheet1.Columns["CmdMsg"].Width);
                htSpreadColWidth_p.Add("CmdRestart", fpVoiceCmd_Sheet1.Columns["CmdRestart"].Width);
                htSpreadColWidth_p.Add("CmdRestartOnNewGroup", fpVoiceCmd_Sheet1.Columns["CmdRestartOnNewGroup"].Width);
            }
            catch (Exception e)
            {
                /* Log error messages in a text file */
                Utility.clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        private void pnlVoiceCmd_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }

        /// <summary>
        /// Cancels the grid's own double-click handling, so values are changed through the menus.
        /// </summary>
        private void fpVoiceCmd_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion
    }
}
