// Stand-in for a panel (a device) that the panel-communication server (SKCOLib, a driver) reaches.
// It is no model of a real panel: it keeps, in a folder, what was downloaded to it and returns it on
// upload, framed as a panel sends its data, and reports the status of the detectors of the
// configuration downloaded to it (PanelDetectors.cs); its own event history records each download
// and clock setting. Its brand details and user passwords are among the settings in its panel.txt; its firmware
// version and date follow the flash version of the configuration it holds: 6.0.20 of Dec 15 2017 (as the network
// panel's) for version 6 and above, 4.02 of Jun 15 2012 for a lower one, unless panel.txt sets its own. The folder
// is set by the appSettings key "SKCOLib.PanelFolder" or the environment variable
// SKCOLIB_PANEL_FOLDER; by default it is "SKCOLib" under the user's temp folder.
// There is no COM on this machine; this file is compiled into CyneNor (see 006_CyneNor/CyneNor.csproj).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using CyneNor;

namespace SKCOLib
{
    /// <summary>
    /// A panel reached at an account number: a sub-folder of the panel folder. It answers once
    /// something has been downloaded to it; a panel nothing was downloaded to does not answer.
    /// </summary>
    internal class Panel
    {
        public const string FolderSetting = "SKCOLib.PanelFolder";
        public const string FolderVariable = "SKCOLIB_PANEL_FOLDER";

        private const string InfoFile = "panel.txt";
        private readonly string folder;

        private Panel(string folder)
        {
            this.folder = folder;
        }

        public static string Root
        {
            get
            {
                string root = ConfigurationManager.AppSettings[FolderSetting];
                if (string.IsNullOrEmpty(root))
                    root = Environment.GetEnvironmentVariable(FolderVariable);
                if (string.IsNullOrEmpty(root))
                    root = Path.Combine(Path.GetTempPath(), "SKCOLib");
                return root;
            }
        }

        /// <summary>
        /// The panel at this account, or null when none answers there. A download reaches a new
        /// panel, which keeps what it is sent from then on.
        /// </summary>
        public static Panel Dial(string account, EnumTransactionType transaction)
        {
            string name = string.IsNullOrEmpty(account) ? "default" : account;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            string folder = Path.Combine(Root, name);
            if (!Directory.Exists(folder))
            {
                if (!IsSentToPanel(transaction))
                    return null;
                Directory.CreateDirectory(folder);
            }
            return new Panel(folder);
        }

        private static bool IsSentToPanel(EnumTransactionType t)
        {
            return t == EnumTransactionType.TT_DOWNLOAD || t == EnumTransactionType.TT_DOWNLOAD_PANELID
                || t == EnumTransactionType.TT_NETWORK_DEFINITION_DOWNLOAD
                || t == EnumTransactionType.TT_DOWNLOAD_SPECIFIC_VOICE_MESSAGE_ID;
        }

        /// <summary>
        /// Runs one transaction. transfer moves bytes over the line (true: to the panel) and
        /// returns false when the user aborted.
        /// </summary>
        public EnumStatus Transact(SKQueueItem item, Func<byte[], bool, bool> transfer)
        {
            Dictionary<string, string> info = ReadInfo();
            string code = item.ComputerCode.ToString();
            if (info.TryGetValue("ComputerCode", out string panelCode) && panelCode != code)
                return EnumStatus.PASSWORD_FAILED;
            byte id = item.PanelID;
            switch (item.TransactionType)
            {
                case EnumTransactionType.TT_DOWNLOAD:
                case EnumTransactionType.TT_DOWNLOAD_PANELID:
                    return Receive(item, item.DownloadData, "config" + id + ".bin", info, transfer);
                case EnumTransactionType.TT_NETWORK_DEFINITION_DOWNLOAD:
                    return Receive(item, item.NetworkDefinitionData, "network.bin", info, transfer);
                case EnumTransactionType.TT_DOWNLOAD_SPECIFIC_VOICE_MESSAGE_ID:
                    return Receive(item, item.VoiceMessageData, "voice" + id + ".bin", info, transfer);
                case EnumTransactionType.TT_UPLOAD:
                case EnumTransactionType.TT_UPLOAD_PANELID:
                case EnumTransactionType.TT_AUTO_UPLOAD:
                    return Send(item, "config" + id + ".bin", EnumStatus.NO_OPERATION, info, transfer, id == 0);
                case EnumTransactionType.TT_NETWORK_DEFINITION:
                    return Send(item, "network.bin", EnumStatus.NO_OPERATION, info, transfer, id == 0);
                case EnumTransactionType.TT_UPLOAD_SPECIFIC_VOICE_MESSAGE_ID:
                    return Send(item, "voice" + id + ".bin", EnumStatus.NO_OPERATION, info, transfer, null);
                case EnumTransactionType.TT_EVENT_HISTORY:
                case EnumTransactionType.TT_EVENT_HISTORY_PANELID:
                    return Send(item, "history" + id + ".bin", EnumStatus.NO_OPERATION, info, transfer, true);
                case EnumTransactionType.TT_DETECTORSTATUS:
                case EnumTransactionType.TT_DETECTORSTATUS_PANELID:
                    return Send(item, "config" + id + ".bin", EnumStatus.NO_DETECTOR_STATUS, info, transfer, true,
                        image => PanelDetectors.Status(image, int.Parse(info["FlashVersion"])));
                case EnumTransactionType.TT_GETTIME:
                    item.Detail = "Panel time " + PanelTime(info).ToString("G");
                    return EnumStatus.COMPLETE;
                case EnumTransactionType.TT_SETTIME:
                    info["ClockOffset"] = item.SetClockOffset.ToString();
                    WriteInfo(info);
                    Record(id, "Time set", info);
                    item.Detail = "Panel time set to " + PanelTime(info).ToString("G");
                    return EnumStatus.COMPLETE;
                case EnumTransactionType.TT_HOLD:
                    return EnumStatus.COMPLETE;
                case EnumTransactionType.TT_GET_BRAND:
                    item.Brand = info.TryGetValue("BrandDetails", out string details) ? details : "";
                    return EnumStatus.COMPLETE;
                case EnumTransactionType.TT_SET_BRAND:
                    return SetBrand(item, info, transfer);
                case EnumTransactionType.TT_GET_PASSWORD_PROFILE:
                case EnumTransactionType.TT_SET_PASSWORD_PROFILE:
                    return Passwords(item, info, transfer);
                default:
                    return EnumStatus.NO_OPERATION;
            }
        }

