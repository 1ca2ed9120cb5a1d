/*
 * Turns the device header record of a panel's flash data into one row of the deviceHeader table,
 * keyed by the SKId of the flash header row the caller already read. ReadStruct reads the record
 * body into a byte buffer, marshals its bus data and then its device location into structures
 * through BytesToStruct, and copies type, number, serial and location into the row along with
 * fixed flag values. CreateTable defines the columns with SKId as primary key, and two checks
 * classify device type codes.
 */
using System;
using System.Data;
using System.Linq;

using PanelInterface.PanelFiles;
using PanelInterface.PanelFiles.structs;
using System.IO;
using System.Runtime.InteropServices;

namespace PanelInterface.Tables
{
    public class Device : IPanelTable
    {
        #region IPanelTable Members

        /// <summary>
        /// Deserialize the device header struct. Uses reader to read from the daya source and writes out to 
        /// the deviceHeader data table.
        /// </summary>
        /// <param name="panel">The panel that contains the deviceHeader data table.</param>
        /// <param name="reader">The reader to read from the data source.</param>
        /// <param name="row">The flahs header row of the device header struct.</param>
        /// <returns>
        /// Non zero value if there are any errors.
        /// </returns>
        public int ReadStruct(Panel panel, BinaryReader reader, DataRow row)
        {
            int retVal = 0;
            try
            {
                // Length of the record body after the flash header, as stored in the header row.
                int dataLen = Convert.ToInt32(row["fhdrLength"].ToString());

                if (!panel.OLDDSCONFIG.Tables.Contains("deviceHeader"))         //if dataset doesn't have the table, create it
                    panel.CreateDeviceTable();

                device_flash_data_hdr panelDevice = new device_flash_data_hdr();
                DataTable deviceHeaderTable = panel.OLDDSCONFIG.Tables["deviceHeader"];

                // Body size expected for a device record: the full structure minus one flash
                // header.
                int readBuffSize = panelDevice.SizeOf() - new FLASH_HDR().SizeOf();

                // Sized to the full structure, larger than what is read, so the bytes past the
                // read stay zero.
                byte[] panelDeviceStruct = new byte[panelDevice.SizeOf()];

                if (dataLen >= readBuffSize)
                {
                    dataLen -= reader.Read(panelDeviceStruct, 0, panelDevice.SizeOf() - panelDevice.flash_header.SizeOf());

                    panelDevice.sbus_data = BytesToStruct(panelDeviceStruct, 0, panelDevice.sbus_data);
                    // device_location starts right after sbus_data in the buffer, at an offset
                    // equal to the size of the sbus_data just filled.
                    panelDevice.device_location = BytesToStruct(panelDeviceStruct, panelDevice.sbus_data.SizeOf(), panelDevice.device_location);
                }
                else
                {
                    dataLen -= reader.Read(panelDeviceStruct, 0, dataLen);
                    // A short record is read up to its stated length, then the exception is logged
                    // and 1 is returned with no row added.
                    throw (new Exception("Error reading deviceHeader structure"));
                }

                DataRow deviceStructRow = deviceHeaderTable.NewRow();

                deviceStructRow["SKId"] = row["SKId"];
                deviceStructRow["type"] = panelDevice.sbus_data.device_type;
                deviceStructRow["number"] = panelDevice.sbus_data.device_number;
                deviceStructRow["serial"] = panelDevice.sbus_data.Serial;

                string location = panelDevice.device_location.ToString();
                deviceStructRow["location"] = location;

                // These four flags start false; ecsPriorityLow and the later boolean columns are
                // not set here and hold DBNull.
                deviceStructRow["classA"] = false;
                deviceStructRow["expander7804Installed"] = false;
                deviceStructRow["vrmsIs70Volts"] = false;
                deviceStructRow["expander7816Installed"] = false;
                // Type 40 gives false, every other type true.
                deviceStructRow["visible"] = IsDeviceVisible((int)panelDevice.sbus_data.device_type);

                deviceHeaderTable.Rows.Add(deviceStructRow);

            }
            catch (Exception e)
            {
                // A duplicate SKId also ends here, since Rows.Add raises a constraint error on the
                // primary key column.
                System.Console.WriteLine(e.Message);
                retVal = 1;
            }

            return retVal;
        }

