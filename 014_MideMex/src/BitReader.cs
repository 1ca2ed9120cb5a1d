/*
 * Reads a byte array bit by bit, keeping the current byte and the next bit position as a cursor
 * that ReadBit and ReadBits share, so each call continues where the last one stopped.
 */
using System;

namespace MideMex
{
    public class BitReader
    {
        int _bit = 0;
        byte _currentByte;

        byte[] stream;
        int index = 0;

        public BitReader(byte[] array)
        {
            this.stream = array;
        }

        public bool? ReadBit(bool bigEndian = false)
        {
            bool returnBit;
            // index is 0 only before the first read; after that, a new byte is fetched once all 8
            // bits of the current one are used.
            if (_bit == 8 || index == 0)
            {
                byte newByte;
                if (this.stream.Length > index)
                {
                    newByte = this.stream[index++];
                }
                else 
                {
                    return null;
                }

                _bit = 0;
                _currentByte = newByte;
            }

            if (bigEndian)
            {
                returnBit = (((_currentByte) & (1 << _bit)) > 0);
            }
            else
            {
                returnBit = (((_currentByte) & (1 << (7-_bit))) > 0);
            }
            _bit++;

            return returnBit;
        }

        public byte[] ReadBits(int numberOfBits)
        {
            byte[] ret = new byte[(int)Math.Ceiling(numberOfBits / 8.0)];
            // Fills from the top bit down: for 12 bits, the first bit read becomes ret[1] bit 3
            // and the last becomes ret[0] bit 0; bits past the end of the stream stay 0.
            for (int i = numberOfBits - 1; i >= 0; i--)
            {
                var b = this.ReadBit();
                if (b == true)
                {
                    ret[i / 8] |= (byte)(1 << (i % 8));
                }
            }
            return ret;
        }

    }
}
