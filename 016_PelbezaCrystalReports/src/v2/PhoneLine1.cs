/*
 * Typed Crystal Reports document for the PhoneLine1.rpt layout embedded in this assembly, built
 * the same way as the other v2 reports: fixed resource names tell the ReportClass base which
 * layout to use, and five properties return its sections by index.
 */
namespace Pelbeza.CrystalReports.v2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class PhoneLine1 : ReportClass
    {
        public PhoneLine1()
        {
        }

        /// <summary>
        /// Hard-coded to true; writes through the setter have no effect.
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
        /// Must equal the manifest name under which PhoneLine1.rpt is embedded, namespace prefix
        /// included.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v2.PhoneLine1.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "PhoneLine1.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 returns index 0, Section2 index 1, and so on up to Section5 at index 4; the
        /// attributes only affect design-time tooling.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
