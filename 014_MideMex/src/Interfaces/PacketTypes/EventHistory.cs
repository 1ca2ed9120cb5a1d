/*
 * Wraps a received packet of type code 129 as raw bytes. It exposes the declared size from bytes
 * 1-4 and a panel identifier at byte 5, and reports a 4-byte header.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class EventHistory : IPacketData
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
                // BitConverter uses machine byte order. On a little-endian machine, bytes 10,0,0,0
                // give 10, and adding the 5 bytes at offsets 0-4 gives 15.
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
            // The length is truncated to a byte, so a 300-byte buffer reports 44; GetIntLength
            // gives the full length.
            return (byte)data.Length;
        }

        public int GetIntLength() { 
            return data.Length;
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return 129;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 4;
        }
    }
}
