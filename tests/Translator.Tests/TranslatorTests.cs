using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrasaNo;
using FarPoint.Win.Spread;
using Microsoft.Win32;
using SyreLix.Shared;
using Xunit;
using static SyreLix.Tests.FormFields;
using frmMainV5 = SyreLix.Ui.v5.Forms.frmMain;
using frmMainV2 = SyreLix.Ui.v2.Forms.frmMain;
using frm6820 = SyreLix.Ui.v2.Forms.frm6820;

namespace Translator.Tests
{
    /// <summary>
    /// The translator as the program runs it: TranslatorSingleton creates the Controller and runs the
    /// main forms it returns; a translation asked for through TranslationPublisher closes the form and
    /// the next one opens the translated file.
    /// </summary>
    public class TranslatorSingletonTests
    {
        private const string SettingsKey = @"SOFTWARE\Silent Knight by Honeywell\TORVIBEX-2\Settings";
        private const string InstallerKey = @"SOFTWARE\IxdaRen by Honeywell";

        private static string WriteAccountFile(string folder)
        {
            string file = Path.Combine(folder, "Account." + clsBrand.PanelModelSignatureString + "Config");
            TranslationStepTests.Version5Account().WriteXml(file);
            return file;
        }

        /// <summary>
        /// Runs TranslatorSingleton on a UI thread with the given file and hands each main form (v5
        /// or v2) to onShown, posted, once it is shown, with the number of forms shown before it.
        /// Question boxes go to answer, else are answered No. Returns the main forms shown.
        /// </summary>
        private static List<Form> RunMainForms(string file, Action<Form, int> onShown, Func<Form, bool> answer = null)
        {
            List<Form> shown = new List<Form>();
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                // A timer does not tick again while its handler waits on a question box, so the
                // answers come from a second one.
                System.Windows.Forms.Timer answers = new System.Windows.Forms.Timer { Interval = 200 };
                answers.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        if (answer == null || !answer(box))
                            box.DialogResult = DialogResult.No;
                };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f is frmMainV5 || f is frmMainV2) && f.Visible && !shown.Contains(f));
                    if (main == null)
                        return;
                    shown.Add(main);
                    int before = shown.Count - 1;
                    // Posted, not called here: a timer whose tick is running when the form's
                    // message loop ends does not tick again.
                    main.BeginInvoke((Action)(() => onShown(main, before)));
                };
                answers.Start();
                timer.Start();
                try
                {
                    TranslatorSingleton.Instance.Run(file);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                timer.Stop();
                answers.Stop();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(90)), "the main forms did not close");
            Assert.Null(error);
            return shown;
        }

        /// <summary>
        /// Runs the file; once the first main form is shown it publishes a translation of the
        /// file's dataset, stamped accountVersion, from version 5 to version 4, as the form's
        /// Translate menu does; each later main form is closed. Returns the file names the main
        /// forms were given.
        /// </summary>
        private static List<string> RunAndTranslate(string file, string accountVersion)
        {
            List<Form> shown = RunMainForms(file, (main, before) =>
            {
                if (before == 0)
                {
                    DsConfig account = new DsConfig();
                    account.ReadXml(file);
                    account.Tables["NetworkComputer"].Rows[0]["flashVersion"] = accountVersion;
                    TranslationPublisher.NotifyListeners(main, 4, 5, account, false);
                }
                // A form the translation did not close is closed here.
                if (!main.IsDisposed && main.Visible)
                    main.Close();
            });
            return shown.Cast<frmMainV5>().Select(f => f.strSelFileName_f).ToList();
        }

        /// <summary>
        /// A machine where the installer has not run (no key of its own) and the program keeps its
        /// working folder, a new one, under its settings key.
        /// </summary>
        private static string NewSettingsFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "TranslatorTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Registry.CurrentUser.DeleteSubKeyTree(InstallerKey, false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SettingsKey))
                key.SetValue("Path", folder);
            TranslationPublisher.CurrentVersion = 5;
            return folder;
        }

        [Fact]
        public void Version5FileTranslatedToVersion4_WithNoInstallerKey_OpensInTheNextMainForm()
        {
            string file = WriteAccountFile(NewSettingsFolder());

            List<string> opened = RunAndTranslate(file, "5");

            Assert.Equal(2, opened.Count);
            Assert.Equal(file, opened[0]);
            string translated = opened[1];
            Assert.Contains("CurrentTranslation", translated);
            Assert.Equal(4, TranslationPublisher.CurrentVersion);

            DsConfig result = new DsConfig();
            result.ReadXml(translated);
            Assert.Equal(4, result.GetVersion());
            Assert.Single(result.Tables["deviceHeader"].Rows);
        }

        [Fact]
        public void FileOfAnotherVersionThanClaimed_IsNotTranslated()
        {
            string folder = NewSettingsFolder();
            string file = WriteAccountFile(folder);

            // A version 4 dataset published as version 5.
            List<string> opened = RunAndTranslate(file, "4");

            Assert.Equal(new[] { file }, opened);
            Assert.Equal(5, TranslationPublisher.CurrentVersion);
            // The translation would be written as Path + "\CurrentTranslation…": in the folder, or
            // beside it where '\' is no separator.
            IEnumerable<string> written = Directory.GetFiles(folder).Concat(Directory.GetFiles(Path.GetDirectoryName(folder)));
            Assert.DoesNotContain(written, f => f.StartsWith(folder) && f.Contains("CurrentTranslation"));
        }

        /// <summary>
        /// A version 2 configuration opened from the program's start goes on to the v2 main form,
        /// whose window area shows the editor. Its System and Zones pages list the points of the
        /// selected panel's modules and its Customer Info page the panel's account; a point renamed
        /// there is saved; after Save As the Window menu names the new file. The editor and the main
        /// form close once the Phone Line and Computer Details pages have filled the boxes a close
        /// validates; the report header the main forms read and write back keeps its one row.
        /// </summary>
        [Fact]
        public void Version2File_OpensInTheV2MainForm_WhosePagesListItsPointsAndAccount_EditsSavesAndSavesAs()
        {
            DsConfig network = new DsConfig();
            network.NewNetwork();
            network.AddPanel(2, 1);
            network.Tables["NetworkComputer"].Rows[0]["flashVersion"] = "2";
            DataRow account = network.Tables["PcAccountInfo"].Select("SKId = " + network.Tables["flashHeader"].Select("fhdrPid = 1 AND fhdrDataType = " + (int)DsConfig.flashDataType.PcAccountInfoDataType).Single()["SKId"]).Single();
            account["name"] = "Harbor Clinic";
            account["city"] = "Portland";
            string file = Path.Combine(NewSettingsFolder(), "Account." + clsBrand.PanelModelSignatureString + "Config");
            network.WriteXml(file);
            HashSet<int> panel1 = new HashSet<int>(network.Tables["flashHeader"].Select("fhdrPid = 1").Select(r => Convert.ToInt32(r["SKId"])));
            int panel1Points = network.Tables["Point"].Rows.Cast<DataRow>().Count(r => panel1.Contains(Convert.ToInt32(r["SKId"])));
            Assert.True(network.Tables["Point"].Rows.Count > panel1Points);
            // The report header each main window reads at its start and writes at its close.
            string header = Application.StartupPath + "\\ReportHeader.Xml";
            clsSharedProp.dsReportHeader.dtReportHeader.Clear();
            clsSharedProp.dsReportHeader.dtReportHeader.Rows.Add("", "Harbor Fire", "", "", "", "", "", "");
            clsSharedProp.dsReportHeader.dtReportHeader.WriteXml(header);

            List<int> listed = null, zoneListed = null;
            List<float> widths = null;
            object[] renamed = null, customer = null;
            System.Drawing.Size area = System.Drawing.Size.Empty;
            string[] windows = null;
            bool editorClosed = false;
            RunMainForms(file, (main, before) =>
            {
                if (!(main is frmMainV2))
                    return;
                frm6820 editor = (frm6820)main.MdiChildren.Single();
                area = main.Controls.OfType<MdiClient>().Single().ClientSize;
                TabControl tabs = Get<TabControl>(editor, "tabConfiguration");
                tabs.SelectedTab = Get<TabPage>(editor, "tabPageSystem");
                SheetView points = Get<SheetView>(editor, "fpSysPointList_Sheet1");
                List<int> rows = points.Rows.Cast<Row>().Where(r => r.Visible).Select(r => r.Index).ToList();
                listed = rows.Select(r => Convert.ToInt32(points.Cells[r, points.Columns["SKId"].Index].Value)).ToList();
                widths = points.Columns.Cast<Column>().Where(c => c.Visible).Select(c => c.Width).ToList();
                renamed = new[] { points.Cells[rows[0], points.Columns["SKId"].Index].Value, points.Cells[rows[0], points.Columns["PointID"].Index].Value };
                typeof(frm6820).GetMethod("fpSysPointList_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] {
                    Get<FpSpread>(editor, "fpSysPointList"), new CellClickEventArgs(null, rows[0], points.Columns["Name"].Index, 0, 0, MouseButtons.Right, false, false) });
                ((frmMainV2)main).mnuiFileSave_Click(null, null);

                tabs.SelectedTab = Get<TabPage>(editor, "tabPageIPZones");
                SheetView zonePoints = Get<SheetView>(editor, "fpZonePointList_Sheet1");
                zoneListed = zonePoints.Rows.Cast<Row>().Where(r => r.Visible).Select(r => Convert.ToInt32(zonePoints.Cells[r.Index, zonePoints.Columns["SKId"].Index].Value)).ToList();
                tabs.SelectedTab = Get<TabPage>(editor, "tabPageCustomerInfo");
                customer = new[] { Get<TextBox>(editor, "tbName").Text, Get<TextBox>(editor, "tbCity").Text };
                typeof(frmMainV2).GetMethod("mnuiFileSaveAs_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
                windows = Get<ToolStripMenuItem>(main, "mmnuWindow").DropDownItems.Cast<ToolStripItem>().Where(i => i.Tag != null).Select(i => i.Text).ToArray();

                tabs.SelectedTab = Get<TabPage>(editor, "tabPagePhoneLine");
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                editor.Close();
                editorClosed = editor.IsDisposed;
                main.Close();
            }, box =>
            {
                // The Save As dialog (Mono's file dialog form) is given a new name in the same folder, typed without the extension it adds.
                if (box.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) is FileDialog dialog)
                {
                    Get<ComboBox>(dialog, "fileNameComboBox").Text = Path.Combine(Path.GetDirectoryName(file), "Harbor");
                    Get<Button>(dialog, "openSaveButton").PerformClick();
                    return true;
                }
                if (!(box is SyreLix.Ui.v2.Forms.frmZoneRGroupName))
                    return false;
                box.Controls.Find("tbZoneRGroupName", true)[0].Text = "Lobby";
                ((Button)box.Controls.Find("btnOK", true)[0]).PerformClick();
                return true;
            });

            Assert.True(area.Width > 1 && area.Height > 1, "window area " + area);
            Assert.Equal(panel1Points, listed.Count);
            Assert.All(listed, skid => Assert.Contains(skid, panel1));
            Assert.All(widths, w => Assert.True(w > 0 && !float.IsInfinity(w), "a shown column " + w + " wide"));
            Assert.NotEmpty(zoneListed);
            Assert.All(zoneListed, skid => Assert.Contains(skid, panel1));
            Assert.Equal(new[] { "Harbor Clinic", "Portland" }, customer);
            Assert.Equal(new[] { "Harbor." + clsBrand.PanelModelSignatureString + "Config" }, windows);
            Assert.True(editorClosed);
            DSReportHeader headers = new DSReportHeader();
            headers.dtReportHeader.ReadXml(header);
            Assert.Single(headers.dtReportHeader.Rows);
            DsConfig saved = new DsConfig();
            saved.ReadXml(file);
            Assert.Equal(2, saved.GetVersion());
            Assert.Equal("Lobby", saved.Tables["Point"].Select("SKId = " + renamed[0] + " AND number = " + renamed[1]).Single()["name"]);
        }
    }
    /// <summary>The v2 main form (024) as the Controller runs it, once the published version is the v2 version.</summary>
    public class V2MainFormTests
    {
        [Fact]
        public void NewConfig_IsOfTheV2Version()
        {
            int iVersion = -1;
            Exception error = null;
            Thread ui = new Thread(() =>
            {
                TranslationPublisher.CurrentVersion = (int)clsBrand.ENUM_SKSS_Version.Version2;
                var main = new SyreLix.Ui.v2.Forms.frmMain();
                var steps = new System.Windows.Forms.Timer { Interval = 500 };
                int iStep = 0;
                steps.Tick += (s, e) =>
                {
                    if (iStep++ == 0)
                    {
                        typeof(SyreLix.Ui.v2.Forms.frmMain).GetMethod("mnuiFileNewAccnt_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(main, new object[] { main, EventArgs.Empty });
                        return;
                    }
                    steps.Stop();
                    iVersion = main.MdiChildren.OfType<SyreLix.Ui.v2.Forms.frm6820>().Single().dsConfiguration.GetVersion();
                    // The message loop ends with the window open: closing the v2 editor is not this test's job.
                    Application.ExitThread();
                };
                main.Shown += (s, e) => steps.Start();
                try
                {
                    Application.Run(main);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    TranslationPublisher.CurrentVersion = 5;
                }
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(ui.Join(TimeSpan.FromSeconds(90)), "the main form did not close");
            Assert.Null(error);
            Assert.Equal((int)clsBrand.ENUM_SKSS_Version.Version2, iVersion);
        }
    }
}
