/*
 * Drives the v2 editor form through RunV2 on configurations written to disk. Each test reaches a
 * page by selecting a tab or pressing a navigation-bar button, then checks what is shown, what a
 * click at each control's centre hits, or what a save writes back. WriteTwoSites extends the base
 * configuration with a second site holding panel 3, so the mstvPanelMapping tree has two panels to
 * switch between. Unreachable scrolls each shown control into view and hit-tests its centre
 * through At, collecting a description of every miss rather than stopping at the first. Saves go
 * through the main window's mnuiFileSave_Click handler and are read back into a fresh DsConfig
 * from the file named by the editor's strAccountName.
 */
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
using AddZonesRGroups = SyreLix.Ui.v2.Forms.AddZonesRGroups;
using NavigateBarButton = MT.WindowsUI.NavigationPane.NavigateBarButton;

namespace SyreLixUiv5.Tests
{
    /// <summary>The v2 editor's pages as a user reaches them with the mouse: their controls, the menus of their lists and grids, what is saved.</summary>
    public class V2PagesTests : V2EditorTest
    {
        /// <summary>WriteV2Config's configuration with a second site and panel 3 on it.</summary>
        private static string WriteTwoSites()
        {
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            // The new site row copies the first site's SKId; the 2 passed here is the site that
            // AddSiteMapping and AddPanel below refer to.
            config.Tables["NetworkSite"].Rows.Add(config.Tables["NetworkSite"].Rows[0]["SKId"], 2, "Annex");
            config.AddSiteMapping(2);
            config.AddPanel(3, 2);
            // Written back to the same path, so callers get WriteV2Config's file with the extra
            // site and panel in it.
            config.WriteXml(file);
            return file;
        }

        /// <summary>The control that a click at the screen point reaches: the shown child there, from the main window down.</summary>
        private static Control At(Control top, Point screen)
        {
            // Goes down one level per pass until no shown child lies at the point, so the result
            // is the deepest visible control there. The point is converted to each level's client
            // coordinates because GetChildAtPoint expects them.
            for (Control c = top; ; )
            {
                // Hidden children are skipped so that an invisible control at the same place is
                // never returned.
                Control child = c.GetChildAtPoint(c.PointToClient(screen), GetChildAtPointSkip.Invisible);
                if (child == null)
                    return c;
                c = child;
            }
        }

