/*
 * Drives the Group and Group Points tabs of this form. A FarPoint spread shows the selected
 * panel's groups from the "Group" table of dsConfiguration, and the user can add, delete and
 * rename them and set their voice and switch values. Right-click and key-press handlers first call
 * GetGroupSelections, which fills ListSelRow, iSelCol and iSelColCount; the edit methods then walk
 * ListSelRow from its end and act only when iSelColCount is 1. The last chosen group ID of each
 * panel is kept in HTGroupSelections under byteSelPanelID, and vSetLastSelectedGroup reads it back
 * to restore the active row. Selecting a group refilters the group-point spread, which
 * PopulateGroupPointsTab binds to the "Point" table filtered by SKIds taken from "flashHeader".
 * Most methods catch exceptions and log them through clsLogger instead of letting them propagate.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MagicLibrary;
using SyreLix.Shared;
using SyreLix.Utility;
using FarPoint.Win.Spread;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {
        #region Group

        /// <summary>
        /// Binds the group spread to the panel's rows of the "Group" table, shows or hides the
        /// Voice Switch column, and restores the previously chosen row; when FindGroupSKID returns
        /// -1 the sheet is emptied instead.
        /// </summary>
        private void PopulateGroupTab()
        {
            string strFilterExp = null;
            try
            {
                // iSKId is a form field, so this call also updates the SKId that other members of
                // the form read.
                iSKId = dsConfiguration.FindGroupSKID(byteSelPanelID);
                if (iSKId != -1)
                {
                    // For an SKId of 5 the finished filter reads "[SKId] = 5 AND [visible] =
                    // True", because the bool concatenates as "True", which the DataTable
                    // expression syntax accepts as a literal.
                    strFilterExp = "[SKId] = " + iSKId;
                    strFilterExp = strFilterExp + " AND [visible] = " + true;

                    DataTable dt = dsConfiguration.Tables["Group"];
                    BindingSource bsGroup = new BindingSource();
                    bsGroup.DataSource = dt;
                    // The filter and the "number ASC" sort are applied through the BindingSource,
                    // so the sheet lists only this panel's visible groups in number order.
                    bsGroup.Filter = strFilterExp;
                    bsGroup.Sort = "number ASC";
                    fpGroupList_Sheet.DataSource = bsGroup;
                    // The Voice Switch column is hidden first and shown only if some bound row has
                    // a true Voice value; the loop stops at the first such row.
                    fpGroupList_Sheet.Columns["Voice Switch"].Visible = false;
                    for (int i = 0; i < fpGroupList_Sheet.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(fpGroupList_Sheet.Cells[i, fpGroupList_Sheet.Columns["Voice"].Index].Value))
                        {
                            fpGroupList_Sheet.Columns["Voice Switch"].Visible = true;
                            break;
                        }
                    }
                    //----Reposition in previously selected group row
                    vSetLastSelectedGroup();
                    // iCurrGroupRow has just been set by vSetLastSelectedGroup. It is 0 when the
                    // remembered group is not in the list, so the first row becomes active.
                    fpGroupList_Sheet.SetActiveCell(iCurrGroupRow, fpGroupList_Sheet.Columns["GroupID"].Index);
                }
                else
                    ReInitializeGroupTab();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Looks up the group ID stored for the current panel and stores the sheet row holding it
        /// in iCurrGroupRow, which PopulateGroupTab then activates.
        /// </summary>
        private void vSetLastSelectedGroup()
        {
            // This conversion sits outside the try, so a stored value that cannot become an Int16
            // is not logged here; it reaches the handler in PopulateGroupTab.
            int iGroupID = Convert.ToInt16(HTGroupSelections[byteSelPanelID]);
            try
            {
                // Reset before the scan so that a group that is not found leaves row 0 rather than
                // a row index from an earlier panel.
                iCurrGroupRow = 0;
                for (int i = 0; i < fpGroupList_Sheet.Rows.Count; i++)
                {
                    int iTmpID = Convert.ToInt32(fpGroupList_Sheet.Cells[i, 
                        fpGroupList_Sheet.Columns["GroupID"].Index].Value);
                    if (iTmpID == iGroupID)
                    {
                        iCurrGroupRow = i;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens the add dialog pre-filled with the next free group number. On OK,
        /// dsConfiguration.AddGroup is asked to create the requested count starting at that ID, and
        /// its return value, the number actually added, picks the message shown.
        /// </summary>
        private void AddGroups()
        {
            int iMaxVal = 0;
            _frmAddNewZone = new frmAddNewZoneRGroup("Group",false );
            // GetNextGroupID also writes the iGID field; the dialog's possibly edited value
            // overwrites iGID again once it is confirmed.
            _frmAddNewZone.iZRGID = GetNextGroupID();
            if (_frmAddNewZone.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    iGID = _frmAddNewZone.iZRGID;
                    iNoOfGroups = _frmAddNewZone.iNoOfZoneRGroup;
                    iMaxVal = dsConfiguration.AddGroup(byteSelPanelID, iGID, iNoOfGroups);
                    // A result of 0 or less means nothing was added; 1 gives the singular wording,
                    // and 3 gives "3 groups added."
                    if (iMaxVal > 0)
                    {
                        // Column widths are refitted from their current sizes only when at least
                        // one group was added.
                        ResizeGroupSpreadByCurrentWidth();
                        if (iMaxVal == 1)
                        {
                            MessageBox.Show(iMaxVal + " group added.", "Add Group", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show(iMaxVal + " groups added.", "Add Group", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    else
                    {
                        MessageBox.Show("Unable to add group(s) as specified.", "Add Group", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// After a Yes, each selected group is deleted unless a point of this panel references it.
        /// Referenced groups and groups that DeleteGroup refuses (negative result) are reported one
        /// by one and skipped, and bNWStrutChanged is set for each successful delete.
        /// </summary>
        private void DeleteGroups()
        {
            DialogResult dlgRes = MessageBox.Show("Are you sure you want to delete the selected group(s)?", "Delete Group", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgRes == DialogResult.Yes)
            {
                int iRow = 0;
                // ListSelRow is sorted, so this walks from the highest row index down. If a delete
                // removes its row from the bound sheet, the lower indexes still to be read keep
                // pointing at the same groups.
                for (int j = ListSelRow.Count; j > 0; j--)
                {
                    iRow = ListSelRow[j - 1];
                    // Overlapping selection ranges can put the same row into ListSelRow twice.
                    // After sorting, duplicates sit side by side, so an entry equal to the one
                    // just handled is skipped. With [2,3,3,5], j=2 reads 3, finds ListSelRow[2]
                    // also 3, and skips it.
                    if (j < ListSelRow.Count && ListSelRow[j] == iRow)
                        continue;
                    try
                    {
                        iGID = Convert.ToInt32(fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["GroupID"].Index].Value);
                        // The reference check comes first, so DeleteGroup is never called for a
                        // group that is still in use.
                        if (dsConfiguration.GroupIsReferencedByPoint(byteSelPanelID, iGID) == false)
                        {
                            if (dsConfiguration.DeleteGroup(byteSelPanelID, iGID) < 0)
                            {
                                MessageBox.Show("Group " + iGID + " cannot be deleted.", "Delete Group", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                continue;
                            }
                            else
                            {
                                bNWStrutChanged = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Group " + iGID + " is in use and cannot be deleted.", "Delete Group", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                // Once the deletes are done, the remembered group for this panel is taken from
                // whichever row is now active. Then the group-point list is refiltered and the
                // columns refitted.
                if (fpGroupList_Sheet.ActiveRow != null)
                    HTGroupSelections[byteSelPanelID]
                        = fpGroupList_Sheet.Cells[fpGroupList_Sheet.ActiveRow.Index, fpGroupList_Sheet.Columns["GroupID"].Index].Value;
                FilterGroupPointSpread();
                ResizeGroupSpreadByCurrentWidth();
            }
        }

        /// <summary>
        /// Scans the panel's group numbers in ascending order and returns the first gap, for
        /// example 1, 2, 4 gives 3 and 2, 3 gives 1. With exactly one group the result is its
        /// number plus one, so a lone 3 gives 4. The result is also left in the iGID field.
        /// </summary>
        private int GetNextGroupID()
        {
            int iCurrID = 0, iNextID = 0, i = 0;
            DataRow[] aGroupRow;
            string strFilterExp = null;
            try
            {
                // When no SKId is found (-1), nothing is computed and the current value of the
                // iGID field is returned.
                iSKId = dsConfiguration.FindGroupSKID(byteSelPanelID);
                if (iSKId != -1)
                {
                    strFilterExp = "[SKId] = " + iSKId;
                    // With no groups for the SKId, reading the first row throws. The exception is
                    // logged and the existing iGID value is returned.
                    aGroupRow = dsConfiguration.Tables["Group"].Select(strFilterExp, "number ASC");
                    //---- current row
                    iNextID = Convert.ToInt32(aGroupRow[i]["number"]);
                    //---- if only one group point, then next row
                    if (aGroupRow.Length == 1)
                    {
                        iGID = iNextID + 1;
                    }
                    else
                    {
                        // iCurrID starts at 0, so the first number is compared with 1. Each step
                        // either finds a gap between iCurrID and iNextID or advances both and sets
                        // iGID one past the latest number seen.
                        do
                        {
                            //----check if difference is 1 between the two
                            if (iNextID != (iCurrID + 1))
                            {
                                // A gap was found: the free number is the one just after the last
                                // consecutive number.
                                iGID = iCurrID + 1;
                                break;
                            }
                            else
                            {
                                //----set to current row before moving next
                                iCurrID = iNextID;
                                //---- next row
                                iNextID = Convert.ToInt32(aGroupRow[++i]["number"]);
                                iGID = iNextID + 1;
                            }
                        } while (i != aGroupRow.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return (iGID);
        }

        /// <summary>
        /// Returns the active cell's text. A null active cell or cell value raises an exception,
        /// which is logged, and null is returned.
        /// </summary>
        private string GetGroupName()
        {
            string strName = null;
            try
            {
                strName = fpGroupList_Sheet.ActiveCell.Value.ToString();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return (strName);
        }

        /// <summary>
        /// Opens the name dialog for the active cell. On OK the new name is written into the
        /// selected column of every row in ListSelRow, the dataset changes are accepted, and
        /// bNWStrutChanged is set.
        /// </summary>
        private void SetGroupName(string strEnterVal)
        {
            _frmZoneRGroupName = new frmZoneRGroupName("Group", objSharedProp.iFlashVersion);            

            if (strEnterVal != null)
            {//----change default name to entered
                // A key typed on the name column is put in front of the current name; typing "A"
                // on "Lobby" starts the dialog with "ALobby". bCharEnter tells the dialog that the
                // text began with a keystroke.
                _frmZoneRGroupName.strName = strEnterVal + GetGroupName();
                _frmZoneRGroupName.bCharEnter = true;
            }
            else
            {
                _frmZoneRGroupName.strName = GetGroupName();                
                _frmZoneRGroupName.bCharEnter = false;
            }

            if (_frmZoneRGroupName.ShowDialog() == DialogResult.OK)
            {
                //----set new value
                string strName = _frmZoneRGroupName.strName;
                try
                {
                    int iRow = 0;
                    for (int j = ListSelRow.Count; j > 0; j--)
                    {
                        iRow = ListSelRow[j - 1];
                        fpGroupList_Sheet.Cells[iRow, iSelCol].Value = strName;
                    }
                    // AcceptChanges commits the edited rows, so they no longer carry a Modified
                    // row state afterwards.
                    dsConfiguration.AcceptChanges();
                    bNWStrutChanged = true;
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Returns the active cell's value, or the MIN constant of eMinMaxMiscConstants converted
        /// to UInt16 when that cell holds null.
        /// </summary>
        private object GetSwitchSettingValue()
        {
            object objVal = null;
            try
            {
                // The default is set first so that it is what gets returned if reading the active
                // cell fails.
                objVal = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MIN);
                if (fpGroupList_Sheet.ActiveCell.Value != null)
                {
                    objVal = fpGroupList_Sheet.ActiveCell.Value;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return (objVal);
        }

        /// <summary>
        /// Opens the switch-setting dialog, seeded with a typed digit or the current value, and on
        /// OK writes the result into the selected column of the selected rows whose Voice flag is
        /// true. Nothing opens unless CanAssignSwitchValue finds a selected cell with a value.
        /// </summary>
        private void SetSwitchSettingValue(string strEnterVal)
        {
            try
            {
                if (CanAssignSwitchValue() == true)
                {
                    _frmIP = new frmIP("Switch Setting");
                    if (strEnterVal != null)
                    {//----change default name to entered
                        _frmIP.objIP = strEnterVal;
                    }
                    else
                    {
                        _frmIP.objIP = GetSwitchSettingValue();
                    }
                    if (_frmIP.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            try
                            {
                                int iRow = 0;
                                for (int j = ListSelRow.Count; j > 0; j--)
                                {
                                    // Rows whose Voice cell is false keep their existing switch
                                    // value even when they are part of the selection.
                                    iRow = ListSelRow[j - 1];
                                    //---- check if group is voice, then assign the switch value
                                    if (Convert.ToBoolean(fpGroupList_Sheet.Cells[iRow,
                                        fpGroupList_Sheet.Columns["Voice"].Index].Value))
                                    {
                                        fpGroupList_Sheet.Cells[iRow, iSelCol].Value = _frmIP.objIP;
                                    }
                                }
                                dsConfiguration.AcceptChanges();
                            }
                            catch
                            {
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Switch value cannot be assigned to group.", "Group",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns true as soon as any selected row has a non-null value in the selected column,
        /// and false when ListSelRow is empty. SetVoiceGroupCellValue clears the switch cell of
        /// non-voice rows to null, so a selection made only of those rows gives false.
        /// </summary>
        private bool CanAssignSwitchValue()
        {
            bool RetVal = false;
            try
            {
                for (int j = ListSelRow.Count; j > 0; j--)
                {
                    int iRow = ListSelRow[j - 1];
                    if (fpGroupList_Sheet.Cells[iRow, iSelCol].Value != null)
                    {
                        RetVal = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return (RetVal);
        }

        /// <summary>
        /// Turns the spread selection into form state. ListSelRow receives sorted row indexes,
        /// iSelCol the active column, and iSelColCount is 1 for a valid one-column selection, -1
        /// when the ranges span several columns, and 0 when nothing is selected or an error occurs.
        /// </summary>
        private void GetGroupSelections()
        {
            crArr = fpGroupList_Sheet.GetSelections();
            try
            {
                // If GetSelections returns null, ListSelRow, iSelCol and iSelColCount keep their
                // values from the previous call.
                if (crArr != null)
                {
                    ListSelRow = new List<int>();
                    int l = 0, j = 0;
                    iSelColCount = 0;
                    iSelCol = 0;
                    if (crArr.Length > 0)
                    {
                        // Every range must start in the same column as the first one and be a
                        // single column wide. A range at another column, or a range two columns
                        // wide, sets -1 and returns with ListSelRow empty.
                        int iCheckCol = crArr[0].Column;
                        //----check if only one active column is selected
                        j = 0;
                        for (; j < crArr.Length; j++)
                        {
                            if (crArr[j].Column == iCheckCol)
                            {
                                if (crArr[j].ColumnCount > 1)
                                {//----if more than one column selected, exit, invalid selection
                                    iSelColCount = -1;
                                    return;
                                }
                                else
                                {
                                    iSelColCount = 1;
                                }
                            }
                            else
                            {
                                iSelColCount = -1;
                                return;
                            }
                        }

                        if (iSelColCount == 1)
                        {
                            // The column edited later is the active column, not a column read from
                            // the ranges.
                            iSelCol = fpGroupList_Sheet.ActiveColumnIndex;
                            j = 0;
                            for (; j < crArr.Length; j++)
                            {
                                iSelRowCount = crArr[j].RowCount;
                                irs = crArr[j].Row;
                                // The code treats a range whose Row and RowCount are both -1 as
                                // every row of the sheet; with 12 rows it adds 0 to 11.
                                if (crArr[j].Row == -1 && crArr[j].RowCount == -1)
                                {
                                    iSelRowCount = fpGroupList_Sheet.RowCount; 
                                    irs = 0;
                                }
                                l = irs;
                                // A range with Row 3 and RowCount 2 adds rows 3 and 4. Overlapping
                                // ranges can add the same row twice.
                                for (; l < (irs + iSelRowCount); l++)
                                {
                                    ListSelRow.Add(l);
                                }
                            }
                        }
                        // Sorting lets DeleteGroups spot duplicates by their neighbours and lets
                        // callers walk from the highest row down.
                        ListSelRow.Sort();
                    }
                    else
                    {
                        // With no selection ranges, the active cell alone becomes the selection,
                        // provided there is an active row.
                        if (fpGroupList_Sheet.ActiveRow != null)
                        {
                            iSelColCount = 1;
                            iSelCol = fpGroupList_Sheet.ActiveColumnIndex;
                            ListSelRow.Add(fpGroupList_Sheet.ActiveRowIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Zeroing iSelColCount makes every caller skip its action after a failure.
                iSelColCount = 0;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets the Voice flag of the selected groups to the menu tag. The change is made only if
        /// CanAssignVoice approves every selected group; the first refusal shows a message and
        /// stops. True sets the group's Voice Switch cell to 1, and false clears it to null.
        /// </summary>
        private void SetVoiceGroupCellValue(string strTag)
        {
            try
            {
                int j = 0, iCheckRow = 0, iChkValue = 0;
                bool bCanAssign = false, bVoice = true;
                // Visibility is captured before any change so the resize at the end can tell
                // whether the Voice Switch column was just revealed.
                bool bVsVisible = fpGroupList_Sheet.Columns["Voice Switch"].Visible;
                // Convert.ToBoolean accepts "True" or "False" in any case; any other tag throws,
                // the exception is logged, and no cell changes.
                bCanAssign = Convert.ToBoolean(strTag);
                j = ListSelRow.Count;

                //---- if false, look for any voice group and assign is flag to false, and break
                for (; j > 0 && bVoice != false; j--)
                {//---- ideally the selection area is one column; "GroupID" column
                    iCheckRow = ListSelRow[j - 1];
                    //----get the numeric value only
                    iChkValue = Convert.ToInt16(fpGroupList_Sheet.Cells[iCheckRow, 0].Value);
                    bVoice = dsConfiguration.CanAssignVoice(byteSelPanelID, iChkValue, bCanAssign);
                    if (bVoice == false)
                    {
                        if (bCanAssign == true)
                        {
                            MessageBox.Show("Unable assign voice group(s) to non-voice devices.", "Change Voice Group",
                                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        }
                        else
                        {
                            MessageBox.Show("Unable assign non-voice group(s) to voice devices.", "Change Voice Group",
                                  MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            break;
                        }
                    }
                }
                j = ListSelRow.Count;
                // This loop runs only if bVoice is still true, meaning every selected group passed
                // the check above or the selection was empty.
                for (; j > 0 && bVoice != false; j--)
                {
                    iCheckRow = ListSelRow[j - 1];
                    fpGroupList_Sheet.Cells[iCheckRow, iSelCol].Value = strTag;
                    if (Convert.ToBoolean(fpGroupList_Sheet.Cells[iCheckRow, iSelCol].Value)==true)
                    {
                        // Marking any row as voice makes the Voice Switch column visible and gives
                        // that row a switch value of 1.
                        fpGroupList_Sheet.Columns["Voice Switch"].Visible = true;
                        fpGroupList_Sheet.Cells[iCheckRow, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value 
                            = 1;
                    }
                    else if(Convert.ToBoolean(fpGroupList_Sheet.Cells[iCheckRow, iSelCol].Value) == false)
                    {
                            fpGroupList_Sheet.Cells[iCheckRow, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                    }
                }
                dsConfiguration.AcceptChanges();
                // A column that was hidden before this call gets a full recalculation from base
                // widths; otherwise the current widths are scaled.
                if (bVsVisible == false)
                {
                    ResizeGroupSpread();
                }
                else
                {
                    ResizeGroupSpreadByCurrentWidth();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void ReInitializeGroupTab()
        {
            try
            {
                // Setting RowCount to 0 empties the group sheet when the panel has no group SKId.
                fpGroupList_Sheet.RowCount = 0;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Resizes the Group spread columns based on the spread width
        /// </summary>
        private void ResizeGroupSpread()
        {
            try
            {
                // fDx is the ratio of the current control width to the base width stored under
                // "fpGroupList"; a control 900 wide over a base of 600 gives 1.5.
                float fvsbWidth = 0;
                int iCount = 0;
                float fTotalWidth = 0;
                float fvsChecked = 0;

                foreach (FarPoint.Win.Spread.Column cl in fpGroupList_Sheet.Columns)
                {
                    if (cl.Visible == true)
                    {
                        iCount++;
                    }
                }
                if (fpGroupList.Width >= Convert.ToSingle(HTSpreadColWidth["fpGroupList"]))
                {
                    fDx = (fpGroupList.Width / Convert.ToSingle(HTSpreadColWidth["fpGroupList"]));
                }
                else if (fpGroupList.Width < Convert.ToSingle(HTSpreadColWidth["fpGroupList"]))
                {
                    fDx = (fpGroupList.Width / Convert.ToSingle(HTSpreadColWidth["fpGroupList"]));
                }
                if (fpGroupList.VerticalScrollBar.Size.Width > 0)
                {
                    // The vertical scroll bar's width is split equally and subtracted from each
                    // visible column.
                    fvsbWidth = Convert.ToSingle(fpGroupList.VerticalScrollBar.Size.Width) / iCount;
                }
                // While Voice Switch is hidden, its scaled base width is shared among the visible
                // columns. A base of 60 with fDx 1.5 and 4 visible columns adds 22.5 to each.
                if (!fpGroupList_Sheet.Columns["Voice Switch"].Visible)
                {
                    fvsChecked = Convert.ToSingle(Convert.ToSingle(HTSpreadColWidth["Voice Switch"]) * fDx / iCount);
                }
                foreach (FarPoint.Win.Spread.Column cl in fpGroupList_Sheet.Columns)
                {
                    if (cl.Visible == true)
                    {
                        // Each visible column gets its base width, found by its Tag in
                        // HTSpreadColWidth, times fDx, less its scroll-bar share, plus its
                        // hidden-column share. A visible column whose Tag has no entry there makes
                        // this throw, and the exception is logged.
                        cl.Width = Convert.ToSingle(HTSpreadColWidth[cl.Tag.ToString()])
                            * fDx - fvsbWidth + fvsChecked;
                        fTotalWidth += cl.Width;
                    }
                }
                //----set remaining width to the Voice column
                FarPoint.Win.Spread.Column clVC
                    = fpGroupList_Sheet.Columns["Voice"];
                float fVCWidth = clVC.Width;
                float fSpreadWidth = fpGroupList.Width;
                // Whatever is left, or missing, is added to the Voice column: control width minus
                // scroll bar minus the summed widths minus 2. For example 900 - 17 - 870 - 2 adds
                // 11.
                clVC.Width = fVCWidth + Convert.ToSingle(fSpreadWidth
                    - (fpGroupList.VerticalScrollBar.Size.Width + fTotalWidth) - 2);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Scales the visible columns so they fill the control width less the scroll bar and 3
        /// pixels, then spreads any remainder evenly. Nothing changes when the visible columns are
        /// already wider than the control.
        /// </summary>
        private void ResizeGroupSpreadByCurrentWidth()
        {
            try
            {
                float fColWidth = 0;
                float fResizedColWidth = 0;
                double dFactor = 0;
                int iCount = 0;
                int iSpreadWidth = 0;

                foreach (FarPoint.Win.Spread.Column cl in fpGroupList_Sheet.Columns)
                {
                    if (cl.Visible == true)
                    {
                        fColWidth += fpGroupList_Sheet.Columns[cl.Index].Width;
                        iCount++;
                    }
                }
                iSpreadWidth = fpGroupList.Width;
                if (fColWidth <= iSpreadWidth)
                {
                    iSpreadWidth = iSpreadWidth - (fpGroupList.VerticalScrollBar.Size.Width + 3);
                    if (fpGroupList.Width >= fColWidth)
                    {
                        // For visible columns totalling 600 in an 800-wide control with a 17-wide
                        // scroll bar, the target is 780 and the factor is 1.3.
                        dFactor = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(fColWidth);
                    }
                    else if (fpGroupList.Width < fColWidth)
                    {
                        dFactor = Convert.ToDouble(fColWidth) / Convert.ToDouble(iSpreadWidth);
                    }
                    foreach (FarPoint.Win.Spread.Column cl in fpGroupList_Sheet.Columns)
                    {
                        if (cl.Visible == true)
                        {
                            fColWidth = Convert.ToSingle(fpGroupList_Sheet.Columns[cl.Index].Width * dFactor);
                            fpGroupList_Sheet.Columns[cl.Index].Width = fColWidth;
                            fResizedColWidth += fColWidth;
                        }
                    }
                    // The scaled total can differ from the target, so the difference is divided by
                    // the number of visible columns and taken from, or added to, each one.
                    if (fResizedColWidth >= iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column cl in fpGroupList_Sheet.Columns)
                        {
                            if (cl.Visible == true)
                            {
                                try
                                {
                                    fpGroupList_Sheet.Columns[cl.Index].Width -= (fResizedColWidth - iSpreadWidth) / iCount;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    else if (fResizedColWidth < iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column cl in fpGroupList_Sheet.Columns)
                        {
                            if (cl.Visible == true)
                            {
                                try
                                {
                                    fpGroupList_Sheet.Columns[cl.Index].Width += (iSpreadWidth - fResizedColWidth) / iCount;
                                }
                                catch
                                {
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

        /// <summary>
        /// Remembers the newly active group for this panel, then refilters and refits the
        /// group-point spread to match it.
        /// </summary>
        private void fpGroupList_SelectionChanged(object sender,
            FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            HTGroupSelections[byteSelPanelID] = fpGroupList_Sheet.Cells[fpGroupList_Sheet.ActiveRow.Index,
                fpGroupList_Sheet.Columns["GroupID"].Index].Value;
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        /// <summary>
        /// On a right-click the selection is read, and then the selected column decides the action:
        /// the GroupID and Voice columns attach a context menu to the control, while GroupName and
        /// Voice Switch open their dialogs directly.
        /// </summary>
        private void fpGroupList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // The menu is cleared first so a menu stays attached only when the clicked column
                // sets one.
                fpGroupList.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking outside the current selection moves the active cell there, so
                    // GetGroupSelections works on the clicked cell.
                    if (!fpGroupList_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpGroupList_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    GetGroupSelections();
                    if (iSelColCount == 1)
                    {
                        switch (fpGroupList_Sheet.Columns[iSelCol].Tag.ToString())
                        {
                            case "GroupID":
                                fpGroupList.ContextMenuStrip = cmGroup;
                                break;
                            case "GroupName":
                                SetGroupName(null);
                                break;
                            case "Voice":
                                fpGroupList.ContextMenuStrip = cmVoiceGroup;
                                break;
                            case "Voice Switch":
                                SetSwitchSettingValue(null);
                                break;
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
        /// Keyboard counterpart of the right-click. On GroupID or Voice a letter or space opens
        /// that column's menu. On GroupName a letter or digit starts a rename with that character,
        /// and on Voice Switch a digit seeds the value. A space on either of these two columns
        /// opens the dialog with the current value.
        /// </summary>
        private void fpGroupList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpGroupList.ContextMenuStrip = null;
                GetGroupSelections();
                if (iSelColCount == 1)
                {
                    //----calculate popup position in the middle
                    Point formLocation = this.PointToClient(Cursor.Position);
                    Point screenLocation = this.PointToScreen(formLocation);
                    formLocation.X = screenLocation.X;
                    Point newScreenLocation = this.PointToScreen(formLocation); formLocation.Y = newScreenLocation.Y;
                    switch (fpGroupList_Sheet.Columns[iSelCol].Tag.ToString())
                    {
                        case "GroupID":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == (char)Keys.Space)
                            {
                                fpGroupList.ContextMenuStrip = cmGroup;
                                cmGroup.Show(formLocation);
                            }
                            break;
                        case "GroupName":
                            if (char.IsLetterOrDigit(e.KeyChar))
                            {
                                SetGroupName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == (char)Keys.Space)
                            {
                                SetGroupName(null);
                            }
                            break;
                        case "Voice":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == (char)Keys.Space)
                            {
                                fpGroupList.ContextMenuStrip = cmVoiceGroup;
                                cmVoiceGroup.Show(formLocation);
                            }
                            break;
                        case "Voice Switch":
                            if (char.IsNumber(e.KeyChar))
                            {
                                SetSwitchSettingValue(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == (char)Keys.Space)
                            {
                                SetSwitchSettingValue(null);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpGroupList_Resize(object sender, EventArgs e)
        {
            // The spread is kept 30 pixels narrower than the second panel of splitContainer1.
            fpGroupList.Width = splitContainer1.Panel2.Size.Width - 30;
        }

        private void GroupSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Both spreads are refitted from their current column widths after the splitter moves.
            ResizeGroupSpreadByCurrentWidth();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cmiAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding is blocked only when the sheet's row count, which counts only the visible
                // rows of this panel, equals MAX_NUMBER_OF_GROUPS.
                if (fpGroupList_Sheet.RowCount !=
                    Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MAX_NUMBER_OF_GROUPS))
                {
                    AddGroups();
                }
                else
                {
                    MessageBox.Show("Unable to add more groups:" + Convert.ToInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MAX_NUMBER_OF_GROUPS) + " groups max.", "Add Groups", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiDeleteGroup_Click(object sender, EventArgs e)
        {
            DeleteGroups();
        }

        private void cmVoiceGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The clicked item's Tag becomes the text written into the Voice cells, so it must
            // parse as a boolean.
            SetVoiceGroupCellValue(e.ClickedItem.Tag.ToString());
        }

        #endregion Group

        #region GroupPoints

        /// <summary>
        /// Maps each group-point sheet column to its field in the "Point" table. Several sheet
        /// columns use a different field name, for example PointID to "number" and GroupID to
        /// "opg". The GroupID column shows its values through GroupCellType.
        /// </summary>
        private void BindGroupPointSheet()
        {
            try
            {
                //---- visible columns
                fpGroupPointList_Sheet1.Columns["SKId"].DataField = "SKId";
                fpGroupPointList_Sheet1.Columns["PointID"].DataField = "number";
                fpGroupPointList_Sheet1.Columns["Name"].DataField = "name";
                fpGroupPointList_Sheet1.Columns["TypeID"].DataField = "type";
                fpGroupPointList_Sheet1.Columns["FunctionID"].DataField = "function";
                fpGroupPointList_Sheet1.Columns["AccesoryFunction"].DataField = "accFunction";
                fpGroupPointList_Sheet1.Columns["SingleStat"].DataField = "fSingleStat";
                fpGroupPointList_Sheet1.Columns["MultiStat"].DataField = "fMultiStat";
                fpGroupPointList_Sheet1.Columns["Latching"].DataField = "fLatching";
                fpGroupPointList_Sheet1.Columns["ZoneID"].DataField = "zone";
                //---- spreadview columns
                fpGroupPointList_Sheet1.Columns["GroupID"].DataField = "opg";               
                //---- set cell type for group
                fpGroupPointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();
                //---- hidden columns
                fpGroupPointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                fpGroupPointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                fpGroupPointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// For the PID protocol, the module and sensor filter boxes are forced on and locked. For
        /// any other protocol they are unlocked but keep their current checked state.
        /// </summary>
        private void vSetGroupFilters()
        {

            try
            {
                if (eDeviceProtocol == clsSharedProp.eDeviceProtocol.PID)
                {
                    cbGrpModule.Checked = true;
                    cbGrpSensor.Checked = true;
                    cbGrpModule.Enabled = false;
                    cbGrpSensor.Enabled = false;
                }
                else
                {
                    cbGrpModule.Enabled = true;
                    cbGrpSensor.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Finds the flashHeader rows of this panel whose data type is in the listed set, binds the
        /// sheet to the "Point" table, and filters it to visible points with those rows' SKIds.
        /// When no header row matches, the group-point sheet is reset.
        /// </summary>
        private void PopulateGroupPointsTab()
        {
            vSetGroupFilters();
            string strFilterExp = null;
            // The panel ID and each data type are written as quoted strings inside the filter
            // expression, so they are compared as text.
            strFilterExp = "[fhdrPid] = " + "'" + byteSelPanelID + "'"
                + " AND [fhdrDataType] IN (" + "'" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.Zone) + "'" + ","
                + "'" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.Zone_MulitState) + "'" + ","
                + "'" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.Zone_Latching) + "'" + ","
                + "'" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.LOGICAL_SWITCH) + "'" + ","
                + "'" + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.Nw_Card_Ver_2011) + "'" + ","
                + "'107','108','109','110','111','112','113','115'";
            strFilterExp += ")";
            try
            {
                // drSKId is a form field, so the matching header rows stay available to other
                // members after this call.
                drSKId = dsConfiguration.Tables["flashHeader"].Select(strFilterExp);
                if (drSKId.Length > 0)
                {
                    DataTable dtGroupPoint = dsConfiguration.Tables["Point"];
                    BindingSource bsPoint = new BindingSource();
                    bsPoint.DataSource = dtGroupPoint;
                    fpGroupPointList_Sheet1.DataSource = bsPoint;
                    strFilterExp = "[SKId] IN ( ";
                    int i = 0;
                    // i always equals j + 1, so a comma follows every SKId except the last. SKIds
                    // 5 and 9 give "[SKId] IN ( '5','9' ) AND [visible] = True".
                    for (int j = 0; j < drSKId.Length; j++)
                    {
                        i++;
                        strFilterExp = strFilterExp + "'" + Convert.ToInt32(drSKId[j]["SKId"]) + "'";
                        if (i != drSKId.Length)
                            strFilterExp = strFilterExp + ",";
                    }
                    strFilterExp = strFilterExp + " )";
                    strFilterExp = strFilterExp + " AND [visible] = " + true;
                    bsPoint.Filter = strFilterExp;
                    // The filter is set before FilterGroupPointSpread runs, and the list is then
                    // sorted ascending on PointIDDes with row 0 made active.
                    FilterGroupPointSpread();
                    fpGroupPointList_Sheet1.SetActiveCell(0, fpGroupPointList_Sheet1.Columns["PointIDDes"].Index);
                    fpGroupPointList_Sheet1.AutoSortColumn(fpGroupPointList_Sheet1.Columns["PointIDDes"].Index,
                        true, true);
                }
                else
                {
                    ReInitializeGroupPointTab();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion GroupPoints
    }
}
