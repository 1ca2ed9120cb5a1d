#pragma warning disable 1591

namespace BrasaNo {
    using System.Data;

    public partial class DsConfig : DataSet {
        /// <summary>
        /// Zero-based month codes: January is 0 and December is 11, one less than the calendar
        /// month number, so convert with month - 1 when writing and + 1 when reading.
        /// </summary>
        public enum eMonths : byte {

            MonthDecember = 11,

            MonthNovember = 10,

            MonthOctober = 9,

            MonthSeptember = 8,

            MonthAugust = 7,

            MonthJuly = 6,

            MonthJune = 5,

            MonthMay = 4,

            MonthApril = 3,

            MonthMarch = 2,

            MonthFebruary = 1,

            MonthJanuary = 0,
        }

        public enum ePointFunction : byte {

            /// <summary>
            /// 255 sits outside the function code range and marks a point whose function is not
            /// checked; keep it clear of real function codes.
            /// </summary>
            DontCare = 255,

            ControlCircuit = 50,

            SupervisoryDetBeam = 49,

            SupervisoryDetPhotoHeat = 48,

            SupervisoryDetHeatHiTemp = 47,

            SupervisoryDetAcclimate = 46,

            SupervisoryDetHeat = 45,

            SupervisoryDetIon = 44,

            SupervisoryDetPhoto = 43,

            FuncDetBeam = 42,

            FuncDetPhotoHeat = 41,

            FuncDetHeatHiTemp = 40,

            FuncDetAcclimate = 39,

            /// <summary>
            /// Function codes are not contiguous: 29 and 38 have no member, so casting an arbitrary
            /// byte to this enum can yield an unnamed value.
            /// </summary>
            FuncInterlockSw = 37,

            FuncManualReleaseSw = 36,

            FuncAddrLedPoint = 35,

            SupervisoryDetIonDuct = 34,

            SupervisoryDetPhotoDuct = 33,

            TamperSw = 32,

            Func4wireDetector = 31,

            Func2wireDetector = 30,

            /// <summary>
            /// 27 is absent here as a point function; the codes run 26, 27, 28 and then skip 29.
            /// </summary>
            AddrNacAuxPwrDoorHolder = 28,

            AddrNacAuxPwrResetable = 27,

            AddrNacAuxPwrConstant = 26,

            AddrNacNotificationOutput = 25,

            AddrRmAuxPwrDoorHolder = 24,

            AddrRmAuxPwrResetable = 23,

            AddrRmAuxPwrConstant = 22,

            AddrRmNotificationOutput = 21,

            AuxPwrDoorHolder = 20,

            AuxPwrResetable = 19,

            AuxPwrConstant = 18,

            FuncDetIonDuct = 17,

            FuncDetIon = 16,

            FuncDetHeat = 15,

            FuncDetPhoto = 14,

            FuncDetPhotoDuct = 13,

            FireDrillSw = 12,

            SysAux2Sw = 11,

            SysAux1Sw = 10,

            ZoneAux2Sw = 9,

            ZoneAux1Sw = 8,

            ResetSw = 7,

            SilenceSw = 6,

            MaunalPullSw = 5,

            PasAcknowledgeSw = 4,

            DetectorInputSw = 3,

            WaterFlowSw = 2,

            SupervisorySw = 1,

