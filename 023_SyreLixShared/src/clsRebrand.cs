namespace SyreLix.Shared
{
    /// <summary>
    /// The panel the rebrand and licensing screens work on, shared with the licensing service.
    /// </summary>
    public class clsRebrand
    {
        /// <summary>
        /// Set by the rebrand screen before the licence dialog opens; null while no panel is
        /// chosen.
        /// </summary>
        public static PanelDetails PanelDetailsObj;
    }

    /// <summary>
    /// A panel's identity and where it is installed.
    /// </summary>
    public class PanelDetails
    {
        public string Brand { get; set; }
        public string SerialNumber { get; set; }
        public int PanelTypeId { get; set; }
        public string CustomerName { get; set; }
        public string SiteName { get; set; }
        public string BuildingName { get; set; }
        public int CustomerId { get; set; }
        public int SiteId { get; set; }
        public int BuildingId { get; set; }
    }
}
