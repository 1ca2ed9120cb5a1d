/*
 * Lets the user pick zones ("Cause" mode) or groups and templates ("Effect" mode) for one or more
 * panels, and writes each pick straight into the OpgMapCause or OpgMapEffect table of
 * PanelManager.tempPanel's configuration DataSet. The constructor fixes the mode and the OPG ids.
 * Load fills the panel list and then builds two lists of clsCauseEffect items, available and
 * selected, which two FastObjectListViews show. The four arrow buttons move items between the
 * lists, add or remove the matching table rows at once, and call AcceptChanges. Changing the panel
 * selection rebuilds both lists from the tables, so the table edits are already made before OK or
 * Cancel is pressed.
 */
using BrightIdeasSoftware;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using PanelInterface;
using static PanelInterface.Enums;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// All table reads and writes go through PanelManager.tempPanel, which the main constructor
    /// points at PanelManager.currentPanel. The dialog state is held in strtype_p, the OPG ids and
    /// the two item lists; the views always show those same list instances.
    /// </summary>
    public class AddZonesRGroups : System.Windows.Forms.Form
    {
        #region "Class members"

        /// <summary>
        /// Row object shown in both views. It holds the panel id, the zone, group or template
        /// number, the panel's list-box text and the "number-name" item text. List.Remove finds it
        /// by reference because no Equals override exists, while bSearchList compares all four
        /// values.
        /// </summary>
        private class clsCauseEffect
        {
            #region "Localized members"
            /// <summary>
            /// Zone number in Cause mode. In Effect mode it is a group number, or a template number
            /// with iTemplateBase added, as built in vGetGroupsforPanel.
            /// </summary>
            private uint uintZRGID_p;
            private byte bytePID_p;
            /// <summary>
            /// Display text built as the row's number, a '-', and its name column.
            /// </summary>
            private string strGrpRZoneName_p;
            /// <summary>
            /// Text of the panel's list-box entry, in the "panelId-name" form that vGetPanelList
            /// builds.
            /// </summary>
            private string strPanelName_p;

            #endregion

            #region "Properties"

            public uint uintZRGID_f
            {
                get
                {
                    return uintZRGID_p;
                }
                set
                {
                    uintZRGID_p = value;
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

            public string strGrpRZoneName_f
            {
                get
                {
                    return strGrpRZoneName_p;
                }
                set
                {
                    strGrpRZoneName_p = value;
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
            

            #endregion

            

            /// <summary>
            /// Arguments come in the order panel id, number, panel text, item text, which differs
            /// from the order of the fields above.
            /// </summary>
            public clsCauseEffect(byte _bytePID,
                                  uint _uintZRGID,string _strPanelName, string _strGrpRZoneName)
            {
                bytePID_p = _bytePID;
                uintZRGID_p = _uintZRGID;
                strPanelName_f = _strPanelName;
                strGrpRZoneName_f = _strGrpRZoneName;
            }
        }

        #endregion

        #region "Global variables"

        /// <summary>
        /// Mode string from the caller. Only "Cause" and "Effect" are acted on; any other value,
        /// including the empty default, makes Load build no list.
        /// </summary>
        private string strtype_p = string.Empty;
        /// <summary>
        /// Panel entries in "panelId-name" form that vGetPanelList preselects; they must match the
        /// list-box text exactly.
        /// </summary>
        public List<string> lststrLastSelPID_f;
        /// <summary>
        /// Set by OK so the caller can tell that OK was used; the table rows themselves change as
        /// items move.
        /// </summary>
        public bool bEventsREffectsAdded_f;

        /// <summary>
        /// True until Load finishes. While it is set, panel-list selection events are ignored and
        /// the loaders add items without the bSearchList check.
        /// </summary>
        private bool bLoadingFirstTime_p = true;
        /// <summary>
        /// Read from the first NetworkComputer row in the constructor. At 3 or above,
        /// vUpdateEffectTable inserts one extra notify-on-silence value into each OpgMapEffect row,
        /// which shifts every later column by one.
        /// </summary>
        private int iFlashVersion_p = 1;

        /// <summary>
        /// OPG ids being edited. Only Effect mode assigns it, and only Effect-mode paths read it,
        /// so in Cause mode it stays null without being touched.
        /// </summary>
        private List<int> lstiOpgId_p;
        /// <summary>
        /// The available and selected lists are handed to the views by SetObjects, so every change
        /// must be followed by another SetObjects call before it shows.
        /// </summary>
        private List<clsCauseEffect>lstcaefAvailList_p;    
        private List<clsCauseEffect>lstcaefSelList_p;
        /// <summary>
        /// Scratch reference that the loaders reuse for each newly built item.
        /// </summary>
        private clsCauseEffect caefCE_p;        
        /// <summary>
        /// When the flash version is above 1, this picks SITE_EVENT or NON_SITE_EVENT as the
        /// default category of new effect rows; vSetSiteEventTrue sets it.
        /// </summary>
        private bool bSiteEvent_p;
        /// <summary>
        /// Set on the first KeyDown the form sees. KeyUp acts on Enter only after that.
        /// </summary>
        private bool bKeyDown_p;
        private bool b1To1Mapping_p; // flag to determine whether multi to multi mapping is to be done.

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblSelPanel;
        private System.Windows.Forms.Label lblAvailableList;
        private Button btnSelOne;
        private Button btnSelAll;
        private Button btnDeSelOne;
        private Button btnDeSelAll;
        private System.Windows.Forms.Label lblSelList;
        private FastObjectListView lvAvailableList;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private FastObjectListView lvSelList;
        private OLVColumn olvColumn5;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn8;
        private Button btnOK;
        private Button btnCancel;
        private ListBox lbPanelList;

        #endregion

        #region "Methods"

        /// <summary>
        /// Parameterless constructor. strtype_p stays empty, so vSetUIText shows the zone wording
        /// and Load runs neither loader.
        /// </summary>
        public AddZonesRGroups()
        {
            InitializeComponent();
            vSetUIText();
        }

        /// <summary>
        /// _strSender picks the mode, _lstiSelOpgId gives the OPG ids (kept only in Effect mode)
        /// and _lststrSelPID gives the panel entries to preselect. Any exception is logged, and the
        /// dialog still opens with whatever setup had completed.
        /// </summary>
        public AddZonesRGroups(string _strSender, List<int> _lstiSelOpgId, List<string> _lststrSelPID)
        {
            InitializeComponent();
            try
            {
                // Every later read and write goes to tempPanel, so it is pointed at the current
                // panel before anything touches the configuration.
                PanelManager.tempPanel = PanelManager.currentPanel;

                strtype_p = _strSender;
                lststrLastSelPID_f = _lststrSelPID;

                lstcaefAvailList_p = new List<clsCauseEffect>();
                lstcaefSelList_p = new List<clsCauseEffect>();
                // Only Effect mode keeps the OPG ids; Cause mode writes cause rows with a null
                // opgId instead.
                if (strtype_p.Equals("Effect"))
                {
                    lstiOpgId_p = _lstiSelOpgId;
                }

                // Columns 1-4 feed the available view and columns 5-8 feed the selected view from
                // the same clsCauseEffect properties. The PID and number columns are hidden with
                // zero width and serve only as sort keys.
                olvColumn1.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).bytePID_f; };
                olvColumn2.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).uintZRGID_f; };
                olvColumn3.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strPanelName_f; };
                olvColumn4.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strGrpRZoneName_f; };

                olvColumn5.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).bytePID_f; };
                olvColumn6.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).uintZRGID_f; };
                olvColumn7.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strPanelName_f; };
                olvColumn8.AspectGetter = delegate (object x) { return ((clsCauseEffect)x).strGrpRZoneName_f; };

                // The sort is by the hidden PID column first and then by the hidden number column.
                // Both aspects are numeric, so items group by panel and run in numeric order, for
                // example panel 1 zone 2, panel 1 zone 10, panel 2 zone 1.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = olvColumn2;
                lvAvailableList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
                lvSelList.SecondarySortColumn = olvColumn6;
                lvSelList.SecondarySortOrder = System.Windows.Forms.SortOrder.Ascending;

                //Set the flash version
                DataTable dtbl = (DataTable)((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["NetworkComputer"];
                // Row 0 must exist. If it does not, the exception skips the Forge handling and
                // vSetUIText below, and is only logged.
                iFlashVersion_p = Convert.ToInt16(dtbl.Rows[0]["flashVersion"]);


                //different computers and panel interactions are not supported in SWIFT.
                if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.eForge)
                {
                    // In Forge the panel list and its label are hidden, but vGetPanelList still
                    // fills and selects it, because the loaders read their panels from it.
                    lbPanelList.Visible = false;
                    lblSelPanel.Visible = false;
                }


                // Runs last because the wording depends on strtype_p, which is set above.
                vSetUIText();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Effect mode uses group wording and every other mode uses zone wording. In Forge the
        /// available-list label gets a fixed English text instead of a language lookup. Exceptions
        /// are logged, which leaves the designer texts in place.
        /// </summary>
        private void vSetUIText()
        {
            try
            {

                if (strtype_p.Equals("Effect"))
                {
                    this.Text = clsLang.strGetValue(clsLang.SKSS_SELMAPGRPS);

                    //the text 'Available Groups' is to be displayed in forge only, so set it here as a work around.
                    lblAvailableList.Text = (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.eForge) ? "Available Groups" : clsLang.strGetValue(clsLang.SKSS_AVGROUPS);

                    lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDGROUPS);
                    olvColumn4.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
                    olvColumn8.Text = clsLang.strGetValue(clsLang.SKSS_GROUP);
                }
                else
                {
                    this.Text = clsLang.strGetValue(clsLang.SKSS_SELMAPZONES);

                    lblAvailableList.Text = (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.eForge) ? "Available Zones" : clsLang.strGetValue(clsLang.SKSS_AVZONES);

                    lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDZONES);
                    olvColumn4.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
                    olvColumn8.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
                }
                // The Panel column headers, the panel label and the buttons read the same in both
                // modes.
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
        /// Must be called before any item is moved, because vUpdateEffectTable reads bSiteEvent_p
        /// when it builds the default effect row.
        /// </summary>
        public void vSetSiteEventTrue()
        {
            bSiteEvent_p = true;
        }

        /// <summary>
        /// Fills the panel list box from the NetworkMember rows in panelId order and selects the
        /// entries listed in lststrLastSelPID_f. It runs from Load while bLoadingFirstTime_p is
        /// still true, so the selections it makes do not start a rebuild.
        /// </summary>
        private void vGetPanelList()
        {
            try
            {
                // An empty filter returns every row, sorted here by panelId.
                DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["NetworkMember"].Select("", "panelId ASC");
                string strPanel = string.Empty;
                foreach (DataRow dr in drFound)
                {
                    // This text is both what the user sees and what the loaders parse for the
                    // panel id. It must therefore begin with the numeric id followed by '-', as in
                    // "3-Main".
                    strPanel = dr["panelId"]?.ToString() + "-" + dr["name"]?.ToString();
                    lbPanelList.Items.Add(strPanel);

                    // Exact string match, so an entry whose name text differs is not preselected.
                    if (lststrLastSelPID_f.Contains(strPanel))
                    {
                        lbPanelList.SelectedItem = strPanel;
                    }


                }
                // Outside Forge, the first panel is selected when nothing was preselected. In
                // Forge, Cause mode selects every panel, and Effect mode keeps only the
                // preselected ones.
                if (clsBrand.SKSSBrand != clsSharedProp.eSKSSBrands.eForge)
                {
                    if (lststrLastSelPID_f.Count == 0 && lbPanelList.Items.Count > 0)
                    {
                        lbPanelList.SelectedItem = lbPanelList.Items[0];
                    }
                }
                else if (strtype_p == "Cause")
                {
                    // The list box is MultiSimple, so adding each item to SelectedItems leaves all
                    // of them selected.
                    for (int i = 0; i < lbPanelList.Items.Count; i++)
                    {
                        object item = lbPanelList.Items[i];
                        lbPanelList.SelectedItems.Add(item);

                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds both lists for Cause mode. For each selected panel it reads the panel's Zone
        /// rows under the SKId from FindZoneSKID. Zones with no OpgMapCause row for that panel go
        /// to the available list, and zones with such a row go to the selected list. Both lists are
        /// then handed to the views.
        /// </summary>
        private void vGetZoneforPanel()
        {
            string stringFind = string.Empty;
            string strZonePointLabel = string.Empty;
            byte bytePID = 0;
            int iMappedZoneId = 0;
            uint uintZoneNo = 0;
            int iPnlIndex = 0;
            int iRowIndex = 0;
            int iLength = 0;
            DataRow[] drFound;
            // Copies the selected list-box strings first, so the loop works on a fixed snapshot.
            string[] strArrSelectedValue = new string[lbPanelList.SelectedItems.Count];
            lbPanelList.SelectedItems.CopyTo(strArrSelectedValue, 0);
            // Both lists are emptied before the tables are read, so the result reflects only the
            // stored rows and no earlier moves.
            lstcaefAvailList_p.Clear();
            lstcaefSelList_p.Clear();// to remove the previously selected items.

            try
            {
                #region "All zones for the panel"

                for (iPnlIndex = 0; iPnlIndex < strArrSelectedValue.Length; iPnlIndex++)
                {
                    // The panel id is the text before the first '-', so "3-Main" gives 3. Text
                    // that is not a number from 0 to 255 throws; the outer handler catches it, and
                    // both views are then left unrefreshed.
                    bytePID = Convert.ToByte(strArrSelectedValue[iPnlIndex].Split('-')[0]);

                    stringFind = string.Empty;
                    #region Zones that are not mapped to cause
                    try
                    {
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Select("[zone] = 0 AND [panelId] = " + bytePID.ToString());
                    }
                    catch (Exception ex)
                    {   
                        clsLogger.LogMessageToFile(ex);
                    }

                    // Zone rows belong to a panel through this SKId, not through a panel id
                    // column.
                    iMappedZoneId = PanelManager.tempPanel.FindZoneSKID(bytePID);
                    stringFind= "[SKId] = " + iMappedZoneId.ToString();

                #region exclude zones if it has already been mapped
                try
                {
                    // Builds a NOT IN list from every zone number in this panel's OpgMapCause
                    // rows, including the 0 of rows with an unset zone. Zones 0, 4 and 7 give
                    // "[SKId] = n AND [number] NOT IN (0,4,7)". With no rows, only the SKId test
                    // remains and every zone is available.
                    drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Select("[panelId] = " + bytePID.ToString());
                    if (drFound.Length > 0)
                    {
                        stringFind += " AND [number] NOT IN (";
                        iRowIndex = 0;
                        iLength = 0;
                        for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                        {
                            iLength++;
                            stringFind += drFound[iRowIndex]["zone"]?.ToString();
                            // A comma follows every value except the last, which iLength counts.
                            if (iLength != drFound.Length)
                            {
                                stringFind += ",";
                            }
                        }
                        stringFind += ")";
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
                #endregion

                    try
                    {
                        // The zones come back in number order.
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["Zone"].Select(stringFind, "number ASC");
                        /// (this option would give all zones without considering sen or flow type and 
                        /// but we need to exclude the zones which are already mapped)
                        if (drFound.Length > 0)
                        {
                            iRowIndex = 0;
                            for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                            {
                                // Zone numbers must fit 0-65535. A larger value throws, and the
                                // catch below ends this panel's available-list step, though its
                                // selected-list step still runs.
                                uintZoneNo = Convert.ToUInt16(drFound[iRowIndex]["number"]);
                                strZonePointLabel = uintZoneNo.ToString() + "-" + drFound[iRowIndex]["name"].ToString();

                                // Each item carries its panel's list-box text, so items from
                                // several panels can be told apart in the Panel column.
                                caefCE_p = new clsCauseEffect(bytePID, uintZoneNo, strArrSelectedValue[iPnlIndex], strZonePointLabel);

                                // After the first load, an item is left out if the selected list
                                // already holds one with the same PID, number, panel text and
                                // label. During the first load every match is added.
                                if (!bLoadingFirstTime_p)
                                {
                                    if (!bSearchList(caefCE_p))
                                    {
                                        lstcaefAvailList_p.Add(caefCE_p);
                                    }
                                }
                                else
                                {
                                    lstcaefAvailList_p.Add(caefCE_p);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                    #endregion // Zones not mapped yet
                    #region selected list
                    // Uses the same query as above with IN instead of NOT IN, so each zone of the
                    // panel matches exactly one of the two queries.
                    stringFind = "[SKId] = " + iMappedZoneId.ToString();
                    bool bHasMappedZones = false;
                    try
                    {
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Select("[panelId] = " + bytePID.ToString());
                        // With no cause rows, the Zone table is not queried at all, because the
                        // bare SKId filter would return every zone as selected.
                        bHasMappedZones = (drFound.Length > 0);

                        if (drFound.Length > 0)
                        {
                            stringFind += " AND [number] IN (";
                            iRowIndex = 0;
                            iLength = 0;
                            for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                            {
                                iLength++;
                                stringFind += drFound[iRowIndex]["zone"]?.ToString();
                                if (iLength != drFound.Length)
                                {
                                    stringFind += ",";
                                }
                            }
                            stringFind += ")";
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    try
                    {
                        drFound = bHasMappedZones ? ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["Zone"].Select(stringFind, "number ASC") : new DataRow[0];

                        if (drFound.Length > 0)
                        {
                            iRowIndex = 0;
                            for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                            {
                                // Builds the item the same way as the available step, so an item
                                // keeps the same values whichever list it lands in.
                                uintZoneNo = Convert.ToUInt16(drFound[iRowIndex]["number"]);
                                strZonePointLabel = uintZoneNo.ToString() + "-" + drFound[iRowIndex]["name"].ToString();

                                caefCE_p = new clsCauseEffect(bytePID, uintZoneNo, strArrSelectedValue[iPnlIndex], strZonePointLabel);
                                if (!bLoadingFirstTime_p)
                                {
                                    if (!bSearchList(caefCE_p))
                                    {
                                        lstcaefSelList_p.Add(caefCE_p);
                                    }
                                }
                                else
                                {
                                    lstcaefSelList_p.Add(caefCE_p);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                    #endregion
                }
                #endregion
                // Both views receive the rebuilt lists only after every selected panel has been
                // processed.
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Effect-mode counterpart of vGetZoneforPanel. For each selected panel it finds the groups
        /// or templates that every OPG in lstiOpgId_p already maps to and puts them in the selected
        /// list. Every other visible group and every other template of that panel goes to the
        /// available list. It does not clear the lists itself: Load starts with empty lists, and
        /// lbPanelList_SelectedValueChanged clears them before calling it.
        /// </summary>
        private void vGetGroupsforPanel()
        {
            string stringFind = string.Empty;
            string strEventGroup = string.Empty;
            bool bIsFlagSet = false;
            byte bytePID = 0;
            int iMappedRGroupId = 0;
            int iPnlIndex = 0;
            int iRowIndex = 0;
            int iLength = 0;
            uint uintGroupNo = 0;
            List<uint> lstuintMappedGrp;
            DataRow[] drFound;
            DataRow[] drFoundG;

            // These hold the numbers found mapped to every OPG, split into plain groups and
            // templates. They feed the NOT IN filters for the available list.
            List<uint> lstuintSR1Grp;
            List<uint> lstuintSR1Opgt;

            string[] strArrSelectedValue = new string[lbPanelList.SelectedItems.Count];
            lbPanelList.SelectedItems.CopyTo(strArrSelectedValue, 0);
            #region Selected list
            try
            {
                for (iPnlIndex = 0; iPnlIndex < strArrSelectedValue.Length; iPnlIndex++)
                {
                    // The three number lists start fresh for each panel, so one panel's selections
                    // never filter another panel's available items.
                    lstuintMappedGrp = new List<uint>();
                    lstuintSR1Grp = new List<uint>();
                    lstuintSR1Opgt = new List<uint>();
                    bytePID = Convert.ToByte(strArrSelectedValue[iPnlIndex].Split('-')[0]);

                    // Panel 3 with OPG ids 5 and 7 gives "[panelId] = 3 AND [opgId] IN (5,7)".
                    stringFind = "[panelId] = " + bytePID.ToString() + " AND [opgId] IN (";
                    iRowIndex = 0;
                    iLength = 0;
                    for (iRowIndex = 0; iRowIndex < lstiOpgId_p.Count; iRowIndex++)
                    {
                        iLength++;
                        stringFind += lstiOpgId_p[iRowIndex].ToString();
                        if (iLength != lstiOpgId_p.Count)
                        {
                            stringFind += ",";
                        }
                    }
                    stringFind += ")";
                    try
                    {
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select(stringFind);
                        iLength = 0;
                        for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                        {
                            // Collects the distinct group numbers mapped to any of the OPGs for
                            // this panel.
                            uintGroupNo = (uint)Convert.ToUInt16(drFound[iRowIndex]["group"]);
                            if (!lstuintMappedGrp.Contains(uintGroupNo))
                            {
                                lstuintMappedGrp.Add(uintGroupNo);
                            }
                        }

                        iLength = 0;
                        // A group counts as selected only when each OPG has a row for it. The
                        // inner loop stops at the first OPG without one and leaves bIsFlagSet
                        // false. With OPGs 5 and 7, group 2 mapped to both is selected, while
                        // group 3 mapped only to 5 stays available.
                        for (iRowIndex = 0; iRowIndex < lstuintMappedGrp.Count; iRowIndex++)
                        {
                            uintGroupNo = lstuintMappedGrp[iRowIndex];
                            iLength = 0;
                            stringFind = string.Empty;
                            for (iLength = 0; iLength < lstiOpgId_p.Count; iLength++)
                            {
                                stringFind = "[opgId] = " + lstiOpgId_p[iLength].ToString() + " AND [panelId] = " + bytePID.ToString() + " AND [group] = " + uintGroupNo.ToString();
                                try
                                {
                                    drFoundG = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select(stringFind);
                                    if (drFoundG.Length > 0)
                                    {
                                        bIsFlagSet = true;
                                    }
                                    else
                                    {
                                        bIsFlagSet = false;
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }

                            if (bIsFlagSet == true)
                            {
                                //check the type of opgId either Group or template
                                if (uintGroupNo <= Convert.ToUInt16(eMinMaxMiscConstants.iTemplateBase))
                                {
                                    lstuintSR1Grp.Add(uintGroupNo);

                                    // The number is recorded before the lookup. Only a visible
                                    // Group row produces a selected item.
                                    iMappedRGroupId = PanelManager.tempPanel.OLDDSCONFIG.FindGroupSKID(bytePID);
                                    stringFind = "[SKId] = " + iMappedRGroupId.ToString() + " AND [visible] = true AND [number] = " + uintGroupNo.ToString();

                                    DataRow[] drGroup = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["Group"].Select(stringFind);
                                    if ((drGroup != null) && (drGroup.Length > 0))
                                    {
                                        strEventGroup = drGroup[0]["number"].ToString() + "-" + drGroup[0]["name"].ToString();
                                        caefCE_p = new clsCauseEffect(bytePID, Convert.ToUInt16(drGroup[0]["number"]), strArrSelectedValue[iPnlIndex], strEventGroup);
                                        // The item is added only when a visible Group row matched.
                                        lstcaefSelList_p.Add(caefCE_p);
                                    }
                                }
                                else
                                {
                                    lstuintSR1Opgt.Add(uintGroupNo);

                                    // Template rows are looked up by their own number, so
                                    // iTemplateBase is subtracted. The item keeps the offset
                                    // number, so it still matches the group column of
                                    // OpgMapEffect.
                                    iMappedRGroupId = PanelManager.tempPanel.OLDDSCONFIG.FindOpgTemplateSKID(bytePID);
                                    stringFind = "[SKId] = " + iMappedRGroupId.ToString() + " AND [number] = " + (uintGroupNo - Convert.ToUInt16(eMinMaxMiscConstants.iTemplateBase)).ToString();

                                    DataRow[] drGroup = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgTemplate"].Select(stringFind);
                                    if ((drGroup != null) && (drGroup.Length > 0))
                                    {
                                        strEventGroup = drGroup[0]["number"].ToString() + "-" + drGroup[0]["name"].ToString();
                                        caefCE_p = new clsCauseEffect(bytePID, uintGroupNo, strArrSelectedValue[iPnlIndex], strEventGroup);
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

                    iLength = 0;
                    // Available groups are the visible Group rows under this panel's group SKId
                    // minus those already selected, for example "[SKId] = n AND [visible] = true
                    // AND [number] NOT IN (2,4)".
                    iMappedRGroupId = PanelManager.tempPanel.FindGroupSKID(bytePID);
                    stringFind = "[SKId] = " + iMappedRGroupId.ToString() + " AND [visible] = true ";
                    if (lstuintSR1Grp.Count > 0)
                    {
                        stringFind += " AND [number] NOT IN (";
                        iRowIndex = 0;
                        for (iRowIndex = 0; iRowIndex < lstuintSR1Grp.Count; iRowIndex++)
                        {
                            iLength++;
                            stringFind += lstuintSR1Grp[iRowIndex].ToString();
                            if (iLength != lstuintSR1Grp.Count)
                            {
                                stringFind += ",";
                            }
                        }
                        stringFind += ")";
                    }
                    try
                    {
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["Group"].Select(stringFind, "number ASC");
                        iLength = 0;
                        for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                        {
                            strEventGroup = drFound[iRowIndex]["number"].ToString() + "-" + drFound[iRowIndex]["name"].ToString();
                            caefCE_p = new clsCauseEffect(bytePID, Convert.ToUInt16(drFound[iRowIndex]["number"]), strArrSelectedValue[iPnlIndex], strEventGroup);

                            // Same rule as in the zone loader: after the first load, items already
                            // in the selected list are skipped.
                            if (!bLoadingFirstTime_p)
                            {
                                if (!bSearchList(caefCE_p))
                                {
                                    lstcaefAvailList_p.Add(caefCE_p);
                                }
                            }
                            else
                            {
                                lstcaefAvailList_p.Add(caefCE_p);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    iLength = 0;
                    // Available templates are every OpgTemplate row under the panel's template
                    // SKId except the selected ones. The NOT IN values have iTemplateBase removed
                    // so they compare with the table's own numbers.
                    iMappedRGroupId = PanelManager.tempPanel.FindOpgTemplateSKID(bytePID);
                    stringFind = "[SKId] = " + iMappedRGroupId.ToString();
                    if (lstuintSR1Opgt.Count > 0)
                    {
                        stringFind += " AND [number] NOT IN (";
                        iRowIndex = 0;
                        for (iRowIndex = 0; iRowIndex < lstuintSR1Opgt.Count; iRowIndex++)
                        {
                            iLength++;
                            stringFind += (lstuintSR1Opgt[iRowIndex] - Convert.ToUInt16(eMinMaxMiscConstants.iTemplateBase)).ToString();
                            if (iLength != lstuintSR1Opgt.Count)
                            {
                                stringFind += ",";
                            }
                        }
                        stringFind += ")";
                    }
                    try
                    {
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgTemplate"].Select(stringFind, "number ASC");
                        iLength = 0;
                        for (iRowIndex = 0; iRowIndex < drFound.Length; iRowIndex++)
                        {
                            strEventGroup = drFound[iRowIndex]["number"].ToString() + "-" + drFound[iRowIndex]["name"].ToString();
                            // Adding iTemplateBase back gives the number stored in OpgMapEffect.
                            // The sum must fit 0-65535, or the catch below ends this panel's
                            // template step.
                            uintGroupNo = Convert.ToUInt16(Convert.ToUInt16(drFound[iRowIndex]["number"]) +
                                                            Convert.ToUInt16(eMinMaxMiscConstants.iTemplateBase));
                            caefCE_p = new clsCauseEffect(bytePID, uintGroupNo, strArrSelectedValue[iPnlIndex], strEventGroup);

                            if (!bLoadingFirstTime_p)
                            {
                                if (!bSearchList(caefCE_p))
                                {
                                    lstcaefAvailList_p.Add(caefCE_p);
                                }
                            }
                            else
                            {
                                lstcaefAvailList_p.Add(caefCE_p);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                // As in the zone loader, the views are refreshed once after all panels are done.
                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Adds one OpgMapCause row for each item in the selected list. Each row holds the
        /// panel-header SKId from flashHeader, a null opgId, the panel id and the zone, and columns
        /// past index 3 stay null. btnSelOne_Click and btnSelAll_Click write the same layout for
        /// each moved zone.
        /// </summary>
        private void vUpdateCauseTable()
        {
            string stringFind = string.Empty;
            int iSKId = -1;
            int iIndex = 0;
            DataRow[] drFound;
            object[] objColumns;
            for (iIndex = 0; iIndex < lstcaefSelList_p.Count; iIndex++)
            {
                try
                {
                    // The PANEL_HEADER row in flashHeader for the item's panel supplies the SKId
                    // for column 0.
                    stringFind = "[fhdrPid] = " + lstcaefSelList_p[iIndex].bytePID_f.ToString() + " AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.PANEL_HEADER).ToString();
                    drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["flashHeader"].Select(stringFind);
                    if (drFound.Length > 0)
                    {
                        iSKId = Convert.ToInt32(drFound[0]["SKId"]);
                    }

                    // The array is sized to the table's column count, so it can be passed whole to
                    // LoadDataRow.
                    objColumns = new object[((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Columns.Count];
                    objColumns[0] = iSKId;
                    objColumns[1] = null;// Opg not assigned yet
                    objColumns[2] = lstcaefSelList_p[iIndex].bytePID_f;
                    objColumns[3] = lstcaefSelList_p[iIndex].uintZRGID_f;

                    ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].LoadDataRow(objColumns, LoadOption.OverwriteChanges);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }

            ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].AcceptChanges();
        }

        /// <summary>
        /// Writes OpgMapEffect rows that pair each OPG in lstiOpgId_p with the given group or
        /// template items. If the OPG's first cause row has zone 0, one row is written from
        /// built-in defaults. Otherwise one row is written for each enabled MappingTemplate,
        /// copying that template's settings. Pairs that bIsGroupAssigned already finds are skipped,
        /// so passing items that are already mapped adds nothing for them.
        /// </summary>
        private void vUpdateEffectTable(List<clsCauseEffect> _lstcaefSelections)
        {
            string stringFind = string.Empty;
            uint uintGroupNo = 0;
            byte bytePID = 0;
            DataRow[] drFound;
            DataRow[] drFoundMappingTemplate = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["MappingTemplate"].Select("fEnabled = true");
            // Get all the mapping templates that are enabled
            object[] objEffectData;
            // Default row by position: 0 null, 1 opgId, 2 panel id, 3 group, 4 category, then
            // cadence, latching and the auto-silence flag. Next comes the notify-on-silence flag,
            // only when iFlashVersion_p is 3 or more, then silenceable, four timer values and five
            // flags. Columns past the last written index stay null.
            object[] objColumnsEffectDataDefaults = new object[((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Columns.Count];
            objColumnsEffectDataDefaults[0] = null;
            // Above flash version 1, bSiteEvent_p picks SITE_EVENT or NON_SITE_EVENT; at version 1
            // or lower the category is always SITE_EVENT.
            if (PanelManager.tempPanel.GetFlashVersion() > 1)
            {
                if (bSiteEvent_p)
                    objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.SITE_EVENT);
                else
                    objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.NON_SITE_EVENT);
            }
            else
            {
                objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.SITE_EVENT);
            }
            // The result is saved so each selection can start again from it after a per-group
            // override.
            object objDefaultCategory = objColumnsEffectDataDefaults[4];
            // iLength here is a column index that starts at 5, just after the category.
            int iLength = 5;
            objColumnsEffectDataDefaults[iLength++] = Convert.ToByte(eMappingDefaults.CADENCE);
            objColumnsEffectDataDefaults[iLength++] = Convert.ToBoolean(eMappingDefaults.LATCHING);
            objColumnsEffectDataDefaults[iLength++] = false/*ParameterDefaults.AUTOSILENCE_ENABLED*/;
            if (iFlashVersion_p >= 3)
                objColumnsEffectDataDefaults[iLength++] = false/*Notify on silence*/;

            objColumnsEffectDataDefaults[iLength++] = Convert.ToBoolean(eMappingDefaults.SILENCEABLE);
            objColumnsEffectDataDefaults[iLength++] = Convert.ToByte(eMappingDefaults.SILENCING_INHIBIT_TIMER_TIME);
            objColumnsEffectDataDefaults[iLength++] = Convert.ToByte(eMappingDefaults.AUTO_SILENCE_TIMER_TIME);
            objColumnsEffectDataDefaults[iLength++] = Convert.ToByte(eMappingDefaults.AUTO_UNSILENCE_TIMER_TIME);
            objColumnsEffectDataDefaults[iLength++] = Convert.ToByte(eMappingDefaults.STARTUP_DELAY_TIMER_TIME);
            objColumnsEffectDataDefaults[iLength++] = true;
            objColumnsEffectDataDefaults[iLength++] = false;
            objColumnsEffectDataDefaults[iLength++] = false;
            objColumnsEffectDataDefaults[iLength++] = false;
            objColumnsEffectDataDefaults[iLength++] = false;

            int iRow = 0;
            for (int iOPGIndex = 0; iOPGIndex < lstiOpgId_p.Count; iOPGIndex++)
            {
                // The OPG's own cause rows are read first; drFound[0] below is the first of them.
                stringFind = "[opgId] = " + lstiOpgId_p[iOPGIndex].ToString();
                drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Select(stringFind);

                /// When we select multiple elements, we need to do a 1:1 mapping of elements to configure the opgMapCause.
                /// if not for elements, we add an element to every group or template selected.
                if (!b1To1Mapping_p) iRow = 0;
                // In the default mode iRow restarts at 0 for each OPG, so every selection is tried
                // against every OPG: 2 OPGs and 3 selections give 6 attempts. In 1:1 mode iRow
                // carries over, and the break at the end allows one selection per OPG. OPG 0 then
                // gets selection 0, OPG 1 gets selection 1, and so on.
                for (; iRow < _lstcaefSelections.Count; iRow++)
                {
                    try
                    {
                        bytePID = _lstcaefSelections[iRow].bytePID_f;
                        uintGroupNo = _lstcaefSelections[iRow].uintZRGID_f;

                        // An OPG with no OpgMapCause row makes drFound[0] throw. The catch logs
                        // it, and that selection is skipped for that OPG.
                        if (!bIsGroupAssigned(lstiOpgId_p[iOPGIndex], bytePID, uintGroupNo))
                        {
                            //No cause has been assigned yet for the given opgId
                            if (Convert.ToInt32(drFound[0]["zone"]) == 0)
                            {
                                // The category starts from the saved default on each selection,
                                // and group 1 forces SITE_EVENT. For the panel families below, two
                                // specific group numbers override it with MOD_SITE_EVENT or
                                // MANUAL_RELEASE. Each family compares against its own enum
                                // constants, and the panel type is read through
                                // PanelManager.currentPanel.
                                if (PanelManager.tempPanel.GetFlashVersion() > 1)
                                {
                                    objColumnsEffectDataDefaults[4] = objDefaultCategory;
                                    if (uintGroupNo == 1)
                                    {
                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.SITE_EVENT);
                                    }

                                    switch (PanelManager.currentPanel.GetPanelTypeFromConfig(bytePID))
                                    {
                                            case DsConfig.PanelType.IronManGen1:
                                            case DsConfig.PanelType.IronManGen2:
                                            case DsConfig.PanelType.NidoGen1:
                                            case DsConfig.PanelType.NidoGen2:
                                            case DsConfig.PanelType.NidoGen3:
                                            case DsConfig.PanelType.Ln10ModulesPanel:
                                            case DsConfig.PanelType.Ln20ModulesPanel:
                                                switch (uintGroupNo)
                                                {
                                                    case (ushort)DsConfig.enumModelessGroup.MOD_GROUP_EVENT_MOTION:
                                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.MOD_SITE_EVENT);
                                                        break;
                                                    case (ushort)DsConfig.enumModelessGroup.MOD_GROUP_MANUAL_EVENT:
                                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.MANUAL_RELEASE);
                                                        break;
                                                }
                                                break;
                                            case DsConfig.PanelType.GenXGen1:
                                            case DsConfig.PanelType.GenXGen2:
                                            case DsConfig.PanelType.GenXGen3:
                                            case DsConfig.PanelType.IpGen2:
                                                switch (uintGroupNo)
                                                {
                                                    case (ushort)DsConfig.enumModelGroupDefaults.CONFIG_MOD_GROUP_EVENT_MOTION:
                                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.MOD_SITE_EVENT);
                                                        break;
                                                    case (ushort)DsConfig.enumModelGroupDefaults.CONFIG_MOD_GROUP_MANUAL_RELEASE:
                                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.MANUAL_RELEASE);
                                                        break;
                                                }
                                                break;
                                            case DsConfig.PanelType.IpGen3:
                                            case DsConfig.PanelType.IpGen4:
                                            case DsConfig.PanelType.IpGen5:
                                            case DsConfig.PanelType.IpGen6:
                                            case DsConfig.PanelType.IpGen7:
                                                switch (uintGroupNo)
                                                {
                                                    case (ushort)DsConfig.enumEvents.CONFIG_GROUP_EVENT_MOTION:
                                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.MOD_SITE_EVENT);
                                                        break;
                                                    case (ushort)DsConfig.enumEvents.CONFIG_AVPANEL_MENU_EVENT:
                                                        objColumnsEffectDataDefaults[4] = Convert.ToByte(eEventCategories.MANUAL_RELEASE);
                                                        break;
                                                }
                                                break;
                                    }
                                }

                                // In Forge, an OPG that the panel does not have is skipped. The
                                // continue goes straight to the next selection and bypasses the
                                // 1:1 break at the end of the loop body.
                                if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.eForge)
                                {
                                    //if the group doesn't exist for this panel, neither add opgMapEffect, nor do we care about non existent groups for communication panel.
                                    if (!PanelManager.currentPanel.IsThereOpgIdForPanel(lstiOpgId_p[iOPGIndex], bytePID)) continue;
                                }


                                // Only columns 1-3 change per row. LoadDataRow copies the array's
                                // values into the table row, so the shared array can be rewritten
                                // for the next selection.
                                objColumnsEffectDataDefaults[1] = lstiOpgId_p[iOPGIndex];// opgId
                                objColumnsEffectDataDefaults[2] = bytePID;
                                objColumnsEffectDataDefaults[3] = uintGroupNo;

                                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].LoadDataRow(objColumnsEffectDataDefaults, LoadOption.OverwriteChanges);
                            }
                            else if (Convert.ToInt32(drFound[0]["zone"]) != 0)
                            {
                                // One row is written for each enabled mapping template, so N
                                // enabled templates give N rows for this OPG and group. With none
                                // enabled, nothing is written.
                                foreach (DataRow dr in drFoundMappingTemplate)
                                {
                                    objEffectData = new object[((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Columns.Count];

                                    int iIndex = 0;

                                    // This Forge check skips only the current template row.
                                    if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.eForge)
                                    {
                                        //if the group doesn't exist for this panel, neither add opgMapEffect, nor do we care about non existent groups for communication panel.
                                        if (!PanelManager.currentPanel.IsThereOpgIdForPanel(lstiOpgId_p[iOPGIndex], bytePID)) continue;
                                    }

                                    // Same positional layout as the default row, except that
                                    // category, cadence, latching, silenceable and the four timers
                                    // come from the template.
                                    objEffectData[iIndex++] = null;
                                    objEffectData[iIndex++] = lstiOpgId_p[iOPGIndex];// opgId
                                    objEffectData[iIndex++] = bytePID;
                                    objEffectData[iIndex++] = uintGroupNo;
                                    objEffectData[iIndex++] = dr["category"];
                                    objEffectData[iIndex++] = dr["cadence"];
                                    objEffectData[iIndex++] = dr["fLatching"];
                                    objEffectData[iIndex++] = false;// ParameterDefaults.AUTOSILENCE_ENABLED;
                                    if(iFlashVersion_p >= 3)
                                        objEffectData[iIndex++] = false;// Notify On Silence

                                    objEffectData[iIndex++] = dr["fSilenceable"];
                                    objEffectData[iIndex++] = dr["silenceInhibitTimer"];
                                    objEffectData[iIndex++] = dr["autoSilenceTimer"]; // auto silence timer
                                    objEffectData[iIndex++] = dr["autoUnsilenceTimer"]; // auto unsilence timer
                                    objEffectData[iIndex++] = dr["startupDelayTimer"];
                                    objEffectData[iIndex++] = true;
                                    objEffectData[iIndex++] = false;
                                    objEffectData[iIndex++] = false;
                                    objEffectData[iIndex++] = false;             // fRelayHasPriority
                                    objEffectData[iIndex++] = false;

                                    ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].LoadDataRow(objEffectData, LoadOption.OverwriteChanges);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }

                    // In 1:1 mode this steps past the selection just used and stops, so the next
                    // OPG starts from the following selection.
                    if (b1To1Mapping_p)
                    {
                        iRow++;
                        break;
                    }
                }
            }

            ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].AcceptChanges();
        }

        /// <summary>
        /// Scans the selected list for an item with the same PID, label, panel text and number. It
        /// returns false when the list is empty or a step throws. The loaders call it while the
        /// selected list is still being rebuilt, so an item is compared only with what has been
        /// added so far.
        /// </summary>
        private bool bSearchList(clsCauseEffect _objCE)
        {
            bool bFlag = false;
            int iIndex = 0;
            try
            {
                for (iIndex = 0; iIndex < lstcaefSelList_p.Count; iIndex++)
                {
                    if (lstcaefSelList_p[iIndex].bytePID_f == _objCE.bytePID_f &&
                        lstcaefSelList_p[iIndex].strGrpRZoneName_f == _objCE.strGrpRZoneName_f &&
                        lstcaefSelList_p[iIndex].strPanelName_f == _objCE.strPanelName_f &&
                        lstcaefSelList_p[iIndex].uintZRGID_f == _objCE.uintZRGID_f)
                    {
                        bFlag = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return (bFlag);

        }
        
        /// <summary>
        /// Returns true when OpgMapEffect already holds a row for this OPG, panel and group number.
        /// Any exception, such as converting a DBNull column, is logged and the result is treated
        /// as not assigned.
        /// </summary>
        private bool bIsGroupAssigned(int _iOpgId, byte _bytePanelId, uint _uintGId)
        {
            try
            {
                DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select("[opgId] = " + _iOpgId.ToString());
                for (int iIndex = 0; iIndex < drFound.Length; iIndex++)
                {
                    if ((Convert.ToByte(drFound[iIndex]["panelId"]) == _bytePanelId) &&
                        (Convert.ToUInt32(drFound[iIndex]["group"]) == _uintGId))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        #endregion

        #region "Events"

        /// <summary>
        /// Moves the items selected in the available view to the selected list. In Cause mode each
        /// moved zone gets an OpgMapCause row right away, with a null opgId and the panel-header
        /// SKId, or -1 when the panel has no header row. In Effect mode the moved items are
        /// collected and passed to vUpdateEffectTable in one call. A double-click in the available
        /// view also runs this.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves made from this dialog always map every selection to every OPG.
                b1To1Mapping_p = false;

                // SelectedObjects is taken before the lists change, and the views are refreshed
                // only after the loop, so the view selection stays stable while indexed.
                ArrayList alAvailable = lvAvailableList.SelectedObjects;
                List<clsCauseEffect> liCEFList = new List<clsCauseEffect>();
                object[] objColumn = new object[4];

                for (int iIndex = 0; iIndex < alAvailable.Count; iIndex++)
                {
                    lstcaefSelList_p.Add((clsCauseEffect)alAvailable[iIndex]);
                    // Remove finds the same instance by reference, since the view hands back the
                    // objects stored in the list.
                    lstcaefAvailList_p.Remove((clsCauseEffect)alAvailable[iIndex]);
                    if (strtype_p.Equals("Cause"))
                    {
                        string stringFind = "[fhdrPid] = " + ((clsCauseEffect)lvAvailableList.SelectedObjects[iIndex]).bytePID_f.ToString()
                                            + " AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.PANEL_HEADER).ToString();
                        DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["flashHeader"].Select(stringFind);
                        int iSKId = -1;
                        if (drFound.Length > 0)
                        {
                            iSKId = Convert.ToInt32(drFound[0]["SKId"]);
                        }

                        // Row layout: 0 is the header SKId, 1 the opgId, 2 the panel id and 3 the
                        // zone; further columns stay null.
                        objColumn = new object[((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Columns.Count];


                        objColumn[0] = iSKId;
                        objColumn[1] = null;// Opg not assigned yet
                        objColumn[2] = ((clsCauseEffect)lvAvailableList.SelectedObjects[iIndex]).bytePID_f;
                        objColumn[3] = ((clsCauseEffect)lvAvailableList.SelectedObjects[iIndex]).uintZRGID_f;

                        ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].LoadDataRow(objColumn, LoadOption.OverwriteChanges);
                    }
                    else if (strtype_p.Equals("Effect"))
                    {
                        liCEFList.Add((clsCauseEffect)alAvailable[iIndex]);
                    }
                }

                if (strtype_p.Equals("Effect"))
                {
                    // Only the newly moved items are passed, so mappings that already exist are
                    // not written again.
                    vUpdateEffectTable(liCEFList);
                }

                lvSelList.SetObjects(lstcaefSelList_p);
                lvAvailableList.SetObjects(lstcaefAvailList_p);

                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves every available item to the selected list and, in Cause mode, adds a cause row for
        /// each. In Effect mode the whole selected list, older items included, goes to
        /// vUpdateEffectTable, where bIsGroupAssigned keeps already mapped pairs from being written
        /// twice.
        /// </summary>
        private void btnSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                b1To1Mapping_p = false;

                object[] objColumn = new object[4];
                for (int iIndex = 0; iIndex < lstcaefAvailList_p.Count; iIndex++)
                {
                    // The loop reads the available list by index, and the list is cleared only
                    // after the loop, so nothing is removed during iteration.
                    lstcaefSelList_p.Add(lstcaefAvailList_p[iIndex]);
                    if (strtype_p.Equals("Cause"))
                    {
                        string stringFind = "[fhdrPid] = " + lstcaefAvailList_p[iIndex].bytePID_f.ToString()
                                            + " AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.PANEL_HEADER).ToString();
                        DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["flashHeader"].Select(stringFind);
                        int iSKIdPNLHdr = -1;
                        if (drFound.Length > 0)
                        {
                            iSKIdPNLHdr = Convert.ToInt32(drFound[0]["SKId"]);
                        }

                        objColumn = new object[((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Columns.Count];

                        objColumn[0] = iSKIdPNLHdr;
                        objColumn[1] = null;// Opg not assigned yet
                        objColumn[2] = lstcaefAvailList_p[iIndex].bytePID_f;
                        objColumn[3] = lstcaefAvailList_p[iIndex].uintZRGID_f;

                        ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].LoadDataRow(objColumn, LoadOption.OverwriteChanges);
                    }

                }

                if (strtype_p.Equals("Effect"))
                {
                    vUpdateEffectTable(lstcaefSelList_p);
                }

                // Emptied only after vUpdateEffectTable, which works from the selected list.
                lstcaefAvailList_p.Clear();

                lvSelList.SetObjects(lstcaefSelList_p);
                lvAvailableList.SetObjects(lstcaefAvailList_p);

                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Moves the items selected in the selected view back to the available list and deletes
        /// their rows. In Cause mode it removes the first OpgMapCause row for that zone and panel,
        /// then every OpgMapEffect row of that row's OPG. In Effect mode it removes, for each OPG
        /// in lstiOpgId_p, the OpgMapEffect rows for that group and panel. A double-click in the
        /// selected view also runs this.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alSelected = lvSelList.SelectedObjects;
                for (int iIndex = 0; iIndex < alSelected.Count; iIndex++)
                {
                    lstcaefAvailList_p.Add((clsCauseEffect)alSelected[iIndex]);
                    lstcaefSelList_p.Remove((clsCauseEffect)alSelected[iIndex]);


                    if (strtype_p.Equals("Cause"))
                    {
                        string stringFind = "[zone] = " + ((clsCauseEffect)lvSelList.SelectedObjects[iIndex]).uintZRGID_f.ToString() + 
                                            " AND [panelId] = " + ((clsCauseEffect)lvSelList.SelectedObjects[iIndex]).bytePID_f.ToString();

                        DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Select(stringFind);
                        // If no cause row matches, iOpgId stays -1 and the effect query below
                        // looks for opgId -1.
                        int iOpgId = -1;
                        if (drFound.Length > 0)
                        {
                            // Rows.Remove takes the row out of the table at once, so the later
                            // AcceptChanges has no pending deletion for it.
                            iOpgId = Convert.ToInt32(drFound[0]["opgId"]);
                            ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Rows.Remove(drFound[0]);
                        }

                        // Removing a cause row also drops every effect of its OPG, whichever panel
                        // or group each effect targets.
                        stringFind = "[opgId] = " + iOpgId.ToString();
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select(stringFind);
                        if (drFound.Length > 0)
                        {
                            for (int iIndex2 = 0; iIndex2 < drFound.Length; iIndex2++)
                            {
                                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Rows.Remove(drFound[iIndex2]);
                            }
                        }

                    }
                    else if (strtype_p.Equals("Effect"))
                    {

                        // Each OPG is checked separately, so a group mapped to only some of the
                        // OPGs is removed wherever it exists.
                        for (int iOPGIndex = 0; iOPGIndex < lstiOpgId_p.Count; iOPGIndex++)
                        {
                            // When Deselecting we don't need to precisely 1:1 mapping. We just remove all instances of multiple 
                            // elements mapped to multple groups.

                            string stringFind = "[group] = " + ((clsCauseEffect)lvSelList.SelectedObjects[iIndex]).uintZRGID_f.ToString()
                                                + " AND [panelId] = " + ((clsCauseEffect)lvSelList.SelectedObjects[iIndex]).bytePID_f.ToString()
                                                + " AND [opgId] = " + lstiOpgId_p[iOPGIndex].ToString();

                            DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select(stringFind);
                            if (drFound != null && drFound.Length > 0)
                            {
                                for (int iIndex2 = 0; iIndex2 < drFound.Length; iIndex2++)
                                {
                                    ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Rows.Remove(drFound[iIndex2]);
                                }
                            }
                        }
                    }
                }

                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);

                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].AcceptChanges();
                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Removes rows for every item in the selected list, the same way btnDeSelOne_Click does.
        /// Items are copied back to the available list during the loop, and the selected list is
        /// cleared only afterwards because the loop indexes it.
        /// </summary>
        private void btnDeSelAll_Click(object sender, EventArgs e)
        {
            try
            {
                for (int iIndex = 0; iIndex < lstcaefSelList_p.Count; iIndex++)
                {
                    lstcaefAvailList_p.Add(lstcaefSelList_p[iIndex]);

                    if (strtype_p.Equals("Cause"))
                    {
                        string stringFind = "[zone] = " + lstcaefSelList_p[iIndex].uintZRGID_f.ToString() + 
                                            " AND [panelId] = " + lstcaefSelList_p[iIndex].bytePID_f.ToString();

                        DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Select(stringFind);
                        int iOpgId = -1;
                        if (drFound.Length > 0)
                        {
                            iOpgId = Convert.ToInt32(drFound[0]["opgId"]);
                            ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].Rows.Remove(drFound[0]);
                        }

                        stringFind = "[opgId] = " + iOpgId.ToString();
                        drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select(stringFind);
                        if (drFound.Length > 0)
                        {
                            for (int iIndex2 = 0; iIndex2 < drFound.Length; iIndex2++)
                            {
                                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Rows.Remove(drFound[iIndex2]);
                            }
                        }

                    }
                    else if (strtype_p.Equals("Effect"))
                    {
                        for (int iOPGIndex = 0; iOPGIndex < lstiOpgId_p.Count; iOPGIndex++)
                        {
                            // When Deselecting we don't need to precisely 1:1 mapping. We just remove all instances of multiple 
                            // elements mapped to multple groups.

                            string stringFind = "[group] = " + lstcaefSelList_p[iIndex].uintZRGID_f.ToString()
                                                + " AND [panelId] = " + lstcaefSelList_p[iIndex].bytePID_f.ToString()
                                                + " AND [opgId] = " + lstiOpgId_p[iOPGIndex].ToString();

                            DataRow[] drFound = ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Select(stringFind);
                            if (drFound != null && drFound.Length > 0)
                            {
                                for (int iIndex2 = 0; iIndex2 < drFound.Length; iIndex2++)
                                {
                                    ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].Rows.Remove(drFound[iIndex2]);
                                }
                            }
                        }
                    }
                }

                lstcaefSelList_p.Clear(); // removed selected items list

                lvAvailableList.SetObjects(lstcaefAvailList_p);
                lvSelList.SetObjects(lstcaefSelList_p);

                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapCause"].AcceptChanges();
                ((DataSet)PanelManager.tempPanel.OLDDSCONFIG).Tables["OpgMapEffect"].AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds both lists from the tables when the user changes the panel selection. It is
        /// ignored until Load finishes, because vGetPanelList selects items in code and each such
        /// change would otherwise start a rebuild. With no panel selected, both views stay empty.
        /// </summary>
        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!bLoadingFirstTime_p)
                {
                    lstcaefAvailList_p.Clear();
                    lvAvailableList.SetObjects(lstcaefAvailList_p);

                    lstcaefSelList_p.Clear();
                    lvSelList.SetObjects(lstcaefSelList_p);

                    if (lbPanelList.SelectedItems.Count > 0)
                    {
                        if (strtype_p == "Cause")
                        {
                            vGetZoneforPanel();
                        }
                        else if (strtype_p == "Effect")
                        {
                            vGetGroupsforPanel();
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
        /// The button's DialogResult is OK, so the form closes after this handler; the flag only
        /// tells the caller that OK was used.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                bEventsREffectsAdded_f = true;                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so Enter (key value 13) released anywhere in the form clicks OK, once
        /// a KeyDown has reached the form. The exception is when one of the four arrow buttons has
        /// focus, so Enter there is left to that button.
        /// </summary>
        private void AddZonesRGroups_KeyUp(object sender, KeyEventArgs e)
        {
            if ((bKeyDown_p == true) && (e.KeyValue == 13) && 
                (!btnSelAll.Focused) && (!btnDeSelAll.Focused) && (!btnSelOne.Focused) && (!btnDeSelOne.Focused))
            {
                btnOK.PerformClick();
            }
        }

        /// <summary>
        /// Gives the panel column and the name column of each view half of the view's client width,
        /// less a vertical scroll bar. With a 329-pixel width and a 17-pixel scroll bar, each
        /// column gets (329 - 17) / 2 = 156 pixels.
        /// </summary>
        private void AddZonesRGroups_Resize(object sender, EventArgs e)
        {
            try
            {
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
            // Double-click runs the same path as the single-move button, using the view's current
            // selection.
            btnSelOne_Click(this, e);
        }

        private void lvSelList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click runs the same path as the single-remove button.
            btnDeSelOne_Click(this, e);
        }

        /// <summary>
        /// Order matters here. The panel list is filled and preselected first because both loaders
        /// read lbPanelList.SelectedItems. bLoadingFirstTime_p is cleared last, so later panel
        /// changes rebuild the lists and later loads filter through bSearchList. If an exception
        /// reaches this handler, the flag stays true and panel changes keep being ignored.
        /// </summary>
        private void AddZonesRGroups_Load(object sender, EventArgs e)
        {
            try
            {
                vGetPanelList();

                if (strtype_p == "Cause")
                {
                    vGetZoneforPanel();
                }
                else if (strtype_p == "Effect")
                {
                    vGetGroupsforPanel();
                }

                bLoadingFirstTime_p = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Records that a key went down inside the form; AddZonesRGroups_KeyUp waits for this
        /// before handling Enter.
        /// </summary>
        private void AddZonesRGroups_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                bKeyDown_p = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit Dispose, then lets the base
            // form release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.btnSelOne.Location = new System.Drawing.Point(525, 151);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new System.Drawing.Size(47, 25);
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
            this.btnSelAll.Location = new System.Drawing.Point(525, 177);
            this.btnSelAll.Name = "btnSelAll";
            this.btnSelAll.Size = new System.Drawing.Size(47, 25);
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
            this.btnDeSelOne.Location = new System.Drawing.Point(525, 202);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new System.Drawing.Size(47, 25);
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
            this.btnDeSelAll.Location = new System.Drawing.Point(525, 227);
            this.btnDeSelAll.Name = "btnDeSelAll";
            this.btnDeSelAll.Size = new System.Drawing.Size(47, 25);
            this.btnDeSelAll.TabIndex = 6;
            this.btnDeSelAll.Text = "<<";
            this.btnDeSelAll.UseVisualStyleBackColor = true;
            this.btnDeSelAll.Click += new System.EventHandler(this.btnDeSelAll_Click);
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelList.Location = new System.Drawing.Point(587, 7);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new System.Drawing.Size(98, 15);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Zones :";
            this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.AutoSize = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(478, 385);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 25);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.AutoSize = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(554, 385);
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
            this.lvAvailableList.Size = new System.Drawing.Size(329, 352);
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
            this.olvColumn4.Width = 215;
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
            this.lvSelList.Location = new System.Drawing.Point(590, 27);
            this.lvSelList.Name = "lvSelList";
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.ShowSortIndicators = false;
            this.lvSelList.Size = new System.Drawing.Size(344, 352);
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
            this.olvColumn7.Width = 103;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = null;
            this.olvColumn8.IsEditable = false;
            this.olvColumn8.Text = "Zone";
            this.olvColumn8.Width = 229;
            // 
            // AddZonesRGroups
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(946, 418);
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
    }
}