            NotificationOutput = 0,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            NORMAL = NotificationOutput,
            SYSTEM_SILENCE = SilenceSw,
            CONT_ECS_EVENTS = 52,
            CityTypeAuxInput5 = 62,
            CityTypeAuxInput6 = 63,
            DETECTOR_INPUT_2WIRE_MODULE = Func2wireDetector,
            FOUR_WIRE_DETECTOR = Func4wireDetector,
            LEDPOINT_FUNCTION = FuncAddrLedPoint,
            PhotoDetector = FuncDetPhoto,
            PhotoDuctDetector = FuncDetPhotoDuct,
            HeatDetector = FuncDetHeat,
            IonDetector = FuncDetIon,
            IonDuctDetector = FuncDetIonDuct,
            Acclimate = FuncDetAcclimate,
            HighTempHeatDetector = FuncDetHeatHiTemp,
            SmokeHeatDetector = FuncDetPhotoHeat,
            BeamDetector = FuncDetBeam,
            SupervisoryPhotoDetector = SupervisoryDetPhoto,
            SupervisoryPhotoDuctDetector = SupervisoryDetPhotoDuct,
            SupervisoryIonDetector = SupervisoryDetIon,
            SupervisoryIonDuctDetector = SupervisoryDetIonDuct,
            SupervisoryHeatDetector = SupervisoryDetHeat,
            SupervisoryAcclimateDetector = SupervisoryDetAcclimate,
            SupervisoryHeatHighTempDetector = SupervisoryDetHeatHiTemp,
            SupervisoryPhotoHeatDetector = SupervisoryDetPhotoHeat,
            SupervisoryBeamDuctDetector = SupervisoryDetBeam,
            CODetector = 66,
            SupervisoryCODetector = 69,
            COHeatDetector = 70,
            SupervisoryCOHeatDetector = 71,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            HEAT_DET = FuncDetHeat,
            ION_DET = FuncDetIon,
            ION_DUCT_DET = FuncDetIonDuct,
            PHOTO_DET = FuncDetPhoto,
            PHOTO_DUCT_DET = FuncDetPhotoDuct,
            SUP_ION_DUCT_DET = SupervisoryDetIonDuct,
            SUP_PHOTO_DUCT_DET = SupervisoryDetPhotoDuct,
            POINT_FUNCTION_CHANGEABLE_TO_ANY_OTHER_POINT_FUNCTION__DONT_USE_THIS = DontCare,
            POINT_FUNCTION_DETECTOR_350_OHMS___2_WIRE_ONLY_ = Func2wireDetector,
            HEAT_DET_A1R = 72,
            PHOTO_DET_A1R = 73,
            MAPPED_POINT = 74,
            MONITOR_IP = 75,
            POINT_FUNCTION_IGNORE_IF_NOT_ALREADY_IN_THIS_FUNCTION = 76,
            POINT_FUNCTION_UNUSED = 77
        }

        public enum ePointType : byte {

            /// <summary>
            /// Declared first but valued 1; zero is Unused, which is also the default of an
            /// uninitialized field of this enum.
            /// </summary>
            Switch = 1,

            AddrLedModule = 13,

            SupervisoryDetector = 12,

            ClassANotification = 11,

            ClassADetector = 10,

            ClassASwitch = 9,

            AddrRelayModule = 8,

            AddrNacModule = 7,

            AuxPower = 6,

            Relay = 5,

            Notification = 4,

            Combo = 3,

            Detector = 2,

            Unused = 0,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            UNUSED = Unused,
            CONVENTIONAL_CLASSB_CONTACT_INPUT = Switch,
            CONVENTIONAL_CLASSB_DETECTOR_INPUT = Detector,
            ADDRESSABLE_CONTACT_INPUT = Combo,
            CONVENTIONAL_CLASSB_NOTIFICATION_OUTPUT = Notification,
            CONVENTIONAL_BUILTIN_RELAY = Relay,
            CONVENTIONAL_AUXPOWER_CONTROL = AuxPower,
            INTELLIGENT_NAC = AddrNacModule,
            INTELLIGENT_RELAY = AddrRelayModule,
            CONVENTIONAL_CLASSA_CONTACT_INPUT = ClassASwitch,
            CONVENTIONAL_CLASSA_DETECTOR_INPUT = ClassADetector,
            CONVENTIONAL_CLASSA_NOTIFICATION_OUTPUT = ClassANotification,
            DUCT_SUPERVISORY_DETECTOR = SupervisoryDetector,
            LEDPOINT = AddrLedModule,
            DUCT_DETECTOR_COFIRE = 14,
            SBUS_SMOKE = 15,
            DUCT_DETECTOR_2WIRE = Detector,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            POINT_TYPE_UNUSED = Unused,
            POINT_TYPE_CONVENTIONAL_AUX_POWER = AuxPower,
            POINT_TYPE_CONVENTIONAL_BUILTIN_RELAY = Relay,
            POINT_TYPE_CONVENTIONAL_CLASSA_4WIRE_DETECTOR = ClassADetector,
            POINT_TYPE_CONVENTIONAL_CLASSB_4WIRE_DETECTOR = Detector,
            POINT_TYPE_CONVENTIONAL_CLASSA_CONTACT_INPUT__NO_POWER_ON_OUTPUTS = ClassASwitch,
            POINT_TYPE_CONVENTIONAL_CLASSB_CONTACT_INPUT__NO_POWER_ON_OUTPUTS = Switch,
            POINT_TYPE_ADDRESSABLE_CONTACT_INPUT = Combo,
            POINT_TYPE_ADDRESSABLE_NAC = AddrNacModule,
            POINT_TYPE_ADDRESSABLE_OUTPUT_RELAY = AddrRelayModule,
            POINT_TYPE_ADDRESSABLE_PHOTO_SUPERVISORY_DETECTOR = SupervisoryDetector,
            POINT_TYPE_MODULE_MINI_LED = AddrLedModule,
            POINT_TYPE_ADDRESSABLE_INPUT_CONTACT_INPUT_MINI = 17,
            POINT_TYPE_ADDRESSABLE_INPUT_OUTPUT = 18,
            POINT_TYPE_ADDRESSABLE_INPUT_OUTPUT_NAC = 19,
            POINT_TYPE_ADDRESSABLE_INPUT_RELAY = 20,
            POINT_TYPE_ADDRESSABLE_MINI_CONTACT_INPUT = 21,
            POINT_TYPE_ADDRESSABLE_MINI_OUTPUT = 22,
            POINT_TYPE_ADDRESSABLE_OUTPUT_NAC = 23,
            POINT_TYPE_CONVENTIONAL_PAS__CLASSB = 24,
            POINT_TYPE_CONVENTIONAL_ZAS__CLASSB = 25
        }

