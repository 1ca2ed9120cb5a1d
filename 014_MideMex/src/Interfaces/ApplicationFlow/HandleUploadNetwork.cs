/*
 * Runs one upload exchange with a panel: it asks for panel information, then collects the network
 * data that comes back and joins it into one byte array. The constructor queues a single Fetch
 * request. ProcessMessage is then called once per incoming packet and moves the flow forward. A
 * MasterPollingMessage sends the next queued request, or marks the flow completed when none are
 * left. A NetworkDefinition sets the expected data length, and the packets after it are stored and
 * acknowledged with a ZACK until that length is reached. TerminateCommunicationSession, GoodBye
 * and unknown packets set StatusMessage and the flags, and CompletionData gives the gathered
 * bytes.
 */
using MideMex;
using MideMex.Interfaces.PacketTypes;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleUploadNetwork : IApplicationFlow
    {
        /// <summary>
        /// Holds the NetworkDefinition packet and the data packets after it, in arrival order.
        /// CompletionData concatenates them.
        /// </summary>
        private List<Packet> networkStream = new List<Packet>();
        /// <summary>
        /// Requests sent one per poll, in list order. The constructor replaces this list with one
        /// that holds a single request.
        /// </summary>
        private List<IPacketData> SendPackets = new List<IPacketData>();
        private PacketManager pManager;
        /// <summary>
        /// Index of the next entry in SendPackets to send. When it equals SendPackets.Count, the
        /// next poll completes the flow.
        /// </summary>
        private int sendIndex = 0;
        private int receivedDataLen = 0;
        /// <summary>
        /// Stays 0 until a NetworkDefinition arrives. While it is 0, every packet goes through type
        /// resolution instead of being collected as raw data.
        /// </summary>
        private int maxDataLen = 0;

        public string StatusMessage { get; set; }
        public bool IsTerminated { get; set; }
        public bool IsCompleted { get; set; }

        public HandleUploadNetwork(PacketManager pManager)
        {
            this.pManager = pManager;
            RequestPacket rPacket = new RequestPacket();
            // The request carries a seven-byte buffer of zeros as its data.
            rPacket.SetData(new byte[7]);

            RequestPacketParameters rPacketParams = new RequestPacketParameters();
            rPacketParams.parameterCount = 1;
            rPacketParams.parameters = new List<short>() { (short)Helper.SKAParameter.PANEL_INFORMATION };
            rPacketParams.type = Helper.RequestPacketType.Fetch;

            rPacket.Parameters = new List<RequestPacketParameters>() { rPacketParams };

            this.SendPackets = new List<IPacketData>() { rPacket };
        }

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString(), "TCPLog.txt");
                clsLogger.LogMessageToFile(ToString() + " maxDataLen=" + maxDataLen.ToString() + "  receivedDataLen=" + receivedDataLen.ToString(), "TCPLog.txt");

                // The overflow check runs before the current packet is counted, so it only fires
                // on the packet after the one that pushed the total past the limit. For example,
                // with maxDataLen 100 and receivedDataLen 120, the next packet terminates the
                // flow.
                if (maxDataLen > 0 && receivedDataLen > maxDataLen)
                {
                    IsTerminated = true;
                    StatusMessage = "Failure - Received more data";
                    clsLogger.LogMessageToFile(ToString() + " Terminated. Received more data than the expected", "TCPLog.txt");
                }
                else if (maxDataLen > 0 && receivedDataLen < maxDataLen)
                {
                    networkStream.Add(packet);
                    receivedDataLen += (int)packet.GetUnresolvedLength;
                    clsLogger.LogMessageToFile(ToString() + " Received Data ( " + receivedDataLen.ToString() + " ). Sending ZACK", "TCPLog.txt");
                    // The ZACK echoes the packet's LastAcked plus one, then its SequenceNumber.
                    // The byte cast keeps the low eight bits, so 255 plus one becomes 0.
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                }
                else
                {
                    //handle packet
                    pManager.ResolvePacketType(packet);
                    clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString() + "  DATA= " + Helper.ByteArrayToString(packet.dataPacket.GetData()), "TCPLog.txt");

                    // pManager.ResolvePacketType runs just above, before any dataPacket type test.
                    if (packet.dataPacket is NetworkDefinition)
                    {
                        networkStream.Add(packet);
                        // The definition packet's own length counts toward the total, so the
                        // collected size includes its header.
                        receivedDataLen = (int)packet.GetUnresolvedLength;
                        // Reads the size from the first stored packet, which is this one only when
                        // networkStream was empty before the Add.
                        maxDataLen = ((NetworkDefinition)networkStream[0].dataPacket).PacketSize;
                        clsLogger.LogMessageToFile(ToString() + " Received Network Definition and sending ZACK . Network Definition Data Length= " + maxDataLen.ToString() + "  Received ( " + receivedDataLen.ToString() + " )", "TCPLog.txt");
                        pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                        // The ZACK has already gone out before a size of zero or less terminates
                        // the flow.
                        if (maxDataLen <= 0)
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Invalid Network Definition Data";
                            clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Network Definition data length received", "TCPLog.txt");
                        }
                    }
                    else if (packet.dataPacket is MasterPollingMessage)
                    {
                        // Thread.Sleep takes this value as milliseconds and blocks the calling
                        // thread for that long.
                        int delay = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                        MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delay.ToString(), Helper.LoggerLevels.Application);
                        System.Threading.Thread.Sleep(delay);
                        // With the one queued request, the first poll sends it and moves sendIndex
                        // from 0 to 1. The next poll finds 1 < 1 false and sets IsCompleted.
                        if (sendIndex < SendPackets.Count)
                        {
                            clsLogger.LogMessageToFile(ToString() + " Sending Request Packet Type =" + SendPackets[sendIndex].GetPacketType().ToString(), "TCPLog.txt");
                            // The sequence fields are in the same order as the ZACKs:
                            // LastAcked plus one first, then SequenceNumber.
                            this.pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                        }
                        else
                        {
                            clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delay.ToString() + " second", "TCPLog.txt");
                            IsCompleted = true;
                        }
                    }
                    else if (packet.dataPacket is TerminateCommunicationSession)
                    {
                        // Only records the reason and acknowledges the message. The flow ends on
                        // the GoodBye that follows, which keeps this message unless it is empty.
                        StatusMessage = this.pManager.TerminateCommunicationSessionReason(((TerminateCommunicationSession)packet.dataPacket).TerminateReason);
                        clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");

                        this.pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                    }
                    else if (packet.dataPacket is GoodBye)
                    {
                        if (string.IsNullOrEmpty(StatusMessage))
                        {
                            StatusMessage = "Failure - Communication stopped by panel";
                        }
                        clsLogger.LogMessageToFile(ToString() + " Received GoodBye, Task Completed", "TCPLog.txt");
                        IsTerminated = true;
                    }
                    else
                    {
                        // Any packet type not handled above ends the flow.
                        IsTerminated = true;
                        StatusMessage = "Failure - Unknown response received";
                        clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                    }
                }
            }
            else
            {
                clsLogger.LogMessageToFile(ToString() + " Task already Completed or Terminated", "TCPLog.txt");
            }
            // The same instance is returned in every case.
            return this;
        }

        /// <summary>
        /// Joins the UnresolvedData of every stored packet, then removes the NetworkDefinition
        /// header bytes once from the front, so only the first packet's header is dropped. If fewer
        /// bytes than the header size were gathered, RemoveAt(0) throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public byte[] CompletionData()
        {
            List<byte> bFinalData = new List<byte>();
            foreach (Packet pData in this.networkStream)
            {
                bFinalData.AddRange(pData.UnresolvedData);
            }
            //Remove Network Packet Headers
            for (int i = 0; i < (new NetworkDefinition()).GetHeaderByteCount(); i++)
            {
                bFinalData.RemoveAt(0);
            }
            return bFinalData.ToArray();
        }

        /// <summary>
        /// Does nothing; this flow is driven only through ProcessMessage.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {
        }
    }
}
