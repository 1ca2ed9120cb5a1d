/*
 * Handles the panel-network tree's context-menu actions for uc6820, along with the point type,
 * zone and group assignment for the rows selected in the point grid. Most methods read the shared
 * selection dvSelRows_p and its count iSelRowCount_p, which vSetDataView must set first, and write
 * changes through PanelManager.currentPanel. A point type edit runs through
 * vSetPointTypeNFunction. It fills an addressable and a conventional value array, shows the
 * PointType dialog, and passes the edited arrays to vAssignPointTypeNFunction. Copy-paste saves an
 * earlier selection in dvSelRows_copy with vSetDataViewCopy and later pastes it onto the current
 * selection with vAssignPointTypeNFunctionCopy. Zone assignment checks bCanAssignPointZoneID and
 * ZoneExists before it calls AssignPointZone for each row. Exceptions are logged through clsLogger
 * and not rethrown, so callers see no failure apart from any message boxes shown.
 */
using BrasaNo;
using static BrasaNo.DsConfig;
using eMinMaxMiscConstants = PanelInterface.Enums.eMinMaxMiscConstants;
using MultiselectTreeView;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.Dialogs;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PanelInterface;
using SyreLix.Shared;
using SyreLix.Ui.UI;
using static PanelInterface.Enums;
using Honeywell.Licensing.Common.Tools;
using FarPoint.Win.Spread;
using static BrasaNo.DsConfig.SkInteropPanelUtilities;
using System.Data.SqlTypes;
using System.Data.OleDb;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Linq;
using IdentityModel.OidcClient;
using System.Reflection;
using Vevac;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Replicates the selected panel into a range of new panel IDs chosen in frmReplicatePanel.
        /// Before that it asks for a confirmation, checks the panel capacity and, where the site
        /// has voice equipment, shows a second warning.
        /// </summary>
        private void cmiNWReplicatePanel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Cancel on this first prompt returns before any panel data is read. Only OK goes
                // on to the capacity check.
                if (System.Windows.Forms.DialogResult.Cancel == System.Windows.Forms.MessageBox.Show("Replicate can execute for up to a few minutes. Continue?", "Replicate", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Asterisk))
                {
                    return;
                }
                // When the list of loaded panel IDs has as many entries as the maximum allowed, no
                // ID is left to replicate into, so the else branch only reports the limit. The
                // maximum is converted to byte before the comparison.
                if (lstbytePanelID_p.Count != Convert.ToByte(PanelManager.currentPanel.GetMaximumPanelsAllowed()))
                {
                    // The voice warning depends on the site of byteSelPanelID_p, the panel
                    // currently selected in the tree.
                    int site = PanelManager.currentPanel.GetSiteForPanel(byteSelPanelID_p);
                    // Any ECS device or VCM/RVM count above zero on that site brings up the
                    // localized warning. No aborts the replication; Yes carries on exactly as if
                    // the site had none.
                    if (PanelManager.currentPanel.GetTotalECSDevicesBySite(site) > 0 ||
                        PanelManager.currentPanel.GetTotalVCMRVMBySite(site) > 0)
                    {
                        if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_VOICEREPLICATEPANELERROR),
                       clsLang.strGetValue(clsLang.SKSS_ADDPANEL),
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // The dialog opens with the first free panel ID filled in. The user may change
                    // that start ID and chooses how many panels to create.
                    SyreLix.Ui.Forms.frmReplicatePanel frmReplicatePanel = new SyreLix.Ui.Forms.frmReplicatePanel()
                    {
                        StartPanelId = PanelManager.currentPanel.GetFirstAvaialblePanelID(),
                    };

                    // Only OK starts the replication; any other dialog result ends the handler
                    // with nothing changed.
                    if (frmReplicatePanel.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is shown for the duration of vAddPanel and put back to
                        // the default after it returns.
                        this.Cursor = Cursors.WaitCursor;
                        byte byteStartPanelId = frmReplicatePanel.StartPanelId;
                        byte bytPanelCount = frmReplicatePanel.NoOfPanels;

                        // The selected panel ID is read after the dialog closes. It is passed to
                        // vAddPanel together with the start ID, the panel count and the true flag,
                        // and vAddPanel does the actual work.
                        int selectedPanelId = GetSelectedPanelId();

                        vAddPanel(byteStartPanelId, bytPanelCount, true, selectedPanelId);
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    // The %s token in the localized text is replaced with the maximum panel count,
                    // so a limit of 8 produces a message that names 8.
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXPANELS).Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString()), clsLang.strGetValue(clsLang.SKSS_ADDPANEL), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                // Any exception raised by the checks, the dialogs or vAddPanel is only written to
                // the log file; the user sees no error message.
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Hands network combining to the main form through frmMain_p; nothing on this control is
        /// read or changed here.
        /// </summary>
        private void cmiNWCombineNetwork_Click(object sender, EventArgs e)
        {
            frmMain_p.vCombineNetwork();
        }
        /// <summary>
        /// Adds a new module to the panel that owns the selected tree node, running the add through
        /// pnlSystem1. The tree is refreshed only when the add reports success.
        /// </summary>
        private void cmiNWAddModule_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode tnNode = mstvPanelNwConfig.SelectedNode;
                byte byPanelID = GetPanelID(tnNode);
                // The panel type handed to vAddModule is looked up by panel ID in
                // CurrentPanelsLoadedList.
                PanelType iPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(byPanelID, PanelManager.currentPanel.CurrentPanelsLoadedList);

                // The parent and the defaults are set on pnlSystem1 on every call, so it always
                // works against this control and its current objdsConfigDefaults_f.
                pnlSystem1.ucParent_p = this;
                pnlSystem1.objdsConfigDefaults_p = objdsConfigDefaults_f;
                // The false first argument requests a plain add. The replicate handler passes
                // true, along with a source module.
                bool bFlag = pnlSystem1.vAddModule(false, byPanelID, iPanelType, objdsConfigDefaults_f);
                // A false result leaves the tree as it is, so a cancelled or failed add triggers
                // no rebuild.
                if (bFlag)
                {
                    UpdateTreeView();
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Opens the module editor for the selected node. It acts only on nodes at depth 3 or
        /// deeper whose tag text contains the localized module word; any other node is ignored
        /// without a message.
        /// </summary>
        private void cmiNWEditModule_Click(object sender, EventArgs e)
        {
            try
            {
                // A null selection or a null tag throws here, and the exception is caught below
                // and logged. The tag is matched against the localized string, so the test follows
                // the current UI language.
                if (mstvPanelNwConfig.SelectedNode.Level >= 3 && mstvPanelNwConfig.SelectedNode.Tag.ToString().Contains(clsLang.strGetValue(clsLang.SKSS_MODULE)))
                {
                    TreeNode tnNode = mstvPanelNwConfig.SelectedNode;
                    byte byPanelID = GetPanelID(tnNode);
                    // The module's SKID is found from the node's panel ID and module ID, and
                    // vEditModule works on that SKID.
                    int iSKID = PanelManager.currentPanel.FindDeviceSKID(byPanelID, GetModuleID(tnNode));
                    PanelType iPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(byPanelID, PanelManager.currentPanel.CurrentPanelsLoadedList);

                    pnlSystem1.ucParent_p = this;
                    pnlSystem1.objdsConfigDefaults_p = objdsConfigDefaults_f;
                    pnlSystem1.vEditModule(iSKID, byPanelID, iPanelType, objdsConfigDefaults_f);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// Adds a copy of the selected module to the same panel, seeding the add with the source
        /// module's SKID and data type. The tree is refreshed only on success.
        /// </summary>
        private void cmiNWReplicateModule_Click(object sender, EventArgs e)
        {
            try
            {
                TreeNode tnNode = mstvPanelNwConfig.SelectedNode;
                byte byPanelID = GetPanelID(tnNode);
                // The SKID found here is passed both as the source module and to fetch its data
                // type.
                int iSKID = PanelManager.currentPanel.FindDeviceSKID(byPanelID, GetModuleID(tnNode));
                PanelType iPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(byPanelID, PanelManager.currentPanel.CurrentPanelsLoadedList);

                // pnlSystem1 receives the defaults and this control through vSetConfigObject
                // before the add.
                pnlSystem1.vSetConfigObject(objdsConfigDefaults_f, this);
                // The true flag requests replication, as opposed to the plain add done by
                // cmiNWAddModule_Click.
                bool bFlag = pnlSystem1.vAddModule(true, byPanelID, iPanelType, objdsConfigDefaults_f, PanelManager.currentPanel.GetDataTypeBySKID(iSKID), iSKID);
                if (bFlag)
                {
                    UpdateTreeView();
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Remove all the VIP Points
        /// </summary>
        public bool RemoveVIPPoints()
        {
            // Delegates straight to the current panel and returns its result unchanged.
            return PanelManager.currentPanel.RemoveVIPPoints();
        }

        /// <summary>
        /// This function will fetch point type and function details to display on dialog
        /// </summary>
        public void vGetAPTTypeNFunction()
        {
            //Array: aobjArrAPTVal_p
            // 0 - Is Point Selected from 6600?
            // 1 - Type
            // 2 - Function
            // 3 - Access function
            // 4 - Latching
            // 5 - Supervised

            aobjArrAPTVal_p = new object[7];
            // Slot 0 starts false, so if no addressable row is selected the dialog receives no
            // addressable values. Slot 6 holds the ECS event number, one slot beyond those listed
            // above. A new array is built on every call, so values from an earlier selection never
            // carry over.
            aobjArrAPTVal_p[0] = false;

            // Only the first addressable row supplies the values, and the break stops the loop
            // there. For example, with rows A (conventional), B (addressable) and C (addressable),
            // the values come from B. iSKId_p is overwritten on each row visited, so after the
            // loop it holds the last SKId examined.
            for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
            {
                try
                {
                    iSKId_p = Convert.ToUInt16(dvSelRows_p[iCntRow]["SKId"]);
                    if (PanelManager.currentPanel.IsPointAddressable(iSKId_p))
                    {
                        aobjArrAPTVal_p[0] = true;
                        aobjArrAPTVal_p[1] = dvSelRows_p[iCntRow]["type"];
                        aobjArrAPTVal_p[2] = dvSelRows_p[iCntRow]["function"];
                        aobjArrAPTVal_p[3] = dvSelRows_p[iCntRow]["accFunction"];
                        aobjArrAPTVal_p[4] = dvSelRows_p[iCntRow]["fLatching"];
                        aobjArrAPTVal_p[5] = dvSelRows_p[iCntRow]["fSupervise"];
                        aobjArrAPTVal_p[6] = dvSelRows_p[iCntRow]["ECSEvtNumber"];
                        // A missing ECS event number is replaced by byte 1. This way the dialog
                        // and the later Convert.ToInt32 always see a number.
                        if (aobjArrAPTVal_p[6] == System.DBNull.Value)
                        {
                            aobjArrAPTVal_p[6] = Convert.ToByte(1);
                        }
                        break;
                    }
                }
                catch (Exception exc)
                {
                    // A row whose fields cannot be converted is logged and skipped, and the search
                    // continues with the next row.
                    clsLogger.LogMessageToFile(exc);
                }
            }
        }

        /// <summary>
        /// This function will fetch point type and function details to display on dialog
        /// </summary>
        public void vGetCPTTypeNFunction()
        {
            //Array: aobjArrCPTVal_p
            // 0 - Is Point Selected from 6600?
            // 1 - Type
            // 2 - Function
            // 3 - Access function
            // 4 - Latching
            // 5 - Supervised

            aobjArrCPTVal_p = new object[7];
            // Uses the same slot layout as the addressable array but is filled from the first
            // non-addressable row.
            aobjArrCPTVal_p[0] = false;

            for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
            {
                try
                {
                    iSKId_p = Convert.ToUInt16(dvSelRows_p[iCntRow]["SKId"]);
                    // The test is the reverse of the one in vGetAPTTypeNFunction, so between the
                    // two methods each kind of point gets its own set of values.
                    if (!PanelManager.currentPanel.IsPointAddressable(iSKId_p))
                    {
                        aobjArrCPTVal_p[0] = true;
                        aobjArrCPTVal_p[1] = dvSelRows_p[iCntRow]["type"];
                        aobjArrCPTVal_p[2] = dvSelRows_p[iCntRow]["function"];
                        aobjArrCPTVal_p[3] = dvSelRows_p[iCntRow]["accFunction"];
                        aobjArrCPTVal_p[4] = dvSelRows_p[iCntRow]["fLatching"];
                        aobjArrCPTVal_p[5] = dvSelRows_p[iCntRow]["fSupervise"];
                        aobjArrCPTVal_p[6] = dvSelRows_p[iCntRow]["ECSEvtNumber"];
                        if (aobjArrCPTVal_p[6] == System.DBNull.Value)
                        {
                            aobjArrCPTVal_p[6] = Convert.ToByte(1);
                        }
                        break;
                    }
                }
                catch (Exception exc)
                {
                    clsLogger.LogMessageToFile(exc);
                }
            }
        }

        /// <summary>
        /// To validate that points selected are Module and not the panel sensors
        /// </summary>
        public bool bIsPointAModule()
        {
            // Returns true as soon as any addressable selected row has a point number that counts
            // as a module. Non-addressable rows are not tested, and an empty selection returns
            // false.
            int iPointNumber = 0;

            for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
            {
                try
                {
                    iSKId_p = Convert.ToUInt16(dvSelRows_p[iCntRow]["SKId"]);
                    if (PanelManager.currentPanel.IsPointAddressable(iSKId_p))
                    {
                        // The module test is given the row's point number, not its SKId.
                        iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                        if (PanelManager.currentPanel.IsPointAModule(iPointNumber))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception exc)
                {
                    clsLogger.LogMessageToFile(exc);
                }
            }
            return false;
        }

        /// <summary>
        /// To validate that points selected are not the panel sensors
        /// </summary>
        public bool bIsPointASensor()
        {
            // Runs the same scan as bIsPointAModule with the sensor test in place of the module
            // test, so a single addressable sensor row is enough to return true.
            int iPointNumber = 0;

            for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
            {
                try
                {
                    iSKId_p = Convert.ToUInt16(dvSelRows_p[iCntRow]["SKId"]);
                    if (PanelManager.currentPanel.IsPointAddressable(iSKId_p))
                    {
                        iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                        if (PanelManager.currentPanel.IsPointASensor(iPointNumber))
                        {
                            return true;
                        }
                    }
                }
                catch (Exception exc)
                {
                    // A row that fails to convert is logged and skipped; the scan still checks the
                    // remaining rows.
                    clsLogger.LogMessageToFile(exc);
                }
            }
            return false;
        }

        /// <summary>
        /// Sets selected rows collection to object
        /// </summary>
        /// <param name="_dView"> Selected rows dataview</param>
        public void vSetDataView(System.Data.DataView _dView, int _iRowCnt)
        {
            // The row count is stored separately from the view. The count decides block selection
            // and zone auto-increment, while the loops run over dvSelRows_p.Count, so callers
            // should pass both from the same selection.
            try
            {
                this.dvSelRows_p = _dView;
                iSelRowCount_p = _iRowCnt;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Saves the current selection as the copy source for vAssignPointTypeNFunctionCopy. Only
        /// the view reference is kept, so a later vSetDataView that replaces dvSelRows_p leaves the
        /// copy pointing at the earlier view.
        /// </summary>
        public void vSetDataViewCopy()
        {
            try
            {
                this.dvSelRows_copy = this.dvSelRows_p;
                iSelRowCount_copy = iSelRowCount_p;
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// Runs the whole point type edit. It builds the PointType dialog for the selected panel,
        /// primes it with flags and current values, and on OK writes the result back to every
        /// selected row.
        /// </summary>
        public void vSetPointTypeNFunction()
        {
            try
            {
                frmPointType_p = new PointType(objdsConfigDefaults_f, dvSelRows_p, byteSelPanelID_p, PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList));
                frmPointType_p.vSetFlashVersion(objSharedProp_f.currentFlashVersion);
                // Selecting more than one row puts the dialog into block-selection mode.
                if (iSelRowCount_p > 1)
                {
                    frmPointType_p.bBlockSel_f = true;
                }
                // The three flags are worked out from the full selection before the value arrays
                // are filled.
                frmPointType_p.bFlashScan_f = bIsFlashScanInUse();
                frmPointType_p.bPointModule_f = bIsPointAModule();
                frmPointType_p.bPointSensor_f = bIsPointASensor();
                // Both arrays are filled before the dialog opens. Each getter overwrites iSKId_p,
                // so the iSKID handed to the dialog is where vGetCPTTypeNFunction stopped. That is
                // its first non-addressable row, or the last row it read if there is none.
                vGetAPTTypeNFunction();
                vGetCPTTypeNFunction();
                frmPointType_p.aobjArrAPTVal_f = aobjArrAPTVal_p;
                frmPointType_p.aobjArrCPTVal_f = aobjArrCPTVal_p;
                frmPointType_p.iSKID = iSKId_p;
                frmPointType_p.dvSelRows_p = dvSelRows_p;

                // Cancel leaves the points unchanged. On OK the edited arrays are read back before
                // Dispose and are then applied by vAssignPointTypeNFunction.
                if (frmPointType_p.ShowDialog() == DialogResult.OK)
                {
                    aobjArrAPTVal_p = frmPointType_p.aobjArrAPTVal_f;
                    aobjArrCPTVal_p = frmPointType_p.aobjArrCPTVal_f;

                    frmPointType_p.Dispose();
                    vAssignPointTypeNFunction();
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }

        /// <summary>
        /// This function will assign type and functions to rows in 6600
        /// </summary>
        public void vAssignPointTypeNFunction()
        {
            // Applies the edited values to each selected row. Addressable points take the
            // addressable array and all other points take the conventional array; a kind whose
            // slot 0 is false is skipped entirely.
            int iPointNumber = 0;
            int iErrCnt = 0;

            try
            {
                for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
                {
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iCntRow]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                    // Each kind of point uses only its own array, so a mixed selection receives
                    // two different sets of settings from a single dialog.
                    if (PanelManager.currentPanel.IsPointAddressable(iSKId_p))
                    {
                        if (Convert.ToBoolean(aobjArrAPTVal_p[0]))
                        {
                            try
                            {
                                // Only false returns add to iErrCnt. An exception is logged
                                // without being counted, and the loop moves on to the next row.
                                if (!PanelManager.currentPanel.AssignPointTypeNFunctionSelections(
                                    iSKId_p,
                                    iPointNumber,
                                    Convert.ToInt32(aobjArrAPTVal_p[1]),
                                    Convert.ToInt32(aobjArrAPTVal_p[2]),
                                    Convert.ToInt32(aobjArrAPTVal_p[3]),
                                    Convert.ToBoolean(aobjArrAPTVal_p[4]),
                                    Convert.ToBoolean(aobjArrAPTVal_p[5]),
                                    Convert.ToInt32(aobjArrAPTVal_p[6]),
                                    PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList)))
                                    iErrCnt++;
                            }
                            catch (Exception exc)
                            {
                                clsLogger.LogMessageToFile(exc);
                            }
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(aobjArrCPTVal_p[0]))
                        {
                            try
                            {
                                if (!PanelManager.currentPanel.AssignPointTypeNFunctionSelections(
                                    iSKId_p,
                                    iPointNumber,
                                    Convert.ToInt32(aobjArrCPTVal_p[1]),
                                    Convert.ToInt32(aobjArrCPTVal_p[2]),
                                    Convert.ToInt32(aobjArrCPTVal_p[3]),
                                    Convert.ToBoolean(aobjArrCPTVal_p[4]),
                                    Convert.ToBoolean(aobjArrCPTVal_p[5]),
                                    Convert.ToInt32(aobjArrCPTVal_p[6]),
                                    PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList)))
                                    iErrCnt++;
                            }
                            catch (Exception exc)
                            {
                                clsLogger.LogMessageToFile(exc);
                            }
                        }
                    }
                }

                // A single summary message reports the count through the %s token; for example, if
                // 2 of 5 rows are rejected, it shows 2.
                if (iErrCnt > 0)
                {
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_POINTSASSERROR).Replace("%s", iErrCnt.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNPOINTS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        
        /// <summary>
        /// This function will assign type and functions to rows in 6600
        /// </summary>
        public void vAssignPointTypeNFunctionCopy()
        {
            // Pastes the type, function, flags, group and zone of the rows saved by
            // vSetDataViewCopy onto the current selection. A single saved row is pasted onto every
            // selected row. Otherwise row i of the selection takes row i of the saved view, and
            // selected rows beyond its end are left alone.
            int iPointNumber = 0;
            int iErrCnt = 0;

            try
            {
                int iPointNumberCopy = 0;
                int copyType = 0, copyFunction = 0, copyAccFunction = 0, copyECSEvtNumber = 0, selsystemIndex = 0, selZone = 0;
                bool copyfLatching = false, copyfSupervise = false, copyfSilencing = false, copyfSounderVol = false,
                    copyfSingleStat = false, copyfMultiStat = false;

                // With exactly one saved row, its values are read once before the loop. A DBNull
                // group (opg) or zone becomes 0.
                if (dvSelRows_copy.Count == 1)
                {
                    iPointNumberCopy = Convert.ToInt32(dvSelRows_copy[0]["number"]);
                    copyType = Convert.ToInt32(dvSelRows_copy[0]["type"]);
                    copyFunction = Convert.ToInt32(dvSelRows_copy[0]["function"]);
                    copyAccFunction = Convert.ToInt32(dvSelRows_copy[0]["accFunction"]);
                    copyfLatching = Convert.ToBoolean(dvSelRows_copy[0]["fLatching"]);
                    copyfSupervise = Convert.ToBoolean(dvSelRows_copy[0]["fSupervise"]);
                    selsystemIndex = System.DBNull.Value.Equals(dvSelRows_copy[0]["opg"]) ? 0 : Convert.ToInt32(dvSelRows_copy[0]["opg"]);
                    selZone = System.DBNull.Value.Equals(dvSelRows_copy[0]["zone"]) ? 0 : Convert.ToInt32(dvSelRows_copy[0]["zone"]);
                    copyfSingleStat = Convert.ToBoolean(dvSelRows_copy[0]["fSingleStat"]);
                    copyfMultiStat = Convert.ToBoolean(dvSelRows_copy[0]["fMultiStat"]);
                    copyfSilencing = Convert.ToBoolean(dvSelRows_copy[0]["fSilencing"]);
                    copyfSounderVol = Convert.ToBoolean(dvSelRows_copy[0]["fSounderVol"]);
                }

                for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
                {
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iCntRow]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);

                    // The values for the row-by-row case start at their defaults on each pass and
                    // are filled in only while a saved row exists at the same position.
                    int iPointNumberCopyAll = 0;
                    int copyTypeAll = 0, copyFunctionAll = 0, copyAccFunctionAll = 0, copyECSEvtNumberAll = 0, selsystemIndexAll = 0, selZoneAll = 0;
                    bool copyfLatchingAll = false, copyfSuperviseAll = false, copyfSilencingAll = false, copyfSounderVolAll = false,
                        copyfSingleStatAll = false, copyfMultiStatAll = false;
                    if (iCntRow < dvSelRows_copy.Count)
                    {
                        iPointNumberCopyAll = Convert.ToInt32(dvSelRows_copy[iCntRow]["number"]);
                        copyTypeAll = Convert.ToInt32(dvSelRows_copy[iCntRow]["type"]);
                        copyFunctionAll = Convert.ToInt32(dvSelRows_copy[iCntRow]["function"]);
                        copyAccFunctionAll = Convert.ToInt32(dvSelRows_copy[iCntRow]["accFunction"]);
                        copyfLatchingAll = Convert.ToBoolean(dvSelRows_copy[iCntRow]["fLatching"]);
                        copyfSuperviseAll = Convert.ToBoolean(dvSelRows_copy[iCntRow]["fSupervise"]);
                        selsystemIndexAll = System.DBNull.Value.Equals(dvSelRows_copy[iCntRow]["opg"]) ? 0 : Convert.ToInt32(dvSelRows_copy[iCntRow]["opg"]);
                        selZoneAll = System.DBNull.Value.Equals(dvSelRows_copy[iCntRow]["zone"]) ? 0 : Convert.ToInt32(dvSelRows_copy[iCntRow]["zone"]);
                        copyfSingleStatAll = Convert.ToBoolean(dvSelRows_copy[iCntRow]["fSingleStat"]);
                        copyfMultiStatAll = Convert.ToBoolean(dvSelRows_copy[iCntRow]["fMultiStat"]);
                        copyfSilencingAll = Convert.ToBoolean(dvSelRows_copy[iCntRow]["fSilencing"]);
                        copyfSounderVolAll = Convert.ToBoolean(dvSelRows_copy[iCntRow]["fSounderVol"]);
                    }

                    // Addressable targets are pasted only when they match the source in module
                    // status or in sensor status.
                    if (PanelManager.currentPanel.IsPointAddressable(iSKId_p))
                    {
                        if (dvSelRows_copy.Count == 1)
                        {
                            // Either match is enough. For example, a non-module target pasted from
                            // a module source still passes when neither point is a sensor.
                            if ((PanelManager.currentPanel.IsPointAModule(iPointNumber) == PanelManager.currentPanel.IsPointAModule(iPointNumberCopy) || PanelManager.currentPanel.IsPointASensor(iPointNumber) == PanelManager.currentPanel.IsPointASensor(iPointNumberCopy)))
                            {
                                // A DBNull ECS event number becomes 1, the same default the
                                // getters use.
                                copyECSEvtNumber = System.DBNull.Value.Equals(dvSelRows_copy[0]["ECSEvtNumber"]) ? 1 : Convert.ToInt32(dvSelRows_copy[0]["ECSEvtNumber"]);

                                if (!PanelManager.currentPanel.AssignPointTypeNFunctionSelectionsForCopyPaste(
                                    iSKId_p,
                                    iPointNumber,
                                    copyType,
                                    copyFunction,
                                    copyAccFunction,
                                    copyfLatching,
                                    copyfSupervise,
                                    copyECSEvtNumber,
                                    selsystemIndex,
                                    selZone,
                                    copyfSingleStat,
                                    copyfMultiStat,
                                    copyfSilencing,
                                    PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList),
                                    copyfSounderVol
                                    ))
                                    iErrCnt++;
                            }
                        }
                        else
                        {
                            // The iCntRow bound stops selected rows beyond the end of the saved
                            // view from being pasted.
                            if (iCntRow < dvSelRows_copy.Count && (PanelManager.currentPanel.IsPointAModule(iPointNumber) == PanelManager.currentPanel.IsPointAModule(iPointNumberCopyAll) || PanelManager.currentPanel.IsPointASensor(iPointNumber) == PanelManager.currentPanel.IsPointASensor(iPointNumberCopyAll)))
                            {
                                copyECSEvtNumberAll = System.DBNull.Value.Equals(dvSelRows_copy[iCntRow]["ECSEvtNumber"]) ? 1 : Convert.ToInt32(dvSelRows_copy[iCntRow]["ECSEvtNumber"]);

                                if (!PanelManager.currentPanel.AssignPointTypeNFunctionSelectionsForCopyPaste(
                                    iSKId_p,
                                    iPointNumber,
                                    copyTypeAll,
                                    copyFunctionAll,
                                    copyAccFunctionAll,
                                    copyfLatchingAll,
                                    copyfSuperviseAll,
                                    copyECSEvtNumberAll,
                                    selsystemIndexAll,
                                    selZoneAll,
                                    copyfSingleStatAll,
                                    copyfMultiStatAll,
                                    copyfSilencingAll,
                                    PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList),
                                    copyfSounderVolAll
                                    ))
                                    iErrCnt++;
                            }
                        }
                    }
                    else
                    {
                        // Non-addressable targets are compared by relay type, using the SKId and
                        // point number of both the target and the source row.
                        if (dvSelRows_copy.Count == 1)
                        {
                            int keys = Convert.ToInt32(dvSelRows_copy[0]["SKId"]);
                            // The check passes when both points are relay type or when neither is.
                            if (PanelManager.currentPanel.IsPointRelayType(iSKId_p, iPointNumber) == PanelManager.currentPanel.IsPointRelayType(keys, iPointNumberCopy) || (!PanelManager.currentPanel.IsPointRelayType(iSKId_p, iPointNumber) && !PanelManager.currentPanel.IsPointRelayType(keys, iPointNumberCopy)))
                            {
                                copyECSEvtNumber = System.DBNull.Value.Equals(dvSelRows_copy[0]["ECSEvtNumber"]) ? 1 : Convert.ToInt32(dvSelRows_copy[0]["ECSEvtNumber"]);

                                if (!PanelManager.currentPanel.AssignPointTypeNFunctionSelectionsForCopyPaste(
                                    iSKId_p,
                                    iPointNumber,
                                    copyType,
                                    copyFunction,
                                    copyAccFunction,
                                    copyfLatching,
                                    copyfSupervise,
                                    copyECSEvtNumber,
                                    selsystemIndex,
                                    selZone,
                                    copyfSingleStat,
                                    copyfMultiStat,
                                    copyfSilencing,
                                    PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList),
                                    copyfSounderVol
                                    ))
                                    iErrCnt++;
                            }
                        }
                        else
                        {
                            // Only targets that have a saved row at the same position are
                            // considered.
                            if (iCntRow < dvSelRows_copy.Count)
                            {
                                int keys = Convert.ToInt32(dvSelRows_copy[iCntRow]["SKId"]);
                                if (PanelManager.currentPanel.IsPointRelayType(iSKId_p, iPointNumber) == PanelManager.currentPanel.IsPointRelayType(keys, iPointNumberCopyAll) || (!PanelManager.currentPanel.IsPointRelayType(iSKId_p, iPointNumber) && !PanelManager.currentPanel.IsPointRelayType(keys, iPointNumberCopyAll)))
                                {
                                    copyECSEvtNumberAll = System.DBNull.Value.Equals(dvSelRows_copy[iCntRow]["ECSEvtNumber"]) ? 1 : Convert.ToInt32(dvSelRows_copy[iCntRow]["ECSEvtNumber"]);

                                    if (!PanelManager.currentPanel.AssignPointTypeNFunctionSelectionsForCopyPaste(
                                        iSKId_p,
                                        iPointNumber,
                                        copyTypeAll,
                                        copyFunctionAll,
                                        copyAccFunctionAll,
                                        copyfLatchingAll,
                                        copyfSuperviseAll,
                                        copyECSEvtNumberAll,
                                        selsystemIndexAll,
                                        selZoneAll,
                                        copyfSingleStatAll,
                                        copyfMultiStatAll,
                                        copyfSilencingAll,
                                        PanelManager.currentPanel.GetCurrentSelectedPanelType(byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList),
                                        copyfSounderVolAll
                                        ))
                                        iErrCnt++;
                                }
                            }
                        }
                    }
                }

                // Rejections from all four paste branches are added into one count and reported in
                // one message.
                if (iErrCnt > 0)
                {
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_POINTSASSERROR).Replace("%s", iErrCnt.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNPOINTS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function will fetch point zone ID to display on dialog
        /// </summary>
        public int iGetPointZoneID()
        {
            // Starts at the zone minimum and is replaced by the first selected row's zone. An
            // empty selection or a DBNull zone throws inside the try; the exception is logged and
            // the minimum is returned.
            int iZoneID = Convert.ToUInt16(eMinMaxMiscConstants.eUMZMinVal);
            try
            {
                iZoneID = Convert.ToUInt16(dvSelRows_p[0]["zone"]);
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
            return iZoneID;
        }

        /// <summary>
        /// Function sets zone id assignment
        /// </summary>
        /// <param name="_iEnterVal">Entered zone address value</param>
        public void vSetPointZoneID(int _iEnterVal)
        {
            // Local
            bool bAutoincre = false;
            // When _iEnterVal is -1, no value was passed in, so the dialog is filled from the
            // first selected row's zone instead.
            try
            {
                if (bCanAssignPointZoneID())
                {
                    int iZoneID = 0;
                    int iPointNumber = 0;
                    int iFirstZoneID = 0;
                    // Auto-increment is proposed only for multi-row selections, but the value the
                    // dialog returns replaces this starting choice.
                    if (iSelRowCount_p > 1)
                    {
                        bAutoincre = true;
                    }

                    int iNoOfZoneRGroup = 0;
                    frmAddNewZone_p = new frmAddNewZoneRGroup("PointZone", bAutoincre, byteSelPanelID_p, PanelManager.currentPanel.CurrentPanelsLoadedList);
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
                        iZoneID = frmAddNewZone_p.iZRGID_f;
                        bAutoincre = frmAddNewZone_p.bAutoIncre_f;
                        iNoOfZoneRGroup = frmAddNewZone_p.iNoOfZoneRGroup_f;
                        frmAddNewZone_p.Dispose();
                        iFirstZoneID = iZoneID;
                        // Only the starting zone is checked here; the zones reached by
                        // auto-increment are checked inside the loop.
                        if (PanelManager.currentPanel.ZoneExists(iZoneID, byteSelPanelID_p))
                        {
                            iPointNumber = 0;
                            if (bAutoincre)
                            {
                                // Autoincre
                                for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
                                {
                                    iSKId_p = Convert.ToInt32(dvSelRows_p[iCntRow]["SKId"]);
                                    iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                                    // iFirstZoneID is set to the zone about to be assigned, so
                                    // when a step lands on a missing zone the next row falls back
                                    // to the last zone that existed. For example, with start 5,
                                    // step 2, three rows and no zone 9, the rows get 5, 7 and 7.
                                    iFirstZoneID = iZoneID;
                                    PanelManager.currentPanel.AssignPointZone(iSKId_p, iPointNumber, iZoneID);
                                    // The step size is the count returned by the dialog.
                                    iZoneID = iZoneID + iNoOfZoneRGroup;
                                    if (!PanelManager.currentPanel.ZoneExists(iZoneID, byteSelPanelID_p))
                                    {
                                        iZoneID = iFirstZoneID;
                                    }
                                }
                            }
                            else if (!bAutoincre)
                            {
                                // Not Autoincre
                                try
                                {
                                    // Without auto-increment every row gets the same zone. An
                                    // exception stops the remaining rows and is logged here, and
                                    // rows already done keep their new zone.
                                    for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
                                    {
                                        iSKId_p = Convert.ToInt32(dvSelRows_p[iCntRow]["SKId"]);
                                        iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                                        PanelManager.currentPanel.AssignPointZone(iSKId_p, iPointNumber, iZoneID);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    clsLogger.LogMessageToFile(exc);
                                }
                            }
                        }
                        else
                        {
                            // The %s token shows the zone number that was not found on the
                            // selected panel.
                            System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOZONE).Replace("%s", iZoneID.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Shown when none of the selected points can take a zone.
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOASSIGNZONE), clsLang.strGetValue(clsLang.SKSS_ASSIGNZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }


        /// <summary>
        /// Function sets zone id assignment
        /// </summary>
        public void vSetPointZoneIDForDragDrop(int iZoneID)
        {
            // The drag-and-drop path runs the same checks as vSetPointZoneID without a dialog.
            // Every selected row gets the dropped zone, with no auto-increment.
            try
            {
                if (bCanAssignPointZoneID())
                {
                    if (PanelManager.currentPanel.ZoneExists(iZoneID, byteSelPanelID_p))
                    {
                        int iPointNumber = 0;
                        // An exception stops the remaining rows; rows already processed keep their
                        // new zone.
                        try
                        {
                            for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
                            {
                                iSKId_p = Convert.ToInt32(dvSelRows_p[iCntRow]["SKId"]);
                                iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                                PanelManager.currentPanel.AssignPointZone(iSKId_p, iPointNumber, iZoneID);
                            }
                        }
                        catch (Exception exc)
                        {
                            clsLogger.LogMessageToFile(exc);
                        }

                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOZONE).Replace("%s", iZoneID.ToString()), clsLang.strGetValue(clsLang.SKSS_ASSIGNZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOASSIGNZONE), clsLang.strGetValue(clsLang.SKSS_ASSIGNZONE), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
        }
        /// <summary>
        /// This function will check whether zone id may be assigned or not
        /// </summary>
        public bool bCanAssignPointZoneID()
        {
            // Returns true if at least one selected row may take a zone. Rows that fail to convert
            // are logged and skipped, an empty selection returns false, and iSKId_p is left at the
            // last row checked.
            int iPointNumber = 0;

            for (int iCntRow = 0; iCntRow < dvSelRows_p.Count; iCntRow++)
            {
                try
                {
                    iSKId_p = Convert.ToInt32(dvSelRows_p[iCntRow]["SKId"]);
                    iPointNumber = Convert.ToInt32(dvSelRows_p[iCntRow]["number"]);
                    if (PanelManager.currentPanel.CanAssignZone(iSKId_p, iPointNumber))
                    {
                        return true;
                    }
                }
                catch (Exception exc)
                {
                    clsLogger.LogMessageToFile(exc);
                }
            }
            return false;
        }



        /// <summary>
        /// This function will fetch point group ID to display on dialog
        /// </summary>
        public int iGetPointGroupID()
        {
            // Uses the same fallback as iGetPointZoneID: the group minimum is returned when there
            // is no first row or its opg value is DBNull.
            int iGroupID = Convert.ToUInt16(eMinMaxMiscConstants.eUMGMinVal);
            try
            {
                iGroupID = Convert.ToUInt16(dvSelRows_p[0]["opg"]);
            }
            catch (Exception exc)
            {
                clsLogger.LogMessageToFile(exc);
            }
            return iGroupID;
        }
    }
}
