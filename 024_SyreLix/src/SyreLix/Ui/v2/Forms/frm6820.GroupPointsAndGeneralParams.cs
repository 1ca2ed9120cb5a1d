/*
 * Drives two tabs of frm6820: a grid of one panel's points that can be filtered by group
 * membership and point kind and edited from the keyboard or a right click, and a
 * general-parameters tab filled from that panel's system data and time schedule rows. Every lookup
 * starts in dsConfiguration's flashHeader table, filtered by byteSelPanelID and a data type, to
 * get SKId values. Those values are then used to select rows from the point, SystemData or
 * TimeSchedule tables. Checkbox changes and type edits run FilterGroupPointSpread and then
 * ResizeGroupPointSpreadByCurrentWidth. Edits first call GetGroupPointsSelections, which fills the
 * shared fields iSelColCount, iSelCol, iSelRowCount and dvSelRows that the column-specific setters
 * read. Most methods catch exceptions, log them through clsLogger and leave the form in whatever
 * state it had reached.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BrasaNo;
using SyreLix.Shared;
using SyreLix.Utility;
using flashDataType = BrasaNo.DsConfig.flashDataType;
using eClockSource = BrasaNo.DsConfig.eClockSource;
using eTimeSchedule = BrasaNo.DsConfig.eTimeSchedule;
namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {
        #region "Setting PointsAccessories tab"
        /// <summary>
        /// Turns the grid selection into copies of the matching "point" rows in dvSelRows.
        /// iSelColCount is set to 1 when every selected range lies in one single column, and to -1
        /// otherwise or on any exception. Callers act only when iSelColCount is 1.
        /// </summary>
        private void GetGroupPointsSelections()
        {
            try
            {
                // crArr is a form field, so the ranges stay readable after this method returns.
                crArr = fpGroupPointList_Sheet1.GetSelections();

                if (crArr != null)
                {
                    // Clone copies the table's schema but none of its rows, so only the imported
                    // selected points end up in the view.
                    System.Data.DataTable dtXPointtypeBtn = ((DataSet)dsConfiguration).Tables["point"].Clone();
                    string strTemp = null;

                    int iBtn = 0;
                    int j = 0;
                    int k = 0;

                    // These counters are reset on every call, so a caller never reads values left
                    // over from an earlier selection.
                    iSelRowCount = 0;
                    iSelColCount = 0;
                    iSelCol = 0;

                    //Iterate all selection and check whether the column(s) selected are same or not.
                    if (crArr.Length != 0)
                    {

                        // Every range must start at the first range's column and span at most one
                        // column. For example, ranges in columns 3 and 3 pass, but a range in
                        // column 4, or one spanning columns 3 to 4, returns -1 at once.
                        int iColumn = crArr[0].Column;
                        k = 0;
                        for (; k < crArr.Length; k++)
                        {
                            if (crArr[k].Column == iColumn)
                            {
                                if (crArr[k].ColumnCount > 1)
                                {
                                    iSelColCount = -1;
                                    return;
                                }
                                else
                                    iSelColCount = 1;
                            }
                            else
                            {
                                iSelColCount = -1;
                                return;
                            }
                        }

                        //Columns are same, hence get the selections.										
                        if (iSelColCount == 1)
                        {
                            // The active column is used as the edited column, not the column of
                            // the first range.
                            iSelCol = fpGroupPointList_Sheet1.ActiveColumnIndex;

                            drSelRows = new DataRow[crArr.Length];

                            k = 0;
                            for (; k < crArr.Length; k++)
                            {
                                // For a range starting at row 2 with RowCount 3, rows 2, 3 and 4
                                // are visited.
                                iSelRowCount = crArr[k].RowCount;
                                irs = crArr[k].Row;
                                // A range with Row and RowCount both -1 covers a whole column, so
                                // all sheet rows from 0 are visited.
                                if ((crArr[k].Row == -1) && (crArr[k].RowCount == -1))
                                {
                                    iSelRowCount = fpGroupPointList_Sheet1.RowCount;
                                    irs = 0;
                                }
                                j = irs;
                                for (; j < irs + iSelRowCount; j++)
                                {
                                    // Rows hidden by FilterGroupPointSpread are skipped, so a
                                    // selection that spans hidden rows edits only the visible
                                    // ones.
                                    if (fpGroupPointList_Sheet1.Rows[j].Visible)
                                    {
                                        iSKId = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[j, fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                                        iBtn = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[j, fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);

                                        // A point is identified by SKId plus PointID, matched
                                        // against the "number" column. For example, SKId 12 and
                                        // PointID 5 give "[SKId] = 12 AND [number] = 5".
                                        strTemp = "[SKId] = " + iSKId + " AND [number] = " + iBtn;
                                        drSelRows = ((DataSet)dsConfiguration).Tables["point"].Select(strTemp);
                                        // Only the first match is imported. If no row matches,
                                        // indexing the empty result throws, and the catch sets
                                        // iSelColCount to -1.
                                        dtXPointtypeBtn.ImportRow(drSelRows[0]);
                                    }
                                }
                            }
                            dvSelRows = dtXPointtypeBtn.DefaultView;
                            // The count is recalculated from the imported rows, not taken from the
                            // last range. For example, ranges covering rows 2 to 4 and row 7, with
                            // row 3 hidden, give 3.
                            iSelRowCount = dvSelRows.Count;
                        }
                    }
                    else if (fpGroupPointList_Sheet1.ActiveRow != null)
                    {
                        // GetSelections returned no ranges, so the active cell counts as a
                        // one-row, one-column selection.
                        iSelColCount = 1;
                        iSelCol = fpGroupPointList_Sheet1.ActiveColumnIndex;

                        iSelRowCount = 1;
                        k = fpGroupPointList_Sheet1.ActiveRowIndex;
                        iSKId = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[k, fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                        iBtn = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[k, fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);

                        strTemp = "[SKId] =" + iSKId + " AND [number]=" + iBtn;
                        // The "number ASC" sort decides which row is first when several rows share
                        // SKId and number.
                        drSelRows = ((DataSet)dsConfiguration).Tables["point"].Select(strTemp, "number ASC");
                        dtXPointtypeBtn.ImportRow(drSelRows[0]);

                        dvSelRows = dtXPointtypeBtn.DefaultView;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric SKId cell, marks the selection as unusable so
                // that the click and key handlers do nothing.
                iSelColCount = -1;
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region "Functions for PointsAccessories Tab"
        /// <summary>
        /// Rebinds the point table to the grid and sets a BindingSource filter for this panel's
        /// module points and the group checkboxes. It then hides or shows rows one at a time by
        /// point kind and sorts the result by PointIDDes. Row visibility set here is what
        /// GetGroupPointsSelections later honours.
        /// </summary>
        private void FilterGroupPointSpread()
        {
            try
            {
                int iZone = 0;
                int iGroupID = 0;
                int iSetGrpID = 0;
                string strNA = "N/A";
                string strColName = "GroupID";
                string strID = null;
                bool blnFilterON = false;
                // ListSelRow is read right after this call to find the selected rows of the group
                // grid.
                GetGroupSelections();

                DataTable dtmp = ((DataSet)dsConfiguration).Tables["Point"];

                // A new BindingSource is created on every call, so any earlier Filter is discarded
                // along with it.
                BindingSource PointSource = new BindingSource();
                PointSource.DataSource = dtmp;
                fpGroupPointList_Sheet1.DataSource = PointSource;
                List<int> _lstGrps = new List<int>();

                iZone = 0;
                for (; iZone < ListSelRow.Count; iZone++)
                {
                    // Each selected group row's GroupID goes through UInt16. A value outside 0 to
                    // 65535 throws, and the outer catch ends the whole filter pass.
                    _lstGrps.Add((int)Convert.ToUInt16(fpGroupList_Sheet.Cells[ListSelRow[iZone], fpGroupList_Sheet.Columns["GroupID"].Index].Value));
                }

                // Only points under the module headers of this panel are eligible; a module's
                // points share its SKId.
                strID = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")";
                try
                {
                    // A failure in this lookup is logged here, and filtering continues with
                    // whatever strID holds at that point.
                    drSKId = ((DataSet)dsConfiguration).Tables["flashHeader"].Select(strID);

                    if (drSKId.Length > 0)
                    {
                        // For module headers with SKId 10 and 11, this builds "[SKId] IN (
                        // '10','11' ) AND [visible] = True". The bool is concatenated as "True".
                        strID = "[SKId] IN ( ";
                        iZone = 0;
                        iGroupID = 0;
                        for (; iGroupID < drSKId.Length; iGroupID++)
                        {
                            iZone = iZone + 1;
                            strID = strID + "'" + Convert.ToInt32(drSKId[iGroupID]["SKId"]) + "'";
                            if (iZone != drSKId.Length)
                                strID = strID + ",";
                        }
                        strID = strID + " )";
                        strID = strID + " AND [visible] = " + true;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                // The two group checkboxes combine as follows. With neither checked, only points
                // with a null opg are kept. With only the selected-groups box checked, opg must be
                // one of the selected GroupIDs. With only the other-groups box checked, the hiding
                // is done row by row below. With both checked, no opg condition is added.
                if ((!cbPointsInSelGrp.Checked) && (!cbPointsInOtherGrp.Checked))
                {
                    strID += " AND [opg] IS Null";
                }

                if ((cbPointsInSelGrp.Checked) && (!cbPointsInOtherGrp.Checked))
                {
                    // With groups 2 and 5 selected, this appends " AND [opg] IN ('2','5')".
                    strID += " AND [opg] IN (";
                    iZone = 0;
                    iGroupID = 0;
                    for (; iGroupID < _lstGrps.Count; iGroupID++)
                    {
                        iZone = iZone + 1;
                        strID = strID + "'" + _lstGrps[iGroupID] + "'";
                        if (iZone != _lstGrps.Count)
                            strID = strID + ",";
                    }
                    strID = strID + ")";
                }

                // The filter drops non-matching rows from the bound grid entirely. The later
                // passes only toggle Visible on the rows that remain.
                PointSource.Filter = strID;

                // Every remaining row is made visible first, so hiding left over from an earlier
                // call does not carry into this one.
                if (fpGroupPointList_Sheet1.RowCount > 0)
                    fpGroupPointList_Sheet1.Rows[0, fpGroupPointList_Sheet1.RowCount - 1].Visible = true;

                // With neither group box checked, every row is hidden and the method returns
                // before the type filters and the sort.
                if ((!cbPointsInOtherGrp.Checked) && (!cbPointsInSelGrp.Checked))
                {
                    fpGroupPointList_Sheet1.Rows[0, fpGroupPointList_Sheet1.RowCount - 1].Visible = false;
                    return;
                }
                else if ((cbPointsInOtherGrp.Checked) && (!cbPointsInSelGrp.Checked))
                {
                    // With only other-groups checked, rows whose GroupID cell is in the selected
                    // list are hidden. A GroupID cell that cannot convert to UInt16 throws into
                    // the outer catch.
                    iGroupID = 0;
                    for (; iGroupID < fpGroupPointList_Sheet1.RowCount; iGroupID++)
                    {
                        iGID = Convert.ToUInt16(fpGroupPointList_Sheet1.
                            Cells[iGroupID, fpGroupPointList_Sheet1.Columns["GroupID"].Index].Value);
                        if (!_lstGrps.Contains((int)iGID))
                        {
                            fpGroupPointList_Sheet1.Rows[iGroupID].Visible = true;
                        }
                        else
                        {
                            fpGroupPointList_Sheet1.Rows[iGroupID].Visible = false;
                        }
                    }
                }

                // Each still-visible row goes through checks in this order: addressable module or
                // sensor, then initiation or system I/O, then unused. Each step looks only at rows
                // that the earlier step left visible.
                iGroupID = 0;

                for (; iGroupID < fpGroupPointList_Sheet1.RowCount; iGroupID++)
                {
                    iSKId = Convert.ToUInt16(fpGroupPointList_Sheet1.Cells[iGroupID, fpGroupPointList_Sheet1.Columns["SKId"].Index].Value);
                    iZone = (int)Convert.ToUInt16(fpGroupPointList_Sheet1.Cells[iGroupID, fpGroupPointList_Sheet1.Columns["PointID"].Index].Value);

                    // iSetGrpID stays 0 when the GroupID cell is null or shows "N/A". It is reset
                    // to 0 at the end of each row.
                    if (fpGroupPointList_Sheet1.Cells[iGroupID, fpGroupPointList_Sheet1.Columns[strColName].Index].Value != null &&
                        fpGroupPointList_Sheet1.Cells[iGroupID, fpGroupPointList_Sheet1.Columns[strColName].Index].Value.ToString() != strNA)
                    {
                        iSetGrpID = Convert.ToInt32(fpGroupPointList_Sheet1.Cells[iGroupID, fpGroupPointList_Sheet1.Columns[strColName].Index].Value);
                    }

                    if (fpGroupPointList_Sheet1.Rows[iGroupID].Visible)
                    {
                        // The addressable test uses the row's SKId, while the module and sensor
                        // tests use its PointID.
                        if (dsConfiguration.IsPointAddressable(iSKId))
                        {
                            if (dsConfiguration.IsPointAModule(iZone))
                            {
                                fpGroupPointList_Sheet1.Rows[iGroupID].Visible = cbGrpModule.Checked;
                                blnFilterON = cbGrpModule.Checked;
                            }
                            else if (dsConfiguration.IsPointASensor(iZone))
                            {
                                fpGroupPointList_Sheet1.Rows[iGroupID].Visible = cbGrpSensor.Checked;
                                blnFilterON = cbGrpSensor.Checked;
                            }
                        }

                        if (fpGroupPointList_Sheet1.Rows[iGroupID].Visible)
                        {
                            if (this.IsPointInitiation(iSKId, iZone))
                            {
                                fpGroupPointList_Sheet1.Rows[iGroupID].Visible = cbGrpInitiation.Checked;
                                blnFilterON = cbGrpInitiation.Checked;
                            }
                            else if (IsPointSystemIO(iSKId, iZone))
                            {
                                fpGroupPointList_Sheet1.Rows[iGroupID].Visible = cbGrpSysIO.Checked;
                                blnFilterON = cbGrpSysIO.Checked;
                            }
                            // A sensor that already has a group is forced visible when blnFilterON
                            // is false. blnFilterON is declared outside the loop and is never set
                            // back to false per row, so it holds the last checkbox value applied,
                            // which may come from an earlier row.
                            if (!blnFilterON && iSetGrpID > 0 && dsConfiguration.IsPointASensor(iZone))
                            {
                                fpGroupPointList_Sheet1.Rows[iGroupID].Visible = true;
                                blnFilterON = true;
                            }
                        }

                        if (fpGroupPointList_Sheet1.Rows[iGroupID].Visible)
                        {
                            // An unused point follows cbGroupUnused. When it stays shown, continue
                            // skips the reset below, so iSelGrpID is reset here instead.
                            if (this.IsPointUnused(iSKId, iZone))
                            {
                                fpGroupPointList_Sheet1.Rows[iGroupID].Visible = cbGroupUnused.Checked;
                                blnFilterON = cbGroupUnused.Checked;

                                if (blnFilterON)
                                {
                                    iSetGrpID = 0;
                                    continue;
                                }
                            }
                        }

                    }
                    iSetGrpID = 0;
                }
                // Sorting runs after all visibility changes, on the PointIDDes column.
                fpGroupPointList_Sheet1.AutoSortColumn(fpGroupPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Setting RowCount to 0 empties the grid.
        /// </summary>
        private void ReInitializeGroupPointTab()
        {
            try
            {
                fpGroupPointList_Sheet1.RowCount = 0;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Scales each visible column from its stored width in HTSpreadColWidth to the grid's
        /// current width. Each column gives up an equal share of the vertical scroll bar's width.
        /// The TypeDes column absorbs whatever gap remains.
        /// </summary>
        private void ResizeGroupPointSpread()
        {
            try
            {
                float fCurWidth = 0;
                int iVisColSpreadCnt = 0;
                float fNetWidth = 0;

                foreach (Column mCol in fpGroupPointList_Sheet1.Columns)
                {
                    if (mCol.Visible)
                    {
                        iVisColSpreadCnt++;
                    }
                }

                // Both branches compute the same quotient, so fDx is the current grid width
                // divided by the stored grid width in either case.
                if (fpGroupPointList.Width >= Convert.ToSingle(HTSpreadColWidth["fpGroupPointList"]))
                {
                    // fDx is the grid width divided by the stored width. For
                    // example, a stored width of 800 on a grid 1000 wide gives 1000 / 800 = 1.25.
                    fDx = fpGroupPointList.Width / Convert.ToSingle(HTSpreadColWidth["fpGroupPointList"]);
                }
                else if (fpGroupPointList.Width < Convert.ToSingle(HTSpreadColWidth["fpGroupPointList"]))
                {
                    fDx = fpGroupPointList.Width / Convert.ToSingle(HTSpreadColWidth["fpGroupPointList"]);
                }

                // Each visible column gives up an equal share of the scroll bar width. For
                // example, a 20-pixel bar across 4 visible columns costs each column 5.
                if (this.fpGroupPointList.VerticalScrollBar.Size.Width > 0)
                {
                    fCurWidth = Convert.ToSingle(this.fpGroupPointList.VerticalScrollBar.Size.Width) / iVisColSpreadCnt;
                }

                foreach (Column mCol in fpGroupPointList_Sheet1.Columns)
                {
                    if (mCol.Visible)
                    {
                        // A column's stored width is looked up under the grid key joined with the
                        // column Tag. Continuing the scale example of 1.25, a column stored at 200
                        // becomes 200 * 1.25 - 5 = 245.
                        mCol.Width = Convert.ToSingle(HTSpreadColWidth["fpGroupPointList" +
                            mCol.Tag.ToString()]) * fDx - fCurWidth;
                        fNetWidth = fNetWidth + mCol.Width;
                    }
                }

                // TypeDes takes up the leftover width, 2 pixels short of the edge. For example,
                // four columns summing to 980 on a 1000-pixel grid with a 20-pixel bar change
                // TypeDes by 1000 - (20 + 980) - 2 = -2.
                Column mColLast = fpGroupPointList_Sheet1.Columns["TypeDes"];
                float bCurWidth = mColLast.Width;
                float fTotalWidth = fpGroupPointList.Width;
                mColLast.Width = bCurWidth +
                    Convert.ToSingle((fTotalWidth - (fpGroupPointList.VerticalScrollBar.Size.Width + fNetWidth)) - 2);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Stretches the current visible column widths to fill the grid minus the scroll bar,
        /// keeping their proportions. Any rounding gap is spread evenly across the visible columns.
        /// It does nothing when the columns are already wider in total than the grid, so they keep
        /// their widths.
        /// </summary>
        private void ResizeGroupPointSpreadByCurrentWidth()
        {
            try
            {
                float iOldSpreadWidth = 0, iNewSpreadWidth = 0;
                double iSpreadResizeRatio = 0;
                int iViebleColumnCount = 0;
                int iSpreadTotalPaneWidth = 0;

                // The old width is the sum of the visible columns only. Hidden columns keep their
                // widths and are not scaled.
                foreach (Column mCol in fpGroupPointList_Sheet1.Columns)
                {
                    if (mCol.Visible)
                    {
                        iOldSpreadWidth = iOldSpreadWidth + fpGroupPointList_Sheet1.Columns[mCol.Index].Width;
                    }
                }

                iSpreadTotalPaneWidth = fpGroupPointList.Width;
                if (iOldSpreadWidth <= iSpreadTotalPaneWidth)
                {
                    // From here on, iSpreadTotalPaneWidth is the target width that the columns
                    // must fill.
                    iSpreadTotalPaneWidth = iSpreadTotalPaneWidth - (this.fpGroupPointList.VerticalScrollBar.Size.Width + 3); //Note: +3 for boundary adjustment
                    // Inside this block the grid is at least as wide as the columns, so the ratio
                    // is target / old. For example, columns totalling 500 on a 600-pixel grid with
                    // a 17-pixel bar give a target of 580 and a ratio of 1.16.
                    if (fpGroupPointList.Width >= iOldSpreadWidth)
                        iSpreadResizeRatio = Convert.ToDouble(iSpreadTotalPaneWidth) / Convert.ToDouble(iOldSpreadWidth);
                    else if (fpGroupPointList.Width < iOldSpreadWidth)
                        iSpreadResizeRatio = Convert.ToDouble(iOldSpreadWidth) / Convert.ToDouble(iSpreadTotalPaneWidth);

                    // The local iOldSpreadWidth is reused here to hold each column's new width.
                    // Its earlier total is not needed after the ratio is computed.
                    foreach (Column mCol in fpGroupPointList_Sheet1.Columns)
                    {
                        if (mCol.Visible)
                        {
                            iOldSpreadWidth = Convert.ToSingle(fpGroupPointList_Sheet1.Columns[mCol.Index].Width * iSpreadResizeRatio);
                            fpGroupPointList_Sheet1.Columns[mCol.Index].Width = iOldSpreadWidth;
                            iNewSpreadWidth = iNewSpreadWidth + iOldSpreadWidth;
                            iViebleColumnCount++;
                        }
                    }

                    // The difference between the scaled sum and the target is split evenly. For
                    // example, a sum of 583 against a target of 580 with 3 visible columns takes 1
                    // off each column.
                    if (iNewSpreadWidth >= iSpreadTotalPaneWidth)
                    {
                        foreach (Column mCol in fpGroupPointList_Sheet1.Columns)
                        {
                            if (mCol.Visible)
                            {
                                fpGroupPointList_Sheet1.Columns[mCol.Index].Width = fpGroupPointList_Sheet1.Columns[mCol.Index].Width - ((iNewSpreadWidth - iSpreadTotalPaneWidth) / iViebleColumnCount);
                            }
                        }
                    }
                    else if (iNewSpreadWidth < iSpreadTotalPaneWidth)
                    {
                        foreach (Column mCol in fpGroupPointList_Sheet1.Columns)
                        {
                            if (mCol.Visible)
                            {
                                fpGroupPointList_Sheet1.Columns[mCol.Index].Width = fpGroupPointList_Sheet1.Columns[mCol.Index].Width + ((iSpreadTotalPaneWidth - iNewSpreadWidth) / iViebleColumnCount);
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
        /// Each filter checkbox refilters and then resizes. The resize reads the scroll bar width,
        /// which can change once rows are hidden or shown.
        /// </summary>
        private void cbPointsInSelGrp_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cbPointsInOtherGrp_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cbGrpInitiation_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cbGrpSysIO_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cbGroupUnused_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cbGrpModule_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        private void cbGrpSensor_CheckedChanged(object sender, EventArgs e)
        {
            FilterGroupPointSpread();
            ResizeGroupPointSpreadByCurrentWidth();
        }

        /// <summary>
        /// Handles right clicks only. Whether one cell or a whole one-column selection is edited
        /// depends on whether the click lands inside the current selection.
        /// </summary>
        private void fpGroupPointList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // A right click outside the selection moves the active cell to the clicked
                    // cell. A click inside keeps the multi-row selection, so the edit applies to
                    // all selected rows.
                    if (!this.fpGroupPointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                        fpGroupPointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    GetGroupPointsSelections();
                    // The edit is chosen by the Tag of the active column, and only when the
                    // selection passed the single-column check.
                    if (iSelColCount == 1)
                    {
                        switch (fpGroupPointList_Sheet1.Columns[iSelCol].Tag.ToString())
                        {
                            case "Name":
                                this.SetPointName(null);
                                break;
                            // After the type handler runs, the grid is refiltered and resized so
                            // that rows are checked again against the point-kind checkboxes.
                            case "TypeDes":                                
                                this.SetPointTypeNFunction();
                                this.FilterGroupPointSpread();
                                this.ResizeGroupPointSpreadByCurrentWidth();
                                break;
                            case "ZoneID":
                                // The -1 and null arguments are what the right-click path passes
                                // to the setters. The key-press path passes a typed digit or
                                // character instead.
                                this.SetPointZoneID(-1);
                                break;
                            case "GroupID":
                                this.SetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                this.SetPointAccesoryOptions();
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
        /// Typing while a single column is selected starts an edit on that column. Other keys, and
        /// selections that span more than one column, are ignored.
        /// </summary>
        private void fpGroupPointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                GetGroupPointsSelections();
                if (iSelColCount == 1)
                {
                    switch (fpGroupPointList_Sheet1.Columns[iSelCol].Tag.ToString())
                    {
                        case "Name":
                            // A letter or digit is passed to SetPointName as a starting string. A
                            // space passes null, which is the same call the right click makes.
                            if (Char.IsLetterOrDigit(e.KeyChar))
                                this.SetPointName(e.KeyChar.ToString());
                            else if (e.KeyChar == ' ')
                                this.SetPointName(null);
                            break;
                        case "TypeDes":                            
                            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.SetPointTypeNFunction();
                                this.FilterGroupPointSpread();
                                this.ResizeGroupPointSpreadByCurrentWidth();
                            }
                            break;
                        case "ZoneID":
                            // Only a single key is parsed, so the values passed are 0 to 9.
                            // Char.IsNumber also accepts non-ASCII numerals, which byte.Parse
                            // rejects, and the catch below logs that failure.
                            if (Char.IsNumber(e.KeyChar))
                                this.SetPointZoneID(byte.Parse(e.KeyChar.ToString()));
                            else if (e.KeyChar == ' ')
                                this.SetPointZoneID(-1);
                            break;
                        case "GroupID":
                            if (Char.IsNumber(e.KeyChar))
                                this.SetPointGroupID(byte.Parse(e.KeyChar.ToString()));
                            else if (e.KeyChar == ' ')
                                this.SetPointGroupID(-1);
                            break;
                        case "AccessoryFunctionDes":
                            if (Char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                this.SetPointAccesoryOptions();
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
        /// Keeps the grid as wide as the right-hand split panel minus the filter group box and a
        /// 30-pixel margin.
        /// </summary>
        private void fpGroupPointList_Resize(object sender, EventArgs e)
        {
            try
            {
                fpGroupPointList.Width = splitContainer1.Panel2.Size.Width - gbGroupPointsFilter.Width - 30;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        private void Fill_SLC_Protocol_Dropdowns()
        {
            try
            {
                // The choices of the SLC protocol combo box come from objdsConfigDefaults.
                objdsConfigDefaults.Fill_SLC_Protocol(cboSLCProtocol);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fills the general-parameters controls from this panel's SystemData row. Change handlers
        /// are detached first so that these assignments do not look like user edits. Handlers are
        /// attached again only on the path that finds a SystemData row; on any other path they stay
        /// detached until a later call succeeds.
        /// </summary>
        private void PopulateGeneralParamsTab(int iFlashVersion)
        {
            ReInitializeGeneralParamsTab();
            UnRegisterHandler();
            // This runs before the flashScan check below, which can disable cboSLCProtocol again
            // even when the flash version allowed it.
            vEnableAuxZoneNames(iFlashVersion);
            string strTemp = null;
            try
            {
                // The flashHeader row for this panel with the SYSTEM_DATA type supplies the SKId
                // of its SystemData row. Only the first match is used.
                strTemp = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = " + Convert.ToUInt16(flashDataType.SYSTEM_DATA);
                drSysData = ((DataSet)dsConfiguration).Tables["flashHeader"].Select(strTemp);

                if (drSysData.Length > 0)
                {
                    iSKId = Convert.ToInt32(drSysData[0]["SKId"]);
                    strTemp = "[SKId] = " + iSKId;
                    drSysData = ((DataSet)dsConfiguration).Tables["SystemData"].Select(strTemp);
                    if (drSysData.Length > 0)
                    {
                        // The row's position in the full SystemData table is needed because the
                        // bound controls navigate through the table's binding list.
                        int iIndex = ((DataSet)dsConfiguration).Tables["SystemData"].Rows.IndexOf(drSysData[0]);
                        BindSystemDataControls();

                        // Each bound control is moved to the same position so that all of them
                        // show this panel's row and not the first row of the table.
                        cbAutoDST.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        cbSyncStrobesActive.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        cbAutoDisplay.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        tbLowACDelay.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        tbWaterFlowDelaySec.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        tbCustomBanner.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        cbEnableSensitivity.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        // The 24-hour setting is written to the radio buttons directly, one as the
                        // inverse of the other, instead of through binding.
                        rdbMilitary.Checked = Convert.ToBoolean(drSysData[0]["24HourDisplay"]);
                        rdbAMPM.Checked = !Convert.ToBoolean(drSysData[0]["24HourDisplay"]);
                        cbRepeaterInstalled.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        cbBothPortsUsed.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;
                        cbDisableFireDrill.BindingContext[dsConfiguration, "SystemData"].Position = iIndex;

                        // Any clockSource value other than the 50 Hz and 60 Hz enum values selects
                        // the internal clock.
                        if (Convert.ToInt32(drSysData[0]["clockSource"]) == Convert.ToUInt32(eClockSource.CLOCK_SOURCE_50HZ))
                        {
                            rdb50Hz.Checked = true;
                        }
                        else if (Convert.ToInt32(drSysData[0]["clockSource"]) == Convert.ToUInt32(eClockSource.CLOCK_SOURCE_60HZ))
                        {
                            rdb60Hz.Checked = true;
                        }
                        else
                        {
                            rdbInternalClock.Checked = true;
                        }

                        // When flashScan is true, protocol value 1 is selected. The combo box
                        // stays enabled only when the panel model equals the one literal compared
                        // below. The model comes from the first networkComputer row and falls back
                        // to the brand signature when that value is null.
                        if (Convert.ToBoolean(drSysData[0]["flashScan"]))
                        {
                            // This indexes Rows[0]. An empty networkComputer table throws, and the
                            // catch logs it, so RegisterHandler is not reached.
                            DataRow drComputerdataTable = ((DataSet)dsConfiguration).Tables["networkComputer"].Rows[0];
                            string m_PanelModel;
                            if (drComputerdataTable["modelNumber"] != DBNull.Value)
                            {
                                m_PanelModel = Convert.ToString(drComputerdataTable["modelNumber"]);
                            }
                            else
                            {
                                m_PanelModel = clsBrand.PanelModelSignatureString;
                            }
                            if (m_PanelModel != "IFP2K")
                            {
                                cboSLCProtocol.Enabled = false;
                            }

                            cboSLCProtocol.SelectedValue = 1;
                            eDeviceProtocol = clsSharedProp.eDeviceProtocol.eAlfarnoDeviceProtocol;
                        }
                        else if (!Convert.ToBoolean(drSysData[0]["flashScan"]))
                        {
                            cboSLCProtocol.SelectedValue = 0;
                            eDeviceProtocol = clsSharedProp.eDeviceProtocol.eNoDeviceProtocol;
                        }
                        tbAlarmVerficationSec.Text = Convert.ToString(drSysData[0]["alarmVerificationTime"]);
                        // The both-ports option is meaningful only with a repeater, so it is
                        // disabled and cleared when no repeater is installed.
                        cbBothPortsUsed.Enabled = cbRepeaterInstalled.Checked;
                        if (!cbRepeaterInstalled.Checked)
                        {
                            cbBothPortsUsed.Checked = false;
                        }
                        RegisterHandler();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Detaches the shared change handlers from the five radio buttons and the three time
        /// pickers. Removing a handler that is not attached does nothing, so this is safe to call
        /// more than once.
        /// </summary>
        private void UnRegisterHandler()
        {
            rdb50Hz.CheckedChanged -= this.SysteDataDetailsChanged_CheckedChanged;
            rdb60Hz.CheckedChanged -= this.SysteDataDetailsChanged_CheckedChanged;
            rdbAMPM.CheckedChanged -= this.SysteDataDetailsChanged_CheckedChanged;
            rdbInternalClock.CheckedChanged -= this.SysteDataDetailsChanged_CheckedChanged;
            rdbMilitary.CheckedChanged -= this.SysteDataDetailsChanged_CheckedChanged;
            dtpAutoTestTime.ValueChanged -= this.TimeScheduleDetailsChanged_ValueChanged;
            dtpDayStart.ValueChanged -= this.TimeScheduleDetailsChanged_ValueChanged;
            dtpNightStart.ValueChanged -= this.TimeScheduleDetailsChanged_ValueChanged;
        }

        /// <summary>
        /// Attaches the same eight handlers. Calling it without a matching UnRegisterHandler first
        /// would attach each of them a second time.
        /// </summary>
        private void RegisterHandler()
        {
            rdb50Hz.CheckedChanged += this.SysteDataDetailsChanged_CheckedChanged;
            rdb60Hz.CheckedChanged += this.SysteDataDetailsChanged_CheckedChanged;
            rdbAMPM.CheckedChanged += this.SysteDataDetailsChanged_CheckedChanged;
            rdbInternalClock.CheckedChanged += this.SysteDataDetailsChanged_CheckedChanged;
            rdbMilitary.CheckedChanged += this.SysteDataDetailsChanged_CheckedChanged;
            dtpAutoTestTime.ValueChanged += this.TimeScheduleDetailsChanged_ValueChanged;
            dtpDayStart.ValueChanged += this.TimeScheduleDetailsChanged_ValueChanged;
            dtpNightStart.ValueChanged += this.TimeScheduleDetailsChanged_ValueChanged;
        }

        /// <summary>
        /// A flash version above 1 enables the auxiliary zone names button and the SLC protocol
        /// combo box. Versions 1 and below disable both.
        /// </summary>
        private void vEnableAuxZoneNames(int iFlashVersion)
        {
            if (iFlashVersion > 1)
            {
                btnAltZoneAuxNames.Enabled = true;
                cboSLCProtocol.Enabled = true;
            }
            else
            {
                btnAltZoneAuxNames.Enabled = false;
                cboSLCProtocol.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the auto-test picker from the startTime of the first TimeSchedule row for this
        /// panel with index 0 and the auto-test schedule number. When no row matches, indexing [0]
        /// throws, the catch logs it, and the picker keeps its value.
        /// </summary>
        private void PopulateAutoTestTime()
        {
            // This one-slot array holds null until it is replaced by the Select result below.
            drAutoTime = new DataRow[1];
            string strTemp = null;
            try
            {
                // Here the data type is compared as a quoted string, while
                // PopulateGeneralParamsTab compares SYSTEM_DATA as a number.
                strTemp = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = '" + Convert.ToUInt16(flashDataType.TIME_SCHEDULE) + "'";
                drSKId = ((DataSet)dsConfiguration).Tables["flashHeader"].Select(strTemp);

                if (drSKId.Length > 0)
                {
                    strTemp = "[SKId] IN ( ";
                    int iCount = 0;
                    for (int i = 0; i < drSKId.Length; i++)
                    {
                        iCount = iCount + 1;
                        strTemp = strTemp + "'" + Convert.ToInt32(drSKId[i]["SKId"]) + "'";
                        if (iCount != drSKId.Length)
                            strTemp = strTemp + ",";
                    }

                    strTemp = strTemp + " )";
                    // With time schedule SKIds 7 and 8, the final expression is "[SKId] IN (
                    // '7','8' ) AND [index] = 0 AND [number] = " followed by the auto-test enum
                    // value.
                    strTemp = strTemp + " AND [index] = 0 AND [number] = "
                        + Convert.ToByte(eTimeSchedule.eTimeScheduler_AutoTest);
                    drAutoTime = ((DataSet)dsConfiguration).Tables["TimeSchedule"].Select(strTemp);
                    this.dtpAutoTestTime.Value = Convert.ToDateTime(drAutoTime[0]["startTime"]);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets the day-start and night-start pickers from the startTime and endTime of the first
        /// matching sensitivity schedule row for this panel. The row is found in the same way as in
        /// PopulateAutoTestTime.
        /// </summary>
        private void PopulateDayStartAndNight()
        {
            drSensitivityDays = new DataRow[1];
            string strTemp = null;
            try
            {
                strTemp = "[fhdrPid] = '" + byteSelPanelID + "' AND [fhdrDataType] = '" + Convert.ToUInt16(flashDataType.TIME_SCHEDULE) + "'";
                drSKId = ((DataSet)dsConfiguration).Tables["flashHeader"].Select(strTemp);

                if (drSKId.Length > 0)
                {
                    strTemp = "[SKId] IN ( ";
                    int iCount = 0;
                    for (int i = 0; i < drSKId.Length; i++)
                    {
                        iCount = iCount + 1;
                        strTemp = strTemp + "'" + Convert.ToInt32(drSKId[i]["SKId"]) + "'";
                        if (iCount != drSKId.Length)
                            strTemp = strTemp + ",";
                    }

                    strTemp = strTemp + " )";
                    strTemp = strTemp + "AND [index] = 0 AND [number] = "
                        + Convert.ToByte(eTimeSchedule.eTimeScheduler_Sensitivity);
                    drSensitivityDays = ((DataSet)dsConfiguration).Tables["TimeSchedule"].Select(strTemp);
                    // Only the day-start picker has its handler detached around the assignment.
                    // The detach and reattach leave that handler attached afterwards, whether or
                    // not it was attached before.
                    this.dtpDayStart.ValueChanged -= TimeScheduleDetailsChanged_ValueChanged;
                    this.dtpDayStart.Value = Convert.ToDateTime(drSensitivityDays[0]["startTime"]);
                    this.dtpDayStart.ValueChanged += TimeScheduleDetailsChanged_ValueChanged;

                    // This assignment is not wrapped in a detach, so it raises ValueChanged when
                    // the value changes and the handler is attached.
                    this.dtpNightStart.Value = Convert.ToDateTime(drSensitivityDays[0]["endTime"]);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens the DST rules dialog on the current configuration and panel.
        /// </summary>
        private void btnRules_Click(object sender, EventArgs e)
        {
            try
            {
                _frmDSTRules = new frmDSTRules(objdsConfigDefaults, dsConfiguration, byteSelPanelID);
                if (_frmDSTRules.ShowDialog() == DialogResult.OK)
                {
                    // On OK, the form adopts the dialog's dataset reference before the dialog is
                    // disposed. Other dialog results leave dsConfiguration unchanged.
                    dsConfiguration = _frmDSTRules.dsConfiguration;
                    _frmDSTRules.Dispose();

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
