/*
 * Lists the panels of one site as tiles under the site name. When the user picks a tile, the
 * parent control is asked to select that panel. SetConfigObject stores the site and the parent,
 * then builds the list through UpdateDisplay.
 */
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Ui.UserControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SyreLix.Ui.Panels
{
    public partial class pnlSiteSummary : UserControl
    {
        private dsConfigDefaults defaults;
        private uc6820 parent;
        private byte siteID;
        
        public pnlSiteSummary()
        {
            InitializeComponent();
            
        }

        public void UpdateDisplay()
        {
            // Any exception is caught and dropped, so a failure part way through leaves the site
            // name and any tiles added so far on screen.
            try
            {
                labelSiteName.Text = PanelManager.currentPanel.GetSiteName(siteID);
                // Clearing removes the placeholder tiles from the designer as well as the tiles
                // from any earlier call.
                listView1.Items.Clear();
                listView1.TileSize = new Size(200, 45);
                // Tile view shows sub-item text only for columns that exist, so three headers are
                // added for the name, type and number strings.
                listView1.Columns.AddRange(new ColumnHeader[] { new ColumnHeader(), new ColumnHeader(), new ColumnHeader() });
                List<int> temp = new List<int>(PanelManager.currentPanel.GetPanelsInSite((int)siteID));
                foreach (int panelID in temp)
                {
                    ListViewItem itemEntry = new ListViewItem(new string[] { PanelManager.currentPanel.GetPanelName(panelID), 
                                                                      PanelManager.currentPanel.GetPanelTypeFromConfig(panelID).GetEnumDescription().ToString(),
                                                                      "Panel Number: " + panelID.ToString()}, 0);
                    // The panel ID is kept in Tag so that the selection handler can read it back.
                    itemEntry.Tag = panelID;
                    listView1.Items.Add(itemEntry);
                }

                
            }
            catch(Exception )
            { }
        }

        public void SetConfigObject(byte siteID, SyreLix.Dal.v5.Schemas.dsConfigDefaults dsDefault, uc6820 ucParent)
        {
            defaults = dsDefault;
            parent = ucParent;
            this.siteID = siteID;
            UpdateDisplay();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView view = (ListView)sender;
            // Deselecting, including when UpdateDisplay clears the list, also raises this event
            // with nothing selected; this check skips that case. parent must already be set
            // through SetConfigObject.
            if (view.SelectedIndices.Count > 0)
            {
                parent.SelectPanelByID(Convert.ToInt32(view.Items[view.SelectedIndices[0]].Tag));
            }
        }

    }
}
