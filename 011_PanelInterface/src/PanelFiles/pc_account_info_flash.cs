namespace PanelInterface.PanelFiles
{
    /// <summary>
    /// Account information stored in the panel's flash.
    /// </summary>
    // mirrors the firmware's pc_account_info_flash structure;
    // should have a C# correlation here and one in the panel if you change this
    internal class pc_account_info_flash : structs.IStruct
    {
        /// <summary>
        /// The flash header comes first, as in the other flash records.
        /// </summary>
        private structs.FLASH_HDR flash_header;

        private structs.wchar_t[] name = new structs.wchar_t[41];                           // sold to name
        private structs.wchar_t[] contact = new structs.wchar_t[41];                        // the name of the point of contact on the panel's account
        private structs.wchar_t[] address = new structs.wchar_t[41];    						       // street address
        private structs.wchar_t[] city = new structs.wchar_t[41];    							         // might as well make this big too, this is the only place its referenced,
        //   27 for the city name, 2 for state and 8 extra for spaces and the zip, just had to round it up
        private structs.wchar_t[] state = new structs.wchar_t[3];								             // add space for terminating 0
        private structs.wchar_t[] zip = new structs.wchar_t[11];								              // allows 9 digits, with possible space in the middle, add space for terminating 0
        private structs.wchar_t[] customer_phone = new structs.wchar_t[13];                 // dialing info for panel, add space for terminating 0
        private structs.wchar_t[] panel_phone_line1 = new structs.wchar_t[13];              // number for the panel's phone line, for reference purproses only - does not affect its function
        private structs.wchar_t[] panel_phone_line2 = new structs.wchar_t[13];              // second number for the panel's phone line, for reference purproses only - does not affect its function

        private structs.BYTE language_in_use;
        private structs.BYTE dst_start_date;
        private structs.BYTE dst_end_date;
        private structs.BYTE reserved3;

        public int SizeOf()
        {
            // Each wchar_t array is counted at its full length, terminator included: 217
            // characters in all, or 434 bytes with a 2-byte wchar_t. Four single-byte fields
            // follow.
            return flash_header.SizeOf() + name[0].SizeOf() * 41 + contact[0].SizeOf() * 41 + address[0].SizeOf() * 41 + city[0].SizeOf() * 41
                + state[0].SizeOf() * 3 + zip[0].SizeOf() * 11 + customer_phone[0].SizeOf() * 13 + panel_phone_line1[0].SizeOf() * 13 + panel_phone_line2[0].SizeOf() * 13
                + language_in_use.SizeOf() + dst_start_date.SizeOf() + dst_end_date.SizeOf() + reserved3.SizeOf();
        }
    }
}