        /// <summary>The panel clock: this computer's, moved by the offset (seconds) last set.</summary>
        private static DateTime PanelTime(Dictionary<string, string> info)
        {
            info.TryGetValue("ClockOffset", out string offset);
            return DateTime.Now.AddSeconds(offset == null ? 0 : int.Parse(offset));
        }

        private EnumStatus Receive(SKQueueItem item, object stream, string file, Dictionary<string, string> info, Func<byte[], bool, bool> transfer)
        {
            byte[] data = stream == null ? null : PanelStream.ReadAll(stream);
            if (data == null)
                return EnumStatus.FILE_ERROR;
            if (!transfer(data, true))
                return EnumStatus.USER_ABORTED;
            File.WriteAllBytes(Path.Combine(folder, file), data);
            info["ComputerCode"] = item.ComputerCode.ToString();
            if (!string.IsNullOrEmpty(item.ModelNumber))
                info["ModelNumber"] = item.ModelNumber;
            info["FlashVersion"] = item.FlashVersion.ToString();
            WriteInfo(info);
            Record(item.PanelID, "Data downloaded", info);
            return EnumStatus.COMPLETE;
        }

        /// <summary>
        /// Adds an event to the panel's own history (history{id}.bin), kept as an upload returns it:
        /// a 2-byte count, then each event's 2-byte number, type (5, an internal event), time
        /// (year less 2000, month, day, hour, minute, second) and 40 characters of text.
        /// </summary>
        private void Record(byte id, string text, Dictionary<string, string> info)
        {
            string path = Path.Combine(folder, "history" + id + ".bin");
            byte[] kept = File.Exists(path) ? File.ReadAllBytes(path) : new byte[2];
            ushort count = (ushort)(BitConverter.ToUInt16(kept, 0) + 1);
            DateTime t = PanelTime(info);
            var history = new MemoryStream();
            var writer = new BinaryWriter(history);
            writer.Write(count);
            writer.Write(kept, 2, kept.Length - 2);
            writer.Write(count);
            writer.Write((byte)5);
            writer.Write(new[] { (byte)(t.Year - 2000), (byte)t.Month, (byte)t.Day, (byte)t.Hour, (byte)t.Minute, (byte)t.Second });
            byte[] description = new byte[40];
            System.Text.Encoding.ASCII.GetBytes(text, 0, Math.Min(text.Length, 40), description, 0);
            writer.Write(description);
            writer.Flush();
            File.WriteAllBytes(path, history.ToArray());
        }

        /// <summary>
        /// Sends what the panel keeps in file. Data is sent framed, as the readers of an upload
        /// take it: a 2-byte message id (the transaction type), the Int32 offset of the data from
        /// the start, then the data; with pad set, one byte (the panel id) stands before the data
        /// (the panel 0 configuration, event history and detector status). A null pad sends the
        /// bytes as they were kept. With answer set, what is sent is its answer to what was kept.
        /// </summary>
        private EnumStatus Send(SKQueueItem item, string file, EnumStatus missing, Dictionary<string, string> info, Func<byte[], bool, bool> transfer, bool? pad, Func<byte[], byte[]> answer = null)
        {
            string path = Path.Combine(folder, file);
            if (!File.Exists(path))
                return missing;
            byte[] data = File.ReadAllBytes(path);
            if (answer != null)
                data = answer(data);
            if (pad != null)
                data = Frame((ushort)item.TransactionType, pad.Value ? new[] { item.PanelID } : new byte[0], data);
            if (!transfer(data, false))
                return EnumStatus.USER_ABORTED;
            item.Uploaded = data;
            if (info.TryGetValue("ModelNumber", out string model))
                item.ModelNumber = model;
            if (info.TryGetValue("FlashVersion", out string flash))
                item.FlashVersion = int.Parse(flash);
            bool current = item.FlashVersion >= 6;
            item.SoftwareDate = info.TryGetValue("PanelSoftwareDate", out string date) ? date : current ? "Dec 15 2017" : "Jun 15 2012";
            item.SoftwareVersion = info.TryGetValue("PanelSoftwareVersion", out string version) ? version : current ? "6.0.20" : "4.02";
            item.Brand = info.TryGetValue("BrandDetails", out string brand) ? brand : "";
            return EnumStatus.COMPLETE;
        }

