/*
 * Supplies the write step that HostReport.Write calls: the whole output report goes to the given
 * handle through WriteFile with no overlapped structure, and any exception leaves the result
 * false.
 */
namespace USBLibrary
{
    class OutputReport : HostReport
    {
        protected override bool ProtectedWrite(int hidHandle,
                                               byte[] outputReportBuffer)
        {
            int bytesWritten = 0;
            bool success = false;

            try
            {
                // An empty buffer makes [0] throw, so the method returns false.
                success = (USBWINAPI.WriteFile(hidHandle,
                                                 ref outputReportBuffer[0],
                                                 outputReportBuffer.Length,
                                                 ref bytesWritten,
                                                 0) != 0);
            }
            catch { }

            return success;
        }

    }
}