        /// <summary>
        /// The shown buttons, boxes, lists and grids of the page that a click at their centre does not reach (another
        /// control lies over it, or its centre lies outside the box that holds it), once the page has been scrolled to
        /// them as a user scrolls.
        /// </summary>
        private static IEnumerable<string> Unreachable(frm6820 editor, Control page)
        {
            // The method is a lazy iterator, so nothing here runs until the caller enumerates it.
            // Each caller does so at once, inside the RunV2 callback while the editor is open.
            // Pumping messages first lets the layout from the preceding tab or button change take
            // effect before any bounds are measured.
            Application.DoEvents();
            Func<Control, IEnumerable<Control>> all = null;
            // Depth-first list of visible descendants. The delegate is declared null first so the
            // lambda can call itself. The Visible filter stops the descent, so nothing under a
            // hidden parent is checked.
            all = c => c.Controls.Cast<Control>().Where(x => x.Visible).SelectMany(x => new[] { x }.Concat(all(x)));
            // Only these kinds of control are checked; labels and plain panels are passed over.
            foreach (Control c in all(page).Where(c => (c is ButtonBase || c is TextBoxBase || c is ListControl || c is TreeView || c is GroupBox || c is DateTimePicker || c is FpSpread)).ToList())
            {
                // Every ancestor is visited, innermost first, so nested scrolling containers each
                // bring the control into their own view.
                for (Control a = c.Parent; a != null; a = a.Parent)
                {
                    // The control's box in the ancestor's client coordinates. A Top below 0 or a
                    // Bottom past the client height means it is out of that ancestor's view.
                    Rectangle r = a.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
                    if (a is ScrollableControl scroll && scroll.AutoScroll && (r.Top < 0 || r.Bottom > a.ClientSize.Height))
                    {
                        // AutoScrollPosition reads back negative, so negating it gives the current
                        // offset. The new offset centres the control: for example, offset 100,
                        // r.Top 400, height 20 and view 300 give 100 + 400 + 10 - 150 = 360.
                        int y = -scroll.AutoScrollPosition.Y + r.Top + r.Height / 2 - a.ClientSize.Height / 2;
                        // Clamped between 0 and the display height minus the view height. The
                        // setter takes positive values, hence the negated X, which leaves the
                        // horizontal position as it was.
                        scroll.AutoScrollPosition = new Point(-scroll.AutoScrollPosition.X, Math.Max(0, Math.Min(y, scroll.DisplayRectangle.Height - a.ClientSize.Height)));
                    }
                }
                // Lets the scroll move and repaint the child windows before the screen box is
                // read.
                Application.DoEvents();
                Rectangle shown = c.RectangleToScreen(c.ClientRectangle);
                // Hit-testing starts at the MDI parent, so anything in the main window lying over
                // the editor counts as covering the control.
                Control found = At(editor.MdiParent, new Point(shown.Left + shown.Width / 2, shown.Top + shown.Height / 2));
                // A hit on a descendant of the control, such as a group box's child, still counts
                // as reached.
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
                // Each page is selected before it is checked, because Unreachable only looks at
                // visible controls.
                var tabs = Get<TabControl>(editor, "tabConfiguration");
                foreach (string page in new[] { "tabPageCustomerInfo", "tabPageGP", "tabPagePhoneLine", "tabPageSystem", "tabPageIPZones", "tabPageOPGrps", "tabPageVoice", "tabPageTemplates" })
                {
                    tabs.SelectedTab = Get<TabPage>(editor, page);
                    unreachable.AddRange(Unreachable(editor, tabs.SelectedTab));
                }
                // The dialer panel and the computer-details group are reached through the
                // navigation bar, not through tabs.
                Get<NavigateBarButton>(editor, "navigbtnDialer").PerformClick();
                unreachable.AddRange(Unreachable(editor, Get<Control>(editor, "pnlDialer")));
                Get<NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                unreachable.AddRange(Unreachable(editor, Get<Control>(editor, "gbCompAccessDetails")));
                // Joins the Text of each control in ucPanelDetails' first child with single
                // spaces. A value shown alone in a control, like 2, therefore has a space on each
                // side unless it comes first or last.
                details = string.Join(" ", Get<Control>(editor, "ucPanelDetails").Controls[0].Controls.Cast<Control>().Select(c => c.Text));
            });
            // Asserted after RunV2 returns, with every miss named in the message.
            Assert.True(unreachable.Count == 0, "not reached at their centres: " + string.Join("; ", unreachable));
            // The flash version (2) and firmware ("SKSS-2 default") the configuration's NetworkComputer row holds.
            Assert.Contains(" 2 ", details);
            Assert.Contains("SKSS-2 default", details);
        }

