/*
 * Drives the configuration editor through its main window to check its ECS behaviour. It covers
 * adding and editing voice command and Prog Comm modules, voice command cells on two sites, and
 * the Event Priority grid. Each test writes a starting configuration file, runs one or more
 * sessions given as ordered lists of steps, and stores what the controls show in local variables.
 * It asserts only after the sessions end, often against the file read back after Save. Private
 * control handlers are called through reflection with hand-built event arguments in place of real
 * mouse and keyboard input.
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
    /// A voice command module (VIP-VCM, the 7802) added through the tree's Add Module enables the
    /// site's ECS pages, as a module read from a panel does; a site added through the tree has its
    /// whole ECS set on those pages. Edit Module shows and keeps a module's own settings.
    /// </summary>
    public class EcsModuleTests : UiTest
    {
        /// <summary>
        /// Selects site 1's general parameters page and reports whether its ECS device timer box is
        /// enabled; the tests read this one box as the sign that the ECS settings page is enabled.
        /// </summary>
        private static bool EcsSettingsEnabled(uc6820 editor)
        {
            Select(editor, "Site Site General Params 1");
            return Get<ComboBox>(Get<SyreLix.Ui.UI.pnlECSSettings>(editor, "pnlECSSettings1"), "cboECSDeviceTimer").Enabled;
        }

        [Fact]
        public void AddModule_VoiceCommandModule_EnablesTheEcsPagesAndIsSavedAndReopens()
        {
            string file = WriteSedConfig(NewFolder());
            int vcm = (int)BrasaNo.DsConfig.eSbusDeviceType.Voice7802Device;
            // before starts true and after and reopened start false, so a step that never runs
            // leaves its assertion failing instead of passing by default.
            bool before = true, after = false, reopened = false;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    before = EcsSettingsEnabled(editor);
                    // Both reads sit in the same step around this call, so the added module is the
                    // only action between before and after.
                    AddModule(editor, vcm);
                    after = EcsSettingsEnabled(editor);
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            // A fresh session opens the saved file, so reopened shows only what was written to
            // disk.
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => reopened = EcsSettingsEnabled(editor)));

            Assert.False(before, "the ECS settings were enabled with no ECS module");
            Assert.True(after, "the added module did not enable the ECS settings");
            Assert.True(reopened, "the reopened configuration's ECS settings are disabled");
            // Exactly one deviceHeader row of the 7802 type must be in the file: none means the
            // module was not saved, two would mean it was stored twice.
            Assert.Single(Read(file).Tables["deviceHeader"].Select("type = " + vcm));
        }

        [Fact]
        public void EditModule_VoiceCommandModule_ShowsItsVoiceSectionOnly_AndKeepsAChangedMicGainAndPriority()
        {
            string file = WriteSedConfig(NewFolder());
            int vcm = (int)BrasaNo.DsConfig.eSbusDeviceType.Voice7802Device;
            // shown stays null if the Edit Module dialog never appears, which fails the equality
            // check below.
            string shown = null;
            bool high = false;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    AddModule(editor, vcm);
                }),
                // Edit Module on the added module: its mic gain (5 as added) and microphones, which sections show; mic gain 8 and high priority.
                Step(editor => EditModule(editor, vcm, f =>
                {
                    var gain = Get<NumericUpDown>(f, "nupMPhoneGain");
                    // Packs gain, microphone type count and the visibility of the four sections
                    // into one string, so a single assertion checks them all; gain 5, two types
                    // and only pnlVCMRM visible give 5/2/True,False,False,False.
                    shown = gain.Value + "/" + Get<ComboBox>(f, "comboBoxMicrophoneType").Items.Count + "/"
                        + string.Join(",", new[] { "pnlVCMRM", "device7800Edit", "pnlPrinterSetting", "gbModConfiguration" }.Select(c => Get<Control>(f, c).Visible));
                    gain.Value = 8;
                    Get<RadioButton>(f, "radioButtonHighPriority").Checked = true;
                    Click(f, "btnOK");
                })),
                Step(editor => high = Convert.ToBoolean(editor.dsGetConfiguration().Tables["deviceHeader"].Select("type = " + vcm).Single()["ecsPriorityHigh"])),
                main => Choose(main, "mnuiFileSave_Click"));

            Assert.Equal("5/2/True,False,False,False", shown);
            DataSet saved = Read(file);
            // The mic gain lives in Voice780x, keyed by the SKId of the module's deviceHeader row;
            // Single throws if either lookup finds no row or several.
            object skid = saved.Tables["deviceHeader"].Select("type = " + vcm).Single()["SKId"];
            Assert.Equal(8, Convert.ToInt32(saved.Tables["Voice780x"].Select("SKId = " + skid).Single()["vMicGain"]));
            Assert.True(high, "the high priority chosen was not kept");
        }

        /// <summary>The values the Prog Comm dialog's baud rate, data bits, stop bits and parity boxes select.</summary>
        private static string PortSettings(SyreLix.Ui.Dialogs.frmEditModule f)
        {
            // Joins the SelectedValue of the four boxes with "/", giving 12/3/1/0 for a Prog Comm
            // as added.
            return string.Join("/", new[] { "cboBaudRate", "cboDataBits", "cboStopBits", "cboParity" }.Select(c => Get<ComboBox>(f, c).SelectedValue));
        }

        [Fact]
        public void EditModule_ProgComm_ShowsTheStoredPortSettings_AndKeepsAChangedBaudRate()
        {
            string file = WriteSedConfig(NewFolder());
            int progComm = (int)BrasaNo.DsConfig.eSbusDeviceType.ProgCommDevice;
            string shown = null, reopened = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => AddModule(editor, progComm)),
                // As added: 19200 baud, 8 data bits, 1 stop bit, no parity (12/3/1/0); 9600 baud chosen.
                Step(editor => EditModule(editor, progComm, f =>
                {
                    shown = PortSettings(f);
                    // Sets 9600 baud and presses OK inside the same dialog, so the change goes
                    // through the dialog's own OK path.
                    ChooseBaud9600(f);
                })),
                main => Choose(main, "mnuiFileSave_Click"));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => EditModule(editor, progComm, f =>
                {
                    reopened = PortSettings(f);
                    // Cancel closes the dialog so that only reading the settings can take place in
                    // this session.
                    Click(f, "btnCancel");
                })));

            // 9600 baud shows as 11 where 19200 showed as 12; data bits, stop bits and parity must
            // stay 3/1/0 in the dialog, after reopening and in the saved CommExpander row.
            Assert.Equal("12/3/1/0", shown);
            Assert.Equal("11/3/1/0", reopened);
            Assert.Equal("11/3/1/0", SavedPortSettings(file));
        }

        /// <summary>The Prog Comm dialog's baud rate set to 9600, and OK.</summary>
        private static void ChooseBaud9600(SyreLix.Ui.Dialogs.frmEditModule f)
        {
            var baud = Get<ComboBox>(f, "cboBaudRate");
            // Finds the item whose PrimaryKey is Baud9600 among the box's DataRowView items; if
            // none matches, FindIndex returns -1, which leaves the box with no selection.
            baud.SelectedIndex = baud.Items.Cast<DataRowView>().ToList().FindIndex(r => r["PrimaryKey"].ToString() == "Baud9600");
            Click(f, "btnOK");
        }

        /// <summary>The baud rate, data bits, stop bits and parity the file holds for its Prog Comm.</summary>
        private static string SavedPortSettings(string file)
        {
            DataSet saved = Read(file);
            object skid = saved.Tables["deviceHeader"].Select("type = " + (int)BrasaNo.DsConfig.eSbusDeviceType.ProgCommDevice).Single()["SKId"];
            // The port settings sit in CommExpander under the Prog Comm's SKId taken from its
            // deviceHeader row; Single throws unless exactly one row matches.
            DataRow port = saved.Tables["CommExpander"].Select("SKId = " + skid).Single();
            return string.Join("/", new[] { "baudRate", "dataBits", "stopBits", "parity" }.Select(c => port[c]));
        }

        /// <summary>A configuration saved with a Prog Comm that Add Module added to panel 1 (19200 baud).</summary>
        private string WriteProgCommConfig(string folder, string title)
        {
            // A whole session adds the module and saves, so callers receive a file in which the
            // Prog Comm is already stored.
            string file = WriteSedConfig(folder, title);
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => AddModule(editor, (int)BrasaNo.DsConfig.eSbusDeviceType.ProgCommDevice)),
                main => Choose(main, "mnuiFileSave_Click"));
            return file;
        }

        [Fact]
        public void EditModule_ProgComm_AChangedBaudRateIsKeptByExitsYes_SavedBeforeOrNot()
        {
            string folder = NewFolder();
            // The copy gives the second file the same content under another name, so the two runs
            // differ only in whether Save comes before exit.
            string saved = WriteProgCommConfig(folder, "Saved"), unsaved = Path.Combine(folder, ConfigName("Unsaved"));
            File.Copy(saved, unsaved);
            int progComm = (int)BrasaNo.DsConfig.eSbusDeviceType.ProgCommDevice;
            var asked = new List<bool>();
            // Each file gets its own session with the same Edit Module step.
            foreach (string file in new[] { saved, unsaved })
                RunMainWindow(
                    main => main.vOpenAccount(file, false),
                    Step(editor => EditModule(editor, progComm, ChooseBaud9600)),
                    main =>
                    {
                        // Only the already-saved file is saved before exit, leaving the change
                        // unsaved in the other.
                        if (file == saved)
                            Choose(main, "mnuiFileSave_Click");
                        ExitAnsweringYes(main);
                        // Records whether awaited_p is empty after exit, then clears it so the
                        // next file's run starts from an empty list; false is expected for the
                        // saved file and true for the unsaved one.
                        asked.Add(awaited_p.Count == 0);
                        awaited_p.Clear();
                    });

            // Exit asks only where the change was not saved; Yes there saves it.
            Assert.Equal(new[] { false, true }, asked);
            // Both files must hold 9600 baud (11): one through Save before exit, the other through
            // answering Yes at exit.
            Assert.Equal("11/3/1/0", SavedPortSettings(saved));
            Assert.Equal("11/3/1/0", SavedPortSettings(unsaved));
        }

        [Fact]
        public void EditModule_ProgComm_AChangedBaudRateIsStillShownAfterSwitchingToAnotherWindowAndBack()
        {
            string folder = NewFolder();
            // plant holds a stored Prog Comm and depot does not, so the two windows carry
            // different configurations.
            string plant = WriteProgCommConfig(folder, "Plant"), depot = WriteSedConfig(folder, "Depot");
            int progComm = (int)BrasaNo.DsConfig.eSbusDeviceType.ProgCommDevice;
            string shown = null;
            // Depot opens first and plant second, giving two windows to switch between.
            RunMainWindow(
                main => main.vOpenAccount(depot, false),
                main => main.vOpenAccount(plant, false),
                Step(editor => EditModule(editor, progComm, ChooseBaud9600)),
                main => ChooseWindow(main, depot),
                main => ChooseWindow(main, plant),
                Step(editor => EditModule(editor, progComm, f =>
                {
                    shown = PortSettings(f);
                    Click(f, "btnCancel");
                })),
                main => Choose(main, "mnuiFileSave_Click"));

            // 11/3/1/0 must show in the dialog after the switch and also be in the file after the
            // final Save.
            Assert.Equal("11/3/1/0", shown);
            Assert.Equal("11/3/1/0", SavedPortSettings(plant));
        }

        [Fact]
        public void VoiceMessageChangedOnSite2_IsSavedOnSite2sOwnCommand()
        {
            // Site 2 holds panel 2, with a voice command module (7802): its voice settings are editable.
            string file = WriteSedConfig(NewFolder());
            // The file is edited through a panel's data set and written back before the editor
            // opens it, so the session starts with a second site.
            var config = new PanelInterface.Panel().OLDDSCONFIG;
            config.ReadXml(file);
            DataRow site = config.Tables["NetworkSite"].NewRow();
            site["name"] = "Depot";
            site["siteNumber"] = 2;
            config.Tables["NetworkSite"].Rows.Add(site);
            // Site mapping, ECS records and panel 2 are added for site number 2 after its
            // NetworkSite row exists.
            config.AddSiteMapping(2);
            config.AddSiteECS(2);
            config.AddPanel(2, 2);
            // A flashHeader row for panel 2 with the 7802 voice data type.
            DataRow header = config.Tables["flashHeader"].NewRow();
            header["fhdrPid"] = 2;
            header["fhdrDataType"] = (int)PanelInterface.Enums.flashDataType.Voice7802DataType;
            config.Tables["flashHeader"].Rows.Add(header);
            config.WriteXml(file);
            RunWithBrand(
                main => Open(main, file),
                Step(editor =>
                {
                    // Command 3's message set to 0 (its voice clips) from the menu of its Message cell.
                    Select(editor, "Site Site Voice Settings 2");
                    var page = Get<SyreLix.Ui.UI.pnlVoiceCmd>(editor, "pnlVoiceCmd1");
                    var sheet = Get<SheetView>(page, "fpVoiceCmd_Sheet1");
                    // Finds the row whose first cell holds command id 3; First throws if no row
                    // does.
                    int iRow = Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, 0].Value) == 3);
                    // The active cell and the selection are both set to row iRow, column 5, so the
                    // handler sees that one Message cell as chosen.
                    sheet.SetActiveCell(iRow, 5);
                    sheet.Models.Selection.SetSelection(iRow, 5, 1, 1);
                    // Calls the private cell click handler with the arguments a right-click on
                    // that cell would carry.
                    typeof(SyreLix.Ui.UI.pnlVoiceCmd).GetMethod("fpVoiceCmd_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { Get<FpSpread>(page, "fpVoiceCmd"), new CellClickEventArgs(null, iRow, 5, 0, 0, MouseButtons.Right, false, false) });
                    var menu = Get<ContextMenuStrip>(page, "cmMessage");
                    // Invokes the menu's item click handler with the item tagged "0".
                    typeof(SyreLix.Ui.UI.pnlVoiceCmd).GetMethod("cmMessage_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Tag.ToString() == "0")) });
                }),
                main => Choose(main, "mnuiFileSave_Click"));

            DataTable commands = Read(file).Tables["VoiceCommandStructure"];
            // Site 2's command 3 must now have the Voice audio type, while site 1's command 3
            // keeps 0, showing the change went to site 2's own row.
            Assert.Equal((int)PanelInterface.Enums.eVoiceType.Voice, Convert.ToInt32(commands.Select("SiteID = 2 AND VoiceCommandId = 3").Single()["AudioType"]));
            Assert.Equal(0, Convert.ToInt32(commands.Select("SiteID = 1 AND VoiceCommandId = 3").Single()["AudioType"]));
        }

        [Fact]
        public void ToneChosenByKeyOnASiteWithNoVoiceDevice_LeavesTheLockedCommandsTone()
        {
            // Site 1 has no voice device, so its voice commands are read-only.
            string file = WriteSedConfig(NewFolder());
            // Both start null; comparing them as strings makes a step that never runs compare ""
            // with "" and pass, so the recorded values are what carry the check.
            object before = null, after = null;
            RunWithBrand(
                main => Open(main, file),
                Step(editor =>
                {
                    // A letter typed on command 3's Tone cell, then a tone other than its own from the menu that opens.
                    Select(editor, "Site Site Voice Settings 1");
                    var page = Get<SyreLix.Ui.UI.pnlVoiceCmd>(editor, "pnlVoiceCmd1");
                    var sheet = Get<SheetView>(page, "fpVoiceCmd_Sheet1");
                    int iRow = Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, 0].Value) == 3);
                    // The tone shown before any input, column 1 being the Tone cell.
                    before = sheet.Cells[iRow, 1].Value;
                    sheet.SetActiveCell(iRow, 1);
                    sheet.Models.Selection.SetSelection(iRow, 1, 1, 1);
                    // A key press of 'a' on the Tone cell, which opens the tone menu.
                    typeof(SyreLix.Ui.UI.pnlVoiceCmd).GetMethod("fpVoiceCmd_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { Get<FpSpread>(page, "fpVoiceCmd"), new KeyPressEventArgs('a') });
                    var menu = Get<ContextMenuStrip>(page, "cmTone");
                    // The opened menu is closed before its item click is invoked, so no menu is
                    // left open in the session.
                    menu.Close();
                    typeof(SyreLix.Ui.UI.pnlVoiceCmd).GetMethod("cmTone_ItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { menu, new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().First(i => i.Tag.ToString() != Convert.ToString(before))) });
                    after = sheet.Cells[iRow, 1].Value;
                }));

            // The tone must be unchanged, because site 1 has no voice device.
            Assert.Equal(Convert.ToString(before), Convert.ToString(after));
        }

        /// <summary>The categories the site's Event Priority page lists, top to bottom.</summary>
        private static int[] Priorities(uc6820 editor, int site)
        {
            // Selecting the site's Event Priority page fills pnlECSPriority1 with that site's
            // grid.
            Select(editor, "Site Site Event Priority " + site);
            var grid = Get<DataGridView>(Get<SyreLix.Ui.UI.pnlECSPriority>(editor, "pnlECSPriority1"), "dataGridViewECSPriority");
            // Each row's category is read from the Tag of its first cell, not from its text.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[0].Tag)).ToArray();
        }

        [Fact]
        public void AddSite_ListsTheSitesWholeEcsSet_AndAPriorityDraggedUpIsSavedAndReopens()
        {
            string file = WriteSedConfig(NewFolder());
            int[] listed = null, dragged = null, reopened = null;
            RunWithBrand(
                main => Open(main, file),
                Step(editor =>
                {
                    // The answer for frmAddSite is registered before the click that shows the
                    // dialog, and presses OK there.
                    Select(editor, "Network");
                    When<frmAddSite>(f => Click(f, "btnOK"));
                    Click(editor, "cmiNWAddSite");
                    // The new site's pages: its events and aux inputs, its voice commands, its priorities.
                    Select(editor, "Site Site Evs Event 2");
                    // The names page is taken while the event page is shown; its sheets are still
                    // read after the voice settings page is selected.
                    var names = Get<SyreLix.Ui.Panels.pnlECSEventNames>(editor, "pnlECSEventNames1");
                    Select(editor, "Site Site Voice Settings 2");
                    listed = new[]
                    {
                        Get<FarPoint.Win.Spread.SheetView>(names, "farPointSpreadComEvents_Sheet1").RowCount,
                        Get<FarPoint.Win.Spread.SheetView>(names, "farPointSpreadAuxInputs_Sheet1").RowCount,
                        Get<FarPoint.Win.Spread.SheetView>(Get<SyreLix.Ui.UI.pnlVoiceCmd>(editor, "pnlVoiceCmd1"), "fpVoiceCmd_Sheet1").RowCount,
                        Priorities(editor, 2).Length,
                    };

                    // The second fire alarm category is pressed (which selects its row) and dragged above the first.
                    var page = Get<SyreLix.Ui.UI.pnlECSPriority>(editor, "pnlECSPriority1");
                    var grid = Get<DataGridView>(page, "dataGridViewECSPriority");
                    // Display rectangles of column 0 in rows 1 and 0; the drop point is 5 pixels
                    // inside row 0, converted to screen coordinates because DragEventArgs carries
                    // screen positions.
                    System.Drawing.Rectangle from = grid.GetCellDisplayRectangle(0, 1, false), to = grid.GetCellDisplayRectangle(0, 0, false);
                    System.Drawing.Point drop = grid.PointToScreen(new System.Drawing.Point(to.X + 5, to.Y + 5));
                    // Only row 1 is selected, matching the row the press starts on.
                    grid.ClearSelection();
                    grid.Rows[1].Selected = true;
                    // The mouse down at row 1 and the drop carrying row 1 as data are fed to the
                    // grid's own handlers.
                    typeof(SyreLix.Ui.UI.pnlECSPriority).GetMethod("dataGridViewECSPriority_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, from.X + 5, from.Y + 5, 0) });
                    typeof(SyreLix.Ui.UI.pnlECSPriority).GetMethod("dataGridView1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { grid, new DragEventArgs(new DataObject(grid.Rows[1]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
                    // The order is read back through the page, as a user would see it.
                    dragged = Priorities(editor, 2);
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => reopened = Priorities(editor, 2)));

            // Site 2 lists 9 common events, 7 aux inputs, 27 voice commands and 30 priority
            // categories.
            Assert.Equal(new[] { 9, 7, 27, 30 }, listed);
            // Categories 1 and 0 swap places and 2 to 29 follow unchanged: 30 entries, 1, 0, 2, 3,
            // …, 29.
            int[] expected = new[] { 1, 0 }.Concat(Enumerable.Range(2, 28)).ToArray();
            Assert.Equal(expected, dragged);
            Assert.Equal(expected, reopened);
            // The saved VoicePriority rows for site 2 must come in that same order.
            Assert.Equal(expected, Read(file).Tables["VoicePriority"].Select("SiteID = 2").Select(r => Convert.ToInt32(r["Category"])));
        }

        [Fact]
        public void PriorityDraggedUpWhileTwoRowsAreSelected_MovesOnlyTheDraggedRow()
        {
            string file = WriteSedConfig(NewFolder());
            var config = new PanelInterface.Panel().OLDDSCONFIG;
            config.ReadXml(file);
            // Gives site 1 its ECS records so its priority page has rows to drag.
            config.AddSiteECS(1);
            config.WriteXml(file);
            int[] listed = null, dragged = null;
            RunWithBrand(
                main => Open(main, file),
                Step(editor =>
                {
                    // The order before the drag, used as the baseline for the expected order.
                    listed = Priorities(editor, 1);
                    // Rows 1 and 2 are selected; row 1 is pressed and dropped on row 0.
                    var page = Get<SyreLix.Ui.UI.pnlECSPriority>(editor, "pnlECSPriority1");
                    var grid = Get<DataGridView>(page, "dataGridViewECSPriority");
                    System.Drawing.Rectangle from = grid.GetCellDisplayRectangle(0, 1, false), to = grid.GetCellDisplayRectangle(0, 0, false);
                    System.Drawing.Point drop = grid.PointToScreen(new System.Drawing.Point(to.X + 5, to.Y + 5));
                    grid.ClearSelection();
                    // Row 2 and then row 1 are selected, so the press on row 1 happens with two
                    // rows in the selection.
                    grid.Rows[2].Selected = true;
                    grid.Rows[1].Selected = true;
                    typeof(SyreLix.Ui.UI.pnlECSPriority).GetMethod("dataGridViewECSPriority_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { grid, new MouseEventArgs(MouseButtons.Left, 1, from.X + 5, from.Y + 5, 0) });
                    typeof(SyreLix.Ui.UI.pnlECSPriority).GetMethod("dataGridView1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(page, new object[] { grid, new DragEventArgs(new DataObject(grid.Rows[1]), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
                    dragged = Priorities(editor, 1);
                }));

            // Only the first two entries swap; the selected row 2 and every later row stay where
            // they were.
            Assert.Equal(new[] { listed[1], listed[0] }.Concat(listed.Skip(2)), dragged);
        }
    }
}
