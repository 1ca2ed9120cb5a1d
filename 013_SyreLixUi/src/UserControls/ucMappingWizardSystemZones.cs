using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Linq;
using BrightIdeasSoftware;
using SyreLix.Ui.Forms;
using SyreLix.Lang;
using SyreLix.Utility;
using SyreLix.Shared;

namespace SyreLix.Ui.UserControls
{
    public partial class ucMappingWizardSystemZones : UserControl
    {
        #region "Global Variables"

        //flags
        public bool bInitialized_f = false;

        private frmMappingWizard frmParent_p;
        private List<clsCauseEffect> lstceAvailableZones_p;
        private List<clsCauseEffect> lstceSelectedZones_p;

        /// <summary>
        /// Overwritten for every row in vGetZonesForPanel, so after the loop it refers to the last
        /// entry built.
        /// </summary>
        clsCauseEffect objCE_p;
        string strSelPanelName_p = string.Empty;
        /// <summary>
        /// Filled only by vAddZoneToMapping and 0 until then.
        /// </summary>
        byte byteSelPID_p = 0;
        /// <summary>
        /// -1 until iGetOutputGrpID finds a row, and not reset afterwards.
        /// </summary>
        int iOutputGrpID_p = -1;

        //frmHelpMappingWizard has to be a modeless dialog. The only way the user can interact with 
        //the parent form frmMappingWizard is to allow this to happen. 
        //This enables the user to read the help text without loosing focus from the dialog below.
        private frmHelpSystemZone frmHelpMappingWizard = null;

        #endregion

        #region Properties

        /// <summary>
        /// Pairs one panel with one zone. On this step the zone is always 0 and named "System".
        /// </summary>
        private class clsCauseEffect
        {
            UInt32 uintZID_p = 0;
            byte bytePID_p = 0;
            string strZoneName_p = string.Empty;
            string strPanelName_p = string.Empty;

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
            public string strZoneName_f
            {
                get { return strZoneName_p; }
                set { strZoneName_p = value; }
            }
            public string strPanelName_f
            {
                get { return strPanelName_p; }
                set { strPanelName_p = value; }
            }

            /// <summary>
            /// Constructor to be used when an association of a panel is being made with a System Zone.
            /// </summary>
            /// <param name="_bytePID"></param>
            /// <param name="_uiZID"></param>
            /// <param name="_strPanelName"></param>
            /// <param name="_strZoneName"></param>
            public clsCauseEffect(byte _bytePID, UInt32 _uiZID, string _strPanelName, string _strZoneName)
            {
                bytePID_p = _bytePID;
                uintZID_p = _uiZID;
                strPanelName_f = _strPanelName;
                strZoneName_f = _strZoneName;   // In this case it is "System"
            }
        }

        #endregion

        #region "Control Events"

        public ucMappingWizardSystemZones(frmMappingWizard _frmParent)
        {
            InitializeComponent();

            vSetUIText();

            this.frmParent_p = _frmParent;
            this.frmHelpMappingWizard = null;
        }

        #endregion

        #region"Control Methods"

        private void vSetUIText()
        {
            // The labels are set in turn, so if one lookup throws, the ones after it keep their
            // designer text.
            try
            {
                //Set the label text for the Available Zones listbox.
                this.lblAvailableList.Text = clsLang.strGetValue(clsLang.SKSS_AVPNLSYSZONE);

                //Set the label text for the Selected Zones listbox.
                this.lblSelList.Text = clsLang.strGetValue(clsLang.SKSS_SELPNLSYSZONE);

                //Set column text
                this.colPnlName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                this.colZName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);

                //set column text
                this.colSelPnlName.Text = clsLang.strGetValue(clsLang.SKSS_PANEL);
                this.colSelZName.Text = clsLang.strGetValue(clsLang.SKSS_ZONE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetHeaderText()
        {
            // Clearing first stops a repeated initialisation from appending the header a second
            // time.
            this.txtHeader.Text = string.Empty;
            this.txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_SYSTEM_MAPPING_1));
            this.txtHeader.AppendText("\n");
            this.txtHeader.AppendText(clsLang.strGetValue(clsLang.STR_SYSTEM_MAPPING_2));
        }

