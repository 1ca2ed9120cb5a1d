/*
 * Holds, as one table of integer constants, the numeric codes for stored panel data and for
 * messages on the module bus. These cover record type numbers, option and status bit flags,
 * setting limits and ranges, point type and function codes, device type numbers, frame byte
 * offsets, and command and subcommand numbers grouped by module family. Nothing here runs: other
 * code reads the values through HeaderDefines. Many groups are single bits that are OR-ed together
 * and tested with a mask, while others are plain enumerations whose numbers restart in each group,
 * so one number can mean different things depending on the field or command type it comes with.
 * Several groups have base and end markers that bracket a run of type numbers for range tests.
 */
namespace PanelInterface.PanelFiles.structs
{
    /// <summary>
    /// The class is public, but every member is internal const, so members are reachable only from
    /// this assembly (or one granted internal access), and each use site gets the literal value at
    /// compile time. Every member is an int. A constant within 0..255 still converts implicitly
    /// when assigned to a byte, but a value such as DATABLANK (0xffff) or VIRTUAL_DEVICE (0x200)
    /// needs a wider target or an explicit cast.
    /// </summary>
    public static class HeaderDefines
    {
        /// <summary>
        /// 0xffff sets all sixteen bits of a word (65535 as an int), while DATADELETED is zero. The
        /// two markers sit at opposite ends of the 16-bit range and cannot be confused.
        /// </summary>
        internal const int DATABLANK = 0xffff;
        internal const int DATADELETED = 0x0;
        /// <summary>
        /// Record type numbers start here. They are grouped by hundreds or thousands, so a family
        /// can be picked out by range, for example 100..115 for I/O devices or 800..809 for the
        /// MERCURY flash block.
        /// </summary>
        internal const int FLASH_DATA_TYPE = 1;
        internal const int CALIBRATION_DATA_TYPE = 2;
        /// <summary>
        /// READ_WRITE_DATA_TYPES shares the value 10 with SYSTEM_DATA_TYPE, so a comparison against
        /// either name gives the same answer.
        /// </summary>
        internal const int READ_WRITE_DATA_TYPES = 10;
        internal const int SYSTEM_DATA_TYPE = 10;
        /// <summary>
        /// IO_DEVICE_TYPE_BASE and IO_DEVICE_TYPE_END bracket the I/O device record types
        /// inclusively. The base equals KEYPAD_CARDREADER_DATA_TYPE (100) and the end equals
        /// POWER_IO_6897_DATA_TYPE (115), so the test base &lt;= t &lt;= end accepts all sixteen
        /// values from 100 to 115, including NAC_5700_DATA_TYPE (114). A type added at 116 falls
        /// outside that test unless the end marker is moved with it.
        /// </summary>
        internal const int IO_DEVICE_TYPE_BASE = 100;
        internal const int KEYPAD_CARDREADER_DATA_TYPE = 100;
        internal const int ZONE_DEVICE_DATA_TYPE = 101;
        internal const int COMM_EX_DATA_TYPE = 102;
        internal const int IO_EX_DATA_TYPE = 103;
        internal const int HOCHIKI_DATA_TYPE = 104;
        internal const int POWER_IO_DATA_TYPE = 105;
        internal const int ADI_POINT_DATA_TYPE = 106;
        internal const int LED_IO_5880_DATA_TYPE = 107;
        internal const int LED_IO_5865_DATA_TYPE = 108;
        internal const int VOICE_7800_DATA_TYPE = 109;
        internal const int NAC_5496_DATA_TYPE = 110;
        internal const int SDAC_DATA_TYPE = 111;
        internal const int VOICE_7802_DATA_TYPE = 112;
        internal const int VOICE_7803_DATA_TYPE = 113;
        internal const int NAC_5700_DATA_TYPE = 114;
        internal const int POWER_IO_6897_DATA_TYPE = 115;
        internal const int IO_DEVICE_TYPE_END = 115;
        /// <summary>
        /// Record types in the 200s cover partitions, schedules, areas, user profiles and
        /// programmable I/O. The numbering here skips 204 and 206.
        /// </summary>
        internal const int PARTITION_DATA_TYPE = 200;
        internal const int UNIVERSAL_TIME_SCHEDULE_DATA_TYPE = 201;
        internal const int AREA_DATA_TYPE = 202;
        internal const int TIME_SCHEDULE_DATA_TYPE = 203;
        internal const int USER_PROFILES_DATA_TYPE = 205;
        internal const int PROG_IO_DATA_TYPE = 207;
        /// <summary>
        /// The two user record types are consecutive, 500 and 501, so a test for 500 &lt;= t &lt;=
        /// 501 covers both.
        /// </summary>
        internal const int USER_DATA_TYPE_1 = 500;
        internal const int USER_DATA_TYPE_2 = 501;
        internal const int ACCOUNT_DATA_TYPE = 600;
        internal const int INSTALLED_PHONE_LINE_DATA_TYPE = 601;
        internal const int ACAS_ACCOUNT_DATA_TYPE = 602;
        internal const int AUXMENU_DATA_TYPE = 603;
        /// <summary>
        /// BAD_DATA_TYPE (700) is the only name in the 700s, so its value cannot overlap any other
        /// family's range.
        /// </summary>
        internal const int BAD_DATA_TYPE = 700;
        /// <summary>
        /// MERCURY_FLASH_DATA_BASE and MERCURY_FLASH_DATA_END bracket 800..809 inclusive. The base
        /// equals MERCURY_MCPU_DATA_TYPE and the end equals MERCURY_PGM_MENU_DATA_TYPE. The value
        /// 806 lies inside the range without a name of its own, so a range test accepts it too.
        /// </summary>
        internal const int MERCURY_FLASH_DATA_BASE = 800;
        internal const int MERCURY_MCPU_DATA_TYPE = 800;
        internal const int MERCURY_SERIAL_DATA_TYPE = 801;
        internal const int MERCURY_MODEM_DATA_TYPE = 802;
        internal const int MERCURY_PRT_DEVICE_DATA_TYPE = 803;
        internal const int MERCURY_SLAVE_RECEIVER_DATA_TYPE = 804;
        internal const int MERCURY_MASTER_RECEIVER_DATA_TYPE = 805;
        internal const int MERCURY_USER_PROFILES_DATA_TYPE = 807;
        internal const int MERCURY_BOOT_DATA_TYPE = 808;
        internal const int MERCURY_PGM_MENU_DATA_TYPE = 809;
        internal const int MERCURY_FLASH_DATA_END = 809;
        /// <summary>
        /// Line card, slave and receiver record types continue straight after the MERCURY end
        /// marker, from 810 to 816. A range test on MERCURY_FLASH_DATA_BASE..MERCURY_FLASH_DATA_END
        /// leaves all of them out.
        /// </summary>
        internal const int LINECARD_DATA_TYPE = 810;
        internal const int MERCURY_SLAVE_TYPE = 811;
        internal const int LINECARD_9860_DATA_TYPE = 812;
        internal const int RADIOCARD_9861_DATA_TYPE = 813;
        internal const int MERCURY_VIRTUAL_RECEIVER_TYPE = 814;
        internal const int LINECARD_9810_DATA_TYPE = 815;
        internal const int LINECARD_9815_DATA_TYPE = 816;
        /// <summary>
        /// Module code record types start at 900. Each M16 variant from 930 is its plain
        /// counterpart plus 30: HOCHIKI_SLC_CODE_DATA_TYPE 900 becomes
        /// HOCHIKI_SLC_M16_CODE_DATA_TYPE 930, and VOICE_7803_CODE_DATA_TYPE 908 becomes 938.
        /// PWR_IO_6897_M16_CODE_DATA_TYPE (939) has no counterpart at 909 in this list.
        /// </summary>
        internal const int HOCHIKI_SLC_CODE_DATA_TYPE = 900;
        internal const int COMM_DEVICE_CODE_DATA_TYPE = 901;
        internal const int LED_IO_5880_CODE_DATA_TYPE = 902;
        internal const int PWR_IO_5895_CODE_DATA_TYPE = 903;
        internal const int GR_LCD_5862_CODE_DATA_TYPE = 904;
        internal const int VOICE_7800_CODE_DATA_TYPE = 905;
        internal const int NAC_5496_CODE_DATA_TYPE = 906;
        internal const int VOICE_7802_CODE_DATA_TYPE = 907;
        internal const int VOICE_7803_CODE_DATA_TYPE = 908;
        internal const int HOCHIKI_SLC_M16_CODE_DATA_TYPE = 930;
        internal const int COMM_DEVICE_M16_CODE_DATA_TYPE = 931;
        internal const int LED_IO_5880_M16_CODE_DATA_TYPE = 932;
        internal const int PWR_IO_5895_M16_CODE_DATA_TYPE = 933;
        internal const int GR_LCD_5862_M16_CODE_DATA_TYPE = 934;
        internal const int VOICE_7800_M16_CODE_DATA_TYPE = 935;
        internal const int NAC_5496_M16_CODE_DATA_TYPE = 936;
        internal const int VOICE_7802_M16_CODE_DATA_TYPE = 937;
        internal const int VOICE_7803_M16_CODE_DATA_TYPE = 938;
        internal const int PWR_IO_6897_M16_CODE_DATA_TYPE = 939;
        /// <summary>
        /// Line card code record types sit at 960, 961 and 963. LINECARD_CODE_DATA_TYPE takes 999,
        /// the last number below SPEECH_DATA_TYPE.
        /// </summary>
        internal const int LINECARD_9860_CODE_DATA_TYPE = 960;
        internal const int RADIOCARD_9861_CODE_DATA_TYPE = 961;
        internal const int LINECARD_9815_CODE_DATA_TYPE = 963;
        internal const int LINECARD_CODE_DATA_TYPE = 999;
        /// <summary>
        /// SPEECH_DATA_TYPE (1000) stands alone between the code record types and the SKALPHA block
        /// at 2000.
        /// </summary>
        internal const int SPEECH_DATA_TYPE = 1000;
        /// <summary>
        /// The SKALPHA record types run consecutively from 2000 to 2012, and SKALPHA_ECS follows at
        /// 2015.
        /// </summary>
        internal const int SKALPHA_NETWORK_FLASH_DATA_TYPE = 2000;
        internal const int SKALPHA_OPG_MAPPING_DATA_TYPE = 2001;
        internal const int SKALPHA_OPG_TEMPLATE_DATA_TYPE = 2002;
        internal const int SKALPHA_ZONE_DATA_TYPE = 2003;
        internal const int SKALPHA_OPG_DATA_TYPE = 2004;
        internal const int SKALPHA_DIALER_CONFIG_DATA_TYPE = 2005;
        internal const int SKALPHA_FKEY_MACRO_DATA_TYPE = 2006;
        internal const int SKALPHA_LOGIC_ZONE_DATA_TYPE = 2007;
        internal const int SKALPHA_COMPRESSED_OPTIONS = 2008;
        internal const int SKALPHA_ETHERNET_FLASH_DATA_TYPE = 2009;
        internal const int SKALPHA_APP_UPDATE_DATA_TYPE = 2010;
        internal const int SKALPHA_MAC_FLASH_DATA_TYPE = 2011;
        internal const int SKALPHA_MAPPING_TEMPLATE_DATA_TYPE = 2012;
        internal const int SKALPHA_ECS = 2015;
        /// <summary>
        /// DATA_TYPES_5820_BASE and DATA_TYPES_5820_END bracket a wide block from 5000 to 7000. The
        /// names inside it run only from 5000 (ZONE_DATA_TYPE, equal to the base) to 5011, so a
        /// range test on the markers accepts far more numbers than are named.
        /// </summary>
        internal const int DATA_TYPES_5820_BASE = 5000;
        internal const int ZONE_DATA_TYPE = 5000;
        internal const int OPG_DATA_TYPE = 5001;
        internal const int PRINTER_DATA_TYPE = 5002;
        internal const int CUSTOM_NAMES_DATA_TYPE = 5003;
        internal const int CUSTOM_AUDIO_PATTERN_DATA_TYPE = 5004;
        internal const int CUSTOM_BANNER_DATA_TYPE = 5005;
        internal const int PC_ACCOUNT_INFO_DATA_TYPE = 5006;
        internal const int NON_VOL_EVENT_HIST_DATA_TYPE = 5007;
        internal const int NON_VOL_EVENT_STATUS_DATA_TYPE = 5008;
        internal const int OPG_TEMPLATE_DATA_TYPE = 5009;
        internal const int LED_IO_5881_DATA_TYPE = 5010;
        internal const int IK_USER_PROFILE_DATA_TYPE = 5011;
        internal const int DATA_TYPES_5820_END = 7000;
        /// <summary>
        /// FLASH_DOWNLOAD_DATA_TYPE is 28672, which is 0x7000 in hex and far above every other
        /// record type here.
        /// </summary>
        internal const int FLASH_DOWNLOAD_DATA_TYPE = 28672;
        /// <summary>
        /// The STATUS_ values are distinct single bits (1, 2, 4, 8) and can be combined:
        /// STATUS_MOVING | STATUS_ERASING = 6. STATUS_NONE is 1 rather than 0, so "none" still sets
        /// a bit. A check for it therefore needs a bit test or equality with 1, not a zero test.
        /// </summary>
        internal const int STATUS_NONE = 1;
        internal const int STATUS_MOVING = 2;
        internal const int STATUS_ERASING = 4;
        internal const int STATUS_FORMATTING = 8;
        /// <summary>
        /// FLASH_DATA_SIG is a fixed 32-bit signature value. Its top bit is clear, so it fits in a
        /// signed int without becoming negative.
        /// </summary>
        internal const int FLASH_DATA_SIG = 0x41544144;
        /// <summary>
        /// These are fixed field lengths for the model number and for the application description,
        /// date and time. They are sizes, not offsets.
        /// </summary>
        internal const int MODEL_NUMBER_LENGTH = 6;
        internal const int APP_DESC_LEN = 16;
        internal const int APP_DATE_LEN = 9;
        internal const int APP_TIME_LEN = 6;
        /// <summary>
        /// The system option bits are fifteen distinct single bits from 0x1 to 0x4000, all within
        /// the low 16 bits, so they can share one 16-bit word. For example, a word of 0x0022 has
        /// AUTO_DST_ADJUSTMENT_ENABLED (0x2) and TWENTYFOUR_HOUR_TIME_DISPLAY (0x20) set and
        /// nothing else.
        /// </summary>
        internal const int USE_NIGHT_SENSITIVITY = 0x1;
        internal const int AUTO_DST_ADJUSTMENT_ENABLED = 0x2;
        internal const int NETWORK_REPEATER_INSTALLED_FLAG = 0x4;
        internal const int NETWORK_BOTH_PORTS_USED_FLAG = 0x8;
        internal const int DUAL_CHANNEL_SYSTEM = 0x10;
        internal const int TWENTYFOUR_HOUR_TIME_DISPLAY = 0x20;
        /// <summary>
        /// The 50 Hz and 60 Hz clock source choices are two separate bits, 0x40 and 0x80. Nothing
        /// in the encoding stops a word from holding both or neither, so code that reads them has
        /// to decide how to handle those cases.
        /// </summary>
        internal const int USE_50_HZ_AS_CLOCK_SOURCE = 0x40;
        internal const int USE_60_HZ_AS_CLOCK_SOURCE = 0x80;
        internal const int USE_STROBE_ONLY_SYNC_CADENCE_WHEN_SILENCED = 0x100;
        internal const int MICROPHONE_PROCESSING_SELECTION_FLAG = 0x200;
        internal const int DISPLAY_OLDEST_STATUS_AT_IDLE_TOUCHPADS = 0x400;
        internal const int PLEXDOOR_OPTION_ENABLED_FLAG = 0x800;
        internal const int FSCAN_PROTOCOL_SELECTED_FLAG = 0x1000;
        internal const int DISABLE_FIRE_DRILL_KEY_FLAG = 0x2000;
        internal const int PANEL_ID_LOCKED_FLAG = 0x4000;
        /// <summary>
        /// These are inclusive MIN/MAX pairs for settings: low AC report time 0..30, water flow
        /// delay 0..90, and alarm verification time 60..250. For example, a verification time of 45
        /// is below the minimum of 60. The water flow pair declares MAX before MIN, which has no
        /// effect on the values.
        /// </summary>
        internal const int MIN_LOW_AC_REPORT_TIME = 0;
        internal const int MAX_LOW_AC_REPORT_TIME = 30;
        internal const int MAX_WATER_FLOW_DELAY = 90;
        internal const int MIN_WATER_FLOW_DELAY = 0;
        internal const int MAX_ALARM_VERIFICATION_TIME = 250;
        internal const int MIN_ALARM_VERIFICATION_TIME = 60;
        /// <summary>
        /// MAX_ALT_ZONE_AUX_NAME_LEN (20) is shorter than the 26 allowed for zone group names
        /// further down.
        /// </summary>
        internal const int MAX_ALT_ZONE_AUX_NAME_LEN = 20;
        /// <summary>
        /// A cadence pattern is CADENCE_PATTERN_BYTES (8) bytes, which is 64 bits. The PULSE_DUR
        /// counts rise roughly in step with their named durations: 6 for 100 ms, 16 for 250 ms and
        /// 31 for 500 ms.
        /// </summary>
        internal const int CADENCE_PATTERN_BYTES = 8;
        internal const int PULSE_DUR_100MS = 6;
        internal const int PULSE_DUR_250MS = 16;
        internal const int PULSE_DUR_500MS = 31;
        /// <summary>
        /// MAX_SINGLE_MULTI_STATION_CADENCE and CO_TEMPORAL_CADENCE are both 23, and
        /// INVALID_CADENCE (24) is one above them. CO_CADENCE_LIST_INDEX shares 13 with
        /// MAX_STANDARD_CADENCE, so the last standard cadence index and the CO list index are the
        /// same number.
        /// </summary>
        internal const int INVALID_CADENCE = 24;
        internal const int MAX_STANDARD_CADENCE = 13;
        internal const int MAX_CUSTOM_CADENCE = 4;
        internal const int MAX_SINGLE_MULTI_STATION_CADENCE = 23;
        internal const int CO_TEMPORAL_CADENCE = 23;
        internal const int CO_CADENCE_LIST_INDEX = 13;
        /// <summary>
        /// The two sync cadence choices are plain values 0 and 1, not bits.
        /// </summary>
        internal const int HORN_AND_STROBE_SYNC_CADENCE = 0;
        internal const int STROBE_ONLY_SYNC_CADENCE = 1;
        /// <summary>
        /// Answer rings range from 0 to 15 inclusive, which fits in four bits. A value of 16 is out
        /// of range.
        /// </summary>
        internal const int MIN_ANSWER_RINGS = 0;
        internal const int MAX_ANSWER_RINGS = 15;
        internal const int PREFIX_DEFAULT_LEN = 10;
        /// <summary>
        /// The phone line option bits run from 0x1 to 0x80 and fill one byte.
        /// USE_TOUCH_TONE_DIALING (0x8) and USE_TOUCH_TONE_DIALING_ONLY (0x10) are separate bits,
        /// so setting the first does not imply the second. For example, 0x0A means line monitor
        /// enabled plus touch-tone dialing.
        /// </summary>
        internal const int GROUND_START_TELEPHONE_NETWORK_IN_USE = 0x1;
        internal const int PHONE_LINE_MONITOR_ENABLED = 0x2;
        internal const int DIRECT_LINE = 0x4;
        internal const int USE_TOUCH_TONE_DIALING = 0x8;
        internal const int USE_TOUCH_TONE_DIALING_ONLY = 0x10;
        internal const int ROTARY_DIAL_66_34 = 0x20;
        internal const int LINE_UNUSED_FLAG = 0x40;
        internal const int DISABLE_DIAL_TONE_DETECTION = 0x80;
        /// <summary>
        /// The answering machine bypass settings are the plain values 0 and 1, not flags within a
        /// larger mask.
        /// </summary>
        internal const int ANSWER_MACHINE_BYPASS_DISABLED = 0x0;
        internal const int ANSWER_MACHINE_BYPASS_ACTIVE = 0x1;
        /// <summary>
        /// These are field sizes for PC account text. The 41s are one more than DISPLAY_LENGTH
        /// (40); state, zip and phone use 3, 11 and 13.
        /// </summary>
        internal const int PCACT_MAX_NAME_LEN = 41;
        internal const int PCACT_MAX_CONTACT_LEN = 41;
        internal const int PCACT_MAX_ADDRESS_LEN = 41;
        internal const int PCACT_MAX_CITY_LEN = 41;
        internal const int PCACT_MAX_STATE_LEN = 3;
        internal const int PCACT_MAX_ZIP_LEN = 11;
        internal const int PCACT_MAX_PHONE_LEN = 13;
        /// <summary>
        /// The interlock group numbers run 2, 3 and 4 for alarm, alert and release.
        /// </summary>
        internal const int INTERLOCK_ZONE_ALARM_GROUP = 2;
        internal const int INTERLOCK_ZONE_ALERT_GROUP = 3;
        internal const int INTERLOCK_ZONE_RELEASE_GROUP = 4;
        /// <summary>
        /// Zone type codes are consecutive plain numbers from 0 to 8, not bits, so 0 &lt;= t &lt;=
        /// 8 is a complete validity test.
        /// </summary>
        internal const int ONE_COUNT_ZONE = 0;
        internal const int TWO_COUNT_ZONE = 1;
        internal const int ALARM_VERIFICATION_ZONE = 2;
        internal const int PAS_ZONE = 3;
        internal const int ONE_COUNT_CROSS_ZONE = 4;
        internal const int TWO_COUNT_CROSS_ZONE = 5;
        internal const int DETECTION_ACK_ZONE = 6;
        internal const int SINGLE_INTERLOCK_REL_ZONE = 7;
        internal const int DOUBLE_INTERLOCK_REL_ZONE = 8;
        /// <summary>
        /// SENSITIVITY_ION_EQUIVALENT and SENSITIVITY_PHOTO_DUCT share 11, so that value alone
        /// cannot say which one was meant. The LOW/MED/HIGH values get smaller as sensitivity
        /// rises: 35, 25 and 15 for smoke, and 40, 30 and 20 for fire/CO.
        /// </summary>
        internal const int SENSITIVITY_LOW = 35;
        internal const int SENSITIVITY_MED = 25;
        internal const int SENSITIVITY_HIGH = 15;
        internal const int SENSITIVITY_ION = 29;
        internal const int SENSITIVITY_ION_EQUIVALENT = 11;
        internal const int SENSITIVITY_PHOTO_DUCT = 11;
        internal const int SENSITIVITY_ION_DUCT = 20;
        internal const int SENSITIVITY_ION_DUCT_EQUIVALENT = 8;
        internal const int SENSITIVITY_FIRE_CO_LOW = 40;
        internal const int SENSITIVITY_FIRE_CO_MED = 30;
        internal const int SENSITIVITY_FIRE_CO_HIGH = 20;
        /// <summary>
        /// 254 and 255 are the top two values of a byte and lie outside the
        /// SENSITIVITY_PERCENT_MIN..MAX range of 5..40. A percentage that passes that range check
        /// can never be one of these two markers.
        /// </summary>
        internal const int SENSITIVITY_OUT_OF_CALIBRATION = 254;
        internal const int SENSITIVITY_NOT_APPLICABLE = 255;
        internal const int SENSITIVITY_PERCENT_MIN = 5;
        internal const int SENSITIVITY_PERCENT_MAX = 40;
        /// <summary>
        /// Heat sensitivity has a minimum of 135. The default (150) equals
        /// HOCHIKI_MAX_HEAT_SENSITIVITY, while FLASHSCAN_MAX_HEAT_SENSITIVITY allows up to 190. For
        /// example, 170 passes the 190 limit but fails the 150 one.
        /// </summary>
        internal const int DEFAULT_HEAT_SENSITIVITY = 150;
        internal const int MIN_HEAT_SENSITIVITY = 135;
        internal const int HOCHIKI_MAX_HEAT_SENSITIVITY = 150;
        internal const int FLASHSCAN_MAX_HEAT_SENSITIVITY = 190;
        /// <summary>
        /// The zone flag bits 0x1 and 0x2 are independent, so a zone can be in use whether or not
        /// it is local.
        /// </summary>
        internal const int LOCAL_ZONE_FLAG = 0x1;
        internal const int ZONE_IN_USE_FLAG = 0x2;
        /// <summary>
        /// DEFAULT_OPG_FLAG is 0, meaning no bits set. The flags that follow are the single bits
        /// 0x1, 0x2 and 0x4.
        /// </summary>
        internal const int DEFAULT_OPG_FLAG = 0x0;
        internal const int OPG_IN_USE = 0x1;
        internal const int OPG_NO_SYSTEM_OVERRIDE = 0x2;
        internal const int TEMPLATE_USE_ACTIVATION_CADENCE = 0x4;
        /// <summary>
        /// VOICE_OUTPUT_GROUP is the bit 0x2000, well above the OPG flag bits listed just before.
        /// NON_VOICE_POINTS and VOICE_POINTS are plain values 0 and 1.
        /// </summary>
        internal const int VOICE_OUTPUT_GROUP = 0x2000;
        internal const int NON_VOICE_POINTS = 0x0;
        internal const int VOICE_POINTS = 0x1;
        /// <summary>
        /// Select switch numbers start at 1, with 32 (0x20) as the top for VIP and 64 (0x40) for
        /// ECS. The default of 0 is below MIN_VIP_VCM_SELECT_SWITCHES, so it falls outside both
        /// ranges.
        /// </summary>
        internal const int DEFAULT_VCM_SELECT_SWITCH = 0x0;
        internal const int MIN_VIP_VCM_SELECT_SWITCHES = 0x1;
        internal const int MAX_VIP_VCM_SELECT_SWITCHES = 0x20;
        internal const int MAX_ECS_VCM_SELECT_SWITCHES = 0x40;
        internal const int DEFAULT_ACTIVATION_CADENCE = 0x0;
        internal const int DEFAULT_NAME_INDEX = 0x0;
        /// <summary>
        /// OPG_MAPPING_POOL_SIZE is 1000. TEMPLATE_GROUP_MASK_LEN further down is 125 bytes, which
        /// is exactly 1000 bits.
        /// </summary>
        internal const int OPG_MAPPING_POOL_SIZE = 1000;
        /// <summary>
        /// The OPG behaviour bits run from 0x1 to 0x80 and fill one byte.
        /// </summary>
        internal const int OPG_LATCHING_FLAG = 0x1;
        internal const int OPG_NON_SILENCEABLE_FLAG = 0x2;
        internal const int OPG_AUTO_UNSILENCE_FLAG = 0x4;
        internal const int OPG_SILENCE_INHIBIT_FLAG = 0x8;
        internal const int OPG_AUTO_SILENCE_FLAG = 0x10;
        internal const int OPG_STARTUP_DELAY_FLAG = 0x20;
        internal const int OPG_ACTIVE_DURING_RESET_FLAG = 0x40;
        internal const int OPG_ALERT_OUTPUT_FLAG = 0x80;
        /// <summary>
        /// OPG_TIMER_FLAGS_MASK (0x3c) is the OR of AUTO_UNSILENCE (0x4), SILENCE_INHIBIT (0x8),
        /// AUTO_SILENCE (0x10) and STARTUP_DELAY (0x20). It leaves out latching, non-silenceable,
        /// active-during-reset and alert. For example, flags 0x85 &amp; 0x3c = 0x04, so only the
        /// auto-unsilence timer is set.
        /// </summary>
        internal const int OPG_TIMER_FLAGS_MASK = 0x3c;
        /// <summary>
        /// These inclusive ranges go with the timer bits above: silence inhibit, auto silence and
        /// auto unsilence are each 0..60, and startup delay is 0..120.
        /// </summary>
        internal const int MIN_SILENCE_INHIBIT_TIME = 0;
        internal const int MAX_SILENCE_INHIBIT_TIME = 60;
        internal const int MIN_AUTO_SILENCE_TIME = 0;
        internal const int MAX_AUTO_SILENCE_TIME = 60;
        internal const int MIN_AUTO_UNSILENCE_TIME = 0;
        internal const int MAX_AUTO_UNSILENCE_TIME = 60;
        internal const int MIN_STARTUP_DELAY_TIME = 0;
        internal const int MAX_STARTUP_DELAY_TIME = 120;
        /// <summary>
        /// The four function key inhibit bits are 0x1 to 0x8, and OPG_MAP_INHIBIT_ON_SITE_FKEY_MASK
        /// (0x000f) covers exactly those four. For example, 0x5 inhibits on F1 and F3. The default
        /// of 0 inhibits on none.
        /// </summary>
        internal const int OPG_MAP_INHIBIT_ON_SITE_F1_ACTIVE_FLAG = 0x0001;
        internal const int OPG_MAP_INHIBIT_ON_SITE_F2_ACTIVE_FLAG = 0x0002;
        internal const int OPG_MAP_INHIBIT_ON_SITE_F3_ACTIVE_FLAG = 0x0004;
        internal const int OPG_MAP_INHIBIT_ON_SITE_F4_ACTIVE_FLAG = 0x0008;
        internal const int OPG_MAP_INHIBIT_ON_SITE_FKEY_DEFAULT = 0;
        internal const int OPG_MAP_INHIBIT_ON_SITE_FKEY_MASK = 0x000f;
        /// <summary>
        /// A map header packs two flag bits at the top of a 16-bit word and a zone number in the
        /// low 12 bits. The bits 0x1000 and 0x2000 belong to neither part. For example, header
        /// 0xC3E7 has both flags set, and 0xC3E7 &amp; 0x0FFF gives 0x3E7, which is 999 and fits
        /// under MAX_ZONES_IN_SYSTEM. The mask allows up to 4095.
        /// </summary>
        internal const int MAP_HDR_LIMITED_TO_SITE_FLAG = 0x8000;
        internal const int MAP_HDR_PANEL_OR_SITE_MATCHES_MY_OWN_FLAG = 0x4000;
        internal const int MAP_HDR_ZONE_MASK = 0x0FFF;
        /// <summary>
        /// Up to 50 templates are allowed. Each template's group mask is 125 bytes, one bit for
        /// each of the 1000 entries of OPG_MAPPING_POOL_SIZE.
        /// </summary>
        internal const int MAX_NUMBER_TEMPLATES = 50;
        internal const int TEMPLATE_GROUP_MASK_LEN = 125;
        /// <summary>
        /// PER_KEY_MAX_MACRO_EVENT_COUNT caps the events per function key at 50.
        /// </summary>
        internal const int PER_KEY_MAX_MACRO_EVENT_COUNT = 50;
        /// <summary>
        /// There are 8 logic zones of 50 entries each. The two literal flags 0x1 and 0x2 are
        /// independent bits.
        /// </summary>
        internal const int MAX_LOGIC_ZONES = 8;
        internal const int LOGIC_ZONE_LEN = 50;
        internal const int LOGIC_LITERAL_INVERTED_FLAG = 0x0001;
        internal const int LITERAL_EVALUATE_OVER_SITE_FLAG = 0x0002;
        /// <summary>
        /// Point type codes are plain numbers, not bits. They run 0..15, with DETECTOR_PHOTO_CO
        /// (34) and DECTECTOR_CO (35) declared in between but numbered outside that run. The point
        /// function list below reuses 34 and 35 with different names, so a value has to be read
        /// together with the field it came from.
        /// </summary>
        internal const int UNUSED = 0; // Unused test.
        internal const int SWITCH = 1; // Switch only input device.
        internal const int DETECTOR = 2; // Detector only input device.
        internal const int COMBO = 3; // Both input and output device.
        internal const int NOTIFICATION = 4; // Notification or notification/relay module.
        internal const int RELAY = 5; // Relay only module.
        internal const int AUX_POWER = 6; // Auxiliary power.
        internal const int ADDR_NAC_MODULE = 7; // Addressable NAC MODULE.
        internal const int ADDR_RELAY_MODULE = 8; // Addressable RELAY MODULE.
        internal const int CLASS_A_SWITCH = 9; // Class A switch module.
        internal const int CLASS_A_DETECTOR = 10; // Class A detector module.
        internal const int CLASS_A_NOTIFICATION = 11; // Class A notification or notification/relay module.
        internal const int SUPERVISORY_DET = 12; // Supervisory detector.
        internal const int ADDR_LED_MODULE = 13; // Addressable LED module.
        internal const int DETECTOR_CO_FIRE = 14; // Detector for carbon monoxide and fire.
        internal const int DETECTOR_PHOTO_CO = 34;
        internal const int DECTECTOR_CO = 35;
        internal const int SUPERVISORY_CO_DET = 15; // Supervisory detector for carbon monoxide - Fire.
        /// <summary>
        /// OUTPUT_TYPE, INPUT_TYPE and DONT_CARE take 253, 254 and 255, above every specific point
        /// type, so a test of &gt;= 253 separates them from real types.
        /// </summary>
        internal const int OUTPUT_TYPE = 253;
        internal const int INPUT_TYPE = 254;
        internal const int DONT_CARE = 255;
        /// <summary>
        /// Point function codes are numbered separately from point types. They are plain numbers
        /// from 0 to 84, and 38, 75, 76 and 80 have no name.
        /// </summary>
        internal const int NOTIFICATION_OUTPUT = 0; // NAC output.
        internal const int SUPERVISORY_SW = 1; // Supervisory switch.
        internal const int WATER_FLOW_SW = 2; // Waterflow switch.
        internal const int DETECTOR_INPUT_SW = 3; // Alarm detector.
        internal const int PAS_ACKNOWLEDGE_SW = 4; // PAS acknowledge.
        internal const int MANUAL_PULL_SW = 5; // Alarm switch.
        internal const int SILENCE_SW = 6; // Silence switch.
        internal const int RESET_SW = 7; // Reset switch.
        internal const int ZONE_AUX1_SW = 8; // Auxiliary 1.
        internal const int ZONE_AUX2_SW = 9; // Auxiliary 2.
        internal const int SYS_AUX1_SW = 10; // Function input 1.
        internal const int SYS_AUX2_SW = 11; // Function input 2.
        internal const int FIRE_DRILL_SW = 12; // Fire drill.
        internal const int FUNC_DET_PHOTO_DUCT = 13; // Photoelectric duct.
        internal const int FUNC_DET_PHOTO = 14; // Photoelectric smoke.
        internal const int FUNC_DET_HEAT = 15; // Heat.
        internal const int FUNC_DET_ION = 16; // Ionization smoke.
        internal const int FUNC_DET_ION_DUCT = 17; // Ionization duct smoke.
        internal const int AUX_PWR_CONSTANT = 18; // Constant auxiliary power.
        internal const int AUX_PWR_RESETABLE = 19; // Resettable power.
        internal const int AUX_PWR_DOOR_HOLDER = 20; // Door holder.
        /// <summary>
        /// Functions 21..24 (master) and 25..28 (NAC module) repeat, in the same order, the four
        /// roles of 0 and 18..20: notification, constant, resettable and door holder. For example,
        /// AUX_PWR_RESETABLE (19), ADDR_RM_AUX_PWR_RESETABLE (23) and ADDR_NAC_AUX_PWR_RESETABLE
        /// (27) are 4 apart.
        /// </summary>
        internal const int ADDR_RM_NOTIFICATION_OUTPUT = 21; // Master NAC.
        internal const int ADDR_RM_AUX_PWR_CONSTANT = 22; // Master constant auxiliary.
        internal const int ADDR_RM_AUX_PWR_RESETABLE = 23; // Master resettable auxiliary power.
        internal const int ADDR_RM_AUX_PWR_DOOR_HOLDER = 24; // Master door holder.
        internal const int ADDR_NAC_NOTIFICATION_OUTPUT = 25; // NAC module NAC.
        internal const int ADDR_NAC_AUX_PWR_CONSTANT = 26; // NAC module constant auxiliary power.
        internal const int ADDR_NAC_AUX_PWR_RESETABLE = 27; // NAC Module Resettable auxiliary power.
        internal const int ADDR_NAC_AUX_PWR_DOOR_HOLDER = 28; // NAC module door holder.
        /// <summary>
        /// PT_FUNCTION_EVENT_CROSSOVER_VALUE shares 30 with FUNC_2WIRE_DETECTOR. A test of function
        /// &lt; 30 therefore splits 0..29 from 30 and above.
        /// </summary>
        internal const int PT_FUNCTION_EVENT_CROSSOVER_VALUE = 30;
        internal const int FUNC_2WIRE_DETECTOR = 30; // 2-Wire detector.
        internal const int FUNC_4WIRE_DETECTOR = 31; // 4-Wire detector.
        internal const int TAMPER_SW = 32; // Tamper switch.
        internal const int SUPERVISORY_DET_PHOTO_DUCT = 33; // Photoelectric duct supervisory.
        internal const int SUPERVISORY_DET_ION_DUCT = 34; // Ion smoke duct supervisory.
        internal const int FUNC_ADDR_LED_POINT = 35; // Addressable LED point.
        internal const int FUNC_MANUAL_RELEASE_SW = 36; // Manual release.
        internal const int FUNC_INTERLOCK_SW = 37; // Interlock.
        /// <summary>
        /// Each detector function from 39 to 42 has a supervisory form 7 higher: ACCLIMATE 39
        /// becomes 46, HEAT_HI_TEMP 40 becomes 47, PHOTO_HEAT 41 becomes 48, and BEAM 42 becomes
        /// 49.
        /// </summary>
        internal const int FUNC_DET_ACCLIMATE = 39; // Acclimate.
        internal const int FUNC_DET_HEAT_HI_TEMP = 40; // Heat high temp.
        internal const int FUNC_DET_PHOTO_HEAT = 41; // Photo/heat.
        internal const int FUNC_DET_BEAM = 42; // Projected beam.
        internal const int SUPERVISORY_DET_PHOTO = 43; // Photoelectric smoke supervisory.
        internal const int SUPERVISORY_DET_ION = 44; // Ion smoke supervisory.
        internal const int SUPERVISORY_DET_HEAT = 45; // Heat supervisory.
        internal const int SUPERVISORY_DET_ACCLIMATE = 46; // Acclimate supervisory.
        internal const int SUPERVISORY_DET_HEAT_HI_TEMP = 47; // Heat high temp supervisory.
        internal const int SUPERVISORY_DET_PHOTO_HEAT = 48; // Photoheat supervisory.
        internal const int SUPERVISORY_DET_BEAM = 49; // Projected beam supervisory.
        internal const int CONTROL_CIRCUIT = 50; // Control circuit.
        internal const int STATUS_POINT_INPUT_SW = 51; // Status Point.
        /// <summary>
        /// The ECS input, tamper and supervisory switches take 52..54, and the voice auxiliary
        /// status and ECS points follow at 55..61.
        /// </summary>
        internal const int ECS_INPUT_SWITCH = 52; // ECS input switch.
        internal const int ECS_TAMPER_SWITCH = 53; // ECS Tamper switch.
        internal const int ECS_SUPERVISORY_SWITCH = 54; // ECS Supervisory switch.
        internal const int VOICE_AUX_STATUS_1_INPUT_SW = 55; // Voice aux status point 1.
        internal const int VOICE_AUX_STATUS_2_INPUT_SW = 56; // Voice aux status point 2.
        internal const int BACKGROUND_MUSIC_ENABLE_SW = 57; // Background music enable switch.
        internal const int VOICE_AUX_ECS_1_INPUT_SW = 58; // Voice aux ecs point 1.
        internal const int VOICE_AUX_ECS_2_INPUT_SW = 59; // Voice aux ecs point 2.
        internal const int VOICE_AUX_ECS_3_INPUT_SW = 60; // Voice aux ecs point 3.
        internal const int VOICE_AUX_ECS_4_INPUT_SW = 61; // Voice aux ecs point 4.
        internal const int ECS_NOTIFICATION_OUTPUT = 62; // ECS notification.
        internal const int ECS_CONTROL_CIRCUIT = 63; // ECS Control Circuit.
        internal const int ADDR_ECS_NAC_NOTIFICATION_OUTPUT = 64; // Apannel NAC module ECS notification.
        internal const int ADDR_ECS_RM_NOTIFICATION_OUTPUT = 65; // Apanel master ECS notification.
        internal const int DETECTOR_CO_SMOKE = 66; // Detector for carbon monoxide and smoke.
        internal const int SUPERVISORY_DET_CO_SMOKE = 67; // Supervisory detector for carbon monoxide and smoke.
        /// <summary>
        /// CO_ALARM_FIRE_ALARM and CO_SUP_FIRE_ALARM reuse 66 and 67, the numbers of
        /// DETECTOR_CO_SMOKE and SUPERVISORY_DET_CO_SMOKE. A comparison with either name of a pair
        /// gives the same result. CO_ALARM_FIRE_SUP and CO_SUP_FIRE_SUP continue at 68 and 69.
        /// </summary>
        internal const int CO_ALARM_FIRE_ALARM = 66;
        internal const int CO_SUP_FIRE_ALARM = 67;
        internal const int CO_ALARM_FIRE_SUP = 68;
        internal const int CO_SUP_FIRE_SUP = 69;
        internal const int DETECTOR_CO_ONLY = 70; // Detector for carbon monoxide.
        internal const int SUPERVISORY_DET_CO_ONLY = 71; // Supervisory detector for carbon monoxide.
        internal const int CO_DETECTOR_INPUT_SW = 72; // VIP Alarm detector.
        internal const int FUNC_4WIRE_CO_DETECTOR = 73; // 4-Wire Carbon Monoxide detector.
        internal const int AUX_PWR_SOUNDER_SYNC = 74; // Sounder sync.
        internal const int TROUBLE_MON_SW = 77; // Trouble Monitor.
        /// <summary>
        /// The CO alarm/supervisory combinations continue at 78, 79 and 81..84. In the photo group,
        /// alarm-first pairs come before supervisory-first pairs.
        /// </summary>
        internal const int CO_ALARM_ONLY = 78;
        internal const int CO_SUP_ONLY = 79;
        internal const int CO_ALARM_PHOTO_ALARM = 81;
        internal const int CO_ALARM_PHOTO_SUP = 82;
        internal const int CO_SUP_PHOTO_ALARM = 83;
        internal const int CO_SUP_PHOTO_SUP = 84;
        /// <summary>
        /// The ANY_ codes 246..252 and the two after them sit at the top of the byte, above every
        /// specific function (the highest is 84). ANY_ZONE_ACK_SW (253) and SYS_SW_FUNC (254) share
        /// their numbers with OUTPUT_TYPE and INPUT_TYPE in the point type list.
        /// </summary>
        internal const int ANY_CO_SUPERVISORY_INPUT = 246;
        internal const int ANY_CO_ALARM_INPUT = 247;
        internal const int ANY_ECS_SUPERVISORY_INPUT = 248;
        internal const int ANY_ECS_ALARM_INPUT = 249;
        internal const int ANY_SUPERVISORY_INPUT = 250;
        internal const int ANY_DETECTOR_INPUT = 251;
        internal const int ANY_AUX_PWR_OUTPUT = 252;
        internal const int ANY_ZONE_ACK_SW = 253;
        internal const int SYS_SW_FUNC = 254;
        /// <summary>
        /// Accessory bases are 0 for none, then 128..131, each with the 0x80 bit set, so a value
        /// &gt;= 128 separates any base from none.
        /// </summary>
        internal const int NO_ACCESSORY_BASE = 0;
        internal const int SOUNDER_ACCESSORY_BASE = 128;
        internal const int RELAY_ACCESSORY_BASE = 129;
        internal const int DUCT_ACCESSORY_BASE = 130;
        internal const int INTELLIGENT_SOUNDER_BASE = 131;
        /// <summary>
        /// The station flags are single bits 0x01 to 0x10, plus 0x40 for low sounder volume. The
        /// bit 0x20 has no name in this group.
        /// </summary>
        internal const int SINGLE_STATION_FLAG = 0x01;
        internal const int MULTI_STATION_FLAG = 0x02;
        internal const int NON_SILENCEABLE_STATION_FLAG = 0x04;
        internal const int NON_LATCHING_FLAG = 0x08;
        internal const int UNSUPERVISED_NAC_FLAG = 0x10;
        internal const int SOUNDER_LOW_VOL_FLAG = 0x40;
        /// <summary>
        /// MAX_SLC_POINTS (636) is twice MAX_5815_POINTS (318). The Hochiki figure of 127 is a
        /// separate, lower limit for the same module.
        /// </summary>
        internal const int MAX_EXTERNAL_SBUS_NUMBER = 63;
        internal const int MAX_SLC_POINTS = 636;
        internal const int MAX_5815_POINTS = 318;
        internal const int MAX_5815_POINTS_HOCHIKI = 127;
        /// <summary>
        /// Each module has a total point count and a smaller subset count: 6 of 8 for 589X, 8 of 10
        /// for 6897, 4 of 6 for 5496, and 2 NAC points against 4 power supply points for 5700.
        /// </summary>
        internal const int MAX_589X_POINTS = 8;
        internal const int MAX_589X_FLEXPUT_POINTS = 6;
        internal const int MAX_6897_POINTS = 10;
        internal const int MAX_6897_FLEXPUT_POINTS = 8;
        internal const int MAX_5496_POINTS = 6;
        internal const int MAX_5496_NAC_POINTS = 4;
        internal const int MAX_5700_POWER_SUPPLY_POINTS = 4;
        internal const int MAX_5700_NAC_POINTS = 2;
        /// <summary>
        /// For the 5880, 40 outputs plus 8 inputs equals MAX_5880_POINTS (48). For the 5865, 30
        /// plus 2 equals MAX_5865_POINTS (32). Outputs followed by inputs therefore add up to the
        /// full point count.
        /// </summary>
        internal const int MAX_5880_POINTS = 48;
        internal const int NUM_5880_OUTPUT_POINTS = 40;
        internal const int NUM_5880_INPUT_POINTS = 8;
        internal const int MAX_5865_POINTS = 32;
        internal const int NUM_5865_OUTPUT_POINTS = 30;
        internal const int NUM_5865_INPUT_POINTS = 2;
        /// <summary>
        /// The 5881 allows 80 points per module, 40 modules per loop and 100 modules in the system.
        /// </summary>
        internal const int MAX_5881_POINTS = 80;
        internal const int MAX_5881S_PER_LOOP = 40;
        internal const int MAX_5881S_IN_SYSTEM = 100;
        /// <summary>
        /// The 7800 has 8 points, or 4 without the 7804 expander. EXPANDER_7804_INSTALLED (0x01)
        /// further down is the bit that names that expander.
        /// </summary>
        internal const int MAX_7800_POINTS = 8;
        internal const int MAX_7800_POINTS_WITHOUT_7804 = 4;
        /// <summary>
        /// These are per-model module caps. Several equal 63, the same as MAX_EXTERNAL_SBUS_NUMBER.
        /// The 78x2 and 78x3 names repeat the 7802/7822 and 7823 limits (1 and 15), while
        /// MAX_NUMBER_OF_7803_MODULES is 2.
        /// </summary>
        internal const int MAX_NUMBER_OF_5815_MODULES = 63;
        internal const int MAX_NUMBER_OF_7800_MODULES = 16;
        internal const int MAX_NUMBER_OF_7802_MODULES = 1;
        internal const int MAX_NUMBER_OF_7822_MODULES = 1;
        internal const int MAX_NUMBER_OF_78x2_MODULES = 1;
        internal const int MAX_NUMBER_OF_7803_MODULES = 2;
        internal const int MAX_NUMBER_OF_7823_MODULES = 15;
        internal const int MAX_NUMBER_OF_78x3_MODULES = 15;
        internal const int MAX_NUMBER_OF_6860_MODULES = 63;
        internal const int MAX_NUMBER_OF_5824_MODULES = 2;
        internal const int MAX_NUMBER_OF_5895_MODULES = 63;
        internal const int MAX_NUMBER_OF_5880_5865_MODULES = 63;
        internal const int MAX_NUMBER_OF_5496_MODULES = 63;
        /// <summary>
        /// VIP peripheral bus IDs stop at 31, below the general MAX_EXTERNAL_SBUS_NUMBER of 63.
        /// </summary>
        internal const int MAX_VIP_PERIPHERAL_SBUS_ID = 31;
        internal const int MAX_NUMBER_OF_LOC_MODULES = 16;
        internal const int MAX_7802_7803_POINTS = 2;
        /// <summary>
        /// SBUS_CLASS_A_CFG is the top bit of a byte, 0x80.
        /// </summary>
        internal const int SBUS_CLASS_A_CFG = 0x80;
        /// <summary>
        /// The byte read with these constants uses bit 0x01 for the 7804 expander, a two-bit
        /// variation field under DEVICE_VARIATION_MASK (0x18), and single bits 0x20, 0x40 and 0x80.
        /// The bits 0x02 and 0x04 have no name here.
        /// </summary>
        internal const int EXPANDER_7804_INSTALLED = 0x01;
        /// <summary>
        /// The three DEVICE_TYPE values are compared after masking with 0x18, and 0x18 itself has
        /// no name. For example, 0xC8 &amp; 0x18 = 0x08, which is DEVICE_TYPE_125W. The same byte
        /// 0xC8 also has 0x40 and 0x80 set.
        /// </summary>
        internal const int DEVICE_VARIATION_MASK = 0x18;
        internal const int DEVICE_TYPE_50W = 0x00;
        internal const int DEVICE_TYPE_125W = 0x08;
        internal const int DEVICE_TYPE_50_100W = 0x10;
        internal const int AMP_2_BACKS_UP_AMP_1 = 0x20;
        internal const int BACK_UP_DAUGHTER_CARD_INSTALLED = 0x40;
        internal const int VRMS_IS_70_VOLTS = 0x80;
        /// <summary>
        /// The ECS priority levels 0..3 fit in the two bits of ECS_PRIORITY_MASK. For example, 0x12
        /// &amp; 0x03 = 2, which is ECS_PRIORITY_NORMAL. The 0x10 bit in that byte belongs to the
        /// microphone type.
        /// </summary>
        internal const int ECS_PRIORITY_NONE = 0x00;
        internal const int ECS_PRIORITY_LOW = 0x01;
        internal const int ECS_PRIORITY_NORMAL = 0x02;
        internal const int ECS_PRIORITY_HIGH = 0x03;
        internal const int ECS_PRIORITY_MASK = 0x03;
        /// <summary>
        /// The two MIC_TYPE values differ only in bit 0x10, so testing that one bit chooses between
        /// them.
        /// </summary>
        internal const int MIC_TYPE_ASTATIC = 0x10;
        internal const int MIC_TYPE_SHURE = 0x00;
        /// <summary>
        /// MODULE_SUPPORTS_EXTENDED_FEATURES has the same value, 0x40, as
        /// BACK_UP_DAUGHTER_CARD_INSTALLED, so the two cannot both be tested in the same byte.
        /// </summary>
        internal const int MODULE_SUPPORTS_EXTENDED_FEATURES = 0x40;
        /// <summary>
        /// These point offsets are 0 and 1 within a module's points: command inputs 1 and 2, and
        /// the voice auxiliary status and ECS points.
        /// </summary>
        internal const int CMD_INPUT_1_POINT_OFFSET = 0;
        internal const int CMD_INPUT_2_POINT_OFFSET = 1;
        internal const int VOICE_AUX_IN_STATUS_POINT_OFFSET = 0;
        internal const int VOICE_AUX_IN_ECS_POINT_OFFSET = 1;
        /// <summary>
        /// One switch expander is supported on VIP and two on ECS.
        /// </summary>
        internal const int NUM_OF_VIP_SWITCH_EXP_SUPPORTED = 1;
        internal const int NUM_OF_ECS_SWITCH_EXP_SUPPORTED = 2;
        /// <summary>
        /// The four 7802/7803 gains (aux in, mic, tone and DMR) all use the same inclusive range
        /// 1..10 with a default of 5.
        /// </summary>
        internal const int MIN_7802_7803_AUX_IN_GAIN = 1;
        internal const int DEFAULT_7802_7803_AUX_IN_GAIN = 5;
        internal const int MAX_7802_7803_AUX_IN_GAIN = 10;
        internal const int MIN_7802_7803_MIC_GAIN = 1;
        internal const int DEFAULT_7802_7803_MIC_GAIN = 5;
        internal const int MAX_7802_7803_MIC_GAIN = 10;
        internal const int MIN_7802_7803_TONE_GAIN = 1;
        internal const int DEFAULT_7802_7803_TONE_GAIN = 5;
        internal const int MAX_7802_7803_TONE_GAIN = 10;
        internal const int MIN_7802_7803_DMR_GAIN = 1;
        internal const int DEFAULT_7802_7803_DMR_GAIN = 5;
        internal const int MAX_7802_7803_DMR_GAIN = 10;
        /// <summary>
        /// Buffer sizes for the 5824: a 3500 printer buffer, and 2000 each for transmit and
        /// receive.
        /// </summary>
        internal const int PRN_BUF_SIZE_5824 = 3500;
        internal const int COM_TX_BUF_SIZE_5824 = 2000;
        internal const int COM_RX_BUF_SIZE_5824 = 2000;
        /// <summary>
        /// The baud codes are not in speed order. BAUD_1800 (10) comes after BAUD_4800 (9), and
        /// BAUD_14400 (13) after BAUD_19200 (12). Comparing two codes therefore does not compare
        /// their speeds.
        /// </summary>
        internal const int BAUD_75 = 0;
        internal const int BAUD_110 = 1;
        internal const int BAUD_134P5 = 2;
        internal const int BAUD_150 = 3;
        internal const int BAUD_300 = 4;
        internal const int BAUD_600 = 5;
        internal const int BAUD_1200 = 6;
        internal const int BAUD_2000 = 7;
        internal const int BAUD_2400 = 8;
        internal const int BAUD_4800 = 9;
        internal const int BAUD_1800 = 10;
        internal const int BAUD_9600 = 11;
        internal const int BAUD_19200 = 12;
        internal const int BAUD_14400 = 13;
        /// <summary>
        /// Each data bits code equals the bit count minus 5. For example, DATA_BITS_7 is 7 - 5 = 2,
        /// and DATA_BITS_8 is 3.
        /// </summary>
        internal const int DATA_BITS_5 = 0;
        internal const int DATA_BITS_6 = 1;
        internal const int DATA_BITS_7 = 2;
        internal const int DATA_BITS_8 = 3;
        /// <summary>
        /// The stop bit codes 0..2 and parity codes 0..2 are plain values, not bits.
        /// </summary>
        internal const int STOP_BITS_P5 = 0;
        internal const int STOP_BITS_1 = 1;
        internal const int STOP_BITS_2 = 2;
        internal const int PARITY_NONE_4824 = 0;
        internal const int PARITY_EVEN_4824 = 1;
        internal const int PARITY_ODD_4824 = 2;
        /// <summary>
        /// The logging and serial printer options are single bits 0x01 and 0x02 and can both be
        /// set.
        /// </summary>
        internal const int MONITOR_PRINTER_TIME = 20;
        internal const int ENABLE_EVENT_LOGGING = 0x01;
        internal const int SERIAL_PRINTER_IN_USE = 0x02;
        /// <summary>
        /// Days are bits 0 (Sunday) to 6 (Saturday), and DAY_MASK_ENABLE is bit 7. For example,
        /// Monday to Friday is 0x3E, and with the enable bit set it is 0xBE.
        /// </summary>
        internal const int DAY_MASK_ENABLE = 0x80;
        internal const int SUNDAY_DAY_MASK = 0x01;
        internal const int MONDAY_DAY_MASK = 0x02;
        internal const int TUESDAY_DAY_MASK = 0x04;
        internal const int WEDNESDAY_DAY_MASK = 0x08;
        internal const int THURSDAY_DAY_MASK = 0x10;
        internal const int FRIDAY_DAY_MASK = 0x20;
        internal const int SATURDAY_DAY_MASK = 0x40;
        /// <summary>
        /// Schedules use a 17-byte description and allow at most 20 time windows.
        /// </summary>
        internal const int UNIVERSAL_SCHEDULES_TAG = 32;
        internal const int TIME_SCHEDULE_DESCRIPTION_LENGTH = 17;
        internal const int MAX_TIME_WINDOWS = 20;
        /// <summary>
        /// The fixed schedule numbers run 1..3 for fire test, calibration and auto test report.
        /// </summary>
        internal const int FIRE_TEST_TIME_SCHEDULE = 1;
        internal const int CALIBRATION_TIME_SCHEDULE = 2;
        internal const int AUTO_TEST_REPORT_SCHEDULE = 3;
        /// <summary>
        /// HOCHIKI_CLASS_A_CFG uses bit 0x01, a different bit from SBUS_CLASS_A_CFG (0x80).
        /// </summary>
        internal const int HOCHIKI_CLASS_A_CFG = 0x01;
        /// <summary>
        /// Name field sizes: zone group 26, template and point 41, and DISPLAY_LENGTH 40.
        /// </summary>
        internal const int MAX_ZONE_GROUP_NAME_LEN = 26;
        internal const int MAX_TEMPLATE_NAME_LEN = 41;
        internal const int MAX_POINT_NAME_LEN = 41;
        internal const int DISPLAY_LENGTH = 40;
        /// <summary>
        /// Category 0 is reserved, and real categories start at 1. The zone start and end markers
        /// equal the first and last zone categories, so start..end inclusive covers 13 values.
        /// </summary>
        internal const int NO_EVENT_CATEGORY = 0; //reserved
        internal const int EVENT_CATEGORIES_START = 1;
        internal const int ZONE_EVENT_CATEGORIES_START = 1;
        internal const int ZONE_MANUAL_PULL_CATEGORY = 1;
        internal const int ZONE_WATERFLOW_CATEGORY = 2;
        internal const int ZONE_DETECTOR_CATEGORY = 3;
        internal const int ZONE_AUX1_CATEGORY = 4;
        internal const int ZONE_AUX2_CATEGORY = 5;
        internal const int ZONE_PREALARM_CATEGORY = 6;
        internal const int ZONE_ILOCK_ALERT_CATEGORY = 7;
        internal const int ZONE_ILOCK_RELEASE_CATEGORY = 8;
        internal const int ZONE_SUPERVISORY_CATEGORY = 9;
        internal const int ZONE_TROUBLE_CATEGORY = 10;
        internal const int ZONE_STATUS_CATEGORY = 11;
        internal const int ZONE_CO_ALARM_CATEGORY = 12;
        internal const int ZONE_CO_SUPERVISORY_CATEGORY = 13;
        internal const int ZONE_EVENT_CATEGORIES_END = 13;
        /// <summary>
        /// The system allows 999 zones and 999 visible groups. Both fit within the 12-bit
        /// MAP_HDR_ZONE_MASK, whose maximum is 4095.
        /// </summary>
        internal const int MAX_ZONES_IN_SYSTEM = 999;
        internal const int MAX_VISIBLE_GROUPS = 999;
        internal const int NUMBER_OF_AUX_POWER_TYPES = 4;
        internal const int MAX_OPGS_IN_SYSTEM = 1003;
        /// <summary>
        /// A network holds at most 16 sites and 64 nodes.
        /// </summary>
        internal const int MAX_NETWORK_SITES = 16;
        internal const int MAX_NETWORK_NODES = 64;
        /// <summary>
        /// Device names are 21 characters long. ADDRESSALL is 0, and bus transfers allow 3 retries.
        /// </summary>
        internal const int DEVICE_NAME_LENGTH = 21;
        internal const int ADDRESSALL = 0;
        internal const int MAX_SBUS_RETRIES = 3;
        /// <summary>
        /// SBUS1..SBUS7 are bits 0x01 to 0x40, one per bus, and a mask for several buses is their
        /// OR. For example, SBUS1 | SBUS3 = 0x05. The bit 0x80 is not one of them.
        /// </summary>
        internal const int SBUS1 = 0x01;
        internal const int SBUS2 = 0x02;
        internal const int SBUS3 = 0x04;
        internal const int SBUS4 = 0x08;
        internal const int SBUS5 = 0x10;
        internal const int SBUS6 = 0x20;
        internal const int SBUS7 = 0x40;
        /// <summary>
        /// A flag byte holds a message kind as a plain value (0, 1 or 2) in its low bits and
        /// independent flags in bits 0x10 to 0x80. For example, 0x41 is IOTYPE with GROUPADDRESS
        /// set.
        /// </summary>
        internal const int STATTYPE = 0x00;
        internal const int IOTYPE = 0x01;
        internal const int CONFIGTYPE = 0x02;
        internal const int BLOCKFLAG = 0x10;
        internal const int PAR_LIST = 0x20;
        internal const int GROUPADDRESS = 0x40;
        internal const int SERIALADDRESS = 0x80;
        /// <summary>
        /// Events use 0 for timeout and 100..107 for receive, transmit and error outcomes.
        /// </summary>
        internal const int EV_TIMEOUT = 0;
        internal const int EV_RECEIVEMSG = 100;
        internal const int EV_RECEIVEBRK = 101;
        internal const int EV_TRANSMIT_COMPLETE = 102;
        internal const int EV_RECEIVE_BUFFER_TOO_SMALL = 103;
        internal const int EV_RECEIVE_PARITY_ERROR = 104;
        internal const int EV_RECEIVE_CHECKSUM_ERROR = 105;
        internal const int EV_RECEIVE_OVERRUN_ERROR = 106;
        internal const int EV_RECEIVE_FRAME_ERROR = 107;
        /// <summary>
        /// The SBUS status flags are single bits, and SBUS_TX_RX_OK is 0, meaning no bit set. For
        /// example, 0x06 is a retry together with a receive timeout.
        /// </summary>
        internal const int SBUS_TX_RX_COMPLETE = 0x01;
        internal const int SBUS_TX_RX_RETRY = 0x02;
        internal const int SBUS_RX_TIMEOUT = 0x04;
        internal const int SBUS_RX_ERROR = 0x08;
        internal const int SBUS_TX_ERROR = 0x10;
        internal const int SBUS_TX_RX_OK = 0x00;
        /// <summary>
        /// The retry delay is ten times the retry hold delay: 500 against 50.
        /// </summary>
        internal const int SBUS_RETRY_HOLD_DELAY = 50;
        internal const int SBUS_RETRY_DELAY = 500;
        /// <summary>
        /// These are the byte positions in a frame: destination 0, origin 1, length 2, flag 3,
        /// command 4, with data starting at 5. For example, the third data byte is at index 7.
        /// </summary>
        internal const int DEST_BYTE_OFFSET = 0;
        internal const int ORIG_BYTE_OFFSET = 1;
        internal const int LEN_BYTE_OFFSET = 2;
        internal const int FLAG_BYTE_OFFSET = 3;
        internal const int COMMAND_BYTE_OFFSET = 4;
        internal const int DATA_BYTE1_OFFSET = 5;
        internal const int DATA_BYTE2_OFFSET = 6;
        internal const int DATA_BYTE3_OFFSET = 7;
        /// <summary>
        /// The program LED blink rate is 50. The PWM value is 2 in general and 0 for keystations.
        /// </summary>
        internal const int PROGRAM_LED_BLINK_RATE = 50;
        internal const int PROGRAM_LED_PWM_VALUE = 2;
        internal const int KEYSTATION_PROGRAM_LED_PWM_VALUE = 0;
        /// <summary>
        /// DELAY_TIME_BEFORE_M16_EXPANDER_READY is 1500, three times SBUS_RETRY_DELAY.
        /// </summary>
        internal const int DELAY_TIME_BEFORE_M16_EXPANDER_READY = 1500;
        /// <summary>
        /// The general config command numbers run from 0 to 37, with gaps at 4, 15, 16 and 29 to
        /// 32.
        /// </summary>
        internal const int CONFIG_COLD_RESET_COMMAND = 0;
        internal const int CONFIG_WARM_RESET_COMMAND = 1;
        internal const int CONFIG_IGNORE_BROADCAST_COMMAND = 2;
        internal const int CONFIG_RESUME_PROCESSING_COMMAND = 3;
        internal const int CONFIG_TYPE_REV_RXS_TXS_COMMAND = 5;
        internal const int CONFIG_EXPANDER = 6;
        /// <summary>
        /// CONFIG_ZONE_THRESHOLDS_COMMAND is defined as CONFIG_EXPANDER, so it is 6 and follows any
        /// change made to that name.
        /// </summary>
        internal const int CONFIG_ZONE_THRESHOLDS_COMMAND = CONFIG_EXPANDER;
        internal const int CONFIG_REQUEST_OPTIONS = 7;
        internal const int CONFIG_WRITE_COMMAND = 8;
        internal const int CONFIG_READ_COMMAND = 9;
        internal const int CONFIG_ZONE_SPEEDS_COMMAND = 10;
        internal const int CONFIG_DOUBLE_ADDRESS_COMMAND = 11;
        internal const int CONFIG_WRITE_24_COMMAND = 12;
        internal const int CONFIG_READ_24_COMMAND = 13;
        internal const int CONFIG_ERROR_COMMAND = 14;
        internal const int CONFIG_SET_GROUP_COMMAND = 17;
        internal const int CONFIG_CHANGE_SS_ADDRESS_COMMAND = 18;
        internal const int CONFIG_SERIAL_NUMBER_COMMAND = 19;
        internal const int CONFIG_COMPARE_SN_ADDRESS_COMMAND = 20;
        internal const int CONFIG_SBUS_ADDRESS_COMMAND = 21;
        internal const int CONFIG_VERIFY_SS_LOOP_COMMAND = 22;
        internal const int CONFIG_SS_RUN_MODE_COMMAND = 23;
        internal const int CONFIG_SS_VIEW_MODE_COMMAND = 24;
        internal const int CONFIG_SET_BOOT_GROUP_COMMAND = 25;
        internal const int CONFIG_WRITE_LZS = 26;
        internal const int CONFIG_SET_VIRTUAL_LINE_NUMBER_BASE = 27;
        internal const int CONFIG_SET_SN_TO_DEVICE_TYPE = 28;
        internal const int CONFIG_RESET_BOOT_COMMAND = 33;
        internal const int CONFIG_ERASE_APPLICATION = 34;
        internal const int CONFIG_APPLICATION_REVISION = 35;
        internal const int CONFIG_ERASE_SECTOR = 36;
        internal const int CONFIG_RESET_ERASE_BOOT_COMMAND = 37;
        /// <summary>
        /// BOOT_GROUP_ADDRESS is 255, the top value of a byte.
        /// </summary>
        internal const int BOOT_GROUP_ADDRESS = 255;
        /// <summary>
        /// From here on, each module family has a command type number followed by its own
        /// subcommand numbers, which restart in every family. A subcommand alone is ambiguous: 12
        /// is ASSIGN_SINGLE_OPG_CMD under type 161 but ASSIGN_5880_SINGLE_OPG_CMD under 164, so the
        /// type has to be checked first.
        /// </summary>
        internal const int CONFIG_SBUS_COMMAND_TYPE_5217 = 39;
        internal const int CONFIG_5217_REGION_VALUES = 2;
        internal const int CONFIG_SBUS_COMMAND_TYPE_5280 = 40;
        internal const int CONFIG_SBUS_COMMAND_TYPE_5218 = 41;
        internal const int CONFIG_5218_A_B_MODE = 1;
        internal const int CONFIG_5218_CLASS_B_REGION_VALUES = 2;
        internal const int CONFIG_5218_CLASS_A_REGION_VALUES = 3;
        internal const int CONFIG_SBUS_COMMAND_TYPE_5281 = 42;
        internal const int CONFIG_5281_KEY_CODES = 2;
        internal const int CONFIG_5281_FLASH_COMMAND = 3;
        /// <summary>
        /// The 5815 config type 161 lists its subcommands 0..23. SLC_CLASS_A_CONFIG and
        /// SLC_CLASS_B_CONFIG are the values 1 and 0, not subcommands.
        /// </summary>
        internal const int CONFIG_SBUS_COMMAND_TYPE_5815 = 161;
        internal const int CONFIGURE_WIRING_CMD = 0;
        internal const int SLC_CLASS_A_CONFIG = 1;
        internal const int SLC_CLASS_B_CONFIG = 0;
        internal const int LOOP_SUMMARY_CMD = 1;
        internal const int SET_GROUP_ATL_VALUE_CMD = 2;
        internal const int SET_DEVICE_ATL_VALUE_CMD = 3;
        internal const int SET_AD_CONVERSION_RATE_CMD = 4;
        internal const int SET_PROGRAM_RELAY_CMD = 7;
        internal const int SET_ALARM_LED_COUNT_CMD = 8;
        internal const int SET_CURRENT_PULSE_LEVELS_CMD = 9;
        internal const int DEFINE_DEFAULT_ATL_CMD = 10;
        internal const int WALK_TEST_MODE_CMD = 11;
        internal const int ASSIGN_SINGLE_OPG_CMD = 12;
        internal const int ASSIGN_5815_OPGS_CMD = 13;
        internal const int DEFINE_CUSTOM_CADENCE_CMD = 14;
        internal const int ENABLE_OEM_CODE_CHECK_CMD = 15;
        internal const int ASSIGN_5881_OPGS_CMD = 16;
        internal const int SET_CLASS_A_SAMPLE_PERIOD_CMD = 17;
        internal const int SPECIFY_PROTOCOL_CMD = 18;
        internal const int REQUEST_ACTIVE_PROTOCOL_CMD = 19;
        internal const int DECLARE_ACCESSORY_BASES_CMD = 20;
        /// <summary>
        /// The expanded OPG assignment commands 21..23 pair with 12, 13 and 16 (single OPG, 5815
        /// OPGs and 5881 OPGs), at distances of 9, 9 and 7.
        /// </summary>
        internal const int ASSIGN_EXPANDED_SINGLE_OPG_CMD = 21;
        internal const int ASSIGN_EXPANDED_5815_OPGS_CMD = 22;
        internal const int ASSIGN_EXPANDED_5881_OPGS_CMD = 23;
        /// <summary>
        /// The 5895 config type 162 uses subcommands 1..5, with ASSIGN_EXPANDED_OPG_CMD (5) as the
        /// expanded form of ASSIGN_OPG_CMD (2).
        /// </summary>
        internal const int CONFIG_SBUS_COMMAND_TYPE_5895 = 162;
        internal const int CONFIGURE_CIRCUIT_CMD = 1;
        internal const int ASSIGN_OPG_CMD = 2;
        internal const int ENABLE_CIRCUITS_CMD = 3;
        internal const int SET_COMMUNICATIONS_RELAYS_CMD = 4;
        internal const int ASSIGN_EXPANDED_OPG_CMD = 5;
        /// <summary>
        /// The 5880 expanded assignments 14 and 15 are the plain ones, 12 and 13, plus 2.
        /// </summary>
        internal const int CONFIG_SBUS_COMMAND_TYPE_5880 = 164;
        internal const int ASSIGN_5880_SINGLE_OPG_CMD = 12;
        internal const int ASSIGN_5880_OPGS_CMD = 13;
        internal const int EXPANDED_ASSIGN_5880_SINGLE_OPG_CMD = 14;
        internal const int EXPANDED_ASSIGN_5880_OPGS_CMD = 15;
        /// <summary>
        /// The 5496 and 6897 config types take 170 and 171.
        /// </summary>
        internal const int CONFIG_SBUS_COMMAND_TYPE_5496 = 170;
        internal const int CONFIG_SBUS_COMMAND_TYPE_6897 = 171;
        /// <summary>
        /// The line card config types are 193..196. Across 9810, 9860 and 9815, subcommands 4 to 7
        /// have the same names (trap accounts, debug mode, security code, listen-in). Slot 2 is
        /// ring options on 9810 but line options on the others, and slot 8 is CS lock on 9810 but a
        /// code table on the others.
        /// </summary>
        internal const int CONFIG_9810_COMMAND = 193;              
        internal const int CONFIG_9810_RAM_COMMAND = 1;
        internal const int CONFIG_9810_RING_OPTIONS = 2;
        internal const int CONFIG_9810_HANDSHAKES = 3;
        internal const int CONFIG_9810_TRAP_ACCOUNTS = 4;
        internal const int CONFIG_9810_SET_DEBUG_MODE = 5;
        internal const int CONFIG_9810_ITI_SECURITY_CODE = 6;
        internal const int CONFIG_9810_LISTENIN_ACCOUNTS = 7;
        internal const int CONFIG_9810_CS_LOCK = 8;
        internal const int CONFIG_9860_COMMAND = 194;              
        internal const int CONFIG_9860_LINE_OPTIONS = 2;
        internal const int CONFIG_9860_TRAP_ACCOUNTS = 4;
        internal const int CONFIG_9860_SET_DEBUG_MODE = 5;
        internal const int CONFIG_9860_ITI_SECURITY_CODE = 6;
        internal const int CONFIG_9860_LISTEN_IN_ACCOUNTS = 7;
        internal const int CONFIG_9860_ITI_SEC_CODE_TABLE = 8;
        internal const int CONFIG_9860_GLOBAL = 9;
        internal const int CONFIG_9860_CALLER_ID_OPTIONS = 10;
        internal const int CONFIG_9861_COMMAND = 195;              
        internal const int CONFIG_9861_RADIO_OPTIONS = 1;
        internal const int CONFIG_9861_SET_DEBUG_MODE = 5;
        internal const int CONFIG_9815_COMMAND = 196;
        internal const int CONFIG_9815_RAM_COMMAND = 1;
        internal const int CONFIG_9815_LINE_OPTIONS = 2;
        internal const int CONFIG_9815_HANDSHAKES = 3;
        internal const int CONFIG_9815_TRAP_ACCOUNTS = 4;
        internal const int CONFIG_9815_SET_DEBUG_MODE = 5;
        internal const int CONFIG_9815_ITI_SECURITY_CODE = 6;
        internal const int CONFIG_9815_LISTEN_IN_ACCOUNTS = 7;
        internal const int CONFIG_9815_ITI_SEC_CODE_TABLE = 8;
        internal const int CONFIG_9815_GLOBAL = 9;
        internal const int CONFIG_9815_CALLER_ID_OPTIONS = 10;
        /// <summary>
        /// The 7800 and 7802/7803 config types are 198 and 200, and each has a single configure
        /// command numbered 0.
        /// </summary>
        internal const int CONFIG_SBUS_COMMAND_TYPE_7800 = 198;
        internal const int CONFIGURE_7800_CMD = 0;
        internal const int CONFIG_SBUS_COMMAND_TYPE_7802_7803 = 200;
        internal const int CONFIGURE_7802_7803_CMD = 0;
        /// <summary>
        /// The generic I/O command codes are 0x00..0x0f and 0x14..0x1a. IO_ACK_COMMAND (0x06) and
        /// IO_NACK_COMMAND (0x15) have the values of the ASCII ACK and NAK control characters.
        /// </summary>
        internal const int IO_BOOLEAN_COMMAND = 0x00;
        internal const int IO_BYTE_COMMAND = 0x01;
        internal const int IO_WORD_COMMAND = 0x02;
        internal const int IO_LONGWORD_COMMAND = 0x03;
        internal const int IO_BITMAP_COMMAND = 0x04;
        internal const int IO_BYTES_COMMAND = 0x05;
        internal const int IO_ACK_COMMAND = 0x06;
        internal const int IO_LONGWORDS_COMMAND = 0x07;
        internal const int IO_PACKED_BCD_COMMAND = 0x08;
        internal const int IO_PRINTER_COMMAND = 0x09;
        internal const int IO_ASCII_COMMAND = 0x0a;
        internal const int IO_SIA_N_BLOCK_COMMAND = 0x0b;
        internal const int IO_SIA_INC_HEADER_COMMAND = 0x0c;
        internal const int IO_SIA_EXC_HEADER_COMMAND = 0x0d;
        internal const int IO_DATA_REQUEST_COMMAND = 0x0e;
        internal const int IO_EXPANDED_STATUS_COMMAND = 0x0f;
        internal const int IO_PROGRAM_LED_COMMAND = 0x14;
        internal const int IO_NACK_COMMAND = 0x15;
        internal const int IO_LEVEL_COMMAND = 0x16;
        internal const int IO_OUTPUT_STATUS_COMMAND = 0x17;
        internal const int IO_X_10_COMMAND = 0x18;
        internal const int IO_REGION_MASK_COMMAND = 0x19;
        internal const int IO_SS_A_D_VALUES_COMMAND = 0x1a;
        /// <summary>
        /// Each IO_ command type reuses the CONFIG_ type number of the same module (39, 40, 41, 42,
        /// 161, 162, 164, 170, 171, 193..196, 198, 200), so each family has one number in both
        /// lists. The 5217 and 5218 subcommands 1..6 have matching names.
        /// </summary>
        internal const int IO_SBUS_COMMAND_TYPE_5217 = 39;
        internal const int IO_5217_STATUS_COMMAND = 1;
        internal const int IO_5217_SMOKE_PWR_CONTROL = 2;
        internal const int IO_5217_CLEAN_ME_ZONES = 3;
        internal const int IO_5217_ZONE_REGIONS = 4;
        internal const int IO_5217_ZONE_ANALOG_VALUES = 5;
        internal const int IO_5217_SMOKE_ANALOG_VALUE = 6;
        internal const int IO_SBUS_COMMAND_TYPE_5280 = 40;
        internal const int IO_5280_STATUS_COMMAND = 1;
        internal const int IO_5280_OUTPUT_MASK = 2;
        internal const int IO_SBUS_COMMAND_TYPE_5218 = 41;
        internal const int IO_5218_STATUS_COMMAND = 1;
        internal const int IO_5218_SMOKE_PWR_CONTROL = 2;
        internal const int IO_5218_CLEAN_ME_ZONES = 3;
        internal const int IO_5218_ZONE_REGIONS = 4;
        internal const int IO_5218_ZONE_ANALOG_VALUES = 5;
        internal const int IO_5218_SMOKE_ANALOG_VALUE = 6;
        /// <summary>
        /// The 5281 I/O subcommands run 1..4.
        /// </summary>
        internal const int IO_5281_COMMAND = 42;
        internal const int IO_5281_STATUS_COMMAND = 1;
        internal const int IO_5281_LED_COMMAND = 2;
        internal const int IO_5281_LED_TEST = 3;
        internal const int IO_5281_KEY_REQUEST = 4;
        internal const int IO_SBUS_COMMAND_TYPE_5815 = 161;
        /// <summary>
        /// These are the 5815 I/O subcommands. SET_CURRENT_PROCESS_CMD (0) is followed by
        /// subprocess values 0..9 and ABORT_SUBPROCESS_REQUEST (255), which are a separate set
        /// whose numbers overlap the subcommands. Subcommand numbering resumes at 3 with
        /// GET_SUBPROCESS_STATUS_CMD.
        /// </summary>
        internal const int SET_CURRENT_PROCESS_CMD = 0;
        internal const int GET_CURRENT_PROCESS_CMD = 1;
        internal const int ACTIVATE_SUBPROCESS_CMD = 2;
        internal const int IDLE_SUBPROCESS = 0;
        internal const int FIRE_TEST_SUBPROCESS = 1;
        internal const int SET_LOOP_ATL_SUBPROCESS = 2;
        internal const int SET_DEV_ATL_SUBPROCESS = 3;
        internal const int SEND_POLL_CMD_SUBPROCESS = 4;
        internal const int SEND_CTRL_CMD_SUBPROCESS = 5;
        internal const int SEND_GROUP_CMD_SUBPROCESS = 6;
        internal const int SEND_GENERIC_CMD_SUBPROCESS = 7;
        internal const int SEND_ACCESSORY_POLL_CMD_SUBPROCESS = 8;
        internal const int SEND_ACCESSORY_CTRL_CMD_SUBPROCESS = 9;
        internal const int ABORT_SUBPROCESS_REQUEST = 255;
        internal const int GET_SUBPROCESS_STATUS_CMD = 3;
        internal const int MODULE_STATUS_REQUEST_CMD_5815 = 4;
        internal const int REGION_MASK_REQUEST_CMD = 5;
        internal const int GET_HOCHIKI_RESPONSE_CMD = 6;
        internal const int GET_DEV_DATA_CMD = 7;
        internal const int LOOP_ANALOG_DATA_CMD = 8;
        /// <summary>
        /// The interrupting process values 0..3 follow SET_INTERRUPTING_PROCESS_CMD, and 0 means no
        /// interrupting process.
        /// </summary>
        internal const int SET_INTERRUPTING_PROCESS_CMD = 9;
        internal const int NO_INTERRUPTING_PROCESS = 0;
        internal const int RESET_LOOP_INTERRUPTING_PROCESS = 1;
        internal const int RESET_DEV_INTERRUPTING_PROCESS = 2;
        internal const int SIMULATE_ALARM_INTERRUPTING_PROCESS = 3;
        internal const int GET_INTERRUPTING_PROCESS_CMD = 10;
        internal const int GET_DEBUG_PROCESS_DATA_CMD = 11;
        internal const int DISABLE_DEACTIVATE_OUTPUT_CMD = 12;
        internal const int DISABLE_ACTIVATE_OUTPUT_CMD = 13;
        internal const int ENABLE_OUTPUT_CMD = 14;
        internal const int ACTIVATE_5815_OPGS_CMD = 15;
        internal const int DEACTIVATE_5815_OPGS_CMD = 16;
        internal const int REQUEST_5815_OPG_STATUS_CMD = 17;
        internal const int RESET_5815_OPGS_CMD = 18;
        internal const int LOOP_ATL_DATA_CMD = 19;
        internal const int LOOP_PEAK_ANALOG_CMD = 20;
        internal const int LOOP_DEV_TYPE_REQ_CMD = 21;
        internal const int SINGLE_DEV_CTRL_CMD = 22;
        internal const int CONTROL_INDIVIDUAL_ACCESSORIES_CMD = 23;
        internal const int SLC_OUTPUT_TEST_CTRL_CMD = 24;
        internal const int FSCAN_GET_RETRY_COUNT_CMD = 25;
        internal const int FSCAN_GET_DEBOUNCE_COUNT_CMD = 26;
        internal const int FSCAN_GET_PARITY_FAILURE_COUNT_CMD = 27;
        internal const int FSCAN_CLEAR_ERROR_COUNTERS_CMD = 28;
        /// <summary>
        /// The expanded 5815 OPG commands 29..32 are the plain ones, 15..18, plus 14. For example,
        /// ACTIVATE_5815_OPGS_CMD 15 becomes 29, and RESET 18 becomes 32.
        /// </summary>
        internal const int ACTIVATE_EXPANDED_5815_OPGS_CMD = 29;
        internal const int DEACTIVATE_EXPANDED_5815_OPGS_CMD = 30;
        internal const int REQUEST_EXPANDED_5815_OPG_STATUS_CMD = 31;
        internal const int RESET_EXPANDED_5815_OPGS_CMD = 32;
        /// <summary>
        /// The 5895 I/O subcommands run 0x00..0x0e without 0x05, and the expanded forms sit at
        /// 0x11..0x14. The expanded disconnect (0x11) is not adjacent to the plain one (0x0a).
        /// </summary>
        internal const int IO_SBUS_COMMAND_TYPE_5895 = 162;
        internal const int PROGRAM_AND_ACTIVATE_OUTPUT_CMD = 0x00;
        internal const int DEACTIVATE_OUTPUT_CMD = 0x01;
        internal const int PROGRAM_AND_ACTIVATE_OPGS_CMD = 0x02;
        internal const int DEACTIVATE_OPGS_CMD = 0x03;
        internal const int DISCONNECT_OUTPUT_CMD = 0x04;
        internal const int ENERGIZE_TROUBLE_RELAY_CMD = 0x06;
        internal const int DEENERGIZE_TROUBLE_RELAY_CMD = 0x07;
        internal const int REQUEST_ACTIVE_CADENCE_VALUE_CMD = 0x08;
        internal const int MODULE_STATUS_REQUEST_CMD_5895 = 0x09;
        internal const int DISCONNECT_OUTPUT_GROUPS_CMD = 0x0a;
        internal const int RESET_INPUT_CIRCUIT_CMD = 0x0b;
        internal const int RESUME_INPUT_CIRCUIT_CMD = 0x0c;
        internal const int REQUEST_CLASS_A_SBUS_TEST_CMD = 0x0d;
        internal const int REQUEST_GROUND_FAULT_TEST_CMD = 0x0e;
        internal const int DISCONNECT_EXPANDED_OUTPUT_GROUPS_CMD = 0x11;
        internal const int PROGRAM_AND_ACTIVATE_EXPANDED_OPGS_CMD = 0x12;
        internal const int DEACTIVATE_EXPANDED_OPGS_CMD = 0x13;
        internal const int SILENCE_EXPANDED_OUTPUT_GROUPS_CMD = 0x14;                
        /// <summary>
        /// The 5880 PZT commands 0x00..0x03 name fixed durations, and 0x04 takes a variable one.
        /// The expanded OPG commands 0x12..0x14 are 0x0f..0x11 plus 3.
        /// </summary>
        internal const int IO_SBUS_COMMAND_TYPE_5880 = 164;
        internal const int PZT_5880_50_MSEC_CMD = 0x00;               
        internal const int PZT_5880_100_MSEC_CMD = 0x01;              
        internal const int PZT_5880_500_MSEC_CMD = 0x02;              
        internal const int PZT_5880_1000_MSEC_CMD = 0x03;             
        internal const int PZT_5880_N_MSEC_CMD = 0x04;                
        internal const int OUTPUT_TEST_CTRL_CMD = 0x06;               
        internal const int ACTIVATE_5865_TROUBLE_LED_CMD = 0x07;      
        internal const int ANALOG_DATA_CMD = 0x08;                    
        internal const int MFG_OUTPUT_TEST_CTRL_CMD = 0x09;           
        internal const int DISABLE_DEACTIVATE_5880_OUTPUT_CMD = 0x0c; 
        internal const int DISABLE_ACTIVATE_5880_OUTPUT_CMD = 0x0d;   
        internal const int ENABLE_5880_OUTPUT_CMD = 0x0e;             
        internal const int ACTIVATE_5880_OPGS_CMD = 0x0f;             
        internal const int DEACTIVATE_5880_OPGS_CMD = 0x10;           
        internal const int REQUEST_5880_OPG_STATUS_CMD = 0x11;        
        internal const int EXPANDED_ACTIVATE_5880_OPGS_CMD = 0x12;    
        internal const int EXPANDED_DEACTIVATE_5880_OPGS_CMD = 0x13;  
        internal const int EXPANDED_REQUEST_5880_OPGS_STATUS_CMD = 0x14;
        /// <summary>
        /// MODULE_STATUS_REQUEST_CMD is 0x09 for 5496, 6897 and 5895 alike. The 5496 silence
        /// commands 0x0f and 0x10 share numbers with the 5880 OPG activate and deactivate, so they
        /// are only distinct once the type is known.
        /// </summary>
        internal const int IO_SBUS_COMMAND_TYPE_5496 = 170;
        internal const int MODULE_STATUS_REQUEST_CMD_5496 = 0x09;
        internal const int SILENCE_OUTPUT_CIRCUIT_CMD = 0x0f;
        internal const int SILENCE_OUTPUT_GROUPS_CMD = 0x10;
        internal const int IO_SBUS_COMMAND_TYPE_6897 = 171;
        internal const int MODULE_STATUS_REQUEST_CMD_6897 = 0x09;
        /// <summary>
        /// The line card I/O subcommands 2..4 have the same names on 9810, 9860 and 9815. Only 9860
        /// adds caller ID (1) and boot update (6), and both 9860 and 9815 use 5 for the same info
        /// request.
        /// </summary>
        internal const int IO_9810_COMMAND = 193;                  
        internal const int IO_9810_SET_MODE = 2;
        internal const int IO_9810_MONITOR_REQUEST = 3;
        internal const int IO_9810_PASS_THROUGH_DATA = 4; 
        internal const int IO_9860_COMMAND = 194;                  
        internal const int IO_9860_CALLER_ID = 1;
        internal const int IO_9860_SET_MODE = 2;
        internal const int IO_9860_MONITOR_REQUEST = 3;
        internal const int IO_9860_PASS_THROUGH_DATA = 4;
        internal const int IO_9860_SI2400_INFO = 5;
        internal const int IO_9860_BOOT_UPDATE = 6;
        internal const int IO_9861_COMMAND = 195;                  
        internal const int IO_9815_COMMAND = 196;
        internal const int IO_9815_SET_MODE = 2;
        internal const int IO_9815_MONITOR_REQUEST = 3;
        internal const int IO_9815_PASS_THROUGH_DATA = 4;
        internal const int IO_9815_SI2400_INFO = 5;
        /// <summary>
        /// CONFIGURE_7800_SPLITTER_CMD and ACTIVATE_7800_SPLITTER_CMD are both 1, so the number
        /// alone does not tell them apart.
        /// </summary>
        internal const int IO_SBUS_COMMAND_TYPE_7800 = 198;
        internal const int REQUEST_7800_STATUS_CMD = 0;
        internal const int CONFIGURE_7800_SPLITTER_CMD = 1;
        internal const int ACTIVATE_7800_SPLITTER_CMD = 1;
        /// <summary>
        /// The 7802/7803 I/O subcommands run 0..5. The maintenance mode values that follow are 0x01
        /// and 0x03..0x06, and no name takes 0x02.
        /// </summary>
        internal const int IO_SBUS_COMMAND_TYPE_7802_7803 = 200;
        internal const int REQUEST_7802_7803_STATUS_CMD = 0;
        internal const int AUDIO_ACTIVATE_7802_7803_CMD = 1;
        internal const int VOICE_BROADCAST_7802_7803_7800_CMD = 2;
        internal const int MAINTENANCE_MODE_7802_7803_CMD = 3;
        internal const int MAINTENANCE_MODE_7802_PC = 0x01;
        internal const int MAINTENANCE_MODE_7802_7803_START_INDICATOR_TEST = 0x03;
        internal const int MAINTENANCE_MODE_7802_7803_STOP_INDICATOR_TEST = 0x04;
        internal const int MAINTENANCE_MODE_7802_START_LOCAL_RECORDING = 0x05;
        internal const int MAINTENANCE_MODE_7802_STOP_LOCAL_RECORDING = 0x06;
        internal const int RESET_DISPLAY_7802_7803_CMD = 4;
        internal const int RESET_DMR_COMMUNICATION_7802_7803_CMD = 5;
        /// <summary>
        /// The SDAC I/O command numbers are 0, 1, 10, 11, 12 and 15..21, each followed by its own
        /// parameter constants.
        /// </summary>
        internal const int SDAC_IO_RESET_DAC_CMD = 0;
        internal const int SDAC_IO_ABORT_REPORT_CMD = 1;
        internal const int SDAC_IO_RPT_FORMAT_EVENTS_CMD = 10;
        /// <summary>
        /// In the format parameter, the low three bits hold a length from 0 to 7, and 0x8 marks an
        /// old event. For example, 0x0B gives length 3 with the old-event bit set.
        /// </summary>
        internal const int SDAC_FORMAT_PARAM_LEN_BIT0_FLAG = 0x1;
        internal const int SDAC_FORMAT_PARAM_LEN_BIT1_FLAG = 0x2;
        internal const int SDAC_FORMAT_PARAM_LEN_BIT2_FLAG = 0x4;
        internal const int SDAC_FORMAT_OLD_EVENT_FLAG = 0x8;
        /// <summary>
        /// The eight report families are numbered 0..7, and each matches the SDAC_CFG_RPT_*_FLAG
        /// bit equal to 1 shifted left by the family number.
        /// </summary>
        internal const int SDAC_IO_RPT_SIA_CID_EVENT_CMD = 11;
        internal const int SDAC_IO_RPT_SIA_CID_ALARM_FAMILY = 0;
        internal const int SDAC_CFG_RPT_ALARM_RESTORE_FAMILY = 1;
        internal const int SDAC_CFG_RPT_SUPERVISORY_FAMILY = 2;
        internal const int SDAC_CFG_RPT_SUP_TRB_BYP_RESTORE_FAMILY = 3;
        internal const int SDAC_CFG_RPT_TRB_BYPASS_FAMILY = 4;
        internal const int SDAC_CFG_RPT_OPEN_CLOSE_FAMILY = 5;
        internal const int SDAC_CFG_RPT_ACCESS_FAMILY = 6;
        internal const int SDAC_CFG_RPT_TEST_FAMILY = 7;
        /// <summary>
        /// In the expanded report byte, the family (0..3) sits in the low two bits, flags 0x4..0x20
        /// sit above it, and the CID state uses 0x40 and 0x80. For example, 0x43 is the alarm
        /// family with the restore flag, and 0x03 is an alarm with the new state.
        /// </summary>
        internal const int SDAC_IO_RPT_EXPANDED_CID_SIA_EVENT_CMD = 12;
        internal const int EXPANDED_RPT_EVENT_TEST_FAMILY = 0;
        internal const int EXPANDED_RPT_EVENT_TRBL_FAMILY = 1;
        internal const int EXPANDED_RPT_EVENT_SUPV_FAMILY = 2;
        internal const int EXPANDED_RPT_EVENT_ALRM_FAMILY = 3;
        internal const int EXPANDED_RPT_SIA_SEND_BY_PT_FLAG = 0x4;
        internal const int EXPANDED_RPT_SIA_SEND_BY_ZONE_FLAG = 0x8;
        internal const int EXPANDED_RPT_SIA_PARAM_ASCII_FLAG = 0x10;
        internal const int EXPANDED_RPT_SIA_NEW_EVENT_FLAG = 0x20;
        internal const int EXPANDED_RPT_CID_NEW_FLAG = 0x0;
        internal const int EXPANDED_RPT_CID_RESTORE_FLAG = 0x40;
        internal const int EXPANDED_RPT_CID_OLD_FLAG = 0x80;
        /// <summary>
        /// The DAC status bits 0x1..0x80 fill one byte, with each line's off-hook state as its own
        /// bit.
        /// </summary>
        internal const int SDAC_IO_EXPANDED_STATUS_CMD = 15;
        internal const int SDAC_DAC_STATUS_LINE_1_OFF_HOOK_FLAG = 0x1;
        internal const int SDAC_DAC_STATUS_LINE_2_OFF_HOOK_FLAG = 0x2;
        internal const int SDAC_DAC_STATUS_SDAC_ACTIVE_FLAG = 0x4;
        internal const int SDAC_DAC_STATUS_OPTION_CHKSUM_ERROR_FLAG = 0x8;
        internal const int SDAC_DAC_STATUS_POWERUP_FLAG = 0x10;
        internal const int SDAC_DAC_STATUS_COMPUTER_CONNECTION_ESTABLISHED_FLAG = 0x20;
        internal const int SDAC_DAC_STATUS_RX_OVERRUN_ERROR_FLAG = 0x40;
        internal const int SDAC_DAC_STATUS_RX_PARITY_ERROR_FLAG = 0x80;
        internal const int SDAC_ACCT_STATUS_ACCT_1_TROUBLE_FLAG = 0x1;
        internal const int SDAC_ACCT_STATUS_ACCT_2_TROUBLE_FLAG = 0x2;
        internal const int SDAC_ACCT_STATUS_ACCT_3_TROUBLE_FLAG = 0x4;
        internal const int SDAC_ACCT_STATUS_ACCT_4_TROUBLE_FLAG = 0x8;
        internal const int SDAC_ACCT_STATUS_LINE_1_TROUBLE_FLAG = 0x10;
        internal const int SDAC_ACCT_STATUS_LINE_2_TROUBLE_FLAG = 0x20;
        internal const int SDAC_ACCT_STATUS_LINE_1_FORCED_TROUBLE_FLAG = 0x40;
        internal const int SDAC_ACCT_STATUS_LINE_2_FORCED_TROUBLE_FLAG = 0x80;
        /// <summary>
        /// The receiver status uses bits 0x1 to 0x4, separate from the 24 of
        /// EMPTY_SDAC_SERIAL_BUFFER_SIZE.
        /// </summary>
        internal const int EMPTY_SDAC_SERIAL_BUFFER_SIZE = 24;
        internal const int SDAC_RCVR_STATUS_REPORT_TROUBLE_FLAG = 0x1;
        internal const int SDAC_RCVR_STATUS_LINE1_TEST_TROUBLE_FLAG = 0x2;
        internal const int SDAC_RCVR_STATUS_LINE2_TEST_TROUBLE_FLAG = 0x4;
        internal const int SDAC_IO_TX_DATA_CMD = 16;
        internal const int SDAC_IO_RX_DATA_CMD = 17;
        /// <summary>
        /// The modem mode takes the plain values 0 (transmit) and 1 (receive).
        /// </summary>
        internal const int SDAC_IO_SET_MODEM_MODE_CMD = 18;
        internal const int SDAC_MODEM_TX_MODE = 0;
        internal const int SDAC_MODEM_RX_MODE = 1;
        internal const int DEFAULT_SWITCHING_DELAY_5808_IFP100 = 6;
        internal const int SDAC_IO_FLUSH_BUFFERS_CMD = 19;
        internal const int SDAC_IO_EXTENDED_STATUS_CMD = 20;
        /// <summary>
        /// The modem status has a mode value 0..3 in its low bits, with 0x80 flagging an answered
        /// ring. For example, 0x83 is receive mode after answering a ring, and masking with 0x7f
        /// gives 3.
        /// </summary>
        internal const int SDAC_MODEM_STATUS_STARTING_TX_MODE = 0;
        internal const int SDAC_MODEM_STATUS_STARTING_RX_MODE = 1;
        internal const int SDAC_MODEM_STATUS_TX_MODE = 2;
        internal const int SDAC_MODEM_STATUS_RX_MODE = 3;
        internal const int SDAC_MODEM_STATUS_ANSWERED_RING_FLAG = 0x80;
        internal const int SDAC_IO_CLEAR_TRBL_FLAGS_CMD = 21;
        /// <summary>
        /// The phone line configuration command is 5 and takes line numbers 17 and 18, not 1 and 2.
        /// </summary>
        internal const int SDAC_CONFIG_PHONE_LINE_PARAMS_CMD = 5; 
        internal const int SDAC_CFG_LINE_1 = 17;
        internal const int SDAC_CFG_LINE_2 = 18;
        /// <summary>
        /// The dial mode choices are plain values 0..4.
        /// </summary>
        internal const int SDAC_CFG_TONE_OR_US_ROTARY = 0;
        internal const int SDAC_CFG_US_ROTARY_ONLY = 1;
        internal const int SDAC_CFG_TONE_ONLY = 2;
        internal const int SDAC_CFG_TONE_OR_EURO_ROTARY = 3;
        internal const int SDAC_CFG_EURO_ROTARY_ONLY = 4;
        /// <summary>
        /// The line configuration flags are bits 0x1, 0x2 and 0x4, and bypass enabled is 0x10. A
        /// value of 0 means monitoring off and bypass disabled.
        /// </summary>
        internal const int SDAC_CFG_LINE_MON_DISABLED = 0;
        internal const int SDAC_CFG_LINE_MON_ENABLED_FLAG = 0x1;
        internal const int SDAC_CFG_GROUND_START_FLAG = 0x2;
        internal const int SDAC_CFG_LINE_DISABLED_FLAG = 0x4;
        internal const int SDAC_CFG_ANSWERING_MACHINE_BYPASS_DISABLED = 0;
        internal const int SDAC_CFG_ANSWERING_MACHINE_BYPASS_ENABLED = 0x10;
        /// <summary>
        /// The account format codes run 0..7 as plain values, with SCAC_CFG_SIA_DCS_500_FORMAT at
        /// 7.
        /// </summary>
        internal const int SDAC_CONFIG_ACCT_FORMAT_CMD = 6; 
        internal const int SDAC_CFG_SIA_DCS_8_FORMAT = 0;
        internal const int SDAC_CFG_SIA_DCS_20_FORMAT = 1;
        internal const int SDAC_CFG_ADEMCO_CID_FORMAT = 2;
        internal const int SDAC_CFG_4_2_1400HZ_FORMAT = 3;
        internal const int SDAC_CFG_3_1_1400HZ_FORMAT = 4;
        internal const int SDAC_CFG_4_2_2300HZ_FORMAT = 5;
        internal const int SDAC_CFG_3_1_2300HZ_FORMAT = 6;
        internal const int SCAC_CFG_SIA_DCS_500_FORMAT = 7;
        /// <summary>
        /// Each report flag is 1 shifted left by its family number. Alarm family 0 gives 0x1,
        /// supervisory family 2 gives 0x4, and test family 7 gives 0x80, so a family number
        /// converts to its flag with a shift.
        /// </summary>
        internal const int SDAC_CFG_RPT_ALARM_FLAG = 0x1;
        internal const int SDAC_CFG_RPT_ALARM_RESTORE_FLAG = 0x2;
        internal const int SDAC_CFG_RPT_SUPERVISORY_FLAG = 0x4;
        internal const int SDAC_CFG_RPT_SUP_TRB_BYP_RESTORE_FLAG = 0x8;
        internal const int SDAC_CFG_RPT_TRB_BYPASS_FLAG = 0x10;
        internal const int SDAC_CFG_RPT_OPEN_CLOSE_FLAG = 0x20;
        internal const int SDAC_CFG_RPT_ACCESS_FLAG = 0x40;
        internal const int SDAC_CFG_RPT_TEST_FLAG = 0x80;
        /// <summary>
        /// The remaining SDAC config commands are 7..10, 16 and 17. Read memory and write memory
        /// (16 and 17) share numbers with SDAC_IO_TX_DATA_CMD and SDAC_IO_RX_DATA_CMD, which belong
        /// to a different list.
        /// </summary>
        internal const int SDAC_CONFIG_CIC_NUMBER_CMD = 7; 
        internal const int SDAC_CONFIG_ACCT_PH_NUMBER_CMD = 8;
        internal const int SDAC_CONFIG_3_1_CODES_CMD = 9; 
        internal const int SDAC_CONFIG_CALL_COMPUTER_CMD = 10; 
        internal const int SDAC_CONFIG_READ_MEMORY_CMD = 16;
        internal const int SDAC_CONFIG_WRITE_MEMORY_CMD = 17;
        /// <summary>
        /// The parameter codes are 1..4 for cursor coordinates, 11..19 for display attributes and
        /// buffer control, 32 for RTS/DTR, and 225 and 226 for the device type and its mask.
        /// </summary>
        internal const int PAR_NULL = 0;
        internal const int PAR_CURSOR_X_LO = 1;
        internal const int PAR_CURSOR_Y_LO = 2;
        internal const int PAR_CURSOR_X_HI = 3;
        internal const int PAR_CURSOR_Y_HI = 4;
        internal const int PAR_BLINK = 11;
        internal const int PAR_COLOR = 12;
        internal const int PAR_EDGE_COLOR = 13;
        internal const int PAR_STYLE = 14;
        internal const int PAR_EDGE_STYLE = 15;
        internal const int PAR_MODE_0 = 16;
        internal const int PAR_SUB_CHANNEL = 17;
        internal const int PAR_SUB_CHANNEL_MASK = 18;
        internal const int PAR_FLUSH_BUFFER = 19;
        internal const int PAR_RTS_DTR = 32;
        internal const int PAR_DEVICE_TYPE = 225;
        internal const int PAR_DEVICE_TYPE_MASK = 226;
        /// <summary>
        /// The three buffer selectors are the bits 1, 2 and 4, so OR-ing all three gives 0x7.
        /// </summary>
        internal const int COM_TX_BUFFER = 1;
        internal const int COM_RX_BUFFER = 2;
        internal const int PAR_PRN_BUFFER = 4;
        /// <summary>
        /// Device type numbers are plain values, with WILDCARD_DEVICE at 0. They group into keypads
        /// and expanders (1..11), receivers and line cards (16..24), I/O and keypads (30..43), zone
        /// and output expanders (50..53) and voice (70..73).
        /// </summary>
        internal const int WILDCARD_DEVICE = 0;
        internal const int KEYSTATN_DEVICE = 1;
        internal const int COMM_DEVICE = 2;
        internal const int ZONEINT_DEVICE = 3;
        internal const int ZONE_EXP_64_DEVICE = 4;
        internal const int ZONE_EXP_128_DEVICE = 5;
        internal const int INTMODEM_DEVICE = 6;
        internal const int IOEXP_DEVICE = 7;
        internal const int INTERCOM_DEVICE = 8;
        internal const int VIRTUAL_KEYSTATN_DEVICE = 9;
        internal const int PROG_COMM_DEVICE = 10;
        internal const int SK_KEYPAD = 11;
        internal const int LINECARD_9810_DEVICE = 16;
        internal const int KEYPAD_9805 = 17;
        internal const int MASTER_9800_DEVICE = 18;
        internal const int SLAVE_9800_DEVICE = 19;
        internal const int RECEIVER_LINE_CARD_9860 = 20;
        internal const int RECEIVER_LINE_CARD_9861 = 21;
        internal const int RECEIVER_LINE_CARD_9820 = 22;
        internal const int RECEIVER_LINE_CARD_9830 = 23;
        internal const int RECEIVER_MCPU_9850 = 24;
        internal const int POWER_IO_DEVICE_6897 = 30;
        internal const int KEYPAD_6860 = 31;
        internal const int PANEL_5820_DEVICE = 32;
        internal const int HOCHIKI_DEVICE = 33;
        internal const int POWER_IO_DEVICE = 34;
        internal const int KEYPAD_5800 = 35;
        internal const int LED_IO_5880_DEVICE = 36;
        internal const int LED_IO_5865_DEVICE = 37;
        internal const int CLASS_A_HOCHIKI_DEVICE = 38;
        internal const int GRAPHIC_KEYPAD_5862 = 39;
        internal const int S_DAC_DEVICE = 40;
        internal const int KEYPAD_RA100 = 41;
        internal const int NAC_5496_DEVICE = 42;
        internal const int NAC_5700_DEVICE = 43;
        internal const int ZONE_EXP_5217_DEVICE = 50;
        internal const int OUTPUT_EXP_5280_DEVICE = 51;
        internal const int ZONE__EXP_FCI_5218_DEVICE = 52;
        internal const int FCI_5281_UI_DEVICE = 53;
        internal const int ENTRY_SYSTEM = 60;
        internal const int VOICE_7800_DEVICE = 70;
        internal const int VOICE_7802_DEVICE = 72;
        internal const int VOICE_7803_DEVICE = 73;
        /// <summary>
        /// Each M16C device type is its plain device type plus M16_DEVICE_TYPE_OFFSET (128):
        /// PROG_COMM_DEVICE 10 becomes 138, POWER_IO_DEVICE 34 becomes 162, LED_IO_5880_DEVICE 36
        /// becomes 164, NAC_5496_DEVICE 42 becomes 170, VOICE_7800_DEVICE 70 becomes 198, and
        /// VOICE_7803_DEVICE 73 becomes 201. LINECARD_9815_DEVICE_M16C (144) is 128 + 16.
        /// </summary>
        internal const int M16_DEVICE_TYPE_OFFSET = 128;
        internal const int PROG_COMM_DEVICE_M16C = 138;
        internal const int LINECARD_9815_DEVICE_M16C = 144;
        internal const int POWER_IO_DEVICE_M16C = 162;
        internal const int LED_IO_5880_DEVICE_M16C = 164;
        internal const int LED_IO_5865_DEVICE_M16C = 165;
        internal const int CLASS_A_HOCHIKI_DEVICE_M16C = 166;
        internal const int NAC_5496_DEVICE_M16C = 170;
        internal const int VOICE_7800_DEVICE_M16C = 198;
        internal const int VOICE_7802_DEVICE_M16C = 200;
        internal const int VOICE_7803_DEVICE_M16C = 201;
        /// <summary>
        /// The X10 status flags are the bits 32 and 64.
        /// </summary>
        internal const int X10_BUFFER_EMPTY = 32;
        internal const int X10_DRIVER_CONNECTED = 64;
        /// <summary>
        /// The device state flags are single bits from 0x01 to 0x200. INSTALLING_DEVICE and
        /// VIRTUAL_DEVICE lie above 0xFF, so a full set needs at least 16 bits.
        /// </summary>
        internal const int LASTBLOCKFLAG = 0x01;
        internal const int TERMINALDEVICE = 0x02;
        internal const int CONSOLEDEVICE = 0x04;
        internal const int DEVICE_NOT_ANSWERING = 0x08;
        internal const int DEVICE_BUSY = 0x10;
        internal const int CONFIG_DEVICE = 0x20;
        internal const int UNCONFIG_DEVICE = 0x40;
        internal const int DEVICE_RESET = 0x80;
        internal const int INSTALLING_DEVICE = 0x100;
        internal const int VIRTUAL_DEVICE = 0x200;
        /// <summary>
        /// The receive channels are the plain values 0 (internal) and 1 (external).
        /// </summary>
        internal const int INTERNAL_RX_CHANNEL = 0;
        internal const int EXTERNAL_RX_CHANNEL = 1;
        /// <summary>
        /// 0x2800 is 10240, with high byte 0x28 (40) and low byte 0.
        /// </summary>
        internal const int DEFAULT_DIALER_SBUS_ADDRESS_5808 = 0x2800;
        /// <summary>
        /// The ECS device numbers sit above 1000. VOICE_7800_DEVICE_ECS_50W is VOICE_7800_DEVICE
        /// (70) plus 1000, and the rest follow consecutively, 1071 to 1074, rather than by the same
        /// offset.
        /// </summary>
        internal const int VOICE_7800_DEVICE_ECS_50W = 1070;
        internal const int VOICE_7800_DEVICE_ECS_125W = 1071;
        internal const int VOICE_7800_DEVICE_ECS_50_100W = 1072;
        internal const int VOICE_7802_DEVICE_ECS = 1073;
        internal const int VOICE_7803_DEVICE_ECS = 1074;
    }
}
