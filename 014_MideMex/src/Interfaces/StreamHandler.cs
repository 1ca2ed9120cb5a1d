/*
 * Turns raw reads from a communication medium into whole packets and hands them to the session
 * manager. HandleByteRead passes each read to ReceivedAllData, which adds it to previousReadData
 * until the block is longer than its packet length or the data doesn't match a sync packet. The
 * finished block is split at its last sync marker when needed and stored in
 * previousReadDataChunks. When an error occurs or the last block has no more data, ReadAllData
 * strips the sync header from each unprocessed block, checks its CRC and merges the blocks into
 * one buffer. It then parses that buffer into a Packet and sends it to
 * sessionManager.medium_ReceivedBytes. Reset clears all of this state between exchanges.
 */
using SyreLix.Utility;
using MideMex.Interfaces.ApplicationFlow;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MideMex.Interfaces
{
    class StreamHandler
    {
        /// <summary>
        /// The block that is still being filled across reads.
        /// </summary>
        private Block previousReadData = new Block();
        /// <summary>
        /// Blocks that are complete but may not be processed yet.
        /// </summary>
        private BlockManager previousReadDataChunks = new BlockManager();
        /// <summary>
        /// Running total passed by reference to ProcessBlock. Only Reset clears it.
        /// </summary>
        private int receivedBytes = 0;
        private EventHandler<DataMessage> ReceivedBytes;
        private ICommunicationMedium medium;
        private SessionManager sessionManager;
        /// <summary>
        /// Tags each DataMessage sent to the session manager and names the job that FinishJob ends.
        /// </summary>
        public Guid JobID;

        public StreamHandler(EventHandler<DataMessage> callback, SessionManager manager, ICommunicationMedium medium)
        {
            this.ReceivedBytes = callback;
            this.medium = medium;
            this.sessionManager = manager;
        }

        internal void Reset()
        {
            MideMex_Class.staticLogger.MessageToLog("Stream Handler reset", Helper.LoggerLevels.Application);

            this.previousReadDataChunks = new BlockManager();
            this.previousReadData = new Block();
            receivedBytes = 0;
        }

        /// <summary>
        /// Takes the expected CRC from the last two bytes of readChunks. It computes the CRC over
        /// compareBytes without its last two bytes, so a compareBytes of 10 bytes is checked over
        /// its first 8. Both arrays need at least two bytes, or the indexing and array sizing
        /// throw.
        /// </summary>
        internal bool VerifyCRC(byte[] readChunks, byte[] compareBytes)
        {

            byte[] bCalcCRC = new byte[2];
            bCalcCRC[0] = readChunks[readChunks.Length - 2];
            bCalcCRC[1] = readChunks[readChunks.Length - 1];

            byte[] CompareBytesWithoutCRC = new byte[compareBytes.Length - 2];
            Array.Copy(compareBytes, 0, CompareBytesWithoutCRC, 0, CompareBytesWithoutCRC.Length);

            byte[] iCrc = CRC.GetBytesFromCRC(CRC.CalculateCRC(CompareBytesWithoutCRC, 0));

            MideMex_Class.staticLogger.MessageToLog("readChunks: " + Helper.ByteArrayToString(readChunks), Helper.LoggerLevels.Application);
            MideMex_Class.staticLogger.MessageToLog("check Bytes: " + Helper.ByteArrayToString(CompareBytesWithoutCRC), Helper.LoggerLevels.Application);

            // Both CRC bytes must match.
            bool res = bCalcCRC[1] == iCrc[1] && bCalcCRC[0] == iCrc[0] ? true : false;
            if (!res)
            {
                Console.WriteLine("CRC FAILED: " + bCalcCRC[1] + " = " + iCrc[1] + ", " + bCalcCRC[0] + " = " + iCrc[0]);
            }

            return res;
        }

        /// <summary>
        /// Returns the data from SynchPacket.GetData when data is recognized as a sync packet.
        /// Otherwise it returns the same array reference, and ReadAllData relies on this to tell
        /// whether a header was present.
        /// </summary>
        internal byte[] StripSynchHeader(byte[] data)
        {
            byte[] result = new byte[data.Length];
            SynchPacket sPacket = new SynchPacket(result.Length);
            if (sPacket.IsSynchPacket(data, false))
            {
                sPacket.SetData(data);
                result = sPacket.GetData();
            }
            else
            {
                result = data;
            }
            return result;
        }

        internal void ReadAllData(bool error)
        {
            // A one-byte array means nothing has been merged yet. The Length > 1 test below relies
            // on ProcessBlock replacing this array.
            byte[] dataToRead = new byte[1];
            int dataPos = 0;

            foreach (Block readChunks in previousReadDataChunks.UnprocessedBlocks)
            {
                byte[] readData = StripSynchHeader(readChunks.GetData());

                // A failed block is removed and the loop stops, so the blocks after it stay
                // unprocessed until a later call.
                if (!VerifyCRC(readChunks.GetData(), readData))
                {
                    MideMex_Class.staticLogger.MessageToLog("CRC Failed: " + readChunks.PacketBlock.ToString(), Helper.LoggerLevels.Blocks);
                    this.previousReadDataChunks.RemoveBlock(readChunks);
                    break;
                }

                // The block is flagged before ProcessBlock adds its stripped data into dataToRead
                // and updates receivedBytes.
                readChunks.Processed = true;
                previousReadDataChunks.ProcessBlock(readData, ref dataToRead, ref dataPos, ref receivedBytes, readChunks);
                MideMex_Class.staticLogger.MessageToLog("Block processed: data-" + readChunks.PacketData.ToString() + " block-" + readChunks.PacketBlock.ToString() + " lastAck- " + readChunks.LastAcked.ToString() + " seqNum- " + readChunks.SequenceNumber.ToString() + "  Total processed: " + receivedBytes.ToString(), Helper.LoggerLevels.Blocks);
            }

            MideMex_Class.staticLogger.MessageToLog(" after foreach Block count: " + previousReadDataChunks.blocks.Count.ToString(), Helper.LoggerLevels.Application);
            if (dataToRead.Length > 1 && previousReadDataChunks.LastBlock() != null)
            {
                // Reference equality means dataToRead has no sync header, so its first two bytes
                // are overwritten. Otherwise the two bytes right after the header are overwritten.
                // Either way they come from the start of the last block's stripped data.
                if (StripSynchHeader(dataToRead) == dataToRead)
                {
                    dataToRead[0] = StripSynchHeader(previousReadDataChunks.LastBlock().GetData())[0];
                    dataToRead[1] = StripSynchHeader(previousReadDataChunks.LastBlock().GetData())[1];
                }
                else
                {
                    dataToRead[SynchPacket.SynchBytes.Length] = StripSynchHeader(previousReadDataChunks.LastBlock().GetData())[0];
                    dataToRead[SynchPacket.SynchBytes.Length + 1] = StripSynchHeader(previousReadDataChunks.LastBlock().GetData())[1];
                }

                // A new PacketManager is made for each delivered packet and is used only to parse
                // dataToRead.
                PacketManager tempPm = new PacketManager(medium);
                Packet pRead = tempPm.ReadPacket(medium, dataToRead);
                DataMessage dataMessage = new DataMessage(dataToRead, pRead, JobID);
                MideMex_Class.staticLogger.MessageToLog("  " + medium.GetDisplayName() + " Received - lastAck- " + pRead.LastAcked.ToString() + " seqNum- " + pRead.SequenceNumber.ToString(), Helper.LoggerLevels.Blocks);
                MideMex_Class.staticLogger.MessageToLog("  " + medium.GetDisplayName() + " Received - send to app Level: " + Helper.ByteArrayToString(dataToRead), Helper.LoggerLevels.Application);
                this.sessionManager.medium_ReceivedBytes(this, dataMessage);
            }
        }

        internal void HandleByteRead(byte[] readByte)
        {
            bool error;
            if (ReceivedAllData(readByte, ref previousReadData, medium, out error))
            {
                List<Block> oldBlocks = previousReadDataChunks.UnprocessedBlocks;
                string sPacketTillNow = System.Text.Encoding.GetEncoding(28591).GetString(previousReadData.GetData());

                // Latin-1 maps each byte to one char (the default encoding need not: UTF-8 does
                // not), so string indexes equal byte offsets when searching for the 55 AA 55 AA
                // sync marker.
                string sPacketIdentifier = System.Text.Encoding.GetEncoding(28591).GetString(new byte[] { 0x55, 0xAA, 0x55, 0xAA });
                // The last marker is used, so when a read holds the end of one packet and the
                // start of the next, the split is made at the newer packet.
                int indexOfSynch = sPacketTillNow.LastIndexOf(sPacketIdentifier);

                // For example, a marker at index 40 stores bytes 0 to 39 as a finished block and
                // keeps bytes from 40 onward as the start of the next one. An index of 10 or less,
                // including -1 when no marker is found, stores the whole buffer as one block.
                if (indexOfSynch > 10) //valid sync needs at least 1 byte + 4 for the sync, where valid synch packet is at least 17 or 64 byte packet preceeded by it, most bytes twill exceed this but to be safe.
                {
                    byte[] partOne = previousReadData.GetData().Take(indexOfSynch).ToArray();
                    byte[] partTwo = previousReadData.GetData().Skip(indexOfSynch).ToArray();

                    Block p1 = new Block();
                    Block p2 = new Block();

                    p1.AddToData(partOne, this.medium);
                    p2.AddToData(partTwo, this.medium);

                    previousReadDataChunks.Add(p1);
                    previousReadData = p2;

                    MideMex_Class.staticLogger.MessageToLog("b1: " + Helper.ByteArrayToString(p1.GetData()), Helper.LoggerLevels.Application);
                    MideMex_Class.staticLogger.MessageToLog("b2: " + Helper.ByteArrayToString(p2.GetData()), Helper.LoggerLevels.Application);

                    MideMex_Class.staticLogger.MessageToLog("Split at: " + indexOfSynch.ToString() + " b1: " + p1.GetData().Length.ToString() + " b2: " + p2.GetData().Length.ToString(), Helper.LoggerLevels.Application);
                }
                else
                {
                    MideMex_Class.staticLogger.MessageToLog("previousReadData: " + Helper.ByteArrayToString(previousReadData.GetData()), Helper.LoggerLevels.Application);
                    previousReadDataChunks.Add(previousReadData);
                    previousReadData = new Block();
                }
                // LastBlock is the block just added, so it is never null here. Blocks are
                // processed only on error or when that block reports no more data; otherwise the
                // handler waits for more reads.
                if (error || !previousReadDataChunks.LastBlock().MoreData)
                {
                    this.ReadAllData(error);   
                }else
                {
                    MideMex_Class.staticLogger.MessageToLog("  " + medium.GetDisplayName() + " Received - more data coming", Helper.LoggerLevels.Application);
                }
            }
        }

        /// <summary>
        /// Returns true when the block is ready for handling. That is either an error, meaning the
        /// data is not a sync packet, or an accumulated length strictly greater than PacketLength,
        /// so a block of exactly that length still waits.
        /// </summary>
        internal bool ReceivedAllData(byte[] incomingRead, ref Block pastData, ICommunicationMedium medium, out bool error)
        {
            error = false;

            SynchPacket sPacket = null;
            clsLogger.LogMessageToFile("ReceivedAllData LEN = " + incomingRead.Length.ToString(), "TCPLog.txt");
            if (medium is Interfaces.CommunicatonMedium.USB)
            {
                // On USB the second byte of the read sets the SynchPacket size, so a USB read must
                // have at least two bytes.
                sPacket = new SynchPacket(incomingRead[1]);
            }
            else
            {
                sPacket = new SynchPacket(79);
            }

            bool isSynchPacket = sPacket.IsSynchPacket(incomingRead, medium is Interfaces.CommunicatonMedium.USB);

            if (pastData.GetData().Length != 0)
            { // This is to handle data spanning multiple reads on some mediums like USB usually holds good for 64 byte mediums.
                // Once bytes have been gathered, the new read is judged by the accumulated block's
                // header instead of its own.
                isSynchPacket = sPacket.IsSynchPacket(pastData.GetData(), false);
            }

            if (isSynchPacket)
            {
                pastData.AddToData(incomingRead, medium);
            }
            else
            {
                // On error, the incoming bytes are kept only when nothing was gathered before.
                // Otherwise this read is dropped and the earlier partial block goes on to
                // processing.
                if (pastData.GetData().Length == 0)
                {
                    pastData.AddToData(incomingRead, medium);
                }
                error = true;
                return true;
            }

            return pastData.GetLength() > pastData.PacketLength;
        }

        /// <summary>
        /// Ends the job as failed with the medium's error message.
        /// </summary>
        internal void MediumStopped(string errMsg)
        {
            this.sessionManager.FinishJob(JobID, false, errMsg);
        }

        internal void MediumStarted()
        {
            this.sessionManager.StartJob();
        }
    }
}
