/*
 * Requests a specific panel's data and assembles the reply from several packets. The constructor
 * builds one request packet, which is sent in answer to the first incoming packet that is not
 * panel data. The first SpecificPanel reply is resolved, stored and declares the total size. The
 * packets that follow are stored raw and acknowledged with ZACK until the received byte count
 * reaches that size, after which normal type dispatch resumes. A later poll marks the flow
 * completed, and CompletionData returns the joined bytes, decompressed when the first packet says
 * so.
 */
using System;
using System.Collections.Generic;
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleUploadPanel : IApplicationFlow
    {
        /// <summary>
        /// A one-entry queue holding the request. sendIndex reaches 1 after it is sent, and from
        /// then on the send branch is skipped.
        /// </summary>
        private List<IPacketData> SendPackets = new List<IPacketData>();
        private PacketManager pManager;
        private int sendIndex;
        /// <summary>
        /// Sum of the unresolved byte lengths of every stored packet, including the first.
        /// </summary>
        private int receivedDataLen;
        /// <summary>
        /// Size declared by the first SpecificPanel packet. Zero means no transfer has started, so
        /// incoming packets are resolved and dispatched by type.
        /// </summary>
        private int maxDataLen;
        /// <summary>
        /// Stored transfer packets in arrival order. The later ones keep their type unresolved.
        /// </summary>
        private List<Packet> panelStream = new List<Packet>();

        public string StatusMessage { get; set; }

        public bool IsTerminated { get; set; }

        public bool IsCompleted { get; set; }

    internal HandleUploadPanel(PacketManager pManager, int panelID)
        {
            this.pManager = pManager;
            var rp = new RequestPacket();
            // Seven zeroed bytes form the request body. The single parameter carries the panel ID
            // cast to short.
            rp.SetData(new byte[7]);
            rp.Parameters = new List<RequestPacketParameters>() { new RequestPacketParameters() { parameterCount = 1, parameters = new List<short>() { (short)panelID }, type = 130 } };
            SendPackets = new List<IPacketData>() { rp };
        }       

        public IApplicationFlow ProcessMessage(Packet packet)
        {
            if (!IsCompleted && !IsTerminated)
            {
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString());
                clsLogger.LogMessageToFile(ToString() + " maxDataLen=" + maxDataLen + "  receivedDataLen=" + receivedDataLen);

                // The size check runs on the packet after the one that overflowed. For a declared
                // 300 bytes arriving as 120-byte packets, the totals go 120, 240, then 360, and
                // only the packet after that is refused here.
                if (maxDataLen>0 && receivedDataLen >maxDataLen)
                {
                    IsTerminated = true;
                    StatusMessage = "Failure - Received more data";
                    clsLogger.LogMessageToFile(ToString() + " Terminated. Received more data than the expected");
                }
                else if (maxDataLen > 0 && receivedDataLen < maxDataLen)
                {
                    // While the total is below the declared size, each packet is stored as it
                    // arrived and acknowledged with ZACK.
                    panelStream.Add(packet);
                    receivedDataLen += (int)packet.GetUnresolvedLength;
                    clsLogger.LogMessageToFile(ToString() + " Received Data  receivedDataLen=" + receivedDataLen + " Sending ZACK");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                }
                else
                {
                    // Normal dispatch runs when no transfer is in progress or the total has landed
                    // exactly on maxDataLen.
                    pManager.ResolvePacketType(packet);
                    clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString() + "  DATA= " + Helper.ByteArrayToString(packet.dataPacket.GetData()));
                    if (packet.dataPacket is SpecificPanel)
                    {
                        // A SpecificPanel packet starts a transfer only when nothing is stored
                        // yet. A second one ends the flow.
                        if (panelStream.Count == 0)
                        {
                            panelStream.Add(packet);
                            receivedDataLen = (int)packet.GetUnresolvedLength;
                            maxDataLen = (packet.dataPacket as SpecificPanel).PacketSize;
                            clsLogger.LogMessageToFile(ToString() + " Received Specific Panel and sending ZACK. Max Data Length= " + maxDataLen + "  receivedDataLen=" + receivedDataLen + " Sending ZACK");
                            pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));
                            // The acknowledgement has already been sent, so a zero or negative
                            // size ends the flow right after it.
                            if (maxDataLen <= 0)
                            {
                                IsTerminated = true;
                                StatusMessage = "Failure - Invalid Panel Data";
                                clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Specific Panel  data length received");
                            }
                        }
                        else
                        {
                            IsTerminated = true;
                            StatusMessage = "Failure - Invalid Panel Data Received";
                            clsLogger.LogMessageToFile(ToString() + " Terminated. Invalid Specific Panel  data length received");

                        }
                    }
                    else if (sendIndex < SendPackets.Count)
                    {

                        clsLogger.LogMessageToFile(ToString() + " Sending Request Packet of Type =" + SendPackets[sendIndex].GetPacketType());

                        pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber));

                    }
                    else if (packet.dataPacket is MasterPollingMessage)
                    {
                        // A poll after the request completes the flow, even if no panel data has
                        // arrived. TurnAroundDelay is passed as is to Thread.Sleep.
                        int delaySeconds = (packet.dataPacket as MasterPollingMessage).TurnAroundDelay;
                        MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delaySeconds, Helper.LoggerLevels.Application);
                        System.Threading.Thread.Sleep(delaySeconds);
                        clsLogger.LogMessageToFile(ToString() + " Task Completed Waited for " + delaySeconds + " second");
                        IsCompleted = true;
                    }
                    else if (packet.dataPacket is TerminateCommunicationSession)
                    {
                        // Records the panel's reason and replies with ZACK, but the flow stays
                        // active until GoodBye arrives.
                        StatusMessage = pManager.TerminateCommunicationSessionReason((packet.dataPacket as TerminateCommunicationSession).TerminateReason);
                        clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK");

                        pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber));

                    }
                    else if (packet.dataPacket is GoodBye)
                    {
                        // A reason stored earlier by TerminateCommunicationSession takes
                        // precedence over the generic one.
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
            else
            {
                clsLogger.LogMessageToFile(ToString() + " Already Completed or Terminated");
            }
            // Returning this keeps the same instance in use for every packet. The flags tell the
            // caller when to stop.
            return this;
        }
        /// <summary>
        /// Must be called only once at least one packet is stored, since panelStream[0] is read
        /// without a check. The unresolved bytes of all packets are joined in order.
        /// </summary>
        public byte[] CompletionData()
        {
            List<byte> temp = new List<byte>();

            foreach (var item in panelStream)
            {
                temp.AddRange(item.UnresolvedData);
            }

            // Only the first packet is resolved, so its compression flag decides how the whole
            // byte sequence is returned.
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
         /// Has no body. The flow reacts only to packets passed to ProcessMessage.
         /// </summary>
         public void StartFlow(ICommunicationMedium medium)
        {

        }
    }
}
