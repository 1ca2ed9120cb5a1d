/*
 * Loads detector point data for a panel into a DataSet and turns raw point fields into display
 * text. Both loading paths do the same steps: skip two bytes, read a little-endian Int32 offset
 * from bytes 2 to 5, seek one byte past it, and hand the reader to a struct reader.
 * ReadDetectorStatus picks ReadDetectorStruct or ReadDetectorStruct_v1 from the flashVersion in a
 * NetworkComputer table, while the path constructor always uses ReadDetectorStruct with panel 0.
 * The private formatters share one order of checks: a missing, double-address or wrong-type status
 * prints "***" first, then the point function decides between a number, "N/A" or a fallback.
 */
using System;
using System.IO;
using System.Data;
using System.Text;

namespace BrasaNo
{
    public partial class DsDetector : DataSet
    {
        private string strExecptionError;
        private DataTable uploadPointStatus;

        /// <summary>
        /// A path that does not exist returns at once, leaving the set with no tables, not even the
        /// one the parameterless constructor creates. File.Open with only a mode asks for
        /// read-write access with no sharing, so the file must be writable and not held open
        /// elsewhere.
        /// </summary>
        public DsDetector(string s)
        {
            if (File.Exists(s) == false)
            {
                return;
            }
            using (BinaryReader br = new BinaryReader(File.Open(s, FileMode.Open)))
            {
            br.BaseStream.Seek(0, SeekOrigin.Begin);

            byte[] header = new byte[10];
            br.Read(header, 0, 2);
            Int32 panelOffset = br.ReadInt32();
            // The two-byte read and the Int32 read only move the position past the header; data
            // starts one byte past the stored offset, so an offset of 100 puts the reader at byte
            // 101.
            br.BaseStream.Seek(panelOffset + 1, SeekOrigin.Begin);

            // No version check is made here, so a file read through this constructor is always
            // parsed by ReadDetectorStruct under panel id 0.
            create_upload_point_status();
            ReadDetectorStruct(br, 0);
            }
        }
        /// <summary>
        /// Reads nothing; data is loaded later through ReadDetectorStatus, which does not call
        /// create_upload_point_status itself.
        /// </summary>
        public DsDetector()
        {
            create_upload_point_status();
        }
        /// <summary>
        /// Byte-backed point status codes; 0 to 17 match pt_statusToString, so 16 is Alarm in both.
        /// Members assigned from another member share its value (RegularComm and EVT_NORMAL are
        /// both 3), so a switch cannot list two of them as separate cases, and ToString on such a
        /// value may give any of its names. A new member needs an unused number below 256, or it
        /// becomes one more alias.
        /// </summary>
        public enum ePointStatus : byte
        {
            NoAuxPwrTroubleCode = 17,
            AlarmTroubleCode = 16,
            CalMaintTroubleCode = 15,
            PreAlarmTroubleCode = 14,
            WrongTypeTroubleCode = 13,
            DBLAddrTroubleCode = 12,
            ExtraPTTroubleCode = 11,
            DefaultTroubleCode = 10,
            DisconnectTroubleCode = 9,
            OverCurTroubleCode = 8,
            ActiveTroubleCode = 7,
            MissingTroubleCode = 6,
            ShortedTroubleCode = 5,
            SwitchOnTroubleCode = 4,
            NormalTroubleCode = 3,
            OpenCktTroubleCode = 2,
            CalTrbleTroubleCode = 1,
            DisabledTroubleCode = 0,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above (a
            // normal detector's status, RegularComm, is NormalTroubleCode), or members the v5
            // screens add.
            AlreadyStarted = 18,
            CalibrateSucss = 19,
            CalibrateTrouble = 20,
            CalibrateWarn = 21,
            CheckingBaseline = 22,
            DelayCommand = 23,
            DelayEnable = 24,
            Delete = 25,
            EnterCalibrateMode = 26,
            ExitCalibrateMode = 27,
            Identify = 28,
            InCalibrateMod = 29,
            PreModeStarting = 30,
            ReadyForAdjust = 31,
            ReadyForSer = 32,
            RegularComm = NormalTroubleCode,
            StartCalibrate = 34,
            WaitForSoftreset = 35,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            EVT_NORMAL = NormalTroubleCode,
            EVT_POINT_DISABLED = DisabledTroubleCode,
            EVT_CALIB_MAINT = CalMaintTroubleCode,
            EVT_WRONG_DEVICE_TYPE = WrongTypeTroubleCode,
            EVT_NO_ANSWER = MissingTroubleCode,
            EVT_MULTIPLE_SPINON_ADDRESS_FOUND = DBLAddrTroubleCode,
            EVT_THRESH_EXCEEDED = AlarmTroubleCode,
            /// <summary>
            /// These v2-only codes have no case in pt_statusToString, which shows them as Unknown
            /// Status.
            /// </summary>
            EVT_FIRST_MEDIA_FAIL = 36,
            EVT_FPGA_CRASH = 37,
            EVT_FUNCT_UNKNOWN = 38,
            EVT_HARDWARE_BAD = 39,
            EVT_ISOLATE_MASTER_BOX = 40,
            EVT_MAINTENANCE_AGING_DISABLED = 41,
            EVT_MODIFIED_ADDRESS_MISMATCH = 42,
            EVT_NO_SPINON_ADDRESS_FOUND = 43,
            EVT_SENSOR_FAIL = 44,
            EVT_SOFTWARE_BAD = 45,
            EVT_TROUBLE_AGING_DISABLED = 46
        };
        //---------------------------------------------------------------------------------------
        // convert numeric pt_func to description
        private string pt_funcToString(int pt_func)
        {
            // Codes 29, 38 and anything above 42 give Unknown Type, although the formatters below
            // treat functions 43 to 49. Codes 15 and 41 both give Heat Detector.
            switch (pt_func)
            {

                case 0: return "Notification";
                case 1: return "Supervisory";
                case 2: return "Water Flow";
                case 3: return "Detector Input";
                case 4: return "PAS Acknowledge";
                case 5: return "Manual Pull";
                case 6: return "Silence";
                case 7: return "Reset";
                case 8: return "Zone Aux 1";
                case 9: return "Zone Aux 2";
                case 10: return "Sys Aux 1";
                case 11: return "Sys Aux 2";
                case 12: return "Fire Drill";
                case 13: return "Photo-Duct Detector";
                case 14: return "Photo Detector";
                case 15: return "Heat Detector";
                case 16: return "Ionization Detector";
                case 17: return "Ion Duct Detector";
                case 18: return "Aux Power - Constant";
                case 19: return "Aux Power - Resettable";
                case 20: return "Aux Power - Door Holder";
                case 21: return "Addressable Relay Module - Notification";
                case 22: return "Addressable Relay Module - Aux Constant";
                case 23: return "Addressable Relay Module - Aux Resettable";
                case 24: return "Addressable Relay Module - Aux Door-Holder";
                case 25: return "Addressable NAC Module - Notification";
                case 26: return "Addressable NAC Module - Aux Constant";
                case 27: return "Addressable NAC Module - Aux Resettable";
                case 28: return "Addressable NAC Module - Aux Door-Holder";
                case 30: return "2-Wire Detector";
                case 31: return "4-Wire Detector";
                case 32: return "Tamper";
                case 33: return "Supervisory Photo-Duct Detector";
                case 34: return "Supervisory Ion-Duct Detector";
                case 35: return "Addressable LED Module";
                case 36: return "Manual Release";
                case 37: return "Interloc";
                case 39: return "Acclimate Detector";
                case 40: return "High-Temp Heat Detector";
                case 41: return "Heat Detector";
                case 42: return "Beam Detector";
                default: return "Unknown Type";

            }
        }
        //---------------------------------------------------------------------------------------

