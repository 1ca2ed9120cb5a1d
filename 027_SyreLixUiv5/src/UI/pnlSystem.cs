/*
 * Shows one panel's modules in an upper FarPoint grid and their configuration points in a lower
 * grid, both bound through BindingSource filters to tables of the parent control's
 * dsConfiguration_f. The host must call vSetConfigObject before anything else; it binds columns,
 * attaches the context menu and records the designer column widths that the resize methods scale
 * from. vPopulateSystemModuleList then fills the module grid for a panel and calls
 * vFilterSystemPointSpread. Selection changes, check box toggles and module edits also end in
 * vFilterSystemPointSpread, which reads the module selection again through vGetModuleSelections.
 * Point edits, started by a key press or right click in the point grid, pass the selected point
 * rows to the parent as a DataView; the parent changes the data.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;

using BrasaNo;

using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.UI
{
    public partial class pnlSystem : UserControl
    {
        /// <summary>
        /// Becomes true only when vSetConfigObject reaches its end without an exception; code
        /// outside this control reads it.
        /// </summary>
        public bool bIsInitialized_f = false;
        /// <summary>
        /// Panel whose modules are listed; vPopulateSystemModuleList sets it and every table filter
        /// in this class uses it.
        /// </summary>
        private byte byteSelPanelID_p;

        /// <summary>
        /// Supplies module type strings and names and is handed to the add and edit dialogs;
        /// vSetConfigObject or vInitObject sets it.
        /// </summary>
        private dsConfigDefaults objdsConfigDefaults_p;

        /// <summary>
        /// Row made active after the module grid is refilled: vBuildModuleTypeDescription resets it
        /// to 0 and vSetLastSelectedModule moves it to the stored module's row.
        /// </summary>
        private int iCurrModuleRow_p;
        /// <summary>
        /// Holds the selection ranges from whichever grid was read last; vGetModuleSelections and
        /// vGetSysPointsSelections both overwrite it.
        /// </summary>
        private CellRange[] acrArr_p;
        /// <summary>
        /// Sorted module grid row indexes of the current selection, rebuilt by every call to
        /// vGetModuleSelections; delete, menu opening and point filtering read it, and it stays
        /// null until the first such call.
        /// </summary>
        private List<int> lstiSelRow_p;
        private int iSelRowCount_p; 
        /// <summary>
        /// Records the module grid's active row each time vFilterSystemPointSpread runs.
        /// </summary>
        private int iCurrSelRow_p;
        private int iRow_p;
        /// <summary>
        /// For the point grid, iSelCol_p is the active column index once a single column is
        /// selected; vGetModuleSelections also writes it.
        /// </summary>
        private int iSelCol_p;
        /// <summary>
        /// Set to 1 by vGetSysPointsSelections when the selection covers exactly one column and to
        /// -1 when it covers more or fails; the point grid handlers act only on 1.
        /// </summary>
        private int iSelColCount_p;
        /// <summary>
        /// Count of consecutive modules to add, taken from the edit dialog in vAddModule.
        /// </summary>
        private int iNoOfModules_p;

        /// <summary>
        /// Parent control that owns dsConfiguration_f, htModuleSelections_f and the point edit
        /// methods this class calls.
        /// </summary>
        private uc6820 ucParent_p;
        private frmAddModule frmAddModule_p;
        private frmEditModule frmEditModule_p;

        /// <summary>
        /// Widths recorded in vSetConfigObject, keyed by grid name, by module column tag, or by
        /// "fpSysPointList" plus point column tag; the resize methods look keys up this way and
        /// return at once while it is null.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Ratio of current grid width to recorded grid width, worked out by the two design-width
        /// resize methods.
        /// </summary>
        private float fDx_p = 0; //factor to change width of column

        public pnlSystem()
        {
            // Designer setup must come first so that vSetUITextValues finds the columns, check
            // boxes and menu items it relabels.
            InitializeComponent();
            vSetUITextValues();
        }

        /// <summary>
        /// Must run before vPopulateSystemModuleList: it stores the parent and defaults, sets
        /// column DataFields, attaches the module menu and records widths. The widths recorded here
        /// are the designer values and become the base of vResizeSystemSpread and
        /// vResizeSysPointSpread. On an exception the error is logged and bIsInitialized_f stays
        /// false.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                vBindValues();
                this.fpSystemList.ContextMenuStrip = cmModule;

                // A new table on each call keeps a second call from meeting duplicate keys in
                // Hashtable.Add.
                htSpreadColWidth_p = new Hashtable();
                // Keys must cover every visible column tag, because vResizeSystemSpread reads
                // htSpreadColWidth_p[tag] for each visible column, and Convert.ToSingle of a
                // missing (null) entry gives 0.
                htSpreadColWidth_p.Add("fpSystemList", this.fpSystemList.Width);
                htSpreadColWidth_p.Add("ModuleID", fpSystemList_Sheet.Columns["ModuleID"].Width);
                htSpreadColWidth_p.Add("ModuleTypeDes", fpSystemList_Sheet.Columns["ModuleTypeDes"].Width);
                htSpreadColWidth_p.Add("ModuleName", fpSystemList_Sheet.Columns["ModuleName"].Width);

                // Point column keys carry the grid name as prefix, so the point tag "Name" does
                // not meet a module key, matching the "fpSysPointList" + tag lookup in
                // vResizeSysPointSpread.
                htSpreadColWidth_p.Add("fpSysPointList", this.fpSysPointList.Width);
                htSpreadColWidth_p.Add("fpSysPointListPointIDDes", fpSysPointList_Sheet1.Columns["PointIDDes"].Width);
                htSpreadColWidth_p.Add("fpSysPointListName", fpSysPointList_Sheet1.Columns["Name"].Width);
                htSpreadColWidth_p.Add("fpSysPointListTypeDes", fpSysPointList_Sheet1.Columns["TypeDes"].Width);
                htSpreadColWidth_p.Add("fpSysPointListZoneID", fpSysPointList_Sheet1.Columns["ZoneID"].Width);
                htSpreadColWidth_p.Add("fpSysPointListGroupID", fpSysPointList_Sheet1.Columns["GroupID"].Width);
                htSpreadColWidth_p.Add("fpSysPointListAccessoryFunctionDes", fpSysPointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                bIsInitialized_f = true;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Replaces the defaults object and rescales both grids from the recorded widths to the
        /// current grid widths.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;

                vResizeSystemSpread();
                vResizeSysPointSpread();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Rescales both grids from their present column widths rather than from the recorded ones;
        /// pnlSystem_Load calls it.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                vResizeSystemSpreadByCurrentWidth();
                vResizeSysPointSpreadByCurrentWidth();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// The skin passed in replaces the designer skins on both grids.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(this.fpSystemList);
                _spSkin.Apply(this.fpSysPointList);
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Entry point for a panel: the ID is stored first because both called methods build their
        /// filters from it, and modules are filled before points because the point filter reads the
        /// freshly bound module selection.
        /// </summary>
        public void vPopulateSystemModuleList(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;

                vPopulateModules();
                vFilterSystemPointSpread();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        #region PrivateMethods
        private void vSetUITextValues()
        {
            try
            {
                // ToolTip delays are in milliseconds: shown after 1 s, kept for 5 s, 0.5 s between
                // tips.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(this.fpSystemList, clsLang.strGetValue(clsLang.SKSS_RTCLICKTTIP));
                tpToolTip_p.SetToolTip(this.fpSysPointList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));

                // Column labels and control texts come from clsLang lookups, so the designer
                // captions are replaced at construction.
                fpSystemList_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_MODULE);
                fpSystemList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                fpSystemList_Sheet.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_NAME);

                this.gbSysPointsFilter.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPNT);
                this.cbPointsInSelDevice.Text = clsLang.strGetValue(clsLang.SKSS_SELMODULEPTS);
                this.cbPointsInOtherDevice.Text = clsLang.strGetValue(clsLang.SKSS_OTHMODPTS);
                this.cbSysModule.Text = clsLang.strGetValue(clsLang.SKSS_MODULE);
                this.cbSysSensor.Text = clsLang.strGetValue(clsLang.SKSS_SENSOR);
                this.cbSysNotification.Text = clsLang.strGetValue(clsLang.SKSS_NOTIFICATION);
                this.cbSysInitiation.Text = clsLang.strGetValue(clsLang.SKSS_INITIATION);
                this.cbSysIO.Text = clsLang.strGetValue(clsLang.SKSS_SYSIO);
                this.cbSysUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);

                this.lblSysPoints.Text = clsLang.strGetValue(clsLang.SKSS_POINTS);
                fpSysPointList_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_POINTID);
                fpSysPointList_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpSysPointList_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                fpSysPointList_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                fpSysPointList_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                fpSysPointList_Sheet1.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);

                this.cmiAddModule.Text = clsLang.strGetValue(clsLang.SKSS_ADDNEWMODULE);
                this.cmiModifyModule.Text = clsLang.strGetValue(clsLang.SKSS_EDITEXISMODULE);
                this.cmiDelModule.Text = clsLang.strGetValue(clsLang.SKSS_DELMODULE);
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //system module list
        private void vPopulateModules()
        {
            // Fills the module grid in two steps: the flashHeader rows of this panel whose
            // fhdrDataType is one of the listed header kinds give SKIds, and those SKIds pick the
            // visible deviceHeader rows. When no header matches, the grid stays empty and the
            // active cell is not moved.
            try
            {
                string strQuery = string.Empty;
                // Clearing the grid first keeps an earlier panel's rows from showing when this
                // panel has no matching headers.
                fpSystemList_Sheet.RowCount = 0;

                // DataTable.Select expression; the panel ID and each enum value are written as
                // quoted strings.
                strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] IN ('" +
                    (UInt16)DsConfig.flashDataType.OPT_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.ECS_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.GLT_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.CCG_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.MSQ_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.SUPRL_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.RPU_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VIPECS_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VIPV3_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VCM_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.RVM_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.AFP100_PANEL_HEADER + "'," +
                    ")";
                DataRow[] drP = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strQuery);
                if (drP.Length > 0)
                {
                    // Builds the SKId list from the headers found, e.g. SKIds 3 and 7 give "[SKId]
                    // IN ( '3','7' )".
                    strQuery = "[SKId] IN ( ";
                    int iParentNodeCount = 0;
                    for (int i = 0; i < drP.Length; i++)
                    {
                        iParentNodeCount++;
                        strQuery += "'" + Convert.ToInt32(drP[i]["SKId"]) + "'";
                        if (iParentNodeCount != drP.Length)
                            strQuery += ",";
                    }
                    strQuery += " )";
                    // Concatenating the bool writes "True", so the filter reads "[visible] =
                    // True".
                    strQuery += " AND [visible] = " + true; ;
                    DataTable dt = ucParent_p.dsConfiguration_f.Tables["deviceHeader"];
                    // A BindingSource sorts and filters the live deviceHeader table, so the grid
                    // shows matching rows in ascending device number.
                    BindingSource bs = new BindingSource();
                    bs.DataSource = dt;
                    bs.Sort = "number ASC";
                    bs.Filter = strQuery;
                    fpSystemList_Sheet.DataSource = bs;

                    // ModuleTypeDes has no DataField and is filled per row after binding; the last
                    // selected module is then found and made active, or row 0 when not found.
                    vBuildModuleTypeDescription();
                    vSetLastSelectedModule();
                    fpSystemList_Sheet.SetActiveCell(iCurrModuleRow_p, fpSystemList_Sheet.Columns["ModuleID"].Index);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //groups the Module Type Description and Module Type
        private void vBuildModuleTypeDescription()
        {
            // Writes the text of the unbound ModuleTypeDes column for each row from its device
            // number and type, using the internal lookup for internal devices and the external
            // one, which also takes the flash version, for the rest; location ID is always passed
            // as 0. Each row has its own try so one failing row does not stop the others.
            try
            {
                // Resetting here means that, if vSetLastSelectedModule finds no stored module, row
                // 0 becomes active.
                iCurrModuleRow_p = 0;
                for (int i = 0; i < fpSystemList_Sheet.RowCount; i++)
                {
                    try
                    {
                        Int32 iModuleDevID = Convert.ToInt32(fpSystemList_Sheet.Cells[i, fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                        Int32 iModuleTypeID = Convert.ToInt32(fpSystemList_Sheet.Cells[i, fpSystemList_Sheet.Columns["ModuleType"].Index].Value);
                        Int32 iModuleLocationID = 0;

                        // ModuleID holds the device number (bound to "number"), which is what
                        // IsDeviceInternal receives here.
                        if (ucParent_p.dsConfiguration_f.IsDeviceInternal(iModuleDevID))
                        {
                            fpSystemList_Sheet.Cells[i, fpSystemList_Sheet.Columns["ModuleTypeDes"].Index].Text =
                                objdsConfigDefaults_p.Get_Internal_Module_Type_String(iModuleTypeID, iModuleLocationID);
                        }
                        else
                        {
                            fpSystemList_Sheet.Cells[i, fpSystemList_Sheet.Columns["ModuleTypeDes"].Index].Text =
                                objdsConfigDefaults_p.Get_External_Module_Type_String(iModuleTypeID, ucParent_p.objSharedProp_f.iFlashVersion, iModuleLocationID);
                        }
                    }
                    catch (Exception _exc)
                    {
                        clsLogger.LogMessageToFile(_exc);
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //bind columns to the corresponding values
        private void vBindValues()
        {
            // Maps grid columns to data table column names; the hidden SKId, PointID, TypeID and
            // flag columns carry keys that selection and filtering code reads back from the cells
            // later.
            try
            {
                //system module list
                this.fpSystemList_Sheet.Columns["ModuleID"].DataField = "number";
                // ModuleTypeDes is left unbound here because vBuildModuleTypeDescription writes
                // its text.
                this.fpSystemList_Sheet.Columns["ModuleType"].DataField = "type";
                this.fpSystemList_Sheet.Columns["ModuleName"].DataField = "location";
                this.fpSystemList_Sheet.Columns["SKId"].DataField = "SKId";

                //system point list
                this.fpSysPointList_Sheet1.Columns["SKId"].DataField = "SKId";
                // PointID holds the raw point number; PointIDDes shows its description and is the
                // column the point grid is sorted on.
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
                // The Group column gets a GroupCellType for displaying the opg value.
                this.fpSysPointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();
                this.fpSysPointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                this.fpSysPointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                this.fpSysPointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// F1 help: FileExists returning -1 means the help file is missing, which shows a warning;
        /// otherwise a fixed topic ID is opened.
        /// </summary>
        private void pnlSystem_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            clsSharedMethods objShMethods = new clsSharedMethods();
            string sHelpPath = objShMethods.GetHelpFilePath();
            int iRetVal = objShMethods.FileExists(sHelpPath);
            if (iRetVal == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Help.ShowHelp(this, sHelpPath, HelpNavigator.TopicId, Convert.ToInt32(clsSharedProp.eSKSSHelpIds.TemperatureSensorMoreInfo).ToString());
        }

        /// <summary>
        /// Finds the row of the module last selected on this panel, as stored in
        /// htModuleSelections_f by panel ID. Convert.ToInt16 of a missing (null) entry gives 0, so
        /// a panel without a stored selection matches a module numbered 0 or leaves row 0. The
        /// lookup is outside the try, so its errors reach the caller's handler.
        /// </summary>
        private void vSetLastSelectedModule()
        {
            int iCurrSelModule = Convert.ToInt16(ucParent_p.htModuleSelections_f[byteSelPanelID_p]);
            try
            {
                iCurrModuleRow_p = 0;
                for (int i = 0; i < fpSystemList_Sheet.Rows.Count; i++)
                {
                    int iDevID = Convert.ToInt32(fpSystemList_Sheet.Cells[i, fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    if (iDevID == iCurrSelModule)
                    {
                        iCurrModuleRow_p = i;
                        return;
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //add module
        private void vAddModule()
        {
            // Adds one or more modules: frmAddModule picks the type and location index, then
            // frmEditModule, seeded with the next free device ID, gives the first ID and the
            // count. The loop adds consecutive device numbers, each checked for an ID already on
            // this panel, the type quantity limit, the maximum ID, the voice device rule, and the
            // dual channel and 520 Hz prompts. The first device that fails stops the loop; devices
            // added before it remain. The module list is then rebuilt.
            int iSKID = 0;
            int iDevID = 0;
            int iTypeId = 0;
            int iModLocID = 0;

            try
            {
                int iSiteKey = ucParent_p.dsConfiguration_f.GetSiteForPanel((int) byteSelPanelID_p);
                int iVCMRVMModCount = ucParent_p.dsConfiguration_f.GetTotalVCMRVMBySite(iSiteKey);

                frmAddModule_p = new frmAddModule(objdsConfigDefaults_p);
                if (frmAddModule_p.ShowDialog() == DialogResult.OK)
                {
                    iTypeId = frmAddModule_p.iTypeId_f;
                    iModLocID = frmAddModule_p.deviceTypeIndex;
                    // The values are read before Dispose, since the dialog is not used again.
                    frmAddModule_p.Dispose();

                    frmEditModule_p = new frmEditModule(objdsConfigDefaults_p, ucParent_p.dsConfiguration_f);
                    frmEditModule_p.iDeviceID_f = iGetNextModuleID();
                    frmEditModule_p.vAddModule(iTypeId, iModLocID);
                    if (frmEditModule_p.ShowDialog() == DialogResult.OK)
                    {
                        iDevID = frmEditModule_p.iDeviceID_f;
                        iNoOfModules_p = frmEditModule_p.iNoOfMod_f;
                        frmEditModule_p.Dispose();

                        // For the three RPU types the dual channel prompt is skipped, so adding
                        // them leaves dual channel as it is.
                        bool bMultiDevsAllow = false;
                        if (iTypeId == (short)DsConfig.eSbusDeviceType.eRPU_P_BUS_600P_1R ||
                                    iTypeId == (short)DsConfig.eSbusDeviceType.eRPU_P_BUS_600P_1R_SD ||
                                    iTypeId == (short)DsConfig.eSbusDeviceType.eRPU_P_BUS_600P_1R_ST)
                        {
                            bMultiDevsAllow = true;
                        }

                        for (int i = 0; i < iNoOfModules_p; i++)
                        {
                            bool bAllowAddDevice = true;
                            string strCaption = clsLang.strGetValue(clsLang.SKSS_ADDMODULE);
                            string strErrorMessage = clsLang.strGetValue(clsLang.SKSS_MODADDED);
                            // Reset per device so the general "module added" message appears at
                            // most once for a device even when several checks fail.
                            bool bDevNumberAdded = false;

                            if (bCheckIfModuleIDExists(iDevID))
                            {
                                // The message's %s takes iSKID, the running sum of AddDevice
                                // results from earlier passes of this loop, which is 0 on the
                                // first pass.
                                strErrorMessage = strErrorMessage.Replace("%s", iSKID.ToString());
                                if (!bDevNumberAdded)
                                {
                                    MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    bDevNumberAdded = true;
                                }

                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DEVICEIDASSIGNED).Replace("%s", iDevID.ToString()), strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                bAllowAddDevice = false;
                            }
                            // Each check sets bAllowAddDevice to false without leaving, so every
                            // failing check shows its own message before the loop breaks.
                            if (ucParent_p.dsConfiguration_f.IsDeviceQuantityAtMaximum((int)byteSelPanelID_p, iTypeId, iDevID))
                            {
                                strErrorMessage = strErrorMessage.Replace("%s", iSKID.ToString());
                                if (!bDevNumberAdded)
                                {
                                    MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    bDevNumberAdded = true;
                                }

                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), strCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                bAllowAddDevice = false;
                            }
                            if (iDevID > (UInt16) DsConfig.eMinMaxMiscConstants.MAX_DEVICE_ID)
                            {
                                strErrorMessage = strErrorMessage.Replace("%s", iSKID.ToString());
                                if (!bDevNumberAdded)
                                {
                                    MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    bDevNumberAdded = true;
                                }

                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXIDEXCEEDED), strCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                bAllowAddDevice = false;
                            }

                            // For ECS or VIP peripherals: if the site already has ECS devices or
                            // VCM/RVM modules but this panel has no voice devices, the add is
                            // refused.
                            if (ucParent_p.dsConfiguration_f.IsDeviceECSPeripheral(iTypeId) || ucParent_p.dsConfiguration_f.IsDeviceVipPeripheral(iTypeId))
                            {
                                if ((ucParent_p.dsConfiguration_f.GetTotalECSDevicesBySite(iSiteKey) > 0) || (ucParent_p.dsConfiguration_f.GetTotalVCMRVMBySite(iSiteKey) > 0))
                                {
                                    if (ucParent_p.dsConfiguration_f.GetTotalVoiceDevicesByPanel((int)byteSelPanelID_p) == 0)
                                    {
                                        strErrorMessage = strErrorMessage.Replace("%s", iSKID.ToString());
                                        if (!bDevNumberAdded)
                                        {
                                            MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            bDevNumberAdded = true;
                                        }

                                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_VOICEDEVICESITE), strCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        bAllowAddDevice = false;
                                    }
                                }

                                //Prompt for disabling dual channel
                                if (bAllowAddDevice && !bMultiDevsAllow && ucParent_p.dsConfiguration_f.IsDualChannelEnabled((int)byteSelPanelID_p))
                                {
                                    // Returns false when the user declines turning dual channel
                                    // off, which stops the loop.
                                    bAllowAddDevice = PromptForDualChannel(false, byteSelPanelID_p);
                                }

                                //Prompt for 520 Hz tones, which will be defaulted to ANSI
                                if (bAllowAddDevice && ucParent_p.dsConfiguration_f.IsDeviceOfTypeVIPVCMECS50WECS125W(iTypeId))
                                {
                                    // Returns false when the site uses 520 Hz tones and the user
                                    // cancels.
                                    bAllowAddDevice = PromptFor520HzTones(byteSelPanelID_p);
                                }
                            }

                            // Checked after all prompts so that every failure message has been
                            // shown before stopping.
                            if (!bAllowAddDevice)
                                break;

                            // The COM05 limit is checked only after the others and stops the loop
                            // with both messages shown.
                            if (iTypeId == (short)DsConfig.eSbusDeviceType.eMODULE_COM05 && !ucParent_p.CheckForMaxVIPRM(byteSelPanelID_p))
                            {
                                strErrorMessage = strErrorMessage.Replace("%s", iSKID.ToString());
                                MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXDEVEXCEEDED), strCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                break;
                            }

                            // AddDevice receives panel, type and device number; its return value
                            // feeds iSKID for later messages.
                            iSKID += ucParent_p.dsConfiguration_f.AddDevice((int)byteSelPanelID_p, iTypeId, iDevID);

                            string strFilter = string.Empty;
                            DataRow[] drParent = new DataRow[1];
                            // The new row is found by panel and device number and named after the
                            // type plus a two-digit number, e.g. device 7 gives "<type name> 07".
                            strFilter = "[SKId] = " + ucParent_p.dsConfiguration_f.FindDeviceSKID((int)byteSelPanelID_p, iDevID);
                            drParent = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select(strFilter);
                            if (drParent.Length > 0)
                            {
                                string strModuleName = objdsConfigDefaults_p.Get_External_Module_Type_Name(iTypeId, ucParent_p.objSharedProp_f.iFlashVersion, iModLocID);
                                drParent[0]["location"] = strModuleName + " " + iDevID.ToString().PadLeft(2, '0');
                            }

                            // Next pass uses the next number, e.g. count 3 starting at 12 tries
                            // 12, 13 and 14.
                            iDevID++;
                        }
                        // Rebuilds modules and points, then sets the active cell again at its
                        // current row and column.
                        vPopulateSystemModuleList(byteSelPanelID_p);
                        this.fpSystemList_Sheet.SetActiveCell(this.fpSystemList_Sheet.ActiveRowIndex, this.fpSystemList_Sheet.ActiveColumnIndex);
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Returns true when the panel's site has no 520 Hz tone selection, or when the user
        /// presses OK, in which case those selections are first rewritten to ANSI. Cancel and any
        /// exception give false. The parameter has the same name as the field and hides it.
        /// </summary>
        private bool PromptFor520HzTones(byte byteSelPanelID_p)
        {
            try
            {
                bool bIsAllowed = false;
                string strMessageTones = "The module(s) being added does not support 520 Hz tones. Please click OK to continue with adding the module(s) which will result in any 520 Hz tones being defaulted to ANSI.";
                if (Is520HzTonesConfigured(ucParent_p.dsConfiguration_f.GetSiteForPanel((int)byteSelPanelID_p)))
                {
                    if (System.Windows.Forms.DialogResult.OK == MessageBox.Show(strMessageTones, "SKSS-2", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        Update520HzTonesToANSI(byteSelPanelID_p);
                        bIsAllowed = true;
                    }
                    else
                    {
                        bIsAllowed = false;
                    }
                }
                else
                {
                    bIsAllowed = true;
                }
                return bIsAllowed;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
                return false;
            }
        }

        /// <summary>
        /// Rewrites ToneSelection to ANSI3300_2003 in every VoiceCommandStructure row that the
        /// shared filter matches; strQuery holds the column name, not a query.
        /// </summary>
        private void Update520HzTonesToANSI(byte byteSelPanelID_p)
        {
            try
            {
                string strTblVoiceCommandStructure = "VoiceCommandStructure";
                string strQuery = "ToneSelection";
                string strFilter;
                // The same filter builder as Is520HzTonesConfigured, so the rows checked and the
                // rows rewritten are the same.
                GetQuery520HzTones(ucParent_p.dsConfiguration_f.GetSiteForPanel((int)byteSelPanelID_p), out strTblVoiceCommandStructure, out strFilter);

                foreach (DataRow drVoiceCommandRow in ucParent_p.dsConfiguration_f.Tables[strTblVoiceCommandStructure].Select(strFilter))
                {
                    drVoiceCommandRow[strQuery] = Convert.ToUInt16(DsConfig.eToneSelection.ANSI3300_2003);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// True when at least one VoiceCommandStructure row of the site has one of the three 520 Hz
        /// tone selections; exceptions give false.
        /// </summary>
        private bool Is520HzTonesConfigured(int siteID)
        {
            try
            {
                bool is520HzTonesConfigured = false;
                string strTblVoiceCommandStructure = "VoiceCommandStructure";
                string strFilter;
                GetQuery520HzTones(siteID, out strTblVoiceCommandStructure, out strFilter);

                DataRow[] drVoiceCommandRows = ucParent_p.dsConfiguration_f.Tables[strTblVoiceCommandStructure].Select(strFilter);
                if (drVoiceCommandRows.Length > 0)
                {
                    //520 Hz tones are configured
                    is520HzTonesConfigured = true;
                }
                return is520HzTonesConfigured;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
                return false;
            }
        }

        /// <summary>
        /// Gives the table name and a Select filter for the site ID and the three 520 Hz tone
        /// values, each written as a quoted number.
        /// </summary>
        private void GetQuery520HzTones(int siteID, 
            out string strTblVoiceCommandStructure, out string strQuery)
        {
            strTblVoiceCommandStructure = "VoiceCommandStructure";
                        
            strQuery = "[SiteID] = '" + siteID
                + "' AND [ToneSelection] IN ('"
                + Convert.ToUInt16(DsConfig.eToneSelection.TONES_520_500_520_500) + "','"
                + Convert.ToUInt16(DsConfig.eToneSelection.TONES_520_970_520_970) + "','"
                + Convert.ToUInt16(DsConfig.eToneSelection.TONES_520_650_520_650) + "',"
                + ")";
        }

        /// <summary>
        /// With enable false and dual channel on, asks the user; Yes turns it off and returns true,
        /// No returns false. With dual channel already off it returns true; with enable true and
        /// dual channel on it returns false. The check reads the field byteSelPanelID_p and the
        /// toggle uses panelID; the one caller passes the field.
        /// </summary>
        private bool PromptForDualChannel(bool enable, int panelID)
        {
            bool result = false;
            if (enable == false && objdsConfigDefaults_p.dsConfiguration.IsDualChannelEnabled((int)byteSelPanelID_p))
            {
                if (MessageBox.Show("Doing this will disable Dual Channel, continue?", "Disable Dual Channel",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    objdsConfigDefaults_p.dsConfiguration.ToggleDualChannelOff(panelID);
                    result = true;
                }
            }
            else if (!objdsConfigDefaults_p.dsConfiguration.IsDualChannelEnabled((int)byteSelPanelID_p))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Acts only when the device has exactly four points numbered 5 to 8. Checked copies type,
        /// type description, group and visibility from point 1 when exactly one such row exists;
        /// unchecked resets the four to type 0, "Unused", hidden and no group. AcceptChanges then
        /// marks all rows of the Point table Unchanged, so these edits no longer show as pending
        /// changes.
        /// </summary>
        private void vSetPoints(bool bChecked, int iSKID_p, DsConfig dsConfiguration_f)
        {
            try
            {
                string strFilter = "[SKId] = " + iSKID_p + " AND ([number] = 5 OR [number] = 6 OR [number] = 7 OR [number] = 8)";
                DataRow[] drVoices = dsConfiguration_f.Tables["Point"].Select(strFilter);
                if (drVoices != null && drVoices.Length == 4)
                {
                    if (bChecked)
                    {
                        strFilter = "[SKId] = " + iSKID_p + " AND [number] = 1";
                        DataRow[] drAlarm1 = dsConfiguration_f.Tables["Point"].Select(strFilter);

                        if (drAlarm1 != null && drAlarm1.Length == 1)
                        {
                            for (int iVoice = 0; iVoice < drVoices.Length; iVoice++)
                            {
                                drVoices[iVoice]["type"] = drAlarm1[0]["type"];
                                drVoices[iVoice]["typeDescription"] = drAlarm1[0]["typeDescription"];

                                drVoices[iVoice]["opg"] = drAlarm1[0]["opg"];
                                drVoices[iVoice]["visible"] = drAlarm1[0]["visible"];
                            }
                        }
                    }
                    else
                    {
                        for (int iVoice = 0; iVoice < drVoices.Length; iVoice++)
                        {
                            drVoices[iVoice]["type"] = 0;
                            drVoices[iVoice]["typeDescription"] = "Unused";
                            drVoices[iVoice]["visible"] = false;
                            drVoices[iVoice]["opg"] = DBNull.Value;
                        }
                    }
                    dsConfiguration_f.Tables["Point"].AcceptChanges();
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Device numbers can repeat across panels, so rows with the number are narrowed to those
        /// whose flashHeader belongs to this panel. Returns false when none match and also after a
        /// logged exception.
        /// </summary>
        private bool bCheckIfModuleIDExists(int _iModID)
        {
            bool bDevIDExists = false;
            string strFilter = string.Empty;
            DataRow[] drModule = new DataRow[1];
            try
            {
                strFilter = "[number] = " + _iModID;
                drModule = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select(strFilter);
                if (drModule.Length > 0)
                {
                    // The SKId list is unquoted here, e.g. SKIds 4 and 9 on panel 2 give "[SKId]
                    // IN ( 4,9) AND [fhdrPid] = 2".
                    strFilter = "[SKId] IN ( ";
                    int iModuleCount = 0;
                    for (int i = 0; i < drModule.Length; i++)
                    {
                        iModuleCount++;
                        strFilter += Convert.ToInt32(drModule[i]["SKId"]);
                        if (iModuleCount != drModule.Length)
                            strFilter += ",";
                    }
                    strFilter += ") AND [fhdrPid] = " + byteSelPanelID_p;
                    drModule = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strFilter);
                    if (drModule.Length > 0)
                        bDevIDExists = true;
                    else
                        bDevIDExists = false;
                }
                else
                    bDevIDExists = false;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }

            return bDevIDExists;
        }

        //delete module
        private void vDelModule()
        {
            // Deletes the selected modules after one confirmation. The arrays are sized from
            // lstiSelRow_p, which must have been filled by vGetModuleSelections (right click, key
            // press or filtering). Internal devices are skipped. After deleting, the active row's
            // module is stored for the panel and points are refiltered; ECS is switched off for
            // the site when the VCM/RVM count fell from exactly 1.
            int[] iaSKId = new int[lstiSelRow_p.Count];
            int[] iaTypeID = new int[lstiSelRow_p.Count];
            int iVCMRVMCount = 0;

            try
            {
                int iSiteKey = ucParent_p.dsConfiguration_f.GetSiteForPanel((int)byteSelPanelID_p);
                iVCMRVMCount = ucParent_p.dsConfiguration_f.GetTotalVCMRVM4ECSBySite(iSiteKey);
                DialogResult drRes = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELMODCONF),
                                    clsLang.strGetValue(clsLang.SKSS_DELMODULE),
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (drRes == DialogResult.Yes)
                {
                    // Values are copied out first because DeleteDevice changes the bound table and
                    // the grid rows shift.
                    for (int i = 0; i < lstiSelRow_p.Count; i++)
                    {
                        iaTypeID[i] = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[i], fpSystemList_Sheet.Columns["ModuleType"].Index].Value);
                        // iaSKId receives the ModuleID column, the device number, which
                        // IsDeviceInternal and DeleteDevice receive.
                        iaSKId[i] = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[i], fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    }
                    for (int i = 0; i < lstiSelRow_p.Count; i++)
                    {
                        if (!ucParent_p.dsConfiguration_f.IsDeviceInternal(iaSKId[i]))
                        {
                            // The site count is queried again on each pass, so a delete earlier in
                            // the loop is taken into account.
                            if (((iaTypeID[i] == (short)DsConfig.eSbusDeviceType.eMODULE_VCM) ||
                                (iaTypeID[i] == (short)DsConfig.eSbusDeviceType.eMODULE_RVM)) &&
                                (ucParent_p.dsConfiguration_f.GetTotalVCMRVM4ECSBySite(iSiteKey) == 1))
                            {
                                //removing the last VCM/RVM clears all ECS points
                                if (MessageBox.Show("If you remove this module all ECS Points will be cleared. Continue?", "Remove ECS", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // Declining skips only this module; the others are still
                                    // deleted.
                                    continue;
                                }
                            }
                            ucParent_p.dsConfiguration_f.DeleteDevice((int)byteSelPanelID_p, iaTypeID[i], iaSKId[i]);
                        }
                    }

                    this.fpSystemList_Sheet.SetActiveCell(this.fpSystemList_Sheet.ActiveRowIndex, this.fpSystemList_Sheet.ActiveColumnIndex);
                    ucParent_p.htModuleSelections_f[byteSelPanelID_p] = this.fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index, fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
                    vFilterSystemPointSpread();
                }

                // E.g. one VCM/RVM before and none after gives ToggleECSOff; if the user declined,
                // the counts stay equal and nothing changes.
                if (iVCMRVMCount > ucParent_p.dsConfiguration_f.GetTotalVCMRVM4ECSBySite(iSiteKey) && iVCMRVMCount == 1)
                {
                    ucParent_p.dsConfiguration_f.ToggleECSOff(iSiteKey, true);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //edit module
        private void vEditModule()
        {
            // Edits the module on the active row, found by its SKId. On OK the parent takes the
            // dataset back from the dialog and the module list is rebuilt; when the device ID
            // changed, point ID descriptions are regenerated, points refiltered and the new
            // selection stored. The dialog is disposed on both branches.
            try
            {
                int iSKID = Convert.ToInt32(fpSystemList_Sheet.Cells[this.fpSystemList_Sheet.ActiveRowIndex, this.fpSystemList_Sheet.Columns["SKId"].Index].Value);
                frmEditModule_p = new frmEditModule(objdsConfigDefaults_p, ucParent_p.dsConfiguration_f);
                frmEditModule_p.vEditModule(iSKID, byteSelPanelID_p);
                if (frmEditModule_p.ShowDialog() == DialogResult.OK)
                {
                    this.ucParent_p.dsConfiguration_f = frmEditModule_p.dsConfiguration_f;
                    vPopulateModules();
                    if (frmEditModule_p.bDeviceIDChanged_f)
                    {
                        frmEditModule_p.Dispose();
                        this.ucParent_p.dsConfiguration_f.ChangePointIDDescription(iSKID);
                        this.vFilterSystemPointSpread();
                        ucParent_p.htModuleSelections_f[byteSelPanelID_p] = this.fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index, fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
                    }
                    else
                        frmEditModule_p.Dispose();
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //get next module id in sequence
        private int iGetNextModuleID()
        {
            // Walks the panel's device numbers in ascending order looking for the first gap above
            // 0. E.g. numbers 1, 2, 4: 1 follows 0 so curr=1; 2 follows 1 so curr=2; 4 does not
            // follow 2, so 3 is returned. With a first number of 2, 1 is returned at once. Numbers
            // are read as bytes, and hidden devices count because visibility is not filtered. When
            // the panel has no matching headers, 0 is returned.
            byte biID_Prev = 0, biID_Curr = 0;
            int iDevID = 0;
            int iIndex = 0;
            string strQuery = string.Empty;

            try
            {
                // Same header type list as vPopulateModules, so the numbers walked are those of
                // the modules the grid can show plus hidden ones.
                strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] IN ('" +
                    (UInt16)DsConfig.flashDataType.OPT_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.ECS_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.GLT_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.CCG_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.MSQ_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.SUPRL_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.RPU_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VIPECS_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VIPV3_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VCM_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.RVM_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.AFP100_PANEL_HEADER + "'," +
                    ")";
                DataRow[] drP = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strQuery);
                if (drP.Length > 0)
                {
                    strQuery = "[SKId] IN ( ";
                    int iParentNodeCount = 0;
                    for (int i = 0; i < drP.Length; i++)
                    {
                        iParentNodeCount++;
                        strQuery += "'" + Convert.ToInt32(drP[i]["SKId"]) + "'";
                        if (iParentNodeCount != drP.Length)
                            strQuery += ",";
                    }
                    strQuery += " )";
                    DataRow[] drChild = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select(strQuery, "number ASC");
                    biID_Prev = Convert.ToByte(drChild[iIndex]["number"]);
                    while (iIndex != drChild.Length)
                    {
                        if (biID_Prev == (biID_Curr + 1))
                        {
                            biID_Curr = biID_Prev;
                            biID_Prev = Convert.ToByte(drChild[++iIndex]["number"]);
                            iDevID = (biID_Prev + 1);
                        }
                        else
                        {
                            iDevID = (biID_Curr + 1);
                            break;
                        }
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }

            return iDevID;
        }

        //gets no of module added in the system
        private int iGetNoOfModules()
        {
            // Counts the panel's devices whose number lies from 1 to MAX_DEVICE_ID, hidden or not;
            // cmiAddModule_Click compares this against MAX_DEVICE_ID. Returns 0 when no header
            // matches or on a logged exception.
            int iNoOfModules = 0;          
            string strQuery = string.Empty;
            try
            {
                strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] IN ('" +
                    (UInt16)DsConfig.flashDataType.OPT_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.ECS_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.GLT_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.CCG_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.MSQ_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.SUPRL_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.RPU_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VIPECS_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VIPV3_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.VCM_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.RVM_PANEL_HEADER + "','" +
                    (UInt16)DsConfig.flashDataType.AFP100_PANEL_HEADER + "'," +
                    ")";
                DataRow[] drP = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strQuery);
                if (drP.Length > 0)
                {
                    strQuery = "[SKId] IN ( ";
                    int iCount = 0;
                    for (int i = 0; i < drP.Length; i++)
                    {
                        iCount++;
                        strQuery += "'" + Convert.ToInt32(drP[i]["SKId"]) + "'";
                        if (iCount != drP.Length)
                            strQuery += ",";
                    }
                    //count valid device numbers only
                    strQuery += " ) AND [number] >=1 AND [number] <= " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_DEVICE_ID);
                    // Numbers outside the range are left out, so they do not count against the
                    // limit.
                    DataRow[] drStatus = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select(strQuery);
                    iNoOfModules = drStatus.Length;
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }

            return iNoOfModules;
        }

        //get selections made in the system list
        private void vGetModuleSelections()
        {
            // Turns the module grid's selection ranges into row indexes in lstiSelRow_p. E.g. a
            // range at row 2 with 3 rows adds 2, 3 and 4; overlapping ranges add the same row
            // twice. With no ranges, the active row alone is used.
            try
            {
                acrArr_p = fpSystemList_Sheet.GetSelections();
                // A new list on every call, so readers never see rows from an earlier selection.
                lstiSelRow_p = new List<int>();

                if (acrArr_p.Length > 0)
                {
                    for (int i = 0; i < acrArr_p.Length; i++)
                    {
                        iSelRowCount_p = acrArr_p[i].RowCount;
                        iRow_p = acrArr_p[i].Row;

                        // Row and RowCount both -1 denote a range covering the whole sheet,
                        // expanded here to rows 0 up to RowCount - 1.
                        if (iRow_p == -1 && iSelRowCount_p == -1)
                        {
                            iSelRowCount_p = fpSystemList_Sheet.RowCount;
                            iRow_p = 0;
                        }

                        for (int j = iRow_p; j < (iRow_p + iSelRowCount_p); j++)
                            lstiSelRow_p.Add(j);
                    }
                    lstiSelRow_p.Sort();
                }
                else if (fpSystemList_Sheet.ActiveRow != null)
                {
                    // These shared fields are read by the point grid handlers only after
                    // vGetSysPointsSelections has overwritten them.
                    iSelCol_p = 1; //column count != zero
                    iSelColCount_p = fpSystemList_Sheet.ActiveColumnIndex;

                    lstiSelRow_p.Add(fpSystemList_Sheet.ActiveRowIndex);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }
        #endregion

        #region Events
        //system module list
        private void fpSystemList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Points are refiltered first; the active row's device number is then stored for the
            // panel so vSetLastSelectedModule can restore it on the next population.
            try
            {
                vFilterSystemPointSpread();
                ucParent_p.htModuleSelections_f[byteSelPanelID_p] = this.fpSystemList_Sheet.Cells[fpSystemList_Sheet.ActiveRow.Index, fpSystemList_Sheet.Columns["ModuleID"].Index].Value;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// The selection is gathered on right click, before the menu opens, so cmModule_Opening and
        /// the menu items act on it; Modify is off for more than one row.
        /// </summary>
        private void fpSystemList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    vGetModuleSelections();
                    if (lstiSelRow_p.Count > 1)
                        cmiModifyModule.Enabled = false;
                    else
                        cmiModifyModule.Enabled = true;
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// A letter or space opens the module menu at the mouse position; converting the cursor to
        /// client coordinates and back gives its screen position.
        /// </summary>
        private void fpSystemList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                {
                    vGetModuleSelections();
                    this.fpSystemList.ContextMenuStrip = cmModule;

                    Point cmPoint = PointToClient(Cursor.Position);
                    cmPoint.X = PointToScreen(cmPoint).X;
                    cmPoint.Y = PointToScreen(cmPoint).Y;
                    cmModule.Show(cmPoint);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Double click edits the active row's module.
        /// </summary>
        private void fpSystemList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            try
            {
                vEditModule();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Delete is enabled when at least one selected module is not internal; the flag, despite
        /// its name, turns true at the first external module and the loop stops there. An empty
        /// selection leaves Delete disabled.
        /// </summary>
        private void cmModule_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int iSKId = 0;
                bool bInternalDev = false;
                for (int i = 0; i < lstiSelRow_p.Count; i++)
                {
                    iSKId = Convert.ToInt32(fpSystemList_Sheet.Cells[lstiSelRow_p[i], fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    if (ucParent_p.dsConfiguration_f.IsDeviceInternal(iSKId))
                        bInternalDev = false;
                    else
                    {
                        bInternalDev = true;
                        break;
                    }
                }
                if (bInternalDev)
                {
                    cmModule.Items["cmiDelModule"].Enabled = true;
                }
                else
                {
                    cmModule.Items["cmiDelModule"].Enabled = false;
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Adding is refused once the count from iGetNoOfModules equals MAX_DEVICE_ID; the
        /// message's %s takes that maximum.
        /// </summary>
        private void cmiAddModule_Click(object sender, EventArgs e)
        {
            try
            {
                int iNoOfModules = iGetNoOfModules();
                if (iNoOfModules != (UInt16)DsConfig.eMinMaxMiscConstants.MAX_DEVICE_ID)
                {
                    vAddModule();
                }
                else
                {
                    string strError = clsLang.strGetValue(clsLang.SKSS_MAXMODULES);
                    strError = strError.Replace("%s", ((UInt16)DsConfig.eMinMaxMiscConstants.MAX_DEVICE_ID).ToString());
                    MessageBox.Show(strError, clsLang.strGetValue(clsLang.SKSS_ADDMODULE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Same edit path as a double click.
        /// </summary>
        private void cmiModifyModule_Click(object sender, EventArgs e)
        {
            try
            {
                vEditModule();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Deletes the rows gathered by the last vGetModuleSelections call.
        /// </summary>
        private void cmiDelModule_Click(object sender, EventArgs e)
        {
            try
            {
                vDelModule();
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Gathers the selected points and hands them to the parent as a DataView with a row count.
        /// Only a selection lying in one column is used: every range must start at the first
        /// range's column and span one column, otherwise iSelColCount_p becomes -1 and nothing is
        /// sent. With no ranges, the active cell's point is used. Any exception also sets -1.
        /// </summary>
        private void vGetSysPointsSelections()
        {
            try
            {
                acrArr_p = fpSysPointList_Sheet1.GetSelections();
                if (acrArr_p != null)
                {
                    int iLastSelectedCol = 0;
                    int k = 0, j=0;
                    iSelRowCount_p = 0;
                    iSelColCount_p = 0;
                    iSelCol_p = 0;

                    //create temp table on select
                    DataTable dtOnSelect = ucParent_p.dsConfiguration_f.Tables["Point"].Clone();
                    string sQuery = string.Empty;

                    if (acrArr_p.Length != 0)
                    {
                        // E.g. two ranges both at column 3 with one column each pass; ranges at
                        // columns 3 and 5, or one range two columns wide, give -1.
                        iLastSelectedCol = acrArr_p[0].Column;
                        for (k = 0; k < acrArr_p.Length; k++)
                        {
                            if (acrArr_p[k].Column == iLastSelectedCol)
                            {
                                if (acrArr_p[k].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    return;
                                }
                                else
                                    iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }
                        if(iSelColCount_p == 1)
                        {
                            iSelCol_p = fpSysPointList_Sheet1.ActiveColumnIndex;
                            DataRow[] drPoint = new DataRow[acrArr_p.Length]; //create a array to store the point rows
                            for (k = 0; k < acrArr_p.Length; k++)
                            {
                                #region where selections are made

                                iSelRowCount_p = acrArr_p[k].RowCount;
                                iRow_p = acrArr_p[k].Row;

                                // Row and RowCount of -1 mean the whole sheet, as in
                                // vGetModuleSelections.
                                if (acrArr_p[k].Row == -1 && acrArr_p[k].RowCount == -1)
                                {
                                    iSelRowCount_p = fpSysPointList_Sheet1.RowCount;
                                    iRow_p = 0;
                                }

                                for (j = iRow_p; j < iRow_p + iSelRowCount_p; j++)
                                {
                                    // Rows hidden by the check box filters are skipped, so only
                                    // points the user can see are passed on.
                                    if (fpSysPointList_Sheet1.Rows[j].Visible)
                                    {
                                        int iSKID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[j, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                                        int iDevicePointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[j, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);

                                        // A point is identified by its device SKId together with
                                        // its point number.
                                        sQuery = "[SKId] = " + iSKID + " AND [number] = " + iDevicePointID;
                                        drPoint = ucParent_p.dsConfiguration_f.Tables["point"].Select(sQuery);
                                        dtOnSelect.ImportRow(drPoint[0]);
                                    }
                                }
                                #endregion
                            }
                            DataView dvGroupInSelect = dtOnSelect.DefaultView;
                            // Counts rows actually imported, e.g. a 5-row range with 2 hidden rows
                            // gives 3.
                            iSelRowCount_p = dvGroupInSelect.Count;
                            ucParent_p.vSetDataView(dvGroupInSelect, iSelRowCount_p);
                        }
                    }
                    else if (fpSysPointList_Sheet1.ActiveRow != null)
                    {
                        // Active cell fallback: one column and one row, read from the active
                        // cell's SKId and PointID.
                        iSelColCount_p = 1;  //column count != zero
                        iSelCol_p = fpSysPointList_Sheet1.ActiveColumnIndex;

                        iSelRowCount_p = 1;
                        int iRow = fpSysPointList_Sheet1.ActiveRowIndex;

                        int iSKID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRow, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                        int iDevicePointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iRow, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);

                        sQuery = "[SKId] =" + iSKID + " AND [number]=" + iDevicePointID;

                        DataRow[] drPointOnSelect = ucParent_p.dsConfiguration_f.Tables["point"].Select(sQuery);
                        dtOnSelect.ImportRow(drPointOnSelect[0]);
                        DataView dvOnSelect = dtOnSelect.DefaultView;
                        ucParent_p.vSetDataView(dvOnSelect, iSelRowCount_p);
                    }
                }
            }
            catch (Exception _exc)
            {
                iSelColCount_p = -1; //column count == zero
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //sets the system point filters as per the panel type selected
        private void vSetSysFilters()
        {
            // For the OnlyP600 protocol the Module and Sensor boxes are forced checked and
            // disabled, so those categories always show; other protocols re-enable them. Checking
            // a box that was unchecked raises its CheckedChanged handler, which runs
            // vFilterSystemPointSpread before this call returns.
            try
            {
                //Module and Sensor filters are fixed on for this protocol
                if (ucParent_p.eDeviceProtocol_f == clsSharedProp.eDeviceProtocol.OnlyP600)
                {
                    // Setting Checked before disabling keeps the forced state even when the user
                    // had unchecked the box.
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
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Rebinds the Point table and filters it in three stages. A BindingSource filter keeps
        /// visible points of this panel's headers, narrowed to the selected modules when only
        /// "Points on selected device" is checked. A visibility pass hides the selected modules'
        /// points when only "Points on other devices" is checked. A category pass then hides points
        /// by the type check boxes. The grid is finally sorted by PointIDDes.
        /// </summary>
        private void vFilterSystemPointSpread()
        {
            try
            {
                //set the filter options as per the device protocol
                vSetSysFilters();

                // A new BindingSource each call, so no filter from an earlier call remains.
                DataTable dtSystemPoints = ucParent_p.dsConfiguration_f.Tables["Point"];
                BindingSource bsSysPoint = new BindingSource();
                bsSysPoint.DataSource = dtSystemPoints;
                this.fpSysPointList_Sheet1.DataSource = bsSysPoint;

                string strQuery = string.Empty;
                bool bLevelValue = false;
                int iCount = 0;
                int iSKId = 0;

                vGetModuleSelections();

                //store module selection from the system list in list
                List<Int32> lstiModuleSKId = new List<Int32>();
                // SKIds of the selected module rows, used both for the filter and for the "other
                // devices" pass.
                for (iCount = 0; iCount < lstiSelRow_p.Count; iCount++)
                    lstiModuleSKId.Add(Convert.ToInt16(fpSystemList_Sheet.Cells[lstiSelRow_p[iCount], fpSystemList_Sheet.Columns["SKId"].Index].Value));

                //checks for flashDataType
                strQuery = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] IN ('" +
                        (UInt16)DsConfig.flashDataType.OPT_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.ECS_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.GLT_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.RPM_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.CCG_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.MSQ_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.SUPRL_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.RPU_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.VIPECS_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.VIPV3_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.VCM_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.RVM_PANEL_HEADER + "','" +
                        (UInt16)DsConfig.flashDataType.AFP100_PANEL_HEADER + "'," +
                        ")";
                // This header list adds RPM_PANEL_HEADER to the one used for the module grid, so
                // points under such headers appear even though their modules are not listed above.
                DataRow[] drParent = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strQuery);

                if (drParent.Length > 0)
                {
                    strQuery = "[SKId] IN ( ";
                    iCount = 0;
                    for (int i = 0; i < drParent.Length; i++)
                    {
                        iCount++;
                        strQuery += "'" + Convert.ToInt32(drParent[i]["SKId"]) + "'";
                        if (iCount != drParent.Length)
                            strQuery += ",";
                    }
                    strQuery += " )";
                    strQuery += " AND [visible] = " + true;
                }

                iCurrSelRow_p = fpSystemList_Sheet.ActiveRowIndex;
                // E.g. selected SKIds 4 and 9, where module 4's number has an SD500Led row with
                // SKId 12, adds " AND [SKId] IN ( '12','4','9')"; the LED row's points show with
                // its parent module.
                if (this.cbPointsInSelDevice.Checked && !this.cbPointsInOtherDevice.Checked)
                {
                    //display all the points for the module in selectedDevice
                    strQuery += " AND [SKId] IN ( ";
                    iCount = 0;
                    for (int i = 0; i < lstiModuleSKId.Count; i++)
                    {
                        DataRow[] drTemp = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select("SKId = " + lstiModuleSKId[i]);
                        if (drTemp.Length > 0)
                        {
                            int iModNo = int.Parse(drTemp[0]["number"].ToString());
                            if (ucParent_p.dsConfiguration_f.Tables.Contains("SD500LED"))
                            {
                                DataRow[] drSd500LED = ucParent_p.dsConfiguration_f.Tables["SD500Led"].Select("sbusParent = " + iModNo);
                                if (drSd500LED.Length > 0)
                                {
                                    strQuery += "'" + drSd500LED[0]["SKId"].ToString() + "',";
                                }
                            }
                        }
                        iCount++;
                        strQuery += "'" + lstiModuleSKId[i] + "'";
                        if (iCount != lstiModuleSKId.Count)
                            strQuery += ",";
                    }
                    strQuery += ")";
                }
                bsSysPoint.Filter = strQuery;

                // Rows hidden by an earlier call are made visible again before this call's passes
                // decide.
                if (fpSysPointList_Sheet1.RowCount > 0)
                    fpSysPointList_Sheet1.Rows[0,fpSysPointList_Sheet1.RowCount-1].Visible = true;


                //SHOW NO POINTS 
                if (!this.cbPointsInSelDevice.Checked && !this.cbPointsInOtherDevice.Checked)
                {
                    // With neither device box checked every row is hidden and the category pass is
                    // skipped.
                    fpSysPointList_Sheet1.Rows[0,fpSysPointList_Sheet1.RowCount-1].Visible = false;
                    return;
                }

                //SHOW POINTS OF OTHER DEVICES
                if (this.cbPointsInOtherDevice.Checked && !this.cbPointsInSelDevice.Checked)
                {
                    //remove points from the selectedModuleList
                    for (int i = 0; i < fpSysPointList_Sheet1.RowCount; ++i)
                    {
                        // Points of selected modules are hidden; an SD500Led point whose
                        // sbusParent module is selected is hidden too, matching how it is shown
                        // with the selected module.
                        iSKId = Convert.ToUInt16(fpSysPointList_Sheet1.Cells[i, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                        if (!lstiModuleSKId.Contains(iSKId))
                        {
                            fpSysPointList_Sheet1.Rows[i].Visible = true;
                            if( ucParent_p.dsConfiguration_f.Tables.Contains("SD500LED"))
                            {
                                DataRow [] drSd500LED = ucParent_p.dsConfiguration_f.Tables["SD500Led"].Select("SKId = "+iSKId);
                                if (drSd500LED.Length > 0)
                                {
                                    int iModNo = int.Parse(drSd500LED[0]["sbusParent"].ToString());
                                    DataRow [] drDev = ucParent_p.dsConfiguration_f.Tables["deviceHeader"].Select("number = "+iModNo);
                                    if (drDev.Length>0)
                                    {
                                        int iModSKId = int.Parse(drDev[0]["SKId"].ToString());
                                        if(lstiModuleSKId.Contains(iModSKId))
                                        {
                                            fpSysPointList_Sheet1.Rows[i].Visible =false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            fpSysPointList_Sheet1.Rows[i].Visible = false;
                        }
                    }
                }

                //FILTER POINT FOR PRODUCT
                for (int i = 0; i < fpSysPointList_Sheet1.RowCount; ++i)
                {
                    // Category pass: each stage runs only while the row is still visible, so the
                    // first category with an unchecked box hides the point. Module and Sensor
                    // apply only to addressable devices, then Initiation, Notification or System
                    // I/O, then Unused.
                    int iAccessCtrlSKID = Convert.ToUInt16(fpSysPointList_Sheet1.Cells[i, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                    int iPointNumber = Convert.ToUInt16(fpSysPointList_Sheet1.Cells[i, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                    if (fpSysPointList_Sheet1.Rows[i].Visible)
                    {
                        if (ucParent_p.dsConfiguration_f.IsPointAddressable(iAccessCtrlSKID))
                        {
                            if (ucParent_p.dsConfiguration_f.IsPointAModule(iPointNumber))
                            {
                                fpSysPointList_Sheet1.Rows[i].Visible = cbSysModule.Checked;
                                bLevelValue = cbSysModule.Checked;
                            }
                            else if (ucParent_p.dsConfiguration_f.IsPointASensor(iPointNumber))
                            {
                                fpSysPointList_Sheet1.Rows[i].Visible = cbSysSensor.Checked;
                                bLevelValue = cbSysSensor.Checked;
                            }
                        }

                        if (fpSysPointList_Sheet1.Rows[i].Visible)
                        {
                            if (ucParent_p.bIsPointInitiation(iAccessCtrlSKID, iPointNumber))
                            {
                                fpSysPointList_Sheet1.Rows[i].Visible = cbSysInitiation.Checked;
                                bLevelValue = cbSysInitiation.Checked;
                            }
                            else if (ucParent_p.bIsPointNotification(iAccessCtrlSKID, iPointNumber))
                            {
                                fpSysPointList_Sheet1.Rows[i].Visible = cbSysNotification.Checked;
                                bLevelValue = cbSysNotification.Checked;
                            }
                            else if (ucParent_p.bIsPointSystemIO(iAccessCtrlSKID, iPointNumber))
                            {
                                fpSysPointList_Sheet1.Rows[i].Visible = cbSysIO.Checked;
                                bLevelValue = cbSysIO.Checked;
                            }
                        }

                        if (fpSysPointList_Sheet1.Rows[i].Visible)
                        {
                            if (ucParent_p.bIsPointUnused(iAccessCtrlSKID, iPointNumber))
                            {
                                fpSysPointList_Sheet1.Rows[i].Visible = cbSysUnused.Checked;
                                bLevelValue = cbSysUnused.Checked;
                            }
                        }
                    }
                }
                // Ascending sort on the point ID description with the sort indicator shown.
                this.fpSysPointList_Sheet1.AutoSortColumn(this.fpSysPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Removes all point rows from the grid.
        /// </summary>
        private void vReInitializeSysPointTab()
        {
            try
            {
                fpSysPointList_Sheet1.RowCount = 0;
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        private void cbPointsInSelDevice_CheckedChanged(object sender, EventArgs e)
        {
            // Every filter check box re-runs the full filter, so row visibility always matches all
            // boxes together.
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

        /// <summary>
        /// Gathers the selection (which also hands the points to the parent) and then acts by the
        /// selected column's tag. In Name a letter or digit starts the name edit with that
        /// character and space with the current value; in Zone or Group a digit passes its value 0
        /// to 9 and space passes -1. Type changes are followed by refiltering, since a new type can
        /// move a point into a hidden category.
        /// </summary>
        private void fpSysPointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                vGetSysPointsSelections();
                if (iSelColCount_p == 1)
                {
                    switch (fpSysPointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "Name":
                            if (char.IsLetterOrDigit(e.KeyChar))
                            {
                                ucParent_p.vSetPointName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointName(fpSysPointList_Sheet1.ActiveCell.Value.ToString());
                            }
                            break;
                        case "TypeDes":
                            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterSystemPointSpread();
                            }
                            break;
                        case "ZoneID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                ucParent_p.vSetPointZoneID(Byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointZoneID(-1);
                            }
                            break;
                        case "GroupID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                ucParent_p.vSetPointGroupID(Byte.Parse(e.KeyChar.ToString()));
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
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// A right click outside the current selection first moves the active cell to the clicked
        /// cell, so the edit applies to that cell. Then it behaves like a space key press: name
        /// with current value, zone and group with -1, type and accessory options through the
        /// parent.
        /// </summary>
        private void fpSysPointList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpSysPointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                        fpSysPointList_Sheet1.SetActiveCell(e.Row, e.Column);

                    vGetSysPointsSelections();
                    if (iSelColCount_p == 1)
                    {
                        switch (fpSysPointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "Name":
                                ucParent_p.vSetPointName(fpSysPointList_Sheet1.ActiveCell.Value.ToString());
                                break;
                            case "TypeDes":
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterSystemPointSpread();
                                break;
                            case "ZoneID":
                                ucParent_p.vSetPointZoneID(-1);
                                break;
                            case "GroupID":
                                ucParent_p.vSetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                ucParent_p.vSetPointAccesoryOptions();
                                break;
                        }
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        //RESIZE/REBUILD SP
        private void vResizeSysPointSpread()
        {
            // Scales each visible point column from its recorded width by fDx_p, less an equal
            // share of the scroll bar, then gives TypeDes the rest. E.g. recorded grid 513,
            // current 1026, scroll bar 17, six visible columns of 560 in all: fDx_p is 2, each
            // column loses 17/6, the sum is 1103, and TypeDes changes by 1026 - (17 + 1103) - 2 =
            // -96.
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fActualWidth = 0.0f;
                int iVisibleCols = 0;
                float fTotalWidth = 0.0f;

                foreach (Column c in this.fpSysPointList_Sheet1.Columns)
                {
                    if (c.Visible)
                    {
                        iVisibleCols++;
                    }
                }

                // Both branches compute the same ratio of current to recorded grid width.
                if (this.fpSysPointList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]))
                    fDx_p = (float)this.fpSysPointList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]);
                else if (this.fpSysPointList.Width < Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]))
                    fDx_p = (float)this.fpSysPointList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"]);
                   
                if (fpSysPointList.VerticalScrollBar.Size.Width > 0)
                {
                    fActualWidth = Convert.ToSingle(fpSysPointList.VerticalScrollBar.Size.Width) / iVisibleCols;
                }

                foreach (Column c in this.fpSysPointList_Sheet1.Columns)
                {
                    if (c.Visible)
                    {
                        c.Width = Convert.ToSingle(htSpreadColWidth_p["fpSysPointList"+c.Tag.ToString()]) * fDx_p - fActualWidth;
                        fTotalWidth = fTotalWidth + c.Width;
                    }
                }

                Column cTypeDes = fpSysPointList_Sheet1.Columns["TypeDes"];
                float fColWidth = cTypeDes.Width;
                float fSPWidth = this.fpSysPointList.Width;
                // TypeDes takes up the difference so the visible columns fill the grid less the
                // scroll bar and 2 pixels.
                cTypeDes.Width = fColWidth + Convert.ToSingle((fSPWidth - (fpSysPointList.VerticalScrollBar.Size.Width + fTotalWidth) - 2));
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Stretches the point columns from their present widths, and only when their visible total
        /// is no wider than the grid. Target width is grid width less scroll bar and 3. E.g. total
        /// 400, grid 500, scroll bar 17: target 480, factor 1.2, and each column grows by a fifth.
        /// When the total exceeds the grid width nothing changes.
        /// </summary>
        private void vResizeSysPointSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fActualColWidth = 0.0f;
                float fTotalWidth = 0.0f;
                double dResizeFactor = 0.0f;

                int iColCount = 0;
                int iSpreadWidth = 0;

                foreach (Column c in this.fpSysPointList_Sheet1.Columns)
                {
                    if (c.Visible)
                    {
                        fActualColWidth += fpSysPointList_Sheet1.Columns[c.Index].Width;
                    }
                }

                iSpreadWidth = fpSysPointList.Width;
                if (fActualColWidth <= iSpreadWidth)
                {
                    iSpreadWidth = iSpreadWidth - (fpSysPointList.VerticalScrollBar.Size.Width + 3);

                    // Inside this block the grid width is never below the column total, so the
                    // factor is target over total.
                    if (this.fpSysPointList.Width >= fActualColWidth)
                        dResizeFactor = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(fActualColWidth);
                    else if (this.fpSysPointList.Width < fActualColWidth)
                        dResizeFactor = Convert.ToDouble(fActualColWidth) / Convert.ToDouble(iSpreadWidth);

                    foreach (Column c in this.fpSysPointList_Sheet1.Columns)
                    {
                        if (c.Visible)
                        {
                            fActualColWidth = Convert.ToSingle(fpSysPointList_Sheet1.Columns[c.Index].Width * dResizeFactor);
                            fpSysPointList_Sheet1.Columns[c.Index].Width = fActualColWidth;
                            fTotalWidth += fActualColWidth;
                            iColCount++;
                        }
                    }

                    // Any leftover difference after scaling is spread evenly over the visible
                    // columns so their sum equals the target.
                    if (fTotalWidth >= iSpreadWidth)
                    {
                        foreach (Column c in this.fpSysPointList_Sheet1.Columns)
                        {
                            if (c.Visible)
                            {
                                fpSysPointList_Sheet1.Columns[c.Index].Width -= (fTotalWidth - iSpreadWidth) / iColCount;
                            }
                        }
                    }
                    else if (fTotalWidth < iSpreadWidth)
                    {
                        foreach (Column c in this.fpSysPointList_Sheet1.Columns)
                        {
                            if (c.Visible)
                            {
                                fpSysPointList_Sheet1.Columns[c.Index].Width += (iSpreadWidth - fTotalWidth) / iColCount;
                            }
                        }
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Module grid counterpart of vResizeSysPointSpread, with keys by bare tag and ModuleName
        /// taking the rest. E.g. at the designer width 688 with scroll bar 17, the three visible
        /// columns (100, 394, 270) each lose 17/3, and ModuleName changes by 688 - (17 + 747) - 2 =
        /// -78, so the columns total 669.
        /// </summary>
        private void vResizeSystemSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fTotalWidth = 0.0f;
                float fActualWidth = 0.0f;

                int iVisibleCols = 0;
                foreach (Column c in this.fpSystemList_Sheet.Columns)
                {
                    if (c.Visible)
                    {
                        iVisibleCols++;
                    }
                }

                if (this.fpSystemList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]))
                    fDx_p = (float)this.fpSystemList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]);
                else if (this.fpSystemList.Width < Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]))
                    fDx_p = (float)this.fpSystemList.Width / Convert.ToSingle(htSpreadColWidth_p["fpSystemList"]);

                if (fpSystemList.VerticalScrollBar.Size.Width > 0)
                {
                    fActualWidth = Convert.ToSingle(fpSystemList.VerticalScrollBar.Size.Width) / iVisibleCols;
                }

                foreach (Column c in this.fpSystemList_Sheet.Columns)
                {
                    if (c.Visible)
                    {
                        c.Width = Convert.ToSingle(htSpreadColWidth_p[c.Tag.ToString()]) * fDx_p - fActualWidth;  
                        fTotalWidth = fTotalWidth + c.Width;
                    }
                }

                Column cModuleName = fpSystemList_Sheet.Columns["ModuleName"];
                float fColWidth = cModuleName.Width;
                float fSPWidth = this.fpSystemList.Width;
                cModuleName.Width = fColWidth + Convert.ToSingle((fSPWidth- (fpSystemList.VerticalScrollBar.Size.Width + fTotalWidth)-2));
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Module grid counterpart of vResizeSysPointSpreadByCurrentWidth: scales present widths to
        /// the grid width less scroll bar and 3, only when they fit already, then spreads any
        /// leftover evenly.
        /// </summary>
        private void vResizeSystemSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fActualColWidth = 0.0f;
                float fTotalWidth = 0.0f;
                double dResizeFactor = 0.0f;

                int iColCount = 0;
                int iSpreadWidth = 0;

                foreach (Column c in this.fpSystemList_Sheet.Columns)
                {
                    if (c.Visible)
                    {
                        fActualColWidth += fpSystemList_Sheet.Columns[c.Index].Width;
                    }
                }

                iSpreadWidth = fpSystemList.Width;
                if (fActualColWidth <= iSpreadWidth)
                {
                    iSpreadWidth = iSpreadWidth - (fpSystemList.VerticalScrollBar.Size.Width + 3);

                    if (this.fpSystemList.Width >= fActualColWidth)
                        dResizeFactor = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(fActualColWidth);
                    else if (this.fpSystemList.Width < fActualColWidth)
                        dResizeFactor = Convert.ToDouble(fActualColWidth) / Convert.ToDouble(iSpreadWidth);

                    foreach (Column c in this.fpSystemList_Sheet.Columns)
                    {
                        if (c.Visible)
                        {
                            fActualColWidth = Convert.ToSingle(fpSystemList_Sheet.Columns[c.Index].Width * dResizeFactor);
                            fpSystemList_Sheet.Columns[c.Index].Width = fActualColWidth;
                            fTotalWidth += fActualColWidth;
                            iColCount++;
                        }
                    }

                    if (fTotalWidth >= iSpreadWidth)
                    {
                        foreach (Column c in this.fpSystemList_Sheet.Columns)
                        {
                            if (c.Visible)
                            {
                                fpSystemList_Sheet.Columns[c.Index].Width -= (fTotalWidth - iSpreadWidth) / iColCount;
                            }
                        }
                    }
                    else if (fTotalWidth < iSpreadWidth)
                    {
                        foreach (Column c in this.fpSystemList_Sheet.Columns)
                        {
                            if (c.Visible)
                            {
                                fpSystemList_Sheet.Columns[c.Index].Width += (iSpreadWidth - fTotalWidth) / iColCount;
                            }
                        }
                    }
                }
            }
            catch (Exception _exc)
            {
                clsLogger.LogMessageToFile(_exc);
            }
        }

        /// <summary>
        /// Until vSetConfigObject has run, htSpreadColWidth_p is null and both resize methods
        /// return at once.
        /// </summary>
        private void pnlSystem_Load(object sender, EventArgs e)
        {
            this.vResizeSpread();
        }
        #endregion
    }
}
