using System;
using System.Security.Cryptography;

namespace MideMex
{
    #region Constants
    /// <summary>
    /// Platform version values and bit counts for the index/length encoding; END_OF_STREAM and
    /// UNUSED are both zero.
    /// </summary>
    static internal class DefineConstants
    {
        public const int WINVER = 0x0501;       // change to 0x0501 for XP compatible devices (that is Windows XP Tablet PC Edition)
        public const int _WIN32_WINNT = 0x0501; // change to 0x0501 for XP compatible devices (that is Windows XP Tablet PC Edition)
        public const int _WIN32_WINDOWS = 0x0410;
        public const int _WIN32_IE = 0x0600;    // change to 0x0501 for XP compatible devices (that is Windows XP Tablet PC Edition)

        /// <summary>
        /// MAX_INDEX_BIT_COUNT is one bit more than INDEX_BIT_COUNT.
        /// </summary>
        public const int MAX_INDEX_BIT_COUNT = 13;
        public const int INDEX_BIT_COUNT = 12;
        public const int LENGTH_BIT_COUNT = 4;
        public const int END_OF_STREAM = 0;

        public const int UNUSED = 0;
        public const int MAX_STRING = 64;
    };
    #endregion
}

namespace MideMex
{
    using MideMex.Interfaces;
    using System;
    using Interfaces;
    using Interfaces.CommunicatonMedium;

    /// <summary>
    /// Link to a panel, such as USB or network, that raises events for completed reads and writes.
    /// </summary>
    public interface ICommunicationMedium
    {
        event EventHandler<DataMessage> ReceivedBytes; // os Read request produced result - can be packet
        event EventHandler<DataMessage> SentBytes; // successyfull os write result number of bytes - can be number of packets
        bool IsConnected();
        bool IsStoped();
        void Send(byte[] bytes);
        void Start();
        void Stop(bool force);
        byte GetDeviceLength();
        String GetDisplayName();
        void ResetDataHandler();
        System.Guid GetMediumID();
    }

}
