namespace NorsaRex
{
	/// <summary>
	/// DsConfig contains XML metadata, constant values, and Set<datatype> and
	/// Get<datatype> instance methods for reading and writing panel programming data.
	/// 
	/// This class is a DataSet and can only be subclassed by re-running DsGenerator.
	/// </summary>
	public partial class DsConfig : System.Data.DataSet
	{
		/// <summary>
		/// flashDataType describes the type of data a block should contain.  When the
		/// panel boots its firmware, it reads the type number and stracts data according
		/// to pre-defined internal descriptors.  It then stores the data into the
		/// corresponding RAM data block and discards the block from flash memory.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum flashDataType : ushort
		{
			/// <summary>
			/// Values are firmware type numbers stored in flash blocks, so members are grouped by
			/// device family rather than ordered by value; this one sits in the 2000 range between
			/// 2002 and 2003.
			/// </summary>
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
			/// <summary>
			/// Unlike its neighbours this member has no DataType suffix; the name is generated and
			/// must stay as it stands.
			/// </summary>
			SkECS = 2015,
			/// <summary>
			/// The numbers fall in separate families (10, 100 to 115, 203, 601, 2000s, 5000s), and
			/// each must match the panel's own descriptor table exactly.
			/// </summary>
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
			/// <summary>
			/// This one sits in the 5000 range while the other LED I/O types sit near 107 and 108,
			/// so a new type cannot be numbered by following its neighbours.
			/// </summary>
			LedIo5881DataType = 5010,
			PowerIoDataType = 105,
			HochikiDataType = 104,
			ComExDataType = 102,
			KeypadCardreaderDataType = 100,
			SystemDataType = 10,
			PcAccountInfoDataType = 5006,
			CustomAudioPatternDataType = 5004,
		}

		/// <summary>
		/// eSbusDeviceType describes what sort of device is attached as determined by
		/// the firmware.  Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eSbusDeviceType : ushort
		{
			/// <summary>
			/// These are device codes reported by the firmware, not indexes, so gaps such as 32, 35
			/// and 38 to 39 are expected and must not be filled by guessing.
			/// </summary>
			LedIo5880Device = 36,
			LedIo5865Device = 37,
			Keypad6860 = 31,
			PowerIoDevice6897 = 30,
			HochikiDevice = 33,
			PowerIoDevice = 34,
			SDacDevice = 40,
			Nac5496Device = 42,
			ProgCommDevice = 10,
			Voice7800Device = 70,
			Voice7802Device = 72,
			Voice7803Device = 73,
			/// <summary>
			/// Codes from 1070 up carry no device number of their own; each is its base device code
			/// plus 1000, so 70 gives 1070 and 72 gives 1072, with further 7800 variants taking
			/// 1071, 1072 and 1075.
			/// </summary>
			Voice7800PseudoDev50W = 1070,
			Voice7800PseudoDev125W = 1071,
			Voice7800PseudoDev50_100W = 1072,
			Voice7802PseudoDevECS = 1073,
			Voice7803PseudoDevECS = 1074,
			Voice7800PseudoDevInt50W = 1075,
		}

