/*
 * Typed Crystal Reports document for the EventHistory.rpt layout embedded in this assembly. Its
 * resource-name overrides point the ReportClass base at that layout, and Section1 to Section5
 * return the report's sections by position.
 */
namespace Pelbeza.CrystalReports.v2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class EventHistory : ReportClass
    {
        public EventHistory()
        {
        }

        /// <summary>
        /// Returns true whatever is assigned, because the setter is empty.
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
                return "Pelbeza.CrystalReports.v2.EventHistory.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Short file name of the layout, paired with the namespace-qualified FullResourceName
        /// above; both must name the same .rpt, and neither can be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "EventHistory.rpt";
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

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// Reads position 4, so the layout has to contain at least five sections; like the other
        /// section properties it is hidden from the designer.
        /// </summary>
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
