using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.UI;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The Templates page's Delete Template, of templates mapped on the Mapping page.</summary>
    public class EditorTemplateTests : EditorTest
    {
        [Fact]
        public void DeletedTemplate_LeavesNoEffectRows_AndTheOtherTemplatesStay()
        {
            string folder = NewFolder();
            DsConfig config = Read(WriteConfig(folder));
            // Templates 3 and 7 of panel 1, as Add Template writes them (with no groups).
            foreach (var template in new[] { Tuple.Create(3, "R10 East"), Tuple.Create(7, "R10 West") })
            {
                DataRow row = config.Tables["OpgTemplate"].NewRow();
                row["SKId"] = config.FindOpgTemplateSKID(1);
                row["number"] = template.Item1;
                row["name"] = template.Item2;
                config.Tables["OpgTemplate"].Rows.Add(row);
            }
            string file = System.IO.Path.Combine(folder, "Templates.IFP2KConfig");
            config.WriteXml(file);
            // Add Effect maps both templates.
            When<AddZonesRGroups>(dialog =>
            {
                var list = Get<BrightIdeasSoftware.FastObjectListView>(dialog, "lvAvailableList");
                ArrayList offered = Get<ArrayList>(list, "objects");
                foreach (int i in Enumerable.Range(0, offered.Count).Where(i => Convert.ToString(offered[i].GetType().GetProperty("strGrpRZoneName_f").GetValue(offered[i])).Contains("R10")))
                    list.SelectedIndices.Add(i);
                Click(dialog, "btnSelOne");
                Click(dialog, "btnOK");
            });
            int iOpgId = 0;
            int[] groups = null;
            string[] labels = null;
            Run(file,
                main =>
                {
                    var editor = Editor(main);
                    var mapping = SelectCause1(editor, "ZID", out iOpgId);
                    var before = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Select(r => r["EffectId"]).ToList();
                    Click(mapping, "cmiAddEffect");
                    groups = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Where(r => !before.Contains(r["EffectId"]))
                        .Select(r => Convert.ToInt32(r["group"])).Distinct().OrderBy(g => g).ToArray();
                    Assert.True(groups.Length == 2, "Add Effect mapped groups " + string.Join(", ", groups) + " for the two templates");
                    // Template 3, the first row of the Templates page, is deleted (answered Yes).
                    Tab(editor, "tabPageTemplates");
                    boxAnswers_p.Enqueue(DialogResult.Yes);
                    Click(Get<pnlTemplates>(editor, "pnlTemplates1"), "cmiDeleteTemplate");
                    // The Mapping page names the template still mapped.
                    mapping = SelectCause1(editor, "ZID", out iOpgId);
                    Handle(mapping, "fpCause_SelectionChanged", new FarPoint.Win.Spread.SelectionChangedEventArgs(null, null));
                    var zone = Get<FarPoint.Win.Spread.SheetView>(mapping, "fpZoneEffect");
                    labels = Enumerable.Range(0, zone.RowCount).Select(r => Convert.ToString(zone.Cells[r, 4].Value)).ToArray();
                },
                main => Handle(main, "mnuiFileSave_Click"));

            Assert.True(labels.Contains("P1-007-R10 West") && !labels.Contains("P1-"), "zone 1's effects: " + string.Join(", ", labels));
            DsConfig saved = Read(file);
            Assert.Equal(new object[] { "R10 West" }, saved.Tables["OpgTemplate"].Rows.Cast<DataRow>().Select(r => r["name"]).ToArray());
            int[] left = saved.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Select(r => Convert.ToInt32(r["group"])).ToArray();
            Assert.True(!left.Contains(groups[0]) && left.Contains(groups[1]),
                "after deleting template 3, zone 1's event maps groups " + string.Join(", ", left.Distinct()) + " (template 3 was " + groups[0] + ", template 7 " + groups[1] + ")");
        }
    }
}
