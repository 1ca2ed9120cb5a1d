/*
 * Wraps a packet of type code 130 as raw bytes, with its declared size from bytes 1-4 and a panel
 * identifier at byte 5. Among the packet types here it is the only one that reports itself as
 * compressed, and it reports a 6-byte header.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class SpecificPanel : IPacketData
    {
        private Byte[] data;

        public Byte[] GetData()
        {
            return data;
        }

        public int PacketSize
        {
            get
            {
                // Bytes 1-4 are read in machine byte order, plus the 5 bytes at offsets 0-4; for
                // example, 100,0,0,0 on a little-endian machine gives 105.
                return BitConverter.ToInt32(new byte[] { data[1], data[2], data[3], data[4] }, 0) + 5;
            }
        }

        public Byte PanelID
        {
            get { return data[5]; }
            set { data[5] = value; }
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
            return 130;
        }

        public bool IsCompressed()
        {
            return true;
        }

        public int GetHeaderByteCount()
        {
            return 6;
        }

        public int GetIntLength()
        {
            return data.Length;
        }
    }
}
