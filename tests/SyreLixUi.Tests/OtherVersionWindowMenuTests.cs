using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// File > Open of a configuration of another flash version while a window is open takes back
    /// what was done for the window that does not open.
    /// </summary>
    public class OtherVersionWindowMenuTests : UiTest
    {
        [Fact]
        public void OtherVersionOpened_WindowMenuListsOnlyTheOpenWindowAndSetVoiceMessageStays()
        {
            string folder = NewFolder();
            string hotel = WriteSedConfig(folder, "Hotel", "Hotel");
            string oldFile = OtherVersionOpenTests.WriteOtherVersion(folder);
            string[] windows = null;
            bool bVoice = false;
            RunMainWindow(
                main => main.vOpenAccount(hotel, false),
                main => { answers_p.Enqueue(oldFile); Choose(main, "mnuiFileOpenAccnt_Click"); },
                main =>
                {
                    windows = Get<ToolStripMenuItem>(main, "mmnuWindow").DropDownItems.Cast<ToolStripItem>().Where(i => i.Tag != null).Select(i => i.Text).ToArray();
                    bVoice = Get<ToolStripItem>(main, "tsiVoiceLoad").Available;
                });
            Assert.Equal(new[] { Path.GetFileName(hotel) }, windows);
            Assert.True(bVoice);
        }
    }
}
