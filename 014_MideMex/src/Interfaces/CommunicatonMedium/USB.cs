/*
 * Moves bytes to and from a USB device through the USBDevices library, using overlapped reads and
 * writes. The constructor finds and connects the device and creates the events the overlapped
 * structures wait on; Start then runs a read worker and a separate send thread. The read worker
 * issues one read at a time and waits in 250 ms slices for it to finish, while the completion
 * handler pushes each buffer onto dataQueue under lockObj. Send queues whole messages under
 * sendLock, and the send thread splits each one into report-sized packets, writes them in turn and
 * raises SentBytes for each packet. Stop gives queued sends up to 2 s to drain, then signals both
 * threads to stop and disconnects the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using MideMex;
using System.Runtime.InteropServices;
using MideMex.Interfaces.ApplicationFlow;
using USBLibrary;

namespace MideMex.Interfaces.CommunicatonMedium
{
    internal class USB: ICommunicationMedium
    {
        #region Fields        

        private USBDevices device;
                    
        private NativeOverlapped overlapRead;
        private NativeOverlapped overlappedWrite;

        private BackgroundWorker readThread = new BackgroundWorker();
        /// <summary>
        /// dataQueue is filled by the read completion handler, and sendQueue is filled by Send and
        /// emptied by the send thread.
        /// </summary>
        private Queue<byte[]> dataQueue = new Queue<byte[]>();
        private Queue<byte[]> sendQueue = new Queue<byte[]>();
        /// <summary>
        /// Guards dataQueue and is also held around each device write.
        /// </summary>
        private object lockObj = new object();
        /// <summary>
        /// Device count seen by the previous IsConnected call, so Connect or Disconnect runs only
        /// when the count changes.
        /// </summary>
        private int oldCount = 0;
        private bool readRunning = false;
        private bool sendRunning = false;
        private StreamHandler dataHandler;
        private Thread consumeThread;
        private SessionManager sm;
        private object sendLock = new object();
        #endregion

        private byte[] readByte = new byte[17];
        private List<byte[]> readBytesList = new List<byte[]>();
        private Guid ID = Guid.NewGuid();

        private Guid JobID;
        #region Event Definition

        public event EventHandler<DataMessage> ReceivedBytes;
        public event EventHandler<DataMessage> SentBytes;
        #endregion
        bool IsInProgress;

        #region Constructor

        public USB(Guid jobId)
        {
            JobID = jobId;
            device = new USBDevices("_045b", "_2013#", LogErrorFromLibrary);
            device.getDevices(true);
            device.Connect(string.Empty);            
            readThread.DoWork += ReadThread_DoWork;
            // Named events stored in the overlapped structures; the read and write loops wait on
            // these handles for completion.
            overlappedWrite.EventHandle = device.CreateEvent(IntPtr.Zero, true, false, "WriteOverlap");
            overlapRead.EventHandle = device.CreateEvent(IntPtr.Zero, true, true, "ReadOverlap");            
        }
        public bool IsStoped()
        {
            return !IsInProgress;
        }
        #endregion

        #region Functions
        public void LogErrorFromLibrary(string message)
        {
            MideMex_Class.staticLogger.MessageToLog(message, Helper.LoggerLevels.FromUSBLibrary);
        }

        #endregion

        #region Event Handlers

        private void ReadThread_DoWork(object sender, DoWorkEventArgs e)
        {
            MideMex_Class.staticLogger.MessageToLog("Read Thread Started", Helper.LoggerLevels.USB);
            device.ReadCompletedEvent -= Device_ReadCompletedEvent;
            device.ReadCompletedEvent += Device_ReadCompletedEvent;
            readByte = new byte[device.GetOutputReportByteLength()];
            // Checking sender against readThread lets an older worker exit once Start has replaced
            // readThread with a new BackgroundWorker.
            while (readRunning && sender == readThread)
            {
                // A successful Read only starts the transfer; the inner loop then waits on the
                // read event in 250 ms alertable slices until the library reports ReadComplete or
                // reading is stopped.
                if (device.Read(out readByte, device.GetOutputReportByteLength(), ref overlapRead))
                {
                    readBytesList.Clear();
                    readBytesList.Add(readByte);
                    while (!device.ReadComplete && readRunning && sender == readThread)
                    {
                        device.WaitForSingleObjectEx(overlapRead.EventHandle, 250, true);
                    }
                }
                else
                {
                    // Failures other than a disconnected device are logged, and the loop retries
                    // at once.
                    string msg = device.GetLastError();
                    if (msg != "The device is not connected.")
                    {
                        MideMex_Class.staticLogger.MessageToLog(msg, Helper.LoggerLevels.DeviceErrors);                        
                    }
                }
            }
        }

        private void Device_ReadCompletedEvent(object sender, USBDevices.EventInfo e)
        {
            lock (lockObj)
            {
                // An all-zero buffer is flagged on the console only; it is still queued.
                if (readByte.All(f => { return f == 0; }))
                {
                    Console.WriteLine("Error");
                }
                dataQueue.Enqueue(readByte);                

                // Pulses only when the queue goes from empty to one item, because a consumer has
                // reason to wait only while the queue is empty.
                if (dataQueue.Count == 1)
                {
                    Monitor.PulseAll(lockObj);
                }
            }
        }

        private void SendFromQueue()
        {
            while (sendRunning)
            {
                byte[] bytes;
                if (sendQueue.Count == 0)
                {
                    // The queue is checked again under the lock, so a pulse sent before this Wait
                    // is not missed.
                    lock (sendLock)
                    {
                        if (sendQueue.Count == 0)
                        {
                            Monitor.Wait(sendLock);
                        }
                    }
                }
                else
                {
                    lock(sendLock)
                    {
                        bytes = sendQueue.Dequeue();
                    }

                    int offset = 0;
                    int length = bytes.Length;
                    bool isMore = true;

                    // Each packet is one output report: byte 0 stays 0, byte 1 holds the payload
                    // count and bytes 2 onward hold the payload, so a report of length N carries
                    // N-2 bytes. For example, N=65 with a 100-byte message gives one packet with
                    // count 63 (bytes 0–62) and one with count 37 (bytes 63–99, zero-padded).
                    byte BUFFER_SIZE = GetDeviceLength();
                    byte dataSendInOnePacket = (byte)(BUFFER_SIZE - 2);

                    // An empty message still produces one packet with count 0, because the
                    // do-while body runs once before the length test.
                    do
                    {
                        byte[] outBytes = new byte[BUFFER_SIZE];
                        outBytes[1] = (byte)(bytes.Length - offset > dataSendInOnePacket ? dataSendInOnePacket : (byte)(bytes.Length - offset));                        

                        for (int i = 2; i < outBytes.Length; i++)
                        {
                            if (offset - 2 + i >= length)
                            {                                
                                break;
                            }
                            outBytes[i] = bytes[offset + i - 2];
                        }

                        if (MideMex_Class.staticLogger != null)
                        {
                            MideMex_Class.staticLogger.MessageToLog("  " + this.GetDisplayName() + " Sending: " + Helper.ByteArrayToString(outBytes) + " Bytes Sending " + sendQueue.Count.ToString() + " " + DateTime.Now.ToString("HH:mm:ss:fffffff"), Helper.LoggerLevels.USB);
                        }
                        
                          // The write is issued under lockObj, and the loop below then waits on
                          // the write event in 250 ms slices until WriteComplete, so packets go
                          // out strictly one after another.
                          lock (lockObj)
                          {
                              if (!device.Write(outBytes, device.GetOutputReportByteLength(), ref overlappedWrite))
                              {
                                  MideMex_Class.staticLogger.MessageToLog(device.GetLastError(), Helper.LoggerLevels.DeviceErrors);
                              }
                          }
                          while (!device.WriteComplete)
                          {
                              
                              device.WaitForSingleObjectEx(overlappedWrite.EventHandle, 250, true);
                          }
                          
                        offset += dataSendInOnePacket;
                        // The event reports the whole padded packet, not just its payload slice.
                        SentBytes.Invoke(this, new DataMessage(outBytes, null, this.JobID));
                    } while (isMore && length > offset);
                }
            }
        }
        #endregion

        #region Public Functions

        public void Send(byte[] bytes)
                {            
            MideMex_Class.staticLogger.MessageToLog("  " + this.GetDisplayName() + " Enqueued: " + Helper.ByteArrayToString(bytes), Helper.LoggerLevels.USB);
            lock (sendLock)
            {
                sendQueue.Enqueue(bytes);
                // Pulses only on the empty-to-one transition; the send thread waits only after it
                // has seen an empty queue under sendLock.
                if (sendQueue.Count == 1)
                {
                    Monitor.PulseAll(sendLock);
                }
            }
        }
        #endregion

        public bool IsConnected()
        {
            // Enumerates devices on every call; a change in count since the last call triggers
            // Disconnect when none are left, or Connect when some are present.
            int devicesCount = device.getDevices(true).Count;
            if (devicesCount != oldCount)
            {
                if (devicesCount == 0)
                {
                    device.Disconnect();
                }
                else
                {
                    device.Connect(string.Empty);
                }
                oldCount = devicesCount;
            }
            
            return device.Connected;
        }

        public void Start()
        {
            IsInProgress = true;
            MideMex_Class.staticLogger.MessageToLog("Starting USB " + DateTime.Now.ToString("HH:mm:ss:fffffff"), Helper.LoggerLevels.USB);
            // The threads start only when sendRunning is false, so a second Start while running
            // only sets IsInProgress.
            if (!sendRunning && !sendRunning)
            {
                sendRunning = true;
                readRunning = true;
                if (!device.Connected)
                {
                    device.Connect(string.Empty);
                }
                // A BackgroundWorker cannot run twice at once, so a still-busy worker is replaced;
                // the old one sees sender != readThread and exits.
                if (readThread.IsBusy)
                {
                    readThread = new BackgroundWorker();
                    readThread.DoWork += ReadThread_DoWork;
                }
                readThread.RunWorkerAsync();
                consumeThread = new Thread(SendFromQueue);
                consumeThread.IsBackground = true;
                consumeThread.Start();
            }
        }

        public void Stop(bool force)
        {
            IsInProgress = false;
            MideMex_Class.staticLogger.MessageToLog("Stopping USB "+ DateTime.Now.ToString("HH:mm:ss:fffffff"), Helper.LoggerLevels.USB);
            readRunning = false;            
            DateTime stTime = DateTime.Now;
            // Pulses the send thread until sendQueue is empty or 2 s pass; with force the loop
            // runs once, and pending messages may stay unsent.
            do
            {
                lock (sendLock)
                {
                    Monitor.PulseAll(sendLock);
                }
                if (sendQueue.Count <= 0)
                    break;
            } while ((DateTime.Now - stTime).TotalSeconds < 2 && !force); //WAIT TO SEND DATA BEFORE STOP
            
            // With sendRunning false, the send thread leaves its loop after its current wait or
            // message, and the lockObj pulse wakes any thread waiting on that lock.
            sendRunning = false;
            lock (lockObj)
            {
                Monitor.PulseAll(lockObj);
            }
            if (consumeThread != null)
            {
                // Join waits at most 100 ms, so Stop can go on to disconnect while the send thread
                // is still finishing a write.
                consumeThread.Join(100);
            }

            device.Disconnect();
            MideMex_Class.staticLogger.MessageToLog("USB Disconnected " + DateTime.Now.ToString("HH:mm:ss:fffffff"), Helper.LoggerLevels.USB);
        }

        /// <summary>
        /// The report length is cast to byte, and SendFromQueue sizes its packets from this value.
        /// </summary>
        public byte GetDeviceLength()
        {
            return (byte)device.GetOutputReportByteLength();
        }

        public string GetDisplayName()
        {
            return "USB";
        }

        public void ResetDataHandler()
        {
            if (this.dataHandler != null)
            {
                this.dataHandler.Reset();
            }
        }

        public Guid GetMediumID()
        {
            return ID;
        }

        
    }
}
