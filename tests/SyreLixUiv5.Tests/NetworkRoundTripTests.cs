/*
 * Runs a configuration through Download Network and then Upload Network, and compares what the
 * upload window holds with what was sent. DownloadThenUpload points SKCOLIB_PANEL_FOLDER at a
 * panels folder beside the file and queues answers for the two Upload dialogs in the order they
 * open. It then runs the test's step, the download (waiting for it and requiring the last queue
 * item to be COMPLETE), the upload (waiting for a second editor window) and any later step. The
 * cause tests record the panel 1 zones that have a mapping cause in the editor before saving, and
 * expect the same list after the round trip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UserControls;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>
    /// Download Network then Upload Network through the queue pane, against the stand-in panel
    /// (stubs/SKCOLib) kept in a temporary folder; the upload opens in a window of its own.
    /// </summary>
    public class NetworkRoundTripTests : EditorTest
    {
        [Fact]
        public void DownloadThenUpload_KeepsAVoiceGainAndAGroupsCadence()
        {
            string folder = NewFolder();
            DsConfig config = Read(WriteConfig(folder));
            config.AddDevice(1, 72, 1);
            // Single requires that the file, with this device added, holds exactly one Voice780x
            // row.
            config.Tables["Voice780x"].Rows.Cast<DataRow>().Single()["bToneGain"] = (byte)7;
            // Sorting on number takes the lowest-numbered group in the section found for panel 1.
            DataRow group = config.Tables["Group"].Select("SKId = " + config.FindGroupSKID(1), "number")[0];
            group["useActivationCadence"] = true;
            group["activationCadence"] = (byte)3;
            // The file is written under a new name in the same folder, so the panels folder
            // derived from its path lies beside it.
            string file = Path.Combine(folder, "Network.IFP2KConfig");
            config.WriteXml(file);

            // The step before the download is empty, so the file goes out exactly as written.
            DsConfig uploaded = DownloadThenUpload(file, main => { });

            Assert.Equal<object>((byte)7, uploaded.Tables["Voice780x"].Rows.Cast<DataRow>().Single()["bToneGain"]);
            // The uploaded group is matched by the group SKId found in the uploaded data and by
            // the number of the group edited above.
            DataRow uploadedGroup = uploaded.Tables["Group"].Select("SKId = " + uploaded.FindGroupSKID(1) + " AND number = " + group["number"]).Single();
            Assert.Equal<object>((byte)3, uploadedGroup["activationCadence"]);
        }

        [Fact]
        public void CauseAddedByAddEvent_SurvivesDownloadThenUpload()
        {
            string file = WriteConfig(NewFolder(), "Network");
            DsConfig config = Read(file);
            config.AddZone(1, 2, 1);
            config.WriteXml(file);
            List<string> added = null;
            // The answer for the dialog that Add Event brings up is set before the run starts.
            WhenMapFirst("zone");

            DsConfig uploaded = DownloadThenUpload(file, main =>
            {
                var editor = Editor(main);
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnMapping").PerformClick();
                Click(Get<object>(editor, "pnlMapping1"), "cmiAddEvent");
                // The causes are captured after the add and before the save, so the final
                // comparison uses what the editor held.
                added = ZoneCauses(editor.dsConfiguration_f);
                Handle(main, "mnuiFileSave_Click");
            });

            // A non-empty list shows that a cause was added; without this check, two empty lists
            // would also compare equal.
            Assert.NotEmpty(added);
            Assert.Equal(added, ZoneCauses(uploaded));
        }

        [Fact]
        public void CauseOfAZoneAddedByAddZone_SurvivesDownloadThenUpload()
        {
            string file = WriteConfig(NewFolder(), "Network");
            List<string> added = null;
            // OK is clicked with the dialog's own defaults.
            When<frmAddNewZoneRGroup>(dialog => Click(dialog, "btnOK"));

            DsConfig uploaded = DownloadThenUpload(file, main =>
            {
                var editor = Editor(main);
                Tab(editor, "tabPageIPZones");
                Click(Get<SyreLix.Ui.v5.UI.pnlInputZones>(editor, "pnlInputZones1"), "cmiAddZone");
                added = ZoneCauses(editor.dsConfiguration_f);
                Handle(main, "mnuiFileSave_Click");
            });

            Assert.NotEmpty(added);
            Assert.Equal(added, ZoneCauses(uploaded));
        }

        [Fact]
        public void UploadNetworkIntoAWindow_EditThenSave_SavesTheChange()
        {
            string saved = null;
            // Nothing is done before the download; the after step edits the window that the upload
            // opened.
            DownloadThenUpload(WriteConfig(NewFolder(), "Network"), main => { }, main =>
            {
                // Last is the window the upload opened, not the one loaded from the file.
                uc6820 editor = main.MdiChildren.OfType<frmIPF2K>().Last().objIFP2K;
                Get<MT.WindowsUI.NavigationPane.NavigateBarButton>(editor, "navigbtnCompDetails").PerformClick();
                Get<TextBox>(Get<object>(editor, "pnlCompAccDetails"), "tbComputerCode").Text = "4321";
                Handle(main, "mnuiFileSave_Click");
                // strAcName_f is read after Save and used as the path of the file the window saved
                // to.
                saved = editor.strAcName_f;
            });

            Assert.Equal("4321", Read(saved).Tables["NetworkComputer"].Rows[0]["code"].ToString());
        }

        /// <summary>The zones of panel 1 that have a mapping cause.</summary>
        private static List<string> ZoneCauses(DsConfig config) => config.Tables["OpgMapCause"].Select("panelId = 1 AND zone > 0").Select(r => r["zone"].ToString()).ToList();

        /// <summary>Runs the program with the file, takes the step, downloads the network to a new stand-in panel and uploads it,
        /// then takes the step after (if any); gives back the upload.</summary>
        private DsConfig DownloadThenUpload(string file, Action<frmMain> step, Action<frmMain> after = null)
        {
            // The variable names a panels folder next to the file. Each test's file lies in a new
            // folder, so tests do not share panels.
            Environment.SetEnvironmentVariable("SKCOLIB_PANEL_FOLDER", Path.Combine(Path.GetDirectoryName(file), "panels"));
            DsConfig uploaded = null;
            // Two Upload answers are queued in the order the dialogs open. The first, for the
            // download, only sets the phone number. The second, for the upload, also gives a file
            // name.
            When<Upload>(dialog => { Get<TextBox>(dialog, "tblPhoneNo").Text = "5551234"; Click(dialog, "btnOk"); });
            When<Upload>(dialog =>
            {
                Get<TextBox>(dialog, "tblPhoneNo").Text = "5551234";
                // A GUID in the name keeps each upload from meeting an earlier file of the same
                // name.
                Get<TextBox>(dialog, "tbSelFile").Text = "Uploaded" + Guid.NewGuid().ToString("N");
                Click(dialog, "btnOk");
            });
            Run(file,
                step,
                main =>
                {
                    Handle(main, "mnuiFileDownloadAccnt_Click");
                    // The download must finish before its queue item's status is checked.
                    Until(Idle, "the download");
                    // The last queue item is the download just submitted. It must be COMPLETE
                    // before the upload step runs.
                    Assert.Equal((byte)CyneNor.EnumStatus.COMPLETE, frmMain.objucQueue_fs.SkPanel.dsQ.QItem.Rows.Cast<DsQueue.QItemRow>().Last().status);
                },
                main =>
                {
                    Handle(main, "mnuiFileUploadAccnt_Click");
                    // Two editor windows, the file's and the upload's, show that the upload has
                    // opened.
                    Until(() => main.MdiChildren.OfType<frmIPF2K>().Count() == 2, "the upload did not open");
                    uploaded = main.MdiChildren.OfType<frmIPF2K>().Last().objIFP2K.dsConfiguration_f;
                },
                after ?? (main => { }));
            return uploaded;
        }
    }
}
