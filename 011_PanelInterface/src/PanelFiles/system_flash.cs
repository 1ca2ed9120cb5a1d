namespace PanelInterface.PanelFiles
{
    internal class system_flash : structs.IStruct
    {
        private structs.FLASH_HDR flash_header;                             //common to all structs
        private structs.WORD flag;                                          //storage for boolean data
        private structs.BYTE low_ac_report_time;                            //number of minutes the panel waits before reporting AC power off
        private structs.BYTE water_flow_delay;                              //number of seconds before sending waterflow alarm event
        private structs.BYTE alarm_verification_confirmation_time;          //number of seconds allotted for alarm verification
        private structs.BYTE my_panel_id;
        private structs.wchar_t[] custom_banner = new structs.wchar_t[41];

        private structs.wchar_t[] alternate_zone_aux_1_name = new structs.wchar_t[21];          //used to override the default zone name of an aux point
        private structs.wchar_t[] alternate_zone_aux_2_name = new structs.wchar_t[21];          //used to override the default zone name of an aux point

        public int SizeOf()
        {
            // custom_banner counts 40 characters at wchar_t size plus one byte, each zone name 20. With
            // the 4-byte wchar_t that is 161 bytes for custom_banner and 81 for each zone name.
            return flash_header.SizeOf() +
                flag.SizeOf() +
                low_ac_report_time.SizeOf() +
                water_flow_delay.SizeOf() +
                alarm_verification_confirmation_time.SizeOf() +
                my_panel_id.SizeOf() +
                (custom_banner[0].SizeOf() * 40 + 1) +
                (alternate_zone_aux_1_name[0].SizeOf() * 20 + 1) +
                (alternate_zone_aux_2_name[0].SizeOf() * 20 + 1);
        }
    }
}
