/*
 * Runs the main window's queue pane against a panel whose folder comes from SKCOLIB_PANEL_FOLDER
 * and whose clock offset is written to a panel.txt file. Because of that offset, each time job
 * records a panel time a chosen number of days in the past. Helpers set the offset, read the QItem
 * rows through frmMain.objucQueue_fs, select a job's row and click a context-menu item, and point
 * the registry's QFileName at a test file for the length of a run. The tests chain Do steps with
 * Idle waits so each job finishes before the next check, and assert on captured values after Run
 * returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using Microsoft.Win32;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The main window's queue pane (ucQueue): its context menu's Edit, Resubmit, Delete and
    /// Delete All, and the queue kept in its file between runs, against the stand-in
    /// communication server and panel (stubs/SKCOLib) in a temporary folder.
    /// </summary>
    public class QueueTests : UiTest
    {
        /// <summary>
        /// Per-user registry key holding QFileName, the queue file path the program reads.
        /// </summary>
        private const string SettingsKey = "Software\\Honeywell\\HFSS\\Settings";

        /// <summary>The stand-in panel answering to the default account, its clock days behind.</summary>
        private static string PanelInfo(string folder)
        {
            string panels = Path.Combine(folder, "panels");
            // Set before the program starts so its panel folder is inside this test's folder; the
            // panel for the default account lives in a subfolder named after that account.
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", panels);
            string panel = Path.Combine(panels, PanelInterface.Panel.DefaultComputerAccount);
            Directory.CreateDirectory(panel);
            return Path.Combine(panel, "panel.txt");
        }

        private static void SetClockBehind(string info, int days)
        {
            // Offset in seconds, negative for a clock behind: 2 days gives ClockOffset=-172800.
            File.WriteAllText(info, "ClockOffset=" + (-days * 86400));
        }

        private static DsQueue.QItemDataTable Items
        {
            // Read through the pane each time rather than cached, so it reflects the current
            // queue.
            get { return frmMain.objucQueue_fs.SkPanel.dsQ.QItem; }
        }

        private static IEnumerable<DsQueue.QItemRow> Rows
        {
            get { return Items.Rows.Cast<DsQueue.QItemRow>(); }
        }

        private static double DaysBehind(DsQueue.QItemRow row)
        {
            Assert.StartsWith("Panel time ", row.fileName);
            // fileName holds the "Panel time " prefix followed by the panel's time; rounding to
            // whole days lets a clock 2 days behind yield 2 even though some seconds pass.
            return Math.Round((DateTime.Now - DateTime.Parse(row.fileName.Substring("Panel time ".Length))).TotalDays);
        }

        /// <summary>Selects the job's row in the queue pane and clicks a context-menu item, as a user does.</summary>
        private static void Click(int transId, string menuItem)
        {
            ucQueue pane = frmMain.objucQueue_fs;
            var sheet = ((FarPoint.Win.Spread.FpSpread)Field(pane, typeof(ucQueue), "fpsQueue")).ActiveSheet;
            // The transId column is found by its tag, not by its position.
            int col = sheet.GetColumnFromTag(null, "transId").Index;
            // Every matching row is made active in turn, so with duplicate transIds the last one
            // wins; with no match the active row stays as it was.
            for (int r = 0; r < sheet.RowCount; r++)
                if (Convert.ToString(sheet.Cells[r, col].Value) == transId.ToString())
                    sheet.ActiveRowIndex = r;
            ((ToolStripMenuItem)Field(pane, typeof(ucQueue), menuItem)).PerformClick();
        }

        /// <summary>Runs body with the queue file the program reads from the registry pointed at file, then points it back.</summary>
        private static void WithQueueFile(string file, Action body)
        {
            // Keeps the previous value (null if absent) so the finally block can restore it or
            // delete the value it set.
            object old = Registry.CurrentUser.CreateSubKey(SettingsKey).GetValue("QFileName");
            Registry.CurrentUser.CreateSubKey(SettingsKey).SetValue("QFileName", file);
            try
            {
                body();
            }
            finally
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                {
                    // Passing false to DeleteValue means no exception when the value is already
                    // gone.
                    if (old == null)
                        key.DeleteValue("QFileName", false);
                    else
                        key.SetValue("QFileName", old);
                }
            }
        }

        [Fact]
        public void ResubmitAndEdit_RunTheJobAgain_DeleteAndDeleteAll_RemoveJobs()
        {
            string folder = NewFolder();
            string info = PanelInfo(folder);
            // Each later step moves the clock further back before rerunning the job, so recorded
            // days of 2, 4 and 6 show the job really ran again each time.
            SetClockBehind(info, 2);
            int first = 0;
            var days = new List<double>();
            int iAfterDelete = -1, iAfterDeleteAll = -1;
            // Order matters: get time, Resubmit, Edit, then a second get time so two jobs exist;
            // Delete removes the second job and Delete All the rest. AnswerUpload is queued before
            // each action except Resubmit.
            WithQueueFile(Path.Combine(folder, "SkQueue.Xml"), () => Run(
                Do(main => { AnswerUpload(); Choose(main, "tsGetTime_Click"); }),
                Idle,
                Do(main => { first = Items[0].transId; days.Add(DaysBehind(Items[0])); SetClockBehind(info, 4); Click(first, "resubmitToolStripMenuItem"); }),
                Idle,
                Do(main => { days.Add(DaysBehind(Items.FindBytransId(first))); SetClockBehind(info, 6); AnswerUpload(); Click(first, "editToolStripMenuItem"); }),
                Idle,
                Do(main => { days.Add(DaysBehind(Items.FindBytransId(first))); AnswerUpload(); Choose(main, "tsGetTime_Click"); }),
                main => Idle(main) && Items.Rows.Count == 2,
                Do(main => { Click(Rows.Single(r => r.transId != first).transId, "deleteToolStripMenuItem"); iAfterDelete = Rows.Single().transId; }),
                Do(main => { Click(first, "deleteAllToolStripMenuItem"); iAfterDeleteAll = Items.Rows.Count; })));

            Assert.Equal(new double[] { 2, 4, 6 }, days);
            // After Delete on the second job, the only job left must be the first.
            Assert.Equal(first, iAfterDelete);
            Assert.Equal(0, iAfterDeleteAll);
        }

        [Fact]
        public void Queue_IsSavedToItsFileOnClose_AndRestoredOnStart()
        {
            string folder = NewFolder();
            SetClockBehind(PanelInfo(folder), 2);
            string file = Path.Combine(folder, "SkQueue.Xml");
            string saved = null, restored = null;
            WithQueueFile(file, () =>
            {
                Run(
                    Do(main => { AnswerUpload(); Choose(main, "tsGetTime_Click"); }),
                    Idle,
                    Do(main => saved = Items[0].transId + " " + Items[0].fileName));
                // The first Run's close must have written the queue file; the second Run opens a
                // new window that loads it.
                Assert.True(File.Exists(file));
                Run(Do(main => restored = Items[0].transId + " " + Items[0].fileName));
            });
            // transId and fileName together must survive the save and reload.
            Assert.Equal(saved, restored);
        }

        [Fact]
        public void JobWaitingForACall_IsOfferedForResubmitOnStart()
        {
            string file = Path.Combine(NewFolder(), "SkQueue.Xml");
            // Builds the queue file by hand: one upload job for the default account with call type
            // WAITFORCALL and status WAITING.
            var queue = new DsQueue();
            DsQueue.QItemRow row = queue.QItem.NewQItemRow();
            row.accountNum = PanelInterface.Panel.DefaultComputerAccount;
            row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_Config;
            row.callType = (byte)CyneNor.EnumCallType.WAITFORCALL;
            row.status = (byte)CyneNor.EnumStatus.WAITING;
            queue.QItem.AddQItemRow(row);
            queue.WriteXml(file);
            int status = 0;
            // The offer to resubmit is asked while the queue loads; Cancel leaves the job as it is.
            Answer(DialogResult.Cancel);
            WithQueueFile(file, () => Run(Do(main => status = Rows.Single().status)));
            Assert.Empty(awaited_p);
            Assert.Equal((int)CyneNor.EnumStatus.WAITING, status);
        }
    }
}
