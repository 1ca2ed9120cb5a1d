using MideMex.Interfaces;
using MideMex.Interfaces.PacketTypes;
using System;

namespace MideMex
{
    /// <summary>
    /// A packet is a piece of information that is sent from a computer to the
    /// SK Modelling device(s) for processing.  After identifying the Electronic ID, 
    /// send packets of this structure.  There is a send sequence number that is incremented
    /// each packet sent (keeping track of which packet number is sent).  The other field
    /// that is used is the Last Acked field.  This is the sequence number of the packet that
    /// is last received.
    /// </summary>
    /// <remarks>7 Aug 2014</remarks>
    internal class Packet
    {
        #region constants
        /// <summary>
        /// This is the cmd byte to say that more data is to be sent.
        /// </summary>
        public enum CMDByte { MoreDataToFollow = 0x01, EndOfData = 0x02, Undefined = 0x03 };
        /// <summary>
        /// In the block byte, the upper nibble is the sequence number and the lower nibble is the
        /// last-acked number.
        /// </summary>
        public const byte First4Bits = 15;
        public const byte Top4Bits = 0xF0;

        //header includes command byte, sequence number (block number) byte and size byte
        public const int Header_Length = 3;

        //length of our CRC in the header.
        public const int CRC_Length = 2;

        //This is the maximumm number of Blocks that the LorriTo supports.
        public const int MAX_BLOCKS_PER_SEND = 7;

        //This is to describe how long the synch block of data will be for the LorriTo
        public const int LORRITO_PACKET_KEADER_LEN = 5;
        #endregion

        #region data

        #region LastAcked

        public byte LastAcked
        {
            get { return (byte)(blockByte & First4Bits); }
            // Passes the current SequenceNumber back in, so only the low nibble changes.
            set { UpdateBlockByte(SequenceNumber, value); }
        }

        #endregion

        #region SequenceNumber

        public byte SequenceNumber
        {
            get { return (byte)((blockByte & Top4Bits) >> 4); }
            set { UpdateBlockByte(value, LastAcked); }
        }

        #endregion

        #region BlockByte

        public byte BlockByte { get { return blockByte; } }

        #endregion
                
        #region DataPacket

        /// <summary>
        /// The final byte in the skModal packet is the data field which is composed of 
        /// id byte, sequence number (lower nibble) and the last acked number (upper)
        /// </summary>
        public IPacketData dataPacket
        {
            get
            {
                // This get has a side effect. Once data is resolved, the resolved object replaces
                // it for all later reads.
                if ((data is PacketResolver) && ((PacketResolver)data).IsResolvable())
                {                    
                    data = ((PacketResolver)data).ResolveMe();
                }
                return data;
            }
            set
            {
                // Unlike the getter, this calls ResolveMe without checking IsResolvable.
                if (value is PacketResolver)
                {
                    data = ((PacketResolver)value).ResolveMe();
                }
                else
                {
                    data = value;
                }
            }
        }

        #endregion

        #region UnresolvedData

        public byte[] UnresolvedData
        {
            // Reads the field directly, so it never triggers resolution. If dataPacket has already
            // resolved it, the resolved data is returned.
            get { return data.GetData(); }
        }

        #endregion
                
        #region getUnresolvedLength

        public long GetUnresolvedLength
        {
            get { return length; }
        }

        #endregion

        #region TotalLength

        public int TotalLength
        {
            // Adds 3 header bytes and 2 CRC bytes, so 10 data bytes give 15. It also resolves data
            // through dataPacket.
            get { return dataPacket.GetData().Length + Header_Length + CRC_Length; }
        }

        #endregion
                        
        /// <summary>
        /// Holds the instruction to the LorriTo of what information we are sending/requesting
        /// </summary>
        public CMDByte cmd;

        /// <summary>
        /// Holds a value that is composed of two parts (Sequence number bits and LastAcked bits)
        /// </summary>
        private byte blockByte;

        /// <summary>
        /// The length of the data packet.
        /// </summary>
        private long length;

        private IPacketData data;
        
        #endregion

        #region UpdateBlockByte

        private void UpdateBlockByte(int sequenceNumber, int lastAcked)
        {
            // Both values are masked to 4 bits. Sequence 3 with last acked 5 gives 0x35, and
            // sequence 17 is stored as 1.
            blockByte = (byte)(((sequenceNumber << 4) & Top4Bits) + (lastAcked & First4Bits));
        }

        #endregion

        internal Packet(IPacketData data, byte sequenceNumber)
        {
            SetUp(data, sequenceNumber);            
        }

        #region Packet
        internal Packet(byte[] data, byte sequenceNumber)
        {
            PacketResolver resolve = new PacketResolver();
            // Uses the matching prototype from PossiblePackets as it is, and the rest of data is
            // not loaded into it. If no type byte matches, Find gives null and SetUp throws.
            IPacketData pData = resolve.PossiblePackets.Find(f => f.GetPacketType() == data[0]);
            SetUp(pData, sequenceNumber);
        }
        #endregion

