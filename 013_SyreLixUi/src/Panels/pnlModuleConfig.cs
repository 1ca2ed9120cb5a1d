/*
 * Hosts three configuration panels (system, input zones and output groups) on one tab control and
 * feeds whichever tab is showing the configuration defaults, the parent control and the panel
 * number. vSetConfigObject stores those three values and loads the tab that is currently selected;
 * after that, each tab selection loads the newly shown panel from the same stored values. A child
 * panel gets the defaults and parent on its first load and only re-reads the defaults on later
 * loads. In both cases its list is then rebuilt for the stored panel number. Interlock changes
 * reported by the input zones panel are passed on to the system panel.
 */
using SyreLix.Shared;
using SyreLix.Ui.UI;
using SyreLix.Ui.UserControls;
using System;
using System.Windows.Forms;
namespace SyreLix.Ui.Panels
{
    public partial class pnlModuleConfig : UserControl
    {
        /// <summary>
        /// These three fields are set by vSetConfigObject and reused on every tab switch. Until
        /// that call they stay null and 0, and a tab switch passes those values on to the child
        /// panel.
        /// </summary>
        private SyreLix.Dal.v5.Schemas.dsConfigDefaults objDefaults_p = null;
        uc6820 ucParent_p = null;
        byte bytePanelID_p = 0;
        public byte PanelID
        {
            get { return bytePanelID_p; }
        }

        public pnlModuleConfig()
        {
            InitializeComponent();
            // The subscription must come after InitializeComponent, because the designer code
            // assigns null to OnInterlockChanged and would drop any handler added earlier.
            pnlInputZones1.OnInterlockChanged += InterLockChangedHandler;
        }

        /// <summary>
        /// Forwards one skin to all three child panels so that every tab is drawn alike.
        /// </summary>
        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin spSkin)
        {
            if (pnlSystem1 != null)
            {
                pnlSystem1.vApplySkin(spSkin);
            }

            if (pnlInputZones1 != null)
            {
                pnlInputZones1.vApplySkin(spSkin);
            }

            if (pnlOutputGroups1 != null)
            {
                pnlOutputGroups1.vApplySkin(spSkin);
            }
        }

        /// <summary>
        /// Runs when the input zones panel raises an interlock change. The system panel
        /// reconfigures the module, and its int result is handed back to whoever raised the event.
        /// </summary>
        private int InterLockChangedHandler()
        {
            return pnlSystem1.ConfigureModuleForInterlockChange();
        }

        /// <summary>
        /// This handler is wired in the designer file, so removing it also means removing that line
        /// there.
        /// </summary>
        private void tabConfiguration_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Loads the page being shown. bIsInitialized_f picks the path: on the first visit
        /// vSetConfigObject receives the defaults and the parent, and on later visits vInitObject
        /// receives the defaults only. Either way, the list is then filled for the stored panel
        /// number.
        /// </summary>
        private void tabConfiguration_Selected(object sender, TabControlEventArgs e)
        {
            switch (e.TabPage.Name)
            {
                case "tabPageSystem":
                    if (pnlSystem1 != null)
                    {
                        if(!pnlSystem1.bIsInitialized_f)
                        {
                            pnlSystem1.vSetConfigObject(objDefaults_p, ucParent_p);
                        }
                        else
                        {
                            pnlSystem1.vInitObject(objDefaults_p);
                        }
                        pnlSystem1.vPopulateSystemModuleList(bytePanelID_p);
                    }
                    break;
                case "tabPageIPZones":
                    if (pnlInputZones1 != null)
                    {
                        if(!pnlInputZones1.bIsInitialized_f)
                        {
                            pnlInputZones1.vSetConfigObject(objDefaults_p, ucParent_p);
                        }
                        else
                        {
                            pnlInputZones1.vInitObject(objDefaults_p);
                        }
                        pnlInputZones1.vPopulateZonesList(bytePanelID_p);
                    }
                    break;
                case "tabPageOPGrps":
                    if (pnlOutputGroups1 != null)
                    {
                        if (!pnlOutputGroups1.bIsInitialized_f)
                        {
                            pnlOutputGroups1.vSetConfigObject(objDefaults_p, ucParent_p);
                        }
                        else
                        {
                            pnlOutputGroups1.vInitObject(objDefaults_p);
                        }
                        pnlOutputGroups1.vPopulateGroupsList(bytePanelID_p);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs the same steps as tabConfiguration_Selected on the tab that is already selected,
        /// since storing new values raises no Selected event for it. Other tabs pick up the new
        /// values when they are next shown.
        /// </summary>
        public void vSetConfigObject(SyreLix.Dal.v5.Schemas.dsConfigDefaults _dsDefault, uc6820 _ucParent, byte _bytePanelID)
        {
            objDefaults_p = _dsDefault;
            ucParent_p = _ucParent;
            bytePanelID_p = _bytePanelID;
            switch (tabConfiguration.SelectedTab.Name)
            {
                case "tabPageSystem":
                    if (pnlSystem1 != null)
                    {
                        if (!pnlSystem1.bIsInitialized_f)
                        {
                            pnlSystem1.vSetConfigObject(objDefaults_p, ucParent_p);
                        }
                        else
                        {
                            pnlSystem1.vInitObject(objDefaults_p);
                        }
                        pnlSystem1.vPopulateSystemModuleList(bytePanelID_p);
                    }
                    break;
                case "tabPageIPZones":
                    if (pnlInputZones1 != null)
                    {
                        if (!pnlInputZones1.bIsInitialized_f)
                        {
                            pnlInputZones1.vSetConfigObject(objDefaults_p, ucParent_p);
                        }
                        else
                        {
                            pnlInputZones1.vInitObject(objDefaults_p);
                        }
                        pnlInputZones1.vPopulateZonesList(bytePanelID_p);
                    }
                    break;
                case "tabPageOPGrps":
                    if (pnlOutputGroups1 != null)
                    {
                        if (!pnlOutputGroups1.bIsInitialized_f)
                        {
                            pnlOutputGroups1.vSetConfigObject(objDefaults_p, ucParent_p);
                        }
                        else
                        {
                            pnlOutputGroups1.vInitObject(objDefaults_p);
                        }
                        pnlOutputGroups1.vPopulateGroupsList(bytePanelID_p);
                    }
                    break;
            }
        }

        private void pnlSystem1_Load(object sender, EventArgs e)
        {

        }
    }
}
