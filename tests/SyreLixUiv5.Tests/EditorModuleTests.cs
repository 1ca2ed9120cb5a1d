using System.Windows.Forms;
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

        [Fact]
        public void ModuleAddedToAPanel_IsSavedAndReopened()
        {
            string file = WriteConfig(NewFolder());
            int iBuiltIn = 0;
            int iHeaders = Read(file).Tables["deviceHeader"].Rows.Count;
            When<frmAddModule>(dialog =>
            {
                var list = Get<ListBox>(dialog, "lbModTypes");
                Assert.True(list.Items.Count > 0, "Add Module lists no module types");
                list.SelectedIndex = list.Items.Count - 1;
                Click(dialog, "btnOK");
            });
            When<frmEditModule>(dialog => Click(dialog, "btnOK"));
            Run(file,
                main =>
                {
                    iBuiltIn = ModuleRows(main);
                    Assert.True(iBuiltIn > 0, "the panel's built-in modules do not show");
                    Handle(Get<pnlSystem>(Editor(main), "pnlSystem1"), "cmiAddModule_Click");
                    Assert.Equal(iBuiltIn + 1, ModuleRows(main));
                },
                main => Handle(main, "mnuiFileSave_Click"));
            Assert.Equal(iHeaders + 1, Read(file).Tables["deviceHeader"].Rows.Count);
            Run(file, main => Assert.Equal(iBuiltIn + 1, ModuleRows(main)));
        }
    }
}