        public void vShowHelpDialogs()
        {
            // The help window opens offset from the parent's top-left corner, so a parent at (100,
            // 50) puts it at (90, 400). Each call creates a new window, and the field refers only
            // to the newest.
            try
            {
                //Show the help dialog
                this.frmHelpMappingWizard = new frmHelpSystemZone();

                //Set the location of the help dialog right below the the MappingWizard Dialog.
                this.frmHelpMappingWizard.Location = new Point(frmParent_p.Location.X - 10, frmParent_p.Location.Y + 350);
                //Must set the owner, otherwise the dialog will have a rendering issue.
                this.frmHelpMappingWizard.Owner = frmParent_p;
                this.frmHelpMappingWizard.Show();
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
                if (frmHelpMappingWizard != null)
                {
                    // Closing a form opened with Show disposes it. The field is not reset, so
                    // later checks see a closed form rather than null.
                    this.frmHelpMappingWizard.Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// This function initialises all the UI variables.
        /// </summary>
        public void vInitializeZonesScreen()
        {
            //We should be able to click on the select button because the user can either check from a listing or can add a new row
            this.btnSelOne.Enabled = true;
            // Deselect starts disabled because the selected list is emptied below.
            this.btnDeSelOne.Enabled = false;


            if (lstceAvailableZones_p == null)
            {
                lstceAvailableZones_p = new List<clsCauseEffect>();
            }

            if (lstceSelectedZones_p == null)
            {
                lstceSelectedZones_p = new List<clsCauseEffect>();
            }

            vSetHeaderText();

            // The getters are installed before the lists are bound below, so bound rows render
            // through them.
            vSetZoneListRelation();

            // The selected list is emptied before vGetZonesForPanel runs, so bIsSelectedZone finds
            // nothing to match. Every zone-0 row then lands in the available list, and any earlier
            // choice on this step is dropped each time the screen is initialised.
            lstceAvailableZones_p.Clear();
            lstceSelectedZones_p.Clear();

            this.lvAvailableList.SetObjects(lstceAvailableZones_p);
            this.lvSelList.SetObjects(lstceSelectedZones_p);

            vGetZonesForPanel();

            /*Access the Finish,Cancel and Next button via the parentform
                     * To set Next button to TRUE when a certain input for the System Zone is selected
                     */
            frmParent_p.vEnableFinishButton(false);
            frmParent_p.vEnableNextButton(false);

            // The selected list stays disabled until lvAvailableList_Click closes a visible help
            // window, and that handler is the only place here that enables it.
            this.lvSelList.Enabled = false;

            // Still set when vSetZoneListRelation or vGetZonesForPanel has logged an exception,
            // since those methods catch their own errors.
            bInitialized_f = true;

        }

        /// <summary>
        /// This function sets the value and name getters for the FastObjectListView.
        /// </summary>
        private void vSetZoneListRelation()
        {
            try
            {
                //PID
                this.colPID.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).bytePID_f;

                };

                //ZID
                this.colZID.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).uintZID_f;
                };

                //Panel Name
                this.colPnlName.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).strPanelName_f;
                };

