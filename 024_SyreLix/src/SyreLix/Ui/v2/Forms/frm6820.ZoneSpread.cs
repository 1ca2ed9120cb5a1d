/*
 * Keeps the zone grid of the selected panel in step with the zone and point tables of the
 * configuration dataset. Right-clicks and key presses on a zone cell go through GetZoneSelections,
 * which records the selected rows and the one selected column in shared fields; the Set methods
 * then write one chosen value into that column for each recorded row and commit the dataset, so
 * GetZoneSelections must run before any of them. Both zone-grid resize methods fit column widths
 * to the grid. Selecting a zone row re-filters the points grid, which PopulateZonePointsSpread
 * binds to the Point table for the panel's modules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using MagicLibrary;
using SyreLix.Shared;
using SyreLix.Utility;
using BrasaNo;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {

        #region GeneralFunctions
        /// <summary>
        /// Returns the lowest zone number from 1 upward that the panel's zones leave free, and also
        /// stores it in the iZoneID field, which SetDetCharCellValue overwrites too.
        /// </summary>
        private int GetNextZoneID()
        {
            int iZoneID = 0, iColNumber = 0, i = 0;
            try
            {
                // When no zone SKId is found, nothing below runs and the method returns whatever
                // value the iZoneID field already held.
                iSKId = dsConfiguration.FindZoneSKID(byteSelPanelID);
                if (iSKId != -1)
                {
                    string _Sql = "[SKId] = " + iSKId;
                    // The ascending sort is what lets the loop below stop at the first gap.
                    DataRow[] drCircuit = ((DataSet)dsConfiguration).Tables["Zone"].Select(_Sql, @"number" + " ASC");
                    // A panel with no zones gives zone 1; row 0 is only read when the panel has
                    // zones.
                    this.iZoneID = iZoneID + 1;
                    if (drCircuit.Length > 0)
                        iColNumber = Convert.ToInt32(drCircuit[i]["number"]);
                    // Each number must equal the last matched number plus one: for zones 1, 2, 4
                    // the field goes 2, then 3, then stays 3 when 4 breaks the run; for zones 2, 3
                    // the first row breaks at once and the field stays 1.
                    while (i < drCircuit.Length)
                    {
                        // A repeated number also ends the scan: for zones 1, 1, 2 the second 1 is
                        // not 2, so the result is 2.
                        iColNumber = Convert.ToInt32(drCircuit[i++]["number"]);
                        if (iColNumber == iZoneID + 1)
                        {
                            iZoneID = iColNumber;
                            this.iZoneID = iColNumber + 1;
                        }
                        else
                        {
                            this.iZoneID = iZoneID + 1;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the field keeps the value reached so far, and that value is
                // returned.
                clsLogger.LogMessageToFile(ex);
            }
            return this.iZoneID;
        }
        #endregion GeneralFunctions
        #region "Zone"                           
        /// <summary>
        /// Gives the active cell's text, or null when there is no active cell or its value is null,
        /// because the exception is caught and logged.
        /// </summary>
        private string GetZoneName()
        {
            string SensName = null;
            try
            {
                SensName = fpZoneList_Sheet.ActiveCell.Value.ToString();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return SensName;
        }

        /// <summary>
        /// Opens the name dialog seeded with the current name and, on OK, writes the entered name
        /// into the selected column of every row recorded by GetZoneSelections.
        /// </summary>
        private void SetZoneName(string strEnterVal)
        {

            _frmZoneRGroupName = new frmZoneRGroupName("Zone", this.objSharedProp.iFlashVersion);

            if (strEnterVal != null)
            {
                // A typed character is put in front of the current name, and bCharEnter tells the
                // dialog that typing has already started.
                _frmZoneRGroupName.strName = strEnterVal + GetZoneName();
                _frmZoneRGroupName.bCharEnter = true;   
            }
            else
            {
                _frmZoneRGroupName.strName = GetZoneName();
                _frmZoneRGroupName.bCharEnter = false;  
            }
            if (_frmZoneRGroupName.ShowDialog() == DialogResult.OK)
            {
                string objName = _frmZoneRGroupName.strName;
                _frmZoneRGroupName.Dispose();
                try
                {
                    int _irs = 0;
                    // Walks ListSelRow from its end; with an empty list no cell changes, but the
                    // dataset is still committed.
                    for (int _i = ListSelRow.Count; _i > 0; _i--)
                    {
                        _irs = ListSelRow[_i - 1];
                        fpZoneList_Sheet.Cells[_irs, iSelCol].Value = objName;
                    }
                    // AcceptChanges commits every pending change in the whole dataset, so later
                    // row-state checks no longer see these edits as modified.
                    this.dsConfiguration.AcceptChanges();
                    // Of the Set methods here, only renaming raises this flag.
                    bNWStrutChanged = true; 
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Writes the detection type taken from a menu item's tag into each selected row. A
        /// releasing type needs confirmation first and then gets releasing defaults for each
        /// affected zone.
        /// </summary>
        private void SetDetCharCellValue(int iTag)
        {
            try
            {
                bool bRelayToCloud = false;
                // The warning appears once for the whole selection, not once per row.
                if ((iTag == (Convert.ToInt32(BrasaNo.DsConfig.eDetectType.Releasing_Switches)) || iTag == (Convert.ToInt32(BrasaNo.DsConfig.eDetectType.Releasing_Alarm))))
                {
                    DialogResult _drAttach = MessageBox.Show("WARNING:  Creating a releasing zone will result in the following changes:  - Output Groups 2-4 are created.  - Notification Ckts [98:001]-[98:003] are assigned to Groups 2-4 respecitively.  - Event mapping is defaulted for this zone, see MAPPING.",
                                "Releasing Zone Setup", System.Windows.Forms.MessageBoxButtons.OKCancel,
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                    if (_drAttach == System.Windows.Forms.DialogResult.OK)
                    {
                        bRelayToCloud = true;
                    }
                }
               
                int _irs = 0;
                for (int _i = ListSelRow.Count; _i > 0; _i--)
                {                    
                    _irs = ListSelRow[_i - 1];
                    if (iTag == (Convert.ToInt32(BrasaNo.DsConfig.eDetectType.Releasing_Switches)) || iTag == (Convert.ToInt32(BrasaNo.DsConfig.eDetectType.Releasing_Alarm)))
                    {
                        // If the warning was cancelled, the releasing rows are left unchanged, but
                        // the dataset is still committed.
                        if (bRelayToCloud)
                        {
                            fpZoneList_Sheet.Cells[_irs, iSelCol].Value = iTag;
                            // The row's ZoneID goes into the shared iZoneID field before it is
                            // passed on for that zone's defaults.
                            iZoneID = Convert.ToInt32((fpZoneList_Sheet.Cells[_irs, fpZoneList_Sheet.Columns["ZoneID"].Index].Value));
                            dsConfiguration.CreateReleasingZoneDefaults(byteSelPanelID, iZoneID);
                        }                        
                    }
                    else
                    {
                        fpZoneList_Sheet.Cells[_irs, iSelCol].Value = iTag;                  
                    }
                }
                this.dsConfiguration.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The menu item's tag object is stored as it is, with no conversion; the station cadence
        /// and local zone setters below work the same way.
        /// </summary>
        private void SetSensitivityCellValue(object oSensVal)
        {
            try
            {
                int _irs = 0;
                for (int _i = ListSelRow.Count; _i > 0; _i--)
                {
                    _irs = ListSelRow[_i - 1];
                    fpZoneList_Sheet.Cells[_irs, iSelCol].Value = oSensVal;
                }
                this.dsConfiguration.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void SetStationCadenceCellValue(object oCadence)
        {
            try
            {
                int _irs = 0;
                for (int _i = ListSelRow.Count; _i > 0; _i--)
                {
                    _irs = ListSelRow[_i - 1];
                    fpZoneList_Sheet.Cells[_irs, iSelCol].Value = oCadence;
                }
                this.dsConfiguration.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void SetLocalZoneCellValue(string strLocalZone)
        {
            try
            {
                int _irs = 0;               
                for (int _i = ListSelRow.Count; _i > 0; _i--)
                {
                    _irs = ListSelRow[_i - 1];
                    fpZoneList_Sheet.Cells[_irs, iSelCol].Value = strLocalZone;                   
                }
                this.dsConfiguration.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region PDL
        /// <summary>
        /// Returns the active cell's raw value, or null after a logged exception.
        /// </summary>
        private object GetHeatSensitivity()
        {
            object objSensVal = null;
            try
            {
                objSensVal = fpZoneList_Sheet.ActiveCell.Value;               
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return objSensVal;
        }

        /// <summary>
        /// Opens the input dialog for heat sensitivity and, on OK, writes the returned object into
        /// the selected column of every recorded row.
        /// </summary>
        private void SetHeatSensitivity(string strEnterVal)
        {

            this._frmIP = new frmIP("Heat Sensitivity");
            this._frmIP.bFlashScanInUse = this.IsFlashScanInUse();
            // A typed digit replaces the current value as the dialog's starting text; a null
            // argument seeds the dialog with the active cell's value instead.
            if (strEnterVal != null)
            {
                this._frmIP.objIP = strEnterVal;
            }
            else
            {
                this._frmIP.objIP = GetHeatSensitivity();               
            }
            if (this._frmIP.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    object obj = _frmIP.objIP;
                    this._frmIP.Dispose();
                    int _irs = 0;                    
                    for (int _i = ListSelRow.Count; _i > 0; _i--)
                    {
                        _irs = ListSelRow[_i - 1];
                        fpZoneList_Sheet.Cells[_irs, iSelCol].Value = obj;
                    }
                    this.dsConfiguration.AcceptChanges();
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }
        #endregion
        #endregion Zone

        #region "Zone"

        /// <summary>
        /// Sets ListSelRow, iSelCol and iSelColCount from the grid selection: iSelColCount is 1
        /// when every range lies in one column, -1 when the selection spans columns, and 0 when
        /// there is nothing or an exception occurs.
        /// </summary>
        private void GetZoneSelections()
        {
            #region Zone
            crArr = fpZoneList_Sheet.GetSelections();
            try
            {
                // A null selection array leaves ListSelRow as it was from the previous call.
                if (crArr != null)
                {
                    int _i = 0;
                    int _iRowIndex;
                    // The row list and column fields are reset before any early return, so a
                    // rejected selection leaves an empty list.
                    ListSelRow = new List<int>();
                    iSelColCount = 0;
                    iSelCol = 0;
                    if (crArr.Length > 0)
                    {
                        int tmp = crArr[0].Column;
                        int count = 0;
                        // One range covering several columns is rejected just like several ranges
                        // in different columns.
                        if (crArr.Length == 1 && crArr[0].ColumnCount > 1)
                        {
                            iSelColCount = -1;
                            return;
                        }
                        // Each range is compared with the first range's column; any mismatch sets
                        // -1 and returns.
                        for (count = 0; count < crArr.Length; count++)
                        {
                            if (crArr[count].Column == tmp)
                                iSelColCount = 1;
                            else
                            {
                                iSelColCount = -1;
                                return;
                            }
                        }

                        if (iSelColCount == 1)
                        {
                            // The target column is the active column, not the column recorded in
                            // the ranges.
                            iSelCol = fpZoneList_Sheet.ActiveColumnIndex;
                            for (count = 0; count < crArr.Length; count++)
                            {
                                iSelRowCount = crArr[count].RowCount;
                                irs = crArr[count].Row;
                                // A range with row -1 and row count -1 is a whole-column
                                // selection, so it expands to every row of the sheet.
                                if (crArr[count].Row == -1 && crArr[count].RowCount == -1)
                                {
                                    iSelRowCount = fpZoneList_Sheet.RowCount;
                                    irs = 0;

                                }
                                // A range starting at row 3 with a row count of 2 adds rows 3 and
                                // 4.
                                for (_iRowIndex = irs; _iRowIndex < irs + iSelRowCount; _iRowIndex++)
                                {
                                    ListSelRow.Add(_iRowIndex);
                                }
                            }
                        }
                        // Overlapping ranges add a row more than once; the sort keeps the repeats,
                        // so such a row is written twice.
                        ListSelRow.Sort();
                    }
                    else
                    {
                        // With no ranges, the active cell alone becomes a one-row, one-column
                        // selection.
                        if (fpZoneList_Sheet.ActiveRow != null)
                        {
                            iSelColCount = 1;
                            iSelCol = fpZoneList_Sheet.ActiveColumnIndex;
                            ListSelRow.Add(fpZoneList_Sheet.ActiveRowIndex);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                iSelColCount = 0;
                clsLogger.LogMessageToFile(ex);
            }
            #endregion
        }
        private void ReInitializeZonesSpread()
        {
            try
            {
                fpZoneList_Sheet.RowCount = 0;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }        
        /// <summary>
        /// Scales each visible column from its stored width in HTSpreadColWidth by the ratio of the
        /// current grid width to the stored grid width, then makes the StationCadence column absorb
        /// whatever is left over.
        /// </summary>
        private void ResizeZoneSpread()
        {
            try
            {
                float fDy = 0.0F;
                int iVisibleCount = 0;
                float fDataWidth = 0.0F;

                foreach (Column _oColumn in fpZoneList_Sheet.Columns)
                {
                    if (_oColumn.Visible)
                        iVisibleCount += 1;
                }

                // fDx is the grid width over the stored total: 900 against a stored total of 600
                // gives 1.5, and 600 against a stored total of 900 gives 0.67.
                if (fpZoneList.Width >= Convert.ToSingle(HTSpreadColWidth["fpZoneList"]))
                    fDx = Convert.ToSingle(fpZoneList.Width / Convert.ToSingle(HTSpreadColWidth["fpZoneList"]));
                else if (fpZoneList.Width < Convert.ToSingle(HTSpreadColWidth["fpZoneList"]))
                    fDx = Convert.ToSingle(fpZoneList.Width / Convert.ToSingle(HTSpreadColWidth["fpZoneList"]));

                // The scroll bar's width is split evenly across the visible columns and taken off
                // each one, so the scroll bar does not push the columns past the grid's edge.
                if (fpZoneList.VerticalScrollBar.Size.Width > 0)
                    fDy = Convert.ToSingle(fpZoneList.VerticalScrollBar.Size.Width) / iVisibleCount;

                foreach (Column _oColumn in fpZoneList_Sheet.Columns)
                {
                    if (_oColumn.Visible)
                    {
                        // Each column's Tag is the key of its stored width.
                        _oColumn.Width = Convert.ToSingle(Convert.ToSingle(HTSpreadColWidth[_oColumn.Tag.ToString()]) * fDx - fDy);
                        fDataWidth += _oColumn.Width;
                    }
                }
                //Code added to fill width of Grid.
                Column colStatCad = fpZoneList_Sheet.Columns["StationCadence"];
                float width = colStatCad.Width;
                // StationCadence gains the remaining space: a grid 900 wide with an 18 scroll bar
                // and columns summing to 870 adds 900 - (18 + 870) - 2 = 10; a negative remainder
                // narrows the column.
                colStatCad.Width = width + Convert.ToSingle((fpZoneList.Width - (fpZoneList.VerticalScrollBar.Size.Width + fDataWidth) - Convert.ToSingle(2)));

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Stretches or shrinks the visible columns so that together they fill the grid, less the
        /// scroll bar and a 3-pixel margin; nothing changes when they already sum wider than the
        /// grid.
        /// </summary>
        private void ResizeZoneSpreadByCurrentWidth()
        {
            try
            {
                float fDx = 0.0F;
                float fDataWidth = 0.0F;
                double dScale = 0.0f;
				int irsCount = 0;

                int iSpreadWidth = 0;


                foreach (Column _oColumn in fpZoneList_Sheet.Columns)
                {
					if (_oColumn.Visible)
						fDx += fpZoneList_Sheet.Columns[_oColumn.Index].Width;
                }

				iSpreadWidth = fpZoneList.Width;
				if (fDx <= iSpreadWidth)
				{
					// The target excludes the scroll bar, so the scale can drop below 1: columns
					// summing to 790 in a grid 800 wide with a 17 scroll bar scale by 780 / 790.
					iSpreadWidth = (iSpreadWidth - (fpZoneList.VerticalScrollBar.Size.Width + 3));
					// Inside this branch the sum never exceeds the grid width, so the first ratio
					// is the one used.
					if (fpZoneList.Width >= fDx)
						dScale = Convert.ToDouble(iSpreadWidth) / Convert.ToDouble(fDx);
					else if (fpZoneList.Width < fDx)
						dScale = Convert.ToDouble(fDx) / Convert.ToDouble(iSpreadWidth);

					foreach (Column _oColumn in fpZoneList_Sheet.Columns)
					{
						if (_oColumn.Visible)
						{
							// With a target of 780 and columns summing to 600, each visible width
							// is multiplied by 1.3.
							fDx = Convert.ToSingle(fpZoneList_Sheet.Columns[_oColumn.Index].Width * dScale);
							fpZoneList_Sheet.Columns[_oColumn.Index].Width = fDx;
							fDataWidth += fDx;
							irsCount += 1;
						}
					}

					// Any rounding difference between the scaled total and the target is spread in
					// equal shares over the visible columns.
					if (fDataWidth >= iSpreadWidth)
					{
						foreach (Column _oColumn in fpZoneList_Sheet.Columns)
						{
							if (_oColumn.Visible)
								fpZoneList_Sheet.Columns[_oColumn.Index].Width = fpZoneList_Sheet.Columns[_oColumn.Index].Width - ((fDataWidth - iSpreadWidth) / irsCount);
						}
					}
					else if (fDataWidth < iSpreadWidth)
					{
						foreach (Column _oColumn in fpZoneList_Sheet.Columns)
						{
							if (_oColumn.Visible)
								fpZoneList_Sheet.Columns[_oColumn.Index].Width = fpZoneList_Sheet.Columns[_oColumn.Index].Width + ((iSpreadWidth - fDataWidth) / irsCount);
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
		/// Zones are added only while the grid's row count differs from the per-panel maximum;
		/// otherwise a message gives that maximum.
		/// </summary>
		private void cmiAddZone_Click(object sender, EventArgs e)
		{
			try
			{
				if (fpZoneList_Sheet.RowCount != Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MaxZonesPerPanel))
                {
					AddZones();
                }
				else
                {
					MessageBox.Show("Unable to add more zones:" + Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.MaxZonesPerPanel) + " zones max.", "Add Zones",
										MessageBoxButtons.OK,
										MessageBoxIcon.Asterisk);
                }				
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
			}
		}

		private void cmiDelZone_Click(object sender, EventArgs e)
		{
			DeleteZones(); 
		}

		/// <summary>
		/// The clicked item's Tag holds the detection type as a number.
		/// </summary>
		private void cmDectChar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			SetDetCharCellValue(Convert.ToInt32(e.ClickedItem.Tag));
		}

		private void cmSensitivity_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			SetSensitivityCellValue(e.ClickedItem.Tag);
		}

		private void cmStationCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			SetStationCadenceCellValue(e.ClickedItem.Tag);
		}		

        #region Spread Events
        /// <summary>
        /// On a right-click, the clicked column decides what happens: list-valued columns get their
        /// menu assigned as the grid's context menu, while name and heat sensitivity open their
        /// dialogs at once.
        /// </summary>
        private void fpZoneList_CellClick(object sender, CellClickEventArgs e)
        {
			try
			{
                // Clearing the menu first stops a menu left from an earlier column from showing.
                fpZoneList.ContextMenuStrip = null;
				if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					// Right-clicking outside the current selection moves the active cell there, so
					// the action applies to that cell rather than to the old selection.
					if (!fpZoneList_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
					{
						fpZoneList_Sheet.SetActiveCell(e.Row, e.Column);
					}

					// Nothing further happens unless the selection lies in a single column.
					GetZoneSelections();
					if (iSelColCount == 1)
					{
						switch (fpZoneList_Sheet.Columns[iSelCol].Tag.ToString())
						{
							case "ZoneID":
								fpZoneList.ContextMenuStrip = cmZone;
								break;
							case "ZoneName":
								SetZoneName(null);
								break;
							case "DetectionType":                                
								fpZoneList.ContextMenuStrip = cmDectChar;
								break;
							case "DaySensitivity":
                            case "NightSensitivity":
								fpZoneList.ContextMenuStrip = cmSensitivity;
								break;
							case "HeatSensitivity":
								SetHeatSensitivity(null);
								break;
							case "StationCadence":
								fpZoneList.ContextMenuStrip = cmStationCadence;
								break;
							case "LocalZone":
								fpZoneList.ContextMenuStrip = cmLocalZone;
								break;                                
							default:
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
        /// Handles key presses the same way: letters or space open the column's menu at the cursor,
        /// and typing in the name or heat sensitivity column opens its dialog with the typed
        /// character already entered.
        /// </summary>
        private void fpZoneList_KeyPress(object sender, KeyPressEventArgs e)
        {
			try
			{
                fpZoneList.ContextMenuStrip = null;
				GetZoneSelections();
				if (iSelColCount == 1)
				{
					Point _oMousePos, _oScreenPos = Point.Empty;
					// Converting the cursor to client coordinates and back yields its screen
					// position, which is where the menus are shown.
					_oMousePos = PointToClient(Cursor.Position);
					_oScreenPos.X = PointToScreen(_oMousePos).X;
					_oScreenPos.Y = PointToScreen(_oMousePos).Y;

					switch (fpZoneList_Sheet.Columns[iSelCol].Tag.ToString())
					{
						case "ZoneID":
							if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
							{
								fpZoneList.ContextMenuStrip = cmZone;
								cmZone.Show(_oScreenPos);
							}
							break;
						case "ZoneName":
							// Letters and digits start a new name; a space opens the dialog with
							// the current name unchanged.
							if (Char.IsLetterOrDigit(e.KeyChar))
								SetZoneName(e.KeyChar.ToString());
							else if (e.KeyChar == ' ')
								SetZoneName(null);
							break;
						case "DetectionType":
                            if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
							{
								fpZoneList.ContextMenuStrip = cmDectChar;								
								cmDectChar.Show(_oScreenPos);
							}
							break;
						case "DaySensitivity":
                        case "NightSensitivity":
							if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
							{
								fpZoneList.ContextMenuStrip = cmSensitivity;
								cmSensitivity.Show(_oScreenPos);								
							}
							break;
						case "HeatSensitivity":
							// Only digits seed the heat sensitivity value; a space opens the
							// dialog with the current value.
							if (Char.IsNumber(e.KeyChar))
								SetHeatSensitivity(e.KeyChar.ToString());
							else if (e.KeyChar == ' ')
								SetHeatSensitivity(null);
							break;
						case "StationCadence":
							if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
							{
								fpZoneList.ContextMenuStrip = cmStationCadence;
								cmStationCadence.Show(_oScreenPos);								
							}
							break;
						case "LocalZone":
							if (Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
							{
								fpZoneList.ContextMenuStrip = cmLocalZone;								
								cmLocalZone.Show(_oScreenPos);
							}
							break;
						default:
							break;
					}
				}
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Panel Events
        /// <summary>
        /// Keeps the zone grid 30 pixels narrower than the right-hand panel of the split container.
        /// </summary>
        private void fpZoneList_Resize(object sender, EventArgs e)
        {
            try
            {
                fpZoneList.Width = splitContainer1.Panel2.Size.Width - 30;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
		
        /// <summary>
        /// Moving the splitter refits the columns of both grids to their new widths.
        /// </summary>
        private void ZoneSplitContainer_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                ResizeZoneSpreadByCurrentWidth();
                ResizeZonePointSpreadByCurrentWidth();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Refreshes the points grid for the new selection and stores the active row's ZoneID in
        /// HTZoneSelections under the panel id.
        /// </summary>
        private void fpZoneList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                FilterZonePointSpread();
                ResizeZonePointSpreadByCurrentWidth();

                // With no active row this throws, and the exception is only logged, so no zone is
                // stored for the panel.
                HTZoneSelections[byteSelPanelID] = fpZoneList_Sheet.Cells[fpZoneList_Sheet.ActiveRow.Index, fpZoneList_Sheet.Columns["ZoneID"].Index].Value;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }        

        /// <summary>
        /// Maps each points-grid column to its Point table field; GroupID also gets a custom cell
        /// type for its display.
        /// </summary>
        private void BindZonePointSheet()
        {
            try
            {
                fpZonePointList_Sheet1.Columns["SKId"].DataField = "SKId";
                fpZonePointList_Sheet1.Columns["PointID"].DataField = "number";
                fpZonePointList_Sheet1.Columns["Name"].DataField = "name";
                fpZonePointList_Sheet1.Columns["TypeID"].DataField = "type";
                fpZonePointList_Sheet1.Columns["FunctionID"].DataField = "function";
                fpZonePointList_Sheet1.Columns["AccesoryFunction"].DataField = "accFunction";
                fpZonePointList_Sheet1.Columns["SingleStat"].DataField = "fSingleStat";
                fpZonePointList_Sheet1.Columns["MultiStat"].DataField = "fMultiStat";
                fpZonePointList_Sheet1.Columns["Latching"].DataField = "fLatching";
                fpZonePointList_Sheet1.Columns["ZoneID"].DataField = "zone";
                fpZonePointList_Sheet1.Columns["GroupID"].DataField = "opg";
                fpZonePointList_Sheet1.Columns["GroupID"].CellType = new GroupCellType();
                fpZonePointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                fpZonePointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                fpZonePointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        private void vSetZoneFilters()
        {
            try
            {
                // For the Loop protocol, both the module and sensor filters are forced on and
                // locked; for other protocols they are only re-enabled, and their checked state is
                // left as it was.
                if (eDeviceProtocol == SyreLix.Shared.clsSharedProp.eDeviceProtocol.Loop)
                {
                    cbZoneModule.Checked = true;
                    cbZoneSensor.Checked = true;
                    cbZoneModule.Enabled = false;
                    cbZoneSensor.Enabled = false;
                }
                else
                {
                    cbZoneModule.Enabled = true;
                    cbZoneSensor.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds the points grid to the Point table through a fresh BindingSource, filtered to the
        /// visible points of the panel's modules, or clears the grid when the panel has no module
        /// headers.
        /// </summary>
        private void PopulateZonePointsSpread()
        {
            vSetZoneFilters();

            string _Sql = null;
            // The module headers of the panel; a module's points share its SKId.
            _Sql = "[" + "fhdrPid" + "]" + " = '" + byteSelPanelID + "'" + " AND " + "[" + "fhdrDataType" + "]" + " IN (" + DsConfig.ModuleDataTypes;

            _Sql = _Sql + ")";
            // Each matching header row supplies one SKId for the IN list built below.
            drSKId = ((DataSet)dsConfiguration).Tables["flashHeader"].Select(_Sql);
            if (drSKId.Length > 0)
            {
                try
                {
                    DataTable dtZonePoint = ((DataSet)dsConfiguration).Tables["Point"];
                    BindingSource _oBindingSource = new BindingSource();
                    _oBindingSource.DataSource = dtZonePoint;
                    fpZonePointList_Sheet1.DataSource = _oBindingSource;

                     _Sql = "[SKId] IN ( ";
                    int _iCount = 0;
                    for (int _i = 0; _i < drSKId.Length; _i++)
                    {
                        _iCount++;
				        // For SKIds 5 and 7 the filter becomes "[SKId] IN ( '5','7' )"; the comma
				        // goes after every item except the last.
				        _Sql = _Sql + "'" + Convert.ToInt32(drSKId[_i]["SKId"]) + "'";
				        if (_iCount != drSKId.Length)
				        	_Sql = _Sql + ",";
                    }
				    _Sql = _Sql + " )";

                    // Concatenating true gives "True", which the DataView filter syntax accepts as
                    // a boolean.
                    _Sql = _Sql + " AND [visible] = " + true;
                    _oBindingSource.Filter = _Sql;

                    // The first row's PointIDDes cell is made active before the zone filter is
                    // applied, and the grid is then sorted ascending on that column.
                    fpZonePointList_Sheet1.SetActiveCell(0, fpZonePointList_Sheet1.Columns["PointIDDes"].Index);
                    FilterZonePointSpread();
                    fpZonePointList_Sheet1.AutoSortColumn(fpZonePointList_Sheet1.Columns["PointIDDes"].Index, true, true);
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            else
                ReInitializeZonePointSpread();

        }
        #endregion
    }
}
