using SyreLix.Dal;
using SyreLix.Dal.EventLog;
using SyreLix.Lang;
using SyreLix.Panel;
using SyreLix.Panel.ServerCommunication;
using SyreLix.Panel.ServerCommunication.DataEntities;
using SyreLix.Shared;
using SyreLix.Shared.Models;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.PanelConfigurations;
using SyreLix.Ui.Properties;
using SyreLix.Utility;
using SyreLix.Utility.PanelFeaturesComparer;
using SyreLix.Utility.Validations;
using SyreLix.Vendor.Honeywell;
using System.Timers;
using System.Windows.Forms;
using static SyreLix.Panel.ServerCommunication.CSick;
using static PanelInterface.Helpers.Models.PanelFeature;
using static SyreLix.Dal.Help;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region Variables
        /// <summary>
        /// Callback signature for reporting auto-sync status text.
        /// </summary>
        public delegate void DisplayAutoSyncStatus(string status);
        private delegate void PassWindow(string strTag);
        #endregion

        #region Enums
        /// <summary>
        /// Members carry explicit values, so declaration order does not define them.
        /// </summary>
        internal enum eCommunicatorType
        {
            IFP2100 = 207,

            IFP2000 = 40
        }

        #endregion
    }
}
