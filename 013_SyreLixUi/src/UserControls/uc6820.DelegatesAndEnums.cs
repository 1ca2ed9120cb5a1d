/*
 * Declares delegate types for the uc6820 control and the eCommunicatorType enum, whose two members
 * carry explicit integer values.
 */
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Properties;
using SyreLix.Utility;
using System.Timers;
using System.Windows.Forms;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region Variables
        public delegate void DisplayAutoSyncStatus(string status);
        private delegate void PassWindow(string strTag);
        #endregion

        #region Enums
        /// <summary>
        /// Casting between this enum and int uses these explicit numbers.
        /// </summary>
        internal enum eCommunicatorType
        {
            IFP2100 = 207,

            IFP2000 = 40
        }

        #endregion
    }
}
