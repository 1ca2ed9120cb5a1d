/*
 * Uploads panel data to the panel: the bytes are LZSS-compressed, split into SpecificPanel packets
 * with the panel id in the first one, and followed by EndOfTask. ProcessMessage sends one queued
 * packet per accepted reply. A MasterPollingMessage may release only a SpecificPanel or EndOfTask,
 * while a ZACK releases whatever is next. When the queue is exhausted, a poll completes the flow
 * after the turnaround delay. TerminateCommunicationSession stores a reason and is acknowledged,
 * GoodBye terminates, and any other packet is a failure.
 */
using MideMex.Interfaces.PacketTypes;
using MideMex.Interfaces.Validation;
using SyreLix.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{

    class HandleDownloadPanel : IApplicationFlow
    {
        PacketManager pManager;
        /// <summary>
        /// Compressed form of the caller's data; this, not the raw input, is what gets packetized.
        /// </summary>
        byte[] sendData;
        /// <summary>
        /// panelID is stored only for the first packet; sendIndex is the position of the next
        /// queued packet.
        /// </summary>
        int panelID, sendIndex;


        public string StatusMessage { get; set; }
        public bool IsTerminated { get; set; }
        public bool IsCompleted { get; set; }

        List<IPacketData> ReceivedPackets = new List<IPacketData>();
        List<IPacketData> SendPackets = new List<IPacketData>();

        public HandleDownloadPanel(PacketManager pm, List<byte> dataToSend, int panelID)
        {
            pManager = pm;
            this.panelID = panelID;
            ReceivedPackets = new List<IPacketData> {
                new MasterPollingMessage(),
                new ZACK()
            };
            // dataToSend must not be null, since ToArray is called on it without a check.
            LZSS.CompressFile(dataToSend.ToArray(), out sendData, 8, 5);
            // Chunks take their type code from a fresh SpecificPanel; the first chunk is then cast
            // to SpecificPanel and given the panel id cut to a byte, e.g. 300 becomes 44. This
            // needs the packetizer to return at least one packet.
            SendPackets.AddRange(Helper.PacketizeData(sendData, new SpecificPanel().GetPacketType()));
            ((SpecificPanel)SendPackets[0]).PanelID = (byte)panelID;
            // EndOfTask closes the queue after all chunks.
            SendPackets.Add(new EndOfTask());
        }

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                pManager.ResolvePacketType(packet);

                // Unlike the network upload, every incoming packet's data is logged in hex.
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString() + "  DATA= " + packet.dataPacket.GetData().ByteArrayToString(), "TCPLog.txt");

                if (ReceivedPackets.Find(f => f.GetType() == packet.dataPacket.GetType()) != null)
                {
                    if (sendIndex < SendPackets.Count)
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            // At a poll only a SpecificPanel or EndOfTask may be sent next; any
                            // other queued type ends the flow.
                            if (SendPackets[sendIndex] is SpecificPanel || SendPackets[sendIndex] is EndOfTask)
                            {
                                clsLogger.LogMessageToFile(ToString() + " Sending Packet (" + sendIndex.ToString() + ")Type =" + SendPackets[sendIndex].GetPacketType().ToString(), "TCPLog.txt");
                                pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);

                            }
                            else
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - Unexpected response received ";
                                SyreLix.Utility.clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage + " Data " + packet.dataPacket.GetData().ByteArrayToString(), "TCPLog.txt");
                            }
                        }
                        else if (packet.dataPacket is ZACK)
                        {
                            clsLogger.LogMessageToFile(ToString() + " Sending Data Packet Type =" + SendPackets[sendIndex].GetPacketType().ToString(), "TCPLog.txt");
                            // A ZACK always sends the next queued packet and advances sendIndex.
                            pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);

                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Unexpected response received ";
                            SyreLix.Utility.clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage + " Data " + packet.dataPacket.GetData().ByteArrayToString(), "TCPLog.txt");
                        }
                    }
                    else if (packet.dataPacket is MasterPollingMessage)
                    {
                        var t = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                        MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + t.ToString(), Helper.LoggerLevels.Application);
                        Thread.Sleep(t);
                        clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + t.ToString() + " second", "TCPLog.txt");
                        IsCompleted = true;
                    }
                    else
                    {
                        IsTerminated = true;
                        StatusMessage = "Failure - Unexpected response received";
                        clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                    }
                }
                else if (packet.dataPacket is TerminateCommunicationSession)
                {
                    // Keeps the reason and acknowledges; the flow ends only when GoodBye or
                    // another unexpected packet arrives.
                    StatusMessage = pManager.TerminateCommunicationSessionReason(((TerminateCommunicationSession)packet.dataPacket).TerminateReason);
                    clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                }
                else if (packet.dataPacket is GoodBye)
                {
                    // An earlier stored reason takes precedence over the generic text.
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
                clsLogger.LogMessageToFile(ToString() + " Already Completed or Terminated", "TCPLog.txt");
            }
            return this;
        }

        /// <summary>
        /// Uploading produces no payload.
        /// </summary>
        public byte[] CompletionData()
        {
            return null;
        }

        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
