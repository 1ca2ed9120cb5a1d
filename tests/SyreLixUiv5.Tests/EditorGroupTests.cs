/*
 * Opens the Groups page, unticks the Unused filter and takes the visible rows of the point list.
 * It checks each row against the editor's bIsPointUnused, using the row's SKId and PointID. The
 * list must show at least one point, so an empty list cannot pass, and no visible point may be
 * unused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.UI;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The Groups page's point list and its filter boxes.</summary>
    public class EditorGroupTests : EditorTest
    {
        [Fact]
        public void UnusedUnticked_HidesTheUnusedPoints()
        {
            string file = WriteConfig(NewFolder());
            int iShown = 0, iUnusedShown = -1;
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Tab(editor, "tabPageOPGrps");
                var groups = Get<pnlOutputGroups>(editor, "pnlOutputGroups1");
                Get<CheckBox>(groups, "cbGroupUnused").Checked = false;
                var sheet = Get<SheetView>(groups, "fpGroupPointList_Sheet1");
                // Only rows left visible after the filter change are counted.
                int[] shown = Enumerable.Range(0, sheet.RowCount).Where(r => sheet.Rows[r].Visible).ToArray();
                iShown = shown.Length;
                iUnusedShown = shown.Count(r => editor.bIsPointUnused(Convert.ToInt32(sheet.Cells[r, sheet.Columns["SKId"].Index].Value),
                    Convert.ToInt32(sheet.Cells[r, sheet.Columns["PointID"].Index].Value)));
            });
            // A nonzero count keeps the test from passing on an empty list.
            Assert.True(iShown > 0, "the group point list shows no point");
            Assert.Equal(0, iUnusedShown);
        }
    }
}
