using System;

namespace PanelInterface
{
  public class Enums
  {
      #region ENUM_CALLTYPE
            /// <summary>
            /// Numbering starts at 1, so default(ENUM_CALLTYPE), which is 0, is not a defined
            /// schedule type. The remaining members count up in the order declared.
            /// </summary>
            public enum ENUM_CALLTYPE
            {
                ONCE = 1,
                WAITFORCALL,
                HOURLY,
                DAILY,
                WEEKDAYS,
                WEEKLY,
                MONTHLY,
                YEARLY
            }
      #endregion

      #region ENUM_OPERATIONTYPE
      /// <summary>
      /// Numbering starts at 1 and each later member is one more than the last, so inserting a
      /// member in the middle would renumber every member after it.
      /// </summary>
      public enum ENUM_OPERATIONTYPE
      {
          /* PC - Panel Communications */
          UPLOAD_NETWORK = 1,
          DOWNLOAD_NETWORK,
          EVENT_HISTORY,
          DETECTOR_STATUS,
          GET_TIME,
          SET_TIME,
          UPLOAD_VOICE_MESSAGE, // Incoming Audio Messages
          DOWNLOAD_VOICE_MESSAGE, // Outgoing Audio Messages
          GET_BRAND,
          SET_BRAND,
          GET_USER_PASSWORDS,
          SET_USER_PASSWORDS,

          /* The names the queue (QItem.operationType) and its views use */
          // The queue views name each job by what it brings to the PC: DN_Config reads the
          // panel's network (menu "Upload Network"), DN_GET_TIME sets the panel's clock with the
          // hours offset (menu "Set Time") and DN_SET_TIME reads it (menu "Get Time").
          UP_Config = DOWNLOAD_NETWORK,
          DN_Config = UPLOAD_NETWORK,
          DN_EVENT_HISTORY = EVENT_HISTORY,
          DN_DETECTOR_STATUS = DETECTOR_STATUS,
          DN_GET_TIME = SET_TIME,
          DN_SET_TIME = GET_TIME,
          UP_VOICE_MESSAGE = DOWNLOAD_VOICE_MESSAGE,
          DN_VOICE_MESSAGE = UPLOAD_VOICE_MESSAGE,
          DS_CC_ACCESS_NUMBER = GET_BRAND,
          DS_CC_ACCESS_NUMBER_REBRAND = SET_BRAND,
          DB_GETPASSWORD_PROFILE = GET_USER_PASSWORDS,
          DS_SETPASSWORD_PROFILE = SET_USER_PASSWORDS
      }

      #endregion
      
      #region eAccessoryFunction

      /// <summary>
      /// Accessory base codes all have the high bit set (0x80 to 0x83), so they can never collide
      /// with the cadence codes in eCadenceType, which stay at or below 0x17.
      /// </summary>
      public enum eAccessoryFunction : byte
      {
          //These are accessory cadences, panels no longer ship with this cadence type
          NoAccessoryBase = 0x00, //(ZERO), 
          SounderAccessoryBase = 0x80, //(SOUNDER), 
          RelayAccessoryBase = 0x81, //(RELAY), 
          DuctAccessoryBase = 0x82, //(DUCT), 
          IntelligentSounderAccessoryBase = 0x83, //(INTELLIGENT_SOUNDER_BASE), 

          /* The names the screens and the importer use */
          NoBase = NoAccessoryBase,
      }

      #endregion

      #region eAlertCadence

      /// <summary>
      /// These are panel-only cadence codes. Their numbers, 0x13 to 0x17 (19 to 23), reuse values
      /// that eCadenceType gives to the sync and power-isolated cadences, so a raw byte cannot be
      /// decoded without knowing which of the two enums it belongs to.
      /// </summary>
      public enum eAlertCadence : byte
      {
          /* Panel-only cadence types */
          CadAlert1 = 0x013,
          CadAlert2 = 0x014,
          CadAlert3 = 0x015,
          CadAlert4 = 0x016,
          CadAlert5 = 0x017,

      }

      #endregion

      #region eCadenceType

      /// <summary>
      /// Each member has the same number as its counterpart in cadence_type below, so a value can
      /// be cast from one enum to the other. Keep the two in step when adding a cadence.
      /// </summary>
      public enum eCadenceType : byte
      {
          CadConstantOn = 0x00, //Adding for output reporting
          CadMarchCode = 0x01,
          CadAnsiTemporal = 0x02,
          CadSingleStroke = 0x03,
          CadCaliforniaCode = 0x04,
          CadZone1 = 0x05, //Accessory-only, not programmable by EIF,
          CadZone2 = 0x06, //Accessory-only, not programmable
          CadZone3 = 0x07, //Accessory-only, not programmable
          CadZone4 = 0x08, //Accessory-only, not programmable
          CadZone5 = 0x09, //Accessory-only, not programmable
          CadZone6 = 0x0A, //Accessory-only, not programmable
          CadZone7 = 0x0B, //Accessory-only, not programmable
          CadZone8 = 0x0C, //Accessory-only, not programmable
          CadUser1 = 0x0D, //Accessory-only, not programmable
          CadUser2 = 0x0E, //Accessory-only, not programmable
          CadUser3 = 0x0F, //Accessory-only, not programmable
          CadUser4 = 0x10, //Accessory-only, not programmable
          /// <summary>
          /// The five sync cadences reuse the slot numbers of the zone cadences, as their comments
          /// note, so the byte 0x11 to 0x15 means the sync pattern rather than another zone.
          /// </summary>
          CadFaradySync = 0x11, /* same as ZONE1_CAD */
          CadGentexSync = 0x12, /* same as ZONE2_CAD */
          CadSystemSensorSync = 0x13, /* same as ZONE3_CAD */
          CadWheelockSync = 0x14, /* same as ZONE4_CAD */
          CadAmsecoSync = 0x15, /* same as ZONE5_CAD */
          CadPwrIsolated = 0x16, /* Power isolated, not programmable (no false alarm - accessory-only) */
          CadAnsi4Temporal = 0x17,
      }

      #endregion

      #region eClockSource

      /// <summary>
      /// These are bit values, 0x40 and 0x80, with the crystal source as zero, so they can sit in
      /// one byte beside other flags. Testing for the crystal source means checking that both bits
      /// are clear, since there is no bit to test.
      /// </summary>
      public enum eClockSource : byte
      {
          ClockSource50Hz = 0x40,
          ClockSource60Hz = 0x80,
          ClockSourceCrystal = 0x00,

          /* The names the screens and the importer use */
          wCS_50HZ = ClockSource50Hz,
          wCS_60HZ = ClockSource60Hz,
          wCS_INTERNAL = ClockSourceCrystal,
          _MODULE5843 = 0x20,
          _MODULE5830 = 0x10,
      }

      #endregion

      #region eCommExpBaud


      /// <summary>
      /// The values are the panel's own codes and are not in rate order: Baud1800 is 0x0A, after
      /// Baud4800 at 0x09. Never compare or sort these codes to compare speeds.
      /// </summary>
      public enum eCommExpBaud : byte
      {
          Baud75 = 0x00,
          Baud110 = 0x01,
          Baud134p5 = 0x02,
          Baud150 = 0x03,
          Baud300 = 0x04,
          Baud600 = 0x05,
          Baud1200 = 0x06,
          Baud2000 = 0x07,
          Baud2400 = 0x08,
          Baud4800 = 0x09,
          Baud1800 = 0x0A,
          Baud9600 = 0x0B,
          Baud19200 = 0x0C,


      }

      #endregion

      #region eCommExpDataBits

      /// <summary>
      /// The code is the bit count minus five, for example DataBits8 is 8 - 5 = 3.
      /// </summary>
      public enum eCommExpDataBits : byte
      {
          DataBits5 = 0x00,
          DataBits6 = 0x01,
          DataBits7 = 0x02,
          DataBits8 = 0x03,

      }

      #endregion

      #region eCommExpParity

      public enum eCommExpParity : byte
      {
          ParityNone4824 = 0x00,
          ParityEven4824 = 0x01,
          ParityOdd4824 = 0x02,

      }

      #endregion

      #region eCommExpStopaBits

      /// <summary>
      /// Code 0 stands for half a stop bit. The p in the name stands for the decimal point, as it
      /// does in Baud134p5.
      /// </summary>
      public enum eCommExpStopaBits : byte
      {
          StopBitsp5 = 0x00, //Same as StopBits05... workaround for PMDL
          StopBits1 = 0x01,
          StopBits2 = 0x02,

      }

      #endregion

      #region eDetectType

      public enum eDetectType : byte
      {
          OneCountZone = 0x00,
          TwoCountZone = 0x01,
          AlarmVerificationZone = 0x02,
          PasZone = 0x03,
          OneCountCrossZone = 0x04,
          TwoCountCrossZone = 0x05,
          DetectionAckZone = 0x06,
          SingleInterlockRelZone = 0x07,
          DoubleInterlockRelZone = 0x08,

          /* The names the screens and the importer use */
          NONE = OneCountZone,
          INTERLOCK_RELEASING = SingleInterlockRelZone,
          NON_INTERLOCK_RELEASING = DoubleInterlockRelZone,
      }

      #endregion

      #region eDialOption

      /// <summary>
      /// Bit values like eClockSource: touch-tone only is 0x10, mixed touch-tone and pulse is 0x08,
      /// and rotary is the case where neither bit is set.
      /// </summary>
      public enum eDialOption : byte
      {
          DialTouchToneOnly = 0x10,
          DialTouchTonePulse = 0x08,
          DialRotary = 0x00,

      }

      #endregion

      #region eECSAutoResetTime


      /// <summary>
      /// 0 disables the auto reset and 1 to 240 is the usable range. Never is 0xFF (255), which
      /// sits above MaxTime, so any range check against MinTime and MaxTime has to let 255 through
      /// as its own case.
      /// </summary>
      public enum eECSAutoResetTime : ushort
      {
          Never = 0xFF,
          Disable = 0,
          MinTime = 1,
          MaxTime = 240

      }

      #endregion

      #region eECSLockoutTimer

      /// <summary>
      /// Never is 65535, the largest ushort value, so it cannot be mistaken for a real time.
      /// Immediate is 0 and the default is 30.
      /// </summary>
      public enum eECSLockoutTimer : ushort
      {
          Never = 65535,
          Immediate = 0,
          Default = 30
      }

      #endregion

      #region eEventCategories

      /// <summary>
      /// Zone categories run from 0x01 to 0x0D and system-wide categories start at 0x11, leaving
      /// 0x0E to 0x10 unassigned. The members are not listed in numeric order, so look up a value
      /// before adding one, to avoid an accidental duplicate.
      /// </summary>
      public enum eEventCategories : byte
      {
          /* buildup words for point number zone type events */
          ZoneManualPullCategory = 0x01,
          Zone_waterflowCategory = 0x02,
          ZoneDetectorCategory = 0x03,
          ZoneAux1Category = 0x04,
          ZoneAux2Category = 0x05,
          Zone_PrealarmCategory = 0x06,
          ZoneIlockAlertCategory = 0x07,
          ZoneIlock_releaseCategory = 0x08,
          ZoneSupervisoryCategory = 0x09,
          ZoneTroubleCategory = 0x0A,


          /* System wide events */
          SysGenAlarmCategory = 0x11,
          SysFireDrillCategory = 0x12,
          SysAux1Category = 0x13,
          SysAux2Category = 0x14,
          SysGenSupervisoryCategory = 0x15,
          SysGen_PrealarmCategory = 0x16,
          SysGenTroubleCategory = 0x17,
          SysAlarmSilencedCategory = 0x18,
          SysPrealarmSilencedCategory = 0x19,
          SysSupervSilencedCategory = 0x1A,
          SysTroubleSilencedCategory = 0x1B,
          SysOutputGroupTrblCategory = 0x1C,
          SysSbus_expTrblCategory = 0x1D,
          SysSbusClassATrblCategory = 0x1E,
          SysSlcLoopTrblCategory = 0x1F,
          SysAcLossTrblCategory = 0x20,
          SysBatteryTrblCategory = 0x21,
          SysGroundFaultTrblCategory = 0x22,
          Sys_Phone_lineTrblCategory = 0x23,
          Sys_reportingAcctTrblCategory = 0x24,
          Sys_PrinterTrblCategory = 0x25,
          SysAuxPowerTrblCategory = 0x26,
          SysSwitchTrblCategory = 0x27,
          SysAuxPwrResetableCategory = 0x28,
          SysLogicZone1Category = 0x29,
          SysLogicZone2Category = 0x2A,
          SysLogicZone3Category = 0x2B,
          SysLogicZone4Category = 0x2C,
          SysLogicZone5Category = 0x2D,
          SysLogicZone6Category = 0x2E,
          SysLogicZone7Category = 0x2F,
          SysLogicZone8Category = 0x30,
          SysResetInProgressCategory = 0x31,
          SysGeneralSilencedCategory = 0x32,
          /// <summary>
          /// 0x33 sits in the gap before SysPowerUpCategory and is used further down by
          /// SysGenOpgSilencedCategory.
          /// </summary>
          SysPowerUpCategory = 0x34,
          ECSCommLoc0Category = 0x39,
          ECSCommLoc1Category = 0x3A,
          ECSCommLoc2Category = 0x3B,
          ECSCommLoc3Category = 0x3C,
          ECSCommLoc4Category = 0x3D,
          ECSCommLoc5Category = 0x3E,
          ECSCommLoc6Category = 0x3F,
          ECSCommLoc7Category = 0x40,
          ECSCommLoc8Category = 0x41,
          ECSAuxVoice1Category = 0x4A,
          ECSAuxVoice2Category = 0x4B,
          ECSAuxVoice3Category = 0x4C,
          ECSAuxVoice4Category = 0x4D,
          /// <summary>
          /// In this pair the listed order is reversed: the general ECS category is 0x52 and the
          /// ECS supervisory category is 0x51.
          /// </summary>
          SysGenECSCategory = 0x52,
          SysGenECSSupCategory = 0x51,
          /// <summary>
          /// ZoneStatusCategory (0x0B), COAlarm (0x0C) and COSupervisory (0x0D) belong to the zone
          /// range even though they are declared further down.
          /// </summary>
          ZoneStatusCategory = 0x0B,
          SysAuxVoice1Category = 0x4E,
          SysAuxVoice2Category = 0x4F,
          SysMicEngagedCateogry = 0x53,
          /* 411 Added Function Current Assignments */
          SysF1KeyCategory = 0x35,
          SysF2KeyCategory = 0x36,
          SysF3KeyCategory = 0x37,
          SysF4KeyCategory = 0x38,
          SysGenOpgSilencedCategory = 0x33,
          GeneralCOSupervisory = 0x55,
          GeneralCOAlarm = 0x54,

          COAlarm = 0x0C,
          COSupervisory = 0x0D,


