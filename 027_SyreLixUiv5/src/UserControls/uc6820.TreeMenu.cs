/*
 * Keeps the network configuration tree, with its root, site and panel nodes, in step with the
 * configuration data set and the control's per-panel lookup tables. Each node's Tag names its kind
 * and, after a single space, its number (for example "Site 3" or "Panel 12"), and every handler
 * here splits the Tag on that space to find the matching NetworkSite or NetworkMember row. Adding,
 * deleting, renaming and drag-moving nodes each change the tree, the rows and the lookup tables
 * together, then call AcceptChanges. Selecting a node stores its id in shared fields and shows
 * either the panel or the site configuration area. The context menu and the Delete key lead to the
 * same add and delete routines, and these are limited by GetMaximumPanelsAllowed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BrasaNo;

using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Ui.v5.Forms;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Win32 vertical-scroll message and its one-line-up and one-line-down codes, which
        /// vDragScroll sends to the tree while a drag is near an edge.
        /// </summary>
        private const int WM_VSCROLL = 277;
        private const int SB_LINEUP = 0;
        private const int SB_LINEDOWN = 1;

        private delegate void PassWindow(string strTag);

        /// <summary>
        /// Deletes the selected sites and panels from the network tree and the configuration.
        /// </summary>
        private void vDeleteSitePanel()
        {
            // bDeletePanels holds the user's one Yes/No answer for all panels in the selection,
            // and bPanelPromptShown makes sure that question is asked at most once per call.
            bool bDeletePanels = false;
            bool bPanelPromptShown = false;
            // Records the node that was removed last, so the code after the loop can tell whether
            // a site or a panel was removed and choose what to select next.
            TreeNode trLastDeleted = new TreeNode();
            try
            {
                string[] strTagParts;
                TreeNode trNextSelection = new TreeNode();
                string strMessage;
                DataRow[] drSites;
                foreach (TreeNode trNode in mstvPanelNwConfig.SelectedNodes)
                {
                    // The site test runs before the panel test, so a Tag containing "Site" is
                    // always handled as a site.
                    if (trNode.Tag.ToString().Contains("Site"))
                    {
                        // The default site is never deleted. The user only gets a message.
                        if (trNode.Tag.ToString().Contains("DefaultSite"))
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DEFSITEDEL), clsLang.strGetValue(clsLang.SKSS_DELETESITE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (trNode.Nodes.Count > 0)
                        {
                            strMessage = clsLang.strGetValue(clsLang.SKSS_DELSITEVAL);
                            strMessage = strMessage.Replace("%s", trNode.Text);
                            MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_DELETESITE), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            try
                            {
                                trLastDeleted = trNode;
                                // The node to select afterwards is the one visible just above the
                                // deleted node, or its parent when there is none.
                                if (trNode.PrevVisibleNode != null)
                                {
                                    trNextSelection = trNode.PrevVisibleNode;
                                }
                                else
                                {
                                    trNextSelection = trNode.Parent;
                                }
                                // A Tag such as "Site 3" splits into ["Site", "3"], so index 1
                                // holds the site number. Convert.ToByte limits it to 0–255.
                                strTagParts = trNode.Tag.ToString().Split(new char[] { ' ' });
                                drSites = dsConfiguration_f.Tables["NetworkSite"].Select("siteNumber = '" + Convert.ToByte(strTagParts[1]) + "'");
                                // The row is removed from NetworkSite, then its site mapping, then
                                // the change is committed, then its ECS entry. The Remove call
                                // assumes the Select above matched a row.
                                dsConfiguration_f.Tables["NetworkSite"].Rows.Remove(drSites[0]);
                                dsConfiguration_f.DeleteSiteMapping(Convert.ToInt16(Convert.ToByte(strTagParts[1])));
                                dsConfiguration_f.Tables["NetworkSite"].AcceptChanges();
                                dsConfiguration_f.RemoveSiteECS(Convert.ToInt16(Convert.ToByte(strTagParts[1])));
                                // Removes the node's saved check state so a later site that reuses
                                // this number starts from a fresh entry.
                                if (htTreeCheckState_p.ContainsKey(trNode.Tag.ToString()))
                                {
                                    htTreeCheckState_p.Remove(trNode.Tag.ToString());
                                }
                                trNode.Remove();
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else if (trNode.Tag.ToString().Contains("Panel"))
                    {
                        try
                        {
                            // Because of the short-circuit, the dialog appears only for the first
                            // panel in the selection. If the answer is No, bPanelPromptShown is
                            // still set and bDeletePanels stays false, so no panel in this call is
                            // deleted, while sites in the same selection are still handled.
                            if (!bPanelPromptShown && MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELPANELCONF), clsLang.strGetValue(clsLang.SKSS_DELETEPANEL), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                bDeletePanels = true;
                                trNextSelection = trNode.Parent;
                            }
                            bPanelPromptShown = true;
                            if (bDeletePanels)
                            {
                                trLastDeleted = trNode;
                                if (trNode.PrevVisibleNode != null)
                                {
                                    trNextSelection = trNode.PrevVisibleNode;
                                }
                                else
                                {
                                    trNextSelection = trNode.Parent;
                                }
                                // The panel id in the Tag is used as the key for the id list, the
                                // data set and all three selection tables, so each per-panel entry
                                // is removed together with the panel.
                                strTagParts = trNode.Tag.ToString().Split(new char[] { ' ' });
                                lstbytePanelID_p.Remove(Convert.ToByte(strTagParts[1]));
                                dsConfiguration_f.DeletePanel(Convert.ToByte(strTagParts[1]));
                                // Recounts after DeletePanel so the count matches the panels that
                                // remain.
                                dsConfiguration_f.SetHochikiCount();
                                htModuleSelections_f.Remove(Convert.ToByte(strTagParts[1]));
                                htZoneSelections_f.Remove(Convert.ToByte(strTagParts[1]));
                                htGroupSelections_f.Remove(Convert.ToByte(strTagParts[1]));
                                if (htTreeCheckState_p.ContainsKey(trNode.Tag.ToString()))
                                {
                                    htTreeCheckState_p.Remove(trNode.Tag.ToString());
                                }
                                trNode.Remove();
                                // Hides the panel configuration area because it may still show the
                                // panel that was just removed, and marks the network structure as
                                // changed.
                                pnlNWConfig.Hide();
                                bNWStrutChanged_f = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                // After the loop, the saved neighbour or parent is selected, but only if a site or
                // a panel was actually removed.
                if (trLastDeleted.Tag.ToString().Contains("Site"))
                {
                    mstvPanelNwConfig.SelectedNode = trNextSelection;
                }
                else if (bDeletePanels)
                {
                    mstvPanelNwConfig.SelectedNode = trNextSelection;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Adds the given number of sites to the network tree and the configuration.
        /// </summary>
        /// <param name="_byteNoSite">Number of sites to add</param>
        private void vAddSite(byte _byteNoSite)
        {
            byte byteSiteID = 0;
            try
            {
                // Adds sites one at a time. The limit is checked again on each pass, so a request
                // that would go past the maximum adds what fits and then stops with a message.
                for (int iSite = 0; iSite < _byteNoSite; iSite++)
                {
                    // The site limit uses the same value as the panel limit,
                    // GetMaximumPanelsAllowed.
                    if (dsConfiguration_f.Tables["NetworkSite"].Rows.Count != Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
                    {
                        TreeNode trSite = new TreeNode();
                        // The new row is added in this same pass, so the next call to
                        // byteGetNextSiteID already sees this number as taken.
                        byteSiteID = byteGetNextSiteID();
                        trSite.Text = clsLang.strGetValue(clsLang.SKSS_SITE) + " " + byteSiteID.ToString();
                        // Builds the Tag in the "Site n" form that the delete, rename, select and
                        // drop handlers split on the space.
                        trSite.Tag = "Site " + byteSiteID.ToString();
                        trSite.ImageIndex = 1;
                        // New sites always go directly under the first root node.
                        mstvPanelNwConfig.Nodes[0].Nodes.Add(trSite);
                        DataRow drSite = dsConfiguration_f.Tables["NetworkSite"].NewRow();
                        drSite["name"] = trSite.Text;
                        drSite["siteNumber"] = byteSiteID;
                        dsConfiguration_f.Tables["NetworkSite"].Rows.Add(drSite);
                        dsConfiguration_f.AddSiteMapping(Convert.ToInt16(byteSiteID));
                        dsConfiguration_f.AddSiteECS(Convert.ToInt16(byteSiteID));
                        if (!htTreeCheckState_p.ContainsKey(trSite.Tag.ToString()))
                        {
                            // A new site starts with a check state of true, unless an entry for
                            // that Tag already exists.
                            htTreeCheckState_p.Add(trSite.Tag.ToString(), true);
                        }
                    }
                    else
                    {
                        string strMessage = clsLang.strGetValue(clsLang.SKSS_MAXSITES);
                        strMessage = strMessage.Replace("%s", dsConfiguration_f.GetMaximumPanelsAllowed().ToString());
                        MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_ADDSITE), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returns before the AcceptChanges call below.
                        return;
                    }
                }
                // Commits all rows added in the loop at once.
                dsConfiguration_f.Tables["NetworkSite"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Gets the lowest free panel id.
        /// </summary>
        /// <param name="maxPanelsAllowed">Maximum number of panels allowed</param>
        /// <returns>Next panel id</returns>
        private byte byteGetNextPanelID(int maxPanelsAllowed)
        {
            byte bytePreviousID = 0;
            byte byteCurrentID = 0;
            byte byteIndex = 0;
            byte byteNextID = 1;
            try
            {
                // Walks the panel ids in ascending order, looking for the first gap in the
                // sequence starting at 1. If there are no rows, the [0] index throws and the catch
                // returns the default of 1.
                DataRow[] drPanels = dsConfiguration_f.Tables["NetworkMember"].Select("", "panelId ASC");
                byteCurrentID = Convert.ToByte(drPanels[byteIndex]["panelId"]);
                // With one row, ids 0 or 1 give the next id (1 or 2). Any higher id gives 1,
                // because bytePreviousID is still 0.
                if (drPanels.Length == 1)
                {
                    if (byteCurrentID <= 1)
                    {
                        byteNextID = Convert.ToByte(byteCurrentID + 1);
                    }
                    else
                    {
                        byteNextID = Convert.ToByte(bytePreviousID + 1);
                    }
                }
                else
                {
                    // Moves forward while each id is one more than the one before it, and proposes
                    // one past the current id. At the first break it proposes one past the last id
                    // in the run. For example, ids 1,2,3,5,6 stop at 5 and give 4, and ids 1,2,3
                    // give 4.
                    while (byteIndex != drPanels.Length - 1)
                    {
                        if (byteCurrentID == bytePreviousID + 1)
                        {
                            bytePreviousID = byteCurrentID;
                            byteIndex++;
                            byteCurrentID = Convert.ToByte(drPanels[byteIndex]["panelId"]);
                            byteNextID = Convert.ToByte(byteCurrentID + 1);
                        }
                        else
                        {
                            byteNextID = Convert.ToByte(bytePreviousID + 1);
                            break;
                        }
                    }
                    // When the walk reaches the last row and that id equals the maximum, the
                    // result falls back to one past the previous id. For example, ids 1 and 3 with
                    // a maximum of 3 give 2.
                    if (byteIndex == drPanels.Length - 1 && byteCurrentID == (byte)maxPanelsAllowed)
                    {
                        byteNextID = Convert.ToByte(bytePreviousID + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as an empty table or a sum that does not fit in a byte, is
                // logged, and the value reached so far is returned.
                clsLogger.LogMessageToFile(ex);
            }
            return byteNextID;
        }

        /// <summary>
        /// Gets the lowest free site number.
        /// </summary>
        /// <returns>Next site number</returns>
        private byte byteGetNextSiteID()
        {
            byte bytePreviousID = 0;
            byte byteCurrentID = 0;
            byte byteIndex = 0;
            byte byteNextID = 1;
            try
            {
                // Uses the same gap search as byteGetNextPanelID, applied to siteNumber in
                // NetworkSite.
                DataRow[] drSites = dsConfiguration_f.Tables["NetworkSite"].Select("", "siteNumber ASC");
                byteCurrentID = Convert.ToByte(drSites[byteIndex]["siteNumber"]);
                // The single-row case is judged by the table's row count. The Select above has no
                // filter, so this equals drSites.Length.
                if (dsConfiguration_f.Tables["NetworkSite"].Rows.Count == 1)
                {
                    if (byteCurrentID <= 1)
                    {
                        byteNextID = Convert.ToByte(byteCurrentID + 1);
                    }
                    else
                    {
                        byteNextID = Convert.ToByte(bytePreviousID + 1);
                    }
                }
                else
                {
                    while (byteIndex != drSites.Length - 1)
                    {
                        if (byteCurrentID == bytePreviousID + 1)
                        {
                            bytePreviousID = byteCurrentID;
                            byteIndex++;
                            byteCurrentID = Convert.ToByte(drSites[byteIndex]["siteNumber"]);
                            byteNextID = Convert.ToByte(byteCurrentID + 1);
                        }
                        else
                        {
                            byteNextID = Convert.ToByte(bytePreviousID + 1);
                            break;
                        }
                    }
                    // After the walk, a gap just before the last row is taken. For example, sites
                    // 1 and 3 walk to 3 with previous 1, and 3 is not 2, so the result is 2. Sites
                    // 1,2,3 give 4.
                    if (byteCurrentID != bytePreviousID + 1)
                    {
                        byteNextID = Convert.ToByte(bytePreviousID + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return byteNextID;
        }

        /// <summary>
        /// Checks whether the selected panel uses flash scan.
        /// </summary>
        /// <returns>True if flash scan is in use</returns>
        private bool IsFlashScanInUse()
        {
            bool bFlashScan = false;
            DataRow[] drRows = new DataRow[1];
            string strFilter = string.Empty;
            try
            {
                // Finds the selected panel's SystemData flash header. The panel id comes from
                // byteSelPanelID_p, so it must be set first, as the AfterSelect handler does.
                strFilter = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.SystemData);
                drRows = dsConfiguration_f.Tables["flashHeader"].Select(strFilter);
                if (drRows.Length > 0)
                {
                    // Also stores the header's SKId in the shared iSKId_p field, as a side effect
                    // of the check.
                    iSKId_p = Convert.ToInt32(drRows[0]["SKId"]);
                    strFilter = "[SKId] = " + iSKId_p;
                    drRows = dsConfiguration_f.Tables["SystemData"].Select(strFilter);
                    if (drRows.Length > 0)
                    {
                        // Any missing header or SystemData row leaves the result false.
                        bFlashScan = Convert.ToBoolean(drRows[0]["flashScan"]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bFlashScan;
        }

        /// <summary>
        /// Scrolls the tree while dragging near its top or bottom edge.
        /// </summary>
        private void vDragScroll(object sender, DragEventArgs e)
        {
            // Converts the cursor to tree coordinates. Within 20 pixels of the bottom it scrolls
            // down one line and returns. Otherwise, near the top it scrolls up one line. The
            // drag-over handler calls this on every move.
            Point ptCursor = mstvPanelNwConfig.PointToClient(Cursor.Position);
            if (ptCursor.Y + 20f > mstvPanelNwConfig.Height)
            {
                SendMessage(mstvPanelNwConfig.Handle, WM_VSCROLL, SB_LINEDOWN, 0);
                return;
            }
            if (ptCursor.Y < mstvPanelNwConfig.Top + 20f)
            {
                SendMessage(mstvPanelNwConfig.Handle, WM_VSCROLL, SB_LINEUP, 0);
            }
        }

        /// <summary>
        /// Gets the handle of the tree's in-place edit box and limits how many characters can be
        /// typed in it to MaxNameLength. The handler runs when BeginEdit is called from
        /// cmiNWRename_Click.
        /// </summary>
        private void mstvPanelNwConfig_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            IntPtr hEdit = SendMessage(mstvPanelNwConfig.Handle, TVM_GETEDITCONTROL, 0, IntPtr.Zero);
            SendMessage(hEdit, EM_LIMITTEXT, Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MaxNameLength), IntPtr.Zero);
        }

        private void mstvPanelNwConfig_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Refuses a new name that contains any of { } | \ < > ~ % ^. These are the same
            // characters that mstvPanelMapping_KeyPress blocks while typing. A null label means
            // the edit ended without a new name.
            if (e.Label != null && (e.Label.Contains("{") || e.Label.Contains("}") || e.Label.Contains("|") || e.Label.Contains("\\") || e.Label.Contains("<") || e.Label.Contains(">") || e.Label.Contains("~") || e.Label.Contains("%") || e.Label.Contains("^")))
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_INVALIDNAME), clsLang.strGetValue(clsLang.SKSS_INVNAME), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.CancelEdit = true;
                return;
            }
            mstvPanelNwConfig.SelectedNode.EndEdit(false);
            string[] strTagParts = new string[2];
            try
            {
                if (e.Label != null)
                {
                    // The node's Tag supplies the row number. The filter below puts it in without
                    // quotes, so it relies on the Tag holding a plain number.
                    strTagParts = e.Node.Tag.ToString().Split(new char[] { ' ' });
                    if (e.Node.Tag.ToString().Contains("Site"))
                    {
                        DataRow[] drSites = dsConfiguration_f.Tables["NetworkSite"].Select("siteNumber = " + strTagParts[1]);
                        drSites[0]["name"] = e.Label;
                        // The new site name goes into its NetworkSite row and is committed right
                        // away.
                        dsConfiguration_f.Tables["NetworkSite"].AcceptChanges();
                    }
                    else if (e.Node.Tag.ToString().Contains("Panel"))
                    {
                        // A panel rename counts as a network structure change. It also updates the
                        // configuration group box caption to "name [id]".
                        bNWStrutChanged_f = true;
                        DataRow[] drPanels = dsConfiguration_f.Tables["NetworkMember"].Select("panelId = " + strTagParts[1]);
                        drPanels[0]["name"] = e.Label;
                        dsConfiguration_f.Tables["NetworkMember"].AcceptChanges();
                        gbPanelConfiguration.Text = clsLang.strGetValue(clsLang.SKSS_CONFIGFOR) + e.Label + " [" + strTagParts[1] + "]";
                    }
                    // The node shows the name it now has (Mono ends the edit without setting it).
                    e.Node.Text = e.Label;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mstvPanelNwConfig_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // A panel node stores its id for the other handlers, picks the device protocol from
            // the flash-scan setting, and shows the panel configuration area.
            if (mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Panel"))
            {
                try
                {
                    string[] strTagParts = mstvPanelNwConfig.SelectedNode.Tag.ToString().Split(new char[] { ' ' });
                    // Must be set before IsFlashScanInUse, which reads byteSelPanelID_p.
                    byteSelPanelID_p = Convert.ToByte(strTagParts[1]);
                    gbPanelConfiguration.Text = clsLang.strGetValue(clsLang.SKSS_CONFIGFOR) + mstvPanelNwConfig.SelectedNode.Text + " [" + strTagParts[1] + "]";
                    if (IsFlashScanInUse())
                    {
                        eDeviceProtocol_f = clsSharedProp.eDeviceProtocol.FlashScan;
                    }
                    else
                    {
                        eDeviceProtocol_f = clsSharedProp.eDeviceProtocol.Standard;
                    }
                    // Calls the tab's Deselected and then Selected handlers for the current tab
                    // with arguments built here, so that tab reloads for the newly selected panel.
                    TabControlEventArgs tabArgs = new TabControlEventArgs(tabConfiguration.SelectedTab, tabConfiguration.SelectedIndex, TabControlAction.Selected);
                    tabConfiguration_Deselected(this, tabArgs);
                    tabConfiguration_Selected(this, tabArgs);
                    pnlNWConfig.Visible = true;
                    pnlSiteConfig1.Visible = false;
                    pnlNWConfig.BringToFront();
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            else if (objSharedProp_f.iFlashVersion >= 3 && mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Site"))
            {
                string[] strTagParts = mstvPanelNwConfig.SelectedNode.Tag.ToString().Split(new char[] { ' ' });
                byteSelSiteID_p = Convert.ToByte(strTagParts[1]);
                pnlSiteConfig1.SetSiteHeader(clsLang.strGetValue(clsLang.SKSS_CONFIGFOR) + mstvPanelNwConfig.SelectedNode.Text + " [" + strTagParts[1] + "]");
                // Gives the site area the defaults object, this control and the site number it
                // edits.
                pnlSiteConfig1.vSetConfigObject(objdsConfigDefaults_f, this, byteSelSiteID_p);
                pnlNWConfig.Visible = false;
                pnlSiteConfig1.Visible = true;
                pnlSiteConfig1.BringToFront();
            }
            else
            {
                pnlNWConfig.Visible = false;
                pnlSiteConfig1.Visible = false;
            }
            // Remembers the node whatever its kind, including the root.
            trNodeLastSelected_p = mstvPanelNwConfig.SelectedNode;
        }

        private void mstvPanelNwConfig_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Point ptDrop = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode trTarget = ((TreeView)sender).GetNodeAt(ptDrop);
                byte byteSiteID = 0;
                string strMessage;
                // Copies the dragged nodes into a list before the next line changes the selected
                // node, because the loop below removes nodes from the tree.
                List<TreeNode> lstDraggedNodes = new List<TreeNode>();
                foreach (TreeNode trNode in mstvPanelNwConfig.SelectedNodes)
                {
                    lstDraggedNodes.Add(trNode);
                }
                mstvPanelNwConfig.SelectedNode = trTarget;
                TreeNode trFirstDragged = lstDraggedNodes[0];
                string[] strTargetTag, strDraggedTag;
                DataRow[] drPanels;
                bool bSiteHasVoice, bPanelHasVoice;
                byte byteOldSiteID;
                // Only drops between nodes of the same tree are handled.
                if (trTarget.TreeView == trFirstDragged.TreeView)
                {
                    if (trTarget.Tag.ToString().Contains("Site"))
                    {
                        strTargetTag = trTarget.Tag.ToString().Split(new char[] { ' ' });
                        byteSiteID = Convert.ToByte(strTargetTag[1]);
                        // A site counts as having voice when its total VCM and RVM count is above
                        // zero. A panel counts as having voice when any of its VCM, RVM or
                        // VoiceAmplifier flash types is installed. A panel with voice cannot join
                        // a site that already has voice, and the user is told which panel and
                        // which site were involved.
                        bSiteHasVoice = dsConfiguration_f.GetTotalVCMRVMBySite(byteSiteID) > 0;
                        foreach (TreeNode trDragged in lstDraggedNodes)
                        {
                            strDraggedTag = trDragged.Tag.ToString().Split(new char[] { ' ' });
                            bPanelHasVoice = dsConfiguration_f.IsFlashTypeInstalled(Convert.ToUInt16(strDraggedTag[1]), Convert.ToUInt16(DsConfig.flashDataType.VCM)) + dsConfiguration_f.IsFlashTypeInstalled(Convert.ToUInt16(strDraggedTag[1]), Convert.ToUInt16(DsConfig.flashDataType.RVM)) + dsConfiguration_f.IsFlashTypeInstalled(Convert.ToUInt16(strDraggedTag[1]), Convert.ToUInt16(DsConfig.flashDataType.VoiceAmplifier)) > 0;
                            if (bSiteHasVoice && bPanelHasVoice)
                            {
                                strMessage = clsLang.strGetValue(clsLang.SKSS_VOICEPANELMOVE);
                                strMessage = strMessage.Replace("%panel", Convert.ToString(strDraggedTag[1]));
                                strMessage = strMessage.Replace("%site", Convert.ToString(byteSiteID));
                                MessageBox.Show(strMessage);
                            }
                            else if (!trDragged.Tag.ToString().Contains("Site"))
                            {
                                trTarget.Nodes.Add((TreeNode)trDragged.Clone());
                                trDragged.Remove();
                                strTargetTag = trDragged.Tag.ToString().Split(new char[] { ' ' });
                                drPanels = dsConfiguration_f.Tables["NetworkMember"].Select("panelId = " + strTargetTag[1]);
                                drPanels[0]["siteNumber"] = byteSiteID;
                                dsConfiguration_f.AuditPanelSiteMapping(Convert.ToInt16(drPanels[0]["panelId"]));
                            }
                        }
                    }
                    else if (trTarget.Tag.ToString().Contains("Panel"))
                    {
                        strTargetTag = trTarget.Parent.Tag.ToString().Split(new char[] { ' ' });
                        byteSiteID = Convert.ToByte(strTargetTag[1]);
                        bSiteHasVoice = dsConfiguration_f.GetTotalVCMRVMBySite(byteSiteID) > 0;
                        foreach (TreeNode trDragged in lstDraggedNodes)
                        {
                            strDraggedTag = trDragged.Tag.ToString().Split(new char[] { ' ' });
                            bPanelHasVoice = dsConfiguration_f.IsFlashTypeInstalled(Convert.ToUInt16(strDraggedTag[1]), Convert.ToUInt16(DsConfig.flashDataType.VCM)) + dsConfiguration_f.IsFlashTypeInstalled(Convert.ToUInt16(strDraggedTag[1]), Convert.ToUInt16(DsConfig.flashDataType.RVM)) + dsConfiguration_f.IsFlashTypeInstalled(Convert.ToUInt16(strDraggedTag[1]), Convert.ToUInt16(DsConfig.flashDataType.VoiceAmplifier)) > 0;
                            if (bSiteHasVoice && bPanelHasVoice)
                            {
                                strMessage = clsLang.strGetValue(clsLang.SKSS_VOICEPANELMOVE);
                                strMessage = strMessage.Replace("%panel", Convert.ToString(strDraggedTag[1]));
                                strMessage = strMessage.Replace("%site", Convert.ToString(byteSiteID));
                                MessageBox.Show(strMessage);
                            }
                            else if (!trDragged.Tag.ToString().Contains("Site"))
                            {
                                trTarget.Parent.Nodes.Add((TreeNode)trDragged.Clone());
                                trDragged.Remove();
                                strTargetTag = trDragged.Tag.ToString().Split(new char[] { ' ' });
                                drPanels = dsConfiguration_f.Tables["NetworkMember"].Select("panelId = " + strTargetTag[1]);
                                byteOldSiteID = Convert.ToByte(drPanels[0]["siteNumber"]);
                                drPanels[0]["siteNumber"] = byteSiteID;
                                if (byteOldSiteID != byteSiteID)
                                {
                                    dsConfiguration_f.AuditPanelSiteMapping(Convert.ToInt16(drPanels[0]["panelId"]));
                                }
                            }
                        }
                    }
                    // A drop on any other kind of node moves nothing, but the target is still
                    // expanded and the siteNumber edits made so far are committed.
                    trTarget.Expand();
                    dsConfiguration_f.Tables["NetworkMember"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mstvPanelNwConfig_DragEnter(object sender, DragEventArgs e)
        {
            // Clears the remembered hover node so DragOver does not reset a node left over from an
            // earlier drag.
            treePreviousNode_p = null;
            e.Effect = DragDropEffects.Move;
        }

        private void mstvPanelNwConfig_DragOver(object sender, DragEventArgs e)
        {
            // Restores the colours of the node highlighted on the previous move, unless it is part
            // of the selection, which keeps its own selection colours.
            if (treePreviousNode_p != null && !mstvPanelNwConfig.SelectedNodes.Contains(treePreviousNode_p))
            {
                treePreviousNode_p.BackColor = Color.White;
                treePreviousNode_p.ForeColor = SystemColors.ControlText;
            }
            vDragScroll(sender, e);
            Point ptCursor = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            TreeNode trHover = ((TreeView)sender).GetNodeAt(ptCursor);
            // Highlights the node under the cursor as the drop target and remembers it so the next
            // move can reset it.
            if (trHover != null && !mstvPanelNwConfig.SelectedNodes.Contains(trHover))
            {
                trHover.BackColor = SystemColors.Highlight;
                trHover.ForeColor = SystemColors.HighlightText;
            }
            treePreviousNode_p = trHover;
        }

        private void mstvPanelNwConfig_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode trItem = (TreeNode)e.Item;
            // The root node cannot be dragged. The drag data is the whole selection, which
            // mstvPanelNwConfig_DragDrop reads again from SelectedNodes.
            if (!trItem.Tag.ToString().Contains("Network"))
            {
                if (treePreviousNode_p != null && !mstvPanelNwConfig.SelectedNodes.Contains(treePreviousNode_p))
                {
                    treePreviousNode_p.BackColor = Color.White;
                    treePreviousNode_p.ForeColor = SystemColors.ControlText;
                }
                this.DoDragDrop(mstvPanelNwConfig.SelectedNodes, DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Leaving the tree clears any drop-target highlight that is still showing.
        /// </summary>
        private void mstvPanelNwConfig_DragLeave(object sender, EventArgs e)
        {
            if (treePreviousNode_p != null && !mstvPanelNwConfig.SelectedNodes.Contains(treePreviousNode_p))
            {
                treePreviousNode_p.BackColor = Color.White;
                treePreviousNode_p.ForeColor = SystemColors.ControlText;
            }
        }

        private void mstvPanelMapping_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled stops these characters from being typed. The same
            // characters are checked again in mstvPanelNwConfig_AfterLabelEdit.
            if (e.KeyChar == '{' || e.KeyChar == '}' || e.KeyChar == '|' || e.KeyChar == '\\' || e.KeyChar == '<' || e.KeyChar == '>' || e.KeyChar == '~' || e.KeyChar == '%' || e.KeyChar == '^')
            {
                e.Handled = true;
            }
        }

        private void mstvPanelMapping_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key runs the same removal as the context menu's Delete item.
            if (e.KeyCode == Keys.Delete)
            {
                vDeleteSitePanel();
            }
        }

        private void cmNetwork_Opening(object sender, CancelEventArgs e)
        {
            // When the root is the only node selected, Delete and Rename are hidden. Any other
            // selection shows them.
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
            // Add Site is disabled once the site count reaches the limit. Add Panel is disabled
            // once the panel id list reaches the same limit.
            if (dsConfiguration_f.Tables["NetworkSite"].Rows.Count >= Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
            {
                cmiNWAddSite.Enabled = false;
            }
            else
            {
                cmiNWAddSite.Enabled = true;
            }
            if (lstbytePanelID_p.Count >= Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
            {
                cmiNWAddPanel.Enabled = false;
                return;
            }
            cmiNWAddPanel.Enabled = true;
        }

        private void cmiNWAddSite_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog in "Site" mode returns how many sites to add, and vAddSite checks the
                // limit again for each site.
                if (dsConfiguration_f.Tables["NetworkSite"].Rows.Count != Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
                {
                    frmAddPanel_p = new frmAddPanel("Site", dsConfiguration_f.GetMaximumPanelsAllowed());
                    if (frmAddPanel_p.ShowDialog() == DialogResult.OK)
                    {
                        byte byteNoOfSites = frmAddPanel_p.byteNoOfPanel_f;
                        vAddSite(byteNoOfSites);
                    }
                }
                else
                {
                    string strMessage = clsLang.strGetValue(clsLang.SKSS_MAXSITES);
                    strMessage = strMessage.Replace("%s", dsConfiguration_f.GetMaximumPanelsAllowed().ToString());
                    MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_ADDSITE), MessageBoxButtons.OK, MessageBoxIcon.Hand);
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
                // The dialog is filled in with the lowest free panel id. The id and count it
                // returns, which may have been changed there, are passed to vAddPanel.
                if (lstbytePanelID_p.Count != Convert.ToByte(dsConfiguration_f.GetMaximumPanelsAllowed()))
                {
                    frmAddPanel_p = new frmAddPanel("Panel", dsConfiguration_f.GetMaximumPanelsAllowed());
                    frmAddPanel_p.bytePanelId_f = byteGetNextPanelID(dsConfiguration_f.GetMaximumPanelsAllowed());
                    if (frmAddPanel_p.ShowDialog() == DialogResult.OK)
                    {
                        byte bytePanelID = frmAddPanel_p.bytePanelId_f;
                        byte byteNoOfPanels = frmAddPanel_p.byteNoOfPanel_f;
                        vAddPanel(bytePanelID, byteNoOfPanels);
                    }
                }
                else
                {
                    string strMessage = clsLang.strGetValue(clsLang.SKSS_MAXPANELS);
                    strMessage = strMessage.Replace("%s", dsConfiguration_f.GetMaximumPanelsAllowed().ToString());
                    MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiNWRename_Click(object sender, EventArgs e)
        {
            // The root cannot be renamed. Turning LabelEdit on before BeginEdit lets the in-place
            // edit start, which runs the Before and After label-edit handlers above.
            if (!mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains("Network"))
            {
                mstvPanelNwConfig.LabelEdit = true;
                mstvPanelNwConfig.SelectedNode.BeginEdit();
            }
        }
    }
}
