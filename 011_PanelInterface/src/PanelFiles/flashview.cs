/*
 * Describes flash record layouts as classes whose only behavior is SizeOf, which returns a
 * record's byte count by adding up the sizes of its fields. Arrays of class records start with
 * null entries, so they are sized from a fresh instance times the declared count. Arrays of
 * wrapper structs are sized through element 0, which always exists as a default value. Device
 * records begin with a DEV_FLASH_HDR that resolves to the 60-byte device_flash_data_hdr, while the
 * other blocks begin with a 6-byte FLASH_HDR. Sizes come from field types and declared counts, not
 * from stored values.
 */
using PanelInterface.PanelFiles.structs;

namespace PanelInterface.PanelFiles
{
    /// <summary>
    /// Zone settings record: nine BYTE fields and one WORD, 9 + 2 = 11 bytes.
    /// </summary>
    internal class zone_struct: IStruct
    {
         BYTE detect_type;         
		 BYTE delay;
         BYTE day_sensitivity;
         BYTE night_sensitivity;
         BYTE heat_sensitivity;
         BYTE station_cadence;
         BYTE CO_station_cadence;
         BYTE CO_supervisory_station_cadence;
         BYTE flags;
		 WORD name_index;

        public int SizeOf() => detect_type.SizeOf() + delay.SizeOf() + day_sensitivity.SizeOf() + night_sensitivity.SizeOf() + heat_sensitivity.SizeOf() + station_cadence.SizeOf() + CO_station_cadence.SizeOf() + CO_supervisory_station_cadence.SizeOf() + flags.SizeOf() + name_index.SizeOf();
    };

    /// <summary>
    /// Holds 999 zone records followed by 999 names: 6 + 11 * 999 + 104 * 999 = 114891 bytes.
    /// </summary>
    internal class zone_flash: IStruct
    {
        FLASH_HDR flash_header;
        zone_struct[] zone = new zone_struct[999];
        ZONE_GROUP_NAME[] name = new ZONE_GROUP_NAME[999];

        /// <summary>
        /// Class arrays start out with null entries, so the record size is taken from a fresh
        /// zone_struct, which gives 11. Each name is 26 wchar_t of 4
        /// bytes, so 104 bytes.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + new zone_struct().SizeOf() * 999 + name[0].SizeOf() * 999;
    };

    /// <summary>
    /// Output group record: WORD + BYTE + BYTE + WORD = 6 bytes.
    /// </summary>
    internal class opg_struct: IStruct
    {
         WORD flag;
         BYTE which_7802_7803_switch_LED_set;
         BYTE bActivationCadence;
         WORD name_index;

        public int SizeOf() => flag.SizeOf() + which_7802_7803_switch_LED_set.SizeOf() + bActivationCadence.SizeOf() + name_index.SizeOf();
    };

    internal class opg_flash: IStruct
    {
        FLASH_HDR flash_header;
        opg_struct[] group = new opg_struct[1003];
        ZONE_GROUP_NAME[] name = new ZONE_GROUP_NAME[1003];

        /// <summary>
        /// 6 + 6 * 1003 + 104 * 1003 = 110336 bytes; this block counts 1003 entries, not the 999
        /// used by the zone block.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + new opg_struct().SizeOf() * 1003 + name[0].SizeOf() * 1003;
    };

    internal class opg_mapping_pool_flash: IStruct
    {
        FLASH_HDR flash_header;
         BYTE[] mapping_pool = new BYTE[1000];

        /// <summary>
        /// A flat pool of 1000 one-byte entries after the header, 6 + 1000 = 1006 bytes.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + mapping_pool[0].SizeOf() * 1000;
    };

    /// <summary>
    /// One WORD and seven BYTE settings, 9 bytes.
    /// </summary>
    internal class opg_map_body: IStruct
    {
         WORD opg;
         BYTE cadence;
         BYTE flags;
         BYTE silence_inhibit_timer;
         BYTE auto_silence_timer;
         BYTE auto_unsilence_timer;
         BYTE startup_delay_timer;
         BYTE site_fkey_disable_flags;

        public int SizeOf() => opg.SizeOf() + cadence.SizeOf() + flags.SizeOf() + silence_inhibit_timer.SizeOf() + auto_silence_timer.SizeOf() + auto_unsilence_timer.SizeOf() + startup_delay_timer.SizeOf() + site_fkey_disable_flags.SizeOf();
    };

