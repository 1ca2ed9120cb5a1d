/*
 * Extends the DsConfig data set with three maintenance routines and a set of enumerations of codes
 * and limits, all nested inside the class so other code names them through DsConfig.
 * DeleteSiteMapping walks the OpgMapCause table for one panel, removes each site-flagged cause row
 * together with every OpgMapEffect row sharing its opgId, then commits all pending changes in the
 * data set. GetMaximumPanelsAllowed picks one of two panel limits from eMinMaxMiscConstants.
 * SetHochikiCount recounts the HochikiPanels field from the SystemData rows. Two of the enums,
 * eAlertCadence and eMappingDefaults, take their values from eEventCategories and eCadenceType, so
 * changing those source members changes them too.
 */
#region Using directives

using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using SyreLix.Utility;
using SyreLix.Shared;
#endregion
namespace NorsaRex
{
	/// <summary>
	/// Stream 501 rev 10.25.18
	/// </summary>
	public partial class DsConfig : DataSet
	{
		#region Other Methods


        /// <summary>
        /// Removes the site-wide output group mappings of a given panel
        /// together with their effects
        /// </summary>
        public void DeleteSiteMapping(int SiteID)
        {
            // Only cause rows whose site column equals this value are removed; rows holding false
            // or DBNull are kept.
            bool removeType = true;

            // If the OpgMapCause table is absent nothing is removed, but AcceptChanges at the end
            // still runs.
            if (Tables.Contains("OpgMapCause"))
            {
                DataTable table_OpgMapCause = Tables["OpgMapCause"];

                DataRow[] drs_OpgMapCause;
                StringBuilder sbFilter = new StringBuilder();
                sbFilter.Length = 0;
                // The value is quoted, so for SiteID 3 the filter is panelId = '3' and
                // DataTable.Select converts the text to the column type when comparing.
                sbFilter.AppendFormat("panelId = '{0}'", SiteID);

                // Select returns a separate array rather than the Rows collection, so removing
                // rows inside the loop below does not disturb the enumeration.
                drs_OpgMapCause = table_OpgMapCause.Select(sbFilter.ToString());
                if (0 < drs_OpgMapCause.Length)
                {
                    foreach (DataRow OpgMapCause in drs_OpgMapCause)
                    {
                        // The DBNull test must come first, because Convert.ToBoolean throws
                        // InvalidCastException on DBNull.
                        if (OpgMapCause["site"] != DBNull.Value && Convert.ToBoolean(OpgMapCause["site"]) == removeType)
                        {
                            // Convert.ToInt16 throws OverflowException for an opgId above 32767;
                            // eMinMaxMiscConstants.MaxOpgsInSystem, at 1003, lies well inside that
                            // range.
                            int opgMapCauseOpgID = Convert.ToInt16(OpgMapCause["opgId"]);
                            // The builder still holds the panelId filter, so it must be cleared;
                            // otherwise the opgId clause would be appended to it and give an
                            // invalid expression.
                            sbFilter.Length = 0;
                            sbFilter.AppendFormat("{0} = '{1}'", "opgId", opgMapCauseOpgID);

                            if (Tables.Contains("OpgMapEffect"))
                            {
                                DataTable table_OpgMapEffect = Tables["OpgMapEffect"];
                                DataRow[] drs_OpgMapEffect;
                                // The filter tests opgId only, not panelId, so every effect row
                                // with that opgId is removed whichever panel it belongs to. For
                                // opgId 12 the filter is opgId = '12'.
                                drs_OpgMapEffect = table_OpgMapEffect.Select(sbFilter.ToString());
                                if (0 < drs_OpgMapEffect.Length)
                                {
                                    foreach (DataRow OpgMapEffect in drs_OpgMapEffect)
                                    {
                                        // Rows.Remove detaches the row outright instead of marking
                                        // it Deleted, so no record of the removal stays in the
                                        // table.
                                        table_OpgMapEffect.Rows.Remove(OpgMapEffect);
                                    }
                                }
                            }
                            // The cause row goes only after its effects, and only when the site
                            // flag matched; with no OpgMapEffect table the cause row is still
                            // removed.
                            table_OpgMapCause.Rows.Remove(OpgMapCause);
                        }
                    }
                }
            }
            // AcceptChanges on the data set commits every table, not just the two touched here.
            // Any other Added, Modified or Deleted state is cleared as well, so a later adapter
            // update will not see those changes.
            this.AcceptChanges();
        }

