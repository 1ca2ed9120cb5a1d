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
    /// The main program as it starts and as its main window's File menu works, under Xvfb. Each test runs
    /// the program on an STA thread; a timer on that thread answers the program's file dialogs with the
    /// path the test gives next and records and closes its message boxes. frmMain is created directly,
    /// behind the hardware-key check, as the tries do.
    /// </summary>
    public class MainWindowTests
    {
        private readonly Queue<string> answers_p = new Queue<string>();
        private readonly List<string> captions_p = new List<string>();

        /// <summary>Runs body on an STA thread with the answering timer, within a minute.</summary>
        private void RunOnUi(Action body)
        {
            Exception error = null;
            var ui = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) => Answer();
                timer.Start();
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    timer.Stop();
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromMinutes(1)), "the program did not finish within a minute");
            if (error != null)
                throw new Exception("the program failed", error);
        }

        /// <summary>A file dialog gets the next answer typed into its name box and confirmed; a message box or report viewer is closed.</summary>
        private void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (owner != null && owner.GetValue(form) is FileDialog dialog && form.Visible)
                {
                    if (answers_p.Count == 0)
                    {
                        form.DialogResult = DialogResult.Cancel;
                        continue;
                    }
                    ((ComboBox)Field(dialog, typeof(FileDialog), "fileNameComboBox")).Text = answers_p.Dequeue();
                    ((Button)Field(dialog, typeof(FileDialog), "openSaveButton")).PerformClick();
                }
                else if (form.GetType().Name.Contains("MessageBox") || form is Pelbeza.CrystalReports.clsReport)
                {
                    captions_p.Add(form.Text);
                    form.Close();
                }
            }
        }

        private static object Field(object target, Type type, string name)
        {
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }

        /// <summary>Chooses a File menu item as the user does: its Click handler on the main window.</summary>
        private static void Choose(frmMain main, string handler)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(main, new object[] { main, EventArgs.Empty });
        }

        /// <summary>
        /// Runs the main window as the program does (Application.Run) and takes the steps one by one
        /// from a timer once it is shown; the window closes after the last step.
        /// </summary>
        private void RunMainWindow(params Action<frmMain>[] steps)
        {
            RunOnUi(() =>
            {
                var main = new frmMain();
                var queue = new Queue<Action<frmMain>>(steps);
                Exception failure = null;
                var stepper = new System.Windows.Forms.Timer { Interval = 300 };
                bool bBusy = false;
                stepper.Tick += (s, e) =>
                {
                    if (bBusy)
                        return;
                    bBusy = true;
                    try
                    {
                        if (queue.Count > 0 && failure == null)
                        {
                            queue.Dequeue()(main);
                            return;
                        }
                        stepper.Stop();
                        foreach (frmIPF2K editor in main.MdiChildren.OfType<frmIPF2K>())
                            editor.objIFP2K.bIgnoreSave = true;
                        main.Close();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    finally
                    {
                        bBusy = false;
                    }
                };
                main.Shown += (s, e) => stepper.Start();
                Application.Run(main);
                if (failure != null)
                    throw failure;
            });
        }

        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "SyreLixUiTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            SyreLix.Utility.clsLogger.InitializeLogger(folder);
            return folder;
        }

        private static DataSet Read(string file)
        {
            var ds = new DsConfig();
            ds.ReadXml(file);
            return ds;
        }

        [Fact]
        public void StartWithoutHardwareKeyRefuses()
        {
            bool bMainOpened = false;
            RunOnUi(() =>
            {
                var before = Application.OpenForms.OfType<frmMain>().ToList();
                var watch = new System.Windows.Forms.Timer { Interval = 100 };
                watch.Tick += (s, e) => bMainOpened |= Application.OpenForms.OfType<frmMain>().Except(before).Any();
                watch.Start();
                typeof(frmMain).Assembly.GetType("SyreLix.Ui.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { new string[0] });
                watch.Stop();
            });
            Assert.False(bMainOpened);
            Assert.Equal(new[] { "Missing Hardware Key" }, captions_p);
        }

        /// <summary>A configuration of the current version, from a panel of a firmware the tool supports.</summary>
        private static string WriteConfig(string folder, string name)
        {
            DsConfig config = new DsConfig();
            config.NewNetwork();
            config.SetVersion(TranslationPublisher.CurrentVersion);
            config.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            string file = Path.Combine(folder, name);
            config.WriteXml(file);
            return file;
        }

        private static string ConfigName(string title)
        {
            return title + "." + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Config_Ext;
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
            RunMainWindow(
                main => { captions_p.Clear(); answers_p.Enqueue(wrong); Choose(main, "mnuiFileOpenAccnt_Click"); },
                main =>
                {
                    refusedCaptions = captions_p.ToArray();
                    iEditorsAfterRefusal = main.MdiChildren.OfType<frmIPF2K>().Count();
                    answers_p.Enqueue(file);
                    Choose(main, "mnuiFileOpenAccnt_Click");
                },
                main => editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray());

            Assert.Equal(new[] { "Open File" }, refusedCaptions);
            Assert.Equal(0, iEditorsAfterRefusal);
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
            Assert.Equal(Read(file).Tables["NetworkMember"].Rows.Count, Read(saved).Tables["NetworkMember"].Rows.Count);
            Assert.Equal(Read(file).Tables["Point"].Rows.Count, Read(saved).Tables["Point"].Rows.Count);
        }

        private static byte[] Text(string s, int length)
        {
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
            writeData(bw);
            bw.Flush();
            return stream;
        }

        /// <summary>The viewers take the extension the file filters name (with no key, the filters' own model text).</summary>
        private static string UploadName(string folder, string title, string ext)
        {
            return Path.Combine(folder, title + "." + clsBrand.PanelModelSignatureString + ext);
        }

        private static void AddNetwork(DataSet upload)
        {
            DsConfig config = new DsConfig();
            config.NewNetwork();
            upload.Tables.Add(config.Tables["NetworkMember"].Copy());
            upload.Tables.Add(config.Tables["NetworkSite"].Copy());
            // The viewers refuse a file without the tool version the upload stamps in NetworkComputer.
            DataTable computer = config.Tables["NetworkComputer"].Copy();
            computer.Rows[0]["toolVersion"] = clsSharedProp.HFSSAssemblyVersion.ToString();
            upload.Tables.Add(computer);
        }

        private static string WriteHistory(string folder)
        {
            DsHistory history = new DsHistory();
            AddNetwork(history);
            history.ReadEventHistory(Image(bw =>
            {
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
            AddNetwork(detectors);
            detectors.ReadDetectorStatus(Image(bw =>
            {
                bw.Write((byte)0);
                bw.Write((ushort)2);
                bw.Write((byte)1); bw.Write((ushort)5);
                bw.Write(new byte[] { 14, 3, 25, 80, 60, 61, 62, 70, 90, 100, 40, 55, 1 });
                bw.Write(Text("Hall Photo", 20));
                bw.Write((byte)1); bw.Write((ushort)6);
                bw.Write(new byte[] { 15, 6, 135, 80, 60, 61, 62, 70, 90, 100, 40, 55, 0 });
                bw.Write(Text("Kitchen Heat", 20));
            }), 1);
            string file = UploadName(folder, "Detectors", SyreLix.Shared.Properties.Resources.Detector_Ext);
            detectors.WriteXml(file);
            return file;
        }

        [Fact]
        public void EventHistoryAndDetectorStatusFilesOpenInTheirViewersWithTheirRows()
        {
            string folder = NewFolder();
            string history = WriteHistory(folder), detectors = WriteDetectors(folder);
            int iEvents = -1, iDetectors = -1;
            RunMainWindow(
                main => { answers_p.Enqueue(history); Choose(main, "mnuiFileOpenEvntHist_Click"); },
                main => { answers_p.Enqueue(detectors); Choose(main, "mnuiFileOpenDetectorStat_Click"); },
                main =>
                {
                    iEvents = main.MdiChildren.OfType<EventHistory>().Single().fpEventHistory_Sheet.RowCount;
                    iDetectors = ((FarPoint.Win.Spread.SheetView)Field(main.MdiChildren.OfType<DetectorStatus>().Single(), typeof(DetectorStatus), "fpDetectorStatus_Sheet1")).RowCount;
                });
            Assert.Equal(2, iEvents);
            Assert.Equal(2, iDetectors);
        }

        [Fact]
        public void ExportReport_WritesTheReportFile()
        {
            string folder = NewFolder();
            string history = WriteHistory(folder);
            string report = Path.Combine(folder, "Events.pdf");
            RunMainWindow(
                main => main.vOpenEventHistory(history),
                main => { captions_p.Clear(); answers_p.Enqueue(report); Choose(main, "mnuiFileExport_Click"); });
            Assert.True(File.Exists(report), "the export wrote no file");
            Assert.Contains("Export Report", captions_p);
        }
    }
}
