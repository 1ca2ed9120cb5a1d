/*
 * Drives the main window's File, Window, Help and Options menus end to end and checks what each
 * job leaves on disk, in the registry or on screen. Each test writes its input files to a fresh
 * folder and then passes RunMainWindow a list of steps that it runs one after another against the
 * main window. Modal dialogs are answered by timers armed before the menu choice that opens them,
 * because the choice does not return until the dialog closes. File paths are queued in answers_p
 * in the order the dialogs ask for them, and window captions are read back from captions_p.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The main window's remaining menu jobs as a user runs them under Xvfb: the report header and the
    /// configuration reports (export, print, preview), recent files, save, the window menu, F1 help, new
    /// configuration behind the product key, command-line and dropped files, and the file options.
    /// </summary>
    public class MainMenuTests : UiTest
    {
        /// <summary>Fills a modal dialog of type T (the first that matches) once it shows, from a timer on the program's thread.</summary>
        private static void OnDialog<T>(Action<T> fill, Func<T, bool> match = null) where T : Form
        {
            // Polls every 200 ms on the UI thread, so the tick also runs inside the modal dialog's
            // own message loop while the menu handler is still blocked in that dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The match predicate picks one dialog out of several open forms of the same type.
                // With no predicate, the first visible form of type T is taken.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null)
                    return;
                // The timer is stopped before fill runs. Filling usually closes the dialog, and a
                // tick that fired during that nested work would otherwise fill the same form a
                // second time.
                timer.Stop();
                fill(form);
            };
            timer.Start();
        }

        /// <summary>
        /// Walks the control tree depth first and yields each Button before the buttons nested
        /// under it. This is how dialogs whose buttons have no known field name can still be
        /// searched by caption.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Button> Buttons(Control parent)
        {
            // Every child is recursed into, including panels and group boxes, so buttons nested at
            // any depth are found.
            foreach (Control c in parent.Controls)
            {
                if (c is Button b)
                    yield return b;
                foreach (Button inner in Buttons(c))
                    yield return inner;
            }
        }

        /// <summary>
        /// The button is looked up by its field name on the form's runtime type, not by its
        /// caption, so a change to the button's Text does not break the lookup. The cast fails if
        /// that field is not a Button.
        /// </summary>
        private static void Click(Form form, string button)
        {
            ((Button)Field(form, form.GetType(), button)).PerformClick();
        }

        /// <summary>A configuration with a named second panel and zone, as the reports show them.</summary>
        private static string WriteNamedConfig(string folder)
        {
            // The file holds a new network with a second panel and a zone on it. Panel 2, zone 5
            // and the account rows are given distinctive names that the report assertions then
            // search for.
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            ds.SetVersion((int)clsSharedProp.eHFSSTranslationVersion.HFSS);
            // The firmware version goes into the first NetworkComputer row that NewNetwork
            // created, so that row must already exist when this runs.
            ds.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            ds.AddPanel(2, 1);
            ds.Tables["NetworkMember"].Select("panelId = 2")[0]["name"] = "West Wing Panel";
            ds.AddZone(2, 5, 2);
            // Zone rows are keyed by the SKId that FindZoneSKID gives for panel 2 together with
            // the zone number. Select(...)[0] throws if AddZone made no such row.
            ds.Tables["Zone"].Select("SKId = " + ds.FindZoneSKID(2) + " AND number = 5")[0]["name"] = "Lobby Smoke";
            // Every account row is given the same name, so the report shows that name whichever
            // row it reads.
            foreach (System.Data.DataRow account in ds.Tables["PcAccountInfo"].Rows)
                account["name"] = "Mill Road Works";
            string file = Path.Combine(folder, ConfigName("Mill"));
            ds.WriteXml(file);
            return file;
        }

        /// <summary>A file name the main window sends to its opener by extension: with no key, the filters' own model text.</summary>
        private static string FilterName(string title, string ext)
        {
            // With title "Recent" and extension ext, the result is "Recent." followed by the
            // signature string and then ext. The signature sits between the dot and the extension,
            // matching what the open dialog's filters expect.
            return title + "." + clsBrand.PanelModelSignatureString + ext;
        }

        [Fact]
        public void ReportHeaderIsSaved_AndExportedWithTheConfigurationAndEcsReports()
        {
            // The three steps run in order: open the file, set the report header, then export. The
            // export comes after the header so the exported reports carry the header entered here.
            string folder = NewFolder();
            string file = WriteNamedConfig(folder);
            string report = Path.Combine(folder, "Mill.pdf"), ecs = Path.Combine(folder, "Mill ECS.pdf");
            // No header kept by an earlier run: the one asserted is the one entered here.
            File.Delete(Application.StartupPath + "\\ReportHeader.Xml");
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main =>
                {
                    // The header dialog is armed before Choose because the menu handler shows it
                    // modally.
                    OnDialog<frmReportHeader>(f =>
                    {
                        f.Controls.Find("DistributorName", false)[0].Text = "Beacon Fire Ltd";
                        ((Button)f.AcceptButton).PerformClick();
                    });
                    Choose(main, "mnuiFileReportHeader_Click");
                },
                main =>
                {
                    // Select-all is clicked before OK so the options dialog closes with every
                    // section chosen, which lets both report files be written.
                    OnDialog<frmPrintOpts>(f => { Click(f, "btnSelAll"); Click(f, "btnOK"); });
                    // The order matters: the first save dialog the export opens gets the
                    // configuration report path, and the second gets the ECS report path.
                    answers_p.Enqueue(report);
                    answers_p.Enqueue(ecs);
                    Choose(main, "mnuiFileExport_Click");
                });

            // The configuration report must carry the header, the account name, the named panel
            // and the named zone. The ECS report is only checked for the header.
            string text = File.ReadAllText(report);
            Assert.Contains("Beacon Fire Ltd", text);
            Assert.Contains("Mill Road Works", text);
            Assert.Contains("West Wing Panel", text);
            Assert.Contains("Lobby Smoke", text);
            Assert.Contains("Beacon Fire Ltd", File.ReadAllText(ecs));
            // The header must also be kept in ReportHeader.Xml, the file deleted at the start,
            // which proves the header was written during this run.
            Assert.Contains("Beacon Fire Ltd", File.ReadAllText(Application.StartupPath + "\\ReportHeader.Xml"));
        }

        /// <summary>Confirms each print dialog as a user does (with no printer installed here).</summary>
        private static void ConfirmPrintDialogs()
        {
            // After each OK it re-arms itself, so a second print dialog that follows the first is
            // confirmed too. The match restricts it to forms captioned "Print".
            OnDialog<Form>(f => { Buttons(f).First(b => b.Text == "OK").PerformClick(); ConfirmPrintDialogs(); }, f => f.Text == "Print");
        }

        [Fact]
        public void PrintReport_SendsTheConfigurationReportToThePrinterOrItsFile()
        {
            string folder = NewFolder();
            string file = WriteNamedConfig(folder);
            // The printout is expected in the temp folder under this name. It is deleted first so
            // the assertion cannot read a file left by an earlier run.
            string printed = Path.Combine(Path.GetTempPath(), "ConfigurationReport.txt");
            File.Delete(printed);
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main =>
                {
                    // The print-dialog watcher is armed from inside the options dialog's fill,
                    // because the print dialogs only appear after the options dialog has taken OK.
                    OnDialog<frmPrintOpts>(f => { Click(f, "btnOK"); ConfirmPrintDialogs(); });
                    Choose(main, "mnuiFilePrintReport_Click");
                });
            Assert.Contains("West Wing Panel", File.ReadAllText(printed));
        }

        [Fact]
        public void PreviewReport_ShowsTheConfigurationReportWindow()
        {
            string folder = NewFolder();
            string file = WriteNamedConfig(folder);
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main =>
                {
                    OnDialog<frmPrintOpts>(f => Click(f, "btnOK"));
                    Choose(main, "mnuiFilePreviewReport_Click");
                });
            // The preview is judged only by the caption of the window it opens. No file is
            // written.
            Assert.Contains("Configuration Report", captions_p);
        }

        [Fact]
        public void RecentFiles_ListsAnOpenedFile_AndReopensIt()
        {
            string folder = NewFolder();
            // The file name carries the filter's model text. The test relies on the main window's
            // opener and the recent-files list both taking it under that name.
            string file = WriteConfig(folder, FilterName("Recent", SyreLix.Shared.Properties.Resources.Config_Ext));
            string[] editors = null;
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main =>
                {
                    frmIPF2K editor = main.MdiChildren.OfType<frmIPF2K>().Single();
                    // bIgnoreSave is set before the close, as the other tests do before an editor
                    // goes away, so the close needs no save answer queued.
                    editor.objIFP2K.bIgnoreSave = true;
                    Choose(main, "mnuiFileClose_Click");
                },
                main =>
                {
                    var mru = (ToolStripMenuItem)Field(main, typeof(frmMain), "mnuiFileMRU");
                    // Only one file has been opened, so the first MRU item is that file.
                    mru.DropDownItems.Cast<ToolStripItem>().First().PerformClick();
                },
                main => editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray());
            // Exactly one editor must be open, showing the full path the file was written under,
            // which proves the close took effect and the reopen came from the list.
            Assert.Equal(new[] { file }, editors);
        }

        [Fact]
        public void Save_WritesTheEditsToTheOpenFile()
        {
            string folder = NewFolder();
            string file = WriteConfig(folder, ConfigName("Saved"));
            RunMainWindow(
                main => main.vOpenAccount(file, false),
                main =>
                {
                    // The edit goes into the data set of the panel PanelManager currently holds,
                    // which is the one the open editor works on. Save must write that data set
                    // back to the file.
                    SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["name"] = "East Annex";
                    Choose(main, "mnuiFileSave_Click");
                });
            // The file is re-read from disk, so this checks what Save wrote, not what is held in
            // memory.
            Assert.Equal("East Annex", Read(file).Tables["NetworkMember"].Rows[0]["name"]);
        }

        [Fact]
        public void SaveInTwoWindows_SwitchedBackAndForth_WritesEachWindowsOwnNetwork()
        {
            string folder = NewFolder();
            string plant = WriteSedConfig(folder, "Plant", "Plant"), depot = WriteSedConfig(folder, "Depot", "Depot");
            // The steps from OpenAndSwitch run first and leave the depot window current. The extra
            // steps are appended to them so the switching happens before these edits and saves.
            RunMainWindow(OpenAndSwitch(plant, depot).Concat(new Action<frmMain>[]
            {
                main =>
                {
                    // The edit lands in whichever network is current, which at this point must be
                    // the depot's.
                    SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows[0]["name"] = "Depot Annex";
                    Choose(main, "mnuiFileSave_Click");
                },
                main => ChooseWindow(main, plant),
                main => Choose(main, "mnuiFileSave_Click"),
            }).ToArray());
            Assert.Equal("Depot Annex", Read(depot).Tables["NetworkMember"].Rows[0]["name"]);
            // After switching back, saving the plant window must leave its member name unchanged.
            // If the save wrote the other window's network into this file, the name would read
            // "Depot Annex" instead.
            Assert.Equal("Plant", Read(plant).Tables["NetworkMember"].Rows[0]["name"]);
        }

        [Fact]
        public void WindowMenu_ActivatesTheChosenWindow()
        {
            string folder = NewFolder();
            string first = WriteConfig(folder, ConfigName("First")), second = WriteConfig(folder, ConfigName("Second"));
            string active = null;
            // The second file opens last and so starts as the active child. Choosing the first
            // from the Window menu must then move the activation back to the first.
            RunMainWindow(
                main => main.vOpenAccount(first, false),
                main => main.vOpenAccount(second, false),
                main => ChooseWindow(main, first),
                main => active = ((frmIPF2K)main.ActiveMdiChild).objIFP2K.strAcName_f);
            Assert.Equal(first, active);
        }

        [Fact]
        public void HelpKey_WithoutTheHelpFile_SaysItIsMissing()
        {
            RunMainWindow(main =>
            {
                // Captions are cleared so that the only caption asserted is the one raised by the
                // help request.
                captions_p.Clear();
                // The private handler is invoked directly with an empty point, standing in for F1
                // being pressed on the main window.
                typeof(frmMain).GetMethod("frmMain_HelpRequested", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(main, new object[] { main, new HelpEventArgs(System.Drawing.Point.Empty) });
            });
            Assert.Equal(new[] { clsSharedProp.HFSSAssemblyTitle + " Help" }, captions_p);
        }

        [Fact]
        public void NewConfig_WithoutAProductKey_OffersNoPanelTypeAndOpensNoEditor()
        {
            // Both counts start at -1, so a step that never ran fails the zero assertions instead
            // of passing by default.
            int iTypes = -1, iEditors = -1;
            RunMainWindow(
                main =>
                {
                    // The panel-type list is counted while the dialog is open, then the dialog is
                    // closed without OK. The next step then checks that no editor was created.
                    OnDialog<frmInitialPanel>(f => { iTypes = ((ListBox)Field(f, typeof(frmInitialPanel), "lbPanelTypes")).Items.Count; f.Close(); });
                    Choose(main, "mnuiFileNewAccnt_Click");
                },
                main => iEditors = main.MdiChildren.Length);
            Assert.Equal(0, iTypes);
            Assert.Equal(0, iEditors);
        }

        [Fact]
        public void NewConfig_SavedAsANameWithoutExtension_ReopensWithItsSites()
        {
            string folder = NewFolder();
            string saved = Path.Combine(folder, FilterName("Two", SyreLix.Shared.Properties.Resources.Config_Ext));
            string[] windows = null, editors = null, sites = null;
            RunMainWindow(
                main =>
                {
                    // The test begins behind the product-key check (without a key no panel type is offered):
                    // the panel-type dialog is given the SED brand's types, as a key for that brand offers them.
                    OnDialog<frmInitialPanel>(f => { f.LstPanelType = new PanelInterface.Branding.SED().ListPanelsSupported(); Click(f, "btnOK"); });
                    Choose(main, "mnuiFileNewAccnt_Click");
                },
                main => { answers_p.Enqueue(Path.Combine(folder, "Two")); Choose(main, "mnuiFileSaveAs_Click"); },
                main =>
                {
                    var window = (ToolStripMenuItem)Field(main, typeof(frmMain), "mmnuWindow");
                    // Only menu items with a Tag are counted; the test takes these to be the
                    // entries for open windows. The single expected entry is the saved file name
                    // without its folder.
                    windows = window.DropDownItems.Cast<ToolStripItem>().Where(i => i.Tag != null).Select(i => i.Text).ToArray();
                    frmIPF2K editor = main.MdiChildren.OfType<frmIPF2K>().Single();
                    editor.objIFP2K.bIgnoreSave = true;
                    editor.Close();
                },
                main => main.vOpenAccount(saved, false),
                main =>
                {
                    editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray();
                    // Site names are read from the reopened configuration, which must still hold
                    // the one site the new configuration started with.
                    sites = SyreLix.Ui.PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Cast<System.Data.DataRow>().Select(r => r["name"].ToString()).ToArray();
                });
            Assert.Equal(new[] { Path.GetFileName(saved) }, windows);
            Assert.Equal(new[] { saved }, editors);
            Assert.Equal(new[] { "Site 1" }, sites);
        }

        [Fact]
        public void CommandLineAndDroppedFilesOpenInEditors()
        {
            string folder = NewFolder();
            string argument = WriteConfig(folder, FilterName("Argument", SyreLix.Shared.Properties.Resources.Config_Ext));
            string dropped = WriteConfig(folder, FilterName("Dropped", SyreLix.Shared.Properties.Resources.Config_Ext));
            string[] editors = null;
            RunOnUi(() =>
            {
                // The main window is built by hand, not through RunMainWindow, because
                // strSelFileName_f must be set before the window is shown for the argument file to
                // open as if passed on the command line.
                var main = new frmMain { strSelFileName_f = argument };
                var steps = new System.Windows.Forms.Timer { Interval = 500 };
                int iStep = 0;
                steps.Tick += (s, e) =>
                {
                    // iStep++ == 0 holds only on the first tick. That tick performs the drop, and
                    // the second tick, 500 ms later, collects the results and closes the window.
                    if (iStep++ == 0)
                    {
                        // The data object carries a FileDrop list holding only the dropped file,
                        // with a Move effect, as Explorer sends a dropped file.
                        var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dropped }), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
                        typeof(frmMain).GetMethod("frmMain_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, drop });
                        return;
                    }
                    steps.Stop();
                    editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray();
                    foreach (frmIPF2K editor in main.MdiChildren.OfType<frmIPF2K>())
                        editor.objIFP2K.bIgnoreSave = true;
                    // Closing the main window ends Application.Run, so RunOnUi returns and the
                    // assertion can run.
                    main.Close();
                };
                main.Shown += (s, e) => steps.Start();
                Application.Run(main);
            });
            // The order is fixed: the argument file's editor opens first, then the dropped file's.
            Assert.Equal(new[] { argument, dropped }, editors);
        }

        [Fact]
        public void FileOptions_StoresTheChosenFolderInTheRegistry()
        {
            string folder = NewFolder();
            var reg = new clsReg();
            // The stored folder is read before the test so it can be restored afterwards. A null
            // result means no value was there, and then nothing is restored.
            string before = reg.GetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path");
            string stored = null;
            try
            {
                RunMainWindow(main =>
                {
                    // The folder is set on the dialog's field and confirmed with the dialog's
                    // accept button.
                    OnDialog<SyreLix.Ui.Forms.FileOptions>(f => { f.strPathName_f = folder; ((Button)f.AcceptButton).PerformClick(); });
                    Choose(main, "mnuiOptionsFile_Click");
                });
                stored = reg.GetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path");
            }
            finally
            {
                if (before != null)
                    reg.SetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path", before);
            }
            // The chosen folder must reach both the registry value and frmMain's static
            // strPathName_fs.
            Assert.Equal(folder, stored);
            Assert.Equal(folder, frmMain.strPathName_fs);
        }
    }
}
