/*
 * Lets the user choose which panel groups are mapped to one output group, and writes that choice
 * back into the OpgMapEffect table of the shared DsConfig. vInitializeGrpsScreen stores the panel,
 * zone and output group and calls vReInitializeUI, which loads the rows already mapped to that
 * output group into both the selected and the mapped lists, then fills the panel list. Picking
 * panels fills the available list from the Group and OpgTemplate tables, leaving out what is
 * already selected, and the arrow buttons move objects between the available and selected lists.
 * vMapGroupsToZone then compares the selected list with the mapped snapshot, deleting rows for
 * dropped groups and adding rows for new ones. The lists are created in vReInitializeUI, so it
 * must run before the list and button handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BrasaNo;

namespace SyreLix.Ui.v5.UserControls
{
public partial class ucMappingWizardSystemGrps : UserControl
{
    #region "User Defined DataTypes"

    /// <summary>
    /// One panel and group pair as shown in both list views: the panel id, the group number, and
    /// the panel and group names for display. Group numbers above MAX_INPUTS_IN_UI stand for
    /// OpgTemplate entries offset by that constant; lower ones are rows of the Group table.
    /// </summary>
    private class clsCauseEffect
    {
        private uint uintGID_p;
        public uint uintGID_f
        {
            get { return uintGID_p; }
            set { uintGID_p = value; }
        }

        private byte bytePID_p;
        public byte bytePID_f
        {
            get { return bytePID_p; }
            set { bytePID_p = value; }
        }

        private string strGrpName_p;
        public string strGrpName_f
        {
            get { return strGrpName_p; }
            set { strGrpName_p = value; }
        }

        private string strPanelName_p;
        public string strPanelName_f
        {
            get { return strPanelName_p; }
            set { strPanelName_p = value; }
        }

        /// <summary>
        /// The id fields are set directly and the names through their properties; each route gives
        /// the same result because the properties only read and write the backing fields.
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


    #region "Global Declarations"

    /// <summary>
    /// Set to true at the end of vReInitializeUI and never cleared in this class.
    /// </summary>
    public bool bInitialized_f;
    /// <summary>
    /// The configuration data set passed in by the parent form; every query and every write to
    /// OpgMapEffect goes through it.
    /// </summary>
    DsConfig dsGrpsConfig_p;
    Forms.frmMappingWizard frmParent_p;
    /// <summary>
    /// Panel id passed to vInitializeGrpsScreen; it is stored here and not read anywhere else in
    /// this class.
    /// </summary>
    byte bytePID_p = 0;
    /// <summary>
    /// Objects the user may still select, rebuilt each time the panel selection changes.
    /// </summary>
    List<clsCauseEffect> lstceAvailableGroups_p;
    /// <summary>
    /// Objects the user has chosen; its contents are what vMapGroupsToZone leaves in OpgMapEffect
    /// for this output group.
    /// </summary>
    List<clsCauseEffect> lstceSelectedGroups_p;
    /// <summary>
    /// Snapshot of the pairs found in OpgMapEffect when the screen was initialised; it is not
    /// changed by the arrow buttons, so vMapGroupsToZone can tell which of them were removed.
    /// </summary>
    List<clsCauseEffect> lstceMappedGroups_p;
    /// <summary>
    /// Scratch reference reused for each newly built pair; it holds no state between calls.
    /// </summary>
    clsCauseEffect objCE_p;
    int iZoneID_p = -1;
    string strPanelName_p = string.Empty;
    string strZoneName_p = string.Empty;
    /// <summary>
    /// Output group whose mappings are edited; -1 until vInitializeGrpsScreen sets it, and every
    /// OpgMapEffect query filters on it.
    /// </summary>
    int iOutputGrpID_p = -1;
    /// <summary>
    /// Help window, created by vShowHelpDialogs; it stays null until then, and the click handlers
    /// leave it alone while it is null.
    /// </summary>
    Forms.frmMappingHelpSysGrps frmHelpMappingWizard_p = null;

    #endregion

    #region "Constructor"

    public ucMappingWizardSystemGrps(DsConfig _dsMappingConfig, Forms.frmMappingWizard _frmParent)
    {
        // Designer controls must exist before vSetUIText writes their captions.
        InitializeComponent();
        vSetUIText();
        // The lists are not created here, so vReInitializeUI has to be called before any list or
        // button event is handled.
        dsGrpsConfig_p = _dsMappingConfig;
        frmParent_p = _frmParent;
        frmHelpMappingWizard_p = null;
    }

    #endregion

    #region "UI Updation"

    /// <summary>
    /// This method sets the text for the UI messages
    /// </summary>
    private void vSetUIText()
    {
        try
        {
            // Each caption is read from the language table by its key, replacing the designer
            // default text.
            lblHeader.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_ZONESELECTED);
            lblAvailableList.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_AVGROUPS);
            lblSelList.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SELECTEDGROUPS);
            lblSelPanel.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SELAPANEL);
            colPanelName.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_PANEL);
            colGrpName.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_GROUP);

            colSelPanelName.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_PANEL);
            colSelGrpName.Text = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_GROUP);
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method stores the panel, zone and output group and reinitializes the screen
    /// </summary>
    public void vInitializeGrpsScreen(byte _bytePID, int _iZID, int _iOID, string _strPName, string _strZName)
    {
        // All five values are stored before the rebuild, because vSetHeaderGroupText,
        // vPopulateSelectedGroups and the mapping methods read them from the fields.
        bytePID_p = _bytePID;
        iZoneID_p = _iZID;
        iOutputGrpID_p = _iOID;
        strPanelName_p = _strPName;
        strZoneName_p = _strZName;
        vReInitializeUI();
    }


    public void vReInitializeUI()
    {
        // Each list is created only on the first call; later calls reuse the same instances and
        // empty them below.
        if (lstceSelectedGroups_p == null)
        {
            lstceAvailableGroups_p = new List<clsCauseEffect>();
        }
        if (lstceSelectedGroups_p == null)
        {
            lstceSelectedGroups_p = new List<clsCauseEffect>();
        }
        if (lstceMappedGroups_p == null)
        {
            lstceMappedGroups_p = new List<clsCauseEffect>();
        }

        // Clearing and rebinding both views first means that a second initialisation for another
        // output group starts from empty lists.
        lstceAvailableGroups_p.Clear();
        lstceSelectedGroups_p.Clear();
        lstceMappedGroups_p.Clear();
        lvAvailableList.SetObjects(lstceAvailableGroups_p);
        lvSelList.SetObjects(lstceSelectedGroups_p);

        // The order matters: the column getters must be set before objects are shown, the selected
        // list must be loaded before panels are picked so selected groups are kept out of the
        // available list, and the button states read the list counts just filled.
        vSetHeaderGroupText();
        vSetGroupListRelation();
        vPopulateSelectedGroups();
        vPopulatePanelsList();
        vEnableDisableTraversalButtons();
        vEnableDisableWizardButtons();
        // This replaces the caption set by vSetUIText with the system group text.
        lblHeader.Text = Lang.clsLang.strGetValue(Lang.clsLang.STR_SYSTEM_GRP_1);
        bInitialized_f = true;
    }

    /// <summary>
    /// This method sets the text in the Header Text Box.
    /// </summary>
    public void vSetHeaderGroupText()
    {
        txtHeader.Text = string.Empty;
        // Shows the stored panel and zone names joined by a comma, such as "PANEL1, ZONE 3".
        lblZoneText.Text = strPanelName_p + ", " + strZoneName_p;
        // The header is built from a blank line, the second text, two line breaks and the third
        // text, in that order.
        txtHeader.AppendText("\n");
        txtHeader.AppendText(Lang.clsLang.strGetValue(Lang.clsLang.STR_SYSTEM_GRP_2));
        txtHeader.AppendText("\n");
        txtHeader.AppendText("\n");
        txtHeader.AppendText(Lang.clsLang.strGetValue(Lang.clsLang.STR_SYSTEM_GRP_3));
    }

    /// <summary>
    /// This method sets the property of the list objects used to bind the respective columns
    /// </summary>
    private void vSetGroupListRelation()
    {
        try
        {
            //setting up delegates to extract values from the entity properties to display in the list view columns
            colPanelID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).bytePID_f; };
            colGID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).uintGID_f; };
            colPanelName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strPanelName_f; };
            colGrpName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strGrpName_f; };

            colSelPanelID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).bytePID_f; };
            colSelGID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).uintGID_f; };
            colSelPanelName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strPanelName_f; };
            colSelGrpName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strGrpName_f; };

            // Sorts by the first column, the hidden panel id, with the group number as the
            // secondary key, so rows group by panel and then run in group order.
            lvAvailableList.Sort(0);
            lvAvailableList.Sorting = SortOrder.Ascending;
            lvAvailableList.SecondarySortColumn = colGID;
            lvAvailableList.SecondarySortOrder = SortOrder.Ascending;

            // The selected view uses the same panel then group ordering as the available view.
            lvSelList.Sort(0);
            lvSelList.Sorting = SortOrder.Ascending;
            lvSelList.SecondarySortColumn = colSelGID;
            lvSelList.SecondarySortOrder = SortOrder.Ascending;
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }
    #endregion

    #region "Help Dialog Controlling"

    public void vShowHelpDialogs()
    {
        try
        {
            // A new help window is created on each call, bound to both list views so it can point
            // at them.
            frmHelpMappingWizard_p = new Forms.frmMappingHelpSysGrps(lvAvailableList, lvSelList);
            // Placed 170 pixels right of and 250 below the parent's top left corner;
            // lbPanelList_Click later moves it further right.
            frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 170, frmParent_p.Location.Y + 250);
            // Setting the owner keeps the help window above the wizard form.
            frmHelpMappingWizard_p.Owner = frmParent_p;
            frmHelpMappingWizard_p.Show();
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    public void vCloseHelpDialogs()
    {
        try
        {
            // Only a visible help window is closed; the field is kept, so a later click handler
            // may still call into the closed instance.
            if (frmHelpMappingWizard_p != null && frmHelpMappingWizard_p.Visible)
            {
                frmHelpMappingWizard_p.Close();
            }
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }
    #endregion

    #region "DataBase handling"

    /// <summary>
    /// This method populates the panel list
    /// </summary>
    private void vPopulatePanelsList()
    {
        try
        {
            // The list is cleared first so repeated initialisation does not duplicate entries.
            lbPanelList.Items.Clear();
            // An empty filter selects every NetworkMember row, sorted by panel id ascending.
            DataRow[] drPanels = dsGrpsConfig_p.Tables["NetworkMember"].Select(string.Empty, "panelId ASC");
            string strData = string.Empty;
            foreach (DataRow dr in drPanels)
            {
                // Each item reads "id-name", for example panel 1 named PANEL1 gives "1-PANEL1";
                // vPopulateAvailableGroups splits this text on '-' to get the id back.
                strData = Convert.ToString(dr["panelId"]) + "-" + Convert.ToString(dr["name"]);
                lbPanelList.Items.Add(strData);
            }
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method populates the selected groups
    /// </summary>
    private void vPopulateSelectedGroups()
    {
        try
        {
            List<uint> lstiGID = new List<uint>();
            List<byte> lstbytePID = new List<byte>();
            // Reads every mapping row of the current output group, sorted by group number.
            string strCondition = "[opgId] = " + iOutputGrpID_p;
            DataRow[] drMappedGrps = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strCondition, "group ASC");
            if (drMappedGrps != null && drMappedGrps.Length > 0)
            {
                uint uiGID = 0;
                byte bytePID = 0;
                // Collects the distinct group numbers and the distinct panel ids separately, each
                // in the order first met.
                for (int i = 0; i < drMappedGrps.Length; i++)
                {
                    uiGID = Convert.ToUInt16(drMappedGrps[i]["group"]);
                    bytePID = Convert.ToByte(drMappedGrps[i]["panelId"]);
                    if (!lstiGID.Contains(uiGID))
                    {
                        lstiGID.Add(uiGID);
                    }
                    if (!lstbytePID.Contains(bytePID))
                    {
                        lstbytePID.Add(bytePID);
                    }
                }
                if (lstiGID.Count > 0 && lstbytePID.Count > 0)
                {
                    string strCondition1 = string.Empty;
                    // Every panel and group pair from the two lists is tested, and only pairs with
                    // a matching row become objects. For rows (panel 1, group 2) and (panel 2,
                    // group 3) the lists are {2, 3} and {1, 2}, so four queries run and two pairs
                    // are added, ordered by panel and then by group.
                    for (int j = 0; j < lstbytePID.Count; j++)
                    {
                        for (int i = 0; i < lstiGID.Count; i++)
                        {
                            strCondition1 = "[opgId] = " + iOutputGrpID_p + " AND [group] = '" + lstiGID[i] + "' AND [panelId] = '" + lstbytePID[j] + "'";
                            DataRow[] drMappedGrps1 = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strCondition1);
                            if (drMappedGrps1 != null && drMappedGrps1.Length > 0)
                            {
                                strCondition1 = "[panelId] = " + lstbytePID[j];
                                // The panel name is looked up from NetworkMember and stays empty
                                // when no member has that id.
                                DataRow[] drPName = dsGrpsConfig_p.Tables["NetworkMember"].Select(strCondition1);
                                string strPName = string.Empty;
                                if (drPName != null && drPName.Length > 0)
                                {
                                    strPName = Convert.ToString(drPName[0]["name"]);
                                }
                                string strGrpName = string.Empty;
                                // Numbers up to MAX_INPUTS_IN_UI are looked up by number in the
                                // Group table under the panel's group SKId.
                                if (lstiGID[i] <= Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_INPUTS_IN_UI))
                                {
                                    int iSKID = dsGrpsConfig_p.FindGroupSKID(lstbytePID[j]);
                                    strCondition1 = "[SKId] = " + iSKID + " AND [number] = " + lstiGID[i];
                                    DataRow[] drGrpDetails = dsGrpsConfig_p.Tables["Group"].Select(strCondition1);
                                    if (drGrpDetails != null && drGrpDetails.Length > 0)
                                    {
                                        strGrpName = Convert.ToString(drGrpDetails[0]["name"]);
                                    }
                                }
                                else
                                {
                                    int iSKID = dsGrpsConfig_p.FindOpgTemplateSKID(lstbytePID[j]);
                                    // Larger numbers are turned back into a template number by
                                    // subtracting MAX_INPUTS_IN_UI and looked up in OpgTemplate
                                    // under the panel's template SKId; the group name stays empty
                                    // when nothing matches.
                                    strCondition1 = "[SKId] = " + iSKID + " AND [number] = " + (lstiGID[i] - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_INPUTS_IN_UI));
                                    DataRow[] drGrpDetails = dsGrpsConfig_p.Tables["OpgTemplate"].Select(strCondition1);
                                    if (drGrpDetails != null && drGrpDetails.Length > 0)
                                    {
                                        strGrpName = Convert.ToString(drGrpDetails[0]["name"]);
                                    }
                                }
                                // The same object goes into both lists, so the selected list
                                // starts equal to the mapped snapshot.
                                objCE_p = new clsCauseEffect(lstbytePID[j], lstiGID[i], strPName, strGrpName);
                                lstceSelectedGroups_p.Add(objCE_p);
                                lstceMappedGroups_p.Add(objCE_p);
                            }
                        }
                    }
                }
            }
            // Rebinding after the loop shows all loaded pairs at once; if an exception is thrown,
            // the view keeps its previous contents.
            lvSelList.SetObjects(lstceSelectedGroups_p);
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method populates the available groups
    /// </summary>
    private void vPopulateAvailableGroups()
    {
        try
        {
            string[] strData;
            string strCondition = string.Empty;
            string strPName = string.Empty;
            string strGrpName = string.Empty;
            byte bytePID = 0;
            int iSKID = 0;
            DataRow[] drGrpDetails;
            // Selected panel items are copied into an array first, so the loop reads a fixed set
            // of strings.
            string[] astrSelectedItems = new string[lbPanelList.SelectedItems.Count];
            lbPanelList.SelectedItems.CopyTo(astrSelectedItems, 0);

            for (int i = 0; i < astrSelectedItems.Length; i++)
            {
                // Splits "id-name"; only the text between the first and the second dash is taken
                // as the panel name, and the id must parse as a byte.
                strData = astrSelectedItems[i].Split('-');
                bytePID = Convert.ToByte(strData[0]);
                strPName = Convert.ToString(strData[1]);
                iSKID = dsGrpsConfig_p.FindGroupSKID(bytePID);
                // Only Group rows marked visible for this panel's SKId are offered, in group
                // number order.
                strCondition = "[SKId] = " + iSKID + " AND [visible] = " + true;
                drGrpDetails = dsGrpsConfig_p.Tables["Group"].Select(strCondition, " number ASC");
                if (drGrpDetails != null && drGrpDetails.Length > 0)
                {
                    for (int j = 0; j < drGrpDetails.Length; j++)
                    {
                        // A group already in the selected list is skipped, so the same pair never
                        // shows in both views.
                        if (!bIsGroupMappedToZone(bytePID, Convert.ToUInt16(drGrpDetails[j]["number"])))
                        {

                            strGrpName = Convert.ToString(drGrpDetails[j]["name"]);
                            objCE_p = new clsCauseEffect(bytePID, Convert.ToUInt16(drGrpDetails[j]["number"]), strPName, strGrpName);
                            lstceAvailableGroups_p.Add(objCE_p);
                        }
                    }
                }
                // Output templates of the panel are offered as well, with no visibility filter.
                iSKID = dsGrpsConfig_p.FindOpgTemplateSKID(bytePID);
                strCondition = "[SKId] = " + iSKID;
                drGrpDetails = dsGrpsConfig_p.Tables["OpgTemplate"].Select(strCondition, " number ASC");
                if (drGrpDetails != null && drGrpDetails.Length > 0)
                {
                    for (int j = 0; j < drGrpDetails.Length; j++)
                    {
                        // Template numbers are shifted up by MAX_INPUTS_IN_UI, matching the
                        // decoding in vPopulateSelectedGroups: template 3 gets the group number
                        // MAX_INPUTS_IN_UI + 3. A sum above 65535 makes the conversion throw,
                        // which is logged, and the view is then not rebound.
                        uint uiGrpID = Convert.ToUInt16(Convert.ToUInt16(drGrpDetails[j]["number"]) + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_INPUTS_IN_UI));
                        if (!bIsGroupMappedToZone(bytePID, uiGrpID))
                        {
                            strGrpName = Convert.ToString(drGrpDetails[j]["name"]);
                            objCE_p = new clsCauseEffect(bytePID, uiGrpID, strPName, strGrpName);
                            lstceAvailableGroups_p.Add(objCE_p);
                        }
                    }
                }
            }
            // The list is filled fully before it is bound to the view once.
            lvAvailableList.SetObjects(lstceAvailableGroups_p);
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method checks if the given group is mapped to the zone or not.
    /// </summary>
    private bool bIsGroupMappedToZone(byte _bytePID, uint _uiGID)
    {
        bool bRetVal = false;
        try
        {
            // Despite its name, this checks the in-memory selected list by panel id and group
            // number, not the OpgMapEffect table; an empty or null list gives false.
            if (lstceSelectedGroups_p != null && lstceSelectedGroups_p.Count > 0)
            {
                for (int i = 0; i < lstceSelectedGroups_p.Count; i++)
                {
                    clsCauseEffect objCE = lstceSelectedGroups_p[i];
                    if (_bytePID == objCE.bytePID_f && _uiGID == objCE.uintGID_f)
                    {
                        bRetVal = true;
                        return bRetVal;
                    }
                }
            }
            return bRetVal;
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
            return bRetVal;
        }
    }
    #endregion

    #region "User Interface Actions"

    #region "Button Enable Disable"

    /// <summary>
    /// This method enables / disables the selection / deslection buttons based on availability
    /// </summary>
    private void vEnableDisableTraversalButtons()
    {
        try
        {
            // Select all needs at least one available object; select one also needs a highlighted
            // row in the available view.
            if (lstceAvailableGroups_p.Count > 0)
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
            // The same rule applies to the selected side: deselect all needs a non-empty list and
            // deselect one needs a highlighted row.
            if (lstceSelectedGroups_p.Count > 0)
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
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method enables / disables the wizard buttons depending 
    //  upon the group selected by the user.
    /// </summary>
    private void vEnableDisableWizardButtons()
    {
        try
        {
            // The parent's Next and Finish buttons are enabled only while at least one group is
            // selected.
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
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }
    #endregion

    #region "Mapping"

    /// <summary>
    /// This method maps the groups to zone
    /// </summary>
    public void vMapGroupsToZone()
    {
        try
        {
            string strCondition = string.Empty;
            // First pass: a group from the load snapshot that is no longer in the selected list
            // has every matching OpgMapEffect row removed for this output group.
            for (int i = 0; i < lstceMappedGroups_p.Count; i++)
            {
                clsCauseEffect objCE = lstceMappedGroups_p[i];
                if (bIsGrpDeleted(objCE.bytePID_f, objCE.uintGID_f))
                {
                    //Lets delete the entry from the table
                    strCondition = "[opgId] = " + iOutputGrpID_p + " AND [panelId] = " + objCE.bytePID_f + " AND [group] = " + objCE.uintGID_f;
                    DataRow[] drMappedGrps = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strCondition);
                    if (drMappedGrps != null && drMappedGrps.Length > 0)
                    {
                        for (int j = 0; j < drMappedGrps.Length; j++)
                        {
                            // Rows.Remove detaches each matching row, so the table no longer holds
                            // them once the loop finishes.
                            dsGrpsConfig_p.Tables["OpgMapEffect"].Rows.Remove(drMappedGrps[j]);
                        }
                    }
                    dsGrpsConfig_p.Tables["OpgMapEffect"].AcceptChanges();
                }
            }
            // Second pass: every selected pair without an existing row for this output group gets
            // a new row, so rows already present keep their settings.
            for (int i = 0; i < lstceSelectedGroups_p.Count; i++)
            {
                clsCauseEffect objCE = lstceSelectedGroups_p[i];
                if (!bIsGroupMapped(objCE.bytePID_f, objCE.uintGID_f))
                {
                    // The array is sized by the table's column count, but indexes 0 to 14 are
                    // always written, so the table needs at least 15 columns or the write throws
                    // and is logged.
                    object[] rowvalues = new object[dsGrpsConfig_p.Tables["OpgMapEffect"].Columns.Count];
                    rowvalues[0] = null;
                    rowvalues[1] = iOutputGrpID_p; // opgId
                    rowvalues[2] = objCE.bytePID_f; //panelID
                    rowvalues[3] = objCE.uintGID_f;//group number
                    // The group type defaults to a zone cause and is changed to a user group or
                    // system cause when the group number equals the matching index constant.
                    rowvalues[4] = Convert.ToByte(DsConfig.eEventCategories.Cause_Zone);//group type
                    if (objCE.uintGID_f == Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.USER_GROUP_INDEX))
                    {
                        rowvalues[4] = Convert.ToByte(DsConfig.eEventCategories.Cause_User_Group);
                    }
                    else if (objCE.uintGID_f == Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SYSTEM_GROUP_INDEX))
                    {
                        rowvalues[4] = Convert.ToByte(DsConfig.eEventCategories.Cause_System);
                    }

                    // Delay, abort, fault, normal and activation settings all come from the
                    // mapping default constants, so a new mapping starts from the defaults.
                    rowvalues[5] = Convert.ToByte(DsConfig.eMappingDefaults.DEFAULT_ACTION_DELAY);//delay
                    rowvalues[6] = Convert.ToBoolean(DsConfig.eMappingDefaults.DEFAULT_DELAY_START_ON_DEACTIVATE);//ActOnAbort
                    rowvalues[7] = false;//End onFault
                    rowvalues[8] = false;//End on Normal
                    rowvalues[9] = Convert.ToBoolean(DsConfig.eMappingDefaults.DEFAULT_DELAY_ACTIVATION);//UseIPDelay
                    rowvalues[10] = Convert.ToByte(DsConfig.eMappingDefaults.MappingOnActivate);//MapOnActive
                    rowvalues[11] = Convert.ToByte(DsConfig.eMappingDefaults.MapOnAbort);//MapOnAbort
                    rowvalues[12] = Convert.ToByte(DsConfig.eMappingDefaults.MappingOnFault);//MapOnFault
                    rowvalues[13] = Convert.ToByte(DsConfig.eMappingDefaults.MappingOnNormal);//MapOnNormal
                    rowvalues[14] = true;
                    // LoadDataRow adds the values as a new row, or overwrites a row whose primary
                    // key matches.
                    dsGrpsConfig_p.Tables["OpgMapEffect"].LoadDataRow(rowvalues, LoadOption.OverwriteChanges);

                }
                dsGrpsConfig_p.Tables["OpgMapEffect"].AcceptChanges();
            }
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method checks if the group has been deleted from the selected list
    /// </summary>
    private bool bIsGrpDeleted(byte _bytePID, uint _uiGID)
    {
        // Starts true and becomes false only when the pair is found in the selected list, so an
        // empty selected list marks every snapshot pair as deleted.
        bool bRetVal = true;
        try
        {
            for (int i = 0; i < lstceSelectedGroups_p.Count; i++)
            {
                clsCauseEffect objCE = lstceSelectedGroups_p[i];
                if (_bytePID == objCE.bytePID_f && _uiGID == objCE.uintGID_f)
                {
                    bRetVal = false;
                    break;
                }
            }
            return bRetVal;
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
            return bRetVal;
        }
    }

    private bool bIsGroupMapped(byte _bytePID, uint _uiGID)
    {
        bool bRetVal = false;
        try
        {
            string strCondition = string.Empty;
            // Unlike bIsGroupMappedToZone, this asks the OpgMapEffect table itself whether a row
            // exists for this output group, panel and group.
            strCondition = "[opgId] = " + iOutputGrpID_p + " AND [panelId] = " + _bytePID + " AND [group] = " + _uiGID;
            DataRow[] drRow = dsGrpsConfig_p.Tables["OpgMapEffect"].Select(strCondition);
            if (drRow != null && drRow.Length > 0)
            {
                bRetVal = true;
            }
            return bRetVal;
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
            return bRetVal;
        }
    }
    #endregion

    /// <summary>
    /// This method populates the available groups for the selected panels.
    /// </summary>
    private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
    {
        try
        {
            // The available list is emptied and rebound on every change, so deselecting the last
            // panel leaves it empty.
            lstceAvailableGroups_p.Clear();
            lvAvailableList.SetObjects(lstceAvailableGroups_p);
            if (lbPanelList.SelectedItems.Count > 0)
            {
                // Rebuilds from all panels that are still selected, since the list box allows
                // several at once.
                vPopulateAvailableGroups();
            }
            vEnableDisableTraversalButtons();
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This event handles the selection changed event of the available 
    /// list. This method enables/ disables the selection deselection buttons
    //  on the user interface.
    /// </summary>
    private void lvAvailableList_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            // Only the button states change here; select one depends on whether a row is
            // highlighted.
            vEnableDisableTraversalButtons();
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method handles the selection changed event for the selected 
    /// list view object. This method enables/ disables the 
    /// selection deselection buttons on the user interface.
    /// </summary>
    private void lvSelList_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            vEnableDisableTraversalButtons();
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method handles the selection of all available groups
    /// and puts it into the Selected List.
    /// </summary>
    private void btnSelAll_Click(object sender, EventArgs e)
    {
        try
        {
            // Each pass takes the head of the available list, so the objects keep their order when
            // they join the selected list.
            for (int i = 0; i < lvAvailableList.Items.Count; i++)
            {
                clsCauseEffect objCE = lstceAvailableGroups_p[0];
                lstceAvailableGroups_p.Remove(objCE);
                lstceSelectedGroups_p.Add(objCE);
            }
            // Both views are rebound after the loop, and the traversal and wizard buttons are
            // recomputed from the new counts.
            lvAvailableList.SetObjects(lstceAvailableGroups_p);
            lvSelList.SetObjects(lstceSelectedGroups_p);
            vEnableDisableTraversalButtons();
            vEnableDisableWizardButtons();
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method handles the selection of the available groups 
    /// and puts it in the Selected list
    /// </summary>
    private void btnSelOne_Click(object sender, EventArgs e)
    {
        try
        {
            // Each highlighted object is removed from the available list by reference and appended
            // to the selected list.
            for (int i = 0; i < lvAvailableList.SelectedObjects.Count; i++)
            {
                clsCauseEffect objCE = (clsCauseEffect)lvAvailableList.SelectedObjects[i];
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
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method deselects the Selected output group and puts it 
    /// back in the Available Group list
    /// </summary>
    private void btnDeSelOne_Click(object sender, EventArgs e)
    {
        // Deselected pairs go back to the available list whatever panels are currently chosen; the
        // next panel change rebuilds it from the tables.
        for (int i = 0; i < lvSelList.SelectedObjects.Count; i++)
        {
            clsCauseEffect objCE = (clsCauseEffect)lvSelList.SelectedObjects[i];
            lstceSelectedGroups_p.Remove(objCE);
            lstceAvailableGroups_p.Add(objCE);
        }
        lvAvailableList.SetObjects(lstceAvailableGroups_p);
        lvSelList.SetObjects(lstceSelectedGroups_p);
        vEnableDisableTraversalButtons();
        vEnableDisableWizardButtons();
    }

    /// <summary>
    /// This method deselects all the groups from the Selected list.
    /// </summary>
    private void btnDeSelAll_Click(object sender, EventArgs e)
    {
        try
        {
            // Mirrors select all: the head of the selected list is moved on each pass; the button
            // is hidden in the designer layout.
            for (int i = 0; i < lvSelList.Items.Count; i++)
            {
                clsCauseEffect objCE = lstceSelectedGroups_p[0];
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
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method handles the click event for the panel's list view.
    /// </summary>
    private void lbPanelList_Click(object sender, EventArgs e)
    {
        try
        {
            if (frmHelpMappingWizard_p != null)
            {
                // Moves the help window to its next step and shifts it right to 435 pixels from
                // the parent's left edge, next to the available list.
                frmHelpMappingWizard_p.vAdvance(Forms.frmMappingHelpSysGrps.AdvancePosition.GrpSelection2);
                frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 435, frmParent_p.Location.Y + 250);
            }
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// This method handles the click event for the available groups list view.
    /// </summary>
    private void lvAvailableList_Click(object sender, EventArgs e)
    {
        try
        {
            if (frmHelpMappingWizard_p != null)
            {
                // A click in the available list moves the help window to its Close step.
                frmHelpMappingWizard_p.vAdvance(Forms.frmMappingHelpSysGrps.AdvancePosition.Close);
            }
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    #endregion

}
}
