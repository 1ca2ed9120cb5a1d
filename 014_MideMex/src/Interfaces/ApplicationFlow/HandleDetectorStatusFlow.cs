/*
 * Requests the detector status of one panel and collects the reply, which may span several
 * packets. Each incoming Packet goes through ProcessMessage. Once a DetectorStatus header has set
 * maxDataLen, each following packet is stored raw in panelStream and answered with a ZACK until
 * the byte count reaches that size. Other packets are resolved by type: they send the single
 * request, finish the task on a poll, or end it with a failure. CompletionData then joins the
 * stored bytes. Once IsCompleted or IsTerminated is set, every later packet is ignored.
 */
using MideMex.Interfaces.PacketTypes;
using MideMex.Interfaces.Validation;
using SyreLix.Utility;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleDetectorStatusFlow : IApplicationFlow
    {
        PacketManager pManager;
        /// <summary>
        /// Index of the next entry in SendPackets to send; it only moves forward.
        /// </summary>
        int sendIndex;
        /// <summary>
        /// Bytes collected so far and total size announced by the DetectorStatus header; maxDataLen
        /// stays zero until that header arrives, which keeps the first two branches of
        /// ProcessMessage switched off.
        /// </summary>
        int receivedDataLen, maxDataLen;

        List<IPacketData> SendPackets = new List<IPacketData>();
        List<IPacketData> ReceivedPackets = new List<IPacketData>();
        /// <summary>
        /// Raw packets of the status reply in arrival order; element 0 is the DetectorStatus header
        /// packet, whose compression flag CompletionData reads.
        /// </summary>
        List<Packet> panelStream = new List<Packet>();

        public HandleDetectorStatusFlow(PacketManager pm, int panelID)
        {
            pManager = pm;
            ReceivedPackets = new List<IPacketData> {
                new MasterPollingMessage(),
                new DetectorStatus()
            };
            // The request carries seven zero bytes and one parameter of type 131 holding the panel
            // id as a short, e.g. panelID 5 gives parameters {5}.
            var rPac = new RequestPacket();
            rPac.SetData(new byte[7]);
            rPac.Parameters = new List<RequestPacketParameters> {
                new RequestPacketParameters
                {
                    parameterCount = 1,
                    parameters = new List<short> {(short) panelID },
                    type = 131
                }
            };
            SendPackets = new List<IPacketData> { rPac };
        }

        public string StatusMessage { get; set; }
        public bool IsTerminated{ get; set; }

        public bool IsCompleted { get; set; }

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString(), "TCPLog.txt");
                clsLogger.LogMessageToFile(ToString() + " maxDataLen=" + maxDataLen.ToString() + "  receivedDataLen=" + receivedDataLen.ToString(), "TCPLog.txt");
                // Overflow is only detected on the packet after the one that crossed the size:
                // with maxDataLen 300 and 128-byte packets the count goes 128, 256, 384, and the
                // fourth packet terminates the flow; an exact match of 300 instead falls to the
                // resolving branch below.
                if (maxDataLen > 0 && receivedDataLen > maxDataLen)
                {
                    IsTerminated = true;
                    StatusMessage = "Failure - Received more data";
                    clsLogger.LogMessageToFile(ToString() + " Terminated. Received more data than the expected", "TCPLog.txt");
                }
                else if (maxDataLen > 0 && receivedDataLen < maxDataLen) // Detector status Packet
                {
                    // Continuation packets are counted and stored without ResolvePacketType, using
                    // their unresolved length.
                    panelStream.Add(packet);
                    receivedDataLen += (int)packet.GetUnresolvedLength;

                    clsLogger.LogMessageToFile(ToString() + " Received Detector Status Data Packet  receivedDataLen=" + receivedDataLen.ToString() + " Sending ZACK", "TCPLog.txt");

                    // The acknowledgement uses LastAcked + 1 and echoes the packet's sequence
                    // number; the byte cast wraps 256 to 0.
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK { }, (byte)(packet.LastAcked + 1), packet.SequenceNumber),true);
                }
                else
                {
                    pManager.ResolvePacketType(packet);

                    clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex.ToString() + "  SendPackets.Count=" + SendPackets.Count.ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString() + "  DATA= " + packet.dataPacket.GetData().ByteArrayToString(), "TCPLog.txt");



                    if (packet.dataPacket is DetectorStatus)
                    {
                        // Only the first DetectorStatus starts a stream; a second one while bytes
                        // are already collected ends the flow as invalid.
                        if (panelStream.Count == 0)
                        {
                            panelStream.Add(packet);
                            // The header packet's own bytes count toward the total, so a reply
                            // that fits in one packet needs no continuation packets.
                            receivedDataLen = (int)packet.GetUnresolvedLength;
                            maxDataLen = ((DetectorStatus)packet.dataPacket).PacketSize;
                            clsLogger.LogMessageToFile(ToString() + " Received Detector Status Data packet and sending ZACK. Max Data Length= " + maxDataLen.ToString() + "  receivedDataLen=" + receivedDataLen.ToString() + " Sending ZACK", "TCPLog.txt");
                            // The ZACK goes out before the size check, so the panel is
                            // acknowledged even when the flow then terminates for a size of zero
                            // or less.
                            pManager.SendPackets(Packet.GetPacketFromData(new ZACK { }, (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                            if (maxDataLen <= 0)// meaning no status available 
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - No Detector Status Available";
                                clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Specific Panel  data length received", "TCPLog.txt");
                            }
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Invalid Detector Status Data Received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Detector Status length received", "TCPLog.txt");
                        }
                    }
                    else
                    if (sendIndex < SendPackets.Count)
                    {
                        clsLogger.LogMessageToFile(ToString() + " Sending Request Packet of Type =" + SendPackets[sendIndex].GetPacketType().ToString(), "TCPLog.txt");
                        pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                    }
                    else if (packet.dataPacket is MasterPollingMessage)
                    {
                        var t = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                        MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + t.ToString(), Helper.LoggerLevels.Application);
                        // Blocks the calling thread for the panel's turnaround delay before
                        // marking the task complete.
                        Thread.Sleep(t);
                        clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + t.ToString() + " second", "TCPLog.txt");
                        IsCompleted = true;
                    }
                    else if (packet.dataPacket is TerminateCommunicationSession)
                    {
                        // Only records the reason and acknowledges; the flow stays open until
                        // GoodBye or another packet arrives.
                        StatusMessage = pManager.TerminateCommunicationSessionReason(((TerminateCommunicationSession)packet.dataPacket).TerminateReason);
                        clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");
                        pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);

                    }
                    else if (packet.dataPacket is GoodBye)
                    {
                        // Keeps a reason already stored by TerminateCommunicationSession and only
                        // falls back to the generic text when none was set.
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
            return this;
        }

        /// <summary>
        /// Concatenates the unresolved bytes of every stored packet; call only after a
        /// DetectorStatus was collected, because panelStream[0] needs a non-empty list.
        /// </summary>
        public byte[] CompletionData()
        {
            List<byte> data = new List<byte>();
            foreach (var p in panelStream)
            {
                data.AddRange(p.UnresolvedData);
            }
            if (panelStream[0].dataPacket.IsCompressed())
                return Helper.Decompress(data.ToArray());
            else
                return data.ToArray();
        }

        /// <summary>
        /// Does nothing; the flow is driven entirely by ProcessMessage calls.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
