/*
 * Holds a type-1 packet whose byte 1 gives the reason a session ends, read and written through the
 * TerminateCondition enum. The buffer is null until SetData is called.
 */
namespace MideMex.Interfaces.PacketTypes
{
    class TerminateCommunicationSession : IPacketData
    {
        private byte[] data;

        public TerminateCommunicationSession() { }

        internal enum TerminateCondition
        {
            /// <summary>
            /// Values follow declaration order, from 0 for Unconditional through 4 for
            /// FlashNotReady, and that number is what byte 1 holds.
            /// </summary>
            Unconditional,
            CallBackPending,
            SecurityNotGranted,
            PanelNotReady,
            FlashNotReady
        }

        public TerminateCondition TerminateReason
            {
            // A byte above 4 casts to an enum value with no name rather than failing.
            get { return (TerminateCondition)data[1]; }
            set { data[1] = (byte)value; }
                }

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
            return 1;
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
