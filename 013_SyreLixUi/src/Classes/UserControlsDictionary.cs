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
        /// Shared by all users of the class. The key is the window's own control: hash codes, which
        /// Mono gives again to another control once a collection has moved the first, cannot tell windows apart.
        /// </summary>
        public static Dictionary<UserControls.uc6820, UserControlBrandDSConfig> CurrentAccVsDsConfigs = new Dictionary<UserControls.uc6820, UserControlBrandDSConfig>(); 
       
    }
}
