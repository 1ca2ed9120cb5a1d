using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Utility;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Edits the week days on which the panel switches between day and night sensitivity. The days
    /// are the day flags of the panel's calibration time schedule row (its first row; the others are
    /// the sensitivity holidays). OK writes them to the current configuration.
    /// </summary>
    public partial class frmSensitivityDays : Form
    {
        private static readonly string[] astrDays = { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" };
        private readonly byte bytePanelID_p;
        public DsConfig dsConfiguration;
        private readonly CheckBox[] acbDays_p;

        public frmSensitivityDays(byte _bytePanelID, DsConfig _dsConfig)
        {
            InitializeComponent();
            dsConfiguration = _dsConfig;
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
        /// The calibration schedule rows of a panel, lowest index first: the first holds the days,
        /// the others the holidays.
        /// </summary>
        internal static DataRow[] adrGetCalibrationRows(DataSet dsConfig, byte _bytePanelID)
        {
            var lstSKIds = dsConfig.Tables["flashHeader"].Select("[fhdrPid] = " + _bytePanelID + " AND [fhdrDataType] = " + (int)DsConfig.flashDataType.TimeScheduleDataType)
                .Select(dr => Convert.ToInt32(dr["SKId"])).ToList();
            return dsConfig.Tables["TimeSchedule"].Rows.Cast<DataRow>()
                .Where(dr => lstSKIds.Contains(Convert.ToInt32(dr["SKId"])) && Convert.ToInt32(dr["number"]) == (int)DsConfig.eTimeSchedule.CalibrationTimeSchedule)
                .OrderBy(dr => Convert.ToInt32(dr["index"])).ToArray();
        }

        private DataRow drGetCalibrationDaysRow(byte _bytePanelID)
        {
            try
            {
                return adrGetCalibrationRows(dsConfiguration, _bytePanelID).FirstOrDefault();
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
