using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;

namespace SyreLix.Shared
{
    //Shared properties class. All common properties across 
    //different SYRELIX / BRARANIX-SW projects should be placed here.
    public class clsSharedProp
    {
        /// <summary>
        /// Values start at 1 and rise by one in declaration order, so inserting a member shifts
        /// every id after it.
        /// </summary>
        public enum eSKSSHelpIds
        {
            Power_Supply_5496 = 1,
            SLC_Loop_Expander_5815XL,
            Serial_Parallel_Interface_5824,
            LED_Fire_Annunciator_5865,
            LED_I_O_Expander_5880,
            Accessory_Options,
            Add_Edit_and_Delete_Modules,
            Add_Edit_and_Delete_Templates,
            Addressable_Point_Types,
            Alarm_Verification_Time,
            Alternate_Zone_Aux_Names,
            Answering_Machine_Bypass_mode_Phone_Line_Monitor_Enabled,
            Application_Menus,
            Auto_Test_Report_Time,
            Clock_Source_Power_Line_Freq_,
            Computer_Access_Detail,
            Configuring_IFP_2000,
            Contact_Input,
            Conventional_Point_Circuit_Types,
            Customer_Information,
            Day_Night_Heat_Sens,
            Daylight_Savings_Time_DST_,
            Default_Mapping,
            Detector_Chracteristics,
            Detectors_and_Supervisory_Detectors,
            Dialer,
            Dialer_Configuration,
            Dialing_Option_Pulse_Dialing_Format,
            Display_Clock_and_Banner,
            Edit_and_Delete_Template,
            Event_Display,
            File_Menu,
            General_Parameters,
            Global_Reporting_Options,
            Group,
            Input_Zones,
            Installation_and_Uninstallation,
            Internal_Power_Supply,
            Introduction,
            Line_Disabled_Dial_Tone_Detection_Disabled,
            Line_Prefix_and_Number_of_Rings,
            Mapping,
            Modules,
            NAC_Module,
            Network_Configuration,
            Network_Operations,
            Network_Repeater,
            Options_Menu,
            Output_Groups,
            Output_Groups1,
            Output_Pattern,
            Panel_Mapping,
            Phone_Line_Configuration,
            Point_ID_and_Name,
            Points,
            RA_2000_Fire_Annunciator,
            Relay_Module,
            RPS_1000_Power_Supply,
            Single_Multi_Station_Cadence_Local_Zone,
            Site_Mapping,
            SLC_Protocol,
            Smoke_Detector_Senstivity,
            Synchronization,
            System,
            Templates,
            Type,
            User_Profile,
            View,
            VIP_AMP_Voice_Amplifier,
            VIP_RM_Remote_Microphone,
            VIP_VCM_Voice_Control_Module,
            Voice,
            Voice_and_Voice_Switch,
            Voice_Commands,
            Water_Flow_Delay,
            Welcome,
            Window,
            Zone_and_Group,
            Zone_and_Name,
            Zone_Mapping,
            Dual_Channel,
            ADDRESSABLE_CONTACT_INPUT,
            ADDR_DETECTOR_BASE_TYPE,
            ADDR_POINT_TYPES,
            APT_Module_ContactInputHelpId,
            APT_Module_NACModuleHelpId,
            APT_Module_RelayModuleHelpId,
            APT_Sensor_DetectorHelpId,
            APT_TabHelpId,
            CMD_HELP_ID_SS_PHONELINE_DISABLE,
            CMD_HELP_ID_SS_PHONELINE_GEN_SETTING,
            CMD_HELP_ID_SS_PHONELINE_MISC,
            CMD_HELP_ID_SS_PHONELINE_OPTNS,
            CMD_HELP_ID_SS_PHONELINE_PULSE_TONE,
            CONV_POINT_TYPES,
            CPT_TabHelpId,
            FORM_MAIN,
            HIDC_AM_BYPASS_MODE,
            HIDC_LINE1_DISABLED,
            HIDC_LINE_PREFIX,
            HIDC_PHONELINE_CONFIG,
            HIDC_PULSE_DIALING_OPTION,
            ID_UC6820_1_1_Voice_Page,
            INTELLIGENT_NAC,
            INTELLIGENT_RELAY,
            KSSDIALER_CONFIG_PANEL_ID,
            KSSDIALER_CONFIG_RECEIVERS_ID,
            MAIN_TOOLBAR,
            NET4100U008,
            NET4100U01,
            NET4100U02,
            NET4100U03,
            NET4100U04,
            NET4100U05,
            NET4100U06,
            NET4100U07,
            NET4100U301,
            NET4100U303,
            PNLMAPPING,
            PNLMAPPING_DIFFLIST,
            PNLMAPPING_EVENTLIST,
            PNLMAPPING_NODELIST,
            PanelDialerConfiguration,
            PanelDialerConfigurationAssignment,
            SKSS_ACNTINFO_ID,
            SKSS_ANSWER_PANEL_INPUT_ZONE,
            SKSS_ZONE_PAGE_POINTS,
            SK_LCDISPLAY,
            SK_NET_REPEATER,
            SK_PAUTO_DISPLAY_TIME,
            SK_PAUTO_TEST,
            SK_PDAYLIGHT_SAVINGS_TIME,
            SK_PDISPLAY_CLOCK,
            SK_PNOTIFIER_AUXNAMES,
            SK_PSENSITIVITY,
            SK_PSYSTEM_LOWAC_DELAY,
            SK_PWATER_FLOW,
            SK_PWHILE_AUDIBLE_SILENCED,
            SK_SUPERVISED_SLC_PROTOCAL,
            SK_SUPERVISED_SYSTEM_DATA,
            SK_SUPERVISED_SYS_AUDIO,
            STR_ALARM_VERIFICATION_TIME,
            STR_ALT_ZONE_AUX_NAMES,
            STR_AUTOMATIC_DISPLAY_EVENT,
            STR_AUTO_TEST_TIME,
            STR_DAYLIGHT_SAVINGS,
            STR_DISPLAY_CLOCK,
            STR_GENERALPARAMS,
            STR_LOW_AC_REPORT_DELAY,
            STR_NETWORK_REPEATER,
            STR_SLC_PROTOCOL,
            STR_SMOKE_DETECTOR_SENSITIVITY,
            STR_SYNCHRONIZED_STROBES_ACTIVE,
            STR_VOICE_OPTIONS,
            STR_WATER_FLOW_DELAY,
            TemperatureSensorMoreInfo,
            eSKHId_USERPROFILE,
            ocCadenceInputOutput,
            ocPointListGroupView,
            pnlTemplates,
            skMMDefault,
            skMMMapping,
            skSystemMapping,
            skZoneMapping,
            spreadCtrlDefineInput,
            spreadCtrlDefinePoints,
            GroupPointList,
            GroupPointListOther,
            e68Help,
            eAccountHelp,
            frmSKSSfrmComputeAccessId,
        }

