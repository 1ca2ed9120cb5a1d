/*
 * Turns the custom cadence record of a panel's flash data into rows of the CustomCadence table,
 * one row per cadence, keyed by the SKId of the flash header row the caller already read.
 * ReadStruct checks the stated length, reads the body into a byte buffer, unpacks four cadences
 * and adds four rows; any failure is written to the console and returned as 1. AddCadence and
 * DeleteCadence add and remove a header row with its cadence rows, linked through the shared SKId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using PanelInterface.PanelFiles;
using PanelInterface.PanelFiles.structs;
using System.Runtime.InteropServices;
using System.Text;

namespace PanelInterface.Tables
{
    public class CustomCadence : IPanelTable
    {
        #region IPanelTable Members

        /// <summary>
        /// Deserialize the cust cadence struct. Uses reader to read from the daya source and writes out to 
        /// the customCadence data table.
        /// </summary>
        /// <param name="panel">The panel that contains the customCadence data table.</param>
        /// <param name="reader">The reader to read from the data source.</param>
        /// <param name="row">The flahs header row of the customCadence struct.</param>
        /// <returns>
        /// Non zero value if there are any errors.
        /// </returns>
        public int ReadStruct(Panel panel, BinaryReader reader, DataRow row)
        {
            int retVal = 0;
            try
            {
                // Length of the record body after the flash header, as stored in the header row;
                // that body is what this method consumes from reader.
                int dataLen = Convert.ToInt32(row["fhdrLength"].ToString());

                if (!panel.OLDDSCONFIG.Tables.Contains("CustomCadence"))                 //if dataset doesn't have the table, create it
                    panel.CreateCadenceTable();

                DataTable cadenceTable = panel.OLDDSCONFIG.Tables["CustomCadence"];
                custom_cadence_flash cadenceStruct = new custom_cadence_flash();

                DataRow cadenceRow;
                StringBuilder nameBuilder = new StringBuilder();

                // The header was already parsed into row, so only the body is compared and read:
                // the full flash structure size minus one header.
                int structSize = cadenceStruct.SizeOf() - new FLASH_HDR().SizeOf();
                byte[] structBuff = new byte[structSize];

                if (dataLen >= structSize)
                {
                    // Read can return fewer bytes than asked, and dataLen drops by the count
                    // actually read; unread positions in structBuff stay zero.
                    dataLen -= reader.Read(structBuff, 0, structSize);
                    // Each cadence is its pulse duration, its length and its eight pattern bytes.
                    for (int x = 0, at = 0; x < 4; x++)
                    {
                        // at advances ten bytes per cadence, so cadence 2 takes pulse_dur from
                        // byte 20, length from byte 21 and its pattern from bytes 22 to 29; the
                        // loop uses the first 40 bytes of structBuff.
                        cadenceStruct.cadence[x] = new cadence_struct { pulse_dur = structBuff[at++], length = structBuff[at++] };
                        for (int i = 0; i < 8; i++)
                            cadenceStruct.cadence[x].pattern[i] = structBuff[at++];
                    }
                }
                else
                {
                    // A short record is still consumed up to its stated length, so the reader ends
                    // past it before the exception is logged and 1 is returned with no rows added.
                    dataLen -= reader.Read(structBuff, 0, dataLen);
                    throw (new Exception("Error reading CustomCadence structure"));
                }


                // Each cadence becomes its own row numbered 1 to 4; if an error is raised part
                // way, rows already added stay in the table.
                for (int x = 0; x < 4; x++)
                {
                    cadenceRow = cadenceTable.NewRow();
                    cadenceRow["SKId"] = row["SKId"];
                    cadenceRow["number"] = x + 1;
                    cadenceRow["pulseDur"] = (byte)cadenceStruct.cadence[x].pulse_dur;
                    cadenceRow["length"] = (byte)cadenceStruct.cadence[x].length;

                    for (int i = 0; i < 8; i++)
                    {
                        nameBuilder.Length = 0;
                        nameBuilder.AppendFormat("{0}{1}", "pattern", i);
                        cadenceRow[nameBuilder.ToString()] = (byte)cadenceStruct.cadence[x].pattern[i];
                    }

                    cadenceTable.Rows.Add(cadenceRow);
                }

                // When the stated length exceeds the known body, the extra bytes are read and
                // dropped so the reader finishes at the record's end; a length 4 bytes larger
                // leaves dataLen at 4 here.
                if (dataLen > 0)
                {
                    structBuff = new byte[dataLen];
                    dataLen -= reader.Read(structBuff, 0, dataLen);
                }
            }
            catch (Exception e)
            {
                // Every error, including a failed table lookup or cast, ends here and is reported
                // only through the console and the return value.
                System.Console.WriteLine(e.Message);
                retVal = 1;
            }

            return retVal;
        }

        public int WriteStruct(Panel panel, BinaryWriter writer, DataRow row)
        {
            throw new NotSupportedException("Writing the CustomCadence structure is not supported.");
        }

        public void CreateTable(Panel panel)
        {
            // Columns: SKId links to the flash header row, number is the cadence's 1-based
            // position, then pulse duration, length and the eight pattern bytes named pattern0 to
            // pattern7.
            DataTable cadence = new DataTable("CustomCadence");
            custom_cadence_flash cadenceStruct = new custom_cadence_flash();
            StringBuilder nameBuilder = new StringBuilder();

            cadence.Columns.Add("SKId", typeof(int));
            cadence.Columns.Add("number", typeof(int));
            cadence.Columns.Add("pulseDur", cadenceStruct.cadence[0].pulse_dur.GetType());
            cadence.Columns.Add("length", cadenceStruct.cadence[0].length.GetType());

            for (int i = 0; i < 8; i++)
            {
                nameBuilder.Length = 0;
                nameBuilder.AppendFormat("{0}{1}", "pattern", i);
                cadence.Columns.Add(nameBuilder.ToString(), typeof(BYTE));
            }

            panel.OLDDSCONFIG.Tables.Add(cadence);
        }
        #endregion

        #region debug functions
        /// <summary>
        /// Adds a flash header row for panelId and four cadence rows tied to it through SKId, in
        /// the shape ReadStruct produces; returns 1 when it finishes.
        /// </summary>
        internal int AddCadence(int panelId, Panel panel)
        {
            if (!panel.OLDDSCONFIG.Tables.Contains("flashHeader"))
                panel.CreateFlashHeaderTable();

            if (!panel.OLDDSCONFIG.Tables.Contains("CustomCadence"))
                panel.CreateCadenceTable();

            DataTable flashHeaderTable = panel.OLDDSCONFIG.Tables["flashHeader"];
            DataTable cadenceTable = panel.OLDDSCONFIG.Tables["CustomCadence"];

            DataRow flashHdrStructRow;
            DataRow cadenceStructRow;
            StringBuilder nameBuilder = new StringBuilder();

            flashHdrStructRow = flashHeaderTable.NewRow();
            flashHdrStructRow["fhdrDataType"] = 5004;
            // Records the body length, the same size ReadStruct compares the stated length
            // against.
            flashHdrStructRow["fhdrLength"] = new custom_cadence_flash().SizeOf() - new FLASH_HDR().SizeOf();
            flashHdrStructRow["fhdrChecksum"] = 0xFF;
            flashHdrStructRow["fhdrPid"] = panelId;
            flashHeaderTable.Rows.Add(flashHdrStructRow);

            custom_cadence_flash cadenceStruct = new custom_cadence_flash();

            cadenceStruct.cadence[0] = new cadence_struct
            {
                pulse_dur = (BYTE)Convert.ToByte(5004),
                length = (BYTE)Convert.ToByte(new custom_cadence_flash().SizeOf() - new FLASH_HDR().SizeOf()),
                pattern = new BYTE[8] { (BYTE)0xFF, (BYTE)0xFF, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00 }
            };

            cadenceStruct.cadence[1] = new cadence_struct
            {
                pulse_dur = (BYTE)Convert.ToByte(6),
                length = (BYTE)32,
                pattern = new BYTE[8] { (BYTE)0xAA, (BYTE)0x00, (BYTE)0xAA, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00 }
            };

            cadenceStruct.cadence[2] = new cadence_struct
            {
                pulse_dur = (BYTE)Convert.ToByte(31),
                length = (BYTE)32,
                pattern = new BYTE[8] { (BYTE)0xAA, (BYTE)0x00, (BYTE)0xAA, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00 }
            };

            cadenceStruct.cadence[3] = new cadence_struct
            {
                pulse_dur = (BYTE)Convert.ToByte(31),
                length = (BYTE)26,
                pattern = new BYTE[8] { (BYTE)0xC3, (BYTE)0x0C, (BYTE)0x33, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00 }
            };

            cadenceStruct.cadence[4] = new cadence_struct
            {
                pulse_dur = (BYTE)Convert.ToByte(31),
                length = (BYTE)12,
                pattern = new BYTE[8] { (BYTE)0xC0, (BYTE)0xA0, (BYTE)0xC0, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00, (BYTE)0x00 }
            };

            for (int x = 0; x < 4; x++)
            {
                cadenceStructRow = cadenceTable.NewRow();
                // Copies the SKId from the header row just added, which is how DeleteCadence later
                // finds these rows.
                cadenceStructRow["SKId"] = flashHdrStructRow["SKId"];
                cadenceStructRow["number"] = x + 1;
                cadenceStructRow["pulseDur"] = cadenceStruct.cadence[x].pulse_dur;
                cadenceStructRow["length"] = cadenceStruct.cadence[x].length;

                for (int i = 0; i < 8; i++)
                {
                    nameBuilder.Length = 0;
                    nameBuilder.AppendFormat("{0}{1}", "pattern", i);
                    cadenceStructRow[nameBuilder.ToString()] = cadenceStruct.cadence[x].pattern[i];
                }

                cadenceTable.Rows.Add(cadenceStructRow);
            }

            return 1;
        }

        internal int DeleteCadence(int panelId, Panel panel)
        {
            DataTable flashHeaderTable = panel.OLDDSCONFIG.Tables["flashHeader"];
            DataTable cadenceTable = panel.OLDDSCONFIG.Tables["CustomCadence"];

            DataRow flashHdrStructRow;
            // Finds the header's SKId by the panel id and the same data type, 5004, that
            // AddCadence writes into fhdrDataType.
            int uniqueRowId = panel.FindPanelSKID(panelId, 5004);

            // Rows.Find looks up by the flash header table's primary key, so that table must have
            // one defined.
            flashHdrStructRow = flashHeaderTable.Rows.Find(uniqueRowId);
            flashHeaderTable.Rows.Remove(flashHdrStructRow);

            DataRow[] cadenceRows;
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.Length = 0;
            // Builds a filter such as SKId = '12' for uniqueRowId 12; the quoted value is
            // converted to the column's type when the filter runs.
            queryBuilder.AppendFormat("{0} = '{1}'", "SKId", uniqueRowId);
            cadenceRows = cadenceTable.Select(queryBuilder.ToString());

            // Select returns an array of the matching rows, so removing them from the table does
            // not disturb this loop.
            for (int x = 0; x < cadenceRows.Length; x++)
                cadenceTable.Rows.Remove(cadenceRows[x]);

            return 1;
        }
        #endregion
    }
}
