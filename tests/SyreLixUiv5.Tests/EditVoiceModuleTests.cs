/*
 * Adds voice, keypad or LED modules to a freshly written configuration and opens Edit Module on
 * each through the System page's module list. When handlers, registered before Run and written in
 * the order the dialogs open, read what each dialog shows, change one setting and press OK or
 * Cancel. Shown values collect in lists captured by the handlers. The file read back after Save
 * shows whether the change was kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Dialogs.Edit_Module_User_Controls;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UI;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>Edit Module on a voice, keypad or LED module, as the System page's module list opens it.</summary>
    public class EditVoiceModuleTests : EditorTest
    {
        [Fact]
        public void Voice7803_ShowsItsGainsAndKeepsAChangedOne()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            // Adds a 7803 to panel 1 at position 1; FindDeviceSKID(1, 1) looks up its SKId by the
            // same two numbers.
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.Voice7803Device, 1);
            int iSKId = config.FindDeviceSKID(1, 1);
            DataRow voice = config.Tables["Voice780x"].Select("SKId = " + iSKId).Single();
            // Three different gains, so each box shown can be matched to its own column.
            voice["vMicGain"] = 7;
            voice["bDmrGain"] = 6;
            voice["bToneGain"] = 8;
            config.WriteXml(file);
            decimal[] shown = null;
            When<frmEditModule>(dialog =>
            {
                // Read before any change, in the order mic, DMR, tone, which matches the expected
                // 7, 6, 8.
                shown = new[] { "nupMPhoneGain", "numericUpDownDMRGain", "numericUpDownToneGain" }.Select(n => Get<NumericUpDown>(dialog, n).Value).ToArray();
                Get<NumericUpDown>(dialog, "nupMPhoneGain").Value = 9;
                Click(dialog, "btnOK");
            });
            Run(file, main => EditModule(main, iSKId), main => Handle(main, "mnuiFileSave_Click"));
            Assert.Equal(new decimal[] { 7, 6, 8 }, shown);
            // The mic gain changed to 9 in the dialog must be in the saved file.
            Assert.Equal(9, Convert.ToInt32(Read(file).Tables["Voice780x"].Select("SKId = " + iSKId).Single()["vMicGain"]));
        }

        [Fact]
        public void Voice7800_ShowsItsExpanderAndVoltageAndKeepsAChangedOne()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.Voice7800Device, 1);
            int iSKId = config.FindDeviceSKID(1, 1);
            DataRow amp = config.Tables["deviceHeader"].Select("SKId = " + iSKId).Single();
            // Both flags set, so the dialog must show the expander ticked and 70 V selected.
            amp["expander7804Installed"] = true;
            amp["vrmsIs70Volts"] = true;
            config.WriteXml(file);
            var shown = new List<bool>();
            When<frmEditModule>(dialog =>
            {
                var amplifier = Get<Device7800Edit>(dialog, "device7800Edit");
                shown.Add(Get<CheckBox>(amplifier, "cbVIPCE4Installed").Checked);
                shown.Add(Get<RadioButton>(amplifier, "rdb70VRMS").Checked);
                Get<RadioButton>(amplifier, "rdb25VRMS").Checked = true;
                Click(dialog, "btnOK");
            });
            // The save's audit warns of the 7800's unmapped voice group; the file is saved all the same.
            boxAnswers_p.Enqueue(DialogResult.OK);
            // Answers are used in the order the save's message boxes appear: OK, then Yes.
            boxAnswers_p.Enqueue(DialogResult.Yes);
            Run(file, main => EditModule(main, iSKId), main => Handle(main, "mnuiFileSave_Click"));
            // A second run reopens the saved file; 70 V must now be off, since 25 V was chosen and
            // saved.
            When<frmEditModule>(dialog =>
            {
                shown.Add(Get<RadioButton>(Get<Device7800Edit>(dialog, "device7800Edit"), "rdb70VRMS").Checked);
                Click(dialog, "btnCancel");
            });
            Run(file, main => EditModule(main, iSKId));
            // The first two values come from the first dialog, the last from the reopened one.
            Assert.Equal(new[] { true, true, false }, shown);
        }

        [Fact]
        public void Keypad6860AndLed5880_ShowTheirOwnSectionsAndKeepAChange()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.Keypad6860, 4);
            config.AddDevice(1, (int)DsConfig.eSbusDeviceType.LedIo5880Device, 6);
            int iKeypad = config.FindDeviceSKID(1, 4), iLed = config.FindDeviceSKID(1, 6);
            // classA is set so the LED dialog must start with Class A selected.
            config.Tables["deviceHeader"].Select("SKId = " + iLed).Single()["classA"] = true;
            config.WriteXml(file);
            var shown = new List<object>();
            // First child of the site tree's first root node, looked up again in each dialog.
            Func<frmEditModule, TreeNode> site = dialog => Get<TreeView>(dialog, "tvKeyPadSite").Nodes[0].Nodes[0];
            When<frmEditModule>(dialog =>
            {
                // The keypad dialog must hide the printer settings panel, and its site must start
                // unticked.
                shown.AddRange(new object[] { Get<Panel>(dialog, "pnlPrinterSetting").Visible, site(dialog).Checked });
                site(dialog).Checked = true;
                Click(dialog, "btnOK");
            });
            When<frmEditModule>(dialog =>
            {
                // The LED dialog's wiring group box must carry the SBUS wiring text from the
                // language table.
                shown.AddRange(new object[] { Get<Panel>(dialog, "pnlPrinterSetting").Visible, Get<GroupBox>(dialog, "gbSLCWiring").Text, Get<RadioButton>(dialog, "rdbClassA").Checked });
                Get<RadioButton>(dialog, "rdbClassB").Checked = true;
                Click(dialog, "btnOK");
            });
            When<frmEditModule>(dialog =>
            {
                // The keypad is reopened before Save to see the ticked site; Cancel leaves it as
                // it is.
                shown.Add(site(dialog).Checked);
                Click(dialog, "btnCancel");
            });
            Run(file, main => EditModule(main, iKeypad), main => EditModule(main, iLed), main => EditModule(main, iKeypad), main => Handle(main, "mnuiFileSave_Click"));
            // Expected order: keypad (printer hidden, site unticked), LED (printer hidden, wiring
            // title, Class A), keypad again (site ticked).
            Assert.Equal(new object[] { false, false, false, SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SBUSWIRING), true, true }, shown);
            DsConfig saved = Read(file);
            Assert.True(Convert.ToBoolean(saved.Tables["KeypadSite"].Select("SKId = " + iKeypad).Single()["Site1"]));
            // The LED's change to Class B must be saved as classA false.
            Assert.False(Convert.ToBoolean(saved.Tables["deviceHeader"].Select("SKId = " + iLed).Single()["classA"]));
        }

        /// <summary>Edit Module on the module, as the System page's module list opens it.</summary>
        private static void EditModule(frmMain main, int iSKId)
        {
            Tab(Editor(main), "tabPageSystem");
            var system = Get<pnlSystem>(Editor(main), "pnlSystem1");
            var sheet = Get<FarPoint.Win.Spread.SheetView>(system, "fpSystemList_Sheet");
            // Makes the module's row active before the Modify Module handler runs; First throws if
            // the list has no row with that SKId.
            sheet.SetActiveCell(Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, sheet.Columns["SKId"].Index].Value) == iSKId), 0);
            Handle(system, "cmiModifyModule_Click");
        }
    }
}
