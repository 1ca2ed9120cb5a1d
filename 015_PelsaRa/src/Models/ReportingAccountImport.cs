/*
 * Holds one imported reporting account: account number, format, phone number, and how alarms,
 * troubles and events are reported.
 */
namespace PelsaRa.Models
{
    public sealed class ReportingAccountImport
    {
        public string AccountNumber { get; set; }
        public int Format { get; set; }
        public string PhoneNumber { get; set; }
        public int ReportAlarms { get; set; }
        public int ReportTroubles { get; set; }
        public int ReportEventsBy { get; set; }
    }
}
