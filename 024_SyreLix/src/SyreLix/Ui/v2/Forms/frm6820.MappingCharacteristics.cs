/*
 * Maps the events listed in the cause spread to effect categories in two effect sheets, one for
 * zone events and one for system events. Each mapping is a row in the OpgMapEffect table of
 * dsConfiguration and is compared against that category's row in the MappingTemplate table. In an
 * effect sheet, a category column carries its category byte in its Tag, and a mapped cell carries
 * its row's EffectId in its Tag and a flag in its Value. GetCurrentMappingCharacteristics loads
 * one reference cell's settings into the shared ObjArrMapChar array, and the two Update methods
 * and the one-argument IsSameAsDefault read that array back; ApplyTemplatetoGroups writes template
 * values instead. The selection code keeps its scratch state in the crArr, irs, ics and
 * iSelRowCount fields, and each call overwrites them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using FarPoint.Win.Spread;
using SyreLix.Utility;
using SyreLix.Shared;
using SyreLix.Dal.v5.Schemas;
using System.Security.Policy;
using System.Security.Permissions;
using System.Drawing.Drawing2D;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win;
using SyreLix.Ui.v2.Properties;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {
        #region Methods

        /// <summary>
        /// Rebuilds the event list and the effect lists in dependency order, showing a wait cursor
        /// while it runs. The effect list is built from the event list's current selections, so the
        /// event list must be repopulated and sorted first.
        /// </summary>
        private void PopulateMappingList()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Inverts bCauseSortOrder and all four effect sort flags before the sort calls
                // below, so those calls start from the flipped values.
                if (bCauseSortOrder == true)
                {
                    bCauseSortOrder = false;
                }
                else
                {
                    bCauseSortOrder = true;
                }

                bSortOrderZoneEffByZone = !bSortOrderZoneEffByZone;
                bSortOrderZoneEffByGroup = !bSortOrderZoneEffByGroup;

                bSortOrderSysEffByZone = !bSortOrderSysEffByZone;
                bSortOrderSysEffByGroup = !bSortOrderSysEffByGroup;


                // Repopulates the events, rebuilds their descriptions and sorts them before any
                // selection is read, so GetEventListSelections sees the rebuilt list.
                PopulateEventList();
                BuildEventDescription();
                SortEventList();

                // The effect list is then rebuilt only for these event ids, and both effect sheets
                // are sorted afterwards.
                List<int> lSelectedEventIds = GetEventListSelections();
                PopulateEffectList(lSelectedEventIds);
                SortZoneEffectList();
                SortSysEffectList();

                Cursor = Cursors.Default;
            }
            catch (Exception er)
            {
                // A failure in any step is logged and skips the steps after it.
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Records the checked state of every node in the first three levels of tvMapping, keyed by
        /// Tag.ToString(). The map is cleared first, so it holds only the current tree's states.
        /// Nodes below the third level are not visited.
        /// </summary>
        private void SaveMappingTree()
        {
            try
            {
                HTTreeCheckState.Clear();
                foreach (TreeNode tNode in tvMapping.Nodes)
                {
                    // A node with a null Tag makes ToString throw; the catch below logs the error
                    // and ends the walk, keeping the entries added before it.
                    HTTreeCheckState.Add(tNode.Tag.ToString(), tNode.Checked);
                    foreach (TreeNode tnode1 in tNode.Nodes)
                    {
                        HTTreeCheckState.Add(tnode1.Tag.ToString(), tnode1.Checked);
                        foreach (TreeNode tnode2 in tnode1.Nodes)
                        {
                            {
                                HTTreeCheckState.Add(tnode2.Tag.ToString(), tnode2.Checked);
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Cascades a check change from a node to its direct children, then rebuilds the lists once
        /// the tree is loaded. Only a node whose Tag is exactly "Network", or whose Tag contains
        /// "Site", passes its state down.
        /// </summary>
        private void tvMapping_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode node1 in e.Node.Nodes)
                    {
                        // Setting a child's Checked raises AfterCheck for that child. A Network
                        // change therefore reaches its Site children, and their handler runs then
                        // pass the change on to their own children.
                        node1.Checked = e.Node.Checked;
                    }
                }
                else
                {
                    if (e.Node.Tag.ToString().Contains("Site"))
                    {
                        foreach (TreeNode node1 in e.Node.Nodes)
                        {
                            node1.Checked = e.Node.Checked;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
            // This sits outside the try, so the rebuild still runs after a logged error. It runs
            // for every handler call in a cascade, not only for the node the user clicked.
            if (bMTVLoaded) { PopulateMappingList(); }
        }

        /// <summary>
        /// On a click with any mouse button, clears the node's context menu and selects the node,
        /// so a right-click also moves the selection to that node.
        /// </summary>
        private void tvMapping_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            e.Node.ContextMenuStrip = null;
            tvMapping.SelectedNode = e.Node;
        }

        /// <summary>
        /// Opens the template editor on the defaults and the current configuration. The editor's
        /// changes are adopted only when it closes with OK and reports a change.
        /// </summary>
        private void btnEditDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                frmMappingTemplates objfrmMappingTemplates = new frmMappingTemplates(objdsConfigDefaults, dsConfiguration);
                if (objfrmMappingTemplates.ShowDialog() == DialogResult.OK && objfrmMappingTemplates.bValueChanged == true)
                {
                    // Replaces the form's configuration dataset with the editor's copy. Every
                    // later Select in this form then reads the edited MappingTemplate and
                    // OpgMapEffect tables.
                    dsConfiguration = objfrmMappingTemplates.objdsConfiguration;
                    objfrmMappingTemplates.Dispose();
                    Cursor = Cursors.WaitCursor;
                    // Recomputes the same-as-default flags in the zone sheet against the edited
                    // templates.
                    RefreshEffectList();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Recomputes each mapped zone cell's Value as true or false, depending on whether its
        /// OpgMapEffect row still matches the template for that column's category. Only the zone
        /// sheet is refreshed.
        /// </summary>
        private void RefreshEffectList()
        {
            int iRow = 0;
            int iColumn = 0;

            bool bIsSameAsDefault = false;

            string sfilterString = null;

            DataRow[] myrow;

            byte bytCategory = 0;

            try
            {
                // Columns before index 5 hold event details; category columns begin at index 5,
                // and each one's Tag converts to its category byte.
                for (iColumn = 5; iColumn < fpZoneEffect.ColumnCount; iColumn++)
                {
                    bytCategory = Convert.ToByte(fpZoneEffect.Columns[iColumn].Tag);

                    for (iRow = 0; iRow < fpZoneEffect.RowCount; iRow++)
                    {
                        // Rows hidden by the row filter and unmapped cells (null Tag) are skipped,
                        // so those cells keep their previous Value.
                        if (fpZoneEffect.RowFilter.IsRowFilteredOut(iRow) != true && fpZoneEffect.Cells[iRow, iColumn].Tag != null)
                        {
                            // For example, a cell whose Tag is 41 gives the filter "[EffectId] =
                            // 41", and that row is compared with the template for the column's
                            // category.
                            sfilterString = "[EffectId] = " + fpZoneEffect.Cells[iRow, iColumn].Tag;
                            myrow = dsConfiguration.Tables["OpgMapEffect"].Select(sfilterString);
                            // If no mapping row has that EffectId, the cell's Value is left
                            // unchanged.
                            if (myrow.Length > 0)
                            {
                                bIsSameAsDefault = IsSameAsDefault(bytCategory, myrow[0]);
                                fpZoneEffect.Cells[iRow, iColumn].Value = bIsSameAsDefault;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Compares one OpgMapEffect row with its category's MappingTemplate row, field by field,
        /// and returns false at the first difference. If no template row exists for the category,
        /// or any conversion throws, the result is true.
        /// </summary>
        private bool IsSameAsDefault(byte byteCategory, DataRow drGroup)
        {
            try
            {
                // Only the first template row for the category is used.
                DataRow[] myrow = dsConfiguration.Tables["MappingTemplate"].Select("category = " + byteCategory);
                if (myrow.Length > 0)
                {
                    // The two tables name these columns differently: the template's fLatching and
                    // fSilenceable pair with the mapping row's latching and silencing.
                    if (Convert.ToBoolean(myrow[0]["fLatching"]) != Convert.ToBoolean(drGroup["latching"])) { return false; }
                    if (Convert.ToBoolean(myrow[0]["fSilenceable"]) != Convert.ToBoolean(drGroup["silencing"])) { return false; }
                    // Cadence and the four timers are compared as bytes. A value outside 0 to 255
                    // or a DBNull makes Convert.ToByte throw, which ends here with true.
                    if (Convert.ToByte(myrow[0]["cadence"]) != Convert.ToByte(drGroup["cadence"])) { return false; }
                    if (Convert.ToByte(myrow[0]["silenceInhibitTimer"]) != Convert.ToByte(drGroup["silenceInhibitTimer"])) { return false; }
                    if (Convert.ToByte(myrow[0]["autoSilenceTimer"]) != Convert.ToByte(drGroup["autoSilenceTimer"])) { return false; }
                    if (Convert.ToByte(myrow[0]["autoUnSilenceTimer"]) != Convert.ToByte(drGroup["autoUnSilenceTimer"])) { return false; }
                    if (Convert.ToByte(myrow[0]["startupDelayTimer"]) != Convert.ToByte(drGroup["startupDelayTimer"])) { return false; }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
            return true;
        }

        /// <summary>
        /// Performs the same seven comparisons as the DataRow overload, but against the pending
        /// settings in ObjArrMapChar: slot 1 latching, slot 2 silencing, slot 3 cadence, and slots
        /// 4 to 7 the silence-inhibit, auto-silence, auto-unsilence and startup-delay timers.
        /// </summary>
        private bool IsSameAsDefault(byte byteCategory)
        {
            try
            {
                DataRow[] myrow = dsConfiguration.Tables["MappingTemplate"].Select("category = " + byteCategory);
                if (myrow.Length > 0)
                {
                    if (Convert.ToBoolean(myrow[0]["fLatching"]) != Convert.ToBoolean(ObjArrMapChar[1])) { return false; }
                    if (Convert.ToBoolean(myrow[0]["fSilenceable"]) != Convert.ToBoolean(ObjArrMapChar[2])) { return false; }
                    if (Convert.ToByte(myrow[0]["cadence"]) != Convert.ToByte(ObjArrMapChar[3])) { return false; }
                    if (Convert.ToByte(myrow[0]["silenceInhibitTimer"]) != Convert.ToByte(ObjArrMapChar[4])) { return false; }
                    if (Convert.ToByte(myrow[0]["autoSilenceTimer"]) != Convert.ToByte(ObjArrMapChar[5])) { return false; }
                    if (Convert.ToByte(myrow[0]["autoUnSilenceTimer"]) != Convert.ToByte(ObjArrMapChar[6])) { return false; }
                    if (Convert.ToByte(myrow[0]["startupDelayTimer"]) != Convert.ToByte(ObjArrMapChar[7])) { return false; }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
            return true;
        }

        /// <summary>
        /// Applies the settings in ObjArrMapChar to each selected, unfiltered cell of the zone
        /// sheet. When slot 0 is true, each cell's mapping row is added or updated and its Value
        /// set to the same-as-default flag. When slot 0 is false, mapped cells lose their row,
        /// Value and Tag. With no selection ranges, only the active cell is changed.
        /// </summary>
        private void UpdateZoneMappingCharacteristics()
        {
            try
            {
                crArr = fpZoneEffect.GetSelections();

                int iRow = 0;
                int iColumn = 0;
                int irow = 0;

                byte bytCategory = 0;

                bool bIsSameAsDefault = false;
                bool bMapped = Convert.ToBoolean(ObjArrMapChar[0]);

                // The row array is sized to the OpgMapEffect column count and filled by position.
                // Slots 0 to 3 come from the cell and its row, slot 4 is the category and slot 13
                // the default flag.
                object[] objArr = new object[dsConfiguration.Tables["OpgMapEffect"].Columns.Count];

                // Slots 5 to 12 come from ObjArrMapChar and are the same for every cell in this
                // call, so they are set once here; slot 7 is always false.
                objArr[5] = ObjArrMapChar[3];
                objArr[6] = ObjArrMapChar[1];
                objArr[7] = false;
                objArr[8] = ObjArrMapChar[2];
                objArr[9] = ObjArrMapChar[4];
                objArr[10] = ObjArrMapChar[5];
                objArr[11] = ObjArrMapChar[6];
                objArr[12] = ObjArrMapChar[7];

                if (crArr != null)
                {
                    if (crArr.Length != 0)
                    {
                        for (irow = 0; irow < crArr.Length; irow++)
                        {
                            // Columns form the outer loop. A range that reports Column and
                            // ColumnCount as -1 gives a loop bound of -2, so the loop runs zero
                            // times.
                            for (iColumn = crArr[irow].Column; iColumn < crArr[irow].Column + crArr[irow].ColumnCount; iColumn++)
                            {
                                bytCategory = Convert.ToByte(fpZoneEffect.Columns[iColumn].Tag);
                                // The default comparison depends only on the category, so it is
                                // done once per column and reused for every row in that column.
                                if (bMapped == true)
                                {
                                    bIsSameAsDefault = IsSameAsDefault(bytCategory);
                                    objArr[4] = bytCategory;
                                    objArr[13] = bIsSameAsDefault;
                                }
                                // A range whose Row and RowCount are both -1 covers whole columns,
                                // so every row of the sheet is visited.
                                if (crArr[irow].Row == -1 && crArr[irow].RowCount == -1)
                                {
                                    iSelRowCount = fpZoneEffect.RowCount;
                                    irs = 0;
                                }
                                else
                                {
                                    iSelRowCount = crArr[irow].RowCount;
                                    irs = crArr[irow].Row;
                                }
                                // For example, a range with Row 3, RowCount 2, Column 6 and
                                // ColumnCount 2 visits the cells (3,6), (4,6), (3,7) and (4,7).
                                for (iRow = irs; iRow < irs + iSelRowCount; iRow++)
                                {
                                    // Each cell has its own try, so one failing cell is logged and
                                    // the rest of the range is still processed.
                                    try
                                    {
                                        if (fpZoneEffect.RowFilter.IsRowFilteredOut(iRow) != true)
                                        {
                                            if (bMapped == true)
                                            {
                                                // Slot 0 takes the cell's current EffectId, or null
                                                // when the cell is unmapped, so LoadDataRow either
                                                // overwrites the existing row or adds a new one.
                                                objArr[0] = fpZoneEffect.Cells[iRow, iColumn].Tag;
                                                objArr[1] = fpZoneEffect.Cells[iRow, 0].Value;
                                                objArr[2] = fpZoneEffect.Cells[iRow, 2].Tag;
                                                objArr[3] = fpZoneEffect.Cells[iRow, 3].Value;
                                                // The EffectId returned for the loaded row becomes
                                                // the cell's new Tag, which ties later edits and
                                                // deletes to that row.
                                                fpZoneEffect.Cells[iRow, iColumn].Tag = UpdateEventCategory(objArr);
                                                fpZoneEffect.Cells[iRow, iColumn].Value = bIsSameAsDefault;
                                            }
                                            else if (bMapped == false && fpZoneEffect.Cells[iRow, iColumn].Tag != null)
                                            {
                                                // An unmapped setting on a cell that has no mapping
                                                // (null Tag) does nothing.
                                                DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iRow, iColumn].Tag));
                                                fpZoneEffect.Cells[iRow, iColumn].Value = null;
                                                fpZoneEffect.Cells[iRow, iColumn].Tag = null;
                                            }
                                        }
                                    }
                                    catch (Exception er)
                                    {
                                        clsLogger.LogMessageToFile(er);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // With a selection list that is empty, only the active cell is changed.
                        try
                        {
                            iRow = fpZoneEffect.ActiveRowIndex;
                            iColumn = fpZoneEffect.ActiveColumnIndex;
                            bytCategory = Convert.ToByte(fpZoneEffect.Columns[iColumn].Tag);
                            if ((fpZoneEffect.RowFilter.IsRowFilteredOut(iRow) != true))
                            {
                                if (bMapped == true)
                                {
                                    bIsSameAsDefault = IsSameAsDefault(bytCategory);
                                    // A fresh array is built with every slot filled explicitly,
                                    // including the category and default flag for this single
                                    // cell.
                                    objArr = new object[dsConfiguration.Tables["OpgMapEffect"].Columns.Count];
                                    objArr[0] = fpZoneEffect.Cells[iRow, iColumn].Tag;
                                    objArr[1] = fpZoneEffect.Cells[iRow, 0].Value;
                                    objArr[2] = fpZoneEffect.Cells[iRow, 2].Tag;
                                    objArr[3] = fpZoneEffect.Cells[iRow, 3].Value;
                                    objArr[4] = bytCategory;
                                    objArr[5] = ObjArrMapChar[3];
                                    objArr[6] = ObjArrMapChar[1];
                                    objArr[7] = false;
                                    objArr[8] = ObjArrMapChar[2];
                                    objArr[9] = ObjArrMapChar[4];
                                    objArr[10] = ObjArrMapChar[5];
                                    objArr[11] = ObjArrMapChar[6];
                                    objArr[12] = ObjArrMapChar[7];
                                    objArr[13] = bIsSameAsDefault;
                                    fpZoneEffect.Cells[iRow, iColumn].Tag = UpdateEventCategory(objArr);
                                    fpZoneEffect.Cells[iRow, iColumn].Value = bIsSameAsDefault;
                                }
                                else if (bMapped == false && fpZoneEffect.Cells[iRow, iColumn].Tag != null)
                                {
                                    DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iRow, iColumn].Tag));
                                    fpZoneEffect.Cells[iRow, iColumn].Value = null;
                                    fpZoneEffect.Cells[iRow, iColumn].Tag = null;
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            clsLogger.LogMessageToFile(er);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Applies the settings in ObjArrMapChar to the selected cells of the system sheet, in the
        /// same way as the zone version, with three differences. Hidden columns are skipped. Slot
        /// 13 and the cell Value are always true, with no default comparison. The CONFG category is
        /// always saved with silencing set to false.
        /// </summary>
        private void UpdateSystemEventMappingCharacteristics()
        {
            try
            {
                crArr = fpSystemEffect.GetSelections();

                int iRow = 0;
                int iColumn = 0;
                int irow = 0;

                byte bytCategory = 0;

                object[] objArr = new object[dsConfiguration.Tables["OpgMapEffect"].Columns.Count];
                bool bMapped = Convert.ToBoolean(ObjArrMapChar[0]);

                objArr[5] = ObjArrMapChar[3];
                objArr[6] = ObjArrMapChar[1];
                objArr[7] = false;
                objArr[8] = ObjArrMapChar[2];
                objArr[9] = ObjArrMapChar[4];
                objArr[10] = ObjArrMapChar[5];
                objArr[11] = ObjArrMapChar[6];
                objArr[12] = ObjArrMapChar[7];
                // System mappings are always flagged as default, so every cell in this call shares
                // slot 13.
                objArr[13] = true;

                if (crArr != null)
                {
                    if (crArr.Length != 0)
                    {
                        for (irow = 0; irow < crArr.Length; irow++)
                        {
                            for (iColumn = crArr[irow].Column; iColumn < crArr[irow].Column + crArr[irow].ColumnCount; iColumn++)
                            {
                                // Hidden category columns are left untouched, even when they fall
                                // inside a selected range.
                                if (fpSystemEffect.Columns[iColumn].Visible)
                                {
                                    bytCategory = Convert.ToByte(fpSystemEffect.Columns[iColumn].Tag);
                                    objArr[4] = bytCategory;
                                    // Slot 8 is set again for each column, so the CONFG value of
                                    // false does not carry over into the next category column in
                                    // the same range.
                                    if (bytCategory == Convert.ToByte(DsConfig.eEventCategories.CONFG))
                                    {
                                        objArr[8] = false;
                                    }
                                    else
                                    {
                                        objArr[8] = ObjArrMapChar[2];
                                    }
                                    // Whole-column ranges, with Row and RowCount both -1, cover
                                    // every row, as in the zone sheet.
                                    if (crArr[irow].Row == -1 && crArr[irow].RowCount == -1)
                                    {
                                        iSelRowCount = fpSystemEffect.RowCount;
                                        irs = 0;
                                    }
                                    else
                                    {
                                        iSelRowCount = crArr[irow].RowCount;
                                        irs = crArr[irow].Row;
                                    }
                                    for (iRow = irs; iRow < irs + iSelRowCount; iRow++)
                                    {
                                        try
                                        {
                                            if (fpSystemEffect.RowFilter.IsRowFilteredOut(iRow) != true)
                                            {
                                                if (bMapped == true)
                                                {
                                                    objArr[0] = fpSystemEffect.Cells[iRow, iColumn].Tag;
                                                    objArr[1] = fpSystemEffect.Cells[iRow, 0].Value;
                                                    objArr[2] = fpSystemEffect.Cells[iRow, 2].Tag;
                                                    objArr[3] = fpSystemEffect.Cells[iRow, 3].Value;
                                                    fpSystemEffect.Cells[iRow, iColumn].Tag = UpdateEventCategory(objArr);
                                                    // A mapped system cell always shows true, whatever
                                                    // its settings.
                                                    fpSystemEffect.Cells[iRow, iColumn].Value = true;
                                                }
                                                else if (bMapped == false && fpSystemEffect.Cells[iRow, iColumn].Tag != null)
                                                {
                                                    DeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iRow, iColumn].Tag));
                                                    fpSystemEffect.Cells[iRow, iColumn].Value = null;
                                                    fpSystemEffect.Cells[iRow, iColumn].Tag = null;
                                                }
                                            }
                                        }
                                        catch (Exception er)
                                        {
                                            clsLogger.LogMessageToFile(er);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // With a selection list that is empty, only the active cell is
                            // changed.
                            iRow = fpSystemEffect.ActiveRowIndex;
                            iColumn = fpSystemEffect.ActiveColumnIndex;
                            // The single-cell path applies the same CONFG silencing override and
                            // hidden-column check that the range path uses.
                            bytCategory = Convert.ToByte(fpSystemEffect.Columns[iColumn].Tag);
                            if ((fpSystemEffect.RowFilter.IsRowFilteredOut(iRow) != true) && fpSystemEffect.Columns[iColumn].Visible)
                            {
                                if (bMapped == true)
                                {
                                    objArr = new object[dsConfiguration.Tables["OpgMapEffect"].Columns.Count];
                                    objArr[0] = fpSystemEffect.Cells[iRow, iColumn].Tag;
                                    objArr[1] = fpSystemEffect.Cells[iRow, 0].Value;
                                    objArr[2] = fpSystemEffect.Cells[iRow, 2].Tag;
                                    objArr[3] = fpSystemEffect.Cells[iRow, 3].Value;
                                    objArr[4] = bytCategory;
                                    objArr[5] = ObjArrMapChar[3];
                                    objArr[6] = ObjArrMapChar[1];
                                    objArr[7] = false;
                                    objArr[8] = (bytCategory == Convert.ToByte(DsConfig.eEventCategories.CONFG)) ? (object)false : ObjArrMapChar[2];
                                    objArr[9] = ObjArrMapChar[4];
                                    objArr[10] = ObjArrMapChar[5];
                                    objArr[11] = ObjArrMapChar[6];
                                    objArr[12] = ObjArrMapChar[7];
                                    objArr[13] = true;
                                    fpSystemEffect.Cells[iRow, iColumn].Tag = UpdateEventCategory(objArr);
                                    fpSystemEffect.Cells[iRow, iColumn].Value = true;
                                }
                                else if (bMapped == false && fpSystemEffect.Cells[iRow, iColumn].Tag != null)
                                {
                                    DeleteEventCategory(Convert.ToInt32(fpSystemEffect.Cells[iRow, iColumn].Tag));
                                    fpSystemEffect.Cells[iRow, iColumn].Value = null;
                                    fpSystemEffect.Cells[iRow, iColumn].Tag = null;
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            clsLogger.LogMessageToFile(er);
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Loads one mapping row into OpgMapEffect and returns its EffectId. LoadDataRow updates
        /// the row whose primary key matches the values, or adds a new row when none matches.
        /// OverwriteChanges replaces both the current and the original values of an existing row.
        /// </summary>
        private int UpdateEventCategory(object[] objArrVal)
        {
            int iReturnVal = 0;
            try
            {
                DataRow drAddedMapping = dsConfiguration.Tables["OpgMapEffect"].LoadDataRow(objArrVal, LoadOption.OverwriteChanges);
                iReturnVal = Convert.ToInt32(drAddedMapping["EffectId"]);
            }
            catch (Exception er)
            {
                // If the load fails, the error is logged and 0 is returned.
                clsLogger.LogMessageToFile(er);
            }
            return iReturnVal;
        }

        /// <summary>
        /// Removes the OpgMapEffect row with the given EffectId, if there is one. Only the first
        /// match is removed, and the matches are kept in the shared drSelRows field.
        /// </summary>
        private void DeleteEventCategory(int iEffectId)
        {
            string sfilterString = "[EffectId] = " + iEffectId;
            try
            {
                drSelRows = dsConfiguration.Tables["OpgMapEffect"].Select(sfilterString);
                if (drSelRows.Length > 0)
                {
                    // Rows.Remove detaches the row at once, instead of marking it Deleted, so the
                    // table keeps no record that the row was deleted.
                    dsConfiguration.Tables["OpgMapEffect"].Rows.Remove(drSelRows[0]);
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Maps or unmaps the selected, unfiltered zone cells according to each column's
        /// MappingTemplate row. A template whose fEnabled is true writes its values, and the cell
        /// shows true. Otherwise existing mappings are deleted. Unlike the Update methods, this
        /// method has no outer try.
        /// </summary>
        private void ApplyTemplatetoGroups()
        {
            crArr = fpZoneEffect.GetSelections();

            int iRow = 0;
            int iColumn = 0;
            int irow = 0;

            byte bytCategory = 0;

            bool bMapped = false;
            DataRow[] myrow;

            // Slots 7 and 13 are fixed for the whole call. Slots 4 to 12 are reloaded for each
            // column, and slots 0 to 3 for each row.
            object[] objArr = new object[dsConfiguration.Tables["OpgMapEffect"].Columns.Count];
            objArr[7] = false; //resetbist
            objArr[13] = true; //isdefault

            if (crArr != null)
            {
                if (crArr.Length != 0)
                {
                    for (irow = 0; irow < crArr.Length; irow++)
                    {
                        for (iColumn = crArr[irow].Column; iColumn < crArr[irow].Column + crArr[irow].ColumnCount; iColumn++)
                        {
                            bytCategory = Convert.ToByte(fpZoneEffect.Columns[iColumn].Tag);
                            // Each selected column's category must have a template row: myrow[0]
                            // is read with no length check, outside the per-cell try.
                            myrow = dsConfiguration.Tables["MappingTemplate"].Select("category = " + bytCategory);
                            // fEnabled decides the whole column: every selected row in it is
                            // either mapped with the template values or unmapped.
                            bMapped = Convert.ToBoolean(myrow[0]["fEnabled"]);
                            objArr[4] = bytCategory;
                            objArr[5] = myrow[0]["cadence"];
                            objArr[6] = myrow[0]["fLatching"];
                            objArr[8] = myrow[0]["fSilenceable"];
                            objArr[9] = myrow[0]["silenceInhibitTimer"];
                            objArr[10] = myrow[0]["autoSilenceTimer"];
                            objArr[11] = myrow[0]["autoUnSilenceTimer"];
                            objArr[12] = myrow[0]["startupDelayTimer"];

                            // As in the Update methods, Row and RowCount both -1 mean a whole
                            // column.
                            if (crArr[irow].Row == -1 && crArr[irow].RowCount == -1)
                            {
                                iSelRowCount = fpZoneEffect.RowCount;
                                irs = 0;
                            }
                            else
                            {
                                iSelRowCount = crArr[irow].RowCount;
                                irs = crArr[irow].Row;
                            }
                            for (iRow = irs; iRow < irs + iSelRowCount; iRow++)
                            {
                                if (fpZoneEffect.RowFilter.IsRowFilteredOut(iRow) != true)
                                {
                                    try
                                    {
                                        if (bMapped == true)
                                        {
                                            objArr[0] = fpZoneEffect.Cells[iRow, iColumn].Tag;
                                            objArr[1] = fpZoneEffect.Cells[iRow, 0].Value;
                                            objArr[2] = fpZoneEffect.Cells[iRow, 2].Tag;
                                            objArr[3] = fpZoneEffect.Cells[iRow, 3].Value;
                                            fpZoneEffect.Cells[iRow, iColumn].Tag = UpdateEventCategory(objArr);
                                            fpZoneEffect.Cells[iRow, iColumn].Value = true;
                                        }
                                        else if (bMapped == false && fpZoneEffect.Cells[iRow, iColumn].Tag != null)
                                        {
                                            DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iRow, iColumn].Tag));
                                            fpZoneEffect.Cells[iRow, iColumn].Value = null;
                                            fpZoneEffect.Cells[iRow, iColumn].Tag = null;
                                        }
                                    }
                                    catch (Exception er)
                                    {
                                        clsLogger.LogMessageToFile(er);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    try
                    {
                        // With a selection list that is empty, only the active cell is changed;
                        // here a missing template row is caught and logged.
                        iRow = fpZoneEffect.ActiveRowIndex;
                        iColumn = fpZoneEffect.ActiveColumnIndex;
                        bytCategory = Convert.ToByte(fpZoneEffect.Columns[iColumn].Tag);
                        myrow = dsConfiguration.Tables["MappingTemplate"].Select("category = " + bytCategory);
                        bMapped = Convert.ToBoolean(myrow[0]["fEnabled"]);
                        if ((fpZoneEffect.RowFilter.IsRowFilteredOut(iRow) != true))
                        {
                            if (bMapped == true)
                            {
                                objArr = new object[dsConfiguration.Tables["OpgMapEffect"].Columns.Count];
                                objArr[0] = fpZoneEffect.Cells[iRow, iColumn].Tag;
                                objArr[1] = fpZoneEffect.Cells[iRow, 0].Value;
                                objArr[2] = fpZoneEffect.Cells[iRow, 2].Tag;
                                objArr[3] = fpZoneEffect.Cells[iRow, 3].Value;
                                objArr[4] = bytCategory;
                                objArr[5] = myrow[0]["cadence"];
                                objArr[6] = myrow[0]["fLatching"];
                                objArr[7] = false;
                                objArr[8] = myrow[0]["fSilenceable"];
                                objArr[9] = myrow[0]["silenceInhibitTimer"];
                                objArr[10] = myrow[0]["autoSilenceTimer"];
                                objArr[11] = myrow[0]["autoUnSilenceTimer"];
                                objArr[12] = myrow[0]["startupDelayTimer"];
                                objArr[13] = true;
                                fpZoneEffect.Cells[iRow, iColumn].Tag = UpdateEventCategory(objArr);
                                fpZoneEffect.Cells[iRow, iColumn].Value = true;
                            }
                            else if (bMapped == false && fpZoneEffect.Cells[iRow, iColumn].Tag != null)
                            {
                                DeleteEventCategory(Convert.ToInt32(fpZoneEffect.Cells[iRow, iColumn].Tag));
                                fpZoneEffect.Cells[iRow, iColumn].Value = null;
                                fpZoneEffect.Cells[iRow, iColumn].Tag = null;
                            }
                        }
                    }
                    catch (Exception er)
                    {
                        clsLogger.LogMessageToFile(er);
                    }
                }
            }
        }

        /// <summary>
        /// Fills ObjArrMapChar from one reference cell of the active effect sheet. If that cell is
        /// mapped, slot 0 is true and slots 1 to 7 are copied from its OpgMapEffect row. If not,
        /// slot 0 is false and slots 1 to 7 take the reporting defaults.
        /// </summary>
        private void GetCurrentMappingCharacteristics()
        {
            int iRow = 0;
            int iColumn = 0;

            try
            {
                // The active cell is used when its row is not filtered out.
                if (fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(fpEffect.ActiveSheet.ActiveRowIndex) != true)
                {
                    iRow = fpEffect.ActiveSheet.ActiveRowIndex;
                    iColumn = fpEffect.ActiveSheet.ActiveColumnIndex;
                }
                else
                {
                    // Otherwise the first unfiltered row of the first selection range is used, in
                    // that range's first column.
                    crArr = fpEffect.ActiveSheet.GetSelections();
                    if (crArr != null && crArr.Length != 0)
                    {
                        iSelRowCount = crArr[0].RowCount;
                        irs = crArr[0].Row;
                        iColumn = crArr[0].Column;

                        // A whole-column range, with Row and RowCount both -1, is searched from
                        // row 0 through every row of the sheet.
                        if (crArr[0].Row == -1 && crArr[0].RowCount == -1)
                        {
                            iSelRowCount = fpEffect.ActiveSheet.RowCount;
                            irs = 0;

                        }

                        // If every row in the range is filtered out, iRow stays 0, so row 0
                        // becomes the reference.
                        for (int iselrow = irs; iselrow < irs + iSelRowCount; iselrow++)
                        {
                            if (fpEffect.ActiveSheet.RowFilter.IsRowFilteredOut(iselrow) != true)
                            {
                                iRow = iselrow;
                                break;
                            }
                        }
                    }
                }

                // A non-null Tag means the cell is mapped, and that Tag is its EffectId.
                if (fpEffect.ActiveSheet.Cells[iRow, iColumn].Tag != null)
                {
                    ObjArrMapChar[0] = true;
                    DataRow[] myrow = dsConfiguration.Tables["OpgMapEffect"].Select("[EffectId] = " + fpEffect.ActiveSheet.Cells[iRow, iColumn].Tag);
                    // If no mapping row has that EffectId, slots 1 to 7 keep whatever values they
                    // held before.
                    if (myrow.Length > 0)
                    {
                        ObjArrMapChar[1] = myrow[0]["latching"];
                        ObjArrMapChar[2] = myrow[0]["silencing"];
                        ObjArrMapChar[3] = myrow[0]["cadence"];
                        ObjArrMapChar[4] = myrow[0]["silenceInhibitTimer"];
                        ObjArrMapChar[5] = myrow[0]["autoSilenceTimer"];
                        ObjArrMapChar[6] = myrow[0]["autoUnSilenceTimer"];
                        ObjArrMapChar[7] = myrow[0]["startupDelayTimer"];
                    }
                }
                else
                {
                    ObjArrMapChar[0] = false;
                    // For an unmapped cell on the system sheet, latching defaults to false; on the
                    // zone sheet it takes the reporting default.
                    if (fpEffect.ActiveSheet == fpSystemEffect)
                    {
                        ObjArrMapChar[1] = false;
                    }
                    else
                    {
                        ObjArrMapChar[1] = Convert.ToBoolean(DsConfig.eMappingDefaults.ReportingDefaults_Latching);
                    }
                    ObjArrMapChar[2] = Convert.ToBoolean(DsConfig.eMappingDefaults.ReportingDefaults_Silencing);
                    ObjArrMapChar[3] = Convert.ToByte(DsConfig.eMappingDefaults.ReportingDefaults_Cadence);
                    ObjArrMapChar[4] = Convert.ToByte(DsConfig.eMappingDefaults.ReportingDefaults_SilenceInhibitTimer);
                    ObjArrMapChar[5] = Convert.ToByte(DsConfig.eMappingDefaults.ReportingDefaults_AutoSilenceTimer);
                    ObjArrMapChar[6] = Convert.ToByte(DsConfig.eMappingDefaults.ReportingDefaults_AutoUnsilenceTimer);
                    ObjArrMapChar[7] = Convert.ToByte(DsConfig.eMappingDefaults.ReportingDefaults_StartupDelayTimer);
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Returns true only when every selected column is a category column, with an index above
        /// 4. It returns false at the first selected column of 4 or below. With a selection list
        /// that is empty, it checks the active column if there is an active row; with a null
        /// selection list, it returns false.
        /// </summary>
        private bool IsMappingCategorySelected()
        {
            bool bvalue = false;
            try
            {
                crArr = fpEffect.ActiveSheet.GetSelections();
                if (crArr != null)
                {
                    if (crArr.Length != 0)
                    {
                        // irs and ics are shared fields, so this loop overwrites the values that
                        // other methods left in them.
                        for (irs = 0; irs < crArr.Length; irs++)
                        {
                            for (ics = crArr[irs].Column; ics < crArr[irs].Column + crArr[irs].ColumnCount; ics++)
                            {
                                // For example, a range over columns 5 to 7 gives true, while a
                                // range over columns 3 to 6 returns false at column 3.
                                if (ics > 4)
                                {
                                    bvalue = true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When there is no active row, the result stays false.
                        if (fpEffect.ActiveSheet.ActiveRow != null)
                        {
                            ics = fpEffect.ActiveSheet.ActiveColumnIndex;
                            if (ics > 4)
                            {
                                bvalue = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
            return bvalue;
        }

        /// <summary>
        /// Mirrors IsMappingCategorySelected: returns true only when every selected column has an
        /// index of 4 or below. A selection that mixes both kinds makes both methods return false.
        /// </summary>
        private bool IsMappingCategoryNotSelected()
        {
            bool bvalue = false;
            try
            {
                crArr = fpEffect.ActiveSheet.GetSelections();
                if (crArr != null)
                {
                    if (crArr.Length != 0)
                    {
                        for (irs = 0; irs < crArr.Length; irs++)
                        {
                            for (ics = crArr[irs].Column; ics < crArr[irs].Column + crArr[irs].ColumnCount; ics++)
                            {
                                // For example, a range over columns 4 to 5 sets true at column 4,
                                // then returns false at column 5.
                                if (ics <= 4)
                                {
                                    bvalue = true;
                                }
                                else
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        if (fpEffect.ActiveSheet.ActiveRow != null)
                        {
                            ics = fpEffect.ActiveSheet.ActiveColumnIndex;
                            if (ics <= 4)
                            {
                                bvalue = true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
            return bvalue;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Resizes both the cause spread and the effect spread after the split between them moves.
        /// </summary>
        private void MappingSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResizeCauseSpread();
            ResizeEffectSpread();
        }

        /// <summary>
        /// Switches the screen between zone and system mapping when a mapping-type radio button is
        /// checked. It rebuilds the event and effect lists, shows the matching effect sheet, lays
        /// out the cause columns and sets the heading.
        /// </summary>
        private void radMappingType_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged fires both for the button being cleared and for the one being
                // checked. Acting only on the checked button rebuilds the lists once per switch.
                if (((RadioButton)sender).Checked == true)
                {
                    PopulateEventList();
                    BuildEventDescription();

                    // The cause sort flag is inverted before SortEventList reads it, in the same
                    // way as in PopulateMappingList.
                    bCauseSortOrder = !bCauseSortOrder;
                    SortEventList();

                    List<int> lSelectedEventIds = GetEventListSelections();
                    PopulateEffectList(lSelectedEventIds);

                    if (radZone.Checked == true)
                    {
                        fpSystemEffect.Visible = false;
                        fpZoneEffect.Visible = true;
                        fpCause_Sheet1.Columns["ZoneName"].Visible = true;
                        // The PID and ZoneName columns each take half the spread width minus 5;
                        // for example, a 400-pixel spread gives two columns of 195.
                        fpCause_Sheet1.Columns["PID"].Width = (fpCause.Width / 2) - 5;
                        fpCause_Sheet1.Columns["ZoneName"].Width = (fpCause.Width / 2) - 5;
                        lblSWMapping.Text = "Software Mapping - Zone events";
                    }
                    else
                    {
                        fpZoneEffect.Visible = false;
                        fpSystemEffect.Visible = true;
                        fpCause_Sheet1.Columns["ZoneName"].Visible = false;
                        // With ZoneName hidden, PID takes the full width minus 5.
                        fpCause_Sheet1.Columns["PID"].Width = (fpCause.Width) - 5;

                        // Effect column visibility is adjusted only when iFlashVersion is above 1.
                        if (objSharedProp.iFlashVersion > 1) vShowHideEffectColumns();

                        // Any system mapping type other than Panel is labelled as Site events.
                        if (radPanel.Checked == true)
                        {
                            lblSWMapping.Text = "Software Mapping - Panel events";
                        }
                        else
                        {
                            lblSWMapping.Text = "Software Mapping - Site events";
                        }
                    }


                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        #endregion
    }
}