        [Fact]
        public void VoicePage_ShowsPanel1sVoiceRowsUnderItsColumns_NamedAlsoForPanel3_AndAMessageChosenFromItsMenuIsSaved()
        {
            string file = WriteTwoSites();
            string[] shown = null, expected = null;
            var named = new List<string>();
            object chosen = null, saved = null;
            RunV2(file, editor =>
            {
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageVoice");
                var sheet = Get<SheetView>(editor, "fpVoice_Sheet");
                // The shown rows' names, as on 027's twin page: rows 0 and 7 hidden; for panel 1, then for panel 3 chosen in the tree.
                Func<string> names = () => string.Join(",", Enumerable.Range(0, sheet.RowCount).Where(r => sheet.Rows[r].Visible).Select(r => sheet.Cells[r, sheet.Columns["Name"].Index].Text));
                // Read once before and once after panel 3 is chosen; both readings must equal the
                // same list, as checked below.
                named.Add(names());
                Select(editor, "Panel 3", "mstvPanelMapping");
                named.Add(names());
                // Panel 1 is chosen again so that the grid shows its rows for the tone and message
                // comparison.
                Select(editor, "Panel 1", "mstvPanelMapping");
                DataTable voice = editor.dsConfiguration.Tables["SystemVoice"];
                // Panel 1's SystemVoice rows are found through its flashHeader row of the
                // fdtSystemVoice data type, whose SKId keys them.
                object skId = editor.dsConfiguration.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = " + (int)DsConfig.flashDataType.fdtSystemVoice)[0]["SKId"];
                // Ordered by index so the expected list lines up with the sheet's row order.
                expected = voice.Select("SKId = " + skId, "index ASC").Select(r => r["tone"] + "/" + r["whichMessage"]).ToArray();
                int iTone = sheet.Columns["Tone"].Index, iMessage = sheet.Columns["Message"].Index;
                // Every row is read here, hidden ones included, so the sheet must have as many
                // rows as the table (8, asserted below).
                shown = Enumerable.Range(0, sheet.RowCount).Select(r => sheet.Cells[r, iTone].Value + "/" + sheet.Cells[r, iMessage].Value).ToArray();
                // Checks the column headers as well as the keys used to find the columns.
                Assert.Equal(new[] { "Tone", "Message" }, new[] { sheet.Columns[iTone].Label, sheet.Columns[iMessage].Label });
                // A right click on row 1's message offers the messages; one other than its own is chosen.
                Handle(editor, "fpVoice_CellClick", new CellClickEventArgs(null, 1, iMessage, 0, 0, MouseButtons.Right, false, false));
                ContextMenuStrip menu = Get<FpSpread>(editor, "fpVoice").ContextMenuStrip;
                // The click handler must have set the grid's menu to cmMessage.
                Assert.Same(Get<ContextMenuStrip>(editor, "cmMessage"), menu);
                // Tags and cell values are compared as strings to pick a message different from
                // the current one, so that the save shows a change.
                ToolStripItem item = menu.Items.Cast<ToolStripItem>().First(i => Convert.ToString(i.Tag) != Convert.ToString(sheet.Cells[1, iMessage].Value));
                chosen = item.Tag;
                Handle(editor, "cmMessage_ItemClicked", new ToolStripItemClickedEventArgs(item));
                // The save goes through the main window. The file is then read into a new
                // DsConfig, so the check is on what reached the disk.
                Handle(editor.MdiParent, "mnuiFileSave_Click");
                var config = new DsConfig();
                config.ReadXml(Get<string>(editor, "strAccountName"));
                // Index 1 matches sheet row 1 because the expected rows were ordered by index.
                saved = config.Tables["SystemVoice"].Select("SKId = " + skId + " AND index = 1")[0]["whichMessage"];
            });
            Assert.Equal(8, expected.Length);
            Assert.Equal(expected, shown);
            // Both readings show the same six names, so panel 3's rows are named like panel 1's.
            Assert.Equal(Enumerable.Repeat("Trouble,Supervisory,Prealarm,Aux 2,Aux 1,Fire", 2), named);
            // Compared as strings, since the menu Tag and the saved column value need not share a
            // type.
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
                // The base configuration holds no templates.
                Assert.Equal(0, Get<SheetView>(editor, "fpTemplate_Sheet1").RowCount);
                var templates = Get<FpSpread>(editor, "fpTemplate");
                ContextMenuStrip menu = templates.ContextMenuStrip;
                // Shown at the grid's centre so that any opening handler sets up the items as a
                // right click would; only enabled items' texts are kept.
                menu.Show(templates, new Point(templates.Width / 2, templates.Height / 2));
                templateMenu = menu.Items.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Text).ToArray();
                menu.Close();