		/// <summary>
		/// eSystemPriorityTable defines the priorities for firmware functions. In the
		/// case of attempting to reset the panel while in alarm, this prevents the
		/// function from being executed if the priority of this function (DemandReset
		/// or other) is lower than the currently running function (in alarm) stored in
		/// this table.  It could represent a problem if values are changed without the
		/// firmware's knowldge.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eSystemPriorityTable : byte
		{
			/// <summary>
			/// A higher number wins, so any ECS alarm (66 to 73) outranks every fire, emergency and
			/// trouble entry (0 to 29). Values 30 to 65 are unused.
			/// </summary>
			PointECS8Alarm = 73,
			PointECS7Alarm = 72,
			PointECS6Alarm = 71,
			PointECS5Alarm = 70,
			PointECS4Alarm = 69,
			PointECS3Alarm = 68,
			PointECS2Alarm = 67,
			PointECS1Alarm = 66,
			/// <summary>
			/// SystemStatus at 29 is the top of the non-ECS range; a new entry placed above it
			/// would change which running function blocks a reset.
			/// </summary>
			SystemStatus = 29,
			SiteFKeyStatus = 28,
			Trouble = 27,
			CoSupervisory = 26,
			EmergencySupervisory = 25,
			FireSupervisory = 24,
			FirePreAlarm = 23,
			FireInterlockAlert = 22,
			CoAlarm = 21,
			EmergencyVoiceAux4Alarm = 20,
			EmergencyVoiceAux3Alarm = 19,
			EmergencyVoiceAux2Alarm = 18,
			EmergencyVoiceAux1Alarm = 17,
			Emergency8PointAlarm = 16,
			Emergency7PointAlarm = 15,
			Emergency6PointAlarm = 14,
			Emergency5PointAlarm = 13,
			Emergency4PointAlarm = 12,
			Emergency3PointAlarm = 11,
			Emergency2PointAlarm = 10,
			Emergency1PointAlarm = 9,
			EmergencyLOCAlarm = 8,
			FireSystemAux2Alarm = 7,
			FireSystemAux1Alarm = 6,
			FireZoneAux2Alarm = 5,
			FireZoneAux1Alarm = 4,
			FireInterlockReleaseAlarm = 3,
			FireWaterFlowAlarm = 2,
			FireDetectorAlarm = 1,
			/// <summary>
			/// Manual pull at 0 is the lowest value in the table.
			/// </summary>
			FireManualPullAlarm = 0,
		}

		/// <summary>
		/// ePointFunction defines what all of the possible saved point types are.  For
		/// instance, if a point is a smoke (photo) detector, it could be represented as:
		/// 
		/// PointType = FuncDetPhoto
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum ePointFunction : byte
		{
			/// <summary>
			/// DontCare uses 255, the byte maximum, so it cannot clash with a real function code,
			/// which stays at or below 74.
			/// </summary>
			DontCare = 255,
			NotificationOutput = 0,
			SupervisorySw = 1,
			WaterFlowSw = 2,
			DetectorInputSw = 3,
			PasAcknowledgeSw = 4,
			/// <summary>
			/// The misspelt name is part of the generated contract and must stay as it stands.
			/// </summary>
			MaunalPullSw = 5,
			SilenceSw = 6,
			ResetSw = 7,
			ZoneAux1Sw = 8,
			ZoneAux2Sw = 9,
			SysAux1Sw = 10,
			SysAux2Sw = 11,
			FireDrillSw = 12,
			FuncDetPhotoDuct = 13,
			FuncDetPhoto = 14,
			FuncDetHeat = 15,
			FuncDetIon = 16,
			FuncDetIonDuct = 17,
			AuxPwrConstant = 18,
			AuxPwrResetable = 19,
			AuxPwrDoorHolder = 20,
			AddrRmNotificationOutput = 21,
			AddrRmAuxPwrConstant = 22,
			AddrRmAuxPwrResetable = 23,
			AddrRmAuxPwrDoorHolder = 24,
			AddrNacNotificationOutput = 25,
			AddrNacAuxPwrConstant = 26,
			AddrNacAuxPwrResetable = 27,
			AddrNacAuxPwrDoorHolder = 28,
			/// <summary>
			/// 29, 38, 62 to 65 and 70 to 71 are not assigned; keep those gaps, since the firmware
			/// reads the raw byte.
			/// </summary>
			Func2wireDetector = 30,
			Func4wireDetector = 31,
			TamperSw = 32,
			SupervisoryDetPhotoDuct = 33,
			SupervisoryDetIonDuct = 34,
			FuncAddrLedPoint = 35,
			FuncManualReleaseSw = 36,
			FuncInterlockSw = 37,
			FuncDetAcclimate = 39,
			FuncDetHeatHiTemp = 40,
			FuncDetPhotoHeat = 41,
			FuncDetBeam = 42,
			SupervisoryDetPhoto = 43,
			SupervisoryDetIon = 44,
			SupervisoryDetHeat = 45,
			SupervisoryDetAcclimate = 46,
			SupervisoryDetHeatHiTemp = 47,
			SupervisoryDetPhotoHeat = 48,
			SupervisoryDetBeam = 49,
			ControlCircuit = 50,
			StatusPointInputSw = 51,
			ECSInputSwitch = 52,
			ECSTamperSwitch = 53,
			ECSSupervisorySwitch = 54,
			VoiceAuxStatusInputSwitch1 = 55,
			VoiceAuxStatusInputSwitch2 = 56,
			VoiceAuxBackgroundMusic = 57,
			VoiceAuxECSInputSwitch1 = 58,
			VoiceAuxECSInputSwitch2 = 59,
			VoiceAuxECSInputSwitch3 = 60,
			VoiceAuxECSInputSwitch4 = 61,
			/// <summary>
			/// The four CO values cover every pairing of CO alarm or supervisory with fire alarm or
			/// supervisory, so a CO detector's two reactions are picked with one code.
			/// </summary>
			COAlarmFireAlarm = 66,
			COSupervisoryFireAlarm = 67,
			COAlarmFireSupervisory = 68,
			COSupervisoryFireSupervisory = 69,
			CODetectorInputSw = 72,
			Func4wireCODetector = 73,
			AuxPwrSounderSync = 74,
		}