        #region SetUp
        private void SetUp(IPacketData data, byte sequenceNumber)
        {
            this.data = data;
            length = data.GetLength();
            // Keeps the current last-acked nibble, which is 0 on a new packet.
            UpdateBlockByte(sequenceNumber, LastAcked);
        }
        #endregion

        internal Packet()
        {

        }

        /// <summary>
        /// This function sends a packet of information thru a class of comm (most likely a 
        /// USB link).
        /// </summary>
        internal void Send(ICommunicationMedium comm, CMDByte cmd)
        {
            MideMex.MideMex_Class.staticLogger.MessageToLog("Sending Packet: " + dataPacket.GetType().ToString(), Helper.LoggerLevels.Application);
            comm.Send(CalculateByteStream(cmd));
        }


        #region Read
        /// <summary>
        /// Layout is cmd, block byte, length byte, then data from offset 3. Any exception is logged
        /// and swallowed, which can leave fields partly set.
        /// </summary>
        internal void Read(ICommunicationMedium medium, byte[] dataRead)
        {
            try
            {

                //We are going to read 3 bytes on the size of 255.  The last byte in the
                // skModal packet is the data field which is composed of id byte,
                // sequence number (lower nibble) and the last acked number (upper)
                cmd = (CMDByte)Helper.GetFromData(dataRead, medium, 0);

                blockByte = Helper.GetFromData(dataRead, medium, 1);

                //The length is adjusted to remove the CMD, the blockByte, and the CRC bytes
                length = Helper.GetFromData(dataRead, medium, 2);

                byte[] data;
                
                // A single length byte cannot describe more than 255 bytes, so the length becomes
                // everything after the first 3 bytes. 300 bytes read gives 297.
                if (dataRead.Length > 255)//the packet size is beyond 255
                {
                    length = dataRead.Length;
                    length -= 3;
                    data = new byte[length];
                }
                else
                {
                    data = new byte[length];
                }

                long sizeToCopy = length;
                // If the length byte exceeds what arrived, only what is there is copied. A length
                // of 200 with 50 bytes read copies 47 bytes and leaves 153 zeros.
                if (length > dataRead.Length)
                {
                    sizeToCopy = dataRead.Length - 3;
                }

                //We are reading the data from the panel now.
                Array.Copy(dataRead, 3, data, 0, sizeToCopy);
                if (dataRead.Length != 0)
                {
                    IPacketData dataPkt = new PacketResolver();
                    dataPkt.SetData(data);
                    this.data = dataPkt;

                    MideMex.MideMex_Class.staticLogger.MessageToLog("Reading Packet: " + dataPkt.GetType().ToString(), Helper.LoggerLevels.Application);
                }
            }
            catch (Exception)
            {
                MideMex.MideMex_Class.staticLogger.MessageToLog("Read a bad message", Helper.LoggerLevels.Application);
            }
        }
        #endregion

        public byte[] CalculateByteStream(CMDByte cmd, byte[] inputData = null)
        {
            byte length;
            // The length is a single byte, so a 300-byte inputData becomes 44 and only 44 bytes
            // are copied.
            if (inputData == null)
            {
                inputData = dataPacket.GetData();
                length = dataPacket.GetLength();
            }
            else
                length = (byte)inputData.Length;

            byte[] data = new byte[Header_Length + length + CRC_Length];
            
            data[0] = (byte)cmd;
            data[1] = blockByte;
            data[2] = length;
            Array.Copy(inputData, 0, data, 3, length);

            byte[] part = new byte[data.Length - CRC_Length];
            Array.Copy(data, 0, part, 0, part.Length);

            // The CRC is seeded with 0 and covers every byte before it. With 4 data bytes the
            // frame is 9 bytes, and the CRC sits at 7 and 8, low byte first.
            byte[] crcBytes = CRC.GetBytesFromCRC(CRC.CalculateCRC(part, 0));

            int CRCBytePosition = length + 3;
            data[CRCBytePosition] = crcBytes[0];
            data[CRCBytePosition + 1] = crcBytes[1];

            return data;
        }

        public static Packet GetPacketFromData(IPacketData pData, byte sequenceNumber, byte lastAcked)
        {
            Packet pkt = new Packet();
            pkt.dataPacket = pData;
            // Each setter keeps the other nibble, so these two lines can run in either order.
            pkt.SequenceNumber = sequenceNumber;
            pkt.LastAcked = lastAcked;
            // Unlike Read, here length includes the header and CRC, and it is cut to one byte.
            pkt.length = (byte)pkt.TotalLength; 

            return pkt;
        }
    }
}
