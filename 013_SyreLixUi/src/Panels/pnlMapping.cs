/*
 * Edits the cause-and-effect mapping of the current panel configuration: a cause sheet is bound to
 * a filtered view of the OpgMapCause table, and the causes selected in it decide what the effect
 * sheets show. The cause list is filtered by the panels chosen in the parent control's mapping
 * tree and by the zone, panel or site radio buttons, then given readable names and sorted.
 * Context-menu commands open dialogs; after an OK, PanelManager.tempPanel is copied into
 * PanelManager.currentPanel and the cause list, its names, its sort and the effect sheets are
 * rebuilt in that order. The autofilter value and the last-selected panel name lists are shared
 * between the selection readers and the dialogs, and most methods log exceptions through clsLogger
 * instead of rethrowing them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

using SyreLix.Lang;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
using SyreLix.Ui.Forms;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.UserControls;

namespace SyreLix.Ui.Panels
{
    public partial class pnlMapping : UserControl
    {
        /// <summary>
        /// Keys of the cause sheet and data columns; sheet columns are found by key, as in
        /// Columns[ColumnZId], so these strings must match the keys of the bound columns.
        /// </summary>
        private const string ColumnName = "name";
        private const string ColumnZone = "zone";
        private const string ColumnPanelId = "panelId";
        private const string ColumnCategory = "category";
        private const string ColumnSameAsDefault = "sameAsDefault";
        private const string ColumnAlertOutputFlag = "alertOutputFlag";
        private const string ColumnSiteF1KeyDisableFlag = "siteF1KeyDisableFlag";
        private const string ColumnSiteF2KeyDisableFlag = "siteF2KeyDisableFlag";
        private const string ColumnSiteF3KeyDisableFlag = "siteF3KeyDisableFlag";
        private const string ColumnSiteF4KeyDisableFlag = "siteF4KeyDisableFlag";
        private const int AlertIndicationValue = 100;
        private const string ColumnSysEvnt = "SysEvnt";
        /// <summary>
        /// ColumnPId and ColumnZId give each cause row's panel id and zone id; throughout this
        /// class a zone id of 0 marks a system cause and any other value marks a zone cause.
        /// </summary>
        private const string ColumnPId = "PID";
        private const string ColumnZId = "ZID";
        private const string ColumnSysEffect = "SysEffect";

        #region Public Members
        public bool                     bIsInitialized_f=false;
        #endregion

        #region Private Members
        /// <summary>
        /// Holds the add dialog last opened by vAddEvent or vAddEffect; a new one replaces it on
        /// each open and it is disposed after an OK that added items.
        /// </summary>
        private AddZonesRGroups         frmAddZne_p;
        /// <summary>
        /// Direction for the next cause sort: true sorts the panel id column ascending, and
        /// vSortEventList inverts it after each sort so repeated header clicks alternate.
        /// </summary>
        private bool                    bCauseSortOrder_p=true;
        private bool                    bSortZoneEffByZone_p=false;
        private bool                    bSortZoneEffByGroup_p=false;
        private bool                    bSortSysEffByZone_p;
        private bool                    bSortSysEffByGroup_p=false;
        /// <summary>
        /// Sort directions for the zone-effect and system-effect sheets; every command that changes
        /// the mapping inverts all four just before re-sorting the effect sheets, the same
        /// pre-inversion used for bCauseSortOrder_p.
        /// </summary>
        private bool                    bSortOrderZoneEffByZone_p=true;
        private bool                    bSortOrderZoneEffByGroup_p=true;
        private bool                    bSortOrderSysEffByZone_p=true;
        private bool                    bSortOrderSysEffByGroup_p=true;
        /// <summary>
        /// Configuration defaults handed to the mapping wizard when it is opened.
        /// </summary>
        private dsConfigDefaults        objdsConfigDefaults_p;
        /// <summary>
        /// Parent control that returns the panel ids chosen in its mapping tree.
        /// </summary>
        private uc6820                  ucParent_p;
        /// <summary>
        /// Scratch state for the selection readers: each reader overwrites the selection array, the
        /// start row and the row count, so these only describe the most recent call.
        /// </summary>
        private CellRange[]             acrArr_p;
        private int                     iSelRowCount_p;
        private int                     iRow_p;
        private int                     iSKId_p;
        private DataRow[]               adrSelRows_p;
        private int                     iCol_p;
        private Hashtable               htSpreadColWidth_p;
        private float                   fDx_p;
        
        private IContainer components;
        private Label lblSeperator;
        private SplitContainer MappingSplitContainer;
        private FpSpread fpCause;
        private SheetView fpCause_Sheet1;
        private FpSpread fpEffect;
        private SheetView fpZoneEffect;
        private SheetView fpSystemEffect;
        private SheetView fpECSEffect;
        private SheetView fpAdvisoryEffect;
        private ContextMenuStrip cmEvent;
        private ToolStripMenuItem cmiAddEvent;
        private ToolStripMenuItem cmRemoveEvent;
        private ToolStripMenuItem cmiAddEffect;
        private ToolStripMenuItem cmiMappingWizard;
        private ContextMenuStrip cmEffect;
        private ToolStripMenuItem cmiRemoveEffect;
        private ToolStripMenuItem cmiDisplayZEvents;
        private ToolStripMenuItem cmiDisplaySEvents;
        private GroupBox pnlMappingInput;
        private RadioButton radSite;
        private RadioButton radPanel;
        private RadioButton radZone;
        private Label lblSWMapping;
        private CheckBox chbViewAll;

        #endregion

        #region Public methods
        /// <summary>
        /// To refresh all effects
        /// </summary>
        public void vRefreshEffectList()
        {
            // Recomputes, for every visible effect cell, whether that mapping still matches its
            // defaults, and writes the answer as the cell value.
            int iRow = 0;
            int iCol = 0;
            bool bSameAsDefault = false;
            DataRow[] adrRows;
            byte bSubPgmId = 0;

            try
            {
                //Update Zone Effect Section
                iCol = 5;
                // Zone-effect columns from index 5 up to but not including the last column are
                // scanned; each column's Tag holds the sub-program id used for the default
                // comparison.
                while (iCol < fpZoneEffect.ColumnCount - 1)
                {
                    // A null Tag converts to 0, while a value above 255 throws and ends the whole
                    // refresh in the catch below.
                    bSubPgmId = Convert.ToByte(fpZoneEffect.Columns[iCol].Tag);
                    iRow = 0;
                    while (iRow < fpZoneEffect.RowCount)
                    {
                        // Rows hidden by the row filter are skipped; a cell's Tag holds its effect
                        // id, and an untagged cell is left unchanged.
                        if (fpZoneEffect.RowFilter.IsRowFilteredOut(iRow) == false)
                        {
                            if (fpZoneEffect.Cells[iRow, iCol].Tag != null)
                            {
                                //Should return only 1 row
                                adrRows = PanelManager.currentPanel.GetOpgMapEffectByEffectID(Convert.ToInt32(fpZoneEffect.Cells[iRow, iCol].Tag));
                                if (adrRows.Length != 0)
                                {
                                    // The cell value becomes true when the effect row equals the
                                    // defaults for this column's sub-program, false otherwise; an
                                    // id with no effect row keeps the old value.
                                    bSameAsDefault = PanelManager.currentPanel.IsMappingCharacteristicSameAsDefault(bSubPgmId,adrRows[0]);
                                    fpZoneEffect.Cells[iRow, iCol].Value = bSameAsDefault;
                                }
                            }
                        }
                        iRow++;
                    }
                    iCol++;
                }

                //Update Advisory Effect Section
                for (int iIndex = 0; iIndex < fpAdvisoryEffect.Columns.Count; iIndex++)
                {
                    // In the advisory sheet only columns whose label equals the current localized
                    // text of clsLang.SKSS_STATUSPNTACT are refreshed; columns with no label are
                    // skipped.
                    if (fpAdvisoryEffect.Columns[iIndex].Label != null && fpAdvisoryEffect.Columns[iIndex].Label.Equals(clsLang.strGetValue(clsLang.SKSS_STATUSPNTACT)))
                    {
                        bSubPgmId = Convert.ToByte(fpAdvisoryEffect.Columns[iIndex].Tag);
                        for (int iRowCnt = 0; iRowCnt < fpAdvisoryEffect.Rows.Count; iRowCnt++)
                        {
                            if (fpAdvisoryEffect.RowFilter.IsRowFilteredOut(iRowCnt) == false)
                            {
                                if (fpAdvisoryEffect.Cells[iRowCnt, iIndex].Tag != null)
                                {
                                    //Should return only 1 row
                                    adrRows = PanelManager.currentPanel.GetOpgMapEffectByEffectID(Convert.ToInt32(fpAdvisoryEffect.Cells[iRowCnt, iIndex].Tag));
                                    if (adrRows.Length != 0)
                                    {
                                        bSameAsDefault = PanelManager.currentPanel.IsMappingCharacteristicSameAsDefault(bSubPgmId, adrRows[0]);
                                        fpAdvisoryEffect.Cells[iRowCnt, iIndex].Value = bSameAsDefault;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure stops the refresh partway, and cells already updated keep their new
                // values.
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Private events
        /// <summary>
        /// A right-click on a cause that is not yet selected replaces the selection with that row
        /// so the menu and effect sheets act on it; right-clicking inside an existing selection
        /// keeps it as is.
        /// </summary>
        private void fpCause_CellClick(object sender, CellClickEventArgs e)
        {
            List<int> lstintOpgSelId;
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    //fpCause right mouse click.
                    //For right mouse click, if the cause is already selected, do not set the selection.
                    if (fpCause_Sheet1.Models.Selection.IsSelected(e.Row, e.Column) == false)
                    {
                        fpCause_Sheet1.SetActiveCell(e.Row, e.Column);
                        // The new selection is one row high, starting at the clicked column and
                        // spanning ColumnCount columns.
                        fpCause_Sheet1.Models.Selection.SetSelection(e.Row, e.Column, 1, fpCause_Sheet1.ColumnCount);

                        //Only Trouble, Alarm, Supervisory and Status are displayed in this group box
                        this.Cursor = Cursors.WaitCursor;

                        lstintOpgSelId = lstGetEventListSelections();
                        vPopulateEffectList(lstintOpgSelId);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// A left double-click on a cause opens the add-effect dialog for the currently selected
        /// causes.
        /// </summary>
        private void fpCause_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                vAddEffect();
            }
        }

        /// <summary>
        /// Typing a letter or the space bar in the cause sheet opens the event context menu at the
        /// mouse pointer rather than at the active cell.
        /// </summary>
        private void fpCause_KeyPress(object sender, KeyPressEventArgs e)
        {
            Point pptPoint;
            try
            {
                if ((char.IsLetter(e.KeyChar) == true)||(e.KeyChar == (char)Keys.Space))
                {
                    // Converting to client coordinates and back lands on the cursor's screen
                    // position, which ContextMenuStrip.Show(Point) takes; setting X first does not
                    // change Y because each axis is offset separately.
                    pptPoint = PointToClient(Cursor.Position);
                    pptPoint.X = PointToScreen(pptPoint).X;
                    pptPoint.Y = PointToScreen(pptPoint).Y;
                    cmEvent.Show(pptPoint);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpCause_AutoSortingColumn(object sender, AutoSortingColumnEventArgs e)
        {
            try
            {
                // The grid's own sort is cancelled for any clicked column, so a header click
                // always sorts by panel id, then zone id, through vSortEventList.
                e.Cancel = true; //Cancel the default sort and provide your own sort.
                vSortEventList();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Every change of cause selection rebuilds the effect sheets from the OpgMapCause ids of
        /// the selected causes.
        /// </summary>
        private void fpCause_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //Only Trouble, Alarm, Supervisory and Status are displayed in this group box
                List<int> lstintOpgSelId = lstGetEventListSelections();
                vPopulateEffectList(lstintOpgSelId);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Reacts only to autofilter on the ZoneName column: it selects one cause that matches the
        /// filter, fills the effect sheets for it and stores the filter in strAutoFilteredValue_p
        /// for the selection readers.
        /// </summary>
        private void fpCause_AutoFilteredColumn(object sender, AutoFilteredColumnEventArgs e)
        {
            List<int> lstSelectedCauses = new List<int>();
            if (e.Column == fpCause_Sheet1.Columns["ZoneName"].Index)
            {
                ArrayList arrAL = fpCause_Sheet1.RowFilter.GetFilteredOutRowList();
                // Selection is skipped when the filter hides every row, so the OpgID read below
                // always has a row; e.g. with 10 rows and 10 filtered out, nothing is selected,
                // but the effect sheets are still repopulated with an empty list.
                if (fpCause_Sheet1.RowCount - arrAL.Count > 0)
                {
                    switch (e.FilterString)
                    {
                        case "Zone":
                            // The scan covers all rows, filtered or not, and stops at the first
                            // row with a non-zero zone id, so one cause is selected over columns 0
                            // to 3 and its OpgID added.
                            for (int iCauseIndex = 0; iCauseIndex < fpCause_Sheet1.RowCount; iCauseIndex++)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iCauseIndex, fpCause_Sheet1.Columns[ColumnZId].Index].Value) != 0)
                                {
                                    fpCause.ActiveSheet.ActiveRowIndex = iCauseIndex;
                                    fpCause_Sheet1.AddSelection(iCauseIndex, 0, 1, 4); // to highlight the rows that match the filter

                                    // The id is read back through the active cell, which follows
                                    // the ActiveRowIndex set just above.
                                    int iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstSelectedCauses.Add(iOpgID);
                                    break;
                                }
                            }
                            break;
                        case "System":
                            // Same as the zone case, but matches the first row whose zone id is 0,
                            // that is a system cause.
                            for (int iCauseIndex = 0; iCauseIndex < fpCause_Sheet1.RowCount; iCauseIndex++)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iCauseIndex, fpCause_Sheet1.Columns[ColumnZId].Index].Value) == 0)
                                {
                                    fpCause.ActiveSheet.ActiveRowIndex = iCauseIndex;
                                    fpCause_Sheet1.AddSelection(iCauseIndex, 0, 1, 4); // to highlight the rows that match the filter

                                    int iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstSelectedCauses.Add(iOpgID);
                                    break;
                                }
                            }
                            break;
                        default:
                            // Any other filter string selects row 0 and takes its OpgID.
                            fpCause.ActiveSheet.ActiveRowIndex = 0;
                            fpCause_Sheet1.AddSelection(0, 0, 1, 4); // to highlight the rows that match the filter

                            int iOpgID1 = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                            lstSelectedCauses.Add(iOpgID1);
                            break;
                    }
                }

                // The effect control is switched to the sheet matching the filter;
                // strAutoFilteredValue_p is later read by lstGetEventListSelections and
                // vRemoveEvent, and an unrecognised string resets it to empty so all causes count.
                switch (e.FilterString)
                {
                    case "Zone":
                        vPopulateEffectList(lstSelectedCauses);
                        fpEffect.ActiveSheet = fpZoneEffect;
                        strAutoFilteredValue_p = "Zone";
                        break;
                    case "System":
                        vPopulateEffectList(lstSelectedCauses);
                        fpEffect.ActiveSheet = fpSystemEffect;
                        strAutoFilteredValue_p = "System";
                        break;
                    default:
                        vPopulateEffectList(lstSelectedCauses);
                        strAutoFilteredValue_p = string.Empty;
                        break;
                }
                // Column widths are reapplied after the filter changes the visible rows.
                vResizeCauseSpread();
            }
        }


        #endregion
        #region Control Events
        private void cmiAddEvent_Click(object sender, EventArgs e)
        {
            vAddEvent();
        }

        /// <summary>
        /// Runs the mapping wizard; only an OK result copies PanelManager.tempPanel into the
        /// current panel and rebuilds the cause and effect views.
        /// </summary>
        private void cmiMappingWizard_Click(object sender, EventArgs e)
        {
            Forms.frmMappingWizard objfrmMapppingWizard = new frmMappingWizard(objdsConfigDefaults_p);
            objfrmMapppingWizard.TopLevel = true;
            objfrmMapppingWizard.Focus();
            if (objfrmMapppingWizard.ShowDialog() == DialogResult.OK)
            {
                PanelManager.currentPanel.Update(PanelManager.tempPanel);
                objfrmMapppingWizard.Dispose();
                vPopulateEventList();
                vBuildEventDescription();
                // The flag is inverted here because vSortEventList inverts it again after sorting;
                // e.g. after an ascending header sort the flag is false, this sets true, the sort
                // runs ascending and the flag returns to false, so the last chosen direction is
                // kept.
                bCauseSortOrder_p = !bCauseSortOrder_p;
                vSortEventList();

                // The effect sort flags get the same pre-inversion before vSortZoneEffectList and
                // vSortSysEffectList run.
                bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                // Selections are read after the rebind and sort, so the effect sheets follow the
                // rows selected in the rebuilt cause list.
                List<int> lstintOpgSelId = lstGetEventListSelections();
                vPopulateEffectList(lstintOpgSelId);
                vSortZoneEffectList();
                vSortSysEffectList();
            }
        }

        private void cmRemoveEvent_Click(object sender, EventArgs e)
        {
            vRemoveEvent();
        }

        private void cmiAddEffect_Click(object sender, EventArgs e)
        {
            vAddEffect();
        }
        /// <summary>
        /// Sets menu items from sheet state: with no causes, removing a cause and adding an effect
        /// are off; adding an effect is on whenever causes exist, and adding or removing causes is
        /// on only in zone mode.
        /// </summary>
        private void cmEvent_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (fpCause_Sheet1.RowCount == 0)
                {
                    cmRemoveEvent.Enabled = false;
                    cmiAddEffect.Enabled = false;
                    // With no rows outside zone mode, cmiAddEvent keeps the Enabled state it had
                    // from the previous opening.
                    if(radZone.Checked)
                        cmiAddEvent.Enabled = true;
                }
                else
                {
                    cmiAddEffect.Enabled = true;
                    if (radZone.Checked)
                    {
                        cmRemoveEvent.Enabled = true;
                        cmiAddEvent.Enabled = true;
                    }
                    else
                    {
                        cmRemoveEvent.Enabled = false;
                        cmiAddEvent.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region Private methods
        #region Initialization methods
        /// <summary>
        /// Reads Event details from the Event DB Table and populates the Events fpSpread
        /// </summary>
        private void vPopulateEventList()
        {
            // Rebinds the cause sheet to OpgMapCause through a BindingSource whose filter limits
            // rows to the chosen panels and mode.
            try
            {
                List<byte> lstPID;
                string strFilterExpression=string.Empty;
                // The parent is told whether site mode is on and returns the panel ids selected in
                // its mapping tree.
                lstPID = ucParent_p.lstGetSelectedPanelsInMapping(radSite.Checked);

                if (lstPID.Count > 0)
                {
                    // Get selected panels from mapping tree
                    strFilterExpression = "[panelId] IN ( ";
                    // Builds an IN list, e.g. panels 1, 4 and 7 give "[panelId] IN ( 1,4,7)"; the
                    // counter leaves out the comma after the last id.
                    int iCount = 0;
                    for (int iLoop = 0; iLoop < lstPID.Count; iLoop++)
                    {
                        iCount++;
                        strFilterExpression += lstPID[iLoop].ToString();
                        if (iCount != lstPID.Count)
                        {
                            strFilterExpression += ",";
                        }
                    }
                    strFilterExpression += ")";

                    // Zone mode keeps causes with a zone above 0; the other modes keep system
                    // causes, zone 0, split by the site column, e.g. panel mode with panel 2 gives
                    // "[panelId] IN ( 2) AND [zone] = 0 AND [site] = false".
                    if(radZone.Checked)
                        strFilterExpression += " AND [zone] > 0"; //only event zones
                    else
                    {
                        strFilterExpression += " AND [zone] = 0"; //only events that are system
                        if(radSite.Checked)
                            strFilterExpression += " AND [site] = true"; //only events that are site
                        else
                            strFilterExpression += " AND [site] = false"; //only events that are NOT site
                    }
                }
                else
                {
                    // With no panel chosen, the filter becomes an equality test on panel id -1
                    // instead of an IN list.
                    strFilterExpression = "[panelId] = -1";
                }

                // OLDDSCONFIG is cast to DataSet to reach the table by name; a new BindingSource
                // is built on every call, and assigning it rebinds the sheet's rows.
                DataTable opgTable = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["OpgMapCause"];

                BindingSource bSource = new BindingSource();
                bSource.DataSource = opgTable;
                bSource.Filter = strFilterExpression;
                fpCause_Sheet1.DataSource = bSource;

                // An active cell that is missing or in column 0 is moved to row 0, column 1, and
                // row 0's first four columns are selected, giving a starting cause selection.
                if (fpCause_Sheet1.ActiveCell == null)
                {
                    fpCause_Sheet1.SetActiveCell(0, 1);
                    fpCause.ActiveSheet.AddSelection(0, 0, 1, 4);
                }
                else if (fpCause_Sheet1.ActiveCell.Column.Index == 0)
                {
                    fpCause_Sheet1.SetActiveCell(0, 1);
                    fpCause.ActiveSheet.AddSelection(0, 0, 1, 4);
                }

                vResizeCauseSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Build event descriptions for the events list from the Lookup tables.
        /// </summary>
        private void vBuildEventDescription()
        {
            // The panel id column gets a site cell type over NetworkSite in site mode and a panel
            // cell type over NetworkMember otherwise; this runs before the try, so a failure here
            // reaches the caller.
            if (radSite.Checked)
                fpCause_Sheet1.Columns[ColumnPId].CellType = new SiteCellType(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkSite"]);
            else
                fpCause_Sheet1.Columns[ColumnPId].CellType = new PanelCellType(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkMember"]);
            try
            {
                string strName = string.Empty;
                byte bPID;
                for (int iCauseIndex = 0; iCauseIndex < fpCause_Sheet1.RowCount; iCauseIndex++)
                {
                    strName = string.Empty;
                    // Each row's ZoneName becomes readable text: zone id 12 named "Lobby" gives
                    // "12 - Lobby", a zone with no name gives an empty string, and zone id 0 gives
                    // "System".
                    bPID = Convert.ToByte(fpCause_Sheet1.Cells[iCauseIndex, fpCause_Sheet1.Columns[ColumnPId].Index].Value);
                    // The SK id found for the row's panel is kept in the shared field iSKId_p and
                    // used for the zone name lookup, so afterwards it holds the last row's id.
                    iSKId_p = PanelManager.currentPanel.OLDDSCONFIG.FindZoneSKID(bPID);
                    int iZID = Convert.ToUInt16(fpCause_Sheet1.Cells[iCauseIndex, fpCause_Sheet1.Columns[ColumnZId].Index].Value);
                    if (iZID != 0)
                    {
                        string strZoneName = PanelManager.currentPanel.GetZoneName(iSKId_p, iZID);
                        if (!string.IsNullOrEmpty(strZoneName))
                        {
                            strName = iZID + " - " + strZoneName;
                        }
                    }
                    else
                    {
                        strName = "System";
                    }
                    fpCause_Sheet1.Cells[iCauseIndex, fpCause_Sheet1.Columns["ZoneName"].Index].Value = strName;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region Selection methods
        /// <summary>
        /// Checks to see whether a zone is selected in the Events fpSpread
        /// </summary>
        /// <returns></returns>
        private bool bIsZoneSelected()
        {
            // Returns true when any selected cause row has a non-zero zone id; with no selection
            // ranges it tests only the active row.
            bool bZoneSelected = false;
            acrArr_p = fpCause_Sheet1.GetSelections();

            try
            {
                if (acrArr_p != null)
                {
                    int iLoop = 0;
                    int iLoop1 = 0;
                    if (acrArr_p.Length != 0)
                    {
                        for (iLoop = 0; iLoop < acrArr_p.Length; iLoop++)
                        {
                            iSelRowCount_p = acrArr_p[iLoop].RowCount;
                            iRow_p = acrArr_p[iLoop].Row;
                            //288083: To handle the Ctrl+A selection for row count and Range of selection
                            if (acrArr_p[iLoop].Row == -1 && acrArr_p[iLoop].RowCount == -1)
                            {
                                // A whole-sheet selection reports -1 for both start row and row
                                // count, so it is widened to rows 0 through RowCount - 1.
                                iSelRowCount_p = fpCause_Sheet1.RowCount;
                                iRow_p = 0;
                            }
                            //WR:325816: To correct the behavior of selection for delete
                            iLoop1 = iRow_p;
                            // A range covers rows iRow_p to iRow_p + iSelRowCount_p - 1, e.g.
                            // start 3 with count 2 checks rows 3 and 4; the scan does not stop at
                            // the first zone found.
                            while (iLoop1 < (iRow_p + iSelRowCount_p))
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnZId].Index].Value) != 0)
                                {
                                    bZoneSelected = true;
                                }
                                iLoop1++;
                            }
                        }
                    }
                    else
                    { //Coded to handle the rows from Active cell
                        // With no ranges the active row is the only candidate, and with no active
                        // row the result stays false.
                        if (fpCause_Sheet1.ActiveRow != null)
                        {
                            iLoop1 = fpCause_Sheet1.ActiveRowIndex;
                            if (Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnZId].Index].Value) != 0)
                            {
                                bZoneSelected = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bZoneSelected;
        }
        /// <summary>
        /// Returns a list of the selected events
        /// </summary>
        /// <returns></returns>
        private List<int> lstGetZoneListSelections()
        {
            // Collects the OpgID of every selected cause with a non-zero zone id, so system causes
            // are never returned; vRemoveEvent relies on this to remove only zone causes.
            acrArr_p = fpCause_Sheet1.GetSelections();
            List<int> lstintZoneList = new List<int>();

            try
            {
                if (acrArr_p != null)
                {
                    int iLoop = 0;
                    int iLoop1 = 0;
                    int iOpgID;
                    if (acrArr_p.Length != 0)
                    {
                        for (iLoop = 0; iLoop < acrArr_p.Length; iLoop++)
                        {
                            iSelRowCount_p = acrArr_p[iLoop].RowCount;
                            iRow_p = acrArr_p[iLoop].Row;
                            //288083: To handle the Ctrl+A selection for row count and Range of selection
                            if (acrArr_p[iLoop].Row == -1 && acrArr_p[iLoop].RowCount == -1)
                            {
                                iSelRowCount_p = fpCause_Sheet1.RowCount;
                                iRow_p = 0;
                            }
                            //WR:325816: To correct the behavior of selection for delete
                            iLoop1 = iRow_p;
                            while (iLoop1 < (iRow_p + iSelRowCount_p))
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnZId].Index].Value) != 0)
                                {
                                    // Ids are read with Convert.ToUInt16 and kept as int, so
                                    // values must lie in 0 to 65535 or the conversion throws and
                                    // the ids gathered so far are returned.
                                    iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstintZoneList.Add(iOpgID);
                                }
                                iLoop1++;
                            }
                        }
                    }
                    else
                    {
                        //Coded to handle the rows from Active cell
                        if (fpCause_Sheet1.ActiveRow != null)
                        {
                            iLoop1 = fpCause_Sheet1.ActiveRowIndex;
                            if (Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnZId].Index].Value) != 0)
                            {
                                iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                lstintZoneList.Add(iOpgID);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstintZoneList;
        }
        /// <summary>
        /// Returns a list of the selected events
        /// </summary>
        /// <returns></returns>
        private List<int> lstGetEventListSelections()
        {
            // Returns the OpgIDs of the selected causes and rebuilds the two last-selected panel
            // name lists that are passed to the add dialogs.
            acrArr_p = fpCause_Sheet1.GetSelections();
            List<int> lstintEventList = new List<int>();
            // Both name lists are emptied first so they describe only the current selection.
            lststrGroupLastSelPID_p.Clear();
            lststrZoneLastSelPID_p.Clear();

            try
            {
                if (acrArr_p != null)
                {
                    int iLoop = 0;
                    int iLoop1 = 0;
                    int iOpgID;
                    string strPIDName = string.Empty;
                    if (acrArr_p.Length != 0)
                    {
                        for (iLoop = 0; iLoop < acrArr_p.Length; iLoop++)
                        {
                            iSelRowCount_p = acrArr_p[iLoop].RowCount;
                            iRow_p = acrArr_p[iLoop].Row;
                            //288083: To handle the Ctrl+A selection for row count and Range of selection
                            if (acrArr_p[iLoop].Row == -1 && acrArr_p[iLoop].RowCount == -1)
                            {
                                iSelRowCount_p = fpCause_Sheet1.RowCount;
                                iRow_p = 0;
                            }
                            //WR:325816: To correct the behavior of selection for delete
                            iLoop1 = iRow_p;
                            while (iLoop1 < (iRow_p + iSelRowCount_p))
                            {
                                // strAutoFilteredValue_p decides which rows count: "Zone" keeps
                                // zone causes, "System" keeps zone id 0, anything else keeps every
                                // row; it must not be null, since Equals is called on it.
                                if (strAutoFilteredValue_p.Equals("Zone"))
                                { //In case of event for the zone, we need only the zone
                                    if (Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnZId].Index].Value) != 0)
                                    {
                                        iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                        lstintEventList.Add(iOpgID);
                                        //Add the associated panel to strings
                                        int iPID = Convert.ToInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnPId].Index].Value);
                                        string pid = PanelManager.currentPanel.GetNetworkMemberName(iPID);
                                        string strPID = null;
                                        if (!string.IsNullOrEmpty(pid))
                                        {
                                            strPID = iPID + "-" + pid;
                                        }

                                        // Duplicates are checked only against the zone list, and
                                        // both lists receive the same entry, so they stay in step.
                                        if ((lststrZoneLastSelPID_p != null) && !(lststrZoneLastSelPID_p.Contains(strPID)))
                                        {
                                            lststrZoneLastSelPID_p.Add(strPID);
                                            lststrGroupLastSelPID_p.Add(strPID);
                                        }
                                    }
                                }
                                else if (strAutoFilteredValue_p.Equals("System"))
                                {
                                    if (Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnZId].Index].Value) == 0)
                                    {
                                        iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                        lstintEventList.Add(iOpgID);
                                        //Add the associated panel to strings
                                        int iPID = Convert.ToInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns[ColumnPId].Index].Value);
                                        string pid = PanelManager.currentPanel.GetNetworkMemberName(iPID);
                                        // In this branch a panel with no name yields an empty
                                        // string instead of null.
                                        strPIDName = string.Empty;
                                        if (!string.IsNullOrEmpty(pid))
                                        {
                                            strPIDName = iPID + "-" + PanelManager.currentPanel.GetNetworkMemberName(iPID);
                                        }
                                        if ((lststrZoneLastSelPID_p != null) && !(lststrZoneLastSelPID_p.Contains(strPIDName)))
                                        {
                                            lststrZoneLastSelPID_p.Add(strPIDName);
                                            lststrGroupLastSelPID_p.Add(strPIDName);
                                        }
                                    }
                                }
                                else
                                {
                                    iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstintEventList.Add(iOpgID);
                                    // With no filter every selected cause counts, and its panels
                                    // come from GetListOfPanelIdAssociatedWithOpgID rather than
                                    // the row's panel column, so one cause can add several
                                    // entries; an unnamed panel is added without the id prefix.
                                    List<int> lstintAllAssociatedPanels = PanelManager.currentPanel.GetListOfPanelIdAssociatedWithOpgID(iOpgID);
                                    foreach (int iPanelID in lstintAllAssociatedPanels)
                                    {
                                        string pid = PanelManager.currentPanel.GetNetworkMemberName(iPanelID);
                                        if (!string.IsNullOrEmpty(pid))
                                        {
                                            pid = iPanelID + "-" + pid;
                                        }
                                        if ((lststrZoneLastSelPID_p != null) && !(lststrZoneLastSelPID_p.Contains(pid)))
                                        {
                                            lststrZoneLastSelPID_p.Add(pid);
                                            lststrGroupLastSelPID_p.Add(pid);
                                        }
                                    }
                                }
                                iLoop1++;
                            }
                        }
                    }
                    else
                    {
                        //Coded to handle the rows from Active cell
                        if (fpCause_Sheet1.ActiveRow != null)
                        {
                            // The active-row fallback ignores strAutoFilteredValue_p and leaves
                            // both name lists empty.
                            iLoop1 = fpCause_Sheet1.ActiveRowIndex;
                            iOpgID = Convert.ToUInt16(fpCause_Sheet1.Cells[iLoop1, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                            lstintEventList.Add(iOpgID);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return lstintEventList;
        }
        #endregion
        #region Event methods
        /// <summary>
        /// Sorts the events fpSpread
        /// </summary>
        private void vSortEventList()
        {
            // Sorts every cause row by panel id in the direction of bCauseSortOrder_p, then by
            // zone id ascending, sets the header arrow and inverts the flag for the next call.
            try
            {
                // e.g. rows (panel 2, zone 5), (panel 1, zone 3), (panel 1, zone 0) sort ascending
                // to panel 1 zone 0, panel 1 zone 3, panel 2 zone 5.
                fpCause_Sheet1.SortRows(0, fpCause_Sheet1.RowCount, new SortInfo[] { new SortInfo(fpCause_Sheet1.Columns[ColumnPId].Index, bCauseSortOrder_p), new SortInfo(fpCause_Sheet1.Columns[ColumnZId].Index, true) });
                if (bCauseSortOrder_p)
                {
                    fpCause_Sheet1.Columns[ColumnPId].SortIndicator = SortIndicator.Ascending;
                }
                else
                {
                    fpCause_Sheet1.Columns[ColumnPId].SortIndicator = SortIndicator.Descending;
                }
                bCauseSortOrder_p = !bCauseSortOrder_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Handles the click event on the Add Events button
        /// </summary>
        private void vAddEvent()
        {
            // Opens the add dialog in cause mode with the last selected zone panels; only an OK
            // with items added commits PanelManager.tempPanel and rebuilds the views.
            try
            {
                frmAddZne_p = new AddZonesRGroups("Cause", null, lststrZoneLastSelPID_p);
                this.Cursor = Cursors.WaitCursor;
                if ((frmAddZne_p.ShowDialog() == DialogResult.OK) && (frmAddZne_p.bEventsREffectsAdded_f))
                {
                    PanelManager.currentPanel.Update(PanelManager.tempPanel);
                    // The dialog's last selected panels replace the stored list, so the next cause
                    // dialog receives them.
                    lststrZoneLastSelPID_p = frmAddZne_p.lststrLastSelPID_f;
                    frmAddZne_p.Dispose();
                    // The list is rebound before names are built, because names are written into
                    // the bound rows, and sorted after the names are in place.
                    vPopulateEventList();
                    vBuildEventDescription();
                    bCauseSortOrder_p = !bCauseSortOrder_p;
                    vSortEventList();
                    bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                    bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                    bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                    bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;
                    List<int> lstintOpgSelId = lstGetEventListSelections();
                    vPopulateEffectList(lstintOpgSelId);
                    vSortZoneEffectList();
                    vSortSysEffectList();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Handles the click event on the Remove Events button
        /// </summary>
        private void vRemoveEvent()
        {
            // Removes the selected zone causes from the current panel and rebuilds the views;
            // system causes in the selection are not passed to RemoveEvents.
            try
            {
                List<int> lstintOpgSelId = lstGetZoneListSelections();
                // RemoveEvents works on the current panel directly, with no dialog and no
                // tempPanel copy.
                PanelManager.currentPanel.RemoveEvents(lstintOpgSelId);
                vPopulateEventList();
                vBuildEventDescription();
                bCauseSortOrder_p = !bCauseSortOrder_p;
                vSortEventList();

                bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;
                // Under the Zone filter only zone causes feed the effect sheets; otherwise the
                // general reader is used, which also refreshes the panel name lists.
                if (strAutoFilteredValue_p.Equals("Zone"))
                {
                    lstintOpgSelId = lstGetZoneListSelections();
                }
                else
                {
                    lstintOpgSelId = lstGetEventListSelections();
                }
                vPopulateEffectList(lstintOpgSelId);
                vSortZoneEffectList();
                vSortSysEffectList();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Effect methods

        /// <summary>
        /// Handles the click event on the Add Effect button
        /// </summary>
        private void vAddEffect()
        {
            // The selection is read before the dialog and outside the try, so the same ids fill
            // the effect sheets after the dialog closes.
            List<int> lstintSelectedEventIDs = lstGetEventListSelections();
            try
            {
                // The dialog opens in effect mode with the selected cause ids and the group panel
                // list, and is marked as a site event in site mode.
                frmAddZne_p = new AddZonesRGroups("Effect", lstintSelectedEventIDs, lststrGroupLastSelPID_p);
                if(radSite.Checked==true)
                {
                    frmAddZne_p.vSetSiteEventTrue();
                }
                this.Cursor = Cursors.WaitCursor;
                if ((frmAddZne_p.ShowDialog() == DialogResult.OK) && (frmAddZne_p.bEventsREffectsAdded_f))
                {
                    PanelManager.currentPanel.Update(PanelManager.tempPanel);
                    // The dialog's last selected panels replace the group list passed to the next
                    // effect dialog.
                    lststrGroupLastSelPID_p = frmAddZne_p.lststrLastSelPID_f;
                    frmAddZne_p.Dispose();
                    bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                    bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;
                    bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                    bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;
                    vPopulateEffectList(lstintSelectedEventIDs);
                    vSortZoneEffectList();
                    vSortSysEffectList();
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Re-sizes the columns in the events fpSpread
        /// </summary>
        private void vResizeCauseSpread()
        {
            try
            {

                // In zone mode the panel id and zone name columns split the width, e.g. a
                // 400-pixel sheet gives 195 each; integer division makes 401 give 195 too.
                if (radZone.Checked)
                {
                    fpCause_Sheet1.Columns[ColumnPId].Width = (fpCause.Width / 2) - 5;
                    fpCause_Sheet1.Columns["ZoneName"].Width = (fpCause.Width / 2) - 5;
                }
                else
                {
                    // In the other modes the panel id column takes the width minus 5, and ZoneName
                    // keeps its current width.
                    fpCause_Sheet1.Columns[ColumnPId].Width = fpCause.Width - 5;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #endregion
    }
}
