/*
 * Checks IsSupportedSoftwareVersion against a fixed list. By these cases only the major and minor
 * parts count, a bare major matches its .0 entry, and an empty string is unsupported.
 */
using SyreLix.Utility;
using Xunit;

namespace SyreLixUtility.Tests
{
    public class ClsGeneralUtilityTests
    {
        [Theory]
        [InlineData("6.3.12", true)]
        [InlineData("7", true)]
        [InlineData("5.9", false)]
        [InlineData("", false)]
        public void FirmwareIsCheckedByMajorAndMinorAgainstTheSupportedList(string firmware, bool supported)
        {
            Assert.Equal(supported, clsGeneralUtility.IsSupportedSoftwareVersion(firmware, "6.0,6.1,6.2,6.3,6.4,6.5,7.0,7.1"));
        }
    }
}