		/// <summary>
		/// ePointType defines which of the possible physical point types is to be
		/// defined for a given point.  Once this selection has been made, a second enum
		/// defines the function for this physical point type (see above).
		/// 
		/// * The FireDetector type is a 5880 (89030-825) module configured for a
		///   monitored smoke detector in a fire alarm zone.
		/// 
		/// * The LedModule type is a 5888 (89030-525) module configured for indicating
		///   alaram or trouble through led indicators.
		/// 
		/// * The SupervisoryDetector type is a 5880 (89030-825) module configured for a
		///   monitored smoke detector (or any sensing device) in a supervisory zone.
		/// 
		/// * The ClassANotification type is an AC5496 (89030-850) module configured for
		///   notification device control in a class A configuration.
		/// 
		/// * The ClassADetector type is a 5880 (89030-825) module configured for a
		///   monitored smoke detector in a fire alarm zone with class A wiring.
		/// 
		/// * The ClassASwitch type is a 5880 (89030-825) module configured for a contact
		///   switch in a fire alarm zone with class A wiring.
		/// 
		/// * The RelayModule type is a 5865 (89030-800) module configured for relay
		///   control of alarm/supervisory devices.
		/// 
		/// * The NacModule type is an AC5496 (89030-850) module configured for normal
		///   notification device control.
		/// 
		/// * The AuxPower type is a 6897 (89030-880) module configured to deliver extra
		///   current to powered detectors or notification devices.
		/// 
		/// * The Relay type is a 6700 (79206) relay module configured for relay control
		///   of alarm/supervisory devices.
		/// 
		/// * The Notification type is a 6700 (79206) relay module configured for
		///   notification control.
		/// 
		/// * The Combo type is a 6700 (79206) relay module configured for notification &
		///   relay control.
		/// 
		/// * The Detector type is a 6700 (79206) relay module configured to monitor a
		///   detector.
		/// 
		/// * The Switch type is a 6700 (79206) relay module configured to monitor a
		///   contact point.
		/// 
		/// * The Unused type is used if a physical point group is not used.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum ePointType : byte
		{
			/// <summary>
			/// Unused is 0, so a zeroed point record reads as an unused point group.
			/// </summary>
			Unused = 0,
			Switch = 1,
			Detector = 2,
			Combo = 3,
			Notification = 4,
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
		}

		/// <summary>
		/// eWhichMessage describes the voice message configuration equipment connected
		/// to the CAD.  In order for the CAD to know which voice message to play
		/// (via the addressable module), there must be a tight coupling.  For
		/// instance, if the CAD is first told which sytem message to send to the
		/// addressable module, there must not be a pending message to be played
		/// in another language from a cross-zone command from another panel.  Once
		/// the message type is set in the addressable module, it should not change.
		/// It is possible for the CAD to accomplish this task by using one of the
		/// thre Cad_PlayMessageX until the addressable module returns a completion
		/// status.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eWhichMessage : byte
		{
			CadVoiceOff = 0,
			CadVoiceMessage1 = 1,
			CadVoiceMessage2 = 2,
			/// <summary>
			/// Several names share a value: TonesOnly equals Message2 and Microphone equals
			/// Message3. A switch over this enum cannot list both names of a pair, and ToString
			/// returns only one of them.
			/// </summary>
			CadVoiceTonesOnly = 2,
			CadVoiceMessage3 = 3,
			CadVoiceMicrophone = 3,
			CadVoiceAuxInput = 4,
		}

