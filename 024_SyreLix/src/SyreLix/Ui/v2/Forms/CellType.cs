/*
 * Formats values for display in FarPoint Spread grid cells. Each cell type overrides PaintCell,
 * replaces the stored value with a display form, and then hands it to the base painter. Only the
 * local parameter is reassigned, so the cell's data is left unchanged. Most types turn a code into
 * text through a dsConfigDefaults lookup given at construction. The panel and site types instead
 * look up a name in a DataTable, the group type caps group numbers, and the mapping type draws a
 * coloured character for a boolean. Any exception during conversion is written to the log file
 * through clsLogger, and most types then paint the raw value instead.
 */
using System;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using System.Drawing;
using SyreLix.Dal.v5.Schemas;
using BrasaNo;
using SyreLix.Utility;
using System.Data;

namespace SyreLix.Ui.v2.Forms
{
    #region StationCadenceCellType
    /// <summary>
    /// Text cell that shows a station cadence as text from Get_Station_Cadence_String instead of
    /// the stored code. Most of the lookup-based types below repeat this same flow with a different
    /// Get_ method.
    /// </summary>
    public class StationCadenceCellType : TextCellType
    {
        /// <summary>
        /// Lookup source read on every paint, never at construction. A null passed in therefore
        /// shows up as a logged exception for each painted cell, with the raw value drawn.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults;
        private string strVal;

        public StationCadenceCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {

                // Only the local parameter changes. The cell's stored value stays the code, so
                // editing and saving still see the code, not this text.
                value = objdsConfigDefaults.Get_Station_Cadence_String(value);
            }
            catch (System.Exception e)
            {
                // A failed lookup is logged and swallowed so one bad value cannot stop the grid
                // from painting; value still holds the untranslated code here.
                clsLogger.LogMessageToFile(e);
            }
            // Sits outside the try so the cell is always painted, with the translated text or,
            // after a failure, the raw value.
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region MappingCadenceCellType
    /// <summary>
    /// Same flow as StationCadenceCellType, but the text comes from
    /// Get_Mapping_Station_Cadence_String rather than the station cadence lookup.
    /// </summary>
    public class MappingCadenceCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;
        private string strVal;

