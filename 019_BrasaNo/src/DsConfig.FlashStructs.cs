using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace BrasaNo
{
    /// <summary>
    /// The structures of a panel's flash image. Each structure is its flash header, data type
    /// (UInt16), length (UInt16) and checksum (byte), then the rows it stands for: a byte count of
    /// tables, and for each table its name, a UInt16 count of columns, the column names, a UInt16
    /// count of rows and each row's values in column order, a byte 0 for a null value or 1 and
    /// the value as invariant text. The key column SKId is not written: a structure's rows belong
    /// to its header and take the SKId of the header row ReadFlashStruct adds. The network
    /// structure (panel 0's image) also holds what belongs to the sites rather than to a panel:
    /// the site mapping causes with their effects and all rows of the ECS tables (keyed by SiteID).
    /// The image ends at the end of the stream or at a data type of 0xFFFF (blank flash).
    /// </summary>
    public partial class DsConfig : DataSet
    {
        private const ushort DATABLANK = 0xffff;

        private void WriteSystemDataStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "SystemData", "SystemVoice");
        private void WriteTimeScheduleStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "TimeSchedule");
        private void WritePhoneLineStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "PhoneLine", "Communications");
        private void WriteOpgTemplateStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "OpgTemplate");
        private void WriteZoneStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "Zone");
        private void WriteGroupStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "Group");
        private void WriteDialerStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "DialerAssignment", "DialerConfig", "DialerReceiver", "DialerReporting");
        private void WriteFnKeyStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "FnKeyMacro");
        private void WriteLogicZoneStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "LogicZones");
        private void WriteEthernetStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "Ethernet");
        private void WriteMappingTemplateStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "MappingTemplate");
        private void WriteCadenceStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "CustomCadence");
        private void WritePcAccountStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "PcAccountInfo");
        private void WriteSD500LedStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "SD500Led");
        private void WriteUserProfileStruct(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "UserProfile");

        /// <summary>A module: its header, its points and the settings of the expander, voice and keypad kinds.</summary>
        private void WriteDevice(BinaryWriter binWriter, DataRow hdrRow) => WriteStruct(binWriter, hdrRow, "deviceHeader", "Point", "CommExpander", "Voice780x", "KeypadSite");

        /// <summary>
        /// The network: its members and computer, every site, the sites' mapping causes (site true,
        /// whatever header they were made under) with their effects, and every row of the sites'
        /// ECS tables.
        /// </summary>
        private void WriteNetworkStruct(BinaryWriter binWriter, DataRow hdrRow)
        {
            WriteHeader(binWriter, hdrRow, 5 + ecsTables.Length);
            WriteRows(binWriter, Tables["NetworkMember"], RowsOf(Tables["NetworkMember"], hdrRow));
            WriteRows(binWriter, Tables["NetworkComputer"], RowsOf(Tables["NetworkComputer"], hdrRow));
            WriteRows(binWriter, Tables["NetworkSite"], Tables["NetworkSite"].Select());
            WriteCauses(binWriter, tblCause.Select("site = true", "opgId"));
            foreach (string name in ecsTables)
                WriteRows(binWriter, Tables[name], Tables[name] == null ? new DataRow[0] : Tables[name].Select());
        }

        /// <summary>The mapping: the panel's own causes (not the site ones) and their effects.</summary>
        private void WriteMappingStruct(BinaryWriter binWriter, DataRow hdrRow)
        {
            WriteHeader(binWriter, hdrRow, 2);
            WriteCauses(binWriter, tblCause.Select("SKId = " + Convert.ToInt32(hdrRow["SKId"]) + " AND (site IS NULL OR site = false)", "opgId"));
        }

        /// <summary>The causes, then the effects that carry their opgId.</summary>
        private void WriteCauses(BinaryWriter binWriter, DataRow[] causes)
        {
            string ids = "-1";
            foreach (DataRow cause in causes)
                ids += "," + Convert.ToInt32(cause["opgId"]);
            WriteRows(binWriter, tblCause, causes);
            WriteRows(binWriter, tblEffect, tblEffect.Select("opgId IN (" + ids + ")"));
        }

        private void WriteStruct(BinaryWriter binWriter, DataRow hdrRow, params string[] tableNames)
        {
            WriteHeader(binWriter, hdrRow, tableNames.Length);
            foreach (string name in tableNames)
            {
                DataTable table = Tables[name];
                WriteRows(binWriter, table, table == null ? new DataRow[0] : RowsOf(table, hdrRow));
            }
        }

        private static DataRow[] RowsOf(DataTable table, DataRow hdrRow)
        {
            return table.Select("SKId = " + Convert.ToInt32(hdrRow["SKId"]));
        }

        private static void WriteHeader(BinaryWriter binWriter, DataRow hdrRow, int tableCount)
        {
            binWriter.Write(Convert.ToUInt16(hdrRow["fhdrDataType"]));
            binWriter.Write(Convert.ToUInt16(hdrRow["fhdrLength"]));
            binWriter.Write(Convert.ToByte(hdrRow["fhdrChecksum"]));
            binWriter.Write((byte)tableCount);
        }

        private static void WriteRows(BinaryWriter binWriter, DataTable table, DataRow[] rows)
        {
            binWriter.Write(table == null ? string.Empty : table.TableName);
            if (table == null)
            {
                binWriter.Write((ushort)0);
                binWriter.Write((ushort)0);
                return;
            }

            DataColumn[] columns = new DataColumn[table.Columns.Count];
            int count = 0;
            foreach (DataColumn column in table.Columns)
                if (column.ColumnName != "SKId")
                    columns[count++] = column;
            binWriter.Write((ushort)count);
            for (int i = 0; i < count; i++)
                binWriter.Write(columns[i].ColumnName);

            binWriter.Write((ushort)rows.Length);
            foreach (DataRow row in rows)
            {
                for (int i = 0; i < count; i++)
                {
                    object value = row[columns[i]];
                    if (value == DBNull.Value)
                    {
                        binWriter.Write((byte)0);
                    }
                    else
                    {
                        binWriter.Write((byte)1);
                        binWriter.Write(value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture)
                            : Convert.ToString(value, CultureInfo.InvariantCulture));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the structures of one panel's image into the tables, creating the tables first
        /// when the data set has none. Each structure gets a new flash header row for PanelId.
        /// Returns false when a structure names a table this data set does not have.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool ReadFlashStruct(BinaryReader binReader, int PanelId)
        {
            bool result = true;
            if (!this.Tables.Contains("flashHeader"))
                CreateEmptyTables();

            Stream stream = binReader.BaseStream;
            while (stream.Position < stream.Length)
            {
                ushort dataType = binReader.ReadUInt16();
                if (dataType == DATABLANK)
                    break;

                DataRow hdrRow = tblFlashHdr.NewRow();
                hdrRow["fhdrDataType"] = dataType;
                hdrRow["fhdrLength"] = binReader.ReadUInt16();
                hdrRow["fhdrChecksum"] = binReader.ReadByte();
                hdrRow["fhdrPid"] = PanelId;
                tblFlashHdr.Rows.Add(hdrRow);

                int tableCount = binReader.ReadByte();
                for (int t = 0; t < tableCount; t++)
                {
                    if (!ReadRows(binReader, hdrRow["SKId"]))
                        result = false;
                }
            }
            return result;
        }

        private bool ReadRows(BinaryReader binReader, object skId)
        {
            DataTable table = Tables[binReader.ReadString()];
            int columnCount = binReader.ReadUInt16();
            DataColumn[] columns = new DataColumn[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                string name = binReader.ReadString();
                if (table != null)
                    columns[i] = table.Columns[name];
            }

            int rowCount = binReader.ReadUInt16();
            for (int r = 0; r < rowCount; r++)
            {
                DataRow row = table?.NewRow();
                if (row != null && table.Columns.Contains("SKId"))
                    row["SKId"] = skId;
                for (int i = 0; i < columnCount; i++)
                {
                    if (binReader.ReadByte() == 0)
                        continue;
                    string text = binReader.ReadString();
                    if (row == null || columns[i] == null)
                        continue;
                    Type type = columns[i].DataType;
                    row[columns[i]] = type == typeof(DateTime)
                        ? DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                        : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                }
                if (row != null)
                    table.Rows.Add(row);
            }
            return table != null;
        }
    }
}
