// Stand-in for the HASP hardware key's driver/SDK (Aladdin.Hasp). The key is a device: this
// stand-in finds no key connected, as on any machine without one, and answers no service call.
namespace Aladdin.Hasp
{
    /// <summary>
    /// Services the callers ask of the key. Both names read a memory word of the key.
    /// </summary>
    public enum HaspService
    {
        ReadWord = 1,
        HASP_READ = ReadWord
    }

    public static class HaspKey
    {
        /// <summary>
        /// Runs one service call against the key. The arguments after the service are the seed,
        /// the port, the two passwords and four values; the values are passed in by value, so the
        /// key can only hand results back through a connected device. With no key connected,
        /// nothing is read and every value keeps what the caller put in.
        /// </summary>
        public static void Hasp(HaspService service, int seedCode, int lptNum, int password1, int password2,
                                object par1, object par2, object par3, object par4)
        {
        }
    }
}