          /// <summary>
          /// Zero is also the value of default(eEventCategories), so a category field that was
          /// never set reads as NoEventCategory.
          /// </summary>
          NoEventCategory = 0x00, /* used for some events */
          /// <summary>
          /// PointECS1Alarm to PointECS8Alarm (0x42 to 0x49) have the same numbers as the members
          /// of the same name in eSystemPriorityTable. Keep the two in step.
          /// </summary>
          PointECS1Alarm = 0x42,
          PointECS2Alarm = 0x43,
          PointECS3Alarm = 0x44,
          PointECS4Alarm = 0x45,
          PointECS5Alarm = 0x46,
          PointECS6Alarm = 0x47,
          PointECS7Alarm = 0x48,
          PointECS8Alarm = 0x49,
          BackgroundMusic = 0x50,

          /* The names the screens and the importer use */
          Manual = ZoneManualPullCategory,
          WaterFlow = Zone_waterflowCategory,
          Detector = ZoneDetectorCategory,
          ZoneSupervisory = ZoneSupervisoryCategory,
          Auxiliary1 = ZoneAux1Category,
          Auxiliary2 = ZoneAux2Category,
          PreAlarm = Zone_PrealarmCategory,
          InterlockAlert = ZoneIlockAlertCategory,
          InterlockRelease = ZoneIlock_releaseCategory,
          ZoneCOAlarm = COAlarm,
          ZoneCOSupervisory = COSupervisory,
          GenAlarm = SysGenAlarmCategory,
          FireDrill = SysFireDrillCategory,
          System_Auxiliary1 = SysAux1Category,
          System_Auxiliary2 = SysAux2Category,
          GenSupervisory = SysGenSupervisoryCategory,
          GenPreAlarm = SysGen_PrealarmCategory,
          EcsGenAlarm = SysGenECSCategory,
          EcsSupervisory = SysGenECSSupCategory,
          Voice_Auxiliary1 = ECSAuxVoice1Category,
          Voice_Auxiliary2 = ECSAuxVoice2Category,
          Voice_Auxiliary3 = ECSAuxVoice3Category,
          Voice_Auxiliary4 = ECSAuxVoice4Category,
          ECS0Alarm = ECSCommLoc0Category,
          ECS1Alarm = ECSCommLoc1Category,
          ECS2Alarm = ECSCommLoc2Category,
          ECS3Alarm = ECSCommLoc3Category,
          ECS4Alarm = ECSCommLoc4Category,
          ECS5Alarm = ECSCommLoc5Category,
          ECS6Alarm = ECSCommLoc6Category,
          ECS7Alarm = ECSCommLoc7Category,
          ECS8Alarm = ECSCommLoc8Category,
          PntECS1Alarm = PointECS1Alarm,
          PntECS2Alarm = PointECS2Alarm,
          PntECS3Alarm = PointECS3Alarm,
          PntECS4Alarm = PointECS4Alarm,
          PntECS5Alarm = PointECS5Alarm,
          PntECS6Alarm = PointECS6Alarm,
          PntECS7Alarm = PointECS7Alarm,
          PntECS8Alarm = PointECS8Alarm,
          OPGTrouble = SysOutputGroupTrblCategory,
          SBUSExpTrouble = SysSbus_expTrblCategory,
          SBUSClassATrouble = SysSbusClassATrblCategory,
          SLCLoopTrouble = SysSlcLoopTrblCategory,
          ACLossTrouble = SysAcLossTrblCategory,
          ACBatteryTrouble = SysBatteryTrblCategory,
          GroundFaultTrouble = SysGroundFaultTrblCategory,
          PhoneLineTrouble = Sys_Phone_lineTrblCategory,
          ReportingAccountTrouble = Sys_reportingAcctTrblCategory,
          PrinterTrouble = Sys_PrinterTrblCategory,
          AuxPowerTrouble = SysAuxPowerTrblCategory,
          SystemSwitchTrouble = SysSwitchTrblCategory,
          GenTrouble = SysGenTroubleCategory,
          SiteSilenced = SysGeneralSilencedCategory,
          F1key = SysF1KeyCategory,
          F2key = SysF2KeyCategory,
          F3key = SysF3KeyCategory,
          F4key = SysF4KeyCategory,
          SysAuxVocie1 = SysAuxVoice1Category,
          SysAuxVoice2 = SysAuxVoice2Category,
          PointTrouble = ZoneTroubleCategory,
          PointOutOfAlarm = ZoneStatusCategory,
          SystemMic = SysMicEngagedCateogry,
          SYSTEM_TROUBLE = SysGenAlarmCategory,
          SYSTEM_TROUBLE1 = SysFireDrillCategory,
          SYSTEM_TROUBLE2 = SysAux1Category,
          SYSTEM_TROUBLE3 = SysAux2Category,
          SYSTEM_TROUBLE4 = SysGenSupervisoryCategory,
          SYSTEM_TROUBLE5 = SysGen_PrealarmCategory,
          SYSTEM_TROUBLE6 = SysGenTroubleCategory,
          SYSTEM_TROUBLE7 = SysAlarmSilencedCategory,
          SYSTEM_TROUBLE8 = SysPrealarmSilencedCategory,
          SYSTEM_TROUBLE9 = SysSupervSilencedCategory,
          SYSTEM_TROUBLE10 = SysTroubleSilencedCategory,
          SYSTEM_TROUBLE11 = SysOutputGroupTrblCategory,
          SYSTEM_TROUBLE12 = SysSbus_expTrblCategory,
          SYSTEM_TROUBLE13 = SysSbusClassATrblCategory,
          SYSTEM_TROUBLE14 = SysSlcLoopTrblCategory,
          SYSTEM_TROUBLE15 = SysAcLossTrblCategory,
          SYSTEM_TROUBLE16 = SysBatteryTrblCategory,
          SYSTEM_TROUBLE17 = SysGroundFaultTrblCategory,
          SYSTEM_TROUBLE18 = Sys_Phone_lineTrblCategory,
          SYSTEM_TROUBLE19 = Sys_reportingAcctTrblCategory,
          SYSTEM_TROUBLE20 = Sys_PrinterTrblCategory,
          SYSTEM_TROUBLE21 = SysAuxPowerTrblCategory,
          SYSTEM_TROUBLE22 = SysSwitchTrblCategory,
          /* From here, a name set to a member above is another name the mapping tab gives a
             category column of its zone, system, ECS or advisory effect grid (columns are keyed
             by the code), in the grid's column order; a name with a number of its own has no
             column there */
          MASS_NOTIFICATION = GenAlarm,
          SUPER_PRIORITY = FireDrill,
          SYS_SECURITY_EVENTS = System_Auxiliary1,
          SYS_SUPERVISORY = System_Auxiliary2,
          SYSTEM_STATUS = GenSupervisory,
          RISK_ANNUNCIATIONS = GenPreAlarm,
          SYSTEM_SUPERVISORY_ANNUNCIATIONS = GeneralCOAlarm,
          SYSTEM_STATUS_ANNUNCIATIONS = GeneralCOSupervisory,
          DANT_SERV_SMOKE_ALARM = OPGTrouble,
          DANT_SERV_BATTERY_ATTENTION = SBUSExpTrouble,
          DANT_SERV_BATTERY_TROUBLE = SBUSClassATrouble,
          DANT_SERV_SOUNDER_TROUBLE = SLCLoopTrouble,
          DANT_SERV_AC_LOSS = ACLossTrouble,
          DANT_SERV_WATERFLOW = ACBatteryTrouble,
          DANT_SERV_SPINT_GAUGE_CRITICAL_LOW = GroundFaultTrouble,
          DANT_SERVICES_PULL_STA_ALARM = PhoneLineTrouble,
          EAT_SERVICE_ADVSRY = ReportingAccountTrouble,
          TYCO_FH_FIRE_ONLY = PrinterTrouble,
          TYCO_FH_FIRE_SEC_COMBINED = AuxPowerTrouble,
          TYCO_FH_RADIO_ONLY = SystemSwitchTrouble,
          TYCO_FH_SECURITY_ONLY = GenTrouble,
          TYCO_FH_SECURITY_RADIO_COMBINED = SiteSilenced,
          TYCO_FH_CHECK_IN_SERVICE = F1key,
          TYCO_FH_MEDICAL = F2key,
          TYCO_FH_DURESS = F3key,
          TYCO_FH_LOW_BATTERY_WITH_SECURITY = F4key,
          TYCO_FH_TROUBLE = SysAuxVocie1,
          TYCO_FH_TROUBLE_ALARM = SysAuxVoice2,
          TYCO_FH_SIREN_FAULT = PointTrouble,
          TYCO_FH_LOW_BATTERY = PointOutOfAlarm,
          TEST_PROTOBUF_ACTUATOR = SystemMic,
          TEST_PROTOBUF_SUPERVISORY = BackgroundMusic,
          WPS_ECS = EcsGenAlarm,
          WMS = EcsSupervisory,
          TOC_TASK_OVERDUE = Voice_Auxiliary1,
          TOC_PANEL_ISOLATED = Voice_Auxiliary2,
          TOC_SYNC_TO_TIME_SERVER = Voice_Auxiliary3,
          CSR_TEST = Voice_Auxiliary4,
          TOC_DATA_UPDATE_42 = ECS0Alarm,
          TOC_USER_TRANSACTION = ECS1Alarm,
          TOC_MAIN_TROUBLE = ECS2Alarm,
          TOC_SERVER_TROUBLE = ECS3Alarm,
          TOC_BATTERY_TROUBLE = ECS4Alarm,
          TOC_NETWORK_TROUBLE = ECS5Alarm,
          TOC_AC_LOSS = ECS6Alarm,
          TOC_EXPANDERS_TROUBLE = ECS7Alarm,
          TOC_SOUNDERS_ISOLATED = ECS8Alarm,
          TEST_OPTIONAL_MODULE_ALM = PntECS1Alarm,
          TEST_OPTIONAL_MODULE_SVY = PntECS2Alarm,
          TEST_OPTIONAL_MODULE_TRBL = PntECS3Alarm,
          PULL_STATION_PRIORITY = PntECS4Alarm,
          SLC_SMOKE_WITH_DRIFT = PntECS5Alarm,
          SLC_DEVICE_CAL_NEEDED_PIRD = PntECS6Alarm,
          SLC_FAULT = PntECS7Alarm,
          SLC_OBSCURED_AS_70 = PntECS8Alarm,
          FIRE = Manual,
          SUPERVISORY = WaterFlow,
          TROUBLE = Detector,
          ALARM_SILENCED = ZoneSupervisory,
          SUPERVISORY_SILENCED = Auxiliary1,
          TROUBLE_SILENCED = Auxiliary2,
          DELAY_ALARM_SILENCED = PreAlarm,
          TEST = InterlockAlert,
          MONITOR = InterlockRelease,
          FIRE_SILENCE = ZoneCOAlarm,
          ACKNOWLEDGE = ZoneCOSupervisory,
          ABORT = PointTrouble,
          INFORMATIONAL = PointOutOfAlarm,
          FS_NFPA_LOOP = GenAlarm,
          FS_NFPA_Trouble = FireDrill,
          FS_NFPA_ExitDoorAccessControl = System_Auxiliary1,
          FS_GENERAL_EVENTS = System_Auxiliary2,
          FS_NFPA_Pressure_Switch_Supervisory = GenSupervisory,
          FS_NFPA_Pressure_Switch_Trouble = GenPreAlarm,
          FS_WATER_FLOW_ALARM = GeneralCOAlarm,
          FS_WATER_FLOW_TROUBLE = GeneralCOSupervisory,
          /* The ECS and advisory names the mapping tab tests a system zone's effects by, in the
             order of its ECS and advisory grid columns */
          GENERAL_ALARM = EcsGenAlarm,
          TORNADO = EcsSupervisory,
          EXITS = ECS0Alarm,
          OPEN_AREAS = ECS1Alarm,
          INTERNAL_AREAS = ECS2Alarm,
          INFO_MESSAGES = ECS3Alarm,
          SMOKE_LEVEL_ALARMS = ECS4Alarm,
          TIME_OUT_OF_RANGE = ECS5Alarm,
          CUSTOM_MESSAGES = ECS6Alarm,
          NUCLEAR_AREA = ECS7Alarm,
          BURGLARY = ECS8Alarm,
          FIRE_EXIT = Voice_Auxiliary1,
          ELEVATORS = Voice_Auxiliary2,
          CONFINED_AREA = Voice_Auxiliary3,
          MEDICAL = Voice_Auxiliary4,
          DURESS = PntECS1Alarm,
          EVACUATION = PntECS2Alarm,
          CUSTOM_VOICE_MESSAGES = PntECS3Alarm,
          POLICE = PntECS4Alarm,
          INVESTOR_RESPONSE = PntECS5Alarm,
          AWG_POSITION = PntECS6Alarm,
          Intrusion = OPGTrouble,
          MAX_ALARM_EVENT_MSG = SBUSClassATrouble,
          TROUBLES = SLCLoopTrouble,
          DEVICE_TROUBLE = ACLossTrouble,
          ACC_PWR_TROUBLE = ACBatteryTrouble,
          SYSTEM_SECURITY = GroundFaultTrouble,
          COMMUNICATION_FAIL = PhoneLineTrouble,
          FIRE_DRILL = ReportingAccountTrouble,
          SYSTEM_POWER = PrinterTrouble,
          AV_VISUAL = AuxPowerTrouble,
          AV_STROBE = SystemSwitchTrouble,
          AV_HORN = GenTrouble,
          AV_BELL = SiteSilenced,
          AV_SPEAKER = F1key,
          AV_TERMINAL = F2key,
          AV_AGIGS = F3key,
          AV_HONEYWELL = F4key,
          AV_PIEZO = SysAuxVocie1,
          EXTERNAL_MODULE_TIMEOUT = SysAuxVoice2,
          ONBOARD_KEY_LOGIC_INPUT = SystemMic,
          ONBOARD_KEY_LOGIC_EQ = PointTrouble,
          ONBOARD_KEY_LOGIC_OUTPUT = PointOutOfAlarm,
          ONBOARD_KEY_LOGIC_TIMER = BackgroundMusic,
          General_Fire = Manual,
          Maintenance_Alert = WaterFlow,
          Public_Mode = Detector,
          Alarm_Silence = Auxiliary1,
          Cancel_Alarm_Silence = Auxiliary2,
          Supervisory = ZoneSupervisoryCategory,
          Security = InterlockAlert,
          Aux_Relay_Control = InterlockRelease,
          Fire1_Reset = ZoneCOAlarm,
          Prealarm = Zone_PrealarmCategory,
          Prealarm_Cancel = ZoneCOSupervisory,
          Panel_Information = GenAlarm,
          Panel_Problem_Information = FireDrill,
          Controls_Disabled = OPGTrouble,
          System_Trouble_Advisory_Resets_LVL2 = SBUSExpTrouble,
          System_Trouble_Advisory_Resets_LVL3 = SBUSClassATrouble,
          Generic_Event_LVL2 = SLCLoopTrouble,
          Generic_Event_LVL3 = ACLossTrouble,
          Volume_Level = ACBatteryTrouble,
          Walk_Test = GroundFaultTrouble,
          Walk_Test_Logging = PhoneLineTrouble,
          Zone_Trouble_Basic_Capacity_LVL2 = ReportingAccountTrouble,
          Zone_Trouble_Basic_Capacity_LVL3 = PrinterTrouble,
          Zone_Trouble_UL_Resets_LVL2 = AuxPowerTrouble,
          Zone_Trouble_UL_Resets_LVL3 = SystemSwitchTrouble,
          System_Status = System_Auxiliary1,
          Security_Status = System_Auxiliary2,
          Network_Status = GenSupervisory,
          Network_Device_Trouble = GenPreAlarm,
          Elevator_Summary_Status_Information = GeneralCOAlarm,
          Elevator_Summary_Status_Information_2 = GeneralCOSupervisory,
          Unacknowledged_Alarm_Pulse = GenTrouble,
          Acknowledge_Neutral_Pulse = SiteSilenced,
          Global_Walk_Test = F1key,
          Global_Walk_Logging = F2key,
          Restore_Pulse = F3key,
          Sitewide_Login = F4key,
          Programming_Port_Access = SysAuxVocie1,
          Display_Buzzer_Control = SysAuxVoice2,
          Registered_Devices = SystemMic,
          Unregistered_Device = BackgroundMusic,
          Unverified_Alarm_Advisory = PointTrouble,
          Dirty_Detector_Advisory = PointOutOfAlarm,
          ssCatPreAlarm = Manual,
          ssCatAlarm = WaterFlow,
          ssCatTroubleFault = Detector,
          ssCatTroubleFire = ZoneSupervisory,
          ssCatSupervisory = Auxiliary1,
          ssCatTroubleSystem = Auxiliary2,
          ssCatMonitorFire = PreAlarm,
          ssCatMonitorSystem = InterlockAlert,
          ssCatMonitorSecurity = InterlockRelease,
          ssCatRemote2 = ZoneCOAlarm,
          ssCatRemote3 = ZoneCOSupervisory,
          ssCatFireSystem = GenAlarm,
          ssCatFireProtection = FireDrill,
          ssCatFireSecurity = System_Auxiliary1,
          ssCatFireMedical = System_Auxiliary2,
          ssCatFireHazardous = GenSupervisory,
          ssCatFireEmergency = GenPreAlarm,
          ssCatIDC_NAC_Status = GeneralCOAlarm,
          ssCatMasterVoice_TalkSystemAutomatic_Manual = GeneralCOSupervisory,
          ssCatECS1Ch32 = EcsGenAlarm,
          ssCatECS1Ch33 = EcsSupervisory,
          ssCatRackAFault = Voice_Auxiliary1,
          ssCatRackADisable = Voice_Auxiliary2,
          ssCatRackBFault = Voice_Auxiliary3,
          ssCatRackBDisable = Voice_Auxiliary4,
          ssCatECS1RackIDCFail = ECS0Alarm,
          ssCatECS1RackIDCDIs = ECS1Alarm,
          ssCatECS1RackNACFail = ECS2Alarm,
          ssCatECS1RackNACDis = ECS3Alarm,
          ssCatECS1Ch34 = ECS4Alarm,
          ssCatECS1Ch35 = ECS5Alarm,
          ssCatECS1Ch36 = ECS6Alarm,
          ssCatECS1Ch37 = ECS7Alarm,
          ssCatECS1RackIDC_A = ECS8Alarm,
          ssCatECS1RackIDC_B = PntECS1Alarm,
          ssCatECS1RackNAC_A = PntECS2Alarm,
          ssCatECS1RackNAC_B = PntECS3Alarm,
          ssCatECS1RackAuxCh64 = PntECS4Alarm,
          ssCatECS1RackAuxCh65 = PntECS5Alarm,
          ssCatECS1RackAuxCh66 = PntECS6Alarm,
          ssCatECS1RackAuxLineCh67 = PntECS7Alarm,
          ssCatECS1RackAuxLineCh68 = PntECS8Alarm,
          ssCatAgentCo2PreDischargeActivated = OPGTrouble,
          ssCatAgentCo2DischargeActivated = SBUSExpTrouble,
          ssCatAgentActivatedNitrogenPreDischarge = SBUSClassATrouble,
          ssCatAgentActivatedNitrogenDischarge = SLCLoopTrouble,
          ssCatAgentIsolationValveClose = ACLossTrouble,
          ssCatReliefVentOpen = ACBatteryTrouble,
          ssCatAirHandlingUnitShutdown = GroundFaultTrouble,
          ssCatAgentPreDischargeAbort = PhoneLineTrouble,
          ssCatAgentDischargeAbort = ReportingAccountTrouble,
          ssCatAgentDischargeHoldActivation = PrinterTrouble,
          ssCatAgentDischargeHoldActive = AuxPowerTrouble,
          ssCatSmokeControlActivated = SystemSwitchTrouble,
          ssCatSmokeControlActive = GenTrouble,
          ssCatHoldOffTime = SiteSilenced,
          ssCatAnnunciator_PrimaryFireTemporalIIICodingStatus = F1key,
          ssCatAnnunciator_SecondaryFireTemporalIIICodingStatus = F2key,
          ssCatAnnunciator_SupervisoryTemporalIIICodingStatus = F3key,
          ssCatAnnunciator_TroubleTemporalIIICodingStatus = F4key,
          ssCatCoResetDelayTimerActivation = SysAuxVocie1,
          ssCatCoResetDelayTimerActive = SysAuxVoice2,
          ssCatPreAlarmDetector = PointTrouble,
          ssCatLowHighLightMode = PointOutOfAlarm,
          ssCatAuxiliary_Relay_Control = SystemMic,
          ssCatAgentTrouble = BackgroundMusic,
          FireAlarm = SBUSExpTrouble,
          GROUP = 0x56,
          SUPDEV = 0x57,
          EVENT = 0x58,
          /* The categories Add Effect writes for a panel or site event (its zone-0 cause): the
             Fire Drill code, as the default effects on zone-0 causes carry (group 1 of a site's
             event, the voice group of a panel's) */
          SITE_EVENT = FireDrill,
          NON_SITE_EVENT = FireDrill,
          MOD_SITE_EVENT = FireDrill,
          MANUAL_RELEASE = FireDrill,
      }

