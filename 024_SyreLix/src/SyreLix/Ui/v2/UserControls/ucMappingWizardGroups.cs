/*
 * Lets the user choose which panel groups are mapped to one output group, stored as iOutputGrpID,
 * in the shared DsConfig data set. vInitializeGrpsScreen stores the panel, zone and output group
 * and calls vReInitializeUI. That method fills lstSelectedGroups and lstMappedGroups from the
 * existing OpgMapEffect rows. lstAvailableGroups is filled later from the Group and OpgTemplate
 * tables of whichever panels are ticked in lbPanelList. The arrow buttons move clsCauseEffect
 * items between the available and selected lists, rebind both list views and update the parent
 * wizard's Next and Finish buttons. vMapGroupsToZone then writes the result back, removing rows
 * for groups that were dropped and adding rows for new ones; most methods log exceptions through
 * clsLogger and carry on rather than throw.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using SyreLix.Utility;
using SyreLix.Ui.v2.Forms;


using BrasaNo;
using BrightIdeasSoftware;

namespace SyreLix.Ui.v2.UserControls
{
    public partial class ucMappingWizardGroups : UserControl
    {
        #region Class Variables
        /// <summary>
        /// Data set handed in by the parent wizard; every table read and every OpgMapEffect change
        /// in this control goes through this same object.
        /// </summary>
        private DsConfig dsGrpsConfig = null;
        /// <summary>
        /// Parent wizard, used to position the help window and to enable or disable its Next and
        /// Finish buttons.
        /// </summary>
        private frmMappingWizard frmParent = null;
        /// <summary>
        /// Set to true at the end of vReInitializeUI; nothing in this control sets it back to
        /// false.
        /// </summary>
        public bool bInitialized;
        /// <summary>
        /// Zone ID stored by vInitializeGrpsScreen; -1 until that method runs.
        /// </summary>
        private int iZoneID = -1;
        private string strPanelName = String.Empty;
        private string strZoneName = String.Empty;
        private byte bPanelID;
        /// <summary>
        /// Output group whose mappings are edited; every OpgMapEffect filter in this control starts
        /// with "[opgId] = " plus this value, so it must be set before vReInitializeUI runs.
        /// </summary>
        private int iOutputGrpID = -1;

        /// <summary>
        /// Groups of the ticked panels that are not in lstSelectedGroups; bound to lvAvailableList
        /// and rebuilt whenever the panel selection changes.
        /// </summary>
        private List<clsCauseEffect> lstAvailableGroups;
        /// <summary>
        /// Groups the user wants mapped to the output group; bound to lvSelList, and
        /// vMapGroupsToZone treats it as the final wanted set.
        /// </summary>
        private List<clsCauseEffect> lstSelectedGroups;
        /// <summary>
        /// Groups that already had OpgMapEffect rows when the screen was loaded; it holds the same
        /// objects as lstSelectedGroups at load time, and vMapGroupsToZone compares it against the
        /// current selection to find removals.
        /// </summary>
        private List<clsCauseEffect> lstMappedGroups;

        /// <summary>
        /// Scratch field reused for each new clsCauseEffect built while loading either list.
        /// </summary>
        private clsCauseEffect objCE = null;
        /// <summary>
        /// Help window created by vShowHelpDialogs; the click handlers advance it only when this is
        /// non-null.
        /// </summary>
        frmMappingHelpZoneGrps frmHelpMappingWizard = null;
        #endregion

        #region Constructor
        /// <summary>
        /// The three lists stay null after construction, so vInitializeGrpsScreen or
        /// vReInitializeUI must run before any list or button event handler can work.
        /// </summary>
        public ucMappingWizardGroups(DsConfig dsMappingConfig, frmMappingWizard _frmParent)
        {
            InitializeComponent();

            dsGrpsConfig = dsMappingConfig;
            frmParent = _frmParent;
            frmHelpMappingWizard = null;
        }
        #endregion

        #region Class Specific Functions
        /// <summary>
        /// vInitializeGrpsScreen() function to Set the initializing the value.
        /// </summary>
        public void vInitializeGrpsScreen(byte bPID, int iZID, int iOID, String strPName, String strZName)
        {
            // Fields are stored before the rebuild because vReInitializeUI and the populate
            // methods read the output group ID and the panel and zone names.
            bPanelID = bPID;
            iZoneID = iZID;
            iOutputGrpID = iOID;
            strPanelName = strPName;
            strZoneName = strZName;
            vReInitializeUI();
        }

        /// <summary>
        /// Reinitialize UI
        /// </summary>
        public void vReInitializeUI()
        {
            // On the first call the lists are created; on later calls the existing list objects
            // are kept and cleared below.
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

            //Clearing the Values.
            lstAvailableGroups.Clear();
            // Clearing all three lists means a second run, for example for another output group,
            // starts from the data set alone and keeps no earlier choices.
            lstSelectedGroups.Clear();
            lstMappedGroups.Clear();

            //Initialize both the listviews
            lvAvailableList.SetObjects(lstAvailableGroups);
            // Binding the emptied lists first leaves both views blank while the header, column
            // getters and selected groups are set up.
            lvSelList.SetObjects(lstSelectedGroups);

            //Set Zone Header Text Information
            vSetHeaderGroupText();

            //Initialize Object listview relations
            vSetGroupListRelation();

            //Populate Mapped Groups inside the Selected List
            vPopulateSelectedGroups();

            //Populate Group List based on the Zone
            vPopulatePanelsList();

            //Enable Disable Group Transfer Buttons
            vEnableDisableTraversalButtons();

            //Next Button will be always disabled
            //until one selection has been made.
            vEnableDisableWizardButtons();

            // Set only after the lists, views and buttons are filled; the panel list is refilled
            // with nothing ticked, so the available list stays empty until the user picks a panel.
            bInitialized = true;

            //Initialize Header Label
            lblHeader.Text = SyreLix.Ui.v2.Properties.Resources.STR_GRP_MAPPING_1;
        }
        

        /// <summary>
        /// vSetHeaderGroupText() function to Set the Panel and Zone names and the header text.
        /// </summary>
        public void vSetHeaderGroupText()
        {
            try
            {
                // Cleared before appending so a repeated call does not duplicate the text; the
                // result is a blank line followed by two resource strings on separate lines.
                txtHeader.Text = String.Empty;
                // Shows the names passed to vInitializeGrpsScreen, for example "Panel 1" and "Zone
                // 1" become "Panel 1, Zone 1".
                lblZoneValue.Text = strPanelName + ", " + strZoneName;

                txtHeader.AppendText("\n");
                txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_GRP_MAPPING_2);
                txtHeader.AppendText("\n");
                txtHeader.AppendText(SyreLix.Ui.v2.Properties.Resources.STR_GRP_MAPPING_3);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Display Help Text.
        /// </summary>
        public void vShowHelpDialogs()
        {
            try
            {
                // A new help window is created on each call and given both list views; the field
                // then points to the newest instance.
                frmHelpMappingWizard = new frmMappingHelpZoneGrps(lvAvailableList, lvSelList);
                // Placed at a fixed offset from the wizard's top-left corner; lbPanelList_Click
                // later moves it further right as the help advances.
                frmHelpMappingWizard.Location = new Point(frmParent.Location.X + 170, frmParent.Location.Y + 200);
                // Making the wizard its owner keeps the help window in front of the wizard.
                frmHelpMappingWizard.Owner = frmParent;
                frmHelpMappingWizard.Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Close Help Form
        /// </summary>
        public void vCloseHelpDialogs()
        {
            try
            {
                // Closes the window only if one was created and is still visible; otherwise this
                // does nothing.
                if ((frmHelpMappingWizard != null) && frmHelpMappingWizard.Visible)
                {
                    frmHelpMappingWizard.Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// vSetGroupListRelation() function to Initialize the listview relationship with custom object.
        /// </summary>
        private void vSetGroupListRelation()
        {
            try
            {
                // Each getter casts the row object to clsCauseEffect, and both views use the same
                // four fields; the ID columns are hidden but still give the values used for
                // sorting.
                colPanelID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).bytePID; };
                colGID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).uintGID; };
                colPanelName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strPanelName; };
                colGrpName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strGrpName; };

                colSelPanelID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).bytePID; };
                colSelGID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).uintGID; };
                colSelPanelName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strPanelName; };
                colSelGrpName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strGrpName; };

                // Both views sort on column index 0 with the group ID as secondary key, both
                // ascending, so rows with equal primary values are ordered by group ID.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = this.colGID;
                lvAvailableList.SecondarySortOrder = SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                lvSelList.SecondarySortColumn = this.colSelGID;
                lvSelList.SecondarySortOrder = SortOrder.Ascending;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// vPopulatePanelsList() function to Populate the panels list from the network members.
        /// </summary>
        private void vPopulatePanelsList()
        {
            try
            {
                lbPanelList.Items.Clear();

                // An empty filter selects every NetworkMember row, sorted by panelId.
                DataRow[] drNetworkMembers = dsGrpsConfig.Tables["NetworkMember"].Select("", "panelId ASC");
                string strGrpInfo = null;

                foreach (DataRow dr in drNetworkMembers)
                {
                    // Item text is "panelId-name", for example "5-Lobby"; vPopulateAvailableGroups
                    // splits on '-' to get the ID and name back, so both methods depend on this
                    // format.
                    strGrpInfo = dr["panelId"] + "-" + dr["name"]; 
                    lbPanelList.Items.Add(strGrpInfo);
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// vPopulateSelectedGroups() fn. to Populate the Selected Groups.
        /// </summary>
        private void vPopulateSelectedGroups()
        {
            try
            {
                // These collect the distinct group numbers and panel IDs found in this output
                // group's OpgMapEffect rows.
                List<UInt32> lstUnMappedGroups = new List<UInt32>();
                List<byte> lstUnMappedPanelIDs = new List<byte>();

                // Selects all effect rows for the current output group, ordered by group number.
                string stringFilterByGrp = "[opgId] = " + iOutputGrpID;
                DataRow[] drOpgMapEffects = dsGrpsConfig.Tables["OpgMapEffect"].Select(stringFilterByGrp, "group ASC");

                if ((drOpgMapEffects != null) && (drOpgMapEffects.Length > 0))
                {
                    UInt32 uiTempGID;
                    byte bTempPID;

                    for (int iGrpIdx = 0; iGrpIdx < drOpgMapEffects.Length; iGrpIdx++)
                    {
                        //Retrieve the Group Number.
                        uiTempGID = Convert.ToUInt16(drOpgMapEffects[iGrpIdx]["group"]);
                        // Each row adds its group and panel to the distinct lists only if they are
                        // not already there.
                        bTempPID = Convert.ToByte(drOpgMapEffects[iGrpIdx]["panelId"]);

                        if (!(lstUnMappedGroups.Contains(uiTempGID)))
                        {
                            lstUnMappedGroups.Add(uiTempGID);
                        }

                        if (!(lstUnMappedPanelIDs.Contains(bTempPID)))
                        {
                            lstUnMappedPanelIDs.Add(bTempPID);
                        }
                    }

                    // Because the distinct lists no longer pair groups with panels, every panel
                    // and group combination is tested against the table; for example, rows for
                    // panel 1 group 4 and panel 2 group 7 give four combinations, of which only
                    // those two match and become items.
                    if ((lstUnMappedGroups.Count > 0) && (lstUnMappedPanelIDs.Count > 0))
                    {
                        string strFilterGrp = string.Empty;

                        for (int j = 0; j < lstUnMappedPanelIDs.Count; j++)
                        {
                            for (int i = 0; i < lstUnMappedGroups.Count; i++)
                            {
                                strFilterGrp = "[opgId] = " + iOutputGrpID +
                                               " AND [group] = '" + lstUnMappedGroups[i] +
                                               "' AND [panelId] = '" + lstUnMappedPanelIDs[j] + "'";

                                DataRow[] drOpgMapEffectVals = dsGrpsConfig.Tables["OpgMapEffect"].Select(strFilterGrp);

                                if ((drOpgMapEffectVals != null) && (drOpgMapEffectVals.Length > 0))
                                {
                                    // Panel name comes from NetworkMember and stays empty if no
                                    // row has this panelId.
                                    string strFilterPanel = "[panelId] = " + lstUnMappedPanelIDs[j];
                                    DataRow[] drPanel = dsGrpsConfig.Tables["NetworkMember"].Select(strFilterPanel);

                                    string strPName = string.Empty;
                                    if ((drPanel != null) && (drPanel.Length > 0))
                                    {
                                        strPName = Convert.ToString(drPanel[0]["name"]);
                                    }


                                    string strGrpName = string.Empty;
                                    // Group IDs up to LOGIC_GRP_MIN_POINT are looked up by number
                                    // in the Group table; larger IDs are OpgTemplate entries,
                                    // found by subtracting the constant, which reverses the
                                    // encoding used in vPopulateAvailableGroups.
                                    if (lstUnMappedGroups[i] <= Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.LOGIC_GRP_MIN_POINT))
                                    {
                                        int iGrpSkID = dsGrpsConfig.FindGroupSKID(lstUnMappedPanelIDs[j]);

                                        strFilterGrp = "[SKId] = " + iGrpSkID +
                                                       " AND [number] = " + lstUnMappedGroups[i];

                                        DataRow[] drGroups = dsGrpsConfig.Tables["Group"].Select(strFilterGrp);

                                        if ((drGroups != null) && (drGroups.Length > 0))
                                        {
                                            strGrpName = Convert.ToString(drGroups[0]["name"]);
                                        }
                                    }
                                    else
                                    {
                                        int iGrpSkID = dsGrpsConfig.FindOpgTemplateSKID(lstUnMappedPanelIDs[j]);

                                        strFilterGrp = "[SKId] = " + iGrpSkID +
                                                       " AND [number] = " + (lstUnMappedGroups[i] - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.LOGIC_GRP_MIN_POINT));

                                        DataRow[] drGroups = dsGrpsConfig.Tables["OpgTemplate"].Select(strFilterGrp);

                                        if ((drGroups != null) && (drGroups.Length > 0))
                                        {
                                            strGrpName = Convert.ToString(drGroups[0]["name"]);
                                        }
                                    }

                                    // The same object goes into both lists, so a mapped group
                                    // stays in lstMappedGroups even after the user moves it out of
                                    // the selected list.
                                    objCE = new clsCauseEffect(lstUnMappedPanelIDs[j], lstUnMappedGroups[i], strPName, strGrpName);
                                    lstSelectedGroups.Add(objCE);
                                    lstMappedGroups.Add(objCE);
                                }

                            }
                        }
                    }
                }
                // Rebinds the view so it shows the groups loaded above, or an empty list when the
                // output group has no rows.
                lvSelList.SetObjects(lstSelectedGroups);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// vPopulateAvailableGroups() fn. to Populate the Available Groups for the selected PanelID.
        /// </summary>
        private void vPopulateAvailableGroups()
        {
            try
            {
                string[] strPanelIDs;
                string strGrpFilter = String.Empty;
                string strGroupNo = String.Empty;
                string strPanelName = String.Empty;

                byte bPID;
                int iGrpSkID = 0;

                DataRow[] drGroups;
                // The panel list allows several ticked items, so groups from every ticked panel
                // are gathered into one list.
                string[] strPanels = new String[lbPanelList.SelectedItems.Count];
                lbPanelList.SelectedItems.CopyTo(strPanels, 0);
               
                for (int j = 0; j < strPanels.Length; j++)
                {
                    // For "5-Lobby" this gives "5" as the panel ID and "Lobby" as the panel name.
                    strPanelIDs = strPanels[j].Split('-');
                    bPID = Convert.ToByte(strPanelIDs[0]);
                    strPanelName = Convert.ToString(strPanelIDs[1]);

                    // FindGroupSKID gives the key for this panel's rows in the Group table, and
                    // the filter keeps only rows whose visible flag is true.
                    iGrpSkID = dsGrpsConfig.FindGroupSKID(bPID);

                    strGrpFilter = "[SKId] = " + iGrpSkID + " AND [visible] = " + true;
                    drGroups = dsGrpsConfig.Tables["Group"].Select(strGrpFilter, " number ASC");

                    if ((drGroups != null) && (drGroups.Length > 0))
                    {

                        for (int i = 0; i < drGroups.Length; i++)
                        {
                            // Groups already in the selected list are skipped, so one group is not
                            // shown in both views.
                            if (!(this.bIsGroupMappedToZone(bPID, Convert.ToUInt16(drGroups[i]["number"]))))
                            {
                                string strGroupName = Convert.ToString(drGroups[i]["name"]);

                                objCE = new clsCauseEffect(bPID, Convert.ToUInt16(drGroups[i]["number"]),
                                                           strPanelName, strGroupName);
                                lstAvailableGroups.Add(objCE);
                            }

                        }
                    }

                    // Template groups of the same panel are added after the ordinary groups, using
                    // the OpgTemplate key for that panel.
                    iGrpSkID = dsGrpsConfig.FindOpgTemplateSKID(bPID);

                    strGrpFilter = "[SKId] = " + iGrpSkID;
                    drGroups = dsGrpsConfig.Tables["OpgTemplate"].Select(strGrpFilter, " number ASC");

                    if ((drGroups != null) && (drGroups.Length > 0))
                    {

                        for (int i = 0; i < drGroups.Length; i++)
                        {
                            // Template number plus LOGIC_GRP_MIN_POINT is the group ID stored for
                            // a template; Convert.ToUInt16 throws an OverflowException if the sum
                            // exceeds 65535, and the catch then logs it and skips the remaining
                            // panels.
                            UInt32 uintGID = Convert.ToUInt16(Convert.ToUInt16(drGroups[i]["number"]) + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.LOGIC_GRP_MIN_POINT));

                            if (!(this.bIsGroupMappedToZone(bPID, uintGID)))
                            {
                                string strGroupName = Convert.ToString(drGroups[i]["name"]);

                                objCE = new clsCauseEffect(bPID, uintGID,
                                                           strPanelName, strGroupName);
                                lstAvailableGroups.Add(objCE);
                            }

                        }
                    }


                }
                // Rebinds once after all ticked panels have been processed.
                lvAvailableList.SetObjects(lstAvailableGroups);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// bIsGroupMappedToZone() fn. to check if the group is already mapped or not.
        /// </summary>
        private bool bIsGroupMappedToZone(byte bPID, UInt32 uGID)
        {
            // Linear search of the selected list by panel ID and group ID; returns false when the
            // list is null or empty.
            bool blnRetStatus = false;

            try
            {
                if ((lstSelectedGroups != null) && (lstSelectedGroups.Count > 0))
                {
                    for (int i = 0; i < lstSelectedGroups.Count; i++)
                    {
                        clsCauseEffect ce = (clsCauseEffect)lstSelectedGroups[i];

                        if ((bPID == ce.bytePID) && (uGID == ce.uintGID))
                        {
                            blnRetStatus = true;
                            break;
                        }
                    }
                }

                return blnRetStatus;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return blnRetStatus;
            }
        }

        /// <summary>
        /// vEnableDisableTraversalButtons() fn. to Enable or Disable the Traversal buttons.
        /// </summary>
        private void vEnableDisableTraversalButtons()
        {
            try
            {
                // Select-all needs at least one available group, and select-one also needs a
                // highlighted row; the block for the selected side below follows the same rule.
                if (lstAvailableGroups.Count > 0)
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

                if (lstSelectedGroups.Count > 0)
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
        /// vEnableDisableWizardButtons() fn. to Enable or Disable the Wizard buttons.
        /// </summary>
        private void vEnableDisableWizardButtons()
        {
            try
            {
                // Next and Finish on the parent wizard are enabled only while at least one group
                // is selected.
                if (lstSelectedGroups.Count > 0)
                {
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

        /// <summary>
        /// vMapGroupsToZone() fn. to update the Mapped Groups recored in the OPGMapEffect.
        /// </summary>
        public void vMapGroupsToZone()
        {
            try
            {
                // Only MappingTemplate rows with fEnabled true are used; each one becomes a
                // separate OpgMapEffect row for every newly added group.
                string strFilterQuery = string.Empty;
                DataRow[] drGroupEffRows;

                //Retrieve the MappingTemplate Values.
                DataRow[] drMappingTempRows = dsGrpsConfig.Tables["MappingTemplate"].Select("fEnabled = true");

                #region Deleting the old mapping

                // Removal step: each group that was mapped at load time but is no longer selected
                // loses every OpgMapEffect row for this output group, panel and group.
                for (int i = 0; i < lstMappedGroups.Count; i++)
                {
                    clsCauseEffect ce = lstMappedGroups[i];

                    //Delete if deleted 
                    if (this.bIsGrpDeleted(ce.bytePID, ce.uintGID))
                    {
                        //Delete the Old Records.
                        strFilterQuery = "[opgId] = " + iOutputGrpID + " AND " +
                            "[panelId] = " + ce.bytePID + " AND " +
                            "[group] = " + ce.uintGID;

                        drGroupEffRows = dsGrpsConfig.Tables["OpgMapEffect"].Select(strFilterQuery);

                        if ((drGroupEffRows != null) && (drGroupEffRows.Length > 0))
                        {
                            for (int j = 0; j < drGroupEffRows.Length; j++)
                            {
                                // Rows.Remove takes the row out of the table rather than marking
                                // it deleted, and AcceptChanges then commits the table's state.
                                dsGrpsConfig.Tables["OpgMapEffect"].Rows.Remove(drGroupEffRows[j]);
                            }
                        }

                        dsGrpsConfig.Tables["OpgMapEffect"].AcceptChanges();
                    }
                }
                #endregion

                #region Updating the tables.

                // Add step: groups that already have rows for this output group are left alone, so
                // their existing effect settings are kept.
                for (int i = 0; i < lstSelectedGroups.Count; i++)
                {
                    clsCauseEffect ce = lstSelectedGroups[i];

                    //Add if not already mapped
                    if (!(this.bIsGroupMapped(ce.bytePID, ce.uintGID)))
                    {
                        foreach (DataRow drMappingTempRow in drMappingTempRows)
                        {
                            // The array is sized to the table's column count and positions 0 to 13
                            // are filled by index, so the OpgMapEffect columns must be in this
                            // order; column 0 is left null.
                            object[] rowArray = new object[dsGrpsConfig.Tables["OpgMapEffect"].Columns.Count];

                            rowArray[0] = null;
                            rowArray[1] = iOutputGrpID;
                            rowArray[2] = ce.bytePID;
                            rowArray[3] = ce.uintGID;
                            rowArray[4] = drMappingTempRow["category"];
                            rowArray[5] = drMappingTempRow["cadence"];

                            rowArray[6] = drMappingTempRow["fLatching"]; 

                            //Sub-Mapping-Wizard Functionality
                            rowArray[7] = false;
                            rowArray[8] = drMappingTempRow["fSilenceable"];
                            rowArray[9] = drMappingTempRow["silenceInhibitTimer"];
                            rowArray[10] = drMappingTempRow["autoSilenceTimer"];
                            rowArray[11] = drMappingTempRow["autoUnsilenceTimer"];
                            rowArray[12] = drMappingTempRow["startupDelayTimer"];

                            //fEnabled
                            rowArray[13] = true;

                            // LoadDataRow adds the values as a row, or overwrites a row with the
                            // same primary key if the table has one.
                            dsGrpsConfig.Tables["OpgMapEffect"].LoadDataRow(rowArray, LoadOption.OverwriteChanges);
                        }

                    }

                    // Changes are committed after each selected group, whether or not rows were
                    // added for it.
                    dsGrpsConfig.Tables["OpgMapEffect"].AcceptChanges();
                }
                #endregion
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        ///  bIsGrpDeleted() fn. to check if the group is already deleted or not.
        /// </summary>
        private bool bIsGrpDeleted(byte bPID, UInt32 uGID)
        {
            // Defaults to true, so a group counts as deleted unless it is found in the selected
            // list; with an empty selection every mapped group is removed.
            bool blnRetStatus = true;

            try
            {
                if ((lstSelectedGroups != null) && (lstSelectedGroups.Count > 0))
                {
                    for (int i = 0; i < lstSelectedGroups.Count; i++)
                    {
                        clsCauseEffect ce = (clsCauseEffect)lstSelectedGroups[i];

                        if ((bPID == ce.bytePID) && (uGID == ce.uintGID))
                        {
                            blnRetStatus = false;
                            break;
                        }
                    }
                }

                return blnRetStatus;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return blnRetStatus;
            }
        }

        /// <summary>
        ///  bIsGroupMapped() fn. to check if the group is already mapped or not.
        /// </summary>
        private bool bIsGroupMapped(byte bPID, UInt32 uGID)
        {
            // Checks the data table, not the lists: true when at least one OpgMapEffect row
            // matches this output group, panel and group.
            bool blnRetStatus = false;

            try
            {
                //Retrieve the Group Mapping Values 
                string strFilterQuery = string.Empty;
                strFilterQuery = "[opgId] = " + iOutputGrpID + " AND " +
                                 "[panelId] = " + bPID + " AND " +
                                 "[group] = " + uGID;

                DataRow[] drGroupEffRows = dsGrpsConfig.Tables["OpgMapEffect"].Select(strFilterQuery);

                if ((drGroupEffRows != null) && (drGroupEffRows.Length > 0))
                {
                    blnRetStatus = true;
                }

                return blnRetStatus;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return blnRetStatus;
            }
        }
        #endregion

        #region Control & Mouse Events

        /// <summary>
        /// lbPanelList_SelectedValueChanged() fn. to Populate the Available List.
        /// </summary>
        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            // The available list is rebuilt from all currently ticked panels each time, so
            // unticking a panel drops its groups and also drops groups moved back from the
            // selected list.
            try
            {
                //Clear the Available List.
                lstAvailableGroups.Clear();
                lvAvailableList.SetObjects(lstAvailableGroups);

                // With nothing ticked the list stays empty and only the buttons are updated.
                if (lbPanelList.SelectedItems.Count > 0)
                {
                    //Populate the available groups.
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
        /// lvAvailableList_SelectionChanged() fn. to Check the Selcted Objects.
        /// </summary>
        private void lvAvailableList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Only button states depend on the highlighted rows, so a selection change just
                // refreshes them.
                vEnableDisableTraversalButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// lvSelList_SelectionChanged() fn. to Check the Selcted Objects.
        /// </summary>
        private void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Highlighting rows in the selected view changes whether the single-deselect
                // button is enabled.
                vEnableDisableTraversalButtons();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// btnSelAll_Click() fn. to Select all the Available Groups.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the first item of the available list on each pass and moves it to the end
                // of the selected list; the number of passes comes from the view's item count.
                for (int i = 0; i < lvAvailableList.Items.Count; i++)
                {
                    clsCauseEffect ce = (clsCauseEffect)lstAvailableGroups[0];
                    lstAvailableGroups.Remove(ce);
                    lstSelectedGroups.Add(ce);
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

        /// <summary>
        /// btnSelOne_Click() fn. to Select one Available Group.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                // Each highlighted row's object is moved to the selected list; both views are
                // rebound only after the loop.
                for (int i = 0; i < lvAvailableList.SelectedObjects.Count; i++)
                {
                    clsCauseEffect ce = (clsCauseEffect)lvAvailableList.SelectedObjects[i];
                    lstAvailableGroups.Remove(ce);
                    lstSelectedGroups.Add(ce);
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

        /// <summary>
        /// btnDeSelOne_Click() fn. to DeSelect a Group.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            // Moved groups go back to the available list even if their panel is no longer ticked;
            // they stay there until the panel selection next changes.
            for (int i = 0; i < lvSelList.SelectedObjects.Count; i++)
            {
                clsCauseEffect ce = (clsCauseEffect)lvSelList.SelectedObjects[i];
                lstSelectedGroups.Remove(ce);
                lstAvailableGroups.Add(ce);
            }

            lvAvailableList.SetObjects(lstAvailableGroups);
            lvSelList.SetObjects(lstSelectedGroups);

            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
        }

        /// <summary>
        /// btnDeSelAll_Click() fn. to DeSelect all the Selected Groups.
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes the first selected item on each pass and moves it to the available list;
                // the number of passes comes from lvSelList's item count.
                for (int i = 0; i < lvSelList.Items.Count; i++)
                {
                    clsCauseEffect ce = (clsCauseEffect)lstSelectedGroups[0];
                    lstSelectedGroups.Remove(ce);
                    lstAvailableGroups.Add(ce);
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


        /// <summary>
        /// lbPanelList_Click() fn. to Move the White Arrow on Click.
        /// </summary>
        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                //Position 3 : Select a Panel, then User Selects 
                // the Available Groups for the Selected Panel 
                // to be mapped to the Zone
                if (frmHelpMappingWizard != null)
                {
                    // Moves the help sequence to its group-selection step and shifts the window
                    // right, next to the available list.
                    frmHelpMappingWizard.Advance(frmMappingHelpZoneGrps.AdvancePosition.GrpSelection2);
                    frmHelpMappingWizard.Location = new Point(frmParent.Location.X + 435, frmParent.Location.Y + 200);
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        
        /// <summary>
        /// lvAvailableList_Click() fn. to Remove the White Arrow on Click.
        /// </summary>
        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                //Position 4 : User now Selects the Available Groups for the Selected Panel 
                // to be mapped to the Zone,  after selecting the  groups click BELOW or RIGHT
                if (frmHelpMappingWizard != null)
                {
                    // Moves the help sequence to its close position once the user clicks the
                    // available list.
                    frmHelpMappingWizard.Advance(frmMappingHelpZoneGrps.AdvancePosition.Close);
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Custom Class for Cause Effect

        /// <summary>
        /// One panel group shown in either view; the lookups above identify a group by its panel ID
        /// and group ID together, not by object reference, and the two names are used only for
        /// display.
        /// </summary>
        private class clsCauseEffect
        {
            #region Private Class Members
            private UInt32 _uintGID = 0;
            private byte _bytePID = 0;
            private string _strGrpName = String.Empty;
            private string _strPanelName = String.Empty;
            #endregion

            #region Public Class Members
            public UInt32 uintGID
            {
                get { return _uintGID; }
                set { _uintGID = value; }
            }

            public byte bytePID
            {
                get { return _bytePID; }
                set { _bytePID = value; }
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
            #endregion

            #region Constructor
            /// <summary>
            /// IDs are set through the backing fields and names through the properties; both paths
            /// store the values without change.
            /// </summary>
            public clsCauseEffect(byte bytePID, UInt32 uintGID, String strPanelName, String strGrpName)
            {
                this._bytePID = bytePID;
                this._uintGID = uintGID;
                this.strPanelName = strPanelName;
                this.strGrpName = strGrpName;
            }
            #endregion
        }

        #endregion
    }
}
