using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using Xunit;
using static SyreLix.Tests.FormFields;
using frm6820 = SyreLix.Ui.v2.Forms.frm6820;
using NavigateBarButton = MT.WindowsUI.NavigationPane.NavigateBarButton;

namespace SyreLixUiv5.Tests
{
    /// <summary>The v2 editor's pages as a user reaches them with the mouse: their controls, the menus of their grids, what is saved.</summary>
    public class V2PagesTests : V2EditorTest
    {
        /// <summary>WriteV2Config's configuration with a second site and panel 3 on it.</summary>
        private static string WriteTwoSites()
        {
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            config.Tables["NetworkSite"].Rows.Add(config.Tables["NetworkSite"].Rows[0]["SKId"], 2, "Annex");
            config.AddSiteMapping(2);
            config.AddPanel(3, 2);
            config.WriteXml(file);
            return file;
        }

        /// <summary>The control that a click at the screen point reaches: the shown child there, from the main window down.</summary>
        private static Control At(Control top, Point screen)
        {
            for (Control c = top; ; )
            {
                Control child = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible);
                if (child == null)
                    return c;
                c = child;
            }
        }

        /// <summary>
        /// The shown buttons, boxes and grids of the page (but those skip names) that a click at their centre does not
        /// reach, once the page has been scrolled to them as a user scrolls.
        /// </summary>
        private static IEnumerable<string> Unreachable(frm6820 editor, Control page, Func<Control, bool> skip = null)
        {
            Application.DoEvents();
            Func<Control, IEnumerable<Control>> all = null;
            all = c => c.Controls.Cast<Control>().Where(x => x.Visible).SelectMany(x => new[] { x }.Concat(all(x)));
            foreach (Control c in all(page).Where(c => (c is ButtonBase || c is TextBoxBase || c is ComboBox || c is GroupBox || c is DateTimePicker || c is FpSpread) && (skip == null || !skip(c))).ToList())
            {
                for (Control a = c.Parent; a != null; a = a.Parent)
                {
                    Rectangle r = a.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                    if (a is ScrollableControl scroll && scroll.AutoScroll && (r.Top < 0 || r.Bottom > a.ClientSize.Height))
                    {
                        int y = -scroll.AutoScrollPosition.Y + r.Top + r.Height / 2 - a.ClientSize.Height / 2;
                        scroll.AutoScrollPosition = new Point(-scroll.AutoScrollPosition.X, Math.Max(0, Math.Min(y, scroll.DisplayRectangle.Height - a.ClientSize.Height)));
                    }
                }
                Application.DoEvents();
                Rectangle shown = c.RectangleToScreen(c.ClientRectangle);
                Control found = At(editor.MdiParent, new Point(shown.Left + shown.Width / 2, shown.Top + shown.Height / 2));
                if (found != c && !c.Contains(found))
                    yield return page.Name + ": " + c.Name + " (found " + (found.Name == "" ? found.GetType().Name : found.Name) + ")";
            }
        }

        [Fact]
        public void EachShownControlOfThePages_IsReachedAtItsCentre_AndThePanelDetailsShowTheConfigurations()
        {
            var unreachable = new List<string>();
            string details = null;
            RunV2(WriteTwoSites(), editor =>
            {
                var tabs = Get<TabControl>(editor, "tabConfiguration");
                foreach (string page in new[] { "tabPageCustomerInfo", "tabPageGP", "tabPagePhoneLine", "tabPageSystem", "tabPageIPZones", "tabPageOPGrps", "tabPageVoice", "tabPageTemplates" })
                {
                    tabs.SelectedTab = Get<TabPage>(editor, page);
                    unreachable.AddRange(Unreachable(editor, tabs.SelectedTab));
                }
                // The panel-menus box's check boxes are laid out under issue 50's item 4.
                Get<NavigateBarButton>(editor, "navigbtnUserProfile").PerformClick();
                unreachable.AddRange(Unreachable(editor, Get<Control>(editor, "pnlUserProfiles"), c => c.Parent.Name == "gbPanelMenus"));
                Get<NavigateBarButton>(editor, "navigbtnDialer").PerformClick();
                unreachable.AddRange(Unreachable(editor, Get<Control>(editor, "pnlDialer")));
                Get<NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                unreachable.AddRange(Unreachable(editor, Get<Control>(editor, "gbCompAccessDetails")));
                details = string.Join(" ", Get<Control>(editor, "ucPanelDetails").Controls[0].Controls.Cast<Control>().Select(c => c.Text));
            });
            Assert.True(unreachable.Count == 0, "not reached at their centres: " + string.Join("; ", unreachable));
            // The flash version (2) and firmware ("SKSS-2 default") the configuration's NetworkComputer row holds.
            Assert.Contains(" 2 ", details);
            Assert.Contains("SKSS-2 default", details);
        }

