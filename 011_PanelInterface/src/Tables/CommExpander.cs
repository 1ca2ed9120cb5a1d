using System;
using System.Linq;
using System.Text;
using System.Data;

using PanelInterface.PanelFiles;
using PanelInterface.PanelFiles.structs;
using System.IO;
using System.Runtime.InteropServices;

namespace PanelInterface.Tables
{
    /// <summary>
    /// Reads the comm expander flash record into the CommExpander table. Writing this record is not
    /// supported.
    /// </summary>
    public class CommExpander : IPanelTable
    {
        #region IPanelTable Members

        /// <summary>
        /// Deserialize the comm expander struct. Uses reader to read from the daya source and writes out to 
        /// the CommExpander data table.
        /// </summary>
        /// <param name="panel">The panel that contains the CommExpander data table.</param>
        /// <param name="reader">The reader to read from the data source.</param>
        /// <param name="row">The flahs header row of the comm expander struct.</param>
        /// <returns>
        /// Non zero value if there are any errors.
        /// </returns>
        public int ReadStruct(Panel panel, BinaryReader reader, DataRow row)
        {
            int retVal = 0;
            try
            {
                // fhdrLength is the record's data length, taken from the flash header row that was
                // already read.
                int dataLen = Convert.ToInt32(row["fhdrLength"].ToString());
                int readBuffSize = dataLen;

                device_5824_printer_flash cuCadenceStruct = new device_5824_printer_flash();
                DEV_FLASH_HDR panelDev = new DEV_FLASH_HDR();
                // Subtracts the bytes by which DEV_FLASH_HDR exceeds FLASH_HDR. For example,
                // fhdrLength 100, a 12-byte DEV_FLASH_HDR and an 8-byte FLASH_HDR give a dataLen
                // of 96.
                dataLen = readBuffSize - (panelDev.SizeOf() - new FLASH_HDR().SizeOf());

                // The table is created on first use, so the first record of this type has
                // somewhere to go.
                if (!panel.OLDDSCONFIG.Tables.Contains("CommExpander"))                 //if dataset doesn't have the table, create it
                    panel.CreateCommExpTable();

                DataTable commExpTable = panel.OLDDSCONFIG.Tables["CommExpander"];
                StringBuilder nameBuilder = new StringBuilder();

                // Only the body that follows the device header is read into the buffer.
                int structSize = cuCadenceStruct.SizeOf() - panelDev.SizeOf();
                byte[] structBuff = new byte[structSize];

                // A short record is still read up to its length before the throw, so the stream
                // ends at the end of the record.
                if (dataLen >= structSize)
                {
                    dataLen -= reader.Read(structBuff, 0, structSize);
                    // The body holds the fields in the order the structure declares them.
                    cuCadenceStruct.baud_rate = structBuff[0];
                    cuCadenceStruct.data_bits = structBuff[1];
                    cuCadenceStruct.stop_bits = structBuff[2];
                    cuCadenceStruct.parity = structBuff[3];
                    cuCadenceStruct.printer_off_line_time = structBuff[4];
                    cuCadenceStruct.Site_list = new BYTE[] { structBuff[5], structBuff[6] };
                    cuCadenceStruct.flags = structBuff[7];
                }
                else
                {
                    dataLen -= reader.Read(structBuff, 0, dataLen);
                    // The catch below writes the message to the console. No row is added, and
                    // the method returns a non zero value.
                    throw (new Exception("Error reading CommExp structure"));
                }

                DataRow structRow = commExpTable.NewRow();
                structRow["SKId"] = row["SKId"];

                structRow["baudRate"] = (byte)cuCadenceStruct.baud_rate;
                structRow["dataBits"] = (byte)cuCadenceStruct.data_bits;
                structRow["stopBits"] = (byte)cuCadenceStruct.stop_bits;
                structRow["parity"] = (byte)cuCadenceStruct.parity;
                // Only the exact value 1 counts as supervised.
                structRow["SuperviseParallelPort"] = ((byte)cuCadenceStruct.printer_off_line_time == 1) ? true : false;
                // Bit 0 of flags is event logging; bit 1 is serial printer in use.
                structRow["EnableEventLogging"] = (((byte)cuCadenceStruct.flags & 1) == 1) ? true : false;
                structRow["SerialPrinterInUse"] = (((byte)cuCadenceStruct.flags & 2) == 2) ? true : false;

                // Site i+1 is bit i%8 of Site_list byte i/8. For example, Site10 is bit 1 of byte
                // 1.
                for (int i = 0; i < 16; i++)                  //X is site number 1-16
                {
                    nameBuilder.Length = 0;
                    nameBuilder.AppendFormat("{0}{1}", "Site", i + 1);

                    if (((byte)cuCadenceStruct.Site_list[i / 8] & (1 << (i % 8))) != 0)
                        structRow[nameBuilder.ToString()] = true;
                    else
                        structRow[nameBuilder.ToString()] = false;
                }


                commExpTable.Rows.Add(structRow);

                // Any bytes past the known structure are read and discarded, so the stream lines
                // up on the next record.
                if (dataLen > 0)
                {
                    structBuff = new byte[dataLen];
                    dataLen -= reader.Read(structBuff, 0, dataLen);
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                retVal = 1;
            }

            return retVal;
        }

        public int WriteStruct(Panel panel, BinaryWriter writer, DataRow row)
        {
            throw new NotSupportedException("Writing the CommExpander structure is not supported.");
        }

        /// <summary>
        /// Column types come from the struct fields, so values read from the record are stored
        /// without conversion.
        /// </summary>
        public void CreateTable(Panel panel)
        {
            DataTable commExp = new DataTable("CommExpander");
            StringBuilder nameBuilder = new StringBuilder();
            device_5824_printer_flash data = new device_5824_printer_flash();

            commExp.Columns.Add("SKId", typeof(int));

            commExp.Columns.Add("baudRate", data.baud_rate.GetType());
            commExp.Columns.Add("dataBits", data.data_bits.GetType());
            commExp.Columns.Add("stopBits", data.stop_bits.GetType());
            commExp.Columns.Add("parity", data.parity.GetType());
            commExp.Columns.Add("SuperviseParallelPort", typeof(bool));
            commExp.Columns.Add("EnableEventLogging", typeof(bool));
            commExp.Columns.Add("SerialPrinterInUse", typeof(bool));

            // The table has 64 site columns, but ReadStruct fills only Site1 to Site16; the rest
            // stay DBNull.
            for (int i = 0; i < 64; i++)                  //X is site number 1-64
            {
                nameBuilder.Length = 0;
                nameBuilder.AppendFormat("{0}{1}", "Site", i + 1);
                commExp.Columns.Add(nameBuilder.ToString(), typeof(bool));
            }

            panel.OLDDSCONFIG.Tables.Add(commExp);
        }

        #endregion
    }
}
