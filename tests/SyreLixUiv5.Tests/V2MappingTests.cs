using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Shared;
using Xunit;
using static SyreLix.Tests.FormFields;
using frm6820 = SyreLix.Ui.v2.Forms.frm6820;
using frmMainV2 = SyreLix.Ui.v2.Forms.frmMain;
using frmMain = SyreLix.Ui.v5.Forms.frmMain;
using AddZonesRGroups = SyreLix.Ui.v2.Forms.AddZonesRGroups;

namespace SyreLixUiv5.Tests
{
    /// <summary>
    /// The v2 editor (024) as 027's start reaches it: a version 2 file opened there goes on, through the
    /// translator's Controller, to the v2 main form, whose editor the step is given. The step runs posted
    /// from the main form's queue, so the answer timer fills the dialogs it queues with When.
    /// </summary>
    public abstract class V2EditorTest : EditorTest
    {
        protected void RunV2(string file, Action<frm6820> step, params Action<frmMain>[] then)
        {
            Exception failure = null;
            When<frmMainV2>(main => main.BeginInvoke((Action)(() =>
            {
                var editor = (frm6820)main.MdiChildren.Single();
                try
                {
                    step(editor);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                // A close validates the boxes that these pages fill. A step may have closed it (a translation).
                if (main.IsDisposed)
                    return;
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPagePhoneLine");
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                main.Close();
            })));
            try
            {
                Run(file, then);
            }
            finally
            {
                // The v2 editor leaves version 2 published; the files that later tests write take the version 027 publishes.
                TranslationPublisher.CurrentVersion = 5;
            }
            if (failure != null)
                throw new Exception("the v2 editor's step failed", failure);
        }

        /// <summary>A version 2 configuration (one site, panel 1 with zone 1 and groups 1 and 2), saved under the key's file extension.</summary>
        protected static string WriteV2Config()
        {
            var config = new DsConfig();
            config.NewNetwork();
            config.AddGroup(1, 2, 1);
            config.Tables["NetworkComputer"].Rows[0]["flashVersion"] = "2";
            string file = Path.Combine(NewFolder(), "Account.IFP2KConfig");
            config.WriteXml(file);
            return file;
        }

        /// <summary>Opens the editor's Mapping page and ticks the whole network in its tree; gives back the cause list.</summary>
        protected static SheetView OpenMapping(frm6820 editor)
        {
            Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnMapping").PerformClick();
            Get<TreeView>(editor, "tvMapping").Nodes[0].Checked = true;
            return Get<SheetView>(editor, "fpCause_Sheet1");
        }
    }

    /// <summary>The v2 editor's Mapping page: its event list, Add Effect and Remove Effect.</summary>
    public class V2MappingTests : V2EditorTest
    {
        [Fact]
        public void EventList_ListsTheFilesZoneEvents()
        {
            string file = WriteV2Config();
            DsConfig config = new DsConfig();
            config.ReadXml(file);
            int[] expected = config.Tables["OpgMapCause"].Select("zone > 0").Select(r => Convert.ToInt32(r["opgId"])).ToArray();
            int[] listed = null;
            RunV2(file, editor =>
            {
                SheetView causes = OpenMapping(editor);
                listed = Enumerable.Range(0, causes.RowCount).Select(r => Convert.ToInt32(causes.Cells[r, causes.Columns["OpgID"].Index].Value)).ToArray();
            });
            Assert.NotEmpty(expected);
            Assert.Equal(expected, listed);
        }

        [Fact]
        public void AddEffectOnAZone_AddsItsEffects_EachShownWithItsMarkInItsColumn()
        {
            string[] added = null, unmarked = null;
            RunV2(WriteV2Config(), editor =>
            {
                OpenMapping(editor);
                int[] before = editor.dsConfiguration.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EffectId"])).ToArray();
                When<AddZonesRGroups>(dialog =>
                {
                    Get<BrightIdeasSoftware.FastObjectListView>(dialog, "lvAvailableList").SelectedIndices.Add(0);
                    Click(dialog, "btnSelOne");
                    Click(dialog, "btnOK");
                });
                Handle(editor, "cmiAddEffect_Click");
                SheetView sheet = Get<SheetView>(editor, "fpZoneEffect");
                DataRow[] effects = editor.dsConfiguration.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Where(r => !before.Contains(Convert.ToInt32(r["EffectId"]))).ToArray();
                added = effects.Select(r => "category " + r["category"] + " group " + r["group"]).ToArray();
                // Its mark: the effect's row (opg, group) holds its id in the shown column of its category, after the effect's name.
                unmarked = effects.Where(r =>
                {
                    int iRow = Enumerable.Range(0, sheet.RowCount).Where(i => Equals(Convert.ToString(sheet.Cells[i, 0].Value), Convert.ToString(r["opgId"]))
                        && Equals(Convert.ToString(sheet.Cells[i, 3].Value), Convert.ToString(r["group"]))).DefaultIfEmpty(-1).First();
                    Column column = sheet.Columns[Convert.ToString(r["category"])];
                    return iRow < 0 || column == null || !column.Visible || column.Index < 5 || sheet.Cells[iRow, column.Index].Value == null
                        || Convert.ToString(sheet.Cells[iRow, column.Index].Tag) != Convert.ToString(r["EffectId"]) || !Convert.ToString(sheet.Cells[iRow, 4].Value).StartsWith("P01-");
                }).Select(r => "category " + r["category"]).ToArray();
            });
            Assert.True(added.Length > 0, "Add Effect added no effect");
            Assert.True(unmarked.Length == 0, "added " + string.Join(", ", added) + "; not marked in their columns: " + string.Join(", ", unmarked));
        }

