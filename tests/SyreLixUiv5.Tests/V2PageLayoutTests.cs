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
    /// <summary>The v2 editor's pages as a user works them with the mouse: their controls, and the Mapping page's event menu.</summary>
    public class V2PageLayoutTests : V2EditorTest
    {
        /// <summary>
        /// The shown buttons, boxes, lists and grids of the pages that a click at their centre does not reach (the control
        /// found there from the window down is neither the control nor a part of it, e.g. another control lies over it, or
        /// its centre lies outside the box that holds it), each named with what was found; a box that scrolls is first
        /// scrolled to the control, as a user would.
        /// </summary>
        protected static string[] Unreachable(Form window, params Control[] pages)
        {
            var missed = new List<string>();
            foreach (Control control in pages.SelectMany(Shown))
            {
                for (Control box = control.Parent; box != null; box = box.Parent)
                    if (box is ScrollableControl scrolling && scrolling.AutoScroll)
                        scrolling.ScrollControlIntoView(control);
                Point centre = control.Parent.PointToScreen(new Point(control.Left + control.Width / 2, control.Top + control.Height / 2));
                Control found = window;
                for (Control child; (child = found.GetChildAtPoint(found.PointToClient(centre), GetChildAtPointSkip.Invisible)) != null;)
                    found = child;
                if (found != control && !control.Contains(found))
                    missed.Add(control.Name + " (found " + found.Name + ")");
            }
            return missed.ToArray();
        }

        /// <summary>The shown controls under the page (the page too) a user clicks or types in; the parts of a grid or of a
        /// user control are their own.</summary>
        private static IEnumerable<Control> Shown(Control page)
        {
            if (!page.Visible)
                return Enumerable.Empty<Control>();
            bool clicked = page is ButtonBase || page is TextBoxBase || page is ListControl || page is GroupBox || page is TreeView || page is FpSpread || page is UserControl;
            IEnumerable<Control> inside = page is FpSpread || page is UserControl || page is TreeView || page is ListControl
                ? Enumerable.Empty<Control>() : page.Controls.Cast<Control>().SelectMany(Shown);
            return clicked ? new[] { page }.Concat(inside) : inside;
        }

        [Fact]
        public void MappingOPPatternEthernetAndUserProfilePages_EachControlIsReachedAtItsCentre()
        {
            var missed = new List<string>();
            RunV2(WriteV2Config(), editor =>
            {
                OpenMapping(editor);
                missed.AddRange(Unreachable(editor, Get<Control>(editor, "pnlMappingTV"), Get<Control>(editor, "MappingSplitContainer")).Select(c => "Mapping: " + c));
                if (!Get<TreeView>(editor, "tvMapping").CheckBoxes)
                    missed.Add("Mapping: tvMapping has no check boxes");
                Get<NavigateBarButton>(editor, "navigbtnNWConfig").PerformClick();
                foreach (string page in new[] { "tabPageOPPattern", "tabPageEthernet" })
                {
                    Get<TabControl>(editor, "tabConfiguration").SelectedTab = Get<TabPage>(editor, page);
                    missed.AddRange(Unreachable(editor, Get<TabPage>(editor, page)).Select(c => page + ": " + c));
                }
                Get<NavigateBarButton>(editor, "navigbtnUserProfile").PerformClick();
                missed.AddRange(Unreachable(editor, Get<Control>(editor, "tvUserProfile"), Get<Control>(editor, "pnlUserProfiles")).Select(c => "User Profile: " + c));
            });
            Assert.True(missed.Count == 0, "not reached at their centre: " + string.Join(", ", missed));
        }

        [Fact]
        public void PanelView_ListsThePanelsEvents_AndTheEventMenuAddsAnEffect()
        {
            // Panels 1 and 3 of the v2 configuration.
            var config = new DsConfig();
            config.ReadXml(WriteV2Config());
            config.AddPanel(3, 1);
            string file = Path.Combine(NewFolder(), "Account.IFP2KConfig");
            config.WriteXml(file);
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
                causes.Models.Selection.SetSelection(iRow, 0, 1, causes.ColumnCount);
                ContextMenuStrip menu = Get<FpSpread>(editor, "fpCause").ContextMenuStrip;
                Assert.True(menu != null, "the event list has no menu");
                int[] before = editor.dsConfiguration.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["EffectId"])).ToArray();
                When<AddZonesRGroups>(dialog =>
                {
                    Get<BrightIdeasSoftware.FastObjectListView>(dialog, "lvAvailableList").SelectedIndices.Add(0);
                    Click(dialog, "btnSelOne");
                    Click(dialog, "btnOK");
                });
                menu.Show(Get<FpSpread>(editor, "fpCause"), new Point(10, 10));
                ToolStripItem addEffect = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Add Effect");
                Assert.True(addEffect.Enabled, "Add Effect is off on a panel event");
                addEffect.PerformClick();
                menu.Close();
                added = editor.dsConfiguration.Tables["OpgMapEffect"].Rows.Cast<DataRow>().Where(r => !before.Contains(Convert.ToInt32(r["EffectId"]))).Select(r => Convert.ToInt32(r["opgId"])).ToArray();
            });
            Assert.True(expected.Length == 2, "the configuration has " + expected.Length + " panel events");
            Assert.Equal(expected, listed);
            Assert.True(added.Length > 0 && added.All(i => i == iOpgId), "Add Effect added effects to events " + string.Join(", ", added) + ", not to " + iOpgId);
        }
    }
}
