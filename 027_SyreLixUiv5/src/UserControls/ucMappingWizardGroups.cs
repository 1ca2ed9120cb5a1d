/*
 * Runs the group step of a mapping wizard for one output group ID. It lists panels from the
 * NetworkMember table and shows the groups and output templates of the chosen panels. The user
 * moves them between an available list and a selected list. vInitializeGrpsScreen stores the
 * panel, zone and output group ID, then rebuilds every list; groups already mapped in OpgMapEffect
 * go into both the selected list and a snapshot list. The move buttons shift the same
 * clsCauseEffect objects between the two lists and refresh the move buttons and the parent's Next
 * and Finish buttons. vMapGroupsToZone writes the difference back to OpgMapEffect, and an optional
 * help window follows clicks on the panel and available lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SyreLix.Ui.v5.UserControls;
using SyreLix.Dal.v5;
using SyreLix.Ui.v5.Forms;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Lang;
using BrasaNo;
using CyneNor;
using BrightIdeasSoftware;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class ucMappingWizardGroups : UserControl
    {
        /// <summary>
        /// Dataset passed in by the caller; every list is read from it and every mapping change is
        /// written into its OpgMapEffect table.
        /// </summary>
        DsConfig dsGrpsConfig_p = null;
        /// <summary>
        /// Wizard form that owns the Next and Finish buttons and whose screen position anchors the
        /// help window.
        /// </summary>
        frmMappingWizard frmParent_p = null;
        /// <summary>
        /// Set to true at the end of each vReInitializeUI; nothing in this class sets it back to
        /// false.
        /// </summary>
        public bool bInitialized_f = false;
        private byte bytePanelID_p;

        /// <summary>
        /// Entries shown in the available list view for the panels currently selected in
        /// lbPanelList.
        /// </summary>
        private List<clsCauseEffect> lstceAVGrps_p = null;
        /// <summary>
        /// Entries the user has chosen; the selected list view shows this list, and
        /// vMapGroupsToZone treats it as the wanted final state.
        /// </summary>
        private List<clsCauseEffect> lstceSLGrps_p = null;
        /// <summary>
        /// Snapshot of the groups mapped when the screen was loaded, holding the same objects the
        /// selected list held then; vMapGroupsToZone uses it to find mappings the user removed.
        /// </summary>
        private List<clsCauseEffect> lstceMPGrps_p = null;

        private int iZoneID_p = -1;
        private string strPanelName_p = string.Empty;
        private string strZoneName_p = string.Empty;
        /// <summary>
        /// Output group whose OpgMapEffect rows are read and edited here; stays -1 until
        /// vInitializeGrpsScreen sets it.
        /// </summary>
        private int iOutputGrpID_p = -1;
        /// <summary>
        /// Scratch reference reused by the populate methods for each new entry.
        /// </summary>
        private clsCauseEffect objCE_p = null;

        /// <summary>
        /// Help window created by vShowHelpDialogs; the click handlers advance it only when this is
        /// not null.
        /// </summary>
        private frmMappingHelpZoneGrps frmHelpMappingWizard_p = null;

        /// <summary>
        /// Only stores the dataset and parent and sets the texts; the lists stay unloaded until
        /// vInitializeGrpsScreen is called.
        /// </summary>
        public ucMappingWizardGroups(DsConfig _dsMappingConfig, frmMappingWizard _frmParent)
        {
            InitializeComponent();
            dsGrpsConfig_p = _dsMappingConfig;
            frmParent_p = _frmParent;
            frmHelpMappingWizard_p = null;
            vSetUIText();
        }

        #region "SetUI Text"

        /// <summary>
        /// Replaces the designer texts with language-table texts; if a lookup throws, it is logged
        /// and the remaining labels keep their designer text.
        /// </summary>
        void vSetUIText()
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

        #endregion

        #region "Reinitialize Group's screen"

        /// <summary>
        /// Reinitialize the Group's screen by reading the initial values to load the corresponding value.
        /// </summary>
        public void vInitializeGrpsScreen(byte _bytePID, int _iZID, int _iOID, string _strPName, string _strZName)
        {
            // These values must be stored before vReInitializeUI runs, because it uses the output
            // group ID to load mappings and the names to build the zone label.
            bytePanelID_p = _bytePID;
            iZoneID_p = _iZID;
            iOutputGrpID_p = _iOID;
            strPanelName_p = _strPName;
            strZoneName_p = _strZName;
            vReInitializeUI();
        }

        /// <summary>
        /// Empties and reloads all three lists, rebinds the columns, refills the panel list and
        /// recomputes every button state.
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

            // The lists are emptied in place, and the empty lists are pushed to both views, so no
            // stale rows from an earlier zone remain while reloading.
            lstceAVGrps_p.Clear();
            lstceSLGrps_p.Clear();
            lstceMPGrps_p.Clear();

            lvAvailableList.SetObjects(lstceAVGrps_p);
            lvSelList.SetObjects(lstceSLGrps_p);

            vSetHeaderGroupText();
            vSetGroupListRelation();
            // Selected groups must be loaded before the panel list and button states.
            // bIsGroupMappedToZone reads the selected list to keep those groups out of the
            // available list, and the button checks read both list counts.
            vPopulateSelectedGroups();
            vPopulatePanelsList();
            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();

            bInitialized_f = true;

            // Overwrites the header label text set in vSetUIText with the group-mapping heading.
            lblHeader.Text = clsLang.strGetValue(clsLang.STR_GRP_MAPPING_1);
        }

        /// <summary>
        /// Rebuilds the read-only header box from scratch and shows the stored panel and zone names
        /// in the zone label.
        /// </summary>
        public void vSetHeaderGroupText()
        {
            try
            {
                txtHeader.Text = string.Empty;

                // With panel name "Panel A" and zone name "Zone 3" the label reads "Panel A, Zone
                // 3".
                lblZoneValue.Text = strPanelName_p + ", " + strZoneName_p;
                
                // The leading newline leaves a blank first line; the two language texts then
                // follow, each on its own line.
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

        #endregion

        #region "Help Dialog Boxes"

        /// <summary>
        /// Builds a new help window on each call and gives it both list views. It is shown
        /// modeless, owned by the wizard, 170 pixels right of and 200 pixels below the wizard's
        /// top-left corner.
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                frmHelpMappingWizard_p = new frmMappingHelpZoneGrps(lvAvailableList, lvSelList);

                frmHelpMappingWizard_p.Location = new Point((frmParent_p.Location.X + 170), (frmParent_p.Location.Y + 200));
                frmHelpMappingWizard_p.Owner = frmParent_p;
                frmHelpMappingWizard_p.Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Closes the help window only when one exists and is currently visible.
        /// </summary>
        public void vCloseHelpDialogs()
        {
            try
            {
                if (frmHelpMappingWizard_p != null && frmHelpMappingWizard_p.Visible)
                {
                    frmHelpMappingWizard_p.Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region "Group List Relations"
        /// <summary>
        /// Binds every column of both views to a clsCauseEffect property through AspectGetter, so
        /// both views can display the same entry objects.
        /// </summary>
        void vSetGroupListRelation()
        {
            try
            {
                colPanelID.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).bytePID_f;
                };
                colGID.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).uintGID_f;
                };
                colPanelName.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).strPanelName_f;
                };
                colGrpName.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).strGrpName_f;
                };
                colSelPanelID.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).bytePID_f;
                };
                colSelGID.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).uintGID_f;
                };
                colSelPanelName.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).strPanelName_f;
                };
                colSelGrpName.AspectGetter = delegate(Object x)
                {
                    return ((clsCauseEffect)x).strGrpName_f;
                };

                // Both views sort ascending on column index 0 and then on the hidden group ID
                // column, so entries tied on the first key are ordered by group ID.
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
        #endregion

        #region "Populating Panels and Groups"

        /// <summary>
        /// Lists every NetworkMember row in panelId order as "panelId-name", the format
        /// vPopulateAvailableGroups splits later. For example, panel 2 named "Lobby" becomes
        /// "2-Lobby". Clearing the items also drops any panel selection.
        /// </summary>
        void vPopulatePanelsList()
        {
            try
            {
                lbPanelList.Items.Clear();

                string strPanelNo = string.Empty;

                DataRow[] drws = dsGrpsConfig_p.Tables["NetworkMember"].Select("", "panelId ASC");
                foreach (DataRow drw in drws)
                {
                    strPanelNo = drw["panelId"] + "-" + drw["name"];
                    lbPanelList.Items.Add(strPanelNo);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Loads the pairs already mapped to iOutputGrpID_p into both the selected list and the
        /// snapshot list, and resolves each pair's panel and group names.
        /// </summary>
        void vPopulateSelectedGroups()
        {
            try
            {
                // Distinct group IDs and panel IDs found in the mapping rows; duplicates from rows
                // that differ in other columns are skipped.
                List<uint> lstGIDs = new List<uint>();
                List<byte> lstPIDs = new List<byte>();

                string strSel = "[opgId] = " + iOutputGrpID_p;
                DataRow[] dRows = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strSel, "group ASC");

                if (dRows != null && dRows.Length > 0)
                {
                    uint uiGrpID = 0;
                    byte bytePID = 0;

                    for (int _iCount = 0; _iCount < dRows.Length; _iCount++)
                    {
                        // Convert.ToUInt16 throws for values outside 0 to 65535; the catch then
                        // logs it, and the entries added so far stay in the lists but the view is
                        // not refreshed.
                        uiGrpID = Convert.ToUInt16(dRows[_iCount]["group"]);
                        bytePID = Convert.ToByte(dRows[_iCount]["panelId"]);
                        if (!lstGIDs.Contains(uiGrpID))
                        {
                            lstGIDs.Add(uiGrpID);
                        }
                        if (!lstPIDs.Contains(bytePID))
                        {
                            lstPIDs.Add(bytePID);
                        }
                    }

                    if (lstGIDs.Count > 0 && lstPIDs.Count > 0)
                    {
                        string strSelCrit = string.Empty;

                        // Tests every panel and group combination. For example, rows (panel 1,
                        // group 2) and (panel 3, group 5) give panels {1,3} and groups {2,5}. Four
                        // pairs are queried and only the two that exist produce entries.
                        for (int jCount = 0; jCount < lstPIDs.Count; jCount++)
                        {
                            for (int jGrpCount = 0; jGrpCount < lstGIDs.Count; jGrpCount++)
                            {
                                // A pair produces an entry only when at least one OpgMapEffect row
                                // matches it, so the cross product never adds a mapping that is
                                // not stored.
                                strSelCrit = "[opgId] = " + iOutputGrpID_p + " AND [group] = '" + lstGIDs[jGrpCount] + "' AND [panelId] = '" + lstPIDs[jCount] + "'";

                                DataRow[] dRws = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strSelCrit);
                                if (dRws != null && dRws.Length > 0)
                                {
                                    strSelCrit = "[panelId] = " + lstPIDs[jCount];
                                    // Panel name comes from NetworkMember and stays empty when the
                                    // panel has no row there.
                                    DataRow[] dRow1 = dsGrpsConfig_p.Tables["NetworkMember"].Select(strSelCrit);
                                    string strPName = string.Empty;
                                    if (dRow1 != null && dRow1.Length > 0)
                                    {
                                        strPName = Convert.ToString(dRow1[0]["name"]);
                                    }

                                    string strGrpName = string.Empty;

                                    // IDs up to MAX_GROUP_NUM are numbers in the Group table.
                                    // Higher IDs are OpgTemplate numbers offset by MAX_GROUP_NUM,
                                    // so a stored ID of MAX_GROUP_NUM + 3 looks up template number
                                    // 3. The name stays empty when no row matches.
                                    if (lstGIDs[jGrpCount] <= Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_GROUP_NUM))
                                    {
                                        int iSkID = dsGrpsConfig_p.FindGroupSKID((int)lstPIDs[jCount]);

                                        strSelCrit = "[SKId] = " + iSkID + " AND [number] = " + lstGIDs[jGrpCount];
                                        DataRow[] _drws = dsGrpsConfig_p.Tables["Group"].Select(strSelCrit);
                                        if (_drws != null && _drws.Length > 0)
                                        {
                                            strGrpName = Convert.ToString(_drws[0]["name"]);
                                        }
                                    }
                                    else
                                    {
                                        int iSkID = dsGrpsConfig_p.FindOpgTemplateSKID((int)lstPIDs[jCount]);

                                        strSelCrit = "[SKId] = " + iSkID + " AND [number] = " + (lstGIDs[jGrpCount] - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_GROUP_NUM));
                                        DataRow[] _drws = dsGrpsConfig_p.Tables["OpgTemplate"].Select(strSelCrit);
                                        if (_drws != null && _drws.Length > 0)
                                        {
                                            strGrpName = Convert.ToString(_drws[0]["name"]);
                                        }
                                    }

                                    // The same object goes into the selected list and the
                                    // snapshot, so the snapshot still records the load-time
                                    // mapping after the user moves the entry away.
                                    objCE_p = new clsCauseEffect(lstPIDs[jCount], lstGIDs[jGrpCount], strPName, strGrpName);
                                    lstceSLGrps_p.Add(objCE_p);
                                    lstceMPGrps_p.Add(objCE_p);
                                }
                            }
                        }
                    }
                }
                // Runs even when no rows matched, which shows an empty selected list.
                lvSelList.SetObjects(lstceSLGrps_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Appends entries for each selected panel to the available list without clearing it first,
        /// so callers clear it beforehand, as lbPanelList_SelectedValueChanged does.
        /// </summary>
        void vPopulateAvailableGroups()
        {
            try
            {
                string strPNo = string.Empty;
                string strSpltVal = string.Empty;
                string strPName = string.Empty;
                byte bytePID = 0;
                int iSkID = 0;
                DataRow[] dRows;

                // The panel list allows several selected panels, so each one is processed in turn.
                string[] strPanelNo = new string[lbPanelList.SelectedItems.Count];
                lbPanelList.SelectedItems.CopyTo(strPanelNo, 0);

                for (int i = 0; i < strPanelNo.Length; i++)
                {
                    strSpltVal = strPanelNo[i];

                    // The text before the first dash is the panel ID and the text between the
                    // first and second dash is the name; "2-Lobby" gives 2 and "Lobby". An ID that
                    // is not a number from 0 to 255 throws in Convert.ToByte and ends the whole
                    // loop in the catch.
                    string[] strSplit = strSpltVal.Split('-');
                    bytePID = Convert.ToByte(strSplit[0]);
                    strPName = Convert.ToString(strSplit[1]);

                    iSkID = dsGrpsConfig_p.FindGroupSKID((int)bytePID);

                    // Concatenating the bool gives "[visible] = True", so only visible groups of
                    // the panel's group set are listed.
                    strPNo = "[SKId] = " + iSkID + " AND [visible] = " + true;

                    dRows = dsGrpsConfig_p.Tables["Group"].Select(strPNo, " number ASC");

                    if (dRows != null && dRows.Length > 0)
                    {
                        for (int _i = 0; _i < dRows.Length; _i++)
                        {
                            // Groups already in the selected list are skipped, so an entry never
                            // appears in both views.
                            if (!bIsGroupMappedToZone(bytePID, Convert.ToUInt16(dRows[_i]["number"])))
                            {
                                string strGrpName = Convert.ToString(dRows[_i]["name"]);
                                objCE_p = new clsCauseEffect(bytePID, Convert.ToUInt16(dRows[_i]["number"]), strPName, strGrpName);
                                lstceAVGrps_p.Add(objCE_p);
                            }
                        }
                    }

                    iSkID = dsGrpsConfig_p.FindOpgTemplateSKID((int)bytePID);

                    strPNo = "[SKId] = " + iSkID;

                    dRows = dsGrpsConfig_p.Tables["OpgTemplate"].Select(strPNo, " number ASC");

                    if (dRows != null && dRows.Length > 0)
                    {
                        for (int j = 0; j < dRows.Length; j++)
                        {
                            // Template number 4 becomes MAX_GROUP_NUM + 4, the same encoding
                            // vPopulateSelectedGroups decodes when it loads stored mappings.
                            uint uiGrpID = Convert.ToUInt16(Convert.ToUInt16(dRows[j]["number"]) + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_GROUP_NUM));

                            if (!bIsGroupMappedToZone(bytePID, uiGrpID))
                            {
                                string strGrpName = Convert.ToString(dRows[j]["name"]);
                                objCE_p = new clsCauseEffect(bytePID, uiGrpID, strPName, strGrpName);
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
        /// Matches on panel ID and group ID rather than by reference, so a newly built entry is
        /// recognised as selected. It returns false for a null or empty list and after a logged
        /// error.
        /// </summary>
        bool bIsGroupMappedToZone(byte _bytePID, uint _uiGID)
        {
            bool bMapped = false;
            try
            {
                if (lstceSLGrps_p != null && lstceSLGrps_p.Count > 0)
                {
                    for (int i = 0; i < lstceSLGrps_p.Count; i++)
                    {
                        clsCauseEffect objCE = lstceSLGrps_p[i];
                        if (_bytePID == objCE.bytePID_f && _uiGID == objCE.uintGID_f)
                        {
                            bMapped = true;
                            return bMapped;
                        }
                    }
                }
                return bMapped;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bMapped;
            }
        }

        #endregion

        #region "Events"
        /// <summary>
        /// The select-all button is enabled whenever the available list has entries, and the
        /// select-one button only when at least one row is also selected; the deselect buttons
        /// follow the same rule for the selected list. Every list or selection change calls this.
        /// </summary>
        void vEnableDisableTraversalButtons()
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
        /// Next and Finish are enabled together only while at least one group is selected, so
        /// moving the last selected group back disables both.
        /// </summary>
        void vEnableDisableWizardButtons()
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
        /// Function for mapping groups to zone.
        /// </summary>
        public void vMapGroupsToZone()
        {
            try
            {
                string strDR = string.Empty;
                DataRow[] dRws;

                // Enabled templates are read once. Each newly mapped group gets one OpgMapEffect
                // row per enabled template, so three enabled templates give three rows per group.
                DataRow[] drMapTmplt = dsGrpsConfig_p.Tables["MappingTemplate"].Select("fEnabled = true");

                // First pass: snapshot groups that are no longer in the selected list lose every
                // OpgMapEffect row for this output group.
                for (int iCount = 0; iCount < lstceMPGrps_p.Count; iCount++)
                {
                    clsCauseEffect objCE = lstceMPGrps_p[iCount];
                    if (bIsGrpDeleted(objCE.bytePID_f, objCE.uintGID_f))
                    {
                        strDR = "[opgId] = " + iOutputGrpID_p + " AND [panelId] = " + objCE.bytePID_f + " AND [group] = " + objCE.uintGID_f;

                        dRws = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strDR);
                        if (dRws != null && dRws.Length > 0)
                        {
                            for (int i = 0; i < dRws.Length; i++)
                            {
                                dsGrpsConfig_p.Tables["OpgMapEffect"].Rows.Remove(dRws[i]);
                            }
                        }
                        dsGrpsConfig_p.Tables["OpgMapEffect"].AcceptChanges();
                    }
                }

                // Second pass: rows are added only for selected groups that have none yet, so
                // groups kept from the snapshot keep their existing row values.
                for (int i = 0; i < lstceSLGrps_p.Count; i++)
                {
                    clsCauseEffect objCE = lstceSLGrps_p[i];
                    if (!bIsGroupMapped(objCE.bytePID_f, objCE.uintGID_f))
                    {
                        foreach (DataRow drRow in drMapTmplt)
                        {
                            // The array matches the table's column count and fills it by position,
                            // so the indexes depend on OpgMapEffect's column order. Index 0 stays
                            // null, 7 and 8 are false, 14 is true, the rest come from the template
                            // row, and any later columns stay null.
                            Object[] args = new Object[dsGrpsConfig_p.Tables["OpgMapEffect"].Columns.Count];

                            args[0] = null;
                            args[1] = iOutputGrpID_p;
                            args[2] = objCE.bytePID_f;
                            args[3] = objCE.uintGID_f;
                            args[4] = drRow["category"];
                            args[5] = drRow["cadence"];
                            args[6] = drRow["fLatching"];
                            args[7] = false;
                            args[8] = false;
                            args[9] = drRow["fSilenceable"];
                            args[10] = drRow["silenceInhibitTimer"];
                            args[11] = drRow["autoSilenceTimer"];
                            args[12] = drRow["autoUnsilenceTimer"];
                            args[13] = drRow["startupDelayTimer"];
                            args[14] = true;

                            // With OverwriteChanges, LoadDataRow overwrites an existing row whose
                            // primary key matches these values; otherwise it adds a new row.
                            dsGrpsConfig_p.Tables["OpgMapEffect"].LoadDataRow(args, LoadOption.OverwriteChanges);
                        }
                    }
                    // Commits after each selected group, including groups for which nothing was
                    // added.
                    dsGrpsConfig_p.Tables["OpgMapEffect"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Function to check to see whether the PID and GID pair is deleted for mapping to zone.
        /// </summary>
        bool bIsGrpDeleted(byte _bytePID, uint _uiGID)
        {
            // Starts as true, so a pair not found in the selected list counts as deleted; this is
            // also the value returned if an error is logged before the loop finishes.
            bool bDeleted = true;
            try
            {
                for (int i = 0; i < lstceSLGrps_p.Count; i++)
                {
                    clsCauseEffect objCE = lstceSLGrps_p[i];
                    if (_bytePID == objCE.bytePID_f && _uiGID == objCE.uintGID_f)
                    {
                        bDeleted = false;
                        break;
                    }
                }

                return bDeleted;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bDeleted;
            }
        }

        /// <summary>
        /// Check to see whether the Panel and group is mapped in the temporary dataset
        /// </summary>
        bool bIsGroupMapped(byte _bytePID, uint _uiGID)
        {
            // Checks OpgMapEffect itself, so a group counts as mapped once any row exists for this
            // output group, panel and group, including rows added earlier in the same
            // vMapGroupsToZone call.
            bool bMapped = false;
            try
            {
                string strSel = string.Empty;

                strSel = "[opgId] = " + iOutputGrpID_p + " AND [panelId] = " + _bytePID + " AND [group] = " + _uiGID;
                DataRow[] dRws = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strSel);
                if (dRws != null && dRws.Length > 0)
                {
                    bMapped = true;
                }
                return bMapped;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bMapped;
            }
        }
        #endregion

        #region "Event Handlers"

        /// <summary>
        /// Rebuilds the available list from scratch on every panel selection change; with no panel
        /// selected it stays empty.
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

        /// <summary>
        /// Selection changes in either view only change which move buttons are enabled.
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

        /// <summary>
        /// Moves every available entry to the selected list. Each pass takes the head of the list,
        /// and the loop bound is read from the view, not from the list being emptied.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCount = 0; iCount < lvAvailableList.Items.Count; iCount++)
                {
                    clsCauseEffect objCE = lstceAVGrps_p[0];
                    lstceAVGrps_p.Remove(objCE);
                    lstceSLGrps_p.Add(objCE);
                }
                // Both views are reset from the lists after moving, because changing the lists
                // alone does not update what the views show.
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
        /// Moves only the highlighted rows. Remove matches by reference, which works because the
        /// view holds the list's own entry objects.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCount = 0; iCount < lvAvailableList.SelectedObjects.Count; iCount++)
                {
                    clsCauseEffect objCE = (clsCauseEffect)lvAvailableList.SelectedObjects[iCount];
                    lstceAVGrps_p.Remove(objCE);
                    lstceSLGrps_p.Add(objCE);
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
        /// Reverse of btnSelOne_Click, with no exception handler of its own. Entries moved back
        /// appear in the available list even if their panel is no longer selected, until the next
        /// panel selection change rebuilds that list.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            for (int iCount = 0; iCount < lvSelList.SelectedObjects.Count; iCount++)
            {
                clsCauseEffect objCE = (clsCauseEffect)lvSelList.SelectedObjects[iCount];
                lstceSLGrps_p.Remove(objCE);
                lstceAVGrps_p.Add(objCE);
            }
            lvAvailableList.SetObjects(lstceAVGrps_p);
            lvSelList.SetObjects(lstceSLGrps_p);

            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
        }

        /// <summary>
        /// Reverse of btnSelAll_Click: it empties the selected list into the available list by
        /// always taking the head entry.
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iCount = 0; iCount < lvSelList.Items.Count; iCount++)
                {
                    clsCauseEffect objCE = lstceSLGrps_p[0];
                    lstceSLGrps_p.Remove(objCE);
                    lstceAVGrps_p.Add(objCE);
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
        /// Advances the help window to its GrpSelection2 step and moves it to 435 pixels right of
        /// and 200 pixels below the wizard's corner.
        /// </summary>
        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    frmHelpMappingWizard_p.vAdvance(frmMappingHelpZoneGrps.AdvancePosition.GrpSelection2);
                    frmHelpMappingWizard_p.Location = new Point((frmParent_p.Location.X + 435), (frmParent_p.Location.Y + 200));
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Advances the help window to its Close position once the user clicks the available list.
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

        #region "clsCauseEffect"
        /// <summary>
        /// Holds a panel ID, a group ID and the two display names. It has no Equals override, so
        /// list Remove matches by reference, while bIsGroupMappedToZone and bIsGrpDeleted compare
        /// the IDs.
        /// </summary>
        class clsCauseEffect
        {
            uint uintGID_p = 0;
            byte bytePID_p = 0;
            string strGrpName_p = string.Empty;
            string strPanelName_p = string.Empty;

            /// <summary>
            /// Group ID; values above MAX_GROUP_NUM stand for OpgTemplate numbers offset by
            /// MAX_GROUP_NUM.
            /// </summary>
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

            /// <summary>
            /// Names go through the property setters, which store them unchanged.
            /// </summary>
            public clsCauseEffect(byte _bytePID, uint _uiGID, string _strPanelName, string _strGrpName)
            {
                bytePID_p = _bytePID;
                uintGID_p = _uiGID;
                strPanelName_f = _strPanelName;
                strGrpName_f = _strGrpName;
            }
        }
        #endregion
    }
}
