/*
 * Drives a mapping tab's cause grid. fpCause shows OpgMapCause rows, filtered to the panels or
 * sites checked in tvMapping and to zone or system causes by the radio buttons. The opgIds of the
 * selected rows feed PopulateEffectList. Filtering the ZoneName column switches fpEffect between
 * fpZoneEffect and fpSystemEffect and stores the choice in strAutoFilteredValue, which
 * GetEventListSelections reads to keep only matching rows. The selection readers share the form
 * fields crArr, irs and iSelRowCount. After the mapping wizard the list is rebuilt by
 * PopulateEventList, BuildEventDescription and SortEventList in that order, and then the effect
 * grids are refilled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    partial class frm6820
    {
        #region Events for Mapping Cause Tab
        /// <summary>
        /// Resets the four output pattern controls in a fixed order. An exception from one of them
        /// is logged, and the controls after it are not reset.
        /// </summary>
        private void ReInitializeOutputPatternTab()
        {
            try
            {
                ucOutputPattern1.InitControls();
                ucOutputPattern2.InitControls();
                ucOutputPattern3.InitControls();
                ucOutputPattern4.InitControls();
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// A right click on a cell that is not already selected moves the active cell there and
        /// selects that whole row. It then refreshes the effect grids for the new selection. A
        /// right click inside an existing selection leaves a multi-row selection as it is, so the
        /// context menu then works on all of those rows.
        /// </summary>
        private void fpCause_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (!fpCause_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpCause_Sheet1.SetActiveCell(e.Row, e.Column);
                        // Selects one row across every column: the sheet's ColumnCount is used as
                        // the column count.
                        fpCause_Sheet1.Models.Selection.SetSelection(e.Row, e.Column, 1, fpCause_Sheet1.ColumnCount);

                        this.Cursor = Cursors.WaitCursor;
                        // This is the same refresh that SelectionChanged performs. It is done here
                        // explicitly right after changing the selection in code.
                        List<int> list = GetEventListSelections();
                        PopulateEffectList(list);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Only a left double click adds an effect. Other buttons are ignored.
        /// </summary>
        private void fpCause_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                AddEffect();
            }
        }


        /// <summary>
        /// Typing a letter or a space in the cause grid opens the event context menu at the mouse
        /// pointer rather than editing a cell. Digits and other keys fall through to the grid.
        /// </summary>
        private void fpCause_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                {
                    // Converting the cursor position to client coordinates and back again gives
                    // its screen position. Show(Point) on the context menu expects screen
                    // coordinates.
                    Point p = this.PointToClient(Cursor.Position);
                    p.X = this.PointToScreen(p).X;
                    p.Y = this.PointToScreen(p).Y;
                    cmEvent.Show(p);
                }
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Cancels the grid's own column sort and applies SortEventList instead. As a result,
        /// clicking any column header sorts by panel and then zone, and the panel direction
        /// reverses on each click.
        /// </summary>
        private void fpCause_AutoSortingColumn(object sender, AutoSortingColumnEventArgs e)
        {
            try
            { 
                e.Cancel = true;
                SortEventList();

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Every selection change rebuilds the opgId list from the current selection and
        /// repopulates the effects. The wait cursor is shown while this runs.
        /// </summary>
        private void fpCause_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                List<int> list = GetEventListSelections();
                PopulateEffectList(list);
                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reacts only to a filter on the ZoneName column. It picks one cause row to show effects
        /// for and switches the effect sheet to match the filter. For example, with ZID values 0,
        /// 3, 5 in rows 0 to 2, a "Zone" filter selects row 1 and a "System" filter selects row 0.
        /// </summary>
        private void fpCause_AutoFilteredColumn(object sender, AutoFilteredColumnEventArgs e)
        {
            List<int> list = new List<int>();
            if (e.Column == fpCause_Sheet1.Columns["ZoneName"].Index)
            {
                ArrayList al = fpCause_Sheet1.RowFilter.GetFilteredOutRowList();
                // Row selection is attempted only when at least one row survives the filter. If
                // every row is filtered out, the list stays empty, and the Zone or System branch
                // below still calls PopulateEffectList with no ids.
                if ((fpCause_Sheet1.RowCount - al.Count) > 0)
                {
                    switch (e.FilterString)
                    {
                        case "Zone":

                            // The loop stops at the first row whose ZID is nonzero. Only that
                            // row's opgId is collected, and its columns 0 to 3 are added to the
                            // selection.
                            for (int i = 0; i < fpCause_Sheet1.RowCount; i++)
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                {
                                    fpCause.ActiveSheet.ActiveRowIndex = i;
                                    fpCause_Sheet1.AddSelection(i, 0, 1, 4);                                   
                                    // The active row was set to i just before, so this reads row
                                    // i's OpgID. Convert.ToUInt16 limits the value to 0 to 65535.
                                    int opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    list.Add(opgId);
                                    break;
                                }
                            }

                            break;
                        case "System":

                            // This is the mirror of the Zone case: the loop stops at the first row
                            // with ZID 0.
                            for (int i = 0; i < fpCause_Sheet1.RowCount; i++)
                            {

                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value) == 0)
                                {
                                    fpCause.ActiveSheet.ActiveRowIndex = i;
                                    fpCause_Sheet1.AddSelection(i, 0, 1, 4);                                    
                                    int opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    list.Add(opgId);
                                    break;

                                }

                            }

                            break;

                        default:
                            // Any other filter string, for example a cleared filter, falls back to
                            // row 0.
                            fpCause.ActiveSheet.ActiveRowIndex = 0;
                            fpCause_Sheet1.AddSelection(0, 0, 1, 4);                            
                            int id = Convert.ToUInt16(fpCause_Sheet1.Cells[fpCause_Sheet1.ActiveCell.Row.Index, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                            list.Add(id);
                            break;
                    }
                }
                // For Zone or System, strAutoFilteredValue is recorded so that later calls to
                // GetEventListSelections keep only rows of that kind. Any other filter recomputes
                // the list from the full selection and clears the value, so every selected row
                // counts again.
                switch (e.FilterString)
                {
                    case "Zone":
                        PopulateEffectList(list);
                        // Zone causes are shown against the zonal effect sheet, and System causes
                        // against the system effect sheet.
                        fpEffect.ActiveSheet = fpZoneEffect;
                        strAutoFilteredValue = "Zone";
                        break;

                    case "System":
                        PopulateEffectList(list);
                        fpEffect.ActiveSheet = fpSystemEffect;
                        strAutoFilteredValue = "System";
                        break;

                    default:
                        list = GetEventListSelections();
                        PopulateEffectList(list);
                        strAutoFilteredValue = string.Empty;
                        break;

                }

                // The cause spread is resized after every ZoneName filter change, just as
                // PopulateEventList does after rebinding.
                ResizeCauseSpread();

            }
        }
        #endregion

        #region Event HeaderContextMenu:

        private void cmiAddEvent_Click(object sender, EventArgs e)
        {
            AddEvent();
        }

        private void cmiMappingWizard_Click(object sender, EventArgs e)
        {
            // Opens the wizard modally on the current configuration and defaults. Nothing changes
            // unless it returns OK.
            frmMappingWizard frmMappingWizard = new frmMappingWizard(dsConfiguration,objdsConfigDefaults);
            frmMappingWizard.TopLevel = true;
            frmMappingWizard.Focus();
            if (frmMappingWizard.ShowDialog() == DialogResult.OK)
            {
                // The wizard's data set replaces dsConfiguration before anything is rebuilt, so
                // the new binding, descriptions and effects all read the wizard's tables.
                dsConfiguration = frmMappingWizard.dsMappingConfig;
                frmMappingWizard.Dispose();

                //Populate and Initialize Mapping Cause Events Tab

                PopulateEventList();
                // Zone descriptions are rewritten after the new binding, because rebinding refills
                // the sheet's rows.
                BuildEventDescription();
                // SortEventList flips bCauseSortOrder after sorting, so flipping it beforehand
                // makes this sort reuse the last applied direction. For example, after an
                // ascending sort the flag is false. Here it becomes true, the list sorts
                // ascending, and the flag returns to false.
                bCauseSortOrder = !bCauseSortOrder;
                SortEventList();

                //Initialize the sort orders for Effect tab to default.

                bSortOrderZoneEffByZone = !bSortOrderZoneEffByZone;
                // Each effect sort flag is inverted in the same way before SortZoneEffectList and
                // SortSysEffectList run at the end of this branch.
                bSortOrderZoneEffByGroup = !bSortOrderZoneEffByGroup;
                bSortOrderSysEffByZone = !bSortOrderSysEffByZone;
                bSortOrderSysEffByGroup = !bSortOrderSysEffByGroup;

                //Populate and Initialize Mapping Effect events tab
                List<int> list = GetEventListSelections();
                // The selection read here is whatever PopulateEventList left active, which is row
                // 0 when the previous active cell was missing or in column 0.
                PopulateEffectList(list);
                SortZoneEffectList();
                SortSysEffectList();

            }

        }

        private void cmRemoveEvent_Click(object sender, EventArgs e)
        {
            RemoveEvent();
        }


        /// <summary>
        /// Sets the context menu items each time the menu opens. With no rows, Remove and Add
        /// Effect are disabled, while Add Event and the wizard keep their state from the previous
        /// opening. With rows, Add Effect is enabled, but adding, removing and the wizard are
        /// enabled only while the Zone radio button is checked.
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
                        cmiMappingWizard.Enabled = true;
                    }
                    else
                    {
                        cmRemoveEvent.Enabled = false;
                        cmiAddEvent.Enabled = false;
                        cmiMappingWizard.Enabled = false;
                    }
                }

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }

        }
        #endregion

        #region Mapping Configuration, Zonal Effect and System Effect Functions!


        /// <summary>
        /// Maps the cause grid's OpgID, PID and ZID columns to the opgId, panelId and zone fields
        /// of the bound table. It gives every effect column a MappingCellType. The effect columns
        /// are keyed by the byte value of an eEventCategories member written as a string, so a
        /// category whose value is 5 has the column key "5".
        /// </summary>
        private void BindMappingList()
        {
            try
            {
                //Binding the Cause List to the mapping.
                fpCause_Sheet1.Columns["OpgID"].DataField = "opgId";
                fpCause_Sheet1.Columns["PID"].DataField = "panelId";
                // PID cells show panel entries looked up in NetworkMember. BuildEventDescription
                // swaps this for a site cell type when the Site radio button is checked.
                fpCause_Sheet1.Columns["PID"].CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);
                fpCause_Sheet1.Columns["ZID"].DataField = "zone";

                //Binding Zonal Effect List
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.Output).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.Sounder).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.Relay).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.VoiceMessages).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.Repeater).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.ResetZonalDevices).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.OutputPatterns).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GeneratePR1OR2).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.AutomaticVoiceMessages).ToString()].CellType = new MappingCellType();
                fpZoneEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SoundEvacuateControllers).ToString()].CellType = new MappingCellType();

                //Binding System Effect List
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SystemStart).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PSUMains).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PSUCharge).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PSUDischarge).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.PSUOverload).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.GeneralAlarm).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.AlarmMute).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FireBrigade).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FireBrigadeDelays).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FireBrigadeEOS).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.ControlPanelSounderTest).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SequenceofOperations).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.Buzzer).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.EvacuateByCondition).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.EvacuateByAlarmPoints).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.EvacuateByDevices).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.RelayActiveInPatient).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.RelayActiveInFireBrigade).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.RelayActiveInEndofService).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SystemEvents).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SystemDelays).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SystemVariables).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.RemoteRelay).ToString()].CellType = new MappingCellType();
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SAView).ToString()].CellType = new MappingCellType();

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Rebinds the cause grid to OpgMapCause through a filtered BindingSource. The filter is
        /// built from the panels checked in the tree and from the radio buttons. The method then
        /// fixes the active cell, hides effect columns that do not apply to the flash version, and
        /// resizes the spread.
        /// </summary>
        private void PopulateEventList()
        {
            try
            {
                //For all the configured panels.
                List<byte> list = new List<byte>();
                string filterString = null;

                // In site mode these ids come from the tree's second level, and otherwise from its
                // third level. See GetSelectedPanelsInMapping.
                list = GetSelectedPanelsInMapping();

                if (list.Count > 0)
                {
                    // Example: with panels 1 and 4 checked, the result is "[panelId] IN ( 1,4)".
                    // Zone mode appends " AND [zone] > 0". Site mode appends " AND [zone] = 0 AND
                    // [site] = true", and the remaining mode appends " AND [zone] = 0 AND [site] =
                    // false".
                    filterString = "[panelId] IN ( ";
                    int count = 0;
                    for (int i = 0; i < list.Count; i++)
                    {
                        count++;
                        filterString = filterString + Convert.ToString(list[i]);
                        // count equals i + 1, so the comma is left off only after the last id.
                        if (count != list.Count)
                        {
                            filterString = filterString + ",";
                        }
                    }

                    filterString = filterString + ")";

                    if (radZone.Checked == true)
                    {
                        filterString = filterString + " AND [zone] > 0";
                        // The PID column header reads "Site" only in site mode and "Panel" in the
                        // other two modes.
                        fpCause_Sheet1.Columns["PID"].Label = "Panel";
                    }
                    else
                    {
                        filterString = filterString + " AND [zone] = 0";
                        if (radSite.Checked == true)
                        {
                            filterString = filterString + " AND [site] = true";
                            fpCause_Sheet1.Columns["PID"].Label = "Site";
                        }
                        else
                        {
                            filterString = filterString + " AND [site] = false";
                            fpCause_Sheet1.Columns["PID"].Label = "Panel";
                        }
                    }

                }
                else
                {
                    // With nothing checked, the filter asks for panelId -1. That value lies
                    // outside the 0 to 255 range of ids produced by the tree tags, so the grid is
                    // not left unfiltered.
                    filterString = "[panelId] = -1";
                }



                DataTable dtCause = dsConfiguration.Tables["OpgMapCause"];
                // A new BindingSource is created on every call. Assigning it as the sheet's
                // DataSource replaces the previous rows and filter.
                BindingSource bsCause = new BindingSource();
                bsCause.DataSource = dtCause;
                bsCause.Filter = filterString;
                fpCause_Sheet1.DataSource = bsCause;

                // After rebinding, a missing active cell, or one sitting in column 0, is moved to
                // row 0, column 1. Columns 0 to 3 of row 0 are then added to the selection.
                if (fpCause_Sheet1.ActiveCell == null)
                {
                    fpCause_Sheet1.SetActiveCell(0, 1);
                    fpCause.ActiveSheet.AddSelection(0, 0, 1, 4);
                }
                else
                {
                    if (fpCause_Sheet1.ActiveCell.Column.Index == 0)
                    {
                        fpCause_Sheet1.SetActiveCell(0, 1);
                        fpCause.ActiveSheet.AddSelection(0, 0, 1, 4);
                    }
                }

                // For flash version 1 and below, disable the Site radio button and hide the complete area spread view.
                if (objSharedProp.iFlashVersion <= 1)
                {
                    radSite.Enabled = false;
                    fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.SAView).ToString()].Visible = false;
                }
                else
                {
                    // On later flash versions the Site radio button stays as it is. The fire
                    // brigade, fire brigade delay, fire brigade end of service and control panel
                    // sounder test columns are hidden instead. Nothing in this method shows them
                    // again.
                    fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FireBrigade).ToString()].Visible = false;
                    fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FireBrigadeDelays).ToString()].Visible = false;
                    fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.FireBrigadeEOS).ToString()].Visible = false;
                    fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.ControlPanelSounderTest).ToString()].Visible = false;
                }

                // The spread is resized after the row set and the visible columns have changed.
                ResizeCauseSpread();

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Fills the ZoneName cell of every cause row. A row with a nonzero ZID gets "zone - name"
        /// from the Zone table, and a row with ZID 0 gets "System", the same text the ZoneName
        /// filter handler checks for. For example, PID 2 with ZID 3 and a matching Zone row named X
        /// gives "3 - X". The SKId and zone id are kept in the form fields iSKId and iZoneID.
        /// </summary>
        private void BuildEventDescription()
        {

            // The cell type is set outside the try block, so an exception here goes to the caller
            // rather than to the log.
            if (radSite.Checked == true)
                fpCause_Sheet1.Columns["PID"].CellType = new SiteCellType(dsConfiguration.Tables["NetworkSite"]);
            else
                fpCause_Sheet1.Columns["PID"].CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);

            try
            {
                string filterString = null;
                string strDescription = null;
                byte id = 0;


                for (int i = 0; i < fpCause_Sheet1.RowCount; i++)
                {
                    strDescription = null;

                    // Convert.ToByte throws for PID values above 255. The catch below then logs
                    // the error, and the rows after that one keep their old description.
                    id = Convert.ToByte(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["PID"].Index].Value);
                    // The zone lookup key is the panel's SKId plus the zone number. The same zone
                    // number on two panels can therefore have different names.
                    iSKId = dsConfiguration.FindZoneSKID(id);

                    iZoneID = Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value);

                    // If no Zone row matches, strDescription stays null.
                    if (iZoneID != 0)
                    {
                        filterString = "[SKId] = " + iSKId + " AND [number] = " + iZoneID;
                        // Only the first matching Zone row supplies the name.
                        DataRow[] foundRows = dsConfiguration.Tables["Zone"].Select(filterString);

                        if (foundRows.Length > 0)
                        {
                            strDescription = Convert.ToString(iZoneID) + " - " + Convert.ToString(foundRows[0]["name"]);
                        }
                    }
                    else
                    {
                        strDescription = "System";
                    }

                    fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZoneName"].Index].Value = strDescription;
                }




            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        /// Collects the panel ids of the checked nodes in tvMapping. In site mode the checked nodes
        /// are the children of each top-level node. In the other modes they sit one level deeper,
        /// under each top-level node's children. Each id is the second space-separated token of the
        /// node's Tag, so a Tag reading "x 12" yields 12.
        /// </summary>
        private List<byte> GetSelectedPanelsInMapping()
        {
            List<byte> list = new List<byte>();
            try
            {
                if (radSite.Checked == false)
                {

                    foreach (TreeNode tnSite in tvMapping.Nodes)
                    {
                        foreach (TreeNode tnComunNet in tnSite.Nodes)
                        {
                            foreach (TreeNode tnPanel in tnComunNet.Nodes)
                            {
                                if (tnPanel.Checked == true)
                                {
                                    // A null Tag, a Tag with fewer than two tokens, or a token
                                    // that does not fit in a byte throws. The catch then logs the
                                    // error and returns only the ids collected up to that node.
                                    string[] strNodes = tnPanel.Tag.ToString().Split(' ');
                                    list.Add(Convert.ToByte(strNodes[1]));
                                }
                            }
                        }

                    }
                }
                else
                {
                    foreach (TreeNode tnSite in tvMapping.Nodes)
                    {
                        foreach (TreeNode tnPanel in tnSite.Nodes)
                        {
                            if (tnPanel.Checked == true)
                            {
                                string[] strNodes = tnPanel.Tag.ToString().Split(' ');
                                list.Add(Convert.ToByte(strNodes[1]));
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
            return list;
        }


        /// <summary>
        /// Returns true when any selected row has a nonzero ZID. If there are no selection ranges,
        /// it checks the active row instead. Once true, the result stays true while the remaining
        /// rows are scanned.
        /// </summary>
        private bool bIsZoneSelected()
        {
            bool blnZoneSelect = false;

            // crArr, iSelRowCount and irs are form fields. This method, GetZoneListSelections and
            // GetEventListSelections overwrite them on each call.
            crArr = fpCause_Sheet1.GetSelections();
            List<int> eventList = new List<int>();

            try
            {
                if (crArr != null)
                {
                    int i = 0, j = 0;

                    if (crArr.Length > 0)
                    {
                        for (j = 0; j < crArr.Length; j++)
                        {
                            iSelRowCount = crArr[j].RowCount;
                            irs = crArr[j].Row;

                            // A range with Row -1 and RowCount -1 stands for the whole sheet and
                            // is mapped onto every row. With 10 rows this gives irs 0 and
                            // iSelRowCount 10, so rows 0 to 9 are scanned.
                            if ((crArr[j].Row == -1) && (crArr[j].RowCount == -1))
                            {
                                iSelRowCount = fpCause_Sheet1.RowCount;
                                irs = 0;
                            }

                            i = irs;
                            while (i < (irs + iSelRowCount))
                            {
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                    blnZoneSelect = true;
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // With no selection ranges, only the active row is checked, if there is
                        // one.
                        if (fpCause_Sheet1.ActiveRow != null)
                        {
                            j = fpCause_Sheet1.ActiveRowIndex;
                            if (Convert.ToUInt16(fpCause_Sheet1.Cells[j, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                blnZoneSelect = true;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }

            return blnZoneSelect;

        }


        /// <summary>
        /// Returns the opgIds of the selected rows that have a nonzero ZID, using the same range
        /// traversal and whole-sheet rule as bIsZoneSelected. A row covered by two overlapping
        /// ranges is added twice.
        /// </summary>
        private List<int> GetZoneListSelections()
        {
            crArr = fpCause_Sheet1.GetSelections();
            List<int> eventList = new List<int>();

            try
            {
                if (crArr != null)
                {
                    int i = 0, j = 0;
                    int opgId = 0;

                    if (crArr.Length > 0)
                    {
                        for (j = 0; j < crArr.Length; j++)
                        {
                            iSelRowCount = crArr[j].RowCount;
                            irs = crArr[j].Row;

                            if ((crArr[j].Row == -1) && (crArr[j].RowCount == -1))
                            {
                                iSelRowCount = fpCause_Sheet1.RowCount;
                                irs = 0;
                            }

                            i = irs;
                            while (i < (irs + iSelRowCount))
                            {

                                // Rows with ZID 0, the system causes, are skipped.
                                if (Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                {
                                    opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    eventList.Add(opgId);
                                }
                                i++;
                            }
                        }
                    }
                    else
                    {

                        // With no ranges, the active row is used only if it is a zone row.
                        if (fpCause_Sheet1.ActiveRow != null)
                        {
                            j = fpCause_Sheet1.ActiveRowIndex;
                            if (Convert.ToUInt16(fpCause_Sheet1.Cells[j, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                            {
                                opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[j, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                eventList.Add(opgId);
                            }
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }

            return eventList;
        }


        /// <summary>
        /// Returns the opgIds of the selected cause rows, restricted by strAutoFilteredValue:
        /// "Zone" keeps rows with a nonzero ZID, "System" keeps rows with ZID 0, and any other
        /// value keeps every row. It also rebuilds listZoneLastSelPID and listGroupLastSelPID as
        /// lists of distinct "panelId-name" labels for the kept rows.
        /// </summary>
        private List<int> GetEventListSelections()
        {

            crArr = fpCause_Sheet1.GetSelections();
            List<int> eventList = new List<int>();

            // Both label lists are cleared first so they describe only this selection.
            listGroupLastSelPID.Clear();
            listZoneLastSelPID.Clear();

            try
            {
                if (crArr != null)
                {
                    int i = 0, j = 0;
                    int opgId = 0;

                    if (crArr.Length > 0)
                    {
                        for (j = 0; j < crArr.Length; j++)
                        {
                            iSelRowCount = crArr[j].RowCount;
                            irs = crArr[j].Row;

                            if ((crArr[j].Row == -1) && (crArr[j].RowCount == -1))
                            {
                                iSelRowCount = fpCause_Sheet1.RowCount;
                                irs = 0;
                            }

                            i = irs;
                            while (i < (irs + iSelRowCount))
                            {
                                // Example with no filter value: selected rows 2 to 4 with PIDs 1,
                                // 1 and 3 give three opgIds but only two labels, "1-name" and
                                // "3-name", because a label already present is not added again.
                                if (strAutoFilteredValue.Equals("Zone"))
                                {
                                    if (Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value) != 0)
                                    {
                                        opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                        eventList.Add(opgId);

                                        int panelId = Convert.ToInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["PID"].Index].Value);
                                        string panelIdName = string.Empty;
                                        string filterString = "[panelId] = " + panelId;
                                        // The label uses the first NetworkMember row with this
                                        // panelId. The same lookup is repeated in all three
                                        // branches.
                                        DataRow[] foundRows = dsConfiguration.Tables["NetworkMember"].Select(filterString);
                                        if (foundRows.Length > 0)
                                        {
                                            panelIdName = panelId + "-" + foundRows[0]["name"].ToString();
                                        }

                                        // Duplicates are checked only against listZoneLastSelPID.
                                        // Because both lists always receive the same entries,
                                        // listGroupLastSelPID stays identical to it.
                                        if ((listZoneLastSelPID != null) && (!listZoneLastSelPID.Contains(panelIdName)))
                                        {
                                            listZoneLastSelPID.Add(panelIdName);
                                            listGroupLastSelPID.Add(panelIdName);
                                        }
                                    }
                                }
                                else if (strAutoFilteredValue.Equals("System"))
                                {
                                    if (Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["ZID"].Index].Value) == 0)
                                    {
                                        opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                        eventList.Add(opgId);

                                        int panelId = Convert.ToInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["PID"].Index].Value);
                                        string panelIdName = string.Empty;
                                        string filterString = "[panelId] = " + panelId;
                                        DataRow[] foundRows = dsConfiguration.Tables["NetworkMember"].Select(filterString);
                                        if (foundRows.Length > 0)
                                        {
                                            panelIdName = panelId + "-" + foundRows[0]["name"].ToString();
                                        }

                                        if ((listZoneLastSelPID != null) && (!listZoneLastSelPID.Contains(panelIdName)))
                                        {
                                            listZoneLastSelPID.Add(panelIdName);
                                            listGroupLastSelPID.Add(panelIdName);
                                        }
                                    }
                                }
                                else
                                {
                                    opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                                    eventList.Add(opgId);


                                    int panelId = Convert.ToInt16(fpCause_Sheet1.Cells[i, fpCause_Sheet1.Columns["PID"].Index].Value);
                                    string panelIdName = string.Empty ;
                                    string filterString = "[panelId] = " + panelId;
                                    DataRow[] foundRows = dsConfiguration.Tables["NetworkMember"].Select(filterString);
                                    if (foundRows.Length > 0)
                                    {
                                        panelIdName = panelId + "-" + foundRows[0]["name"].ToString();
                                    }
                                    
                                    if ((listZoneLastSelPID != null) && (!listZoneLastSelPID.Contains(panelIdName)))
                                    {
                                        listZoneLastSelPID.Add(panelIdName);
                                        listGroupLastSelPID.Add(panelIdName);
                                    }
                                }
                                   


                                i++;
                            }
                        }
                    }
                    else
                    {

                        // With no ranges, only the active row's opgId is returned. The filter
                        // value is not applied, and the label lists stay empty.
                        if (fpCause_Sheet1.ActiveRow != null)
                        {
                            j = fpCause_Sheet1.ActiveRowIndex;
                            opgId = Convert.ToUInt16(fpCause_Sheet1.Cells[j, fpCause_Sheet1.Columns["OpgID"].Index].Value);
                            eventList.Add(opgId);
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }

            return eventList;
        }




        /// <summary>
        /// Sorts every cause row by PID in the direction given by bCauseSortOrder, where true means
        /// ascending, and then by ZID ascending. It sets the header indicator to match and then
        /// inverts the flag, so the next call sorts PID the other way. For example, a flag of true
        /// sorts ascending, shows the Ascending indicator, and leaves the flag false.
        /// </summary>
        private void SortEventList()
        {
            try
            {
                fpCause_Sheet1.SortRows(0, fpCause_Sheet1.RowCount, new SortInfo[] { new SortInfo(fpCause_Sheet1.Columns["PID"].Index, bCauseSortOrder), new SortInfo(fpCause_Sheet1.Columns["ZID"].Index, true) });
                if (bCauseSortOrder == true)
                    fpCause_Sheet1.Columns["PID"].SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.Ascending;
                else
                    fpCause_Sheet1.Columns["PID"].SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.Descending;

                bCauseSortOrder = !bCauseSortOrder;
            }
            catch (Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

    }
}
