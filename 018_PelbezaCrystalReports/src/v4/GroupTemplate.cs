/*
 * Typed Crystal Reports document for the embedded GroupTemplate.rpt layout. The overridden
 * resource properties give the ReportClass base the names it needs to find the layout, and they
 * ignore any assignment. Five section properties return entries 0 through 4 of the report
 * definition's section collection, computed on each read.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v4
{
	public class GroupTemplate : ReportClass
	{
    public GroupTemplate()
    {
    }
		/// <summary>
		/// Must match the file name at the end of FullResourceName.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "GroupTemplate.rpt";
			}
			set
			{
				// do nothing
			}
		}

		/// <summary>
		/// Fixed at true, and setting it does nothing.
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
	/// Namespace "Pelbeza.CrystalReports.v4" plus "." plus ResourceName. It must equal the embedded
	/// resource's manifest name.
	/// </summary>
	public override string FullResourceName
	{
	get
	{
	return "Pelbeza.CrystalReports.v4.GroupTemplate.rpt";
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
                // The cast to ReportDocument reaches ReportDefinition, and index 0 is the first
                // section of the layout.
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
                // Index 4 is used unchecked, so the layout must have at least five sections.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
	}
}
