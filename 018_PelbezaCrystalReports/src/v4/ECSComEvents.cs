/*
 * Binds the embedded layout ECSComEvents.rpt to a typed Crystal Reports document. Resource lookup
 * is driven by the constant values the overrides return. Each setter is empty, so a caller that
 * assigns them still gets the constants back. Five read-only properties hand out sections 0 to 4
 * of the report definition without caching them.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    public class ECSComEvents : ReportClass
    {
        public ECSComEvents()
        {
        }
        public override string ResourceName
        {
            get
            {
                return "ECSComEvents.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Constant true, and the empty setter means the base class never sees another value.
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
        /// Must match the manifest name under which the .rpt is embedded, or the base class cannot
        /// load the layout.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.ECSComEvents.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) keeps this out of property grids, and Hidden stops designer code from
        /// persisting a value that only a getter provides.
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
                // Follows the same pattern as Section1 with index 2. The five properties differ
                // only in the index they read.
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
