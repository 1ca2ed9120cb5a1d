// Stand-in for the panel-communication COM server (SKCOLib, a driver for a device, the panel): its
// queue. A worker thread runs the queued transactions in order against the stand-in panel
// (Panel.cs) and raises the queue events as a session would: item changed (processing), the
// blocks on the line with the part done (0 to 1), item changed (final status), end of communication,
// item closed; hang-up and session closed once nothing more is due and the panel is not held.
// An item set to wait for the panel's call stays waiting: the stand-in panel never calls.
// Events reach a Windows Forms client on its own thread, as COM calls back into the client's
// apartment; without one they are raised on the worker thread.
// There is no COM on this machine; this file is compiled into CyneNor (see 006_CyneNor/CyneNor.csproj).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyneNor;

namespace SKCOLib
{
    public class SKQueue : CyneNor.SKQueue
    {
        private const int ConnectMilliseconds = 200;
        private const int BlockSize = 256;
        private const int BlockMilliseconds = 5;
        private const int SettleMilliseconds = 100;
        private static readonly TimeSpan HoldTimeout = TimeSpan.FromSeconds(60);

        private readonly object sync = new object();
        private readonly List<SKQueueItem> items = new List<SKQueueItem>();
        /// <summary>A hidden control of the client's thread, through which events reach that thread.</summary>
        private readonly Control context;
        private SKQueueItem current;
        private volatile bool abort;
        private bool stopped, disconnect;
        private sbyte keepPanelOnHold;
        private string sessionAccount;
        private Panel panel;
        private DateTime idleSince;

        public SKQueue()
        {
            // Mono's WindowsFormsSynchronizationContext sends to the first thread that used one,
            // so the client's own thread is reached through a control created on it.
            if (SynchronizationContext.Current is WindowsFormsSynchronizationContext)
            {
                context = new Control();
                _ = context.Handle;
            }
            new Thread(Run) { IsBackground = true, Name = "SKCOLib queue" }.Start();
        }

        public event _ISKQueueEvents_RxBlockEventHandler RxBlock;
        public event _ISKQueueEvents_TxBlockEventHandler TxBlock;
        public event _ISKQueueEvents_SessionTimeoutEventHandler SessionTimeout;
        public event _ISKQueueEvents_ModemStatusEventHandler ModemStatus;
        public event _ISKQueueEvents_HangupEventHandler Hangup;
        public event _ISKQueueEvents_EndOfCommunicationEventHandler EndOfCommunication;
        public event _ISKQueueEvents_TAPILineClosedEventHandler TAPILineClosed;
        public event _ISKQueueEvents_SessionClosedEventHandler SessionClosed;
        public event _ISKQueueEvents_QueueItemClosedEventHandler QueueItemClosed;
        public event _ISKQueueEvents_QueueItemChangedEventHandler QueueItemChanged;
        public event _ISKQueueEvents_UndefinedErrorEventHandler UndefinedError;
        public event _ISKQueueEvents_StatusMessageEventHandler StatusMessage;
        public event _ISKQueueEvents_UpdatePercentCompleteEventHandler UpdatePercentComplete;
        public event _ISKQueueEvents_SessionStatusMessageEventHandler SessionStatusMessage;

        public void StartQueue()
        {
            lock (sync) { stopped = false; Monitor.PulseAll(sync); }
        }

        public void StopQueue()
        {
            lock (sync) stopped = true;
        }

        public void Remove(int Index)
        {
            lock (sync)
            {
                if (items[Index] == current)
                    abort = true;
                items.RemoveAt(Index);
            }
        }

        public CyneNor.SKQueueItem AddNew()
        {
            var item = new SKQueueItem();
            lock (sync) { items.Add(item); Monitor.PulseAll(sync); }
            return item;
        }

        public void CancelCurrentTask()
        {
            lock (sync) abort = current != null;
        }

        public void DisconnectFromPanel()
        {
            lock (sync) { disconnect = true; abort = current != null; Monitor.PulseAll(sync); }
        }

        public void GetEmptyIStream(ref IStream ppStream)
        {
            ppStream = new PanelStream();
        }

        public int Count { get { lock (sync) return items.Count; } }

        public CyneNor.SKQueueItem this[uint Index] { get { lock (sync) return items[(int)Index]; } }

        public sbyte KeepPanelOnHold
        {
            get => keepPanelOnHold;
            set { lock (sync) { keepPanelOnHold = value; Monitor.PulseAll(sync); } }
        }

        public sbyte IsInSession => (sbyte)(sessionAccount != null ? 1 : 0);

        private bool Due(SKQueueItem item)
        {
            return item.Status == EnumStatus.WAITING && item.CallType != EnumCallType.WAITFORCALL
                && item.CallTime <= DateTime.Now
                && (DateTime.UtcNow - item.Touched).TotalMilliseconds >= SettleMilliseconds;
        }

