/*
 * Sorts event categories into groups, rescales the zone-effect grid columns to the control width,
 * and writes the mapping settings held in aobjMapChar_p into the selected cells of the zone-effect
 * and system-effect grids. For each cell, the update methods have aobjMapChar_p fill a reused
 * object array sized to the OpgMapEffect table. They pass that array to iUpdateEventCategory and
 * keep its result in the cell Tag, then set the cell Value to a StatusZoneEffect code or a
 * boolean. When aobjMapChar_p is disabled, they delete the record named by the cell Tag and clear
 * the cell instead. Both write the class fields acrArr_p, iRow_p and iSelRowCount_p.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Classes;


using SyreLix.Ui.v5.Panels;
namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : UserControl
    {
        /// <summary>
        /// Returns true only when the category matches one of the cases below; any other category
        /// gives false, and so does any exception, which is logged rather than rethrown.
        /// </summary>
        private bool bIsFireSysEvent(DsConfig.eEventCategories _eventCat)
        {
            bool bRetVal = false;
            try
            {
                // The matching cases fall through to one shared assignment, so a category is added
                // to this group by adding one more case label.
                switch (_eventCat)
                {
                    case DsConfig.eEventCategories.F_SYS_DP_2_WIRE_SMK:
                    case DsConfig.eEventCategories.F_SYS_DP_4_WIRE_SMK:
                    case DsConfig.eEventCategories.F_CONV_4_WIRE:
                    case DsConfig.eEventCategories.F_CONV_4_WIRE_GROUP:
                    case DsConfig.eEventCategories.F_CONV_BELL:
                    case DsConfig.eEventCategories.F_CONV_2_WIRE:
                    case DsConfig.eEventCategories.F_PDU_MKA:
                    case DsConfig.eEventCategories.F_PDU_MKB:
                        bRetVal = true;
                        break;
                }
                return bRetVal;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }       

        /// <summary>
        /// Returns true for the categories named in the cases below and false for every other
        /// category; it follows the same pattern as bIsFireSysEvent, including the logged false on
        /// an exception.
        /// </summary>
        private bool bIsECSEvent(DsConfig.eEventCategories _eventCat)
        {
            bool bRetVal = false;
            try
            {
                switch (_eventCat)
                {
                    case DsConfig.eEventCategories.F_ECS_SP_AUX_DIALER:
                    case DsConfig.eEventCategories.F_ECS_SP_BMS:
                    case DsConfig.eEventCategories.F_ECS_SP_DPS:
                    case DsConfig.eEventCategories.F_ECS_SP_FIRE_DAMPER:
                    case DsConfig.eEventCategories.F_ECS_SP_FIRE_HYDRANTI:
                    case DsConfig.eEventCategories.F_ECS_SP_FIRE_HYDRANTII:
                    case DsConfig.eEventCategories.F_ECS_SP_GEN_CONTROL:
                    case DsConfig.eEventCategories.F_ECS_SP_GENERAL_SP:
                    case DsConfig.eEventCategories.F_ECS_SP_HYDRANTI:
                    case DsConfig.eEventCategories.F_ECS_SP_INCOMING:
                    case DsConfig.eEventCategories.F_ECS_SP_IO_CONTROL:
                    case DsConfig.eEventCategories.F_ECS_SP_LIGHT:
                    case DsConfig.eEventCategories.F_ECS_SP_LIGHTING:
                    case DsConfig.eEventCategories.F_ECS_SP_NET_MESSAGE:
                    case DsConfig.eEventCategories.F_ECS_SP_PA_MICROPHONE:
                    case DsConfig.eEventCategories.F_ECS_SP_PA_SELECT:
                    case DsConfig.eEventCategories.F_ECS_SP_PA_STREAM_FLOOR:
                    case DsConfig.eEventCategories.F_ECS_SP_PA_STREAM_ZONE:
                    case DsConfig.eEventCategories.F_ECS_SP_POWER_SUPPLY:
                    case DsConfig.eEventCategories.F_ECS_SP_REMOTE_INPUTS:
                    case DsConfig.eEventCategories.F_ECS_SP_TECHNICAL:
                    case DsConfig.eEventCategories.F_ECS_SP_TELEPHONE:
                    case DsConfig.eEventCategories.F_ECS_SP_UNDEFINED_SERV:
                        bRetVal = true;
                        break;
                }
                return bRetVal;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns true for the categories in the cases below, which include ADV_TOI_FIRE, the
        /// category that vUpdateSystemEventMappingCharacteristics treats specially. Any other
        /// category, or an exception, gives false.
        /// </summary>
        private bool bIsAdvEvent(DsConfig.eEventCategories _eventCat)
        {
            bool bRetVal = false;
            try
            {
                switch (_eventCat)
                {
        case DsConfig.eEventCategories.F_ADV_BELL:
        case DsConfig.eEventCategories.F_ADV_CONTROL:
        case DsConfig.eEventCategories.F_ADV_ELABORATION:
        case DsConfig.eEventCategories.F_ADV_GENERAL:
        case DsConfig.eEventCategories.F_ADV_HYDRANTI:
        case DsConfig.eEventCategories.F_ADV_HYDRANTII:
        case DsConfig.eEventCategories.F_ADV_INCOMING:
        case DsConfig.eEventCategories.F_ADV_NET_MESSAGE3:
        case DsConfig.eEventCategories.F_ADV_NET_MESSAGE4:
        case DsConfig.eEventCategories.F_ADV_OPTICAL:
        case DsConfig.eEventCategories.F_ADV_PA_MICROPHONE:
        case DsConfig.eEventCategories.F_ADV_PA_SELECTOR:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM1:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM2:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM3:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM4:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM5:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM6:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM7:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM8:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM9:
        case DsConfig.eEventCategories.F_ADV_PA_STREAM10:
        case DsConfig.eEventCategories.F_ADV_TOI_FIRE:
                        bRetVal = true;
                        break;
                }
                return bRetVal;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Rescales the visible fpZoneEffect columns so they fill the fpEffect control. Each stored
        /// column width is multiplied by fDx_p, the ratio of the control width to the stored total
        /// width, and an equal share of the vertical scrollbar width is subtracted. Stored widths
        /// come from htSpreadColWidth_p, under the key "fpZoneEffect" for the total and
        /// "fpZoneEffect" plus the column Tag for each column.
        /// </summary>
        private void vResizeEffectSpread()
        {
            try
            {
                // Without the stored width table there is no base to scale from, so the current
                // widths are left as they are.
                if (htSpreadColWidth_p == null)
                    return;
                float fScrollWidth = 0;
                // Visible columns are counted first because the scrollbar width is split among
                // them only.
                int iVisibleColumns = 0;
                float fTotalColumnWidth = 0;
                foreach (Column c in fpZoneEffect.Columns)
                {
                    if (c.Visible)
                        iVisibleColumns++;
                }
                // fDx_p is the width over the stored total. Example: a width of 900 against a
                // stored total of 600 gives 1.5.
                if (fpEffect.Width >= Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]))
                {
                    fDx_p = (float)((double)fpEffect.Width / Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]));
                }
                else if (fpEffect.Width < Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]))
                {
                    // Example: a width of 400 against a stored total of 600 gives 0.67.
                    fDx_p = (float)((double)fpEffect.Width / Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect"]));
                }

                // Example: a 20-pixel scrollbar with 4 visible columns takes 5 off each column, so
                // a stored width of 100 at fDx_p 1.5 becomes 150 - 5 = 145.
                if (fpEffect.VerticalScrollBar.Size.Width > 0)
                    fScrollWidth = (float)fpEffect.VerticalScrollBar.Size.Width / iVisibleColumns;

                // Hidden columns are not resized here; only visible ones get a new width.
                foreach (Column c in fpZoneEffect.Columns)
                {
                    if (c.Visible)
                    {
                        // A visible column whose Tag is null throws here; the exception is caught
                        // below, so the columns after it keep their previous widths.
                        c.Width = Convert.ToSingle(htSpreadColWidth_p["fpZoneEffect" + c.Tag.ToString()]) * fDx_p - fScrollWidth;
                        fTotalColumnWidth += c.Width;
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Compares a stored group row with the MappingTemplate row for the category, field by
        /// field, and returns false at the first difference in latching, silencing, cadence or any
        /// of the four timers. The two tables name the first two fields differently: fLatching
        /// against latching, and fSilenceable against silencing. The method returns true when no
        /// template row exists, and also when a conversion throws, for example on a DBNull field,
        /// because the exception is only logged.
        /// </summary>
        private bool bIsSameAsDefault(byte _byteCategory, DataRow _drGroup)
        {
            try
            {
                DataRow[] dr = new DataRow[0];
                // The filter expression is built by appending the numeric category; if several
                // template rows match, only the first is compared.
                dr = ucParent_p.dsConfiguration_f.Tables["MappingTemplate"].Select("category = " + _byteCategory);
                if (dr.Length > 0)
                {
                    // Example: template fLatching true and group latching false returns false
                    // here, without reading the remaining fields.
                    if (Convert.ToBoolean(dr[0]["fLatching"]) != Convert.ToBoolean(_drGroup["latching"]))
                        return false;
                    if (Convert.ToBoolean(dr[0]["fSilenceable"]) != Convert.ToBoolean(_drGroup["silencing"]))
                        return false;
                    if (Convert.ToByte(dr[0]["cadence"]) != Convert.ToByte(_drGroup["cadence"]))
                        return false;
                    if (Convert.ToByte(dr[0]["silenceInhibitTimer"]) != Convert.ToByte(_drGroup["silenceInhibitTimer"]))
                        return false;
                    if (Convert.ToByte(dr[0]["autoSilenceTimer"]) != Convert.ToByte(_drGroup["autoSilenceTimer"]))
                        return false;
                    if (Convert.ToByte(dr[0]["autoUnSilenceTimer"]) != Convert.ToByte(_drGroup["autoUnSilenceTimer"]))
                        return false;
                    if (Convert.ToByte(dr[0]["startupDelayTimer"]) != Convert.ToByte(_drGroup["startupDelayTimer"]))
                        return false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return true;
        }

        /// <summary>
        /// Runs the same template comparison as the overload above, but against the values
        /// currently held in aobjMapChar_p instead of a stored row. The zone update uses it to
        /// decide whether a cell matches the default for its category.
        /// </summary>
        private bool bIsSameAsDefault(byte _byteCategory)
        {
            try
            {
                DataRow[] dr = new DataRow[0];
                dr = ucParent_p.dsConfiguration_f.Tables["MappingTemplate"].Select("category = " + _byteCategory);
                if (dr.Length > 0)
                {
                    if (Convert.ToBoolean(dr[0]["fLatching"]) != aobjMapChar_p.Latching)
                        return false;
                    if (Convert.ToBoolean(dr[0]["fSilenceable"]) != aobjMapChar_p.Silencable)
                        return false;
                    // For a voice group the cadence is not compared, so such a group counts as
                    // matching the default whenever all the other fields match.
                    if (!aobjMapChar_p.VoiceGrp)
                    {
                        if (Convert.ToByte(dr[0]["cadence"]) != aobjMapChar_p.OutputPattern)
                            return false;
                    }
                    if (Convert.ToByte(dr[0]["silenceInhibitTimer"]) != aobjMapChar_p.SilenceInibit)
                        return false;
                    if (Convert.ToByte(dr[0]["autoSilenceTimer"]) != aobjMapChar_p.AutoSilence)
                        return false;
                    if (Convert.ToByte(dr[0]["autoUnSilenceTimer"]) != aobjMapChar_p.AutoUnSilence)
                        return false;
                    if (Convert.ToByte(dr[0]["startupDelayTimer"]) != aobjMapChar_p.StartupDelay)
                        return false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // A missing template row and a logged exception both end here, so either one gives
            // true.
            return true;
        }

        private void IsVoice(int groupID)
        {
        }        

        /// <summary>
        /// Applies aobjMapChar_p to the selected cells of fpZoneEffect. A non-empty selection list
        /// is walked range by range, visible column by column, row by row; an empty list updates
        /// only the active cell; a null list does nothing. When enabled, each cell not hidden by
        /// the row filter gets its record written and a status value. When disabled, a cell
        /// carrying a Tag has that record deleted and is cleared.
        /// </summary>
        private void vUpdateZoneMappingCharacteristics()
        {
            try
            {
                // The selection is kept in the field acrArr_p, so other members that read it see
                // the ranges from this call.
                acrArr_p = fpZoneEffect.GetSelections();
                int i = 0;
                int j = 0;
                int k = 0;
                byte eventCat = 0;
                bool isEqual = false;
                // One array, sized to the OpgMapEffect columns, is reused for every cell; slots 0
                // to 4 are rewritten for each cell and the rest are filled through
                // UpdateObjectArrayAll.
                object[] objArray = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                bool bChkCategory = aobjMapChar_p.Enabled;
                int iIndex = 0;
                int iLatchPos = 0;
                // Slots 0 to 4 hold the cell Tag, columns 0, 2 and 3 of the row, and the category,
                // so the fill position handed to UpdateObjectArrayAll starts at 5.
                int iPos = 5;
                int iOutPut = 0;
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length > 0)
                    {
                        for (k = 0; k < acrArr_p.Length; k++)
                        {
                            for (j = acrArr_p[k].Column; j < (acrArr_p[k].Column + acrArr_p[k].ColumnCount); j++)
                            {
                                // Hidden category columns are skipped even when they lie inside a
                                // selected range.
                                if (!fpZoneEffect.Columns[j].Visible)
                                    continue;
                                // A range whose Row and RowCount are both -1 covers whole columns,
                                // so every row from 0 up to the sheet's RowCount is processed.
                                if (acrArr_p[k].Row == -1 && acrArr_p[k].RowCount == -1)
                                {
                                    iSelRowCount_p = fpZoneEffect.RowCount;
                                    iRow_p = 0;
                                }
                                else
                                {
                                    iSelRowCount_p = acrArr_p[k].RowCount;
                                    iRow_p = acrArr_p[k].Row;
                                }
                                for (i = iRow_p; i < (iRow_p + iSelRowCount_p); i++)
                                {
                                    // iPos goes to UpdateObjectArrayAll by ref, so it is set back
                                    // to 5 before each row so that every row's fill starts at the
                                    // same slot.
                                    iPos = 5;
                                    // Whether a row is a voice row is worked out per row, from its
                                    // panel ID and the value in column 3, and is passed to
                                    // UpdateObjectArrayAll along with the array.
                                    bool isVoiceRow = MapCharacteristics.IsVoice(getRowPanelID(fpZoneEffect, i), Convert.ToInt32(fpZoneEffect.Cells[i, 3].Value), ucParent_p);
                                    aobjMapChar_p.UpdateObjectArrayAll(objArray, ref iPos, ref iIndex, ref iLatchPos, ref iOutPut, true, isVoiceRow);
                                    eventCat = Convert.ToByte(fpZoneEffect.Columns[j].Tag);
                                    // The template comparison uses the current aobjMapChar_p
                                    // values and this column's category; its result is also stored
                                    // in the array at iLatchPos + 5.
                                    if (bChkCategory)
                                    {
                                        isEqual = bIsSameAsDefault(eventCat);
                                        objArray[4] = eventCat;
                                        objArray[iLatchPos + 5] = isEqual;
                                    }
                                    try
                                    {
                                        // Rows hidden by the grid's row filter are left unchanged,
                                        // even inside a whole-column selection.
                                        if (!fpZoneEffect.RowFilter.IsRowFilteredOut(i))
                                        {
                                            if (bChkCategory)
                                            {
                                                // Slot 0 carries the cell's current Tag, which is
                                                // the value iUpdateEventCategory returned on an
                                                // earlier update, or null if there is none. The new
                                                // return value replaces the Tag, so later updates
                                                // and deletes use it.
                                                objArray[0] = fpZoneEffect.Cells[i, j].Tag;
                                                objArray[1] = fpZoneEffect.Cells[i, 0].Value;
                                                objArray[2] = fpZoneEffect.Cells[i, 2].Tag;
                                                objArray[3] = fpZoneEffect.Cells[i, 3].Value;
                                                fpZoneEffect.Cells[i, j].Tag = iUpdateEventCategory(objArray);
                                                // From iFlashVersion 3 on, a true value at iIndex
                                                // marks the cell IsInverted, or PartialInverted when
                                                // any of the four slots starting at iOutPut is also
                                                // true. Otherwise the cell shows isEqual, and a true
                                                // output slot turns that into Partial when the
                                                // settings match the template or NonMapCat when they
                                                // don't. Example: version 2, one output true,
                                                // isEqual false gives NonMapCat.
                                                if (ucParent_p.objSharedProp_f.iFlashVersion >= 3
                                                    && Convert.ToBoolean(objArray[iIndex]))
                                                {
                                                    fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.IsInverted;
                                                    if (Convert.ToBoolean(objArray[iIndex])
                                                        && (Convert.ToBoolean(objArray[iOutPut]) || Convert.ToBoolean(objArray[iOutPut + 1]) || Convert.ToBoolean(objArray[iOutPut + 2]) || Convert.ToBoolean(objArray[iOutPut + 3])))
                                                    {
                                                        fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.PartialInverted;
                                                    }
                                                }
                                                else
                                                {
                                                    fpZoneEffect.Cells[i, j].Value = isEqual;
                                                    if (Convert.ToBoolean(objArray[iOutPut])
                                                        || Convert.ToBoolean(objArray[iOutPut + 1])
                                                        || Convert.ToBoolean(objArray[iOutPut + 2])
                                                        || Convert.ToBoolean(objArray[iOutPut + 3]))
                                                    {
                                                        if (isEqual)
                                                            fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.Partial;
                                                        else
                                                            fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.NonMapCat;
                                                    }
                                                }
                                            }
                                            else if (!bChkCategory)
                                            {
                                                // When disabled, only cells that already carry a Tag
                                                // are touched: the record is deleted using that
                                                // value and both Value and Tag are cleared, so a
                                                // second pass finds nothing to delete.
                                                if (fpZoneEffect.Cells[i, j].Tag != null)
                                                {
                                                    vDeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[i, j].Tag));
                                                    fpZoneEffect.Cells[i, j].Value = null;
                                                    fpZoneEffect.Cells[i, j].Tag = null;
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // An error on one cell is logged and the loop moves on, so
                                        // the rest of the selection is still updated.
                                        clsLogger.LogMessageToFile(ex);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty selection list falls back to the active cell alone, using the
                        // same status rules as the range loop.
                        try
                        {
                            i = fpZoneEffect.ActiveRowIndex;
                            j = fpZoneEffect.ActiveColumnIndex;
                            eventCat = Convert.ToByte(fpZoneEffect.Columns[j].Tag);
                            if (!fpZoneEffect.RowFilter.IsRowFilteredOut(i))
                            {
                                if (bChkCategory)
                                {
                                    isEqual = bIsSameAsDefault(eventCat);
                                    // A fresh array is built here, with slots 0 to 4 filled before
                                    // UpdateObjectArrayAll is called with iPos still at its
                                    // starting value of 5.
                                    objArray = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                    int iCounter = 0;
                                    objArray[iCounter++] = fpZoneEffect.Cells[i, j].Tag;
                                    objArray[iCounter++] = fpZoneEffect.Cells[i, 0].Value;
                                    objArray[iCounter++] = fpZoneEffect.Cells[i, 2].Tag;
                                    objArray[iCounter++] = fpZoneEffect.Cells[i, 3].Value;
                                    objArray[iCounter++] = eventCat;
                                    aobjMapChar_p.UpdateObjectArrayAll(objArray, ref iPos, ref iIndex, ref iLatchPos, ref iOutPut, true, MapCharacteristics.IsVoice(getRowPanelID(fpZoneEffect, i), Convert.ToInt32(fpZoneEffect.Cells[i, 3].Value), ucParent_p));
                                    fpZoneEffect.Cells[i, j].Tag = iUpdateEventCategory(objArray);
                                    // Same status choice as in the range loop: inverted codes from
                                    // iFlashVersion 3 on, otherwise isEqual, Partial or NonMapCat.
                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3
                                        && Convert.ToBoolean(objArray[iIndex]))
                                    {
                                        fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.IsInverted;
                                        if (Convert.ToBoolean(objArray[iIndex])
                                            && (Convert.ToBoolean(objArray[iOutPut]) || Convert.ToBoolean(objArray[iOutPut + 1]) || Convert.ToBoolean(objArray[iOutPut + 2]) || Convert.ToBoolean(objArray[iOutPut + 3])))
                                        {
                                            fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.PartialInverted;
                                        }
                                    }
                                    else
                                    {
                                        fpZoneEffect.Cells[i, j].Value = isEqual;
                                        if (Convert.ToBoolean(objArray[iOutPut])
                                            || Convert.ToBoolean(objArray[iOutPut + 1])
                                            || Convert.ToBoolean(objArray[iOutPut + 2])
                                            || Convert.ToBoolean(objArray[iOutPut + 3]))
                                        {
                                            if (isEqual)
                                                fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.Partial;
                                            else
                                                fpZoneEffect.Cells[i, j].Value = (int)StatusZoneEffect.NonMapCat;
                                        }
                                    }
                                }
                                else if (!bChkCategory)
                                {
                                    if (fpZoneEffect.Cells[i, j].Tag != null)
                                    {
                                        vDeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[i, j].Tag));
                                        fpZoneEffect.Cells[i, j].Value = null;
                                        fpZoneEffect.Cells[i, j].Tag = null;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error in the active-cell path is logged, and the method then ends
                            // without touching any other cell.
                            clsLogger.LogMessageToFile(ex);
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
        /// Does the same for the selected cells of fpSystemEffect, with two differences. No
        /// template comparison is made, so a cell that is not inverted shows true or Partial and
        /// never NonMapCat. The ADV_TOI_FIRE category has the slot at iLatchPos forced to false.
        /// </summary>
        private void vUpdateSystemEventMappingCharacteristics()
        {
            try
            {
                acrArr_p = fpSystemEffect.GetSelections();
                int i = 0;
                int j = 0;
                int k = 0;
                byte eventCat = 0;
                object[] objArray = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                bool bChkCategory = Convert.ToBoolean(aobjMapChar_p.Enabled);
                int iIndex = 0;
                int iLatchPos = 0;
                int iPos = 5;
                int iOutPut = 0;
                if (acrArr_p != null)
                {
                    if (acrArr_p.Length > 0)
                    {
                        for (k = 0; k < acrArr_p.Length; k++)
                        {
                            for (j = acrArr_p[k].Column; j < (acrArr_p[k].Column + acrArr_p[k].ColumnCount); j++)
                            {
                                // For each visible column, the category and the flag at iLatchPos
                                // are set once before its rows are walked.
                                if (fpSystemEffect.Columns[j].Visible)
                                {
                                    eventCat = Convert.ToByte(fpSystemEffect.Columns[j].Tag);
                                    objArray[4] = eventCat;
                                    // Before the first row of a call, iLatchPos is still 0; after
                                    // that it holds the position returned by the most recent
                                    // UpdateObjectArrayAll call.
                                    if (eventCat == Convert.ToByte(DsConfig.eEventCategories.F_ADV_TOI_FIRE))
                                    {
                                        objArray[iLatchPos] = false;
                                    }
                                    else
                                    {
                                        objArray[iLatchPos] = aobjMapChar_p.Silencable;
                                    }
                                    // Ranges with Row and RowCount both -1 cover every row of the
                                    // sheet, as in the zone update.
                                    if (acrArr_p[k].Row == -1 && acrArr_p[k].RowCount == -1)
                                    {
                                        iSelRowCount_p = fpSystemEffect.RowCount;
                                        iRow_p = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount_p = acrArr_p[k].RowCount;
                                        iRow_p = acrArr_p[k].Row;
                                    }
                                    for (i = iRow_p; i < (iRow_p + iSelRowCount_p); i++)
                                    {
                                        // The fill position is reset for each row, because it is
                                        // passed to UpdateObjectArrayAll by ref.
                                        iPos = 5;
                                        aobjMapChar_p.UpdateObjectArrayAll(objArray, ref iPos, ref iIndex, ref iLatchPos, ref iOutPut, true, MapCharacteristics.IsVoice(getRowPanelID(fpSystemEffect, i), Convert.ToInt32(fpSystemEffect.Cells[i, 3].Value), ucParent_p));
                                        // Set again after UpdateObjectArrayAll has filled the
                                        // array, so ADV_TOI_FIRE keeps false at iLatchPos whatever
                                        // aobjMapChar_p holds.
                                        if (eventCat == Convert.ToByte(DsConfig.eEventCategories.F_ADV_TOI_FIRE))
                                            objArray[iLatchPos] = false;
                                        try
                                        {
                                            // Rows hidden by the row filter are left unchanged.
                                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(i))
                                            {
                                                if (bChkCategory)
                                                {
                                                    // Slots 0 to 3 come from the cell and its row, as in
                                                    // the zone update; the value returned by
                                                    // iUpdateEventCategory becomes the new cell Tag.
                                                    objArray[0] = fpSystemEffect.Cells[i, j].Tag;
                                                    objArray[1] = fpSystemEffect.Cells[i, 0].Value;
                                                    objArray[2] = fpSystemEffect.Cells[i, 2].Tag;
                                                    objArray[3] = fpSystemEffect.Cells[i, 3].Value;

                                                    fpSystemEffect.Cells[i, j].Tag = iUpdateEventCategory(objArray);
                                                    // Inverted codes follow the zone-update rules;
                                                    // otherwise the cell shows true, or Partial when any
                                                    // of the four slots starting at iOutPut is true.
                                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3
                                                        && Convert.ToBoolean(objArray[iIndex]))
                                                    {
                                                        fpSystemEffect.Cells[i, j].Value = (int)StatusZoneEffect.IsInverted;
                                                        if (Convert.ToBoolean(objArray[iIndex])
                                                            && (Convert.ToBoolean(objArray[iOutPut]) || Convert.ToBoolean(objArray[iOutPut + 1]) || Convert.ToBoolean(objArray[iOutPut + 2]) || Convert.ToBoolean(objArray[iOutPut + 3])))
                                                        {
                                                            fpSystemEffect.Cells[i, j].Value = (int)StatusZoneEffect.PartialInverted;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        fpSystemEffect.Cells[i, j].Value = true;
                                                        if (Convert.ToBoolean(objArray[iOutPut])
                                                            || Convert.ToBoolean(objArray[iOutPut + 1])
                                                            || Convert.ToBoolean(objArray[iOutPut + 2])
                                                            || Convert.ToBoolean(objArray[iOutPut + 3]))
                                                        {
                                                            fpSystemEffect.Cells[i, j].Value = (int)StatusZoneEffect.Partial;
                                                        }
                                                    }
                                                }
                                                else if (!bChkCategory)
                                                {
                                                    // When disabled, a cell with a Tag has its record
                                                    // deleted and its Value and Tag cleared, as in the
                                                    // zone update.
                                                    if (fpSystemEffect.Cells[i, j].Tag != null)
                                                    {
                                                        vDeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[i, j].Tag));
                                                        fpSystemEffect.Cells[i, j].Value = null;
                                                        fpSystemEffect.Cells[i, j].Tag = null;
                                                    }
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // An error on one cell is logged and the remaining
                                            // cells of the selection are still processed.
                                            clsLogger.LogMessageToFile(ex);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // An empty selection list updates only the active cell.
                        try
                        {
                            i = fpSystemEffect.ActiveRowIndex;
                            j = fpSystemEffect.ActiveColumnIndex;
                            eventCat = Convert.ToByte(fpSystemEffect.Columns[j].Tag);
                            if (!fpSystemEffect.RowFilter.IsRowFilteredOut(i))
                            {
                                if (bChkCategory)
                                {
                                    objArray = new object[ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                    int iCounter = 0;
                                    objArray[iCounter++] = fpSystemEffect.Cells[i, j].Tag;
                                    objArray[iCounter++] = fpSystemEffect.Cells[i, 0].Value;
                                    objArray[iCounter++] = fpSystemEffect.Cells[i, 2].Tag;
                                    objArray[iCounter++] = fpSystemEffect.Cells[i, 3].Value;
                                    objArray[iCounter++] = eventCat;
                                    // The counter, left at 5 by the five explicit slots, is passed
                                    // as the fill start position.
                                    aobjMapChar_p.UpdateObjectArrayAll(objArray, ref iCounter, ref iIndex, ref iLatchPos, ref iOutPut, true, MapCharacteristics.IsVoice(getRowPanelID(fpSystemEffect, i), Convert.ToInt32(fpSystemEffect.Cells[i, 3].Value), ucParent_p));
                                    fpSystemEffect.Cells[i, j].Tag = iUpdateEventCategory(objArray);
                                    // Status rules match the range loop above: inverted codes from
                                    // iFlashVersion 3 on, otherwise true or Partial.
                                    if (ucParent_p.objSharedProp_f.iFlashVersion >= 3
                                        && Convert.ToBoolean(objArray[iIndex]))
                                    {
                                        fpSystemEffect.Cells[i, j].Value = (int)StatusZoneEffect.IsInverted;
                                        if (Convert.ToBoolean(objArray[iIndex])
                                            && (Convert.ToBoolean(objArray[iOutPut]) || Convert.ToBoolean(objArray[iOutPut + 1]) || Convert.ToBoolean(objArray[iOutPut + 2]) || Convert.ToBoolean(objArray[iOutPut + 3])))
                                        {
                                            fpSystemEffect.Cells[i, j].Value = (int)StatusZoneEffect.PartialInverted;
                                        }
                                    }
                                    else
                                    {
                                        fpSystemEffect.Cells[i, j].Value = true;
                                        if (Convert.ToBoolean(objArray[iOutPut])
                                            || Convert.ToBoolean(objArray[iOutPut + 1])
                                            || Convert.ToBoolean(objArray[iOutPut + 2])
                                            || Convert.ToBoolean(objArray[iOutPut + 3]))
                                        {
                                            fpSystemEffect.Cells[i, j].Value = (int)StatusZoneEffect.Partial;
                                        }
                                    }
                                }
                                else if (!bChkCategory)
                                {
                                    if (fpSystemEffect.Cells[i, j].Tag != null)
                                    {
                                        vDeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[i, j].Tag));
                                        fpSystemEffect.Cells[i, j].Value = null;
                                        fpSystemEffect.Cells[i, j].Tag = null;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error here is logged, and no other cell is touched.
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