    internal class opg_map_hdr: IStruct
    {
         BYTE pid_site;
         WORD flags_zone;
         BYTE category;
         WORD count;
        opg_map_body[] map_body = new opg_map_body[1];

        /// <summary>
        /// Counts exactly one body entry, matching the one-element array, so the result is 1 + 2 +
        /// 1 + 2 + 9 = 15 whatever count holds.
        /// </summary>
        public int SizeOf() => pid_site.SizeOf() + flags_zone.SizeOf() + category.SizeOf() + count.SizeOf() + new opg_map_body().SizeOf();
    };

    internal class opg_template_flash: IStruct
    {
         FLASH_HDR flash_header;
         BYTE[,] template_mask = new BYTE[50, 125];
         TEMPLATE_NAME[] name = new TEMPLATE_NAME[50];

        /// <summary>
        /// template_mask[0, 0] is a default BYTE used only for its size; 6 + 50 * 125 + 164 * 50 =
        /// 14456 bytes.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + template_mask[0, 0].SizeOf() * 50 * 125 + name[0].SizeOf() * 50;
    };

    /// <summary>
    /// Eight one-byte settings, 8 bytes.
    /// </summary>
    internal class mapping_characteristics: IStruct
    {
         BYTE enabled;
         BYTE latching;
         BYTE silenceable;
         BYTE cadence;
         BYTE silence_inhibit_timer;
         BYTE auto_silence_timer;
         BYTE auto_unsilence_timer;
         BYTE startup_delay_timer;

        public int SizeOf() => enabled.SizeOf() + latching.SizeOf() + silenceable.SizeOf() + cadence.SizeOf() + silence_inhibit_timer.SizeOf() + auto_silence_timer.SizeOf() + auto_unsilence_timer.SizeOf() + startup_delay_timer.SizeOf();
    };

    internal class mapping_template_flash: IStruct
    {
        FLASH_HDR flash_header;
        /// <summary>
        /// The array holds 13 entries of 8 bytes.
        /// </summary>
        mapping_characteristics[] mapping_template = new mapping_characteristics[13];

        /// <summary>
        /// Header + 13 * 8 = header + 104 bytes.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + new mapping_characteristics().SizeOf() * 13;
    };

    internal class fkey_recorded_event: IStruct
    {
         WORD event_code;
         BYTE param_cnt;
         WORD[] parameter = new WORD[8];

        /// <summary>
        /// All 8 parameter slots are counted regardless of param_cnt: 2 + 1 + 8 * 2 = 19 bytes.
        /// </summary>
        public int SizeOf() => event_code.SizeOf() + param_cnt.SizeOf() + parameter[0].SizeOf() * 8;
    };

    internal class fkey_macro_recording_flash: IStruct
    {
        FLASH_HDR flash_header;
        fkey_recorded_event[,] recorded_macro_events = new fkey_recorded_event[4, 50];

        /// <summary>
        /// 4 * 50 = 200 events of 19 bytes after the header: 6 + 3800 = 3806.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + new fkey_recorded_event().SizeOf() * 4 * 50;
    };

    internal class single_literal: IStruct
    {
        BYTE operation;
        BYTE panel_id;
        WORD zone;
        BYTE category;

        /// <summary>
        /// BYTE + BYTE + WORD + BYTE = 5 bytes.
        /// </summary>
        public int SizeOf() => operation.SizeOf() + panel_id.SizeOf() + zone.SizeOf() + category.SizeOf();
    };

    internal class logic_zone_flash: IStruct
    {
        FLASH_HDR flash_header;
        single_literal[,] logic_zone_expression = new single_literal[8, 50];

        /// <summary>
        /// 8 * 50 = 400 literals of 5 bytes after the header: 6 + 2000 = 2006.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + new single_literal().SizeOf() * 8 * 50;
    };

    /// <summary>
    /// Four BYTE and three WORD fields, 4 + 6 = 10 bytes; every device record below multiplies this
    /// by its point count.
    /// </summary>
    internal class point_flash: IStruct
    {
         BYTE type;
         BYTE function;
         BYTE accessory_function;
         BYTE flags;
         WORD zone;
         WORD opg;
         WORD name_index;

