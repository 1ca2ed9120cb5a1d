namespace SyreLix.Shared
{
    /// <summary>
    /// Typed DataSet of the report header: one table, dtReportHeader, whose first row holds the
    /// distributor's details and logo printed at the top of every report. The programs read it
    /// from and save it to ReportHeader.Xml beside the program.
    /// </summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSReportHeader")]
    public partial class DSReportHeader : global::System.Data.DataSet
    {
        private dtReportHeaderDataTable tabledtReportHeader;

        public DSReportHeader()
        {
            this.DataSetName = "DSReportHeader";
            this.tabledtReportHeader = new dtReportHeaderDataTable();
            this.Tables.Add(this.tabledtReportHeader);
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dtReportHeaderDataTable dtReportHeader
        {
            get { return this.tabledtReportHeader; }
        }

        [global::System.Serializable()]
        public partial class dtReportHeaderDataTable : global::System.Data.DataTable
        {
            public dtReportHeaderDataTable()
            {
                this.TableName = "dtReportHeader";
                this.Columns.Add("LogoPath", typeof(string));
                this.Columns.Add("DistributorName", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("City", typeof(string));
                this.Columns.Add("State", typeof(string));
                this.Columns.Add("ZipCode", typeof(string));
                this.Columns.Add("Phone", typeof(string));
                this.Columns.Add("Email", typeof(string));
            }

            protected override global::System.Data.DataTable CreateInstance()
            {
                return new dtReportHeaderDataTable();
            }
        }
    }
}
