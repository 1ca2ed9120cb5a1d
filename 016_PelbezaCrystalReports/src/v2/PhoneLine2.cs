/*
 * Typed Crystal Reports document for the PhoneLine2.rpt layout embedded in this assembly.
 * Read-only resource names point the ReportClass base at that layout, and Section1 through
 * Section5 give positional access to its sections.
 */
namespace Pelbeza.CrystalReports.v2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class PhoneLine2 : ReportClass
    {
        public PhoneLine2()
        {
        }

        /// <summary>
        /// Always reports true; the setter does nothing.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Namespace-qualified resource name that differs from PhoneLine1's only in the file name,
        /// so it must be kept in step with the embedded PhoneLine2.rpt or the wrong layout is
        /// named.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v2.PhoneLine2.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "PhoneLine2.rpt";
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// Section3 is position 2 in the zero-based Sections collection; each section property
        /// relies on the layout having at least that many sections.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
