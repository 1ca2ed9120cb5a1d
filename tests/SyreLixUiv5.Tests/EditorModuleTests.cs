/*
 * Checks that a module added on the System page of panel 1 is listed, gains one deviceHeader row
 * in the saved file and is listed again when the file is reopened. It also checks that deleting a
 * module leaves each remaining row's type beside its own module number. WhenAddModule queues the
 * answers for the two dialogs that Add Module opens, so it is called before Run. ModuleRows
 * selects the System tab and then counts the rows of the module sheet.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UI;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The System page's modules, as 027's editor lists, adds and saves them.</summary>
    public class EditorModuleTests : EditorTest
    {
        private static int ModuleRows(frmMain main)
        {
            Tab(Editor(main), "tabPageSystem");
            return Get<FarPoint.Win.Spread.SheetView>(Get<pnlSystem>(Editor(main), "pnlSystem1"), "fpSystemList_Sheet").RowCount;
        }

        /// <summary>The next Add Module adds one module of the last type listed, under the number it offers.</summary>
        private void WhenAddModule()
        {
            When<frmAddModule>(dialog =>
            {
                var list = Get<ListBox>(dialog, "lbModTypes");
                Assert.True(list.Items.Count > 0, "Add Module lists no module types");
                // The last entry is taken so the test needs no knowledge of which types the list
                // holds. With an empty list, the assertion above fails before any selection is
                // made.
                list.SelectedIndex = list.Items.Count - 1;
                Click(dialog, "btnOK");
            });
            // The second dialog keeps the number it offers, so the module count grows by exactly
            // one.
            When<frmEditModule>(dialog => Click(dialog, "btnOK"));
        }

        [Fact]
        public void ModuleAddedToAPanel_IsSavedAndReopened()
        {
            string file = WriteConfig(NewFolder());
            int iBuiltIn = 0;
            // The header count is read from the file before the run so it can be compared with the
            // saved file afterwards: one added module must add one deviceHeader row.
            int iHeaders = Read(file).Tables["deviceHeader"].Rows.Count;
            WhenAddModule();
            Run(file,
                main =>
                {
                    // iBuiltIn is held outside the lambda so that the reopen run can expect the
                    // same count plus one.
                    iBuiltIn = ModuleRows(main);
                    Assert.True(iBuiltIn > 0, "the panel's built-in modules do not show");
                    Handle(Get<pnlSystem>(Editor(main), "pnlSystem1"), "cmiAddModule_Click");
                    Assert.Equal(iBuiltIn + 1, ModuleRows(main));
                },
                main => Handle(main, "mnuiFileSave_Click"));
            Assert.Equal(iHeaders + 1, Read(file).Tables["deviceHeader"].Rows.Count);
            // A fresh run reads the saved file again, so the added module must come from the file
            // and not from the first window's data.
            Run(file, main => Assert.Equal(iBuiltIn + 1, ModuleRows(main)));
        }

        [Fact]
        public void ModuleDeleted_LeavesEachModulesTypeOnItsOwnRow()
        {
            WhenAddModule();
            Run(WriteConfig(NewFolder()), main =>
            {
                var system = Get<pnlSystem>(Editor(main), "pnlSystem1");
                Tab(Editor(main), "tabPageSystem");
                Handle(system, "cmiAddModule_Click");
                var sheet = Get<SheetView>(system, "fpSystemList_Sheet");
                int iId = sheet.Columns["ModuleID"].Index, iType = sheet.Columns["ModuleTypeDes"].Index;
                // Each module number is mapped to its type text as listed before the delete, so
                // the rows left afterwards can be checked against it.
                var types = new Dictionary<string, string>();
                for (int r = 0; r < sheet.RowCount; r++)
                    types[sheet.Cells[r, iId].Text] = sheet.Cells[r, iType].Text;
                // Row 0 must be module 1, the added one, since the selection and the delete below
                // both target row 0.
                Assert.Equal("1", sheet.Cells[0, iId].Text);
                // The added module 1 is selected, right-clicked and deleted, answering Yes.
                sheet.SetActiveCell(0, iId);
                // One row is selected, starting at row 0, column 0 and spanning every column,
                // before the right-click handler runs.
                sheet.Models.Selection.SetSelection(0, 0, 1, sheet.ColumnCount);
                Handle(system, "fpSystemList_CellClick", new CellClickEventArgs(null, 0, iId, 0, 0, MouseButtons.Right, false, false));
                boxAnswers_p.Enqueue(DialogResult.Yes);
                Handle(system, "cmiDelModule_Click");
                // There must be one row fewer. Each remaining number must still show the type it
                // had, so the check fails if the types stayed in place while the numbers moved up
                // a row.
                Assert.Equal(types.Count - 1, sheet.RowCount);
                for (int r = 0; r < sheet.RowCount; r++)
                    Assert.Equal(types[sheet.Cells[r, iId].Text], sheet.Cells[r, iType].Text);
            });
        }
    }
}
