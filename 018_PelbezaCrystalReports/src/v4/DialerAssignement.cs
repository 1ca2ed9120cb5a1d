/*
 * Presents one embedded Crystal Reports layout through a typed ReportClass subclass. ResourceName
 * and FullResourceName tell the base class which manifest resource holds the layout, and
 * NewGenerator is a fixed flag it reads. All three ignore assignment. The five section properties
 * look up the report definition again on every call rather than caching a result.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    public class DialerAssignement : ReportClass
    {
        public DialerAssignement()
        {
        }
        /// <summary>
        /// Must equal the file-name segment of FullResourceName, and writes are dropped.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "DialerAssignement.rpt";
            }
            set
            {
                // do nothing
            }
        }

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
        /// Literal manifest name built as namespace + "." + file, giving
        /// "Pelbeza.CrystalReports.v4.DialerAssignement.rpt". It is not derived from the class, so
        /// renaming the class leaves it unchanged.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.DialerAssignement.rpt";
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]

        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Casting to ReportDocument is an upcast that exposes ReportDefinition, and
                // Sections[0] is the first entry of its section collection.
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
                // This is the highest index used, 4, so a layout with fewer than five sections
                // cannot satisfy this property.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }
}