        /// <summary>
        /// Get the maximum number of panels allowed.
        /// </summary>
        /// <returns></returns>
        public int GetMaximumPanelsAllowed()
        {
            // Version 2 with a matching signature gives MaxPanelId, 32; version 1, or any version
            // with another signature, gives MaxPanelId_V1, 8.
            if (this.GetVersion() > 1)
            {
                // The == comparison on strings is ordinal and case-sensitive, so a signature
                // differing only in letter case falls through to the smaller limit.
                if (clsBrand.PanelModelSignatureString == "IFP2K")
                    return (int)eMinMaxMiscConstants.MaxPanelId;
            }
            return (int)eMinMaxMiscConstants.MaxPanelId_V1;
        }


        /// <summary>
        /// Determine and record how many of the panels use Hochiki detectors
        /// Stream reference 12.42
        /// </summary>
        public void SetHochikiCount()
        {
            // flashScan is ENABLED!  Hochichi is 'disabled!'
            if (this.Tables.Contains("SystemData"))
            {
                int i;
                int iRowCnt;

                // The counter is reset before counting, so repeated calls do not accumulate.
                // Without a SystemData table the method returns and the field keeps its previous
                // value.
                HochikiPanels = 0;
                DataTable systemData = this.Tables["SystemData"];
                iRowCnt = systemData.Rows.Count;
                for (i = 0; i < iRowCnt; i++)
                {
                    // A row counts when flashScan is false; rows true, false, false give 2. A
                    // DBNull flashScan makes Convert.ToBoolean throw.
                    if (Convert.ToBoolean(systemData.Rows[i]["flashScan"]) == false)
                        HochikiPanels++;
                }
            }
        }




		#endregion
        #region public suppport functions












        /// <summary>
        /// Static fields are shared by every DsConfig instance, and since they are not const, code
        /// elsewhere can reassign them at run time. The six-character default matches
        /// eMinMaxMiscConstants.AccountNumberLength, which is 6.
        /// </summary>
        public static string DefaultComputerAccount = "123456";
        public static string DefaultComputerCode = "0";

#endregion

    /// <summary>
    /// The non-zero codes run consecutively from 0x80 to 0x83, and no member is defined between
    /// 0x01 and 0x7F.
    /// </summary>
    public enum eAccessoryFunction : byte
    {
        NoAccessoryBase = 0x00,
        SounderAccessoryBase = 0x80,
        RelayAccessoryBase = 0x81,
        DuctAccessoryBase = 0x82,
        IntelligentSounderAccessoryBase = 0x83
    };

    /// <summary>
    /// Cadence rev A48 of VCMECS50-52-125e document Oct 21, 2014
    /// </summary>
    public enum eAlertCadence : byte
    {
        /// <summary>
        /// Each value is copied from eEventCategories, so CadAlert1 through CadAlert5 are 19, 20,
        /// 21, 22 and 23.
        /// </summary>
        CadAlert1 = (byte)eEventCategories.SysAux1Category,
        CadAlert2 = (byte)eEventCategories.SysAux2Category,
        CadAlert3 = (byte)eEventCategories.SysGenSupervisoryCategory,
        CadAlert4 = (byte)eEventCategories.SysGen_PrealarmCategory,
        CadAlert5 = (byte)eEventCategories.SysGenTroubleCategory,
    };

    /// <summary>
    /// Stream reference 10.25.18
    /// </summary>
    public enum eCadenceType : byte
    {
        /// <summary>
        /// The codes run without gaps from 0 to 23. eMappingDefaults reuses the first two, 0 and 1.
        /// </summary>
        CadConstantOn = 0,
        CadMarchCode = 1,
        CadAnsiTemporal = 2,
        CadSingleStroke = 3,
        CadCaliforniaCode = 4,
        CadZone1 = 5,
        CadZone2 = 6,
        CadZone3 = 7,
        CadZone4 = 8,
        CadZone5 = 9,
        CadZone6 = 10,
        CadZone7 = 11,
        CadZone8 = 12,
        CadUser1 = 13,
        CadUser2 = 14,
        CadUser3 = 15,
        CadUser4 = 16,
        CadFaradySync = 17,
        CadGentexSync = 18,
        CadSystemSensorSync = 19,
        CadWheelockSync = 20,
        CadAmsecoSync = 21,
        CadPwrIsolated = 22,
        CadAnsi4Temporal = 23
    };

