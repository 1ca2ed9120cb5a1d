using System;
using System.Data;

namespace BrasaNo
{
    /// <summary>
    /// What the v5 screens (027), their defaults (022) and the translator (003) name on the
    /// configuration besides the v2 members: the v5 enums of 020's pieces, a few small enums, and
    /// the configuration tables as typed tables.
    /// </summary>
    public partial class DsConfig
    {
        /// <summary>
        /// Cadence rev A48 of VCMECS50-52-125e document Oct 21, 2014
        /// </summary>
        public enum eAlertCadence : byte
        {
            /// <summary>
            /// Each alert cadence reuses an event category value, so a cadence code and its category
            /// byte are the same number, for example CadAlert1 equals 19.
            /// </summary>
            CadAlert1 = (byte)eEventCategories.SysAux1Category,
            CadAlert2 = (byte)eEventCategories.SysAux2Category,
            CadAlert3 = (byte)eEventCategories.SysGenSupervisoryCategory,
            CadAlert4 = (byte)eEventCategories.SysGen_PrealarmCategory,
            CadAlert5 = (byte)eEventCategories.SysGenTroubleCategory,
        };

        /// <summary>
        /// ECS Automatic Reset time allowed
        /// stream 222
        /// </summary>
        public enum eECSAutoResetTime : ushort
        {
            /// <summary>
            /// A valid reset time is 1 to 240. Value 0 is Disable and 255 is Never, both outside that
            /// range.
            /// </summary>
            MaxTime = 240,
            MinTime = 1,
            Disable = 0,
            Never = 255
        }; 

        /// <summary>
        /// ECS Lockout timer allowed
        /// stream 222
        /// </summary>
        public enum eECSLockoutTimer : ushort
        {
            /// <summary>
            /// Value 0 means immediate and 0xFFFF means never; 30 is the default.
            /// </summary>
            Default = 30,
            Immediate = 0,
            Never = 0xFFFF
        };

        /// <summary>
        /// eSystemPriorityTable defines the priorities for firmware functions. In the
        /// case of attempting to reset the panel while in alarm, this prevents the
        /// function from being executed if the priority of this function (DemandReset
        /// or other) is lower than the currently running function (in alarm) stored in
        /// this table.  It could represent a problem if values are changed without the
        /// firmware's knowldge.
        /// 
        /// Do Not Modify Values or Names Without Re-runing DsGenerator!
        /// </summary>
        public enum eSystemPriorityTable : byte
        {
            /// <summary>
            /// A higher number wins, so any ECS alarm (66 to 73) outranks every fire, emergency and
            /// trouble entry (0 to 29). Values 30 to 65 are unused.
            /// </summary>
            PointECS8Alarm = 73,
            PointECS7Alarm = 72,
            PointECS6Alarm = 71,
            PointECS5Alarm = 70,
            PointECS4Alarm = 69,
            PointECS3Alarm = 68,
            PointECS2Alarm = 67,
            PointECS1Alarm = 66,
            /// <summary>
            /// SystemStatus at 29 is the top of the non-ECS range; a new entry placed above it
            /// would change which running function blocks a reset.
            /// </summary>
            SystemStatus = 29,
            SiteFKeyStatus = 28,
            Trouble = 27,
            CoSupervisory = 26,
            EmergencySupervisory = 25,
            FireSupervisory = 24,
            FirePreAlarm = 23,
            FireInterlockAlert = 22,
            CoAlarm = 21,
            EmergencyVoiceAux4Alarm = 20,
            EmergencyVoiceAux3Alarm = 19,
            EmergencyVoiceAux2Alarm = 18,
            EmergencyVoiceAux1Alarm = 17,
            Emergency8PointAlarm = 16,
            Emergency7PointAlarm = 15,
            Emergency6PointAlarm = 14,
            Emergency5PointAlarm = 13,
            Emergency4PointAlarm = 12,
            Emergency3PointAlarm = 11,
            Emergency2PointAlarm = 10,
            Emergency1PointAlarm = 9,
            EmergencyLOCAlarm = 8,
            FireSystemAux2Alarm = 7,
            FireSystemAux1Alarm = 6,
            FireZoneAux2Alarm = 5,
            FireZoneAux1Alarm = 4,
            FireInterlockReleaseAlarm = 3,
            FireWaterFlowAlarm = 2,
            FireDetectorAlarm = 1,
            /// <summary>
            /// Manual pull at 0 is the lowest value in the table.
            /// </summary>
            FireManualPullAlarm = 0,
        }

