using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>Messages whose text the program fills in with a number or a name show what was filled in.</summary>
    public class FilledMessagesTests : EditorTest
    {
        [Fact]
        public void AddPanel_PastTheHighestPanelId_NamesThatId()
        {
            string file = WriteConfig(NewFolder());
            When<frmAddPanel>(dialog =>
            {
                dialog.bytePanelId_f = 16;
                dialog.byteNoOfPanel_f = 2;
                Click(dialog, "btnOK");
            });
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Select(editor, "DefaultSite 1");
                Handle(editor, "cmiNWAddPanel_Click");
            });
            Assert.Contains("Pointsforfarenhyt 16", texts_p);
        }
    }
}
