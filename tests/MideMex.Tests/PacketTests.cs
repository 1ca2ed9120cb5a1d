/*
 * Tests MideMex's packet layer: the CRC, frame layout, request building, reading and typing
 * received packets, and the upload handler's reply to a poll. They also cover the splitting of
 * long packets into blocks, the security key, CCP host messages with and without encryption, bit
 * packing and LZSS compression. NullLogger and RecordingMedium stand in for the logger and the
 * line. Each test concatenates the buffers the medium recorded and checks the byte stream as it
 * would go out.
 */
using CLI;
using MideMex;
using MideMex.Interfaces;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

namespace MideMex.Tests
{
    /// <summary>Logger that drops every message.</summary>
    public class NullLogger : ILogger
    {
        /// <summary>
        /// Both overloads report success, so callers treat every message as logged.
        /// </summary>
        public bool MessageToLog(string message, Helper.LoggerLevels level) { return true; }
        public bool MessageToLog(string message) { return true; }
        public void DisableLevel(Helper.LoggerLevels level) { }
        public void EnableLevel(Helper.LoggerLevels level) { }
    }

    /// <summary>Medium that records what is sent through it.</summary>
    public class RecordingMedium : ICommunicationMedium
    {
        /// <summary>
        /// Each Send appends the buffer it was given, in order; tests flatten the list with
        /// SelectMany to see the whole stream.
        /// </summary>
        public List<byte[]> Sent = new List<byte[]>();
        public event EventHandler<DataMessage> ReceivedBytes;
        public event EventHandler<DataMessage> SentBytes;
        public bool IsConnected() { return true; }
        public bool IsStoped() { return false; }
        public void Send(byte[] bytes) { Sent.Add(bytes); }
        public void Start() { }
        public void Stop(bool force) { }
        public byte GetDeviceLength() { return 255; }
        public string GetDisplayName() { return "Recording"; }
        public void ResetDataHandler() { }
        public Guid GetMediumID() { return Guid.Empty; }
    }

    public class PacketTests
    {
        public PacketTests()
        {
            // xUnit builds a new instance for each test, so the static logger is in place before
            // every test runs.
            MideMex_Class.staticLogger = new NullLogger();
        }

        [Fact]
        public void CrcOfKnownBytes()
        {
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            // CalculateCRC returns more than 16 bits, hence the mask; GetBytesFromCRC puts the low
            // byte first (0xBEEF gives EF, BE).
            Assert.Equal(0xBEEFu, CRC.CalculateCRC(check, 0) & 0xFFFF);
            Assert.Equal(new byte[] { 0xEF, 0xBE }, CRC.GetBytesFromCRC(CRC.CalculateCRC(check, 0)));
            Assert.Equal((ushort)0xFEE8, CRC.CalculateMACCRC("123456789"));
        }

        [Fact]
        public void PacketIsFramedWithBlockByteLengthAndCrc()
        {
            // The two numbers become the second byte's nibbles, 3 and 5 giving 0x35. Sequence is
            // in the high nibble and the acknowledged number in the low one, as 0x21 reads back as
            // 2 and 1 below. CalculateByteStream has no four-byte prefix; SendPackets adds it.
            Packet packet = Packet.GetPacketFromData(new GoodBye(), 3, 5);
            Assert.Equal(new byte[] { 0x02, 0x35, 0x01, 0x02, 0x96, 0x01 }, packet.CalculateByteStream(Packet.CMDByte.EndOfData));
        }

        [Fact]
        public void RequestWithNoParametersHasNoBlocks()
        {
            RequestPacket request = new RequestPacket();
            request.SetData(new byte[3]);
            request.Parameters = new List<RequestPacketParameters>();
            // GetData rebuilds the bytes from Parameters instead of returning the three zeros
            // passed to SetData.
            Assert.Equal(new byte[] { 3, 0, 0 }, request.GetData());
        }