        /// <summary>
        /// eVoiceType describes what sort of voice equipment is connected to the CAD.  If
        /// there is a 7800 amplifier connected, there are ten possible system messages.
        /// If a 7802 or 7803 is connected, there are 100 possible messages.  Only one may
        /// be present to play audio system alarms.
        /// 
        /// Do Not Modify Values or Names Without Re-runing DsGenerator!
        /// </summary>
        public enum eVoiceType : byte
        {
            /// <summary>
            /// Numbering starts at 1, so a zero byte matches no named member.
            /// </summary>
            CadVoiceMsg = 1,
            CadTonesOnly = 2,
            // The audio types of the voice command table (AudioType): message 0 plays the audio
            // clips, any other message is an ECS message.
            AUDIOCLIPS = 3,
            ECS = 4
        }

        /// <summary>
        /// eVoiceMessage is used as the enumeration type for system messages.  It maps into
        /// the a limited subset of recording types that may be used for a system message.
        /// 
        /// Do Not Modify Values or Names Without Re-runing DsGenerator!
        /// </summary>
        public enum eVoiceMessage : byte
        {
            /// <summary>
            /// Only 0 to 15 are defined, which is a narrower range than the amplifier message
            /// counts in the summary; 0 means voice off, as in eWhichMessage.
            /// </summary>
            CadVoiceOff = 0,
            CadVoiceMessage1 = 1,
            CadVoiceMessage2 = 2,
            CadVoiceMessage3 = 3,
            CadVoiceMessage4 = 4,
            CadVoiceMessage5 = 5,
            CadVoiceMessage6 = 6,
            CadVoiceMessage7 = 7,
            CadVoiceMessage8 = 8,
            CadVoiceMessage9 = 9,
            CadVoiceMessage10 = 10,
            CadVoiceMessage11 = 11,
            CadVoiceMessage12 = 12,
            CadVoiceMessage13 = 13,
            CadVoiceMessage14 = 14,
            CadVoiceMessage15 = 15,
        }

        /// <summary>
        /// eVoiceCommands defines system messages up to level three.  If a level one
        /// message, then there should be only one page for the system message.  If a
        /// level two message, then there should be up to four pages for the system
        /// message.  If a level three message, then there should be up to twelve pages
        /// for the system message.
        /// 
        /// Do Not Modify Values or Names Without Re-runing DsGenerator!
        /// </summary>
        public enum eVoiceCommands : byte
        {
            /// <summary>
            /// These are system message slots used as indexes starting at 0; ECS0 to ECS8 take nine
            /// slots, 9 to 17.
            /// </summary>
            FireAlarm = 0,
            SysAux1 = 1,
            SysAux2 = 2,
            ZoneAux1 = 3,
            ZoneAux2 = 4,
            IlockRelease = 5,
            FireSup = 6,
            IlockAlert = 7,
            PreAlarm = 8,
            ECS0 = 9,
            ECS1 = 10,
            ECS2 = 11,
            ECS3 = 12,
            ECS4 = 13,
            ECS5 = 14,
            ECS6 = 15,
            ECS7 = 16,
            ECS8 = 17,
            ECSSup = 18,
            Alert1 = 19,
            Alert2 = 20,
            Alert3 = 21,
            Alert4 = 22,
            Alert5 = 23,
            COAlarm = 24,
            COSupervisory = 25,
            Trouble = 26,
        }

        public enum eBoolean : byte
        {
            FALSE_VAL = 0,
            TRUE_VAL = 1
        }

        /// <summary>The state of a switch LED in the voice command table.</summary>
        public enum eLED : byte
        {
            UNLIT = 0
        }

        /// <summary>Row indexes of the network tables: NetworkComputer holds one row.</summary>
        public enum eNetworkRows
        {
            Row0 = 0
        }

        /// <summary>The fixed user profiles a panel's profile list starts with.</summary>
        public enum eUserProfiles : byte
        {
            eUP_Default_User = 0,
            eUP_Standard_User = 1
        }

        /// <summary>Configuration tables by name: ToString() gives the table name.</summary>
        public enum tableList
        {
            flashHeader,
            NetworkMember,
            Zone,
            OpgMapCause
        }

        /// <summary>
        /// A configuration table as the v5 screens read it, like a typed DataSet's table: its rows
        /// by filter, its name, and the columns they name.
        /// </summary>
        public class ConfigTable
        {
            public readonly DataTable Table;

            internal ConfigTable(DataTable table)
            {
                Table = table;
            }

            public DataRow[] Select(string filterExpression) => Table.Select(filterExpression);

            public DataRow[] Select(string filterExpression, string sort) => Table.Select(filterExpression, sort);

            public override string ToString() => Table.TableName;

            public DataColumn panelIdColumn => Table.Columns["panelId"];
            public DataColumn zoneColumn => Table.Columns["zone"];
            public DataColumn nameColumn => Table.Columns["name"];
            public DataColumn siteF1KeyDisableFlagColumn => Table.Columns["siteF1KeyDisableFlag"];
            public DataColumn siteF2KeyDisableFlagColumn => Table.Columns["siteF2KeyDisableFlag"];
            public DataColumn siteF3KeyDisableFlagColumn => Table.Columns["siteF3KeyDisableFlag"];
            public DataColumn siteF4KeyDisableFlagColumn => Table.Columns["siteF4KeyDisableFlag"];
        }