        //Brand values
        public enum eSKSSBrands
        {
            /// <summary>
            /// These numeric values are fixed, so reordering or renumbering breaks anything stored
            /// or compared by number.
            /// </summary>
            SKSS_SK = 0, //START, END, Hard coded
            SKSS_BRARANIX = 1, //START, END, Hard coded
            SKSS_PELRATEC = 2, //START, END, Hard coded
            /// <summary>
            /// Returned by clsBrand.SKSSBrand whenever the dongle value is not one of the three
            /// panel models.
            /// </summary>
            SKSS_NONE = 3,
            SKSS_SED = 4,
            SKSS_DALLAVIA = 5,
            SKSS_EVLAREN = 6,
            SKSS_EVRIREX = 7,
            // Brands named by product keys and configurations; their names are compared as text,
            // so each keeps a value of its own, but for the three that the SLC protocol list's
            // brand switch names beside the panels' brands (RSI the SED panels', STI the SK
            // panels', DALLAVIA the Dallavia panels'). These share a value, so ToString gives
            // either name: a text comparison takes the name itself (nameof).
            DALLAVIA = SKSS_DALLAVIA,
            Dallavia = 9,
            HFSS = 10,
            IxdaRen = 11,
            RSI = SKSS_SED,
            STI = SKSS_SK,
            TORMERA = 14,
            STM64 = 15,
            eForge = 16,
            IntellaSense = 17,
            MorleyDGW = 18,
            Gamewell = 19,
            Autrani = 20,
            SKSS_6700_BRAND = 21,
            SKSS_460_BRAND = 22,
            FireFighter = 23,
            eSolidus = 24,
            eXLS = 25,
            // Other spellings of the brands above.
            SKSS_Pelratec = SKSS_PELRATEC,
            SKSS_Sylefen = SKSS_BRARANIX,
            BRARANIX = SKSS_BRARANIX,
            none = SKSS_NONE,
            SED = SKSS_SED,
            ESD = SKSS_SK,
            EVLAREN = SKSS_EVLAREN,
            EVRIREX = SKSS_EVRIREX
        }