        // convert numeric pt_status to description
        private string pt_statusToString(int pt_status)
        {
            // Any code outside 0 to 17, including the enum's additions from 18 up, gives Unknown
            // Status.
            switch (pt_status)
            {
                case 0: return "Disabled";
                case 1: return "Calibration";
                case 2: return "Open Circuit";
                case 3: return "Normal";
                case 4: return "Switch ON";
                case 5: return "Shorted";
                case 6: return "Missing";
                case 7: return "Active";
                case 8: return "Overcurrent";
                case 9: return "Disconnected";
                case 10: return "Trouble";
                case 11: return "Extra Point";
                case 12: return "Double Address";
                case 13: return "Wrong Type";
                case 14: return "Pre-Alarm";
                case 15: return "Maintenance Alert";
                case 16: return "Alarm";
                case 17: return "No Aux Power";
                default: return "Unknown Status";

            }
        }
        //---------------------------------------------------------------------------------------

        // check if pt_status is associated with missing points
        bool pt_status_is_missing(int pt_status)
        {
            // Every formatter below checks this first, so for these three statuses each reading
            // prints "***" whatever the function or value.
            switch (pt_status)
            {
                case 6:  // missing 
                case 12: // dbl addr 
                case 13: // wrong type 
                    return true;
                default: return false;

            }
        }
        //---------------------------------------------------------------------------------------