        /// <summary>
        /// As the seven-argument form; an ECS input point also takes the ECS event it reports.
        /// </summary>
        public bool AssignPointTypeNFunctionSelections(int SKId, int PointNumber, int PointType, int PointFunction,
            int AccessoryFunction, bool latching, bool supervised, int ECSEvtNumber)
        {
            if (!AssignPointTypeNFunctionSelections(SKId, PointNumber, PointType, PointFunction, AccessoryFunction, latching, supervised))
                return false;
            foreach (DataRow point in Tables["Point"].Select("SKId = " + SKId + " AND number = " + PointNumber))
                point["ECSEvtNumber"] = ECSEvtNumber;
            return true;
        }

        /// <summary>The ECS tables, one row or more per site (see RemoveSiteECS).</summary>
        private static readonly string[] ecsTables =
            { "SiteOptionsFlash", "ComEvents", "VoiceCommandStructure", "VoicePriority", "ECSNames", "StatusNames", "BackgroundMusic" };

        /// <summary>
        /// The ECS tables that hold a set of rows a site, the column that numbers them from 0 and
        /// how many: the communication events ECS0 to ECS8, every voice command, the 30 priority
        /// categories (each at its own priority to start with), the ECS aux inputs 1 to 4 and the
        /// status inputs 1 to 2. The other ECS tables hold one row a site.
        /// </summary>
        private static readonly object[][] ecsSiteSets =
        {
            new object[] { "ComEvents", "EventNumber", eEventCategories.eeECS8 - eEventCategories.eeECS0 + 1 },
            new object[] { "VoiceCommandStructure", "VoiceCommandId", (int)eVoiceCommands.Trouble + 1 },
            new object[] { "VoicePriority", "Category", (int)SyreLix.Utility.clsDefaults.enConstEventPriorityCategories.ECS_DRILL + 1 },
            new object[] { "ECSNames", "NameNumber", eEventCategories.eeECSaux4 - eEventCategories.eeECSaux1 + 1 },
            new object[] { "StatusNames", "NameNumber", eEventCategories.eeSysAuxVc2 - eEventCategories.eeSysAuxVc1 + 1 },
        };

        /// <summary>
        /// Adds a site's ECS settings: the site's whole set of rows (see ecsSiteSets) in each ECS
        /// table of this configuration that has none for it yet, with the table's defaults; an ECS
        /// aux input is named as the event names page shows its default. RemoveSiteECS takes them
        /// out again.
        /// </summary>
        public void AddSiteECS(int siteIndexer)
        {
            foreach (string name in ecsTables)
            {
                DataTable table = Tables[name];
                if (table == null || table.Select("SiteID = " + siteIndexer).Length > 0)
                    continue;
                object[] set = Array.Find(ecsSiteSets, s => (string)s[0] == name);
                int iCount = set == null ? 1 : (int)set[2];
                for (int i = 0; i < iCount; i++)
                {
                    DataRow row = table.NewRow();
                    row["SiteID"] = siteIndexer;
                    if (set != null)
                        row[(string)set[1]] = i;
                    if (name == "VoicePriority")
                        row["Priority"] = i;
                    if (name == "ECSNames")
                        row["Name"] = "Voice Aux ECS " + (i + 1) + " Active";
                    table.Rows.Add(row);
                }
                table.AcceptChanges();
            }
        }

        /// <summary>
        /// Turns ECS off for a site: with deleteDevices the ECS keypads and 7212 ECS modules of its
        /// panels are deleted; then its ECS settings go.
        /// </summary>
        public void ToggleECSOff(int SiteID, bool deleteDevices)
        {
            if (deleteDevices)
            {
                foreach (int panelId in GetPanelsInSite(SiteID))
                {
                    string ecsDevices = "type = " + (int)eDevType.aKeypadECS + " OR type = " + (int)eDevType.a7212ECS;
                    foreach (DataRow device in Tables["deviceHeader"].Select(ecsDevices))
                    {
                        if (Tables["flashHeader"].Select("SKId = " + device["SKId"] + " AND fhdrPid = " + panelId).Length > 0)
                            DeleteDevice(panelId, Convert.ToInt32(device["type"]), Convert.ToInt32(device["number"]));
                    }
                }
            }
            foreach (string name in ecsTables)
            {
                if (Tables[name] == null)
                    return;
            }
            RemoveSiteECS(SiteID);
        }

        public ConfigTable Group => new ConfigTable(Tables["Group"]);
        public ConfigTable OpgMapCause => new ConfigTable(Tables["OpgMapCause"]);
        public ConfigTable OpgMapEffect => new ConfigTable(Tables["OpgMapEffect"]);
        public ConfigTable OpgTemplate => new ConfigTable(Tables["OpgTemplate"]);
    }
}
