/*
 * Feeds hand-built upload files to DsHistory and DsDetector, whose constructors read a file path
 * into their tables. UploadFile writes the shared prefix, a ushort, an int of 6 and one byte, and
 * each test appends its own records; Text pads ASCII into a fixed-width field. Each test ends by
 * opening the file with FileShare.None, which throws while any handle is still open, so a reader
 * that keeps the file fails the test.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using BrasaNo;
using Xunit;

namespace DataModel.Tests
{
    public class UploadFileTests
    {
        /// <summary>A file as the panel uploads it: message id, data offset, one byte, the data.</summary>
        private static string UploadFile(Action<BinaryWriter> writeData)
        {
            // File.Create truncates the temp file, and the using block closes it before the reader
            // opens it.
            string file = Path.GetTempFileName();
            using (BinaryWriter bw = new BinaryWriter(File.Create(file)))
            {
                bw.Write((ushort)0);
                bw.Write(6);
                bw.Write((byte)0);
                writeData(bw);
            }
            return file;
        }

        private static byte[] Text(string s, int length)
        {
            byte[] bytes = new byte[length];
            // Bytes past the string stay zero; a string longer than length makes GetBytes throw.
            Encoding.ASCII.GetBytes(s, 0, s.Length, bytes, 0);
            return bytes;
        }

        [Fact]
        public void EventHistoryFileIsRead()
        {
            string file = UploadFile(bw =>
            {
                // A record count, then per record a ushort, the event type byte, six time bytes
                // and a 40-byte description.
                bw.Write((ushort)2);
                bw.Write((ushort)7);
                bw.Write((byte)DsHistory.eEventTypeCode.AlarmEvent);
                bw.Write(new byte[] { 24, 3, 15, 13, 45, 30 });
                bw.Write(Text("Alarm Zone 3", 40));
                bw.Write((ushort)8);
                bw.Write((byte)DsHistory.eEventTypeCode.TroubleEvent);
                bw.Write(new byte[] { 24, 3, 16, 8, 0, 0 });
                bw.Write(Text("AC Loss", 40));
            });
            try
            {
                DataTable history = new DsHistory(file).Tables["EventHistory"];

                Assert.Equal(2, history.Rows.Count);
                Assert.Equal(new DateTime(2024, 3, 15, 13, 45, 30), history.Rows[0]["dateTime"]);
                Assert.Equal("Alarm Zone 3", history.Rows[0]["description"]);
                Assert.Equal((byte)DsHistory.eEventTypeCode.TroubleEvent, history.Rows[1]["eventType"]);
                // The file is closed once read, so it can be saved over.
                File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void DetectorStatusFileIsReadAndMissingPointsShowNoValues()
        {
            string file = UploadFile(bw =>
            {
                bw.Write((byte)0);          // not flash-scan
                // Each point: module byte, ushort point number, the thirteen value bytes named
                // above, and a 20-byte name.
                bw.Write((ushort)2);
                // module, point, function, status, sensitivity, ATL, CAV, ACA, filtered fire,
                // PCA, MT, TT, CA%, PA%, NFPA72, name
                bw.Write((byte)1); bw.Write((ushort)5);
                // Sensitivity 25 comes back as the string "2.5" and ATL 80 as "080"; the last
                // byte, 1, becomes true.
                bw.Write(new byte[] { 14, 3, 25, 80, 60, 61, 62, 70, 90, 100, 40, 55, 1 });
                bw.Write(Text("Hall Photo", 20));
                bw.Write((byte)1); bw.Write((ushort)6);
                // The second point's status byte makes it the missing point, so its sensitivity
                // 135 shows as "***".
                bw.Write(new byte[] { 15, 6, 135, 80, 60, 61, 62, 70, 90, 100, 40, 55, 0 });
                bw.Write(Text("Kitchen Heat", 20));
            });
            try
            {
                DataTable status = new DsDetector(file).Tables["PointStatus"];

                Assert.Equal(2, status.Rows.Count);
                DataRow photo = status.Rows[0];
                Assert.Equal("Hall Photo", photo["name"]);
                Assert.Equal("2.5", photo["sensitivity"]);
                Assert.Equal("080", photo["atl"]);
                Assert.Equal(true, photo["NFPA72"]);
                DataRow missing = status.Rows[1];
                Assert.Equal((byte)DsDetector.ePointStatus.MissingTroubleCode, missing["pointStatus"]);
                Assert.Equal("***", missing["sensitivity"]);
                File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
