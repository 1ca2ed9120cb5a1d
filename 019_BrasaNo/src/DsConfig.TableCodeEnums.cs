using System;
using System.Data;

namespace BrasaNo
{
    /// <summary>
    /// Enums the other pieces name and none declared. Their values are the codes the tables hold:
    /// point functions and types are the ePointFunction/ePointType byte codes, device types the
    /// deviceHeader "type" codes AddDevice writes, flash data types the fhdrDataType codes.
    /// </summary>
    public partial class DsConfig : DataSet
    {
        /// <summary>
        /// Point functions as the point descriptions test them. Where a function has an
        /// ePointFunction code it takes that code; eFunctionIonization is also the addend the
        /// descriptions use for a combined ionization function, so the functions it is added to
        /// and the functions without a code of their own lie above the point function codes.
        /// </summary>
        public enum eStandardPointFunction : byte
        {
            eFunctionAlarmNac = ePointFunction.NotificationOutput,
            eFunctionAlarmSupervisory = ePointFunction.SupervisorySw,
            eFunctionAlarmWaterflow = ePointFunction.WaterFlowSw,
            eFunctionAlarmOther = ePointFunction.DetectorInputSw,
            eFunctionAlarmPAS = ePointFunction.PasAcknowledgeSw,
            eFunctionAlarmManualPull = ePointFunction.MaunalPullSw,
            eFunctionSystemSilenceSwitch = ePointFunction.SilenceSw,
            eFunctionSystemResetSwitch = ePointFunction.ResetSw,
            eFunctionSystemZoneAux1 = ePointFunction.ZoneAux1Sw,
            eFunctionSystemZoneAux2 = ePointFunction.ZoneAux2Sw,
            eFunctionSystemAux1 = ePointFunction.SysAux1Sw,
            eFunctionSystemAux2 = ePointFunction.SysAux2Sw,
            eFunctionSystemFireDrill = ePointFunction.FireDrillSw,
            eFunctionPhotoElectric = ePointFunction.FuncDetPhotoDuct,
            eFunctionAlarmCommercialOther = ePointFunction.FuncDetPhoto,
            eFunctionHeatDetector = ePointFunction.FuncDetHeat,
            eFunctionIonization = ePointFunction.FuncDetIon,
            eFunctionIonizationDuct = ePointFunction.FuncDetIonDuct,
            eFunctionSystemOptionA = ePointFunction.AuxPwrConstant,
            eFunctionAlarmAuxResettableSmoke = ePointFunction.AuxPwrResetable,
            eFunctionAlarmAuxDoorSmoke = ePointFunction.AuxPwrDoorHolder,
            eFunction2WireAgent = ePointFunction.Func2wireDetector,
            eFunction4WireAgent = ePointFunction.Func4wireDetector,
            eFunctionPointTamper = ePointFunction.TamperSw,
            eFunctionDuctSuperv = ePointFunction.SupervisoryDetPhotoDuct,
            eFunctionIonDuctSuperv = ePointFunction.SupervisoryDetIonDuct,
            eFunctionSuppressionReleaseSwitch = ePointFunction.FuncManualReleaseSw,
            eFunctionSuppressionReleaseInterlock = ePointFunction.FuncInterlockSw,
            eFunctionAlarmCommercialSmokeAcclimate = ePointFunction.FuncDetAcclimate,
            eFunctionAlarmCommercialSmoke = 60,
            eFunctionAlarmCommercialThermalHighTemp = 61,
            eFunctionAlarmCommercialSmokeHeat = 62,
            eFunctionOpenBeam = 63,
            eFunctionAlarmCommercialThermal = 100,
            eFunctionAlarmCommercialOtherAcclimate = 101,
            eFunctionNotSystemOptionB = 102,
            eFunctionEmergencyResponseCircuit = 103,
            eFunctionAlarmAuxResettableHeat = 104,
            eFunctionAlarmAuxResettableOther = 105,
            eFunctionAlarmAuxDoorHeat = 106,
            eFunctionAlarmAuxDoorOther = 107,
            eFunctionAlarmAuxCorridorSmoke = 108,
            eFunctionAlarmAuxCorridorHeat = 109,
            eFunctionAlarmAuxCorridorOther = 110,
            eFunctionAuxTestable = 111,
            eFunctionMultiplex = 112,
        }

