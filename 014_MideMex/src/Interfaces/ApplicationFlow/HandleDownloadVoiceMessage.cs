/*
 * Sends a voice message to a panel as a series of data packets followed by EndOfTask, with one
 * outgoing packet for each incoming poll or acknowledgement. The constructor splits the supplied
 * bytes into VoiceMessage packets and stamps the panel and message IDs on the first of them.
 * ProcessMessage then walks that queue with sendIndex, resolving each incoming packet through the
 * shared PacketManager and sending the next entry. Once the queue is exhausted, a further poll
 * makes the flow wait the poll's turnaround delay and mark itself completed. Session-end packets
 * and unexpected types set IsTerminated and leave a reason in StatusMessage.
 */
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleDownloadVoiceMessage : IApplicationFlow
    {

        private List<IPacketData> SendPackets = new List<IPacketData>();
        private List<IPacketData> ReceivedPackets = new List<IPacketData>();
        private PacketManager pManager;
        private byte[] sendData;
        /// <summary>
        /// Stored at construction. The first VoiceMessage chunk already carries the value as a
        /// byte.
        /// </summary>
        private int panelID;
        private int sendIndex;

        public string StatusMessage { get; set; }

        public bool IsTerminated { get; set; }

        public bool IsCompleted { get; set; }

        public HandleDownloadVoiceMessage(PacketManager pm, List<byte> dataToSend, int panelID,int messageID)
        {
            pManager = pm;
            this.panelID = panelID;
            if (dataToSend!=null && dataToSend.Count>0)
            {
                sendData = dataToSend.ToArray();
            }
            // Both polls and acknowledgements from the panel advance the queue. Matching against
            // this list is by exact runtime type.
            ReceivedPackets = new List<IPacketData>()
            {
                new MasterPollingMessage(),
                new ZACK()
            };
            // Queue order is the data chunks in sequence, with EndOfTask last. With two chunks the
            // queue is [chunk0, chunk1, EndOfTask], and three sends bring sendIndex to 3, which
            // equals Count.
            SendPackets.AddRange(Helper.PacketizeData(sendData, new VoiceMessage().GetPacketType()));
            (SendPackets[0] as VoiceMessage).PanelID = (byte)panelID;
            (SendPackets[0] as VoiceMessage).MessageID = (byte)messageID;
            SendPackets.Add(new EndOfTask());
        }
        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                pManager.ResolvePacketType(packet);
                // Logs the raw data of every incoming packet, as resolved just above, before any
                // decision is made.
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString()+ "  DATA= "+ Helper.ByteArrayToString(packet.dataPacket.GetData()));
                if (ReceivedPackets.Find(f => f.GetType() == packet.dataPacket.GetType()) != null)
                {
                    if (sendIndex < SendPackets.Count)
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            // On a poll, only a VoiceMessage chunk or EndOfTask may be sent. Any
                            // other queued type ends the flow.
                            if (SendPackets[sendIndex] is VoiceMessage || SendPackets[sendIndex] is EndOfTask)
                            {
                                clsLogger.LogMessageToFile(ToString() + " Sending Packet (" + sendIndex + ")Type =" + SendPackets[sendIndex].GetPacketType());
                                // The reply's sequence is LastAcked plus one cast to byte, so 255
                                // wraps to 0. Post-increment moves the queue on.
                                pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++],
                                    (byte)(packet.LastAcked + 1),
                                    packet.SequenceNumber)); 
                            }
                            else
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - Unexpected response received ";
                                clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage+" Data " + Helper.ByteArrayToString(packet.dataPacket.GetData()));

                            }
                        }
                        else if (packet.dataPacket is ZACK)
                        {
                            clsLogger.LogMessageToFile(ToString() + " Sending Data Packet Type =" + SendPackets[sendIndex].GetPacketType());

                            // A ZACK sends the next queued entry whatever its type. The index
                            // check above guarantees that an entry exists.
                            pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++],
                                (byte)(packet.LastAcked + 1),
                                packet.SequenceNumber));
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Unexpected response received ";
                            clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage + " Data " + Helper.ByteArrayToString(packet.dataPacket.GetData()));

                        }
                    }
                    else
                    {
                        // Only a poll completes the flow once the queue is empty. A ZACK arriving
                        // at this stage terminates it instead.
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            // The panel's TurnAroundDelay is passed unchanged to Thread.Sleep
                            // before IsCompleted is set.
                            int delaySeconds = (packet.dataPacket as MasterPollingMessage).TurnAroundDelay;
                            MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delaySeconds, Helper.LoggerLevels.Application);
                            System.Threading.Thread.Sleep(delaySeconds);
                            clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delaySeconds + " second");
                            IsCompleted = true;
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Unexpected response received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage);
                        }
                       
                    }

                }

                else if (packet.dataPacket is TerminateCommunicationSession)
                {
                    // Stores the reason and answers with ZACK without ending the flow. The GoodBye
                    // that follows sets IsTerminated.
                    StatusMessage = pManager.TerminateCommunicationSessionReason((packet.dataPacket as TerminateCommunicationSession).TerminateReason);
                    clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                }
                else if (packet.dataPacket is GoodBye)
                {
                    // Keeps a reason already stored from TerminateCommunicationSession and fills
                    // in a generic one only when none exists.
                    if (string.IsNullOrEmpty(StatusMessage))
                        StatusMessage = "Failure - Communication stopped by panel";
                    clsLogger.LogMessageToFile(ToString() + " Received GoodBye, Task Completed");
                    IsTerminated = true;
                }
                else
                {
                    IsTerminated = true;
                    StatusMessage = "Failure - Unknown response received";
                    clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage);
                }
            }
            else
            {
                clsLogger.LogMessageToFile(ToString() + " Already Completed or Terminated");
            }
            // Returns the same instance in every case, so the caller decides when to stop from
            // IsCompleted and IsTerminated.
            return this;
        }
        public byte[] CompletionData()
        {
            // Sending a voice message yields no result data.
            return null;
        }

      
        /// <summary>
        /// Has no body. All work happens in ProcessMessage as packets arrive.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