        // convert sensitivity field to string format
        private string sensitivityToString(int pt_status, int pt_func, int sensitivity)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // 0xfe and 0xff print "***" before the function is looked at, so even function 42
            // shows "***" instead of N/A for them.
            switch (sensitivity)
            {
                case 0xfe:
                case 0xff:
                    return "***";
            }

            switch (pt_func)
            {
                case 13:
                case 14:
                case 16:
                case 17:
                case 33:
                case 34:
                case 39:
                case 41:
                case 43:
                case 44:
                case 46:
                case 48:
                case 49:
                    // These functions hold sensitivity in tenths: 25 gives div 2 and remainder 25
                    // - 20 = 5, printed "2.5"; 7 prints "0.7".
                    int div = sensitivity / 10;
                    sb.AppendFormat("{0}.{1}", div, sensitivity - div * 10);
                    return (sb.ToString());

                case 15:
                case 40:
                case 45:
                case 47:
                    sb.AppendFormat("{0} Deg F", sensitivity);
                    return (sb.ToString());

                case 42:
                    return "N/A";
            }
            // Functions in neither list, such as manual pull (5), end here as "???", not N/A.
            return "???";
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string atlToString(int pt_status, int sensitivity, int atl)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // Having no function code, this never returns N/A; an atl value is hidden whenever the
            // sensitivity is 0xfe or 0xff.
            switch (sensitivity)
            {
                case 0xfe:
                case 0xff:
                    return "***";
            }

            // D3 pads to at least three digits: 7 becomes "007", 1234 stays "1234".
            sb.AppendFormat("{0:D3}", atl);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string percent_alarmToString(int pt_status, int pt_func, int percent_alarm)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // The function check comes before the sign check, so 39 and 42 show N/A even for a
            // negative value, while any other function shows "***" for it.
            switch (pt_func)
            {
                case 39:
                case 42:
                    return "N/A";
            }

            if (percent_alarm < 0)
            {
                return "***";
            }

            sb.AppendFormat("{0:D2}", percent_alarm);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string maintenance_thresholdToString(int pt_status, int pt_func, int maintenance_threshold)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // This N/A list is the same as in filtered_zero_ptToString but kept as a separate
            // copy, so editing one leaves the other unchanged.
            switch (pt_func)
            {
                case 15:
                case 39:
                case 40:
                case 42:
                case 45:
                case 46:
                case 47:
                case 49:
                    return "N/A";
            }

            sb.AppendFormat("{0:D3}", maintenance_threshold);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string trouble_thresholdToString(int pt_status, int pt_func, int trouble_threshold)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // Unlike the maintenance list, 42 and 49 are absent here, so a beam detector gets a
            // numeric trouble threshold while its maintenance threshold shows N/A.
            switch (pt_func)
            {
                case 15:
                case 39:
                case 40:
                case 45:
                case 46:
                case 47:
                    return "N/A";
            }

            sb.AppendFormat("{0:D3}", trouble_threshold);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string filtered_zero_ptToString(int pt_status, int pt_func, int filtered_zero_pt)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            switch (pt_func)
            {
                case 15:
                case 39:
                case 40:
                case 42:
                case 45:
                case 46:
                case 47:
                case 49:
                    return "N/A";
            }