        /// <summary>
        /// Point types as the point descriptions test them, on the ePointType codes; the three
        /// with no ePointType code lie above them.
        /// </summary>
        public enum eSystemDefinedPointTypes : byte
        {
            ePointSwitchClassB = ePointType.Switch,
            ePointDetectorClassB = ePointType.Detector,
            ePointNacClassB = ePointType.Notification,
            ePointRelayClassB = ePointType.Relay,
            ePointAuxRelayClassB = ePointType.AuxPower,
            ePointSwitchClassA = ePointType.ClassASwitch,
            ePointDetectorClassA = ePointType.ClassADetector,
            ePointNacClassA = ePointType.ClassANotification,
            ePointSupervSwitch = ePointType.SupervisoryDetector,
            ePointLTM = ePointType.AddrLedModule,
            ePointPrimaryBatteryClassB = 20,
            ePointAuxRelayClassA = 21,
            ePointAcPower = 22,
        }

        /// <summary>
        /// Module types (deviceHeader "type", the type AddDevice takes) that may be added as
        /// external modules, and the bounds of the internal device numbers (96 to 99, the four
        /// devices every panel gets).
        /// </summary>
        public enum eDeviceType
        {
            AR_CTM = 10,
            PS_24_6A = 30,
            AR_CA_1 = 31,
            DM_720MM_2A_2C = 33,
            RM_720RA4CR = 34,
            TB_720_500LED = 36,
            RM_720RA4FORM = 37,
            RM_720RA4FORM10 = 42,
            Iv180xRF = 72,
            Iv180xTA = 73,
            Dt720M = 96,
            Dt720Reserved = 99,
        }

        /// <summary>
        /// Voice, ECS and keypad devices as the site and ECS counts (020's pieces) look them up:
        /// the flash kinds are fhdrDataType codes (the 7800, 7802 and 7803 voice structures), the
        /// others deviceHeader "type" codes. aKeypadGraphic, aVoiceAmp, aKeypadVCSM and aKeypadRVM
        /// are the annunciator, VIP-AMP, VIP-VCM and VIP-RM types AddDevice writes (the last two
        /// with the aVCMRVM and aVCMRVM5 flash kinds that GetTotalNonDualChannelByPanel pairs
        /// with them); the ECS and voice-amplifier kinds that AddDevice does not add lie above
        /// its types.
        /// </summary>
        public enum eDevType
        {
            aKeypadGraphic = 31,
            aVoiceAmp = 70,
            aKeypadVCSM = 72,
            aKeypadRVM = 73,
            aVoice50 = 74,
            aVoice125 = 75,
            aVoice125NAC = 76,
            aKeypadECS = 77,
            a7212ECS = 78,
            aVoiceFlash = 109,
            aVCMRVM = 112,
            aVCMRVM5 = 113,
        }

        /// <summary>Flash header data types (fhdrDataType).</summary>
        public enum eFlashDataTypes : ushort
        {
            SYSTEMDATA = 10,
            SOLABASE = 104,
            TIMESCHEDULE = 203,
            PC_ACCOUNT_INFO = 5006,
            SD500LED = 5010,
        }

        public enum eDataTypes : ushort
        {
            OPGMAPCAUSE = 2001,
        }

        public enum eDataIdTypes : ushort
        {
            fhdrCauseEffectIdType = 2001,
        }

        /// <summary>Accessory base codes of a point's accFunction (eAccessoryFunction).</summary>
        public enum eAccessoryType : byte
        {
            eSiteAccessorySounder = eAccessoryFunction.SounderAccessoryBase,
            eSiteAccessoryRelay = eAccessoryFunction.RelayAccessoryBase,
            eSiteAccessoryDuct = eAccessoryFunction.DuctAccessoryBase,
        }

