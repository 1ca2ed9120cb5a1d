/*
 * Packet with type code 2 and no payload. GetData builds a fresh one-byte array holding just the
 * type code, so GetLength and GetIntLength are always 1.
 */
namespace MideMex.Interfaces.PacketTypes
{
    class GoodBye : IPacketData
    {
        byte[] data = new byte[1];

        public byte[] GetData()
        {
            return new byte[]{GetPacketType()};
        }

        public byte GetLength()
        {
            return (byte)GetData().Length;
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return 2;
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