        [Fact]
        public void MappedTemplateMovedBack_RemovesItsEffectsOnly()
        {
            // Template 2, "South", beside group 2; Add Effect maps both, Add Effect again moves the template back with "<".
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            config.Tables["OpgTemplate"].Rows.Add(config.FindOpgTemplateSKID(1), 2, "South");
            config.WriteXml(file);
            int[] groups = null;
            RunV2(file, editor =>
            {
                SheetView causes = OpenMapping(editor);
                int iCause = Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, causes.Columns["ZID"].Index].Value) == 1);
                causes.Models.Selection.SetSelection(iCause, 0, 1, causes.ColumnCount);
                foreach (var move in new[] { Tuple.Create("lvAvailableList", "2-", "btnSelOne"), Tuple.Create("lvSelList", "2-South", "btnDeSelOne") })
                {
                    When<AddZonesRGroups>(dialog =>
                    {
                        var list = Get<BrightIdeasSoftware.FastObjectListView>(dialog, move.Item1);
                        var items = Get<System.Collections.ArrayList>(list, "objects");
                        foreach (int i in Enumerable.Range(0, items.Count).Where(i => items[i].GetType().GetProperty("strGrpRZoneName_f").GetValue(items[i]).ToString().StartsWith(move.Item2)))
                            list.SelectedIndices.Add(i);
                        Click(dialog, move.Item3);
                        Click(dialog, "btnOK");
                    });
                    Handle(editor, "cmiAddEffect_Click");
                }
                groups = editor.dsConfiguration.Tables["OpgMapEffect"].Select("opgId = " + causes.Cells[iCause, causes.Columns["OpgID"].Index].Value)
                    .Select(r => Convert.ToInt32(r["group"])).Distinct().OrderBy(g => g).ToArray();
            });
            Assert.Equal(new[] { 1, 2 }, groups);
        }

        [Fact]
        public void MappingWizard_NextAfterTheZoneEvents_GoesOnToTheSystemEvents()
        {
            var shown = new System.Collections.Generic.List<string>();
            RunV2(WriteV2Config(), editor =>
            {
                OpenMapping(editor);
                When<SyreLix.Ui.v2.Forms.frmMappingWizard>(wizard =>
                {
                    // Intro, then the first zone of the first panel and the first group offered, zone events,
                    // characteristics, zone events done, then the next screen.
                    Click(wizard, "btnNext");
                    foreach (string screen in new[] { "ucMappingZones", "ucMappingGroups" })
                    {
                        object list = Get<object>(wizard, screen);
                        Get<ListBox>(list, "lbPanelList").SelectedIndex = 0;
                        Get<BrightIdeasSoftware.FastObjectListView>(list, "lvAvailableList").SelectedIndices.Add(0);
                        Click(list, "btnSelOne");
                        Click(wizard, "btnNext");
                    }
                    for (int i = 0; i < 3; i++)
                    {
                        Click(wizard, "btnNext");
                        shown.Add(wizard.Text);
                    }
                    wizard.DialogResult = DialogResult.Cancel;
                });
                Handle(editor, "cmiMappingWizard_Click");
            });
            Assert.Equal("Mapping Wizard - System Event Mapping", shown.Last());
        }

        [Fact]
        public void RemoveEffect_RemovesThatEffectAndNoOther()
        {
            int[] expected = null, remaining = null;
            RunV2(WriteV2Config(), editor =>
            {
                OpenMapping(editor);
                // The site event's effects (groups 1, 998 and 999) are listed on the system sheet.
                Get<RadioButton>(editor, "radSite").Checked = true;
                SheetView sheet = Get<SheetView>(editor, "fpSystemEffect");
                int iRow = Enumerable.Range(0, sheet.RowCount).First(i => Convert.ToInt32(sheet.Cells[i, 3].Value) == 999);
                object removed = sheet.Cells[iRow, sheet.Columns[((byte)DsConfig.eEventCategories.SysGenAlarmCategory).ToString()].Index].Tag;
                Assert.NotNull(removed);
                DataTable effects = editor.dsConfiguration.Tables["OpgMapEffect"];
                expected = effects.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EffectId"])).Where(id => id != Convert.ToInt32(removed)).ToArray();
                sheet.Models.Selection.SetSelection(iRow, 0, 1, sheet.ColumnCount);
                Handle(editor, "cmiRemoveEffect_Click");
                remaining = effects.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EffectId"])).ToArray();
            });
            Assert.Equal(expected, remaining);
        }
    }
}
