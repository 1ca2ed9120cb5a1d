/*
 * Works the configuration editor's mapping tab as a user would and checks the saved file. It
 * covers enabling ECS and advisory effects for the system zone, editing the default mapping
 * templates, and a mapping wizard run that takes its effects from those templates. Spread cells
 * are picked by setting the active cell and selection, then invoking the private right-click
 * handler, with a When watcher armed beforehand to answer the modal dialog it opens. Context-menu
 * items are clicked by raising ToolStrip.OnItemClicked. Results are read from the editor's data
 * set or from the file after File Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The mapping tab's system-zone ECS and advisory effects, and the default mapping templates
    /// (Edit Defaults) that the mapping wizard's zone mapping takes its effects from, driven as a user does.
    /// </summary>
    public class MappingTemplatesTests : UiTest
    {
        /// <summary>A right-click on a category cell of an effect sheet, the characteristics dialog enabling it.</summary>
        private void EnableCategory(SyreLix.Ui.Panels.pnlMapping mapping, SheetView sheet, int group, PanelInterface.Enums.eEventCategories category)
        {
            // The sheet is made active on the spread before the click, so the handler works on
            // this sheet and not on the other effect sheet.
            var spread = Get<FpSpread>(mapping, "fpEffect");
            spread.ActiveSheet = sheet;
            // Column 3 holds the group number. First throws if the group has no row, which is why
            // the caller shows all groups first.
            int iRow = Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, 3].Value) == group);
            // Category columns are keyed by the category's byte value written as text.
            int iCol = sheet.Columns[((byte)category).ToString()].Index;
            sheet.SetActiveCell(iRow, iCol);
            sheet.Models.Selection.SetSelection(iRow, iCol, 1, 1);
            // Armed before the click, because the click handler shows the characteristics dialog
            // modally.
            When<SyreLix.Ui.Dialogs.MapCharacteristics>(f =>
            {
                Get<RadioButton>(f, "rdoEnabled").Checked = true;
                Click(f, "btnOK");
                // The throw fails the step at the point where the dialog refused OK, instead of
                // failing later at an unrelated assertion.
                if (f.DialogResult != DialogResult.OK)
                    throw new Exception("the characteristics dialog did not take OK");
            });
            typeof(SyreLix.Ui.Panels.pnlMapping).GetMethod("fpEffect_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(mapping, new object[] { spread, new CellClickEventArgs(null, iRow, iCol, 0, 0, MouseButtons.Right, false, false) });
        }

        [Fact]
        public void SystemZone_EcsAndAdvisoryEffects_AreShownAndSaved()
        {
            string file = WriteSedConfig(NewFolder());
            int[] ecsGroups = null, advisoryGroups = null;
            object ecsTag = null, advisoryTag = null;
            var ecs = PanelInterface.Enums.eEventCategories.EcsGenAlarm;
            var advisory = PanelInterface.Enums.eEventCategories.GenTrouble;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // Site events: the system zone's event, shown with every group mapped to it.
                    ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                    var mapping = Get<SyreLix.Ui.Panels.pnlMapping>(editor, "pnlMapping1");
                    Get<RadioButton>(mapping, "radSite").Checked = true;
                    // Selecting the whole first row of the site causes chooses the system zone's
                    // event whose effects the sheets show.
                    var causes = Get<SheetView>(mapping, "fpCause_Sheet1");
                    causes.Models.Selection.SetSelection(0, 0, 1, causes.ColumnCount);
                    // The check box is turned off and then on, so it changes state even if it was
                    // already checked, and the effect sheets are filled with every group,
                    // including 998.
                    Get<CheckBox>(mapping, "chbViewAll").Checked = false;
                    Get<CheckBox>(mapping, "chbViewAll").Checked = true;

                    // Group 998 gets the general ECS alarm and the general trouble.
                    var ecsSheet = Get<SheetView>(mapping, "fpECSEffect");
                    var advisorySheet = Get<SheetView>(mapping, "fpAdvisoryEffect");
                    EnableCategory(mapping, ecsSheet, 998, ecs);
                    EnableCategory(mapping, advisorySheet, 998, advisory);

                    // Only the groups mapped to the sheet's categories are shown now.
                    Get<CheckBox>(mapping, "chbViewAll").Checked = false;
                    ecsGroups = Enumerable.Range(0, ecsSheet.RowCount).Select(r => Convert.ToInt32(ecsSheet.Cells[r, 3].Value)).ToArray();
                    advisoryGroups = Enumerable.Range(0, advisorySheet.RowCount).Select(r => Convert.ToInt32(advisorySheet.Cells[r, 3].Value)).ToArray();
                    int iEcsRow = Array.IndexOf(ecsGroups, 998), iAdvisoryRow = Array.IndexOf(advisoryGroups, 998);
                    // A row index of -1 means the group is not shown. The tag is then left null
                    // and the assertions fail, rather than indexing out of range.
                    ecsTag = iEcsRow < 0 ? null : ecsSheet.Cells[iEcsRow, ecsSheet.Columns[((byte)ecs).ToString()].Index].Tag;
                    advisoryTag = iAdvisoryRow < 0 ? null : advisorySheet.Cells[iAdvisoryRow, advisorySheet.Columns[((byte)advisory).ToString()].Index].Tag;
                }),
                main => Choose(main, "mnuiFileSave_Click"));

            DataSet saved = Read(file);
            // Single throws unless there is exactly one cause row for panel 1, zone 0 and opgId 2.
            // Its opgId then links to the effect rows.
            int opgId = Convert.ToInt32(saved.Tables["OpgMapCause"].Select("panelId = 1 AND zone = 0 AND opgId = 2").Single()["opgId"]);
            DataRow[] effects = saved.Tables["OpgMapEffect"].Select("opgId = " + opgId + " AND group = 998");
            Assert.Equal(new[] { 998 }, ecsGroups);
            // The advisory sheet may show other groups as well, so only the presence of 998 is
            // required. The ECS sheet must show 998 and nothing else.
            Assert.Contains(998, advisoryGroups);
            // Each cell's tag must be the EffectId of the saved row for that group and category,
            // tying the displayed cell to the stored effect.
            Assert.Equal(effects.Single(r => Convert.ToByte(r["category"]) == (byte)ecs)["EffectId"], ecsTag);
            Assert.Equal(effects.Single(r => Convert.ToByte(r["category"]) == (byte)advisory)["EffectId"], advisoryTag);
        }

        /// <summary>A right-click on a template cell, then the context menu's item with the given text.</summary>
        private static void SetTemplateCell(SyreLix.Ui.Dialogs.frmMappingTemplates dialog, string row, PanelInterface.Enums.eEventCategories category, string menu, string item)
        {
            var sheet = Get<SheetView>(dialog, "fpMappingCharacteristics_Sheet1");
            // The template row is found by its key name, such as "Enabled" or "Latching", and the
            // column by the category's byte value.
            int iRow = sheet.Rows[row].Index, iCol = sheet.Columns[((byte)category).ToString()].Index;
            sheet.SetActiveCell(iRow, iCol);
            sheet.Models.Selection.SetSelection(iRow, iCol, 1, 1);
            typeof(SyreLix.Ui.Dialogs.frmMappingTemplates).GetMethod("fpMappingTemplateCharacteristics_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dialog, new object[] { Get<FpSpread>(dialog, "fpMappingCharacteristics"), new CellClickEventArgs(null, iRow, iCol, 0, 0, MouseButtons.Right, false, false) });
            // A click on the menu's item raises the menu's ItemClicked (Mono's PerformClick does not).
            var strip = Get<ContextMenuStrip>(dialog, menu);
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(strip, new object[] { new ToolStripItemClickedEventArgs(strip.Items.Cast<ToolStripItem>().Single(i => i.Text == item)) });
        }

        [Fact]
        public void MappingDefaults_EditedTemplates_AreSavedAndGiveTheWizardsZoneMappingItsEffects()
        {
            string file = WriteSedConfig(NewFolder());
            var aux1 = PanelInterface.Enums.eEventCategories.Auxiliary1;
            var manual = PanelInterface.Enums.eEventCategories.Manual;
            DataRow[] effects = null;
            int iGroup = 0;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // Edit Defaults: Auxiliary 1 becomes enabled, Manual Pull latching.
                    ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                    When<SyreLix.Ui.Dialogs.frmMappingTemplates>(f =>
                    {
                        // The two cell edits only change the dialog's grid. They reach the
                        // configuration when btnOk is clicked.
                        SetTemplateCell(f, "Enabled", aux1, "cmYesNo", "Yes");
                        SetTemplateCell(f, "Latching", manual, "cmYesNo", "Yes");
                        Click(f, "btnOk");
                    });
                    // btnMappingCharacteristics opens the templates dialog that the When above
                    // fills.
                    Click(editor, "btnMappingCharacteristics");

                    // Mapping Wizard: zone 1 of the first panel gets the first output group, then Finish.
                    var mapping = Get<SyreLix.Ui.Panels.pnlMapping>(editor, "pnlMapping1");
                    When<frmMappingWizard>(wizard =>
                    {
                        object zones = Get<object>(wizard, "ucMappingZones_p");
                        Get<ListBox>(zones, "lbPanelList").SelectedIndex = 0;
                        var zoneList = Get<BrightIdeasSoftware.FastObjectListView>(zones, "lvAvailableList");
                        var zoneObjects = Get<System.Collections.ArrayList>(zoneList, "objects");
                        // The zone is chosen by its uintZID_f of 1 among the list's objects. That
                        // object's index in the list is then selected before it is moved across.
                        zoneList.SelectedIndices.Add(zoneObjects.IndexOf(zoneObjects.Cast<object>().First(z => Convert.ToInt32(z.GetType().GetProperty("uintZID_f").GetValue(z)) == 1)));
                        Click(zones, "btnSelOne");
                        Click(wizard, "btnNext");
                        object groups = Get<object>(wizard, "ucMappingGroups_p");
                        Get<ListBox>(groups, "lbPanelList").SelectedIndex = 0;
                        var groupList = Get<BrightIdeasSoftware.FastObjectListView>(groups, "lvAvailableList");
                        // The first available group is taken, and its number is kept so the effect
                        // rows can be selected by it later.
                        object group = Get<System.Collections.ArrayList>(groupList, "objects")[0];
                        iGroup = Convert.ToInt32(group.GetType().GetProperty("uintGID_f").GetValue(group));
                        groupList.SelectedIndices.Add(0);
                        Click(groups, "btnSelOne");
                        Click(wizard, "btnNext");
                        // Finish on the system events introduction, its confirmation answered Yes.
                        wizard.DialogResult = DialogResult.OK;
                    });
                    // The wizard watcher was armed above, because this menu item shows the wizard
                    // modally.
                    Click(mapping, "cmiMappingWizard");
                    DataSet config = editor.dsGetConfiguration();
                    // The configuration is read from the editor before saving. Single requires the
                    // wizard to have made exactly one cause row for zone 1 of panel 1.
                    int opgId = Convert.ToInt32(config.Tables["OpgMapCause"].Select("panelId = 1 AND zone = 1").Single()["opgId"]);
                    effects = config.Tables["OpgMapEffect"].Select("opgId = " + opgId + " AND group = " + iGroup);
                }),
                main => Choose(main, "mnuiFileSave_Click"));

            DataTable templates = Read(file).Tables["MappingTemplate"];
            Assert.True(Convert.ToBoolean(templates.Select("category = " + (byte)aux1).Single()["fEnabled"]));
            Assert.True(Convert.ToBoolean(templates.Select("category = " + (byte)manual).Single()["fLatching"]));
            // The mapped effects must cover exactly categories 1 to 4, in any order.
            Assert.Equal(new[] { 1, 2, 3, 4 }, effects.Select(r => Convert.ToInt32(r["category"])).OrderBy(c => c));
            // Latching is on for Manual and off for Auxiliary 1, following the edited templates.
            // Silencing must be on for every effect.
            Assert.True(Convert.ToBoolean(effects.Single(r => Convert.ToByte(r["category"]) == (byte)manual)["latching"]));
            Assert.False(Convert.ToBoolean(effects.Single(r => Convert.ToByte(r["category"]) == (byte)aux1)["latching"]));
            Assert.All(effects, r => Assert.True(Convert.ToBoolean(r["silencing"])));
        }

        [Fact]
        public void MappingDefaults_OnlyCoAlarmEnabledAndLatching_IsAcceptedAndReopensSo()
        {
            string file = WriteSedConfig(NewFolder());
            var co = PanelInterface.Enums.eEventCategories.COAlarm;
            object[] reopened = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                    When<SyreLix.Ui.Dialogs.frmMappingTemplates>(f =>
                    {
                        // These three categories are switched off and CO Alarm is switched on, so
                        // that CO Alarm is the only enabled template.
                        foreach (var category in new[] { PanelInterface.Enums.eEventCategories.ZoneManualPullCategory,
                            PanelInterface.Enums.eEventCategories.Zone_waterflowCategory, PanelInterface.Enums.eEventCategories.ZoneDetectorCategory })
                            SetTemplateCell(f, "Enabled", category, "cmYesNo", "No");
                        SetTemplateCell(f, "Enabled", co, "cmYesNo", "Yes");
                        SetTemplateCell(f, "Latching", co, "cmYesNo", "Yes");
                        Click(f, "btnOk");
                        // Throwing inside the step fails the test at the refusal, before the save
                        // and the reopen run.
                        if (f.DialogResult != DialogResult.OK)
                            throw new Exception("the templates with only CO Alarm enabled were refused");
                    });
                    Click(editor, "btnMappingCharacteristics");
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            // A second main window reopens the saved file, so the values read come from disk, not
            // from the first session's memory.
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                    When<SyreLix.Ui.Dialogs.frmMappingTemplates>(f =>
                    {
                        var sheet = Get<SheetView>(f, "fpMappingCharacteristics_Sheet1");
                        reopened = new[] { "Enabled", "Latching" }.Select(row => sheet.Cells[sheet.Rows[row].Index, sheet.Columns[((byte)co).ToString()].Index].Value).ToArray();
                        // Cancel closes the dialog without changing the templates that were read.
                        Click(f, "btnCancel");
                    });
                    Click(editor, "btnMappingCharacteristics");
                }));

            Assert.Equal(new[] { true, true }, reopened.Select(Convert.ToBoolean));
            DataTable templates = Read(file).Tables["MappingTemplate"];
            // Exactly one template row may be enabled in the file, and it must be CO Alarm.
            Assert.Equal(new[] { (int)co }, templates.Select("fEnabled = true").Select(r => Convert.ToInt32(r["category"])));
        }
    }
}
