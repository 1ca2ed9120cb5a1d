/*
 * Builds a two-site configuration with a named photo detector on site 1's module 97 and a named
 * heat detector on site 2's, writes it to a file, and runs the main window on it. The window
 * downloads the account and waits until idle, then asks for detector status. Two When handlers
 * press OK on the Upload dialogs these steps bring up. Once the DetectorStatus window appears,
 * three filter boxes are cleared and the Name column is read top to bottom.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using SyreLix.Ui.v5.Forms;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>
    /// Detector status through the queue pane against the stand-in communication server and
    /// panel (stubs/SKCOLib), whose panel folder the test points at a temporary folder.
    /// </summary>
    public class DetectorStatusTests : EditorTest
    {
        [Fact]
        public void DetectorsDownloadedThenUploadedThroughTheQueue_AreListedUnderNormal()
        {
            string folder = NewFolder();
            // Set before Run so the panels the program reaches keep their files in this test's
            // folder.
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", Path.Combine(folder, "panels"));
            // Two sites, a panel on each, and a named detector on each panel's loop (module 97).
            DsConfig config = TwoSites(folder);
            foreach (var detector in new[] { (1, DsConfig.ePointFunction.FuncDetPhoto, "LOBBY SMOKE"), (2, DsConfig.ePointFunction.FuncDetHeat, "STAIR HEAT") })
            {
                // Point 1 of the given site's module 97; [0] throws if the configuration has no
                // such point.
                DataRow point = config.Tables["Point"].Select("SKId = " + config.FindDeviceSKID(detector.Item1, 97) + " AND number = 1")[0];
                point["function"] = (byte)detector.Item2;
                point["name"] = detector.Item3;
            }
            string file = Path.Combine(folder, "Detectors.IFP2KConfig");
            config.WriteXml(file);

            string[] names = null;
            // One handler for each Upload dialog the run is expected to show.
            When<Upload>(upload => Click(upload, "btnOk"));
            When<Upload>(upload => Click(upload, "btnOk"));
            Run(file,
                main => Handle(main, "mnuiFileDownloadAccnt_Click"),
                main => Until(Idle, "the download"),
                main => Handle(main, "mnuiFileUploadDetectorStat_Click"),
                main => Until(() => main.MdiChildren.OfType<DetectorStatus>().Any(), "the detector status window"),
                main =>
                {
                    DetectorStatus status = main.MdiChildren.OfType<DetectorStatus>().Single();
                    // These three boxes are unticked before reading, so the names are read with
                    // only the remaining filters applied.
                    foreach (string box in new[] { "cbCalibMaintenance", "cbCalibTrouble", "cbOtherTrouble" })
                        Get<CheckBox>(status, box).Checked = false;
                    SheetView sheet = status.fpDetectorStatus.ActiveSheet;
                    int name = sheet.Columns["Name"].Index;
                    names = Enumerable.Range(0, sheet.RowCount).Select(r => sheet.GetText(r, name)).ToArray();
                });
            // The order of rows must follow the sites, site 1's detector first.
            Assert.Equal(new[] { "LOBBY SMOKE", "STAIR HEAT" }, names);
        }
    }
}