        private void Run()
        {
            while (true)
            {
                SKQueueItem item = null;
                bool close = false, timedOut = false;
                lock (sync)
                {
                    if (sessionAccount != null && disconnect)
                        close = true;
                    else if (!stopped)
                        item = items.Find(Due);
                    if (item == null && !close)
                    {
                        disconnect = false;
                        if (sessionAccount != null)
                        {
                            timedOut = keepPanelOnHold != 0 && DateTime.UtcNow - idleSince > HoldTimeout;
                            close = keepPanelOnHold == 0 || timedOut;
                        }
                        if (!close)
                        {
                            Monitor.Wait(sync, 50);
                            continue;
                        }
                    }
                    if (item != null)
                    {
                        current = item;
                        abort = false;
                    }
                }
                if (close)
                    CloseSession(timedOut);
                else
                    RunItem(item);
                lock (sync) { current = null; idleSince = DateTime.UtcNow; }
            }
        }

        private void RunItem(SKQueueItem item)
        {
            EnumStatus status = EnumStatus.COMPLETE;
            item.Detail = null;
            item.SetStatus(EnumStatus.PROCESSING, "Processing");
            Raise(() => QueueItemChanged?.Invoke(item));
            try
            {
                if (sessionAccount != null && sessionAccount != item.AccountNumber)
                    CloseSession(false);
                if (sessionAccount == null)
                    status = Connect(item);
                if (status == EnumStatus.COMPLETE)
                    status = abort ? EnumStatus.USER_ABORTED : panel.Transact(item, Transfer);
            }
            catch (Exception e)
            {
                Trace.TraceError("SKCOLib stand-in: {0}", e);
                status = EnumStatus.SOME_ERROR;
                Raise(() => UndefinedError?.Invoke(System.Runtime.InteropServices.Marshal.GetHRForException(e)));
            }
            item.SetStatus(status, item.Detail ?? Describe(status));
            Raise(() => StatusMessage?.Invoke(item.StatusDescription));
            Raise(() => QueueItemChanged?.Invoke(item));
            Raise(() => EndOfCommunication?.Invoke(status));
            Raise(() => QueueItemClosed?.Invoke(item.PanelID));
        }

        /// <summary>The status's first name (later ones are other names for it).</summary>
        private static string Describe(EnumStatus status)
        {
            foreach (FieldInfo field in typeof(EnumStatus).GetFields(BindingFlags.Public | BindingFlags.Static))
                if ((EnumStatus)field.GetValue(null) == status)
                    return field.Name.Replace('_', ' ');
            return ((int)status).ToString();
        }

        /// <summary>Dials the item's panel; COMPLETE once a session is open.</summary>
        private EnumStatus Connect(SKQueueItem item)
        {
            string number = string.IsNullOrEmpty(item.PhoneNumber) ? item.AccountNumber : item.PhoneNumber;
            Raise(() => ModemStatus?.Invoke(1, "Dialing " + number));
            Raise(() => SessionStatusMessage?.Invoke("Connecting to " + number));
            for (int waited = 0; waited < ConnectMilliseconds && !abort; waited += 20)
                Thread.Sleep(20);
            if (abort)
                return EnumStatus.USER_ABORTED;
            Panel found = Panel.Dial(item.AccountNumber, item.TransactionType);
            if (found == null)
            {
                Raise(() => Hangup?.Invoke(0, "No answer"));
                return EnumStatus.NO_ANSWER;
            }
            lock (sync) { panel = found; sessionAccount = item.AccountNumber; }
            Raise(() => SessionStatusMessage?.Invoke("Connected to " + number));
            return EnumStatus.COMPLETE;
        }

        /// <summary>Moves the bytes over the line block by block; false when the user aborted.</summary>
        private bool Transfer(byte[] data, bool toPanel)
        {
            int done = 0;
            do
            {
                if (abort)
                    return false;
                int block = Math.Min(BlockSize, data.Length - done);
                done += block;
                if (toPanel)
                    Raise(() => TxBlock?.Invoke(block));
                else
                    Raise(() => RxBlock?.Invoke(block));
                // The part done, from 0 to 1, as the queue views read it (they show it times 100).
                double percent = data.Length == 0 ? 1 : (double)done / data.Length;
                Raise(() => UpdatePercentComplete?.Invoke(percent));
                Thread.Sleep(BlockMilliseconds);
            } while (done < data.Length);
            return !abort;
        }

        private void CloseSession(bool timedOut)
        {
            if (timedOut)
                Raise(() => SessionTimeout?.Invoke());
            Raise(() => Hangup?.Invoke(0, "Hang up"));
            lock (sync) { sessionAccount = null; panel = null; disconnect = false; }
            Raise(() => SessionClosed?.Invoke());
        }

        /// <summary>A handler's exception goes back to the server, which carries on.</summary>
        private void Raise(Action raise)
        {
            SendOrPostCallback call = _ =>
            {
                try { raise(); }
                catch (Exception e) { Trace.TraceError("SKCOLib stand-in: an event handler failed: {0}", e); }
            };
            try
            {
                if (context != null)
                    context.Invoke(call, new object[] { null });
                else
                    call(null);
            }
            catch (Exception e)
            {
                Trace.TraceError("SKCOLib stand-in: the client could not be called back: {0}", e);
            }
        }
    }
}
