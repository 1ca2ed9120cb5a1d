/*
 * Turns stored numeric codes into display text by shifting each code into a range of a shared
 * event category lookup held by the dsConfigDefaults passed to the constructor. Both cell types
 * convert the cell value to an integer, add 57 and ask the lookup for a string, then paint that
 * string. They differ only in the lookup they call. A value that cannot be converted or looked up
 * is logged and painted unchanged.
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
    #region ECS_Generic_Command
    public class ECSComEventsGenericType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion
        public ECSComEventsGenericType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        public override void PaintCell
            (Graphics g, Rectangle r, Appearance appearance,
            object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // Convert.ToInt32 turns null into 0, so an empty cell looks up key 57, while
                // non-numeric text throws and skips the lookup.
                int val = Convert.ToInt32(value);
                // The stored code is relative: a stored 3 is looked up as key 60.
                int offset = 57;
                value = objdsConfigDefaults_p.Get_Event_Categories_String_Generic(val + offset);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // Painting happens outside the try, so a cell is still drawn when translation fails.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region ECS_COM_Command
    public class ECSComEventsType : TextCellType
    {
        #region Class Level Variables
        dsConfigDefaults objdsConfigDefaults_p;
        #endregion

        public ECSComEventsType(dsConfigDefaults _objdsConfigDef)
        {
            objdsConfigDefaults_p = _objdsConfigDef;
        }

        public override void PaintCell
       (Graphics g, Rectangle r, Appearance appearance,
       object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                int val = Convert.ToInt32(value);
                int offset = 57;
                // Same shift as above, but this uses the non-generic category lookup.
                value = objdsConfigDefaults_p.Get_Event_Categories_String(val + offset);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion
}
