/*
 * Gives GeneralParams.rpt, an embedded Crystal Reports layout, a typed document class. Its
 * resource properties return constants that the ReportClass base uses to locate the layout, and
 * their setters discard input. Section1 to Section5 expose sections 0 to 4 of the loaded
 * definition.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v4
{
	public class GeneralParams : ReportClass
	{
    public GeneralParams()
    {
    }
		/// <summary>
		/// Only the file name. Any value assigned is dropped, so lookup keeps using this one.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "GeneralParams.rpt";
			}
			set
			{
				// do nothing
			}
		}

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
		/// Full manifest resource name, the namespace followed by "GeneralParams.rpt". A moved or
		/// renamed .rpt needs this string updated.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "Pelbeza.CrystalReports.v4.GeneralParams.rpt";
			}
			set
			{
				// do nothing
			}
		}
        
        /// <summary>
        /// Both attributes hide this derived value from designers: it is not shown in property
        /// grids and not written out by the serializer.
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Reads index 4 with no range check, so this requires at least five sections in
                // the layout.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }

	}
}
