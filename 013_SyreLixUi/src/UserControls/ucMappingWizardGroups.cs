/*
 * Wizard page that chooses which panel groups and output-group templates feed one output group for
 * a zone. It edits the choice in memory and then writes it to the configuration DataSet.
 * vInitializeGrpsScreen stores the panel, zone and output-group IDs, then vReInitializeUI loads
 * the groups already mapped in the OpgMapEffect table into the selected list and a snapshot list,
 * and fills the panel list from NetworkMember. Highlighting panels fills the available list with
 * those panels' visible groups and templates that are not already selected, and the arrow buttons
 * move clsCauseEffect items between the two lists while updating button states and the parent's
 * Next and Finish buttons. Nothing reaches the table until vMapGroupsToZone runs: it deletes rows
 * for snapshot entries that are no longer selected and adds rows for new selections.
 */
using BrightIdeasSoftware;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Lang;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.UserControls
{
    public partial class ucMappingWizardGroups : UserControl
    {
        #region Variables
        /// <summary>
        /// Owning wizard form, used to toggle its Next and Finish buttons and to position the help
        /// window.
        /// </summary>
        private frmMappingWizard frmParent_p;
        /// <summary>
        /// Public flag set to true at the end of vReInitializeUI; nothing in this class resets it.
        /// </summary>
        public bool bInitialized_f;
        private int iZoneID_p = -1;
        private byte bytePanelID_p;
        /// <summary>
        /// The panel and zone names are used only to build the text of lblZoneValue.
        /// </summary>
        private string strPanelName_p = string.Empty;
        private string strZoneName_p = string.Empty;
        /// <summary>
        /// Output group whose OpgMapEffect rows this page reads and writes; every OpgMapEffect
        /// filter in the class starts with [opgId] equal to this value.
        /// </summary>
        private int iOutputGrpID_p = -1;

        /// <summary>
        /// Items shown in the available list for the currently highlighted panels; rebuilt on each
        /// change of panel selection.
        /// </summary>
        private List<clsCauseEffect> lstceAVGrps_p;
        /// <summary>
        /// Working set of groups chosen for the output group; the arrow buttons edit it and
        /// vMapGroupsToZone writes it to the table.
        /// </summary>
        private List<clsCauseEffect> lstceSLGrps_p;
        /// <summary>
        /// Snapshot of the groups that were mapped when the page loaded. It shares item instances
        /// with the selected list, so items moved out of the selected list stay here, and
        /// vMapGroupsToZone uses this to find rows to delete.
        /// </summary>
        private List<clsCauseEffect> lstceMPGrps_p;
        /// <summary>
        /// Scratch reference to the item just built; it is read only right after being assigned.
        /// </summary>
        private clsCauseEffect objCE_p;

        /// <summary>
        /// Help window created by vShowHelpDialogs; the click handlers skip it while it is null.
        /// </summary>
        private frmMappingHelpZoneGrps frmHelpMappingWizard_p;
        #endregion

        #region Class Constructor
        /// <summary>
        /// Designer controls must exist before vSetUIText replaces their texts with localized
        /// strings, hence this order.
        /// </summary>
        public ucMappingWizardGroups(frmMappingWizard _frmParent)
        {
            InitializeComponent();
            frmParent_p = _frmParent;
            frmHelpMappingWizard_p = null;
            vSetUIText();
        }
        #endregion

        #region Other Functions
        private void vSetUIText()
        {
            try
            {
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_ZONESELECTED);
                lblSelPanel.Text = clsLang.strGetValue(clsLang.SKSS_SELAPANEL);
                lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVGROUPS);
                lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDGROUPS);

                colPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colGrpName.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
                colSelPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colSelGrpName.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Page entry point: records the panel, zone and output group chosen earlier and rebuilds
        /// the screen from the configuration data. Calling it again discards any moves not yet
        /// written by vMapGroupsToZone.
        /// </summary>
        public void vInitializeGrpsScreen(byte _bytePID, int _iZID, int _iOID, string _strPName, string _strZName)
        {
            bytePanelID_p = _bytePID;
            iZoneID_p = _iZID;
            iOutputGrpID_p = _iOID;
            strPanelName_p = _strPName;
            strZoneName_p = _strZName;
            vReInitializeUI();
        }

        /// <summary>
        /// Empties the three lists and redraws the page from the configuration tables in dependency
        /// order.
        /// </summary>
        public void vReInitializeUI()
        {
            if (lstceSLGrps_p == null)
            {
                lstceAVGrps_p = new List<clsCauseEffect>();
            }

            if (lstceSLGrps_p == null)
            {
                lstceSLGrps_p = new List<clsCauseEffect>();
            }

            if (lstceMPGrps_p == null)
            {
                lstceMPGrps_p = new List<clsCauseEffect>();
            }

            // Clearing removes items left by an earlier call, so reinitialising starts from empty
            // lists.
            lstceAVGrps_p.Clear();
            lstceSLGrps_p.Clear();
            lstceMPGrps_p.Clear();

            lvAvailableList.SetObjects(lstceAVGrps_p);
            lvSelList.SetObjects(lstceSLGrps_p);

            // Aspect getters and sorting are set before either list view is given real items to
            // display.
            vSetHeaderGroupText();
            vSetGroupListRelation();

            // Selected groups load first so that any later refill of the available list can
            // exclude them through bIsGroupMappedToZone.
            vPopulateSelectedGroups();
            vPopulatePanelsList();

            // With nothing selected yet, both counts are zero, so the move buttons and the
            // parent's Next and Finish stay disabled.
            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();

            bInitialized_f = true;
            // This overwrites the localized header text set in vSetUIText with the group-mapping
            // wording.
            lblHeader.Text = clsLang.strGetValue(clsLang.STR_GRP_MAPPING_1);
        }

        /// <summary>
        /// Shows "panel, zone" beside the header label and fills the read-only rich text box with
        /// two localized instruction lines, each preceded by a newline. The box is emptied first so
        /// repeated calls do not stack text.
        /// </summary>
        public void vSetHeaderGroupText()
        {
            try
            {
                txtHeader.Text = string.Empty;
                lblZoneValue.Text = strPanelName_p + ", " + strZoneName_p;

                txtHeader.AppendText("\n");
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_GRP_MAPPING_2));
                txtHeader.AppendText("\n");
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_GRP_MAPPING_3));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens a new non-modal help window that receives both list views, placed 170 pixels right
        /// of and 200 pixels below the wizard's top-left corner. Setting Owner keeps it in front of
        /// the wizard.
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                frmHelpMappingWizard_p = new frmMappingHelpZoneGrps(lvAvailableList, lvSelList);
                frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 170, frmParent_p.Location.Y + 200);
                frmHelpMappingWizard_p.Owner = frmParent_p;
                frmHelpMappingWizard_p.Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Closes the help window only if one exists and is visible, so calling this when help was
        /// never shown or is already closed does nothing.
        /// </summary>
        public void vCloseHelpDialogs()
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    if (frmHelpMappingWizard_p.Visible)
                    {
                        frmHelpMappingWizard_p.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds each column to a clsCauseEffect property, using the same four getters for both
        /// list views. The ID columns are hidden with zero width and serve as sort keys.
        /// </summary>
        private void vSetGroupListRelation()
        {
            try
            {
                colPanelID.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).bytePID_f; };
                colGID.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).uintGID_f; };
                colPanelName.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strPanelName_f; };
                colGrpName.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strGrpName_f; };
                colSelPanelID.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).bytePID_f; };
                colSelGID.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).uintGID_f; };
                colSelPanelName.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strPanelName_f; };
                colSelGrpName.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strGrpName_f; };

                // Rows are ordered by panel ID (column 0), then by group ID. For example, (panel
                // 2, group 5), (1, 7), (1, 3) display as (1, 3), (1, 7), (2, 5).
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = colGID;
                lvAvailableList.SecondarySortOrder = SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                lvSelList.SecondarySortColumn = colSelGID;
                lvSelList.SecondarySortOrder = SortOrder.Ascending;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Lists every network member as "panelId-name"; vPopulateAvailableGroups splits that text
        /// back into ID and name, so the two formats must stay in step.
        /// </summary>
        private void vPopulatePanelsList()
        {
            try
            {
                lbPanelList.Items.Clear();

                // An empty filter selects all rows, returned sorted by panelId.
                DataRow[] rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkMember"].Select("", "panelId ASC");
                string strPanel = string.Empty;

                foreach (DataRow dr in rows)
                {
                    strPanel = dr["panelId"] + "-" + dr["name"];
                    lbPanelList.Items.Add(strPanel);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds the selected list from the current output group's OpgMapEffect rows. One panel
        /// and group can appear in several rows (one per mapping template), so a first pass
        /// collects distinct group numbers and panel IDs. A second pass tests every panel-group
        /// pairing against the table, so only pairs that exist become items. Each item goes into
        /// both the selected list and the snapshot.
        /// </summary>
        private void vPopulateSelectedGroups()
        {
            try
            {
                List<uint> uiGIDList = new List<uint>();
                List<byte> byPIDList = new List<byte>();

                string strRowFilter = "[opgId] = " + iOutputGrpID_p.ToString();
                DataRow[] rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strRowFilter, "group ASC");

                if (rows != null && rows.Length != 0)
                {
                    uint uiGID;
                    byte bytePID;

                    for (int i = 0; i < rows.Length; i++)
                    {
                        uiGID = Convert.ToUInt16(rows[i]["group"]);
                        bytePID = Convert.ToByte(rows[i]["panelId"]);

                        // Contains checks keep each group number and panel ID once, however many
                        // rows repeat them.
                        if (!uiGIDList.Contains(uiGID))
                        {
                            uiGIDList.Add(uiGID);
                        }

                        if (!byPIDList.Contains(bytePID))
                        {
                            byPIDList.Add(bytePID);
                        }
                    }

                    //Get Single row of Panel, Group Details from Database
                    if (uiGIDList.Count > 0 && byPIDList.Count > 0)
                    {
                        string strPanelName = string.Empty;
                        string strRowFilterNM = string.Empty;
                        string strGroupName = string.Empty;
                        
                        // Example: rows (panel 1, group 4) and (panel 2, group 9) give panels {1,
                        // 2} and groups {4, 9}; of the four pairings only (1, 4) and (2, 9) find
                        // rows and become items.
                        for (int i = 0; i < byPIDList.Count; i++)
                        {
                            for (int j = 0; j < uiGIDList.Count; j++)
                            {
                                strRowFilter = "[opgId] = " + iOutputGrpID_p.ToString() + " AND [group] = '"
                                                                     + uiGIDList[j].ToString() + "' AND [panelId] = '"
                                                                    + byPIDList[i].ToString() + "'";

                                rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strRowFilter);

                                if (rows != null && rows.Length != 0)
                                {

                                    // The panel name comes from NetworkMember; if the panel has no
                                    // row there, the item keeps an empty name.
                                    strRowFilter = "[panelId] = " + byPIDList[i].ToString();
                                    DataRow[] rowsNM = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkMember"].Select(strRowFilter);

                                    strPanelName = string.Empty;
                                    if (rowsNM != null && rowsNM.Length != 0)
                                    {
                                        strPanelName = Convert.ToString(rowsNM[0]["name"]);
                                    }

                                    strGroupName = string.Empty;

                                    // Numbers up to FIRST_S_TEMPLATE_GROUP_NUM are plain groups,
                                    // looked up in the Group table under the panel's group SKId.
                                    // Larger numbers stand for output-group templates.
                                    if (uiGIDList[j] <= Convert.ToUInt16(eMinMaxMiscConstants.FIRST_S_TEMPLATE_GROUP_NUM))
                                    {
                                        int iSKID = PanelManager.tempPanel.FindGroupSKID(byPIDList[i]);

                                        strRowFilter = "[SKId] = "
                                                             + iSKID.ToString() + " AND [number] = " + uiGIDList[j].ToString();

                                        DataRow[] rowsGroup = PanelManager.tempPanel.OLDDSCONFIG.Tables["Group"].Select(strRowFilter);

                                        if (rowsGroup != null && rowsGroup.Length != 0)
                                        {
                                            strGroupName = Convert.ToString(rowsGroup[0]["name"]);
                                        }
                                    }
                                    else
                                    {
                                        int iSKID = PanelManager.tempPanel.FindOpgTemplateSKID(byPIDList[i]);

                                        // Subtracting the offset reverses the numbering used in
                                        // vPopulateAvailableGroups: a stored group of
                                        // FIRST_S_TEMPLATE_GROUP_NUM + 3 looks up template number
                                        // 3.
                                        strRowFilter = "[SKId] = "
                                              + iSKID.ToString() + " AND [number] = "
                                              + (uiGIDList[j] - Convert.ToUInt16(eMinMaxMiscConstants.FIRST_S_TEMPLATE_GROUP_NUM)).ToString();

                                        DataRow[] rowsOPGTemp = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strRowFilter);
                                        if (rowsOPGTemp != null && rowsOPGTemp.Length != 0)
                                        {
                                            strGroupName = Convert.ToString(rowsOPGTemp[0]["name"]);
                                        }
                                    }

                                    // The same instance goes into both lists, so removing it from
                                    // the selected list later leaves it in the snapshot.
                                    objCE_p = new clsCauseEffect(byPIDList[i], uiGIDList[j], strPanelName, strGroupName);
                                    lstceSLGrps_p.Add(objCE_p);
                                    lstceMPGrps_p.Add(objCE_p);
                                }
                            }
                        }
                    }
                }

                // Only the selected view is refreshed here; the available view is filled when
                // panels are highlighted.
                lvSelList.SetObjects(lstceSLGrps_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Appends to lstceAVGrps_p for every panel highlighted in the multi-select panel list; the
        /// caller clears the list beforehand. For each panel it adds the visible groups from the
        /// Group table and all templates from the OpgTemplate table, skipping any panel-group pair
        /// already in the selected list.
        /// </summary>
        private void vPopulateAvailableGroups()
        {
            try
            {             
                string strRowFilter = string.Empty;
                string[] strPanels = new string[lbPanelList.SelectedItems.Count];
                lbPanelList.SelectedItems.CopyTo(strPanels, 0);
                string strPanelName = string.Empty;

                string strGroupName = string.Empty;
                byte bytePanelID;
                int iSKId = 0;
                DataRow[] rows;

                for (int i = 0; i < strPanels.Length; i++)
                {
                    // Splitting at the first dash only keeps dashes inside names, so "3-Main-Hall"
                    // gives panel ID 3 and name "Main-Hall".
                    string[] strArray = strPanels[i].Split(new char[] { '-' }, 2);
                    bytePanelID = Convert.ToByte(strArray[0]);
                    strPanelName = Convert.ToString(strArray[1]);

                    //Get Groups
                    iSKId = PanelManager.tempPanel.FindGroupSKID(bytePanelID);

                    // true.ToString() yields "True", which the DataTable filter reads as a boolean
                    // literal, so only visible groups pass.
                    strRowFilter = "[SKId] = "
                                                     + iSKId.ToString() + " AND [visible] = " + true.ToString();
                    rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["Group"].Select(strRowFilter, " number ASC");

                    if (rows != null && rows.Length != 0)
                    {
                        for (int j = 0; j < rows.Length; j++)
                        {
                            if (!bIsGroupMappedToZone(bytePanelID, Convert.ToUInt16(rows[j]["number"])))
                            {
                                strGroupName = Convert.ToString(rows[j]["name"]);
                                objCE_p = new clsCauseEffect(bytePanelID, Convert.ToUInt16(rows[j]["number"]), strPanelName, strGroupName);
                                lstceAVGrps_p.Add(objCE_p);
                            }
                        }
                    }

                    //Get Templates
                    iSKId = PanelManager.tempPanel.FindOpgTemplateSKID(bytePanelID);

                    strRowFilter = "[SKId] = " + iSKId.ToString();
                    rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strRowFilter, " number ASC");

                    if (rows != null && rows.Length != 0)
                    {
                        for (int j = 0; j < rows.Length; j++)
                        {
                            // Templates take group numbers above the plain range by adding
                            // FIRST_S_TEMPLATE_GROUP_NUM, so template 2 becomes that offset + 2;
                            // vPopulateSelectedGroups subtracts the offset back.
                            uint uiGroupID = Convert.ToUInt16(Convert.ToUInt16(rows[j]["number"]) + Convert.ToUInt16(eMinMaxMiscConstants.FIRST_S_TEMPLATE_GROUP_NUM));

                            if (!bIsGroupMappedToZone(bytePanelID, uiGroupID))
                            {
                                strGroupName = Convert.ToString(rows[j]["name"]);
                                objCE_p = new clsCauseEffect(bytePanelID, uiGroupID, strPanelName, strGroupName);
                                lstceAVGrps_p.Add(objCE_p);
                            }
                        }
                    }
                }

                lvAvailableList.SetObjects(lstceAVGrps_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns true when the selected list holds an item with this panel ID and group number.
        /// It compares values, not instances, so a freshly built item still matches. A null or
        /// empty list, or an exception, gives false.
        /// </summary>
        private bool bIsGroupMappedToZone(byte _bytePID, uint _uiGID)
        {
            bool bFound = false;

            try
            {
                if (lstceSLGrps_p != null)
                {
                    if (lstceSLGrps_p.Count > 0)
                    {
                        for (int i = 0; i < lstceSLGrps_p.Count; i++)
                        {
                            clsCauseEffect ceTemp = lstceSLGrps_p[i];

                            if (_bytePID == ceTemp.bytePID_f)
                            {
                                if (_uiGID == ceTemp.uintGID_f)
                                {
                                    bFound = true;
                                    break;
                                }
                            }
                        }
                    }
                }

                return bFound;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bFound;
            }
        }

        /// <summary>
        /// Enables &gt;&gt; when any item is available and &gt; only when an available row is also
        /// highlighted. The &lt;&lt; and &lt; buttons follow the same rule for the selected side.
        /// </summary>
        private void vEnableDisableTraversalButtons()
        {
            try
            {
                if (lstceAVGrps_p.Count > 0)
                {
                    btnSelAll.Enabled = true;

                    if (lvAvailableList.SelectedObjects.Count > 0)
                    {
                        btnSelOne.Enabled = true;
                    }
                    else
                    {
                        btnSelOne.Enabled = false;
                    }
                }
                else
                {
                    btnSelAll.Enabled = false;
                    btnSelOne.Enabled = false;
                }

                if (lstceSLGrps_p.Count > 0)
                {
                    btnDeSelAll.Enabled = true;

                    if (lvSelList.SelectedObjects.Count > 0)
                    {
                        btnDeSelOne.Enabled = true;
                    }
                    else
                    {
                        btnDeSelOne.Enabled = false;
                    }
                }
                else
                {
                    btnDeSelAll.Enabled = false;
                    btnDeSelOne.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The wizard's Next and Finish buttons are enabled only while at least one group is
        /// selected.
        /// </summary>
        private void vEnableDisableWizardButtons()
        {
            try
            {
                if (lstceSLGrps_p.Count > 0)
                {
                    frmParent_p.vEnableFinishButton(true);
                    frmParent_p.vEnableNextButton(true);
                }
                else
                {
                    frmParent_p.vEnableNextButton(false);
                    frmParent_p.vEnableFinishButton(false);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the in-memory selection into OpgMapEffect in two passes, removals first and then
        /// additions. Nothing else in this class changes that table, so edits made with the arrow
        /// buttons are lost unless this runs.
        /// </summary>
        public void vMapGroupsToZone()
        {
            try
            {
                string strRowFilter = string.Empty;
                DataRow[] rows;

                //Delete removed items first
                DataRow[] rowsMT = PanelManager.tempPanel.OLDDSCONFIG.Tables["MappingTemplate"].Select("fEnabled = true");

                // Walks the load-time snapshot. An entry missing from the current selection has
                // all of its rows for this output group, panel and group removed, covering each
                // template's row.
                for (int i = 0; i < lstceMPGrps_p.Count; i++)
                {
                    clsCauseEffect ce = lstceMPGrps_p[i];

                    if (bIsGrpDeleted(ce.bytePID_f, ce.uintGID_f))
                    {
                        strRowFilter = "[opgId] = " + iOutputGrpID_p.ToString() + " AND [" + 
                                    "panelId] = " + ce.bytePID_f.ToString() + " AND [group] = "+ce.uintGID_f.ToString();

                        rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strRowFilter);
                        if (rows != null && rows.Length != 0)
                        {
                            for (int j = 0; j < rows.Length; j++)
                            {
                                PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(rows[j]);
                            }
                        }

                        // Commits the table's pending changes after each snapshot entry's rows are
                        // removed.
                        PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                    }
                }

                for (int i = 0; i < lstceSLGrps_p.Count; i++)
                {
                    clsCauseEffect ce = lstceSLGrps_p[i];

                    // Groups already in the table (those kept from the snapshot) are skipped, so
                    // running this twice does not duplicate rows. Each new group gets one row per
                    // enabled MappingTemplate row.
                    if (!bIsGroupMapped(ce.bytePID_f, ce.uintGID_f))
                    {
                        foreach (DataRow drMT in rowsMT)
                        {
                            //Assign each ID to DataRow
                            //[OPGId 1][panelId 2][group 3][category 4]
                            //[cadence 5][fLatching 6][handswitch 7]
                            //[shutdown 8][fSilenceable 9][silenceInhibitTimer 10]
                            //[autoSilenceTimer 11][autoUnsilenceTimer 12]
                            //[startupDelayTimer 13][fEnabled 14]

                            object[] o = new object[PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];

                            // The first column is left null for the table to fill. The rest follow
                            // the column order listed above, copying category, cadence, latching,
                            // silence settings and timers from the template row.
                            o[0] = null;
                            o[1] = iOutputGrpID_p;
                            o[2] = ce.bytePID_f;
                            o[3] = ce.uintGID_f;
                            o[4] = drMT["category"];
                            o[5] = drMT["cadence"];
                            o[6] = drMT["fLatching"];
                            // handswitch and shutdown start false, and fEnabled starts true, for
                            // every new row regardless of the template.
                            o[7] = false;
                            o[8] = false;
                            o[9] = drMT["fSilenceable"];
                            o[10] = drMT["silenceInhibitTimer"];
                            o[11] = drMT["autoSilenceTimer"];
                            o[12] = drMT["autoUnsilenceTimer"];
                            o[13] = drMT["startupDelayTimer"];
                            o[14] = true;

                            // LoadDataRow with OverwriteChanges adds the row as unchanged data
                            // rather than as a pending insert.
                            PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].LoadDataRow(o, LoadOption.OverwriteChanges);
                        }
                    }
                    // Runs once per selected item, whether or not any rows were added for it.
                    PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Counterpart of bIsGroupMappedToZone: returns true when no selected item has this panel
        /// ID and group number. It starts from true, so an empty selection marks every snapshot
        /// entry as removed.
        /// </summary>
        private bool bIsGrpDeleted(byte _bytePID, uint _uiGID)
        {
            bool bFound = true;

            try
            {
                clsCauseEffect ceTemp;

                for (int i = 0; i < lstceSLGrps_p.Count; i++)
                {
                    ceTemp = lstceSLGrps_p[i];

                    if (_bytePID == ceTemp.bytePID_f)
                    {
                        if (_uiGID == ceTemp.uintGID_f)
                        {
                            bFound = false;
                            break;
                        }
                    }
                }

                return bFound;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bFound;
            }
        }

        /// <summary>
        /// Checks the table, not the in-memory lists: true when any OpgMapEffect row exists for
        /// this output group, panel and group.
        /// </summary>
        private bool bIsGroupMapped(byte _bytePID, uint _uiGID)
        {
            bool bFound = false;

            try
            {
                string strRowFilter = string.Empty;

                strRowFilter = "[opgId] = " + iOutputGrpID_p.ToString() + " AND [" +
                            "panelId] = " + _bytePID.ToString() + " AND [group] = " + _uiGID.ToString();

                DataRow[] rows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strRowFilter);

                if (rows != null && rows.Length != 0)
                {
                    bFound = true;
                }

                return bFound;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bFound;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Each change of panel selection rebuilds the available list from scratch; clearing and
        /// rebinding first means that deselecting the last panel leaves the list empty.
        /// </summary>
        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                lstceAVGrps_p.Clear();
                lvAvailableList.SetObjects(lstceAVGrps_p);

                if (lbPanelList.SelectedItems.Count > 0)
                {
                    vPopulateAvailableGroups();
                }

                vEnableDisableTraversalButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void lvAvailableList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                vEnableDisableTraversalButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                vEnableDisableTraversalButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves every available item to the selected list by repeatedly taking the head of
        /// lstceAVGrps_p. The loop count comes from the list view, which was last bound to those
        /// same items.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lvAvailableList.Items.Count; i++)
                {
                    clsCauseEffect ceTemp = lstceAVGrps_p[0];
                    lstceAVGrps_p.Remove(ceTemp);
                    lstceSLGrps_p.Add(ceTemp);
                }

                lvAvailableList.SetObjects(lstceAVGrps_p);
                lvSelList.SetObjects(lstceSLGrps_p);
                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves each highlighted available item to the selected list by instance, then rebinds
        /// both views and recomputes all buttons, including the wizard's Next and Finish.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lvAvailableList.SelectedObjects.Count; i++)
                {
                    clsCauseEffect ceTemp = (clsCauseEffect)lvAvailableList.SelectedObjects[i];
                    lstceAVGrps_p.Remove(ceTemp);
                    lstceSLGrps_p.Add(ceTemp);
                }

                lvAvailableList.SetObjects(lstceAVGrps_p);
                lvSelList.SetObjects(lstceSLGrps_p);
                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Mirror of btnSelOne_Click: highlighted selected items go back to the available list. A
        /// returned item shows even if its panel is no longer highlighted, until the next change of
        /// panel selection rebuilds the available list.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvSelList.SelectedObjects.Count; i++)
            {
                clsCauseEffect ceTemp = (clsCauseEffect)lvSelList.SelectedObjects[i];
                lstceSLGrps_p.Remove(ceTemp);
                lstceAVGrps_p.Add(ceTemp);
            }

            lvAvailableList.SetObjects(lstceAVGrps_p);
            lvSelList.SetObjects(lstceSLGrps_p);
            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
        }

        /// <summary>
        /// Mirror of btnSelAll_Click, moving every selected item back to the available list.
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < lvSelList.Items.Count; i++)
                {
                    clsCauseEffect ceTemp = lstceSLGrps_p[0];
                    lstceSLGrps_p.Remove(ceTemp);
                    lstceAVGrps_p.Add(ceTemp);
                }

                lvAvailableList.SetObjects(lstceAVGrps_p);
                lvSelList.SetObjects(lstceSLGrps_p);
                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Advances the help window to its second step and moves it 265 pixels further right than
        /// where vShowHelpDialogs placed it.
        /// </summary>
        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    frmHelpMappingWizard_p.vAdvance(frmMappingHelpZoneGrps.AdvancePosition.GrpSelection2);
                    frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 170 + 265, frmParent_p.Location.Y + 200);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A click on the available list advances the help window to its Close step.
        /// </summary>
        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    frmHelpMappingWizard_p.vAdvance(frmMappingHelpZoneGrps.AdvancePosition.Close);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Class
        /// <summary>
        /// Row item for both list views: one panel ID and group number pair with display names.
        /// Equality is by reference, so the List.Remove calls depend on moving the same instance;
        /// lookups by value go through bIsGroupMappedToZone and bIsGrpDeleted.
        /// </summary>
        private class clsCauseEffect
        {
            private uint uintGID_p;
            private byte bytePID_p;
            private string strGrpName_p;
            private string strPanelName_p;

            public uint uintGID_f
            {
                get
                {
                    return uintGID_p;
                }
                set
                {
                    uintGID_p = value;
                }
            }

            public byte bytePID_f
            {
                get
                {
                    return bytePID_p;
                }
                set
                {
                    bytePID_p = value;
                }
            }

            public string strGrpName_f
            {
                get
                {
                    return strGrpName_p;
                }
                set
                {
                    strGrpName_p = value;
                }
            }

            public string strPanelName_f
            {
                get
                {
                    return strPanelName_p;
                }
                set
                {
                    strPanelName_p = value;
                }
            }

            public clsCauseEffect(byte _bytePID, uint _uiGID, string _strPanelName, string _strGrpName)
            {
                bytePID_f = _bytePID;
                uintGID_f = _uiGID;
                strPanelName_f = _strPanelName;
                strGrpName_f = _strGrpName;
            }
        }
        #endregion
    }
}
