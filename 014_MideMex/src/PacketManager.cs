/*
 * Turns an outgoing Packet into wire bytes and writes them to the medium. SendPackets cuts the
 * packet's unresolved payload into chunks of at most 255 bytes and frames each chunk through
 * Packet.CalculateByteStream, which advances the packet's sequence number once per chunk. It can
 * put synch bytes before every block, then sends the joined stream in writes of at most 511 bytes.
 * The class also builds received packets, sets the type byte of resolver packets and maps a
 * panel's terminate condition to a status text.
 */
using MideMex.Interfaces;
using MideMex.Interfaces.ApplicationFlow;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MideMex
{
    /// <summary>
    /// Handles Packetizing of data and sending them to the modem.

    /// </summary>
    internal class PacketManager
    {        
        /// <summary>
        /// Upper limit on the bytes passed to each medium.Send call in SendPackets.
        /// </summary>
        const int MAX_CCP_DATA_SIZE = 511;
        /// <summary>
        /// Largest payload chunk framed into a single block; bigger payloads are split.
        /// </summary>
        const int MAX_MIDEMEX_DATA_SIZE = 255;
        /// <summary>
        /// Sequence numbers run 0 to 15 and then wrap back to 0.
        /// </summary>
        const int HIGHEST_BLOCK_NUMBER = 15;
        const int MAX_BLOCKS_IN_SEQUENCE = 7;

        ICommunicationMedium medium;

        public PacketManager(ICommunicationMedium medium)
        {
            this.medium = medium;            
        }

        /// <summary>
        /// Uses the medium passed in, not the one held by this manager, so a packet can be read
        /// from any medium.
        /// </summary>
        public Packet ReadPacket(ICommunicationMedium medium,byte[] dataRead)
        {
            Packet packet = new Packet();
            packet.Read(medium,dataRead);
            return packet;
        }
        /// <summary>
        /// Sends a copy of SynchPacket.SynchBytes, not the shared static array itself.
        /// </summary>
        private void SendSynch()
        {
            byte[] data = new byte[SynchPacket.SynchBytes.Length];
            SynchPacket.SynchBytes.CopyTo(data, 0);
            medium.Send(data);            
        }

        /// <summary>
        /// Advances the packet's sequence number in the 0 to 15 cycle, for example 14 to 15 and 15
        /// to 0.
        /// </summary>
        private void UpdateSequenceNumber(Packet streamToSend)
        {
            if (streamToSend.SequenceNumber == HIGHEST_BLOCK_NUMBER)//IF Cycle is completed we must start from Zero
            {
                streamToSend.SequenceNumber = (byte)0;
            }
            else
            {
                //Increment the Sequence Number by one
                streamToSend.SequenceNumber = (byte)(streamToSend.SequenceNumber + 1);
            }           

        }

       
        /// <summary>
        /// The payload size is taken from TotalLength, but the chunks are cut from UnresolvedData.
        /// The sequence number on streamToSend is left advanced by one for each block sent.
        /// </summary>
        public void SendPackets(Packet streamToSend, bool includeSynch = true)
        {
            byte[] data = new byte[streamToSend.TotalLength];
            if (MideMex_Class.staticLogger != null)
                MideMex_Class.staticLogger.MessageToLog("Sending: " + streamToSend.dataPacket.GetType().ToString() + " Hex: " + Helper.ByteArrayToString(streamToSend.UnresolvedData), Helper.LoggerLevels.Application);

            BlockManager blockManager = new BlockManager();
            // Example: 600 bytes of UnresolvedData give chunks of 255, 255 and 90 bytes. The first
            // two are sent as MoreDataToFollow and the last as EndOfData, and the sequence number
            // moves forward three times.
            if (data.Length > MAX_MIDEMEX_DATA_SIZE)
            {
                data = streamToSend.UnresolvedData;
                for (int i = 0; i < data.Length; i += MAX_MIDEMEX_DATA_SIZE)
                {
                    Block block = new Block();
                    int requiredData = (data.Length - i > MAX_MIDEMEX_DATA_SIZE) ? MAX_MIDEMEX_DATA_SIZE : data.Length - i;
                    byte[] datatemp = new byte[requiredData];

                    Array.Copy(data, i, datatemp, 0, requiredData);
                    
                    Packet.CMDByte cmd = Packet.CMDByte.MoreDataToFollow;
                    // Uses >= so that a payload that is an exact multiple also ends correctly;
                    // with 510 bytes, i = 255 gives 510 >= 510, so the second chunk is marked
                    // EndOfData.
                    if (i + MAX_MIDEMEX_DATA_SIZE >= data.Length)
                    {
                        cmd = Packet.CMDByte.EndOfData;
                    }
                    block.ForceAdd(streamToSend.CalculateByteStream(cmd, datatemp), -1);
                    blockManager.Add(block);
                    UpdateSequenceNumber(streamToSend);//Update Sequence Number
                }
            }//Split Message
            else
            {
                //Create data Block of one block only
                Block block = new Block();
                // With no chunk passed, CalculateByteStream frames the packet as it stands, as a
                // single EndOfData block.
                block.ForceAdd(streamToSend.CalculateByteStream(Packet.CMDByte.EndOfData, null), -1);
                blockManager.Add(block);
                UpdateSequenceNumber(streamToSend);//Update Sequence Number                
            }
            
            List<byte> allBytes = new List<byte>();
            foreach (Block a in blockManager.blocks)
            {
                // When includeSynch is set, the synch bytes go in front of every block, not only
                // once at the start of the stream.
                if (includeSynch)
                    allBytes.AddRange(SynchPacket.SynchBytes);
                allBytes.AddRange(a.GetData());
            }
            int totalSize = allBytes.Count;

            int blocksize = MAX_CCP_DATA_SIZE;
            // Example: 1200 bytes in total are sent as 511, 511 and 178 bytes. The last slice
            // takes whatever remains, even when that is exactly 511.
            for (int i = 0; i < totalSize; i += MAX_CCP_DATA_SIZE)
            {
                if (i + MAX_CCP_DATA_SIZE >= totalSize)
                {
                    blocksize = totalSize - i;
                }
                data = new byte[blocksize];
                Array.Copy(allBytes.ToArray(), (i), data, 0, blocksize);
                medium.Send(data);
            }
        }

        /// <summary>
        /// Only PacketResolver payloads are changed. An empty payload is typed as a ZACK, and
        /// otherwise the first data byte becomes the packet type. A null packet is ignored.
        /// </summary>
        internal void ResolvePacketType(Packet packet)
        {
            if (packet != null && packet.dataPacket is PacketResolver)
            {
                if (packet.dataPacket.GetIntLength() == 0)
                    ((PacketResolver)packet.dataPacket).PacketType = new ZACK().GetPacketType();
                else
                    ((PacketResolver)packet.dataPacket).PacketType = packet.dataPacket.GetData()[0];
            }
        }

        /// <summary>
        /// Every branch, including default, assigns m, so any condition not listed here yields
        /// "Failure - Unconditional".
        /// </summary>
        internal string TerminateCommunicationSessionReason(TerminateCommunicationSession.TerminateCondition terminateCondition)
        {
            string m = "Failure - Communication stopped by panel";
            switch (terminateCondition)
            {
                case TerminateCommunicationSession.TerminateCondition.CallBackPending:
                    m = "Callback Pending";
                    break;
                case TerminateCommunicationSession.TerminateCondition.SecurityNotGranted:
                    m = "Security Not Granted";
                    break;
                case TerminateCommunicationSession.TerminateCondition.PanelNotReady:
                    m = "Panel Not Ready";
                    break;
                case TerminateCommunicationSession.TerminateCondition.FlashNotReady:
                    m = "Flash Not Ready";
                    break;
                case TerminateCommunicationSession.TerminateCondition.Unconditional:
                    m = "Failure - Unconditional";
                    break;
                default:
                    //Drop Call Immediately
                    m = "Failure - Unconditional";
                    break;
            }
            return m;
        }
    }
}
