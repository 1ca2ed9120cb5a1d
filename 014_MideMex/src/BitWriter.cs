/*
 * Packs bits into a growing byte array, most significant bit first by default. The byte being
 * filled lives in _currentByte and is copied into the array only when the next byte starts or
 * Flush runs, so Flush must come before GetBytes for the final byte to appear.
 */
using System;

namespace MideMex
{
    public class BitWriter
    {
        int _bit = 0;
        byte _currentByte;

        byte[] stream = new byte[0];
        int index = 0;

        public BitWriter()
        {

        }

        public byte[] GetBytes()
        {
            return this.stream;
        }

        public void Flush()
        {

            // Emits a partly filled byte into the slot already reserved for it. Bits not yet
            // written stay 0 because every new byte starts from 0.
            if (_bit != 0)
            {
                stream[index - 1] = _currentByte;
                _bit = 0;
            }
        }

        public void WriteBit(bool writeValue, bool bigEndian = false)
        {
            if (_bit == 8 || index == 0)
            {
                byte newByte = 0;

                // Each time a byte fills, the array grows by one slot and the finished byte goes
                // into the slot before the new one; the new last slot holds 0 until it is written.
                if (this.stream.Length * 8 > index + 1 || this.stream.Length == 0)
                {
                    Array.Resize<byte>(ref stream, stream.Length + 1);
                    if (index > 0)
                    {
                        stream[index - 1] = _currentByte;
                    }
                    index++;
                }

                _bit = 0;
                _currentByte = newByte;
            }

            if (writeValue)
            {
                if (bigEndian)
                {
                    _currentByte |= (byte)(1 << _bit);
                }
                else
                {
                    _currentByte |= (byte)(1 << (7 - _bit));
                }
            }
            _bit++;
        }

        public int WriteBits(byte byteToWrite, int writeCount)
        {
            int count = 0;
            for (int i = 0; i < writeCount; i++)
            {
                // Writes the low writeCount bits, highest first: byte 0x05 with writeCount 3
                // writes 1, 0, 1.
                this.WriteBit((byteToWrite & (1 << (writeCount - 1 - i))) != 0);
                count++;
            }
            return count;
        }

        public void WriteBits(byte[] byteToWrite, int writeCount)
        {
            int count = 0;
            foreach (var b in byteToWrite)
            {
                count += WriteBits(b, writeCount);
            }
        }
    }
}
