/*
 * Static helpers for the UI layer around panel brands and licensing. A panel's configured type is
 * mapped to a brand state, and the brand state decides which training, subscription and licence
 * checks apply, using the offline token check and flags on PersistentVariables.Instance. Some
 * helpers touch shared state: loading a config file replaces PanelManager.tempPanel, and
 * UpdateCurrentBrandValue writes clsBrand.CurrentBrandValue from PanelManager.currentPanel, which
 * GetBrandName then reads. Most methods catch and log exceptions and return a fallback;
 * GetSupportedVersionsFromConfig and IsValidToolVersion have no handler, and IsValidToolVersion
 * shows a message box when it rejects.
 */
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Auth_Management;
using SyreLix.Utility;
using BrasaNo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using static SyreLix.Shared.clsBrand;

namespace SyreLix.Ui.Classes
{
    public static class UILayerUtility
    {
        /// <summary>
        /// Returns the column-0 cell of each row whose given column is selected, not the selected
        /// cells themselves. Example: with column 3 selected in rows 1 and 4, the result is cells
        /// [1,0] and [4,0]. A null sheet or a column outside 0 to ColumnCount-1 gives an empty
        /// list.
        /// </summary>
        internal static List<FarPoint.Win.Spread.Cell> GetSelectedCells(FarPoint.Win.Spread.SheetView sheet, int columIndex)
        {
            List<FarPoint.Win.Spread.Cell> lstCells = new List<FarPoint.Win.Spread.Cell>();

            try
            {
                if (sheet != null)
                {
                    if (columIndex >= 0 && columIndex < sheet.ColumnCount)
                    {
                        for (int i = 0; i < sheet.RowCount; i++)
                        {
                            if (sheet.IsSelected(i, columIndex))
                            {
                                // Column index 0 is fixed, whatever columIndex was checked.
                                lstCells.Add(sheet.Cells[i, 0]);
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                clsLogger.LogMessageToFile(ex);
            }
            return lstCells;

        }

        /// <summary>
        /// Falls back to STATE_IXDAREN when the panel's config can't be read, including when panel
        /// is null.
        /// </summary>
        public static clsBrand.ENUM_DongleState GetConfigBrandForPanel(PanelInterface.Panel panel)
        {
            clsBrand.ENUM_DongleState brand = ENUM_DongleState.STATE_IXDAREN;
            try
            {
                brand = GetStateBrandForPanel(panel);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return brand;
        }

        /// <summary>
        /// Loads the XML file into the shared PanelManager.tempPanel, so any earlier tempPanel is
        /// replaced as a side effect. If reading fails, STATE_IXDAREN is returned.
        /// </summary>
        public static clsBrand.ENUM_DongleState GetConfigBrandForConfigFile(string fileName)
        {
            clsBrand.ENUM_DongleState brand = ENUM_DongleState.STATE_IXDAREN;
            try
            {
                // The shared tempPanel is replaced before reading, so code holding the previous
                // tempPanel reference keeps the old panel while PanelManager now points at the new
                // one.
                PanelManager.tempPanel = new PanelInterface.Panel();
                PanelManager.tempPanel.ClearFlashHeader();

                // If ReadXml throws, tempPanel is left as the new, empty panel and the method
                // returns STATE_IXDAREN.
                PanelManager.tempPanel.OLDDSCONFIG.ReadXml(fileName);

                brand = GetStateBrandForPanel(PanelManager.tempPanel);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return brand;
        }

        /// <summary>
        /// Training check by brand. Cyvovo and Fennovel need a valid offline token plus their own
        /// training flag, and every other brand passes. Any exception gives false.
        /// </summary>
        public static bool IsValidCLSSLicenseTrainingDetails(ENUM_DongleState configBrand)
        {
            bool isValid = false;

            try
            {
                // A fresh validator is made on each call, and both gated brands check the same
                // "offline.token" name.
                OfflineTokenValidators tokenValidators = new OfflineTokenValidators();

                switch (configBrand)
                {
                    case ENUM_DongleState.STATE_CYVOVO:

                        // The Cyvovo brand is gated by the IsFarenyht flag, not a flag with the
                        // Cyvovo name.
                        if (tokenValidators.TokenValidator("offline.token") && SyreLix.Ui.Auth_Management.PersistentVariables.Instance.IsFarenyht)
                        {
                            isValid = true;
                        }
                        break;

                    case ENUM_DongleState.STATE_FENNOVEL:

                        if (tokenValidators.TokenValidator("offline.token") && SyreLix.Ui.Auth_Management.PersistentVariables.Instance.IsFennovel)
                        {
                            isValid = true;
                        }

                        break;

                    // Every other brand passes without a token, Dallavia included, unlike
                    // IsValidCLSSLicenseSubscriptionDetails.
                    default:

                        isValid = true;

                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return isValid;
        }

        /// <summary>
        /// Five brand states, Cyvovo, Fennovel and the three Dallavia states, need a valid offline
        /// token and then take their result from IsValidLicenseForSetConfiguration; any other brand
        /// passes. Example: Dallavia with a valid token and the flag false gives false, while
        /// Evlaren gives true with no token at all. Any exception gives false.
        /// </summary>
        public static bool IsValidCLSSLicenseSubscriptionDetails(ENUM_DongleState configBrand)
        {
            bool isValid = false;
            try
            {
                OfflineTokenValidators tokenValidators = new OfflineTokenValidators();
                switch (configBrand)
                {
                    case ENUM_DongleState.STATE_CYVOVO:
                    case ENUM_DongleState.STATE_FENNOVEL:
                    case ENUM_DongleState.STATE_DALLAVIA:
                    case ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED:
                    case ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED_POSEMBEDED:

                        if (tokenValidators.TokenValidator("offline.token"))
                        {
                            // With an invalid token this line is skipped and the result stays
                            // false.
                            isValid = PersistentVariables.Instance.IsValidLicenseForSetConfiguration;
                        }
                        break;
                    default:

                        isValid = true;

                        break;

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return isValid;
        }

        /// <summary>
        /// Has no exception handler: a missing or unreadable file makes ReadXml throw to the
        /// caller. Like GetConfigBrandForConfigFile, it replaces PanelManager.tempPanel with the
        /// loaded panel.
        /// </summary>
        public static string GetSupportedVersionsFromConfig(string fileName)
        {
            PanelManager.tempPanel = new PanelInterface.Panel();
            PanelManager.tempPanel.ClearFlashHeader();

            PanelManager.tempPanel.OLDDSCONFIG.ReadXml(fileName);

            return PanelManager.tempPanel.GetSupportedVersions();
        }

        /// <summary>
        /// Maps the current panel's type to the global clsBrand.CurrentBrandValue. Unknown types
        /// and any exception reset it to STATE_IXDAREN, so it is never left unchanged.
        /// </summary>
        public static void UpdateCurrentBrandValue()
        {
            clsBrand.CurrentBrandValue = GetStateBrandForPanel(PanelManager.currentPanel);
        }

        /// <summary>
        /// The STATE_* brand of the panel's type, the brand the licence and training checks
        /// test. Unknown types and any exception give STATE_IXDAREN.
        /// </summary>
        private static ENUM_DongleState GetStateBrandForPanel(PanelInterface.Panel panel)
        {
            ENUM_DongleState brand = ENUM_DongleState.STATE_IXDAREN;
            try
            {
                // A null panel throws here and lands in the catch. Panel types map in groups: for
                // example IFP300_DALLAVIA gives STATE_DALLAVIA and VX8007_FPEMBEDED gives
                // STATE_DALLAVIA_FPEMBEDED. No case maps to STATE_IXDAREN; it comes only from the
                // default branch or the catch.
                switch (panel.GetPanelTypeFromConfig())
                {
                    case DsConfig.PanelType.FP_FACP:
                    case DsConfig.PanelType.FP_CMDCTR:
                    case DsConfig.PanelType.EVLAREN_SLC:

                        brand = ENUM_DongleState.STATE_CYVOVO;
                        break;

                    case DsConfig.PanelType.POLLEDMODEM_HUB1:
                    case DsConfig.PanelType.POLLEDMODEM_HUB2:
                    case DsConfig.PanelType.POLLEDMODEM_HUB3:

                        brand = ENUM_DongleState.STATE_EVLAREN;
                        break;

                    case DsConfig.PanelType.VX8007_FPEMBEDED_POSEMBEDED:

                        brand = ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED_POSEMBEDED;
                        break;

                    case DsConfig.PanelType.VX8000_POLLEDMODEM:
                    case DsConfig.PanelType.IFP2100E_DALLAVIA:
                    case DsConfig.PanelType.IFP300_DALLAVIA:
                    case DsConfig.PanelType.IFP75E_DALLAVIA:

                        brand = ENUM_DongleState.STATE_DALLAVIA;
                        break;

                    case DsConfig.PanelType.VX8007_FPEMBEDED:

                        brand = ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED;
                        break;

                    case DsConfig.PanelType.VX8000_5NP_3DB_4R9_FM_POUND:

                        brand = ENUM_DongleState.STATE_FENNOVEL;
                        break;

                    case DsConfig.PanelType.PMX_PDACB:
                    case DsConfig.PanelType.IxdaRen_FP:

                        brand = ENUM_DongleState.STATE_IXDAREN_FP;
                        break;

                    default:
                        brand = ENUM_DongleState.STATE_IXDAREN;
                        break;
                }
            }
            catch (Exception ex)
            {
                brand = ENUM_DongleState.STATE_IXDAREN;
                clsLogger.LogMessageToFile(ex);
            }
            return brand;
        }

        /// <summary>
        /// Returns the drive root including the separator, e.g. "C:\proj\a.xml" gives "C:\". A path
        /// without ':' gives an empty string, or its root where paths have no drive.
        /// </summary>
        internal static string GetRootDirectory(string fileName)
        {
            try
            {
                if (fileName.Contains(':'))
                {
                    // Takes the text up to the first ':' plus one more character. A string of just
                    // "C:" makes Substring run past the end and throw, which the empty catch turns
                    // into an empty result, as it does for a null name.
                    return fileName.Substring(0, fileName.IndexOf(':') + 2);
                }
                // Where paths have no drive (Mono on Linux), a rooted path's root is "/".
                if (Path.VolumeSeparatorChar == Path.DirectorySeparatorChar)
                    return Path.GetPathRoot(fileName);
            }
            catch (Exception ex)
            {
            }
            return string.Empty;
        }

        internal static bool IsValidToolVersion(Version toolVersion)
        {
            string msg = string.Empty;

            if (toolVersion > clsSharedProp.HFSSAssemblyVersion)
            {
                msg = clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_HIGHER_VERSION_CONFIG);
            }
            else if (toolVersion < clsSharedProp.HFSSAssemblyVersion)
            {
                switch (toolVersion.ToString())
                {
                    // Example: 3.4.2.2740 is accepted when older than the running tool, while
                    // 3.4.2.2742 gets the lower-version message.
                    case "3.0.7.2411":
                    case "3.1.0.2460":
                    case "3.2.0.2550":
                    case "3.3.0.2679":
                    case "3.4.1.2707":
                    case "3.4.2.2740":
                    case "3.5.0.2770":
                    case "3.4.2.2741":
                    case "3.4.3.2750":
                    case "3.4.3.2751":
                    case "3.6.140.0":
                    case "3.4.1.2730":
                    case "7.0.250.0":
                    case "7.0.255.0":
                    case "7.0.300.0":
                    case "7.0.320.0":
                    case "7.0.340.0":
                    case "7.0.350.0":
                    case "8.0.0.0":
                    case "8.0.11.0":
                        break;

                    default:
                        msg = clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_LOWER_VERSION_CONFIG);
                        break;
                }
            }

            if (string.IsNullOrEmpty(msg))
            {
                return true;
            }
            MessageBox.Show(msg, clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        public static void CreateProjectBackup(string fileName)
        {
            try
            {
                // A blank name or a file that does not exist makes no backup and raises no error.
                if (!string.IsNullOrWhiteSpace(fileName))
                {
                    if (File.Exists(fileName))
                    {
                        FileInfo fInfo = new FileInfo(fileName);
                        // The backup sits beside the source with a timestamp prefix, and MMM uses
                        // the current culture's month name. File.Copy does not overwrite, so a
                        // second backup of the same file within the same second throws and is only
                        // logged.
                        string bckFileName = DateTime.Now.ToString("dd-MMM-yyyy-hh-mm-ss_") + fInfo.Name;

                        bckFileName = Path.Combine(fInfo.Directory.ToString(), bckFileName);
                        File.Copy(fileName, bckFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Display name for clsBrand.CurrentBrandValue. All Dallavia variants share one name, and
        /// unlisted brands give an empty string.
        /// </summary>
        public static string GetBrandName()
        {
            string BrandName = string.Empty;
            try
            {
                // Reads the global brand value that UpdateCurrentBrandValue writes from the
                // current panel.
                ENUM_DongleState cBrandValue = clsBrand.CurrentBrandValue;
                switch (cBrandValue)
                {
                    case ENUM_DongleState.STATE_IXDAREN:
                        BrandName = "IxdaRen";
                        break;

                    case ENUM_DongleState.STATE_CYVOVO:
                        BrandName = "Cyvovo";
                        break;

                    case ENUM_DongleState.STATE_EVLAREN:
                        BrandName = "Evlaren";
                        break;

                    case ENUM_DongleState.STATE_FENNOVEL:
                        BrandName = "EVRIREX-7075";
                        break;

                    case ENUM_DongleState.STATE_DALLAVIA:
                    case ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED:
                    case ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED_POSEMBEDED:
                        BrandName = "Dallavia";
                        break;

                    // STATE_IXDAREN_FP, which GetStateBrandForPanel can return, is one state that
                    // lands here.
                    default:
                        BrandName = string.Empty;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return BrandName;
        }

        /// <summary>
        /// The result depends only on the offline token check; an exception gives false, and only
        /// its stack trace is logged, not its message.
        /// </summary>
        public static bool IsUserLoggedIn()
        {
            bool isValid = false;
            try
            {
                OfflineTokenValidators tokenValidators = new OfflineTokenValidators();
                if (tokenValidators.TokenValidator("offline.token"))
                {                    
                    isValid = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile("UILayerUtility", "IsUserLoggedIn", "Error: " + ex.StackTrace);
            }
            return isValid;
        }

        /// <summary>
        /// Unlike IsValidCLSSLicenseTrainingDetails, this doesn't check the token. It needs the
        /// licence flag for Cyvovo, Fennovel and Dallavia, and always passes Evlaren and IxdaRen.
        /// Any other brand fails.
        /// </summary>
        public static bool GetIsValidTraining(clsBrand.ENUM_DongleState configBrand)
        {
            bool isValid = false;
            try
            {                
                // Cyvovo again uses IsFarenyht, and each licensed brand also needs
                // IsValidLicenseForSetConfiguration. Example: Fennovel with both flags true
                // passes; with IsFennovel false it fails.
                if (configBrand == clsBrand.ENUM_DongleState.STATE_CYVOVO && PersistentVariables.Instance.IsValidLicenseForSetConfiguration && PersistentVariables.Instance.IsFarenyht )
                {
                    isValid = true;
                }
                else if (configBrand == clsBrand.ENUM_DongleState.STATE_FENNOVEL && PersistentVariables.Instance.IsValidLicenseForSetConfiguration && PersistentVariables.Instance.IsFennovel)
                {
                    isValid = true;
                }
                else if ((configBrand == clsBrand.ENUM_DongleState.STATE_DALLAVIA || configBrand == clsBrand.ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED || configBrand == clsBrand.ENUM_DongleState.STATE_DALLAVIA_FPEMBEDED_POSEMBEDED) && PersistentVariables.Instance.IsValidLicenseForSetConfiguration)
                {
                    isValid = true;
                }
                else if (configBrand == clsBrand.ENUM_DongleState.STATE_EVLAREN || configBrand == clsBrand.ENUM_DongleState.STATE_IXDAREN)
                {
                    isValid = true;
                }
                else
                {
                    // States not handled above, STATE_IXDAREN_FP among them, fail here, though
                    // IsValidCLSSLicenseTrainingDetails passes them.
                    isValid = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return isValid;
        }
    }
}
