namespace USBLibrary
{
    /// <summary>
    /// Base for report writers: Write turns any exception from the subclass into a false result, so
    /// callers only ever see success or failure.
    /// </summary>
    abstract class HostReport
    {
        /// <summary>
        /// The Write method writes data to a USB device.
        /// The subclass performs the interaction with the
        /// Windows API in ProtectedWrite.
        /// </summary>
        ///
        /// <param name="reportBuffer">
        /// A byte array holding the report to write.
        /// </param>

        internal bool Write(byte[] reportBuffer, int deviceHandle)
        {
            // Stays false unless ProtectedWrite returns normally with true.
            bool success = false;

            try
            {
                //
                // Write with WriteFile
                //
                success = ProtectedWrite(deviceHandle,
                                         reportBuffer);
            }
            catch
            {
                //
                // Silently stop the subclass trying to
                // write to a device handle that has been set to null.
                //
            }

            return success;
        }


        //
        // Subclass should override this method to include a way
        // to invoke the Windows API WriteFile method.
        //

        protected abstract bool ProtectedWrite(int deviceHandle,
                                      byte[] reportBuffer);
    }
}
