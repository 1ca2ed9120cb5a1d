using System;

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
            SKSS_NONE = 3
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
            SaveAs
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
            PointLisintgUnused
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
        public enum eDeviceProtocol
        {
            HOCHIKI,
            FSCAN
        }

        //Audit values
        public enum eAuditStatus
        {
            NO_AUDIT = 0,
            AUDIT_PASSED,
            AUDIT_FAILED
        }
    }
}