        public enum ePulseDur : byte {

            /// <summary>
            /// The values do not scale linearly with the names: 100 ms is 6, 250 ms is 16 and 500
            /// ms is 31, so store them as given rather than computing them from milliseconds.
            /// </summary>
            pulsedur500ms = 31,

            PulseDur250ms = 16,

            PulseDur100ms = 6,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            STEP_300_ES_SPM = 19,
            STEP_1500_ES_SPM = 94
        }

        public enum eReceiver : byte {

            /// <summary>
            /// 255 marks an unused receiver slot; the used receivers are numbered from 0, so
            /// Receiver1 is 0 and Receiver4 is 3.
            /// </summary>
            ReceiverUnused = 255,

            Receiver4 = 3,

            Receiver3 = 2,

            Receiver2 = 1,

            Receiver1 = 0,
        }

        public enum eReportingFormat : byte {

            /// <summary>
            /// Paired with ReceiverUnused, 255 marks a format slot for a receiver that is not in
            /// use; the real format codes are sparse (0, 1, 2, 7, 8).
            /// </summary>
            RepFormatUnusedReceiver = 255,

            RepFormatSia8 = 0,

            RepFormatAscii = 8,

            RepFormatSia20 = 1,

            RepFormatContactID = 2,

            RepFormatSia500 = 7,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            RF_SIAFSK = 3,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            SIA_500 = RepFormatSia500,
            OTHER = RepFormatUnusedReceiver
        }

        public enum eSbusDeviceType : byte {

            Voice7803Device = 73,

            Voice7802Device = 72,

            Voice7800Device = 70,

            ProgCommDevice = 10,

            Nac5496Device = 42,

            SDacDevice = 40,

            PowerIoDevice = 34,

            HochikiDevice = 33,

            Keypad6860 = 31,

            PowerIoDevice6897 = 30,

            LedIo5865Device = 37,

