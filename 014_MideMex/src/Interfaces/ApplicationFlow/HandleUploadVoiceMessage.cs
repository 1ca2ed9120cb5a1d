/*
 * Downloads a voice message in two phases. Before data arrives, ProcessMessage resolves each
 * packet, sends the single UploadVoiceMessage request, and takes the first VoiceMessage packet as
 * a header whose PacketSize sets maxDataLen. After that, packets are not resolved: they are stored
 * raw and acknowledged with ZACK until receivedDataLen reaches maxDataLen, when resolving resumes
 * and a polling message completes the flow. CompletionData joins the stored payloads, strips the
 * header bytes and sizes the result to PacketSize minus the header.
 */
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleUploadVoiceMessage : IApplicationFlow
    {
        PacketManager pManager;
        List<IPacketData> SendPackets = new List<IPacketData>();
        /// <summary>
        /// The header packet first, then raw data packets, in arrival order.
        /// </summary>
        List<Packet> panelStream = new List<Packet>();
        public string StatusMessage { get; set; }

        public bool IsTerminated
        {
            get;
            set;
        }

        public bool IsCompleted
        {
            get;
            set;
        }
        int sendIndex = 0;
        /// <summary>
        /// Unresolved bytes collected so far, including the header packet's.
        /// </summary>
        int receivedDataLen = 0;
        /// <summary>
        /// Total expected from the header; zero means no header yet, which keeps the flow in the
        /// resolving branch.
        /// </summary>
        int maxDataLen = 0;
        internal HandleUploadVoiceMessage(PacketManager packetM, int panelID, int messageID)
        {
            pManager = packetM;

            RequestPacket pack0 = new RequestPacket();
            pack0.SetData(new byte[9]);
            pack0.Parameters = new List<RequestPacketParameters>() { new RequestPacketParameters { parameterCount = 2, parameters = new List<short>() { (short)panelID, (short)messageID }, type = (byte)DataTypes.UploadVoiceMessage } };
            SendPackets = new List<IPacketData>() { pack0 };
        }
        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                clsLogger.LogMessageToFile(ToString() +" sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType(), "TCPLog.txt");
                clsLogger.LogMessageToFile(ToString() + " maxDataLen=" + maxDataLen + "  receivedDataLen=" + receivedDataLen, "TCPLog.txt");
                // The overrun check runs before a packet is stored, so data that pushes the total
                // past maxDataLen is still stored and acknowledged, and the flow terminates on the
                // next packet. Example: with maxDataLen 100 and packets of 40, 40 and 30 bytes,
                // the third is kept (total 110) and the fourth call terminates.
                if (maxDataLen > 0 && receivedDataLen > maxDataLen)
                {
                    IsTerminated = true;
                    StatusMessage = "Failure - Received more data";
                    clsLogger.LogMessageToFile(ToString() + " Terminated. Received more data than the expected", "TCPLog.txt");
                }
                else if (maxDataLen > 0 && receivedDataLen < maxDataLen)
                {
                    // In the data phase the type is never resolved, so any packet, even a poll or
                    // goodbye, is stored as payload.
                    panelStream.Add(packet);
                    receivedDataLen = receivedDataLen + (int)packet.GetUnresolvedLength;
                    clsLogger.LogMessageToFile(ToString() + " Received Data  receivedDataLen=" + receivedDataLen + " Sending ZACK", "TCPLog.txt");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                }
                else
                {
                    // Reached before the header arrives or once receivedDataLen equals maxDataLen
                    // exactly.
                    pManager.ResolvePacketType(packet);
                    clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType() + "  DATA= " + Helper.ByteArrayToString(packet.dataPacket.GetData()), "TCPLog.txt");
                    if (packet.dataPacket is VoiceMessage)
                    {
                        // Only the first VoiceMessage is a header; one arriving after data was
                        // stored terminates the flow.
                        if (panelStream.Count == 0)
                        {
                            panelStream.Add(packet);
                            receivedDataLen = (int)packet.GetUnresolvedLength;
                            maxDataLen = ((VoiceMessage)packet.dataPacket).PacketSize;
                            clsLogger.LogMessageToFile(ToString() + " Received Voice Message Data packet and sending ZACK. Max Data Length= " + maxDataLen + "  receivedDataLen=" + receivedDataLen + " Sending ZACK", "TCPLog.txt");
                            // The ZACK goes out before the size check, so even an empty message is
                            // acknowledged before the flow terminates.
                            pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                            if (maxDataLen <= 0)
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - No Voice Message Data Available";
                                clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Voice Message data length received", "TCPLog.txt");
                            }
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Invalid Voice Message Data Received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Voice Message Data length received", "TCPLog.txt");
                        }
                    }
                    else if (sendIndex < SendPackets.Count)
                    {
                        // Before the header, any other packet triggers the request; sendIndex
                        // moves from 0 to 1, so it is never resent.
                        clsLogger.LogMessageToFile(ToString() + " Sending Request Packet of Type =" + SendPackets[sendIndex].GetPacketType(), "TCPLog.txt");
                        pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                    }
                    else
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            int delay = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                            MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delay, Helper.LoggerLevels.Application);
                            Thread.Sleep(delay);
                            clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delay + " second", "TCPLog.txt");
                            IsCompleted = true;
                        }
                        else if (packet.dataPacket is TerminateCommunicationSession)
                        {
                            // Records the reason and acknowledges without ending the flow, so a
                            // following GoodBye keeps this message.
                            StatusMessage = pManager.TerminateCommunicationSessionReason(((TerminateCommunicationSession)packet.dataPacket).TerminateReason);
                            clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");
                            pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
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
                            IsTerminated = true;
                            StatusMessage = "Failure - Unknown response received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                        }
                    }
                }
            }
            // Calls after completion or termination return here without any logging.
            return this;
        }




        /// <summary>
        /// Joins the unresolved bytes of all stored packets, removes the header byte count from the
        /// front, then resizes to PacketSize minus that count, dropping any overrun and padding a
        /// short result with zeros. With PacketSize 100, a header count of h and 110 collected
        /// bytes, h bytes go from the front and the array is cut to 100 − h. Decompression applies
        /// when the header packet is marked compressed, and at least one stored packet is required.
        /// </summary>
        public byte[] CompletionData()
        {
            List<byte> actualFinalData = new List<byte>();
            foreach (Packet pack in panelStream)
            {
                actualFinalData.AddRange(pack.UnresolvedData);
            }
            //Remove Header Part
            for (int i = 0; i < new VoiceMessage().GetHeaderByteCount(); i++)
            {
                actualFinalData.RemoveAt(0);
            }
            var byteArr = actualFinalData.ToArray();
            Array.Resize(ref byteArr, ((VoiceMessage)panelStream[0].dataPacket).PacketSize - new VoiceMessage().GetHeaderByteCount());
            return panelStream[0].dataPacket.IsCompressed() ?
                Helper.Decompress(byteArr) : byteArr;
        }


        /// <summary>
        /// Sends nothing; the request goes out from ProcessMessage.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
