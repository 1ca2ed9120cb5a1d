/*
 * Typed Crystal Reports document tied to the DialerAssignement.rpt layout embedded in this
 * assembly. The overridden resource properties tell the ReportClass base where to find that
 * layout, and the five section properties return its sections by position.
 */
namespace Pelbeza.CrystalReports.v2
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class DialerAssignement : ReportClass
    {
        public DialerAssignement()
        {
        }

        /// <summary>
        /// Always true, because the empty setter drops any assigned value.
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
        /// Manifest name of the embedded layout, namespace included; renaming or moving the .rpt
        /// changes that name and must be mirrored here. Assignments are ignored.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v2.DialerAssignement.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "DialerAssignement.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 through Section5 map to zero-based indexes 0 to 4 of ReportDefinition.Sections;
        /// the attributes keep them out of the property grid and out of designer-generated code.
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
