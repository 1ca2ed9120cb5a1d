/*
 * Wraps the HID, SetupAPI, kernel32 and user32 calls used to find and open a HID device and move
 * data to and from it, and keeps the state they pass between them. The order matters:
 * unsafe_HidD_GetHidGuid fills the GUID, unsafe_SetupDiGetClassDevs builds the device set from it,
 * unsafe_SetupDiEnumDeviceInterfaces selects one interface by index, and the detail calls then
 * copy that interface's path into DevicePathName. After unsafe_CreateFile sets HidHandle, the
 * preparsed data and caps calls fill myHIDP_CAPS. Most wrappers catch every exception and return
 * zero, false, an empty string or IntPtr.Zero instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;


namespace USBLibrary
{
    public partial class USBWINAPI
    {
        /// <summary>
        /// Signature of the handlers added to LogError; both overlapped completion callbacks call
        /// it with a message that carries the error code.
        /// </summary>
        public delegate void HandleUSBLibraryError(string error);
        /// <summary>
        /// Matches the completion routine WriteFileEx calls with the error code, the byte count and
        /// the overlapped structure given to the write; Windows runs it only while the calling
        /// thread waits in an alertable state, such as through SleepEx with alertable true.
        /// </summary>
        public delegate void WriteFileCompletionDelegate(uint dwErrorCode,
     uint dwNumberOfBytesTransfered, ref System.Threading.NativeOverlapped lpOverlapped);

        /// <summary>
        /// Same shape for ReadFileEx, and likewise run only during an alertable wait on the thread
        /// that started the read.
        /// </summary>
        public delegate void ReadFileCompletionDelegate(uint dwErrorCode,
     uint dwNumberOfBytesTransfered, ref System.Threading.NativeOverlapped lpOverlapped);

        /// <summary>
        /// Path of the interface last described by unsafe_SetupDiGetDeviceInterfaceDetailx; it
        /// keeps its old value when a detail call returns no path.
        /// </summary>
        public string DevicePathName = String.Empty;
        /// <summary>
        /// IntPtr.Zero means no handle is stored, and unsafe_CreateFile opens only while it is
        /// zero; a failed CreateFile stores -1, not zero, so callers check both values.
        /// </summary>
        public IntPtr HidHandle = IntPtr.Zero;

        /// <summary>
        /// Static, so a handler added through any instance receives the messages raised by every
        /// instance.
        /// </summary>
        public static event HandleUSBLibraryError LogError;

        /// <summary>
        /// Managed layout of a Windows GUID, filled by HidD_GetHidGuid and passed by ref to the
        /// SetupDi calls.
        /// </summary>
        public struct GUID
        {
            public int Data1;
            public UInt16 Data2;
            public UInt16 Data3;
            /// <summary>
            /// ByValArray with SizeConst 8 marshals the array inline as exactly 8 bytes, keeping
            /// the native GUID layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] data4;
        }

        /// <summary>
        /// Filled by HidP_GetCaps; OutputReportByteLength is the value
        /// USBDevices.GetOutputReportByteLength hands out.
        /// </summary>
        public struct HIDP_CAPS
        {
            public UInt16 Usage;
            public UInt16 UsagePage;
            public UInt16 InputReportByteLength;
            public UInt16 OutputReportByteLength;
            public UInt16 FeatureReportByteLength;

            /// <summary>
            /// The reserved words must stay at this size and place so the counts after them line up
            /// with the native structure.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 17)]
            public UInt16[] Reserved;

            public UInt16 NumberLinkCollectionNodes;

            public UInt16 NumberInputButtonCaps;
            public UInt16 NumberInputValueCaps;
            public UInt16 NumberInputDataIndices;

            public UInt16 NumberOutputButtonCaps;
            public UInt16 NumberOutputValueCaps;
            public UInt16 NumberOutputDataIndices;

            public UInt16 NumberFeatureButtonCaps;
            public UInt16 NumberFeatureValueCaps;
            public UInt16 NumberFeatureDataIndices;
        }

        /// <summary>
        /// Describes one interface in the device set; cbSize must hold the marshaled size before
        /// the enumeration call, which unsafe_SetupDiEnumDeviceInterfaces sets.
        /// </summary>
        public struct SP_DEVICE_INTERFACE_DATA
        {
            public int cbSize;
            public GUID InterfaceClassGuid;
            public int Flags;
            public UIntPtr Reserved;
        }

        /// <summary>
        /// cbSize is checked by Windows against the fixed header size, not the whole struct;
        /// DevicePath is marshaled inline as a 256-character string.
        /// </summary>
        public struct SP_DEVICE_INTERFACE_DETAIL_DATA
        {
            public int cbSize;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string DevicePath;
        }
        //----------------------------API DECLARATIONS----------------------------------
        [DllImport("hid.dll", SetLastError = true)]
        private static extern void HidD_GetHidGuid(ref GUID lpHidGuid);


        /// <summary>
        /// Null enumerator and parent window are passed as zero pointers; the flags choose which
        /// devices enter the set.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern unsafe IntPtr SetupDiGetClassDevs(ref GUID lpHidGuid, int* Enumerator, int* hwndParent, int Flags);

        /// <summary>
        /// Returns nonzero while MemberIndex names an interface in the set and zero once the index
        /// passes the last one, which ends the enumeration loops.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern int SetupDiEnumDeviceInterfaces(IntPtr DeviceInfoSet, int DeviceInfoData, ref GUID lpHidGuid, int MemberIndex, ref SP_DEVICE_INTERFACE_DATA lpDeviceInterfaceData);

        /// <summary>
        /// Overload with a null detail buffer, used only to learn the needed size in requiredSize;
        /// with no buffer the call returns zero.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern unsafe int SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA lpDeviceInterfaceData, int* aPtr, int detailSize, ref int requiredSize, int* bPtr);

        /// <summary>
        /// Overload that fills the detail struct in place, DevicePath included.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true)]
        private static extern unsafe int SetupDiGetDeviceInterfaceDetail(IntPtr DeviceInfoSet, ref SP_DEVICE_INTERFACE_DATA lpDeviceInterfaceData, ref SP_DEVICE_INTERFACE_DETAIL_DATA myPSP_DEVICE_INTERFACE_DETAIL_DATA, int detailSize, ref int requiredSize, int* bPtr);

        /// <summary>
        /// Security attributes and template handle are declared as uint so zero can be passed for
        /// none.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess,
           uint dwShareMode, uint lpSecurityAttributes, uint dwCreationDisposition,
           uint dwFlagsAndAttributes, uint hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int CloseHandle(IntPtr hObject);

        /// <summary>
        /// Non-overlapped form used by OutputReport: the buffer goes in as a ref to its first byte
        /// and the handle as an Int32.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int WriteFile(Int32 hFile, ref Byte lpBuffer,
            Int32 nNumberOfBytesToWrite, ref Int32 lpNumberOfBytesWritten, Int32 lpOverlapped);

        /// <summary>
        /// Windows calls lpCompletionRoutine later, so the delegate passed must stay reachable
        /// until then; USBDevices keeps its delegates in fields for this.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool WriteFileEx(IntPtr hFile, byte[] lpBuffer,
          uint nNumberOfBytesToWrite, [In] ref System.Threading.NativeOverlapped lpOverlapped,
          WriteFileCompletionDelegate lpCompletionRoutine);

        /// <summary>
        /// Reads the thread's current Win32 error code; GetLastErrorMessage turns it into text.
        /// </summary>
        [DllImport("Kernel32.dll")]
        public static extern int GetLastError();

        /// <summary>
        /// Writes the message text into lpBuffer, up to nSize characters.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int FormatMessage(
            int dwFlags,
            string lpSource,
            int dwMessageId,
            int dwLanguageId,
            System.Text.StringBuilder lpBuffer,
            int nSize,
            string[] Arguments
            );

        /// <summary>
        /// Takes a raw NativeOverlapped pointer as produced by Overlapped.Pack; the byte count
        /// comes back through lpNumberOfBytesRead.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        unsafe private static extern bool ReadFile(IntPtr hFile, [Out] byte[] lpBuffer,
           uint nNumberOfBytesToRead, out uint lpNumberOfBytesRead, System.Threading.NativeOverlapped* lpOverlapped);

        /// <summary>
        /// Completion arrives through the delegate during a later alertable wait, as with
        /// WriteFileEx.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern bool ReadFileEx(IntPtr hFile, [Out] byte[] lpBuffer,
           uint nNumberOfBytesToRead, [In] ref System.Threading.NativeOverlapped lpOverlapped,
           ReadFileCompletionDelegate lpCompletionRoutine);

        /// <summary>
        /// Returns the device's preparsed data pointer, which HidP_GetCaps reads.
        /// </summary>
        [DllImport("hid.dll", SetLastError = true)]
        private static extern int HidD_GetPreparsedData(IntPtr hObject, ref IntPtr pPHIDP_PREPARSED_DATA);

        [DllImport("hid.dll", SetLastError = true)]
        private static extern int HidP_GetCaps(IntPtr pPHIDP_PREPARSED_DATA, ref HIDP_CAPS myPHIDP_CAPS);

        /// <summary>
        /// With bAlertable true, pending ReadFileEx and WriteFileEx completion routines can run
        /// during the sleep.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern UInt32 SleepEx(UInt32 dwMilliseconds, Boolean bAlertable);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern UInt32 WaitForSingleObject(IntPtr hHandle, UInt32 dwMilliseconds);

        /// <summary>
        /// Alertable variant of the wait above, so completion routines can run while waiting.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern UInt32 WaitForSingleObjectEx(IntPtr hHandle, UInt32 dwMilliseconds, Boolean bAlertable);

        /// <summary>
        /// Like the waits above, but also wakes for window messages chosen by dwWakeMask.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern UInt32 MsgWaitForMultipleObjects(UInt32 nCount, IntPtr[] pHandles, bool bWaitAll, UInt32 dwMilliseconds, UInt32 dwWakeMask);

        /// <summary>
        /// Returns an event handle or zero; a null name makes an unnamed event.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

        //----------------------------OVERLAPPED WINAPI FUNCTIONS----------------------------------
        private unsafe void DeviceWriteControlIOCompletionCallback(uint errorCode, uint numBytes, System.Threading.NativeOverlapped* nativeOverlapped)
        {
            // Logs the error code, then releases the packed Overlapped in finally so the native
            // memory is freed even if a handler throws.
            try
            {

                LogError("In Callback, errorcode = " + errorCode.ToString());
            }
            finally
            {
                // Unpack turns the pointer back into its managed Overlapped; Free then releases
                // the native memory Pack allocated, after which the pointer must not be used.
                System.Threading.Overlapped.Unpack(nativeOverlapped);
                System.Threading.Overlapped.Free(nativeOverlapped);
            }
        }

        private unsafe void DeviceReadControlIOCompletionCallback(uint errorCode, uint numBytes, System.Threading.NativeOverlapped* nativeOverlapped)
        {
            // Same logging and release pattern as the write callback, for overlapped reads.
            try
            {
                LogError("In Callback, errorcode = " + errorCode.ToString());
            }
            finally
            {
                System.Threading.Overlapped.Unpack(nativeOverlapped);
                System.Threading.Overlapped.Free(nativeOverlapped);
            }
        }



        /// <summary>
        /// wrapper for real unsafe iface, HidD_GetHidGuid
        /// </summary>
        public void unsafe_HidD_GetHidGuid()
        {
            try
            {
                // Must run before the SetupDi wrappers, since they all read MYGUID.
                HidD_GetHidGuid(ref this.MYGUID);
            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// wrapper for real unsafe iface, SetupDiGetClassDevs
        /// </summary>
        /// <returns>unsafe int</returns>
        public unsafe int unsafe_SetupDiGetClassDevs()
        {
            // http://msdn2.microsoft.com/en-us/library/ms789183.aspx#NotStrict
            // The unsafe pointer <--> IntPtr conversions were discussed in this thread:
            // http://discuss.develop.com/archives/wa.exe?A2=ind0512A&L=DOTNET&P=R95780

            try
            {
                // DIGCF_PRESENT limits the set to devices now attached and DIGCF_INTERFACEDEVICE
                // makes it a set of interfaces of the MYGUID class; the full handle stays in
                // hDevInfoSet for the later calls.
                hDevInfoSet = SetupDiGetClassDevs(ref MYGUID, (int*)0, (int*)0, (DIGCF_PRESENT | DIGCF_INTERFACEDEVICE));
                // unchecked keeps only the low 32 bits; for example a handle of 0x1_0000_0010
                // becomes 0x10.
                hDevInfo = unchecked((int)hDevInfoSet.ToInt64());
            }
            catch (Exception)
            {
            }

            // After an exception this returns the last stored value, -1 if no call ever succeeded.
            return hDevInfo;
        }

        /// <summary>
        /// wrapper for SetupDiEnumDeviceInterfaces
        /// </summary>
        /// <param name="memberIndex"></param>
        /// <returns></returns>
        public int unsafe_SetupDiEnumDeviceInterfaces(int memberIndex)
        {
            try
            {
                // A new struct each call with cbSize set from its marshaled size; the result
                // becomes the interface both detail calls describe.
                mySP_DEVICE_INTERFACE_DATA = new USBWINAPI.SP_DEVICE_INTERFACE_DATA();
                mySP_DEVICE_INTERFACE_DATA.cbSize = Marshal.SizeOf(mySP_DEVICE_INTERFACE_DATA);
                return SetupDiEnumDeviceInterfaces(hDevInfoSet, 0, ref MYGUID, memberIndex, ref mySP_DEVICE_INTERFACE_DATA);
            }

            catch (Exception)
            {
                // Zero also ends the callers' loops, exactly as running out of interfaces does.
                return 0;
            }
        }



        /// <summary>
        /// wrapper for SetupDiGetDeviceInterfaceDetail
        /// </summary>
        /// <param name="RequiredSize"></param>
        /// <param name="DeviceInterfaceDetailDataSize"></param>
        /// <returns></returns>
        public unsafe int unsafe_SetupDiGetDeviceInterfaceDetail(ref int RequiredSize, int DeviceInterfaceDetailDataSize)
        {
            int result = 0; ;
            try
            {
                // Called with a size of zero and no buffer, this only reports the needed size in
                // RequiredSize; USBDevices overwrites or ignores its result.
                result = SetupDiGetDeviceInterfaceDetail(hDevInfoSet, ref mySP_DEVICE_INTERFACE_DATA,
                                                                (int*)0, DeviceInterfaceDetailDataSize,
                                                                ref RequiredSize, (int*)0);
            }
            catch (Exception)
            {
                result = 0;
            }
            return result;

        }



        /// <summary>
        /// wrapper for SetupDiGetDeviceInterfaceDetail
        /// </summary>
        /// <param name="RequiredSize"></param>
        /// <param name="DeviceInterfaceDetailDataSize"></param>
        /// <returns></returns>
        public unsafe int unsafe_SetupDiGetDeviceInterfaceDetailx(ref int RequiredSize, int DeviceInterfaceDetailDataSize)
        {
            try
            {
                // A fresh struct each call, so its DevicePath is null unless this call fills it.
                myPSP_DEVICE_INTERFACE_DETAIL_DATA = new SP_DEVICE_INTERFACE_DETAIL_DATA();
                // The header size is tried as 8 first.
                myPSP_DEVICE_INTERFACE_DETAIL_DATA.cbSize = 8;


                int result = SetupDiGetDeviceInterfaceDetail(hDevInfoSet, ref mySP_DEVICE_INTERFACE_DATA,
                                                                ref myPSP_DEVICE_INTERFACE_DETAIL_DATA, DeviceInterfaceDetailDataSize,
                                                                ref RequiredSize, null);
                //https://stackoverflow.com/questions/10728644/properly-declare-sp-device-interface-detail-data-for-pinvoke
                //Compatibility note: The term "Ansi" in this structure's name applies only to Windows XP and earlier Windows versions. For later Windows operating systems, this is independent of the character set.
                if (result == 0)
                {
                    // If the first call fails, it is retried once with 5 and that second result is
                    // returned.
                    myPSP_DEVICE_INTERFACE_DETAIL_DATA.cbSize = 5;
                    result = SetupDiGetDeviceInterfaceDetail(hDevInfoSet, ref mySP_DEVICE_INTERFACE_DATA,
                    ref myPSP_DEVICE_INTERFACE_DETAIL_DATA, DeviceInterfaceDetailDataSize,
                    ref RequiredSize, null);
                }
                // DevicePathName changes only when a path came back, so after a failed call it
                // still holds the previous interface's path.
                if (!string.IsNullOrEmpty(myPSP_DEVICE_INTERFACE_DETAIL_DATA.DevicePath))
                {
                    DevicePathName = myPSP_DEVICE_INTERFACE_DETAIL_DATA.DevicePath;
                }
                return result;

            }

            catch (Exception)
            {
                return 0;
            }

        }


        //// wrapper for friend iface for CreateFile
        public void unsafe_CreateFile(string deviceName)
        {
            // Opens only while no handle is stored, so repeated calls keep the first handle;
            // unsafe_CloseHandle zeroes it so a later call can open again.
            if (HidHandle == IntPtr.Zero)
            {
                // Read/write access, shared with other openers; FILE_FLAG_OVERLAPPED is what lets
                // the ReadFileEx and WriteFileEx paths use this handle.
                HidHandle = CreateFile(deviceName, (GENERIC_READ | GENERIC_WRITE), FILE_SHARE_READ | FILE_SHARE_WRITE,
                                           0, OPEN_EXISTING,
                                           FILE_FLAG_OVERLAPPED,
                                           0);
            }


        }

        /// <summary>
        /// wrapper for CLOSEHANDLE
        /// </summary>
        /// <param name="closeObject"></param>
        /// <returns></returns>
        public int unsafe_CloseHandle(IntPtr closeObject)
        {

            try
            {
                // Cleared before closing, so HidHandle is zero even if CloseHandle fails;
                // CloseHandle returns nonzero on success.
                HidHandle = IntPtr.Zero;
                return CloseHandle(closeObject);
            }
            catch (Exception)
            {
                return 0;
            }
        }




        /// <summary>
        /// wrapper for WriteFileEx Unsafe
        /// </summary>
        /// <param name="hFile"></param>
        /// <param name="lpBuffer"></param>
        /// <param name="nNumberOfBytesToWrite"></param>
        /// <param name="lpOverlapped"></param>
        /// <param name="lpCompletionRoutine"></param>
        /// <returns></returns>
        public unsafe bool unsafe_WriteFileEx(IntPtr hFile, byte[] lpBuffer,
          uint nNumberOfBytesToWrite, [In] ref System.Threading.NativeOverlapped lpOverlapped, WriteFileCompletionDelegate lpCompletionRoutine)
        {
            try
            {
                // Pack pins lpBuffer with a new native overlapped; the write itself uses the
                // caller's lpOverlapped and reports through lpCompletionRoutine.
                System.Threading.Overlapped oMapped = new System.Threading.Overlapped();
                oMapped.Pack(this.DeviceWriteControlIOCompletionCallback, lpBuffer);
                return WriteFileEx(hFile, lpBuffer,
                  nNumberOfBytesToWrite, ref lpOverlapped, lpCompletionRoutine);
            }
            catch (Exception)
            {

            }
            // Reached only after an exception.
            return false;

        }



        /// <summary>
        /// wrapper for GetLastErrorMessage
        /// </summary>
        /// <returns></returns>
        public string GetLastErrorMessage()
        {
            try
            {

                // GetLastError is read before FormatMessage so the code reported is the one set
                // before this method; the text is cut to the builder's 255-character capacity.
                System.Text.StringBuilder strErrorLog = new System.Text.StringBuilder(255);
                int value = GetLastError();
                FormatMessage(0x00001000, null, value, 0, strErrorLog, strErrorLog.Capacity, null);
                return strErrorLog.ToString();
            }
            catch (Exception)
            {
                // An empty string stands for an error inside this method.
                return "";
            }

        }

        unsafe public void unsafe_ReadFile(out byte[] readBytes, uint readFileLength, ref System.Threading.NativeOverlapped lpOverlapped)
        {
            // cleanup, we don't need the bytes read returned - and we don't even know how many bytes were in the packet
            uint lpNumberOfBytesRead = 0;
            // Allocated before the try, so the caller always gets an array of readFileLength
            // bytes, even when the read fails.
            readBytes = new byte[readFileLength];
            try
            {
                // Pack allocates the native overlapped that ReadFile receives;
                // DeviceReadControlIOCompletionCallback is the routine registered with it and is
                // where it is unpacked and freed.
                System.Threading.Overlapped oMapped = new System.Threading.Overlapped();
                System.Threading.NativeOverlapped* nativeOverlapped = oMapped.Pack(this.DeviceReadControlIOCompletionCallback, null);

                // The read may still be pending when this returns, so readBytes can be filled
                // later; success and the byte count are not passed back.
                bool success = ReadFile(HidHandle, readBytes, readFileLength,
                    out lpNumberOfBytesRead, nativeOverlapped);
            }
            catch (Exception)
            {

            }


        }

        public int unsafe_HidD_GetPreparsedData(IntPtr hObject, ref int pPHIDP_PREPARSED_DATA)
        {
            try
            {
                // Nonzero means success; the preparsed data pointer is kept whole in a field and
                // also comes back in an int.
                IntPtr preparsedData = IntPtr.Zero;
                // The full pointer goes to preparsedDataPtr and the int copy keeps only the low 32
                // bits, for example 0x1_2345_0000 becomes 0x2345_0000.
                int result = HidD_GetPreparsedData(hObject, ref preparsedData);
                preparsedDataPtr = preparsedData;
                pPHIDP_PREPARSED_DATA = unchecked((int)preparsedData.ToInt64());
                return result;

            }
            catch (Exception)
            {
                return 0;
            }

        }
        public int unsafe_HidP_GetCaps(int pPreparsedData)
        {
            try
            {
                // Cleared first, so a failed call leaves every length zero, which
                // GetOutputReportByteLength treats as not yet read.
                myHIDP_CAPS = new HIDP_CAPS();
                // If the int equals the truncated stored pointer, the full stored pointer is used,
                // otherwise one is built from the int; with stored 0x1_0000_2000, passing 0x2000
                // picks 0x1_0000_2000.
                IntPtr preparsedData = (pPreparsedData == unchecked((int)preparsedDataPtr.ToInt64())) ? preparsedDataPtr : new IntPtr(pPreparsedData);
                return HidP_GetCaps(preparsedData, ref myHIDP_CAPS);

            }
            catch (Exception)
            {
                return 0;
            }

        }



        //DWORD WINAPI SleepEx(DWORD dwMilliseconds, BOOL bAlertable);
        public UInt32 unsafe_SleepEx(UInt32 milliseconds, Boolean alertable)
        {
            try
            {
                // An exception becomes 0, the same value as a sleep that ran to its end.
                return SleepEx(milliseconds, alertable);
            }
            catch (Exception)
            {
                return 0;
            }

        }
        public UInt32 unsafe_WaitForSingleObject(IntPtr hHandle, UInt32 dwMilliseconds)
        {
            try
            {
                // An exception returns 0, the same value as the object being signaled.
                return WaitForSingleObject(hHandle, dwMilliseconds);
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public UInt32 unsafe_WaitForSingleObjectEx(IntPtr hHandle, UInt32 milliseconds, Boolean alertable)
        {
            try
            {
                // An exception returns 0, the same value as the object being signaled.
                return WaitForSingleObjectEx(hHandle, milliseconds, alertable);
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public UInt32 unsafe_MsgWaitForMultipleObjects(UInt32 nCount, IntPtr[] pHandles, bool bWaitAll, UInt32 dwMilliseconds, UInt32 dwWakeMask)
        {
            try
            {
                // An exception returns 0, the same value as the first handle being signaled.
                return MsgWaitForMultipleObjects(nCount, pHandles, bWaitAll, dwMilliseconds, dwWakeMask);
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public IntPtr unsafe_CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName)
        {
            try
            {
                return CreateEvent(lpEventAttributes, bManualReset, bInitialState, lpName);
            }
            catch (Exception)
            {
                // IntPtr.Zero is also what CreateEvent itself returns on failure.
                return IntPtr.Zero;
            }

        }


        //----------------------------------------------DECLARATIONS--------------------------------

        public USBWINAPI.HIDP_CAPS myHIDP_CAPS;

        //------------------CONSTANTS-----------------
        private const Int32 DIGCF_PRESENT = 0x00000002;
        private const Int32 DIGCF_INTERFACEDEVICE = 0x00000010;

        /// <summary>
        /// Access, sharing, creation and flag values passed to CreateFile by unsafe_CreateFile.
        /// </summary>
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_READ = 0x00000001;
        private const uint FILE_SHARE_WRITE = 0x00000002;
        private const uint FILE_FLAG_OVERLAPPED = 0x40000000;
        private const Int32 OPEN_EXISTING = 3;
        //------------------HID API STRUCTS-----------------
        private USBWINAPI.SP_DEVICE_INTERFACE_DATA mySP_DEVICE_INTERFACE_DATA;
        /// <summary>
        /// Rebuilt by each detail call; its DevicePath is copied into DevicePathName.
        /// </summary>
        private SP_DEVICE_INTERFACE_DETAIL_DATA myPSP_DEVICE_INTERFACE_DETAIL_DATA;
        /// <summary>
        /// Set by unsafe_HidD_GetHidGuid and passed to every SetupDi call.
        /// </summary>
        private GUID MYGUID;

        /// <summary>
        /// Handle of the device information set returned by SetupDiGetClassDevs,
        /// kept in a private class variable; the enumeration calls use the full-width hDevInfoSet.
        /// </summary>
        private int hDevInfo = -1;
        /// <summary>
        /// -1 until SetupDiGetClassDevs runs; every SetupDi wrapper passes this full-width handle.
        /// </summary>
        private IntPtr hDevInfoSet = new IntPtr(-1);
        /// <summary>
        /// Full pointer from the last HidD_GetPreparsedData call, used by unsafe_HidP_GetCaps.
        /// </summary>
        private IntPtr preparsedDataPtr = IntPtr.Zero;
    }
}
