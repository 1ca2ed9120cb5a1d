/*
 * Typed Crystal Reports document for the Voice.rpt layout embedded in this assembly. It supplies
 * fixed resource names so the ReportClass base can find that layout, and exposes the first five
 * report sections as properties.
 */
namespace Pelbeza.CrystalReports.v2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class Voice : ReportClass
    {
        public Voice()
        {
        }

        /// <summary>
        /// Returns true regardless of assignment, since the setter does nothing.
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
        /// Manifest name of the embedded Voice.rpt; if the layout file moves to another folder or
        /// namespace this string has to change with it.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v2.Voice.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "Voice.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Zero-based: Section1 reads Sections[0], so SectionN reads index N-1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Index 4 needs a fifth section in the layout; the attributes hide this property from the
        /// property grid and from designer serialization.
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
