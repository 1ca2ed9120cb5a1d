namespace PanelInterface.PanelFiles
{
    internal class phone_line_options : structs.IStruct
    {
        // outside phone line information
        private structs.BYTE
            answer_machine_bypass_mode;                         // (bool, if set, means answering machine bypass is being used)
        private structs.WORD
            phone_line_cfg_flags;
        private structs.BYTE
            answer_rings;                                       // for answer machine detection, the maximum allowed answer machine ring count; default is 3
        private structs.BYTE[]
            prefix = new structs.BYTE[10];                      // optional phone number prefix to use to access outside line (i.e. 9 to access an outside line)

        /// <summary>
        /// With a 1-byte BYTE and a 2-byte WORD, one channel is 1+2+1+10 = 14 bytes, with no
        /// padding counted.
        /// </summary>
        public int SizeOf()
        {
            return answer_machine_bypass_mode.SizeOf() + phone_line_cfg_flags.SizeOf() + answer_rings.SizeOf() + prefix[0].SizeOf() * 10;
        }
    }
}
