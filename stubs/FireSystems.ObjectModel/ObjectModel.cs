// Stand-in for the outside fire-systems framework's panel object model
// (IxdaRen.Software.Framework.FireSystems.ObjectModel, which 015's importer also named under a
// second spelling of the same framework): the abstract panel, point, module, zone,
// group, template and user profile, their collections, the output patterns and the model list.
// Only the members that 015_PelsaRa's importer reads; they hold what a transformer sets.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;

namespace IxdaRen.Software.Framework.FireSystems.ObjectModel
{
    /// <summary>The panel models the transformers read.</summary>
    public enum PanelModels
    {
        /// <summary>
        /// The panel, point, module, zone, group and template classes, and the user-profile,
        /// phone-line, reporting-account and output-pattern classes, hold properties only, with no
        /// checks or logic, so each property keeps whatever a caller sets. The list and collection
        /// properties start empty with each object and have no setter, so callers fill them and
        /// cannot replace them. LstModuleTypes is the one exception: it starts null and can be
        /// replaced. The PanelModels values are what the abstract Model property of a panel
        /// reports.
        /// </summary>
        SK5820,
        SK5808,
        SK5700,
        IFP1000,
        IFP2000,
        IFP50,
        IFP100
    }

    /// <summary>One panel with its customer details, options, dialer, output patterns and contents.</summary>
    public abstract class AbstractPanel
    {
        public abstract PanelModels Model { get; }
        public string ModelName { get; set; }
        public string Name { get; set; }
        public int PanelID { get; set; }
        public string SerialNumber { get; set; }
        public string Version { get; set; }
        public string BootVersion { get; set; }
        public string FirmwareDate { get; set; }
        public string FirmwareVersion { get; set; }
        public int GatewayCount { get; set; }
        public string Hostname { get; set; }
        public IPAddress IpAddress { get; set; }
        public string CustomerName { get; set; }
        public string CustomerContact { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerState { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerPhone { get; set; }
        public string CustomerPanelPhone1 { get; set; }
        public string CustomerPanelPhone2 { get; set; }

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

        public List<PhoneLine> PhoneLines { get; } = new List<PhoneLine>();
        public ReportingAccountCollection ReportingAccounts { get; } = new ReportingAccountCollection();
        public int ReportEventsBy { get; set; }
        public DateTime AutoTestReportTime { get; set; }
        public int AutoTestInterval { get; set; }
        public List<OutputPattern> OutputPatterns { get; } = new List<OutputPattern>();

        public List<AbstractZone> Zones { get; } = new List<AbstractZone>();
        public List<AbstractGroup> Groups { get; } = new List<AbstractGroup>();
        public List<AbstractTemplate> Templates { get; } = new List<AbstractTemplate>();
        public List<AbstractModule> Modules { get; } = new List<AbstractModule>();
        public List<AbstractPoint> Points { get; } = new List<AbstractPoint>();
    }

    public abstract class AbstractPoint
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public int PointType { get; set; }
        public int PointFunction { get; set; }
        public int AccessoryType { get; set; }
        public int AccessoryCharacteristic { get; set; }
        public bool AddressablePoint { get; set; }
        public int Group { get; set; }
        public int Module { get; set; }
        public int Zone { get; set; }
        public bool Latching { get; set; }
        public bool Silencing { get; set; }
        public bool Supervised { get; set; }
    }

    public abstract class AbstractModule
    {
        public int ModuleID { get; set; }
        public string Name { get; set; }
        public int Type { get; set; }
        public bool IsInternal { get; set; }
        public string BaseName { get; set; }
        public string RulesetName { get; set; }
        public List<KeyValuePair<string, int>> LstModuleTypes { get; set; }
        public int AssociatedKeypad { get; set; }
        public int AuxInputGain { get; set; }
        public int MessageGain { get; set; }
        public int ToneGain { get; set; }
        public int MicrophoneGain { get; set; }
        public int MicrophoneType { get; set; }
        public int BaudRate { get; set; }
        public float StopBits { get; set; }
        public int DataBits { get; set; }
        public bool IsParallelPortSupervised { get; set; }
        public int Parity { get; set; }
        public int PortType { get; set; }
        public int OutputVoltage { get; set; }
        public bool SWiringStyle { get; set; }
        public bool VIPCE4Installed { get; set; }
        public bool VIPSW16Installed { get; set; }
        public bool ExtendedFeatures { get; set; }
        public int i7800Varient { get; set; }
        public bool amp2BacksUpAmp1 { get; set; }
        public bool backupDaughtercardInstalled { get; set; }
        public bool IsExtendedFeatureSupported { get; set; }
        public bool ECSPriority_Low { get; set; }
        public bool ECSPriority_Normal { get; set; }
        public bool ECSPriority_High { get; set; }
    }

    public abstract class AbstractZone
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int DetChar { get; set; }
        public int HeatSens { get; set; }
        public int Cadence { get; set; }
        public int COCadence { get; set; }
        public bool Local { get; set; }
    }

    public abstract class AbstractGroup
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int VoiceSwitch { get; set; }
        public bool VoiceGroup { get; set; }
    }

    /// <summary>A template: the output groups it takes in, by number.</summary>
    public abstract class AbstractTemplate
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public List<int?> Groups { get; } = new List<int?>();
    }

    public abstract class AbstractUserProfile
    {
        public string Name { get; set; }
        public string Code { get; set; }
    }

    /// <summary>A user profile with the operations it allows.</summary>
    public class UserProfile : AbstractUserProfile
    {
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

    public class UserProfileCollection : Collection<AbstractUserProfile>
    {
    }

    public class PhoneLine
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

    public class ReportingAccount
    {
        public string AccountNumber { get; set; }
        public int Format { get; set; }
        public string PhoneNumber { get; set; }
        public int ReportAlarms { get; set; }
        public int ReportTroubles { get; set; }
    }

    public class ReportingAccountCollection : Collection<ReportingAccount>
    {
    }

    /// <summary>An output pattern: the length of a step and whether each step is on.</summary>
    public class OutputPattern
    {
        public float IncrementSeconds { get; set; }
        public List<OutputPatternIncrement> Increments { get; } = new List<OutputPatternIncrement>();
    }

    public class OutputPatternIncrement
    {
        public bool Enabled { get; set; }
    }
}
