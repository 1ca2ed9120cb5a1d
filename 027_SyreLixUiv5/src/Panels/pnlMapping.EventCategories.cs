/*
 * Writes the mapping grid's event-category cells into the OpgMapEffect table of the parent's
 * configuration DataSet, and reads them back into the characteristics control aobjMapChar_p. Each
 * effect cell keeps the EffectId of its table row in its Tag and a display state in its Value. The
 * update methods walk the sheet's selected ranges, or the active cell when no ranges are selected,
 * and build one object array per cell. They upsert that array through iUpdateEventCategory or
 * remove the cell's row through vDeleteEventCategory, and they leave filtered-out rows alone.
 * vApplyTemplatetoGroups does the same for the zone sheet from MappingTemplate rows, and
 * vGetCurrentMappingCharacteristics loads one cell's row back into the control. The shared fields
 * acrArr_p, iRow_p, iSelRowCount_p and iCol_p are overwritten by each method that uses them.
 */
using SyreLix.Ui.v5.Classes;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using SyreLix.Ui.v5.Dialogs;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Lang;
using BrasaNo;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : UserControl
    {
        /// <summary>
        /// Applies the characteristics held in aobjMapChar_p to every visible, unfiltered ECS cell
        /// in the selection, or to the active cell when the selection list is empty. When the
        /// control is enabled, each cell's row is upserted and the returned EffectId becomes the
        /// cell Tag. When it is disabled, any cell that already has a Tag loses its table row,
        /// Value and Tag. A null selection array does nothing, and exceptions are logged, not
        /// thrown.
        /// </summary>
        private void vUpdateECSEventCategories()
        {
            try
            {
                // The ranges are kept in the shared field acrArr_p, so any later reader of that
                // field sees this sheet's selection until another method replaces it.
                acrArr_p = fpECSEffect.GetSelections();
                int i = 0, j = 0, iActiveSheet = 0;
                byte category = 0;
                // One slot per column of OpgMapEffect, so the array can be passed straight to
                // LoadDataRow. In the range branch this single array is reused for every cell,
                // with slot 4 rewritten per column and slots 0 to 3 per row.
                object[] objarr = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                // Read once before the loops, so every cell in the selection gets the same
                // add-or-delete decision.
                bool bEnabled = Convert.ToBoolean(aobjMapChar_p.Enabled);
                // index, idx_latching and idx_fEnergize are filled in by UpdateObjectArrayAll
                // through ref, then used to pick the flag slots that decide each cell's Value.
                int index = 0;
                // Slots 0 to 4 hold the cell's keys and category, and the characteristic values
                // start at slot 5. idx is reset to 5 before every fill because it is passed by
                // reference and may come back moved.
                int idx = 5;
                int idx_latching = 0;
                int idx_fEnergize = 0;
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        iActiveSheet = 0;
                        // iActiveSheet indexes the ranges in acrArr_p, one selected cell block per
                        // entry.
                        while (iActiveSheet < acrArr_p.Length)
                        {
                            j = acrArr_p[iActiveSheet].Column;
                            // Columns run from the range's Column for ColumnCount columns; for
                            // example, Column 6 with ColumnCount 3 visits columns 6, 7 and 8.
                            while (j < acrArr_p[iActiveSheet].Column + acrArr_p[iActiveSheet].ColumnCount)
                            {
                                // A hidden column is skipped with all of its rows, so only
                                // categories on view are changed.
                                if (fpECSEffect.Columns[j].Visible)
                                {
                                    // The column Tag holds the category number for that column. It
                                    // goes into slot 4 and stays there for every row of the
                                    // column.
                                    category = Convert.ToByte(fpECSEffect.Columns[j].Tag);
                                    objarr[4] = category;

                                    // A range whose Row and RowCount are both -1 is taken as
                                    // covering every row of the sheet from row 0. Otherwise the
                                    // range's own start row and row count are used, stored in the
                                    // shared fields iRow_p and iSelRowCount_p.
                                    if (acrArr_p[iActiveSheet].Row == -1 && acrArr_p[iActiveSheet].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpECSEffect.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[iActiveSheet].RowCount;
                                        iRow_p = acrArr_p[iActiveSheet].Row;
                                    }

                                    // Rows run from iRow_p for iSelRowCount_p rows; for example,
                                    // Row 2 with RowCount 4 visits rows 2 to 5.
                                    i = iRow_p;
                                    while (i < iRow_p + iSelRowCount_p)
                                    {
                                        idx = 5;

                                        // Refills the characteristic slots from the control for
                                        // this row. The last argument depends on the row's panel
                                        // ID and its column 3 value, so the fill can differ from
                                        // row to row. The fill runs before the filter test, so
                                        // filtered-out rows are filled but never written.
                                        aobjMapChar_p.UpdateObjectArrayAll(objarr, ref idx, ref index, ref idx_latching, ref idx_fEnergize, true, MapCharacteristics.IsVoice(getRowPanelID(fpECSEffect, i), Convert.ToInt32(fpECSEffect.Cells[i, 3].Value), ucParent_p));
                                        try
                                        {
                                            // Rows hidden by the sheet's row filter are left
                                            // untouched, even inside the selected range.
                                            if (!fpECSEffect.RowFilter.IsRowFilteredOut(i))
                                            {
                                                if (bEnabled)
                                                {
                                                    // Slot 0 is the cell's current EffectId, which is
                                                    // null once a cell has been cleared. Slots 1 to 3
                                                    // come from columns 0, 2 and 3 of the same row, and
                                                    // the upsert's returned EffectId replaces the Tag.
                                                    objarr[0] = fpECSEffect.Cells[i, j].Tag;
                                                    objarr[1] = fpECSEffect.Cells[i, 0].Value;
                                                    objarr[2] = fpECSEffect.Cells[i, 2].Tag;
                                                    objarr[3] = fpECSEffect.Cells[i, 3].Value;
                                                    fpECSEffect.Cells[i, j].Tag = iUpdateEventCategory(objarr);
                                                    // With flash version 3 or later and the slot at
                                                    // index set, the cell shows 100, raised to 103 if
                                                    // any of the four slots from idx_fEnergize is set.
                                                    // Otherwise it shows true, or 101 when any of those
                                                    // four slots is set. For example, version 3 with the
                                                    // index slot false and the second energize slot true
                                                    // gives 101.
                                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3 && Convert.ToBoolean(objarr[index]) == true)
                                                    {
                                                        fpECSEffect.Cells[i, j].Value = 100;
                                                        if (Convert.ToBoolean(objarr[index]) == true && (Convert.ToBoolean(objarr[idx_fEnergize]) == true
                                                            || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true))
                                                        {
                                                            fpECSEffect.Cells[i, j].Value = 103;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        fpECSEffect.Cells[i, j].Value = true;
                                                        if (Convert.ToBoolean(objarr[idx_fEnergize]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true ||
                                                            Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true)
                                                        {
                                                            fpECSEffect.Cells[i, j].Value = 101;
                                                        }
                                                    }
                                                }
                                                else if (!bEnabled && fpECSEffect.Cells[i, j].Tag != null)
                                                {
                                                    // Only cells that already carry a Tag are acted on.
                                                    // The matching table row is removed and both Value
                                                    // and Tag are nulled, so the cell reads as unmapped
                                                    // again.
                                                    vDeleteEventCategory(Convert.ToInt32(fpECSEffect.Cells[i, j].Tag));
                                                    fpECSEffect.Cells[i, j].Value = null;
                                                    fpECSEffect.Cells[i, j].Tag = null;
                                                }
                                            }
                                        }
                                        catch (Exception exc)
                                        {
                                            // An error on one row is logged and the loop goes on
                                            // with the next row.
                                            clsLogger.LogMessageToFile(exc);
                                        }
                                        i++;
                                    }
                                }
                                j++;
                            }
                            iActiveSheet++;
                        }
                    }
                    else
                    {
                        // With no selected ranges, only the active cell is processed, under its
                        // own guard.
                        try
                        {
                            i = fpECSEffect.ActiveRowIndex;
                            j = fpECSEffect.ActiveColumnIndex;
                            category = Convert.ToByte(fpECSEffect.Columns[j].Tag);
                            if (!fpECSEffect.RowFilter.IsRowFilteredOut(i))
                            {
                                if (bEnabled)
                                {
                                    // A fresh array is built for the single cell, so nothing is
                                    // carried over from the array allocated above.
                                    objarr = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                    int iIndex = 0;
                                    objarr[iIndex++] = fpECSEffect.Cells[i, j].Tag;
                                    objarr[iIndex++] = fpECSEffect.Cells[i, 0].Value;
                                    objarr[iIndex++] = fpECSEffect.Cells[i, 2].Tag;
                                    objarr[iIndex++] = fpECSEffect.Cells[i, 3].Value;
                                    objarr[iIndex++] = category;

                                    // After the five post-increments iIndex is 5, so the fill
                                    // starts at the same slot as idx in the range branch.
                                    aobjMapChar_p.UpdateObjectArrayAll(objarr, ref iIndex, ref index, ref idx_latching, ref idx_fEnergize, true, MapCharacteristics.IsVoice(getRowPanelID(fpECSEffect, i), Convert.ToInt32(fpECSEffect.Cells[i, 3].Value), ucParent_p));

                                    fpECSEffect.Cells[i, j].Tag = iUpdateEventCategory(objarr);
                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3 && Convert.ToBoolean(objarr[index]) == true)
                                    {
                                        fpECSEffect.Cells[i, j].Value = 100;
                                        if (Convert.ToBoolean(objarr[index]) == true && (Convert.ToBoolean(objarr[idx_fEnergize]) == true
                                            || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true))
                                        {
                                            fpECSEffect.Cells[i, j].Value = 103;
                                        }
                                    }
                                    else
                                    {
                                        fpECSEffect.Cells[i, j].Value = true;
                                        if (Convert.ToBoolean(objarr[idx_fEnergize]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true ||
                                            Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true)
                                        {
                                            fpECSEffect.Cells[i, j].Value = 101;
                                        }
                                    }
                                }
                                else if (!bEnabled && fpECSEffect.Cells[i, j].Tag != null)
                                {
                                    vDeleteEventCategory(Convert.ToInt32(fpECSEffect.Cells[i, j].Tag));
                                    fpECSEffect.Cells[i, j].Value = null;
                                    fpECSEffect.Cells[i, j].Tag = null;
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            clsLogger.LogMessageToFile(exc);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Anything thrown outside the per-row guards is logged and ends the whole update,
                // including any remaining ranges. One example is a column Tag that Convert.ToByte
                // rejects.
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Follows the same walk as the ECS update, but over the advisory sheet. It also takes a
        /// latching state from bIsSameAsDefault for the column's category, and that state shapes
        /// the cell's Value outside the version-3 case.
        /// </summary>
        private void vUpdateAdvisoryEventCategories()
        {
            try
            {
                acrArr_p = fpAdvisoryEffect.GetSelections();
                int i = 0, j = 0, iActiveSheet = 0;
                byte category = 0;
                object[] objarr = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                bool bEnabled = aobjMapChar_p.Enabled;
                bool bLatching = false;
                int index = 0;
                int idx = 5;
                int idx_latching = 0;
                int idx_fEnergize = 0;
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        iActiveSheet = 0;
                        while (iActiveSheet < acrArr_p.Length)
                        {
                            j = acrArr_p[iActiveSheet].Column;
                            while (j < acrArr_p[iActiveSheet].Column + acrArr_p[iActiveSheet].ColumnCount)
                            {
                                if (fpAdvisoryEffect.Columns[j].Visible)
                                {
                                    category = Convert.ToByte(fpAdvisoryEffect.Columns[j].Tag);
                                    objarr[4] = category;

                                    if (acrArr_p[iActiveSheet].Row == -1 && acrArr_p[iActiveSheet].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpAdvisoryEffect.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[iActiveSheet].RowCount;
                                        iRow_p = acrArr_p[iActiveSheet].Row;
                                    }

                                    i = iRow_p;
                                    while (i < iRow_p + iSelRowCount_p)
                                    {
                                        idx = 5;

                                        // The fill runs once per row before the filter test, as in
                                        // the ECS update, so it can refresh index, idx_latching
                                        // and idx_fEnergize for every row.
                                        aobjMapChar_p.UpdateObjectArrayAll(objarr, ref idx, ref index, ref idx_latching, ref idx_fEnergize, true, MapCharacteristics.IsVoice(getRowPanelID(fpAdvisoryEffect, i), Convert.ToInt32(fpAdvisoryEffect.Cells[i, 3].Value), ucParent_p));
                                        try
                                        {
                                            if (!fpAdvisoryEffect.RowFilter.IsRowFilteredOut(i))
                                            {
                                                if (bEnabled)
                                                {
                                                    objarr[0] = fpAdvisoryEffect.Cells[i, j].Tag;
                                                    objarr[1] = fpAdvisoryEffect.Cells[i, 0].Value;
                                                    objarr[2] = fpAdvisoryEffect.Cells[i, 2].Tag;
                                                    objarr[3] = fpAdvisoryEffect.Cells[i, 3].Value;
                                                    // bIsSameAsDefault(category) is written into slot
                                                    // idx_latching + 5 after the fill, replacing any
                                                    // value the fill left in that slot. It therefore
                                                    // goes into the stored row.
                                                    bLatching = bIsSameAsDefault(category);
                                                    objarr[idx_latching + 5] = bLatching;
                                                    fpAdvisoryEffect.Cells[i, j].Tag = iUpdateEventCategory(objarr);
                                                    // With flash version 3 or later and the slot at
                                                    // index set, the cell shows 100, or 103 when any
                                                    // energize slot is set.
                                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3 && Convert.ToBoolean(objarr[index]) == true)
                                                    {
                                                        fpAdvisoryEffect.Cells[i, j].Value = 100;
                                                        if (Convert.ToBoolean(objarr[index]) == true && (Convert.ToBoolean(objarr[idx_fEnergize]) == true
                                                            || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true))
                                                        {
                                                            fpAdvisoryEffect.Cells[i, j].Value = 103;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the cell shows bLatching itself. If any
                                                        // energize slot is set, the value becomes 101 when
                                                        // latching and 102 when not. For example, version 2
                                                        // with bLatching false and the first energize slot
                                                        // true gives 102.
                                                        fpAdvisoryEffect.Cells[i, j].Value = bLatching;
                                                        if (Convert.ToBoolean(objarr[idx_fEnergize]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true ||
                                                            Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true)
                                                        {
                                                            if (bLatching)
                                                            {
                                                                fpAdvisoryEffect.Cells[i, j].Value = 101;
                                                            }
                                                            else
                                                            {
                                                                fpAdvisoryEffect.Cells[i, j].Value = 102;
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (!bEnabled && fpAdvisoryEffect.Cells[i, j].Tag != null)
                                                {
                                                    // Clears a mapped cell when the control is disabled,
                                                    // in the same way as the ECS update.
                                                    vDeleteEventCategory(Convert.ToInt32(fpAdvisoryEffect.Cells[i, j].Tag));
                                                    fpAdvisoryEffect.Cells[i, j].Value = null;
                                                    fpAdvisoryEffect.Cells[i, j].Tag = null;
                                                }
                                            }
                                        }
                                        catch (Exception exc)
                                        {
                                            clsLogger.LogMessageToFile(exc);
                                        }
                                        i++;
                                    }
                                }
                                j++;
                            }
                            iActiveSheet++;
                        }
                    }
                    else
                    {
                        try
                        {
                            i = fpAdvisoryEffect.ActiveRowIndex;
                            j = fpAdvisoryEffect.ActiveColumnIndex;
                            category = Convert.ToByte(fpAdvisoryEffect.Columns[j].Tag);
                            // The single active cell is handled only when its row passes the
                            // filter.
                            if (!fpAdvisoryEffect.RowFilter.IsRowFilteredOut(i))
                            {
                                if (bEnabled)
                                {
                                    // Here bLatching is used only for the displayed Value; the
                                    // array keeps whatever the fill wrote at that slot.
                                    bLatching = bIsSameAsDefault(category);
                                    objarr = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                    int iIndex = 0;
                                    objarr[iIndex++] = fpAdvisoryEffect.Cells[i, j].Tag;
                                    objarr[iIndex++] = fpAdvisoryEffect.Cells[i, 0].Value;
                                    objarr[iIndex++] = fpAdvisoryEffect.Cells[i, 2].Tag;
                                    objarr[iIndex++] = fpAdvisoryEffect.Cells[i, 3].Value;
                                    objarr[iIndex++] = category;

                                    // After the five post-increments iIndex is 5, so the fill
                                    // starts where the range branch's idx does.
                                    aobjMapChar_p.UpdateObjectArrayAll(objarr, ref iIndex, ref index, ref idx_latching, ref idx_fEnergize, true, MapCharacteristics.IsVoice(getRowPanelID(fpAdvisoryEffect, i), Convert.ToInt32(fpAdvisoryEffect.Cells[i, 3].Value), ucParent_p));

                                    fpAdvisoryEffect.Cells[i, j].Tag = iUpdateEventCategory(objarr);
                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3 && Convert.ToBoolean(objarr[index]) == true)
                                    {
                                        fpAdvisoryEffect.Cells[i, j].Value = 100;
                                        if (Convert.ToBoolean(objarr[index]) == true && (Convert.ToBoolean(objarr[idx_fEnergize]) == true
                                            || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true))
                                        {
                                            fpAdvisoryEffect.Cells[i, j].Value = 103;
                                        }
                                    }
                                    else
                                    {
                                        // Uses the same Value rules as the range branch:
                                        // bLatching, then 101 or 102 when an energize slot is set.
                                        fpAdvisoryEffect.Cells[i, j].Value = bLatching;
                                        if (Convert.ToBoolean(objarr[idx_fEnergize]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 1]) == true ||
                                            Convert.ToBoolean(objarr[idx_fEnergize + 2]) == true || Convert.ToBoolean(objarr[idx_fEnergize + 3]) == true)
                                        {
                                            if (bLatching)
                                            {
                                                fpAdvisoryEffect.Cells[i, j].Value = 101;
                                            }
                                            else
                                            {
                                                fpAdvisoryEffect.Cells[i, j].Value = 102;
                                            }
                                        }
                                    }
                                }
                                else if (!bEnabled && fpAdvisoryEffect.Cells[i, j].Tag != null)
                                {
                                    vDeleteEventCategory(Convert.ToInt32(fpAdvisoryEffect.Cells[i, j].Tag));
                                    fpAdvisoryEffect.Cells[i, j].Value = null;
                                    fpAdvisoryEffect.Cells[i, j].Tag = null;
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            clsLogger.LogMessageToFile(exc);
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
        /// Upserts one OpgMapEffect row from an array laid out in the table's column order, and
        /// returns that row's EffectId. Any exception is logged and 0 is returned; callers store
        /// the result in the cell Tag either way.
        /// </summary>
        private int iUpdateEventCategory(object[] _aobjArrVal)
        {
            int iEffectId = 0;
            try
            {
                // LoadDataRow with OverwriteChanges overwrites the row whose primary key matches
                // the array, when the table has one, and otherwise adds a new row.
                DataRow value = ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].LoadDataRow(_aobjArrVal, LoadOption.OverwriteChanges);
                // AcceptChanges commits every pending change in the table, not only this row, so
                // the row is left Unchanged.
                ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
                // EffectId is read from the loaded row, so a newly added row reports the id the
                // table gave it.
                iEffectId = Convert.ToInt32(value["EffectId"]);
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
            return iEffectId;
        }

        /// <summary>
        /// Removes the first OpgMapEffect row whose EffectId equals the given id; no match changes
        /// nothing. The matches stay in the shared field adrSelRows_p afterwards.
        /// </summary>
        private void vDeleteEventCategory(int _iEffectId)
        {
            string strfilter = "[EffectId] = " + _iEffectId;
            try
            {
                adrSelRows_p = ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Select(strfilter);
                if (adrSelRows_p.Length > 0)
                {
                    // Rows.Remove takes the row out of the collection at once, so it does not
                    // linger in the Deleted state waiting for AcceptChanges.
                    ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(adrSelRows_p[0]);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Maps the selected zone cells from the MappingTemplate row of each column's category. The
        /// template's fEnabled decides whether a cell is upserted or cleared. Its cadence,
        /// latching, silencing and timer columns fill the array; the characteristics control is not
        /// read.
        /// </summary>
        private void vApplyTemplatetoGroups()
        {
            acrArr_p = fpZoneEffect.GetSelections();
            int i = 0, j = 0, iActiveSheet = 0;
            byte category = 0;

            bool bEnabled = false;
            DataRow[] aSelRows;
            int idx_latching = 0;

            object[] objarr = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
            // Slots 7 and 14 are fixed for every cell; the loop below skips slot 7 and the slot
            // after it without writing them.
            objarr[7] = false;
            objarr[14] = true;
            if (acrArr_p != null)
            {
                if (acrArr_p.Length != 0)
                {
                    iActiveSheet = 0;
                    while (iActiveSheet < acrArr_p.Length)
                    {
                        j = acrArr_p[iActiveSheet].Column;
                        while (j < acrArr_p[iActiveSheet].Column + acrArr_p[iActiveSheet].ColumnCount)
                        {
                            // The template row for the column's category is looked up once per
                            // column; only its first match is used, and it is reused for every row
                            // of that column.
                            category = Convert.ToByte(fpZoneEffect.Columns[j].Tag);
                            aSelRows = ucParent_p.dsConfiguration_f.Tables["MappingTemplate"].Select("category = " + category);
                            bEnabled = Convert.ToBoolean(aSelRows[0]["fEnabled"]);
                            objarr[4] = category;
                            // Worked layout of the fill: cadence goes to slot 5 and fLatching to
                            // 6. Slots 7 and 8 are stepped over, fSilenceable goes to 9, and the
                            // four timers go to 10 to 13. Slot 14 keeps the fixed value set above.
                            int iIndex = 5;
                            objarr[iIndex++] = aSelRows[0]["cadence"];
                            objarr[iIndex++] = aSelRows[0]["fLatching"];
                            iIndex += 1;
                            if (ucParent_p.objSharedProp_f.iFlashVersion >= 3)
                            {
                                // For flash version 3 or later, idx_latching points at slot 8.
                                // Otherwise it stays 0, and the version test below short-circuits
                                // before reading it.
                                idx_latching = iIndex;
                            }
                            iIndex += 1;
                            objarr[iIndex++] = aSelRows[0]["fSilenceable"];
                            objarr[iIndex++] = aSelRows[0]["silenceInhibitTimer"];
                            objarr[iIndex++] = aSelRows[0]["autoSilenceTimer"];
                            objarr[iIndex++] = aSelRows[0]["autoUnSilenceTimer"];
                            objarr[iIndex++] = aSelRows[0]["startupDelayTimer"];
                            // A whole-column range (Row and RowCount both -1) covers every row
                            // from 0; otherwise the range's own rows are used.
                            if (acrArr_p[iActiveSheet].Row == -1 && acrArr_p[iActiveSheet].RowCount == -1)
                            {
                                iSelRowCount_p = fpZoneEffect.RowCount;
                                iRow_p = 0;
                            }
                            else
                            {
                                iSelRowCount_p = acrArr_p[iActiveSheet].RowCount;
                                iRow_p = acrArr_p[iActiveSheet].Row;
                            }

                            i = iRow_p;
                            while (i < iRow_p + iSelRowCount_p)
                            {
                                // Filtered-out rows are skipped before the guard, so they are
                                // neither upserted nor cleared.
                                if (!fpZoneEffect.RowFilter.IsRowFilteredOut(i))
                                {
                                    try
                                    {
                                        // For an enabled template, slots 0 to 3 are overwritten
                                        // per row, and the rest of the shared array carries the
                                        // column's template values. For a disabled one, any
                                        // existing mapping is removed.
                                        if (bEnabled)
                                        {
                                            objarr[0] = fpZoneEffect.Cells[i, j].Tag;
                                            objarr[1] = fpZoneEffect.Cells[i, 0].Value;
                                            objarr[2] = fpZoneEffect.Cells[i, 2].Tag;
                                            objarr[3] = fpZoneEffect.Cells[i, 3].Value;
                                            fpZoneEffect.Cells[i, j].Tag = iUpdateEventCategory(objarr);
                                            // The cell shows 100 when the version is 3 or later
                                            // and the idx_latching slot converts to true; it shows
                                            // true otherwise.
                                            if (ucParent_p.objSharedProp_f.iFlashVersion >= 3 && Convert.ToBoolean(objarr[idx_latching]) == true)
                                            {
                                                fpZoneEffect.Cells[i, j].Value = 100;
                                            }
                                            else
                                            {
                                                fpZoneEffect.Cells[i, j].Value = true;
                                            }
                                        }
                                        else if (!bEnabled && fpZoneEffect.Cells[i, j].Tag != null)
                                        {
                                            vDeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[i, j].Tag));
                                            fpZoneEffect.Cells[i, j].Value = null;
                                            fpZoneEffect.Cells[i, j].Tag = null;
                                        }
                                    }
                                    catch (Exception exc)
                                    {
                                        clsLogger.LogMessageToFile(exc);
                                    }
                                }
                                i++;
                            }
                            j++;
                        }
                        iActiveSheet++;
                    }
                }
                else
                {
                    // The active-cell branch builds the array from slot 0, writing slots 7, 8 and
                    // 14 explicitly to match the fixed values of the range branch.
                    try
                    {
                        // With no selected ranges, only the active cell is mapped, with its
                        // template row looked up in the same way.
                        i = fpZoneEffect.ActiveRowIndex;
                        j = fpZoneEffect.ActiveColumnIndex;
                        category = Convert.ToByte(fpZoneEffect.Columns[j].Tag);
                        aSelRows = ucParent_p.dsConfiguration_f.Tables["MappingTemplate"].Select("category = " + category);
                        bEnabled = Convert.ToBoolean(aSelRows[0]["fEnabled"]);
                        if (!fpZoneEffect.RowFilter.IsRowFilteredOut(i))
                        {
                            if (bEnabled)
                            {
                                objarr = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                int iIndex = 0;
                                objarr[iIndex++] = fpZoneEffect.Cells[i, j].Tag;
                                objarr[iIndex++] = fpZoneEffect.Cells[i, 0].Value;
                                objarr[iIndex++] = fpZoneEffect.Cells[i, 2].Tag;
                                objarr[iIndex++] = fpZoneEffect.Cells[i, 3].Value;
                                objarr[iIndex++] = category;
                                objarr[iIndex++] = aSelRows[0]["cadence"];
                                objarr[iIndex++] = aSelRows[0]["fLatching"];
                                objarr[iIndex++] = false;
                                // For flash version 3 or later, slot 8 is written as false and
                                // recorded as idx_latching. For earlier versions it is stepped
                                // over and stays null in the fresh array.
                                if (ucParent_p.objSharedProp_f.iFlashVersion >= 3)
                                {
                                    idx_latching = iIndex;
                                    objarr[iIndex] = false;
                                }
                                iIndex++;
                                objarr[iIndex++] = aSelRows[0]["fSilenceable"];
                                objarr[iIndex++] = aSelRows[0]["silenceInhibitTimer"];
                                objarr[iIndex++] = aSelRows[0]["autoSilenceTimer"];
                                objarr[iIndex++] = aSelRows[0]["autoUnSilenceTimer"];
                                objarr[iIndex++] = aSelRows[0]["startupDelayTimer"];
                                objarr[iIndex++] = true;
                                // The returned EffectId replaces the cell Tag, and the same
                                // 100-or-true rule sets the Value.
                                fpZoneEffect.Cells[i, j].Tag = iUpdateEventCategory(objarr);
                                if (ucParent_p.objSharedProp_f.iFlashVersion >= 3 && Convert.ToBoolean(objarr[idx_latching]) == true)
                                {
                                    fpZoneEffect.Cells[i, j].Value = 100;
                                }
                                else
                                {
                                    fpZoneEffect.Cells[i, j].Value = true;
                                }
                            }
                            else if (!bEnabled && fpZoneEffect.Cells[i, j].Tag != null)
                            {
                                // A disabled template clears a mapped active cell and deletes its
                                // row.
                                vDeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[i, j].Tag));
                                fpZoneEffect.Cells[i, j].Value = null;
                                fpZoneEffect.Cells[i, j].Tag = null;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        clsLogger.LogMessageToFile(exc);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the characteristics of one effect cell into aobjMapChar_p: the cell's mapped row
        /// if it has a Tag, or defaults if it does not. The cell is the active one unless its row
        /// is filtered out. In that case it is the first unfiltered row of the first selected
        /// range, in that range's first column.
        /// </summary>
        private void vGetCurrentMappingCharacteristics()
        {
            int iRow = 0, iCol = 0;
            try
            {
                if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(fpEffect.ActiveSheet.ActiveRowIndex))
                {
                    iRow = fpEffect.ActiveSheet.ActiveRowIndex;
                    iCol = fpEffect.ActiveSheet.ActiveColumnIndex;
                }
                else
                {
                    // If no range exists, or none of the first range's rows passes the filter,
                    // iRow stays 0; without a range iCol also stays 0.
                    acrArr_p = fpEffect.ActiveSheet.GetSelections();
                    if (acrArr_p != null && acrArr_p.Length != 0)
                    {
                        iSelRowCount_p = acrArr_p[0].RowCount;
                        iRow_p = acrArr_p[0].Row;
                        iCol = acrArr_p[0].Column;
                        // The whole-column check runs after iCol is taken, so only the row span is
                        // widened to the full sheet.
                        if (acrArr_p[0].Row == -1 && acrArr_p[0].RowCount == -1)
                        {
                            iSelRowCount_p = fpEffect.ActiveSheet.RowCount;
                            iRow_p = 0;
                        }
                        for (int i = iRow_p; i < iRow_p + iSelRowCount_p; i++)
                        {
                            if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(i))
                            {
                                iRow = i;
                                break;
                            }
                        }
                    }
                }
                // The Tag holds the EffectId. The control is enabled before the lookup, so it
                // stays enabled even if no row matches.
                if (fpEffect.ActiveSheet.Cells[iRow, iCol].Tag != null)
                {
                    aobjMapChar_p.Enabled = true;
                    DataRow[] aSelRows = ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Select("[EffectId] = " + fpEffect.ActiveSheet.Cells[iRow, iCol].Tag);
                    if (aSelRows.Length > 0)
                    {
                        // Each F-key flag reads as false when its column is DBNull, so rows
                        // without these values still load.
                        bool bF1KeyDisableFlag = (!aSelRows[0].IsNull("siteF1keyDisableFlag") && Convert.ToBoolean(aSelRows[0]["siteF1keyDisableFlag"])) ? true : false;
                        bool bF2KeyDisableFlag = (!aSelRows[0].IsNull("siteF2keyDisableFlag") && Convert.ToBoolean(aSelRows[0]["siteF2keyDisableFlag"])) ? true : false;
                        bool bF3KeyDisableFlag = (!aSelRows[0].IsNull("siteF3keyDisableFlag") && Convert.ToBoolean(aSelRows[0]["siteF3keyDisableFlag"])) ? true : false;
                        bool bF4KeyDisableFlag = (!aSelRows[0].IsNull("siteF4keyDisableFlag") && Convert.ToBoolean(aSelRows[0]["siteF4keyDisableFlag"])) ? true : false;

                        byte category = 0;
                        // The EffectId is converted to a 16-bit value and passed as bitField. An
                        // id above 32767 makes Convert.ToInt16 throw, and the outer catch logs it.
                        short bitField = Convert.ToInt16(fpEffect.ActiveSheet.Cells[iRow, iCol].Tag);

                        // The category comes from the sheet's active column, which can differ from
                        // iCol when the cell was chosen from the selection; system and ECS sheets
                        // pass 0.
                        if (fpEffect.ActiveSheet == fpZoneEffect)
                            category = Convert.ToByte(fpZoneEffect.Columns[fpZoneEffect.ActiveColumnIndex].Tag);
                        else if (fpEffect.ActiveSheet == fpAdvisoryEffect)
                            category = Convert.ToByte(fpAdvisoryEffect.Columns[fpAdvisoryEffect.ActiveColumnIndex].Tag);

                        // The other values go through Convert without null checks. A DBNull in any
                        // of these columns throws and is logged, leaving the control enabled but
                        // not loaded.
                        aobjMapChar_p.SetValues(true, Convert.ToBoolean(aSelRows[0]["latching"]),
                            Convert.ToBoolean(aSelRows[0]["silencing"]), Convert.ToByte(aSelRows[0]["cadence"]),
                            Convert.ToByte(aSelRows[0]["silenceInhibitTimer"]), Convert.ToByte(aSelRows[0]["autoSilenceTimer"]), Convert.ToByte(aSelRows[0]["autoUnSilenceTimer"]),
                            Convert.ToByte(aSelRows[0]["startupDelayTimer"]), Convert.ToBoolean(aSelRows[0]["alertOutputFlag"]), 
                            bF1KeyDisableFlag, bF2KeyDisableFlag, bF3KeyDisableFlag, bF4KeyDisableFlag, category, bitField);						
                    }
                }
                else
                {
                    // Unmapped cell: the control is disabled, gets the column's category for the
                    // advisory and zone sheets or 0 for the others, and EffectId -1 before its
                    // defaults are applied.
                    aobjMapChar_p.Enabled = false;
                    bool bLatching = false;
                    if (fpEffect.ActiveSheet == fpSystemEffect || fpEffect.ActiveSheet == fpECSEffect || fpEffect.ActiveSheet == fpAdvisoryEffect)
                    {
                        bLatching = false;
                        byte category = 0;
                        if (fpEffect.ActiveSheet == fpAdvisoryEffect)
                        {
                            category = Convert.ToByte(fpAdvisoryEffect.Columns[fpAdvisoryEffect.ActiveColumnIndex].Tag);
                        }
                        aobjMapChar_p.Category = category;
                    }
                    else if (fpEffect.ActiveSheet == fpZoneEffect)
                    {
                        byte category = Convert.ToByte(fpZoneEffect.Columns[fpZoneEffect.ActiveColumnIndex].Tag);
                        aobjMapChar_p.Category = category;
                        // Zone cells start from the latching mapping default. Convert.ToBoolean on
                        // the enum is true when its underlying value is nonzero, and every other
                        // sheet starts with latching off.
                        bLatching = Convert.ToBoolean(DsConfig.eMappingDefaults.LATCHING);
                    }
                    aobjMapChar_p.EffectId = -1;
                    aobjMapChar_p.SetDefaults(bLatching);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Returns true only when every column in every selected range is above 4, and returns
        /// false at once on the first column from 0 to 4. With no ranges it tests the active
        /// column, provided there is an active row. With no selection and no active row it returns
        /// false.
        /// </summary>
        private bool bIsMappingCategorySelected()
        {
            bool retVal = false;
            try
            {
                acrArr_p = fpEffect.ActiveSheet.GetSelections();
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        iRow_p = 0;
                        // iRow_p and iCol_p are the shared fields, used here as range and column
                        // counters, so their earlier values are gone after this call.
                        while (iRow_p < acrArr_p.Length)
                        {
                            iCol_p = acrArr_p[iRow_p].Column;
                            while (iCol_p < acrArr_p[iRow_p].Column + acrArr_p[iRow_p].ColumnCount)
                            {
                                // Example: ranges covering columns 5 to 7 and then 3 to 5 return
                                // false on reaching column 3, although the first range held only
                                // category columns.
                                if (iCol_p > 4)
                                {
                                    //Event Category
                                    retVal = true;
                                }
                                else
                                {
                                    return false;
                                }
                                iCol_p++;
                            }
                            iRow_p++;
                        }
                    }
                    else if (fpEffect.ActiveSheet.ActiveRow != null)
                    {
                        iCol_p = fpEffect.ActiveSheet.ActiveColumnIndex;
                        if (iCol_p > 4)
                        {
                            //Event Category
                            retVal = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // An exception is logged and retVal is returned as it stands, so a check that was
                // already true can still return true.
                clsLogger.LogMessageToFile(exc);
            }
            return retVal;
        }

        /// <summary>
        /// Mirrors bIsMappingCategorySelected: it returns true only when every selected column is 4
        /// or below. A selection that mixes both kinds makes both methods return false.
        /// </summary>
        private bool bIsMappingCategoryNotSelected()
        {
            bool retVal = false;
            try
            {
                acrArr_p = fpEffect.ActiveSheet.GetSelections();
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        // iRow_p and iCol_p are overwritten here as counters, in the same way as
                        // in bIsMappingCategorySelected.
                        iRow_p = 0;
                        while (iRow_p < acrArr_p.Length)
                        {
                            iCol_p = acrArr_p[iRow_p].Column;
                            while (iCol_p < acrArr_p[iRow_p].Column + acrArr_p[iRow_p].ColumnCount)
                            {
                                if (iCol_p <= 4)
                                {
                                    //NonOutput Event Category
                                    retVal = true;
                                }
                                else
                                {
                                    return false;
                                }
                                iCol_p++;
                            }
                            iRow_p++;
                        }
                    }
                    else if (fpEffect.ActiveSheet.ActiveRow != null)
                    {
                        iCol_p = fpEffect.ActiveSheet.ActiveColumnIndex;
                        if (iCol_p <= 4)
                        {
                            //NonOutput Event Category
                            retVal = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
            return retVal;
        }

        /// <summary>
        /// CheckedChanged fires on the button being cleared as well as on the one being set. The
        /// guard means the table is rebuilt once per switch, from the newly checked button.
        /// </summary>
        private void radMappingType_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                populateMappingTable();
            }
        }

        /// <summary>
        /// Rebuilds the cause list and arranges the effect sheets for the checked mapping type,
        /// then refills the effect grid with the causes that were selected. Exceptions are logged.
        /// </summary>
        public void populateMappingTable()
        {
            try
            {
                // The system sheet is made active before the event list is rebuilt; zone mode
                // switches to the zone sheet afterwards.
                fpEffect.ActiveSheet = fpSystemEffect;
                vPopulateEventList();
                vBuildEventDescription();
                bCauseSortOrder_p = !bCauseSortOrder_p;
                vSortEventList();
                // The selected causes are captured after the list is rebuilt and sorted, and are
                // passed to vPopulateEffectList once the sheets are arranged.
                List<int> oldSelectedCauses = lstGetEventListSelections();
                // Zone mode shows only the zone and advisory sheets, hides the view-all box, and
                // splits the cause grid between PID and ZoneName. For example, a 400-pixel fpCause
                // gives each column 195.
                if (radZone.Checked)
                {
                    fpEffect.ActiveSheet = fpZoneEffect;
                    fpSystemEffect.Visible = false;
                    fpECSEffect.Visible = false;
                    fpAdvisoryEffect.Visible = true;
                    fpZoneEffect.Visible = true;
                    chbViewAll.Visible = false;
                    fpCause_Sheet1.Columns["ZoneName"].Visible = true;
                    fpCause_Sheet1.Columns["PID"].Width = fpCause.Width / 2 - 5;
                    fpCause_Sheet1.Columns["ZoneName"].Width = fpCause.Width / 2 - 5;
                    vShowHideEffectColumns();
                    lblSWMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPZEVENTS);
                    fpZoneEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_INPUTZONE);
                }
                else
                {
                    // Panel and site modes show the system, advisory and ECS sheets and give the
                    // cause grid to PID alone. Panel mode then hides ECS again.
                    fpZoneEffect.Visible = false;
                    fpSystemEffect.Visible = true;
                    fpAdvisoryEffect.Visible = true;
                    fpECSEffect.Visible = true;
                    chbViewAll.Visible = true;
                    fpCause_Sheet1.Columns["ZoneName"].Visible = false;
                    fpCause_Sheet1.Columns["PID"].Width = fpCause.Width - 5;
                    // vShowHideEffectColumns runs here only for flash versions above 1, whereas
                    // zone mode always runs it.
                    if (ucParent_p.objSharedProp_f.iFlashVersion > 1)
                    {
                        vShowHideEffectColumns();
                    }
                    if (radPanel.Checked)
                    {
                        fpECSEffect.Visible = false;
                        lblSWMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPPEVENTS);
                        fpSystemEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);
                    }
                    else
                    {
                        lblSWMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPSEVENTS);
                        fpSystemEffect.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_SITE);
                    }
                    // Flash versions below 3 also hide the ECS and advisory sheets and the
                    // view-all box, leaving only the system sheet.
                    if (ucParent_p.objSharedProp_f.iFlashVersion < 3)
                    {
                        fpECSEffect.Visible = false;
                        fpAdvisoryEffect.Visible = false;
                        chbViewAll.Visible = false;
                    }
                }
                // Runs last, so the effect grid is filled under the final sheet layout and with
                // the causes captured earlier.
                vPopulateEffectList(oldSelectedCauses);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
