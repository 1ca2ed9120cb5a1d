// Stand-in for CrystalDecisions.Shared (Crystal Reports runtime): the export and print settings the reports use.
namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        CrystalReport,
        RichText,
        WordForWindows,
        Excel,
        PortableDocFormat
    }

    public enum PaperSize
    {
        DefaultPaperSize
    }

    public enum PaperOrientation
    {
        DefaultPaperOrientation,
        Landscape
    }

    public class PageMargins
    {
        public PageMargins(int leftMargin, int topMargin, int rightMargin, int bottomMargin)
        {
            this.leftMargin = leftMargin;
            this.topMargin = topMargin;
            this.rightMargin = rightMargin;
            this.bottomMargin = bottomMargin;
        }

        private readonly int leftMargin;
        private readonly int topMargin;
        private readonly int rightMargin;
        private readonly int bottomMargin;
    }
}

namespace CrystalDecisions.CrystalReports.ViewerObjectModel
{
    // Stand-in for the viewer object model namespace of the Crystal Reports viewer: 027 imports it and uses none of
    // its types, so it holds nothing else.
    internal static class NamespaceMarker
    {
    }
}
