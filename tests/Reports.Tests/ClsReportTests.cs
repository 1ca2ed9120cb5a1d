/*
 * Exports reports from clsReport to a file and checks the text written. ExportThroughDialogs
 * starts a Windows Forms timer on the test thread and then runs the export, which blocks in modal
 * dialogs. Because those dialogs pump messages, the timer keeps ticking: it answers the save
 * dialog with a temp path and Save, then closes the message box once the file exists. The file's
 * text is then read, the file deleted, and the text searched for the configuration's names and
 * report rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using Pelbeza.CrystalReports;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using Xunit;

namespace Reports.Tests
{
    // clsReport's export job as the screens run it: the report is built, the save dialog asks for the file, the
    // report is written and "Export Completed" is shown. The test answers the two dialogs the way a user does.
    public class ClsReportTests
    {
        /// <summary>
        /// Walks the control tree depth first, yielding each child before its own children.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in AllControls(c))
                    yield return inner;
            }
        }

        /// <summary>Runs an export; types the file name into the save dialog, presses Save, then closes the
        /// message box. Gives up after 30 seconds.</summary>
        private static string ExportThroughDialogs(Action export)
        {
            // A random name in the temp folder, so each export writes a new file.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
            DateTime deadline = DateTime.Now.AddSeconds(30);
            bool saved = false;
            // A Windows Forms timer, whose Tick runs inside the message loop of whatever modal
            // dialog the export is showing.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The report form itself and hidden forms are left alone.
                    if (form is clsReport || !form.Visible)
                        continue;
                    // Past the deadline, every other visible form is closed so that the modal
                    // loops end and export returns; the file assertion below then fails.
                    if (DateTime.Now > deadline)
                    {
                        form.Close();
                        continue;
                    }
                    Button save = null;
                    ComboBox fileName = null;
                    foreach (Control c in AllControls(form))
                    {
                        // The ampersand of a mnemonic such as &Save is removed before comparing.
                        if (c is Button b && b.Text.Replace("&", "") == "Save")
                            save = b;
                        // The first editable drop-down combo box in the tree is taken as the
                        // file-name box.
                        if (c is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDown && fileName == null)
                            fileName = cb;
                    }
                    // Save is pressed once; the saved flag keeps later ticks from typing again.
                    if (!saved && save != null && fileName != null)
                    {
                        fileName.Text = path;
                        saved = true;
                        save.PerformClick();
                    }
                    else if (saved && File.Exists(path))
                    {
                        // After Save, a form still open once the file exists is the completion
                        // message, so it is closed.
                        form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                export();
            }
            finally
            {
                // The timer is stopped even if the export throws, so it cannot tick into a later
                // test.
                timer.Stop();
                timer.Dispose();
            }
            Assert.True(File.Exists(path), "the export wrote no file");
            try
            {
                // The export is read as text, and the assertions look for plain strings in it.
                return File.ReadAllText(path);
            }
            finally
            {
                // The file is deleted even when reading it fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void ConfigurationReportOfANetworkNamesItsCustomerPanelAndZones()
        {
            DsConfig ds = new DsConfig();
            ds.NewNetwork();
            Assert.Equal(0, ds.AddPanel(2, 1));
            ds.Tables["NetworkMember"].Select("panelId = 2")[0]["name"] = "West Wing Panel";
            Assert.Equal(2, ds.AddZone(2, 5, 2));
            // Zone 5 is found in panel 2's zone table by that table's SKId.
            ds.Tables["Zone"].Select("SKId = " + ds.FindZoneSKID(2) + " AND number = 5")[0]["name"] = "Lobby Smoke";
            // The account row is reached through panel 2's flashHeader row of
            // PcAccountInfoDataType, whose SKId keys the PcAccountInfo table.
            DataRow account = ds.Tables["PcAccountInfo"].Select("SKId = " +
                ds.Tables["flashHeader"].Select("fhdrPid = 2 AND fhdrDataType = " + (ushort)DsConfig.flashDataType.PcAccountInfoDataType)[0]["SKId"])[0];
            account["name"] = "Harbor Mill Foods";

            dsConfigDefaults defaults = new dsConfigDefaults();
            defaults.Initialize();
            List<byte> sections = new List<byte>
            {
                (byte)clsSharedProp.eReportType.CustomerInformation,
                (byte)clsSharedProp.eReportType.InputZoneSummary
            };

            using (clsReport report = new clsReport())
            {
                string text = ExportThroughDialogs(() =>
                    report.PreviewConfigurationReport(ds, defaults, new List<byte> { 2 }, sections, true, new List<byte> { 1 }));

                Assert.Contains("Configuration Report", text);
                Assert.Contains("Harbor Mill Foods", text);
                // The panel appears as its id, a dash and its name.
                Assert.Contains("2 - West Wing Panel", text);
                Assert.Contains("Lobby Smoke", text);
                // A section not asked for is suppressed and stays out of the file.
                Assert.Contains("[SecZone]", text);
                Assert.DoesNotContain("[SecVoice]", text);
            }
        }

        /// <summary>
        /// The module, point, group and event sections of a configuration as 013 makes it (through
        /// PanelInterface, with the columns of version 3) and as 024 makes it (version 2, without them).
        /// </summary>
        [Fact]
        public void ConfigurationReportListsModulesPointsGroupsAndEventsOf013And024Configurations()
        {
            PanelInterface.Panel panel = new PanelInterface.Panel();
            panel.NewNetwork();
            DsConfig v2 = new DsConfig();
            v2.NewNetwork();
            dsConfigDefaults defaults = new dsConfigDefaults();
            defaults.Initialize();
            List<byte> sections = new List<byte>
            {
                (byte)clsSharedProp.eReportType.ModuleConfiguration, (byte)clsSharedProp.eReportType.PointListing,
                (byte)clsSharedProp.eReportType.PointLisintgUnused, (byte)clsSharedProp.eReportType.InputZonePointListing,
                (byte)clsSharedProp.eReportType.OutputGroupSummary, (byte)clsSharedProp.eReportType.Mapping
            };

            // Both configurations get the same edits and are held to the same report rows.
            foreach (DsConfig ds in new[] { panel.OLDDSCONFIG, v2 })
            {
                // Module 2 of panel 1 is a 7802 voice device, and it appears below as VIP-VCM 02.
                Assert.Equal(1, ds.AddDevice(1, (int)DsConfig.eSbusDeviceType.Voice7802Device, 2));
                ds.AddGroup(1, 2, 1);
                // Point 1 of device 97, the internal loop, is put in zone 1 and named.
                DataRow point = ds.Tables["Point"].Select("SKId = " + ds.FindDeviceSKID(1, 97) + " AND number = 1")[0];
                point["zone"] = 1;
                point["name"] = "Lobby Pull";

                using (clsReport report = new clsReport())
                {
                    string text = ExportThroughDialogs(() =>
                        report.PreviewConfigurationReport(ds, defaults, new List<byte> { 1 }, sections, true, new List<byte> { 1 }));

                    // Rows are tab-separated: panel 1, module 2, an empty column, then the
                    // module's name.
                    Assert.Contains("1\t2\t\tVIP-VCM 02", text);
                    Assert.Contains("1\t97\t\tInternal SLC\tClass B", text);
                    // The zone listing shows the point as 97:S001, point 1 of device 97, followed
                    // by its name.
                    Assert.Contains("1\tZ1 \t97:S001\tUnused\tLobby Pull", text);
                    Assert.Contains("1\t1\t97:S001\tUnused\tLobby Pull", text);
                    // Only the text after the group table heading is searched, so an earlier row
                    // with the same start cannot satisfy the check.
                    Assert.Contains("\n1\t2\t", text.Substring(text.IndexOf("Table Group")));
                    // The mapping section pairs P1 -Z1 with P1 -G1.
                    Assert.Contains("1\tP1 -Z1\tP1 -G1\t", text);
                }
            }
        }

        [Fact]
        public void EventHistoryReportExportsTheHistoryTable()
        {
            // A two-column table built by hand; the report writes each row tab-separated under its
            // title.
            DataTable history = new DataTable("EventHistory");
            history.Columns.Add("Date");
            history.Columns.Add("Event");
            history.Rows.Add("2026-03-04 08:15", "Waterflow Zone 12");

            using (clsReport report = new clsReport())
            {
                string text = ExportThroughDialogs(() => report.PreviewHistoryReport(history, true));

                Assert.StartsWith("Event History", text);
                Assert.Contains("2026-03-04 08:15\tWaterflow Zone 12", text);
            }
        }
    }
}
