/*
 * Lets the user pick which groups an output group is mapped to in the mapping wizard, and writes
 * that choice back into the "OpgMapEffect" table of PanelManager.tempPanel.OLDDSCONFIG.
 * vInitializeGrpsScreen stores the output group ID and the panel and zone names, then
 * vReInitializeUI loads the groups already mapped into the selected list and fills the panel list.
 * Choosing panels fills the available list, leaving out anything already selected, and the arrow
 * buttons move clsCauseEffect objects between the two lists. The parent form calls
 * vMapGroupsToZone to save, which deletes rows for groups the user removed and adds rows for new
 * ones. Next and Finish on the parent are enabled only while at least one group is selected.
 */
using BrightIdeasSoftware;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Lang;

namespace SyreLix.Ui.UserControls
{
    public partial class ucMappingWizardSystemGrps : UserControl
    {
        /// <summary>
        /// Set to true once vReInitializeUI has run to its end; it is never set back to false here.
        /// </summary>
        public bool bInitialized_f = false;
        /// <summary>
        /// Wizard form that hosts this control; used to switch its Next and Finish buttons and to
        /// place the help window relative to it.
        /// </summary>
        frmMappingWizard frmParent_p;

        byte bytePID_p;
        int iZoneID_p = -1;
        string strPanelName_p = string.Empty;
        string strZoneName_p = string.Empty;

        /// <summary>
        /// Output group whose mappings are shown and saved; every OpgMapEffect query matches on
        /// [opgId] = this value, so it must be set through vInitializeGrpsScreen before any data is
        /// loaded.
        /// </summary>
        int iOutputGrpID_p = -1;

        /// <summary>
        /// Backing list of lvAvailableList; rebuilt from the selected panels each time the panel
        /// selection changes.
        /// </summary>
        List<clsCauseEffect> lstceAvailableGroups_p;
        /// <summary>
        /// Backing list of lvSelList; holds the groups the user wants mapped when vMapGroupsToZone
        /// runs.
        /// </summary>
        List<clsCauseEffect> lstceSelectedGroups_p;
        /// <summary>
        /// Groups that were already in OpgMapEffect when the screen loaded; vMapGroupsToZone
        /// compares it with the selected list to find rows it must delete.
        /// </summary>
        List<clsCauseEffect> lstceMappedGroups_p;
        /// <summary>
        /// Scratch reference used while building clsCauseEffect objects; it carries no state
        /// between calls.
        /// </summary>
        clsCauseEffect objCE_p;
        /// <summary>
        /// Help window from vShowHelpDialogs; stays null until that is called, and the click
        /// handlers check for null before driving it.
        /// </summary>
        frmMappingHelpSysGrps frmHelpMappingWizard_p;

        /// <summary>
        /// Builds the controls and applies the language strings before storing the parent, so the
        /// designer's default texts are replaced right away.
        /// </summary>
        public ucMappingWizardSystemGrps(frmMappingWizard _frmParent)
        {
            InitializeComponent();
            vSetUIText();
            this.frmParent_p = _frmParent;

            this.frmHelpMappingWizard_p = null;
        }
        /// <summary>
        /// Replaces the designer's label and column header texts with strings from clsLang; any
        /// failure is logged, and the designer text then stays in place.
        /// </summary>
        void vSetUIText()
        {
            try
            {
                lblHeader.Text = clsLang.strGetValue(clsLang.SKSS_ZONESELECTED);
                lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVGROUPS);
                lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDGROUPS);
                lblSelPanel.Text = clsLang.strGetValue(clsLang.SKSS_SELAPANEL);
                colPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colGrpName.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
                colSelPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colSelGrpName.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #region UI Methods

        /// <summary>
        /// Entry point for the screen: stores the panel, zone and output group identity, then
        /// reloads all lists and button states from the configuration data.
        /// </summary>
        public void vInitializeGrpsScreen(byte _bytePID, int _iZID, int _iOID, string _strPName, string _strZName)
        {
            this.bytePID_p = _bytePID;
            this.iZoneID_p = _iZID;
            this.iOutputGrpID_p = _iOID;
            this.strPanelName_p = _strPName;
            this.strZoneName_p = _strZName;

            //Initialize UI
            vReInitializeUI();
        }

