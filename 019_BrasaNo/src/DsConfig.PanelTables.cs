using System;
using System.Data;
using System.Text;


namespace BrasaNo
{
    /// <summary>
    /// The tables of the network, panels, devices and points, and the default sections AddPanel
    /// creates. Columns are named and typed as the pieces and the editors read them.
    /// </summary>
    public partial class DsConfig : DataSet
    {
        /// <summary>
        /// PcAccountInfo: one row per panel (flash type 5006), keyed by its header's SKId.
        /// </summary>
        private void CreatePcAccountTable()
        {
            DataTable table = new DataTable("PcAccountInfo");
            object sampleByte = (Byte)0;

            table.Columns.Add("SKId", typeof(int));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("contact", typeof(string));
            table.Columns.Add("address", typeof(string));
            table.Columns.Add("city", typeof(string));
            table.Columns.Add("state", typeof(string));
            table.Columns.Add("zip", typeof(string));
            table.Columns.Add("customerPhone", typeof(string));
            table.Columns.Add("panelPhoneLine1", typeof(string));
            table.Columns.Add("panelPhoneLine2", typeof(string));
            table.Columns.Add("language", sampleByte.GetType());
            table.Columns.Add("DSTStartMonth", sampleByte.GetType());
            table.Columns.Add("DSTStartweek", sampleByte.GetType());
            table.Columns.Add("DSTEndMonth", sampleByte.GetType());
            table.Columns.Add("DSTEndWeek", sampleByte.GetType());

            this.Tables.Add(table);
        }

        /// <summary>
        /// SystemData: the panel options, one row per panel (flash type 10) found by its SKId; and
        /// SystemVoice: the panel's eight voice message settings under the same SKId.
        /// </summary>
        private void CreateSystemDataTable()
        {
            DataTable table = new DataTable("SystemData");
            object sampleByte = (Byte)0;

            DataColumn column = table.Columns.Add("SKId", typeof(int));
            column.Unique = true;
            table.PrimaryKey = new DataColumn[] { column };
            table.Columns.Add("panelId", sampleByte.GetType());
            table.Columns.Add("flashScan", typeof(bool));
            table.Columns.Add("useNightSensitivity", typeof(bool));
            table.Columns.Add("autoDST", typeof(bool));
            table.Columns.Add("NetworkRepeaterInstalled", typeof(bool));
            table.Columns.Add("NetworkRepeaterClassA", typeof(bool));
            table.Columns.Add("24HourDisplay", typeof(bool));
            table.Columns.Add("clockSource", sampleByte.GetType());
            table.Columns.Add("useStrobeOnly", typeof(bool));
            table.Columns.Add("displayOldest", typeof(bool));
            table.Columns.Add("disableFireDrillKey", typeof(bool));
            table.Columns.Add("panelIdLocked", typeof(bool));
            table.Columns.Add("lowACReportTime", sampleByte.GetType());
            table.Columns.Add("waterFlowDelay", sampleByte.GetType());
            table.Columns.Add("alarmVerificationTime", sampleByte.GetType());
            table.Columns.Add("customBanner", typeof(string));
            table.Columns.Add("altZoneAux1Name", typeof(string));
            table.Columns.Add("altZoneAux2Name", typeof(string));
            // The SLC device protocol of the panel (clsSharedProp.eDeviceProtocol), set with its model.
            table.Columns.Add("bSlcFamily", typeof(int)).DefaultValue = 0;
            this.Tables.Add(table);

            DataTable voice = new DataTable("SystemVoice");
            voice.Columns.Add("SKId", typeof(int));
            voice.Columns.Add("index", typeof(int));
            voice.Columns.Add("tone", sampleByte.GetType());
            voice.Columns.Add("numOfRepeats", sampleByte.GetType());
            voice.Columns.Add("initialMsgDelay", sampleByte.GetType());
            voice.Columns.Add("interMsgDelay", sampleByte.GetType());
            voice.Columns.Add("whichMessage", sampleByte.GetType());
            voice.Columns.Add("allowMsgAfterMicRelease", typeof(bool));
            this.Tables.Add(voice);
        }

