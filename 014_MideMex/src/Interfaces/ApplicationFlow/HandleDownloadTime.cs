/*
 * Runs a short send exchange with a panel, handling one incoming packet per ProcessMessage call
 * and answering with at most one outgoing packet. Each packet's type is resolved through the
 * shared PacketManager. On the first poll the flow sends the first packetized chunk of the
 * supplied bytes, or of the current time when none were given, and on the next poll it sends
 * EndOfTask. A poll after that makes it wait the poll's turnaround delay and mark itself
 * completed. IsRequestSend and sendIndex record progress, and once IsCompleted or IsTerminated is
 * set no further packets are handled.
 */
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleDownloadTime : IApplicationFlow
    {
        /// <summary>
        /// Outgoing queue walked by sendIndex. Here it holds only EndOfTask, so sendIndex moves
        /// from 0 to 1 once, and 1 then means every queued packet has gone out.
        /// </summary>
        private List<IPacketData> SendPackets = new List<IPacketData>();
        /// <summary>
        /// Packet types accepted on the normal path. Matching is by exact runtime type, so a
        /// subclass of one of these does not match.
        /// </summary>
        private List<IPacketData> ReceivedPackets = new List<IPacketData>();
        private PacketManager pManager;
        private int sendIndex;
        private byte[] sendData;
        /// <summary>
        /// Set once the data chunk has been sent, so the next poll moves on to EndOfTask instead of
        /// sending the data again.
        /// </summary>
        public bool IsRequestSend;

        public string StatusMessage { get; set; }

        public bool IsTerminated { get; set; }

        public bool IsCompleted { get; set; }

        public HandleDownloadTime(PacketManager pManager, List<byte> dataToSend)
        {
            this.pManager = pManager;
            // A null or empty list leaves sendData null, which makes the first poll fall back to
            // the current time.
            if (dataToSend!=null && dataToSend.Count>0)
            {
                sendData = dataToSend.ToArray();
            }
            ReceivedPackets = new List<IPacketData>()
            {
                new MasterPollingMessage()
            };
            
            SendPackets.Add(new EndOfTask());
        }

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                // Must run before the checks below, because they all inspect packet.dataPacket as
                // resolved here.
                pManager.ResolvePacketType(packet);
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString());
                // Anything that is not an exact type match falls through to the session-end
                // branches or the unknown-response branch.
                if (ReceivedPackets.Find(f => f.GetType() == packet.dataPacket.GetType()) != null)
                {
                    if (sendIndex < SendPackets.Count)
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            if (!IsRequestSend)
                            {
                                if (sendData==null)
                                {
                                    // The time is converted when the first poll arrives, so the
                                    // bytes carry the clock at that moment rather than at
                                    // construction.
                                    sendData = Helper.ConvertToByteArray(DateTime.Now);
                                }
                               var lstData = Helper.PacketizeData(sendData, 101);
                                IsRequestSend = true;
                                clsLogger.LogMessageToFile(ToString() + " Sending Packet (" + sendIndex + ")Type =" + SendPackets[sendIndex].GetPacketType());

                                // The reply's sequence is the incoming LastAcked plus one cast to
                                // byte, so 255 wraps to 0. sendIndex is not advanced here, which
                                // keeps EndOfTask as the next packet.
                                pManager.SendPackets(Packet.GetPacketFromData(lstData[0], (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                            }
                            else if (SendPackets[sendIndex] is EndOfTask)
                            {
                                clsLogger.LogMessageToFile(ToString() + " Sending Packet (" + sendIndex + ")Type =" + SendPackets[sendIndex].GetPacketType());

                                // Post-increment sends the entry at the current index and moves
                                // on. After EndOfTask, sendIndex equals SendPackets.Count, so the
                                // next poll takes the completion branch.
                                pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], 

                                    (byte)(packet.LastAcked + 1),
                                    packet.SequenceNumber));
                            }
                            else
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - Unexpected response received";
                                clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage + " Data " + Helper.ByteArrayToString(packet.dataPacket.GetData()));
                            }

                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - - Unexpected response received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage);
                        }
                    }
                    else
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            // Reached only after every queued packet has been sent. The panel's
                            // TurnAroundDelay is passed unchanged to Thread.Sleep before
                            // completion is flagged.
                            int delaySeconds = (packet.dataPacket as MasterPollingMessage).TurnAroundDelay;
                            MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delaySeconds, Helper.LoggerLevels.Application);
                            Thread.Sleep(delaySeconds );
                            clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delaySeconds + " second");
                            IsCompleted = true;
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - - Unexpected response received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage);
                        }
                       
                    }
                }
                else if (packet.dataPacket is TerminateCommunicationSession)
                {
                    // Stores the reason and acknowledges with ZACK but leaves the flow running. It
                    // ends when the GoodBye that follows arrives.
                    StatusMessage = pManager.TerminateCommunicationSessionReason((packet.dataPacket as TerminateCommunicationSession).TerminateReason);
                    clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                }
                else if (packet.dataPacket is GoodBye)
                {
                    // A reason already stored from TerminateCommunicationSession is kept rather
                    // than overwritten.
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
            // Always returns the same instance, so the caller keeps feeding it packets and reads
            // the flags to know when to stop.
            return this;
        }
        public byte[] CompletionData()
        {
            // This flow produces no result data.
            return null;
        }

       
        /// <summary>
        /// Has no body. The exchange is driven entirely by ProcessMessage reacting to incoming
        /// packets.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
