/*
 * Packet with type code 6 and no payload, stored in a one-byte buffer whose byte 0 is stamped with
 * the type code on every GetData call. SetData swaps in another buffer, which then gets the same
 * stamp and must hold at least one byte.
 */
namespace MideMex.Interfaces.PacketTypes
{
    class SessionComplete : IPacketData
    {
        private byte[] data = new byte[1];

        public SessionComplete() { }

        public byte[] GetData()
        {
            data[0] = this.GetPacketType();
            return data;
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
            return 6;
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
