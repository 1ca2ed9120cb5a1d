/*
 * Keeps the event-category mapping grids in step with the mapping-characteristics control and with
 * the OpgMapEffect table of the current panel's configuration data set. The update methods walk
 * the selected blocks of a grid, or the active cell when no block is selected, and build one
 * object array per cell in the table's column order. Each array is written with LoadDataRow, the
 * returned EffectId is stored in the cell's Tag, and the cell's Value shows an indication of the
 * saved flags. Reading goes the other way: the EffectId in a cell's Tag is looked up to load the
 * control. The fields acrArr_p, iRow_p, iSelRowCount_p and iCol_p are shared scratch state that
 * these methods overwrite on every call. Failures are mostly logged per cell through clsLogger, so
 * one bad cell does not stop the rest.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SyreLix.Utility;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using System.Linq;
using PanelInterface;
using SyreLix.Ui.Dialogs;
using static PanelInterface.Enums;

namespace SyreLix.Ui.Panels
{
    /// <summary>
    /// Summary description for pnlMapping.
    /// </summary>
    public partial class pnlMapping : UserControl
    {
		#region
		#region GENERAL METHODS
		/// <summary>
		/// Writes the settings held by the characteristics control into every visible, unfiltered
		/// cell of the advisory sheet's selection. blEnabled is read once up front. When the
		/// control is enabled, each cell's mapping row is saved and its displayed indication
		/// recomputed. When it is disabled, each cell holding an EffectId has its mapping row
		/// deleted and both Value and Tag cleared, while cells with a null Tag are left alone. A
		/// null selection array does nothing.
		/// </summary>
		private void vUpdateAdvisoryEventCategories()
        {
            try
            {
                // GetSelections gives one cell range per selected block; an empty array means no
                // block is selected, which sends control to the active-cell branch further down.
                acrArr_p = fpAdvisoryEffect.GetSelections();
                int iRow = int.MinValue, iCol = int.MinValue;
                int iMappedRow;
                byte bColCategCode_l = default(byte);
                // One slot per column of OpgMapEffect, in table order, because the array is handed
                // to LoadDataRow as a whole row. In the multi-cell path the same array is reused
                // for every cell, so any slot not rewritten for a cell keeps the previous cell's
                // value.
                object[] aobjArrVal = new object[(PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Columns.Count];
                bool blEnabled = aobjMapChar_p.Enabled;
                bool bInhibitDefault = false;

                int iAlertOutputFlag = 0;
                // The starting slot for the characteristics values is passed by reference and the
                // call may move it, so it is reset to 5 before each call. The alert, latching and
                // silencing indexes are also passed by reference, and the slots read later come
                // from whatever that call leaves in them.
                int iInhibitTimerColumnIndex = 5;
                int iLatchingFlagIndex = 0;
                int iSilencingFlagIndex = 0;
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length > 0)
                    {
                        for (iMappedRow = 0; iMappedRow < acrArr_p.Length; iMappedRow++)
                        {
                            // Columns run from the range's Column for ColumnCount columns; for
                            // example Column 6 with ColumnCount 3 visits columns 6, 7 and 8.
                            for (iCol = acrArr_p[iMappedRow].Column; iCol < acrArr_p[iMappedRow].Column + acrArr_p[iMappedRow].ColumnCount; iCol++)
                            {
                                // Hidden category columns are skipped, so a selection spanning
                                // them changes only the visible ones.
                                if (fpAdvisoryEffect.Columns[iCol].Visible)
                                {
                                    // The column Tag carries the event category code, stored in
                                    // slot 4 for every row of this column.
                                    bColCategCode_l = Convert.ToByte(fpAdvisoryEffect.Columns[iCol].Tag);
                                    aobjArrVal[4] = bColCategCode_l;

                                    // A range with Row and RowCount both -1 covers whole columns,
                                    // so every row from 0 to RowCount - 1 is walked; otherwise
                                    // only the range's own rows are walked. Either way the bounds
                                    // land in the shared fields iRow_p and iSelRowCount_p.
                                    if (acrArr_p[iMappedRow].Row == -1 && acrArr_p[iMappedRow].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpAdvisoryEffect.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[iMappedRow].RowCount;
                                        iRow_p = acrArr_p[iMappedRow].Row;

                                    }
                                    for (iRow = iRow_p; iRow < iRow_p + iSelRowCount_p; iRow++)
                                    {
                                        iInhibitTimerColumnIndex = 5;
                                        // Fills the array from the control before this row's own
                                        // slots are set. It runs for every row in the range,
                                        // including rows the filter hides. The voice test uses the
                                        // row's panel ID and the value in column 3.
                                        aobjMapChar_p.UpdateObjectArrayAll(aobjArrVal, ref iInhibitTimerColumnIndex, ref iAlertOutputFlag, ref iLatchingFlagIndex, ref iSilencingFlagIndex, true, MapCharacteristics.IsVoice(getRowPanelID(fpAdvisoryEffect, iRow), Convert.ToInt32(fpAdvisoryEffect.Cells[iRow, 3].Value), ucParent_p));
                                        //Add test to prevent crash on some APIs when tags were not updated correctly
                                        try
                                        {
                                            // Filtered-out rows are not written even though they
                                            // fall inside the selection.
                                            if (!fpAdvisoryEffect.RowFilter.IsRowFilteredOut(iRow))
                                            {
                                                if (blEnabled)
                                                {
                                                    // Slot 0 carries the cell's current Tag, which is
                                                    // null for a cell with no mapping yet; slots 1 to 3
                                                    // come from columns 0, 2 and 3 of the same row.
                                                    aobjArrVal[0] = fpAdvisoryEffect.Cells[iRow, iCol].Tag;
                                                    aobjArrVal[1] = fpAdvisoryEffect.Cells[iRow, 0].Value;
                                                    aobjArrVal[2] = fpAdvisoryEffect.Cells[iRow, 2].Tag;
                                                    aobjArrVal[3] = fpAdvisoryEffect.Cells[iRow, 3].Value;
                                                    // The result is both written into the row at
                                                    // iLatchingFlagIndex + 5 and used below to choose
                                                    // between the two inhibit indications.
                                                    bInhibitDefault = bIsSameAsDefault(bColCategCode_l);
                                                    aobjArrVal[iLatchingFlagIndex + 5] = bInhibitDefault;

                                                    // The EffectId returned for the saved row becomes
                                                    // the cell's Tag, which later reads and deletes use
                                                    // to find the row; 0 comes back if saving failed.
                                                    fpAdvisoryEffect.Cells[iRow, iCol].Tag = iUpdateEventCategory(aobjArrVal);

                                                    // On flash version 3 or later with the alert flag
                                                    // set, the cell shows AlertIndicationValue. This
                                                    // becomes AlertAndInhibitIndicationValue when any of
                                                    // the four silencing slots from iSilencingFlagIndex
                                                    // on is true. Otherwise the cell shows the
                                                    // bIsSameAsDefault result, replaced by
                                                    // InhibitOnlyIndicationValue (default) or
                                                    // InhibitAndNonDefaultSettingsIndicationValue (not
                                                    // default) when any silencing slot is true. For
                                                    // example, version 2 with the alert flag set, one
                                                    // silencing flag set and non-default settings gives
                                                    // InhibitAndNonDefaultSettingsIndicationValue.
                                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(aobjArrVal[iAlertOutputFlag]))
                                                    {
                                                        fpAdvisoryEffect.Cells[iRow, iCol].Value = AlertIndicationValue;
                                                        if (Convert.ToBoolean(aobjArrVal[iAlertOutputFlag]) && (Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 1]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 2]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 3])))
                                                        {
                                                            fpAdvisoryEffect.Cells[iRow, iCol].Value = AlertAndInhibitIndicationValue;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        fpAdvisoryEffect.Cells[iRow, iCol].Value = bInhibitDefault;
                                                        if (Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 1]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 2]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 3]))
                                                        {
                                                            if (bInhibitDefault)
                                                            {
                                                                fpAdvisoryEffect.Cells[iRow, iCol].Value = InhibitOnlyIndicationValue;
                                                            }
                                                            else
                                                            {
                                                                fpAdvisoryEffect.Cells[iRow, iCol].Value = InhibitAndNonDefaultSettingsIndicationValue;
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (!blEnabled)
                                                {
                                                    // Only cells that already hold an EffectId have a
                                                    // row to delete; the Tag is converted to int for
                                                    // DeleteEventCategory.
                                                    if (fpAdvisoryEffect.Cells[iRow, iCol].Tag != null)
                                                    {
                                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpAdvisoryEffect.Cells[iRow, iCol].Tag));
                                                        fpAdvisoryEffect.Cells[iRow, iCol].Value = null;
                                                        fpAdvisoryEffect.Cells[iRow, iCol].Tag = null;
                                                    }
                                                }
                                            }
                                        }
                                        //Add test to prevent crash on some APIs when tags were not updated correctly
                                        catch (Exception aex_l)
                                        {
                                            // A failure on one cell is logged and the loop goes on
                                            // to the next row.
                                            clsLogger.LogMessageToFile(aex_l);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // No block is selected, so only the active cell is handled; unlike the
                            // loop above, its column is not checked for visibility.
                            iRow = fpAdvisoryEffect.ActiveRowIndex;
                            iCol = fpAdvisoryEffect.ActiveColumnIndex;
                            bColCategCode_l = Convert.ToByte(fpAdvisoryEffect.Columns[iCol].Tag);
                            //Fix-120618 - Fix - Add test to prevent crash on some APIs when tags were not updated correctly
                            if (!(fpAdvisoryEffect.RowFilter.IsRowFilteredOut(iRow)))
                            {
                                if (blEnabled)
                                {
                                    bInhibitDefault = bIsSameAsDefault(bColCategCode_l);
                                    int idx = 0;
                                    // A fresh array is built so no values from an earlier cell
                                    // remain. Here slots 0 to 4 are filled before
                                    // UpdateObjectArrayAll, whereas the multi-cell loop fills
                                    // slots 0 to 3 after it. The bIsSameAsDefault result is used
                                    // here only for the displayed indication, not written into the
                                    // array.
                                    aobjArrVal = new object[(PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Columns.Count];
                                    aobjArrVal[idx++] = fpAdvisoryEffect.Cells[iRow, iCol].Tag;
                                    aobjArrVal[idx++] = fpAdvisoryEffect.Cells[iRow, 0].Value;
                                    aobjArrVal[idx++] = fpAdvisoryEffect.Cells[iRow, 2].Tag;
                                    aobjArrVal[idx++] = fpAdvisoryEffect.Cells[iRow, 3].Value;
                                    aobjArrVal[idx++] = bColCategCode_l;
                                    iInhibitTimerColumnIndex = 5;
                                    aobjMapChar_p.UpdateObjectArrayAll(aobjArrVal, ref iInhibitTimerColumnIndex, ref iAlertOutputFlag, ref iLatchingFlagIndex, ref iSilencingFlagIndex, true, MapCharacteristics.IsVoice(getRowPanelID(fpAdvisoryEffect, iRow), Convert.ToInt32(fpAdvisoryEffect.Cells[iRow, 3].Value), ucParent_p));
                                    fpAdvisoryEffect.Cells[iRow, iCol].Tag = iUpdateEventCategory(aobjArrVal);
                                    // The indication is chosen by the same rules as in the
                                    // multi-cell loop.
                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(aobjArrVal[iAlertOutputFlag]))
                                    {
                                        fpAdvisoryEffect.Cells[iRow, iCol].Value = AlertIndicationValue;
                                        if (Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 1]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 2]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 3]))
                                        {
                                            fpAdvisoryEffect.Cells[iRow, iCol].Value = AlertAndInhibitIndicationValue;
                                        }
                                    }
                                    else
                                    {
                                        fpAdvisoryEffect.Cells[iRow, iCol].Value = bInhibitDefault;
                                        if (Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 1]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 2]) || Convert.ToBoolean(aobjArrVal[iSilencingFlagIndex + 3]))
                                        {
                                            if (bInhibitDefault)
                                            {
                                                fpAdvisoryEffect.Cells[iRow, iCol].Value = InhibitOnlyIndicationValue;
                                            }
                                            else
                                            {
                                                fpAdvisoryEffect.Cells[iRow, iCol].Value = InhibitAndNonDefaultSettingsIndicationValue;
                                            }
                                        }
                                    }
                                }
                                else if (!blEnabled)
                                {
                                    if (fpAdvisoryEffect.Cells[iRow, iCol].Tag != null)
                                    {
                                        // The delete happens only when the cell holds an EffectId;
                                        // the cell is then emptied so later reads treat it as
                                        // unmapped.
                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpAdvisoryEffect.Cells[iRow, iCol].Tag));
                                        fpAdvisoryEffect.Cells[iRow, iCol].Value = null;
                                        fpAdvisoryEffect.Cells[iRow, iCol].Tag = null;
                                    }
                                }
                            }
                        }
                        catch (Exception ex_l)
                        {
                            clsLogger.LogMessageToFile(ex_l);
                        }
                    }
                }
            }
            catch (Exception ex_l)
            {
                clsLogger.LogMessageToFile(ex_l);
            }
        }

        /// <summary>
        /// Saves one mapping row into OpgMapEffect and returns its EffectId. LoadDataRow with
        /// OverwriteChanges updates the row whose primary key matches the given values, or adds a
        /// new row when none matches. AcceptChanges then commits every pending change in the table,
        /// not just this row. On any exception the error is logged and 0 is returned, which callers
        /// store as the cell Tag.
        /// </summary>
        private int iUpdateEventCategory(object[] _aobjArrVal)
        {
            DataRow dr_l = null;
            int iTempEffectId = 0;
            try
            {
                dr_l = (PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"].LoadDataRow(_aobjArrVal, LoadOption.OverwriteChanges);
                (PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"].AcceptChanges();
                iTempEffectId = Convert.ToInt32(dr_l["EffectId"]);
            }
            catch (Exception ex_l)
            {
                clsLogger.LogMessageToFile(ex_l);
            }
            return iTempEffectId;
        }

        /// <summary>
        /// Copies the mapping template of each selected zone-sheet column into every unfiltered
        /// selected cell. The template row for the column's category code decides the outcome. With
        /// fEnabled true, the cells get a saved mapping row built from the template's cadence,
        /// latching, silencing and timer fields. With fEnabled false, any existing mapping row is
        /// deleted and the cell cleared. Only the first row returned by
        /// GetMappingTemplateByCategoryID is read, so it must return at least one row.
        /// </summary>
        private void vApplyTemplatetoGroups()
        {
            // Selection blocks are taken from the zone sheet only, whichever sheet is active.
            acrArr_p = fpZoneEffect.GetSelections();
            int iRow = int.MinValue, iCol = int.MinValue;
            int iMappedRow;
            byte bColCategCode_l = default(byte);
            bool bEnabled_l = false;
            DataRow[] drArr_l;
            // Stays 0 unless the flash version is 3 or later; every read of it is guarded by the
            // same version test.
            int iCauseFilterFlgInd = 0;

            object[] aobjArrVal = new object[(PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Columns.Count];
            // Slots 7 and 14 stay fixed for every cell. The per-column loop never writes them,
            // because it steps over slots 7 and 8 and stops at slot 13.
            aobjArrVal[7] = false;
            aobjArrVal[14] = true;

            if (acrArr_p != null)
            {
                if (acrArr_p.Length > 0)
                {
                    for (iMappedRow = 0; iMappedRow < acrArr_p.Length; iMappedRow++)
                    {
                        for (iCol = acrArr_p[iMappedRow].Column; iCol < acrArr_p[iMappedRow].Column + acrArr_p[iMappedRow].ColumnCount; iCol++)
                        {
                            bColCategCode_l = Convert.ToByte(fpZoneEffect.Columns[iCol].Tag);
                            // The template lookup runs once per column, not per row. In this
                            // multi-cell path it sits outside any catch, so an exception here
                            // leaves the method.
                            drArr_l = PanelManager.currentPanel.GetMappingTemplateByCategoryID(bColCategCode_l);
                            bEnabled_l = Convert.ToBoolean(drArr_l[0]["fEnabled"]);
                            aobjArrVal[4] = bColCategCode_l;
                            // Template values start at slot 5: cadence 5, latching 6, slot 7
                            // skipped, and slot 8 recorded as the cause-filter index on version 3
                            // or later and skipped. Then come silenceable 9, silence inhibit 10,
                            // auto silence 11, auto unsilence 12 and startup delay 13.
                            int idx = 5;
                            aobjArrVal[idx++] = drArr_l[0]["cadence"];
                            aobjArrVal[idx++] = drArr_l[0]["fLatching"];
                            idx++;
                            if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3)
                            {
                                iCauseFilterFlgInd = idx;
                            }
                            idx++;
                            aobjArrVal[idx++] = drArr_l[0]["fSilenceable"];
                            aobjArrVal[idx++] = drArr_l[0]["silenceInhibitTimer"];
                            aobjArrVal[idx++] = drArr_l[0]["autoSilenceTimer"];
                            aobjArrVal[idx++] = drArr_l[0]["autoUnSilenceTimer"];
                            aobjArrVal[idx++] = drArr_l[0]["startupDelayTimer"];

                            // A range with Row and RowCount both -1 is a whole-column selection,
                            // so all rows of the sheet are walked.
                            if (acrArr_p[iMappedRow].Row == -1 && acrArr_p[iMappedRow].RowCount == -1)
                            {
                                iSelRowCount_p = fpZoneEffect.RowCount;
                                iRow_p = 0;
                            }
                            else
                            {
                                iSelRowCount_p = acrArr_p[iMappedRow].RowCount;
                                iRow_p = acrArr_p[iMappedRow].Row;

                            }

                            // Template values are per column, so every row in the column receives
                            // the same slots 4 to 14; only slots 0 to 3 change from row to row.
                            for (iRow = iRow_p; iRow < iRow_p + iSelRowCount_p; iRow++)
                            {
                                //Add test to prevent crash on some APIs when tags were not updated correctly
                                if (!(fpZoneEffect.RowFilter.IsRowFilteredOut(iRow)))
                                {
                                    try
                                    {
                                        if (bEnabled_l)
                                        {
                                            aobjArrVal[0] = fpZoneEffect.Cells[iRow, iCol].Tag;
                                            aobjArrVal[1] = fpZoneEffect.Cells[iRow, 0].Value;
                                            aobjArrVal[2] = fpZoneEffect.Cells[iRow, 2].Tag;
                                            aobjArrVal[3] = fpZoneEffect.Cells[iRow, 3].Value;
                                            fpZoneEffect.Cells[iRow, iCol].Tag = iUpdateEventCategory(aobjArrVal);
                                            if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(aobjArrVal[iCauseFilterFlgInd]))
                                            {
                                                fpZoneEffect.Cells[iRow, iCol].Value = AlertIndicationValue;
                                            }
                                            else
                                            {
                                                fpZoneEffect.Cells[iRow, iCol].Value = true;
                                            }
                                        }
                                        else if (!bEnabled_l)
                                        {
                                            // Only a cell that already holds an EffectId has a row
                                            // to delete; the cell is then cleared.
                                            if (fpZoneEffect.Cells[iRow, iCol].Tag != null)
                                            {
                                                PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iRow, iCol].Tag));
                                                fpZoneEffect.Cells[iRow, iCol].Value = null;
                                                fpZoneEffect.Cells[iRow, iCol].Tag = null;
                                            }
                                        }
                                    }
                                    //Add test to prevent crash on some APIs when tags were not updated correctly
                                    catch (Exception aex_l)
                                    {
                                        clsLogger.LogMessageToFile(aex_l);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
                        // In the single-cell path, the template for the active column's category
                        // decides between saving and deleting, as in the loop.
                        iRow = fpZoneEffect.ActiveRowIndex;
                        iCol = fpZoneEffect.ActiveColumnIndex;
                        bColCategCode_l = Convert.ToByte(fpZoneEffect.Columns[iCol].Tag);
                        drArr_l = PanelManager.currentPanel.GetMappingTemplateByCategoryID(bColCategCode_l);
                        bEnabled_l = Convert.ToBoolean(drArr_l[0]["fEnabled"]);
                        //Fix-120618 - Fix - Add test to prevent crash on some APIs when tags were not updated correctly
                        if (!(fpZoneEffect.RowFilter.IsRowFilteredOut(iRow)))
                        {
                            if (bEnabled_l)
                            {
                                // In the single-cell path the buffer is rebuilt in full, so slots
                                // 7, 8 and 14 are set explicitly here rather than taken from the
                                // shared initial values.
                                aobjArrVal = new object[(PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Columns.Count];
                                int idx = 0;
                                aobjArrVal[idx++] = fpZoneEffect.Cells[iRow, iCol].Tag;
                                aobjArrVal[idx++] = fpZoneEffect.Cells[iRow, 0].Value;
                                aobjArrVal[idx++] = fpZoneEffect.Cells[iRow, 2].Tag;
                                aobjArrVal[idx++] = fpZoneEffect.Cells[iRow, 3].Value;
                                aobjArrVal[idx++] = bColCategCode_l;
                                aobjArrVal[idx++] = drArr_l[0]["cadence"];
                                aobjArrVal[idx++] = drArr_l[0]["fLatching"];
                                aobjArrVal[idx++] = false;
                                // On version 3 or later the cause-filter slot is set false, so the
                                // check below shows true rather than AlertIndicationValue.
                                if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3)
                                {
                                    iCauseFilterFlgInd = idx;
                                    aobjArrVal[idx] = false;
                                }
                                idx++;
                                aobjArrVal[idx++] = drArr_l[0]["fSilenceable"];
                                aobjArrVal[idx++] = drArr_l[0]["silenceInhibitTimer"];
                                aobjArrVal[idx++] = drArr_l[0]["autoSilenceTimer"];
                                aobjArrVal[idx++] = drArr_l[0]["autoUnSilenceTimer"];
                                aobjArrVal[idx++] = drArr_l[0]["startupDelayTimer"];
                                aobjArrVal[idx++] = true;
                                fpZoneEffect.Cells[iRow, iCol].Tag = iUpdateEventCategory(aobjArrVal);
                                if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(aobjArrVal[iCauseFilterFlgInd]))
                                {
                                    fpZoneEffect.Cells[iRow, iCol].Value = AlertIndicationValue;
                                }
                                else
                                {
                                    fpZoneEffect.Cells[iRow, iCol].Value = true;
                                }
                            }
                            else if (!bEnabled_l)
                            {
                                if (fpZoneEffect.Cells[iRow, iCol].Tag != null)
                                {
                                    PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iRow, iCol].Tag));
                                    fpZoneEffect.Cells[iRow, iCol].Value = null;
                                    fpZoneEffect.Cells[iRow, iCol].Tag = null;
                                }
                            }
                        }
                    }
                    catch (Exception ex_l)
                    {
                        clsLogger.LogMessageToFile(ex_l);
                    }
                }
            }

        }

        /// <summary>
        /// Loads the characteristics control from the cell the user is on in the active sheet. That
        /// cell is the active cell when its row passes the filter; otherwise it is the first
        /// unfiltered row of the first selected block, in that block's first column. A cell with an
        /// EffectId in its Tag enables the control and fills it from the matching OpgMapEffect row.
        /// A cell without one disables the control, sets EffectId to -1 and loads defaults.
        /// </summary>
        private void vGetCurrentMappingCharacteristics()
        {
            int iRow = 0;
            int iCol = 0;

            try
            {
                if (!fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(fpEffect.ActiveSheet.ActiveRowIndex))
                {
                    iRow = fpEffect.ActiveSheet.ActiveRowIndex;
                    iCol = fpEffect.ActiveSheet.ActiveColumnIndex;
                }
                else
                {
                    acrArr_p = fpEffect.ActiveSheet.GetSelections();

                    if ((acrArr_p != null) && (acrArr_p.Length > 0))
                    {
                        iSelRowCount_p = acrArr_p[0].RowCount;
                        iRow_p = acrArr_p[0].Row;
                        iCol = acrArr_p[0].Column;
                        // A block with Row and RowCount both -1 spans whole columns, so the search
                        // starts at row 0 and covers every row.
                        if (acrArr_p[0].Row == -1 && acrArr_p[0].RowCount == -1)
                        {
                            iSelRowCount_p = fpEffect.ActiveSheet.RowCount;
                            iRow_p = 0;
                        }


                        // For example, if active row 3 is filtered and the first block covers rows
                        // 3 to 6 with rows 3 and 4 filtered, the search stops at row 5. If no
                        // unfiltered row is found, iRow stays 0.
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

                if (fpEffect.ActiveSheet.Cells[iRow, iCol].Tag != null)
                {
                    aobjMapChar_p.Enabled = true;
                    // Only the first row found for the EffectId is used; when none is found, the
                    // control is left enabled but its values are unchanged.
                    DataRow[] drMEArr = PanelManager.currentPanel.GetOpgMapEffectByEffectID(Convert.ToInt32(fpEffect.ActiveSheet.Cells[iRow, iCol].Tag));
                    if (drMEArr.Length > 0)
                    {
                        //Temporary fix: Had to take care of null value for restarting Diagnostic tool.
                        bool siteF1keyDisableFlag = !drMEArr[0].IsNull("siteF1keyDisableFlag") && Convert.ToBoolean(drMEArr[0]["siteF1keyDisableFlag"]);
                        bool siteF2keyDisableFlag = !drMEArr[0].IsNull("siteF2keyDisableFlag") && Convert.ToBoolean(drMEArr[0]["siteF2keyDisableFlag"]);
                        bool siteF3keyDisableFlag = !drMEArr[0].IsNull("siteF3keyDisableFlag") && Convert.ToBoolean(drMEArr[0]["siteF3keyDisableFlag"]);
                        bool siteF4keyDisableFlag = !drMEArr[0].IsNull("siteF4keyDisableFlag") && Convert.ToBoolean(drMEArr[0]["siteF4keyDisableFlag"]);
                        byte eventCategoryId = 0;
                        int iEffectId = Convert.ToInt32(fpEffect.ActiveSheet.Cells[iRow, iCol].Tag);
                        // On the zone and advisory sheets the category comes from the active
                        // column rather than from iCol; on other sheets it stays 0.
                        if (fpEffect.ActiveSheet == fpZoneEffect)
                        {
                            eventCategoryId = Convert.ToByte(fpZoneEffect.Columns[fpZoneEffect.ActiveColumnIndex].Tag);

                        }
                        else if (fpEffect.ActiveSheet == fpAdvisoryEffect)
                        {
                            eventCategoryId = Convert.ToByte(fpAdvisoryEffect.Columns[fpAdvisoryEffect.ActiveColumnIndex].Tag);

                        }
                        // Values are passed by position, so their order must follow SetValues:
                        // latching, silencing, cadence, four timers, the alert flag, four site key
                        // flags, category and effect id.
                        aobjMapChar_p.SetValues(true, Convert.ToBoolean(drMEArr[0]["latching"]), Convert.ToBoolean(drMEArr[0]["silencing"]), Convert.ToByte(drMEArr[0]["cadence"]), Convert.ToByte(drMEArr[0]["silenceInhibitTimer"]), Convert.ToByte(drMEArr[0]["autoSilenceTimer"]), Convert.ToByte(drMEArr[0]["autoUnSilenceTimer"]), Convert.ToByte(drMEArr[0]["startupDelayTimer"]), Convert.ToBoolean(drMEArr[0][ColumnAlertOutputFlag]), siteF1keyDisableFlag, siteF2keyDisableFlag, siteF3keyDisableFlag, siteF4keyDisableFlag, eventCategoryId, iEffectId);

                    }
                }
                else
                {
                    aobjMapChar_p.Enabled = false;
                    bool defaults = false;
                    // The system and ECS sheets use category 0; the advisory sheet uses its active
                    // column's Tag.
                    if (fpEffect.ActiveSheet == fpSystemEffect || fpEffect.ActiveSheet == fpECSEffect || fpEffect.ActiveSheet == fpAdvisoryEffect)
                    {
                        byte eventCategoryId = 0;
                        if (fpEffect.ActiveSheet == fpAdvisoryEffect)
                        {
                            eventCategoryId = Convert.ToByte(fpAdvisoryEffect.Columns[fpAdvisoryEffect.ActiveColumnIndex].Tag);

                        }
                        aobjMapChar_p.Category = eventCategoryId;
                    }
                    else if (fpEffect.ActiveSheet == fpZoneEffect)
                    {
                        byte eventCategoryId = Convert.ToByte(fpZoneEffect.Columns[fpZoneEffect.ActiveColumnIndex].Tag);
                        aobjMapChar_p.Category = eventCategoryId;
                        // Only the zone sheet can change defaults from false: the enum member is
                        // cast to int, and Convert.ToBoolean gives true for any nonzero value.
                        defaults = Convert.ToBoolean((int)eMappingDefaults.eMappingDefaults_Use_Event_Category_Settings);
                    }

                    // -1 marks that no mapping row is loaded into the control.
                    aobjMapChar_p.EffectId = -1;
                    aobjMapChar_p.SetDefaults(defaults);
                }
            }
            catch (Exception ex_l)
            {
                clsLogger.LogMessageToFile(ex_l);
            }
        }

        //The Remove Maping feature is able to delete Default category mapping on some panels
        private bool bIsMappingCategorySelected(out bool isDefaltHiddenColumSelected)
        {
            // Returns true only when every selected column index is above 4, the range treated
            // here as category columns. The first column at 4 or below returns false at once,
            // possibly after the out flag was already set. For example, columns 5 to 7 give true,
            // while columns 3 to 6 give false on column 3. The out flag turns true when any
            // checked column is in the default-hidden list of the advisory or system sheet. A null
            // selection gives false.
            bool blMappingCategorySelected = false;
            isDefaltHiddenColumSelected = false;
            try
            {
                acrArr_p = fpEffect.ActiveSheet.GetSelections();

                if (acrArr_p != null)
                {

                    if (acrArr_p.Length > 0)
                    {
                        // iRow_p and iCol_p are shared fields used here as the block and column
                        // counters, so whatever other methods left in them is overwritten.
                        for (iRow_p = 0; iRow_p < acrArr_p.Length; iRow_p++)
                        {

                            for (iCol_p = acrArr_p[iRow_p].Column; iCol_p < acrArr_p[iRow_p].Column + acrArr_p[iRow_p].ColumnCount; iCol_p++)
                            {
                                if (iCol_p > 4)
                                {
                                    blMappingCategorySelected = true;
                                    if (fpEffect.ActiveSheet == fpAdvisoryEffect && lstDefaultHiddenAdvisoryEffectColumns.Contains(iCol_p))
                                        isDefaltHiddenColumSelected = true;
                                    if (fpEffect.ActiveSheet == fpSystemEffect && lstDefaultHiddenSystemEffectColumns.Contains(iCol_p))
                                        isDefaltHiddenColumSelected = true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }

                    }
                    else if (fpEffect.ActiveSheet.ActiveRow != null)
                    {
                        // With no selected block, the active column is tested instead, but only
                        // when an active row exists; otherwise false is returned.
                        iCol_p = fpEffect.ActiveSheet.ActiveColumnIndex;
                        if (iCol_p > 4)
                        {
                            blMappingCategorySelected = true;
                            if (fpEffect.ActiveSheet == fpAdvisoryEffect && lstDefaultHiddenAdvisoryEffectColumns.Contains(iCol_p))
                                isDefaltHiddenColumSelected = true;
                            if (fpEffect.ActiveSheet == fpSystemEffect && lstDefaultHiddenSystemEffectColumns.Contains(iCol_p))
                                isDefaltHiddenColumSelected = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex_l)
            {
                // On an exception the value reached so far is returned, which may already be true.
                clsLogger.LogMessageToFile(ex_l);
            }
            return blMappingCategorySelected;
        }

        /// <summary>
        /// Mirrors the check above: returns true only when every selected column index is 4 or
        /// below. For example, columns 0 to 2 give true, while columns 3 to 5 set true on 3 and 4
        /// and then return false on 5. It returns false for a null selection, or for an empty
        /// selection with no active row. It also overwrites the shared fields iRow_p and iCol_p as
        /// loop counters.
        /// </summary>
        private bool bIsMappingCategoryNotSelected()
        {
            bool blMappingCategorySelected = false;
            try
            {
                acrArr_p = fpEffect.ActiveSheet.GetSelections();

                if (acrArr_p != null)
                {

                    if (acrArr_p.Length > 0)
                    {
                        for (iRow_p = 0; iRow_p < acrArr_p.Length; iRow_p++)
                        {

                            for (iCol_p = acrArr_p[iRow_p].Column; iCol_p < acrArr_p[iRow_p].Column + acrArr_p[iRow_p].ColumnCount; iCol_p++)
                            {
                                if (iCol_p <= 4)
                                {
                                    blMappingCategorySelected = true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }

                    }
                    else if (fpEffect.ActiveSheet.ActiveRow != null)
                    {
                        iCol_p = fpEffect.ActiveSheet.ActiveColumnIndex;
                        if (iCol_p <= 4)
                        {
                            blMappingCategorySelected = true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex_l)
            {
                clsLogger.LogMessageToFile(ex_l);
            }
            return blMappingCategorySelected;
        }
        #endregion

        #region Controls' Events
        /// <summary>
        /// CheckedChanged fires on the button losing its check as well as on the one gaining it;
        /// acting only when Checked is true rebuilds the tables once per switch.
        /// </summary>
        private void radMappingType_CheckedChanged(object sender, System.EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                populateMappingTable();
            }
        }

        /// <summary>
        /// Rebuilds the mapping view for the chosen mapping type: zone, site or panel. The event
        /// list is rebuilt and sorted while the system sheet is active, and the selected events are
        /// captured. Sheet visibility, column widths and labels are then set for the mode. Last,
        /// the effect grid is populated for the captured events, so it sees the final sheet layout.
        /// </summary>
        public void populateMappingTable()
        {
            try
            {
                fpEffect.ActiveSheet = fpSystemEffect;
                vPopulateEventList();
                vBuildEventDescription();
                bCauseSortOrder_p = !bCauseSortOrder_p;
                vSortEventList();
                // Captured after sorting and before the sheets change, then handed to
                // vPopulateEffectList at the end.
                List<int> selectedEvents = lstGetEventListSelections();


                // Zone mode shows only the zone and advisory sheets. The cause grid gains the
                // ZoneName column, and the two columns split its width, so a 400-pixel grid gives
                // each 195.
                if (radZone.Checked == true)
                {
                    fpEffect.ActiveSheet = fpZoneEffect;
                    fpSystemEffect.Visible = false;
                    fpECSEffect.Visible = false;
                    fpAdvisoryEffect.Visible = true;
                    fpZoneEffect.Visible = true;
                    chbViewAll.Text = "View group(s) mapped to other zone event categories.";

                    fpCause_Sheet1.Columns["ZoneName"].Visible = true;
                    fpCause_Sheet1.Columns[ColumnPId].Width = fpCause.Width / 2 - 5;
                    fpCause_Sheet1.Columns["ZoneName"].Width = fpCause.Width / 2 - 5;

                    vShowHideEffectColumns();

                    lblSWMapping.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_MAPZEVENTS);
                    fpZoneEffect.Columns.Get(2).Label = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_INPUTZONE);
                }
                else
                {
                    // Site and panel modes hide the zone sheet. Site shows system, advisory and
                    // ECS, while panel drops ECS. Below flash version 3, ECS and advisory are
                    // hidden in either mode, leaving only the system sheet.
                    fpZoneEffect.Visible = false;
                    fpSystemEffect.Visible = true;
                    fpAdvisoryEffect.Visible = true;
                    fpECSEffect.Visible = true;
                    if (radSite.Checked)
                    {
                        chbViewAll.Text = "View group(s) mapped to other site event categories.";

                    }
                    else if (radPanel.Checked)
                    {
                        chbViewAll.Text = "View group(s) mapped to other panel event categories.";
                        fpECSEffect.Visible = false;
                    }
                    fpCause_Sheet1.Columns["ZoneName"].Visible = false;
                    fpCause_Sheet1.Columns[ColumnPId].Width = fpCause.Width - 5;
                    // Outside zone mode, effect columns are shown or hidden only above flash
                    // version 1, while zone mode always calls vShowHideEffectColumns.
                    if (ucParent_p.objSharedProp_f.currentFlashVersion > 1)
                    {
                        vShowHideEffectColumns();
                    }
                    if (radPanel.Checked)
                    {
                        lblSWMapping.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_MAPPEVENTS);
                        fpSystemEffect.Columns.Get(2).Label = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_PANEL);
                    }
                    else
                    {
                        lblSWMapping.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_MAPSEVENTS);
                        fpSystemEffect.Columns.Get(2).Label = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SITE);
                    }
                    if (ucParent_p.objSharedProp_f.currentFlashVersion < 3)
                    {
                        fpECSEffect.Visible = false;
                        fpAdvisoryEffect.Visible = false;
                    }
                }
                vPopulateEffectList(selectedEvents);
            }
            catch (Exception ex_l)
            {
                clsLogger.LogMessageToFile(ex_l);
            }
        }
		#endregion

        #endregion  End of Region - GENERAL METHODS
    }
}
