/*
 * Exercises the network tree's context-menu commands on an open configuration and checks the
 * tree's layout, the current panel's tables, the saved file and a reopened window. Each command
 * runs by handler name through Command on a node tag, after the Fill handlers and Answer replies
 * it needs are queued. The class defines its own Step over frmMain, which requires the awaited_p
 * list that Fill adds to be empty afterwards, so a dialog that never appeared fails that step.
 * Layout, Modules and Rows turn nodes and rows into strings, so a whole state compares in one
 * Equal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SyreLix.Shared;
using SyreLix.Ui;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The network tree's other commands on an open configuration: replicate site and panel,
    /// delete, drag of a panel to another site, rename, combine network and the module commands,
    /// chosen from the context menu with their dialogs and questions answered as a user does.
    /// </summary>
    public class EditorTreeCommandsTests : UiTest
    {
        /// <summary>The tags of the site and panel nodes, each panel under its site: "site/panel".</summary>
        private static string[] Layout(frmMain main)
        {
            return Tree(main).Nodes[0].Nodes.Cast<TreeNode>().SelectMany(s => new[] { s.Tag.ToString() }
                .Concat(s.Nodes.Cast<TreeNode>().Where(p => p.Tag.ToString().StartsWith("Panel ") && p.Tag.ToString().Split(' ').Length == 2)
                .Select(p => s.Tag + "/" + p.Tag))).ToArray();
        }

        /// <summary>Drags the panel node onto the target node and drops it there.</summary>
        private static void Drag(frmMain main, string tag, string target)
        {
            var tree = Tree(main);
            tree.SelectedNode = Node(main, tag);
            // The drop point is 2 pixels in from the target's left edge, at its vertical middle,
            // converted to screen coordinates as DragEventArgs expects. For bounds X=20, Y=40,
            // Height=16 the client point is (22, 48).
            System.Drawing.Rectangle bounds = Node(main, target).Bounds;
            System.Drawing.Point at = tree.PointToScreen(new System.Drawing.Point(bounds.X + 2, bounds.Y + bounds.Height / 2));
            // The private DragDrop handler is invoked by reflection, with the selected node as the
            // dragged data and Move as both the allowed and the chosen effect.
            typeof(uc6820).GetMethod("mstvPanelNwConfig_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Editor(main),
                new object[] { tree, new DragEventArgs(new DataObject(tree.SelectedNode), 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move) });
        }

        /// <summary>Runs the step; the dialogs and questions it awaits must all have shown.</summary>
        private Action<frmMain> Step(Action<frmMain> act)
        {
            return main =>
            {
                act(main);
                // An entry still left in awaited_p means a Fill handler never met its dialog.
                Assert.True(awaited_p.Count == 0, "an awaited dialog did not show");
            };
        }

        /// <summary>The next dialog of type T is filled by fill.</summary>
        private void Fill<T>(Action<T> fill) where T : Form
        {
            // The predicate returns false, leaving the entry waiting, for a form of another type
            // or one not yet visible. On a match, fill runs and the form is closed in finally if
            // it is still open, even when fill throws. Only then does it return true.
            awaited_p.Add(f =>
            {
                if (!(f is T) || !f.Visible)
                    return false;
                try
                {
                    fill((T)f);
                }
                finally
                {
                    if (f.Visible)
                        f.Close();
                }
                return true;
            });
        }

        /// <summary>
        /// Looks the control up by field name on the form's runtime type and casts it, so the name
        /// must be a Button field. Type below does the same for a TextBox.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)Field(form, form.GetType(), button)).PerformClick();
        }

        private static void Type(Form form, string box, string text)
        {
            ((TextBox)Field(form, form.GetType(), box)).Text = text;
        }

        private static string[] Rows(DataSet config, string table, params string[] columns)
        {
            // Deleted rows are skipped because their current values can no longer be read. The
            // chosen columns are joined with "@" and the strings sorted, so panelId 4 with
            // siteNumber 1 gives "4@1".
            return config.Tables[table].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => string.Join("@", columns.Select(c => r[c].ToString()))).OrderBy(s => s).ToArray();
        }

        /// <summary>The panel's modules as "number@location".</summary>
        private static string[] Modules(int panelId)
        {
            // The cast to byte narrows the id to the type the call takes; an id above 255 would
            // wrap.
            return PanelManager.currentPanel.GetModulesConfiguredByPanelID((byte)panelId).Select(r => r["number"] + "@" + r["location"]).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void ReplicateSiteAndPanel_DeleteAndDrag_ChangeTheNetwork_AndTheSavedConfigReopensWithIt()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Site"));
            string[] replicated = null, modules = null, after = null, members = null, reopened = null;
            // Holds the captions shown while a site that still has a panel is deleted.
            List<string> refused = new List<string>();

            RunWithBrand(
                main => Open(main, file),
                Step(main =>
                {
                    Answer(DialogResult.OK);
                    // The OK reply and a start id of 3 are queued before Replicate Panel on panel
                    // 1.
                    Fill<frmReplicatePanel>(f => { ((NumericUpDown)Field(f, typeof(frmReplicatePanel), "nudStartPanelId")).Value = 3; Click(f, "btnOK"); });
                    Command(main, "Panel 1", "cmiNWReplicatePanel_Click");
                }),
                Step(main =>
                {
                    Answer(DialogResult.OK);
                    Fill<frmAddSite>(f => Click(f, "btnOK"));
                    // Replicate Site copies the default site. The asserts expect Site 2 with
                    // panels 2 and 4, and panel 4 with the three built-in modules.
                    Command(main, "DefaultSite 1", "cmiNWReplicateSite_Click");
                    replicated = Layout(main);
                    modules = Modules(4);
                }),
                Step(main => { Answer(DialogResult.Yes); Command(main, "Panel 3", "cmiNWDelete_Click"); }),
                Step(main => Drag(main, "Panel 4", "DefaultSite 1")),
                Step(main =>
                {
                    // Clearing first keeps only the captions from this delete, while Site 2 still
                    // holds panel 2. Once panel 2 is gone, the next step deletes the empty site.
                    captions_p.Clear();
                    Command(main, "Site 2", "cmiNWDelete_Click");
                    refused.AddRange(captions_p);
                    Answer(DialogResult.Yes);
                    Command(main, "Panel 2", "cmiNWDelete_Click");
                }),
                Step(main => Command(main, "Site 2", "cmiNWDelete_Click")),
                main =>
                {
                    after = Layout(main);
                    // Taken before saving, from the current panel's OLDDSCONFIG, as
                    // panelId@siteNumber.
                    members = Rows(PanelManager.currentPanel.OLDDSCONFIG, "NetworkMember", "panelId", "siteNumber");
                    Choose(main, "mnuiFileSave_Click");
                });
            // A plain RunMainWindow reopens the saved file, so its tree can be compared with the
            // one from before saving.
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main => reopened = Layout(main));

            Assert.Equal(new[] { "DefaultSite 1", "DefaultSite 1/Panel 1", "DefaultSite 1/Panel 3", "Site 2", "Site 2/Panel 2", "Site 2/Panel 4" }, replicated);
            Assert.Equal(new[] { "97@Internal SLC", "98@Int. Pwr Sup", "99@Int. Annunc." }, modules);
            Assert.Equal(new[] { SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DELETESITE) }, refused);
            Assert.Equal(new[] { "DefaultSite 1", "DefaultSite 1/Panel 1", "DefaultSite 1/Panel 4" }, after);
            // Panel 4 was dropped onto site 1, so its member row reads "4@1".
            Assert.Equal(new[] { "1@1", "4@1" }, members);
            Assert.Equal(after, reopened);
            Assert.Equal(new[] { "1" }, Rows(Read(file), "NetworkSite", "siteNumber"));
            Assert.Equal(new[] { "1@1", "4@1" }, Rows(Read(file), "NetworkMember", "panelId", "siteNumber"));
        }

        /// <summary>Rename: the node's label is edited in place and the edit ended as Enter does.</summary>
        private static void Rename(frmMain main, string tag, string name)
        {
            // The edit box is the TreeView's private edit_text_box field. EndEdit(false) ends the
            // edit without cancelling, so the new label goes through the rename handling.
            Command(main, tag, "cmiNWRename_Click");
            ((TextBox)Field(Tree(main), typeof(TreeView), "edit_text_box")).Text = name;
            Node(main, tag).EndEdit(false);
        }

        [Fact]
        public void ModuleEditReplicateDelete_RenameAndCombineNetwork_ChangeTheConfig_AndItReopensWithThem()
        {
            string folder = NewFolder();
            string file = WriteSedConfig(folder, "Site", "Panel 1");
            // A second configuration is written beside the first for Combine Network to load.
            string other = WriteSedConfig(folder, "Other", "Annex");
            string[] edited = null, replicated = null, deleted = null, refused = null, layout = null, reopened = null, modules = null, combined = null;

            RunWithBrand(
                main => Open(main, file),
                Step(main =>
                {
                    // Add Module shows the type dialog and then the edit dialog, and both are
                    // accepted as offered.
                    Fill<frmAddModule>(f => Click(f, "btnOK"));
                    Fill<frmEditModule>(f => Click(f, "btnOK"));
                    Command(main, "Panel 1", "cmiNWAddModule_Click");
                    // Renames module 1 to Lobby and renumbers it 5. The asserts expect "5@Lobby"
                    // in place of module 1.
                    Fill<frmEditModule>(f => { Type(f, "tbModName", "Lobby"); Type(f, "tbModID", "5"); Click(f, "btnOK"); });
                    Command(main, "Module 1", "cmiNWEditModule_Click");
                    edited = Modules(1);
                }),
                Step(main =>
                {
                    Fill<frmEditModule>(f => Click(f, "btnOK"));
                    // The asserts expect the replica as a new module 1 at "Keypad 6860 01", which
                    // the delete below removes again.
                    Command(main, "Module 5", "cmiNWReplicateModule_Click");
                    replicated = Modules(1);
                    Command(main, "Module 1", "cmiNWDelete_Click");
                    deleted = Modules(1);
                }),
                Step(main =>
                {
                    captions_p.Clear();
                    // The name with "|" is expected to be refused with the SKSS_INVNAME caption
                    // before the valid renames.
                    Rename(main, "Panel 1", "Hall|1");
                    refused = captions_p.ToArray();
                    Rename(main, "Panel 1", "Hall");
                    Rename(main, "DefaultSite 1", "North");
                }),
                Step(main =>
                {
                    ((OpenFileDialog)Field(main, typeof(frmMain), "dcOpenFile")).InitialDirectory = folder;
                    // The other file's path is queued for when Combine Network asks for a file;
                    // the dialog starts in the test folder.
                    answers_p.Enqueue(other);
                    Command(main, "Network", "cmiNWCombineNetwork_Click");
                    // Panel 2 comes from the combined network and holds only the three built-in
                    // modules.
                    combined = Modules(2);
                }),
                main =>
                {
                    layout = Layout(main);
                    Choose(main, "mnuiFileSave_Click");
                });
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main => { reopened = Layout(main); modules = Modules(1); });

            Assert.Equal(new[] { "5@Lobby", "97@Internal SLC", "98@Int. Pwr Sup", "99@Int. Annunc." }, edited);
            Assert.Equal(new[] { "1@Keypad 6860 01", "5@Lobby", "97@Internal SLC", "98@Int. Pwr Sup", "99@Int. Annunc." }, replicated);
            Assert.Equal(edited, deleted);
            Assert.Equal(new[] { SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_INVNAME) }, refused);
            Assert.Equal(new[] { "97@Internal SLC", "98@Int. Pwr Sup", "99@Int. Annunc." }, combined);
            // Layout shows tags, not labels, so the renames to Hall and North appear only in the
            // saved names below.
            Assert.Equal(new[] { "DefaultSite 1", "DefaultSite 1/Panel 1", "Site 2", "Site 2/Panel 2" }, layout);
            Assert.Equal(layout, reopened);
            Assert.Equal(edited, modules);
            DataSet saved = Read(file);
            // The saved file holds the new names: site 1 North with panel Hall, and the combined
            // site 2 with panel Annex.
            Assert.Equal(new[] { "1@North", "2@Site 2" }, Rows(saved, "NetworkSite", "siteNumber", "name"));
            Assert.Equal(new[] { "1@1@Hall", "2@2@Annex" }, Rows(saved, "NetworkMember", "panelId", "siteNumber", "name"));
        }
    }
}