        /// <summary>
        /// The network (flash type 2000, one header with fhdrPid 0): NetworkMember, one row per
        /// panel; NetworkSite, one row per site; NetworkComputer, the account the network is
        /// reached by.
        /// </summary>
        private void CreateNetworkTable()
        {
            DataTable member = new DataTable("NetworkMember");
            member.Columns.Add("SKId", typeof(int));
            member.Columns.Add("panelId", typeof(Byte));
            member.Columns.Add("name", typeof(string));
            member.Columns.Add("siteNumber", typeof(int));
            // The panel's model (PanelType value), set when its type is chosen; -1 until then.
            member.Columns.Add("panelType", typeof(int)).DefaultValue = (int)PanelType.none;
            this.Tables.Add(member);

            DataTable site = new DataTable("NetworkSite");
            site.Columns.Add("SKId", typeof(int));
            site.Columns.Add("siteNumber", typeof(int));
            site.Columns.Add("name", typeof(string));
            this.Tables.Add(site);

            DataTable computer = new DataTable("NetworkComputer");
            computer.Columns.Add("SKId", typeof(int));
            computer.Columns.Add("account", typeof(string));
            computer.Columns.Add("code", typeof(int));
            computer.Columns.Add("phoneNumber", typeof(string));
            computer.Columns.Add("modelNumber", typeof(string));
            computer.Columns.Add("flashVersion", typeof(string));
            computer.Columns.Add("firmwareDate", typeof(string));
            computer.Columns.Add("firmwareVersion", typeof(string));
            // The version of the tool that saved the configuration.
            computer.Columns.Add("toolVersion", typeof(string));
            // Whether a silence or reset at one site acts across all sites (Customer Info).
            computer.Columns.Add("SilenceResetAcrossSites", typeof(bool)).DefaultValue = false;
            this.Tables.Add(computer);
        }

        /// <summary>
        /// deviceHeader: one row per module, keyed by its flash header's SKId.
        /// </summary>
        private void CreateDeviceTable()
        {
            DataTable table = new DataTable("deviceHeader");

            DataColumn column = table.Columns.Add("SKId", typeof(int));
            column.Unique = true;
            table.PrimaryKey = new DataColumn[] { column };
            // Module types run past 255 (the 6815 SLC is 1077, the voice pseudo types 1070 to 1076).
            table.Columns.Add("type", typeof(UInt16));
            table.Columns.Add("number", typeof(int));
            table.Columns.Add("serial", typeof(int));
            table.Columns.Add("visible", typeof(bool));
            table.Columns.Add("location", typeof(string));
            table.Columns.Add("site", typeof(int));
            table.Columns.Add("classA", typeof(bool));
            table.Columns.Add("expander7804Installed", typeof(bool));
            table.Columns.Add("vrmsIs70Volts", typeof(bool));
            table.Columns.Add("expander7816Installed", typeof(bool));
            // The module's two communication ports, and whether its SLC was made a 6815.
            table.Columns.Add("port1", typeof(bool)).DefaultValue = false;
            table.Columns.Add("port2", typeof(bool)).DefaultValue = false;
            table.Columns.Add("6815Flag", typeof(bool)).DefaultValue = false;

            this.Tables.Add(table);
        }

        /// <summary>
        /// Point: the circuits and addressable points of the modules, under the module's SKId.
        /// </summary>
        private void CreatePointTable()
        {
            DataTable table = new DataTable("Point");
            object sampleByte = (Byte)0;
            object sampleShort = (UInt16)0;

            table.Columns.Add("SKId", typeof(int));
            table.Columns.Add("number", typeof(int));
            table.Columns.Add("type", sampleByte.GetType());
            table.Columns.Add("function", sampleByte.GetType());
            table.Columns.Add("accFunction", sampleByte.GetType());
            table.Columns.Add("zone", sampleShort.GetType());
            table.Columns.Add("opg", sampleShort.GetType());
            table.Columns.Add("nameIndex", sampleShort.GetType());
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("visible", typeof(bool));
            table.Columns.Add("fSingleStat", typeof(bool));
            table.Columns.Add("fMultiStat", typeof(bool));
            table.Columns.Add("fSilencing", typeof(bool));
            table.Columns.Add("fLatching", typeof(bool));
            table.Columns.Add("fSupervise", typeof(bool));
            table.Columns.Add("numberDescription", typeof(string));
            table.Columns.Add("typeDescription", typeof(string));
            table.Columns.Add("accFunctionDescription", typeof(string));
            // The ECS event an ECS input point reports (v5).
            table.Columns.Add("ECSEvtNumber", sampleByte.GetType());
            table.Columns.Add("fSounderVol", typeof(bool)).DefaultValue = false;

            this.Tables.Add(table);
        }

        private DataRow AddFlashHeader(int panelId, int dataType, uint length)
        {
            DataTable tblFlashHeader = this.Tables["flashHeader"];
            DataRow dr = tblFlashHeader.NewRow();
            dr["fhdrDataType"] = dataType;
            dr["fhdrLength"] = length;
            dr["fhdrChecksum"] = 0xff;
            dr["fhdrPid"] = panelId;
            tblFlashHeader.Rows.Add(dr);
            return dr;
        }