            LedIo5880Device = 36,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            DS_7800 = 100,
            DS_7800EX = 101,
            DS_AUDIO_EXPANDER = 102,
            DS_INPUT_CKT_EXPANDER = 103,
            // The LED 5880 and NAC 5496, whose wiring 027's Edit Module lays out under the SBUS caption,
            // and the Keypad 6860, whose keypad sites it lays out under DS_INPUT_GROUP.
            DS_INPUT_EXPANDER = LedIo5880Device,
            DS_INPUT_GROUP = Keypad6860,
            DS_MODBUS_READER = 106,
            DS_OUTPUT_CKT_EXPANDER = 107,
            DS_OUTPUT_EXPANDER = Nac5496Device,
            DS_PGX_7800_8_MODULE = Voice7803Device,
            DS_PGX_7800_EX_MODULE = Voice7802Device,
            DS_PGX_CAM_8_MODULE = 111,
            // The 7800 amplifier, whose 7804 expander and output voltage 027's Edit Module lays out
            // (its amplifier section) under this name and enables under VOICE_MODULE.
            DS_PGX_CAM_MODULE = Voice7800Device,
            DS_PGX_CAM_MODULE_2 = 113,
            DS_PGX_CAM_MODULE_4 = 114,
            // The Prog Comm module, whose printer port and sites 027's Edit Module lays out under this name.
            DS_PRINTER = ProgCommDevice,
            // The LED 5865, whose wiring 027's Edit Module lays out under the SLC caption.
            DS_SMART_KEYPAD = LedIo5865Device,
            DUAL_VOICE_MODULE = 117,
            DUAL_VOICE_MODULE_70V = 118,
            SBUS_VIPRM = 119,
            SCOC = 120,
            SRCC = 121,
            VOICE_AMP_50W = 122,
            VOICE_MODULE = Voice7800Device,
            VOICE_MODULE_70V = 124,
            eDevAndSbusVIP3Mod = 125,
            eDevAndSbusVIP3Sens = 126,
            eMODULE_COM05 = 127,
            eMODULE_RVM = 128,
            eMODULE_VCM = 129,
            eRPU_P_BUS_600P_1R = 130,
            eRPU_P_BUS_600P_1R_SD = 131,
            eRPU_P_BUS_600P_1R_ST = 132,
            eSbusDevicePanelStation = 133,
            // The v4 module names of the report (018's clsReport) that no other spelling above gives.
            DCX2000AudioAmp = 134,
            vrDCX25V = 135,
            amp70VMonitored = 136,
            audioBooster = 137,
            universalBooster = 138,
            audioOutputModule = 139,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            VCM7800 = Voice7800Device,
            // The modules whose own sections 024's Edit Module lays out under these names: the
            // Keypad 6860 its keypad sites, the LED 5865 its SLC wiring, the LED 5880 and NAC 5496
            // their SBUS wiring, the 7802 and 7803 their voice section.
            ADC_SIMC = Keypad6860,
            CHV12 = 141,
            CHV12L = 142,
            EPA2020S_CIRCT = LedIo5865Device,
            EPA300C = 144,
            EPA300S = LedIo5880Device,
            EPA6200 = Nac5496Device,
            EXP_SIMC = 147,
            EZMAPNET = 148,
            MAPNET = 149,
            MASIMC = 150,
            MASIMCW = 151,
            PHONESELECT_EXPANDER = Voice7803Device,
            // The Prog Comm module, whose printer port 024's Edit Module lays out under this name.
            PRN16PRT = ProgCommDevice,
            SBUSMC_EXPANDER = Voice7802Device,
            SIMC78XB_HORN_EXPANDER = 155,
            TEMP3 = 156,
            VIEWSCREENC = 157,
            eSD500Led = 158,
            // The translator's (003) names. systemData is the 2.0 system data flash record
            // (eFlashDataTypes.SYSTEMDATA). Its voice modules, of version 2 (ecsLcd, ecsTrackball,
            // vipAmp) and of version 3 (ecs_50lcd, ecs_trackball, ecsAmp), take the types that Add
            // Module and AddDevice write for them in either version: the LCD ones the 7802 command
            // module's, the trackball ones the 7803 remote microphone's (the two that carry
            // Voice780x rows), the amplifiers the 7800's. vipDraws7803 and vipDraws7804, amplifier
            // kinds that no writer makes, and the two voice flash kinds keep codes no other member uses.
            systemData = ProgCommDevice,
            ecsLcd = Voice7802Device,
            ecsAmp = Voice7800Device,
            vipAmp = Voice7800Device,
            ecsTrackball = Voice7803Device,
            ecs_50lcd = Voice7802Device,
            ecs_trackball = Voice7803Device,
            vipDraws7803 = 84,
            vipDraws7804 = 85,
            systemVoiceInfo = 159,
            voice780xToneControl = 160
        }

        public enum eSensitivity : byte {

            /// <summary>
            /// A lower value means higher sensitivity: High is 15 and Low is 35, so comparisons on
            /// the raw byte run opposite to the names.
            /// </summary>
            SensitivityHigh = 15,

            SensitivityMed = 25,

            SensitivityLow = 35,
        }

        public enum eTimeSchedule : byte {

            /// <summary>
            /// Schedule numbers start at 1; no member has the value 0.
            /// </summary>
            AutoTestReportSchedule = 3,

            CalibrationTimeSchedule = 2,

            FireTestTimeSchedule = 1,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            AUTOTEST_TIME = AutoTestReportSchedule,
            SENSITIVITY_DAY_TIME = CalibrationTimeSchedule,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            eTimeScheduler_AutoTest = AutoTestReportSchedule,
            tsAutoTest = AutoTestReportSchedule,
            eTimeScheduler_Sensitivity = CalibrationTimeSchedule,
            tsSensitivityDay = CalibrationTimeSchedule
        }

        public enum eToneSelection : byte {

            VoiceContinuousWhoop = 7,

            VoiceAnsiWhoop = 6,

            VoiceHighLow = 5,

            VoiceAlertTone = 4,

            VoiceSteady = 3,

            VoiceCalifornia = 2,

            VoiceMarchCode = 1,

            VoiceAnsi = 0,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            ANSI3300_2003 = 12,
            Fire_EMS_1 = 13,
            TONES_520_500_520_500 = 14,
            TONES_520_650_520_650 = 15,
            TONES_520_970_520_970 = 16,
            NO_TONE = 255
        }