    /// <summary>
    /// Stream ref 10.25.09
    /// </summary>
    public enum eClockSource: byte 
    {
        /// <summary>
        /// Apart from the zero member, each value is a single distinct bit, 0x40 or 0x80.
        /// </summary>
        ClockSourceCrystal = 0x00,
        ClockSource50Hz = 0x40,
        ClockSource60Hz = 0x80
    }; //eClockSource

    public enum eCommExpBaud : byte
    {
        /// <summary>
        /// These are ordinal codes, not rates, and they are not in rate order: Baud1800 is 10,
        /// after Baud4800 at 9, so comparing codes does not compare speeds.
        /// </summary>
        Baud75 = 0,
        Baud110 = 1,
        Baud134p5 = 2,
        Baud150 = 3,
        Baud300 = 4,
        Baud600 = 5,
        Baud1200 = 6,
        Baud2000 = 7,
        Baud2400 = 8,
        Baud4800 = 9,
        Baud1800 = 10,
        Baud9600 = 11,
        Baud19200 = 12
    };

    public enum eCommExpDataBits : byte
    {
        /// <summary>
        /// The number of data bits is the code plus five; DataBits8 is 3.
        /// </summary>
        DataBits5 = 0,
        DataBits6 = 1,
        DataBits7 = 2,
        DataBits8 = 3
    };

    public enum eCommExpParity : byte
    {
        ParityNone4824 = 0,
        ParityEven4824 = 1,
        ParityOdd4824 = 2
    };

    public enum eCommExpStopaBits : byte
    {
        StopBitsp5 = 0,
        StopBits1 = 1,
        StopBits2 = 2
    };

    /// <summary>
    /// Detection types are codes that are written to a Detect, Two Count, or Pull Zone Type.These
    /// zone types have multiple detection methods.An enumeration of valid numbers is listed below.The 
    /// specific detection codes associated with each Zone Type are described in the fire alarm 
    /// technical reference document (P/N 563948.001 Rev D).
    /// Stream Reference 10.25.19
    /// </summary>
    public enum eDetectType : byte
    {
        OneCountZone = 0,
        TwoCountZone = 1,
        AlarmVerificationZone = 2,
        PasZone = 3,
        OneCountCrossZone = 4,
        TwoCountCrossZone = 5,
        DetectionAckZone = 6,
        SingleInterlockRelZone = 7,
        DoubleInterlockRelZone = 8
    };

    public enum eDialOption : byte
    {
        /// <summary>
        /// The values are 0, 8 and 16, not 0, 1 and 2, so a stored byte of 1 matches no member.
        /// </summary>
        DialRotary = 0x00,
        DialTouchTonePulse = 0x08,
        DialTouchToneOnly = 0x10
    }; //eDialOptions

    /// <summary>
    /// ECS Automatic Reset time allowed
    /// stream 222
    /// </summary>
    public enum eECSAutoResetTime : ushort
    {
        /// <summary>
        /// Times from MinTime to MaxTime, 1 to 240, are real settings. Disable (0) and Never (255)
        /// lie outside that range. C# does not range-check enum casts, so any ushort converts to
        /// this type.
        /// </summary>
        MaxTime = 240,
        MinTime = 1,
        Disable = 0,
        Never = 255
    }; 

    /// <summary>
    /// ECS Lockout timer allowed
    /// stream 222
    /// </summary>
    public enum eECSLockoutTimer : ushort
    {
        Default = 30,
        Immediate = 0,
        /// <summary>
        /// 0xFFFF is 65535, the largest ushort, so Never cannot collide with a real timer value.
        /// </summary>
        Never = 0xFFFF
    };

