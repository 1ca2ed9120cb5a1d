/*
 * Typed wrapper for the embedded ECSReport.rpt that exposes thirteen sections, indices 0 through
 * 12, as named properties. Group headers come before the five named body sections and group
 * footers after them in reverse order, so each property's index follows the section order stored
 * in the .rpt. The resource-name and NewGenerator overrides return constants and ignore
 * assignments.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace Pelbeza.CrystalReports.v3
{
	/// <summary>
	/// ECS Report
	/// </summary>
	public class ECSReport : ReportClass
	{
		public ECSReport()
		{
		}

		public override string ResourceName
		{
			get { return "ECSReport.rpt"; }
			set { }
		}

		/// <summary>
		/// Always reports true; assigning to it has no effect.
		/// </summary>
		public override bool NewGenerator
		{
			get { return true; }
			set { }
		}

		public override string FullResourceName
		{
			get { return "Pelbeza.CrystalReports.v3.ECSReport.rpt"; }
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
		public Section GroupHeaderSection1
		{
			// GroupHeaderSection1 is index 2 and GroupHeaderSection2 is index 3, so the first
			// group's header is read before the second's.
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection2
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ECSSettingInfo
		{
			// ECSSettingInfo through ECSVoiceCommand occupy consecutive indices 4 to 8 between the
			// group headers and footers.
			get { return ReportDefinition.Sections[4]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ECSComEvent
		{
			get { return ReportDefinition.Sections[5]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ECSEventNames
		{
			get { return ReportDefinition.Sections[6]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ECSEventPriority
		{
			get { return ReportDefinition.Sections[7]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section ECSVoiceCommand
		{
			get { return ReportDefinition.Sections[8]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2
		{
			// The footers reverse the header order: GroupFooterSection2 takes index 9 and
			// GroupFooterSection1 takes index 10. Swapping them here would hand callers the wrong
			// footer.
			get { return ReportDefinition.Sections[9]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get { return ReportDefinition.Sections[10]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			// Names and positions differ here: Section4 returns index 11 and Section5 returns
			// index 12, and there is no Section3 property. Inserting or removing a section in the
			// .rpt shifts every later index.
			get { return ReportDefinition.Sections[11]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get { return ReportDefinition.Sections[12]; }
		}
	}
}