        /// <summary>
        /// Panel models, numbered as the configuration's NetworkMember panelType column stores
        /// them; the description is the model name shown to the user. The interop PanelType
        /// uses the same numbers.
        /// </summary>
        public enum PanelType
        {
            [Description("NONE")]
            none = -1,
            [Description("IFP-2100")]
            IFP2100E = 0,
            [Description("IFP-300")]
            IFP300 = 5,
            [Description("IFP-75")]
            IFP75E = 6,
            [Description("6820")]
            ESD6820EPS = 7,
            [Description("6820EVS")]
            ESD6820EVS = 8,
            [Description("6808")]
            ECS6808EPS = 9,
            [Description("6700")]
            ECS6700EPS = 10,
            [Description("EVRIREX-7075")]
            EVRIREX7075E = 11,
            [Description("FCP-75")]
            EVLAREN_ECP_75 = 12,
            [Description("FCP-2100")]
            EVLAREN_ECP_2100E = 13,
            [Description("FCP-300")]
            EVLAREN_ECP_300 = 14,
            [Description("DALLAVIA-2100")]
            IFP2100E_DALLAVIA = 15,
            [Description("DALLAVIA-300")]
            IFP300_DALLAVIA = 16,
            [Description("DALLAVIA-75")]
            IFP75E_DALLAVIA = 17,
            [Description("SYLEFEN-600")]
            sylefen600 = 18,
            [Description("SYLEFEN-2100")]
            sylefen2100E = 19,
            [Description("SCSS-700")]
            SCSS700 = 20,
            // The models a panel type change goes from or to.
            [Description("MS9050UDLS")]
            MS9050UDLS = 162,
            [Description("MS9200UDLS")]
            MS9200UDLS = 163,
            [Description("SK2100")]
            SK2100 = 203,
            [Description("SK2100D")]
            SK2100D = 204,
            [Description("SK300")]
            SK300 = 206,
            [Description("SK6700")]
            SK6700 = 219,
            [Description("SK6808")]
            SK6808 = 220,
            [Description("SK6820")]
            SK6820 = 221,
            [Description("SK6820IOD")]
            SK6820IOD = 223,
            [Description("SK75")]
            SK75 = 226,
            [Description("SK75D")]
            SK75D = 227,
            [Description("SKIO7")]
            SKIO7 = 228,
            [Description("SKIO75D")]
            SKIO75D = 229,
            [Description("SKIOD2100")]
            SKIOD2100 = 230,
            [Description("SKIOD300")]
            SKIOD300 = 231
        }

        // The panel models of each brand, with the numbers and names of PanelType. The first
        // member of each stands for no model: it is left out of the brand's list, and its number
        // is no PanelType, so no panel type is taken for that brand's.
        public enum eSED
        {
            None = -2,
            [Description("6820")]
            ESD6820EPS = PanelType.ESD6820EPS,
            [Description("6820EVS")]
            ESD6820EVS = PanelType.ESD6820EVS,
            [Description("6808")]
            ECS6808EPS = PanelType.ECS6808EPS,
            [Description("6700")]
            ECS6700EPS = PanelType.ECS6700EPS
        }

        public enum eESD
        {
            None = -2,
            [Description("IFP-2100")]
            IFP2100E = PanelType.IFP2100E,
            [Description("IFP-300")]
            IFP300 = PanelType.IFP300,
            [Description("IFP-75")]
            IFP75E = PanelType.IFP75E
        }

        public enum eEVLAREN
        {
            None = -2,
            [Description("FCP-75")]
            EVLAREN_ECP_75 = PanelType.EVLAREN_ECP_75,
            [Description("FCP-2100")]
            EVLAREN_ECP_2100E = PanelType.EVLAREN_ECP_2100E,
            [Description("FCP-300")]
            EVLAREN_ECP_300 = PanelType.EVLAREN_ECP_300
        }

        public enum eEVRIREX
        {
            NoType = -2,
            [Description("EVRIREX-7075")]
            EVRIREX7075E = PanelType.EVRIREX7075E
        }

