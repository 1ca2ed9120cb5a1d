// Stand-in for CrystalDecisions.CrystalReports.Engine (Crystal Reports runtime). No report engine is rebuilt and no
// .rpt layout is read: a report keeps what the code binds to it (data tables, formula values, suppressed sections and
// objects, subreports) and writes that out as plain text, to a file (ExportToDisk, whatever the format), to the
// print system or a file (PrintToPrinter), or to the viewer.
namespace CrystalDecisions.CrystalReports.Engine
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using CrystalDecisions.Shared;

    public class ReportDocument
    {
        private ReportDefinition reportDefinition;
        private readonly DataDefinition dataDefinition = new DataDefinition();
        private readonly Subreports subreports = new Subreports();
        private readonly PrintOptions printOptions = new PrintOptions();
        private readonly List<DataTable> tables = new List<DataTable>();

        public ReportDocument()
        {
        }

        internal ReportDocument(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public virtual string FileName
        {
            get { return Name; }
        }

        public ReportDefinition ReportDefinition
        {
            get
            {
                if (reportDefinition == null)
                {
                    reportDefinition = new ReportDefinition();
                    NameSections();
                }
                return reportDefinition;
            }
        }

        public DataDefinition DataDefinition
        {
            get { return dataDefinition; }
        }

        public Subreports Subreports
        {
            get { return subreports; }
        }

        public PrintOptions PrintOptions
        {
            get { return printOptions; }
        }

        /// <summary>Keeps a copy of each table of the set as it is now; tables added later are not seen.</summary>
        public void SetDataSource(DataSet dataSet)
        {
            tables.Clear();
            foreach (DataTable table in dataSet.Tables)
            {
                tables.Add(table.Copy());
            }
        }

        public void SetDataSource(DataTable dataTable)
        {
            tables.Clear();
            tables.Add(dataTable.Copy());
        }

        /// <summary>
        /// Every export format gives the same UTF-8 plain text from ToText. The real engine writes
        /// the chosen format, such as PDF, Word or Excel, from the report's layout.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, ToText(), Encoding.UTF8);
        }

        /// <summary>Hands the text to the print system (lp) when a printer is named and lp exists, else writes it to
        /// a file named for the report in the temporary folder.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // The collated, startPageN and endPageN arguments are never read, so every line goes
            // out. The real engine prints only the requested page range, and with no printer name
            // it prints to the default printer instead of writing a file.
            string text = ToText();
            string lp = "/usr/bin/lp";
            if (!string.IsNullOrEmpty(printOptions.PrinterName) && File.Exists(lp))
            {
                ProcessStartInfo info = new ProcessStartInfo(lp, "-d \"" + printOptions.PrinterName + "\" -n " + Math.Max(1, nCopies));
                info.UseShellExecute = false;
                info.RedirectStandardInput = true;
                using (Process process = Process.Start(info))
                {
                    process.StandardInput.Write(text);
                    process.StandardInput.Close();
                    process.WaitForExit();
                }
            }
            else
            {
                string name = Path.GetFileNameWithoutExtension(FileName ?? GetType().Name);
                File.WriteAllText(Path.Combine(Path.GetTempPath(), name + ".txt"), text, Encoding.UTF8);
            }
        }

        /// <summary>The plain text of the report: title, formula values, the sections that are not suppressed with
        /// their objects, each bound table's rows, then each subreport's tables.</summary>
        internal string ToText()
        {
            StringBuilder text = new StringBuilder();
            FormulaFieldDefinition title = dataDefinition.FormulaFields.Find("ReportTitle");
            text.AppendLine(title != null ? Unquote(title.Text) : Path.GetFileNameWithoutExtension(FileName ?? GetType().Name));
            foreach (FormulaFieldDefinition field in dataDefinition.FormulaFields.All)
            {
                text.AppendLine(field.Name + ": " + Unquote(field.Text));
            }
            foreach (Section section in ReportDefinition.Sections.All)
            {
                if (section.SectionFormat.EnableSuppress)
                {
                    continue;
                }
                text.AppendLine("[" + section.Name + "]");
                foreach (ReportObject reportObject in section.ReportObjects.All)
                {
                    if (!reportObject.ObjectFormat.EnableSuppress)
                    {
                        text.AppendLine("  " + reportObject.Name);
                    }
                }
            }
            AppendTables(text);
            foreach (ReportDocument subreport in subreports.All)
            {
                text.AppendLine("Subreport " + subreport.Name);
                subreport.AppendTables(text);
            }
            return text.ToString();
        }

        private void AppendTables(StringBuilder text)
        {
            foreach (DataTable table in tables)
            {
                text.AppendLine("Table " + table.TableName);
                List<string> cells = new List<string>();
                foreach (DataColumn column in table.Columns)
                {
                    cells.Add(column.ColumnName);
                }
                text.AppendLine(string.Join("\t", cells.ToArray()));
                foreach (DataRow row in table.Rows)
                {
                    cells.Clear();
                    foreach (object value in row.ItemArray)
                    {
                        byte[] bytes = value as byte[];
                        cells.Add(bytes != null ? "<" + bytes.Length + " bytes>" : Convert.ToString(value));
                    }
                    text.AppendLine(string.Join("\t", cells.ToArray()));
                }
            }
        }

        private static string Unquote(string value)
        {
            if (value != null && value.Length >= 2 && value.StartsWith("\"") && value.EndsWith("\""))
            {
                return value.Substring(1, value.Length - 2);
            }
            return value;
        }

        /// <summary>A typed report class names its sections by its Section properties; no layout file is read.</summary>
        private void NameSections()
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.PropertyType == typeof(Section) && property.GetIndexParameters().Length == 0)
                {
                    Section section = (Section)property.GetValue(this, null);
                    section.Name = property.Name;
                }
            }
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual bool NewGenerator { get; set; }

        public virtual string ResourceName { get; set; }

        public virtual string FullResourceName { get; set; }

        public override string FileName
        {
            get { return ResourceName; }
        }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    /// <summary>Sections are made as the code first asks for them, by index or by name.</summary>
    public class Sections
    {
        private readonly List<Section> sections = new List<Section>();

        public Section this[int index]
        {
            get
            {
                // An index past the end adds sections named Section1, Section2 and so on up to
                // that index. For example, index 2 on an empty list makes three sections. The real
                // engine's sections come from the report's layout and are not created by asking
                // for them.
                while (sections.Count <= index)
                {
                    sections.Add(new Section("Section" + (sections.Count + 1)));
                }
                return sections[index];
            }
        }

        public Section this[string name]
        {
            get
            {
                Section section = sections.Find(s => s.Name == name);
                if (section == null)
                {
                    section = new Section(name);
                    sections.Add(section);
                }
                return section;
            }
        }

        internal IEnumerable<Section> All
        {
            get { return sections; }
        }
    }

    public class Section
    {
        private readonly SectionFormat sectionFormat = new SectionFormat();
        private readonly ReportObjects reportObjects = new ReportObjects();

        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; internal set; }

        public SectionFormat SectionFormat
        {
            get { return sectionFormat; }
        }

        public ReportObjects ReportObjects
        {
            get { return reportObjects; }
        }
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class ReportObjects
    {
        private readonly List<ReportObject> objects = new List<ReportObject>();

        public ReportObject this[string name]
        {
            get
            {
                ReportObject reportObject = objects.Find(o => o.Name == name);
                if (reportObject == null)
                {
                    reportObject = new ReportObject(name);
                    objects.Add(reportObject);
                }
                return reportObject;
            }
        }

        internal IEnumerable<ReportObject> All
        {
            get { return objects; }
        }
    }

    public class ReportObject
    {
        private readonly ObjectFormat objectFormat = new ObjectFormat();

        internal ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public ObjectFormat ObjectFormat
        {
            get { return objectFormat; }
        }
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class DataDefinition
    {
        private readonly FormulaFieldDefinitions formulaFields = new FormulaFieldDefinitions();

        public FormulaFieldDefinitions FormulaFields
        {
            get { return formulaFields; }
        }
    }

    public class FormulaFieldDefinitions
    {
        private readonly List<FormulaFieldDefinition> fields = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                // An unknown name adds a formula with no text. The real engine's formula fields
                // are only those that the report layout defines.
                FormulaFieldDefinition field = Find(name);
                if (field == null)
                {
                    field = new FormulaFieldDefinition(name);
                    fields.Add(field);
                }
                return field;
            }
        }

        internal FormulaFieldDefinition Find(string name)
        {
            return fields.Find(f => f.Name == name);
        }

        internal IEnumerable<FormulaFieldDefinition> All
        {
            get { return fields; }
        }
    }

    public class FormulaFieldDefinition
    {
        internal FormulaFieldDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public string Text { get; set; }
    }

    /// <summary>Subreports are made as the code first asks for them by name.</summary>
    public class Subreports
    {
        private readonly List<ReportDocument> reports = new List<ReportDocument>();

        public ReportDocument this[string name]
        {
            get
            {
                // An unknown name creates an empty subreport. The real engine's subreports are
                // only those in the report's layout.
                ReportDocument report = reports.Find(r => r.Name == name);
                if (report == null)
                {
                    report = new ReportDocument(name);
                    reports.Add(report);
                }
                return report;
            }
        }

        internal IEnumerable<ReportDocument> All
        {
            get { return reports; }
        }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }

        public PaperSize PaperSize { get; set; }

        public PaperOrientation PaperOrientation { get; set; }

        /// <summary>
        /// These margins are kept but never reach the text output, and the same holds for PaperSize
        /// and PaperOrientation. The real engine lays out its pages with them.
        /// </summary>
        private PageMargins pageMargins;

        public void ApplyPageMargins(PageMargins margins)
        {
            pageMargins = margins;
        }
    }
}
