/*
 * Wraps the embedded ComputerAccessDetails.rpt report in a typed ReportClass subclass. It fixes
 * the resource names the engine loads from and exposes the report's sections as properties that
 * fetch them by position.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v3
{
	public class ComputerAccessDetails : ReportClass
	{
		public ComputerAccessDetails()
		{
		}

		public override string ResourceName
		{
			get { return "ComputerAccessDetails.rpt"; }
			// The empty setter drops whatever is assigned, so the name stays constant.
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			get { return "Pelbeza.CrystalReports.v3.ComputerAccessDetails.rpt"; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Lookups are positional, so index 0 is the first section stored in the .rpt. The
			// attributes keep these properties out of the designer's property grid and generated
			// code.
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
