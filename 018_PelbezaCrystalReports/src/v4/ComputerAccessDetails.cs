/*
 * Wraps one embedded Crystal Reports layout as a typed report object. The base ReportClass reads
 * the overridden name properties to locate the layout among the assembly's resources, and their
 * setters discard writes, so these values cannot change. Section1 to Section5 give typed access to
 * the first five sections of the loaded definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    public class ComputerAccessDetails : ReportClass
    {
        public ComputerAccessDetails()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "ComputerAccessDetails.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Fixed at true, and assigning false has no effect because the setter is empty.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Namespace prefix plus ResourceName: "Pelbeza.CrystalReports.v4" + "." +
        /// "ComputerAccessDetails.rpt". Renaming or moving the .rpt means this literal must be
        /// edited too.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.ComputerAccessDetails.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Hidden from property grids and from designer serialization, because the value comes from
        /// the loaded layout and has no setter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 reads index 0, and each later property adds one, up to index 4 in
                // Section5. The getter does no bounds check, so the layout must define at least
                // five sections.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }
}
