// Stand-in for the fire panel (a device) that MideMex reaches over the network, together with the
// host side of its CCP link (the connection broker's end). The panel is not rebuilt: this plain
// stand-in listens on 127.0.0.1, opens each connection with the RDTCR/RDTCA handshake, then speaks
// the MideMex block protocol as 014's code uses it: it answers "PC DIRECT DIAL" with a master poll,
// a security request with a seed, the key with a poll that grants security (or a termination),
// requests with the data it keeps (upload blocks, acknowledged one by one with ZACK), downloads
// and EndOfTask by storing what it was sent, and SessionComplete with GoodBye. What is downloaded
// to it is what a later upload returns, and its detectors' status is that of the detectors of the
// configuration downloaded to it (../SKCOLib/PanelDetectors.cs); its clock and event history are its own.
using CLI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PanelSimulator
{
    public class SimulatedPanel : IDisposable
    {
        private static readonly byte[] Synch = { 0x55, 0xAA, 0x55, 0xAA };
        private const int MaxHostPayload = 200;      // a host message must fit the PC's 255-byte read
        private const int MaxDataPacket = 7 * 255;   // data packets of at most seven blocks

        private const byte MasterPolling = 0, TerminateSession = 1, GoodBye = 2, Request = 3, SecuritySeed = 4,
            SecurityKey = 5, SessionComplete = 6, EndOfTask = 8, PanelTime = 101, EventHistory = 129,
            SpecificPanel = 130, DetectorStatus = 131, NetworkDefinition = 132, VoiceMessage = 134;
        private const byte SecurityNotGranted = 2, Unconditional = 0;

        /// <summary>Codes of the records in the panel's own event history.</summary>
        public enum PanelEvent : byte { SecurityGranted = 1, SecurityRefused = 2, TimeSet = 3, DataDownloaded = 4 }

        private readonly object dataLock = new object();
        private readonly Dictionary<int, byte[]> panels = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, byte[]> voiceMessages = new Dictionary<int, byte[]>();
        private readonly List<byte[]> events = new List<byte[]>();
        private byte[] network = new byte[0];
        private TimeSpan clockOffset = TimeSpan.Zero;
        private readonly Random random = new Random();

        private TcpListener listener;
        private Thread thread;
        private Socket connection;
        private volatile bool running;

        // Session state.
        private readonly List<byte> input = new List<byte>();
        private readonly List<byte> packetBuffer = new List<byte>();
        private readonly Queue<byte[]> outgoing = new Queue<byte[]>();
        private readonly Queue<byte[]> uploadQueue = new Queue<byte[]>();
        private bool dialed, secure, refusing, hangUp, awaitingAck;
        private ushort seed;
        private int panelSequence, pcSequence, hostSequence;
        private Download download;

        private class Download
        {
            public byte Type;
            public int Key;
            public int Expected;
            public List<byte> Data = new List<byte>();
        }

        public int AccountCode { get; set; } = 123456;
        public int ComputerCode { get; set; } = 10;
        public bool IsEncryptionEnabled { get; set; }
        public byte[] EncryptionKey { get; set; }
        public byte[] IV { get; set; }
        public string ModelNumber { get; set; } = "2100    ";
        public string FirmwareDate { get; set; } = "Dec 15 2017";
        public string FirmwareVersion { get; set; } = "6.0.20";
        public string FlashVersion { get; set; } = "6";
        public int Port { get; private set; }

        public byte[] Network
        {
            get { lock (dataLock) return network; }
            set { lock (dataLock) network = value ?? new byte[0]; }
        }

        /// <summary>The panel's own clock.</summary>
        public DateTime Clock
        {
            get { lock (dataLock) return DateTime.Now + clockOffset; }
            set { lock (dataLock) clockOffset = value - DateTime.Now; }
        }

        /// <summary>Event records of 8 bytes: the code, then the time as the PanelTime packet holds it.</summary>
        public List<byte[]> Events
        {
            get { lock (dataLock) return new List<byte[]>(events); }
        }

        /// <summary>The sessions the PC ended with SessionComplete.</summary>
        public int SessionsCompleted { get; private set; }

        public void Start(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            running = true;
            thread = new Thread(Listen) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            running = false;
            try { listener?.Stop(); } catch (SocketException) { }
            try { connection?.Close(); } catch (SocketException) { }
            thread?.Join(5000);
        }

        private void Listen()
        {
            while (running)
            {
                try
                {
                    connection = listener.AcceptSocket();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    connection.ReceiveTimeout = 30000;
                    RunSession();
                }
                catch (Exception)
                {
                    // A dropped line ends the session, as on a real panel.
                }
                try { connection.Close(); } catch (Exception) { }
            }
        }

        private void RunSession()
        {
            input.Clear(); packetBuffer.Clear(); outgoing.Clear(); uploadQueue.Clear();
            dialed = secure = refusing = hangUp = awaitingAck = false;
            download = null;
            byte[] accepted = Exchange(Encoding.ASCII.GetBytes("RDTCR\0"), 4);
            if (accepted == null || Encoding.ASCII.GetString(accepted) != "RDTCA\0")
                return;
            int idle = 0;
            while (running)
            {
                byte[] sent = outgoing.Count > 0 ? outgoing.Dequeue() : new byte[0];
                byte[] reply = Exchange(sent, 2);
                if (reply == null)
                    return;
                if (reply.Length > 0)
                {
                    idle = 0;
                    input.AddRange(reply);
                    ReadInput();
                }
                else if (sent.Length == 0 && outgoing.Count == 0)
                {
                    if (hangUp)
                        return;
                    // Nothing from the PC for a while: the panel polls it again.
                    Thread.Sleep(5);
                    if (++idle >= 40 && dialed && packetBuffer.Count == 0)
                    {
                        idle = 0;
                        Reply(Poll());
                    }
                }
            }
        }

        /// <summary>
        /// Sends one host message and returns the payload of the PC's answer, or null when the PC
        /// closed the line.
        /// </summary>
        private byte[] Exchange(byte[] payload, byte subCommand)
        {
            CCPHostMessage host = new CCPHostMessage { command = 1, subCommand = subCommand, sequenceNumber = hostSequence++ };
            EndpointResponseMessage message = new EndpointResponseMessage().FromCCPHostMessage(host, payload, IsEncryptionEnabled, EncryptionKey, IV);
            connection.Send(message.getBytes());

            byte[] header = ReadExactly(18);
            if (header == null)
                return null;
            int length = BitConverter.ToInt16(header, 6);
            byte[] rest = ReadExactly(length - 18);
            if (rest == null)
                return null;
            CCPHostMessage answer = new CCPHostMessage().FromBytes(header.Concat(rest).ToArray(), IsEncryptionEnabled, EncryptionKey, IV);
            if (answer == null || answer.flags == 1)
                return null;
            return answer.bytes;
        }

        private byte[] ReadExactly(int count)
        {
            byte[] buffer = new byte[Math.Max(count, 0)];
            int read = 0;
            while (read < buffer.Length)
            {
                int n = connection.Receive(buffer, read, buffer.Length - read, SocketFlags.None);
                if (n == 0)
                    return null;
                read += n;
            }
            return buffer;
        }

        /// <summary>
        /// Takes the dial string and complete blocks out of what the PC sent. A block is the synch
        /// bytes, command, block byte, length, data and a CRC of the four fields before it.
        /// </summary>
        private void ReadInput()
        {
            string text = Encoding.ASCII.GetString(input.ToArray());
            int dial = text.IndexOf("PC DIRECT DIAL\0");
            if (dial >= 0)
            {
                input.Clear(); packetBuffer.Clear(); uploadQueue.Clear();
                dialed = true; secure = refusing = awaitingAck = false;
                download = null;
                Reply(Poll());
                return;
            }
            while (true)
            {
                int start = IndexOfSynch();
                if (start < 0)
                {
                    if (input.Count > 3)
                        input.RemoveRange(0, input.Count - 3);
                    return;
                }
                input.RemoveRange(0, start);
                if (input.Count < 7 || input.Count < 9 + input[6])
                    return;
                byte[] block = input.Skip(4).Take(3 + input[6]).ToArray();
                ushort crc = (ushort)(input[7 + input[6]] | (input[8 + input[6]] << 8));
                input.RemoveRange(0, 9 + block[2]);
                if (Crc(block) != crc || !dialed)
                    continue;
                pcSequence = block[1] >> 4;
                packetBuffer.AddRange(block.Skip(3));
                if (block[0] == 2)
                {
                    byte[] packet = packetBuffer.ToArray();
                    packetBuffer.Clear();
                    HandlePacket(packet);
                }
            }
        }

        private int IndexOfSynch()
        {
            for (int i = 0; i + 4 <= input.Count; i++)
                if (input[i] == Synch[0] && input[i + 1] == Synch[1] && input[i + 2] == Synch[2] && input[i + 3] == Synch[3])
                    return i;
            return -1;
        }

        /// <summary>CRC-16 (polynomial 0x1021, seed 0) by plain division of the bytes.</summary>
        internal static ushort Crc(byte[] bytes)
        {
            int crc = 0;
            foreach (byte b in bytes)
            {
                for (int bit = 7; bit >= 0; bit--)
                {
                    bool top = (crc & 0x8000) != 0;
                    crc = ((crc << 1) | ((b >> bit) & 1)) & 0xFFFF;
                    if (top)
                        crc ^= 0x1021;
                }
            }
            return (ushort)crc;
        }

        private void HandlePacket(byte[] packet)
        {
            if (hangUp)
                return;
            if (download != null && download.Data.Count < download.Expected)
            {
                download.Data.AddRange(packet);
                Reply(new byte[0]);
                return;
            }
            if (packet.Length == 0)
            {
                // ZACK: the next upload packet, the GoodBye of a refusal, or a poll. A ZACK that
                // answers nothing the panel sent (as after a finished job) is ignored.
                if (!awaitingAck)
                    return;
                awaitingAck = uploadQueue.Count > 0;
                if (uploadQueue.Count > 0)
                    Reply(uploadQueue.Dequeue());
                else if (refusing)
                    SayGoodBye();
                else
                    Reply(Poll());
                return;
            }
            switch (packet[0])
            {
                case Request:
                    HandleRequest(packet);
                    break;
                case SecurityKey:
                    if (packet.Length >= 12 && KeyFor(seed).SequenceEqual(packet.Skip(6).Take(6)))
                    {
                        secure = true;
                        awaitingAck = true;
                        LogEvent(PanelEvent.SecurityGranted);
                        Reply(Poll());
                    }
                    else
                    {
                        LogEvent(PanelEvent.SecurityRefused);
                        Refuse(SecurityNotGranted);
                    }
                    break;
                case EndOfTask:
                    if (download != null)
                        Store(download);
                    download = null;
                    Reply(Poll());
                    break;
                case SessionComplete:
                    SessionsCompleted++;
                    SayGoodBye();
                    break;
                case PanelTime:
                    if (!secure) { Refuse(SecurityNotGranted); break; }
                    Clock = new DateTime(packet[6] + 1900, packet[5] + 1, packet[4], packet[3], packet[2], packet[1]);
                    LogEvent(PanelEvent.TimeSet);
                    Reply(Poll());
                    break;
                case NetworkDefinition:
                case SpecificPanel:
                case VoiceMessage:
                    if (!secure) { Refuse(SecurityNotGranted); break; }
                    int headerLength = packet[0] == VoiceMessage ? 7 : 6;
                    download = new Download
                    {
                        Type = packet[0],
                        Key = packet[0] == VoiceMessage ? packet[5] * 256 + packet[6] : packet[5],
                        Expected = BitConverter.ToInt32(packet, 1) + 5 - headerLength
                    };
                    download.Data.AddRange(packet.Skip(headerLength));
                    Reply(new byte[0]);
                    break;
                default:
                    Refuse(Unconditional);
                    break;
            }
        }

        private void HandleRequest(byte[] packet)
        {
            byte type = packet[4];
            int first = packet[3] > 0 ? BitConverter.ToInt16(packet, 5) : 0;
            int second = packet[3] > 1 ? BitConverter.ToInt16(packet, 7) : 0;
            if (type == SecuritySeed)
            {
                seed = (ushort)random.Next(1, 0x10000);
                List<byte> seedPacket = new List<byte> { SecuritySeed, (byte)seed, (byte)(seed >> 8), 0, 0, 0, 0, 0, 0 };
                seedPacket.AddRange(Encoding.ASCII.GetBytes(ModelNumber.PadRight(8).Substring(0, 8)));
                foreach (string text in new[] { FirmwareDate, FirmwareVersion, FlashVersion })
                    seedPacket.AddRange(Encoding.ASCII.GetBytes(text + "\0"));
                Reply(seedPacket.ToArray());
                return;
            }
            if (!secure)
            {
                Refuse(SecurityNotGranted);
                return;
            }
            lock (dataLock)
            {
                switch (type)
                {
                    case PanelTime:
                        Reply(new byte[] { PanelTime }.Concat(TimeBytes(Clock)).ToArray());
                        break;
                    case NetworkDefinition:
                        Upload(new byte[] { NetworkDefinition, 0, 0, 0, 0, 0 }, network);
                        break;
                    case SpecificPanel:
                        Upload(new byte[] { SpecificPanel, 0, 0, 0, 0, (byte)first }, panels.ContainsKey(first) ? panels[first] : new byte[0]);
                        break;
                    case EventHistory:
                        Upload(new byte[] { EventHistory, 0, 0, 0, 0, (byte)first }, HistoryImage());
                        break;
                    case DetectorStatus:
                        Upload(new byte[] { DetectorStatus, 0, 0, 0, 0, (byte)first }, panels.ContainsKey(first) ? Detectors(panels[first]) : new byte[0]);
                        break;
                    case VoiceMessage:
                        int key = first * 256 + second;
                        Upload(new byte[] { VoiceMessage, 0, 0, 0, 0, (byte)first, (byte)second }, voiceMessages.ContainsKey(key) ? voiceMessages[key] : new byte[0]);
                        break;
                    default:
                        Refuse(Unconditional);
                        break;
                }
            }
        }

        /// <summary>
        /// Sends the header packet, whose length field counts the data and the header bytes after
        /// it, and queues the data packets that each ZACK releases. No packet is 251 to 255 bytes
        /// long: the PC reads a single block of that size together with its CRC.
        /// </summary>
        private void Upload(byte[] header, byte[] data)
        {
            Array.Copy(BitConverter.GetBytes(data.Length + header.Length - 5), 0, header, 1, 4);
            awaitingAck = true;
            Reply(header);
            int position = 0;
            while (position < data.Length)
            {
                int remaining = data.Length - position;
                int size = Math.Min(MaxDataPacket, remaining);
                if (size > 250 && size <= 255)
                    size = 200;
                else if (remaining - size > 250 && remaining - size <= 255)
                    size -= 10;
                uploadQueue.Enqueue(data.Skip(position).Take(size).ToArray());
                position += size;
            }
        }

        /// <summary>
        /// The status of the detectors of a panel's configuration, kept as it was sent: compressed
        /// behind the 6-byte header of its first packet, which Helper.Decompress skips.
        /// </summary>
        private byte[] Detectors(byte[] configuration)
        {
            byte[] image = MideMex.Helper.Decompress(new byte[6].Concat(configuration).ToArray());
            return SKCOLib.PanelDetectors.Status(image, int.Parse(FlashVersion));
        }

        private void Store(Download received)
        {
            byte[] data = received.Data.Take(received.Expected).ToArray();
            lock (dataLock)
            {
                if (received.Type == NetworkDefinition)
                    network = data;
                else if (received.Type == SpecificPanel)
                    panels[received.Key] = data;
                else
                    voiceMessages[received.Key] = data;
            }
            LogEvent(PanelEvent.DataDownloaded);
        }

        private void Refuse(byte reason)
        {
            refusing = true;
            awaitingAck = true;
            Reply(new byte[] { TerminateSession, reason });
        }

        private void SayGoodBye()
        {
            Reply(new byte[] { GoodBye });
            hangUp = true;
        }

        private byte[] Poll()
        {
            return new byte[] { MasterPolling, (byte)(secure ? 0x08 : 0x00) };
        }

        /// <summary>
        /// The key the PC must answer a seed with: the six digits of the account code, each mixed
        /// with a byte of (computer code * seed) | 1 and the running sum of the bytes before it.
        /// </summary>
        private byte[] KeyFor(ushort seedValue)
        {
            byte[] digits = Encoding.ASCII.GetBytes(AccountCode.ToString().PadLeft(6, '0'));
            ulong mix = ((ulong)ComputerCode * seedValue) | 1;
            byte sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                digits[i] = (byte)(sum ^ digits[i] ^ (byte)(mix >> ((i % 4) * 8)));
                sum += digits[i];
            }
            return digits;
        }

        private static byte[] TimeBytes(DateTime t)
        {
            return new byte[] { (byte)t.Second, (byte)t.Minute, (byte)t.Hour, (byte)t.Day, (byte)(t.Month - 1), (byte)(t.Year - 1900), (byte)t.DayOfWeek };
        }

        /// <summary>
        /// The event history as an upload returns it: a 2-byte count, then each event's 2-byte
        /// number, type (5, an internal event), time (year less 2000, month, day, hour, minute,
        /// second) and 40 characters of text (the event's name).
        /// </summary>
        private byte[] HistoryImage()
        {
            var image = new System.IO.MemoryStream();
            var writer = new System.IO.BinaryWriter(image);
            writer.Write((ushort)events.Count);
            for (int i = 0; i < events.Count; i++)
            {
                byte[] e = events[i];
                writer.Write((ushort)(i + 1));
                writer.Write((byte)5);
                writer.Write(new[] { (byte)(e[6] - 100), (byte)(e[5] + 1), e[4], e[3], e[2], e[1] });
                byte[] text = new byte[40];
                string name = ((PanelEvent)e[0]).ToString();
                Encoding.ASCII.GetBytes(name, 0, name.Length, text, 0);
                writer.Write(text);
            }
            writer.Flush();
            return image.ToArray();
        }

        private void LogEvent(PanelEvent code)
        {
            lock (dataLock)
                events.Add(new byte[] { (byte)code }.Concat(TimeBytes(DateTime.Now + clockOffset)).ToArray());
        }

        /// <summary>
        /// Frames a packet as the PC does: blocks of up to 255 bytes when it does not fit one
        /// (command 1 for more to follow, 2 for the last), each behind the synch bytes, and hands
        /// each block to the link in host messages of its own.
        /// </summary>
        private void Reply(byte[] payload)
        {
            int blocks = payload.Length + 5 > 255 ? (payload.Length + 254) / 255 : 1;
            for (int b = 0; b < blocks; b++)
            {
                byte[] data = payload.Skip(b * 255).Take(blocks == 1 ? payload.Length : 255).ToArray();
                List<byte> block = new List<byte> { (byte)(b == blocks - 1 ? 2 : 1), (byte)((panelSequence << 4) | pcSequence), (byte)data.Length };
                block.AddRange(data);
                ushort crc = Crc(block.ToArray());
                List<byte> frame = new List<byte>(Synch);
                frame.AddRange(block);
                frame.Add((byte)crc);
                frame.Add((byte)(crc >> 8));
                panelSequence = (panelSequence + 1) & 0x0F;
                for (int i = 0; i < frame.Count; i += MaxHostPayload)
                    outgoing.Enqueue(frame.Skip(i).Take(MaxHostPayload).ToArray());
            }
        }
    }
}
