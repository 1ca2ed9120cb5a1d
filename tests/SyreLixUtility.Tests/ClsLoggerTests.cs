/*
 * Points the logger at a new temporary folder, logs a caught exception to the default file and a
 * plain message to a named file, then reads both files back.
 */
using System;
using System.IO;
using SyreLix.Utility;
using Xunit;

namespace SyreLixUtility.Tests
{
    public class ClsLoggerTests
    {
        [Fact]
        public void LoggedExceptionAndNamedFileMessagesLandInTheLoggerFolder()
        {
            // A new GUID per run gives a folder that no earlier run used.
            string folder = Path.Combine(Path.GetTempPath(), "SyreLixLog" + Guid.NewGuid().ToString("N"));
            clsLogger.InitializeLogger(folder);
            try
            {
                throw new InvalidOperationException("queue file could not be read");
            }
            catch (Exception ex)
            {
                // The exception is really thrown and caught so that it carries a stack trace; the
                // log is expected to name this test method from that trace.
                clsLogger.LogMessageToFile(ex);
            }
            clsLogger.LogMessageToFile("Task Completed", "TCPLog.txt");

            string log = File.ReadAllText(Path.Combine(folder, clsLogger.DefaultLogFileName));
            Assert.Contains("InvalidOperationException: queue file could not be read", log);
            Assert.Contains(nameof(LoggedExceptionAndNamedFileMessagesLandInTheLoggerFolder), log);
            Assert.Contains("Task Completed", File.ReadAllText(Path.Combine(folder, "TCPLog.txt")));
            Directory.Delete(folder, true);
        }
    }
}
