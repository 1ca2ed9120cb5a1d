using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;

namespace USBLibrary
{
    // USB Device wraps windows functions and provides easy access usb device setup, read/write
    public class USBDevices : IUSB
    {
        private string devicePath = String.Empty;
        private string vendorID = String.Empty;
        private string productID = String.Empty;
        private int deviceCount;
        private Boolean connectionState;
        private bool writeFinished;
        private bool readFinished;

        // moved api access to class

        private USBWINAPI USB = new USBWINAPI();

        private string fullUSBString = String.Empty;

        private USBWINAPI.WriteFileCompletionDelegate writeDelegate;

        private USBWINAPI.ReadFileCompletionDelegate readDelegate;

        /// <summary>
        /// Constructor - Setup normal USB communications for this vendorID/productID
        /// </summary>
        /// <param name="vID">vendorID</param>
        /// <param name="pID">productID</param>
        public USBDevices(string vID, string pID, USBWINAPI.HandleUSBLibraryError errorHandler )
        {
            // LogError is static, so every instance adds its handler to one shared event, and the
            // handler stays subscribed after the instance is no longer used.
            USBWINAPI.LogError += errorHandler;  

            vendorID = vID;
            productID = pID;
            Connect();
            // Register our callback functions
            writeDelegate =
                new USBWINAPI.WriteFileCompletionDelegate(this.WriteFileExFinished);

            readDelegate =
               new USBWINAPI.ReadFileCompletionDelegate(this.ReadFileExFinished);
        }

        /// <summary>
        /// Constructor - Setup normal USB communications for this vendorID/DeviceName
        /// </summary>
        /// <param name="vID">vendorID</param>
        /// <param name="pID">productID</param>
        /// <param name="uniquePath">deviceName</param>
        public USBDevices(string vID, string pID, string uniquePath, USBWINAPI.HandleUSBLibraryError errorHandler)
        {
            USBWINAPI.LogError += errorHandler;

            vendorID = vID;
            productID = pID;
            Connect(uniquePath);
            // Register our callback functions
            writeDelegate =
                new USBWINAPI.WriteFileCompletionDelegate(this.WriteFileExFinished);

            readDelegate =
               new USBWINAPI.ReadFileCompletionDelegate(this.ReadFileExFinished);


        }

        /// <summary>
        /// Empty Constructor - used to setup connection later
        /// </summary>
        public USBDevices()
        {
        }

        /// <summary>
        /// initializeObject to use if empty Constructor used
        /// </summary>
        /// <param name="vID">vendorID</param>
        /// <param name="pID">productID</param>
        public void initializeObject(string vID, string pID)
        {
            vendorID = vID;
            productID = pID;
            Connect();

            // Register our callback functions
            writeDelegate =
                new USBWINAPI.WriteFileCompletionDelegate(this.WriteFileExFinished);

            readDelegate =
               new USBWINAPI.ReadFileCompletionDelegate(this.ReadFileExFinished);
        }

        public uint GetOutputReportByteLength()
        {
            int preparsedDataPointer = 0;
            // Caps are read lazily only while the cached length is 0; when not connected, the
            // cached value is returned as is, which is 0 if caps were never read.
            if ((Connected) && USB.myHIDP_CAPS.OutputReportByteLength == 0)
                {
                    if (USB.unsafe_HidD_GetPreparsedData(USB.HidHandle, ref preparsedDataPointer) != 0)
                    {
                        USB.unsafe_HidP_GetCaps(preparsedDataPointer);
                    }
                }

            return USB.myHIDP_CAPS.OutputReportByteLength;
        }

        /// <summary>
        /// Carries the Win32 error code and the transferred byte count from the read completion
        /// routine.
        /// </summary>
        public class EventInfo : EventArgs
        {
            public uint error;
            public uint readBytes;
        }

        public event EventHandler<EventInfo> ReadCompletedEvent;

        /// <summary>
        /// returns true while connected to USB device
        /// </summary>
        public bool Connected
        {
            get
            {
                return connectionState;
            }
        }

