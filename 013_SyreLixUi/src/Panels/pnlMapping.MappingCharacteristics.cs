using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using static PanelInterface.Enums;
using SyreLix.Utility;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.UserControls;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {
        #region Private Methods
        /// <summary>
        /// Appends to the two caller-owned lists each "group" and panel-id value from the rows that
        /// is not already present; the lists are not cleared first, so values collected earlier
        /// stay and are never duplicated. For example, rows with groups 1, 1, 2 and panel ids 3, 3,
        /// 3, given empty lists, leave lstiGId as 1, 2 and lstiPId as 3. Each value goes through
        /// Convert.ToUInt16, so a DBNull or a number outside 0 to 65535 throws, and with no catch
        /// here the exception reaches the caller after a partial fill.
        /// </summary>
        private void FillGroupIdsAndPIdsForZone(DataRow[] adrEffect,List<int> lstiGId,List<int> lstiPId)
        {
            // An empty row array leaves both lists unchanged.
            for (int i = 0; i < adrEffect.Length; i++)
            {
                // The ushort from Convert.ToUInt16 widens to int for Contains, so a stored value
                // of 5 matches a cell holding "5" or 5.
                if (!lstiGId.Contains(Convert.ToUInt16(adrEffect[i]["group"])))
                {
                    lstiGId.Add(Convert.ToUInt16(adrEffect[i]["group"]));
                }
                if (!lstiPId.Contains(Convert.ToUInt16(adrEffect[i][ColumnPanelId])))
                {
                    lstiPId.Add(Convert.ToUInt16(adrEffect[i][ColumnPanelId]));
                }
            }
        }
        /// <summary>
        /// Returns true only for the eight fire-system categories listed below; every other
        /// category, including those matched by bIsECSEvent and bIsAdvEvent, gives false. The
        /// switch cannot normally throw, so the catch only logs and the result stays false.
        /// </summary>
        private bool bIsFireSysEvent(eEventCategories _eventCat)
        {
            bool bIsFireSysEvent_ = false;
            try
            {
                // Stacked case labels share one body, so adding a category to this group needs
                // only one more case line above the assignment.
                switch (_eventCat)
                {
                    case eEventCategories.FS_NFPA_LOOP:
                    case eEventCategories.FS_NFPA_Trouble:
                    case eEventCategories.FS_NFPA_ExitDoorAccessControl:
                    case eEventCategories.FS_GENERAL_EVENTS:
                    case eEventCategories.FS_NFPA_Pressure_Switch_Supervisory:
                    case eEventCategories.FS_NFPA_Pressure_Switch_Trouble:
                    case eEventCategories.FS_WATER_FLOW_ALARM:
                    case eEventCategories.FS_WATER_FLOW_TROUBLE:
                        bIsFireSysEvent_ = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bIsFireSysEvent_;
        }
        /// <summary>
        /// Returns true only for the twenty-two categories listed below and false for all others;
        /// it follows the same pattern as bIsFireSysEvent, with the flag starting false so an
        /// unmatched category falls through the switch unchanged.
        /// </summary>
        private bool bIsECSEvent(eEventCategories _eventCat)
        {
            bool bIsECSEvent_ = false;
            try
            {
                switch (_eventCat)
                {
                    case eEventCategories.GENERAL_ALARM:
                    case eEventCategories.TORNADO:
                    case eEventCategories.EXITS:
                    case eEventCategories.OPEN_AREAS:
                    case eEventCategories.INTERNAL_AREAS:
                    case eEventCategories.INFO_MESSAGES:
                    case eEventCategories.SMOKE_LEVEL_ALARMS:
                    case eEventCategories.TIME_OUT_OF_RANGE:
                    case eEventCategories.CUSTOM_MESSAGES:
                    case eEventCategories.NUCLEAR_AREA:
                    case eEventCategories.BURGLARY:
                    case eEventCategories.FIRE_EXIT:
                    case eEventCategories.ELEVATORS:
                    case eEventCategories.CONFINED_AREA:
                    case eEventCategories.MEDICAL:
                    case eEventCategories.DURESS:
                    case eEventCategories.EVACUATION:
                    case eEventCategories.CUSTOM_VOICE_MESSAGES:
                    case eEventCategories.TEST:
                    case eEventCategories.POLICE:
                    case eEventCategories.INVESTOR_RESPONSE:
                    case eEventCategories.AWG_POSITION:
                        bIsECSEvent_ = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bIsECSEvent_;
        }
        /// <summary>
        /// Returns true for the twenty-six categories in the switch and false otherwise, again with
        /// the flag defaulting to false and any exception only logged.
        /// </summary>
        private bool bIsAdvEvent(eEventCategories _eventCat)
        {
            bool IsAdvEventType_ = false;
            try
            {
                switch (_eventCat)
                {
                    case eEventCategories.Intrusion:
                    case eEventCategories.FireAlarm:
                    case eEventCategories.MAX_ALARM_EVENT_MSG:
                    case eEventCategories.TROUBLES:
                    case eEventCategories.DEVICE_TROUBLE:
                    case eEventCategories.ACC_PWR_TROUBLE:
                    case eEventCategories.SYSTEM_TROUBLE:
                    case eEventCategories.SYSTEM_SECURITY:
                    case eEventCategories.SUPERVISORY:
                    case eEventCategories.COMMUNICATION_FAIL:
                    case eEventCategories.FIRE_DRILL:
                    case eEventCategories.SYSTEM_POWER:
                    case eEventCategories.AV_VISUAL:
                    case eEventCategories.AV_STROBE:
                    case eEventCategories.AV_HORN:
                    case eEventCategories.AV_BELL:
                    case eEventCategories.AV_SPEAKER:
                    case eEventCategories.AV_TERMINAL:
                    case eEventCategories.AV_AGIGS:
                    case eEventCategories.AV_HONEYWELL:
                    case eEventCategories.AV_PIEZO:
                    case eEventCategories.EXTERNAL_MODULE_TIMEOUT:
                    case eEventCategories.ONBOARD_KEY_LOGIC_INPUT:
                    case eEventCategories.ONBOARD_KEY_LOGIC_EQ:
                    case eEventCategories.ONBOARD_KEY_LOGIC_OUTPUT:
                    case eEventCategories.ONBOARD_KEY_LOGIC_TIMER:
                        IsAdvEventType_ = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return IsAdvEventType_;
        }
        /// <summary>
        /// Scales every visible column of fpZoneEffect from its stored width so that the columns
        /// together follow the current width of fpEffect, less an equal share of the vertical
        /// scrollbar. Stored widths are read from htSpreadColWidth_p: the key "fpZoneEffect" holds
        /// the reference total, and "fpZoneEffect" plus the column Tag holds each column's own
        /// width, so every visible column needs a Tag. The scale factor is left in the field fDx_p.
        /// </summary>
        private void vResizeEffectSpread()
        {
            try
            {
                // With no stored widths there is nothing to scale from, so the columns keep their
                // current sizes.
                if (htSpreadColWidth_p == null) return;
                float fOverhead = 0;
                int iVisibleColCnt = 0;
                float fEffectSpreadWidth = 0;
                // The visible count is taken first because the scrollbar width is split evenly
                // across visible columns only.
                foreach (Column col in fpZoneEffect.Columns)
                {
                    if (col.Visible)
                        iVisibleColCnt++;
                }

                // The scale factor is the current width divided by the stored total. For example,
                // a stored total of 800 with a width of 1000 gives 1.25, and a width of 600 gives
                // 0.75.
                if (fpEffect.Width >= Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]))
                    fDx_p = fpEffect.Width / Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]);
                else if (fpEffect.Width < Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]))
                    fDx_p = fpEffect.Width / Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]);

                // The scrollbar share is subtracted only while the bar has a width. For example, a
                // 20-pixel bar over 4 visible columns takes 5 from each column, so a stored width
                // of 200 at scale 1.25 becomes 200 * 1.25 - 5 = 245.
                if (fpEffect.VerticalScrollBar.Size.Width > 0)
                    fOverhead = Convert.ToSingle(fpEffect.VerticalScrollBar.Size.Width) / iVisibleColCnt;
                // Hidden columns keep their width and add nothing to the running total.
                foreach (Column col in fpZoneEffect.Columns)
                {
                    if (col.Visible)
                    {
                        // A visible column with a null Tag throws here; the catch below logs it,
                        // and columns already resized in this pass keep their new widths.
                        col.Width = Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect" + col.Tag.ToString()]) * fDx_p - fOverhead;
                        fEffectSpreadWidth += col.Width;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Asks the current panel whether the eight characteristic values now held in aobjMapChar_p
        /// match the defaults for the given category byte. The zone grid update uses the answer
        /// both as a field in the object array and as the cell's display value.
        /// </summary>
        private bool bIsSameAsDefault(byte _byteCategory)
        {
            return PanelManager.currentPanel.IsMappingCharacteristicSameAsDefault(_byteCategory, aobjMapChar_p.Latching, aobjMapChar_p.Silencable, aobjMapChar_p.VoiceGrp, aobjMapChar_p.OutputPattern, aobjMapChar_p.SilenceInibit, aobjMapChar_p.AutoSilence, aobjMapChar_p.AutoUnSilence, aobjMapChar_p.StartupDelay);
        }
        /// <summary>
        /// Applies aobjMapChar_p to the selected cells of fpZoneEffect. Each cell is one effect row
        /// crossed with one category column, and the column's Tag gives the category byte. For each
        /// visible, unfiltered cell it either creates or updates the event category and shows the
        /// result, or, when the characteristics are disabled, deletes the cell's event category.
        /// Unlike the system and ECS variants, the display value here depends on whether the
        /// settings match the category's defaults.
        /// </summary>
        private void vUpdateZoneMappingCharacteristics()
        {
            try
            {
                // The selection array is kept in the shared field acrArr_p, so calling any of the
                // three update methods replaces what an earlier call left there.
                acrArr_p = fpZoneEffect.GetSelections();
                // Slots 0 to 4 of the object array hold the cell Tag, row cells 0, 2 and 3, and
                // the category byte, so the characteristic fields start at index 5.
                int iRowCnt_l = 5;
                int iCol_l = 0;
                int iInd_l = 0;
                byte bCategory = 0;
                bool bSameAsDefault = false;
                // One slot per column of the OpgMapEffect table in OLDDSCONFIG; the same array is
                // reused for every cell in the selection path, so slots not rewritten keep the
                // previous cell's values.
                object[] _objArray = new object[PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                // Enabled is read once, so every cell in this call goes the same way: either all
                // are updated or all tagged cells are deleted.
                bool bEnabled = aobjMapChar_p.Enabled;
                // _i, _j and _voiceIndex are passed by ref to UpdateObjectArrayAll and are then
                // used as indexes into the array, so they must be read only after that call.
                int _i = 0, _j = 0, iStartVal = 5, _voiceIndex = 0;
                // A null selection array leaves the grid unchanged; an empty one falls through to
                // the active-cell path below.
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        for (iInd_l = 0; iInd_l < acrArr_p.Length; iInd_l++)
                        {
                            // A range covering columns 2 to 4 visits columns 2, 3 and 4, one
                            // category per column.
                            for (iCol_l = acrArr_p[iInd_l].Column; iCol_l < (acrArr_p[iInd_l].Column + acrArr_p[iInd_l].ColumnCount); iCol_l++)
                            {
                                if (!fpZoneEffect.Columns[iCol_l].Visible)
                                    continue;
                                // A range with Row and RowCount both -1 is a whole-column
                                // selection, so every row of the sheet is visited, starting at row
                                // 0.
                                if (acrArr_p[iInd_l].Row == -1 && acrArr_p[iInd_l].RowCount == -1)
                                {
                                    iSelRowCount_p = fpZoneEffect.RowCount;
                                    iRow_p = 0;
                                }
                                else
                                {
                                    iSelRowCount_p = acrArr_p[iInd_l].RowCount;
                                    iRow_p = acrArr_p[iInd_l].Row;
                                }
                                // As in the system and ECS grids, hidden columns in the selection
                                // are skipped above, so they are not updated.
                                for (iStartVal = iRow_p; iStartVal < (iRow_p + iSelRowCount_p); iStartVal++)
                                {
                                    // The start index is reset for every row because
                                    // UpdateObjectArrayAll takes it by ref and may move it.
                                    iRowCnt_l = 5;
                                    // Whether the row uses voice settings depends on the row's
                                    // panel id and the number in its column 3, so it is worked out
                                    // again for each row.
                                    bool isVoice = SyreLix.Ui.Dialogs.MapCharacteristics.IsVoice(getRowPanelID(fpZoneEffect, iStartVal), Convert.ToInt32(fpZoneEffect.Cells[iStartVal, 3].Value), ucParent_p);
                                    aobjMapChar_p.UpdateObjectArrayAll(_objArray, ref iRowCnt_l, ref _i, ref _j, ref _voiceIndex, true, isVoice);

                                    // The category is re-read for each row although it depends
                                    // only on the column; it must be set before bIsSameAsDefault
                                    // is called.
                                    bCategory = Convert.ToByte(fpZoneEffect.Columns[iCol_l].Tag);
                                    if (bEnabled)
                                    {
                                        bSameAsDefault = bIsSameAsDefault(bCategory);
                                        // Slot 4 carries the category, and the default-match flag
                                        // goes to the slot five past _j as left by
                                        // UpdateObjectArrayAll.
                                        _objArray[4] = bCategory;
                                        _objArray[_j + 5] = bSameAsDefault;
                                    }
                                    try
                                    {
                                        // Rows hidden by the row filter are still counted by the
                                        // loop but are neither written nor deleted.
                                        if (!fpZoneEffect.RowFilter.IsRowFilteredOut(iStartVal))
                                        {
                                            if (bEnabled)
                                            {
                                                // The existing Tag, which may be null for a cell not
                                                // yet mapped, is passed in slot 0 so that
                                                // iUpdateEventCategory works on the same record; the
                                                // id it returns replaces the Tag and is what the
                                                // disabled path later deletes.
                                                _objArray[0] = fpZoneEffect.Cells[iStartVal, iCol_l].Tag;
                                                _objArray[1] = fpZoneEffect.Cells[iStartVal, 0].Value;
                                                _objArray[2] = fpZoneEffect.Cells[iStartVal, 2].Tag;
                                                _objArray[3] = fpZoneEffect.Cells[iStartVal, 3].Value;
                                                fpZoneEffect.Cells[iStartVal, iCol_l].Tag = iUpdateEventCategory(_objArray);
                                                // With currentFlashVersion at 3 or more and the flag
                                                // at _i set, the cell shows AlertIndicationValue,
                                                // raised to AlertAndInhibitIndicationValue when any
                                                // of the four slots starting at _voiceIndex is true.
                                                if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(_objArray[_i]))
                                                {
                                                    fpZoneEffect.Cells[iStartVal, iCol_l].Value = AlertIndicationValue;
                                                    if (Convert.ToBoolean(_objArray[_i]) && (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3])))
                                                    {
                                                        fpZoneEffect.Cells[iStartVal, iCol_l].Value = AlertAndInhibitIndicationValue;
                                                    }
                                                }
                                                else
                                                {
                                                    // Otherwise the cell shows the default-match flag
                                                    // itself, unless a voice slot is set. For example,
                                                    // with bSameAsDefault false and slot _voiceIndex + 2
                                                    // true, the cell ends as
                                                    // InhibitAndNonDefaultSettingsIndicationValue.
                                                    fpZoneEffect.Cells[iStartVal, iCol_l].Value = bSameAsDefault;
                                                    if (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3]))
                                                    {
                                                        if (bSameAsDefault)
                                                        {
                                                            fpZoneEffect.Cells[iStartVal, iCol_l].Value = InhibitOnlyIndicationValue;
                                                        }
                                                        else
                                                        {
                                                            fpZoneEffect.Cells[iStartVal, iCol_l].Value = InhibitAndNonDefaultSettingsIndicationValue;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (!bEnabled)
                                            {
                                                // Only cells that carry a Tag have a stored category
                                                // to delete; clearing both Tag and Value afterwards
                                                // means that running the disabled path again on the
                                                // same cell does nothing.
                                                if (fpZoneEffect.Cells[iStartVal, iCol_l].Tag != null)
                                                {
                                                    PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iStartVal, iCol_l].Tag));
                                                    fpZoneEffect.Cells[iStartVal, iCol_l].Value = null;
                                                    fpZoneEffect.Cells[iStartVal, iCol_l].Tag = null;
                                                }
                                            }
                                        }

                                    }
                                    catch (Exception exception)
                                    {
                                        // Each cell has its own catch, so one failing cell is
                                        // logged and the loops go on with the next row.
                                        clsLogger.LogMessageToFile(exception);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // With no selection ranges, only the active cell is handled, using the
                            // same rules as one cell of a range.
                            iStartVal = fpZoneEffect.ActiveRowIndex;
                            iCol_l = fpZoneEffect.ActiveColumnIndex;
                            bCategory = Convert.ToByte(fpZoneEffect.Columns[iCol_l].Tag);
                            if (!fpZoneEffect.RowFilter.IsRowFilteredOut(iStartVal))
                            {
                                if (bEnabled)
                                {
                                    bSameAsDefault = bIsSameAsDefault(bCategory);
                                    // A fresh array is built here, so no values from an earlier
                                    // cell can carry over; the five key slots are filled in order
                                    // before UpdateObjectArrayAll starts at index 5.
                                    _objArray = new object[PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                                    int iCol = 0;
                                    _objArray[iCol++] = fpZoneEffect.Cells[iStartVal, iCol_l].Tag;
                                    _objArray[iCol++] = fpZoneEffect.Cells[iStartVal, 0].Value;
                                    _objArray[iCol++] = fpZoneEffect.Cells[iStartVal, 2].Tag;
                                    _objArray[iCol++] = fpZoneEffect.Cells[iStartVal, 3].Value;
                                    _objArray[iCol++] = bCategory;

                                    // Here the default-match flag is passed where the selection
                                    // path passes true.
                                    aobjMapChar_p.UpdateObjectArrayAll(_objArray, ref iRowCnt_l, ref _i, ref _j, ref _voiceIndex, bSameAsDefault,
                                        SyreLix.Ui.Dialogs.MapCharacteristics.IsVoice(getRowPanelID(fpZoneEffect, iStartVal), Convert.ToInt32(fpZoneEffect.Cells[iStartVal, 3].Value),ucParent_p));

                                    fpZoneEffect.Cells[iStartVal, iCol_l].Tag = iUpdateEventCategory(_objArray);
                                    // The display choice matches the selection path: the alert
                                    // values when the version and the flag at _i allow, otherwise
                                    // the default-match flag or one of the two inhibit values.
                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(_objArray[_i]))
                                    {
                                        fpZoneEffect.Cells[iStartVal, iCol_l].Value = AlertIndicationValue;
                                        if (Convert.ToBoolean(_objArray[_i]) && (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3])))
                                        {
                                            fpZoneEffect.Cells[iStartVal, iCol_l].Value = AlertAndInhibitIndicationValue;
                                        }
                                    }
                                    else
                                    {
                                        fpZoneEffect.Cells[iStartVal, iCol_l].Value = bSameAsDefault;
                                        if (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3]))
                                        {
                                            if (bSameAsDefault)
                                            {
                                                fpZoneEffect.Cells[iStartVal, iCol_l].Value = InhibitOnlyIndicationValue;
                                            }
                                            else
                                            {
                                                fpZoneEffect.Cells[iStartVal, iCol_l].Value = InhibitAndNonDefaultSettingsIndicationValue;
                                            }
                                        }
                                    }
                                }
                                else if (!bEnabled)
                                {
                                    // As in the selection path, a cell without a Tag is left alone
                                    // when disabled.
                                    if (fpZoneEffect.Cells[iStartVal, iCol_l].Tag != null)
                                    {
                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iStartVal, iCol_l].Tag));
                                        fpZoneEffect.Cells[iStartVal, iCol_l].Value = null;
                                        fpZoneEffect.Cells[iStartVal, iCol_l].Tag = null;
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            clsLogger.LogMessageToFile(exception);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }
        /// <summary>
        /// Applies aobjMapChar_p to the selected cells of fpSystemEffect with the same walk as the
        /// zone grid: ranges, visible columns, then rows, or the active cell when the selection is
        /// empty. It differs in two ways: no default comparison is made, and the SYSTEM_POWER
        /// category always has the slot at _j forced to false instead of taking the Silencable
        /// setting.
        /// </summary>
        private void vUpdateSystemEventMappingCharacteristics()
        {
            try
            {
                acrArr_p = fpSystemEffect.GetSelections();
                // The start index is set to 5 before each use; this first value is not read.
                int iRowCnt_l = 0;
                int iCol_l = 0;
                int iInd_l = 0;
                byte bCategory = 0;
                object[] _objArray = new object[PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                bool bEnabled = Convert.ToBoolean(aobjMapChar_p.Enabled);
                int _i = 0, _j = 0, iStartVal = 5, _voiceIndex = 0;
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        for (iInd_l = 0; iInd_l < acrArr_p.Length; iInd_l++)
                        {
                            for (iCol_l = acrArr_p[iInd_l].Column; iCol_l < (acrArr_p[iInd_l].Column + acrArr_p[iInd_l].ColumnCount); iCol_l++)
                            {
                                // Hidden columns in a range are skipped, so their cells are
                                // neither updated nor deleted.
                                if (fpSystemEffect.Columns[iCol_l].Visible)
                                {
                                    bCategory = Convert.ToByte(fpSystemEffect.Columns[iCol_l].Tag);
                                    _objArray[4] = bCategory;
                                    // The slot at _j is set here from the category before any row
                                    // is handled, using _j as left by the previous
                                    // UpdateObjectArrayAll call, or 0 on the first column.
                                    if (bCategory == Convert.ToByte(eEventCategories.SYSTEM_POWER))
                                    {
                                        _objArray[_j] = false;
                                    }
                                    else
                                    {
                                        _objArray[_j] = aobjMapChar_p.Silencable;
                                    }

                                    // A whole-column selection, with Row and RowCount both -1,
                                    // covers every row from 0.
                                    if (acrArr_p[iInd_l].Row == -1 && acrArr_p[iInd_l].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpSystemEffect.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[iInd_l].RowCount;
                                        iRow_p = acrArr_p[iInd_l].Row;
                                    }
                                    for (iStartVal = iRow_p; iStartVal < (iRow_p + iSelRowCount_p); iStartVal++)
                                    {
                                        iRowCnt_l = 5;
                                        // Every selected row is filled with true passed as the
                                        // flag argument, as in the zone selection path.
                                        aobjMapChar_p.UpdateObjectArrayAll(_objArray, ref iRowCnt_l, ref _i, ref _j, ref _voiceIndex, true,
                                            SyreLix.Ui.Dialogs.MapCharacteristics.IsVoice(getRowPanelID(fpSystemEffect, iStartVal), Convert.ToInt32(fpSystemEffect.Cells[iStartVal, 3].Value),ucParent_p));
                                        // This is applied again after the call so that, for
                                        // SYSTEM_POWER, the slot at _j is false even if
                                        // UpdateObjectArrayAll wrote to it.
                                        if (bCategory == Convert.ToByte(eEventCategories.SYSTEM_POWER))
                                            _objArray[_j] = false;
                                        try
                                        {
                                            // Filtered-out rows are skipped but stay inside the
                                            // loop range.
                                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iStartVal))
                                            {
                                                if (bEnabled)
                                                {
                                                    _objArray[0] = fpSystemEffect.Cells[iStartVal, iCol_l].Tag;
                                                    _objArray[1] = fpSystemEffect.Cells[iStartVal, 0].Value;
                                                    _objArray[2] = fpSystemEffect.Cells[iStartVal, 2].Tag;
                                                    _objArray[3] = fpSystemEffect.Cells[iStartVal, 3].Value;
                                                    // The returned id becomes the cell Tag, linking the
                                                    // cell to the stored event category that the
                                                    // disabled path deletes.
                                                    fpSystemEffect.Cells[iStartVal, iCol_l].Tag = iUpdateEventCategory(_objArray);
                                                    // Version 3 or later with the flag at _i set shows
                                                    // the alert values, as in the zone grid.
                                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(_objArray[_i]))
                                                    {
                                                        fpSystemEffect.Cells[iStartVal, iCol_l].Value = AlertIndicationValue;
                                                        if (Convert.ToBoolean(_objArray[_i]) && (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3])))
                                                        {
                                                            fpSystemEffect.Cells[iStartVal, iCol_l].Value = AlertAndInhibitIndicationValue;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the cell shows true, or the literal 101
                                                        // when any of the four slots from _voiceIndex is
                                                        // set; this grid does not use the inhibit constants
                                                        // of the zone grid.
                                                        fpSystemEffect.Cells[iStartVal, iCol_l].Value = true;
                                                        if (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3]))
                                                        {
                                                            fpSystemEffect.Cells[iStartVal, iCol_l].Value = 101;
                                                        }
                                                    }
                                                }
                                                else if (!bEnabled)
                                                {
                                                    // When disabled, only a tagged cell has its event
                                                    // category removed; the cell is then cleared.
                                                    if (fpSystemEffect.Cells[iStartVal, iCol_l].Tag != null)
                                                    {
                                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iStartVal, iCol_l].Tag));
                                                        fpSystemEffect.Cells[iStartVal, iCol_l].Value = null;
                                                        fpSystemEffect.Cells[iStartVal, iCol_l].Tag = null;
                                                    }
                                                }
                                            }

                                        }
                                        catch (Exception exception)
                                        {
                                            // A failure on one cell is logged, and the rest of the
                                            // selection is still processed.
                                            clsLogger.LogMessageToFile(exception);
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
                            // An empty selection array means only the active cell is handled.
                            iStartVal = fpSystemEffect.ActiveRowIndex;
                            iCol_l = fpSystemEffect.ActiveColumnIndex;
                            bCategory = Convert.ToByte(fpSystemEffect.Columns[iCol_l].Tag);
                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(iStartVal))
                            {
                                if (bEnabled)
                                {
                                    // A new array is built for the single cell, and its five key
                                    // slots are filled before the characteristic fields.
                                    _objArray = new object[PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                                    int iCol = 0;
                                    _objArray[iCol++] = fpSystemEffect.Cells[iStartVal, iCol_l].Tag;
                                    _objArray[iCol++] = fpSystemEffect.Cells[iStartVal, 0].Value;
                                    _objArray[iCol++] = fpSystemEffect.Cells[iStartVal, 2].Tag;
                                    _objArray[iCol++] = fpSystemEffect.Cells[iStartVal, 3].Value;
                                    _objArray[iCol++] = bCategory;

                                    // The running index iCol is 5 after the five key slots, so
                                    // UpdateObjectArrayAll continues from the same position used
                                    // in the selection path.
                                    aobjMapChar_p.UpdateObjectArrayAll(_objArray, ref iCol, ref _i, ref _j, ref _voiceIndex, true,
                                        SyreLix.Ui.Dialogs.MapCharacteristics.IsVoice(getRowPanelID(fpSystemEffect, iStartVal), Convert.ToInt32(fpSystemEffect.Cells[iStartVal, 3].Value),ucParent_p));

                                    fpSystemEffect.Cells[iStartVal, iCol_l].Tag = iUpdateEventCategory(_objArray);
                                    // The same display rules apply as for a cell reached through a
                                    // selection range.
                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(_objArray[_i]))
                                    {
                                        fpSystemEffect.Cells[iStartVal, iCol_l].Value = AlertIndicationValue;
                                        if (Convert.ToBoolean(_objArray[_i]) && (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3])))
                                        {
                                            fpSystemEffect.Cells[iStartVal, iCol_l].Value = AlertAndInhibitIndicationValue;
                                        }
                                    }
                                    else
                                    {
                                        fpSystemEffect.Cells[iStartVal, iCol_l].Value = true;
                                        if (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3]))
                                        {
                                            fpSystemEffect.Cells[iStartVal, iCol_l].Value = 101;
                                        }
                                    }

                                }
                                else if (!bEnabled)
                                {
                                    // A cell with no Tag has no stored category, so nothing is
                                    // deleted.
                                    if (fpSystemEffect.Cells[iStartVal, iCol_l].Tag != null)
                                    {
                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iStartVal, iCol_l].Tag));
                                        fpSystemEffect.Cells[iStartVal, iCol_l].Value = null;
                                        fpSystemEffect.Cells[iStartVal, iCol_l].Tag = null;
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            clsLogger.LogMessageToFile(exception);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }
        /// <summary>
        /// Applies aobjMapChar_p to the selected cells of fpECSEffect. It follows the same
        /// structure and display rules as vUpdateSystemEventMappingCharacteristics: the key slots
        /// and the column's category go into the object array, UpdateObjectArrayAll adds the
        /// characteristic fields, and the result sets the cell Tag and Value, or the tagged
        /// category is deleted when disabled. No category gets special handling here.
        /// </summary>
        private void vUpdateECSEventCategories()
        {
            try
            {
                acrArr_p = fpECSEffect.GetSelections();
                int iRowCnt_l = 0;
                int iCol_l = 0;
                int iInd_l = 0;
                byte bCategory = 0;
                // One slot per OpgMapEffect column; in the selection path the array is shared
                // across cells, and only the slots rewritten for each cell change.
                object[] _objArray = new object[PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                bool bEnabled = Convert.ToBoolean(aobjMapChar_p.Enabled);
                int _i = 0;
                int iStartVal = 5, _j = 0, _voiceIndex = 0;
                // A null selection array changes nothing.
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length != 0)
                    {
                        for (iInd_l = 0; iInd_l < acrArr_p.Length; iInd_l++)
                        {
                            for (iCol_l = acrArr_p[iInd_l].Column; iCol_l < (acrArr_p[iInd_l].Column + acrArr_p[iInd_l].ColumnCount); iCol_l++)
                            {
                                // Only visible columns are processed; the column Tag must convert
                                // to a byte category.
                                if (fpECSEffect.Columns[iCol_l].Visible)
                                {
                                    bCategory = Convert.ToByte(fpECSEffect.Columns[iCol_l].Tag);
                                    _objArray[4] = bCategory;

                                    // Both -1 means the whole column was selected, so every row
                                    // from 0 up to RowCount is visited.
                                    if (acrArr_p[iInd_l].Row == -1 && acrArr_p[iInd_l].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpECSEffect.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[iInd_l].RowCount;
                                        iRow_p = acrArr_p[iInd_l].Row;
                                    }
                                    for (iStartVal = iRow_p; iStartVal < (iRow_p + iSelRowCount_p); iStartVal++)
                                    {
                                        // The start index is set back to 5 for each row before
                                        // UpdateObjectArrayAll moves it through the ref argument.
                                        iRowCnt_l = 5;
                                        aobjMapChar_p.UpdateObjectArrayAll(_objArray, ref iRowCnt_l, ref _i, ref _j, ref _voiceIndex, true,
                                            SyreLix.Ui.Dialogs.MapCharacteristics.IsVoice(getRowPanelID(fpECSEffect, iStartVal), Convert.ToInt32(fpECSEffect.Cells[iStartVal, 3].Value),ucParent_p));
                                        try
                                        {
                                            // Rows hidden by the grid's row filter keep their
                                            // current Tag and Value.
                                            if (!fpECSEffect.RowFilter.IsRowFilteredOut(iStartVal))
                                            {
                                                if (bEnabled)
                                                {
                                                    _objArray[0] = fpECSEffect.Cells[iStartVal, iCol_l].Tag;
                                                    _objArray[1] = fpECSEffect.Cells[iStartVal, 0].Value;
                                                    _objArray[2] = fpECSEffect.Cells[iStartVal, 2].Tag;
                                                    _objArray[3] = fpECSEffect.Cells[iStartVal, 3].Value;
                                                    // The id returned by iUpdateEventCategory replaces
                                                    // the cell Tag, and the later disable path deletes
                                                    // by that id.
                                                    fpECSEffect.Cells[iStartVal, iCol_l].Tag = iUpdateEventCategory(_objArray);
                                                    // The same two-level alert display is used as in the
                                                    // other grids when currentFlashVersion is 3 or more
                                                    // and the flag at _i is set.
                                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(_objArray[_i]))
                                                    {
                                                        fpECSEffect.Cells[iStartVal, iCol_l].Value = AlertIndicationValue;
                                                        if (Convert.ToBoolean(_objArray[_i]) && (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3])))
                                                        {
                                                            fpECSEffect.Cells[iStartVal, iCol_l].Value = AlertAndInhibitIndicationValue;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Otherwise the cell shows true, or 101 when any
                                                        // voice slot is set, matching the system grid.
                                                        fpECSEffect.Cells[iStartVal, iCol_l].Value = true;
                                                        if (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3]))
                                                        {
                                                            fpECSEffect.Cells[iStartVal, iCol_l].Value = 101;
                                                        }
                                                    }
                                                }
                                                else if (!bEnabled)
                                                {
                                                    // Disabling removes the stored category only for
                                                    // cells that have a Tag, then clears both the Value
                                                    // and the Tag.
                                                    if (fpECSEffect.Cells[iStartVal, iCol_l].Tag != null)
                                                    {
                                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpECSEffect.Cells[iStartVal, iCol_l].Tag));
                                                        fpECSEffect.Cells[iStartVal, iCol_l].Value = null;
                                                        fpECSEffect.Cells[iStartVal, iCol_l].Tag = null;
                                                    }
                                                }
                                            }

                                        }
                                        catch (Exception exception)
                                        {
                                            // Per-cell errors are logged, and the loop goes on to
                                            // the next row.
                                            clsLogger.LogMessageToFile(exception);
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
                            // With an empty selection, only the active cell is updated.
                            iStartVal = fpECSEffect.ActiveRowIndex;
                            iCol_l = fpECSEffect.ActiveColumnIndex;
                            bCategory = Convert.ToByte(fpECSEffect.Columns[iCol_l].Tag);
                            if (!fpECSEffect.RowFilter.IsRowFilteredOut(iStartVal))
                            {
                                if (bEnabled)
                                {
                                    // A fresh array holds this cell's key fields, so nothing is
                                    // carried over from other cells.
                                    _objArray = new object[PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                                    int iCol = 0;
                                    _objArray[iCol++] = fpECSEffect.Cells[iStartVal, iCol_l].Tag;
                                    _objArray[iCol++] = fpECSEffect.Cells[iStartVal, 0].Value;
                                    _objArray[iCol++] = fpECSEffect.Cells[iStartVal, 2].Tag;
                                    _objArray[iCol++] = fpECSEffect.Cells[iStartVal, 3].Value;
                                    _objArray[iCol++] = bCategory;

                                    // iCol is 5 after the key slots, and it is passed by ref as
                                    // the position where UpdateObjectArrayAll continues.
                                    aobjMapChar_p.UpdateObjectArrayAll(_objArray, ref iCol, ref _i, ref _j, ref _voiceIndex, true,
                                        SyreLix.Ui.Dialogs.MapCharacteristics.IsVoice(getRowPanelID(fpECSEffect, iStartVal), Convert.ToInt32(fpECSEffect.Cells[iStartVal, 3].Value),ucParent_p));

                                    fpECSEffect.Cells[iStartVal, iCol_l].Tag = iUpdateEventCategory(_objArray);
                                    // The display rules are the same as in the range path above.
                                    if (ucParent_p.objSharedProp_f.currentFlashVersion >= 3 && Convert.ToBoolean(_objArray[_i]))
                                    {
                                        fpECSEffect.Cells[iStartVal, iCol_l].Value = AlertIndicationValue;
                                        if (Convert.ToBoolean(_objArray[_i]) && (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3])))
                                        {
                                            fpECSEffect.Cells[iStartVal, iCol_l].Value = AlertAndInhibitIndicationValue;
                                        }
                                    }
                                    else
                                    {
                                        fpECSEffect.Cells[iStartVal, iCol_l].Value = true;
                                        if (Convert.ToBoolean(_objArray[_voiceIndex]) || Convert.ToBoolean(_objArray[_voiceIndex + 1]) || Convert.ToBoolean(_objArray[_voiceIndex + 2]) || Convert.ToBoolean(_objArray[_voiceIndex + 3]))
                                        {
                                            fpECSEffect.Cells[iStartVal, iCol_l].Value = 101;
                                        }
                                    }

                                }
                                else if (!bEnabled)
                                {
                                    // Without a Tag, the disabled path leaves the active cell as
                                    // it is.
                                    if (fpECSEffect.Cells[iStartVal, iCol_l].Tag != null)
                                    {
                                        PanelManager.currentPanel.DeleteEventCategory(Convert.ToInt32(fpECSEffect.Cells[iStartVal, iCol_l].Tag));
                                        fpECSEffect.Cells[iStartVal, iCol_l].Value = null;
                                        fpECSEffect.Cells[iStartVal, iCol_l].Tag = null;
                                    }
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            clsLogger.LogMessageToFile(exception);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                clsLogger.LogMessageToFile(exception);
            }
        }
        #endregion
    }
}
