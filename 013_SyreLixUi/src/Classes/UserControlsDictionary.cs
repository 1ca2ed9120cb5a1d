using System.Collections.Generic;

namespace SyreLix.Ui.Classes
{ 
    /// <summary>
    /// Links a DsConfig to the brand it was opened under.
    /// </summary>
    public class UserControlBrandDSConfig
    {
        public BrasaNo.DsConfig DsConfig { get; set; }
        public SyreLix.Shared.clsSharedProp.eSKSSBrands SKSSBrand { get; set; }
    }

    public class UserControlsDictionary
    {
        
        /// <summary>
        /// Shared by all users of the class. The key is an int chosen by callers.
        /// </summary>
        public static Dictionary<int, UserControlBrandDSConfig> CurrentAccVsDsConfigs = new Dictionary<int, UserControlBrandDSConfig>(); 
       
    }
}
