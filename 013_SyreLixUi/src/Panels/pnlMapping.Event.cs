/*
 * Drives the effect grid of the mapping panel: four sheets (zone, system, ECS and advisory
 * effects) each list the output groups that events are mapped to, built from the OpgMapEffect and
 * OpgMapCause tables of PanelManager.currentPanel.OLDDSCONFIG. A right-click or a space key on a
 * mapping cell opens the MapCharacteristics dialog for the selected rows, then writes the result
 * back to OpgMapEffect and calls AcceptChanges on that table. On other cells it attaches a context
 * menu whose remove item deletes mappings. The selection helpers read FarPoint selections into
 * shared fields such as acrArr_p and iRow_p, which later calls overwrite. Paired boolean fields
 * remember the sort direction per column and are flipped after each sort, so repeated clicks
 * alternate ascending and descending.
 */
#region "Library"

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using System.Data;
using System.Linq;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Dialogs;
using SyreLix.Lang;
using SyreLix.Utility;
using static PanelInterface.Enums;

#endregion

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {

        #region "FpSpread Events"
        /// <summary>
        /// Replaces FarPoint's own header-click sorting: ZoneEvent and ZoneEffect on the zone
        /// sheet, and SysEvnt and SysEffect on the system, ECS and advisory sheets, are sorted by
        /// SortRows here. A click on any other header leaves the rows as they are.
        /// </summary>
        private void fpEffect_AutoSortingColumn(object sender, AutoSortingColumnEventArgs e)
        {
            try
            {
                // The built-in sort is cancelled on every click, so only the SortRows calls below
                // ever reorder the rows, and a click on an unhandled column changes nothing.
                e.Cancel = true;

                if (fpEffect.ActiveSheet == fpZoneEffect)
                {
                    // Column positions are looked up by name on each click, so the handler keeps
                    // working if the columns are moved, as long as the names stay the same.
                    if (e.Column == fpZoneEffect.Columns["ZoneEvent"].Index)
                    {
                        /*
                         * if the column has same values:
                         *  ex: id 3, flash 133, event household zone 1 burgalry
                         *      id 3, flash 133, event household zone 2 burgalry
                         *      id 3, flash 133, event household zone 3 burgalry
                         *      id 3, flash 133, event household zone 4 burgalry
                         *      id 3, flash 133, event household zone 5 burgalry
                         *  ONLY need to sort by zone id(can disable everywhere or in "Columns" level)
                         */

                        List<string> strList_l = new List<string>();

                        // The scan stops as soon as a second distinct value is seen. For example,
                        // with the values "A", "A", "B" the list becomes ["A", "B"] at the third
                        // row and the loop breaks, so a long sheet is read only until its first
                        // difference.
                        for (int i = 0; i < e.Sheet.Rows.Count; i++)
                        {
                            // A null cell value throws on ToString. The catch at the end of the
                            // handler logs the exception, and the sheet stays unsorted.
                            if (!strList_l.Contains(e.Sheet.Cells[i, e.Column].Value.ToString()))
                                strList_l.Add(e.Sheet.Cells[i, e.Column].Value.ToString());

                            if (strList_l.Count > 1)
                                break;
                        }

                        // With a single distinct value, a sort would leave the order unchanged, so
                        // no sort is made and the direction flag is not flipped. An empty sheet
                        // gives a count of 0 and takes the else branch, which sorts zero rows and
                        // still flips the flag.
                        if (strList_l.Count == 1)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            // The second SortInfo argument is the ascending flag. If
                            // bSortOrderZoneEffByZone_p is true, this click sorts ascending and
                            // the next click sorts descending. vSortZoneEffectList reads and flips
                            // the same field.
                            fpZoneEffect.SortRows(0, fpZoneEffect.RowCount, new SortInfo[] { new SortInfo(fpZoneEffect.Columns["ZoneEvent"].Index, bSortOrderZoneEffByZone_p) });
                            bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                        }
                    }
                    else if (e.Column == fpZoneEffect.Columns["ZoneEffect"].Index)
                    {
                        // This column is sorted without the distinct-value check, so every click
                        // reverses the direction held in bSortOrderZoneEffByGroup_p.
                        fpZoneEffect.SortRows(0, fpZoneEffect.RowCount, new SortInfo[] { new SortInfo(fpZoneEffect.Columns["ZoneEffect"].Index, bSortOrderZoneEffByGroup_p) });
                        bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                    }
                }
                else if (fpEffect.ActiveSheet == fpSystemEffect || fpEffect.ActiveSheet == fpAdvisoryEffect || fpEffect.ActiveSheet == fpECSEffect)
                {
                    // The three non-zone sheets share the column names SysEvnt and SysEffect.
                    // Looking them up on ActiveSheet lets one branch serve all three sheets.
                    if (e.Column == fpEffect.ActiveSheet.Columns["SysEvnt"].Index)
                    {
                        /*
                         * if the column has same values:
                         *  ex: id 3, flash 133, event system 101 -> System system event
                         *      id 3, flash 133, event system 101 -> System system event
                         *      id 3, flash 133, event system 101 -> System system event
                         *      id 3, flash 133, event system 101 -> System system event
                         *      id 3, flash 133, event system 101 -> System system event
                         *      id 3, flash 133, event system 101 -> System system event
                         *  ONLY need to sort by panel id (can disable everywhere or in "Columns" level)
                         */

                        List<string> strList_l = new List<string>();

                        for (int i = 0; i < e.Sheet.Rows.Count; i++)
                        {
                            if (!strList_l.Contains(e.Sheet.Cells[i, e.Column].Value.ToString()))
                                strList_l.Add(e.Sheet.Cells[i, e.Column].Value.ToString());

                            if (strList_l.Count > 1)
                                break;
                        }

                        if (strList_l.Count == 1)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            // One flag, bSortOrderSysEffByZone_p, is shared by the system, ECS and
                            // advisory sheets. An ascending sort on the system sheet therefore
                            // makes the next SysEvnt click on the ECS sheet sort descending.
                            fpEffect.ActiveSheet.SortRows(0, fpEffect.ActiveSheet.RowCount, new SortInfo[] { new SortInfo(fpEffect.ActiveSheet.Columns["SysEvnt"].Index, bSortOrderSysEffByZone_p) });
                            bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                        }
                    }
                    else if (e.Column == fpEffect.ActiveSheet.Columns["SysEffect"].Index)
                    {
                        // bSortOrderSysEffByGroup_p is shared across the three sheets in the same
                        // way as the SysEvnt flag above.
                        fpEffect.ActiveSheet.SortRows(0, fpEffect.ActiveSheet.RowCount, new SortInfo[] {
                                                      new SortInfo(fpEffect.ActiveSheet.Columns["SysEffect"].Index, bSortOrderSysEffByGroup_p) });
                        bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including a missing column name, are only logged. The e.Cancel set at
                // the top still holds, so the grid keeps its current order.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// enumerator through selected group ids
        /// </summary>
        /// <param name="panelList">out</param>
        private void GetSelectedGroupIDs(ref List<PanelEvent> panelList)
        {
            // Each call adds rows only when its sheet is the active sheet, so the list ends up
            // holding the selection of the sheet being shown. Rows are appended to what the caller
            // passed in.
            GetGroupIDsForSheet(fpAdvisoryEffect, ref panelList);
            GetGroupIDsForSheet(fpECSEffect, ref panelList);
            GetGroupIDsForSheet(fpSystemEffect, ref panelList);
            GetGroupIDsForSheet(fpZoneEffect, ref panelList);
        }

        /// <summary>
        /// Reads the panel number from the label in column 2, where vPopulateEffectList writes
        /// values such as "P3", "S3" or "P3-Z12". The first character is dropped, and so is
        /// everything from the dash on.
        /// </summary>
        private int getRowPanelID(SheetView sheet, int rowIndex)
        {
            string panelID = sheet.Cells[rowIndex, 2].Value.ToString();

            int PanelID = 0;
            // No dash means a bare label such as "S12": removing the first character leaves "12",
            // which is returned as 12.
            if (!panelID.Contains("-"))
            {
                PanelID = Convert.ToInt32(panelID.Remove(0, 1));
            }
            else
            {
                // With "P3-Z12", Remove(0,1) gives "3-Z12". IndexOf on the original string finds
                // the dash at 2, so Remove(1) keeps "3", and the method returns 3.
                string Panel = panelID.Remove(0, 1).Remove(panelID.IndexOf("-") - 1);
                PanelID = Convert.ToInt32(Panel);
            }

            return PanelID;
        }

        /// <summary>
        /// Appends one PanelEvent (row panel number, group number) for each selected row of the
        /// sheet, and only when that sheet is the active one. No duplicate check is made, so rows
        /// covered by two overlapping ranges are added twice.
        /// </summary>
        private void GetGroupIDsForSheet(SheetView sheet, ref List<PanelEvent> panelList)
        {
            if (fpEffect.ActiveSheet == sheet)
            {
                // got selected rows, add the panel and group id of each row to panelList
                CellRange[] cellRange = sheet.GetSelections();

                // A sheet with no selection ranges still gets the active-cell fallback below. A
                // null result adds nothing.
                if (cellRange != null)
                {
                    for (int j = 0; j < cellRange.Length; j++)
                    {
                        for (int i = 0; i < cellRange[j].RowCount; i++)
                        {
                            // Column 3 holds the group number (the liEvtCat value) written by
                            // vPopulateEffectList. For template groups this number includes
                            // iTemplateBase.
                            int groupID = Convert.ToInt32(sheet.Cells[cellRange[j].Row + i, 3].Value);
                            panelList.Add(new PanelEvent(getRowPanelID(sheet,cellRange[j].Row + i), groupID));
                        }
                    }

                    // no selection range, only add the row of the active cell to panelList
                    if (cellRange.Length == 0 && sheet.ActiveCell != null)
                    {
                        // With no range selected, the row of the active cell stands in for the
                        // selection. This mirrors the fallback in lstGetEffectListSelections.
                        int groupID = Convert.ToInt32(sheet.Cells[sheet.ActiveCell.Row.Index, 3].Value);
                        panelList.Add(new PanelEvent(getRowPanelID(sheet,sheet.ActiveCell.Row.Index), groupID));
                    }
                }
            }
        }
        #endregion

        #region "Events"


        /// <summary>
        /// A right mouse click either edits the mapping characteristics of the selected rows, when
        /// a mapping cell is involved, or attaches the effect context menu. fpEffect_KeyPress
        /// repeats this flow for the space key, and a change to one usually needs the same change
        /// in the other.
        /// </summary>
        private void fpEffect_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // A right-click outside the current selection moves the active cell to the
                    // clicked cell, so the dialog acts on it. A right-click inside a multi-cell
                    // selection keeps that selection, so all of its rows are edited together.
                    if (!fpEffect.ActiveSheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpEffect.ActiveSheet.SetActiveCell(e.Row, e.Column);
                    }

                    // The context menu is detached on every right-click and attached again only at
                    // the else branch below. A mapping cell therefore never shows both the menu
                    // and the dialog.
                    fpEffect.ContextMenuStrip = null;

                    // An empty sheet has no rows to edit, so nothing happens and no menu is
                    // attached.
                    if (fpEffect.ActiveSheet.RowCount != 0)
                    {
                        // The out flag tells whether the selection includes the column that is
                        // hidden by default. It is passed on to the dialog unchanged.
                        if (bIsMappingCategorySelected(out bool isDefaltHiddenColumSelected))
                        {
                            // Runs before the dialog is built and is handed aobjMapChar_p, so the
                            // dialog opens with the characteristics of the current cells.
                            vGetCurrentMappingCharacteristics();

                            MapCharacteristics dlgMapCharacteristics_l;
                            List<PanelEvent> selectedPanelGroupIDs = new List<PanelEvent>();
                            // Collects (panel, group) pairs from the active sheet's selected rows.
                            // The dialog receives them along with the flash version and the
                            // multi-site check.
                            GetSelectedGroupIDs(ref selectedPanelGroupIDs);

                            // bIsMultiSiteSelection reads the same selection, so it must still be
                            // unchanged at this point.
                            dlgMapCharacteristics_l = new MapCharacteristics(objdsConfigDefaults_p, ucParent_p.objSharedProp_f.currentFlashVersion, selectedPanelGroupIDs, ucParent_p, bIsMultiSiteSelection());
                            dlgMapCharacteristics_l.IsDefaltHiddenColumSelected = isDefaltHiddenColumSelected;

                            dlgMapCharacteristics_l.MappingCharacteristics = aobjMapChar_p;
                            // Template mode starts off and is switched on only for the zone sheet
                            // below. After OK its value is read back to choose between applying a
                            // template and applying characteristics.
                            dlgMapCharacteristics_l.EnableTemplate = false;
                            // Silenceable is enabled on every sheet.
                            dlgMapCharacteristics_l.SilenceableEnabled = true;

                            // The zone sheet is the only one where a template can be chosen.
                            // SilenceableEnabled is set again here with the same value.
                            if (fpEffect.ActiveSheet == fpZoneEffect)
                            {
                                dlgMapCharacteristics_l.EnableTemplate = true;
                                dlgMapCharacteristics_l.SilenceableEnabled = true;
                            }
                            // Cancel skips the whole write-back. The dialog is then not disposed
                            // by this method.
                            if (dlgMapCharacteristics_l.ShowDialog() == DialogResult.OK)
                            {
                                bool _bDisabled = false;

                                // The selected rows are read again after the dialog closes. They
                                // are the rows whose mapping columns the disabled check examines.
                                List<int> rowIndices = lstGetEffectListSelections();

                                // Enabled is the value just chosen in the dialog. If it is false
                                // and it would leave some selected row with no mapped cell, the
                                // user is asked to confirm.
                                if (bIsAllZoneMappingDisabled(rowIndices, Convert.ToBoolean(dlgMapCharacteristics_l.MappingCharacteristics.Enabled)))
                                {
                                    _bDisabled = true;
                                    // Answering No returns before any table change is made. The
                                    // dialog's result is then discarded.
                                    if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOMAPPINGENTRIES), clsLang.strGetValue(clsLang.SKSS_MAPPING), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                }
                                // Each sheet writes the dialog's result back through its own
                                // update method. Each path then commits OpgMapEffect with
                                // AcceptChanges so the rows no longer count as changed.
                                if (fpEffect.ActiveSheet == fpZoneEffect)
                                {
                                    // EnableTemplate is read after the dialog has closed. If it is
                                    // still true, the chosen template is applied and aobjMapChar_p
                                    // is left unchanged.
                                    if (dlgMapCharacteristics_l.EnableTemplate)
                                    {
                                        dlgMapCharacteristics_l.Dispose();
                                        Cursor = Cursors.WaitCursor;
                                        vApplyTemplatetoGroups();
                                        PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                        Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        // The dialog's characteristics are copied to aobjMapChar_p
                                        // before Dispose, because the update method that follows
                                        // reads aobjMapChar_p, not the dialog.
                                        aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                        dlgMapCharacteristics_l.Dispose();
                                        Cursor = Cursors.WaitCursor;
                                        vUpdateZoneMappingCharacteristics();
                                        PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                        Cursor = Cursors.Default;
                                    }
                                }
                                else if (fpEffect.ActiveSheet == fpSystemEffect)
                                {
                                    aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                    dlgMapCharacteristics_l.Dispose();
                                    Cursor = Cursors.WaitCursor;
                                    vUpdateSystemEventMappingCharacteristics();
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                    Cursor = Cursors.Default;
                                }
                                else if (fpEffect.ActiveSheet == fpECSEffect)
                                {
                                    aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                    dlgMapCharacteristics_l.Dispose();
                                    Cursor = Cursors.WaitCursor;
                                    vUpdateECSEventCategories();
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                    Cursor = Cursors.Default;
                                }
                                else if (fpEffect.ActiveSheet == fpAdvisoryEffect)
                                {
                                    aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                    dlgMapCharacteristics_l.Dispose();
                                    Cursor = Cursors.WaitCursor;
                                    vUpdateAdvisoryEventCategories();
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                    Cursor = Cursors.Default;
                                }

                                // When the user accepted leaving rows without mappings, the effect
                                // sheets are rebuilt from the current event-list selection. Rows
                                // changed in the table then show their new state.
                                if (_bDisabled)
                                {
                                    List<int> rowIndiceList = lstGetEventListSelections();
                                    vPopulateEffectList(rowIndiceList);
                                }
                            }
                        }
                        else if (bIsMappingCategoryNotSelected())
                        {
                            // No mapping category is involved, so the menu is attached instead of
                            // the dialog opening.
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
        /// Space key counterpart of fpEffect_CellClick. It acts on the current selection without
        /// moving the active cell, and shows the context menu itself because no mouse click opens
        /// it.
        /// </summary>
        private void fpEffect_KeyPress(object sender, KeyPressEventArgs e)
        {
            //To trigger same actions when you right click on the spread
            try
            {
                // Only the space key is handled. Other keys reach the grid as usual.
                if (e.KeyChar == ' ')
                {
                    fpEffect.ContextMenuStrip = null;
                    if (fpEffect.ActiveSheet.RowCount != 0)
                    {
                        if (bIsMappingCategorySelected(out bool isDefaltHiddenColumSelected))
                        {
                            vGetCurrentMappingCharacteristics();

                            MapCharacteristics dlgMapCharacteristics_l;
                            List<PanelEvent> selectedPanelGroupIDs = new List<PanelEvent>();
                            GetSelectedGroupIDs(ref selectedPanelGroupIDs);

                            dlgMapCharacteristics_l = new MapCharacteristics(objdsConfigDefaults_p, ucParent_p.objSharedProp_f.currentFlashVersion, selectedPanelGroupIDs, ucParent_p, bIsMultiSiteSelection());
                            dlgMapCharacteristics_l.IsDefaltHiddenColumSelected = isDefaltHiddenColumSelected;

                            dlgMapCharacteristics_l.MappingCharacteristics = aobjMapChar_p;
                            dlgMapCharacteristics_l.EnableTemplate = false;
                            dlgMapCharacteristics_l.SilenceableEnabled = true;

                            // Same template rule as the right-click path: only the zone sheet
                            // offers templates.
                            if (fpEffect.ActiveSheet == fpZoneEffect)
                            {
                                dlgMapCharacteristics_l.EnableTemplate = true;
                            }
                            else
                            {
                                dlgMapCharacteristics_l.EnableTemplate = false;
                            }

                            if (dlgMapCharacteristics_l.ShowDialog() == DialogResult.OK)
                            {
                                bool _bDisabled = false;

                                List<int> rowIndices = lstGetEffectListSelections();

                                // The same confirmation rule as in fpEffect_CellClick applies.
                                // Answering No leaves the tables untouched.
                                if (bIsAllZoneMappingDisabled(rowIndices, Convert.ToBoolean(dlgMapCharacteristics_l.MappingCharacteristics.Enabled)))
                                {
                                    _bDisabled = true;
                                    if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOMAPPINGENTRIES), clsLang.strGetValue(clsLang.SKSS_MAPPING), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        return;
                                }
                                if (fpEffect.ActiveSheet == fpZoneEffect)
                                {
                                    if (dlgMapCharacteristics_l.EnableTemplate)
                                    {
                                        dlgMapCharacteristics_l.Dispose();
                                        Cursor = Cursors.WaitCursor;
                                        vApplyTemplatetoGroups();
                                        PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                        Cursor = Cursors.Default;
                                    }
                                    else
                                    {
                                        aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                        dlgMapCharacteristics_l.Dispose();
                                        Cursor = Cursors.WaitCursor;
                                        vUpdateZoneMappingCharacteristics();
                                        PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                        Cursor = Cursors.Default;
                                    }
                                }
                                else if (fpEffect.ActiveSheet == fpSystemEffect)
                                {
                                    aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                    dlgMapCharacteristics_l.Dispose();
                                    Cursor = Cursors.WaitCursor;
                                    vUpdateSystemEventMappingCharacteristics();
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                    Cursor = Cursors.Default;
                                }
                                else if (fpEffect.ActiveSheet == fpECSEffect)
                                {
                                    aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                    dlgMapCharacteristics_l.Dispose();
                                    Cursor = Cursors.WaitCursor;
                                    vUpdateECSEventCategories();
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                    Cursor = Cursors.Default;
                                }
                                else if (fpEffect.ActiveSheet == fpAdvisoryEffect)
                                {
                                    aobjMapChar_p = dlgMapCharacteristics_l.MappingCharacteristics;
                                    dlgMapCharacteristics_l.Dispose();
                                    Cursor = Cursors.WaitCursor;
                                    vUpdateAdvisoryEventCategories();
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                                    Cursor = Cursors.Default;
                                }

                                if (_bDisabled)
                                {
                                    List<int> rowIndiceList = lstGetEventListSelections();
                                    vPopulateEffectList(rowIndiceList);
                                }
                            }
                        }
                        else if (bIsMappingCategoryNotSelected())
                        {
                            // Unlike a right-click, a key press does not open an attached
                            // ContextMenuStrip, so the menu is also shown explicitly below.
                            fpEffect.ContextMenuStrip = cmEffect;

                            //Display the context menu on the spread where the key press has pressed
                            System.Drawing.Point p = this.PointToClient(Cursor.Position);
                            // Converting to client coordinates and back gives the cursor's screen
                            // position again. The menu opens at the mouse pointer, not at the
                            // active cell. Y is read after X is changed, which leaves Y correct
                            // because the conversion moves each axis on its own.
                            p.X = this.PointToScreen(p).X;
                            p.Y = this.PointToScreen(p).Y;
                            cmEffect.Show(p);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiDisplayZEvents_Click(object sender, EventArgs e)
        {

        }

        private void cmiDisplaySEvents_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes the mappings of every selected row in the active effect sheet.
        /// </summary>
        private void cmiRemoveEffect_Click(object sender, EventArgs e)
        {
            vRemoveEffect();
        }
        #endregion

        #region "Methods"


        /// <summary>
        /// all rows should not be disabled
        /// </summary>
        /// <param name="_lstiSelectedRows"></param>
        /// <returns></returns>
        private bool bIsAllZoneMappingDisabled(List<int> _lstiSelectedRows, bool _bDisabled)
        {
            // Returns true when some selected row would be left with no mapped cell. A row is
            // checked only while the passed flag is false: cells in the selected columns of the
            // active sheet are ignored, and if no other cell in mapping columns 5 to Count-2 of
            // the four sheets holds a value, the result is true. Example: row 2 has a value only
            // in column 7, column 7 is selected and the flag is false, so the method returns true.
            bool _bRet = false;
            bool _bEnabled = false;
            
            try
            {
                for (int i = 0; i < _lstiSelectedRows.Count; i++)
                {
                    _bEnabled = false;
                    int iRowIdx = _lstiSelectedRows[i];

                    // The columns selected in this row are the ones the dialog is about to change,
                    // so their current values are ignored.
                    List<int> _lstiColumnIndices = GetSelectedColumns(iRowIdx);

                    /*
                     * for each row
                     * check if any zones are selected
                     */

                    List<SheetView> sheetList = new List<SheetView> { fpAdvisoryEffect, fpECSEffect, fpSystemEffect, fpZoneEffect };
                    foreach (var item in sheetList)
                    {
                        // Columns 0 to 4 hold the opgId, zone, label, group number and group name,
                        // and the last column holds the panel id. Only the columns between them
                        // are mapping cells.
                        for (int j = 5; j < item.Columns.Count - 1; j++)
                        {
                            // On sheets other than the active one, every mapping column counts,
                            // because the selection applies only to the active sheet.
                            if (!_lstiColumnIndices.Contains(j) || fpEffect.ActiveSheet != item)
                            {
                                // The same row index is checked on each sheet that has that many
                                // rows. Shorter sheets are skipped.
                                if (item.Rows.Count > iRowIdx)
                                {
                                    // The break leaves only the column loop. The remaining sheets
                                    // are still scanned, but _bEnabled stays true.
                                    if (item.Cells[iRowIdx, j].Value != null)
                                    {
                                        _bEnabled = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // When the flag passed in is true, no row can produce true, so the result is
                    // false.
                    if (!_bEnabled && !_bDisabled)
                    {
                        _bRet = true;
                        break;
                    }
                }
                return _bRet;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // Any exception is treated as "all disabled". The caller then asks the user to
                // confirm before changing anything.
                _bRet = true;
                return _bRet;
            }
        }

        /// <summary>
        /// Collects the column indices selected in a given row of the active sheet. It also
        /// overwrites the shared fields acrArr_p, iRow_p and iCol_p.
        /// </summary>
        private List<int> GetSelectedColumns(int _iCurrentRow)
        {
            // GetSelections is read again on every call. A caller that calls this once per row, as
            // bIsAllZoneMappingDisabled does, therefore reads the selection once per row.
            acrArr_p = fpEffect.ActiveSheet.GetSelections();
            List<int> lstiSelectedIndices = new List<int>();
            try
            {
                if (acrArr_p != null)
                {
                    int i = 0, j = 0;
                    if (acrArr_p.Length != 0)
                    {
                        for (j = 0; j < acrArr_p.Length; j++)
                        {
                            iRow_p = acrArr_p[j].Row;
                            iCol_p = acrArr_p[j].Column;
                            int iColCount_l = acrArr_p[j].ColumnCount;

                            // With several ranges, a range is used only if its first row equals
                            // the given row. Example: ranges (row 2, columns 5 to 6) and (row 4,
                            // column 8) give [5, 6] for row 2 and [8] for row 4.
                            if (acrArr_p.Length != 1)
                            {
                                // A range that starts above the given row is not counted for it,
                                // even if it spans that row.
                                if (iRow_p == _iCurrentRow)
                                {
                                    for (i = iCol_p; i < iCol_p + iColCount_l; i++)
                                    {
                                        if (!lstiSelectedIndices.Contains(i))
                                        {
                                            lstiSelectedIndices.Add(i);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A single range applies to every row asked about, whatever its
                                // starting row. Example: one range over rows 1 to 3 and columns 6
                                // to 7 gives [6, 7] for any row.
                                for (i = iCol_p; i < iCol_p + iColCount_l; i++)
                                {
                                    if (!lstiSelectedIndices.Contains(i))
                                    {
                                        lstiSelectedIndices.Add(i);
                                    }
                                }
                            }
                        }
                    }
                    else if (fpEffect.ActiveSheet.ActiveColumn != null)
                    {
                        // With no ranges at all, the active column stands in for the selection,
                        // just as the active row does in lstGetEffectListSelections.
                        j = fpEffect.ActiveSheet.ActiveColumnIndex;
                        lstiSelectedIndices.Add(j);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstiSelectedIndices;
        }

        /// <summary>
        /// Deletes the OpgMapEffect rows behind each selected grid row, removes that grid row, and
        /// then commits the table.
        /// </summary>
        private void vRemoveEffect()
        {
            int j = 0, i = 0, k = 0, l = 0;

            try
            {
                Cursor = Cursors.WaitCursor;

                // This list comes back in selection order, not index order, and it skips rows
                // hidden by the row filter.
                List<int> rowIndices = lstGetEffectListSelections();
                rowIndices.Sort();
                bool _bRemove = false;
                j = rowIndices.Count;
                // Rows are removed from the highest selected index down, so removing one row does
                // not shift the indices still to be processed. The list is sorted ascending first,
                // so this holds for any combination of selected ranges.
                for (; j > 0; j--)
                {
                    _bRemove = false;
                    i = rowIndices[j - 1];
                    k = 5;

                    // k runs over the mapping columns only, 5 to ColumnCount-2, which match the
                    // columns used by bIsAllZoneMappingDisabled.
                    for (; k < fpEffect.ActiveSheet.ColumnCount - 1; k++)
                    {
                        if (fpEffect.ActiveSheet.Cells[i, k].Value != null)
                        {
                            // The cell's Tag is read as an EffectId. vDeleteEventCategory removes
                            // the matching OpgMapEffect row.
                            l = Convert.ToInt32(fpEffect.ActiveSheet.Cells[i, k].Tag);
                            vDeleteEventCategory(l);
                            _bRemove = true;
                        }
                    }

                    // A grid row is removed only if at least one mapping was found in it.
                    // Otherwise the row stays and an error is shown.
                    if (_bRemove)
                    {
                        fpEffect.ActiveSheet.RemoveRows(i, 1);
                    }
                    else
                    {
                        // The %s in the message text is replaced with the active sheet's name. One
                        // message is shown for each row that had no mapping.
                        DialogResult dlgResult_l = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOMAPPING).Replace("%s", fpEffect.ActiveSheet.SheetName), string.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // AcceptChanges runs once, after every row has been handled. The wait cursor is
                // reset only on this path.
                PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// to get selected rows in the "Effect" tree
        /// </summary>
        /// <returns></returns>
        private List<int> lstGetEffectListSelections()
        {
            // Builds the list of selected row indices on the active sheet, deduplicated and
            // skipping filtered-out rows. It also stores the selection in acrArr_p, iRow_p and
            // iSelRowCount_p.
            acrArr_p = fpEffect.ActiveSheet.GetSelections();
            List<int> lstiSelectedRows = new List<int>();

            try
            {
                if (acrArr_p != null)
                {
                    int i = 0, j = 0;
                    if (acrArr_p.Length != 0)
                    {
                        for (j = 0; j < acrArr_p.Length; j++)
                        {
                            iSelRowCount_p = acrArr_p[j].RowCount;
                            iRow_p = acrArr_p[j].Row;

                            // A range with Row and RowCount both -1 is taken here as a selection
                            // of the whole sheet, and is expanded to rows 0 through RowCount-1.
                            if (acrArr_p[j].Row == -1 && acrArr_p[j].RowCount == -1)
                            {
                                iSelRowCount_p = fpEffect.ActiveSheet.RowCount;
                                iRow_p = 0;
                            }

                            // Rows are added in range order. For example, ranges rows 4 to 5 and
                            // then rows 2 to 4 give [4, 5, 2, 3], so callers that need index order
                            // must sort the list.
                            for (i = iRow_p; i < iRow_p + iSelRowCount_p; i++)
                            {
                                // Filtered-out rows are skipped, so hidden rows are never edited
                                // or removed through a selection.
                                if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(i) && !lstiSelectedRows.Contains(i))
                                    lstiSelectedRows.Add(i);
                            }
                        }
                    }
                    else if (fpEffect.ActiveSheet.ActiveRow != null)
                    {
                        // The active-row fallback is added without the filter check.
                        j = fpEffect.ActiveSheet.ActiveRowIndex;
                        lstiSelectedRows.Add(j);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return lstiSelectedRows;
        }

        /// <summary>
        /// Sorts the zone sheet by panel and zone, or by panel, zone and group, as chosen by
        /// bSortZoneEffByZone_p or bSortZoneEffByGroup_p. Zone mode wins when both are set.
        /// </summary>
        private void vSortZoneEffectList()
        {
            try
            {

                // Sets the ZoneEvent header indicator to match the sort direction, then flips the
                // direction so the next call sorts the other way.
                if (bSortZoneEffByZone_p)
                {
                    int iCol1 = fpZoneEffect.Columns["PID"].Index;
                    int iCol2 = fpZoneEffect.Columns["ZID"].Index;
                    // If the flag is true the sort is ascending, and the flag becomes false for
                    // the next call.
                    fpZoneEffect.SortRows(0, fpZoneEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, bSortOrderZoneEffByZone_p), new SortInfo(iCol2, bSortOrderZoneEffByZone_p) });
                    if (bSortOrderZoneEffByZone_p)
                        fpZoneEffect.Columns["ZoneEvent"].SortIndicator = SortIndicator.Ascending;
                    else
                        fpZoneEffect.Columns["ZoneEvent"].SortIndicator = SortIndicator.Descending;
                    bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                }
                else if (bSortZoneEffByGroup_p)
                {
                    int iCol1 = fpZoneEffect.Columns["PID"].Index;
                    int iCol2 = fpZoneEffect.Columns["ZID"].Index;
                    int iCol3 = fpZoneEffect.Columns["ZoneEffect"].Index;

                    // Panel and zone use the opposite of the zone flag, which after the last zone
                    // sort is the direction that sort used. Example: a zone sort with the flag
                    // true sorts ascending and leaves the flag false, so this sort uses !false,
                    // which is also ascending.
                    fpZoneEffect.SortRows(0, fpZoneEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, !bSortOrderZoneEffByZone_p), new SortInfo(iCol2, !bSortOrderZoneEffByZone_p), new SortInfo(iCol3, bSortOrderZoneEffByGroup_p) });
                    if (bSortOrderZoneEffByGroup_p)
                        fpZoneEffect.Columns["ZoneEffect"].SortIndicator = SortIndicator.Ascending;
                    else
                        fpZoneEffect.Columns["ZoneEffect"].SortIndicator = SortIndicator.Descending;
                    // Only the group direction flips here. The zone direction is left for the next
                    // zone sort.
                    bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                }


            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sorts the system, ECS and advisory sheets together, so all three keep the same order and
        /// the same header indicators.
        /// </summary>
        private void vSortSysEffectList()
        {
            try
            {

                if (bSortSysEffByZone_p)
                {
                    // Column indices are taken from fpSystemEffect and used on all three sheets,
                    // so the sheets must keep PID, ZID, SysEvnt and SysEffect at the same
                    // positions.
                    int iCol1 = fpSystemEffect.Columns["PID"].Index;
                    int iCol2 = fpSystemEffect.Columns["ZID"].Index;

                    // This branch sorts, sets the indicator and flips using the zone flag.
                    fpSystemEffect.SortRows(0, fpSystemEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, bSortOrderSysEffByZone_p), new SortInfo(iCol2, bSortOrderSysEffByZone_p) });
                    fpECSEffect.SortRows(0, fpECSEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, bSortOrderSysEffByZone_p), new SortInfo(iCol2, bSortOrderSysEffByZone_p) });
                    fpAdvisoryEffect.SortRows(0, fpAdvisoryEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, bSortOrderSysEffByZone_p), new SortInfo(iCol2, bSortOrderSysEffByZone_p) });
                    if (bSortOrderSysEffByZone_p)
                    {
                        fpSystemEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Ascending;
                        fpECSEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Ascending;
                        fpAdvisoryEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Ascending;
                    }
                    else
                    {
                        fpSystemEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Descending;
                        fpECSEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Descending;
                        fpAdvisoryEffect.Columns["SysEvnt"].SortIndicator = SortIndicator.Descending;
                    }
                    bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                }
                else if (bSortSysEffByGroup_p)
                {
                    int iCol1 = fpSystemEffect.Columns["PID"].Index;
                    int iCol2 = fpSystemEffect.Columns["ZID"].Index;
                    int iCol3 = fpSystemEffect.Columns["SysEffect"].Index;

                    // As on the zone sheet, the panel and zone keys reuse the direction of the
                    // last zone sort, and the group key uses its own flag.
                    fpSystemEffect.SortRows(0, fpSystemEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, !bSortOrderSysEffByZone_p), new SortInfo(iCol2, !bSortOrderSysEffByZone_p), new SortInfo(iCol3, bSortOrderSysEffByGroup_p) });
                    fpECSEffect.SortRows(0, fpECSEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, !bSortOrderSysEffByZone_p), new SortInfo(iCol2, !bSortOrderSysEffByZone_p), new SortInfo(iCol3, bSortOrderSysEffByGroup_p) });
                    fpAdvisoryEffect.SortRows(0, fpAdvisoryEffect.RowCount, new SortInfo[] { new SortInfo(iCol1, !bSortOrderSysEffByZone_p), new SortInfo(iCol2, !bSortOrderSysEffByZone_p), new SortInfo(iCol3, bSortOrderSysEffByGroup_p) });
                    
                    
                    if (bSortOrderSysEffByGroup_p)
                    {
                        fpSystemEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Ascending;
                        fpECSEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Ascending;
                        fpAdvisoryEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Ascending;
                    }
                    else
                    {
                        fpSystemEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Descending;
                        fpECSEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Descending;
                        fpAdvisoryEffect.Columns["SysEffect"].SortIndicator = SortIndicator.Descending;
                    }
                    bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                    // After one group sort the mode goes back to zone sorting. The next call sorts
                    // by panel and zone unless the group flag is set again.
                    bSortSysEffByZone_p = true;
                    bSortSysEffByGroup_p = false;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Rebuilds the zone, system, ECS and advisory effect sheets for the given events (OpgMapCause
        /// ids): one row per event, effect panel and output group, with a cell for every mapped
        /// event category.
        /// </summary>
        private void vPopulateEffectList(System.Collections.Generic.List<int> _lstiOpgId)
        {
            string strFilter = string.Empty;
            // i, j, k and l are the next free row on the zone, advisory, system and ECS sheets.
            // Rows are added at these indices, and each counter advances only when its sheet got a
            // row.
            int i = 0;
            int j = 0;
            int k = 0;
            int l = 0;
            bool blnSys = false;
            bool blnECS = false;
            bool blnAdv = false;
            int iEvtNumber = 0;
            System.Collections.Generic.List<int> liEvtCat = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> liPanels = new System.Collections.Generic.List<int>();
            //to populate the effect list
            try
            {
                // All four sheets are emptied first, so the result shows only the events passed
                // in.
                fpZoneEffect.RowCount = 0;
                fpSystemEffect.RowCount = 0;
                fpECSEffect.RowCount = 0;
                fpAdvisoryEffect.RowCount = 0;
                System.Data.DataRow[] adrSelRows;
                System.Data.DataRow[] adrSelEffRows;
                for (int iRow = 0; iRow < _lstiOpgId.Count; iRow++)
                {
                    strFilter = "[opgId] = " + _lstiOpgId[iRow];
                    // These effect rows, ordered by group, feed FillGroupIdsAndPIdsForZone. Inside
                    // the loops they are replaced by the rows of a single panel and group.
                    adrSelEffRows = PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strFilter, "group ASC");
                    // adrSelRows[0] below is the event's cause row. If none matches, indexing it
                    // throws, and the inner catch skips this opgId and moves on to the next one.
                    adrSelRows = PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapCause"].Select(strFilter);
                    liEvtCat.Clear();
                    liPanels.Clear();
                    try
                    {
                        //List for Event Categories and Panels
                        FillGroupIdsAndPIdsForZone(adrSelEffRows, liEvtCat, liPanels);
                        // Every panel is paired with every group number. A pair with no
                        // OpgMapEffect row is skipped at the Length check, so only real mappings
                        // produce grid rows.
                        for (int panelIndex = 0; panelIndex < liPanels.Count; panelIndex++)
                        {
                            for (int eventIndex = 0; eventIndex < liEvtCat.Count; eventIndex++)
                            {
                                blnSys = false;
                                blnECS = false;
                                blnAdv = false;
                                // group and panelId are compared as quoted strings here. The
                                // Select filter converts them to the column types.
                                strFilter = "[opgId] = " + _lstiOpgId[iRow] + " AND [group] = '" + liEvtCat[eventIndex]
                                            + "' AND [panelId] = '" + liPanels[panelIndex] + "'";
                                adrSelEffRows = PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strFilter);
                                if (adrSelEffRows.Length > 0)
                                {
                                    // strFilter now becomes the display name of the output group,
                                    // for example "P2-" followed by the zero-padded group number
                                    // and the group's name, such as "P2-007-Lobby". If the group
                                    // or template is not found, the name stays "P2-".
                                    strFilter = "P" + liPanels[panelIndex] + "-";
                                    // A template (custom event category) is mapped as group number template + iTemplateBase.
                                    if (liEvtCat[eventIndex] > Convert.ToUInt16(eMinMaxMiscConstants.iTemplateBase))
                                    {
                                        // The template number is the group number less the base.
                                        // For example, iTemplateBase + 4 looks up template 4 and
                                        // is shown as "P2-004-" followed by the template name.
                                        iEvtNumber = liEvtCat[eventIndex] - Convert.ToUInt16(eMinMaxMiscConstants.iTemplateBase);
                                        this.iSKId_p = PanelManager.currentPanel.FindOpgTemplateSKID(liPanels[panelIndex]);
                                        this.adrSelRows_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select("[SKId] = " + this.iSKId_p
                                            + " AND [number] = " + iEvtNumber);

                                        // Only the first matching template row is used for the
                                        // name.
                                        if (this.adrSelRows_p.Length > 0)
                                        {
                                            strFilter = strFilter + iEvtNumber.ToString().PadLeft(3, '0') + "-" + this.adrSelRows_p[0][ColumnName].ToString();
                                        }
                                    }
                                    else
                                    {
                                        // Despite its name, iEvtNumber holds the panel's group
                                        // SKId here. It selects that panel's groups in the Group
                                        // table.
                                        iEvtNumber = PanelManager.currentPanel.FindGroupSKID(liPanels[panelIndex]);
                                        this.adrSelRows_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].Select("[SKId] = " + iEvtNumber
                                            + " AND [number] = " + liEvtCat[eventIndex]);

                                        if (this.adrSelRows_p.Length > 0)
                                        {
                                            strFilter = strFilter + liEvtCat[eventIndex].ToString().PadLeft(3, '0') + "-"
                                                + System.Convert.ToString(this.adrSelRows_p[0][ColumnName]);
                                        }
                                    }

                                    // Zone 0 marks an event without a zone, so it goes to the
                                    // system, ECS and advisory sheets. Any other zone goes to the
                                    // zone sheet.
                                    if (System.Convert.ToInt32(adrSelRows[0][ColumnZone]) == 0)
                                    {
                                        //for all zone 0
                                        if (this.chbViewAll.Visible && this.chbViewAll.Checked)
                                        {
                                            // With View All checked, the event gets a row on each
                                            // of the three sheets even if none of its categories
                                            // belongs there. The three flags set below then stop
                                            // the category loop from adding more rows.
                                            this.fpSystemEffect.AddRows(k, 1);
                                            this.fpSystemEffect.Cells[k, 0].Value = _lstiOpgId[iRow];
                                            this.fpSystemEffect.Cells[k, 1].Value = adrSelRows[0][ColumnZone];

                                            this.fpECSEffect.AddRows(l, 1);
                                            this.fpECSEffect.Cells[l, 0].Value = _lstiOpgId[iRow];
                                            this.fpECSEffect.Cells[l, 1].Value = adrSelRows[0][ColumnZone];
                                            this.fpAdvisoryEffect.AddRows(j, 1);
                                            this.fpAdvisoryEffect.Cells[j, 0].Value = _lstiOpgId[iRow];
                                            this.fpAdvisoryEffect.Cells[j, 1].Value = adrSelRows[0][ColumnZone];
                                            // The column 2 label depends on the view choice: zone
                                            // view gives "P3-S0", panel view gives "P3", and site
                                            // view gives "S3", where 3 is the cause panel id.
                                            // Under zone view the ECS sheet gets just "P3".
                                            if (this.radZone.Checked)
                                            {
                                                this.fpSystemEffect.Columns[2].Label="System Zone";
                                                this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][ColumnPanelId] + "-" + "S" + adrSelRows[0][ColumnZone];
                                                this.fpECSEffect.Columns[2].Label = "System Zone";
                                                this.fpECSEffect.Cells[l, 2].Value = "P" + adrSelRows[0][ColumnPanelId];
                                                this.fpAdvisoryEffect.Columns[2].Label = "System Zone";
                                                this.fpAdvisoryEffect.Cells[j, 2].Value = "P" + adrSelRows[0][ColumnPanelId] + "-" + "S" + adrSelRows[0][ColumnZone];

                                            }
                                            else if (this.radPanel.Checked)
                                            {
                                                this.fpSystemEffect.Columns[2].Label = "Panel";
                                                this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][ColumnPanelId];
                                                this.fpECSEffect.Columns[2].Label = "Panel";
                                                this.fpECSEffect.Cells[l, 2].Value = "P" + adrSelRows[0][ColumnPanelId];
                                                this.fpAdvisoryEffect.Columns[2].Label = "Panel";
                                                this.fpAdvisoryEffect.Cells[j, 2].Value = "P" + adrSelRows[0][ColumnPanelId];

                                            }
                                            else
                                            {
                                                this.fpSystemEffect.Columns[2].Label ="Site";
                                                this.fpSystemEffect.Cells[k, 2].Value = "S" + adrSelRows[0][ColumnPanelId];
                                                this.fpECSEffect.Columns[2].Label = "Site";
                                                this.fpECSEffect.Cells[l, 2].Value = "S" + adrSelRows[0][ColumnPanelId];
                                                this.fpAdvisoryEffect.Columns[2].Label="Site";
                                                this.fpAdvisoryEffect.Cells[j, 2].Value = "S" + adrSelRows[0][ColumnPanelId];

                                            }
                                            // The Tag in column 2 keeps the effect (output group)
                                            // panel, while the label shows the cause panel.
                                            // bIsMultiSiteSelection compares the two.
                                            this.fpSystemEffect.Cells[k, 2].Tag = liPanels[panelIndex];


                                            this.fpSystemEffect.Cells[k, 3].Value = liEvtCat[eventIndex];
                                            this.fpSystemEffect.Cells[k, 4].Value = strFilter;
                                            // The last column stores the cause panel id. The
                                            // mapping-column loops elsewhere stop one column
                                            // before it.
                                            this.fpSystemEffect.Cells[k, this.fpSystemEffect.Columns.Count - 1].Value = adrSelRows[0][ColumnPanelId];

                                            this.fpECSEffect.Cells[l, 2].Tag = liPanels[panelIndex];
                                            this.fpECSEffect.Cells[l, 3].Value = liEvtCat[eventIndex];
                                            this.fpECSEffect.Cells[l, 4].Value = strFilter;
                                            this.fpECSEffect.Cells[l, this.fpECSEffect.Columns.Count - 1].Value = adrSelRows[0][ColumnPanelId];

                                            this.fpAdvisoryEffect.Cells[j, 2].Tag = liPanels[panelIndex];
                                            this.fpAdvisoryEffect.Cells[j, 3].Value = liEvtCat[eventIndex];
                                            this.fpAdvisoryEffect.Cells[j, 4].Value = strFilter;
                                            this.fpAdvisoryEffect.Cells[j, this.fpAdvisoryEffect.Columns.Count - 1].Value = adrSelRows[0][ColumnPanelId];

                                            blnECS = true;
                                            blnAdv = true;
                                            blnSys = true; ;
                                        }

                                        // The loop runs once for each OpgMapEffect row of this
                                        // panel and group. Each row adds one category's effect to
                                        // the sheets' current rows.
                                        for (int iEffRowCount = 0; iEffRowCount < adrSelEffRows.Length; iEffRowCount++)
                                        {
                                            //System
                                            string enumEventCaregory = Enum.GetName(typeof(eEventCategories),
                                                (Convert.ToByte(adrSelEffRows[iEffRowCount]["category"])));

                                            // GetName returns null for a category byte that is not
                                            // defined in eEventCategories. Parse then throws, and
                                            // the inner catch skips the rest of this opgId.
                                            eEventCategories enEvtCategory = (eEventCategories)Enum.Parse(typeof(eEventCategories),
                                                enumEventCaregory, false);
                                            // A sheet gets at most one row per panel and group,
                                            // created by the first category that belongs to it.
                                            // Later categories of that sheet fill cells in the
                                            // same row.
                                            if (!blnSys)
                                            {
                                                if (bIsFireSysEvent(enEvtCategory))
                                                {
                                                    this.fpSystemEffect.AddRows(k, 1);
                                                    this.fpSystemEffect.Cells[k, 0].Value = _lstiOpgId[iRow];
                                                    this.fpSystemEffect.Cells[k, 1].Value = adrSelRows[0][ColumnZone];
                                                    if (this.radZone.Checked)
                                                    {
                                                        this.fpSystemEffect.Columns[2].Label = "System Zone";
                                                        this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][ColumnPanelId] + "-" + "S" + adrSelRows[0][ColumnZone];
                                                    }
                                                    else if (this.radPanel.Checked)
                                                    {
                                                        this.fpSystemEffect.Columns[2].Label = "Panel";
                                                        this.fpSystemEffect.Cells[k, 2].Value = "P" + adrSelRows[0][ColumnPanelId];
                                                    }
                                                    else
                                                    {
                                                        this.fpSystemEffect.Columns[2].Label = "Site";
                                                        this.fpSystemEffect.Cells[k, 2].Value = "S" + adrSelRows[0][ColumnPanelId];
                                                    }

                                                    this.fpSystemEffect.Cells[k, 2].Tag = liPanels[panelIndex];
                                                    this.fpSystemEffect.Cells[k, 3].Value = liEvtCat[eventIndex];
                                                    this.fpSystemEffect.Cells[k, 4].Value = strFilter;

                                                    // The system sheet stores the cause panel id in
                                                    // column 13.
                                                    this.fpSystemEffect.Cells[k, 13].Value = adrSelRows[0][ColumnPanelId];
                                                    blnSys = true; ;
                                                }
                                            }
                                            if (!blnECS)
                                            {
                                                if (bIsECSEvent(enEvtCategory))
                                                {
                                                    this.fpECSEffect.AddRows(l, 1);
                                                    this.fpECSEffect.Cells[l, 0].Value = _lstiOpgId[iRow];
                                                    this.fpECSEffect.Cells[l, 1].Value = adrSelRows[0][ColumnZone];
                                                    // The ECS label always uses the site form "S" plus
                                                    // the cause panel id, whatever view option is
                                                    // checked.
                                                    this.fpECSEffect.Columns[2].Label = "Site";
                                                    this.fpECSEffect.Cells[l, 2].Value = "S" + adrSelRows[0][ColumnPanelId];
                                                    this.fpECSEffect.Cells[l, 2].Tag = liPanels[panelIndex];
                                                    this.fpECSEffect.Cells[l, 3].Value = liEvtCat[eventIndex];
                                                    this.fpECSEffect.Cells[l, 4].Value = strFilter;
                                                    this.fpECSEffect.Cells[l, this.fpECSEffect.Columns.Count - 1].Value = (adrSelRows[0][ColumnPanelId]);
                                                    blnECS = true;
                                                }
                                            }

                                            //Advisory
                                            if (!blnAdv)
                                            {
                                                if (bIsAdvEvent(enEvtCategory))
                                                {
                                                    this.fpAdvisoryEffect.AddRows(j, 1);
                                                    this.fpAdvisoryEffect.Cells[j, 0].Value = _lstiOpgId[iRow];
                                                    this.fpAdvisoryEffect.Cells[j, 1].Value = adrSelRows[0][ColumnZone];
                                                    // Advisory rows use the panel form only under panel
                                                    // view. Zone view and site view both give the site
                                                    // form.
                                                    if (this.radPanel.Checked)
                                                    {
                                                        this.fpAdvisoryEffect.Columns[2].Label ="Panel";
                                                        this.fpAdvisoryEffect.Cells[j, 2].Value = "P" + adrSelRows[0][ColumnPanelId];
                                                    }
                                                    else
                                                    {
                                                        this.fpAdvisoryEffect.Columns[2].Label = "Site";
                                                        this.fpAdvisoryEffect.Cells[j, 2].Value = "S" + adrSelRows[0][ColumnPanelId];
                                                    }
                                                    this.fpAdvisoryEffect.Cells[j, 2].Tag = liPanels[panelIndex];
                                                    this.fpAdvisoryEffect.Cells[j, 3].Value = liEvtCat[eventIndex];
                                                    this.fpAdvisoryEffect.Cells[j, 4].Value = strFilter;
                                                    this.fpAdvisoryEffect.Cells[j, this.fpAdvisoryEffect.Columns.Count - 1].Value = adrSelRows[0][ColumnPanelId];
                                                    blnAdv = true;
                                                }
                                            }

                                            // The cell code starts as the row's sameAsDefault
                                            // value. The checks below replace it by flag: alert
                                            // output alone gives 100, alert output plus any of the
                                            // F1 to F4 key-disable flags gives 103, and a
                                            // key-disable flag without alert output gives 101.
                                            object similar = adrSelEffRows[iEffRowCount]["sameAsDefault"];

                                            if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"]))
                                            {
                                                similar = 100;
                                            }
                                            // Example: alertOutputFlag true and F2 disable true
                                            // give 103, which overrides the 100 set just above.
                                            if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"])
                                                && (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF1KeyDisableFlag])
                                                || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF2KeyDisableFlag])
                                                ||
                                                System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF3KeyDisableFlag])
                                                ||
                                                System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF4KeyDisableFlag])))
                                            {
                                                similar = 103;
                                            }
                                            else if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF1KeyDisableFlag])
                                                    || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF2KeyDisableFlag])
                                                    ||
                                                    System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF3KeyDisableFlag])
                                                    ||
                                                    System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF4KeyDisableFlag]))
                                            {
                                                similar = 101;
                                            }

                                            // k, j and l are the rows just added, or about to be
                                            // added, on the system, advisory and ECS sheets. They
                                            // are incremented only after the loop, so every
                                            // category of this pair writes into the same rows.
                                            UpdateECSAdvisoryFireEffectsBasedOnEventCategory(enEvtCategory, k, similar, adrSelEffRows, iEffRowCount, j, l);
                                        }

                                        // A counter advances only if its sheet got a row for this
                                        // pair, so sheets without a matching category keep their
                                        // next free index.
                                        if (blnSys)
                                        {
                                            k++;
                                        }
                                        if (blnECS)
                                        {
                                            l++;
                                        }
                                        if (blnAdv)
                                        {
                                            j++;
                                        }
                                    }
                                    else if (System.Convert.ToInt32(adrSelRows[0][ColumnZone]) != 0)
                                    {
                                        // A zoned event gets one row on the zone sheet at index i,
                                        // labelled "P" plus the cause panel, then "-Z" plus the
                                        // zone, for example "P1-Z12".
                                        this.fpZoneEffect.AddRows(i, 1);
                                        this.fpZoneEffect.Cells[i, 0].Value = _lstiOpgId[iRow];
                                        this.fpZoneEffect.Cells[i, 1].Value = adrSelRows[0][ColumnZone];
                                        this.fpZoneEffect.Cells[i, 2].Value = "P" + adrSelRows[0][ColumnPanelId]
                                            + "-" + "Z" + adrSelRows[0][ColumnZone];

                                        this.fpZoneEffect.Cells[i, 2].Tag = liPanels[panelIndex];
                                        this.fpZoneEffect.Cells[i, 3].Value = liEvtCat[eventIndex];
                                        this.fpZoneEffect.Cells[i, 4].Value = strFilter;

                                        // A matching row is also inserted into fpAdvisoryEffect at
                                        // the same index i, with the same label, Tag, group and
                                        // name.
                                        this.fpAdvisoryEffect.AddRows(i, 1);
                                        this.fpAdvisoryEffect.Cells[i, 0].Value = _lstiOpgId[iRow];
                                        this.fpAdvisoryEffect.Cells[i, 1].Value = adrSelRows[0][ColumnZone];
                                        this.fpAdvisoryEffect.Cells[i, 2].Value = "P" + adrSelRows[0][ColumnPanelId]
                                            + "-" + "Z" + adrSelRows[0][ColumnZone];

                                        this.fpAdvisoryEffect.Cells[i, 2].Tag = liPanels[panelIndex];
                                        this.fpAdvisoryEffect.Cells[i, 3].Value = liEvtCat[eventIndex];
                                        this.fpAdvisoryEffect.Cells[i, 4].Value = strFilter;


                                        for (int iEffRowCount = 0; iEffRowCount < adrSelEffRows.Length; iEffRowCount++)
                                        {
                                            string enumEventCaregory = Enum.GetName(typeof(eEventCategories),
                                                (Convert.ToByte(adrSelEffRows[iEffRowCount]["category"])));

                                            eEventCategories enEvtCategory = (eEventCategories)Enum.Parse(typeof(eEventCategories),
                                                enumEventCaregory, false);

                                            object similar = adrSelEffRows[iEffRowCount]["sameAsDefault"];

                                            // Unlike the system branch, alert output turns the
                                            // code into 100 only when the flash version is 3 or
                                            // higher. The 103 and 101 rules below apply whatever
                                            // the version.
                                            if (this.ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"]))
                                            {
                                                similar = 100;
                                            }
                                            if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount]["alertOutputFlag"])
                                                && (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF1KeyDisableFlag]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF2KeyDisableFlag]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF3KeyDisableFlag]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF4KeyDisableFlag])))
                                            {
                                                similar = 103;
                                            }
                                            else if (System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF1KeyDisableFlag]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF2KeyDisableFlag]) || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF3KeyDisableFlag])
                                                 || System.Convert.ToBoolean(adrSelEffRows[iEffRowCount][ColumnSiteF4KeyDisableFlag]))
                                            {
                                                similar = 101;
                                            }
                                            // i is passed both as the zone row and as the last
                                            // argument, so every category of this pair updates the
                                            // same zone row.
                                            UpdateZoneEffectBasedOnEventCategory(enEvtCategory, i, similar, adrSelEffRows, iEffRowCount, i);
                                        }
                                        // The zone counter advances once per panel and group pair,
                                        // after all of its categories are applied.
                                        i++;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception excp)
                    {
                        // A failure for one opgId is logged, and the outer loop continues with the
                        // next opgId. Rows added before the failure stay on the sheets.
                        SyreLix.Utility.clsLogger.LogMessageToFile(excp);
                    }

                }
            }
            catch (Exception excp)
            {
                // Failures outside the per-event block, such as a missing sheet, are logged and
                // leave the sheets as they were after clearing.
                SyreLix.Utility.clsLogger.LogMessageToFile(excp);
            }
        }

        /// <summary>
        /// Removes the mapping (OpgMapEffect row) with this EffectId.
        /// </summary>
        private void vDeleteEventCategory(int _iEffectId)
        {
            // Only the first row matching the EffectId is removed. If no row matches, nothing
            // happens.
            string strfilter = "[EffectId] = " + _iEffectId;
            try
            {
                adrSelRows_p = PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strfilter);
                if (adrSelRows_p.Length > 0)
                {
                    // Rows.Remove drops the row from the table at once instead of marking it
                    // Deleted, so the AcceptChanges that follows in vRemoveEffect has no deleted
                    // row left to commit.
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(adrSelRows_p[0]);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// True when the selected effect rows tie together panels of more than one site (the event
        /// panel of a row and the panel of its output group). The characteristics dialog refuses
        /// latching for such mappings.
        /// </summary>
        private bool bIsMultiSiteSelection()
        {
            try
            {
                // Collects the distinct site numbers of all panels that the selected rows involve.
                // Duplicate sites are absorbed by the set.
                HashSet<int> hsSites = new HashSet<int>();
                foreach (int iRow in lstGetEffectListSelections())
                {
                    // The cause panel comes from the column 2 label. Site-form labels such as "S3"
                    // were built from the panel id, so getRowPanelID still returns a panel here.
                    hsSites.Add(PanelManager.currentPanel.GetSiteForPanel(getRowPanelID(fpEffect.ActiveSheet, iRow)));
                    // Rows without a Tag add only their cause panel's site.
                    if (fpEffect.ActiveSheet.Cells[iRow, 2].Tag != null)
                    {
                        hsSites.Add(PanelManager.currentPanel.GetSiteForPanel(Convert.ToInt32(fpEffect.ActiveSheet.Cells[iRow, 2].Tag)));
                    }
                }
                // Example: a row labelled "P2-Z5" with Tag 6, where panel 2 is in site 1 and panel
                // 6 is in site 2, gives {1, 2} and so true. A selection with no rows gives false.
                return hsSites.Count > 1;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                // On any exception the selection is treated as single-site, so the dialog is not
                // told to treat it as multi-site.
                return false;
            }
        }

        #endregion

    }
}