        /// <summary>
        /// Panel models, as the panel screens and importers name them. The models the shared
        /// PanelType (SyreLix.Shared.clsSharedProp) also names keep its values; the others follow
        /// from 100.
        /// </summary>
        public enum PanelType
        {
            none = -1,
            IFP2100E = 0,
            IFP300 = 5,
            IFP75E = 6,
            ESD6820EPS = 7,
            ESD6820EVS = 8,
            ECS6808EPS = 9,
            ECS6700EPS = 10,
            EVRIREX7075E = 11,
            EVLAREN_ECP_75 = 12,
            EVLAREN_ECP_2100E = 13,
            EVLAREN_ECP_300 = 14,
            IFP2100E_DALLAVIA = 15,
            IFP300_DALLAVIA = 16,
            IFP75E_DALLAVIA = 17,
            sylefen600 = 18,
            sylefen2100E = 19,
            SCSS700 = 20,
            ATES = 100,
            AX100 = 101,
            Compact = 102,
            DALLAVIA2100 = 103,
            DALLAVIA300 = 104,
            DALLAVIA75 = 105,
            DALLAVIA_2100 = 106,
            DALLAVIA_300 = 107,
            DALLAVIA_75 = 108,
            EVLAREN2100 = 109,
            EVLAREN300 = 110,
            EVLAREN75 = 111,
            EVLAREN_2100 = 112,
            EVLAREN_300 = 113,
            EVLAREN_75 = 114,
            EVLAREN_SLC = 115,
            EVRIREX7075 = 116,
            EVRIREX_7075 = 117,
            FC800 = 118,
            FP_CMDCTR = 119,
            FP_FACP = 120,
            FS320R = 121,
            FS720R = 122,
            FS8016 = 123,
            FX_2000 = 124,
            FX_2000E = 125,
            FireClass = 126,
            GEM = 127,
            GenXGen1 = 128,
            GenXGen2 = 129,
            GenXGen3 = 130,
            IDNET = 131,
            IFP2100 = 132,
            IFP75 = 133,
            IFP_2100N = 134,
            IFP_300N = 135,
            IFP_75N = 136,
            IQ4_Panel = 137,
            IQ4_Wireless_Panel = 138,
            IQ8_Panel = 139,
            IQ8_Wireless_Panel = 140,
            Integriti = 141,
            IpGen2 = 142,
            IpGen3 = 143,
            IpGen4 = 144,
            IpGen5 = 145,
            IpGen6 = 146,
            IpGen7 = 147,
            IronManGen1 = 148,
            IronManGen2 = 149,
            IxdaRen_FP = 150,
            KAC770 = 151,
            KAC880 = 152,
            KAC880EVS = 153,
            KAC990 = 154,
            Latitude_2100 = 155,
            Latitude_600 = 156,
            Legacy5700 = 157,
            Legacy5820XL = 158,
            Ln10ModulesPanel = 159,
            Ln20ModulesPanel = 160,
            Longitude_700 = 161,
            MS9050UDLS = 162,
            MS9200UDLS = 163,
            Multiplex_Honeywell_Panel = 164,
            NAV4W = 165,
            NFX_2000 = 166,
            NFX_2000E = 167,
            NidoGen1 = 168,
            NidoGen2 = 169,
            NidoGen3 = 170,
            PMX_PDACB = 171,
            PNL_AUDIO_6820 = 172,
            PNL_AUDIO_6820XS = 173,
            PNL_HC_6820XS = 174,
            PNL_SBUS_6820 = 175,
            PNL_SBUS_6820XS = 176,
            PNL_VIP_6820 = 177,
            POLLEDMODEM_HUB1 = 178,
            POLLEDMODEM_HUB2 = 179,
            POLLEDMODEM_HUB3 = 180,
            PRIREVIO_7100 = 181,
            PRIREVIO_7100M = 182,
            PRIREVIO_7200 = 183,
            PRIREVIO_7220M = 184,
            PRIREVIO_ONYXWORKS = 185,
            Panel_6820 = 186,
            Panel_FX_1820 = 187,
            Panel_FX_7820R = 188,
            Panel_FX_8820R = 189,
            Panel_POPIT_MAX_820 = 190,
            Panel_SIGMA_7820R = 191,
            Panel_UC_1 = 192,
            RP1R = 193,
            Radionics_IP = 194,
            Radionics_IP_AndroidTablet = 195,
            Radionics_IP_IPhone = 196,
            Radionics_IP_WindowsTablet = 197,
            SK1104M100 = 198,
            SK1108sM1000 = 199,
            SK2000Modular = 200,
            SK2020 = 201,
            SK2020CCONet = 202,
            SK2100 = 203,
            SK2100D = 204,
            SK2108sModular = 205,
            SK300 = 206,
            SK3000Modular = 207,
            SK4104sModular = 208,
            SK4108sCon = 209,
            SK5100sModular = 210,
            SK5100sTRM = 211,
            SK5104 = 212,
            SK5104trm = 213,
            SK5108sModular = 214,
            SK5108sTRM = 215,
            SK5820XL = 216,
            SK6104CH = 217,
            SK6108CH = 218,
            SK6700 = 219,
            SK6808 = 220,
            SK6820 = 221,
            SK6820EVS = 222,
            SK6820IOD = 223,
            SK6820XLSync = 224,
            SK6820XLe = 225,
            SK75 = 226,
            SK75D = 227,
            SKIO7 = 228,
            SKIO75D = 229,
            SKIOD2100 = 230,
            SKIOD300 = 231,
            SKSX2000M1000 = 232,
            SYLEFEN2100 = 233,
            SYLEFEN600 = 234,
            TII = 235,
            TII_CDI = 236,
            TII_CSP = 237,
            TII_FORE_SITE_TIS = 238,
            TII_SEC2008 = 239,
            TII_SGP = 240,
            TII_TDI = 241,
            V50PLUS = 242,
            V60 = 243,
            VIP = 244,
            VX8000_5NP_3DB_4R9_FM_POUND = 245,
            VX8000_POLLEDMODEM = 246,
            VX8007_FPEMBEDED = 247,
            VX8007_FPEMBEDED_POSEMBEDED = 248,
            X100BC = 249,
            X200BC = 250,
            _6160D = 251,
            _6160ULTRA = 252,
            // The models the network combine check of the configuration editor (013) names.
            ePanels_780 = 253,
            ePanels_7720 = 254,
            ePanels_7720SS = 255,
            ePanels_7815 = 256,
            ePanels_7820 = 257,
            ePanels_7820ULE = 258,
            ePanels_7820_840 = 259,
            ePanels_7820_840S = 260,
            ePanels_820CA = 261,
            ePanels_7300CP = 262,
            ePanels_LX5000 = 263,
            ePanels_Lx5000_V2 = 264,
            ePanels_Lx3000_V3 = 265,
            ePanels_Lx3000_WT = 266,
            ePanels_Lx3000HB_WT = 267,
            ePanels_Lx3000HBS_WT = 268,
            ePanels_Lx3000HBL_WT = 269,
            IFP25 = 270,
        }

        /// <summary>
        /// Panel models a device's circuit-option byte is read for (ReadCktOp). No module type
        /// AddDevice writes takes these values.
        /// </summary>
        public enum PanelConfig : byte
        {
            SK7136 = 1,
            SK792416 = 2,
            SKD40 = 3,
            SK5208 = 4,
            DC7100 = 5,
            SK762016 = 6,
            SK7136CL = 7,
        }
    }

    /// <summary>Helpers the user profile code shares.</summary>
    internal static class Module1
    {
        /// <summary>Sets option number option (column userOption0..127) of a UserProfile row.</summary>
        public static void SetUserProfileOption(DataRow dr, int option, bool value)
        {
            dr["userOption" + option] = value;
        }
    }
}
