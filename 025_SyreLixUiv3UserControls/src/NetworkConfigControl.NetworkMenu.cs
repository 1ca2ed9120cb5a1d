/*
 * Drives the context menu of the network tree view. When the menu opens, it shows or hides Delete
 * and Rename from the selection and enables Add Site and Add Panel only below the maximum reported
 * by the configuration dataset. The add handlers check that limit again. If room remains, they
 * open frmAddPanel and pass its values to vAddSite or vAddPanel; otherwise they show a localized
 * error. Any exception in either add handler is logged rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MultiselectTreeView;
using SyreLix.Lang;
using SyreLix.Utility;
using SkInteropPanelv3;
using SyreLix.Ui.v3.Forms;

namespace SyreLix.Ui.v3.UserControls
{
    /// <summary>
    /// This UserControl provides the Panel | Network configuration section in RoomWire
    /// </summary>
    public partial class NetworkConfigControl : UserControl
    {
        private void cmNetwork_Opening(object sender, CancelEventArgs e)
        {
            // The node whose tag contains "Network" cannot be deleted or renamed, but only when it
            // is the sole selected node; with several nodes selected, both items stay visible.
            if (mstvPanelNwConfig.SelectedNodes.Count == 1 && mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Network"))
            {
                cmiNWDelete.Visible = false;
                cmiNWRename.Visible = false;
            }
            else
            {
                cmiNWDelete.Visible = true;
                cmiNWRename.Visible = true;
            }

            // Sites and panels share the limit from GetMaximumPanelsAllowed; for example, with a
            // limit of 8 and 8 NetworkSite rows, Add Site is greyed out.
            if (dsConfiguration_f.Tables["NetworkSite"].Rows.Count >= Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
            {
                cmiNWAddSite.Enabled = false;
            }
            else
            {
                cmiNWAddSite.Enabled = true;
            }

            // lstbytePanelID_p holds the panel IDs in use, so its count is the number of existing
            // panels.
            if (lstbytePanelID_p.Count >= Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
            {
                cmiNWAddPanel.Enabled = false;
            }
            else
            {
                cmiNWAddPanel.Enabled = true;
            }
        }

        private void cmiNWAddSite_Click(object sender, EventArgs e)
        {
            try
            {
                // The limit is checked again at click time, not only when the menu opens.
                if (dsConfiguration_f.Tables["NetworkSite"].Rows.Count != Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
                {
                    frmAddPanel_p = new frmAddPanel("Site", dsConfiguration_f.GetMaximumPanelsAllowed());
                    if (frmAddPanel_p.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's byteNoOfPanel_f carries how many sites the user asked to
                        // add.
                        byte byteNoOfSitesPanel = frmAddPanel_p.byteNoOfPanel_f;
                        vAddSite(byteNoOfSitesPanel);
                    }
                }
                else
                {
                    string strMaxSitesMessage = clsLang.strGetValue(clsLang.SKSS_MAXSITES);
                    // The localized text has a %s placeholder that receives the limit.
                    strMaxSitesMessage = strMaxSitesMessage.Replace("%s", dsConfiguration_f.GetMaximumPanelsAllowed().ToString());
                    MessageBox.Show(strMaxSitesMessage, clsLang.strGetValue(clsLang.SKSS_ADDSITE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiNWDelete_Click(object sender, EventArgs e)
        {
            vDeleteSitePanel();
        }

        private void cmiNWAddPanel_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstbytePanelID_p.Count != Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
                {
                    frmAddPanel_p = new frmAddPanel("Panel", dsConfiguration_f.GetMaximumPanelsAllowed());
                    // The dialog is pre-filled with the ID from byteGetNextPanelID, but the user
                    // may change it, so the ID is read back from the dialog after OK.
                    frmAddPanel_p.bytePanelId_f = byteGetNextPanelID(dsConfiguration_f.GetMaximumPanelsAllowed());
                    if (frmAddPanel_p.ShowDialog() == DialogResult.OK)
                    {
                        byte byteSelectedPanelId = frmAddPanel_p.bytePanelId_f;
                        byte byteNoOfSitesPanel = frmAddPanel_p.byteNoOfPanel_f;
                        vAddPanel(byteSelectedPanelId, byteNoOfSitesPanel);
                    }
                }
                else
                {
                    string strMaxPanelsMessage = clsLang.strGetValue(clsLang.SKSS_MAXPANELS);
                    strMaxPanelsMessage = strMaxPanelsMessage.Replace("%s", dsConfiguration_f.GetMaximumPanelsAllowed().ToString());
                    MessageBox.Show(strMaxPanelsMessage, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiNWRename_Click(object sender, EventArgs e)
        {
            // The Network node stays read-only. LabelEdit must be switched on before BeginEdit so
            // the tree accepts the edit.
            if (!mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Network"))
            {
                mstvPanelNwConfig.LabelEdit = true;
                mstvPanelNwConfig.SelectedNode.BeginEdit();
            }
        }

        private delegate void PassWindow(string strTag);
    }
}
