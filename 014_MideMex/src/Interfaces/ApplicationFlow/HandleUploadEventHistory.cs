/*
 * Requests a panel's event history and collects the reply, which can span several packets. The
 * first incoming packet that is not history data triggers the single request packet built in the
 * constructor. The first EventHistory packet is stored and declares the total size. Later packets
 * are stored unresolved and acknowledged with ZACK until the received byte count reaches that
 * size, after which packets are resolved and dispatched by type again. A poll then completes the
 * flow, and CompletionData joins the stored bytes, decompressing them when the first packet is
 * marked compressed.
 */
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;
using System;
using System.Collections.Generic;


namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleUploadEventHistory : IApplicationFlow
    {
        /// <summary>
        /// Holds only the request packet. After one send, sendIndex equals Count and that branch is
        /// skipped.
        /// </summary>
        private List<IPacketData> SendPackets = new List<IPacketData>();
        private PacketManager pManager;
        private int sendIndex;
        /// <summary>
        /// Running total of unresolved bytes held in panelStream, counting the first packet's
        /// bytes.
        /// </summary>
        private int receivedDataLen;
        /// <summary>
        /// Total expected size taken from the first EventHistory packet. While it is zero, every
        /// packet goes through type resolution.
        /// </summary>
        private int maxDataLen;
        /// <summary>
        /// Every packet of the transfer in arrival order. Only the first has its type resolved.
        /// </summary>
        private List<Packet> panelStream = new List<Packet>();

        public string StatusMessage { get; set; }

        public bool IsTerminated { get; set; }

        public bool IsCompleted { get; set; }

    
        public HandleUploadEventHistory(PacketManager pm, int panelID)
        {
            pManager = pm;
            var rp = new RequestPacket();
            // The request body is seven zeroed bytes, followed by one parameter that holds the
            // panel ID cast to short.
            rp.SetData(new byte[7]);
            rp.Parameters = new List<RequestPacketParameters>() { new RequestPacketParameters() { parameterCount = 1, parameters = new List<short>() { (short)panelID }, type = 129 } };
            SendPackets = new List<IPacketData>() { rp };
        }
        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString());
                clsLogger.LogMessageToFile(ToString() + " maxDataLen=" + maxDataLen + "  receivedDataLen=" + receivedDataLen);

                // Overflow is detected one packet late. With maxDataLen 300 and 120-byte packets,
                // the totals 120 and 240 stay under the limit, so a third packet is accepted and
                // brings the total to 360. The next incoming packet is then rejected here.
                if (maxDataLen>0 && receivedDataLen >maxDataLen)
                {
                    IsTerminated = true;
                    StatusMessage = "Failure - Received more data";
                    clsLogger.LogMessageToFile(ToString() + " Terminated. Received more data than the expected");
                }
                else if (maxDataLen > 0 && receivedDataLen < maxDataLen)
                {
                    // Packets within the declared size are kept without resolving their type and
                    // are acknowledged with ZACK.
                    panelStream.Add(packet);
                    receivedDataLen += (int)packet.GetUnresolvedLength;
                    clsLogger.LogMessageToFile(ToString() + " Received Data  receivedDataLen=" + receivedDataLen + " Sending ZACK");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                }
                else
                {
                    // Reached when no transfer has started or the received total exactly equals
                    // maxDataLen.
                    pManager.ResolvePacketType(packet);
                    clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString() + "  DATA= " + Helper.ByteArrayToString(packet.dataPacket.GetData()));
                    if (packet.dataPacket is EventHistory)
                    {
                        // Only the first EventHistory starts a transfer. Another one after the
                        // size has been reached is rejected.
                        if (panelStream.Count == 0)
                        {
                            panelStream.Add(packet);
                            receivedDataLen = (int)packet.GetUnresolvedLength;
                            maxDataLen = (packet.dataPacket as EventHistory).PacketSize;
                            clsLogger.LogMessageToFile(ToString() + " Received Event History Data packet and sending ZACK. Max Data Length= " + maxDataLen + "  receivedDataLen=" + receivedDataLen + " Sending ZACK");
                            pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                            // The ZACK has already been sent, so a zero or negative size ends the
                            // flow only after acknowledging.
                            if (maxDataLen <= 0)
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - No Event History Data Available";
                                clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Specific Panel  data length received");
                            }
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Invalid Event History Data Received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Event History Data length received");

                        }
                    }
                    else if (sendIndex < SendPackets.Count)
                    {

                        clsLogger.LogMessageToFile(ToString() + " Sending Request Packet of Type =" + SendPackets[sendIndex].GetPacketType());

                        pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber));

                    }
                    else if (packet.dataPacket is MasterPollingMessage)
                    {
                        // Any poll after the request completes the flow, whether or not history
                        // data has arrived. TurnAroundDelay is passed unchanged to Thread.Sleep.
                        int delaySeconds = (packet.dataPacket as MasterPollingMessage).TurnAroundDelay;
                        MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delaySeconds, Helper.LoggerLevels.Application);
                        System.Threading.Thread.Sleep(delaySeconds);
                        clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delaySeconds + " second");
                        IsCompleted = true;
                    }
                    else if (packet.dataPacket is TerminateCommunicationSession)
                    {
                        // Stores the reason and acknowledges without ending the flow. GoodBye ends
                        // it later.
                        StatusMessage = pManager.TerminateCommunicationSessionReason((packet.dataPacket as TerminateCommunicationSession).TerminateReason);
                        clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK");

                        pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));

                    }
                    else if (packet.dataPacket is GoodBye)
                    {
                        // Keeps a reason already stored from TerminateCommunicationSession.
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
            }
            // Returns the same instance, so the caller reads the flags to know when to stop.
            return this;
        }
        /// <summary>
        /// Requires at least one stored packet, because panelStream[0] is indexed directly. The raw
        /// bytes of all stored packets are concatenated in arrival order.
        /// </summary>
        public byte[] CompletionData()
        {
            List<byte> temp = new List<byte>();

            foreach (var item in panelStream)
            {
                temp.AddRange(item.UnresolvedData);
            }

            // The compression flag is read from the first packet, the only resolved one, and
            // applies to the whole concatenation.
            if (panelStream[0].dataPacket.IsCompressed())
            {

              return  Helper.Decompress(temp.ToArray());
            }
            else
            {
                return temp.ToArray();

            }
          
        }

        
        /// <summary>
        /// Has no body. Packets arriving through ProcessMessage drive the flow.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
