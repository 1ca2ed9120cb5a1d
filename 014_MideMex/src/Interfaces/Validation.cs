namespace MideMex.Interfaces.Validation
{
    /// <summary>
    /// Extension form of Helper.ByteArrayToString for the flows' log lines.
    /// </summary>
    public static class ValidationExtensions
    {
        public static string ByteArrayToString(this byte[] ba)
        {
            return Helper.ByteArrayToString(ba);
        }
    }
}