		/// <summary>
		/// eVoiceType describes what sort of voice equipment is connected to the CAD.  If
		/// there is a 7800 amplifier connected, there are ten possible system messages.
		/// If a 7802 or 7803 is connected, there are 100 possible messages.  Only one may
		/// be present to play audio system alarms.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eVoiceType : byte
		{
			/// <summary>
			/// Numbering starts at 1, so a zero byte matches no named member.
			/// </summary>
			CadVoiceMsg = 1,
			CadTonesOnly = 2,
		}

		/// <summary>
		/// eVoiceMessage is used as the enumeration type for system messages.  It maps into
		/// the a limited subset of recording types that may be used for a system message.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eVoiceMessage : byte
		{
			/// <summary>
			/// Only 0 to 15 are defined, which is a narrower range than the amplifier message
			/// counts in the summary; 0 means voice off, as in eWhichMessage.
			/// </summary>
			CadVoiceOff = 0,
			CadVoiceMessage1 = 1,
			CadVoiceMessage2 = 2,
			CadVoiceMessage3 = 3,
			CadVoiceMessage4 = 4,
			CadVoiceMessage5 = 5,
			CadVoiceMessage6 = 6,
			CadVoiceMessage7 = 7,
			CadVoiceMessage8 = 8,
			CadVoiceMessage9 = 9,
			CadVoiceMessage10 = 10,
			CadVoiceMessage11 = 11,
			CadVoiceMessage12 = 12,
			CadVoiceMessage13 = 13,
			CadVoiceMessage14 = 14,
			CadVoiceMessage15 = 15,
		}

		/// <summary>
		/// eVoiceCommands defines system messages up to level three.  If a level one
		/// message, then there should be only one page for the system message.  If a
		/// level two message, then there should be up to four pages for the system
		/// message.  If a level three message, then there should be up to twelve pages
		/// for the system message.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eVoiceCommands : byte
		{
			/// <summary>
			/// These are system message slots used as indexes starting at 0; ECS0 to ECS8 take nine
			/// slots, 9 to 17.
			/// </summary>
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
			COAlarm = 24,
			COSupervisory = 25,
			Trouble = 26,
		}

		/// <summary>
		/// eToneSelection defines the audible alarm sounds that may be configured. If a
		/// particular sound is not supported on the standard 7800 amplifier, the number
		/// 520 indicates the tone must be heard on a 7802 or 7803 amplifier.
		/// 
		/// They cannot be changed without repercussions to header files and programming
		/// software.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eToneSelection : byte
		{
			/// <summary>
			/// The names ending in _520Hz are the 520 tone variants the summary reserves for a 7802
			/// or 7803 amplifier.
			/// </summary>
			VoiceAnsi = 0,
			VoiceMarchCode = 1,
			VoiceCalifornia = 2,
			VoiceSteady = 3,
			VoiceAlertTone = 4,
			VoiceHighLow = 5,
			VoiceAnsiWhoop = 6,
			VoiceContinuousWhoop = 7,
			VoiceTemporal4 = 8,
			VoiceTemporal4_520Hz = 9,
			VoiceAnsi_520Hz = 10,
			VoiceSteady_520Hz = 11,
			/// <summary>
			/// No tone is 255, outside the 0 to 11 tone range, so it cannot be taken for a real
			/// tone.
			/// </summary>
			VoiceNoTone = 255,
		}

