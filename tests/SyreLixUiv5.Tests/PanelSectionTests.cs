/*
 * Opens a configuration file in the editor, drives its pages and dialogs through their controls,
 * and checks what the pages show, what stays in the editor's dataset, or what Save writes back. A
 * section is found through the SKId of the flashHeader row whose fhdrPid and fhdrDataType match,
 * and the section's rows are then selected by that SKId. Tests that need special content read the
 * file, change rows and write it back before Run. Dialog answers are queued with When before Run,
 * and captions_p gathers the captions shown during the run.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.UI;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The pages, dialogs and checks on Save that look a panel's section up by its header's data type.</summary>
    public class PanelSectionTests : EditorTest
    {
        [Fact]
        public void PhoneLinePage_ShowsTheLines_AndDstRules_KeepAChangedRule()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            int iPhoneSKId = Convert.ToInt32(config.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = 601").Single()["SKId"]);
            // The file gets prefix "9" before the editor opens it, so the page can only show it by
            // reading the file.
            config.Tables["PhoneLine"].Select("SKId = " + iPhoneSKId + " AND lineNumber = 2").Single()["prefix"] = "9";
            config.WriteXml(file);
            string prefix = null;
            object shownMonth = null;
            // The answer first records the start month the dialog opened with, then picks April
            // and confirms.
            When<frmDSTRules>(dialog =>
            {
                shownMonth = Get<ComboBox>(dialog, "cboDSTStartMonth").SelectedValue;
                Get<ComboBox>(dialog, "cboDSTStartMonth").SelectedValue = (byte)DsConfig.eMonths.MonthApril;
                Click(dialog, "btnOK");
            });
            // The second step saves only after the first has changed the DST rules, so the file
            // read back holds the dialog's choice.
            Run(file,
                main =>
                {
                    uc6820 editor = Editor(main);
                    Tab(editor, "tabPagePhoneLine");
                    prefix = Get<TextBox>(Get<pnlPhoneLine>(editor, "pnlPhoneLine1"), "tbLine2Prefix").Text;
                    Tab(editor, "tabPageGP");
                    Click(Get<pnlGeneralParams>(editor, "pnlGeneralParams1"), "btnRules");
                },
                main => Handle(main, "mnuiFileSave_Click"));
            Assert.Equal("9", prefix);
            // The file from WriteConfig starts DST in March, and the dialog has to show that month
            // when it opens.
            Assert.Equal<object>((byte)DsConfig.eMonths.MonthMarch, shownMonth);
            DsConfig saved = Read(file);
            // The DST start month is stored in PcAccountInfo, under the SKId of panel 1's header
            // with data type 5006.
            int iAccountSKId = Convert.ToInt32(saved.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = 5006").Single()["SKId"]);
            Assert.Equal((int)DsConfig.eMonths.MonthApril, Convert.ToInt32(saved.Tables["PcAccountInfo"].Select("SKId = " + iAccountSKId).Single()["DSTStartMonth"]));
        }

        [Fact]
        public void PhoneLinePage_RingsTheRowCannotHold_AreToldOnSave()
        {
            string file = WriteConfig(NewFolder());
            string[] told = null;
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Tab(editor, "tabPagePhoneLine");
                var rings = Get<NumericUpDown>(Get<pnlPhoneLine>(editor, "pnlPhoneLine1"), "spnLine1Rings");
                // Typed into the box's edit field.
                rings.Controls.OfType<TextBox>().Single().Text = "300";
                // Cleared so that only the captions from this save are checked.
                captions_p.Clear();
                Handle(main, "mnuiFileSave_Click");
                told = captions_p.ToArray();
                // The box gets 6 in place of 300 once the save's captions are captured, so
                // whatever runs after the step does not meet the 300 again.
                rings.Text = "6";
            });
            // The expected caption is the text the language table returns for that key, so the
            // check does not depend on one language's wording.
            Assert.Contains(SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_SKSS), told);
        }

        [Fact]
        public void DualChannel_CheckedOnPanel1_LeavesPanel2sAmplifierBackupAlone()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            // Panel 2 gets a voice device at address 1 whose amplifier 2 backs up amplifier 1, so
            // another panel holds a flag that the change on panel 1 must leave alone.
            config.AddPanel(2, 1);
            config.AddDevice(2, (int)DsConfig.eSbusDeviceType.Voice7800Device, 1);
            int iSKId = config.FindDeviceSKID(2, 1);
            config.Tables["deviceHeader"].Select("SKId = " + iSKId).Single()["amp2BacksUpAmp1"] = true;
            config.WriteXml(file);
            object[] flags = null;
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                // Panel 1 is selected, so the General Parameters page acts on panel 1 and not on
                // panel 2.
                Select(editor, "Panel 1");
                Tab(editor, "tabPageGP");
                var dual = Get<CheckBox>(Get<pnlGeneralParams>(editor, "pnlGeneralParams1"), "checkBoxDualChannel");
                // The check is only meaningful if the option is offered for panel 1.
                Assert.True(dual.Enabled);
                dual.Checked = true;
                // The row is read from the editor's dataset, not the file, because nothing is
                // saved.
                DataRow amp = editor.dsConfiguration_f.Tables["deviceHeader"].Select("SKId = " + iSKId).Single();
                flags = new[] { amp["amp2BacksUpAmp1"], amp["backupDaughtercardInstalled"] };
            });
            // Both flags stay as written: the backup flag true and the daughtercard flag false.
            Assert.Equal(new object[] { true, false }, flags);
        }

        [Fact]
        public void Save_RefusesAVoiceGroupNumbered300()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            config.AddGroup(1, 300, 1);
            // Marks the added group 300 as a voice group, which the save below is expected to
            // refuse.
            config.Tables["Group"].Select("SKId = " + config.FindGroupSKID(1) + " AND number = 300").Single()["voice"] = true;
            config.WriteXml(file);
            Run(file,
                main =>
                {
                    uc6820 editor = Editor(main);
                    Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                    // A changed computer code shows whether the refused save still wrote the file.
                    Get<TextBox>(Get<object>(editor, "pnlCompAccDetails"), "tbComputerCode").Text = "4321";
                },
                main => Handle(main, "mnuiFileSave_Click"));
            Assert.Contains("Voice output groups greater than 256 are not supported on this panel version", captions_p);
            // The file keeps its old code, which shows the refused save wrote nothing.
            Assert.NotEqual("4321", Read(file).Tables["NetworkComputer"].Rows[0]["code"]?.ToString());
        }
    }
}
