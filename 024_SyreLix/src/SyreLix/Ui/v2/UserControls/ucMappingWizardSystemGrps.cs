/*
 * Runs a wizard page where the user picks which groups, from one or more panels, feed the output
 * group in iOutputGrpID, and writes that choice into the OpgMapEffect table of the shared
 * DsConfig. vInitializeGrpsScreen stores the context and calls vReInitializeUI, which loads
 * existing mappings into both lstSelectedGroups and the snapshot lstMappedGroups and fills the
 * panel list. Picking panels rebuilds lstAvailableGroups from the Group and OpgTemplate tables,
 * leaving out anything already selected, and the arrow buttons move clsCauseEffect instances
 * between the two lists, re-bind both views and update the parent's Next and Finish buttons. The
 * DataSet is changed only when vMapGroupsToZone compares the snapshot with the current selection.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Ui.v2.Forms;
using SyreLix.Ui.v2.Properties;

namespace SyreLix.Ui.v2.UserControls
{
    public partial class ucMappingWizardSystemGrps : UserControl
    {
        #region "Variables"

        /// <summary>
        /// Shared configuration DataSet passed in by the parent wizard; every read and every write
        /// on this page goes through its OpgMapEffect, NetworkMember, Group and OpgTemplate tables.
        /// </summary>
        private DsConfig dsGrpsConfig = null;
        /// <summary>
        /// Owning wizard form, used to toggle its Next and Finish buttons and as the position
        /// anchor and Owner for the help popup.
        /// </summary>
        private frmMappingWizard frmParent;

        /// <summary>
        /// Set to true at the end of vReInitializeUI; nothing in this class sets it back to false.
        /// </summary>
        public  bool bInitialized;

        private byte bPanelID = 0;

        /// <summary>
        /// Context values stored by vInitializeGrpsScreen; of these, only iOutputGrpID and the two
        /// names are read in this class.
        /// </summary>
        private int iZoneID = -1;
        private string strPanelName = string.Empty;
        private string strZoneName = string.Empty;
        /// <summary>
        /// Output group whose OpgMapEffect rows this page reads and rewrites; every selection
        /// string filters on [opgId] equal to this value.
        /// </summary>
        private int iOutputGrpID = -1;

        /// <summary>
        /// Groups offered for the panels currently picked in lbPanelList; rebuilt from scratch each
        /// time the panel selection changes.
        /// </summary>
        private List<clsCauseEffect> lstAvailableGroups = null;
        /// <summary>
        /// Groups the user wants mapped to iOutputGrpID; the same instances are bound to lvSelList
        /// and moved to and from lstAvailableGroups.
        /// </summary>
        private List<clsCauseEffect> lstSelectedGroups = null;

        /// <summary>
        /// Snapshot of the groups that were already mapped when the page loaded; vMapGroupsToZone
        /// compares it with lstSelectedGroups to find rows to delete.
        /// </summary>
        private List<clsCauseEffect> lstMappedGroups = null;

        /// <summary>
        /// Shared scratch reference used while building entries in the populate methods.
        /// </summary>
        private clsCauseEffect objCE;

        /// <summary>
        /// Help popup created by vShowHelpDialogs; it stays null until then, so the click handlers
        /// skip the help steps when no popup was opened.
        /// </summary>
        private frmMappingHelpSysGrps frmHelpMappingWizard = null;

        #endregion

        #region "Constructor"

        public ucMappingWizardSystemGrps(DsConfig dsMappingConfig, frmMappingWizard _frmParent)
        {
            // Controls must exist before the fields below are used, because later calls bind to
            // lvAvailableList and lvSelList.
            InitializeComponent();
            this.dsGrpsConfig = dsMappingConfig;
            this.frmParent = _frmParent;
            this.frmHelpMappingWizard = null;
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Stores the panel, zone and output group context, then rebuilds the whole page, so it can
        /// be called again to reuse the control for a different zone.
        /// </summary>
        public void vInitializeGrpsScreen(byte bPID, int iZID, int iOID, string strPName, string strZName)
        {
            this.bPanelID    = bPID;
            this.iZoneID     = iZID;
            this.iOutputGrpID = iOID;
            this.strPanelName = strPName;
            this.strZoneName = strZName;

            this.vReInitializeUI();
        }

        public void vReInitializeUI()
        {
            // On the first call both lists are null, so this creates the available list; later
            // calls keep the existing instances and only clear them below.
            if (lstSelectedGroups == null)
            {
                lstAvailableGroups = new List<clsCauseEffect>();
            }

            if (lstSelectedGroups == null)
            {
                lstSelectedGroups = new List<clsCauseEffect>();
            }

            if (lstMappedGroups == null)
            {
                lstMappedGroups = new List<clsCauseEffect>();
            }

            // Clearing all three lists drops any selection and snapshot left from an earlier zone
            // before fresh data is loaded.
            lstAvailableGroups.Clear();
            lstSelectedGroups.Clear();
            lstMappedGroups.Clear();

            // Binding the emptied lists first makes both views show nothing while the rest of the
            // setup runs.
            lvAvailableList.SetObjects(lstAvailableGroups);
            lvSelList.SetObjects(lstSelectedGroups);

            vSetHeaderGroupText();
            // Aspect getters must be in place before any objects are shown, or the columns have
            // nothing to read from each clsCauseEffect.
            vSetGroupListRelation();

            // Loads existing mappings before the panel list is filled, so that
            // bIsGroupMappedToZone can already leave those groups out of the available list.
            vPopulateSelectedGroups();

            vPopulatePanelsList();
            // Button states depend on the list counts just loaded; with no existing mappings the
            // parent's Next and Finish buttons end up disabled.
            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
            lblHeader.Text = Resources.STR_SYSTEM_GRP_1;
            this.bInitialized = true;
        }

        /// <summary>
        /// Resets the rich text header and writes the two resource paragraphs, each preceded by a
        /// blank line; the zone label shows the panel and zone names joined by a comma, for example
        /// "1-PANEL1, ZONE".
        /// </summary>
        public void vSetHeaderGroupText()
        {
            this.txtHeader.Text = string.Empty;
            this.lblZoneText.Text = strPanelName + ", " + strZoneName;

            this.txtHeader.AppendText("\n");
            this.txtHeader.AppendText(Resources.STR_SYSTEM_GRP_2);
            this.txtHeader.AppendText("\n");

            this.txtHeader.AppendText("\n");
            this.txtHeader.AppendText(Resources.STR_SYSTEM_GRP_3);
        }

        /// <summary>
        /// Each column reads its value by casting the row object to clsCauseEffect, so only
        /// clsCauseEffect instances may be given to either view.
        /// </summary>
        private void vSetGroupListRelation()
        {
            try
            {
                colPanelID.AspectGetter = (x => ((clsCauseEffect)x).bytePID);
                colGID.AspectGetter = (x => ((clsCauseEffect)x).uintGID);
               
                colPanelName.AspectGetter = (x => ((clsCauseEffect)x).strPanelName);
                colGrpName.AspectGetter = (x => ((clsCauseEffect)x).strGrpName);

                colSelPanelID.AspectGetter = (x => ((clsCauseEffect)x).bytePID);
                colSelGID.AspectGetter = (x => ((clsCauseEffect)x).uintGID);

                colSelPanelName.AspectGetter = (x => ((clsCauseEffect)x).strPanelName);
                colSelGrpName.AspectGetter = (x => ((clsCauseEffect)x).strGrpName);

                // Both views sort by their first column with the group ID as the secondary key, so
                // entries from the same panel appear in group number order.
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
        /// A new popup is created on each call and placed 170 by 250 pixels from the parent's
        /// corner; it receives both list views and is owned by the parent form.
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                this.frmHelpMappingWizard = new frmMappingHelpSysGrps(this.lvAvailableList, this.lvSelList);
                this.frmHelpMappingWizard.Location = new System.Drawing.Point(this.frmParent.Location.X + 170, this.frmParent.Location.Y + 250);
                this.frmHelpMappingWizard.Owner = frmParent;
                this.frmHelpMappingWizard.Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Closes the popup only when it exists and is visible; the field keeps pointing at the
        /// closed form afterwards.
        /// </summary>
        public void vCloseHelpDialogs()
        {
            try
            {
                if ((this.frmHelpMappingWizard != null) && (this.frmHelpMappingWizard.Visible == true))
                {
                    this.frmHelpMappingWizard.Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Populates the panel list with panel name and panelId
        private void vPopulatePanelsList()
        {
            try
            {
                // Each entry is written as "panelId-name", for example "3-North";
                // vPopulateAvailableGroups splits that text on '-' to recover the panel ID and
                // name.
                this.lbPanelList.Items.Clear();

                // An empty filter returns every NetworkMember row, sorted by panelId so the list
                // is in ascending panel order.
                DataRow[] drNodes = dsGrpsConfig.Tables["NetworkMember"].Select("", "panelId ASC");

                string strNodeDetails = null;
                foreach (DataRow row in drNodes)
                {
                    strNodeDetails = Convert.ToString(row["panelId"]) + "-" + Convert.ToString(row["name"]);
                    lbPanelList.Items.Add(strNodeDetails);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Populate selected groups
        private void vPopulateSelectedGroups()
        {
            try
            {
                List<uint> lstGroups = new List<uint>();
                List<byte> lstPanels = new List<byte>();

                // The output group ID is embedded directly in the filter expression, so a value of
                // -1 only matches rows whose opgId is -1.
                string strSelection = "[opgId] = " + this.iOutputGrpID;

                DataRow[] rows = dsGrpsConfig.Tables["OpgMapEffect"].Select(strSelection, "group ASC");
                if ((rows != null) && (rows.Length > 0))
                {
                    uint uGID;
                    byte bPanelID;
                    for (int iRow = 0; iRow < rows.Length; iRow++)
                    {
                        // The local bPanelID hides the field of the same name; the field set by
                        // vInitializeGrpsScreen is not changed here.
                        uGID = Convert.ToUInt16(rows[iRow]["group"]);
                        bPanelID = Convert.ToByte(rows[iRow]["panelId"]);

                        // Gathers distinct group numbers and distinct panel IDs separately; for
                        // rows (panel 1, group 5) and (panel 2, group 7) this yields groups {5, 7}
                        // and panels {1, 2}.
                        if (lstGroups.Contains(uGID) == false)
                        {
                            lstGroups.Add(uGID);
                        }

                        if (lstPanels.Contains(bPanelID) == false)
                        {
                            lstPanels.Add(bPanelID);
                        }
                    }
                }

                if ((lstGroups.Count > 0) && (lstPanels.Count > 0))
                {
                    string strSel = string.Empty;

                    // Tries every panel and group pair and keeps only pairs that have a row; in
                    // the example above four pairs are checked and two, (1, 5) and (2, 7), are
                    // added, each once even if it has several rows.
                    for (int iPanel = 0; iPanel < lstPanels.Count; iPanel++)
                    {
                        for (int iGroup = 0; iGroup < lstGroups.Count; iGroup++)
                        {
                            strSel = "[opgId] = " + this.iOutputGrpID + " AND [group] = " + "'" + lstGroups[iGroup] + "'" + " AND [panelId] = " + "'" + lstPanels[iPanel] + "'";
                            DataRow[] rowss = dsGrpsConfig.Tables["OpgMapEffect"].Select(strSel);
                            if ((rowss != null) && (rowss.Length > 0))
                            {
                                strSel = "[panelId] = " + lstPanels[iPanel];

                                DataRow[] drPanels = dsGrpsConfig.Tables["NetworkMember"].Select(strSel);
                                string strPName = string.Empty;
                                // When no NetworkMember row matches, the panel name stays empty
                                // rather than failing.
                                if ((drPanels != null) && (drPanels.Length > 0))
                                {
                                    strPName = Convert.ToString(drPanels[0]["name"]);
                                }

                                string strGrpName = string.Empty;

                                // Group numbers up to C_MAX_APP_GROUPS are ordinary groups looked
                                // up in the Group table; larger ones are OpgTemplate entries
                                // stored with C_MAX_APP_GROUPS added, so a stored value of
                                // C_MAX_APP_GROUPS + 3 is looked up as template number 3.
                                if (lstGroups[iGroup] <= Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.C_MAX_APP_GROUPS))
                                {
                                    // Group and template rows are found through a per-panel SKId
                                    // from DsConfig plus the number, so the same number on two
                                    // panels resolves to different names.
                                    int iSKID = this.dsGrpsConfig.FindGroupSKID(lstPanels[iPanel]);
                                    strSel = "[SKId] = " + iSKID + " AND [number] = " + lstGroups[iGroup];
                                    DataRow[] drGroups = dsGrpsConfig.Tables["Group"].Select(strSel);
                                    if ((drGroups != null) && (drGroups.Length > 0))
                                    {
                                        strGrpName = Convert.ToString(drGroups[0]["name"]);
                                    }
                                }
                                else
                                {
                                    int iSKID = this.dsGrpsConfig.FindOpgTemplateSKID(lstPanels[iPanel]);
                                    strSel = "[SKId] = " + iSKID + " AND [number] = " + (lstGroups[iGroup] - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.C_MAX_APP_GROUPS));
                                    DataRow[] drGroups = dsGrpsConfig.Tables["OpgTemplate"].Select(strSel);
                                    if ((drGroups != null) && (drGroups.Length > 0))
                                    {
                                        strGrpName = Convert.ToString(drGroups[0]["name"]);
                                    }
                                }

                                // The same object goes into both lists, so removing it from
                                // lstSelectedGroups later leaves it in the snapshot and lets
                                // vMapGroupsToZone detect the deletion.
                                objCE = new clsCauseEffect(lstPanels[iPanel], lstGroups[iGroup], strPName, strGrpName);
                                lstSelectedGroups.Add(objCE);
                                lstMappedGroups.Add(objCE);
                            }
                        }
                    }
                }
                // Re-binding is needed because the view does not pick up items added to the list
                // by itself.
                lvSelList.SetObjects(lstSelectedGroups);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds lstAvailableGroups for every panel selected in lbPanelList, adding visible groups
        /// and all output group templates that are not already in lstSelectedGroups.
        /// </summary>
        private void vPopulateAvailableGroups()
        {
            try
            {
                string[] straNodeSelected = null;

                string strSelection = string.Empty;
                // These locals hide the fields strPanelName and bPanelID, so the context set by
                // vInitializeGrpsScreen stays unchanged while panels are walked.
                string strPanelName = string.Empty;
                string strGrpName = string.Empty;

                int iSKID = -1;
                byte bPanelID = 0;

                DataRow[] nodeRows;

                // Selected items are copied into an array first, so the loop works on a fixed set
                // of strings.
                string[] strPanels = new string[this.lbPanelList.SelectedItems.Count];
                this.lbPanelList.SelectedItems.CopyTo(strPanels, 0);

                for (int iNodeCount = 0; iNodeCount < strPanels.Length; iNodeCount++)
                {
                    // Parses the "panelId-name" text from vPopulatePanelsList; for "3-North" the
                    // ID is 3 and the name is "North", and only the text between the first and
                    // second hyphen becomes the name.
                    straNodeSelected = strPanels[iNodeCount].Split('-');

                    bPanelID = Convert.ToByte(straNodeSelected[0]);
                    strPanelName = Convert.ToString(straNodeSelected[1]);

                    //Populate Groups
                    iSKID = this.dsGrpsConfig.FindGroupSKID(bPanelID);
                    // Only Group rows marked visible are offered; OpgTemplate rows below are not
                    // filtered this way.
                    strSelection = "[SKId] = " + iSKID + " AND [visible] = " + true;
                    nodeRows = dsGrpsConfig.Tables["Group"].Select(strSelection, " number ASC");
                    if ((nodeRows != null) && (nodeRows.Length > 0))
                    {
                        for (int iGrpCount = 0; iGrpCount < nodeRows.Length; iGrpCount++)
                        {
                            // Skipping pairs already in lstSelectedGroups keeps a group from
                            // showing on both sides at once.
                            if (this.bIsGroupMappedToZone(bPanelID, Convert.ToUInt16(nodeRows[iGrpCount]["number"])) == false)
                            {
                                strGrpName = Convert.ToString(nodeRows[iGrpCount]["name"]);

                                objCE = new clsCauseEffect(bPanelID, Convert.ToUInt16(nodeRows[iGrpCount]["number"]), strPanelName,  strGrpName);                                
                                lstAvailableGroups.Add(objCE);
                            }
                        }
                    }

                    //Populate OpGTemplates
                    iSKID = this.dsGrpsConfig.FindOpgTemplateSKID(bPanelID);
                    strSelection = "[SKId] = " + iSKID;
                    nodeRows = dsGrpsConfig.Tables["OpgTemplate"].Select(strSelection, " number ASC");
                    if ((nodeRows != null) && (nodeRows.Length > 0))
                    {
                        for (int iOpGTempCount = 0; iOpGTempCount < nodeRows.Length; iOpGTempCount++)
                        {
                            // Template numbers are shifted up by C_MAX_APP_GROUPS to share one ID
                            // range with ordinary groups, matching how vPopulateSelectedGroups
                            // decodes them; a sum above the UInt16 range throws, which is logged,
                            // and the view is then not re-bound.
                            uint uOpgID = Convert.ToUInt16((Convert.ToUInt16(nodeRows[iOpGTempCount]["number"]) + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.C_MAX_APP_GROUPS)));
                            if (this.bIsGroupMappedToZone(bPanelID, uOpgID) == false)
                            {
                                strGrpName = Convert.ToString(nodeRows[iOpGTempCount]["name"]);

                                objCE = new clsCauseEffect(bPanelID, uOpgID, strPanelName, strGrpName);
                                lstAvailableGroups.Add(objCE);
                            }
                        }                        
                    }
                }
                // The caller has already cleared the list, so this shows only groups of the panels
                // currently selected.
                lvAvailableList.SetObjects(lstAvailableGroups);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Linear search of lstSelectedGroups for the exact panel and group pair; a null or empty
        /// list means nothing is selected, so the answer is false.
        /// </summary>
        private bool bIsGroupMappedToZone(byte bPID, uint uGID)
        {
            bool bIsMapped = false;

            try
            {
                if ((lstSelectedGroups != null) && (lstSelectedGroups.Count > 0))
                {
                    for (int iSelGrpCount = 0; iSelGrpCount < lstSelectedGroups.Count; iSelGrpCount++)
                    {
                        clsCauseEffect objCE = (clsCauseEffect)lstSelectedGroups[iSelGrpCount];

                        if ((bPID == objCE.bytePID) && (uGID == objCE.uintGID))
                        {
                            bIsMapped = true;
                            break;
                        }
                    }
                }
                return bIsMapped;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsMapped;
            }
        }

        /// <summary>
        /// Move buttons are enabled only when their source list has entries, and the single-move
        /// buttons also need a selected row; the move-all buttons are hidden in the layout, so only
        /// their Enabled state changes.
        /// </summary>
        private void vEnableDisableTraversalButtons()
        {
            try
            {
                // Checks the backing list rather than the view, so the buttons follow
                // lstAvailableGroups even before a re-bind.
                if (lstAvailableGroups.Count > 0)
                {
                    this.btnSelAll.Enabled = true;

                    if (this.lvAvailableList.SelectedObjects.Count > 0)
                    {
                        this.btnSelOne.Enabled = true;
                    }
                    else
                    {
                        this.btnSelOne.Enabled = false;
                    }
                }
                else
                {
                    this.btnSelAll.Enabled = false;
                    this.btnSelOne.Enabled = false;
                }

                if (lstSelectedGroups.Count > 0)
                {
                    this.btnDeSelAll.Enabled = true;

                    if (this.lvSelList.SelectedObjects.Count > 0)
                    {
                        this.btnDeSelOne.Enabled = true;
                    }
                    else
                    {
                        this.btnDeSelOne.Enabled = false;
                    }
                }
                else
                {
                    this.btnDeSelAll.Enabled = false;
                    this.btnDeSelOne.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Enable Disable Next/Finish button on wizard.
        //Next and Finish are enabled if atleast one zone is associated with a group.
        private void vEnableDisableWizardButtons()
        {
            try
            {
                //Wizard Buttons
                if (lstSelectedGroups.Count > 0)
                {
                    // Both wizard buttons follow the same rule and are switched together.
                    frmParent.vEnableFinishButton(true);
                    frmParent.vEnableNextButton(true);
                }
                else
                {
                    frmParent.vEnableNextButton(false);
                    frmParent.vEnableFinishButton(false);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //To map selected/Unselected groups to zones.
        public void vMapGroupsToZone()
        {
            try
            {
                string strSel = string.Empty;

                //Delete mapped groups that are no longer selected.
                for (int iCount = 0; iCount < this.lstMappedGroups.Count; iCount++)                    
                {
                    clsCauseEffect objCE = (clsCauseEffect)this.lstMappedGroups[iCount];
                    
                    // A group counts as deleted when it is missing from lstSelectedGroups, so an
                    // empty selection removes rows for every group in the snapshot.
                    if (this.bIsGrpDeleted(objCE.bytePID, objCE.uintGID) == true)
                    {
                        strSel = "[opgId] = " + iOutputGrpID + " AND "
                                    + "[panelId] = " + objCE.bytePID + " AND "
                                    + "[group] = " + objCE.uintGID;

                        // All matching rows for that output group, panel and group are removed, so
                        // duplicate rows are dropped together.
                        DataRow[] rows = dsGrpsConfig.Tables["OpgMapEffect"].Select(strSel);
                        if ((rows != null) && (rows.Length > 0))
                        {
                            for (int iRow = 0; iRow < rows.Length; iRow++)
                            {
                                dsGrpsConfig.Tables["OpgMapEffect"].Rows.Remove(rows[iRow]);
                            }
                        }

                        // Commits the removals at once, so the table keeps no pending changes for
                        // them.
                        dsGrpsConfig.Tables["OpgMapEffect"].AcceptChanges();
                    }
                }

                //Now add Selected groups first if they are not mapped.
                for (int iCount = 0; iCount <lstSelectedGroups.Count; iCount++)
                {
                    clsCauseEffect objCE = (clsCauseEffect)lstSelectedGroups[iCount];

                    // Checks the table itself rather than the snapshot, so a group that already
                    // has a row for this output group is never added a second time.
                    if (this.bIsGroupMapped(objCE.bytePID, objCE.uintGID) == false)
                    {
                        // The array is sized to the table's column count, and positions 0 to 13
                        // are filled in table column order, so the table must have at least
                        // fourteen columns in this order.
                        object[] values = new object[dsGrpsConfig.Tables["OpgMapEffect"].Columns.Count];

                        // A null entry lets LoadDataRow use the column's default or auto-increment
                        // value for the first column.
                        values[0] = null;
                        values[1] = iOutputGrpID;
                        values[2] = objCE.bytePID;
                        values[3] = objCE.uintGID;

                        // Every group gets the application group event category except group IDs
                        // 998 and 999, which take the two zone-in-alarm categories named below.
                        values[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CATEGORY_APP_GROUP);
                        if (objCE.uintGID == 998)
                        {
                            values[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CATEGORY_ZONE_IN_ALARM);
                        }
                        else if (objCE.uintGID == 999)
                        {
                            values[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CATEGORY_A_ZONE_IN_ALARM);
                        }

                        values[5] = Convert.ToByte(DsConfig.eMappingDefaults.DRIVER_ID);                                                

                        values[6] = Convert.ToBoolean(DsConfig.eMappingDefaults.MUTE);

                        values[7] = false;

                        values[8] = Convert.ToBoolean(DsConfig.eMappingDefaults.ACTIVATE);
                        
                        values[9] = Convert.ToByte(DsConfig.eMappingDefaults.ON);
                        values[10] = Convert.ToByte(DsConfig.eMappingDefaults.ON);
                        values[11] = Convert.ToByte(DsConfig.eMappingDefaults.ON);
                        values[12] = Convert.ToByte(DsConfig.eMappingDefaults.ON);

                        values[13] = true;

                        // LoadDataRow with OverwriteChanges updates a row whose primary key
                        // matches, or else adds a new one, and leaves it in the unchanged state.
                        dsGrpsConfig.Tables["OpgMapEffect"].LoadDataRow(values, System.Data.LoadOption.OverwriteChanges);
                    }
                    dsGrpsConfig.Tables["OpgMapEffect"].AcceptChanges();
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns true unless the pair appears in lstSelectedGroups; when the search throws, the
        /// logged exception still returns the current value, which may be true.
        /// </summary>
        private bool bIsGrpDeleted(byte bPID, uint uGID)
        {
            bool bIsDeleted = true;

            try
            {
                for (int iCount = 0; iCount < lstSelectedGroups.Count; iCount++)
                {
                    clsCauseEffect objCE = (clsCauseEffect)lstSelectedGroups[iCount];

                    if ((bPID == objCE.bytePID) && (uGID == objCE.uintGID))
                    {                      
                        bIsDeleted = false;
                        break;
                    }
                }               

                return bIsDeleted;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsDeleted;
            }
        }

        /// <summary>
        /// Queries OpgMapEffect directly for the output group, panel and group; a failed query is
        /// logged and reported as not mapped.
        /// </summary>
        private bool bIsGroupMapped(byte bPID, uint uGID)
        {
            bool bIsMapped = false;

            try
            {
                string strSelection = string.Empty;

                strSelection = "[opgId] = " + iOutputGrpID + " AND "
                                + "[panelId] = " + bPID + " AND "
                                + "[group] = " + uGID;

                DataRow[] rows = dsGrpsConfig.Tables["OpgMapEffect"].Select(strSelection);
                if ((rows != null) && (rows.Length > 0))
                {
                    bIsMapped = true;
                }

                return bIsMapped;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsMapped;
            }
        }

        #endregion

        #region "UIEventHandlers"  

       /// <summary>
       /// Clears and re-binds the available list on every selection change, then refills it only if
       /// at least one panel is still selected, so deselecting all panels leaves the list empty.
       /// </summary>
       private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                lstAvailableGroups.Clear();
                lvAvailableList.SetObjects(lstAvailableGroups);

                if (this.lbPanelList.SelectedItems.Count > 0)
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

        /// <summary>
        /// Both list views re-evaluate the move buttons on every selection change, which keeps the
        /// single-move buttons tied to the presence of a selected row.
        /// </summary>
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

        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Because SetObjects is only called after the loop, the view keeps reporting its
                // starting row count, so the loop runs once per row shown and each pass moves the
                // current head of lstAvailableGroups.
                for (int iRow = 0; iRow < lvAvailableList.Items.Count; iRow++)
                {
                    clsCauseEffect objCE = lstAvailableGroups[0]; ;
                    lstAvailableGroups.Remove(objCE);
                    lstSelectedGroups.Add(objCE);
                }

                lvAvailableList.SetObjects(lstAvailableGroups);
                lvSelList.SetObjects(lstSelectedGroups);
                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves exactly the selected objects; clsCauseEffect does not override Equals, so
                // List.Remove finds each one by reference.
                for (int iRow = 0; iRow < lvAvailableList.SelectedObjects.Count; iRow++)
                {
                    clsCauseEffect objCE = (clsCauseEffect)lvAvailableList.SelectedObjects[iRow];
                    lstAvailableGroups.Remove(objCE);
                    lstSelectedGroups.Add(objCE);
                }

                // Both views must be re-bound because the lists changed behind them.
                lvAvailableList.SetObjects(lstAvailableGroups);
                lvSelList.SetObjects(lstSelectedGroups);
                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Items moved back are added to lstAvailableGroups even if their panel is no longer
        /// selected in lbPanelList; the next panel selection change clears them again.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            for (int iRow = 0; iRow < lvSelList.SelectedObjects.Count; iRow++)
            {
                clsCauseEffect objCE = (clsCauseEffect)lvSelList.SelectedObjects[iRow];
                lstSelectedGroups.Remove(objCE);
                lstAvailableGroups.Add(objCE);

            }
            lvAvailableList.SetObjects(lstAvailableGroups);
            lvSelList.SetObjects(lstSelectedGroups);
            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
        }

        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirrors btnSelAll_Click: the view's count stays fixed until the re-bind below,
                // and each pass moves the first selected entry back to the available list.
                for (int iRow = 0; iRow < lvSelList.Items.Count; iRow++)
                {
                    clsCauseEffect objCE = lstSelectedGroups[0]; ;
                    lstSelectedGroups.Remove(objCE);
                    lstAvailableGroups.Add(objCE);
                }

                lvAvailableList.SetObjects(lstAvailableGroups);
                lvSelList.SetObjects(lstSelectedGroups);
                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //To handle help popups.
        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.frmHelpMappingWizard != null)
                {
                    this.frmHelpMappingWizard.Advance(frmMappingHelpSysGrps.AdvancePosition.GrpSelection2);
                    this.frmHelpMappingWizard.Location = new System.Drawing.Point(this.frmParent.Location.X + 435, this.frmParent.Location.Y + 250);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //To handle help popups.
        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.frmHelpMappingWizard != null)
                {
                    // Clicking the available list moves the help popup to its Close step.
                    this.frmHelpMappingWizard.Advance(frmMappingHelpSysGrps.AdvancePosition.Close);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region "InnerClasses"

        /// <summary>
        /// One row in either list view: a panel ID and a group or template ID with their display
        /// names. It does not override Equals, so list lookups and removals match by reference, and
        /// bIsGroupMappedToZone and bIsGrpDeleted compare the two IDs instead.
        /// </summary>
        private class clsCauseEffect
        {
            private uint _uintGID;
            private byte _bytePID;
          
            private string _strGrpName;
            private string _strPanelName;

            /// <summary>
            /// Holds either an ordinary group number or a template number with C_MAX_APP_GROUPS
            /// added, as built in the populate methods.
            /// </summary>
            public uint uintGID
            {
                get { return _uintGID; }
                set {  _uintGID = value; }
            }

            public byte bytePID
            {
                get {  return _bytePID; }
                set {  _bytePID = value; }
            }

            public string strGrpName
            {
                get { return _strGrpName; }
                set { _strGrpName = value; }
            }

            public string strPanelName
            {
                get { return _strPanelName; }
                set { _strPanelName = value; }
            }

            /// <summary>
            /// The IDs are written to the backing fields and the names go through the property
            /// setters; both paths simply store the values.
            /// </summary>
            public clsCauseEffect(byte bytePID, uint uintGID, string strPanelName, string strGrpName)
            {
                _bytePID = bytePID;
                _uintGID = uintGID;
              
                this.strPanelName = strPanelName;
                this.strGrpName = strGrpName;
            }
        }

        #endregion

    }
}
