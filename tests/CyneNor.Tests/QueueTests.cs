using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using CyneNor;
using Xunit;
using ComTypes = System.Runtime.InteropServices.ComTypes;

namespace CyneNor.Tests
{
    /// <summary>
    /// The queue as the panel wrapper (019 MideMex.cs, with SkPanel.SubmitItem2Queue) drives it:
    /// the same calls, in the same order.
    /// </summary>
    public class QueueTests : IDisposable
    {
        private static readonly TimeSpan Limit = TimeSpan.FromSeconds(30);
        private readonly string folder = Path.Combine(Path.GetTempPath(), "CyneNor.Tests", Guid.NewGuid().ToString("N"));

        public QueueTests()
        {
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", folder);
        }

        public void Dispose()
        {
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        /// <summary>The fields and event relays of MideMex, reporting the closed items.</summary>
        private class Client
        {
            public ISKQueue m_iskqueue = new SKQueue();
            public IStream m_iStream;
            public _ISKQueueEvents_Event iskqueueevents;
            public ISKCommunications iskco = new SKCommunications();
            public ValueType lastGuidChanged = new Guid();
            public readonly BlockingCollection<SKQueueItem> Closed = new BlockingCollection<SKQueueItem>();
            public readonly ManualResetEventSlim Transferring = new ManualResetEventSlim();

            public Client()
            {
                iskqueueevents = (_ISKQueueEvents_Event)m_iskqueue;
                iskqueueevents.QueueItemChanged += Queue_QueueItemChanged;
                iskqueueevents.QueueItemClosed += Queue_QueueItemClosed;
                iskqueueevents.UpdatePercentComplete += percent => Transferring.Set();
            }

            private void Queue_QueueItemChanged(SKQueueItem iSKQueueItem)
            {
                lastGuidChanged = (ValueType)iSKQueueItem.theGUID;
            }

            private void Queue_QueueItemClosed(byte PanelID)
            {
                for (int i = 0; i < m_iskqueue.Count; i++)
                {
                    SKQueueItem qitem = m_iskqueue[(uint)i];
                    if (qitem.PanelID == PanelID && qitem.theGUID.Equals(lastGuidChanged))
                    {
                        Closed.Add(qitem);
                        break;
                    }
                }
            }

            /// <summary>SkPanel.SubmitItem2Queue: a new item, set up, with its data to send.</summary>
            public ISKQueueItem Submit(EnumTransactionType type, string account, byte[] download)
            {
                ISKQueueItem iskqueueitem = m_iskqueue.AddNew();
                DateTime transactionTime = iskqueueitem.CallTime;
                Guid guid = iskqueueitem.theGUID;
                iskqueueitem.TransactionType = type;
                iskqueueitem.CallType = EnumCallType.ONCE;
                iskqueueitem.AccountNumber = account;
                iskqueueitem.ComputerCode = (int)Convert.ToUInt32("1" + "1234");
                iskqueueitem.PhoneNumber = "5550100";
                iskqueueitem.PanelID = 1;
                iskqueueitem.SetClockOffset = 0;
                iskqueueitem.FileName = "";
                iskqueueitem.Status = EnumStatus.WAITING;
                iskqueueitem.ModelNumber = "6820";
                iskqueueitem.FlashVersion = 6;
                if (download != null)
                {
                    m_iStream = null;
                    m_iskqueue.GetEmptyIStream(ref m_iStream);
                    var stream = (ComTypes.IStream)m_iStream;
                    stream.Write(download, download.Length, IntPtr.Zero);
                    stream.Seek(0, 0, IntPtr.Zero);
                    iskqueueitem.PutDownloadData(m_iStream);
                }
                return iskqueueitem;
            }

            public SKQueueItem WaitClosed()
            {
                Assert.True(Closed.TryTake(out SKQueueItem item, Limit), "the queue item did not close in time");
                return item;
            }

            /// <summary>MideMex.GetStream, read as CComStream reads it.</summary>
            public byte[] GetStream(ISKQueueItem iskqueueitem)
            {
                IStream iStream = null;
                iskqueueitem.GetUploadedData(ref iStream);
                var stream = (ComTypes.IStream)iStream;
                stream.Stat(out ComTypes.STATSTG stat, 1);
                var bytes = new byte[stat.cbSize];
                IntPtr read = Marshal.AllocCoTaskMem(4);
                try
                {
                    stream.Read(bytes, bytes.Length, read);
                    Assert.Equal(bytes.Length, Marshal.ReadInt32(read));
                }
                finally
                {
                    Marshal.FreeCoTaskMem(read);
                }
                return bytes;
            }
        }

        private static byte[] Configuration(int length)
        {
            var bytes = new byte[length];
            new Random(length).NextBytes(bytes);
            return bytes;
        }

        [Fact]
        public void DownloadThenUploadReturnsTheSameConfiguration()
        {
            var client = new Client();
            byte[] configuration = Configuration(3000);

            ISKQueueItem download = client.Submit(EnumTransactionType.TT_DOWNLOAD_PANELID, "1001", configuration);
            SKQueueItem closed = client.WaitClosed();
            Assert.Equal(download.theGUID, closed.theGUID);
            Assert.Equal(EnumStatus.COMPLETE, closed.Status);

            ISKQueueItem upload = client.Submit(EnumTransactionType.TT_UPLOAD_PANELID, "1001", null);
            closed = client.WaitClosed();
            Assert.Equal(upload.theGUID, closed.theGUID);
            Assert.Equal(EnumStatus.COMPLETE, closed.Status);
            Assert.Equal(configuration, client.GetStream(closed));
            Assert.Equal("6820", closed.ModelNumber);
        }

        [Fact]
        public void CancelledTransactionEndsUserAborted()
        {
            var client = new Client();
            client.Submit(EnumTransactionType.TT_DOWNLOAD_PANELID, "1002", Configuration(400000));
            Assert.True(client.Transferring.Wait(Limit), "the transfer did not start in time");

            client.m_iskqueue.CancelCurrentTask();

            Assert.Equal(EnumStatus.USER_ABORTED, client.WaitClosed().Status);
        }

        [Fact]
        public void UploadFromAnUnknownPanelEndsInAnErrorStatus()
        {
            var client = new Client();
            var ended = new BlockingCollection<EnumStatus>();
            client.iskqueueevents.EndOfCommunication += status => ended.Add(status);

            client.Submit(EnumTransactionType.TT_UPLOAD_PANELID, "1003", null);

            Assert.Equal(EnumStatus.NO_ANSWER, client.WaitClosed().Status);
            Assert.True(ended.TryTake(out EnumStatus status, Limit));
            Assert.Equal(EnumStatus.NO_ANSWER, status);
        }
    }
}
