/*
 * Builds an event history file and a detector status file from hand-made panel images, opens each
 * through the main window's viewer and checks the rows its sheet ends up with. EventImage and
 * DetectorImage write the images byte by byte. The data sets' Read methods parse them after the
 * network's member and site tables are copied in, so panel ids can be named, and the result is
 * saved as XML. RunInMainWindow hosts the main window on its own STA thread, runs the test's job
 * there and returns the program's log for assertion messages. A cell type is judged by painting it
 * next to a plain cell holding the expected text and comparing the pixels.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SyreLix.Shared;
using SyreLix.Ui.v5.Forms;
using Xunit;

namespace Screens.Tests
{
    /// <summary>
    /// The second program's two viewers as its frmMain opens them: a history or detector file written
    /// as the queue writes an uploaded one (DsHistory/DsDetector with the network's tables, each panel's
    /// image read by the data library, WriteXml) is opened through frmMain.vOpenEventHistory or
    /// vOpenDetectorStatus, the viewer's sheet is read back, and the column's own cell type paints a
    /// value of it. Runs on an STA thread under Xvfb; a timer answers any message box.
    /// </summary>
    public class ViewerTests
    {
        /// <summary>A panel's event image as ReadEventHistory reads it: header, count, then the records.</summary>
        private static MemoryStream EventImage(params (ushort number, DsHistory.eEventTypeCode type, DateTime when, string text)[] events)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // The header is two zero bytes, then the int 5, which BinaryWriter writes as four
            // little-endian bytes, then the record count as a ushort, so at most 65535 events fit.
            w.Write(new byte[2]);
            w.Write(5);
            w.Write((ushort)events.Length);
            foreach (var e in events)
            {
                // Each record is 49 bytes: a two-byte event number, a one-byte type code, six
                // bytes of time and a 40-byte text.
                w.Write(e.number);
                w.Write((byte)e.type);
                // The year is stored as its offset from 2000 in a single byte; the cast is
                // unchecked, so years outside 2000 to 2255 wrap around instead of failing.
                w.Write(new[] { (byte)(e.when.Year - 2000), (byte)e.when.Month, (byte)e.when.Day, (byte)e.when.Hour, (byte)e.when.Minute, (byte)e.when.Second });
                // PadRight fills with NULs up to 40 characters but never cuts, so a longer text
                // would lengthen its record and shift every record after it; ASCII encoding turns
                // characters outside ASCII into '?'.
                w.Write(Encoding.ASCII.GetBytes(e.text.PadRight(40, '\0')));
            }
            // The writer is flushed rather than disposed, since disposing a BinaryWriter also
            // closes the MemoryStream the caller still has to read.
            w.Flush();
            return stream;
        }

        private static string WriteHistoryFile(string folder)
        {
            // The network tables are built in a DsConfig, whose schema has them, so the saved
            // history file carries the names the viewer shows for panel ids 1 and 2.
            DsConfig config = new DsConfig();
            config.Tables["NetworkSite"].Rows.Add(1, 1, "Main site");
            config.Tables["NetworkMember"].Rows.Add(1, (byte)1, "Lobby", 1);
            config.Tables["NetworkMember"].Rows.Add(2, (byte)2, "Annex", 1);

            DsHistory history = new DsHistory();
            // Copy clones structure and rows; a DataTable can belong to only one DataSet, so
            // adding the config's own table would throw.
            history.Tables.Add(config.Tables["NetworkMember"].Copy());
            history.Tables.Add(config.Tables["NetworkSite"].Copy());
            // Panel 1's image lists its alarm before its trouble, though the trouble is a day
            // older; only the viewer's oldest-first order puts the trouble on the first row. The
            // second argument is the panel id the records are filed under.
            history.ReadEventHistory(EventImage(
                (1, DsHistory.eEventTypeCode.AlarmEvent, new DateTime(2024, 3, 5, 14, 30, 0), "FIRE ALARM ZONE 1"),
                (2, DsHistory.eEventTypeCode.TroubleEvent, new DateTime(2024, 3, 4, 9, 15, 20), "AC POWER LOSS")), 1);
            history.ReadEventHistory(EventImage(
                (1, DsHistory.eEventTypeCode.SupervisoryEvent, new DateTime(2024, 3, 6, 8, 0, 5), "VALVE TAMPER")), 2);

            // The extension joins the current key's panel signature with "History", the same
            // pattern PanelModelFilterString offers for history files.
            string file = Path.Combine(folder, "Events." + clsBrand.PanelModelSignatureString + "History");
            history.WriteXml(file);
            return file;
        }

        private static Bitmap Paint(ICellType cellType, object value)
        {
            // Every call paints into the same 160 by 20 white rectangle with black, left-aligned,
            // vertically centred text and the same remaining arguments, so two results differ only
            // by cell type and value.
            var bitmap = new Bitmap(160, 20);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                var appearance = new FarPoint.Win.Spread.Appearance { BackColor = Color.White, ForeColor = Color.Black, HorizontalAlignment = CellHorizontalAlignment.Left, VerticalAlignment = CellVerticalAlignment.Center };
                cellType.PaintCell(g, new Rectangle(0, 0, 160, 20), appearance, value, false, true, 1f);
            }
            return bitmap;
        }

        private static bool SamePixels(Bitmap a, Bitmap b)
        {
            // Compares all 3200 pixels and returns at the first difference; both bitmaps come from
            // Paint, so their sizes always match.
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        /// <summary>
        /// Creates the second program's main window on an STA thread (behind its key check, as a test
        /// may), runs job on it, and closes it; any question box is answered No. Returns the program's
        /// log, which holds what the screens caught.
        /// </summary>
        private static string RunInMainWindow(string folder, Action<frmMain> job)
        {
            // The logger writes into the test's folder, which is where the log file is read back
            // from after the thread ends.
            SyreLix.Utility.clsLogger.InitializeLogger(folder);
            Exception error = null;
            var ui = new Thread(() =>
            {
                // A Windows Forms timer created on this thread ticks through this thread's message
                // loop, which also runs inside any ShowDialog call, so it can close a question box
                // that would otherwise block the job.
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    // The modal forms are copied to a list first because setting DialogResult on a
                    // modal form closes it, which changes Application.OpenForms while it is being
                    // walked.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        box.DialogResult = DialogResult.No;
                };
                answer.Start();
                frmMain main = null;
                try
                {
                    // The window is shown without Application.Run; the job pumps messages itself
                    // with DoEvents where it needs them.
                    main = new frmMain();
                    main.Show();
                    job(main);
                }
                catch (Exception ex)
                {
                    // An exception on this thread would never reach xUnit, so it is kept and
                    // reported after Join.
                    error = ex;
                }
                finally
                {
                    // Closing runs even when the job throws; main is null only when the
                    // constructor itself failed.
                    main?.Close();
                    answer.Stop();
                }
            });
            // Windows Forms controls need a single-threaded apartment; as a background thread, a
            // window that never returns cannot keep the test process alive once the 60-second wait
            // gives up.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(60)), "the viewer did not open");
            string logFile = Path.Combine(folder, "HFSSLog.txt");
            // A missing log file reads as an empty string, so the assertion message can still be
            // built.
            string log = File.Exists(logFile) ? File.ReadAllText(logFile) : "";
            // The message carries the exception text followed by the log, so a failure shows both.
            Assert.True(error == null, error + log);
            return log;
        }

        private static string NewFolder()
        {
            // The GUID in "N" format is 32 hex digits without hyphens, giving each test its own
            // folder for its files and log.
            string folder = Path.Combine(Path.GetTempPath(), "ScreensTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        [Fact]
        public void OpenedHistoryFile_ShowsItsEventsOldestFirst_AndPanelCellTypePaintsThePanelName()
        {
            string folder = NewFolder();
            string file = WriteHistoryFile(folder);

            string[][] rows = null;
            bool panelPaintedAsName = false, unknownPaintedAsUnused = false, textsDiffer = false;
            string log = RunInMainWindow(folder, main =>
            {
                main.vOpenEventHistory(file);
                // DoEvents lets the messages queued while the viewer opened be handled before its
                // sheet is read.
                Application.DoEvents();

                // Single throws if no viewer or more than one opened; that throw becomes the
                // thread's reported error.
                EventHistory viewer = main.MdiChildren.OfType<EventHistory>().Single();
                SheetView sheet = viewer.fpEventHistory_Sheet;
                int panel = sheet.Columns["Panel"].Index, date = sheet.Columns["Date"].Index, text = sheet.Columns["Event"].Index;
                // The panel column is read by raw value, while date and event are read as
                // displayed text, so the date check covers the column's formatting.
                rows = Enumerable.Range(0, sheet.RowCount)
                    .Select(r => new[] { Convert.ToString(sheet.Cells[r, panel].Value), sheet.GetText(r, date), sheet.GetText(r, text) })
                    .ToArray();

                // Panel 1's raw value must paint exactly like the plain text "1 - Lobby", its id,
                // a dash and the member's name; panel 7 is not in the member table and checks the
                // fallback.
                ICellType panelType = (ICellType)sheet.Columns["Panel"].CellType;
                panelPaintedAsName = SamePixels(Paint(panelType, sheet.Cells[0, panel].Value), Paint(new GeneralCellType(), "1 - Lobby"));
                unknownPaintedAsUnused = SamePixels(Paint(panelType, "7"), Paint(new GeneralCellType(), "Unused"));
                // The two comparisons mean something only where the two texts paint differently.
                textsDiffer = !SamePixels(Paint(new GeneralCellType(), "1 - Lobby"), Paint(new GeneralCellType(), "Unused"));
            });

            // Null rows mean the job failed before reading the sheet; the log is the assertion
            // message.
            Assert.True(rows != null && rows.Length == 3, log);
            // The Date column shows the pattern the viewer's designer gives it.
            Func<DateTime, string> shown = d => d.ToString("yyyy-MM-dd hh:mm:ss tt");
            // The rows come out oldest first across panels: panel 1's trouble, then its alarm,
            // then panel 2's supervisory event, the newest.
            Assert.Equal(new[] { "1", shown(new DateTime(2024, 3, 4, 9, 15, 20)), "AC POWER LOSS" }, rows[0]);
            Assert.Equal(new[] { "1", shown(new DateTime(2024, 3, 5, 14, 30, 0)), "FIRE ALARM ZONE 1" }, rows[1]);
            Assert.Equal(new[] { "2", shown(new DateTime(2024, 3, 6, 8, 0, 5)), "VALVE TAMPER" }, rows[2]);
            Assert.True(textsDiffer, "no text is painted");
            Assert.True(panelPaintedAsName, "panel 1 is not painted as \"1 - Lobby\"");
            Assert.True(unknownPaintedAsUnused, "an unknown panel is not painted as \"Unused\"");
        }

        /// <summary>A panel's detector status image as ReadDetectorStatus reads it (flash version 2 and later).</summary>
        private static MemoryStream DetectorImage(params (byte module, ushort point, DsConfig.ePointFunction function, DsDetector.ePointStatus status, string name)[] points)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            // The same header as the event image, but with one more zero byte before the count.
            w.Write(new byte[2]);
            w.Write(5);
            w.Write((byte)0);
            w.Write((ushort)points.Length);
            foreach (var p in points)
            {
                // Each record is 36 bytes: module, two-byte point number, function code, status
                // code, eleven bytes that are the same for every point and a 20-byte name; a name
                // over 20 characters would shift later records.
                w.Write(p.module);
                w.Write(p.point);
                w.Write((byte)p.function);
                w.Write((byte)p.status);
                w.Write(new byte[] { 50, 60, 10, 20, 30, 40, 70, 80, 25, 35, 1 });
                w.Write(Encoding.ASCII.GetBytes(p.name.PadRight(20, '\0')));
            }
            w.Flush();
            return stream;
        }

        [Fact]
        public void OpenedDetectorFile_ShowsItsDetectorsOnly_AndPointStatusCellTypePaintsTheStatusName()
        {
            string folder = NewFolder();
            // Unlike the history file, the detector file also takes the NetworkComputer table,
            // with one computer row.
            DsConfig config = new DsConfig();
            config.Tables["NetworkSite"].Rows.Add(1, 1, "Main site");
            config.Tables["NetworkMember"].Rows.Add(1, (byte)1, "Lobby", 1);
            config.Tables["NetworkMember"].Rows.Add(2, (byte)2, "Annex", 1);
            config.Tables["NetworkComputer"].Rows.Add(1, "Account", 0, "", "", "5");
            // As the queue builds an uploaded one: the network's tables, then each panel's image.
            DsDetector detectors = new DsDetector();
            detectors.Tables.Add(config.Tables["NetworkMember"].Copy());
            detectors.Tables.Add(config.Tables["NetworkSite"].Copy());
            detectors.Tables.Add(config.Tables["NetworkComputer"].Copy());
            // Panel 1 gets a photo detector and a manual release switch; panel 2 gets a heat
            // detector on module 0 in calibrate trouble.
            detectors.ReadDetectorStatus(DetectorImage(
                (1, 1, DsConfig.ePointFunction.PhotoDetector, DsDetector.ePointStatus.RegularComm, "LOBBY SMOKE"),
                (1, 2, DsConfig.ePointFunction.FuncManualReleaseSw, DsDetector.ePointStatus.RegularComm, "RELEASE SWITCH")), 1);
            detectors.ReadDetectorStatus(DetectorImage(
                (0, 3, DsConfig.ePointFunction.HeatDetector, DsDetector.ePointStatus.CalibrateTrouble, "KITCHEN HEAT")), 2);
            string file = Path.Combine(folder, "Points." + clsBrand.PanelModelSignatureString + "Detector");
            detectors.WriteXml(file);

            string[][] rows = null;
            bool statusPaintedAsName = false;
            string log = RunInMainWindow(folder, main =>
            {
                main.vOpenDetectorStatus(file);
                Application.DoEvents();

                // This viewer's sheet is reached through its spread's ActiveSheet rather than
                // through a named sheet field.
                SheetView sheet = main.MdiChildren.OfType<DetectorStatus>().Single().fpDetectorStatus.ActiveSheet;
                int panel = sheet.Columns["Panel"].Index, point = sheet.Columns["Point"].Index, name = sheet.Columns["Name"].Index;
                rows = Enumerable.Range(0, sheet.RowCount)
                    .Select(r => new[] { Convert.ToString(sheet.Cells[r, panel].Value), Convert.ToString(sheet.Cells[r, point].Value), sheet.GetText(r, name) })
                    .ToArray();

                int status = sheet.Columns["Status"].Index;
                // Row 1 is panel 2's heat detector; its stored status must paint exactly like a
                // plain text cell holding "Calibrate Trouble".
                statusPaintedAsName = SamePixels(Paint((ICellType)sheet.Columns["Status"].CellType, sheet.Cells[1, status].Value), Paint(new TextCellType(), "Calibrate Trouble"));
            });

            // Only two of the three points come back because the release switch is dropped, so the
            // viewer lists detectors only and panel 2's heat detector lands on row 1.
            Assert.True(rows != null && rows.Length == 2, log);
            Assert.Equal(new[] { "1", "1", "LOBBY SMOKE" }, rows[0]);
            Assert.Equal(new[] { "2", "3", "KITCHEN HEAT" }, rows[1]);
            Assert.True(statusPaintedAsName, "the status is not painted as \"Calibrate Trouble\"");
        }
    }
}