      #endregion

      #region eEventTypeCode

      /// <summary>
      /// Codes 0 to 3 are the event families. eEventFamilyEnd (4) marks one past the last family,
      /// so a loop bounded by it visits alarm, supervisory, trouble and test, and leaves out
      /// InternalEvent (5).
      /// </summary>
      public enum eEventTypeCode
      {
          AlarmEvent = 0,
          SupervisoryEvent = 1,
          TroubleEvent = 2,
          TestEvent = 3,
          eEventFamilyEnd = 4,
          InternalEvent = 5,

          /* The names the event history screen uses */
          Alarm = AlarmEvent,
          Supervisory = SupervisoryEvent,
          Trouble = TroubleEvent,
          Test = TestEvent,
          LocalUnreported = InternalEvent,
      }

      #endregion

      #region eHeatSensitivity

      /// <summary>
      /// The default has the same value as the Hochiki maximum (150), so Enum.GetName on 150 may
      /// return either name. The same limits also appear in eMinMaxMiscConstants and must agree
      /// with them.
      /// </summary>
      public enum eHeatSensitivity : byte
      {
          DefaultHeatSensitivity = 150,
          MinHeatSensitivity = 135,
          HochikiMaxHeatSensitivity = 150,
          FlashscanMaxHeatSensitivity = 190,
      }

      #endregion

      #region eInitialMessageDelay

      /// <summary>
      /// Codes 1 to 7 mean four seconds times the code, for example code 3 gives 12 seconds. The
      /// 3-second delay was given the next free code, 8, so it cannot be derived from that rule.
      /// </summary>
      public enum eInitialMessageDelay : byte
      {
          VoiceInitialDelayNone = 0,
          VoiceInitialDelay3Sec = 8,
          VoiceInitialDelay4Sec = 1,
          VoiceInitialDelay8Sec = 2,
          VoiceInitialDelay12Sec = 3,
          VoiceInitialDelay16Sec = 4,
          VoiceInitialDelay20Sec = 5,
          VoiceInitialDelay24Sec = 6,
          VoiceInitialDelay28Sec = 7
      }

      #endregion

      #region eInterMessageDelay

      /// <summary>
      /// The delay is four seconds times one more than the code, for example code 2 gives (2 + 1) *
      /// 4 = 12 seconds. The range is 4 to 32 seconds.
      /// </summary>
      public enum eInterMessageDelay : byte
      {
          VoiceInterMsgDelay4Sec = 0,
          VoiceInterMsgDelay8Sec = 1,
          VoiceInterMsgDelay12Sec = 2,
          VoiceInterMsgDelay16Sec = 3,
          VoiceInterMsgDelay20Sec = 4,
          VoiceInterMsgDelay24Sec = 5,
          VoiceInterMsgDelay28Sec = 6,
          VoiceInterMsgDelay32Sec = 7
      }

      #endregion

      #region eMappingDefaults

      /// <summary>
      /// Several defaults share a value: five names are 0, and SilenceableDefault and
      /// LatchingEnabled are both 1. ToString on such a value may return any of the names that
      /// share it, so never rely on the text of a value.
      /// </summary>
      public enum eMappingDefaults : byte
      {
          LatchingDefault = 0x00,
          SilenceableDefault = 0x01,
          OutputPatternDefault = 0x00, /* will use genaud.code */
          SilenceInhibitDefault = 0x00, /*" not used with UL "*/
          AutoSilenceDefault = 0x00, /*" not used with UL "*/
          AutoUnsilenceDefault = 0x00, /*" not used with UL "*/
          StartupDelayDefault = 0x00, /*" not used with UL "*/
          LatchingEnabled = 0x01,

          /* The names the mapping screens use */
          SILENCEABLE = SilenceableDefault,
          OUTPUT_PATTERN = OutputPatternDefault,
          SILENCE_INHIBIT_DELAY = SilenceInhibitDefault,
          AUTO_SILENCE_DELAY = AutoSilenceDefault,
          AUTO_UNSILENCE_DELAY = AutoUnsilenceDefault,
          STARTER_DELAY = StartupDelayDefault,

          /* The names the screens and the importer use */
          SIL_AB = SilenceableDefault,
          LATCHING = LatchingDefault,
          CADENCE = OutputPatternDefault,
          SILENCING_INHIBIT_TIMER_TIME = SilenceInhibitDefault,
          AUTO_SILENCE_TIMER_TIME = AutoSilenceDefault,
          AUTO_UNSILENCE_TIMER_TIME = AutoUnsilenceDefault,
          STARTUP_DELAY_TIMER_TIME = StartupDelayDefault,
          defaultEnabled = 0x01,
          OUTPUTTYPE = OutputPatternDefault,
          eMappingDefaults_Use_Event_Category_Settings = 0x01,
          SMK = 0x00,
          CO = 0x00,
          HEAT = 0x00,
          OTHER = 0x00,
          TEMPORAL_ONLY = 0x00,
      }

      #endregion

      #region eMessageRepeats

      /// <summary>
      /// Codes 0 to 14 are a literal repeat count. 0x0F, the highest value that fits in four bits,
      /// means the message repeats continuously rather than 15 times.
      /// </summary>
      public enum eMessageRepeats : byte
      {
          VoiceMsgRepeatNone = 0x00,
          VoiceMsgRepeat1 = 0x01,
          VoiceMsgRepeat2 = 0x02,
          VoiceMsgRepeat3 = 0x03,
          VoiceMsgRepeat4 = 0x04,
          VoiceMsgRepeat5 = 0x05,
          VoiceMsgRepeat6 = 0x06,
          VoiceMsgRepeat7 = 0x07,
          VoiceMsgRepeat8 = 0x08,
          VoiceMsgRepeat9 = 0x09,
          VoiceMsgRepeat10 = 0x0A,
          VoiceMsgRepeat11 = 0x0B,
          VoiceMsgRepeat12 = 0x0C,
          VoiceMsgRepeat13 = 0x0D,
          VoiceMsgRepeat14 = 0x0E,
          VoiceMsgRepeatContinuous = 0x0F,

          /* The names the screens and the importer use */
          NoContinuous = VoiceMsgRepeatContinuous,
      }

      #endregion

      #region eMinMaxMiscConstants

      /// <summary>
      /// This is a pool of unrelated limits gathered in one ushort enum. Many members share a
      /// number (for example 999, 250 and 125), so casting a number back gives no reliable member
      /// name. Use these values only through the names.
      /// </summary>
      public enum eMinMaxMiscConstants : ushort
      {
          MaxWaterFlowDelay = 90,
          MinWaterFlowDelay = 0,
          MaxAlarmVerificationTime = 250,
          MinAlarmVerificationTime = 1,
          MinExternalSbusNumber = 1,
          MaxExternalSbusNumber = 63,
          DeviceNameLength = 20, /* number of alpha characters stored in NVRAM for each device name. i.e. */
          MaxReceivers = 4, /* maximum number of receivers */
          MaxReportCfgEntries = 99, /* maximum number of configurable event categories */
          MaxReportCfgEntriesPerPanel = 8, /* maximum number of configurable event categories per panel */
          MaxAttemptsBeforeSwitchingAccounts = 10, /* maximum number of attempts to send the same message to the same account before trying another account */
          Min78027803MicGain = 1,
          Default78027803MicGain = 5,
          Max78027803MicGain = 10,

          /* Panel IDs */
          MaxPanelId = 32,
          /// <summary>
          /// These entries are defined by referring to MaxPanelId, so they follow it automatically
          /// if it changes. The other panel limits below are literal numbers.
          /// </summary>
          MaxPanelIdEVLAREN = MaxPanelId,
          MaxPanelIdDALLAVIA = MaxPanelId,
          MaxPanelIdEVRIREX = 1,
          MaxPanelIdESD = 17,   // Normally 32, but defect requirement limits to 17.  expected 32 for 4.0
          MaxPanelIdSED = 17,   // Normally 16, but defect requirement limits to 17.  expected 32 for 4.0
          MaxPanelIdSylefen = 8,   // Normally 8, same as 6700.  expected 32 for 4.0
          MaxPanelIdPelratec = 8,   // Normally 8, same as 6700.  expected 32 for 4.0
          MaxPanelId_V1 = 8,   // Used for EventPaneNameHelpers.cs.  maintained for 3.05, testing removal for 4.0

          MinZoneID = 1,
          MinOpgID = 1,