            sb.AppendFormat("{0:D3}", filtered_zero_pt);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string current_zero_ptToString(int pt_status, int current_zero_pt)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // Shown for every function with no N/A case, padded to three digits;
            // peak_zero_ptToString follows the same rule.
            sb.AppendFormat("{0:D3}", current_zero_pt);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------
        // convert this to string
        private string peak_zero_ptToString(int pt_status, int peak_zero_pt)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            sb.AppendFormat("{0:D3}", peak_zero_pt);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string peak_percent_alarmToString(int pt_status, int pt_func, int peak_percent_alarm)
        {

            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // Same order as percent_alarmToString: function 39 or 42 gives N/A before a negative
            // value can give "***".
            switch (pt_func)
            {
                case 39:
                case 42:
                    return "N/A";
            }

            if (peak_percent_alarm < 0)
            {
                return "***";
            }

            sb.AppendFormat("{0:D2}", peak_percent_alarm);
            return (sb.ToString());
        }
        //---------------------------------------------------------------------------------------

        // convert this to string
        private string filtered_fire_ptToString(int pt_status, int pt_func,
                                                bool fscan_protocol, int filtered_fire_pt)
        {
            StringBuilder sb = new StringBuilder();
            sb.Length = 0;       // reset

            if (pt_status_is_missing(pt_status))
            {
                return "***";
            }

            // Under the fscan protocol every function shows N/A, but a missing-type status,
            // checked above, still shows "***".
            if (fscan_protocol) return "N/A" ;

            // This list omits 39, 41, 46, 48 and 49, which sensitivityToString shows in tenths;
            // every function not listed falls through to N/A.
            switch (pt_func)
            {
                case 13:
                case 14:
                case 16:
                case 17:
                case 33:
                case 34:
                case 43:
                case 44:
                    sb.AppendFormat("{0:D3}", filtered_fire_pt);
                    return (sb.ToString());

            }
            return "N/A" ;

        }
        //---------------------------------------------------------------------------------------
        int GetVersion()
        {
            // Returns -1 when the NetworkComputer table is absent or empty, otherwise the first
            // row's flashVersion converted to Int16; later rows are ignored.
            if (Tables.Contains("NetworkComputer"))
            {
                DataTable nc = Tables["NetworkComputer"];
                if (nc.Rows.Count > 0)
                {
                    return Convert.ToInt16(nc.Rows[0]["flashVersion"]);
                }
                else
                    return -1;
            }
            else
                return -1;
        }
        //---------------------------------------------------------------------------------------

        public int ReadDetectorStatus(Stream strm, int panelId)
        {
            // The reader is not disposed, since disposing a BinaryReader closes its stream, so the
            // caller keeps ownership of strm, which must be seekable.
            BinaryReader br = new BinaryReader(strm);
            br.BaseStream.Seek(0, SeekOrigin.Begin);
            byte[] header = new byte[10];
            br.Read(header, 0, 2);
            Int32 panelOffset = br.ReadInt32();
            br.BaseStream.Seek(panelOffset + 1, SeekOrigin.Begin);

            GetVersion();
            int result;
            // Version 2 and up use ReadDetectorStruct; anything lower, including the -1 returned
            // when no NetworkComputer row is loaded yet, takes ReadDetectorStruct_v1, so that
            // table must be filled first for a version 2 panel to use ReadDetectorStruct.
            if (GetVersion() >= 2)
            {
                result = ReadDetectorStruct(br, panelId);
            }
            else
            {
                result = ReadDetectorStruct_v1(br, panelId);
            }
            return result;
        }
        //---------------------------------------------------------------------------------------

        static string[] tnArray = new string[17]{
            "panelId", "module", "point", "name", "function", "currentZeroPt", "filterZeroPt",
            "filterFirePt", "pointStatus", "sensitivity", "NFPA72","atl", "peakZeroPt", "maintenanceThreshold",
            "troubleThreshold", "percentAlarm", "peakPercentAlarm"};
    }
}
