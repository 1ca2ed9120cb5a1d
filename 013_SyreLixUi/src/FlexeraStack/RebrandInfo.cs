/*
 * Static lookup tables that relate panel brand names. The license parser reads
 * SupportedBrandInLicense, while the other lists and maps group brands by generic panel and give
 * numeric ids.
 */
using System.Collections.Generic;

namespace SyreLix.Ui.FlexeraStack
{
  public class RebrandInfo
  {
    public static Dictionary<string, string> LicensableBrandVsGenericBrand = new Dictionary<string, string>()
    {
      {"IFP_75","6700"},
      {"IFP_300","6808"},
      {"6820","6808"}
    };

    public static List<string> NonBrandablePanels = new List<string>()
    {
      "6820", "IFP_75","IFP_300"
    };

    public static List<string> SK6700Group = new List<string>()
    {
      "6700", "IFP_75"
    };

    public static List<string> SK6808Group = new List<string>()
    {
      "6808", "6820", "IFP_300"
    };

    public static List<string> HoneywellAccountCompanyNames = new List<string>()
    {
      "Honeywell Internal US", "Honeywell Internal GW",  "Honeywell Internal CSM"
      , "Honeywell Internal Tools Test ESD", "Honeywell Internal Canada", "Honeywell Internal ASEAN", "Honeywell Internal Hkg Mca Twn"
    };

    /// <summary>
    /// Keyed by the text after "CLSS_" in a license feature name; for example "CLSS_SK_6820" yields
    /// the key "SK_6820" and the brand "6820".
    /// </summary>
    public static Dictionary<string, string> SupportedBrandInLicense = new Dictionary<string, string>()
    {
      {"IFP_75","IFP_75"},
      {"IFP_300","IFP_300"},
      {"SK_6820","6820"}
    };

    /// <summary>
    /// Ids exist only for 6700 and 6808, which are also the values of
    /// LicensableBrandVsGenericBrand.
    /// </summary>
    public static Dictionary<string, int> PanelTypeIds = new Dictionary<string, int>()
    {
      {"6700",49},
      {"6808",50}
    };
  }
}
