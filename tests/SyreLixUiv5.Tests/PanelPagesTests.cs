/*
 * Checks that values stored as codes in a panel's data are shown by their look-up texts and kept
 * on Save. The output pattern test sets pattern 1 of panel 1 to 100 ms in a two-site file and
 * reads the duration combo on the Output Pattern tab. It then switches to panel 2 and saves, and
 * expects only that pattern to have changed. The zone test uses Painted to compare, pixel by
 * pixel, the first zone's CO cadence cell with a plain text cell of the expected text. It also
 * reads the type text of module 99 on the System page.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SyreLix.Ui.v5.UI;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>A panel's Output Pattern, Input Zones and System pages show the values of its data by their look-up texts.</summary>
    public class PanelPagesTests : EditorTest
    {
        /// <summary>The pixels of a cell painted by the cell type with the value.</summary>
        private static string Painted(ICellType type, object value)
        {
            // A fixed 200 by 20 bitmap gives both painted cells the same canvas, so equal output
            // means equal drawing.
            using (var bitmap = new Bitmap(200, 20))
            {
                // The Graphics is disposed before any pixel is read, so all drawing is finished.
                using (Graphics g = Graphics.FromImage(bitmap))
                    type.PaintCell(g, new Rectangle(0, 0, 200, 20), new FarPoint.Win.Spread.Appearance(), value, false, false, 1);
                // Every pixel, row by row, becomes its ARGB value in hex, with i % 200 as x and i
                // / 200 as y. For example, i = 201 is x 1, y 1. The joined text is only ever
                // compared for equality.
                return string.Concat(Enumerable.Range(0, 200 * 20).Select(i => bitmap.GetPixel(i % 200, i / 200).ToArgb().ToString("x")));
            }
        }

        [Fact]
        public void OutputPatternDuration_ShowsTheSavedOne_AndIsKeptWhenAnotherPanelIsChosen()
        {
            string folder = NewFolder();
            string file = Path.Combine(folder, "Pattern.IFP2KConfig");
            DsConfig config = TwoSites(folder);
            // Panel 1's output pattern section is found through its flash header, whose SKId also
            // keys the CustomCadence rows.
            int iHeader = Convert.ToInt32(config.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = " + (int)DsConfig.flashDataType.FHDR_OUTPUTPATTERN).Single()["SKId"]);
            DataRow pattern = config.Tables["CustomCadence"].Select("SKId = " + iHeader + " AND number = 1").Single();
            pattern["pulseDur"] = (byte)DsConfig.ePulseDur.PulseDur100ms;
            config.WriteXml(file);
            object shown = null;
            Run(file,
                main =>
                {
                    uc6820 editor = Editor(main);
                    Select(editor, "Panel 1");
                    Tab(editor, "tabPageOPPattern");
                    var control = Get<ucOutputPattern>(Get<pnlOutputPattern>(editor, "pnlOutputPattern1"), "ucOutputPattern1");
                    // SelectedValue is the stored code, so an equal enum value shows the combo
                    // picked the saved duration.
                    shown = Get<ComboBox>(control, "cboSecPerIncrement").SelectedValue;
                },
                main => Select(Editor(main), "Panel 2"),
                main => Handle(main, "mnuiFileSave_Click"));

            Assert.Equal((byte)DsConfig.ePulseDur.PulseDur100ms, shown);
            // Pattern 1 of panel 1 keeps its 100 ms, the others their 250 ms.
            DataTable saved = Read(file).Tables["CustomCadence"];
            Assert.Equal(Convert.ToByte(DsConfig.ePulseDur.PulseDur100ms), saved.Select("SKId = " + iHeader + " AND number = 1").Single()["pulseDur"]);
            // Every other pattern row, in either panel, must still hold 250 ms, so switching to
            // panel 2 did not carry panel 1's value anywhere else.
            Assert.All(saved.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["SKId"]) != iHeader || Convert.ToInt32(r["number"]) != 1),
                r => Assert.Equal(Convert.ToByte(DsConfig.ePulseDur.PulseDur250ms), r["pulseDur"]));
        }

        [Fact]
        public void ZonesShowTheirCOCadence_AndTheSystemPageTheInternalAnnunciatorsType()
        {
            string file = WriteConfig(NewFolder());
            string strCadence = null, strExpected = null, strType = null;
            Run(file, main =>
            {
                uc6820 editor = Editor(main);
                Tab(editor, "tabPageIPZones");
                var zones = Get<SheetView>(Get<pnlInputZones>(editor, "pnlInputZones1"), "fpZoneList_Sheet");
                // The column's cell type turns the stored code into its text, so the painting is
                // compared rather than the cell's value.
                Column column = zones.Columns["COStationCadence"];
                Assert.True(zones.RowCount > 0, "no zone is listed");
                strCadence = Painted(column.CellType, zones.Cells[0, column.Index].Value);
                strExpected = Painted(new TextCellType(), "Cad Ansi 4 Temporal");
                Tab(editor, "tabPageSystem");
                var modules = Get<SheetView>(Get<pnlSystem>(editor, "pnlSystem1"), "fpSystemList_Sheet");
                // First throws if module 99 is not listed.
                int iRow = Enumerable.Range(0, modules.RowCount).First(r => Convert.ToInt32(modules.Cells[r, modules.Columns["ModuleID"].Index].Value) == 99);
                strType = modules.Cells[iRow, modules.Columns["ModuleTypeDes"].Index].Text;
            });

            Assert.True(strExpected == strCadence, "the CO cadence of a new zone (23) is not shown as Cad Ansi 4 Temporal");
            Assert.Equal("Keypad 6860", strType);
        }
    }
}
