/*
 * Picks from the written configuration an addressable point whose type is not DUCT_DETECTOR_2WIRE.
 * On the System page it makes that point's type cell the active cell in the point sheet and
 * presses a space, which brings up the point type dialog. The queued answer checks the detector
 * option and clicks OK. After Save, the point's row in the file must carry DUCT_DETECTOR_2WIRE.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.UI;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>A point's type and function, as the System page's point list sets them through the point type dialog.</summary>
    public class EditorPointTests : EditorTest
    {
        [Fact]
        public void PointTypeChosenInTheDialog_IsSaved()
        {
            string file = WriteConfig(NewFolder());
            DsConfig config = Read(file);
            // Points already of the expected type are excluded so the final assertion cannot pass
            // without a change.
            DataRow point = config.Tables["Point"].Rows.Cast<DataRow>().First(p => config.IsPointAddressable(Convert.ToInt32(p["SKId"]))
                && Convert.ToInt32(p["type"]) != (int)DsConfig.ePointType.DUCT_DETECTOR_2WIRE);
            When<PointType>(dialog =>
            {
                Get<RadioButton>(dialog, "rdbAPTDetector").Checked = true;
                Click(dialog, "btnOK");
            });
            Run(file,
                main =>
                {
                    Tab(Editor(main), "tabPageSystem");
                    var system = Get<pnlSystem>(Editor(main), "pnlSystem1");
                    var sheet = Get<FarPoint.Win.Spread.SheetView>(system, "fpSysPointList_Sheet1");
                    // The sheet row is matched on both SKId and point number, the same pair the
                    // saved-row query uses to identify the point.
                    int iRow = Enumerable.Range(0, sheet.RowCount).First(r => Convert.ToInt32(sheet.Cells[r, sheet.Columns["SKId"].Index].Value) == Convert.ToInt32(point["SKId"])
                        && Convert.ToInt32(sheet.Cells[r, sheet.Columns["PointID"].Index].Value) == Convert.ToInt32(point["number"]));
                    // The type column is found by its Tag, TypeDes, and not by its name.
                    sheet.SetActiveCell(iRow, Enumerable.Range(0, sheet.ColumnCount).First(c => sheet.Columns[c].Tag?.ToString() == "TypeDes"));
                    // A space key press on the active type cell is what opens the dialog answered
                    // above.
                    Handle(system, "fpSysPointList_KeyPress", new KeyPressEventArgs(' '));
                },
                main => Handle(main, "mnuiFileSave_Click"));
            // The file is read again. Single requires exactly one row for the SKId and number
            // pair.
            DataRow saved = Read(file).Tables["Point"].Select("SKId = " + point["SKId"] + " AND number = " + point["number"]).Single();
            Assert.Equal((int)DsConfig.ePointType.DUCT_DETECTOR_2WIRE, Convert.ToInt32(saved["type"]));
        }
    }
}