        public bool ReadComplete
        {
            get { return readFinished; }
        }

        public bool WriteComplete
        {
            get
            {
                return writeFinished;
            }
        }

        /// <summary>
        /// Always true in this class.
        /// </summary>
        public bool ReadThreadComplete
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Always true in this class.
        /// </summary>
        public bool WriteThreadComplete
        {
            get
            {
                return true;
            }
        }


        /// <summary>
        /// HIDHandle - returns the handle (platform dependent type)
        /// Useful in using USBLibrary with other libraries (such as thread specific libraries)
        /// </summary>
        public IntPtr HIDHandle
        {
            get
            {
                return USB.HidHandle;
            }
        }

        /// <summary>
        /// Get the error message for the message
        /// </summary>
        /// <returns>Error message string</returns>
        public string GetLastError()
        {
            return USB.GetLastErrorMessage();
        }

        /// <summary>
        /// Write data to the USB device - Uses WriteFileEx (new windows API with extra features)
        /// </summary>
        /// <param name="lpBuffer"> byte array to write</param>
        /// <param name="nNumberOfBytesToWrite"> number of bytes to write</param>
        /// <param name="lpOverlapped"> Overlapped windows object</param>
        /// <returns></returns>
        public bool Write(byte[] lpBuffer, uint nNumberOfBytesToWrite, ref System.Threading.NativeOverlapped lpOverlapped)
        {
            // Cleared before starting. Only the completion routine sets it again, and that routine
            // runs on this thread only during an alertable wait such as SleepEx or
            // WaitForSingleObjectEx with Alertable true.
            writeFinished = false;
            return USB.unsafe_WriteFileEx(USB.HidHandle, lpBuffer, nNumberOfBytesToWrite, ref lpOverlapped, this.writeDelegate);
        }

        // Callback function for write
        private void WriteFileExFinished(uint dwErrorCode, uint dwNumberOfBytesTransfered, ref System.Threading.NativeOverlapped lpOverlapped)
        {
            // The error code is not checked, so WriteComplete means the write finished, not that
            // it succeeded.
            writeFinished = true;
        }


        // Read a file using the old API (no callback functions)
        public void ReadFile(out byte[] readBytes, uint fileLength, ref System.Threading.NativeOverlapped readOverlap)
        {
            readFinished = false;
            USB.unsafe_ReadFile(out readBytes, fileLength, ref readOverlap);
        }


        /// <summary>
        /// Read data from the USB device - Uses ReadFileEx (new windows API with extra features)
        /// </summary>
        /// <value>byte[]</value>
        /// <param name="lpBuffer">byte array to read</param>
        /// <param name="nNumberOfBytesToRead">number of bytes to read</param>
        /// <param name="lpOverlapped">Overlapped windows object</param>
        public bool Read(out byte[] lpBuffer, uint nNumberOfBytesToRead, ref System.Threading.NativeOverlapped lpOverlapped)
        {
            readFinished = false;

            // A new buffer of exactly the requested size is allocated on every call.
            lpBuffer = new byte[nNumberOfBytesToRead];

            return USB.unsafe_ReadFileEx(USB.HidHandle, ref lpBuffer, nNumberOfBytesToRead, ref lpOverlapped, this.readDelegate);
        }

        // Callback function for readfileex
        private void ReadFileExFinished(uint dwErrorCode, uint dwNumberOfBytesTransfered, ref System.Threading.NativeOverlapped lpOverlapped)
        {
            // The event is raised before readFinished is set, so handlers still see ReadComplete
            // as false.
            if (ReadCompletedEvent != null)
            {
                ReadCompletedEvent(this, new EventInfo() { error = dwErrorCode, readBytes = dwNumberOfBytesTransfered });
            }
            readFinished = true;
        }


