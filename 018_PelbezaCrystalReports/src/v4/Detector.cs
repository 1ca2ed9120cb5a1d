/*
 * Gives typed access to the detector report layout: it names the embedded .rpt resource for the
 * Crystal Reports base class and reads the layout's five sections by fixed position.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    /// <summary>
    /// Wraps the detector status layout; its five section properties map to indexes 0 through 4.
    /// </summary>
    public class Detector : ReportClass
    {
        /// <summary>
        /// No setup beyond what ReportClass does.
        /// </summary>
        public Detector()
        {
        }
        /// <summary>
        /// The getter returns a fixed literal and the setter drops any value, so the name cannot be
        /// changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Detector.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// NewGenerator is fixed at true; assignments have no effect.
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
        /// Pelbeza.CrystalReports.v4 followed by ResourceName; the two literals must stay in step.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.Detector.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Section1 through Section5 map straight to indexes 0 through 4, one less than the number
        /// in each name; every read goes back to ReportDefinition.Sections.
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

        /// <summary>
        /// Section5 reads index 4, the highest used, so the layout needs at least five sections for
        /// every accessor to resolve.
        /// </summary>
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
