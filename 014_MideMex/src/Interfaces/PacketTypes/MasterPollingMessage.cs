/*
 * Builds or reads a polling packet of type code 0. Byte 1 packs four flag bits and a block count,
 * and an optional byte 2 holds a delay. Each property reads or changes only its own bits of byte
 * 1. GetData stamps the type code into byte 0 and returns the buffer itself.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class MasterPollingMessage : IPacketData
    {
        private byte[] data;
        private byte SupervisionEnabled = 0x1;
        private byte MideMexSyncPatternAndSwitchingDelayEnabled = 0x2;
        private byte WakeUpPC = 0x4;
        private byte SecurityGranted = 0x8;
        /// <summary>
        /// This mask is the high nibble of byte 1; the four masks above each cover one bit of the
        /// low nibble.
        /// </summary>
        private byte NumberOfMideMexBlocksInSequence = 0xF0;

        internal MasterPollingMessage(byte[] dataRead)
        {
            data = dataRead;
        }

        internal MasterPollingMessage()
        {
            // Two bytes hold the type code and the flag byte; byte 2 appears only once
            // TurnAroundDelay is set.
            data = new byte[2];
        }

        public bool Supervision
        {
            get { return Convert.ToBoolean(data[1] & SupervisionEnabled); }
            // Clearing ANDs with the inverted mask, so the other seven bits keep their values.
            set { if (value) { data[1] |= SupervisionEnabled; } else { data[1] &= (byte)~SupervisionEnabled; } }
        }

        public bool MideMexSynch
        {
            get { return Convert.ToBoolean(data[1] & MideMexSyncPatternAndSwitchingDelayEnabled); }
            set { if (value) { data[1] |= MideMexSyncPatternAndSwitchingDelayEnabled; } else { data[1] &= (byte)~MideMexSyncPatternAndSwitchingDelayEnabled; } }
        }

        public bool WakeUp
        {
            get { return Convert.ToBoolean(data[1] & WakeUpPC); }
            set { if (value) { data[1] |= WakeUpPC; } else { data[1] &= (byte)~WakeUpPC; } }
        }

        public bool Security
        {
            get { return Convert.ToBoolean(data[1] & SecurityGranted); }
            set { if (value) { data[1] |= SecurityGranted; } else { data[1] &= (byte)~SecurityGranted; } }
        }

        public Int16 NumberOfBlocks
        {
            get { return Convert.ToInt16((data[1] & NumberOfMideMexBlocksInSequence) >> 4); }
            // Only the low four bits of value survive the shift and mask. For example, 5 stores
            // 0x50 and reads back 5, while 17 stores 0x10 and reads back 1.
            set { data[1] = (byte)((data[1] & ~NumberOfMideMexBlocksInSequence) | ((value << 4) & NumberOfMideMexBlocksInSequence)); }
        }

        public int TurnAroundDelay
        {
            // The getter derives the value from the sync flag alone: 5000 when set, 0 otherwise.
            // It does not read byte 2.
            get { if (MideMexSynch) { return 5000; } else { return 0; } }
            // The setter grows the buffer to three bytes if needed and stores the value in
            // hundreds, so 5000 becomes 50 and 150 becomes 1.
            set { if (data.Length < 3) { Array.Resize(ref data, 3); } data[2] = (byte)(value / 100); }
        }

        public byte[] GetData()
        {
            // The type code is written on every call, so a buffer from either constructor or from
            // SetData always goes out with 0 at byte 0.
            data[0] = GetPacketType();
            return data;
        }

        public byte GetLength()
        {
            return (byte)data.Length;
        }

        public byte GetPacketType()
        {
            return 0;
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 2;
        }

        public int GetIntLength()
        {
            return (int)GetLength();
        }
    }
}
