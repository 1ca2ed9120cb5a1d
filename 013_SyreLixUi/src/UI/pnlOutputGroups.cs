/*
 * Shows one panel's output groups in an upper grid and that panel's points in a lower grid, and
 * lets the user edit group and point settings through context menus, key presses, dialogs and drag
 * and drop. vSetConfigObject must run first: it binds the grid columns to fields of the Group and
 * Point tables, builds the menus and records the baseline widths that the resize methods scale
 * from. vPopulateGroupsList then binds the group grid to the selected panel's rows, restores that
 * panel's last selected group and refilters the point grid by the check boxes and the selected
 * groups. Group grid handlers read the current selection into shared fields (lstiSelRow_p,
 * iSelCol_p, iSelColCount_p), and the setter methods then apply one value to every selected row.
 * Point grid handlers pass the selected points to ucParent_p, which carries out the point edits.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using SyreLix.Lang;
using SyreLix.Shared;
using static PanelInterface.Enums;
using PanelType = BrasaNo.DsConfig.PanelType;

namespace SyreLix.Ui.UI
{
    public partial class pnlOutputGroups : UserControl
    {
        #region "Declarations"

        /// <summary>
        /// Set to true by a right click on the point grid and by fpGroupPointList_DoubleClick for
        /// buttons other than left. While it is true, each cell click in the point grid switches
        /// its sheet to RowMode, so whole rows are selected.
        /// </summary>
        public bool Group_DoubleClick = false;

        /// <summary>
        /// iGID_p is handed by reference to GetFirstAvailableGroupID. It is then overwritten with
        /// the start group chosen in the add dialog, and during deletion it holds the group being
        /// removed. iNoOfGroups_p holds the count returned by the add dialog.
        /// </summary>
        int iGID_p, iNoOfGroups_p;
        byte byteSwitchSetting_p;
        /// <summary>
        /// Becomes true only after vSetConfigObject finishes binding, filling the menus and
        /// capturing widths. An exception in any of those steps is logged and leaves it false.
        /// </summary>
        public bool bIsInitialized_f = false;
        /// <summary>
        /// Row of the group last selected for this panel, found by vSetLastSelectedGroup. It is 0
        /// when no row matches, so the first group becomes active.
        /// </summary>
        int iCurrGroupRow_p;
        /// <summary>
        /// Config defaults supplied by vSetConfigObject or vInitObject. The yes/no and cadence cell
        /// types and the menu item lists are built from it.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Parent control that stores the per-panel group selection, receives the selected points
        /// and carries out every point edit.
        /// </summary>
        uc6820 ucParent_p;
        /// <summary>
        /// Panel whose groups are shown. It is set by vPopulateGroupsList, passed to nearly every
        /// PanelManager call and used as the key into ucParent_p.htGroupSelections_f.
        /// </summary>
        byte byteSelPanelID_p;
        /// <summary>
        /// Ascending row indices of the selected group rows, rebuilt by vGetGroupSelections. Every
        /// group setter walks it from the last entry to the first. It stays null until
        /// GetSelections first returns a non-null array.
        /// </summary>
        System.Collections.Generic.List<int> lstiSelRow_p;
        /// <summary>
        /// Last selection ranges read from whichever grid was queried most recently; both selection
        /// readers overwrite it.
        /// </summary>
        CellRange[] acrArr_p;
        /// <summary>
        /// Both grids' selection readers share these fields, so they describe whichever grid was
        /// read last. iSelColCount_p is 1 for a selection inside one column and -1 when columns are
        /// mixed or a range is wider than one column. It is 0 before any read, when nothing is
        /// selected, or after an error in the group reader. iSelCol_p is the active column index at
        /// the time of the read.
        /// </summary>
        int iSelCol_p, iSelColCount_p, iSelRowCount_p, iRow_p;
        /// <summary>
        /// Baseline widths captured in vSetConfigObject: the two grid widths, the group columns
        /// keyed by their tag strings, and the point columns keyed by "fpGroupPointList" plus their
        /// tag. While it is null, every resize method returns at once.
        /// </summary>
        Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Ratio of current to baseline grid width, written by whichever baseline resize ran last.
        /// </summary>
        float fDx_p;

        #endregion

        #region "Properties"

        /// <summary>
        /// Group number written by vAddGroups and vDeleteGroups through this property; outside
        /// readers see the last value either one left.
        /// </summary>
        public int iGID_f
        {
            set { iGID_p = value; }
            get { return iGID_p; }
        }

        public int iNoOfGroups_f
        {
            get { return iNoOfGroups_p; }
            set { iNoOfGroups_p = value; }
        }

        public byte byteSwitchSetting_f
        {
            get { return byteSwitchSetting_p; }
            set { byteSwitchSetting_p = value; }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Created by the field initializer, which runs before the constructor body, so
        /// vSetUITextValues can configure it right after InitializeComponent.
        /// </summary>
        ToolTip tpToolTip_p = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// InitializeComponent must come first because vSetUITextValues writes into the columns,
        /// check boxes and menu items that it creates.
        /// </summary>
        public pnlOutputGroups()
        {
            InitializeComponent();
            vSetUITextValues();
        }

        /// <summary>
        /// Stores the parent and the defaults before vBindValues and vFillContextMenu run, because
        /// both read objdsConfigDefaults_p. It then records the designer widths as the baselines
        /// for vResizeGroupSpread and vResizeGroupPointSpread. The column strings used here match
        /// the Tag values set in InitializeComponent. A new Hashtable is created on each call, so
        /// repeated calls do not raise duplicate-key errors from Add.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                vBindValues();
                vFillContextMenu();
                htSpreadColWidth_p = new Hashtable();
                // The stored grid widths become the divisors for fDx_p. For example, a stored 689
                // with a current group grid width of 689 gives a ratio of 1, which restores the
                // designer column widths.
                htSpreadColWidth_p.Add("fpGroupList", this.fpGroupList.Width);
                htSpreadColWidth_p.Add("GroupID", this.fpGroupList_Sheet.Columns["GroupID"].Width);
                htSpreadColWidth_p.Add("GroupName", this.fpGroupList_Sheet.Columns["GroupName"].Width);
                htSpreadColWidth_p.Add("Allow System Override", this.fpGroupList_Sheet.Columns["Allow System Override"].Width);
                htSpreadColWidth_p.Add("Voice", this.fpGroupList_Sheet.Columns["Voice"].Width);
                htSpreadColWidth_p.Add("Voice Switch", this.fpGroupList_Sheet.Columns["Voice Switch"].Width);
                htSpreadColWidth_p.Add("Use Activation Cadence", this.fpGroupList_Sheet.Columns["Use Activation Cadence"].Width);
                htSpreadColWidth_p.Add("Activation Cadence", this.fpGroupList_Sheet.Columns["Activation Cadence"].Width);
                htSpreadColWidth_p.Add("fpGroupPointList", this.fpGroupPointList.Width);
                htSpreadColWidth_p.Add("fpGroupPointListPointIDDes", this.fpGroupPointList_Sheet1.Columns["PointIDDes"].Width);
                htSpreadColWidth_p.Add("fpGroupPointListName", this.fpGroupPointList_Sheet1.Columns["Name"].Width);
                htSpreadColWidth_p.Add("fpGroupPointListTypeDes", this.fpGroupPointList_Sheet1.Columns["TypeDes"].Width);
                htSpreadColWidth_p.Add("fpGroupPointListZoneID", this.fpGroupPointList_Sheet1.Columns["ZoneID"].Width);
                htSpreadColWidth_p.Add("fpGroupPointListGroupID", this.fpGroupPointList_Sheet1.Columns["GroupID"].Width);
                htSpreadColWidth_p.Add("fpGroupPointListAccessoryFunctionDes", this.fpGroupPointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                bIsInitialized_f = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Swaps in new defaults and resets both grids to baseline-scaled widths. It does not
        /// rebuild the cell types or menus; those keep the defaults object given to
        /// vSetConfigObject.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;
                vResizeGroupSpread();
                vResizeGroupPointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rescales both grids from their current column widths rather than from the baselines, so
        /// the user's relative column sizes are kept.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                vResizeGroupSpreadByCurrentWidth();
                vResizeGroupPointSpreadByCurrentWidth();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The panel ID is stored first because every helper reads byteSelPanelID_p. Groups are
        /// bound and the active cell is set before the point filter runs, because the filter reads
        /// the selected group rows from the group grid.
        /// </summary>
        public void vPopulateGroupsList(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;
                vPopulateGroups();
                vFilterGroupPointSpread();
                DisableControls(_bytePanelID);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Hides the Allow System Override and Voice columns for IFP75, IFP25 and every type whose
        /// enum value lies from IFP300 to IFP2100, and shows them for all other types. The lookups
        /// depend on clsLang returning strings that the Columns indexer resolves to these two
        /// columns.
        /// </summary>
        private void DisableControls(byte _bytePanelID)
        {
            try
            {
                PanelType ePanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(_bytePanelID, PanelManager.currentPanel.CurrentPanelsLoadedList);
                if (ePanelType == PanelType.IFP75
                    || (ePanelType >= PanelType.IFP300 && ePanelType <= PanelType.IFP2100)
                    || ePanelType == PanelType.IFP25)
                {
                    fpGroupList_Sheet.Columns[clsLang.strGetValue(clsLang.SKSS_ALLOW_SYS_OVERRIDE)].Visible = false;
                    fpGroupList_Sheet.Columns[clsLang.strGetValue(clsLang.SKSS_VOICE_COLUMN_GROUPS)].Visible = false;
                }
                else
                {
                    fpGroupList_Sheet.Columns[clsLang.strGetValue(clsLang.SKSS_ALLOW_SYS_OVERRIDE)].Visible = true;
                    fpGroupList_Sheet.Columns[clsLang.strGetValue(clsLang.SKSS_VOICE_COLUMN_GROUPS)].Visible = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Applies the given skin to both grids, replacing the skins set in InitializeComponent.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(fpGroupList);
                _spSkin.Apply(fpGroupPointList);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region "Private Methods"

        /// <summary>
        /// Finds the row whose GroupID equals the group last stored for this panel in
        /// ucParent_p.htGroupSelections_f, and falls back to row 0.
        /// </summary>
        private void vSetLastSelectedGroup()
        {
            int iLastSelGroupID;

            // Convert.ToInt16 of a missing entry (null) gives 0. This read sits outside the try,
            // so a value that cannot be converted throws back to vPopulateGroups, which logs it.
            iLastSelGroupID = Convert.ToInt16(ucParent_p.htGroupSelections_f[byteSelPanelID_p]);

            try
            {
                iCurrGroupRow_p = 0;
                for (int iRowCount = 0; iRowCount < fpGroupList_Sheet.Rows.Count; iRowCount++)
                {
                    if (Convert.ToInt32(fpGroupList_Sheet.Cells[iRowCount, fpGroupList_Sheet.Columns["GroupID"].Index].Value) == iLastSelGroupID)
                    {
                        iCurrGroupRow_p = iRowCount;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Localises the visible texts and sets up the grid tooltips: they appear after 1000 ms,
        /// stay for 5000 ms and reappear after 500 ms when the pointer moves between controls. The
        /// column indices follow the designer order: group sheet 0 Group, 1 Name, 3 Voice, 4 Voice
        /// Switch; point sheet 2 Point ID, 3 Name, 5 Type, 7 Zone, 8 Group, 13 Accessory Options.
        /// The override and cadence columns keep their designer labels.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(fpGroupList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                tpToolTip_p.SetToolTip(fpGroupPointList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                fpGroupList_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                fpGroupList_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpGroupList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_VOICE);
                fpGroupList_Sheet.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_VOICESWITCH);
                (this.fpGroupList_Sheet.Columns.Get(4).CellType as FarPoint.Win.Spread.CellType.NumberCellType).NullDisplay = "None";
                gbGroupPointsFilter.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPNT);
                cbPointsInSelGrp.Text = clsLang.strGetValue(clsLang.SKSS_PTSSELGRP);
                cbPointsInOtherGrp.Text = clsLang.strGetValue(clsLang.SKSS_PTSOTHGRP);
                cbGrpInitiation.Text = clsLang.strGetValue(clsLang.SKSS_INITIATION);
                cbGrpModule.Text = clsLang.strGetValue(clsLang.SKSS_MODULE);
                cbGrpSensor.Text = clsLang.strGetValue(clsLang.SKSS_SENSOR);
                cbGrpSysIO.Text = clsLang.strGetValue(clsLang.SKSS_SYSIO);
                cbGroupUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);
                lblOutputGroupPoints.Text = clsLang.strGetValue(clsLang.SKSS_POINTS);
                fpGroupPointList_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_POINTID);
                fpGroupPointList_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpGroupPointList_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                fpGroupPointList_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                fpGroupPointList_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                fpGroupPointList_Sheet1.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);
                cmiAddGroup.Text = clsLang.strGetValue(clsLang.SKSS_ADDNEWGRP);
                cmiDeleteGroup.Text = clsLang.strGetValue(clsLang.SKSS_DELETEGRP);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Maps each grid column to a field of the Group or Point table. With AutoGenerateColumns
        /// off in InitializeComponent, these DataField names decide which field fills each column
        /// once a DataSource is set. The yes/no and cadence cell types are built from
        /// objdsConfigDefaults_p, so it must be assigned before this runs.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                fpGroupList_Sheet.Columns["GroupID"].DataField = "number";
                fpGroupList_Sheet.Columns["GroupName"].DataField = "name";
                fpGroupList_Sheet.Columns["Voice"].DataField = "voice";
                fpGroupList_Sheet.Columns["Voice"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                fpGroupList_Sheet.Columns["Allow System Override"].DataField = "systemOverride";
                fpGroupList_Sheet.Columns["Allow System Override"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                fpGroupList_Sheet.Columns["Use Activation Cadence"].DataField = "useActivationCadence";
                fpGroupList_Sheet.Columns["Use Activation Cadence"].CellType = new YesNoCellType(objdsConfigDefaults_p);
                fpGroupList_Sheet.Columns["Activation Cadence"].DataField = "activationCadence";
                fpGroupList_Sheet.Columns["Activation Cadence"].CellType = new OutputCadenceCellType(objdsConfigDefaults_p);
                fpGroupList_Sheet.Columns["Voice Switch"].DataField = "which788xSwitchLED";
                fpGroupPointList_Sheet1.Columns["SKId"].DataField = "SKId";
                fpGroupPointList_Sheet1.Columns["PointID"].DataField = "number";
                fpGroupPointList_Sheet1.Columns["Name"].DataField = "name";
                fpGroupPointList_Sheet1.Columns["TypeID"].DataField = "type";
                fpGroupPointList_Sheet1.Columns["FunctionID"].DataField = "function";
                fpGroupPointList_Sheet1.Columns["AccesoryFunction"].DataField = "accFunction";
                fpGroupPointList_Sheet1.Columns["SingleStat"].DataField = "fSingleStat";
                fpGroupPointList_Sheet1.Columns["MultiStat"].DataField = "fMultiStat";
                fpGroupPointList_Sheet1.Columns["Latching"].DataField = "fLatching";
                fpGroupPointList_Sheet1.Columns["ZoneID"].DataField = "zone";
                fpGroupPointList_Sheet1.Columns["GroupID"].DataField = "opg";
                // The group column of the point sheet shows the opg field through GroupCellType.
                fpGroupPointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();
                fpGroupPointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                fpGroupPointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                fpGroupPointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fill_Yes_No returns two parallel lists: the second gives each item's text and the first
        /// gives its Tag. The menu handlers pass that Tag to Convert.ToBoolean, so the first list
        /// must be at least as long as the second and must hold boolean text. The same items are
        /// built three times because a ToolStripItem belongs to one ToolStrip at a time, and adding
        /// it to another strip removes it from the first.
        /// </summary>
        private void vFillContextMenu()
        {
            System.Collections.Generic.List<string> lststrSwitch = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> lststrCadence = new System.Collections.Generic.List<string>();
            int I = 0;
            ToolStripMenuItem menuItem = new ToolStripMenuItem();
            try
            {
                objdsConfigDefaults_p.Fill_Yes_No(ref lststrSwitch, ref lststrCadence);

                for (I = 0; I < lststrCadence.Count; I++)
                {
                    string strItemName = @"cmi" + lststrCadence[I];
                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = strItemName;
                    menuItem.Text = lststrCadence[I];
                    menuItem.Tag = lststrSwitch[I];
                    this.cmVoiceGroup.Items.Add(menuItem);
                }

                for (I = 0; I < lststrCadence.Count; I++)
                {
                    string strItemName = @"cmi" + lststrCadence[I];
                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = strItemName;
                    menuItem.Text = lststrCadence[I];
                    menuItem.Tag = lststrSwitch[I];
                    this.cmOverrideGroup.Items.Add(menuItem);
                }

                for (I = 0; I < lststrCadence.Count; I++)
                {
                    string strItemName = @"cmi" + lststrCadence[I];
                    menuItem = new ToolStripMenuItem();
                    menuItem.Name = strItemName;
                    menuItem.Text = lststrCadence[I];
                    menuItem.Tag = lststrSwitch[I];
                    this.cmTemplateCadence.Items.Add(menuItem);
                }

                // Fill_Mapping_Station_Cadence fills its lists the other way round: the second
                // list gives the text and the first gives the Tag, which
                // cmVoiceCadenceGroup_Clicked converts to Int16. The inner try keeps a failure
                // here from affecting the three yes/no menus already built; in that case
                // cmActiveCadence is left empty or partly filled.
                lststrCadence = new System.Collections.Generic.List<string>();
                lststrSwitch = new System.Collections.Generic.List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Mapping_Station_Cadence(ref lststrCadence, ref lststrSwitch);
                    for (I = 0; I < lststrSwitch.Count; I++)
                    {
                        string strItemName = @"cmi" + lststrSwitch[I];
                        menuItem = new ToolStripMenuItem();
                        menuItem.Name = strItemName;
                        menuItem.Tag = lststrCadence[I];
                        menuItem.Text = lststrSwitch[I];
                        this.cmActiveCadence.Items.Add(menuItem);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds the group grid to this panel's visible rows of the Group table, sorted by group
        /// number. The Voice Switch column is shown only when at least one listed group has Voice
        /// set. When FindGroupSKID returns -1, nothing changes and the grid keeps its previous
        /// source.
        /// </summary>
        private void vPopulateGroups()
        {
            try
            {
                String strFilter = string.Empty;
                int iSKID = PanelManager.currentPanel.FindGroupSKID(byteSelPanelID_p);
                if (iSKID != -1)
                {
                    // For an SKId of 3 the filter reads "[SKId] = 3 AND [visible] = True", because
                    // bool.ToString gives "True".
                    strFilter = "[SKId] = " + iSKID.ToString();
                    strFilter = strFilter + " AND [visible] = " + true.ToString();
                    // The BindingSource applies the filter and sort without reordering the table's
                    // rows, and cell edits in the grid go to the bound DataRows.
                    DataTable dtTable = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Group"];
                    BindingSource src = new BindingSource();
                    src.DataSource = dtTable;
                    src.Filter = strFilter;
                    src.Sort = "number ASC";
                    this.fpGroupList_Sheet.DataSource = src;

                    // The column is hidden first and re-shown by the scan below, so a panel with
                    // no voice group ends with the column hidden.
                    fpGroupList_Sheet.Columns["Voice Switch"].Visible = false;
                    for (int iRow = 0; iRow < this.fpGroupList_Sheet.Rows.Count; iRow++)
                    {
                        if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice"].Index].Value))
                        {
                            this.fpGroupList_Sheet.Columns["Voice Switch"].Visible = true;
                            break;
                        }
                    }
                    // The active cell moves to the restored group's GroupID cell.
                    // vGetGroupSelections falls back to that cell when no range is selected.
                    vSetLastSelectedGroup();
                    this.fpGroupList_Sheet.SetActiveCell(iCurrGroupRow_p, fpGroupList_Sheet.Columns["GroupID"].Index);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebinds the point grid to the whole Point table and filters it by the check boxes and by
        /// the group numbers of the selected rows, using the expression built by
        /// GetOutputGroupFilter. Rows are then sorted ascending by the PointIDDes column.
        /// </summary>
        private void vFilterGroupPointSpread()
        {
            try
            {
                // vSetGroupFilters runs before the check boxes are read because it may force
                // Module and Sensor on. Checking a box that was clear raises its CheckedChanged
                // handler, which enters this method once more before this call continues.
                vSetGroupFilters();
                int iIndex = 0;
                String strFilter = string.Empty;
                // Reads the group grid's selection into lstiSelRow_p, overwriting any shared
                // selection fields last set by the point grid.
                vGetGroupSelections();
                DataTable dt = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Point"];

                // A fresh BindingSource on each call means the filter below starts from all
                // points. If a later step throws, the catch leaves the sheet bound to this
                // unfiltered source.
                BindingSource src = new BindingSource();
                src.DataSource = dt;
                fpGroupPointList_Sheet1.DataSource = src;

                System.Collections.Generic.List<int> lstiSelGID = new System.Collections.Generic.List<int>();
                for (iIndex = 0; iIndex < lstiSelRow_p.Count; iIndex++)
                {
                    // Converts each selected row's GroupID to an unsigned 16-bit number; an empty
                    // cell gives 0.
                    lstiSelGID.Add(Convert.ToUInt16(fpGroupList_Sheet.Cells[lstiSelRow_p[iIndex], fpGroupList_Sheet.Columns["GroupID"].Index].Value));
                }

                src.Filter = PanelManager.currentPanel.GetOutputGroupFilter(byteSelPanelID_p, cbPointsInSelGrp.Checked, cbPointsInOtherGrp.Checked, lstiSelGID, cbGrpModule.Checked, cbGrpSensor.Checked, cbGrpInitiation.Checked, cbGrpSysIO.Checked, cbGroupUnused.Checked);

                // Sorts ascending by the displayed point number and shows the sort indicator.
                fpGroupPointList_Sheet1.AutoSortColumn(this.fpGroupPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// For a C48 parent protocol, Module and Sensor are forced on and locked, so those point
        /// kinds stay in the filter. For other protocols the boxes are unlocked but keep their
        /// current state.
        /// </summary>
        private void vSetGroupFilters()
        {
            try
            {
                if (ucParent_p.eDeviceProtocol_f == clsSharedProp.eDeviceProtocol.C48)
                {
                    cbGrpModule.Checked = true;
                    cbGrpSensor.Checked = true;
                    cbGrpModule.Enabled = false;
                    cbGrpSensor.Enabled = false;
                }
                else
                {
                    cbGrpModule.Enabled = true;
                    cbGrpSensor.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Starting value for the switch dialog: the active cell's value when present, otherwise
        /// the eActvnCdns_DefaultValue constant as an unsigned 16-bit number. Errors are logged,
        /// and whatever value was reached is returned.
        /// </summary>
        private object objGetSwitchSettingValue()
        {
            object objSwitchVal = null;
            try
            {
                objSwitchVal = Convert.ToUInt16((int)eMinMaxMiscConstants.eActvnCdns_DefaultValue);
                if (fpGroupList_Sheet.ActiveCell.Value != null)
                    objSwitchVal = fpGroupList_Sheet.ActiveCell.Value;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
            return objSwitchVal;
        }

        /// <summary>
        /// Reports whether any non-voice group row carries the given switch number. A null switch
        /// cell converts to 0, so a switchID of 0 matches any non-voice row whose switch is empty.
        /// </summary>
        bool isSwitchUsedNonVoiceGroup (int switchID)
        {
            for (int iRow = 0; iRow < this.fpGroupList_Sheet.Rows.Count; iRow++)
            {
                Int32 val = Convert.ToInt32(fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value);
                if (val == switchID && !Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice"].Index].Value))
                    return true;

            }
            return false;
        }

        /// <summary>
        /// Sets the switch number of the selected rows. bCanAssignSwitchValue gates the whole
        /// action. If any selected voice row's current switch is also on a non-voice group, one
        /// Yes/No prompt decides whether to continue. The frmIP dialog opens with the typed digit
        /// or the current value; on OK each selected row is updated, and then ApplySwitchRules
        /// removes switches that no voice group backs.
        /// </summary>
        private void vSetSwitchSettingValue(string _strEnterVal)
        {
            try
            {
                if (bCanAssignSwitchValue())
                {
                    DialogResult result = DialogResult.Yes;
                    // Stops at the first conflicting row, so the prompt is shown at most once.
                    for (int I = lstiSelRow_p.Count; I > 0; I--)
                    {
                        int iRow = lstiSelRow_p[I-1];
                        if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice"].Index].Value) &&
                            isSwitchUsedNonVoiceGroup(Convert.ToInt32(fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value)))
                        {
                            result = MessageBox.Show("Are you sure you want to change the switch? It will remove this switch from non-voice groups.","Change Switch",MessageBoxButtons.YesNo);
                            break;
                        }
                    }

                    if (result == DialogResult.Yes)
                    {
                        frmIP frmSW = new frmIP("Switch Setting");

                        // A digit typed in fpGroupList_KeyPress arrives here as _strEnterVal; a
                        // right click or a space passes null.
                        if (_strEnterVal != null)
                            frmSW.objIP_f = _strEnterVal;
                        else
                            frmSW.objIP_f = objGetSwitchSettingValue();
                        if (frmSW.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {

                                // iSelCol_p is the Voice Switch column here, because both callers
                                // reach this method only when that column holds the selection.
                                for (int I = lstiSelRow_p.Count; I > 0; I--)
                                {
                                    int iRow = lstiSelRow_p[I - 1];
                                    // Voice rows take the entered value; this line does not write
                                    // non-voice rows.
                                    if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice"].Index].Value) && frmSW.objIP_f != null)
                                        fpGroupList_Sheet.Cells[iRow, iSelCol_p].Value = frmSW.objIP_f;

                                    // An empty entry on a non-voice row clears its switch and,
                                    // unless its template flag is set, its activation cadence as
                                    // well.
                                    if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice"].Index].Value) && frmSW.objIP_f == null)
                                    {
                                        fpGroupList_Sheet.Cells[iRow, iSelCol_p].Value = null;
                                        if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value))
                                            fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;

                                    }
                                    /*
                                     * For ECS Panel, assigning same switch ID for all the Voice OPGs
                                     */
                                    else if (PanelManager.currentPanel.IsECSEnabled(byteSelPanelID_p) && frmSW.objIP_f != null)
                                    {
                                        // On an ECS panel, a row takes the entered switch only
                                        // when some voice row already carries that number. A
                                        // non-voice row that receives it with no cadence gets
                                        // cadence 0.
                                        for (int j = 0; j < this.fpGroupList_Sheet.RowCount; j++)
                                        {
                                            if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Voice"].Index].Value)
                                                && Convert.ToBoolean(this.fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value.ToString() == frmSW.objIP_f.ToString()))
                                            {
                                                fpGroupList_Sheet.Cells[iRow, iSelCol_p].Value = frmSW.objIP_f;

                                                if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Voice"].Index].Value) && fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value == null)
                                                    fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = 0;
                                            }
                                        }

                                    }

                                }
                                // Runs after all rows are written, so the pruning sees the final
                                // switch assignments.
                                ApplySwitchRules();
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                            }

                        }
                    }
                }
                else
                {
                    // Reached when no selected row has a value in the column and the panel is not
                    // ECS-enabled.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SWITCHASSIGNED), clsLang.strGetValue(clsLang.SKSS_GROUP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Clears switches from non-voice rows that no voice group supports. On an ECS panel, a
        /// non-voice row keeps its switch only if some voice row has the same number; otherwise its
        /// switch is cleared, and its cadence too unless Use Activation Cadence is set. On other
        /// panels, every non-voice row loses its switch. Example on ECS: a voice row has switch 5
        /// and two non-voice rows have 5 and 7; the row with 5 keeps it and the row with 7 is
        /// cleared.
        /// </summary>
        void ApplySwitchRules()
        {
            Int32 ftmp = -1;
            for (int j = 0; j < this.fpGroupList_Sheet.RowCount; j++)
            {
                ftmp = -1;
                if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Voice"].Index].Value))
                {
                    /*If the selected OPG is not a Voice OPG
                     * Check for switch ID from other OPGs in ECS Panel
                     */
                    if (PanelManager.currentPanel.IsECSEnabled(byteSelPanelID_p))
                    {
                        for (int i = 0; i < this.fpGroupList_Sheet.RowCount; i++)
                        {
                            if (Convert.ToBoolean(this.fpGroupList_Sheet.Cells[i, fpGroupList_Sheet.Columns["Voice"].Index].Value))
                            {
                                // _svalue comes from non-voice row j and _switchValue from voice
                                // row i. Null cells convert to 0, so a non-voice row with no
                                // switch also matches a voice row with no switch.
                                Int16 _svalue = Convert.ToInt16(this.fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value);
                                Int32 _switchValue = Convert.ToInt16(this.fpGroupList_Sheet.Cells[i, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value);
                                if (_svalue == _switchValue)
                                {
                                    ftmp = i;
                                    break;
                                }
                            }
                        }
                        /*If no voice OPG uses the switch ID, clear it*/
                        if (ftmp == -1)
                        {
                            fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                            if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value))
                                fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                        }
                    }
                    else
                    /*For non ECS Panels*/
                    {
                        fpGroupList_Sheet.Cells[j, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any selected row already has a value in the selected column, or when
        /// the panel is ECS-enabled and at least one row is selected. An empty selection or an
        /// exception gives false.
        /// </summary>
        private bool bCanAssignSwitchValue()
        {
            bool bCanAssign = false;
            try
            {
                for (int I = lstiSelRow_p.Count; I > 0; I--)
                {
                    int iRow = lstiSelRow_p[I - 1];
                    if (this.fpGroupList_Sheet.Cells[iRow, iSelCol_p].Value != null )
                    {
                        bCanAssign = true;
                        break;
                    }
                    else if(PanelManager.currentPanel.IsECSEnabled(byteSelPanelID_p))
                    {
                        bCanAssign = true;
                        break;
                    }
                    else
                        continue;

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bCanAssign;
        }

        /// <summary>
        /// Turns the group grid's selection into lstiSelRow_p and iSelCol_p. Every range must start
        /// in the same column and be one column wide; otherwise iSelColCount_p becomes -1 and the
        /// list is left empty. Example: one range starting at row 2 with 3 rows and another at row
        /// 0 with 1 row, both in one column, give rows 2, 3, 4, 0, sorted to 0, 2, 3, 4. With no
        /// ranges, the active row alone is used.
        /// </summary>
        private void vGetGroupSelections()
        {
            // This read happens before the try, so an exception from GetSelections itself is not
            // caught here.
            acrArr_p = fpGroupList_Sheet.GetSelections();

            try
            {
                if (acrArr_p != null)
                {
                    lstiSelRow_p = new System.Collections.Generic.List<int>();

                    int I = 0, J = 0;
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    if (acrArr_p.Length != 0)
                    {
                        int iCol = acrArr_p[0].Column;
                        for (J = 0; J < acrArr_p.Length; J++)
                        {
                            if (acrArr_p[J].Column == iCol)
                            {
                                if (acrArr_p[J].ColumnCount > 1)
                                {
                                    iSelColCount_p = -1;
                                    return;
                                }
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }

                        // The column is taken from the active cell, not from the ranges.
                        if (iSelColCount_p == 1)
                        {
                            iSelCol_p = fpGroupList_Sheet.ActiveColumnIndex;

                            for (J = 0; J < acrArr_p.Length; J++)
                            {
                                iSelRowCount_p = acrArr_p[J].RowCount;
                                iRow_p = acrArr_p[J].Row;
                                // The code treats Row and RowCount both equal to -1 as a
                                // whole-column selection and expands it to every row of the sheet.
                                if (acrArr_p[J].Row == -1 && acrArr_p[J].RowCount == -1)
                                {
                                    iSelRowCount_p = fpGroupList_Sheet.RowCount;
                                    iRow_p = 0;
                                }

                                for (I = iRow_p; I < (iRow_p + iSelRowCount_p); I++)
                                    lstiSelRow_p.Add(I);
                            }
                        }
                        // To get record wise selection not in selected sequence but ordered wise
                        lstiSelRow_p.Sort();
                    }
                    else
                    {
                        // With no ranges, the active cell counts as a one-row, one-column
                        // selection. With no active row, the list stays empty and iSelColCount_p
                        // stays 0.
                        if (fpGroupList_Sheet.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = fpGroupList_Sheet.ActiveColumnIndex;
                            lstiSelRow_p.Add(fpGroupList_Sheet.ActiveRowIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A value of 0 makes the click and key handlers skip their column switch.
                iSelColCount_p = 0;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes the chosen yes/no tag into each selected cell and mirrors it as a boolean into
        /// Allow System Override. It is reached from cmOverrideGroup_ItemClicked, so iSelCol_p is
        /// that column and the string is replaced by a bool; true also makes the column visible.
        /// AcceptChanges then commits every pending change in the config dataset. If the column was
        /// hidden before, widths are rebuilt from the baselines; otherwise they are scaled from the
        /// current widths.
        /// </summary>
        private void vSetOverrideGroupCellValue(string _strTag)
        {
            try
            {
                int I = 0, J = 0;

                // Captured before the loop because the loop can make the column visible.
                bool bWasVisibile = fpGroupList_Sheet.Columns["Allow System Override"].Visible;

                bool bNewValue = Convert.ToBoolean(_strTag);
                bool bCanChangeToVoice = true;

                for (I = lstiSelRow_p.Count; I > 0 && bCanChangeToVoice; I--)
                {
                    J = lstiSelRow_p[I - 1];

                    fpGroupList_Sheet.Cells[J, iSelCol_p].Value = _strTag;

                    if (Convert.ToBoolean(fpGroupList_Sheet.Cells[J, iSelCol_p].Value))
                    {
                        this.fpGroupList_Sheet.Columns["Allow System Override"].Visible = true;
                        this.fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Allow System Override"].Index].Value = true;
                    }
                    else if (!Convert.ToBoolean(fpGroupList_Sheet.Cells[J, iSelCol_p].Value))
                    {
                        this.fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Allow System Override"].Index].Value = false;
                    }
                }

                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
                if (!bWasVisibile)
                {
                    this.vResizeGroupSpread();
                }
                else
                {
                    this.vResizeGroupSpreadByCurrentWidth();
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Switches the selected groups between voice and non-voice. The first pass asks
        /// CanAssignVoice about each row; on the first refusal it shows the message for that
        /// direction and stops, and the loop conditions then skip the second pass, so no selected
        /// row is written. The second pass writes the tag and updates the switch and cadence cells.
        /// ApplySwitchRules, AcceptChanges and a resize follow.
        /// </summary>
        private void vSetVoiceGroupCellValue(string _strTag)
        {
            try
            {
                int I = 0, J = 0;
                // Captured before the passes because making a group voice shows this column.
                bool bWasVisibile = fpGroupList_Sheet.Columns["Voice Switch"].Visible;

                bool bNewValue = Convert.ToBoolean(_strTag);
                bool bCanChangeToVoice = true;

                Int32 _progid;

                for (I = lstiSelRow_p.Count; I > 0 && bCanChangeToVoice; I--)
                {
                    J = lstiSelRow_p[I - 1];
                    // Column 0 is the GroupID column in the designer layout.
                    _progid = Convert.ToInt16(this.fpGroupList_Sheet.Cells[J, 0].Value);
                    bCanChangeToVoice = PanelManager.currentPanel.CanAssignVoice(byteSelPanelID_p, _progid, bNewValue);

                    if (!bCanChangeToVoice)
                    {
                        if (bNewValue == true)
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_VGTONVDERROR), clsLang.strGetValue(clsLang.SKSS_CHVOICEGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        else
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NVGTOVDERROR), clsLang.strGetValue(clsLang.SKSS_CHVOICEGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                }

                for (I = lstiSelRow_p.Count; I > 0 && bCanChangeToVoice; I--)
                {
                    J = lstiSelRow_p[I - 1];

                    fpGroupList_Sheet.Cells[J, iSelCol_p].Value = _strTag;

                    // A group that becomes voice gets the first free voice switch and loses its
                    // template and cadence settings.
                    if (Convert.ToBoolean(fpGroupList_Sheet.Cells[J, iSelCol_p].Value))
                    {
                        fpGroupList_Sheet.Columns["Voice Switch"].Visible = true;

                        bool isvSwitchAssigned = false;
                        // assigns the first voice switch id that is not in use
                        for (int j = 1; j < 65 && !isvSwitchAssigned; j++)
                        {
                            // IsSwitchUsed takes a zero-based index, while the cell stores j from
                            // 1 to 64. For example, if indexes 0 and 1 are in use, index 2 is free
                            // and the cell receives 3.
                            if (!PanelManager.tempPanel.IsSwitchUsed(false, true, j - 1))
                            {
                                fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = j;
                                isvSwitchAssigned = true;
                            }
                        }

                        // When all 64 switches are in use, the group still becomes voice but has
                        // no switch.
                        if (!isvSwitchAssigned)
                        {
                            MessageBox.Show("The voice switches are all in use, please free up a voice group and try again");
                            fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                        }

                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = null;
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    else if (!Convert.ToBoolean(fpGroupList_Sheet.Cells[J, iSelCol_p].Value))
                    {
                        // A group that stops being voice loses its switch and cadence, and its
                        // template flag is set to false.
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value = null;
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = false;
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                }

                // Prunes non-voice switches that the change left without a matching voice group.
                ApplySwitchRules();
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
                if (!bWasVisibile)
                {
                    this.vResizeGroupSpread();
                }
                else
                {
                    this.vResizeGroupSpreadByCurrentWidth();
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets the template-cadence flag on each selected row, then normalises the cadence cells.
        /// Voice rows get both cells cleared, so a voice group ends this call with neither value. A
        /// non-voice row switched to true with no cadence gets cadence 0. A non-voice row switched
        /// to false with no switch and a cadence loses the cadence; for example, cadence 2 with tag
        /// false becomes null.
        /// </summary>
        private void vSetUseActivationCadenceCellValue(string _strTag)
        {
            try
            {
                int I = 0, J = 0;

                for (I = lstiSelRow_p.Count; I > 0; I--)
                {
                    J = lstiSelRow_p[I - 1];

                    fpGroupList_Sheet.Cells[J, iSelCol_p].Value = _strTag;

                    if (Convert.ToBoolean(fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice"].Index].Value))
                    {
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = null;
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                    if (!Convert.ToBoolean(fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice"].Index].Value) && Convert.ToBoolean(_strTag) && fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value == null)
                    {
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = 0;
                    }
                    if (!Convert.ToBoolean(fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice"].Index].Value) && !Convert.ToBoolean(_strTag) && fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value == null && fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value != null)
                    {
                        fpGroupList_Sheet.Cells[J, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                    }
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Stores the active row's group number in the parent's per-panel table, which
        /// vSetLastSelectedGroup reads on the next populate, and then refilters the point grid for
        /// the new selection.
        /// </summary>
        private void fpGroupList_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            ucParent_p.htGroupSelections_f[byteSelPanelID_p] = fpGroupList_Sheet.Cells[fpGroupList_Sheet.ActiveRow.Index, fpGroupList_Sheet.Columns["GroupID"].Index].Value; ;
            vFilterGroupPointSpread();
        }

        /// <summary>
        /// A right click reads the selection. For a one-column selection it either assigns the
        /// matching menu for the grid to show, or opens the name or switch dialog at once. The menu
        /// is cleared first, so a click on a column without a menu shows none.
        /// </summary>
        private void fpGroupList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                fpGroupList.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // A right click outside the selection moves the active cell there, so the
                    // action targets that cell alone; a right click inside the selection keeps the
                    // whole selection.
                    if (!fpGroupList_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        this.fpGroupList_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    vGetGroupSelections();
                    if (iSelColCount_p == 1)
                    {
                        // The cases are the Tag strings set in InitializeComponent and must stay
                        // equal to them.
                        switch (fpGroupList_Sheet.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "GroupID":
                                this.fpGroupList.ContextMenuStrip = this.cmGroup;
                                break;
                            case "GroupName":
                                vSetGroupName(null);
                                break;
                            case "Allow System Override":
                                this.fpGroupList.ContextMenuStrip = cmOverrideGroup;
                                break;
                            case "Voice":
                                this.fpGroupList.ContextMenuStrip = cmVoiceGroup;
                                break;
                            case "Use Activation Cadence":
                                this.fpGroupList.ContextMenuStrip = cmTemplateCadence;
                                break;
                            case "Activation Cadence":
                                this.fpGroupList.ContextMenuStrip = cmActiveCadence;
                                break;
                            case "Voice Switch":
                                vSetSwitchSettingValue(null);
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
        /// Lets typing act like a right click. A letter or space on Group or Voice pops up the
        /// matching menu near the cursor. A letter or digit on Name opens the name dialog starting
        /// with that character, and a space opens it with the current name. A digit on Voice Switch
        /// opens the switch dialog with that digit, and a space opens it with the current value.
        /// Other columns ignore keys.
        /// </summary>
        private void fpGroupList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpGroupList.ContextMenuStrip = null;
                vGetGroupSelections();
                if (iSelColCount_p == 1)
                {
                    Point point = this.PointToClient(Cursor.Position);
                    point.X = this.PointToScreen(point).X;
                    point.Y = this.PointToScreen(point).Y;
                    switch (fpGroupList_Sheet.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "GroupID":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpGroupList.ContextMenuStrip = this.cmGroup;
                                this.cmGroup.Show(point);
                            }
                            break;
                        case "GroupName":
                            if (Char.IsLetterOrDigit(e.KeyChar))
                            {
                                vSetGroupName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetGroupName(null);
                            }
                            break;
                        case "Voice":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.fpGroupList.ContextMenuStrip = this.cmVoiceGroup;
                                this.cmVoiceGroup.Show(point);
                            }
                            break;
                        case "Voice Switch":
                            if (Char.IsNumber(e.KeyChar))
                            {
                                vSetSwitchSettingValue(e.KeyChar.ToString());
                            }
                            else
                                if (e.KeyChar == ' ')
                                    vSetSwitchSettingValue(null);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// While points are dragged over the grid, moves the selection to the single cell under the
        /// cursor, so fpGroupList_DragDrop reads the group under the drop point. A -1 row or column
        /// count is treated as no cell, and the selection is left as it is.
        /// </summary>
        private void fpGroupList_DragOver(object sender, DragEventArgs _drEvnt)
        {
            Point pnDrop = fpGroupList.PointToClient(new Point(_drEvnt.X, _drEvnt.Y));
            CellRange crDrop = fpGroupList.GetCellFromPixel(0, 0, pnDrop.X, pnDrop.Y);
            if ((crDrop.ColumnCount != -1) && (crDrop.RowCount != -1))
            {
                // Only the first selection range is removed; AddSelection then adds the hovered
                // cell.
                CellRange crActiveCell = fpGroupList.ActiveSheet.GetSelection(0);
                if (crActiveCell != null)
                    fpGroupList.ActiveSheet.RemoveSelection(crActiveCell.Row, crActiveCell.Column, crActiveCell.RowCount, crActiveCell.ColumnCount);
                fpGroupList.ActiveSheet.AddSelection(crDrop.Row, crDrop.Column, 1, 1);
            }
        }

        /// <summary>
        /// Accepts only drags whose data is an int greater than 0, which is what
        /// fpGroupPointList_CellClick passes to DoDragDrop as the selected point count. Any other
        /// drag leaves the effect unchanged.
        /// </summary>
        private void fpGroupList_DragEnter(object sender, DragEventArgs _drEvnt)
        {
            if (_drEvnt.Data.GetData(typeof(int)) is int iDragCount && iDragCount > 0)
                _drEvnt.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Passes the group number of the first selected row, which DragOver set to the cell under
        /// the cursor, to ucParent_p.vSetPointGroupIDForDragDrop. An empty selection passes
        /// nothing.
        /// </summary>
        private void fpGroupList_DragDrop(object sender, DragEventArgs _drEvnt)
        {
            vGetGroupSelections();
            if (lstiSelRow_p.Count > 0)
            {
                int intSelGrpID = Convert.ToInt32(fpGroupList_Sheet.Cells[lstiSelRow_p[0], fpGroupList_Sheet.Columns["GroupID"].Index].Value);
                ucParent_p.vSetPointGroupIDForDragDrop(intSelGrpID);
            }
        }

        private void fpGroupList_MouseUp(object sender, MouseEventArgs e)
        {
            fpGroupList.ContextMenuStrip = null;
        }

        /// <summary>
        /// Adds groups unless the row count already equals the maximum for this panel type; for a
        /// maximum of 16 with 16 rows, the message shows "16" in place of %s. After adding,
        /// ResetActivationCadence normalises the cadence cells of the non-voice rows.
        /// </summary>
        private void cmiAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                int iMaxCount = PanelManager.currentPanel.GetMaximumOpgsForPanelType(PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList));
                if (this.fpGroupList_Sheet.RowCount != iMaxCount)
                {
                    vAddGroups();
                    ResetActivationCadence();
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXGRPS).Replace("%s",iMaxCount.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiDeleteGroup_Click(object sender, EventArgs e)
        {
            vDeleteGroups();
        }

        /// <summary>
        /// The Tag holds the boolean text set by vFillContextMenu; the override and template
        /// handlers below pass their Tags the same way.
        /// </summary>
        private void cmVoiceGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetVoiceGroupCellValue(e.ClickedItem.Tag.ToString());
        }

        private void cmOverrideGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetOverrideGroupCellValue(e.ClickedItem.Tag.ToString());
        }

        private void cmTemplateCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetUseActivationCadenceCellValue(e.ClickedItem.Tag.ToString());
        }

        /// <summary>
        /// Applies the chosen cadence number to each selected row whose cell already holds a value;
        /// empty cells, such as those of voice groups, stay empty. For example, a Tag of "3" writes
        /// 3 into every selected non-empty cell.
        /// </summary>
        private void cmVoiceCadenceGroup_Clicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int iSelVal = Convert.ToInt16(e.ClickedItem.Tag.ToString());
            int I = 0, J = 0;
            for (I = lstiSelRow_p.Count; I > 0; I--)
            {
                J = lstiSelRow_p[I - 1];
                if (fpGroupList_Sheet.Cells[J, iSelCol_p].Value != null)
                    fpGroupList_Sheet.Cells[J, iSelCol_p].Value = iSelVal;
            }
        }

        /// <summary>
        /// Opens the add dialog pre-filled with the first free group number, which
        /// GetFirstAvailableGroupID returns and also writes into iGID_p by reference. On OK, the
        /// start number and count go to AddGroup, which returns the number of groups added: a
        /// result above 0 is shown in place of %s, and 0 or less shows an error.
        /// </summary>
        private void vAddGroups()
        {
            int iTotGrpCount = 0;
            frmAddNewZoneRGroup _frm = new frmAddNewZoneRGroup("Group", false, byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
            _frm.iZRGID_f = PanelManager.currentPanel.GetFirstAvailableGroupID(byteSelPanelID_p, ref iGID_p);
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    iGID_f = _frm.iZRGID_f;
                    iNoOfGroups_f = _frm.iNoOfZoneRGroup_f;
                    iTotGrpCount = PanelManager.currentPanel.AddGroup(byteSelPanelID_p, iGID_f, iNoOfGroups_f, PanelManager.currentPanel.CurrentPanelsLoadedList);
                    if (iTotGrpCount > 0)
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_GRPADDED).Replace("%s", iTotGrpCount.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDGRP), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ADDGRPPRBLM), clsLang.strGetValue(clsLang.SKSS_ADDGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// After one confirmation, tries to delete each selected group, from the last row to the
        /// first. A group still referenced by a point is kept with an error, a negative DeleteGroup
        /// result shows a message, and a success sets bNWStrutChanged_f on the parent. Walking from
        /// the highest index keeps the lower indices on the same rows if a deletion removes its row
        /// from the bound view. Each row has its own try, so one failure does not stop the rest.
        /// </summary>
        private void vDeleteGroups()
        {
            if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELGRPCONF), clsLang.strGetValue(clsLang.SKSS_DELGRP), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int iRow = 0;
                for (int i = lstiSelRow_p.Count; i > 0; i--)
                {
                    iRow = lstiSelRow_p[i - 1];
                    try
                    {
                        iGID_f = Convert.ToInt32(fpGroupList_Sheet.Cells[iRow, fpGroupList_Sheet.Columns["GroupID"].Index].Value);
                        if (!PanelManager.currentPanel.GroupIsReferencedByPoint(byteSelPanelID_p, iGID_f))
                        {
                            if (PanelManager.currentPanel.DeleteGroup(byteSelPanelID_p, iGID_f) < 0)
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELGRP1).Replace("%s", iGID_f.ToString()), clsLang.strGetValue(clsLang.SKSS_DELGRP), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                                ucParent_p.bNWStrutChanged_f = true;
                        }
                        else
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_GRPASSIGNED).Replace("%s", iGID_f.ToString()), clsLang.strGetValue(clsLang.SKSS_DELGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                // Records the group that is now active for this panel, then refilters the points
                // against the remaining selection.
                if (fpGroupList_Sheet.ActiveRow != null)
                    ucParent_p.htGroupSelections_f[byteSelPanelID_p] = fpGroupList_Sheet.Cells[fpGroupList_Sheet.ActiveRow.Index, fpGroupList_Sheet.Columns["GroupID"].Index].Value;
                vFilterGroupPointSpread();
            }
        }

        /// <summary>
        /// Returns the text of the active cell. A null cell value makes ToString throw, which is
        /// logged, and an empty string is returned.
        /// </summary>
        private string strGetGroupName()
        {
            string strGroupName = string.Empty;
            try
            {
                strGroupName = fpGroupList_Sheet.ActiveCell.Value.ToString();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return strGroupName;
        }

        /// <summary>
        /// Opens the name dialog with either the typed character, marked by bCharEnter_f, or the
        /// active cell's current name. On OK, the same name is written into the selected column of
        /// every selected row and the parent's bNWStrutChanged_f is set; Cancel changes nothing.
        /// </summary>
        private void vSetGroupName(string _strEnterVal)
        {
            frmZoneRGroupName frm = new frmZoneRGroupName("Group", ucParent_p.objSharedProp_f.currentFlashVersion);
            if (!String.IsNullOrEmpty(_strEnterVal))
            {
                frm.strName_f = _strEnterVal;
                frm.bCharEnter_f = true;
            }
            else
            {
                frm.strName_f = this.strGetGroupName();
                frm.bCharEnter_f = false;
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                string strGroupName = frm.strName_f;
                {
                    try
                    {
                        int I = 0, J = 0;
                        for (I = lstiSelRow_p.Count; I > 0; I--)
                        {
                            J = lstiSelRow_p[I - 1];
                            fpGroupList_Sheet.Cells[J, iSelCol_p].Value = strGroupName;
                        }
                        ucParent_p.bNWStrutChanged_f = true;
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }

        }

        #region "Group Point Spread Events"

        /// <summary>
        /// Calls the parent's copy step and enables Paste, which starts disabled in
        /// InitializeComponent.
        /// </summary>
        private void cmiGroupPointCopy_Click(object sender, EventArgs e)
        {
            try
            {
                ucParent_p.vSetDataViewCopy();
                cmGroupPointCopyPaste.Items["cmiGroupPointPaste"].Enabled = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Calls the parent's paste step and disables Paste until the next copy.
        /// </summary>
        private void cmiGroupPointPaste_Click(object sender, EventArgs e)
        {
            try
            {
                ucParent_p.vSetPoint();
                cmGroupPointCopyPaste.Items["cmiGroupPointPaste"].Enabled = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Collects the selected, visible point rows into a copy of the Point schema and passes
        /// that view and its row count to ucParent_p.vSetDataView. Each row is looked up in the
        /// config again by its SKId and point number, and the first match is imported. With no
        /// ranges, the active row alone is used.
        /// </summary>
        private void vGetGroupPointsSelections()
        {
            try
            {
                acrArr_p = fpGroupPointList_Sheet1.GetSelections();
                if (acrArr_p != null)
                {
                    System.Data.DataRow[] drArr;
                    System.Data.DataRow[] drSelRow;
                    System.Data.DataView dvNew;
                    int iSKID;
                    // Clone copies the columns without the rows, so ImportRow adds copies and the
                    // config table itself is not altered.
                    DataTable dtTable = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["point"].Clone();
                    string strFilter = string.Empty;
                    int ipointid = 0;
                    int I = 0, J = 0;
                    iSelRowCount_p = 0;
                    iSelColCount_p = 0;
                    iSelCol_p = 0;
                    if (acrArr_p.Length != 0)
                    {
                        int iCol = acrArr_p[0].Column;
                        if ((acrArr_p.Length == 1) && (acrArr_p[0].ColumnCount > 1))
                        {
                            iSelColCount_p = -1;
                        }

                        for (J = 0; J < acrArr_p.Length; J++)
                        {
                            if (acrArr_p[J].Column == iCol)
                            {
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                            }
                        }

                        if ((iSelColCount_p == 1) || (iSelColCount_p == 2))
                        {
                            iSelCol_p = fpGroupPointList_Sheet1.ActiveColumnIndex;

                            drArr = new System.Data.DataRow[acrArr_p.Length];
                            for (J = 0; J < acrArr_p.Length; J++)
                            {
                                iSelRowCount_p = acrArr_p[J].RowCount;
                                iRow_p = acrArr_p[J].Row;
                                // Row and RowCount both -1 are expanded to the whole sheet, as in
                                // vGetGroupSelections.
                                if (acrArr_p[J].Row == -1 && acrArr_p[J].RowCount == -1)
                                {
                                    iSelRowCount_p = fpGroupPointList_Sheet1.RowCount;
                                    iRow_p = 0;
                                }

                                for (I = iRow_p; I < (iRow_p + iSelRowCount_p); I++)
                                {
                                    // Rows that are not visible are skipped, so only the points on
                                    // screen are passed on.
                                    if (fpGroupPointList_Sheet1.Rows[I].Visible)
                                    {
                                        iSKID = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[I, fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                                        ipointid = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[I, fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);
                                        drSelRow = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, ipointid, false);
                                       dtTable.ImportRow(drSelRow[0]);
                                    }

                                }
                            }
                            dvNew = dtTable.DefaultView;
                            // iSelRowCount_p becomes the number of imported rows, which the
                            // right-click handler uses when it starts a drag.
                            iSelRowCount_p = dvNew.Count;
                            ucParent_p.vSetDataView(dvNew, iSelRowCount_p);
                        }

                    }
                    else
                    {
                        if (fpGroupPointList_Sheet1.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = fpGroupPointList_Sheet1.ActiveColumnIndex;
                            iSelRowCount_p = 1;
                            J = fpGroupPointList_Sheet1.ActiveRowIndex;
                            iSKID = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[J, fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                            ipointid = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[J, fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);

                            drSelRow = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, ipointid, true);
                            dtTable.ImportRow(drSelRow[0]);

                            dvNew = dtTable.DefaultView;
                            ucParent_p.vSetDataView(dvNew, iSelRowCount_p);

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // A value of -1 makes the click and key handlers skip their column switch.
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A left double click returns the point sheet to Normal mode and clears Group_DoubleClick;
        /// other buttons set the flag.
        /// </summary>
        private void fpGroupPointList_DoubleClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                fpGroupPointList.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
                Group_DoubleClick = false;
            }
            else
            {
                Group_DoubleClick = true;
            }
        }

        /// <summary>
        /// A header click returns the sheet to Normal mode, and after a right click the flag makes
        /// the next click switch it to RowMode. A right click reads the point selection, which also
        /// hands the selected points to ucParent_p, and then dispatches on the column. Name, type,
        /// zone, group and accessory edits go to the parent; other columns start a drag of the
        /// selected points or attach the copy/paste menu. Type and accessory edits refilter the
        /// grid afterwards, so the filter reflects the edited values.
        /// </summary>
        private void fpGroupPointList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.ColumnHeader)
                {
                    fpGroupPointList.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
                    fpGroupPointList.ActiveSheet.SelectionBackColor = Color.DarkGray;
                }
                if (Group_DoubleClick)
                {
                    fpGroupPointList.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
                    fpGroupPointList.ActiveSheet.SelectionBackColor = Color.DarkGray;
                }
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    if (!fpGroupPointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        this.fpGroupPointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    vGetGroupPointsSelections();
                    if (iSelColCount_p == 1)
                    {
                        switch (fpGroupPointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "Name":
                                ucParent_p.vSetPointName(fpGroupPointList_Sheet1.ActiveCell.Value.ToString());
                                break;
                            case "TypeDes":
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterGroupPointSpread();
                                break;
                            case "ZoneID":
                                // -1 is the same value the key handler passes for a space, as
                                // opposed to a typed digit.
                                ucParent_p.vSetPointZoneID(-1);
                                break;
                            case "GroupID":
                                ucParent_p.vSetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                ucParent_p.vSetPointAccesoryOptions();
                                vFilterGroupPointSpread();
                                break;
                            default:
                                {
                                    // A drag starts only when the hit test places the click in the
                                    // viewport's drag-and-drop area and at least one point row was
                                    // collected; the int passed is the value fpGroupList_DragEnter
                                    // checks.
                                    FarPoint.Win.Spread.HitTestInformation hitTest = fpGroupPointList.HitTest(e.X, e.Y);
                                    if (e.Button == MouseButtons.Right && hitTest.ViewportInfo.InDragDrop && iSelRowCount_p > 0)
                                        fpGroupPointList.DoDragDrop(iSelRowCount_p, DragDropEffects.Copy);
                                    else
                                        this.fpGroupPointList.ContextMenuStrip = this.cmGroupPointCopyPaste;
                                }
                                break;
                        }
                    }
                    // Makes the next click in the point grid select whole rows.
                    Group_DoubleClick = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Key presses on the selected column start the same edits as a right click: a letter or
        /// digit begins a name, a digit sets the zone or group directly, and a space opens the edit
        /// with the current value. In other columns, KeyChar 22 and 3, the control characters
        /// produced by Ctrl+V and Ctrl+C, paste or copy points and toggle the Paste item.
        /// </summary>
        private void fpGroupPointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                vGetGroupPointsSelections();
                if (iSelColCount_p == 1)
                {
                    switch (fpGroupPointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "Name":
                            if (Char.IsLetterOrDigit(e.KeyChar))
                            {
                                ucParent_p.vSetPointName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointName(fpGroupPointList_Sheet1.ActiveCell.Value.ToString());
                            }
                            break;
                        case "TypeDes":
                            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterGroupPointSpread();
                            }
                            break;
                        case "ZoneID":
                            if (Char.IsNumber(e.KeyChar))
                            {
                                // A digit key gives its own number; for example, '7' gives zone 7.
                                ucParent_p.vSetPointZoneID((byte)Byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointZoneID(-1);
                            }
                            break;
                        case "GroupID":
                            if (Char.IsNumber(e.KeyChar))
                            {
                                ucParent_p.vSetPointGroupID((byte)Byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointGroupID(-1);
                            }
                            break;
                        case "AccessoryFunctionDes":
                            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointAccesoryOptions();
                            }
                            break;
                        default:
                            if (e.KeyChar == 22)
                            {
                                ucParent_p.vSetPoint();
                                cmGroupPointCopyPaste.Items["cmiGroupPointPaste"].Enabled = false;
                            }
                            if (e.KeyChar == 3)
                            {
                                ucParent_p.vSetDataViewCopy();
                                cmGroupPointCopyPaste.Items["cmiGroupPointPaste"].Enabled = true;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Each filter check box refilters the point grid when it is toggled, through the same
        /// vFilterGroupPointSpread call.
        /// </summary>
        private void cbPointsInSelGrp_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        private void cbPointsInOtherGrp_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        private void cbGrpInitiation_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        private void cbGrpSysIO_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        private void cbGroupUnused_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        private void cbGrpModule_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        private void cbGrpSensor_CheckedChanged(object sender, EventArgs e)
        {
            vFilterGroupPointSpread();
        }

        #endregion

        #region "Resize Methods"



        /// <summary>
        /// Sets the group column widths from the baselines scaled by fDx_p. The scroll bar width
        /// and the scaled widths of the hidden Voice Switch and Allow System Override columns are
        /// shared equally among the visible columns, and the Voice column takes whatever difference
        /// remains. Example: fDx_p 2, five visible columns and Voice Switch hidden with a baseline
        /// of 80 give each visible column an extra 160 / 5 = 32.
        /// </summary>
        private void vResizeGroupSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fScrollSize = 0;
                int iColCount = 0;
                float fTotVisbleColWidth = 0;
                float fVoiceSwitchCol = 0;
                float fOverrideCol = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpGroupList_Sheet.Columns)
                {
                    if (objCol.Visible)
                        iColCount++;
                }
                // The ratio is current width over baseline. Baseline 689 with width 1378 gives
                // 2.0, and width 344.5 gives 0.5.
                if (fpGroupList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpGroupList"]))
                {
                    fDx_p = (float)(this.fpGroupList.Width) / (float)(Convert.ToSingle(htSpreadColWidth_p["fpGroupList"]));
                }
                else if (fpGroupList.Width < Convert.ToSingle(htSpreadColWidth_p["fpGroupList"]))
                {
                    fDx_p = (float)(this.fpGroupList.Width) / (float)(Convert.ToSingle(htSpreadColWidth_p["fpGroupList"]));
                }
                // Example: a 17-pixel scroll bar over 5 visible columns takes 3.4 from each
                // column.
                if (this.fpGroupList.VerticalScrollBar.Size.Width > 0)
                {
                    fScrollSize = (float)(this.fpGroupList.VerticalScrollBar.Size.Width) / (float)iColCount;
                }
                if (!fpGroupList_Sheet.Columns["Voice Switch"].Visible)
                {
                    fVoiceSwitchCol = Convert.ToSingle((Convert.ToSingle(htSpreadColWidth_p["Voice Switch"]) * fDx_p) / iColCount);
                }
                if (!fpGroupList_Sheet.Columns["Allow System Override"].Visible)
                {
                    fOverrideCol += Convert.ToSingle((Convert.ToSingle(htSpreadColWidth_p["Allow System Override"]) * fDx_p) / iColCount);
                }
                foreach (FarPoint.Win.Spread.Column objCol in fpGroupList_Sheet.Columns)
                {
                    if (objCol.Visible)
                    {
                        objCol.Width = (Convert.ToSingle(htSpreadColWidth_p[objCol.Tag.ToString()]) * fDx_p) - fScrollSize + fVoiceSwitchCol + fOverrideCol;
                        fTotVisbleColWidth += objCol.Width;
                    }
                }
                // Voice absorbs whatever the shares and rounding leave over, so the visible widths
                // plus the scroll bar fill the grid width less 2.
                fpGroupList_Sheet.Columns["Voice"].Width += Convert.ToSingle(fpGroupList.Width - (this.fpGroupList.VerticalScrollBar.Size.Width + fTotVisbleColWidth) - 2);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rescales the current visible group widths to fill the grid, less the scroll bar and 3
        /// pixels, but only when they already fit inside the grid width; wider totals are left
        /// unchanged. Example: a 700-pixel grid with a 17-pixel scroll bar targets 680, so a total
        /// of 620 gives a factor of 680/620, about 1.097.
        /// </summary>
        private void vResizeGroupSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fTotColWidth = 0f;
                float fRowHeaderWidth = 0f;
                int iRealUIWidth = 0;
                int iColCount = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpGroupList_Sheet.Columns)
                {
                    if (objCol.Visible)
                        fTotColWidth += fpGroupList_Sheet.Columns[objCol.Index].Width;
                }
                iRealUIWidth = fpGroupList.Width;
                if (fTotColWidth <= iRealUIWidth)
                {
                    iRealUIWidth = iRealUIWidth - this.fpGroupList.VerticalScrollBar.Size.Width - 3;
                    double fFactor;
                    if (fpGroupList.Width >= fTotColWidth)
                        fFactor = (Convert.ToDouble(iRealUIWidth)) / (Convert.ToDouble(fTotColWidth));
                    else
                        fFactor = (Convert.ToDouble(fTotColWidth)) / (Convert.ToDouble(iRealUIWidth));
                    foreach (FarPoint.Win.Spread.Column objCol in fpGroupList_Sheet.Columns)
                    {
                        if (objCol.Visible)
                        {
                            fTotColWidth = (Convert.ToSingle(fpGroupList_Sheet.Columns[objCol.Index].Width * fFactor));
                            fpGroupList_Sheet.Columns[objCol.Index].Width = fTotColWidth;
                            fRowHeaderWidth += fTotColWidth;
                            iColCount++;
                        }
                    }
                    // Spreads any remaining difference between the scaled total and the target
                    // equally over the visible columns.
                    if (fRowHeaderWidth >= iRealUIWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpGroupList_Sheet.Columns)
                        {
                            if (objCol.Visible)
                            {
                                try
                                {
                                    fpGroupList_Sheet.Columns[objCol.Index].Width = fpGroupList_Sheet.Columns[objCol.Index].Width - ((fRowHeaderWidth - iRealUIWidth) / iColCount);
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                        }
                    }
                    else if (fRowHeaderWidth < iRealUIWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpGroupList_Sheet.Columns)
                        {
                            if (objCol.Visible)
                            {
                                try
                                {
                                    fpGroupList_Sheet.Columns[objCol.Index].Width = fpGroupList_Sheet.Columns[objCol.Index].Width + ((iRealUIWidth - fRowHeaderWidth) / iColCount);
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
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
        /// Point grid version of vResizeGroupSpread. Baselines are keyed with the
        /// "fpGroupPointList" prefix, hidden columns are not redistributed, and TypeDes takes the
        /// remaining difference. Example: a baseline of 513 and a width of 1026 give fDx_p 2, so
        /// Name's baseline of 150 becomes 300 less its scroll bar share.
        /// </summary>
        private void vResizeGroupPointSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fScrollSize = 0;
                int iColCount = 0;
                float fTotVisbleColWidth = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpGroupPointList_Sheet1.Columns)
                {
                    if (objCol.Visible)
                        iColCount++;
                }
                if (fpGroupPointList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpGroupPointList"]))
                {
                    fDx_p = (float)(this.fpGroupPointList.Width) / (float)(Convert.ToSingle(htSpreadColWidth_p["fpGroupPointList"]));
                }
                else if (fpGroupPointList.Width < Convert.ToSingle(htSpreadColWidth_p["fpGroupPointList"]))
                {
                    fDx_p = (float)(this.fpGroupPointList.Width) / (float)(Convert.ToSingle(htSpreadColWidth_p["fpGroupPointList"]));
                }
                if (this.fpGroupPointList.VerticalScrollBar.Size.Width > 0)
                {
                    fScrollSize = (float)(this.fpGroupPointList.VerticalScrollBar.Size.Width) / (float)iColCount;
                }
                foreach (FarPoint.Win.Spread.Column objCol in fpGroupPointList_Sheet1.Columns)
                {
                    if (objCol.Visible)
                    {
                        objCol.Width = Convert.ToSingle(htSpreadColWidth_p["fpGroupPointList" + objCol.Tag.ToString()]) * fDx_p - fScrollSize;
                        fTotVisbleColWidth += objCol.Width;
                    }
                }
                fpGroupPointList_Sheet1.Columns["TypeDes"].Width += Convert.ToSingle(fpGroupPointList.Width - (this.fpGroupPointList.VerticalScrollBar.Size.Width + fTotVisbleColWidth) - 2);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Point grid version of vResizeGroupSpreadByCurrentWidth, with the same fit check, the
        /// same 3-pixel margin and the same even correction.
        /// </summary>
        private void vResizeGroupPointSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fTotColWidth = 0f;
                float fRowHeaderWidth = 0f;
                int iRealUIWidth = 0;
                int iColCount = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpGroupPointList_Sheet1.Columns)
                {
                    if (objCol.Visible)
                        fTotColWidth += fpGroupPointList_Sheet1.Columns[objCol.Index].Width;
                }
                iRealUIWidth = fpGroupPointList.Width;
                if (fTotColWidth <= iRealUIWidth)
                {
                    iRealUIWidth = iRealUIWidth - this.fpGroupPointList.VerticalScrollBar.Size.Width - 3;
                    double fFactor;
                    if (fpGroupPointList.Width >= fTotColWidth)
                        fFactor = (Convert.ToDouble(iRealUIWidth)) / (Convert.ToDouble(fTotColWidth));
                    else
                        fFactor = (Convert.ToDouble(fTotColWidth)) / (Convert.ToDouble(iRealUIWidth));
                    foreach (FarPoint.Win.Spread.Column objCol in fpGroupPointList_Sheet1.Columns)
                    {
                        if (objCol.Visible)
                        {
                            fTotColWidth = (Convert.ToSingle(fpGroupPointList_Sheet1.Columns[objCol.Index].Width * fFactor));
                            fpGroupPointList_Sheet1.Columns[objCol.Index].Width = fTotColWidth;
                            fRowHeaderWidth += fTotColWidth;
                            iColCount++;
                        }
                    }
                    if (fRowHeaderWidth >= iRealUIWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpGroupPointList_Sheet1.Columns)
                        {
                            if (objCol.Visible)
                            {

                                fpGroupPointList_Sheet1.Columns[objCol.Index].Width = fpGroupPointList_Sheet1.Columns[objCol.Index].Width - ((fRowHeaderWidth - iRealUIWidth) / iColCount);

                            }
                        }
                    }
                    else if (fRowHeaderWidth < iRealUIWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpGroupPointList_Sheet1.Columns)
                        {
                            if (objCol.Visible)
                            {

                                fpGroupPointList_Sheet1.Columns[objCol.Index].Width = fpGroupPointList_Sheet1.Columns[objCol.Index].Width + ((iRealUIWidth - fRowHeaderWidth) / iColCount);

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// On load, the resize does nothing until vSetConfigObject has stored the baselines; the
        /// cadence reset then normalises whatever groups are bound.
        /// </summary>
        private void pnlOutputGroups_Load(object sender, EventArgs e)
        {
            vResizeSpread();
            ResetActivationCadence();
        }

        /// <summary>
        /// For each non-voice row with no switch, an empty template flag becomes false and the
        /// cadence is cleared, a false flag clears the cadence, and a true flag keeps it. Example:
        /// a non-voice row with no switch, flag false and cadence 4 ends with cadence null.
        /// </summary>
        private void ResetActivationCadence()
        {
            for (int k = 0; k < this.fpGroupList_Sheet.RowCount; k++)
            {
                if (!Convert.ToBoolean(this.fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Voice"].Index].Value) &&
                (this.fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Voice Switch"].Index].Value == null))
                {
                    if (this.fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value == null)
                    {
                        fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value = false;
                        fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;

                    }
                    else
                        if (!Convert.ToBoolean(fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Use Activation Cadence"].Index].Value.ToString()))
                        fpGroupList_Sheet.Cells[k, fpGroupList_Sheet.Columns["Activation Cadence"].Index].Value = null;
                }
            }
            
        }

        #region "Help"

        /// <summary>
        /// Help requests on the control use the GroupPointList id, and those on the point grid use
        /// GroupPointListOther.
        /// </summary>
        private void pnlOutputGroups_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.GroupPointList);
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        private void fpGroupPointList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.GroupPointListOther);
        }

        #endregion

        /// <summary>
        /// Exports the point grid as it is shown, with custom column headers only, one line per row
        /// and commas between cells. The SaveFileDialog result is not checked; a fresh dialog that
        /// is cancelled leaves FileName empty, so nothing is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sd = new SaveFileDialog();
            sd.DefaultExt = "csv";
            sd.Filter = "Comma Separated Value (*.csv)|*.csv";
            sd.ShowDialog();

            if (!string.IsNullOrEmpty(sd.FileName))
            {
                fpGroupPointList_Sheet1.SaveTextFile(sd.FileName, TextFileFlags.AsViewed, IncludeHeaders.ColumnHeadersCustomOnly, "\n", ",", "");
            }
        }

        #endregion
    }
}
