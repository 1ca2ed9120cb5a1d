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
            config.Tables["PhoneLine"].Select("SKId = " + iPhoneSKId + " AND lineNumber = 2").Single()["prefix"] = "9";
            config.WriteXml(file);
            string prefix = null;
            object shownMonth = null;
            When<frmDSTRules>(dialog =>
            {
                shownMonth = Get<ComboBox>(dialog, "cboDSTStartMonth").SelectedValue;
                Get<ComboBox>(dialog, "cboDSTStartMonth").SelectedValue = (byte)DsConfig.eMonths.MonthApril;
                Click(dialog, "btnOK");
            });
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
            Assert.Equal<object>((byte)DsConfig.eMonths.MonthMarch, shownMonth);
            DsConfig saved = Read(file);
            int iAccountSKId = Convert.ToInt32(saved.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = 5006").Single()["SKId"]);
            Assert.Equal((int)DsConfig.eMonths.MonthApril, Convert.ToInt32(saved.Tables["PcAccountInfo"].Select("SKId = " + iAccountSKId).Single()["DSTStartMonth"]));
        }

        [Fact]
        public void Save_RefusesAVoiceGroupNumbered300()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            config.AddGroup(1, 300, 1);
            config.Tables["Group"].Select("SKId = " + config.FindGroupSKID(1) + " AND number = 300").Single()["voice"] = true;
            config.WriteXml(file);
            Run(file,
                main =>
                {
                    uc6820 editor = Editor(main);
                    Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                    Get<TextBox>(Get<object>(editor, "pnlCompAccDetails"), "tbComputerCode").Text = "4321";
                },
                main => Handle(main, "mnuiFileSave_Click"));
            Assert.Contains("Voice output groups greater than 256 are not supported on this panel version", captions_p);
            Assert.NotEqual("4321", Read(file).Tables["NetworkComputer"].Rows[0]["code"]?.ToString());
        }
    }

    /// <summary>
    /// The Voice page of panel 1's system voice messages. 027's editor takes its own Voice page out from flash version 3
    /// on, so the page is the v2 editor's, as 027's start opens a version 2 file.
    /// </summary>
    public class V2VoicePageTests : V2EditorTest
    {
        [Fact]
        public void VoicePage_ShowsPanel1sVoiceRows_AndSavesAChosenMessage()
        {
            string file = WriteV2Config();
            DsConfig config = Read(file);
            int iSKId = Convert.ToInt32(config.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = 10").Single()["SKId"]);
            string[] stored = config.Tables["SystemVoice"].Select("SKId = " + iSKId, "index").Select(r => r["whichMessage"].ToString()).ToArray();
            string[] shown = null;
            string message = null;
            RunV2(file, editor =>
            {
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageVoice");
                var sheet = Get<SheetView>(editor, "fpVoice_Sheet");
                int iColumn = sheet.Columns["Message"].Index;
                shown = Enumerable.Range(0, sheet.RowCount).Select(r => Convert.ToString(sheet.Cells[r, iColumn].Value)).ToArray();
                // Row 6's Message cell is selected and right-clicked, and another message picked from its menu.
                sheet.SetActiveCell(6, iColumn);
                sheet.Models.Selection.SetSelection(6, iColumn, 1, 1);
                Handle(editor, "fpVoice_CellClick", new CellClickEventArgs(null, 6, iColumn, 0, 0, MouseButtons.Right, false, false));
                var menu = Get<FpSpread>(editor, "fpVoice").ContextMenuStrip;
                Assert.True(menu != null, "the Message cell offers no menu");
                ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Tag.ToString() != stored[6]);
                message = item.Tag.ToString();
                Handle(editor, "cmMessage_ItemClicked", new ToolStripItemClickedEventArgs(item));
                ((SyreLix.Ui.v2.Forms.frmMain)editor.MdiParent).mnuiFileSave_Click(null, EventArgs.Empty);
            });
            Assert.Equal(stored, shown);
            Assert.Equal(message, Read(file).Tables["SystemVoice"].Select("SKId = " + iSKId + " AND [index] = 6").Single()["whichMessage"].ToString());
        }
    }
}
