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
        }

        public enum ePulseDur : byte {

            /// <summary>
            /// The values do not scale linearly with the names: 100 ms is 6, 250 ms is 16 and 500
            /// ms is 31, so store them as given rather than computing them from milliseconds.
            /// </summary>
            pulsedur500ms = 31,

            PulseDur250ms = 16,

            PulseDur100ms = 6,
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
        }
    }
}

#pragma warning restore 1591
