using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// Edits the holidays on which the panel keeps day sensitivity. Each holiday is a calibration
    /// time schedule row after the panel's first one (which holds the sensitivity days), dated by
    /// its startTime (index 1 onward). OK replaces the panel's holiday rows with the list shown.
    /// </summary>
    public partial class frmSensitivityHolidays : Form
    {
        private static readonly string[] astrDays = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };
        private readonly byte bytePanelID_p;

        public frmSensitivityHolidays(byte _bytePanelID)
        {
            InitializeComponent();
            bytePanelID_p = _bytePanelID;
            vSetUIText();
            try
            {
                foreach (DataRow dr in frmSensitivityDays.adrGetCalibrationRows(bytePanelID_p, true))
                {
                    lbHolidays.Items.Add(Convert.ToDateTime(dr["startTime"]).Date);
                }
                // Holidays hang off the panel's calibration schedule; without one there is nothing
                // to edit.
                btnOK.Enabled = frmSensitivityDays.adrGetCalibrationRows(bytePanelID_p, false).Length > 0;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                btnOK.Enabled = false;
            }
            lbHolidays.FormatString = "d";
            lbHolidays.FormattingEnabled = true;
        }

        private void vSetUIText()
        {
            try
            {
                Text = clsLang.strGetValue(clsLang.SKSS_SENSITIVITYHOL);
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_SENHOL_HEADER);
                lblDate.Text = clsLang.strGetValue(clsLang.SKSS_DATE);
                btnAdd.Text = clsLang.strGetValue(clsLang.SKSS_ADDHOLIDAY);
                btnRemove.Text = clsLang.strGetValue(clsLang.SKSS_REMOVEHOLIDAY);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DateTime dtHoliday = dtpDate.Value.Date;
            // A date is listed once; the list stays in date order.
            if (!lbHolidays.Items.Cast<DateTime>().Contains(dtHoliday))
            {
                var lstDates = lbHolidays.Items.Cast<DateTime>().Concat(new[] { dtHoliday }).OrderBy(d => d).ToList();
                lbHolidays.Items.Clear();
                lstDates.ForEach(d => lbHolidays.Items.Add(d));
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lbHolidays.SelectedIndex >= 0)
            {
                lbHolidays.Items.RemoveAt(lbHolidays.SelectedIndex);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow[] adrDays = frmSensitivityDays.adrGetCalibrationRows(bytePanelID_p, false);
                if (adrDays.Length == 0)
                {
                    return;
                }
                DataTable tblTimeSchedule = adrDays[0].Table;
                foreach (DataRow dr in frmSensitivityDays.adrGetCalibrationRows(bytePanelID_p, true))
                {
                    tblTimeSchedule.Rows.Remove(dr);
                }
                int iIndex = 0;
                foreach (DateTime dtHoliday in lbHolidays.Items.Cast<DateTime>())
                {
                    DataRow drHoliday = tblTimeSchedule.NewRow();
                    drHoliday["SKId"] = adrDays[0]["SKId"];
                    drHoliday["index"] = ++iIndex;
                    drHoliday["number"] = adrDays[0]["number"];
                    drHoliday["description"] = dtHoliday.ToShortDateString();
                    drHoliday["startTime"] = dtHoliday;
                    drHoliday["endTime"] = dtHoliday;
                    foreach (string strDay in astrDays)
                    {
                        drHoliday[strDay] = false;
                    }
                    tblTimeSchedule.Rows.Add(drHoliday);
                }
                tblTimeSchedule.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
