/*
 * Holds one imported phone line's settings: name, dial prefix and ring count, dial type and
 * format, and flags for answering machine bypass, line and dial tone monitoring, and disabling the
 * line.
 */
namespace PelsaRa.Models
{
    public sealed class PhoneLineImport
    {
        public string Name { get; set; }
        public string Prefix { get; set; }
        public int Rings { get; set; }
        public bool AnsweringMachineBypass { get; set; }
        public bool EnableLineMonitor { get; set; }
        public int DialType { get; set; }
        public int DialFormat { get; set; }
        public bool Disabled { get; set; }
        public bool DisableDialToneMonitor { get; set; }
    }
}
