using System;
using FarPoint.Win.Spread.CellType;
using System.Drawing;
using FarPoint.Win.Spread;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;


namespace SyreLix.Ui.v5.Forms
{
   /// <summary>
   /// Paints an ECS communication event code as its event category name, offset by 57.
   /// </summary>
   public class ECSComEventsType : TextCellType
    {

       public ECSComEventsType(dsConfigDefaults _objdsConfigDef)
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
               //Get 'value' + the min value of CO events. 
               //Like, if ECS Event = CO_FIRE, value will be 3 + 57 = 60.
                //60 is the index of the DS, that represent CO Fire.
                int value_ = Convert.ToInt32(value);
                // Must match the first event category entry for these events, or every label is
                // shifted.
                int convValue = 57;
                // A null value converts to 0 and reads as entry 57.
                value = objdsConfigDefaults_p.Get_Event_Categories_String(value_ + convValue);

            }
            catch (Exception _Exception)
            {
                clsLogger.LogMessageToFile(_Exception);
            }

            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);

        }
    }
}
