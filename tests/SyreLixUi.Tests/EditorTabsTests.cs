/*
 * Drives the editor of an opened SED configuration through its network tree, its Input Zones panel
 * and its Mapping page, then checks the configuration data, the saved file and a reopened copy.
 * Each test writes a fresh configuration into a new folder and runs the main window with a
 * sequence of steps. Values are collected into locals inside those steps and asserted only after
 * the window runs return. Dialog handlers are queued with When before the click that opens the
 * dialog. PanelNode, Modules and GroupsMappedTo read the tree and the current panel's tables, and
 * AddModule and Pick drive the dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The configuration editor's tabs on an open configuration: modules, zones and mapping,
    /// driven through the editor's own menus and dialogs as a user does.
    /// </summary>
    public class EditorTabsTests : UiTest
    {
        /// <summary>Selects the row of the list whose object has the given property value, as a click on it does.</summary>
        private static void Pick(BrightIdeasSoftware.ObjectListView list, string property, object value)
        {
            // The row index is found by reading each object's named property through reflection.
            // value.Equals also compares types, so 1u matches a uint property of 1 but not an int
            // 1. First throws when no object matches, so a missing row fails the test here.
            var objects = Get<System.Collections.ArrayList>(list, "objects");
            int index = Enumerable.Range(0, objects.Count).First(i => value.Equals(objects[i].GetType().GetProperty(property).GetValue(objects[i])));
            list.SelectedIndices.Add(index);
        }

        /// <summary>
        /// Searches two levels below the root, sites and then their children, for the node whose
        /// Tag renders as "Panel " plus the id, for example "Panel 1". Nodes with no Tag are
        /// skipped through ?., and First throws if the panel is absent.
        /// </summary>
        private static TreeNode PanelNode(uc6820 editor, int panelId)
        {
            TreeView tree = Get<TreeView>(editor, "mstvPanelNwConfig");
            return tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(s => s.Nodes.Cast<TreeNode>()).First(n => "Panel " + panelId == n.Tag?.ToString());
        }

        private static int[] Modules()
        {
            // Gives the module numbers of panel 1 in the order of the query, so callers sort
            // before comparing.
            return SyreLix.Ui.PanelManager.currentPanel.GetModulesConfiguredByPanelID(1).Select(r => Convert.ToInt32(r["number"])).ToArray();
        }

        /// <summary>Add Module on panel 1's tree node: the first module type, the edit dialog filled by fill.</summary>
        private void AddModule(uc6820 editor, Action<SyreLix.Ui.Dialogs.frmEditModule> fill)
        {
            Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig").SelectedNode = PanelNode(editor, 1);
            // Two dialogs follow the menu click in order. frmAddModule is accepted as offered,
            // then frmEditModule is handed to fill. Both handlers are queued before the click that
            // shows them.
            When<SyreLix.Ui.Dialogs.frmAddModule>(f => Click(f, "btnOK"));
            When(fill);
            Click(editor, "cmiNWAddModule");
        }

        /// <summary>The groups the zone's event is mapped to, read from the configuration.</summary>
        private static int[] GroupsMappedTo(DataSet config, int zone)
        {
            // Single needs exactly one OpgMapCause row for panel 1 and the zone, and none or
            // several fail the test. The filter is built by concatenation, so zone must be a plain
            // number.
            int opgId = config.Tables["OpgMapCause"].Select("panelId = 1 AND zone = " + zone).Select(r => Convert.ToInt32(r["opgId"])).Single();
            // A group may appear in several effect rows, so Distinct collapses them: two rows for
            // group 1 give { 1 }.
            return config.Tables["OpgMapEffect"].Select("opgId = " + opgId).Select(r => Convert.ToInt32(r["group"])).Distinct().ToArray();
        }

        [Fact]
        public void ModuleZoneAndMapping_AreAddedAndSavedAndReopen()
        {
            string folder = NewFolder();
            string file = WriteSedConfig(folder);
            // These are filled inside the steps and compared only after both RunMainWindow calls
            // have returned.
            int[] modulesBefore = null, modulesAfter = null, groups = null, reopenedGroups = null;
            int iZones = 0;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    modulesBefore = Modules();
                    // The edit dialog is accepted unchanged, so the module takes the number it
                    // offers. The asserts expect 1, the lowest number beside 97, 98 and 99.
                    AddModule(editor, f => Click(f, "btnOK"));
                    modulesAfter = Modules();
                }),
                Step(editor =>
                {
                    // Input Zones under the panel: Add Zone with the dialog's first free number.
                    Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig").SelectedNode =
                        PanelNode(editor, 1).Nodes.Cast<TreeNode>().First(n => n.Text.IndexOf("zones", StringComparison.OrdinalIgnoreCase) >= 0);
                    When<SyreLix.Ui.Dialogs.frmAddNewZoneRGroup>(f => Click(f, "btnOK"));
                    Click(Get<SyreLix.Ui.UI.pnlInputZones>(Get<object>(editor, "pnlModuleConfig1"), "pnlInputZones1"), "cmiAddZone");
                    // The Zone table is counted right after the add, and the assert expects 2.
                    iZones = editor.dsGetConfiguration().Tables["Zone"].Rows.Count;
                }),
                Step(editor =>
                {
                    // Mapping: the new zone's event gets output group 1 as its effect.
                    ((MT.WindowsUI.NavigationPane.NavigateBarButton)Get<object>(editor, "navigbtnMapping")).PerformClick();
                    var mapping = Get<SyreLix.Ui.Panels.pnlMapping>(editor, "pnlMapping1");
                    var causes = Get<FarPoint.Win.Spread.SheetView>(mapping, "fpCause_Sheet1");
                    // Finds the cause row whose ZID cell is 2, the zone the asserts treat as new,
                    // and selects that whole row from column 0 across ColumnCount columns.
                    int iRow = Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, causes.Columns["ZID"].Index].Value) == 2);
                    causes.Models.Selection.SetSelection(iRow, 0, 1, causes.ColumnCount);
                    When<SyreLix.Ui.Dialogs.AddZonesRGroups>(f =>
                    {
                        // The value must be a uint to equal uintZRGID_f under Pick's Equals.
                        Pick(Get<BrightIdeasSoftware.FastObjectListView>(f, "lvAvailableList"), "uintZRGID_f", 1u);
                        Click(f, "btnSelOne");
                        Click(f, "btnOK");
                    });
                    // Add Effect on the selected cause opens AddZonesRGroups, and the queued
                    // handler moves group 1 across and accepts.
                    Click(mapping, "cmiAddEffect");
                    groups = GroupsMappedTo(editor.dsGetConfiguration(), 2);
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => reopenedGroups = GroupsMappedTo(editor.dsGetConfiguration(), 2)));

            // Modules keeps the query's order, so both sides are sorted. 97, 98 and 99 are the
            // modules of the written configuration.
            Assert.Equal(new[] { 97, 98, 99 }, modulesBefore.OrderBy(m => m));
            Assert.Equal(new[] { 1, 97, 98, 99 }, modulesAfter.OrderBy(m => m));
            Assert.Equal(2, iZones);
            Assert.Equal(new[] { 1 }, groups);
            Assert.Equal(new[] { 1 }, reopenedGroups);
            // Read opens the saved file itself, apart from the reopened editor.
            Assert.Equal(2, Read(file).Tables["Zone"].Rows.Count);
        }

        [Fact]
        public void AddModule_WithAnIdInUse_IsRefusedAndChangesNothing()
        {
            string folder = NewFolder();
            string file = WriteSedConfig(folder);
            int[] modulesAdded = null, modulesAfterRefusal = null;
            string error = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // The first add takes module 1, so the id typed into the second add is already
                    // in use.
                    AddModule(editor, f => Click(f, "btnOK"));
                    modulesAdded = Modules();
                    AddModule(editor, f =>
                    {
                        // With the id taken, OK is expected to leave the dialog open with an error
                        // on tbModID. The error is read, then Cancel closes the dialog if it is
                        // still visible.
                        Get<TextBox>(f, "tbModID").Text = "1";
                        Click(f, "btnOK");
                        error = Get<ErrorProvider>(f, "epModID").GetError(Get<TextBox>(f, "tbModID"));
                        if (f.Visible)
                            Click(f, "btnCancel");
                    });
                    modulesAfterRefusal = Modules();
                }));

            Assert.Equal(new[] { 1, 97, 98, 99 }, modulesAdded.OrderBy(m => m));
            // Equal on arrays compares element by element, so the query order must be the same
            // before and after the refusal.
            Assert.Equal(modulesAdded, modulesAfterRefusal);
            Assert.False(string.IsNullOrEmpty(error), "the dialog gave no reason");
        }
    }
}
