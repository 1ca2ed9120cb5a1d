/*
 * Validates, saves, merges and cloud-syncs panel network configurations held in the current
 * panel's DataSet. Saving runs a chain of checks: firmware and flash version, voice output groups,
 * keypad site columns and configuration details, then IP addresses and the network audit. Only
 * after all of these does it write the file, after which the caller can record auto-sync details
 * and start a background upload. Combining reads a second configuration file, checks its flash
 * version, panel and site limits and panel-type family, then copies each site and panel into the
 * current configuration, renumbering any that clash. All of it works on the shared
 * PanelManager.currentPanel and the mstvPanelNwConfig tree.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PanelInterface;
using BrasaNo;
using MideMex;
using System.Data;
using SyreLix.Ui.Classes;
using SyreLix.Shared;
using System.Threading.Tasks;
using SyreLix.Utility;
using System.Xml.Serialization;
using System.IO;
using SyreLix.Lang;
using System.Text.RegularExpressions;
using SyreLix.Ui.Auth_Management;
using PanelType = BrasaNo.DsConfig.PanelType;

namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Stores the current file and folder on the selected auto-sync record and inserts or
        /// updates it, then starts a background upload if auto-sync is on and the user is logged in
        /// and licensed. Solidus and XLS brands skip all of this, including the record update.
        /// </summary>
        private void UpdateAutoSyncDetails()
        {
            try
            {
                // Only the two listed brands break out at once; every other brand goes through the
                // record update and sync path.
                switch (PanelManager.currentPanel.GetBrandTypeFromConfig())
                {
                    case clsSharedProp.eSKSSBrands.eSolidus:
                    case clsSharedProp.eSKSSBrands.eXLS:
                        break;
                    default:
                        selectedAutoSyncCustomerDetails.FilePath = strFileName_p;
                        selectedAutoSyncCustomerDetails.FolderPath = strPathName_p;
                        AutoSyncProjectManager autoSyncProjectManager = new AutoSyncProjectManager();
                        // Upsert keyed on file and folder path, so saving the same file twice
                        // updates one record rather than adding a second.
                        if (autoSyncProjectManager.CheckFileDetailsExist(selectedAutoSyncCustomerDetails.FilePath, selectedAutoSyncCustomerDetails.FolderPath))
                        {
                            autoSyncProjectManager.UpdateAutoSyncProjectDetails(selectedAutoSyncCustomerDetails);
                        }
                        else
                        {
                            autoSyncProjectManager.AddNewAutoSyncProjectDetails(selectedAutoSyncCustomerDetails);
                        }

                        // The record is written whether or not auto-sync is enabled; only the
                        // upload depends on the flag.
                        if (selectedAutoSyncCustomerDetails.IsAutoSync)
                        {

                            // Computed before the login check but only used in the license branch;
                            // both the user permission flag and this training validity must hold.
                            bool IntegrationValidityCheck = UILayerUtility.GetIsValidTraining(UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel));
                            if (!UILayerUtility.IsUserLoggedIn())
                            {
                                MessageBox.Show("Please login first to do Auto Sync in CLSS.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (!PersistentVariables.Instance.IsUserAllowedForProjectSync || !IntegrationValidityCheck)
                            {
                                MessageBox.Show("You don't have valid license to do auto sync on CLSS. Please contact your Admin.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // A new upload starts only when there is no earlier task or the
                                // earlier one is not in the Running state, so repeated saves do
                                // not start overlapping uploads while one is running.
                                if (autoSyncTask == null || (autoSyncTask != null && autoSyncTask.Status != TaskStatus.Running))
                                {
                                    autoSyncTask = Task.Factory.StartNew(() =>
                                    {
                                        StartAutoSync(autoSyncProjectManager);
                                    });
                                }
                            }
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the exception message, and the user sees
                // nothing for failures here.
                clsLogger.LogMessageToFile(nameof(uc6820), nameof(UpdateAutoSyncDetails), "Error :"+ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on a thread-pool task started by UpdateAutoSyncDetails. It uploads the project only
        /// when the selected customer, site and building exist, and reports status through
        /// displayAutoSyncStatus before and after.
        /// </summary>
        private void StartAutoSync(AutoSyncProjectManager autoSyncProjectManager)
        {
            try
            {
                if (PersistentVariables.Instance.IsCSBExistswithName(selectedAutoSyncCustomerDetails.Customer, selectedAutoSyncCustomerDetails.Site, selectedAutoSyncCustomerDetails.Building))
                {
                    // The status is first shown as AutoSync_No, so a failed or slow upload leaves
                    // the display in the not-synced state.
                    string val = AutoSync_No;
                    displayAutoSyncStatus?.Invoke(val);
                    AutoSyncConfigToCLSS autoSyncConfigToCLSS = new AutoSyncConfigToCLSS();

                    Task<bool> isUploadSuccess = autoSyncConfigToCLSS.CLSSProjectUpload(selectedAutoSyncCustomerDetails.FolderPath, selectedAutoSyncCustomerDetails.FilePath,
                        selectedAutoSyncCustomerDetails.SiteId, selectedAutoSyncCustomerDetails.BuildingId);

                    // Blocks this background thread until the upload finishes; an exception inside
                    // the upload surfaces here as an AggregateException and lands in the catch
                    // below.
                    isUploadSuccess.Wait();

                    if (isUploadSuccess.Result)
                    {
                        val = AutoSync_Yes;
                        displayAutoSyncStatus?.Invoke(val);
                        // The synced value is persisted against the file and folder only on
                        // success; a failed upload leaves the stored record unchanged.
                        autoSyncProjectManager.UpdateAutoSyncToCLSS(selectedAutoSyncCustomerDetails.FilePath, selectedAutoSyncCustomerDetails.FolderPath, val);
                    }
                    else
                    {
                        clsLogger.LogMessageToFile(nameof(uc6820), nameof(StartAutoSync), "Auto Sync Failed.");
                        MessageBox.Show("Auto Sync failed due to some error.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // A missing customer, site or building aborts before any upload and before the
                    // status display is touched.
                    clsLogger.LogMessageToFile(nameof(uc6820), nameof(StartAutoSync), "Customer or site or building details does not exist.");
                    MessageBox.Show("Customer or site or building details does not exist for Auto Sync.\nPlease select proper Customer,Site and Building to do Auto Sync.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(nameof(uc6820), nameof(StartAutoSync), "Error: "+ex.StackTrace);
            }
        }

        /// <summary>
        /// Returns true only when every check passes, the user accepts any warnings and the file is
        /// written through vSaveFile with the given save type. Any false return means nothing was
        /// saved by this method, though the keypad check may already have saved a repaired file.
        /// </summary>
        public bool vSaveChanges(byte _byteSaveType)
        {
            string strTotalMsg = string.Empty;
            // Runs first and unconditionally, so its own prompts or side effects happen even when
            // the version check later fails.
            bool isConfigurationSaved = CheckForInvalidCOFireZoneDetCharacteristics();
            bool isVoiceOutputGroupCloseTogether = true;

            bool isflashVersionSupportedByTool = CheckforFlashAndFirmwareVersion();
            if (!isflashVersionSupportedByTool)
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_VERION_NO),
                    clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The voice output group check is skipped for unsupported versions, and the flag keeps
            // its default true, so the version flag alone decides the outcome.
            if (isflashVersionSupportedByTool)
            {
                isVoiceOutputGroupCloseTogether = CheckForInvalidVoiceOutputGroups();
            }
            // The first three flags are combined with non-short-circuit &, but && follows, so the
            // keypad check and bSaveConfigurationDetails run only when all earlier checks are
            // true, in that order.
            if (isConfigurationSaved & isflashVersionSupportedByTool & isVoiceOutputGroupCloseTogether && CheckforInvalidKeyPadSiteEntries() && bSaveConfigurationDetails())
            {

                // Invalid IP addresses are only a warning: strTotalMsg holds the combined text,
                // and only a No answer cancels the save.
                if (!CheckforInvalidIPAddress(out strTotalMsg))
                {

                    if (DialogResult.No == MessageBox.Show(strTotalMsg, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return false;
                    }
                }

                // The audit result is stored in eAuditStatus_p before the optional prompt, so a
                // failed audit is recorded even when the user goes on to save.
                if (PanelManager.currentPanel.OLDDSCONFIG.AuditNetwork() == false)
                {
                    eAuditStatus_p = clsSharedProp.eAuditStatus.AUDIT_FAILED;
                    if (DialogResult.No == MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILEDSAVE),
                                        clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return false;
                    }
                }
                else
                {
                    eAuditStatus_p = clsSharedProp.eAuditStatus.AUDIT_PASSED;
                }
                vSaveFile(_byteSaveType);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Merges the configuration file at _sAccntFileName into the current network. Each incoming
        /// site and panel keeps its number unless that number is taken, in which case the first
        /// free number is used. Tree nodes and site-level properties are added as it goes. Errors
        /// are logged and the cursor is reset.
        /// </summary>
        public void CombineNetwork(string _sAccntFileName)
        {

            try
            {
                // Maps each renumbered panel's new id to its id in the incoming file. For example,
                // an incoming panel 1 that clashes and becomes 6 is stored as 6 to 1, and the
                // dialer step after the loop uses it.
                Dictionary<int, int> dialerAssignments = new Dictionary<int, int>();

                PanelInterface.Panel dsConfiguration_combine = new PanelInterface.Panel();
                // The header is cleared before ReadXml so the flash version compared next comes
                // from the loaded file.
                dsConfiguration_combine.ClearFlashHeader();
                dsConfiguration_combine.OLDDSCONFIG.ReadXml(_sAccntFileName);

                // Both files must carry the same flash version; a mismatch stops the merge before
                // anything is changed.
                if (dsConfiguration_combine.GetFlashVersion() != InitialConfiguration.GetFlashVersion())
                {
                    MessageBox.Show("Invalid Config File", "Combine Network", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Limits are checked on the sums. For example, 3 current panels plus 2 incoming
                // against a maximum of 4 is refused, and the %s in the message is replaced by the
                // maximum.
                if (PanelManager.currentPanel.GetNumberOfPanels() + dsConfiguration_combine.GetNumberOfPanels() > PanelManager.currentPanel.GetMaximumPanelsAllowed())
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXPANELS).Replace("%s", PanelManager.currentPanel.GetMaximumPanelsAllowed().ToString()), clsLang.strGetValue(clsLang.SKSS_COMBINENETWORK), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (PanelManager.currentPanel.GetNumberOfSites() + dsConfiguration_combine.GetNumberOfSites() > PanelManager.currentPanel.GetMaximumSitesAllowed())
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_MAXSITES).Replace("%s", PanelManager.currentPanel.GetMaximumSitesAllowed().ToString()), clsLang.strGetValue(clsLang.SKSS_COMBINENETWORK), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // CheckInValidCombination returns true for an incompatible pair and has
                    // already shown its message, so the merge returns here with nothing changed.
                    if (CheckInValidCombination(dsConfiguration_combine)) return;


                    this.Cursor = Cursors.WaitCursor;

                    // Sites are processed one at a time, and the free-ID lookups see the sites and
                    // panels added in earlier iterations.
                    foreach (int siteId in dsConfiguration_combine.GetSites())
                    {

                        TreeNode siteNode = new TreeNode();

                        byte siteNumber;
                        // A clashing site id is replaced by the first free site ID; otherwise the
                        // incoming id is kept, cast to byte.
                        if (PanelManager.currentPanel.IsSiteIdPresent(siteId))
                            siteNumber = (byte)PanelManager.currentPanel.GetFirstAvailableSiteID();
                        else
                            siteNumber = (byte)siteId;


                        DataRow dr_Site = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkSite"].NewRow();


                        // Default-looking names starting with "Site" are rebuilt from the
                        // localized site word and the new number. For example, an incoming "Site
                        // 2" placed as site 5 gets the word followed by " 5", so the name matches
                        // the new number. Custom names are copied unchanged.
                        if (dsConfiguration_combine.GetSiteName(siteId).StartsWith("Site"))
                        {


                            dr_Site["name"] = (clsLang.strGetValue(clsLang.SKSS_SITE) + " " + siteNumber.ToString());

                        }
                        else
                            dr_Site["name"] = dsConfiguration_combine.GetSiteName(siteId);

                        dr_Site["siteNumber"] = siteNumber;

                        ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkSite"].Rows.Add(dr_Site);

                        // Mapping and ECS entries are added for the new site number before panels
                        // are placed under it.
                        PanelManager.currentPanel.AddSiteMapping(Convert.ToInt16(siteNumber));
                        PanelManager.currentPanel.AddSiteECS(Convert.ToInt16(siteNumber));

                        siteNode.Text = vFormatText(Convert.ToInt32(siteNumber), Convert.ToString(dr_Site["name"]), false);
                        siteNode.Name = siteNumber.ToString();
                        // The tag "Site N" is also the key used in htTreeCheckState_p below, so
                        // the two must stay in the same format.
                        siteNode.Tag = "Site " + siteNumber.ToString();
                        siteNode.ImageIndex = (int)clsCommon.eTreeViewImageNumber.SiteImagenew;
                        mstvPanelNwConfig.Nodes[0].Nodes.Add(siteNode);

                        // The new site node is selected before vAddNodesUnderSite and vAddPanel
                        // run.
                        mstvPanelNwConfig.SelectedNode = siteNode;

                        vAddNodesUnderSite(siteNode, siteNumber.ToString(), false);

                        int[] arrPanels = dsConfiguration_combine.GetPanelsInSite(siteId);


                        for (int k = 0; k < arrPanels.Length; k++)
                        {

                            byte Panelnumber; //panelId


                            // Same renumbering rule as sites. Only clashing panels are recorded in
                            // dialerAssignments, and a new id that is already a key would make Add
                            // throw, which the outer catch logs.
                            if (PanelManager.currentPanel.IsPanelIdPresent(arrPanels[k]))
                            {
                                Panelnumber = PanelManager.currentPanel.GetFirstAvaialblePanelID();
                                dialerAssignments.Add(Panelnumber, arrPanels[k]);
                            }
                            else
                                Panelnumber = (byte)arrPanels[k];


                            // vAddPanel receives both the new number and the original number, so
                            // it can read the panel's data from the incoming configuration by its
                            // old id.
                            vAddPanel(Panelnumber, (byte)arrPanels[k], siteNumber, siteNode, dsConfiguration_combine);



                            string strPanelName = dsConfiguration_combine.GetPanelName(arrPanels[k]);

                            // Names beginning with "Panel" are left to the default naming for the
                            // new number; any other name is copied to the renumbered panel.
                            if (!strPanelName.StartsWith("Panel"))
                                PanelManager.currentPanel.SetPanelName(Panelnumber, strPanelName);


                        }

                        // The site is added as checked unless its tag is already tracked.
                        if (!htTreeCheckState_p.ContainsKey(siteNode.Tag.ToString()))
                        {
                            htTreeCheckState_p.Add(siteNode.Tag.ToString(), true);//initial value will be true always as it is selected when opening file
                        }

                        // These copies read from the incoming site id and write to the new site
                        // number, so renumbered sites keep their background music, events, names,
                        // options and voice settings.
                        PanelManager.currentPanel.CopyBackgroundMusicProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                        PanelManager.currentPanel.CopyComEventsProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                        PanelManager.currentPanel.CopyECSNamesProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                        PanelManager.currentPanel.CopySiteOptionsFlashProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                        PanelManager.currentPanel.CopyStatusNamesProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                        PanelManager.currentPanel.CopyVoiceCommandStructureProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                        PanelManager.currentPanel.CopyVoicePriorityProperties(siteNumber, siteId, dsConfiguration_combine.OLDDSCONFIG);
                    }
                }

                // Runs after all panels exist, so every remapped panel sees the complete
                // old-to-new map. This also runs, with an empty map, after a limit error.
                foreach (KeyValuePair<int, int> item in dialerAssignments)
                {
                    PanelManager.currentPanel.ChangeDialerAssignmentForCombine((byte)item.Key, dialerAssignments);
                }
                // Selects the first child of the first site under the root, which assumes the tree
                // has at least one site with a child node.
                mstvPanelNwConfig.SelectedNode = mstvPanelNwConfig.Nodes[0].FirstNode.FirstNode;
                this.Cursor = Cursors.Default;
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns true when the current and incoming networks are of incompatible panel families,
        /// after showing an error; false means the merge may proceed. The current type comes from
        /// the first NetworkMember's panelId and the incoming type is parsed from the first
        /// NetworkMember's panelType text.
        /// </summary>
        private bool CheckInValidCombination(PanelInterface.Panel dsConfiguration_combine)
        {
            bool isValidCombination = true;

            int originalPanelId = Convert.ToInt32(((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkMember"].Rows[0]["panelId"]);

            PanelType originalPanelType = PanelManager.currentPanel.GetCurrentSelectedPanelType(originalPanelId, PanelManager.currentPanel.CurrentPanelsLoadedList);

            // Enum.Parse accepts an enum name or a numeric string and throws on anything else; in
            // CombineNetwork that exception is caught and logged.
            PanelType combinePanelType = (PanelType)Enum.Parse(typeof(PanelType), ((DataSet)dsConfiguration_combine.OLDDSCONFIG).Tables["NetworkMember"].Rows[0]["panelType"].ToString());

            // Each case lists one family, and the incoming type must belong to the same family. A
            // current type not listed in any case leaves the flag true, so any incoming type is
            // accepted for it.
            switch (originalPanelType)
            {
                case PanelType.ePanels_780:
                case PanelType.ePanels_7720:
                case PanelType.ePanels_7815:
                case PanelType.ePanels_7820_840S:
                case PanelType.ePanels_7720SS:
                case PanelType.ePanels_Lx3000_V3:
                case PanelType.ePanels_7820ULE:
                case PanelType.ePanels_820CA:
                case PanelType.ePanels_LX5000:
                case PanelType.ePanels_Lx5000_V2:
                    switch (combinePanelType)
                    {
                        case PanelType.ePanels_780:
                        case PanelType.ePanels_7720:
                        case PanelType.ePanels_7815:
                        case PanelType.ePanels_7820_840S:
                        case PanelType.ePanels_7720SS:
                        case PanelType.ePanels_Lx3000_V3:
                        case PanelType.ePanels_7820ULE:
                        case PanelType.ePanels_820CA:
                        case PanelType.ePanels_LX5000:
                        case PanelType.ePanels_Lx5000_V2:
                            break;
                        default:
                            isValidCombination = false;
                            break;
                    }
                    break;
                case PanelType.ePanels_Lx3000_WT:
                case PanelType.ePanels_Lx3000HB_WT:
                case PanelType.ePanels_Lx3000HBL_WT:
                case PanelType.ePanels_Lx3000HBS_WT:
                    switch (combinePanelType)
                    {
                        case PanelType.ePanels_Lx3000_WT:
                        case PanelType.ePanels_Lx3000HB_WT:
                        case PanelType.ePanels_Lx3000HBL_WT:
                        case PanelType.ePanels_Lx3000HBS_WT:
                            break;
                        default:
                            isValidCombination = false;
                            break;
                    }
                    break;
                case PanelType.ePanels_7300CP:
                    // This type only combines with itself.
                    if (combinePanelType != PanelType.ePanels_7300CP) isValidCombination = false;
                    break;
                case PanelType.ePanels_7820_840:
                case PanelType.ePanels_7820:
                    switch (combinePanelType)
                    {
                        case PanelType.ePanels_7820_840:
                        case PanelType.ePanels_7820:
                            break;
                        default:
                            isValidCombination = false;
                            break;
                    }
                    break;
            }

            if (!isValidCombination)
            {
                MessageBox.Show("Networks are incompatible, please select a compatible network to combine.", "SKSS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks that each KeypadSite site column set true in any row belongs to a site in
        /// NetworkSite, and that no checked column holds null. If either fails and the user agrees,
        /// it clears the stray columns, fills nulls with false, accepts the changes and saves the
        /// file. It returns false only when the user declines.
        /// </summary>
        public bool CheckforInvalidKeyPadSiteEntries()
        {
            bool isKeyPadConfigValid = true;


            List<string> strListDefindedColumnNames = new List<string>();
            bool isColumnDeleted = false;
            // Checks columns Site1 through Site(N-1), where N is the column count. For example, 5
            // columns gives Site1 to Site4, and a missing name is skipped.
            for (int i = 0; i < ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Columns.Count - 1; i++)
            {
                string columnName = string.Format("{0}{1}", "Site", i + 1);
                if (((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Columns.Contains(columnName))
                {
                    // The first true value records the column and stops the scan, so a null is
                    // only noticed in rows before that first true value.
                    foreach (DataRow row in ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Rows)
                    {
                        if (DBNull.Value != row[columnName])
                        {
                            if(Convert.ToBoolean(row[columnName]))
                            {
                                strListDefindedColumnNames.Add(columnName);
                                break;
                            }

                        }
                        else
                        {
                            isColumnDeleted = true;
                        }
                    }
                }
            }
            List<string> strListOriginalColumnNames = new List<string>();

            // Builds the valid names from site numbers. For example, sites 1 and 3 give Site1 and
            // Site3, so a Site2 column set true would be flagged.
            foreach (DataRow siteRow in ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["NetworkSite"].Rows)
            {
                string columnName = string.Format("{0}{1}", "Site", Convert.ToInt32(siteRow["siteNumber"]));
                strListOriginalColumnNames.Add(columnName);
            }

            List<string> strListModifiedColumnNames = new List<string>();
            foreach (string track in strListDefindedColumnNames)
            {
                if (!strListOriginalColumnNames.Contains(track))
                    strListModifiedColumnNames.Add(track);
            }

            // The non-short-circuit | has the same result as || here, since both sides are plain
            // values.
            if ((strListModifiedColumnNames.Count > 0) | isColumnDeleted)
            {
                if (MessageBox.Show("There is an issue with the Keypad Site Information. Click Yes to fix this issue, save the file and proceed with the operation. "
                    + "Click No to cancel the operation.", "Issue with the Keypad Site Information",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {


                    foreach (string removeColumn in strListModifiedColumnNames)
                    {
                        if (((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Columns.Contains(removeColumn))
                        {
                            foreach (DataRow row in ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Rows)
                            {
                                // Stray columns are cleared to false rather than removed.
                                row[removeColumn] = false;
                            }
                        }
                    }


                    // Walks the same Site1 to Site(N-1) range again, so only nulls in those
                    // columns are replaced with false.
                    for (int i = 0; i < ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Columns.Count - 1; i++)
                    {
                        string columnName = string.Format("{0}{1}", "Site", i + 1);
                        if (((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Columns.Contains(columnName))
                        {
                            foreach (DataRow row in ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].Rows)
                            {
                                if (DBNull.Value == row[columnName])
                                {
                                    row[columnName] = false;
                                }
                            }
                        }
                    }
                    ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["KeypadSite"].AcceptChanges();
                    // The repaired configuration is saved here as a plain save, before the
                    // caller's own save goes on.
                    vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.SAVE));
                }
                else
                    isKeyPadConfigValid = false;
            }
            return isKeyPadConfigValid;
        }
        /// <summary>
        /// Makes sure each skid that has an AUXPOWERSYNC flash header also has a Group row numbered
        /// MAXIMUM_GROUPS_IN_SYSTEM, adding a hidden, non-voice, system-override group where one is
        /// missing. Returns whether any row was added.
        /// </summary>
        public bool FixOutputGroupForAUXPOWERSYNC()
        {
            // A deferred query over flashHeader. Rows added to Group inside the loop do not
            // disturb this enumeration.
            var uniqueSkidsFromflasHeader = from rows in ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["flashHeader"].AsEnumerable()
                                            where rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(PanelInterface.Enums.flashDataType.AUXPOWERSYNC)
                                            select (new { SKID = rows.Field<int>("Skid"), panelId = rows.Field<byte>("fhdrPid") });
            bool isDataperGroupinSkidUpdated = false;
            var maxOpgsInSystem = Convert.ToUInt16(PanelInterface.Enums.eMinMaxMiscConstants.MAXIMUM_GROUPS_IN_SYSTEM);

            foreach (var skidrow in uniqueSkidsFromflasHeader)
            {
                // Re-queried for each header, so a second header with the same skid finds the row
                // just added and does not add a duplicate.
                var grpProps = from rows in ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Group"].AsEnumerable()
                               where rows.Field<int>("skid") == skidrow.SKID
                               where rows.Field<byte>("number") == maxOpgsInSystem
                               select rows;


                if (grpProps.Count() == 0)
                {
                    DataRow drNewGroup = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Group"].NewRow();
                    drNewGroup["skid"] = skidrow.SKID;
                    drNewGroup["number"] = maxOpgsInSystem;
                    drNewGroup["voice"] = false;
                    drNewGroup["which788xSwitchLED"] = DBNull.Value;
                    // The name follows the GROUP_ pattern with the group number, and the group is
                    // hidden from view.
                    drNewGroup["nameIndex"] = 0;
                    drNewGroup["name"] = string.Format("GROUP_{0}", maxOpgsInSystem);
                    drNewGroup["systemOverride"] = true;
                    drNewGroup["useActivationCadence"] = false;
                    drNewGroup["activationCadence"] = 0;
                    drNewGroup["visible"] = false;
                    ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Group"].Rows.Add(drNewGroup);
                    isDataperGroupinSkidUpdated = true;
                }

            }
            // AcceptChanges runs only when something was added, and it marks the new rows as
            // unchanged.
            if (isDataperGroupinSkidUpdated)
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["Group"].AcceptChanges();

            return isDataperGroupinSkidUpdated;
        }


        /// <summary>
        /// Returns true when the firmware version in the first networkComputer row is a supported
        /// release and that row's flash version equals the current panel's. Any parse error or
        /// missing row is logged and gives false.
        /// </summary>
        public bool CheckforFlashAndFirmwareVersion()
        {
            bool isVersionSupportedByTools = false;
            try
            {
                DataRow rowFirmwareVersionInfo = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["networkComputer"].Rows[0];
                string firmwareVersion = rowFirmwareVersionInfo[ColumnFirmwareVersion].ToString();
                Int16 flashVersion = Convert.ToInt16(rowFirmwareVersionInfo[ColumnFlashVersion]);
                int firstNumber = 0;
                int secondNumber = 0;
                // Only the first two dotted parts are read. For example, "6.3.12" gives 6 and 3,
                // and "6" alone leaves the minor at 0. A non-numeric part makes Int32.Parse throw
                // into the catch.
                string[] splitedText = firmwareVersion.Split('.');
                for (int i = 0; i < splitedText.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            firstNumber = Int32.Parse(splitedText[0]);
                            break;
                        case 1:
                            secondNumber = Int32.Parse(splitedText[1]);
                            break;
                    }
                }

                // Supported releases are major 6 with minor 0 to 5 and major 7 with minor 0 or 1.
                // For example, 6.5 passes, while 6.6 and 7.2 fail.
                if (firstNumber == 6 && secondNumber == 0 ||
                    firstNumber == 6 && secondNumber == 1 ||
                    firstNumber == 6 && secondNumber == 2 ||
                    firstNumber == 6 && secondNumber == 3 ||
                    firstNumber == 6 && secondNumber == 4 ||
                    firstNumber == 6 && secondNumber == 5 ||
                    firstNumber == 7 && secondNumber == 0 ||
                    firstNumber == 7 && secondNumber == 1)
                {
                    isVersionSupportedByTools = true;
                }
                // A supported firmware is still refused when the stored flash version differs from
                // the current panel's.
                if (isVersionSupportedByTools && (Convert.ToInt16(rowFirmwareVersionInfo[ColumnFlashVersion]) != PanelManager.currentPanel.GetFlashVersion()))
                    isVersionSupportedByTools = false;

            }
            catch (Exception ex)
            {
                isVersionSupportedByTools = false;
                clsLogger.LogMessageToFile(ex);
            }
            return isVersionSupportedByTools;

        }
        /// <summary>
        /// Checks a firmware string and shows a warning: a format warning takes priority over an
        /// unsupported-version warning. isVersionFormatCorrect is only ever set to false here, so
        /// the caller must pass it in as true.
        /// </summary>
        private static bool CheckFirmwareVersionFormat(string firmwarestr, ref bool isVersionFormatCorrect)
        {
            bool isValidFirmwareVersion = true;
            String[] strFlashVersion = firmwarestr.ToString(CultureInfo.InvariantCulture).Split('.');
            switch (strFlashVersion.Length)
            {
                // Two-part versions are valid up to 4.2. For example, 3.9 and 4.2 pass, while 4.3
                // and 5.0 fail.
                case 2:
                    try
                    {
                        // Only a FormatException is handled here. Other parse errors, such as an
                        // OverflowException for a very large number, leave the method.
                        uint.Parse(strFlashVersion[0]);
                    }
                    catch (System.FormatException ex)
                    {
                        isVersionFormatCorrect = false;
                        isValidFirmwareVersion = false;
                        break;
                    }

                    // The pattern is anchored only at the start, so it checks for digits, a dot
                    // and digits at the beginning.
                    Regex objStdRegxNmbr = new Regex(@"(^\d+)\.(\d+)");
                    Match objMatch = objStdRegxNmbr.Match(firmwarestr);
                    if (objMatch.Success)
                    {
                        int majorVersion = Convert.ToInt32(objMatch.Groups[1].ToString());
                        if (majorVersion <= 4)
                        {
                            if (majorVersion == 4 && Convert.ToInt32(objMatch.Groups[2].ToString()) > 2)
                            {
                                isValidFirmwareVersion = false;
                            }
                        }
                        else
                        {
                            isValidFirmwareVersion = false;
                        }
                    }
                    else
                    {
                        isVersionFormatCorrect = false;
                        isValidFirmwareVersion = false;
                    }
                    break;
                case 3:
                    // Three-part versions must be all digits with dots, so "6.0.x" is a format
                    // error.
                    var regx = new Regex(@"^(\d+\.\d+\.\d+)$", RegexOptions.IgnoreCase);
                    if (!regx.IsMatch(firmwarestr))
                    {
                        isVersionFormatCorrect = false;
                        isValidFirmwareVersion = false;
                    }
                    else
                    {
                        // Only a 6.0.x release is accepted among three-part versions, and leading
                        // zeros are allowed. For example, "6.0.15" and "06.00.3" pass, while
                        // "6.1.0" fails.
                        var tfVersion = new Regex(@"^(0*6\.0+\.\d+)$", RegexOptions.IgnoreCase);
                        if (!tfVersion.IsMatch(firmwarestr))
                        {
                            isValidFirmwareVersion = false;
                        }
                    }
                    break;
                default:
                    // One part, or four or more, counts as a format error.
                    isVersionFormatCorrect = false;
                    isValidFirmwareVersion = false;
                    break;
            }
            if (!isVersionFormatCorrect)
                MessageBox.Show("The Firmware version is not in valid format.", "Firmware Version Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (!isValidFirmwareVersion)
                MessageBox.Show("The Firmware version is not supported in this version of Tools.", "Firmware Version Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            // The return value reflects support only; the format result goes back through the ref
            // parameter.
            return isValidFirmwareVersion;
        }
    }
}
