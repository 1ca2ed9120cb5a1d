/*
 * Colours, aligns and labels an event category cell from its numeric code. Each paint converts the
 * value to a short, picks an alignment and background colour for the code's group, then swaps the
 * value for its text from the dsConfigDefaults lookup. The base class then draws the cell with the
 * changed appearance. A failure is logged and the cell is still painted with the raw value.
 */
using System;
using System.Drawing;

using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;

using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
//Added for global resx file support

namespace SyreLix.Ui.Forms
{
    /// <summary>
    /// This is a text cell type that is displayed when user is working with the priority field.
    /// </summary>
    public class PriorityCellType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        #region Methods

        public PriorityCellType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        public override void PaintCell
            (Graphics g, Rectangle r, Appearance appearance,
            object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Values outside the short range or non-numeric text throw here, so neither
                // appearance nor text changes for them.
                short s_Value = Convert.ToInt16(value);
                switch (s_Value)
                {
                    // Codes 1 to 11 form one group, drawn left-aligned on a red background.
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        appearance.HorizontalAlignment = CellHorizontalAlignment.Left;
                        appearance.BackColor = Color.FromArgb(241, 69, 49);
                        break;
                    // This group is not contiguous: 57 to 65, 74 to 77, 81 and 82. For example, 60
                    // is drawn right-aligned on a pale yellow background, while 66 falls to the
                    // default.
                    case 57:
                    case 58:
                    case 59:
                    case 60:
                    case 61:
                    case 62:
                    case 63:
                    case 64:
                    case 65:
                    case 74:
                    case 75:
                    case 76:
                    case 77:
                    case 81:
                    case 82:
                        appearance.HorizontalAlignment = CellHorizontalAlignment.Right;
                        appearance.BackColor = Color.FromArgb(246, 244, 183);
                        break;
                    // Every other code, including 0 and 12 to 56, is drawn centred on a light blue
                    // background.
                    default:
                        appearance.HorizontalAlignment = CellHorizontalAlignment.Center;
                        appearance.BackColor = Color.FromArgb(217, 236, 255);
                        break;
                }
                // The lookup receives the original object, not the converted short.
                value = objdsConfigDefaults_p.Get_Event_Categories_String(value);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // The appearance argument was changed in place above, so the base paint uses the
            // chosen alignment and colour.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
        #endregion
    }
}