        /// <summary>
        /// Adds the panel's options (flash type 10): the IDP (flash-scan) protocol, 60 Hz clock
        /// and the shortest alarm verification time, and its eight default voice message settings.
        /// </summary>
        public int AddSystemData(int panelId)
        {
            // tone, repeats, initial delay, inter-message delay, message, allow after mic release
            byte[] systemVoice = new byte[] { 0x04, 0x00, 0x00, 0x00, 0x00, 0x00, 0x05, 0x03, 0x03, 0x01, 0x03, 0x00, 0x04, 0x04, 0x03, 0x01, 0x03, 0x00, 0x03, 0x04, 0x03, 0x01, 0x03, 0x00, 0x02, 0x04, 0x03, 0x01, 0x03, 0x00, 0x01, 0x04, 0x03, 0x01, 0x02, 0x00, 0x00, 0x04, 0x03, 0x01, 0x01, 0x00, 0x04, 0x00, 0x00, 0x00, 0x0E, 0x00 };

            DataRow drHeader = AddFlashHeader(panelId, (int)eFlashDataTypes.SYSTEMDATA, 0x70u);
            DataTable tblSystemData = this.Tables["SystemData"];
            DataRow dr = tblSystemData.NewRow();
            dr["SKId"] = drHeader["SKId"];
            dr["panelId"] = panelId;
            dr["flashScan"] = true;
            dr["useNightSensitivity"] = false;
            dr["autoDST"] = true;
            dr["NetworkRepeaterInstalled"] = false;
            dr["NetworkRepeaterClassA"] = false;
            dr["24HourDisplay"] = false;
            dr["clockSource"] = (byte)eClockSource.ClockSource60Hz;
            dr["useStrobeOnly"] = false;
            dr["displayOldest"] = false;
            dr["disableFireDrillKey"] = false;
            dr["panelIdLocked"] = false;
            dr["lowACReportTime"] = 0;
            dr["waterFlowDelay"] = 0;
            dr["alarmVerificationTime"] = 60;
            dr["customBanner"] = string.Empty;
            dr["altZoneAux1Name"] = string.Empty;
            dr["altZoneAux2Name"] = string.Empty;
            tblSystemData.Rows.Add(dr);

            DataTable tblVoice = this.Tables["SystemVoice"];
            int counter = 0;
            for (int i = 0; i < 8; i++)
            {
                DataRow voiceRow = tblVoice.NewRow();
                voiceRow["SKId"] = drHeader["SKId"];
                voiceRow["index"] = i;
                voiceRow["tone"] = systemVoice[counter++];
                voiceRow["numOfRepeats"] = systemVoice[counter++];
                voiceRow["initialMsgDelay"] = systemVoice[counter++];
                voiceRow["interMsgDelay"] = systemVoice[counter++];
                voiceRow["whichMessage"] = systemVoice[counter++];
                voiceRow["allowMsgAfterMicRelease"] = systemVoice[counter++];
                tblVoice.Rows.Add(voiceRow);
            }
            return 1;
        }

        /// <summary>
        /// Adds the panel's three time schedules (fire test, calibration, automatic test report),
        /// each under its own header (flash type 203), running every day from midnight.
        /// </summary>
        public int AddTimeSchedule(int panelId)
        {
            DataTable table = this.Tables["TimeSchedule"];
            string[] names = { "Fire Test", "Calibration", "Auto Test Report" };
            for (int number = (int)eTimeSchedule.FireTestTimeSchedule; number <= (int)eTimeSchedule.AutoTestReportSchedule; number++)
            {
                DataRow drHeader = AddFlashHeader(panelId, (int)eFlashDataTypes.TIMESCHEDULE, 0x1cu);
                DataRow dr = table.NewRow();
                dr["SKId"] = drHeader["SKId"];
                // Each schedule's own row is index 0; its holidays follow from index 1.
                dr["index"] = 0;
                dr["number"] = number;
                dr["description"] = names[number - 1];
                dr["startTime"] = DateTime.Today;
                dr["endTime"] = DateTime.Today;
                foreach (string day in new[] { "sunday", "monday", "tuesday", "wednesday", "thursday", "friday", "saturday" })
                    dr[day] = true;
                table.Rows.Add(dr);
            }
            return 1;
        }

        /// <summary>
        /// Adds the panel's custom cadences (flash type 5004): four, numbered 1 to 4, with 250 ms
        /// pulses and one step that is off (the pattern screen takes 1 to 64 steps).
        /// </summary>
        public int AddCadence(int panelId)
        {
            DataRow drHeader = AddFlashHeader(panelId, 5004, 0x2cu);
            DataTable table = this.Tables["CustomCadence"];
            for (int number = 1; number <= 4; number++)
            {
                DataRow dr = table.NewRow();
                dr["SKId"] = drHeader["SKId"];
                dr["number"] = number;
                dr["pulseDur"] = (byte)ePulseDur.PulseDur250ms;
                dr["length"] = 1;
                for (int p = 0; p < 8; p++)
                    dr["pattern" + p] = 0;
                table.Rows.Add(dr);
            }
            return 1;
        }
    }
}
