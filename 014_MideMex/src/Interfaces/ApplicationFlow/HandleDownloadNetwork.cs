/*
 * Uploads a byte block to the panel as packets of type 132 followed by EndOfTask. ProcessMessage
 * sends one queued packet per accepted reply, advancing sendIndex. A MasterPollingMessage may
 * release only a NetworkDefinition or EndOfTask, while a ZACK releases whatever is next. When the
 * queue is exhausted, a poll completes the flow after the turnaround delay.
 * TerminateCommunicationSession stores a reason and is acknowledged, GoodBye terminates, and
 * anything else ends the flow as a failure.
 */
using MideMex.Interfaces.PacketTypes;
using MideMex.Interfaces.Validation;
using SyreLix.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleDownloadNetwork : IApplicationFlow
    {
        PacketManager pManager;
        int sendIndex;
        /// <summary>
        /// Copy of the caller's bytes; left null when the input is null or empty.
        /// </summary>
        byte[] sendData;
        public string StatusMessage { get; set; }
        public bool IsTerminated { get; set; }
        public bool IsCompleted { get; set; }

        List<IPacketData> SendPackets = new List<IPacketData>();
        List<IPacketData> ReceivedPackets = new List<IPacketData>();

        /// <summary>
        /// The queue is built once here and never changes afterwards, so sendIndex alone tracks
        /// progress.
        /// </summary>
        public HandleDownloadNetwork(PacketManager pManager, List<byte> dataToSend)
        {
            this.pManager = pManager;
            if (dataToSend != null && dataToSend.Count > 0)
            {
                sendData = dataToSend.ToArray();
            }

            ReceivedPackets = new List<IPacketData> { new MasterPollingMessage(), new ZACK() };
            // Data chunks come first so that EndOfTask is always the last packet sent.
            SendPackets.AddRange(Helper.PacketizeData(sendData, 132));
            SendPackets.Add(new EndOfTask());
        }

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                pManager.ResolvePacketType(packet);

                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString(), "TCPLog.txt");

                // Only polls and ZACKs count as accepted replies; the session-level packets are
                // handled in the branches further down.
                if (ReceivedPackets.Find(f => f.GetType() == packet.dataPacket.GetType()) != null)
                {
                    if (sendIndex < SendPackets.Count)
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            // At a poll the next queued packet must be a NetworkDefinition or
                            // EndOfTask; any other queued type at that point ends the flow as
                            // unexpected.
                            if (SendPackets[sendIndex] is NetworkDefinition || SendPackets[sendIndex] is EndOfTask)
                            {
                                clsLogger.LogMessageToFile(ToString() + " Sending Packet (" + sendIndex.ToString() + ")Type =" + SendPackets[sendIndex].GetPacketType().ToString(), "TCPLog.txt");
                                pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);

                            }
                            else
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - Unexpected response received";
                                SyreLix.Utility.clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage + " Data " + packet.dataPacket.GetData().ByteArrayToString(), "TCPLog.txt");
                            }
                        }
                        else if (packet.dataPacket is ZACK)
                        {
                            // A ZACK sends the next packet whatever its type; e.g. queue [A, B, C,
                            // EndOfTask] advances sendIndex from 0 to 4 over four accepted
                            // replies.
                            clsLogger.LogMessageToFile(ToString() + " Sending Data Packet Type =" + SendPackets[sendIndex].GetPacketType().ToString(), "TCPLog.txt");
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
                        StatusMessage = "Failure - - Unexpected response received";
                        clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                    }
                }
                else if (packet.dataPacket is TerminateCommunicationSession)
                {
                    // Records the reason and acknowledges without ending the flow; the panel is
                    // expected to follow with GoodBye.
                    StatusMessage = pManager.TerminateCommunicationSessionReason(((TerminateCommunicationSession)packet.dataPacket).TerminateReason);
                    clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                }
                else if (packet.dataPacket is GoodBye)
                {
                    // Preserves a reason stored earlier by TerminateCommunicationSession.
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
