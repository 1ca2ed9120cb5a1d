using System.Data;
using System.IO;
using CrystalDecisions.Shared;
using Pelbeza.CrystalReports;
using Pelbeza.CrystalReports.v2;
using Pelbeza.CrystalReports.v4;
using Xunit;

namespace Reports.Tests
{
    public class ReportTests
    {
        private static string Export(CrystalDecisions.CrystalReports.Engine.ReportDocument report, string extension)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + extension);
            try
            {
                report.ExportToDisk(ExportFormatType.PortableDocFormat, path);
                return File.ReadAllText(path);
            }
            finally
            {
                File.Delete(path);
            }
        }

        // The event-history job as clsReport runs it: the history table and the image table in one set, bound, then
        // the header formula fields set as quoted strings, then exported.
        [Fact]
        public void EventHistoryExportHoldsTitleHeaderAndRows()
        {
            DataTable history = new DataTable("EventHistory");
            history.Columns.Add("Date");
            history.Columns.Add("Event");
            history.Rows.Add("2026-01-02 10:00", "Fire Alarm Zone 3");
            history.Rows.Add("2026-01-02 10:05", "Trouble Module 7");
            DataSet data = new DataSet();
            data.Tables.Add(history);
            DataTable image = new DataTable("Image");
            image.Columns.Add("LogoPath");
            image.Columns.Add("Logo", typeof(byte[]));
            image.Rows.Add("", new SK().GetBytes());
            data.Tables.Add(image);

            EventHistory report = new EventHistory();
            report.SetDataSource(data);
            report.DataDefinition.FormulaFields["ReportTitle"].Text = "\"Event History\"";
            report.DataDefinition.FormulaFields["Distributor'sName"].Text = "\"North Alarm Co\"";

            string text = Export(report, ".pdf");

            Assert.StartsWith("Event History", text);
            Assert.Contains("North Alarm Co", text);
            Assert.Contains("2026-01-02 10:00\tFire Alarm Zone 3", text);
            Assert.Contains("2026-01-02 10:05\tTrouble Module 7", text);
        }

        // clsReport hides each configuration section that was not selected and binds the subreports of those that
        // were; it hides the logo through Sections["Section1"], which must be the report's first section.
        [Fact]
        public void ConfigurationReportLeavesSuppressedSectionsOut()
        {
            DataTable general = new DataTable("General Setting");
            general.Columns.Add("Setting");
            general.Columns.Add("Value");
            general.Rows.Add("Panel Name", "Lobby Panel");

            ConfigurationReport report = new ConfigurationReport();
            report.SetDataSource(new DataSet());
            report.Subreports["GeneralParams.rpt"].SetDataSource(general);
            report.SecCustInfo.SectionFormat.EnableSuppress = true;
            report.SecVoice.SectionFormat.EnableSuppress = true;
            report.ReportDefinition.Sections["Section1"].ReportObjects["Img1"].ObjectFormat.EnableSuppress = true;

            string text = Export(report, ".rtf");

            Assert.Contains("[SecGenSetting]", text);
            Assert.Contains("Panel Name\tLobby Panel", text);
            Assert.DoesNotContain("[SecCustInfo]", text);
            Assert.DoesNotContain("[SecVoice]", text);
            Assert.DoesNotContain("Img1", text);
            Assert.Same(report.Section1, report.ReportDefinition.Sections["Section1"]);
        }

        // The brand logos come from the assembly's resources and are handed to the report as JPEG bytes.
        [Fact]
        public void BrandLogosLoadFromResourcesAsJpeg()
        {
            foreach (SKSSBrand brand in new SKSSBrand[] { new SK(), new Elrilin(), new BRARANIX() })
            {
                byte[] bytes = brand.GetBytes();
                Assert.NotNull(bytes);
                Assert.Equal(0xFF, bytes[0]);
                Assert.Equal(0xD8, bytes[1]);
            }
        }
    }
}
