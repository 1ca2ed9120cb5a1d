/*
 * Fixed English message texts used as error output for license file checks and for field
 * mismatches; because they are public static fields that are not readonly, any assignment changes
 * the text every later reader sees.
 */
using System;

namespace SyreLix.Ui.FlexeraStack
{
  public class RBStrings
  {
    public static string InvalidLicenseFile = "Invalid License.";
    /// <summary>
    /// Set by ProcessLicenseFile when the license has no Ethernet host id.
    /// </summary>
    public static string InvalidLicenseFileForHostId = "Host Id missing. Please upload a valid License.";
    public static string NotSupportedLicenseVersion = "Unsupported License File Version.";
    public static string InvalidLicenseFileNoBrandData = "License does not have brand information. Please upload a valid License.";

    public static string SerialNumberMismatch = "Serial Number mismatch.";
    public static string HardwareTypeMismatch = "Hardware Type mismatch.";
    public static string CurrentPanelTypeMismatch = "Current Panel Type mismatch.";
    public static string NewPanelTypeMismatch = "New Panel Type mismatch.";
    public static string LicenseVersionMismatch = "License Version mismatch.";
  }
}
