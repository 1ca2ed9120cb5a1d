/*
 * Drives the network tree's context menu through its click handlers: a command first selects a
 * node by its tag, then calls the handler, and renaming goes through the tree's in-place label
 * editor. The test adds a site and a panel, renames both, then deletes the panel before the site,
 * capturing the tree's labels after each stage and checking the editor's configuration tables.
 */
using System.Linq;
using System.Windows.Forms;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The network tree's context menu: add site and panel, rename and delete them.</summary>
    public class EditorTreeTests : EditorTest
    {
        /// <summary>Selects the node with the tag and chooses the context-menu command.</summary>
        private static void Command(uc6820 editor, string tag, string handler)
        {
            Select(editor, tag);
            Handle(editor, handler);
        }

        /// <summary>Rename: the node's label is edited in place and the edit ended as Enter does.</summary>
        private static void Rename(uc6820 editor, string tag, string name)
        {
            // EndEdit(false) commits the label typed into the tree's edit box, while true would
            // cancel it and leave the old name.
            Command(editor, tag, "cmiNWRename_Click");
            ((TextBox)Get<object>(Get<TreeView>(editor, "mstvPanelNwConfig"), "edit_text_box")).Text = name;
            Select(editor, tag).EndEdit(false);
        }

        private static string[] Labels(uc6820 editor)
        {
            // Each node becomes "tag=text", so "Site 2=Annex" checks both the node and its new
            // label in one string.
            return Nodes(Get<TreeView>(editor, "mstvPanelNwConfig").Nodes).Select(n => n.Tag + "=" + n.Text).ToArray();
        }

        [Fact]
        public void SiteAndPanelAdded_RenamedAndDeleted_ShowInTheTree()
        {
            string file = WriteConfig(NewFolder());
            string[] renamed = null, deleted = null;
            // One OK answer is queued for each frmAddPanel dialog that the add commands below
            // open.
            When<frmAddPanel>(dialog => Click(dialog, "btnOK"));
            When<frmAddPanel>(dialog => Click(dialog, "btnOK"));
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Command(editor, "Network", "cmiNWAddSite_Click");
                Command(editor, "Site 2", "cmiNWAddPanel_Click");
                Rename(editor, "Site 2", "Annex");
                Rename(editor, "Panel 2", "Lobby");
                renamed = Labels(editor);
                // Answers Yes to the confirmation box the delete command shows.
                boxAnswers_p.Enqueue(DialogResult.Yes);
                Command(editor, "Panel 2", "cmiNWDelete_Click");
                // Deleting the panel leaves its site in place, still named Annex.
                Assert.Equal("Annex", editor.dsConfiguration_f.Tables["NetworkSite"].Select("siteNumber = 2").Single()["name"]);
                // A site is deleted once no panel node stands under it.
                Command(editor, "Site 2", "cmiNWDelete_Click");
                deleted = Labels(editor);
                Assert.Empty(editor.dsConfiguration_f.Tables["NetworkMember"].Select("panelId = 2"));
                Assert.Empty(editor.dsConfiguration_f.Tables["NetworkSite"].Select("siteNumber = 2"));
            });
            Assert.Contains("Site 2=Annex", renamed);
            Assert.Contains("Panel 2=Lobby", renamed);
            // Assert.Equal compares in order: only the network, the default site and panel 1 are
            // left.
            Assert.Equal(new[] { "Network=Network", "DefaultSite 1=Site 1", "Panel 1=Panel 1" }, deleted);
        }
    }
}
