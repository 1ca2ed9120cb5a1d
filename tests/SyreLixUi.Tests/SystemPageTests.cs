using System;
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
    /// The System page of a panel made by New, with modules added by Add Module, and the CO fire
    /// check that Save As runs on its points.
    /// </summary>
    public class SystemPageTests : UiTest
    {
        /// <summary>Saves the new configuration under a file of its own in the folder, as Save As does.</summary>
        private void SaveAs(frmMain main, string folder, string title)
        {
            answers_p.Enqueue(Path.Combine(folder, ConfigName(title)));
            Choose(main, "mnuiFileSaveAs_Click");
        }

        /// <summary>
        /// A panel made by New gets a keypad by Add Module, then one module of each other type the
        /// dialog offers among the SLC, power, LED, NAC and voice modules: the System page lists
        /// the modules the tree shows under the panel.
        /// </summary>
        [Fact]
        public void SystemPage_ListsThePanelsModulesAsTheTreeShowsThem()
        {
            string folder = NewFolder();
            string[] tree = null, listed = null;
            int[] offered = null;
            var types = new[] { BrasaNo.DsConfig.eSbusDeviceType.HochikiDevice, BrasaNo.DsConfig.eSbusDeviceType.PowerIoDevice,
                BrasaNo.DsConfig.eSbusDeviceType.LedIo5880Device, BrasaNo.DsConfig.eSbusDeviceType.LedIo5865Device,
                BrasaNo.DsConfig.eSbusDeviceType.Nac5496Device, BrasaNo.DsConfig.eSbusDeviceType.Voice7800Device,
                BrasaNo.DsConfig.eSbusDeviceType.Voice7802Device, BrasaNo.DsConfig.eSbusDeviceType.Voice7803Device }.Select(t => (int)t);
            Run(
                Do(NewWithSedPanels),
                Do(main => SaveAs(main, folder, "New")),
                Do(Step(editor => offered = AddModule(editor, (int)BrasaNo.DsConfig.eSbusDeviceType.Keypad6860))),
                Do(Step(editor =>
                {
                    foreach (int type in types.Where(t => offered.Contains(t)).ToArray())
                        AddModule(editor, type);
                })),
                Do(Step(editor =>
                {
                    Select(editor, "Module 97", "Panel 1");
                    TreeNode panel = Nodes(Get<TreeView>(editor, "mstvPanelNwConfig").Nodes).First(n => n.Tag?.ToString() == "Panel 1");
                    tree = panel.Nodes.Cast<TreeNode>().Where(n => n.Tag?.ToString().StartsWith("Module ") == true)
                        .Select(n => n.Tag.ToString().Substring("Module ".Length)).OrderBy(n => n).ToArray();
                    var modules = Get<SheetView>(Get<SyreLix.Ui.UI.pnlSystem>(Get<object>(editor, "pnlModuleConfig1"), "pnlSystem1"), "fpSystemList_Sheet");
                    listed = Enumerable.Range(0, modules.RowCount).Select(r => Convert.ToString(modules.Cells[r, modules.Columns["ModuleID"].Index].Value)).OrderBy(n => n).ToArray();
                })));

            Assert.True(tree.Length >= 7, "Add Module added too few modules: " + string.Join(", ", tree));
            Assert.Equal(tree, listed);
        }

        /// <summary>
        /// Add Module of a voice command module (7802) to panel 1 while site 1's command 3 has a
        /// 520 Hz tone: OK on the question that those tones default to ANSI leaves the command
        /// with the ANSI tone.
        /// </summary>
        [Fact]
        public void AddModule_VoiceCommandModule_OkOnThe520HzQuestionSetsThoseTonesToAnsi()
        {
            string file = WriteSedConfig(NewFolder());
            object tone = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    DataRow command = editor.dsGetConfiguration().Tables["VoiceCommandStructure"].Select("SiteID = 1 AND VoiceCommandId = 3").Single();
                    command["ToneSelection"] = (byte)PanelInterface.Enums.eToneSelection.ASCALE520;
                    Answer(DialogResult.OK);
                    AddModule(editor, (int)BrasaNo.DsConfig.eSbusDeviceType.Voice7802Device);
                    tone = command["ToneSelection"];
                }));

            Assert.Empty(awaited_p);
            Assert.Equal((int)PanelInterface.Enums.eToneSelection.VoiceAnsi, Convert.ToInt32(tone));
        }

        /// <summary>A right-click on the row's cell in the column, as the page's grid gets it.</summary>
        private static void CellClick(object page, string grid, SheetView sheet, int row, string cell)
        {
            int col = sheet.Columns[cell].Index;
            sheet.SetActiveCell(row, col);
            sheet.Models.Selection.SetSelection(row, col, 1, 1);
            page.GetType().GetMethod(grid + "_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { Get<FpSpread>(page, grid), new CellClickEventArgs(null, row, col, 0, 0, MouseButtons.Right, false, false) });
        }

        /// <summary>
        /// Save As of a configuration made by New whose internal SLC's sensor 1 is a CO fire
        /// detector in zone 1: it is written while the point's zone has no detector
        /// characteristic, and refused with the CO fire audit message, writing nothing, once the
        /// zone has one.
        /// </summary>
        [Fact]
        public void SaveAs_WithACoFirePoint_WritesTheFile_UnlessItsZoneHasADetectorCharacteristic()
        {
            string folder = NewFolder();
            string saved = Path.Combine(folder, ConfigName("CoFire"));
            string refused = Path.Combine(folder, ConfigName("Refused"));
            object characteristic = null;
            string[] captions = null;
            Run(
                Do(NewWithSedPanels),
                Do(main => SaveAs(main, folder, "New")),
                Do(Step(editor =>
                {
                    // The internal SLC's sensor 1 a CO fire detector in zone 1.
                    DataRow point = editor.dsGetConfiguration().Tables["Point"].Select("SKId = " + SyreLix.Ui.PanelManager.currentPanel.FindDeviceSKID(1, 97) + " AND number = 1").Single();
                    point["type"] = (byte)PanelInterface.Enums.ePointType.CO_FIRE;
                    point["zone"] = 1;
                })),
                Do(main => { answers_p.Enqueue(saved); Choose(main, "mnuiFileSaveAs_Click"); }),
                Do(Step(editor =>
                {
                    // The zone's detector characteristic: the first the zone list's menu offers other than none.
                    var tree = Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig");
                    TreeNode panel = Nodes(tree.Nodes).First(n => n.Tag?.ToString() == "Panel 1");
                    tree.SelectedNode = panel.Nodes.Cast<TreeNode>().First(n => n.Text.IndexOf("zones", StringComparison.OrdinalIgnoreCase) >= 0);
                    var zones = Get<SyreLix.Ui.UI.pnlInputZones>(Get<object>(editor, "pnlModuleConfig1"), "pnlInputZones1");
                    var sheet = Get<SheetView>(zones, "fpZoneList_Sheet");
                    CellClick(zones, "fpZoneList", sheet, Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, sheet.Columns["ZoneID"].Index].Value) == "1"), "DetectionType");
                    var menu = Get<ContextMenuStrip>(zones, "cmDectChar");
                    ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => Convert.ToInt32(i.Tag) != (int)PanelInterface.Enums.eDetectType.NONE);
                    typeof(SyreLix.Ui.UI.pnlInputZones).GetMethod("cmDectChar_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(zones, new object[] { menu, new ToolStripItemClickedEventArgs(item) });
                    characteristic = editor.dsGetConfiguration().Tables["Zone"].Select("number = 1").Single()["detectType"];
                })),
                Do(main =>
                {
                    captions_p.Clear();
                    answers_p.Enqueue(refused);
                    Choose(main, "mnuiFileSaveAs_Click");
                    captions = captions_p.ToArray();
                }));

            Assert.Equal(1, Convert.ToInt32(characteristic));
            Assert.True(File.Exists(saved), "Save As wrote no file");
            Assert.Single(Read(saved).Tables["Point"].Select("type = " + (int)PanelInterface.Enums.ePointType.CO_FIRE));
            Assert.Contains("CO Fire device not allowed in assigned Zone", captions);
            Assert.False(File.Exists(refused), "Save As wrote the file with a CO fire point in a zone with a detector characteristic");
        }
    }
}
