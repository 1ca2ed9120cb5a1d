/*
 * Builds Crystal Reports documents for a panel configuration, its ECS settings, event history and
 * detector status, and shows, exports or prints them from this form. The configuration and ECS
 * entry points store the caller's DsConfig, the dsConfigDefaults text lookups and the selected
 * panels, report types and sites in fields. They then start an empty dsConfigdata and run Format*
 * builders that read those fields and add one named DataTable each. Many builders find flashHeader
 * rows for the selected panels, gather their SKIds, select detail rows by SKId and map each back
 * to a panel. Tables are bound to subreports, unselected sections are suppressed, and exceptions
 * are logged rather than shown.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Utility;
using BrasaNo;
using Pelbeza.CrystalReports.v4;
using ECSReport = Pelbeza.CrystalReports.v3.ECSReport;
using EventHistory = Pelbeza.CrystalReports.v2.EventHistory;

namespace Pelbeza.CrystalReports
{
    /// <summary>
    /// A form that holds a Crystal Reports viewer and a report-type selector. The fields below
    /// carry the inputs of the last entry-point call, so the parameterless builders and the
    /// selector handler can reuse them.
    /// </summary>
    public class clsReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns raw codes from the configuration tables into display text such as yes/no,
        /// sensitivities, cadences and event names. The configuration and ECS entry points set it,
        /// and the Format* methods call it with no null check, so one of those entry points must
        /// run first.
        /// </summary>
        dsConfigDefaults objDSConfigDefaults;
        /// <summary>
        /// The caller's configuration dataset. The builders read its tables by name (flashHeader,
        /// Zone, Point, TimeSchedule and others) and call its GetVersion to choose between
        /// version-specific columns.
        /// </summary>
        DsConfig dsConfig;
        /// <summary>
        /// Panel numbers chosen by the user. The builders join them with commas into an IN list, so
        /// panels 1, 4 and 7 give "[fhdrPid] IN (1,4,7)" in the flashHeader filters.
        /// </summary>
        List<byte> ListSelPanel;
        /// <summary>
        /// Report types chosen by the user, stored as bytes. Each check converts a
        /// clsSharedProp.eReportType member with Convert.ToByte and asks Contains, so a section is
        /// active only while its byte value is in this list. The list also widens or narrows the
        /// point listing in FormatModulePointTable.
        /// </summary>
        List<byte> ListSelReports;
        /// <summary>
        /// Site numbers chosen by the user. The ECS tables, the SelSite table and
        /// FormatSiteEventsTable filter on these instead of on panels.
        /// </summary>
        List<byte> ListSelSite;
        /// <summary>
        /// The dataset bound to the report being built. Entry points replace it with a new DataSet,
        /// and each builder adds its own table by name. DataSet.Tables.Add throws
        /// DuplicateNameException for a name already present, so a builder can run only once per
        /// dataset unless it checks first.
        /// </summary>
        DataSet dsConfigdata;
        /// <summary>
        /// Created again by each Print* method. It receives the dialog's printer settings and then
        /// supplies the printer name and page range to the Crystal report.
        /// </summary>
        PrintDocument printDoc;
        /// <summary>
        /// Print dialog created per print call, with selection and page-range choices enabled
        /// before it is shown.
        /// </summary>
        PrintDialog dlgPrint;
        /// <summary>
        /// Configuration report from the last configuration preview or print. The selector handler
        /// puts it back in the viewer when the user picks the first entry.
        /// </summary>
        ConfigurationReport rptConfig;
        /// <summary>
        /// ECS report from the last ECS preview or print, or the one the selector handler built
        /// lazily. It is null until one of those runs and right after each configuration preview.
        /// </summary>
        ECSReport rptECSReport;
        /// <summary>
        /// Supplies the decimal-to-binary text and long-to-IP byte conversions used by the
        /// output-pattern and ethernet builders. Each configuration or ECS entry point creates a
        /// fresh one.
        /// </summary>
        clsSharedMethods objSharedMethods;

        public clsReport()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // InitializeComponent has already wired SelectedIndexChanged, so this assignment runs
            // the handler once. With rptConfig still null at that point, the handler leaves the
            // viewer empty.
            cbECSReport.SelectedIndex = 0;
            // The selector stays hidden until PreviewConfigurationReport finds the ECS report type
            // among the selected ones.
            gbECSReport.Visible = false;
        }

        /// <summary>
        /// Swaps the viewer between the two reports when the user changes the selector. Index 1 is
        /// "ECS Report", the second item added in InitializeComponent; any other index falls back
        /// to the configuration report.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbECSReport.SelectedIndex == 1)
            {
                // Reuses the ECS report already built for the current configuration preview
                // instead of formatting it again.
                if (rptECSReport != null)
                {
                    crystalReportViewer1.ReportSource = rptECSReport;
                }
                else
                {
                    // Built on the first switch to the ECS view after each configuration preview,
                    // and reused afterwards. It
                    // shares dsConfigdata with the configuration report, which is why
                    // FormatECSReport checks for tables that already exist.
                    rptECSReport = new ECSReport();
                    // Reads the ListSelReports and ListSelSite stored by the last
                    // PreviewConfigurationReport. When ECS was not selected there, the five ECS
                    // sections come out suppressed.
                    FormatECSReport();
                    // Headers run after the data binding because CallReportHeaders reads the Image
                    // table's row count to decide whether the logo is hidden.
                    CallReportHeaders(rptECSReport, "ECS Report");
                    crystalReportViewer1.ReportSource = rptECSReport;
                }
            }
            else
            {
                // Before any configuration preview this field is null, and the viewer keeps
                // whatever it already shows.
                if (rptConfig != null)
                {
                    crystalReportViewer1.ReportSource = rptConfig;
                }
            }
        }

        /// <summary>
        /// Shows or exports the event history. The caller's table is added as it is to a new
        /// dataset, with an Image table added beside it for the header logo.
        /// </summary>
        public void PreviewHistoryReport(DataTable dtHistory, bool bExport)
        {
            dsConfigdata = new DataSet();

            try
            {
                EventHistory objReport = new EventHistory();
                dsConfigdata.Tables.Add(dtHistory);

                // The Image table must be in dsConfigdata before CallReportHeaders reads its row
                // count. FormatImageTable adds the table even when loading the logo fails.
                FormatImageTable();
                objReport.SetDataSource(dsConfigdata);
                CallReportHeaders(objReport, "Event History");

                // With bExport false the report goes to the viewer. With true the save dialog is
                // shown and the report is exported without being displayed.
                if (!bExport)
                {
                    crystalReportViewer1.ReportSource = objReport;
                }
                else
                {
                    ExportReport(objReport);
                }
            }
            catch (Exception oErr)
            {
                // Any failure here is only logged, and the viewer keeps its previous report
                // source.
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Same flow as PreviewHistoryReport, but with the detector table, the Detector report and
        /// the title "Detector Status".
        /// </summary>
        public void PreviewDetectorReport(DataTable dtDetector, bool bExport)
        {
            dsConfigdata = new DataSet();

            try
            {
                Detector objReport = new Detector();
                dsConfigdata.Tables.Add(dtDetector);

                FormatImageTable();
                objReport.SetDataSource(dsConfigdata);
                CallReportHeaders(objReport, "Detector Status");

                if (!bExport)
                {
                    crystalReportViewer1.ReportSource = objReport;
                }
                else
                {
                    ExportReport(objReport);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Builds the configuration report for the selected panels, sites and sections. The inputs
        /// go into fields first because the Format* builders take no parameters and read them from
        /// there, so these assignments must stay ahead of the FormatConfigurationReport call.
        /// </summary>
        public void PreviewConfigurationReport(DsConfig _dsConfiguration, dsConfigDefaults _dsConfigDefaults, List<byte> _ListSelPanel, List<byte> _ListSelReports, bool bExport,List<byte> _ListSelSites)
        {
            dsConfig = new DsConfig();

            try
            {
                dsConfig = _dsConfiguration;
                objDSConfigDefaults = _dsConfigDefaults;
                ListSelPanel = _ListSelPanel;
                ListSelReports = _ListSelReports;
                ListSelSite = _ListSelSites;

                // A fresh dataset per call stops table names from colliding with the previous
                // report's tables, which DataSet.Tables.Add would reject.
                dsConfigdata = new DataSet();
                objSharedMethods = new clsSharedMethods();
                // A new report object each time, so section suppressions set by an earlier call
                // with fewer report types do not carry over.
                rptConfig = new ConfigurationReport();
                rptECSReport = null;

                // Tables are built and bound before the headers. CallReportHeaders relies on the
                // Image table that FormatConfigurationReport adds at its start.
                FormatConfigurationReport();
                CallReportHeaders(rptConfig, "Configuration Report");

                if (!bExport)
                {
                    crystalReportViewer1.ReportSource = rptConfig;
                    // The selector appears only for a viewed report that includes the ECS type,
                    // since only then does switching to the ECS report have ECS data to show.
                    if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.ECS)))
                    {
                        gbECSReport.Visible = true;
                    }
                }
                else
                {
                    // When exporting, the selector is hidden and the save dialog gets a
                    // report-specific title. After the export the same report is also loaded into
                    // the viewer.
                    gbECSReport.Visible = false;
                    dcSaveFile.Title = "Export Configuration Report";
                    ExportReport(rptConfig);
                    crystalReportViewer1.ReportSource = rptConfig;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Builds the ECS report directly instead of through the selector. Unlike
        /// PreviewConfigurationReport, it leaves rptConfig as it was and does not show the selector
        /// group.
        /// </summary>
        public void PreviewECSReport(DsConfig _dsConfiguration, dsConfigDefaults _dsConfigDefaults, List<byte> _ListSelPanel, List<byte> _ListSelReports, bool bExport, List<byte> _ListSelSites)
        {
            dsConfig = new DsConfig();

            try
            {
                dsConfig = _dsConfiguration;
                objDSConfigDefaults = _dsConfigDefaults;
                ListSelPanel = _ListSelPanel;
                ListSelReports = _ListSelReports;
                ListSelSite = _ListSelSites;

                dsConfigdata = new DataSet();
                objSharedMethods = new clsSharedMethods();
                // This dataset is new and empty, so FormatECSReport adds Image and SelSite itself
                // before the ECS tables.
                rptECSReport = new ECSReport();

                FormatECSReport();
                CallReportHeaders(rptECSReport, "ECS Report");

                if (!bExport)
                {
                    crystalReportViewer1.ReportSource = rptECSReport;
                }
                else
                {
                    // The export branch hides the selector and sets an ECS-specific dialog title,
                    // then also shows the exported report in the viewer.
                    gbECSReport.Visible = false;
                    dcSaveFile.Title = "Export ECS Report";
                    ExportReport(rptECSReport);
                    crystalReportViewer1.ReportSource = rptECSReport;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Fills rptECSReport from dsConfigdata. It may run on an empty dataset (PreviewECSReport,
        /// PrintECSReport) or on one that a configuration preview already filled (the selector
        /// handler).
        /// </summary>
        private void FormatECSReport()
        {
            try
            {
                if (!dsConfigdata.Tables.Contains("Image"))
                {
                    FormatImageTable();
                }

                if (!dsConfigdata.Tables.Contains("SelSite"))
                {
                    FormatSiteTable();
                }

                // The main report is bound before the ECS tables exist. Each subreport then gets
                // its own table below, looked up by the name the matching builder gave it.
                rptECSReport.SetDataSource(dsConfigdata);
                // Without the ECS report type, no ECS tables are built and the five ECS sections
                // are suppressed, so only the header and site data remain.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.ECS)))
                {
                    FormatECSSettingTable();
                    FormatECSComEventsTable();
                    FormatECSEventNamesTable();
                    FormatECSEventPriorityTable();
                    FormatECSVoiceCommandTable();

                    // Subreport names must match those inside the ECS report. An unknown name
                    // throws, and the catch below then skips the remaining bindings.
                    rptECSReport.Subreports["ECSSetting.rpt"].SetDataSource(dsConfigdata.Tables["ECSSettings"]);
                    rptECSReport.Subreports["ECSComEvents.rpt"].SetDataSource(dsConfigdata.Tables["ECSCOMEvents"]);
                    rptECSReport.Subreports["ECSEventNames.rpt"].SetDataSource(dsConfigdata.Tables["ECSEventNames"]);
                    rptECSReport.Subreports["ECSEventPriority.rpt"].SetDataSource(dsConfigdata.Tables["EventPriority"]);
                    rptECSReport.Subreports["ECSVoiceCommand.rpt"].SetDataSource(dsConfigdata.Tables["ECSVoiceCommand"]);
                }
                else
                {
                    rptECSReport.ECSComEvent.SectionFormat.EnableSuppress = true;
                    rptECSReport.ECSEventNames.SectionFormat.EnableSuppress = true;
                    rptECSReport.ECSEventPriority.SectionFormat.EnableSuppress = true;
                    rptECSReport.ECSSettingInfo.SectionFormat.EnableSuppress = true;
                    rptECSReport.ECSVoiceCommand.SectionFormat.EnableSuppress = true;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Builds the configuration report section by section. Image, SelPan and SelSite are built
        /// first and the whole dataset is bound. Then each report type in ListSelReports gets its
        /// tables built and bound to its subreports, and each type not in the list has its sections
        /// suppressed.
        /// </summary>
        private void FormatConfigurationReport()
        {
            try
            {
                FormatImageTable();
                FormatPanelTable();
                FormatSiteTable();
                rptConfig.SetDataSource(dsConfigdata);

                // Every block follows one pattern. If the type is selected, the table is built and
                // the subreport is bound to it by table name; if not, the section is suppressed so
                // its subreport does not print.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.CustomerInformation)))
                {
                    FormatCustomerInformationTable();
                    rptConfig.Subreports["CustomerInformation.rpt"].SetDataSource(dsConfigdata.Tables["Customer Information"]);
                }
                else
                    rptConfig.SecCustInfo.SectionFormat.EnableSuppress = true;

                // This single report type drives three subreports, all filled by the one
                // FormatGeneralSettingTable call.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.GeneralSetting)))
                {
                    FormatGeneralSettingTable();
                    rptConfig.Subreports["GeneralParams.rpt"].SetDataSource(dsConfigdata.Tables["General Setting"]);
                    rptConfig.Subreports["SensitivityDays.rpt"].SetDataSource(dsConfigdata.Tables["Sensitivity Days"]);
                    rptConfig.Subreports["SensitivityHoliday.rpt"].SetDataSource(dsConfigdata.Tables["Sensitivity Holidays"]);
                }
                else
                {
                    rptConfig.SecGenSetting.SectionFormat.EnableSuppress = true;
                    rptConfig.SecSenDays.SectionFormat.EnableSuppress = true;
                    rptConfig.SecSenHoliday.SectionFormat.EnableSuppress = true;
                }

                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.PhoneLineConfiguration)))
                {
                    FormatPhoneLine1Table();
                    FormatPhoneLine2Table();

                    rptConfig.Subreports["PhoneLine1.rpt"].SetDataSource(dsConfigdata.Tables["Phone1"]);
                    rptConfig.Subreports["PhoneLine2.rpt"].SetDataSource(dsConfigdata.Tables["Phone2"]);
                }
                else
                {
                    rptConfig.SecPhoneLineHeader.SectionFormat.EnableSuppress = true;
                    rptConfig.SecPhoneLine1.SectionFormat.EnableSuppress = true;
                    rptConfig.SecPhoneLine2.SectionFormat.EnableSuppress = true;
                }

                // Module configuration lists the modules with type-specific settings; point
                // listings are a separate section below.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.ModuleConfiguration)))
                {
                    FormatModuleTable();
                    rptConfig.Subreports["Module.rpt"].SetDataSource(dsConfigdata.Tables["Module"]);
                }
                else
                    rptConfig.SecModule.SectionFormat.EnableSuppress = true;

                // PointListing turns the point section on. The PointListing sub-types tested
                // inside FormatModulePointTable then decide which kinds of point stay in it.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.PointListing)))
                {
                    FormatModulePointTable();
                    rptConfig.Subreports["ModulePoint.rpt"].SetDataSource(dsConfigdata.Tables["ModulePoint"]);
                }
                else
                    rptConfig.SecPointListings.SectionFormat.EnableSuppress = true;

                // Zones and zone points are independent sections, each with its own table and
                // subreport.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.InputZoneSummary)))
                {
                    FormatZoneTable();
                    rptConfig.Subreports["Zone.rpt"].SetDataSource(dsConfigdata.Tables["Zone"]);
                }
                else
                    rptConfig.SecZone.SectionFormat.EnableSuppress = true;

                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.InputZonePointListing)))
                {
                    FormatZonePointTable();
                    rptConfig.Subreports["ZonePoint.rpt"].SetDataSource(dsConfigdata.Tables["ZonePoint"]);
                }
                else
                    rptConfig.SecZonePoint.SectionFormat.EnableSuppress = true;

                // Output groups, group points and group templates are three independent sections.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.OutputGroupSummary)))
                {
                    FormatGroupTable();
                    rptConfig.Subreports["Group.rpt"].SetDataSource(dsConfigdata.Tables["Group"]);
                }
                else
                    rptConfig.SecGroup.SectionFormat.EnableSuppress = true;

                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.OutputGroupPointListing)))
                {
                    FormatGroupPointTable();
                    rptConfig.Subreports["GroupPoint.rpt"].SetDataSource(dsConfigdata.Tables["GroupPoint"]);
                }
                else
                    rptConfig.SecGroupPoint.SectionFormat.EnableSuppress = true;

                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.OutputGroupTemplates)))
                {
                    FormatGroupTemplateTable();
                    rptConfig.Subreports["GroupTemplate.rpt"].SetDataSource(dsConfigdata.Tables["OpgTemplate"]);
                }
                else
                    rptConfig.SecGroupTemplate.SectionFormat.EnableSuppress = true;

                // The voice section is suppressed whatever the selection; no report type fills it
                // in this method.
                rptConfig.SecVoice.SectionFormat.EnableSuppress = true;

                // Custom output patterns spread each pattern over 64 bit columns in
                // FormatOutputPatternTable.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.CustomeOutputPattern)))
                {
                    FormatOutputPatternTable();
                    rptConfig.Subreports["OPPattern.rpt"].SetDataSource(dsConfigdata.Tables["OutputPattern"]);
                }
                else
                    rptConfig.SecOPPattern.SectionFormat.EnableSuppress = true;

                // FormatDialerTable builds all three dialer tables in one call, so all three
                // bindings depend on it.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.DialerDetails)))
                {
                    FormatDialerTable();

                    rptConfig.Subreports["DialerAssignement.rpt"].SetDataSource(dsConfigdata.Tables["DialerAssignment"]);
                    rptConfig.Subreports["DialerReporting.rpt"].SetDataSource(dsConfigdata.Tables["DialerReporting"]);
                    rptConfig.Subreports["Receiver.rpt"].SetDataSource(dsConfigdata.Tables["DialerReceiver"]);
                }
                else
                {
                    rptConfig.SecDialerAssignment.SectionFormat.EnableSuppress = true;
                    rptConfig.SecDialerReporting.SectionFormat.EnableSuppress = true;
                    rptConfig.SecDialerReceiver.SectionFormat.EnableSuppress = true;
                }

                // UserProfile1 lists the profiles as rows. UserProfile2 is the grid of options
                // against profiles built by the same call.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.UserProfileDetails)))
                {
                    FormatUserprofileTable();

                    rptConfig.Subreports["UserProfile1.rpt"].SetDataSource(dsConfigdata.Tables["UserProfile1"]);
                    rptConfig.Subreports["UserProfile2.rpt"].SetDataSource(dsConfigdata.Tables["UserProfile2"]);
                }
                else
                {
                    rptConfig.SecUserProfile1.SectionFormat.EnableSuppress = true;
                    rptConfig.SecUserProfile2.SectionFormat.EnableSuppress = true;
                }

                // Only the first NetworkComputer row reaches this subreport.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.ComputerAccessDetails)))
                {
                    FormatComputerAccessDetailsTable();

                    rptConfig.Subreports["ComputerAccessDetails.rpt"].SetDataSource(dsConfigdata.Tables["NetworkComputer"]);
                }
                else
                    rptConfig.SecCompAccessDetails.SectionFormat.EnableSuppress = true;

                // Mapping fills the zone and system event tables for the selected panels.
                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.Mapping)))
                {
                    FormatMappingTable();

                    rptConfig.Subreports["ZoneEvents.rpt"].SetDataSource(dsConfigdata.Tables["ZoneEvents"]);
                    rptConfig.Subreports["SystemEvents.rpt"].SetDataSource(dsConfigdata.Tables["SystemEvents"]);

                    // Site events are built only when GetVersion returns above 1. Otherwise their
                    // section is suppressed even though Mapping is selected.
                    if (dsConfig.GetVersion() > 1)
                    {
                        FormatSiteEventsTable();
                        rptConfig.Subreports["SiteEvents.rpt"].SetDataSource(dsConfigdata.Tables["SiteEvents"]);
                    }
                    else
                        rptConfig.SecSiteEvents.SectionFormat.EnableSuppress = true;
                }
                else
                {
                    rptConfig.SecZoneEvents.SectionFormat.EnableSuppress = true;
                    rptConfig.SecSysEvents.SectionFormat.EnableSuppress = true;
                    rptConfig.SecSiteEvents.SectionFormat.EnableSuppress = true;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// One row per selected site, holding its number and the NetworkSite name from GetSiteName,
        /// which is blank when no site matches. Sites {1, 3} give two rows in that order.
        /// </summary>
        private void FormatSiteTable()
        {
            DataTable dtPanel = new DataTable("SelSite");
            dtPanel.Columns.Add("SiteID", Type.GetType("System.Int32"));
            dtPanel.Columns.Add("SiteName", Type.GetType("System.String"));

            try
            {
                DataRow drNewRow;
                for (int iRC = 0; iRC < ListSelSite.Count; iRC++)
                {
                    drNewRow = dtPanel.NewRow();
                    drNewRow["SiteID"] = ListSelSite[iRC];
                    drNewRow["SiteName"] = GetSiteName(ListSelSite[iRC]);
                    dtPanel.Rows.Add(drNewRow);
                }

                // The table is added only after every row succeeds. An exception skips the Add,
                // leaving the dataset without a SelSite table.
                dsConfigdata.Tables.Add(dtPanel);
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// One row per selected panel with the label from GetPanelName, such as "2 - name", or
        /// "Unused" when NetworkMember has no such panel. An exception skips the Add, leaving no
        /// SelPan table.
        /// </summary>
        private void FormatPanelTable()
        {
            DataTable dtPanel = new DataTable("SelPan");
            dtPanel.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtPanel.Columns.Add("PanelName", Type.GetType("System.String"));

            try
            {
                DataRow drNewRow;
                for (int iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    drNewRow = dtPanel.NewRow();
                    drNewRow["PanelID"] = ListSelPanel[iRC];
                    drNewRow["PanelName"] = GetPanelName(ListSelPanel[iRC]);
                    dtPanel.Rows.Add(drNewRow);
                }

                dsConfigdata.Tables.Add(dtPanel);
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Builds the single-row Image table for the report header: Img holds the distributor logo
        /// read from the header's LogoPath, and Log holds the brand image bytes. The finally block
        /// adds the table even after an error. In that case the row is not added and the table
        /// stays empty, which CallReportHeaders reads as "no logo".
        /// </summary>
        private void FormatImageTable()
        {
            DataTable dtImage = new DataTable("Image");
            dtImage.Columns.Add("Img", Type.GetType("System.Byte[]"));
            dtImage.Columns.Add("Log", Type.GetType("System.Byte[]"));
            DataRow drNewRow = dtImage.NewRow();

            try
            {
                // Only the first header row is read. With no header rows the logo column stays
                // DBNull and only the brand image is filled.
                if (clsSharedProp.dsReportHeader.dtReportHeader.Rows.Count > 0)
                {
                    string sPath = clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["LogoPath"].ToString();

                    // An empty or missing path skips the logo without any error.
                    if (sPath != "" && File.Exists(sPath))
                    {
                        FileStream fs = new FileStream(sPath, FileMode.Open);
                        BinaryReader br = new BinaryReader(fs);
                        Byte[] bytes = br.ReadBytes(Convert.ToInt32(br.BaseStream.Length));
                        // The Image TypeConverter decodes the file bytes. Bytes that are not an
                        // image make it throw, which drops the whole row and leaves Image empty.
                        System.ComponentModel.TypeConverter tc = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Image));
                        Image newImage = (Image)tc.ConvertFrom(bytes);

                        //resize image
                        bool bSizeChange = false;
                        // Width and height are capped separately at 3500 and 1400, without keeping
                        // the aspect ratio. A 4000×1000 image becomes 3500×1000, and a 5000×2000
                        // image becomes 3500×1400.
                        int iWidth = newImage.Width;
                        int iHeight = newImage.Height;
                        if (iWidth > 3500)
                        {
                            iWidth = 3500;
                            bSizeChange = true;
                        }

                        if (iHeight > 1400)
                        {
                            iHeight = 1400;
                            bSizeChange = true;
                        }

                        // Only a capped image is re-encoded, as JPEG. An image within both limits
                        // keeps the original file bytes in their own format.
                        if (bSizeChange)
                        {
                            Bitmap bitmap = new Bitmap(newImage, new Size(iWidth, iHeight));
                            MemoryStream memStream = new MemoryStream();
                            bitmap.Save(memStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            bytes = null;
                            bytes = memStream.GetBuffer();
                            bitmap.Dispose();
                            memStream.Close();
                        }

                        // A zero-length array leaves the logo column DBNull.
                        if ((bytes.LongLength) != 0)
                        {
                            drNewRow[0] = bytes; //Brand Image
                        }
                        fs.Close();
                        fs.Dispose();
                        fs = null;
                        br = null;
                    }
                }

                // Column Log gets the bytes of the object chosen by clsBrand.SKSSBrand. Any value
                // without a case keeps the plain SKSSBrand object created here.
                SKSSBrand objSKSSBrand= new SKSSBrand();
                
                switch (clsBrand.SKSSBrand)
                {
                    case clsSharedProp.eSKSSBrands.SKSS_SK:
                        objSKSSBrand = new SK();
                        break;
                    case clsSharedProp.eSKSSBrands.SKSS_BRARANIX:
                        objSKSSBrand = new BRARANIX();
                        break;
                    case clsSharedProp.eSKSSBrands.SKSS_PELRATEC:
                        objSKSSBrand = new Elrilin();
                        break;
                    default:
                        break;
                }
                drNewRow[1] = objSKSSBrand.GetBytes();
                // The row is added only after both columns are set, so an exception earlier leaves
                // the table with no rows.
                dtImage.Rows.Add(drNewRow);
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
            finally
            {
                dsConfigdata.Tables.Add(dtImage);
            }
        }

        /// <summary>
        /// Builds customer details for the selected panels from PcAccountInfo in two filtered
        /// steps, then restores each row's panel number through a reverse flashHeader lookup. The
        /// table is added after the catch, so it is present, possibly partly filled, even when a
        /// step fails.
        /// </summary>
        private void FormatCustomerInformationTable()
        {
            DataTable dtCustomer = new DataTable("Customer Information");
            dtCustomer.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtCustomer.Columns.Add("name", Type.GetType("System.String"));
            dtCustomer.Columns.Add("contact", Type.GetType("System.String"));
            dtCustomer.Columns.Add("customerPhone", Type.GetType("System.String"));
            dtCustomer.Columns.Add("address", Type.GetType("System.String"));
            dtCustomer.Columns.Add("city", Type.GetType("System.String"));
            dtCustomer.Columns.Add("state", Type.GetType("System.String"));
            dtCustomer.Columns.Add("zip", Type.GetType("System.String"));
            dtCustomer.Columns.Add("panelPhoneLine1", Type.GetType("System.String"));
            dtCustomer.Columns.Add("panelPhoneLine2", Type.GetType("System.String"));

            // First filter: PcAccountInfo-type headers whose panel is selected. Panels {1,2} give
            // "[fhdrDataType] = n AND [fhdrPid] IN ( 1,2)", where n is the enum's numeric value.
            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.PcAccountInfoDataType) + " AND [fhdrPid] IN ( ";
            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    // The counter puts a comma after every value except the last. The same idiom
                    // builds each IN list in this file.
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";
                DataRow[] drSelCustInfo = dsConfig.Tables["flashHeader"].Select(sWhere);

                // Second filter: the SKIds of those headers, for example "[SKId] IN (5,9)", used
                // to pick the matching PcAccountInfo rows.
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelCustInfo.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelCustInfo[iRC]["SKId"];
                    if (iCount != drSelCustInfo.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                // ImportRow brings over the values of columns whose names dtCustomer also has;
                // PanelID is then overwritten from the header.
                drSelCustInfo = dsConfig.Tables["PcAccountInfo"].Select(sWhere);
                int iInc = 0;
                foreach (DataRow drCustomerInfo in drSelCustInfo)
                {
                    dtCustomer.ImportRow(drCustomerInfo);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drCustomerInfo["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.PcAccountInfoDataType));
                    // iInc is the index of the row just imported, because each ImportRow here
                    // appends one row. The panel number comes from the first header with this SKId
                    // and the PcAccountInfo data type.
                    dtCustomer.Rows[iInc]["PanelID"] = dr[0]["fhdrPid"];
                    iInc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }

            dsConfigdata.Tables.Add(dtCustomer);
        }

        /// <summary>
        /// Builds three tables for each selected panel: general settings, sensitivity-day flags and
        /// holiday dates. Each part has its own try block, so a missing record in one part logs an
        /// error and leaves only that part's columns blank while the rest still fill.
        /// </summary>
        private void FormatGeneralSettingTable()
        {
            DataTable dtGeneralSetting = new DataTable("General Setting");
            DataTable dtSensitivityDays = new DataTable("Sensitivity Days");
            DataTable dtSensitivityHoliday = new DataTable("Sensitivity Holidays");

            dtGeneralSetting.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtGeneralSetting.Columns.Add("24HourDisplay", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("WaterFlowDelay", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("LowACReport", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("AlarmVerification", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("ClockSource", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DisplayOldestEvent", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("AutoTestReportTime", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("AutoTestReportTimeFrequency", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("UseStrobesOnly", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DisableFireDrill", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("AutoDST", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DSTStartMonth", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DSTStartWeek", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DSTEndMonth", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DSTEndWeek", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("Banner", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("NetworkRepeaterInstalled", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("NetworkRepeaterClassA", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("UseNightSensitivity", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("DayStart", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("NightStart", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("AltAuxZone1Name", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("AltAuxZone2Name", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("dualChannelEnabled", Type.GetType("System.String"));
            dtGeneralSetting.Columns.Add("microphoneProcessingSelection", Type.GetType("System.String"));
            // All three tables are added before any row, so they are in the dataset even when
            // every lookup fails.
            dsConfigdata.Tables.Add(dtGeneralSetting);

            dtSensitivityDays.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtSensitivityDays.Columns.Add("Sunday", Type.GetType("System.String"));
            dtSensitivityDays.Columns.Add("Monday", Type.GetType("System.String"));
            dtSensitivityDays.Columns.Add("Tuesday", Type.GetType("System.String"));
            dtSensitivityDays.Columns.Add("Wednesday", Type.GetType("System.String"));
            dtSensitivityDays.Columns.Add("Thursday", Type.GetType("System.String"));
            dtSensitivityDays.Columns.Add("Friday", Type.GetType("System.String"));
            dtSensitivityDays.Columns.Add("Saturday", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtSensitivityDays);

            dtSensitivityHoliday.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtSensitivityHoliday.Columns.Add("Holiday #", Type.GetType("System.String"));
            dtSensitivityHoliday.Columns.Add("Date", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtSensitivityHoliday);

            int iTimeStart;
            string sWhere = null;

            int iPid = 0;
            for (int iRC = 0; iRC < ListSelPanel.Count; iRC++)
            {
                // The row is added before its values are set, so each selected panel gets a row
                // even if every lookup below throws.
                DataRow drGeneralSetting = dtGeneralSetting.NewRow();
                dtGeneralSetting.Rows.Add(drGeneralSetting);

                try
                {
                    // The chain runs panel → SystemData header → SKId → SystemData row, and only
                    // the first header and first row are used.
                    sWhere = "[fhdrPid] = " + ListSelPanel[iRC] + " AND [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SystemDataType);
                    DataRow[] drSelGeneralSettingHeader = dsConfig.Tables["flashHeader"].Select(sWhere);

                    drGeneralSetting["PanelID"] = ListSelPanel[iRC];

                    if (drSelGeneralSettingHeader.Length > 0)
                    {
                        iPid = Convert.ToInt32(drSelGeneralSettingHeader[0]["SKId"]);
                        sWhere = "[SKId] = " + iPid;

                        drSelGeneralSettingHeader = dsConfig.Tables["SystemData"].Select(sWhere);
                        if (drSelGeneralSettingHeader.Length > 0)
                        {
                            // A true 24HourDisplay flag shows "Military", and false shows "AM/PM".
                            if (Convert.ToBoolean(drSelGeneralSettingHeader[0]["24HourDisplay"]))
                            {
                                drGeneralSetting["24HourDisplay"] = "Military";
                            }
                            else
                            {
                                drGeneralSetting["24HourDisplay"] = "AM/PM";
                            }

                            drGeneralSetting["WaterFlowDelay"] = drSelGeneralSettingHeader[0]["waterFlowDelay"];
                            drGeneralSetting["LowACReport"] = drSelGeneralSettingHeader[0]["lowACReportTime"];
                            drGeneralSetting["AlarmVerification"] = drSelGeneralSettingHeader[0]["alarmVerificationTime"];

                            // A clockSource equal to the 50 Hz enum value shows "50 Hz" and the 60
                            // Hz value shows "60 Hz"; any other value shows "Internal Clock".
                            if (Convert.ToInt32(drSelGeneralSettingHeader[0]["clockSource"]) == System.Convert.ToUInt32(DsConfig.eClockSource.ClockSource50Hz))
                            {
                                drGeneralSetting["ClockSource"] = "50 Hz";
                            }
                            else if (Convert.ToInt32(drSelGeneralSettingHeader[0]["clockSource"]) == System.Convert.ToUInt32(DsConfig.eClockSource.ClockSource60Hz))
                            {
                                drGeneralSetting["ClockSource"] = "60 Hz";
                            }
                            else
                            {
                                drGeneralSetting["ClockSource"] = "Internal Clock";
                            }

                            drGeneralSetting["DisplayOldestEvent"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["displayOldest"]);
                            drGeneralSetting["UseStrobesOnly"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["useStrobeOnly"]);
                            drGeneralSetting["DisableFireDrill"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["disableFireDrillKey"]);
                            drGeneralSetting["Banner"] = drSelGeneralSettingHeader[0]["customBanner"];

                            drGeneralSetting["NetworkRepeaterInstalled"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["NetworkRepeaterInstalled"]);
                            drGeneralSetting["NetworkRepeaterClassA"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["NetworkRepeaterClassA"]);
                            drGeneralSetting["UseNightSensitivity"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["useNightSensitivity"]);
                            drGeneralSetting["AutoDST"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["autoDST"]);
                            // A version 2 configuration holds neither of the next two settings.
                            if (drSelGeneralSettingHeader[0].Table.Columns.Contains("dualChannelEnabled"))
                            {
                                drGeneralSetting["dualChannelEnabled"] = objDSConfigDefaults.Get_Yes_No_String(drSelGeneralSettingHeader[0]["dualChannelEnabled"]);
                                // The stored selection is used as an index into the defaults'
                                // list. An index past its end throws and leaves this panel's
                                // remaining general columns blank.
                                drGeneralSetting["microphoneProcessingSelection"] = objDSConfigDefaults.microphoneProcessingSelection[Convert.ToInt32(drSelGeneralSettingHeader[0]["microphoneProcessingSelection"])];
                            }

                            // For a version of 1 or below, both alternate aux zone names show
                            // "N/A".
                            if (dsConfig.GetVersion() > 1)
                            {
                                drGeneralSetting["AltAuxZone1Name"] = drSelGeneralSettingHeader[0]["altZoneAux1Name"].ToString();
                                drGeneralSetting["AltAuxZone2Name"] = drSelGeneralSettingHeader[0]["altZoneAux2Name"].ToString();
                            }
                            else
                            {
                                drGeneralSetting["AltAuxZone1Name"] = "N/A";
                                drGeneralSetting["AltAuxZone2Name"] = "N/A";
                            }
                        }
                    }
                }
                catch (Exception oErr)
                {
                    clsLogger.LogMessageToFile(oErr);
                }

                try
                {
                    // The DST rules come from PcAccountInfo rather than SystemData, so they need
                    // their own header lookup with the PcAccountInfo data type.
                    sWhere = "[fhdrPid] = " + ListSelPanel[iRC] + " AND [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.PcAccountInfoDataType);
                    DataRow[] drSelDSTHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                    if (drSelDSTHeader.Length > 0)
                    {
                        iPid = Convert.ToInt32(drSelDSTHeader[0]["SKId"]);
                        sWhere = "[SKId] = " + iPid;
                        drSelDSTHeader = dsConfig.Tables["PcAccountInfo"].Select(sWhere);
                        if (drSelDSTHeader.Length > 0)
                        {
                            drGeneralSetting["DSTStartMonth"] = objDSConfigDefaults.Get_DST_StartMonth_String(drSelDSTHeader[0]["DSTStartMonth"]);
                            drGeneralSetting["DSTStartWeek"] = objDSConfigDefaults.Get_DST_StartWeek_String(drSelDSTHeader[0]["DSTStartWeek"]);
                            drGeneralSetting["DSTEndMonth"] = objDSConfigDefaults.Get_DST_EndMonth_String(drSelDSTHeader[0]["DSTEndMonth"]);
                            drGeneralSetting["DSTEndWeek"] = objDSConfigDefaults.Get_DST_EndWeek_String(drSelDSTHeader[0]["DSTEndWeek"]);
                        }
                    }
                }
                catch (Exception oErr)
                {
                    clsLogger.LogMessageToFile(oErr);
                }

                // Declared outside the try so the next three blocks can reuse the time-schedule
                // headers. If the Select throws, it stays empty and those blocks do nothing.
                DataRow[] dr = new DataRow[0];
                try
                {
                    sWhere = "[fhdrPid] = " + ListSelPanel[iRC] + " AND [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.TimeScheduleDataType);
                    dr = dsConfig.Tables["flashHeader"].Select(sWhere);
                    if (dr.Length > 0)
                    {
                        sWhere = "[SKId] IN ( ";
                        iTimeStart = 0;
                        for (int j = 0; j < dr.Length; j++)
                        {
                            iTimeStart++;
                            // SKIds are written here as quoted strings, for example "[SKId] IN (
                            // '5','9' )". The same list is rebuilt in each of the next three
                            // blocks.
                            sWhere += "'" + Convert.ToInt32(dr[j]["SKId"]) + "'";

                            if (iTimeStart != dr.Length)
                            {
                                sWhere += ",";
                            }
                        }
                        sWhere += " )";

                        // Auto-test report
                        sWhere = sWhere + " AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.AutoTestReportSchedule);
                        // Every TimeSchedule row of the auto-test schedule for this panel's
                        // headers; their number picks the frequency text below.
                        DataRow[] drSelAutotermSetting = dsConfig.Tables["TimeSchedule"].Select(sWhere);

                        // The time comes from the first matching row in 12-hour form, so 14:30
                        // shows "02:30 PM". With no matching row the [0] access throws, leaving
                        // both the time and the frequency blank.
                        drGeneralSetting["AutoTestReportTime"] = Convert.ToDateTime(drSelAutotermSetting[0]["startTime"]).ToString("hh:mm tt");

                        string AutoTestReportTimeFrequency = string.Empty;
                        // The row count maps to an interval: 1 → 24 hours, 2 → 12, 4 → 6, 6 → 4.
                        // Any other count, such as 3, leaves the frequency as an empty string.
                        switch (drSelAutotermSetting.Length)
                        {
                            case 1:
                                AutoTestReportTimeFrequency = "Auto-test report every 24 hours";
                                break;
                            case 2:
                                AutoTestReportTimeFrequency = "Auto-test report every 12 hours";
                                break;
                            case 4:
                                AutoTestReportTimeFrequency = "Auto-test report every 6 hours";
                                break;
                            case 6:
                                AutoTestReportTimeFrequency = "Auto-test report every 4 hours";
                                break;
                        }
                        drGeneralSetting["AutoTestReportTimeFrequency"] = AutoTestReportTimeFrequency;
                    }
                }
                catch (Exception oErr)
                {
                    clsLogger.LogMessageToFile(oErr);
                }

                try
                {
                    if (dr.Length > 0)
                    {
                        sWhere = "[SKId] IN ( ";
                        iTimeStart = 0;
                        for (int j = 0; j < dr.Length; j++)
                        {
                            iTimeStart++;
                            sWhere += "'" + Convert.ToInt32(dr[j]["SKId"]) + "'";

                            if (iTimeStart != dr.Length)
                            {
                                sWhere += ",";
                            }
                        }
                        sWhere += " )";

                        // Day/Night Start TimeS
                        sWhere = sWhere + "AND [index] = 0 AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.CalibrationTimeSchedule);
                        // Index 0 of the calibration schedule supplies both times: startTime
                        // becomes DayStart and endTime becomes NightStart, in the same 12-hour
                        // format.
                        DataRow[] drSelDNSchedule = dsConfig.Tables["TimeSchedule"].Select(sWhere);
                        drGeneralSetting["DayStart"] = Convert.ToDateTime(drSelDNSchedule[0]["startTime"]).ToString("hh:mm tt");
                        drGeneralSetting["NightStart"] = Convert.ToDateTime(drSelDNSchedule[0]["endTime"]).ToString("hh:mm tt");
                    }
                }
                catch (Exception oErr)
                {
                    clsLogger.LogMessageToFile(oErr);
                }

                try
                {
                    // Added before the lookup so each panel gets a Sensitivity Days row, holding
                    // only PanelID when there is no schedule.
                    DataRow drSensitivityDays = dtSensitivityDays.NewRow();
                    dtSensitivityDays.Rows.Add(drSensitivityDays);
                    drSensitivityDays["PanelID"] = ListSelPanel[iRC];

                    if (dr.Length > 0)
                    {
                        sWhere = "[SKId] IN ( ";
                        iTimeStart = 0;
                        for (int j = 0; j < dr.Length; j++)
                        {
                            iTimeStart++;
                            sWhere += "'" + Convert.ToInt32(dr[j]["SKId"]) + "'";

                            if (iTimeStart != dr.Length)
                            {
                                sWhere += ",";
                            }
                        }
                        sWhere += " )";

                        sWhere = sWhere + " AND [index] = 0 AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.CalibrationTimeSchedule);
                        // The same index-0 calibration row holds one flag per weekday, and each is
                        // turned into yes/no text.
                        DataRow[] drSelSD = dsConfig.Tables["TimeSchedule"].Select(sWhere);
                        if (drSelSD.Length > 0)
                        {
                            drSensitivityDays["Sunday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["sunday"]);
                            drSensitivityDays["Monday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["monday"]);
                            drSensitivityDays["Tuesday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["tuesday"]);
                            drSensitivityDays["Wednesday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["wednesday"]);
                            drSensitivityDays["Thursday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["thursday"]);
                            drSensitivityDays["Friday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["friday"]);
                            drSensitivityDays["Saturday"] = objDSConfigDefaults.Get_Yes_No_String(drSelSD[0]["saturday"]);
                        }
                    }
                }
                catch (Exception oErr)
                {
                    clsLogger.LogMessageToFile(oErr);
                }

                try
                {
                    if (dr.Length > 0)
                    {
                        sWhere = "[SKId] IN ( ";
                        iTimeStart = 0;
                        for (int j = 0; j < dr.Length; j++)
                        {
                            iTimeStart++;
                            sWhere += "'" + Convert.ToInt32(dr[j]["SKId"]) + "'";

                            if (iTimeStart != dr.Length)
                            {
                                sWhere += ",";
                            }
                        }
                        //Holidays
                        sWhere = sWhere + " )";
                        // Holidays are the calibration-schedule rows other than index 0, sorted by
                        // index.
                        sWhere = sWhere + " AND [number] = " + Convert.ToByte(DsConfig.eTimeSchedule.CalibrationTimeSchedule);
                        DataRow[] drSelHoliday = dsConfig.Tables["TimeSchedule"].Select(sWhere);
                        // With no calibration rows at all this [0] access throws, so no holidays
                        // are listed for the panel.
                        iPid = Convert.ToInt32(drSelHoliday[0]["SKId"]);
                        sWhere = sWhere + " AND index <> 0";
                        drSelHoliday = dsConfig.Tables["TimeSchedule"].Select(sWhere, "index ASC");
                        for (int j = 0; j < drSelHoliday.Length; j++)
                        {
                            DataRow drSensitivityHoliday = dtSensitivityHoliday.NewRow();
                            drSensitivityHoliday["PanelID"] = ListSelPanel[iRC];
                            dtSensitivityHoliday.Rows.Add(drSensitivityHoliday);
                            // Index 3 gives "Holiday 3". The date keeps only the day part of
                            // startTime, in yyyy-MM-dd form.
                            drSensitivityHoliday["Holiday #"] = "Holiday " + drSelHoliday[j]["index"].ToString();
                            drSensitivityHoliday["Date"] = Convert.ToDateTime(drSelHoliday[j]["startTime"]).ToString("yyyy-MM-dd");
                        }
                    }
                }
                catch (Exception oErr)
                {
                    clsLogger.LogMessageToFile(oErr);
                }
            }
        }

        private void FormatPhoneLine1Table()
        {
            DataTable dtPhone = new DataTable("Phone1");
            dtPhone.Columns.Add("PanelID1", Type.GetType("System.Int32"));
            dtPhone.Columns.Add("Prefix1", Type.GetType("System.String"));
            dtPhone.Columns.Add("Rings1", Type.GetType("System.String"));
            dtPhone.Columns.Add("AMB1", Type.GetType("System.String"));
            dtPhone.Columns.Add("LineMonitor1", Type.GetType("System.String"));
            dtPhone.Columns.Add("TTPulseDialing1", Type.GetType("System.String"));
            dtPhone.Columns.Add("DialingFormat1", Type.GetType("System.String"));
            dtPhone.Columns.Add("Disabled1", Type.GetType("System.String"));
            dtPhone.Columns.Add("DialTone1", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtPhone);
            int iCount = 0;
            int iRC;
            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.InstalledPhoneLineDataType) + " AND [fhdrPid]IN (";
            for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
            {
                iCount++;
                sWhere += ListSelPanel[iRC];
                if (iCount != ListSelPanel.Count)
                {
                    sWhere += ",";
                }
            }
            sWhere += ")";

            try
            {
                DataRow[] drSelectHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelectHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelectHeader[iRC]["SKId"];
                    if (iCount != drSelectHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ") AND [lineNumber] = 1";

                // Only the line-1 rows of those SKIds. FormatPhoneLine2Table runs the same query
                // with lineNumber 2.
                drSelectHeader = dsConfig.Tables["PhoneLine"].Select(sWhere);
                foreach (DataRow drHeader in drSelectHeader)
                {
                    DataRow drNewRow = dtPhone.NewRow();
                    dtPhone.Rows.Add(drNewRow);
                    // Reverse lookup: the installed-phone-line header with this SKId gives the
                    // panel number.
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drHeader["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.InstalledPhoneLineDataType));
                    drNewRow["PanelID1"] = dr[0]["fhdrPid"];
                    drNewRow["Prefix1"] = drHeader["prefix"];
                    drNewRow["Rings1"] = drHeader["answerRings"];
                    drNewRow["AMB1"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["AMB"]);
                    drNewRow["LineMonitor1"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["lineMonitor"]);
                    drNewRow["TTPulseDialing1"] = objDSConfigDefaults.Get_Phone1_DialingOption_String(drHeader["TT_Pulse"]);
                    drNewRow["Disabled1"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["lineUnused"]);
                    drNewRow["DialTone1"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["disableDialTone"]);
                    // A true dial_66_34 shows "European(66-34)", and false shows "United
                    // States(60-40)".
                    if (Convert.ToBoolean(drHeader["dial_66_34"]))
                        drNewRow["DialingFormat1"] = "European(66-34)";
                    else
                        drNewRow["DialingFormat1"] = "United States(60-40)";
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Mirrors FormatPhoneLine1Table for lineNumber 2, with every column suffixed 2 so the two
        /// subreports bind separate tables. It uses the same Get_Phone1_DialingOption_String lookup
        /// for the dialing option.
        /// </summary>
        private void FormatPhoneLine2Table()
        {
            DataTable dtPhone = new DataTable("Phone2");
            dtPhone.Columns.Add("PanelID2", Type.GetType("System.Int32"));
            dtPhone.Columns.Add("Prefix2", Type.GetType("System.String"));
            dtPhone.Columns.Add("Rings2", Type.GetType("System.String"));
            dtPhone.Columns.Add("AMB2", Type.GetType("System.String"));
            dtPhone.Columns.Add("LineMonitor2", Type.GetType("System.String"));
            dtPhone.Columns.Add("TTPulseDialing2", Type.GetType("System.String"));
            dtPhone.Columns.Add("DialingFormat2", Type.GetType("System.String"));
            dtPhone.Columns.Add("Disabled2", Type.GetType("System.String"));
            dtPhone.Columns.Add("DialTone2", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtPhone);

            int iCount = 0;
            int iRC;
            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.InstalledPhoneLineDataType) + " AND [fhdrPid]IN (";
            for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
            {
                iCount++;
                sWhere += ListSelPanel[iRC];
                if (iCount != ListSelPanel.Count)
                {
                    sWhere += ",";
                }
            }
            sWhere += ")";

            try
            {
                DataRow[] drSelectHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelectHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelectHeader[iRC]["SKId"];
                    if (iCount != drSelectHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ") AND [lineNumber] = 2";

                drSelectHeader = dsConfig.Tables["PhoneLine"].Select(sWhere);
                foreach (DataRow drHeader in drSelectHeader)
                {
                    DataRow drNewRow = dtPhone.NewRow();
                    dtPhone.Rows.Add(drNewRow);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drHeader["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.InstalledPhoneLineDataType));
                    drNewRow["PanelID2"] = dr[0]["fhdrPid"];
                    drNewRow["Prefix2"] = drHeader["prefix"];
                    drNewRow["Rings2"] = drHeader["answerRings"];
                    drNewRow["AMB2"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["AMB"]);
                    drNewRow["LineMonitor2"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["lineMonitor"]);
                    drNewRow["TTPulseDialing2"] = objDSConfigDefaults.Get_Phone1_DialingOption_String(drHeader["TT_Pulse"]);
                    drNewRow["Disabled2"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["lineUnused"]);
                    drNewRow["DialTone2"] = objDSConfigDefaults.Get_Yes_No_String(drHeader["disableDialTone"]);
                    if (Convert.ToBoolean(drHeader["dial_66_34"]))
                        drNewRow["DialingFormat2"] = "European(66-34)";
                    else
                        drNewRow["DialingFormat2"] = "United States(60-40)";
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists the zones of the selected panels, sorted by number. ImportRow brings the columns
        /// with matching names, the coded columns are then overwritten with display text, and
        /// PanelID comes from the reverse header lookup.
        /// </summary>
        private void FormatZoneTable()
        {
            DataTable dtZone = new DataTable("Zone");
            dtZone.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtZone.Columns.Add("number", Type.GetType("System.String"));
            dtZone.Columns.Add("Name", Type.GetType("System.String"));
            dtZone.Columns.Add("detectType", Type.GetType("System.String"));
            dtZone.Columns.Add("daySensitivity", Type.GetType("System.String"));
            dtZone.Columns.Add("nightSensitivity", Type.GetType("System.String"));
            dtZone.Columns.Add("heatSensitivity", Type.GetType("System.String"));
            dtZone.Columns.Add("stationCadence", Type.GetType("System.String"));
            dtZone.Columns.Add("COstationCadence", Type.GetType("System.String"));
            dtZone.Columns.Add("localZone", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtZone);

            int iCount = 0;
            int iRC = 0;
            int iInc = 0;
            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkAlphaZoneDataType) + " AND [fhdrPid] IN (";

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drZoneHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drZoneHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drZoneHeader[iRC]["SKId"];
                    if (iCount != drZoneHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";
                drZoneHeader = dsConfig.Tables["Zone"].Select(sWhere, "number ASC");
                foreach (DataRow drZone in drZoneHeader)
                {
                    // The zone's number and Name arrive through ImportRow; the coded columns it
                    // copies are replaced just below.
                    dtZone.ImportRow(drZone);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drZone["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkAlphaZoneDataType));
                    dtZone.Rows[iInc]["PanelID"] = dr[0]["fhdrPid"];
                    dtZone.Rows[iInc]["detectType"] = objDSConfigDefaults.Get_Detection_Characteristics_String(drZone["detectType"]);
                    dtZone.Rows[iInc]["daySensitivity"] = objDSConfigDefaults.Get_Sensitivity_String(drZone["daySensitivity"]);
                    dtZone.Rows[iInc]["nightSensitivity"] = objDSConfigDefaults.Get_Sensitivity_String(drZone["nightSensitivity"]);
                    dtZone.Rows[iInc]["stationCadence"] = objDSConfigDefaults.Get_Station_Cadence_String(drZone["stationCadence"]);
                    dtZone.Rows[iInc]["COstationCadence"] = objDSConfigDefaults.Get_CO_Station_Cadence_String(drZone["COstationCadence"]);
                    // The source column is named local while the copy's is localZone, so it is
                    // filled here rather than by ImportRow.
                    dtZone.Rows[iInc]["localZone"] = objDSConfigDefaults.Get_Yes_No_String(drZone["local"]);
                    iInc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists the visible points of the selected panels that are assigned to a zone, sorted by
        /// numberDescription.
        /// </summary>
        private void FormatZonePointTable()
        {
            DataTable dtZonePoint = new DataTable("ZonePoint");
            dtZonePoint.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtZonePoint.Columns.Add("zone", Type.GetType("System.Int32"));
            dtZonePoint.Columns.Add("numberDescription", Type.GetType("System.String"));
            dtZonePoint.Columns.Add("typeDescription", Type.GetType("System.String"));
            dtZonePoint.Columns.Add("name", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtZonePoint);

            int Inc = 0;
            // A point is kept under its module's SKId, so the module data types find its header
            // here and again in the reverse lookup inside the loop.
            string sWhere = "[fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ") AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drZoneHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drZoneHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drZoneHeader[iRC]["SKId"];
                    if (iCount != drZoneHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                // The value true concatenates as "True", giving " ) AND [visible] = True AND zone
                // IS NOT NULL", which leaves out points without a zone.
                sWhere += " ) AND [visible] = " + true + " AND zone IS NOT NULL";
                drZoneHeader = dsConfig.Tables["Point"].Select(sWhere, "numberDescription ASC");

                foreach (DataRow drZonePoint in drZoneHeader)
                {
                    dtZonePoint.ImportRow(drZonePoint);

                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drZonePoint["SKId"] + " AND  [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")");
                    // Inc advances once per imported row, so it indexes the row just added.
                    dtZonePoint.Rows[Inc]["PanelID"] = dr[0]["fhdrPid"];
                    Inc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists the visible output groups of the selected panels. Columns present only in some
        /// configuration versions are read through GetColumnValue, so a dataset without them yields
        /// "N/A" or the no-value yes/no text instead of an exception.
        /// </summary>
        private void FormatGroupTable()
        {
            DataTable dtGroup = new DataTable("Group");
            dtGroup.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtGroup.Columns.Add("number", Type.GetType("System.String"));
            dtGroup.Columns.Add("Name", Type.GetType("System.String"));
            dtGroup.Columns.Add("voice", Type.GetType("System.String"));
            dtGroup.Columns.Add("which788xSwitchLED", Type.GetType("System.String"));
            dtGroup.Columns.Add("systemOverride", Type.GetType("System.String"));
            dtGroup.Columns.Add("useActivationCadence", Type.GetType("System.String"));
            dtGroup.Columns.Add("activationCadence", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtGroup);

            System.Collections.Generic.List<string> nsCadence = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> msCadence = new System.Collections.Generic.List<string>();

            int iInc = 0;
            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkAlphaOpgDataType) + " AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelGroupHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelGroupHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelGroupHeader[iRC]["SKId"];
                    if (iCount != drSelGroupHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ") AND [visible] = " + true;

                // Fills two cadence lists. Only msCadence is used here, indexed by
                // activationCadence.
                objDSConfigDefaults.Fill_Mapping_Station_Cadence(ref nsCadence, ref msCadence);

                drSelGroupHeader = dsConfig.Tables["Group"].Select(sWhere, "number ASC");
                foreach (DataRow drGroup in drSelGroupHeader)
                {
                    dtGroup.ImportRow(drGroup);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drGroup["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkAlphaOpgDataType));
                    dtGroup.Rows[iInc]["PanelID"] = dr[0]["fhdrPid"];
                    dtGroup.Rows[iInc]["voice"] = objDSConfigDefaults.Get_Yes_No_String(drGroup["voice"]);
                    // A missing systemOverride column passes null to Get_Yes_No_String, and the
                    // text that produces comes from the defaults class.
                    dtGroup.Rows[iInc]["systemOverride"] = objDSConfigDefaults.Get_Yes_No_String(GetColumnValue(drGroup, "systemOverride", null));
                    // DBNull serves both as the missing-column default and as a null value, so
                    // either case prints "N/A".
                    if (GetColumnValue(drGroup, "useActivationCadence", DBNull.Value) != DBNull.Value)
                        dtGroup.Rows[iInc]["useActivationCadence"] = objDSConfigDefaults.Get_Yes_No_String(drGroup["useActivationCadence"]);
                    else
                        dtGroup.Rows[iInc]["useActivationCadence"] = "N/A";
                    // The stored activationCadence is an index into msCadence; a value past its
                    // end throws and stops the listing.
                    if (GetColumnValue(drGroup, "activationCadence", DBNull.Value) != DBNull.Value)
                        dtGroup.Rows[iInc]["activationCadence"] = msCadence[Convert.ToInt32(drGroup["activationCadence"])];
                    else
                        dtGroup.Rows[iInc]["activationCadence"] = "N/A";
                    // A set which788xSwitchLED keeps the value ImportRow copied, and only a null
                    // one is replaced.
                    if (drGroup["which788xSwitchLED"] == DBNull.Value)
                        dtGroup.Rows[iInc]["which788xSwitchLED"] = "N/A";
                    iInc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Same as FormatZonePointTable, but keeps points with an output group (opg) instead of a
        /// zone.
        /// </summary>
        private void FormatGroupPointTable()
        {
            DataTable dtGroupPoint = new DataTable("GroupPoint");
            dtGroupPoint.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtGroupPoint.Columns.Add("opg", Type.GetType("System.Int32"));
            dtGroupPoint.Columns.Add("numberDescription", Type.GetType("System.String"));
            dtGroupPoint.Columns.Add("typeDescription", Type.GetType("System.String"));
            dtGroupPoint.Columns.Add("name", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtGroupPoint);

            int Inc = 0;
            string sWhere = "[fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ") AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drGroupPointHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drGroupPointHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drGroupPointHeader[iRC]["SKId"];
                    if (iCount != drGroupPointHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += " ) AND [visible] = " + true + " AND opg IS NOT NULL";
                drGroupPointHeader = dsConfig.Tables["Point"].Select(sWhere, "numberDescription ASC");

                foreach (DataRow drGroupPoint in drGroupPointHeader)
                {
                    dtGroupPoint.ImportRow(drGroupPoint);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drGroupPoint["SKId"] + " AND  [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")");
                    dtGroupPoint.Rows[Inc]["PanelID"] = dr[0]["fhdrPid"];
                    Inc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists the visible modules of the selected panels with type-specific settings. After the
        /// import and panel lookup, the module's type code becomes an enum member, and a switch
        /// fills only the columns that belong to that kind of module; the other columns stay blank.
        /// </summary>
        private void FormatModuleTable()
        {
            DataTable dtModule = new DataTable("Module");
            dtModule.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtModule.Columns.Add("number", Type.GetType("System.Int32"));
            dtModule.Columns.Add("type", Type.GetType("System.String"));
            dtModule.Columns.Add("location", Type.GetType("System.String"));
            dtModule.Columns.Add("SLCSupervision", Type.GetType("System.String"));
            dtModule.Columns.Add("SBusSupervision", Type.GetType("System.String"));
            dtModule.Columns.Add("SupervisePrinter", Type.GetType("System.String"));
            dtModule.Columns.Add("PortSelected", Type.GetType("System.String"));
            dtModule.Columns.Add("AmpSetUp", Type.GetType("System.String"));
            dtModule.Columns.Add("OutputVoltageSelection", Type.GetType("System.String"));
            dtModule.Columns.Add("VIPCE4Installed", Type.GetType("System.String"));
            dtModule.Columns.Add("DualChannelSupport", Type.GetType("System.String"));
            dtModule.Columns.Add("AuxInputGain", Type.GetType("System.String"));
            dtModule.Columns.Add("ToneGain", Type.GetType("System.String"));
            dtModule.Columns.Add("MessageGain", Type.GetType("System.String"));
            dtModule.Columns.Add("MicrophoneGain", Type.GetType("System.String"));
            dtModule.Columns.Add("SwitchExpandersInstalled", Type.GetType("System.String"));
            dtModule.Columns.Add("AssociatedKeypad", Type.GetType("System.String"));
            dtModule.Columns.Add("MicrophoneType", Type.GetType("System.String"));
            dtModule.Columns.Add("LOCName", Type.GetType("System.String"));
            dtModule.Columns.Add("EcsPriority", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtModule);

            int Inc = 0;
            string sWhere = "[fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ") AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelModuleHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelModuleHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelModuleHeader[iRC]["SKId"];
                    if (iCount != drSelModuleHeader.Length)
                    {
                        sWhere += ",";
                    }
                }

                // Modules come from deviceHeader, filtered by the SKIds of the module headers,
                // keeping only visible ones sorted by number.
                sWhere += " ) AND [visible] = " + true;

                drSelModuleHeader = dsConfig.Tables["deviceHeader"].Select(sWhere, "number ASC");

                foreach (DataRow drModule in drSelModuleHeader)
                {
                    dtModule.ImportRow(drModule);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drModule["SKId"] + " AND  [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")");
                    dtModule.Rows[Inc]["PanelID"] = dr[0]["fhdrPid"];

                    // The numeric type is turned into its enum member by name. A code with no
                    // member makes GetName return null and Parse throw, and the modules after it
                    // go unlisted.
                    string sModuleType = Enum.GetName(typeof(DsConfig.eSbusDeviceType), drModule["type"]);
                    DsConfig.eSbusDeviceType eType = (DsConfig.eSbusDeviceType)Enum.Parse(typeof(DsConfig.eSbusDeviceType), sModuleType, false);


                    // Internal and external modules use different type-text lookups, and the
                    // external one also depends on the configuration version.
                    if (dsConfig.IsDeviceInternal(Convert.ToInt32(drModule["number"])))
                    {
                        dtModule.Rows[Inc]["type"] = objDSConfigDefaults.Get_Internal_Module_Type_String(Convert.ToInt32(drModule["type"]), 0);
                    }
                    else
                    {
                        dtModule.Rows[Inc]["type"] = objDSConfigDefaults.Get_External_Module_Type_String(Convert.ToInt32(drModule["type"]), dsConfig.GetVersion(), 0);
                    }

                    // Types without a case keep only the imported columns, PanelID and type.
                    switch (eType)
                    {
                        case DsConfig.eSbusDeviceType.HochikiDevice:
                            // A true classA shows "Class A" in SLCSupervision and false shows
                            // "Class B". The two types below write the same text to
                            // SBusSupervision instead.
                            if (Convert.ToBoolean(drModule["classA"]))
                                dtModule.Rows[Inc]["SLCSupervision"] = "Class A";
                            else
                                dtModule.Rows[Inc]["SLCSupervision"] = "Class B";
                            break;
                        case DsConfig.eSbusDeviceType.DCX2000AudioAmp:
                        case DsConfig.eSbusDeviceType.SDacDevice:
                            if (Convert.ToBoolean(drModule["classA"]))
                                dtModule.Rows[Inc]["SBusSupervision"] = "Class A";
                            else
                                dtModule.Rows[Inc]["SBusSupervision"] = "Class B";
                            break;
                        case DsConfig.eSbusDeviceType.ProgCommDevice:
                            // Printer settings are kept in CommExpander under the module's SKId.
                            // With no such row, both columns stay blank.
                            DataRow[] drCommExpander = dsConfig.Tables["CommExpander"].Select("[SKId] = " + drModule["SKId"]);
                            if (drCommExpander.Length > 0)
                            {
                                dtModule.Rows[Inc]["SupervisePrinter"] = objDSConfigDefaults.Get_Yes_No_String(drCommExpander[0]["SuperviseParallelPort"]);
                                if (Convert.ToBoolean(drCommExpander[0]["SerialPrinterInUse"]))
                                    dtModule.Rows[Inc]["PortSelected"] = "Serial";
                                else
                                    dtModule.Rows[Inc]["PortSelected"] = "Parallel";
                            }
                            break;
                        case DsConfig.eSbusDeviceType.Voice7800Device:
                        case DsConfig.eSbusDeviceType.vrDCX25V:
                            dtModule.Rows[Inc]["VIPCE4Installed"] = objDSConfigDefaults.Get_Yes_No_String(drModule["expander7804Installed"]);
                            // These two types and Voice7802Device read the output voltage the same
                            // way.
                            SetOutPutVoltage(dtModule, Inc, drModule);
                            break;
                        case DsConfig.eSbusDeviceType.Voice7802Device:
                            SetAmpSetup(dtModule, Inc, drModule);
                            SetOutPutVoltage(dtModule, Inc, drModule);
                            break;
                        case DsConfig.eSbusDeviceType.amp70VMonitored:
                            dtModule.Rows[Inc]["VIPCE4Installed"] = objDSConfigDefaults.Get_Yes_No_String(drModule["expander7804Installed"]);
                            break;
                        case DsConfig.eSbusDeviceType.Voice7803Device:
                        case DsConfig.eSbusDeviceType.audioBooster:
                        case DsConfig.eSbusDeviceType.universalBooster:
                            // The last argument is true for these three types, which adds the tone
                            // and message gains. The output module below passes false.
                            CalculateCommomParameters(dtModule, objDSConfigDefaults.microphoneTypes, Inc, drModule, dr, true);
                            break;
                        case DsConfig.eSbusDeviceType.audioOutputModule:
                            CalculateCommomParameters(dtModule, objDSConfigDefaults.microphoneTypes, Inc, drModule, dr, false);
                            break;
                    }
                    Inc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Describes the amplifier setup from two flags and whether the panel runs dual channel.
        /// Without dual channel: neither flag → 100W with backup, amp2BacksUpAmp1 only → 50W with
        /// backup, daughtercard only → 100W no backup. With dual channel: neither → 50W no backup,
        /// daughtercard only → 50W with backup. Any other combination leaves the column blank.
        /// </summary>
        private void SetAmpSetup(DataTable dtModule, int iRC, DataRow dr)
        {
            // A version 2 configuration holds no amplifier setup.
            if (!dr.Table.Columns.Contains("amp2BacksUpAmp1"))
                return;
            bool bAmp2BackupAmp1 = false, bbackupDaughterCardInstalled = false;
            // DBNull counts as false for both flags.
            bAmp2BackupAmp1 = (dr["amp2BacksUpAmp1"] != DBNull.Value && Convert.ToBoolean(dr["amp2BacksUpAmp1"])) ? true : false;
            bbackupDaughterCardInstalled = (dr["backupDaughtercardInstalled"] != DBNull.Value && Convert.ToBoolean(dr["backupDaughtercardInstalled"])) ? true : false;

            // PanelID is read back from the row being filled, so FormatModuleTable must set it
            // before calling here.
            if (!dsConfig.IsDualChannelEnabled(int.Parse(dtModule.Rows[iRC]["PanelID"].ToString())))
            {
                if (!bAmp2BackupAmp1 && !bbackupDaughterCardInstalled)
                {
                    dtModule.Rows[iRC]["AmpSetUp"] = "100W With Backup (Requires ECS-50WBU Expander Card)";
                }
                else if (bAmp2BackupAmp1 && !bbackupDaughterCardInstalled)
                {
                    dtModule.Rows[iRC]["AmpSetUp"] = "50W With Backup";
                }
                else if (!bAmp2BackupAmp1)
                {
                    if (bbackupDaughterCardInstalled)
                        dtModule.Rows[iRC]["AmpSetUp"] = "100W No Backup";
                }
            }
            else
            {
                if (!bAmp2BackupAmp1 && !bbackupDaughterCardInstalled)
                {
                    dtModule.Rows[iRC]["AmpSetUp"] = "50W No Backup";
                }
                else if (!bAmp2BackupAmp1)
                {
                    if (bbackupDaughterCardInstalled)
                        dtModule.Rows[iRC]["AmpSetUp"] = "50W with Backup (Requires ECS-50WBU Expander Card)";
                }
            }
        }

        private static void SetOutPutVoltage(DataTable dtModule, int iRC, DataRow dr)
        {
            // A true vrmsIs70Volts shows "70.7 RMS" and false shows "25 RMS"; a DBNull value makes
            // Convert.ToBoolean throw.
            if (Convert.ToBoolean(dr["vrmsIs70Volts"]))
            {
                dtModule.Rows[iRC]["OutputVoltageSelection"] = "70.7 RMS";
            }
            else
            {
                dtModule.Rows[iRC]["OutputVoltageSelection"] = "25 RMS";
            }
        }

        /// <summary>
        /// Fills the audio columns shared by the booster and output-module types from the module
        /// row and its Voice780x row. isVoiceDevice adds the tone and message gains.
        /// </summary>
        private void CalculateCommomParameters(DataTable dtModule, List<string> microphoneTypes, int iRC, DataRow dr, DataRow[] drSelRows, bool isVoiceDevice)
        {
            // A version 2 configuration holds none of these settings.
            if (!dr.Table.Columns.Contains("DualChannelSupport"))
                return;
            dtModule.Rows[iRC]["DualChannelSupport"] = objDSConfigDefaults.Get_Yes_No_String(dr["DualChannelSupport"]);
            // MicrophoneType is an index into the defaults' list of names.
            dtModule.Rows[iRC]["MicrophoneType"] = microphoneTypes[Convert.ToInt32(dr["MicrophoneType"])];

            // Low wins over Medium when both flags are set, and neither flag means High.
            if (Convert.ToBoolean(dr["ecsPriorityLow"]))
                dtModule.Rows[iRC]["EcsPriority"] = "Low";
            else if (Convert.ToBoolean(dr["ecsPriorityMedium"]))
                dtModule.Rows[iRC]["EcsPriority"] = "Medium";
            else
                dtModule.Rows[iRC]["EcsPriority"] = "High";

            string sWhere = "[SKId] = " + dr["SKId"];
            // The gains, keypad and location name need the Voice780x row; without it those columns
            // stay blank.
            DataRow[] drVoice = dsConfig.Tables["Voice780x"].Select(sWhere);
            if (drVoice.Length > 0)
            {
                dtModule.Rows[iRC]["AuxInputGain"] = drVoice[0]["bAuxInputGain"];
                if (isVoiceDevice)
                {
                    dtModule.Rows[iRC]["ToneGain"] = drVoice[0]["bToneGain"];
                    dtModule.Rows[iRC]["MessageGain"] = drVoice[0]["bDmrGain"];
                }
                dtModule.Rows[iRC]["MicrophoneGain"] = drVoice[0]["vMicGain"];
                dtModule.Rows[iRC]["SwitchExpandersInstalled"] = drVoice[0]["switchExpandersInstalled"];
                // drSelRows[0] is the module's header, whose fhdrPid is the panel. The keypad
                // whose Number equals bAssociatedKeypad supplies its Location.
                DataTable dtKeypads = dsConfig.GetKeypads(Convert.ToInt32(drSelRows[0]["fhdrPid"]), Convert.ToInt32(dr["SKId"]));
                string sFilter = "[Number] = " + drVoice[0]["bAssociatedKeypad"].ToString();
                DataRow[] keypad = dtKeypads.Select(sFilter);
                if (keypad.Length > 0)
                {
                    dtModule.Rows[iRC]["AssociatedKeypad"] = keypad[0]["Location"];
                }
                dtModule.Rows[iRC]["LOCName"] = drVoice[0]["locName"];
            }
        }

        /// <summary>
        /// The row's value of a column that configurations from version 3 on hold, or objMissing
        /// where the configuration (version 2) has no such column.
        /// </summary>
        private static object GetColumnValue(DataRow dr, string sColumn, object objMissing)
        {
            return dr.Table.Columns.Contains(sColumn) ? dr[sColumn] : objMissing;
        }

        /// <summary>
        /// Lists the visible points of the selected panels with their zone/group location. Four
        /// kinds of point are filtered by the listing sub-types: a point of a kind is kept only if
        /// that kind's report type is selected, and a point of none of the four kinds is always
        /// kept.
        /// </summary>
        private void FormatModulePointTable()
        {
            DataTable dtModPoint = new DataTable("ModulePoint");
            dtModPoint.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtModPoint.Columns.Add("Location", Type.GetType("System.String"));
            dtModPoint.Columns.Add("numberDescription", Type.GetType("System.String"));
            dtModPoint.Columns.Add("typeDescription", Type.GetType("System.String"));
            dtModPoint.Columns.Add("name", Type.GetType("System.String"));
            dtModPoint.Columns.Add("ECSEvtNumber", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtModPoint);

            int Inc = 0;
            string sWhere = "[fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ") AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelModPointHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelModPointHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelModPointHeader[iRC]["SKId"];
                    if (iCount != drSelModPointHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += " ) AND [visible] = " + true;

                drSelModPointHeader = dsConfig.Tables["Point"].Select(sWhere, "numberDescription ASC");
                string sLocation = null;

                foreach (DataRow drModPoint in drSelModPointHeader)
                {
                    // For example, with only PointListingInitiation selected, points that are
                    // unused, notification or system I/O are dropped, and the rest are kept.
                    if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.PointLisintgUnused)) || !dsConfig.IsPointUnused(drModPoint))
                    {
                        if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.PointListingInitiation)) || !dsConfig.IsPointInitiation(drModPoint))
                        {
                            if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.PointListingNotification)) || !dsConfig.IsPointNotification(drModPoint))
                            {
                                if (ListSelReports.Contains(Convert.ToByte(clsSharedProp.eReportType.PointListingSystemIO)) || !dsConfig.IsPointSystemIO(drModPoint))
                                {
                                    dtModPoint.ImportRow(drModPoint);
                                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drModPoint["SKId"] + " AND  [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")");
                                    dtModPoint.Rows[Inc]["PanelID"] = dr[0]["fhdrPid"];
                                    // Only a point whose Type text is "1" and whose function text
                                    // is "52" gets its ECSEvtNumber translated; for all others the
                                    // imported value stays.
                                    if (drModPoint["Type"].ToString().Equals("1") && drModPoint["function"].ToString().Equals("52"))
                                    {
                                        dtModPoint.Rows[Inc]["ECSEvtNumber"] = objDSConfigDefaults.Get_ECS_Event_Number_String(Convert.ToInt32(drModPoint["ECSEvtNumber"]));
                                    }

                                    sLocation = null;
                                    // Location text: neither zone nor group → "Unused"; zone 3 and
                                    // group 5 → "Z3 G5"; zone only → "Z3 " with a trailing space;
                                    // group only → "G5".
                                    if (drModPoint["zone"] == DBNull.Value && drModPoint["opg"] == DBNull.Value)
                                        sLocation = "Unused";
                                    else
                                    {
                                        if (drModPoint["zone"] != DBNull.Value)
                                            sLocation = "Z" + drModPoint["zone"].ToString() + " ";
                                        if (drModPoint["opg"] != DBNull.Value)
                                            sLocation += "G" + drModPoint["opg"].ToString();
                                    }
                                    dtModPoint.Rows[Inc]["Location"] = sLocation;

                                    // Inc advances only for kept points, matching the rows
                                    // actually imported.
                                    Inc++;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists one row for each group that an output-group template enables. The template's
        /// number and name appear only on its first row. Template 1 enabling groups 2 and 5 gives
        /// (1, name, "Group ID: 2") and then (blank, blank, "Group ID: 5"), both with the panel
        /// number.
        /// </summary>
        private void FormatGroupTemplateTable()
        {
            DataTable dtOPTemp = new DataTable("OpgTemplate");
            dtOPTemp.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtOPTemp.Columns.Add("number", Type.GetType("System.String"));
            dtOPTemp.Columns.Add("name", Type.GetType("System.String"));
            dtOPTemp.Columns.Add("opGroups", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtOPTemp);

            bool first = true;

            string sString = null;
            DataRow dtDR = dtOPTemp.NewRow();

            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkAlphaOpgTemplateDataType) + " AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelTempHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelTempHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelTempHeader[iRC]["SKId"];
                    if (iCount != drSelTempHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                drSelTempHeader = dsConfig.Tables["OpgTemplate"].Select(sWhere, "number ASC");
                if (drSelTempHeader.Length > 0)
                {
                    for (iRC = 0; iRC < drSelTempHeader.Length; iRC++)
                    {
                        first = true;
                        DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drSelTempHeader[iRC]["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkAlphaOpgTemplateDataType));
                        sString = null;
                        // Group IDs run from MinOpgID to MaxVisibleOpgs inclusive, each read from
                        // the column "opg" plus the ID. A column absent from the template row
                        // throws and stops the listing.
                        for (int inc = System.Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MinOpgID); inc <= System.Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MaxVisibleOpgs); inc++)
                        {
                            dtDR = dtOPTemp.NewRow();
                            iCount++;
                            // DBNull counts as not enabled, and a template with no enabled group
                            // adds no row.
                            if (drSelTempHeader[iRC]["opg" + inc.ToString()] != DBNull.Value && Convert.ToBoolean(drSelTempHeader[iRC]["opg" + inc.ToString()]))
                            {
                                sString = inc.ToString();
                                if (first)
                                {
                                    dtDR["number"] = drSelTempHeader[iRC]["number"].ToString();
                                    dtDR["name"] = drSelTempHeader[iRC]["name"].ToString();
                                }
                                dtDR["PanelID"] = dr[0]["fhdrPid"];
                                dtDR["opGroups"] = "Group ID: " + sString;
                                first = false;

                                if (iCount != Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MaxVisibleOpgs))
                                {
                                    sString += ",";
                                }
                                dtOPTemp.Rows.Add(dtDR);
                            }
                        }
                        if (sString != null)
                        {
                            sString = sString.TrimEnd(',');
                        }
                    }
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists system voice settings for the selected panels through the same two-step header
        /// lookup, translating each code with objDSConfigDefaults.
        /// </summary>
        private void FormatVoiceTable()
        {
            DataTable dtVoice = new DataTable("Voice");
            dtVoice.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtVoice.Columns.Add("name", Type.GetType("System.String"));
            dtVoice.Columns.Add("tone", Type.GetType("System.String"));
            dtVoice.Columns.Add("numOfRepeats", Type.GetType("System.String"));
            dtVoice.Columns.Add("initialMsgDelay", Type.GetType("System.String"));
            dtVoice.Columns.Add("interMsgDelay", Type.GetType("System.String"));
            dtVoice.Columns.Add("whichMessage", Type.GetType("System.String"));
            dtVoice.Columns.Add("allowMsgAfterMicRelease", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtVoice);

            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SystemDataType) + " AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelHeader[iRC]["SKId"];
                    if (iCount != drSelHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                drSelHeader = dsConfig.Tables["SystemVoice"].Select(sWhere, "index ASC");
                foreach (DataRow drVoice in drSelHeader)
                {
                    // Entries with index 0 or 7 are not listed.
                    if (Convert.ToInt32(drVoice["index"]) != 0 && Convert.ToInt32(drVoice["index"]) != 7)
                    {
                        DataRow drNewRow = dtVoice.NewRow();
                        dtVoice.Rows.Add(drNewRow);
                        DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drVoice["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SystemDataType));
                        drNewRow["PanelID"] = dr[0]["fhdrPid"];
                        drNewRow["name"] = objDSConfigDefaults.Get_Voice_Name_String(drVoice["index"]);
                        drNewRow["tone"] = objDSConfigDefaults.Get_Voice_Tone_String(drVoice["tone"]);
                        drNewRow["numOfRepeats"] = objDSConfigDefaults.Get_Voice_Msg_Repeats_String(drVoice["numOfRepeats"]);
                        drNewRow["initialMsgDelay"] = objDSConfigDefaults.Get_Voice_Initial_Msg_Delay_String(drVoice["initialMsgDelay"]);
                        drNewRow["interMsgDelay"] = objDSConfigDefaults.Get_Voice_Msg_Repeat_Delay_String(drVoice["interMsgDelay"]);
                        drNewRow["whichMessage"] = objDSConfigDefaults.Get_Voice_Message_String(drVoice["whichMessage"]);
                        drNewRow["allowMsgAfterMicRelease"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["allowMsgAfterMicRelease"]);
                    }
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// ECS voice commands are stored per site, so the filter uses SiteID directly with no
        /// flashHeader step. Sites {1,2} give "[SiteID] IN (1,2)", with the rows sorted by SiteId.
        /// </summary>
        private void FormatECSVoiceCommandTable()
        {
            DataTable dtECSVoice = new DataTable("ECSVoiceCommand");
            dtECSVoice.Columns.Add("SiteID", Type.GetType("System.Int32"));
            dtECSVoice.Columns.Add("name", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("tone", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("numOfRepeats", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("initialMsgDelay", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("interMsgDelay", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("whichMessage", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("allowMsgAfterMicRelease", Type.GetType("System.String"));
            dtECSVoice.Columns.Add("restartNewMesgOnNewGrpActivation", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtECSVoice);

            string sWhere = "[SiteID] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelSite.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelSite[iRC];
                    if (iCount != ListSelSite.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["VoiceCommandStructure"].Select(sWhere, "SiteId ASC");

                DataRow drNewRow;
                foreach (DataRow drVoice in drSelHeader)
                {
                    drNewRow = dtECSVoice.NewRow();
                    dtECSVoice.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drVoice["SiteID"];
                    // VoiceCommandId names the command through the ECS command lookup; the other
                    // columns reuse the system-voice lookups with this table's column names.
                    drNewRow["name"] = objDSConfigDefaults.Get_ECS_Commands_String(drVoice["VoiceCommandId"]);
                    drNewRow["tone"] = objDSConfigDefaults.Get_Voice_Tone_String(drVoice["ToneSelection"]);
                    drNewRow["numOfRepeats"] = objDSConfigDefaults.Get_Voice_Msg_Repeats_String(drVoice["NumberOfMessageRepeats"]);
                    drNewRow["initialMsgDelay"] = objDSConfigDefaults.Get_Voice_Initial_Msg_Delay_String(drVoice["InitialMessageDelay"]);
                    drNewRow["interMsgDelay"] = objDSConfigDefaults.Get_Voice_Msg_Repeat_Delay_String(drVoice["InterMessageDelay"]);
                    drNewRow["whichMessage"] = objDSConfigDefaults.Get_Voice_Message_String(drVoice["MessageNumber"]);
                    drNewRow["allowMsgAfterMicRelease"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["AllowMessageAfterMicRelease"]);
                    drNewRow["restartNewMesgOnNewGrpActivation"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["RestartNewMessageOnNewGroupActivation"]);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }
        /// <summary>
        /// One row per SiteOptionsFlash row of the selected sites. The two timers go through int
        /// conversions to their text lookups.
        /// </summary>
        private void FormatECSSettingTable()
        {
            DataTable dtECSSetting = new DataTable("ECSSettings");
            dtECSSetting.Columns.Add("SiteID", Type.GetType("System.Int32"));
            dtECSSetting.Columns.Add("ECSControlWithoutPin", Type.GetType("System.String"));
            dtECSSetting.Columns.Add("AutoUpgradeFireCommands", Type.GetType("System.String"));
            dtECSSetting.Columns.Add("AutoUpgradeEmergencyCommands", Type.GetType("System.String"));
            dtECSSetting.Columns.Add("ChirpSystemOnFullSilence", Type.GetType("System.String"));
            dtECSSetting.Columns.Add("ChirpBypassSystemNacs", Type.GetType("System.String"));
            dtECSSetting.Columns.Add("ECSDeviceLockoutTime", Type.GetType("System.String"));
            dtECSSetting.Columns.Add("AutoRelinquishECSControlTime", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtECSSetting);

            string sWhere = "[SiteID] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelSite.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelSite[iRC];
                    if (iCount != ListSelSite.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["SiteOptionsFlash"].Select(sWhere, "SiteId ASC");

                DataRow drNewRow;
                foreach (DataRow drVoice in drSelHeader)
                {
                    drNewRow = dtECSSetting.NewRow();
                    dtECSSetting.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drVoice["SiteID"];
                    drNewRow["ECSControlWithoutPin"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["ECSControlWithoutPin"]);
                    drNewRow["AutoUpgradeFireCommands"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["AutoUpgradeFireCommands"]);
                    drNewRow["AutoUpgradeEmergencyCommands"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["AutoUpgradeEmergencyCommands"]);
                    drNewRow["ChirpSystemOnFullSilence"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["ChirpSystemOnFullSilence"]);
                    drNewRow["ChirpBypassSystemNacs"] = objDSConfigDefaults.Get_Yes_No_String(drVoice["ChirpBypassSystemNacs"]);
                    drNewRow["ECSDeviceLockoutTime"] = objDSConfigDefaults.GetECS_DeviceTimerText(Convert.ToInt32(drVoice["ECSDeviceLockoutTime"]));
                    drNewRow["AutoRelinquishECSControlTime"] = objDSConfigDefaults.GetECS_RelinquishTimerText(Convert.ToInt32(drVoice["AutoRelinquishECSControlTime"]));
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }
        /// <summary>
        /// One row per ComEvents row of the selected sites, holding the event name, its custom name
        /// and its auto-reset time text.
        /// </summary>
        private void FormatECSComEventsTable()
        {
            DataTable dtECSCOM = new DataTable("ECSCOMEvents");
            dtECSCOM.Columns.Add("SiteID", Type.GetType("System.Int32"));
            dtECSCOM.Columns.Add("EventName", Type.GetType("System.String"));
            dtECSCOM.Columns.Add("ECSEventAutoResetTime", Type.GetType("System.String"));
            dtECSCOM.Columns.Add("CustomEventName", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtECSCOM);

            string sWhere = "[SiteID] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelSite.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelSite[iRC];
                    if (iCount != ListSelSite.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["ComEvents"].Select(sWhere, "SiteId ASC");

                DataRow drNewRow;
                foreach (DataRow drVoice in drSelHeader)
                {
                    drNewRow = dtECSCOM.NewRow();
                    dtECSCOM.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drVoice["SiteID"];
                    // EventNumber is offset by 57 before the category lookup, so EventNumber 0
                    // looks up 57 and 3 looks up 60.
                    drNewRow["EventName"] = objDSConfigDefaults.Get_Event_Categories_String_Generic(Convert.ToInt32(drVoice["EventNumber"]) + 57);
                    drNewRow["CustomEventName"] = drVoice["ECSCommNames"].ToString();
                    // The reset time is passed as text, so a DBNull value arrives as an empty
                    // string.
                    drNewRow["ECSEventAutoResetTime"] = objDSConfigDefaults.GetECSAutoResetTimeType(drVoice["ECSEventAutoResetTime"].ToString());
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Collects three kinds of names into one table: ECS names, status names and background
        /// music names, appended in that order. Each kind is sorted by SiteId, but the three are
        /// not merged.
        /// </summary>
        private void FormatECSEventNamesTable()
        {
            DataTable dtECSNames = new DataTable("ECSEventNames");
            dtECSNames.Columns.Add("SiteID", Type.GetType("System.Int32"));
            dtECSNames.Columns.Add("Name", Type.GetType("System.String"));
            dtECSNames.Columns.Add("CustomName", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtECSNames);

            string sWhere = "[SiteID] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelSite.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelSite[iRC];
                    if (iCount != ListSelSite.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["ECSNames"].Select(sWhere, "SiteId ASC");

                DataRow drNewRow;
                foreach (DataRow drVoice in drSelHeader)
                {
                    drNewRow = dtECSNames.NewRow();
                    dtECSNames.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drVoice["SiteID"];
                    // NameNumber counts from 0 and the label from 1, so NameNumber 0 gives "Voice
                    // Aux ECS 1 Alarm".
                    drNewRow["Name"] = "Voice Aux ECS " + (int.Parse(drVoice["NameNumber"].ToString()) + 1) + " Alarm";
                    drNewRow["CustomName"] = drVoice["Name"].ToString();
                }

                // The same site filter text is reused on StatusNames and BackgroundMusic, so all
                // three tables need a SiteID column.
                drSelHeader = dsConfig.Tables["StatusNames"].Select(sWhere, "SiteId ASC");
                foreach (DataRow drStatut in drSelHeader)
                {
                    drNewRow = dtECSNames.NewRow();
                    dtECSNames.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drStatut["SiteID"];
                    // NameNumber 2 gives "Voice Aux Status 3".
                    drNewRow["Name"] = "Voice Aux Status " + (int.Parse(drStatut["NameNumber"].ToString()) + 1);
                    drNewRow["CustomName"] = drStatut["Name"].ToString();
                }

                drSelHeader = dsConfig.Tables["BackgroundMusic"].Select(sWhere, "SiteId ASC");
                foreach (DataRow drBackMusic in drSelHeader)
                {
                    drNewRow = dtECSNames.NewRow();
                    dtECSNames.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drBackMusic["SiteID"];
                    drNewRow["Name"] = "Background Music";
                    drNewRow["CustomName"] = drBackMusic["BackgroundName"].ToString();
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// One row per VoicePriority row; its category text goes into one of two columns chosen by
        /// the category value.
        /// </summary>
        private void FormatECSEventPriorityTable()
        {
            DataTable dtEventPriority = new DataTable("EventPriority");
            dtEventPriority.Columns.Add("SiteID", Type.GetType("System.Int32"));
            dtEventPriority.Columns.Add("Category1", Type.GetType("System.String"));
            dtEventPriority.Columns.Add("Category2", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtEventPriority);

            string sWhere = "[SiteID] IN (";

            int iCount = 0;
            int iRC = 0;

            try
            {
                for (iRC = 0; iRC < ListSelSite.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelSite[iRC];
                    if (iCount != ListSelSite.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["VoicePriority"].Select(sWhere, "SiteId ASC");

                DataRow drNewRow;
                foreach (DataRow drVoice in drSelHeader)
                {
                    drNewRow = dtEventPriority.NewRow();
                    dtEventPriority.Rows.Add(drNewRow);
                    drNewRow["SiteID"] = drVoice["SiteID"];
                    // Values 0–7, 21–24 and 26–29 go to Category1, and 8–20 and 25 go to
                    // Category2. Any other value leaves both blank, but the row is still added
                    // with its SiteID.
                    switch (Convert.ToInt16(drVoice["Category"]))
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 21:
                            drNewRow["Category1"] = objDSConfigDefaults.Get_Event_Priority_Categories_String(drVoice["Category"]);
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                            drNewRow["Category2"] = objDSConfigDefaults.Get_Event_Priority_Categories_String(drVoice["Category"]);
                            break;
                        case 22:
                        case 23:
                            drNewRow["Category1"] = objDSConfigDefaults.Get_Event_Priority_Categories_String(drVoice["Category"]);
                            break;
                        case 24:
                        case 26:
                            drNewRow["Category1"] = objDSConfigDefaults.Get_Event_Priority_Categories_String(drVoice["Category"]);
                            break;
                        case 25:
                            drNewRow["Category2"] = objDSConfigDefaults.Get_Event_Priority_Categories_String(drVoice["Category"]);
                            break;
                        case 27:
                        case 28:
                        case 29:
                            drNewRow["Category1"] = objDSConfigDefaults.Get_Event_Priority_Categories_String(drVoice["Category"]);
                            break;
                    }
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists custom output patterns for the selected panels, spreading the eight pattern bytes
        /// over columns bit0–bit63 as the characters of their binary text.
        /// </summary>
        private void FormatOutputPatternTable()
        {
            DataTable dtCustomCadence = new DataTable("OutputPattern");
            dtCustomCadence.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtCustomCadence.Columns.Add("number", Type.GetType("System.Int32"));
            dtCustomCadence.Columns.Add("pulseDur", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("length", Type.GetType("System.Int32"));
            dtCustomCadence.Columns.Add("bit0", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit1", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit2", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit3", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit4", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit5", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit6", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit7", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit8", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit9", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit10", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit11", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit12", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit13", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit14", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit15", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit16", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit17", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit18", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit19", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit20", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit21", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit22", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit23", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit24", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit25", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit26", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit27", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit28", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit29", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit30", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit31", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit32", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit33", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit34", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit35", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit36", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit37", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit38", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit39", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit40", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit41", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit42", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit43", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit44", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit45", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit46", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit47", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit48", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit49", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit50", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit51", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit52", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit53", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit54", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit55", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit56", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit57", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit58", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit59", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit60", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit61", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit62", Type.GetType("System.String"));
            dtCustomCadence.Columns.Add("bit63", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtCustomCadence);

            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.CustomAudioPatternDataType) + " AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC = 0;
            int iInc = 0;
            string sVal;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelHeader[iRC]["SKId"];
                    if (iCount != drSelHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";
                drSelHeader = dsConfig.Tables["CustomCadence"].Select(sWhere, "number ASC");
                int iCnt;
                foreach (DataRow drOP in drSelHeader)
                {
                    dtCustomCadence.ImportRow(drOP);
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drOP["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.CustomAudioPatternDataType));
                    dtCustomCadence.Rows[iInc]["PanelID"] = dr[0]["fhdrPid"];
                    dtCustomCadence.Rows[iInc]["pulseDur"] = objDSConfigDefaults.Get_Pulse_Duration_String(drOP["pulseDur"]);

                    iCount = 0;
                    // pattern0 to pattern7 are written in order, each character going to the next
                    // bit column. If every conversion yields eight characters, pattern0 fills
                    // bit0–bit7 and pattern7 fills bit56–bit63. iCount restarts at 0 for each
                    // pattern row.
                    for (iCnt = 0; iCnt <= 7; iCnt++)
                    {
                        // Convert.ToByte rejects a value above 255 or a DBNull, which ends the
                        // listing for the remaining patterns.
                        sVal = objSharedMethods.ConvertDecToBin(Convert.ToByte(drOP["pattern" + iCnt.ToString()]));

                        for (int iBit = 0; iBit < sVal.Length; iBit++)
                        {
                            dtCustomCadence.Rows[iInc]["bit" + iCount.ToString()] = sVal[iBit];
                            iCount++;
                        }
                    }
                    iInc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists the network settings for the selected panels, turning each stored long into dotted
        /// address text.
        /// </summary>
        private void FormatEthernetTable()
        {
            DataTable dtEthernet = new DataTable("Ethernet");
            dtEthernet.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtEthernet.Columns.Add("localip", Type.GetType("System.String"));
            dtEthernet.Columns.Add("defgw", Type.GetType("System.String"));
            dtEthernet.Columns.Add("netmask", Type.GetType("System.String"));
            dtEthernet.Columns.Add("dhcpSupport", Type.GetType("System.String"));
            dtEthernet.Columns.Add("networkName", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtEthernet);

            string sWhere = "[fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkEthernetFlashDataType) + " AND [fhdrPid] IN (";

            int iCount = 0;
            int iRC = 0;
            int iInc = 0;

            try
            {
                for (iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    iCount++;
                    sWhere += ListSelPanel[iRC];
                    if (iCount != ListSelPanel.Count)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";

                DataRow[] drSelHeader = dsConfig.Tables["flashHeader"].Select(sWhere);
                sWhere = "[SKId] IN (";
                iCount = 0;
                for (iRC = 0; iRC < drSelHeader.Length; iRC++)
                {
                    iCount++;
                    sWhere += drSelHeader[iRC]["SKId"];
                    if (iCount != drSelHeader.Length)
                    {
                        sWhere += ",";
                    }
                }
                sWhere += ")";
                drSelHeader = dsConfig.Tables["Ethernet"].Select(sWhere);
                Byte[] IPuHex = new Byte[1];

                foreach (DataRow drEvn in drSelHeader)
                {
                    dtEthernet.Rows.Add(dtEthernet.NewRow());
                    DataRow[] dr = dsConfig.Tables["flashHeader"].Select("SKId = " + drEvn["SKId"] + " AND  [fhdrDataType] = " + System.Convert.ToUInt16(DsConfig.flashDataType.SkEthernetFlashDataType));
                    dtEthernet.Rows[iInc]["PanelID"] = dr[0]["fhdrPid"];

                    IPuHex = objSharedMethods.ConvertLongtoIPAddress(Convert.ToInt64(drEvn["localip"]));
                    // The first four bytes of the conversion are joined with dots, so bytes a, b,
                    // c, d give "a.b.c.d". sWhere serves here only as a string buffer.
                    sWhere = IPuHex[0].ToString() + "." + IPuHex[1].ToString() + "." + IPuHex[2].ToString() + "." + IPuHex[3].ToString();
                    dtEthernet.Rows[iInc]["localip"] = sWhere;
                    IPuHex = objSharedMethods.ConvertLongtoIPAddress(Convert.ToInt64(drEvn["defgw"]));
                    sWhere = IPuHex[0].ToString() + "." + IPuHex[1].ToString() + "." + IPuHex[2].ToString() + "." + IPuHex[3].ToString();
                    dtEthernet.Rows[iInc]["defgw"] = sWhere;
                    IPuHex = objSharedMethods.ConvertLongtoIPAddress(Convert.ToInt64(drEvn["netmask"]));
                    sWhere = IPuHex[0].ToString() + "." + IPuHex[1].ToString() + "." + IPuHex[2].ToString() + "." + IPuHex[3].ToString();
                    dtEthernet.Rows[iInc]["netmask"] = sWhere;
                    dtEthernet.Rows[iInc]["dhcpSupport"] = objDSConfigDefaults.Get_Yes_No_String(drEvn["dhcpSupport"]);
                    dtEthernet.Rows[iInc]["networkName"] = drEvn["networkName"];
                    iInc++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Copies the three dialer tables whole from the configuration, with no filtering by the
        /// selected panels, and replaces code columns with display text. Each copy has its own try,
        /// so a failure in one leaves the others filled.
        /// </summary>
        private void FormatDialerTable()
        {
            DataTable dtPE = new DataTable("DialerAssignment");
            dtPE.Columns.Add("panelId", Type.GetType("System.String"));
            dtPE.Columns.Add("primary", Type.GetType("System.String"));
            dtPE.Columns.Add("backup", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtPE);

            DataTable dtReceiver = new DataTable("DialerReceiver");
            dtReceiver.Columns.Add("receiverId", Type.GetType("System.String"));
            dtReceiver.Columns.Add("phoneNumber", Type.GetType("System.String"));
            dtReceiver.Columns.Add("reportingFormat", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtReceiver);

            DataTable dtSystem = new DataTable("DialerReporting");
            dtSystem.Columns.Add("panelId", Type.GetType("System.String"));
            dtSystem.Columns.Add("reportAlarm", Type.GetType("System.String"));
            dtSystem.Columns.Add("reportSuper", Type.GetType("System.String"));
            dtSystem.Columns.Add("reportTrouble", Type.GetType("System.String"));
            dtSystem.Columns.Add("primaryAccount", Type.GetType("System.String"));
            dtSystem.Columns.Add("primaryReceiver", Type.GetType("System.String"));
            dtSystem.Columns.Add("primaryDailyTest", Type.GetType("System.String"));
            dtSystem.Columns.Add("backupAccount", Type.GetType("System.String"));
            dtSystem.Columns.Add("backupReceiver", Type.GetType("System.String"));
            dtSystem.Columns.Add("backupDailyTest", Type.GetType("System.String"));
            dtSystem.Columns.Add("reportByPoint", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtSystem);

            int index = 0;

            try
            {
                foreach (DataRow peTable in dsConfig.Tables["DialerAssignment"].Rows)
                {
                    dtPE.ImportRow(peTable);
                    // primary and backup hold panel numbers and are replaced by GetPanelName
                    // labels, which are "Unused" when no network member matches.
                    dtPE.Rows[index]["primary"] = GetPanelName(peTable["primary"]);
                    dtPE.Rows[index]["backup"] = GetPanelName(peTable["backup"]);
                    index++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }

            index = 0;
            try
            {
                foreach (DataRow peTable in dsConfig.Tables["DialerReceiver"].Rows)
                {
                    dtReceiver.ImportRow(peTable);
                    // Receiver id and reporting format are codes, replaced here by their names;
                    // the phone number stays as imported.
                    dtReceiver.Rows[index]["receiverId"] = objDSConfigDefaults.Get_Receiver_Name_String(peTable["receiverId"]);
                    dtReceiver.Rows[index]["reportingFormat"] = objDSConfigDefaults.Get_Reporting_Format_String(peTable["reportingFormat"]);
                    index++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }

            index = 0;
            try
            {
                foreach (DataRow peTable in dsConfig.Tables["DialerReporting"].Rows)
                {
                    dtSystem.ImportRow(peTable);
                    // The yes/no flags, receiver codes and report-by setting are translated, while
                    // the account columns keep their imported values.
                    dtSystem.Rows[index]["reportAlarm"] = objDSConfigDefaults.Get_Yes_No_String(peTable["reportAlarm"]);
                    dtSystem.Rows[index]["reportSuper"] = objDSConfigDefaults.Get_Yes_No_String(peTable["reportSuper"]);
                    dtSystem.Rows[index]["reportTrouble"] = objDSConfigDefaults.Get_Yes_No_String(peTable["reportTrouble"]);
                    dtSystem.Rows[index]["primaryReceiver"] = objDSConfigDefaults.Get_Primary_Receiver_String(peTable["primaryReceiver"]);
                    dtSystem.Rows[index]["primaryDailyTest"] = objDSConfigDefaults.Get_Yes_No_String(peTable["primaryDailyTest"]);
                    dtSystem.Rows[index]["backupReceiver"] = objDSConfigDefaults.Get_Secondary_Receiver_String(peTable["backupReceiver"]);
                    dtSystem.Rows[index]["backupDailyTest"] = objDSConfigDefaults.Get_Yes_No_String(peTable["backupDailyTest"]);
                    dtSystem.Rows[index]["reportByPoint"] = objDSConfigDefaults.Get_Report_Events_By_String(peTable["reportByPoint"]);
                    index++;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// UserProfile1 copies every profile row as it is; UserProfile2 then builds one row per
        /// profile option.
        /// </summary>
        private void FormatUserprofileTable()
        {
            DataTable dtUserProfile = new DataTable("UserProfile1");
            dtUserProfile.Columns.Add("userId", Type.GetType("System.String"));
            dtUserProfile.Columns.Add("userCode", Type.GetType("System.String"));
            dtUserProfile.Columns.Add("userName", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtUserProfile);

            try
            {
                foreach (DataRow drUp in dsConfig.Tables["UserProfile"].Rows)
                {
                    dtUserProfile.ImportRow(drUp);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }

            DataTable dtUserProfile2 = new DataTable("UserProfile2");
            dtUserProfile2.Columns.Add("Functions", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile0", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile1", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile2", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile3", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile4", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile5", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile6", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile7", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile8", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile9", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile10", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile11", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile12", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile13", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile14", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile15", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile16", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile17", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile18", Type.GetType("System.String"));
            dtUserProfile2.Columns.Add("userProfile19", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtUserProfile2);

            try
            {
                string sCol;
                DataRow drnew;
                // UserProfile2 is the transpose of the profiles: one row per option and one column
                // per profile. Option 3 reads column "userOption3" from every profile. More than
                // 20 profiles would name a missing column and throw.
                // Each option once: the one data library gives several options more than one name.
                foreach (byte i in Enum.GetValues(typeof(DsConfig.eUserProfileOptions)).Cast<byte>().Distinct())
                {
                    sCol = "userOption" + i.ToString();

                    drnew = dtUserProfile2.NewRow();
                    drnew["Functions"] = objDSConfigDefaults.Get_UserProfileOption_String(i);

                    for (int fcount = 0; fcount < dsConfig.Tables["UserProfile"].Rows.Count; fcount++)
                    {
                        // The profile at position fcount fills the column "userProfile" + fcount,
                        // so the columns follow the order of the UserProfile rows.
                        drnew["userProfile" + fcount.ToString()] = objDSConfigDefaults.Get_Yes_No_String(dsConfig.Tables["UserProfile"].Rows[fcount][sCol]);
                    }
                    dtUserProfile2.Rows.Add(drnew);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Only the first NetworkComputer row is shown; with no rows, Rows[0] throws and the table
        /// stays empty.
        /// </summary>
        private void FormatComputerAccessDetailsTable()
        {
            DataTable dtComputerAccessDetails = new DataTable("NetworkComputer");
            dtComputerAccessDetails.Columns.Add("account", Type.GetType("System.String"));
            dtComputerAccessDetails.Columns.Add("code", Type.GetType("System.String"));
            dtComputerAccessDetails.Columns.Add("phoneNumber", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtComputerAccessDetails);

            try
            {
                dtComputerAccessDetails.ImportRow(dsConfig.Tables["NetworkComputer"].Rows[0]);
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Lists site events for each selected site: causes whose panelId is the site number and
        /// whose zone is 0, flagged as site events. Their effects are grouped by panel and group,
        /// and each effect whose category appears in the list below becomes a row with
        /// comma-separated characteristics. There is no try block here, so an exception reaches
        /// FormatConfigurationReport's catch.
        /// </summary>
        private void FormatSiteEventsTable()
        {
            DataTable dtSeMapping = new DataTable("SiteEvents");
            dtSeMapping.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtSeMapping.Columns.Add("Event", Type.GetType("System.String"));
            dtSeMapping.Columns.Add("Group", Type.GetType("System.String"));
            dtSeMapping.Columns.Add("EventType", Type.GetType("System.String"));
            dtSeMapping.Columns.Add("Characteristics", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtSeMapping);

            DataRow[] drSelRow, drSelRowOe;
            DataRow drNewRow = dtSeMapping.NewRow();
            string sEvntType = null;
            string sCategory = null;

            List<int> Groups = new List<int>();
            List<int> pIds = new List<int>();

            bool isSiteEvent = false;


            for (int iRC = 0; iRC < ListSelSite.Count; iRC++)
            {
                // The site number is matched against panelId in OpgMapCause, and only causes with
                // zone 0 are taken.
                drSelRow = dsConfig.Tables["OpgMapCause"].Select("panelId = " + ListSelSite[iRC] + " AND zone = " + 0);
                isSiteEvent = false;
                Groups = new List<int>();
                pIds = new List<int>();
                foreach (DataRow dr in drSelRow)
                {
                    bool bFlag = true;
                    drSelRowOe = dsConfig.Tables["OpgMapEffect"].Select("opgId = " + dr["opgId"]);

                    // isSiteEvent is reset only once per site, so a cause with a null site value
                    // keeps the previous cause's flag.
                    if (dr["site"] != DBNull.Value)
                        isSiteEvent = Convert.ToBoolean(dr["site"]);

                    Groups.Clear();
                    pIds.Clear();
                    // Collects the distinct panels and groups among this cause's effects. Every
                    // panel × group pair is queried below, and pairs with no effect produce
                    // nothing.
                    for (int iCont01 = 0; iCont01 < drSelRowOe.Length; iCont01++)
                    {
                        if (!Groups.Contains(Convert.ToInt32(drSelRowOe[iCont01]["group"])))
                            Groups.Add(Convert.ToInt32(drSelRowOe[iCont01]["group"]));

                        if (!pIds.Contains(Convert.ToInt32(drSelRowOe[iCont01]["panelId"])))
                            pIds.Add(Convert.ToInt32(drSelRowOe[iCont01]["panelId"]));
                    }

                    for (int iCont02 = 0; iCont02 < pIds.Count; iCont02++)
                    {
                        for (int icont03 = 0; icont03 < Groups.Count; icont03++)
                        {
                            drSelRowOe = dsConfig.Tables["OpgMapEffect"].Select("panelId = " + pIds[iCont02] + " And opgId = " + dr["opgId"] + "And group = " + Groups[icont03]);

                            if (isSiteEvent && drSelRowOe.Length > 0)
                            {
                                for (int iCont = 0; iCont < drSelRowOe.Length; iCont++)
                                {
                                    drNewRow = dtSeMapping.NewRow();

                                    // Only the first effect of a pair names the group, and only
                                    // the first effect of the whole cause (bFlag) carries PanelID
                                    // and the event label, for example "2-name"; following rows
                                    // leave these blank.
                                    if (iCont == 0)
                                    {
                                        if (bFlag)
                                        {
                                            drNewRow["PanelID"] = ListSelSite[iRC];
                                            drNewRow["Event"] = ListSelSite[iRC] + "-" + GetSiteName(ListSelSite[iRC]);
                                        }

                                        // The group label is "P" + panel + " -G" + group, for
                                        // example "P2 -G7".
                                        drNewRow["Group"] = "P" + drSelRowOe[iCont]["panelId"] + " -G" + drSelRowOe[0]["group"];
                                        bFlag = false;
                                    }

                                    sCategory = Enum.GetName(typeof(DsConfig.eEventCategories), System.Convert.ToByte(drSelRowOe[iCont]["category"]));
                                    DsConfig.eEventCategories eEventCat = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories), sCategory, false);

                                    // Only the listed categories are reported. Any other category
                                    // skips this effect without adding its row.
                                    switch (eEventCat)
                                    {
                                        case DsConfig.eEventCategories.ECS_FIRE_ALARM_1:
                                        case DsConfig.eEventCategories.eeECSalm:
                                        case DsConfig.eEventCategories.eeSysMic:
                                        case DsConfig.eEventCategories.leftChannelPage:
                                        case DsConfig.eEventCategories.rightChannelPage:
                                        case DsConfig.eEventCategories.SysGeneralSilencedCategory:
                                        case DsConfig.eEventCategories.SysAlarmSilencedCategory:
                                        case DsConfig.eEventCategories.enableKeyDisable:

                                        case DsConfig.eEventCategories.SysResetInProgressCategory:
                                        case DsConfig.eEventCategories.measure:
                                        case DsConfig.eEventCategories.calibration:
                                        case DsConfig.eEventCategories.elevatedThreshold:
                                        case DsConfig.eEventCategories.SYSTEM_TESTING:
                                        case DsConfig.eEventCategories.SysSlcLoopTrblCategory:

                                        case DsConfig.eEventCategories.addressCollision:
                                        case DsConfig.eEventCategories.eeSysCoAlarm:
                                        case DsConfig.eEventCategories.ulHFireVerificationSounderLineTroubleAlarm:
                                        case DsConfig.eEventCategories.ulHFireVerificationSounderLineSilenced:
                                        case DsConfig.eEventCategories.ulHFireVerificationSounderLineSilenceable:
                                        case DsConfig.eEventCategories.ulHFireVerificationSounderLineAlertOutputForced:

                                        case DsConfig.eEventCategories.ulHFireVerificationSounderLineAlertOutputUnForced:
                                        case DsConfig.eEventCategories.audibilityFocusModeDisabled:
                                        case DsConfig.eEventCategories.nfpa72ActiveMonitoring:
                                        case DsConfig.eEventCategories.regulatoryComplianceMode:
                                        case DsConfig.eEventCategories.ulLdCLineNonCoded:
                                        case DsConfig.eEventCategories.dialerDeviceCallInProgress:

                                        case DsConfig.eEventCategories.backUp:
                                        case DsConfig.eEventCategories.backDown:
                                        case DsConfig.eEventCategories.up:
                                        case DsConfig.eEventCategories.down:
                                        case DsConfig.eEventCategories.enter:
                                        case DsConfig.eEventCategories.testAction:
                                        case DsConfig.eEventCategories.votingDevice:
                                        case DsConfig.eEventCategories.CAT_WaterStatus:
                                        case DsConfig.eEventCategories.firePumpSupervisory:

                                        case DsConfig.eEventCategories.newCompatibleSystemDetected:
                                        case DsConfig.eEventCategories.newIncompatibleSystemDetected:
                                        case DsConfig.eEventCategories.dualChannelMode:
                                        case DsConfig.eEventCategories.Last:
                                            break;
                                        default:
                                            continue;
                                    }

                                    // Three lookups are tried in turn until one returns text.
                                    sEvntType = objDSConfigDefaults.Get_Events_String(drSelRowOe[iCont]["category"]);

                                    if (sEvntType == null)
                                        sEvntType = objDSConfigDefaults.Get_Event_Categories_String_Generic(drSelRowOe[iCont]["category"]);

                                    if (sEvntType == null)
                                        sEvntType = objDSConfigDefaults.Get_Event_Categories_String(drSelRowOe[iCont]["category"]);

                                    drNewRow["EventType"] = sEvntType;

                                    // A nonzero alertOutputFlag selects the alert cadence text and
                                    // adds ",AOF"; the flag reads as 0 where the column is absent.
                                    int AlertFlag = System.Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "alertOutputFlag", 0));

                                    if (AlertFlag == 0)
                                    {
                                        sEvntType = objDSConfigDefaults.Get_Mapping_Station_Cadence_ShortDescription(drSelRowOe[iCont]["cadence"]);
                                    }
                                    else
                                    {
                                        sEvntType = objDSConfigDefaults.Get_Alert_Cadence_ShortDescription(drSelRowOe[iCont]["cadence"]);
                                    }

                                    sEvntType = sEvntType + "," + objDSConfigDefaults.Get_Latching_Yes_No_String(drSelRowOe[iCont]["latching"]);
                                    sEvntType = sEvntType + "," + objDSConfigDefaults.Get_Sileanceable_Yes_No_String(drSelRowOe[iCont]["silencing"]);

                                    if (AlertFlag != 0)
                                        sEvntType += ",AOF";

                                    // Each nonzero F-key disable flag adds its own ",F1" to ",F4";
                                    // absent columns read as 0 and add nothing.
                                    if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF1keyDisableFlag", 0)) != 0)
                                        sEvntType += ",F1";

                                    if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF2keyDisableFlag", 0)) != 0)
                                        sEvntType += ",F2";

                                    if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF3keyDisableFlag", 0)) != 0)
                                        sEvntType += ",F3";

                                    if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF4keyDisableFlag", 0)) != 0)
                                        sEvntType += ",F4";

                                    // Nonzero timers are appended with units: silenceInhibitTimer
                                    // 5 and startupDelayTimer 30 add ",SIH:5M,SUD:30S".
                                    if (Convert.ToInt32(drSelRowOe[iCont]["silenceInhibitTimer"]) != 0)
                                        sEvntType = sEvntType + ",SIH:" + drSelRowOe[iCont]["silenceInhibitTimer"] + "M";

                                    if (Convert.ToInt32(drSelRowOe[iCont]["autoSilenceTimer"]) != 0)
                                        sEvntType = sEvntType + ",ASI:" + drSelRowOe[iCont]["autoSilenceTimer"] + "M";

                                    if (Convert.ToInt32(drSelRowOe[iCont]["autoUnsilenceTimer"]) != 0)
                                        sEvntType = sEvntType + ",AUS:" + drSelRowOe[iCont]["autoUnsilenceTimer"] + "M";

                                    if (Convert.ToInt32(drSelRowOe[iCont]["startupDelayTimer"]) != 0)
                                        sEvntType = sEvntType + ",SUD:" + drSelRowOe[iCont]["startupDelayTimer"] + "S";

                                    drNewRow["Characteristics"] = sEvntType;
                                    dtSeMapping.Rows.Add(drNewRow);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lists mapping for the selected panels into two tables. A cause with a nonzero zone gives
        /// one ZoneEvents row per panel × group pair, with each effect's characteristics in the
        /// column of its category. A zone-0 cause not flagged as a site event gives SystemEvents
        /// rows, one per effect. Site-flagged zone-0 causes are left to FormatSiteEventsTable.
        /// </summary>
        private void FormatMappingTable()
        {
            DataTable dtMapping = new DataTable("ZoneEvents");
            dtMapping.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtMapping.Columns.Add("Event", Type.GetType("System.String"));
            dtMapping.Columns.Add("Group", Type.GetType("System.String"));
            dtMapping.Columns.Add("ManualPull", Type.GetType("System.String"));
            dtMapping.Columns.Add("WaterFlow", Type.GetType("System.String"));
            dtMapping.Columns.Add("Detector", Type.GetType("System.String"));
            dtMapping.Columns.Add("Aux1", Type.GetType("System.String"));
            dtMapping.Columns.Add("Aux2", Type.GetType("System.String"));
            dtMapping.Columns.Add("PreAlarm", Type.GetType("System.String"));
            dtMapping.Columns.Add("InterlockAlert", Type.GetType("System.String"));
            dtMapping.Columns.Add("InterlockRelease", Type.GetType("System.String"));
            dtMapping.Columns.Add("Super", Type.GetType("System.String"));
            dtMapping.Columns.Add("Trouble", Type.GetType("System.String"));
            dtMapping.Columns.Add("COAlarm", Type.GetType("System.String"));
            dtMapping.Columns.Add("COSupervisory", Type.GetType("System.String"));
            dtMapping.Columns.Add("ZoneStatusPoint", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtMapping);

            DataTable dtSystemMapping = new DataTable("SystemEvents");
            dtSystemMapping.Columns.Add("PanelID", Type.GetType("System.Int32"));
            dtSystemMapping.Columns.Add("Event", Type.GetType("System.String"));
            dtSystemMapping.Columns.Add("Group", Type.GetType("System.String"));
            dtSystemMapping.Columns.Add("EventType", Type.GetType("System.String"));
            dtSystemMapping.Columns.Add("Characteristics", Type.GetType("System.String"));
            dsConfigdata.Tables.Add(dtSystemMapping);

            DataRow[] drSelRow, drSelRowOe;
            DataRow drNewRow = dtMapping.NewRow();
            string sEvntType = null;
            string sCategory = null;

            List<int> Groups = new List<int>();
            List<int> pIds = new List<int>();

            bool isZone = false;
            bool isSiteEvent = false;

            try
            {
                for (int iRC = 0; iRC < ListSelPanel.Count; iRC++)
                {
                    drSelRow = dsConfig.Tables["OpgMapCause"].Select("panelId = " + ListSelPanel[iRC]);
                    isSiteEvent = false;
                    Groups = new List<int>();
                    pIds = new List<int>();
                    foreach (DataRow dr in drSelRow)
                    {
                        drSelRowOe = dsConfig.Tables["OpgMapEffect"].Select("opgId = " + dr["opgId"]);

                        // A nonzero zone marks a zone cause; zone 0 is a system or site cause.
                        if (Convert.ToInt32(dr["zone"]) != 0)
                            isZone = true;
                        else
                            isZone = false;

                        // The site flag carries over from the previous cause of the same panel
                        // when this cause's value is null.
                        if (dr["site"] != DBNull.Value)
                            isSiteEvent = Convert.ToBoolean(dr["site"]);

                        Groups.Clear();
                        pIds.Clear();
                        for (int iCont01 = 0; iCont01 < drSelRowOe.Length; iCont01++)
                        {
                            if (!Groups.Contains(Convert.ToInt32(drSelRowOe[iCont01]["group"])))
                                Groups.Add(Convert.ToInt32(drSelRowOe[iCont01]["group"]));

                            if (!pIds.Contains(Convert.ToInt32(drSelRowOe[iCont01]["panelId"])))
                                pIds.Add(Convert.ToInt32(drSelRowOe[iCont01]["panelId"]));
                        }

                        for (int iCont02 = 0; iCont02 < pIds.Count; iCont02++)
                        {
                            for (int icont03 = 0; icont03 < Groups.Count; icont03++)
                            {
                                // With effects (P1,G1) and (P2,G2), the pairs (P1,G2) and (P2,G1)
                                // return nothing. That gives no zone row, but an empty system row
                                // for a system cause.
                                drSelRowOe = dsConfig.Tables["OpgMapEffect"].Select("panelId = " + pIds[iCont02] + " And opgId = " + dr["opgId"] + "And group = " + Groups[icont03]);
                                if (isZone)
                                {
                                    if (drSelRowOe.Length > 0)
                                    {
                                        drNewRow = dtMapping.NewRow();
                                        // The zone event label is "P" + panel + " -Z" + zone, for
                                        // example "P1 -Z4".
                                        drNewRow["Event"] = "P" + dr["panelId"] + " -Z" + dr["zone"];
                                        drNewRow["PanelID"] = ListSelPanel[iRC];
                                        drNewRow["Group"] = "P" + drSelRowOe[0]["panelId"] + " -G" + drSelRowOe[0]["group"];
                                        for (int iCont = 0; iCont < drSelRowOe.Length; iCont++)
                                        {
                                            sCategory = Enum.GetName(typeof(DsConfig.eEventCategories), System.Convert.ToByte(drSelRowOe[iCont]["category"]));
                                            DsConfig.eEventCategories eEventCat = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories), sCategory, false);

                                            // Built the same way as in the system rows, except
                                            // that timers start on a new line instead of after a
                                            // comma.
                                            int alertFlag = System.Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "alertOutputFlag", 0));

                                            if (alertFlag == 0)
                                            {
                                                sEvntType = objDSConfigDefaults.Get_Mapping_Station_Cadence_ShortDescription(drSelRowOe[iCont]["cadence"]);
                                            }
                                            else
                                            {
                                                sEvntType = objDSConfigDefaults.Get_Alert_Cadence_ShortDescription(drSelRowOe[iCont]["cadence"]);
                                            }

                                            sEvntType = sEvntType + "," + objDSConfigDefaults.Get_Latching_Yes_No_String(drSelRowOe[iCont]["latching"]);
                                            sEvntType = sEvntType + "," + objDSConfigDefaults.Get_Sileanceable_Yes_No_String(drSelRowOe[iCont]["silencing"]);

                                            if (alertFlag != 0)
                                                sEvntType += ",AOF";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF1keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F1";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF2keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F2";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF3keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F3";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCont], "siteF4keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F4";

                                            if (Convert.ToInt32(drSelRowOe[iCont]["silenceInhibitTimer"]) != 0)
                                                sEvntType = sEvntType + Environment.NewLine + "SIH:" + drSelRowOe[iCont]["silenceInhibitTimer"] + "M";

                                            if (Convert.ToInt32(drSelRowOe[iCont]["autoSilenceTimer"]) != 0)
                                                sEvntType = sEvntType + Environment.NewLine + "ASI:" + drSelRowOe[iCont]["autoSilenceTimer"] + "M";

                                            if (Convert.ToInt32(drSelRowOe[iCont]["autoUnsilenceTimer"]) != 0)
                                                sEvntType = sEvntType + Environment.NewLine + "AUS:" + drSelRowOe[iCont]["autoUnsilenceTimer"] + "M";

                                            if (Convert.ToInt32(drSelRowOe[iCont]["startupDelayTimer"]) != 0)
                                                sEvntType = sEvntType + Environment.NewLine + "SUD:" + drSelRowOe[iCont]["startupDelayTimer"] + "S";

                                            // Each effect writes the column of its category. A
                                            // later effect of the same category overwrites an
                                            // earlier one, and categories without a case are not
                                            // shown.
                                            switch (eEventCat)
                                            {
                                                case DsConfig.eEventCategories.ZoneManualPullCategory:
                                                    drNewRow["ManualPull"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.Zone_waterflowCategory:
                                                    drNewRow["WaterFlow"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneDetectorCategory:
                                                    drNewRow["Detector"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneSupervisoryCategory:
                                                    drNewRow["Super"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneAux1Category:
                                                    drNewRow["Aux1"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneAux2Category:
                                                    drNewRow["Aux2"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.Zone_PrealarmCategory:
                                                    drNewRow["PreAlarm"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneIlockAlertCategory:
                                                    drNewRow["InterlockAlert"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneIlock_releaseCategory:
                                                    drNewRow["InterlockRelease"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.ZoneTroubleCategory:
                                                    drNewRow["Trouble"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.eeCoAlarm:
                                                    drNewRow["COAlarm"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.eeCoSuper:
                                                    drNewRow["COSupervisory"] = sEvntType;
                                                    break;
                                                case DsConfig.eEventCategories.Status_Point:
                                                    drNewRow["ZoneStatusPoint"] = sEvntType;
                                                    break;
                                            }
                                        }
                                        dtMapping.Rows.Add(drNewRow);
                                    }
                                }
                                else if (!isSiteEvent)
                                {
                                    if (drSelRowOe.Length > 0)
                                    {
                                        for (int iCount = 0; iCount < drSelRowOe.Length; iCount++)
                                        {
                                            drNewRow = dtSystemMapping.NewRow();
                                            drNewRow["PanelID"] = ListSelPanel[iRC];
                                            // The first effect's group is used for every row,
                                            // which equals each row's own group because the query
                                            // filtered on one group.
                                            drNewRow["Group"] = "P" + drSelRowOe[iCount]["panelId"] + " -G" + drSelRowOe[0]["group"];
                                            drNewRow["Event"] = "P" + dr["panelId"] + " -S" + dr["zone"];
                                            sCategory = Enum.GetName(typeof(DsConfig.eEventCategories), System.Convert.ToByte(drSelRowOe[iCount]["category"]));
                                            DsConfig.eEventCategories eEventCat = (DsConfig.eEventCategories)Enum.Parse(typeof(DsConfig.eEventCategories), sCategory, false);

                                            // When GetVersion returns above 1, the listed
                                            // categories are skipped and their rows are not added.
                                            if (dsConfig.GetVersion() > 1)//Using switch -- if we need to add more events into further versions.
                                            {
                                                switch (eEventCat)
                                                {
                                                    case DsConfig.eEventCategories.ECS_FIRE_ALARM_1:
                                                    case DsConfig.eEventCategories.eeECSalm:
                                                    case DsConfig.eEventCategories.eeSysMic:
                                                    case DsConfig.eEventCategories.leftChannelPage:
                                                    case DsConfig.eEventCategories.rightChannelPage:
                                                    case DsConfig.eEventCategories.responseVerifiedRecord:
                                                    case DsConfig.eEventCategories.eeSysBgm:
                                                    case DsConfig.eEventCategories.runCustomScript:
                                                    case DsConfig.eEventCategories.SysResetInProgressCategory:
                                                    case DsConfig.eEventCategories.SysGeneralSilencedCategory:
                                                        continue;
                                                }
                                            }

                                            // EventType here uses only Get_Events_String, without
                                            // the two fallbacks used for site events.
                                            sEvntType = objDSConfigDefaults.Get_Events_String(drSelRowOe[iCount]["category"]);
                                            drNewRow["EventType"] = sEvntType;

                                            int AlertFlag = System.Convert.ToInt32(GetColumnValue(drSelRowOe[iCount], "alertOutputFlag", 0));

                                            if (AlertFlag == 0)
                                            {
                                                sEvntType = objDSConfigDefaults.Get_Mapping_Station_Cadence_ShortDescription(drSelRowOe[iCount]["cadence"]);
                                            }
                                            else
                                            {
                                                sEvntType = objDSConfigDefaults.Get_Alert_Cadence_ShortDescription(drSelRowOe[iCount]["cadence"]);
                                            }
                                            sEvntType = sEvntType + "," + objDSConfigDefaults.Get_Latching_Yes_No_String(drSelRowOe[iCount]["latching"]);
                                            sEvntType = sEvntType + "," + objDSConfigDefaults.Get_Sileanceable_Yes_No_String(drSelRowOe[iCount]["silencing"]);

                                            if (AlertFlag != 0)
                                                sEvntType += ",AOF";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCount], "siteF1keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F1";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCount], "siteF2keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F2";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCount], "siteF3keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F3";

                                            if (Convert.ToInt32(GetColumnValue(drSelRowOe[iCount], "siteF4keyDisableFlag", 0)) != 0)
                                                sEvntType += ",F4";

                                            if (Convert.ToInt32(drSelRowOe[iCount]["silenceInhibitTimer"]) != 0)
                                                sEvntType = sEvntType + ",SIH:" + drSelRowOe[iCount]["silenceInhibitTimer"] + "M";

                                            if (Convert.ToInt32(drSelRowOe[iCount]["autoSilenceTimer"]) != 0)
                                                sEvntType = sEvntType + ",ASI:" + drSelRowOe[iCount]["autoSilenceTimer"] + "M";

                                            if (Convert.ToInt32(drSelRowOe[iCount]["autoUnsilenceTimer"]) != 0)
                                                sEvntType = sEvntType + ",AUS:" + drSelRowOe[iCount]["autoUnsilenceTimer"] + "M";

                                            if (Convert.ToInt32(drSelRowOe[iCount]["startupDelayTimer"]) != 0)
                                                sEvntType = sEvntType + ",SUD:" + drSelRowOe[iCount]["startupDelayTimer"] + "S";

                                            drNewRow["Characteristics"] = sEvntType;

                                            dtSystemMapping.Rows.Add(drNewRow);
                                        }
                                    }
                                    else
                                    {
                                        // A pair with no effect still lists the event label, with
                                        // blank group and characteristics.
                                        drNewRow = dtSystemMapping.NewRow();
                                        drNewRow["Event"] = "P" + dr["panelId"] + " -S" + dr["zone"];
                                        drNewRow["PanelID"] = ListSelPanel[iRC];
                                        dtSystemMapping.Rows.Add(drNewRow);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Returns "id - name" from NetworkMember, for example 3 → "3 - name", or "Unused" when no
        /// member matches. If the Select throws, the filter text "[panelId] = 3" is returned
        /// instead.
        /// </summary>
        private string GetPanelName(object oPanelId)
        {
            string sFilter = "[panelId] = " + oPanelId;
            try
            {
                DataRow[] drPanel = dsConfig.Tables["NetworkMember"].Select(sFilter);
                if (drPanel.Length != 0)
                {
                    sFilter = oPanelId.ToString() + " - " + drPanel[0]["name"].ToString();
                }
                else
                {
                    sFilter = "Unused";
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
            return sFilter;
        }

        /// <summary>
        /// Sets the title and distributor formula fields, then hides the logo when the Image table
        /// has no row. Crystal formula text must be a quoted string literal, so each value is
        /// wrapped in double quotes; the heading Event History becomes the formula text "Event
        /// History".
        /// </summary>
        private void CallReportHeaders(ReportClass objReport, string strHeading)
        {
            try
            {
                objReport.DataDefinition.FormulaFields["ReportTitle"].Text = "\"" + strHeading + "\"";

                // The distributor fields are set only when a header row exists; otherwise the
                // formulas keep the report's own text.
                if (clsSharedProp.dsReportHeader.dtReportHeader.Rows.Count > 0)
                {
                    objReport.DataDefinition.FormulaFields["Distributor'sName"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["DistributorName"] + "\"";
                    objReport.DataDefinition.FormulaFields["DisAdd"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["Address"] + "\"";
                    objReport.DataDefinition.FormulaFields["DisCity"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["City"] + "\"";
                    objReport.DataDefinition.FormulaFields["DisState"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["State"] + "\"";
                    objReport.DataDefinition.FormulaFields["DisZip"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["ZipCode"] + "\"";
                    objReport.DataDefinition.FormulaFields["DisTel"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["Phone"] + "\"";
                    objReport.DataDefinition.FormulaFields["email"].Text = "\"" + clsSharedProp.dsReportHeader.dtReportHeader.Rows[0]["Email"] + "\"";
                }

                // Expects FormatImageTable to have run. A missing Image table makes this throw,
                // and the error is logged after the titles are already set.
                if (dsConfigdata.Tables["Image"].Rows.Count == 0)
                {
                    // Hides only the logo object Img1 in Section1; the brand image column stays
                    // bound.
                    objReport.ReportDefinition.Sections["Section1"].ReportObjects["Img1"].ObjectFormat.EnableSuppress = true;
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// The printer's measurement graphics, for the margins. Where the runtime has none (Mono),
        /// the screen graphics of this form stands in.
        /// </summary>
        private Graphics MeasurementGraphics(PrinterSettings settings)
        {
            try
            {
                return settings.CreateMeasurementGraphics();
            }
            catch (NotImplementedException)
            {
                // A form's graphics use screen DPI, so in that case the half-inch margins are
                // computed at screen resolution.
                return CreateGraphics();
            }
        }

        /// <summary>
        /// Asks for a file and exports the report in the format matching the file's extension; a
        /// cancelled dialog does nothing.
        /// </summary>
        private void ExportReport(ReportClass objReport)
        {
            try
            {
                if (dcSaveFile.ShowDialog() == DialogResult.OK)
                {
                    string extension = Path.GetExtension(dcSaveFile.FileName);
                    string filePath = dcSaveFile.FileName;
                    dcSaveFile.Dispose();
                    ExportFormatType eET = ExportFormatType.CrystalReport;
                    // The match is exact and case-sensitive, so "report.PDF" or any extension not
                    // listed exports in Crystal Reports format.
                    switch (extension)
                    {
                        case ".pdf":
                            eET = ExportFormatType.PortableDocFormat;
                            break;
                        case ".xls":
                            eET = ExportFormatType.Excel;
                            break;
                        case ".doc":
                            eET = ExportFormatType.WordForWindows;
                            break;
                        case ".rtf":
                            eET = ExportFormatType.RichText;
                            break;
                        case ".rpt":
                            eET = ExportFormatType.CrystalReport;
                            break;
                    }
                    objReport.ExportToDisk(eET, filePath);
                    // Shown only after ExportToDisk returns; a failure goes to the log with no
                    // message box.
                    MessageBox.Show("Export Completed", "Export Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Prints the configuration report after the user confirms the print dialog. The fields are
        /// set before the dialog, but the tables are built only after OK, so cancelling builds
        /// nothing.
        /// </summary>
        public void PrintConfigurationReport(DsConfig _dsConfiguration, dsConfigDefaults _dsConfigDefaults, List<byte> _ListSelPanel, List<byte> _ListSelReports, List<byte> _ListSelSites)
        {
            try
            {
                dsConfig = new DsConfig();
                dsConfig = _dsConfiguration;
                objDSConfigDefaults = _dsConfigDefaults;
                ListSelPanel = _ListSelPanel;
                ListSelReports = _ListSelReports;
                ListSelSite = _ListSelSites;

                dsConfigdata = new DataSet();
                objSharedMethods = new clsSharedMethods();
                rptConfig = new ConfigurationReport();
                printDoc = new PrintDocument();
                dlgPrint = new PrintDialog();

                dlgPrint.AllowSelection = true;
                dlgPrint.AllowSomePages = true;
                if (dlgPrint.ShowDialog() == DialogResult.OK)
                {
                    printDoc.PrinterSettings = dlgPrint.PrinterSettings;
                    // The measurement graphics supply the printer's DPI for the margins below.
                    Graphics g = MeasurementGraphics(dlgPrint.PrinterSettings);
                    FormatConfigurationReport();

                    CallReportHeaders(rptConfig, "Configuration Report");

                    // The document name comes from the report's FileName, and the printer name is
                    // copied into the report's own print options.
                    printDoc.DocumentName = rptConfig.FileName;
                    rptConfig.PrintOptions.PrinterName = printDoc.PrinterSettings.PrinterName;
                    rptConfig.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;

                    // Each margin is half the DPI: at 600 DPI every side is 300, and at 96 DPI it
                    // is 48.
                    PageMargins margins = new PageMargins(System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)), System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)));
                    rptConfig.PrintOptions.ApplyPageMargins(margins);
                    rptConfig.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                    // Prints one copy, not collated, from the dialog's FromPage to its ToPage.
                    rptConfig.PrintToPrinter(1, false, printDoc.PrinterSettings.FromPage, printDoc.PrinterSettings.ToPage);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Same flow as PrintConfigurationReport for the ECS report. FormatECSReport adds Image and
        /// SelSite to the new dataset itself.
        /// </summary>
        public void PrintECSReport(DsConfig _dsConfiguration, dsConfigDefaults _dsConfigDefaults, List<byte> _ListSelPanel, List<byte> _ListSelReports, List<byte> _ListSelSites)
        {
            try
            {
                dsConfig = new DsConfig();
                dsConfig = _dsConfiguration;
                objDSConfigDefaults = _dsConfigDefaults;
                ListSelPanel = _ListSelPanel;
                ListSelReports = _ListSelReports;
                ListSelSite = _ListSelSites;

                dsConfigdata = new DataSet();
                objSharedMethods = new clsSharedMethods();
                rptECSReport = new ECSReport();
                printDoc = new PrintDocument();
                dlgPrint = new PrintDialog();
                
                dlgPrint.AllowSelection = true;
                dlgPrint.AllowSomePages = true;
                if (dlgPrint.ShowDialog() == DialogResult.OK)
                {
                    printDoc.PrinterSettings = dlgPrint.PrinterSettings;
                    Graphics g = MeasurementGraphics(dlgPrint.PrinterSettings);
                    FormatECSReport();

                    CallReportHeaders(rptECSReport, "ECS Report");

                    printDoc.DocumentName = rptECSReport.FileName;
                    rptECSReport.PrintOptions.PrinterName = printDoc.PrinterSettings.PrinterName;
                    rptECSReport.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;

                    PageMargins margins = new PageMargins(System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)), System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)));
                    rptECSReport.PrintOptions.ApplyPageMargins(margins);
                    rptECSReport.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                    rptECSReport.PrintToPrinter(1, false, printDoc.PrinterSettings.FromPage, printDoc.PrinterSettings.ToPage);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Prints the event history. Unlike PreviewHistoryReport, the dataset is built only after
        /// the dialog is confirmed.
        /// </summary>
        public void PrintHistoryReport(DataTable dtHistory)
        {
            try
            {
                printDoc = new PrintDocument();
                dlgPrint = new PrintDialog();
                
                dlgPrint.AllowSelection = true;
                dlgPrint.AllowSomePages = true;
                if (dlgPrint.ShowDialog() == DialogResult.OK)
                {
                    printDoc.PrinterSettings = dlgPrint.PrinterSettings;
                    Graphics g = MeasurementGraphics(dlgPrint.PrinterSettings);
                    dsConfigdata = new DataSet();
                    dsConfigdata.Tables.Add(dtHistory);
                    EventHistory objReport=new EventHistory();

                    FormatImageTable();
                    objReport.SetDataSource(dsConfigdata);
                    CallReportHeaders(objReport, "Event History");

                    printDoc.DocumentName = objReport.FileName;
                    objReport.PrintOptions.PrinterName = printDoc.PrinterSettings.PrinterName;
                    objReport.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;

                    PageMargins margins = new PageMargins(System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)), System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)));
                    objReport.PrintOptions.ApplyPageMargins(margins);
                    objReport.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                    objReport.PrintToPrinter(1, false, printDoc.PrinterSettings.FromPage, printDoc.PrinterSettings.ToPage);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Same flow as PrintHistoryReport, with the detector table and the Detector report.
        /// </summary>
        public void PrintDetectorReport(DataTable dtDetector)
        {
            try
            {
                printDoc = new PrintDocument();
                dlgPrint = new PrintDialog();

                dlgPrint.AllowSelection = true;
                dlgPrint.AllowSomePages = true;
                if (dlgPrint.ShowDialog() == DialogResult.OK)
                {
                    printDoc.PrinterSettings = dlgPrint.PrinterSettings;
                    Graphics g = MeasurementGraphics(dlgPrint.PrinterSettings);
                    dsConfigdata = new DataSet();
                    dsConfigdata.Tables.Add(dtDetector);
                    Detector objReport = new Detector();

                    FormatImageTable();
                    objReport.SetDataSource(dsConfigdata);
                    CallReportHeaders(objReport, "Detector Status");

                    printDoc.DocumentName = objReport.FileName;
                    objReport.PrintOptions.PrinterName = printDoc.PrinterSettings.PrinterName;
                    objReport.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.DefaultPaperSize;

                    PageMargins margins = new PageMargins(System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)), System.Convert.ToInt32((g.DpiX) * (0.5)), System.Convert.ToInt32((g.DpiY) * (0.5)));
                    objReport.PrintOptions.ApplyPageMargins(margins);
                    objReport.PrintOptions.PaperOrientation = PaperOrientation.Landscape;
                    objReport.PrintToPrinter(1, false, printDoc.PrinterSettings.FromPage, printDoc.PrinterSettings.ToPage);
                }
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
            }
        }

        /// <summary>
        /// Returns the name of the site whose siteNumber matches, or an empty string when none
        /// matches or the lookup throws.
        /// </summary>
        private string GetSiteName(byte SiteID)
        {
            try
            {
                DataTable dtSite = dsConfig.Tables["NetworkSite"];
                DataRow[] drSiteNAme = dtSite.Select("siteNumber = " + SiteID);
                if (drSiteNAme != null && drSiteNAme.Length > 0)
                {
                    return drSiteNAme[0]["name"].ToString();
                }
                return String.Empty;
            }
            catch (Exception oErr)
            {
                clsLogger.LogMessageToFile(oErr);
                return String.Empty;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.dcSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.cbECSReport = new System.Windows.Forms.ComboBox();
            this.gbECSReport = new System.Windows.Forms.GroupBox();
            this.gbECSReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(799, 566);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // dcSaveFile
            // 
            this.dcSaveFile.Filter = "Adobe Acrobat (*.pdf)|*.pdf|Microsoft Excel (*.xls)|*.xls|Microsoft Word (*.doc)|*" +@".doc|Rich Text format (*.rtf)|*.rtf|Crystal Reports (*.rpt)|*.rpt";
            this.dcSaveFile.Title = "Export Report";
            // 
            // cbECSReport
            // 
            this.cbECSReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.cbECSReport.FormattingEnabled = true;
            this.cbECSReport.Items.AddRange(new object[] {
            "Configuration Report",
            "ECS Report"});
            this.cbECSReport.Location = new System.Drawing.Point(3, 16);
            this.cbECSReport.Name = "cbECSReport";
            this.cbECSReport.Size = new System.Drawing.Size(148, 21);
            this.cbECSReport.TabIndex = 1;
            this.cbECSReport.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // gbECSReport
            // 
            this.gbECSReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbECSReport.Controls.Add(this.cbECSReport);
            this.gbECSReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbECSReport.Location = new System.Drawing.Point(487, 1);
            this.gbECSReport.Name = "gbECSReport";
            this.gbECSReport.Size = new System.Drawing.Size(154, 40);
            this.gbECSReport.TabIndex = 3;
            this.gbECSReport.TabStop = false;
            this.gbECSReport.Text = "ReportType";
            // 
            // clsReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 566);
            this.Controls.Add(this.gbECSReport);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "clsReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.gbECSReport.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        /// <summary>
        /// Its filter lists the five export types. ExportReport picks the format from the file
        /// name's extension, not from the filter index.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dcSaveFile;
        /// <summary>
        /// The item order makes index 0 the configuration report and index 1 the ECS report, the
        /// values comboBox1_SelectedIndexChanged tests.
        /// </summary>
        private System.Windows.Forms.ComboBox cbECSReport;
        /// <summary>
        /// Holds the selector; made visible only by PreviewConfigurationReport and hidden by the
        /// export branches.
        /// </summary>
        private System.Windows.Forms.GroupBox gbECSReport;
    }
}