          /// <summary>
          /// MaxOpgsInSystem is 1003 while MaxVisibleOpgs is 999, which leaves 1003 - 999 = 4
          /// output groups that are counted in the system total but never shown.
          /// </summary>
          MaxZonesInSystem = 999,
          MaxOpgsInSystem = 1003,
          MaxVisibleOpgs = 999,

          MaxNumberTemplates = 50,
          MaxGenericNameLen = 20,	/* Any device which doesn't have a preset name */
          MaxZoneGroupNameLen = 25, /* Any device which doesn't have a preset name */
          MaxNameLen = 40,
          PhoneNumberLength = 40,
          AccountNumberLength = 6,
          /* format of communication equipment info packet defined late */

          /* monitoring station account information */
          PcActMaxNameLen = 40,
          PcActMaxContactLen = 40,
          PcActMaxAddressLen = 40,
          PcActMaxCityLen = 40,
          PcActMaxStateLen = 2,
          PcActMaxZipLen = 10,
          PcActMaxPhoneLen = 12,
          CustomBannerLength = 40,
          MaxTimeWindows = 20,
          PrefixDefaultLength = 9,

          /// <summary>
          /// These repeat the values in eHeatSensitivity (135, 150, 190). Change both places
          /// together.
          /// </summary>
          MinHeatSensitivity = 135, //Updated Temp for FlashScan
          HochikiMaxHeatSensitivity = 150,
          FlashScanMaxHeatSensitivity = 190,

          MinLowACReportTime = 0, /* minutes */
          MaxLowACReportTime = 30, /* minutes */

          Min7802SwitchSet = 1,
          Max7802SwitchSet = 32,

          Max7802EcsSwitchSet = 64,

          MinAnswerRings = 0,
          MaxAnswerRings = 15,

          MinSilenceInhibitTime = 0,
          MaxSilenceInhibitTime = 60,
          MinAutoSilenceTime = 0,
          MaxAutoSilenceTime = 60,
          MinAutoUnsilenceTime = 0,
          MaxAutoUnsilenceTime = 60,
          MinStartupDelayTime = 0,

          MaxStartupDelayTime = 120,
          MaxHWAddLen = 6,

          /// <summary>
          /// The length differs by one from the other 40-character name limits.
          /// </summary>
          MaxNetworkNameLength = 41, //PMDE Added as 40, IDS shows as 41, cgs shows as 41

          MinPinDigits = 4,
          MaxPinDigits = 7,

          /* Module count */
          MaxNumberOf5815Modules = 63,
          MaxNumberOf7800Modules = 16,
          MaxNumberOf7802Modules = 1,
          MaxNumberOf7803Modules = 2,
          MaxNumberOf6860Modules = 63,
          MaxNumberOf5824Modules = 2,
          MaxNumberOf5895Modules = 63,
          MaxNumberOf58805865Modules = 63,	/* might want to separate later on */
          MaxNumberOf5496Modules = 63,

          /* VIP Configuration Options */
          MaxVipPeripheralSbusId = 31,
          MinGain = 1,
          MaxGain = 10,

          MaxNumberZonesInSystem = 999, //ALL

          MaxNumberZonesIFP300 = 250, /* maximum number of alarm zones */
          MaxNumberZonesIFP75 = 125, /* maximum number of alarm zones */
          MaxNumberZonesDALLAVIA75 = 125, //Set to same as EVLAREN
          MaxNumberZonesEvlaren75 = 125,
          MaxNumberZonesEVRIREX7075 = 125, //Updated to match 9005 spec. Change from 60 to 125.
          MaxNumberZones6808 = 250, /* 6808 (SED) panels and NFPA zone maps which don't use studentless */
          MaxNumberZones6700 = 125, /* 6700/Sylefen/Pelratec panels and NFPA zone maps which don't use studentless */

          /// <summary>
          /// Each panel's default general alarm group is the highest visible group number for that
          /// panel, for example 999 for the large panels, 250 for IFP300 and 125 for IFP75.
          /// </summary>
          DefaultGeneralAlarmGroupIFP2100 = 999,
          DefaultGeneralAlarmGroupDALLAVIA2100 = 999,
          DefaultGeneralAlarmGroupIFP2000 = 999,
          DefaultGeneralAlarmGroupSylefen600 = 999,
          DefaultGeneralAlarmGroupSylefen2100 = 999,
          DefaultGeneralAlarmGroupSCSS700 = 999,
          DefaultGeneralAlarmGroupIFP300 = 250, /* default general alarm visible group */
          DefaultGeneralAlarmGroupIFP75 = 125, /* default general alarm visible group */
          DefaultGeneralAlarmGroupDALLAVIA75 = 125, //Set to same as EVLAREN
          DefaultGeneralAlarmGroupEvlaren75 = 125,
          DefaultGeneralAlarmGroupEVRIREX7075 = 125,
          DefaultGeneralAlarmGroup6820 = 999,
          DefaultGeneralAlarmGroup6808 = 250, /* default general alarm visible group (SED, default for EIF) */
          DefaultGeneralAlarmGroup6700 = 125, /* default general alarm visible group (from 6700) */


          /// <summary>
          /// Each default general supervisory group is the alarm group minus one: 999 becomes 998,
          /// 250 becomes 249 and 125 becomes 124. Both default groups therefore sit at the top of
          /// the visible range.
          /// </summary>
          DefaultGeneralSupervisoryGroupIFP2100 = 998,
          DefaultGeneralSupervisoryGroupDALLAVIA2100 = 998,
          DefaultGeneralSupervisoryGroupIFP2000 = 998,
          DefaultGeneralSupervisoryGroupSylefen600 = 998,
          DefaultGeneralSupervisoryGroupSylefen2100 = 998,
          DefaultGeneralSupervisoryGroupSCSS700 = 998,
          DefaultGeneralSupervisoryGroupIFP300 = 249, /* default general supervisory visible group */
          DefaultGeneralSupervisoryGroupIFP75 = 124, /* default general supervisory visible group */
          DefaultGeneralSupervisoryGroupDALLAVIA75 = 124, //Set to same as EVLAREN
          DefaultGeneralSupervisoryGroupEvlaren75 = 124,
          DefaultGeneralSupervisoryGroupEVRIREX7075 = 124,
          DefaultGeneralSupervisoryGroup6820 = 998,
          DefaultGeneralSupervisoryGroup6808 = 249, /* default general supervisory visible group (SED) */
          DefaultGeneralSupervisoryGroup6700 = 124, /* default general supervisory visible group (from 6700) */

          /// <summary>
          /// These match the default general alarm group of the same panel, so that group number is
          /// always inside the visible range.
          /// </summary>
          MaxVisibleGrpsIFP2100 = 999,
          MaxVisibleGrpsDALLAVIA2100 = 999,
          MaxVisibleGrpsIFP2000 = 999,
          MaxVisibleGrpsSylefen600 = 999,
          MaxVisibleGrpsSylefen2100 = 999,
          MaxVisibleGrpsSCSS700 = 999,
          MaxVisibleGrpsIFP300 = 250, /* maximum number of visible output groups per panel (policy) */
          MaxVisibleGrpsIFP75 = 125, /* maximum number of visible output groups per panel (policy) */
          MaxVisibleGrpsDALLAVIA75 = 125, //Set to same as EVLAREN
          MaxVisibleGrpsEvlaren75 = 125,//Updated from 100 to 125, based on requirement.
          MaxVisibleGrpsEVRIREX7075 = 125, //Updated from 60 to 125, based on requirement.
          MaxVisibleGrps6820 = 999,
          MaxVisibleGrps6808 = 250, /* maximum number of visible output groups per panel (policy) (SED) */
          MaxVisibleGrps6700 = 125, /* maximum number of visible output groups per panel (policy) */

          MaxPointsPerSLC = 318,
          MaxPointsPerSLCIFP75 = 150,
          MaxPointsPerSLCTRIGA75 = 150,
          MaxPointsPerSLCGWF7075 = 150,

          MaxAddressHochikiPointsIFP2100 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsDALLAVIA2100 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsEVLAREN2100 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsIFP2000 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsIFP300 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsIFP75 = 75, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsDALLAVIA75 = 75, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsEvlaren75 = 75, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPointsEVRIREX7075 = 75, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */

          MaxPointsPerSLC6808 = 198,
          MaxPointsPerSLC6700 = 100,

          MaxAddressHochikiPoints6820 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) */
          MaxAddressHochikiPoints6808 = 127, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) (SED, default) */
          MaxAddressHochikiPoints6700 = 50, /* maximum allowed Hochiki points on 1 SLC at the same time (due to address limit) (from 6700) */

          MaxSitesOEM = 8,
          MaxSites = 32,      // Standard maximum of sites.  Some panels will deviate from this
          MaxSitesSED = 17,   // Normally 16, but defect requirement limits to 17.  expected 32 for 4.0
          /// <summary>
          /// The value 0 is the same number as several Min entries, so it cannot serve as a divisor
          /// or as a size.
          /// </summary>
          MaxHochikiPoints = 0,      // Not used, but referenced sporadically
          MaxSitesESD = 32,
          MaxSitesEVRIREX = 1,
          MaxSitesSylefen = 8,   // Normally 8, same as 6700.  expected 32 for 4.0
          MaxSitesPelratec = 8,   // Normally 8, same as 6700.  expected 32 for 4.0
          MaxSitesDallavia = 32,

          //F5 WIRELESS
          MaxPointsWithWirelessRelay = 109,

          /* The names the template and name screens use */
          A_PORT_NO = MinOpgID,
          MAX_OPG = MaxVisibleOpgs,
          eMaxFlash2PointNameLength40 = MaxNameLen,
          eMaxFlash2ZoneNameLength25 = MaxZoneGroupNameLen,
          eMaxFlash2GroupNameLength25 = MaxZoneGroupNameLen,

          /* Addresses of the devices every panel gets (eSbusDeviceType) */
          CommDeviceAddress = 96,
          D6830TransponderAddress = 97,
          D6830TransponderAddressSylefen = 97,
          FourRepeaterAddress = 98,
          SixRepeaterAddress = 98,
          D6825AnnuciatorAddress = 99,

