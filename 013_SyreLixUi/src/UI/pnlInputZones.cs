/*
 * Provides a two-grid editor for the zones of one panel and the points assigned to them. The upper
 * grid is bound to the Zone table filtered to the panel's SKId. The lower grid is bound to the
 * Point table, filtered by the selected zones and the "Show Points" check boxes. A right-click or
 * key press in a zone column first captures the selection into shared fields (lstiSelRow_p,
 * iSelCol_p, iSelColCount_p). The column's Tag then decides whether a context menu is attached,
 * whose ItemClicked writes the item's Tag into every selected cell, or a dialog opens.
 * vSetConfigObject must run before vPopulateZonesList, because it sets ucParent_p, binds the
 * columns, fills the menus and records the reference widths that the other methods depend on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SyreLix.Ui.Dialogs;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Shared;
using SyreLix.Ui.UserControls;
using static PanelInterface.Enums;
using SyreLix.Lang;
using SyreLix.Utility;

namespace SyreLix.Ui.UI
{
    public partial class pnlInputZones : UserControl
    {
        /// <summary>
        /// Builds the child controls, then localises their captions; the order matters because
        /// vSetUITextValues writes to controls that only exist once InitializeComponent has run.
        /// The control is still unusable until vSetConfigObject supplies the parent.
        /// </summary>
        public pnlInputZones()
        {
            this.InitializeComponent();
            this.vSetUITextValues();
        }

        /// <summary>
        /// The int returned is used as a module address: zero cancels the releasing-zone change,
        /// and any other value is shown in the confirmation text and passed to AddDevice.
        /// </summary>
        public delegate int InterLockChanged();

        /// <summary>
        /// Consulted only on module-style panel types in vSetDetCharCellValue; while it is null,
        /// choosing a releasing detection type on those panels returns without changing anything.
        /// </summary>
        public InterLockChanged OnInterlockChanged{get;set;}

        #region-> Private Members

        /// <summary>
        /// Backing field for iZoneID_f; it holds the zone number of the row currently being added,
        /// deleted or made releasing, and each loop iteration overwrites it.
        /// </summary>
        private int iZoneID_p;
        /// <summary>
        /// Backing field for iNoOfZone_f, the zone count returned by the add-zone dialog and passed
        /// on to AddZoneToCauseTable.
        /// </summary>
        private int iNoOfZone_p;
        /// <summary>
        /// Becomes true only when every step of vSetConfigObject has completed without an
        /// exception.
        /// </summary>
        public bool bIsInitialized_f;
        /// <summary>
        /// Created with the control; its delays and texts are set in vSetUITextValues.
        /// </summary>
        private ToolTip tpToolTip_p = new ToolTip();

        /// <summary>
        /// This variable tells whether Flashscan is in use or not
        /// </summary>
        public bool bFlashScanInUse_F;

        /// <summary>
        /// Index of row of the currently selected Zone
        /// </summary>
        int iCurrZoneRow_p;

        /// <summary>
        /// This variable holds dataset object passed from parent
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;

        /// <summary>
        /// Owner of shared state such as htZoneSelections_f and bNWStrutChanged_f. It stays null
        /// until vSetConfigObject runs, and most handlers dereference it.
        /// </summary>
        uc6820 ucParent_p = null;
        /// <summary>
        /// Set by vPopulateZonesList. It is passed to every PanelManager call and used as the key
        /// for this panel's remembered zone in the parent's htZoneSelections_f.
        /// </summary>
        private byte byteSelPanelID_p;

        /// <summary>
        /// Zone-grid row indexes covered by the current selection, sorted ascending by
        /// vGetZoneSelections. Every setter walks it from the last entry to the first.
        /// </summary>
        List<int> lstiSelRow_p;
        /// <summary>
        /// Column index taken from the grid's active column. Both vGetZoneSelections and
        /// vGetZonePointsSelections write it, so it refers to whichever grid captured a selection
        /// last.
        /// </summary>
        int iSelCol_p;
        /// <summary>
        /// Selection shape code: 1 means every range lies in a single column, -1 means the
        /// selection spans columns, and 0 means nothing was captured or the capture failed.
        /// Handlers act only on 1.
        /// </summary>
        int iSelColCount_p;
        /// <summary>
        /// Row count of the range being expanded during a capture. In the point grid it ends as the
        /// number of imported rows and is used as the drag payload.
        /// </summary>
        int iSelRowCount_p;
        /// <summary>
        /// First row of the range currently being expanded into row indexes.
        /// </summary>
        int iRow_p;
        /// <summary>
        /// This is for grab selection values.
        /// </summary>
        FarPoint.Win.Spread.Model.CellRange[] acrArr_p;

        /// <summary>
        /// Reference widths keyed by grid name or column Tag (point-grid keys are prefixed with
        /// "fpZonePointList"). It is null until vSetConfigObject fills it, and every resize routine
        /// returns early while it is null.
        /// </summary>
        Hashtable htSpreadColWidth_p = null;
        /// <summary>
        /// Scale factor of the current grid width over its recorded width; vResizeZonePointSpread
        /// recomputes it on each call.
        /// </summary>
        float fDx_p;

        #endregion

        /// <summary>
        /// Restores the zone row that was last selected for this panel. It reads the remembered
        /// zone number from the parent's table, then scans the ZoneID column for the first matching
        /// row. For example, with zones 1, 2 and 5 and a remembered 5, the result is row 2. When no
        /// row matches, the result stays row 0.
        /// </summary>
        private void vSetLastSelectedZone()
        {
            // This conversion sits outside the try, so a bad remembered value throws to
            // vPopulateZones, whose own catch logs it.
            int ZRGID = Convert.ToInt16(ucParent_p.htZoneSelections_f[byteSelPanelID_p]);
            try
            {
                // Reset first so that an unmatched or missing zone falls back to the first row
                // rather than a stale index.
                iCurrZoneRow_p = 0;
                for (int i = 0; i < fpZoneList_Sheet.Rows.Count; i++)
                {
                    if (Convert.ToInt32(fpZoneList_Sheet.Cells[i, fpZoneList_Sheet.Columns["ZoneID"].Index].Value) == ZRGID)
                    {
                        iCurrZoneRow_p = i;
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
        /// Opens the add-zone dialog, prefilled with the first free zone number for this panel. On
        /// OK it reads the start number, the zone count and the maximum from the dialog, then asks
        /// PanelManager to add the zones. AddZoneToCauseTable reports success and, through the ref
        /// argument, how many zones it actually added; that count replaces "%s" in the confirmation
        /// message.
        /// </summary>
        private void vAddZones()
        {
            int iZoneCount = 0;
            frmAddNewZoneRGroup objfrmAddNewZoneRGroup = new frmAddNewZoneRGroup("Zone", false, byteSelPanelID_p,PanelManager.currentPanel.CurrentPanelsLoadedList );
            // The prefill is computed per panel ID, so switching panels changes which number the
            // dialog proposes.
            objfrmAddNewZoneRGroup.iZRGID_f = PanelManager.currentPanel.GetFirstAvailableZoneID(byteSelPanelID_p);
            if (objfrmAddNewZoneRGroup.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    iZoneID_f = objfrmAddNewZoneRGroup.iZRGID_f;
                    iNoOfZone_f = objfrmAddNewZoneRGroup.iNoOfZoneRGroup_f;
                    int maxValue = objfrmAddNewZoneRGroup.MaxValue;
                    // Every value the dialog holds is read before it is disposed; moving a read
                    // below this line would use a disposed form.
                    objfrmAddNewZoneRGroup.Dispose();
                    BrasaNo.DsConfig.PanelType  _PanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
                    // iZoneCount starts at 0 and only this call changes it, so the success message
                    // shows the number reported back, not the number requested.
                    if (PanelManager.currentPanel.AddZoneToCauseTable(byteSelPanelID_p, iNoOfZone_f, iZoneID_f, ref iZoneCount, maxValue, _PanelType))                        
                    {
                       MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONEADDED).Replace("%s", iZoneCount.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDZONE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                       // Flags the parent that the network structure changed; this is set only on
                       // success.
                       ucParent_p.bNWStrutChanged_f = true;                        
                    }
                    else
                    {
                       MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ADDZONEPRBLM), clsLang.strGetValue(clsLang.SKSS_ADDZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }                                 
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// This function is responsible to delete zone
        /// </summary>
        private void vDeleteZones()
        {
            // After a Yes confirmation, deletes each selected zone, walking the sorted row list
            // from the highest index down. Zone 1 is always refused, and so is any zone a point
            // still references. A negative result from DeleteZone is reported as a failure. Each
            // row has its own try, so a failing row is logged and the remaining rows are still
            // processed.
            if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELZONECONF), clsLang.strGetValue(clsLang.SKSS_DELZONE), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int iRow = 0;
                for (int count = lstiSelRow_p.Count; count > 0; count--)
                {
                    // Going from the highest row down means that, if a delete removes the bound
                    // row, only rows after it shift, and those have already been handled.
                    iRow = lstiSelRow_p[count - 1];
                    try
                    {
                        iZoneID_f = Convert.ToInt32(fpZoneList_Sheet.Cells[iRow, fpZoneList_Sheet.Columns["ZoneID"].Index].Value);
                        // Zone number 1 is never deleted through this path, whatever the selection
                        // contains.
                        if( iZoneID_f==1 )
                        {
                             MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONE_CANT_DELTE).Replace("%s", iZoneID_f.ToString()), clsLang.strGetValue(clsLang.SKSS_DELZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (!PanelManager.currentPanel.ZoneIsReferencedByPoint(byteSelPanelID_p, iZoneID_f))
                        {
                            if(PanelManager.currentPanel.DeleteZone(byteSelPanelID_p,iZoneID_f) < 0)
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONE_CANT_DELTE).Replace("%s", iZoneID_f.ToString()), clsLang.strGetValue(clsLang.SKSS_DELZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // The structure-changed flag is set once per successfully deleted
                                // zone; later failures do not clear it.
                                ucParent_p.bNWStrutChanged_f = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_ZONEASSIGNED).Replace("%s", iZoneID_f.ToString()), clsLang.strGetValue(clsLang.SKSS_DELZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);              
                        }
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }

                // After the loop, the active row's zone is stored as this panel's remembered
                // selection, and the point grid is refiltered against the rows that remain.
                ucParent_p.htZoneSelections_f[byteSelPanelID_p] = fpZoneList_Sheet.Cells[fpZoneList_Sheet.ActiveRow.Index, fpZoneList_Sheet.Columns["ZoneID"].Index].Value;
                vFilterZonePointSpread();
            }            
        }

        /// <summary>
        /// This is get zone name.
        /// </summary>
        /// <returns></returns>
        private string strGetZoneName()
        {
            // Falls back to an empty string when the active cell or its value is missing; the
            // resulting exception is logged, not thrown.
            string strZoneName = string.Empty;

            try
            {
                strZoneName = fpZoneList_Sheet.ActiveCell.Value.ToString();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return strZoneName;
        }

        /// <summary>
        /// This is set a name
        /// </summary>
        private void vSetZoneName(string _strEnterVal)
        {
            // Opens the name dialog. When a typed character is passed, the dialog starts from that
            // character and bCharEnter_f is true, so typing begins a new name. When null is
            // passed, the dialog starts from the current name. On OK the name is written into the
            // captured column of every selected row.
            frmZoneRGroupName objfrmZoneRGroupName = new frmZoneRGroupName("Zone", ucParent_p.objSharedProp_f.currentFlashVersion);
            if (_strEnterVal != null)
            {
                objfrmZoneRGroupName.strName_f = _strEnterVal;
                objfrmZoneRGroupName.bCharEnter_f = true;
            }
            else
            {
                // The active cell is the one the right-click or key press just targeted, so the
                // prefill is that zone's current name.
                objfrmZoneRGroupName.strName_f = strGetZoneName();
                objfrmZoneRGroupName.bCharEnter_f = false;
            }

            if (objfrmZoneRGroupName.ShowDialog() == DialogResult.OK)
            {
                int iRow = 0;
                string strZoneName = objfrmZoneRGroupName.strName_f;
                // The name is copied out before the dialog is disposed.
                objfrmZoneRGroupName.Dispose();
                try
                {
                    for (int count = lstiSelRow_p.Count; count > 0; count--)
                    {
                        iRow = lstiSelRow_p[count - 1];
                        // iSelCol_p is the ZoneName column here, because both callers only reach
                        // this method after a capture in that column.
                        fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = strZoneName;
                    }
                    // DataSet.AcceptChanges commits all pending row edits and marks the rows as
                    // unchanged.
                    PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
                    ucParent_p.bNWStrutChanged_f = true;
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// This is set Detection Characteristics cell value
        /// </summary>
        /// <param name="_iTag"></param>
        private void vSetDetCharCellValue(int _iTag)
        {
            // Applies a detection type chosen from the menu to the selected zones. Releasing types
            // need three consecutive unused groups and a confirmation. Module-style panels also
            // need a module address from OnInterlockChanged and a new device created with
            // AddDevice. Non-releasing types are written straight into the cells. Each early
            // return leaves every cell untouched.
            try
            {
                bool bIsNewZone = false;
                bool bIsInterlockOK = false;
                int iNewModuleIndex = 0;
                // Both releasing variants go through the same checks; every other tag skips this
                // whole block.
                if (_iTag == Convert.ToInt32(eDetectType.INTERLOCK_RELEASING) || _iTag == Convert.ToInt32(eDetectType.NON_INTERLOCK_RELEASING))
                {
                    var releasingPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
                    bool bIsModulePanel = false;
                    // The five listed panel types take the module path; every other type takes the
                    // default branch, which only checks groups and asks for confirmation.
                    switch (releasingPanelType)
                    {
                        case BrasaNo.DsConfig.PanelType.FS320R:
                        case BrasaNo.DsConfig.PanelType.RP1R:
                        case BrasaNo.DsConfig.PanelType.NAV4W:
                        case BrasaNo.DsConfig.PanelType.FS720R:
                        case BrasaNo.DsConfig.PanelType.GEM:
                            bIsModulePanel = true;
                            break;
                        default:
                            {
                                // A result of 0 means no free run of three groups exists, and the
                                // change stops with an error message.
                                var iThreeConsecutiveUnusedGroups = PanelManager.currentPanel.CheckForThreeConsecutiveUnusedGroups(byteSelPanelID_p, releasingPanelType);
                                if (iThreeConsecutiveUnusedGroups == 0)
                                {
                                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_RELEASINGZONE_ERROR), clsLang.strGetValue(clsLang.SKSS_MODZONE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }

                                // The last argument is the group range: a first free group of 7
                                // gives "7-9". The fourth format argument is empty on this path.
                                if (MessageBox.Show(string.Format(clsLang.strGetValue(clsLang.SKSS_INTERLOCKCHANGE), "98:001", "98:003", iThreeConsecutiveUnusedGroups.ToString() + "-" + (iThreeConsecutiveUnusedGroups + 2).ToString(), string.Empty),
                                    clsLang.strGetValue(clsLang.SKSS_MODZONE), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                                {
                                    // Only OK sets this flag. On Cancel the loop below writes
                                    // nothing for releasing tags, though AcceptChanges still runs.
                                    bIsInterlockOK = true;
                                }
                                break;
                            }
                    }

                    if (bIsModulePanel)
                    {
                        if( OnInterlockChanged != null)
                        {
                            // A result of 0 is treated as the user cancelling, and nothing is
                            // changed.
                            int iModuleIndex = OnInterlockChanged();

                            if (iModuleIndex == 0)
                                return;

                            // The group check runs only after a module address has been obtained.
                            int iThreeConsecutiveUnusedGroups = PanelManager.currentPanel.CheckForThreeConsecutiveUnusedGroups(byteSelPanelID_p, releasingPanelType);
                            if (iThreeConsecutiveUnusedGroups == 0)
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_RELEASINGZONE_ERROR), clsLang.strGetValue(clsLang.SKSS_MODZONE), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                            string cMessage = clsLang.strGetValue(clsLang.SKSS_INTERLOCKCHANGE);
                            string strAdditionalInfo = string.Empty;
                            // On these panel types the message gains a fourth argument naming the
                            // power supply expected at the chosen module address. NAV4W uses a
                            // different model text from the others.
                            if (PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p) == BrasaNo.DsConfig.PanelType.RP1R
                                || PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p) == BrasaNo.DsConfig.PanelType.FS320R
                                || PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p) == BrasaNo.DsConfig.PanelType.NAV4W
                                || PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p) == BrasaNo.DsConfig.PanelType.GEM
                                || PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p) == BrasaNo.DsConfig.PanelType.FS720R)
                            {
                                if (PanelManager.currentPanel.GetPanelTypeFromConfig(byteSelPanelID_p) == BrasaNo.DsConfig.PanelType.NAV4W)
                                {
                                    strAdditionalInfo = " A GFPS-6S power supply at module address " + iModuleIndex;
                                }
                                else
                                {
                                    strAdditionalInfo = " A 5496 power supply at module address " + iModuleIndex;
                                }
                            }
                            // For module address 12 and first free group 7, the format arguments
                            // are "12:001", "12:003", "7-9" and the power-supply text.
                            if (MessageBox.Show(string.Format(cMessage, iModuleIndex + ":001", iModuleIndex + ":003", iThreeConsecutiveUnusedGroups.ToString() + "-" + (iThreeConsecutiveUnusedGroups + 2).ToString(), strAdditionalInfo),
                                clsLang.strGetValue(clsLang.SKSS_MODZONE), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                            {
                                bIsInterlockOK = true;
                                // The device index returned here is later handed to
                                // CreateReleasingZoneDefaults. Zero or a negative value aborts
                                // with an error before any cell is written.
                                iNewModuleIndex = PanelManager.currentPanel.AddDevice(byteSelPanelID_p, 42, iModuleIndex, false);
                                if (iNewModuleIndex <= 0)
                                {
                                    string cCaption = clsLang.strGetValue(clsLang.SKSS_ADDMODULE);
                                    MessageBox.Show("Error in adding a module.", cCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    // Remembered so the parent's tree view is refreshed after the
                                    // cells have been written.
                                    bIsNewZone = true;
                                }
                            }
                            else return;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                int iRow = 0;
                // Rows are processed from the highest selected index down, the same order as in
                // every other setter.
                for (int count = lstiSelRow_p.Count; count > 0; count--)
                {
                    iRow = lstiSelRow_p[count - 1];
                    if (_iTag == Convert.ToInt32(eDetectType.INTERLOCK_RELEASING) || _iTag == Convert.ToInt32(eDetectType.NON_INTERLOCK_RELEASING))
                    {
                        if (bIsInterlockOK)
                        {
                            fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = _iTag;
                            iZoneID_f = Convert.ToInt32(fpZoneList_Sheet.Cells[iRow, fpZoneList_Sheet.Columns["ZoneID"].Index].Value);                            
                            // Defaults are created per selected zone, and each receives the same
                            // new module index. On the non-module path that index is still 0.
                            PanelManager.currentPanel.CreateReleasingZoneDefaults(byteSelPanelID_p, iZoneID_f, PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList), iNewModuleIndex);
                        }
                    }
                    else
                    {
                        fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = _iTag;
                    }
                }
                // Runs even when no releasing cell was written, committing whatever edits are
                // pending in the DataSet.
                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
                if (bIsNewZone)
                {
                    // The tree refresh happens only when a module was added, after the zone cells
                    // are already updated.
                    ucParent_p.UpdateTreeView();
                }                
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is set Sensitivity cell value
        /// </summary>
        /// <param name="_objSensVal"></param>
        private void vSetSensitivityCellValue( object _objSensVal)
        {
            // Writes the clicked menu item's Tag into the captured column of every selected row.
            // The same menu and method serve the day and night columns, because the column comes
            // from iSelCol_p, not from the method.
            try
            {
                int iRow = 0;
                for (int count = lstiSelRow_p.Count; count > 0; count--)
                {
                    iRow = lstiSelRow_p[count - 1];
                    fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = _objSensVal;
                }
                // Commits every pending edit in the DataSet, not only the sensitivity cells.
                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is set station Cadence cell value
        /// </summary>
        /// <param name="_objCadenceVal"></param>
        private void vSetStationCadenceCellValue(object _objCadenceVal)
        {
            // Writes the station cadence code into the captured column of every selected row, then
            // commits. The menu it comes from is rebuilt by vReset_Fill_StationCadenceContextMenu
            // whenever the FlashScan state is refreshed.
            try
            {
                int iRow = 0;
                for (int count = lstiSelRow_p.Count; count > 0; count--)
                {
                    iRow = lstiSelRow_p[count - 1];
                    fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = _objCadenceVal;
                }
                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is set CO station Cadence cell value
        /// </summary>
        /// <param name="_objCOCadenceVal"></param>
        private void vSetCOStationCadenceCellValue(object _objCOCadenceVal)
        {
            // Same pattern for the CO cadence column; its menu is filled once in vFillContextMenu
            // and never cleared.
            try
            {
                int iRow = 0;
                for (int count = lstiSelRow_p.Count; count > 0; count--)
                {
                    iRow = lstiSelRow_p[count - 1];
                    fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = _objCOCadenceVal;
                }
                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is set Local zone cranking value
        /// </summary>
        /// <param name="_strLocalZone"></param>
        private void vSetLocalZoneCellValue(string _strLocalZone)
        {
            // Writes the local-zone code as a string, because the click handler converts the
            // item's Tag with ToString.
            try
            {
                int iRow = 0;
                for (int count = lstiSelRow_p.Count; count > 0; count--)
                {
                    iRow = lstiSelRow_p[count - 1];
                    fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = _strLocalZone;
                }
                PanelManager.currentPanel.OLDDSCONFIG.AcceptChanges();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This is get value of heat sensitivity.
        /// </summary>
        /// <returns></returns>
        private object objGetHeatSensitivity()
        {
            try
            {
                // Returns the active cell's value as is; null is also the result when reading it
                // throws.
                return fpZoneList_Sheet.ActiveCell.Value;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return null;
            }
        }

        /// <summary>
        /// This is set Heat sensitivity.
        /// </summary>
        private void vSetHeatSensitivity(string _strEnterVal)
        {
            // Opens the numeric entry dialog for heat sensitivity. Its FlashScan flag comes fresh
            // from the parent, not from bFlashScanInUse_F. A typed digit, or otherwise the current
            // cell value, prefills the dialog. On OK the entered value goes into every selected
            // cell of the captured column.
            frmIP objfrmIP = new frmIP("Heat Sensitivity");
            objfrmIP.bFlashScanInUse_F = ucParent_p.bIsFlashScanInUse();
            if (_strEnterVal != null)
            {
                objfrmIP.objIP_f = _strEnterVal;
            }
            else
            {
                objfrmIP.objIP_f = objGetHeatSensitivity();
            }

            if (objfrmIP.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The value is read before the dialog is disposed.
                    object objEnterHeatSensVal = objfrmIP.objIP_f;
                    objfrmIP.Dispose();

                    int iRow = 0;
                    for (int count = lstiSelRow_p.Count; count > 0; count--)
                    {
                        iRow = lstiSelRow_p[count - 1];
                        fpZoneList_Sheet.Cells[iRow, iSelCol_p].Value = objEnterHeatSensVal;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// This is grab selection values.
        /// </summary>
        private void vGetZoneSelections()
        {                     
            // Turns the zone grid's selection into the shared capture fields. If there is one
            // range wider than one column, or ranges in different columns, the result is -1 with
            // an empty row list. Otherwise each range is expanded into row indexes. For example,
            // rows 2-3 plus row 6 in one column give {2, 3, 6}. A whole-column range (Row and
            // RowCount both -1) expands to every row. With no ranges, only the active row is
            // taken.
            acrArr_p = fpZoneList_Sheet.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    int l = 0;
                    int j = 0;

                    // The list is replaced before the shape checks, so an early return leaves an
                    // empty list rather than the previous selection.
                    lstiSelRow_p = new List<int>();
                    iSelColCount_p = 0;
                    iSelCol_p = 0; 

                    if (acrArr_p.Length > 0)
                    {
                        int col = acrArr_p[0].Column;
                        if (acrArr_p.Length == 1)
                        {
                            // One range covering several columns cannot be edited as a single
                            // field, so the capture stops here.
                            if (acrArr_p[0].ColumnCount > 1)
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }

                        for (j = 0; j < acrArr_p.Length; j++)
                        {
                            // Every range must start in the first range's column; the first
                            // mismatch marks the selection as mixed and ends the capture.
                            if (acrArr_p[j].Column == col)
                            {
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                        }

                        if (iSelColCount_p == 1)
                        {
                            // The edit target is the active column, not the range's column; the
                            // two coincide for a single-column selection.
                            iSelCol_p = fpZoneList_Sheet.ActiveColumnIndex;
                            for (j = 0; j < acrArr_p.Length; j++)
                            {
                                iSelRowCount_p = acrArr_p[j].RowCount;
                                iRow_p = acrArr_p[j].Row;
                                // Row -1 with RowCount -1 denotes a whole-column selection and is
                                // expanded to every row from 0.
                                if (acrArr_p[j].Row == -1 && acrArr_p[j].RowCount == -1)
                                {
                                    iSelRowCount_p = fpZoneList_Sheet.RowCount;
                                    iRow_p = 0;
                                }

                                for (l = iRow_p; l < (iRow_p + iSelRowCount_p); l++)
                                {
                                    lstiSelRow_p.Add(l);
                                }
                            }
                        }

                        // Sorted so the setters, which walk from the end, handle the highest row
                        // first. Overlapping ranges can still add the same row twice.
                        lstiSelRow_p.Sort();
                    }
                    else
                    {
                        // A plain active cell with no explicit selection still counts as a
                        // one-row, one-column capture.
                        if (fpZoneList_Sheet.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = fpZoneList_Sheet.ActiveColumnIndex;
                            lstiSelRow_p.Add(fpZoneList_Sheet.ActiveRowIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the shape is reset to 0, so callers that test for 1 do nothing.
                iSelColCount_p = 0;
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Chooses the zone limit for the current panel type, with MAX_NO_ZONES for types not
        /// listed. It refuses to add when the grid already holds that many rows. For example, an
        /// FS320R panel with 125 zone rows gets the maximum-zones message, while one with 124 rows
        /// opens the add dialog.
        /// </summary>
        private void cmiAddZone_Click(object sender, EventArgs e)
        {
            try
            {
                int maxNoOfZones = (int)eMinMaxMiscConstants.MAX_NO_ZONES;
                switch (PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList))
                {
                    case BrasaNo.DsConfig.PanelType.AX100:
                    case BrasaNo.DsConfig.PanelType.SK5820XL:
                    case BrasaNo.DsConfig.PanelType.FireClass:
                    case BrasaNo.DsConfig.PanelType.SK2020:
                    case BrasaNo.DsConfig.PanelType.FS8016:
                        maxNoOfZones = 999;
                        break;
                    case BrasaNo.DsConfig.PanelType.FC800:
                    case BrasaNo.DsConfig.PanelType.SK6820XLSync:
                    case BrasaNo.DsConfig.PanelType.SK2020CCONet:
                        maxNoOfZones = 250;
                        break;
                    case BrasaNo.DsConfig.PanelType.SK6820XLe:
                        maxNoOfZones = 250;
                        break;
                    case BrasaNo.DsConfig.PanelType.FS320R:
                    case BrasaNo.DsConfig.PanelType.FS720R:
                    case BrasaNo.DsConfig.PanelType.GEM:
                        maxNoOfZones = 125;
                        break;
                    case BrasaNo.DsConfig.PanelType.NAV4W:
                        maxNoOfZones = 125;
                        break;
                    case BrasaNo.DsConfig.PanelType.RP1R:
                        maxNoOfZones = 125;
                        break;
                }
                // RowCount counts only this panel's zones, because the binding source is filtered
                // by the panel's SKId. Adding is blocked only when the count equals the limit
                // exactly.
                if (fpZoneList_Sheet.RowCount != maxNoOfZones)
                {
                    vAddZones();
                }
                else
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXZONES).Replace("%s", maxNoOfZones.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Deletes the zones captured by the right-click that attached this menu.
        /// </summary>
        private void cmiDelZone_Click(object sender, EventArgs e)
        {
            vDeleteZones();
        }

        private void cmDectChar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The Tag is converted to int because vSetDetCharCellValue compares it with
                // eDetectType values and writes the number into the cells.
                vSetDetCharCellValue(Convert.ToInt32(e.ClickedItem.Tag));
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmSensitivity_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The Tag is passed through unconverted, so the cell receives whatever code
                // vFillContextMenu stored on the item.
                vSetSensitivityCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        private void cmStationCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetStationCadenceCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmCOStationCadence_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetCOStationCadenceCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        private void cmLocalZone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // ToString turns the stored code into the string that vSetLocalZoneCellValue
                // expects.
                vSetLocalZoneCellValue(e.ClickedItem.Tag.ToString());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Right-click dispatch for the zone grid. Any previously attached menu is removed first,
        /// so a menu only appears for the column now clicked. On a right-click the selection is
        /// captured. If the column is a single menu column, its menu is attached. The Name and Heat
        /// Sensitivity columns open their dialogs immediately instead.
        /// </summary>
        private void fpZoneList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpZoneList.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking outside the selection moves the active cell there, making the
                    // capture a single cell. Right-clicking inside keeps a multi-row selection
                    // intact, so one edit applies to all of it.
                    if (!fpZoneList_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpZoneList_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    vGetZoneSelections();
                    if (iSelColCount_p == 1)
                    {
                        // The switch works on the column's Tag string, so renaming a Tag in
                        // InitializeComponent would silently drop that column's editing.
                        switch (fpZoneList_Sheet.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "ZoneID":
                                fpZoneList.ContextMenuStrip = cmZone;
                                break;
                            case "ZoneName":
                                vSetZoneName(null);
                                break;
                            case "DetectionType":
                                fpZoneList.ContextMenuStrip = cmDectChar;
                                break;
                            case "DaySensitivity":
                            case "NightSensitivity":
                                fpZoneList.ContextMenuStrip = cmSensitivity;
                                break;
                            case "HeatSensitivity":
                                vSetHeatSensitivity(null);
                                break;
                            case "StationCadence":
                                fpZoneList.ContextMenuStrip = cmStationCadence;
                                break;
                            case "COStationCadence":
                                fpZoneList.ContextMenuStrip = cmCOStationCadence;
                                break;
                            case "LocalZone":
                                fpZoneList.ContextMenuStrip = cmLocalZone;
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
        /// Keyboard counterpart of the right-click dispatch. In menu columns a letter or a space
        /// opens the column's menu. In the Name column a letter or digit starts a new name from
        /// that character, and a space edits the current name. In the Heat Sensitivity column a
        /// digit starts a new value, and a space edits the current one. Other keys do nothing.
        /// </summary>
        private void fpZoneList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpZoneList.ContextMenuStrip = null;

                // The selection is captured on every key press, so the setters use the rows that
                // are selected when the key is pressed.
                vGetZoneSelections();

                if (iSelColCount_p == 1)
                {
                    Point Point = this.PointToClient(Control.MousePosition);
                    Point ptScreen = PointToScreen(Point);
                    Point.X = ptScreen.X;
                    ptScreen = PointToScreen(Point);
                    Point.Y = ptScreen.Y;
                 
                    switch (fpZoneList_Sheet.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "ZoneID":
                            if(char.IsLetter(e.KeyChar) || e.KeyChar == ' ' )
                            {
                                fpZoneList.ContextMenuStrip = cmZone;
                                cmZone.Show(Point);
                            }                            
                            break;
                        case "ZoneName":
                            if (char.IsLetterOrDigit(e.KeyChar))
                            {
                                vSetZoneName( e.KeyChar.ToString());
                            }
                            else if(e.KeyChar == ' ')
                            {
                                vSetZoneName(null);
                            }
                            break;
                        case "DetectionType":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ' )
                            {
                                fpZoneList.ContextMenuStrip = cmDectChar;
                                cmDectChar.Show(Point);
                            }
                            break;
                        case "DaySensitivity":
                        case "NightSensitivity":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ' )
                            {
                                fpZoneList.ContextMenuStrip = cmSensitivity;
                                cmSensitivity.Show(Point);
                            }                            
                            break;
                        case "HeatSensitivity":
                            if (char.IsNumber(e.KeyChar))
                            {
                                vSetHeatSensitivity(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                vSetHeatSensitivity(null);
                            }
                            break;
                        case "StationCadence":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ' )
                            {
                                fpZoneList.ContextMenuStrip = cmStationCadence;
                                cmStationCadence.Show(Point);
                            }
                            break;
                        case "COStationCadence":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ' )
                            {
                                fpZoneList.ContextMenuStrip = cmCOStationCadence;
                                cmCOStationCadence.Show(Point);
                            }                            
                            break;
                        case "LocalZone":
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ' )
                            {
                                fpZoneList.ContextMenuStrip = cmLocalZone;
                                cmLocalZone.Show(Point);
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
        /// Refilters the point grid for the new zone selection, then stores the active row's zone
        /// number as this panel's remembered zone, which vSetLastSelectedZone reads back on the
        /// next repopulation.
        /// </summary>
        private void fpZoneList_SelectionChanged(object sender, FarPoint.Win.Spread.SelectionChangedEventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
                ucParent_p.htZoneSelections_f[byteSelPanelID_p] = fpZoneList_Sheet.Cells[fpZoneList_Sheet.ActiveRow.Index, fpZoneList_Sheet.Columns["ZoneID"].Index].Value;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Reassigns dragged points to a zone. DragOver has already moved the selection to the cell
        /// under the cursor, so the first selected row is the drop target; its zone number goes to
        /// the parent.
        /// </summary>
        private void fpZoneList_DragDrop(object sender, DragEventArgs e)
        {
            int zoneID;
            vGetZoneSelections();
            // An empty capture, for example when the drop lands while a multi-column selection is
            // active, changes nothing.
            if (lstiSelRow_p.Count > 0)
            {
                zoneID = Convert.ToInt32(fpZoneList_Sheet.Cells[lstiSelRow_p[0], fpZoneList_Sheet.Columns["ZoneID"].Index].Value);
                ucParent_p.vSetPointZoneIDForDragDrop(zoneID);
            }
        }

        private void fpZoneList_DragEnter(object sender, DragEventArgs e)
        {
            // The drag payload is the row count from fpZonePointList_CellClick's DoDragDrop; a
            // positive count allows a copy drop.
            int val = (int)e.Data.GetData(typeof(Int32));
            if (val > 0)
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Converts the screen position to grid coordinates and finds the cell underneath. While
        /// the cursor is over a cell, it replaces the first selection range with that single cell,
        /// so the drop target is always the hovered row.
        /// </summary>
        private void fpZoneList_DragOver(object sender, DragEventArgs e)
        {
            Point client = (fpZoneList).PointToClient(new Point(e.X, e.Y));
            FarPoint.Win.Spread.Model.CellRange cell = fpZoneList.GetCellFromPixel(0, 0,
                                    client.X, client.Y);
            // A ColumnCount or RowCount of -1 means the pointer is not over a data cell, and the
            // selection is left alone.
            if ((cell.ColumnCount != -1) && (cell.RowCount != -1))
            {
                FarPoint.Win.Spread.Model.CellRange range = (FarPoint.Win.Spread.Model.CellRange)fpZoneList.ActiveSheet.GetSelection(0);

                if (range != null)
                {
                    fpZoneList.ActiveSheet.RemoveSelection(range.Row, range.Column, range.RowCount, range.ColumnCount);
                }
                fpZoneList.ActiveSheet.AddSelection(cell.Row, cell.Column, 1, 1);
            }

            return;
        }

        /// <summary>
        /// For SigNET protocol devices, the Module and Sensor filters are forced on and locked; for
        /// other protocols they are unlocked but keep their state.
        /// </summary>
        private void vSetZoneFilters()
        {
            try
            {
                if (ucParent_p.eDeviceProtocol_f == clsSharedProp.eDeviceProtocol.SigNET)
                {
                    // Setting Checked raises CheckedChanged only when the value actually changes,
                    // and that event runs a nested refilter before this one completes.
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
        /// Rebuilds the point grid's binding on every call. It applies the protocol rules to the
        /// filter boxes, captures the zone selection and binds a new BindingSource over the Point
        /// table. It then collects the selected zone numbers and lets PanelManager build the filter
        /// string from them and the seven check boxes. The rows are finally sorted by the point ID
        /// description in ascending order.
        /// </summary>
        private void vFilterZonePointSpread()
        {
            try
            {
                vSetZoneFilters();

                string strFilter = string.Empty;
                int i = 0;
                vGetZoneSelections();

                DataTable dtPoint = PanelManager.currentPanel.OLDDSCONFIG.Tables["Point"];
                BindingSource bs_l = new BindingSource();
                bs_l.DataSource = dtPoint;

                // A fresh binding source is attached on each refresh, so any earlier sort or
                // filter on the grid is replaced.
                fpZonePointList_Sheet1.DataSource = bs_l;
                List<int> lstZoneID = new List<int>();
                for (i = 0; i < lstiSelRow_p.Count; i++)
                {
                    // Zone numbers are collected in selection order, so the filter includes points
                    // from every selected zone, not just the active one.
                    lstZoneID.Add(Convert.ToInt16(fpZoneList_Sheet.Cells[lstiSelRow_p[i], fpZoneList_Sheet.Columns["ZoneID"].Index].Value));
                }

                bs_l.Filter = PanelManager.currentPanel.GetZonePointSpreadFilter(byteSelPanelID_p, cbPointsInSelZne.Checked, cbPointsInOtherZone.Checked, lstZoneID, cbZoneModule.Checked, cbZoneSensor.Checked, cbZoneNotification.Checked, cbZoneSysIO.Checked, cbZoneUnused.Checked);

                // The sort is reapplied after each rebind, because the new binding starts
                // unsorted.
                fpZonePointList_Sheet1.AutoSortColumn(fpZonePointList_Sheet1.Columns["PointIDDes"].Index, true, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Captures the point grid's selection and hands the chosen point rows to the parent. It
        /// uses the same single-column rules as the zone grid but skips hidden rows. Each visible
        /// row's SKId and PointID are used to look up the point through PanelManager, and that
        /// point's first row is imported into an empty copy of the point table. For example,
        /// selecting rows 0-4 with row 2 hidden yields four rows and iSelRowCount_p = 4.
        /// </summary>
        private void vGetZonePointsSelections()
        {
            acrArr_p = fpZonePointList_Sheet1.GetSelections();
            try
            {
                if (acrArr_p != null)
                {
                    int l = 0;
                    int j = 0;
                    iSelRowCount_p = 0;
                    int iSKID = 0;
                    int iPointID = 0;
                    iSelCol_p = 0;
                    iSelColCount_p = 0;
                    // DataTable.Clone copies the schema without any rows, so only the imported
                    // selection ends up in the view.
                    DataTable dtSelectedRows = PanelManager.currentPanel.OLDDSCONFIG.Tables["point"].Clone();
                    string cZone = string.Empty;
                    if (acrArr_p.Length > 0)
                    {
                        int col = acrArr_p[0].Column;
                        if (acrArr_p.Length == 1)
                        {
                            if (acrArr_p[0].ColumnCount > 1)
                            {
                                iSelColCount_p = -1;
                            }
                        }

                        for (j = 0; j < acrArr_p.Length; j++)
                        {
                            if (acrArr_p[j].Column == col)
                            {
                                iSelColCount_p = 1;
                            }
                            else
                            {
                                iSelColCount_p = -1;
                            }
                        }

                        if (iSelColCount_p == 1)
                        {
                            iSelCol_p = fpZonePointList_Sheet1.ActiveColumnIndex;
                            DataRow[] drSelectedRows = new DataRow[acrArr_p.Length];
                            for (j = 0; j < acrArr_p.Length; j++)
                            {
                                iSelRowCount_p = acrArr_p[j].RowCount;
                                iRow_p = acrArr_p[j].Row;
                                if (acrArr_p[j].Row == -1 && acrArr_p[j].RowCount == -1)
                                {
                                    iSelRowCount_p = fpZonePointList_Sheet1.RowCount;
                                    iRow_p = 0;
                                }

                                for (l = iRow_p; l < (iRow_p + iSelRowCount_p); l++)
                                {
                                    if (fpZonePointList_Sheet1.Rows[l].Visible)
                                    {
                                        iSKID = Convert.ToInt32(fpZonePointList_Sheet1.Cells[l, fpZonePointList_Sheet1.Columns["SKId"].Index].Value);
                                        iPointID = Convert.ToInt32(fpZonePointList_Sheet1.Cells[l, fpZonePointList_Sheet1.Columns["PointID"].Index].Value);
                                        drSelectedRows = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, iPointID, false);                                        
                                        dtSelectedRows.ImportRow(drSelectedRows[0]);
                                    }
                                }
                            }

                            DataView dvDataGroup = dtSelectedRows.DefaultView;
                            // The count handed to the parent, and later used as the drag payload,
                            // is the number of imported visible rows, not the raw range size.
                            iSelRowCount_p = dvDataGroup.Count;
                            ucParent_p.vSetDataView(dvDataGroup, iSelRowCount_p);
                        }
                    }
                    else
                    {
                        // With no explicit selection, only the active row is handed to the parent
                        // as a single-row view.
                        if (fpZonePointList_Sheet1.ActiveRow != null)
                        {
                            iSelColCount_p = 1;
                            iSelCol_p = fpZonePointList_Sheet1.ActiveColumnIndex;
                            iSelRowCount_p = 1;
                            j = fpZonePointList_Sheet1.ActiveRowIndex;
                            iSKID = Convert.ToInt32(fpZonePointList_Sheet1.Cells[j, fpZonePointList_Sheet1.Columns["SKId"].Index].Value);
                            iPointID = Convert.ToInt32(fpZonePointList_Sheet1.Cells[j, fpZonePointList_Sheet1.Columns["PointID"].Index].Value);
                            DataRow[] drSelectedRows = PanelManager.currentPanel.GetPointBySKIDPointID(iSKID, iPointID, true);
                            dtSelectedRows.ImportRow(drSelectedRows[0]);
                            DataView dvData = dtSelectedRows.DefaultView;
                            ucParent_p.vSetDataView(dvData, iSelRowCount_p);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                iSelColCount_p = 0;
            }
        }

        /// <summary>
        /// Each of the seven filter check boxes triggers the same full refilter; the box states are
        /// read inside vFilterZonePointSpread, not passed in.
        /// </summary>
        private void cbPointsInSelZne_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbPointsInOtherZone_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneNotification_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneSysIO_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneUnused_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneModule_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cbZoneSensor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                vFilterZonePointSpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Remembers a left double-click on the point grid. The double-click switches the sheet to
        /// Normal mode and clears this flag, so the next single click does not force row mode back
        /// on. A right-click sets it true again.
        /// </summary>
        public bool DoubleClick = true;
        private void fpZonePointList_DoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                fpZonePointList.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
                DoubleClick = false;
            }
        }

        /// <summary>
        /// Click handling for the point grid. A header click selects Normal mode and a dark-gray
        /// selection. Otherwise row mode is restored unless a double-click has just occurred. On a
        /// right-click the selection is captured and the column Tag chooses the editor on the
        /// parent. In any other column, a right-click starts a drag when the hit falls in the drag
        /// area and rows are selected, and otherwise attaches the copy/paste menu.
        /// </summary>
        private void fpZonePointList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                if (e.ColumnHeader)
                {
                    fpZonePointList.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.Normal;
                    fpZonePointList.ActiveSheet.SelectionBackColor = Color.DarkGray;
                }
                if (DoubleClick)
                {
                    fpZonePointList.ActiveSheet.OperationMode = FarPoint.Win.Spread.OperationMode.RowMode;
                }

                if (e.Button == MouseButtons.Right)
                {
                    if (!fpZonePointList_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpZonePointList_Sheet1.SetActiveCell(e.Row, e.Column);
                    }

                    vGetZonePointsSelections();
                    if (iSelColCount_p == 1)
                    {
                        switch (fpZonePointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                        {
                            case "Name":
                                // The current name is passed as the prefill, matching what a space
                                // does in the KeyPress handler.
                                ucParent_p.vSetPointName(fpZonePointList_Sheet1.ActiveCell.Value.ToString());
                                break;
                            case "TypeDes":
                                ucParent_p.vSetPointTypeNFunction();
                                // The grid is refiltered after a type change, because the type
                                // decides which check-box filters a point passes.
                                vFilterZonePointSpread();
                                break;
                            case "ZoneID":
                                // -1 is passed when no typed digit should prefill the zone editor;
                                // KeyPress passes a parsed digit instead.
                                ucParent_p.vSetPointZoneID(-1);
                                break;
                            case "GroupID":
                                ucParent_p.vSetPointGroupID(-1);
                                break;
                            case "AccessoryFunctionDes":
                                ucParent_p.vSetPointAccesoryOptions();
                                break;
                            default:
                                {

                                    var hitTestInfo = fpZonePointList.HitTest(e.X, e.Y);
                                    if (e.Button == MouseButtons.Right &&
                                      hitTestInfo.ViewportInfo.InDragDrop &&
                                      iSelRowCount_p > 0)
                                    {
                                        // The payload is the selected row count, which
                                        // fpZoneList_DragEnter reads back as an int to allow the
                                        // drop.
                                        fpZonePointList.DoDragDrop(iSelRowCount_p, DragDropEffects.Copy);
                                    }
                                    else
                                    {
                                        fpZonePointList.ContextMenuStrip = cmZonePointCopyPaste;
                                    }
                                    break;
                                }
                        }
                    }

                    // Any right-click re-arms row mode for the following clicks.
                    DoubleClick = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Keyboard editing for the point grid after a capture. In the Name column a letter or
        /// digit starts a new name, and a space edits the current name. In the Zone and Group
        /// columns a single digit is parsed and passed as the starting value, and a space opens the
        /// editor with -1. In the other columns, character 22 takes the paste path and character 3
        /// the copy path, matching the menu items.
        /// </summary>
        private void fpZonePointList_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                vGetZonePointsSelections();
                if (iSelColCount_p == 1)
                {
                    switch (fpZonePointList_Sheet1.Columns[iSelCol_p].Tag.ToString())
                    {
                        case "Name":
                            if (char.IsLetterOrDigit(e.KeyChar))
                            {
                                ucParent_p.vSetPointName(e.KeyChar.ToString());
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointName(fpZonePointList_Sheet1.ActiveCell.Value.ToString());
                            }
                            break;
                        case "TypeDes":
                            if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointTypeNFunction();
                                vFilterZonePointSpread();
                            }
                            break;
                        case "ZoneID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                // Only one typed digit is passed, so pressing 7 starts the zone
                                // editor at 7; byte.Parse cannot fail for a character that
                                // IsNumber accepted in the range 0-9.
                                ucParent_p.vSetPointZoneID(byte.Parse(e.KeyChar.ToString()));
                            }
                            else if (e.KeyChar == ' ')
                            {
                                ucParent_p.vSetPointZoneID(-1);
                            }
                            break;
                        case "GroupID":
                            if (char.IsNumber(e.KeyChar))
                            {
                                ucParent_p.vSetPointGroupID(byte.Parse(e.KeyChar.ToString()));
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
                        default:
                            {
                                if (e.KeyChar == 22)
                                {
                                    ucParent_p.vSetPoint();
                                    // After a paste the Paste item is disabled again, so each copy
                                    // allows one paste.
                                    cmZonePointCopyPaste.Items["cmiZonePointPaste"].Enabled = false;
                                }
                                else if (e.KeyChar == 3)
                                {
                                    ucParent_p.vSetDataViewCopy();
                                    // A copy stores the parent's current data view and enables
                                    // Paste in the menu.
                                    cmZonePointCopyPaste.Items["cmiZonePointPaste"].Enabled = true;
                                }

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
        /// Copies the points captured by the last right-click and enables Paste.
        /// </summary>
        private void cmiZonePointCopy_Click(object sender, EventArgs e)
        {
            try
            {
                ucParent_p.vSetDataViewCopy();
                cmZonePointCopyPaste.Items["cmiZonePointPaste"].Enabled = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Pastes through the parent, then disables Paste until the next copy.
        /// </summary>
        private void cmiZonePointPaste_Click(object sender, EventArgs e)
        {
            try
            {
                ucParent_p.vSetPoint();
                cmZonePointCopyPaste.Items["cmiZonePointPaste"].Enabled = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vResizeZoneSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fSps = 0;
                int iVisibleCount = 0;
                float f = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpZoneList_Sheet.Columns)
                {
                    if (objCol.Visible)
                    {
                        iVisibleCount++;
                    }
                }
                // fDx_p is the current width over the design width. For example, a design width
                // of 690 at 1380 gives 2, and at 345 gives 0.5.
                if (fpZoneList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpZoneList"]))
                {
                    fDx_p = (float)(fpZoneList.Width / Convert.ToSingle(htSpreadColWidth_p["fpZoneList"]));
                }
                else if (fpZoneList.Width < Convert.ToSingle(htSpreadColWidth_p["fpZoneList"]))
                {
                    fDx_p = (float)(fpZoneList.Width / Convert.ToSingle(htSpreadColWidth_p["fpZoneList"]));
                }
                if (fpZoneList.VerticalScrollBar.Size.Width > 0)
                {
                    fSps = Convert.ToSingle(fpZoneList.VerticalScrollBar.Size.Width) / iVisibleCount;
                }
                foreach (FarPoint.Win.Spread.Column objCol in fpZoneList_Sheet.Columns)
                {
                    if (objCol.Visible)
                    {
                        objCol.Width = Convert.ToSingle(htSpreadColWidth_p[objCol.Tag.ToString()]) * fDx_p - fSps;
                        f += objCol.Width;
                    }
                }

                if (bFlashScanInUse_F == true)
                {
                    fpZoneList_Sheet.Columns["COStationCadence"].Width = fpZoneList_Sheet.Columns["COStationCadence"].Width + (Convert.ToSingle(fpZoneList.Width - (fpZoneList.VerticalScrollBar.Size.Width + f + 2)));
                }
                else
                {
                    fpZoneList_Sheet.Columns["StationCadence"].Width = fpZoneList_Sheet.Columns["StationCadence"].Width + (Convert.ToSingle(fpZoneList.Width - (fpZoneList.VerticalScrollBar.Size.Width + f + 2)));
                }
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Stretches the zone grid's visible columns to fill its width when they are narrower than
        /// the grid. Usable width is the grid width minus the scroll bar and 3. Each visible column
        /// is scaled by usable width over the column total. Any rounding residue is then spread
        /// evenly. For example, columns totalling 600 in a 690-wide grid with a 17-wide scroll bar
        /// scale by 670/600, so a 60-wide column becomes 67. When the columns are wider than the
        /// grid, nothing changes.
        /// </summary>
        private void vResizeZoneSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fTotCurrWid = 0;
                float fTotCurrWidTemp = 0;
                double dLen = 0;
                int iVisibleCount = 0;
                int dactspdwid = 0;

                foreach (FarPoint.Win.Spread.Column objCol in fpZoneList_Sheet.Columns)
                {
                    if (objCol.Visible)
                    {
                        fTotCurrWid = fTotCurrWid + fpZoneList_Sheet.Columns[objCol.Index].Width;
                    }
                }

                dactspdwid = fpZoneList.Width;

                if (fTotCurrWid <= dactspdwid)
                {
                    // The scroll bar width and 3 extra pixels are kept free so the last column
                    // does not sit under the vertical scroll bar.
                    dactspdwid = dactspdwid - (fpZoneList.VerticalScrollBar.Size.Width) - 3;

                    if (fpZoneList.Width >= fTotCurrWid)
                    {
                        dLen = Convert.ToDouble(dactspdwid) / Convert.ToDouble(fTotCurrWid);
                    }
                    else if (fpZoneList.Width < fTotCurrWid)
                    {
                        dLen = Convert.ToDouble(fTotCurrWid) / Convert.ToDouble(dactspdwid);
                    }

                    foreach (FarPoint.Win.Spread.Column objCol in fpZoneList_Sheet.Columns)
                    {
                        if (objCol.Visible)
                        {
                            // The same variable is reused to hold each scaled column width; from
                            // here on it no longer holds the total.
                            fTotCurrWid = Convert.ToSingle(fpZoneList_Sheet.Columns[objCol.Index].Width * dLen);
                            fpZoneList_Sheet.Columns[objCol.Index].Width = fTotCurrWid;
                            fTotCurrWidTemp = fTotCurrWidTemp + fTotCurrWid;
                            iVisibleCount = iVisibleCount + 1;
                        }
                    }

                    // The residue is split equally among the visible columns, so after this pass
                    // the visible widths sum to the usable width.
                    if (fTotCurrWidTemp >= dactspdwid)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpZoneList_Sheet.Columns)
                        {
                            if (objCol.Visible)
                            {
                                fpZoneList_Sheet.Columns[objCol.Index].Width = fpZoneList_Sheet.Columns[objCol.Index].Width - (fTotCurrWidTemp - dactspdwid) / iVisibleCount;
                            }
                        }
                    }
                    else if (fTotCurrWidTemp < dactspdwid)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpZoneList_Sheet.Columns)
                        {
                            if (objCol.Visible)
                            {
                                fpZoneList_Sheet.Columns[objCol.Index].Width = fpZoneList_Sheet.Columns[objCol.Index].Width + (dactspdwid - fTotCurrWidTemp) / iVisibleCount;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rescales the point grid's visible columns from their recorded widths. Each column is its
        /// recorded width times the grid's current-to-recorded width ratio, minus an equal share of
        /// the scroll bar. TypeDes absorbs whatever remains. For example, with a recorded 516, a
        /// current width of 774 (ratio 1.5), six visible columns and an 18-wide scroll bar, a
        /// recorded 150-wide Name column becomes 225 - 3 = 222.
        /// </summary>
        private void vResizeZonePointSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fSps = 0;
                int iVisibleCount = 0;
                float f = 0;
                foreach (FarPoint.Win.Spread.Column objCol in fpZonePointList_Sheet1.Columns)
                {
                    if (objCol.Visible)
                    {
                        iVisibleCount++;
                    }
                }
                if (fpZonePointList.Width >= Convert.ToSingle(htSpreadColWidth_p["fpZonePointList"]))
                {
                    fDx_p = (float)(fpZonePointList.Width / Convert.ToSingle(htSpreadColWidth_p["fpZonePointList"]));
                }
                else if (fpZonePointList.Width < Convert.ToSingle(htSpreadColWidth_p["fpZonePointList"]))
                {
                    fDx_p = (float)(fpZonePointList.Width / Convert.ToSingle(htSpreadColWidth_p["fpZonePointList"]));
                }
                if (fpZonePointList.VerticalScrollBar.Size.Width > 0)
                {
                    // The scroll bar width is divided among the visible columns; when the scroll
                    // bar has zero width, nothing is deducted.
                    fSps = Convert.ToSingle(fpZonePointList.VerticalScrollBar.Size.Width) / iVisibleCount;
                }
                foreach (FarPoint.Win.Spread.Column objCol in fpZonePointList_Sheet1.Columns)
                {
                    if (objCol.Visible)
                    {
                        // Recorded widths for this grid are stored under "fpZonePointList" plus
                        // the column Tag. A visible column with no recorded key converts to width
                        // 0.
                        objCol.Width = Convert.ToSingle(htSpreadColWidth_p["fpZonePointList" + objCol.Tag.ToString()]) * fDx_p - fSps;
                        f += objCol.Width;
                    }
                }
                // TypeDes takes the leftover so the visible columns, the scroll bar and 2 pixels
                // add up to the grid width.
                fpZonePointList_Sheet1.Columns["TypeDes"].Width = fpZonePointList_Sheet1.Columns["TypeDes"].Width + (Convert.ToSingle(fpZonePointList.Width - (fpZonePointList.VerticalScrollBar.Size.Width + f + 2)));
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Point-grid version of vResizeZoneSpreadByCurrentWidth. It acts only when the visible
        /// columns are narrower than the grid. It scales them to the grid width minus the scroll
        /// bar and 3, then spreads the rounding residue evenly over the visible columns.
        /// </summary>
        private void vResizeZonePointSpreadByCurrentWidth()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                {
                    return;
                }

                float fTotCurrWid = 0;
                float fTotCurrWidTemp = 0;
                double dLen = 0;
                int iVisibleCount = 0;
                int dactspdwid = 0;

                foreach (FarPoint.Win.Spread.Column objCol in fpZonePointList_Sheet1.Columns)
                {
                    if (objCol.Visible)
                    {
                        fTotCurrWid = fTotCurrWid + fpZonePointList_Sheet1.Columns[objCol.Index].Width;
                    }
                }

                dactspdwid = fpZonePointList.Width;

                if (fTotCurrWid <= dactspdwid)
                {
                    dactspdwid = (dactspdwid - fpZonePointList.VerticalScrollBar.Size.Width) - 3;

                    if (fpZonePointList.Width >= fTotCurrWid)
                    {
                        dLen = Convert.ToDouble(dactspdwid) / Convert.ToDouble(fTotCurrWid);
                    }
                    else if (fpZonePointList.Width < fTotCurrWid)
                    {
                        dLen = Convert.ToDouble(fTotCurrWid) / Convert.ToDouble(dactspdwid);
                    }

                    foreach (FarPoint.Win.Spread.Column objCol in fpZonePointList_Sheet1.Columns)
                    {
                        if (objCol.Visible)
                        {
                            fTotCurrWid = Convert.ToSingle(fpZonePointList_Sheet1.Columns[objCol.Index].Width * dLen);
                            fpZonePointList_Sheet1.Columns[objCol.Index].Width = fTotCurrWid;
                            fTotCurrWidTemp = fTotCurrWidTemp + fTotCurrWid;
                            iVisibleCount = iVisibleCount + 1;
                        }
                    }

                    if (fTotCurrWidTemp >= dactspdwid)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpZonePointList_Sheet1.Columns)
                        {
                            if (objCol.Visible)
                            {
                                fpZonePointList_Sheet1.Columns[objCol.Index].Width = fpZonePointList_Sheet1.Columns[objCol.Index].Width - (fTotCurrWidTemp - dactspdwid) / iVisibleCount;
                            }
                        }
                    }
                    else if (fTotCurrWidTemp < dactspdwid)
                    {
                        foreach (FarPoint.Win.Spread.Column objCol in fpZonePointList_Sheet1.Columns)
                        {
                            if (objCol.Visible)
                            {
                                fpZonePointList_Sheet1.Columns[objCol.Index].Width = fpZonePointList_Sheet1.Columns[objCol.Index].Width + (dactspdwid - fTotCurrWidTemp) / iVisibleCount;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region -> Public Members

        /// <summary>
        /// Zone number of the row being added, deleted or made releasing; written inside the loops,
        /// so after a multi-row operation it holds the last row handled.
        /// </summary>
        public int iZoneID_f
        {
            get { return iZoneID_p; }
            set { iZoneID_p = value; }
        }

        /// <summary>
        /// Number of zones requested in the add dialog, passed to AddZoneToCauseTable.
        /// </summary>
        public int iNoOfZone_f
        {
            get { return iNoOfZone_p; }
            set { iNoOfZone_p = value; }
        }
        #endregion

        #region -> Form Events

        /// <summary>
        /// Reads useNightSensitivity from the first SystemData row. Convert.ToBoolean accepts only
        /// "True" or "False" text, case-insensitively; a missing table or row, or any other text,
        /// makes it false.
        /// </summary>
        private bool IsDayNightSensitivityEnabled
        {
            get
            {
                try
                {
                    return Convert.ToBoolean(PanelManager.currentPanel.OLDDSCONFIG.Tables["SystemData"].Rows[0]["useNightSensitivity"].ToString());
                }
                catch (Exception) { }

                return false;
            }
        }


        /// <summary>
        /// Fits both grids to their current widths. Before vSetConfigObject has run, both resize
        /// routines return at once, because the width table is still null.
        /// </summary>
        private void pnlInputZones_Load(object sender, EventArgs e)
        {
            vResizeSpread();            
        }

        #endregion
        
        #region -> Other Methods

        /// <summary>
        /// Must run before the grids are populated. It stores the parent and the defaults, takes
        /// the FlashScan state, binds columns to data fields, fills the context menus, and records
        /// the current grid and column widths as reference values. The FlashScan flag is read
        /// before vBindValues because the station-cadence cell type is built from it.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                bFlashScanInUse_F = ucParent_p.bIsFlashScanInUse();
                vBindValues();
                vFillContextMenu();

                // A new table is created on each call, so recording the widths again replaces the
                // previous reference values without duplicate-key errors.
                htSpreadColWidth_p = new Hashtable();
                // The widths recorded here are whatever the controls have at this moment, and they
                // become the baseline for vResizeZonePointSpread's ratio.
                htSpreadColWidth_p.Add("fpZoneList", fpZoneList.Width);
                htSpreadColWidth_p.Add("ZoneID", fpZoneList_Sheet.Columns["ZoneID"].Width);
                htSpreadColWidth_p.Add("ZoneName", fpZoneList_Sheet.Columns["ZoneName"].Width);
                htSpreadColWidth_p.Add("DetectionType", fpZoneList_Sheet.Columns["DetectionType"].Width);
                htSpreadColWidth_p.Add("DaySensitivity", fpZoneList_Sheet.Columns["DaySensitivity"].Width);
                htSpreadColWidth_p.Add("NightSensitivity", fpZoneList_Sheet.Columns["NightSensitivity"].Width);
                htSpreadColWidth_p.Add("HeatSensitivity", fpZoneList_Sheet.Columns["HeatSensitivity"].Width);
                htSpreadColWidth_p.Add("StationCadence", fpZoneList_Sheet.Columns["StationCadence"].Width);
                htSpreadColWidth_p.Add("COStationCadence", fpZoneList_Sheet.Columns["COStationCadence"].Width);
                htSpreadColWidth_p.Add("LocalZone", fpZoneList_Sheet.Columns["LocalZone"].Width);
                htSpreadColWidth_p.Add("fpZonePointList", fpZonePointList.Width);
                htSpreadColWidth_p.Add("fpZonePointListPointIDDes", fpZonePointList_Sheet1.Columns["PointIDDes"].Width);
                htSpreadColWidth_p.Add("fpZonePointListName", fpZonePointList_Sheet1.Columns["Name"].Width);
                htSpreadColWidth_p.Add("fpZonePointListTypeDes", fpZonePointList_Sheet1.Columns["TypeDes"].Width);
                htSpreadColWidth_p.Add("fpZonePointListZoneID", fpZonePointList_Sheet1.Columns["ZoneID"].Width);
                htSpreadColWidth_p.Add("fpZonePointListGroupID", fpZonePointList_Sheet1.Columns["GroupID"].Width);
                htSpreadColWidth_p.Add("fpZonePointListAccessoryFunctionDes", fpZonePointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                // Reached only when every earlier step succeeded; an exception skips it and leaves
                // the flag at its previous value.
                bIsInitialized_f = true;
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Refreshes the parts that depend on the defaults and the FlashScan state: the
        /// station-cadence cell type, its menu (cleared and refilled) and the point-grid layout. It
        /// needs ucParent_p, so vSetConfigObject must have run first.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;
                bFlashScanInUse_F = ucParent_p.bIsFlashScanInUse();
                vBindStationCadenceValues();
                vReset_Fill_StationCadenceContextMenu();

                vResizeZonePointSpread();
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void vBindStationCadenceValues()
        {
            try
            {
                // The data field is assigned again together with the cell type, so the column
                // stays bound to stationCadence after the type is rebuilt.
                fpZoneList_Sheet.Columns["StationCadence"].DataField = "stationCadence";
                fpZoneList_Sheet.Columns["StationCadence"].CellType = new SyreLix.Ui.Forms.StationCadenceCellType(objdsConfigDefaults_p, bFlashScanInUse_F);
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Public entry point that fits both grids to their current widths, zone grid first.
        /// </summary>
        public void vResizeSpread()
        {
            try
            {
                vResizeZoneSpreadByCurrentWidth();
                vResizeZonePointSpreadByCurrentWidth();
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Applies one skin to both grids, replacing the skins assigned in InitializeComponent.
        /// </summary>
        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(fpZoneList);
                _spSkin.Apply(fpZonePointList);
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Switches the control to another panel. The panel ID is stored first because every
        /// following step uses it. Zones are bound before the point filter runs, because the filter
        /// reads the selected zone rows. Column visibility is set last.
        /// </summary>
        public void vPopulateZonesList(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;
                vPopulateZones();
                vFilterZonePointSpread();
                SetZoneGridColumnVisibility();
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows or hides zone columns by index: 3 is DaySensitivity, 4 NightSensitivity and 7
        /// COStationCadence. The STM64 brand hides both sensitivity columns. Otherwise column 3 is
        /// shown and labelled day sensitivity when night sensitivity is enabled (with column 4
        /// shown), or smoke sensitivity with column 4 hidden.
        /// </summary>
        private void SetZoneGridColumnVisibility()
        {
            if (clsBrand.SKSSBrand == clsSharedProp.eSKSSBrands.STM64)
            {
                this.fpZoneList_Sheet.Columns.Get(3).Visible = false;
                this.fpZoneList_Sheet.Columns.Get(4).Visible = false;
            }
            else
            {
                this.fpZoneList_Sheet.Columns.Get(3).Visible = true;

                if (this.IsDayNightSensitivityEnabled)
                {
                    this.fpZoneList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_DAYSENS);
                    this.fpZoneList_Sheet.Columns.Get(4).Visible = true;
                }
                else
                {
                    this.fpZoneList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_SMOKE_SENS);
                    this.fpZoneList_Sheet.Columns.Get(4).Visible = false;
                }
            }

            // The CO cadence column follows the FlashScan state captured in bFlashScanInUse_F,
            // which vSetConfigObject and vInitObject refresh.
            this.fpZoneList_Sheet.Columns.Get(7).Visible = this.bFlashScanInUse_F;
        }

        /// <summary>
        /// This function helps to set UI text values
        /// </summary>
        private void vSetUITextValues()
        {
            // Delays are in milliseconds: a tip shows after 1000, stays for 5000, and takes 500 to
            // reappear when moving between controls.
            try
            {
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;

                tpToolTip_p.SetToolTip(fpZoneList,clsLang.strGetValue(clsLang.SKSS_RTCLICKTTIP) );
                tpToolTip_p.SetToolTip(fpZonePointList, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));

                //Zones Spread
                fpZoneList_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                // Labels are set by column index, so they depend on the column order fixed in
                // InitializeComponent.
                fpZoneList_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpZoneList_Sheet.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_DETCHAR);
                fpZoneList_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_DAYSENS);
                fpZoneList_Sheet.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_NIGHTSENS);
                fpZoneList_Sheet.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_HEATSENS);
                fpZoneList_Sheet.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_CADENCE);
                fpZoneList_Sheet.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_CO_CADENCE);
                fpZoneList_Sheet.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_LOCALZONE);

                //Zone Point Spread
                gbZonePointsFilter.Text = clsLang.strGetValue(clsLang.SKSS_SHOWPNT);
                cbPointsInOtherZone.Text = clsLang.strGetValue(clsLang.SKSS_PTSOTHZONE);
                cbPointsInSelZne.Text = clsLang.strGetValue(clsLang.SKSS_PTSSELZONE);
                cbZoneModule.Text = clsLang.strGetValue(clsLang.SKSS_MODULE);
                cbZoneSensor.Text = clsLang.strGetValue(clsLang.SKSS_SENSOR);
                cbZoneNotification.Text = clsLang.strGetValue(clsLang.SKSS_NOTIFICATION);
                cbZoneSysIO.Text = clsLang.strGetValue(clsLang.SKSS_SYSIO);
                cbZoneUnused.Text = clsLang.strGetValue(clsLang.SKSS_UNUNSED);

                lblIPZonePoints.Text = clsLang.strGetValue(clsLang.SKSS_POINTS);
                fpZonePointList_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_POINTID);
                fpZonePointList_Sheet1.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpZonePointList_Sheet1.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_TYPE);
                fpZonePointList_Sheet1.Columns.Get(7).Label = clsLang.strGetValue(clsLang.SKSS_ZONE);
                fpZonePointList_Sheet1.Columns.Get(8).Label = clsLang.strGetValue(clsLang.SKSS_GROUP);
                fpZonePointList_Sheet1.Columns.Get(13).Label = clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS);

                //Context Menu
                cmiAddZone.Text = clsLang.strGetValue(clsLang.SKSS_ADDNEWZONE);
                cmiDeleteZone.Text = clsLang.strGetValue(clsLang.SKSS_DELZONE);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Connects grid columns, looked up by the same strings set as their Tag in
        /// InitializeComponent, to the DataTable column names. It also installs custom cell types
        /// built from the defaults. Heat sensitivity gets a data field but keeps its default cell
        /// type.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                fpZoneList_Sheet.Columns["ZoneID"].DataField = "number";
                fpZoneList_Sheet.Columns["ZoneName"].DataField = "name";
                fpZoneList_Sheet.Columns["DetectionType"].DataField = "detectType";
                fpZoneList_Sheet.Columns["DetectionType"].CellType = new SyreLix.Ui.Forms.DetectionTypeCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns["DaySensitivity"].DataField = "daySensitivity";
                fpZoneList_Sheet.Columns["DaySensitivity"].CellType = new SyreLix.Ui.Forms.SensitivityCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns["NightSensitivity"].DataField = "nightSensitivity";
                fpZoneList_Sheet.Columns["NightSensitivity"].CellType = new SyreLix.Ui.Forms.SensitivityCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns["HeatSensitivity"].DataField = "heatSensitivity";
                fpZoneList_Sheet.Columns["StationCadence"].DataField = "stationCadence";
                fpZoneList_Sheet.Columns["StationCadence"].CellType = new SyreLix.Ui.Forms.StationCadenceCellType(objdsConfigDefaults_p, bFlashScanInUse_F);
                fpZoneList_Sheet.Columns["COStationCadence"].DataField = "COstationCadence";
                fpZoneList_Sheet.Columns["COStationCadence"].CellType = new SyreLix.Ui.Forms.COStationCadenceCellType(objdsConfigDefaults_p);
                fpZoneList_Sheet.Columns["LocalZone"].DataField = "local";
                fpZoneList_Sheet.Columns["LocalZone"].CellType = new SyreLix.Ui.Forms.YesNoCellType(objdsConfigDefaults_p);

                //Zone Point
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
                // The group column gets its own cell type, which takes no defaults.
                fpZonePointList_Sheet1.Columns["GroupID"].CellType = new SyreLix.Ui.Forms.GroupCellType();
                fpZonePointList_Sheet1.Columns["PointIDDes"].DataField = "numberDescription";
                fpZonePointList_Sheet1.Columns["TypeDes"].DataField = "typeDescription";
                fpZonePointList_Sheet1.Columns["AccessoryFunctionDes"].DataField = "accFunctionDescription";
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fills the detection, sensitivity, CO cadence and local-zone menus from lists supplied by
        /// the defaults object; station cadence is filled through
        /// vReset_Fill_StationCadenceContextMenu. Each item shows the description, carries the code
        /// in Tag and is named "cmi" plus the description. Each menu has its own try, so one
        /// failing list leaves the others filled.
        /// </summary>
        private void vFillContextMenu()
        {
            try
            {
                List<string> lstStatusCode = new List<string>();
                List<string> lstStatusDescription = new List<string>();
                int i = 0;
                ToolStripMenuItem objToolStripMenuItem;

                //Fill Detection Characteristics context menu.
                try
                {
                    objdsConfigDefaults_p.Fill_Detection_Characteristics(ref lstStatusCode, ref lstStatusDescription);
                    for (i = 0; i < lstStatusDescription.Count; i++)
                    {
                        string iName = "cmi" + lstStatusDescription[i].ToString();
                        objToolStripMenuItem = new ToolStripMenuItem();
                        objToolStripMenuItem.Name = iName;
                        objToolStripMenuItem.Text = lstStatusDescription[i];
                        // The code stored in Tag is exactly what the ItemClicked handlers write
                        // into the grid cells.
                        objToolStripMenuItem.Tag = lstStatusCode[i];
                        cmDectChar.Items.Add(objToolStripMenuItem);                        
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                //Fill Detection Sensitivity context menu.
                lstStatusCode = new List<string>();
                lstStatusDescription = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Sensitivity(ref lstStatusCode, ref lstStatusDescription);
                    for (i = 0; i < lstStatusDescription.Count; i++)
                    {
                        string iName = "cmi" + lstStatusDescription[i].ToString();
                        objToolStripMenuItem = new ToolStripMenuItem();
                        objToolStripMenuItem.Name = iName;
                        objToolStripMenuItem.Tag = lstStatusCode[i];
                        objToolStripMenuItem.Text = lstStatusDescription[i];
                        cmSensitivity.Items.Add(objToolStripMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                //Fill Station Cadence context menu.
                vReset_Fill_StationCadenceContextMenu();
              
                //Fill CO Station Cadence context menu.
                lstStatusCode = new List<string>();
                lstStatusDescription = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_CO_Station_Cadence(ref lstStatusCode, ref lstStatusDescription);
                    for (i = 0; i < lstStatusDescription.Count; i++)
                    {
                        string iName = "cmi" + lstStatusDescription[i].ToString();
                        objToolStripMenuItem = new ToolStripMenuItem();
                        objToolStripMenuItem.Name = iName;
                        objToolStripMenuItem.Tag = lstStatusCode[i];
                        objToolStripMenuItem.Text = lstStatusDescription[i];
                        cmCOStationCadence.Items.Add(objToolStripMenuItem);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }

                //Fill Local Zone context menu.
                lstStatusCode = new List<string>();
                lstStatusDescription = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Yes_No(ref lstStatusCode, ref lstStatusDescription);
                    for (i = 0; i < lstStatusDescription.Count; i++)
                    {
                        string iName = "cmi" + lstStatusDescription[i].ToString();
                        objToolStripMenuItem = new ToolStripMenuItem();
                        objToolStripMenuItem.Name = iName;
                        objToolStripMenuItem.Text = lstStatusDescription[i];
                        objToolStripMenuItem.Tag = lstStatusCode[i];
                        cmLocalZone.Items.Add(objToolStripMenuItem);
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
        /// Rebuilds the station-cadence menu. It is cleared first, so calls from vFillContextMenu
        /// and vInitObject do not stack items. The FlashScan state selects the IDP list or the
        /// standard list.
        /// </summary>
        private void vReset_Fill_StationCadenceContextMenu()
        {
            ToolStripMenuItem objToolStripMenuItem;
            int i = 0;
            List<string> lstStatusCode = new List<string>();
            List<string> lstStatusDescription = new List<string>();
            cmStationCadence.Items.Clear();
            //Fill Station Cadence context menu.
            try
            {
                if (bFlashScanInUse_F)
                {
                    objdsConfigDefaults_p.Fill_Station_Cadence_IDP(ref lstStatusCode, ref lstStatusDescription);
                }
                else
                {
                    objdsConfigDefaults_p.Fill_Station_Cadence(ref lstStatusCode, ref lstStatusDescription);
                }
                for (i = 0; i < lstStatusDescription.Count; i++)
                {
                    string iName = "cmi" + lstStatusDescription[i].ToString();
                    objToolStripMenuItem = new ToolStripMenuItem();
                    objToolStripMenuItem.Name = iName;
                    objToolStripMenuItem.Tag = lstStatusCode[i];
                    objToolStripMenuItem.Text = lstStatusDescription[i];
                    cmStationCadence.Items.Add(objToolStripMenuItem);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds the zone grid to this panel's zones. FindZoneSKID returns -1 when the panel has
        /// none, and the grid is then left unchanged. Otherwise a filter such as "[SKId] = 17"
        /// limits the Zone table, rows are sorted by zone number, and the active cell is put on the
        /// remembered zone in the ZoneID column.
        /// </summary>
        private void vPopulateZones()
        {
            try
            {
                string strFilter = String.Empty;
                int iOAPID = PanelManager.currentPanel.FindZoneSKID(byteSelPanelID_p);
                if (iOAPID != -1)
                {
                    strFilter = "[SKId] = " + iOAPID;

                    DataTable dtZone = PanelManager.currentPanel.OLDDSCONFIG.Tables["Zone"];
                    BindingSource bs_l = new BindingSource();
                    bs_l.DataSource = dtZone;
                    bs_l.Sort = "number ASC";
                    bs_l.Filter = strFilter;
                    fpZoneList_Sheet.DataSource = bs_l;
                    vSetLastSelectedZone();
                    // Putting the active cell on the remembered row also makes it the row that
                    // vFilterZonePointSpread captures next.
                    fpZoneList_Sheet.SetActiveCell(iCurrZoneRow_p, fpZoneList_Sheet.Columns["ZoneID"].Index);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        private void pnlInputZones_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.spreadCtrlDefineInput);
        }

        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {
        }

        private void fpZonePointList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.spreadCtrlDefinePoints);
        }

        private void fpZoneList_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.spreadCtrlDefineInput);
        }

        /// <summary>
        /// Exports the point grid as CSV, including custom column headers, with rows separated by
        /// newlines and values by commas. The rows exported are those currently in the sheet, after
        /// filtering. When the dialog is cancelled, FileName stays empty and nothing is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.DefaultExt = "csv";
            saveFile.Filter = "Comma Separated Value (*.csv)|*.csv";
            saveFile.ShowDialog();
            if (!String.IsNullOrEmpty(saveFile.FileName))
                this.fpZonePointList_Sheet1.SaveTextFile(saveFile.FileName, FarPoint.Win.Spread.TextFileFlags.IncludeHeaders, FarPoint.Win.Spread.Model.IncludeHeaders.ColumnHeadersCustomOnly, "\n", ",", "");
        }
    }
}
