/*
 * Binds the embedded DialerReporting.rpt to a ReportClass subclass. It pins its resource names and
 * maps five report sections, indices 0 to 4, onto properties.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v3
{
	public class DialerReporting : ReportClass
	{
		public DialerReporting()
		{
		}

		public override string ResourceName
		{
			get { return "DialerReporting.rpt"; }
			set { }
		}

		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		/// <summary>
		/// This is the namespace prefix joined to ResourceName; both are literals, so renaming the
		/// class, namespace or .rpt means editing them together.
		/// </summary>
		public override string FullResourceName
		{
			get { return "Pelbeza.CrystalReports.v3.DialerReporting.rpt"; }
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
			// Section5 reads index 4, the last of the five, so a report stored with only four
			// sections leaves this getter nothing to return.
			get { return ReportDefinition.Sections[4]; }
		}
	}
}
