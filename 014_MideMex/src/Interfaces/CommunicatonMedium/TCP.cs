/*
 * Runs a polled request-and-reply exchange with a panel over a socket opened by an
 * AlarmentConfiguration Session. Start launches a background worker that connects, completes a
 * handshake and then loops. Each incoming message is decoded with the session's encryption
 * settings, its payload goes to ReceivedBytes and the StreamHandler, and one queued item is sent
 * back as the reply to that message. Send only queues data, so outgoing bytes leave only after
 * something arrives, and an empty reply is queued when nothing is waiting. The loop ends on a read
 * timeout, 60 s without traffic, a lost connection, an exception or Stop.
 */
using MideMex.Interfaces.ApplicationFlow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Collections;
using System.Net.Sockets;
using AlarmentConfiguration;
using System.ComponentModel;
using System.Threading;
using CLI;
using SyreLix.Utility;

namespace MideMex.Interfaces.CommunicatonMedium
{
    public class TCP : ICommunicationMedium, IDisposable
    {        
        private Socket mySocket;
        private StreamHandler dataHandler;
        private int AccountID;
        private int ComputerCode;

        /// <summary>
        /// All values are milliseconds, but ReceivedData turns them into whole seconds, so 60 *
        /// 1000 waits 60 s and 30 * 1000 waits 30 s.
        /// </summary>
        private const int SEND_TIMEOUT = 60 * 1000;
        private const int NO_DATA_TRANSFER_TIMEOUT = 60 * 1000;
        private const int DATA_TRANSFER_TIMEOUT = 60 * 1000;
        private const int CONNECTION_TIMEOUT = 30 * 1000;

        /// <summary>
        /// Both strings are compared and sent with their trailing NUL, so the incoming payload must
        /// include that byte to match.
        /// </summary>
        private const string CMD_DATA_TRANSFER_REQUESTED = "RDTCR\0";
        private const string CMD_DATA_TRANSFER_ACCEPTED = "RDTCA\0";

        /// <summary>
        /// Stop clears IsInProgress, which tells the worker whether it must still report and close
        /// on exit; IsHandShaked gates IsConnected.
        /// </summary>
        private bool IsInProgress;
        private bool IsHandShaked;
        public event EventHandler<DataMessage> SentBytes;
        public event EventHandler<DataMessage> ReceivedBytes;

        private BackgroundWorker readThread = new BackgroundWorker();
        /// <summary>
        /// Guards SendQueue, which Send fills from caller threads while the worker empties it.
        /// </summary>
        private object sendLock = new object();
        private byte[] readByte = new byte[17];
        /// <summary>
        /// Every reply and the close packet are built against the most recent host message; before
        /// anything arrives this holds command 1 and subcommand 2, set in the constructor.
        /// </summary>
        private CCPHostMessage lastMsg = new CCPHostMessage();
        private Guid ID = Guid.NewGuid();
        private string MacAddress = string.Empty;
        private Session CurrentSession = new Session();
        public string logFileName = "TCPLog.txt";
        
        public TCP(EventHandler<DataMessage> sentBytes, EventHandler<DataMessage> receivedBytes, SessionManager sm, int accID, string macID, int computerCode)
        {
            MacAddress = macID;
            AccountID = accID;
            ComputerCode = computerCode;
            readThread.DoWork += ReadThread_DoWork;
            this.lastMsg.command = 1;
            this.lastMsg.subCommand = 2;
            IsHandShaked = false;
            SentBytes = sentBytes;
            ReceivedBytes = receivedBytes;
            // The handler receives this medium and the receive handler, and the worker passes
            // every decoded payload to it.
            dataHandler = new StreamHandler(receivedBytes, sm, this);
        }

        private Queue<byte[]> SendQueue = new Queue<byte[]>();

        private int QueuedCount()
        {
            lock (sendLock)
            {
                return SendQueue.Count;
            }
        }
        /// <summary>
        /// Static, so it applies to every instance: true gives ConnectToServer two attempts, false
        /// gives one.
        /// </summary>
        private static bool RetryEnabled = true;

        // Static Count - For Info Purpose

        public static int AddedCount = 0;
        /// <summary>
        /// Being static, these counts accumulate across every TCP instance and session rather than
        /// per connection.
        /// </summary>
        public static int SendCount = 0;
        public static int RecvCount = 0;
        public static int PanelCount = 0;
        public static int TotalTrackCount = 0;

