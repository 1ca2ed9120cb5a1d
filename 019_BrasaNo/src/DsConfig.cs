/*
 * Defines a panel configuration as a DataSet of named tables and moves binary structures between
 * those tables and reader or writer streams. CreateEmptyTables builds the schema by calling each
 * Create method in turn, and each one registers its tables in this DataSet under fixed names. The
 * Read methods take a BinaryReader positioned at one structure plus the header row it belongs to,
 * then update or add rows that carry that row's SKId. WriteFlashStruct picks the flashHeader rows
 * for one panel and hands each to a writer method chosen by its data type. Table and column names
 * are string keys shared by all of these methods, so renaming one here breaks every Select,
 * Tables[...] lookup and row indexer that uses it.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using SyreLix.Utility;
using CyneNor;

namespace BrasaNo
{
    /// <summary>
    /// Summary description for clsDsConfig
    /// </summary>
    public partial class DsConfig : DataSet

    {
        #region Public Data Members

        /* exception of all sorts... */
        public string strExecptionError;
        public byte[] deviceStructArray;
        public int HochikiPanels;

        /// <summary>
        /// Same DataTable object that CreateFlashHeaderTable registers as "flashHeader";
        /// WriteFlashStruct finds it by that name, not through this field.
        /// </summary>
        public DataTable tblFlashHdr;
        /// <summary>
        /// Zone, Group, Cause and Effect tables are kept in fields as well as in Tables, so callers
        /// can reach them directly; the Create methods reassign these fields every time they run.
        /// </summary>
        public DataTable tblZone;
        public DataTable tblGroup;
        public DataTable tblCause;
        public DataTable tblEffect;

        /// <summary>
        /// Inside WriteFlashStruct this field is hidden by the parameter of the same name, so only
        /// the stream passed in there receives output.
        /// </summary>
        private System.IO.BinaryWriter binWriter;
        #endregion 


        #region Protected Functions

        /// <summary>
        /// Initialize all the default
        /// tables.
        /// </summary>
        public void CreateEmptyTables()
        {
            // Every table name must be unique within the DataSet, and DataSet.Tables.Add throws
            // DuplicateNameException on a repeat, so this method can run only once on a given
            // instance unless the tables are removed first.
            this.CreateFlashHeaderTable();
            this.CreatePcAccountTable();
            this.CreateSystemDataTable();
            this.CreateTimeScheduleTable();
            this.CreateNetworkTable();
            this.CreateZoneTable();
            this.CreateGroupTable();
            this.CreateMappingTable();
            this.CreateMappingTemplateTable();
            this.CreateDeviceTable();
            this.CreatePointTable();
            this.CreatePhoneLineTable();
            this.CreateLogicZoneTable();
            this.CreateDialerTable();
            this.CreateCadenceTable();
            this.CreateUserProfileTable();
            this.CreateFnKeyTable();
            this.CreateCommExpTable();
            // Read780xStruct also creates Voice780x if it is missing, but only when Tables does
            // not already contain it, so both paths can run without adding the table twice.
            this.Create780xTable();
            this.CreateKeypadSiteTable();
            this.CreateEthernetTable();
            this.CreateECSTables();
            this.CreateCommunicationsTable();

            // Custom Tables -- compile dependant
            this.CreateSD500LedTable();
            // Tables created here exist from this point on, and the Read and Write methods below
            // look them up by name.
            this.CreateOpgTemplateTable();
        }

        /// <summary>
        /// Flash Header table
        /// This is used for download to SSPS/SDMP
        /// </summary>
        private void CreateFlashHeaderTable()
        {
            // Only this table and the two below that set PrimaryKey have key constraints; in the
            // other tables SKId is a plain int column, so many rows can share one SKId and tie
            // back to the same header row.
            DataColumn column;
            DataColumn[] pkey = new DataColumn[1];

            object sampleShort = (UInt16)0;
            object sampleShort2 = (UInt16)0;
            object sampleByte = (Byte)0;

            this.tblFlashHdr = new DataTable("flashHeader");
            // With AutoIncrement on and the default seed 0 and step 1, rows added without an SKId
            // get 0, 1, 2 and so on; Unique plus PrimaryKey makes a duplicate SKId throw
            // ConstraintException.
            column = this.tblFlashHdr.Columns.Add("SKId", typeof(int));
            column.AllowDBNull = false;
            column.AutoIncrement = true;
            column.Unique = true;
            pkey[0] = column;
            this.tblFlashHdr.PrimaryKey = pkey;
            // The boxed sample values only supply column types: sampleShort.GetType() is
            // typeof(UInt16), so fhdrDataType and fhdrLength hold values from 0 to 65535.
            this.tblFlashHdr.Columns.Add("fhdrDataType", sampleShort.GetType());
            this.tblFlashHdr.Columns.Add("fhdrLength", sampleShort2.GetType());
            // Checksum and panel id are byte columns, so values above 255 cannot be stored in
            // them.
            this.tblFlashHdr.Columns.Add("fhdrChecksum", sampleByte.GetType());
            // WriteFlashStruct selects rows by this column to find the structures that belong to
            // one panel.
            this.tblFlashHdr.Columns.Add("fhdrPid", typeof(Byte));

            this.Tables.Add(tblFlashHdr);
        }

        /// <summary>
        /// TimeSchedule Table
        /// </summary>
        private void CreateTimeScheduleTable()
        {
            // Each row describes one schedule with a byte number, a text description, start and
            // end times and one flag for each weekday.
            DataTable table = new DataTable("TimeSchedule");
            object sampleByte = (Byte)0;

            DateTime dt = DateTime.Now;

            // objects
            table.Columns.Add("SKId", typeof(int));
            // Both index and number are kept: index is an int, while number is a byte limited to 0
            // to 255.
            table.Columns.Add("index", typeof(int));
            table.Columns.Add("number", sampleByte.GetType());
            table.Columns.Add("description", typeof(string));
            // Start and end are full DateTime values; this table sets no rule that end must come
            // after start.
            table.Columns.Add("startTime", typeof(DateTime));
            table.Columns.Add("endTime", typeof(DateTime));
            table.Columns.Add("sunday", typeof(bool));
            table.Columns.Add("monday", typeof(bool));
            table.Columns.Add("tuesday", typeof(bool));
            table.Columns.Add("wednesday", typeof(bool));
            table.Columns.Add("thursday", typeof(bool));
            table.Columns.Add("friday", typeof(bool));
            table.Columns.Add("saturday", typeof(bool));

            this.Tables.Add(table);
        }

        /// <summary>
        /// Zone Table
        /// </summary>
        private void CreateZoneTable()
        {
            // Zone rows have no key, so nothing here stops two rows from having the same zone
            // number.
            this.tblZone = new DataTable("Zone");

            // object
            object defaultString = "default";
            object sampleByte = (Byte)0;
            object sampleShort = (UInt16)0;

            // column
            this.tblZone.Columns.Add("SKId", typeof(int));
            // Zone number and nameIndex are UInt16, while the detection and sensitivity settings
            // are single bytes.
            this.tblZone.Columns.Add("number", sampleShort.GetType());
            this.tblZone.Columns.Add("detectType", sampleByte.GetType());
            this.tblZone.Columns.Add("delay", sampleByte.GetType());
            this.tblZone.Columns.Add("daySensitivity", sampleByte.GetType());
            this.tblZone.Columns.Add("nightSensitivity", sampleByte.GetType());
            this.tblZone.Columns.Add("heatSensitivity", sampleByte.GetType());
            this.tblZone.Columns.Add("stationCadence", sampleByte.GetType());
            this.tblZone.Columns.Add("nameIndex", sampleShort.GetType());
            // defaultString.GetType() is typeof(string), so name is an ordinary text column.
            this.tblZone.Columns.Add("name", defaultString.GetType());
            this.tblZone.Columns.Add("local", typeof(bool));
            // The CO station cadence (v4; 003's Version4Translation gives it cadence 23 by default).
            this.tblZone.Columns.Add("COstationCadence", sampleByte.GetType()).DefaultValue = (byte)23;

            this.Tables.Add(tblZone);
        }

        /// <summary>
        /// Group Table
        /// </summary>
        private void CreateGroupTable()
        {
            // Group rows follow the same number, nameIndex and name pattern as Zone, with UInt16
            // number and nameIndex.
            this.tblGroup = new DataTable("Group");

            // object
            object defaultString = "default";
            object sampleByte = (Byte)0;
            object sampleShort = (UInt16)0;

            // column
            this.tblGroup.Columns.Add("SKId", typeof(int));
            this.tblGroup.Columns.Add("number", sampleShort.GetType());
            this.tblGroup.Columns.Add("voice", typeof(bool));
            // Stored as one byte per group.
            this.tblGroup.Columns.Add("which788xSwitchLED", sampleByte.GetType());
            this.tblGroup.Columns.Add("nameIndex", sampleShort.GetType());
            this.tblGroup.Columns.Add("name", defaultString.GetType());
            // Plain bool column with no default, so a fresh row has DBNull here until it is set.
            this.tblGroup.Columns.Add("visible", typeof(bool));

            this.Tables.Add(tblGroup);
        }

        /// <summary>
        /// Mapping Table Cause and Effect
        /// </summary>
        private void CreateMappingTable()
        {
            // Cause and Effect rows are linked only by matching opgId values; no DataRelation or
            // foreign key is created, so nothing enforces that an effect's opgId matches an
            // existing cause.
            this.tblCause = new DataTable("OpgMapCause");
            this.tblEffect = new DataTable("OpgMapEffect");

            DataColumn column;

            object sampleByte = (Byte)0;
            object sampleShort = (UInt16)0;
            DataColumn column0;
            DataColumn[] Key = new DataColumn[1];

            // Cause
            this.tblCause.Columns.Add("SKId", typeof(int));
            // Each new cause row takes the next opgId automatically, starting at 0: the first
            // cause gets 0, the second 1, and so on.
            column0 = this.tblCause.Columns.Add("opgId", typeof(int));
            column0.AutoIncrement = true;
            // Seed 0 and step 1 are the DataColumn defaults, written out here so the numbering is
            // explicit.
            column0.AutoIncrementSeed = 0;
            column0.AutoIncrementStep = 1;

            // Cause inputs pair a byte panelId with a UInt16 zone, the same types LogicZones uses
            // for its panelId and zone.
            this.tblCause.Columns.Add("panelId", sampleByte.GetType());
            this.tblCause.Columns.Add("zone", sampleShort.GetType());
            this.tblCause.Columns.Add("site", typeof(bool));
            this.tblCause.Columns.Add("pidMatch", typeof(bool));

            // Effect
            column = this.tblEffect.Columns.Add("EffectId", typeof(int));
            column.AllowDBNull = false;
            column.AutoIncrement = true;
            column.Unique = true;
            Key[0] = column;
            this.tblEffect.PrimaryKey = Key;

            // Unlike in OpgMapCause, opgId here is not auto-numbered: the caller must copy it from
            // the cause row that the effect belongs to.
            this.tblEffect.Columns.Add("opgId", typeof(int));
            this.tblEffect.Columns.Add("panelId", sampleByte.GetType());
            this.tblEffect.Columns.Add("group", sampleShort.GetType());
            this.tblEffect.Columns.Add("category", sampleByte.GetType());
            this.tblEffect.Columns.Add("cadence", sampleByte.GetType());
            this.tblEffect.Columns.Add("latching", typeof(bool));
            this.tblEffect.Columns.Add("activeOnReset", typeof(bool));
            this.tblEffect.Columns.Add("silencing", typeof(bool));
            // The four timer settings are single bytes, so each holds a value from 0 to 255.
            this.tblEffect.Columns.Add("silenceInhibitTimer", sampleByte.GetType());
            this.tblEffect.Columns.Add("autoSilenceTimer", sampleByte.GetType());
            this.tblEffect.Columns.Add("autoUnsilenceTimer", sampleByte.GetType());
            this.tblEffect.Columns.Add("startupDelayTimer", sampleByte.GetType());
            this.tblEffect.Columns.Add("sameAsDefault", typeof(bool));

            // Cause is added before Effect; both names must not already be in the DataSet.
            this.Tables.Add(this.tblCause);
            this.Tables.Add(this.tblEffect);
        }

        /// <summary>
        /// Mapping Template Table
        /// </summary>
        private void CreateMappingTemplateTable()
        {
            // Holds the same output settings as OpgMapEffect, with enabled, latching and
            // silenceable flags, but category is an int here and a byte in OpgMapEffect.
            DataTable table = new DataTable("MappingTemplate");

            object sampleByte = (Byte)0;

            // columns
            table.Columns.Add("SKId", typeof(int));
            table.Columns.Add("fEnabled", typeof(bool));
            table.Columns.Add("category", typeof(int));
            table.Columns.Add("fLatching", typeof(bool));
            table.Columns.Add("fSilenceable", typeof(bool));
            // Cadence and the four timers use the same byte types as the matching OpgMapEffect
            // columns.
            table.Columns.Add("cadence", sampleByte.GetType());
            table.Columns.Add("silenceInhibitTimer", sampleByte.GetType());
            table.Columns.Add("autoSilenceTimer", sampleByte.GetType());
            table.Columns.Add("autoUnsilenceTimer", sampleByte.GetType());
            table.Columns.Add("startupDelayTimer", sampleByte.GetType());

            this.Tables.Add(table);
        }

        /// <summary>
        /// Phone Line Table
        /// </summary>
        private void CreatePhoneLineTable()
        {
            // One row for each phone line, identified by an int lineNumber.
            DataTable table = new DataTable("PhoneLine");
            object sampleByte = (Byte)0;

            table.Columns.Add("SKId", typeof(int));
            table.Columns.Add("lineNumber", typeof(int));
            table.Columns.Add("AMB", typeof(bool));//34_66
            table.Columns.Add("groundStart", typeof(bool));
            table.Columns.Add("lineMonitor", typeof(bool));
            table.Columns.Add("dial_66_34", typeof(bool));
            table.Columns.Add("lineUnused", typeof(bool));
            table.Columns.Add("disableDialTone", typeof(bool));
            // typeof(Byte) is the same type as sampleByte.GetType(); both forms appear in this
            // file.
            table.Columns.Add("TT_Pulse", typeof(Byte));
            table.Columns.Add("answerRings", sampleByte.GetType());
            // prefix is stored as text, not as a number.
            table.Columns.Add("prefix", typeof(string));

            this.Tables.Add(table);
        }

        /// <summary>
        /// LogicZone Table
        /// </summary>
        private void CreateLogicZoneTable()
        {
            // Each row ties an lZoneId and lFormulaId pair to a panelId, zone and category input,
            // plus a bool operation flag.
            DataTable table = new DataTable("LogicZones");
            object sampleShort = (UInt16)0;

            object sampleByte = (Byte)0;

            table.Columns.Add("SKId", typeof(int));
            table.Columns.Add("lZoneId", typeof(int));
            table.Columns.Add("lFormulaId", typeof(int));
            table.Columns.Add("operation", typeof(Boolean));
            // The panelId and zone types match the OpgMapCause columns, so values can be copied
            // between the two tables without changing width.
            table.Columns.Add("panelId", sampleByte.GetType());
            table.Columns.Add("zone", sampleShort.GetType());
            table.Columns.Add("category", sampleByte.GetType());

            this.Tables.Add(table);
        }

        /// <summary>
        /// Dialer tables for DCT 532 type
        /// </summary>
        private void CreateDialerTable()
        {
            // Four dialer tables are built and added together, so this method adds four names to
            // the DataSet and fails as a whole if any of them already exists.
            DataTable tblAssignment = new DataTable("DialerAssignment");
            DataTable tblConfig = new DataTable("DialerConfig");
            DataTable tblReceiver = new DataTable("DialerReceiver");
            DataTable tblReport = new DataTable("DialerReporting");

            object sampleByte = (Byte)0;

            // Dialer Assignment Columns
            tblAssignment.Columns.Add("SKId", typeof(int));
            // typeof(byte) here and sampleByte.GetType() below give the same column type.
            tblAssignment.Columns.Add("panelId", typeof(byte));
            tblAssignment.Columns.Add("primary", sampleByte.GetType());
            tblAssignment.Columns.Add("backup", sampleByte.GetType());

            // Dialer Configuration Columns
            tblConfig.Columns.Add("SKId", typeof(int));
            tblConfig.Columns.Add("SIAInPanelId", typeof(bool));
            tblConfig.Columns.Add("SIAEnableLegacySupport", typeof(bool));
            // attempts is a single byte, from 0 to 255.
            tblConfig.Columns.Add("attempts", sampleByte.GetType());


            // sampleByte2 and sampleByte3 are byte samples like sampleByte and give the same
            // column types.
            object sampleByte2 = (Byte)0;

            // Dialer Receiver Columns
            tblReceiver.Columns.Add("SKId", typeof(int));
            // Receivers are numbered by an int receiverId; DialerReporting refers to them through
            // its byte primaryReceiver and backupReceiver columns.
            tblReceiver.Columns.Add("receiverId", typeof(int));
            tblReceiver.Columns.Add("phoneNumber", typeof(string));
            tblReceiver.Columns.Add("reportingFormat", sampleByte2.GetType());
            // The receiver's AlarmNet and eVance identities.
            foreach (string id in new[] { "cityId", "centralStationId", "subscriberId", "eVanceAccountID", "eVancePortalID", "eVancePanelID" })
                tblReceiver.Columns.Add(id, typeof(string)).DefaultValue = string.Empty;
            // The receiver's panel number, which 015's converter resets to 0.
            tblReceiver.Columns.Add("bReceiverPanelNo", sampleByte2.GetType()).DefaultValue = (byte)0;

            // Third byte sample; it only supplies the column type for the reporting table.
            object sampleByte3 = (Byte)0;

            // Dialer Reporting Columns
            tblReport.Columns.Add("SKId", typeof(int));
            // Each reporting row pairs a panelId with primary and backup receivers and accounts,
            // plus flags for which event kinds are reported.
            tblReport.Columns.Add("reportId", typeof(int));
            tblReport.Columns.Add("panelId", sampleByte3.GetType());
            tblReport.Columns.Add("primaryReceiver", sampleByte3.GetType());
            tblReport.Columns.Add("backupReceiver", sampleByte3.GetType());
            // Accounts are strings, so they can keep leading characters that a numeric column
            // would drop.
            tblReport.Columns.Add("primaryAccount", typeof(string));
            tblReport.Columns.Add("backupAccount", typeof(string));
            tblReport.Columns.Add("reportAlarm", typeof(bool));
            tblReport.Columns.Add("reportSuper", typeof(bool));
            tblReport.Columns.Add("reportTrouble", typeof(bool));
            tblReport.Columns.Add("primaryDailyTest", typeof(bool));
            tblReport.Columns.Add("backupDailyTest", typeof(bool));
            tblReport.Columns.Add("reportByPoint", typeof(bool));

            this.Tables.Add(tblAssignment);
            this.Tables.Add(tblConfig);
            this.Tables.Add(tblReceiver);
            this.Tables.Add(tblReport);
        }

        /// <summary>
        /// CustomCadence Table - table is preset in pattern columns
        /// </summary>
        private void CreateCadenceTable()
        {
            // Columns are fixed: SKId, number, pulseDur, length and pattern0 through pattern7,
            // with one byte for each pattern step.
            DataTable tblCadence = new DataTable("CustomCadence");
            int patternCntr = 0;

            StringBuilder strBuilder = new StringBuilder();

            object sampleByte = (Byte)0;

            object pattern = (Byte)0;

            // Cadence table - using default of 8
            tblCadence.Columns.Add("SKId", typeof(int));
            tblCadence.Columns.Add("number", typeof(int));
            tblCadence.Columns.Add("pulseDur", sampleByte.GetType());
            tblCadence.Columns.Add("length", sampleByte.GetType());

            // add columns up to 7 pattern
            do
            {
                // Resetting Length clears the builder so each pass builds a fresh name; without it
                // the second name would be "pattern0pattern1".
                strBuilder.Length = 0;
                strBuilder.AppendFormat("{0}{1}", "pattern", patternCntr);

                // pattern.GetType() is typeof(Byte), so every pattern column is a byte.
                tblCadence.Columns.Add(strBuilder.ToString(), pattern.GetType());

                // The counter runs 0 to 7 and the loop stops when it reaches 8, so exactly eight
                // pattern columns are added: pattern0, pattern1 and so on up to pattern7.
                patternCntr++;
            } while (patternCntr < 8);

            this.Tables.Add(tblCadence);
        }

        /// <summary>
        /// UserProfile Table - this table is predefined to 127, not counting the name or code
        /// </summary>
        private void CreateUserProfileTable()
        {
            // The table ends up with 132 columns: SKId, userId, userCode, userName and 128 bool
            // option columns.
            DataTable userProfileTable = new DataTable("UserProfile");
            int optCntr = 0;

            StringBuilder strBuilder = new StringBuilder();

            // UserProfile table
            userProfileTable.Columns.Add("SKId", typeof(int));
            // userCode and userName are strings, so a code keeps any leading zeros.
            userProfileTable.Columns.Add("userId", typeof(int));
            userProfileTable.Columns.Add("userCode", typeof(string));
            userProfileTable.Columns.Add("userName", typeof(string));

            // add columns up to 127 for the userOption
            do
            {
                // Clearing the builder keeps each option name separate, as in CreateCadenceTable.
                strBuilder.Length = 0;
                strBuilder.AppendFormat("{0}{1}", "userOption", optCntr);

                userProfileTable.Columns.Add(strBuilder.ToString(), typeof(bool));

                // The test is <= 127, so the counter runs 0 to 127 and the loop adds 128 columns,
                // userOption0 through userOption127, one more than the summary's 127.
                optCntr++;
            } while (optCntr <= 127);

            this.Tables.Add(userProfileTable);
        }

        /// <summary>
        /// FuncKeyMacros Table - table is preset in parameter columns
        /// </summary>
        private void CreateFnKeyTable()
        {
            // Each row holds an int index, a UInt16 eventCode, a byte paramCnt and eight UInt16
            // parameters, param0 through param7.
            DataTable table = new DataTable("FnKeyMacro");

            object sampleByte = (Byte)0;
            object sampleShort = (ushort)0;

            // table columns
            table.Columns.Add("SKId", typeof(int));
            table.Columns.Add("index", typeof(int));
            // sampleShort is a boxed ushort, the same type as the UInt16 samples used elsewhere.
            table.Columns.Add("eventCode", sampleShort.GetType());
            table.Columns.Add("paramCnt", sampleByte.GetType());
            table.Columns.Add("param0", sampleShort.GetType());
            table.Columns.Add("param1", sampleShort.GetType());
            table.Columns.Add("param2", sampleShort.GetType());
            table.Columns.Add("param3", sampleShort.GetType());
            table.Columns.Add("param4", sampleShort.GetType());
            table.Columns.Add("param5", sampleShort.GetType());
            table.Columns.Add("param6", sampleShort.GetType());
            table.Columns.Add("param7", sampleShort.GetType());

            this.Tables.Add(table);
        }

        /// <summary>
        /// CommExpander Table
        /// </summary>
        private void CreateCommExpTable()
        {
            // Besides the serial settings, there is one bool column for each of 64 sites, named
            // from Site1, not Site0.
            DataTable expTable = new DataTable("CommExpander");
            int expCntr = 0;
            int eCntr;

            StringBuilder strBuilder = new StringBuilder();

            object sampleByte = (Byte)0;

            expTable.Columns.Add("SKId", typeof(int));
            // Baud rate, data bits, stop bits and parity are each stored as one byte.
            expTable.Columns.Add("baudRate", sampleByte.GetType());
            expTable.Columns.Add("dataBits", sampleByte.GetType());
            expTable.Columns.Add("stopBits", sampleByte.GetType());
            expTable.Columns.Add("parity", sampleByte.GetType());
            expTable.Columns.Add("SuperviseParallelPort", typeof(Boolean));
            expTable.Columns.Add("EnableEventLogging", typeof(Boolean));
            expTable.Columns.Add("SerialPrinterInUse", typeof(Boolean));

            // add columns up to 64 for the Cabinet
            do
            {
                strBuilder.Length = 0;
                // The name uses the counter plus one, so on the first pass expCntr is 0, eCntr is
                // 1 and the column is "Site1".
                eCntr = expCntr + 1;
                strBuilder.AppendFormat("{0}{1}", "Site", eCntr);

                expTable.Columns.Add(strBuilder.ToString(), typeof(Boolean));

                // The counter moves to the number just used, so after "Site64" expCntr is 64, the
                // test fails and no "Site65" is added.
                expCntr = eCntr;

            } while (expCntr < 64);

            this.Tables.Add(expTable);
        }

        /// <summary>
        /// Ethernet Table
        /// </summary>
        private void CreateEthernetTable()
        {
            // Each row holds one network setup: three addresses, a hardware string, a DHCP flag
            // and a network name.
            DataTable table = new DataTable("Ethernet");

            object sampleUint = (UInt32)0;

            // table columns
            table.Columns.Add("SKId", typeof(int));
            // localip, defgw and netmask are stored as UInt32 values, one 32-bit number each,
            // while localHW and networkName are text.
            table.Columns.Add("localip", sampleUint.GetType());
            table.Columns.Add("localHW", typeof(string));
            table.Columns.Add("defgw", sampleUint.GetType());
            table.Columns.Add("netmask", sampleUint.GetType());
            table.Columns.Add("dhcpSupport", typeof(Boolean));
            table.Columns.Add("networkName", typeof(string));

            this.Tables.Add(table);
        }

        /// <summary>
        /// SD500Led Table
        /// </summary>
        private void CreateSD500LedTable()
        {
            // Unlike most tables here, SKId is a unique primary key, so each SKId can appear in
            // only one row, and adding a second row with the same SKId throws ConstraintException.
            DataTable table = new DataTable("SD500Led");
            object sampleByte = (Byte)0;

            DataColumn column;

            DataColumn[] pkey = new DataColumn[1];

            // table columns
            column = table.Columns.Add("SKId", typeof(int));
            // Setting PrimaryKey also makes the column non-null, even though AllowDBNull is not
            // set here; SKId is not auto-numbered, so callers must supply it.
            column.Unique = true;
            pkey[0] = column;
            table.PrimaryKey = pkey;

            // Each LED row holds a byte parent and a byte address.
            table.Columns.Add("sbusParent", sampleByte.GetType());
            table.Columns.Add("slcAddress", sampleByte.GetType());

            this.Tables.Add(table);
        }

        /// <summary>
        /// Create 780x tables
        /// </summary>
        private void Create780xTable()
        {
            // The table ends up with 2050 columns: SKId, vMicGain and 64 x 32 switch flags.
            DataTable table = new DataTable("Voice780x");

            object sampleByte = (Byte)0;

            // SKId has no key here, so Read780xStruct can add several rows for the same device.
            table.Columns.Add("SKId", typeof(int));
            // column for micGain
            table.Columns.Add("vMicGain", sampleByte.GetType());
            // The 7802 ECS switches: whether switch n acts on panel p (32 panels, switches
            // 0 to 63), read and toggled by the voice switch setup.
            for (int n = 0; n < 64; n++)
                for (int p = 0; p < 32; p++)
                    table.Columns.Add("switch" + n + "panel" + p, typeof(bool)).DefaultValue = false;

            this.Tables.Add(table);
        }

        /// <summary>
        /// Create Keypad table
        /// </summary>
        private void CreateKeypadSiteTable()
        {
            // Same Site1 to Site64 naming as CommExpander; ReadKeypadSiteStruct fills these
            // columns by name from a 64-bit bitmap.
            DataTable table = new DataTable("KeypadSite");
            int expCntr = 0;
            int eCntr;

            StringBuilder strBuilder = new StringBuilder();

            // SKId is a plain column here, so each structure read adds a new row.
            table.Columns.Add("SKId", typeof(int));

            // add columns up to 64 for the Cabinet
            do
            {
                strBuilder.Length = 0;
                // One-based naming, as in CreateCommExpTable: the first column is "Site1" and the
                // loop ends after "Site64".
                eCntr = expCntr + 1;
                strBuilder.AppendFormat("{0}{1}", "Site", eCntr);

                table.Columns.Add(strBuilder.ToString(), typeof(Boolean));

                expCntr = eCntr;

            } while (expCntr < 64);

            this.Tables.Add(table);
        }

        /// <summary>
        /// Read Panel CktOp device structure
        /// </summary>
        /// <param name="binReader"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private int ReadCktOp(BinaryReader binReader, DataRow row)
        {
            // Always reads exactly one byte, even when no header row is found, so the reader moves
            // past the structure either way; it always returns 0.
            byte tempByte;

            DataRow[] tempRows;
            DataRow newRow;

            StringBuilder strBuilder = new StringBuilder();
            DataTable table;

            // The byte is read before the lookup, so a missing header row does not leave the
            // stream out of step.
            tempByte = binReader.ReadByte();

            // The "deviceHeader" table is found by name and must already be in the DataSet with
            // SKId, type and the four flag columns used below.
            table = this.Tables["deviceHeader"];
            // Builds a filter such as "SKId = '5'"; the DataTable expression engine converts the
            // quoted value to the column's type before comparing.
            strBuilder.AppendFormat("{0} = '{1}'", "SKId", row["SKId"]);
            tempRows = table.Select(strBuilder.ToString());

            if (tempRows.Length > 0)
            {
                // If several header rows match, only the first one returned is updated.
                newRow = tempRows[0];

                // clear out
                newRow["classA"] = false;
                newRow["expander7804Installed"] = false;
                newRow["vrmsIs70Volts"] = false;
                newRow["expander7816Installed"] = false;

                // The panel type decides which bit means what. Shifting a byte right by 7 leaves
                // only bit 7, so 0x80 gives 1 and 0x7F gives 0, while & 1 tests bit 0.
                switch (Convert.ToByte(newRow["type"]))
                {
                    case (byte)PanelConfig.SK7136:
                    case (byte)PanelConfig.SK792416:
                    case (byte)PanelConfig.SKD40:
                        // For these three types only bit 7 counts: 0x81 sets classA, and 0x01
                        // leaves it false.
                        if ((tempByte >> 7) != 0)
                            newRow["classA"] = true;
                        break;
                    case (byte)PanelConfig.SK5208:
                        // For this type bit 0 marks class A, so 0x01 sets classA and 0x80 does
                        // not.
                        if ((tempByte & (1)) != 0)
                            newRow["classA"] = true;
                        break;
                    // This type uses both bits for two different flags: 0x81 sets
                    // expander7804Installed and vrmsIs70Volts, and 0x01 sets only the expander
                    // flag.
                    case (byte)PanelConfig.DC7100:
                        if ((tempByte & (1)) != 0)
                            newRow["expander7804Installed"] = true;
                        if ((tempByte >> 7) != 0)
                            newRow["vrmsIs70Volts"] = true;
                        break;
                    case (byte)PanelConfig.SK762016:
                    case (byte)PanelConfig.SK7136CL:
                        // For these types bit 7 marks the 7816 expander.
                        if ((tempByte >> 7) != 0)
                            newRow["expander7816Installed"] = true;
                        break;
                    // Any other type leaves all four flags false after the clearing step above.
                    default:
                        break;
                }
            }

            return (0);
        }

        /// <summary>
        /// Read the Voice780x structure and stuff it 
        /// into a table.
        /// </summary>
        /// <param name="binReader"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private int Read780xStruct(BinaryReader binReader, DataRow row)
        {
            // Reads one byte as the mic gain and adds one new row carrying it; always returns 0.
            byte tempByte;

            DataRow newRow;
            DataTable table;

            tempByte = binReader.ReadByte();

            // The table is created on demand so this method works even if CreateEmptyTables was
            // never called.
            if (!this.Tables.Contains("Voice780x"))
                this.Create780xTable();

            table = this.Tables["Voice780x"];
            // NewRow starts every switch column at its default of false; only SKId and vMicGain
            // are set here.
            newRow = table.NewRow();

            // SK ID
            newRow["SKId"] = row["SKId"];
            // The byte is stored as-is in the byte vMicGain column.
            newRow["vMicGain"] = tempByte;

            // add new row into table
            table.Rows.Add(newRow);

            return (0);
        }

        /// <summary>
        /// Read Panel KeypadSite structure
        /// </summary>
        /// <param name="binReader"></param>
        /// <param name="row"></param>
        /// <returns></returns>
        private int ReadKeypadSiteStruct(BinaryReader binReader, DataRow row)
        {
            // row must be a flash header row, because both fhdrLength and SKId are read from it.
            // result is never changed, so the method returns 0 whether it succeeds or fails.
            int dataSize;

            int result = 0;
            DataRow newRow;

            StringBuilder strBuilder = new StringBuilder();

            DataTable table;

            byte[] data;

            try
            {
                // fhdrLength is a UInt16 column; its text form is parsed back into an int.
                dataSize = Convert.ToInt32(row["fhdrLength"].ToString());

                // adjust size for structure flash header and exec
                dataSize -= 50;//12 + 38;

                strBuilder = new StringBuilder();
                table = this.Tables["KeypadSite"];
                newRow = table.NewRow();

                // maximum size of 8
                data = new byte[8];

                // read 8 bytes
                if (dataSize >= 8)
                {
                    // Read can return fewer bytes than asked for, so only the bytes actually read
                    // are taken off dataSize.
                    dataSize -= binReader.Read(data, 0, 8);

                    // The new row is tied to its flash header row by copying its SKId.
                    newRow["SKId"] = row["SKId"];

                    // sites of panels
                    for (int i = 0; i < 64; i++)
                    {
                        strBuilder.Length = 0;
                        int eCntr = i + 1;

                        strBuilder.AppendFormat("{0}{1}", "Site", eCntr);

                        // Bit i % 8 of byte i / 8 gives Site(i+1): data[0] = 0x05 sets Site1 and
                        // Site3, and data[1] = 0x01 sets Site9; every other site is stored as
                        // false, not left as DBNull.
                        if ((data[i / 8] & (1 << (i % 8))) != 0)
                            newRow[strBuilder.ToString()] = true;
                        else
                            newRow[strBuilder.ToString()] = false;
                    }

                    // add new row into table
                    table.Rows.Add(newRow);

                    // Bytes left after the bitmap are read and thrown away, so the stream ends at
                    // the end of the structure. With a 10-byte body, 8 bytes go to the bitmap and
                    // the last 2 are skipped.
                    if (dataSize > 0)
                    {
                        data = new byte[dataSize];
                        dataSize -= binReader.Read(data, 0, dataSize);
                    }
                }
                else
                {
                    // A body shorter than 8 bytes is consumed and then an exception is thrown, so
                    // the catch block logs it and no KeypadSite row is added.
                    dataSize -= binReader.Read(data, 0, dataSize);
                    throw new Exception("Error reading KeypadSite structure");
                }
            }
            catch (Exception e)
            {
                // Errors are written to the console and the log and not rethrown, so callers see
                // the same return value as on success.
                Console.WriteLine(e.Message);
                clsLogger.LogMessageToFile(e);
            }

            return (result);
        }

        /// <summary>
        /// Marshals the bool result as one byte when called through interop; managed callers get an
        /// ordinary bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool WriteFlashStruct(BinaryWriter binWriter, int PanelId)
        {
            // Writes every flashHeader structure whose fhdrPid equals PanelId. It returns true if
            // all writes finish, and false after the first exception, which ends the loop.
            DataTable flashHeaderTable = null;
            DataRow hdrRow;
            int dataType;

            StringBuilder strBuilder;
            int rowCntr;

            DataRow[] tempRows;

            bool result = true;

            // The table is found by its registered name, not through the tblFlashHdr field.
            if (this.Tables.Contains("flashHeader"))
                flashHeaderTable = this.Tables["flashHeader"];

            strBuilder = new StringBuilder();
            strBuilder.Length = 0;
            // Builds a filter such as "fhdrPid = '3'" for panel 3; the quoted value is converted
            // to the byte column's type, so only that panel's rows are returned.
            strBuilder.AppendFormat("{0} = '{1}'", "fhdrPid", PanelId);

            tempRows = flashHeaderTable.Select(strBuilder.ToString());

            // Only the write loop is inside the try; errors in the lookup and Select above are not
            // caught here.
            try
            {
                // write structure based on dataType
                // dataType from lookup table
                for (rowCntr = 0; rowCntr < tempRows.Length; rowCntr++)
                {
                    // Rows are written one after another in the order Select returned them, so the
                    // output follows that order, not the dataType values.
                    hdrRow = tempRows[rowCntr];
                    // fhdrDataType is UInt16 and is widened to int so the switch can compare it
                    // with values such as 2012 and 9999.
                    dataType = Convert.ToInt32(hdrRow["fhdrDataType"]);

                    // Many data types are listed only so they end in break and write nothing; only
                    // the cases that call a Write method add bytes, and any value not listed
                    // reaches default and is also skipped.
                    switch (dataType)
                    {
                        // Type 10 is the only value below 100 that produces output; 11 through 99
                        // write nothing.
                        case 10:
                            WriteSystemDataStruct(binWriter, hdrRow);
                            break;
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
                        case 32:
                        case 33:
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                        case 44:
                        case 45:
                        case 46:
                        case 47:
                        case 48:
                        case 49:
                        case 50:
                        case 51:
                        case 52:
                        case 53:
                        case 54:
                        case 55:
                        case 56:
                        case 57:
                        case 58:
                        case 59:
                        case 60:
                        case 61:
                        case 62:
                        case 63:
                        case 64:
                        case 65:
                        case 66:
                        case 67:
                        case 68:
                        case 69:
                        case 70:
                        case 71:
                        case 72:
                        case 73:
                        case 74:
                        case 75:
                        case 76:
                        case 77:
                        case 78:
                        case 79:
                        case 80:
                        case 81:
                        case 82:
                        case 83:
                        case 84:
                        case 85:
                        case 86:
                        case 87:
                        case 88:
                        case 89:
                        case 90:
                        case 91:
                        case 92:
                        case 93:
                        case 94:
                        case 95:
                        case 96:
                        case 97:
                        case 98:
                        case 99:
                            break;
                        // These types, together with 109, 112 and 113 below, all go to WriteDevice
                        // with their own header row; 101, 103, 106 and 114 write nothing.
                        case 100:
                        case 102:
                        case 104:
                        case 105:
                        case 107:
                        case 108:
                        case 110:
                        case 111:
                        case 115:
                            // write SK Panel structure
                            WriteDevice(binWriter, hdrRow);
                            break;

                        case 101:
                        case 103:
                            break;

                        case 106:
                            break;

                        case 109:
                            WriteDevice(binWriter, hdrRow);
                            break;

                        case 112:
                        case 113:
                            WriteDevice(binWriter, hdrRow);
                            break;

                        case 114:
                            break;

                        case 116:
                        case 117:
                        case 118:
                        case 119:
                        case 120:
                        case 121:
                        case 122:
                        case 123:
                        case 124:
                        case 125:
                        case 126:
                        case 127:
                        case 128:
                        case 129:
                        case 130:
                        case 131:
                        case 132:
                        case 133:
                        case 134:
                        case 135:
                        case 136:
                        case 137:
                        case 138:
                        case 139:
                        case 140:
                        case 141:
                        case 142:
                        case 143:
                        case 144:
                        case 145:
                        case 146:
                        case 147:
                        case 148:
                        case 149:
                        case 150:
                        case 151:
                        case 152:
                        case 153:
                        case 154:
                        case 155:
                        case 156:
                        case 157:
                        case 158:
                        case 159:
                        case 160:
                        case 161:
                        case 162:
                        case 163:
                        case 164:
                        case 165:
                        case 166:
                        case 167:
                        case 168:
                        case 169:
                        case 170:
                        case 171:
                        case 172:
                        case 173:
                        case 174:
                        case 175:
                        case 176:
                        case 177:
                        case 178:
                        case 179:
                        case 180:
                        case 181:
                        case 182:
                        case 183:
                        case 184:
                        case 185:
                        case 186:
                        case 187:
                        case 188:
                        case 189:
                        case 190:
                        case 191:
                        case 192:
                        case 193:
                        case 194:
                        case 195:
                        case 196:
                        case 197:
                        case 198:
                        case 199:
                        case 200:
                        case 201:
                        case 202:
                            break;

                        // 203 is the only value from 116 to 203 that produces output.
                        case 203:
                            WriteTimeScheduleStruct(binWriter, hdrRow);
                            break;

                        // 600, 700 and the listed values from 701 to 741 write nothing; 601 is
                        // handled below.
                        case 600:
                        case 700:
                        case 700 + 1:
                        case 700 + 2:
                        case 700 + 3:
                        case 700 + 4:
                        case 700 + 7:
                        case 700 + 18:
                        case 700 + 19:
                        case 700 + 20:
                        case 700 + 21:
                        case 700 + 22:
                        case 700 + 25:
                        case 700 + 26:
                        case 700 + 27:
                        case 700 + 28:
                        case 700 + 29:
                        case 700 + 30:
                        case 700 + 31:
                        case 700 + 32:
                        case 700 + 33:
                        case 700 + 34:
                        case 700 + 35:
                        case 700 + 36:
                        case 700 + 37:
                        case 700 + 38:
                        case 700 + 39:
                        case 700 + 40:
                        case 700 + 41:
                            break;
                        case 601: // DEVICE_PHONELINE_TABLE

                            // this is from phone table
                            this.WritePhoneLineStruct(binWriter, hdrRow);
                            break;

                        // Types 2000 to 2012 each have their own writer, except 2008, 2010 and
                        // 2011, which write nothing.
                        case 2000:
                            // write network structure
                            WriteNetworkStruct(binWriter, hdrRow);
                            break;
                        case 2001:
                            // write mapping structure
                            WriteMappingStruct(binWriter, hdrRow);
                            break;
                        case 2002:
                            // write opg template structure
                            WriteOpgTemplateStruct(binWriter, hdrRow);
                            break;
                        case 2003:
                            // write zone structure
                            WriteZoneStruct(binWriter, hdrRow);
                            break;
                        case 2004:
                            // write group structure
                            WriteGroupStruct(binWriter, hdrRow);
                            break;
                        case 2005:
                            // write dialer structure
                            WriteDialerStruct(binWriter, hdrRow);
                            break;
                        case 2006:
                            // write fnKeyMacro structure
                            WriteFnKeyStruct(binWriter, hdrRow);
                            break;
                        case 2007:
                            // write LogicZone structure
                            WriteLogicZoneStruct(binWriter, hdrRow);
                            break;
                        case 2008:
                            break;
                        case 2009:
                            // write Ethernet structure
                            WriteEthernetStruct(binWriter, hdrRow);
                            break;
                        case 2010:

                            break;
                        case 2011:
                            break;
                        case 2012:
                            // write MappingTemplate Struct
                            WriteMappingTemplateStruct(binWriter, hdrRow);
                            break;

                        case 5001:
                            // not used
                            break;

                        // From 5000 upward, only 5004, 5006, 5010 and 5011 produce output.
                        case 5004:
                            // write custom cadences structure
                            WriteCadenceStruct(binWriter, hdrRow);
                            break;

                        case 5006:
                            // write panel account structure
                            WritePcAccountStruct(binWriter, hdrRow);
                            break;

                        case 5010:
                            // Custom: write SD500LAP intelligent LED
                            WriteSD500LedStruct(binWriter, hdrRow);
                            break;

                        case 5011:
                            // write UserProfile structure
                            WriteUserProfileStruct(binWriter, hdrRow);
                            break;

                        case 9999:
                            // this is EXEC file, skip it and write
                            // at another location
                            break;

                        // Unknown types are skipped without any error, so a new data type writes
                        // nothing until a case is added for it.
                        default:
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                // Bytes already written for earlier rows stay in the writer's stream; the method
                // only reports the failure and does not undo them.
                Console.WriteLine(e.Message);
                clsLogger.LogMessageToFile(e);

                strBuilder.Length = 0;
                // The same builder is reused for the user message, so it is cleared first to drop
                // the filter text built earlier.
                strBuilder.AppendFormat("SKSS-2 detected a problem with the file you are attempting to download. Error: {0}.", e.Message);

                // Shows a modal message box, so this method waits until the user closes it.
                MessageBox.Show(strBuilder.ToString(), "SKSS-2 Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // false tells the caller that the download data is incomplete.
                result = false;
            }

            return result;
        }


        #endregion

    }
}
