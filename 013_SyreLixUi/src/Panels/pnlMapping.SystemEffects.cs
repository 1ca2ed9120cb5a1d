/*
 * Routes one effect into one of three effect grids on this panel. The event category picks the
 * grid, and the category's numeric value picks the column within it. Each call writes a single
 * cell: the shown value goes into Value and the EffectId from one chosen DataRow goes into Tag, so
 * that one cell carries both what is displayed and the id behind it. The method keeps no state of
 * its own. The grids' keyed columns and target rows must already exist before it is called.
 * Repeated calls for the same category and row overwrite that cell, so the last call wins for both
 * Value and Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using PanelInterface;
using static PanelInterface.Enums;

namespace SyreLix.Ui.Panels;

public partial class pnlMapping : UserControl
{
    /// <summary>
    /// Writes one effect into the effect grid that owns the given event category. objEffectValue
    /// becomes the cell's shown value, and the EffectId of row adrEffect[iEffLen] goes into the
    /// same cell's Tag. Only one of the three row indexes is used in a call. System categories use
    /// iSystemIndex, advisory categories use iAdvisoryIndex, and emergency-communication categories
    /// use iECSIndex. The other two indexes are ignored, so callers can pass any value for them.
    /// </summary>
    private void UpdateECSAdvisoryFireEffectsBasedOnEventCategory(eEventCategories eEvntCat, int iSystemIndex, object objEffectValue, DataRow[] adrEffect, int iEffLen, int iAdvisoryIndex, int iECSIndex)
    {
        // The cases fall into three blocks that match the three grids. The first eight go to
        // fpSystemEffect, the next run from DANT_SERV_SMOKE_ALARM to TEST_PROTOBUF_SUPERVISORY
        // goes to fpAdvisoryEffect, and the rest go to fpECSEffect. Moving a category to another
        // block also changes which row index it uses. The target grid must then hold a column
        // keyed for that category.
        switch (eEvntCat)
        {
            // Categories from here down to SYSTEM_STATUS_ANNUNCIATIONS write into the system grid
            // at row iSystemIndex. iAdvisoryIndex and iECSIndex have no effect on these
            // categories.
            case eEventCategories.MASS_NOTIFICATION:
                // Each grid column is found by a key, not by position. The key is the category's
                // numeric value converted to a byte and written as decimal text. For example, a
                // category whose underlying value is 37 is looked up under the key "37".
                // Renumbering a category, or adding one without a column under its matching key,
                // breaks this lookup. Convert.ToByte throws an OverflowException when the
                // category's value is below 0 or above 255, so every handled category must stay
                // within 0..255.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.MASS_NOTIFICATION).ToString()].Index].Value = objEffectValue;
                // The Tag keeps the effect id beside the shown value, so this line must point at
                // the same cell as the line above. iEffLen is used here as a row index, not as a
                // count. It must be within 0..adrEffect.Length-1, or an IndexOutOfRangeException
                // is thrown. The rows must also have an "EffectId" column, or the DataRow indexer
                // throws an ArgumentException. If the field holds a database null, the Tag
                // receives DBNull.Value, not null.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.MASS_NOTIFICATION).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                // The break ends the work for this call. C# forbids falling through from one case
                // into the next, so each call writes exactly one cell in one grid, and a single
                // category can never update two grids at once.
                break;

            // Worked example: with iSystemIndex 2, iEffLen 4 and a five-row adrEffect, this case
            // writes objEffectValue into row 2 of the SUPER_PRIORITY column of fpSystemEffect. It
            // puts adrEffect[4]["EffectId"] into that cell's Tag, whatever iAdvisoryIndex and
            // iECSIndex hold.
            case eEventCategories.SUPER_PRIORITY:
                // The column key comes from the category's byte value, the same rule as for every
                // other case. Two categories that share a numeric value would therefore map to the
                // same column.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SUPER_PRIORITY).ToString()].Index].Value = objEffectValue;
                // The column index is computed again here rather than reused from the line above.
                // Both expressions must name the same category. If only one were edited, the value
                // and the Tag would land in different columns, and nothing would report it as long
                // as both keys exist in the grid.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SUPER_PRIORITY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // C# rejects two case labels with the same constant value. So every category listed in
            // this switch has a distinct numeric value, and hence a distinct column key, even
            // where the enum might give one value two names.
            case eEventCategories.SYS_SECURITY_EVENTS:
                // objEffectValue is written exactly as passed in. This method does no conversion
                // or check, so the cell's value has whatever type the caller supplied.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYS_SECURITY_EVENTS).ToString()].Index].Value = objEffectValue;
                // If adrEffect is null, or iEffLen is out of range, this line throws after the
                // line above has already run. The cell then shows the new value while its Tag
                // still holds the earlier id, so a caller that catches the exception is left with
                // a half-updated cell.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYS_SECURITY_EVENTS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.SYS_SUPERVISORY:
                // The byte is turned into text with ToString() and no format string. For a byte
                // that gives plain decimal digits with no sign, padding or separators, so a value
                // of 7 gives the key "7", not "07". Column keys in the grids must be set the same
                // way.
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYS_SUPERVISORY).ToString()].Index].Value = objEffectValue;
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYS_SUPERVISORY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // The grid row comes from iSystemIndex while the effect data comes from adrEffect at
            // iEffLen. The two indexes are independent, so any data row can be written into any
            // grid row, and neither is checked against the other.
            case eEventCategories.SYSTEM_STATUS:
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_STATUS).ToString()].Index].Value = objEffectValue;
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_STATUS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // The .Index property turns the keyed column into its current position, and the cell
            // is then addressed by row and position. The position is looked up again on every
            // call, so columns that have been reordered since they were keyed are still found
            // under their keys.
            case eEventCategories.RISK_ANNUNCIATIONS:
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.RISK_ANNUNCIATIONS).ToString()].Index].Value = objEffectValue;
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.RISK_ANNUNCIATIONS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.SYSTEM_SUPERVISORY_ANNUNCIATIONS:
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_SUPERVISORY_ANNUNCIATIONS).ToString()].Index].Value = objEffectValue;
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_SUPERVISORY_ANNUNCIATIONS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // An existing Tag in the target cell is replaced, not merged. If the EffectId field is
            // a database null, the cell loses its previous id and ends up holding DBNull.Value
            // beside the new shown value.
            case eEventCategories.SYSTEM_STATUS_ANNUNCIATIONS:
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_STATUS_ANNUNCIATIONS).ToString()].Index].Value = objEffectValue;
                fpSystemEffect.Cells[iSystemIndex, fpSystemEffect.Columns[Convert.ToByte(eEventCategories.SYSTEM_STATUS_ANNUNCIATIONS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Categories from here down to TEST_PROTOBUF_SUPERVISORY write into the advisory grid
            // at row iAdvisoryIndex. iSystemIndex and iECSIndex have no effect on these
            // categories.
            case eEventCategories.DANT_SERV_SMOKE_ALARM:
                // The value is written before the Tag, and both lines look up the column
                // separately. A missing key therefore fails on the first of the two lines, before
                // the cell is changed.
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_SMOKE_ALARM).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_SMOKE_ALARM).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Advisory categories use iAdvisoryIndex alone. A caller that passes the system row
            // index in that slot writes into whatever advisory row has that number, and this
            // raises no error when such a row exists.
            case eEventCategories.DANT_SERV_BATTERY_ATTENTION:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_BATTERY_ATTENTION).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_BATTERY_ATTENTION).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Worked example: a call with this category, iSystemIndex 0, iAdvisoryIndex 3 and
            // iECSIndex 9 writes only to row 3 of fpAdvisoryEffect. The values 0 and 9 are never
            // read, even if no grid has a row at those indexes.
            case eEventCategories.DANT_SERV_BATTERY_TROUBLE:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_BATTERY_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_BATTERY_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.DANT_SERV_SOUNDER_TROUBLE:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_SOUNDER_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_SOUNDER_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.DANT_SERV_AC_LOSS:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_AC_LOSS).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_AC_LOSS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // The code does not compare the new value or id with what the cell already holds.
            // Every matching call writes both Value and Tag, even when they are unchanged.
            case eEventCategories.DANT_SERV_WATERFLOW:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_WATERFLOW).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_WATERFLOW).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.DANT_SERV_SPINT_GAUGE_CRITICAL_LOW:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_SPINT_GAUGE_CRITICAL_LOW).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERV_SPINT_GAUGE_CRITICAL_LOW).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.DANT_SERVICES_PULL_STA_ALARM:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERVICES_PULL_STA_ALARM).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.DANT_SERVICES_PULL_STA_ALARM).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Each case names its category in three places: the case label and the key expressions
            // on the Value and Tag lines. The label only chooses the block and its row index,
            // while the two keys choose the column, so all three must agree.
            case eEventCategories.EAT_SERVICE_ADVSRY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.EAT_SERVICE_ADVSRY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.EAT_SERVICE_ADVSRY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_FIRE_ONLY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_FIRE_ONLY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_FIRE_ONLY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_FIRE_SEC_COMBINED:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_FIRE_SEC_COMBINED).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_FIRE_SEC_COMBINED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_RADIO_ONLY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_RADIO_ONLY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_RADIO_ONLY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_SECURITY_ONLY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_SECURITY_ONLY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_SECURITY_ONLY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_SECURITY_RADIO_COMBINED:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_SECURITY_RADIO_COMBINED).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_SECURITY_RADIO_COMBINED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // eEventCategories is reached through the static using of PanelInterface.Enums. The
            // numbers behind these names, and therefore every column key used here, are set
            // outside this method, and changing them there changes which column each case writes.
            case eEventCategories.TYCO_FH_CHECK_IN_SERVICE:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_CHECK_IN_SERVICE).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_CHECK_IN_SERVICE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_MEDICAL:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_MEDICAL).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_MEDICAL).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_DURESS:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_DURESS).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_DURESS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_LOW_BATTERY_WITH_SECURITY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_LOW_BATTERY_WITH_SECURITY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_LOW_BATTERY_WITH_SECURITY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Convert.ToByte runs only inside the case that matched. An out-of-range numeric value
            // therefore matters only for categories listed in this switch. An unlisted category
            // whose value is above 255 reaches default without any conversion and raises nothing.
            case eEventCategories.TYCO_FH_TROUBLE:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_TROUBLE_ALARM:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_TROUBLE_ALARM).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_TROUBLE_ALARM).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_SIREN_FAULT:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_SIREN_FAULT).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_SIREN_FAULT).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TYCO_FH_LOW_BATTERY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_LOW_BATTERY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TYCO_FH_LOW_BATTERY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TEST_PROTOBUF_ACTUATOR:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TEST_PROTOBUF_ACTUATOR).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TEST_PROTOBUF_ACTUATOR).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // This is the last advisory case. A category added after it in the switch is written
            // to the emergency-communication grid with iECSIndex instead, so a new advisory
            // category belongs above this point. Its column must also exist in fpAdvisoryEffect
            // under its decimal key.
            case eEventCategories.TEST_PROTOBUF_SUPERVISORY:
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TEST_PROTOBUF_SUPERVISORY).ToString()].Index].Value = objEffectValue;
                fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.TEST_PROTOBUF_SUPERVISORY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Categories from here down to SLC_OBSCURED_AS_70 write into the
            // emergency-communication grid at row iECSIndex. iSystemIndex and iAdvisoryIndex have
            // no effect on these categories.
            case eEventCategories.WPS_ECS:
                // The row index must be within the emergency-communication grid's row count. This
                // is separate from the bounds of the system and advisory grids.
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.WPS_ECS).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.WPS_ECS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Worked example: for this category with iECSIndex 1 and iEffLen 0, row 1 of
            // fpECSEffect in the WMS column gets objEffectValue. Its Tag gets the EffectId from
            // the first row of adrEffect.
            case eEventCategories.WMS:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.WMS).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.WMS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_TASK_OVERDUE:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_TASK_OVERDUE).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_TASK_OVERDUE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_PANEL_ISOLATED:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_PANEL_ISOLATED).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_PANEL_ISOLATED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_SYNC_TO_TIME_SERVER:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_SYNC_TO_TIME_SERVER).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_SYNC_TO_TIME_SERVER).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.CSR_TEST:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.CSR_TEST).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.CSR_TEST).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_DATA_UPDATE_42:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_DATA_UPDATE_42).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_DATA_UPDATE_42).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // The method returns nothing and reports no outcome. From the call alone, a caller
            // cannot tell whether a cell was written or whether the category went to default.
            case eEventCategories.TOC_USER_TRANSACTION:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_USER_TRANSACTION).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_USER_TRANSACTION).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_MAIN_TROUBLE:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_MAIN_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_MAIN_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_SERVER_TROUBLE:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_SERVER_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_SERVER_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_BATTERY_TROUBLE:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_BATTERY_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_BATTERY_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_NETWORK_TROUBLE:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_NETWORK_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_NETWORK_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Which cell is written depends on the block a case sits in and on the enum value, not
            // on the order of the case labels. Reordering cases within one block changes nothing,
            // but moving a case into another block changes both the grid and the row index.
            case eEventCategories.TOC_AC_LOSS:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_AC_LOSS).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_AC_LOSS).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_EXPANDERS_TROUBLE:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_EXPANDERS_TROUBLE).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_EXPANDERS_TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TOC_SOUNDERS_ISOLATED:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_SOUNDERS_ISOLATED).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TOC_SOUNDERS_ISOLATED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // This method never clears a cell. It only overwrites the one cell it targets, so
            // other cells in the emergency-communication grid keep whatever Value and Tag they
            // already held.
            case eEventCategories.TEST_OPTIONAL_MODULE_ALM:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TEST_OPTIONAL_MODULE_ALM).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TEST_OPTIONAL_MODULE_ALM).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TEST_OPTIONAL_MODULE_SVY:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TEST_OPTIONAL_MODULE_SVY).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TEST_OPTIONAL_MODULE_SVY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.TEST_OPTIONAL_MODULE_TRBL:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TEST_OPTIONAL_MODULE_TRBL).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.TEST_OPTIONAL_MODULE_TRBL).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.PULL_STATION_PRIORITY:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.PULL_STATION_PRIORITY).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.PULL_STATION_PRIORITY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // The same rules hold here as in the other blocks. The Value line writes first and the
            // Tag line second, each line finds its column by key, and iEffLen must point at an
            // existing row of adrEffect with an EffectId field.
            case eEventCategories.SLC_SMOKE_WITH_DRIFT:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_SMOKE_WITH_DRIFT).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_SMOKE_WITH_DRIFT).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.SLC_DEVICE_CAL_NEEDED_PIRD:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_DEVICE_CAL_NEEDED_PIRD).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_DEVICE_CAL_NEEDED_PIRD).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            case eEventCategories.SLC_FAULT:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_FAULT).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_FAULT).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // SLC_OBSCURED_AS_70 is the last category listed. Any enum member that appears in none
            // of the three blocks reaches default, whatever its numeric value.
            case eEventCategories.SLC_OBSCURED_AS_70:
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_OBSCURED_AS_70).ToString()].Index].Value = objEffectValue;
                fpECSEffect.Cells[iECSIndex, fpECSEffect.Columns[Convert.ToByte(eEventCategories.SLC_OBSCURED_AS_70).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                break;

            // Any category not listed leaves all three grids unchanged. In that case adrEffect,
            // iEffLen and objEffectValue are not read at all, so an out-of-range effect index
            // raises no error.
            default:
                // The break is needed because C# requires every switch section, including an
                // otherwise empty default, to hold at least one statement and to end without
                // falling through.
                break;
        }
    }
}
