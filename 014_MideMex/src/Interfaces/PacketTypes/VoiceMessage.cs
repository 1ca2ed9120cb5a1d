/*
 * Wraps a packet of type code 134 as raw bytes and reports a 7-byte header. It exposes a declared
 * size from bytes 1-4, a panel identifier at byte 5 and a message identifier at byte 6.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class VoiceMessage : IPacketData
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
                // Bytes 1-4 are read in machine byte order with 5 added for offsets 0-4; for
                // example, 20,0,0,0 on a little-endian machine gives 25.
                return BitConverter.ToInt32(new byte[] { data[1], data[2], data[3], data[4] }, 0) + 5;
            }
        }

        public Byte PanelID
        {
            get { return data[5]; }
            set { data[5] = value; }
        }

        public Byte MessageID
        {
            get { return data[6]; }
            set { data[6] = value; }
        }

        public byte GetLength()
        {
            // Truncated to a byte; GetIntLength returns the full length for buffers over 255
            // bytes.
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
            return 134;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 7;
        }
    }
}
