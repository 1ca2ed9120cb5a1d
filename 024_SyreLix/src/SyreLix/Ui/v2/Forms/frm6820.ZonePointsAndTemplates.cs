/*
 * Drives the zone-point grid and the OPG template grid of the panel configuration form. For zone
 * points, FilterZonePointSpread turns the selected panel, the zone grid selection and the filter
 * checkboxes into a BindingSource filter plus per-row visibility; each checkbox handler then
 * rescales the columns. Right-click and key presses first call GetZonePointsSelections, which
 * fills shared fields (iSelColCount, iSelCol, dvSelRows, iSelRowCount); a point action runs only
 * when iSelColCount is 1, chosen by the active column's Tag. For templates, the grid is filled
 * from the OpgTemplate table, and add or edit goes through a frmOpgTemplate dialog whose dataset
 * replaces dsConfiguration. Both grids size their columns from base widths in HTSpreadColWidth,
 * scaled by the shared fDx field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using BrasaNo;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Lang;
using Pelbeza.CrystalReports.v2;

namespace SyreLix.Ui.v2.Forms
{
    /// <summary>
    /// Summary description for frm6820.
    /// </summary>
    public partial class frm6820 : Form
    {
        #region Private Members and Methods

        /// <summary>
        /// Filter point spread for zone
        /// </summary>

        private void FilterZonePointSpread()
        {
            // The filter is built in two stages: flashHeader rows give the SKIds of this panel's
            // modules, and the Point rows are then limited to those SKIds, to visible points and
            // to the zone case picked by the two zone checkboxes. The grid rows are then shown or
            // hidden by the other-zone rule and the point-type checkboxes, so the result combines
            // the DataView filter with row visibility.
            try
            {
                string strFilterCondition = null;
                bool iShowRow = false;
                int j = 0;
                int i = 0;
                int iPointID = 0;
                // Runs before ListSelRow is read below, so the zone IDs gathered come from the
                // zone grid as it stands now.
                GetZoneSelections();

                DataTable dtpoint = dsConfiguration.Tables["Point"];
                BindingSource BS = new BindingSource();
                BS.DataSource = dtpoint;
                // The grid is bound through a BindingSource over the Point table, so setting
                // BS.Filter later changes which rows the grid shows without building a new table.
                fpZonePointList_Sheet1.DataSource = BS;
                List<int> ListSelZoneID = new List<int>();
                for (j = 0; j < ListSelRow.Count; j++)
                {
                    // Convert.ToInt16 throws OverflowException for a ZoneID outside the Int16
                    // range; the outer catch then logs it, and the filter is left unapplied.
                    ListSelZoneID.Add(Convert.ToInt16(fpZoneList_Sheet.Cells[
                        ListSelRow[j], fpZoneList_Sheet.Columns["ZoneID"].Index].Value));
                }
                // Prepare Filter condition based on the flash data type
                strFilterCondition = "[fhdrPid] = '" + byteSelPanelID + "' AND ";

                // The filter keeps only the module headers of this panel; a module's points share
                // its SKId, so the SKIds found here limit which Point rows the grid can show.
                strFilterCondition += "[fhdrDataType] IN (" + DsConfig.ModuleDataTypes;
                // With a selected panel ID of 3, the header filter reads "[fhdrPid] = '3' AND
                // [fhdrDataType] IN (...)", and the list is whatever DsConfig.ModuleDataTypes
                // holds.
                strFilterCondition += ")";
                // drSKId is a field, so the matched header rows stay available after this method
                // returns.
                drSKId = dsConfiguration.Tables["flashHeader"].Select(strFilterCondition);
                if (drSKId.Length > 0)
                {
                    try
                    {
                        // The filter string is started over here and now targets the Point table;
                        // for SKIds 5 and 9 it becomes "[SKId] IN ( '5','9' ) AND [visible] =
                        // True".
                        strFilterCondition =
                            "[SKId] IN ( ";
                        j = 0;
                        for (i = 0; i < drSKId.Length; i++)
                        {
                            // j counts the items written so far, so a comma goes after every SKId
                            // except the last.
                            j++;
                            strFilterCondition +=
                                "'" + Convert.ToInt32(drSKId[i]["SKId"]) + "'";
                            if (j != drSKId.Length)
                            { strFilterCondition += ","; }
                        }
                        strFilterCondition += " )";
                        // Concatenating the bool true writes the text "True", which the DataView
                        // filter syntax reads as a boolean literal.
                        strFilterCondition +=
                            " AND [visible] = " + true;
                    }
                    catch (Exception exp)
                    {
                        clsLogger.LogMessageToFile(exp);
                    }
                }

                // With neither zone checkbox ticked, only points whose zone is null pass the
                // filter.
                if (!cbPointsInSelZne.Checked && !cbPointsInOtherZone.Checked)
                {
                    strFilterCondition +=
                        " AND [zone] Is Null";
                }
                // With only "points in selected zone" ticked, the zone must be one of the selected
                // zone IDs; zones 1 and 4 give " AND [zone] IN ('1','4')". With both boxes ticked,
                // or with only "other zone" ticked, no zone clause is added here.
                if (cbPointsInSelZne.Checked && !cbPointsInOtherZone.Checked)
                {
                    strFilterCondition +=
                        " AND [zone] IN (";
                    j = 0;
                    for (i = 0; i < ListSelZoneID.Count; i++)
                    {
                        j++;
                        strFilterCondition +=
                            "'" + ListSelZoneID[i] + "'";
                        if (j != ListSelZoneID.Count)
                        { strFilterCondition += ","; }
                    }
                    strFilterCondition += ")";
                }

                // Setting Filter makes the bound grid show only the matching Point rows, and the
                // row visibility steps below work on those rows.
                BS.Filter = strFilterCondition;

                // Every row is made visible first, because the later steps only hide rows and
                // could otherwise carry over hidden states from an earlier pass.
                if (fpZonePointList_Sheet1.RowCount > 0)
                {
                    fpZonePointList_Sheet1.Rows[0, fpZonePointList_Sheet1.RowCount - 1].Visible = true;
                }
                // When neither zone box is ticked, every remaining row is hidden and the method
                // returns before the type checkboxes or the sort are applied.
                if (!cbPointsInSelZne.Checked && !cbPointsInOtherZone.Checked)
                {
                    fpZonePointList_Sheet1.Rows[0, fpZonePointList_Sheet1.RowCount - 1].Visible = false;
                    return;
                }
                // In the other-zone-only case, the zone filter is done on the grid rather than in
                // the filter string: a row stays visible only if its ZoneID cell is not one of the
                // selected zones.
                if (cbPointsInOtherZone.Checked && !cbPointsInSelZne.Checked)
                {
                    for (i = 0; i < fpZonePointList_Sheet1.RowCount; i++)
                    {
                        iZoneID =
                            Convert.ToUInt16(fpZonePointList_Sheet1.Cells[i, fpZonePointList_Sheet1.Columns["ZoneID"].Index].Value);
                        if (!ListSelZoneID.Contains(iZoneID))
                        {
                            fpZonePointList_Sheet1.Rows[i].Visible = true;
                        }
                        else
                        {
                            fpZonePointList_Sheet1.Rows[i].Visible = false;
                        }
                    }
                }

                // Rows still visible pass through the type checks in order: module or sensor
                // (addressable SKIds only), then notification or system IO, then unused. Each
                // check runs only if the row is still visible, so a later match can hide a row but
                // never show one again. For example, a visible sensor row that is also unused ends
                // up visible only if cbZoneUnused is ticked.
                for (i = 0; i < fpZonePointList_Sheet1.RowCount; i++)
                {
                    iSKId =
                        Convert.ToUInt16(fpZonePointList_Sheet1.Cells[i, fpZonePointList_Sheet1.Columns["SKId"].Index].Value);
                    iPointID =
                      Convert.ToUInt16(fpZonePointList_Sheet1.Cells[i, fpZonePointList_Sheet1.Columns["PointID"].Index].Value);

                    if (fpZonePointList_Sheet1.Rows[i].Visible)
                    {
                        // Check for Module
                        if (dsConfiguration.IsPointAddressable(iSKId))
                        {
                            // Module and sensor are decided by point ID alone, and only for SKIds
                            // that IsPointAddressable accepts; other points skip straight to the
                            // notification and system IO checks.
                            if (dsConfiguration.IsPointAModule(iPointID))
                            {
                                fpZonePointList_Sheet1.Rows[i].Visible = cbZoneModule.Checked;
                                iShowRow = cbZoneModule.Checked;
                            }
                            else if (dsConfiguration.IsPointASensor(iPointID))
                            {
                                // Sensor
                                fpZonePointList_Sheet1.Rows[i].Visible = cbZoneSensor.Checked;
                                iShowRow = cbZoneSensor.Checked;
                            }
                        }

                        // Check Notification and Sys IO
                        if (fpZonePointList_Sheet1.Rows[i].Visible)
                        {
                            // Notification takes priority over system IO, so a point matching both
                            // is governed by cbZoneNotification alone.
                            if (IsPointNotification(iSKId, iPointID))
                            {
                                fpZonePointList_Sheet1.Rows[i].Visible = cbZoneNotification.Checked;
                                iShowRow = cbZoneNotification.Checked;
                            }
                            else if (IsPointSystemIO(iSKId, iPointID))
                            {
                                fpZonePointList_Sheet1.Rows[i].Visible = cbZoneSysIO.Checked;
                                iShowRow = cbZoneSysIO.Checked;
                            }
                        }

                        //Check Unused
                        if ((fpZonePointList_Sheet1.Rows[i].Visible) && (IsPointUnused(iSKId, iPointID)))
                        {
                            // The unused check comes last, so for an unused point its checkbox has
                            // the final say over rows that earlier checks left visible.
                            fpZonePointList_Sheet1.Rows[i].Visible = cbZoneUnused.Checked;
                            iShowRow = cbZoneUnused.Checked;
                        }
                    }
                }

                // After filtering, the rows are sorted ascending on PointIDDes with the sort
                // indicator shown; the last two arguments are ascending and show-indicator.
                fpZonePointList_Sheet1.AutoSortColumn(
                       fpZonePointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception exp)
            {
                // Any failure is logged and swallowed, so the grid keeps whatever filter and
                // visibility were set before the exception.
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// ReInitialize Spread 
        /// </summary>
        private void ReInitializeZonePointSpread()
        {
            try
            {
                // Setting RowCount to zero empties the grid in one step.
                fpZonePointList_Sheet1.RowCount = 0;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        /// <summary>
        /// Get the Selections if any made and store in Selections array
        /// </summary>
        private void GetZonePointsSelections()
        {
            // GetSelections is called outside the try, so an exception there reaches the caller.
            // The result is a CellRange array that is null or empty when nothing is selected.
            crArr = fpZonePointList_Sheet1.GetSelections();
            try
            {
                if (crArr != null)
                {
                    int columnCounter = 0;
                    int j = 0;
                    iSelRowCount = 0;
                    int iRowCount = 0;
                    int iPointID = 0;
                    iSelCol = 0;
                    iSelColCount = 0;
                    // Clone copies only the Point schema, so dtRow starts empty and collects
                    // copies of the selected rows through ImportRow.
                    DataTable dtRow = dsConfiguration.Tables["point"].Clone();
                    string strRowFilter = null;
                    if (crArr.Length > 0)
                    {
                        // Each range's starting column is compared with this first one to tell a
                        // single-column selection from a multi-column one.
                        int ifirstarrcol = crArr[0].Column;

                        if (crArr.Length == 1 && crArr[0].ColumnCount > 1)
                        {
                            iSelColCount = -1;
                        }
                        // Each pass overwrites iSelColCount, so the value left is set by the last
                        // range: 1 if it starts in the same column as the first range, otherwise
                        // -1.
                        for (j = 0; j < crArr.Length; j++)
                        {
                            if (crArr[j].Column == ifirstarrcol)
                            { iSelColCount = 1; }
                            else
                            { iSelColCount = -1; }
                        }
                        if (iSelColCount == 1)
                        {
                            // iSelCol takes the active column index rather than a range's column;
                            // the callers use it to pick the action by column Tag.
                            iSelCol = fpZonePointList_Sheet1.ActiveColumnIndex;
                            drSelRows = new DataRow[crArr.Length];

                            for (j = 0; j < crArr.Length; j++)
                            {
                                iSelRowCount = crArr[j].RowCount;

                                irs = crArr[j].Row;
                                // The code treats a range whose Row and RowCount are both -1 as
                                // covering the whole sheet, so it scans from row 0 to RowCount. An
                                // ordinary range with Row 2 and RowCount 3 scans rows 2, 3 and 4.
                                if (crArr[j].Row == -1 && crArr[j].RowCount == -1)
                                {
                                    iSelRowCount = fpZonePointList_Sheet1.RowCount;
                                    irs = 0;
                                }
                                // columnCounter walks row indexes here. Hidden rows are skipped,
                                // so points removed by the filter checkboxes are never added to
                                // the selection even when a whole range is selected.
                                for (columnCounter = irs; columnCounter < irs + iSelRowCount; columnCounter++)
                                {
                                    if (fpZonePointList_Sheet1.Rows[columnCounter].Visible)
                                    {
                                        iSKId = Convert.ToInt32(fpZonePointList_Sheet1.Cells[columnCounter, fpZonePointList_Sheet1.Columns["SKId"].Index].Value);
                                        iPointID = Convert.ToInt32(fpZonePointList_Sheet1.Cells[columnCounter, fpZonePointList_Sheet1.Columns["PointID"].Index].Value);
                                        // The grid's PointID column is matched against the Point
                                        // table's number column. Together with SKId this picks the
                                        // row, and the first match is imported.
                                        strRowFilter = "[SKId] = " + iSKId + " AND [number] = " + iPointID;
                                        drSelRows = dsConfiguration.Tables["point"].Select(strRowFilter);
                                        dtRow.ImportRow(drSelRows[0]);
                                    }
                                }
                            }
                            // iSelRowCount is reset to the number of rows actually imported, which
                            // replaces the range counts set inside the loop.
                            dvSelRows = dtRow.DefaultView;
                            iSelRowCount = dvSelRows.Count;
                        }
                    }
                    else
                    {
                        // Consider selecting row
                        if (fpZonePointList_Sheet1.ActiveRow != null)
                        {
                            // Without any selection ranges, the active cell alone counts as a
                            // one-row, one-column selection, so a single click on a cell still
                            // lets an action run.
                            iSelColCount = 1;
                            iSelCol = fpZonePointList_Sheet1.ActiveColumnIndex;
                            iSelRowCount = 1;
                            iRowCount = fpZonePointList_Sheet1.ActiveRowIndex;
                            iSKId = Convert.ToInt32(fpZonePointList_Sheet1.Cells[iRowCount, fpZonePointList_Sheet1.Columns["SKId"].Index].Value);
                            iPointID = Convert.ToInt32(fpZonePointList_Sheet1.Cells[iRowCount, fpZonePointList_Sheet1.Columns["PointID"].Index].Value);
                            strRowFilter = "[SKId] =" + iSKId + " AND [number]=" + iPointID;
                            drSelRows = dsConfiguration.Tables["point"].Select(strRowFilter, "number ASC");
                            dtRow.ImportRow(drSelRows[0]);
                            dvSelRows = dtRow.DefaultView;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
                // Setting iSelColCount to 0 on any failure makes the callers' "== 1" check skip
                // the point action.
                iSelColCount = 0;
            }
        }

        /// <summary>
        /// Resize the spread on form start up
        /// </summary>
        private void ResizeZonePointSpread()
        {
            // Used at startup: the scale factor is the grid's width divided by its base width in
            // HTSpreadColWidth, and each visible column gets its base width (keyed
            // "fpZonePointList" plus the column Tag) times that factor, less an equal share of the
            // scrollbar width. For a base width of 600 and a control 900 wide, fDx is 1.5; a
            // 100-wide column with an 18-wide scrollbar over 6 visible columns becomes 150 − 3 =
            // 147.
            try
            {
                float fRowHeaderColumnWidth = 0;
                int visiblecolcount = 0;
                float fcolWidth = 0;

                float fColumnWidth = 0.0f;
                foreach (FarPoint.Win.Spread.Column spreadCol in fpZonePointList_Sheet1.Columns)
                {
                    if (spreadCol.Visible)
                        visiblecolcount++;
                }
                //Set the Zoom factor based on 
                if (fpZonePointList.Width >= System.Convert.ToSingle(HTSpreadColWidth["fpZonePointList"]))
                {
                    // Both branches compute the same ratio, so fDx is the grid width divided by
                    // the base width whichever side is larger. fDx is a field that
                    // ResizeTemplateSpread also writes.
                    fDx =
                    (float)(fpZonePointList.Width / System.Convert.ToSingle(HTSpreadColWidth["fpZonePointList"]));
                }
                else if (fpZonePointList.Width < System.Convert.ToSingle(HTSpreadColWidth["fpZonePointList"]))
                {
                    fDx =
                    (float)(fpZonePointList.Width / System.Convert.ToSingle(HTSpreadColWidth["fpZonePointList"]));
                }
                if (fpZonePointList.VerticalScrollBar.Size.Width > 0)
                {
                    // The scrollbar width is spread over the visible columns so that the scaled
                    // columns together leave room for it.
                    fRowHeaderColumnWidth = ((float)fpZonePointList.VerticalScrollBar.Size.Width) / visiblecolcount;
                }

                foreach (FarPoint.Win.Spread.Column spreadCol in fpZonePointList_Sheet1.Columns)
                {
                    if (spreadCol.Visible)
                    {
                        // Get the Col Width from the Hashtable
                        spreadCol.Width = System.Convert.ToSingle(HTSpreadColWidth["fpZonePointList" + spreadCol.Tag.ToString()]) * fDx - fRowHeaderColumnWidth;
                        fcolWidth += spreadCol.Width;
                    }
                }

                FarPoint.Win.Spread.Column colDesnCol = fpZonePointList_Sheet1.Columns["TypeDes"];
                fColumnWidth = colDesnCol.Width;
                // TypeDes takes up the leftover space: its new width adds control width −
                // (scrollbar + sum of columns) − 2. With a 900-wide control, an 18-wide scrollbar
                // and columns summing to 860, it grows by 20.
                colDesnCol.Width = fColumnWidth + System.Convert.ToSingle(fpZonePointList.Width - (fpZonePointList.VerticalScrollBar.Size.Width + fcolWidth) - 2);
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Resize the spread on change of width of the splitter or on form resize
        /// (uses the current width of spread to calculate the zoom factor for width of the columns)
        /// </summary>
        private void ResizeZonePointSpreadByCurrentWidth()
        {
            // Rescales the current column widths in proportion, so that the visible columns fill
            // the grid's width less the scrollbar. The local fDx here is a double and hides the
            // field of the same name, so the shared scale factor is not changed. Widths change
            // only when the columns together fit within the control; otherwise they are left as
            // they are.
            try
            {
                float ioldcolWidth = 0.0f;
                float iNewBackColumnWidth = 0;
                double fDx = 0.0f;
                int iVisibleColumn = 0;
                int iSpreadSheetWidth = 0;

                foreach (FarPoint.Win.Spread.Column spreadCol in fpZonePointList_Sheet1.Columns)
                {
                    if (spreadCol.Visible)
                    {
                        ioldcolWidth += fpZonePointList_Sheet1.Columns[spreadCol.Index].Width;
                    }
                }
                iSpreadSheetWidth = fpZonePointList.Width;
                if (ioldcolWidth <= iSpreadSheetWidth)
                {
                    //to prevent dispaly of horizontal scroll bar
                    iSpreadSheetWidth = iSpreadSheetWidth - (fpZonePointList.VerticalScrollBar.Size.Width + 3);

                    if (fpZonePointList.Width >= ioldcolWidth)
                    {
                        // Inside this branch the columns never exceed the control width, so this
                        // ratio is what is used. Columns totalling 500 in a 620-wide grid with a
                        // 17-wide scrollbar give an available width of 600 and a factor of 1.2.
                        fDx = System.Convert.ToDouble(iSpreadSheetWidth) / System.Convert.ToDouble(ioldcolWidth);
                    }
                    else if (fpZonePointList.Width < ioldcolWidth)
                    {
                        fDx = System.Convert.ToDouble(ioldcolWidth) / System.Convert.ToDouble(iSpreadSheetWidth);
                    }

                    foreach (FarPoint.Win.Spread.Column spreadCol in fpZonePointList_Sheet1.Columns)
                    {
                        if (spreadCol.Visible)
                        {
                            // Each visible width is multiplied by the factor, and the new widths
                            // are summed so that float rounding can be corrected afterward.
                            ioldcolWidth = System.Convert.ToSingle(fpZonePointList_Sheet1.Columns[spreadCol.Index].Width * fDx);
                            fpZonePointList_Sheet1.Columns[spreadCol.Index].Width = ioldcolWidth;
                            iNewBackColumnWidth += ioldcolWidth;
                            iVisibleColumn++;
                        }
                    }

                    // Any overshoot of the target is taken off evenly; a total of 603 against 600
                    // with 6 visible columns removes 0.5 from each.
                    if (iNewBackColumnWidth >= iSpreadSheetWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column spreadCol in fpZonePointList_Sheet1.Columns)
                        {
                            if (spreadCol.Visible)
                            {
                                fpZonePointList_Sheet1.Columns[spreadCol.Index].Width =
                                    fpZonePointList_Sheet1.Columns[spreadCol.Index].Width - ((iNewBackColumnWidth - iSpreadSheetWidth) / iVisibleColumn);
                            }
                        }
                    }
                    // Any shortfall is spread evenly in the same way, so the columns end up
                    // summing to the target width.
                    if (iNewBackColumnWidth < iSpreadSheetWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column spreadCol in fpZonePointList_Sheet1.Columns)
                        {
                            if (spreadCol.Visible)
                            {
                                fpZonePointList_Sheet1.Columns[spreadCol.Index].Width =
                                    fpZonePointList_Sheet1.Columns[spreadCol.Index].Width + ((iSpreadSheetWidth - iNewBackColumnWidth) / iVisibleColumn);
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
        #endregion Private Members and Methods

        #region Controls Events - Point specified with Zone

        /// <summary>
        /// whenever point with Zone parameter  changes,
        /// the points listing changes for zone configuration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cbPointsInSelZne_CheckedChanged(object sender, EventArgs e)
        {
            // Each filter checkbox reruns the whole filter and then rescales the columns, so the
            // widths fit the grid as the filter now leaves it.
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// The two zone checkboxes together choose among the four zone cases in
        /// FilterZonePointSpread: null zone, selected zones, other zones, or all zones.
        /// </summary>
        private void cbPointsInOtherZone_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion Controls Events - Point specified with Zone

        #region Controls Events - Point not specified with Zone

        /// <summary>
        /// The type checkboxes handled from here on do not change the filter string; they only
        /// change which rows the visibility pass in FilterZonePointSpread leaves shown.
        /// </summary>
        private void cbZoneNotification_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cbZoneSysIO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cbZoneUnused_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cbZoneModule_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void cbZoneSensor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion Controls Events - Point not specified with Zone

        #region Local Zone Point's Form Events - Cell Click and Key Press

        private void fpZonePointList_CellClick(object sender, CellClickEventArgs e)
        {
            // On a right-click, the clicked cell becomes active only if it is outside the current
            // selection, so right-clicking inside a multi-cell selection keeps that selection for
            // the action.
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpZonePointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpZonePointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    // The selection is captured before dispatch, because the action depends on
                    // iSelColCount and iSelCol being set by it.
                    GetZonePointsSelections();
                    if (iSelColCount == 1)
                    {
                        if (fpZonePointList_Sheet1.Columns[iSelCol].Tag.ToString() != null)
                        {
                            // The column Tag picks the action. Only the TypeDes action refilters
                            // and rescales afterward, since a change of point type can change
                            // which type checkboxes govern the row.
                            switch (fpZonePointList_Sheet1.Columns[iSelCol].Tag.ToString())
                            {
                                case "Name":
                                    SetPointName(null);
                                    break;
                                case "TypeDes":
                                    SetPointTypeNFunction();
                                    FilterZonePointSpread();
                                    ResizeZonePointSpreadByCurrentWidth();
                                    break;
                                case "ZoneID":
                                    // A right-click passes -1 for zone and group, whereas a digit
                                    // key passes its value; the space key also passes -1.
                                    SetPointZoneID(-1);
                                    break;
                                case "GroupID":
                                    SetPointGroupID(-1);
                                    break;
                                case "AccessoryFunctionDes":
                                    SetPointAccesoryOptions();
                                    break;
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

        private void fpZonePointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Typing acts on the same captured selection as a right-click, so a key press on
                // the grid applies its action to every visible selected point in the column.
                GetZonePointsSelections();
                if (iSelColCount == 1)
                {
                    if (fpZonePointList_Sheet1.Columns[iSelCol].Tag.ToString() != null)
                    {
                        switch (fpZonePointList_Sheet1.Columns[iSelCol].Tag.ToString())
                        {
                            case "Name":
                                // A letter or digit is passed to SetPointName as the starting
                                // text, and a space passes null, as the right-click does.
                                if (char.IsLetterOrDigit(e.KeyChar))
                                {
                                    SetPointName(e.KeyChar.ToString());
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    SetPointName(null);
                                }
                                break;
                            case "TypeDes":
                                if ((char.IsLetterOrDigit(e.KeyChar)) || (e.KeyChar == ' '))
                                {
                                    SetPointTypeNFunction();
                                    FilterZonePointSpread();
                                    ResizeZonePointSpreadByCurrentWidth();
                                }
                                break;
                            case "ZoneID":
                                // A digit key gives its numeric value, so '7' gives 7.
                                // char.IsNumber also accepts Unicode numeric characters that
                                // byte.Parse rejects; such a key throws, and the catch logs it.
                                if (char.IsNumber(e.KeyChar))
                                {
                                    SetPointZoneID(byte.Parse(e.KeyChar.ToString()));
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    SetPointZoneID(-1);
                                }
                                break;
                            case "GroupID":
                                if (char.IsNumber(e.KeyChar))
                                {
                                    SetPointGroupID(byte.Parse(e.KeyChar.ToString()));
                                }
                                else if (e.KeyChar == ' ')
                                {
                                    SetPointGroupID(-1);
                                }
                                break;
                            case "AccessoryFunctionDes":
                                if ((char.IsLetterOrDigit(e.KeyChar)) || (e.KeyChar == ' '))
                                {
                                    SetPointAccesoryOptions();
                                }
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

        #endregion Local Zone Point's Form Events - Cell Click and Key Press

        #region Local Zone Point's Form Events - Resize

        /// <summary>
        /// When the form is resized, the zone point spread needs to be 
        /// resized according to current width of the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpZonePointList_Resize(object sender, EventArgs e)
        {
            try
            {
                // The grid's width follows the right split panel, less the filter group box and a
                // fixed 33-pixel margin.
                fpZonePointList.Width = splitContainer1.Panel2.Size.Width - gbZonePointsFilter.Width - 33;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion Local Zone Point's Form Events - Resize
        #region WebLinks

        private void cmLocalZone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked menu item's Tag string is the value handed on for the local zone
                // cell.
                SetLocalZoneCellValue(e.ClickedItem.Tag.ToString());

            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion WebLinks

        #region Private Members and Methods - Templates

        /// <summary>
        /// Populate list of OPGS
        /// </summary>

        private void PopulateTemplateList()
        {
            string strfilter = null;
            string sOpgTemplate = null;
            string sOpgList = null;
            int j = 0;
            int iPointID = 0;
            int Opg = 0;
            try
            {
                // Clearing the rows has its own try, so a failure there is logged and population
                // still goes ahead.
                try
                {
                    fpTemplate_Sheet1.Rows.Count = 0;
                }
                catch (Exception exp)
                {
                    clsLogger.LogMessageToFile(exp);
                }

                // iSKId is a shared field, so this lookup of the panel's OPG template SKId also
                // replaces the value other methods left in it.
                iSKId = dsConfiguration.FindOpgTemplateSKID(byteSelPanelID);

                strfilter =
                   "[SKId] = " + iSKId + "";

                // Rows are read in ascending template number, and row j of the grid is filled from
                // Rows[j], so the grid starts in number order.
                DataRow[] Rows = dsConfiguration.Tables["OpgTemplate"].Select(
                                        strfilter, "number ASC");
                for (j = 0; j < Rows.Length; j++)
                {
                    fpTemplate_Sheet1.AddRows(j, 1);
                    fpTemplate_Sheet1.Cells[j, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value = Rows[j]["number"];
                    fpTemplate_Sheet1.Cells[j, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = Rows[j]["name"];

                    sOpgList = null;
                    iPointID = 0;
                    // Each opgN column from MIN_OPG to MAX_OPG is checked, and null columns are
                    // skipped. iPointID counts the iterations here, and no comma is appended once
                    // the count reaches MAX_OPG. With opg2 and opg5 true, the list builds as
                    // "2,5," and TrimEnd leaves "2,5".
                    for (Opg = Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MIN_OPG); Opg <= Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MAX_OPG); Opg++)
                    {
                        iPointID++;
                        sOpgTemplate =
                            "opg" + Opg.ToString();
                        if (Rows[j][sOpgTemplate] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(Rows[j][sOpgTemplate]))
                            {
                                sOpgList += Opg.ToString();
                                if (iPointID != Convert.ToInt16(DsConfig.eMinMaxMiscConstants.MAX_OPG))
                                {
                                    sOpgList += ",";
                                }
                            }
                        }
                    }
                    // If no group is set, sOpgList stays null and the TemplateGroups cell is left
                    // empty.
                    if (sOpgList != null)
                    {
                        sOpgList =
                            sOpgList.TrimEnd(new char[] { ',' });
                    }
                    fpTemplate_Sheet1.Cells[j, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = sOpgList;
                }
                // The first row is made active so that a double-click or the Edit menu has a row
                // to act on once the grid is filled.
                fpTemplate_Sheet1.SetActiveCell(0, fpTemplate_Sheet1.Columns[
                    "TemplateID"].Index);
                fpTemplate_Sheet1.AutoSortColumn(fpTemplate_Sheet1.Columns["TemplateID"].Index, true, true);
                ResizeTemplateSpread();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        /// <summary>
        /// Resize the spread on form start up
        /// </summary>
        private void ResizeTemplateSpread()
        {
            // Column widths for the template grid are looked up by the column Tag alone, unlike
            // the zone point grid, which prefixes the grid name. The scale factor is the grid
            // width divided by the base width stored under "fpTemplate".
            try
            {
                //Set the Zoom factor based on 
                if (fpTemplate.Width >= System.Convert.ToSingle(HTSpreadColWidth["fpTemplate"]))
                {
                    fDx = (float)(fpTemplate.Width / System.Convert.ToSingle(HTSpreadColWidth["fpTemplate"]));
                }
                else if (fpTemplate.Width < System.Convert.ToSingle(HTSpreadColWidth["fpTemplate"]))
                {
                    fDx = (float)(fpTemplate.Width / System.Convert.ToSingle(HTSpreadColWidth["fpTemplate"]));
                }

                foreach (FarPoint.Win.Spread.Column spreadCol in fpTemplate_Sheet1.Columns)
                {
                    if (spreadCol.Visible)
                    {
                        if (spreadCol.Tag.ToString() == "TemplateGroups")
                        {
                            // Only TemplateGroups gives up the full scrollbar width, so the other
                            // columns keep their scaled size.
                            spreadCol.Width = System.Convert.ToSingle(HTSpreadColWidth[spreadCol.Tag.ToString()]) * fDx - fpTemplate.VerticalScrollBar.Size.Width;
                        }
                        else
                        {
                            spreadCol.Width = System.Convert.ToSingle(HTSpreadColWidth[spreadCol.Tag.ToString()]) * fDx;
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion Private Members and Methods - Templates

        #region Event processing - Menu

        /// <summary>
        /// The three menu handlers pass straight to the add, edit and delete routines, with no
        /// try/catch of their own.
        /// </summary>
        private void cmiAddTemplate_Click(object sender, EventArgs e)
        {
            AddOPGTemplate();
        }

        private void cmiEditTemplate_Click(object sender, EventArgs e)
        {
            EditOPGTemplate();
        }

        private void cmiDelTemplate_Click(object sender, EventArgs e)
        {
            DeleteTemplate();
        }

        #endregion Event processing - Menu

        #region Event processing - OPG Template

        private void fpTemplate_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // A right-click outside the current selection moves the active cell there, so the
                // context menu and EditOPGTemplate act on the clicked row.
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpTemplate_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpTemplate_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        private void fpTemplate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only letters and space open the menu here; digits do nothing in the template
                // grid.
                if ((char.IsLetter(e.KeyChar)) || (e.KeyChar == ' '))
                {
                    // Show the options...
                    fpTemplate.ContextMenuStrip = cmTemplate;
                    // The cursor position is turned into client coordinates and then back into
                    // screen coordinates, which gives the original screen position again;
                    // ContextMenuStrip.Show(Point) expects screen coordinates.
                    Point PointToClient = this.PointToClient(Cursor.Position);
                    PointToClient.X = this.PointToScreen(PointToClient).X;
                    PointToClient.Y = this.PointToScreen(PointToClient).Y;
                    cmTemplate.Show(PointToClient);
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Edit the template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void fpTemplate_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // A double-click edits only when EnableEditTemplateMenu allows it, the same check that
            // enables the Edit menu item.
            if (EnableEditTemplateMenu())
            {
                EditOPGTemplate();
            }
        }

        private void fpTemplate_Resize(object sender, EventArgs e)
        {
            try
            {
                // The template grid fills the right split panel, less fixed margins of 35 pixels
                // in width and 92 in height.
                fpTemplate.Width = splitContainer1.Panel2.Size.Width - 35;
                fpTemplate.Height = splitContainer1.Panel2.Size.Height - 92;
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        #endregion Event processing - OPG Template

        #region Event processing - Template Context Menu

        /// <summary>
        /// Enable Disable Menu work when user right clicks on the template
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmTemplate_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The Edit item is enabled or disabled each time the menu opens, so it follows the
                // current state of the grid.
                cmiEditTemplate.Enabled = EnableEditTemplateMenu();
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion Event processing - Template Context Menu

        #region Opg Template specific

        /// <summary>
        /// Add new OPG Template
        /// </summary>
        private void AddOPGTemplate()
        {
            try
            {
                // The number of grid rows stands in for the template count, and adding stops once
                // it equals MAX_OPGTEMPLATE.
                if (fpTemplate_Sheet1.RowCount != Convert.ToByte(DsConfig.eMinMaxMiscConstants.MAX_OPGTEMPLATE))
                {
                    _frmOpgTemplate = new frmOpgTemplate(dsConfiguration, byteSelPanelID, objSharedProp.iFlashVersion);
                    // Add passes template ID 0, whereas EditOPGTemplate passes the active row's
                    // ID; the dialog returns the ID, name and group list that it assigned.
                    _frmOpgTemplate.byteTemplateID = 0;
                    if (_frmOpgTemplate.ShowDialog() == DialogResult.OK)
                    {
                        bool bSortOrder = true;
                        // Add one new row... since new template was added...
                        fpTemplate_Sheet1.AddRows(fpTemplate_Sheet1.RowCount, 1);
                        // The new row is filled from the dialog's results and stays at the bottom
                        // until the sort below moves it into place.
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value = _frmOpgTemplate.byteTemplateID;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = _frmOpgTemplate.strOpgTemplateName;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = _frmOpgTemplate.strOpgList;

                        // Get the Datasets...
                        dsConfiguration = _frmOpgTemplate.dsConfiguration;
                        // The dialog is disposed only after its dataset and results have been
                        // read, because dsConfiguration now refers to the dialog's dataset.
                        _frmOpgTemplate.Dispose();
                        // The current sort direction of the TemplateID column is kept; if the
                        // column shows no indicator, the sort is ascending.
                        if (fpTemplate_Sheet1.Columns["TemplateID"].SortIndicator
                            == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
                        {
                            bSortOrder = true;
                        }
                        else if (fpTemplate_Sheet1.Columns["TemplateID"].SortIndicator
                            == FarPoint.Win.Spread.Model.SortIndicator.Descending)
                        {
                            bSortOrder = false;
                        }
                        fpTemplate_Sheet1.AutoSortColumn(fpTemplate_Sheet1.Columns["TemplateID"].Index, bSortOrder, true);
                        ResizeTemplateSpread();
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Edit specified OPG Template
        /// </summary>
        private void EditOPGTemplate()
        {
            try
            {
                // Editing needs an active row, and its TemplateID cell is converted to a byte to
                // tell the dialog which template to load.
                if (fpTemplate_Sheet1.ActiveRow != null)
                {
                    _frmOpgTemplate = new frmOpgTemplate(dsConfiguration, byteSelPanelID, objSharedProp.iFlashVersion);
                    _frmOpgTemplate.byteTemplateID = Convert.ToByte(fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value);
                    if (_frmOpgTemplate.ShowDialog() == DialogResult.OK)
                    {
                        // On OK, the form takes the dialog's dataset, sets bNWStrutChanged, and
                        // updates the name and group cells in place; the ID cell and the sort are
                        // left as they are. On Cancel, nothing on the form changes.
                        dsConfiguration = _frmOpgTemplate.dsConfiguration;
                        bNWStrutChanged = true;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = _frmOpgTemplate.strOpgList;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = _frmOpgTemplate.strOpgTemplateName;
                        _frmOpgTemplate.Dispose();
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }
        #endregion Opg Template specific
    }
}
