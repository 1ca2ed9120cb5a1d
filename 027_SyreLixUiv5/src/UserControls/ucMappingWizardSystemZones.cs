/*
 * Shows one wizard step in which the user picks a single panel's system-wide zone for a mapping.
 * vInitializeZonesScreen builds the available list from every OpgMapCause row whose zone is 0.
 * Each entry is named "System" with zone id 0, and its panel name is looked up in NetworkMember.
 * The arrow buttons move one clsCauseEffect instance between the available and selected lists and
 * switch the parent form's Next and Finish buttons on or off. vAddZoneToMapping must run before
 * byteGetPanelID and strGetPanelName, and iGetOutputGrpID uses the stored panel id to fetch the
 * output group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SyreLix.Ui.v5.Forms;
using SyreLix.Utility;
using BrasaNo;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.UserControls
{
    /// <summary>
    /// Holds two lists of zone entries plus the chosen panel's id and name; the selection fields
    /// keep their last values until vAddZoneToMapping overwrites them.
    /// </summary>
    public class ucMappingWizardSystemZones : UserControl
    {
        #region Private variables...........
        /// <summary>
        /// Data set passed in by the wizard; it is queried only through its OpgMapCause and
        /// NetworkMember tables.
        /// </summary>
        private DsConfig dsZonesConfig_p;
        private frmMappingWizard frmParent_p;
        /// <summary>
        /// Backing lists for the two list views; each entry object sits in exactly one of them,
        /// since the buttons move it rather than copy it.
        /// </summary>
        private List<clsCauseEffect> lstceAvailableZones_p;
        private List<clsCauseEffect> lstceSelectedZones_p;
        /// <summary>
        /// Scratch reference reused for each entry built in vGetZonesForPanel.
        /// </summary>
        private clsCauseEffect objCE_p;
        /// <summary>
        /// Set only by vAddZoneToMapping and returned by strGetPanelName; byteSelPID_p below is
        /// paired with it and returned by byteGetPanelID.
        /// </summary>
        private String strSelPanelName_p = String.Empty;
        private byte byteSelPID_p;
        /// <summary>
        /// Stays -1 until iGetOutputGrpID finds a matching row; a later failed lookup returns the
        /// last value found, not -1.
        /// </summary>
        private int iOutputGrpID_p = -1;
        /// <summary>
        /// Null until the first vShowHelpDialogs call, which replaces it with a new form each time.
        /// </summary>
        frmHelpSystemZone frmHelpMappingWizard;
        #endregion

        #region Public variables...........
        /// <summary>
        /// Set true at the end of vInitializeZonesScreen and never reset in this control.
        /// </summary>
        public bool bInitialized_f;
        #endregion

        #region User Controls...........
        private IContainer components;
        private BrightIdeasSoftware.FastObjectListView lvAvailableList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAvailableList;
        private System.Windows.Forms.Button btnDeSelOne;
        private BrightIdeasSoftware.FastObjectListView lvSelList;
        private System.Windows.Forms.Label lblSelList;
        private System.Windows.Forms.Button btnSelOne;
        private System.Windows.Forms.RichTextBox txtHeader;
        private BrightIdeasSoftware.OLVColumn colPID;
        private BrightIdeasSoftware.OLVColumn colZID;
        private BrightIdeasSoftware.OLVColumn colPnlName;
        private BrightIdeasSoftware.OLVColumn colZName;
        private BrightIdeasSoftware.OLVColumn colSelPID;
        private BrightIdeasSoftware.OLVColumn colSelZID;
        private BrightIdeasSoftware.OLVColumn colSelPnlName;
        private BrightIdeasSoftware.OLVColumn colSelZName;
        #endregion.............

        #region Structures and clasess..........
        /// <summary>
        /// One zone row made of a panel id, a zone id and two display names, read by the list views
        /// through the AspectGetters set in vSetZoneListRelation. It keeps reference equality, so
        /// List.Remove in the button handlers removes the exact instance that was moved.
        /// </summary>
        class clsCauseEffect
        {
            uint uintZID_p;
            byte bytePID_p;
            String strZoneName_p;
            String strPanelName_p;

            public uint uintZID_f
            {
                get { return uintZID_p; }
                set { uintZID_p = value; }
            }

            public byte bytePID_f
            {
                get { return bytePID_p; }
                set { bytePID_p = value; }
            }

            public String strZoneName_f
            {
                get { return strZoneName_p; }
                set { strZoneName_p = value; }
            }

            public String strPanelName_f
            {
                get { return strPanelName_p; }
                set { strPanelName_p = value; }
            }

            public clsCauseEffect(byte _bytePID, uint _uiZID, String _strPanelName, String _strZoneName)
            {
                bytePID_p = _bytePID;
                uintZID_p = _uiZID;
                strPanelName_f = _strPanelName;
                strZoneName_f = _strZoneName;
            }
        }
        #endregion............

        #region Constructor.....................
        /// <summary>
        /// InitializeComponent must run before vSetUIText, because that method writes to the labels
        /// and columns it creates; the lists are filled later by vInitializeZonesScreen.
        /// </summary>
        public ucMappingWizardSystemZones(DsConfig _dsMappingConfig, frmMappingWizard _frmParent)
        {
            InitializeComponent();

            vSetUIText();

            dsZonesConfig_p = _dsMappingConfig;
            frmParent_p = _frmParent;

            frmHelpMappingWizard = null;
        }
        #endregion.................

        #region User Functions..............
        /// <summary>
        /// Replaces the designer's caption text with language-table strings; the panel and zone
        /// column titles use the same keys in both lists.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVPNLSYSZONE);
                lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELPNLSYSZONE);

                //Set columns text
                colPnlName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colZName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);

                //Selected list
                colSelPnlName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                colSelZName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds the read-only header from scratch each time, as two language strings separated
        /// by a newline.
        /// </summary>
        private void vSetHeaderText()
        {
            txtHeader.Text = String.Empty;
            txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_SYSTEM_MAPPING_1));
            txtHeader.AppendText("\n");
            txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_SYSTEM_MAPPING_2));
        }

        public void vShowHelpDialogs()
        {
            try
            {
                // The field keeps only the latest form, so vCloseHelpDialogs closes just that one.
                frmHelpMappingWizard = new frmHelpSystemZone();
                // Placed 10 pixels left of and 350 pixels below the wizard form's top-left corner;
                // owning it to the wizard keeps it in front of that form.
                frmHelpMappingWizard.Location = new System.Drawing.Point(frmParent_p.Location.X - 10, frmParent_p.Location.Y + 350);
                frmHelpMappingWizard.Owner = frmParent_p;
                frmHelpMappingWizard.Show();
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
                // Guards the case where no help dialog has been shown yet.
                if (frmHelpMappingWizard != null)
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
        /// Resets the step each time it is entered: both lists emptied, select enabled, deselect
        /// disabled, and Next and Finish off until a zone is chosen.
        /// </summary>
        public void vInitializeZonesScreen()
        {
            btnSelOne.Enabled = true;
            btnDeSelOne.Enabled = false;

            if (lstceAvailableZones_p == null)
            {
                lstceAvailableZones_p = new List<clsCauseEffect>();
            }

            if (lstceSelectedZones_p == null)
            {
                lstceSelectedZones_p = new List<clsCauseEffect>();
            }

            // Column getters and sorting are set up before any SetObjects call, so the views can
            // read clsCauseEffect rows.
            vSetHeaderText();
            vSetZoneListRelation();
            // Clearing before vGetZonesForPanel means re-entering the step rebuilds the available
            // list instead of appending duplicates, and the selected list starts empty.
            lstceAvailableZones_p.Clear();
            lstceSelectedZones_p.Clear();
            // Binding the emptied lists first removes rows still shown from an earlier visit.
            lvAvailableList.SetObjects(lstceAvailableZones_p);
            lvSelList.SetObjects(lstceSelectedZones_p);
            vGetZonesForPanel();
            frmParent_p.vEnableFinishButton(false);
            frmParent_p.vEnableNextButton(false);

            // The selected list stays disabled until lvAvailableList_Click closes a visible help
            // dialog.
            lvSelList.Enabled = false;

            bInitialized_f = true;
        }

        /// <summary>
        /// Both views read rows by casting to clsCauseEffect, so only that type may be passed to
        /// their SetObjects.
        /// </summary>
        private void vSetZoneListRelation()
        {
            try
            {
                //Available list
                colPID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).bytePID_f; };
                colZID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).uintZID_f; };
                colPnlName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strPanelName_f; };
                colZName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strZoneName_f; };

                //Selected list
                colSelPID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).bytePID_f; };
                colSelZID.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).uintZID_f; };
                colSelPnlName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strPanelName_f; };
                colSelZName.AspectGetter = delegate(Object x) { return ((clsCauseEffect)x).strZoneName_f; };

                // Sorts ascending on column 0, the hidden panel id, with zone id as tie-breaker;
                // every entry here has zone id 0, so the order is in effect by panel id.
                lvAvailableList.Sort(0);
                lvAvailableList.Sorting = SortOrder.Ascending;
                lvAvailableList.SecondarySortColumn = colZID;
                lvAvailableList.SecondarySortOrder = SortOrder.Ascending;
                lvSelList.Sort(0);
                lvSelList.Sorting = SortOrder.Ascending;
                lvSelList.SecondarySortColumn = colSelZID;
                lvSelList.SecondarySortOrder = SortOrder.Ascending;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Gets the system zone of every panel that has a system-wide mapping
        //and is not already selected
        private void vGetZonesForPanel()
        {
            try
            {
                String strFilter = String.Empty;
                // Zone 0 marks a system-wide mapping row.
                strFilter = "[zone] = 0";//Mapping is for systemwide

                // Rows come back ordered by panelId, and one entry is made per matching row, so a
                // panel with two system-wide rows appears twice.
                DataRow[] drOpgAvailableZones = dsZonesConfig_p.Tables["OpgMapCause"].Select(strFilter, "panelId ASC");
        
                if ((drOpgAvailableZones != null) && (drOpgAvailableZones.Length > 0))
                {
                    byte bPID;
                    // Every entry gets zone id 0 and the zone name "System"; only the panel id and
                    // name vary.
                    uint uiZID = 0;
                    String strPanelName = String.Empty;
                    String strZoneName = "System";

                    for (int iCtr = 0; iCtr < drOpgAvailableZones.Length; iCtr++)
                    {
                        strPanelName = String.Empty;
                        // A panelId above 255 makes Convert.ToByte throw; the catch below logs it,
                        // and the remaining rows and the list refresh are skipped.
                        bPID = Convert.ToByte(drOpgAvailableZones[iCtr]["panelId"]);
                        // For panel 4 this yields "[panelId] = 4".
                        strFilter = "[panelId] = " + bPID;
                        DataRow[] drNetworkMem = dsZonesConfig_p.Tables["NetworkMember"].Select(strFilter);

                        if ((drNetworkMem != null) && (drNetworkMem.Length > 0))
                        {
                            // The first matching NetworkMember row supplies the name; with no
                            // match, the name stays empty.
                            strPanelName = Convert.ToString(drNetworkMem[0]["name"]);
                        }

                        objCE_p = new clsCauseEffect(bPID, uiZID, strPanelName, strZoneName);

                        // On the vInitializeZonesScreen path the selected list has just been
                        // cleared, so no entry is filtered out there.
                        if (!bIsSelectedZone(objCE_p))
                        {
                            lstceAvailableZones_p.Add(objCE_p);
                        }
                    }
                }

                // The view is rebound even when no rows matched; an empty list also disables the
                // select button.
                if (lstceAvailableZones_p != null)
                {
                    lvAvailableList.SetObjects(lstceAvailableZones_p);

                    if (lstceAvailableZones_p.Count == 0)
                    {
                        btnSelOne.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return;
        }

        /// <summary>
        /// Compares only the first selected entry, by panel id and zone id. This relies on the
        /// selected list holding at most one entry, which btnSelOne_Click ensures by disabling
        /// select after one move.
        /// </summary>
        private bool bIsSelectedZone(clsCauseEffect _objZone)
        {
            bool bIsSelected = false;

            try
            {
                if (lstceSelectedZones_p.Count > 0)
                {
                    clsCauseEffect objZone = lstceSelectedZones_p[0];
                    if (objZone.bytePID_f == _objZone.bytePID_f && 
                        objZone.uintZID_f == _objZone.uintZID_f)
                    {
                        bIsSelected = true;

                    }
                }            
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return bIsSelected;
        }

        /// <summary>
        /// Next and Finish are both on exactly when the selected list is non-empty, matching what
        /// the button handlers set.
        /// </summary>
        public void vEnableDisableWizardButtons()
        {
            try
            {
                //Allow moving on from this screen only if a zone is selected
                if (lstceSelectedZones_p.Count > 0)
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
        /// Copies the panel name and id from the highlighted selected row into the fields the
        /// getters read; with an empty selected list, they keep their earlier values.
        /// </summary>
        public void vAddZoneToMapping()
        {
            try
            {
                if (lvSelList.Items.Count > 0)
                {
                    clsCauseEffect objZone = (clsCauseEffect)lvSelList.SelectedObject;
                    strSelPanelName_p = objZone.strPanelName_f;
                    byteSelPID_p = objZone.bytePID_f;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the id captured by vAddZoneToMapping, or 0 if it has never stored one.
        /// </summary>
        public byte byteGetPanelID()
        {
            try
            {
                return byteSelPID_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return byteSelPID_p;
            }
        }

        /// <summary>
        /// The step deals only in system zones, so the zone id is fixed at 0, matching the id given
        /// to every entry.
        /// </summary>
        public int iGetZoneID()
        {
            try
            {
                return 0;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return 0;
            }
        }

        /// <summary>
        /// Empty until vAddZoneToMapping stores a name.
        /// </summary>
        public String strGetPanelName()
        {
            try
            {
                return strSelPanelName_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return strSelPanelName_p;
            }
        }

        /// <summary>
        /// Fixed to the same "System" name given to every entry.
        /// </summary>
        public String strGetZoneName()
        {
            try
            {
                return "System";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return "System";
            }
        }

        /// <summary>
        /// Depends on vAddZoneToMapping having set the panel id first.
        /// </summary>
        public int iGetOutputGrpID()
        {
            try
            {
                // For panel 3 this builds "[panelId] = 3 AND [zone] = 0"; when several rows match,
                // the first one's opgId is used.
                String strFilter = "[panelId] = " + byteSelPID_p + " AND [zone] = 0";

                DataRow[] drOpgAvailableZones = dsZonesConfig_p.Tables["OpgMapCause"].Select(strFilter);

                if ((drOpgAvailableZones != null) && (drOpgAvailableZones.Length > 0))
                {
                    iOutputGrpID_p = Convert.ToInt32(drOpgAvailableZones[0]["opgId"]);
                }
                // With no match, this is the previous result, or -1 if none was ever found.
                return iOutputGrpID_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return iOutputGrpID_p;
            }
        }
        #endregion............

        #region Control Events................
        /// <summary>
        /// Moves the highlighted available entry to the selected list, then disables select so only
        /// one zone can be chosen until it is moved back.
        /// </summary>
        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvAvailableList.SelectedObject == null)
                {
                    MessageBox.Show("Please select a Zone for mapping", "Zone Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    //Move only one Zone from available to selected list at a time as per user request
                    clsCauseEffect objZone = (clsCauseEffect)lvAvailableList.SelectedObject;

                    // The same object is moved, not copied, so Remove finds it by reference.
                    lstceSelectedZones_p.Add(objZone);
                    lstceAvailableZones_p.Remove(objZone);
                    // Both views are rebound after the lists change so they show the new contents.
                    lvSelList.SetObjects(lstceSelectedZones_p);
                    lvAvailableList.SetObjects(lstceAvailableZones_p);

                    // Re-highlighting the first row keeps SelectedObject non-null for the next
                    // button click.
                    if (lvSelList.Items.Count > 0)
                    {
                        lvSelList.Items[0].Selected = true;
                    }

                    if (lvAvailableList.Items.Count > 0)
                    {
                        lvAvailableList.Items[0].Selected = true;
                    }

                    btnSelOne.Enabled = false;
                    btnDeSelOne.Enabled = true;
                    frmParent_p.vEnableNextButton(true);
                    frmParent_p.vEnableFinishButton(true);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reverses the move, re-enables select, and turns Next and Finish off because nothing is
        /// selected any more.
        /// </summary>
        private void btnDeSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.SelectedObject == null)
                {
                    MessageBox.Show("Please select the Zone to de select", "Zone Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    //Move only one Zone from selected to available list at a time as per user request
                    clsCauseEffect objZone = (clsCauseEffect)lvSelList.SelectedObject;

                    lstceAvailableZones_p.Add(objZone);
                    lstceSelectedZones_p.Remove(objZone);
                    lvSelList.SetObjects(lstceSelectedZones_p);
                    lvAvailableList.SetObjects(lstceAvailableZones_p);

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
        /// Whenever the highlight is lost while rows exist, the first row is selected again, so the
        /// list is never left without a selection.
        /// </summary>
        private void lvAvailableList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvAvailableList.Items.Count > 0)
                {
                    if (lvAvailableList.SelectedObject == null)
                    {
                        lvAvailableList.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Applies the same rule to the selected list.
        /// </summary>
        private void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.Items.Count > 0)
                {
                    if (lvSelList.SelectedObject == null)
                    {
                        lvSelList.Items[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The only place in this control where lvSelList is enabled, and only when the click
        /// closes a visible help dialog.
        /// </summary>
        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                //Close any help dialogs if open
                if ((frmHelpMappingWizard != null) && (frmHelpMappingWizard.Visible))
                {
                    vCloseHelpDialogs();
                    lvSelList.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion..................

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAvailableList = new System.Windows.Forms.Label();
            this.btnDeSelOne = new System.Windows.Forms.Button();
            this.txtHeader = new System.Windows.Forms.RichTextBox();
            this.lblSelList = new System.Windows.Forms.Label();
            this.btnSelOne = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lvAvailableList = new BrightIdeasSoftware.FastObjectListView();
            this.colPID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colZID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colPnlName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colZName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lvSelList = new BrightIdeasSoftware.FastObjectListView();
            this.colSelPID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colSelZID = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colSelPnlName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.colSelZName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAvailableList
            // 
            this.lblAvailableList.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAvailableList, 3);
            this.lblAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvailableList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAvailableList.Location = new System.Drawing.Point(3, 0);
            this.lblAvailableList.Name = "lblAvailableList";
            this.lblAvailableList.Size = new System.Drawing.Size(335, 26);
            this.lblAvailableList.TabIndex = 0;
            this.lblAvailableList.Text = "Available Panel System Zone";
            this.lblAvailableList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDeSelOne
            // 
            this.btnDeSelOne.AutoSize = true;
            this.btnDeSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnDeSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeSelOne.Location = new System.Drawing.Point(300, 247);
            this.btnDeSelOne.Name = "btnDeSelOne";
            this.btnDeSelOne.Size = new System.Drawing.Size(38, 23);
            this.btnDeSelOne.TabIndex = 5;
            this.btnDeSelOne.Text = "<";
            this.btnDeSelOne.UseVisualStyleBackColor = true;
            this.btnDeSelOne.Click += new System.EventHandler(this.btnDeSelOne_Click);
            // 
            // txtHeader
            // 
            this.txtHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeader.BackColor = System.Drawing.SystemColors.Control;
            this.txtHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeader.Location = new System.Drawing.Point(6, 3);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.ReadOnly = true;
            this.txtHeader.Size = new System.Drawing.Size(645, 49);
            this.txtHeader.TabIndex = 21;
            this.txtHeader.TabStop = false;
            this.txtHeader.Text = "";
            // 
            // lblSelList
            // 
            this.lblSelList.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSelList, 2);
            this.lblSelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblSelList.Location = new System.Drawing.Point(344, 0);
            this.lblSelList.Name = "lblSelList";
            this.lblSelList.Size = new System.Drawing.Size(300, 26);
            this.lblSelList.TabIndex = 0;
            this.lblSelList.Text = "Selected Panel System Zone";
            this.lblSelList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelOne
            // 
            this.btnSelOne.AutoSize = true;
            this.btnSelOne.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnSelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelOne.Location = new System.Drawing.Point(300, 218);
            this.btnSelOne.Name = "btnSelOne";
            this.btnSelOne.Size = new System.Drawing.Size(38, 23);
            this.btnSelOne.TabIndex = 3;
            this.btnSelOne.Text = ">";
            this.btnSelOne.UseVisualStyleBackColor = true;
            this.btnSelOne.Click += new System.EventHandler(this.btnSelOne_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.21072F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.446822F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.866386F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.49479F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.47318F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.5081126F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.lvAvailableList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAvailableList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDeSelOne, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lvSelList, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelList, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSelOne, 2, 3);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 71);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.9526F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.7142F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.972774F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6.632638F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.46251F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 445);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // lvAvailableList
            // 
            this.lvAvailableList.AllColumns.Add(this.colPID);
            this.lvAvailableList.AllColumns.Add(this.colZID);
            this.lvAvailableList.AllColumns.Add(this.colPnlName);
            this.lvAvailableList.AllColumns.Add(this.colZName);
            this.lvAvailableList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvAvailableList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAvailableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPID,
            this.colPnlName,
            this.colZName});
            this.tableLayoutPanel1.SetColumnSpan(this.lvAvailableList, 2);
            this.lvAvailableList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAvailableList.FullRowSelect = true;
            this.lvAvailableList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAvailableList.HideSelection = false;
            this.lvAvailableList.Location = new System.Drawing.Point(3, 29);
            this.lvAvailableList.MultiSelect = false;
            this.lvAvailableList.Name = "lvAvailableList";
            this.tableLayoutPanel1.SetRowSpan(this.lvAvailableList, 6);
            this.lvAvailableList.SelectColumnsMenuStaysOpen = false;
            this.lvAvailableList.SelectColumnsOnRightClick = false;
            this.lvAvailableList.ShowGroups = false;
            this.lvAvailableList.ShowSortIndicators = false;
            this.lvAvailableList.Size = new System.Drawing.Size(291, 413);
            this.lvAvailableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAvailableList.TabIndex = 2;
            this.lvAvailableList.UseCompatibleStateImageBehavior = false;
            this.lvAvailableList.View = System.Windows.Forms.View.Details;
            this.lvAvailableList.VirtualMode = true;
            this.lvAvailableList.SelectionChanged += new System.EventHandler(this.lvAvailableList_SelectionChanged);
            this.lvAvailableList.Click += new System.EventHandler(this.lvAvailableList_Click);
            // 
            // colPID
            // 
            this.colPID.AspectName = null;
            this.colPID.IsVisible = false;
            this.colPID.Text = "PID";
            this.colPID.Width = 0;
            // 
            // colZID
            // 
            this.colZID.AspectName = null;
            this.colZID.IsVisible = false;
            this.colZID.Text = "ZID";
            this.colZID.Width = 0;
            // 
            // colPnlName
            // 
            this.colPnlName.AspectName = null;
            this.colPnlName.Text = "Panel";
            this.colPnlName.Width = 145;
            // 
            // colZName
            // 
            this.colZName.AspectName = null;
            this.colZName.Text = "Zone";
            this.colZName.Width = 145;
            // 
            // lvSelList
            // 
            this.lvSelList.AllColumns.Add(this.colSelPID);
            this.lvSelList.AllColumns.Add(this.colSelZID);
            this.lvSelList.AllColumns.Add(this.colSelPnlName);
            this.lvSelList.AllColumns.Add(this.colSelZName);
            this.lvSelList.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvSelList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSelList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSelPID,
            this.colSelPnlName,
            this.colSelZName});
            this.tableLayoutPanel1.SetColumnSpan(this.lvSelList, 2);
            this.lvSelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSelList.FullRowSelect = true;
            this.lvSelList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSelList.Location = new System.Drawing.Point(344, 29);
            this.lvSelList.MultiSelect = false;
            this.lvSelList.Name = "lvSelList";
            this.tableLayoutPanel1.SetRowSpan(this.lvSelList, 6);
            this.lvSelList.SelectColumnsMenuStaysOpen = false;
            this.lvSelList.SelectColumnsOnRightClick = false;
            this.lvSelList.ShowGroups = false;
            this.lvSelList.ShowSortIndicators = false;
            this.lvSelList.Size = new System.Drawing.Size(300, 413);
            this.lvSelList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelList.TabIndex = 7;
            this.lvSelList.UseCompatibleStateImageBehavior = false;
            this.lvSelList.View = System.Windows.Forms.View.Details;
            this.lvSelList.VirtualMode = true;
            this.lvSelList.SelectionChanged += new System.EventHandler(this.lvSelList_SelectionChanged);
            // 
            // colSelPID
            // 
            this.colSelPID.AspectName = null;
            this.colSelPID.IsVisible = false;
            this.colSelPID.Text = "PID";
            this.colSelPID.Width = 0;
            // 
            // colSelZID
            // 
            this.colSelZID.AspectName = null;
            this.colSelZID.IsVisible = false;
            this.colSelZID.Text = "ZID";
            this.colSelZID.Width = 0;
            // 
            // colSelPnlName
            // 
            this.colSelPnlName.AspectName = null;
            this.colSelPnlName.Text = "Panel";
            this.colSelPnlName.Width = 147;
            // 
            // colSelZName
            // 
            this.colSelZName.AspectName = null;
            this.colSelZName.Text = "Zone";
            this.colSelZName.Width = 147;
            // 
            // ucMappingWizardSystemZones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucMappingWizardSystemZones";
            this.Size = new System.Drawing.Size(659, 519);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAvailableList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvSelList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
