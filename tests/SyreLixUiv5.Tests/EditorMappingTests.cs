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
                iEffectsBefore = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Length;
                Click(mapping, "cmiAddEffect");
                iEffects = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId + " AND group = " + iGroup).Length;
            });
            Assert.True(iEffects > 0, "no effect maps zone 1's event to group " + iGroup + " (" + iEffectsBefore + " effects before)");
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
                widths = effects.Columns.Cast<Column>().Where(c => c.Visible).Select(c => c.Label + " " + c.Width).ToArray();
            });
            Assert.True(widths.Length == 13 && widths.All(w => !w.EndsWith(" 0")), "zone-effect columns: " + string.Join(", ", widths));
        }
    }
}
