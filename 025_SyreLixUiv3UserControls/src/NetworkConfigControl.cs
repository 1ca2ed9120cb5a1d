/*
 * Loads a configuration dataset from an XML account file into dsConfiguration_f, repairs some
 * SKSS-2 content while loading, and validates and writes the dataset back when saving. The
 * two-argument vOpenAccount reads the file and, for an SKSS-2 version, removes VIP points, moves
 * matching tone selections to ANSI and drops output group 1003, rewriting and re-reading the file
 * after some of these repairs. It then records the file name, directory and full path and shows
 * the window. vSaveChanges runs its checks in a fixed order before vSaveFile writes the dataset
 * and reloads a copy into dsConfigurationInitial_p. Most steps catch exceptions and log them
 * through clsLogger instead of passing them on.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;

using SyreLix.Ui.v3.UI;
using SyreLix.Ui.v3.Forms;
using SyreLix.Lang;
using SkInteropPanelv3;

#endregion

namespace SyreLix.Ui.v3.UserControls
{
    /// <summary>
    /// This dialog is used for 6820 configuration
    /// </summary>
    public partial class NetworkConfigControl : UserControl
    {
        #region METHODS
        /// <summary>
        /// Opens an account
        /// </summary>
        /// <param name="_sAccntFileName">Account File Name</param>
        public void vOpenAccount(string _sAccntFileName, frmMain _objFrmMain)
        {
            // Any exception while reading, repairing or showing is logged, and the method returns
            // without recording the paths if it fails before that point.
            try
            {

                // 520 Hz tone removal for SKSS-2 v3.1.0.2 release alone
                string SKSS2VersionWarning = "The module(s) being configured does not support 520 Hz tones hence any 520 Hz tones shall be defaulted to ANSI.";
                
                // A new DsConfig is created on every call, so ReadXml fills an empty dataset
                // rather than merging into rows from a previously opened account.
                dsConfiguration_f = new DsConfig();

                dsConfiguration_f.ReadXml(_sAccntFileName);

                // Repairs run only when the file's version equals the SKSS2 value. Other versions
                // go straight to recording the paths.
                if (dsConfiguration_f.GetVersion() == Convert.ToInt32(SyreLix.Shared.clsBrand.ENUM_SKSS_Version.SKSS2))
                {
                    // RemoveVIPPoints decides whether the file is rewritten. The tone changes
                    // reach the file here only when VIP points were also removed; otherwise they
                    // stay in memory until a later save.
                    bool BVIPRemoved = RemoveVIPPoints();
                    bool bvNAC = UpdateTonesToANSI();
                    if (bvNAC)
                    {
                        // Shown once, however many sites had their tones changed.
                        MessageBox.Show(SKSS2VersionWarning, "SKSS-2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (BVIPRemoved)
                    {
                        // Writing and then reading into a fresh DsConfig makes the in-memory
                        // dataset exactly what is now on disk.
                        dsConfiguration_f.WriteXml(_sAccntFileName);
                        dsConfiguration_f = new DsConfig();
                        dsConfiguration_f.ReadXml(_sAccntFileName);
                    }
                }

                // The version is read again because dsConfiguration_f may have been replaced by
                // the re-read above. The repair runs whenever group 1003 exists, whether or not
                // any VIP points were removed.
                if (dsConfiguration_f.GetVersion() == Convert.ToInt32(SyreLix.Shared.clsBrand.ENUM_SKSS_Version.SKSS2) && CheckAuxPowerInOutPutGroups())
                {
                    // The user is only informed; there is no way to decline before the group is
                    // removed and the file is overwritten.
                    MessageBox.Show("Error(s) were detected in the file. The error(s) will be automatically fixed.", "SKSS-2", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FixErrorInOutputGroups();
                    dsConfiguration_f.WriteXml(_sAccntFileName);
                    dsConfiguration_f = new DsConfig();
                    dsConfiguration_f.ReadXml(_sAccntFileName);
                }

                // Example: "D:\cfg\site.xml" gives strFileName_p "site.xml" and strPathName_p
                // "D:\cfg". The tag passed next joins the full path with
                // "AccntTypeIFP2K_ExistingConfig", which vSaveFile later finds in Tag.
                strAccountName_p = _sAccntFileName;
                strFileName_p = Path.GetFileName(_sAccntFileName);
                strPathName_p = Path.GetDirectoryName(_sAccntFileName);

                /* Update title and tag */
                UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");
                // This overload passes the main form to vShowWindow; the single-argument
                // vOpenAccount calls it without one.
                vShowWindow(_objFrmMain);

            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
            }
        }

        /// <summary>
        /// Visits every NetworkSite row. A site is changed only when the dataset reports the
        /// VIP/VCM/ECS feature enabled for it and at least one of its tones matches the query.
        /// Returns true if any site changed.
        /// </summary>
        private bool UpdateTonesToANSI()
        {
            // 520 Hz tone removal for SKSS-2 v3.1.0.2 release alone
            try
            {
                // Placeholder only; each row overwrites it before use.
                int siteID = 0;
                // Stays false unless at least one site is rewritten.
                bool isNACRemoved = false;
                string nSiteNumber = "SiteNumber";
                foreach (DataRow dr in dsConfiguration_f.Tables["NetworkSite"].Rows)
                {
                    // A missing site number throws during conversion. The catch below then returns
                    // false, even though earlier sites may already have been rewritten.
                    siteID = Convert.ToInt32(dr[nSiteNumber]);
                    if (dsConfiguration_f.IsVIPVCMECS50WECS125WEnabledForSite(siteID) && Is520HzTonesConfigured(siteID))
                    {
                        Update520HzTonesToANSI(siteID);
                        isNACRemoved = true;
                    }
                }
                return isNACRemoved;
            }
            catch (Exception)
            {
                // Unlike the other helpers, this catch returns false without logging.
                return false;
            }
        }

        /// <summary>
        /// Returns true when at least one VoiceCommandStructure row for the site has one of the
        /// three tone selections that the query lists.
        /// </summary>
        private bool Is520HzTonesConfigured(int siteID)
        {
            try
            {
                bool bvNAC = false;
                string strTblVoiceCommandStructure = "VoiceCommandStructure";
                string strQuery;
                // The table name set above is replaced by the out value, so the table actually
                // used is whatever GetQuery520HzTones supplies.
                GetQuery520HzTones(siteID, out strTblVoiceCommandStructure, out strQuery);

                // An exception from Select, such as a missing column, is logged and treated as "no
                // tones configured".
                DataRow[] drNAC = dsConfiguration_f.Tables[strTblVoiceCommandStructure].Select(strQuery);
                if (drNAC.Length > 0)
                {
                    bvNAC = true;
                }
                return bvNAC;
            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
                return false;
            }
        }

        /// <summary>
        /// Builds a DataTable.Select filter. Example: siteID 3 gives "[SiteID] = '3' AND
        /// [ToneSelection] IN ('a','b','c')", where a, b and c are the numeric values of eNAC,
        /// eSlowWhoop and eRampTone converted with Convert.ToUInt16.
        /// </summary>
        private void GetQuery520HzTones(int siteID, out string strTblVoiceCommandStructure, out string strQuery)
        {
            // 520 Hz tone removal for SKSS-2 v3.1.0.2 release alone
            strTblVoiceCommandStructure = "VoiceCommandStructure";
            // Both the site ID and the tone values are written inside quotes.
            strQuery = "[SiteID] = '" + siteID +
                "' AND [ToneSelection] IN ('"
                + Convert.ToUInt16(DsConfig.eToneSelection.eNAC) + "','"
                + Convert.ToUInt16(DsConfig.eToneSelection.eSlowWhoop) + "','"
                + Convert.ToUInt16(DsConfig.eToneSelection.eRampTone) + "'";
            // The IN list is closed here, after the third value.
            strQuery += ")";
        }

        /// <summary>
        /// Sets ToneSelection to the numeric eANSI value on every row that matches the same query
        /// Is520HzTonesConfigured used, then accepts changes.
        /// </summary>
        private void Update520HzTonesToANSI(int siteID)
        {
            // 520 Hz tone removal for SKSS-2 v3.1.0.2 release alone
            try
            {
                // Filled by GetQuery520HzTones; Select below needs both the query and the table
                // name.
                string strQuery;
                string strTblVoiceCommandStructure = "VoiceCommandStructure";
                string strtoneSelection = "ToneSelection";
                GetQuery520HzTones(siteID, out strTblVoiceCommandStructure, out strQuery);
                // Select returns an array built before the loop, so rows that stop matching after
                // their tone changes do not disturb the iteration.
                foreach (DataRow dr in dsConfiguration_f.Tables[strTblVoiceCommandStructure].Select(strQuery))
                {
                    dr[strtoneSelection] = Convert.ToUInt16(DsConfig.eToneSelection.eANSI);
                }
                // AcceptChanges is called on the whole dataset, so pending changes in every table
                // are marked unchanged, not only the tone rows.
                dsConfiguration_f.AcceptChanges();
            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
            }
        }

        /// <summary>
        /// Checks the SKSS-2 configuration for the auxiliary power troubled output group
        /// </summary>
        public bool CheckAuxPowerInOutPutGroups()
        {

            // Stays false when the query throws, for example when a "number" value is null,
            // because Field<ushort> cannot return null.
            bool auxInOutput = false;
            try {
                // Selects the rows of the "group" table whose number is 1003.
                var tblOutputGroup = dsConfiguration_f.Tables["group"].AsEnumerable()
                                                    .Where(rows => ((ushort)rows.Field<ushort>("number"))
                                                    == Convert.ToUInt16(1003));


                // Materialising the lazy query lets Count() below run against a fixed list.
                List<DataRow> tblOutput = tblOutputGroup.ToList();

                if (tblOutput.Count() > 0)
                {
                    auxInOutput = true;
                }
                return auxInOutput;
            } catch (Exception eX) {
                Utility.clsLogger.LogMessageToFile(eX);
                return auxInOutput;
            }
        }

        /// <summary>
        /// Removes the auxiliary power troubled output group from the SKSS-2 configuration
        /// </summary>
        private void FixErrorInOutputGroups()
        {
            //Remove the Output groups 
            try {
                // Uses the same 1003 filter as CheckAuxPowerInOutPutGroups, so it removes exactly
                // the rows that check reported.
                var tblOutputGroup = dsConfiguration_f.Tables["group"].AsEnumerable()
                                                        .Where(rows => ((ushort)rows.Field<ushort>("number"))
                                                        == Convert.ToUInt16(1003));

                // ToList is needed because removing rows while enumerating the lazy query would
                // change the row collection under the enumerator.
                List<DataRow> tblOutput = tblOutputGroup.ToList();

                foreach (var item in tblOutput)
                {
                    // Rows.Remove deletes each row from the table outright; the rows are not left
                    // marked as deleted.
                    dsConfiguration_f.Tables["group"].Rows.Remove(item);
                }
                // AcceptChanges is limited to the "group" table here.
                dsConfiguration_f.Tables["group"].AcceptChanges();
              

            } catch (Exception eX) {
                Utility.clsLogger.LogMessageToFile(eX);
            }
        }

        /// <summary>
        /// Opens an account
        /// </summary>
        /// <param name="_sAccntFileName">Account File Name</param>
        public void vOpenAccount(string _sAccntFileName)
        {
            // Loads and shows an account without the SKSS-2 repairs and warnings the two-argument
            // overload performs.
            try
            {

                // A new dataset, so no rows carry over from the account that was open before.
                dsConfiguration_f = new DsConfig();
                dsConfiguration_f.ReadXml(_sAccntFileName);
                strAccountName_p = _sAccntFileName;
                strFileName_p = Path.GetFileName(_sAccntFileName);
                strPathName_p = Path.GetDirectoryName(_sAccntFileName);

                /* Update title and tag */
                UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");
                // Called without a main form, unlike the other overload.
                vShowWindow();

            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
            }
        }

        /// <summary>
        /// Sets up all the controls
        /// </summary>
        private void vPopulateControls()
        {
            // The order matters. The trees and user-profile nodes exist before vInitControls links
            // them to the navigation buttons, and the two clicks leave the network-configuration
            // button as the last one pressed.
            try
            {
                // An exception in any step is logged, and the steps after it are skipped.
                vConstructTV();
                vInitUserProfileTreeNodes();
                vInitControls();
                navigbtnCompDetails.PerformClick();
                navigbtnNWConfig.PerformClick();

            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
            }
        }

        /// <summary>
        /// Sets control related issues
        /// </summary>
        private void vInitControls()
        {
            try
            {
                // Network configuration and dialer share mstvPanelNwConfig as their related
                // control.
                this.navigbtnNWConfig.RelatedControl = this.mstvPanelNwConfig;
                this.navigbtnUserProfile.RelatedControl = this.tvUserProfile;
                this.navigbtnDialer.RelatedControl = this.mstvPanelNwConfig;
                this.navigbtnMapping.RelatedControl = this.pnlMappingTV;
                // The mapping panel starts hidden.
                this.navigbtnMapping.RelatedControl.Visible = false;

                // Limits the name box to the length constant for network computer names.
                this.tbIPNWName.MaxLength = Convert.ToUInt16(
                    DsConfig.eMinMaxMiscConstants.MAX_NW_COMPUTER_NAME_LENGTH);

                /* Set the sorter class implementation */
                this.mstvPanelNwConfig.TreeViewNodeSorter = new Utility.TreeNodeSorter();
            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
            }
        }

        /// <summary>
        /// Save the information in the specified location
        /// </summary>
        /// <param name="_byteSaveType"> Save type</param>
        private void vSaveFile(byte _byteSaveType)
        {
            // Turns the byte into the enum member name and then parses the name back. An undefined
            // byte gives a null name, so Enum.Parse throws, and nothing in this method catches
            // that.
            String sSaveTypeSelected = System.Enum.GetName(
                typeof(Shared.clsSharedProp.eSaveType), Convert.ToByte(_byteSaveType));  /* Get the save type selected */

            Shared.clsSharedProp.eSaveType eSaveType = (Shared.clsSharedProp.eSaveType)Enum.Parse(
                typeof(Shared.clsSharedProp.eSaveType), sSaveTypeSelected, false); /* Convert to enum */

            switch (eSaveType)
            {
                // A plain save asks for a location only when Tag marks a new configuration. An
                // existing configuration is written straight to strAccountName_p.
                case Shared.clsSharedProp.eSaveType.actionNSave:
                    
                    if (Tag.ToString().Contains("IFP2K_NewConfig"))
                    {
                        /* Setup the save defaults */
                        this.dcSaveFile.FileName = strFileName_p;
                        // Cancelling the dialog sets fceaFmrClosing_p.Cancel, so a form that is
                        // closing stays open. If no closing args are held, the resulting exception
                        // is logged.
                        if (this.dcSaveFile.ShowDialog() == DialogResult.OK)
                        {
                            // The stored file name and directory are replaced only by non-empty
                            // values from the dialog.
                            if (Path.GetFileName(this.dcSaveFile.FileName).Length != 0)
                                strFileName_p = Path.GetFileName(this.dcSaveFile.FileName);

                            if (Path.GetDirectoryName(this.dcSaveFile.FileName).Length != 0)
                                strPathName_p = Path.GetDirectoryName(this.dcSaveFile.FileName);
                            try
                            {
                                // Captured before UpdateTitleAndTag, so it holds the tag from
                                // before the save.
                                string sInvokeString = Tag.ToString();
                                // Example: directory "D:\cfg" and file "b.xml" give
                                // "D:\cfg\b.xml".
                                strAccountName_p = Path.Combine(strPathName_p, strFileName_p);

                                /* Update title and tag */
                                UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");
                                // The title and tag are updated before the write, so they already
                                // name the new file if WriteXml fails.
                                dsConfiguration_f.WriteXml(strAccountName_p);

                                // Reading the just-written file into a separate DsConfig keeps
                                // dsConfigurationInitial_p equal to the saved state.
                                dsConfigurationInitial_p = new DsConfig();
                                dsConfigurationInitial_p.ReadXml(strAccountName_p);

                                // PassWindow_p receives the old tag, "SaveAs" and the updated tag
                                // joined into one string.
                                PassWindow_p.Invoke(sInvokeString + "SaveAs" + Tag.ToString());

                            }
                            catch (Exception eX)
                            {
                                Utility.clsLogger.LogMessageToFile(eX);
                            }
                        }
                        else
                        {
                            try
                            {
                                fceaFmrClosing_p.Cancel = true;

                            }
                            catch (Exception eX)
                            {
                                Utility.clsLogger.LogMessageToFile(eX);
                            }
                        }
                    }
                    else if (Tag.ToString().Contains("IFP2K_ExistingConfig"))
                    {
                        try
                        {
                            // Overwrites the file the account was opened from or last saved to.
                            dsConfiguration_f.WriteXml(strAccountName_p);

                            dsConfigurationInitial_p = new DsConfig();
                            dsConfigurationInitial_p.ReadXml(strAccountName_p);

                        }
                        catch (Exception eX)
                        {
                            Utility.clsLogger.LogMessageToFile(eX);
                            // A failed save shows an error and keeps a closing form open when
                            // closing args are held.
                            MessageBox.Show("The configuration could not be saved.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            if (fceaFmrClosing_p != null) fceaFmrClosing_p.Cancel = true;
                        }
                    }
                    // A Tag with neither marker saves nothing on this path.
                    break;
                // Save As always shows the dialog, whatever Tag holds. Cancelling it does nothing,
                // and unlike the new-configuration path it does not cancel a closing form.
                case Shared.clsSharedProp.eSaveType.SaveAs:
                    /* Setup the save defaults */
                    this.dcSaveFile.FileName = strFileName_p;
                    if (this.dcSaveFile.ShowDialog() == DialogResult.OK)
                    {
                        #region Validate the file and path name

                        // Same rule as above: empty parts from the dialog keep their current
                        // values.
                        if (Path.GetFileName(this.dcSaveFile.FileName).Length != 0)
                            strFileName_p = Path.GetFileName(this.dcSaveFile.FileName);

                        if (Path.GetDirectoryName(this.dcSaveFile.FileName).Length != 0)
                            strPathName_p = Path.GetDirectoryName(this.dcSaveFile.FileName);

                        #endregion

                        try
                        {
                            /* Invoke the SaveAs method in PassWindow class */
                            string sInvokeString = Tag.ToString();

                            // The combined path becomes the account path for every later plain
                            // save.
                            strAccountName_p = Path.Combine(strPathName_p, strFileName_p);

                            /* Update title and tag */
                            UpdateTitleAndTag(strFileName_p, strAccountName_p + "AccntTypeIFP2K_ExistingConfig");
                            dsConfiguration_f.WriteXml(strAccountName_p);

                            dsConfigurationInitial_p = new DsConfig();
                            dsConfigurationInitial_p.ReadXml(strAccountName_p);

                            // Notified only after the write and reload have succeeded; an
                            // exception before this line skips it.
                            PassWindow_p.Invoke(sInvokeString + "SaveAs" + Tag.ToString());

                        }
                        catch (Exception eX)
                        {
                            Utility.clsLogger.LogMessageToFile(eX);
                        }

                    }
                    break;
            }

        }

        

        /// <summary>
        /// Save the file
        /// </summary>
        /// <param name="_byteSaveType">Save type</param>
        public void vSaveChanges(byte _byteSaveType)
        {
                // Starts true, so it stays true when the voice group check is skipped.
                bool bvisValid = true;
                bool isVersionFormatCorrect = true;
                // Exceptions here, such as an empty networkComputer table, are not caught in this
                // method and reach the caller.
                bool res = CheckforFlashandFirmwareVersion(ref isVersionFormatCorrect);
                // To check whether there is some Missing Panel / SLC / Unused Schedule etc


                if (isVersionFormatCorrect == false)
                {
                    // Once the firmware format is invalid, the message is shown and nothing else
                    // runs.
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                if (isVersionFormatCorrect == true)
                {
                    // The voice group check runs only when the version check passed. When it fails
                    // with a valid format, for example flashVersion above the dataset version,
                    // bvisValid stays true and the keypad check still runs.
                    if (res == true)
                    {
                        bvisValid = CheckForInvalidVoiceOutputGroups();
                    }
                }

                if (isVersionFormatCorrect == true)
                {
                    if (bvisValid == true)
                    {
                        // The keypad check may itself save the file when the user agrees to its
                        // fix, before the audit below runs.
                        bool IsValid = CheckforInvalidKeyPadSiteEntries();
                        // bSaveConfigurationDetails stores the open tab's edits into the dataset
                        // before it is audited.
                        if (IsValid == true && bSaveConfigurationDetails())
                        {
                            // A failed audit records INVALIDCONFIG and lets the user choose. Yes
                            // still saves, with the status left as INVALIDCONFIG.
                            if (!dsConfiguration_f.AuditNetwork())
                            {
                                eAuditStatus_p = Shared.clsSharedProp.eAuditStatus.INVALIDCONFIG;
                                DialogResult dr = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILEDSAVE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.No)
                                {
                                    return;
                                }
                            }
                            else
                            {
                                eAuditStatus_p = Shared.clsSharedProp.eAuditStatus.VALIDCONFIG;
                            }
                            // Reached only when every check passed, or when the audit failed and
                            // the user chose Yes.
                            vSaveFile(_byteSaveType);
                        }
                    }
                }
            
        }

        /// <summary>
        /// Finds the "SiteN" columns of KeypadSite that are true in at least one row, compares them
        /// with the sites listed in NetworkSite, and offers to clear extra sites and null flags.
        /// Returns false only when an issue was found and the user declined the fix.
        /// </summary>
        public bool CheckforInvalidKeyPadSiteEntries()
        {
            bool TableValid = true;
            List<string> tablelistKeypadSite = new List<string>();
            bool isEmpty = false;
            // The loop builds names Site1 up to one less than the column count. Example: 5 columns
            // are checked as Site1 to Site4, and names that are not columns are skipped.
            for (int i = 0; i < (dsConfiguration_f.Tables["KeypadSite"].Columns.Count - 1); i++)
            {
                string colName = string.Format("{0}{1}", "Site", (i + 1));
                if (dsConfiguration_f.Tables["KeypadSite"].Columns.Contains(colName))
                {
                    // The loop breaks at the first true row, so each column is listed at most
                    // once. Null cells in rows after that true row are not seen and do not set
                    // isEmpty.
                    foreach (DataRow Tablerow in dsConfiguration_f.Tables["KeypadSite"].Rows)
                    {
                        if (Tablerow[colName] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(Tablerow[colName]) == false)
                            {
                                continue;
                            }
                            else
                            {
                                tablelistKeypadSite.Add(colName);
                                break;
                            }
                        }
                        else
                        {
                            isEmpty = true;
                        }
                    }
                }
            }

            List<string> tablelistNetSite = new List<string>();
            foreach (DataRow Tablerow in dsConfiguration_f.Tables["NetworkSite"].Rows)
            {
                // Example: NetworkSite rows numbered 1 and 2 give Site1 and Site2. A keypad row
                // with Site3 true then makes Site3 an error.
                string ColName = string.Format("{0}{1}", "Site", (Convert.ToInt32(Tablerow["siteNumber"])));
                tablelistNetSite.Add(ColName);
            }

            List<string> ErrorKeypadSites = new List<string>();
            foreach (string strItemp in tablelistKeypadSite)
            {
                if (!tablelistNetSite.Contains(strItemp))
                {
                    ErrorKeypadSites.Add(strItemp);
                }
            }


            // Either an extra site or any null flag triggers the prompt.
            if ((ErrorKeypadSites.Count > 0) || (isEmpty == true))
            {
                DialogResult msgResult = MessageBox.Show("There is an issue with the Keypad Site Information. Click Yes to fix this issue, save the file and proceed with the operation. Click No to cancel the operation.", "Issue with the Keypad Site Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (msgResult == DialogResult.Yes)
                {

                    // The fix clears error columns to false in every row, then replaces remaining
                    // nulls with false.
                    foreach (string ErrorKepadSite in ErrorKeypadSites)
                    {
                        if (dsConfiguration_f.Tables["KeypadSite"].Columns.Contains(ErrorKepadSite))
                        {
                            foreach (DataRow Tablerow in dsConfiguration_f.Tables["KeypadSite"].Rows)
                            {
                                Tablerow[ErrorKepadSite] = false;
                            }
                        }

                    }

                    for (int i = 0; i < (dsConfiguration_f.Tables["KeypadSite"].Columns.Count - 1); i++)
                    {
                        string colName = string.Format("{0}{1}", "Site", (i + 1));
                        if (dsConfiguration_f.Tables["KeypadSite"].Columns.Contains(colName))
                        {
                            foreach (DataRow Tablerow in dsConfiguration_f.Tables["KeypadSite"].Rows)
                            {
                                if (Tablerow[colName] == DBNull.Value)
                                {
                                    Tablerow[colName] = false;
                                }
                            }
                        }
                    }

                    // The fix is saved at once through a plain save, which shows a file dialog if
                    // the configuration is new.
                    dsConfiguration_f.Tables["KeypadSite"].AcceptChanges();
                    vSaveFile(Convert.ToByte(Shared.clsSharedProp.eSaveType.actionNSave));

                }
                else
                {
                    // Declining makes vSaveChanges stop before saving.
                    TableValid = false;
                }
            }
            return TableValid;

        }

        /// <summary>
        /// Uses only the first networkComputer row. When flashVersion exceeds the dataset version
        /// it returns false and leaves isVersionFormatCorrect untouched.
        /// </summary>
        public bool CheckforFlashandFirmwareVersion(ref bool isVersionFormatCorrect)
        {
            DataRow flashrow = dsConfiguration_f.Tables["networkComputer"].Rows[0];
            string fwString = flashrow["firmwareVersion"].ToString();
            string GetConfigNotUploadedtext = "Config not Uploaded";
            string StartsWithtext = "Translated to version";
            string SKSS2default = "SKSS-2 default";
            // Example: flashVersion 2, version 3 and firmware "Config not Uploaded" returns true
            // without any format check.
            if (Convert.ToInt16(flashrow["flashVersion"]) <= dsConfiguration_f.GetVersion())
                {
                    if (string.IsNullOrEmpty(flashrow["firmwareVersion"].ToString()) || Convert.ToString(flashrow["firmwareVersion"]) == GetConfigNotUploadedtext || Convert.ToString(flashrow["firmwareVersion"]).StartsWith(StartsWithtext) || Convert.ToString(flashrow["firmwareVersion"]) == SKSS2default)
                    {
                        return true;
                    }
                }
            
            // CheckFirmwareVersionFormat runs only when the flash comparison holds, because &&
            // stops on false.
            if (Convert.ToInt16(flashrow["flashVersion"]) <= dsConfiguration_f.GetVersion() && CheckFirmwareVersionFormat(fwString, ref isVersionFormatCorrect))
                {
                    return true;
                }
                return false;
            
        }

        /// <summary>
        /// Accepts a "major.minor" string where major is below 4, or major is 4 and minor is 2 or
        /// less. It sets isVersionFormatCorrect false only for malformed strings; a well-formed but
        /// too-high version such as "4.3" or "5.0" returns false and leaves the flag as it was.
        /// </summary>
        private static bool CheckFirmwareVersionFormat(string firmwarestr, ref bool isVersionFormatCorrect)
        {
            string[] spFW = System.Convert.ToString(firmwarestr, System.Globalization.CultureInfo.InvariantCulture).Split(new char[] { '.' });
            // A string with no dot, such as "4", or with two dots fails here.
            if (spFW.Length == 2)
            {
                try
                {
                    // Only checks that the major part parses; the value itself is read again from
                    // the regex match. An empty major part, as in ".5", throws FormatException.
                    int n = Int32.Parse(spFW[0]);
                }
                catch (System.FormatException)
                {
                    MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isVersionFormatCorrect = false;
                    return false;
                }
                // Matches a leading number with an optional fraction. Example: "4.2a" matches
                // "4.2" and is accepted, while "4.a" matches only "4" and is rejected below.
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^-?\d+(?:\.\d+)?");
                System.Text.RegularExpressions.Match match = rx.Match(firmwarestr);
                if (match.Success)
                {
                    string fwbasicstring = match.Value;
                    string[] splitfw = System.Convert.ToString(fwbasicstring, System.Globalization.CultureInfo.InvariantCulture).Split(new char[] { '.' });
                    if (splitfw.Length != 2)
                    {
                        MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isVersionFormatCorrect = false;
                        return false;
                    }
                    int firstNo = Int32.Parse(splitfw[0]);
                    // Example: "3.9" returns true without looking at the minor part.
                    if (firstNo < 4)
                    {
                        isVersionFormatCorrect = true;
                        return true;
                    }
                    else if (firstNo == 4)
                    {
                        int secondNo;
                        if (splitfw.Length == 2)
                        {
                            secondNo = Int32.Parse(splitfw[1]);
                            // Example: "4.2" is accepted; "4.3" falls through to return false.
                            if (secondNo <= 2)
                            {
                                isVersionFormatCorrect = true;
                                return true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            isVersionFormatCorrect = false;
                            return false;
                            
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isVersionFormatCorrect = false;
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isVersionFormatCorrect = false;
            }
            // Reached for a major part above 4, a 4 with minor above 2, and the no-two-parts case
            // above.
            return false;
               

        }

        /// <summary>
        /// Returns false and shows an audit error when any voice output group numbered above 256
        /// belongs to a panel with a non-coded flash header. Before that, it warns about each such
        /// group until the user declines to see more.
        /// </summary>
        public bool CheckForInvalidVoiceOutputGroups()
        {
            bool bvisValid = true;
            var Panelids = (from rows in dsConfiguration_f.Tables["flashHeader"].AsEnumerable()
                            where rows.Field<ushort>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.FDT_NONCODED)
                            select new { SkId = rows.Field<int>("Skid"), PanelId = rows.Field<byte>("fhdrPid") });

            // Maps each Skid to its panel id. A duplicate Skid makes Add throw, and nothing here
            // catches it.
            Dictionary<int, byte> SkidtoPanelid = new Dictionary<int, byte>();
            foreach (var Panelid in Panelids)
            {
                SkidtoPanelid.Add(Panelid.SkId, Panelid.PanelId);
            }

            // Rows whose Skid has no non-coded flash header are excluded.
            var VoiceGroups = (from rows in dsConfiguration_f.Tables["Group"].AsEnumerable()
                               where (SkidtoPanelid.ContainsKey(rows.Field<int>("Skid")))
                                  && (rows.Field<bool>("voice")== true)
                                  && (rows.Field<ushort>("number")> Convert.ToUInt16(256))
                               select new { SkId = rows.Field<int>("Skid"), GroupNumber = rows.Field<ushort>("number"), GroupName = rows.Field<string>("name"), PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(rows.Field<int>("Skid"))]) });
            int i = 1;
            // OrderBy is stable, so ordering by PanelId after GroupNumber sorts by panel, then by
            // group number within each panel.
            foreach (var VoiceGroup in VoiceGroups.OrderBy(p => p.GroupNumber).OrderBy(q=>q.PanelId))
            {
                // The first group is shown without asking. The question comes once, before the
                // second; Yes shows all the rest and No stops the warnings. Example: with three
                // groups, the user sees a warning, the question, then two more warnings.
                if (i == 2)
                {
                    DialogResult drOutputResult = MessageBox.Show("There are more Voice Output Groups greater than 256. Do you want to get the information of those Voice Output Groups ?", "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (drOutputResult == DialogResult.No)
                    {
                        break;
                    }
                }
                i++;
                MessageBox.Show(string.Format("In Panel Id:{1},Voice output group:{0} is greater than 256 and is not supported on this panel version.", VoiceGroup.GroupName, VoiceGroup.PanelId), "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }



            // VoiceGroups is a lazy query, so Count() runs it again over the current tables.
            if (VoiceGroups.Count() > 0)
            {
                bvisValid = false;
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bvisValid;
        }

        /// <summary>
        /// Counts VIP_RM devices in the loop-device headers of the given panel. Returns false once
        /// the panel has two or more, so true means at least one more can be added.
        /// </summary>
        public bool CheckForMaxVIPRM(int panelId)
        {
            bool maxVIPRM = true;
            // Joins flash headers and device headers on SKID, keeping the devices of loop-device
            // flash headers for this panel.
            var VIPDevices = (from rows in dsConfiguration_f.Tables["flashHeader"].AsEnumerable()
                                    join pointrows in dsConfiguration_f.Tables["deviceHeader"].AsEnumerable()
                                    on rows.Field<int>("SKID") equals pointrows.Field<int>("SKID")
                                    where (rows.Field<byte>("fhdrPid") == Convert.ToByte(panelId))
                                       && (rows.Field<ushort>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.FDT_LOOP_DEVICE))
                                    select pointrows);
            var deviceList = (from pointrows in VIPDevices.AsEnumerable() where pointrows.Field<ushort>("type") == Convert.ToUInt16(DsConfig.eSbusDeviceType.SBUS_DEVICE_VIP_RM) select pointrows);
             if (deviceList.Count() >= 2)
                {
                    maxVIPRM = false;
                }

            return maxVIPRM;
        }


        /// <summary>
        /// Save the configuration details
        /// </summary>
        /// <returns>true or false according to success or not</returns>
        private bool bSaveConfigurationDetails()
        {
            /* Validate the last edited node entry */
            try
            {
                // Commits any label edit still in progress. With no selected node, the exception
                // is logged and the save continues.
                this.mstvPanelNwConfig.SelectedNode.EndEdit(false);
            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
            }

            try
            {
                CancelEventArgs cea = new CancelEventArgs();

                /* save network conifg. details */
                switch (this.navigateBar.SelectedButton.Name)
                {
                    // Only the network-configuration view saves tab data here. Any other selected
                    // button, or another tab, saves nothing and still returns true.
                    case "navigbtnNWConfig":
                        switch (this.tabConfiguration.SelectedTab.Name)
                        {
                            case "tabPageGP":

                                // The general-parameters tab saves its system data, auto-test time
                                // and start time in that order.
                                pnlGeneralParams1.vSaveSystemDataDetails();
                                pnlGeneralParams1.vSaveAutoTestTime();
                                pnlGeneralParams1.vSaveStartTime();
                                break;
                            case "tabPagePhoneLine":
                                
                                pnlPhoneLine1.vSavePhoneLineTab();
                                break;
                            case "tabPageOPPattern":
                                pnlOutputPattern1.vSaveCustomCadenceDetails();
                                break;
                            case "tabPageEthernet":
                                SaveEthernetDetails();
                                break;
                            default:
                                break;
                                
                        }
                        
                        break;
                }

                // False comes only from an exception in one of the tab saves.
                return true;
            }
            catch (Exception eX)
            {
                Utility.clsLogger.LogMessageToFile(eX);
                return false;
            }
        }

        #endregion

        #region EVENT HANDLERS

        private void SKSS6820new_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the control itself and the closing args to bCloseAccount.
            bCloseAccount(this, e);
        }

        #endregion
    }
}