    public enum eEventCategories : byte
    {
        /// <summary>
        /// Members are not declared in numeric order: PointECS1Alarm to PointECS8Alarm (66 to 73)
        /// precede the 17-onward block, and 14 to 16 have no name. Enum.GetValues returns them
        /// sorted by value, and ToString of an unnamed value such as 14 gives the digits.
        /// </summary>
        NoEventCategory = 0,
        ZoneManualPullCategory = 1,
        Zone_waterflowCategory = 2,
        ZoneDetectorCategory = 3,
        ZoneAux1Category = 4,
        ZoneAux2Category = 5,
        Zone_PrealarmCategory = 6,
        ZoneIlockAlertCategory = 7,
        ZoneIlock_releaseCategory = 8,
        ZoneSupervisoryCategory = 9,
        ZoneTroubleCategory = 10,
        ZoneStatusCategory = 11,
        COAlarm = 12,
        COSupervisory = 13,

        PointECS1Alarm=66,
        PointECS2Alarm = 67,
        PointECS3Alarm = 68,
        PointECS4Alarm = 69,
        PointECS5Alarm = 70,
        PointECS6Alarm = 71,
        PointECS7Alarm = 72,
        PointECS8Alarm = 73,

        SysGenAlarmCategory = 17,
        SysFireDrillCategory = 18,
        SysAux1Category = 19,
        SysAux2Category = 20,
        SysGenSupervisoryCategory = 21,
        SysGen_PrealarmCategory = 22,
        SysGenTroubleCategory = 23,
        SysAlarmSilencedCategory = 24,
        SysPrealarmSilencedCategory = 25,
        SysSupervSilencedCategory = 26,
        SysTroubleSilencedCategory = 27,
        SysOutputGroupTrblCategory = 28,
        SysSbus_expTrblCategory = 29,
        SysSbusClassATrblCategory = 30,
        SysSlcLoopTrblCategory = 31,
        SysAcLossTrblCategory = 32,
        SysBatteryTrblCategory = 33,
        SysGroundFaultTrblCategory = 34,
        Sys_Phone_lineTrblCategory = 35,
        Sys_reportingAcctTrblCategory = 36,
        Sys_PrinterTrblCategory = 37,
        SysAuxPowerTrblCategory = 38,
        SysSwitchTrblCategory = 39,
        SysAuxPwrResetableCategory = 40,
        SysLogicZone1Category = 41,
        SysLogicZone2Category = 42,
        SysLogicZone3Category = 43,
        SysLogicZone4Category = 44,
        SysLogicZone5Category = 45,
        SysLogicZone6Category = 46,
        SysLogicZone7Category = 47,
        SysLogicZone8Category = 48,
        SysResetInProgressCategory = 49,
        SysGeneralSilencedCategory = 50,
        SysGenOpgSilencedCategory = 51,
        SysPowerUpCategory = 52,
        SysF1KeyCategory = 53,
        SysF2KeyCategory = 54,
        SysF3KeyCategory = 55,
        SysF4KeyCategory = 56,
        ECSCommLoc0Category = 57,
        ECSCommLoc1Category = 58,
        ECSCommLoc2Category = 59,
        ECSCommLoc3Category = 60,
        ECSCommLoc4Category = 61,
        ECSCommLoc5Category = 62,
        ECSCommLoc6Category = 63,
        ECSCommLoc7Category = 64,
        ECSCommLoc8Category = 65,
        ECSAuxVoice1Category = 74,
        ECSAuxVoice2Category = 75,
        ECSAuxVoice3Category = 76,
        ECSAuxVoice4Category = 77,
        SysAuxVoice1Category = 78,
        SysAuxVoice2Category = 79,
        BackgroundMusic = 80,
        SysGenECSSupCategory = 81,
        SysGenECSCategory = 82,
        SysMicEngagedCateogry = 83,
        GeneralCOAlarm = 84,
        GeneralCOSupervisory = 85
    };

