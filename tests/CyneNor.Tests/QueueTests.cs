/*
 * Drives queue jobs end to end through SkPanel: each test adds a QItem row to the panel's dsQ
 * table, submits it by transId and waits until the panel raises its completion or failure event.
 * Both events set one shared ManualResetEventSlim, so Run resets it before every Submit. Downloads
 * carry a file from the per-test folder to the panel; uploads bring it back into panel.dsConfig or
 * the voice message, which the tests compare with what was sent.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using BrasaNo;
using CyneNor;
using Xunit;

namespace CyneNor.Tests
{
    /// <summary>
    /// The queue as the queue views drive it: a job row in SkPanel.dsQ, SkPanel.Submit, then
    /// SkPanel and MideMex run the steps against the stand-in server and panel.
    /// </summary>
    public class QueueTests : IDisposable
    {
        private static readonly TimeSpan Limit = TimeSpan.FromSeconds(30);
        /// <summary>
        /// xUnit builds the class once per test, so each test gets its own GUID-named folder and
        /// never sees another test's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "CyneNor.Tests", Guid.NewGuid().ToString("N"));
        private readonly SkPanel panel = new SkPanel(0);
        private readonly ManualResetEventSlim ended = new ManualResetEventSlim();

        public QueueTests()
        {
            Directory.CreateDirectory(folder);
            // Environment variables are process-wide; this one is set before the first Submit and
            // is not restored in Dispose.
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", folder);
            // Success and failure both release the wait; the row's status, not which event fired,
            // tells how the job ended.
            panel.OnOperationComplete += item => ended.Set();
            panel.OnOperationFailed += item => ended.Set();
        }

        public void Dispose()
        {
            panel.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>Adds the job row as the queue view does and submits it; waits for its end.</summary>
        private DsQueue.QItemRow Run(string account, SkPanel.ENUM_OPERATIONTYPE operation, string fileName, string panelId = "0")
        {
            // Fills the row as the queue view does: a one-time call in WAITING state with a fixed
            // computer code and access number; transId is read only after AddQItemRow.
            DsQueue.QItemDataTable dt = panel.dsQ.QItem;
            DsQueue.QItemRow row = dt.NewQItemRow();
            row.accountNum = account;
            row.operationType = (byte)operation;
            row.callType = (byte)EnumCallType.ONCE;
            row.status = (byte)EnumStatus.WAITING;
            row.computerCode = "1234";
            row.accessNumber = "5550100";
            row.fileName = fileName;
            row.panelId = panelId;
            dt.AddQItemRow(row);
            // Reset comes before Submit: a signal left by the previous job would otherwise end
            // this wait at once, and resetting after Submit could wipe this job's own signal.
            ended.Reset();
            panel.Submit(row.transId);
            // Wait returns false on timeout, which fails the test here instead of leaving it
            // hanging.
            Assert.True(ended.Wait(Limit), "the job did not end in time");
            return row;
        }

        private static byte[] Image(DsConfig ds, int panelId)
        {
            MemoryStream image = new MemoryStream();
            Assert.True(ds.WriteFlash(image, panelId));
            return image.ToArray();
        }

        [Fact]
        public void DownloadThenUploadReadsTheSameConfigurationBack()
        {
            DsConfig ds = new DsConfig();
            ds.CreateCurrentVersionColumns();
            ds.NewNetwork();
            Assert.Equal(0, ds.AddPanel(2, 1));
            Assert.Equal(2, ds.AddZone(2, 5, 2));
            ds.Tables["Zone"].Select("SKId = " + ds.FindZoneSKID(2) + " AND number = 5")[0]["name"] = "Lobby";
            // A second site added as the editor adds one, with a panel and a mapping effect of its own; ECS settings of both sites.
            DataRow site = ds.Tables["NetworkSite"].NewRow();
            site["name"] = "Site 2";
            site["siteNumber"] = 2;
            ds.Tables["NetworkSite"].Rows.Add(site);
            ds.AddSiteMapping(2);
            ds.AddSiteECS(1);
            ds.AddSiteECS(2);
            Assert.Equal(0, ds.AddPanel(3, 2));
            DataRow effect = ds.Tables["OpgMapEffect"].NewRow();
            // Single() also checks that panel 2 has exactly one site-level cause.
            effect["opgId"] = ds.Tables["OpgMapCause"].Select("site = true AND panelId = 2").Single()["opgId"];
            effect["panelId"] = 3;
            effect["group"] = 1;
            effect["category"] = 7;
            ds.Tables["OpgMapEffect"].Rows.Add(effect);
            ds.Tables["ECSNames"].Select("SiteID = 2")[0]["Name"] = "Stairs";
            string file = Path.Combine(folder, "network.xml");
            ds.WriteXml(file);

            // Download then upload under one account; the uploaded configuration is then read from
            // panel.dsConfig.
            Assert.Equal((byte)EnumStatus.COMPLETE, Run("1001", SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_NETWORK, file).status);
            Assert.Equal((byte)EnumStatus.COMPLETE, Run("1001", SkPanel.ENUM_OPERATIONTYPE.UPLOAD_NETWORK, null).status);

            DsConfig read = panel.dsConfig;
            Assert.Equal(3, read.Tables["NetworkMember"].Rows.Count);
            Assert.Equal("Lobby", read.Tables["Zone"].Select("SKId = " + read.FindZoneSKID(2) + " AND number = 5")[0]["name"]);
            object siteCause = read.Tables["OpgMapCause"].Select("site = true AND panelId = 2").Single()["opgId"];
            Assert.Single(read.Tables["OpgMapEffect"].Select("opgId = " + siteCause + " AND category = 7"));
            Assert.Equal("Stairs", read.Tables["ECSNames"].Select("SiteID = 2")[0]["Name"]);
            // The firmware date and version are the ones the panel reports, not configuration.
            DataRow computer = ds.Tables["NetworkComputer"].Rows[0];
            // Copying the reported values into the source set lets the panel-0 images be compared
            // byte for byte.
            computer["firmwareDate"] = read.Tables["NetworkComputer"].Rows[0]["firmwareDate"];
            computer["firmwareVersion"] = read.Tables["NetworkComputer"].Rows[0]["firmwareVersion"];
            for (int panelId = 0; panelId <= 3; panelId++)
                Assert.Equal(Image(ds, panelId), Image(read, panelId));
        }

        [Fact]
        public void VoiceMessageWrittenToAPanelIsReadBack()
        {
            string message = Path.Combine(folder, "message.ske");
            byte[] sound = new byte[700];
            new Random(7).NextBytes(sound);
            File.WriteAllBytes(message, sound);

            Assert.Equal((byte)EnumStatus.COMPLETE, Run("1004", SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_VOICE_MESSAGE, message, "2").status);
            // The upload takes an empty file name, not null; WriteVoiceMessage then saves what
            // came back.
            Assert.Equal((byte)EnumStatus.COMPLETE, Run("1004", SkPanel.ENUM_OPERATIONTYPE.UPLOAD_VOICE_MESSAGE, "", "2").status);

            string saved = Path.Combine(folder, "saved.ske");
            panel.WriteVoiceMessage(saved);
            Assert.Equal(sound, File.ReadAllBytes(saved));
        }

        [Fact]
        public void CancelledJobEndsCancelled()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            string file = Path.Combine(folder, "network.xml");
            ds.WriteXml(file);
            // Cancelled as the user does from the queue view once the transfer shows progress.
            panel.OnPercentCompleteHandler += (percent, transId) => panel.CancelCurrentTask();

            DsQueue.QItemRow row = Run("1002", SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_NETWORK, file);

            Assert.Equal((byte)EnumStatus.USER_ABORTED, row.status);
            Assert.False(File.Exists(Path.Combine(folder, "1002", "network.bin")));
        }

        [Fact]
        public void UploadFromAnUnknownPanelEndsInAnErrorStatus()
        {
            // Nothing has been downloaded for this account in the fresh folder; the job ends with
            // NO_ANSWER and dsConfig stays null.
            DsQueue.QItemRow row = Run("1003", SkPanel.ENUM_OPERATIONTYPE.UPLOAD_NETWORK, null);

            Assert.Equal((byte)EnumStatus.NO_ANSWER, row.status);
            Assert.Null(panel.dsConfig);
        }
    }
}
