using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrasaNo;
using Microsoft.Win32;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UserControls;
using Xunit;

namespace SyreLixUiv5.Tests
{
    /// <summary>
    /// The second program's queue pane: Edit on a job opens the job's dialog, and what is typed
    /// there is the job that is submitted again. The main window runs on an STA thread of this
    /// process under Xvfb, created behind the hardware-key check, with its queue file in a
    /// temporary folder.
    /// </summary>
    public class QueueEditTests
    {
        private const string SettingsKey = "Software\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings";

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void Edit_SubmitsTheJobWithTheAccountAndCodeTypedIntoItsDialog()
        {
            string folder = Path.Combine(Path.GetTempPath(), "QueueEditTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            object old = Registry.CurrentUser.CreateSubKey(SettingsKey).GetValue("QFileName");
            Registry.CurrentUser.CreateSubKey(SettingsKey).SetValue("QFileName", Path.Combine(folder, "SkQueue.Xml"));
            string[] dialog = null, job = null;
            Exception error = null;
            var ui = new Thread(() =>
            {
                try
                {
                    var main = new frmMain();
                    main.Shown += (s, e) => main.BeginInvoke((Action)(() =>
                    {
                        ucQueue queue = frmMain.objucQueue_fs;
                        DsQueue.QItemRow row = queue.SkPanel.dsQ.QItem.NewQItemRow();
                        row.accountNum = "123456";
                        row.computerCode = "0";
                        row.accessNumber = "5551234";
                        row.fileName = "";
                        row.operationType = (byte)SkPanel.ENUM_OPERATIONTYPE.GET_TIME;
                        row.callType = (byte)CyneNor.EnumCallType.ONCE;
                        row.status = (byte)CyneNor.EnumStatus.COMPLETE;
                        queue.SkPanel.dsQ.QItem.AddQItemRow(row);

                        var answer = new System.Windows.Forms.Timer { Interval = 200 };
                        answer.Tick += (s2, e2) =>
                        {
                            Upload upload = Application.OpenForms.OfType<Upload>().FirstOrDefault(f => f.Visible);
                            if (upload == null)
                                return;
                            answer.Stop();
                            TextBox account = Field<TextBox>(upload, "tbAccntNo"), code = Field<TextBox>(upload, "tbCompCode");
                            dialog = new[] { account.Text, code.Text };
                            account.Text = "654321";
                            code.Text = "77";
                            Field<Button>(upload, "btnOk").PerformClick();
                        };
                        answer.Start();
                        var sheet = Field<FarPoint.Win.Spread.FpSpread>(queue, "fpsQueue").ActiveSheet;
                        int col = sheet.GetColumnFromTag(null, "transId").Index;
                        for (int r = 0; r < sheet.RowCount; r++)
                            if (Convert.ToString(sheet.Cells[r, col].Value) == row.transId.ToString())
                                sheet.ActiveRowIndex = r;
                        Field<ToolStripMenuItem>(queue, "editToolStripMenuItem").PerformClick();
                        job = new[] { row.accountNum, row.computerCode };
                        main.Close();
                    }));
                    Application.Run(main);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            bool bClosed = ui.Join(TimeSpan.FromMinutes(2));
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                if (old == null)
                    key.DeleteValue("QFileName", false);
                else
                    key.SetValue("QFileName", old);
            }
            Assert.True(bClosed, "the main window did not close");
            Assert.Null(error);
            Assert.Equal(new[] { "123456", "0" }, dialog);
            Assert.Equal(new[] { "654321", "77" }, job);
        }
    }
}