        /// <summary>
        /// Mixes field lengths and limit values in one ushort enum; both delay ranges are 0 to 1000
        /// inclusive, and phone numbers allow up to 40 characters.
        /// </summary>
        public enum eUploadAccountDefaults : ushort {

            ComputerAccessCodeLength = 7,

            PhoneNumberLength = 40,

            AccountNumberLength = 6,

            MaxRedialDelay = 1000,

            MinRedialDelay = 0,

            MaxHangupDelay = 1000,

            MinHangupDelay = 0,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            ACCLENMAX = AccountNumberLength,
            computerAccessNumber = AccountNumberLength,
            COMPCODELEN = ComputerAccessCodeLength,
            computerAccessCode = ComputerAccessCodeLength,
            PHNUMCHARLIMIT = PhoneNumberLength,
            ComputerPhoneNumber = PhoneNumberLength,
            MAXHUDELAYVALUE = MaxHangupDelay,
            MINHUDELAYVALUE = MinHangupDelay,
            MAXRDDELAYVALUE = MaxRedialDelay,
            MINRDDELAYVALUE = MinRedialDelay,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            AccountMaximum = AccountNumberLength,
            AccountNumber = AccountNumberLength,
            CodeMaximum = ComputerAccessCodeLength,
            ComputerCode = ComputerAccessCodeLength,
            HangupDelayMaximum = MaxHangupDelay,
            HangupDelayMinimum = MinHangupDelay,
            PHONE_NO_LIMIT = PhoneNumberLength,
            PhoneNumMaxLen = PhoneNumberLength,
            RedialDelayMaximum = MaxRedialDelay,
            RedialDelayMinimum = MinRedialDelay
        }

        public enum eUserProfileOptions : byte {

            /// <summary>
            /// Each value reads as a bit or option index from 0 to 29 for a user's menu and key
            /// rights, so at least 30 positions must be stored per profile.
            /// </summary>
            UserOptF4KeyFunction = 29,

            UserOptF3KeyFunction = 28,

            UserOptF2KeyFunction = 27,

            UserOptF1KeyFunction = 26,

            UserOptMultiSiteAccess = 25,

            UserOptUpDownloadMenu = 24,

            UserOptSystemInfoMenu = 23,

            UserOptPanelProgrammingMenu = 22,

            UserOptNetworkProgrammingMenu = 21,

            UserOptNetworkDiagnosticsMenu = 20,

            UserOptSetTimeDateMenu = 19,

            UserOptEventHistMenu = 18,

            UserOptPtFuncMenuIoPtCtrl = 17,

            UserOptPtFuncMenuSlcMultiLocator = 16,

            UserOptPtFuncMenuSlcDevLocator = 15,

            UserOptPtFuncMenuSetSlcDevAddr = 14,

            UserOptPtFuncMenuPtStatus = 13,

            UserOptPtFuncMenuDisabEnabPt = 12,

            UserOptPtFuncMenu = 11,

            UserOptSysTestsMenuClearHistBuf = 10,

            UserOptSysTestsMenuDialerTest = 9,

            UserOptSysTestsMenuWalktestWRep = 8,

            UserOptSysTestsMenuWalktestNoRep = 7,

            UserOptSysTestsMenuIndicatorTest = 6,

            UserOptSysTestsMenuFireDrill = 5,

            UserOptSysTestsMenu = 4,

            UserOptFireDrillFunction = 3,

            UserOptAckFunction = 2,

            UserOptSilenceFunction = 1,

