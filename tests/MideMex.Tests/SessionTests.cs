/*
 * Runs whole jobs through MideMex_Class against a SimulatedPanel, whose port number is placed in
 * the AlarmentPort environment variable before any session starts. Run wires jobCompleted to push
 * each finished job into a BlockingCollection and to start the next queued operation, while the
 * test thread waits on that collection with a bounded wait per job. Each test stops the modem with
 * Stop(true) in a finally block, and Dispose stops it again and disposes the panel after every
 * test.
 */
using MideMex;
using MideMex.Interfaces.CallParameters;
using PanelSimulator;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace MideMex.Tests
{
    /// <summary>
    /// Jobs run through MideMex_Class against the stand-in panel. Every wait is bounded; the
    /// session manager keeps static state, so these tests run one after another.
    /// </summary>
    [Collection("Panel sessions")]
    public class SessionTests : IDisposable
    {
        /// <summary>
        /// Milliseconds per TryTake; a session that never completes fails the test after this long
        /// instead of blocking the run.
        /// </summary>
        private const int JobTimeout = 30000;
        private readonly SimulatedPanel panel = new SimulatedPanel();
        private readonly MideMex_Class modem = new MideMex_Class();
        /// <summary>
        /// Filled by the jobCompleted handlers and drained by the test thread, which always waits
        /// with a timeout.
        /// </summary>
        private readonly BlockingCollection<JobInformation> finished = new BlockingCollection<JobInformation>();
        /// <summary>
        /// Operations still to run in the current chain; the completion handler dequeues them one
        /// at a time.
        /// </summary>
        private readonly Queue<Tuple<SessionManager.Operation, IParameter>> next = new Queue<Tuple<SessionManager.Operation, IParameter>>();

        public SessionTests()
        {
            // The panel is started first so that its port is known before it is written into the
            // process-wide environment.
            panel.Start();
            Environment.SetEnvironmentVariable("AlarmentPort", panel.Port.ToString());
        }

        /// <summary>
        /// Runs the operations in one session: each next one starts from the completion handler,
        /// as the session manager allows; the first failure ends the chain.
        /// </summary>
        private List<JobInformation> Run(int computerCode, params Tuple<SessionManager.Operation, IParameter>[] operations)
        {
            // Serial 123456 and the given computer code; the tests use 10 for a granted session
            // and 11 for a refused one.
            modem.Initialize(new NullLogger(), null, null, 123456, "00-11-22-33-44-55", computerCode, "6.0");
            modem.jobStart += (s, e) => { };
            // Runs once per finished job. The next operation starts only after a successful job,
            // so a failure leaves the rest queued.
            modem.jobCompleted += (s, job) =>
            {
                finished.Add(job);
                if (job.Status && next.Count > 0)
                {
                    var op = next.Dequeue();
                    modem.StartOperation(op.Item1, op.Item2, Guid.NewGuid());
                }
            };
            // The first operation is started directly below, and the others wait in next.
            foreach (var op in operations.Skip(1))
                next.Enqueue(op);
            // StartOperation is called before Start and must return true for the chain to begin.
            Assert.True(modem.StartOperation(operations[0].Item1, operations[0].Item2, Guid.NewGuid()));
            modem.Start();

            List<JobInformation> jobs = new List<JobInformation>();
            JobInformation job;
            try
            {
                // The loop stops when every operation has reported, when a wait times out, or
                // right after a failed job, so callers can get fewer jobs than operations.
                while (jobs.Count < operations.Length && finished.TryTake(out job, JobTimeout))
                {
                    jobs.Add(job);
                    if (!job.Status)
                        break;
                }
            }
            finally
            {
                // The medium's worker counts as an open operation of the test's synchronization
                // context, so it is stopped before the test returns.
                modem.Stop(true);
            }
            return jobs;
        }

        private static Tuple<SessionManager.Operation, IParameter> Op(SessionManager.Operation operation, IParameter parameter)
        {
            return Tuple.Create(operation, parameter);
        }

        [Fact]
        public void DownloadedNetworkUploadsBackWithTheSameBytes()
        {
            // 3000 bytes following i * 7 mod 251, so 0, 7, 14 and so on, wrapping past 251.
            byte[] network = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7 % 251)).ToArray();

            List<JobInformation> jobs = Run(10,
                Op(SessionManager.Operation.DownloadNetwork, new DownloadNetworkParameters(network)),
                Op(SessionManager.Operation.UploadNetwork, new UploadPanelParameters(0)),
                Op(SessionManager.Operation.UploadEventHistoryPanel, new UploadPanelParameters(1)));

            Assert.Equal(3, jobs.Count);
            Assert.All(jobs, j => Assert.True(j.Status, j.StatusMessage));
            // The download reached the panel unchanged.
            Assert.Equal(network, panel.Network);
            byte[] uploaded = jobs[1].Data;
            // The uploaded data begins with 'S' 'K' and ends with the downloaded bytes, so only
            // its tail is compared.
            Assert.Equal(new byte[] { (byte)'S', (byte)'K' }, uploaded.Take(2));
            Assert.Equal(network, uploaded.Skip(uploaded.Length - network.Length));
            Assert.Equal("6.0.20", jobs[1].FirmwareVersion);
            // The event history holds the panel's own records (a count, then 49 bytes each, the name last): a logon, the download, a logon.
            byte[] history = jobs[2].Data;
            // Three records of 49 bytes end the data, with the 2-byte count just before them, at
            // offset Length - 147 - 2.
            Assert.Equal(3, BitConverter.ToUInt16(history, history.Length - 3 * 49 - 2));
            // The middle record, the download, ends at Length - 49; its 40-byte name is its last
            // field, so it starts at Length - 89.
            Assert.StartsWith("DataDownloaded\0", System.Text.Encoding.ASCII.GetString(history, history.Length - 49 - 40, 40));
        }

        [Fact]
        public void TimeSetOnThePanelIsReadBack()
        {
            DateTime time = new DateTime(2024, 2, 29, 13, 45, 10);

            // The time travels as the bytes from Helper.ConvertToByteArray inside
            // DownloadNetworkParameters, and exactly one job is expected.
            JobInformation set = Run(10, Op(SessionManager.Operation.DownloadTime, new DownloadNetworkParameters(Helper.ConvertToByteArray(time)))).Single();

            Assert.True(set.Status, set.StatusMessage);
            // The panel's clock keeps running after the set, so a 20-second window is allowed.
            Assert.InRange(panel.Clock, time, time.AddSeconds(20));

            // A second MideMex_Class reads the time in a session of its own and reports into the
            // same collection.
            MideMex_Class reader = new MideMex_Class();
            JobInformation get = null;
            reader.Initialize(new NullLogger(), null, null, 123456, "00-11-22-33-44-55", 10, "6.0");
            reader.jobStart += (s, e) => { };
            reader.jobCompleted += (s, job) => finished.Add(job);
            try
            {
                reader.StartOperation(SessionManager.Operation.UploadTime, new UploadPanelParameters(0), Guid.NewGuid());
                reader.Start();
                Assert.True(finished.TryTake(out get, JobTimeout));
            }
            finally
            {
                reader.Stop(true);
            }
            Assert.True(get.Status, get.StatusMessage);
            Assert.InRange(get.PanelTime, time, time.AddSeconds(20));
        }

        [Fact]
        public void WrongSecurityKeyIsRefused()
        {
            // Code 11 gives a key that the panel refuses, so the single job fails.
            JobInformation job = Run(11, Op(SessionManager.Operation.UploadNetwork, new UploadPanelParameters(0))).Single();

            Assert.False(job.Status);
            Assert.Equal("Security Not Granted", job.StatusMessage);
            // The first byte of the panel's only recorded event is SecurityRefused.
            Assert.Equal((byte)SimulatedPanel.PanelEvent.SecurityRefused, panel.Events.Single()[0]);
        }

        [Fact]
        public void OperationWithoutFlowsIsRefusedAndTheNextOneRuns()
        {
            modem.Initialize(new NullLogger(), null, null, 123456, "00-11-22-33-44-55", 10, "6.0");
            modem.jobStart += (s, e) => { };
            modem.jobCompleted += (s, job) => finished.Add(job);
            JobInformation get = null;
            try
            {
                // GetBrand is refused at once, and that refusal does not stop UploadTime from
                // being accepted next.
                Assert.False(modem.StartOperation(SessionManager.Operation.GetBrand, new UploadPanelParameters(0), Guid.NewGuid()));
                Assert.True(modem.StartOperation(SessionManager.Operation.UploadTime, new UploadPanelParameters(0), Guid.NewGuid()));
                // A second operation while one runs is refused, not dropped.
                Assert.False(modem.StartOperation(SessionManager.Operation.UploadNetwork, new UploadPanelParameters(0), Guid.NewGuid()));
                modem.Start();
                Assert.True(finished.TryTake(out get, JobTimeout));
            }
            finally
            {
                modem.Stop(true);
            }
            Assert.True(get.Status, get.StatusMessage);
            Assert.Equal(SessionManager.Operation.UploadTime, get.Operation);
        }

        public void Dispose()
        {
            // Runs after every test: the modem is stopped again and the panel's resources are
            // released.
            modem.Stop(true);
            panel.Dispose();
        }
    }
}
