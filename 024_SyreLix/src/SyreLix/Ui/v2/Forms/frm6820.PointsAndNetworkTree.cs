/*
 * Edits the point rows selected in dvSelRows and the network tree of sites and panels. Each point
 * edit follows one path: a check on the selection, a modal dialog seeded from the first selected
 * row, then a write into dsConfiguration for every selected row once the user presses OK. The tree
 * code builds a Network → site → panel hierarchy from the NetworkSite and NetworkMember tables,
 * then adds and deletes panels and sites. ListPanelID, the selection tables and HTTreeCheckState
 * are kept in step with that tree. Many methods overwrite the shared field iSKId, so callers
 * re-read it from the row before each use. Most exceptions are logged through clsLogger rather
 * than raised to the caller.
 */
using System;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : System.Windows.Forms.Form
    {
        #region Set point type and functions

        /// <summary>
        /// Opens the point type dialog on the current selection, and on OK writes the chosen values
        /// back through AssignPointTypeNFunction. GetAPTTypeNFunction and GetCPTTypeNFunction run
        /// before objArrAPTVal and objArrCPTVal are handed to the dialog, so whatever they leave in
        /// those arrays is what the dialog starts with. On Cancel the arrays keep their old
        /// contents and nothing is assigned. Any exception, including one from the dialog, is
        /// logged and the method returns.
        /// </summary>
        private void SetPointTypeNFunction()
        {
            try
            {
                _frmPointType = new PointType(objdsConfigDefaults, dsConfiguration, dvSelRows);
                _frmPointType.vSetFlashVersion(objSharedProp.iFlashVersion);           
                // More than one selected row turns on block selection in the dialog; a single row
                // leaves bBlockSel at whatever the dialog holds by default.
                if (iSelRowCount > 1)
                {
                    _frmPointType.bBlockSel = true;
                }
                _frmPointType.bFlashScan = IsFlashScanInUse();
                _frmPointType.bPointModule = IsPointAModule();
                _frmPointType.bPointSensor = IsPointASensor();               
                _frmPointType.nPanelId = byteSelPanelID;
                GetAPTTypeNFunction();
                GetCPTTypeNFunction();
                _frmPointType.objArrAPTVal = objArrAPTVal;
                _frmPointType.objArrCPTVal = objArrCPTVal;
                if (_frmPointType.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The arrays are copied out before Dispose, because AssignPointTypeNFunction
                    // reads these fields and not the dialog.
                    objArrAPTVal = _frmPointType.objArrAPTVal;
                    objArrCPTVal = _frmPointType.objArrCPTVal;
                    _frmPointType.Dispose();
                    AssignPointTypeNFunction();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Applies the dialog's two value arrays to every selected row. Addressable points take
        /// objArrAPTVal and the rest take objArrCPTVal. Both arrays use the same layout: [0] is the
        /// selected flag, [1] the point type, [2] the function, [3] the accessory function, and [4]
        /// and [5] two boolean options. When [0] is false, every row of that class is skipped.
        /// Example: 4 addressable rows, APT selected, CPT not, and 1 call returning false: 4 calls
        /// are made and the message reports "1 point(s)".
        /// </summary>
        private void AssignPointTypeNFunction()
        {
            int iPointNumber = 0;            
            int iErrCount = 0;
            try
            {
                for (int iCount = 0; iCount < dvSelRows.Count; iCount++)
                {
                    // iSKId is the shared form field, so after the loop it holds the SKId of the
                    // last selected row.
                    iSKId = Convert.ToInt32(dvSelRows[iCount]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows[iCount]["number"]);
                    if (dsConfiguration.IsPointAddressable(iSKId))
                    {
                        if (Convert.ToBoolean(objArrAPTVal[0])) //is selected
                        {
                            try
                            {
                                // A false return is counted as a failure, while an exception is
                                // only logged and does not add to iErrCount or stop the loop.
                                if (!dsConfiguration.AssignPointTypeNFunctionSelections(iSKId, iPointNumber, Convert.ToInt32(objArrAPTVal[1]), //pointType
                                                                            Convert.ToInt32(objArrAPTVal[2]), //function
                                                                            Convert.ToInt32(objArrAPTVal[3]), //accfunction
                                                                            Convert.ToBoolean(objArrAPTVal[4]), //fflashscan
                                                                            Convert.ToBoolean(objArrAPTVal[5])))//fesaasv
                                iErrCount++;
                            }
                            catch (Exception ex)
                            {
                                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(objArrCPTVal[0])) //is selected
                        {
                            try
                            {
                                if (!dsConfiguration.AssignPointTypeNFunctionSelections(iSKId, iPointNumber, Convert.ToInt32(objArrCPTVal[1]), //pointType
                                                                            Convert.ToInt32(objArrCPTVal[2]), //function
                                                                            Convert.ToInt32(objArrCPTVal[3]), //accfunction
                                                                            Convert.ToBoolean(objArrCPTVal[4]), //fflashscan
                                                                            Convert.ToBoolean(objArrCPTVal[5])))
                                iErrCount++;
                            }
                            catch (Exception ex)
                            {
                                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                }
                // The summary appears only when at least one assignment returned false, so a run
                // with only logged exceptions shows nothing.
                if (iErrCount > 0)
                    System.Windows.Forms.MessageBox.Show(iErrCount + " point(s) were unable to be assigned.",
                        "Assign Point", System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);

            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region Set IP Zone and Op Group

        /// <summary>
        /// Returns the zone of the first selected row and also stores it in iZoneID. When the
        /// selection is empty, the column is DBNull or the value does not fit in UInt16, Convert
        /// throws, the error is logged and the default zone-or-group constant set on the first line
        /// is returned.
        /// </summary>
        private int GetPointZoneID()
        {
            iZoneID = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.eDefaultZoneOrGroup);
            try
            {
                iZoneID = Convert.ToUInt16(dvSelRows[0]["zone"]);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return iZoneID;
        }

        /// <summary>
        /// Asks for a zone and assigns it to the selected points. iEnterVal of -1 seeds the dialog
        /// with the first row's current zone; any other value is used as the starting entry. With
        /// auto-increment chosen, each row gets the current zone number, which then grows by
        /// iNoOfZone, and a missing next zone makes later rows reuse the last good one. Example:
        /// start 3, step 2, zones 3 and 5 exist but 7 does not: four rows get 3, 5, 5, 5.
        /// </summary>
        private void SetPointZoneID(int iEnterVal)
        {
            bool bValue = false;
            try
            {
                // CanAssignPointZoneID passes if any one selected row can take a zone, so rows
                // that cannot are still sent to AssignPointZone.
                if (CanAssignPointZoneID())
                {
                    if (iSelRowCount > 1)
                    {
                        bValue = true;
                    }
                    // The second argument tells the dialog whether more than one row is selected;
                    // after OK, bValue is reused to hold the auto-increment choice.
                    _frmAddNewZone = new frmAddNewZoneRGroup("PointZone", bValue);
                    if (iEnterVal != -1)
                    {
                        _frmAddNewZone.iZRGID = iEnterVal;
                    }
                    else
                    {
                        _frmAddNewZone.iZRGID = GetPointZoneID();
                    }
                    if (_frmAddNewZone.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        iZoneID = _frmAddNewZone.iZRGID;
                        bValue = _frmAddNewZone.bAutoIncre;
                        iNoOfZone = _frmAddNewZone.iNoOfZoneRGroup;
                        _frmAddNewZone.Dispose();
                        int iZoneBkp = iZoneID;
                        // Only the starting zone is checked here; in the auto-increment loop each
                        // later number is checked after it is computed.
                        if (DoesZoneExists(iZoneID))
                        {
                            int iPointNumber = 0;
                            if (bValue == true)
                            {
                                for (int iCounter = 0; iCounter < dvSelRows.Count; iCounter++)
                                {
                                    iSKId = Convert.ToInt32(dvSelRows[iCounter]["SKId"]);
                                    iPointNumber = Convert.ToInt32(dvSelRows[iCounter]["number"]);
                                    iZoneBkp = iZoneID;
                                    // DoesZoneExists below overwrites iSKId, which is why iSKId is
                                    // read again from the row at the top of each pass.
                                    dsConfiguration.AssignPointZone(iSKId, iPointNumber, iZoneID);
                                    iZoneID = iZoneID + iNoOfZone;
                                    if (!DoesZoneExists(iZoneID))
                                    {
                                        // Reverting to the backup keeps the loop on the last zone
                                        // that was found, instead of assigning a zone that does
                                        // not exist.
                                        iZoneID = iZoneBkp;
                                    }
                                }
                            }
                            else if (bValue == false)
                            {                                
                                // Errors in this loop are swallowed without logging; rows handled
                                // before the failing one keep their new zone.
                                try
                                {
                                    for (int iCounter = 0; iCounter < dvSelRows.Count; iCounter++)
                                    {
                                        iSKId = Convert.ToInt32(dvSelRows[iCounter]["SKId"]);
                                        iPointNumber = Convert.ToInt32(dvSelRows[iCounter]["number"]);
                                        dsConfiguration.AssignPointZone(iSKId, iPointNumber, iZoneID);
                                    }
                                }
                                catch
                                { }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Zone " + iZoneID.ToString() + " is not in use.", "Assign Zone",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Point type cannot be assigned to a zone.", "Assign Zone",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns true at the first selected row for which CanAssignZone agrees, and false for an
        /// empty selection. A row that throws is logged and skipped, so one bad row does not block
        /// the rest. It overwrites iSKId as a side effect.
        /// </summary>
        private bool CanAssignPointZoneID()
        {
            int iPointNum = 0;
            for (int iCount = 0; iCount < dvSelRows.Count; iCount++)
            {
                try
                {
                    iSKId = Convert.ToInt32(dvSelRows[iCount]["SKId"]);
                    iPointNum = Convert.ToInt32(dvSelRows[iCount]["number"]);
                    if (dsConfiguration.CanAssignZone(iSKId, iPointNum))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the output group ("opg") of the first selected row and stores it in iGID. On an
        /// empty selection, DBNull or out-of-range value it logs the error and returns the default
        /// zone-or-group constant.
        /// </summary>
        private int GetPointGroupID()
        {
            iGID = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.eDefaultZoneOrGroup);
            try
            {
                iGID = Convert.ToUInt16(dvSelRows[0]["opg"]);                
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return iGID;
        }

        /// <summary>
        /// Group counterpart of SetPointZoneID: same dialog class in "PointGroup" mode, same -1
        /// rule for seeding it, and the same auto-increment walk stepping by iNoOfGroups. Example:
        /// start 2, step 1, groups 2 and 3 exist but 4 does not: three rows get 2, 3, 3. A start
        /// group that does not exist for the panel is reported and nothing is written.
        /// </summary>
        private void SetPointGroupID(int iEnterVal)
        {
            try
            {
                bool bValue = false;
                if (CanAssignPointGroupID())
                {
                    if (iSelRowCount > 1)
                    {
                        bValue = true;
                    }                                       
                    _frmAddNewZone = new frmAddNewZoneRGroup("PointGroup", bValue);
                    if (iEnterVal != -1)
                    {
                        _frmAddNewZone.iZRGID = iEnterVal;
                    }
                    else
                    {
                        _frmAddNewZone.iZRGID = GetPointGroupID();
                    }

                    if (_frmAddNewZone.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        iGID = _frmAddNewZone.iZRGID;
                        bValue = _frmAddNewZone.bAutoIncre;
                        iNoOfGroups = _frmAddNewZone.iNoOfZoneRGroup;
                        _frmAddNewZone.Dispose();                        
                        // iGID1 holds the last group that was actually assigned, so the loop can
                        // fall back to it when iGID + iNoOfGroups is not a group.
                        int iGID1 = iGID;
                        if (DoesGroupExists(iGID))
                        {
                            int iPointNumber = 0;
                            if (bValue == true)
                            {
                                for (int iCounter = 0; iCounter < dvSelRows.Count; iCounter++)
                                {
                                    iSKId = Convert.ToInt32(dvSelRows[iCounter]["SKId"]);
                                    iPointNumber = Convert.ToInt32(dvSelRows[iCounter]["number"]);
                                    iGID1 = iGID;
                                    // DoesGroupExists, called just after, replaces iSKId; the next
                                    // pass reloads it from the row before assigning.
                                    dsConfiguration.AssignPointGroup(iSKId, iPointNumber, iGID);
                                    iGID = iGID + iNoOfGroups;
                                    if (!DoesGroupExists(iGID))
                                    {
                                        iGID = iGID1;
                                    }
                                }
                            }
                            else if (bValue == false)
                            {
                                // Any failure inside this loop ends it silently, with no log
                                // entry; earlier rows stay assigned.
                                try
                                {
                                    for (int iCounter = 0; iCounter < dvSelRows.Count; iCounter++)
                                    {
                                        iSKId = Convert.ToInt32(dvSelRows[iCounter]["SKId"]);
                                        iPointNumber = Convert.ToInt32(dvSelRows[iCounter]["number"]);
                                        dsConfiguration.AssignPointGroup(iSKId, iPointNumber, iGID);
                                    }
                                }
                                catch
                                { }
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Group :" + iGID.ToString() + " is not in use.", "Assign Group",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        }                       
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Point type cannot be assigned to a group.", "Assign Group", 
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// True as soon as one selected row passes CanAssignGroup; false for an empty selection or
        /// when every row fails or throws. Exceptions are logged per row and the loop goes on.
        /// </summary>
        private bool CanAssignPointGroupID()
        {
            int iPointNum = 0;            
            for (int iCount = 0; iCount < dvSelRows.Count; iCount++)
            {
                try
                {
                    iSKId = Convert.ToInt32(dvSelRows[iCount]["SKId"]);
                    iPointNum = Convert.ToInt32(dvSelRows[iCount]["number"]);                    
                    if (dsConfiguration.CanAssignGroup(iSKId, iPointNum))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }
            }
            return false;
        }

        #endregion

        #region Set Point Accessory Options

        /// <summary>
        /// Edits accessory options only when the first selected row has an accessory, judged from
        /// its function and accFunction. The dialog is prefilled from that same row. On OK, all
        /// five flags are written to every selected row, whatever that row's own accessory state.
        /// </summary>
        private void SetPointAccesoryOptions()
        {
            int iCounter = 0;            
            int iPointNumber = 0;
            try
            {
                if (CanEditPointAccesoryOptions())
                {
                    _frmAccOpts = new frmAccessoryOpts();
                    GetPointAccesoryOptions();                    
                    if (_frmAccOpts.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The flags are read into locals before Dispose so the loop below does not
                        // touch the disposed dialog.
                        bool bSingleStat = _frmAccOpts.bSingleStat;
                        bool bMultiStat = _frmAccOpts.bMultiStat;
                        bool bLatching = _frmAccOpts.bLatching;
                        bool bSilencing = _frmAccOpts.bSilencing;
                        bool bSysMappable = _frmAccOpts.bSysMappable;
                        _frmAccOpts.Dispose();
                        for (iCounter = 0; iCounter < dvSelRows.Count; iCounter++)
                        {
                            iSKId = Convert.ToInt32(dvSelRows[iCounter]["SKId"]);
                            iPointNumber = Convert.ToInt32(dvSelRows[iCounter]["number"]);
                            dsConfiguration.AssignPointAccessoryOptions(iSKId, iPointNumber, bSingleStat, bMultiStat, bLatching, bSilencing, bSysMappable);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Point does not have a accessory base.", "Edit Accesory Options", 
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Copies the first selected row's options into the accessory dialog. bSysMappable is not a
        /// stored column here; it is true whenever the row has a non-null "opg" group. The other
        /// four come from their own columns in a fixed order. If one is DBNull, Convert.ToBoolean
        /// throws and the flags after it keep the dialog's defaults, and the error is logged.
        /// </summary>
        private void GetPointAccesoryOptions()
        {
            try
            {
                if (dvSelRows[0]["opg"] != System.DBNull.Value)
                {
                    _frmAccOpts.bSysMappable = true;
                }
                else
                {
                    _frmAccOpts.bSysMappable = false;
                }
                _frmAccOpts.bSingleStat  = Convert.ToBoolean(dvSelRows[0]["fSingleStat"]);
                _frmAccOpts.bMultiStat = Convert.ToBoolean(dvSelRows[0]["fMultiStat"]);
                _frmAccOpts.bLatching = Convert.ToBoolean(dvSelRows[0]["fLatching"]);
                _frmAccOpts.bSilencing = Convert.ToBoolean(dvSelRows[0]["fSilencing"]);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Only the first selected row is consulted. A missing or DBNull function column makes
        /// Convert throw, which is logged, and the method returns false, so the caller shows its
        /// "no accessory base" message.
        /// </summary>
        private bool CanEditPointAccesoryOptions()
        {
            bool bEnable = false;
            try
            {
                int iFunction = Convert.ToInt32(dvSelRows[0]["function"]);
                int iAFunction = Convert.ToInt32(dvSelRows[0]["accFunction"]);                
                //Can edit the accessory options only if the point has an accessory
                bEnable = dsConfiguration.CanEditAccessoryOptions(iFunction, iAFunction);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return bEnable;
        }

        #endregion

        #region Set Point Name

        /// <summary>
        /// Reads the name from the active cell of the point list that belongs to the selected tab:
        /// system, input zones or output groups. Any other tab leaves the result null. An empty
        /// active cell makes Value.ToString() throw, which is logged, and null is returned.
        /// </summary>
        private string GetPointName()
        {
            string strPointName = null;
            try
            {
                switch (tabConfiguration.SelectedTab.Name)
                {
                    case "tabPageSystem":
                        strPointName = fpSysPointList_Sheet1.ActiveCell.Value.ToString();
                        break;
                    case "tabPageIPZones":
                        strPointName = fpZonePointList_Sheet1.ActiveCell.Value.ToString();
                        break;
                    case "tabPageOPGrps":
                        strPointName = fpGroupPointList_Sheet1.ActiveCell.Value.ToString();                        
                        break;
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return strPointName;
        }

        /// <summary>
        /// Renames the selected points. A non-null strEnterVal is placed in front of the current
        /// name and marks the dialog as started by typing; for example "B" with current name "HALL"
        /// seeds "BHALL". With null the dialog opens on the current name alone. On OK the one name
        /// is written to every selected row whose name is not DBNull.
        /// </summary>
        private void SetPointName(string strEnterVal)
        {
            try
            {
                string strValStore = null;
                if (CanEditPointName())
                {
                    _frmZoneRGroupName = new frmZoneRGroupName("Point", objSharedProp.iFlashVersion);
                    if (strEnterVal != null)
                    {
                        _frmZoneRGroupName.strName = strEnterVal + GetPointName();
                        _frmZoneRGroupName.bCharEnter = true;
                    }
                    else
                    {
                        _frmZoneRGroupName.strName = GetPointName();
                        _frmZoneRGroupName.bCharEnter = false;
                    }

                    if (_frmZoneRGroupName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        string strPointName = _frmZoneRGroupName.strName;
                        _frmZoneRGroupName.Dispose();
                        try
                        {
                            int iNumber = 0;
                            for (int iCnt = 0; iCnt < dvSelRows.Count; iCnt++)
                            {
                                // Rows without a name are skipped, matching CanEditPointName,
                                // which looks at the same column.
                                if (dvSelRows[iCnt]["name"] != System.DBNull.Value)
                                {
                                    System.Data.DataRow[] drsPoint;
                                    iSKId = Convert.ToInt32(dvSelRows[iCnt]["SKId"]);
                                    iNumber = Convert.ToInt32(dvSelRows[iCnt]["number"]);
                                    // The row is looked up again in the "point" table by SKId and
                                    // number, and only the first match is renamed.
                                    strValStore = "[SKId] = " + iSKId + " AND [number] = " + iNumber;
                                    drsPoint = dsConfiguration.Tables["point"].Select(strValStore);
                                    if (drsPoint.Length > 0)
                                    {
                                        drsPoint[0]["name"] = strPointName;
                                    }
                                }
                            }
                            // AcceptChanges commits the edits at once, so the renamed rows are not
                            // left in the Modified state.
                            dsConfiguration.Tables["point"].AcceptChanges();
                        }
                        catch
                        { }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Point name can not be edited.", "Point Name", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// True if any selected row has a non-null name; false for an empty selection or when every
        /// name is DBNull.
        /// </summary>
        private bool CanEditPointName()
        {
            try
            {
                for (int iCounter = 0; iCounter < dvSelRows.Count; iCounter++)
                {
                    if (dvSelRows[iCounter]["name"] != System.DBNull.Value)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Checks whether group number iGrpID exists on the selected panel. FindGroupSKID gives the
        /// panel's group key, with -1 meaning none, and the "Group" table is filtered on that key
        /// and number. A failing Select returns false without logging. It leaves the panel's group
        /// key in iSKId, replacing any point key held there.
        /// </summary>
        private bool DoesGroupExists(int iGrpID)
        {
            try
            {
                iSKId = dsConfiguration.FindGroupSKID(byteSelPanelID);
                string strQuery = null;
                if (iSKId != -1)
                {
                    strQuery = "[SKId] = " + iSKId + " AND [number] = " + iGrpID;
                    try
                    {
                        System.Data.DataRow[] drGroup;
                        drGroup = dsConfiguration.Tables["Group"].Select(strQuery);
                        if (drGroup.Length > 0)
                        {
                            return true;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        /// <summary>
        /// Zone counterpart of DoesGroupExists: it resolves the panel's zone key with FindZoneSKID,
        /// filters the "Zone" table and returns true only on a match. A -1 key, no match or a
        /// failing Select gives false, and iSKId is left holding the zone key.
        /// </summary>
        private bool DoesZoneExists(int iZneID)
        {
            try
            {
                iSKId = dsConfiguration.FindZoneSKID((int)byteSelPanelID);
                string strQuery = null;
                if (iSKId != -1)
                {
                    strQuery ="[SKId] = " + iSKId + " AND [number] = " + iZneID;
                    try
                    {
                        System.Data.DataRow[] drZone;
                        drZone = dsConfiguration.Tables["Zone"].Select(strQuery);
                        if (drZone.Length > 0)
                        {
                            return true;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        /// <summary>
        /// Reports the flash scan setting for the selected panel in two lookups. The first finds
        /// the panel's flashHeader row of the eFlashLampClean data type and takes its SKId. The
        /// second reads flashScan from the SystemData row with that SKId. No header row, no system
        /// row or any exception yields false.
        /// </summary>
        private bool IsFlashScanInUse()
        {
            bool bFlashScan = false;
            System.Data.DataRow[] drFlash = new System.Data.DataRow[1];
            string strQuery = null;
            try
            {
                strQuery = "[fhdrPid] = \'" + byteSelPanelID + "\' AND [fhdrDataType] = " + Convert.ToUInt16(BrasaNo.DsConfig.flashDataType.eFlashLampClean);
                // Select returns a new array, replacing the one-element array created above.
                drFlash = dsConfiguration.Tables["flashHeader"].Select(strQuery);

                if (drFlash.Length > 0)
                {
                    iSKId = Convert.ToInt32(drFlash[0]["SKId"]);
                    strQuery = "[SKId] = " + iSKId;
                    drFlash = dsConfiguration.Tables["SystemData"].Select(strQuery);
                    if (drFlash.Length > 0)
                    {
                        bFlashScan = Convert.ToBoolean(drFlash[0]["flashScan"]);
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return bFlashScan;
        }

        #region Construct Network Tree

        /// <summary>
        /// Rebuilds the network tree from the dataset. Tags encode each node's kind and number:
        /// "Network", "DefaultSite 1" for site number 1, "Site n" for others, and "Panel id" for
        /// panels, for example "Panel 12". Tags are also the keys of HTTreeCheckState, and the add
        /// and delete methods split them on the space to recover the number. Every node starts
        /// checked.
        /// </summary>
        private void ConstructTV()
        {
            System.Windows.Forms.TreeNode trChild;
            System.Windows.Forms.TreeNode trNode;
            string strQuery = null;
            System.Data.DataRow[] drNetMemberRows;
            int iNoOfSites = 0;
            byte bytePanelID = 0;
            mstvPanelMapping.Nodes.Clear();
            // Only the tree and HTTreeCheckState are emptied here; ListPanelID and the three
            // selection tables are only added to.
            HTTreeCheckState.Clear();
            try
            {
                System.Windows.Forms.TreeNode treeNetwork = new System.Windows.Forms.TreeNode("Network");
                treeNetwork.Tag = "Network";
                treeNetwork.ImageIndex = 0;
                mstvPanelMapping.Nodes.Add(treeNetwork);
                HTTreeCheckState.Add(treeNetwork.Tag.ToString(), true);

                foreach (System.Data.DataRow drNetworkSiteRow in dsConfiguration.Tables["NetworkSite"].Rows)
                {
                    trNode = new System.Windows.Forms.TreeNode();
                    iNoOfSites++;
                    trNode.Text = drNetworkSiteRow["name"].ToString();
                    // Both tag forms contain "Site", so later Contains("Site") tests match the
                    // default site as well.
                    if (Convert.ToInt32(drNetworkSiteRow["siteNumber"]) == 1)
                        trNode.Tag = "DefaultSite";
                    else
                        trNode.Tag = "Site";
                    trNode.Tag += " " + drNetworkSiteRow["siteNumber"].ToString();
                    trNode.ImageIndex = 1;

                    treeNetwork.Nodes.Add(trNode);
                    HTTreeCheckState.Add(trNode.Tag.ToString(), true);
                    // Members are matched to their site by siteNumber; a site with no member rows
                    // appears as an empty node.
                    strQuery =  "siteNumber = '" + drNetworkSiteRow["siteNumber"] + "'";
                    drNetMemberRows  = dsConfiguration.Tables["NetworkMember"].Select(strQuery);

                    foreach (System.Data.DataRow drNetworkMemberRows in drNetMemberRows)
                    {
                        bytePanelID = Convert.ToByte(drNetworkMemberRows["panelId"]);
                        ListPanelID.Add(bytePanelID);

                        // Each panel gets starting entries, keyed by its id, in the module, zone
                        // and group selection tables.
                        HTModuleSelections.Add(bytePanelID, 97);
                        HTZoneSelections.Add(bytePanelID, (byte)1);
                        HTGroupSelections.Add(bytePanelID, (byte)1);

                        trChild = new System.Windows.Forms.TreeNode();
                        trChild.Text = drNetworkMemberRows["name"].ToString();
                        trChild.Tag = "Panel " + bytePanelID.ToString();
                        trChild.ImageIndex = 2;
                        trNode.Nodes.Add(trChild);
                        HTTreeCheckState.Add(trChild.Tag.ToString(), true);
                    }
                }
                mstvPanelMapping.Sort();
                mstvPanelMapping.ExpandAll();
                // After sorting, the first panel of the first site that has any panels is
                // selected; sites with no panels are passed over, and with no panels at all
                // nothing is selected.
                foreach (System.Windows.Forms.TreeNode trNetworkChild in mstvPanelMapping.Nodes[0].Nodes)
                {
                    if (trNetworkChild.Nodes.Count > 0)
                    {
                        mstvPanelMapping.SelectedNode = trNetworkChild.Nodes[0];
                        break;
                    }                    
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        #endregion

        #region Add and Delete Panel

        /// <summary>
        /// Adds byteNoOfPanels panels to one site, starting at bytePanelId and taking the next free
        /// ids. With one node selected, the site is that site, the panel's parent or the network's
        /// first site. With several, it is the lowest-numbered site among the selected sites and
        /// panel parents. A taken starting id is refused at once. Each panel is added to
        /// dsConfiguration, the tree, ListPanelID, HTTreeCheckState and the three selection tables.
        /// </summary>
        private void AddPanel(byte bytePanelId, byte byteNoOfPanels)
        {
            string[] ActiveNode;
            System.Windows.Forms.TreeNode trChild;
            System.Windows.Forms.TreeNode trSelected = new System.Windows.Forms.TreeNode();
            byte byteSiteId = 0;

            byte iCount = 0;
            try
            {
                if (ListPanelID.Contains(bytePanelId))
                {
                    System.Windows.Forms.MessageBox.Show("Another panel with the same id already exists");
                    return;
                }
                else
                {
                    if (mstvPanelMapping.SelectedNodes.Count == 1)
                    {
                        if (mstvPanelMapping.SelectedNodes[0].Tag.ToString().Contains("Site"))
                        {
                            ActiveNode = mstvPanelMapping.SelectedNodes[0].Tag.ToString().Split(' ');
                            byteSiteId = Convert.ToByte(ActiveNode[1]);
                            trSelected = mstvPanelMapping.SelectedNodes[0];
                        }
                        else if (mstvPanelMapping.SelectedNodes[0].Tag.ToString().Contains("Panel"))
                        {
                            ActiveNode = mstvPanelMapping.SelectedNodes[0].Parent.Tag.ToString().Split(' ');
                            byteSiteId = Convert.ToByte(ActiveNode[1]);
                            trSelected = mstvPanelMapping.SelectedNodes[0].Parent;
                        }
                        else if (mstvPanelMapping.SelectedNodes[0].Tag.ToString().Contains("Network"))
                        {
                            ActiveNode = mstvPanelMapping.SelectedNodes[0].Nodes[0].Tag.ToString().Split(' ');
                            byteSiteId = Convert.ToByte(ActiveNode[1]);
                            trSelected = mstvPanelMapping.SelectedNodes[0].Nodes[0];
                        }
                    }
                    else
                    {
                        foreach (System.Windows.Forms.TreeNode trniSelectedNode in mstvPanelMapping.SelectedNodes)
                        {
                            if (trniSelectedNode.Tag.ToString().Contains("Site"))
                            {
                                ActiveNode = trniSelectedNode.Tag.ToString().Split(' ');
                                // byteSiteId 0 means no site has been picked yet, so the first
                                // site seen is taken, and lower site numbers replace it.
                                if (byteSiteId == 0)
                                {
                                    byteSiteId = Convert.ToByte(ActiveNode[1]);
                                    trSelected = trniSelectedNode;
                                }
                                if (Convert.ToByte(ActiveNode[1]) < byteSiteId)
                                {
                                    byteSiteId = Convert.ToByte(ActiveNode[1]);
                                    trSelected = trniSelectedNode;
                                }
                            }
                            else if (trniSelectedNode.Tag.ToString().Contains("Panel"))
                            {
                                ActiveNode = trniSelectedNode.Parent.Tag.ToString().Split(' ');
                                if (byteSiteId == 0)
                                {
                                    byteSiteId = Convert.ToByte(ActiveNode[1]);
                                    trSelected = trniSelectedNode.Parent;
                                }
                                if (Convert.ToByte(ActiveNode[1]) < byteSiteId)
                                {
                                    byteSiteId = Convert.ToByte(ActiveNode[1]);
                                    trSelected = trniSelectedNode.Parent;
                                }
                            }
                        }
                    }
                    iCount = 0;
                    // iCount advances only when a panel is really added, while bytePanelId
                    // advances every pass. Example: start 5, count 3, with 6 already used: the
                    // passes add 5, skip to 7 and add it, then add 8.
                    for (; iCount < byteNoOfPanels; bytePanelId++)
                    {
                        // The cap is checked on every pass, so adding stops partway once
                        // ListPanelID reaches the maximum; panels added earlier in the call stay.
                        if (ListPanelID.Count != Convert.ToUInt16(dsConfiguration.GetMaximumPanelsAllowed()))
                        {
                            if (ListPanelID.Contains(bytePanelId))
                            {
                                bytePanelId++;
                            }                            
                            byte bytePanelLmt = Convert.ToByte(BrasaNo.DsConfig.eMinMaxMiscConstants.eHighestPanelNumber);
                            // Ids above the highest panel number only raise a warning; the panel
                            // is still added.
                            if (bytePanelId > bytePanelLmt)
                            {                                
                                System.Windows.Forms.MessageBox.Show("Panel numbers greater than " + bytePanelLmt + " are reserved for Northfield Pro installers only.\nUse of numbers greater than " + bytePanelLmt + " will cause a trouble condition.", "Add Panel",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);                               
                            }
                            if (ListPanelID.Contains(bytePanelId))
                            {
                                continue;
                            }
                            // A negative result from AddPanel means the dataset refused the panel;
                            // the user is told and the remaining panels are not tried.
                            if (dsConfiguration.AddPanel(bytePanelId, byteSiteId) >= 0)
                            {
                                bNWStrutChanged = true;
                                trChild = new System.Windows.Forms.TreeNode();
                                trChild.Text = "Panel " + bytePanelId.ToString();
                                trChild.Tag = "Panel " + bytePanelId.ToString();
                                trChild.ImageIndex = 2;
                                trSelected.Nodes.Add(trChild);
                                ListPanelID.Add(bytePanelId);
                                // The key check avoids an Add on a tag that HTTreeCheckState
                                // already holds.
                                if (!HTTreeCheckState.ContainsKey(trChild.Tag.ToString()))
                                {
                                    HTTreeCheckState.Add(trChild.Tag.ToString(), true);
                                }
                                HTModuleSelections.Add(bytePanelId, 97);
                                HTZoneSelections.Add(bytePanelId, (byte)1);
                                HTGroupSelections.Add(bytePanelId, (byte)1);
                                iCount++;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("You cannot add more than " + Convert.ToByte(dsConfiguration.GetMaximumPanelsAllowed()) +
                                                                       " panels to the network", "Add Panel",
                                                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("You cannot add more than " + Convert.ToByte(dsConfiguration.GetMaximumPanelsAllowed()) +
                                                                    " panels to the network", "Add Panel",
                                                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    trSelected.Expand();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Deletes the selected sites and panels. The default site and any site that still has
        /// panels are refused with a message. An empty site loses its NetworkSite row and its
        /// mappings before the tree node goes. The first panel met asks for confirmation once, and
        /// that answer covers every later panel in the selection. Afterwards the selection moves to
        /// the node shown just above the last deleted one, or to its parent.
        /// </summary>
        private void DeleteSitePanel()
        {
            bool bFlagPanel = false;
            bool bPFlag = false;
            System.Windows.Forms.TreeNode trPreviousNode = new System.Windows.Forms.TreeNode();
            try
            {
                System.Windows.Forms.TreeNode trPreviousActiveNode = new System.Windows.Forms.TreeNode();
                string[] ActiveNode;
                System.Data.DataRow[] drSiteRow;
                foreach (System.Windows.Forms.TreeNode trSelectedNode in mstvPanelMapping.SelectedNodes)
                {
                    if (trSelectedNode.Tag.ToString().Contains("Site"))
                    {
                        if (trSelectedNode.Tag.ToString().Contains("DefaultSite"))
                        {
                            System.Windows.Forms.MessageBox.Show("Default site cannot be deleted.", "Delete Site",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else if (trSelectedNode.Nodes.Count > 0)
                        {
                            System.Windows.Forms.MessageBox.Show("Panels are associated with the site.  " + trSelectedNode.Text + " can not be deleted", "Delete Site",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        }
                        else
                        {                           
                            try
                            {
                                trPreviousActiveNode = trSelectedNode;                                
                                // The neighbour is found before removal, since PrevVisibleNode is
                                // no longer meaningful once the node leaves the tree.
                                if (trSelectedNode.PrevVisibleNode != null)
                                {
                                    trPreviousNode = trSelectedNode.PrevVisibleNode;
                                }
                                else
                                {
                                    trPreviousNode = trSelectedNode.Parent;
                                }
                                ActiveNode = trSelectedNode.Tag.ToString().Split(' ');
                                // The site number comes from the tag, for example "Site 3" gives
                                // 3, and the first matching NetworkSite row is removed.
                                drSiteRow = dsConfiguration.Tables["NetworkSite"].Select("siteNumber = '" + Convert.ToByte(ActiveNode[1]) + "'");
                                dsConfiguration.Tables["NetworkSite"].Rows.Remove(drSiteRow[0]);
                                dsConfiguration.DeleteSiteMapping(Convert.ToInt16(Convert.ToByte(ActiveNode[1])));
                                dsConfiguration.Tables["NetworkSite"].AcceptChanges();
                                if (HTTreeCheckState.ContainsKey(trSelectedNode.Tag.ToString()))
                                {
                                    HTTreeCheckState.Remove(trSelectedNode.Tag.ToString());
                                }
                                mstvPanelMapping.Nodes.Remove(trSelectedNode);
                            }
                            catch (Exception ex)
                            {
                                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else if (trSelectedNode.Tag.ToString().Contains("Panel"))
                    {
                        try
                        {
                            // bPFlag makes the question appear only once; if the answer is No,
                            // bFlagPanel stays false and no selected panel is deleted.
                            if (!bPFlag)
                            {
                                if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete the selected panel(s) from the network?", "Delete Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    bFlagPanel = true;
                                    trPreviousNode = trSelectedNode.Parent;
                                }
                            }
                            bPFlag = true;
                            if (bFlagPanel)
                            {
                                trPreviousActiveNode = trSelectedNode;                                
                                if (trSelectedNode.PrevVisibleNode != null)
                                {
                                    trPreviousNode = trSelectedNode.PrevVisibleNode;
                                }
                                else
                                {
                                    trPreviousNode = trSelectedNode.Parent;
                                }
                                ActiveNode = trSelectedNode.Tag.ToString().Split(' ');
                                // The panel id from the tag is removed from ListPanelID, the
                                // dataset and all three selection tables, so AddPanel can reuse it
                                // later.
                                ListPanelID.Remove(Convert.ToByte(ActiveNode[1]));
                                dsConfiguration.DeletePanel(Convert.ToByte(ActiveNode[1]));
                                dsConfiguration.SetHochikiCount();
                                HTModuleSelections.Remove(Convert.ToByte(ActiveNode[1]));
                                HTZoneSelections.Remove(Convert.ToByte(ActiveNode[1]));
                                HTGroupSelections.Remove(Convert.ToByte(ActiveNode[1]));
                                if (HTTreeCheckState.ContainsKey(trSelectedNode.Tag.ToString()))
                                {
                                    HTTreeCheckState.Remove(trSelectedNode.Tag.ToString());
                                }
                                mstvPanelMapping.Nodes.Remove(trSelectedNode);
                                // The network configuration panel is hidden and bNWStrutChanged is
                                // set after each deleted panel.
                                this.pnlNWConfig.Hide();
                                bNWStrutChanged = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                // trPreviousActiveNode holds the last deleted node; the selection moves after a
                // site deletion or a confirmed panel deletion.
                if (trPreviousActiveNode.Tag.ToString().Contains("Site"))
                {
                    mstvPanelMapping.SelectedNode = trPreviousNode;                    
                }
                else if (bFlagPanel)
                {
                    mstvPanelMapping.SelectedNode = trPreviousNode;
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion        
    }
}
