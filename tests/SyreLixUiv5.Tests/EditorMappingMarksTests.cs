/*
 * Selects cause 1 on the Mapping page by its ZID column and raises the cause list's
 * SelectionChanged handler directly. It then checks each OpgMapEffect row of that cause on the
 * zone effect sheet. The row is found by the group number in column 3 and the cell by the column
 * named after the effect's category. A mark needs a value and a tag equal to the EffectId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FarPoint.Win.Spread;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The Mapping page's effect sheets mark each mapped effect in its category's column.</summary>
    public class EditorMappingMarksTests : EditorTest
    {
        [Fact]
        public void MappedZoneEffect_ShowsItsMarkInItsCategoryColumn()
        {
            var missing = new List<string>();
            int iEffects = 0;
            Run(WriteConfig(NewFolder()), main =>
            {
                var editor = Editor(main);
                var mapping = SelectCause1(editor, "ZID", out int iOpgId);
                // What the cause list raises when a click selects the cause.
                Handle(mapping, "fpCause_SelectionChanged", new SelectionChangedEventArgs(null, null));
                var zone = Get<SheetView>(mapping, "fpZoneEffect");
                foreach (DataRow effect in editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId))
                {
                    iEffects++;
                    // First throws if the sheet has no row for the effect's group.
                    int iRow = Enumerable.Range(0, zone.RowCount).First(r => Convert.ToInt32(zone.Cells[r, 3].Value) == Convert.ToInt32(effect["group"]));
                    Cell mark = zone.Cells[iRow, zone.Columns[effect["category"].ToString()].Index];
                    // Tags are compared as strings, since the cell's tag and the row's EffectId
                    // need not share a type.
                    if (mark.Value == null || Convert.ToString(mark.Tag) != Convert.ToString(effect["EffectId"]))
                        missing.Add("category " + effect["category"] + " (mark " + mark.Value + ", tag " + mark.Tag + ")");
                }
            });
            // iEffects > 0 keeps the test from passing on a cause with no effects.
            Assert.True(iEffects > 0 && missing.Count == 0, "zone 1's effects without their mark: " + string.Join(", ", missing));
        }
    }
}