        /// <summary>What the client sent with a brand or password job: one "name=value" a line.</summary>
        private static Dictionary<string, string> Request(SKQueueItem item)
        {
            byte[] data = item.DownloadData == null ? new byte[0] : PanelStream.ReadAll(item.DownloadData);
            var request = new Dictionary<string, string>();
            foreach (string line in System.Text.Encoding.ASCII.GetString(data).Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    request[line.Substring(0, eq)] = line.Substring(eq + 1);
            }
            return request;
        }

        /// <summary>
        /// Takes a new brand: the request names the serial number, hardware type and current type
        /// of the panel it is meant for (fields 2 to 4 of the panel's BrandDetails, which hold the
        /// licence version, date, serial number, hardware type, current type, new type and
        /// features); the answer is 0, or 1 to 3 for the first of those that differs.
        /// </summary>
        private EnumStatus SetBrand(SKQueueItem item, Dictionary<string, string> info, Func<byte[], bool, bool> transfer)
        {
            Request(item).TryGetValue("setBrandData", out string sent);
            string[] request = (sent ?? "").Split('|');
            info.TryGetValue("BrandDetails", out string kept);
            string[] details = (kept ?? "").Split('|');
            if (!transfer(System.Text.Encoding.ASCII.GetBytes(sent ?? ""), true))
                return EnumStatus.USER_ABORTED;
            for (int field = 2; field <= 4; field++)
            {
                if (request.Length < 6 || details.Length < 7 || request[field] != details[field])
                {
                    item.Brand = (field - 1).ToString();
                    return EnumStatus.COMPLETE;
                }
            }
            info["BrandDetails"] = string.Join("|", request[0], request[1], details[2], details[3], request[5], request[5], details[6]);
            WriteInfo(info);
            Record(item.PanelID, "Brand set", info);
            item.Brand = "0";
            return EnumStatus.COMPLETE;
        }

        /// <summary>
        /// Reads or sets the user profile passwords (userCode1 to userCode20) and computer codes;
        /// either needs the admin 1 password (profile 19). The computer access number is the
        /// account the panel answers at until one is set.
        /// </summary>
        private EnumStatus Passwords(SKQueueItem item, Dictionary<string, string> info, Func<byte[], bool, bool> transfer)
        {
            Dictionary<string, string> request = Request(item);
            info.TryGetValue("userCode19", out string admin);
            if (!request.TryGetValue("admin1Password", out string password) || password != (admin ?? ""))
                return EnumStatus.PASSWORD_FAILED;
            if (item.TransactionType == EnumTransactionType.TT_SET_PASSWORD_PROFILE)
            {
                if (!transfer(PanelStream.ReadAll(item.DownloadData), true))
                    return EnumStatus.USER_ABORTED;
                foreach (KeyValuePair<string, string> value in request.Where(p => p.Key != "admin1Password"))
                    info[value.Key == "computerCode" ? "ComputerCode" : value.Key] = value.Value;
                WriteInfo(info);
                Record(item.PanelID, "Passwords set", info);
                return EnumStatus.COMPLETE;
            }
            info.TryGetValue("ComputerCode", out string code);
            string number = info.TryGetValue("computerAccessNumber", out string access) ? access : Path.GetFileName(folder);
            string answer = string.Concat(info.Where(p => p.Key.StartsWith("userCode")).Select(p => p.Key + "=" + p.Value + "\n"))
                + "computerAccessNumber=" + number + "\ncomputerCode=" + code + "\n";
            byte[] data = System.Text.Encoding.ASCII.GetBytes(answer);
            if (!transfer(data, false))
                return EnumStatus.USER_ABORTED;
            item.Uploaded = data;
            return EnumStatus.COMPLETE;
        }

        private static byte[] Frame(ushort messageId, byte[] pad, byte[] data)
        {
            const int offset = sizeof(ushort) + sizeof(int);
            var framed = new MemoryStream();
            var writer = new BinaryWriter(framed);
            writer.Write(messageId);
            writer.Write(offset);
            writer.Write(pad);
            writer.Write(data);
            writer.Flush();
            return framed.ToArray();
        }

        /// <summary>The panel's own settings, one "name=value" a line.</summary>
        private Dictionary<string, string> ReadInfo()
        {
            string path = Path.Combine(folder, InfoFile);
            var info = new Dictionary<string, string>();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                        info[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            return info;
        }

        private void WriteInfo(Dictionary<string, string> info)
        {
            File.WriteAllLines(Path.Combine(folder, InfoFile), info.Select(p => p.Key + "=" + p.Value));
        }
    }
}
