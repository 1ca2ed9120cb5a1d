namespace PanelInterface.PanelFiles
{
    internal class phone_line_flash : structs.IStruct
    {
        private structs.FLASH_HDR flash_header;
        private phone_line_options[] phone_channel = new phone_line_options[2];

        public int SizeOf()
        {
            // Two channels are counted, each sized from a default channel.
            return flash_header.SizeOf() + new phone_line_options().SizeOf() * 2;
        }
    }
}
