/*
 * Moves panels between sites by drag and drop in the network tree, and builds the tree's context
 * menu according to the kind of node selected, with handlers for adding sites and panels,
 * replicating sites, changing a panel ID, deleting and renaming. A node's kind and ID are read
 * from its Tag string, such as "Panel 3" or "Module 1", and a site is any node whose parent is
 * tagged "Network". The drag handlers share treePreviousNode_p to undo the highlight left by the
 * previous DragOver. The menu handlers keep several things in step with PanelManager.currentPanel
 * and its dataset: the tree nodes, lstbytePanelID_p, and the selection tables keyed by panel ID.
 */
using SyreLix.Ui.Forms;
using SyreLix.Ui.UI;
using SyreLix.Ui.Panels;
using static PanelInterface.Enums;
using static PanelInterface.Panel;
using PanelInterface.Branding;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MultiselectTreeView;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region TreeEvents

        /// <summary>
        /// Finds the target site, then moves each selected panel whose site differs from it. Each
        /// refusal adds a message line starting with a newline to errorMsg. An exception is logged
        /// and leaves errorMsg with whatever text was built before it.
        /// </summary>
        private void MovePannel(TreeNode destinationNode, List<TreeNode> selectedPanelNodes, out string errorMsg)
        {
            // After the call, an empty errorMsg means no refusal was recorded; a logged exception
            // does not add text either.
            errorMsg = string.Empty;
            try
            {
                // A null or empty selection, or a null destination, returns without doing anything
                // and without a message.
                if (selectedPanelNodes != null && selectedPanelNodes.Count > 0 && destinationNode != null)
                {
                    // The site is either the destination itself or the destination's direct
                    // parent. Only one level is climbed, so dropping on a module (Module 2 under
                    // Panel 3 under a site) finds no site and takes the error branch.
                    TreeNode sitenode = null;
                    if (IsSiteNode(destinationNode))
                    {
                        sitenode = destinationNode;
                    }
                    else if (destinationNode.Parent != null && IsSiteNode(destinationNode.Parent))
                    {
                        sitenode = destinationNode.Parent;
                    }
                    if (sitenode != null)
                    {
                        // For a site node, GetSiteID returns the last space-separated word of its
                        // own tag as a number.
                        int siteid = GetSiteID(sitenode);
                        int tempsiteid = 0;
                        int panelid = 0;
                        foreach (TreeNode panelnode in selectedPanelNodes)
                        {
                            panelid = GetPanelID(panelnode);
                            // The panel's current site is found by walking up from the panel node
                            // to the child of "Network".
                            tempsiteid = GetSiteID(GetSiteOrParentSiteNode(panelnode));
                            // Panels already in the target site, and IDs that come back as 0, are
                            // skipped without any message.
                            if (panelid > 0 && tempsiteid > 0 && siteid != tempsiteid)
                            {
                                // For the SED brand a site holds a single panel. The move is
                                // refused if the target site already has any panel or if more than
                                // one node is selected. The break ends the loop, so no later panel
                                // in the selection is tried.
                                if (PanelManager.currentPanel.GetBrandTypeFromConfig() == clsSharedProp.eSKSSBrands.SED)
                                {
                                    // SED Brad: add only a signle panel at a time
                                    if (PanelManager.currentPanel.GetNumberOfPanelsInSite(siteid) > 0 || selectedPanelNodes.Count > 1)
                                    {
                                        errorMsg += Environment.NewLine + clsLang.strGetValue(clsLang.SKSS_ONLY_ONE_PANEL_ALLOWDED_PER_SITE);
                                        break;
                                    }
                                }

                                // The site counts as installed when GetTotalVCMRVMBySite reports a
                                // nonzero total for the target site.
                                bool installedSite = PanelManager.currentPanel.GetTotalVCMRVMBySite(siteid) > 0 ? true : false;
                                // IsFlashTypeInstalled is summed over the LVCM, RVCM and VM flash
                                // types; a sum greater than zero marks the panel as installed.
                                bool installedPanel = (PanelManager.currentPanel.IsFlashTypeInstalled(Convert.ToUInt16(panelid), Convert.ToUInt16(flashDataType.LVCM)) +
                                    PanelManager.currentPanel.IsFlashTypeInstalled(Convert.ToUInt16(panelid), Convert.ToUInt16(flashDataType.RVCM)) +
                                    PanelManager.currentPanel.IsFlashTypeInstalled(Convert.ToUInt16(panelid), Convert.ToUInt16(flashDataType.VM))) > 0 ? true : false;

                                // The move is refused only when both the site and the panel are
                                // installed; either one alone is allowed. The message fills %panel
                                // and %site, so moving panel 4 to site 2 shows 4 and 2.
                                if (installedSite && installedPanel)
                                {

                                    errorMsg += Environment.NewLine + clsLang.strGetValue(clsLang.SKSS_VOICEPANELMOVE).Replace("%panel", Convert.ToString(panelid)).Replace("%site", Convert.ToString(siteid));
                                }
                                else
                                {

                                    // The copy is attached to the site first. Its copied children
                                    // are then cleared and each direct child of the original is
                                    // cloned again; TreeNode.Clone copies a node's whole subtree,
                                    // so grandchildren are kept.
                                    TreeNode newTreeNode = (TreeNode)panelnode.Clone();
                                    sitenode.Nodes.Add(newTreeNode);
                                    newTreeNode.Nodes.Clear();
                                    foreach (TreeNode childTreeNode in panelnode.Nodes)
                                    {
                                        newTreeNode.Nodes.Add((TreeNode)childTreeNode.Clone());
                                    }
                                    // The original node is removed only after the copy is in
                                    // place. The first NetworkMember row for the panel then gets
                                    // the new siteNumber, the site mapping is audited, and
                                    // AcceptChanges commits the edit so the row no longer reads as
                                    // modified.
                                    panelnode.Remove();
                                    PanelManager.currentPanel.GetNetworkMemberByPanelID(panelid)[0]["siteNumber"] = siteid;
                                    PanelManager.currentPanel.AuditPanelSiteMapping(siteid);
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkMember"].AcceptChanges();
                                }
                            }
                        }
                    }
                    else
                    {
                        // This is an assignment, not an append, so any earlier text is replaced.
                        // It happens when the destination is neither a site nor a direct child of
                        // one.
                        errorMsg = Environment.NewLine + clsLang.strGetValue(clsLang.SKSS_SELECT_VALID_NODE_FOR_MOVE);
                    }
                }
            }
            catch (Exception exp)
            {
                // The exception is logged but not rethrown, so nodes and rows moved before the
                // failure stay moved.
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// True only for a tag of the form "Module N" with N greater than 0. A null tag, a missing
        /// number or a non-numeric number throws inside the try and gives false. For example,
        /// "Module 5" is true, while "Module 0" and "Module" are false.
        /// </summary>
        private bool IsModuleNode(TreeNode node)
        {
            bool flag = false;
            try
            {
                string[] str = node.Tag.ToString().Split(' ');
                if (str[0] == "Module" && int.Parse(str[1]) > 0)
                {
                    flag = true;
                }
            }
            catch { }
            return flag;
        }

        /// <summary>
        /// Same test with "Panel" as the first word. Words after the number are ignored, so "Panel
        /// 3 x" still counts.
        /// </summary>
        private bool IsPanelNode(TreeNode node)
        {
            bool flag = false;
            try
            {
                string[] str = node.Tag.ToString().Split(' ');
                if (str[0] == "Panel" && int.Parse(str[1]) > 0)
                {
                    flag = true;
                }
            }
            catch { }
            return flag;
        }

        /// <summary>
        /// Only the parent's tag is tested, never the node's own tag. A root node has a null
        /// Parent, which throws and gives false.
        /// </summary>
        private bool IsSiteNode(TreeNode node)
        {
            bool flag = false;
            try
            {
                if (node.Parent.Tag.ToString() == "Network")
                {
                    flag = true;
                }
            }
            catch { }
            return flag;
        }

        /// <summary>
        /// Traverses the specified node backwards and finds Site tree node
        /// </summary>
        /// <param name="node: tree node"></param>
        /// <returns: site tree node></returns>
        private TreeNode GetSiteOrParentSiteNode(TreeNode node)
        {
            TreeNode siteNode = null;
            try
            {
                // Climbs until the current node's parent is tagged "Network", so a site node
                // returns itself. Starting at the Network node or another root runs into a null
                // Parent, and the caught exception makes the result null.
                while (node.Parent.Tag.ToString() != "Network")
                {
                    node = node.Parent;
                }
                if (node.Parent.Tag.ToString() == "Network")
                {
                    siteNode = node;
                }
            }
            catch { }
            return siteNode;
        }
        /// <summary>
        /// Traverses the specified node backwards and finds Panel tree node
        /// </summary>
        /// <param name="node: tree node"></param>
        /// <returns: panel tree node></returns>
        private TreeNode GetPanelOrParentPanelNode(TreeNode node)
        {
            TreeNode panelNode = null;
            try
            {
                // A qualifying tag has exactly two words, the first being "Panel". Unlike
                // IsPanelNode, the number is not checked, and "Panel" alone or a three-word tag is
                // climbed past. If no ancestor qualifies, the climb reaches a null Parent and the
                // result is null.
                string[] str = node.Tag.ToString().Split(' ');
                while (!(str[0] == "Panel" && str.Length == 2))
                {
                    node = node.Parent;
                    str = node.Tag.ToString().Split(' ');
                }
                if (str[0] == "Panel" && str.Length == 2)
                {
                    panelNode = node;
                }
            }
            catch { }
            return panelNode;
        }

        private void mstvPanelNwConfig_DragEnter(object sender, DragEventArgs e)
        {
            // Clearing the previous node at the start of each drag means DragOver will not
            // recolour a node left over from an earlier drag.
            treePreviousNode_p = null;
            // Move is offered whatever data is being dragged.
            e.Effect = DragDropEffects.Move;
        }

        private void mstvPanelNwConfig_DragOver(object sender, DragEventArgs e)
        {
            // Restores the node highlighted by the last DragOver. Selected nodes are skipped so
            // that they keep their selection colours.
            if (treePreviousNode_p != null && !mstvPanelNwConfig.SelectedNodes.Contains(treePreviousNode_p))
            {
                treePreviousNode_p.BackColor = Color.White;
                treePreviousNode_p.ForeColor = SystemColors.ControlText;
            }

            // vDragScroll runs before the hit test, so a scroll caused by this event comes before
            // the node under the cursor is found.
            vDragScroll(sender, e);

            // The event gives screen coordinates, so they are converted to the tree's client space
            // before GetNodeAt.
            Point Location = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));

            TreeNode currentNode = ((TreeView)sender).GetNodeAt(Location);

            // Over empty space currentNode is null, so nothing is highlighted and the next
            // DragOver has nothing to restore.
            if (currentNode != null && !mstvPanelNwConfig.SelectedNodes.Contains(currentNode))
            {
                currentNode.BackColor = SystemColors.Highlight;
                currentNode.ForeColor = SystemColors.HighlightText;
            }

            // The previous highlight is always cleared before the new one is set, so hovering over
            // the same node clears and then sets its colours again.
            treePreviousNode_p = currentNode;
        }

        private void mstvPanelNwConfig_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode node;
            node = (TreeNode)e.Item;

            // A drag starts only when the grabbed item is a panel node. The data is the whole
            // SelectedNodes collection, so every selected node travels with it, not just the one
            // grabbed.
            if (node != null && IsPanelNode(node))
            {
                if (treePreviousNode_p != null && !mstvPanelNwConfig.SelectedNodes.Contains(treePreviousNode_p))
                {
                    treePreviousNode_p.BackColor = Color.White;
                    treePreviousNode_p.ForeColor = SystemColors.ControlText;
                }
                this.DoDragDrop(mstvPanelNwConfig.SelectedNodes, DragDropEffects.Move);
            }
        }

        private void mstvPanelNwConfig_DragLeave(object sender, EventArgs e)
        {
            // Only the colours are reset; treePreviousNode_p stays set until the next DragEnter
            // clears it.
            if (treePreviousNode_p != null && !mstvPanelNwConfig.SelectedNodes.Contains(treePreviousNode_p))
            {
                treePreviousNode_p.BackColor = Color.White;
                treePreviousNode_p.ForeColor = SystemColors.ControlText;
            }
        }

        private void mstvPanelMapping_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled keeps these nine characters from reaching the control, for example
            // while a node label is being edited.
            if (e.KeyChar == '{' || e.KeyChar == '}' || e.KeyChar == '|' || e.KeyChar == '\\' ||
                 e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '~' || e.KeyChar == '%' || e.KeyChar == '^')
            {
                e.Handled = true;
            }
        }

        private void mstvPanelMapping_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The Delete key takes the same vDeleteSitePanel(false) path that the Delete menu
                // item uses for shallow nodes.
                vDeleteSitePanel(false);
            }
        }

        #endregion TreeEvents

        #region ContextMenu
        private void cmNetwork_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is rebuilt on each opening from SelectedNode, which may differ from the
            // node under the mouse.
            ContextMenuUpdate(mstvPanelNwConfig.SelectedNode);
        }

        /// <summary>
        /// Update Network Tree context menu according to selected node type
        /// </summary>
        /// <param name="trSelectedNode" Selected tree node</param>
        private void ContextMenuUpdate(TreeNode trSelectedNode)
        {
            // Every menu item is hidden first and the type-specific method then shows the ones
            // that apply. A null selected node throws; the exception is logged and the menu stays
            // fully hidden.
            try
            {
                for (int i = 0; i < cmNetwork.Items.Count; i++)
                {
                    if (cmNetwork.Items[i] is ToolStripMenuItem)
                    {
                        cmNetwork.Items[i].Visible = false;
                    }
                }

                // The separators are not ToolStripMenuItems, so the loop above skips them and they
                // are hidden here.
                toolStripSeparator2.Visible = false;
                toolStripSeparator1.Visible = false;

                // The localized words are tested in this order: network, site, panel, module.
                // Since Contains is used, a tag holding two of these words takes the first branch
                // that matches.
                if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_NETWORK)))
                {
                    ContextMenuUpdateForNetworkNode();
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_SITE)))
                {
                    // Fixed child nodes listed in lstDefaultNodesUnderSite get a menu with
                    // everything hidden.
                    if (!lstDefaultNodesUnderSite.Contains(trSelectedNode.Tag.ToString()))
                    {
                        ContextMenuUpdateForSiteNode();
                        toolStripSeparator1.Visible = true;
                        toolStripSeparator2.Visible = true;
                    }
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_PANEL)))
                {
                    // Fixed nodes listed in lstDefaultNodesUnderPanel also get an empty menu. Real
                    // panel nodes also pass their tag to DisplayUISelectedNodePanel.
                    if (!lstDefaultNodesUnderPanel.Contains(trSelectedNode.Tag.ToString()))
                    {
                        ContextMenuUpdateForPanelNode();
                        DisplayUISelectedNodePanel(trSelectedNode.Tag.ToString());
                        toolStripSeparator1.Visible = true;
                        toolStripSeparator2.Visible = true;
                    }
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE)))
                {
                    ContextMenuUpdateForModuleNode();
                }
                else
                {
                    // Any tag that matches none of the four words gets only Rename.
                    ContextMenuUpdateForPointNode();
                }

            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Update Network Tree context menu for points
        /// </summary>
        private void ContextMenuUpdateForPointNode()
        {
            try
            {
                cmiNWRename.Visible = true;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Update Network Tree context menu for modules
        /// </summary>
        private void ContextMenuUpdateForModuleNode()
        {
            try
            {
                // The Delete and Rename captions are plain English strings, not localized values.
                cmiNWAddModule.Visible = true;
                cmiNWDelete.Visible = true;
                cmiNWRename.Visible = true;
                cmiNWDelete.Text = "Delete SBUS Module";
                cmiNWRename.Text = "Rename SBUS Module";

                // The device SKID is looked up from the panel and module IDs. The device types tested below
                // cannot be replicated. When no header row is found, replicate stays available.
                DataRow[] dr = PanelManager.currentPanel.GetDeviceHeaderbySKID(Convert.ToInt32(PanelManager.currentPanel.FindDeviceSKID(GetPanelID(mstvPanelNwConfig.SelectedNode), GetModuleID(mstvPanelNwConfig.SelectedNode))));
                // An exception raised while looking up the device skips the rest of this method.
                // Edit then stays hidden, while Delete and Rename remain shown.
                if (dr.Length != 0)
                {
                    if (Convert.ToInt32(dr[0]["type"].ToString()) == 224 || Convert.ToInt32(dr[0]["type"].ToString()) == 1076)
                    {
                        cmiNWReplicateModule.Visible = false;
                    }
                    else
                    {
                        cmiNWReplicateModule.Visible = true;
                    }
                }
                else
                {
                    cmiNWReplicateModule.Visible = true;
                }

                // Edit is shown for every module once the device lookup has succeeded.
                cmiNWEditModule.Visible = true;
                // Modules 97, 98 and 99 are built in, so Delete is hidden for them while Rename
                // and Edit stay available.
                List<int> builtinModuleIDs = new List<int>();
                builtinModuleIDs.Add(99);
                builtinModuleIDs.Add(98);
                builtinModuleIDs.Add(97);

                // Convert.ToInt16 throws above 32767; the catch then leaves Delete visible,
                // because it was already shown above.
                int id = Convert.ToInt16(ExtractId(mstvPanelNwConfig.SelectedNode.Tag.ToString()));
                if (builtinModuleIDs.Contains(id))
                {
                    cmiNWDelete.Visible = false;
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Update Network Tree context menu for panel
        /// </summary>
        private void ContextMenuUpdateForPanelNode()
        {
            try
            {
                // These four items are already hidden by ContextMenuUpdate; they are set again
                // here along with the ones to show.
                cmiNWCombineNetwork.Visible = false;
                cmiNWReplicatePanel.Visible = false;
                cmiNWAddSite.Visible = false;
                changePanelTypeToolStripMenuItem.Visible = false;
                cmiNWAddPanel.Visible = true;
                cmiNWDelete.Visible = true;
                cmiNWRename.Visible = true;
                cmiNWDelete.Text = "Delete Panel";
                cmiNWRename.Text = "Rename Panel";
                cmiNWChangePanelId.Visible = true;
                cmiNWAddModule.Visible = true;

                // Add Panel is disabled once the known panel IDs reach the limit. With a limit of
                // 32, for example, the 32nd ID disables it.
                if (lstbytePanelID_p.Count >= Convert.ToUInt16(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    cmiNWAddPanel.Enabled = false;
                }
                else
                {
                    cmiNWAddPanel.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Update Network Tree context menu for default nodes under panel
        /// </summary>
        private void ContextMenuUpdateForDefaultNodesUnderPanel()
        {
            try
            {
                // Shows only Add Module.
                cmiNWAddModule.Visible = true;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        // <summary>
        /// Update Network Tree context menu for site node
        /// </summary>
        private void ContextMenuUpdateForSiteNode()
        {
            try
            {
                cmiNWCombineNetwork.Visible = false;
                // Replicate Site is hidden here, so setting its Enabled state below changes
                // nothing the user can see.
                cmiNWReplicateSite.Visible = false;
                cmiNWAddSite.Visible = true;
                cmiNWAddPanel.Visible = true;
                cmiNWDelete.Visible = true;
                cmiNWRename.Visible = true;
                cmiNWDelete.Text = "Delete Site";
                cmiNWRename.Text = "Rename Site";

                // Add Site is disabled once the number of sites reaches GetMaximumSitesAllowed.
                if (PanelManager.currentPanel.GetNumberOfSites() >= Convert.ToUInt16(PanelManager.currentPanel.GetMaximumSitesAllowed()))
                {
                    cmiNWAddSite.Enabled = false;
                }
                else
                {
                    cmiNWAddSite.Enabled = true;
                }
                // Add Panel uses the same panel-ID limit test as the panel menu.
                if (lstbytePanelID_p.Count >= Convert.ToUInt16(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    cmiNWAddPanel.Enabled = false;
                }
                else
                {
                    cmiNWAddPanel.Enabled = true;
                }
                if (PanelManager.currentPanel.GetNumberOfSites() >= Convert.ToUInt16(PanelManager.currentPanel.GetMaximumSitesAllowed()))
                {
                    cmiNWReplicateSite.Enabled = false;
                }
                else
                {
                    cmiNWReplicateSite.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Update Network Tree context menu for network node
        /// </summary>
        private void ContextMenuUpdateForNetworkNode()
        {
            try
            {
                // At the network node only Add Site is shown; all other items stay hidden.
                cmiNWCombineNetwork.Visible = false;
                cmiNWAddPanel.Visible = false;
                cmiNWDelete.Visible = false;
                cmiNWRename.Visible = false;

                cmiNWAddSite.Visible = true;

                if (PanelManager.currentPanel.GetNumberOfSites() >= Convert.ToUInt16(PanelManager.currentPanel.GetMaximumSitesAllowed()))
                {
                    cmiNWAddSite.Enabled = false;
                }
                else
                {
                    cmiNWAddSite.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Add new Sites to currently selected network
        /// </summary>
        private void cmiNWAddSite_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens only while the NetworkSite table has fewer rows than the value
                // of GetMaximumPanelsAllowed. Otherwise an error box shows that value in place of
                // %s.
                if (PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Count < Convert.ToByte(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    frmAddSite frmAdd = new frmAddSite();
                    if (frmAdd.ShowDialog() == DialogResult.OK)
                    {
                        byte noOfSites = frmAdd.NoOfSites;
                        // The false argument adds empty sites; the replicate handler passes true
                        // to the same method.
                        vAddSite(noOfSites, false);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXSITES).Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString()),
                        clsLang.strGetValue(clsLang.SKSS_ADDSITE), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Replicate Sites
        /// </summary>
        private void cmiNWReplicateSite_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel returns before any check or change is made.
                if (DialogResult.Cancel == MessageBox.Show("Replicate can execute for up to a few minutes. Continue?", "Replicate", MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                {
                    return;
                }
                // This test uses != rather than <, so the dialog opens unless the row count equals
                // the limit exactly.
                if (PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Count != Convert.ToByte(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    frmAddSite frmAdd = new frmAddSite();
                    if (frmAdd.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is set only around the vAddSite call itself, not while
                        // the dialog is open.
                        this.Cursor = Cursors.WaitCursor;
                        byte noOfSites = frmAdd.NoOfSites;
                        vAddSite(noOfSites, true);
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXSITES).Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString()),
                        clsLang.strGetValue(clsLang.SKSS_ADDSITE), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Change Panel Id
        /// </summary>
        private void cmiNWChangePanelId_Click(object sender, EventArgs e)
        {
            try
            {
                string panelName = string.Empty;
                int newPanelId = 0;
                string newtag = string.Empty;
                frmChangePanelID frmChgPnl = new frmChangePanelID();
                // The dialog is preset with the first free panel ID.
                frmChgPnl.StartPanelId = PanelManager.currentPanel.GetFirstAvaialblePanelID();
                if (frmChgPnl.ShowDialog() == DialogResult.OK)
                {
                    bool panelExists = false;
                    byte newStartPanelId = frmChgPnl.StartPanelId;
                    int curPanelId = -1;
                    TreeNode tn = new TreeNode();
                    string oldtag = string.Empty;
                    string newTag = string.Empty;

                    // A new ID that is already in use shows an error and changes nothing, not even
                    // the structure flag.
                    if (lstbytePanelID_p.Contains(newStartPanelId))
                    {
                        System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DUPPANELID).Replace("%s", newStartPanelId.ToString()), "Change Panel Id",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The flag is set before any change, so it stays set even if a later step
                        // throws.
                        bNWStrutChanged_f = true;
                        foreach (TreeNode trNode in mstvPanelNwConfig.SelectedNodes)
                        {
                            // Only the first selected node whose tag contains "Panel" is changed.
                            // If none matches, curPanelId stays -1 and Convert.ToByte(-1) throws
                            // an OverflowException at ChangePanelID, which the catch logs.
                            if (trNode.Tag.ToString().Contains("Panel"))
                            {
                                string[] intPanelId = trNode.Tag.ToString().Split(' ');
                                oldtag = trNode.Tag.ToString();
                                curPanelId = Convert.ToInt32(intPanelId[1]);
                                trNode.Tag = "Panel " + newStartPanelId.ToString();
                                newTag = trNode.Tag.ToString();
                                tn = trNode;
                                break;
                            }
                        }

                        // Tables keyed by the old ID are re-keyed after this. For example, when
                        // panel 3 becomes 7, the htModuleSelections_f entry under 3 moves to key 7
                        // with the same module ID.
                        PanelManager.currentPanel.ChangePanelID(Convert.ToByte(curPanelId), newStartPanelId);
                        foreach (PanelSelection item in PanelManager.currentPanel.CurrentPanelsLoadedList)
                        {
                            if (item.PanelID == curPanelId)
                            {
                                item.PanelID = newStartPanelId;
                                break;
                            }
                        }

                        // The old ID is swapped for the new one, so the count used for the panel
                        // limit does not change.
                        if (lstbytePanelID_p.Contains(Convert.ToByte(curPanelId)))
                        {
                            lstbytePanelID_p.Remove(Convert.ToByte(curPanelId));
                            lstbytePanelID_p.Add(newStartPanelId);
                        }
                        // Keys are looked up, removed and added as bytes. An int key would not
                        // match the byte keys stored in the table.
                        if (htModuleSelections_f.ContainsKey(Convert.ToByte(curPanelId)))
                        {
                            int moduleId = Convert.ToInt32(htModuleSelections_f[Convert.ToByte(curPanelId)]);
                            htModuleSelections_f.Remove(Convert.ToByte(curPanelId));
                            htModuleSelections_f.Add(newStartPanelId, moduleId);
                        }


                        if (htZoneSelections_f.ContainsKey(Convert.ToByte(curPanelId)))
                        {
                            int zoneId = Convert.ToInt32(htZoneSelections_f[Convert.ToByte(curPanelId)]);
                            htZoneSelections_f.Remove(Convert.ToByte(curPanelId));
                            htZoneSelections_f.Add(newStartPanelId, zoneId);
                        }

                        if (htGroupSelections_f.ContainsKey(Convert.ToByte(curPanelId)))
                        {
                            int zoneId = Convert.ToInt32(htGroupSelections_f[Convert.ToByte(curPanelId)]);
                            htGroupSelections_f.Remove(Convert.ToByte(curPanelId));
                            htGroupSelections_f.Add(newStartPanelId, zoneId);
                        }
                        // The check-state entry is keyed by the tag text. It is added again under
                        // the new tag with the value true, whatever value was stored before.
                        if (htTreeCheckState_p.ContainsKey(oldtag))
                        {
                            htTreeCheckState_p.Remove(oldtag);
                            htTreeCheckState_p.Add(newTag, true);
                        }
                        // The name is read under the new ID, after ChangePanelID has moved the
                        // panel's data.
                        panelName = PanelManager.currentPanel.GetPanelName(Convert.ToInt32(newStartPanelId));
                        newPanelId = Convert.ToInt32(newStartPanelId);
                        newtag = vFormatText(newPanelId, panelName, true);
                        tn.Text = newtag;
                        tn.Name = newPanelId.ToString();
                        // The panel's page nodes carry its ID in their tags: they are built again under the new one.
                        vAddModulestoTV(tn, newStartPanelId);
                        // The selected-panel ID and the tree selection point to the renamed node,
                        // so later operations use the new ID.
                        UpdateSelectedPanelId(newPanelId);
                        mstvPanelNwConfig.SelectedNode = tn;

                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Update active PanelId variable for deleting correct Panel details from database and server
        /// </summary>
        private void UpdateSelectedPanelId(int nID)
        {
            try
            {
                // In the default unchecked context this cast keeps the low 8 bits and does not
                // throw. For example, 300 becomes 44.
                byteSelPanelID_p = (byte)nID;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Get module id from Node tag
        /// </summary>
        /// <param name="moduleNode">Node tag is in the format Module 1</param>
        /// <returns>Returns 1</returns>
        private int GetModuleID(TreeNode moduleNode)
        {
            // The localized module word is removed and the rest is trimmed, so "Module 12" gives
            // 12. A tag without the word gives -1. A non-numeric remainder throws here and is left
            // to the caller's catch.
            int intModuleID = -1;

            if (moduleNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE)))
            {
                intModuleID = Convert.ToInt32(moduleNode.Tag.ToString().Replace(clsLang.strGetValue(clsLang.SKSS_MODULE), "").Trim());
            }
            return intModuleID;
        }

        /// <summary>
        /// Get Panel Id of the module, from Node tag
        /// </summary>
        /// <param name="node">Node tag is in the format Module 1</param>
        /// <returns>Returns Site Id 0</returns>
        private byte GetPanelID(TreeNode node)
        {
            // A module node gives the last word of its parent's tag, and a panel node gives the
            // last word of its own tag. Any other node gives 0. Convert.ToByte throws on values
            // above 255 or on text that is not a number.
            byte ID = 0;
            if (node.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE)))
            {
                ID = Convert.ToByte(node.Parent.Tag.ToString().Split(' ').Last());
            }
            else if (node.Tag.ToString().Contains("Panel"))
            {
                ID = Convert.ToByte(node.Tag.ToString().Split(' ').Last());
            }
            return ID;
        }

        /// <summary>
        /// Get Site Id of the panel, from Node tag
        /// </summary>
        /// <param name="node">Node tag is in the format Panel 0</param>
        /// <returns>Returns Site Id 0</returns>
        private int GetSiteID(TreeNode node)
        {
            // A module node reads its grandparent's tag, a panel node its parent's and a site node
            // its own. A module 4 under Panel 2 under site 1 gives 1. Any other node gives 0,
            // which MovePannel treats as "no site".
            int ID = 0;
            if (node.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE)))
            {
                ID = Convert.ToInt32(node.Parent.Parent.Tag.ToString().Split(' ').Last());
            }
            else if (node.Tag.ToString().Contains("Panel"))
            {
                ID = Convert.ToInt32(node.Parent.Tag.ToString().Split(' ').Last());
            }
            else if (node.Tag.ToString().Contains("Site"))
            {
                ID = Convert.ToInt32(node.Tag.ToString().Split(' ').Last());
            }
            return ID;
        }

        /// <summary>
        /// Delete selected node (either Site, Panel or Module)
        /// </summary>
        private void cmiNWDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nodes at depth 3 or more are deleted only if their tag holds the module word;
                // other deep nodes do nothing. Shallower nodes go to vDeleteSitePanel.
                if (mstvPanelNwConfig.SelectedNode.Level >= 3)
                {
                    if (mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE)))
                    {
                        // delete module
                        TreeNode selectedNode = mstvPanelNwConfig.SelectedNode;
                        // The device SKID comes from the panel and module IDs, and its data type
                        // from the SKID. The tree is rebuilt only when HandleDeviceDelete reports
                        // success.
                        int deviceSkID = PanelManager.currentPanel.FindDeviceSKID(GetPanelID(selectedNode), GetModuleID(selectedNode));
                        if (pnlSystem1.HandleDeviceDelete(GetModuleID(selectedNode), PanelManager.currentPanel.GetDataTypeBySKID(deviceSkID), GetSiteID(selectedNode), GetPanelID(selectedNode)))
                        {
                            UpdateTreeView();
                        }
                    }
                }
                else
                {
                    vDeleteSitePanel(false);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Add new Panel to system
        /// </summary>
        private void cmiNWAddPanel_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens unless the panel-ID count equals the limit exactly.
                if (lstbytePanelID_p.Count != Convert.ToByte(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    PanelInterface.Branding.IBrand brand = null;
                    // The brand follows the dongle state. An unlisted state falls to default and
                    // uses SED; where default sits among the cases does not affect which case
                    // matches.
                    switch (clsBrand.CurrentBrandValue)
                    {
                        case clsBrand.ENUM_DongleState.DALLAVIA:
                        case clsBrand.ENUM_DongleState.DALLAVIA_UL:
                        case clsBrand.ENUM_DongleState.DALLAVIA_EN:
                            brand = new DALLAVIA();
                            break;
                        default:
                            brand = new SED();
                            break;
                        case clsBrand.ENUM_DongleState.EVRIREX:
                            brand = new EVRIREX();
                            break;
                        case clsBrand.ENUM_DongleState.SED:
                            brand = new SED();
                            break;
                        case clsBrand.ENUM_DongleState.ESD:
                            brand = new ESD();
                            break;
                        case clsBrand.ENUM_DongleState.SYLEFEN:
                            brand = new Sylefen();
                            break;
                        case clsBrand.ENUM_DongleState.EVLAREN:
                            brand = new EVLAREN();
                            break;
                    }

                    // If any loaded panel is an SED panel, SED replaces the brand chosen above, so
                    // only SED panel types are offered.
                    if (PanelManager.currentPanel.CurrentPanelsLoadedList != null && PanelManager.currentPanel.CurrentPanelsLoadedList.Count > 0 && PanelManager.currentPanel.IsSEDPanelPresent(PanelManager.currentPanel.CurrentPanelsLoadedList))
                    {
                        brand = new SED();
                    }

                    List<PanelSelection> lstPanelType = brand.ListPanelsSupported();

                    frmAddPanel_p = new frmAddPanel("Panel", PanelManager.currentPanel.GetMaximumPanelsAllowed());
                    frmAddPanel_p.LstPanelType = lstPanelType;
                    // The dialog is preset with the first free ID. It returns the start ID and the
                    // number of panels to add, which vAddPanel receives together with false and
                    // -1.
                    frmAddPanel_p.bytePanelId_f = PanelManager.currentPanel.GetFirstAvaialblePanelID();

                    if (frmAddPanel_p.ShowDialog() == DialogResult.OK)
                    {
                        byte PanelID = frmAddPanel_p.bytePanelId_f;
                        byte noOfPanel = frmAddPanel_p.byteNoOfPanel_f;
                        vAddPanel(PanelID, noOfPanel, false, -1);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXPANELS).Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString()),
                        clsLang.strGetValue(clsLang.SKSS_ADDPANEL), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // This check runs after both branches, so the summary also refreshes after a
                // cancelled dialog or the limit message.
                if (pnlSiteSummary1.Parent.Controls.GetChildIndex(pnlSiteSummary1) == 0) // only call the method when siteSummary is the current control.
                {
                    pnlSiteSummary1.UpdateDisplay();
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Rename selected node.
        /// </summary>
        private void cmiNWRename_Click(object sender, EventArgs e)
        {
            // Every node except the network node can be renamed. Unlike the other menu handlers,
            // this one has no try block of its own.
            if (!mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Network"))
            {
                mstvPanelNwConfig.BeginEdit();
            }
        }
        #endregion ContextMenu
    }
}
