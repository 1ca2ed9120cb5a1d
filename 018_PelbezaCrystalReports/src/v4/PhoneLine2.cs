/*
 * Maps the embedded PhoneLine2.rpt layout onto a typed Crystal Reports document class. The
 * ReportClass base learns where the layout lives from the constant ResourceName and
 * FullResourceName values, with NewGenerator as a fixed flag. None of them accept changes.
 * Section1 to Section5 return sections 0 to 4 from the live report definition each time they are
 * read.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    public class PhoneLine2 : ReportClass
    {
        public PhoneLine2()
        {
        }
        /// <summary>
        /// Bare file name, which must agree with the tail of FullResourceName.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "PhoneLine2.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Constant true, with an empty setter.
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
        /// Built as "Pelbeza.CrystalReports.v4" + "." + "PhoneLine2.rpt". If the resource is
        /// embedded under another name, the layout cannot be found.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.PhoneLine2.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Kept out of property grids and designer serialization because it only mirrors the loaded
        /// layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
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
                // Highest index exposed. Layouts with fewer than five sections cannot supply it,
                // since there is no bounds check.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }
}
