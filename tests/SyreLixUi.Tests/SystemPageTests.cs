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
    /// The System page of a panel made by New, with modules added by Add Module, and the CO fire
    /// check that Save As runs on its points.
    /// </summary>
    public class SystemPageTests : UiTest
    {
        /// <summary>File > New with the SED brand's panel types (a key of that brand offers them), the first one chosen.</summary>
        private void New(frmMain main)
        {
            awaited_p.Add(f =>
            {
                if (!(f is frmInitialPanel initial) || !f.Visible)
                    return false;
                initial.LstPanelType = new PanelInterface.Branding.SED().ListPanelsSupported();
                Click(initial, "btnOK");
                return true;
            });
            Choose(main, "mnuiFileNewAccnt_Click");
        }

        /// <summary>Closes the editor without saving: a configuration made by New asks whether to save it first, answered No.</summary>
        private void CloseEditor(frmMain main)
        {
            uc6820 editor = Editor(main);
            editor.bIgnoreSave = true;
            if (editor.Tag.ToString().Contains("IFP_NewConfig"))
                awaited_p.Add(f =>
                {
                    Button no = f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.No);
                    if (no == null || !f.Visible)
                        return false;
                    no.PerformClick();
                    return true;
                });
            main.MdiChildren.OfType<frmIPF2K>().Single().Close();
        }

        /// <summary>The device types the Add Module dialog offered.</summary>
        private int[] offered_f = new int[0];

        /// <summary>Add Module on panel 1's tree node with the module type of the given device type, the edit dialog confirmed.</summary>
        private void AddModule(uc6820 editor, int type)
        {
            Select(editor, "Panel 1");
            When<SyreLix.Ui.Dialogs.frmAddModule>(f =>
            {
                var list = Get<ListBox>(f, "lbModTypes");
                offered_f = list.Items.Cast<DataRowView>().Select(i => Convert.ToInt32(i["Value"])).ToArray();
                list.SelectedIndex = Array.IndexOf(offered_f, type);
                Click(f, "btnOK");
            });
            When<SyreLix.Ui.Dialogs.frmEditModule>(f => Click(f, "btnOK"));
            Click(editor, "cmiNWAddModule");
        }

        /// <summary>
        /// A panel made by New gets a keypad by Add Module, then one module of each other type the
        /// dialog offers among the SLC, power, LED, NAC and voice modules: the System page lists
        /// the modules the tree shows under the panel.
        /// </summary>
        [Fact]
        public void SystemPage_ListsThePanelsModulesAsTheTreeShowsThem()
        {
            string[] tree = null, listed = null;
            var types = new[] { BrasaNo.DsConfig.eSbusDeviceType.HochikiDevice, BrasaNo.DsConfig.eSbusDeviceType.PowerIoDevice,
                BrasaNo.DsConfig.eSbusDeviceType.LedIo5880Device, BrasaNo.DsConfig.eSbusDeviceType.LedIo5865Device,
                BrasaNo.DsConfig.eSbusDeviceType.Nac5496Device, BrasaNo.DsConfig.eSbusDeviceType.Voice7800Device,
                BrasaNo.DsConfig.eSbusDeviceType.Voice7802Device, BrasaNo.DsConfig.eSbusDeviceType.Voice7803Device }.Select(t => (int)t);
            Run(
                Do(New),
                Do(Step(editor => AddModule(editor, (int)BrasaNo.DsConfig.eSbusDeviceType.Keypad6860))),
                Do(Step(editor =>
                {
                    foreach (int type in types.Where(t => offered_f.Contains(t)).ToArray())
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
                })),
                Do(CloseEditor));

            Assert.True(tree.Length >= 7, "Add Module added too few modules: " + string.Join(", ", tree));
            Assert.Equal(tree, listed);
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
        /// Save As of a configuration made by New whose internal SLC's sensor 1 is made a CO fire
        /// detector (Point Type): it is written while the point's zone has no detector
        /// characteristic, and refused with the CO fire audit message, writing nothing, once the
        /// zone has one.
        /// </summary>
        [Fact]
        public void SaveAs_WithACoFirePoint_WritesTheFile_UnlessItsZoneHasADetectorCharacteristic()
        {
            string folder = NewFolder();
            string saved = Path.Combine(folder, ConfigName("CoFire"));
            string refused = Path.Combine(folder, ConfigName("Refused"));
            string audit = null;
            object zone = null;
            string[] captions = null;
            Run(
                Do(New),
                Do(Step(editor =>
                {
                    Select(editor, "Module 97", "Panel 1");
                    var system = Get<SyreLix.Ui.UI.pnlSystem>(Get<object>(editor, "pnlModuleConfig1"), "pnlSystem1");
                    var points = Get<SheetView>(system, "fpSysPointList_Sheet1");
                    int iSKId = SyreLix.Ui.PanelManager.currentPanel.FindDeviceSKID(1, 97);
                    int iRow = Enumerable.Range(0, points.RowCount).First(r => Convert.ToInt32(points.Cells[r, 0].Value) == iSKId && Convert.ToInt32(points.Cells[r, 1].Value) == 1);
                    When<SyreLix.Ui.Dialogs.PointType>(f =>
                    {
                        Get<RadioButton>(f, "rdbAPTCOFIREDetector").Checked = true;
                        Click(f, "btnOK");
                        if (f.Visible)
                            Click(f, "btnCancel");
                    });
                    CellClick(system, "fpSysPointList", points, iRow, "TypeDes");
                    zone = editor.dsGetConfiguration().Tables["Point"].Select("SKId = " + iSKId + " AND number = 1 AND type = " + (int)PanelInterface.Enums.ePointType.CO_FIRE).Single()["zone"];
                })),
                Do(main => { answers_p.Enqueue(saved); Choose(main, "mnuiFileSaveAs_Click"); }),
                Do(Step(editor =>
                {
                    // The zone's detector characteristic: the first the zone list's menu offers other than none.
                    Select(editor, "Inputzones", "Panel 1");
                    var zones = Get<SyreLix.Ui.UI.pnlInputZones>(Get<object>(editor, "pnlModuleConfig1"), "pnlInputZones1");
                    var sheet = Get<SheetView>(zones, "fpZoneList_Sheet");
                    CellClick(zones, "fpZoneList", sheet, Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, sheet.Columns["ZoneID"].Index].Value) == Convert.ToString(zone)), "DetectionType");
                    var menu = Get<ContextMenuStrip>(zones, "cmDectChar");
                    ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => Convert.ToInt32(i.Tag) != (int)PanelInterface.Enums.eDetectType.NONE);
                    typeof(SyreLix.Ui.UI.pnlInputZones).GetMethod("cmDectChar_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(zones, new object[] { menu, new ToolStripItemClickedEventArgs(item) });
                })),
                Do(main =>
                {
                    captions_p.Clear();
                    answers_p.Enqueue(refused);
                    Choose(main, "mnuiFileSaveAs_Click");
                }),
                main =>
                {
                    audit = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SKSS);
                    if (!captions_p.Contains(audit))
                        return false;
                    captions = captions_p.ToArray();
                    return true;
                },
                Do(CloseEditor));

            Assert.True(File.Exists(saved), "Save As wrote no file");
            Assert.Single(Read(saved).Tables["Point"].Select("type = " + (int)PanelInterface.Enums.ePointType.CO_FIRE));
            Assert.Contains(audit, captions);
            Assert.False(File.Exists(refused), "Save As wrote the file with a CO fire point in a zone with a detector characteristic");
        }
    }
}
