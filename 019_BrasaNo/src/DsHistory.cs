/*
 * Keeps panel event history in a DataSet table named EventHistory, one row per event with number,
 * panel id, type code, timestamp and text. Reading skips a two-byte header, takes an Int32 offset,
 * moves one byte past it and hands over to ReadEventStruct with the panel id. ReadEventHistory
 * creates the table only when absent, so repeated calls share one table.
 */
using System;
using System.IO;
using System.Data;

namespace BrasaNo
{
    public partial class DsHistory : DataSet
    {
        /// <summary>
        /// Implicit numbering makes eEventFamilyEnd 4 and InternalEvent 5, so inserting a member
        /// before them shifts those values; aliases share numbers, e.g. EVENT_TYPE_LOCAL and
        /// LocalOrUnreported are both 5.
        /// </summary>
        public enum eEventTypeCode : byte
        {
            AlarmEvent = 0,
            SupervisoryEvent,
            TroubleEvent,
            TestEvent,
            eEventFamilyEnd,
            InternalEvent,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            EVENT_TYPE_ALARM = AlarmEvent,
            EVENT_TYPE_SUPERVISORY = SupervisoryEvent,
            EVENT_TYPE_TROUBLE = TroubleEvent,
            EVENT_TYPE_TEST = TestEvent,
            EVENT_TYPE_LOCAL = InternalEvent,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            Alarm = AlarmEvent,
            Supervisory = SupervisoryEvent,
            Trouble = TroubleEvent,
            TestAccount = TestEvent,
            LocalOrUnreported = InternalEvent
        }
        private string strExecptionError;
        // Create Table for Event History Log
        private DataTable tblEventHistory;
        /// <summary>
        /// Adding a second table named EventHistory throws, which is why ReadEventHistory checks
        /// Tables.Contains first; eventType is a Byte column, matching the enum's byte base.
        /// </summary>
        private void CreateEventHistoryTable()
        {
            tblEventHistory = new DataTable("EventHistory");

            string strValue = "default";
            DateTime dtValue = DateTime.Now;

            Type type01 = Type.GetType("System.String");
            type01 = strValue.GetType();
            Type type02 = Type.GetType("System.DateTime");
            type02 = dtValue.GetType();

            tblEventHistory.Columns.Add("eventNumber", typeof(Int32));
            tblEventHistory.Columns.Add("panelId", typeof(Byte));
            tblEventHistory.Columns.Add("eventType", typeof(Byte));
            tblEventHistory.Columns.Add("dateTime", type02);
            tblEventHistory.Columns.Add("description", type01);
            Tables.Add(tblEventHistory);
        }
        /// <summary>
        /// A missing path returns before the table is created, so Tables stays empty; otherwise the
        /// table is made and filled with panel id 0.
        /// </summary>
        public DsHistory(string s)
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
                br.BaseStream.Seek(panelOffset + 1, SeekOrigin.Begin);

                CreateEventHistoryTable();
                ReadEventStruct(br, 0);
            }
        }
        public DsHistory()
        {
        }
        //---------------------------------------------------------------------------------------

        public int ReadEventHistory(Stream strm, int panelId)
        {
            BinaryReader br = new BinaryReader(strm);
            br.BaseStream.Seek(0, SeekOrigin.Begin);

            byte[] header = new byte[10];
            br.Read(header, 0, 2);
            Int32 panelOffset = br.ReadInt32();
            br.BaseStream.Seek(panelOffset + 1, SeekOrigin.Begin);

            if (!Tables.Contains("EventHistory"))
                CreateEventHistoryTable();
            return ReadEventStruct(br, panelId);
        }
        //---------------------------------------------------------------------------------------
    }
}