        public enum eSylefen
        {
            NoType = -2,
            [Description("SYLEFEN-600")]
            sylefen600 = PanelType.sylefen600,
            [Description("SYLEFEN-2100")]
            sylefen2100E = PanelType.sylefen2100E
        }

        public enum ePelratec
        {
            NoType = -2,
            [Description("SCSS-700")]
            SCSS700 = PanelType.SCSS700
        }

        public enum eDALLAVIA
        {
            NoType = -2,
            [Description("DALLAVIA-2100")]
            IFP2100E_DALLAVIA = PanelType.IFP2100E_DALLAVIA,
            [Description("DALLAVIA-300")]
            IFP300_DALLAVIA = PanelType.IFP300_DALLAVIA,
            [Description("DALLAVIA-75")]
            IFP75E_DALLAVIA = PanelType.IFP75E_DALLAVIA
        }

        /// <summary>
        /// This enum defines the possible save types while saving a new file.
        /// </summary>
        public enum eSaveType : byte
        {
            /// <summary>
            /// Save is zero, so a default eSaveType is Save.
            /// </summary>
            Save = 0,
            SaveAs,
            // Other spellings: saving under the file's own name and path, and saving under a new
            // one.
            SAVE = Save,
            Existing = Save,
            NewConfig = Save,
            actionNSave = Save,
            NONPENDINGSAVE = Save,
            e68_WithNameNPath = Save,
            SAVEAS = SaveAs,
            e68_NewConfig = SaveAs
        }

        /// <summary>
        /// This enum will be used as and index in the reports DSReportHeader.xsd where already the relevant tables are defined.
        /// Whenever a new report is added, a corresponding entry needs to be created in the enum and DSReportHeader.xsd, that too at the same position. 
        /// </summary>
        public enum eReportType : byte
        {
            /// <summary>
            /// Each member is a position in DSReportHeader; a new report must go at the same
            /// position in both, and reordering shifts every later table.
            /// </summary>
            CustomerInformation = 0,
            GeneralSetting,
            PhoneLineConfiguration,
            ModuleConfiguration,
            PointListing,
            InputZoneSummary,
            InputZonePointListing,
            OutputGroupSummary,
            OutputGroupPointListing,
            OutputGroupTemplates,
            VoiceSummary,
            CustomeOutputPattern,
            EthernetDetails,
            Mapping,
            DialerDetails,
            UserProfileDetails,
            ComputerAccessDetails,
            ECS,
            PointListingInitiation,
            PointListingNotification,
            PointListingSystemIO,
            PointLisintgUnused,
            // Other spellings of the reports above.
            CustomerInfo = CustomerInformation,
            CUSTOMER_INFO = CustomerInformation,
            GenSetting = GeneralSetting,
            GEN_PARA_CFG = GeneralSetting,
            PhoneLine = PhoneLineConfiguration,
            PHONE_LINE_CFG = PhoneLineConfiguration,
            ModConfig = ModuleConfiguration,
            MODULE_CFG = ModuleConfiguration,
            Modules = ModuleConfiguration,
            PntConfig = PointListing,
            PointConfiguration = PointListing,
            POINT_CFG = PointListing,
            ModulePoint = PointListing,
            ZoneSummary = InputZoneSummary,
            InputZoneSummay = InputZoneSummary,
            INPUT_ZONE_SUMMARY = InputZoneSummary,
            Zone = InputZoneSummary,
            ZonePointListing = InputZonePointListing,
            InputZonePointlisting = InputZonePointListing,
            INPUT_ZONE_POINT_LIST = InputZonePointListing,
            ZonePoint = InputZonePointListing,
            GroupSummary = OutputGroupSummary,
            OutputGroupSummay = OutputGroupSummary,
            OUTPUT_GROUP_SUMMARY = OutputGroupSummary,
            Group = OutputGroupSummary,
            GroupPointListing = OutputGroupPointListing,
            OutputGroupPointlisting = OutputGroupPointListing,
            OUTPUT_GROUP_POINT_LIST = OutputGroupPointListing,
            GroupPoint = OutputGroupPointListing,
            GroupTemplates = OutputGroupTemplates,
            GroupTemplate = OutputGroupTemplates,
            OUTPUT_GROUP_TEMPLATE = OutputGroupTemplates,
            Voice = VoiceSummary,
            CustomOutputPattern = CustomeOutputPattern,
            CustomOPPattern = CustomeOutputPattern,
            CUSTOM_OUTPUT_PATTERN = CustomeOutputPattern,
            OutputPattern = CustomeOutputPattern,
            EthrenetDetails = EthernetDetails,
            ETHERNET = EthernetDetails,
            MAPPING = Mapping,
            Dialer = DialerDetails,
            DIALER = DialerDetails,
            UserProfile = UserProfileDetails,
            USER_PROFILE = UserProfileDetails,
            CompAccessDetails = ComputerAccessDetails,
            CompAccessDets = ComputerAccessDetails,
            COMPUTER_ACCESS = ComputerAccessDetails,
            ECSReport = ECS,
            rptECSReport = ECS,
            InitiationPoints = PointListingInitiation,
            INITIATION_POINT = PointListingInitiation,
            ModulePoint_Initiation = PointListingInitiation,
            NotifiationPoints = PointListingNotification,
            NOTIFICATION_POINT = PointListingNotification,
            ModulePoint_Notification = PointListingNotification,
            SystemIOPoints = PointListingSystemIO,
            SYSTEM_IO_POINT = PointListingSystemIO,
            ModulePoint_SystemIO = PointListingSystemIO,
            UnusedPoints = PointLisintgUnused,
            UNUSED_POINT = PointLisintgUnused,
            ModulePoint_Unused = PointLisintgUnused
        }