        /// <summary>
        /// Resets both lists and the mapped snapshot, then reloads them from the configuration
        /// data, so it can be called again when the wizard comes back to this step.
        /// </summary>
        public void vReInitializeUI()
        {
            if (this.lstceSelectedGroups_p == null)
            {
                this.lstceAvailableGroups_p = new List<clsCauseEffect>();
            }
            if (this.lstceSelectedGroups_p == null)
            {
                this.lstceSelectedGroups_p = new List<clsCauseEffect>();
            }
            if (this.lstceMappedGroups_p == null)
            {
                this.lstceMappedGroups_p = new List<clsCauseEffect>();
            }

            // The lists are cleared rather than replaced, so the objects already handed to the
            // list views stay the same instances.
            this.lstceAvailableGroups_p.Clear();
            this.lstceSelectedGroups_p.Clear();
            this.lstceMappedGroups_p.Clear();

            //Initialize FastObjectListview with the available mappings
            lvAvailableList.SetObjects(this.lstceAvailableGroups_p);
            lvSelList.SetObjects(this.lstceSelectedGroups_p);

            // Selected groups are loaded before the panel list, so that later, when available
            // groups are built, bIsGroupMappedToZone can already leave out what is selected.
            vSetHeaderGroupText();
            vSetGroupListRelation();
            vPopulateSelectedGroups();
            vPopulatePanelsList();

            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();

            // Overwrites the header text set in vSetUIText with the step-specific string.
            lblHeader.Text = clsLang.strGetValue(clsLang.STR_SYSTEM_GRP_1);
            bInitialized_f = true;
        }
        /// <summary>
        /// Shows "panel, zone" in the bold label and fills the read-only header box with two
        /// instruction strings, each preceded by line breaks.
        /// </summary>
        public void vSetHeaderGroupText()
        {
            txtHeader.Text = string.Empty;
            lblZoneText.Text = strPanelName_p + ", " + strZoneName_p;
            
            txtHeader.AppendText("\n");
            txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_SYSTEM_GRP_2));
            txtHeader.AppendText("\n");
            txtHeader.AppendText("\n");
            txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_SYSTEM_GRP_3));
        }
        /// <summary>
        /// Because every column has a null AspectName, these getters are the only way the list
        /// views read values from a clsCauseEffect; both lists use the same four fields.
        /// </summary>
        void vSetGroupListRelation()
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

                // Sort Fast Object Listview columns
                lvAvailableList.Sort(0);
                // Both views sort on their first column in ascending order, and rows with equal
                // first values are then ordered by group ID through the secondary sort column.
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = colGID;
                lvAvailableList.SecondarySortOrder = SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                lvSelList.SecondarySortColumn = colSelGID;
                lvSelList.SecondarySortOrder = SortOrder.Ascending;
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Opens a modeless help window that is given both list views and owned by the wizard form,
        /// placed 170 pixels right of and 250 pixels below the parent's top-left corner.
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                frmHelpMappingWizard_p = new frmMappingHelpSysGrps(lvAvailableList, lvSelList);
                frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 170, frmParent_p.Location.Y + 250);
                frmHelpMappingWizard_p.Owner = frmParent_p;
                frmHelpMappingWizard_p.Show();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Closes the help window only if it exists and is visible; the field is left pointing at
        /// the closed form.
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
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Inner Methods
        /// <summary>
        /// Fills the panel list box with one "panelId-name" string per NetworkMember row, in
        /// ascending panelId order; vPopulateAvailableGroups later splits these strings again.
        /// </summary>
        void vPopulatePanelsList()
        {
            try
            {
                this.lbPanelList.Items.Clear();

                DataRow[] datRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkMember"].Select("", "panelId ASC");
                string strPanelName = string.Empty;

                foreach (DataRow dtr in datRows)
                {
                    // For panel 3 named "MAIN-HALL" the item becomes "3-MAIN-HALL"; the parse in
                    // vPopulateAvailableGroups splits only at the first '-', so the name keeps its
                    // own dashes.
                    strPanelName = dtr["panelId"]?.ToString() + "-" + dtr["name"]?.ToString();
                    lbPanelList.Items.Add(strPanelName);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Rebuilds the selected list from the OpgMapEffect rows of the current output group,
        /// resolving a panel name and a group name for each mapped (panel, group) pair.
        /// </summary>
        void vPopulateSelectedGroups()
        {
            try
            {
                // Collects the distinct group IDs and panel IDs across all mapping rows of this
                // output group.
                List<uint> lstUIGrpIds = new List<uint>();
                List<byte> lstBytePanelIds = new List<byte>();
                string strSelQry = "[opgId] = " + this.iOutputGrpID_p.ToString();
                DataRow[] datRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strSelQry, "group ASC");

                if (datRows != null && datRows.Length > 0)
                {
                    for (int iCnt = 0; iCnt < datRows.Length; iCnt++)
                    {
                        uint uiGrpId = System.Convert.ToUInt16(datRows[iCnt]["group"]);
                        byte bytePanelId = System.Convert.ToByte(datRows[iCnt]["panelId"]);

                        if (!lstUIGrpIds.Contains(uiGrpId))
                            lstUIGrpIds.Add(uiGrpId);

                        if (!lstBytePanelIds.Contains(bytePanelId))
                            lstBytePanelIds.Add(bytePanelId);
                    }

                    // Every panel ID is then paired with every group ID, and a pair is kept only
                    // if a mapping row exists for it; for rows (1, 5) and (2, 7), four pairs are
                    // queried and two are kept.
                    if (lstUIGrpIds.Count > 0 && lstBytePanelIds.Count > 0)
                    {
                        string strQry = string.Empty;
                        for (int iPnlCnt = 0; iPnlCnt < lstBytePanelIds.Count; iPnlCnt++)
                        {
                            for (int iGrpCnt = 0; iGrpCnt < lstUIGrpIds.Count; iGrpCnt++)
                            {
                                strQry = "[opgId] = " + this.iOutputGrpID_p.ToString() + " AND [group] = '" + lstUIGrpIds[iGrpCnt].ToString() + "' AND [panelId] = '" + lstBytePanelIds[iPnlCnt].ToString() + "'";
                                DataRow[] selDtr = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strQry);
                                if (selDtr != null && selDtr.Length > 0)
                                {
                                    strQry = "[panelId] = " + lstBytePanelIds[iPnlCnt].ToString();
                                    DataRow[] drPanel = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkMember"].Select(strQry);
                                    string strPanelName = string.Empty;
                                    if (drPanel != null && drPanel.Length > 0)
                                    {
                                        strPanelName = System.Convert.ToString(drPanel[0]["name"]);
                                    }
                                    string strGrpName = string.Empty;
                                    // Group IDs up to SYSTEM_GROUPS_COUNT_MAX are looked up by
                                    // number in the panel's Group table; higher IDs refer to
                                    // OpgTemplate entries.
                                    if (lstUIGrpIds[iGrpCnt] <= System.Convert.ToUInt16(eMinMaxMiscConstants.SYSTEM_GROUPS_COUNT_MAX))
                                    {
                                        int iSKGrpId = PanelManager.tempPanel.FindGroupSKID(lstBytePanelIds[iPnlCnt]);
                                        strQry = "[SKId] = " + iSKGrpId.ToString() + " AND [number] = " + lstUIGrpIds[iGrpCnt].ToString();
                                        DataRow[] datGrps = PanelManager.tempPanel.OLDDSCONFIG.Tables["Group"].Select(strQry);
                                        if (datGrps != null && datGrps.Length > 0)
                                        {
                                            strGrpName = System.Convert.ToString(datGrps[0]["name"]);
                                        }
                                    }
                                    else
                                    {
                                        // Removes the offset added in vPopulateAvailableGroups: an
                                        // ID of SYSTEM_GROUPS_COUNT_MAX + 3 is looked up as
                                        // template number 3.
                                        int iSKGrpId = PanelManager.tempPanel.FindOpgTemplateSKID(lstBytePanelIds[iPnlCnt]);
                                        strQry = "[SKId] = " + iSKGrpId.ToString() + " AND [number] = " + (lstUIGrpIds[iGrpCnt] - System.Convert.ToUInt16(eMinMaxMiscConstants.SYSTEM_GROUPS_COUNT_MAX)).ToString();
                                        DataRow[] datGrps = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strQry);
                                        if (datGrps != null && datGrps.Length > 0)
                                        {
                                            strGrpName = System.Convert.ToString(datGrps[0]["name"]);
                                        }
                                    }
                                    // The same object goes into both lists, so the mapped snapshot
                                    // still holds it after the user moves it out of the selected
                                    // list.
                                    objCE_p = new clsCauseEffect(lstBytePanelIds[iPnlCnt], lstUIGrpIds[iGrpCnt], strPanelName, strGrpName);

                                    this.lstceSelectedGroups_p.Add(objCE_p);
                                    this.lstceMappedGroups_p.Add(objCE_p);
                                }
                            }
                        }
                    }
                }

                lvSelList.SetObjects(this.lstceSelectedGroups_p);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Builds the available list from every panel selected in the list box: visible groups from
        /// Group, then output templates from OpgTemplate, leaving out any pair already in the
        /// selected list.
        /// </summary>
        void vPopulateAvailableGroups()
        {
            try
            {
                string strSelQry = string.Empty;

                string strGrpName = string.Empty;
                byte bytePID;
                string strPanelName = string.Empty;
                int iSKPanelID = -1;
                DataRow[] datRows;

                string[] items = new string[lbPanelList.SelectedItems.Count];
                lbPanelList.SelectedItems.CopyTo(items, 0);
                for (int i = 0; i < items.Length; i++)
                {
                    // The split is limited to two parts, so "3-MAIN-HALL" gives PID 3 and name
                    // "MAIN-HALL"; an item without a '-' would leave no second part and throw, and
                    // the catch would log it.
                    string[] strPIDName = items[i].Split(new char[] { '-' }, 2);
                    bytePID = System.Convert.ToByte(strPIDName[0]);
                    strPanelName = System.Convert.ToString(strPIDName[1]);

                    iSKPanelID = PanelManager.tempPanel.FindGroupSKID(bytePID);
                    // Only rows whose [visible] column is true are offered as plain groups.
                    strSelQry = "[SKId] = " + iSKPanelID.ToString() + " AND [visible] = " + true.ToString();
                    datRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["Group"].Select(strSelQry, " number ASC");
                    if (datRows != null && datRows.Length > 0)
                    {
                        for (int iCnt = 0; iCnt < datRows.Length; iCnt++)
                        {
                            // Skips groups already in the selected list, so a group never shows in
                            // both lists at once.
                            if (!bIsGroupMappedToZone(bytePID, System.Convert.ToUInt16(datRows[iCnt]["number"])))
                            {
                                strGrpName = System.Convert.ToString(datRows[iCnt]["name"]);
                                objCE_p = new clsCauseEffect(bytePID, System.Convert.ToUInt16(datRows[iCnt]["number"]), strPanelName, strGrpName);
                                lstceAvailableGroups_p.Add(objCE_p);
                            }
                        }
                    }

                    // Output templates of the same panel follow the plain groups in the list.
                    iSKPanelID = PanelManager.tempPanel.FindOpgTemplateSKID(bytePID);
                    strSelQry = "[SKId] = " + iSKPanelID.ToString();
                    datRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strSelQry, " number ASC");
                    if (datRows != null && datRows.Length > 0)
                    {
                        for (int iCnt = 0; iCnt < datRows.Length; iCnt++)
                        {
                            // Template numbers are shifted up by SYSTEM_GROUPS_COUNT_MAX so they
                            // cannot clash with plain group numbers; template 2 becomes
                            // SYSTEM_GROUPS_COUNT_MAX + 2.
                            uint uiGID = System.Convert.ToUInt16(System.Convert.ToUInt16(datRows[iCnt]["number"]) + System.Convert.ToUInt16(eMinMaxMiscConstants.SYSTEM_GROUPS_COUNT_MAX));
                            if (!bIsGroupMappedToZone(bytePID, uiGID))
                            {
                                strGrpName = System.Convert.ToString(datRows[iCnt]["name"]);
                                objCE_p = new clsCauseEffect(bytePID, uiGID, strPanelName, strGrpName);
                                lstceAvailableGroups_p.Add(objCE_p);
                            }
                        }
                    }
                }

                lvAvailableList.SetObjects(this.lstceAvailableGroups_p);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Returns true when the selected list holds an entry with this panel and group ID,
        /// compared by value rather than by object reference; an empty or null list gives false.
        /// </summary>
        bool bIsGroupMappedToZone(byte _bytePID, uint _uiGID)
        {
            bool bIsExists = false;

            try
            {
                if (this.lstceSelectedGroups_p != null && this.lstceSelectedGroups_p.Count > 0)
                {
                    for (int iCnt = 0; iCnt < this.lstceSelectedGroups_p.Count; iCnt++)
                    {
                        clsCauseEffect objCE = this.lstceSelectedGroups_p[iCnt];
                        if (_bytePID == objCE.bytePID_f && _uiGID == objCE.uintGID_f)
                        {
                            bIsExists = true;
                            break;
                        }
                    }
                }

                return bIsExists;
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsExists;
            }
        }
        /// <summary>
        /// Select-all is enabled when anything is available, and select-one only when something in
        /// the available view is also highlighted; the deselect pair follows the same rules for the
        /// selected list.
        /// </summary>
        void vEnableDisableTraversalButtons()
        {
            try
            {
                if (lstceAvailableGroups_p.Count > 0)
                {
                    btnSelAll.Enabled = true;
                    if (lvAvailableList.SelectedObjects.Count > 0)
                        btnSelOne.Enabled = true;
                    else
                        btnSelOne.Enabled = false;
                }
                else
                {
                    btnSelAll.Enabled = false;
                    btnSelOne.Enabled = false;
                }

                if (lstceSelectedGroups_p.Count > 0)
                {
                    btnDeSelAll.Enabled = true;
                    if (lvSelList.SelectedObjects.Count > 0)
                        btnDeSelOne.Enabled = true;
                    else
                        btnDeSelOne.Enabled = false;
                }
                else
                {
                    btnDeSelAll.Enabled = false;
                    btnDeSelOne.Enabled = false;
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Next and Finish on the wizard are both enabled only while at least one group is
        /// selected.
        /// </summary>
        void vEnableDisableWizardButtons()
        {
            try
            {
                if (lstceSelectedGroups_p.Count > 0)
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
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Writes the screen's selection into OpgMapEffect for this output group: first deletes
        /// rows for groups that were mapped at load time but are no longer selected, then adds rows
        /// for selected groups not yet in the table.
        /// </summary>
        public void vMapGroupsToZone()
        {
            try
            {
                string strQry = string.Empty;
                int i = 0;
                DataRow[] datRows;
                clsCauseEffect objCE;

                //De-Select the Groups that got removed in UI
                for (i = 0; i < lstceMappedGroups_p.Count; i++)
                {
                    // Only groups from the load-time snapshot can be deleted here; a group added
                    // and then removed in the same visit never reached the table.
                    objCE = lstceMappedGroups_p[i];
                    if (bIsGrpDeleted(objCE.bytePID_f, objCE.uintGID_f))
                    {
                        strQry = "[opgId] = " + this.iOutputGrpID_p.ToString() + " AND [panelId] = " + objCE.bytePID_f.ToString() + " AND [group] = " + objCE.uintGID_f.ToString();
                        datRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strQry);
                        if (datRows != null && datRows.Length > 0)
                        {
                            for (int iRow = 0; iRow < datRows.Length; iRow++)
                            {
                                // Every matching row is removed, so duplicate rows for one (opgId,
                                // panel, group) triple are all cleared.
                                PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(datRows[iRow]);
                            }
                        }
                        // Commits the pending changes in the table right after each deletion.
                        PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                    }
                }


                // bIsGroupMapped checks the table itself, so groups kept from the load-time
                // snapshot are not written a second time.
                for (i = 0; i < lstceSelectedGroups_p.Count; i++)
                {
                    objCE = lstceSelectedGroups_p[i];
                    //Check if the Group is already present, if yes then discard
                    if (!bIsGroupMapped(objCE.bytePID_f, objCE.uintGID_f))
                    {
                        // The row is built as an object array indexed by the eOPGMAPEFFECTs
                        // positions, so its layout must match the column order of OpgMapEffect.
                        object[] arrObj = new object[PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Columns.Count];
                        // SKID is left null for the new row.
                        arrObj[(int)eOPGMAPEFFECTs.SKID] = null;
                        arrObj[(int)eOPGMAPEFFECTs.opgID] = this.iOutputGrpID_p;
                        arrObj[(int)eOPGMAPEFFECTs.panelID] = objCE.bytePID_f;
                        arrObj[(int)eOPGMAPEFFECTs.group] = objCE.uintGID_f;
                        // The category is GROUP unless the group ID equals the SUP_DEVS or EVENTS
                        // system group, which get SUPDEV or EVENT instead.
                        arrObj[(int)eOPGMAPEFFECTs.category] = System.Convert.ToByte(eEventCategories.GROUP);

                        if (objCE.uintGID_f == System.Convert.ToUInt16(eSystemGroups.SUP_DEVS))
                        {
                            arrObj[(int)eOPGMAPEFFECTs.category] = System.Convert.ToByte(eEventCategories.SUPDEV);
                        }
                        else if (objCE.uintGID_f == System.Convert.ToUInt16(eSystemGroups.EVENTS))
                        {
                            arrObj[(int)eOPGMAPEFFECTs.category] = System.Convert.ToByte(eEventCategories.EVENT);
                        }
                        // Output type, silenceable, temporal-only and the SMK, CO, HEAT and Other
                        // values come from eMappingDefaults; pulsed and latching start false, and
                        // eOT starts true.
                        arrObj[(int)eOPGMAPEFFECTs.OutputType] = System.Convert.ToByte(eMappingDefaults.OUTPUTTYPE);
                        arrObj[(int)eOPGMAPEFFECTs.Silenceable] = System.Convert.ToBoolean(eMappingDefaults.SIL_AB);
                        arrObj[(int)eOPGMAPEFFECTs.pulsed] = false;
                        arrObj[(int)eOPGMAPEFFECTs.Latching] = false;
                        arrObj[(int)eOPGMAPEFFECTs.tempOnly] = System.Convert.ToBoolean(eMappingDefaults.TEMPORAL_ONLY);
                        arrObj[(int)eOPGMAPEFFECTs.SMK] = System.Convert.ToByte(eMappingDefaults.SMK);
                        arrObj[(int)eOPGMAPEFFECTs.CO] = System.Convert.ToByte(eMappingDefaults.CO);
                        arrObj[(int)eOPGMAPEFFECTs.HEAT] = System.Convert.ToByte(eMappingDefaults.HEAT);
                        arrObj[(int)eOPGMAPEFFECTs.Other] = System.Convert.ToByte(eMappingDefaults.OTHER);
                        arrObj[(int)eOPGMAPEFFECTs.eOT] = true;

                        // With LoadOption.OverwriteChanges, a row matching an existing primary key
                        // is overwritten instead of duplicated; otherwise a new row is added.
                        PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].LoadDataRow(arrObj, LoadOption.OverwriteChanges);
                    }

                    PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Returns true when the pair is not in the selected list, meaning the user removed it; it
        /// starts from true, so an empty selected list marks every mapped group as deleted.
        /// </summary>
        bool bIsGrpDeleted(byte _bytePID, uint _uiGID)
        {
            bool bIsDeleted = true;

            try
            {
                for (int i = 0; i < lstceSelectedGroups_p.Count; i++)
                {
                    clsCauseEffect objCE = lstceSelectedGroups_p[i];
                    if (_bytePID == objCE.bytePID_f && _uiGID == objCE.uintGID_f)
                    {
                        bIsDeleted = false;
                        break;
                    }
                }

                return bIsDeleted;
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bIsDeleted;
            }
        }
        /// <summary>
        /// Returns true when OpgMapEffect already has a row for this output group, panel and group;
        /// a failed query is logged and reported as false.
        /// </summary>
        bool bIsGroupMapped(byte _bytePID, uint _uiGID)
        {
            bool bExists = false;

            try
            {
                string strQry = string.Empty;
                strQry = "[opgId] = " + this.iOutputGrpID_p.ToString() + " AND [panelId] = " + _bytePID.ToString() + " AND [group] = " + _uiGID.ToString();
                DataRow[] datRows = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapEffect"].Select(strQry);
                if (datRows != null && datRows.Length > 0)
                {
                    bExists = true;
                }

                return bExists;
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bExists;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The panel list allows several panels at once, so the available list is rebuilt from all
        /// selected panels every time the selection changes.
        /// </summary>
        void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing and rebinding first keeps the view empty when no panel is selected,
                // since vPopulateAvailableGroups is then skipped.
                lstceAvailableGroups_p.Clear();
                lvAvailableList.SetObjects(lstceAvailableGroups_p);
                if (lbPanelList.SelectedItems.Count > 0)
                    vPopulateAvailableGroups();

                vEnableDisableTraversalButtons();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Selecting rows in either list only changes which single-move buttons can be used.
        /// </summary>
        void lvAvailableList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                vEnableDisableTraversalButtons();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                vEnableDisableTraversalButtons();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region Button Clicks
        /// <summary>
        /// Moves all available groups to the selected list by taking the first entry each time; the
        /// count is read from the view, which is only rebound after the loop, so it stays fixed
        /// while the list shrinks.
        /// </summary>
        void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                clsCauseEffect objCE;
                for (int iCnt = 0; iCnt < lvAvailableList.Items.Count; iCnt++)
                {
                    objCE = lstceAvailableGroups_p[0];
                    lstceAvailableGroups_p.Remove(objCE);
                    lstceSelectedGroups_p.Add(objCE);
                }

                lvAvailableList.SetObjects(lstceAvailableGroups_p);
                lvSelList.SetObjects(lstceSelectedGroups_p);

                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves each highlighted available object into the selected list, then rebinds both views
        /// and updates the buttons.
        /// </summary>
        void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                clsCauseEffect objCE;
                for (int iCnt = 0; iCnt < lvAvailableList.SelectedObjects.Count; iCnt++)
                {
                    objCE = (clsCauseEffect)lvAvailableList.SelectedObjects[iCnt];

                    lstceAvailableGroups_p.Remove(objCE);
                    lstceSelectedGroups_p.Add(objCE);
                }

                lvAvailableList.SetObjects(lstceAvailableGroups_p);
                lvSelList.SetObjects(lstceSelectedGroups_p);

                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reverse of btnSelOne_Click: moves each highlighted selected object back into the
        /// available list.
        /// </summary>
        void btnDeSelOne_Click(object sender, EventArgs e)
        {
            clsCauseEffect objCE;
            for (int iCnt = 0; iCnt < lvSelList.SelectedObjects.Count; iCnt++)
            {
                objCE = (clsCauseEffect)lvSelList.SelectedObjects[iCnt];

                lstceSelectedGroups_p.Remove(objCE);
                lstceAvailableGroups_p.Add(objCE);
            }

            lvAvailableList.SetObjects(lstceAvailableGroups_p);
            lvSelList.SetObjects(lstceSelectedGroups_p);

            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
        }

        /// <summary>
        /// Moves every selected group back to the available list, taking the first entry each pass,
        /// with the same fixed view count as btnSelAll_Click.
        /// </summary>
        void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                clsCauseEffect objCE;
                for (int iCnt = 0; iCnt < lvSelList.Items.Count; iCnt++)
                {
                    objCE = lstceSelectedGroups_p[0];
                    lstceSelectedGroups_p.Remove(objCE);
                    lstceAvailableGroups_p.Add(objCE);
                }

                lvAvailableList.SetObjects(lstceAvailableGroups_p);
                lvSelList.SetObjects(lstceSelectedGroups_p);

                vEnableDisableTraversalButtons();
                vEnableDisableWizardButtons();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Help Related Mouse Events
        /// <summary>
        /// While the help window is open, a click on the panel list advances it to its
        /// group-selection step and moves it 435 pixels right of the parent.
        /// </summary>
        void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    frmHelpMappingWizard_p.vAdvance(frmMappingHelpSysGrps.AdvancePosition.GrpSelection2);
                    frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 435, frmParent_p.Location.Y + 250);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// A click on the available list advances an open help window to its Close position.
        /// </summary>
        void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    frmHelpMappingWizard_p.vAdvance(frmMappingHelpSysGrps.AdvancePosition.Close);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Holds one panel/group pair with its display names; it does not override equality, so
        /// List.Remove matches by reference, while the lookup helpers compare the ID fields.
        /// </summary>
        class clsCauseEffect
        {
            uint uintGID_p;
            byte bytePID_p;
            string strGrpName_p;
            string strPanelName_p;

            public uint uintGID_f { get => uintGID_p; set => uintGID_p = value; }
            public byte bytePID_f { get => bytePID_p; set => bytePID_p = value; }
            public string strGrpName_f { get => strGrpName_p; set => strGrpName_p = value; }
            public string strPanelName_f { get => strPanelName_p; set => strPanelName_p = value; }

            /// <summary>
            /// Stores the IDs and the display names unchanged; group IDs above
            /// SYSTEM_GROUPS_COUNT_MAX carry the template offset.
            /// </summary>
            public clsCauseEffect(byte _bytePID, uint _uiGID, string _strPanelName, string _strGrpName)
            {
                this.bytePID_p = _bytePID;
                this.uintGID_p = _uiGID;
                this.strPanelName_f = _strPanelName;
                this.strGrpName_f = _strGrpName;
            }
        }
    }
}
