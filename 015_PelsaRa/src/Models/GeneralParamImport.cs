/*
 * Carries an imported panel's general settings: daylight saving rules, clock and display options,
 * delays, banners and the SLC protocol. TORVIBEX2ToHFSSConverter reads SLCProtocol, where 1
 * selects the IDP family and the 6815 device header update, and any other value selects SD.
 */
namespace PelsaRa.Models
{
    public sealed class GeneralParamImport
    {
        public bool AutoDSTEnabled { get; set; }
        public int DstStartWeek { get; set; }
        public int DstStartMonth { get; set; }
        public int DstEndWeek { get; set; }
        public int DstEndMonth { get; set; }
        public int DisplayClockFormat { get; set; }
        public string AltZnAuxName1 { get; set; }
        public string AltZnAuxName2 { get; set; }
        public int WaterFlowDelaySeconds { get; set; }
        public int LowACDelayHours { get; set; }
        public int PrealarmSeconds { get; set; }
        public bool AutoDisplayOldestEvent { get; set; }
        public bool SyncStrobesWhenSilenced { get; set; }
        public int ClockSource { get; set; }
        public string CustomBanner1 { get; set; }
        public string CustomBanner2 { get; set; }
        public int SLCProtocol { get; set; }
    }
}
