using System.Linq;
using System.Windows.Forms;
using Pelbeza.CrystalReports;
using SyreLix.Ui.v5.Forms;
using Xunit;
using static SyreLix.Tests.FormFields;

namespace SyreLixUiv5.Tests
{
    /// <summary>The configuration report as File, Preview Report shows it (the report stand-in shows what is bound as text).</summary>
    public class ReportTests : EditorTest
    {
        [Fact]
        public void EcsReport_ListsTheSettingsOfEverySite()
        {
            string folder = NewFolder();
            string file = System.IO.Path.Combine(folder, "Sites.IFP2KConfig");
            TwoSites(folder).WriteXml(file);
            string[] settings = null;
            When<frmPrintOpts>(options => { Click(options, "btnSelAll"); Click(options, "btnOK"); });
            When<clsReport>(report =>
            {
                Get<ComboBox>(report, "cbECSReport").SelectedIndex = 1;
                string[] lines = Get<Control>(report, "crystalReportViewer1").Controls[0].Text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                settings = lines.SkipWhile(l => l != "Table ECSSettings").Skip(2).TakeWhile(l => !l.StartsWith("Subreport ")).ToArray();
                report.Close();
            });
            Run(file, main => Handle(main, "mnuiFilePreviewReport_Click"));
            // Each row: the site, five settings, the lockout time and the relinquish time.
            Assert.Equal(new[] { "1", "2" }, settings.Select(s => s.Split('\t')[0]));
            Assert.All(settings, s => Assert.False(string.IsNullOrEmpty(s.Split('\t').Last()), "no relinquish time: " + s));
        }
    }
}