        public int SizeOf() => type.SizeOf() + function.SizeOf() + accessory_function.SizeOf() + flags.SizeOf() + zone.SizeOf() + opg.SizeOf() + name_index.SizeOf();
    };

    internal class point_device_flash: IStruct
    {
        DEV_FLASH_HDR device_header = new DEV_FLASH_HDR();
         BYTE ckt_op;
        point_flash[] point = new point_flash[1];

        /// <summary>
        /// One point only: 60 + 1 + 10 = 71 bytes; DEV_FLASH_HDR gives 60 whether or not
        /// device_header holds an instance.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf();
    };

    internal class device_589x_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[8];
        POINT_NAME[] name = new POINT_NAME[8];

        /// <summary>
        /// 60 + 1 + 8 * 10 + 8 * 164 = 1453 bytes; device_7800_flash has the same shape and size.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 8 + name[0].SizeOf() * 8;
    };

    internal class device_6897_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[10];
        POINT_NAME[] name = new POINT_NAME[10];

        /// <summary>
        /// 60 + 1 + 10 * 10 + 10 * 164 = 1801 bytes.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 10 + name[0].SizeOf() * 10;
    };

    internal class device_5496_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[6];
        POINT_NAME[] name = new POINT_NAME[6];

        /// <summary>
        /// 60 + 1 + 6 * 10 + 6 * 164 = 1105 bytes.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 6 + name[0].SizeOf() * 6;
    };

    internal class device_7800_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[8];
        POINT_NAME[] name = new POINT_NAME[8];

        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 8 + name[0].SizeOf() * 8;
    };

    internal class device_7802_7803_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[2];
        POINT_NAME[] name = new POINT_NAME[2];

		 BYTE switch_expanders_installed;
         BYTE associated_keypad;
         BYTE aux_input_gain;
         BYTE microphone_gain;
         BYTE tone_gain;
         BYTE dmr_gain;
         BYTE voice_network_id;
         POINT_NAME loc_name;

        /// <summary>
        /// Two points and two names plus seven BYTE settings and the 164-byte loc_name: 60 + 1 + 20
        /// + 7 + 164 + 328 = 580 bytes.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 2 + switch_expanders_installed.SizeOf() + associated_keypad.SizeOf() + aux_input_gain.SizeOf() + microphone_gain.SizeOf() + tone_gain.SizeOf() + dmr_gain.SizeOf() + voice_network_id.SizeOf() + loc_name.SizeOf() + name[0].SizeOf() * 2;
    };

    internal class device_5865_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[32];
        POINT_NAME[] name = new POINT_NAME[32];

        /// <summary>
        /// 60 + 1 + 32 * 10 + 32 * 164 = 5629 bytes.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 32 + name[0].SizeOf() * 32;
    };

    internal class device_5880_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[48];
        POINT_NAME[] name = new POINT_NAME[48];

        /// <summary>
        /// 60 + 1 + 48 * 10 + 48 * 164 = 8413 bytes.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 48 + name[0].SizeOf() * 48;
    };

    /// <summary>
    /// The opg table has 80 WORD entries.
    /// </summary>
    internal class led_5881_flash: IStruct
    {
        FLASH_HDR flash_header;
         BYTE sbus_parent;
         BYTE slc_address;
         WORD[] opg = new WORD[80];

        /// <summary>
        /// Starts with a plain 6-byte FLASH_HDR rather than a device header: 6 + 1 + 1 + 80 * 2 =
        /// 168 bytes.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + sbus_parent.SizeOf() + slc_address.SizeOf() + opg[0].SizeOf() * 80;
    };

    internal class device_5815_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
         BYTE ckt_op;
        point_flash[] point = new point_flash[318];
        POINT_NAME[] name = new POINT_NAME[318];

        /// <summary>
        /// 60 + 1 + 318 * 10 + 318 * 164 = 55393 bytes, the largest device record here.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + ckt_op.SizeOf() + new point_flash().SizeOf() * 318 + name[0].SizeOf() * 318;
    };

    internal class device_5824_printer_flash: IStruct
    {
		 internal BYTE baud_rate;
		 internal BYTE data_bits;
		 internal BYTE stop_bits;
		 internal BYTE parity;
		 internal BYTE printer_off_line_time;
		 BYTE[] site_list = new BYTE[2];
		 internal BYTE flags;
        internal device_flash_data_hdr device_header = new device_flash_data_hdr();

		/// <summary>
		/// SizeOf reads element 0 of whatever array this holds, so assigning an empty array makes
		/// SizeOf throw, and any other length is still counted as 2.
		/// </summary>
		internal BYTE[] Site_list { get => site_list; set => site_list = value; }

		/// <summary>
		/// 60 + five one-byte settings + 2 site bytes + flags = 68 bytes.
		/// </summary>
		public int SizeOf() => device_header.SizeOf() + baud_rate.SizeOf() + data_bits.SizeOf() + stop_bits.SizeOf() + parity.SizeOf() + printer_off_line_time.SizeOf() + site_list[0].SizeOf() * 2 + flags.SizeOf();
    };

    internal class device_sdac_flash: IStruct
    {
        device_flash_data_hdr device_header = new device_flash_data_hdr();

        /// <summary>
        /// Only the 60-byte device header.
        /// </summary>
        public int SizeOf() => device_header.SizeOf();
    };


    /// <summary>
    /// Device header plus two site bytes, 60 + 2 = 62.
    /// </summary>
    internal class device_5860_flash: IStruct
    {
        DEV_FLASH_HDR device_header;
        BYTE[] site_list = new BYTE[2];

        /// <summary>
        /// Adds 2 site_list entries.
        /// </summary>
        public int SizeOf() => device_header.SizeOf() + site_list[0].SizeOf() * 2;
    };

    internal class date_or_days: IStruct
    {
         BYTE month_or_days;
         BYTE mday;

        /// <summary>
        /// Two bytes; sktime is one WORD, also 2 bytes.
        /// </summary>
        public int SizeOf() => month_or_days.SizeOf() + mday.SizeOf();
    };

    internal class sktime: IStruct
    {
        WORD minute_hour;

        public int SizeOf() => minute_hour.SizeOf();
    };

   
    internal class time_window: IStruct
    {
        sktime start = new sktime();
        sktime end = new sktime();
        date_or_days sched_days = new date_or_days();

        /// <summary>
        /// Start, end and days at 2 bytes each, 6 bytes per window.
        /// </summary>
        public int SizeOf() => start.SizeOf() + end.SizeOf() + sched_days.SizeOf();
    };

    internal class time_schedule_flash_data: IStruct
    {
         FLASH_HDR flash_header;
         BYTE schedule_number;
        wchar_t[] time_schedule_description = new wchar_t[17];
        time_window[] time_windows = new time_window[20];

        /// <summary>
        /// The description uses the 4-byte wchar_t: 6 + 1 + 17 * 4 + 20 * 6 = 195 bytes.
        /// </summary>
        public int SizeOf() => flash_header.SizeOf() + schedule_number.SizeOf() + time_schedule_description[0].SizeOf() * 17 + new time_window().SizeOf() * 20;
    };

    internal class SBUSInstallData: IStruct
    {
		public SBUSInstallData()
		{
			device_type = new WORD();
			device_number = new WORD();
		}

         internal WORD device_type;
         internal WORD device_number;
        internal ulong Serial;

        /// <summary>
        /// 8 is the size of the ulong Serial, so the record is 2 + 2 + 8 = 12 bytes.
        /// </summary>
        public int SizeOf() => device_type.SizeOf() + device_number.SizeOf() + 8;
    };
    /// <summary>
    /// Header behind every DEV_FLASH_HDR: 6 + 12 + 42 = 60 bytes; sbus_data is created up front
    /// because SizeOf calls into it and would throw on null.
    /// </summary>
    internal class device_flash_data_hdr: IStruct
    {
        internal FLASH_HDR flash_header;
        internal SBUSInstallData sbus_data = new SBUSInstallData();
        internal char[] device_location = new char[21];

        public int SizeOf() => flash_header.SizeOf() + sbus_data.SizeOf() + SizeOfDeviceLocation();

        /// <summary>
        /// Returns a constant rather than reading device_location; 42 equals its 21 char entries at
        /// 2 bytes each.
        /// </summary>
        public int SizeOfDeviceLocation()
        {
            return 42;
        }
    };
}