    /// <summary>
    /// Stream reference 10.20.14
    /// </summary>
    public enum eHeatSensitivity : byte
    {
        /// <summary>
        /// DefaultHeatSensitivity and HochikiMaxHeatSensitivity both equal 150, so Enum.ToString on
        /// 150 may return either name.
        /// </summary>
        FlashscanMaxHeatSensitivity = 190,
        HochikiMaxHeatSensitivity = 150,
        MinHeatSensitivity = 135,
        DefaultHeatSensitivity = 150
    }; //eHeatSensitivity

    public enum eInitialMessageDelay : byte
    {
        /// <summary>
        /// Per the member names, the delay in seconds is four times the code; code 3 is 12 seconds.
        /// </summary>
        VoiceInitialDelayNone = 0,
        VoiceInitialDelay4Sec = 1,
        VoiceInitialDelay8Sec = 2,
        VoiceInitialDelay12Sec = 3,
        VoiceInitialDelay16Sec = 4,
        VoiceInitialDelay20Sec = 5,
        VoiceInitialDelay24Sec = 6,
        VoiceInitialDelay28Sec = 7
    }; //eInitialMessageDelay

    public enum eInterMessageDelay : byte
    {
        /// <summary>
        /// Per the member names, the delay in seconds is four times the code plus one; code 0 is 4
        /// seconds and code 7 is 32.
        /// </summary>
        VoiceInterMsgDelay4Sec = 0,
        VoiceInterMsgDelay8Sec = 1,
        VoiceInterMsgDelay12Sec = 2,
        VoiceInterMsgDelay16Sec = 3,
        VoiceInterMsgDelay20Sec = 4,
        VoiceInterMsgDelay24Sec = 5,
        VoiceInterMsgDelay28Sec = 6,
        VoiceInterMsgDelay32Sec = 7
    }; //eInterMessageDelay

    /// <summary>
    /// Stream ref 10.25.15
    /// Mapping CWO Cause Global defaults 
    /// </summary>
    public enum eMappingDefaults : byte
    {
        /// <summary>
        /// Borrowing from eCadenceType makes LatchingEnabled and SilenceableDefault 1 and every
        /// other member 0. Because of these duplicate values, name lookup cannot tell the members
        /// apart.
        /// </summary>
        LatchingEnabled = (byte)eCadenceType.CadMarchCode,
        StartupDelayDefault = (byte)eCadenceType.CadConstantOn,
        AutoUnsilenceDefault = (byte)eCadenceType.CadConstantOn,
        AutoSilenceDefault = (byte)eCadenceType.CadConstantOn,
        SilenceInhibitDefault = (byte)eCadenceType.CadConstantOn,
        OutputPatternDefault = (byte)eCadenceType.CadConstantOn,
        SilenceableDefault = (byte)eCadenceType.CadMarchCode,
        LatchingDefault = (byte)eCadenceType.CadConstantOn
    };

    public enum eMessageRepeats : byte
    {
        VoiceMsgRepeatNone = 0,
        VoiceMsgRepeat1 = 1,
        VoiceMsgRepeat2 = 2,
        VoiceMsgRepeat3 = 3,
        VoiceMsgRepeat4 = 4,
        VoiceMsgRepeat5 = 5,
        VoiceMsgRepeat6 = 6,
        VoiceMsgRepeat7 = 7,
        VoiceMsgRepeat8 = 8,
        VoiceMsgRepeat9 = 9,
        VoiceMsgRepeat10 = 10,
        VoiceMsgRepeat11 = 11,
        VoiceMsgRepeat12 = 12,
        VoiceMsgRepeat13 = 13,
        VoiceMsgRepeat14 = 14,
        /// <summary>
        /// Codes 0 to 14 give a repeat count equal to the code; 15 stands for continuous repetition
        /// instead of a count.
        /// </summary>
        VoiceMsgRepeatContinuous = 15
    };