            UserOptResetFunction = 0,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            eUPO_SystemReset = UserOptResetFunction,
            eUPO_SystemSilence = UserOptSilenceFunction,
            eUPO_EventAcknowledge = UserOptAckFunction,
            eUPO_FireDrill = UserOptFireDrillFunction,
            eUPO_SystemTests = UserOptSysTestsMenu,
            eUPO_Pgm_FireDrill = UserOptSysTestsMenuFireDrill,
            eUPO_Pgm_IndicatorTest = UserOptSysTestsMenuIndicatorTest,
            eUPO_Pgm_WalkTestNoReport = UserOptSysTestsMenuWalktestNoRep,
            eUPO_Pgm_WalkTestWithReport = UserOptSysTestsMenuWalktestWRep,
            eUPO_Pgm_DialerTest = UserOptSysTestsMenuDialerTest,
            eUPO_Pgm_ClearHistoryBuffer = UserOptSysTestsMenuClearHistBuf,
            eUPO_PointFunctions = UserOptPtFuncMenu,
            eUPO_Pgm_DisableEnablePoint = UserOptPtFuncMenuDisabEnabPt,
            eUPO_Pgm_PointStatus = UserOptPtFuncMenuPtStatus,
            eUPO_Pgm_SetSLCDeviceAddress = UserOptPtFuncMenuSetSlcDevAddr,
            eUPO_Pgm_SLCDeviceLocator = UserOptPtFuncMenuSlcDevLocator,
            eUPO_Pgm_SLCMultiDeviceLocator = UserOptPtFuncMenuSlcMultiLocator,
            eUPO_Pgm_IOPointControl = UserOptPtFuncMenuIoPtCtrl,
            eUPO_Pgm_EventHist = UserOptEventHistMenu,
            eUPO_Pgm_SetTimeDate = UserOptSetTimeDateMenu,
            eUPO_Pgm_NetworkDiagnostics = UserOptNetworkDiagnosticsMenu,
            eUPO_Pgm_NetworkProgramming = UserOptNetworkProgrammingMenu,
            eUPO_Pgm_PnlProgramming = UserOptPanelProgrammingMenu,
            eUPO_Pgm_SystemInformation = UserOptSystemInfoMenu,
            eUPO_Pgm_UploadDownload = UserOptUpDownloadMenu,
            eUPO_Pgm_MultiSiteAccess = UserOptMultiSiteAccess,
            eUPO_F1KeyAccess = UserOptF1KeyFunction,
            eUPO_F2KeyAccess = UserOptF2KeyFunction,
            eUPO_F3KeyAccess = UserOptF3KeyFunction,
            eUPO_F4KeyAccess = UserOptF4KeyFunction,
            eUPO_ECS_ControlRequest = 30,
            eUPO_ECS_SuperUser = 31,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            AlarmF1Key = UserOptF1KeyFunction,
            AlarmF2Key = UserOptF2KeyFunction,
            AlarmF3Key = UserOptF3KeyFunction,
            AlarmF4Key = UserOptF4KeyFunction,
            ClearHistoryBuffer = UserOptSysTestsMenuClearHistBuf,
            DateTimeSet = UserOptSetTimeDateMenu,
            DiallerTest = UserOptSysTestsMenuDialerTest,
            DisableEnablePoints = UserOptPtFuncMenuDisabEnabPt,
            EventAckReset = UserOptAckFunction,
            EventHistory = UserOptEventHistMenu,
            FireDrill = UserOptFireDrillFunction,
            FireDrillTest = UserOptSysTestsMenuFireDrill,
            IOPointControl = UserOptPtFuncMenuIoPtCtrl,
            IndicatorTestTest = UserOptSysTestsMenuIndicatorTest,
            MultiplePanels = UserOptMultiSiteAccess,
            NetworkDiagnosticsMenu = UserOptNetworkDiagnosticsMenu,
            NetworkProgrammingMenu = UserOptNetworkProgrammingMenu,
            PanelProgrammingMenu = UserOptPanelProgrammingMenu,
            PointFunctionsMenu = UserOptPtFuncMenu,
            PointStatus = UserOptPtFuncMenuPtStatus,
            SLCDeviceAdd = UserOptPtFuncMenuSetSlcDevAddr,
            SLCDeviceLocator = UserOptPtFuncMenuSlcDevLocator,
            SLCMultiDeviceLocator = UserOptPtFuncMenuSlcMultiLocator,
            SysInfo = UserOptSystemInfoMenu,
            SystemReset = UserOptResetFunction,
            SystemSilence = UserOptSilenceFunction,
            SystemTestsMenu = UserOptSysTestsMenu,
            UploadDownload = UserOptUpDownloadMenu,
            WalkTestNoReport = UserOptSysTestsMenuWalktestNoRep,
            WalkTestReport = UserOptSysTestsMenuWalktestWRep,
            // The translator's (003) v3 options, which its downgrade clears.
            mandateAlertScreenPosition = 32,
            sendAlertsToOtherScreens = 33
        }

        public enum eWhichMessage : byte {

            /// <summary>
            /// The gaps (4 to 8 and 10 to 13) have no member; 9, 14 and 15 select tone-only,
            /// microphone and aux input sources.
            /// </summary>
            CadVoiceAuxInput = 15,

            CadVoiceMicrophone = 14,

            CadVoiceTonesOnly = 9,

            CadVoiceMessage3 = 3,

            CadVoiceMessage2 = 2,

            CadVoiceMessage1 = 1,

            CadVoiceOff = 0,
        }

        /// <summary>
        /// Block type codes stored with the data. LedIo5881DataType (5010) sits among the device
        /// codes but belongs to the 5000 range, so ranges cannot be used to group device blocks.
        /// </summary>
        public enum flashDataType : ushort {

            PcAccountInfoDataType = 5006,

            CustomAudioPatternDataType = 5004,

