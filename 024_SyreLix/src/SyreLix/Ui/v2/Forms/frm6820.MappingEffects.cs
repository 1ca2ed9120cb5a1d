/*
 * Manages the cause/effect mapping grids of the form. It adds and removes causes and effects
 * through the AddZonesRGroups dialog, edits mapping options through the MapCharacteristics dialog
 * on a right-click or the space bar, and runs its own sorting of the zone and system effect
 * sheets. Changes go into the OpgMapCause and OpgMapEffect tables of dsConfiguration and are
 * committed with AcceptChanges, after which the event and effect lists are rebuilt from the
 * current selections. Selection helpers turn the spread's selection ranges into lists of row or
 * column indexes, and they share the crArr, irs, ics and iSelRowCount fields as scratch state.
 * Sorting keeps a mode flag and an order flag per sheet, and each sort toggles the order flag it
 * used, so refresh code flips the flags first to repeat the last order.
 */
namespace SyreLix.Ui.v2.Forms
{
    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    using FarPoint.Win.Spread;
    using FarPoint.Win.Spread.CellType;
    using FarPoint.Win.Spread.Model;

    using SyreLix.Dal.v5.Schemas;
    using FarPoint.Win.Spread.KeyboardProviders;
    using FarPoint.Win;
    using SyreLix.Utility;
    using CyneNor;
    using SyreLix.Shared;
    #endregion

    public partial class frm6820 : System.Windows.Forms.Form
    {
        #region AddEvent

