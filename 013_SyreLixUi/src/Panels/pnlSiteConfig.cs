/*
 * Hosts four configuration panels on tabs and fills each one on demand for a single site.
 * vSetConfigObject stores the defaults dataset, the parent control and the site ID, then loads the
 * panel on the tab showing at that moment. tabSiteMapping_Selected later loads the other panels
 * with the same stored values when their tabs are opened. A panel receives its configuration
 * objects only while it reports itself uninitialized, but its values are repopulated each time its
 * tab is shown.
 */
using System;
using System.Windows.Forms;
using System.Management;
using SyreLix.Shared;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;

namespace SyreLix.Ui.Panels
{
    public partial class pnlSiteConfig : UserControl
    {
        /// <summary>
        /// Stored by vSetConfigObject and reused by the tab handler. Selecting a tab before that
        /// call passes the still unset values to the child panel.
        /// </summary>
        dsConfigDefaults objDefaults_p;
        UserControls.uc6820 ucParent_p;
        byte byteSiteID_p;

        private void tabSiteMapping_Selected(object sender, TabControlEventArgs e)
        {
            try
            {
                // The case strings must equal the Name values given to the tab pages in the
                // designer. A tab whose name matches no case is shown without being loaded.
                switch (e.TabPage.Name)
                {
                    case "tbVoiceSettings":
                        if (!pnlECSSettings1.bIsInitialized_f)
                        { pnlECSSettings1.vSetConfigObject( objDefaults_p, ucParent_p); }
                        pnlECSSettings1.vPopulateValues(byteSiteID_p);
                        break;
                    case "tbVoicePriority":
                        if (!pnlECSPriority1.bIsInitialized_f)
                        { pnlECSPriority1.vSetConfigObject(objDefaults_p, ucParent_p); }
                        pnlECSPriority1.vPopulateValues(byteSiteID_p);
                        break;
                    case "tbVoiceCommand":
                        // Unlike the other panels, the voice command panel also takes the site ID
                        // when it is set up.
                        if (!pnlVoiceCmd1.bIsInitialized_f)
                        { pnlVoiceCmd1.vSetConfigObject(objDefaults_p, ucParent_p, byteSiteID_p); }
                        pnlVoiceCmd1.vPopulateValues(byteSiteID_p);
                        break;
                    case "tbVoiceEventNames":
                        if (!pnlECSEventNames1.bIsInitialized_f)
                        { pnlECSEventNames1.vSetConfigObject(objDefaults_p, ucParent_p); }
                        pnlECSEventNames1.vPopulateValues(byteSiteID_p);
                        break;
                    default:
                        break;
                }
                

            }
            catch (Exception ex)
            {
                // A failure while loading a panel is logged and not rethrown, so selecting the tab
                // still completes.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void SetSiteHeader(string strHeader)
        {
            gbSiteConfig.Text = strHeader;
        }

        public pnlSiteConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the spread skin to the voice command and priority panels. If the first call
        /// throws, the exception is logged and the second panel is left unskinned.
        /// </summary>
        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                if (pnlVoiceCmd1 != null) { pnlVoiceCmd1.vApplySkin(_spSkin); }
                if (pnlECSPriority1 != null) { pnlECSPriority1.vApplySkin(_spSkin); }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }

        public void vSetConfigObject(dsConfigDefaults _dsDefault, UserControls.uc6820 _ucParent, byte _byteSiteID)
        {
            objDefaults_p = _dsDefault;
            ucParent_p = _ucParent;
            byteSiteID_p = _byteSiteID;
            // This switch has no try block, so unlike the tab handler its exceptions reach the
            // caller.
            switch (tabSiteMapping.SelectedTab.Name)
            {
                case "tbVoiceSettings":
                    if (!pnlECSSettings1.bIsInitialized_f)
                    { pnlECSSettings1.vSetConfigObject(_dsDefault, _ucParent); }
                    pnlECSSettings1.vPopulateValues(_byteSiteID);
                    break;
                case "tbVoicePriority":
                    if (!pnlECSPriority1.bIsInitialized_f)
                    { pnlECSPriority1.vSetConfigObject(_dsDefault , _ucParent); }
                    pnlECSPriority1.vPopulateValues(_byteSiteID);
                    break;
                case "tbVoiceCommand":
                    if (!pnlVoiceCmd1.bIsInitialized_f)
                    { pnlVoiceCmd1.vSetConfigObject(_dsDefault, _ucParent, byteSiteID_p); }
                    pnlVoiceCmd1.vPopulateValues(_byteSiteID);

                    break;
                case "tbVoiceEventNames":
                    if (!pnlECSEventNames1.bIsInitialized_f)
                    { pnlECSEventNames1.vSetConfigObject(_dsDefault, ucParent_p); }
                    pnlECSEventNames1.vPopulateValues(_byteSiteID);
                    break;
                default:
                    break;
            }
        }
       
    }
}
