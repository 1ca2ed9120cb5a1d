/*
 * Holds a packet of type code 101 as raw bytes with no fields decoded. The buffer is null until
 * SetData, and GetLength truncates the length to a byte, so a 256-byte buffer would report 0.
 */
namespace MideMex.Interfaces.PacketTypes
{
    class PanelTime : IPacketData
    {
        private byte[] data;

        public byte[] GetData()
        {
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
            return 101;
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