        // Get a list of possible USBDevices
        public List<string> getDevices(bool useVendorID)
        {
            // Walks interfaces by index until SetupDiEnumDeviceInterfaces returns 0 for an index
            // past the last one.
            List<string> devices = new List<String>();

            deviceCount = 0;
            devicePath = String.Empty;

            USB.unsafe_HidD_GetHidGuid();
            
            USB.unsafe_SetupDiGetClassDevs();
            
            int result = -1;
            int memberIndex = 0;
            int requiredSize = 0;
            int detailSizeNoddy = 0;

            while (result != 0)
            {
               
                result = USB.unsafe_SetupDiEnumDeviceInterfaces(memberIndex);
                
                // The size-0 call only fills requiredSize, which the next call passes as the
                // detail size.
                USB.unsafe_SetupDiGetDeviceInterfaceDetail(ref requiredSize, 0);
                
                
                USB.unsafe_SetupDiGetDeviceInterfaceDetailx(ref requiredSize, requiredSize);

                // The detail calls have already run for the failed index, but DevicePathName is
                // only replaced by a non-empty path, so the last real path remains.
                if (result == 0)
                {
                    break;
                }
                
                if (useVendorID)
                {
                    // Valid vendorID
                    // Check the Path for the VendorID string
                    string vidPid = vendorID;
                    // IndexOf is case-sensitive, and "> 0" rejects a match at position 0; an empty
                    // vendorID gives IndexOf 0, so nothing matches.
                    if (USB.DevicePathName.IndexOf(vidPid) > 0)
                    {
                        devices.Add(USB.DevicePathName);
                        detailSizeNoddy++;

                    }
                }
                else
                {
                    // take everything
                    devices.Add(USB.DevicePathName);
                    detailSizeNoddy++;
                }


                memberIndex++;


            }

            return devices;
        }

        /// <summary>
        /// Disconnect from the USB device
        /// </summary>
        public Boolean Disconnect()
        {
            // The flag is cleared first, and unsafe_CloseHandle resets the stored handle whether
            // or not the close succeeds.
            connectionState = false;
            return USB.unsafe_CloseHandle(USB.HidHandle) == 0;
        }

        /// <summary>
        /// USBDevicePath - returns the sub DevicePath after the USB connection is
        /// Useful for editing some chip with the ID you want to detect in the main function.
        /// You can edit the real USBLibrary source code. I did not because I want to keep the
        /// USBLibrary as general as possible
        /// </summary>
        public string USBDevicePath
        {
            // Set only when Connect finds a match; otherwise it keeps its previous value.
            get { return fullUSBString; }
        }

