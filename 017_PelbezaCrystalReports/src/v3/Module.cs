/*
 * Wraps the embedded Module.rpt in a ReportClass subclass. It returns constant resource names for
 * loading and maps the first five stored sections onto properties by index.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v3
{
	public class Module : ReportClass
	{
		public Module()
		{
		}

		public override string ResourceName
		{
			get { return "Module.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		/// <summary>
		/// The namespace-qualified literal has to match the embedded resource's path, since nothing
		/// here derives it.
		/// </summary>
		public override string FullResourceName
		{
			get { return "Pelbeza.CrystalReports.v3.Module.rpt"; }
			set { }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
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
			// Positional access: reordering sections in Module.rpt silently changes what each of
			// these five properties returns.
			get { return ReportDefinition.Sections[4]; }
		}
	}
}
