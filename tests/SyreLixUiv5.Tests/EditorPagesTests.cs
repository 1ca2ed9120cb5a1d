using System.Windows.Forms;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The editor's navigation pages, as their buttons show them.</summary>
    public class EditorPagesTests : EditorTest
    {
        [Fact]
        public void ComputerAccess_ShowsAndKeepsTheNetworkComputersCode()
        {
            string file = WriteConfig(NewFolder());
            string strFirmware = null;
            object code = null;
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                object page = Get<object>(editor, "pnlCompAccDetails");
                strFirmware = Get<Label>(page, "lblFirmwareVersionValue").Text;
                Get<TextBox>(page, "tbComputerCode").Text = "4321";
                code = editor.dsConfiguration_f.Tables["NetworkComputer"].Rows[0]["code"];
            });
            Assert.Equal("SKSS-2 default", strFirmware);
            Assert.Equal("4321", code?.ToString());
        }
    }
}
