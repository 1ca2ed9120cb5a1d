/*
 * Checks that an effect added with Add Effect to panel 1's event, in the Mapping page's panel
 * view, shows a mark in the advisory sheet's Output Group Trouble column. The steps run inside the
 * program and leave a failure reason in result, which is null only when the mark is found; the
 * assertion reads it after Run returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.Dialogs;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The Mapping page marks an effect that Add Effect maps to a panel event.</summary>
    public class AddEffectMarksTests : EditorTest
    {
        [Fact]
        public void EffectAddedToAPanelEvent_ShowsItsMarkInOutputGroupTrouble()
        {
            // This text stays as the reason when no new effect row appears and the step returns
            // early.
            string result = "no effect was added";
            WhenMapFirst("group");
            Run(WriteConfig(NewFolder()), main =>
            {
                var editor = Editor(main);
                var mapping = SelectCause1(editor, "PID", out int iOpgId, "radPanel");
                // What the cause list raises when a click selects the cause.
                Handle(mapping, "fpCause_SelectionChanged", new SelectionChangedEventArgs(null, null));
                // These EffectIds exist before the click, so the added row is the one whose
                // EffectId is not in this list.
                var before = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Select(r => Convert.ToInt32(r["EffectId"])).ToList();
                Click(mapping, "cmiAddEffect");
                // The dialog's OK hands the editor the configuration it added to.
                DataRow effect = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId)
                    .FirstOrDefault(r => !before.Contains(Convert.ToInt32(r["EffectId"])));
                if (effect == null)
                    return;
                // The advisory sheet's Output Group Trouble column, as the page tags it.
                var advisory = Get<SheetView>(mapping, "fpAdvisoryEffect");
                // The column's key is the category's numeric value written as a string, not its
                // name.
                Column column = advisory.Columns[((byte)DsConfig.eEventCategories.eeOpgTrble).ToString()];
                int iColumn = column.Index;
                // The row is the one whose cell at index 3 holds the effect's group; -1 when no
                // row matches, which reports "no row".
                int iRow = Enumerable.Range(0, advisory.RowCount).Where(r => Convert.ToInt32(advisory.Cells[r, 3].Value) == Convert.ToInt32(effect["group"])).DefaultIfEmpty(-1).First();
                Cell mark = iRow < 0 ? null : advisory.Cells[iRow, iColumn];
                result = "effect " + effect["EffectId"] + " (category " + effect["category"] + ", group " + effect["group"] + "): "
                    + (mark == null ? "no row" : "mark " + mark.Value + ", tag " + mark.Tag) + ", column shown " + column.Visible;
                // Passing needs all of these: the column shown, a row found, a value in the cell,
                // and the cell's tag matching the new EffectId.
                if (column.Visible && mark != null && mark.Value != null && Convert.ToString(mark.Tag) == Convert.ToString(effect["EffectId"]))
                    result = null;
            });
            Assert.True(result == null, "the panel event's added effect shows no Output Group Trouble mark in panel view: " + result);
        }
    }
}