                //Zone Name
                this.colZName.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).strZoneName_f;
                };

                //PID
                this.colSelPID.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).bytePID_f;
                };

                //ZID
                this.colSelZID.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).uintZID_f;
                };

                //Panel Name
                this.colSelPnlName.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).strPanelName_f;
                };

                //Zone Name
                this.colSelZName.AspectGetter = delegate (object x)
                {
                    return ((clsCauseEffect)x).strZoneName_f;
                };

                // Column 0 of Columns is colPID, so rows sort by panel number first. colZID is
                // only in AllColumns but still serves as the secondary key.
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


        /// <summary>
        /// This function gets all the zones for a panel and adds the result to the list.
        /// </summary>
        private void vGetZonesForPanel()
        {
            try
            {
                UInt32 uiID;
                string strPanelName = string.Empty;
                string strSelExprn = string.Empty;

                strSelExprn = "[zone] = 0";

                // Rows with zone 0 are the system-zone entries, read in ascending panelId order.
                // If the table is missing, the indexer yields null and the call throws into the
                // catch below.
                DataRow[] dtrListOfPanel = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].Select(strSelExprn, " panelId ASC");

                if ((dtrListOfPanel != null) && (dtrListOfPanel.Length > 0))
                {
                    #region "Forloop"

                    byte byPID;

                    for (int i = 0; i < dtrListOfPanel.Length; ++i)
                    {
                        strPanelName = string.Empty;

                        // A panelId outside 0-255 makes Convert.ToByte throw. The catch below logs
                        // it, the remaining rows are not read and the list refresh after the loop
                        // is skipped.
                        byPID = Convert.ToByte(dtrListOfPanel[i]["panelId"]);

                        strSelExprn = "[panelId] = " + byPID.ToString();

                        DataRow[] dtrRow2 = PanelManager.tempPanel.OLDDSCONFIG.Tables["NetworkMember"].Select(strSelExprn);

                        if ((dtrRow2 != null) && (dtrRow2.Length > 0))
                        {
                            // A panel with no NetworkMember row is still listed, with an empty
                            // name. When several member rows match, only the first supplies the
                            // name.
                            strPanelName = Convert.ToString(dtrRow2[0]["name"]);
                        }

                        uiID = 0;
                        objCE_p = new clsCauseEffect(byPID, uiID, strPanelName, "System");

                        // Each zone-0 row gives one entry, so duplicate rows for a panel show up
                        // as duplicate entries.
                        if (!bIsSelectedZone(objCE_p))
                        {
                            lstceAvailableZones_p.Add(objCE_p);
                        }
                    }
                    #endregion
                }

                if (lstceAvailableZones_p != null)
                {
                    this.lvAvailableList.SetObjects(lstceAvailableZones_p);

                    // With nothing left to move, Select is disabled here, overriding the enabled
                    // state set in vInitializeZonesScreen.
                    if (lstceAvailableZones_p.Count == 0)
                    {
                        //There are no available panels that can be selected. Disable the Select button.
                        this.btnSelOne.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function iterates through the Selected list of System Zones associations to check
        /// if a particular zone already exists.
        /// </summary>
        /// <param name="_objZone">clsCauseEffect - This is the one being checked</param>
        /// <returns></returns>
        private bool bIsSelectedZone(clsCauseEffect _objZone)
        {
            bool bReturn = false;

            try
            {
                if (this.lstceSelectedZones_p.Count > 0)
                {
                    // Comparing only the first element is enough because btnSelOne_Click disables
                    // Select after one move, so the selected list holds at most one entry.
                    clsCauseEffect objCE_l = lstceSelectedZones_p[0];   // Will be just one System Zone, so we will always pick the first element

                    // An entry is identified by its PID and ZID pair and the names are ignored.
                    // ZID is always 0 for entries built in vGetZonesForPanel.
                    if ((objCE_l.bytePID_f == _objZone.bytePID_f) &&
                        (objCE_l.uintZID_f == _objZone.uintZID_f))
                    {
                        //Association of a Panel with this System Zone has already been made. 
                        bReturn = true;
                    }
                }
                return bReturn;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return bReturn;
            }
        }

        /// <summary>
        /// Based on the Zone association, enable the Finish button on the form and the next button.
        /// </summary>
        public void vEnableDisableWizardButtons()
        {
            try
            {
                // Next and Finish are enabled exactly when a panel sits in the selected list,
                // matching what the two button handlers set.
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
        /// This function adds zone to the PID table of the panel
        /// </summary>
        public void vAddZoneToMapping()
        {
            try
            {
                string strPanelName = string.Empty;

                if (this.lvSelList.Items.Count > 0)
                {
                    // lvSelList_SelectionChanged keeps a row selected whenever the list has rows,
                    // so SelectedObject is normally set here. If it were null, the next line would
                    // throw, the exception would be logged and both fields would keep their
                    // earlier values.
                    clsCauseEffect objCE_l = (clsCauseEffect)this.lvSelList.SelectedObject;
                    strSelPanelName_p = objCE_l.strPanelName_f;
                    byteSelPID_p = objCE_l.bytePID_f;
                }
                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Return PID of selected panel
        /// </summary>
        /// <returns> returns byte</returns>
        public byte byteGetPanelID()
        {
            try
            {
                return (byteSelPID_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return byteSelPID_p;
            }
        }

        /// <summary>
        /// This function always returns 0.
        /// </summary>
        /// <returns> returns integer</returns>
        public int iGetZoneID()
        {
            try
            {
                // Matches the zone 0 filter used when listing panels and when looking up the
                // output group.
                return (0);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return 0;
            }
        }

        /// <summary>
        /// Return Panel Name
        /// </summary>
        /// <returns> returns string</returns>
        public string strGetPanelName()
        {
            try
            {
                return (strSelPanelName_p);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return strSelPanelName_p;
            }
        }

        /// <summary>
        /// This function always returns "System".
        /// </summary>
        /// <returns> returns string</returns>
        public string strGetZoneName()
        {
            try
            {
                // Matches the zone name given to every entry in vGetZonesForPanel.
                return ("System");
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return "System";
            }
        }


        /// <summary>
        /// This function searches for an output group based on a PID and returns it
        /// </summary>
        public int iGetOutputGrpID()
        {
           

            try
            {
                //OutputGrp mapping has already been created. Zone is always 0 for a system zone association.
                string strExprn = "[panelId] = " + byteSelPID_p.ToString() + " AND [zone] = 0";

                // For byteSelPID_p = 3 the filter reads "[panelId] = 3 AND [zone] = 0". When
                // several rows match, only the first one returned supplies opgId.
                DataRow[] dtrOPMCause = PanelManager.tempPanel.OLDDSCONFIG.Tables["OpgMapCause"].Select(strExprn);

                if ((dtrOPMCause != null) && (dtrOPMCause.Length > 0))
                {
                    iOutputGrpID_p = Convert.ToInt32(dtrOPMCause[0]["opgId"]);
                }

                // The field keeps its last found value when nothing matches, so -1 means "not
                // found" only if no earlier lookup on this control succeeded.
                return iOutputGrpID_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return iOutputGrpID_p;
            }
        }

        #endregion

        #region "UI Handlers"

        private void btnSelOne_Click(object sender, EventArgs e)
        {
            try
            {
                //Can only be one selected, so check for the zero condition
                if (this.lvAvailableList.SelectedObject == null)
                {
                    MessageBox.Show("Please select a Zone for mapping", "Zone Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsCauseEffect objCE = (clsCauseEffect)this.lvAvailableList.SelectedObject;

                // The same object moves between the lists, so both views share one instance.
                // Select is disabled below after a single move.
                lstceSelectedZones_p.Add(objCE);
                lstceAvailableZones_p.Remove(objCE);

                this.lvSelList.SetObjects(lstceSelectedZones_p);
                this.lvAvailableList.SetObjects(lstceAvailableZones_p);

                //Select the first item in the listviews, so that it the item does not remain blank.
                if (this.lvSelList.Items.Count > 0)
                {
                    this.lvSelList.Items[0].Selected = true;
                }

                if (this.lvAvailableList.Items.Count > 0)
                {
                    this.lvAvailableList.Items[0].Selected = true;
                }

                //Set the selection to true
                this.btnSelOne.Enabled = false;
                this.btnDeSelOne.Enabled = true;
                this.frmParent_p.vEnableNextButton(true);
                this.frmParent_p.vEnableFinishButton(true);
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
                //Can only be one selected, so check for the zero condition
                if (this.lvSelList.SelectedObject == null)
                {
                    MessageBox.Show("Please select the Zone to de select", "Zone Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                clsCauseEffect objCE = (clsCauseEffect)this.lvSelList.SelectedObject;

                lstceAvailableZones_p.Add(objCE);
                lstceSelectedZones_p.Remove(objCE);

                this.lvSelList.SetObjects(lstceSelectedZones_p);
                this.lvAvailableList.SetObjects(lstceAvailableZones_p);

                //Select the first item in the listviews, so that it the item does not remain blank.
                if (this.lvSelList.Items.Count > 0)
                {
                    this.lvSelList.Items[0].Selected = true;
                }

                if (this.lvAvailableList.Items.Count > 0)
                {
                    this.lvAvailableList.Items[0].Selected = true;
                }

                //Set the selection to false
                this.btnSelOne.Enabled = true;
                this.btnDeSelOne.Enabled = false;
                this.frmParent_p.vEnableNextButton(false);
                this.frmParent_p.vEnableFinishButton(false);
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
                if (lvAvailableList.Items.Count > 0)
                {
                    // Keeps a row selected whenever the list has rows, so the null check in
                    // btnSelOne_Click triggers only when the list is empty.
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

        private void lvSelList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (lvSelList.Items.Count > 0)
                {
                    // Same rule for the selected list, which btnDeSelOne_Click and
                    // vAddZoneToMapping rely on.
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

        private void lvAvailableList_Click(object sender, EventArgs e)
        {
            try
            {
                //Since the Help dialog is a modeless (non blocking one), we need to have this check. At this point in the UI we cannot allow
                //user to select another listview. So disable the selected list.
                if (frmHelpMappingWizard != null)
                {
                    // Acts only while the help window is visible. Once vCloseHelpDialogs has
                    // closed it, later clicks in the available list change nothing.
                    if (frmHelpMappingWizard.Visible == true)
                    {
                        vCloseHelpDialogs();

                        // Now user has the access to the selected listview to select an item.
                        this.lvSelList.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }
        #endregion
    }
}
