/*
 * Shows one panel's name with its type description, plus its counts of zones, output groups and
 * addressable points. All of these are read from PanelManager.currentPanel.
 */
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.UserControls;
using SyreLix.Shared;
using System.Windows.Forms;

namespace SyreLix.Ui.Panels
{
    public partial class pnlPanelSummary : UserControl
    {
        private dsConfigDefaults defaults;
        private uc6820 parent;
        private int siteID;
        private int panelID;

        public pnlPanelSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The labels are filled only here, so they keep their text until this method is called
        /// again.
        /// </summary>
        public void SetConfigObject(int siteID, int panelID, SyreLix.Dal.v5.Schemas.dsConfigDefaults dsDefault, uc6820 ucParent)
        {
            defaults = dsDefault;
            parent = ucParent;
            this.siteID = siteID;
            this.panelID = panelID;

            labelPanelName.Text = PanelManager.currentPanel.GetPanelName(this.panelID) + " (" + PanelManager.currentPanel.GetPanelTypeFromConfig(this.panelID).GetEnumDescription() + ")";
            // The cast keeps only the low byte, so a panel ID of 257 would be looked up as 1.
            labelZones.Text = PanelManager.currentPanel.ZonesOnPanel((byte)this.panelID).ToString();
            labelOPGs.Text = PanelManager.currentPanel.GetOutputGroupsOnPanel(this.panelID, PanelManager.currentPanel.GetPanelTypeFromConfig()).ToString();
            labelSLCPoints.Text = PanelManager.currentPanel.AddressablePointsInPanel(this.panelID).ToString();

        }
    }
}
