/*
 * Covers Add Effect on cause 1 of the Mapping page, found by its ZID column. When handlers
 * registered before Run answer the group dialog it opens, and results are read from the editor's
 * OpgMapEffect table or from the saved file. One test maps the first offered group. Another adds
 * group 2 and template 2, maps both, then moves the template back on a second Add Effect. The last
 * test checks that the zone effect sheet's visible columns have widths.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Panels;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The Mapping page's effects, as its cause list's Add Effect adds them.</summary>
    public class EditorMappingTests : EditorTest
    {
        [Fact]
        public void EffectAddedToAZoneEvent_IsMapped()
        {
            string file = WriteConfig(NewFolder());
            int iGroup = 0, iEffects = -1, iEffectsBefore = -1;
            When<AddZonesRGroups>(dialog =>
            {
                var list = Get<BrightIdeasSoftware.FastObjectListView>(dialog, "lvAvailableList");
                // The first offered group; its id is kept so the check below looks for exactly
                // that group.
                object group = Get<ArrayList>(list, "objects")[0];
                iGroup = Convert.ToInt32(group.GetType().GetProperty("uintZRGID_f").GetValue(group));
                list.SelectedIndices.Add(0);
                Click(dialog, "btnSelOne");
                Click(dialog, "btnOK");
            });
            Run(file, main =>
            {
                var editor = Editor(main);
                var mapping = SelectCause1(editor, "ZID", out int iOpgId);
                // Count before the click, used only in the failure message.
                iEffectsBefore = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Length;
                Click(mapping, "cmiAddEffect");
                // Counts this cause's effects for the chosen group after Add Effect.
                iEffects = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId + " AND group = " + iGroup).Length;
            });
            Assert.True(iEffects > 0, "no effect maps zone 1's event to group " + iGroup + " (" + iEffectsBefore + " effects before)");
        }

        [Fact]
        public void MappedTemplateMovedBack_RemovesItsEffectsOnly()
        {
            // Panel 1's group 2 and template 2, "South".
            string folder = NewFolder();
            BrasaNo.DsConfig config = Read(WriteConfig(folder));
            DataRow group = config.Tables["Group"].NewRow();
            // Copies group 1's row so the new group has every column filled, then renumbers and
            // renames it.
            group.ItemArray = config.Tables["Group"].Select("number = 1")[0].ItemArray;
            group["number"] = 2;
            group["name"] = "GROUP_2";
            config.Tables["Group"].Rows.Add(group);
            // Template 2, named South, under the SKId that FindOpgTemplateSKID(1) returns.
            config.Tables["OpgTemplate"].Rows.Add(config.FindOpgTemplateSKID(1), 2, "South");
            string file = System.IO.Path.Combine(folder, "South.IFP2KConfig");
            config.WriteXml(file);
            // Add Effect maps both; Add Effect again moves the template back with "<".
            foreach (var move in new[] { Tuple.Create("lvAvailableList", "2-", "btnSelOne"), Tuple.Create("lvSelList", "2-South", "btnDeSelOne") })
                When<AddZonesRGroups>(dialog =>
                {
                    var list = Get<BrightIdeasSoftware.FastObjectListView>(dialog, move.Item1);
                    ArrayList items = Get<ArrayList>(list, "objects");
                    // Every matching index is selected, so all items starting with "2-" move
                    // together.
                    foreach (int i in Enumerable.Range(0, items.Count).Where(i => items[i].GetType().GetProperty("strGrpRZoneName_f").GetValue(items[i]).ToString().StartsWith(move.Item2)))
                        list.SelectedIndices.Add(i);
                    Click(dialog, move.Item3);
                    Click(dialog, "btnOK");
                });
            int iOpgId = 0;
            Run(file,
                main =>
                {
                    var mapping = SelectCause1(Editor(main), "ZID", out iOpgId);
                    Click(mapping, "cmiAddEffect");
                    Click(mapping, "cmiAddEffect");
                },
                main => Handle(main, "mnuiFileSave_Click"));
            // Distinct and OrderBy make the check independent of how many rows each group has and
            // of their order; groups 1 and 2 must remain.
            Assert.Equal(new[] { 1, 2 }, Read(file).Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Select(r => Convert.ToInt32(r["group"])).Distinct().OrderBy(g => g));
        }

        [Fact]
        public void ZoneEffectColumns_AreShownWithAWidth()
        {
            string[] widths = null;
            Run(WriteConfig(NewFolder()), main =>
            {
                var editor = Editor(main);
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnMapping").PerformClick();
                var effects = Get<SheetView>(Get<pnlMapping>(editor, "pnlMapping1"), "fpZoneEffect");
                // Each visible column's label and width, so a zero width shows as a trailing " 0".
                widths = effects.Columns.Cast<Column>().Where(c => c.Visible).Select(c => c.Label + " " + c.Width).ToArray();
            });
            // Exactly 13 visible columns, none of them 0 wide.
            Assert.True(widths.Length == 13 && widths.All(w => !w.EndsWith(" 0")), "zone-effect columns: " + string.Join(", ", widths));
        }
    }
}
