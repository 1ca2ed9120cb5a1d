using System;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using SyreLix.Ui.v2.Forms;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The v2 editor's Mapping page: its defaults button opens Edit Defaults, whose OK keeps what was changed.</summary>
    public class V2EditDefaultsTests : V2EditorTest
    {
        [Fact]
        public void EditDefaults_SetsManualPullLatching()
        {
            object latching = null;
            RunV2(WriteV2Config(), editor =>
            {
                OpenMapping(editor);
                When<frmMappingTemplates>(dialog =>
                {
                    var sheet = Get<SheetView>(dialog, "fpMappingCharacteristics_Sheet1");
                    // A right click on Manual Pull's Latching cell offers Yes and No; Yes is chosen.
                    Handle(dialog, "fpMappingTemplateCharacteristics_CellClick", new CellClickEventArgs(null, sheet.Rows["Latching"].Index, 0, 0, 0, MouseButtons.Right, false, false));
                    Handle(dialog, "cmYesNo_ItemClicked", new ToolStripItemClickedEventArgs(Get<ContextMenuStrip>(dialog, "cmYesNo").Items.Cast<ToolStripItem>().Single(i => i.Text == "Yes")));
                    Click(dialog, "btnOk");
                });
                Click(editor, "btnMappingCharacteristics");
                latching = editor.dsConfiguration.Tables["MappingTemplate"].Select("category = 1").Single()["fLatching"];
            });
            Assert.Equal(true, latching);
        }
    }
}
