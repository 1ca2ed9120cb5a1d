using System;
using System.IO;
using System.Data;
using System.Text;

namespace BrasaNo
{
    /// <summary>
    /// The reader of a panel's event history image. After the image header (see
    /// ReadEventHistory) a panel's data is a UInt16 count of events, then one record per event:
    /// event number (UInt16), event type (byte, eEventTypeCode), year since 2000, month, day,
    /// hour, minute, second (bytes each) and a 40-byte ASCII description padded with zeros.
    /// </summary>
    public partial class DsHistory
    {
        private const int EVENT_DESCRIPTION_LEN = 40;

        /// <summary>
        /// Adds one EventHistory row per record for panelId and returns the number added; a short
        /// image ends the read with the rows read so far.
        /// </summary>
        private int ReadEventStruct(BinaryReader br, int panelId)
        {
            int added = 0;
            DataTable table = Tables["EventHistory"];
            try
            {
                int count = br.ReadUInt16();
                for (int i = 0; i < count; i++)
                {
                    ushort number = br.ReadUInt16();
                    byte type = br.ReadByte();
                    byte[] when = br.ReadBytes(6);
                    if (when.Length < 6)
                        throw new EndOfStreamException();
                    string description = Encoding.ASCII.GetString(br.ReadBytes(EVENT_DESCRIPTION_LEN)).TrimEnd('\0');

                    DataRow row = table.NewRow();
                    row["eventNumber"] = number;
                    row["panelId"] = panelId;
                    row["eventType"] = type;
                    row["dateTime"] = new DateTime(2000 + when[0], when[1], when[2], when[3], when[4], when[5]);
                    row["description"] = description;
                    table.Rows.Add(row);
                    added++;
                }
            }
            catch (EndOfStreamException e)
            {
                strExecptionError = e.Message;
            }
            return added;
        }
    }
}
