/*
 * Writes one effect into the grid cell for a given event category, picking the grid, row and
 * column from that category. The single method finds the column whose key is the category's
 * numeric value written as a decimal string. It puts the shown effect value in that cell and the
 * matching EffectId from the supplied data rows in the cell's Tag. Zone categories go to
 * fpZoneEffect and the advisory ones to fpAdvisoryEffect, both grids held by this panel.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using static PanelInterface.Enums;
using SyreLix.Lang;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {
        /// <summary>
        /// Row adrEffect[iEffLen] must exist, so iEffLen has to be below adrEffect.Length, and it
        /// must have an EffectId column. Only one of the two row indexes is used per call:
        /// iZoneIndex for zone categories and iAdvisoryIndex for ABORT and INFORMATIONAL. The other
        /// index is ignored.
        /// </summary>
        private void UpdateZoneEffectBasedOnEventCategory(eEventCategories eEvntCat, int iZoneIndex, object objEffectValue, DataRow[] adrEffect, int iEffLen, int iAdvisoryIndex)
        {
            // The switch has no default, so a category not listed here leaves both grids unchanged
            // and raises no error.
            switch (eEvntCat)
            {
                // The eleven zone cases differ only in the column key, and each writes to row
                // iZoneIndex of fpZoneEffect.
                case eEventCategories.FIRE:
                    // Convert.ToByte yields the enum's underlying number and throws
                    // OverflowException outside 0 to 255. ToString then gives the key, so a value
                    // of 3 would look up column "3". A column with that key has to exist for its
                    // Index to be read.
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.FIRE).ToString()].Index].Value = objEffectValue;
                    // The cell keeps two things. Value is the text shown, and Tag is the EffectId
                    // of row iEffLen, so the record's key stays beside the displayed value.
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.FIRE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.SUPERVISORY:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.SUPERVISORY).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.SUPERVISORY).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.TROUBLE:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.TROUBLE).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.TROUBLE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.ALARM_SILENCED:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ALARM_SILENCED).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ALARM_SILENCED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.SUPERVISORY_SILENCED:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.SUPERVISORY_SILENCED).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.SUPERVISORY_SILENCED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.TROUBLE_SILENCED:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.TROUBLE_SILENCED).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.TROUBLE_SILENCED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.DELAY_ALARM_SILENCED:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.DELAY_ALARM_SILENCED).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.DELAY_ALARM_SILENCED).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.TEST:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.TEST).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.TEST).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.MONITOR:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.MONITOR).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.MONITOR).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.FIRE_SILENCE:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.FIRE_SILENCE).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.FIRE_SILENCE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                case eEventCategories.ACKNOWLEDGE:
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ACKNOWLEDGE).ToString()].Index].Value = objEffectValue;
                    fpZoneEffect.Cells[iZoneIndex, fpZoneEffect.Columns[Convert.ToByte(eEventCategories.ACKNOWLEDGE).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                // ABORT and INFORMATIONAL are the advisory categories. They write to row
                // iAdvisoryIndex of fpAdvisoryEffect, and that grid needs a column keyed by each
                // of their numbers.
                case eEventCategories.ABORT:
                    // Only the grid and the row index change here. Value and Tag are set the same
                    // way as in the zone cases.
                    fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ABORT).ToString()].Index].Value = objEffectValue;
                    fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.ABORT).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    break;
                // INFORMATIONAL follows the same pattern as ABORT, with its own number as the
                // column key.
                case eEventCategories.INFORMATIONAL:
                    fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.INFORMATIONAL).ToString()].Index].Value = objEffectValue;
                    fpAdvisoryEffect.Cells[iAdvisoryIndex, fpAdvisoryEffect.Columns[Convert.ToByte(eEventCategories.INFORMATIONAL).ToString()].Index].Tag = adrEffect[iEffLen]["EffectId"];
                    // This is the last case. Each case ends with break, so exactly one cell pair
                    // is written per call.
                    break;
            }
        }
    }
}
