using System;
using System.IO;
using System.Data;
using System.Text;

namespace BrasaNo
{
    /// <summary>
    /// The PointStatus table and the readers of a panel's detector status image. After the image
    /// header (see ReadDetectorStatus) a panel's data is: one byte that is non-zero when the panel
    /// runs the flash-scan protocol, a UInt16 count of points, then one record per point:
    /// module (byte), point (UInt16), function (byte), status (byte), sensitivity, ATL, current
    /// zero point, filtered zero point, [filtered fire point], peak zero point, maintenance
    /// threshold, trouble threshold, percent alarm, peak percent alarm (bytes each), [a byte
    /// that is non-zero when the point is within NFPA 72 limits] and a 20-byte ASCII name padded
    /// with zeros. The fields in brackets exist from flash version 2 on; a v1 record has neither.
    /// </summary>
    public partial class DsDetector
    {
        private const int POINT_NAME_LEN = 20;

        private void create_upload_point_status()
        {
            uploadPointStatus = new DataTable("PointStatus");
            foreach (string columnName in tnArray)
            {
                Type type = typeof(string);
                switch (columnName)
                {
                    case "panelId":
                    case "module":
                    case "function":
                    case "pointStatus":
                        type = typeof(byte);
                        break;
                    case "point":
                        type = typeof(ushort);
                        break;
                    case "NFPA72":
                        type = typeof(bool);
                        break;
                }
                uploadPointStatus.Columns.Add(columnName, type);
            }
            Tables.Add(uploadPointStatus);
        }

        private int ReadDetectorStruct(BinaryReader br, int panelId)
        {
            return ReadPointRecords(br, panelId, true);
        }

        private int ReadDetectorStruct_v1(BinaryReader br, int panelId)
        {
            return ReadPointRecords(br, panelId, false);
        }

        /// <summary>
        /// Adds one PointStatus row per record and returns the number of rows added; a short image
        /// ends the read with the rows read so far.
        /// </summary>
        private int ReadPointRecords(BinaryReader br, int panelId, bool v2Layout)
        {
            int added = 0;
            DataTable table = Tables["PointStatus"];
            try
            {
                bool fscan = br.ReadByte() != 0;
                int count = br.ReadUInt16();
                for (int i = 0; i < count; i++)
                {
                    byte module = br.ReadByte();
                    ushort point = br.ReadUInt16();
                    int func = br.ReadByte();
                    int status = br.ReadByte();
                    int sensitivity = br.ReadByte();
                    int atl = br.ReadByte();
                    int currentZero = br.ReadByte();
                    int filteredZero = br.ReadByte();
                    int filteredFire = v2Layout ? br.ReadByte() : 0;
                    int peakZero = br.ReadByte();
                    int maintenance = br.ReadByte();
                    int trouble = br.ReadByte();
                    int percentAlarm = br.ReadByte();
                    int peakPercentAlarm = br.ReadByte();
                    bool nfpa72 = v2Layout && br.ReadByte() != 0;
                    string name = Encoding.ASCII.GetString(br.ReadBytes(POINT_NAME_LEN)).TrimEnd('\0');

                    DataRow row = table.NewRow();
                    row["panelId"] = panelId;
                    row["module"] = module;
                    row["point"] = point;
                    row["name"] = name;
                    row["function"] = func;
                    row["pointStatus"] = status;
                    row["currentZeroPt"] = current_zero_ptToString(status, currentZero);
                    row["filterZeroPt"] = filtered_zero_ptToString(status, func, filteredZero);
                    row["filterFirePt"] = v2Layout ? filtered_fire_ptToString(status, func, fscan, filteredFire) : "N/A";
                    row["sensitivity"] = sensitivityToString(status, func, sensitivity);
                    row["NFPA72"] = nfpa72;
                    row["atl"] = atlToString(status, sensitivity, atl);
                    row["peakZeroPt"] = peak_zero_ptToString(status, peakZero);
                    row["maintenanceThreshold"] = maintenance_thresholdToString(status, func, maintenance);
                    row["troubleThreshold"] = trouble_thresholdToString(status, func, trouble);
                    row["percentAlarm"] = percent_alarmToString(status, func, percentAlarm);
                    row["peakPercentAlarm"] = peak_percent_alarmToString(status, func, peakPercentAlarm);
                    table.Rows.Add(row);
                    added++;
                }
            }
            catch (EndOfStreamException e)
            {
                strExecptionError = e.Message;
            }
            return added;
        }
    }
}
