namespace Vevac
{
    /// <summary>
    /// Layout helpers of a voice message file header: a 4-byte field, the "SKE0" marker, and the
    /// 16-bit checksum split into its low and high byte at offsets 8 and 9.
    /// </summary>
    public static class FileOperations
    {
        public const int HEADER_LENGTH = 10;

        public static byte LoByte(int value)
        {
            return (byte)(value & 0xFF);
        }

        public static byte HiByte(int value)
        {
            return (byte)((value >> 8) & 0xFF);
        }
    }
}
