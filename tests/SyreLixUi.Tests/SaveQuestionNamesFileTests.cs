/*
 * Opens two configuration files in the main window and edits Plant's data while its window is
 * active. It then switches to Depot and chooses File > Exit. A handler added to awaited_p captures
 * the text of the first MessageBox-type form and answers No. The test checks that this text
 * contains the Plant window's title, which itself must contain "Plant".
 */
using System.Linq;
using System.Windows.Forms;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// File > Exit with two configuration windows open and the one behind changed: its save question
    /// names that window's file.
    /// </summary>
    public class SaveQuestionNamesFileTests : UiTest
    {
        [Fact]
        public void Exit_QuestionForAChangedWindowBehind_NamesItsFile()
        {
            string folder = NewFolder();
            string plant = WriteSedConfig(folder, "Plant", "Plant"), depot = WriteSedConfig(folder, "Depot", "Depot");
            string plantTitle = null, question = null;
            RunMainWindow(
                main => main.vOpenAccount(plant, false),
                main => main.vOpenAccount(depot, false),
                main => ChooseWindow(main, plant),
                main =>
                {
                    // Read while the Plant window is active, so this is the title the exit
                    // question should name.
                    plantTitle = main.MdiChildren.OfType<frmIPF2K>().Single(w => w == main.ActiveMdiChild).objIFP2K.Text;
                    // Changes the first NetworkMember row's name so this configuration has an edit
                    // to ask about.
                    SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["name"] = "Plant Annex";
                },
                main => ChooseWindow(main, depot),
                main =>
                {
                    awaited_p.Add(f =>
                    {
                        // Returning false leaves non-message-box forms to other handlers; only a
                        // message box is answered here.
                        if (!f.GetType().Name.Contains("MessageBox"))
                            return false;
                        question = (string)Field(f, f.GetType(), "msgbox_text");
                        // Answering No closes the question without saving, so the test's files
                        // stay unchanged.
                        f.DialogResult = DialogResult.No;
                        return true;
                    });
                    Choose(main, "mnuiFileExit_Click");
                });
            Assert.Contains("Plant", plantTitle);
            Assert.Contains(plantTitle, question);
        }
    }
}