        public MappingCadenceCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {

                value = objdsConfigDefaults.Get_Mapping_Station_Cadence_String(value);
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region YesNoCellType
    /// <summary>
    /// Shows a stored yes/no code as the text Get_Yes_No_String returns for it, falling back to the
    /// raw value if the lookup throws.
    /// </summary>
    public class YesNoCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public YesNoCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Yes_No_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region ToneCellType
    /// <summary>
    /// Paints a voice tone code as text from Get_Voice_Tone_String; the stored code itself is not
    /// altered.
    /// </summary>
    public class ToneCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public ToneCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Voice_Tone_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region MsgRepeatCellType
    /// <summary>
    /// Paints the voice message repeat setting as text from Get_Voice_Msg_Repeats_String, or the
    /// raw value if that lookup fails.
    /// </summary>
    public class MsgRepeatCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public MsgRepeatCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Voice_Msg_Repeats_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region InitialMsgDelayCellType
    /// <summary>
    /// Paints the initial message delay setting through Get_Voice_Initial_Msg_Delay_String, logging
    /// and falling back to the raw value on error.
    /// </summary>
    public class InitialMsgDelayCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public InitialMsgDelayCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Voice_Initial_Msg_Delay_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region MsgRepeatDelayCellType
    /// <summary>
    /// Paints the delay between message repeats through Get_Voice_Msg_Repeat_Delay_String.
    /// </summary>
    public class MsgRepeatDelayCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public MsgRepeatDelayCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Voice_Msg_Repeat_Delay_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region MessageCellType
    /// <summary>
    /// Paints a voice message code as the text Get_Voice_Message_String returns for it.
    /// </summary>
    public class MessageCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public MessageCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Voice_Message_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region ReportingFormatCellType
    /// <summary>
    /// Paints a reporting format code as text from Get_Reporting_Format_String, or the raw value
    /// when the lookup throws.
    /// </summary>
    public class ReportingFormatCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public ReportingFormatCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Reporting_Format_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region ReportEventsByCellType
    /// <summary>
    /// Paints the report-events-by setting as text from Get_Report_Events_By_String.
    /// </summary>
    public class ReportEventsByCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public ReportEventsByCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Report_Events_By_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region PrimaryReceiverCellType
    /// <summary>
    /// Paints the primary receiver code as text from Get_Primary_Receiver_String; it is kept
    /// separate from the secondary receiver type because each uses its own lookup.
    /// </summary>
    public class PrimaryReceiverCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public PrimaryReceiverCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Primary_Receiver_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region SecondaryReceiverCellType
    /// <summary>
    /// Paints the secondary receiver code through Get_Secondary_Receiver_String rather than the
    /// primary receiver lookup.
    /// </summary>
    public class SecondaryReceiverCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public SecondaryReceiverCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Secondary_Receiver_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region PointFunctionCellType
    /// <summary>
    /// Paints a point function code as text from Get_Point_Function_String.
    /// </summary>
    public class PointFunctionCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public PointFunctionCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Point_Function_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region PointStatusCellType
    /// <summary>
    /// Paints a point status code as text from Get_Point_Status_String, falling back to the raw
    /// value on error.
    /// </summary>
    public class PointStatusCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public PointStatusCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_Point_Status_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region GroupCellType
    /// <summary>
    /// Text cell for group numbers that needs no lookup source. Numbers up to MAX_PG are painted as
    /// they are, larger ones as SYS, and a missing value as N/A.
    /// </summary>
    public class GroupCellType : TextCellType
    {
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // The limit is the DsConfig enum member MAX_PG converted to Int16, and it is
                // recomputed on each paint.
                Int16 iMaxGroup = Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MAX_PG);
                if (value != null)
                {
                    // The comparison is strictly greater, so a value equal to MAX_PG still shows
                    // its number and one above it shows SYS. Non-numeric text, DBNull or a number
                    // outside the Int16 range throws here, is logged, and is then painted
                    // unchanged.
                    if (Convert.ToInt16(value) > iMaxGroup)
                    {
                        value = "SYS";
                    }
                }
                else if (value == null)
                {
                    // Only a real null reaches this branch. DBNull.Value is not null, so it goes
                    // through the conversion above instead.
                    value = "N/A";
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region PanelCellType
    /// <summary>
    /// Cell that shows a panel id together with its member name from the supplied table, or Unused
    /// when the table has no row for that id.
    /// </summary>
    public class PanelCellType : GeneralCellType
    {

        /// <summary>
        /// Queried on every paint; it needs panelId and name columns for the filter and lookup
        /// below to work.
        /// </summary>
        private DataTable dtNetworkMember;

        public PanelCellType(DataTable refdtNetworkMember)
        {
            dtNetworkMember = refdtNetworkMember;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {

            // Builds a DataTable.Select expression that compares panelId with the value as a
            // quoted literal. Doubling single quotes stops a quote inside the value from closing
            // the literal early. For a value of 12 the filter is [panelId] = '12', and a null
            // value converts to an empty string, giving [panelId] = ''.
            string strMemberFilter = "[panelId] = '" + Convert.ToString(value).Replace("'", "''") + "'";

           

            try
            {
                DataRow[] drMemberArray = dtNetworkMember.Select(strMemberFilter);
                // If several rows match, only the first row's name is used; a value of 12 whose
                // row is named North paints as "12 - North".
                if (drMemberArray.Length != 0)
                {
                    value = value + " - " + drMemberArray[0]["name"].ToString();
                }
                else
                {
                    // An id with no matching row, including the empty id from a null value, is
                    // shown as Unused instead of its number.
                    value = "Unused";

                }

                // Unlike the text types, the base painter is called inside the try. If Select or
                // the name lookup throws, the exception is logged and nothing is painted for this
                // cell.
                base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
    }
    #endregion

    #region SiteCellType
    /// <summary>
    /// Cell that shows a site number together with its site name from the supplied table, or Unused
    /// when no row matches.
    /// </summary>
    public class SiteCellType : GeneralCellType
    {

        /// <summary>
        /// Queried on every paint; it needs siteNumber and name columns.
        /// </summary>
        private DataTable dtNetworkSite;

        public SiteCellType(DataTable refdtNetworkSite)
        {
            dtNetworkSite = refdtNetworkSite;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {

            // Uses the same quoting as PanelCellType; a value of 3 gives [siteNumber] = '3', and
            // null gives [siteNumber] = ''.
            string strSiteFilter = "[siteNumber] = '" + Convert.ToString(value).Replace("'", "''") + "'";

            try
            {
                DataRow[] drSiteArray = dtNetworkSite.Select(strSiteFilter);
                if (drSiteArray.Length != 0)
                {
                    // Only the first matching row is used, so a value of 3 paints as "3 - "
                    // followed by that row's name.
                    value = value + " - " + drSiteArray[0]["name"].ToString();
                }
                else
                {
                    value = "Unused";

                }

                // Because this call is inside the try, a failing Select leaves the cell unpainted,
                // with the error only logged.
                base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
    }
    #endregion

    #region QCallCellType
    /// <summary>
    /// Paints a queue call type code as text from Get_QueueCallType_String.
    /// </summary>
    public class QCallCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public QCallCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_QueueCallType_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region QOperationCellType
    /// <summary>
    /// Paints a queue operation code as text from Get_QueueOperation_String, or the raw value if
    /// the lookup throws.
    /// </summary>
    public class QOperationCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public QOperationCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_QueueOperation_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region QTransactionCellType
    /// <summary>
    /// Paints a queue transaction code as text from Get_QueueTransaction_String.
    /// </summary>
    public class QTransactionCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public QTransactionCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_QueueTransaction_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region QStatusCellType
    /// <summary>
    /// Paints a queue status code as text from Get_QueueStatus_String, logging and painting the raw
    /// value on error.
    /// </summary>
    public class QStatusCellType : TextCellType
    {
        private dsConfigDefaults objdsConfigDefaults;

        public QStatusCellType(dsConfigDefaults objdsConfigDef)
        {
            objdsConfigDefaults = objdsConfigDef;
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                value = objdsConfigDefaults.Get_QueueStatus_String(value);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion

    #region MappingCellType
    /// <summary>
    /// Cell that draws one character for a boolean mapping flag: one code for true in black,
    /// another for false in red, and a blank for null.
    /// </summary>
    public class MappingCellType : TextCellType
    {
        /// <summary>
        /// Character codes painted for the null, true and false cases. Convert.ToChar turns each
        /// int into the char with that code, so iNull paints a space.
        /// </summary>
        private int iNull = 32;
        private int iDefault = 252;
        private int iNotDefault = 254;

        public MappingCellType()
        {
        }
        public override void PaintCell(Graphics g, Rectangle r, Appearance appearance, object value, bool isSelected, bool isLocked, float zoomFactor)
        {
            try
            {
                // A null value paints as a blank and leaves the appearance's ForeColor as it came
                // in.
                if (value == null)
                {
                    value = Convert.ToChar(iNull);

                }
                else if (value != null)
                {

                    // Convert.ToBoolean accepts bool values, "True" or "False" text, and numbers,
                    // where 0 is false and any other number is true. Other text or DBNull throws
                    // here, is logged, and the raw value is painted.
                    if (Convert.ToBoolean(value))
                    {
                        value = Convert.ToChar(iDefault);
                        // The colour is set on the Appearance passed in before base.PaintCell
                        // runs, so the character for true is drawn in black.
                        appearance.ForeColor = Color.Black;
                    }
                    else if (!Convert.ToBoolean(value))
                    {
                        value = Convert.ToChar(iNotDefault);
                        // False is drawn as character code 254 in red, which keeps it visually
                        // apart from the black true mark.
                        appearance.ForeColor = Color.Red;
                    }
                }
               
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
            base.PaintCell(g, r, appearance, value, isSelected, isLocked, zoomFactor);
        }
    }
    #endregion
}
