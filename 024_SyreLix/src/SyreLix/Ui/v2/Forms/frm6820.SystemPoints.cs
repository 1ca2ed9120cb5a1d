/*
 * Handles the module list, the system-points grid and the group sheet of a configuration form. Key
 * presses and the context menu on the module list lead to add, edit and delete actions, and delete
 * is enabled only when a selected module is not internal. The points grid is bound to the "Point"
 * table through a BindingSource, filtered to visible points whose SKId belongs to a module header
 * of the selected panel. FilterSystemPointSpread then hides rows according to the device, type and
 * use checkboxes, and every checkbox handler refilters and then rescales column widths. Key
 * presses and right-clicks in the grid first call GetSysPointsSelections, which fills shared
 * fields (iSelColCount, iSelCol, dvSelRows) that the handlers check before calling the point
 * setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using BrasaNo;
using System.Data.OleDb;
using System.Diagnostics;
namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {
        #region System related code

        /// <summary>
        /// A letter or a space refreshes the module selection and pops up cmModule. Other keys do
        /// nothing, and any error is logged rather than rethrown.
        /// </summary>
        private void fpSystemList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                {
                    vGetModuleSelections();
                    fpSystemList.ContextMenuStrip = cmModule;
                    // The cursor position is converted to client coordinates and then each axis
                    // back to screen coordinates, so the menu opens at the pointer's screen
                    // position.
                    Point oPt = PointToClient(Cursor.Position);
                    oPt.X = PointToScreen(oPt).X;
                    oPt.Y = PointToScreen(oPt).Y;
                    cmModule.Show(oPt);
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// A double-click on any cell edits through EditModule, the same path as the Edit menu
        /// item.
        /// </summary>
        private void fpSystemList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            EditModule();
        }

        /// <summary>
        /// Keeps the module grid 30 pixels narrower than the right-hand splitter panel.
        /// </summary>
        private void fpSystemList_Resize(object sender, EventArgs e)
        {
            try
            {
                fpSystemList.Width = splitContainer1.Panel2.Size.Width - 30;
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Runs each time the module menu opens and decides whether Delete is enabled. Delete stays
        /// enabled when at least one selected row holds a module that IsDeviceInternal reports as
        /// not internal.
        /// </summary>
        private void cmModule_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                int iWSKId = 0;
                bool blExternalModulePresent = false;

                // The loop stops at the first non-internal module, so the flag ends true only if
                // such a module was found. With no selected rows it stays false and Delete is
                // disabled.
                for (int i = 0; i < ListSelRow.Count; i++)
                {
                    // Reads the ModuleID cell of the selected row. The column index is looked up
                    // by name on every pass.
                    iWSKId = Convert.ToInt32(fpSystemList_Sheet.Cells[ListSelRow[i], fpSystemList_Sheet.Columns["ModuleID"].Index].Value);
                    if (dsConfiguration.IsDeviceInternal(iWSKId))
                    {
                        blExternalModulePresent = false;
                    }
                    else
                    {
                        blExternalModulePresent = true;
                        break;
                    }
                }
                if (blExternalModulePresent)
                {
                    cmModule.Items["cmiDelModule"].Enabled = true;
                }
                else
                {
                    cmModule.Items["cmiDelModule"].Enabled = false;
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Adds modules unless the current count already equals the eMaxSbusMods limit. AddModule
        /// returns how many modules were added, and the message uses the singular for exactly 1 and
        /// the plural for more.
        /// </summary>
        private void cmiAddModule_Click(object sender, EventArgs e)
        {
            try
            {
                // The variable first holds the current module count and is then reused for
                // AddModule's result.
                int oNumModulesAfterAdd = GetNoOfModules();
                // Only exact equality with the limit blocks the add; the limit is also shown in
                // the refusal message.
                if (oNumModulesAfterAdd != Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxSbusMods))
                {
                    oNumModulesAfterAdd = AddModule();
                    // A result of zero or less shows no message at all.
                    if (oNumModulesAfterAdd > 0)
                    {
                        if (oNumModulesAfterAdd == 1)
                        {
                            MessageBox.Show((oNumModulesAfterAdd) + " module added.", "Add Modules", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            MessageBox.Show((oNumModulesAfterAdd) + " modules added.", "Add Modules", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Unable to add more modules: " + Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.eMaxSbusMods) + " Maximum", "Add Modules", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        private void cmiEditModule_Click(object sender, EventArgs e)
        {
            EditModule();
        }

        private void cmiDelModule_Click(object sender, EventArgs e)
        {
            DelModule();
        }

        /// <summary>
        /// Reads the points-grid selection into form fields. iSelColCount becomes 1 when every
        /// selected range lies in a single column, and -1 otherwise or after an exception. iSelCol
        /// becomes the active column, and dvSelRows becomes a view over copies of the matching
        /// "point" rows.
        /// </summary>
        private void GetSysPointsSelections()
        {
            try
            {
                // When GetSelections returns null, none of the fields are reset and their previous
                // values stay in place.
                crArr = fpSysPointList_Sheet1.GetSelections();

                if (crArr != null)
                {
                    int iCur;
                    int iWItem;
                    int iPointID;

                    int iSelRow;

                    // The counters are reset only once a selection array exists. Callers test
                    // iSelColCount right after this call to decide whether to edit.
                    iSelRowCount = 0;
                    iSelColCount = 0;
                    iSelCol = 0;

                    // Clone copies only the schema of the point table, so drCloned starts empty.
                    // ImportRow then adds copies of the selected rows without changing the table
                    // itself.
                    System.Data.DataTable drCloned = dsConfiguration.Tables["point"].Clone();
                    string sFilterExpression = null;

                    if (crArr.Length != 0)
                    {
                        // Every range is compared against the column of the first range.
                        int iCol = crArr[0].Column;

                        for (iWItem = 0; iWItem < crArr.Length; iWItem++)
                        {
                            // A range that starts in another column, or one that spans more than
                            // one column, sets -1 and returns at once, leaving dvSelRows as it
                            // was.
                            if (crArr[iWItem].Column == iCol)
                            {
                                if (crArr[iWItem].ColumnCount > 1)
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
                        if (iSelColCount == 1)
                        {
                            iSelCol = fpSysPointList_Sheet1.ActiveColumnIndex;

                            // This array is replaced by each Select result inside the loop.
                            drSelRows = new System.Data.DataRow[crArr.Length];
                            for (iWItem = 0; iWItem < crArr.Length; iWItem++)
                            {
                                iSelRowCount = crArr[iWItem].RowCount;
                                irs = crArr[iWItem].Row;

                                // Row and RowCount both equal to -1 mark a whole-column selection,
                                // so the scan then covers every row from 0. For example, a range
                                // at Row 4 with RowCount 3 scans rows 4, 5 and 6.
                                if (crArr[iWItem].Row == -1 && crArr[iWItem].RowCount == -1)
                                {
                                    iSelRowCount = fpSysPointList_Sheet1.RowCount;
                                    irs = 0;
                                }

                                for (iCur = irs; iCur < irs + iSelRowCount; iCur++)
                                {
                                    // Hidden rows are skipped, so points removed by the filters
                                    // never join the selection.
                                    if (fpSysPointList_Sheet1.Rows[iCur].Visible)
                                    {
                                        iSKId = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iCur, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                                        iPointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iCur, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);

                                        // SKId and point number together pick the row in the point
                                        // table, and the first match is the one imported.
                                        sFilterExpression = "[SKId] = " + iSKId + " AND [number] = " + iPointID;
                                        drSelRows = dsConfiguration.Tables["point"].Select(sFilterExpression);
                                        drCloned.ImportRow(drSelRows[0]);
                                    }
                                }
                            }

                            dvSelRows = drCloned.DefaultView;
                            // After the loop, iSelRowCount holds the number of imported visible
                            // rows, not the count of the last range.
                            iSelRowCount = dvSelRows.Count;
                        }
                    }
                    else if (fpSysPointList_Sheet1.ActiveRow != null)
                    {
                        iSelColCount = 1;
                        iSelCol = fpSysPointList_Sheet1.ActiveColumnIndex;
                        iSelRowCount = 1;
                        iSelRow = fpSysPointList_Sheet1.ActiveRowIndex;

                        iSKId = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iSelRow, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                        iPointID = Convert.ToInt32(fpSysPointList_Sheet1.Cells[iSelRow, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);

                        sFilterExpression = "[SKId] =" + iSKId + " AND [number]=" + iPointID;
                        drSelRows = dsConfiguration.Tables["point"].Select(sFilterExpression);
                        drCloned.ImportRow(drSelRows[0]);
                        dvSelRows = drCloned.DefaultView;
                    }
                }
            }
            catch (Exception oException)
            {
                // Any failure marks the selection as unusable, so the key and click handlers skip
                // their edits.
                iSelColCount = -1;
                SyreLix.Utility.clsLogger.LogMessageToFile(oException);
            }
        }

        /// <summary>
        /// Maps grid columns, by name, to fields of the point table so that a bound data source
        /// fills them. The column names in quotes must match the sheet's column names.
        /// </summary>
        private void BindSysPointSheet()
        {
            try
            {
                fpSysPointList_Sheet1.Columns["SKId"].DataField = "SKId";
                fpSysPointList_Sheet1.Columns["PointID"].DataField = "number";
                fpSysPointList_Sheet1.Columns["Name"].DataField = "name";
                fpSysPointList_Sheet1.Columns["TypeID"].DataField = "type";
                fpSysPointList_Sheet1.Columns["FunctionID"].DataField = "function";
                fpSysPointList_Sheet1.Columns["AccesoryFunction"].DataField = "accFunction";
                fpSysPointList_Sheet1.Columns["SingleStat"].DataField = "fSingleStat";
                fpSysPointList_Sheet1.Columns["MultiStat"].DataField = "fMultiStat";
                fpSysPointList_Sheet1.Columns["Latching"].DataField = "fLatching";
                fpSysPointList_Sheet1.Columns["ZoneID"].DataField = "zone";
                fpSysPointList_Sheet1.Columns["GroupID"].DataField = "opg";
                // GroupID cells use GroupCellType instead of the default cell type.
                fpSysPointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();
                fpSysPointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                fpSysPointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                fpSysPointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception oExp)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oExp);
            }
        }

        /// <summary>
        /// For the decoder protocol value tested here, the Module and Sensor boxes are forced to
        /// checked and locked. For any other protocol they are unlocked but keep their current
        /// checked state.
        /// </summary>
        private void vSetSysFilters()
        {
            try
            {
                if ((SyreLix.Shared.clsSharedProp.eDeviceProtocol)eDeviceProtocol == SyreLix.Shared.clsSharedProp.eDeviceProtocol.eTYCO_DECODER)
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
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Binds the points grid to the Point table and filters it to visible points whose SKId
        /// belongs to a module header of the selected panel. If the panel has no such header, the
        /// grid is emptied through ReInitializeSysPointTab.
        /// </summary>
        private void PopulateSysPointsTab()
        {
            // Runs before the grid is bound, so the Module and Sensor boxes already match the
            // protocol.
            vSetSysFilters();

            string sFilterExpression = null;
            // This selects the module headers of the selected panel; a module's points share its
            // SKId, so those SKIds limit which point rows are shown. FilterSystemPointSpread
            // selects them the same way.
            sFilterExpression = "[fhdrPid] = '" + byteSelPanelID + "'" +
                                " AND [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")";
            try
            {
                // drSKId is a form field, and FilterSystemPointSpread later overwrites it with the
                // same query.
                drSKId = dsConfiguration.Tables["flashHeader"].Select(sFilterExpression);
                if (drSKId.Length > 0)
                {
                    DataTable dtPointTable = dsConfiguration.Tables["Point"];

                    // A new BindingSource is created on each call, and the filter is set on it
                    // once the expression is built.
                    BindingSource bsMaster = new BindingSource();
                    bsMaster.DataSource = dtPointTable;
                    fpSysPointList_Sheet1.DataSource = bsMaster;
                    // Builds a quoted list. For example, SKIds 3 and 7 give [SKId] IN ( '3','7' ),
                    // because the counter adds a comma after every item except the last.
                    sFilterExpression = "[SKId] IN ( ";
                    int iIncr = 0;

                    for (int iWItem = 0; iWItem < drSKId.Length; iWItem++)
                    {
                        iIncr++;
                        sFilterExpression += "'" + Convert.ToInt32(drSKId[iWItem]["SKId"]) + "'";
                        if (iIncr != drSKId.Length)
                        {
                            sFilterExpression += ",";
                        }
                    }
                    sFilterExpression += " )";
                    // Appending the bool produces "[visible] = True", which leaves out hidden
                    // points.
                    sFilterExpression += " AND [visible] = " + true;
                    bsMaster.Filter = sFilterExpression;
                    // After filtering, the active cell moves to row 0 of the PointIDDes column.
                    fpSysPointList_Sheet1.SetActiveCell(0, fpSysPointList_Sheet1.Columns["PointIDDes"].Index);
                }
                else
                {
                    ReInitializeSysPointTab();
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Rebinds the grid to the Point table and narrows it to the selected panel's modules. It
        /// then hides rows in three passes: by device (selected modules versus other modules), by
        /// module versus sensor for addressable points, and by point use (initiation, notification,
        /// system IO, unused). It ends by sorting on PointIDDes.
        /// </summary>
        private void FilterSystemPointSpread()
        {
            try
            {
                DataTable dtSPList = dsConfiguration.Tables["Point"];

                BindingSource bsMaster = new BindingSource();
                bsMaster.DataSource = dtSPList;
                fpSysPointList_Sheet1.DataSource = bsMaster;

                string sFilterExpression = null;
                Boolean blSome = false;
                int iWCol = 0;
                int iWRow = 0;
                int iWItem = 0;
                int iPointID = 0;

                // Refreshes the module-list selection before ListSelRow is read below.
                vGetModuleSelections();

                List<int> lstModule = new List<int>();
                // lstModule starts with the SKId of every selected module row.
                for (iWItem = 0; iWItem < ListSelRow.Count; iWItem++)
                {
                    lstModule.Add(Convert.ToInt16(fpSystemList_Sheet.Cells[ListSelRow[iWItem], fpSystemList_Sheet.Columns["SKId"].Index].Value));
                }

                int iModuleCount = lstModule.Count;
                // The bound is fixed before the loop, so SKIds added inside the loop are not
                // scanned again. For each selected module, every eSD500Led device header
                // contributes the SKIds of the SD500Led rows whose sbusParent equals that device's
                // number, so those LED points count as part of the selected devices.
                for (iWRow = 0; iWRow < iModuleCount; iWRow++)
                {
                    sFilterExpression = "[SKId] = '" + lstModule[iWRow] + "' AND [type] = '" + Convert.ToUInt16(DsConfig.eSbusDeviceType.eSD500Led) + "'";
                    DataRow[] drDevices = dsConfiguration.Tables["deviceHeader"].Select(sFilterExpression);
                    for (iWCol = 0; iWCol < drDevices.Length; iWCol++)
                    {
                        sFilterExpression = "[sbusParent] = '" + drDevices[iWCol]["number"] + "'";
                        DataRow[] drLeds = dsConfiguration.Tables["SD500Led"].Select(sFilterExpression);
                        for (int iLed = 0; iLed < drLeds.Length; iLed++)
                        {
                            lstModule.Add((int)drLeds[iLed]["SKId"]);
                        }
                    }
                }

                // This is the same module-header query as in PopulateSysPointsTab, so both methods
                // start from the same set of panel SKIds.
                sFilterExpression = "[fhdrPid] = '" + byteSelPanelID + "'" +
                                " AND [fhdrDataType] IN (" + DsConfig.ModuleDataTypes + ")";
                drSKId = dsConfiguration.Tables["flashHeader"].Select(sFilterExpression);

                if (drSKId.Length > 0)
                {
                    sFilterExpression = "[SKId] IN ( ";
                    iWCol = 0;
                    iWRow = 0;

                    for (iWCol = 0; iWCol < drSKId.Length; iWCol++)
                    {
                        iWRow++;
                        sFilterExpression += "'" + Convert.ToInt32(drSKId[iWCol]["SKId"]) + "'";
                        if (iWRow != drSKId.Length)
                        {
                            sFilterExpression += ",";
                        }
                    }
                    sFilterExpression += " )";
                    sFilterExpression += " AND [visible] = " + true;
                }

                // Records the active row of the module grid in iCurrSelRow.
                iCurrSelRow = fpSystemList_Sheet.ActiveRowIndex;
                // In selected-device-only mode a second IN clause is appended, so a point must
                // match both the panel's modules and lstModule.
                if (cbPointsInSelDevice.Checked && !cbPointsInOtherDevice.Checked)
                {
                    sFilterExpression += " AND [SKId] IN ( ";
                    iWCol = 0;
                    iWRow = 0;

                    for (iWCol = 0; iWCol < lstModule.Count; iWCol++)
                    {
                        iWRow++;
                        sFilterExpression += "'" + lstModule[iWCol] + "'";
                        if (iWRow != lstModule.Count)
                        {
                            sFilterExpression += ",";
                        }
                    }
                    sFilterExpression += ")";
                }
                // Setting Filter changes the rows shown in the sheet, so the loops below work only
                // on the filtered rows.
                bsMaster.Filter = sFilterExpression;

                // All rows are made visible first, so each call starts fresh instead of inheriting
                // the visibility left by the previous call.
                if (fpSysPointList_Sheet1.RowCount > 0)
                {
                    fpSysPointList_Sheet1.Rows[0, fpSysPointList_Sheet1.RowCount - 1].Visible = true;
                }

                // With both device boxes cleared, every row is hidden and the remaining filters
                // are skipped.
                if (!cbPointsInSelDevice.Checked && !cbPointsInOtherDevice.Checked)
                {
                    fpSysPointList_Sheet1.Rows[0, fpSysPointList_Sheet1.RowCount - 1].Visible = false;
                    return;
                }

                // Other-devices mode keeps only the rows whose SKId is not in lstModule. With both
                // boxes checked, no rows are hidden by device.
                if (cbPointsInOtherDevice.Checked && !cbPointsInSelDevice.Checked)
                {
                    iWCol = 0;
                    for (iWCol = 0; iWCol < fpSysPointList_Sheet1.RowCount; iWCol++)
                    {
                        int iWRS = Convert.ToUInt16(fpSysPointList_Sheet1.Cells[iWCol, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                        if (!lstModule.Contains(iWRS))
                        {
                            fpSysPointList_Sheet1.Rows[iWCol].Visible = true;
                        }
                        else
                        {
                            fpSysPointList_Sheet1.Rows[iWCol].Visible = false;
                        }
                    }
                }

                // The passes run in order and each one tests only rows that are still visible, so
                // a row hidden by an earlier pass stays hidden. For example, a visible addressable
                // sensor point, with cbSysSensor checked and cbSysUnused cleared, ends up hidden
                // if IsPointUnused returns true.
                for (iWCol = 0; iWCol < fpSysPointList_Sheet1.RowCount; iWCol++)
                {
                    iSKId = Convert.ToUInt16(fpSysPointList_Sheet1.Cells[iWCol, fpSysPointList_Sheet1.Columns["SKId"].Index].Value);
                    iPointID = Convert.ToUInt16(fpSysPointList_Sheet1.Cells[iWCol, fpSysPointList_Sheet1.Columns["PointID"].Index].Value);
                    if (fpSysPointList_Sheet1.Rows[iWCol].Visible)
                    {
                        // The module/sensor split applies only to addressable SKIds. A point that
                        // is neither a module nor a sensor keeps its visibility.
                        if (dsConfiguration.IsPointAddressable(iSKId))
                        {
                            if (dsConfiguration.IsPointAModule(iPointID))
                            {
                                fpSysPointList_Sheet1.Rows[iWCol].Visible = cbSysModule.Checked;
                                blSome = cbSysModule.Checked;
                            }
                            else if (dsConfiguration.IsPointASensor(iPointID))
                            {
                                fpSysPointList_Sheet1.Rows[iWCol].Visible = cbSysSensor.Checked;
                                blSome = cbSysSensor.Checked;
                            }
                        }
                        // A point that matches none of the three use tests keeps its visibility
                        // from the earlier passes.
                        if (fpSysPointList_Sheet1.Rows[iWCol].Visible)
                        {
                            if (IsPointInitiation(iSKId, iPointID))
                            {
                                fpSysPointList_Sheet1.Rows[iWCol].Visible = cbSysInitiation.Checked;
                                blSome = cbSysInitiation.Checked;
                            }
                            else if (IsPointNotification(iSKId, iPointID))
                            {
                                fpSysPointList_Sheet1.Rows[iWCol].Visible = cbSysNotification.Checked;
                                blSome = cbSysNotification.Checked;
                            }
                            else if (IsPointSystemIO(iSKId, iPointID))
                            {
                                fpSysPointList_Sheet1.Rows[iWCol].Visible = cbSysIO.Checked;
                                blSome = cbSysIO.Checked;
                            }
                        }
                        if (fpSysPointList_Sheet1.Rows[iWCol].Visible)
                        {
                            if (IsPointUnused(iSKId, iPointID))
                            {
                                fpSysPointList_Sheet1.Rows[iWCol].Visible = cbSysUnused.Checked;
                                blSome = cbSysUnused.Checked;
                            }
                        }
                    }
                }
                // Sorts ascending by PointIDDes once all hiding is done.
                fpSysPointList_Sheet1.AutoSortColumn(fpSysPointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Setting RowCount to 0 clears the rows shown when the panel has no module headers.
        /// </summary>
        private void ReInitializeSysPointTab()
        {
            try
            {
                fpSysPointList_Sheet1.RowCount = 0;
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Scales each visible column from its stored width in HTSpreadColWidth by fDx. The stored
        /// width is keyed by "fpSysPointList" plus the column Tag. The vertical scroll bar's width
        /// is deducted evenly from the columns, and TypeDes takes whatever gap remains, so the
        /// columns fill the control.
        /// </summary>
        private void ResizeSysPointSpread()
        {
            try
            {
                float fColWidth = 0;
                int iVisibleColCount = 0;
                float fTotalColWidth = 0;

                foreach (FarPoint.Win.Spread.Column c in fpSysPointList_Sheet1.Columns)
                {
                    if (c.Visible)
                        iVisibleColCount++;
                }

                // fDx is the control width over the stored total width. For example, 800 against
                // 1000 stored gives a fDx of 0.8.
                if (fpSysPointList.Width >= Convert.ToSingle(HTSpreadColWidth["fpSysPointList"]))
                    fDx = Convert.ToSingle(fpSysPointList.Width) / Convert.ToSingle(HTSpreadColWidth["fpSysPointList"]);
                else if (fpSysPointList.Width < Convert.ToSingle(HTSpreadColWidth["fpSysPointList"]))
                    fDx = Convert.ToSingle(fpSysPointList.Width) / Convert.ToSingle(HTSpreadColWidth["fpSysPointList"]);

                // With a scroll bar of width w and n visible columns, each column gives up w/n.
                // For example, a 20-pixel bar over 10 columns takes 2 pixels from each column.
                if (fpSysPointList.VerticalScrollBar.Size.Width > 0)
                {
                    fColWidth = Convert.ToSingle(fpSysPointList.VerticalScrollBar.Size.Width) / iVisibleColCount;
                }
                foreach (FarPoint.Win.Spread.Column c in fpSysPointList_Sheet1.Columns)
                {
                    if (c.Visible)
                    {
                        // Each visible column's Tag forms the key for its stored width, so every
                        // visible column needs a Tag.
                        c.Width = Convert.ToSingle(HTSpreadColWidth["fpSysPointList" + c.Tag.ToString()]) * fDx - fColWidth;
                        fTotalColWidth += c.Width;
                    }
                }
                FarPoint.Win.Spread.Column cTypeDes = fpSysPointList_Sheet1.Columns["TypeDes"];
                float fwidth = cTypeDes.Width;

                float fcontrolWidth = (float)fpSysPointList.Width;

                // TypeDes absorbs the gap: the control width minus the scroll bar, the summed
                // widths and 2 pixels. For example, an 800-pixel control with a 20-pixel bar and
                // columns summing 760 adds 18 pixels to TypeDes.
                cTypeDes.Width = fwidth + Convert.ToSingle(fcontrolWidth - (fpSysPointList.VerticalScrollBar.Size.Width + fTotalColWidth) - 2);

            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Stretches the current visible column widths to fill the control, less the scroll bar and
        /// 3 pixels. It acts only when the columns already fit within the control width; a wider
        /// set of columns is left unchanged.
        /// </summary>
        private void ResizeSysPointSpreadByCurrentWidth()
        {
            try
            {
                float fActualColWidth = 0;
                float fColWidth = 0;
                double iRatio = 0;
                int iVisibleColCount = 0;
                int iCompleteWidth = 0;

                foreach (FarPoint.Win.Spread.Column c in fpSysPointList_Sheet1.Columns)
                {
                    if (c.Visible)
                        fActualColWidth = fActualColWidth + fpSysPointList_Sheet1.Columns[c.Index].Width;
                }
                iCompleteWidth = fpSysPointList.Width;
                if (fActualColWidth <= iCompleteWidth)
                {
                    iCompleteWidth = iCompleteWidth - (fpSysPointList.VerticalScrollBar.Size.Width + 3);
                    // Example: columns summing 500 in an 823-pixel control with a 20-pixel bar
                    // give a target of 800 and a ratio of 1.6, so a 100-pixel column becomes 160.
                    if (fpSysPointList.Width >= fActualColWidth)
                        iRatio = (Convert.ToDouble(iCompleteWidth)) / (Convert.ToDouble(fActualColWidth));
                    else if (fpSysPointList.Width < fActualColWidth)
                        iRatio = (Convert.ToDouble(fActualColWidth)) / (Convert.ToDouble(iCompleteWidth));

                    foreach (FarPoint.Win.Spread.Column c in fpSysPointList_Sheet1.Columns)
                    {
                        if (c.Visible)
                        {
                            fActualColWidth = Convert.ToSingle(fpSysPointList_Sheet1.Columns[c.Index].Width * iRatio);
                            fpSysPointList_Sheet1.Columns[c.Index].Width = fActualColWidth;
                            fColWidth = fColWidth + fActualColWidth;
                            iVisibleColCount++;
                        }
                    }

                    // Any remaining difference between the summed widths and the target is split
                    // evenly across the visible columns. For example, a 3-pixel excess over 6
                    // columns takes 0.5 from each.
                    if (fColWidth >= iCompleteWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column c in fpSysPointList_Sheet1.Columns)
                        {
                            if (c.Visible)
                                fpSysPointList_Sheet1.Columns[c.Index].Width = fpSysPointList_Sheet1.Columns[c.Index].Width - (fColWidth - iCompleteWidth) / iVisibleColCount;
                        }
                    }
                    else if (fColWidth < iCompleteWidth)
                    {
                        foreach (FarPoint.Win.Spread.Column c in fpSysPointList_Sheet1.Columns)
                        {
                            if (c.Visible)
                                fpSysPointList_Sheet1.Columns[c.Index].Width = fpSysPointList_Sheet1.Columns[c.Index].Width + (iCompleteWidth - fColWidth) / iVisibleColCount;
                        }
                    }
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Every filter checkbox handler runs the same pair: refilter first, then rescale the
        /// widths against the new layout.
        /// </summary>
        private void cbPointsInSelDevice_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbPointsInOtherDevice_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbSysNotification_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbSysInitiation_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbSysIO_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbSysUnused_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbSysModule_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        private void cbSysSensor_CheckedChanged(object sender, EventArgs e)
        {
            FilterSystemPointSpread();
            ResizeSysPointSpreadByCurrentWidth();
        }

        /// <summary>
        /// Routes a key by the Tag of the selected column, and does nothing unless the selection
        /// lies in one column. In Name, a letter or digit is passed to SetPointName and a space
        /// passes null. In ZoneID or GroupID, a digit sets that value and a space passes -1.
        /// TypeDes and AccessoryFunctionDes call their setters for a letter, a digit or a space.
        /// </summary>
        private void fpSysPointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                GetSysPointsSelections();
                if (iSelColCount == 1)
                {
                    switch (fpSysPointList_Sheet1.Columns[iSelCol].Tag.ToString())
                    {
                        case "Name":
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
                            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                // A type change can move a point between filters, so the grid is
                                // refiltered and resized afterwards.
                                SetPointTypeNFunction();
                                FilterSystemPointSpread();
                                ResizeSysPointSpreadByCurrentWidth();
                            }
                            break;
                        case "ZoneID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                // Only one digit is read per key press, so the values set this way
                                // range from 0 to 9.
                                SetPointZoneID(Byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                SetPointZoneID(-1);
                            }
                            break;
                        case "GroupID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                SetPointGroupID(Byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                SetPointGroupID(-1);
                            }
                            break;
                        case "AccessoryFunctionDes":
                            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                SetPointAccesoryOptions();
                            }
                            break;
                    }
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// On a right-click, an unselected cell first becomes the active cell so that it is the
        /// target, while a click inside the selection keeps that selection. The handler then calls
        /// the same setter as the key handler, passing the neutral argument (null or -1) for Name,
        /// ZoneID and GroupID.
        /// </summary>
        private void fpSysPointList_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpSysPointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpSysPointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }
                    GetSysPointsSelections();
                    if (iSelColCount == 1)
                    {
                        switch (fpSysPointList_Sheet1.Columns[iSelCol].Tag.ToString())
                        {
                            case "Name":
                                SetPointName(null);
                                break;
                            case "TypeDes":
                                // As in the key handler, a type change is followed by a refilter
                                // and a resize.
                                SetPointTypeNFunction();
                                FilterSystemPointSpread();
                                ResizeSysPointSpreadByCurrentWidth();
                                break;
                            case "ZoneID":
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
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Keeps the points grid beside the filter group box: 33 pixels narrower than the panel
        /// width minus that box.
        /// </summary>
        private void fpSysPointList_Resize(object sender, EventArgs e)
        {
            try
            {
                fpSysPointList.Width = splitContainer1.Panel2.Size.Width - gbSysPointsFilter.Width - 33;
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Moving the splitter rescales both grids to their new widths.
        /// </summary>
        private void SystemSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                ResizeSystemSpreadByCurrentWidth();

                ResizeSysPointSpreadByCurrentWidth();
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }
        #endregion

        #region System Group Code
        /// <summary>
        /// These three properties read and write their backing fields with no checks.
        /// </summary>
        public int iGID
        {
            get { return _iGID; }
            set { _iGID = value; }
        }

        public int iNoOfGroups
        {
            get { return _iNoOfGroups; }
            set { _iNoOfGroups = value; }
        }

        public byte byteSwitchSetting
        {
            get { return _byteSwitchSetting; }
            set { _byteSwitchSetting = value; }
        }

        /// <summary>
        /// Adds one cmVoiceGroup item per entry returned by Fill_Yes_No. Each item's Text is the
        /// display string, its Name is "cmi" plus that string, and its Tag holds the data value at
        /// the same index.
        /// </summary>
        private void Fill_Group_ContextMenu()
        {
            // ListItemData and ListItems are form fields that are recreated on each call;
            // Fill_Yes_No fills them in parallel by reference.
            ListItemData = new List<string>();
            ListItems = new List<string>();
            try
            {
                objdsConfigDefaults.Fill_Yes_No(ref ListItemData, ref ListItems);

                for (int i = 0; i < ListItems.Count; i++)
                {
                    string sItemName = "cmi" + ListItems[i];
                    ToolStripMenuItem mnuItem = new ToolStripMenuItem();
                    mnuItem.Name = sItemName;
                    mnuItem.Text = ListItems[i];
                    mnuItem.Tag = ListItemData[i];
                    cmVoiceGroup.Items.Add(mnuItem);
                }
            }
            catch (Exception oE)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oE);
            }
        }

        /// <summary>
        /// Maps the group-sheet columns to group table fields. The Voice column uses a
        /// YesNoCellType built from objdsConfigDefaults, the same object that supplies the yes/no
        /// menu items.
        /// </summary>
        private void BindGroupSheet()
        {
            try
            {
                fpGroupList_Sheet.Columns["GroupID"].DataField = "number";
                fpGroupList_Sheet.Columns["GroupName"].DataField = "name";
                fpGroupList_Sheet.Columns["Voice"].DataField = "voice";
                fpGroupList_Sheet.Columns["Voice"].CellType = new YesNoCellType(objdsConfigDefaults);
                fpGroupList_Sheet.Columns["Voice Switch"].DataField = "which788xSwitchLED";
            }
            catch (Exception oExp)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(oExp);
            }
        }
        #endregion
    }
}
