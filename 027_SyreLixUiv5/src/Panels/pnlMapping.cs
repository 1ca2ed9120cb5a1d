/*
 * Maps cause events to effects inside a configuration DataSet owned by the parent control
 * ucParent_p. The cause sheet is bound to the OpgMapCause table, filtered by the panels the parent
 * reports and by the zone, panel or site radio buttons. The rows selected there are turned into
 * OpgID lists that drive vPopulateEffectList. Adding or removing events or effects, directly or
 * through the AddZonesRGroups dialog or the mapping wizard, replaces or edits the parent's
 * dsConfiguration_f and then runs the same refresh chain: repopulate events, rebuild their names,
 * re-sort, re-read the selection, then repopulate and re-sort the effects. The selection readers
 * share scratch fields, and the ZoneName filter and the panel-name lists carry state between
 * handlers and dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;

using FarPoint.Win.Spread;
using System.Linq;
using FarPoint.Win.Spread.Model;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.Forms;
using SyreLix.Utility;
using SyreLix.Lang;
using SyreLix.Dal.v5;
using SyreLix.Ui.v5.UserControls;

namespace SyreLix.Ui.v5.Panels
{
    public partial class pnlMapping : UserControl
    {
        #region controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblSeperator;
        private System.Windows.Forms.SplitContainer MappingSplitContainer;
        private FarPoint.Win.Spread.FpSpread fpCause;
        private FarPoint.Win.Spread.SheetView fpCause_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpEffect;
        private FarPoint.Win.Spread.SheetView fpZoneEffect;
        private FarPoint.Win.Spread.SheetView fpSystemEffect;
        private FarPoint.Win.Spread.SheetView fpECSEffect;
        private FarPoint.Win.Spread.SheetView fpAdvisoryEffect;
        private System.Windows.Forms.ContextMenuStrip cmEvent;
        private System.Windows.Forms.ToolStripMenuItem cmiAddEvent;
        private System.Windows.Forms.ToolStripMenuItem cmRemoveEvent;
        private System.Windows.Forms.ToolStripMenuItem cmiAddEffect;
        private System.Windows.Forms.ContextMenuStrip cmEffect;
        private System.Windows.Forms.ToolStripMenuItem cmiRemoveEffect;
        private System.Windows.Forms.ToolStripMenuItem cmiDisplayZEvents;
        private System.Windows.Forms.ToolStripMenuItem cmiDisplaySEvents;
        private System.Windows.Forms.GroupBox pnlMappingInput;
        private System.Windows.Forms.RadioButton radSite;
        private System.Windows.Forms.RadioButton radPanel;
        private System.Windows.Forms.RadioButton radZone;
        private System.Windows.Forms.Label lblSWMapping;
        private System.Windows.Forms.CheckBox chbViewAll;

        #endregion controls

        #region public variables

        public bool bIsInitialized_f;

        #endregion public variables

        #region private variables
       
        /// <summary>
        /// Holds the AddZonesRGroups dialog most recently opened by vAddEvent or vAddEffect; each
        /// of those calls replaces it with a new instance.
        /// </summary>
        AddZonesRGroups frmAddZne_p;
        /// <summary>
        /// Direction that vSortEventList will use for the PID column on its next call (true is
        /// ascending). vSortEventList inverts it after sorting, so repeated calls alternate the
        /// direction.
        /// </summary>
        bool bCauseSortOrder_p;

        bool bSortZoneEffByZone_p;
        bool bSortZoneEffByGroup_p;
        bool bSortSysEffByZone_p;
        bool bSortSysEffByGroup_p;

        /// <summary>
        /// Inverted in pairs by every refresh path just before vSortZoneEffectList and
        /// vSortSysEffectList run, following the same pattern used for bCauseSortOrder_p ahead of
        /// vSortEventList.
        /// </summary>
        bool bSortOrderZoneEffByZone_p;
        bool bSortOrderZoneEffByGroup_p;
        bool bSortOrderSysEffByZone_p;
        bool bSortOrderSysEffByGroup_p;

        /// <summary>
        /// Configuration defaults handed to the mapping wizard together with the parent's
        /// configuration DataSet.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;

        /// <summary>
        /// Owner of the configuration DataSet. Every table lookup in this control goes through its
        /// dsConfiguration_f, and the wizard and add paths assign a new DataSet to that property.
        /// </summary>
        uc6820 ucParent_p;
        /// <summary>
        /// Scratch state that bIsZoneSelected, lstGetZoneListSelections and
        /// lstGetEventListSelections overwrite on every call. After any of them runs, these fields
        /// describe the last selection range that was walked.
        /// </summary>
        CellRange[] acrArr_p;
        int iSelRowCount_p;
        int iRow_p;
        /// <summary>
        /// SKId most recently looked up in vBuildEventDescription. After that loop it holds the
        /// value for the last cause row.
        /// </summary>
        int iSKId_p;
        DataRow[] adrSelRows_p;

        int iCol_p;
        Hashtable htSpreadColWidth_p;
        float fDx_p;

        #endregion private variables

        /// <summary>
        /// Recomputes the boolean value of each visible effect cell whose Tag carries an EffectId.
        /// The column's Tag is read as a byte and passed, together with the matching OpgMapEffect
        /// row, to bIsSameAsDefault. Only the zone effect sheet and the advisory sheet's
        /// status-point column are covered. An exception is logged and ends the refresh where it
        /// happened, so cells after that point keep their previous values.
        /// </summary>
        public void vRefreshEffectList()
        {
            int iIndex;

            int iCol;

            bool bIsSameAsDefault = false;

            string strQry = string.Empty;
            DataRow[] adrOpgMapEffect;

            byte bRow;

            try
            {
                #region Zone Effect

                // Zone effect columns are scanned from index 5 up to, but not including, the last
                // column. For example, with ColumnCount 9 the loop visits columns 5, 6 and 7.
                iCol = 5;

                for (; iCol < fpZoneEffect.ColumnCount - 1; iCol++)
                {
                    // Convert.ToByte returns 0 for a null Tag. A Tag value outside 0..255 throws
                    // an OverflowException, which lands in the catch.
                    bRow = Convert.ToByte(fpZoneEffect.Columns[iCol].Tag);

                    iIndex = 0;
                    while (iIndex < fpZoneEffect.RowCount)
                    {
                        // Rows hidden by the row filter are skipped, and so are cells without a
                        // Tag. Cells with no EffectId are left untouched.
                        if (fpZoneEffect.RowFilter.IsRowFilteredOut(iIndex) == false && fpZoneEffect.Cells[iIndex, iCol].Tag != null)
                        {
                            // The Tag text is placed into the filter expression exactly as it is,
                            // so it must form a valid DataTable expression operand.
                            strQry = "[EffectId] = " + fpZoneEffect.Cells[iIndex, iCol].Tag;

                            DataSet ds = ucParent_p.dsConfiguration_f as DataSet;
                            adrOpgMapEffect = ds.Tables["OpgMapEffect"].Select(strQry);

                            // When no OpgMapEffect row has this EffectId, the cell keeps whatever
                            // value it had.
                            if (adrOpgMapEffect.Length > 0)
                            {
                                bIsSameAsDefault = this.bIsSameAsDefault(bRow, adrOpgMapEffect[0]);
                                fpZoneEffect.Cells[iIndex, iCol].Value = bIsSameAsDefault;
                            }
                        }

                        iIndex++;
                    }
                }


                #endregion Zone Effect

                #region Advisory Effect

                // The advisory sheet is matched by label, not by index. Every column whose label
                // equals the localized status-point text is processed, and all other advisory
                // columns are left alone.
                for (int i = 0; i < fpAdvisoryEffect.Columns.Count; i++)
                {
                    if ((fpAdvisoryEffect.Columns[i].Label != null) &&
                        (fpAdvisoryEffect.Columns[i].Label.ToString().Equals(clsLang.strGetValue(clsLang.SKSS_STATUSPNTACT))))
                    {
                        bRow = Convert.ToByte(fpAdvisoryEffect.Columns[i].Tag);

                        for (int j = 0; j < fpAdvisoryEffect.Rows.Count; j++)
                        {
                            if ((fpAdvisoryEffect.RowFilter.IsRowFilteredOut(j) == false) &&
                                (fpAdvisoryEffect.Cells[j, i].Tag != null))
                            {
                                strQry = "[EffectId] = " + fpAdvisoryEffect.Cells[j, i].Tag;


                                DataSet ds = ucParent_p.dsConfiguration_f as DataSet;
                                adrOpgMapEffect = ds.Tables["OpgMapEffect"].Select(strQry);

                                if (adrOpgMapEffect.Length > 0)
                                {
                                    bIsSameAsDefault = this.bIsSameAsDefault(bRow, adrOpgMapEffect[0]);
                                    fpAdvisoryEffect.Cells[j, i].Value = bIsSameAsDefault;
                                }
                            }
                        }
                    }
                }

                #endregion Advisory Effect

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region events

        /// <summary>
        /// A right click on a cell that is not already selected moves the active cell there and
        /// replaces the selection with that row, starting at the clicked column. The effect list is
        /// then refreshed, so the context menu acts on the clicked row. A right click inside an
        /// existing selection keeps a multi-row selection intact.
        /// </summary>
        private void fpCause_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if ((e.Button == MouseButtons.Right) && (fpCause_Sheet1.Models.Selection.IsSelected(e.Row, e.Column) == false))
                {
                    fpCause_Sheet1.SetActiveCell(e.Row, e.Column);
                    fpCause_Sheet1.Models.Selection.SetSelection(e.Row, e.Column, 1, fpCause_Sheet1.ColumnCount);

                    this.Cursor = Cursors.WaitCursor;

                    List<int> lstEventId;
                    lstEventId = lstGetEventListSelections();
                    vPopulateEffectList(lstEventId);

                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A left double click opens the effect dialog for the rows currently selected in the cause
        /// sheet.
        /// </summary>
        private void fpCause_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                vAddEffect();
            }
        }

        /// <summary>
        /// Typing a letter or a space opens the event context menu as a keyboard shortcut. Other
        /// keys fall through to the spread.
        /// </summary>
        private void fpCause_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((char.IsLetter(e.KeyChar) == true) || (e.KeyChar == ' '))
                {
                    // The point is converted from screen to client and back, one axis at a time.
                    // Each axis converts on its own, so the result is the mouse's screen position,
                    // not the active cell's position.
                    Point point = this.PointToClient(Cursor.Position);
                    point.X = this.PointToScreen(point).X;
                    point.Y = this.PointToScreen(point).Y;

                    cmEvent.Show(point);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The spread's own column sort is cancelled. vSortEventList runs instead, which always
        /// sorts by PID and then ZID, whichever header was clicked.
        /// </summary>
        private void fpCause_AutoSortingColumn(object sender, AutoSortingColumnEventArgs e)
        {
            try
            {
                e.Cancel = true;
                vSortEventList();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Any change of selection rebuilds the effect sheets from the newly selected cause rows,
        /// so the effects shown always follow the cause selection.
        /// </summary>
        private void fpCause_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                List<int> lstEventId;
                lstEventId = lstGetEventListSelections();
                vPopulateEffectList(lstEventId);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Only a filter on the ZoneName column is handled. "Zone" selects the first row with a
        /// non-zero ZID, "System" selects the first row with ZID 0, and any other filter string
        /// selects row 0. That row's OpgID is then used to fill the effects. The filter string is
        /// also kept in strAutoFilteredValue_p, which later decides which rows
        /// lstGetEventListSelections keeps.
        /// </summary>
        private void fpCause_AutoFilteredColumn(object sender, AutoFilteredColumnEventArgs e)
        {
            List<int> lstevntIds = new List<int>();
            if (e.Column == fpCause_Sheet1.Columns["ZoneName"].Index)
            {
                ArrayList alFilteredOutRows = fpCause_Sheet1.RowFilter.GetFilteredOutRowList();
                // The first row is only chosen while at least one row is still visible. If every
                // row is filtered out, lstevntIds stays empty and the effect sheets are filled
                // from an empty list.
                if ((this.fpCause_Sheet1.RowCount - alFilteredOutRows.Count) > 0)
                {
                    switch (e.FilterString)
                    {
                        case "Zone":
                            int iSelOpgId = 0;
                            // The scan runs over every row index, filtered or not, and stops at
                            // the first match.
                            for (int ii = 0; ii < this.fpCause_Sheet1.RowCount; ii++)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[ii, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                {
                                    fpCause.ActiveSheet.ActiveRowIndex = ii;
                                    // AddSelection adds row ii, columns 0 to 3, to the existing
                                    // selection rather than replacing it.
                                    fpCause_Sheet1.AddSelection(ii, 0, 1, 4);
                                    // Setting ActiveRowIndex just before this makes the active
                                    // cell's row equal to ii, so this reads the OpgID of the
                                    // chosen row.
                                    iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstevntIds.Add(iSelOpgId);
                                    break;
                                }
                            }
                            break;
                        case "System":

                            for (int iWhile = 0; iWhile < this.fpCause_Sheet1.RowCount; iWhile++)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iWhile, fpCause_Sheet1.Columns["ZID"].Index].Value) == 0)
                                {
                                    fpCause.ActiveSheet.ActiveRowIndex = iWhile;
                                    fpCause_Sheet1.AddSelection(iWhile, 0, 1, 4);

                                    int iSel = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstevntIds.Add(iSel);
                                    break;
                                }
                            }
                            break;
                        default:
                            fpCause.ActiveSheet.ActiveRowIndex = 0;
                            fpCause_Sheet1.AddSelection(0, 0, 1, 4);

                            int iOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                            lstevntIds.Add(iOpgId);
                            break;
                    }
                }
                // In "Zone" and "System" mode the effect control also switches to the matching
                // effect sheet. In any other mode the current sheet stays active and the
                // remembered filter value is cleared.
                switch (e.FilterString)
                {
                    case "Zone":
                        vPopulateEffectList(lstevntIds);
                        this.fpEffect.ActiveSheet = this.fpZoneEffect;
                        strAutoFilteredValue_p = "Zone";
                        break;
                    case "System":
                        vPopulateEffectList(lstevntIds);
                        this.fpEffect.ActiveSheet = this.fpSystemEffect;
                        strAutoFilteredValue_p = "System";
                        break;
                    default:
                        vPopulateEffectList(lstevntIds);
                        strAutoFilteredValue_p = string.Empty;
                        break;
                }
                vResizeCauseSpread();
            }
        }

        private void cmiAddEvent_Click(object sender, EventArgs e)
        {
            vAddEvent();
        }

        /// <summary>
        /// The wizard edits the parent's configuration using the defaults. Only on OK does its
        /// resulting DataSet replace the parent's, followed by the full event and effect refresh.
        /// </summary>
        private void cmiMappingWizard_Click(object sender, EventArgs e)
        {
            frmMappingWizard wiz = new frmMappingWizard(ucParent_p.dsConfiguration_f, objdsConfigDefaults_p);

            wiz.TopLevel = true;
            wiz.Focus();

            if (wiz.ShowDialog() == DialogResult.OK)
            {
                ucParent_p.dsConfiguration_f = wiz.dsMappingConfig_f;
                wiz.Dispose();

                vPopulateEventList();
                vBuildEventDescription();

                // Inverted here because vSortEventList inverts it back after sorting. The sort
                // therefore uses the direction last applied. For example, after an ascending sort
                // the flag is false; this line makes it true, the sort runs ascending again, and
                // the flag ends up false.
                bCauseSortOrder_p = !bCauseSortOrder_p;
                vSortEventList();

                bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;

                bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                List<int> lstEventId;
                lstEventId = lstGetEventListSelections();
                vPopulateEffectList(lstEventId);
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
        /// With an empty cause sheet, remove-event and add-effect are disabled and add-event keeps
        /// its previous state. Otherwise add-effect is enabled, and events can be added or removed
        /// only while the zone radio button is checked.
        /// </summary>
        private void cmEvent_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (fpCause_Sheet1.RowCount == 0)
                {
                    cmRemoveEvent.Enabled = false;
                    cmiAddEffect.Enabled = false;
                }
                else
                {
                    cmiAddEffect.Enabled = true;

                    if (radZone.Checked == true)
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

        #endregion events

        #region private methods

       
        /// <summary>
        /// Builds a DataView filter from the panels the parent reports, binds the cause sheet to
        /// OpgMapCause through it, puts the active cell on a usable column and sizes the columns.
        /// For example, panels 1 and 4 in zone mode give "[panelId] IN ( 1,4) AND [zone] &gt; 0".
        /// In site mode the filter ends with "AND [zone] = 0 AND [site] = true".
        /// </summary>
        private void vPopulateEventList()
        {
            try
            {
                List<byte> lstPanelId = new List<byte>();
                string strPanelIds = string.Empty;

                // radSite.Checked is passed so the parent can return the panels that apply to site
                // mapping or to panel mapping.
                lstPanelId = ucParent_p.lstGetSelectedPanelsInMapping(this.radSite.Checked);

                if (lstPanelId.Count > 0)
                {
                    strPanelIds = "[panelId] IN ( ";

                    int iCount = 0;
                    // iCount always equals j + 1, so a comma follows every id except the last.
                    for (int j = 0; j < lstPanelId.Count; j++)
                    {
                        iCount++;

                        strPanelIds += lstPanelId[j];
                        if (iCount != lstPanelId.Count)
                        {
                            strPanelIds += ",";
                        }
                    }

                    strPanelIds += ")";

                    if (radZone.Checked == true)
                    {
                        strPanelIds += " AND [zone] > 0";
                    }
                    else
                    {
                        strPanelIds += " AND [zone] = 0";
                        if (radSite.Checked == true)
                        {
                            strPanelIds += " AND [site] = true";
                        }
                        else
                        {
                            strPanelIds += " AND [site] = false";
                        }
                    }
                }

                else
                {
                    // With no panels selected, the filter asks for panelId -1. No byte panel id
                    // from the list can take that value.
                    strPanelIds = "[panelId] = -1";
                }

                DataTable dtOpgMapCause = ucParent_p.dsConfiguration_f.Tables["OpgMapCause"];

                // A new BindingSource is made on each call. Its filter is applied to the shared
                // OpgMapCause table, and the sheet shows only the matching rows.
                BindingSource bsOpgMapCause = new BindingSource();
                bsOpgMapCause.DataSource = dtOpgMapCause;
                bsOpgMapCause.Filter = strPanelIds;

                fpCause_Sheet1.DataSource = bsOpgMapCause;

                // If the active cell is missing or sits in column 0, it moves to row 0, column 1,
                // and columns 0 to 3 of row 0 are added to the selection.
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
        /// Sets the PID column to display site names or panel names, depending on the radio button.
        /// Then each row's ZoneName text is filled: a non-zero ZID becomes "ZID - name" from the
        /// Zone table, for example "12 - Lobby", and ZID 0 becomes "System". The cell type
        /// assignments sit outside the try, so their exceptions reach the caller.
        /// </summary>
        private void vBuildEventDescription()
        {
            if (radSite.Checked == true)
            {
                fpCause_Sheet1.Columns["PID"].CellType = new SiteCellType(ucParent_p.dsConfiguration_f.Tables["NetworkSite"]);
            }

            else
            {
                fpCause_Sheet1.Columns["PID"].CellType = new PanelCellType(ucParent_p.dsConfiguration_f.Tables["NetworkMember"]);
            }

            try
            {
                string strQry = string.Empty;
                string strName = string.Empty;

                byte bPID = 0;

                for (int ii = 0; ii < this.fpCause_Sheet1.RowCount; ii++)
                {
                    strName = string.Empty;
                    bPID = Convert.ToByte(fpCause_Sheet1.Cells[ii, fpCause_Sheet1.Columns["PID"].Index].Value);
                    // The SKId for the row's panel id scopes the Zone lookup below. Zone numbers
                    // are matched only within that SKId.
                    iSKId_p = ucParent_p.dsConfiguration_f.FindZoneSKID(bPID);

                    int iZID = Convert.ToUInt16(fpCause_Sheet1.Cells[ii, fpCause_Sheet1.Columns["ZID"].Index].Value);
                    if (iZID != 0)
                    {
                        strQry = "[SKId] = " + iSKId_p + " AND [number] = " + iZID;
                        DataRow[] adrZone = ucParent_p.dsConfiguration_f.Tables["Zone"].Select(strQry);

                        // When no Zone row matches, the row shows an empty name.
                        if (adrZone.Length > 0)
                        {
                            strName = iZID + " - " + Convert.ToString(adrZone[0]["name"]);
                        }
                    }
                    else
                    {
                        strName = "System";
                    }
                    fpCause_Sheet1.Cells[ii, fpCause_Sheet1.Columns["ZoneName"].Index].Value = strName;

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns true when any selected cause row has a non-zero ZID. When the spread reports no
        /// selection ranges, only the active row is checked. Errors are logged and give false.
        /// </summary>
        private bool bIsZoneSelected()
        {
            bool bRet = false;

            // The ranges are stored in acrArr_p and shared with the other selection readers.
            acrArr_p = this.fpCause_Sheet1.GetSelections();

            List<int> lstOpgId = new List<int>();

            try
            {
                if (acrArr_p != null)
                {
                    int iRowIndexDec;
					int iSelectedRowIndex; ;
                    int k = 0;

                    if (acrArr_p.Length > 0)
                    {
                        k = 0;
                        while (k < acrArr_p.Length)
                        {
                            iSelRowCount_p = acrArr_p[k].RowCount;
                            iRow_p = acrArr_p[k].Row;

                            // A range with Row and RowCount both -1 stands for the whole sheet, so
                            // every row from 0 to RowCount - 1 is walked.
                            if ((acrArr_p[k].Row == -1) && (acrArr_p[k].RowCount == -1))
                            {
                                iSelRowCount_p = this.fpCause_Sheet1.RowCount;
                                iRow_p = 0;
                            }

                            iRowIndexDec = iRow_p;
                            // Walks rows iRow_p through iRow_p + iSelRowCount_p - 1. For example,
                            // a range starting at row 3 with RowCount 2 checks rows 3 and 4.
                            while (iRowIndexDec < iRow_p + iSelRowCount_p)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                {
                                    bRet = true;
                                }
                                iRowIndexDec++;
                            }
                            k++;
                        }
                    }
                    else
                    {
                        // With no ranges, the active row, if there is one, stands in for the
                        // selection.
                        if (this.fpCause_Sheet1.ActiveRow != null)
                        {
                            iSelectedRowIndex = this.fpCause_Sheet1.ActiveRowIndex;
                            if (Convert.ToUInt16(fpCause_Sheet1.Cells[iSelectedRowIndex, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                            {
                                bRet = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return bRet;
        }

        /// <summary>
        /// Collects the OpgIDs of the selected rows that have a non-zero ZID, or of the active row
        /// when no ranges exist. System rows are always left out, so vRemoveEvent can remove only
        /// zone events. A row covered by two ranges adds its OpgID twice.
        /// </summary>
        private List<int> lstGetZoneListSelections()
        {
            acrArr_p = this.fpCause_Sheet1.GetSelections();
            List<int> lstOpgId = new List<int>();

            try
            {
                if (acrArr_p != null)
                {
                    int iRowIndexDec;
                    int iSelectedRowIndex;
                    int k = 0;

                    int iSelOpgId;

                    if (acrArr_p.Length > 0)
                    {
                        k = 0;
                        while (k < acrArr_p.Length)
                        {
                            iSelRowCount_p = acrArr_p[k].RowCount;
                            iRow_p = acrArr_p[k].Row;

                            if ((acrArr_p[k].Row == -1) && (acrArr_p[k].RowCount == -1))
                            {
                                iSelRowCount_p = this.fpCause_Sheet1.RowCount;
                                iRow_p = 0;
                            }

                            iRowIndexDec = iRow_p;
                            while (iRowIndexDec < iRow_p + iSelRowCount_p)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                {
                                    // OpgID is read through ToUInt16, so values must lie between 0
                                    // and 65535, or the conversion throws and the list returned
                                    // holds only the ids gathered so far.
                                    iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstOpgId.Add(iSelOpgId);
                                }
                                iRowIndexDec++;
                            }
                            k++;
                        }
                    }
                    else
                    {
                        if (this.fpCause_Sheet1.ActiveRow != null)
                        {
                            iSelectedRowIndex = this.fpCause_Sheet1.ActiveRowIndex;
                            if (Convert.ToUInt16(fpCause_Sheet1.Cells[iSelectedRowIndex, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                            {
                                iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[iSelectedRowIndex, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                lstOpgId.Add(iSelOpgId);
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return lstOpgId;
        }

        /// <summary>
        /// Collects the OpgIDs of the selected rows, keeping non-zero-ZID rows in "Zone" filter
        /// mode, ZID-0 rows in "System" mode and all rows otherwise. It also rebuilds the two
        /// last-selected panel lists with "PID-name" entries, for example "3-Main", which are
        /// passed to the add dialogs. The active-row fallback adds only the OpgID, leaving both
        /// panel lists empty.
        /// </summary>
        private List<int> lstGetEventListSelections()
        {
            acrArr_p = this.fpCause_Sheet1.GetSelections();
            List<int> lstOpgId = new List<int>();
            // Both lists are cleared on every call, so they describe only the current selection.
            lststrGroupLastSelPID_p.Clear();
            lststrZoneLastSelPID_p.Clear();

            try
            {
                if (acrArr_p != null)
                {
                    int iRowIndexDec;
                    int iSelectedRowIndex;
                    int k = 0;
                    int iSelOpgId;
                    if (acrArr_p.Length > 0)
                    {
                        k = 0;
                        while (k < acrArr_p.Length)
                        {
                            iSelRowCount_p = acrArr_p[k].RowCount;
                            iRow_p = acrArr_p[k].Row;

                            if ((acrArr_p[k].Row == -1) && (acrArr_p[k].RowCount == -1))
                            {
                                iSelRowCount_p = this.fpCause_Sheet1.RowCount;
                                iRow_p = 0;
                            }

                            iRowIndexDec = iRow_p;
                            while (iRowIndexDec < iRow_p + iSelRowCount_p)
                            {
                                // strAutoFilteredValue_p must hold a string here; calling Equals
                                // on a null reference throws, and the catch then returns the ids
                                // gathered so far.
                                if (strAutoFilteredValue_p.Equals("Zone"))
                                {
                                    if (Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                    {
                                        iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                        lstOpgId.Add(iSelOpgId);
                                        int iPanelID = Convert.ToInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["PID"].Index].Value); ;
                                        string strPIDName = string.Empty;

                                        string strQuery = "[panelId] = " + iPanelID;
                                        DataRow[] adrMember = ucParent_p.dsConfiguration_f.Tables["NetworkMember"].Select(strQuery);

                                        // When no NetworkMember row has this panel id, strPIDName
                                        // stays empty, and an empty entry is added once.
                                        if (adrMember.Length != 0)
                                        {
                                            strPIDName = iPanelID + "-" + adrMember[0]["name"].ToString();
                                        }

                                        // Only the zone list is checked for duplicates, but both
                                        // lists are appended together. They therefore hold the
                                        // same entries after each call.
                                        if (lststrZoneLastSelPID_p != null && !lststrZoneLastSelPID_p.Contains(strPIDName))
                                        {
                                            lststrZoneLastSelPID_p.Add(strPIDName);
                                            lststrGroupLastSelPID_p.Add(strPIDName);
                                        }
                                    }
                                }
                                else if (strAutoFilteredValue_p.Equals("System"))
                                {
                                    if (Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["ZID"].Index].Value) == 0)
                                    {
                                        iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                        lstOpgId.Add(iSelOpgId);
                                        int iPanelID = Convert.ToInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["PID"].Index].Value); ;
                                        string strPIDName = string.Empty;

                                        string strQuery = "[panelId] = " + iPanelID;
                                        DataRow[] adrMember = ucParent_p.dsConfiguration_f.Tables["NetworkMember"].Select(strQuery);

                                        if (adrMember.Length != 0)
                                        {
                                            strPIDName = iPanelID + "-" + adrMember[0]["name"].ToString();
                                        }

                                        if (lststrZoneLastSelPID_p != null && !lststrZoneLastSelPID_p.Contains(strPIDName))
                                        {
                                            lststrZoneLastSelPID_p.Add(strPIDName);
                                            lststrGroupLastSelPID_p.Add(strPIDName);
                                        }
                                    }
                                }
                                else
                                {
                                    iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    lstOpgId.Add(iSelOpgId);

                                    int iPanelID = Convert.ToInt16(fpCause_Sheet1.Cells[iRowIndexDec, fpCause_Sheet1.Columns["PID"].Index].Value); ;
                                    string strPIDName = string.Empty;

                                    string strArgument = "[panelId] = " + iPanelID;
                                    DataRow[] adrMember = ucParent_p.dsConfiguration_f.Tables["NetworkMember"].Select(strArgument);

                                    if (adrMember.Length != 0)
                                    {
                                        strPIDName = iPanelID + "-" + adrMember[0]["name"].ToString();
                                    }

                                    if (lststrZoneLastSelPID_p != null && !lststrZoneLastSelPID_p.Contains(strPIDName))
                                    {
                                        lststrZoneLastSelPID_p.Add(strPIDName);
                                        lststrGroupLastSelPID_p.Add(strPIDName);
                                    }
                                }
                                iRowIndexDec++;
                            }
                            k++;
                        }
                    }
                    else
                    {
                        if (this.fpCause_Sheet1.ActiveRow != null)
                        {
                            iSelectedRowIndex = this.fpCause_Sheet1.ActiveRowIndex;
                            iSelOpgId = Convert.ToUInt16(fpCause_Sheet1.Cells[iSelectedRowIndex, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                            lstOpgId.Add(iSelOpgId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return lstOpgId;
        }

        /// <summary>
        /// Sorts every cause row by PID in the direction stored in bCauseSortOrder_p, then by ZID
        /// ascending. The header indicator is set to match, and the flag is inverted, so the next
        /// plain call reverses the PID order.
        /// </summary>
        private void vSortEventList()
        {
            try
            {
                fpCause_Sheet1.SortRows( 0 , fpCause_Sheet1.RowCount
                                        , new SortInfo[] { new SortInfo(fpCause_Sheet1.Columns["PID"].Index, bCauseSortOrder_p)
                                        , new SortInfo(fpCause_Sheet1.Columns["ZID"].Index, true) });

                if (bCauseSortOrder_p == true)
                {
                    fpCause_Sheet1.Columns["PID"].SortIndicator = SortIndicator.Ascending;
                }
                else
                {
                    fpCause_Sheet1.Columns["PID"].SortIndicator = SortIndicator.Descending;
                }

                bCauseSortOrder_p = !bCauseSortOrder_p;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens the dialog in "Cause" mode with no event list, starting from the last zone panel
        /// selection. Only when the dialog returns OK and reports additions are its DataSet and its
        /// last-selected panel list taken over, followed by the full refresh.
        /// </summary>
        private void vAddEvent()
        {
            try
            {
                frmAddZne_p = new AddZonesRGroups("Cause", ucParent_p.dsConfiguration_f, (List<int>)null, lststrZoneLastSelPID_p);
                this.Cursor = Cursors.WaitCursor;
                if (frmAddZne_p.ShowDialog() == DialogResult.OK)
                {
                    if (frmAddZne_p.bEventsREffectsAdded_f == true)
                    {
                        ucParent_p.dsConfiguration_f = frmAddZne_p.dsConfiguration_f;
                        // Kept so that the next event dialog opens with the panels chosen this
                        // time.
                        lststrZoneLastSelPID_p = frmAddZne_p.lststrLastSelPID_f;
                        frmAddZne_p.Dispose();
                        vPopulateEventList();
                        vBuildEventDescription();

                        bCauseSortOrder_p = !bCauseSortOrder_p;
                        vSortEventList();

                        bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                        bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;

                        bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                        bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                        List<int> lstEventId;
                        lstEventId = lstGetEventListSelections();
                        vPopulateEffectList(lstEventId);
                        vSortZoneEffectList();
                        vSortSysEffectList();
                    }

                }
                this.Cursor = Cursors.Default;
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Removes each selected zone event. For every OpgID, the first matching OpgMapCause row
        /// and all OpgMapEffect rows with the same opgId are removed, then both tables are
        /// committed and everything is refreshed. System rows are never part of the list because
        /// lstGetZoneListSelections skips ZID 0.
        /// </summary>
        private void vRemoveEvent()
        {
            DataRow[] adrOpgMapCause;
            int iIndex = 0;
            int iIndexOut = 0;
            string strQry = string.Empty;

            try
            {
                List<int> intarrEventIds = lstGetZoneListSelections();

                iIndexOut = 0;
                while (iIndexOut < intarrEventIds.Count)
                {
                    strQry = "[opgId] = " + intarrEventIds[iIndexOut];

                    adrOpgMapCause = ucParent_p.dsConfiguration_f.Tables["OpgMapCause"].Select(strQry);
                    // Only the first cause row found for an id is removed; all effect rows for it
                    // are removed below.
                    if (adrOpgMapCause.Length > 0)
                    {
                        ucParent_p.dsConfiguration_f.Tables["OpgMapCause"].Rows.Remove(adrOpgMapCause[0]);
                    }

                    DataRow[] adrOpgMapEffect;
                    adrOpgMapEffect = ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Select(strQry);
                    if (adrOpgMapEffect.Length > 0)
                    {
                        iIndex = 0;
                        while (iIndex < adrOpgMapEffect.Length)
                        {
                            ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(adrOpgMapEffect[iIndex]);
                            iIndex++;
                        }
                    }
                    iIndexOut++;
                }

                // AcceptChanges commits every pending change in these two tables, not only the
                // removals, so all their rows read as Unchanged afterwards.
                ucParent_p.dsConfiguration_f.Tables["OpgMapCause"].AcceptChanges();
                ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].AcceptChanges();

                vPopulateEventList();
                vBuildEventDescription();

                bCauseSortOrder_p = !bCauseSortOrder_p;
                vSortEventList();

                bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;

                bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                // After the sheet is rebound, the selection is read again. In "Zone" filter mode
                // the zone-only reader is used, which leaves the panel-name lists as they are. In
                // other modes the general reader rebuilds them.
                if (strAutoFilteredValue_p.Equals("Zone"))
                {
                    intarrEventIds = lstGetZoneListSelections();
                }
                else
                {
                    intarrEventIds = lstGetEventListSelections();
                }



                vPopulateEffectList(intarrEventIds);
                vSortZoneEffectList();
                vSortSysEffectList();
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reads the selected events once, before the try block, and opens the dialog in "Effect"
        /// mode with those events and the last group panel selection. On OK with additions, the
        /// DataSet and the group list are taken over, and only the effect sheets are refreshed,
        /// because the events have not changed.
        /// </summary>
        private void vAddEffect()
        {
            List<int> lstEventId = lstGetEventListSelections();
            try
            {
                frmAddZne_p = new AddZonesRGroups("Effect", ucParent_p.dsConfiguration_f, lstEventId, lststrGroupLastSelPID_p);

                // In site mode, the dialog is told that the events are site events before it is
                // shown.
                if (radSite.Checked)
                {
                    frmAddZne_p.vSetSiteEventTrue();
                }
                this.Cursor = Cursors.WaitCursor;
                if (frmAddZne_p.ShowDialog() == DialogResult.OK)
                {
                    if (frmAddZne_p.bEventsREffectsAdded_f == true)
                    {
                        ucParent_p.dsConfiguration_f = frmAddZne_p.dsConfiguration_f;
                        lststrGroupLastSelPID_p = frmAddZne_p.lststrLastSelPID_f;
                        frmAddZne_p.Dispose();

                        bSortOrderZoneEffByZone_p = !bSortOrderZoneEffByZone_p;
                        bSortOrderZoneEffByGroup_p = !bSortOrderZoneEffByGroup_p;

                        bSortOrderSysEffByZone_p = !bSortOrderSysEffByZone_p;
                        bSortOrderSysEffByGroup_p = !bSortOrderSysEffByGroup_p;

                        // The same event list read before the dialog opened is used again, so the
                        // effects shown match the selection the dialog worked on.
                        vPopulateEffectList(lstEventId);
                        vSortZoneEffectList();
                        vSortSysEffectList();
                    }
                }
                this.Cursor = Cursors.Default;
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion private methods

        #region Utility



        /// <summary>
        /// In zone mode, PID and ZoneName each get half of the spread width minus 5 pixels; for
        /// example, width 400 gives 195 each. In other modes, PID takes the whole width minus 5,
        /// and ZoneName's width is left as it was.
        /// </summary>
        private void vResizeCauseSpread()
        {
            try
            {
                if (radZone.Checked == true)
                {
                    fpCause_Sheet1.Columns["PID"].Width = (fpCause.Width / 2) - 5; 
                    fpCause_Sheet1.Columns["ZoneName"].Width = (fpCause.Width / 2) - 5;
                }
                else
                {
                    fpCause_Sheet1.Columns["PID"].Width = fpCause.Width - 5;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion Utility
    }
}
