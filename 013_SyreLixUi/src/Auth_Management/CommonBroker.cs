/*
 * Builds the feature list that the licence UI works from, afresh on each call. Entries go in a
 * fixed order: panel configuration, program validation, the brand-dependent download-database
 * entries, firmware download and reports. The brand comes from the product key manager created
 * with the broker, so lists can differ only in that middle block. Failures are logged and whatever
 * was added so far is returned, so callers always get a list, never null.
 */
using SyreLix.Ui.Classes;
using SyreLix.Utility;
using System;
using System.Collections.Generic;

namespace SyreLix.Ui.Auth_Management
{
    public class CommonBroker
    {
        /// <summary>
        /// Created once per broker and used only for the brand lookup in GetFeaturesList.
        /// </summary>
        ApplicationProductKeyManager applicationProductKeyManager;
        public CommonBroker()
        {
            applicationProductKeyManager = new ApplicationProductKeyManager();
        }

        /// <summary>
        /// Entry count by brand: Dallavia gives 5 entries, IxdaRen gives 4 and any other brand
        /// gives 6. If the brand lookup throws, only the first two entries are returned.
        /// </summary>
        public List<LicenseFeatures> GetFeaturesList()
        {
            List<LicenseFeatures> features = new List<LicenseFeatures>();
            try
            {
                // No Feature_Id is set here, so this entry carries the int default of 0, and it is
                // the only entry that needs no licence.
                features.Add(new LicenseFeatures
                {
                    Feature_Name = "Panel Configuration",
                    Feature_Description = "Panel Configuration",
                    Feature_Key = "ID_PanelConfiguration",
                    Feature_isLicenseRequired = false,
                    Feature_isTrainingCompleted_notExpired = true
                });

                features.Add(new LicenseFeatures
                {
                    Feature_Id = 46,
                    Feature_Name = "Program Validation",
                    Feature_Description = "Program Validation\u00A0of Tools Database",
                    Feature_Key = "ID_ProgramValidation",
                    Feature_isLicenseRequired = true,
                    Feature_isTrainingCompleted_notExpired = true
                });

                string brandName = applicationProductKeyManager.GetBrandNameBySelectedApplicationProductKey();
                // Dallavia gets one download entry and IxdaRen gets none. Any other brand,
                // including an unknown name, gets both the IFP and EVRIREX entries.
                if (brandName == Shared.clsSharedProp.eSKSSBrands.Dallavia.ToString())
                {
                    // The download-database entries set no training flag, so
                    // Feature_isTrainingCompleted_notExpired stays false for them, unlike the
                    // entries before and after.
                    features.Add(new LicenseFeatures
                    {
                        Feature_Id = 119,
                        Feature_Name = "Download Database",
                        Feature_Description = "Download config from Tools Database",
                        Feature_isLicenseRequired = true,
                        Feature_Key = "ID_DownloadDatabase",
                        Feature_PanelType = "Dallavia"
                    });
                }
                else if (brandName != Shared.clsSharedProp.eSKSSBrands.IxdaRen.ToString())
                {
                    // Both IFP and EVRIREX entries share Feature_Id 119 and differ by Feature_Key and
                    // Feature_PanelType.
                    features.Add(new LicenseFeatures
                    {
                        Feature_Id = 119,
                        Feature_Name = "Download IFP Database",
                        Feature_Description = "Download config from Tools IFP Database",
                        Feature_isLicenseRequired = true,
                        Feature_Key = "ID_DownloadDatabase_IFP",
                        Feature_PanelType = "IFP"
                    });

                    features.Add(new LicenseFeatures
                    {
                        Feature_Id = 119,
                        Feature_Name = "Download EVRIREX Database",
                        Feature_Description = "Download config from Tools EVRIREX Database",
                        Feature_isLicenseRequired = true,
                        Feature_Key = "ID_DownloadDatabase_EVRIREX",
                        Feature_PanelType = "EVRIREX"
                    });
                }

                features.Add(new LicenseFeatures
                {
                    Feature_Id = 50,
                    Feature_Name = "Download Firmware",
                    Feature_Description = "Download Firmware from Tools Database",
                    Feature_isLicenseRequired = true,
                    Feature_Key = "ID_DownloadFirmware",
                    Feature_isTrainingCompleted_notExpired = true
                });

                features.Add(new LicenseFeatures
                {
                    Feature_Id = 52,
                    Feature_Name = "Reports",
                    Feature_Description = "Reports of Tools Database",
                    Feature_isLicenseRequired = true,
                    Feature_Key = "ID_Reports",
                    Feature_isTrainingCompleted_notExpired = true
                });

            }

            catch (Exception ex)
            {
                // An exception anywhere above lands here, and the entries added before it are
                // kept.
                clsLogger.LogMessageToFile(ex);
            }
            return features;
        }

    }

    /// <summary>
    /// Plain data record for one feature; properties not set by the builder keep their defaults of
    /// 0, null or false.
    /// </summary>
    public class LicenseFeatures
    {
        public int Feature_Id { get; set; }
        public string Feature_Name { get; set; }
        public string Feature_Description { get; set; }
        public string Feature_Key { get; set; }
        public bool Feature_isLicenseRequired { get; set; }
        public bool Feature_isTrainingCompleted_notExpired { get; set; }
        /// <summary>
        /// Set only on the download-database entries; null on the rest.
        /// </summary>
        public string Feature_PanelType { get; set; }
    }

}
