/*
 * Shows the modules of one panel in an upper grid and their points in a lower grid. Both grids are
 * bound to tables in PanelManager.currentPanel's configuration data set. Module add, replicate,
 * edit and delete go through the module dialogs and PanelManager, then rebuild the grids and ask
 * the parent uc6820 to refresh its tree view. vSetConfigObject must run first: it sets the parent,
 * binds columns to fields and records the baseline widths for resizing. vPopulateSystemModuleList
 * then sets the panel that every handler works on. Selection state (lstiSelRow_p, the saved point
 * ranges and the parent's per-panel last module) is shared between handlers; point edits and
 * copy/paste are passed on to the parent's point methods.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using BrasaNo;
using SyreLix.Ui.Forms;
using PnlInterface = PanelInterface.Enums;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Ui.UserControls;
using SyreLix.Ui.Dialogs;

namespace SyreLix.Ui.UI
{
    /// <summary>
    /// A WinForms user control whose layout is built in InitializeComponent. The constructor runs
    /// that before setting localized texts, so every control field is already created when any
    /// other member runs.
    /// </summary>
    public class pnlSystem : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Compared with the module ID that the edit dialog proposes or loads. On a match,
        /// UpdateWiringStyle may hide the dialog's module configuration section before the dialog
        /// is shown.
        /// </summary>
        private const int INTERNAL_POWER_SUPPLY_MODULE_ID = 98;
        // bool to track if object is initilized or not
        public bool bIsInitialized_f = false;
        // variable to store current panel
        private byte byteSelPanelID_p;
        // variable to reference config defaults
        public dsConfigDefaults objdsConfigDefaults_p;
        // variable to track current module selection
        private Int32 iCurrModuleRow_p = 0;
        /// <summary>
        /// Holds the module-grid ranges read by vGetModuleSelections, but vGetSysPointsSelections
        /// also overwrites it with point-grid ranges, so it holds whichever grid was read last.
        /// </summary>
        private FarPoint.Win.Spread.Model.CellRange[] acrArr_p = null;
        /// <summary>
        /// Point-grid ranges saved on every point-grid SelectionChanged. The key-22 path of
        /// fpSysPointList_KeyPress reads this saved selection instead of the live one.
        /// </summary>
        private FarPoint.Win.Spread.Model.CellRange[] acrArr_p1 = null;
        // list to track multiple system module selections
        List<int> lstiSelRow_p = null;
        // variables to track selections made - for copy paste of system points
        private int iSelRowCount_p = 0;
        private int iCurrSelRow_p = 0;
        /// <summary>
        /// First row of the range being expanded. A Row of -1 together with a RowCount of -1 is
        /// treated as the whole sheet, and this is then reset to 0.
        /// </summary>
        private int iRow_p = 0;
        /// <summary>
        /// Index of the point-grid column that a key press or right-click edits; both handlers
        /// switch on this column's Tag.
        /// </summary>
        private int iSelCol_p = 0;
        /// <summary>
        /// Shape flag set by vGetSysPointsSelections. A value of 1 means the ranges share one
        /// column and editing may go ahead; -1 means several columns or a failed read, and the key
        /// and click handlers then skip their edits.
        /// </summary>
        private int iSelColCount_p = 0;
        /// <summary>
        /// Number of modules the edit dialog asked for in one add. vAddModule loops this many times
        /// and increments the module ID on each pass.
        /// </summary>
        private int iNoOfModules_p = 0;

        // variable to reference parent UC6820
        public uc6820 ucParent_p = null;
        // variable to reference frmAddModule
        private frmAddModule frmAddModule_p = null;
        // variable to reference frmEditModule
        private frmEditModule frmEditModule_p = null;
        // variables to reference Spreadsheet width ratio
        private Hashtable htSpreadColWidth_p = null;
        /// <summary>
        /// Scale between the current grid width and the design width stored in htSpreadColWidth_p.
        /// For example, 1377 / 918 = 1.5 widens every visible module column by half before the
        /// scroll bar share is taken off.
        /// </summary>
        private float fDx_p;
        /// <summary>
        /// Rename notification. A module rename passes its SKId and new description with nPointID
        /// left at 0; a point rename also passes the point ID.
        /// </summary>
        public delegate void dlgModuleorPointRenamed(int nModuleID, string strNewModuleName, int nPointID = 0);
        /// <summary>
        /// Raised after a confirmed module edit and when a point's Name cell is right-clicked.
        /// </summary>
        public event dlgModuleorPointRenamed eventModuleorPointRenamed;
        // Component designer variable
        private System.ComponentModel.IContainer components = null;
        // Component designer controls
        private System.Windows.Forms.SplitContainer SystemSplitContainer;
        /// <summary>
        /// Upper grid with one row per module of the selected panel, bound to deviceHeader. Its
        /// hidden SKId and ModuleType columns are read by most handlers.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSystemList;
        private FarPoint.Win.Spread.SheetView fpSystemList_Sheet;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gbSysPointsFilter;
        private System.Windows.Forms.Label lblSep1;
        private System.Windows.Forms.Label lblSep2;
        private System.Windows.Forms.CheckBox cbSysUnused;
        private System.Windows.Forms.CheckBox cbSysModule;
        private System.Windows.Forms.CheckBox cbSysIO;
        private System.Windows.Forms.CheckBox cbSysSensor;
        private System.Windows.Forms.CheckBox cbSysInitiation;
        private System.Windows.Forms.CheckBox cbPointsInSelDevice;
        private System.Windows.Forms.CheckBox cbPointsInOtherDevice;
        private System.Windows.Forms.CheckBox cbSysNotification;
        /// <summary>
        /// Lower grid showing rows of the Point table, narrowed by the module selection and by the
        /// check boxes in gbSysPointsFilter.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSysPointList;
        private FarPoint.Win.Spread.SheetView fpSysPointList_Sheet1;
        private System.Windows.Forms.Label lblSysPoints;
        /// <summary>
        /// Module menu; its Opening handler enables Delete and Replicate from the current
        /// selection.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmModule;
        /// <summary>
        /// Copy/paste menu for points. It is attached to the point grid when a right-click lands on
        /// a column that has no dedicated editor.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmSystemPointCopyPaste;
        private System.Windows.Forms.ToolStripMenuItem cmiAddModule;
        private System.Windows.Forms.ToolStripMenuItem cmiModifyModule;
        private System.Windows.Forms.ToolStripMenuItem cmiDelModule;
        private System.Windows.Forms.ToolStripMenuItem cmiReplicateModule;
        private System.Windows.Forms.ToolTip tpToolTip_p = new ToolTip();
        private System.Windows.Forms.ToolStripMenuItem cmiSystemPointCopy;
        /// <summary>
        /// Paste starts disabled, is enabled after a copy and is disabled again after each paste.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cmiSystemPointPaste;
        private Button button1;

        public pnlSystem()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it writes labels and tooltips into the
            // controls created there.
            vSetUITextValues();
        }

        /// <summary>
        /// Track the row of the last selected module of the current panel
        /// </summary>
        private void vSetLastSelectedModule()
        {
            try
            {
                if (ucParent_p != null)
                {
                    // The parent keeps the last chosen ModuleID per panel ID. A missing entry
                    // reads as null, which Convert.ToInt16 turns into 0, so the search then looks
                    // for module 0.
                    Int32 iLastSelectedModuleID =
                        Convert.ToInt16(ucParent_p.htModuleSelections_f[byteSelPanelID_p]);
                    // Falls back to the first row when no row holds the stored ID, for example
                    // after that module was deleted.
                    iCurrModuleRow_p = 0;

                    // Searches by the ModuleID column (the 'number' field), not by SKId. With
                    // stored ID 12 and rows numbered 1, 5 and 12, the loop stops at row index 2.
                    for (int iRowIndex = 0; iRowIndex < fpSystemList_Sheet.Rows.Count; iRowIndex++)
                    {
                        if (Convert.ToInt32(fpSystemList_Sheet.Cells[iRowIndex,
                            fpSystemList_Sheet.Columns["ModuleID"].Index].Value) == iLastSelectedModuleID)
                        {
                            iCurrModuleRow_p = iRowIndex;
                            break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Failures are only logged; iCurrModuleRow_p keeps whatever value it had reached.
                SyreLix.Utility.clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Add module for the selected panel
        /// </summary>
        /// <param name="replicateModule">If true will replicate device, flase will add a new device</param>
        public void vAddModule(bool replicateModule)
        {
            // The panel type is looked up from the loaded panel list and passed to the add and
            // edit dialogs.
            var selectedPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(this.byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
            int deviceTypeId = 0;
            int sKID = 0;
            try
            {
                // Type and SKId of the active module row; they matter only when replicating. If
                // there is no usable active row the conversion throws, the empty catch swallows
                // it, and both values stay 0.
                deviceTypeId = Convert.ToInt32(fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.Columns["ModuleType"].Index].Value);
                sKID = Convert.ToInt32(fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.Columns["SKId"].Index].Value);
            }
            catch (Exception)
            {

            }
            // The overload's bool result is not used here.
            vAddModule(replicateModule, this.byteSelPanelID_p, selectedPanelType, objdsConfigDefaults_p, deviceTypeId, sKID);           
        }

        /// <summary>
        /// Add module for the selected panel
        /// </summary>
        /// <param name="replicateModule">If true will replicate device, flase will add a new device</param>
        /// <param name="panelID">The panel id of the selected panel</param>
        /// <param name="panelType">The selected panels type</param>
        /// <param name="objdsConfigDefaults_p">The reference to config defaults</param>
        /// <param name="iDeviceTypeID">The device type id</param>
        /// <param name="replicatedSKId">The SKID of the device to be replicated</param>
        public bool vAddModule(bool replicateModule, byte panelID, BrasaNo.DsConfig.PanelType panelType, dsConfigDefaults objdsConfigDefaults_p, int iDeviceTypeID = 0, int replicatedSKId = 0)
        {
            // Count of modules actually added in this call. It replaces %s in the SKSS_MODADDED
            // text, so the user is told how many succeeded before a check stopped the batch.
            int iHostAdded = 0;
            int iChosenAddress = 0;
            int iAddedModuleDID = 0;
            // bFlag turns false only when the add dialog is cancelled, and it is the value
            // returned. success tracks the per-module checks and controls only the loop and the
            // voice-group message, so a batch stopped by a check still returns true.
            bool bFlag = true;
            bool success = true;
            String sCaption = clsLang.strGetValue(clsLang.SKSS_ADDMODULE);
            String sAddModuleMax = clsLang.strGetValue(clsLang.SKSS_MODADDED);
            int deviceTypeIndex = 0;
            int panelElementsAdded = 0;

            try
            {
                // Site of the panel, needed for the site-wide ECS and VCM/RVM counts used by the
                // peripheral checks below.
                int iSiteID = PanelManager.currentPanel.GetSiteForPanel(panelID);
                PanelManager.currentPanel.GetTotalVCMRVMBySite(iSiteID);

                // Replication skips the type picker and uses the device type passed in from the
                // active row; deviceTypeIndex stays 0 in that case.
                if (replicateModule == true)
                {
                    iHostAdded = 0;
                }
                else
                {
                    frmAddModule_p = new frmAddModule(objdsConfigDefaults_p, panelType, panelID);
                    // On OK the chosen type and its index in the dialog's list are kept. On Cancel
                    // nothing else happens and the method returns false.
                    if (frmAddModule_p.ShowDialog() == DialogResult.OK)
                    {
                        iDeviceTypeID = frmAddModule_p.iTypeId_f;
                        deviceTypeIndex = frmAddModule_p.deviceTypeIndex;
                        frmAddModule_p.Dispose();
                    }
                    else
                    {
                        bFlag = false;
                    }
                }

                if (bFlag || replicateModule == true)
                {
                    // A new edit dialog starts at the panel's first free module ID. After OK, the
                    // start ID and the module count are read back from the dialog rather than
                    // reused from here.
                    frmEditModule_p = new frmEditModule(objdsConfigDefaults_p);
                    frmEditModule_p.iDeviceID_f = PanelManager.currentPanel.GetFirstAvailableModuleID(panelID);
                    frmEditModule_p.panelType = Convert.ToInt32(panelType);
                    frmEditModule_p.iSelPanelID_p = panelID;
                    frmEditModule_p.vAddModule(iDeviceTypeID, deviceTypeIndex);

                    // The dialog has already been set up for this type, so its ID is known. For
                    // the internal power supply ID, the module configuration section is hidden on
                    // the panel types listed in UpdateWiringStyle.
                    if (frmEditModule_p.iDeviceID_f == INTERNAL_POWER_SUPPLY_MODULE_ID)
                    {
                        UpdateWiringStyle(panelType);
                    }

                    frmEditModule_p.ResetText();

                    frmEditModule_p.Text = clsLang.strGetValue(clsLang.SKSS_ADDMODULE);
                    if (frmEditModule_p.ShowDialog() == DialogResult.OK)
                    {
                        // Start ID and count. Each pass adds one module at the current ID and then
                        // increments it, so a start of 5 with a count of 3 tries IDs 5, 6 and 7.
                        iAddedModuleDID = frmEditModule_p.iDeviceID_f;
                        iNoOfModules_p = frmEditModule_p.iNoOfMod_f;
                        frmEditModule_p.Dispose();

                        // These four device types skip the dual-channel prompt further down.
                        // Whether the 520 Hz prompt appears is decided separately by
                        // IsDeviceOfTypeVIPVCMECS50WECS125W.
                        var v520HzToneSupport =
                                iDeviceTypeID == Convert.ToUInt16(PnlInterface.eSbusDeviceType.ECSS50W)
                                ||
                                iDeviceTypeID == Convert.ToUInt16(PnlInterface.eSbusDeviceType.ECSS125W)
                                ||
                                iDeviceTypeID == Convert.ToUInt16(PnlInterface.eSbusDeviceType.VCM)
                                ||
                                iDeviceTypeID == Convert.ToUInt16(PnlInterface.eSbusDeviceType.ECS6400_TFT);

                        // The checks run in a fixed order for each module. A failed check sets
                        // success to false, and the break after them stops the whole batch;
                        // modules added on earlier passes stay in place.
                        for (int iCount = 0; iCount < iNoOfModules_p; iCount++)
                        {
                            success = true;
                            bool titleShown = false;

                            // An ID already used on this panel fails the pass, with an error
                            // naming that ID.
                            if (PanelManager.currentPanel.ModuleExists(iAddedModuleDID, panelID) == true)
                            {
                                sAddModuleMax = sAddModuleMax.Replace("%s", iHostAdded.ToString());
                                if (titleShown == false)
                                {
                                    MessageBox.Show(sAddModuleMax, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    titleShown = true;
                                }
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DEVICEIDASSIGNED).Replace("%s", iAddedModuleDID.ToString()), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                success = false;
                            }

                            // Per-type quantity limit, checked against this panel and its panel
                            // type.
                            if (PanelManager.currentPanel.IsDeviceQuantityAtMaximum(panelID, iDeviceTypeID, iAddedModuleDID, Convert.ToInt32(panelType)))
                            {
                                sAddModuleMax = sAddModuleMax.Replace("%s", iHostAdded.ToString());
                                if (titleShown == false)
                                {
                                    MessageBox.Show(sAddModuleMax, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    titleShown = true;
                                }
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                success = false;
                            }

                            // IDs above MaxDeviceAddress fail unless the type is 224 or 1076; the
                            // code exempts those two types from this ceiling.
                            if (iAddedModuleDID > Convert.ToUInt16(PnlInterface.eMinMaxMiscConstants.MaxDeviceAddress) && iDeviceTypeID != 224 && iDeviceTypeID != 1076)
                            {
                                sAddModuleMax = sAddModuleMax.Replace("%s", iHostAdded.ToString());                               
                                if (titleShown == false)
                                {
                                    MessageBox.Show(sAddModuleMax, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    titleShown = true;
                                }
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXIDEXCEEDED), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                success = false;
                            }

                            // For ECS and VIP peripherals: if the site already has ECS devices or
                            // VCM/RVM devices, this panel must hold at least one voice device or
                            // the pass fails.
                            if (PanelManager.currentPanel.IsDeviceECSPeripheral(iDeviceTypeID) || PanelManager.currentPanel.IsDeviceVipPeripheral(iDeviceTypeID))
                            {
                                var totalECSElementsForSite = PanelManager.currentPanel.GetTotalECSDevicesBySite(iSiteID);

                                if (totalECSElementsForSite > 0 || PanelManager.currentPanel.GetTotalVCMRVMBySite(iSiteID) > 0)
                                {
                                    int iTotalVoiceDevices = PanelManager.currentPanel.GetTotalVoiceDevicesByPanel(panelID);
                                    if (iTotalVoiceDevices == 0)
                                    {
                                        sAddModuleMax = sAddModuleMax.Replace("%s", iHostAdded.ToString());
                                        if (titleShown == false)
                                        {
                                            MessageBox.Show(sAddModuleMax, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            titleShown = true;
                                        }
                                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_VOICEDEVICESITE), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        success = false;
                                    }
                                }

                                // For peripherals outside the four types in v520HzToneSupport, a
                                // dual-channel panel needs the user to agree to turn dual channel
                                // off. Declining fails the pass.
                                if (success && !v520HzToneSupport)
                                {
                                    // check for dual channel management                                   
                                    if (PanelManager.currentPanel.IsDualChannelEnabled(panelID))
                                    {
                                        success = PromptForDualChannel(false, panelID);
                                    }
                                }

                                if (success)
                                {
                                    // For these types, if the site has 520 Hz tones configured,
                                    // the user is asked to reset them to ANSI. Declining fails the
                                    // pass.
                                    if (PanelManager.currentPanel.IsDeviceOfTypeVIPVCMECS50WECS125W(iDeviceTypeID))
                                    {
                                        success = PromptFor520HzTones(panelID);
                                    }
                                }
                            }

                            if (success == false)
                            {
                                break;
                            }

                            // VIP remote management has its own per-panel maximum, checked by the
                            // parent. Reaching it ends the batch directly, without changing
                            // success.
                            if (iDeviceTypeID == Convert.ToUInt16(PnlInterface.eSbusDeviceType.VIP_REMOTE_MANAGEMENT))
                            {
                                if (!ucParent_p.CheckForMaxVIPRM(panelID))
                                {
                                    sAddModuleMax = sAddModuleMax.Replace("%s", iHostAdded.ToString());
                                    MessageBox.Show(sAddModuleMax, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                                }
                            }

                            // Replication copies the device at replicatedSKId, and its points,
                            // onto the new ID; a normal add creates the device from its type.
                            // Either call returns how many elements it added, and only a positive
                            // count increments iHostAdded.
                            if (replicateModule == true)
                            {
                                panelElementsAdded = ucParent_p.ReplicateDeviceAndPoints(panelID, iAddedModuleDID, iDeviceTypeID, replicatedSKId, PanelManager.currentPanel, false);
                            }
                            else
                            {
                                panelElementsAdded = PanelManager.currentPanel.AddDevice(panelID, iDeviceTypeID, iAddedModuleDID, false);
                            }

                            if (panelElementsAdded > 0)
                            {
                                iHostAdded += 1;
                            }

                            // The new header row is found by panel and module ID. Its location is
                            // set to the external type name plus the ID padded to two digits, so
                            // ID 7 ends in ' 07'.
                            DataRow[] rComboDevice = new DataRow[1];
                            rComboDevice = PanelManager.currentPanel.GetDeviceHeaderbySKID(PanelManager.currentPanel.FindDeviceSKID(panelID, iAddedModuleDID));

                            if (rComboDevice.Length != 0)
                            {
                                var moduleType = objdsConfigDefaults_p.Get_External_Module_Type_Name(iDeviceTypeID, PanelManager.currentPanel.GetFlashVersion(), deviceTypeIndex);
                                rComboDevice[0]["location"] = moduleType + " " + iAddedModuleDID.ToString().PadLeft(2, '0');
                            }

                            iAddedModuleDID = iAddedModuleDID + 1;

                        }

                        // Uses only the element count of the last pass. If that add created
                        // nothing and no check failed, types that need a voice group show an
                        // explanatory message.
                        if (panelElementsAdded <= 0 && success == true)
                        {
                            string strVoiceGroup = clsLang.strGetValue(clsLang.SKSS_MODULE_VOICE_GRP);
                            if (PanelManager.currentPanel.IsDeviceOfTypeThatNeedsVoiceGroup(iDeviceTypeID) == true)
                            {
                                MessageBox.Show(strVoiceGroup, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }

                        // Refreshes the parent's ECS values and rebuilds both grids for the
                        // panelID passed in, which also makes it the control's current panel.
                        ucParent_p.UpdateSiteECSValues();
                        vPopulateSystemModuleList(panelID);
                        this.fpSystemList_Sheet.SetActiveCell(fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.ActiveColumnIndex);
                    }
                }
            }
            catch (Exception exp)
            {
                // Exceptions from the dialogs or PanelManager are logged, and the method still
                // returns bFlag.
                clsLogger.LogMessageToFile(exp);
            }

            return bFlag;
        }

        private bool PromptFor520HzTones(byte byteSelPanelID_p)
        {
            try
            {
                bool returnValue = false;
                string sPrompt = "The module(s) being added does not support 520 Hz tones. Please click OK to continue with adding the module(s) which will result in any 520 Hz tones being defaulted to ANSI.";

                // Prompts only when the panel's site has at least one 520 Hz tone row; with none,
                // the add goes ahead without asking.
                if (Is520HzTonesConfigured(PanelManager.currentPanel.GetSiteForPanel(byteSelPanelID_p)))
                {
                    // OK rewrites every matching tone to ANSI before the module is added. Cancel
                    // returns false, so vAddModule stops the batch.
                    if (DialogResult.OK == MessageBox.Show(sPrompt, clsLogger.programTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation))
                    {
                        Update520HzTonesToANSI(byteSelPanelID_p);
                        returnValue = true;
                    }
                    else
                    {
                        returnValue = false;
                    }
                }
                else
                {
                    returnValue = true;
                }

                return returnValue;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                // An error counts as a refusal, so a failure here also stops the add.
                return false;
            }
        }

        private void Update520HzTonesToANSI(byte byteSelPanelID_p)
        {
            try
            {
                string strQuery;
                string strTblVoiceCommandStructure;

                // Table and filter come from GetQuery520HzTones, so the rows changed are the same
                // rows that Is520HzTonesConfigured counted.
                GetQuery520HzTones(PanelManager.currentPanel.GetSiteForPanel(byteSelPanelID_p), out strTblVoiceCommandStructure, out strQuery);

                // The rows are changed in the table returned by OLDDSCONFIG for the current panel.
                DataTable tbl = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables[strTblVoiceCommandStructure];

                var rowsFound = tbl.Select(strQuery);

                foreach (DataRow row in rowsFound)
                {
                    // Every matching tone row is reset to ANSI.
                    row["ToneSelection"] = Convert.ToUInt16(PanelInterface.Enums.eToneSelection.VoiceAnsi);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private bool Is520HzTonesConfigured(int siteID)
        {
            try
            {
                bool returnValue = false;
                string strTblVoiceCommandStructure = "VoiceCommandStructure";
                string strQuery;
                GetQuery520HzTones(siteID, out strTblVoiceCommandStructure, out strQuery);

                // Any row matching the site and one of the three 520 Hz tone codes makes this
                // true. Errors are logged and reported as false, and PromptFor520HzTones then
                // proceeds without asking.
                if (((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables[strTblVoiceCommandStructure].Select(strQuery).Length != 0)
                {
                    returnValue = true;
                }

                return returnValue;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                return false;
            }
        }

        /// <summary>
        /// The filter matches rows with the given SiteID whose ToneSelection is one of the three
        /// 520 Hz tones. The callers pass the site of the selected panel.
        /// </summary>
        private void GetQuery520HzTones(int siteID, out string strTblVoiceCommandStructure, out string strQuery)
        {
            strTblVoiceCommandStructure = "VoiceCommandStructure";

            // Site ID and tone codes are written as quoted numbers. The tones use their UInt16
            // enum values, the same numeric form in which Update520HzTonesToANSI writes
            // ToneSelection.
            strQuery = "[SiteID] = '" + siteID.ToString() + "'" +
                " AND " + "[ToneSelection]" + " IN (" + "'" + Convert.ToUInt16(PnlInterface.eToneSelection.Wailing520).ToString() + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.eToneSelection.Temporal520).ToString() + "'" + ","
                + "'" + Convert.ToUInt16(PnlInterface.eToneSelection.ASCALE520).ToString() + "'" + ","
                ;
            strQuery = strQuery + ")";
        }

        private bool PromptForDualChannel(bool enable, int panelID)
        {
            bool returnValue = false;
            // With enable false there are three outcomes. If dual channel is on and the user
            // answers Yes, it is turned off and true is returned. If the panel configuration
            // already reports it off, true is returned. Otherwise (the user answered No) false is
            // returned.
            if (!enable && PanelManager.currentPanel.IsDualChannelEnabled(panelID) &&
                MessageBox.Show("Doing this will disable Dual Channel, continue?",
                    "Disable Dual Channel", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The switch-off goes through objdsConfigDefaults_p.PanelConfiguration, so that
                // object must be set before this runs.
                objdsConfigDefaults_p.PanelConfiguration.ToggleDualChannelOff(panelID);
                returnValue = true;
            }
            else if (!objdsConfigDefaults_p.PanelConfiguration.IsDualChannelEnabled(panelID))
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the first free module ID of the current panel. It returns 0, after showing the
        /// max-devices message, when no ID is free, the ID is above 63, or the type-42 quantity
        /// limit is reached.
        /// </summary>
        public int ConfigureModuleForInterlockChange()
        {
            String sCaption = clsLang.strGetValue(clsLang.SKSS_ADDMODULE);
            int iDeviceId = PanelManager.currentPanel.GetFirstAvailableModuleID(byteSelPanelID_p);

            // -1 from GetFirstAvailableModuleID means no free ID; IDs above 63 are refused as
            // well.
            if (iDeviceId == -1 || iDeviceId > 63)
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 0;
            }
            else
            {
                // The quantity check depends on the current brand. These two brand values test
                // panel types 6 and 11; all others test type 10. Each test is for device type 42
                // at ID 1.
                if (clsBrand.CurrentBrandValue == clsBrand.ENUM_DongleState.Carrier ||
                    clsBrand.CurrentBrandValue == clsBrand.ENUM_DongleState.GradualDomus)
                {
                    if (PanelManager.currentPanel.IsDeviceQuantityAtMaximum(byteSelPanelID_p, 42, 1, 6)
                        || PanelManager.currentPanel.IsDeviceQuantityAtMaximum(byteSelPanelID_p, 42, 1, 11))
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                }
                else
                {
                    if (PanelManager.currentPanel.IsDeviceQuantityAtMaximum(byteSelPanelID_p, 42, 1, 10))
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), sCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return 0;
                    }
                }
            }
            return iDeviceId;
        }

        /// <summary>
        /// Deletes one external module. Internal modules are left untouched but still return true.
        /// False is returned only when the user declines the ECS warning.
        /// </summary>
        internal bool HandleDeviceDelete(int deviceID, int deviceType, int siteID, int panelID)
        {
            bool deviceDeleted = true;

            if (!PanelManager.currentPanel.IsDeviceInternal(deviceID))
            {
                // The warning appears for type 1073, or for type 1074 when the site has exactly
                // one VCM/RVM-for-ECS device. Answering No leaves the module in place.
                if (1073 == deviceType ||
                    1074 == deviceType
                    && PanelManager.currentPanel.GetTotalVCMRVM4ECSBySite(siteID) == 1)
                {
                    DialogResult dr = MessageBox.Show("If you remove this module all ECS Points will be cleared. Continue?", "Remove ECS", MessageBoxButtons.YesNo);
                    if (dr == System.Windows.Forms.DialogResult.No)
                    {
                        return false;
                    }
                }
                PanelManager.currentPanel.DeleteDevice(panelID, deviceType, deviceID);
            }

            return deviceDeleted;
        }

        /// <summary>
        /// Delete Module for the selcted panel
        /// </summary>
        internal void vDelModule()
        {
            // lstiSelRow_p must already hold the selected rows; vGetModuleSelections fills it on
            // right-click and on key press. Both arrays are sized from it before the confirmation
            // is asked.
            int[] iSKID = new int[lstiSelRow_p.Count];
            int[] iDevType = new int[lstiSelRow_p.Count];
            int totalVCMRVM = 0;
            try
            {
                int iSiteID = PanelManager.currentPanel.GetSiteForPanel(byteSelPanelID_p);
                // Count taken before deleting; it is compared afterwards to detect that the site's
                // only VCM/RVM-for-ECS device was removed.
                totalVCMRVM = PanelManager.currentPanel.GetTotalVCMRVM4ECSBySite(iSiteID);

                if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELMODCONF), clsLang.strGetValue(clsLang.SKSS_DELMODULE), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Every selected row is read before any deletion, so each index in
                    // lstiSelRow_p is resolved against the grid as it was when selected. iSKID
                    // holds ModuleID column values, which HandleDeviceDelete receives as the
                    // device ID.
                    for (int iCount = 0; iCount < lstiSelRow_p.Count; iCount++)
                    {
                        iDevType[iCount] = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[iCount], fpSystemList_Sheet.Columns["ModuleType"].Index].Value);
                        iSKID[iCount] = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[iCount], fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    }

                    // Delete Modules which may have module and points
                    for (int iCount = 0; iCount < lstiSelRow_p.Count; iCount++)
                    {
                        // The result is not checked; a declined ECS warning skips only that one
                        // module.
                        HandleDeviceDelete(iSKID[iCount], iDevType[iCount], iSiteID, byteSelPanelID_p);
                    } fpSystemList_Sheet.SetActiveCell(fpSystemList_Sheet.ActiveRowIndex, fpSystemList_Sheet.ActiveColumnIndex);


                    // Saves the ModuleID of the row that is now active as the panel's last
                    // selection, so a later vSetLastSelectedModule can restore it.
                    ucParent_p.htModuleSelections_f[byteSelPanelID_p] =
                            fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index,
                                fpSystemList_Sheet.Columns["ModuleID"].Index].Value;

                    vFilterSystemPointSpread();
                }

                // ECS is turned off for the site only when the count dropped and was exactly 1
                // before (1 to 0). Going from 2 to 1 leaves it on.
                if (totalVCMRVM > PanelManager.currentPanel.GetTotalVCMRVM4ECSBySite(iSiteID) && totalVCMRVM == 1)
                {
                    PanelManager.currentPanel.ToggleECSOff(iSiteID, true);
                }

                // update tree view
                ucParent_p.UpdateTreeView();
                // These parent refreshes run even when the user answers No to the delete
                // confirmation.
                ucParent_p.UpdateSiteECSValues();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Edit Module for the selcted panel
        /// </summary>
        internal void vEditModule()
        {
            // Uses the SKId of the active row, not lstiSelRow_p. With several rows selected, only
            // the active one is edited.
            int iSKId = Convert.ToInt32(fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRowIndex,
                fpSystemList_Sheet.Columns["SKId"].Index].Value);

            var selectedPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(this.byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
            vEditModule(iSKId, this.byteSelPanelID_p, selectedPanelType, this.objdsConfigDefaults_p);
        }

        /// <summary>
        /// Edit Module for the selcted panel
        /// </summary>
        /// <param name="iSKId">The selected modules skid</param>
        /// <param name="panelID">The panel ID of the selecyted panel</param>
        /// <param name="panelType">The selected panels type</param>
        /// <param name="objdsConfigDefaults_p">The reference to config defaults</param>
        internal void vEditModule(int iSKId, byte panelID, BrasaNo.DsConfig.PanelType panelType, dsConfigDefaults objdsConfigDefaults_p)
        {
            try
            {
                // A new dialog for each edit. Its vEditModule loads the module by SKId before the
                // dialog is shown, which is why the power-supply check below can already read its
                // ID.
                this.frmEditModule_p = new frmEditModule(objdsConfigDefaults_p);
                this.frmEditModule_p.iSelPanelID_p = panelID;
                this.frmEditModule_p.panelType = Convert.ToInt32(panelType);
                this.frmEditModule_p.EnumPanelType = panelType;
                this.frmEditModule_p.vEditModule(iSKId, panelID);

                if (frmEditModule_p.iDeviceID_f == INTERNAL_POWER_SUPPLY_MODULE_ID)
                {
                    UpdateWiringStyle(panelType);
                }

                if (frmEditModule_p.ShowDialog() == DialogResult.OK)
                {
                    // Populate edited configuration to main HDDT
                    PanelManager.currentPanel.Update(PanelManager.tempPanel);

                    // Rebuilds the module grid after the edited configuration has been merged, so
                    // the changed name or type appears.
                    vPopulateModules();
                    // When the module ID changed, the point ID descriptions for this SKId are
                    // regenerated and the point grid is filtered again.
                    if (frmEditModule_p.bDeviceIDChanged_f == true)
                    {
                        frmEditModule_p.Dispose();
                        PanelManager.currentPanel.ChangePointIDDescription(iSKId);
                        vFilterSystemPointSpread();
                    }
                    else
                    {
                        frmEditModule_p.Dispose();
                    }

                    ucParent_p.UpdateTreeView();

                    // event dll changes
                    if (eventModuleorPointRenamed != null)
                    {
                        // Subscribers get the SKId and the description held by the dialog.
                        // nPointID keeps its default of 0, which marks a module rename.
                        eventModuleorPointRenamed(iSKId, frmEditModule_p.strModuleDesc_f);
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// This method will hide Module Configuration screen for 6820 SBUS and 6820 Audio devices
        /// </summary>
        /// <param name="panelType">The selected panels type</param>
        private void UpdateWiringStyle(BrasaNo.DsConfig.PanelType panelType)
        {
            // Only these six panel types hide the section; any other type leaves the dialog
            // unchanged.
            var selectedPanelTypes =
                       panelType == BrasaNo.DsConfig.PanelType.PNL_SBUS_6820 ||
                       panelType == BrasaNo.DsConfig.PanelType.PNL_AUDIO_6820 ||
                       panelType == BrasaNo.DsConfig.PanelType.PNL_SBUS_6820XS ||
                       panelType == BrasaNo.DsConfig.PanelType.PNL_HC_6820XS ||
                       panelType == BrasaNo.DsConfig.PanelType.PNL_AUDIO_6820XS ||
                       panelType == BrasaNo.DsConfig.PanelType.PNL_VIP_6820;
                       
            if (selectedPanelTypes)
            {
                frmEditModule_p.HideModuleConfiguration();
            }
        }

        /// <summary>
        /// Get Module Selections for the selected panel
        /// </summary>
        private void vGetModuleSelections()
        {
            try
            {
                // Rebuilt from scratch on each call, so lstiSelRow_p reflects the grid at call
                // time. If an exception occurs, the list may be only partly filled.
                acrArr_p = fpSystemList_Sheet.GetSelections();
                lstiSelRow_p = new List<int>();

                if (acrArr_p.Length > 0)
                {
                    for (int iSelCount = 0; iSelCount < acrArr_p.Length; iSelCount++)
                    {
                        // Each range adds RowCount consecutive rows starting at Row: Row 2 with
                        // RowCount 3 adds rows 2, 3 and 4.
                        iSelRowCount_p = acrArr_p[iSelCount].RowCount;
                        iRow_p = acrArr_p[iSelCount].Row;
                        // Row and RowCount both -1 are treated as a whole-sheet selection, and
                        // every row from 0 is added.
                        if ((iRow_p == -1) && (iSelRowCount_p == -1))
                        {
                            iSelRowCount_p = fpSystemList_Sheet.RowCount;
                            iRow_p = 0;
                        }

                        for (int iRowCount = iRow_p; iRowCount < (iRow_p + iSelRowCount_p); iRowCount++)
                        {
                            lstiSelRow_p.Add(iRowCount);
                        }
                    }
                    // Sorted so later loops read rows from top to bottom. Nothing removes repeats,
                    // so overlapping ranges add the same row more than once.
                    lstiSelRow_p.Sort();
                }
                else
                {
                    // With no ranges, the active row alone is used. The list stays empty when
                    // there is no active row.
                    if (this.fpSystemList_Sheet.ActiveRow != null)
                    {
                        this.iSelCol_p = 1;
                        iSelColCount_p = this.fpSystemList_Sheet.ActiveColumnIndex;
                        lstiSelRow_p.Add(fpSystemList_Sheet.ActiveRowIndex);
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// SpreadSheet selection changed event
        /// Populates points on the selected modules and stores the module selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSystemList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // populate the point spread based on selections
                vFilterSystemPointSpread();

                // Stores the active row's ModuleID in the parent's hashtable under this panel's
                // ID. vSetLastSelectedModule reads it back after each repopulation.
                ucParent_p.htModuleSelections_f[byteSelPanelID_p] =
                    fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index,
                        fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void fpSystemList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // clear & set context menu for right clicks
                if (e.Button == MouseButtons.Right)
                {
                    // Refreshes lstiSelRow_p before the menu opens, because cmModule_Opening and
                    // vDelModule read it.
                    vGetModuleSelections();
                    if (lstiSelRow_p.Count > 1)
                    {
                        // Modify and Replicate act on a single module, so a multi-row selection
                        // disables both. For one row, only Modify is re-enabled here; Replicate is
                        // decided in cmModule_Opening.
                        cmiModifyModule.Enabled = false;
                        cmiReplicateModule.Enabled = false;
                    }
                    else
                    {
                        cmiModifyModule.Enabled = true;
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Spreadsheet key press event
        /// It shows the module context menu on the spreadsheet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpSystemList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A letter or a space refreshes the selection and opens the module menu at the
                // mouse position.
                if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                {
                    vGetModuleSelections();
                    fpSystemList.ContextMenuStrip = cmModule;
                    // Converting to client coordinates and back again gives the cursor's screen
                    // position, which ContextMenuStrip.Show(Point) expects.
                    Point pClientPoint = this.PointToClient(Cursor.Position);
                    pClientPoint.X = this.PointToScreen(pClientPoint).X;
                    pClientPoint.Y = this.PointToScreen(pClientPoint).Y;
                    cmModule.Show(pClientPoint);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void fpSystemList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // A double-click edits the active module through the same path as the Modify menu
                // item.
                vEditModule();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmModule_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int iModuleID;
                Int32 iType = 0;
                bool bDeleteEnable = false;
                bool bReplicateEnable = false;

                // Walks the selected rows until the first external module. Internal rows keep
                // Delete off and allow Replicate unless they are ALPHALARM_6700. The first
                // external row turns Delete on, allows Replicate unless its header type is 224 or
                // 1076, and ends the scan. As a result, Delete is enabled when any selected row is
                // external.
                for (int iCount = 0; iCount < lstiSelRow_p.Count; iCount++)
                {
                    iModuleID = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[iCount], fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    iType = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[iCount], fpSystemList_Sheet.Columns["ModuleType"].Index].Value);

                    if (PanelManager.currentPanel.IsDeviceInternal(iModuleID))
                    {
                        bDeleteEnable = false;
                        if (iType == Convert.ToInt32(PnlInterface.eSbusDeviceType.ALPHALARM_6700))
                        {
                            bReplicateEnable = false;
                        }
                        else
                        {
                            bReplicateEnable = true;
                        }
                    }
                    else
                    {
                        // External modules are looked up by SKId, read as Int16, and the header
                        // row's type decides whether replication is allowed.
                        short iSKId = Convert.ToInt16(fpSystemList_Sheet.Cells[lstiSelRow_p[iCount], fpSystemList_Sheet.Columns["SKId"].Index].Value);
                        DataRow[] oResRow = PanelManager.currentPanel.GetDeviceHeaderbySKID(iSKId);
                        if ((Convert.ToInt32(oResRow[0]["type"].ToString()) == 224) ||
                            (Convert.ToInt32(oResRow[0]["type"].ToString()) == 1076))
                        {
                            bReplicateEnable = false;
                        }
                        else
                        {
                            bReplicateEnable = true;
                        }
                        bDeleteEnable = true;
                        break;
                    }
                }

                if (bDeleteEnable == true)
                {
                    cmModule.Items["cmiDelModule"].Enabled = true;
                }
                else
                {
                    cmModule.Items["cmiDelModule"].Enabled = false;
                }

                // Replication needs exactly one selected row, whatever the per-row result above.
                if (lstiSelRow_p.Count > 1)
                {
                    bReplicateEnable = false;
                }

                if (bReplicateEnable == true)
                {
                    cmModule.Items["cmiReplicateModule"].Enabled = true;
                }
                else
                {
                    cmModule.Items["cmiReplicateModule"].Enabled = false;
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmiAddModule_Click(object sender, EventArgs e)
        {
            try
            {
                // Blocks the add when the panel's module count equals MaxDeviceAddress. The
                // overload then checks each new module's ID and type quantity separately.
                if (PanelManager.currentPanel.GetNumberOfModules(byteSelPanelID_p) != Convert.ToUInt16(PnlInterface.eMinMaxMiscConstants.MaxDeviceAddress))
                {
                    vAddModule(false);
                    ucParent_p.UpdateTreeView();
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXMODULES).Replace("%s", Convert.ToUInt16(PnlInterface.eMinMaxMiscConstants.MaxDeviceAddress).ToString()), clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmiReplicateModule_Click(object sender, EventArgs e)
        {
            try
            {
                if (PanelManager.currentPanel.GetNumberOfModules(byteSelPanelID_p) != Convert.ToUInt16(PnlInterface.eMinMaxMiscConstants.MaxDeviceAddress))
                {
                    // Replicates the active row's module. The tree view is refreshed afterwards
                    // whether or not anything was added.
                    vAddModule(true);
                    ucParent_p.UpdateTreeView();
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXMODULES).Replace("%s", Convert.ToUInt16(PnlInterface.eMinMaxMiscConstants.MaxDeviceAddress).ToString()), clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmiModifyModule_Click(object sender, EventArgs e)
        {
            try
            {
                vEditModule();
                // The tree view is refreshed even when the edit dialog is cancelled.
                ucParent_p.UpdateTreeView();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmiDelModule_Click(object sender, EventArgs e)
        {
            try
            {
                vDelModule();
                ucParent_p.UpdateTreeView();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vGetSysPointsSelections(bool isfromCtrlv)
        {
            try
            {
                // The key-22 path reads the ranges saved by fpSysPointList_SelectionChanged; every
                // other caller reads the live selection.
                if (isfromCtrlv == true)
                {
                    this.acrArr_p = this.acrArr_p1;
                }
                else
                {
                    this.acrArr_p = this.fpSysPointList_Sheet1.GetSelections();
                }
                if (acrArr_p != null)
                {
                    int iRowCount = 0, iCount;
                    int iPointID = 0;
                    this.iSelRowCount_p = 0;
                    this.iSelColCount_p = 0;
                    this.iSelCol_p = 0;
                    int iSKID;
                    // Clone copies the Point table's schema without its rows, giving an empty
                    // table of the same shape to collect the selected points.
                    DataTable oSelPointTable = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"].Clone();
                    DataRow[] oResRow = new DataRow[acrArr_p.Length];

                    if (acrArr_p.Length != 0)
                    {
                        int colIndex = acrArr_p[0].Column;
                        if (acrArr_p.Length == 1 && acrArr_p[0].ColumnCount > 1)
                        {
                            iSelColCount_p = -1;
                        }
                        // Sets iSelColCount_p to 1 when a range starts in the same column as the
                        // first range and to -1 otherwise. Each pass overwrites the value, so the
                        // last range decides.
                        for (iCount = 0; iCount < acrArr_p.Length; iCount++)
                        {
                            if (acrArr_p[iCount].Column == colIndex)
                            {
                                this.iSelColCount_p = 1;
                            }
                            else
                            {
                                this.iSelColCount_p = -1;
                            }
                        }
                        // Points are collected only for a one-column selection. The column edited
                        // is the active column, not the range's column.
                        if ((this.iSelColCount_p == 1) || (this.iSelColCount_p == 2))
                        {
                            this.iSelCol_p = this.fpSysPointList_Sheet1.ActiveColumnIndex;

                            for (iCount = 0; iCount < acrArr_p.Length; iCount++)
                            {
                                iSelRowCount_p = acrArr_p[iCount].RowCount;
                                iRow_p = acrArr_p[iCount].Row;

                                if ((acrArr_p[iCount].Row == -1) && (acrArr_p[iCount].RowCount == -1))
                                {
                                    iSelRowCount_p = fpSysPointList_Sheet1.RowCount;
                                    iRow_p = 0;
                                }

                                // Hidden rows inside a range are skipped, so points hidden by the
                                // filter are neither copied nor edited. Each visible row is
                                // fetched from the configuration by SKId and point ID, and its
                                // first match is imported.
                                for (iRowCount = iRow_p; iRowCount < (iRow_p + iSelRowCount_p); iRowCount++)
                                {
                                    if (fpSysPointList_Sheet1.Rows[iRowCount].Visible == true)
                                    {
                                        iSKID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                                        iPointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                                        oResRow = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, iPointID, false);
                                        oSelPointTable.ImportRow(oResRow[0]);
                                    }
                                }
                            }
                            // The parent receives the collected rows as a DataView plus their
                            // count. iSelRowCount_p therefore ends as the number of points, not
                            // the last range's row count.
                            DataView oTempTable = oSelPointTable.DefaultView;
                            iSelRowCount_p = oTempTable.Count;
                            ucParent_p.vSetDataView(oTempTable, iSelRowCount_p);
                        }
                    }
                    else
                    {
                        // With no ranges, the active cell alone becomes a one-row selection in its
                        // own column.
                        if (fpSysPointList_Sheet1.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = this.fpSysPointList_Sheet1.ActiveColumnIndex;
                            iSelRowCount_p = 1;
                            iRowCount = this.fpSysPointList_Sheet1.ActiveRowIndex;
                            iSKID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                            iPointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                            oResRow = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, iPointID, false);
                            oSelPointTable.ImportRow(oResRow[0]);
                            DataView oTempTable = oSelPointTable.DefaultView;
                            ucParent_p.vSetDataView(oTempTable, iSelRowCount_p);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // A failed read marks the selection as unusable, so the key and click handlers
                // skip their edits.
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Collects points in the same way as vGetSysPointsSelections, but always from the ranges
        /// saved in acrArr_p1.
        /// </summary>
        private void setforCtrlv()
        {
            try
            {
                if (this.acrArr_p1 != null)
                {
                    int iRowCount = 0, iCount;
                    int iPointID = 0;
                    this.iSelRowCount_p = 0;
                    this.iSelColCount_p = 0;
                    this.iSelCol_p = 0;
                    int iSKID;
                    DataTable oSelPointTable = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"].Clone();
                    DataRow[] oResRow = new DataRow[acrArr_p1.Length];
                    if (acrArr_p1.Length != 0)
                    {
                        int colIndex = acrArr_p1[0].Column;
                        if (acrArr_p1.Length == 1 && acrArr_p1[0].ColumnCount > 1)
                        {
                            iSelColCount_p = -1;
                        }
                        for (iCount = 0; iCount < acrArr_p1.Length; iCount++)
                        {
                            if (acrArr_p1[iCount].Column == colIndex)
                            {
                                this.iSelColCount_p = 1;
                            }
                            else
                            {
                                this.iSelColCount_p = -1;
                            }
                        }
                        if ((this.iSelColCount_p == 1) || (this.iSelColCount_p == 2))
                        {
                            this.iSelCol_p = this.fpSysPointList_Sheet1.ActiveColumnIndex;

                            for (iCount = 0; iCount < acrArr_p1.Length; iCount++)
                            {
                                iSelRowCount_p = acrArr_p1[iCount].RowCount;
                                iRow_p = acrArr_p1[iCount].Row;

                                if ((acrArr_p1[iCount].Row == -1) && (acrArr_p1[iCount].RowCount == -1))
                                {
                                    iSelRowCount_p = fpSysPointList_Sheet1.RowCount;
                                    iRow_p = 0;
                                }

                                for (iRowCount = iRow_p; iRowCount < (iRow_p + iSelRowCount_p); iRowCount++)
                                {
                                    if (fpSysPointList_Sheet1.Rows[iRowCount].Visible == true)
                                    {
                                        iSKID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                                        iPointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                                        oResRow = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, iPointID, false);
                                        oSelPointTable.ImportRow(oResRow[0]);
                                    }
                                }
                            }
                            DataView oTempTable = oSelPointTable.DefaultView;
                            iSelRowCount_p = oTempTable.Count;
                            ucParent_p.vSetDataView(oTempTable, iSelRowCount_p);
                        }
                    }
                    else
                    {
                        if (fpSysPointList_Sheet1.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = this.fpSysPointList_Sheet1.ActiveColumnIndex;
                            iSelRowCount_p = 1;
                            iRowCount = this.fpSysPointList_Sheet1.ActiveRowIndex;
                            iSKID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                            iPointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRowCount, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                            oResRow = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, iPointID, false);
                            oSelPointTable.ImportRow(oResRow[0]);
                            DataView oTempTable = oSelPointTable.DefaultView;
                            ucParent_p.vSetDataView(oTempTable, iSelRowCount_p);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Sets the filters based on the device protocol
        /// </summary>
        private void vSetSysFilters()
        {
            try
            {
                // For the Sigma protocol, the Module and Sensor filters are forced on and locked.
                // Setting Checked to the value it already has raises no CheckedChanged, so the
                // refilter this can trigger comes back here only once.
                if (ucParent_p.eDeviceProtocol_f == clsSharedProp.eDeviceProtocol.Sigma)
                {
                    cbSysModule.Checked = true;
                    cbSysSensor.Checked = true;
                    cbSysModule.Enabled = false;
                    cbSysSensor.Enabled = false;
                }
                else
                {
                    cbSysModule.Enabled = true;
                    cbSysSensor.Enabled = true;
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vFilterSystemPointSpread()
        {
            try
            {
                // Applies the protocol locks first, so the filter below reads the final check box
                // states.
                vSetSysFilters();

                DataTable tbl = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"];
                // A new BindingSource over the whole Point table on each call; the filter set at
                // the end is what narrows it.
                BindingSource spreadPointBindingSource = new BindingSource();
                spreadPointBindingSource.DataSource = tbl;
                fpSysPointList_Sheet1.DataSource = spreadPointBindingSource;

                // refresh module selections
                vGetModuleSelections();
                // Holds the SKIds of the selected module rows, read as Int16. A value outside that
                // range throws, and the catch then leaves the sheet bound with no filter.
                List<int> selectedSKIDs = new List<int>();

                for (int currentRowIndex = 0; currentRowIndex < lstiSelRow_p.Count; currentRowIndex++)
                {
                    selectedSKIDs.Add((int)Convert.ToInt16(fpSystemList_Sheet.Cells[lstiSelRow_p[currentRowIndex],
                        fpSystemList_Sheet.Columns["SKId"].Index].Value));
                }

                this.iCurrSelRow_p = fpSystemList_Sheet.ActiveRowIndex;

                // PanelManager builds the filter string from the panel, the two device-scope
                // boxes, the selected SKIds and the six point-kind boxes, in that argument order.
                spreadPointBindingSource.Filter = PanelManager.currentPanel.GetPointSpreadFilter(byteSelPanelID_p,
                    cbPointsInSelDevice.Checked, cbPointsInOtherDevice.Checked, selectedSKIDs, cbSysModule.Checked,
                    cbSysSensor.Checked, cbSysInitiation.Checked, cbSysNotification.Checked, cbSysIO.Checked, cbSysUnused.Checked);

                // After each filter the rows are sorted ascending by the point ID description
                // column.
                fpSysPointList_Sheet1.AutoSortColumn(fpSysPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vReInitializeSysPointTab()
        {
            try
            {
                // Empties the point grid by setting its row count to zero.
                fpSysPointList_Sheet1.RowCount = 0;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Each filter check box handler reapplies the full filter, which also re-reads the module
        /// selection.
        /// </summary>
        private void cbPointsInSelDevice_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbPointsInOtherDevice_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbSysNotification_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbSysInitiation_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbSysIO_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbSysUnused_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbSysModule_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void cbSysSensor_CheckedChanged(object sender, EventArgs e)
        {
            vFilterSystemPointSpread();
        }

        private void fpSysPointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Key code 22, the same code that pastes in the default branch below, reads the
                // saved selection; any other key reads the live selection.
                if (e.KeyChar == 22)
                {
                    vGetSysPointsSelections(true);
                }
                else
                {
                    vGetSysPointsSelections(false);
                }
                // Edits only when the selection lies in one column, switching on that column's
                // Tag.
                if (iSelColCount_p == 1)
                {
                    switch (fpSysPointList_Sheet1.Columns[iSelCol_p].Tag.ToString()
                    )
                    {
                        case "Name":
                            // A letter or digit starts a rename seeded with the typed character; a
                            // space opens it with the cell's current value.
                            if (char.IsLetterOrDigit(e.KeyChar))
                            {
                                ucParent_p.vSetPointName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointName(this.fpSysPointList_Sheet1.ActiveCell.Value.ToString());
                            }
                            break;
                        case "TypeDes":
                            // A type or function change can move points in or out of the filtered
                            // set, so the grid is filtered again.
                            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterSystemPointSpread();
                            }
                            break;
                        case "ZoneID":
                            // A digit sets the zone to that single digit, for example '4' gives
                            // zone 4; a space passes -1.
                            if (char.IsNumber(e.KeyChar))
                            {
                                ucParent_p.vSetPointZoneID(byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointZoneID(-1);
                            }
                            break;
                        case "GroupID":
                            // Same rule as the zone column: a single typed digit, or -1 for a
                            // space.
                            if (char.IsNumber(e.KeyChar))
                            {
                                ucParent_p.vSetPointGroupID(byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointGroupID(-1);
                            }
                            break;
                        case "AccessoryFunctionDes":
                            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointAccesoryOptions();
                            }
                            break;
                        default:
                            // Columns without an editor handle copy and paste. Code 22 pastes and
                            // disables Paste; code 3 copies and enables Paste, mirroring the menu
                            // items.
                            if (e.KeyChar == 22)
                            {
                                ucParent_p.vSetPoint();
                                this.cmSystemPointCopyPaste.Items["cmiSystemPointPaste"].Enabled = false;
                            }
                            else if (e.KeyChar == 3)
                            {
                                ucParent_p.vSetDataViewCopy();
                                this.cmSystemPointCopyPaste.Items["cmiSystemPointPaste"].Enabled = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void fpSysPointList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // clear & set context menu for right clicks
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // A right-click outside the current selection first moves the active cell
                    // there, so the edit targets the clicked cell. Inside the selection, the
                    // selection is kept.
                    if (!this.fpSysPointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        this.fpSysPointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    vGetSysPointsSelections(false);
                    if (iSelColCount_p == 1)
                    {
                        switch (fpSysPointList_Sheet1.Columns[iSelCol_p].Tag.ToString()
                        )
                        {
                            case "Name":
                                // Name opens the rename with the current value and raises
                                // eventModuleorPointRenamed with the clicked row's SKId and point
                                // ID.
                                this.ucParent_p.vSetPointName(this.fpSysPointList_Sheet1.ActiveCell.Value.ToString());
                                Int32 SkId = Convert.ToInt32(fpSysPointList_Sheet1.Cells[e.Row, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                                Int32 PointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[e.Row, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                                eventModuleorPointRenamed(SkId, this.fpSysPointList_Sheet1.ActiveCell.Value.ToString(), PointID);
                                break;
                            case "TypeDes":
                                ucParent_p.vSetPointTypeNFunction();
                                // Filters again after the type or function editor, as in the key
                                // press path.
                                vFilterSystemPointSpread();
                                break;
                            case "ZoneID":
                                // Zone and group editors open with -1 here, unlike a typed digit.
                                this.ucParent_p.vSetPointZoneID(-1);
                                break;
                            case "GroupID":
                                this.ucParent_p.vSetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                this.ucParent_p.vSetPointAccesoryOptions();
                                break;
                            default:
                                // Other columns get the copy/paste menu attached to the point
                                // grid.
                                this.fpSysPointList.ContextMenuStrip = this.cmSystemPointCopyPaste;
                                break;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmiSystemPointCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the parent the selection last collected by vGetSysPointsSelections; Paste
                // becomes available only after this.
                ucParent_p.vSetDataViewCopy();
                this.cmSystemPointCopyPaste.Items["cmiSystemPointPaste"].Enabled = true;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cmiSystemPointPaste_Click(object sender, EventArgs e)
        {
            try
            {
                // Applies the copied data through the parent and disables Paste until the next
                // copy.
                ucParent_p.vSetPoint();
                this.cmSystemPointCopyPaste.Items["cmiSystemPointPaste"].Enabled = false;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vResizeSysPointSpread()
        {
            try
            {
                // Returns without change until vSetConfigObject has stored the design widths.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScrollBarWidth = 0;
                int iCount = 0;
                float fxValues = 0;
                // Counts visible columns, so the vertical scroll bar width can be shared equally
                // among them.
                foreach (FarPoint.Win.Spread.Column otmpCol in fpSysPointList_Sheet1.Columns)
                {
                    if (otmpCol.Visible == true)
                    {
                        iCount = iCount + 1;
                    }
                }
                // fDx_p is the current width over the design width. With a design width of 684 and
                // a current width of 1026, it is 1.5.
                if (this.fpSysPointList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]))
                {
                    fDx_p = this.fpSysPointList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]);
                }
                else if (this.fpSysPointList.Width < Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]))
                {
                    fDx_p = this.fpSysPointList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]);
                }

                if (this.fpSysPointList.VerticalScrollBar.Size.Width > 0)
                {
                    // Each visible column gives up an equal share of the scroll bar: a 17-pixel
                    // bar over the six visible point columns costs about 2.83 each.
                    fScrollBarWidth = Convert.ToSingle(this.fpSysPointList.VerticalScrollBar.Size.Width) / iCount;
                }

                foreach (FarPoint.Win.Spread.Column oCol in this.fpSysPointList_Sheet1.Columns)
                {
                    if (oCol.Visible == true)
                    {
                        // Design width times the scale, minus that share. The Name column's 150
                        // becomes 150 × 1.5 - 2.83 ≈ 222.2. Keys are 'fpSysPointList' plus the
                        // column Tag, as recorded in vSetConfigObject.
                        oCol.Width = (Convert.ToSingle(htSpreadColWidth_p["fpSysPointList" + oCol.Tag.ToString()]) * fDx_p) - fScrollBarWidth;
                        fxValues += oCol.Width;
                    }
                }
                // TypeDes absorbs the remainder, so the columns plus the scroll bar fill the grid
                // width less 2 pixels. A negative remainder narrows it instead.
                fpSysPointList_Sheet1.Columns["TypeDes"].Width = fpSysPointList_Sheet1.Columns["TypeDes"].Width + (Convert.ToSingle(this.fpSysPointList.Width) - (this.fpSysPointList.VerticalScrollBar.Size.Width + fxValues) - 2);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vResizeSysPointSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScrollBarWidth = 0;
                float dChangedWidth = 0;
                double fRatio = 0;
                int iVisibleColCount = 0;
                int iSpreadWidth = 0;

                // Despite its name, fScrollBarWidth first sums the current widths of the visible
                // columns: 55 + 150 + 150 + 65 + 65 + 75 = 560 for the design layout.
                foreach (FarPoint.Win.Spread.Column otmpCol in this.fpSysPointList_Sheet1.Columns)
                {
                    if (otmpCol.Visible == true)
                    {
                        fScrollBarWidth = fScrollBarWidth + this.fpSysPointList_Sheet1.Columns[otmpCol.Index].Width;
                    }
                }

                iSpreadWidth = this.fpSysPointList.Width;

                // Scales only when the columns fit inside the grid. When they are wider than the
                // grid, the widths are left as they are.
                if (fScrollBarWidth <= iSpreadWidth)
                {
                    // Usable width excludes the scroll bar and 3 pixels: 684 - (17 + 3) = 664.
                    iSpreadWidth = iSpreadWidth - (this.fpSysPointList.VerticalScrollBar.Size.Width + 3);
                    if (this.fpSysPointList.Width >= fScrollBarWidth)
                    {
                        // Ratio of usable width to current total, for example 664 / 560 ≈ 1.186.
                        fRatio = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(fScrollBarWidth);
                    }
                    else if (this.fpSysPointList.Width < fScrollBarWidth)
                    {
                        fRatio = Convert.ToDouble(fScrollBarWidth) / Convert.ToDouble(iSpreadWidth);
                    }

                    foreach (FarPoint.Win.Spread.Column oCol in this.fpSysPointList_Sheet1.Columns)
                    {
                        if (oCol.Visible == true)
                        {
                            // Each visible column is scaled by the ratio, and the new total is
                            // kept in dChangedWidth.
                            fScrollBarWidth = Convert.ToSingle(this.fpSysPointList_Sheet1.Columns[oCol.Index].Width * fRatio);

                            this.fpSysPointList_Sheet1.Columns[oCol.Index].Width = fScrollBarWidth;
                            dChangedWidth = dChangedWidth + fScrollBarWidth;
                            iVisibleColCount = iVisibleColCount + 1;
                        }
                    }

                    // Any difference left between the scaled total and the usable width is split
                    // evenly over the visible columns, added or removed, so their sum ends on the
                    // usable width.
                    if (dChangedWidth >= iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column oCol in this.fpSysPointList_Sheet1.Columns)
                        {
                            if (oCol.Visible == true)
                            {
                                this.fpSysPointList_Sheet1.Columns[oCol.Index].Width = this.fpSysPointList_Sheet1.Columns[oCol.Index].Width - ((dChangedWidth - iSpreadWidth) / iVisibleColCount);
                            }
                        }
                    }
                    else if (dChangedWidth < iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column oCol in this.fpSysPointList_Sheet1.Columns)
                        {
                            if (oCol.Visible == true)
                            {
                                this.fpSysPointList_Sheet1.Columns[oCol.Index].Width = this.fpSysPointList_Sheet1.Columns[oCol.Index].Width + ((iSpreadWidth - dChangedWidth) / iVisibleColCount);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vResizeSystemSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScrollBarWidth = 0;
                int iCount = 0;
                float fxValues = 0;
                // Same scheme as vResizeSysPointSpread, applied to the module grid. Its visible
                // columns at design time are ModuleID, ModuleTypeDes and ModuleName.
                foreach (FarPoint.Win.Spread.Column otmpCol in fpSystemList_Sheet.Columns)
                {
                    if (otmpCol.Visible == true)
                    {
                        iCount = iCount + 1;
                    }
                }
                if (this.fpSystemList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]))
                {
                    fDx_p = this.fpSystemList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]);
                }
                else if (this.fpSystemList.Width < Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]))
                {
                    fDx_p = this.fpSystemList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]);
                }

                if (this.fpSystemList.VerticalScrollBar.Size.Width > 0)
                {
                    // A 17-pixel scroll bar over three visible columns costs about 5.67 pixels
                    // each.
                    fScrollBarWidth = Convert.ToSingle(this.fpSystemList.VerticalScrollBar.Size.Width) / iCount;
                }

                foreach (FarPoint.Win.Spread.Column oCol in this.fpSystemList_Sheet.Columns)
                {
                    if (oCol.Visible == true)
                    {
                        // Here the keys are the plain column Tags. At width 1377 against a design
                        // width of 918, the 394-pixel type column becomes 394 × 1.5 - 5.67 ≈
                        // 585.3.
                        oCol.Width = (Convert.ToSingle(htSpreadColWidth_p[oCol.Tag.ToString()]) * fDx_p) - fScrollBarWidth;
                        fxValues = fxValues + oCol.Width;
                    }
                }
                // ModuleName takes up whatever width remains, less 2 pixels.
                fpSystemList_Sheet.Columns["ModuleName"].Width = fpSystemList_Sheet.Columns["ModuleName"].Width + (Convert.ToSingle(this.fpSystemList.Width) - (this.fpSystemList.VerticalScrollBar.Size.Width + fxValues) - 2);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vResizeSystemSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fScrollBarWidth = 0;
                float dChangedWidth = 0;
                double fRatio = 0;
                int iVisibleColCount = 0;
                int iSpreadWidth = 0;

                // Sums the visible module columns: 100 + 394 + 270 = 764 at design widths.
                foreach (FarPoint.Win.Spread.Column otmpCol in this.fpSystemList_Sheet.Columns)
                {
                    if (otmpCol.Visible == true)
                    {
                        fScrollBarWidth = fScrollBarWidth + this.fpSystemList_Sheet.Columns[otmpCol.Index].Width;
                    }
                }

                iSpreadWidth = this.fpSystemList.Width;

                if (fScrollBarWidth <= iSpreadWidth)
                {
                    // For a 918-pixel grid with a 17-pixel bar, the usable width is 898, giving a
                    // ratio of 898 / 764 ≈ 1.175.
                    iSpreadWidth = iSpreadWidth - (this.fpSystemList.VerticalScrollBar.Size.Width + 3);
                    if (this.fpSystemList.Width >= fScrollBarWidth)
                    {
                        fRatio = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(fScrollBarWidth);
                    }
                    else if (this.fpSystemList.Width < fScrollBarWidth)
                    {
                        fRatio = Convert.ToDouble(fScrollBarWidth) / Convert.ToDouble(iSpreadWidth);
                    }

                    foreach (FarPoint.Win.Spread.Column oCol in this.fpSystemList_Sheet.Columns)
                    {
                        if (oCol.Visible == true)
                        {
                            fScrollBarWidth = Convert.ToSingle(this.fpSystemList_Sheet.Columns[oCol.Index].Width * fRatio);

                            this.fpSystemList_Sheet.Columns[oCol.Index].Width = fScrollBarWidth;

                            dChangedWidth = dChangedWidth + fScrollBarWidth;
                            iVisibleColCount = iVisibleColCount + 1;
                        }
                    }

                    // Any leftover difference is spread evenly over the visible columns.
                    if (dChangedWidth >= iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column oCol in this.fpSystemList_Sheet.Columns)
                        {
                            if (oCol.Visible == true)
                            {
                                this.fpSystemList_Sheet.Columns[oCol.Index].Width = this.fpSystemList_Sheet.Columns[oCol.Index].Width - ((dChangedWidth - iSpreadWidth) / iVisibleColCount);
                            }
                        }
                    }
                    else if (dChangedWidth < iSpreadWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column oCol in this.fpSystemList_Sheet.Columns)
                        {
                            if (oCol.Visible == true)
                            {
                                this.fpSystemList_Sheet.Columns[oCol.Index].Width = this.fpSystemList_Sheet.Columns[oCol.Index].Width + ((iSpreadWidth - dChangedWidth) / iVisibleColCount);
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void pnlSystem_Load(object sender, EventArgs e)
        {
            // Fits columns to the current width on load. Before vSetConfigObject has run, this
            // changes nothing because no widths are stored.
            vResizeSpread();
        }

        /// <summary>
        /// This method is used to change device type from Hochiki to HPSS device(EF-6815)
        /// </summary>
        /// <param name="skid">Module skid</param>
        internal void vPopulateSystemModuleListChangePanelHochkiToHochikiDevice6815(int skid)
        {
            try
            {
                // Reuses the DataTable behind the module grid's current BindingSource, so
                // vPopulateModules must have bound it; otherwise the cast fails and the error is
                // logged.
                DataTable tbl = (DataTable)((BindingSource)fpSystemList_Sheet.DataSource).DataSource;            
                BindingSource moduleBindingSource = new BindingSource();

                foreach (DataRow row in tbl.Rows)
                {
                    //if module type is hochiki then change type to hochikiDevice6815
                    if (Convert.ToInt32(row["type"]) == 33
                        && Convert.ToInt32(row["number"]) == 97
                        && Convert.ToBoolean(row["6815Flag"]) == false
                        && Convert.ToInt32(row["SKId"])==skid)
                    {
                        // Only the row with this SKId, type 33, number 97 and 6815Flag false is
                        // changed, to type 1077 with the flag set. Other rows are untouched, and a
                        // second call finds nothing to change.
                        row["type"] = 1077;
                        row["6815Flag"] = true;
                               
                    }
                }

                moduleBindingSource.DataSource = tbl;
                // Rebinding through a new BindingSource makes the grid show the changed row.
                // Descriptions, the restored selection and the point filter are then rebuilt in
                // the same order as in vPopulateModules.
                fpSystemList_Sheet.DataSource = moduleBindingSource;

                // build type description manually
                vBuildModuleTypeDescription();

                // track last selection
                vSetLastSelectedModule();

                // populate points
                vFilterSystemPointSpread();

                // vSetLastSelectedModule has set iCurrModuleRow_p, so the active cell returns to
                // the stored module.
                fpSystemList_Sheet.SetActiveCell(iCurrModuleRow_p, fpSystemList_Sheet.Columns["ModuleID"].Index);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// This method is used to change device type from HpssDevice6815 to Hochiki
        /// </summary>
        /// <param name="skid">Module skid</param>
        internal void vPopulateSystemModuleListChangePanelHochikiDevice6815ToHochiki(int skid)
        {
            try
            {
                DataTable tbl = (DataTable)((BindingSource)fpSystemList_Sheet.DataSource).DataSource;                
                BindingSource moduleBindingSource = new BindingSource();

                foreach (DataRow row in tbl.Rows)
                {
                    if (Convert.ToInt32(row["type"]) == 1077
                        && Convert.ToInt32(row["number"]) == 97
                        && Convert.ToBoolean(row["6815Flag"]) == true
                        && Convert.ToInt32(row["SKId"]) == skid)
                    {
                        // Inverse of the conversion above: type 1077 with the flag set goes back
                        // to type 33 with the flag cleared, for number 97 and this SKId only.
                        row["type"] = 33;
                        row["6815Flag"] = false;                                
                        
                    }
                }
                moduleBindingSource.DataSource = tbl;
                fpSystemList_Sheet.DataSource = moduleBindingSource;

                // build type description manually
                vBuildModuleTypeDescription();

                // track last selection
                vSetLastSelectedModule();

                // populate points
                vFilterSystemPointSpread();

                fpSystemList_Sheet.SetActiveCell(iCurrModuleRow_p, fpSystemList_Sheet.Columns["ModuleID"].Index);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// This function is used to update the Module/Device Name whenever Panel Name is changed.
        /// </summary>
        internal void vPopulateSystemModuleListChangePanelForAnnName()
        {
            try
            {
                // No rows change here; rebinding the same table makes the grid read the current
                // location values, then descriptions, selection and points are rebuilt.
                DataTable tbl = (DataTable)((BindingSource)fpSystemList_Sheet.DataSource).DataSource;
                BindingSource moduleBindingSource = new BindingSource();
                moduleBindingSource.DataSource = tbl;
                fpSystemList_Sheet.DataSource = moduleBindingSource;

                // build type description manually
                vBuildModuleTypeDescription();

                // track last selection
                vSetLastSelectedModule();
                // populate points
                vFilterSystemPointSpread();

                fpSystemList_Sheet.SetActiveCell(iCurrModuleRow_p, fpSystemList_Sheet.Columns["ModuleID"].Index);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                // The same skin object styles both grids.
                _spSkin.Apply(fpSystemList);
                _spSkin.Apply(fpSysPointList);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                // Parent and defaults must be set before any population, because most methods
                // dereference ucParent_p and objdsConfigDefaults_p.
                this.ucParent_p = _ucParent;
                this.objdsConfigDefaults_p = _dsDefaults;
                // Column-to-field mappings are set here, so the data sources assigned later in
                // vPopulateModules and vFilterSystemPointSpread fill the intended columns.
                vBindValues();
                fpSystemList.ContextMenuStrip = this.cmModule;

                // Design widths of both grids and their visible columns, captured here as the
                // baseline for the ratio resizes. Module columns are keyed by Tag, point columns
                // by 'fpSysPointList' plus Tag.
                htSpreadColWidth_p = new Hashtable();
                htSpreadColWidth_p.Add("fpSystemList", this.fpSystemList.Width);
                htSpreadColWidth_p.Add("ModuleID", this.fpSystemList_Sheet.Columns["ModuleID"].Width);
                htSpreadColWidth_p.Add("ModuleTypeDes", this.fpSystemList_Sheet.Columns["ModuleTypeDes"].Width);
                htSpreadColWidth_p.Add("ModuleName", this.fpSystemList_Sheet.Columns["ModuleName"].Width);

                htSpreadColWidth_p.Add("fpSysPointList", this.fpSysPointList.Width);
                htSpreadColWidth_p.Add("fpSysPointListPointIDDes", this.fpSysPointList_Sheet1.Columns["PointIDDes"].Width);
                htSpreadColWidth_p.Add("fpSysPointListName", this.fpSysPointList_Sheet1.Columns["Name"].Width);
                htSpreadColWidth_p.Add("fpSysPointListTypeDes", this.fpSysPointList_Sheet1.Columns["TypeDes"].Width);
                htSpreadColWidth_p.Add("fpSysPointListZoneID", this.fpSysPointList_Sheet1.Columns["ZoneID"].Width);
                htSpreadColWidth_p.Add("fpSysPointListGroupID", this.fpSysPointList_Sheet1.Columns["GroupID"].Width);
                htSpreadColWidth_p.Add("fpSysPointListAccessoryFunctionDes", this.fpSysPointList_Sheet1.Columns["AccessoryFunctionDes"].Width);

                bIsInitialized_f = true;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                this.objdsConfigDefaults_p = _objDefaults;

                // Rescales both grids from the stored design widths to the current size. Column
                // widths are unchanged if vSetConfigObject has not run yet.
                vResizeSystemSpread();
                vResizeSysPointSpread();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vResizeSpread()
        {
            try
            {
                // Fits the columns of both grids to their current widths rather than to the design
                // baseline.
                vResizeSystemSpreadByCurrentWidth();
                vResizeSysPointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        public void vPopulateSystemModuleList(byte _bytePanelID)
        {
            try
            {
                // The panel ID stored here is used by every later handler and filter, so this must
                // run before the user works with the grids.
                byteSelPanelID_p = _bytePanelID;
                // Modules come first, because the point filter reads the module selection they
                // set.
                vPopulateModules();

                // filter points based on selection
                vFilterSystemPointSpread();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        // Set the localized texts and tool tips.
        private void vSetUITextValues()
        {
            try
            {
                // Tooltip timings in milliseconds: a tip appears 1 s after hovering, stays 5 s,
                // and the next tip comes after 0.5 s when moving to another control.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;

                tpToolTip_p.SetToolTip(fpSystemList, clsLang.strGetValue(clsLang.SKSS_RTCLICKTTIP));
                tpToolTip_p.SetToolTip(fpSysPointList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));

                // Header labels are set by column index, so any change to the designer's column
                // order must be matched here. Point labels use indexes 2, 3, 5, 7, 8 and 13.
                fpSystemList_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_MODULE);
                fpSystemList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                fpSystemList_Sheet.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_NAME);

                // Quick Program Module Tab
                gbSysPointsFilter.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPNT);
                cbPointsInSelDevice.Text = clsLang.strGetValue(clsLang.SKSS_SELMODULEPTS);
                cbPointsInOtherDevice.Text = clsLang.strGetValue(clsLang.SKSS_OTHMODPTS);
                cbSysModule.Text = clsLang.strGetValue(clsLang.SKSS_MODULE);
                cbSysSensor.Text = clsLang.strGetValue(clsLang.SKSS_SENSOR);
                cbSysNotification.Text = clsLang.strGetValue(clsLang.SKSS_NOTIFICATION);
                cbSysInitiation.Text = clsLang.strGetValue(clsLang.SKSS_INITIATION);
                cbSysIO.Text = clsLang.strGetValue(clsLang.SKSS_SYSIO);
                cbSysUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);
                lblSysPoints.Text = clsLang.strGetValue(clsLang.SKSS_POINTS);

                fpSysPointList_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_POINTID);
                fpSysPointList_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpSysPointList_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                fpSysPointList_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                fpSysPointList_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                fpSysPointList_Sheet1.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);

                // context menu module changes
                cmiAddModule.Text = clsLang.strGetValue(clsLang.SKSS_ADDNEWMODULE);
                cmiModifyModule.Text = clsLang.strGetValue(clsLang.SKSS_EDITEXISMODULE);
                cmiDelModule.Text = clsLang.strGetValue(clsLang.SKSS_DELMODULE);
                cmiReplicateModule.Text = clsLang.strGetValue(clsLang.SKSS_REPLICATEMODULE);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void vPopulateModules()
        {
            try
            {
                string consolidatedFilter = string.Empty;

                // Clears the grid first, so when no header matches the panel the module grid ends
                // up empty.
                fpSystemList_Sheet.RowCount = 0;

                // Selects flashHeader rows of this panel whose data type is one of the listed
                // module kinds. Panel ID and types are compared as quoted strings.
                consolidatedFilter = "[fhdrPid] = '" + byteSelPanelID_p.ToString()
                    + "' AND " + "[fhdrDataType]" + " IN (" + "'" + Convert.ToUInt16(PnlInterface.flashDataType.DeviceHeader).ToString() + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.GuiInnerShield).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.Alphalarm6700_HW).ToString() + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.Alphalarm7000XL).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.ECSS50W).ToString() + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.ECSS125W).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.ECM).ToString() + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.VIPVCM).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.VIPSIMbackup).ToString() + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.VIPRM).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.Gateway).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.ECS6400_TFT_STANDALONE).ToString()
                    + "'" + "," + "'" + Convert.ToUInt16(PnlInterface.flashDataType.VCM_AMPLIFIER).ToString() + "'"
                    + ","
                    ;
                consolidatedFilter = consolidatedFilter + ")";

                DataRow[] dAllResRow = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["flashHeader"].Select(consolidatedFilter);

                if (dAllResRow.Length != 0)
                {
                    // create a filter for device header as any site
                    consolidatedFilter = "[SKId] IN ( ";
                    int iCount = 0;

                    // Builds an IN list of their SKIds, with commas only between items. SKIds 4
                    // and 9 give "[SKId] IN ( '4','9' ) AND [visible] = True".
                    for (int iResCount = 0; iResCount < dAllResRow.Length; iResCount++)
                    {
                        iCount = iCount + 1;
                        consolidatedFilter = consolidatedFilter + "'" +
                            Convert.ToInt32(dAllResRow[iResCount]["SKId"]).ToString() + "'";
                        if (iCount != dAllResRow.Length)
                        {
                            consolidatedFilter = consolidatedFilter + ",";
                        }
                    }

                    consolidatedFilter = consolidatedFilter + " )";
                    consolidatedFilter = consolidatedFilter + " AND [visible] = " + true.ToString();

                    DataTable tbl = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["deviceHeader"];
                    BindingSource moduleBindingSource = new BindingSource();

                    moduleBindingSource.DataSource = tbl;
                    // deviceHeader rows are sorted by module number and limited to the visible
                    // headers found above.
                    moduleBindingSource.Sort = "number ASC";
                    moduleBindingSource.Filter = consolidatedFilter;

                    fpSystemList_Sheet.DataSource = moduleBindingSource;

                    // build type description manually
                    vBuildModuleTypeDescription();

                    // track last selection
                    vSetLastSelectedModule();
                    // Type descriptions must be written before vSetLastSelectedModule, because
                    // building them resets iCurrModuleRow_p to 0.
                    fpSystemList_Sheet.SetActiveCell(iCurrModuleRow_p, fpSystemList_Sheet.Columns["ModuleID"].Index);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Build Module Type Description
        /// </summary>
        private void vBuildModuleTypeDescription()
        {
            try
            {
                String strType;
                Int32 iType;
                // Reset here; callers run vSetLastSelectedModule afterwards to set the real row.
                iCurrModuleRow_p = 0;

                for (int iRowCount = 0; iRowCount < fpSystemList_Sheet.RowCount; iRowCount++)
                {
                    // A try for each row, so a row that fails to convert or describe is logged and
                    // the remaining rows still get descriptions.
                    try
                    {
                        int iSKID = Convert.ToInt32(fpSystemList_Sheet.Cells[iRowCount, fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                        iType = Convert.ToInt32(fpSystemList_Sheet.Cells[iRowCount, fpSystemList_Sheet.Columns["ModuleType"].Index].Value);
                        int iFlag = 0;

                        // Internal modules, decided from the ModuleID column value, get the
                        // internal type string refined by GetModuledescription. External ones get
                        // a string based on type and the parent's current flash version.
                        if (PanelManager.currentPanel.IsDeviceInternal(iSKID))
                        {
                            strType = objdsConfigDefaults_p.Get_Internal_Module_Type_String(iType, iFlag);

                            strType = dsConfigDefaults.GetModuledescription(iType, strType, PanelManager.currentPanel);

                            fpSystemList_Sheet.Cells[iRowCount, fpSystemList_Sheet.Columns["ModuleTypeDes"].Index].Text = strType;
                        }
                        else
                        {
                            fpSystemList_Sheet.Cells[iRowCount, fpSystemList_Sheet.Columns["ModuleTypeDes"].Index].Text =
                                objdsConfigDefaults_p.Get_External_Module_Type_String(iType, ucParent_p.objSharedProp_f.currentFlashVersion, iFlag);
                        }
                    }
                    catch (Exception exp)
                    {
                        clsLogger.LogMessageToFile(exp);
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Binding the spread to the underlying table in DB
        /// </summary>
        private void vBindValues()
        {
            try
            {
                // DataField links each grid column to a column of the bound table: the module grid
                // to deviceHeader and the point grid to Point.
                this.fpSystemList_Sheet.Columns["ModuleID"].DataField = "number";
                this.fpSystemList_Sheet.Columns["ModuleType"].DataField = "type";
                this.fpSystemList_Sheet.Columns["ModuleName"].DataField = "location";
                this.fpSystemList_Sheet.Columns["SKId"].DataField = "SKId";

                this.fpSysPointList_Sheet1.Columns["SKId"].DataField = "SKId";
                this.fpSysPointList_Sheet1.Columns["PointID"].DataField = "number";
                this.fpSysPointList_Sheet1.Columns["Name"].DataField = "name";
                this.fpSysPointList_Sheet1.Columns["TypeID"].DataField = "type";
                this.fpSysPointList_Sheet1.Columns["FunctionID"].DataField = "function";
                this.fpSysPointList_Sheet1.Columns["AccesoryFunction"].DataField = "accFunction";
                this.fpSysPointList_Sheet1.Columns["SingleStat"].DataField = "fSingleStat";
                this.fpSysPointList_Sheet1.Columns["MultiStat"].DataField = "fMultiStat";
                this.fpSysPointList_Sheet1.Columns["Latching"].DataField = "fLatching";
                this.fpSysPointList_Sheet1.Columns["ZoneID"].DataField = "zone";
                this.fpSysPointList_Sheet1.Columns["GroupID"].DataField = "opg";
                // The group column uses GroupCellType instead of the designer's default cell type.
                this.fpSysPointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();              
                this.fpSysPointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                this.fpSysPointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                this.fpSysPointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void pnlSystem_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
        }

        private void fpSysPointList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Saved on every point-grid selection change for the key-22 path in
            // fpSysPointList_KeyPress.
            acrArr_p1 = fpSysPointList_Sheet1.GetSelections();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "csv";
            sfd.Filter = "Comma Separated Value (*.csv)|*.csv";
            // The dialog result is not checked. An empty FileName, as left by Cancel on a new
            // dialog, skips the export.
            sfd.ShowDialog();
            // Writes the point sheet as unformatted text with custom column headers only, rows
            // separated by newlines and cells by commas.
            if (!String.IsNullOrEmpty(sfd.FileName))
                fpSysPointList_Sheet1.SaveTextFile(sfd.FileName, TextFileFlags.Unformatted, FarPoint.Win.Spread.Model.IncludeHeaders.ColumnHeadersCustomOnly, "\n", ",", "");
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the two context menus; the
            // base class then disposes the child controls.
            if (disposing && components != null)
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
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("Style2");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("Style3");
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle5 = new FarPoint.Win.Spread.NamedStyle("Style4");
            FarPoint.Win.Spread.NamedStyle namedStyle6 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle7 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle8 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType2 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType3 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.NamedStyle namedStyle9 = new FarPoint.Win.Spread.NamedStyle("ColumnHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle10 = new FarPoint.Win.Spread.NamedStyle("Style4");
            FarPoint.Win.Spread.NamedStyle namedStyle11 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle12 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle13 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle14 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType4 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin2 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer2 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer2 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo1 = new System.Globalization.CultureInfo("en-US", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            this.SystemSplitContainer = new System.Windows.Forms.SplitContainer();
            this.fpSystemList = new FarPoint.Win.Spread.FpSpread();
            this.fpSystemList_Sheet = new FarPoint.Win.Spread.SheetView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.gbSysPointsFilter = new System.Windows.Forms.GroupBox();
            this.lblSep1 = new System.Windows.Forms.Label();
            this.lblSep2 = new System.Windows.Forms.Label();
            this.cbSysUnused = new System.Windows.Forms.CheckBox();
            this.cbSysModule = new System.Windows.Forms.CheckBox();
            this.cbSysIO = new System.Windows.Forms.CheckBox();
            this.cbSysSensor = new System.Windows.Forms.CheckBox();
            this.cbSysInitiation = new System.Windows.Forms.CheckBox();
            this.cbPointsInSelDevice = new System.Windows.Forms.CheckBox();
            this.cbPointsInOtherDevice = new System.Windows.Forms.CheckBox();
            this.cbSysNotification = new System.Windows.Forms.CheckBox();
            this.fpSysPointList = new FarPoint.Win.Spread.FpSpread();
            this.fpSysPointList_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.lblSysPoints = new System.Windows.Forms.Label();
            this.cmModule = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiAddModule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiModifyModule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDelModule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiReplicateModule = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSystemPointCopyPaste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiSystemPointCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiSystemPointPaste = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.SystemSplitContainer)).BeginInit();
            this.SystemSplitContainer.Panel1.SuspendLayout();
            this.SystemSplitContainer.Panel2.SuspendLayout();
            this.SystemSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList_Sheet)).BeginInit();
            this.panel2.SuspendLayout();
            this.gbSysPointsFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList_Sheet1)).BeginInit();
            this.cmModule.SuspendLayout();
            this.cmSystemPointCopyPaste.SuspendLayout();
            this.SuspendLayout();
            // 
            // SystemSplitContainer
            // 
            this.SystemSplitContainer.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.SystemSplitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SystemSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SystemSplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.SystemSplitContainer.Name = "SystemSplitContainer";
            this.SystemSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SystemSplitContainer.Panel1
            // 
            this.SystemSplitContainer.Panel1.BackColor = System.Drawing.SystemColors.Window;
            this.SystemSplitContainer.Panel1.Controls.Add(this.fpSystemList);
            // 
            // SystemSplitContainer.Panel2
            // 
            this.SystemSplitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
            this.SystemSplitContainer.Panel2.Controls.Add(this.panel2);
            this.SystemSplitContainer.Size = new System.Drawing.Size(936, 495);
            this.SystemSplitContainer.SplitterDistance = 152;
            this.SystemSplitContainer.SplitterWidth = 5;
            this.SystemSplitContainer.TabIndex = 5;
            // 
            // fpSystemList
            // 
            this.fpSystemList.AccessibleDescription = "fpSystemList, Sheet1, Row 0, Column 0, ";
            this.fpSystemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fpSystemList.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.fpSystemList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpSystemList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSystemList.Location = new System.Drawing.Point(9, 7);
            this.fpSystemList.Margin = new System.Windows.Forms.Padding(0);
            this.fpSystemList.Name = "fpSystemList";
            namedStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Locked = false;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Locked = false;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle4.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle4.Locked = false;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            enhancedCornerRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            namedStyle4.Renderer = enhancedCornerRenderer1;
            namedStyle4.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle5.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle5.Locked = false;
            namedStyle5.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle5.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle6.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle6.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle6.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle7.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle7.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle7.Renderer = enhancedCornerRenderer2;
            namedStyle7.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle8.BackColor = System.Drawing.SystemColors.Window;
            namedStyle8.CellType = generalCellType1;
            namedStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle8.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle8.Renderer = generalCellType1;
            this.fpSystemList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4,
            namedStyle5,
            namedStyle6,
            namedStyle7,
            namedStyle8});
            this.fpSystemList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSystemList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSystemList.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.fpSystemList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSystemList_Sheet});
            this.fpSystemList.Size = new System.Drawing.Size(918, 139);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle5;
            spreadSkin1.CornerDefaultStyle = namedStyle7;
            spreadSkin1.DefaultStyle = namedStyle8;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle6;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpSystemList.Skin = spreadSkin1;
            this.fpSystemList.TabIndex = 1;
            this.fpSystemList.TabStripRatio = 0.50166112956810652D;
            this.fpSystemList.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpSystemList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpSystemList_SelectionChanged);
            this.fpSystemList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSystemList_CellClick);
            this.fpSystemList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSystemList_CellDoubleClick);
            this.fpSystemList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpSystemList_KeyPress);
            // 
            // fpSystemList_Sheet
            // 
            this.fpSystemList_Sheet.Reset();
            this.fpSystemList_Sheet.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSystemList_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSystemList_Sheet.ColumnCount = 5;
            this.fpSystemList_Sheet.RowCount = 5;
            this.fpSystemList_Sheet.AutoGenerateColumns = false;
            this.fpSystemList_Sheet.Cells.Get(0, 3).CellType = generalCellType2;
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Module";
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "Type";
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Type";
            this.fpSystemList_Sheet.ColumnHeader.Cells.Get(0, 4).Value = "Name";
            this.fpSystemList_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSystemList_Sheet.ColumnHeader.DefaultStyle.Parent = "Style4";
            this.fpSystemList_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemList_Sheet.Columns.Get(0).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(0).Tag = "SKId";
            this.fpSystemList_Sheet.Columns.Get(0).Visible = false;
            this.fpSystemList_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemList_Sheet.Columns.Get(1).Label = "Module";
            this.fpSystemList_Sheet.Columns.Get(1).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(1).Tag = "ModuleID";
            this.fpSystemList_Sheet.Columns.Get(1).Width = 100F;
            this.fpSystemList_Sheet.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemList_Sheet.Columns.Get(2).Label = "Type";
            this.fpSystemList_Sheet.Columns.Get(2).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(2).Tag = "ModuleTypeDes";
            this.fpSystemList_Sheet.Columns.Get(2).Width = 394F;
            this.fpSystemList_Sheet.Columns.Get(3).CellType = generalCellType3;
            this.fpSystemList_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemList_Sheet.Columns.Get(3).Label = "Type";
            this.fpSystemList_Sheet.Columns.Get(3).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(3).Tag = "ModuleType";
            this.fpSystemList_Sheet.Columns.Get(3).Visible = false;
            this.fpSystemList_Sheet.Columns.Get(3).Width = 337F;
            this.fpSystemList_Sheet.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSystemList_Sheet.Columns.Get(4).Label = "Name";
            this.fpSystemList_Sheet.Columns.Get(4).Locked = true;
            this.fpSystemList_Sheet.Columns.Get(4).Tag = "ModuleName";
            this.fpSystemList_Sheet.Columns.Get(4).Width = 270F;
            this.fpSystemList_Sheet.DataAutoCellTypes = false;
            this.fpSystemList_Sheet.DataAutoHeadings = false;
            this.fpSystemList_Sheet.DataAutoSizeColumns = false;
            this.fpSystemList_Sheet.LockForeColor = System.Drawing.Color.Black;
            this.fpSystemList_Sheet.RowHeader.Columns.Default.Resizable = true;
            this.fpSystemList_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSystemList_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSystemList_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSystemList_Sheet.RowHeader.Visible = false;
            this.fpSystemList_Sheet.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpSystemList_Sheet.SelectionForeColor = System.Drawing.Color.Black;
            this.fpSystemList_Sheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpSystemList_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSystemList_Sheet.VisualStyles = FarPoint.Win.VisualStyles.On;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.gbSysPointsFilter);
            this.panel2.Controls.Add(this.fpSysPointList);
            this.panel2.Controls.Add(this.lblSysPoints);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(934, 336);
            this.panel2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(5, 266);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(231, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "Export Point List";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gbSysPointsFilter
            // 
            this.gbSysPointsFilter.BackColor = System.Drawing.SystemColors.Window;
            this.gbSysPointsFilter.Controls.Add(this.lblSep1);
            this.gbSysPointsFilter.Controls.Add(this.lblSep2);
            this.gbSysPointsFilter.Controls.Add(this.cbSysUnused);
            this.gbSysPointsFilter.Controls.Add(this.cbSysModule);
            this.gbSysPointsFilter.Controls.Add(this.cbSysIO);
            this.gbSysPointsFilter.Controls.Add(this.cbSysSensor);
            this.gbSysPointsFilter.Controls.Add(this.cbSysInitiation);
            this.gbSysPointsFilter.Controls.Add(this.cbPointsInSelDevice);
            this.gbSysPointsFilter.Controls.Add(this.cbPointsInOtherDevice);
            this.gbSysPointsFilter.Controls.Add(this.cbSysNotification);
            this.gbSysPointsFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbSysPointsFilter.Location = new System.Drawing.Point(5, 1);
            this.gbSysPointsFilter.Margin = new System.Windows.Forms.Padding(4);
            this.gbSysPointsFilter.Name = "gbSysPointsFilter";
            this.gbSysPointsFilter.Padding = new System.Windows.Forms.Padding(4);
            this.gbSysPointsFilter.Size = new System.Drawing.Size(231, 257);
            this.gbSysPointsFilter.TabIndex = 1;
            this.gbSysPointsFilter.TabStop = false;
            this.gbSysPointsFilter.Text = "Show Points";
            // 
            // lblSep1
            // 
            this.lblSep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep1.Location = new System.Drawing.Point(3, 75);
            this.lblSep1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSep1.Name = "lblSep1";
            this.lblSep1.Size = new System.Drawing.Size(225, 2);
            this.lblSep1.TabIndex = 0;
            // 
            // lblSep2
            // 
            this.lblSep2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(191)))));
            this.lblSep2.Location = new System.Drawing.Point(3, 135);
            this.lblSep2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSep2.Name = "lblSep2";
            this.lblSep2.Size = new System.Drawing.Size(225, 2);
            this.lblSep2.TabIndex = 0;
            // 
            // cbSysUnused
            // 
            this.cbSysUnused.AutoSize = true;
            this.cbSysUnused.Checked = true;
            this.cbSysUnused.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysUnused.Location = new System.Drawing.Point(8, 223);
            this.cbSysUnused.Margin = new System.Windows.Forms.Padding(4);
            this.cbSysUnused.Name = "cbSysUnused";
            this.cbSysUnused.Size = new System.Drawing.Size(79, 21);
            this.cbSysUnused.TabIndex = 8;
            this.cbSysUnused.Text = "Unused";
            this.cbSysUnused.UseVisualStyleBackColor = true;
            this.cbSysUnused.CheckedChanged += new System.EventHandler(this.cbSysUnused_CheckedChanged);
            // 
            // cbSysModule
            // 
            this.cbSysModule.AutoSize = true;
            this.cbSysModule.Checked = true;
            this.cbSysModule.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysModule.Location = new System.Drawing.Point(8, 85);
            this.cbSysModule.Margin = new System.Windows.Forms.Padding(4);
            this.cbSysModule.Name = "cbSysModule";
            this.cbSysModule.Size = new System.Drawing.Size(76, 21);
            this.cbSysModule.TabIndex = 3;
            this.cbSysModule.Text = "Module";
            this.cbSysModule.UseVisualStyleBackColor = true;
            this.cbSysModule.CheckedChanged += new System.EventHandler(this.cbSysModule_CheckedChanged);
            // 
            // cbSysIO
            // 
            this.cbSysIO.AutoSize = true;
            this.cbSysIO.Checked = true;
            this.cbSysIO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysIO.Location = new System.Drawing.Point(8, 197);
            this.cbSysIO.Margin = new System.Windows.Forms.Padding(4);
            this.cbSysIO.Name = "cbSysIO";
            this.cbSysIO.Size = new System.Drawing.Size(98, 21);
            this.cbSysIO.TabIndex = 7;
            this.cbSysIO.Text = "System I/O";
            this.cbSysIO.UseVisualStyleBackColor = true;
            this.cbSysIO.CheckedChanged += new System.EventHandler(this.cbSysIO_CheckedChanged);
            // 
            // cbSysSensor
            // 
            this.cbSysSensor.AutoSize = true;
            this.cbSysSensor.Checked = true;
            this.cbSysSensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysSensor.Location = new System.Drawing.Point(8, 111);
            this.cbSysSensor.Margin = new System.Windows.Forms.Padding(4);
            this.cbSysSensor.Name = "cbSysSensor";
            this.cbSysSensor.Size = new System.Drawing.Size(75, 21);
            this.cbSysSensor.TabIndex = 4;
            this.cbSysSensor.Text = "Sensor";
            this.cbSysSensor.UseVisualStyleBackColor = true;
            this.cbSysSensor.CheckedChanged += new System.EventHandler(this.cbSysSensor_CheckedChanged);
            // 
            // cbSysInitiation
            // 
            this.cbSysInitiation.AutoSize = true;
            this.cbSysInitiation.Checked = true;
            this.cbSysInitiation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysInitiation.Location = new System.Drawing.Point(8, 171);
            this.cbSysInitiation.Margin = new System.Windows.Forms.Padding(4);
            this.cbSysInitiation.Name = "cbSysInitiation";
            this.cbSysInitiation.Size = new System.Drawing.Size(82, 21);
            this.cbSysInitiation.TabIndex = 6;
            this.cbSysInitiation.Text = "Initiation";
            this.cbSysInitiation.UseVisualStyleBackColor = true;
            this.cbSysInitiation.CheckedChanged += new System.EventHandler(this.cbSysInitiation_CheckedChanged);
            // 
            // cbPointsInSelDevice
            // 
            this.cbPointsInSelDevice.AutoSize = true;
            this.cbPointsInSelDevice.Checked = true;
            this.cbPointsInSelDevice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInSelDevice.Location = new System.Drawing.Point(8, 23);
            this.cbPointsInSelDevice.Margin = new System.Windows.Forms.Padding(4);
            this.cbPointsInSelDevice.Name = "cbPointsInSelDevice";
            this.cbPointsInSelDevice.Size = new System.Drawing.Size(191, 21);
            this.cbPointsInSelDevice.TabIndex = 1;
            this.cbPointsInSelDevice.Text = "Points on selected device";
            this.cbPointsInSelDevice.UseVisualStyleBackColor = true;
            this.cbPointsInSelDevice.CheckedChanged += new System.EventHandler(this.cbPointsInSelDevice_CheckedChanged);
            // 
            // cbPointsInOtherDevice
            // 
            this.cbPointsInOtherDevice.AutoSize = true;
            this.cbPointsInOtherDevice.Checked = true;
            this.cbPointsInOtherDevice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPointsInOtherDevice.Location = new System.Drawing.Point(8, 50);
            this.cbPointsInOtherDevice.Margin = new System.Windows.Forms.Padding(4);
            this.cbPointsInOtherDevice.Name = "cbPointsInOtherDevice";
            this.cbPointsInOtherDevice.Size = new System.Drawing.Size(178, 21);
            this.cbPointsInOtherDevice.TabIndex = 2;
            this.cbPointsInOtherDevice.Text = "Points on other devices";
            this.cbPointsInOtherDevice.UseVisualStyleBackColor = true;
            this.cbPointsInOtherDevice.CheckedChanged += new System.EventHandler(this.cbPointsInOtherDevice_CheckedChanged);
            // 
            // cbSysNotification
            // 
            this.cbSysNotification.AutoSize = true;
            this.cbSysNotification.Checked = true;
            this.cbSysNotification.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSysNotification.Location = new System.Drawing.Point(8, 145);
            this.cbSysNotification.Margin = new System.Windows.Forms.Padding(4);
            this.cbSysNotification.Name = "cbSysNotification";
            this.cbSysNotification.Size = new System.Drawing.Size(100, 21);
            this.cbSysNotification.TabIndex = 5;
            this.cbSysNotification.Text = "Notification";
            this.cbSysNotification.UseVisualStyleBackColor = true;
            this.cbSysNotification.CheckedChanged += new System.EventHandler(this.cbSysNotification_CheckedChanged);
            // 
            // fpSysPointList
            // 
            this.fpSysPointList.AccessibleDescription = "fpSysPointList, fpSysPointList_Sheet1, Row 0, Column 0, ";
            this.fpSysPointList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fpSysPointList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.fpSysPointList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpSysPointList.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.fpSysPointList.Location = new System.Drawing.Point(243, 23);
            this.fpSysPointList.Margin = new System.Windows.Forms.Padding(4);
            this.fpSysPointList.Name = "fpSysPointList";
            namedStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(220)))), ((int)(((byte)(233)))));
            namedStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle9.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle9.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle9.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle10.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle10.Locked = false;
            namedStyle10.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle10.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle11.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle11.Locked = false;
            namedStyle11.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle11.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle12.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle12.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle12.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle13.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle13.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle13.Renderer = enhancedCornerRenderer3;
            namedStyle13.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle14.BackColor = System.Drawing.SystemColors.Window;
            namedStyle14.CellType = generalCellType4;
            namedStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle14.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle14.Renderer = generalCellType4;
            this.fpSysPointList.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle9,
            namedStyle10,
            namedStyle11,
            namedStyle12,
            namedStyle13,
            namedStyle14});
            this.fpSysPointList.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpSysPointList.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpSysPointList.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSysPointList_Sheet1});
            this.fpSysPointList.Size = new System.Drawing.Size(684, 302);
            spreadSkin2.ColumnHeaderDefaultStyle = namedStyle11;
            spreadSkin2.CornerDefaultStyle = namedStyle13;
            spreadSkin2.DefaultStyle = namedStyle14;
            enhancedInterfaceRenderer2.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer2.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer2.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer2.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer2.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin2.InterfaceRenderer = enhancedInterfaceRenderer2;
            spreadSkin2.Name = "MySkin";
            spreadSkin2.RowHeaderDefaultStyle = namedStyle12;
            spreadSkin2.ScrollBarRenderer = enhancedScrollBarRenderer2;
            spreadSkin2.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpSysPointList.Skin = spreadSkin2;
            this.fpSysPointList.TabIndex = 2;
            this.fpSysPointList.VisualStyles = FarPoint.Win.VisualStyles.On;
            this.fpSysPointList.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.fpSysPointList_SelectionChanged);
            this.fpSysPointList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpSysPointList_CellClick);
            this.fpSysPointList.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fpSysPointList_KeyPress);
            // 
            // fpSysPointList_Sheet1
            // 
            this.fpSysPointList_Sheet1.Reset();
            this.fpSysPointList_Sheet1.SheetName = "fpSysPointList_Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpSysPointList_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpSysPointList_Sheet1.ColumnCount = 14;
            this.fpSysPointList_Sheet1.RowCount = 5;
            this.fpSysPointList_Sheet1.AutoGenerateColumns = false;
            this.fpSysPointList_Sheet1.Cells.Get(0, 3).CellType = textCellType1;
            cultureInfo1.NumberFormat.NumberDecimalDigits = 0;
            cultureInfo1.NumberFormat.NumberGroupSizes = new int[] {
        0};
            this.fpSysPointList_Sheet1.Cells.Get(0, 3).ParseFormatInfo = cultureInfo1.NumberFormat;
            this.fpSysPointList_Sheet1.Cells.Get(0, 3).ParseFormatString = "E";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Point ID";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Name";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "TypeID";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 5).Value = "Type";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 7).Value = "Zone";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 8).Value = "Group";
            this.fpSysPointList_Sheet1.ColumnHeader.Cells.Get(0, 13).Value = "Accessory Options";
            this.fpSysPointList_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSysPointList_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpSysPointList_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.ColumnHeader.Rows.Get(0).Height = 33F;
            this.fpSysPointList_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(0).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(0).Tag = "SKId";
            this.fpSysPointList_Sheet1.Columns.Get(0).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(1).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(1).Tag = "PointID";
            this.fpSysPointList_Sheet1.Columns.Get(1).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(2).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(2).CellType = textCellType2;
            this.fpSysPointList_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(2).Label = "Point ID";
            this.fpSysPointList_Sheet1.Columns.Get(2).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(2).Tag = "PointIDDes";
            this.fpSysPointList_Sheet1.Columns.Get(2).Width = 55F;
            this.fpSysPointList_Sheet1.Columns.Get(3).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(3).Label = "Name";
            this.fpSysPointList_Sheet1.Columns.Get(3).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(3).Tag = "Name";
            this.fpSysPointList_Sheet1.Columns.Get(3).Width = 150F;
            this.fpSysPointList_Sheet1.Columns.Get(4).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(4).Label = "TypeID";
            this.fpSysPointList_Sheet1.Columns.Get(4).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(4).Tag = "TypeID";
            this.fpSysPointList_Sheet1.Columns.Get(4).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(5).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(5).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(5).Label = "Type";
            this.fpSysPointList_Sheet1.Columns.Get(5).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(5).Tag = "TypeDes";
            this.fpSysPointList_Sheet1.Columns.Get(5).Width = 150F;
            this.fpSysPointList_Sheet1.Columns.Get(6).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(6).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(6).Tag = "FunctionID";
            this.fpSysPointList_Sheet1.Columns.Get(6).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(7).AllowAutoSort = true;
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.NullDisplay = "N/A";
            numberCellType1.ReadOnly = true;
            numberCellType1.SpinDecimalIncrement = 0F;
            numberCellType1.SpinIntegerIncrement = 0F;
            this.fpSysPointList_Sheet1.Columns.Get(7).CellType = numberCellType1;
            this.fpSysPointList_Sheet1.Columns.Get(7).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(7).Label = "Zone";
            this.fpSysPointList_Sheet1.Columns.Get(7).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(7).Tag = "ZoneID";
            this.fpSysPointList_Sheet1.Columns.Get(7).Width = 65F;
            this.fpSysPointList_Sheet1.Columns.Get(8).AllowAutoSort = true;
            this.fpSysPointList_Sheet1.Columns.Get(8).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(8).Label = "Group";
            this.fpSysPointList_Sheet1.Columns.Get(8).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(8).Tag = "GroupID";
            this.fpSysPointList_Sheet1.Columns.Get(8).Width = 65F;
            this.fpSysPointList_Sheet1.Columns.Get(9).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(9).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(9).Tag = "SingleStat";
            this.fpSysPointList_Sheet1.Columns.Get(9).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(10).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(10).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(10).Tag = "MultiStat";
            this.fpSysPointList_Sheet1.Columns.Get(10).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(11).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(11).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(11).Tag = "Latching";
            this.fpSysPointList_Sheet1.Columns.Get(11).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(12).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(12).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(12).Tag = "AccesoryFunction";
            this.fpSysPointList_Sheet1.Columns.Get(12).Visible = false;
            this.fpSysPointList_Sheet1.Columns.Get(13).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpSysPointList_Sheet1.Columns.Get(13).Label = "Accessory Options";
            this.fpSysPointList_Sheet1.Columns.Get(13).Locked = true;
            this.fpSysPointList_Sheet1.Columns.Get(13).Tag = "AccessoryFunctionDes";
            this.fpSysPointList_Sheet1.Columns.Get(13).Width = 75F;
            this.fpSysPointList_Sheet1.DataAutoCellTypes = false;
            this.fpSysPointList_Sheet1.DataAutoHeadings = false;
            this.fpSysPointList_Sheet1.DataAutoSizeColumns = false;
            this.fpSysPointList_Sheet1.LockForeColor = System.Drawing.Color.Black;
            this.fpSysPointList_Sheet1.RowHeader.Columns.Default.Resizable = true;
            this.fpSysPointList_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.fpSysPointList_Sheet1.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpSysPointList_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpSysPointList_Sheet1.RowHeader.Visible = false;
            this.fpSysPointList_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            this.fpSysPointList_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            this.fpSysPointList_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            this.fpSysPointList_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpSysPointList_Sheet1.VisualStyles = FarPoint.Win.VisualStyles.On;
            // 
            // lblSysPoints
            // 
            this.lblSysPoints.AutoEllipsis = true;
            this.lblSysPoints.AutoSize = true;
            this.lblSysPoints.BackColor = System.Drawing.SystemColors.Window;
            this.lblSysPoints.Location = new System.Drawing.Point(240, 5);
            this.lblSysPoints.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSysPoints.Name = "lblSysPoints";
            this.lblSysPoints.Size = new System.Drawing.Size(47, 17);
            this.lblSysPoints.TabIndex = 0;
            this.lblSysPoints.Text = "Points";
            this.lblSysPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmModule
            // 
            this.cmModule.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmModule.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiAddModule,
            this.cmiModifyModule,
            this.cmiDelModule,
            this.cmiReplicateModule});
            this.cmModule.Name = "cmModule";
            this.cmModule.Size = new System.Drawing.Size(235, 100);
            this.cmModule.Opening += new System.ComponentModel.CancelEventHandler(this.cmModule_Opening);
            // 
            // cmiAddModule
            // 
            this.cmiAddModule.Name = "cmiAddModule";
            this.cmiAddModule.Size = new System.Drawing.Size(234, 24);
            this.cmiAddModule.Text = "Add New Module...";
            this.cmiAddModule.Click += new System.EventHandler(this.cmiAddModule_Click);
            // 
            // cmiModifyModule
            // 
            this.cmiModifyModule.Name = "cmiModifyModule";
            this.cmiModifyModule.Size = new System.Drawing.Size(234, 24);
            this.cmiModifyModule.Text = "Modify Module...";
            this.cmiModifyModule.Click += new System.EventHandler(this.cmiModifyModule_Click);
            // 
            // cmiDelModule
            // 
            this.cmiDelModule.Name = "cmiDelModule";
            this.cmiDelModule.Size = new System.Drawing.Size(234, 24);
            this.cmiDelModule.Text = "Delete SBUS Module";
            this.cmiDelModule.Click += new System.EventHandler(this.cmiDelModule_Click);
            // 
            // cmiReplicateModule
            // 
            this.cmiReplicateModule.Name = "cmiReplicateModule";
            this.cmiReplicateModule.Size = new System.Drawing.Size(234, 24);
            this.cmiReplicateModule.Text = "Replicate SBUS Module";
            this.cmiReplicateModule.Click += new System.EventHandler(this.cmiReplicateModule_Click);
            // 
            // cmSystemPointCopyPaste
            // 
            this.cmSystemPointCopyPaste.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmSystemPointCopyPaste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiSystemPointCopy,
            this.cmiSystemPointPaste});
            this.cmSystemPointCopyPaste.Name = "cmSystemPointCopyPaste";
            this.cmSystemPointCopyPaste.Size = new System.Drawing.Size(164, 52);
            // 
            // cmiSystemPointCopy
            // 
            this.cmiSystemPointCopy.Name = "cmiSystemPointCopy";
            this.cmiSystemPointCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cmiSystemPointCopy.Size = new System.Drawing.Size(163, 24);
            this.cmiSystemPointCopy.Text = "Copy";
            this.cmiSystemPointCopy.Click += new System.EventHandler(this.cmiSystemPointCopy_Click);
            // 
            // cmiSystemPointPaste
            // 
            this.cmiSystemPointPaste.Enabled = false;
            this.cmiSystemPointPaste.Name = "cmiSystemPointPaste";
            this.cmiSystemPointPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cmiSystemPointPaste.Size = new System.Drawing.Size(163, 24);
            this.cmiSystemPointPaste.Text = "Paste";
            this.cmiSystemPointPaste.Click += new System.EventHandler(this.cmiSystemPointPaste_Click);
            // 
            // pnlSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.SystemSplitContainer);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "pnlSystem";
            this.Size = new System.Drawing.Size(936, 495);
            this.Load += new System.EventHandler(this.pnlSystem_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.pnlSystem_HelpRequested);
            this.SystemSplitContainer.Panel1.ResumeLayout(false);
            this.SystemSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SystemSplitContainer)).EndInit();
            this.SystemSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSystemList_Sheet)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbSysPointsFilter.ResumeLayout(false);
            this.gbSysPointsFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSysPointList_Sheet1)).EndInit();
            this.cmModule.ResumeLayout(false);
            this.cmSystemPointCopyPaste.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
