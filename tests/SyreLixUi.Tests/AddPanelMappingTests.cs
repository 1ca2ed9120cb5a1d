/*
 * Adds a panel through the network tree's command and answers its dialog with panel id 2. It then
 * checks the new panel's default mapping causes, first in the configuration data and then in the
 * mapping page's cause list under two views.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>Add Panel from the network tree gives the new panel its default mapping once.</summary>
    public class AddPanelMappingTests : UiTest
    {
        /// <summary>The rows of the mapping page's cause list, in the view the option button names, that belong to the panel.</summary>
        private static int Listed(SyreLix.Ui.UserControls.uc6820 editor, string view, int panelId)
        {
            // Clicking the radio button switches the page's cause list to that view; rows are
            // matched to the panel through the PID column's value.
            var mapping = Get<SyreLix.Ui.Panels.pnlMapping>(editor, "pnlMapping1");
            Get<RadioButton>(mapping, view).PerformClick();
            var causes = Get<SheetView>(mapping, "fpCause_Sheet1");
            return Enumerable.Range(0, causes.RowCount).Count(r => Convert.ToInt32(causes.Cells[r, causes.Columns["PID"].Index].Value) == panelId);
        }

        [Fact]
        public void AddPanel_GivesTheNewPanelOneZone1AndOneZone0Cause_ListedOnceInTheZoneAndPanelViews()
        {
            string file = WriteConfig(NewFolder(), ConfigName("Site"));
            string[] causes = null;
            int iZoneView = -1, iPanelView = -1;

            RunWithBrand(
                main => Open(main, file),
                main =>
                {
                    // The answer for the Add Panel dialog is set up before the command that opens
                    // it; it sets the id to 2 and confirms.
                    When<frmAddPanel>(f => { Get<NumericUpDown>(f, "nudPanelId").Value = 2; Click(f, "btnOK"); });
                    Step(editor => Command(main, "DefaultSite 1", "cmiNWAddPanel_Click"))(main);
                },
                Step(editor =>
                {
                    // The causes of panel 2 that are not site causes, sorted by zone; exactly zone
                    // 0 and zone 1 are expected, so a duplicate would show as a third entry.
                    causes = editor.dsGetConfiguration().Tables["OpgMapCause"].Select("panelId = 2 AND site = false", "zone")
                        .Select(r => r["zone"].ToString()).ToArray();
                    Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnMapping").PerformClick();
                    // Each view must list panel 2 exactly once.
                    iZoneView = Listed(editor, "radZone", 2);
                    iPanelView = Listed(editor, "radPanel", 2);
                }));

            Assert.Equal(new[] { "0", "1" }, causes);
            Assert.Equal(1, iZoneView);
            Assert.Equal(1, iPanelView);
        }
    }
}