        [Fact]
        public void ReadPacketResolvesItsType()
        {
            PacketManager manager = new PacketManager(new RecordingMedium());
            // ReadPacket only parses the frame; ResolvePacketType is needed to replace dataPacket
            // with the typed message.
            Packet packet = manager.ReadPacket(null, new byte[] { 0x02, 0x21, 0x02, 0x00, 0x08, 0xFD, 0x7B });
            manager.ResolvePacketType(packet);
            Assert.Equal(2, packet.SequenceNumber);
            Assert.Equal(1, packet.LastAcked);
            MasterPollingMessage poll = Assert.IsType<MasterPollingMessage>(packet.dataPacket);
            Assert.True(poll.Security);
        }

        [Fact]
        public void UploadRequestAnswersThePollWithTheZackSequenceNumbers()
        {
            RecordingMedium medium = new RecordingMedium();
            PacketManager manager = new PacketManager(medium);
            // A poll with sequence 3 that acknowledges 1.
            Packet poll = manager.ReadPacket(null, new byte[] { 0x02, 0x31, 0x02, 0x00, 0x08, 0x00, 0x00 });

            // The reply's sequence byte is 0x23: its low nibble 3 acknowledges the poll's sequence
            // 3.
            new MideMex.Interfaces.ApplicationFlow.HandleUploadNetwork(manager).ProcessMessage(poll);

            byte[] stream = medium.Sent.SelectMany(b => b).ToArray();
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x55, 0xAA, 0x02, 0x23, 0x07, 0x03 }, stream.Take(8));
        }

        [Fact]
        public void LongPacketGoesOutInSynchedBlocksWithConsecutiveSequenceNumbers()
        {
            RecordingMedium medium = new RecordingMedium();
            // 300 bytes exceed one block's 255, so they go out as 255 then 45, with sequence 4
            // then 5 in the high nibble.
            byte[] payload = Enumerable.Range(0, 300).Select(i => (byte)i).ToArray();
            PacketResolver data = new PacketResolver();
            data.SetData(payload);
            new PacketManager(medium).SendPackets(Packet.GetPacketFromData(data, 4, 0));

            byte[] stream = medium.Sent.SelectMany(b => b).ToArray();
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x55, 0xAA, 0x01, 0x40, 0xFF }, stream.Take(7));
            // Each block is 4 prefix bytes, 3 header bytes, its data and a 2-byte CRC: 4 + 3 + 255
            // + 2 = 264 bytes before the second block.
            int second = 4 + 3 + 255 + 2;
            Assert.Equal(new byte[] { 0x55, 0xAA, 0x55, 0xAA, 0x02, 0x50, 45 }, stream.Skip(second).Take(7));
            // 264 + 4 + 3 + 45 + 2 = 318 bytes in all.
            Assert.Equal(second + 4 + 3 + 45 + 2, stream.Length);
            byte[] firstBlock = stream.Skip(4).Take(3 + 255).ToArray();
            // The CRC covers the 3 header bytes and the data, not the prefix, and follows them low
            // byte first.
            Assert.Equal(CRC.GetBytesFromCRC(CRC.CalculateCRC(firstBlock, 0)), stream.Skip(4 + 258).Take(2));
            // The second block carries payload bytes 255 to 299.
            Assert.Equal(payload.Skip(255), stream.Skip(second + 7).Take(45));
        }

        [Fact]
        public void SecurityKeyFollowsSeedAndCodes()
        {
            // Seventeen zero bytes make the seed object; the Seed value is then set to 0x1234 for
            // the calculation.
            SecuritySeed seed = new SecuritySeed(new byte[17]) { Seed = 0x1234 };
            byte[] key = new MideMex.Interfaces.ApplicationFlow.HandleSecurity(null, 123456, 10, "6.0").keyValues(seed, 123456, 10);
            // Only the code differs, 10 against 11, so different keys show the key depends on it.
            byte[] other = new MideMex.Interfaces.ApplicationFlow.HandleSecurity(null, 123456, 11, "6.0").keyValues(seed, 123456, 11);
            Assert.Equal(6, key.Length);
            Assert.NotEqual(key, other);
            // (10 * 0x1234) | 1 = 0xB609: the first digit '1' (0x31) is mixed with 0x09.
            Assert.Equal((byte)(0x31 ^ 0x09), key[0]);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CcpMessageReadsBackAsBuilt(bool encrypted)
        {
            // A fixed key and IV make both runs repeatable and let FromBytes decrypt what was
            // built.
            byte[] key = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            byte[] iv = Enumerable.Range(50, 16).Select(i => (byte)i).ToArray();
            byte[] payload = Encoding.ASCII.GetBytes("RDTCA\0");
            CCPHostMessage host = new CCPHostMessage { command = 1, subCommand = 4, flags = 3, sequenceNumber = 99 };

            EndpointResponseMessage message = new EndpointResponseMessage().FromCCPHostMessage(host, payload, encrypted, key, iv);
            // A field set after building (as TCP.CloseConnetion sets flags) is in the checksum sent.
            message.flags = 7;
            byte[] bytes = message.getBytes();
            CCPHostMessage read = new CCPHostMessage().FromBytes(bytes, encrypted, key, iv);

            // The payload starts at byte 18; encrypted, the bytes there must differ from the plain
            // payload, and plain they must match.
            Assert.Equal(encrypted, !bytes.Skip(18).Take(payload.Length).SequenceEqual(payload));
            // Bytes 6 and 7 hold the whole message's length.
            Assert.Equal(bytes.Length, BitConverter.ToInt16(bytes, 6));
            Assert.Equal(payload, read.bytes);
            Assert.Equal(4, read.subCommand);
            Assert.Equal(7, read.flags);
            Assert.Equal(99, read.sequenceNumber);
            // The checksum read equals one computed after flags became 7, so getBytes takes it
            // from the fields at send time.
            Assert.Equal(message.CalculateCheckSum(), read.checksum);
        }

        [Fact]
        public void BitsWrittenThenFlushedReadBack()
        {
            BitWriter writer = new BitWriter();
            // Bits are packed high bit first: 1010 then 1011 1100 gives 0xAB, and Flush pads the
            // last four bits with zeros to 0xC0.
            writer.WriteBits(0x0A, 4);
            writer.WriteBits(0xBC, 8);
            writer.Flush();
            Assert.Equal(new byte[] { 0xAB, 0xC0 }, writer.GetBytes());

            BitReader reader = new BitReader(writer.GetBytes());
            // ReadBits returns the value right-aligned in a byte, 4 bits reading back as 0x0A.
            Assert.Equal(new byte[] { 0x0A }, reader.ReadBits(4));
            Assert.Equal(new byte[] { 0xBC }, reader.ReadBits(8));
        }

        [Fact]
        public void LzssRoundTrip()
        {
            // A fixed seed keeps the data, and so the compressed size, the same on every run.
            Random random = new Random(5);
            List<byte> data = new List<byte>();
            while (data.Count < 20000)
            {
                // Repeated runs and phrases, and noise, so that the window wraps many times.
                data.AddRange(Encoding.ASCII.GetBytes("ZONE " + random.Next(40) + " DETECTOR "));
                data.AddRange(Enumerable.Repeat((byte)random.Next(256), random.Next(1, 60)));
                data.Add((byte)random.Next(256));
            }
            byte[] input = data.ToArray();

            byte[] compressed;
            LZSS.CompressFile(input, out compressed, 8, 5);
            byte[] expanded;
            // The compressed output starts with a 0 and the two parameters passed in; ExpandFile
            // takes the rest, with the parameters given back separately.
            LZSS.ExpandFile(compressed.Skip(3).ToArray(), out expanded, compressed[1], compressed[2]);

            Assert.Equal(new byte[] { 0, 8, 5 }, compressed.Take(3));
            // The repeated phrases and runs must compress to under half the input.
            Assert.True(compressed.Length < input.Length / 2);
            Assert.Equal(input, expanded);
        }
    }
}
