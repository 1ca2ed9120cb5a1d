/*
 * Reads the panel clock as a message-driven flow: each accepted packet passed to ProcessMessage is
 * answered with the next of two queued packets, a PanelTime request and then EndOfTask, while
 * PanelTime replies are kept in panelStream. Once both are sent, a polling message ends the flow
 * and CompletionData joins the kept payloads, decompressing if needed, for conversion into
 * PanelTime. StartFlow sends nothing, so the request goes out only when the first accepted packet
 * arrives.
 */
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleUploadTime : IApplicationFlow
    {

        PacketManager pManager;
        List<IPacketData> SendPackets = new List<IPacketData>();
        List<IPacketData> ReceivedPackets = new List<IPacketData>();
        /// <summary>
        /// PanelTime packets in arrival order; CompletionData joins their unresolved bytes.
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
        /// <summary>
        /// Set only when the flow completes; until then it holds default(DateTime).
        /// </summary>
        public DateTime PanelTime;
        int sendIndex = 0;
        internal HandleUploadTime(PacketManager pManager)
        {
            this.pManager = pManager;
            ReceivedPackets = new List<IPacketData>() { new MasterPollingMessage(), new PanelTime() };
            RequestPacket pack0 = new RequestPacket();
            pack0.SetData(new byte[8]);
            pack0.Parameters = new List<RequestPacketParameters>() { new RequestPacketParameters { parameterCount = 0, type = (byte)DataTypes.PanelTime } };
            SendPackets = new List<IPacketData>() { pack0 };
            SendPackets.Add(new EndOfTask());
        }
        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                pManager.ResolvePacketType(packet);
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType(), "TCPLog.txt");
                // Only MasterPollingMessage and PanelTime move the flow forward; every other type
                // goes to the branches below.
                if (ReceivedPackets.Find(p => p.GetType() == packet.dataPacket.GetType()) != null)
                {
                    if (sendIndex < SendPackets.Count)
                    {
                        // Typical order: a poll triggers the request (sendIndex 0 to 1), the
                        // PanelTime reply is stored and answered with EndOfTask (1 to 2), and a
                        // later poll completes the flow. Every accepted packet here advances
                        // sendIndex, whatever its type.
                        if (packet.dataPacket is MideMex.Interfaces.PacketTypes.PanelTime)
                        {
                            panelStream.Add(packet);
                            clsLogger.LogMessageToFile(ToString() + " Received Data. Sending ZACK ", "TCPLog.txt");
                        }
                        pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                    }
                    else
                    {
                        // With both packets sent, a poll completes the flow; a PanelTime arriving
                        // now counts as unexpected and terminates it.
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            int delay = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                            MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delay, Helper.LoggerLevels.Application);
                            Thread.Sleep(delay);
                            // Keeps CompletionData from indexing into an empty panelStream.
                            if (panelStream.Count == 0)
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - Panel time not received";
                                clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                                return this;
                            }
                            PanelTime = Helper.ConvertByteArrayToDateTime(CompletionData());
                            IsCompleted = true;
                            clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delay + " second", "TCPLog.txt");
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure -Unexpected response received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                        }
                    }
                }
                else if (packet.dataPacket is TerminateCommunicationSession)
                {
                    // Stores the reason and acknowledges with ZACK without ending the flow, so a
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
            else
            {
                clsLogger.LogMessageToFile(ToString() + " Task already Completed or Terminated", "TCPLog.txt");
            }
            return this;
        }




        /// <summary>
        /// Joins the unresolved bytes of every stored packet in arrival order and decompresses the
        /// whole when the first packet is marked compressed; at least one stored packet is
        /// required.
        /// </summary>
        public byte[] CompletionData()
        {
            List<byte> actualFinalData = new List<byte>();
            foreach (Packet pack in panelStream)
            {
                actualFinalData.AddRange(pack.UnresolvedData);
            }
            return panelStream[0].dataPacket.IsCompressed() ? Helper.Decompress(actualFinalData.ToArray()) : actualFinalData.ToArray();
        }


        /// <summary>
        /// Sends nothing; ProcessMessage sends the request in reply to the first accepted packet.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
