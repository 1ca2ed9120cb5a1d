/*
 * Packet with type code 8 and no payload. GetData builds a new one-byte array holding only the
 * type code, so the length is always 1, and the packet reports no header bytes.
 */
namespace MideMex.Interfaces.PacketTypes
{
    class EndOfTask : IPacketData
    {
        byte[] data = new byte[1];

        public byte[] GetData()
        {
            return new byte[] {GetPacketType()};
        }

        public byte GetLength()
        {
            return (byte) GetData().Length;
        }

        public int GetIntLength() { 
            return (int)GetLength();
        }

        public void SetData(byte[] data)
        {
            this.data = data;
        }

        public byte GetPacketType()
        {
            return 8;
        }

        public bool IsCompressed()
        {
            return false;
        }

        public int GetHeaderByteCount()
        {
            return 0;
        }
    }
}