    public enum eMinMaxMiscConstants : ushort
    {
        /// <summary>
        /// These heat-sensitivity limits repeat values in eHeatSensitivity as separate constants,
        /// so editing one enum does not update the other.
        /// </summary>
        HochikiMaxHeatSensitivity = 150,
        MinHeatSensitivity = 135,
        MaxGain = 10,
        MinGain = 1,
        MaxVipPeripheralSbusId = 31,
        MaxNumberOf5496Modules = 63,
        MaxNumberOf58805865Modules = 63,
        MaxNumberOf5895Modules = 63,
        MaxNumberOf5824Modules = 2,
        MaxNumberOf6860Modules = 63,
        MaxNumberOf7803Modules = 2,
        MaxNumberOf7802Modules = 1,
        MaxNumberOf7800Modules = 16,
        MaxNumberOf5815Modules = 63,
        MaxPinDigits = 7,
        MinPinDigits = 4,
        MaxNetworkNameLength = 41,
        MaxHWAddLen = 6,
        MaxStartupDelayTime = 120,
        MinStartupDelayTime = 0,
        MaxAutoUnsilenceTime = 60,
        MinAutoUnsilenceTime = 0,
        MaxAutoSilenceTime = 60,
        MinAutoSilenceTime = 0,
        MaxSilenceInhibitTime = 60,
        MinSilenceInhibitTime = 0,
        MaxAnswerRings = 15,
        MinAnswerRings = 0,
        Max7802EcsSwitchSet = 64,
        Max7802SwitchSet = 32,
        Min7802SwitchSet = 1,
        MaxLowACReportTime = 30,
        MinLowACReportTime = 0,
        FlashScanMaxHeatSensitivity = 190,
        PrefixDefaultLength = 9,
        MaxTimeWindows = 20,
        CustomBannerLength = 40,
        PcActMaxPhoneLen = 12,
        PcActMaxZipLen = 10,
        PcActMaxStateLen = 2,
        PcActMaxCityLen = 40,
        PcActMaxAddressLen = 40,
        PcActMaxContactLen = 40,
        PcActMaxNameLen = 40,
        AccountNumberLength = 6,
        PhoneNumberLength = 40,
        MaxNameLen = 40,
        MaxZoneGroupNameLen = 25,
        MaxGenericNameLen = 20,
        MaxNumberTemplates = 50,
        MaxVisibleOpgs = 999,
        /// <summary>
        /// MaxOpgsInSystem exceeds MaxVisibleOpgs by four, 1003 against 999.
        /// </summary>
        MaxOpgsInSystem = 1003,
        MaxZonesInSystem = 999,
        MinOpgID = 1,
        MinZoneID = 1,
        /// <summary>
        /// GetMaximumPanelsAllowed casts these two members to int to choose between 8 and 32
        /// panels.
        /// </summary>
        MaxPanelId_V1 = 8,
        MaxPanelId = 32,
        Max78027803MicGain = 10,
        Default78027803MicGain = 5,
        Min78027803MicGain = 1,
        MaxAttemptsBeforeSwitchingAccounts = 10,
        MaxReportCfgEntriesPerPanel = 8,
        MaxReportCfgEntries = 99,
        MaxReceivers = 4,
        DeviceNameLength = 20,
        MaxExternalSbusNumber = 63,
        MinExternalSbusNumber = 1,
        MinAlarmVerificationTime = 60,
        MaxAlarmVerificationTime = 250,
        MinWaterFlowDelay = 0,
        MaxWaterFlowDelay = 90
    };

    /// <summary>
    /// Stream reference 10.25.20
    /// </summary>
    public enum eMonthWeeks : byte
    {
        /// <summary>
        /// The codes run from 0 to 4, with the last Sunday at 4 rather than as a fifth week.
        /// </summary>
        MonthWeekFirstSunday = 0,
        MonthWeekSecondSunday = 1,
        MonthWeekThirdSunday = 2,
        MonthWeekFourthSunday = 3,
        MonthWeekLastSunday = 4
    };

    /// <summary>
    /// Months are zero-based, so DateTime.Month minus one gives the code; December is 11, while
    /// DateTime.Month reports 12.
    /// </summary>
    public enum eMonths : byte
    {
        MonthJanuary = 0,        /* (0x00) Month enumeration	*/
        MonthFebruary = 1,
        MonthMarch = 2,
        MonthApril = 3,
        MonthMay = 4,
        MonthJune = 5,
        MonthJuly = 6,
        MonthAugust = 7,
        MonthSeptember = 8,
        MonthOctober = 9,
        MonthNovember = 10,
        MonthDecember = 11
    }; //eMonths;

	}//class

}//namespace
