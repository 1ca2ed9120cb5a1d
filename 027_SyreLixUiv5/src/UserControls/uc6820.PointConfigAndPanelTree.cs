/*
 * Edits the points in the current selection, and builds and extends the panel network tree. The
 * point methods read the rows in dvSelRows_p and ask dsConfiguration_f whether an edit is allowed.
 * They then show a dialog prefilled from the first row and write the result to each row's point,
 * keyed by that row's SKId and number. The tree methods fill mstvPanelNwConfig with a network
 * root, site nodes and panel nodes, whose Tag strings ("Network", "Site N", "DefaultSite N",
 * "Panel N") later steer vAddPanel's choice of site. Many point methods overwrite the shared
 * iSKId_p, so a value put there must be used before the next such call; exceptions are caught and
 * mostly logged through clsLogger.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using MagicLibrary;
using MT.WindowsUI;
using MultiselectTreeView;
using BrasaNo;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.UserControls
{
    /// <summary>
    /// Class for 6820 Operator Console Configuration.
    /// </summary>
    public partial class uc6820 : UserControl
    {
        #region PointConfiguration

        /// <summary>
        /// Assigns the selected point type and function to all selected points.
        /// </summary>
        public void vAssignPointTypeNFunction()
        {
            // iFailedCount counts only points for which the data set returned false; a point whose
            // call throws is logged but not counted.
            int iPointNumber = 0;
            int iFailedCount = 0;
            try
            {
                // Each row supplies its SKId and point number, and the addressable test on that
                // SKId decides which value array applies.
                for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                {
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                    // Addressable points take values from aobjArrAPTVal_p and the others from
                    // aobjArrCPTVal_p. In both arrays slot 0 is a flag that enables the
                    // assignment, and slots 1 to 6 are passed on in order as three integers, two
                    // booleans and one integer.
                    if (dsConfiguration_f.IsPointAddressable(iSKId_p))
                    {
                        // If the addressable flag is false, the point is left unchanged; it does
                        // not fall through to the other array.
                        if (Convert.ToBoolean(aobjArrAPTVal_p[0]))
                        {
                            try
                            {
                                if (!dsConfiguration_f.AssignPointTypeNFunctionSelections(iSKId_p, iPointNumber,
                                    Convert.ToInt32(aobjArrAPTVal_p[1]), Convert.ToInt32(aobjArrAPTVal_p[2]),
                                    Convert.ToInt32(aobjArrAPTVal_p[3]), Convert.ToBoolean(aobjArrAPTVal_p[4]),
                                    Convert.ToBoolean(aobjArrAPTVal_p[5]), Convert.ToInt32(aobjArrAPTVal_p[6])))
                                {
                                    iFailedCount++;
                                }
                            }
                            catch (Exception ex)
                            {
                                // This inner catch logs one failing point and lets the loop go on
                                // with the rest.
                                clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else if (Convert.ToBoolean(aobjArrCPTVal_p[0]))
                    {
                        try
                        {
                            if (!dsConfiguration_f.AssignPointTypeNFunctionSelections(iSKId_p, iPointNumber,
                                Convert.ToInt32(aobjArrCPTVal_p[1]), Convert.ToInt32(aobjArrCPTVal_p[2]),
                                Convert.ToInt32(aobjArrCPTVal_p[3]), Convert.ToBoolean(aobjArrCPTVal_p[4]),
                                Convert.ToBoolean(aobjArrCPTVal_p[5]), Convert.ToInt32(aobjArrCPTVal_p[6])))
                            {
                                iFailedCount++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // As above, a throwing point is logged and the loop continues.
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                // One summary message follows the loop rather than one per point; %s in the
                // localized text becomes the count, so three failures show "3".
                if (iFailedCount > 0)
                {
                    string strMessage = clsLang.strGetValue(clsLang.SKSS_POINTSASSERROR).Replace("%s", iFailedCount.ToString());
                    MessageBox.Show(strMessage, clsLang.strGetValue(clsLang.SKSS_ASSIGNPOINTS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-point try, such as an SKId or number that will not
                // convert, end the loop here, and points handled earlier keep their new values.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the zone of the first selected point.
        /// </summary>
        public int iGetPointZoneID()
        {
            // The lowest zone constant is the fallback, returned when the selection is empty or
            // the first row's zone cannot convert to an unsigned 16-bit value (DBNull or a
            // negative number both throw).
            int iZoneID = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.M7_ZONE_MIN);
            try
            {
                // Only the first selected row is read, even if other rows hold different zones.
                iZoneID = Convert.ToUInt16(dvSelRows_p[0]["zone"]);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return iZoneID;
        }

        /// <summary>
        /// Assigns a zone to the selected points.
        /// </summary>
        /// <param name="_iEnterVal">Zone entered by the user, -1 if none.</param>
        public void vSetPointZoneID(int _iEnterVal)
        {
            bool bAutoIncrement = false;
            try
            {
                if (bCanAssignPointZoneID())
                {
                    // Auto-increment is offered only when more than one point is selected; the
                    // choice the dialog returns after OK is the one used.
                    if (iSelRowCount_p > 1)
                    {
                        bAutoIncrement = true;
                    }
                    frmAddNewZone_p = new frmAddNewZoneRGroup("PointZone", bAutoIncrement);
                    // A typed value (anything but -1) replaces the first point's current zone as
                    // the dialog's start value.
                    if (_iEnterVal != -1)
                    {
                        frmAddNewZone_p.iZRGID_f = _iEnterVal;
                    }
                    else
                    {
                        frmAddNewZone_p.iZRGID_f = iGetPointZoneID();
                    }
                    if (frmAddNewZone_p.ShowDialog() == DialogResult.OK)
                    {
                        // All dialog results are read before Dispose, and the form is not used
                        // afterwards.
                        int iZoneID = frmAddNewZone_p.iZRGID_f;
                        bAutoIncrement = frmAddNewZone_p.bAutoIncre_f;
                        int iIncrement = frmAddNewZone_p.iNoOfZoneRGroup_f;
                        frmAddNewZone_p.Dispose();
                        int iPrevZoneID = iZoneID;
                        // Only the start zone is checked up front; if it is missing, SKSS_NOZONE
                        // is shown with that ID and nothing is assigned.
                        if (bDoesZoneExists(iZoneID))
                        {
                            int iPointNumber = 0;
                            if (bAutoIncrement)
                            {
                                for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                                {
                                    // The row's SKId must be read at the top of each pass, because
                                    // bDoesZoneExists below overwrites iSKId_p with the zone
                                    // table's SKId.
                                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                                    iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                                    iPrevZoneID = iZoneID;
                                    dsConfiguration_f.AssignPointZone(iSKId_p, iPointNumber, iZoneID);
                                    // After each point the zone steps by the dialog's increment.
                                    // If the next zone does not exist, it falls back to the last
                                    // zone used, so all later points share it. Example: start 5,
                                    // increment 2, zones 5 and 7 exist, 9 does not: four points
                                    // get 5, 7, 7, 7.
                                    iZoneID += iIncrement;
                                    if (!bDoesZoneExists(iZoneID))
                                    {
                                        iZoneID = iPrevZoneID;
                                    }
                                }
                            }
                            else
                            {
                                // Here every selected point gets the same zone; an exception stops
                                // the loop at that row, and points already done keep the new zone.
                                try
                                {
                                    for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                                    {
                                        iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                                        iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                                        dsConfiguration_f.AssignPointZone(iSKId_p, iPointNumber, iZoneID);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOZONE).Replace("%s", iZoneID.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Shown when no selected point accepts a zone at all, before any dialog opens.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOASSIGNZONE), clsLang.strGetValue(clsLang.SKSS_ASSIGNZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception in the auto-increment loop lands here, so points handled before it
                // keep their zones.
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checks whether a zone can be assigned to any of the selected points.
        /// </summary>
        public bool bCanAssignPointZoneID()
        {
            int iPointNumber = 0;
            // Returns true at the first point the data set accepts, so one assignable point among
            // many is enough. A row that throws is logged and skipped, and an empty selection
            // gives false.
            for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
            {
                try
                {
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                    if (dsConfiguration_f.CanAssignZone(iSKId_p, iPointNumber))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the output group of the first selected point.
        /// </summary>
        public int iGetPointGroupID()
        {
            // The lowest group constant is the fallback when the selection is empty or the first
            // row's "opg" value cannot convert to an unsigned 16-bit value.
            int iGroupID = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.M7_GROUP_MIN);
            try
            {
                iGroupID = Convert.ToUInt16(dvSelRows_p[0]["opg"]);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return iGroupID;
        }

        /// <summary>
        /// Assigns an output group to the selected points.
        /// </summary>
        /// <param name="_iEnterVal">Group entered by the user, -1 if none.</param>
        public void vSetPointGroupID(int _iEnterVal)
        {
            try
            {
                bool bAutoIncrement = false;
                if (bCanAssignPointGroupID())
                {
                    // As with zones, auto-increment is offered only for a multi-point selection,
                    // and the dialog's returned choice decides.
                    if (iSelRowCount_p > 1)
                    {
                        bAutoIncrement = true;
                    }
                    frmAddNewZone_p = new frmAddNewZoneRGroup("PointGroup", bAutoIncrement);
                    if (_iEnterVal != -1)
                    {
                        // A typed value (anything but -1) replaces the first point's current group
                        // as the start value.
                        frmAddNewZone_p.iZRGID_f = _iEnterVal;
                    }
                    else
                    {
                        frmAddNewZone_p.iZRGID_f = iGetPointGroupID();
                    }
                    if (frmAddNewZone_p.ShowDialog() == DialogResult.OK)
                    {
                        // Dialog results are read before Dispose.
                        int iGroupID = frmAddNewZone_p.iZRGID_f;
                        bAutoIncrement = frmAddNewZone_p.bAutoIncre_f;
                        int iIncrement = frmAddNewZone_p.iNoOfZoneRGroup_f;
                        frmAddNewZone_p.Dispose();
                        int iPrevGroupID = iGroupID;
                        // Only the start group is checked up front; a missing one shows
                        // SKSS_NOGROUP with that ID and nothing is assigned.
                        if (bDoesGroupExists(iGroupID))
                        {
                            int iPointNumber = 0;
                            if (bAutoIncrement)
                            {
                                for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                                {
                                    // The row's SKId is read before bDoesGroupExists overwrites
                                    // iSKId_p with the group table's SKId.
                                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                                    iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                                    iPrevGroupID = iGroupID;
                                    dsConfiguration_f.AssignPointGroup(iSKId_p, iPointNumber, iGroupID);
                                    // Unlike zones, groups are also capped at M7_GROUP_MAX: the ID
                                    // falls back to the previous one when the next one is missing
                                    // or above that bound. Example: start 10, increment 5, groups
                                    // 10 and 15 exist, 20 does not: three points get 10, 15, 15.
                                    iGroupID += iIncrement;
                                    if (!bDoesGroupExists(iGroupID) || iGroupID > Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.M7_GROUP_MAX))
                                    {
                                        iGroupID = iPrevGroupID;
                                    }
                                }
                            }
                            else
                            {
                                // Every selected point gets the same group; an exception stops the
                                // loop at that row, and earlier points keep the new group.
                                try
                                {
                                    for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                                    {
                                        iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                                        iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                                        dsConfiguration_f.AssignPointGroup(iSKId_p, iPointNumber, iGroupID);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    clsLogger.LogMessageToFile(ex);
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOGROUP).Replace("%s", iGroupID.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Shown when no selected point accepts a group, before any dialog opens.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOASSIGNGRP), clsLang.strGetValue(clsLang.SKSS_ASSIGNGRP), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checks whether a group can be assigned to any of the selected points.
        /// </summary>
        public bool bCanAssignPointGroupID()
        {
            int iPointNumber = 0;
            // Returns true at the first point the data set accepts. Rows that throw are logged and
            // skipped, and an empty selection gives false.
            for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
            {
                try
                {
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                    if (dsConfiguration_f.CanAssignGroup(iSKId_p, iPointNumber))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the accessory options dialog and applies the result to the selected points.
        /// </summary>
        public void vSetPointAccesoryOptions()
        {
            int iRow = 0;
            int iPointNumber = 0;
            try
            {
                // The check looks only at the first selected point's function and accessory
                // function, yet the result is written to every selected point.
                if (bCanEditPointAccesoryOptions())
                {
                    frmAccOpts_p = new frmAccessoryOpts();
                    // The dialog must exist before this call, because vGetPointAccesoryOptions
                    // writes its fields straight into frmAccOpts_p.
                    vGetPointAccesoryOptions();
                    if (frmAccOpts_p.ShowDialog() == DialogResult.OK)
                    {
                        // All five flags are read before Dispose.
                        bool bSingleStat = frmAccOpts_p.bSingleStat_f;
                        bool bMultiStat = frmAccOpts_p.bMultiStat_f;
                        bool bLatching = frmAccOpts_p.bLatching_f;
                        bool bSilencing = frmAccOpts_p.bSilencing_f;
                        bool bSysMappable = frmAccOpts_p.bSysMappable_f;
                        frmAccOpts_p.Dispose();
                        // Each selected point receives the same five flags, replacing its own.
                        for (iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                        {
                            iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                            iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                            dsConfiguration_f.AssignPointAccessoryOptions(iSKId_p, iPointNumber, bSingleStat, bMultiStat, bLatching, bSilencing, bSysMappable);
                        }
                    }
                }
                else
                {
                    // Shown when the first point's functions do not allow accessory editing.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOACCBASE), clsLang.strGetValue(clsLang.SKSS_ACCOPTIONS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Loads the accessory options of the first selected point into the dialog.
        /// </summary>
        public void vGetPointAccesoryOptions()
        {
            try
            {
                // System mappable is prefilled from whether the first point has an output group
                // ("opg" not DBNull), not from a stored flag.
                if (dvSelRows_p[0]["opg"] != DBNull.Value)
                {
                    frmAccOpts_p.bSysMappable_f = true;
                }
                else
                {
                    frmAccOpts_p.bSysMappable_f = false;
                }
                // If one of these conversions throws (for example on DBNull), the flags after it
                // keep the dialog's initial values, and the exception is logged.
                frmAccOpts_p.bSingleStat_f = Convert.ToBoolean(dvSelRows_p[0]["fSingleStat"]);
                frmAccOpts_p.bMultiStat_f = Convert.ToBoolean(dvSelRows_p[0]["fMultiStat"]);
                frmAccOpts_p.bLatching_f = Convert.ToBoolean(dvSelRows_p[0]["fLatching"]);
                frmAccOpts_p.bSilencing_f = Convert.ToBoolean(dvSelRows_p[0]["fSilencing"]);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checks whether the accessory options of the first selected point can be edited.
        /// </summary>
        public bool bCanEditPointAccesoryOptions()
        {
            bool bCanEdit = false;
            try
            {
                // Any failure, such as an empty selection or a null function, leaves the result
                // false, so the caller shows SKSS_NOACCBASE.
                int iFunction = Convert.ToInt32(dvSelRows_p[0]["function"]);
                int iAccFunction = Convert.ToInt32(dvSelRows_p[0]["accFunction"]);
                bCanEdit = dsConfiguration_f.CanEditAccessoryOptions(iFunction, iAccFunction);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bCanEdit;
        }

        /// <summary>
        /// Returns the default point name.
        /// </summary>
        public string strGetPointName()
        {
            // The result is always empty, so without typed text the name dialog opens blank.
            return string.Empty;
        }

        /// <summary>
        /// Shows the name dialog and applies the name to the selected points.
        /// </summary>
        /// <param name="_strEnterVal">Text entered by the user, null if none.</param>
        public void vSetPointName(string _strEnterVal)
        {
            try
            {
                string strFilterCondition = string.Empty;
                if (bCanEditPointName())
                {
                    // The dialog is told it edits a point name and is given the shared flash
                    // version.
                    frmZoneRGroupName_p = new frmZoneRGroupName("Point", objSharedProp_f.iFlashVersion);
                    // A non-null typed value prefills the dialog and sets bCharEnter_f; null
                    // starts from strGetPointName with bCharEnter_f cleared.
                    if (_strEnterVal != null)
                    {
                        frmZoneRGroupName_p.strName_f = _strEnterVal;
                        frmZoneRGroupName_p.bCharEnter_f = true;
                    }
                    else
                    {
                        frmZoneRGroupName_p.strName_f = strGetPointName();
                        frmZoneRGroupName_p.bCharEnter_f = false;
                    }
                    if (frmZoneRGroupName_p.ShowDialog() == DialogResult.OK)
                    {
                        string strPointName = frmZoneRGroupName_p.strName_f;
                        frmZoneRGroupName_p.Dispose();
                        try
                        {
                            DataRow[] drPoints;
                            int iPointNumber = 0;
                            for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                            {
                                // Points whose name column is DBNull are skipped, matching
                                // bCanEditPointName, which lets the dialog open when at least one
                                // name is non-null.
                                if (dvSelRows_p[iRow]["name"] != DBNull.Value)
                                {
                                    iSKId_p = Convert.ToInt32(dvSelRows_p[iRow]["SKId"]);
                                    iPointNumber = Convert.ToInt32(dvSelRows_p[iRow]["number"]);
                                    // The point row is found in the point table by SKId and
                                    // number, and only the first match is renamed; SKId 12 and
                                    // number 3 give "[SKId] = 12 AND [number] = 3".
                                    strFilterCondition = "[SKId] = " + iSKId_p + " AND [number] = " + iPointNumber;
                                    drPoints = dsConfiguration_f.Tables["point"].Select(strFilterCondition);
                                    if (drPoints.Length > 0)
                                    {
                                        drPoints[0]["name"] = strPointName;
                                    }
                                }
                            }
                            // AcceptChanges marks every row of the point table as unchanged, not
                            // only the renamed ones, so any earlier pending edits in that table
                            // are committed too.
                            dsConfiguration_f.Tables["point"].AcceptChanges();
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                else
                {
                    // Shown as information, not an error, when no selected point has a name.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOPTNAMEEDIT), clsLang.strGetValue(clsLang.SKSS_POINTNAME), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Checks whether any of the selected points has an editable name.
        /// </summary>
        public bool bCanEditPointName()
        {
            try
            {
                // The result is true as soon as one row has a non-null name; an empty selection
                // gives false.
                for (int iRow = 0; iRow < dvSelRows_p.Count; iRow++)
                {
                    if (dvSelRows_p[iRow]["name"] != DBNull.Value)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        /// <summary>
        /// Checks whether the group exists on the selected panel.
        /// </summary>
        public bool bDoesGroupExists(int _iGrpID)
        {
            try
            {
                // iSKId_p becomes the group table's SKId for byteSelPanelID_p, replacing any point
                // SKId it held; -1 means no group record for that panel, so the answer is false.
                iSKId_p = dsConfiguration_f.FindGroupSKID(byteSelPanelID_p);
                string strFilterCondition = string.Empty;
                if (iSKId_p != -1)
                {
                    // Group 7 under SKId 40 gives "[SKId] = 40 AND [number] = 7".
                    strFilterCondition = "[SKId] = " + iSKId_p + " AND [number] = " + _iGrpID;
                    try
                    {
                        DataRow[] drGroups = dsConfiguration_f.Tables["Group"].Select(strFilterCondition);
                        if (drGroups.Length > 0)
                        {
                            return true;
                        }
                    }
                    catch
                    {
                        // A failing Select counts as "no such group" and is not logged.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        /// <summary>
        /// Checks whether the zone exists on the selected panel.
        /// </summary>
        public bool bDoesZoneExists(int _iZneID)
        {
            try
            {
                // iSKId_p becomes the zone table's SKId for byteSelPanelID_p; -1 means no zone
                // record for that panel and gives false.
                iSKId_p = dsConfiguration_f.FindZoneSKID(byteSelPanelID_p);
                string strFilterCondition = string.Empty;
                if (iSKId_p != -1)
                {
                    // Zone 4 under SKId 30 gives "[SKId] = 30 AND [number] = 4".
                    strFilterCondition = "[SKId] = " + iSKId_p + " AND [number] = " + _iZneID;
                    try
                    {
                        DataRow[] drZones = dsConfiguration_f.Tables["Zone"].Select(strFilterCondition);
                        if (drZones.Length > 0)
                        {
                            return true;
                        }
                    }
                    catch
                    {
                        // A failing Select counts as "no such zone" and is not logged.
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return false;
        }

        /// <summary>
        /// Checks whether flash scan is enabled on the selected panel.
        /// </summary>
        public bool bIsFlashScanInUse()
        {
            bool bFlashScan = false;
            DataRow[] drRows;
            string strFilterCondition = string.Empty;
            try
            {
                // The flashHeader row of type SYSTEMDATA for the selected panel supplies the SKId
                // of that panel's SystemData row; the panel ID is quoted in the filter, while the
                // data type is compared as a number.
                strFilterCondition = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = " + Convert.ToUInt16(DsConfig.flashDataType.SYSTEMDATA);
                drRows = dsConfiguration_f.Tables["flashHeader"].Select(strFilterCondition);
                if (drRows.Length > 0)
                {
                    iSKId_p = Convert.ToInt32(drRows[0]["SKId"]);
                    strFilterCondition = "[SKId] = " + iSKId_p;
                    drRows = dsConfiguration_f.Tables["SystemData"].Select(strFilterCondition);
                    if (drRows.Length > 0)
                    {
                        // Only the first matching row is read; with no header row or no SystemData
                        // row the result stays false.
                        bFlashScan = Convert.ToBoolean(drRows[0]["flashScan"]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return bFlashScan;
        }

        #endregion
        #region TreePanelConfiguration

        /// <summary>
        /// This function is used to construct the user control treeview.
        /// </summary>
        private void vConstructTV()
        {
            TreeNode tnPanelNode, tnSiteNode, tnNtkNode;
            string strFilterCondition = string.Empty;
            DataRow[] drPanelDetails;
            byte bynPanelID = 0;
            // The tree and its check-state table are rebuilt from scratch, while lstbytePanelID_p
            // and the three selection tables are added to but not cleared here.
            mstvPanelNwConfig.Nodes.Clear();
            htTreeCheckState_p.Clear();
            try
            {
                tnNtkNode = new TreeNode(clsLang.strGetValue(clsLang.SKSS_NETWORK));
                tnNtkNode.Tag = "Network";
                tnNtkNode.ImageIndex = 0;
                mstvPanelNwConfig.Nodes.Add(tnNtkNode);
                // Each node's Tag string is its key in htTreeCheckState_p, and every node starts
                // as true.
                htTreeCheckState_p.Add(tnNtkNode.Tag.ToString(), true);
                foreach (DataRow drSite in dsConfiguration_f.Tables["NetworkSite"].Rows)
                {
                    tnSiteNode = new TreeNode();
                    tnSiteNode.Text = drSite["name"].ToString();
                    // Site 1 is tagged "DefaultSite" and other sites "Site", with the site number
                    // appended after a space, so site 2 becomes "Site 2". vAddPanel reads the
                    // number back by splitting on the space, and its Contains("Site") test also
                    // matches "DefaultSite 1".
                    if (Convert.ToInt32(drSite["siteNumber"]) == 1)
                    {
                        tnSiteNode.Tag = "DefaultSite";
                    }
                    else
                    {
                        tnSiteNode.Tag = "Site";
                    }
                    tnSiteNode.Tag = tnSiteNode.Tag + " " +  drSite["siteNumber"].ToString();
                    tnSiteNode.ImageIndex = 1;
                    tnNtkNode.Nodes.Add(tnSiteNode);
                    htTreeCheckState_p.Add(tnSiteNode.Tag.ToString(), true);
                    // NetworkMember rows are matched to this site by siteNumber, with the number
                    // quoted in the filter.
                    strFilterCondition = "siteNumber = '" + drSite["siteNumber"] + "'";
                    drPanelDetails = dsConfiguration_f.Tables["NetworkMember"].Select(strFilterCondition);
                    foreach (DataRow drChildren in drPanelDetails)
                    {
                        bynPanelID = Convert.ToByte(drChildren["panelId"]);
                        // Each panel is recorded with default selections of module 97, zone 1 and
                        // group 1; vAddPanel uses the same defaults for new panels.
                        lstbytePanelID_p.Add(bynPanelID);
                        htModuleSelections_f.Add(bynPanelID, 97);
                        htZoneSelections_f.Add(bynPanelID, 1);
                        htGroupSelections_f.Add(bynPanelID, 1);
                        tnPanelNode = new TreeNode();
                        tnPanelNode.Text = drChildren["name"].ToString();
                        // The panel tag is "Panel" plus the panel ID, so panel 5 becomes "Panel
                        // 5".
                        tnPanelNode.Tag = "Panel " + bynPanelID;
                        tnPanelNode.ImageIndex = 2;
                        tnSiteNode.Nodes.Add(tnPanelNode);
                        htTreeCheckState_p.Add(tnPanelNode.Tag.ToString(), true);
                    }
                }
                // Sort orders sibling nodes by text, and then every node is expanded.
                mstvPanelNwConfig.Sort();
                mstvPanelNwConfig.ExpandAll();
                // The first panel of the first site that has any panels becomes the selected node;
                // if no site has panels, no node is selected here.
                foreach (TreeNode tnSite in mstvPanelNwConfig.Nodes[0].Nodes)
                {
                    if (tnSite.Nodes.Count > 0)
                    {
                        mstvPanelNwConfig.SelectedNode = tnSite.Nodes[0];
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
        /// Function to add panels to network tree.
        /// </summary>
        /// <param name="_bytePanelId">PanelId of the first panel to be added.</param>
        /// <param name="_byteNoOfPanels">Number of panels to be added.</param>
        private void vAddPanel(byte _bytePanelId, byte _byteNoOfPanels)
        {
            string[] strArrStringSeperator;
            TreeNode tnNode;
            TreeNode tnNtkNode = new TreeNode();
            byte bytSiteNumber = 0;
            byte bytLoopCount = 0;
            byte bytMMVal;
            try
            {
                string strErrorMessage = clsLang.strGetValue(clsLang.SKSS_MAXPANELS);
                strErrorMessage = strErrorMessage.Replace("%s", dsConfiguration_f.GetMaximumPanelsAllowed().ToString());
                // Only the first requested ID is checked up front; if it is taken, SKSS_DUPPANELID
                // is shown and nothing is added.
                if (lstbytePanelID_p.Contains(_bytePanelId)) // Check for Duplicate panels
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DUPPANELID).Replace("%s", _bytePanelId.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // With one selected node, the target is that site, the parent site of a
                    // selected panel, or for the network root its first child site. The site
                    // number is the text after the space in the site's tag.
                    if (mstvPanelNwConfig.SelectedNodes.Count == 1)
                    {
                        if (mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Contains("Site"))
                        {
                            strArrStringSeperator = mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Split(' ');
                            bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                            tnNtkNode = mstvPanelNwConfig.SelectedNodes[0];
                        }
                        else if (mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Contains("Panel"))
                        {
                            strArrStringSeperator = mstvPanelNwConfig.SelectedNodes[0].Parent.Tag.ToString().Split(' ');
                            bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                            tnNtkNode = mstvPanelNwConfig.SelectedNodes[0].Parent;
                        }
                        else if (mstvPanelNwConfig.SelectedNodes[0].Tag.ToString().Contains("Network"))
                        {
                            strArrStringSeperator = mstvPanelNwConfig.SelectedNodes[0].Nodes[0].Tag.ToString().Split(' ');
                            bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                            tnNtkNode = mstvPanelNwConfig.SelectedNodes[0].Nodes[0];
                        }
                    }
                    else
                    {
                        // With several selected nodes, the lowest site number wins among the
                        // selected sites and the parents of selected panels; network nodes are
                        // ignored. bytSiteNumber 0 means no site is chosen yet. Selecting site 2
                        // and a panel under site 3 picks site 2.
                        foreach (TreeNode tnSelectedNodes in mstvPanelNwConfig.SelectedNodes)
                        {
                            if (tnSelectedNodes.Tag.ToString().Contains("Site"))
                            {
                                strArrStringSeperator = tnSelectedNodes.Tag.ToString().Split(' ');
                                if (bytSiteNumber == 0)
                                {
                                    bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                                    tnNtkNode = tnSelectedNodes;
                                }
                                if (Convert.ToByte(strArrStringSeperator[1]) < bytSiteNumber)
                                {
                                    bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                                    tnNtkNode = tnSelectedNodes;
                                }
                            }
                            else if (tnSelectedNodes.Tag.ToString().Contains("Panel"))
                            {
                                strArrStringSeperator = tnSelectedNodes.Parent.Tag.ToString().Split(' ');
                                if (bytSiteNumber == 0)
                                {
                                    bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                                    tnNtkNode = tnSelectedNodes.Parent;
                                }
                                if (Convert.ToByte(strArrStringSeperator[1]) < bytSiteNumber)
                                {
                                    bytSiteNumber = Convert.ToByte(strArrStringSeperator[1]);
                                    tnNtkNode = tnSelectedNodes.Parent;
                                }
                            }
                        }
                    }
                    // bytLoopCount grows only when a panel is actually added, while _bytePanelId
                    // moves on every pass, so taken IDs are stepped over and the requested number
                    // of new panels is still sought. Example: start 3, two panels, 4 taken: 3 is
                    // added, 4 is stepped to 5, which is added, and the loop ends.
                    for (bytLoopCount = 0; bytLoopCount < _byteNoOfPanels; _bytePanelId++)
                    {
                        // Reaching the data set's panel limit ends the method with the prepared
                        // SKSS_MAXPANELS message, whose %s holds the limit, and without expanding
                        // the site node.
                        if ((lstbytePanelID_p.Count != Convert.ToUInt16(dsConfiguration_f.GetMaximumPanelsAllowed())))
                        {
                            // Only one step is taken here; if that ID is also taken, the Contains
                            // check below skips it and the next pass moves on.
                            if (lstbytePanelID_p.Contains(_bytePanelId))
                            {
                                _bytePanelId++;
                            }
                            bytMMVal = Convert.ToByte(DsConfig.eMinMaxMiscConstants.M7_PANELID_MAX);
                            // An ID above M7_PANELID_MAX shows a message and leaves the loop;
                            // panels added so far stay, and the site node is still expanded.
                            if (_bytePanelId > bytMMVal)
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_POINTSFORFARENHYT).Replace("%s", bytMMVal.ToString()), clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                            }
                            if (!lstbytePanelID_p.Contains(_bytePanelId))
                            {
                                // A negative result from AddPanel is reported with the panel-limit
                                // message and ends the method.
                                if (dsConfiguration_f.AddPanel(_bytePanelId, bytSiteNumber) >= 0)
                                {
                                    // bNWStrutChanged_f records that the network structure was
                                    // edited.
                                    bNWStrutChanged_f = true;
                                    tnNode = new TreeNode();
                                    // The node text uses the localized SKSS_PANEL word plus the
                                    // ID, while the tag keeps the fixed "Panel N" form the other
                                    // tree code splits and matches on.
                                    tnNode.Text = clsLang.strGetValue(clsLang.SKSS_PANEL) + " " + _bytePanelId.ToString();
                                    tnNode.Tag = "Panel " + _bytePanelId.ToString();
                                    tnNode.ImageIndex = 2;
                                    tnNtkNode.Nodes.Add(tnNode);
                                    lstbytePanelID_p.Add(_bytePanelId);
                                    // The check-state entry is added only when the tag is not
                                    // already a key, so an existing entry keeps its value.
                                    if (!(htTreeCheckState_p.ContainsKey(tnNode.Tag.ToString())))
                                    {
                                        htTreeCheckState_p.Add(tnNode.Tag.ToString(), true);
                                    }
                                    // New panels get the same default selections as panels loaded
                                    // in vConstructTV.
                                    htModuleSelections_f.Add(_bytePanelId, 97);
                                    htZoneSelections_f.Add(_bytePanelId, 1);
                                    htGroupSelections_f.Add(_bytePanelId, 1);
                                    bytLoopCount++;
                                }
                                else
                                {
                                    MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(strErrorMessage, clsLang.strGetValue(clsLang.SKSS_ADDPANEL), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    // Reached when the loop ends normally or by the ID-limit break, not after the
                    // early returns.
                    tnNtkNode.Expand();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

    }
}
