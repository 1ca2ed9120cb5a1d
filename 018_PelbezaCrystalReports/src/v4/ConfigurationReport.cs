/*
 * Gives typed access to the configuration report's layout: the class names an embedded report
 * resource for the Crystal Reports base class and exposes each of the layout's sections as a
 * property. Every section property reads ReportDefinition.Sections by fixed position, so the
 * properties depend on the .rpt keeping its sections in this order. Nothing is cached, and each
 * read goes back to the loaded definition. The name properties are read-only in effect, since
 * their setters discard whatever is assigned.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;


namespace Pelbeza.CrystalReports.v4
{
    /// <summary>
    /// Wraps the configuration report layout: the report and page headers, one section per selectable part of the
    /// configuration (each holding that part's subreport), then the report and page footers.
    /// </summary>
    public class ConfigurationReport : ReportClass
    {
        /// <summary>
        /// The constructor adds no setup of its own; everything this class contributes is in the
        /// overridden properties and the section accessors.
        /// </summary>
        public ConfigurationReport()
        {
        }
        /// <summary>
        /// Gives the short file name of the layout; the getter always returns the same literal,
        /// whatever was assigned before.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "ConfigurationReport.rpt";
            }
            // Assignments are dropped rather than rejected, so code that sets this property sees
            // neither an error nor any change in what the getter returns.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Always reports true; as with the name properties, the setter discards its value, so the
        /// flag cannot be switched off from outside.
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
        /// The full name is Pelbeza.CrystalReports.v4 followed by ResourceName, so the two literals
        /// must be changed together or they will name different resources.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "Pelbeza.CrystalReports.v4.ConfigurationReport.rpt";
            }
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) keeps these section properties out of the property grid, and the Hidden
        /// serialization setting stops the designer from writing them into generated code; both
        /// attributes repeat on every section accessor.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // Each getter casts to ReportDocument, a base type of ReportClass, and reads
            // ReportDefinition.Sections on every call; nothing is cached, so the result always
            // reflects the currently loaded definition.
            get
            {
                // Index 0 is the report header with the logo and the distributor fields.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }

        /// <summary>
        /// Section2 takes index 1, the second of the two slots before the configuration run that
        /// starts at index 2.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }

        /// <summary>
        /// SecCustInfo opens the configuration run; indexes 2 through 26 hold 26 − 2 + 1 = 25
        /// sections, and with two slots before and two after, the layout has 29 sections, numbered
        /// 0 to 28.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecCustInfo
        {
            get
            {
                // The configuration sections run from index 2 through 26 in the order clsReport fills them.
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// From here each accessor is one index higher than the one before, SecGenSetting at 3
        /// after SecCustInfo at 2, so the order of properties in this class mirrors the order of
        /// sections in the layout.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecGenSetting
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }

        /// <summary>
        /// SecSenDays and SecSenHoliday sit at 4 and 5; swapping them in the layout without
        /// swapping the indexes here would hand each caller the other's section.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecSenDays
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecSenHoliday
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }

        /// <summary>
        /// SecPhoneLineHeader, SecPhoneLine1 and SecPhoneLine2 take the adjacent slots 6, 7 and 8.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecPhoneLineHeader
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecPhoneLine1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
            }
        }

        /// <summary>
        /// Because lookup is purely by position, removing a section earlier in the layout makes
        /// this and every later accessor return the next section along instead of raising an error;
        /// only the highest indexes would then fall outside the collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecPhoneLine2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
            }
        }

        /// <summary>
        /// SecModule at 9 and SecPointListings at 10 follow the phone line slots directly.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecModule
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecPointListings
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
            }
        }

        /// <summary>
        /// SecZone at 11 is followed by SecZonePoint at 12, keeping the pair adjacent.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecZone
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecZonePoint
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
            }
        }

        /// <summary>
        /// SecGroup, SecGroupPoint and SecGroupTemplate run from 13 to 15 in that order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecGroup
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecGroupPoint
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[14];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecGroupTemplate
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[15];
            }
        }

        /// <summary>
        /// SecVoice at 16 and SecOPPattern at 17 come between the group slots and the dialer slots.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecVoice
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[16];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecOPPattern
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[17];
            }
        }

        /// <summary>
        /// The three dialer accessors take 18, 19 and 20: assignment, then reporting, then
        /// receiver.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecDialerAssignment
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[18];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecDialerReporting
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[19];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecDialerReceiver
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[20];
            }
        }

        /// <summary>
        /// SecUserProfile1 and SecUserProfile2 use 21 and 22; SecCompAccessDetails follows at 23.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecUserProfile1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[21];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecUserProfile2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[22];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecCompAccessDetails
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[23];
            }
        }

        /// <summary>
        /// The three event accessors fill 24 to 26, so SecSiteEvents at 26 is the last slot of the
        /// configuration run.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecZoneEvents
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[24];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecSysEvents
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[25];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section SecSiteEvents
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[26];
            }
        }

        /// <summary>
        /// Section4 and Section5 close the layout at 27 and 28, the highest indexes read here; a
        /// layout with fewer than 29 sections leaves these accessors pointing past the end of the
        /// collection.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[27];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[28];
            }
        }
    }
}
