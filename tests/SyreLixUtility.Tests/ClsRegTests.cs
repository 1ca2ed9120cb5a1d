/*
 * Round-trips a string value through clsReg under a test key in the current user's registry hive,
 * and checks that an absent value reads as null.
 */
using Microsoft.Win32;
using SyreLix.Utility;
using Xunit;

namespace SyreLixUtility.Tests
{
    public class ClsRegTests
    {
        /// <summary>
        /// A key under the current user's hive, deleted at the start and at the end of the test.
        /// </summary>
        private const string Key = "Software\\SyreLixUtility.Tests\\Settings";

        [Fact]
        public void ValueWrittenIsReadBackAndAMissingValueIsNull()
        {
            // A run that failed before its clean-up left the key behind.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            clsReg reg = new clsReg();
            Assert.Null(reg.GetRegValue(Key, "QFileName"));

            reg.SetRegValue(Key, "QFileName", "/tmp/SkQueue.Xml");

            // A new clsReg instance reads the value back, so it has to come from the registry
            // rather than from the instance that wrote it.
            Assert.Equal("/tmp/SkQueue.Xml", new clsReg().GetRegValue(Key, "QFileName"));
            Registry.CurrentUser.DeleteSubKeyTree(Key);
        }
    }
}