        /// <summary>
        /// Connect to USB device True = success
        /// Uses Pinvoke to connect
        /// </summary>
        /// <returns></returns>
        public bool Connect(string uniqueDevicePath = "")
        {

            // With an empty or whitespace path, the first interface whose path contains the
            // vendor/product string after position 0 is taken; otherwise the path must equal
            // uniqueDevicePath, ignoring case.
            bool deviceFound = false;
            deviceCount = 0;
            devicePath = String.Empty;

            USB.unsafe_HidD_GetHidGuid();

            USB.unsafe_SetupDiGetClassDevs();

            int result = -1;
            int setupResult = -1;
            int memberIndex = 0;
            int requiredSize = 0;
            // Ends when enumeration returns 0 or when a match breaks out.
            while ((result != 0) )
            {
                result = USB.unsafe_SetupDiEnumDeviceInterfaces(memberIndex);
                setupResult = USB.unsafe_SetupDiGetDeviceInterfaceDetail(ref requiredSize, 0);
                setupResult = USB.unsafe_SetupDiGetDeviceInterfaceDetailx(ref requiredSize, requiredSize);

                // For example, vendorID "vid_1234" and productID "_5678" give "vid_1234&pid_5678".
                // productID is appended directly after "&pid", and the vendor/product comparison
                // is case-sensitive.
                string vidPid = vendorID + "&pid" + productID;

                    if ((((string.IsNullOrWhiteSpace(uniqueDevicePath)) && (USB.DevicePathName.IndexOf(vidPid) > 0))) || ((!string.IsNullOrWhiteSpace(uniqueDevicePath)) && (USB.DevicePathName.ToLower() == uniqueDevicePath.ToLower())))
                {
                    fullUSBString = USB.DevicePathName;

                    // Holds the member index of the matched interface, not a count.
                    deviceCount = memberIndex;
                    devicePath = USB.DevicePathName;
                    deviceFound = true;

                    // Enumeration and detail are repeated for the matched index with requiredSize
                    // reset to 0, so the size is queried again before the detail read.
                    USB.unsafe_SetupDiEnumDeviceInterfaces(memberIndex);
                    requiredSize = 0;
                    setupResult = USB.unsafe_SetupDiGetDeviceInterfaceDetail(ref requiredSize, 0);
                    setupResult = USB.unsafe_SetupDiGetDeviceInterfaceDetailx(ref requiredSize, requiredSize);

                    // Opens only if no handle is stored, so a second Connect on the same instance
                    // keeps the existing handle.
                    USB.unsafe_CreateFile(devicePath);
                        // The message is written to the console; connecting stops if no valid
                        // handle is open.
                        string lastError = new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message;
                    
                    if (lastError != "The operation completed successfully" && !String.IsNullOrEmpty(lastError))
                    {
                        Console.WriteLine(lastError);
                    }

                    if (USB.HidHandle == IntPtr.Zero || USB.HidHandle == new IntPtr(-1))
                    {
                        // Cleared so a later Connect opens the device again.
                        USB.HidHandle = IntPtr.Zero;
                        deviceFound = false;
                        break;
                    }
                    
                    int preparsedObject = 0;
                    // Caps are read here so GetOutputReportByteLength can usually return the
                    // cached length.
                    USB.unsafe_HidD_GetPreparsedData(USB.HidHandle, ref preparsedObject);
                    USB.unsafe_HidP_GetCaps(preparsedObject);
                    break;

                }
                else
                {
                    
                    memberIndex++;
                }
            }
            // The assignment always runs, so Connected reflects deviceFound even when this returns
            // false. True is returned only if the last enumeration and detail calls both returned
            // 1.
            if ((connectionState = deviceFound) && (result == 1 && setupResult == 1))
            {
                return true;
            }
            else
            {
                return false;
            }



        }
        /// <summary>
        /// SleepEx not available in .NET
        /// </summary>
        /// <param name="Milliseconds"></param>
        /// <param name="Alertable"></param>
        /// <returns>Must be zero</returns>
        public UInt32 SleepEx(UInt32 Milliseconds, bool Alertable)
        {
            // With Alertable true, queued read and write completion routines run during the sleep.
            // The call then returns WAIT_IO_COMPLETION (0xC0) instead of 0.
            return USB.unsafe_SleepEx(Milliseconds, Alertable);
        }

        /// <summary>
        /// With Alertable true, completion routines can run during the wait, which then ends with
        /// WAIT_IO_COMPLETION.
        /// </summary>
        public UInt32 WaitForSingleObjectEx(IntPtr handle, UInt32 Milliseconds, bool Alertable)
        {
            return USB.unsafe_WaitForSingleObjectEx(handle, Milliseconds, Alertable);
        }

        /// <summary>
        /// This wait is not alertable, so ReadComplete and WriteComplete do not change while it
        /// blocks.
        /// </summary>
        public UInt32 WaitForSingleObject(IntPtr handle, UInt32 Milliseconds)
        {
            return USB.unsafe_WaitForSingleObject(handle, Milliseconds);
        }

        /// <summary>
        /// This form is not alertable, so ReadFileEx and WriteFileEx completion routines do not run
        /// while it waits.
        /// </summary>
        public UInt32 MsgWaitForMultipleObjects(UInt32 nCount, IntPtr[] pHandles, bool bWaitAll, UInt32 dwMilliseconds, UInt32 dwWakeMask)
        {
            return USB.unsafe_MsgWaitForMultipleObjects(nCount, pHandles, bWaitAll, dwMilliseconds, dwWakeMask);
        }

        public IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset, bool bInitialState, string lpName)
        {
            return USB.unsafe_CreateEvent(lpEventAttributes, bManualReset, bInitialState, lpName);
        }

    }
}
