/*
 * Keeps the communication queue as a two-table DataSet: the constructor builds the job table and
 * the transfer-step table, then links them on transId. Typed table and row classes let callers
 * create, find and read jobs without casting.
 */
using System;
using System.Data;

namespace BrasaNo
{
    /// <summary>
    /// The communication queue: one QItem row per job the user submits (keyed by transId) and one
    /// QSubItem row per transfer step sent to the modem queue, linked to its job by transId and to
    /// the modem queue item by qItemGuid. SkPanel keeps it; the queue views bind to it and save it
    /// with WriteXml/ReadXml.
    /// </summary>
    public class DsQueue : DataSet
    {
        public DsQueue()
        {
            DataSetName = "DsQueue";
            Tables.Add(new QItemDataTable());
            Tables.Add(new QSubItemDataTable());
            // Creating this relation also adds a foreign-key constraint, so a QSubItem row whose
            // transId matches no QItem row is rejected while constraints are on. Deleting a job
            // also deletes its steps, because the constraint's delete rule defaults to cascade.
            // Both tables must already be added for the column lookups to succeed.
            Relations.Add("QItem_QSubItem", QItem.Columns["transId"], QSubItem.Columns["transId"]);
        }

        public QItemDataTable QItem => (QItemDataTable)Tables["QItem"];

        /// <summary>The job table under the name the v2 queue view reads it by.</summary>
        public QItemDataTable QItemOperation => QItem;

        public QSubItemDataTable QSubItem => (QSubItemDataTable)Tables["QSubItem"];

        public class QItemDataTable : DataTable
        {
            public QItemDataTable() : base("QItem")
            {
                // Column order matters: accountNum through accessNumber take indexes 0 to 8, which
                // puts transId at 9, so inserting a column above transId breaks the queue pane.
                Columns.Add("accountNum", typeof(string));
                Columns.Add("operationType", typeof(byte));
                Columns.Add("fileName", typeof(string));
                Columns.Add("callType", typeof(byte));
                Columns.Add("status", typeof(byte));
                // With a default of 0, a new row reads 0 here and not DBNull, so the
                // percentComplete getter works before anything sets it.
                Columns.Add("percentComplete", typeof(int)).DefaultValue = 0;
                Columns.Add("nextCallTime", typeof(DateTime));
                Columns.Add("lastCallTime", typeof(DateTime));
                Columns.Add("accessNumber", typeof(string));
                // The queue pane finds transId at column 9 (its hidden key column).
                DataColumn key = Columns.Add("transId", typeof(int));
                // Keys start at 1 and rise by one per new row, so a job gets its transId when it
                // is added and callers need not set it.
                key.AutoIncrement = true;
                key.AutoIncrementSeed = 1;
                key.AllowDBNull = false;
                key.Unique = true;
                PrimaryKey = new[] { key };
                Columns.Add("statusString", typeof(string));
                Columns.Add("computerCode", typeof(string));
                Columns.Add("panelId", typeof(int));
                Columns.Add("messageId", typeof(int));
                Columns.Add("supportedVersions", typeof(string));
                Columns.Add("setBrandData", typeof(string));
                Columns.Add("admin1Password", typeof(string));
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this makes NewRow build QItemRow objects; without
            /// it, the casts in the indexer, NewQItemRow and FindBytransId would fail.
            /// </summary>
            protected override Type GetRowType() => typeof(QItemRow);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new QItemRow(builder);

            /// <summary>
            /// Copy and Clone call this, so copies of the table stay QItemDataTable.
            /// </summary>
            protected override DataTable CreateInstance() => new QItemDataTable();

            public QItemRow this[int index] => (QItemRow)Rows[index];

            public QItemRow NewQItemRow() => (QItemRow)NewRow();

            public void AddQItemRow(QItemRow row) => Rows.Add(row);

            public void RemoveQItemRow(QItemRow row) => Rows.Remove(row);

            /// <summary>
            /// Finds by the primary key, so it returns null when no job has that transId.
            /// </summary>
            public QItemRow FindBytransId(int transId) => (QItemRow)Rows.Find(transId);

            /// <summary>
            /// Lets foreach run over the table itself, yielding its rows.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() => Rows.GetEnumerator();
        }

        public class QItemRow : DataRow
        {
            internal QItemRow(DataRowBuilder builder) : base(builder) { }

            public int transId { get => (int)this["transId"]; set => this["transId"] = value; }
            public string accountNum { get => this["accountNum"] as string; set => this["accountNum"] = value; }
            /// <summary>
            /// Convert.ToByte throws on DBNull, so this getter and the other byte getters need the
            /// column set first; the string getters return null instead.
            /// </summary>
            public byte operationType { get => Convert.ToByte(this["operationType"]); set => this["operationType"] = value; }
            public string fileName { get => this["fileName"] as string; set => this["fileName"] = value; }
            public byte callType { get => Convert.ToByte(this["callType"]); set => this["callType"] = value; }
            public byte status { get => Convert.ToByte(this["status"]); set => this["status"] = value; }
            public int percentComplete { get => Convert.ToInt32(this["percentComplete"]); set => this["percentComplete"] = value; }
            public string accessNumber { get => this["accessNumber"] as string; set => this["accessNumber"] = value; }
            public string statusString { get => this["statusString"] as string; set => this["statusString"] = value; }
            public string computerCode { get => this["computerCode"] as string; set => this["computerCode"] = value; }
            public string supportedVersions { get => this["supportedVersions"] as string; set => this["supportedVersions"] = value; }
            public string setBrandData { get => this["setBrandData"] as string; set => this["setBrandData"] = value; }
            public string admin1Password { get => this["admin1Password"] as string; set => this["admin1Password"] = value; }
            /// <summary>The panel a voice message job reaches, as the queue views enter it; -1 when none is set.</summary>
            public string panelId { get => this["panelId"].ToString(); set => this["panelId"] = Convert.ToInt32(value); }
            /// <summary>
            /// The getter returns an empty string for DBNull; the setter throws on non-numeric text
            /// and stores 0 for null.
            /// </summary>
            public string messageId { get => this["messageId"].ToString(); set => this["messageId"] = Convert.ToInt32(value); }
        }

        public class QSubItemDataTable : DataTable
        {
            public QSubItemDataTable() : base("QSubItem")
            {
                // Each value must match a QItem transId because of the relation.
                Columns.Add("transId", typeof(int));
                // These columns are unsigned, unlike the byte and int columns on QItem.
                Columns.Add("panelId", typeof(uint));
                Columns.Add("transType", typeof(uint));
                Columns.Add("status", typeof(uint));
                Columns.Add("percentRx", typeof(int)).DefaultValue = 0;
                Columns.Add("bytesRx", typeof(int)).DefaultValue = 0;
                Columns.Add("percentTx", typeof(int)).DefaultValue = 0;
                Columns.Add("bytesTx", typeof(int)).DefaultValue = 0;
                // The table has no primary key and no row type of its own, so its rows are plain
                // DataRow and are found by filtering, not by Find.
                Columns.Add("qItemGuid", typeof(string));
            }

            protected override DataTable CreateInstance() => new QSubItemDataTable();

            public System.Collections.IEnumerator GetEnumerator() => Rows.GetEnumerator();
        }
    }
}
