/*
 * Runs File > Exit with two configuration windows open, then checks both files. With both files
 * unchanged, no caption may show and each file's text must be exactly as written. In the other
 * case the first window's member name is changed while that window is active, the second window is
 * brought forward, and Exit is answered Yes. Each file must then hold only its own network's name.
 */
using System.IO;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// File > Exit with two configuration windows open: each window is closed on its own network,
    /// though Exit does not bring the windows behind to the front.
    /// </summary>
    public class ExitWithTwoWindowsTests : UiTest
    {
        [Fact]
        public void Exit_WithTwoUnchangedFiles_AsksNothing_AndLeavesBothFiles()
        {
            string folder = NewFolder();
            string two = WriteSedConfig(folder, "Two", "Two"), copy = WriteSedConfig(folder, "TwoCopy", "TwoCopy");
            // Both texts are read before the run so the exit can be shown to leave each file as
            // written.
            string twoText = File.ReadAllText(two), copyText = File.ReadAllText(copy);
            RunMainWindow(
                main => main.vOpenAccount(two, false),
                main => main.vOpenAccount(copy, false),
                main => { captions_p.Clear(); Choose(main, "mnuiFileExit_Click"); });
            Assert.Empty(captions_p);
            Assert.Equal(twoText, File.ReadAllText(two));
            Assert.Equal(copyText, File.ReadAllText(copy));
        }

        [Fact]
        public void Exit_YesForAChangedWindowBehind_SavesItsOwnNetworkInItsOwnFile()
        {
            string folder = NewFolder();
            string plant = WriteSedConfig(folder, "Plant", "Plant"), depot = WriteSedConfig(folder, "Depot", "Depot");
            RunMainWindow(
                main => main.vOpenAccount(plant, false),
                main => main.vOpenAccount(depot, false),
                main => ChooseWindow(main, plant),
                main => SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["name"] = "Plant Annex",
                main => ChooseWindow(main, depot),
                ExitAnsweringYes);
            // The name changed in Plant's window is saved only to plant, and depot keeps its own
            // name.
            Assert.Equal("Plant Annex", Read(plant).Tables["NetworkMember"].Rows[0]["name"]);
            Assert.Equal("Depot", Read(depot).Tables["NetworkMember"].Rows[0]["name"]);
        }
    }
}
