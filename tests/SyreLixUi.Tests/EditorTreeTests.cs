/*
 * Checks adding sites and panels and changing a panel id from the network tree, along with the
 * refusals of an id already in use. Results are checked against the current panel's tables, the
 * tree's node tags and the saved file. Each lambda given to RunWithBrand is one step. A step that
 * opens a dialog first arms Fill, whose timer waits for the dialog to show, then sets a numeric
 * box and presses OK. captions_p is cleared before each action expected to be refused, so that it
 * holds only the refusal.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The network tree's commands of the configuration editor, chosen from its context menu on an
    /// open configuration, with their dialogs filled in as a user does. The panel and site limits
    /// follow the brand; with no hardware key here the tests give the brand the key gives.
    /// </summary>
    public class EditorTreeTests : UiTest
    {
        private static string[] Tags(frmMain main)
        {
            // Every tag is turned into a string, so a node whose Tag is null would throw here.
            return Nodes(Tree(main).Nodes).Select(n => n.Tag.ToString()).ToArray();
        }

        /// <summary>When the dialog T opens, sets its number box and presses its OK button.</summary>
        private static void Fill<T>(string box, decimal value) where T : Form
        {
            // A WinForms timer ticks on the UI thread every 100 ms, including while a dialog shown
            // by the next command runs its own message loop. That is how the dialog is found once
            // it is visible.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null)
                    return;
                // The timer stops before filling so each dialog is handled once. If no dialog of
                // type T ever shows, it keeps ticking.
                timer.Stop();
                ((NumericUpDown)Field(dialog, typeof(T), box)).Value = value;
                ((Button)Field(dialog, typeof(T), "btnOK")).PerformClick();
            };
            timer.Start();
        }

        private static string[] Rows(string table, params string[] columns)
        {
            // Unlike the sorted Rows of the tree-command tests, this keeps the table's row order.
            // Deleted rows are skipped because their values cannot be read.
            return PanelManager.currentPanel.OLDDSCONFIG.Tables[table].Rows.Cast<DataRow>()
                .Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => string.Join("@", columns.Select(c => r[c].ToString()))).ToArray();
        }

        [Fact]
        public void AddSiteAndPanel_FromTheTree_AreInTheData_AndTheSavedConfigReopensWithThem()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Site"));
            string[] sites = null, panels = null, tags = null;

            RunWithBrand(
                main => Open(main, file),
                main => { Fill<frmAddSite>("nudNoOfSites", 1); Command(main, "Network", "cmiNWAddSite_Click"); },
                main => { Fill<frmAddPanel>("nudPanelId", 5); Command(main, "Site 2", "cmiNWAddPanel_Click"); },
                main =>
                {
                    // Taken before saving. Adding one site to the default one gives sites 1 and 2,
                    // and panel 5 in site 2 gives "5@2".
                    sites = Rows("NetworkSite", "siteNumber");
                    panels = Rows("NetworkMember", "panelId", "siteNumber");
                    Choose(main, "mnuiFileSave_Click");
                });
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main => tags = Tags(main));

            Assert.Equal(new[] { "1", "2" }, sites);
            Assert.Equal(new[] { "1@1", "5@2" }, panels);
            // The saved table is compared in row order with no filter, so it must hold exactly
            // these two rows.
            Assert.Equal(new[] { "1@1", "5@2" }, Read(file).Tables["NetworkMember"].Rows.Cast<DataRow>().Select(r => r["panelId"] + "@" + r["siteNumber"]));
            Assert.Contains("Site 2", tags);
            Assert.Contains("Panel 5", tags);
        }

        [Fact]
        public void AddPanel_WithAnIdInUse_IsRefusedAndLeavesTheNetwork()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Site"));
            string[] panels = null, tags = null;

            RunWithBrand(
                main => Open(main, file),
                main => { captions_p.Clear(); Fill<frmAddPanel>("nudPanelId", 1); Command(main, "DefaultSite 1", "cmiNWAddPanel_Click"); },
                main => { panels = Rows("NetworkMember", "panelId", "siteNumber"); tags = Tags(main).Where(t => t.StartsWith("Panel ")).ToArray(); });

            // The Add Panel caption is the only one shown. Panel 1 stays the only member, and the
            // tree holds one "Panel 1" node.
            Assert.Equal(new[] { clsLang.strGetValue(clsLang.SKSS_ADDPANEL) }, captions_p);
            Assert.Equal(new[] { "1@1" }, panels);
            Assert.Equal(1, tags.Count(t => t == "Panel 1"));
        }

        [Fact]
        public void ChangePanelId_MovesThePanelsRowsAndPagesToTheNewId_AndAnIdInUseIsRefused()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Site"));
            string[] panels = null, systemData = null, tags = null, refused = null, panelsAfterRefusal = null;

            RunWithBrand(
                main => Open(main, file),
                main => { Fill<frmAddPanel>("nudPanelId", 2); Command(main, "DefaultSite 1", "cmiNWAddPanel_Click"); },
                main => { Fill<frmChangePanelID>("nudStartPanelId", 7); Command(main, "Panel 2", "cmiNWChangePanelId_Click"); },
                main =>
                {
                    // After the change to 7, rows in both NetworkMember and SystemData carry 7,
                    // and the tree's panel pages are retagged with it.
                    panels = Rows("NetworkMember", "panelId");
                    systemData = Rows("SystemData", "panelId");
                    tags = Tags(main);
                    captions_p.Clear();
                    // 1 is the id of the existing panel, so this change is expected to be refused
                    // with the "Change Panel Id" caption and nothing changed.
                    Fill<frmChangePanelID>("nudStartPanelId", 1);
                    Command(main, "Panel 7", "cmiNWChangePanelId_Click");
                },
                main => { refused = captions_p.ToArray(); panelsAfterRefusal = Rows("NetworkMember", "panelId"); });

            Assert.Equal(new[] { "1", "7" }, panels);
            Assert.Equal(new[] { "1", "7" }, systemData);
            Assert.Contains("Panel 7", tags);
            // The phone-line page's tag carries the new id as well.
            Assert.Contains("Panel Panel Phone Line 7", tags);
            // No panel node or page tag may still end in " 2".
            Assert.DoesNotContain(tags, t => t.StartsWith("Panel") && t.EndsWith(" 2"));
            Assert.Equal(new[] { "Change Panel Id" }, refused);
            Assert.Equal(new[] { "1", "7" }, panelsAfterRefusal);
        }
    }
}