        /// <summary>
        /// template only fixes T; its value is not read. The buffer is pinned so the garbage
        /// collector cannot move it while Marshal.PtrToStructure reads a T from its address plus
        /// offset.
        /// </summary>
        private static T BytesToStruct<T>(byte[] buffer, int offset, T template)
        {
            GCHandle handle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(IntPtr.Add(handle.AddrOfPinnedObject(), offset), typeof(T));
            }
            finally
            {
                // Runs even when marshaling throws, so the pin is always released.
                handle.Free();
            }
        }

        public int WriteStruct(Panel panel, BinaryWriter writer, DataRow row)
        {
            throw new NotSupportedException("Writing the deviceHeader structure is not supported.");
        }

        public void CreateTable(Panel panel)
        {
            DataTable deviceHeader = new DataTable("deviceHeader");
            device_flash_data_hdr data = new device_flash_data_hdr();
            DataColumn[] pkeyColumnArray = new DataColumn[1];
            DataColumn column;

            // Unique primary key: one deviceHeader row per flash header SKId.
            column = deviceHeader.Columns.Add("SKId", typeof(int));
            column.Unique = true;
            pkeyColumnArray[0] = column;
            deviceHeader.PrimaryKey = pkeyColumnArray;

            // The type, number and serial columns take their types from the fields of a default
            // device structure, so each matches the field ReadStruct copies into it.
            column = deviceHeader.Columns.Add("type", data.sbus_data.device_type.GetType());
            column = deviceHeader.Columns.Add("number", data.sbus_data.device_number.GetType());
            column = deviceHeader.Columns.Add("serial", data.sbus_data.Serial.GetType());
            column = deviceHeader.Columns.Add("location", data.device_location.GetType());

            column = deviceHeader.Columns.Add("classA", typeof(bool));
            column = deviceHeader.Columns.Add("expander7804Installed", typeof(bool));
            column = deviceHeader.Columns.Add("vrmsIs70Volts", typeof(bool));
            column = deviceHeader.Columns.Add("expander7816Installed", typeof(bool));
            column = deviceHeader.Columns.Add("ecsPriorityLow", typeof(bool));
            column = deviceHeader.Columns.Add("ecsPriorityMedium", typeof(bool));
            column = deviceHeader.Columns.Add("ecsPriorityHigh", typeof(bool));
            column = deviceHeader.Columns.Add("dualChannelSupport", typeof(bool));
            column = deviceHeader.Columns.Add("amp2BacksUpAmp1", typeof(bool));
            column = deviceHeader.Columns.Add("backupDaughtercardInstalled", typeof(bool));
            column = deviceHeader.Columns.Add("microphoneType", typeof(bool));
            column = deviceHeader.Columns.Add("visible", typeof(bool));

            panel.OLDDSCONFIG.Tables.Add(deviceHeader);
        }

        public bool IsDeviceVisible(int deviceType)
        {
            if (deviceType == 40)           //supress RPGUSTD2 in NFPATool 5/13/10
                return false;
            return true;
        }

        /// <summary>
        /// Returns true only for the fifteen type codes listed; any other value, including negative
        /// ones, gives false.
        /// </summary>
        public bool IsDeviceTypeAllowedExternal(int deviceType)
        {
            switch (deviceType)
            {
                case 10:    //492ZP
                case 31:    //4100TS49 Main Panel
                case 33:    //SPDR49
                case 34:    //IRC3 for
                case 36:    //4100TS49X VESDA interface (not allowed in 1.41, formerly 4100TS49)
                case 37:    //4100TS49X VESDA interface (not allowed in 1.41, formerly 4100TS48)
                case 42:    //VSSCT
                case 70:    //4100ES Main Panel
                case 72:    //4100ES ADDRESSABLE DEVICE
                case 73:    //WPS Interface
                case 1070:  //4100ES Microphone
                case 1071:  //4100ES Extender
                case 1072:  //4100ES Backup Microphone
                case 1073:  //4100ES Backup Extender
                case 1074:  //4100ES Expander
                    return true;
                default:
                    return false;
            }
        }

        #endregion
    }
}
