using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Panels;
using SyreLix.Ui.v5.UI;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>Templates mapped on the Mapping page: Delete Template, and Map Characteristics on a template's effect row.</summary>
    public class EditorTemplateTests : EditorTest
    {
        [Fact]
        public void DeletedTemplate_LeavesNoEffectRows_AndTheOtherTemplatesStay()
        {
            // Templates 3 and 7 of panel 1, as Add Template writes them (with no groups).
            string file = WithTemplates("Templates", Tuple.Create(3, "R10 East", new int[0]), Tuple.Create(7, "R10 West", new int[0]));
            // Add Effect maps both templates.
            WhenMapTemplates("R10");
            int iOpgId = 0;
            int[] groups = null;
            string[] labels = null;
            Run(file,
                main =>
                {
                    var editor = Editor(main);
                    groups = AddEffects(editor, out pnlMapping mapping, out iOpgId).Select(r => Convert.ToInt32(r["group"])).Distinct().OrderBy(g => g).ToArray();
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

        [Fact]
        public void CharacteristicsOnAMappedTemplate_ChangeItsLatching()
        {
            string file = WithTemplates("North", Tuple.Create(1, "North", new[] { 1, 4 }));
            WhenMapTemplates("North");
            bool bLatching = false;
            When<MapCharacteristics>(dialog =>
            {
                var latching = Get<CheckBox>(dialog, "cbLatching");
                bLatching = latching.Checked = !latching.Checked;
                Click(dialog, "btnOK");
            });
            DataRow effect = null;
            Run(file,
                main =>
                {
                    effect = AddEffects(Editor(main), out pnlMapping mapping, out int iOpgId).First();
                    Handle(mapping, "fpCause_SelectionChanged", new FarPoint.Win.Spread.SelectionChangedEventArgs(null, null));
                    // A right click on the template row's mark.
                    var zone = Get<FarPoint.Win.Spread.SheetView>(mapping, "fpZoneEffect");
                    int iRow = Enumerable.Range(0, zone.RowCount).First(r => Convert.ToInt32(zone.Cells[r, 3].Value) == Convert.ToInt32(effect["group"]));
                    Handle(mapping, "fpEffect_CellClick", new FarPoint.Win.Spread.CellClickEventArgs(null, iRow, zone.Columns[effect["category"].ToString()].Index, 0, 0, MouseButtons.Right, false, false));
                },
                main => Handle(main, "mnuiFileSave_Click"));

            Assert.Equal(bLatching, Read(file).Tables["OpgMapEffect"].Select("EffectId = " + effect["EffectId"]).Single()["latching"]);
        }

        /// <summary>WriteConfig's configuration with panel 1's templates (number, name, groups), saved under the title.</summary>
        private static string WithTemplates(string title, params Tuple<int, string, int[]>[] templates)
        {
            string folder = NewFolder();
            DsConfig config = Read(WriteConfig(folder));
            foreach (var template in templates)
            {
                DataRow row = config.Tables["OpgTemplate"].NewRow();
                row["SKId"] = config.FindOpgTemplateSKID(1);
                row["number"] = template.Item1;
                row["name"] = template.Item2;
                foreach (int iGroup in template.Item3)
                    row["opg" + iGroup] = true;
                config.Tables["OpgTemplate"].Rows.Add(row);
            }
            string file = System.IO.Path.Combine(folder, title + ".IFP2KConfig");
            config.WriteXml(file);
            return file;
        }

        /// <summary>Selects zone 1's cause on the Mapping page and runs its Add Effect; gives back the page, the cause's opgId and the effects added.</summary>
        private static DataRow[] AddEffects(uc6820 editor, out pnlMapping mapping, out int iOpgId)
        {
            mapping = SelectCause1(editor, "ZID", out iOpgId);
            var before = editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Select(r => r["EffectId"]).ToList();
            Click(mapping, "cmiAddEffect");
            // The dialog's OK hands the editor the configuration it added to: its rows are told by EffectId.
            return editor.dsConfiguration_f.Tables["OpgMapEffect"].Select("opgId = " + iOpgId).Where(r => !before.Contains(r["EffectId"])).ToArray();
        }

        /// <summary>The next Add Effect dialog maps the templates and groups it offers whose name holds the text.</summary>
        private void WhenMapTemplates(string text)
        {
            When<AddZonesRGroups>(dialog =>
            {
                var list = Get<BrightIdeasSoftware.FastObjectListView>(dialog, "lvAvailableList");
                ArrayList offered = Get<ArrayList>(list, "objects");
                foreach (int i in Enumerable.Range(0, offered.Count).Where(i => Convert.ToString(offered[i].GetType().GetProperty("strGrpRZoneName_f").GetValue(offered[i])).Contains(text)))
                    list.SelectedIndices.Add(i);
                Click(dialog, "btnSelOne");
                Click(dialog, "btnOK");
            });
        }
    }
}