        /// <summary>
        /// DataMessage events raised afterwards carry this id, because they read it from the
        /// handler.
        /// </summary>
        public void UpdateJobID(Guid jID)
        {
            dataHandler.JobID = jID;
        }

        private void ReadThread_DoWork(object sender, DoWorkEventArgs e)
        {    
            string errMsg = string.Empty;
            readByte = new byte[GetDeviceLength()];
            DateTime lastDataTransferTime = DateTime.Now;

            try
            {
                // Succeeds only after the handshake reply was sent, which is also what makes
                // IsConnected true for the loop condition.
                if (ConnectToServer())
                {
                    dataHandler.MediumStarted();
                    while (IsConnected() && IsInProgress)
                    {
                        clsLogger.LogMessageToFile("Reading....", "TCPLog.txt");

                        // Each pass reads into a fresh 255-byte buffer, taking at most that many
                        // bytes in one Receive call.
                        readByte = new byte[GetDeviceLength()];
                        // Returns 0 after 60 s with no bytes, on a closed socket or on a socket
                        // error; any of these ends the loop with a timeout message.
                        if (ReceivedData(ref readByte,NO_DATA_TRANSFER_TIMEOUT) > 0)
                        {
                            clsLogger.LogMessageToFile("Recv  Count =(" + RecvCount.ToString() + ") : " + Helper.ByteArrayToString(readByte), "TCPLog.txt");
                            RecvCount++;

                            CCPHostMessage hostData = new CCPHostMessage();
                            // Decoding uses the key and IV of the session opened by the successful
                            // ConnectToServer attempt.
                            hostData.FromBytes(readByte, CurrentSession.IsEncryptionEnabled, CurrentSession.EncryptionKey, CurrentSession.IV);
                            // Stored before the reply is built so that the response and any later
                            // close packet answer this message.
                            lastMsg = hostData;

                            // Only a non-empty payload counts as traffic; an empty message still
                            // gets a reply below, but it does not reset the idle clock.
                            if (hostData.bytes.Length > 0)
                            {
                                lastDataTransferTime = DateTime.Now;

                                clsLogger.LogMessageToFile("Processing CCPHostMessage Data = " + Helper.ByteArrayToString(hostData.bytes), "TCPLog.txt");

                                if (SentBytes != null && ReceivedBytes != null)
                                {
                                    ReceivedBytes.Invoke(this, new DataMessage(hostData.bytes, null, dataHandler.JobID));
                                }
                                dataHandler.HandleByteRead(hostData.bytes);
                            }
                            // Every incoming message gets exactly one reply: if nothing is queued,
                            // an empty payload is queued, and when the queue already held data
                            // that counts as traffic.
                            bool IsEmptyMessage = false;
                            if (QueuedCount() == 0)
                            {
                                clsLogger.LogMessageToFile("Send Queue is Empty, Adding Empty Message to Queue", "TCPLog.txt");
                                Send(new byte[0]);
                                IsEmptyMessage = true;
                            }
                            else
                            {
                                lastDataTransferTime = DateTime.Now;
                            }
                            // After the empty-message enqueue the queue cannot be empty, so this
                            // dequeues one item and any further items wait for later incoming
                            // messages.
                            if (QueuedCount() > 0)
                            {
                                TotalTrackCount++;
                                byte[] OutputBytes;
                                lock (sendLock)
                                {
                                    OutputBytes = SendQueue.Dequeue();
                                }
                                clsLogger.LogMessageToFile("Send Data To CCPPP = " + Helper.ByteArrayToString(OutputBytes), "AATCPLog.txt");
                                
                                EndpointResponseMessage endpointResponse = new EndpointResponseMessage();
                                // The reply is framed against the message just received, using the
                                // same encryption settings.
                                endpointResponse.FromCCPHostMessage(lastMsg,OutputBytes, CurrentSession.IsEncryptionEnabled, CurrentSession.EncryptionKey, CurrentSession.IV);

                                byte[] endPointMessage = endpointResponse.getBytes();
                                mySocket.Send(endPointMessage);
                             
                                // Empty replies are sent but are not counted or reported through
                                // SentBytes.
                                if (SentBytes != null && !IsEmptyMessage)
                                {
                                    SendCount++;
                                    clsLogger.LogMessageToFile("Send  Count =(" + SendCount.ToString() + ") : " + Helper.ByteArrayToString(endPointMessage), "TCPLog.txt");
                                    SentBytes.Invoke(this, new DataMessage(endPointMessage, null, dataHandler.JobID));
                                }
                            }
                            else
                            {
                                clsLogger.LogMessageToFile("No Data for sending. This should not happend ", "TCPLog.txt");
                            }
                        }
                        else
                        {
                            errMsg = "Communication timed out";
                            clsLogger.LogMessageToFile("No Data Received...", "TCPLog.txt");
                            break;
                        }
                        // Example: if only empty messages arrive and nothing is queued, reads keep
                        // succeeding, but this check ends the session 60 s after the last real
                        // traffic.
                        if (lastDataTransferTime.AddMilliseconds(60000) < DateTime.Now)
                        {
                            errMsg = "Communication timed out.";
                            clsLogger.LogMessageToFile("No Data send or received between panel and SKSS from " + lastDataTransferTime.ToString(), "TCPLog.txt");
                            break;
                        }
                    }
                    clsLogger.LogMessageToFile("Exited from the read thread. Socket is closed", "TCPLog.txt");
                }
                else
                {
                    clsLogger.LogMessageToFile("Unable to connect to server", "TCPLog.txt");
                    errMsg = "Unable to connect";
                }
            }
            catch (Exception ex)
            {
                errMsg = "Unable to communicate to the panel";
                clsLogger.LogMessageToFile("Exception : " + ex.Message + "\n\t\t ex.StackTrace  " + ex.StackTrace, "TCPLog.txt");
            }
            // Stop clears IsInProgress and closes the socket itself, so this block runs only when
            // the loop ended on its own; it reports the reason to the handler and then closes.
            if (IsInProgress)
            {
                if (string.IsNullOrEmpty(errMsg))
                {
                    errMsg = "Unable to communicate to the panel";
                }
                dataHandler.MediumStopped(errMsg);
                CloseConnetion();
            }
        }

