using System;
using System.Collections.Generic;

namespace PelsaRa.Models
{
    /// <summary>
    /// The panel's dialer as imported: its two phone lines, its reporting accounts and the auto
    /// test report time and interval. A phone line stays null when the source has none.
    /// </summary>
    public sealed class DialerImport
    {
        public PhoneLineImport PhoneLine1Import { get; set; }
        public PhoneLineImport PhoneLine2Import { get; set; }
        public IList<ReportingAccountImport> ReportingAccountImports { get; set; }
        public DateTime AutoTestReportTime { get; set; }
        public int AutoTestInterval { get; set; }
    }
}
