/*
 * Drives the configuration editor's Mapping page, template page and point list as a user would, to
 * check effect mapping, template deletion, window switching and point type rules. Tests build or
 * write a configuration file, run main-window sessions as ordered step lists, and assert on the
 * editor's data set or on the file read back after saving. OnMappingPage shows the Mapping page
 * before its step and hands it the page and its event (cause) sheet. AddEffect, AddEffectZone1 and
 * AddR10Templates register a dialog answer before the click that opens the dialog. Private
 * handlers are invoked by reflection with built event arguments in place of real mouse input.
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
    /// The mapping tab's effect grid (map characteristics, remove effect) and the point dialogs'
    /// type rule, driven through the editor's own menus and dialogs as a user does.
    /// </summary>
    public class EditorMappingTests : UiTest
    {
        /// <summary>The effects that map zone 1 of panel 1 to the group.</summary>
        private static DataRow[] Effects(uc6820 editor, int group)
        {
            // Reads the editor's live data set, so the result includes changes made in the window
            // but not yet saved.
            DataSet config = editor.dsGetConfiguration();
            // The cause row for panel 1, zone 1 gives the opgId; Single throws unless exactly one
            // such row exists.
            int opgId = Convert.ToInt32(config.Tables["OpgMapCause"].Select("panelId = 1 AND zone = 1").Single()["opgId"]);
            // Effects are filtered by that opgId and the group, so an empty array means zone 1 no
            // longer maps to the group.
            return config.Tables["OpgMapEffect"].Select("opgId = " + opgId + " AND group = " + group);
        }

        /// <summary>A step on the editor's Mapping page, shown as its navigation button does (the page and its event list).</summary>
        private Action<frmMain> OnMappingPage(Action<uc6820, SyreLix.Ui.Panels.pnlMapping, SheetView> act)
        {
            // Clicking the Mapping navigation button first makes the page and its sheets current
            // before act runs.
            return Step(editor =>
            {
                ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                var mapping = Get<SyreLix.Ui.Panels.pnlMapping>(editor, "pnlMapping1");
                act(editor, mapping, Get<SheetView>(mapping, "fpCause_Sheet1"));
            });
        }

        /// <summary>Add Effect on the row of the mapping page's event list with the first group the dialog offers; that group's id.</summary>
        private int AddEffect(SyreLix.Ui.Panels.pnlMapping mapping, int row)
        {
            var causes = Get<SheetView>(mapping, "fpCause_Sheet1");
            // Selects the whole row, all columns, as a click on the row would.
            causes.Models.Selection.SetSelection(row, 0, 1, causes.ColumnCount);
            // Stays 0 if the dialog never appears.
            int iGroup = 0;
            When<SyreLix.Ui.Dialogs.AddZonesRGroups>(f =>
            {
                var list = Get<BrightIdeasSoftware.FastObjectListView>(f, "lvAvailableList");
                // The first object in the list's objects field; its uintZRGID_f property is read
                // by reflection as the group's id.
                object group = Get<System.Collections.ArrayList>(list, "objects")[0];
                iGroup = Convert.ToInt32(group.GetType().GetProperty("uintZRGID_f").GetValue(group));
                // Index 0 is selected so the moved entry is the same object whose id was read.
                list.SelectedIndices.Add(0);
                Click(f, "btnSelOne");
                Click(f, "btnOK");
            });
            Click(mapping, "cmiAddEffect");
            return iGroup;
        }

        [Fact]
        public void MappedZone_MapCharacteristicsChangesItsEffectAndRemoveEffectRemovesIt()
        {
            string file = WriteSedConfig(NewFolder());
            int iGroup = 0, iEffects = 0, iEffectsAfterRemove = -1;
            bool bLatchingBefore = false, bLatchingAfter = false;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                OnMappingPage((editor, mapping, causes) =>
                {
                    // Zone 1's event gets the first output group it is not yet mapped to.
                    iGroup = AddEffect(mapping, Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, causes.Columns["ZID"].Index].Value) == 1));
                    iEffects = Effects(editor, iGroup).Length;

                    // A right-click on the row's first mapped category cell opens the characteristics dialog.
                    var spread = Get<FpSpread>(mapping, "fpEffect");
                    var zoneEffects = Get<SheetView>(mapping, "fpZoneEffect");
                    spread.ActiveSheet = zoneEffects;
                    // Column 3 of the zone effect sheet holds the group; the row mapped to iGroup
                    // is taken.
                    int iRow = Enumerable.Range(0, zoneEffects.RowCount).First(r => Convert.ToInt32(zoneEffects.Cells[r, 3].Value) == iGroup);
                    // Scans columns 5 to ColumnCount - 2 (a count of ColumnCount - 6 stops before
                    // the last column), e.g. 5 to 10 on a 12-column sheet, for the first cell with
                    // a Tag set.
                    int iCol = Enumerable.Range(5, zoneEffects.ColumnCount - 6).First(c => zoneEffects.Cells[iRow, c].Tag != null);
                    // The effect row whose EffectId equals that cell's Tag; keeping the DataRow
                    // lets the same row be reread after the dialog.
                    DataRow effect = Effects(editor, iGroup).Single(r => r["EffectId"].Equals(zoneEffects.Cells[iRow, iCol].Tag));
                    bLatchingBefore = Convert.ToBoolean(effect["latching"]);
                    zoneEffects.SetActiveCell(iRow, iCol);
                    zoneEffects.Models.Selection.SetSelection(iRow, iCol, 1, 1);
                    When<SyreLix.Ui.Dialogs.MapCharacteristics>(f =>
                    {
                        // Flips latching, so the check below sees a change whichever value it
                        // started with.
                        Get<CheckBox>(f, "cbLatching").Checked = !bLatchingBefore;
                        Click(f, "btnOK");
                    });
                    // A right-click on the chosen cell, sent straight to the sheet's private click
                    // handler.
                    typeof(SyreLix.Ui.Panels.pnlMapping).GetMethod("fpEffect_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(mapping, new object[] { spread, new CellClickEventArgs(null, iRow, iCol, 0, 0, MouseButtons.Right, false, false) });
                    // Reread from the same DataRow, so it reflects what the dialog wrote back.
                    bLatchingAfter = Convert.ToBoolean(effect["latching"]);

                    // Remove Effect on the whole row.
                    zoneEffects.Models.Selection.SetSelection(iRow, 0, 1, zoneEffects.ColumnCount);
                    Click(mapping, "cmiRemoveEffect");
                    // Starts at -1, so only a step that ran and found no rows gives 0.
                    iEffectsAfterRemove = Effects(editor, iGroup).Length;
                }));

            Assert.True(iEffects > 0, "zone 1 was not mapped to the group");
            Assert.Equal(!bLatchingBefore, bLatchingAfter);
            Assert.Equal(0, iEffectsAfterRemove);
        }

        [Fact]
        public void ZoneEvents_SortedByPanel_KeepTheirOwnZoneNamesAfterAddEffect()
        {
            // Panel 1 with zones 1-4 and panel 2 with zone 1 (added before panel 1's zones 2-4), each zone named for its panel and number.
            var panel = new PanelInterface.Panel();
            BrasaNo.DsConfig config = panel.OLDDSCONFIG;
            config.NewNetwork();
            config.SetVersion((int)SyreLix.Shared.clsSharedProp.eHFSSTranslationVersion.HFSS);
            config.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            config.Tables["NetworkMember"].Rows[0]["panelType"] = (int)BrasaNo.DsConfig.PanelType.ESD6820EPS;
            config.AddPanel(2, 1);
            int iAdded = 0;
            // iAdded is passed by ref as the call requires; its value is not read afterwards.
            panel.AddZoneToCauseTable(1, 3, 2, ref iAdded, 999, BrasaNo.DsConfig.PanelType.ESD6820EPS);
            // Each zone of panels 1 and 2 is named from its panel and number, e.g. panel 2's zone
            // 1 becomes P2 Z1.
            foreach (int pid in new[] { 1, 2 })
                foreach (DataRow zone in config.Tables["Zone"].Select("SKId = " + config.FindZoneSKID(pid)))
                    zone["name"] = "P" + pid + " Z" + zone["number"];
            // ConfigName gives the file name used for configurations in this folder.
            string file = Path.Combine(NewFolder(), ConfigName("Site"));
            config.WriteXml(file);
            string[] expected = null, shown = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                OnMappingPage((editor, mapping, causes) =>
                {
                    int iPanel = causes.Columns["PID"].Index, iZone = causes.Columns["ZID"].Index;
                    // A click on the Panel header sorts the events by panel; then Add Effect on panel 1's zone 2.
                    typeof(FpSpread).GetMethod("HeaderClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Get<FpSpread>(mapping, "fpCause"), new object[] { causes, iPanel, 0 });
                    // The row is found after sorting, so Add Effect hits panel 1's zone 2 wherever
                    // the sort moved it.
                    AddEffect(mapping, Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, iPanel].Value) == 1 && Convert.ToInt32(causes.Cells[r, iZone].Value) == 2));
                    // The expected label for each row is its zone, " - ", then the name set above,
                    // e.g. 2 - P1 Z2 for panel 1's zone 2.
                    expected = Enumerable.Range(0, causes.RowCount).Select(r => causes.Cells[r, iZone].Value + " - P" + causes.Cells[r, iPanel].Value + " Z" + causes.Cells[r, iZone].Value).ToArray();
                    shown = Enumerable.Range(0, causes.RowCount).Select(r => causes.Cells[r, causes.Columns["ZoneName"].Index].Text).ToArray();
                }));

            // Five rows: zones 1 to 4 of panel 1 and zone 1 of panel 2.
            Assert.Equal(5, expected.Length);
            // Each row must show the name of its own panel and zone after Add Effect redraws the
            // list.
            Assert.Equal(expected, shown);
        }

        [Fact]
        public void AddEffect_ThenEditModuleInAnotherWindow_LeavesEachWindowItsOwnConfiguration()
        {
            string folder = NewFolder();
            // Two files whose network member names are Plant and Depot, as the summary and its
            // Replace below rely on.
            string plant = WriteSedConfig(folder, "Plant", "Plant"), depot = WriteSedConfig(folder, "Depot", "Depot");
            // A configuration's name, points and mapped effects, as its window's data set or its file holds them.
            Func<DataSet, string> summary = config => config.Tables["NetworkMember"].Rows[0]["name"] + "/" + config.Tables["Point"].Rows.Count + "/" + config.Tables["OpgMapEffect"].Rows.Count;
            string depotBefore = summary(Read(depot)), plantAdded = null, plantShown = null;
            // Edit Module on the Hochiki device and Cancel; the same step is used in both windows.
            Action<frmMain> cancelEditModule = Step(editor => EditModule(editor, (int)BrasaNo.DsConfig.eSbusDeviceType.HochikiDevice, f => Click(f, "btnCancel")));
            RunMainWindow(
                main => main.vOpenAccount(plant, false),
                OnMappingPage((editor, mapping, causes) =>
                {
                    // Add Effect on the first event row of plant's Mapping page.
                    AddEffect(mapping, 0);
                    // Taken from plant's window right after Add Effect, before opening depot.
                    plantAdded = summary(editor.dsGetConfiguration());
                }),
                main => main.vOpenAccount(depot, false),
                cancelEditModule,
                main => ChooseWindow(main, plant),
                cancelEditModule,
                Step(editor => plantShown = summary(editor.dsGetConfiguration())),
                main => Choose(main, "mnuiFileSave_Click"),
                main => ChooseWindow(main, depot),
                main => Choose(main, "mnuiFileSave_Click"));

            // With the name swapped, the depot summary matches the plant summary except for the
            // counts, so a difference shows Add Effect changed plant's counts.
            Assert.NotEqual(depotBefore.Replace("Depot", "Plant"), plantAdded);
            // Plant's window must still show its own added effect after depot was opened and Edit
            // Module cancelled in both windows.
            Assert.Equal(plantAdded, plantShown);
            Assert.Equal(plantAdded, summary(Read(plant)));
            // Depot, saved from its own window, must still match its original file.
            Assert.Equal(depotBefore, summary(Read(depot)));
        }

        /// <summary>Selects zone 1's row of the mapping page's event list; its effect rows as the zone effect sheet labels them.</summary>
        private static string[] Zone1Effects(SyreLix.Ui.Panels.pnlMapping mapping, SheetView causes)
        {
            // Selects the whole event row of zone 1; First throws if zone 1 has no row.
            causes.Models.Selection.SetSelection(Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, causes.Columns["ZID"].Index].Value) == 1), 0, 1, causes.ColumnCount);
            var effects = Get<SheetView>(mapping, "fpZoneEffect");
            // Column 4 holds each effect row's label, such as P1-001-GROUP_1.
            return Enumerable.Range(0, effects.RowCount).Select(r => effects.Cells[r, 4].Text).ToArray();
        }

        /// <summary>Panel 1's template page of the network tree.</summary>
        private static SyreLix.Ui.UI.pnlTemplates Templates(uc6820 editor)
        {
            ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnNWConfig")).PerformClick();
            Select(editor, "Panel Panel Template 1");
            // pnlTemplates2 is the control that holds the panel template page.
            return Get<SyreLix.Ui.UI.pnlTemplates>(editor, "pnlTemplates2");
        }

        /// <summary>Add Template "R10 East" (template 1) with groups 1 and 4, then "R10 West" (template 2) with group 2.</summary>
        private Action<frmMain> AddR10Templates()
        {
            return Step(editor =>
            {
                // East takes groups 1 and 4, West group 2; they are uint to match the uiGId_f
                // values they are compared with.
                foreach (var template in new[] { Tuple.Create("R10 East", new[] { 1u, 4u }), Tuple.Create("R10 West", new[] { 2u }) })
                {
                    When<SyreLix.Ui.Dialogs.frmOpgTemplate>(f =>
                    {
                        Get<TextBox>(f, "tbTemplateName").Text = template.Item1;
                        var list = Get<BrightIdeasSoftware.FastObjectListView>(f, "lvAvailableList");
                        var objects = Get<System.Collections.ArrayList>(list, "objects");
                        // Selects every list entry whose uiGId_f is in the template's group set.
                        foreach (int i in Enumerable.Range(0, objects.Count).Where(i => template.Item2.Contains((uint)objects[i].GetType().GetProperty("uiGId_f").GetValue(objects[i]))))
                            list.SelectedIndices.Add(i);
                        Click(f, "btnSelOne");
                        Click(f, "btnOK");
                    });
                    // Templates reselects the page on each pass, so the second template is added
                    // from the same page after the first dialog closes.
                    Click(Templates(editor), "cmiAddTemplate");
                }
            });
        }

        /// <summary>Add Effect on zone 1's event: the entries of the dialog's list whose label matches are moved by the button, then OK.</summary>
        private void AddEffectZone1(SyreLix.Ui.Panels.pnlMapping mapping, SheetView causes, string list, string button, Func<string, bool> which)
        {
            // Called only to select zone 1's event row; its returned labels are not used here.
            Zone1Effects(mapping, causes);
            When<SyreLix.Ui.Dialogs.AddZonesRGroups>(f =>
            {
                var view = Get<BrightIdeasSoftware.FastObjectListView>(f, list);
                var objects = Get<System.Collections.ArrayList>(view, "objects");
                // Selects the entries whose strGrpRZoneName_f label passes which, e.g. 1-R10 East.
                foreach (int i in Enumerable.Range(0, objects.Count).Where(i => which(objects[i].GetType().GetProperty("strGrpRZoneName_f").GetValue(objects[i]).ToString())))
                    view.SelectedIndices.Add(i);
                // The tests pass btnSelOne with lvAvailableList and btnDeSelOne with lvSelList.
                Click(f, button);
                Click(f, "btnOK");
            });
            Click(mapping, "cmiAddEffect");
        }

        /// <summary>Opens a configuration, adds the R10 templates, takes the steps and saves; zone 1's effect rows as it reopens.</summary>
        private string[] Zone1EffectsReopened(params Action<frmMain>[] steps)
        {
            string file = WriteSedConfig(NewFolder());
            string[] reopened = null;
            // The steps run in the order open, add the two templates, the caller's steps, then
            // Save.
            RunMainWindow(new Action<frmMain>[] { main => main.vOpenAccount(file, false), AddR10Templates() }
                .Concat(steps).Concat(new Action<frmMain>[] { main => Choose(main, "mnuiFileSave_Click") }).ToArray());
            // A second session reads zone 1's effects from the saved file.
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                OnMappingPage((editor, mapping, causes) => reopened = Zone1Effects(mapping, causes)));
            return reopened;
        }

        [Fact]
        public void DeleteTemplate_OfOneOfTwoMappedTemplates_RemovesItsEffectRowsOnly()
        {
            string[] mapped = null;
            string[] reopened = Zone1EffectsReopened(
                OnMappingPage((editor, mapping, causes) =>
                {
                    // Add Effect on zone 1's event with both templates.
                    AddEffectZone1(mapping, causes, "lvAvailableList", "btnSelOne", l => l.Contains("-R10 "));
                    // Zone 1's effect labels while both templates are mapped.
                    mapped = Zone1Effects(mapping, causes);
                }),
                Step(editor =>
                {
                    // Delete Template on "R10 East", answered Yes.
                    var page = Templates(editor);
                    var sheet = Get<SheetView>(page, "fpTemplate_Sheet1");
                    int iRow = Enumerable.Range(0, sheet.RowCount).First(r => sheet.Cells[r, sheet.Columns["TemplateName"].Index].Text == "R10 East");
                    sheet.SetActiveCell(iRow, 0);
                    sheet.Models.Selection.SetSelection(iRow, 0, 1, sheet.ColumnCount);
                    // Yes is set up before the click, so the confirmation Delete Template raises
                    // is answered.
                    Answer(DialogResult.Yes);
                    Click(page, "cmiDeleteTemplate");
                }));

            // Both templates appear as zone 1 effects before the delete, East as 001 and West as
            // 002.
            Assert.Equal(new[] { "P1-001-R10 East", "P1-002-R10 West" }, mapped.Where(l => l.Contains("R10")));
            // After reopening, every label but R10 East's must remain, in the same order.
            Assert.Equal(mapped.Where(l => l != "P1-001-R10 East"), reopened);
        }

        [Fact]
        public void DeleteTemplate_RowSelectedByTwoRanges_DeletesThatTemplateOnly()
        {
            string file = WriteSedConfig(NewFolder());
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                AddR10Templates(),
                Step(editor =>
                {
                    // "R10 East" is selected by two ranges (a ctrl-click on its row and on its name), then Delete Template, answered Yes.
                    var page = Templates(editor);
                    var sheet = Get<SheetView>(page, "fpTemplate_Sheet1");
                    int iRow = Enumerable.Range(0, sheet.RowCount).First(r => sheet.Cells[r, sheet.Columns["TemplateName"].Index].Text == "R10 East");
                    sheet.SetActiveCell(iRow, 0);
                    sheet.Models.Selection.SetSelection(iRow, 0, 1, sheet.ColumnCount);
                    // A second range on the same row's name cell, so the row is covered twice in
                    // the selection.
                    sheet.AddSelection(iRow, sheet.Columns["TemplateName"].Index, 1, 1);
                    Answer(DialogResult.Yes);
                    Click(page, "cmiDeleteTemplate");
                }),
                main => Choose(main, "mnuiFileSave_Click"));

            // Only R10 West is left in the saved OpgTemplate table; East, selected twice, is
            // deleted once and no other template goes with it.
            Assert.Equal(new[] { "R10 West" }, Read(file).Tables["OpgTemplate"].Rows.Cast<DataRow>().Select(r => r["name"].ToString()));
        }

        [Fact]
        public void AddEffect_MappedTemplateMovedBack_RemovesItsEffectRowsNotThoseOfTheGroupOfItsNumber()
        {
            string[] mapped = null;
            string[] reopened = Zone1EffectsReopened(
                OnMappingPage((editor, mapping, causes) =>
                {
                    // Zone 1's event, mapped to group 1, gets template 1 by Add Effect; then Add Effect again moves it back.
                    AddEffectZone1(mapping, causes, "lvAvailableList", "btnSelOne", l => l == "1-R10 East");
                    mapped = Zone1Effects(mapping, causes);
                    // Moving template 1 back out of the selected list removes its mapping from
                    // zone 1.
                    AddEffectZone1(mapping, causes, "lvSelList", "btnDeSelOne", l => l == "1-R10 East");
                }));

            // Template 1 shares the number 1 with group 1, and both are mapped.
            Assert.Equal(new[] { "P1-001-GROUP_1", "P1-001-R10 East" }, mapped);
            // Only the template's row goes; group 1's row with the same number stays.
            Assert.Equal(new[] { "P1-001-GROUP_1" }, reopened);
        }

        /// <summary>
        /// Point Type on the points of a module (its tree node's point list, from the point before
        /// to the point after, a right-click on their type cell), the dialog filled by fill.
        /// </summary>
        private void EditPointType(uc6820 editor, int module, int first, int last, Action<SyreLix.Ui.Dialogs.PointType> fill)
        {
            var tree = Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig");
            // Searches the children of the top node's children for the one tagged Panel 1.
            TreeNode panel = tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => "Panel 1" == n.Tag?.ToString());
            // The panel's child node tagged Module and the given module number.
            tree.SelectedNode = panel.Nodes.Cast<TreeNode>().First(n => "Module " + module == n.Tag?.ToString());
            var system = Get<SyreLix.Ui.UI.pnlSystem>(Get<object>(editor, "pnlModuleConfig1"), "pnlSystem1");
            var points = Get<SheetView>(system, "fpSysPointList_Sheet1");
            // The device's SKId, used with the point number to find the point's row.
            int iSKId = SyreLix.Ui.PanelManager.currentPanel.FindDeviceSKID(1, module);
            // Column 0 of the point list holds the device SKId and column 1 the point number.
            int iRow = Enumerable.Range(0, points.RowCount).First(r => Convert.ToInt32(points.Cells[r, 0].Value) == iSKId && Convert.ToInt32(points.Cells[r, 1].Value) == first);
            int iCol = points.Columns["TypeDes"].Index;
            points.SetActiveCell(iRow, iCol);
            // Selects first to last in the type column, e.g. points 8 to 9 give 2 rows.
            points.Models.Selection.SetSelection(iRow, iCol, last - first + 1, 1);
            // Registers fill as the answer to the PointType dialog before the click opens it.
            When(fill);
            // A right-click on the type cell, sent to the point list's private click handler.
            typeof(SyreLix.Ui.UI.pnlSystem).GetMethod("fpSysPointList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(system, new object[] { Get<FpSpread>(system, "fpSysPointList"), new CellClickEventArgs(null, iRow, iCol, 0, 0, MouseButtons.Right, false, false) });
        }

        /// <summary>
        /// Type and function of the module's point with that number in panel 1, from the editor's
        /// data set; Single throws unless exactly one point matches.
        /// </summary>
        private static int[] TypeAndFunction(uc6820 editor, int module, int number)
        {
            DataRow point = editor.dsGetConfiguration().Tables["Point"].Select("SKId = " + SyreLix.Ui.PanelManager.currentPanel.FindDeviceSKID(1, module) + " AND number = " + number).Single();
            return new[] { Convert.ToInt32(point["type"]), Convert.ToInt32(point["function"]) };
        }

        [Fact]
        public void PointType_AllowedTypeIsSetAndOneNotAllowedOnThePointIsRefused()
        {
            string file = WriteSedConfig(NewFolder());
            int[] sensor = null, circuit8 = null, relay9 = null;
            // The function the dialog offers first, read from the box before OK so the check can
            // compare against it.
            object detectorFunction = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // An internal SLC sensor becomes a detector with the dialog's first detector function.
                    EditPointType(editor, 97, 1, 1, f =>
                    {
                        Get<RadioButton>(f, "rdbAPTDetector").Checked = true;
                        detectorFunction = Get<ComboBox>(f, "cboAPTDetectorTypes").SelectedValue;
                        Click(f, "btnOK");
                    });
                    sensor = TypeAndFunction(editor, 97, 1);

                    // The power supply's circuit 8 and relay 9 become class B contact inputs:
                    // allowed on circuits 1 to 8 only, so relay 9 keeps its type.
                    EditPointType(editor, 98, 8, 9, f =>
                    {
                        Get<RadioButton>(f, "rdbCPTContactIPClassB").Checked = true;
                        Click(f, "btnOK");
                    });
                    circuit8 = TypeAndFunction(editor, 98, 8);
                    relay9 = TypeAndFunction(editor, 98, 9);
                }));

            // The sensor must be a class B detector with the function the dialog showed.
            Assert.Equal(new[] { (int)PanelInterface.Enums.ePointType.ClassBDetector, Convert.ToInt32(detectorFunction) }, sensor);
            Assert.Equal((int)PanelInterface.Enums.ePointType.ClassBInput, circuit8[0]);
            // Relay 9 must keep the relay type and function 0, because the class B input type is
            // refused there.
            Assert.Equal(new[] { (int)PanelInterface.Enums.ePointType.Relay, 0 }, relay9);
        }
    }
}