                // Panel 1's primary dialer: a right click on its cell, then panel 3 from the menu.
                Get<NavigateBarButton>(editor, "navigbtnDialer").PerformClick();
                var grid = Get<FpSpread>(editor, "fpDialerAssignment");
                var sheet = Get<SheetView>(editor, "fpDialerAssignment_Sheet1");
                // Single fails the test unless exactly one row belongs to panel 1.
                int iRow = Enumerable.Range(0, sheet.RowCount).Single(r => Convert.ToInt32(sheet.Cells[r, sheet.Columns["Panel #"].Index].Value) == 1);
                // The column key "Primary " is used with its trailing space.
                Handle(editor, "fpDialerAssignment_CellClick", new CellClickEventArgs(null, iRow, sheet.Columns["Primary "].Index, 0, 0, MouseButtons.Right, false, false));
                menu = grid.ContextMenuStrip;
                Assert.NotNull(menu);
                menu.Show(grid, new Point(grid.Width / 2, grid.Height / 2));
                // The item for panel 3 is found by its Tag; Single requires exactly one such item.
                ToolStripItem panel3 = menu.Items.Cast<ToolStripItem>().Single(i => Convert.ToInt32(i.Tag) == 3);
                menu.Close();
                // The choice is made by calling the item-click handler with panel 3's item after
                // the menu has closed.
                Handle(editor, "cmPanelID_ItemClicked", new ToolStripItemClickedEventArgs(panel3));
                Handle(editor.MdiParent, "mnuiFileSave_Click");
                var config = new DsConfig();
                config.ReadXml(Get<string>(editor, "strAccountName"));
                // Compared as a string below, so the column's type does not matter.
                primary = config.Tables["DialerAssignment"].Select("panelId = 1")[0]["primary"];
            });
            Assert.Contains("Add Template", templateMenu);
            Assert.Equal("3", Convert.ToString(primary));
        }

        [Fact]
        public void MappingOPPatternEthernetAndUserProfilePages_EachControlIsReachedAtItsCentre()
        {
            var missed = new List<string>();
            RunV2(WriteV2Config(), editor =>
            {
                OpenMapping(editor);
                missed.AddRange(Unreachable(editor, Get<Control>(editor, "pnlMappingTV")).Concat(Unreachable(editor, Get<Control>(editor, "MappingSplitContainer"))));
                // A tree without check boxes is recorded in the same list rather than asserted, so
                // every finding shows in one message.
                if (!Get<TreeView>(editor, "tvMapping").CheckBoxes)
                    missed.Add("Mapping: tvMapping has no check boxes");
                // The network-configuration button is pressed before its tabs are selected, since
                // the mapping view was opened last.
                Get<NavigateBarButton>(editor, "navigbtnNWConfig").PerformClick();
                foreach (string page in new[] { "tabPageOPPattern", "tabPageEthernet" })
                {
                    Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, page);
                    missed.AddRange(Unreachable(editor, Get<TabPage>(editor, page)));
                }
                Get<NavigateBarButton>(editor, "navigbtnUserProfile").PerformClick();
                // The tree's parent is checked whole, so controls beside tvUserProfile are checked
                // too.
                missed.AddRange(Unreachable(editor, Get<Control>(editor, "tvUserProfile").Parent).Concat(Unreachable(editor, Get<Control>(editor, "pnlUserProfiles"))));
            });
            Assert.True(missed.Count == 0, "not reached at their centre: " + string.Join(", ", missed));
        }

        /// <summary>The Ethernet page as a user reads it: local IP, gateway, mask, network name, DHCP.</summary>
        private static string Ethernet(frm6820 editor)
        {
            // Each address is rebuilt from its boxes tbOctet1 to tbOctet4 joined with dots. The
            // DHCP box's Checked value prints as True or False.
            return string.Join(" ", new[] { "ucLocalIP", "ucDefaultGW", "ucSubnetMask" }.Select(ip => string.Join(".", Enumerable.Range(1, 4).Select(i => Get<TextBox>(Get<Control>(editor, ip), "tbOctet" + i).Text))))
                + " " + Get<TextBox>(editor, "tbIPNWName").Text + " " + Get<CheckBox>(editor, "cbDHCPSupport").Checked;
        }

        [Fact]
        public void EthernetPage_ShowsEachPanelsAddresses_AndKeepsTypedOnesAfterSaveAndReopen()
        {
            // Panel 3's Ethernet row gets settings of its own; panel 1 keeps those AddPanel gives.
            string file = WriteTwoSites();
            var config = new DsConfig();
            config.ReadXml(file);
            // Panel 3's Ethernet row is found through its flashHeader row of the FLASH_Ethernet
            // data type.
            object skId = config.Tables["flashHeader"].Select("fhdrPid = 3 AND fhdrDataType = " + (int)DsConfig.flashDataType.FLASH_Ethernet)[0]["SKId"];
            DataRow row = config.Tables["Ethernet"].Select("SKId = " + skId)[0];
            row["localip"] = 0x0a000003u;
            row["defgw"] = 0x0a000001u;
            row["netmask"] = 0xffffff00u;
            row["networkName"] = "Annex";
            row["dhcpSupport"] = false;
            config.WriteXml(file);
            string[] shown = null, reopened = null;
            RunV2(file, editor =>
            {
                Select(editor, "Panel 1", "mstvPanelMapping");
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageEthernet");
                string panel1 = Ethernet(editor);
                // Panel 1's addresses are typed, then panel 3 is chosen (which leaves panel 1's page) and saved.
                string[] typed = { "192", "168", "10", "20", "192", "168", "10", "1", "255", "255", "0", "0" };
                // Twelve values fill three addresses of four octets each. i / 4 picks the address
                // control and i % 4 + 1 the box, so i = 5 writes 168 into ucDefaultGW's tbOctet2.
                for (int i = 0; i < typed.Length; i++)
                    Get<TextBox>(Get<Control>(editor, new[] { "ucLocalIP", "ucDefaultGW", "ucSubnetMask" }[i / 4]), "tbOctet" + (i % 4 + 1)).Text = typed[i];
                Get<TextBox>(editor, "tbIPNWName").Text = "Lobby";
                Get<CheckBox>(editor, "cbDHCPSupport").Checked = false;
                Select(editor, "Panel 3", "mstvPanelMapping");
                // panel1 was read before the typing, so shown holds panel 1's values as opened
                // together with panel 3's.
                shown = new[] { panel1, Ethernet(editor) };
                Handle(editor.MdiParent, "mnuiFileSave_Click");
            });
            // A second RunV2 reopens the saved file. Panel 1 showing the typed values proves they
            // were kept when panel 3 was chosen and then saved.
            RunV2(file, editor =>
            {
                Select(editor, "Panel 1", "mstvPanelMapping");
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageEthernet");
                string panel1 = Ethernet(editor);
                Select(editor, "Panel 3", "mstvPanelMapping");
                reopened = new[] { panel1, Ethernet(editor) };
            });
            Assert.Equal(new[] { "158.100.48.223 158.100.48.254 255.255.252.0 IFP2000- True", "10.0.0.3 10.0.0.1 255.255.255.0 Annex False" }, shown);
            Assert.Equal(new[] { "192.168.10.20 192.168.10.1 255.255.0.0 Lobby False", "10.0.0.3 10.0.0.1 255.255.255.0 Annex False" }, reopened);
        }

        [Fact]
        public void EthernetPage_AnAddressBoxHoldingADot_IsToldOnSave()
        {
            string caption = null;
            RunV2(WriteV2Config(), editor =>
            {
                // The caption is kept so that captions_p can be searched for it after RunV2
                // returns.
                caption = editor.Text;
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageEthernet");
                // The first box of an address pasted whole keeps its first three characters.
                Get<TextBox>(Get<Control>(editor, "ucLocalIP"), "tbOctet1").Text = "10.";
                Handle(editor.MdiParent, "mnuiFileSave_Click");
                // Set back to a plain number after the save, so the editor does not end the run
                // holding the dot.
                Get<TextBox>(Get<Control>(editor, "ucLocalIP"), "tbOctet1").Text = "10";
            });
            Assert.Contains(caption, captions_p);
        }

        [Fact]
        public void PhoneLinePage_RingsTheColumnCannotHold_IsToldOnPreviewReport()
        {
            string caption = null;
            RunV2(WriteV2Config(), editor =>
            {
                caption = editor.Text;
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPagePhoneLine");
                Get<TextBox>(editor, "tbLine1NoOfRings").Text = "300";
                // Both handlers are registered before the preview. The print-options form selects
                // all and confirms, and the report is closed when it appears.
                When<SyreLix.Ui.v2.Forms.frmPrintOpts>(options => { Click(options, "btnSelAll"); Click(options, "btnOK"); });
                When<Pelbeza.CrystalReports.clsReport>(report => report.Close());
                Handle(editor.MdiParent, "mnuiFilePreviewReport_Click");
                // Set back to a value the column holds once the preview is done.
                Get<TextBox>(editor, "tbLine1NoOfRings").Text = "6";
            });
            Assert.Contains(caption, captions_p);
        }

        [Fact]
        public void GroupsPage_DeleteOverOverlappingRanges_DeletesTheSelectedGroupsOnly()
        {
            // Groups 1 to 5 (and the seeded 998, 999); rows 1-2 and 2-3 of the GroupID column are selected, overlapping on row 2.
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            config.AddGroup(1, 3, 3);
            config.WriteXml(file);
            int[] expected = null, remaining = null;
            RunV2(file, editor =>
            {
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageOPGrps");
                var sheet = Get<SheetView>(editor, "fpGroupList_Sheet");
                int iGroup = sheet.Columns["GroupID"].Index;
                Func<int[]> shown = () => Enumerable.Range(0, sheet.RowCount).Select(r => Convert.ToInt32(sheet.Cells[r, iGroup].Value)).ToArray();
                // Keeps row 0 and rows 4 onward. Rows 1, 2 and 3 form the union of the two
                // selections, and each of their groups is deleted once.
                expected = shown().Where((g, r) => r < 1 || r > 3).ToArray();
                // The active cell is row 2, which lies inside both ranges.
                sheet.SetActiveCell(2, iGroup);
                // Row 1 for 2 rows and row 2 for 2 rows, one column each, give the ranges 1-2 and
                // 2-3.
                sheet.Models.Selection.SetSelection(1, iGroup, 2, 1);
                sheet.Models.Selection.AddSelection(2, iGroup, 2, 1);
                Handle(editor, "fpGroupList_CellClick", new CellClickEventArgs(null, 2, iGroup, 0, 0, MouseButtons.Right, false, false));
                // The Yes answer is queued before the delete for the box that the delete shows.
                boxAnswers_p.Enqueue(DialogResult.Yes);
                Handle(editor, "cmiDeleteGroup_Click");
                remaining = shown();
            });
            Assert.Equal(expected, remaining);
        }

        [Fact]
        public void GroupsPage_InANarrowerWindow_FitsTheGroupPointColumnsInTheGrid()
        {
            float grid = 0;
            float[] columns = null;
            RunV2(WriteV2Config(), editor =>
            {
                // The window must be in the Normal state for its width to change; it is narrowed
                // to two thirds.
                editor.WindowState = FormWindowState.Normal;
                editor.Width = editor.Width * 2 / 3;
                // Messages are pumped after the resize and after the tab change, so layout has run
                // before any widths are read.
                Application.DoEvents();
                Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, "tabPageOPGrps");
                Application.DoEvents();
                var spread = Get<FpSpread>(editor, "fpGroupPointList");
                grid = spread.Width;
                columns = spread.ActiveSheet.Columns.Cast<Column>().Where(c => c.Visible).Select(c => c.Width).ToArray();
            });
            // Each column keeps a width, and together they fit the grid.
            Assert.True(columns.All(w => w > 0) && columns.Sum() <= grid, "columns " + string.Join(", ", columns) + " in a grid " + grid + " wide");
        }

        [Fact]
        public void PanelView_ListsThePanelsEvents_AndTheEventMenuAddsAnEffect()
        {
            // Panels 1 and 3 of the v2 configuration.
            var config = new DsConfig();
            config.ReadXml(WriteV2Config());
            config.AddPanel(3, 1);
            // Written to a new folder under its own name instead of over WriteV2Config's file.
            string file = Path.Combine(NewFolder(), "Account.IFP2KConfig");
            config.WriteXml(file);
            // Panel events are the OpgMapCause rows with zone 0 and site false, as sorted opgIds;
            // the test requires two of them.
            int[] expected = config.Tables["OpgMapCause"].Select("zone = 0 AND site = false").Select(r => Convert.ToInt32(r["opgId"])).OrderBy(i => i).ToArray();
            int[] listed = null, added = null;
            int iOpgId = -1;
            RunV2(file, editor =>
            {
                SheetView causes = OpenMapping(editor);
                Get<RadioButton>(editor, "radPanel").PerformClick();
                listed = Enumerable.Range(0, causes.RowCount).Select(r => Convert.ToInt32(causes.Cells[r, causes.Columns["OpgID"].Index].Value)).OrderBy(i => i).ToArray();
                // Panel 3's event is chosen and Add Effect taken from the event list's own menu.
                int iRow = Enumerable.Range(0, causes.RowCount).First(r => Convert.ToInt32(causes.Cells[r, causes.Columns["PID"].Index].Value) == 3);
                iOpgId = Convert.ToInt32(causes.Cells[iRow, causes.Columns["OpgID"].Index].Value);
                // The whole row is selected, starting at column 0 and spanning every column.
                causes.Models.Selection.SetSelection(iRow, 0, 1, causes.ColumnCount);
                ContextMenuStrip menu = Get<FpSpread>(editor, "fpCause").ContextMenuStrip;
                Assert.True(menu != null, "the event list has no menu");
                // Effect ids taken before the action, so the added effects are the rows whose ids
                // are new.
                int[] before = editor.dsConfiguration.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EffectId"])).ToArray();
                // Registered before the menu click that opens the dialog: it selects the first
                // available item, moves it across and confirms.
                When<AddZonesRGroups>(dialog =>
                {
                    Get<BrightIdeasSoftware.FastObjectListView>(dialog, "lvAvailableList").SelectedIndices.Add(0);
                    Click(dialog, "btnSelOne");
                    Click(dialog, "btnOK");
                });
                menu.Show(Get<FpSpread>(editor, "fpCause"), new Point(10, 10));
                // Single requires exactly one item with the text Add Effect.
                ToolStripItem addEffect = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Add Effect");
                Assert.True(addEffect.Enabled, "Add Effect is off on a panel event");
                addEffect.PerformClick();
                menu.Close();
                // The opgIds of the new effect rows; each must be the chosen event's.
                added = editor.dsConfiguration.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Where(r => !before.Contains(Convert.ToInt32(r["EffectId"]))).Select(r => Convert.ToInt32(r["opgId"])).ToArray();
            });
            Assert.True(expected.Length == 2, "the configuration has " + expected.Length + " panel events");
            Assert.Equal(expected, listed);
            Assert.True(added.Length > 0 && added.All(i => i == iOpgId), "Add Effect added effects to events " + string.Join(", ", added) + ", not to " + iOpgId);
        }
    }
}
