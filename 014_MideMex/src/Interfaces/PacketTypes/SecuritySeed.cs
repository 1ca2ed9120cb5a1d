/*
 * Reads and writes the fields of a type-4 packet in a raw buffer. A 16-bit seed sits at bytes 1-2,
 * six account bytes at 3-8 and an eight-character model number at 9-16, followed by three
 * zero-terminated strings from byte 17 on. Each firmware property rescans from byte 17 with
 * ReadToNull, passing each returned position on to skip the earlier strings. The buffer comes from
 * the constructor or SetData and is null otherwise.
 */
using System;
using System.Linq;
using System.Text;

namespace MideMex.Interfaces.PacketTypes
{
    class SecuritySeed : IPacketData
    {
        private byte[] data;

        internal SecuritySeed(byte[] dataRead)
        {
            data = dataRead;
        }

        public SecuritySeed()
        {
        }

        public string PanelModelNumber
        {
            // The eight bytes are decoded as ASCII, so bytes above 127 come back as '?'.
            get { return Encoding.ASCII.GetString(data, 9, 8); }
            set
            {
                // Needs at least eight characters; each character is cast to a byte, keeping only
                // its low eight bits.
                data[9] = (byte)value[0];
                data[10] = (byte)value[1];
                data[11] = (byte)value[2];
                data[12] = (byte)value[3];
                data[13] = (byte)value[4];
                data[14] = (byte)value[5];
                data[15] = (byte)value[6];
                data[16] = (byte)value[7];
            }
        }

        public string AccountNumber
        {
            // Rendered as dash-separated hex pairs, so bytes 0x12, 0x34 and so on give
            // "12-34-...", 17 characters for six bytes.
            get { return BitConverter.ToString(data, 3, 6); }
            set
            {
                // Stores the low byte of each of the first six characters as given, without hex
                // parsing; fewer than six characters throws.
                data[3] = (byte)value[0];
                data[4] = (byte)value[1];
                data[5] = (byte)value[2];
                data[6] = (byte)value[3];
                data[7] = (byte)value[4];
                data[8] = (byte)value[5];
            }
        }

        /// <summary>
        /// Collects bytes as characters from index until a zero byte or the buffer end, and returns
        /// the position just past the zero. For example, bytes 'A','B','C',0 starting at 17 give
        /// "ABC" and 21. With no zero byte it returns data.Length, and an index at or past the end
        /// gives the empty string and the same index.
        /// </summary>
        private int ReadToNull(int index, out string returnString)
        {
            StringBuilder buffer = new StringBuilder();
            returnString = string.Empty;

            int counter = index;
            for (int i = index; i < data.Length; i++)
            {
                counter++;
                if (data[i] == 0)
                {
                    break;
                }
                else {
                    buffer.Append((char)data[i]);
                }
            }
            returnString = buffer.ToString();
            return counter;
        }

        public string FirmwareDate
        {
            get 
            {
                string bytes = string.Empty;
                int counter = ReadToNull(17, out bytes);
                return bytes;
            }
        }

        public string FirmwareVersion
        {
            get
            {
                string bytes = string.Empty;
                int counter = ReadToNull(17, out bytes);
                // Skips the date string and reads the second string.
                counter = ReadToNull(counter, out bytes);
                return bytes;
            }
        }

        public string FlashVersion
        {
            get
            {
                string bytes = string.Empty;
                int counter = ReadToNull(17, out bytes);
                counter = ReadToNull(counter, out bytes);
                counter = ReadToNull(counter, out bytes);
                return bytes;
            }
        }

        public UInt16 Seed
        {
            // Byte 1 is the low byte, so 0x34 at byte 1 and 0x12 at byte 2 give 0x1234.
            get { return (UInt16)((data[2] << 8) + data[1]); }
            set
            {
                // GetBytes uses machine byte order, which matches the getter's low-byte-first
                // layout on a little-endian machine.
                byte[] val = BitConverter.GetBytes(value);
                data[1] = val[0];
                data[2] = val[1];
            }
        }

        public byte[] GetData()
        {
            data[0] = GetPacketType();
            return data;
        }

        public byte GetLength()
        {
            return (byte)data.Length;
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return 4;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 0;
        }

        public int GetIntLength()
        {
            return (int)GetLength();
        }
    }
}
