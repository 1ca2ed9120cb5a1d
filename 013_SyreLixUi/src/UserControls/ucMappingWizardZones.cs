/*
 * Runs a wizard page where the user picks a panel, sees that panel's zones, and moves one zone
 * into a selected list to act as the cause of an output-group mapping. Panels and zones are read
 * from the DataTables of PanelManager.tempPanel.OLDDSCONFIG and wrapped as clsCauseEffect rows.
 * Two virtual list views show those rows and are rebound with SetObjects after every change to
 * their backing lists. The parent wizard calls vInitializeZonesScreen first, then
 * vAddZoneToMapping once a zone is chosen; that call makes sure an OpgMapCause row exists and
 * stores the choice for the getters and iGetOutputGrpID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Utility;
using SyreLix.Ui.Forms;
using SyreLix.Lang;

namespace SyreLix.Ui.UserControls
{
    public partial class ucMappingWizardZones : UserControl
    {
        /// <summary>
        /// Set only at the end of a vInitializeZonesScreen run that completes without an exception.
        /// </summary>
        public bool bInitialized_f = false;

        /// <summary>
        /// Parent wizard whose Next and Finish buttons this page turns on and off as zones are
        /// selected and deselected.
        /// </summary>
        Forms.frmMappingWizard frmParent_p = null;

        /// <summary>
        /// Backing lists for lvAvailableList and lvSelList. A zone object sits in one of them at a
        /// time, and the select and deselect handlers move the same instance between them.
        /// </summary>
        private List<clsCauseEffect> lstceAVZones_p;
        private List<clsCauseEffect> lstceSZones_p;

        /// <summary>
        /// Scratch reference for each row built in vGetZonesForPanel, before it is tested against
        /// the selected list.
        /// </summary>
        private clsCauseEffect objCE_p;
        
        /// <summary>
        /// The chosen zone, copied here by vAddZoneToMapping. Until then the getters return PID 0,
        /// zone -1 and empty names.
        /// </summary>
        private byte byteSelPID_p;
        private String strSelPanelName_p = String.Empty;
        private String strSelZoneName_p = String.Empty;
        private int iSelZoneID_p = -1;
        /// <summary>
        /// Result of the last iGetOutputGrpID lookup, reset to -1 before each query.
        /// </summary>
        private int iOutputGrpID_p = -1;
        /// <summary>
        /// While true, lbPanelList_SelectedValueChanged does nothing, so refilling the panel list
        /// during initialization does not trigger zone loading.
        /// </summary>
        private bool bLoading_p = true;

        /// <summary>
        /// Help form created by vShowHelpDialogs. It stays null until then, and the click handlers
        /// move it through its steps.
        /// </summary>
        private frmHelpMappingWizard frmHelpMappingWizard_p;

        public ucMappingWizardZones(Forms.frmMappingWizard _frmParent)
        {
            try
            {
                InitializeComponent();
                this.frmParent_p = _frmParent;
                this.frmHelpMappingWizard_p = null;

                vSetUIText();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetUIText()
        {
            try
            {
                // Replaces the designer's fixed captions with localized strings. The panel and
                // zone column headers get the same text in both list views.
                lblSelPanel.Text = clsLang.strGetValue(clsLang.SKSS_SELAPANEL);
                lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVZONES);
                lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELECTEDZONES);

                this.colPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                this.colZoneName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
                this.colSelPanelName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                this.colSelZoneName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public void vInitializeZonesScreen()
        {
            try
            {
                // The order matters. Loading is flagged before the panel list is refilled, and the
                // aspect getters are set before any rows are bound. After vPopulatePanelsList no
                // panel is selected, so vGetZonesForPanel adds nothing and turns btnSelOne off
                // again, overriding the true set here.
                bLoading_p = true;
                btnSelOne.Enabled = true;
                btnDeSelOne.Enabled = false;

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

                // Clearing and rebinding both lists means that re-entering the page starts with no
                // available and no selected zones.
                lstceAVZones_p.Clear();
                lstceSZones_p.Clear();

                lvAvailableList.SetObjects(lstceAVZones_p);
                lvSelList.SetObjects(lstceSZones_p);

                vPopulatePanelsList();
                vGetZonesForPanel();

                // Next and Finish stay off until btnSelOne_Click moves a zone into the selected
                // list.
                frmParent_p.vEnableFinishButton(false);
                frmParent_p.vEnableNextButton(false);

                bInitialized_f = true;
                bLoading_p = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public void vShowHelpDialogs()
        {
            try
            {
                // Each call builds a new help form over both list views and places it 170 by 200
                // pixels from the wizard's corner. Setting Owner keeps it in front of the wizard
                // and ties it to the wizard's lifetime; Show is modeless.
                frmHelpMappingWizard_p = new frmHelpMappingWizard(lvAvailableList, lvSelList);
                frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 170, frmParent_p.Location.Y + 200);

                frmHelpMappingWizard_p.Owner = frmParent_p;
                frmHelpMappingWizard_p.Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public void vCloseHelpDialogs()
        {
            try
            {
                // Closes the help form only if it exists and is still on screen. A form the user
                // has already dismissed is left alone.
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

        public void vSetHeaderZoneText()
        {
            try
            {
                // The header is rebuilt from three localized lines joined by newlines, so calling
                // this again does not stack duplicate text.
                txtHeader.Text = String.Empty;

                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_ZONES_MAPPING_1));
                txtHeader.AppendText("\n");
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_ZONES_MAPPING_2));
                txtHeader.AppendText("\n");
                txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_ZONES_MAPPING_3));

                // The move-all buttons are hidden because this page lets only one zone be chosen.
                btnSelAll.Visible = false;
                btnDeSelAll.Visible = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetZoneListRelation()
        {
            try
            {
                // The designer leaves AspectName null on every column, so these delegates supply
                // each cell by casting the row object to clsCauseEffect. They must be set before
                // SetObjects binds rows.
                this.colPanelID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).bytePID_f; };
                this.colZID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).uintZID_f; };
                this.colPanelName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strPanelName_f; };
                this.colZoneName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strZoneName_f; };

                this.colSelPanelID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).bytePID_f; };
                this.colSelZID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).uintZID_f; };
                this.colSelPanelName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strPanelName_f; };
                this.colSelZoneName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strZoneName_f; };

                // Both views sort ascending by column index 0 and then by zone number, so zones of
                // one panel appear in numeric order.
                this.lvAvailableList.Sort(0);
                this.lvAvailableList.Sorting = SortOrder.Ascending;
                this.lvAvailableList.SecondarySortColumn = this.colZID;
                this.lvAvailableList.SecondarySortOrder = SortOrder.Ascending;

                this.lvSelList.Sort(0);
                this.lvSelList.Sorting = SortOrder.Ascending;
                this.lvSelList.SecondarySortColumn = this.colSelZID;
                this.lvSelList.SecondarySortOrder = SortOrder.Ascending;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vPopulatePanelsList()
        {
            try
            {
                // Each item is "panelId-name", for example "3-Main". vGetZonesForPanel later
                // parses the panel id back out of the text before the first hyphen.
                lbPanelList.Items.Clear();

                DataRow[] drPanel = null;
                DataSet ds = PanelManager.tempPanel.OLDDSCONFIG;
                String sPanel = null;

                // An empty filter selects every NetworkMember row, ordered by panelId.
                drPanel = ds.Tables["NetworkMember"].Select(String.Empty, "panelId ASC");

                foreach (DataRow dr in drPanel)
                {
                    sPanel = dr["panelId"].ToString() + "-" + dr["name"].ToString();
                    this.lbPanelList.Items.Add(sPanel);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Appends to lstceAVZones_p without clearing it, so callers clear the list first;
        /// otherwise rows would be duplicated. Zones of each selected panel come from the Zone
        /// table rows whose SKId matches FindZoneSKID for that panel, in ascending number order.
        /// </summary>
        private void vGetZonesForPanel()
        {
            try
            {
                string strFilterExpr = null;
                string strZoneName = null;

                byte pID = 0;
                int iSKID = 0;
                UInt16 uiZID = 0;

                DataRow[] drZone;

                String[] strSelectedPanels = new string[lbPanelList.SelectedItems.Count];
                lbPanelList.SelectedItems.CopyTo(strSelectedPanels, 0);

                for (int i = 0; i < strSelectedPanels.Length; i++)
                {
                    // For the item "3-Main" this gives pID 3. The prefix must fit in a byte,
                    // otherwise Convert throws and the catch logs it, leaving only the zones added
                    // so far.
                    pID = Convert.ToByte(strSelectedPanels[i].Split('-')[0]);
                    strFilterExpr = String.Empty;
                    iSKID = PanelManager.tempPanel.FindZoneSKID(pID);
                    strFilterExpr = "[SKId] = " + iSKID.ToString();

                    drZone = PanelManager.tempPanel.OLDDSCONFIG.Tables["Zone"].Select(strFilterExpr, " number ASC");

                    if (drZone != null && drZone.Length > 0)
                    {
                        for (int j = 0; j < drZone.Length; j++)
                        {
                            uiZID = Convert.ToUInt16(drZone[j]["number"]);
                            // Zone display text is "number-name", for example "12-Lobby" for zone
                            // 12. The panel text is the whole list item, such as "3-Main".
                            strZoneName = uiZID.ToString() + "-" + drZone[j]["name"].ToString();

                            this.objCE_p = new clsCauseEffect(pID, uiZID, strSelectedPanels[i], strZoneName);
                            // A zone that is already in the selected list is skipped, so it does
                            // not appear on both sides.
                            if (!bIsSelectedZone(this.objCE_p))
                            {
                                lstceAVZones_p.Add(objCE_p);
                            }
                        }
                    }

                }

                if (this.lstceAVZones_p != null)
                {
                    lvAvailableList.SetObjects(lstceAVZones_p);

                    // With no panel selected, or a panel that has no unselected zones, the list is
                    // empty and btnSelOne is turned off.
                    if(lstceAVZones_p.Count == 0)
                    {
                        btnSelOne.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Compares by panel id and zone number, not by reference, because vGetZonesForPanel builds
        /// new objects each time. Only the first selected entry is checked, which matches the
        /// single-zone selection that btnSelOne and btnDeSelOne maintain.
        /// </summary>
        private bool bIsSelectedZone(clsCauseEffect _objZone)
        {
            bool bRetVal = false;

            try
            {
                if (this.lstceSZones_p.Count > 0)
                {
                    clsCauseEffect objCE = this.lstceSZones_p[0];
                    if (objCE.bytePID_f == _objZone.bytePID_f && 
                        objCE.uintZID_f == _objZone.uintZID_f)
                    {
                        bRetVal = true;
                    }
                }
                return bRetVal;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bRetVal;
            }
        }

        public void vAddZoneToMapping()
        {
            try
            {
                String sFilterExpr = String.Empty;
                // With an empty selected list nothing happens, and the stored selection keeps its
                // previous values.
                if (lvSelList.Items.Count > 0)
                {
                    clsCauseEffect ceSel = (clsCauseEffect)lvSelList.SelectedObject;

                    // For panel 3 and zone 12 the filter is "[panelId] = 3 AND [zone] = 12". A row
                    // is added only when no OpgMapCause row exists yet for that pair.
                    sFilterExpr = "[panelId] = " + ceSel.bytePID_f.ToString() + " AND [zone] = " + ceSel.uintZID_f.ToString();

                    DataRow[] drMappedZone = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].Select(sFilterExpr);

                    if (drMappedZone == null || drMappedZone.Length == 0)
                    {
                        // The SKId for the new row comes from the first flashHeader row of this
                        // panel whose data type is the cause-and-effect group output mapping. If
                        // there is no such row, nothing is inserted, but the selection is still
                        // recorded below.
                        sFilterExpr = "[fhdrPid] = " + ceSel.bytePID_f.ToString() + " AND [fhdrDataType] = " +
                        Convert.ToUInt16(flashDataType.CAUSE_AND_EFFECTS_GROUP_OUTPUT_MAPPING).ToString();

                        DataRow[] drFlashHeader = PanelManager.tempPanel.OLDDSCONFIG.Tables["flashHeader"].Select(sFilterExpr);

                        if (drFlashHeader != null && drFlashHeader.Length > 0)
                        {
                            int iSKID = Convert.ToInt32(drFlashHeader[0]["SKId"]);

                            //Avoids a primary key constraint violation when the user maps the same zone after removing the mapping
                            object[] values = new object[PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].Columns.Count];
                            // Values are assigned by column position, so this depends on
                            // OpgMapCause keeping SKId, the second column, panel id and zone in
                            // its first four columns.
                            values[0] = iSKID;
                            values[1] = null;
                            values[2] = ceSel.bytePID_f;
                            values[3] = ceSel.uintZID_f;
                            // LoadDataRow with OverwriteChanges updates the row that has the same
                            // primary key, or adds one. AcceptChanges then commits it, so the row
                            // reads as unchanged rather than newly added.
                            PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].LoadDataRow(values, LoadOption.OverwriteChanges);
                            PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].AcceptChanges();

                        }
                    }

                    // These stored values feed the public getters and the filter in
                    // iGetOutputGrpID.
                    this.strSelPanelName_p = ceSel.strPanelName_f;
                    this.strSelZoneName_p = ceSel.strZoneName_f;
                    this.byteSelPID_p = ceSel.bytePID_f;
                    this.iSelZoneID_p = Convert.ToInt32(ceSel.uintZID_f);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public byte byteGetPanelID()
        {
            try
            {
                return this.byteSelPID_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return this.byteSelPID_p;
            }
        }

        public int iGetZoneID()
        {
            try
            {
                return this.iSelZoneID_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return this.iSelZoneID_p;
            }
        }

        public string strGetPanelName()
        {
            try
            {
                return this.strSelPanelName_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return this.strSelPanelName_p;
            }
        }

        public string strGetZoneName()
        {
            try
            {
                return this.strSelZoneName_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return this.strSelZoneName_p;
            }
        }

        public int iGetOutputGrpID()
        {
            try
            {
                // Uses the selection saved by vAddZoneToMapping. Before that, the zone is -1, the
                // filter matches no zone rows and -1 is returned.
                string strFilterExpr = "[panelId] = " + this.byteSelPID_p.ToString() + " AND [zone] = " + this.iSelZoneID_p.ToString();

                iOutputGrpID_p = -1;
                DataRow[] drOpgs = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].Select(strFilterExpr);
                if (drOpgs != null && drOpgs.Length > 0)
                {
                    // Only the first matching row is read. When there is no match, -1 is
                    // returned.
                    iOutputGrpID_p = Convert.ToInt32(drOpgs[0]["opgId"]);
                }
                return iOutputGrpID_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return iOutputGrpID_p;
            }
        }

        public void vEnableDisableWizardButtons()
        {
            try
            {
                // Next and Finish are on exactly when the selected list holds at least one zone.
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
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region Event Handlers

        private void lbPanelList_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the panel list moves the help form to its zone-selection step and
                // shifts it right, to 445 pixels from the wizard's corner.
                if (frmHelpMappingWizard_p != null)
                {
                    frmHelpMappingWizard_p.vAdvance(frmHelpMappingWizard.AdvancePosition.ZoneSelection2);
                    frmHelpMappingWizard_p.Location = new Point(frmParent_p.Location.X + 445, frmParent_p.Location.Y + 200);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void lbPanelList_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any panel change first empties the available list, so zones of the previous
                // panel do not linger.
                if (!bLoading_p && this.lstceAVZones_p != null)
                {
                    lstceAVZones_p.Clear();
                    lvAvailableList.SetObjects(lstceAVZones_p);

                    if (lbPanelList.SelectedItems.Count > 0)
                    {
                        // btnSelOne is turned back on only if no zone is selected yet, which keeps
                        // the choice to a single zone.
                        if(lvSelList.Items.Count <= 0)
                        {
                            btnSelOne.Enabled = true;
                        }
                        
                        vGetZonesForPanel();
                    }
                    else
                    {
                        // With no panel selected there is nothing to choose from, so selecting is
                        // turned off.
                        btnSelOne.Enabled = false;
                    }
                }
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
                if (lvAvailableList.SelectedObject == null)
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SELZONETOMAP), clsLang.strGetValue(clsLang.SKSS_ZONESEL), 
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The instance is moved rather than copied. List.Remove matches by reference
                // because clsCauseEffect defines no equality of its own.
                clsCauseEffect objCE = (clsCauseEffect)lvAvailableList.SelectedObject;
                lstceSZones_p.Add(objCE);

                lstceAVZones_p.Remove(objCE);

                // The virtual list views read their backing lists only through SetObjects, so both
                // must be rebound after the move.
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

                // Turning select off after one zone enforces the one-zone limit until the zone is
                // deselected.
                btnSelOne.Enabled = false;
                btnDeSelOne.Enabled = true;
                frmParent_p.vEnableNextButton(true);
                frmParent_p.vEnableFinishButton(true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.SelectedObject == null)
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONEDESELECTED), clsLang.strGetValue(clsLang.SKSS_ZONESEL),
						MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsCauseEffect objCE = (clsCauseEffect)lvSelList.SelectedObject;
                // The zone goes back to the available list whichever panel is now selected in
                // lbPanelList.
                lstceAVZones_p.Add(objCE);

                lstceSZones_p.Remove(objCE);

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

                btnSelOne.Enabled = true;
                btnDeSelOne.Enabled = false;
                // With the only selected zone removed, Next and Finish are turned off again.
                frmParent_p.vEnableNextButton(false);
                frmParent_p.vEnableFinishButton(false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking a zone moves the help form to its closing step.
                frmHelpMappingWizard_p.vAdvance(frmHelpMappingWizard.AdvancePosition.Close);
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
                // Keeps a row selected whenever the list has rows, so SelectedObject is set when
                // the select and deselect buttons are clicked.
                if (lvAvailableList.Items.Count > 0 && lvAvailableList.SelectedObject == null)
                {
                    lvAvailableList.Items[0].Selected = true;
                }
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
                if (lvSelList.Items.Count > 0 && lvSelList.SelectedObject == null)
                {
                    lvSelList.Items[0].Selected = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Nested Class

        /// <summary>
        /// A row model for both list views, holding the panel id and zone number used for matching
        /// and lookups, plus the display texts "panelId-name" and "number-name".
        /// </summary>
        private class clsCauseEffect
        {
            private UInt32 uintZID_p;
            private Byte bytePID_p;
            private String strZoneName_p;
            private String strPanelName_p;

            public UInt32 uintZID_f
            {
                get
                {
                    return uintZID_p;
                }
                set
                {
                    uintZID_p = value;
                }
            }

            public Byte bytePID_f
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

            public String strZoneName_f
            {
                get
                {
                    return strZoneName_p;
                }
                set
                {
                    strZoneName_p = value;
                }
            }

            public String strPanelName_f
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

            public clsCauseEffect(Byte _bytePID, UInt32 _uiZID, string _strPanelName, string _strZoneName)
            {
                this.bytePID_f = _bytePID;
                this.uintZID_f = _uiZID;
                this.strPanelName_f = _strPanelName;
                this.strZoneName_f = _strZoneName;
            }
        }
        #endregion
    }
}