            SkEthernetFlashDataType = 2009,

            SkAlphaLogicZoneDataType = 2007,

            SkAlphaFkeyMacroDataType = 2006,

            SkAlphaDialerConfigDataType = 2005,

            SkAlphaOpgDataType = 2004,

            SkAlphaZoneDataType = 2003,

            SkAlphaMappingTemplateDataType = 2012,

            SkAlphaOpgTemplateDataType = 2002,

            SkAlphaOpgMappingDataType = 2001,

            SkAlphaNetworkFlashDataType = 2000,

            InstalledPhoneLineDataType = 601,

            TimeScheduleDataType = 203,

            PowerIo6897DataType = 115,

            SDacDataType = 111,

            Nac5496DataType = 110,

            Voice7803DataType = 113,

            Voice7802DataType = 112,

            Voice7800DataType = 109,

            LedIo5865DataType = 108,

            LedIo5880DataType = 107,

            PowerIoDataType = 105,

            LedIo5881DataType = 5010,

            HochikiDataType = 104,

            ComExDataType = 102,

            KeypadCardreaderDataType = 100,

            SystemDataType = 10,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            SYSTEMDATA = SystemDataType,
            SystemData = SystemDataType,
            FLASH_DATA_SYSTEM_DATA = SystemDataType,
            FLASH_DATA_TIME_SCHEDULE = TimeScheduleDataType,
            FLASH_DIALER_CONFIG = InstalledPhoneLineDataType,
            PCACCOUNTINFO = PcAccountInfoDataType,
            Ethernet = SkEthernetFlashDataType,
            DT_NETWORK_MEMBER = SkAlphaOpgMappingDataType,
            ZONE = SkAlphaOpgMappingDataType,
            iOG = SkAlphaOpgMappingDataType,
            FHDR_OUTPUTPATTERN = CustomAudioPatternDataType,
            // The names 027's module, zone-point and group-point lists select module headers by (the
            // *_PANEL_HEADER names, the zone list's input names and the group list's eDT_ names) are
            // the device data types the configuration's module headers carry, as 013's lists use.
            AFP100_PANEL_HEADER = HochikiDataType,
            ARGUMENT_INPUT = PowerIoDataType,
            // 013's name and value for the AUX power sync header, which no writer makes.
            AUXPOWERSYNC = 8000,
            AUDIODIGITALCONSTANT = InstalledPhoneLineDataType,
            CCG_PANEL_HEADER = ComExDataType,
            COM_INPUT = KeypadCardreaderDataType,
            CONDITIONAL_INPUT = LedIo5880DataType,
            COUNTDOWN_INPUT = LedIo5865DataType,
            COUNT_UP_INPUT = Voice7800DataType,
            ECS_PANEL_HEADER = Voice7803DataType,
            EVENT_ZONE_RESTORAL = Nac5496DataType,
            FC_SYS_VOICE = SystemDataType,
            GLT_PANEL_HEADER = KeypadCardreaderDataType,
            MAN_PHAS_WALK = PowerIo6897DataType,
            MODULE_INPUT = ComExDataType,
            MSQ_PANEL_HEADER = LedIo5865DataType,
            OPT_PANEL_HEADER = LedIo5880DataType,
            PAS_TIMEOUT_SELECT = Voice7802DataType,
            RPM_PANEL_HEADER = 6017,
            RPU_PANEL_HEADER = PowerIoDataType,
            RVM = Voice7802DataType,
            RVM_PANEL_HEADER = Voice7802DataType,
            SAS = 6021,
            SBUS2_CONTROLLER = SkAlphaZoneDataType,
            SBUS330_CONTROLLER = HochikiDataType,
            SBUS_CONTROLLER = SkAlphaOpgDataType,
            SILENCE_TIMEOUT = SDacDataType,
            SUPRL_PANEL_HEADER = Nac5496DataType,
            SYSTEM_INPUT = HochikiDataType,
            VCM = Voice7800DataType,
            VCM_PANEL_HEADER = Voice7800DataType,
            VERIFY_PAS_TIMEOUT = Voice7803DataType,
            VIPECS_PANEL_HEADER = SDacDataType,
            VIPV3_PANEL_HEADER = PowerIo6897DataType,
            VoiceAmplifier = Voice7803DataType,
            WFT = LedIo5881DataType,
            eDT_AnalogSensorReadings = LedIo5865DataType,
            eDT_AnnunciatorSettings = SDacDataType,
            eDT_BattSettings = Voice7800DataType,
            eDT_CIEMiscSettings = Voice7803DataType,
            eDT_CabTSettings = Nac5496DataType,
            eDT_CircuitSettings = LedIo5880DataType,
            eDT_DefInputSchedule = KeypadCardreaderDataType,
            eDT_DefInputSchedule_v3 = ComExDataType,
            eDT_DefOptionBits = LedIo5881DataType,
            eDT_DefOutputGroup = PowerIoDataType,
            eDT_DefRelDriverCode = HochikiDataType,
            eDT_LEDControlSettings = PowerIo6897DataType,
            eDT_ZoneRelDrivers = Voice7802DataType,
            flashPanel = PcAccountInfoDataType,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            CustomCadence = CustomAudioPatternDataType,
            FLASH_Ethernet = SkEthernetFlashDataType,
            PhoneLine = InstalledPhoneLineDataType,
            Phone_Line = InstalledPhoneLineDataType,
            flashPhoneLines = InstalledPhoneLineDataType,
            SYSTEM_DATA = SystemDataType,
            fdGeneralData = SystemDataType,
            TIME_SCHEDULE = TimeScheduleDataType,
            fdTimeSchedule = TimeScheduleDataType,
            Zone = SkAlphaZoneDataType,
            Zones = SkAlphaOpgMappingDataType,
            fdZone = SkAlphaOpgMappingDataType,
            fdtSystemVoice = FC_SYS_VOICE,
            ANUNCIATOR_USAGE = 7100,
            CLEAR_GROUP_USAGE = 7101,
            CPU_MODULE = 7102,
            ConfigArea11 = 7103,
            ConfigArea12 = 7104,
            ConfigArea13 = 7105,
            ConfigArea14 = 7106,
            ConfigArea15 = 7107,
            ConfigArea16 = 7108,
            ConfigArea17 = 7109,
            ConfigArea19 = 7110,
            ConfigArea4 = 7111,
            ConfigArea6 = 7112,
            ConfigArea8 = 7113,
            ConfigArea9 = 7114,
            HEAT_GROUP_USAGE = 7115,
            INTERNAL_KEYPAD_USAGE = 7116,
            Knot11SensitivityData = 7117,
            LID_SENSOR = 7118,
            LOGICAL_SWITCH = 7119,
            MODULE_OP = 7120,
            MODULE_USAGE = 7121,
            NETWORK_ANNUNCIATOR_USAGE = 7122,
            NETWORK_CONTROLLER_USAGE = 7123,
            NETWORK_DIRECTOR_USAGE = 7124,
            NETWORK_IDENTIFIER_USAGE = 7125,
            NETWORK_PRINTER_USAGE = 7126,
            NF_PNL_HDR = SkAlphaOpgDataType,
            NOTIFICATION = 7128,
            Nw_Card_Ver_2011 = 7129,
            POINT = 7130,
            PRINTER_USAGE = 7131,
            SENSE_LD_BLOK = 7132,
            SENSE_LD_CONTROL = 7133,
            SENSE_LD_DIFF = 7134,
            SENSE_LD_FILT = 7135,
            SENSE_LD_MISC = 7136,
            SENSE_LD_OR = 7137,
            SENSE_LD_RATE = 7138,
            SENSE_LD_TRND = 7139,
            SMOKE_GROUP_USAGE = 7140,
            WFPS_GROUP_USAGE = 7141,
            Zone_Latching = 7142,
            Zone_MulitState = 7143,
            eAlarmButton = 7144,
            eFlashLampClean = SystemDataType,
            eLcdIndicator = 7146,
            eLedControl = 7147,
            eMultiStaffButtonControl = 7148,
            ePWPointEntry = 7149,
            ePointEntry = 7150,
            ePointStatusColorGroupEntry = 7151,
            ePushButtonControlEntry = 7152,
            eRelayControlEntry = 7153,
            eRelayStatusChoiceButton = 7154,
            eSoundButtonAction = 7155,
            eSwitchPointActionEntry = 7156,
            eSwitchPointStatusColorGroupEntry = 7157,
            flashPanelCustomPeripheralInDevice = 7158,
            flashPanelCustomPeripheralOutDevice = 7159,
            flashPanelDimmerDevice = 7160,
            flashPanelInputDevice = 7161,
            flashPanelOutputDevice = 7162,
            flashPanelPeripheralInDevice = 7163,
            flashPanelPeripheralOutDevice = 7164,
            flashPanelPhoneListDevice = 7165,
            flashPanelRS232Device = 7166,
            flashPanelRS485Device = 7167,
            flashPanelVipPeripheralDevice = 7168,
            flashPanelWirelessDevice = 7169,
            smNETSTATUS = PcAccountInfoDataType
        }
    }
}

#pragma warning restore 1591
