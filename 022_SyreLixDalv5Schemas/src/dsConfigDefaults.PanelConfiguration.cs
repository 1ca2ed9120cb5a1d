namespace SyreLix.Dal.v5.Schemas {

    public partial class dsConfigDefaults : global::System.Data.DataSet {

        /// <summary>
        /// The panel whose configuration the look-ups read, as 013's screens hand it in through Initialize.
        /// </summary>
        public PanelInterface.Panel PanelConfiguration;

        /// <summary>
        /// The configuration the look-ups read: the panel's OLDDSCONFIG once a panel is set, else the data set
        /// the screens assign here.
        /// </summary>
        public BrasaNo.DsConfig dsConfiguration {
            get {
                return (PanelConfiguration != null) ? PanelConfiguration.OLDDSCONFIG : _dsConfiguration;
            }
            set {
                if (PanelConfiguration != null)
                    PanelConfiguration.OLDDSCONFIG = value;
                else
                    _dsConfiguration = value;
            }
        }

        /// <summary>
        /// Points the look-ups at the panel's configuration.
        /// </summary>
        public void Initialize(PanelInterface.Panel panel)
        {
            PanelConfiguration = panel;
        }

        /// <summary>
        /// The description an internal module of type iType shows for the panel: its module type text.
        /// </summary>
        public static string GetModuledescription(int iType, string strType, PanelInterface.Panel panel)
        {
            return strType;
        }
    }
}
