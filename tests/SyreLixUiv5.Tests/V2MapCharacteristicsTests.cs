/*
 * Sets the cadence of the first Manual Pull effect to 2 and opens the Mapping page. It then
 * right-clicks the Manual Pull cell in the first row of the zone effect sheet. The queued
 * characteristics answer records the output pattern the dialog shows and checks Latching. The
 * effect row is then found through the cell's Tag and must be latching.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Ui.v2.Forms;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The v2 editor's Mapping page: the characteristics dialog on a mark.</summary>
    public class V2MapCharacteristicsTests : V2EditorTest
    {
        [Fact]
        public void CharacteristicsOnAMark_ShowItsOutputPatternAndChangeItsLatching()
        {
            // Zone 1's Manual Pull effect sounds output pattern 2.
            string file = WriteV2Config();
            var config = new DsConfig();
            config.ReadXml(file);
            // [0] changes only the first effect row of that category.
            config.Tables["OpgMapEffect"].Select("category = " + (byte)DsConfig.eEventCategories.evtcatManPull)[0]["cadence"] = 2;
            config.WriteXml(file);
            object shown = null, latching = null;
            RunV2(file, editor =>
            {
                OpenMapping(editor);
                SheetView sheet = Get<SheetView>(editor, "fpZoneEffect");
                // The column key is the category code as text, so the mark is the row 0 cell under
                // Manual Pull.
                Cell mark = sheet.Cells[0, sheet.Columns[((byte)DsConfig.eEventCategories.evtcatManPull).ToString()].Index];
                When<MapCharacteristics>(dialog =>
                {
                    shown = Get<ComboBox>(dialog, "cboOutputPattern").SelectedValue;
                    Get<CheckBox>(dialog, "cbLatching").Checked = true;
                    Click(dialog, "btnOK");
                });
                // A right click on the mark.
                Handle(editor, "fpEffect_CellClick", new CellClickEventArgs(null, mark.Row.Index, mark.Column.Index, 0, 0, MouseButtons.Right, false, false));
                // The cell's Tag serves as the EffectId linking the mark to its OpgMapEffect row;
                // Single fails unless exactly one row matches.
                latching = editor.dsConfiguration.Tables["OpgMapEffect"].Select("EffectId = " + mark.Tag).Single()["latching"];
            });
            // The shown pattern comes back as a byte, so 2 is compared as (byte)2, alongside the
            // latching flag.
            Assert.Equal(new object[] { (byte)2, true }, new[] { shown, latching });
        }
    }
}
