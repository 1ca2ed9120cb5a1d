/*
 * Lets the user move zones (in "Cause" mode) or groups and operational-group templates (in
 * "Effect" mode) between an available list and a selected list for one or more panels. Each move
 * is written straight into the OpgMapCause or OpgMapEffect table of a private copy of the
 * configuration dataset. The constructor copies the dataset and wires the list columns. The Load
 * handler then fills the panel list and both item lists, and only after that does a change of
 * panel selection rebuild them. The move buttons and double-clicks keep the backing lists, the
 * views and the tables in step, and the results are left in the public fields dsConfiguration_f
 * and bEventsREffectsAdded_f.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using SyreLix.Lang;
using SyreLix.Utility;
using BrasaNo;
using System.Linq;
using SyreLix.Dal.v5;

namespace SyreLix.Ui.v5.Dialogs
{
    /// <summary>
    /// The mode is fixed by the sender string given to the constructor. "Cause" works on zones and
    /// "Effect" on groups; any other value leaves both item lists empty because neither fill method
    /// runs.
    /// </summary>
    public class AddZonesRGroups : Form
    {

        #region Decelration
        /// <summary>
        /// Private copy of the configuration made in the constructor. Every table edit in this form
        /// goes here, so the dataset passed in is not changed by this form.
        /// </summary>
        public DsConfig dsConfiguration_f;
        /// <summary>
        /// Panel entries, in the "panelId-name" text of the panel list, to preselect when the list
        /// is built. It is the caller's list object itself, not a copy.
        /// </summary>
        public List<String> lststrLastSelPID_f;
        /// <summary>
        /// Set to true only by the OK button handler, so it stays false when the dialog is
        /// cancelled or closed another way.
        /// </summary>
        public Boolean bEventsREffectsAdded_f;

        /// <summary>
        /// Mode string from the constructor, compared with "Cause" and "Effect" throughout. It
        /// stays empty when the parameterless constructor is used.
        /// </summary>
        private string strtype_p = string.Empty;

        /// <summary>
        /// Operational group ids that effects are mapped to. It is assigned only in Effect mode, so
        /// it stays null in Cause mode.
        /// </summary>
        private List<Int32> lstiOpgId_p;
        /// <summary>
        /// Backing list of the left-hand view. The view only shows changes after SetObjects is
        /// called again, so every change to this list is followed by a refresh.
        /// </summary>
        private List<clsCauseEffect> lstcaefAvailList_p;
        /// <summary>
        /// Backing list of the right-hand view. bSearchList also uses it to keep an item from being
        /// added twice after the first load.
        /// </summary>
        private List<clsCauseEffect> lstcaefSelList_p;
        /// <summary>
        /// Scratch field holding the most recently built item. It is overwritten for every row and
        /// carries nothing between calls.
        /// </summary>
        private clsCauseEffect caefCE_p;
        /// <summary>
        /// Set by vSetSiteEventTrue before items are moved. It picks the default event category of
        /// new effect rows when the configuration version is above 1.
        /// </summary>
        private Boolean bSiteEvent_p;
        /// <summary>
        /// True until the Load handler has filled the lists. While it is true, panel-selection
        /// changes are ignored and bSearchList is not consulted.
        /// </summary>
        private Boolean bLoadingFirstTime_p = true;
        /// <summary>
        /// Becomes true on the first key press seen by the form and is never reset, so Enter only
        /// acts as OK once a key has gone down inside this dialog.
        /// </summary>
        private Boolean bKeyDown_p = false;
        /// <summary>
        /// Read from the first NetworkComputer row. A value of 3 or more adds one more Boolean
        /// column to each effect row built in vUpdateEffectTable.
        /// </summary>
        private Int32 iFlashVersion_p = 1;
        /// <summary>
        /// When true, vUpdateEffectTable pairs the n-th operational group with the n-th selection
        /// instead of mapping every selection to every group. The move buttons set it to false.
        /// </summary>
        private Boolean b1To1Mapping_p = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblSelPanel;
        private System.Windows.Forms.Label lblAvailableList;
        private System.Windows.Forms.Button btnSelOne;
        private System.Windows.Forms.Button btnSelAll;
        private System.Windows.Forms.Button btnDeSelOne;
        private System.Windows.Forms.Button btnDeSelAll;
        private System.Windows.Forms.Label lblSelList;
        /// <summary>
        /// Left view. Its hidden first two columns carry the panel id and the zone or group id,
        /// which are used only for sorting.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAvailableList;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        /// <summary>
        /// Right view, laid out like the left one with its own hidden panel id and id columns.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvSelList;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lbPanelList;
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless constructor. The mode string stays empty, so the window shows zone
        /// captions and the Load handler fills no item list.
        /// </summary>
        public AddZonesRGroups()
        {
            InitializeComponent();
            vSetUIText();
        }

        /// <summary>
        /// _strSender picks the mode, _dsConfig is copied, _lstiSelOpgId is kept only in Effect
        /// mode and _lststrSelPID lists the panels to preselect. Any exception during setup is
        /// logged and swallowed, and the form keeps whatever state it had reached.
        /// </summary>
        public AddZonesRGroups(string _strSender, DsConfig _dsConfig, List<Int32> _lstiSelOpgId, List<String> _lststrSelPID)
        {
            InitializeComponent();
            try
            {
                dsConfiguration_f = new DsConfig();
                // DataSet.Copy duplicates both schema and data, so edits made in this form do not
                // reach the dataset passed in.
                dsConfiguration_f = (DsConfig)_dsConfig.Copy();

                strtype_p = _strSender;
                lststrLastSelPID_f = _lststrSelPID;
                lstcaefAvailList_p = new List<clsCauseEffect>();
                lstcaefSelList_p = new List<clsCauseEffect>();
                if (strtype_p.Equals("Effect"))
                    lstiOpgId_p = _lstiSelOpgId;

                // ObjectListView columns read their cell values through these getters. Each getter
                // casts the row object to clsCauseEffect, so only that type may be put in either
                // view.
                this.olvColumn1.AspectGetter = x => ((clsCauseEffect)(x)).bytePID_f;
                this.olvColumn2.AspectGetter = x => ((clsCauseEffect)(x)).uintZRGID_f;
                this.olvColumn3.AspectGetter = x => ((clsCauseEffect)(x)).strPanelName_f;
                this.olvColumn4.AspectGetter = x => ((clsCauseEffect)(x)).strGrpRZoneName_f;
                this.olvColumn5.AspectGetter = x => ((clsCauseEffect)(x)).bytePID_f;
                this.olvColumn6.AspectGetter = x => ((clsCauseEffect)(x)).uintZRGID_f;
                this.olvColumn7.AspectGetter = x => ((clsCauseEffect)(x)).strPanelName_f;
                this.olvColumn8.AspectGetter = x => ((clsCauseEffect)(x)).strGrpRZoneName_f;

                // Both views sort by the hidden panel id column and then by the hidden zone or
                // group id. Rows therefore group by panel in id order, e.g. panel 1 zone 2, then
                // panel 1 zone 10, then panel 2 zone 1.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = this.olvColumn2;
                lvAvailableList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvSelList.SecondarySortColumn = this.olvColumn6;
                lvSelList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;

                // Only the first NetworkComputer row is read. If the table is empty, the exception
                // is logged, iFlashVersion_p keeps its initial value of 1 and the captions below
                // are not set.
                DataTable dtNetComputer = dsConfiguration_f.Tables["NetworkComputer"];
                iFlashVersion_p = Convert.ToInt16(dtNetComputer.Rows[0]["flashVersion"]);

                // Captions are set after strtype_p is stored because vSetUIText chooses zone or
                // group wording from it.
                vSetUIText();

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Method to set UI Text
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                // Effect mode gets group captions for the window title, both list labels and the
                // name column of each view. Every other mode, including an empty one, gets zone
                // captions.
                if (strtype_p.Equals("Effect"))
                {
                    Text = clsLang.strGetValue(clsLang.SKSS_SELMAPGRPS);
                    lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVGROUPS);
                    lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDGROUPS);
                    olvColumn4.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
                    olvColumn8.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
                }
                else
                {
                    Text = clsLang.strGetValue(clsLang.SKSS_SELMAPZONES);
                    lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVZONES);
                    lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDZONES);
                    olvColumn4.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
                    olvColumn8.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
                }
                // Captions that are the same in both modes.
                olvColumn3.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                olvColumn7.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                lblSelPanel.Text = clsLang.strGetValue(clsLang.SKSS_SELAPANEL);
                btnOK.Text = clsLang.strGetValue(clsLang.SKSS_OK);
                btnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Method to identify the event is panel event or site event
        /// </summary>
        public void vSetSiteEventTrue()
        {
            // Must be called before any effect is added, since vUpdateEffectTable reads the flag
            // each time it builds rows.
            bSiteEvent_p = true;
        }

        /// <summary>
        /// Method to get the Panel list 
        /// </summary>
        private void vGetPanelList()
        {

            try
            {
                // Panels come from NetworkMember sorted by panelId. Each one is shown as
                // "panelId-name", e.g. "3-North", and the same text is later split on '-' to
                // recover the id.
                DataRow[] zoneRows = dsConfiguration_f.Tables["NetworkMember"].Select("", "panelId ASC");
                string tem1List = string.Empty;
                foreach (DataRow _item in zoneRows)
                {
                    tem1List = _item["panelId"] + "-" + _item["name"];
                    lbPanelList.Items.Add(tem1List);

                    // An entry is preselected when the caller's list holds exactly the same text.
                    // Each assignment raises SelectedValueChanged, which does nothing at this
                    // point because the Load handler clears bLoadingFirstTime_p only after this
                    // method returns.
                    if (lststrLastSelPID_f.Contains(tem1List))
                        lbPanelList.SelectedItem = tem1List;
                }

                // With no remembered panels, the first entry is selected so the item lists have
                // something to show. With an empty panel table, nothing is selected and the lists
                // stay empty.
                if (lststrLastSelPID_f.Count == 0)
                {
                    if (lbPanelList.Items.Count > 0)
                        lbPanelList.SelectedItem = lbPanelList.Items[0];
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to get the Zones from the configuration by which panels are not mapping
        /// </summary>
        private void vGetZoneforPanel()
        {
            // Rebuilds both lists from scratch for every selected panel. Zones of the panel with
            // no OpgMapCause row go to the available list, zones that have one go to the selected
            // list, and both views are refreshed once at the end. Each query step has its own try
            // block, so a failing step is logged and the next step still runs with the filter it
            // has so far.
            string[] panelId;
            string filter = string.Empty;
            string zoneData = string.Empty;
            byte Pid = 0;
            int Skid = 0;
            uint zone = 0;
            ushort index = 0;
            int selCount = 0;
            int count = 0;

            DataRow[] dtAvailable;
            DataRow[] dtNotAvailable;

            // The selected panel texts are copied into an array first, so the loop works on a
            // fixed snapshot instead of the live selection collection.
            string[] strAvailPanel = new string[lbPanelList.SelectedItems.Count];
            lbPanelList.SelectedItems.CopyTo(strAvailPanel, 0);

            // Both lists are cleared here, so this method does not depend on what the caller did
            // with them.
            lstcaefAvailList_p.Clear();
            lstcaefSelList_p.Clear();

            try
            {
                for (index = 0; index < strAvailPanel.Length; index++)
                {
                    panelId = strAvailPanel[index].Split('-');
                    // The id is the text before the first '-'. Convert.ToByte limits it to 0..255;
                    // anything else throws, and the outer catch logs the exception and skips the
                    // refresh.
                    Pid = Convert.ToByte(panelId[0]);
                    filter = string.Empty;
                    try
                    {
                        dtAvailable = dsConfiguration_f.Tables["OpgMapCause"].Select("[zone] = 0 AND [panelId] = " + Pid);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    // Zones are looked up by the SKId that FindZoneSKID returns for the panel, not
                    // by the panel id itself.
                    Skid = dsConfiguration_f.FindZoneSKID(Pid);
                    filter = "[SKId] = " + Skid;
                    try
                    {
                        // Every cause row of the panel counts as mapped. Example: rows with zones
                        // 4 and 7 give "[SKId] = s AND [number] NOT IN (4,7)". With no rows, the
                        // filter keeps only the SKId test, so every zone of the panel is
                        // available.
                        dtAvailable = dsConfiguration_f.Tables["OpgMapCause"].Select("[panelId] = " + Pid);

                        if (dtAvailable.Length > 0)
                        {
                            filter += " AND [number] NOT IN (";
                            selCount = 0;
                            count = 0;
                            for (int i = 0; i < dtAvailable.Length; i++)
                            {
                                count++;
                                // A comma is added after every value except the last one, counted
                                // by count, so the list never ends with a comma.
                                filter += dtAvailable[i]["zone"];
                                if (count != dtAvailable.Length)
                                    filter += ",";
                            }
                            filter += ")";
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    try
                    {
                        dtNotAvailable = dsConfiguration_f.Tables["Zone"].Select(filter, "number ASC");
                        if (dtNotAvailable.Length > 0)
                        {
                            count = 0;
                            for (int i = 0; i < dtNotAvailable.Length; i++)
                            {
                                // Each item pairs the panel id with the zone number, keeps the
                                // full panel text for the Panel column and shows the zone as
                                // "number-name".
                                zone = Convert.ToUInt16(dtNotAvailable[i]["number"]);
                                zoneData = zone.ToString() + "-" + dtNotAvailable[i]["name"].ToString();
                                caefCE_p = new clsCauseEffect(Pid, zone, strAvailPanel[index], zoneData);
                                // After the first load, an item equal in panel id, id, panel text
                                // and label to one already in the selected list is not added.
                                if (!bLoadingFirstTime_p)
                                {
                                    if (!bSearchList(caefCE_p))
                                        lstcaefAvailList_p.Add(caefCE_p);
                                }
                                else
                                    lstcaefAvailList_p.Add(caefCE_p);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    // The filter is reset to the plain SKId test before the IN list for zones that
                    // are already mapped is built.
                    filter = "[SKId] = " + Skid;
                    bool hasMappedZones = false;
                    try
                    {
                        dtAvailable = dsConfiguration_f.Tables["OpgMapCause"].Select("[panelId] = " + Pid);
                        // Without mapped rows the IN filter would be only the SKId test and would
                        // match every zone. The query is therefore skipped, and the selected list
                        // gets nothing for this panel.
                        hasMappedZones = dtAvailable.Length > 0;
                        if (dtAvailable.Length > 0)
                        {
                            filter += " AND [number] IN (";
                            selCount = 0;
                            count = 0;
                            for (int i = 0; i < dtAvailable.Length; i++)
                            {
                                count++;
                                filter += dtAvailable[i]["zone"];
                                if (count != dtAvailable.Length)
                                    filter += ",";
                            }
                            filter += ")";
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    try
                    {
                        dtNotAvailable = hasMappedZones ? dsConfiguration_f.Tables["Zone"].Select(filter, "number ASC") : new DataRow[0];
                        if (dtNotAvailable.Length > 0)
                        {
                            count = 0;
                            for (int i = 0; i < dtNotAvailable.Length; i++)
                            {
                                zone = Convert.ToUInt16(dtNotAvailable[i]["number"]);
                                zoneData = zone.ToString() + "-" + dtNotAvailable[i]["name"].ToString();
                                // Selected items are built the same way as available ones, so
                                // bSearchList can compare them field by field.
                                caefCE_p = new clsCauseEffect(Pid, zone, strAvailPanel[index], zoneData);
                                if (!bLoadingFirstTime_p)
                                {
                                    if (!bSearchList(caefCE_p))
                                        lstcaefSelList_p.Add(caefCE_p);
                                }
                                else
                                    lstcaefSelList_p.Add(caefCE_p);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                // The views are refreshed once after all panels, with both lists holding the items
                // of every selected panel.
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to get the Groups from the configuration by which panels are not mapping
        /// </summary>
        private void vGetGroupsforPanel()
        {
            // Builds the lists in Effect mode for every selected panel. A group goes to the
            // selected list only when it is mapped to this panel in OpgMapEffect for every
            // operational group in lstiOpgId_p. Visible standard groups and operational-group
            // templates outside that common set go to the available list. It does not clear the
            // lists itself, so it relies on them being empty on entry, as they are on load and
            // after the panel-selection handler clears them.
            string[] panelId;
            string filter = string.Empty;
            string groupData = string.Empty;
            bool bIsGroupExists = false;
            byte Pid = 0;
            int Skid = 0;
            uint grpId = 0;
            List<uint> lstCommanGrps;
            List<uint> lstCommanStdGrps;
            List<uint> lstCommanOtGrps;
            int index = 0;
            int selCount = 0;
            int count = 0;

            DataRow[] dtAvailable;
            DataRow[] dtNotAvailable;

            string[] strAvailPanel = new string[lbPanelList.SelectedItems.Count];
            lbPanelList.SelectedItems.CopyTo(strAvailPanel, 0);

            try
            {
                #region Get Groups

                for (index = 0; index < strAvailPanel.Length; index++)
                {
                    // Per-panel sets: every group mapped to any of the operational groups, then
                    // the standard groups common to all of them, then the template groups common
                    // to all of them.
                    lstCommanGrps = new List<uint>();
                    lstCommanStdGrps = new List<uint>();
                    lstCommanOtGrps = new List<uint>();

                    panelId = strAvailPanel[index].Split('-');
                    Pid = Convert.ToByte(panelId[0]);
                    // Example: panel 3 with operational groups 10 and 11 gives "[panelId] = 3 AND
                    // [opgId] IN (10,11)".
                    filter = "[panelId] = " + Pid + " AND [opgId] IN (";

                    selCount = 0;
                    count = 0;
                    for (int i = 0; i < lstiOpgId_p.Count; i++)
                    {
                        count++;
                        filter += lstiOpgId_p[i];
                        if (count != lstiOpgId_p.Count)
                            filter += ",";
                    }
                    filter += ")";

                    #region "Select Effect Groups"
                    try
                    {
                        dtAvailable = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                        count = 0;
                        for (int i = 0; i < dtAvailable.Length; i++)
                        {
                            // First collects the distinct group ids mapped to at least one of the
                            // operational groups on this panel. A group mapped to several
                            // operational groups is kept once.
                            grpId = Convert.ToUInt16(dtAvailable[i]["group"]);
                            if (!lstCommanGrps.Contains(grpId))
                                lstCommanGrps.Add(grpId);
                        }

                        for (int i = 0; i < lstCommanGrps.Count; i++)
                        {
                            grpId = lstCommanGrps[i];
                            // A group is common only if a row exists for every operational group,
                            // and the loop stops at the first one without a row. Example: group 5
                            // mapped to operational groups 10 and 11 is common; group 6 mapped
                            // only to 10 is not, so it stays in the available list.
                            for (int j = 0; j < lstiOpgId_p.Count; j++)
                            {
                                filter = "[opgId] = " + lstiOpgId_p[j] + " AND [panelId] = " + Pid + " AND [group] = " + grpId;
                                try
                                {
                                    dtNotAvailable = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                                    // Available in all selections
                                    if (dtNotAvailable.Length > 0)
                                        bIsGroupExists = true;
                                    else
                                    {
                                        bIsGroupExists = false;
                                        break;
                                    }

                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                            if (bIsGroupExists)
                            {

                                // Ids up to SK_MAX_GROUPS + 1 are standard groups, looked up in
                                // the Group table by number. Larger ids are operational-group
                                // templates stored with an offset of K = SK_MAX_GROUPS + 1, so id
                                // K + 4 stands for template number 4.
                                if (grpId <= Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SK_MAX_GROUPS + 1))
                                {
                                    lstCommanStdGrps.Add(grpId);
                                    Skid = dsConfiguration_f.FindGroupSKID(Pid);
                                    filter = "[SKId] = " + Skid + " AND [visible] = true AND [number] = " + grpId;
                                    DataRow[] drGrp = dsConfiguration_f.Tables["Group"].Select(filter);
                                    if (drGrp != null && drGrp.Length > 0)
                                    {
                                        // The selected item keeps the Group number as its id and
                                        // shows "number-name". A group that is hidden or missing
                                        // from the table is left out of the selected list.
                                        groupData = drGrp[0]["number"].ToString() + "-" + drGrp[0]["name"].ToString();
                                        caefCE_p = new clsCauseEffect(Pid, Convert.ToUInt16(drGrp[0]["number"]), strAvailPanel[index], groupData);
                                        lstcaefSelList_p.Add(caefCE_p);
                                    }
                                }
                                else
                                {
                                    lstCommanOtGrps.Add(grpId);
                                    Skid = dsConfiguration_f.FindOpgTemplateSKID(Pid);
                                    // The offset is subtracted to get the template number for the
                                    // OpgTemplate lookup. The item keeps the offset id, so effect
                                    // rows written later use the same value that is stored in
                                    // OpgMapEffect.
                                    filter = "[SKId] = " + Skid + " AND [number] = " + (grpId - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SK_MAX_GROUPS + 1));
                                    DataRow[] drGrp = dsConfiguration_f.Tables["OpgTemplate"].Select(filter);
                                    if (drGrp != null && drGrp.Length > 0)
                                    {
                                        groupData = drGrp[0]["number"].ToString() + "-" + drGrp[0]["name"].ToString();
                                        // The label shows the template's own number, so the
                                        // visible number differs from the stored id by the offset.
                                        caefCE_p = new clsCauseEffect(Pid, grpId, strAvailPanel[index], groupData);
                                        lstcaefSelList_p.Add(caefCE_p);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                    #endregion

                    selCount = 0;
                    Skid = dsConfiguration_f.FindGroupSKID(Pid);
                    // Available standard groups are the visible groups of the panel's group SKId
                    // minus the common ones. Example: common groups 5 and 8 give "... AND [number]
                    // NOT IN (5,8)", and with no common groups every visible group is available.
                    filter = "[SKId] = " + Skid + " AND [visible] = true ";
                    if (lstCommanStdGrps.Count > 0)
                    {
                        filter += " AND [number] NOT IN (";
                        count = 0;
                        for (int i = 0; i < lstCommanStdGrps.Count; i++)
                        {
                            selCount++;
                            filter += lstCommanStdGrps[i];
                            if (selCount != lstCommanStdGrps.Count)
                                filter += ",";
                        }
                        filter += ")";
                    }

                    #region "Select Standard Groups which are Not Available"
                    try
                    {
                        dtNotAvailable = dsConfiguration_f.Tables["Group"].Select(filter, "number ASC");
                        selCount = 0;
                        for (int i = 0; i < dtNotAvailable.Length; i++)
                        {
                            groupData = dtNotAvailable[i]["number"].ToString() + "-" + dtNotAvailable[i]["name"].ToString();
                            caefCE_p = new clsCauseEffect(Pid, Convert.ToUInt16(dtNotAvailable[i]["number"]), strAvailPanel[index], groupData);
                            // As with zones, after the first load an item already in the selected
                            // list is not added again.
                            if (!bLoadingFirstTime_p)
                            {
                                if (!bSearchList(caefCE_p))
                                    lstcaefAvailList_p.Add(caefCE_p);
                            }
                            else
                                lstcaefAvailList_p.Add(caefCE_p);
                        }

                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                    #endregion

                    #region "Select OpgTemplates"
                    selCount = 0;
                    Skid = dsConfiguration_f.FindOpgTemplateSKID(Pid);
                    // Templates follow the same pattern as standard groups. The common template
                    // ids are turned back into template numbers by removing the offset before they
                    // go into NOT IN.
                    filter = "[SKId] = " + Skid;
                    if (lstCommanOtGrps.Count > 0)
                    {
                        filter += " AND [number] NOT IN (";
                        count = 0;
                        for (int i = 0; i < lstCommanOtGrps.Count; i++)
                        {
                            selCount++;
                            filter += (lstCommanOtGrps[i] - Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SK_MAX_GROUPS + 1));
                            if (selCount != lstCommanOtGrps.Count)
                                filter += ",";
                        }
                        filter += ")";
                    }
                    try
                    {
                        dtNotAvailable = dsConfiguration_f.Tables["OpgTemplate"].Select(filter, "number ASC");
                        selCount = 0;
                        for (int i = 0; i < dtNotAvailable.Length; i++)
                        {
                            groupData = dtNotAvailable[i]["number"].ToString() + "-" + dtNotAvailable[i]["name"].ToString();
                            // The template number plus the offset gives the item id, the reverse
                            // of the subtraction above, so template 4 again becomes K + 4. The sum
                            // must fit in 16 bits, or Convert.ToUInt16 throws and the remaining
                            // templates of this panel are logged and skipped.
                            grpId = Convert.ToUInt16(Convert.ToUInt16(dtNotAvailable[i]["number"]) + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.SK_MAX_GROUPS + 1));
                            caefCE_p = new clsCauseEffect(Pid, grpId, strAvailPanel[index], groupData);
                            if (!bLoadingFirstTime_p)
                            {
                                if (!bSearchList(caefCE_p))
                                    lstcaefAvailList_p.Add(caefCE_p);
                            }
                            else
                                lstcaefAvailList_p.Add(caefCE_p);
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                    #endregion "Select OpgTemplates"
                }
                #endregion
                // As in the zone method, both views are refreshed once after every selected panel
                // has been processed.
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add the selected items to the cause table
        /// </summary>
        private void vUpdateCauseTable()
        {
            // Writes one OpgMapCause row for each item of the selected list, with the same layout
            // as the Cause branch of btnSelOne_Click: SKId, a null opgId, panel id and zone. The
            // changes are accepted once after the loop, and a failing item is logged without
            // stopping the rest.
            int index = 0;
            int iSkId = -1;

            string filter = string.Empty;
            DataRow[] dRow;
            object[] itmArray;
            for (index = 0; index < lstcaefSelList_p.Count; index++)
            {
                try
                {
                    // The SKId comes from the flashHeader row of type DT_NETWORK_MEMBER for the
                    // item's panel. iSkId starts at -1 and is changed only when such a row is
                    // found.
                    filter = "[fhdrPid] = " + lstcaefSelList_p[index].bytePID_f + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.DT_NETWORK_MEMBER);
                    dRow = dsConfiguration_f.Tables["flashHeader"].Select(filter);
                    if (dRow.Length > 0)
                        iSkId = Convert.ToInt32(dRow[0]["SKId"]);

                    // The array is sized to the table's column count, and columns past the fourth
                    // are left null.
                    itmArray = new object[dsConfiguration_f.Tables["OpgMapCause"].Columns.Count];
                    itmArray[0] = iSkId;
                    itmArray[1] = null;
                    itmArray[2] = lstcaefSelList_p[index].bytePID_f;
                    itmArray[3] = lstcaefSelList_p[index].uintZRGID_f;
                    // LoadDataRow with OverwriteChanges updates a row with a matching primary key
                    // if the table defines one; otherwise it adds a new row.
                    dsConfiguration_f.Tables["OpgMapCause"].LoadDataRow(itmArray, LoadOption.OverwriteChanges);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }

            dsConfiguration_f.Tables["OpgMapCause"].AcceptChanges();
        }

        /// <summary>
        /// Add the given selections to the effect table of the selected operational groups
        /// </summary>
        private void vUpdateEffectTable(List<clsCauseEffect> _lstcaefSelections)
        {
            // Adds OpgMapEffect rows for the given selections to each operational group in
            // lstiOpgId_p, skipping any panel and group pair already mapped to that operational
            // group. When the group's cause row has zone 0, a single row with default settings is
            // added. Otherwise one row per enabled MappingTemplate is added, copying that
            // template's settings. All changes are accepted once at the end.
            string filter = string.Empty;
            int iOpgID_p;
            byte OpgPid_p;
            uint OpgGId_p;
            DataRow[] mapCause;
            // Enabled mapping templates are read once and reused for every operational group and
            // selection.
            DataRow[] EvgData = dsConfiguration_f.Tables["MappingTemplate"].Select("fEnabled = true");
            object[] evgItmArray;
            // Default row reused for every zone-0 mapping. Only columns 1 to 4 change between
            // rows, so the same array is loaded again and again.
            object[] itmArray = new object[dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
            itmArray[0] = null;

            // Default category: configuration versions above 1 use confirmed fire for site events
            // and trouble otherwise. Version 1 and below start from confirmed fire.
            if (dsConfiguration_f.GetVersion() > 1)
            {
                if (bSiteEvent_p)
                    itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_CONFIRMED_FIRE);
                else
                    itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_TROUBLE);
            }
            else
                itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_CONFIRMED_FIRE);
            // Kept so that the version-1 overrides for groups 998 and 999 can be reset before the
            // next group is handled.
            object defaultCategory = itmArray[4];


            // Column layout after the category: cadence, auto latching, a false flag, one extra
            // false flag only when the flash version is 3 or more, silenceable, four timers, the
            // selection flag, then four false flags. The last index is 18 with flash version 3 or
            // more and 17 below it, so the table needs at least 19 or 18 columns.
            int iIndex = 5;
            itmArray[iIndex++] = Convert.ToByte(DsConfig.eMappingDefaults.DEFAULT_CADENCE);
            itmArray[iIndex++] = Convert.ToBoolean(DsConfig.eMappingDefaults.DEFAULT_AUTO_LATCHING);
            itmArray[iIndex++] = false;
            if (iFlashVersion_p >= 3)
                itmArray[iIndex++] = false;
            itmArray[iIndex++] = Convert.ToBoolean(DsConfig.eMappingDefaults.DEFAULT_SILENCEABLE);
            itmArray[iIndex++] = Convert.ToByte(DsConfig.eMappingDefaults.DEFAULT_SILENCE_INHIBIT_TIMER);
            itmArray[iIndex++] = Convert.ToByte(DsConfig.eMappingDefaults.DEFAULT_AUTO_SILENCE_TIMER);
            itmArray[iIndex++] = Convert.ToByte(DsConfig.eMappingDefaults.DEFAULT_AUTO_UNSILENCE_TIMER);
            itmArray[iIndex++] = Convert.ToByte(DsConfig.eMappingDefaults.DEFAULT_STARTUP_DELAY_TIMER);
            // Selection = Y or N - default is Y
            itmArray[iIndex++] = true;
            itmArray[iIndex++] = false;
            itmArray[iIndex++] = false;
            itmArray[iIndex++] = false;
            itmArray[iIndex++] = false;

            for (int Opgcount = 0; Opgcount < lstiOpgId_p.Count; Opgcount++)
            {
                iOpgID_p = lstiOpgId_p[Opgcount];
                // Update Op group ID based on Cause Table
                filter = "[opgId] = " + iOpgID_p;
                // The cause rows of the operational group decide the row shape; only the zone of
                // the first one is checked.
                mapCause = dsConfiguration_f.Tables["OpgMapCause"].Select(filter);

                if (!b1To1Mapping_p)
                {
                    // Normal mode maps every selection to every operational group. Example: two
                    // operational groups and three selections give six pair checks, and each pair
                    // adds rows unless bIsGroupAssigned finds it already present.
                    for (int i = 0; i < _lstcaefSelections.Count; i++)
                    {
                        try
                        {
                            OpgPid_p = _lstcaefSelections[i].bytePID_f;
                            OpgGId_p = _lstcaefSelections[i].uintZRGID_f;
                            if (!bIsGroupAssigned(iOpgID_p, OpgPid_p, OpgGId_p))
                            {
                                // Zone 0 in the cause row selects the single default row; any
                                // other zone selects one row per enabled mapping template. With no
                                // cause row for the operational group, mapCause[0] throws, and
                                // each selection is logged and skipped.
                                if (Convert.ToInt32(mapCause[0]["zone"]) == 0)
                                {
                                    if (dsConfiguration_f.GetVersion() == 1)
                                    {
                                        itmArray[4] = defaultCategory;
                                        // In version 1 the category depends on the group id: 998
                                        // gets the monitor category, 999 gets the fire category,
                                        // and every other id gets the default.
                                        if (OpgGId_p == 998)
                                            itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_MONITOR);
                                        else if (OpgGId_p == 999)
                                            itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_FIRE);
                                    }
                                    itmArray[1] = iOpgID_p;
                                    itmArray[2] = OpgPid_p;
                                    itmArray[3] = OpgGId_p;
                                    dsConfiguration_f.Tables["OpgMapEffect"].LoadDataRow(itmArray, LoadOption.OverwriteChanges);
                                }
                                else if (Convert.ToInt32(mapCause[0]["zone"]) != 0)
                                {
                                    // Template rows copy category, cadence, latching, silenceable
                                    // and the four timers from each enabled mapping template. The
                                    // fixed flags follow the same layout as the default row,
                                    // including the extra column for flash version 3 or more.
                                    foreach (DataRow evg in EvgData)
                                    {
                                        // A fresh array is built for each template row because
                                        // every row carries different template values.
                                        evgItmArray = new object[dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                        int iCount = 0;
                                        evgItmArray[iCount++] = null;
                                        evgItmArray[iCount++] = iOpgID_p;
                                        evgItmArray[iCount++] = OpgPid_p;
                                        evgItmArray[iCount++] = OpgGId_p;
                                        evgItmArray[iCount++] = evg["category"];
                                        evgItmArray[iCount++] = evg["cadence"];
                                        evgItmArray[iCount++] = evg["fLatching"];
                                        //By default, confirmation is disabled
                                        evgItmArray[iCount++] = false;
                                        if (iFlashVersion_p >= 3)
                                            evgItmArray[iCount++] = false;
                                        evgItmArray[iCount++] = evg["fSilenceable"];
                                        evgItmArray[iCount++] = evg["silenceInhibitTimer"];
                                        evgItmArray[iCount++] = evg["autoSilenceTimer"];
                                        evgItmArray[iCount++] = evg["autoUnsilenceTimer"];
                                        evgItmArray[iCount++] = evg["startupDelayTimer"];
                                        evgItmArray[iCount++] = true;
                                        evgItmArray[iCount++] = false;
                                        evgItmArray[iCount++] = false;
                                        evgItmArray[iCount++] = false;
                                        evgItmArray[iCount++] = false;

                                        dsConfiguration_f.Tables["OpgMapEffect"].LoadDataRow(evgItmArray, LoadOption.OverwriteChanges);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                else if (Opgcount < _lstcaefSelections.Count)
                {
                    // One-to-one mode pairs operational group n with selection n. Operational
                    // groups past the last selection get nothing; e.g. with three operational
                    // groups and two selections, only the first two are mapped.
                    try
                    {
                        OpgPid_p = _lstcaefSelections[Opgcount].bytePID_f;
                        OpgGId_p = _lstcaefSelections[Opgcount].uintZRGID_f;
                        if (!bIsGroupAssigned(iOpgID_p, OpgPid_p, OpgGId_p))
                        {
                            // From here the rows are built exactly as in the normal branch, only
                            // for the single paired selection.
                            if (Convert.ToInt32(mapCause[0]["zone"]) == 0)
                            {
                                if (dsConfiguration_f.GetVersion() == 1)
                                {
                                    itmArray[4] = defaultCategory;
                                    if (OpgGId_p == 998)
                                        itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_MONITOR);
                                    else if (OpgGId_p == 999)
                                        itmArray[4] = Convert.ToByte(DsConfig.eEventCategories.EVENT_CAT_FIRE);
                                }
                                itmArray[1] = iOpgID_p;
                                itmArray[2] = OpgPid_p;
                                itmArray[3] = OpgGId_p;
                                dsConfiguration_f.Tables["OpgMapEffect"].LoadDataRow(itmArray, LoadOption.OverwriteChanges);
                            }
                            else if (Convert.ToInt32(mapCause[0]["zone"]) != 0)
                            {
                                foreach (DataRow evg in EvgData)
                                {
                                    evgItmArray = new object[dsConfiguration_f.Tables["OpgMapEffect"].Columns.Count];
                                    int iCount = 0;
                                    evgItmArray[iCount++] = null;
                                    evgItmArray[iCount++] = iOpgID_p;
                                    evgItmArray[iCount++] = OpgPid_p;
                                    evgItmArray[iCount++] = OpgGId_p;
                                    evgItmArray[iCount++] = evg["category"];
                                    evgItmArray[iCount++] = evg["cadence"];
                                    evgItmArray[iCount++] = evg["fLatching"];
                                    //By default, confirmation is disabled
                                    evgItmArray[iCount++] = false;
                                    if (iFlashVersion_p >= 3)
                                        evgItmArray[iCount++] = false;
                                    evgItmArray[iCount++] = evg["fSilenceable"];
                                    evgItmArray[iCount++] = evg["silenceInhibitTimer"];
                                    evgItmArray[iCount++] = evg["autoSilenceTimer"];
                                    evgItmArray[iCount++] = evg["autoUnsilenceTimer"];
                                    evgItmArray[iCount++] = evg["startupDelayTimer"];
                                    evgItmArray[iCount++] = true;
                                    evgItmArray[iCount++] = false;
                                    evgItmArray[iCount++] = false;
                                    evgItmArray[iCount++] = false;
                                    evgItmArray[iCount++] = false;

                                    dsConfiguration_f.Tables["OpgMapEffect"].LoadDataRow(evgItmArray, LoadOption.OverwriteChanges);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            // Accepting changes marks the new effect rows as unchanged in the copy.
            dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
        }

        /// <summary>
        /// Method to check available items are added already or not
        /// </summary>
        /// <param name="_objCE">clsCauseEffect to get the PID,Zone and full names</param>
        /// <returns>true - already exists, false - doesn't exists</returns>
        private Boolean bSearchList(clsCauseEffect _objCE)
        {
            // Linear scan of the selected list that matches panel id, id, panel text and label
            // text. An item that differs in any one of these counts as new.
            bool bExists = false;
            try
            {
                for (int i = 0; i < lstcaefSelList_p.Count; i++)
                {
                    if ((lstcaefSelList_p[i].bytePID_f == _objCE.bytePID_f) && (lstcaefSelList_p[i].strGrpRZoneName_f == _objCE.strGrpRZoneName_f) && (lstcaefSelList_p[i].strPanelName_f == _objCE.strPanelName_f) && (lstcaefSelList_p[i].uintZRGID_f == _objCE.uintZRGID_f))
                    {
                        bExists = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bExists;
        }

        /// <summary>
        /// Returns true when OpgMapEffect already has a row for the operational group with the same
        /// panel id and group id. On any error it logs and returns false, so the caller goes on to
        /// add the row.
        /// </summary>
        private bool bIsGroupAssigned(int _iOpgId, byte _bytePanelId, uint _uintGId)
        {
            string filter = "[opgId] = " + _iOpgId;
            try
            {
                DataRow[] drOpgMap = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                for (int iCount = 0; iCount < drOpgMap.Length; iCount++)
                    if ((Convert.ToByte(drOpgMap[iCount]["panelId"]) == _bytePanelId) && (Convert.ToUInt32(drOpgMap[iCount]["group"]) == _uintGId))
                        return true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return false;

        }

        /// <summary>
        /// Method to select the item and trigger its corresponding events
        /// </summary>
        /// <param name="sender">This object and event will move the selection of item to Selection list with changes in lstcaefAvailList_p, lstcaefSelList_p and Cause table</param>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves the highlighted available items to the selected list. In Cause mode each
                // item gets an OpgMapCause row at once; in Effect mode the items are collected and
                // passed together to vUpdateEffectTable after the loop.
                b1To1Mapping_p = false;
                // The highlighted rows are read into a local list before the backing lists are
                // changed.
                System.Collections.ArrayList localAvArray = lvAvailableList.SelectedObjects;
                List<clsCauseEffect> lstcaefSelections = new List<clsCauseEffect>();

                object[] itmArray = new object[4];
                for (int i = 0; i < localAvArray.Count; i++)
                {
                    lstcaefSelList_p.Add((clsCauseEffect)localAvArray[i]);
                    lstcaefAvailList_p.Remove((clsCauseEffect)localAvArray[i]);
                    // In Cause mode a cause row is added at once, with a null opgId and the SKId
                    // of the panel's output-group mapping header. The SKId is -1 when no header exists.
                    if (strtype_p.Equals("Cause"))
                    {

                        string filter = "[fhdrPid] = " + ((clsCauseEffect)(lvAvailableList.SelectedObjects[i])).bytePID_f + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.DT_NETWORK_MEMBER);
                        DataRow[] dRow = dsConfiguration_f.Tables["flashHeader"].Select(filter);
                        int iSkId = -1;
                        if (dRow.Length > 0)
                            iSkId = Convert.ToInt32(dRow[0]["SKId"]);

                        itmArray = new object[dsConfiguration_f.Tables["OpgMapCause"].Columns.Count];
                        itmArray[0] = iSkId;
                        itmArray[1] = null;
                        itmArray[2] = ((clsCauseEffect)(lvAvailableList.SelectedObjects[i])).bytePID_f;
                        itmArray[3] = ((clsCauseEffect)(lvAvailableList.SelectedObjects[i])).uintZRGID_f;

                        // LoadDataRow updates a row with a matching primary key if the table
                        // defines one; otherwise it adds the row.
                        dsConfiguration_f.Tables["OpgMapCause"].LoadDataRow(itmArray, LoadOption.OverwriteChanges);
                    }
                    else if (strtype_p.Equals("Effect"))
                    {
                        lstcaefSelections.Add((clsCauseEffect)localAvArray[i]);
                    }
                }

                if (strtype_p.Equals("Effect"))
                {
                    // Effect rows are written once for the whole batch, after both backing lists
                    // have been updated.
                    vUpdateEffectTable(lstcaefSelections);
                }

                lvSelList.SetObjects(lstcaefSelList_p);
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                // Accepting marks the new cause rows as unchanged. In Effect mode,
                // vUpdateEffectTable has already accepted its own table.
                dsConfiguration_f.Tables["OpgMapCause"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to select all item and trigger its corresponding events
        /// </summary>
        /// <param name="sender">This object and event will move the selection of list into Selection list with changes in lstcaefAvailList_p, lstcaefSelList_p and Cause table</param>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves every available item to the selected list. In Effect mode the whole
                // selected list, including items selected earlier, goes to vUpdateEffectTable,
                // where bIsGroupAssigned skips pairs that are already mapped.
                b1To1Mapping_p = false;
                object[] itmArray = new object[4];
                for (int i = 0; i < lstcaefAvailList_p.Count; i++)
                {
                    lstcaefSelList_p.Add(lstcaefAvailList_p[i]);
                    if (strtype_p.Equals("Cause"))
                    {
                        string filter = "[fhdrPid] = " + lstcaefAvailList_p[i].bytePID_f + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.DT_NETWORK_MEMBER);
                        DataRow[] dRow = dsConfiguration_f.Tables["flashHeader"].Select(filter);
                        int iSkId = -1;
                        if (dRow.Length > 0)
                            iSkId = Convert.ToInt32(dRow[0]["SKId"]);

                        itmArray = new object[dsConfiguration_f.Tables["OpgMapCause"].Columns.Count];
                        itmArray[0] = iSkId;
                        itmArray[1] = null;
                        itmArray[2] = lstcaefAvailList_p[i].bytePID_f;
                        itmArray[3] = lstcaefAvailList_p[i].uintZRGID_f;

                        dsConfiguration_f.Tables["OpgMapCause"].LoadDataRow(itmArray, LoadOption.OverwriteChanges);
                    }
                }
                if (strtype_p.Equals("Effect"))
                {
                    vUpdateEffectTable(lstcaefSelList_p);
                }
                // The available list is cleared only after the loop, because the loop reads it by
                // index.
                lstcaefAvailList_p.Clear();
                lvSelList.SetObjects(lstcaefSelList_p);
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                dsConfiguration_f.Tables["OpgMapCause"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to DeSelect the item and trigger its corresponding events
        /// </summary>
        /// <param name="sender">This object and event will move the selected item to available list with changes in lstcaefAvailList_p, lstcaefSelList_p and Cause table</param>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves highlighted selected items back to the available list and deletes their
                // table rows. In Cause mode, the first cause row for the zone and panel is removed
                // together with every effect row of its operational group. In Effect mode, the
                // effect rows for the group and panel are removed from each operational group in
                // lstiOpgId_p.
                System.Collections.ArrayList localSelArray = lvSelList.SelectedObjects;
                for (int i = 0; i < localSelArray.Count; i++)
                {
                    lstcaefAvailList_p.Add((clsCauseEffect)localSelArray[i]);
                    lstcaefSelList_p.Remove((clsCauseEffect)localSelArray[i]);

                    if (strtype_p.Equals("Cause"))
                    {
                        string filter = "[zone] = " + ((clsCauseEffect)(lvSelList.SelectedObjects[i])).uintZRGID_f + " AND [panelId] = " + ((clsCauseEffect)(lvSelList.SelectedObjects[i])).bytePID_f;
                        DataRow[] mCause = dsConfiguration_f.Tables["OpgMapCause"].Select(filter);
                        int iOpgId = -1;
                        if (mCause.Length > 0)
                        {
                            iOpgId = Convert.ToInt32(mCause[0]["opgId"]);
                            dsConfiguration_f.Tables["OpgMapCause"].Rows.Remove(mCause[0]);
                        }
                        // When no cause row was found, iOpgId stays -1 and the effect rows are
                        // searched with opgId -1.
                        filter = "[opgId] = " + iOpgId;
                        mCause = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                        if (mCause.Length > 0)
                        {
                            for (int j = 0; j < mCause.Length; j++)
                                dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(mCause[j]);
                        }
                    }
                    else if (strtype_p.Equals("Effect"))
                    {
                        for (int iCount = 0; iCount < lstiOpgId_p.Count; iCount++)
                        {
                            string filter = "[group] = " + ((clsCauseEffect)(lvSelList.SelectedObjects[i])).uintZRGID_f + " AND [panelId] = " + ((clsCauseEffect)(lvSelList.SelectedObjects[i])).bytePID_f + " AND [opgId] = " + lstiOpgId_p[iCount];
                            DataRow[] mEffect = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                            if (mEffect != null && mEffect.Length > 0)
                                for (int j = 0; j < mEffect.Length; j++)
                                    dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(mEffect[j]);
                        }
                    }
                }
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);
                // Both tables are accepted because either mode may have removed rows from them.
                dsConfiguration_f.Tables["OpgMapCause"].AcceptChanges();
                dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Method to DeSelect all item and trigger its corresponding events
        /// </summary>
        /// <param name="sender">This object and event will move the selected list to Available list with changes in lstcaefAvailList_p, lstcaefSelList_p and Cause table</param>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes rows the same way as btnDeSelOne_Click, but for every selected item. The
                // selected list is cleared only after the loop, because the loop reads it by
                // index.
                for (int i = 0; i < lstcaefSelList_p.Count; i++)
                {
                    lstcaefAvailList_p.Add(lstcaefSelList_p[i]);

                    if (strtype_p.Equals("Cause"))
                    {
                        string filter = "[zone] = " + lstcaefSelList_p[i].uintZRGID_f + " AND [panelId] = " + lstcaefSelList_p[i].bytePID_f;
                        DataRow[] mCause = dsConfiguration_f.Tables["OpgMapCause"].Select(filter);
                        int iOpgId = -1;
                        if (mCause.Length > 0)
                        {
                            iOpgId = Convert.ToInt32(mCause[0]["opgId"]);
                            dsConfiguration_f.Tables["OpgMapCause"].Rows.Remove(mCause[0]);
                        }
                        filter = "[opgId] = " + iOpgId;
                        mCause = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                        if (mCause.Length > 0)
                        {
                            for (int iCount = 0; iCount < mCause.Length; iCount++)
                                dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(mCause[iCount]);
                        }
                    }
                    else if (strtype_p.Equals("Effect"))
                    {
                        for (int iCount = 0; iCount < lstiOpgId_p.Count; iCount++)
                        {
                            string filter = "[group] = " + lstcaefSelList_p[i].uintZRGID_f + " AND [panelId] = " + lstcaefSelList_p[i].bytePID_f + " AND [opgId] = " + lstiOpgId_p[iCount];
                            DataRow[] mEffect = dsConfiguration_f.Tables["OpgMapEffect"].Select(filter);
                            if (mEffect != null && mEffect.Length > 0)
                                for (int j = 0; j < mEffect.Length; j++)
                                    dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(mEffect[j]);
                        }
                    }
                }
                lstcaefSelList_p.Clear();
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);
                dsConfiguration_f.Tables["OpgMapCause"].AcceptChanges();
                dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to get available items totally for the selected PID
        /// based on panel selections
        /// This event triggers when there is change in selection.
        /// First clean up the available list and get the items based on selected PIDs.
        /// </summary>
        /// <param name="sender">Panel List Box Action</param>
        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored during load, so the preselection in vGetPanelList does not build the
                // lists before the Load handler does. Afterwards both lists are cleared and
                // rebuilt for every selected panel; with no panel selected, both stay empty.
                if (!bLoadingFirstTime_p)
                {
                    lstcaefAvailList_p.Clear();
                    lvAvailableList.SetObjects(lstcaefAvailList_p);

                    lstcaefSelList_p.Clear();
                    lvSelList.SetObjects(lstcaefSelList_p);
                    if (lbPanelList.SelectedItems.Count > 0)
                    {
                        // The mode string picks zones or groups; any other value leaves both lists
                        // empty.
                        switch (strtype_p)
                        {
                            case ("Cause"):
                                vGetZoneforPanel();
                                break;
                            case ("Effect"):
                                vGetGroupsforPanel();
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to set config file for the config if available cause and effect count selected
        /// </summary>
        /// <param name="sender">OK Button Event</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {

                // The button's DialogResult of OK closes the dialog; this handler only records
                // that the user confirmed.
                bEventsREffectsAdded_f = true;

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Cancel the action by user
        /// </summary>
        /// <param name="sender">Cancel Button Event</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        #endregion Methods

        /// <summary>
        /// Enter without typing Space Button Handling - 
        /// </summary>
        /// <param name="sender">KeyUp Event</param>
        /// <param name="e">1 for enter</param>
        private void AddZonesRGroups_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) acts as OK only after a key-down was seen in this form and
            // while none of the four move buttons has focus, so pressing Enter on a move button
            // does not also confirm. KeyPreview lets the form see the key before the focused
            // control.
            if ((bKeyDown_p) && (e.KeyValue == 13) && (!btnSelAll.Focused) && (!btnDeSelAll.Focused) && (!btnSelOne.Focused) && (!btnDeSelOne.Focused))
                btnOK.PerformClick();
        }

        /// <summary>
        /// Adjust column width when there is change in form size - to make the scroll more clear
        /// </summary>
        /// <param name="sender">Form Resize Event</param>
        private void AddZonesRGroups_Resize(object sender, EventArgs e)
        {
            try
            {
                // Each visible column gets half of the client width left after a vertical scroll
                // bar, e.g. (201 - 17) / 2 = 92 pixels when the scroll bar is 17 wide. Integer
                // division drops any odd pixel.
                olvColumn3.Width = (lvAvailableList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn4.Width = (lvAvailableList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn7.Width = (lvSelList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
                olvColumn8.Width = (lvSelList.ClientSize.Width - SystemInformation.VerticalScrollBarWidth) / 2;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        private void lvAvailableList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a row acts like the single-move button on the current selection.
            btnSelOne_Click(this, e);
        }

        private void lvSelList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a selected row moves the highlighted selected items back, like the
            // single deselect button.
            btnDeSelOne_Click(this, e);
        }

        private void AddZonesRGroups_Load(object sender, EventArgs e)
        {
            try
            {
                // The order matters: the panel list must be filled and selected before the item
                // lists are built. The loading flag is cleared only afterwards, so later panel
                // changes rebuild the lists.
                vGetPanelList();
                switch (strtype_p)
                {
                    case ("Cause"):
                        vGetZoneforPanel();
                        break;
                    case ("Effect"):
                        vGetGroupsforPanel();
                        break;
                }
                bLoadingFirstTime_p = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void AddZonesRGroups_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only arms the Enter handling in the KeyUp handler; nothing clears the flag
                // again.
                bKeyDown_p = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout: the panel list on the left, then the available view, the four move buttons, and
        /// the selected view. OK and Cancel are wired as accept and cancel buttons with matching
        /// dialog results. The panel list allows multi-simple selection, and both item views run in
        /// virtual mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSelPanel = new System.Windows.Forms.Label();
            this.lblAvailableList = new System.Windows.Forms.Label();
            this.btnSelOne = new System.Windows.Forms.Button();
            this.btnSelAll = new System.Windows.Forms.Button();
            this.btnDeSelOne = new System.Windows.Forms.Button();
            this.btnDeSelAll = new System.Windows.Forms.Button();
            this.lblSelList = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lbPanelList = new System.Windows.Forms.ListBox();
            this.lvAvailableList = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.lvSelList = new BrightIdeasSoftware.FastObjectListView();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelPanel
            // 
            this.lblSelPanel.AutoEllipsis = true;
            this.lblSelPanel.AutoSize = true;
            this.lblSelPanel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelPanel.Location = new System.Drawing.Point(5, 7);
            this.lblSelPanel.Name = "lblSelPanel";
            this.lblSelPanel.Size = new System.Drawing.Size(92, 15);
            this.lblSelPanel.TabIndex = 0;
            this.lblSelPanel.Text = "Select a Panel :";
            this.lblSelPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAvailableList
            // 
            this.lblAvailableList.AutoSize = true;
            this.lblAvailableList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAvailableList.Location = new System.Drawing.Point(175, 7);
            this.lblAvailableList.Name = "lblAvailableList";
            this.lblAvailableList.Size = new System.Drawing.Size(222, 15);
            this.lblAvailableList.TabIndex = 0;
            this.lblAvailableList.Text = "Available Zones for the Selected Panel :";
            this.lblAvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelOne
            // 
            this.btnSelOne.AutoSize = true;
            this.btnSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelOne.Location = new System.Drawing.Point(385, 144);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new System.Drawing.Size(45, 25);
            this.btnSelOne.TabIndex = 3;
            this.btnSelOne.Text = ">";
            this.btnSelOne.UseVisualStyleBackColor = true;
            this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
            // 
            // btnSelAll
            // 
            this.btnSelAll.AutoSize = true;
            this.btnSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelAll.Location = new System.Drawing.Point(385, 170);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(45, 25);
            this.btnSelAll.TabIndex = 4;
            this.btnSelAll.Text = ">>";
            this.btnSelAll.UseVisualStyleBackColor = true;
            this.btnSelAll.Click += new System.EventHandler(this.btnSelAll_Click);
            // 
            // btnDeSelOne
            // 
            this.btnDeSelOne.AutoSize = true;
            this.btnDeSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelOne.Location = new System.Drawing.Point(385, 195);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new System.Drawing.Size(45, 25);
            this.btnDeSelOne.TabIndex = 5;
            this.btnDeSelOne.Text = "<";
            this.btnDeSelOne.UseVisualStyleBackColor = true;
            this.btnDeSelOne.Click += new System.EventHandler(this.btnDeSelOne_Click);
            // 
            // btnDeSelAll
            // 
            this.btnDeSelAll.AutoSize = true;
            this.btnDeSelAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelAll.Location = new System.Drawing.Point(385, 220);
            this.btnDeSelAll.Name = "btnDeSelAll";
            this.btnDeSelAll.Size = new System.Drawing.Size(45, 25);
            this.btnDeSelAll.TabIndex = 6;
            this.btnDeSelAll.Text = "<<";
            this.btnDeSelAll.UseVisualStyleBackColor = true;
            this.btnDeSelAll.Click += new System.EventHandler(this.btnDeSelAll_Click);
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelList.Location = new System.Drawing.Point(435, 7);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new System.Drawing.Size(98, 15);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Zones :";
            this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(336, 383);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 25);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(412, 383);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 25);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbPanelList
            // 
            this.lbPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbPanelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPanelList.FormattingEnabled = true;
            this.lbPanelList.ItemHeight = 15;
            this.lbPanelList.Location = new System.Drawing.Point(5, 27);
            this.lbPanelList.Name = "lbPanelList";
            this.lbPanelList.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbPanelList.Size = new System.Drawing.Size(167, 347);
            this.lbPanelList.TabIndex = 1;
            this.lbPanelList.SelectedValueChanged += new System.EventHandler(this.lbPanelList_SelectedValueChanged);
            // 
            // lvAvailableList
            // 
            this.lvAvailableList.AllColumns.Add(this.olvColumn1);
            this.lvAvailableList.AllColumns.Add(this.olvColumn3);
            this.lvAvailableList.AllColumns.Add(this.olvColumn4);
            this.lvAvailableList.AllColumns.Add(this.olvColumn1);
            this.lvAvailableList.AllColumns.Add(this.olvColumn2);
            this.lvAvailableList.AllColumns.Add(this.olvColumn3);
            this.lvAvailableList.AllColumns.Add(this.olvColumn4);
            this.lvAvailableList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvAvailableList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvAvailableList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn3,
            this.olvColumn4});
            this.lvAvailableList.FullRowSelect = true;
            this.lvAvailableList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAvailableList.HideSelection = false;
            this.lvAvailableList.Location = new System.Drawing.Point(178, 27);
            this.lvAvailableList.Name = "lvAvailableList";
            this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
            this.lvAvailableList.SelectColumnsOnRightClick = false;
            this.lvAvailableList.ShowGroups = false;
            this.lvAvailableList.ShowSortIndicators = false;
            this.lvAvailableList.Size = new System.Drawing.Size(201, 350);
            this.lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAvailableList.TabIndex = 2;
            this.lvAvailableList.UseCompatibleStateImageBehavior = false;
            this.lvAvailableList.View = System.Windows.Forms.View.Details;
            this.lvAvailableList.VirtualMode = true;
            this.lvAvailableList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAvailableList_MouseDoubleClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = null;
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.IsVisible = false;
            this.olvColumn1.MaximumWidth = 0;
            this.olvColumn1.MinimumWidth = 0;
            this.olvColumn1.Text = "PID";
            this.olvColumn1.Width = 0;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = null;
            this.olvColumn3.IsEditable = false;
            this.olvColumn3.Text = "Panel";
            this.olvColumn3.Width = 96;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = null;
            this.olvColumn4.IsEditable = false;
            this.olvColumn4.Text = "Zone";
            this.olvColumn4.Width = 105;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = null;
            this.olvColumn2.DisplayIndex = 1;
            this.olvColumn2.IsEditable = false;
            this.olvColumn2.IsVisible = false;
            this.olvColumn2.MaximumWidth = 0;
            this.olvColumn2.MinimumWidth = 0;
            this.olvColumn2.Text = "ZRGID";
            this.olvColumn2.Width = 0;
            // 
            // lvSelList
            // 
            this.lvSelList.AllColumns.Add(this.olvColumn5);
            this.lvSelList.AllColumns.Add(this.olvColumn6);
            this.lvSelList.AllColumns.Add(this.olvColumn7);
            this.lvSelList.AllColumns.Add(this.olvColumn8);
            this.lvSelList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvSelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvSelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn5,
            this.olvColumn7,
            this.olvColumn8});
            this.lvSelList.FullRowSelect = true;
            this.lvSelList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSelList.Location = new System.Drawing.Point(438, 27);
            this.lvSelList.Name = "lvSelList";
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.ShowSortIndicators = false;
            this.lvSelList.Size = new System.Drawing.Size(215, 350);
            this.lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelList.TabIndex = 7;
            this.lvSelList.UseCompatibleStateImageBehavior = false;
            this.lvSelList.View = System.Windows.Forms.View.Details;
            this.lvSelList.VirtualMode = true;
            this.lvSelList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvSelList_MouseDoubleClick);
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = null;
            this.olvColumn5.IsEditable = false;
            this.olvColumn5.IsVisible = false;
            this.olvColumn5.MaximumWidth = 0;
            this.olvColumn5.MinimumWidth = 0;
            this.olvColumn5.Text = "PID";
            this.olvColumn5.Width = 0;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = null;
            this.olvColumn6.DisplayIndex = 1;
            this.olvColumn6.IsEditable = false;
            this.olvColumn6.IsVisible = false;
            this.olvColumn6.MaximumWidth = 0;
            this.olvColumn6.MinimumWidth = 0;
            this.olvColumn6.Text = "ZRGID";
            this.olvColumn6.Width = 0;
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = null;
            this.olvColumn7.IsEditable = false;
            this.olvColumn7.Text = "Panel";
            this.olvColumn7.Width = 99;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = null;
            this.olvColumn8.IsEditable = false;
            this.olvColumn8.Text = "Zone";
            this.olvColumn8.Width = 105;
            // 
            // AddZonesRGroups
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(662, 416);
            this.Controls.Add(this.lvAvailableList);
            this.Controls.Add(this.lblSelPanel);
            this.Controls.Add(this.btnSelOne);
            this.Controls.Add(this.lbPanelList);
            this.Controls.Add(this.lblAvailableList);
            this.Controls.Add(this.lblSelList);
            this.Controls.Add(this.btnSelAll);
            this.Controls.Add(this.lvSelList);
            this.Controls.Add(this.btnDeSelOne);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDeSelAll);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(678, 339);
            this.Name = "AddZonesRGroups";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add Zones";
            this.Load += new System.EventHandler(this.AddZonesRGroups_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddZonesRGroups_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AddZonesRGroups_KeyUp);
            this.Resize += new System.EventHandler(this.AddZonesRGroups_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Item of the available and selected lists - panel and zone / group
        /// </summary>
        private class clsCauseEffect
        {
            /// <summary>
            /// Id of the zone, group or offset template shown in one row of either list.
            /// </summary>
            private uint uintZRGID_p;
            private byte bytePID_p;
            private string strGrpRZoneName_p;
            private string strPanelName_p;

            /// <summary>
            /// Zone number or group id. For operational-group templates it carries the
            /// SK_MAX_GROUPS + 1 offset.
            /// </summary>
            public uint uintZRGID_f
            {
                get { return uintZRGID_p; }
                set { uintZRGID_p = value; }
            }

            /// <summary>
            /// Panel id recovered from the "panelId-name" text of the panel list.
            /// </summary>
            public byte bytePID_f
            {
                get { return bytePID_p; }
                set { bytePID_p = value; }
            }

            /// <summary>
            /// Display text in "number-name" form. For templates the number shown is the template's
            /// own number, without the offset.
            /// </summary>
            public string strGrpRZoneName_f
            {
                get { return strGrpRZoneName_p; }
                set { strGrpRZoneName_p = value; }
            }

            /// <summary>
            /// Full panel list text, "panelId-name", shown in the Panel column.
            /// </summary>
            public string strPanelName_f
            {
                get { return strPanelName_p; }
                set { strPanelName_p = value; }
            }

            /// <summary>
            /// Stores the two ids and the two display texts. bSearchList compares all four when
            /// deciding whether an item is already selected.
            /// </summary>
            public clsCauseEffect(byte _bytePID, uint _uintZRGID, string _strPanelName, string _strGrpRZoneName)
            {
                bytePID_p = _bytePID;
                uintZRGID_p = _uintZRGID;
                strPanelName_f = _strPanelName;
                strGrpRZoneName_f = _strGrpRZoneName;
            }
        }

    }
}