          /* The names the screens and the importer use */
          ALARM_VERIF_TIME_MAX = MaxAlarmVerificationTime,
          ALARM_VERIF_TIME_MIN = MinAlarmVerificationTime,
          AUTOSILENCE_MAX_VALUE = MaxAutoSilenceTime,
          AUTOSILENCE_MIN_VALUE = MinAutoSilenceTime,
          AUTOUNSILENCE_MAX_VALUE = MaxAutoUnsilenceTime,
          AUTOUNSILENCE_MIN_VALUE = MinAutoUnsilenceTime,
          SILENCEINHIBIT_MAX_VALUE = MaxSilenceInhibitTime,
          SILENCEINHIBIT_MIN_VALUE = MinSilenceInhibitTime,
          STARTUPDELAY_MAX_VALUE = MaxStartupDelayTime,
          STARTUPDELAY_MIN_VALUE = MinStartupDelayTime,
          MAXTIMER_AUTO_SILENCE = MaxAutoSilenceTime,
          MINTIMER_AUTO_SILENCE = MinAutoSilenceTime,
          MAXTIMER_AUTO_UNSILENCE = MaxAutoUnsilenceTime,
          MINTIMER_AUTO_UNSILENCE = MinAutoUnsilenceTime,
          MAXTIMER_SILENCE_INHIBIT = MaxSilenceInhibitTime,
          MINTIMER_SILENCE_INHIBIT = MinSilenceInhibitTime,
          MAXTIMER_STARTUP_DELAY = MaxStartupDelayTime,
          MINTIMER_STARTUP_DELAY = MinStartupDelayTime,
          HEAT_MIN_VALUE = MinHeatSensitivity,
          HEAT_MAX_VALUE = HochikiMaxHeatSensitivity,
          HEAT_MAX_VALUE_WITH_FLASH = FlashScanMaxHeatSensitivity,
          LOW_AC_REPORT_TIME_MAX = MaxLowACReportTime,
          LOW_AC_REPORT_TIME_MIN = MinLowACReportTime,
          WATER_FLOW_DELAY_MAX = MaxWaterFlowDelay,
          WATER_FLOW_DELAY_MIN = MinWaterFlowDelay,
          MAXIMUM_GROUPS_IN_SYSTEM = MaxOpgsInSystem,
          MAX_GROUPS = MaxVisibleOpgs,
          MAX_OPGS_NUM = MaxVisibleOpgs,
          SYSTEM_GROUPS_COUNT_MAX = MaxOpgsInSystem,
          MAX_NO_ZONES = MaxZonesInSystem,
          MAX_NUMBER_OF_MODULES = MaxExternalSbusNumber,
          MaxDeviceAddress = MaxExternalSbusNumber,
          MAX_ACCESSCODELEN = MaxPinDigits,
          MIN_ACCESSCODELEN = MinPinDigits,
          MAX_CHANGEABLE_VALUE_DMRGAIN = Max78027803MicGain,
          MIN_CHANGEABLE_VALUE_DMRGAIN = Min78027803MicGain,
          MAX_CHANGEABLE_VALUE_TONEGAIN = MaxGain,
          MIN_CHANGEABLE_VALUE_TONEGAIN = MinGain,
          MAX_LOCATION_LENGTH = DeviceNameLength,
          MAX_OPGTMPLT_CNT_6820 = MaxNumberTemplates,
          MAX_REPORT_CFG_ENTRIES = MaxReportCfgEntries,
          MAX_PANEL_REPORT_CFG_ENTRIES = MaxReportCfgEntriesPerPanel,
          MAX_RING_COUNT = MaxAnswerRings,
          MIN_RING_COUNT = MinAnswerRings,
          MaxAddress = PcActMaxAddressLen,
          MaxCity = PcActMaxCityLen,
          MaxContact = PcActMaxContactLen,
          MaxName = PcActMaxNameLen,
          MaxPhone = PcActMaxPhoneLen,
          MaxState = PcActMaxStateLen,
          MaxZip = PcActMaxZipLen,
          REPORTING_ACCOUNT_NUMBER = AccountNumberLength,
          REPORTING_PHONE_NUMBER = PhoneNumberLength,
          SWITCH_MAX_VALUE = Max7802SwitchSet,
          SWITCH_MIN_VALUE = Min7802SwitchSet,
          TEMPLATEDESC = MaxGenericNameLen,
          eMaxGroupNameLength = MaxZoneGroupNameLen,
          eMaxZoneNameLength = MaxZoneGroupNameLen,
          eMaxPointNameLength = MaxNameLen,
          eUMGMinVal = MinOpgID,
          eUMZMinVal = MinZoneID,
          maxNodeNamLen = MaxNetworkNameLength,
          MAXSLCDEVICES = MaxOpgsInSystem,
          iTemplateBase = MaxOpgsInSystem,
          FIRST_S_TEMPLATE_GROUP_NUM = MaxOpgsInSystem,
          MAX_OTSOPG_NUM = MaxOpgsInSystem,
          UESSlcPoints = MaxAddressHochikiPoints6700,
          ULFSlcPoints = MaxPointsPerSLC6700,
          DEFAULT_NUMBER_OF_MODULES = 1,
          eActvnCdns_DefaultValue = 1,
          _MIN_OPG_NUMBER_F1 = 500,
      }

      #endregion

      #region eMonthWeeks

      /// <summary>
      /// Codes are zero-based for the first to fourth Sunday, and 4 means the last Sunday, whether
      /// the month has four or five of them.
      /// </summary>
      public enum eMonthWeeks : byte
      {
          MonthWeekFirstSunday = 0x00,
          MonthWeekSecondSunday = 0x01,
          MonthWeekThirdSunday = 0x02,
          MonthWeekFourthSunday = 0x03,
          MonthWeekLastSunday = 0x04,
      }

      #endregion

      #region eMonths

      /// <summary>
      /// Months are zero-based: January is 0 and December is 0x0b (11). Add 1 before building a
      /// DateTime or comparing with DateTime.Month.
      /// </summary>
      public enum eMonths : byte
      {
          MonthJanuary = 0x00,
          MonthFebruary = 0x01,
          MonthMarch = 0x02,
          MonthApril = 0x03,
          MonthMay = 0x04,
          MonthJune = 0x05,
          MonthJuly = 0x06,
          MonthAugust = 0x07,
          MonthSeptember = 0x08,
          MonthOctober = 0x09,
          MonthNovember = 0x0a,
          MonthDecember = 0x0b,
      }

      #endregion

      #region ePointFunction

      /// <summary>
      /// Codes 0x1D and 0x26 are not assigned, and the list is not in numeric order.
      /// AuxPwrSounderSync (0x4A), the CO codes (0x42 to 0x54) and WirelessGateway (100) are
      /// declared out of sequence. DontCare is 0xFF, the top byte value, kept apart from every real
      /// function.
      /// </summary>
      public enum ePointFunction : byte
      {
          /// <summary>
          /// Zero is also default(ePointFunction), so a function field that was never set reads as
          /// a notification output.
          /// </summary>
          NotificationOutput = 0x00, //Same as NA, Default
          SupervisorySw = 0x01,
          WaterFlowSw = 0x02,
          DetectorInputSw = 0x03,
          PasAcknowledgeSw = 0x04,
          MaunalPullSw = 0x05,
          SilenceSw = 0x06,
          ResetSw = 0x07,
          ZoneAux1Sw = 0x08,
          ZoneAux2Sw = 0x09,
          SysAux1Sw = 0x0A,
          SysAux2Sw = 0x0B,
          FireDrillSw = 0x0C,
          FuncDetPhotoDuct = 0x0D,
          FuncDetPhoto = 0x0E,
          FuncDetHeat = 0x0F,
          FuncDetIon = 0x10,
          FuncDetIonDuct = 0x11,
          AuxPwrConstant = 0x12,
          AuxPwrResetable = 0x13,
          AuxPwrDoorHolder = 0x14,

          /// <summary>
          /// 0x4A is declared here beside the other aux power functions, away from its numeric
          /// neighbours further down.
          /// </summary>
          AuxPwrSounderSync = 0x4A, //In UI, this value reads "System Sensor Sync" in off-line mode

          AddrRmNotificationOutput = 0x15,
          AddrRmAuxPwrConstant = 0x16,
          AddrRmAuxPwrResetable = 0x17,
          AddrRmAuxPwrDoorHolder = 0x18,

          AddrNacNotificationOutput = 0x19,
          AddrNacAuxPwrConstant = 0x1A,
          AddrNacAuxPwrResetable = 0x1B,
          AddrNacAuxPwrDoorHolder = 0x1C,

          Func2wireDetector = 0x1E,
          Func4wireDetector = 0x1F,
          Func4wireCODetector = 0x49,
          Func4WireCOSupervisoryDetector = 0x4C,
          TroubleMonSw = 0x4D,
          TamperSw = 0x20,
          SupervisoryDetPhotoDuct = 0x21,
          SupervisoryDetIonDuct = 0x22,
          FuncAddrLedPoint = 0x23,
          FuncManualReleaseSw = 0x24, //Class A Manual Release	    
          FuncInterlockSw = 0x25, //Class A Interlock Class A    
          FuncDetAcclimate = 0x27,
          FuncDetHeatHiTemp = 0x28,
          FuncDetPhotoHeat = 0x29,
          FuncDetBeam = 0x2A,
          SupervisoryDetPhoto = 0x2B,
          SupervisoryDetIon = 0x2C,
          SupervisoryDetHeat = 0x2D,
          SupervisoryDetAcclimate = 0x2E,
          SupervisoryDetHeatHiTemp = 0x2F,
          SupervisoryDetPhotoHeat = 0x30,
          SupervisoryDetBeam = 0x31,
          ControlCircuit = 0x32,
          StatusPointInputSw = 0x33,
          /* VIP Configuration Options */
          ECSInputSwitch = 0x34,
          ECSTamperSwitch = 0x35,
          ECSSupervisorySwitch = 0x36,
          VoiceAuxStatusInputSwitch1 = 0x37,
          VoiceAuxStatusInputSwitch2 = 0x38,
          VoiceAuxBackgroundMusic = 0x39,
          VoiceAuxECSInputSwitch1 = 0x3A,
          VoiceAuxECSInputSwitch2 = 0x3B,
          VoiceAuxECSInputSwitch3 = 0x3C,
          VoiceAuxECSInputSwitch4 = 0x3D,

          /// <summary>
          /// The four CO combinations pair a zone type, alarm or supervisory, with a zone map, fire
          /// alarm or fire supervisory. The four photo entries further down repeat the same pattern
          /// at 0x51 to 0x54.
          /// </summary>
          COAlarmFireAlarm = 0x42,  /* Zone Type is Alarm,  Zone Map is FIRE_ALARM_TYPE */
          COSupervisoryFireAlarm = 0x43,  /* Zone Type is Supervisory,  Zone Map is FIRE_ALARM_TYPE */
          COAlarmFireSupervisory = 0x44,  /* Zone Type is Alarm,  Zone Map is FIRE_SUP_TYPE */
          COSupervisoryFireSupervisory = 0x45, /* Zone Type is Supervisory,  Zone Map is FIRE_SUP_TYPE */
          CODetectorInputSw = 0x48,  /* Point Type is a CO Detector */
          COSupervisoryDetectorInputSwitch = 0x4b,  /* Point is a CO Detector with Supervisory Capability */
          FuncDetCoOnly = 0x4E,
          FuncDetCoOnlySup = 0x4F,

          COAlarmPhotoAlarm = 0x51,  /* Zone Type is Alarm,  Zone Map is FIRE_ALARM_TYPE, Photo Alarm State */
          COSupervisoryPhotoAlarm = 0x52,  /* Zone Type is Supervisory,  Zone Map is FIRE_ALARM_TYPE, Photo Alarm State */
          COAlarmPhotoSupervisory = 0x53,  /* Zone Type is Alarm,  Zone Map is FIRE_SUP_TYPE, Photo Supervisory State */
          COSupervisoryPhotoSupervisory = 0x54, /* Zone Type is Supervisory,  Zone Map is FIRE_SUP_TYPE, Photo Supervisory State */


          //F5 WIRELESS
          WirelessGateway = 100,
          DontCare = 0xFF,

          /* The names the screens and the importer use */
          pfCO_IONIZATION = FuncDetPhoto,
          pfION_PHOTO_DUCT = FuncDetPhotoDuct,
          pfPHOTO_HEATDET = FuncDetPhotoHeat,
          pfHEAT_DETECTOR = FuncDetHeat,
          pfHEAT_HIGH_TEMPERATURE_DETECTOR = FuncDetHeatHiTemp,
          pfSUPERVISORY_ACCLIMATED_DETECTOR = FuncDetAcclimate,
          pfION_DETECTOR = FuncDetIon,
          pfIONIZATION_DUCT = FuncDetIonDuct,
          pfBEAM_DETECTOR = FuncDetBeam,
          pfSUPERVISORY_PHOTO_DETECTOR = SupervisoryDetPhoto,
          pfSUPERVISORY_PHOTO_DUCT = SupervisoryDetPhotoDuct,
          pfSUPERVISORY_PHOTO_HEAT_DETECTOR = SupervisoryDetPhotoHeat,
          pfSUPERVISORY_HEAT_DETECTOR = SupervisoryDetHeat,
          pfSUPERVISORY_HEAT_DETECTOR_HIGH_TEMP = SupervisoryDetHeatHiTemp,
          pfSUPERVISORY_ACCLIMATE_DETECTOR = SupervisoryDetAcclimate,
          pfSUPERVISORY_IONIZATION = SupervisoryDetIon,
          pfSUPERVISORY_IONIZATION_DUCT = SupervisoryDetIonDuct,
          pfSUPERVISORY_BEAM_DETECTOR = SupervisoryDetBeam,
          pfCO_DETECTOR = CODetectorInputSw,
          pfCO_DETECTOR_A = COAlarmFireAlarm,
          pfCO_DETECTOR_B1 = COSupervisoryFireAlarm,
          pfCO_DETECTOR_C = COAlarmFireSupervisory,
          pfCO_DETECTOR_T = COSupervisoryFireSupervisory,
          pfCO_DETECTOR_W = COSupervisoryDetectorInputSwitch,
          pfCO_PHOTO_AS = COAlarmPhotoAlarm,
          pfCO_TEMP_PHOTO_AS = COSupervisoryPhotoAlarm,
          pfCO_PHOTO_PERCENT_AS = COAlarmPhotoSupervisory,
          pfCO_PHODET_TEMPEATURE = COSupervisoryPhotoSupervisory,
          None = NotificationOutput,
          SupInput = SupervisorySw,
          WaterFlowInput = WaterFlowSw,
          PASInput = PasAcknowledgeSw,
          TamperInput = TamperSw,
          TroubleInput = TroubleMonSw,
          InterlockSwitch = FuncInterlockSw,
          AuxSysSilence = SilenceSw,
          AuxSysReset = ResetSw,
          AuxControl = ControlCircuit,
          LEDGeneral = FuncAddrLedPoint,
          Gateway = WirelessGateway,
          DetIPNotSpecified = Func4wireDetector,
          MultiplexTwoWireDetChip = Func2wireDetector,
          ecsEvent = ECSInputSwitch,
          ArrowTypeB = 0x65,
          MaintenanceTamperEX = 0x66,
          PASinputEX = 0x67,
          SuperVisoryEX = 0x68,
          TroubleInputEX = 0x69,
          _SD505 = 0x6A,
          _VERIFY = 0x6B,
          _ISDC = 0x6C,
          _ISDC1 = 0x6D,
          _ISMC = 0x6E,
          _ISMC1 = 0x6F,
          _ISCC = 0x70,
          _ISCC1 = 0x71,
          _AF_NAC_NORMALLYCLOSED = 0x72,
          _NCRELAYCONTROL = 0x73,
          _AF_NAC_NORMALLYOPEN = 0x74,
          _NORELAYCONTROL = 0x75,
          _AF_NAC_MODULAR_VISUAL_AUDIBLE = 0x76,
          _MODULAR_AV = 0x77,
          _AF_NAC_VISUAL_AUDIBLE = 0x78,
          _TRACK_AV = 0x79,
          Intrlck = 0x7A,
      }

      #endregion

      #region ePointStatus

      /* trouble codes */
      public enum ePointStatus : byte
      {
          DisabledTroubleCode = 0x00,
          CalTrbleTroubleCode = 0x01,
          OpenCktTroubleCode = 0x02,
          NormalTroubleCode = 0x03,
          SwitchOnTroubleCode = 0x04,
          ShortedTroubleCode = 0x05,
          MissingTroubleCode = 0x06,
          ActiveTroubleCode = 0x07,
          OverCurTroubleCode = 0x08,
          DisconnectTroubleCode = 0x09,
          DefaultTroubleCode = 0x0A,
          ExtraPTTroubleCode = 0x0B,
          DBLAddrTroubleCode = 0x0C,
          WrongTypeTroubleCode = 0x0D,
          PreAlarmTroubleCode = 0x0E,
          CalMaintTroubleCode = 0x0F,
          AlarmTroubleCode = 0x10,
          NoAuxPwrTroubleCode = 0x11,

          WirelessTamper = 0x12, /* Tamper detected */
          WirelessLowBatteryTrouble = 0x13, /* Self-diagnostic failure (low battery) */
          WirelessJamming = 0x14, /* Detection was lost (signal jammed) */
          WirelessClassAFault = 0x15, /* Self-diagnostic failure (Class A fault on device) */

          WirelessDeviceInitializing = 0x16, /* Occurs when monitored device has been reset */
          WirelessWeakLink = 0x17, /* Occurs when monitored device has a weak wireless connection to mesh */
          WirelessNoAnswer = 0x18, /* Occurs when point status request does not get a response */
          WirelessMeshForming = 0x19, /* Occurs on system startup prior to the mesh being fully formed */
          WirelessMeshNotFormed = 0x1A, /* Occurs when no gateways are communicating in the mesh */

          /* The following codes are overridden for system-level troubles */
          WirelessRestructuring = 0x1B, /* Occurs when gateway is restructuring the mesh to improve overall system stability */
          WirelessProfileMissing = 0x1C, /* Occurs when gateways do not have the profile files required to start its stack */
          WirelessNoWirelessDevices = 0x1D, /* Occurs when gateway does not report any existing detectors or firmware missing or corrupt */
          WirelessAlternateChannel = 0x1E, /* Occurs when gateway detects high interference on its assigned channel and switches to an alternate */
          WirelessProfileDistribution = 0x1F, /* Occurs during profile distribution which may happen on system boot or after an outage */
          WirelessPreClassAFault = 0x20, /* Occurs when the system cannot monitor certain device(s) until the Classification process is complete */
          WirelessMaxGateway = 0x21, /* Occurs when more gateways are requested than the system can handle */
          WirelessIncompatibleSoftware = 0x22, /* Occurs when a gateway tries to join the mesh and its software is incompatible with the other devices */
          WirelessMaxDeviceCntExceeded = 0x23, /* Occurs when a gateway has detected more detectors than the mesh can handle */
          WirelessSlotRealignment = 0x24, /* Occurs when gateway changes its schedule based off new timing information  (typically after a restart) */
          WirelessRescueMode = 0x25, /* Occurs when a gateway attempts to use a backup network channel to try and program.  Manual intervention is required */
          WirelessTempChannelSet = 0x26, /* When set to Rescue Mode channel, the gateway will start sending Alternate Channel Alerts to allow programming */
          WirelessLowBatteryAlert = 0x27, /* Low battery is detected for a device within the wireless mesh */
          WirelessAddressFault = 0x28, /* Address Fault is detected for a device within the wireless mesh */
          WirelessSwitchAccessEnabled = 0x29, /* Switch Access is enabled */
          WirelessSwitchAccessDisabled = 0x2A, /* Switch Access is disabled */
          WirelessGeneralFault = 0x2B, /* Catch all for any other troubles that might be detected but not explicitly listed */

          InvalidResponse = 0x2C, /* Occurs when a point response does not have valid status */
          BaseAddressTroube = 0x2D, /* Occurs on startup, when the base address for a SLC points needs to be calculated. */

          /* The names the screens and the importer use */
          Normal = NormalTroubleCode,
          Disabled = DisabledTroubleCode,
          Alarm = AlarmTroubleCode,
          OpenCircuit = OpenCktTroubleCode,
          ShortCircuit = ShortedTroubleCode,
          DuplicateAddress = DBLAddrTroubleCode,
          Prealarm = PreAlarmTroubleCode,
          CalibrationMaintenance = CalMaintTroubleCode,
          CalibrationTrouble = CalTrbleTroubleCode,
          PointTypeMismatch = WrongTypeTroubleCode,
          NotExisting = MissingTroubleCode,
          General = DefaultTroubleCode,
          COEndOfLife = 0x2E,
          COSensorTrouble = 0x2F,
          ChamberHigh = 0x30,
          ChamberLow = 0x31,
          CommunicationError = 0x32,
          ComplianceMismatch = 0x33,
          DeviceTrouble = 0x34,
          Dirty = 0x35,
          DisplayedPointLocked = 0x36,
          DriftLimit = 0x37,
          EarthLeakage = 0x38,
          MaintenanceAlert = 0x39,
          MultiplePoints = 0x3A,
          NotCalculated = 0x3B,
          NotConfigured = 0x3C,
          OpenCircuitEarthLeakage = 0x3D,
          Parent = 0x3E,
          PollingError = 0x3F,
          ProgramMismatch = 0x40,
          RangeMismatch = 0x41,
          ReadError = 0x42,
          SelfTestFailed = 0x43,
          SensitivityMismatch = 0x44,
          ShortCircuitEarthLeakage = 0x45,
          SoftwareValueMismatch = 0x46,
          Supervisory = 0x47,
          Undefined = 0x48,
          Unoccupied = 0x49,
          Unspecified = 0x4A,
          WalkTestActive = 0x4B,
          WalkTestExit = 0x4C,
          WalkTestFailed = 0x4D,
          WalkTestOption = 0x4E,
          WalkTestPass = 0x4F,
      }

      #endregion

      #region ePointType

      /// <summary>
      /// Values 0 to 23 are in sequence, except that PhotoCODetector and COOnlyDetector use 0x22
      /// and 0x23 (34 and 35). A range check that stops at 23 would exclude those two.
      /// </summary>
      public enum ePointType : byte
      {
          Unused = 0,
          Switch = 1, //Class B/Conventional Initiating
          Detector = 2, //Class B/Conventional Initiating
          Combo = 3, //Class B/Conventional Initiating
          Notification = 4, //Class B/Conventional Notification
          Relay = 5,
          AuxPower = 6,
          AddrNacModule = 7,
          AddrRelayModule = 8,
          ClassASwitch = 9,
          ClassADetector = 10,
          ClassANotification = 11,
          SupervisoryDetector = 12,
          AddrLedModule = 13,
          COFireDetector = 14,
          PhotoCODetector = 0x22,
          COOnlyDetector = 0x23,
          SupervisoryCODet = 15,

          /* F5 WIRELESS */
          WirelessDetector = 16, //DONT USE
          WirelessSupervisoryDetector = 17, //DONT USE
          WirelessGatewayModule = 20,
          WirelessDetectorCOFire = 18,
          WirelessSupervisoryDetCO = 19,
          WirelessSwitch = 21,
          WirelessAddressableNACModule = 22,
          WirelessAddressableRelayModule = 23,

          /* The names the screens and the importer use */
          ClassBDetector = Detector,
          ClassBInput = Switch,
          ClassBOutput = Notification,
          ClassAInput = ClassASwitch,
          ClassAOutput = ClassANotification,
          BuiltinRelay = Relay,
          AuxRelay = AddrRelayModule,
          LEDAnunciator = AddrLedModule,
          Ch_Device_RelayModule = WirelessAddressableRelayModule,
          Ch_Device_IDNAC = WirelessAddressableNACModule,
          Ch_Device_SmokeDetector = WirelessDetector,
          Ch_Device_HeatDetector = WirelessSupervisoryDetector,
          Ch_Device_Gateway = WirelessGatewayModule,
          Ch_Device_Special_Application_Sensor = WirelessSwitch,
          CO_FIRE = COFireDetector,
          APhotoCOBase = PhotoCODetector,
          ABaseCOOnly = COOnlyDetector,
          Blank = Unused,
          HibernateDetector = COFireDetector,
          CO_FIRE_RT = 24,
          Class_D_Trouble_Relay = 25,
          MPS1000 = 26,
          _MONITOR = 27,
          _CONTROL = 28,
          _DETECTOR_BASE_NO_SOUNDER = 29,
          _DETECTOR_BASEWITH_SOUNDER_ENABLE = 30,
          _NOTIFICATION_APPLIANCE_CIRCUIT_5898 = 31,
          ePointTypeWaterflow = 32,
      }

      #endregion

      #region ePowerSupplyPoints

      /// <summary>
      /// The combined counts follow from the parts: NacFlexput is Nac plus Flexput (6820: 4 + 2 =
      /// 6), and Points is NacFlexput plus Relays (6820: 6 + 2 = 8, 6808: 4 + 2 = 6, 6700: 2 + 2 =
      /// 4, 6897: 8 + 2 = 10). Update the totals whenever one part changes.
      /// </summary>
      public enum ePowerSupplyPoints : ushort
      {
          Max6897NacPoints = 0,
          Max6897FlexputPoints = 8,
          Max6897NacFlexputPoints = 8,
          Max6897Relays = 2,
          Max6897Points = 10,/* actually 8 flexput points */
          Max6820NacPoints = 4,
          Max6820FlexputPoints = 2,
          Max6820NacFlexputPoints = 6,
          Max6820Relays = 2,
          Max6820Points = 8, /* actually 8 points */
          Max6808NacPoints = 4,
          Max6808FlexputPoints = 0,
          MAX6808NacFlexputPoints = 4,
          Max6808Relays = 2,
          Max6808Points = 6, /* Sylefen, 8 total points, but 2 are the relays */
          Max6700NacPoints = 2,
          Max6700FlexputPoints = 0,
          MAX6700NacFlexputPoints = 2,
          Max6700Relays = 2,
          Max6700Points = 4, /* Sylefen, 6 total points, but 2 are the relays */
      }

      #endregion

      #region ePulseDur

      /// <summary>
      /// These are device codes, not milliseconds. Convert them by name, never by arithmetic on the
      /// milliseconds.
      /// </summary>
      public enum ePulseDur : byte
      {
          PulseDur100ms = 6,
          PulseDur250ms = 16,
          pulsedur500ms = 31,

          /* The names the screens and the importer use */
          _PULSE_SILENT = 0,
          _PULSE_ONE = 1,
      }

      #endregion
      #region constants_nonshared

      #region eReceiver
      /// <summary>
      /// Receivers are zero-based: ReceiverN has the value N - 1, so Receiver1 is 0 and Receiver256
      /// is 255. ReceiverUnused is also 0xFF (255), the same number as Receiver256, so Enum.GetName
      /// on 255 may return either name.
      /// </summary>
      public enum eReceiver
      {
          Receiver1 = 0,
          Receiver2 = 1,
          Receiver3 = 2,
          Receiver4 = 3,
          Receiver5 = 4,
          Receiver6 = 5,
          Receiver7 = 6,
          Receiver8 = 7,
          Receiver9 = 8,
          Receiver10 = 9,
          Receiver11 = 10,
          Receiver12 = 11,
          Receiver13 = 12,
          Receiver14 = 13,
          Receiver15 = 14,
          Receiver16 = 15,
          Receiver17 = 16,
          Receiver18 = 17,
          Receiver19 = 18,
          Receiver20 = 19,
          Receiver21 = 20,
          Receiver22 = 21,
          Receiver23 = 22,
          Receiver24 = 23,
          Receiver25 = 24,
          Receiver26 = 25,
          Receiver27 = 26,
          Receiver28 = 27,
          Receiver29 = 28,
          Receiver30 = 29,
          Receiver31 = 30,
          Receiver32 = 31,
          Receiver33 = 32,
          Receiver34 = 33,
          Receiver35 = 34,
          Receiver36 = 35,
          Receiver37 = 36,
          Receiver38 = 37,
          Receiver39 = 38,
          Receiver40 = 39,
          Receiver41 = 40,
          Receiver42 = 41,
          Receiver43 = 42,
          Receiver44 = 43,
          Receiver45 = 44,
          Receiver46 = 45,
          Receiver47 = 46,
          Receiver48 = 47,
          Receiver49 = 48,
          Receiver50 = 49,
          Receiver51 = 50,
          Receiver52 = 51,
          Receiver53 = 52,
          Receiver54 = 53,
          Receiver55 = 54,
          Receiver56 = 55,
          Receiver57 = 56,
          Receiver58 = 57,
          Receiver59 = 58,
          Receiver60 = 59,
          Receiver61 = 60,
          Receiver62 = 61,
          Receiver63 = 62,
          Receiver64 = 63,
          Receiver65 = 64,
          Receiver66 = 65,
          Receiver67 = 66,
          Receiver68 = 67,
          Receiver69 = 68,
          Receiver70 = 69,
          Receiver71 = 70,
          Receiver72 = 71,
          Receiver73 = 72,
          Receiver74 = 73,
          Receiver75 = 74,
          Receiver76 = 75,
          Receiver77 = 76,
          Receiver78 = 77,
          Receiver79 = 78,
          Receiver80 = 79,
          Receiver81 = 80,
          Receiver82 = 81,
          Receiver83 = 82,
          Receiver84 = 83,
          Receiver85 = 84,
          Receiver86 = 85,
          Receiver87 = 86,
          Receiver88 = 87,
          Receiver89 = 88,
          Receiver90 = 89,
          Receiver91 = 90,
          Receiver92 = 91,
          Receiver93 = 92,
          Receiver94 = 93,
          Receiver95 = 94,
          Receiver96 = 95,
          Receiver97 = 96,
          Receiver98 = 97,
          Receiver99 = 98,
          Receiver100 = 99,
          Receiver101 = 100,
          Receiver102 = 101,
          Receiver103 = 102,
          Receiver104 = 103,
          Receiver105 = 104,
          Receiver106 = 105,
          Receiver107 = 106,
          Receiver108 = 107,
          Receiver109 = 108,
          Receiver110 = 109,
          Receiver111 = 110,
          Receiver112 = 111,
          Receiver113 = 112,
          Receiver114 = 113,
          Receiver115 = 114,
          Receiver116 = 115,
          Receiver117 = 116,
          Receiver118 = 117,
          Receiver119 = 118,
          Receiver120 = 119,
          Receiver121 = 120,
          Receiver122 = 121,
          Receiver123 = 122,
          Receiver124 = 123,
          Receiver125 = 124,
          Receiver126 = 125,         
          Receiver127 = 126,
          Receiver128 = 127,
          Receiver129 = 128,
          Receiver130 = 129,
          Receiver131 = 130,
          Receiver132 = 131,
          Receiver133 = 132,
          Receiver134 = 133,
          Receiver135 = 134,
          Receiver136 = 135,
          Receiver137 = 136,
          Receiver138 = 137,
          Receiver139 = 138,
          Receiver140 = 139,
          Receiver141 = 140,
          Receiver142 = 141,
          Receiver143 = 142,
          Receiver144 = 143,
          Receiver145 = 144,
          Receiver146 = 145,
          Receiver147 = 146,
          Receiver148 = 147,
          Receiver149 = 148,
          Receiver150 = 149,
          Receiver151 = 150,
          Receiver152 = 151,
          Receiver153 = 152,
          Receiver154 = 153,
          Receiver155 = 154,
          Receiver156 = 155,
          Receiver157 = 156,
          Receiver158 = 157,
          Receiver159 = 158,
          Receiver160 = 159,
          Receiver161 = 160,
          Receiver162 = 161,
          Receiver163 = 162,
          Receiver164 = 163,
          Receiver165 = 164,
          Receiver166 = 165,
          Receiver167 = 166,
          Receiver168 = 167,
          Receiver169 = 168,
          Receiver170 = 169,
          Receiver171 = 170,
          Receiver172 = 171,
          Receiver173 = 172,
          Receiver174 = 173,
          Receiver175 = 174,
          Receiver176 = 175,
          Receiver177 = 176,
          Receiver178 = 177,
          Receiver179 = 178,
          Receiver180 = 179,
          Receiver181 = 180,
          Receiver182 = 181,
          Receiver183 = 182,
          Receiver184 = 183,
          Receiver185 = 184,
          Receiver186 = 185,
          Receiver187 = 186,
          Receiver188 = 187,
          Receiver189 = 188,
          Receiver190 = 189,
          Receiver191 = 190,
          Receiver192 = 191,
          Receiver193 = 192,
          Receiver194 = 193,
          Receiver195 = 194,
          Receiver196 = 195,
          Receiver197 = 196,
          Receiver198 = 197,
          Receiver199 = 198,
          Receiver200 = 199,
          Receiver201 = 200,
          Receiver202 = 201,
          Receiver203 = 202,
          Receiver204 = 203,
          Receiver205 = 204,
          Receiver206 = 205,
          Receiver207 = 206,
          Receiver208 = 207,
          Receiver209 = 208,
          Receiver210 = 209,
          Receiver211 = 210,
          Receiver212 = 211,
          Receiver213 = 212,
          Receiver214 = 213,
          Receiver215 = 214,
          Receiver216 = 215,
          Receiver217 = 216,
          Receiver218 = 217,
          Receiver219 = 218,
          Receiver220 = 219,
          Receiver221 = 220,
          Receiver222 = 221,
          Receiver223 = 222,
          Receiver224 = 223,
          Receiver225 = 224,
          Receiver226 = 225,
          Receiver227 = 226,
          Receiver228 = 227,
          Receiver229 = 228,
          Receiver230 = 229,
          Receiver231 = 230,
          Receiver232 = 231,
          Receiver233 = 232,
          Receiver234 = 233,
          Receiver235 = 234,
          Receiver236 = 235,
          Receiver237 = 236,
          Receiver238 = 237,
          Receiver239 = 238,
          Receiver240 = 239,
          Receiver241 = 240,
          Receiver242 = 241,
          Receiver243 = 242,
          Receiver244 = 243,
          Receiver245 = 244,
          Receiver246 = 245,
          Receiver247 = 246,
          Receiver248 = 247,
          Receiver249 = 248,
          Receiver250 = 249,
          Receiver251 = 250,
          Receiver252 = 251,
          Receiver253 = 252,
          Receiver254 = 253,
          Receiver255 = 254,
          Receiver256 = 255,
          ReceiverUnused = 0xFF
      }
      #endregion

      #region eReportingFormat

      /// <summary>
      /// The format codes are not contiguous, so validate them by membership, for example with
      /// Enum.IsDefined, never by a numeric range. SIA8, SIA20, Contact ID and SIA500 have the same
      /// numbers here as in reporting_formats.
      /// </summary>
      public enum eReportingFormat : byte
      {
          RepFormatSia500 = 7,
          RepFormatContactID = 2,
          RepFormatSia20 = 1,
          RepFormatAscii = 11,
          RepFormatSia8 = 0,
          RepFormatCellular = 9,
          RepFormatEthernet = 8,
          RepFormatUnusedReceiver = 0xFF,
          DCID = RepFormatContactID,

          /* The names the screens and the importer use */
          ALARMNET = RepFormatEthernet,
          ALARMNET_CELLULAR = RepFormatCellular,
          NONE = RepFormatUnusedReceiver,
          SIA = RepFormatSia8,
          E_4_2 = 4,
          E_6_2 = 5,
      }

      #endregion

      #region flashDataType
      /// <summary>
      /// These are identifiers only. They are neither ordered nor contiguous (for example 116 and
      /// 5010 sit among the 100s), so they must be looked up by name or exact value.
      /// </summary>
      public enum flashDataType : ushort
      {
          SystemDataType = 10,
          KeypadCardreaderDataType = 100,
          ComExDataType = 102,
          HochikiDataType = 104,
          LedIo5881DataType = 5010,
          PowerIoDataType = 105,
          LedIo5880DataType = 107,
          LedIo5865DataType = 108,
          Voice7800DataType = 109,
          Voice7802DataType = 112,
          Voice7803DataType = 113,
          Nac5496DataType = 110,
          SDacDataType = 111,
          PowerIo6897DataType = 115,
          TimeScheduleDataType = 203,
          InstalledPhoneLineDataType = 601,
          SkAlphaNetworkFlashDataType = 2000,
          SkAlphaOpgMappingDataType = 2001,
          SkAlphaOpgTemplateDataType = 2002,
          SkAlphaMappingTemplateDataType = 2012,
          SkAlphaZoneDataType = 2003,
          SkAlphaOpgDataType = 2004,
          SkAlphaDialerConfigDataType = 2005,
          SkAlphaFkeyMacroDataType = 2006,
          SkAlphaLogicZoneDataType = 2007,
          SkEthernetFlashDataType = 2009,
          CustomAudioPatternDataType = 5004,
          PcAccountInfoDataType = 5006,
          SkECS = 2015,
          NetworkInterfaceCard = 116,

          /* The names the screens and the importer use. The System page's module list (DeviceHeader
             to VCM_AMPLIFIER) selects the module headers, 100-115 and 5010: the voice modules by the
             names AddDevice gives them (VIP-AMP 109, VIP-VCM 112, VIP-RM 113), the others in list
             order. POINT_CARD_HEADER is the SLC's, whose points the CO fire check reads. */
          SYSTEM_DATA = SystemDataType,
          TIME_SCHEDULE = TimeScheduleDataType,
          PC_ACCOUNT_INFO = PcAccountInfoDataType,
          phoneline = InstalledPhoneLineDataType,
          AUXPOWERSYNC = 8000,
          Alphalarm6700_HW = HochikiDataType,
          Alphalarm7000XL = PowerIoDataType,
          BACNET_ROUTER_NETWORK_HEADER = 8003,
          CAUSE_AND_EFFECTS_GROUP_OUTPUT_MAPPING = SkAlphaOpgMappingDataType,
          DeviceHeader = KeypadCardreaderDataType,
          ECM = LedIo5865DataType,
          ECS6400_TFT_STANDALONE = PowerIo6897DataType,
          ECSS125W = LedIo5880DataType,
          ECSS50W = LedIo5881DataType,
          FHDR_OUTPUTPATTERN = CustomAudioPatternDataType,
          Gateway = SDacDataType,
          GuiInnerShield = ComExDataType,
          LVCM = Voice7800DataType,
          PANEL_HEADER = SkAlphaOpgMappingDataType,
          POINT_CARD_HEADER = HochikiDataType,
          POINT_HEADER = SkAlphaZoneDataType,
          RVCM = Voice7802DataType,
          SystemVoice = SystemDataType,
          VCM_AMPLIFIER = Voice7800DataType,
          VIPRM = Voice7803DataType,
          VIPSIMbackup = Nac5496DataType,
          VIPVCM = Voice7802DataType,
          VM = Voice7803DataType,
          VOICE_HEADER = SkAlphaOpgDataType,
          sktRangeDST = PcAccountInfoDataType,
          FLASH_COMMON_DATA = 8016,
          FLASH_SITE_DATA = 8017,
          FLASH_SITE_ZONE_DATA = 8018,
          FLASH_SITE_386_DATA = 8019,
          FLASH_POINT_DATA = 8020,
      }
      #endregion

      #region reporting_formats
      /// <summary>
      /// Internal counterpart of eReportingFormat, not visible outside this assembly.
      /// </summary>
      internal enum reporting_formats
      {
          SIA8 = 0,
          SIA20 = 1,
          CONTACT_ID = 2,
          SIA500 = 7,
          ASCII = 8,
          UNUSED_RECEIVER_FORMAT = 255
      }
      #endregion

      #region cadence_type
      /// <summary>
      /// MAX_CADENCE (24) is one past the highest cadence, CAD_ANSI_4_TEMPORAL (23), so it can size
      /// a table indexed by cadence. Any new cadence goes before it, and MAX_CADENCE must then be
      /// raised by one.
      /// </summary>
      internal enum cadence_type
      {
          CAD_CONSTANT_ON = 0,
          CAD_MARCH_CODE = 1,
          CAD_ANSI_TEMPORAL = 2,
          CAD_SINGLE_STROKE = 3,
          CAD_CALIFORNIA_CODE = 4,
          CAD_ZONE1 = 5,
          CAD_ZONE2 = 6,
          CAD_ZONE3 = 7,
          CAD_ZONE4 = 8,
          CAD_ZONE5 = 9,
          CAD_ZONE6 = 10,
          CAD_ZONE7 = 11,
          CAD_ZONE8 = 12,
          CAD_USER1 = 13,
          CAD_USER2 = 14,
          CAD_USER3 = 15,
          CAD_USER4 = 16,
          CAD_FARADY_SYNC = 17,
          CAD_GENTEX_SYNC = 18,
          CAD_SYSTEM_SENSOR_SYNC = 19,
          CAD_WHEELOCK_SYNC = 20,
          CAD_AMSECO_SYNC = 21,
          CAD_PWR_ISOLATED = 22,
          CAD_ANSI_4_TEMPORAL = 23,
          /* Add additional values above MAX_CAD */
          MAX_CADENCE = 24,
      }
      #endregion

      #region eSbusDeviceType

      /// <summary>
      /// The underlying type is ushort because the pseudo device types and HochikiDevice6815 use
      /// values above 0xFF (0x435 to 0x444, that is 1077 and 1070 to 1076). A byte field would cut
      /// off their upper bits.
      /// </summary>
      public enum eSbusDeviceType : ushort
      {
          LedIo5880Device = 0x24, /* 36 */
          LedIo5865Device = 0x25, /* 37 */
          PowerIoDevice6897 = 0x1E, /* 30 */
          Keypad6860 = 0x1F, /* 31 */
          HochikiDevice = 0x21, /* 33 */
          HochikiDevice6815 = 0x435, /* 1077 All hochiki devices.  Not just the 6815  */
          PowerIoDevice = 0x22, /* 34 */
          Nac5496Device = 0x2A, /* 42 */
          ProgCommDevice = 0x0A, /* 10 */
          Voice7800Device = 0x46, /* 70 */
          Voice7802Device = 0x48, /* 72 */
          Voice7803Device = 0x49, /* 73 */
          /*added to enable DBch_t to show the name instead of the type for the transponder directors*/
          Voice7800PseudoDev50W = 0x43e, /*1070 , used for pseudo types */
          Voice7800PseudoDev125W = 0x43f, /*1071 , used for pseudo types */
          Voice7800PseudoDev50_100W = 0x440, /*1072 , used for pseudo types */
          Voice7802PseudoDevECS = 0x441,/*1073, used for pseudo type */
          Voice7803PseudoDevECS = 0x442, /*1074, used for pseudo type */
          Voice7800PseudoDevInt50W = 0x443, /*1075, used for pseudo types */
          Keypad5800 = 0x23,  /* 35 */
          KeypadRA100 = 0x29,  /* 41 */
          Voice7802NetworkECS=0x444, /*1076, used for Network ECS */
          NetworkInterfaceCard = 0xE0,

          /* The devices every panel gets (UpdatePanel), at the internal addresses 96 to 99 */
          CommDevice = 0x28, /* 40, the internal communicator (SDAC) */
          D6830Transponder = HochikiDevice, /* the internal SLC */
          D6830TransponderSylefen = HochikiDevice6815,
          D6825Annunciator = Keypad6860, /* the internal annunciator */
          FourRepeater = 0x436, /* 1078 */
          SixRepeater = 0x437, /* 1079 */

          /* The names the screens and the importer use */
          KEYPAD = Keypad6860,
          Keypad = Keypad6860,
          KEYPAD_DISPLAY = Keypad5800,
          ECSS50W = Voice7800PseudoDev50W,
          ECSS125W = Voice7800PseudoDev125W,
          Interface = NetworkInterfaceCard,
          PRINTER = ProgCommDevice,
          VIPRM = 119,
          VCM = 129,
          _SUPPORTED_RVM_5863 = 128,
          /* The names Edit Module lays out a module's own sections by are the modules Add Module
             gives: the 7800 amplifier (VIP-AMP, VCM7 in its amplifier section) that section, the
             7803 remote microphone (VIP-RM) and the 7802 command module (VIP-VCM, without tone and
             message gains) the voice section, the LED and NAC expanders their SBUS wiring, the Prog
             Comm module (PRINTER) its printer port and sites. */
          ALPHALARM_6700 = 0x500,
          ECS6400_TFT = 0x501,
          SBUS_SLC_INPUT_MODULE = LedIo5865Device,
          SBUS_SLC_OUTPUT_MODULE = Nac5496Device,
          SB_EXP_ADDRESSABLE_20 = 0x504,
          SB_EXP_INT_TRANS_20 = 0x505,
          SLC_INPUT_MODULE = 0x506,
          SLC_OUTPUT_MODULE = LedIo5880Device,
          VCM14 = 0x508,
          VCM28 = 0x509,
          VCM28_CMO32AD = 0x50A,
          VCM7 = Voice7800Device,
          VCM7_CMO32DE = 0x50C,
          VIPM4 = 0x50D,
          VIPM80S_DISPLAY = 0x50E,
          VIPM80S_DISPLAY_KEYPAD = Voice7802Device,
          VIPM80_DISPLAY = 0x510,
          VIPM80_DISPLAY_KEYPAD = 0x511,
          VIPM80_PHONE_PAGE = 0x512,
          VIPM80_PRINTER = 0x513,
          VIPMC4 = 0x514,
          VIPRM1 = 0x515,
          VIPRM4 = Voice7803Device,
          VIPV80D_PAGING = 0x517,
          VIPV80E_PAGING = 0x518,
          VIPV80E_PAGING_A = 0x519,
          VIPV80S_PAGING = 0x51A,
          VIPV80_PAGING = Voice7800Device,
          VIP_REMOTE_MANAGEMENT = 0x51C,
          eSdtSLCCaseREPTR = 0x51D,
          eSdtThinREPTR = 0x51E,
          _SUPPORTED_5890_VOICE_7811Z = 0x51F,
          _EMERGENCY_VOICECONTROL_7700Z = 0x520,
          _VOICE_MIC7810Z = 0x521,
          _SUPPORTED_5890_REMOTEMIC_7814Z = 0x522,
          _VOICE_REMOTE_MIC7810Z = 0x523,
          _SUPPORTED_4883_POWER_SUPPLY = 0x524,
          _7800Z_LED_IO_EXPANDER_BASIC = 0x525,
          _7800Z_LED_IO_EXPANDER_PLUS = 0x526,
          _7800Z_LED_IO_EXPANDER_PLUS_8_16_RELAY = 0x527,
          _7800Z_LED_IO_EXPANDER_PLUS_PERIPHERALS_NO_AUDIO = 0x528,
      }

      #endregion

      #region eSensitivity

      /// <summary>
      /// A smaller number means higher sensitivity: High is 15 and Low is 35. Comparisons run in
      /// the opposite direction to the names.
      /// </summary>
      public enum eSensitivity : byte
      {
          SensitivityLow = 35,
          SensitivityMed = 25,
          SensitivityHigh = 15
      }

      #endregion

      #region eSupervisiontUnit

      /// <summary>
      /// 0xFF marks an unused unit. The real units run from 0 for days down to 3 for seconds.
      /// </summary>
      public enum eSupervisiontUnit : byte
      {
          Days = 0x00,
          Hours = 0x01,
          Minutes = 0x02,
          Seconds = 0x03,
          Unused = 0xFF,

          /* The names the screens and the importer use */
          e_Hours = Hours,
          e_Minutes = Minutes,
      }

      #endregion

      #region eSystemPriorityTable

      /// <summary>
      /// Codes 0 to 29 rank events in sequence. The PointECS entries use 0x42 to 0x49 so that they
      /// match the eEventCategories codes of the same name, not a position in that sequence.
      /// </summary>
      public enum eSystemPriorityTable:byte
      {
          FireManualPullAlarm = 0,
          FireDetectorAlarm = 1,
          FireWaterFlowAlarm = 2,
          FireInterlockReleaseAlarm = 3,
          FireZoneAux1Alarm = 4,
          FireZoneAux2Alarm = 5,
          FireSystemAux1Alarm = 6,
          FireSystemAux2Alarm = 7,
          EmergencyLOCAlarm = 8,
          Emergency1PointAlarm = 9,
          Emergency2PointAlarm = 10,
          Emergency3PointAlarm = 11,
          Emergency4PointAlarm = 12,
          Emergency5PointAlarm = 13,
          Emergency6PointAlarm = 14,
          Emergency7PointAlarm = 15,
          Emergency8PointAlarm = 16,
          EmergencyVoiceAux1Alarm = 17,
          EmergencyVoiceAux2Alarm = 18,
          EmergencyVoiceAux3Alarm = 19,
          EmergencyVoiceAux4Alarm = 20,
          CoAlarm = 21,
          FireInterlockAlert = 22,
          FirePreAlarm = 23,
          FireSupervisory = 24,
          EmergencySupervisory = 25,
          CoSupervisory = 26,
          Trouble = 27,
          SiteFKeyStatus = 28,
          SystemStatus = 29,


          /* CUSTOM ECS ADDITIONS FOR BACKGROUND MUSIC AND VOICE AUX ZONES */
          PointECS1Alarm = 0x42,
          PointECS2Alarm = 0x43,
          PointECS3Alarm = 0x44,
          PointECS4Alarm = 0x45,
          PointECS5Alarm = 0x46,
          PointECS6Alarm = 0x47,
          PointECS7Alarm = 0x48,
          PointECS8Alarm = 0x49,
      }

      #endregion

      #region eTimeSchedule

      public enum eTimeSchedule : byte
      {
          /// <summary>
          /// Numbering starts at 1, so default(eTimeSchedule), which is 0, is not a defined
          /// schedule.
          /// </summary>
          FireTestTimeSchedule = 1,
          CalibrationTimeSchedule = 2,
          AutoTestReportSchedule = 3,

          /* The names the screens and the importer use */
          TEST_TIME_INDEX = AutoTestReportSchedule,
          SENSITIVE_TIME_INDEX = CalibrationTimeSchedule,
      }

      #endregion

      #region eToneSelection

      /// <summary>
      /// VoiceNoTone is 0xFF, set apart from the contiguous tone codes 0x00 to 0x0b.
      /// </summary>
      public enum eToneSelection : byte
      {
          VoiceAnsi = 0x00,
          VoiceMarchCode = 0x01,
          VoiceCalifornia = 0x02,
          VoiceSteady = 0x03,
          VoiceAlertTone = 0x04,
          VoiceHighLow = 0x05,
          VoiceAnsiWhoop = 0x06,
          VoiceContinuousWhoop = 0x07,
          VoiceTemporal4 = 0x08,
          VoiceTemporal4_520Hz = 0x09,
          VoiceAnsi_520Hz = 0x0a,
          VoiceSteady_520Hz = 0x0b,
          VoiceNoTone = 0xff,
          None = VoiceNoTone,

          /* The names the screens and the importer use */
          ASCALE520 = VoiceAnsi_520Hz,
          Temporal520 = VoiceTemporal4_520Hz,
          Wailing520 = VoiceSteady_520Hz,
          ToneGCWhoop = VoiceContinuousWhoop,
      }

      #endregion

      #region eUploadAccountDefaults

      /// <summary>
      /// The length limits repeat AccountNumberLength (6) and PhoneNumberLength (40) from
      /// eMinMaxMiscConstants. Keep them equal.
      /// </summary>
      public enum eUploadAccountDefaults : ushort
      {
          MinHangupDelay = 0,
          MaxHangupDelay = 1000,
          MinRedialDelay = 0,
          MaxRedialDelay = 1000,
          AccountNumberLength = 6,
          PhoneNumberLength = 40,
          ComputerAccessCodeLength = 7,

          /* The names the computer access and password screens use */
          AccountLengthMax = AccountNumberLength,
          SK_CONSTANTS_ACCOUNT_LENGTH = AccountNumberLength,
          PhoneNumberMax = PhoneNumberLength,
          CodeLengthMax = ComputerAccessCodeLength,
          SK_CONSTANTS_SOFTWKEY_MAXLEN = ComputerAccessCodeLength,

          /* The names the screens and the importer use */
          ACCESS_NUM = AccountNumberLength,
          CCODE = ComputerAccessCodeLength,
      }

      #endregion

      #region eUserProfileOptions

      public enum eUserProfileOptions : byte
      {
          UserOptResetFunction = 0,
          UserOptSilenceFunction = 1,
          UserOptAckFunction = 2,
          UserOptFireDrillFunction = 3,
          UserOptSysTestsMenu = 4,
          UserOptSysTestsMenuFireDrill = 5,
          UserOptSysTestsMenuIndicatorTest = 6,
          UserOptSysTestsMenuWalktestNoRep = 7,
          UserOptSysTestsMenuWalktestWRep = 8,
          UserOptSysTestsMenuDialerTest = 9,
          UserOptSysTestsMenuClearHistBuf = 10,
          UserOptPtFuncMenu = 11,
          UserOptPtFuncMenuDisabEnabPt = 12,
          UserOptPtFuncMenuPtStatus = 13,
          UserOptPtFuncMenuSetSlcDevAddr = 14,
          UserOptPtFuncMenuSlcDevLocator = 15,
          UserOptPtFuncMenuSlcMultiLocator = 16,
          UserOptPtFuncMenuIoPtCtrl = 17,
          UserOptEventHistMenu = 18,
          UserOptSetTimeDateMenu = 19,
          UserOptNetworkDiagnosticsMenu = 20,
          UserOptNetworkProgrammingMenu = 21,
          UserOptPanelProgrammingMenu = 22,
          UserOptSystemInfoMenu = 23,
          UserOptUpDownloadMenu = 24,
          UserOptMultiSiteAccess = 25,
          UserOptF1KeyFunction = 26,
          UserOptF2KeyFunction = 27,
          UserOptF3KeyFunction = 28,
          UserOptF4KeyFunction = 29,
          UserOptECSControlRequest = 30,
          UserOptECSSuperUser = 31,
          UserOptSystemInfoMenuSendReceiveUpdate = 32,

          /* The names the screens and the importer use */
          eSYSTEMRESET_OFFSET = UserOptResetFunction,
          eSYSTEMSILENCE_OFFSET = UserOptSilenceFunction,
          eEVENTACK_OFFSET = UserOptAckFunction,
          eFIREDRILL_OFFSET = UserOptFireDrillFunction,
          eSYSTEMTESTS_OFFSET = UserOptSysTestsMenu,
          eSYSTEMTESTFIREDRILL_OFFSET = UserOptSysTestsMenuFireDrill,
          eSYSTESTINDICATORTST_OFFSET = UserOptSysTestsMenuIndicatorTest,
          eSYSTESTWALKTNORPT_OFFSET = UserOptSysTestsMenuWalktestNoRep,
          eSYSTESTWALKTWITHRPT_OFFSET = UserOptSysTestsMenuWalktestWRep,
          eSYSTESTDIALERTST_OFFSET = UserOptSysTestsMenuDialerTest,
          eSYSTESTCLEARHSTRYBUFF_OFFSET = UserOptSysTestsMenuClearHistBuf,
          ePOINTFDSABLENENABLE_OFFSET = UserOptPtFuncMenu,
          ePTFNDISBLEENABLE_OFFSET = UserOptPtFuncMenuDisabEnabPt,
          ePTFNPOINTSTATUS_OFFSET = UserOptPtFuncMenuPtStatus,
          ePTFNSLCDEV_OFFSET = UserOptPtFuncMenuSetSlcDevAddr,
          ePTFNDEVLOCATOR_OFFSET = UserOptPtFuncMenuSlcDevLocator,
          ePTFNLOCATEMULTIPLE_OFFSET = UserOptPtFuncMenuSlcMultiLocator,
          ePTFNIOCNTRLS_OFFSET = UserOptPtFuncMenuIoPtCtrl,
          eEVNTHIST_OFFSET = UserOptEventHistMenu,
          eSETDT_OFFSET = UserOptSetTimeDateMenu,
          eNETDIAGNOSTICS_OFFSET = UserOptNetworkDiagnosticsMenu,
          eNETPROGRAMMING_OFFSET = UserOptNetworkProgrammingMenu,
          ePANELPROGRAMMING_OFFSET = UserOptPanelProgrammingMenu,
          eSYSINFO_OFFSET = UserOptSystemInfoMenu,
          eUPLOADDOWNLOAD_OFFSET = UserOptUpDownloadMenu,
          eMULTISITEACCESS_OFFSET = UserOptMultiSiteAccess,
          eF1ACCESS_OFFSET = UserOptF1KeyFunction,
          eF2ACCESS_OFFSET = UserOptF2KeyFunction,
          eF3ACCESS_OFFSET = UserOptF3KeyFunction,
          eF4ACCESS_OFFSET = UserOptF4KeyFunction,
          eECSCONTROLREQUEST_OFFSET = UserOptECSControlRequest,
          eECSSUPERUSER_OFFSET = UserOptECSSuperUser,
          eFIRMWAREUPDATE_OFFSET = UserOptSystemInfoMenuSendReceiveUpdate,
      }

      #endregion

      #region eVoiceCommands

      /// <summary>
      /// Alert1 to Alert5 (19 to 23) have the same numbers as eAlertCadence CadAlert1 to CadAlert5.
      /// Codes 24 to 26 are declared out of order, with Trouble at 26 listed before the two CO
      /// commands.
      /// </summary>
      public enum eVoiceCommands : byte
      {
          FireAlarm = 0,
          SysAux1 = 1,
          SysAux2 = 2,
          ZoneAux1 = 3,
          ZoneAux2 = 4,
          IlockRelease = 5,
          FireSup = 6,
          IlockAlert = 7,
          PreAlarm = 8,
          ECS0 = 9,
          ECS1 = 10,
          ECS2 = 11,
          ECS3 = 12,
          ECS4 = 13,
          ECS5 = 14,
          ECS6 = 15,
          ECS7 = 16,
          ECS8 = 17,
          ECSSup = 18,
          Alert1 = 19,
          Alert2 = 20,
          Alert3 = 21,
          Alert4 = 22,
          Alert5 = 23,
          Trouble = 26,
          COAlarm = 24,
          COSupervisory = 25
      }

      #endregion

      #region eVoiceMessage

      /// <summary>
      /// Code 0 turns voice off and codes 1 to 15 select a message. The largest value, 0x0f, fits
      /// in four bits.
      /// </summary>
      public enum eVoiceMessage : byte
      {
          CadVoiceOff = 0x00,
          CadVoiceMessage1 = 0x01,
          CadVoiceMessage2 = 0x02,
          CadVoiceMessage3 = 0x03,
          CadVoiceMessage4 = 0x04,
          CadVoiceMessage5 = 0x05,
          CadVoiceMessage6 = 0x06,
          CadVoiceMessage7 = 0x07,
          CadVoiceMessage8 = 0x08,
          CadVoiceMessage9 = 0x09,
          CadVoiceMessage10 = 0x0a,
          CadVoiceMessage11 = 0x0b,
          CadVoiceMessage12 = 0x0c,
          CadVoiceMessage13 = 0x0d,
          CadVoiceMessage14 = 0x0e,
          CadVoiceMessage15 = 0x0f,
      }

      #endregion

      #region eVoiceType

      public enum eVoiceType : byte
      {
          CadVoiceMsg = 0x01,
          CadTonesOnly = 0x02,

          /* The names the screens and the importer use */
          Voice = CadVoiceMsg,
          AlertTone = CadTonesOnly,
      }

      #endregion

      #region eWhichMessage

      /// <summary>
      /// Several names share a value: CadVoiceTonesOnly has the same value as CadVoiceMessage2
      /// (0x02), and CadVoiceMicrophone the same as CadVoiceMessage3 (0x03). A byte read from the
      /// panel cannot tell these pairs apart, and ToString may return either name.
      /// </summary>
      public enum eWhichMessage : byte
      {
          CadVoiceOff = 0x00,
          CadVoiceMessage1 = 0x01,
          CadVoiceMessage2 = 0x02,
          CadVoiceMessage3 = 0x03,
          CadVoiceTonesOnly = 0x02,
          CadVoiceMicrophone = 0x03,
          CadVoiceAuxInput = 0x04,
      }

      #endregion

            #region Mapping grid columns

      /// <summary>
      /// Column positions of the mapping screen's grids (cause, zone, system, ECS and advisory
      /// effects), in the order the grids lay their columns out.
      /// </summary>
      public enum Cau_Columns
      {
          OpgID = 0, Panel = 1, ZId = 2, Zone = 3
      }

      public enum Col_Zone_Event
      {
          OpgId = 0, ZId = 1, InZone = 2, GID = 3, OpGrp = 4, ManPull = 5, WaterFlow = 6, Det = 7, Aux1 = 8, Aux2 = 9,
          PreAlrm = 10, ILockAlert = 11, ILockRelease = 12, Super = 13, COAlarm = 14, COSuper = 15, Panel = 16
      }

      public enum Col_Sys_Event
      {
          OpgId = 0, ZId = 1, InZone = 2, GID = 3, OpGrp = 4, GenAlarm = 5, FireDrill = 6, Aux1 = 7, Aux2 = 8, GenSuper = 9,
          GenPreAlarm = 10, GenCOAlarm = 11, GenCOSup = 12, Panel = 13
      }

      public enum Col_ECS_Event
      {
          OpgId = 0, ZId = 1, Sites = 2, GID = 3, OpGrp = 4, GenECS = 5, ECSSup = 6, MicECS = 7, ECS1 = 8, ECS2 = 9, ECS3 = 10,
          ECS4 = 11, ECS5 = 12, ECS6 = 13, ECS7 = 14, ECS8 = 15, Aux1 = 16, Aux2 = 17, Aux3 = 18, Aux4 = 19, PntECS1 = 20,
          PntECS2 = 21, PntECS3 = 22, PntECS4 = 23, PntECS5 = 24, PntECS6 = 25, PntECS7 = 26, PntECS8 = 27, Panel = 28
      }

      public enum Col_Adv_Event
      {
          OpgId = 0, ZId = 1, InZone = 2, GID = 3, OpGrp = 4, OpGrpTrbl = 5, SBUSExpTrbl = 6, SBUSClsATrbl = 7, SLCLoopTrbl = 8,
          ACLossTrbl = 9, BattTrbl = 10, GrndFltTrbl = 11, PhLineTrbl = 12, RptAcctTrbl = 13, PrntrTrbl = 14, AuxPwrTrbl = 15,
          SysSwtTrbl = 16, GenTrbl = 17, SitSlncd = 18, SysF1 = 19, SysF2 = 20, SysF3 = 21, SysF4 = 22, SyAuVc1 = 23, SyAuVc2 = 24,
          SysMic = 25, Trouble = 26, StPntAct = 27, BackgroundMusic = 28, Panel = 29
      }

      #endregion

      #region eSatelliteNetwork

      /// <summary>
      /// Device numbers of the devices every panel gets: the communicator and the 6815 SLC (see
      /// eMinMaxMiscConstants.CommDeviceAddress and D6830TransponderAddressSylefen).
      /// </summary>
      public enum eSatelliteNetwork
      {
          eSN_COMMUNICATOR = eMinMaxMiscConstants.CommDeviceAddress,
          eSN_6815 = eMinMaxMiscConstants.D6830TransponderAddressSylefen
      }

      #endregion

      #region MappingDefaults


      /// <summary>
      /// The values start at 0 for English and follow in the order declared, so new languages must
      /// be appended at the end to keep the existing codes unchanged.
      /// </summary>
      internal enum language_type
      {
          ENGLISH_LANGUAGE_IN_USE = 0,
          CHINESE_LANGUAGE_IN_USE,
          HEBREW_LANGUAGE_IN_USE
      }


      #endregion

      #endregion

  }
}
