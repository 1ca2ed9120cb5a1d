/*
 * Typed Crystal Reports document for the Receiver.rpt layout embedded in this assembly. The fixed
 * resource names let the ReportClass base locate that layout, and the five section properties
 * return its sections in order.
 */
namespace Pelbeza.CrystalReports.v2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class Receiver : ReportClass
    {
        public Receiver()
        {
        }

        /// <summary>
        /// Fixed at true; any value assigned is discarded.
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

        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v2.Receiver.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Short resource name, without the namespace prefix carried by FullResourceName;
        /// assignments are ignored.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Receiver.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns the first entry, index 0, of ReportDefinition.Sections; Section2 to Section5
        /// follow at indexes 1 to 4.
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Index 4 is the last one exposed; the attributes keep these properties out of the
        /// property grid and out of designer-serialized code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
    }
}
