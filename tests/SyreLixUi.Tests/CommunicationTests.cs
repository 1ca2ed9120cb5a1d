/*
 * Each test drives the main window as a user does. It writes a configuration file, opens it,
 * answers the file dialog and chooses a communication menu item. It then waits for the queue to go
 * idle and reads the result from the queue's last job, SkPanel's datasets, the uploaded file or
 * the session window. State lives in places every test shares: the process environment variables
 * SKCOLIB_PANEL_FOLDER and AlarmentPort, the static frmMain.objucQueue_fs queue, the static
 * clsBrand.BrandValue, and the captions_p and awaited_p lists. Each test therefore resets what it
 * relies on before its own steps and restores brand and hardware settings in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using Xunit;

namespace SyreLixUi.Tests
{
    /// <summary>
    /// The main window's panel communication through its queue pane (ucQueue, the Upload dialog,
    /// SkPanel) against the stand-in communication server and panel (stubs/SKCOLib), whose panel
    /// folder each test points at a temporary folder, and through the Ethernet (RJ45) session window
    /// (formMideMex) against the stand-in network panel (stubs/PanelSimulator).
    /// </summary>
    public class CommunicationTests : UiTest
    {
        private static string PanelFolder(string folder)
        {
            // Each test passes a folder of its own, so panels written by one test are not read by
            // another.
            string panels = Path.Combine(folder, "panels");
            // An environment variable is visible to the whole process, so every test sets it again
            // rather than relying on the value a previous test left.
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", panels);
            // The folder is returned so the clock test can prepare a panel's files inside it.
            return panels;
        }

        private static DsQueue.QItemRow LastJob(frmMain main)
        {
            // The most recently added queue row is the job just started. Callers must make sure a
            // row exists, since Last throws on an empty table.
            return frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Cast<DsQueue.QItemRow>().Last();
        }

        /// <summary>
        /// A network of two panels with a named zone and a photo detector on each panel's loop (module 97,
        /// at address 10 + the panel id), from panels of a firmware the tool supports.
        /// </summary>
        private static string WriteNetwork(string folder)
        {
            // The network needs both panels before the points are named. Each Select(...)[0]
            // throws if the new network lacks zone 5 on panel 2 or the loop points at addresses 11
            // and 12.
            DsConfig config = new DsConfig();
            config.NewNetwork();
            config.SetVersion((int)clsSharedProp.eHFSSTranslationVersion.HFSS);
            config.Tables["NetworkComputer"].Rows[0]["firmwareVersion"] = "7.1";
            config.AddPanel(2, 1);
            config.AddZone(2, 5, 2);
            config.Tables["Zone"].Select("SKId = " + config.FindZoneSKID(2) + " AND number = 5")[0]["name"] = "Lobby";
            foreach (int id in new[] { 1, 2 })
            {
                DataRow point = config.Tables["Point"].Select("SKId = " + config.FindDeviceSKID(id, 97) + " AND number = " + (10 + id))[0];
                point["function"] = (byte)DsConfig.ePointFunction.FuncDetPhoto;
                point["name"] = "Photo " + id;
            }
            // The file name comes from ConfigName, so the open step and the later assertions refer
            // to the same path.
            string file = Path.Combine(folder, ConfigName("Site"));
            config.WriteXml(file);
            return file;
        }

        /// <summary>Opens the network and downloads it to the panel with Download Network, as a user does.</summary>
        private static Func<frmMain, bool>[] Download(string file)
        {
            // Four steps in order: open the network, answer the upload dialog and choose Download
            // Network, wait for the queue to go idle, then require the last job to be COMPLETE.
            return new[]
            {
                Do(main => main.vOpenAccount(file, false)),
                Do(main => { AnswerUpload(); Choose(main, "tsSetConfiguration_Click"); }),
                Idle,
                Do(main => Assert.Equal(CyneNor.EnumStatus.COMPLETE, (CyneNor.EnumStatus)LastJob(main).status)),
            };
        }

        [Fact]
        public void DownloadNetworkThenUploadNetwork_ReadsTheSameNetworkBack_ThatItsChecksKeepFromAWindowHere()
        {
            // The folder, the panel folder and the network are built before Run, so the steps only
            // drive the window.
            string folder = NewFolder();
            PanelFolder(folder);
            string file = WriteNetwork(folder);
            DsConfig read = null;
            int iEditors = 0;
            // captions_p is cleared so that only captions raised by the upload count. The wait
            // step holds true only once the queue is idle and at least one caption has been
            // recorded.
            Run(Download(file).Concat(new[]
            {
                Do(main => { captions_p.Clear(); AnswerUpload(Path.Combine(folder, ConfigName("Uploaded"))); Choose(main, "tsGetConfigurations_Click"); }),
                main => Idle(main) && captions_p.Count > 0,
                Do(main => { read = frmMain.objucQueue_fs.SkPanel.panel.dsConfig; iEditors = main.MdiChildren.OfType<frmIPF2K>().Count(); }),
            }).ToArray());

            // Two members and the named zone show the upload read back what WriteNetwork sent.
            Assert.Equal(2, read.Tables["NetworkMember"].Rows.Count);
            Assert.Equal("Lobby", read.Tables["Zone"].Select("SKId = " + read.FindZoneSKID(2) + " AND number = 5")[0]["name"]);
            // The upload passes the flash check (the panel reports the version 6 it was sent), but the
            // hardware-key check keeps it from a window: with no key no panel model is supported.
            Assert.Equal(new[] { "Warning" }, captions_p);
            // The single editor is the window opened for the download; the upload added none.
            Assert.Equal(1, iEditors);
        }

        [Fact]
        public void UploadNetworkIntoAWindow_EditModuleThenSave_SavesTheChangeAndTheFirmwareThePanelReports()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            string uploaded = Path.Combine(folder, ConfigName("Uploaded"));
            // The Hochiki device type selects both the module edited in the window and the
            // deviceHeader row checked in the saved file.
            int slc = (int)DsConfig.eSbusDeviceType.HochikiDevice;
            // With the key of the panels' model (IFP-2000) their uploads open in a window.
            clsBrand.ENUM_DongleState key = clsBrand.BrandValue;
            // BrandValue is static, so the key is swapped only for the run and put back in the
            // finally block, keeping other tests on their own key.
            clsBrand.BrandValue = clsBrand.ENUM_DongleState.IFP2000;
            try
            {
                // Waiting for exactly two child windows means the upload has opened its own editor
                // beside the downloaded one before the module is edited.
                Run(Download(WritePanelConfig(folder, DsConfig.PanelType.IFP2100E)).Concat(new[]
                {
                    Do(main => { AnswerUpload(uploaded); Choose(main, "tsGetConfigurations_Click"); }),
                    main => Idle(main) && main.MdiChildren.Length == 2,
                    Do(Step(editor => EditModule(editor, slc, f => { Get<TextBox>(f, "tbModName").Text = "Lobby SLC"; Click(f, "btnOK"); }))),
                    Do(main => Choose(main, "mnuiFileSave_Click")),
                }).ToArray());
            }
            finally
            {
                clsBrand.BrandValue = key;
            }

            // The save step wrote the uploaded network to the path given in the upload dialog, and
            // this file is read back here.
            DataSet saved = Read(uploaded);
            Assert.Equal("Lobby SLC", saved.Tables["deviceHeader"].Select("type = " + slc).Single()["location"]);
            // The firmware saved is the one the panel reported during the upload.
            Assert.Equal("6.0.20", saved.Tables["NetworkComputer"].Rows[0]["firmwareVersion"]);
        }

        [Fact]
        public void DownloadNetworkWithoutALicence_IsRefusedForALicensedBrand_AndSentForAnother()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            var messages = new List<string>();
            int iQueued = 0;
            // Returns false for any form that is not a message box, leaving it to other handlers.
            // For a message box it records the text from the private msgbox_text field and closes
            // the box so the run can continue.
            Func<Form, bool> takeMessage = form =>
            {
                if (!form.GetType().Name.Contains("MessageBox"))
                    return false;
                messages.Add((string)Field(form, form.GetType(), "msgbox_text"));
                form.Close();
                return true;
            };
            // Each refused model runs in a main window of its own. The number of queue rows before
            // and after the download choice shows whether a job was queued.
            foreach (DsConfig.PanelType type in new[] { DsConfig.PanelType.FP_FACP, DsConfig.PanelType.VX8000_POLLEDMODEM, DsConfig.PanelType.IFP2100E_DALLAVIA })
                RunMainWindow(main =>
                {
                    main.vOpenAccount(WritePanelConfig(folder, type, type.ToString()), false);
                    int iBefore = frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Count;
                    // The handler is added before the menu choice, because the choice is what
                    // raises the message.
                    awaited_p.Add(takeMessage);
                    AnswerUpload();
                    Choose(main, "tsSetConfiguration_Click");
                    iQueued += frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Count - iBefore;
                });
            // Download asserts that the last job is COMPLETE, so this line is what shows that the
            // IFP2100E network without a licence is sent.
            Run(Download(WritePanelConfig(folder, DsConfig.PanelType.IFP2100E, "Unlicensed")));

            // Cyvovo needs its training before its licence; Dallavia needs the licence.
            Assert.Equal(new[]
            {
                "You can’t access this feature as you have not\ncompleted the trainings.Please contact your Admin.\nIf trainings are completed, you have to re - login.",
                "You don't have license to set this configuration file.",
                "You don't have license to set this configuration file.",
            }, messages);
            // None of the three refused downloads added a queue row.
            Assert.Equal(0, iQueued);
        }

        [Fact]
        public void DownloadNetworkWithoutALicence_FromALicensedBrandsWindowAfterSwitchingWindows_IsRefused()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            string plant = WritePanelConfig(folder, DsConfig.PanelType.IFP2100E, "Plant");
            string depot = WritePanelConfig(folder, DsConfig.PanelType.IFP2100E_DALLAVIA, "Depot");
            // Starts at -1 so that a step that never ran cannot pass as 0 queued jobs.
            int iQueued = -1;
            // The appended step runs in whichever window OpenAndSwitch leaves active, with
            // captions cleared so that only the refusal's Warning is counted.
            RunMainWindow(OpenAndSwitch(plant, depot).Append(main =>
            {
                captions_p.Clear();
                int iBefore = frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Count;
                AnswerUpload();
                Choose(main, "tsSetConfiguration_Click");
                iQueued = frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Count - iBefore;
            }).ToArray());

            Assert.Equal(0, iQueued);
            Assert.Equal(new[] { "Warning" }, captions_p);
        }

        [Fact]
        public void UploadEventHistory_ReadsThePanelsOwnHistory()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            DataTable events = null;
            // The network is downloaded first, so each panel has a download to record before the
            // history is read.
            Run(Download(WriteNetwork(folder)).Concat(new[]
            {
                Do(main => { captions_p.Clear(); AnswerUpload(); Choose(main, "tsGetEventHistory_Click"); }),
                main => Idle(main) && captions_p.Count > 0,
                Do(main => events = frmMain.objucQueue_fs.SkPanel.GetDsHistory().Tables["EventHistory"]),
            }).ToArray());

            // Each panel of the network recorded the download it took; the same checks keep it from a window.
            Assert.Equal(new[] { "1 Data downloaded", "2 Data downloaded" }, events.Rows.Cast<DataRow>().Select(r => r["panelId"] + " " + r["description"]));
            Assert.Equal(new[] { "Warning" }, captions_p);
        }

        /// <summary>Each detector read: its panel, module, address and name.</summary>
        private static string[] Detectors(DataTable points)
        {
            // Joins panel id, module, address and name with spaces, e.g. "1 97 11 Photo 1" for the
            // point WriteNetwork put at address 10 + 1 on panel 1.
            return points.Rows.Cast<DataRow>().Select(r => r["panelId"] + " " + r["module"] + " " + r["point"] + " " + r["name"]).ToArray();
        }

        [Fact]
        public void UploadDetectorStatus_ReadsEachPanelsDetectors()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            DataTable points = null;
            Run(Download(WriteNetwork(folder)).Concat(new[]
            {
                Do(main => { captions_p.Clear(); AnswerUpload(); Choose(main, "tsGetDetectorStatus_Click"); }),
                main => Idle(main) && captions_p.Count > 0,
                Do(main => points = frmMain.objucQueue_fs.SkPanel.GetDsDetector().Tables["PointStatus"]),
            }).ToArray());

            // Each panel reports the detector it was sent.
            Assert.Equal(new[] { "1 97 11 Photo 1", "2 97 12 Photo 2" }, Detectors(points));
            // The same checks as the network's upload keep it from a window.
            Assert.Equal(new[] { "Warning" }, captions_p);
        }

        private static DateTime PanelTime(frmMain main)
        {
            // The job's fileName carries the time as text after the "Panel time " prefix. It is
            // parsed with the current culture, as the program writes it.
            return DateTime.Parse(LastJob(main).fileName.Substring("Panel time ".Length));
        }

        [Fact]
        public void DownloadClockThenUploadClock_GivesThePanelThisComputersTime()
        {
            string folder = NewFolder();
            // The panel's files sit under the panel folder in a folder named after the default
            // computer account.
            string panel = Path.Combine(PanelFolder(folder), PanelInterface.Panel.DefaultComputerAccount);
            Directory.CreateDirectory(panel);
            // The panel's clock is two days behind.
            File.WriteAllText(Path.Combine(panel, "panel.txt"), "ClockOffset=-172800");
            DateTime before = DateTime.MinValue, after = DateTime.MinValue;
            // The order matters: read the clock, set it, require the set job to be COMPLETE, then
            // read it again.
            Run(
                Do(main => { AnswerUpload(); Choose(main, "tsGetTime_Click"); }),
                Idle,
                Do(main => { before = PanelTime(main); AnswerUpload(); Choose(main, "tsSetTime_Click"); }),
                Idle,
                Do(main => Assert.Equal(CyneNor.EnumStatus.COMPLETE, (CyneNor.EnumStatus)LastJob(main).status)),
                Do(main => { AnswerUpload(); Choose(main, "tsGetTime_Click"); }),
                Idle,
                Do(main => after = PanelTime(main)));

            Assert.InRange((DateTime.Now - before).TotalHours, 47, 49);
            // After the set, the panel's time must be within a minute of this computer's.
            Assert.InRange((DateTime.Now - after).TotalMinutes, -1, 1);
        }

        [Fact]
        public void SetVoiceMessageThenGetVoiceMessage_ReadsTheSameMessageBack()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            string message = Path.Combine(folder, "message.ske"), uploaded = null;
            byte[] sound = new byte[700];
            // The fixed seed 7 gives the same 700 bytes on every run, so a failure can be
            // reproduced.
            new Random(7).NextBytes(sound);
            File.WriteAllBytes(message, sound);
            // No USB voice module is connected, so both jobs go through the queue to the network's panel.
            Run(Download(WriteNetwork(folder)).Concat(new[]
            {
                Do(main => { AnswerUpload(message); Choose(main, "tsSetVoiceMessage_Click"); }),
                Idle,
                Do(main => Assert.Equal(CyneNor.EnumStatus.COMPLETE, (CyneNor.EnumStatus)LastJob(main).status)),
                Do(main => { AnswerUpload(Path.Combine(folder, "uploaded")); Choose(main, "tsGetVoiceMessage_Click"); }),
                Idle,
                Do(main => uploaded = LastJob(main).fileName),
            }).ToArray());
            // The job's fileName is the file the upload wrote, and it must hold the same 700 bytes
            // that were sent.
            Assert.Equal(sound, File.ReadAllBytes(uploaded));
        }

        [Fact]
        public void CancelledDownload_EndsCancelled()
        {
            string folder = NewFolder();
            PanelFolder(folder);
            string file = WriteNetwork(folder);
            CyneNor.EnumStatus ended = 0;
            int iPercent = -1;
            // The wait checks that the queue has a row before calling LastJob, because Last would
            // throw on an empty queue. Cancel is clicked only while the job is PROCESSING.
            Run(
                Do(main => main.vOpenAccount(file, false)),
                Do(main => { AnswerUpload(); Choose(main, "tsSetConfiguration_Click"); }),
                main => frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Count > 0 && LastJob(main).status == (byte)CyneNor.EnumStatus.PROCESSING,
                Do(main => ((ToolStripMenuItem)Field(frmMain.objucQueue_fs, typeof(SyreLix.Ui.UserControls.ucQueue), "cancelToolStripMenuItem")).PerformClick()),
                Idle,
                Do(main => { ended = (CyneNor.EnumStatus)LastJob(main).status; iPercent = LastJob(main).percentComplete; }));
            Assert.Equal(CyneNor.EnumStatus.USER_ABORTED, ended);
            // The cancelled job keeps a percentage within 0 to 100.
            Assert.InRange(iPercent, 0, 100);
        }

        /// <summary>
        /// Opens the network and takes the steps with the communication settings naming the Ethernet (RJ45)
        /// hardware, against the stand-in panel answering to the window's account; the settings go back after.
        /// </summary>
        private void RunRj45(PanelSimulator.SimulatedPanel panel, string file, params Func<frmMain, bool>[] steps)
        {
            // The simulator is started before its port is published, because the program reads the
            // port from AlarmentPort.
            panel.Start();
            Environment.SetEnvironmentVariable("AlarmentPort", panel.Port.ToString());
            try
            {
                Run(new[]
                {
                    Do(main => main.vOpenAccount(file, false)),
                    Do(main =>
                    {
                        // The hardware type is switched to RJ45 only after the network is open.
                        // The finally block sets it back so later tests do not inherit it.
                        frmMain.objucQueue_fs.SkPanel.mideMex.iskco.HardwareType = (uint)clsSharedProp.HardwareTypeVal.RJ45;
                        // Single requires exactly one editor window. Its account and computer
                        // codes must parse as integers to be given to the simulator.
                        var account = main.MdiChildren.OfType<frmIPF2K>().Single().objIFP2K;
                        panel.AccountCode = int.Parse(account.strAccountNo_f);
                        panel.ComputerCode = int.Parse(account.strCompCode_f);
                    }),
                }.Concat(steps).ToArray());
            }
            finally
            {
                frmMain.objucQueue_fs.SkPanel.mideMex.iskco.HardwareType = 4;
            }
        }

        private static DateTime SessionPanelTime(SyreLix.Ui.Dialogs.formMideMex session)
        {
            // lbJobs is a private field of the session window. Its last item holds the time text
            // read by the last job.
            var jobs = (ListBox)Field(session, typeof(SyreLix.Ui.Dialogs.formMideMex), "lbJobs");
            return DateTime.Parse(jobs.Items.Cast<string>().Last().Substring("Panel time ".Length));
        }

        [Fact]
        public void Rj45_DownloadClockThenUploadClock_GivesThePanelThisComputersTime()
        {
            string folder = NewFolder();
            string file = WriteNetwork(folder);
            DateTime before = DateTime.MinValue, after = DateTime.MinValue;
            string status = null;
            using (var panel = new PanelSimulator.SimulatedPanel())
            {
                // The simulated clock starts two days behind, matching the 47 to 49 hour range
                // checked below.
                panel.Clock = DateTime.Now.AddDays(-2);
                // Each step answers the session window; the second callback collects that
                // session's result.
                RunRj45(panel, file,
                    Do(main => { AnswerSession(s => { }, s => before = SessionPanelTime(s)); Choose(main, "tsGetTime_Click"); }),
                    Do(main => { AnswerSession(s => { }, s => status = s.StatusMessage); Choose(main, "tsSetTime_Click"); }),
                    Do(main => { AnswerSession(s => { }, s => after = SessionPanelTime(s)); Choose(main, "tsGetTime_Click"); }));
            }
            Assert.Equal("Success", status);
            Assert.InRange((DateTime.Now - before).TotalHours, 47, 49);
            Assert.InRange((DateTime.Now - after).TotalMinutes, -1, 1);
        }

        [Fact]
        public void Rj45_UploadEventHistoryAndDetectorStatus_WriteTheNetworksFiles()
        {
            string folder = NewFolder();
            string file = WriteNetwork(folder);
            string history = null, detectors = null;
            int iEnded;
            using (var panel = new PanelSimulator.SimulatedPanel())
            {
                RunRj45(panel, file,
                    Do(main => { AnswerSession(s => { }, s => { }); Choose(main, "tsSetConfiguration_Click"); }),
                    Do(main => { AnswerSession(s => { }, s => history = s.AutomationFileName); Choose(main, "tsGetEventHistory_Click"); }),
                    Do(main => { AnswerSession(s => { }, s => detectors = s.AutomationFileName); Choose(main, "tsGetDetectorStatus_Click"); }));
                // The count is read inside the using block, before the simulator is disposed.
                iEnded = panel.SessionsCompleted;
            }
            try
            {
                // Each of the three sessions ends with the panel told so after its last job.
                Assert.Equal(3, iEnded);
                // The panel logged the download it took; each of the network's panels reported the detector it was sent.
                var events = new DataSet();
                events.ReadXml(history);
                Assert.Contains("DataDownloaded", events.Tables["EventHistory"].Rows.Cast<DataRow>().Select(r => r["description"]));
                var status = new DataSet();
                status.ReadXml(detectors);
                Assert.Equal(new[] { "1 97 11 Photo 1", "2 97 12 Photo 2" }, Detectors(status.Tables["PointStatus"]));
            }
            finally
            {
                // The two uploaded files are deleted even when an assertion fails.
                File.Delete(history);
                File.Delete(detectors);
            }
        }

        [Fact]
        public void Rj45_DownloadNetworkThenUploadNetwork_OpensTheSameNetworkInAWindow()
        {
            string folder = NewFolder();
            string file = WriteNetwork(folder);
            string sent = null, status = null, uploaded = null;
            string[] editors = null;
            string zone = null;
            byte[] network;
            using (var panel = new PanelSimulator.SimulatedPanel())
            {
                RunRj45(panel, file,
                    Do(main => { AnswerSession(s => { }, s => sent = s.StatusMessage); Choose(main, "tsSetConfiguration_Click"); }),
                    Do(main => { AnswerSession(s => { }, s => { status = s.StatusMessage; uploaded = s.AutomationFileName; }); Choose(main, "tsGetConfigurations_Click"); }),
                    Do(main =>
                    {
                        editors = main.MdiChildren.OfType<frmIPF2K>().Select(f => f.objIFP2K.strAcName_f).ToArray();
                        DataSet shown = main.MdiChildren.OfType<frmIPF2K>().Single(f => f.objIFP2K.strAcName_f == uploaded).objIFP2K.dsGetConfiguration();
                        zone = shown.Tables["Zone"].Select("SKId = " + ((DsConfig)shown).FindZoneSKID(2) + " AND number = 5")[0]["name"].ToString();
                    }));
                // The network image is captured before the simulator is disposed.
                network = panel.Network;
            }
            Assert.Equal("Success", sent);
            // The panel holds the network's image as the program's download writes it.
            var image = new MemoryStream();
            // A second Panel reads the same file and writes its flash image to memory. The bytes
            // the simulator received must equal that image exactly.
            var written = new PanelInterface.Panel();
            written.OLDDSCONFIG.ReadXml(file);
            Assert.True(written.OLDDSCONFIG.WriteFlash(image, 0));
            Assert.Equal(image.ToArray(), network);
            Assert.Equal("Success", status);
            // The upload is written to a new file rather than over the one downloaded.
            Assert.NotEqual(file, uploaded);
            DsConfig read = (DsConfig)Read(uploaded);
            Assert.Equal(2, read.Tables["NetworkMember"].Rows.Count);
            Assert.Equal("Lobby", read.Tables["Zone"].Select("SKId = " + read.FindZoneSKID(2) + " AND number = 5")[0]["name"]);
            // The uploaded network opens in a window of its own beside the one it was downloaded from.
            Assert.Equal(new[] { file, uploaded }, editors);
            Assert.Equal("Lobby", zone);
        }
    }
}
