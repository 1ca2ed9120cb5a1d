/*
 * Wraps a raw detector-status packet buffer as uncompressed packet type 0x83 with a six-byte
 * header, reading the panel ID and the total size from fixed byte offsets.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class DetectorStatus : IPacketData
    {
        byte[] data;

        public byte[] GetData()
        {
            return data;
        }

        public byte PanelId { get { return data[5]; } set { data[5] = value; } }


        /// <summary>
        /// Bytes 1 to 4 are read as an Int32 in the host's byte order, then 5 is added; on a
        /// little-endian host, bytes 10,0,0,0 give 10 + 5 = 15.
        /// </summary>
        public int PacketSize { get { return BitConverter.ToInt32(new byte[] { data[1], data[2], data[3], data[4] }, 0) + 5; } }
        public byte GetLength()
        {
            return (byte)data.Length;
        }

        public int GetIntLength()
        {
            return data.Length;
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return 0x83;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 6;
        }
    }
}