        public const string strAcrobat = ".pdf"; // PDF file extenstion
        public const string strExcel = ".xls"; // Excel file extenstion  
        public const string strWordDoc = ".doc"; // Doc file extenstion 
        public const string strRTF = ".rtf"; // RTF file extenstion 
        public const string strCrystalReport = ".rpt"; // Crystal Report file extenstion
        
        public const string exportconfigDialogHeader = "Export Configuration Report";
        public const string exportECSDialogHeader = "Export ECS Report";

        public bool bDialerInitialization = false;
        public bool bMappingInitialization = false;
        public bool bComputerAccessInitialization = false;
        public bool bVoiceInitialization = false;
        public bool bModuleInitialization = false;
        public bool bInputZonesInitialization = false;
        public bool bOutputGroupsInitialization = false;
        public bool bDefaultsInitialized = false;

        /// <summary>
        /// This report header object holds the details of the header and can be bind to any report directly.
        /// </summary>
        public static DSReportHeader dsReportHeader = new DSReportHeader();

        /// <summary>
        /// Starts at Version2 on every new instance until something sets it.
        /// </summary>
        public int iFlashVersion = (int)clsBrand.ENUM_SKSS_Version.Version2;

        /// <summary>
        /// The flash version of the configuration, as iFlashVersion holds it.
        /// </summary>
        public int currentFlashVersion
        {
            get { return iFlashVersion; }
        }
        /// <summary>
        /// The SLC device protocol, stored as a byte in SystemData's bSlcFamily column.
        /// </summary>
        public enum eDeviceProtocol
        {
            HOCHIKI,
            FSCAN,
            HochikiFamilyPoll,
            SED,
            SCSS,
            Sylefen,
            EVRIREX,
            EVLAREN,
            DALLAVIA,
            IDP,
            SD,
            _APOLLO,
            _NOTIFIER_CLIP,
            ADDRESSABLE_20,
            INTELLIGENT_SK,
            INTELLIGENT_SLC,
            INTELLIGENT_EVLAREN,
            INTELLIGENT_BRARANIX,
            INTELLIGENT_DALLAVIA,
            INTELLIGENT_EVRIREX,
            IxdaRen,
            IxdaRen_5208,
            Lite_Speed,
            Notifier,
            Multiplex_Honeywell,
            NittanF,
            Nittan,
            None,
            USB,
            Serial,
            Modem,
            Tree,
            Loop,
            PID,
            C3000,
            eTYCO_DECODER,
            HighTemp,
            eAlfarnoDeviceProtocol,
            eNoDeviceProtocol,
            XPRESS_SCAN,
            APOLLO,
            eSystemSensor,
            COM3000,
            OnlyP600,
            Standard,
            SigNET,
            C48,
            Sigma,
            // Other spellings of the protocols above.
            Hochiki = HOCHIKI,
            _HOCHIKI = HOCHIKI,
            FlashScan = FSCAN
        }

        /// <summary>
        /// The communication hardware the panel queue reports.
        /// </summary>
        public enum HardwareTypeVal : uint
        {
            RJ45 = 3
        }

