/*
 * Drives the configuration editor's panel and site dialogs end to end. Each test writes a
 * configuration file and opens it in the main window through the UiTest harness. It registers a
 * fill with When for each modal dialog before the click or cell handler that opens it, then saves
 * from the File menu. The result is checked three ways. One reader (Panel1 or Site1) is applied to
 * the editor's in-memory DataSet after saving, to a second window that reopens the file, and to
 * the file read directly, so a value lost in saving or loading fails one of the three assertions.
 * Grid clicks are simulated by calling the pages' non-public CellClick handlers through
 * reflection.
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
    /// The dialogs of the configuration editor's panel and site pages, opened from their grids and
    /// menus as a user does on an open configuration, filled, confirmed, saved and reopened.
    /// </summary>
    public class EditorDialogsTests : UiTest
    {
        /// <summary>A click of the given mouse button on a cell of the grid, as its CellClick handler gets it.</summary>
        private static void CellClick(object page, string handler, FpSpread spread, SheetView sheet, int row, string column, MouseButtons button = MouseButtons.Right)
        {
            // The column is looked up by its key, so callers name columns as the sheet defines
            // them rather than by position.
            int col = sheet.Columns[column].Index;
            // The active cell and the selection are set to the same single cell the event
            // arguments name, so the sheet's state agrees with the click the handler receives.
            sheet.SetActiveCell(row, col);
            sheet.Models.Selection.SetSelection(row, col, 1, 1);
            // The handler is found by name among non-public instance methods and called with the
            // spread as sender; the arguments carry the row, column and button, which is right by
            // default. A misspelt name leaves GetMethod null and the Invoke then throws.
            page.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { spread, new CellClickEventArgs(null, row, col, 0, 0, button, false, false) });
        }

        /// <summary>
        /// Gives the index of the first row whose cell in the named column equals value. Both sides
        /// are compared as strings, so an int argument matches whatever numeric type the sheet
        /// holds; First throws if no row matches.
        /// </summary>
        private static int Row(SheetView sheet, string column, object value)
        {
            return Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToString(sheet.Cells[r, sheet.Columns[column].Index].Value) == Convert.ToString(value));
        }

        /// <summary>Panel 1's first output pattern row.</summary>
        private static DataRow Cadence(DataSet config)
        {
            // Panel 1's flash header of the output pattern data type gives the SKId that the
            // pattern's rows share; if there are several, the first is taken.
            int skid = Convert.ToInt32(config.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = " + Convert.ToInt32(PanelInterface.Enums.flashDataType.FHDR_OUTPUTPATTERN))[0]["SKId"]);
            // Single throws unless exactly one row numbered 1 belongs to that SKId.
            return config.Tables["CustomCadence"].Select("SKId = " + skid + " AND number = 1").Single();
        }

        /// <summary>What the test reads of the configuration: zone 1, the named group, the template and output pattern 1.</summary>
        private static string[] Panel1(DataSet config, int group)
        {
            DataRow zone = config.Tables["Zone"].Select("number = 1").Single();
            DataRow grp = config.Tables["Group"].Select("number = " + group).Single();
            // Single over every OpgTemplate row means the configuration must hold exactly one
            // template, the one the test adds.
            DataRow template = config.Tables["OpgTemplate"].Rows.Cast<DataRow>().Single();
            DataRow cadence = Cadence(config);
            // Each entry joins its fields with '/', for example 'Lobby/140' for the zone, so a
            // failing Assert.Equal on the array shows which part differs.
            return new[]
            {
                zone["name"] + "/" + zone["heatSensitivity"], grp["name"].ToString(),
                template["number"] + "/" + template["name"] + "/" + template["opg1"] + "/" + template["opg" + group],
                cadence["length"] + "/" + cadence["pattern0"],
            };
        }

        [Fact]
        public void PanelPageDialogs_NameZoneAndGroupAddGroupAndTemplateAndDrawAPattern_AreSavedAndReopen()
        {
            // The test opens this file twice: once to edit and save, once to check what was saved.
            string file = WriteSedConfig(NewFolder());
            // Set inside the Add Group dialog's fill and used after both windows close, since the
            // new group's number is whatever the dialog offers as its first free one.
            int iGroup = 0;
            string[] edited = null, reopened = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // Output groups: Add Group with the dialog's first free number, then a right-click on its name.
                    Select(editor, "Outputgroups", "Panel 1");
                    var groups = Get<SyreLix.Ui.UI.pnlOutputGroups>(Get<object>(editor, "pnlModuleConfig1"), "pnlOutputGroups1");
                    // The fill is registered before the menu click that opens the modal dialog; it
                    // reads the offered starting number, keeps it and confirms.
                    When<SyreLix.Ui.Dialogs.frmAddNewZoneRGroup>(f =>
                    {
                        iGroup = Convert.ToInt32(Get<TextBox>(f, "tbStartingZIdRGId").Text);
                        Click(f, "btnOK");
                    });
                    Click(groups, "cmiAddGroup");
                    var groupSheet = Get<SheetView>(groups, "fpGroupList_Sheet");
                    // The name dialog opens from a right-click on the new group's name cell, whose
                    // row is found by the captured group number.
                    When<SyreLix.Ui.Dialogs.frmZoneRGroupName>(f =>
                    {
                        Get<TextBox>(f, "tbZoneRGroupName").Text = "Stair Bells";
                        Click(f, "btnOK");
                    });
                    CellClick(groups, "fpGroupList_CellClick", Get<FpSpread>(groups, "fpGroupList"), groupSheet, Row(groupSheet, "GroupID", iGroup), "GroupName");

                    // Input zones: zone 1's name and heat sensitivity.
                    Select(editor, "Inputzones", "Panel 1");
                    var zones = Get<SyreLix.Ui.UI.pnlInputZones>(Get<object>(editor, "pnlModuleConfig1"), "pnlInputZones1");
                    var zoneSheet = Get<SheetView>(zones, "fpZoneList_Sheet");
                    When<SyreLix.Ui.Dialogs.frmZoneRGroupName>(f =>
                    {
                        Get<TextBox>(f, "tbZoneRGroupName").Text = "Lobby";
                        Click(f, "btnOK");
                    });
                    CellClick(zones, "fpZoneList_CellClick", Get<FpSpread>(zones, "fpZoneList"), zoneSheet, Row(zoneSheet, "ZoneID", 1), "ZoneName");
                    // The heat sensitivity cell opens frmIP; the 140 typed here comes back as zone
                    // 1's heatSensitivity.
                    When<SyreLix.Ui.Dialogs.frmIP>(f =>
                    {
                        Get<TextBox>(f, "tbIP").Text = "140";
                        Click(f, "btnOK");
                    });
                    CellClick(zones, "fpZoneList_CellClick", Get<FpSpread>(zones, "fpZoneList"), zoneSheet, Row(zoneSheet, "ZoneID", 1), "HeatSensitivity");

                    // Templates: Add Template with groups 1 and the new group selected.
                    Select(editor, "Panel Panel Template 1");
                    var templates = Get<SyreLix.Ui.UI.pnlTemplates>(editor, "pnlTemplates2");
                    When<SyreLix.Ui.Dialogs.frmOpgTemplate>(f =>
                    {
                        Get<TextBox>(f, "tbTemplateName").Text = "Evacuate";
                        var list = Get<BrightIdeasSoftware.FastObjectListView>(f, "lvAvailableList");
                        // The list view's backing ArrayList is read directly; each item's uiGId_f
                        // property picks the rows for group 1 and the new group.
                        var objects = Get<System.Collections.ArrayList>(list, "objects");
                        // The property value is unboxed as uint, so it must be stored as a uint.
                        // Both matching indices are selected before btnSelOne moves them to the
                        // template, which then reads back with opg1 and the new group's opg column
                        // True.
                        foreach (int i in Enumerable.Range(0, objects.Count).Where(i => new[] { 1u, (uint)iGroup }.Contains((uint)objects[i].GetType().GetProperty("uiGId_f").GetValue(objects[i]))))
                            list.SelectedIndices.Add(i);
                        Click(f, "btnSelOne");
                        Click(f, "btnOK");
                    });
                    Click(templates, "cmiAddTemplate");

                    // Output pattern 1: four steps, the first and third on.
                    Select(editor, "Panel Panel Output Pattern 1");
                    var pattern = Get<SyreLix.Ui.UserControls.ucOutputPattern>(Get<object>(editor, "pnlOutputPattern2"), "ucOutputPattern1");
                    // The track bar sets the pattern's length, read back as a cadence length of 4.
                    Get<TrackBar>(pattern, "trackBar").Value = 4;
                    // Left clicks on row 0, columns 1 and 3, turn the first and third steps on.
                    // They land in pattern0 from the top bit down, giving 10100000 in binary, that
                    // is 160, as the expected value writes it.
                    foreach (int step in new[] { 1, 3 })
                        typeof(SyreLix.Ui.UserControls.ucOutputPattern).GetMethod("fpOPPattern_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(pattern, new object[] { Get<FpSpread>(pattern, "fpOPPattern"), new CellClickEventArgs(null, 0, step, 0, 0, MouseButtons.Left, false, false) });
                }),
                main => Choose(main, "mnuiFileSave_Click"),
                Step(editor => edited = Panel1(editor.dsGetConfiguration(), iGroup)));
            // A second window opens the saved file on its own, so only values written to disk can
            // appear in reopened.
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => reopened = Panel1(editor.dsGetConfiguration(), iGroup)));

            // The entries are: Lobby/140 for the zone, Stair Bells for the group,
            // 1/Evacuate/True/True for the template's number, name and both selected groups, and
            // 4/160 for the pattern's length and bits.
            var expected = new[] { "Lobby/140", "Stair Bells", "1/Evacuate/True/True", "4/" + Convert.ToInt32("10100000", 2) };
            Assert.Equal(expected, edited);
            Assert.Equal(expected, reopened);
            // Read gives the file as stored, independent of any editor state.
            Assert.Equal(expected, Panel1(Read(file), iGroup));
        }

        /// <summary>
        /// The SED configuration as a panel with ECS gives it (the editor's module list offers no ECS
        /// or remote microphone module): site 1's ECS settings, an ECS keypad (module 20 of panel 1)
        /// that enables the site's ECS pages, and a remote microphone (module 94) with its switches.
        /// </summary>
        private static string WriteEcsConfig(string folder)
        {
            // The SED file is loaded into a new panel's OLDDSCONFIG DataSet, extended and written
            // back to the same path.
            string file = WriteSedConfig(folder);
            var config = new PanelInterface.Panel().OLDDSCONFIG;
            config.ReadXml(file);
            config.AddSiteECS(1);
            // Each entry holds device type, module number and flash data type; the keypad's header
            // takes data type 0.
            foreach (int[] module in new[]
            {
                new[] { (int)BrasaNo.DsConfig.eDevType.aKeypadECS, 20, 0 },
                new[] { (int)PanelInterface.Enums.eSbusDeviceType.VIPRM1, 94, Convert.ToInt32(PanelInterface.Enums.flashDataType.Voice7802DataType) },
            })
            {
                // SKId is not set here. It is copied from the header after Rows.Add, so the device
                // and voice rows refer to the key the added header holds.
                DataRow header = config.Tables["flashHeader"].NewRow();
                header["fhdrPid"] = 1;
                header["fhdrDataType"] = module[2];
                config.Tables["flashHeader"].Rows.Add(header);
                DataRow device = config.Tables["deviceHeader"].NewRow();
                device["SKId"] = header["SKId"];
                device["type"] = module[0];
                device["number"] = module[1];
                device["location"] = "Module " + module[1];
                device["visible"] = true;
                config.Tables["deviceHeader"].Rows.Add(device);
                // Only the remote microphone (module 94) gets a Voice780x row, with a mic gain of
                // 5; its switch columns are what Site1 reads.
                if (module[1] != 94)
                    continue;
                DataRow voice = config.Tables["Voice780x"].NewRow();
                voice["SKId"] = header["SKId"];
                voice["vMicGain"] = 5;
                config.Tables["Voice780x"].Rows.Add(voice);
            }
            config.WriteXml(file);
            return file;
        }

        /// <summary>
        /// What the test reads of site 1's ECS settings (lockout time and fire upgrade, the first
        /// event's name and reset time, the first aux name) and the switches module 94 gives panel 1.
        /// </summary>
        private static string[] Site1(DataSet config)
        {
            // Site 1 must have exactly one options row; the events and aux names take the first
            // row for site 1.
            DataRow settings = config.Tables["SiteOptionsFlash"].Select("SiteID = 1").Single();
            DataRow comEvent = config.Tables["ComEvents"].Select("SiteID = 1")[0];
            DataRow aux = config.Tables["ECSNames"].Select("SiteID = 1")[0];
            // Module 94's device header leads to its Voice780x row by SKId.
            DataRow voice = config.Tables["Voice780x"].Select("SKId = " + config.Tables["deviceHeader"].Select("number = 94")[0]["SKId"]).Single();
            // The last entry lists the switch numbers 0 to 63 whose panel0 column is True, joined
            // with commas. The switch in the grid's third row appears as 2.
            return new[]
            {
                settings["ECSDeviceLockoutTime"] + "/" + settings["AutoUpgradeFireCommands"],
                comEvent["ECSCommNames"] + "/" + comEvent["ECSEventAutoResetTime"], aux["Name"].ToString(),
                string.Join(",", Enumerable.Range(0, 64).Where(n => Convert.ToBoolean(voice["switch" + n + "panel0"]))),
            };
        }

        [Fact]
        public void SiteAndVoiceDialogs_EcsLockoutTimeEventNamesResetTimeAndVoiceSwitch_AreSavedAndReopen()
        {
            string file = WriteEcsConfig(NewFolder());
            string[] edited = null, reopened = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // Site general parameters: a custom lockout time of 5 minutes 30 seconds, and fire commands upgraded.
                    Select(editor, "Site Site General Params 1");
                    var settings = Get<SyreLix.Ui.UI.pnlECSSettings>(editor, "pnlECSSettings1");
                    var timer = Get<ComboBox>(settings, "cboECSDeviceTimer");
                    // Fails early if the ECS keypad written by WriteEcsConfig did not enable the
                    // site's ECS pages, where every later step would fail less clearly.
                    Assert.True(timer.Enabled, "the ECS settings are disabled");
                    // Selecting the combo box's third entry opens formSelectTime, so the fill is
                    // registered first. 0 h, 5 min and 30 s reads back as 330 in
                    // ECSDeviceLockoutTime, which is 5 × 60 + 30.
                    When<SyreLix.Ui.Dialogs.formSelectTime>(f =>
                    {
                        Get<TextBox>(f, "textBoxHours").Text = "0";
                        Get<TextBox>(f, "textBoxMinutes").Text = "5";
                        Get<TextBox>(f, "textBoxSeconds").Text = "30";
                        Click(f, "buttonOK");
                    });
                    timer.SelectedIndex = 2;
                    Get<CheckBox>(settings, "checkBoxAutoUpgradeFireCommands").Checked = true;

                    // Site event names: the first communication event's name and reset time, the first aux input's name.
                    Select(editor, "Site Site Evs Event 1");
                    var names = Get<SyreLix.Ui.Panels.pnlECSEventNames>(editor, "pnlECSEventNames1");
                    var events = Get<FpSpread>(names, "farPointSpreadComEvents");
                    Assert.True(events.Enabled, "the ECS event names are disabled");
                    var eventSheet = Get<SheetView>(names, "farPointSpreadComEvents_Sheet1");
                    // A right-click on row 0's custom name cell opens frmEventName for the first
                    // communication event.
                    When<SyreLix.Ui.Dialogs.frmEventName>(f =>
                    {
                        Get<TextBox>(f, "tbEventName").Text = "Gas Leak";
                        Click(f, "btnOK");
                    });
                    CellClick(names, "farPointSpreadComEvents_CellClick", events, eventSheet, 0, "MessageCustomEventName");
                    // With rbMinutes checked, 15 reads back as 15 in ECSEventAutoResetTime.
                    When<SyreLix.Ui.Dialogs.frmAutoResetTime>(f =>
                    {
                        Get<RadioButton>(f, "rbMinutes").Checked = true;
                        Get<NumericUpDown>(f, "nudMinutes").Value = 15;
                        Click(f, "btnOK");
                    });
                    CellClick(names, "farPointSpreadComEvents_CellClick", events, eventSheet, 0, "MessageAutoResetTime");
                    var auxSheet = Get<SheetView>(names, "farPointSpreadAuxInputs_Sheet1");
                    When<SyreLix.Ui.Dialogs.frmEventName>(f =>
                    {
                        Get<TextBox>(f, "tbEventName").Text = "Lobby Paging";
                        Click(f, "btnOK");
                    });
                    CellClick(names, "farPointSpreadAuxInputs_CellClick", Get<FpSpread>(names, "farPointSpreadAuxInputs"), auxSheet, 0, "MessageCustomEventName");
                    // Leaves the ECS pages for panel 1 before the module step.
                    Select(editor, "Panel 1");
                }),
                Step(editor =>
                {
                    // The remote microphone's switch 3 is given to panel 1 (Edit Module, Switch Configuration).
                    Select(editor, "Module 94", "Panel 1");
                    // The switch dialog is modal: it is opened after this fill returns.
                    When<SyreLix.Ui.Dialogs.frmEditModule>(f => f.BeginInvoke(new Action(() => Click(f, "buttonSwitchSetup"))));
                    // The switch setup grid's row 2 is its third switch. Ticking its Panel1 column
                    // sets switch2panel0, which Site1 reports as '2'.
                    When<SyreLix.Ui.Dialogs.frmVoiceSwitchSetup>(f =>
                    {
                        var grid = Get<DataGridView>(f, "dgvSwitches");
                        grid.Rows[2].Cells["Panel1"].Value = true;
                        Click(f, "btnOK");
                    });
                    // A second fill for the module dialog confirms it once the switch setup has
                    // closed; both module fills are registered before cmiNWEditModule opens the
                    // dialog.
                    When<SyreLix.Ui.Dialogs.frmEditModule>(f => Click(f, "btnOK"));
                    Click(editor, "cmiNWEditModule");
                }),
                main => Choose(main, "mnuiFileSave_Click"),
                Step(editor => edited = Site1(editor.dsGetConfiguration())));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor => reopened = Site1(editor.dsGetConfiguration())));

            // Expected: lockout 330 with fire upgrade True, the event name with reset time 15, the
            // aux name, and switch 2.
            var expected = new[] { "330/True", "Gas Leak/15", "Lobby Paging", "2" };
            Assert.Equal(expected, edited);
            Assert.Equal(expected, reopened);
            Assert.Equal(expected, Site1(Read(file)));
        }

        /// <summary>
        /// A right-click on the aux input's system event column must leave the stored aux name as
        /// the file had it.
        /// </summary>
        [Fact]
        public void AuxInputsEventColumnRightClicked_KeepsTheAuxInputsName()
        {
            string file = WriteEcsConfig(NewFolder());
            // The name as written, read before any window opens, is the value expected after the
            // click.
            object stored = Read(file).Tables["ECSNames"].Select("SiteID = 1")[0]["Name"], kept = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    Select(editor, "Site Site Evs Event 1");
                    var names = Get<SyreLix.Ui.Panels.pnlECSEventNames>(editor, "pnlECSEventNames1");
                    CellClick(names, "farPointSpreadAuxInputs_CellClick", Get<FpSpread>(names, "farPointSpreadAuxInputs"), Get<SheetView>(names, "farPointSpreadAuxInputs_Sheet1"), 0, "MessageSystemEvent");
                    // Read from the in-memory configuration right after the click, without saving.
                    kept = editor.dsGetConfiguration().Tables["ECSNames"].Select("SiteID = 1")[0]["Name"];
                }));

            Assert.Equal(stored, kept);
        }
    }
}
