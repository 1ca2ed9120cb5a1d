/*
 * Adds a finished GET_TIME job straight to the queue's data set, makes its row the active row of
 * the queue sheet and clicks Edit. The queued answer for the Upload dialog records the account and
 * code the dialog shows and types new ones. The same row's fields, read after the click, must hold
 * the typed values.
 */
using System;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>
    /// The second program's queue pane: Edit on a job opens the job's dialog, and what is typed
    /// there is the job that is submitted again.
    /// </summary>
    public class QueueEditTests : EditorTest
    {
        [Fact]
        public void Edit_SubmitsTheJobWithTheAccountAndCodeTypedIntoItsDialog()
        {
            string[] dialog = null, job = null;
            When<Upload>(upload =>
            {
                TextBox account = Get<TextBox>(upload, "tbAccntNo"), code = Get<TextBox>(upload, "tbCompCode");
                dialog = new[] { account.Text, code.Text };
                account.Text = "654321";
                code.Text = "77";
                Click(upload, "btnOk");
            });
            Run(null, main =>
            {
                ucQueue queue = frmMain.objucQueue_fs;
                DsQueue.QItemRow row = queue.SkPanel.dsQ.QItem.NewQItemRow();
                row.accountNum = "123456";
                row.computerCode = "0";
                row.accessNumber = "5551234";
                // The fields the test relies on are filled before AddQItemRow. transId is read
                // back after the add to find the job's sheet row.
                row.fileName = "";
                row.operationType = (byte)SkPanel.ENUM_OPERATIONTYPE.GET_TIME;
                row.callType = (byte)CyneNor.EnumCallType.ONCE;
                row.status = (byte)CyneNor.EnumStatus.COMPLETE;
                queue.SkPanel.dsQ.QItem.AddQItemRow(row);

                var sheet = Get<FarPoint.Win.Spread.FpSpread>(queue, "fpsQueue").ActiveSheet;
                // The transId column is found by its tag.
                int col = sheet.GetColumnFromTag(null, "transId").Index;
                // The row whose transId matches the added job becomes the active row; if none
                // matches, the active row is left as it was.
                for (int r = 0; r < sheet.RowCount; r++)
                    if (Convert.ToString(sheet.Cells[r, col].Value) == row.transId.ToString())
                        sheet.ActiveRowIndex = r;
                Click(queue, "editToolStripMenuItem");
                // The fields are read after the click, from the row object that was added.
                job = new[] { row.accountNum, row.computerCode };
            });
            // The dialog must have opened already filled from the job.
            Assert.Equal(new[] { "123456", "0" }, dialog);
            Assert.Equal(new[] { "654321", "77" }, job);
        }
    }
}