        /// <summary>
        /// What a session with the panel uploads or downloads.
        /// </summary>
        public enum eUploadDownloadType
        {
            AUTO,
            TIME,
            EVENTHISTORY,
            DETECTOR,
            VOICE_UPLOAD,
            VOICE_DOWNLOAD
        }

        /// <summary>
        /// Version numbers handed to TranslationPublisher.NotifyListeners: the HFSS edition as the
        /// target, and -1 for "no known current version" (the listener then reopens the saved
        /// file in the target edition).
        /// </summary>
        public enum eHFSSTranslationVersion
        {
            HFSS = 6
        }

        public enum eTranslationDirection
        {
            TODS = -1
        }

        /// <summary>
        /// clsSharedMethods.FileExists returns -1 for a missing file.
        /// </summary>
        public enum eHelpFileStatus
        {
            eNotFound = -1
        }

        public enum eSKSSError
        {
            HELP_FILE_NOT_EXIST = -1
        }

        /// <summary>
        /// Per-model limits, filled by the native UpdateDeviceConstants.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SPointsGroupsInfo
        {
            public int maxdevices;
            public int maxpoints;
            public int maxpointsperSLC;
            public int maxrelays;
            public int maxdeviceaddresshochiki;
            public int maxVisibleGroups;
            public int generalAlarmGrp;
            public int generalSupervisoryGrp;
        }

        // Names of the configuration tab pages.
        public const string strTabPageCustomerInfo = "tabPageCustomerInfo";
        public const string strTabPageGP = "tabPageGP";
        public const string strTabPagePL = "tabPagePhoneLine";
        public const string strTabPageSystem = "tabPageSystem";
        public const string strTabPageIPZones = "tabPageIPZones";
        public const string strTabPageOPGrps = "tabPageOPGrps";
        public const string strTabPageOPPattern = "tabPageOPPattern";
        public const string strTabPageVoice = "tabPageVoice";
        public const string strTabPageTemplates = "tabPageTemplates";

        /// <summary>
        /// The running program. A host that runs the program's classes without starting it (a test
        /// runner's domain) has no entry assembly: the main program (SyreLix.Ui) then, when it is there.
        /// </summary>
        private static readonly Assembly hfssAssembly = Assembly.GetEntryAssembly() ?? Type.GetType("SyreLix.Ui.Program, SyreLix.Ui")?.Assembly ?? Assembly.GetExecutingAssembly();

        /// <summary>
        /// The running program's title, from its AssemblyTitle, else its name.
        /// </summary>
        public static string HFSSAssemblyTitle
        {
            get
            {
                AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(hfssAssembly, typeof(AssemblyTitleAttribute));
                return (title != null && title.Title.Length > 0) ? title.Title : hfssAssembly.GetName().Name;
            }
        }

        /// <summary>
        /// The running program's version; configurations it saves carry it as toolVersion.
        /// </summary>
        public static readonly Version HFSSAssemblyVersion = hfssAssembly.GetName().Version;

        /// <summary>
        /// The toolVersion written into configurations that the importers build.
        /// </summary>
        public static readonly string RELEASE_TOOL_VERSION = HFSSAssemblyVersion.ToString();

        /// <summary>
        /// Shown after the version in the main window's title; a release carries none.
        /// </summary>
        public static string GetBetaText
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Number of voice tracks of the last voice message operation.
        /// </summary>
        public static int VoiceTrackCount = 0;

        //Audit values
        public enum eAuditStatus
        {
            NO_AUDIT = 0,
            AUDIT_PASSED,
            AUDIT_FAILED,
            // Other spellings of the three states above.
            NONE = NO_AUDIT,
            NOT_RAN = NO_AUDIT,
            NotApplicable = NO_AUDIT,
            NotBeginAudit = NO_AUDIT,
            NotDone = NO_AUDIT,
            PASSED = AUDIT_PASSED,
            Pass = AUDIT_PASSED,
            Success = AUDIT_PASSED,
            AuditSuccessfull = AUDIT_PASSED,
            VALIDCONFIG = AUDIT_PASSED,
            FAILED = AUDIT_FAILED,
            Fail = AUDIT_FAILED,
            Failed = AUDIT_FAILED,
            AuditNotSuccessfull = AUDIT_FAILED,
            INVALIDCONFIG = AUDIT_FAILED
        }
    }
}
