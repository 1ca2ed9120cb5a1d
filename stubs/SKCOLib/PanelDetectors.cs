// Stand-in for a panel (a device): the status of its detectors. A panel reports the detectors it
// was configured with, so the stand-in reads them from the configuration downloaded to it; it has
// no sensors, so each reads as a clean detector just installed. Both stand-in panels use it: it is
// compiled into CyneNor (the SKCOLib stand-in, see 006_CyneNor/CyneNor.csproj) and PanelSimulator.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SKCOLib
{
    internal static class PanelDetectors
    {
        private const int NameLength = 20;

        /// <summary>
        /// The detector status of the panel whose flash image (as 019's WriteFlash writes it, see
        /// DsConfig.FlashStructs.cs) is given, in the layout DsDetector reads (DsDetector.PointStatus.cs): no flash-scan
        /// protocol, the count, then one record for each point whose function is a detector's, under
        /// the number of the module it belongs to. From flash version 2 on a record also holds the
        /// filtered fire point and the NFPA 72 byte.
        /// </summary>
        public static byte[] Status(byte[] image, int flashVersion)
        {
            var records = new MemoryStream();
            var writer = new BinaryWriter(records);
            var reader = new BinaryReader(new MemoryStream(image));
            ushort count = 0;
            while (reader.BaseStream.Position < reader.BaseStream.Length && reader.ReadUInt16() != 0xFFFF)
            {
                reader.ReadBytes(3);
                int module = 0;
                for (int tables = reader.ReadByte(); tables > 0; tables--)
                {
                    string table = reader.ReadString();
                    string[] columns = new string[reader.ReadUInt16()];
                    for (int i = 0; i < columns.Length; i++)
                        columns[i] = reader.ReadString();
                    for (int rows = reader.ReadUInt16(); rows > 0; rows--)
                    {
                        var row = new Dictionary<string, string>();
                        foreach (string column in columns)
                            row[column] = reader.ReadByte() == 0 ? null : reader.ReadString();
                        if (table == "deviceHeader")
                            module = int.Parse(row["number"]);
                        else if (table == "Point" && IsDetector(row["function"]))
                        {
                            WriteDetector(writer, module, row, flashVersion >= 2);
                            count++;
                        }
                    }
                }
            }
            writer.Flush();
            var status = new MemoryStream();
            var statusWriter = new BinaryWriter(status);
            statusWriter.Write((byte)0);
            statusWriter.Write(count);
            statusWriter.Write(records.ToArray());
            statusWriter.Flush();
            return status.ToArray();
        }

        /// <summary>The detector functions (ePointFunction): photo, heat, ion, duct, acclimate, beam and their supervisory kinds.</summary>
        private static bool IsDetector(string function)
        {
            int code = function == null ? 0 : int.Parse(function);
            return (code >= 13 && code <= 17) || code == 33 || code == 34 || (code >= 39 && code <= 49);
        }

        /// <summary>
        /// A clean detector, normal: 2.5 %/ft (a heat detector 135 deg F), its zero points at
        /// mid-scale, no alarm percentage, within NFPA 72 limits.
        /// </summary>
        private static void WriteDetector(BinaryWriter writer, int module, Dictionary<string, string> point, bool v2Layout)
        {
            int function = int.Parse(point["function"]);
            bool heat = function == 15 || function == 40 || function == 45 || function == 47;
            writer.Write((byte)module);
            writer.Write(ushort.Parse(point["number"]));
            writer.Write((byte)function);
            writer.Write((byte)3);
            writer.Write((byte)(heat ? 135 : 25));
            writer.Write((byte)0);
            writer.Write(new byte[] { 64, 64 });
            if (v2Layout)
                writer.Write((byte)0);
            writer.Write(new byte[] { 64, 80, 90, 0, 0 });
            if (v2Layout)
                writer.Write((byte)1);
            byte[] name = new byte[NameLength];
            string text = point["name"] ?? "";
            Encoding.ASCII.GetBytes(text, 0, System.Math.Min(text.Length, NameLength), name, 0);
            writer.Write(name);
        }
    }
}
