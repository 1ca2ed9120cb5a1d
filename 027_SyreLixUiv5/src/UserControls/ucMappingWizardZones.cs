/*
 * Wizard page for choosing one zone of one panel to map. Panels from the NetworkMember table fill
 * a list box, and picking a panel fills the available-zone list from the Zone table. The > and <
 * buttons then move a zone between the available and selected lists. The parent frmMappingWizard
 * has to call vInitializeZonesScreen before the page is used, because the handlers rely on the two
 * backing lists it creates. Once a zone is chosen, vAddZoneToMapping adds an OpgMapCause row when
 * none exists for that panel and zone, and it stores the choice that the getters and
 * iGetOutputGrpID report. An optional help form is moved forward by the click handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SyreLix.Utility;
using SyreLix.Lang;
using BrasaNo;
using SyreLix.Ui.v5.Forms;
using BrightIdeasSoftware;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class ucMappingWizardZones : UserControl
    {
        #region <data>
        /// <summary>
        /// One row of either list view. Panel ID and zone number identify the zone, the panel text
        /// holds the whole list-box entry such as "3-Lobby", and the zone text is built as
        /// number-name, such as "12-Door". Equals is not overridden, so List.Remove finds an
        /// instance by reference.
        /// </summary>
        private class clsCauseEffect
        {
            #region <data>
            uint uintZID_p;
            public uint uintZID_f
            {
                get { return uintZID_p; }
                set { uintZID_p = value; }
            }

            byte bytePID_p;
            public byte bytePID_f
            {
                get { return bytePID_p; }
                set { bytePID_p = value; }
            }

            string strZoneName_p;
            public string strZoneName_f
            {
                get { return strZoneName_p; }
                set { strZoneName_p = value; }
            }

            string strPanelName_p;
            public string strPanelName_f
            {
                get { return strPanelName_p; }
                set { strPanelName_p = value; }
            }
            #endregion

            #region <constructors>
            public clsCauseEffect(byte _bytePID, uint _uiZID, string _strPanelName, string _strZoneName)
            {
                bytePID_p = _bytePID;
                uintZID_p = _uiZID;
                strPanelName_f = _strPanelName;
                strZoneName_f = _strZoneName;
            }
            #endregion
        }

        /// <summary>
        /// Set true only at the end of a vInitializeZonesScreen call that throws nothing, and never
        /// reset in this class.
        /// </summary>
        public bool bInitialized_f = false;

        /// <summary>
        /// Starts true so lbPanelList_SelectedValueChanged ignores the item changes made while the
        /// panel list is refilled. It is cleared only when initialization finishes without an
        /// exception.
        /// </summary>
        private bool bLoading_p = true;
        /// <summary>
        /// Data set handed in by the wizard. Panels, zones, flash headers and output-group mappings
        /// are read from its tables, and vAddZoneToMapping writes into OpgMapCause.
        /// </summary>
        private DsConfig dsZonesConfig_p;
        /// <summary>
        /// The empty names, -1 zone and 0 panel are what the getters return until vAddZoneToMapping
        /// runs with a non-empty selected list.
        /// </summary>
        private string strSelPanelName_p = string.Empty;
        private string strSelZoneName_p = string.Empty;
        private int iSelZoneID_p = -1;
        /// <summary>
        /// Filled by iGetOutputGrpID and reset to -1 at the start of each call.
        /// </summary>
        private int iOutputGrpID_p = -1;

        private Forms.frmMappingWizard frmParent_p;

        /// <summary>
        /// Backing lists for lvAvailableList and lvSelList. They stay null until
        /// vInitializeZonesScreen. After each change a list is passed to SetObjects again to
        /// refresh its view.
        /// </summary>
        private List<clsCauseEffect> lstceAVZones_p = null;
        private List<clsCauseEffect> lstceSZones_p = null;
        /// <summary>
        /// Reused by vGetZonesForPanel for each zone object it builds.
        /// </summary>
        private clsCauseEffect objCE_p = null;
        Byte byteSelPID_p = 0;
        /// <summary>
        /// Created by vShowHelpDialogs. While it is null, the click handlers skip help-form
        /// updates.
        /// </summary>
        private SyreLix.Ui.v5.Forms.frmHelpMappingWizard frmHelpMappingWizard_p = null;
        #endregion

        #region <constructors>
        /// <summary>
        /// The designer controls are built first because vSetUIText writes into them. The backing
        /// lists are not created here.
        /// </summary>
        public ucMappingWizardZones(DsConfig _dsMappingConfig, frmMappingWizard _frmParent)
        {
            try
            {
                InitializeComponent();
                dsZonesConfig_p = _dsMappingConfig;
                frmParent_p = _frmParent;
                frmHelpMappingWizard_p = null;

                vSetUIText();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion

        #region <methods>
        /// <summary>
        /// Replaces the designer's fixed label and column captions with strings looked up through
        /// clsLang. Both list views share the panel and zone captions.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                lblSelPanel.Text = clsLang.strGetValue(clsLang.SKSS_SELAPANEL);
                lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVZONES);
                lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDZONES);
                colPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colZoneName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
                colSelPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colSelZoneName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region <public>
        /// <summary>
        /// Init Zones screen
        /// </summary>
        public void vInitializeZonesScreen()
        {
            try
            {
                // Suppresses lbPanelList_SelectedValueChanged while the panel list is rebuilt
                // below.
                bLoading_p = true;
                btnSelOne.Enabled = true;
                btnDeSelOne.Enabled = false;

                // The lists are created once and then reused, so a later call clears the same
                // instances instead of replacing them.
                if (lstceAVZones_p == null)
                {
                    lstceAVZones_p = new List<clsCauseEffect>();
                }

                if (lstceSZones_p == null)
                {
                    lstceSZones_p = new List<clsCauseEffect>();
                }
                
                vSetHeaderZoneText();
                vSetZoneListRelation();

                // Clearing both lists drops any zone chosen on an earlier pass through this page.
                lstceAVZones_p.Clear();
                lstceSZones_p.Clear();

                lvAvailableList.SetObjects(lstceAVZones_p);
                lvSelList.SetObjects(lstceSZones_p);

                // The rebuilt panel list has no selection, so vGetZonesForPanel adds nothing.
                // btnSelOne, enabled above, therefore ends up disabled until a panel is picked.
                vPopulatePanelsList();
                vGetZonesForPanel();

                // Next and Finish stay off until btnSelOne_Click or vEnableDisableWizardButtons
                // sees a selected zone.
                frmParent_p.vEnableFinishButton(false);
                frmParent_p.vEnableNextButton(false);

                bInitialized_f = true;
                bLoading_p = false;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vShowHelpDialogs()
        {
            try
            {
                // A new help form is created on each call and given both list views. It is placed
                // 170 by 200 pixels from the parent's corner and owned by the parent so it stays
                // above the wizard.
                frmHelpMappingWizard_p = new frmHelpMappingWizard(this.lvAvailableList,this.lvSelList);

                frmHelpMappingWizard_p.Location = new System.Drawing.Point(frmParent_p.Location.X + 170, frmParent_p.Location.Y + 200);

                frmHelpMappingWizard_p.Owner = frmParent_p;
                frmHelpMappingWizard_p.Show();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vCloseHelpDialogs()
        {
            try
            {
                // Does nothing when vShowHelpDialogs has not run or the help form is already
                // hidden.
                if (frmHelpMappingWizard_p != null)
                {
                    if (frmHelpMappingWizard_p.Visible == true)
                    {
                        frmHelpMappingWizard_p.Close();
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Sets header text
        /// </summary>
        public void vSetHeaderZoneText()
        {
            try
            {
                //Fill header text
                txtHeader.Text = string.Empty;
                // Three localized lines are joined with newlines into the read-only header box,
                // replacing any earlier text.
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_ZONES_MAPPING_1));
                txtHeader.AppendText("\n");
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_ZONES_MAPPING_2));
                txtHeader.AppendText("\n");
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_ZONES_MAPPING_3));

                // The move-all buttons are hidden, leaving only the single-zone > and < buttons.
                btnSelAll.Visible = false;
                btnDeSelAll.Visible = false;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion

        #region <private>
        /// <summary>
        /// Sets ListViewItem List Relation
        /// </summary>
        private void vSetZoneListRelation()
        {
            try
            {
                // The designer leaves every AspectName null, so these getters supply each column's
                // value. The hidden PID and ZID columns are bound as well because sorting reads
                // them.
                colPanelID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).bytePID_f; };
                colZID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).uintZID_f; };
                colPanelName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strPanelName_f; };
                colZoneName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strZoneName_f; };
                colSelPanelID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).bytePID_f; };
                colSelZID.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).uintZID_f; };
                colSelPanelName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strPanelName_f; };
                colSelZoneName.AspectGetter = delegate(object x) { return ((clsCauseEffect)x).strZoneName_f; };

                // Rows sort ascending on the first column, and the zone ID breaks ties. For
                // example, two rows of one panel with zones 9 and 3 show zone 3 first.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = colZID;
                lvAvailableList.SecondarySortOrder = SortOrder.Ascending;

                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                lvSelList.SecondarySortColumn = colSelZID;
                lvSelList.SecondarySortOrder = SortOrder.Ascending;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Populate Panels to combo :lbPanelList
        /// </summary>
        private void vPopulatePanelsList()
        {
            try
            {
                lbPanelList.Items.Clear();
                // Reads every NetworkMember row, ordered by panelId.
                DataRow[] drarrPanels = dsZonesConfig_p.Tables[DsConfig.tableList.NetworkMember.ToString()].Select("", "panelId ASC");

                string strPanelDetails = null;
                foreach (DataRow dr in drarrPanels)
                {
                    // panelId 3 with name "Lobby" gives "3-Lobby". vGetZonesForPanel parses the
                    // number back from the text before the first dash, so this format must be
                    // kept.
                    strPanelDetails = dr["panelId"] + "-" + dr["name"];
                    lbPanelList.Items.Add(strPanelDetails);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Gets Zones for Selected Panel , populates lvAvailableList
        /// </summary>
        private void vGetZonesForPanel()
        {
            try
            {
                string[] arrsSplitPanel;
                string strSkidFilter = null;
                string strZoneDetails = null;
                Byte byteSelPID = 0;
                int iSkId;
                UInt32 ui32ZN;
                DataRow[] drArr;

                //Get all selected panels and zones 
                string[] arrsSelBoundaries = new string[lbPanelList.SelectedItems.Count];
                // With no panel selected the array is empty and no zones are added.
                lbPanelList.SelectedItems.CopyTo(arrsSelBoundaries, 0);

                for (int i = 0; i < arrsSelBoundaries.Length; i++)
                {
                    //split the selboundary into PID,PName
                    arrsSplitPanel = arrsSelBoundaries[i].Split('-');
                    // Only the text before the first dash is parsed, so a dash inside a panel name
                    // does no harm. A prefix outside 0..255 makes Convert.ToByte throw, and the
                    // exception is only logged.
                    byteSelPID = Convert.ToByte(arrsSplitPanel[0]);
                    strSkidFilter = string.Empty;
                    // Zones are tied to their panel through the SKId that FindZoneSKID returns,
                    // not through the panel ID itself, and are read in ascending number order.
                    iSkId = dsZonesConfig_p.FindZoneSKID(byteSelPID);

                    strSkidFilter = "[SKId] = " + iSkId;
                    drArr = dsZonesConfig_p.Tables[DsConfig.tableList.Zone.ToString()].Select(strSkidFilter, " number ASC");

                    if (drArr != null)
                    {
                        if (drArr.Length > 0)
                        {
                            for (int j = 0; j < drArr.Length; j++)
                            {
                                // Zone number 12 named "Door" yields "12-Door". A number above
                                // 65535 makes Convert.ToUInt16 throw, so the rest of the loop and
                                // the view refresh are skipped.
                                ui32ZN = Convert.ToUInt16(drArr[j]["number"]);
                                strZoneDetails = ui32ZN + "-" + drArr[j]["name"].ToString();
                                objCE_p = new clsCauseEffect(byteSelPID, (uint)ui32ZN, arrsSelBoundaries[i], strZoneDetails);
                                // The zone already in the selected list is left out, so it never
                                // shows on both sides.
                                if (bIsSelectedZone(objCE_p) == false)
                                {
                                    lstceAVZones_p.Add(objCE_p);
                                }
                            }
                        }
                    }
                }
                if (lstceAVZones_p != null)
                {
                    // The view is refreshed once after all panels are processed. An empty result
                    // disables btnSelOne, but a non-empty one does not enable it here.
                    lvAvailableList.SetObjects(lstceAVZones_p);
                    if (lstceAVZones_p.Count == 0)
                    {
                        btnSelOne.Enabled = false;
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Compare and Checks exists in lstceSZones_p
        /// </summary>
        /// <param name="_objZone"></param>
        /// <returns></returns>
        private bool bIsSelectedZone(clsCauseEffect _objZone)
        {
            // Matches on panel ID and zone number instead of by reference, because
            // vGetZonesForPanel builds new objects on every pass.
            bool bZoneFound = false;
            try
            {
                // Only the first selected entry is compared. The handlers keep at most one zone
                // there, since btnSelOne is disabled after a move and enabled again only when the
                // selected list is empty.
                if (lstceSZones_p.Count > 0)
                {
                    clsCauseEffect objZoneTemp = lstceSZones_p[0];
                    if (objZoneTemp.bytePID_f.Equals(_objZone.bytePID_f) &&
                         objZoneTemp.uintZID_f.Equals(_objZone.uintZID_f))
                    {
                        bZoneFound = true;
                    }
                }

                return bZoneFound;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                // On an exception the zone counts as not selected.
                return bZoneFound;
            }
        }

        /// <summary>
        /// Adds selected zone
        /// </summary>
        public void vAddZoneToMapping()
        {
            try
            {
                string strOpgMapCause_ID = string.Empty;
                // Works only when the selected list has a row. Otherwise the stored selection
                // keeps its previous values.
                if (lvSelList.Items.Count > 0)
                {
                    DataRow[] drarr;

                    clsCauseEffect objCE = (clsCauseEffect)lvSelList.SelectedObject;

                    // For panel 3 and zone 12 the filter is "[panelId] = 3 AND [zone] = 12". If
                    // such a mapping row already exists it is reused and nothing is added.
                    strOpgMapCause_ID = "[panelId] = " + objCE.bytePID_f + " AND [zone] = " + objCE.uintZID_f;
                    drarr = dsZonesConfig_p.Tables[DsConfig.tableList.OpgMapCause.ToString()].Select(strOpgMapCause_ID);

                    if (drarr == null || drarr.Length <= 0)
                    {
                        // The new row's foreign key comes from this panel's flashHeader row of the
                        // output-group mapping data type. If the panel has no such header, no row is
                        // added, but the selection below is still recorded.
                        strOpgMapCause_ID = "[fhdrPid] = " + objCE.bytePID_f + " AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.iOG);
                        drarr = dsZonesConfig_p.Tables[DsConfig.tableList.flashHeader.ToString()].Select(strOpgMapCause_ID);

                        if (drarr != null && drarr.Length > 0)
                        {
                            Int32 iSkId = Convert.ToInt32(drarr[0]["SKId"]);

                            // The array is sized to the table's column count, but only the first
                            // four positions are filled. Their order must match the OpgMapCause
                            // column order.
                            object[] objArr = new object[dsZonesConfig_p.Tables[DsConfig.tableList.OpgMapCause.ToString()].Columns.Count];
                            objArr[0] = iSkId; //Foreign key for OutputGroup
                            objArr[1] = null;
                            objArr[2] = objCE.bytePID_f;
                            objArr[3] = objCE.uintZID_f;

                            // LoadDataRow adds the row, or updates one with the same primary key.
                            // AcceptChanges then commits every pending change in the table, not
                            // just this row.
                            dsZonesConfig_p.Tables[DsConfig.tableList.OpgMapCause.ToString()].LoadDataRow(objArr, LoadOption.OverwriteChanges);
                            dsZonesConfig_p.Tables[DsConfig.tableList.OpgMapCause.ToString()].AcceptChanges();
                        }
                    }

                    //set for other methods
                    strSelPanelName_p = objCE.strPanelName_f;
                    // These values are stored whether or not a mapping row was found or added, and
                    // the four getters below return them.
                    strSelZoneName_p = objCE.strZoneName_f;
                    byteSelPID_p = objCE.bytePID_f;
                    iSelZoneID_p = Convert.ToInt32(objCE.uintZID_f);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }

        }


        /// <summary>
        /// Gets Panel ID
        /// </summary>
        /// <returns></returns>
        public byte byteGetPanelID()
        {
            try
            {
                // Panel ID from the last vAddZoneToMapping call that had a selected zone, or 0
                // before any such call.
                return byteSelPID_p;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                return byteSelPID_p;
            }
        }

        /// <summary>
        /// Gets Zone ID
        /// </summary>
        /// <returns></returns>
        public int iGetZoneID()
        {
            try
            {
                // Zone number from the last vAddZoneToMapping call that had a selected zone, or -1
                // before any such call.
                return iSelZoneID_p;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                return iSelZoneID_p;
            }
        }

        /// <summary>
        /// Gets Panel Name
        /// </summary>
        /// <returns></returns>
        public string strGetPanelName()
        {
            try
            {
                // Panel entry text such as "3-Lobby", or empty before any selection is stored.
                return strSelPanelName_p;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                return strSelPanelName_p;
            }
        }

        /// <summary>
        /// Gets Zone Name
        /// </summary>
        /// <returns></returns>
        public string strGetZoneName()
        {
            try
            {
                // Zone text such as "12-Door", or empty before any selection is stored.
                return strSelZoneName_p;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                return strSelZoneName_p;
            }
        }

        /// <summary>
        /// Gets Zone OutPut Group ID
        /// </summary>
        /// <returns></returns>
        public int iGetOutputGrpID()
        {
            try
            {
                // Looks up the stored panel and zone in OpgMapCause and reports the first matching
                // row's opgId. With the defaults the filter reads "[panelId] = 0 AND [zone] = -1".
                string strFilter = "[panelId] = " + byteSelPID_p + " AND [zone] = " + iSelZoneID_p;
                DataRow[] drarr;
                iOutputGrpID_p = -1;

                drarr = dsZonesConfig_p.Tables[DsConfig.tableList.OpgMapCause.ToString()].Select(strFilter);

                if (drarr != null)
                {
                    if (drarr.Length > 0)
                    {
                        iOutputGrpID_p = Convert.ToInt32(drarr[0]["opgId"]);
                    }
                }
                // If no row matches, -1 is returned.
                return iOutputGrpID_p;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                return iOutputGrpID_p;
            }
        }

        /// <summary>
        /// Cheks if user has selected Zone, enables Next and Finish , else disables
        /// </summary>
        public void vEnableDisableWizardButtons()
        {
            try
            {
                // Next and Finish switch together. Before vInitializeZonesScreen creates the list,
                // this check throws, the exception is logged and the buttons are left as they
                // were.
                if (lstceSZones_p.Count > 0)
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
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion
        #endregion

        #region <UI events>
        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    // Clicking a panel moves the help form on to its second zone step and shifts
                    // it to 445 pixels from the parent's left edge.
                    frmHelpMappingWizard_p.vAdvance(frmHelpMappingWizard.AdvancePosition.ZoneSelection2);
                    frmHelpMappingWizard_p.Location = new System.Drawing.Point(frmParent_p.Location.X + 445, frmParent_p.Location.Y + 200);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while vInitializeZonesScreen rebuilds the panel list.
                if (bLoading_p == false)
                {
                    if (lstceAVZones_p != null)
                    {
                        // The available list is rebuilt from scratch for the newly picked panel.
                        lstceAVZones_p.Clear();
                        lvAvailableList.SetObjects(lstceAVZones_p);

                        if (lbPanelList.SelectedItems.Count > 0)
                        {
                            // btnSelOne comes back only when no zone has been selected yet, which
                            // keeps the selected list to one entry.
                            if (lvSelList.Items.Count <= 0)
                            {
                                btnSelOne.Enabled = true;
                            }
                            vGetZonesForPanel();
                        }
                        else
                        {
                            btnSelOne.Enabled = false;
                        }
                    }
                }
                
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                // With no highlighted available zone a localized warning is shown and nothing
                // moves.
                if (lvAvailableList.SelectedObject == null)
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SELZONETOMAP), clsLang.strGetValue(clsLang.SKSS_ZONESEL), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                clsCauseEffect objce = (clsCauseEffect)lvAvailableList.SelectedObject;

                lstceSZones_p.Add(objce);

                lstceAVZones_p.Remove(objce);

                lvSelList.SetObjects(lstceSZones_p);
                lvAvailableList.SetObjects(lstceAVZones_p);

                // After the move, the first row of each non-empty list is highlighted so the next
                // click on > or < has a target.
                if (lvSelList.Items.Count > 0)
                {
                    lvSelList.Items[0].Selected = true;
                }

                if (lvAvailableList.Items.Count > 0)
                {
                    lvAvailableList.Items[0].Selected = true;
                }

                // Only one zone may be selected, so > is disabled and < enabled. Next and Finish
                // turn on because a zone is now chosen.
                btnSelOne.Enabled = false;
                btnDeSelOne.Enabled = true;
                frmParent_p.vEnableNextButton(true);
                frmParent_p.vEnableFinishButton(true);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.SelectedObject == null)
                {
                    // With no highlighted selected zone a localized warning is shown and nothing
                    // moves.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONEDESELECTED), clsLang.strGetValue(clsLang.SKSS_ZONESEL), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                clsCauseEffect objce = (clsCauseEffect)lvSelList.SelectedObject;

                // The zone goes back to the available list whichever panel is now picked in the
                // list box.
                lstceAVZones_p.Add(objce);

                lstceSZones_p.Remove(objce);

                lvSelList.SetObjects(lstceSZones_p);
                lvAvailableList.SetObjects(lstceAVZones_p);

                if (lvSelList.Items.Count > 0)
                {
                    lvSelList.Items[0].Selected = true;
                }

                if (lvAvailableList.Items.Count > 0)
                {
                    lvAvailableList.Items[0].Selected = true;
                }

                // The selected list is empty again, so > is re-enabled and Next and Finish turn
                // off.
                btnSelOne.Enabled = true;
                btnDeSelOne.Enabled = false;
                frmParent_p.vEnableNextButton(false);
                frmParent_p.vEnableFinishButton(false);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                if (frmHelpMappingWizard_p != null)
                {
                    // A click in the available list moves the help form on to its closing step.
                    frmHelpMappingWizard_p.vAdvance(frmHelpMappingWizard.AdvancePosition.Close);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void lvAvailableList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // If the selection is cleared while rows remain, the first row is selected again.
                // MultiSelect is off, so btnSelOne_Click reads this single object.
                if (lvAvailableList.Items.Count > 0)
                {
                    if (lvAvailableList.SelectedObject == null)
                    {
                        lvAvailableList.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps a row selected while the list has rows. btnDeSelOne_Click and
                // vAddZoneToMapping read this object.
                if (lvSelList.Items.Count > 0)
                {
                    if (lvSelList.SelectedObject == null)
                    {
                        lvSelList.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion
    }
}
