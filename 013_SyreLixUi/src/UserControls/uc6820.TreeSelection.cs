/*
 * Builds and handles the tree that shows a network of sites and panels. Helpers add fixed child
 * nodes under site and panel nodes. Handlers for selection and label edits parse each node's Tag
 * to find the IDs, and drag-drop moves panel nodes. Tags are space-separated strings: localized
 * words mark the kind of node, and an ID appears as a token, read as the last token by ExtractId
 * or the second token by the edit handlers. Selecting a node first sets the selected site and
 * panel fields and brings the matching screen to the front, then chooses a device protocol and
 * refreshes the context menu.
 */
namespace SyreLix.Ui.UserControls {
    using MultiselectTreeView;
    using PanelInterface;
    using BrasaNo;
    using SyreLix.Dal.v5.Schemas;
    using SyreLix.Lang;
    using SyreLix.Shared;
    using SyreLix.Ui.Panels;
    using SyreLix.Utility;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Represents uc6820. This class is UC6820 configs.
    /// </summary>
    public partial class uc6820 : UserControl {

        /// <summary>
        /// Adds the Nodes under Site.
        /// </summary>
        /// <param name="trNewNode">The tr new node</param>
        /// <param name="strSiteID">The str site id</param>
        private void vAddNodesUnderSite(TreeNode trNewNode, string strSiteID, bool reverseNodes = false) {
            try {
                // All four site child nodes are built before any is attached, so an exception part
                // way through leaves trNewNode with no new children. Each Tag has the form "<site
                // word> <setting name> <siteID>", so ExtractId gets the site ID back from the last
                // token, and vProcessSelectedNode sends the node to its site branch because the
                // Tag contains the site word.
                List<TreeNode> lstNode = new List<TreeNode>();

                TreeNode trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_SITE_VOICE_SETTINGS);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_SITE) + " " + clsLang.strGetValue(clsLang.SKSS_SITE_VOICE_SETTINGS) + " " + strSiteID.ToString();
                // This index is one past the count of imageList1, so it points beyond the last
                // image in that list.
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_SITE_EVENT_PRIORITY);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_SITE) + " " + clsLang.strGetValue(clsLang.SKSS_SITE_EVENT_PRIORITY) + " " + strSiteID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                // The ECS event label changes with whether an SED panel is present in the system.
                // The same call is repeated for the Tag so that DisplayUISelectedNodeSite, which
                // makes that call again, can match the node.
                trNode.Text = clsLang.GET_SKSS_SITE_ECS_EVENT(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_SITE) + " " + clsLang.GET_SKSS_SITE_ECS_EVENT(PanelManager.currentPanel.IsSEDPanelPresentInSystem()) + " " + strSiteID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_SITE_GENERAL_PARAMS);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_SITE) + " " + clsLang.strGetValue(clsLang.SKSS_SITE_GENERAL_PARAMS) + " " + strSiteID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                // In forward order the children are voice settings, event priority, ECS event and
                // general parameters. With reverseNodes set, general parameters comes first.
                if (!reverseNodes) {
                    foreach (TreeNode _trn in lstNode) {
                        trNewNode.Nodes.Add(_trn);
                    }
                }
                else {
                    // This walks the list from the last index down to 0, so four nodes are added
                    // as indexes 3, 2, 1, 0.
                    for (int i = lstNode.Count - 1; i >= 0; i--) {
                        trNewNode.Nodes.Add(lstNode[i]);
                    }
                }
            }
            catch (Exception ex) {
                // Failures are written to the log file and are not rethrown, so the caller keeps a
                // parent node with no added children.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Adds the Nodes under Panel.
        /// </summary>
        /// <param name="trNewNode">The tr new node</param>
        /// <param name="strPanelID">The str panel id</param>
        private void vAddNodesUnderPanel(TreeNode trNewNode, string strPanelID, bool reverseNodes = false) {
            try {
                List<TreeNode> lstNode = new List<TreeNode>();
                TreeNode trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS);
                // The output groups and input zones Tags hold only the localized word and no panel
                // ID. For these nodes vProcessSelectedNode takes the panel ID from the parent's
                // Tag and the site ID from the grandparent's Tag.
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS);
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_INPUTZONES);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_INPUTZONES);
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_PANEL_OUTPUT_PATTERN);
                // Panel child Tags have the form "<panel word> <name> <panelID>". They contain the
                // panel word, so selection sends them to the panel branch, and
                // lstDefaultNodesUnderPanel then decides which screen to show.
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_PANEL) + " " + clsLang.strGetValue(clsLang.SKSS_PANEL_OUTPUT_PATTERN) + " " + strPanelID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_PANEL_TEMPLATE);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_PANEL) + " " + clsLang.strGetValue(clsLang.SKSS_PANEL_TEMPLATE) + " " + strPanelID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_PANEL_PHONE_LINE);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_PANEL) + " " + clsLang.strGetValue(clsLang.SKSS_PANEL_PHONE_LINE) + " " + strPanelID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                trNode = new TreeNode();
                trNode.Text = clsLang.strGetValue(clsLang.SKSS_PANEL_GENERAL_PARAMETERS);
                trNode.Tag = clsLang.strGetValue(clsLang.SKSS_PANEL) + " " + clsLang.strGetValue(clsLang.SKSS_PANEL_GENERAL_PARAMETERS) + " " + strPanelID.ToString();
                trNode.ImageIndex = imageList1.Images.Count + 1;
                lstNode.Add(trNode);

                // In forward order the children are output groups, input zones, output pattern,
                // template, phone line and general parameters. Reverse puts general parameters
                // first.
                if (!reverseNodes) {
                    foreach (TreeNode _trn in lstNode) {
                        trNewNode.Nodes.Add(_trn);
                    }
                }
                else {
                    for (int i = lstNode.Count - 1; i >= 0; i--) {
                        trNewNode.Nodes.Add(lstNode[i]);
                    }
                }
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This method Is Flash ScanIn progress
        /// </summary>
        /// <returns>true if Flash scan is in use</returns>
        private bool IsFlashScanInUse() {
            // The check uses byteSelPanelID_p, so it reflects the panel most recently set by
            // vProcessSelectedNode.
            return PanelManager.currentPanel.IsFlashScanInUse(byteSelPanelID_p);
        }

        /// <summary>
        /// the method which scrolls the Tree view
        /// </summary>
        /// <param name="sender">the event triggering object</param>
        /// <param name="e">the event args</param>
        private void vDragScroll(object sender, DragEventArgs e) {
            // The cursor is converted to tree client coordinates. Within 20 pixels of the bottom
            // the message goes out with wParam 1, and near the top with wParam 0. For example,
            // with Height 300 a Y of 285 gives 305 > 300 and takes the wParam 1 path.
            Point point = mstvPanelNwConfig.PointToClient(Cursor.Position);
            if (point.Y + 20 > mstvPanelNwConfig.Height) {
                SendMessage(this.mstvPanelNwConfig.Handle, 0x115, 1, 0);
            }
            else {
                // The upper edge is measured against the control's Top property. With Top 10, any
                // Y below 30 sends wParam 0.
                if (point.Y < mstvPanelNwConfig.Top + 20) {
                    SendMessage(this.mstvPanelNwConfig.Handle, 0x115, 0, 0);
                }
            }
        }

        /// <summary>
        /// This is the event handler method on before editing the label.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">NodeLabelEditEventArgs.</param>
        private void mstvPanelNwConfig_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e) {
            // The inner SendMessage gets the handle of the label edit box, and the outer one caps
            // its length at maxNodeNamLen. The node text is then cut down to the bare name, so the
            // user does not edit the bracketed prefix that vFormatText adds.
            SendMessage(SendMessage(mstvPanelNwConfig.Handle, TVM_GETEDITCONTROL, 0, IntPtr.Zero), EM_LIMITTEXT, Convert.ToInt16(PanelInterface.Enums.eMinMaxMiscConstants.maxNodeNamLen), IntPtr.Zero);
            TreeNode trNode = mstvPanelNwConfig.SelectedNode;
            trNode.Text = this.GetActualName(trNode.Text);
        }
        private string GetActualName(String label) {
            // When there is no "]", IndexOf returns -1, so start is 0 and the whole label is
            // trimmed. For example, "[3] Lobby" gives start 3 and returns "Lobby", while "[3]"
            // gives start 3 and end 3 and returns "".
            int start = label.IndexOf("]") + 1;
            int end = label.Length;

            if ((end - start) > 0) {
                return label.Substring(start, end - start).Trim();
            }
            else if ((end - start) == 0) {
                return (""); //Display nothing in the textbox.
            }
            return "";
        }
        /// <summary>
        /// This is the event handler method on after editing the label.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">NodeLabelEditEventArgs.</param>
        private void mstvPanelNwConfig_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
            // do not allow invalid characters to be entered as name
            if (e.Label != null && (e.Label.Contains("{") || e.Label.Contains("}") || e.Label.Contains("|") || e.Label.Contains("\\")
                || e.Label.Contains("<") || e.Label.Contains(">") || e.Label.Contains("~") || e.Label.Contains("%") || e.Label.Contains("^"))) {
                // A label with any listed character shows an error, and CancelEdit keeps the old
                // text. A null e.Label means the user made no change, and this check and the
                // update below both skip it.
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_INVALIDNAME), clsLang.strGetValue(clsLang.SKSS_INVNAME),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.CancelEdit = true;

                return;
            }

            string[] strArrayTagValueNode = new string[2];
            string[] strArrayPointValueNode = new string[2];

            TreeNode trNode = mstvPanelNwConfig.SelectedNode;

            try {
                if (e.Label != null) {
                    bool bIsPanelText = false;
                    // The second space-separated token of the edited node's Tag is converted to an
                    // int. It is used as the ID both for the data lookup and for vFormatText.
                    strArrayTagValueNode = e.Node.Tag.ToString().Split(' ');

                    // The branches are tested in order: literal "Site", literal "Panel", then the
                    // localized module and point words. A Tag containing more than one of these
                    // takes the first branch that matches.
                    if (e.Node.Tag.ToString().Contains("Site")) {
                        // The new name goes into the first row returned. AcceptChanges on
                        // NetworkSite then commits it, so the row is no longer marked modified.
                        // The site screen header is rebuilt with the new name.
                        PanelManager.currentPanel.GetSiteByNumber(Convert.ToInt32(strArrayTagValueNode[1]))[0]["name"] = e.Label;
                        ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkSite"].AcceptChanges();
                        pnlSiteConfig1.SetSiteHeader(vFormatText(Convert.ToInt32(strArrayTagValueNode[1]),
                        clsLang.strGetValue(clsLang.SKSS_CONFIGFOR) + e.Label, false));
                    }
                    else if (e.Node.Tag.ToString().Contains("Panel")) {
                        // The network-structure flag is set only when a panel is renamed. The
                        // group box title is rebuilt through vFormatText in panel format.
                        bNWStrutChanged_f = true;
                        PanelManager.currentPanel.GetNetworkMemberByPanelID(Convert.ToInt32(strArrayTagValueNode[1]))[0]["name"] = e.Label;
                        ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkMember"].AcceptChanges();
                        gbPanelConfiguration.Text = vFormatText(Convert.ToInt32(strArrayTagValueNode[1]),
                        clsLang.strGetValue(clsLang.SKSS_CONFIGFOR) + e.Label, true);
                        bIsPanelText = true;
                    }
                    else if (e.Node.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE))) {
                        // For modules the label is stored in the "location" column of
                        // DeviceHeader, not in "name", for the currently selected panel.
                        PanelManager.currentPanel.GeModuleDetailByPanelID(Convert.ToInt32(strArrayTagValueNode[1]), byteSelPanelID_p)[0]["location"] = e.Label;
                        ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["DeviceHeader"].AcceptChanges();

                    }
                    else if (e.Node.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_POINT))) {
                        // A point row is found from the ID in this node's Tag, the second token of
                        // its parent's Tag and the selected panel.
                        strArrayPointValueNode = e.Node.Parent.Tag.ToString().Split(' ');
                        PanelManager.currentPanel.GetPointDetailByPanelID(Convert.ToInt32(strArrayTagValueNode[1]), Convert.ToInt32(strArrayPointValueNode[1]), byteSelPanelID_p)[0]["name"] = e.Label;
                        ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"].AcceptChanges();
                    }

                    // The node text is rebuilt from the ID and the new label. It uses panel
                    // formatting only when the panel branch ran.
                    trNode.Text = vFormatText(Convert.ToInt32(strArrayTagValueNode[1]), e.Label, bIsPanelText);
                }
            }
            catch (Exception ex) {
                // Errors from converting IDs, empty lookups or a missing parent are logged and not
                // rethrown.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is the method to update the node name.
        /// </summary>
        private void FormatNodeText() {
            string[] strArrayTagValueNode = new string[0];

            // The ID is the second token of the selected node's Tag, and the text is always
            // formatted in non-panel form. There is no try block here, so exceptions reach the
            // caller.
            strArrayTagValueNode = mstvPanelNwConfig.SelectedNode.Tag.ToString().Split(' ');
            mstvPanelNwConfig.SelectedNode.Text = vFormatText(Convert.ToInt32(strArrayTagValueNode[1]), mstvPanelNwConfig.SelectedNode.Text, false);
        }

        /// <summary>
        /// This is the event handler method when the tree node is after label edit.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">TreeViewEventArgs.</param>
        private void mstvPanelNwConfig_AfterSelect(object sender, TreeViewEventArgs e) {

            try {
                // Selection is processed first so that byteSelPanelID_p is current before
                // IsFlashScanInUse and GetSelectedPanelId read it.
                vProcessSelectedNode(e.Node);
                // this code is to initialise the communication method based on the which scan in is used in tree
                if (IsFlashScanInUse()) {
                    clsSharedProp.eDeviceProtocol _eDeviceProtocol = clsSharedProp.eDeviceProtocol.None;
                    DsConfig.PanelType _ePanelType = PanelManager.currentPanel.GetPanelTypeFromConfig(GetSelectedPanelId());

                    // The panel type decides the protocol. POPIT_MAX_820 maps to USB; UC_1, 6820
                    // and SIGMA_7820R map to Serial; FX_7820R, FX_1820 and FX_8820R map to Modem;
                    // any other type maps to None. For example, a Panel_6820 selection stores
                    // Serial in eDeviceProtocol_f.
                    if (_ePanelType == DsConfig.PanelType.Panel_POPIT_MAX_820) {
                        _eDeviceProtocol = clsSharedProp.eDeviceProtocol.USB;
                    }
                    else if (_ePanelType == DsConfig.PanelType.Panel_UC_1 ||
                            _ePanelType == DsConfig.PanelType.Panel_6820 ||
                            _ePanelType == DsConfig.PanelType.Panel_SIGMA_7820R) {
                        _eDeviceProtocol = clsSharedProp.eDeviceProtocol.Serial;
                    }
                    else if (_ePanelType == DsConfig.PanelType.Panel_FX_7820R ||
                        _ePanelType == DsConfig.PanelType.Panel_FX_1820 ||
                            _ePanelType == DsConfig.PanelType.Panel_FX_8820R) {
                        _eDeviceProtocol = clsSharedProp.eDeviceProtocol.Modem;
                    }
                    else {
                        _eDeviceProtocol = clsSharedProp.eDeviceProtocol.None;
                    }
                    eDeviceProtocol_f = _eDeviceProtocol;
                }
                else {
                    // When flash scan is not in use, the protocol is Tree whatever the panel type
                    // is.
                    eDeviceProtocol_f = clsSharedProp.eDeviceProtocol.Tree;
                }
                // call to update the context menu option after click of tree node.
                ContextMenuUpdate(mstvPanelNwConfig.SelectedNode);
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// This method processes the tree node
        /// </summary>
        /// <param name="trSelectedNode">the selected tree node </param>
        private void vProcessSelectedNode(TreeNode trSelectedNode) {

            try {
                // The flag is cleared on every selection. It is set again only when the panel
                // summary screen is shown.
                IsPanelSelected = false;
                // The branches test Tag words in a fixed order: network, site, panel, module,
                // input zones, output groups. A Tag that contains an earlier word never reaches a
                // later branch.
                if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_NETWORK))) {
                    // With no panels in the configuration, the empty screen is shown instead of
                    // customer info.
                    if (PanelManager.currentPanel.OLDDSCONFIG.GetNumberOfPanels() >= 1) {
                        if (pnlCustomerInfo2 != null) {
                            // Customer info gets its config object only once, on first use, and is
                            // repopulated on every selection.
                            if (!pnlCustomerInfo2.bIsInitialized_f) {
                                pnlCustomerInfo2.vSetConfigObject(this);
                            }
                            pnlCustomerInfo2.vPopulateValues();
                        }
                        pnlCustomerInfo2.BringToFront();
                    }
                    else {
                        pnlEmpty.BringToFront();
                    }
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_SITE))) {
                    // The site ID is the last Tag token. The list of default node names is rebuilt
                    // before the membership test. Site child nodes open their own screens, and
                    // anything else opens the site summary.
                    byteSelSiteID_p = this.ExtractId(trSelectedNode.Tag.ToString());
                    AddDefaultNodeNameToList();
                    if (lstDefaultNodesUnderSite.Contains(trSelectedNode.Tag.ToString()))
                        DisplayUISelectedNodeSite(trSelectedNode.Tag.ToString());
                    else {
                        pnlSiteSummary1.SetConfigObject(byteSelSiteID_p, objdsConfigDefaults_f, this);
                        pnlSiteSummary1.BringToFront();
                    }

                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_PANEL))) {

                    byteSelPanelID_p = this.ExtractId(trSelectedNode.Tag.ToString());
                    // A panel child node, such as "<panel word> <general params> 4", has a parent
                    // Tag that also holds the panel word. In that case the site ID is read from
                    // the grandparent; otherwise it is read from the parent.
                    byteSelSiteID_p = this.ExtractId((trSelectedNode.Parent.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_PANEL)) ? trSelectedNode.Parent.Parent : trSelectedNode.Parent).Tag.ToString());

                    // Min/max constants for the panel are updated before any of its screens are
                    // populated.
                    PanelManager.currentPanel.UpdateMinMaxConstantsForPanel((int)byteSelPanelID_p);
                    SetPanelType();

                    AddDefaultNodeNameToList();
                    if (lstDefaultNodesUnderPanel.Contains(trSelectedNode.Tag.ToString()))
                        DisplayUISelectedNodePanel(trSelectedNode.Tag.ToString());
                    else {
                        pnlPanelSummary1.SetConfigObject(byteSelSiteID_p, byteSelPanelID_p, objdsConfigDefaults_f, this);
                        pnlPanelSummary1.BringToFront();
                        // IsPanelSelected and CSRPanelId are set only when the panel summary is
                        // shown, not for panel child screens.
                        IsPanelSelected = true;
                        CSRPanelId = byteSelPanelID_p;
                    }
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE))) {
                    // Module nodes take the panel ID from the parent and the site ID from the
                    // grandparent. Tab index 0 selects the module tab; input zones use 1 and
                    // output groups use 2.
                    byteSelPanelID_p = this.ExtractId(trSelectedNode.Parent.Tag.ToString());
                    byteSelSiteID_p = this.ExtractId(trSelectedNode.Parent.Parent.Tag.ToString());
                    PanelManager.currentPanel.UpdateMinMaxConstantsForPanel((int)byteSelPanelID_p);
                    DisplayUISelectedNodeModule(trSelectedNode.Tag.ToString(), 0);
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_INPUTZONES))) {
                    byteSelPanelID_p = this.ExtractId(trSelectedNode.Parent.Tag.ToString());
                    byteSelSiteID_p = this.ExtractId(trSelectedNode.Parent.Parent.Tag.ToString());
                    PanelManager.currentPanel.UpdateMinMaxConstantsForPanel((int)byteSelPanelID_p);
                    DisplayUISelectedNodeModule(trSelectedNode.Tag.ToString(), 1);
                }
                else if (trSelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS))) {
                    byteSelPanelID_p = this.ExtractId(trSelectedNode.Parent.Tag.ToString());
                    byteSelSiteID_p = this.ExtractId(trSelectedNode.Parent.Parent.Tag.ToString());
                    PanelManager.currentPanel.UpdateMinMaxConstantsForPanel((int)byteSelPanelID_p);
                    DisplayUISelectedNodeModule(trSelectedNode.Tag.ToString(), 2);
                }

                // The last selected node is recorded even when no branch matched the Tag.
                trNodeLastSelected_p = mstvPanelNwConfig.SelectedNode;

            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Reads the communicator module configured for the selected panel.
        /// </summary>
        private void SetPanelType() {
            try {
                int iCommunicatorModuleId = PanelManager.currentPanel.GetCommunicatorModuleIDConfigured((Int32)byteSelPanelID_p);
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Instantiates the screen selected using selected node of the treeview.
        /// </summary>
        /// <param name="strPanelSelectedNode">The str panel selected node.</param>
        private void DisplayUISelectedNodeModule(string strPanelSelectedNode, int index) {
            try {
                // Child index 0 is the front of the z-order. The module screen is rebuilt only
                // when it is not in front or is bound to another panel; otherwise only the tab
                // changes.
                if (pnlModuleConfig1.Parent.Controls.GetChildIndex(pnlModuleConfig1) != 0 || pnlModuleConfig1.PanelID != byteSelPanelID_p) {
                    pnlModuleConfig1.vSetConfigObject(this.objdsConfigDefaults_f, this, byteSelPanelID_p);
                    pnlModuleConfig1.BringToFront();
                }
                (pnlModuleConfig1.tabConfiguration).SelectedIndex = index;
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Extracts the id.
        /// </summary>
        /// <param name="strPanelSelectedNode">The str panel selected node.</param>
        /// <returns>byte.</returns>
        private byte ExtractId(string strPanelSelectedNode) {
            string strNodeID = string.Empty;
            // Split always returns at least one element, so the last token is always taken. For
            // example, "Site Voice Settings 12" gives 12. An empty or non-numeric last token
            // throws FormatException, and a value over 255 throws OverflowException. Every caller
            // in this class wraps the call in a try block.
            List<string> lstIDPair = strPanelSelectedNode.Split(' ').ToList<string>();
            if (lstIDPair.Count > 0) {
                strNodeID = lstIDPair[lstIDPair.Count - 1];
            }
            return Convert.ToByte(strNodeID);
        }

        /// <summary>
        /// Displaying the UI related to site
        /// </summary>
        /// <param name="strSelectedNodeTag"></param>
        private void DisplayUISelectedNodeSite(string strSelectedNodeTag) {
            try {
                //to remove warning
                string strHeader = string.Empty;
                // Each site screen gets its config object only on first use. It is then
                // repopulated for byteSelSiteID_p on every selection and brought to the front. An
                // unmatched Tag brings splitContainer1.Panel2 forward.
                if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_SITE_GENERAL_PARAMS))) {
                    strHeader = clsLang.SKSS_SITE_GENERAL_PARAMS;
                    if (!pnlECSSettings1.bIsInitialized_f) {
                        pnlECSSettings1.vSetConfigObject(objdsConfigDefaults_f, this);
                    }
                    pnlECSSettings1.vPopulateValues(byteSelSiteID_p);
                    pnlECSSettings1.BringToFront();
                }
                else if (strSelectedNodeTag.Contains(clsLang.GET_SKSS_SITE_ECS_EVENT(PanelManager.currentPanel.IsSEDPanelPresentInSystem()))) {
                    strHeader = clsLang.GET_SKSS_SITE_ECS_EVENT(PanelManager.currentPanel.IsSEDPanelPresentInSystem());
                    if (!pnlECSEventNames1.bIsInitialized_f) {
                        pnlECSEventNames1.vSetConfigObject(objdsConfigDefaults_f, this);
                    }
                    pnlECSEventNames1.vPopulateValues(byteSelSiteID_p);
                    pnlECSEventNames1.BringToFront();
                }
                else if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_SITE_EVENT_PRIORITY))) {
                    strHeader = clsLang.SKSS_SITE_EVENT_PRIORITY;
                    if (!pnlECSPriority1.bIsInitialized_f) {
                        pnlECSPriority1.vSetConfigObject(objdsConfigDefaults_f, this);
                    }
                    pnlECSPriority1.vPopulateValues(byteSelSiteID_p);
                    pnlECSPriority1.BringToFront();
                }
                else if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_SITE_VOICE_SETTINGS))) {
                    strHeader = clsLang.SKSS_SITE_VOICE_SETTINGS;
                    if (!pnlVoiceCmd1.bIsInitialized_f) {
                        pnlVoiceCmd1.vSetConfigObject(objdsConfigDefaults_f, this, byteSelSiteID_p);
                    }
                    pnlVoiceCmd1.vPopulateValues(byteSelSiteID_p);
                    pnlVoiceCmd1.BringToFront();
                }
                else {
                    splitContainer1.Panel2.BringToFront();
                }
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Displaying the UI related to panel
        /// </summary>
        /// <param name="strSelectedNodeTag"></param>
        private void DisplayUISelectedNodePanel(string strSelectedNodeTag) {
            try {
                //to remove warning
                string strHeader = string.Empty;
                // The first use of a panel screen calls vSetConfigObject. Later uses call
                // vInitObject with the defaults before repopulating. Templates skip vInitObject,
                // and general parameters also receive the current flash version.
                if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_PANEL_GENERAL_PARAMETERS))) {
                    strHeader = clsLang.SKSS_PANEL_GENERAL_PARAMETERS;
                    if (pnlGeneralParams2 != null) {
                        if (!pnlGeneralParams2.bIsInitialized_f) {
                            pnlGeneralParams2.vSetConfigObject(objdsConfigDefaults_f, this);
                        }
                        else {
                            pnlGeneralParams2.vInitObject(objdsConfigDefaults_f);
                        }
                        pnlGeneralParams2.vPopulateValues(byteSelPanelID_p, objSharedProp_f.currentFlashVersion);
                    }
                    pnlGeneralParams2.BringToFront();
                }
                else if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_PANEL_PHONE_LINE))) {
                    strHeader = clsLang.SKSS_PANEL_PHONE_LINE;
                    if (pnlPhoneLine2 != null) {
                        if (!pnlPhoneLine2.bIsInitialized_f) {
                            pnlPhoneLine2.vSetConfigObject(objdsConfigDefaults_f, this);
                        }
                        else {
                            pnlPhoneLine2.vInitObject(objdsConfigDefaults_f);
                        }
                        pnlPhoneLine2.vPopulateValues(byteSelPanelID_p);
                    }
                    pnlPhoneLine2.BringToFront();
                }
                else if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_PANEL_TEMPLATE))) {
                    strHeader = clsLang.SKSS_PANEL_TEMPLATE;
                    if (pnlTemplates2 != null) {
                        if (!pnlTemplates2.bIsInitialized_f) {
                            pnlTemplates2.vSetConfigObject(this);
                        }
                        pnlTemplates2.vPopulateValues(byteSelPanelID_p);
                    }
                    pnlTemplates2.BringToFront();
                }
                else if (strSelectedNodeTag.Contains(clsLang.strGetValue(clsLang.SKSS_PANEL_OUTPUT_PATTERN))) {
                    strHeader = clsLang.SKSS_PANEL_OUTPUT_PATTERN;
                    if (pnlOutputPattern2 != null) {
                        if (!pnlOutputPattern2.bIsInitialized_f) {
                            pnlOutputPattern2.vSetConfigObject(objdsConfigDefaults_f, this);
                        }
                        else {
                            pnlOutputPattern2.vInitObject(objdsConfigDefaults_f);
                        }
                        pnlOutputPattern2.vPopulateValues(byteSelPanelID_p);
                    }
                    pnlOutputPattern2.BringToFront();
                }
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is the method to move panel using drag-drop event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">DragEventArgs.</param>
        private void mstvPanelNwConfig_DragDrop(object sender, DragEventArgs e) {
            try {
                // The drop point arrives in screen coordinates and is converted to tree
                // coordinates. GetNodeAt returns null over empty space, and in that case nothing
                // happens.
                Point TargetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode targetNode = ((TreeView)sender).GetNodeAt(TargetPoint);
                string strErrMsg = string.Empty;
                List<TreeNode> newNodes = new List<TreeNode>();
                int iCount = 0;
                // The selection is copied into a list, and panel nodes are counted, so the code
                // can check whether every dragged node is a panel.
                foreach (TreeNode _node in mstvPanelNwConfig.SelectedNodes) {
                    newNodes.Add(_node);
                    if (IsPanelNode(_node)) {
                        iCount++;
                    }
                }

                if (targetNode != null && newNodes.Count > 0) {
                    mstvPanelNwConfig.SelectedNode = targetNode;

                    // Nodes dragged from a different tree are ignored with no message.
                    if (targetNode.TreeView == newNodes[0].TreeView) {
                        // panel can only be moved to another location -- no move for site dragging
                        if (iCount == newNodes.Count) {
                            // A move happens only when every dragged node is a panel. MovePannel
                            // can return an error text, which is shown below together with the
                            // mixed-selection message.
                            MovePannel(targetNode, newNodes, out strErrMsg);
                        }
                        else {
                            strErrMsg = clsLang.strGetValue(clsLang.SKSS_MOVE_SUPPORTED_ONLY_FOR_PANEL);
                            mstvPanelNwConfig.SelectedNode = targetNode; //updating User UI
                        }

                        if (!String.IsNullOrEmpty(strErrMsg)) {
                            MessageBox.Show(strErrMsg, clsLang.strGetValue(clsLang.SKSS_MOVE_PANEL), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
            }
            catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
