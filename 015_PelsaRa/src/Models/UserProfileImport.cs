/*
 * Lists one imported user profile: a name, an access code and one flag for each panel operation
 * the profile may perform, such as reset, silence, tests, point control, history and upload or
 * download.
 */
namespace PelsaRa.Models
{
    public sealed class UserProfileImport
    {
        public string Name { get; set; }
        /// <summary>
        /// Kept as a string, so the code is stored exactly as given, leading zeros included.
        /// </summary>
        public string Code { get; set; }
        public bool SystemReset { get; set; }
        public bool SystemSilence { get; set; }
        public bool EventAcknowledge { get; set; }
        public bool ECSControlRequest { get; set; }
        public bool ECSSuperUser { get; set; }
        public bool SystemTest { get; set; }
        public bool FireDrill { get; set; }
        public bool IndicatorTest { get; set; }
        public bool WalkTestNoRpt { get; set; }
        public bool WalkTestWithRpt { get; set; }
        public bool ClearHistoryBuffer { get; set; }
        public bool PointFunctions { get; set; }
        public bool EnablePoint { get; set; }
        public bool PointStatus { get; set; }
        public bool SLCDeviceAddress { get; set; }
        public bool SLCDeviceLocator { get; set; }
        public bool SLCMultiDeviceLocator { get; set; }
        public bool IOPointControl { get; set; }
        public bool EventHistory { get; set; }
        public bool SetDateTime { get; set; }
        public bool SystemInfo { get; set; }
        public bool UploadDownload { get; set; }
    }
}
