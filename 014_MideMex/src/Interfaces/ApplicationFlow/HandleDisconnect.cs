/*
 * Runs the closing exchange of a session. The constructor queues an optional EndOfTask followed by
 * an optional SessionComplete. ProcessMessage accepts only MasterPollingMessage,
 * TerminateCommunicationSession and GoodBye, matched by runtime type. Each poll waits the panel's
 * turnaround delay, then sends the next queued packet or, once the queue is exhausted, marks the
 * flow complete. GoodBye completes the flow at once, TerminateCommunicationSession is only
 * acknowledged, and any other type terminates with the packet data in the status.
 */
using MideMex.Interfaces.PacketTypes;
using MideMex.Interfaces.Validation;
using SyreLix.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{

    class HandleDisconnect : IApplicationFlow
    {
        PacketManager pManager;
        /// <summary>
        /// Position of the next queued packet; advanced once per poll that sends something.
        /// </summary>
        int sendIndex;
        public string StatusMessage { get; set; }
        public bool IsTerminated { get; set; }
        public bool IsCompleted { get; set; }

        List<IPacketData> ReceivedPackets = new List<IPacketData>();
        List<IPacketData> SendPackets = new List<IPacketData>();

        /// <summary>
        /// Defaults queue only SessionComplete; with both flags false the queue is empty and the
        /// first poll completes the flow.
        /// </summary>
        internal HandleDisconnect(PacketManager pManager,bool forceSessionEnd = true,bool needsEndOfTask = false)
        {
            this.pManager = pManager;
                ReceivedPackets = new List<IPacketData> { new MasterPollingMessage(), new TerminateCommunicationSession(), new GoodBye() };
            if (needsEndOfTask)
            {
                MideMex_Class.staticLogger.MessageToLog("Needs End Of Task",Helper.LoggerLevels.Application);
                // EndOfTask is added before SessionComplete, so it is always sent first when both
                // are queued.
                SendPackets.Add(new EndOfTask());
            }
            if(forceSessionEnd)
                SendPackets.Add(new SessionComplete());
        }

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                pManager.ResolvePacketType(packet);

                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString(), "TCPLog.txt");

                // The list holds prototype instances used only for their types; a packet is
                // accepted when its resolved type equals one of them.
                if (ReceivedPackets.Find(f => f.GetType() == packet.dataPacket.GetType()) != null)
                {
                    MideMex_Class.staticLogger.MessageToLog("Disconnect message accepted", Helper.LoggerLevels.Application);
                    if (packet.dataPacket is TerminateCommunicationSession)
                    {
                        clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");
                        // No flag changes here, so the flow keeps waiting for GoodBye or a poll.
                        pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber),true);
                    }
                    else if (packet.dataPacket is GoodBye)
                    {
                        clsLogger.LogMessageToFile(ToString() + " Received GoodBye, Task Completed", "TCPLog.txt");
                        IsCompleted = true;
                    }
                    else if (packet.dataPacket is MasterPollingMessage)
                    {
                        var t = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                        MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + t.ToString(), Helper.LoggerLevels.Application);
                        Thread.Sleep(t);

                        // With both flags set, poll 1 sends EndOfTask, poll 2 sends
                        // SessionComplete and poll 3 completes the flow.
                        if (sendIndex < SendPackets.Count)
                        {
                            clsLogger.LogMessageToFile(ToString() + " :Sending Packet of Type=" + SendPackets[sendIndex].GetType()?.ToString(), "TCPLog.txt");
                            MideMex_Class.staticLogger.MessageToLog("Sending disconnect message " + sendIndex.ToString(), Helper.LoggerLevels.Application);
                            pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                        }
                        else
                        {
                            clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + t.ToString() + " second", "TCPLog.txt");
                            IsCompleted = true;
                        }
                    }
                }
                else
                {
                    IsTerminated = true;
                    // The hex dump of the unexpected packet's data is kept in the status for the
                    // caller.
                    StatusMessage = "Failure - Unknown response received :" + packet.dataPacket.GetData().ByteArrayToString();
                    clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                }
            }
            else
            {
                clsLogger.LogMessageToFile(ToString() + " Already Completed or Terminated", "TCPLog.txt");
            }
            return this;
        }

        public byte[] CompletionData()
        {
            // A disconnect yields no payload.
            return null;
        }

        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