        [Fact]
        public void VoicePage_ShowsPanel1sVoiceRowsUnderItsColumns_AndAMessageChosenFromItsMenuIsSaved()
        {
            string file = WriteTwoSites();
            string[] shown = null, expected = null;
            object chosen = null, saved = null;
            RunV2(file, editor =>
            {
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageVoice");
                var sheet = Get<SheetView>(editor, "fpVoice_Sheet");
                DataTable voice = editor.dsConfiguration.Tables["SystemVoice"];
                object skId = editor.dsConfiguration.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = " + (int)DsConfig.flashDataType.fdtSystemVoice)[0]["SKId"];
                expected = voice.Select("SKId = " + skId, "index ASC").Select(r => r["tone"] + "/" + r["whichMessage"]).ToArray();
                int iTone = sheet.Columns["Tone"].Index, iMessage = sheet.Columns["Message"].Index;
                shown = Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, iTone].Value + "/" + sheet.Cells[r, iMessage].Value).ToArray();
                Assert.Equal(new[] { "Tone", "Message" }, new[] { sheet.Columns[iTone].Label, sheet.Columns[iMessage].Label });
                // A right click on row 1's message offers the messages; one other than its own is chosen.
                Handle(editor, "fpVoice_CellClick", new CellClickEventArgs(null, 1, iMessage, 0, 0, MouseButtons.Right, false, false));
                ContextMenuStrip menu = Get<FpSpread>(editor, "fpVoice").ContextMenuStrip;
                Assert.Same(Get<ContextMenuStrip>(editor, "cmMessage"), menu);
                ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => Convert.ToString(i.Tag) != Convert.ToString(sheet.Cells[1, iMessage].Value));
                chosen = item.Tag;
                Handle(editor, "cmMessage_ItemClicked", new ToolStripItemClickedEventArgs(item));
                Handle(editor.MdiParent, "mnuiFileSave_Click");
                var config = new DsConfig();
                config.ReadXml(Get<string>(editor, "strAccountName"));
                saved = config.Tables["SystemVoice"].Select("SKId = " + skId + " AND index = 1")[0]["whichMessage"];
            });
            Assert.Equal(8, expected.Length);
            Assert.Equal(expected, shown);
            Assert.Equal(Convert.ToString(chosen), Convert.ToString(saved));
        }

        [Fact]
        public void DialerAssignment_APanelChosenFromItsMenuIsSaved_AndTheTemplateListOffersAddTemplate()
        {
            object primary = null;
            string[] templateMenu = null;
            RunV2(WriteTwoSites(), editor =>
            {
                // An empty template list: its menu, opened by a right click on the grid, offers Add Template.
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageTemplates");
                Assert.Equal(0, Get<SheetView>(editor, "fpTemplate_Sheet1").RowCount);
                var templates = Get<FpSpread>(editor, "fpTemplate");
                ContextMenuStrip menu = templates.ContextMenuStrip;
                menu.Show(templates, new Point(templates.Width / 2, templates.Height / 2));
                templateMenu = menu.Items.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text).ToArray();
                menu.Close();

                // Panel 1's primary dialer: a right click on its cell, then panel 3 from the menu.
                Get<NavigateBarButton>(editor, "navigbtnDialer").PerformClick();
                var grid = Get<FpSpread>(editor, "fpDialerAssignment");
                var sheet = Get<SheetView>(editor, "fpDialerAssignment_Sheet1");
                int iRow = Enumerable.Range(0, sheet.RowCount).Single(r => Convert.ToInt32(sheet.Cells[r, sheet.Columns["Panel #"].Index].Value) == 1);
                Handle(editor, "fpDialerAssignment_CellClick", new CellClickEventArgs(null, iRow, sheet.Columns["Primary "].Index, 0, 0, MouseButtons.Right, false, false));
                menu = grid.ContextMenuStrip;
                Assert.NotNull(menu);
                menu.Show(grid, new Point(grid.Width / 2, grid.Height / 2));
                ToolStripItem panel3 = menu.Items.Cast<ToolStripItem>().Single(i => Convert.ToInt32(i.Tag) == 3);
                menu.Close();
                Handle(editor, "cmPanelID_ItemClicked", new ToolStripItemClickedEventArgs(panel3));
                Handle(editor.MdiParent, "mnuiFileSave_Click");
                var config = new DsConfig();
                config.ReadXml(Get<string>(editor, "strAccountName"));
                primary = config.Tables["DialerAssignment"].Select("panelId = 1")[0]["primary"];
            });
            Assert.Contains("Add Template", templateMenu);
            Assert.Equal("3", Convert.ToString(primary));
        }
    }
}
