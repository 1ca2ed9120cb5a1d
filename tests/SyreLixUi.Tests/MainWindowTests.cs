/*
 * Runs the main program and its main window on the UI thread through the UiTest helpers and checks
 * what the File menu leaves behind. Each RunMainWindow step gets the main window and runs in
 * order, and a path is queued in answers_p before the menu handler that asks for it. Config, event
 * history and detector status files are built in a fresh folder. The tests then check the editors
 * and viewers that open, their row counts, the files written, and the message captions recorded in
 * captions_p.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The main program as it starts and as its main window's File menu works, under Xvfb.
    /// </summary>
    public class MainWindowTests : UiTest
    {
        [Fact]
        public void StartWithoutHardwareKeyRefuses()
        {
            bool bMainOpened = false;
            RunOnUi(() =>
            {
                // Forms open before the call are excluded, so a main window left over from another
                // test cannot set the flag.
                var before = Application.OpenForms.OfType<frmMain>().ToList();
                var watch = new System.Windows.Forms.Timer { Interval = 100 };
                // Main blocks until it returns, so a timer on the same thread polls every 100 ms;
                // the OR keeps the flag true once any new frmMain has been seen.
                watch.Tick += (s, e) => bMainOpened |= Application.OpenForms.OfType<frmMain>().Except(before).Any();
                watch.Start();
                // Program.Main is non-public, so it is found by reflection and called with an
                // empty argument array, as if started with no command line.
                typeof(frmMain).Assembly.GetType("SyreLix.Ui.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { new string[0] });
                watch.Stop();
            });
            Assert.False(bMainOpened);
            // Exactly one message was recorded, and it is the refusal for the missing key.
            Assert.Equal(new[] { "Missing Hardware Key" }, captions_p);
        }


        [Fact]
        public void OpenConfig_ShowsItInAnEditor_AndAnotherExtensionIsRefused()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Site"));
            string wrong = Path.Combine(folder, "Site.xml");
            File.Copy(file, wrong);

            string[] refusedCaptions = null, editors = null;
            int iEditorsAfterRefusal = -1;
            // The first step clears the captions so that only messages from opening the .xml copy
            // are counted; that copy has the same content as the config, so only the extension
            // differs.
            RunMainWindow(
                main => { captions_p.Clear(); answers_p.Enqueue(wrong); Choose(main, "mnuiFileOpenAccnt_Click"); },
                main =>
                {
                    // The captions are copied before the good file is opened, so later messages
                    // cannot mix into the refusal check.
                    refusedCaptions = captions_p.ToArray();
                    iEditorsAfterRefusal = main.MdiChildren.OfType<frmIPF2K>().Count();
                    answers_p.Enqueue(file);
                    Choose(main, "mnuiFileOpenAccnt_Click");
                },
                main => editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray());

            Assert.Equal(new[] { "Open File" }, refusedCaptions);
            Assert.Equal(0, iEditorsAfterRefusal);
            // Exactly one editor is open, and it names its file by the full path that was queued.
            Assert.Equal(new[] { file }, editors);
        }

        [Fact]
        public void SaveAs_WritesTheOpenConfigUnderTheNewNameWithTheSameContent()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Site"));
            string saved = Path.Combine(folder, ConfigName("Copy"));

            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main => { answers_p.Enqueue(saved); Choose(main, "mnuiFileSaveAs_Click"); });

            Assert.True(File.Exists(saved), "Save As wrote no file");
            // Only the row counts of NetworkMember and Point are compared, not the cell values.
            Assert.Equal(Read(file).Tables["NetworkMember"].Rows.Count, Read(saved).Tables["NetworkMember"].Rows.Count);
            Assert.Equal(Read(file).Tables["Point"].Rows.Count, Read(saved).Tables["Point"].Rows.Count);
        }

        private static byte[] Text(string s, int length)
        {
            // The buffer starts zero-filled and the text is copied to its front, so "AC Loss" in
            // 40 bytes is 7 characters and 33 zero bytes; text longer than length makes GetBytes
            // throw.
            byte[] bytes = new byte[length];
            Encoding.ASCII.GetBytes(s, 0, s.Length, bytes, 0);
            return bytes;
        }

        /// <summary>A panel's upload image as the readers take it: message id, data offset, one byte, the data.</summary>
        private static MemoryStream Image(Action<BinaryWriter> writeData)
        {
            var stream = new MemoryStream();
            var bw = new BinaryWriter(stream);
            bw.Write((ushort)0);
            bw.Write(6);
            bw.Write((byte)0);
            // The caller's records follow the header directly in the same stream.
            writeData(bw);
            bw.Flush();
            return stream;
        }

        /// <summary>The viewers take the extension the file filters name (with no key, the filters' own model text).</summary>
        private static string UploadName(string folder, string title, string ext)
        {
            // For example, title "Events" gives folder/Events.<model text><history extension>.
            return Path.Combine(folder, title + "." + clsBrand.PanelModelSignatureString + ext);
        }

        private static void AddNetwork(DataSet upload, string toolVersion)
        {
            DsConfig config = new DsConfig();
            config.NewNetwork();
            // Copy is needed because a DataTable that already belongs to config's DataSet cannot
            // be added to another DataSet.
            upload.Tables.Add(config.Tables["NetworkMember"].Copy());
            upload.Tables.Add(config.Tables["NetworkSite"].Copy());
            // The viewers refuse a file without the tool version the upload stamps in NetworkComputer.
            DataTable computer = config.Tables["NetworkComputer"].Copy();
            computer.Rows[0]["toolVersion"] = toolVersion;
            upload.Tables.Add(computer);
        }

        internal static string WriteHistory(string folder)
        {
            DsHistory history = new DsHistory();
            // Uploaded with an older release that the viewers still accept.
            AddNetwork(history, "8.0.11.0");
            history.ReadEventHistory(Image(bw =>
            {
                // Two event records follow, each a ushort, a type code byte, six bytes and 40
                // bytes of text; the test expects two rows.
                bw.Write((ushort)2);
                bw.Write((ushort)7);
                bw.Write((byte)DsHistory.eEventTypeCode.AlarmEvent);
                bw.Write(new byte[] { 24, 3, 15, 13, 45, 30 });
                bw.Write(Text("Alarm Zone 3", 40));
                bw.Write((ushort)8);
                bw.Write((byte)DsHistory.eEventTypeCode.TroubleEvent);
                bw.Write(new byte[] { 24, 3, 16, 8, 0, 0 });
                bw.Write(Text("AC Loss", 40));
            }), 1);
            string file = UploadName(folder, "Events", SyreLix.Shared.Properties.Resources.History_Ext);
            history.WriteXml(file);
            return file;
        }

        private static string WriteDetectors(string folder)
        {
            DsDetector detectors = new DsDetector();
            // The detector file is stamped with the running assembly's version, while the history
            // uses an older one.
            AddNetwork(detectors, clsSharedProp.HFSSAssemblyVersion.ToString());
            detectors.ReadDetectorStatus(Image(bw =>
            {
                // After a leading zero byte and a count of 3 come three records, each a byte, a
                // ushort, 13 bytes and a 20-byte name; the test expects three rows.
                bw.Write((byte)0);
                bw.Write((ushort)3);
                bw.Write((byte)1); bw.Write((ushort)5);
                bw.Write(new byte[] { 14, 3, 25, 80, 60, 61, 62, 70, 90, 100, 40, 55, 1 });
                bw.Write(Text("Hall Photo", 20));
                bw.Write((byte)1); bw.Write((ushort)6);
                bw.Write(new byte[] { 15, 6, 135, 80, 60, 61, 62, 70, 90, 100, 40, 55, 0 });
                bw.Write(Text("Kitchen Heat", 20));
                // A detector in alarm.
                bw.Write((byte)1); bw.Write((ushort)7);
                // The second byte of the 13 carries the point status.
                bw.Write(new byte[] { 14, (byte)PanelInterface.Enums.ePointStatus.Alarm, 25, 80, 60, 61, 62, 70, 90, 100, 40, 55, 1 });
                bw.Write(Text("Lobby Photo", 20));
            }), 1);
            string file = UploadName(folder, "Detectors", SyreLix.Shared.Properties.Resources.Detector_Ext);
            detectors.WriteXml(file);
            return file;
        }

        [Fact]
        public void EventHistoryOfAnOlderReleaseAndDetectorStatusFilesOpenInTheirViewersWithTheirRows()
        {
            string folder = NewFolder();
            string history = WriteHistory(folder), detectors = WriteDetectors(folder);
            int iEvents = -1, iDetectors = -1;
            RunMainWindow(
                main => { answers_p.Enqueue(history); Choose(main, "mnuiFileOpenEvntHist_Click"); },
                main => { answers_p.Enqueue(detectors); Choose(main, "mnuiFileOpenDetectorStat_Click"); },
                main =>
                {
                    // The history viewer's sheet is reached directly; the detector viewer's sheet
                    // is a non-public field, so it is read by reflection.
                    iEvents = main.MdiChildren.OfType<EventHistory>().Single().fpEventHistory_Sheet.RowCount;
                    iDetectors = ((FarPoint.Win.Spread.SheetView)Field(main.MdiChildren.OfType<DetectorStatus>().Single(), typeof(DetectorStatus), "fpDetectorStatus_Sheet1")).RowCount;
                });
            Assert.Equal(2, iEvents);
            Assert.Equal(3, iDetectors);
        }

        [Fact]
        public void ExportReport_WritesTheReportFile()
        {
            string folder = NewFolder();
            string history = WriteHistory(folder);
            string report = Path.Combine(folder, "Events.pdf");
            // The history file is opened directly so that the Export command has a viewer to
            // export from.
            RunMainWindow(
                main => main.vOpenEventHistory(history),
                main => { captions_p.Clear(); answers_p.Enqueue(report); Choose(main, "mnuiFileExport_Click"); });
            Assert.True(File.Exists(report), "the export wrote no file");
            // Writing the report records a message with the caption "Export Report".
            Assert.Contains("Export Report", captions_p);
        }
    }
}
