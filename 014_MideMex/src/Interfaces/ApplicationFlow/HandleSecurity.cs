/*
 * Runs a security handshake as a message-driven flow: StartFlow sends a plain-text dial string,
 * and each packet passed to ProcessMessage is resolved and answered with the SendPackets entry at
 * sendIndex. The expected order is a polling message answered by the security-initialization
 * request, a SecuritySeed answered by a key verification built in keyValues, and a
 * security-flagged poll answered by ZACK; one more security-flagged poll completes the flow. Flash
 * and firmware versions from the seed are checked before the key goes out, and the seed stays
 * readable through the firmware properties. Terminate, goodbye and unknown packets end or annotate
 * the flow through IsTerminated and StatusMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SyreLix.Utility;
using MideMex.Interfaces.PacketTypes;

namespace MideMex.Interfaces.ApplicationFlow
{
    class HandleSecurity : IApplicationFlow
    {
        /// <summary>
        /// Index of the next reply in SendPackets; reaching SendPackets.Count means every reply has
        /// gone out.
        /// </summary>
        int sendIndex = 0;
        PacketManager pManager;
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
        int PC_ACCOUNT_ID;
        int COMPUTER_CODE;
        string SUPPORTED_VERSIONS;
        /// <summary>
        /// Replies in sending order; the middle entry gets its key filled in when the seed arrives.
        /// </summary>
        List<IPacketData> SendPackets = new List<IPacketData>();
        /// <summary>
        /// Used only as a set of accepted packet types, so order and duplicates do not matter.
        /// </summary>
        List<IPacketData> ReceivedPackets = new List<IPacketData>();
     
        /// <summary>
        /// A default seed until one arrives, so the firmware properties always have an object to
        /// read.
        /// </summary>
        SecuritySeed seedPacket = new SecuritySeed();
        public HandleSecurity(PacketManager pManager, int accountID, int coumputerCode, string supportedVersions)
        {
            PC_ACCOUNT_ID = accountID;
            COMPUTER_CODE= coumputerCode;
            SUPPORTED_VERSIONS = supportedVersions;
            SendPackets = new List<IPacketData> { new RequestPacket(), new SecurityKeyVerification(), new ZACK() };
            ReceivedPackets = new List<IPacketData> { new MasterPollingMessage(), new SecuritySeed(), new MasterPollingMessage() };
            RequestPacket pacek = (RequestPacket)SendPackets[0];
            pacek.SetData(new byte[5]);
            pacek.Parameters = new List<RequestPacketParameters>() { new RequestPacketParameters { parameterCount = 0, parameters = new List<short>() { 0 },type=(byte)DataTypes.SecurityInitializationPC} };
            this.pManager = pManager;
        }
        public IApplicationFlow ProcessMessage(Packet packet)
        {
            // Once IsCompleted or IsTerminated is set, packets are only logged and the same flow
            // is returned.
            if (!IsCompleted && !IsTerminated)
            {
                pManager.ResolvePacketType(packet);
                clsLogger.LogMessageToFile(ToString() + " sendIndex=" + sendIndex + "  SendPackets.Count=" + SendPackets.Count + " Input Packet Type=" + packet.dataPacket.GetType(), "TCPLog.txt");
                // Accepted types drive the handshake; anything else falls to the
                // TerminateCommunicationSession, GoodBye and fallback branches.
                if (ReceivedPackets.Find(p => p.GetType() == packet.dataPacket.GetType()) != null)
                {
                    if (sendIndex < SendPackets.Count)
                    {
                        if (packet.dataPacket is MasterPollingMessage)
                        {
                            // A security-flagged poll after the key was sent (sendIndex 2) means
                            // the session is up: the flow sleeps for TurnAroundDelay, points
                            // sendIndex at the final ZACK and sends it, leaving sendIndex equal to
                            // Count.
                            if (((MasterPollingMessage)packet.dataPacket).Security && sendIndex > 1)
                            {
                                int delay = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                                MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delay, Helper.LoggerLevels.Application);
                                System.Threading.Thread.Sleep(delay);
                                
                                //So that it can repeatedly ack with ZAck
                                sendIndex = SendPackets.Count - 1;
                                clsLogger.LogMessageToFile(ToString() + " Security Session Established Successfully, Sending ZACK ", "TCPLog.txt");
                                MideMex_Class.staticLogger.MessageToLog("Security Session Established Successfully", Helper.LoggerLevels.Verbose);
                                // Replies carry LastAcked + 1, which the byte cast wraps to 0 past
                                // 255, and the incoming sequence number.
                                pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                            }
                            else
                            {
                                // Any other accepted poll sends whatever packet sendIndex points
                                // at and advances it.
                                clsLogger.LogMessageToFile(ToString() + " Sending Request Packet Type=" + SendPackets[sendIndex].GetPacketType(), "TCPLog.txt");
                                MideMex_Class.staticLogger.MessageToLog("Security Session Established Successfully", Helper.LoggerLevels.Verbose);
                                pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                            }
                        }
                        else if (packet.dataPacket is SecuritySeed)
                        {
                           
                            // The seed is stored first so the firmware properties reflect it even
                            // if the step fails. Any exception here, such as int.Parse rejecting
                            // FlashVersion or the cast failing because sendIndex is not on the key
                            // verification packet, ends the flow as a key verification failure.
                            try
                            {
                                seedPacket = (SecuritySeed)packet.dataPacket;
                                ((SecurityKeyVerification)SendPackets[sendIndex]).KeyVerification = keyValues((SecuritySeed)packet.dataPacket, PC_ACCOUNT_ID, COMPUTER_CODE);
                                clsLogger.LogMessageToFile(ToString() + " Sending Security Verification Packet Type=" + SendPackets[sendIndex].GetData().GetType(), "TCPLog.txt");
                                // The key is already computed, but it is sent only when both
                                // versions are supported; otherwise sendIndex stays put and the
                                // flow terminates.
                                if(!clsGeneralUtility.IsSupportedFlashVersion(int.Parse(seedPacket.FlashVersion)) || !(clsGeneralUtility.IsSupportedSoftwareVersion(seedPacket.FirmwareVersion, SUPPORTED_VERSIONS)))
                                {
                                    IsTerminated = true;
                                    StatusMessage = "Not Supported Firmware Verion";
                                    clsLogger.LogMessageToFile("Current flow terminated. So Stopping the operations   ", "TCPLog.txt");
                                }
                                else
                                {
                                    pManager.SendPackets(Packet.GetPacketFromData(SendPackets[sendIndex++], (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                                }
                                
                            }
                            catch (Exception)
                            {
                                
                                IsTerminated = true;
                                StatusMessage = "Key Verification Failed";
                                clsLogger.LogMessageToFile(ToString() + " Terminated : " + StatusMessage, "TCPLog.txt");
                            }

                        }
                    }
                    else
                    {
                        // With every reply sent, only another security-flagged poll completes the
                        // flow after the turnaround wait; any other accepted packet terminates it.
                        if(packet.dataPacket is MasterPollingMessage && ((MasterPollingMessage)packet.dataPacket).Security)
                        {
                            int delay = ((MasterPollingMessage)packet.dataPacket).TurnAroundDelay;
                            MideMex_Class.staticLogger.MessageToLog("Introducing Second Delay: " + delay, Helper.LoggerLevels.Application);
                            System.Threading.Thread.Sleep(delay);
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
                else if(packet.dataPacket is TerminateCommunicationSession)
                {
                    // Records the reason and acknowledges with ZACK but leaves the flow running,
                    // so a later GoodBye keeps this message.
                    StatusMessage = pManager.TerminateCommunicationSessionReason(((TerminateCommunicationSession)packet.dataPacket).TerminateReason);
                    clsLogger.LogMessageToFile(ToString() + " Received TerminateCommunicationSession , Sending ZACK", "TCPLog.txt");
                    pManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                }
                else if(packet.dataPacket is GoodBye)
                {
                    // Only fills in a message when none was set before, such as a termination
                    // reason.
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
        /// The access code is left-padded with zeros to six digits and each digit becomes its ASCII
        /// byte; longer codes are used as is. The key is computerCode times seed.Seed with bit 0
        /// forced on, and each output byte is the digit XOR the running sum of earlier outputs XOR
        /// byte (i mod 4) of the key. Example: computerCode 10 and Seed 3 give key 31 (0x1F); a
        /// first digit '0' (0x30) becomes 0x2F, and a second '0' becomes 0x2F ^ 0x30 ^ 0x00 = 0x1F,
        /// making the running sum 0x4E.
        /// </summary>
        public byte[] keyValues(SecuritySeed seed, int pc_access_code = 123456, int computerCode = 10)
        {
            string acc_Code = pc_access_code.ToString();
            int index = 0;
            for (int i = 6 - pc_access_code.ToString().Length; i > 0; i--)
            {
                acc_Code = acc_Code.Insert(0, "0");
            }
            byte[] acc_code_keys = new byte[acc_Code.Length];
            foreach (char c in acc_Code)
            {
                acc_code_keys[index++] = Convert.ToByte(c);
            }
            ulong key = ((ulong)computerCode * seed.Seed);
            key = key | 1L; //least significant bit is set to 1 
            byte temp = 0;
            for (int i = 0; i < acc_code_keys.Length; i++)
            {
                acc_code_keys[i] = (byte)(temp ^ acc_code_keys[i] ^ (byte)((key >> ((i % 4) * 8))));
                // The sum wraps at 256, so each output byte depends on all earlier output bytes.
                temp += acc_code_keys[i];
            }
            return acc_code_keys;
        }


        /// <summary>
        /// The last seed received, or the default one before any arrives.
        /// </summary>
        SecuritySeed GetSeed()
        {
            return seedPacket;
        }
        public string FirmwareDate { get { return GetSeed().FirmwareDate; } }
        public string FirmwareVersion { get { return GetSeed().FirmwareVersion; } }
        public string FlashVersion { get { return  GetSeed().FlashVersion; } }
        public string PanelModelNumber { get { return  GetSeed().PanelModelNumber; } }

        /// <summary>
        /// The handshake yields no payload, so the result is always empty.
        /// </summary>
        public byte[] CompletionData()
        {
            return new byte[0];
        }

        /// <summary>
        /// Sent straight on the medium as null-terminated ASCII text, not wrapped in a packet;
        /// everything after this happens in ProcessMessage.
        /// </summary>
        public void StartFlow(ICommunicationMedium medium)
        {
            MideMex_Class.staticLogger.MessageToLog("Sending: PC DIRECT DIAL", Helper.LoggerLevels.Application);
            medium.Send(Encoding.ASCII.GetBytes("PC DIRECT DIAL" + '\0'));
        }
    }
}
