/*
 * Wraps a packet of type code 132 as raw bytes and reports its declared size and a 6-byte header.
 * The buffer is null until SetData is called.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class NetworkDefinition : IPacketData 
    {
        private byte[] data;

        public byte[] GetData()
        {
            return data;
        }

        public int PacketSize
        {
            get
            {
                // Bytes 1-4 are read in machine byte order, and 5 is added for the bytes at
                // offsets 0-4. For example, 3,1,0,0 on a little-endian machine gives 259 + 5 =
                // 264.
                return BitConverter.ToInt32(new byte[] { data[1], data[2], data[3], data[4] }, 0) + 5;
            }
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
            return 132;
        }

        public bool IsCompressed()
        {
            return false;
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
