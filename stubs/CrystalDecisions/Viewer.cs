// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (Crystal Reports viewer control): shows the report
// it is given as plain text.
namespace CrystalDecisions.Windows.Forms
{
    using System.Drawing;
    using System.Windows.Forms;
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private object reportSource;

        public CrystalReportViewer()
        {
            textBox.Multiline = true;
            textBox.ReadOnly = true;
            textBox.WordWrap = false;
            textBox.ScrollBars = ScrollBars.Both;
            textBox.Font = new Font(FontFamily.GenericMonospace, 9F);
            textBox.Dock = DockStyle.Fill;
            Controls.Add(textBox);
        }

        public int ActiveViewIndex { get; set; }

        public string SelectionFormula { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                // Only a ReportDocument is shown, and only as its text; a report file path gives
                // an empty box, unlike the Crystal Reports viewer, which loads it.
                textBox.Text = report != null ? report.ToText() : string.Empty;
            }
        }
    }
}
