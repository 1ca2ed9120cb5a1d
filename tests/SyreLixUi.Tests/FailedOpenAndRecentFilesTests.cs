using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// File > Open and Recent Files with other windows open: a file that is not a configuration
    /// leaves the window in front on its own network, and a viewer window does not stop Recent Files.
    /// </summary>
    public class FailedOpenAndRecentFilesTests : UiTest
    {
        [Fact]
        public void BrokenFileOpened_TheWindowInFrontKeepsEditingAndSavingItsOwnNetwork()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Plant"));
            string broken = Path.Combine(folder, ConfigName("Broken"));
            File.WriteAllText(broken, "not a configuration");
            int iEditors = -1;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main => { answers_p.Enqueue(broken); Choose(main, "mnuiFileOpenAccnt_Click"); },
                main =>
                {
                    iEditors = main.MdiChildren.OfType<frmIPF2K>().Count();
                    SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["name"] = "Plant Annex";
                    Choose(main, "mnuiFileSave_Click");
                });
            Assert.Equal(1, iEditors);
            Assert.Equal("Plant Annex", Read(file).Tables["NetworkMember"].Rows[0]["name"]);
        }

        [Fact]
        public void RecentFiles_WithAnEventHistoryWindowOpen_OpensTheFile()
        {
            string folder = NewFolder();
            // With no key, the name the main window sends to its opener by extension has the filters' own model text.
            string file = WriteConfig(folder, "Recent." + SyreLix.Shared.clsBrand.PanelModelSignatureString + SyreLix.Shared.Properties.Resources.Config_Ext);
            string[] editors = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main =>
                {
                    main.MdiChildren.OfType<frmIPF2K>().Single().objIFP2K.bIgnoreSave = true;
                    Choose(main, "mnuiFileClose_Click");
                },
                main => main.vOpenEventHistory(MainWindowTests.WriteHistory(folder)),
                main =>
                {
                    var mru = (ToolStripMenuItem)Field(main, typeof(frmMain), "mnuiFileMRU");
                    mru.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == file).PerformClick();
                },
                main => editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray());
            Assert.Equal(new[] { file }, editors);
        }
    }
}
