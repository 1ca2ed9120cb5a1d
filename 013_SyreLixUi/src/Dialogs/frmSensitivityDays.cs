using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Edits the week days on which the panel switches between day and night sensitivity. The days
    /// are the day flags of the index 0 row of the panel's calibration (sensitivity) time schedule;
    /// the rows after it are the sensitivity holidays. OK writes them to the current configuration.
    /// </summary>
    public partial class frmSensitivityDays : Form
    {
        private static readonly string[] astrDays = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };
        private readonly byte bytePanelID_p;
        private readonly CheckBox[] acbDays_p;

        public frmSensitivityDays(byte _bytePanelID)
        {
            InitializeComponent();
            bytePanelID_p = _bytePanelID;
            acbDays_p = new[] { cbSunday, cbMonday, cbTuesday, cbWednesday, cbThursday, cbFriday, cbSaturday };
            vSetUIText();
            DataRow drDays = drGetCalibrationDaysRow(bytePanelID_p);
            for (int i = 0; i < astrDays.Length; i++)
            {
                acbDays_p[i].Checked = drDays != null && drDays[astrDays[i]] != DBNull.Value && Convert.ToBoolean(drDays[astrDays[i]]);
            }
            btnOK.Enabled = drDays != null;
        }

        /// <summary>
        /// The panel's sensitivity (calibration) schedule rows: with _bHolidays false the index 0
        /// row, which holds the days; with _bHolidays true the holiday rows after it, in index
        /// order.
        /// </summary>
        internal static DataRow[] adrGetCalibrationRows(byte _bytePanelID, bool _bHolidays)
        {
            List<int> lstSKIds = PanelManager.currentPanel.GetFlashHeaderByDataTypeAndPID(_bytePanelID, (int)PanelInterface.Enums.flashDataType.TimeScheduleDataType)
                .Select(dr => Convert.ToInt32(dr["SKId"])).ToList();
            if (lstSKIds.Count == 0)
            {
                return new DataRow[0];
            }
            int iNumber = (int)PanelInterface.Enums.eTimeSchedule.CalibrationTimeSchedule;
            return _bHolidays ? PanelManager.currentPanel.GetTimeScheduleByNumberAndSKID(iNumber, lstSKIds, null, true)
                              : PanelManager.currentPanel.GetTimeScheduleByNumberAndSKID(iNumber, lstSKIds, 0, false);
        }

        private static DataRow drGetCalibrationDaysRow(byte _bytePanelID)
        {
            try
            {
                return adrGetCalibrationRows(_bytePanelID, false).FirstOrDefault();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return null;
            }
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_SENSITIVITYDAYS);
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_SENDAYS_HEADER);
                gbDays.Text = clsLang.strGetValue(clsLang.SKSS_USEDN);
                cbSunday.Text = clsLang.strGetValue(clsLang.SKSS_SUNDAY);
                cbMonday.Text = clsLang.strGetValue(clsLang.SKSS_MONDAY);
                cbTuesday.Text = clsLang.strGetValue(clsLang.SKSS_TUESDAY);
                cbWednesday.Text = clsLang.strGetValue(clsLang.SKSS_WEDNESDAY);
                cbThursday.Text = clsLang.strGetValue(clsLang.SKSS_THURSDAY);
                cbFriday.Text = clsLang.strGetValue(clsLang.SKSS_FRIDAY);
                cbSaturday.Text = clsLang.strGetValue(clsLang.SKSS_SATURDAY);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow drDays = drGetCalibrationDaysRow(bytePanelID_p);
                if (drDays != null)
                {
                    for (int i = 0; i < astrDays.Length; i++)
                    {
                        drDays[astrDays[i]] = acbDays_p[i].Checked;
                    }
                    drDays.Table.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
