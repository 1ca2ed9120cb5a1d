/*
 * Assigns point groups, accessory options and names to the grid rows currently selected in
 * dvSelRows_p, and builds the control itself: localized captions, tree event wiring, default tree
 * node names and the start of a new account. Each editor first runs a bCan… check on the
 * selection, then shows a dialog prefilled from it, then loops over the selected rows and writes
 * each change through PanelManager.currentPanel using each row's SKId and number. The shared field
 * iSKId_p is overwritten by every one of these loops. vNewAccount replaces
 * PanelManager.currentPanel, so any state read from the old panel must be refreshed afterwards, as
 * its finally block does for the config defaults.
 */
#region Using Directives
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Ui.Forms;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.UI;
using SyreLix.Utility;
using MagicLibrary;
using MultiselectTreeView;
using PanelInterface;
using static PanelInterface.Enums;
using SyreLix.Lang;
using MideMex;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
#endregion

namespace SyreLix.Ui.UserControls
{
    /// <summary>
    /// User Control to display 6820 related configuration.
    /// </summary>
    public partial class uc6820 : System.Windows.Forms.UserControl
    {
        # region user defined functions in ColumnHeader Menu
        /// <summary>
        /// Method to assign point groups to the selected points
        /// </summary>
        /// <param name="_iEnterVal"></param>
        public void vSetPointGroupID(int _iEnterVal)
        {
            // Every failure, including the dialog or any panel call throwing, is logged and
            // swallowed, so callers get no signal that nothing or only part was assigned.
            try
            {
                bool bAutoIncrement = false;

                // The check passes if any selected row can take a group, so rows the panel would
                // refuse may still reach AssignPointGroup below.
                if (bCanAssignPointGroupID())
                {
                    // Auto-increment is only the dialog's initial suggestion when more than one
                    // row is selected; the value the user leaves in the dialog replaces it after
                    // OK.
                    if (iSelRowCount_p > 1)
                    {
                        bAutoIncrement = true;
                    }
                    frmAddNewZone_p = new frmAddNewZoneRGroup("PointGroup", bAutoIncrement, byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
                    // A value of -1 means the caller typed nothing, so the dialog is seeded from
                    // iGetPointGroupID instead of the entered number.
                    if (_iEnterVal != -1)
                    {
                        frmAddNewZone_p.iZRGID_f = _iEnterVal;
                    }
                    else
                    {
                        frmAddNewZone_p.iZRGID_f = iGetPointGroupID();
                    }

                    if (frmAddNewZone_p.ShowDialog() == DialogResult.OK)
                    {
                        // The dialog's values are read before Dispose, because its fields are not
                        // used after that.
                        int iEnterVal = frmAddNewZone_p.iZRGID_f;
                        bAutoIncrement = frmAddNewZone_p.bAutoIncre_f;
                        int iMultiVal = frmAddNewZone_p.iNoOfZoneRGroup_f;
                        frmAddNewZone_p.Dispose();
                        int iEnterValHeader = iEnterVal;

                        // Only the starting group is checked before the loop; with auto-increment
                        // each following group is checked inside the loop.
                        if (PanelManager.currentPanel.GroupExists(iEnterVal, byteSelPanelID_p))
                        {
                            int iModuleNo = 0;
                            if (bAutoIncrement)
                            {
                                // Rows are walked in the order the selection view gives them.
                                // Example with start 5 and step 2 over three rows: row 0 gets 5
                                // and the next value is 7; if group 7 exists, row 1 gets 7 and the
                                // next value is 9; if 9 does not exist, the value falls back to 7,
                                // so row 2 also gets 7.
                                for (int iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
                                {
                                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRowCount]["SKId"]);
                                    iModuleNo = Convert.ToInt32(dvSelRows_p[iRowCount]["number"]);
                                    // The fallback value is updated on every pass, so it is the
                                    // group the current row receives, not the group the user first
                                    // entered.
                                    iEnterValHeader = iEnterVal;

                                    PanelManager.currentPanel.AssignPointGroup(iSKId_p, iModuleNo, iEnterVal);

                                    iEnterVal += iMultiVal; // Increment Group number
                                    // The value is also pulled back once it passes 999, even if
                                    // such a group exists.
                                    if (!PanelManager.currentPanel.GroupExists(iEnterVal, byteSelPanelID_p) || iEnterVal > 999)
                                    {
                                        iEnterVal = iEnterValHeader; // Set Group Value to Header Group
                                    }
                                }
                            }
                            else if (!bAutoIncrement)
                            {
                                // Without auto-increment every selected row gets the same group.
                                // An exception stops the loop, so rows before it keep their new
                                // group and later rows keep their old one.
                                try
                                {
                                    for (int iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
                                    {
                                        iSKId_p = Convert.ToInt32(dvSelRows_p[iRowCount]["SKId"]);
                                        iModuleNo = Convert.ToInt32(dvSelRows_p[iRowCount]["number"]);

                                        PanelManager.currentPanel.AssignPointGroup(iSKId_p, iModuleNo, iEnterVal);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                        }
                        else
                        {
                            // The %s placeholder in the localized text is replaced with the group
                            // number that was not found.
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOGROUP).Replace("%s", iEnterVal.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Reached when no selected row can take a group, including when the selection
                    // is empty.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOASSIGNGRP), clsLang.strGetValue(clsLang.SKSS_ASSIGNGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Method to assign Point groups using D&D
        /// </summary>
        /// <param name="iGroupId"></param>
        public void vSetPointGroupIDForDragDrop(int iGroupId)
        {
            // Same assignment as the non-incrementing path of vSetPointGroupID, but the group
            // comes from the drop target and no dialog is shown.
            try
            {
                // Passes when at least one selected row is assignable, as in vSetPointGroupID.
                if (bCanAssignPointGroupID())
                {
                    if (PanelManager.currentPanel.GroupExists(iGroupId, byteSelPanelID_p))
                    {
                        int iModuleNo = 0;
                        try
                        {
                            // Every selected row gets iGroupId; a throwing row ends the loop and
                            // the rows before it keep their new group.
                            for (int iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
                            {
                                iSKId_p = Convert.ToInt32(dvSelRows_p[iRowCount]["SKId"]);
                                iModuleNo = Convert.ToInt32(dvSelRows_p[iRowCount]["number"]);
                                PanelManager.currentPanel.AssignPointGroup(iSKId_p, iModuleNo, iGroupId);
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                    else
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOGROUP).Replace("%s", iGroupId.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOASSIGNGRP), clsLang.strGetValue(clsLang.SKSS_ASSIGNGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Determine if selected point groups are assignable.
        /// </summary>
        /// <returns></returns>
        public bool bCanAssignPointGroupID()
        {
            // Returns true as soon as one row is assignable, so later rows are not checked. An
            // empty selection returns false.
            int iModuleNo = 0;
            for (int iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
            {
                // A row whose SKId or number cannot be converted, or whose check throws, is logged
                // and skipped instead of ending the scan.
                try
                {
                    // The id of the row being checked is left in the shared iSKId_p when the
                    // method returns.
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRowCount]["SKId"]);
                    iModuleNo = Convert.ToInt32(dvSelRows_p[iRowCount]["number"]);

                    if (PanelManager.currentPanel.CanAssignGroup(iSKId_p, iModuleNo))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

            }
            return false;
        }

        /// <summary>
        /// Allows user to view accessory point options
        /// </summary>
        /// <returns></returns>
        public void vSetPointAccesoryOptions()
        {
            // Eligibility and dialog defaults come only from the first selected row, while the
            // values chosen are written to every selected row.
            int iRowCount = 0;
            int iModuleNo = 0;
            try
            {
                if (bCanEditPointAccesoryOptions())
                {
                    // The dialog must exist before vGetPointAccesoryOptions runs, because that
                    // method writes into frmAccOpts_p.
                    frmAccOpts_p = new frmAccessoryOpts();

                    vGetPointAccesoryOptions();

                    if (frmAccOpts_p.ShowDialog() == DialogResult.OK)
                    {
                        bool bSingleStat = frmAccOpts_p.bSingleStat_f;
                        bool bMultiStat = frmAccOpts_p.bMultiStat_f;
                        bool bLatching = frmAccOpts_p.bLatching_f;
                        bool bSilencing = frmAccOpts_p.bSilencing_f;
                        bool bSysMappable = frmAccOpts_p.bSysMappable_f;
                        bool bVolume = frmAccOpts_p.Volume_f;

                        frmAccOpts_p.Dispose();
                        // The zone table of the panel's config is read once and searched for each
                        // row below.
                        DataTable dtZone = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Zone"];
                        for (iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
                        {
                            iSKId_p = Convert.ToInt32(dvSelRows_p[iRowCount]["SKId"]);
                            iModuleNo = Convert.ToInt32(dvSelRows_p[iRowCount]["number"]);
                            DataRow drZone = null;
                            // drZone stays null when the table is missing, empty or has no zone
                            // whose number matches the row's zone, and a null zone skips the
                            // warning below.
                            if (dtZone != null && dtZone.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtZone.Rows)
                                {
                                    if (dr["number"].ToString() == dvSelRows_p[iRowCount]["zone"].ToString())
                                    {
                                        drZone = dr;
                                        break;
                                    }
                                }
                            }
                            // The warning is shown only when single- or multi-station is chosen,
                            // the row's zone is not local and the row's accessory function
                            // description is "sys map" in any letter case. Because && stops early,
                            // the message box opens only once every other condition holds.
                            if ((bSingleStat || bMultiStat) && drZone != null && !Convert.ToBoolean(drZone["local"].ToString())
                                && dvSelRows_p[iRowCount]["accFunctionDescription"].ToString().ToLower() == "sys map" &&
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONE_LOCAL_STATUS_CHANGE_ON_SST_MST), clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            {
                                // Cancel stops the whole loop: rows already written keep the new
                                // options and the rest of the selection is left unchanged.
                                return;
                            }
                            // Each row receives the same six option values taken from the dialog.
                            PanelManager.currentPanel.AssignPointAccessoryOptions(iSKId_p, iModuleNo, bSingleStat, bMultiStat, bLatching, bSilencing, bSysMappable, bVolume);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOACCBASE), clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Entry point that hands the point type and function copy to
        /// vAssignPointTypeNFunctionCopy.
        /// </summary>
        public void vSetPoint()
        {
            //Assign Point Type and Function Copy
            vAssignPointTypeNFunctionCopy();
        }

        /// <summary>
        /// Gets the accessory point options
        /// </summary>
        /// <returns></returns>
        public void vGetPointAccesoryOptions()
        {
            // Fills the open accessory dialog from the first selected row only; an empty selection
            // or an unconvertible column is logged, and the dialog keeps the values set so far.
            try
            {
                // System mappable is not stored as a flag; it is true whenever the row has any opg
                // value.
                if (dvSelRows_p[0]["opg"] != System.DBNull.Value)
                {
                    frmAccOpts_p.bSysMappable_f = true;
                }
                else
                {
                    frmAccOpts_p.bSysMappable_f = false;
                }
                frmAccOpts_p.bSingleStat_f = Convert.ToBoolean(dvSelRows_p[0]["fSingleStat"]);
                frmAccOpts_p.bMultiStat_f = Convert.ToBoolean(dvSelRows_p[0]["fMultiStat"]);
                frmAccOpts_p.bLatching_f = Convert.ToBoolean(dvSelRows_p[0]["fLatching"]);
                frmAccOpts_p.bSilencing_f = Convert.ToBoolean(dvSelRows_p[0]["fSilencing"]);
                frmAccOpts_p.AccessoryFunction_f = Convert.ToInt32(dvSelRows_p[0]["accFunction"]);
                var addDataRowValue = dvSelRows_p[0]["fSounderVol"];
                // A null sounder volume leaves the dialog's own Volume_f default unchanged.
                if (addDataRowValue != System.DBNull.Value)
                {
                    frmAccOpts_p.Volume_f = Convert.ToBoolean(addDataRowValue);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Determine if accessory options can be edited.
        /// </summary>
        /// <returns></returns>
        public bool bCanEditPointAccesoryOptions()
        {
            // Stays false when the first row is missing or its function columns cannot be
            // converted, so an empty selection blocks editing.
            bool bRetVal = false;
            try
            {
                // Only the first selected row decides whether the options may be edited for the
                // whole selection.
                int function = Convert.ToInt32(dvSelRows_p[0]["function"]);
                int accFunction = Convert.ToInt32(dvSelRows_p[0]["accFunction"]);
                bRetVal = PanelManager.currentPanel.CanEditAccessoryOptions(function, accFunction);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bRetVal;
        }

        /// <summary>
        /// Returns the name of the point
        /// </summary>
        /// <returns></returns>
        public string strGetPointName()
        {
            string name = string.Empty;
            try
            {
                string tabPageName = tabConfiguration.SelectedTab.Name;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return name;
        }

        /// <summary>
        /// Method to rename the selected points
        /// </summary>
        /// <param name="_strEnterVal"></param>
        public void vSetPointName(string _strEnterVal)
        {
            try
            {
                if (bCanEditPointName())
                {
                    // The name dialog receives the current flash version from the shared
                    // properties.
                    frmZoneRGroupName_p = new frmZoneRGroupName("Point", objSharedProp_f.currentFlashVersion);

                    // A non-null argument means the user started typing in the grid, so the dialog
                    // opens with that text and bCharEnter_f set; otherwise it opens with the value
                    // from strGetPointName.
                    if (_strEnterVal != null)
                    {
                        frmZoneRGroupName_p.strName_f = _strEnterVal;
                        frmZoneRGroupName_p.bCharEnter_f = true;
                    }
                    else
                    {
                        frmZoneRGroupName_p.strName_f = strGetPointName();
                        frmZoneRGroupName_p.bCharEnter_f = false;
                    }

                    if (frmZoneRGroupName_p.ShowDialog() == DialogResult.OK)
                    {
                        string strEnterVal = frmZoneRGroupName_p.strName_f;
                        frmZoneRGroupName_p.Dispose();
                        try
                        {
                            int iModuleNo;
                            // Every selected row that already has a name gets the same new name;
                            // rows whose name is null are skipped.
                            for (int iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
                            {
                                if (dvSelRows_p[iRowCount]["name"] != System.DBNull.Value)
                                {
                                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRowCount]["SKId"]);
                                    iModuleNo = Convert.ToInt32(dvSelRows_p[iRowCount]["number"]);

                                    PanelManager.currentPanel.UpdatePointName(iSKId_p, iModuleNo, strEnterVal);
                                }
                            }
                            ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["point"].AcceptChanges();

                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOPTNAMEEDIT), clsLang.strGetValue(clsLang.SKSS_POINTNAME), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Determine if point name can be edited.
        /// </summary>
        /// <returns></returns>
        public bool bCanEditPointName()
        {
            try
            {
                // Returns true when any selected row has a non-null name, which matches the rows
                // vSetPointName renames; an empty selection returns false.
                for (int iRowCount = 0; iRowCount < dvSelRows_p.Count; iRowCount++)
                {
                    if (dvSelRows_p[iRowCount]["name"] != System.DBNull.Value)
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

        /// <summary>
        /// Determine if Flash Scan is in use for the selected panel
        /// </summary>
        /// <returns></returns>
        public bool bIsFlashScanInUse()
        {
            // Asks the current panel about the panel ID selected in this control.
            return PanelManager.currentPanel.IsFlashScanInUse(byteSelPanelID_p);
        }
        # endregion user defined functions in ColumnHeader Menu

        #region Get Functions

        /// <summary>
        /// Read fresh from the first NetworkComputer row of the current config on every access; an
        /// empty table makes Rows[0] throw.
        /// </summary>
        public string strAccountNo_f
        {
            get
            {
                return Convert.ToString(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkComputer"].Rows[0]["account"]);
            }
        }

        /// <summary>
        /// Read the same way as strAccountNo_f, from the code column of the first NetworkComputer
        /// row.
        /// </summary>
        public string strCompCode_f
        {
            get
            {
                return Convert.ToString(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkComputer"].Rows[0]["code"]);
            }
        }

        /// <summary>
        /// The full path that vNewAccount builds from the folder and the file name.
        /// </summary>
        public string strAcName_f
        {
            get
            {
                return strAccountName_p;
            }
        }

        public string strFName_f
        {
            get
            {
                return strFileName_p;
            }
        }

        public string strPathName_f
        {
            get
            {
                return strPathName_p;
            }
        }

        #endregion Get Functions

        #region Members

        /// <summary>
        /// -1 is the starting value, before any selection has been counted; vSetPointGroupID only
        /// treats counts above 1 as a multi-row selection.
        /// </summary>
        int iSelRowCount_p = -1, iSelRowCount_copy = -1;
        public bool bNWStrutChanged_f = true;
        public Hashtable htModuleSelections_f = new Hashtable();
        public Hashtable htZoneSelections_f = new Hashtable();
        public Hashtable htGroupSelections_f = new Hashtable();
        private List<byte> lstbytePanelID_p = new List<byte>();
        Hashtable htTreeCheckState_p = new Hashtable();
        Hashtable htPaneltrNodeExpand_p = new Hashtable();
        /// <summary>
        /// Filled by AddDefaultNodeNameToList with localized node texts that end in the selected
        /// panel ID and site ID.
        /// </summary>
        private List<string> lstDefaultNodesUnderPanel = new List<string>();
        private List<string> lstDefaultNodesUnderSite = new List<string>();

        /// <summary>
        /// objSharedProp_f holding the shared properties
        /// to be passed to dialogs
        /// </summary>
        public Shared.clsSharedProp objSharedProp_f = new Shared.clsSharedProp();
        public string strSupportedVersions = PanelInterface.Panel.SupportedFirmwareVersions;
        private PanelInterface.Panel InitialConfiguration = new PanelInterface.Panel();
        bool bMTVLoaded_p = true;

        #endregion members

        /// <summary>
        /// clsLang is set to en-US before anything else, because InitializeComponent's followers
        /// vSetUIText and AddDefaultNodeNameToList both read localized strings.
        /// </summary>
        public uc6820()
        {
            clsLang.vInitialize("en-US");
            InitializeComponent();
            try
            {
                // The defaults are first initialized on their own and then against the panel that
                // is current at construction; vNewAccount initializes them again after it replaces
                // that panel.
                objdsConfigDefaults_f = new dsConfigDefaults();
                objdsConfigDefaults_f.Initialize();
                objdsConfigDefaults_f.Initialize(PanelManager.currentPanel);
                objSharedMethods_p = new clsSharedMethods();
                eAuditStatus_p = clsSharedProp.eAuditStatus.NONE;

                // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes WinForms
                // draw the control through an off-screen buffer in one pass, which reduces
                // flicker.
                DoubleBuffered = true;
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

                vSetCurrentTheme();
                vSetUIText();
                // Label edits in the network tree are validated by
                // mstvPanelNwConfig_ValidateLabelEdit before they are accepted.
                mstvPanelNwConfig.ValidateLabelEdit += new MultiselectTreeView.MultiselectTreeView.ValidateLabelEditEventHandler(mstvPanelNwConfig_ValidateLabelEdit);
                // When the system panel renames a module or point, vUpdateUITree updates the
                // matching tree node text.
                pnlSystem1.eventModuleorPointRenamed += new pnlSystem.dlgModuleorPointRenamed(vUpdateUITree);
                // The node names use the panel and site IDs set at this point, so the lists must
                // be rebuilt after those IDs change.
                AddDefaultNodeNameToList();
                //Initializing Customer Info auto sync global object
                this.AutoSyncCustomerDetails = new Classes.AutoSyncCustomerDetails();
                this.selectedAutoSyncCustomerDetails = new Classes.AutoSyncCustomerDetails();
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Adding ECS tree dafault nodes to a list
        /// </summary>
        private void AddDefaultNodeNameToList()
        {


            try
            {
                // Both lists are cleared first, so repeated calls rebuild them instead of adding
                // duplicates.
                lstDefaultNodesUnderSite.Clear();
                lstDefaultNodesUnderPanel.Clear();
                //add node under panel
                lstDefaultNodesUnderPanel.Add(clsLang.strGetValue(clsLang.SKSS_PANEL_GENERAL_PARAMETERS));
                lstDefaultNodesUnderPanel.Add(clsLang.strGetValue(clsLang.SKSS_PANEL_OUTPUT_PATTERN));
                lstDefaultNodesUnderPanel.Add(clsLang.strGetValue(clsLang.SKSS_PANEL_PHONE_LINE));
                lstDefaultNodesUnderPanel.Add(clsLang.strGetValue(clsLang.SKSS_PANEL_TEMPLATE));
                // ConvertAll returns a new list that replaces the field. With panel ID 3, each
                // entry becomes the localized panel word, a space, the entry, a space and 3.
                lstDefaultNodesUnderPanel = lstDefaultNodesUnderPanel.ConvertAll(x => clsLang.strGetValue(clsLang.SKSS_PANEL) + " " + x + " " + byteSelPanelID_p);
                //add node under Site
                lstDefaultNodesUnderSite.Add(clsLang.GET_SKSS_SITE_ECS_EVENT(PanelManager.currentPanel.IsSEDPanelPresentInSystem()));
                lstDefaultNodesUnderSite.Add(clsLang.strGetValue(clsLang.SKSS_SITE_EVENT_PRIORITY));
                lstDefaultNodesUnderSite.Add(clsLang.strGetValue(clsLang.SKSS_SITE_GENERAL_PARAMS));
                lstDefaultNodesUnderSite.Add(clsLang.strGetValue(clsLang.SKSS_SITE_VOICE_SETTINGS));
                // Site entries get the same form as the panel entries, using the localized site
                // word and the selected site ID.
                lstDefaultNodesUnderSite = lstDefaultNodesUnderSite.ConvertAll(x => clsLang.strGetValue(clsLang.SKSS_SITE) + " " + x + " " + byteSelSiteID_p);

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A node is located by keys from the tree root: the site ID under the root's first node,
        /// then the panel ID, then the module number taken from the module row for nSkid. nPoint 0
        /// renames the module node; any other value renames the point node under that module.
        /// </summary>
        private void vUpdateUITree(int nSkid, string strModuleName, int nPoint = 0)
        {
            try
            {
                int iSiteIndex = -1;
                int iPanelIndex = -1;
                int iModuleIndex = -1;
                int iZoneRGroupIndex;
                // Throws if no module row exists for nSkid; the catch logs it and the tree is left
                // as it was.
                int iModuleNo = Convert.ToInt32(PanelManager.currentPanel.GetModuleDetailForSkid(nSkid)[0]["number"]); ;
                //get Site Index
                iSiteIndex = mstvPanelNwConfig.Nodes[0].Nodes.IndexOfKey(byteSelSiteID_p.ToString());
                //getP anel Index
                if (iSiteIndex != -1)
                {
                    iPanelIndex = mstvPanelNwConfig.Nodes[0].Nodes[iSiteIndex].Nodes.IndexOfKey(byteSelPanelID_p.ToString());
                }
                //get Module index
                if (iPanelIndex != -1)
                {
                    iModuleIndex = mstvPanelNwConfig.Nodes[0].Nodes[iSiteIndex].Nodes[iPanelIndex].Nodes.IndexOfKey(iModuleNo.ToString());
                }

                //Format the module node name
                string strModuleNodeText = "";
                if (nPoint == 0)
                {
                    strModuleNodeText = vFormatText(iModuleNo, strModuleName, false);
                    // The module node changes only when all three indexes were found.
                    if (iSiteIndex != -1 && iPanelIndex != -1 && iModuleIndex != -1)
                    {
                        mstvPanelNwConfig.Nodes[0].Nodes[iSiteIndex].Nodes[iPanelIndex].Nodes[iModuleIndex].Text = strModuleNodeText;
                    }
                }
                else
                {
                    
                    // Unlike the module branch, the indexes are not checked here; a missing site,
                    // panel or module makes the indexing throw, and the outer catch logs it.
                    var curPoint = PanelManager.currentPanel.GetPointBySKIDPointID(nSkid, nPoint, false);
                    // The point node is keyed by the point's number, and its text is formatted
                    // from that number and the name passed in.
                    iZoneRGroupIndex = Convert.ToInt32(curPoint[0]["number"]);
                    string strPointName = curPoint[0]["name"].ToString();
                    strModuleNodeText = vFormatText(iZoneRGroupIndex, strModuleName, false);
                    int iIndex = -1;
                    if (mstvPanelNwConfig.Nodes[0].Nodes[iSiteIndex].Nodes[iPanelIndex].Nodes[iModuleIndex].Nodes.ContainsKey(iZoneRGroupIndex.ToString()))
                    {
                        iIndex = mstvPanelNwConfig.Nodes[0].Nodes[iSiteIndex].Nodes[iPanelIndex].Nodes[iModuleIndex].Nodes.IndexOfKey(iZoneRGroupIndex.ToString());
                    }
                    if (iIndex != -1)
                    {
                        mstvPanelNwConfig.Nodes[0].Nodes[iSiteIndex].Nodes[iPanelIndex].Nodes[iModuleIndex].Nodes[iIndex].Text = strModuleNodeText;
                    }
                    
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            

        }

        private void mstvPanelNwConfig_ValidateLabelEdit(object sender, MultiselectTreeView.ValidateLabelEditEventArgs e)
        {

            #region Invalid Name Check
            // A label that is empty or only whitespace is refused, and setting Cancel keeps the
            // old text.
            if (e.Label.Trim() == "")
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_EMPTYNAME), clsLang.strGetValue(clsLang.SKSS_INVNAME), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }

            // A label that contains any of these characters is refused in the same way.
            string strRestrictedChars = @"{}|\<>~%^";
            if (e.Label.IndexOfAny(strRestrictedChars.ToCharArray()) != -1)
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_INVALIDNAME), clsLang.strGetValue(clsLang.SKSS_INVNAME), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }
            #endregion Invalid Name Check
        }

        /// <summary>
        /// Every caption, tab title and menu item comes from clsLang, so this must run after the
        /// language is initialized.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                navigbtnNWConfig.Caption = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);
                navigbtnNWConfig.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);
                navigbtnNWConfig.ToolTipText = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);
                // Each navigation key is the localized caption, so the keys differ between
                // languages.
                navigbtnNWConfig.Key = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);

                navigbtnMapping.Caption = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                navigbtnMapping.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                navigbtnMapping.ToolTipText = clsLang.strGetValue(clsLang.SKSS_MAPPING);
                navigbtnMapping.Key = clsLang.strGetValue(clsLang.SKSS_MAPPING);

                navigbtnDialer.Caption = clsLang.strGetValue(clsLang.SKSS_RECEIVER_REPORTING);
                navigbtnDialer.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_RECEIVER_REPORTING);
                navigbtnDialer.ToolTipText = clsLang.strGetValue(clsLang.SKSS_RECEIVER_REPORTING);
                // The dialer button shows the receiver reporting text but uses the dialer string
                // as its key.
                navigbtnDialer.Key = clsLang.strGetValue(clsLang.SKSS_DIALER);

                navigbtnUserProfile.Caption = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                navigbtnUserProfile.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                navigbtnUserProfile.ToolTipText = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                navigbtnUserProfile.Key = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);

                navigbtnCompDetails.Caption = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                navigbtnCompDetails.CaptionDescription = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                navigbtnCompDetails.ToolTipText = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                navigbtnCompDetails.Key = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);

                tabPageCustomerInfo.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMERINFO);
                tabPageGP.Text = clsLang.strGetValue(clsLang.SKSS_GENERALPARAMS);
                tabPagePhoneLine.Text = clsLang.strGetValue(clsLang.SKSS_PHONELINE);
                tabPageSystem.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEM);
                tabPageIPZones.Text = clsLang.strGetValue(clsLang.SKSS_INPUTZONES);
                tabPageOPGrps.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS);
                tabPageTemplates.Text = clsLang.strGetValue(clsLang.SKSS_TEMPLATES);
                tabPageOPPattern.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTPATTERN);
                tabPageVoice.Text = clsLang.strGetValue(clsLang.SKSS_VOICE);

                cmiNWAddPanel.Text = clsLang.strGetValue(clsLang.SKSS_ADDPANELMENU);
                cmiNWAddSite.Text = clsLang.strGetValue(clsLang.SKSS_ADDSITEMENU);
                cmiNWDelete.Text = clsLang.strGetValue(clsLang.SKSS_DELETE);
                cmiNWRename.Text = clsLang.strGetValue(clsLang.SKSS_RENAME);
                cmiNWReplicatePanel.Text = clsLang.strGetValue(clsLang.SKSS_REPLICATEPANELMENU);
                cmiNWReplicateSite.Text = clsLang.strGetValue(clsLang.SKSS_REPLICATESITEMENU);
                cmiNWChangePanelId.Text = clsLang.strGetValue(clsLang.SKSS_CHANGEPANELIDMENU);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The title and tag are copied to the parent when there is one, so the hosting container
        /// shows the same file name and keeps the same tag.
        /// </summary>
        private void UpdateTitleAndTag(string title, string tag)
        {
            Text = title;
            Tag = tag;
            if (Parent != null)
            {
                this.Parent.Text = Text;
                this.Parent.Tag = Tag;
            }
        }

        /// <summary>
        /// Returns true only when a panel type was chosen and vShowWindow succeeded. Both panel
        /// objects are replaced before anything else, so the earlier configuration is no longer
        /// current even when the user cancels.
        /// </summary>
        public bool vNewAccount(frmMain _objFrmMain)
        {
            bool bRetVal = false;
            try
            {
                PanelManager.currentPanel = new PanelInterface.Panel();
                PanelManager.tempPanel = new PanelInterface.Panel();
                PanelManager.currentPanel.NewNetwork();
                // No panel was uploaded yet: the network is stamped with a firmware this tool
                // supports, as the importer stamps the configurations it makes for it.
                PanelManager.currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0][ColumnFirmwareVersion] = "6.0.20";

                // The panel type chosen in DisplayPanelType decides the file name below; a false
                // result ends the method without naming a file.
                var panelList = GetAllSupportedPanelTypesList();
                
                bRetVal = DisplayPanelType(panelList);
                if (bRetVal)
                {
                    strPathName_p = frmMain.strPathName_fs;
                    //Name the file according to the panel type
                    var panelTypeString = PanelManager.currentPanel.GetPanelTypeString(PanelManager.currentPanel.GetPanelTypeFromConfig());
                    // The name is the panel type text, the running account counter, a dot, the
                    // brand resource and the config extension. With counter 2 the name is the type
                    // text, then "2", then the dot and suffixes.
                    strFileName_p = panelTypeString + frmMain.iAccountCount_fs.ToString() + "." + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Config_Ext;
                    strAccountName_p = Path.Combine(strPathName_p, strFileName_p);
                    // The tag is the full path with a fixed marker for a new configuration
                    // appended.
                    this.UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP_NewConfig");
                    // The counter is raised after naming, so the next new account gets the next
                    // number.
                    frmMain.iAccountCount_fs++;
                    bRetVal = vShowWindow(_objFrmMain);
                    return bRetVal;
                }
                else
                    return bRetVal;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
            finally
            {
                // Runs after vShowWindow, and only on success; it binds the defaults to the panel
                // that replaced the one used in the constructor.
                if (bRetVal)
                {
                    objdsConfigDefaults_f.Initialize(PanelManager.currentPanel);
                }
            }
        }
    }
}
