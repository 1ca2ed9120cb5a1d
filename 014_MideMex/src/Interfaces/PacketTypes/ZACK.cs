/*
 * Type code 255 with no content: GetData returns a new empty array, both lengths are 0 and SetData
 * discards its input. As a result, the type code never appears in the outgoing bytes.
 */
namespace MideMex.Interfaces.PacketTypes
{
    class ZACK : IPacketData
    {
        public byte[] GetData()
        {
            return new byte[]{};
        }

        public byte GetLength()
        {
            return 0;
        }

        public void SetData(byte[] data)
        {
        }

        public byte GetPacketType()
        {
            return 255;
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
