using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
   /// <summary>
   /// Paints an ECS communication event code using the generic event category lookup, offset by 57.
   /// </summary>
   public class ECSComEventsGenericType : TextCellType
    {

       public ECSComEventsGenericType(dsConfigDefaults _objdsConfigDef)
       {
           objdsConfigDefaults_p = _objdsConfigDef;

       }
       private dsConfigDefaults objdsConfigDefaults_p;
        

        /// <summary>
        /// Control cell looks, as well as values displayed in a Total row that uses this cell type.
        /// </summary>
        /// <param name="g">Grahipics properties.</param>
        /// <param name="r">Cell properties.</param>
        /// <param name="appearance">Appearance properties.</param>
        /// <param name="value">Value in the cell.</param>
        /// <param name="isSelected">True if the cell is selected.</param>
        /// <param name="isLocked">True if the cell is locked.</param>
        /// <param name="zoomFactor">Zoom factor of the spreadsheet.</param>
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {

            try
            {
               // add 57 for getting the right label, since if its ecs events we want the
               // ecs messages names, not the event categories names.
                int value_ = Convert.ToInt32(value);
                // Example: event 3 looks up entry 60. Keep in step with ECSComEventsType, which
                // uses the same offset.
                int convValue = 57;

                // A non-numeric value throws before the lookup, and the raw value is painted.
                value = objdsConfigDefaults_p.Get_Event_Categories_String_Generic(value_ + convValue);

            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
