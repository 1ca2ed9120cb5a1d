/*
 * Exposes the embedded GeneralParams.rpt through a ReportClass subclass whose overrides supply
 * fixed resource names. Its five sections are reachable as properties that read the report
 * definition's section list by zero-based position.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v3
{
	/// <summary>
	/// GeneralParams
	/// </summary>
	public class GeneralParams : ReportClass
	{
		public GeneralParams()
		{
		}

		public override string ResourceName
		{
			// This is the bare file name; FullResourceName below carries the same name with the
			// namespace in front.
			get { return "GeneralParams.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			// This name includes the "v3" segment, matching the class namespace, so loading depends on a
			// resource embedded under exactly this path.
			get { return "Pelbeza.CrystalReports.v3.GeneralParams.rpt"; }
			// Assignments are discarded, so the engine always sees the constant above.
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
			// Index 4 is the fifth and last section mapped; it stays valid only while the .rpt
			// keeps at least five sections in this order.
			get { return ReportDefinition.Sections[4]; }
		}
	}
}
