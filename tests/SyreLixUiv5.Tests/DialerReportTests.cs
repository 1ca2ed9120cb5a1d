using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using Xunit;
using static SyreLix.Tests.FormFields;
using NavigateBarButton = MT.WindowsUI.NavigationPane.NavigateBarButton;

namespace SyreLixUiv5.Tests
{
    /// <summary>The Dialer page's report list, the same page in the v2 editor and in 027's editor.</summary>
    public class DialerReportTests : V2EditorTest
    {
        /// <summary>Opens the file in the v2 editor (version 2) or in 027's editor, and runs the step on its Dialer page.</summary>
        private void OnDialerPage(int version, string file, Action<Control> step)
        {
            if (version == 2)
                RunV2(file, editor =>
                {
                    Get<NavigateBarButton>(editor, "navigbtnDialer").PerformClick();
                    step(editor);
                });
            else
                Run(file, main =>
                {
                    var editor = Editor(main);
                    Get<NavigateBarButton>(editor, "navigbtnDialer").PerformClick();
                    step(Get<Control>(editor, "pnlDialerConfig1"));
                });
        }

        /// <summary>A right click on the report list's cell in the row and the column with the tag.</summary>
        private static void RightClick(Control page, int row, string column)
        {
            var sheet = Get<SheetView>(page, "fpDialerReporting_Sheet1");
            Handle(page, "fpDialerReporting_CellClick", new CellClickEventArgs(null, row, sheet.Columns[column].Index, 0, 0, MouseButtons.Right, false, false));
        }

        /// <summary>The reports the list shows: each row's panel and primary account.</summary>
        private static string[] Reports(Control page)
        {
            var sheet = Get<SheetView>(page, "fpDialerReporting_Sheet1");
            return Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, sheet.Columns["PanelNo"].Index].Value + " " + sheet.Cells[r, sheet.Columns["Primary Accnt No"].Index].Value).ToArray();
        }

        /// <summary>Add > the panel's item, from the report list's menu.</summary>
        private static void Add(Control page, int panel)
        {
            var add = Get<ToolStripMenuItem>(page, "cmiAddDialerReport");
            Handle(page, "cmiAddDialerReport_DropDownOpening");
            Handle(page, "cmiAddDialerReport_DropDownItemClicked", new ToolStripItemClickedEventArgs(add.DropDownItems.Cast<ToolStripItem>().Single(i => Convert.ToInt32(i.Tag) == panel)));
        }

        [Theory]
        [InlineData(2)]
        [InlineData(5)]
        public void ReportAddedTypedAndDeleted_StaysDeletedAfterSaveAndReopen_AndTheOtherReportsStay(int version)
        {
            // Panels 1 and 3, each with its report (accounts 1010 and 3030).
            string file = version == 2 ? WriteV2Config() : WriteConfig(NewFolder());
            DsConfig config = version == 2 ? new DsConfig() : Read(file);
            if (version == 2)
                config.ReadXml(file);
            config.AddPanel(3, 1);
            foreach (DataRow row in config.Tables["DialerReporting"].Rows)
                row["primaryAccount"] = Convert.ToInt32(row["panelId"]) * 1010;
            config.WriteXml(file);
            string[] added = null, shown = null, reopened = null;
            Action<Form> type3333 = dialog =>
            {
                Get<TextBox>(dialog, "tbIP").Text = "3333";
                Click(dialog, "btnOK");
            };
            OnDialerPage(version, file, page =>
            {
                if (version == 2)
                    When<SyreLix.Ui.v2.Forms.frmIP>(type3333);
                else
                    When<SyreLix.Ui.v5.Dialogs.frmIP>(type3333);
                // Add > "3 - Panel 3" from the panel cell's menu, then account 3333 typed in the new row.
                RightClick(page, 0, "PanelNo");
                Assert.Same(Get<ContextMenuStrip>(page, "cmDialerReporting"), Get<FpSpread>(page, "fpDialerReporting").ContextMenuStrip);
                Add(page, 3);
                RightClick(page, Array.IndexOf(Reports(page), "3 "), "Primary Accnt No");
                added = Reports(page);
                // Del Dialer Report of that row, then Save.
                RightClick(page, Array.IndexOf(added, "3 3333"), "PanelNo");
                Handle(page, "cmiDelDialerReport_Click");
                shown = Reports(page);
                Handle(page.FindForm().MdiParent, "mnuiFileSave_Click");
            });
            OnDialerPage(version, file, page => reopened = Reports(page));
            Assert.Equal(new[] { "1 1010", "3 3030", "3 3333" }, added);
            Assert.Equal(new[] { "1 1010", "3 3030" }, shown);
            Assert.Equal(shown, reopened);
        }

        [Fact]
        public void EveryReportDeleted_RightClickBelowTheRowsAddsOne_KeptAfterSaveAndReopen()
        {
            string file = WriteV2Config();
            string[] added = null, reopened = null;
            OnDialerPage(2, file, page =>
            {
                while (Reports(page).Length > 0)
                {
                    RightClick(page, 0, "PanelNo");
                    Handle(page, "cmiDelDialerReport_Click");
                }
                // A right click on the grey area below the rows, as the mouse gives it to the grid.
                var grid = Get<FpSpread>(page, "fpDialerReporting");
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Right, 1, grid.Width / 2, grid.Height - 5, 0) });
                Assert.Same(Get<ContextMenuStrip>(page, "cmDialerReporting"), grid.ContextMenuStrip);
                Add(page, 1);
                added = Reports(page);
                Handle(page.FindForm().MdiParent, "mnuiFileSave_Click");
            });
            OnDialerPage(2, file, page => reopened = Reports(page));
            Assert.Equal(new[] { "1 " }, added);
            Assert.Equal(added, reopened);
        }
    }
}
