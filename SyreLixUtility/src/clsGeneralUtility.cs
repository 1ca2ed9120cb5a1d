using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace SyreLix.Utility
{
    /// <summary>
    /// General helpers shared by the parts: the panel version checks of the communication
    /// session and the names of the visual themes.
    /// </summary>
    public static class clsGeneralUtility
    {
        /// <summary>The XP style in its default (blue) colours; "Metallic" and "HomeStead" are its other colour schemes.</summary>
        public const string strXPTheme = "NormalColor";
        public const string strVistaTheme = "Aero";
        public const string strClassicTheme = "Classic";

        /// <summary>
        /// The theme the screens follow: strClassicTheme without visual styles, strVistaTheme on
        /// Windows Vista and later, else the XP colour scheme (strXPTheme, "Metallic", "HomeStead").
        /// </summary>
        public static string strGetCurrentTheme()
        {
            try
            {
                if (!VisualStyleInformation.IsEnabledByUser || !Application.RenderWithVisualStyles)
                    return strClassicTheme;
                if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6)
                    return strVistaTheme;
                return VisualStyleInformation.ColorScheme;
            }
            catch (Exception)
            {
                return strClassicTheme;
            }
        }

        /// <summary>The only flash (data layout) version the tool reads and writes.</summary>
        public const int SupportedFlashVersion = 6;

        public static bool IsSupportedFlashVersion(int flashVersion)
        {
            return flashVersion == SupportedFlashVersion;
        }

        /// <summary>
        /// True when the major.minor part of the firmware version (e.g. "6.3" of "6.3.12", "6" as
        /// "6.0") is one of the comma-separated supported versions ("6.0,6.1,...").
        /// </summary>
        public static bool IsSupportedSoftwareVersion(string firmwareVersion, string supportedVersions)
        {
            if (string.IsNullOrEmpty(firmwareVersion) || string.IsNullOrEmpty(supportedVersions))
                return false;
            string[] parts = firmwareVersion.Trim().Split('.');
            int major, minor = 0;
            if (!int.TryParse(parts[0], out major) || (parts.Length > 1 && !int.TryParse(parts[1], out minor)))
                return false;
            foreach (string supported in supportedVersions.Split(','))
            {
                Version version;
                if (Version.TryParse(supported.Trim(), out version) && version.Major == major && Math.Max(version.Minor, 0) == minor)
                    return true;
            }
            return false;
        }
    }
}
