/*
 * Keeps the network configuration tree (mstvPanelNwConfig), the shared configuration on
 * PanelManager.currentPanel and the per-panel tracking collections of uc6820 in step as sites and
 * panels are added, replicated and deleted. Adding a panel registers it in the configuration and,
 * when replicating, copies another panel's data through ReplicatePanel. It then builds the panel's
 * tree node and module children and records the id in lstbytePanelID_p, htTreeCheckState_p and the
 * three selection tables; deletion removes those same pieces. Tree nodes are recognised by Tag
 * strings such as "Site 3", "Panel 12" or "Module 5", whose second word is parsed back into an id.
 * vAddSite makes the new site the selected node before calling vAddPanel, because vAddPanel finds
 * its target site from the current tree selection. Exceptions are written to the log and are not
 * passed to callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PanelInterface;
using BrasaNo;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UI;
using SyreLix.Utility;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Adds _byteNoOfPanels panels, starting at _bytePanelId, under a site chosen from the
        /// current tree selection. When replicatePanel is set, each new panel copies the panel
        /// replicatePanelId. Returns false if the starting id is already used, if a
        /// FireFighter-brand site already has a panel, if replication fails or if the panel limit
        /// is reached.
        /// </summary>
        private bool vAddPanel(byte _bytePanelId, byte _byteNoOfPanels, bool replicatePanel, int replicatePanelId)
        {
            try
            {
                String[] strPanelArr; TreeNode trAddPanel = new TreeNode();
                byte byteSiteId = 0;
                bool bSuccess = true;

                // The limit message is built once and reused by all three capacity-failure
                // branches below, with "%s" replaced by the maximum panel count.
                string max_msg = clsLang.strGetValue(clsLang.SKSS_MAXPANELS);
                max_msg = max_msg.Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString());

                // Only the starting id is rejected as a duplicate; ids that the loop reaches later
                // and finds in use are skipped silently.
                if (lstbytePanelID_p.Contains(_bytePanelId))
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DUPPANELID).Replace("%s", _bytePanelId.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    bSuccess = false;

                    return bSuccess;
                }


                //Get site id of the selected node
                if (mstvPanelNwConfig.SelectedNodes.Count == 1)
                {
                    // A single selection picks the target site by node kind. A site node uses its
                    // own id, a panel node uses its parent site, and a network node uses its first
                    // child. For example, Tag "Site 3" splits into ["Site", "3"] and gives site 3.
                    // A DefaultSite tag also contains "Site", so it takes the first branch.
                    if (mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Contains("Site"))
                    {
                        strPanelArr = mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Split(' ');

                        byteSiteId = Convert.ToByte(strPanelArr[1]);
                        trAddPanel = mstvPanelNwConfig.SelectedNodes[0];

                    }
                    else if (mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Contains("Panel"))
                    {
                        strPanelArr = mstvPanelNwConfig.SelectedNodes[0].Parent.Tag.ToString().Split(' ');

                        byteSiteId = Convert.ToByte(strPanelArr[1]);
                        trAddPanel = mstvPanelNwConfig.SelectedNodes[0].Parent;

                    }
                    else if (mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Contains("Network"))
                    {
                        // For a network node, the first child is assumed to be a site node, and
                        // its Tag is parsed the same way.
                        strPanelArr = mstvPanelNwConfig.SelectedNodes[0].Nodes[0].Tag.ToString().Split(' ');

                        byteSiteId = Convert.ToByte(strPanelArr[1]);
                        trAddPanel = mstvPanelNwConfig.SelectedNodes[0].Nodes[0];

                    }
                }
                //If multiselection is there then get sitenode
                else
                {
                    // With several nodes selected, the lowest site id among the selected sites and
                    // the parents of the selected panels wins. For example, selecting Site 4 and a
                    // panel in Site 2 gives site 2. Module and network nodes are ignored here.
                    foreach (TreeNode trNode in mstvPanelNwConfig.SelectedNodes)
                    {
                        if (trNode.Tag.ToString().Contains("Site"))
                        {
                            strPanelArr = trNode.Tag.ToString().Split(' ');
                            // A byteSiteId of 0 means that no site has been taken yet, so the
                            // first match is adopted; the comparison below then keeps the smallest
                            // id seen.
                            if (byteSiteId == 0)
                            {
                                byteSiteId = Convert.ToByte(strPanelArr[1]);
                                trAddPanel = trNode;
                            }
                            if (Convert.ToByte(strPanelArr[1]) < byteSiteId)
                            {
                                byteSiteId = Convert.ToByte(strPanelArr[1]);
                                trAddPanel = trNode;
                            }
                        }
                        else if (trNode.Tag.ToString().Contains("Panel"))
                        {
                            strPanelArr = trNode.Parent.Tag.ToString().Split(' ');

                            if (byteSiteId == 0)
                            {
                                byteSiteId = Convert.ToByte(strPanelArr[1]);
                                trAddPanel = trNode.Parent;
                            }
                            if (Convert.ToByte(strPanelArr[1]) < byteSiteId)
                            {
                                byteSiteId = Convert.ToByte(strPanelArr[1]);
                                trAddPanel = trNode.Parent;
                            }
                        }
                    }
                }

                // byteCount counts only panels that were actually added, while _bytePanelId
                // advances on every pass, so the loop runs until enough new ids have been filled.
                byte byteCount = 0;

                // Worked example: start 5, count 2, with 6 already in use. Pass 1 adds 5, so count
                // becomes 1 and the id becomes 6. Pass 2 finds 6 in use, bumps to 7, adds 7, and
                // count becomes 2.
                for (byteCount = 0; byteCount < _byteNoOfPanels; _bytePanelId++)
                {
                    // The panel limit is checked against the number of ids already tracked in
                    // lstbytePanelID_p, and is checked again before every panel is added.
                    if (lstbytePanelID_p.Count != Convert.ToUInt16(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                    {
                        // The first check steps over one used id. If the next id is also used, the
                        // continue lets the loop increment try the id after it.
                        if (lstbytePanelID_p.Contains(_bytePanelId))
                        {
                            ++_bytePanelId;
                        }

                        if (lstbytePanelID_p.Contains(_bytePanelId))

                            continue;


                        // For the FireFighter brand, a site may hold only one panel, so adding to
                        // a site that already has one stops the whole operation.
                        if (PanelManager.currentPanel.GetNumberOfPanelsInSite(byteSiteId) > 0)
                        {
                            if (clsSharedProp.eSKSSBrands.FireFighter == PanelManager.currentPanel.GetBrandTypeFromConfig())
                            {
                                MessageBox.Show("Only one panel is allowed per site. Add another site to add more panels.", "Panels Per Site", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }

                        // Replication registers the panel through AddPanelforIfp1K and reuses the
                        // panel type of the source panel's entry in CurrentPanelsLoadedList.
                        if (replicatePanel)
                        {
                            var panelSelection = PanelManager.currentPanel.GetCurrentSelectedPanelSelection(replicatePanelId, PanelManager.currentPanel.CurrentPanelsLoadedList);
                            if (PanelManager.currentPanel.AddPanelforIfp1K(_bytePanelId, byteSiteId) >= 0)
                            {
                                PanelInterface.Panel.PanelSelection p = new PanelInterface.Panel.PanelSelection()
                                {
                                    PanelID = _bytePanelId,
                                    Brand = panelSelection.Brand,
                                    PanelType = panelSelection.PanelType,
                                    StrPanelType = panelSelection.StrPanelType
                                };

                                // The type is written before ReplicatePanel runs, so the copied
                                // data lands on a panel that already has its final type.
                                PanelManager.currentPanel.UpdatePanel(_bytePanelId, byteSiteId, p.PanelType, true);

                                // combineNetwork is false, so the copy reads from currentPanel
                                // itself and map effects use CopyMapEffect instead of the combine
                                // variant.
                                if (!ReplicatePanel(replicatePanelId, _bytePanelId, PanelManager.currentPanel, false))
                                {
                                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_REPLICATE_PANEL_ERROR), clsLang.strGetValue(clsLang.SKSS_REPLICATE_PANEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // RejectChanges rolls back every uncommitted change in
                                    // OLDDSCONFIG since its last AcceptChanges, not only the
                                    // changes made for this panel.
                                    PanelManager.currentPanel.OLDDSCONFIG.RejectChanges();
                                    return false;
                                }

                                // Tree and tracking updates happen only after the configuration
                                // side has succeeded, so a failed replication leaves no node
                                // behind.
                                bNWStrutChanged_f = true;
                                TreeNode newPanelNode = new TreeNode();

                                // The node Text comes from the stored panel name. The Tag "Panel
                                // n" is what GetSelectedPanelId, SelectPanelByIDRecursive and
                                // vDeleteSitePanel parse, and Name holds the bare id.
                                newPanelNode.Text = vFormatText(Convert.ToInt32(_bytePanelId), PanelManager.currentPanel.OLDDSCONFIG.GetPanelName(Convert.ToInt32(_bytePanelId)), true);
                                newPanelNode.Tag = "Panel " + _bytePanelId.ToString();
                                newPanelNode.ImageIndex = 2;
                                newPanelNode.Name = _bytePanelId.ToString();

                                trAddPanel.Nodes.Add(newPanelNode);
                                // vAddModulestoTV below clears this node's children and calls
                                // vAddNodesUnderPanel again, so the children end up rebuilt
                                // together with the module nodes.
                                vAddNodesUnderPanel(newPanelNode, _bytePanelId.ToString(), true);
                                // lstbytePanelID_p is the list that the duplicate and limit checks
                                // read, so each id must be added here for later passes of the loop
                                // to skip it.
                                lstbytePanelID_p.Add(_bytePanelId);
                                if (!htTreeCheckState_p.ContainsKey(newPanelNode.Tag.ToString()))
                                {
                                    htTreeCheckState_p.Add(newPanelNode.Tag.ToString(), true);
                                }
                                // Each new panel gets starting entries of 97, 1 and 1 in the
                                // module, zone and group selection tables; vDeleteSitePanel
                                // removes the same keys.
                                htModuleSelections_f.Add(_bytePanelId, 97);
                                htZoneSelections_f.Add(_bytePanelId, 1);
                                htGroupSelections_f.Add(_bytePanelId, 1);
                                // byteCount is incremented only on this success path, which is
                                // what ends the loop.
                                byteCount++;
                                vAddModulestoTV(newPanelNode, _bytePanelId);
                                pnlCustomerInfo2.vUpdateCustomerInfoTable(_bytePanelId);
                            }
                            else
                            {
                                MessageBox.Show(max_msg, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                        else
                        {
                            if (PanelManager.currentPanel.AddPanel(_bytePanelId, byteSiteId) >= 0)
                            {
                                // Without replication, the panel type comes from the add-panel
                                // form's chosen types. If no entry matches this id, UpdatePanel is
                                // not called and the panel keeps whatever type AddPanel gave it.
                                foreach (int key in frmAddPanel_p.SelectedPanelIdPanelTypes.Keys)
                                {
                                    if (key == _bytePanelId) 
                                    {
                                        PanelManager.currentPanel.UpdatePanel(key, byteSiteId, (BrasaNo.DsConfig.PanelType)frmAddPanel_p.SelectedPanelIdPanelTypes[key].PanelType, false);
                                        break;
                                    }
                                }

                                // The node-building steps below match the replicate branch
                                // exactly, so a change to one branch normally belongs in the
                                // other.
                                bNWStrutChanged_f = true;
                                TreeNode newPanelNode = new TreeNode();

                                newPanelNode.Text = vFormatText(Convert.ToInt32(_bytePanelId), PanelManager.currentPanel.OLDDSCONFIG.GetPanelName(Convert.ToInt32(_bytePanelId)), true);
                                newPanelNode.Tag = "Panel " + _bytePanelId.ToString();
                                newPanelNode.ImageIndex = 2;
                                newPanelNode.Name = _bytePanelId.ToString();

                                trAddPanel.Nodes.Add(newPanelNode);
                                vAddNodesUnderPanel(newPanelNode, _bytePanelId.ToString(), true);
                                lstbytePanelID_p.Add(_bytePanelId);
                                if (!htTreeCheckState_p.ContainsKey(newPanelNode.Tag.ToString()))
                                {
                                    htTreeCheckState_p.Add(newPanelNode.Tag.ToString(), true);
                                }
                                htModuleSelections_f.Add(_bytePanelId, 97);
                                htZoneSelections_f.Add(_bytePanelId, 1);
                                htGroupSelections_f.Add(_bytePanelId, 1);
                                byteCount++;
                                vAddModulestoTV(newPanelNode, _bytePanelId);
                                pnlCustomerInfo2.vUpdateCustomerInfoTable(_bytePanelId);

                            }
                            else
                            {
                                MessageBox.Show(max_msg, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(max_msg, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                }

                // The target site is expanded so that the new panels are visible once the loop
                // ends.
                trAddPanel.Expand();
                return bSuccess;
            }
            catch (Exception Dex)
            {
                clsLogger.LogMessageToFile(Dex);
            }

            return true;
        }

        /// <summary>
        /// Rebuilds a panel node's children. It clears them, re-adds the standard child nodes
        /// through vAddNodesUnderPanel, then adds one node per configured module row. Each module
        /// node takes its "number" and "location" columns, the Tag "Module n" and image index 3.
        /// </summary>
        private void vAddModulestoTV(TreeNode trSelNode, byte _bytePanelId)
        {
            try
            {
                TreeNode trModuleNode;

                string moduletype = string.Empty;
                string strTreeNodetext = string.Empty;

                // Clearing first lets this method be called on a node that already has children
                // without duplicating them.
                trSelNode.Nodes.Clear();
                vAddNodesUnderPanel(trSelNode, _bytePanelId.ToString(), true);

                //get dataset
                DataRow[] drArr = PanelManager.currentPanel.GetModulesConfiguredByPanelID(_bytePanelId);

                foreach (DataRow dr in drArr)
                {
                    trModuleNode = new TreeNode();
                    // Module numbers are used both for the node Name and the Tag, so SelectedNodes
                    // handlers can read the module back from "Module n".
                    int modNumber = Convert.ToInt32(dr["number"]);
                    moduletype = dr["location"].ToString();
                    strTreeNodetext = vFormatText(modNumber, moduletype, false);

                    trModuleNode.Text = strTreeNodetext;
                    trModuleNode.Name = modNumber.ToString();
                    trSelNode.Nodes.Add(trModuleNode);
                    trModuleNode.Tag = "Module " + modNumber.ToString();
                    trModuleNode.ImageIndex = 3;
                }
            }
            catch (Exception Dex)
            {
                clsLogger.LogMessageToFile(Dex);

            }
        }

        /// <summary>
        /// Adds one panel under a given site node while combining networks. It copies the panel
        /// replicatePanelId from another configuration, dsConfig_combine, into currentPanel.
        /// Failures show a message and simply return, leaving the tree unchanged.
        /// </summary>
        private void vAddPanel(byte _bytePanelId, int replicatePanelId, byte siteId, TreeNode siteNode, PanelInterface.Panel dsConfig_combine)
        {
            try
            {
                TreeNode trAddPanel = siteNode;
                byte byteSiteId = siteId;

                string max_msg = clsLang.strGetValue(clsLang.SKSS_MAXPANELS);
                // Same limit message as the batch overload, with "%s" replaced by the maximum
                // panel count.
                max_msg = max_msg.Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString());

                if (lstbytePanelID_p.Contains(_bytePanelId))
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DUPPANELID).Replace("%s", _bytePanelId.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Here the limit is checked once, since only one panel is added.
                if (lstbytePanelID_p.Count != Convert.ToUInt16(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    if (!lstbytePanelID_p.Contains(_bytePanelId))
                    {
                        if (PanelManager.currentPanel.AddPanelforIfp1K(_bytePanelId, byteSiteId) >= 0)
                        {
                            // The panel type is read from the other configuration for the source
                            // panel. The brand is always clsBrand.SKSSBrand, and the type's text
                            // comes from its enum description.
                            var panelType = PanelManager.currentPanel.GetPanelTypeFromConfigCombine(dsConfig_combine.OLDDSCONFIG, replicatePanelId);

                            PanelInterface.Panel.PanelSelection p = new PanelInterface.Panel.PanelSelection()
                            {
                                PanelID = _bytePanelId,
                                Brand = clsBrand.SKSSBrand,
                                PanelType = panelType,
                                StrPanelType = panelType.GetEnumDescription()
                            };

                            // The type is applied to the new panel before copying, as in the batch
                            // overload.
                            PanelManager.currentPanel.UpdatePanel(_bytePanelId, byteSiteId, panelType, true);

                            // combineNetwork is true, so ReplicatePanel reads devices from
                            // dsConfig_combine and uses CopyMapEffectForCombine.
                            if (!ReplicatePanel(replicatePanelId, _bytePanelId, dsConfig_combine, true))
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_REPLICATE_PANEL_ERROR), clsLang.strGetValue(clsLang.SKSS_REPLICATE_PANEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // On failure, all uncommitted OLDDSCONFIG changes are rolled back,
                                // including those made by AddPanelforIfp1K and UpdatePanel if they
                                // were not yet accepted.
                                PanelManager.currentPanel.OLDDSCONFIG.RejectChanges();
                                return;
                            }

                            // Once replication succeeds, the same tracking steps as in the batch
                            // overload follow, so both ways of adding keep lstbytePanelID_p and
                            // the selection tables aligned.
                            bNWStrutChanged_f = true;
                            TreeNode newPanelNode = new TreeNode();

                            string strPanelName = PanelManager.currentPanel.OLDDSCONFIG.GetPanelName(Convert.ToInt32(_bytePanelId));

                            newPanelNode.Text = vFormatText(Convert.ToInt32(_bytePanelId), strPanelName, true);
                            newPanelNode.Tag = "Panel " + _bytePanelId.ToString();
                            newPanelNode.ImageIndex = 2;
                            newPanelNode.Name = _bytePanelId.ToString();

                            trAddPanel.Nodes.Add(newPanelNode);
                            vAddNodesUnderPanel(newPanelNode, _bytePanelId.ToString(), false);
                            lstbytePanelID_p.Add(_bytePanelId);
                            if (!htTreeCheckState_p.ContainsKey(newPanelNode.Tag.ToString()))
                            {
                                htTreeCheckState_p.Add(newPanelNode.Tag.ToString(), true);
                            }
                            htModuleSelections_f.Add(_bytePanelId, 97);
                            htZoneSelections_f.Add(_bytePanelId, 1);
                            htGroupSelections_f.Add(_bytePanelId, 1);

                            vAddModulestoTV(newPanelNode, _bytePanelId);
                            pnlCustomerInfo2.vUpdateCustomerInfoTable(_bytePanelId);
                        }
                        else
                        {
                            MessageBox.Show(max_msg, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(max_msg, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception Dex)
            {
                clsLogger.LogMessageToFile(Dex);
            }

        }

        /// <summary>
        /// Returns the id of the first selected node whose Tag contains "Panel", so "Panel 12"
        /// gives 12. It returns -1 when no panel is selected or the second word is not a number.
        /// Later selected panels are ignored.
        /// </summary>
        private int GetSelectedPanelId()
        {
            try
            {
                foreach (TreeNode trNode in mstvPanelNwConfig.SelectedNodes)
                {
                    if (trNode.Tag.ToString().Contains("Panel"))
                    {
                        int panelId;

                        if (int.TryParse(trNode.Tag.ToString().Split(' ')[1], out panelId))
                        {
                            return panelId;
                        }

                        return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return -1;
        }

        /// <summary>
        /// Returns the id of the first selected node whose Tag contains "Site", or -1 if there is
        /// none. A conversion error is logged and also yields -1.
        /// </summary>
        private int GetSelectedSiteId()
        {
            try
            {
                foreach (TreeNode trNode in mstvPanelNwConfig.SelectedNodes)
                {
                    if (trNode.Tag.ToString().Contains("Site"))
                    {
                        // The second word of the Tag is taken as the site number, so "Site 4"
                        // gives 4.
                        return Convert.ToInt32(trNode.Tag.ToString().Split(' ')[1]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return -1;
        }

        /// <summary>
        /// Copies a panel's content from the configuration held by dsconfig_combine onto newPanelId
        /// in currentPanel. It copies system data first, then each device with its points, then a
        /// fixed series of property groups. combineNetwork chooses which map-effect copy is used.
        /// An exception is logged and returns false.
        /// </summary>
        public bool ReplicatePanel(int replicatedPanelId, int newPanelId, PanelInterface.Panel dsconfig_combine, bool combineNetwork)
        {
            bool result = true;

            try
            {
                // System data is copied before the devices.
                result = PanelManager.currentPanel.CopySystemDataProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);

                // GetDevicesInPanel returns null for a panel with no devices, which is treated as
                // an empty list.
                DataRow[] drDevices = GetDevicesInPanel(replicatedPanelId, dsconfig_combine) ?? new DataRow[0];
                // Each remaining device is copied by its number, type and SKID. A return of zero
                // or less from ReplicateDeviceAndPoints marks the replication as failed.
                foreach (DataRow drDevice in drDevices)
                {
                    int type = Convert.ToInt32(drDevice["type"]);
                    // Devices whose type is one of the listed codes are skipped and are not copied
                    // to the new panel.
                    switch (type)
                    {
                        case 70:
                        case 73:
                        case 224:
                        case 1070: case 1071: case 1072: case 1073:
                        case 1074: case 1075: case 1076:
                            continue;
                    }

                    if (ReplicateDeviceAndPoints(newPanelId, Convert.ToInt32(drDevice["number"]), Convert.ToInt32(drDevice["type"]), Convert.ToInt32(drDevice["SKID"]), dsconfig_combine, combineNetwork) <= 0)
                        { result = false; }
                }

                // The property groups are copied in this order, each from the source panel in
                // dsconfig_combine's OLDDSCONFIG to the new panel.
                result = PanelManager.currentPanel.CopyPCAccountProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyTimeScheduleProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyZonesProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyGroupProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyMapCause(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                // CopyMapEffect is given only the two panel ids, while the combine variant also
                // receives the other configuration.
                result = combineNetwork == true ? PanelManager.currentPanel.CopyMapEffectForCombine(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG) : PanelManager.currentPanel.CopyMapEffect(newPanelId, replicatedPanelId);
                result = PanelManager.currentPanel.CopyPhoneLineProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyTemplate(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyDialerAssignmentProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyDialerReportingProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyCustomCadenceProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
                result = PanelManager.currentPanel.CopyEthernetProperties(newPanelId, replicatedPanelId, dsconfig_combine.OLDDSCONFIG);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }

            return result;
        }

        /// <summary>
        /// Reads the device header rows of one panel, using the default module data types of
        /// dsconfig_combine. An empty result is returned as null rather than as an empty array.
        /// </summary>
        private DataRow[] GetDevicesInPanel(int PanelId, PanelInterface.Panel dsconfig_combine)
        {
            List<int> moduleDataTypes = dsconfig_combine.GetDefaultModuleDataTypes(false);
            // Only the single requested panel id is passed, so rows from other panels are not
            // included.
            DataRow[] drDevices = dsconfig_combine.GetDeviceHeaders(moduleDataTypes, new List<byte> { (byte)PanelId });

            if (drDevices.Length != 0)
            {
                return drDevices;
            }

            return null;
        }

        /// <summary>
        /// Selects and scrolls to the panel node whose id matches panelID, searching every root
        /// node and all of its descendants. If nothing matches, the selection is unchanged.
        /// </summary>
        public void SelectPanelByID(int panelID)
        {
            foreach (TreeNode node in mstvPanelNwConfig.Nodes)
            {
                SelectPanelByIDRecursive(panelID, node);
            }
        }

        /// <summary>
        /// Depth-first walk that keeps going after a match, so if several panel nodes carry the
        /// same id, the last one visited ends up selected.
        /// </summary>
        private void SelectPanelByIDRecursive(int panelID, TreeNode node)
        {
            if (node.Tag.ToString().Contains("Panel"))
            {
                var strPanelArr = node.Tag.ToString().Split(' ');
                int p = 0;

                // TryParse skips tags whose second word is not a number. For example, "Panel 7"
                // matches when panelID is 7.
                if (int.TryParse(strPanelArr[1], out p))
                {
                    if (Convert.ToInt32(strPanelArr[1]) == panelID)
                    {
                        mstvPanelNwConfig.SelectedNode = node;
                        node.EnsureVisible();
                    }
                }
            }

            foreach (TreeNode cNode in node.Nodes)
            {
                SelectPanelByIDRecursive(panelID, cNode);
            }
        }

        /// <summary>
        /// Deletes the selected sites and panels from both the configuration and the tree. Sites
        /// are refused if they are the default site or still hold panels. Panels are deleted after
        /// one confirmation for the whole selection, unless ischPanelType skips the prompt.
        /// Afterwards, the node just before the last removed node is selected.
        /// </summary>
        private void vDeleteSitePanel(bool ischPanelType)
        {
            String[] strArrNodeText;
            bool boolDelPanelConfig = false;
            bool boolResDelPanelConfig = false;

            TreeNode trRemoveNode = new TreeNode();
            try
            {
                TreeNode trNodeAfterRemove = new TreeNode();

                foreach (TreeNode trSelNode in mstvPanelNwConfig.SelectedNodes)
                {
                    //If the selected Node is the Site
                    if (trSelNode.Tag.ToString().Contains("Site"))
                    {
                        // This test must come first, since a DefaultSite tag also contains "Site"
                        // and would otherwise be deleted.
                        if (trSelNode.Tag.ToString().Contains("DefaultSite"))
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DEFSITEDEL), clsLang.strGetValue(clsLang.SKSS_DELETESITE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            strArrNodeText = trSelNode.Tag.ToString().Split(' ');
                            int[] panelList = PanelManager.currentPanel.GetPanelsInSite(Convert.ToByte(strArrNodeText[1]));
                            // A site that still has panels is refused, so its panels have to be
                            // deleted before the site can go.
                            if (panelList.Count() > 0)
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELSITEVAL).Replace("%s", strArrNodeText[1]), clsLang.strGetValue(clsLang.SKSS_DELETESITE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            else
                            {
                                try
                                {
                                    trRemoveNode = trSelNode;//for selelcting the other node after deletion
                                    //Select the previous visible node
                                    if (trSelNode.PrevVisibleNode != null)
                                    {
                                        trNodeAfterRemove = trSelNode.PrevVisibleNode;
                                    }
                                    else
                                    {
                                        trNodeAfterRemove = trSelNode.Parent;
                                    }

                                    strArrNodeText = trSelNode.Tag.ToString().Split(' ');

                                    DataRow[] drRow = PanelManager.currentPanel.GetSiteByNumber(Convert.ToByte(strArrNodeText[1]));
                                    // The site row is removed from NetworkSite, and its site
                                    // mapping and ECS entries are then dropped by site number.
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Remove(drRow[0]);
                                    PanelManager.currentPanel.DeleteSiteMapping(Convert.ToInt16(Convert.ToByte(strArrNodeText[1])));
                                    // AcceptChanges commits every pending change in the
                                    // NetworkSite table, not just this removal.
                                    PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].AcceptChanges();
                                    PanelManager.currentPanel.RemoveSiteECS(Convert.ToInt16(Convert.ToByte(strArrNodeText[1])));

                                    // The check-state entry keyed by "Site n" is dropped so that a
                                    // later site reusing this number starts fresh.
                                    if (htTreeCheckState_p.ContainsKey(trSelNode.Tag.ToString()))
                                    {
                                        htTreeCheckState_p.Remove(trSelNode.Tag.ToString());
                                    }
                                    trSelNode.Remove();
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                        }
                    }
                    //If selected Node is Panel
                    else if (trSelNode.Tag.ToString().Contains("Panel"))
                    {
                        try
                        {
                            // With ischPanelType set, panels are deleted without asking.
                            if (ischPanelType == false)
                            {
                                // boolResDelPanelConfig makes the question appear once per call.
                                // For example, selecting three panels gives one prompt, and a No
                                // leaves boolDelPanelConfig false for all three.
                                if (boolResDelPanelConfig == false)//Bool result Function called only once
                                {
                                    DialogResult dlgResult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELPANELCONF), clsLang.strGetValue(clsLang.SKSS_DELETEPANEL), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgResult == DialogResult.Yes)
                                    {
                                        boolDelPanelConfig = true;
                                        trNodeAfterRemove = trSelNode.Parent;
                                    }
                                }
                                boolResDelPanelConfig = true;
                            }
                            else
                            {
                                boolDelPanelConfig = true;
                            }

                            if (boolDelPanelConfig)
                            {

                                trRemoveNode = trSelNode;//for selelcting the other node after deletion
                                //Select the previous visible node
                                if (trSelNode.PrevVisibleNode != null)
                                {
                                    trNodeAfterRemove = trSelNode.PrevVisibleNode;
                                }
                                else
                                {
                                    trNodeAfterRemove = trSelNode.Parent;
                                }

                                strArrNodeText = trSelNode.Tag.ToString().Split(' ');
                                // The cleanup undoes what vAddPanel set up: the tracked id, the
                                // configuration panel, the three selection tables, the check state
                                // and the tree node.
                                lstbytePanelID_p.Remove(Convert.ToByte(strArrNodeText[1]));                                
                                PanelManager.currentPanel.DeletePanel(Convert.ToByte(strArrNodeText[1]));
                                // SetHochikiCount is called right after the panel is deleted from
                                // the configuration.
                                PanelManager.currentPanel.SetHochikiCount();

                                htModuleSelections_f.Remove(Convert.ToByte(strArrNodeText[1]));
                                htZoneSelections_f.Remove(Convert.ToByte(strArrNodeText[1]));
                                htGroupSelections_f.Remove(Convert.ToByte(strArrNodeText[1]));

                                if (htTreeCheckState_p.ContainsKey(trSelNode.Tag.ToString()))
                                {
                                    htTreeCheckState_p.Remove(trSelNode.Tag.ToString());

                                }
                                trSelNode.Remove();

                                // The network configuration panel is hidden once a panel has been
                                // removed.
                                pnlNWConfig.Hide();

                                bNWStrutChanged_f = true;//The network structure changed, it will be used Audio expansion -> TS Program

                                PanelManager.currentPanel.CurrentPanelsLoadedList.Where(panel => panel.PanelID == Convert.ToInt32(strArrNodeText[1])).FirstOrDefault();
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }

                    }
                }

                //Select the previous node 
                if (trRemoveNode.Tag != null && trRemoveNode.Tag.ToString().Contains("Site"))
                {
                    // trRemoveNode starts as a fresh node with no Tag, which is why the null test
                    // is there. When the last removed node was a site, selection moves to its
                    // previous visible node or its parent.
                    mstvPanelNwConfig.SelectedNode = trNodeAfterRemove;
                }
                else if (boolDelPanelConfig)
                {
                    // For panels, the selection moves only when the deletion was confirmed or
                    // forced.
                    mstvPanelNwConfig.SelectedNode = trNodeAfterRemove;
                }
            }
            catch (Exception Dex)
            {
                clsLogger.LogMessageToFile(Dex);
            }
        }

        /// <summary>
        /// Adds _byteNoSite sites at the first free site ids, as children of the first root node.
        /// When replicateSite is set, each new site receives copies of every panel in the site that
        /// was selected beforehand, followed by that site's site-level properties. The operation
        /// stops with a message once the site limit is reached.
        /// </summary>
        private void vAddSite(byte _byteNoSite, bool replicateSite)
        {
            byte byteNewSiteVal = 0;
            try
            {
                for (int iCount = 0; iCount < _byteNoSite; iCount++)
                {
                    //Check if maximum limit is reached
                    if (PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Count != Convert.ToByte(PanelManager.currentPanel.GetMaximumSitesAllowed()))
                    {
                        TreeNode trSite = new TreeNode();
                        // The site id comes from the configuration's first free number. The text
                        // "Site n" is temporary until the stored name is read back further below.
                        byteNewSiteVal = (byte)PanelManager.currentPanel.GetFirstAvailableSiteID();
                        trSite.Text = clsLang.strGetValue(clsLang.SKSS_SITE) + " " + byteNewSiteVal.ToString();
                        trSite.Tag = "Site " + byteNewSiteVal.ToString();
                        trSite.ImageIndex = 1;

                        // The source site must be read here, before the selection moves to the new
                        // site, or the replication would read the new empty site instead.
                        int siteId = GetSelectedSiteId();

                        // Making the new site the selected node is what makes vAddPanel, which
                        // derives its target from the selection, place replicated panels under it.
                        mstvPanelNwConfig.SelectedNode = trSite;
                        vAddNodesUnderSite(trSite, byteNewSiteVal.ToString(), false);
                        mstvPanelNwConfig.Nodes[0].Nodes.Add(trSite);
                        mstvPanelNwConfig.SelectedNode = trSite;

                        // The site row, mapping and ECS entry are created before any panels are
                        // replicated, so the configuration already knows the site when vAddPanel
                        // adds panels to it.
                        DataRow drNewRow = PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].NewRow();
                        drNewRow["name"] = trSite.Text;
                        drNewRow["siteNumber"] = byteNewSiteVal;                        
                        PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Add(drNewRow);
                        PanelManager.currentPanel.AddSiteMapping(Convert.ToInt16(byteNewSiteVal));
                        PanelManager.currentPanel.AddSiteECS(Convert.ToInt16(byteNewSiteVal));
                        // The node text is reformatted from the name now stored in the
                        // configuration.
                        trSite.Text = vFormatText(byteNewSiteVal, PanelManager.currentPanel.OLDDSCONFIG.GetSiteName(Convert.ToInt32(byteNewSiteVal)), false);
                        trSite.Name = byteNewSiteVal.ToString();

                        if (replicateSite)
                        {
                            var replicateSiteIndex = siteId;

                            var Panels = PanelManager.currentPanel.GetPanelsInSite(replicateSiteIndex);

                            // Each source panel is copied to the next free panel id, one panel per
                            // vAddPanel call. A false return stops vAddSite at once, skipping the
                            // site-level copies, the check state and the AcceptChanges below.
                            for (var i = 0; i < Panels.Length; i++)
                            {
                                var appendedPanelId = PanelManager.currentPanel.GetFirstAvaialblePanelID();
                                if(!vAddPanel(appendedPanelId, 1, true, (byte)Panels[i]))
                                {
                                    return;
                                }
                            }                            

                            // Site-level properties are copied from the source site to the new
                            // site only after all of its panels have been copied.
                            PanelManager.currentPanel.CopyBackgroundMusicProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                            PanelManager.currentPanel.CopyComEventsProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                            PanelManager.currentPanel.CopyECSNamesProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                            PanelManager.currentPanel.CopySiteOptionsFlashProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                            PanelManager.currentPanel.CopyStatusNamesProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                            PanelManager.currentPanel.CopyVoiceCommandStructureProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                            PanelManager.currentPanel.CopyVoicePriorityProperties(byteNewSiteVal, replicateSiteIndex, PanelManager.currentPanel.OLDDSCONFIG);
                        }

                        // The check state is keyed by the Tag "Site n", the same key that
                        // vDeleteSitePanel removes.
                        if (!htTreeCheckState_p.ContainsKey(trSite.Tag.ToString()))
                        {
                            htTreeCheckState_p.Add(trSite.Tag.ToString(), true);
                        }
                    }
                    else
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXSITES).Replace("%s", PanelManager.currentPanel.GetMaximumSitesAllowed().ToString()), clsLang.strGetValue(clsLang.SKSS_ADDSITE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // New NetworkSite rows are committed once, after all sites are added; the early
                // returns above leave them uncommitted.
                PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkSite"].AcceptChanges();
                // trNodeLastSelected_p is expanded after all new sites have been added.
                trNodeLastSelected_p.Expand();
            }
            catch (Exception Dex)
            {
                clsLogger.LogMessageToFile(Dex);
            }
        }
    }
}