        /// <summary>
        /// Opens the add dialog in "Cause" mode with the current dataset and the zone PIDs last
        /// chosen in it. On OK with entries added, it takes back the dialog's dataset and refreshes
        /// the event list, its description and its sort, then the effect sheets for the current
        /// event selection.
        /// </summary>
        private void AddEvent()
        {
            try
            {
                frmAddZne = new AddZonesRGroups("Cause",dsConfiguration,null, listZoneLastSelPID);
                // The wait cursor is set before ShowDialog and restored after the dialog closes,
                // whatever the dialog result.
                this.Cursor = Cursors.WaitCursor;

                if (frmAddZne.ShowDialog() == DialogResult.OK)
                {
                    // The dialog's dataset is taken back only when the dialog reports that entries
                    // were added; a cancel, or OK with nothing added, leaves dsConfiguration as it
                    // was.
                    if (frmAddZne.bEventsREffectsAdded == true)
                    {
                        // dsConfiguration is replaced by the dialog's instance, so later Select
                        // calls and list rebuilds in this form read the dialog's edits.
                        dsConfiguration = frmAddZne.dsConfiguration;
                        // Kept so that the next AddEvent call can hand the same PID list back to
                        // the dialog.
                        listZoneLastSelPID = frmAddZne.listLastSelPID;
                        frmAddZne.Dispose();

                        PopulateEventList();
                        BuildEventDescription();
                        // Flipped before SortEventList is called, following the same pattern as
                        // the effect order flags below.
                        this.bCauseSortOrder = !this.bCauseSortOrder;
                        SortEventList();

                        // An order flag holds the order the next sort will use, and the sort
                        // methods toggle it afterwards; flipping it first makes the refresh repeat
                        // the last order. Example: after an ascending zone sort,
                        // bSortOrderZoneEffByZone is false; this flip makes it true,
                        // SortZoneEffectList sorts ascending again and sets it back to false.
                        this.bSortOrderZoneEffByZone = !this.bSortOrderZoneEffByZone;
                        this.bSortOrderZoneEffByGroup = !this.bSortOrderZoneEffByGroup;

                        // Both system flags are flipped, but only the branch that matches the
                        // active sort mode toggles its flag back, so the other mode's flag stays
                        // flipped afterwards.
                        this.bSortOrderSysEffByZone = !this.bSortOrderSysEffByZone;
                        this.bSortOrderSysEffByGroup = !this.bSortOrderSysEffByGroup;

                        // The effect sheets are rebuilt from the causes now selected in the event
                        // list and are then re-sorted using the restored orders.
                        List<Int32> iList = GetEventListSelections();
                        PopulateEffectList(iList);

                        SortZoneEffectList();
                        SortSysEffectList();                       
                    }
                }
                this.Cursor = Cursors.Default;
            }

            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        #region RemoveEvent
        /// <summary>
        /// For each selected id, deletes the matching cause row and all of its effect rows from the
        /// dataset, commits both tables, and rebuilds the event and effect lists in the same order
        /// AddEvent uses.
        /// </summary>
        private void RemoveEvent()
        {  //Remove cause map from Datatable and OpMap cause table in the dataset.
            DataRow[] dr;
            int i = 0;
            string strQuery = null;
            try
            {
                // The ids from GetZoneListSelections are placed directly into the filter
                // expression as opgId values; for example, 12 gives "[opgId] = 12".
                List<Int32> iSelList = GetZoneListSelections();
                i = 0;

                for (; i < iSelList.Count; i++)
                {
                    strQuery = "[opgId] = " + iSelList[i];
                    dr = dsConfiguration.Tables["OpgMapCause"].Select(strQuery);

                    // Only the first matching cause row is removed; any further cause row with the
                    // same opgId stays in the table.
                    if (dr.Length > 0)
                    {
                        dsConfiguration.Tables["OpgMapCause"].Rows.Remove(dr[0]);
                    }

                    // All effect rows sharing the same opgId are fetched, so the effects go along
                    // with the cause.
                    dr = dsConfiguration.Tables["OpgMapEffect"].Select(strQuery);

                    if (dr.Length > 0)
                    {
                        Int32 j = 0;
                        for (; j < dr.Length; j++)
                        {
                            // Select returned a separate array before the loop, so removing rows
                            // from the table here does not shift the entries of dr being walked.
                            dsConfiguration.Tables["OpgMapEffect"].Rows.Remove(dr[j]);
                        }
                    }
                }

                // Both tables are committed after all removals, so their remaining rows are marked
                // unchanged before the lists are rebuilt.
                dsConfiguration.Tables["OpgMapCause"].AcceptChanges();
                dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();

                PopulateEventList();
                BuildEventDescription();
                this.bCauseSortOrder = !this.bCauseSortOrder;
                SortEventList();

                this.bSortOrderZoneEffByZone = !this.bSortOrderZoneEffByZone;
                this.bSortOrderZoneEffByGroup = !this.bSortOrderZoneEffByGroup;

                this.bSortOrderSysEffByZone = !this.bSortOrderSysEffByZone;
                this.bSortOrderSysEffByGroup = !this.bSortOrderSysEffByGroup;

                List<Int32> iList;

                // When the cause list is auto-filtered on "Zone", the effect rows are built from
                // the zone list selection; otherwise they are built from the event list selection.
                if (strAutoFilteredValue.Equals("Zone"))
                {
                    iList = GetZoneListSelections();
                }
                else
                {
                    iList = GetEventListSelections();
                }

                PopulateEffectList(iList);

                SortZoneEffectList();
                SortSysEffectList();
            }

            catch (Exception e)
            {                
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        #region ResizeCauseSpread
        /// <summary>
        /// In zone mode, the PID and ZoneName columns split the control width, each taking half
        /// minus 5 pixels. With a width of 401, integer division gives 200, so each column is 195.
        /// In other modes, PID alone takes the width minus 5.
        /// </summary>
        private void ResizeCauseSpread()
        {
            try
            {
                if (radZone.Checked)
                {
                    this.fpCause_Sheet1.Columns["PID"].Width = (fpCause.Width / 2) - 5;
                    this.fpCause_Sheet1.Columns["ZoneName"].Width = (fpCause.Width / 2) - 5;
                }
                else
                {
                    this.fpCause_Sheet1.Columns["PID"].Width = fpCause.Width - 5;
                }
            }

            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        #endregion

        #region AutoSortingColumn
        /// <summary>
        /// Replaces the spread's built-in column sort. The event is cancelled, and the rows are
        /// reordered by SortZoneEffectList or SortSysEffectList, depending on which column was
        /// clicked.
        /// </summary>
        private void fpEffect_AutoSortingColumn(object sender, AutoSortingColumnEventArgs e)
        {
            try
            {
                // Cancelling up front stops the spread from sorting the clicked column itself; the
                // custom sort below reorders the rows instead.
                e.Cancel = true;
                // Any active sheet other than the zone sheet is handled as the system sheet in the
                // else branch.
                if (fpEffect.ActiveSheet == fpZoneEffect)
                {
                    // A click on the ZoneEvent column picks zone mode; a click on any other column
                    // picks group mode.
                    if (e.Column == fpZoneEffect.Columns["ZoneEvent"].Index)
                    {
                        // The mode flags are set before the distinct-value check, so even a
                        // skipped sort leaves zone mode selected for later refresh sorts.
                        this.bSortZoneEffByZone = true;
                        this.bSortZoneEffByGroup = false;

                        List<String> listColVals = new List<String>();
                        // Scans rows until a second distinct value turns up. For values "A", "A",
                        // "B", the scan stops at row 2 with two entries. A null cell value raises
                        // an exception here, which the catch block logs.
                        for (int i = 0; i < e.Sheet.Rows.Count; i++)
                        {
                            if (!listColVals.Contains(e.Sheet.Cells[i, e.Column].Value.ToString()))
                            {
                                listColVals.Add(e.Sheet.Cells[i, e.Column].Value.ToString());
                            }
                            if (listColVals.Count > 1)
                            {
                                break;
                            }
                        }
                        // A single distinct value means every row has the same text, so the sort
                        // is skipped. An empty sheet gives zero values and still goes on to sort.
                        if (listColVals.Count == 1)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            this.SortZoneEffectList();
                        }
                    }
                    else
                    {
                        // Group-mode columns are sorted without the distinct-value check.
                        this.bSortZoneEffByGroup = true;
                        this.bSortZoneEffByZone = false;
                        this.SortZoneEffectList();
                    }
                }
                else
                {
                    // Same logic as the zone branch, keyed on the SysEvnt column of the system
                    // sheet and using the system flags.
                    if (e.Column == fpSystemEffect.Columns["SysEvnt"].Index)
                    {
                        this.bSortSysEffByZone = true;
                        this.bSortSysEffByGroup = false;

                        List<String> listColVals = new List<String>();
                        for (int i = 0; i < e.Sheet.Rows.Count; i++)
                        {
                            if (!listColVals.Contains(e.Sheet.Cells[i, e.Column].Value.ToString()))
                            {
                                listColVals.Add(e.Sheet.Cells[i, e.Column].Value.ToString());
                            }
                            if (listColVals.Count > 1)
                            {
                                break;
                            }
                        }
                        if (listColVals.Count == 1)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            this.SortSysEffectList();
                        }
                    }
                    else
                    {
                        // Any other system column selects group mode and sorts at once.
                        this.bSortSysEffByGroup = true;
                        this.bSortSysEffByZone = false;
                        this.SortSysEffectList();
                    }
                }

            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region CellClick
        /// <summary>
        /// On a right-click over a sheet with rows, either opens MapCharacteristics to edit the
        /// mapping options of the selected cells, or, when IsMappingCategoryNotSelected holds,
        /// attaches cmEffect as the control's context menu.
        /// </summary>
        private void fpEffect_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {

                    // Right-clicking outside the current selection moves the active cell to the
                    // clicked cell, so the edit applies there; right-clicking inside keeps a
                    // multi-cell selection intact.
                    if (!fpEffect.ActiveSheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpEffect.ActiveSheet.SetActiveCell(e.Row, e.Column);
                    }                    

                    // The menu is detached on every right-click and attached again only in the
                    // not-selected branch, so it is not offered over mapping category cells.
                    fpEffect.ContextMenuStrip = null;
                    
                    if (fpEffect.ActiveSheet.RowCount != 0)
                    {
                        if (IsMappingCategorySelected())
                        {

                            // Runs before ObjArrMapChar is handed to the dialog, so the dialog
                            // starts from whatever values this call leaves in that field.
                            GetCurrentMappingCharacteristics();
                            MapCharacteristics objMapChar = new MapCharacteristics(objdsConfigDefaults);
                            objMapChar.ObjARR = this.ObjArrMapChar;
                            // On the zone sheet, both the template option and the silenceable
                            // option are enabled unconditionally.
                            if (fpEffect.ActiveSheet == fpZoneEffect)
                            {
                                objMapChar.bEnableTemplate = true;
                                objMapChar.bSilenceableEnabled = true;
                             }
                            else
                            {
                                objMapChar.bEnableTemplate = false;
                                // On the system sheet, silenceable is enabled when any visible
                                // selected column has a Tag other than the NODE category; with no
                                // ranges, the active column's Tag decides. A null crArr leaves the
                                // option untouched here.
                                crArr=fpSystemEffect.GetSelections();
                                if (crArr != null)
                                {
                                    if (crArr.Length != 0)
                                    {
                                        for (int i = 0; i < crArr.Length; i++)
                                        {
                                            for (int j = crArr[i].Column; j < crArr[i].Column + crArr[i].ColumnCount; j++)
                                            {
                                                if (fpSystemEffect.Columns[j].Visible)
                                                {
                                                    if (Convert.ToByte(fpSystemEffect.Columns[j].Tag) != (Byte)(BrasaNo.DsConfig.eEventCategories.NODE))
                                                    {
                                                        objMapChar.bSilenceableEnabled = true;
                                                        // This break leaves only the column loop of the
                                                        // current range; later ranges are still scanned but
                                                        // can only set the same flag again.
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        Byte bCatType = Convert.ToByte(fpSystemEffect.ActiveColumn.Tag);
                                        if (bCatType != (Byte)(BrasaNo.DsConfig.eEventCategories.NODE))
                                        {
                                            objMapChar.bSilenceableEnabled = true;
                                        }
                                    }
                                }
                            }

                            if (objMapChar.ShowDialog() == DialogResult.OK)
                            {
                                Boolean bDisabledRemoval = false;
                                List<Int32> iListSelectedRows = GetEffectListSelections();
                                // ObjARR[0] is converted to Boolean and passed as bDisabled. The
                                // removal warning appears only when some selected row would keep
                                // no option and that value is false.
                                if (bIsAllZoneMappingDisabled(iListSelectedRows, Convert.ToBoolean( objMapChar.ObjARR[0])))
                                {
                                    bDisabledRemoval = true;
                                    if(MessageBox.Show("Mapping entries with no options enabled will be automatically removed. Enable at least one option to avoid automatic mapping entry removal. Click 'Yes' to continue with automatical removal", "Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    {
                                        // Answering No returns before any mapping change is
                                        // written to the dataset.
                                        return;
                                    }
                                }

                                if (fpEffect.ActiveSheet == fpZoneEffect)
                                {
                                    // bEnableTemplate is read after the dialog closes, so its
                                    // final value chooses between applying the template to groups
                                    // and updating zone mappings from ObjARR. The template path
                                    // does not copy ObjARR into ObjArrMapChar.
                                    if (objMapChar.bEnableTemplate)
                                    {
                                        objMapChar.Dispose();
                                        this.Cursor = Cursors.WaitCursor;
                                        ApplyTemplatetoGroups();
                                        // Each update path commits OpgMapEffect right after
                                        // writing, so the edited rows are accepted before any
                                        // rebuild of the effect list.
                                        dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                                        this.Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        this.ObjArrMapChar = objMapChar.ObjARR;
                                        objMapChar.Dispose();
                                        this.Cursor = Cursors.WaitCursor;
                                        UpdateZoneMappingCharacteristics();
                                        dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                                        this.Cursor = Cursors.Default;
                                    }
                                }
                                else
                                {
                                    this.ObjArrMapChar = objMapChar.ObjARR;
                                    objMapChar.Dispose();
                                    this.Cursor = Cursors.WaitCursor;
                                    UpdateSystemEventMappingCharacteristics();
                                    dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                                    this.Cursor = Cursors.Default;
                                }
                                // After a confirmed removal, the effect list is rebuilt from the
                                // event list selection, so rows left with no options disappear
                                // from the sheet.
                                if(bDisabledRemoval)
                                {
                                    List<Int32> iList = GetEventListSelections();
                                    PopulateEffectList(iList);
                                }
                            }
                        }
                        else if (IsMappingCategoryNotSelected())
                        {
                            // The menu is only attached here; unlike the space-bar path, this
                            // handler does not call Show itself.
                            fpEffect.ContextMenuStrip = cmEffect;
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
        /// Returns true when some selected row has no filled option cell outside its selected
        /// columns and bDisabled is false. Only columns 5 up to the second-last are checked.
        /// Example: with 11 columns and row 3 selected over columns 6 to 7, it checks 5, 8 and 9,
        /// and a value in column 8 means the row keeps an option. An empty row list returns false.
        /// </summary>
        private Boolean bIsAllZoneMappingDisabled(List<Int32> lstSelectedRows, Boolean bDisabled)
        {
            Boolean bAllDisabled = false;
            Boolean bEnabledFound = false;
            try
            {
                for (int i = 0; i < lstSelectedRows.Count; i++)
                {
                    bEnabledFound = false;
                    int iRow = lstSelectedRows[i];
                    List<Int32> iListSelectedColumns = GetSelectedColumns(iRow);
                    // Selected columns are skipped because those are the cells the dialog is about
                    // to change; only the row's other option cells show what it keeps.
                    for (int j = 5; j < fpEffect.ActiveSheet.Columns.Count-1; j++)
                    {
                        if (!iListSelectedColumns.Contains(j))
                        {
                            if (fpEffect.ActiveSheet.Cells[iRow, j].Value != null)
                            {
                                bEnabledFound = true;
                                break;
                            }
                        }
                    }
                    // The scan stops at the first row that qualifies; the rows after it are not
                    // checked.
                    if (!bEnabledFound && !bDisabled)
                    {
                        bAllDisabled = true;
                        break;
                    }
                }
                return bAllDisabled;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // A failure is reported as "all disabled", so callers show the removal warning and
                // the user can still cancel with No.
                bAllDisabled=true;
                return bAllDisabled;
            }
        }

        /// <summary>
        /// Lists, without duplicates, the active sheet's selected column indexes that apply to
        /// iCurrentRow, falling back to the active column. It overwrites the shared crArr, irs and
        /// ics fields.
        /// </summary>
        private List<Int32> GetSelectedColumns(Int32 iCurrentRow)
        {
               
                crArr = fpEffect.ActiveSheet.GetSelections();
                List<Int32> iList = new List<int>();

                try
                {
                    if (crArr != null)
                    {
                        Int32 j = 0, i = 0;
                        
                        if (crArr.Length != 0)
                        {
                            for (i = 0; i < crArr.Length; i++)
                            {
                                irs = crArr[i].Row;
                                ics = crArr[i].Column;
                                Int32 iSelColCount = crArr[i].ColumnCount;
                                // With several ranges, only those starting on iCurrentRow count; a
                                // single range counts for any row. Example: ranges (row 2, cols
                                // 5–6) and (row 4, col 8) give [5,6] for row 2 and [8] for row 4,
                                // while a lone range (row 2, cols 5–6) gives [5,6] for every row.
                                if(crArr.Length != 1)
                                {
                                if (irs == iCurrentRow)
                                    {
                                        for (j = ics; j < ics + iSelColCount; j++)
                                        {
                                            if (!iList.Contains(j))
                                            {
                                                iList.Add(j);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                         for (j = ics; j < ics + iSelColCount; j++)
                                        {
                                            if (!iList.Contains(j))
                                            {
                                                iList.Add(j);
                                            }
                                        }
                                }
                            }
                        }

                        else if (fpEffect.ActiveSheet.ActiveColumn != null)
                        {
                            // With no selection ranges, the active column alone is returned.
                            i = fpEffect.ActiveSheet.ActiveColumnIndex;
                            iList.Add(i);
                        }

                    }
                }

                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }

                return iList;
            

        }

        #endregion

        #region KeyPress
        /// <summary>
        /// Pressing space opens the same option dialog as a right-click. Here the active cell is
        /// not moved, the silenceable option is not set, and in the not-selected branch the context
        /// menu is both attached and shown at the mouse pointer.
        /// </summary>
        private void fpEffect_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == ' ')
                {
                    fpEffect.ContextMenuStrip = null;

                    if (fpEffect.ActiveSheet.RowCount != 0)
                    {
                        if (IsMappingCategorySelected())
                        {

                            GetCurrentMappingCharacteristics();
                            MapCharacteristics objMapChar = new MapCharacteristics(objdsConfigDefaults);
                            objMapChar.ObjARR = this.ObjArrMapChar;
                            if (fpEffect.ActiveSheet == fpZoneEffect)
                            {
                                objMapChar.bEnableTemplate = true;
                            }
                            else
                            {
                                objMapChar.bEnableTemplate = false;
                            }

                            if (objMapChar.ShowDialog() == DialogResult.OK)
                            {
                                Boolean bDisabledRemoval = false;
                                List<Int32> iListSelectedRows = GetEffectListSelections();
                                if (bIsAllZoneMappingDisabled(iListSelectedRows, Convert.ToBoolean(objMapChar.ObjARR[0])))
                                {
                                    bDisabledRemoval = true;
                                    if (MessageBox.Show("Mapping entries with no options enabled will be automatically removed. Enable at least one option to avoid automatic mapping entry removal. Click 'Yes' to continue with automatical removal", "Mapping", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                    {
                                        return;
                                    }
                                }
                                if (fpEffect.ActiveSheet == fpZoneEffect)
                                {
                                    if (objMapChar.bEnableTemplate)
                                    {
                                        objMapChar.Dispose();
                                        this.Cursor = Cursors.WaitCursor;
                                        ApplyTemplatetoGroups();
                                        dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                                        this.Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        this.ObjArrMapChar = objMapChar.ObjARR;
                                        objMapChar.Dispose();
                                        this.Cursor = Cursors.WaitCursor;
                                        UpdateZoneMappingCharacteristics();
                                        dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                                        this.Cursor = Cursors.Default;
                                    }
                                }
                                else
                                {
                                    this.ObjArrMapChar = objMapChar.ObjARR;
                                    objMapChar.Dispose();
                                    this.Cursor = Cursors.WaitCursor;
                                    UpdateSystemEventMappingCharacteristics();
                                    dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                                    this.Cursor = Cursors.Default;
                                }
                                 if(bDisabledRemoval)
                                {
                                    List<Int32> iList = GetEventListSelections();
                                    PopulateEffectList(iList);
                                }
                            }
                        }
                        else if (IsMappingCategoryNotSelected())
                        {
                            fpEffect.ContextMenuStrip = cmEffect;

                            // Converting the cursor to client coordinates and back gives its
                            // screen position, which Show expects. Example: a cursor at (500,300)
                            // with the client origin at (100,80) becomes (400,220), then (500,300)
                            // again; Y is converted after X has changed, which does not affect Y.
                            Point mouse = this.PointToClient(Cursor.Position);
                            mouse.X = PointToScreen(mouse).X;
                            mouse.Y = PointToScreen(mouse).Y;
                            cmEffect.Show(mouse);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Context Menu Event Handlers

        private void cmiAddEffect_Click(object sender, EventArgs e)
        {
            AddEffect();
        }

        /// <summary>
        /// Shows the zone effects of every cause: clears a ZoneName auto-filter if one is set,
        /// selects all cause rows and columns, rebuilds the effect list from that selection, and
        /// brings the zone sheet to the front.
        /// </summary>
        private void cmiDisplayZEvents_Click(object sender, EventArgs e)
        {
            try
            {
                if (!strAutoFilteredValue.Equals(String.Empty))
                {
                    // The ZoneName filter is reset to "All" before the selection, so rows the
                    // filter was hiding are covered too.
                    this.fpCause_Sheet1.AutoFilterColumn(this.fpCause_Sheet1.Columns["ZoneName"].Index, "All", 0);
                    
                }
                fpCause_Sheet1.Models.Selection.SetSelection(0, 0, fpCause_Sheet1.Rows.Count, fpCause_Sheet1.Columns.Count);
                this.Cursor = Cursors.WaitCursor;
                List<Int32> iList = GetEventListSelections();
                PopulateEffectList(iList);
                fpEffect.ActiveSheet = fpZoneEffect;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same steps as the zone variant, but brings the system effect sheet to the front instead.
        /// </summary>
        private void cmiDisplaySEvents_Click(object sender, EventArgs e)
        {
            try
            {
                if (!strAutoFilteredValue.Equals(String.Empty))
                {
                    this.fpCause_Sheet1.AutoFilterColumn(this.fpCause_Sheet1.Columns["ZoneName"].Index, "All", 0);
                }
                fpCause_Sheet1.Models.Selection.SetSelection(0, 0, fpCause_Sheet1.Rows.Count, fpCause_Sheet1.Columns.Count);
                this.Cursor = Cursors.WaitCursor;
                List<Int32> iList = GetEventListSelections();
                PopulateEffectList(iList);
                fpEffect.ActiveSheet = fpSystemEffect;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiRemoveEffect_Click(object sender, EventArgs e)
        {
            RemoveEffect();
        }

        #endregion Context Menu Event Handlers

        #region AddEffect
        /// <summary>
        /// Opens the add dialog in "Effect" mode for the causes selected in the event list and the
        /// group PIDs last chosen there. On success, it takes back the dataset, then rebuilds and
        /// re-sorts the effect sheets for the same causes; the event list itself is left as it is.
        /// </summary>
        private void AddEffect()
        {
            // Read before the dialog opens and reused afterwards, so the rebuild covers the causes
            // that were selected when the dialog started.
            List<Int32> ioccZoneSelRow = GetEventListSelections();

            try
            {
                frmAddZne = new AddZonesRGroups("Effect", dsConfiguration, ioccZoneSelRow, listGroupLastSelPID);

                // With the site option checked, the dialog is switched into its site-event mode
                // before it is shown.
                if (radSite.Checked)
                {
                    frmAddZne.vSetSiteEventTrue();
                }
                this.Cursor = Cursors.WaitCursor;

                if (frmAddZne.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (frmAddZne.bEventsREffectsAdded == true)
                    {
                        dsConfiguration = frmAddZne.dsConfiguration;
                        listGroupLastSelPID = frmAddZne.listLastSelPID;
                        frmAddZne.Dispose();
                        // Flipped for the same reason as in AddEvent: the sort calls below toggle
                        // the flag of the active mode back, so the last order is repeated.
                        this.bSortOrderZoneEffByZone = !this.bSortOrderZoneEffByZone;
                        this.bSortOrderZoneEffByGroup = !this.bSortOrderZoneEffByGroup;

                        this.bSortOrderSysEffByZone = !this.bSortOrderSysEffByZone;
                        this.bSortOrderSysEffByGroup = !this.bSortOrderSysEffByGroup;

                        PopulateEffectList(ioccZoneSelRow);

                        SortZoneEffectList();
                        SortSysEffectList();
                    }
                }
                this.Cursor = Cursors.Default;
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        # endregion

        #region RemoveEffect
        /// <summary>
        /// For each selected effect row, deletes the data behind its filled option cells through
        /// DeleteEventCategory, removes the row from the sheet, and finally commits OpgMapEffect.
        /// </summary>
        private void RemoveEffect()
        {
            int iTotalSelced = 0, iRow = 0, iCol = 0, iCatTyp = 0;

            try
            {
                this.Cursor = Cursors.WaitCursor;

                List<Int32> iRowList = GetEffectListSelections();
                // Rows are sorted ascending and processed from the last index down, so removing a
                // row never shifts one still waiting; a selection [7,2,4] is handled as 7, 4, 2.
                iRowList.Sort();
                iTotalSelced = iRowList.Count;

                for (; iTotalSelced > 0; iTotalSelced--)
                {
                    iRow = iRowList[iTotalSelced - 1];

                    // Only columns from 5 onward hold option categories. A filled cell's Tag gives
                    // the effect to delete; the cause's panel id cell carries none and is passed over.
                    for (iCol = 5; iCol < fpEffect.ActiveSheet.ColumnCount; iCol++)
                    {
                        if (fpEffect.ActiveSheet.Cells[iRow, iCol].Value != null && fpEffect.ActiveSheet.Cells[iRow, iCol].Tag != null)
                        {
                            // The cell's Tag is converted to Int32 and passed to
                            // DeleteEventCategory, which performs the dataset deletion for that
                            // option.
                            iCatTyp = Convert.ToInt32(fpEffect.ActiveSheet.Cells[iRow, iCol].Tag);
                            DeleteEventCategory(iCatTyp);
                        }
                    }

                    // The sheet row is removed after its cells are processed, whether or not any
                    // of them led to a deletion.
                    fpEffect.ActiveSheet.RemoveRows(iRow, 1);
                }

                // Committing once after the loop accepts all deletions made by DeleteEventCategory
                // together.
                dsConfiguration.Tables["OpgMapEffect"].AcceptChanges();
                this.Cursor = Cursors.Default;
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        /// <summary>
        /// Lists the row indexes of the active effect sheet's selection in range order, skipping
        /// rows hidden by the row filter and duplicates; with no ranges, it returns the active row.
        /// The result is unsorted, which is why RemoveEffect sorts it. It overwrites the shared
        /// crArr, irs and iSelRowCount fields.
        /// </summary>
        private List<Int32> GetEffectListSelections()
        {
            crArr = fpEffect.ActiveSheet.GetSelections();
            List<Int32> iList = new List<int>();

            try
            {
                if (crArr != null)
                {
                    Int32 j = 0, i = 0;
                    
                    if (crArr.Length != 0)
                    {
                        for (i = 0; i < crArr.Length; i++)
                        {
                            iSelRowCount = crArr[i].RowCount;
                            irs = crArr[i].Row;
                            // A range whose Row and RowCount are both -1 is treated as covering
                            // the whole sheet, so rows 0 to RowCount-1 are used.
                            if (crArr[i].Row == -1 && crArr[i].RowCount == -1)
                            {
                                iSelRowCount = fpEffect.ActiveSheet.RowCount;
                                irs = 0;
                            }
                            // Example: ranges over rows 2–4 and 3–5 give [2,3,4,5]; if row 3 is
                            // filtered out, the result is [2,4,5].
                            for (j = irs; j < irs + iSelRowCount; j++)
                            {
                                if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(j))
                                {
                                    if (!iList.Contains(j))
                                    {
                                        iList.Add(j);
                                    }
                                }
                            }
                        }
                    }

                    else if (fpEffect.ActiveSheet.ActiveRow != null)
                    {
                        // The active-row fallback is added without the row-filter check applied to
                        // ranges.
                        i = fpEffect.ActiveSheet.ActiveRowIndex;
                        iList.Add(i);
                    }
                }
            }

            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }

            return iList;
        }

        /// <summary>
        /// Sorts every row of the zone sheet by the mode flags set in the column-click handler,
        /// then toggles the order flag it used, so the next call reverses the order. If neither
        /// mode flag is set, nothing happens.
        /// </summary>
        private void SortZoneEffectList()
        {
            try
            {
                if (this.bSortZoneEffByZone)
                {
                    int iEventZone = this.fpZoneEffect.Columns["PID"].Index;
                    int iEventPoint = this.fpZoneEffect.Columns["ZID"].Index;
                    // Zone mode sorts by PID, then ZID, both in the zone order flag's direction;
                    // true sorts ascending, and the matching indicator is shown on the ZoneEvent
                    // column.
                    this.fpZoneEffect.SortRows(0, this.fpZoneEffect.RowCount, new FarPoint.Win.Spread.SortInfo[] { new FarPoint.Win.Spread.SortInfo(iEventZone, this.bSortOrderZoneEffByZone), new FarPoint.Win.Spread.SortInfo(iEventPoint, this.bSortOrderZoneEffByZone) });
                    if (this.bSortOrderZoneEffByZone)
                    {
                        this.fpZoneEffect.Columns["ZoneEvent"].SortIndicator = SortIndicator.Ascending;
                    }
                    else
                    {
                        this.fpZoneEffect.Columns["ZoneEvent"].SortIndicator = SortIndicator.Descending;
                    }
                    this.bSortOrderZoneEffByZone = !this.bSortOrderZoneEffByZone;
                }
                else if (this.bSortZoneEffByGroup)
                {
                    int iEventZone = this.fpZoneEffect.Columns["PID"].Index;
                    int iEventPoint = this.fpZoneEffect.Columns["ZID"].Index;
                    int iEventGroup = this.fpZoneEffect.Columns["ZoneEffect"].Index;
                    // PID and ZID use the inverse of the zone order flag, which is the order the
                    // last zone sort applied, since that sort toggled the flag afterwards; only
                    // ZoneEffect follows the group flag. After an ascending zone sort the flag is
                    // false, so PID and ZID sort ascending here.
                    this.fpZoneEffect.SortRows(0, this.fpZoneEffect.RowCount, new FarPoint.Win.Spread.SortInfo[] { new FarPoint.Win.Spread.SortInfo(iEventZone, !this.bSortOrderZoneEffByZone), new FarPoint.Win.Spread.SortInfo(iEventPoint, !this.bSortOrderZoneEffByZone), new FarPoint.Win.Spread.SortInfo(iEventGroup, this.bSortOrderZoneEffByGroup) });
                    if (this.bSortOrderZoneEffByGroup)
                    {
                        this.fpZoneEffect.Columns["ZoneEffect"].SortIndicator = SortIndicator.Ascending;
                    }
                    else
                    {
                        this.fpZoneEffect.Columns["ZoneEffect"].SortIndicator = SortIndicator.Descending;
                    }
                    this.bSortOrderZoneEffByGroup = !this.bSortOrderZoneEffByGroup;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Same scheme as SortZoneEffectList, applied to the system sheet with the SysEvnt and
        /// SysEffect columns and the system flags.
        /// </summary>
        private void SortSysEffectList()
        {
            try
            {
                if (this.bSortSysEffByZone)
                {
                    int iEventZone = this.fpSystemEffect.Columns["PID"].Index;
                    int iEventPoint = this.fpSystemEffect.Columns["ZID"].Index;
                    this.fpSystemEffect.SortRows(0, fpSystemEffect.RowCount, new FarPoint.Win.Spread.SortInfo[] { new FarPoint.Win.Spread.SortInfo(iEventZone, this.bSortOrderSysEffByZone), new FarPoint.Win.Spread.SortInfo(iEventPoint, this.bSortOrderSysEffByZone) });
                    if (this.bSortOrderSysEffByZone)
                    {
                        this.fpSystemEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Ascending;
                    }
                    else
                    {
                        this.fpSystemEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Descending;
                    }
                    this.bSortOrderSysEffByZone = !this.bSortOrderSysEffByZone;
                }
                else if (this.bSortSysEffByGroup)
                {
                    int iEventZone = this.fpSystemEffect.Columns["PID"].Index;
                    int iEventPoint = this.fpSystemEffect.Columns["ZID"].Index;
                    int iEventGroup = this.fpSystemEffect.Columns["SysEffect"].Index;
                    this.fpSystemEffect.SortRows(0, fpSystemEffect.RowCount, new FarPoint.Win.Spread.SortInfo[] { new FarPoint.Win.Spread.SortInfo(iEventZone, !this.bSortOrderSysEffByZone), new FarPoint.Win.Spread.SortInfo(iEventPoint, !this.bSortOrderSysEffByZone), new FarPoint.Win.Spread.SortInfo(iEventGroup, this.bSortOrderSysEffByGroup) });
                    if (this.bSortOrderSysEffByGroup)
                    {
                        this.fpSystemEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Ascending;
                    }
                    else
                    {
                        this.fpSystemEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Descending;
                    }
                    this.bSortOrderSysEffByGroup = !this.bSortOrderSysEffByGroup;
                    // After a group sort, the mode is switched back to zone here, so a later
                    // refresh without a new column click sorts by PID and ZID; the zone method
                    // keeps group mode instead.
                    this.bSortSysEffByZone = true;
                    this.bSortSysEffByGroup = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }
    }
}
