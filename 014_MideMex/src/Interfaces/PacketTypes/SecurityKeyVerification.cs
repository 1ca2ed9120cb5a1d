/*
 * Builds a 13-byte packet of type code 5 around a 4-byte random field at bytes 2-5 and a 6-byte
 * key field at bytes 6-11. GetData stamps the type code into byte 0 and returns the buffer itself.
 */
using System;

namespace MideMex.Interfaces.PacketTypes
{
    class SecurityKeyVerification : IPacketData
    {
        byte[] data = new byte[13];

        internal SecurityKeyVerification() { }

        public Byte[] RandomBytes
        {
            get
            {
                Byte[] random = new Byte[4];
                // Returns a copy, so changing the result does not alter the packet.
                Array.Copy(data, 2, random, 0, 4);
                return random;
            }
        }

        public Byte[] KeyVerification
        {
            get
            {
                Byte[] keyVerification = new byte[6];
                Array.Copy(data, 6, keyVerification, 0, 6);
                return keyVerification;
            }
            set
            {
                // Copies the first six bytes of value; a shorter array makes Array.Copy throw
                // ArgumentException.
                Array.Copy(value, 0, data, 6, 6);
            }
        }

        public Byte[] GetData()
        {
            data[0] = this.GetPacketType();
            return data;
        }

        public byte GetLength()
        {
            return (byte)data.Length;
        }

        public void SetData(Byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return 5;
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
