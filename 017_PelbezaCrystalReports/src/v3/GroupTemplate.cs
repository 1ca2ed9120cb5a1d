/*
 * Gives the embedded GroupTemplate.rpt a typed ReportClass wrapper. Constant resource-name
 * overrides tell the engine which report to load, and five properties return its sections by
 * position in ReportDefinition.Sections.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v3
{
	/// <summary>
	/// GroupTemplate
	/// </summary>
	public class GroupTemplate : ReportClass
	{
		public GroupTemplate()
		{
		}

		/// <summary>
		/// Both name properties return literals and ignore setters, so they must be edited together
		/// with the .rpt file name.
		/// </summary>
		public override string ResourceName
		{
			get { return "GroupTemplate.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			get { return "Pelbeza.CrystalReports.v3.GroupTemplate.rpt"; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Section1 through Section5 map one-to-one onto indices 0 to 4 of the stored report's
			// section list.
			get { return ReportDefinition.Sections[0]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get { return ReportDefinition.Sections[4]; }
		}
	}
}
