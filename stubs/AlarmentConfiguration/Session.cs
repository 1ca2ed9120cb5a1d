// Stand-in for the connection broker (AlarmentConfiguration.Session) that reaches a panel on the
// network for the MideMex TCP medium. The broker itself is not rebuilt: this stand-in connects
// straight to a host and port read from the settings (appSettings, else environment variables)
// "AlarmentHost" (default 127.0.0.1) and "AlarmentPort" (default 10001). Encryption stays off
// unless "AlarmentEncryption" is "true"; the key and IV then come from "AlarmentKey" and
// "AlarmentIV" (Base64, 32 and 16 bytes).
using System;
using System.Configuration;
using System.Net.Sockets;

namespace AlarmentConfiguration
{
    public class Session
    {
        public const string HostSetting = "AlarmentHost";
        public const string PortSetting = "AlarmentPort";
        public const string EncryptionSetting = "AlarmentEncryption";
        public const string KeySetting = "AlarmentKey";
        public const string IVSetting = "AlarmentIV";

        public bool IsEncryptionEnabled { get; private set; }
        public byte[] EncryptionKey { get; private set; }
        public byte[] IV { get; private set; }

        public Session()
        {
            IsEncryptionEnabled = string.Equals(Setting(EncryptionSetting, "false"), "true", StringComparison.OrdinalIgnoreCase);
            EncryptionKey = Convert.FromBase64String(Setting(KeySetting, ""));
            IV = Convert.FromBase64String(Setting(IVSetting, ""));
        }

        /// <summary>
        /// Opens the connection to the panel for the computer's MAC address, account and code. The
        /// socket comes back unconnected when nothing answers, which the caller checks.
        /// </summary>
        public Socket StartSession(string mac, int accountId, int computerCode)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                socket.Connect(Setting(HostSetting, "127.0.0.1"), int.Parse(Setting(PortSetting, "10001")));
            }
            catch (SocketException)
            {
            }
            return socket;
        }

        private static string Setting(string name, string defaultValue)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
                value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