        private int ReceivedData(ref byte[] readByte, int maxDelay)
        {
            int iRet = 0;
            try
            {
                // Integer division turns 60000 into 60 whole seconds; a value under 1000 becomes
                // 0, and the method returns 0 at once without reading.
                maxDelay /= 1000;
                DateTime endTime = DateTime.Now.AddSeconds(maxDelay);
                if(mySocket != null && mySocket.Connected)
                { 
                    while (endTime > DateTime.Now)
                    {
                        // Receive is called only when bytes are already available, so the loop
                        // never blocks and the deadline holds regardless of ReceiveTimeout.
                        if (mySocket.Available > 0)
                        {
                            iRet = mySocket.Receive(readByte);
                            if (iRet > 0)
                            {
                                return iRet;
                            }
                        }
                        Thread.Sleep(1);
                    }                
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("Exception : " + ex.Message + "\n\t\t ex.StackTrace  " + ex.StackTrace, "TCPLog.txt");
            }
            return iRet;
        }

        public bool ConnectToServer()
        {
            IsHandShaked = false;
            // Each attempt opens a new Session, so the key and IV used afterwards come from the
            // attempt that succeeded.
            int MaxRetry = 1;
            if (RetryEnabled)
            {
                MaxRetry = 2;
            }
            for (int RetryCount = 0; RetryCount < MaxRetry; RetryCount++)
            {
                clsLogger.LogMessageToFile("Connect attempt  (" + (RetryCount + 1).ToString() + ")", "TCPLog.txt");
                CurrentSession = new AlarmentConfiguration.Session();                
                mySocket = CurrentSession.StartSession(MacAddress, AccountID, ComputerCode);

                if (mySocket.Connected)
                {
                    mySocket.ReceiveTimeout = CONNECTION_TIMEOUT;
                    mySocket.SendTimeout = SEND_TIMEOUT;
                    clsLogger.LogMessageToFile("Connected", "TCPLog.txt");                    
                    byte[] recbytes = new byte[255];                    
                    // The first message must arrive within 30 s and carry subcommand 0x04 with the
                    // payload "RDTCR\0"; anything else fails this attempt.
                    if (ReceivedData(ref recbytes, CONNECTION_TIMEOUT) > 0)
                    {
                        clsLogger.LogMessageToFile("Received Data "+ recbytes.Length, "HFSSLog.txt");
                        CCPHostMessage hostMsg = new CCPHostMessage();
                        hostMsg.FromBytes(recbytes, CurrentSession.IsEncryptionEnabled, CurrentSession.EncryptionKey, CurrentSession.IV);

                        if (hostMsg.bytes.Length > 0)
                        {
                            clsLogger.LogMessageToFile(" Verify the Handshake", "HFSSLog.txt");
                            if (hostMsg.subCommand == 0x04)
                            {
                                string strHostMsg = System.Text.Encoding.Default.GetString(hostMsg.bytes);
                                if (String.Equals(CMD_DATA_TRANSFER_REQUESTED, strHostMsg))
                                {
                                    clsLogger.LogMessageToFile("Sending Handshake Acceptance", "HFSSLog.txt");
                                    byte[] writebytes = System.Text.Encoding.ASCII.GetBytes(CMD_DATA_TRANSFER_ACCEPTED);
                                    
                                    EndpointResponseMessage endpointMsg = new EndpointResponseMessage();
                                    endpointMsg.FromCCPHostMessage(hostMsg, writebytes, CurrentSession.IsEncryptionEnabled, CurrentSession.EncryptionKey, CurrentSession.IV);

                                    // The handshake counts as done once the acceptance send
                                    // reports bytes written, and break skips any remaining
                                    // attempt.
                                    if (mySocket.Send(endpointMsg.getBytes()) > 0)
                                    {
                                        IsHandShaked = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // A failed attempt closes its socket before the next attempt replaces it.
                if (!IsHandShaked)
                {
                    clsLogger.LogMessageToFile("Closing connection because hand shake failed", "TCPLog.txt");
                    CloseConnetion();
                }
            }
            return IsHandShaked;
        }

        /// <summary>
        /// Sends a packet with flags 0x01 that answers lastMsg, then shuts down and disconnects,
        /// doing these only while the socket is Connected; Close runs for any non-null socket.
        /// Errors are logged rather than thrown, so both Stop and the worker can call this.
        /// </summary>
        public void CloseConnetion()
        {
            try
            {
                if (mySocket != null)
                {
                    EndpointResponseMessage endpointMsg = new EndpointResponseMessage();
                    endpointMsg.FromCCPHostMessage(this.lastMsg, new byte[0], CurrentSession.IsEncryptionEnabled, CurrentSession.EncryptionKey, CurrentSession.IV);
                    endpointMsg.flags = 0x01;
                    clsLogger.LogMessageToFile("Sending Close connection packet", "TCPLog.txt");
                    if (mySocket.Connected)
                    {
                        mySocket.Send(endpointMsg.getBytes());
                        mySocket.Shutdown(SocketShutdown.Both);
                        mySocket.Disconnect(false);
                    }
                    mySocket.Close();
                }
                IsHandShaked = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile( ex.Message + ex.StackTrace, "HFSSLog.txt");
            }
        }

        /// <summary>
        /// Only queues the bytes; the worker sends them one item per incoming message, so nothing
        /// leaves before the handshake and the next read.
        /// </summary>
        public void Send(byte[] bytes)
        {
            AddedCount++;
            clsLogger.LogMessageToFile("Added Count =(" + AddedCount.ToString() + ") : " + Helper.ByteArrayToString(bytes), "TCPLog.txt");
            lock (sendLock)
            {
                SendQueue.Enqueue(bytes);
            }
            clsLogger.LogMessageToFile("Adding Data to Send Queue", "TCPLog.txt");
        }

        public bool IsConnected()
        {
            // A connected socket is not enough: the handshake must also have completed.
            return mySocket != null && mySocket.Connected && IsHandShaked;
        }

        public void Start()
        {
            // RunWorkerAsync throws if the worker is still busy, so Start must come after the
            // previous run has ended.
            IsInProgress = true;
            IsHandShaked = false;
            readThread.RunWorkerAsync();
        }

        public bool IsStoped()
        {
            return !IsInProgress;
        }

        public void Stop(bool force = false)
        {
            // Clearing IsInProgress first stops the worker from reporting MediumStopped or closing
            // again when the closed socket ends its loop.
            IsInProgress = false;
            IsHandShaked = false;
            clsLogger.LogMessageToFile("Closing connection from medium.stop", "TCPLog.txt");
            CloseConnetion();        
        }

        /// <summary>
        /// Sets the size of each read buffer in the worker loop.
        /// </summary>
        public byte GetDeviceLength()
        {
            return 255;
        }

        public string GetDisplayName()
        {
            return "Internet";
        }

        public void ResetDataHandler()
        { }

        public Guid GetMediumID()
        {
            return ID;
        }

        public void Dispose()
        {
        }
    }
}
