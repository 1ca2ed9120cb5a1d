/*
 * Switches this control between its configuration screens (user profiles, dialer, computer access
 * details, network configuration tabs and mapping) and keeps the shared configuration objects
 * consistent while doing so. Each navigation handler fills defaults once through the shared flag
 * on objSharedProp_f, saves the mapping tree's check states if mapping was the last screen, hides
 * the other panels, then initializes or re-initializes the target panel before populating it for
 * the selected panel or profile. Tab Deselected copies the leaving tab's edits into the objects,
 * and Selected accepts pending dataset changes and fills the entering tab. vSelectControl drives
 * the same screens from a tag, and most handlers log exceptions instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Panels;
using SyreLix.Ui.UI;
using SyreLix.Utility;
using MideMex;
using USBLibrary;
using Brush = System.Drawing.Brush;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using DataTable = System.Data.DataTable;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SyreLix.Ui.UserControls {
    public partial class uc6820 : UserControl {

        #region Event Functions

        /// <summary>
        /// Shows the user profile panel. Defaults are filled before anything reads them. The
        /// mapping tree is saved while bMappingSel_p still says mapping was the last screen, and
        /// the flag is cleared only at the end.
        /// </summary>
        private void navigbtnUserProfile_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e) {
            try {
                // objSharedProp_f.bDefaultsInitialized is shared by every navigation and tab
                // handler, so whichever screen opens first fills the defaults and all later calls
                // skip this block.
                if (!objSharedProp_f.bDefaultsInitialized) {
                    // Fill Objects with Deafult Values if default not initialized
                    objdsConfigDefaults_f.Fill_Values();
                    FillValuesSED();                   
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                // bMappingSel_p is true only when the mapping screen was the one being left, so
                // its check states are captured into htTreeCheckState_p before it is hidden.
                if (bMappingSel_p) {
                    vSaveMappingTree();
                }
                // First display only: select and highlight the first profile node and hand this
                // control to the panel; from then on the panel is re-initialized with
                // vInitConfigObject instead.
                if (pnlUserProfiles1 != null && !pnlUserProfiles1.bIsInitialized_f) {
                    //Select the first value by default
                    tvUserProfile.SelectedNode = tvUserProfile.Nodes[0];
                    //Highlight the Selected Node
                    tvUserProfile.SelectedNode.BackColor = SystemColors.Highlight;
                    tvUserProfile.Focus();
                    pnlUserProfiles1.vSetConfigObject(this);
                }
                pnlNWConfig.Visible = false;
                pnlMapping1.Visible = false;
                pnlDialerConfig1.Visible = false;
                pnlCompAccDetails.Visible = false;
                pnlSiteConfig1.Visible = false;
                // The user profile navigation button's related container must be visible, or the
                // panel docked inside it stays hidden.
                navigbtnUserProfile.RelatedControl.Visible = true;

                pnlUserProfiles1.Visible = true;
                pnlUserProfiles1.BringToFront();
                pnlUserProfiles1.Dock = DockStyle.Fill;

                //To initialize the user profile controls
                if (pnlUserProfiles1.bIsInitialized_f) {
                    pnlUserProfiles1.vInitConfigObject();
                }

                //Populate User Profile
                pnlUserProfiles1.vPopulateUserProfile(byteSelUPNode_p);
                // Cleared so the next navigation does not save the mapping tree again.
                bMappingSel_p = false;
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows the dialer panel for the selected panel, using the same defaults and mapping-save
        /// steps as the other navigation handlers.
        /// </summary>
        private void navigbtnDialer_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e) {
            try {
                if (!objSharedProp_f.bDefaultsInitialized) {
                    // Fill Objects with Deafult Values if default not initialized
                    objdsConfigDefaults_f.Fill_Values();
                    FillValuesSED();
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                if (bMappingSel_p) {
                    vSaveMappingTree();
                }
                pnlNWConfig.Visible = false;
                pnlMapping1.Visible = false;
                pnlUserProfiles1.Visible = false;
                pnlCompAccDetails.Visible = false;
                pnlSiteConfig1.Visible = false;

                // The network tree is left expanded to its second level with no selection and no
                // context menu, then disabled, so it cannot be used while the dialer screen is
                // shown.
                mstvPanelNwConfig.ContextMenuStrip = null;
                mstvPanelNwConfig.ClearSelectedNodes();
                mstvPanelNwConfig.Nodes[0].Expand();
                foreach (TreeNode tn in mstvPanelNwConfig.Nodes[0].Nodes) {
                    tn.Expand();
                }
                mstvPanelNwConfig.Enabled = false;

                // Only ever sets the flag to true; later visits leave it set.
                if (!objSharedProp_f.bDialerInitialization) {
                    objSharedProp_f.bDialerInitialization = true;
                }

                if (pnlDialerConfig1 != null) {
                    // The first visit passes the defaults and this control to the panel; later
                    // visits only refresh it with vInitConfig. Either way it is then filled for
                    // byteSelPanelID_p.
                    if (!pnlDialerConfig1.bIsInitialized_f) {
                        //To initialize object
                        pnlDialerConfig1.vSetConfigObject(objdsConfigDefaults_f, this);
                    } else {
                        pnlDialerConfig1.vInitConfig(objdsConfigDefaults_f);
                    }
                    pnlDialerConfig1.vPopulateValues(byteSelPanelID_p);

                    pnlDialerConfig1.Visible = true;
                    pnlDialerConfig1.BringToFront();
                    pnlDialerConfig1.Dock = DockStyle.Fill;
                }

                // If the phone line tab is the current configuration tab, this is recorded and the
                // Ethernet tab is selected instead. Changing SelectedTab raises Deselected for the
                // phone line tab, which saves its details into the object.
                if (tabConfiguration.SelectedTab.Name.Equals("tabPagePhoneLine")) {
                    bIsPhoneLineLastSelected_p = true;
                    tabConfiguration.SelectedTab = tabPageEthernet;
                }

                bMappingSel_p = false;
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows the computer access panel bound to the current panel's dataset.
        /// </summary>
        private void navigbtnCompDetails_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e) {
            try {
                if (!objSharedProp_f.bDefaultsInitialized) {
                    // Fill Objects with Deafult Values if default not initialized
                    objdsConfigDefaults_f.Fill_Values();
                    FillValuesSED();
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                if (bMappingSel_p) {
                    vSaveMappingTree();
                }
                pnlNWConfig.Visible = false;
                // As with the dialer flag, this only ever turns the flag on.
                if (!objSharedProp_f.bComputerAccessInitialization) {
                    objSharedProp_f.bComputerAccessInitialization = true;
                }
                pnlMapping1.Visible = false;
                pnlUserProfiles1.Visible = false;
                pnlDialerConfig1.Visible = false;
                pnlSiteConfig1.Visible = false;

                // The binding source is re-pointed at the current panel's dataset on every visit,
                // so the grid shows the NetworkComputer rows of whichever panel is current now.
                pnlCompAccDetails.networkComputerBindingSource.DataSource =
                    PanelManager.currentPanel.OLDDSCONFIG;
                // Mono drops the designer's member while the source is still the DsConfig type.
                pnlCompAccDetails.networkComputerBindingSource.DataMember = "NetworkComputer";

                pnlCompAccDetails.Visible = true;
                pnlCompAccDetails.Dock = DockStyle.Fill;
                pnlCompAccDetails.BringToFront();
                bMappingSel_p = false;
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Copies the edits of the tab being left into the configuration objects before another tab
        /// takes over.
        /// </summary>
        private void tabConfiguration_Deselected(object sender, TabControlEventArgs e) {
            try {
                switch (e.TabPage.Name) {
                    // For these two tabs the first-time fill also points the defaults'
                    // PanelConfiguration at the current panel's dataset and builds alternate zone
                    // and aux names for byteSelPanelID_p, which the navigation handlers do not do.
                    case "tabPageCustomerInfo":
                        if (!objSharedProp_f.bDefaultsInitialized) {
                            // Fill Objects with Deafult Values if default not initialized
                            objdsConfigDefaults_f.Fill_Values();
                            FillValuesSED();
                            objdsConfigDefaults_f.PanelConfiguration.OLDDSCONFIG = PanelManager.currentPanel.OLDDSCONFIG;
                            objdsConfigDefaults_f.CreateAltZoneAuxNames(byteSelPanelID_p);
                            objSharedProp_f.bDefaultsInitialized = true;
                        }
                        break;

                    case "tabPageGP":
                        //Save the Details in the Object
                        if (!objSharedProp_f.bDefaultsInitialized) {
                            // Fill Objects with Deafult Values if default not initialized
                            objdsConfigDefaults_f.Fill_Values();
                            FillValuesSED();
                            objdsConfigDefaults_f.PanelConfiguration.OLDDSCONFIG = PanelManager.currentPanel.OLDDSCONFIG;
                            objdsConfigDefaults_f.CreateAltZoneAuxNames(byteSelPanelID_p);
                            objSharedProp_f.bDefaultsInitialized = true;
                        }
                        // Saves the general parameters in three parts: system data, auto test time
                        // and start time.
                        pnlGeneralParams1.vSaveSystemDataDetails();
                        pnlGeneralParams1.vSaveAutoTestTime();
                        pnlGeneralParams1.vSaveStartTime();
                        break;
                    // Only the phone line, output pattern and Ethernet tabs save here; leaving any
                    // other tab saves nothing.
                    case "tabPagePhoneLine":
                        //Save the Details in the Object
                        pnlPhoneLine1.vSavePhoneLineTab();

                        break;
                    case "tabPageOPPattern":
                        //Save the Details in the Object
                        pnlOutputPattern1.vSaveCustomCadenceDetails();
                        break;
                    case "tabPageEthernet":
                        SaveEthernetDetails();
                        break;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            } finally {
                // Runs even when a save throws, so the defaults object refers to the current
                // panel's dataset after every tab change.
                objdsConfigDefaults_f.PanelConfiguration.OLDDSCONFIG = PanelManager.currentPanel.OLDDSCONFIG;
            }
        }

        /// <summary>
        /// Fills the tab being entered from the configuration objects for the selected panel.
        /// </summary>
        private void tabConfiguration_Selected(object sender, TabControlEventArgs e) {
            try {
                // AcceptChanges commits all pending row edits, so every row's state resets to
                // Unchanged and only edits made after this tab switch are tracked.
                if (PanelManager.currentPanel.OLDDSCONFIG.IsInitialized)
                    PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();

                //Populate the Values
                switch (e.TabPage.Name) {
                    case "tabPageCustomerInfo":
                        pnlCustomerInfo1.vPopulateValues();
                        break;
                    // Same pattern in every case below: the first visit passes the defaults and
                    // this control with vSetConfigObject, later visits call vInitObject, and then
                    // the panel is populated for byteSelPanelID_p.
                    case "tabPageGP":
                        if (pnlGeneralParams1 != null) {
                            if (!pnlGeneralParams1.bIsInitialized_f) {
                                //To initialize the Object
                                pnlGeneralParams1.vSetConfigObject(objdsConfigDefaults_f, this);
                            } else {
                                pnlGeneralParams1.vInitObject(objdsConfigDefaults_f);
                            }
                            // General parameters also receive the current flash version from the
                            // shared properties.
                            pnlGeneralParams1.vPopulateValues(byteSelPanelID_p,
                                objSharedProp_f.currentFlashVersion);
                        }
                        break;
                    case "tabPagePhoneLine":
                        if (pnlPhoneLine1 != null) {
                            if (!pnlPhoneLine1.bIsInitialized_f) {
                                //To initialize the Object
                                pnlPhoneLine1.vSetConfigObject(objdsConfigDefaults_f, this);
                            }
                            else {
                                pnlPhoneLine1.vInitObject(objdsConfigDefaults_f);
                            }

                            pnlPhoneLine1.vPopulateValues(byteSelPanelID_p);
                        }
                        break;
                    case "tabPageSystem":
                        if (pnlSystem1 != null) {
                            if (!pnlSystem1.bIsInitialized_f) {
                                //To initialize the Object
                                pnlSystem1.vSetConfigObject(objdsConfigDefaults_f, this);
                            } else {
                                pnlSystem1.vInitObject(objdsConfigDefaults_f);
                            }
                            pnlSystem1.vPopulateSystemModuleList(byteSelPanelID_p);
                        }
                        break;
                    case "tabPageIPZones":
                        if (pnlInputZones1 != null) {
                            if (!pnlInputZones1.bIsInitialized_f) {
                                //To initialize the Object
                                pnlInputZones1.vSetConfigObject(objdsConfigDefaults_f, this);
                            } else {
                                pnlInputZones1.vInitObject(objdsConfigDefaults_f);
                            }
                            pnlInputZones1.vPopulateZonesList(byteSelPanelID_p);
                        }
                        break;
                    case "tabPageOPGrps":
                        if (pnlOutputGroups1 != null) {
                            if (!pnlOutputGroups1.bIsInitialized_f) {
                                //To initialize the Object
                                pnlOutputGroups1.vSetConfigObject(objdsConfigDefaults_f, this);
                            } else {
                                pnlOutputGroups1.vInitObject(objdsConfigDefaults_f);
                            }
                            pnlOutputGroups1.vPopulateGroupsList(byteSelPanelID_p);
                        }
                        break;
                    case "tabPageOPPattern":
                        if (pnlOutputPattern1 != null) {
                            if (!pnlOutputPattern1.bIsInitialized_f) {
                                // To initialize the Object
                                pnlOutputPattern1.vSetConfigObject(objdsConfigDefaults_f, this);
                            } else {
                                pnlOutputPattern1.vInitObject(objdsConfigDefaults_f);
                            }
                            pnlOutputPattern1.vPopulateValues(byteSelPanelID_p);
                        }
                        break;
                    case "tabPageVoice":
                        if (pnlVoice1 != null) {
                            if (!pnlVoice1.bIsInitialized_f) {
                                // To initialize the Object
                                pnlVoice1.vSetConfigObject(objdsConfigDefaults_f, this);
                            } else {
                                pnlVoice1.vInitObject(objdsConfigDefaults_f);
                            }
                            pnlVoice1.vPopulateValues(byteSelPanelID_p);
                        }
                        break;

                    // Templates receive only this control on their first visit and no
                    // re-initialization on later visits; Ethernet and other tabs without a case
                    // are not populated here.
                    case "tabPageTemplates":
                        if (pnlTemplates1 != null) {
                            if (!pnlTemplates1.bIsInitialized_f) {
                                // To initialize the Object
                                pnlTemplates1.vSetConfigObject(this);
                            }

                            pnlTemplates1.vPopulateValues(byteSelPanelID_p);
                        }
                        break;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs before the selection moves: the outgoing node goes back to window and black colors,
        /// so only the new node carries the highlight that AfterSelect applies.
        /// </summary>
        private void tvUserProfile_BeforeSelect(object sender, TreeViewCancelEventArgs e) {
            bDataLoading_f = false;
            try {
                if (tvUserProfile.SelectedNode != null) {
                    tvUserProfile.SelectedNode.BackColor = SystemColors.Window;
                    tvUserProfile.SelectedNode.ForeColor = Color.Black;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void tvUserProfile_AfterSelect(object sender, TreeViewEventArgs e) {
            try {
                // The node's Tag holds the profile number; a tag that cannot be converted to a
                // byte throws, is logged, and byteSelUPNode_p keeps its previous value.
                byteSelUPNode_p = Convert.ToByte(e.Node.Tag);
                // The flag is set before the profile panel is filled, after BeforeSelect has
                // cleared it.
                bDataLoading_f = true;
                if (pnlUserProfiles1 != null) {
                    pnlUserProfiles1.vPopulateUserProfile(byteSelUPNode_p);
                }

                // The highlight is applied by hand, which lets the selected profile keep its
                // marked look even when the tree does not have focus.
                tvUserProfile.SelectedNode.BackColor = SystemColors.Highlight;
                tvUserProfile.SelectedNode.ForeColor = SystemColors.HighlightText;
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Any mouse button selects the clicked node, so a right-click also runs BeforeSelect and
        /// AfterSelect; the tree's context menu is removed.
        /// </summary>
        private void tvUserProfile_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            try {
                tvUserProfile.ContextMenuStrip = null;
                tvUserProfile.SelectedNode = e.Node;
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region MAPPING TIMING TREE


        /*-----------------------------------------*/

        private void vPopulateMappingTree() {
            try {
                // Rebuilds tvMapping as a trimmed copy of the network configuration tree, with
                // check states taken from htTreeCheckState_p.
                List<TreeNode> tnChildNodes = new List<TreeNode>();
                tvMapping.Nodes.Clear();
                AddDefaultNodeNameToList();

                foreach (TreeNode tn in mstvPanelNwConfig.Nodes) {
                    // Clone copies the node together with its subtree; colors are reset because
                    // the source tree uses highlight colors for its selection.
                    TreeNode tnSite = (TreeNode)tn.Clone();
                    tnSite.BackColor = Color.White;
                    tnSite.ForeColor = Color.Black;

                    tvMapping.Nodes.Add(tnSite);
                    // Check states are read from htTreeCheckState_p by each node's Tag text, the
                    // keys vSaveMappingTree writes. Setting Checked raises AfterCheck, which can
                    // cascade a parent's state to its children; the inner loops run afterwards, so
                    // each child ends with its own saved state.
                    tnSite.Checked = Convert.ToBoolean(htTreeCheckState_p[tnSite.Tag.ToString()]);
                    foreach (TreeNode tnPanel in tnSite.Nodes) {
                        tnPanel.BackColor = Color.White;
                        tnPanel.ForeColor = Color.Black;
                        tnPanel.Checked =
                            Convert.ToBoolean(htTreeCheckState_p[tnPanel.Tag.ToString()]);

                        foreach (TreeNode tnConfig in tnPanel.Nodes) {
                            tnConfig.BackColor = Color.White;
                            tnConfig.ForeColor = Color.Black;

                            tnConfig.Checked =
                                Convert.ToBoolean(htTreeCheckState_p[tnConfig.Tag.ToString()]);
                        }
                    }
                }

                //clear the child nodes below the second level nodes..
                foreach (TreeNode tnPanel in tvMapping.Nodes[0].Nodes) {
                    foreach (TreeNode tnSite in tnPanel.Nodes) {
                        tvMapping.Nodes[0].Nodes[tnPanel.Index].Nodes[tnSite.Index].Nodes.Clear();
                    }
                }

                //clear the site nodes from panel node..
                foreach (TreeNode tnPanel in tvMapping.Nodes[0].Nodes) {
                    foreach (TreeNode tnSite in tnPanel.Nodes) {
                        // Children whose Tag contains the localized site text are collected first
                        // and removed after the inner loop, because removing from tnPanel.Nodes
                        // while enumerating it would break the enumeration.
                        if (tnSite != null && tvMapping.Nodes[0].Nodes[tnPanel.Index].Nodes[tnSite.Index].Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_SITE))) {
                            tnChildNodes.Add(tnSite);
                        }
                    }

                    //remove the nodes from tree
                    for (int i = 0; i < tnChildNodes.Count; i++) {
                        tnPanel.Nodes.Remove(tnChildNodes[i]);
                    }
                }

                tvMapping.ExpandAll();

                // From here on, AfterCheck refreshes the mapping list on every check change.
                bMTVLoaded_p = true;

                // After a change to the network structure, the mapping list is rebuilt to match
                // the new tree.
                if (bNWStrutChanged_f) {
                    pnlMapping1.vPopulateMappingList();
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Records the check state of every node in the top three levels of tvMapping, keyed by Tag
        /// text, so vPopulateMappingTree can restore them. A duplicate Tag makes Add throw; the
        /// exception is logged, and nodes after it get no saved state.
        /// </summary>
        private void vSaveMappingTree() {
            try {
                htTreeCheckState_p.Clear();
                foreach (TreeNode tnSite in tvMapping.Nodes) {
                    htTreeCheckState_p.Add(tnSite.Tag.ToString(), tnSite.Checked);
                    foreach (TreeNode tnPanel in tnSite.Nodes) {
                        htTreeCheckState_p.Add(tnPanel.Tag.ToString(), tnPanel.Checked);

                        foreach (TreeNode tnConfig in tnPanel.Nodes) {
                            htTreeCheckState_p.Add(tnConfig.Tag.ToString(), tnConfig.Checked);
                        }
                    }
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checking a node whose Tag is exactly "Network" or contains "Site" sets the same state on
        /// its direct children. Each child change raises this handler again, so the state carries
        /// further down wherever the tags match.
        /// </summary>
        private void tvMapping_AfterCheck(object sender, TreeViewEventArgs e) {
            try {
                bool boolCheckState = e.Node.Checked;
                if (e.Node.Tag.ToString().Equals("Network")) {
                    foreach (TreeNode tn in e.Node.Nodes) {
                        tn.Checked = boolCheckState;
                    }
                } else if (e.Node.Tag.ToString().Contains("Site")) {
                    foreach (TreeNode tn in e.Node.Nodes) {
                        tn.Checked = boolCheckState;
                    }
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }

            // Outside the try, so it runs even after a logged exception. Because of the recursion,
            // checking a site with three children whose tags match neither case refreshes the list
            // four times: once for each child and once for the site.
            if (bMTVLoaded_p) {
                pnlMapping1.vPopulateMappingList();
            }
        }

        /// <summary>
        /// Any mouse button selects the clicked mapping node and removes its context menu.
        /// </summary>
        private void tvMapping_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            e.Node.ContextMenuStrip = null;
            tvMapping.SelectedNode = e.Node;
        }

        /// <summary>
        /// Returns the panel numbers of checked mapping nodes in tree order, without removing
        /// duplicates. With site false it reads third-level nodes, and with site true second-level
        /// ones.
        /// </summary>
        public List<byte> lstGetSelectedPanelsInMapping(bool site) {
            List<byte> lstByte = new List<byte>();
            try {
                string[] arrPanel;

                if (!site) {
                    foreach (TreeNode tnSite in tvMapping.Nodes) {
                        foreach (TreeNode tnDir in tnSite.Nodes) {
                            foreach (TreeNode tnPanel in tnDir.Nodes) {
                                if (tnPanel.Checked) {
                                    // The number is the second space-separated token of the Tag:
                                    // "Name 12" gives 12. A tag with no space or a non-numeric
                                    // token throws, and the list gathered so far is returned.
                                    arrPanel = tnPanel.Tag.ToString().Split(' ');
                                    lstByte.Add(Convert.ToByte(arrPanel[1]));
                                }
                            }
                        }
                    }
                }
                else {
                    foreach (TreeNode tnSite in tvMapping.Nodes) {
                        foreach (TreeNode tnPanel in tnSite.Nodes) {
                            if (tnPanel.Checked) {
                                arrPanel = tnPanel.Tag.ToString().Split(' ');
                                lstByte.Add(Convert.ToByte(arrPanel[1]));
                            }
                        }

                    }

                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
            return lstByte;
        }
        /*******Edit Defaults Click***********************/

        private void btnEditDefaults_Click(object sender, EventArgs e) {
            try {
                // Opens the mapping template editor on the defaults. Only when it closes with OK
                // and reports a change is tempPanel applied to the current panel, the mapping
                // panel re-initialized and its effect list refreshed under a wait cursor.
                var frmMappingTemplate =
                    new frmMappingTemplates(objdsConfigDefaults_f);
                if (frmMappingTemplate.ShowDialog() == DialogResult.OK && frmMappingTemplate.bValueChanged_f) {
                    PanelManager.currentPanel.Update(PanelManager.tempPanel);
                    pnlMapping1.vInitConfig(objdsConfigDefaults_f);
                    frmMappingTemplate.Dispose();
                    Cursor = Cursors.WaitCursor;
                    pnlMapping1.vRefreshEffectList();
                    Cursor = Cursors.Default;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #endregion

        #region User Defined Functions

        #region - User Profile Tree View functions
        /// <summary>
        /// Builds the label from the node's Tag rather than its position: Tag 3 and text "Front"
        /// give "Profile3 - Front". If no node is selected, the exception is logged.
        /// </summary>
        public void vSetCurrentTreeNodeName(string _strNewText) {
            try {
                tvUserProfile.SelectedNode.Text = "Profile" + tvUserProfile.SelectedNode.Tag + " - " + _strNewText;
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Labels nodes by position: node i gets "Profile" plus (i + 1) and the userName of
        /// UserProfile row i. This assumes at least as many rows as nodes; with fewer rows the
        /// exception is logged and nodes already relabeled keep their new text.
        /// </summary>
        private void vInitUserProfileTreeNodes() {
            try {
                DataRowCollection drUserProfile =
                    PanelManager.currentPanel.OLDDSCONFIG.Tables["UserProfile"].Rows;

                if ((drUserProfile != null) && (drUserProfile.Count > 0)) {
                    for (int i = 0; i < tvUserProfile.Nodes.Count; i++) {
                        tvUserProfile.Nodes[i].Text =
                            "Profile" + (i + 1) + " - " + drUserProfile[i]["userName"];
                    }
                }
                tvUserProfile.Refresh();
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region - Other Functions

        private void frm6820_Resize(object sender, EventArgs e) {
            vResizeForm();
        }

        /// <summary>
        /// Resizes the spread of the visible screen, chosen by the selected navigation button's
        /// name; other buttons need no resize.
        /// </summary>
        private void vResizeForm() {
            try {
                EventArgs eArgs = new EventArgs();
                switch (navigateBar.SelectedButton.Name) {
                    case "navigbtnNWConfig":
                        //Assigned to handle the scenario - while an event appears on the screen and resized.
                        vResizeConfigurationScreen(eArgs);
                        break;

                    case "navigbtnDialer":
                        if (pnlDialerConfig1 != null) {
                            pnlDialerConfig1.vResizeSpread();
                        }
                        break;

                    case "navigbtnMapping":
                        if (pnlMapping1 != null) pnlMapping1.vResizeSpread();
                        break;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Only the system, input zone, output group and voice tabs have spreads to resize;
        /// templates and other tabs do nothing.
        /// </summary>
        private void vResizeConfigurationScreen(EventArgs _eArgs) {
            try {
                switch (tabConfiguration.SelectedTab.Name) {
                    case "tabPageSystem":
                        if (pnlSystem1 != null) {
                            pnlSystem1.vResizeSpread();
                        }
                        break;

                    case "tabPageIPZones":
                        if (pnlInputZones1 != null) {
                            pnlInputZones1.vResizeSpread();
                        }
                        break;

                    case "tabPageOPGrps":
                        if (pnlOutputGroups1 != null) {
                            pnlOutputGroups1.vResizeSpread();
                        }
                        break;

                    case "tabPageVoice":
                        if (pnlVoice1 != null) {
                            pnlVoice1.vResizeVoiceSpread();
                        }
                        break;

                    case "tabPageTemplates":
                        break;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Selects a node in the network tree by site key, panel key and child index. A null or 0
        /// site uses the first site under the root. A panel key that is null, 0 or not found falls
        /// back to the site's fifth child when it has more than four. Example: (2, null, 1) selects
        /// child 1 of the site keyed "2".
        /// </summary>
        private void SelectNode(int? site, int? panel, int nodeIndex) {
            mstvPanelNwConfig.ExpandAll();

            // Nodes[string] looks nodes up by their Name key; a site key with no match yields
            // null, and the exception is caught by the caller.
            TreeNode site1 = site != null && site > 0
                ? mstvPanelNwConfig.Nodes[0].Nodes[site.ToString()]
                : mstvPanelNwConfig.Nodes[0].Nodes[0];

            var panel1 = panel != null && panel > 0 && site1.Nodes[panel.ToString()] != null
                ? site1.Nodes[panel.ToString()]
                : site1.Nodes.Count > 4 ? site1.Nodes[4] : null;

            // A site with no panel selects a child of the site itself; otherwise a child of the
            // resolved panel is selected, or nothing when no panel was resolved.
            if (site != null && site >= 0 && panel == null) {
                mstvPanelNwConfig.SelectedNode = site1.Nodes[nodeIndex];
            }
            else if (panel1 != null) {
                mstvPanelNwConfig.SelectedNode = panel1.Nodes[nodeIndex];
            }
        }

        /// <summary>
        /// Opens the screen named by a tag. The navigation button is clicked first, then the tree
        /// node and tab are chosen. Site tags pick children 0 to 3 of the selected site, and panel
        /// tags pick a child of the selected panel. Unknown tags do nothing.
        /// </summary>
        public void vSelectControl(string _strCntrlTag) {
            try {
                switch (_strCntrlTag) {
                    case "SiteParameters":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, null, 0);
                        break;

                    case "EventNames":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, null, 1);
                        break;

                    case "EventPriority":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, null, 2);
                        break;

                    case "VoiceSettings":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, null, 3);
                        break;

                    case "Mapping":
                        navigbtnMapping.PerformClick();
                        break;

                    case "UserProfile":
                        navigbtnUserProfile.PerformClick();
                        break;

                    case "Dialer":
                        navigbtnDialer.PerformClick();
                        break;

                    case "CompAccessDetails":
                        navigbtnCompDetails.PerformClick();
                        break;

                    case "CustomerInfo":
                        navigbtnNWConfig.PerformClick();
                        mstvPanelNwConfig.SelectedNode = mstvPanelNwConfig.Nodes[0];
                        // Setting SelectedTab raises Deselected and Selected, so the previous tab
                        // is saved and this one is populated, as with a user click.
                        tabConfiguration.SelectedTab = tabPageCustomerInfo;
                        break;

                    case "GeneralParams":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 0);
                        tabConfiguration.SelectedTab = tabPageGP;

                        break;

                    case "PhoneLine":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 1);

                        tabConfiguration.SelectedTab = tabPagePhoneLine;
                        mstvPanelNwConfig.ExpandAll();
                        break;

                    case "System":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 6);

                        tabConfiguration.SelectedTab = tabPageSystem;
                        mstvPanelNwConfig.ExpandAll();
                        break;

                    case "InputZones":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 4);

                        tabConfiguration.SelectedTab = tabPageIPZones;
                        mstvPanelNwConfig.ExpandAll();
                        break;

                    case "OutputGroups":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 5);

                        tabConfiguration.SelectedTab = tabPageOPGrps;
                        mstvPanelNwConfig.ExpandAll();
                        break;

                    case "Templates":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 2);

                        tabConfiguration.SelectedTab = tabPageTemplates;
                        mstvPanelNwConfig.ExpandAll();
                        break;

                    case "OutputPattern":
                        navigbtnNWConfig.PerformClick();
                        SelectNode(byteSelSiteID_p, byteSelPanelID_p, 3);

                        tabConfiguration.SelectedTab = tabPageOPPattern;
                        mstvPanelNwConfig.ExpandAll();
                        break;

                    // Voice and Ethernet switch only the tab and leave the tree selection as it
                    // is.
                    case "Voice":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageVoice;
                        break;

                    case "Ethernet":
                        navigbtnNWConfig.PerformClick();
                        tabConfiguration.SelectedTab = tabPageEthernet;
                        break;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region Data retrieval for Reports
        /// <summary>
        /// Brings the objects up to date before reports are built.
        /// </summary>
        private void vGetDataForReports() {
            try {
                // EndEdit(false) commits any label edit in progress. It has its own try, so a
                // missing selected node does not stop the saves below.
                mstvPanelNwConfig.SelectedNode.EndEdit(false);
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
            try {
                switch (tabConfiguration.SelectedTab.Name) {
                    // The current tab is saved with the overloads that take true; Ethernet is
                    // saved the same way as on deselect, and other tabs save nothing.
                    case "tabPageGP":
                        //Save the Details in the Object
                        pnlGeneralParams1.vSaveAutoTestTime(true);
                        pnlGeneralParams1.vSaveSystemDataDetails(true);
                        pnlGeneralParams1.vSaveStartTime(true);
                        break;

                    case "tabPagePhoneLine":
                        pnlPhoneLine1.vSavePhoneLineTab(true);
                        break;

                    case "tabPageOPPattern":
                        //Save the Details in the Object
                        pnlOutputPattern1.vSaveCustomCadenceDetails(true);
                        break;
                    case "tabPageEthernet":
                        SaveEthernetDetails();
                        break;
                }
            } catch (Exception ex) {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #endregion

        #endregion
    }
}
