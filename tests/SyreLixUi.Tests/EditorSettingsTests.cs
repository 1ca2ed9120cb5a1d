/*
 * Writes a configuration file with a panel of a chosen type, opens it in the main window, and then
 * drives the editor's pages and dialogs the way a user does. Dialogs are answered by When
 * handlers, and grid clicks and menu clicks reach the private handlers through reflection. What
 * each step shows is caught in local variables that are asserted only after the window run
 * returns. Most tests save, open the file again in a second run, and check both the reopened view
 * and the DataSet read back from disk, so a value has to survive both the editor and the XML round
 * trip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyreLix.Shared;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The editor's settings dialogs and views on an open configuration, driven as a user does:
    /// the general parameters' DST rules, sensitivity days and holidays and alternate aux zone
    /// names, a point's accessory options; the dialer's receivers (AlarmNet IDs) and reporting
    /// channels, the User Profile and Computer Access views. Each change is saved and reopened.
    /// </summary>
    public class EditorSettingsTests : UiTest
    {
        /// <summary>A configuration of the current version as the program writes it, its panel of the given type, changed by change.</summary>
        private static string WritePanelConfig(string folder, BrasaNo.DsConfig.PanelType type, Action<BrasaNo.DsConfig> change = null)
        {
            // The configuration is built through the panel's own DataSet, so the file holds the
            // same tables and defaults the program writes for a new network.
            var panel = new PanelInterface.Panel();
            panel.OLDDSCONFIG.NewNetwork();
            panel.OLDDSCONFIG.SetVersion((int)clsSharedProp.eHFSSTranslationVersion.HFSS);
            // The network computer and the first network member are set after NewNetwork has
            // created their rows; setting them earlier would fail because the rows would not exist
            // yet.
            panel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            panel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["panelType"] = (int)type;
            // The caller's change runs after every default is in place and before the write, so it
            // can add panels or overwrite rows that NewNetwork created.
            change?.Invoke(panel.OLDDSCONFIG);
            string file = Path.Combine(folder, ConfigName("Site"));
            panel.OLDDSCONFIG.WriteXml(file);
            return file;
        }

        /// <summary>A right-click on a point's cell in the point list of a module's tree node.</summary>
        private static void EditPoint(uc6820 editor, int module, int number, string column)
        {
            // Only a module node whose parent is tagged "Panel 1" is chosen, because the same
            // "Module N" tag repeats under each added panel.
            var tree = Get<MultiselectTreeView.MultiselectTreeView>(editor, "mstvPanelNwConfig");
            tree.SelectedNode = Nodes(tree.Nodes).First(n => n.Tag?.ToString() == "Module " + module && n.Parent?.Tag?.ToString() == "Panel 1");
            var system = Get<SyreLix.Ui.UI.pnlSystem>(Get<object>(editor, "pnlModuleConfig1"), "pnlSystem1");
            var points = Get<FarPoint.Win.Spread.SheetView>(system, "fpSysPointList_Sheet1");
            // Column 0 of the point list holds the device's SKId and column 1 holds the point
            // number, so the row is found by both. For example, module 97 point 1 is the row whose
            // SKId is FindDeviceSKID(1, 97) and whose number is 1. First throws if no row matches.
            int iSKId = SyreLix.Ui.PanelManager.currentPanel.FindDeviceSKID(1, module);
            int iRow = Enumerable.Range(0, points.RowCount).First(r => Convert.ToInt32(points.Cells[r, 0].Value) == iSKId && Convert.ToInt32(points.Cells[r, 1].Value) == number);
            int iCol = points.Columns[column].Index;
            // The handler receives the same cell as both the active cell and a one-cell selection,
            // the state a real right-click leaves behind.
            points.SetActiveCell(iRow, iCol);
            points.Models.Selection.SetSelection(iRow, iCol, 1, 1);
            // The private CellClick handler is called directly with a right mouse button, which
            // opens the cell's editor or dialog without a real mouse event.
            Invoke(system, "fpSysPointList_CellClick", Get<FarPoint.Win.Spread.FpSpread>(system, "fpSysPointList"),
                new FarPoint.Win.Spread.CellClickEventArgs(null, iRow, iCol, 0, 0, MouseButtons.Right, false, false));
        }

        private static SyreLix.Ui.UI.pnlGeneralParams GeneralParams(uc6820 editor)
        {
            // The node tag is built from the localized page name plus the panel number, so it
            // matches in whatever language is loaded; " 2" selects the second panel's page.
            Select(editor, "Panel " + SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL_GENERAL_PARAMETERS) + " 1");
            return Get<SyreLix.Ui.UI.pnlGeneralParams>(editor, "pnlGeneralParams2");
        }

        /// <summary>What the general parameters' dialogs show for panel 1, read by opening each and cancelling.</summary>
        private string[] ReadGeneralParams(uc6820 editor)
        {
            var shown = new List<string>();
            // Each handler is set up before the page button that shows its dialog is clicked. Each
            // one records the dialog's fields and then cancels, so reading leaves the
            // configuration unchanged.
            When<frmDSTRules>(f =>
            {
                // The four DST combos are joined in start month, start week, end month, end week
                // order. The defaults give "2,1,10,0".
                shown.Add(string.Join(",", new[] { "cboDSTStartMonth", "cboDSTStartWeek", "cboDSTEndMonth", "cboDSTEndWeek" }.Select(c => Get<ComboBox>(f, c).SelectedValue)));
                Click(f, "btnCancel");
            });
            When<frmSensitivityDays>(f =>
            {
                // Only Sunday, Monday and Saturday are read; clearing Sunday and Saturday turns
                // "True,True,True" into "False,True,False".
                shown.Add(string.Join(",", new[] { "cbSunday", "cbMonday", "cbSaturday" }.Select(c => Get<CheckBox>(f, c).Checked)));
                Click(f, "btnCancel");
            });
            When<frmSensitivityHolidays>(f =>
            {
                // Dates are written as yyyy-MM-dd in the list's own order. The tests expect
                // "2027-01-01,2027-12-25" even though December was added first.
                shown.Add(string.Join(",", Get<ListBox>(f, "lbHolidays").Items.Cast<DateTime>().Select(d => d.ToString("yyyy-MM-dd"))));
                Click(f, "btnCancel");
            });
            When<frmAltZoneAuxNames>(f =>
            {
                // The two names are joined with "|", so two empty names give "|".
                shown.Add(Get<TextBox>(f, "tbAuxZone1").Text + "|" + Get<TextBox>(f, "tbAuxZone2").Text);
                Click(f, "btnCancel");
            });
            var page = GeneralParams(editor);
            // The list's entries come out in the order these buttons open their dialogs.
            foreach (string button in new[] { "btnRules", "btnSensitivityDays", "btnSensitivityHolidays", "btnAltAuxZones" })
                Click(page, button);
            return shown.ToArray();
        }

        /// <summary>The accessory options dialog of module 97's point 1: what it shows, then filled by fill.</summary>
        private string AccessoryOptions(uc6820 editor, Action<frmAccessoryOpts> fill)
        {
            string shown = null;
            When<frmAccessoryOpts>(f =>
            {
                // Four radio states are followed by the latching box, giving five booleans. Once
                // the options are filled, "False,False,True,True,True" becomes
                // "False,True,False,False,True", because checking rdbNonSileanceable clears
                // rdbSileanceable.
                shown = string.Join(",", new[] { "rdbSingleStation", "rdbMultistation", "rdbSystemMappable", "rdbSileanceable" }
                    .Select(c => Get<RadioButton>(f, c).Checked).Concat(new[] { Get<CheckBox>(f, "cbLatching").Checked }));
                // The state is recorded before fill runs, so the result is what the dialog opened
                // with, not what was entered.
                fill(f);
            });
            EditPoint(editor, 97, 1, "AccessoryFunctionDes");
            // shown is still null unless the handler ran while EditPoint was handling the click.
            return shown;
        }

        [Fact]
        public void GeneralParametersAndAccessoryOptionDialogs_ChangeTheConfiguration_AndTheChangesAreSavedAndReopen()
        {
            // Every zone is made local up front so that turning the point into a sounder-base
            // detector raises no warning about its zone becoming local.
            string file = WritePanelConfig(NewFolder(), BrasaNo.DsConfig.PanelType.ESD6820EPS, config =>
            {
                foreach (DataRow zone in config.Tables["Zone"].Rows)
                    zone["local"] = true;
            });
            string[] before = null, after = null, reopened = null;
            string optionsBefore = null, optionsReopened = null;
            // Under the IFP2000 key's brand (SK): the SED brand's page hides the smoke sensitivity group.
            RunWithBrand(
                main => { clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_SK; main.vOpenAccount(file, false); },
                Step(editor =>
                {
                    // The dialogs are read once before any change, which gives the defaults
                    // asserted below.
                    before = ReadGeneralParams(editor);
                    // These handlers answer with OK and are set up before the same four buttons
                    // are clicked, in the same order as the reading pass.
                    When<frmDSTRules>(f =>
                    {
                        Get<ComboBox>(f, "cboDSTStartMonth").SelectedValue = (byte)BrasaNo.DsConfig.eMonths.MonthApril;
                        Get<ComboBox>(f, "cboDSTEndWeek").SelectedValue = (byte)BrasaNo.DsConfig.eMonthWeeks.MonthWeekLastSunday;
                        Click(f, "btnOK");
                    });
                    When<frmSensitivityDays>(f =>
                    {
                        Get<CheckBox>(f, "cbSunday").Checked = false;
                        Get<CheckBox>(f, "cbSaturday").Checked = false;
                        Click(f, "btnOK");
                    });
                    When<frmSensitivityHolidays>(f =>
                    {
                        foreach (DateTime date in new[] { new DateTime(2027, 12, 25), new DateTime(2027, 1, 1) })
                        {
                            Get<DateTimePicker>(f, "dtpDate").Value = date;
                            Click(f, "btnAdd");
                        }
                        Click(f, "btnOK");
                    });
                    When<frmAltZoneAuxNames>(f =>
                    {
                        Get<TextBox>(f, "tbAuxZone1").Text = "Pump Room";
                        Get<TextBox>(f, "tbAuxZone2").Text = "Loading Bay";
                        Click(f, "btnOK");
                    });
                    var page = GeneralParams(editor);
                    foreach (string button in new[] { "btnRules", "btnSensitivityDays", "btnSensitivityHolidays", "btnAltAuxZones" })
                        Click(page, button);
                    // Reading again in the same session shows what the editor holds before the
                    // save.
                    after = ReadGeneralParams(editor);
                }),
                Step(editor =>
                {
                    // The SLC sensor becomes a photo detector on a sounder base, whose options are then
                    // set to multistation, latching and not silenceable (its zone is local already, so
                    // no warning that it becomes local).
                    When<SyreLix.Ui.Dialogs.PointType>(f =>
                    {
                        // The first detector type and the sounder accessory base together make the
                        // point a detector whose accessory options dialog opens next.
                        Get<RadioButton>(f, "rdbAPTDetector").Checked = true;
                        Get<ComboBox>(f, "cboAPTDetectorTypes").SelectedIndex = 0;
                        Get<ComboBox>(f, "cboAPTAccessoryBaseTypes").SelectedValue = (int)PanelInterface.Enums.eAccessoryFunction.SounderAccessoryBase;
                        Click(f, "btnOK");
                    });
                    // A right-click on the point's type cell opens the PointType dialog answered
                    // above.
                    EditPoint(editor, 97, 1, "TypeDes");
                    optionsBefore = AccessoryOptions(editor, f =>
                    {
                        Get<RadioButton>(f, "rdbMultistation").Checked = true;
                        Get<CheckBox>(f, "cbLatching").Checked = true;
                        Get<RadioButton>(f, "rdbNonSileanceable").Checked = true;
                        Click(f, "btnOK");
                    });
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            // The file is opened again under the same brand, because the brand changes which
            // groups the general parameters page shows.
            RunWithBrand(
                main => { clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_SK; main.vOpenAccount(file, false); },
                Step(editor =>
                {
                    reopened = ReadGeneralParams(editor);
                    // Cancelling leaves the reopened options as they were saved.
                    optionsReopened = AccessoryOptions(editor, f => Click(f, "btnCancel"));
                }));

            // Defaults: DST from the second Sunday of March to the first of November; day/night
            // sensitivity on every day; no holidays or alternate names.
            Assert.Equal(new[] { "2,1,10,0", "True,True,True", "", "|" }, before);
            // The month goes from 2 to 3 (MonthApril) and the end week from 0 to 4
            // (MonthWeekLastSunday); the days and holidays follow from the changes made above.
            string[] expected = { "3,1,10,4", "False,True,False", "2027-01-01,2027-12-25", "Pump Room|Loading Bay" };
            Assert.Equal(expected, after);
            Assert.Equal(expected, reopened);
            Assert.Equal("False,False,True,True,True", optionsBefore);
            Assert.Equal("False,True,False,False,True", optionsReopened);
            // No message box caption may be recorded during the whole run.
            Assert.Empty(captions_p);
            DataSet saved = Read(file);
            DataRow account = saved.Tables["PcAccountInfo"].Rows[0];
            // The DST values are stored as bytes in PcAccountInfo: start month 3 and end week 4.
            Assert.Equal(new object[] { (byte)3, (byte)4 }, new[] { account["DSTStartMonth"], account["DSTEndWeek"] });
            Assert.Equal("Pump Room", saved.Tables["SystemData"].Rows[0]["altZoneAux1Name"]);
        }

        [Fact]
        public void SlcProtocolList_OfANewSedConfiguration_OffersTheBrandsProtocolsAndShowsTheStoredOne()
        {
            object shown = null;
            int[] offered = null;
            string folder = NewFolder();
            // The configuration is created new instead of being written to a file, so it starts
            // with the stored SLC protocol that a new SED panel gets.
            RunWithBrand(
                NewWithSedPanels,
                Step(editor =>
                {
                    var list = Get<ComboBox>(GeneralParams(editor), "cboSLCProtocol");
                    shown = list.SelectedValue;
                    // The list is bound to rows with a "Value" column, and the offered protocols
                    // are compared as ints in the list's order.
                    offered = list.Items.Cast<DataRowView>().Select(r => Convert.ToInt32(r["Value"])).ToArray();
                }),
                // Saved under a name, the new configuration closes without asking.
                main => { answers_p.Enqueue(Path.Combine(folder, "New")); Choose(main, "mnuiFileSaveAs_Click"); });

            // A new SED panel stores the SED family (3).
            Assert.Equal((object)(int)clsSharedProp.eDeviceProtocol.SED, shown);
            // The comparison is ordered, so both which protocols appear and their sequence are
            // checked.
            Assert.Equal(new[] { clsSharedProp.eDeviceProtocol.HochikiFamilyPoll, clsSharedProp.eDeviceProtocol.SED,
                clsSharedProp.eDeviceProtocol.INTELLIGENT_SLC, clsSharedProp.eDeviceProtocol.ADDRESSABLE_20 }.Select(p => (int)p), offered);
        }

        private static void Invoke(object target, string handler, params object[] args)
        {
            // Only private instance methods are found. A wrong name gives a null method and a
            // NullReferenceException, and an exception thrown inside the handler arrives wrapped
            // in a TargetInvocationException.
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>A right-click on the cell of a receiver's row in the dialer's receiver list.</summary>
        private static void RightClickReceiver(SyreLix.Ui.Panels.pnlDialerConfig dialer, int receiver, string column)
        {
            var sheet = Get<FarPoint.Win.Spread.SheetView>(dialer, "fpReceiverConfiguration_Sheet");
            // The receiver number is the second space-separated word of column 0's text. A text
            // without a space throws IndexOutOfRangeException.
            int iRow = Enumerable.Range(0, sheet.RowCount).First(r => sheet.Cells[r, 0].Value.ToString().Split(' ')[1] == receiver.ToString());
            // Columns are matched by their Tag rather than their header, for example
            // "ReportingFormat" or "Phone Number".
            int iCol = Enumerable.Range(0, sheet.ColumnCount).First(c => column.Equals(sheet.Columns[c].Tag));
            sheet.SetActiveCell(iRow, iCol);
            sheet.Models.Selection.SetSelection(iRow, iCol, 1, 1);
            Invoke(dialer, "fpReceiverConfiguration_CellClick", Get<FarPoint.Win.Spread.FpSpread>(dialer, "fpReceiverConfiguration"),
                new FarPoint.Win.Spread.CellClickEventArgs(null, iRow, iCol, 0, 0, MouseButtons.Right, false, false));
        }

        /// <summary>A receiver's reporting format chosen from the menu its format cell opens.</summary>
        private static void SetFormat(SyreLix.Ui.Panels.pnlDialerConfig dialer, int receiver, PanelInterface.Enums.eReportingFormat format)
        {
            RightClickReceiver(dialer, receiver, "ReportingFormat");
            var menu = Get<ContextMenuStrip>(dialer, "cmReportingFormat");
            // The menu items' tags hold the format's byte value as text, so the format is compared
            // after the same conversion.
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Tag.ToString() == ((byte)format).ToString());
            Invoke(dialer, "cmReportingFormat_ItemClicked", menu, new ToolStripItemClickedEventArgs(item));
        }

        /// <summary>Add Channel for the panel from the reporting list's menu.</summary>
        private static void AddChannel(SyreLix.Ui.Panels.pnlDialerConfig dialer, byte panel)
        {
            var add = Get<ToolStripMenuItem>(dialer, "cmiAddDialerReport");
            // The opening handler fills the Add Channel submenu, which is empty until it runs; the
            // layout call follows before an item is looked up.
            Invoke(dialer, "cmiAddDialerReport_DropDownOpening", add, EventArgs.Empty);
            add.DropDown.PerformLayout();
            // Each submenu item's Tag is a panel number, and First throws if the panel is not
            // offered.
            ToolStripItem item = add.DropDownItems.Cast<ToolStripItem>().First(i => Convert.ToByte(i.Tag) == panel);
            Invoke(dialer, "cmiAddDialerReport_DropDownItemClicked", add, new ToolStripItemClickedEventArgs(item));
        }

        private static void Show(uc6820 editor, string button)
        {
            Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, button).PerformClick();
        }

        /// <summary>What the dialer's receiver list shows for a receiver: its format value and phone cell.</summary>
        private static string Receiver(uc6820 editor, int receiver)
        {
            var sheet = Get<FarPoint.Win.Spread.SheetView>(Get<SyreLix.Ui.Panels.pnlDialerConfig>(editor, "pnlDialerConfig1"), "fpReceiverConfiguration_Sheet");
            int iRow = Enumerable.Range(0, sheet.RowCount).First(r => sheet.Cells[r, 0].Value.ToString().Split(' ')[1] == receiver.ToString());
            // Columns 1 and 2 hold the format value and the phone cell. An unset receiver reads
            // "255|", and receiver 3 set to AlarmNet reads its format byte followed by "|City ID =
            // 12; CS ID = 3A; Subscriber ID = 4567;".
            return sheet.Cells[iRow, 1].Value + "|" + sheet.Cells[iRow, 2].Value;
        }

        /// <summary>What the User Profile view shows for a profile chosen in its list: name, status and the reset permission.</summary>
        private static string Profile(uc6820 editor, string profile)
        {
            var list = Get<TreeView>(editor, "tvUserProfile");
            // Selecting a node fills the profile page, which is read right after.
            list.SelectedNode = list.Nodes.Cast<TreeNode>().First(n => n.Tag?.ToString() == profile);
            var page = Get<SyreLix.Ui.Panels.pnlUserProfiles>(editor, "pnlUserProfiles1");
            // The example profiles give "Night Guard|Enabled|False" for profile 5 and "User
            // 4|Disabled|True" for profile 4.
            return Get<TextBox>(page, "tbProfileName").Text + "|" + Get<Label>(page, "LblProfileStatusValue").Text + "|" + Get<CheckBox>(page, "cbSystemReset").Checked;
        }

        private static string ComputerAccess(uc6820 editor)
        {
            var page = Get<SyreLix.Ui.Panels.pnlComputerAccess>(editor, "pnlCompAccDetails");
            // The three boxes are joined with "|"; the defaults read "123456|0|".
            return string.Join("|", new[] { "tbCompAccessNo", "tbComputerCode", "tbCompPhoneNo" }.Select(t => Get<TextBox>(page, t).Text));
        }

        [Fact]
        public void NewConfigurationWithPanel2_DialerListsItsReceivers_AndPanel1sBannerSurvivesChoosingPanel2AndSave()
        {
            string folder = NewFolder();
            // A second panel is added to the network before writing, so both panels are loaded
            // from the file.
            string file = WritePanelConfig(folder, BrasaNo.DsConfig.PanelType.ESD6820EPS, config => config.AddPanel(2, 1));
            string[] receivers = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // The banner is typed on panel 1's page before panel 2's page is selected; the
                    // save must still store panel 1's banner.
                    Get<TextBox>(GeneralParams(editor), "tbCustomBanner").Text = "North Wing";
                    Select(editor, "Panel " + SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANEL_GENERAL_PARAMETERS) + " 2");
                    Show(editor, "navigbtnDialer");
                    // Panel 2's receivers 5 and 8 are read from the dialer list and are both
                    // expected unset.
                    receivers = new[] { 5, 8 }.Select(r => Receiver(editor, r)).ToArray();
                }),
                main => Choose(main, "mnuiFileSave_Click"));

            // The log is read directly, and ReadAllText throws if no log file was written.
            string log = File.ReadAllText(Path.Combine(folder, SyreLix.Utility.clsLogger.DefaultLogFileName));
            Assert.DoesNotContain("IndexOutOfRange", log);
            Assert.DoesNotContain("SyntaxError", log);
            Assert.Equal(new[] { "255|", "255|" }, receivers);
            DataSet saved = Read(file);
            // Panel 1's system data row is found through its flashHeader entry, by pid 1 and the
            // SYSTEM_DATA type, which gives the SKId keying SystemData.
            object systemData = saved.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = " + (ushort)BrasaNo.DsConfig.flashDataType.SYSTEM_DATA).Single()["SKId"];
            Assert.Equal("North Wing", saved.Tables["SystemData"].Select("SKId = " + systemData).Single()["customBanner"]);
        }

        [Fact]
        public void DualChannelCheckedOnPanel1_MovesPanel1sAmplifierBackup_AndPanel2sDeviceKeepsItsFlags()
        {
            // Module 97 of each panel has amplifier 2 backing up amplifier 1 and no backup daughtercard.
            Func<DataSet, int, DataRow> module97 = (config, panel) => config.Tables["deviceHeader"].Select("number = 97")
                .Single(d => config.Tables["flashHeader"].Select("SKId = " + d["SKId"] + " AND fhdrPid = " + panel).Length > 0);
            string file = WritePanelConfig(NewFolder(), BrasaNo.DsConfig.PanelType.IFP2100E, config =>
            {
                config.AddPanel(2, 1);
                foreach (int panel in new[] { 1, 2 })
                {
                    // Both panels start with the same flags, so any difference afterwards comes
                    // from the check box.
                    module97(config, panel)["amp2BacksUpAmp1"] = true;
                    module97(config, panel)["backupDaughtercardInstalled"] = false;
                }
            });
            string[] flags = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    // The box is checked on panel 1's page, and the flags are read at once from
                    // the live configuration without a save.
                    Get<CheckBox>(GeneralParams(editor), "checkBoxDualChannel").Checked = true;
                    flags = new[] { 1, 2 }.Select(p => module97(editor.dsGetConfiguration(), p))
                        .Select(d => d["amp2BacksUpAmp1"] + "," + d["backupDaughtercardInstalled"]).ToArray();
                }));

            // Panel 1's backup moves to the daughtercard ("False,True"), while panel 2 keeps
            // "True,False".
            Assert.Equal(new[] { "False,True", "True,False" }, flags);
        }

        [Fact]
        public void DialerReceiversAndReporting_UserProfileAndComputerAccess_AreShownChangedSavedAndReopen()
        {
            // Profile 5 has a code (so it is enabled), a name and no reset permission, as a panel
            // would hold it.
            string file = WritePanelConfig(NewFolder(), BrasaNo.DsConfig.PanelType.ESD6820EPS, config =>
            {
                DataRow profile = config.Tables["UserProfile"].Select("userId = 5").Single();
                profile["userCode"] = "2468";
                profile["userName"] = "Night Guard";
                // The option column's name is "userOption" followed by the reset option's offset
                // as a number.
                profile["userOption" + Convert.ToUInt16(PanelInterface.Enums.eUserProfileOptions.eSYSTEMRESET_OFFSET)] = false;
            });
            bool bWarned = false;
            int iChannelsRefused = 0, iChannels = 0;
            string alarmNet = null, receiverShown = null, reopenedReceiver = null, reopenedDialog = null;
            string[] profiles = null;
            string access = null, reopenedAccess = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    Show(editor, "navigbtnDialer");
                    var dialer = Get<SyreLix.Ui.Panels.pnlDialerConfig>(editor, "pnlDialerConfig1");
                    DataTable reporting = editor.dsGetConfiguration().Tables["DialerReporting"];
                    // With every receiver unused, a new reporting channel is refused with a warning.
                    SetFormat(dialer, 1, PanelInterface.Enums.eReportingFormat.NONE);
                    AddChannel(dialer, 1);
                    // The warning is found among the open forms and dismissed with its OK button,
                    // searched through nested controls; the row count stays at the one row the
                    // configuration already had.
                    CustomMessageBox warning = Application.OpenForms.OfType<CustomMessageBox>().FirstOrDefault(f => f.Visible);
                    bWarned = warning != null;
                    warning?.Controls.Find("btnOK", true).OfType<Button>().Single().PerformClick();
                    iChannelsRefused = reporting.Rows.Count;
                    // Receiver 1 reports in Contact ID, receiver 3 through AlarmNet with its IDs.
                    SetFormat(dialer, 1, PanelInterface.Enums.eReportingFormat.RepFormatContactID);
                    SetFormat(dialer, 3, PanelInterface.Enums.eReportingFormat.ALARMNET);
                    // The handler is set up after AlarmNet is chosen and before the right-click on
                    // the phone cell that shows the AlarmNet dialog.
                    When<frmAlarmNetConfig>(f =>
                    {
                        Get<TextBox>(f, "tbCityId").Text = "12";
                        Get<TextBox>(f, "tbCSId").Text = "3A";
                        Get<TextBox>(f, "tbSubscriberId").Text = "4567";
                        Click(f, "btnOK");
                    });
                    RightClickReceiver(dialer, 3, "Phone Number");
                    receiverShown = Receiver(editor, 3);
                    // With a receiver now in use, the same Add Channel adds a row, bringing the
                    // count to 2.
                    AddChannel(dialer, 1);
                    iChannels = reporting.Rows.Count;
                }),
                Step(editor =>
                {
                    Show(editor, "navigbtnUserProfile");
                    // Profile 5 is read first and profile 4 second, matching the order of the
                    // asserted pair.
                    profiles = new[] { Profile(editor, "5"), Profile(editor, "4") };
                    Show(editor, "navigbtnCompDetails");
                    access = ComputerAccess(editor);
                    // The new values are typed only after the defaults have been read, and they
                    // reach the file through the save below.
                    var page = Get<SyreLix.Ui.Panels.pnlComputerAccess>(editor, "pnlCompAccDetails");
                    Get<TextBox>(page, "tbCompAccessNo").Text = "654321";
                    Get<TextBox>(page, "tbComputerCode").Text = "42";
                    Get<TextBox>(page, "tbCompPhoneNo").Text = "5551234";
                }),
                main => Choose(main, "mnuiFileSave_Click"));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                Step(editor =>
                {
                    Show(editor, "navigbtnDialer");
                    reopenedReceiver = Receiver(editor, 3);
                    When<frmAlarmNetConfig>(f =>
                    {
                        // The reopened dialog is read through its public properties and cancelled,
                        // so nothing changes after the reopen.
                        reopenedDialog = f.CityId + "|" + f.CSId + "|" + f.SubscriberId;
                        Click(f, "btnCancel");
                    });
                    RightClickReceiver(Get<SyreLix.Ui.Panels.pnlDialerConfig>(editor, "pnlDialerConfig1"), 3, "Phone Number");
                    Show(editor, "navigbtnCompDetails");
                    reopenedAccess = ComputerAccess(editor);
                }));

            Assert.True(bWarned, "no warning that no receiver is configured");
            Assert.Equal(1, iChannelsRefused);
            Assert.Equal(2, iChannels);
            string shown = (byte)PanelInterface.Enums.eReportingFormat.ALARMNET + "|City ID = 12; CS ID = 3A; Subscriber ID = 4567;";
            Assert.Equal(shown, receiverShown);
            Assert.Equal(shown, reopenedReceiver);
            Assert.Equal("12|3A|4567", reopenedDialog);
            Assert.Equal(new[] { "Night Guard|Enabled|False", "User 4|Disabled|True" }, profiles);
            Assert.Equal("123456|0|", access);
            Assert.Equal("654321|42|5551234", reopenedAccess);
            DataSet saved = Read(file);
            Assert.Equal(2, saved.Tables["DialerReporting"].Rows.Count);
            // The saved row for receiver 3 is the one with receiverId 2.
            DataRow receiver3 = saved.Tables["DialerReceiver"].Select("receiverId = 2").Single();
            Assert.Equal(new object[] { "12", "3A", "4567" }, new[] { receiver3["cityId"], receiver3["centralStationId"], receiver3["subscriberId"] });
            // The typed access number is stored as the network computer's account.
            Assert.Equal("654321", saved.Tables["NetworkComputer"].Rows[0]["account"]);
        }
    }
}
