/*
 * Detects the four-byte 0x55 0xAA 0x55 0xAA pattern at the start of a buffer. It holds the bytes
 * that follow the pattern in a buffer sized from the device chunk length.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class SynchPacket : IPacketData
    {
        /// <summary>
        /// Shared by all instances. SynchBytes hands out this same array, so writing through it
        /// changes the pattern everywhere.
        /// </summary>
        private static byte[] synchBytes = new byte[]{ 0x55, 0xAA, 0x55, 0xAA};
        private byte[] data;

        public static byte[] SynchBytes { get { return synchBytes; } }

        internal SynchPacket(int deviceByteLength) 
        {
            if (deviceByteLength > synchBytes.Length) 
            {
                // Leaves room for the rest of one device chunk after the pattern, for example 17 -
                // 4 = 13 bytes. For a length of 4 or less the buffer stays null.
                data = new byte[(deviceByteLength - synchBytes.Length)];
            }    
        }

        public bool IsSynchPacket(byte[] bytes, bool isUSB) 
        {
            int uSBFix = 0;
            if (isUSB) 
            {
                // Skips two leading bytes, the same positions as the zero byte and count byte that
                // ManualMedium.Send places before each chunk's payload.
                uSBFix = 2;
            }

            // The buffer needs at least 4 bytes, or 6 with the USB offset.
            if (bytes[0 + uSBFix] != SynchBytes[0] || bytes[1 + uSBFix] != SynchBytes[1] || bytes[2 + uSBFix] != SynchBytes[2] || bytes[3 + uSBFix] != SynchBytes[3])
            {
                return false;
            }
            return true; 
        }

        public byte[] GetData()
        {
            return data;
        }

        public byte GetLength()
        {
            throw new NotImplementedException();
        }

        public void SetData(byte[] data)
        {
            for (int i = 4; i < data.Length; i++)
            {
                // Drops the first four bytes of the input; with a 17-byte chunk and a 13-byte
                // buffer, input bytes 4-16 land in 0-12.
                this.data[i - 4] = data[i];
            }
        }

        public byte GetPacketType()
        {
            throw new NotImplementedException();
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