		/// <summary>
		/// eSensitivity defines the sensitivity drift compensation for detectors connected
		/// to a 5880.  These values stand for high, medium, and low sensitivites.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eSensitivity : byte
		{
			/// <summary>
			/// These are drift compensation levels the firmware reads as numbers, not positions; a
			/// higher number means a lower sensitivity.
			/// </summary>
			SensitivityHigh = 15,
			SensitivityMed = 25,
			SensitivityLow = 35,
		}

		/// <summary>
		/// eUserProfileOptions defines a firmware index for modifying user options.  Every
		/// one of these options should be used by the algorithm to determine if the user
		/// is authorized for the function attempted.  Currently, a single 32-bit enterity
		/// is written to every one of 14 possible user profiles.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eUserProfileOptions : byte
		{
			/// <summary>
			/// Each value is a bit index into the 32-bit option word written to every user profile;
			/// 0 to 31 fill all 32 bits, so a new option has no free bit. For example,
			/// UserOptUpDownloadMenu is 24, giving mask 1 &lt;&lt; 24 = 0x01000000.
			/// </summary>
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
		}

		/// <summary>
		/// eTimeSchedule defines a schedule for time related events.  There should be no
		/// other adjustments made to this enumeration, since it is used by header files padding
		/// the bytes to non-byte boundaries.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eTimeSchedule : byte
		{
			/// <summary>
			/// Numbering starts at 1; per the summary, header files pack these values into fields
			/// that are not byte-aligned, so widening the range can overflow that packing.
			/// </summary>
			FireTestTimeSchedule = 1,
			CalibrationTimeSchedule = 2,
			AutoTestReportSchedule = 3,
		}

		/// <summary>
		/// eReportingFormat defines the numbers used to communicate to the firmware which
		/// pager, event reporting, or security format is to be used.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eReportingFormat : byte
		{
			/// <summary>
			/// The values are not in order (0, 8, 1, 2, 7); each must match the firmware format
			/// code, not its position in the list.
			/// </summary>
			RepFormatSia8 = 0,
			RepFormatAscii = 8,
			RepFormatSia20 = 1,
			RepFormatContactID = 2,
			RepFormatSia500 = 7,
			/// <summary>
			/// 255 marks a receiver slot with no format, matching eReceiver.ReceiverUnused.
			/// </summary>
			RepFormatUnusedReceiver = 255,
		}

		/// <summary>
		/// eUploadAccountDefaults defines the maximum and minimum values for upload account
		/// information in the CAD.  
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eUploadAccountDefaults : ushort
		{
			/// <summary>
			/// Only the lengths and the redial and hangup delay bounds are defined; callers should
			/// validate input against these before writing account data.
			/// </summary>
			ComputerAccessCodeLength = 7,
			PhoneNumberLength = 40,
			AccountNumberLength = 6,
			MaxRedialDelay = 1000,
			MinRedialDelay = 0,
			MaxHangupDelay = 1000,
			MinHangupDelay = 0,
		}

		/// <summary>
		/// ePulseDur defines the possible pulse signal durations for A5720 Autotel and ACM8+
		/// Dacr.
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum ePulseDur : byte
		{
			/// <summary>
			/// Members are hex codes the dialer reads, not milliseconds; 0x1f is 31, 0x10 is 16 and
			/// 0x06 is 6. This name begins in lower case and must stay as generated.
			/// </summary>
			pulsedur500ms = 0x1f,
			PulseDur250ms = 0x10,
			PulseDur100ms = 0x06,
		}

		/// <summary>
		/// eReceiver defines a value used by the firmware to determine which pager, event
		/// reporting, or security receiver is to handle an event. The ReceiverUnused
		/// value is used when no backup, tertiary, or quaternary receiver is used (needed).
		/// 
		/// Do Not Modify Values or Names Without Re-runing DsGenerator!
		/// </summary>
		public enum eReceiver : byte
		{
			/// <summary>
			/// Receivers are indexed from 0, so Receiver1 is slot 0; 255 marks a backup slot that
			/// is not used.
			/// </summary>
			Receiver1 = 0,
			Receiver2 = 1,
			Receiver3 = 2,
			Receiver4 = 3,
			ReceiverUnused = 255,
		}

	} // DsConfig
} // NorsaRex
