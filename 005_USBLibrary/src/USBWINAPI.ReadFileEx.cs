using System;
using System.Runtime.InteropServices;

namespace USBLibrary
{
    public partial class USBWINAPI
    {
        /// <summary>
        /// wrapper for ReadFileEx Unsafe
        /// </summary>
        /// <param name="hFile"></param>
        /// <param name="lpBuffer"></param>
        /// <param name="nNumberOfBytesToRead"></param>
        /// <param name="lpOverlapped"></param>
        /// <param name="lpCompletionRoutine"></param>
        /// <returns></returns>
        public unsafe bool unsafe_ReadFileEx(IntPtr hFile, ref byte[] lpBuffer,
          uint nNumberOfBytesToRead, [In] ref System.Threading.NativeOverlapped lpOverlapped, ReadFileCompletionDelegate lpCompletionRoutine)
        {
            try
            {
                System.Threading.Overlapped oMapped = new System.Threading.Overlapped();
                // Pack pins lpBuffer so the array cannot move while the native read may still fill
                // it.
                oMapped.Pack(this.DeviceReadControlIOCompletionCallback, lpBuffer);
                return ReadFileEx(hFile, lpBuffer,
                  nNumberOfBytesToRead, ref lpOverlapped, lpCompletionRoutine);
            }
            catch (Exception)
            {

            }
            return false;

        }
    }
}
