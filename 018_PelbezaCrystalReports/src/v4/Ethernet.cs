/*
 * Typed entry point for the embedded Ethernet.rpt Crystal Reports layout. The base ReportClass
 * takes its resource name, full manifest name and generator flag from the overrides below. All of
 * them are fixed constants whose setters do nothing. Callers reach individual layout sections
 * through Section1 to Section5, which index the live report definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    public class Ethernet : ReportClass
    {
        public Ethernet()
        {
        }
        /// <summary>
        /// File name alone. FullResourceName repeats it after the namespace, and the two must stay
        /// in step.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Ethernet.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Constant, and writes are silently ignored.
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
        /// For example, namespace "Pelbeza.CrystalReports.v4" joined to "Ethernet.rpt" by a dot
        /// gives this value.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.Ethernet.rpt";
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
                // ReportDefinition.Sections is zero-based, so Section1 reads index 0. The value is
                // fetched on each access, not stored.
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
                // Fifth and last exposed section. Any sections beyond index 4 have no typed
                // property here.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
    }
}
