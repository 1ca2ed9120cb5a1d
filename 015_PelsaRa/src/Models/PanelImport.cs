/*
 * Represents one imported panel: identity, network and customer details, general settings, lists
 * of users, zones, groups, templates, points and modules, plus dialer and output pattern data.
 * Sites hold these in their Panels list. The TORVIBEX2 converter finds each panel's loaded rows by
 * PanelID and reads GeneralParamImport.SLCProtocol.
 */
using IxdaRen.Software.Framework.FireSystems.ObjectModel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PelsaRa.Models
{
    public sealed class PanelImport
    {
        /// <summary>
        /// The IList members have no initializer and stay null until assigned, unlike the
        /// initialized List and object members below.
        /// </summary>
        public IList<UserProfileImport> UserProfileImports { get; set; }
        /// <summary>
        /// Created with the panel, so reading SLCProtocol on a new panel gives 0 instead of
        /// throwing.
        /// </summary>
        public GeneralParamImport GeneralParamImport { get; set; } = new GeneralParamImport();
        public IList<ZoneImport> ZoneImports { get; set; }
        public IList<GroupImport> GroupImports { get; set; }
        public IList<TemplateImport> TemplateImports { get; set; }
        public int GatewayCount { get; set; }

        /// <summary>
        /// Serialized as a 'points' element holding 'PointImport' items.
        /// </summary>
        [XmlArray("points")]
        [XmlArrayItem("PointImport")]
        public List<PointImport> Points { get; set; } = new List<PointImport>();

        public List<ModuleImport> Modules { get; set; } = new List<ModuleImport>();

        public string IPAddress { get; set; }
        public string HostName { get; set; }
        public string ModelName { get; set; }
        public string Version { get; set; }
        public string FirmwareDate { get; set; }
        public string FirmwareVersion { get; set; }
        public string CustomerName { get; set; }
        public string CustomerContact { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerPhone { get; set; }
        /// <summary>
        /// Key used to find this panel's NetworkMember row during conversion.
        /// </summary>
        public int PanelID { get; set; }
        public string Name { get; set; }
        public PanelModels Model { get; set; }
        public string SerialNumber { get; set; }
        public string BootVersion { get; set; }
        public string GatewayAddress { get; set; }
        public string PanelType { get; set; }
        public string CustomerPanelPhone1 { get; set; }
        public string CustomerPanelPhone2 { get; set; }
        public DialerImport DialerImport { get; set; } = new DialerImport();

        public OutputPatternImports OutputPatternImports { get; set; } = new OutputPatternImports();
    }
}
