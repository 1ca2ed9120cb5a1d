using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace USBLibrary
{
    /// <summary>
    /// Contract implemented by USBDevices. Connect has no default value here, so callers through
    /// the interface must pass a path; an empty or whitespace path searches by vendor and product
    /// id instead. ReadComplete and WriteComplete change only when completion routines run during
    /// an alertable wait on the thread that started the transfer. In USBDevices, ReadThreadComplete
    /// and WriteThreadComplete always return true.
    /// </summary>
    public interface IUSB
    {
        /// <summary>
        /// True when connected
        /// </summary>
        Boolean Connected { get; }

        /// <summary>
        /// true when the read has finished transfering data
        /// </summary>
        Boolean ReadComplete { get; }

        /// <summary>
        /// true when the write has finished transfering data
        /// </summary>
        Boolean WriteComplete { get; }

        /// <summary>
        /// true when the read thread is complete
        /// </summary>
        Boolean ReadThreadComplete { get; }

        /// <summary>
        /// true when the write thread is complete
        /// </summary>
        Boolean WriteThreadComplete { get; }


        /// <summary>
        /// iniializeObject for the class
        /// </summary>
        /// <param name="vendorID">the vendorID</param>
        /// <param name="productID">the productID</param>
        void initializeObject(string vendorID, string productID);

        /// <summary>
        /// Get the bytelength of the output report
        /// </summary>
        /// <returns></returns>
        UInt32 GetOutputReportByteLength();

        /// <summary>
        /// Gets the last error from the class (usually all purpose)
        /// </summary>
        /// <returns></returns>
        string GetLastError();

        /// <summary>
        /// Write to the device
        /// </summary>
        /// <param name="lpBuffer">array to write</param>
        /// <param name="nNumberOfBytesToWrite">number of bytes to be written</param>
        /// <param name="lpOverlapped">overlapped class</param>
        /// <returns></returns>
        Boolean Write(byte[] lpBuffer, UInt32 nNumberOfBytesToWrite, ref System.Threading.NativeOverlapped lpOverlapped);

        /// <summary>
        /// Read a file (old style)
        /// </summary>
        /// <param name="readBytes">byte[] to be read</param>
        /// <param name="fileLength">lengh of file</param>
        /// <param name="readOverlap">Overlap structure</param>
        void ReadFile(out byte[] readBytes, UInt32 fileLength, ref System.Threading.NativeOverlapped readOverlap);

        /// <summary>
        /// Read data from the device
        /// </summary>
        /// <param name="lpBuffer">output complete output buffer </param>
        /// <param name="nNumberOfBytesToRead">number of bytes to read</param>
        /// <param name="lpOverlapped">Overlapped structure</param>
        /// <returns>True if successful</returns>
        Boolean Read(out byte[] lpBuffer, UInt32 nNumberOfBytesToRead, ref System.Threading.NativeOverlapped lpOverlapped);

        /// <summary>
        /// sleep function
        /// </summary>
        /// <param name="Milliseconds">sleep for</param>
        /// <param name="Alertable">can be alerted from sleeping?</param>
        /// <returns>0 is success</returns>
        UInt32 SleepEx(UInt32 Milliseconds, Boolean Alertable);

        /// <summary>
        /// Get a list of possible USBDevices
        /// </summary>
        /// <param name="useVendorID"></param>
        /// <returns></returns>
        List<string> getDevices(bool useVendorID);

        /// <summary>
        /// Connect to USB device
        /// </summary>
        /// <returns></returns>
        bool Connect(string uniqueDevicePath);

    }
}
