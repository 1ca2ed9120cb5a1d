/*
 * Checks that a voice message picked from the Voice Settings grid's menu on one site is saved to
 * that site's command only. A two-site configuration is written and opened in the v5 editor. The
 * first callback drives site 2's page through its cell-click and menu-click handlers, and the
 * second saves. The file is then read back, and the command 3 rows of both sites are compared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.Panels;
using SyreLix.Ui.v5.UI;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>A site's Voice Settings page, as its context menus set the voice commands.</summary>
    public class VoiceCommandTests : EditorTest
    {
        [Fact]
        public void MessageChangedOnSite2_IsSavedOnSite2sCommand_AndSite1sStays()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "Voice.IFP2KConfig");
            TwoSites(folder).WriteXml(file);
            string message = null;
            Run(file,
                main =>
                {
                    // Site 2's Voice Settings page; command 3's Message cell is selected and right-clicked, and a message picked from its menu.
                    uc6820 editor = Editor(main);
                    Select(editor, "Site 2");
                    var site = Get<pnlSiteConfig>(editor, "pnlSiteConfig1");
                    var tabs = Get<TabControl>(site, "tabSiteMapping");
                    tabs.SelectedTab = tabs.TabPages["tbVoiceCommand"];
                    var page = Get<pnlVoiceCmd>(site, "pnlVoiceCmd1");
                    var sheet = Get<SheetView>(page, "fpVoiceCmd_Sheet1");
                    // Column 0 holds the command id, so First finds command 3's row wherever it
                    // sits.
                    int iRow = Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, 0].Value) == 3);
                    // Column 5 is the Message cell. It is made active and selected before the
                    // right click, as a user's click would leave it.
                    sheet.SetActiveCell(iRow, 5);
                    sheet.Models.Selection.SetSelection(iRow, 5, 1, 1);
                    Handle(page, "fpVoiceCmd_CellClick", new CellClickEventArgs(null, iRow, 5, 0, 0, MouseButtons.Right, false, false));
                    var menu = Get<FpSpread>(page, "fpVoiceCmd").ContextMenuStrip;
                    Assert.True(menu != null, "the Message cell offers no menu");
                    // A tag of 0 is skipped so that the chosen message differs from site 1's,
                    // which is expected to stay at 0.
                    ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => i.Tag.ToString() != "0");
                    message = item.Tag.ToString();
                    Handle(page, "cmMessage_ItemClicked", new ToolStripItemClickedEventArgs(item));
                },
                main => Handle(main, "mnuiFileSave_Click"));
            DataTable commands = Read(file).Tables["VoiceCommandStructure"];
            // Single requires exactly one command 3 row for each site.
            DataRow site2 = commands.Select("SiteID = 2 AND VoiceCommandId = 3").Single(), site1 = commands.Select("SiteID = 1 AND VoiceCommandId = 3").Single();
            // Site 2's row must hold both the chosen message and the ECS audio type.
            Assert.Equal(message + " " + (int)DsConfig.eVoiceType.ECS, site2["MessageNumber"] + " " + site2["AudioType"]);
            Assert.Equal("0 0", site1["MessageNumber"] + " " + site1["AudioType"]);
        }
    }
}
