/*
 * Describes the custom cadence flash record as a header followed by four cadences, each a pulse
 * duration, a length and eight pattern bytes, and gives each part's size for reading.
 */
namespace PanelInterface.PanelFiles
{
    internal class cadence_struct : structs.IStruct
    {
        internal structs.BYTE pulse_dur;
        internal structs.BYTE length;
        internal structs.BYTE[] pattern = new structs.BYTE[8];

        public int SizeOf()
        {
            return pulse_dur.SizeOf() + length.SizeOf() + pattern[0].SizeOf() * 8;
        }
    }

    internal class custom_cadence_flash : structs.IStruct
    {
        internal structs.FLASH_HDR flash_header;
        /// <summary>
        /// Elements start null and are filled in by the reader.
        /// </summary>
        internal cadence_struct[] cadence = new cadence_struct[4];

        public int SizeOf()
        {
            // The size is the header plus four cadences, each sized from a default cadence.
            return flash_header.SizeOf() + new cadence_struct().SizeOf() * 4;
        }
    }
}
