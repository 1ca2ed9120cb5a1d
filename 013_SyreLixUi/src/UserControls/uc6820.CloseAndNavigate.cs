/*
 * Validates a loaded panel configuration and runs the close, save and audit flow of uc6820, along
 * with its navigation and layout handlers. The three Check methods query tables of
 * PanelManager.currentPanel.OLDDSCONFIG and map each record's Skid to a panel id through
 * flashHeader rows; two of them report offending records in message boxes. Closing goes from
 * SKSS6820new_FormClosing to bCloseAccount, which first pushes pending panel edits into the
 * dataset with bSaveConfigurationDetails and then compares the dataset's XML with
 * InitialConfiguration to decide whether to prompt for a save. bDownloadAccount uses the same
 * comparison, together with eAuditStatus_p and bIsSameAsInit_p, to decide whether AuditNetwork
 * runs again. The navigation handlers switch which panel is visible, and bMappingSel_p links them
 * so that mapping edits are saved when the network view is selected again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrasaNo;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
namespace SyreLix.Ui.UserControls
{
    public partial class uc6820 : UserControl
    {
        #region Check For InvalidVoice Output Groups
        /// <summary>
        /// Returns false and shows an audit-failed error if any voice group numbered above 256
        /// belongs to a Skid that has a voice header; otherwise it returns true without showing
        /// anything.
        /// </summary>
        public Boolean CheckForInvalidVoiceOutputGroups()
        {
            Boolean isValid = true;
            // Only VOICE_HEADER rows are read here, so groups whose Skid has no voice header are
            // left out of the check entirely.
            var PanelidandSkid = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].AsEnumerable()
                .Where(rows => rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(PanelInterface.Enums.flashDataType.VOICE_HEADER))
                .Select(rows => new { SKID = rows.Field<Int32>("Skid"), PanelId = rows.Field<byte>("fhdrPid") });
            // Dictionary.Add throws ArgumentException if two voice headers share a Skid; nothing
            // in this method catches it, so the caller receives the exception.
            Dictionary<int, byte> SkidtoPanelid = new Dictionary<int, byte>();
            foreach (var item in PanelidandSkid)
            {
                SkidtoPanelid.Add(item.SKID, item.PanelId);
            }
            // The query is lazy, so it runs once for the foreach below and again for Count().
            var InvalidOutputGroups = PanelManager.currentPanel.OLDDSCONFIG.Tables["Group"].AsEnumerable()
                .Where(rows => SkidtoPanelid.ContainsKey(rows.Field<Int32>("Skid")) && rows.Field<Boolean>("voice") && rows.Field<UInt16>("number") > Convert.ToUInt16(256))
                .Select(rows => new
                {
                    Skid = rows.Field<Int32>("Skid"),
                    Number = rows.Field<UInt16>("number"),
                    GroupName = rows.Field<String>("name"),
                    PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(rows.Field<Int32>("Skid"))])
                });
            // The counter limits prompting to a single question. For three invalid groups: group 1
            // is shown directly, the user is asked once before group 2, and if they answer Yes,
            // groups 2 and 3 are shown with no further question.
            var showFlag = 1;
            // OrderBy is stable, so the second OrderBy makes PanelId the main key, and Number
            // decides the order within each panel. Groups (panel 2, 300), (panel 1, 400), (panel
            // 1, 257) come out as 257, 400, 300.
            foreach (var invalidRow in InvalidOutputGroups.OrderBy(p => p.Number).OrderBy(q => q.PanelId))
            {
                // Stopping here only cuts short the warnings; the failure result below is still
                // returned.
                if (showFlag == 2)
                {
                    if (MessageBox.Show("There are more Voice Output Groups greater than 256. Do you want to get the information of those Voice Output Groups ?", "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) break;
                }
                showFlag++;
                // Placeholder {1} is the panel id and {0} is the group name, so the arguments are
                // filled in reverse of their listed order.
                MessageBox.Show(string.Format("In Panel Id:{1},Voice output group:{0} is greater than 256 and is not supported on this panel version.", invalidRow.GroupName, invalidRow.PanelId), "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Count() runs the query again; any row at all fails the check, whether or not the
            // user viewed its warning.
            if (InvalidOutputGroups.Count() > 0)
            {
                isValid = false;
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isValid;
        }
        #endregion
        #region Check For Invalid CO Fire Zone Detector Characteristics

        /// <summary>
        /// Reports as invalid every MPS1000, CO_FIRE or CO_FIRE_RT point assigned to a zone whose
        /// detectType is above NONE on the same panel. Returns false after warning about each one
        /// (with the same single Yes/No stop prompt as the voice check), and true if none are
        /// found.
        /// </summary>
        public Boolean CheckForInvalidCOFireZoneDetCharacteristics()
        {
            Boolean isValid = true;

            // Both point header types are mapped. Zone and Point rows whose Skid is missing from
            // this map throw KeyNotFoundException when the queries are enumerated, and this method
            // does not catch it.
            var PanelidandSkid = PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].AsEnumerable()
                .Where(row => row.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(PanelInterface.Enums.flashDataType.POINT_HEADER) || row.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(PanelInterface.Enums.flashDataType.POINT_CARD_HEADER))
                .Select(row => new { SKID = row.Field<Int32>("Skid"), PanelId = row.Field<byte>("fhdrPid") });
            Dictionary<int, byte> SkidtoPanelid = new Dictionary<int, byte>();
            foreach (var item in PanelidandSkid)
            {
                SkidtoPanelid.Add(item.SKID, item.PanelId);
            }
            // Only zones with a detection characteristic set are kept, so the join below returns
            // only devices that sit in such zones. Zone ids are compared as strings.
            var zoneDetails = PanelManager.currentPanel.OLDDSCONFIG.Tables["Zone"].AsEnumerable()
                             .Where(row => row.Field<Byte>("detectType") > Convert.ToByte(PanelInterface.Enums.eDetectType.NONE))
                             .Select(row => new
                             {
                                 DetectorType = Convert.ToByte(row["detectType"]),
                                 ZoneId = row["number"].ToString(),
                                 ZoneName = row["Name"].ToString(),
                                 Skid = Convert.ToInt32(row["Skid"]),
                                 PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(row["Skid"])])
                             });

            // The join matches the point's Zone column to the zone's number by string value. The
            // where clause also requires equal panel ids, because zone numbers repeat across
            // panels.
            var COFireDevices = (from pointrows in PanelManager.currentPanel.OLDDSCONFIG.Tables["Point"].AsEnumerable()
                                 .Where(row => row.Field<Byte>("type") == Convert.ToByte(PanelInterface.Enums.ePointType.MPS1000) || row.Field<Byte>("type") == Convert.ToByte(PanelInterface.Enums.ePointType.CO_FIRE) || row.Field<Byte>("type") == Convert.ToByte(PanelInterface.Enums.ePointType.CO_FIRE_RT))
                                 .Select(row => new
                                 {
                                     PointName = row["Name"].ToString(),
                                     PointID = row["numberDescription"].ToString(),
                                     ZoneId = row["Zone"].ToString(),
                                     Skid = Convert.ToInt32(row["SKid"]),
                                     PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(row["Skid"])])
                                 })
                                 join zonerows in zoneDetails.AsEnumerable() on pointrows.ZoneId equals zonerows.ZoneId
                                 where pointrows.PanelId == zonerows.PanelId
                                 select new
                                 {
                                     PointName = pointrows.PointName,
                                     PointID = pointrows.PointID,
                                     ZoneId = pointrows.ZoneId,
                                     DetectorType = zonerows.DetectorType,
                                     ZoneName = zonerows.ZoneName,
                                     PanelId = pointrows.PanelId
                                 });
                                                                                        
            // Same one-prompt limit as the voice check: the first device is shown, one question
            // comes before the second, and after a Yes all remaining devices are shown.
            var showFlag = 1;
            foreach (var devices in COFireDevices)
            {
                if (showFlag == 2)
                {
                    if (MessageBox.Show("There are more CO-Fire Devices configured in not allowed Zone. Do you want to get the information of those CO-Fire Devices ?", "CO Fire device not allowed in assigned Zone", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) break;
                }
                showFlag++;
                // {5} is the panel id, and {4} is the detection characteristic turned into text by
                // objdsConfigDefaults_f from the zone's detectType byte.
                MessageBox.Show(string.Format(" In Panel Id:{5},CO-Fire Device  with \n PointName:{0},PointID:{1} is Assigned to \n ZoneId:{2},ZoneName:{3} \n with DetectorCharacteristics:{4}.",
                                              devices.PointName, devices.PointID, devices.ZoneId, devices.ZoneName, objdsConfigDefaults_f.Get_Detection_Characteristics_String(devices.DetectorType), devices.PanelId), "CO Fire device not allowed in assigned Zone", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // COFireDevices is a lazy query, so Count() repeats the joins; any match fails the
            // audit even if the user stopped viewing the warnings.
            if (COFireDevices.Count() > 0)
            {
                isValid = false;
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isValid;
        }

        #endregion
        #region Check For Maximum VIPRM
        /// <summary>
        /// Counts the deviceHeader rows of type VIPRM that belong to the BACnet router network
        /// header of the given panel. Returns true only while that count is below 2; for example, 1
        /// gives true and 2 gives false. Shows no message.
        /// </summary>
        public bool CheckForMaxVIPRM(int panelId)
        {
            
            bool isValid = true;
            // flashHeader and deviceHeader are joined on SKID, so a device is counted only under a
            // header that matches both the panel id and the data type.
            var VIPRMCount = (from rows in PanelManager.currentPanel.OLDDSCONFIG.Tables["flashHeader"].AsEnumerable()
                              join pointrows in PanelManager.currentPanel.OLDDSCONFIG.Tables["deviceHeader"].AsEnumerable()
                               on rows.Field<int>("SKID") equals pointrows.Field<int>("SKID")
                              where rows.Field<byte>("fhdrPid") == Convert.ToByte(panelId) && rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(PanelInterface.Enums.flashDataType.BACNET_ROUTER_NETWORK_HEADER)
                              select pointrows)
                                        .Where(rows => rows.Field<UInt16>("type") == Convert.ToUInt16(PanelInterface.Enums.eSbusDeviceType.VIPRM))
                                        .Count();

            if (VIPRMCount >= 2)
            {
                isValid = false;
            }
            return isValid;
           
        }
        #endregion
        #region  save configuration
        ///
        ///Function to sepecify save configurations.
        ///Update configuration settings.
        ///

        //Method to call the Account save methods based on menu click/close button click
        private bool bSaveConfigurationDetails()
        {
            // Commits any label edit still open on the selected tree node before data is read.
            // When no node is selected, the resulting exception is logged and the save continues.
            // Returns false only if one of the panel save calls below throws.
            try
            {
                this.mstvPanelNwConfig.SelectedNode.EndEdit(false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);

            }
            try
            {
                // Panel values are copied into the configuration only while the network
                // configuration view is active; in any other view nothing is copied and the method
                // still returns true.
                if (navigateBar.SelectedButton.Name == "navigbtnNWConfig")
                {
                    this.pnlGeneralParams2.vSaveSystemDataDetails();
                    this.pnlGeneralParams2.vSaveAutoTestTime();
                    this.pnlGeneralParams2.vSaveStartTime();
                    this.pnlPhoneLine2.vSavePhoneLineTab();
                    this.pnlOutputPattern2.vSaveCustomCadenceDetails();
                }                
                return true;
            }
            catch (Exception Exp)
            {
                clsLogger.LogMessageToFile(Exp);
                return false;
            }
        }

        #endregion
        #region Form Closing events
        ///
        /// function to handle save and audit on closing
        ///
        private void SKSS6820new_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The bool result is discarded; bCloseAccount tells the form whether to stay open only
            // through e.Cancel.
            bCloseAccount(this, e);
            

        }
        #endregion Form Closing events

        #region updtdaccfiledetails
        ///
        /// fuction to update file details
        
        public bool bDownloadAccount(FormClosingEventArgs _fceFmrClosing)
        {
            // Result is true only when an audit has passed, or, in the PASSED state, when the
            // configuration is known to be unchanged. Each branch updates eAuditStatus_p so the
            // next call takes a different path.
            bool bDownload = false;
            switch (eAuditStatus_p)
            {
                //No Audit Run after last change
                case clsSharedProp.eAuditStatus.NOT_RAN:
                    //Save the Account
                    if (bSaveConfigurationDetails())
                    {
                            string strInitConf = string.Empty;
                            string strPrevConf = string.Empty;
                            
                            // The XML snapshots are taken after bSaveConfigurationDetails, so the
                            // current side already includes edits just copied from the panels.
                            strInitConf = InitialConfiguration.OLDDSCONFIG.GetXml();
                            strPrevConf = PanelManager.currentPanel.OLDDSCONFIG.GetXml();

                            // With no audit run since the last change, the audit always runs here,
                            // whether or not anything differs from the initial configuration.
                            bDownload = PanelManager.currentPanel.AuditNetwork();

                            DialogResult dlgOptResult = DialogResult.Yes;

                            // On failure bIsSameAsInit_p records whether the failed configuration
                            // differs from the initial one; a later call in the FAILED state reads
                            // it to decide whether to audit again.
                            if (bDownload == false)
                            {
                                eAuditStatus_p = clsSharedProp.eAuditStatus.FAILED;
                                if (string.Compare(strPrevConf, strInitConf) != 0)  //if changes were made only then prompt to save
                                {
                                    bIsSameAsInit_p = false;
                                }
                                else
                                {
                                    bIsSameAsInit_p = true;
                                }

                                return bDownload; //Return if download did not succeeded   
                            }
                            else
                            {
                                eAuditStatus_p = clsSharedProp.eAuditStatus.PASSED;
                            }
                            // dlgOptResult is still Yes at this point, so this block runs whenever
                            // the audit has passed.
                            if (dlgOptResult == DialogResult.Yes)
                            {
                                // A new configuration is saved without asking. An existing one is
                                // saved only if it differs from the initial configuration and the
                                // user agrees.
                                if (Tag.ToString().Contains("IFP_NewConfig"))
                                { vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.SAVE)); }
                                else if (Tag.ToString().Contains("IFP_ExistingConfig"))
                                {
                                    if (string.Compare(strPrevConf, strInitConf) != 0)
                                    {
                                    dlgOptResult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SAVECHANGESTO).Replace("%s", Text), clsLang.strGetValue(clsLang.SKSS_FILESAVE), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                    if (dlgOptResult == DialogResult.Yes)
                                    vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.SAVE));
                                }
                                }
                            }
                    }
                    break;
                //Passed Audit
                case clsSharedProp.eAuditStatus.PASSED:
                    // If copying the panel edits fails, the PASSED case returns false without
                    // auditing.
                    if (bSaveConfigurationDetails())
                    {

                            string strInitConf = string.Empty;
                            string strPrevConf = string.Empty;


                            strInitConf = InitialConfiguration.OLDDSCONFIG.GetXml();
                            strPrevConf = PanelManager.currentPanel.OLDDSCONFIG.GetXml();

                            // Only a configuration that has changed since the initial one is
                            // audited again here.
                            if (string.Compare(strPrevConf, strInitConf) != 0)  //if changes were made only then prompt to save
                            {
                                bDownload = PanelManager.currentPanel.AuditNetwork();

                                if (bDownload == false)
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.FAILED;
                                    // Inside this branch the strings already differ, so
                                    // bIsSameAsInit_p is always set to false.
                                    if (string.Compare(strPrevConf, strInitConf) != 0)  //if changes were made only then prompt to save
                                    {
                                        bIsSameAsInit_p = false;
                                    }
                                    else
                                    {
                                        bIsSameAsInit_p = true;
                                    }

                                    return bDownload; //Return if download did not succeeded   
                                }
                                else
                                {
                                    eAuditStatus_p = clsSharedProp.eAuditStatus.PASSED;
                                }

                                if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SAVECHANGESTO).Replace("%s", Text), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.SAVE));
                                }
                            }
                            else
                            {
                                // For an unchanged configuration, a true bIsSameAsInit_p lets the
                                // earlier pass stand without a new audit.
                                if (bIsSameAsInit_p == true)
                                {
                                    bDownload = true;
                                }
                                else
                                {
                                    // Otherwise the panel edits are copied in a second time and
                                    // the audit runs again.
                                    if (bSaveConfigurationDetails() == true)
                                    {
                                        bDownload = PanelManager.currentPanel.AuditNetwork();
                                    }
                                    else
                                    {
                                        bDownload = false;
                                    }
                                }
                            }
                    }
                    else
                    {
                        bDownload = false;
                    }
                    break;

                //Last Audit Failed
                case clsSharedProp.eAuditStatus.FAILED:

                    // In the FAILED state the XML is compared before bSaveConfigurationDetails
                    // runs, so edits not yet copied from the panels do not count as changes.
                    string _strInitConf = string.Empty;
                    string _strPrevConf = string.Empty;

                    _strInitConf = InitialConfiguration.OLDDSCONFIG.GetXml();
                    _strPrevConf = PanelManager.currentPanel.OLDDSCONFIG.GetXml();

                    // A changed configuration is saved into the dataset and audited. If it passes,
                    // the file is saved without asking.
                    if (string.Compare(_strPrevConf, _strInitConf) != 0)  //if changes were made only then prompt to save
                    {
                        if (bSaveConfigurationDetails())
                        {
                            bDownload = PanelManager.currentPanel.AuditNetwork();
                            DialogResult dlgOptResult = DialogResult.Yes;

                            if (bDownload == false)
                            {
                                eAuditStatus_p = clsSharedProp.eAuditStatus.FAILED;
                                // The outer comparison already found a difference, so this always
                                // sets bIsSameAsInit_p to false.
                                if (string.Compare(_strPrevConf, _strInitConf) != 0)  //if changes were made only then prompt to save
                                {
                                    bIsSameAsInit_p = false;
                                }
                                else
                                {
                                    bIsSameAsInit_p = true;
                                }

                                return bDownload; //Return if download did not succeeded   
                            }
                            else
                            {
                                eAuditStatus_p = clsSharedProp.eAuditStatus.PASSED;
                            }
                            if (dlgOptResult == DialogResult.Yes)
                            {
                                vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.SAVE)); ;
                            }
                        }
                    }
                    else
                    {
                        // Unchanged and already marked same-as-initial: the earlier failure
                        // stands, and the result is false with no new audit.
                        if (bIsSameAsInit_p == true)
                        {
                            bDownload = false; ;
                        }
                        else
                        {
                            // Otherwise the configuration is saved into the dataset and audited
                            // again, and the result of that audit is returned.
                            if (bSaveConfigurationDetails() == true)
                            {
                                bDownload = PanelManager.currentPanel.AuditNetwork();
                            }
                            else
                            {
                                bDownload = false;
                            }
                        }
                    }
                    break;

            }

            // Reached when no branch returned early; also covers an eAuditStatus_p value that
            // matches none of the cases, which leaves the result false.
            return bDownload;

        }
        #endregion updtdaccfiledetails
        #region closeacccfg
        ///
        /// function to handle save and audit on closing
        /// 
        public bool bCloseAccount(uc6820 _uc6820, FormClosingEventArgs _fceFrmClosing)
        {
            // Handles the close prompt for a configuration based on its Tag. A Tag containing
            // neither marker lets the close go ahead and returns true. A null Tag throws on
            // ToString; that exception is logged and the method returns false. Cancel on the event
            // args is the only way the close is stopped.
            try
            {
                //
                // IF FORM CLOSE
                // 
                if (Tag.ToString().Contains("IFP_NewConfig"))
                {
                    // A new configuration always prompts on close, because it has no saved file to
                    // compare against.
                    DialogResult dlgrslt = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SAVEFILECHANGESCONF).Replace("%s", this.Text),
                       clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1);
                    switch (dlgrslt)
                    {
                        case DialogResult.Yes:
                            //Save The file.
                            fceaFmrClosing_p = _fceFrmClosing;
                            // The event args are stored in fceaFmrClosing_p before vSaveChanges
                            // runs. If the save fails, the user chooses between closing anyway and
                            // keeping the form open.
                            if (!vSaveChanges(Convert.ToByte(clsSharedProp.eSaveType.SAVE)))
                            {
                                if (DialogResult.No == MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_CONINUE_TO_CLOSE_PROJECT),
                                    clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                {
                                    _fceFrmClosing.Cancel = true; //Dont exit the application.
                                }
                            }
                            // PassWindow_p is notified with the Tag followed by "FormStateClosed"
                            // only when the close was not cancelled, either here or earlier by
                            // another handler.
                            if (!_fceFrmClosing.Cancel) //The app allowed to close so do cleaning up here.
                            {
                                if (PassWindow_p != null)
                                {
                                    PassWindow_p(this.Tag.ToString() + "FormStateClosed");
                                }
                            }
                            break;
                        // No means the form closes without saving, but the close is still
                        // announced through PassWindow_p.
                        case DialogResult.No:
                            if (!_fceFrmClosing.Cancel) //The app allowed to close so do cleaning up here.
                            {
                                if (PassWindow_p != null)
                                {
                                    PassWindow_p(this.Tag.ToString() + "FormStateClosed");
                                }
                            }
                            break;
                        // Cancel keeps the form open and sends no notification.
                        case DialogResult.Cancel:
                            _fceFrmClosing.Cancel = true;
                            break;
                        default:
                            break;
                    }
                }
                else if (Tag.ToString().Contains("IFP_ExistingConfig"))
                {
                    //Working on Existing File
                    if (bSaveConfigurationDetails() && bIgnoreSave == false)
                    {
                        // This block is reached only if panel edits were copied into the dataset
                        // and bIgnoreSave is false; if either condition fails, the method returns
                        // false below without changing Cancel.
                        string strInitConf = string.Empty;
                        string strPrevConf = string.Empty;
                        strInitConf = InitialConfiguration.OLDDSCONFIG.GetXml();
                        strPrevConf = PanelManager.currentPanel.OLDDSCONFIG.GetXml();
                        // The user is prompted only when the dataset's XML differs from the
                        // initial configuration. Otherwise the close is announced straight away
                        // with no question.
                        if (string.Compare(strPrevConf, strInitConf) != 0)  //if changes were made only then prompt to save
                        {
                            DialogResult DlgRslt = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_SAVEFILECHANGESCONF).Replace("%s", this.Text),
                                       clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                       MessageBoxDefaultButton.Button1);
                            switch (DlgRslt)
                            {
                                case DialogResult.Yes:
                                    //Save The file.
                                    if (!vSaveChanges(Convert.ToByte(clsSharedProp.eSaveType.SAVE)))
                                    {
                                        if (DialogResult.No == MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_CONINUE_TO_CLOSE_PROJECT),
                                            clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                                        {
                                            _fceFrmClosing.Cancel = true; //Dont exit the application.
                                        }
                                    }
                                    if (!_fceFrmClosing.Cancel) //The app allowed to close so do cleaning up here.
                                    {
                                        if (PassWindow_p != null)
                                        {
                                            PassWindow_p(this.Tag.ToString() + "FormStateClosed");
                                        }
                                    }
                                    break;
                                case DialogResult.No:
                                    if (!_fceFrmClosing.Cancel) //The app allowed to close so do cleaning up here.
                                    {
                                        if (PassWindow_p != null)
                                        {
                                            PassWindow_p(this.Tag.ToString() + "FormStateClosed");
                                        }
                                    }
                                    break;
                                case DialogResult.Cancel:
                                    _fceFrmClosing.Cancel = true;
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            // The configuration is unchanged, so closing needs no save, and only
                            // the notification is sent.
                            if (!_fceFrmClosing.Cancel) //The app allowed to close so do cleaning up here.
                            {
                                if (PassWindow_p != null)
                                {
                                    PassWindow_p(this.Tag.ToString() + "FormStateClosed");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Returning false here leaves e.Cancel untouched, so the form still closes
                        // unless something else cancels it.
                        return false;
                    }
                }

                // True means the close flow finished; whether the form stays open is found only in
                // Cancel.
                return true;
            }
            catch (Exception Exp)
            {
                // Any exception, including one from a null Tag or a failed save call, is logged
                // and reported as false.
                SyreLix.Utility.clsLogger.LogMessageToFile(Exp);
                return false;
            }
        }
        #endregion
        #region Form close events
        ///
        /// to handle fm closed event
        ///
        private void frm6820_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Decrements the shared form counter on frmMain once for each FormClosed event; a
                // failure is logged rather than thrown.
                frmMain.iNoOfForms_fs--;
            }
            catch (Exception Exp)
            {
                clsLogger.LogMessageToFile(Exp);
            }
        }
        #endregion form close events
        #region resize events
        ///
        /// fucntion to handle nav bar resize event
        ///
        private void navigateBar_Resize(object sender, EventArgs e)
        {
            try
            {


                // Each of these two handlers copies the value the other reads, so the navigation
                // bar width and the splitter distance stay equal whichever side changes.
                this.splitContainer1.SplitterDistance = (this.navigateBar.Width);
            }
            catch(Exception exp)
            {
                 clsLogger.LogMessageToFile(exp);
            }

        }
        ///
        /// function to handle split container event
        ///
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Errors here are swallowed without logging, unlike in the neighbouring handlers.
            try
            {
                this.navigateBar.Width = splitContainer1.SplitterDistance;
                this.vResizeForm();
            }
            catch
            {
            }
        }
        ///
        /// function to handle split panel resize
        ///
        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            try
            {
                // Keeps the navigation bar as tall as the split container before the form content
                // is laid out again.
                this.navigateBar.Height = splitContainer1.Height;
                vResizeForm();
            }
            catch (Exception Exp)
            {
                clsLogger.LogMessageToFile(Exp);
            }
        }
        #endregion resize events

        #region Form events
        ///
        /// function to handle form load event
        ///
        private void frm6820_Load(object sender, EventArgs e)
        {
            try
            {
                // Simulating a click on the network configuration button opens that view first,
                // through its selection handler.
                navigbtnNWConfig.PerformClick();
                navigateBar.Refresh();
            }
            catch (Exception Exp)
            {
                clsLogger.LogMessageToFile(Exp);
            }
        }
        #endregion Form events
        #region  Refresh navig Button evnets
        ///
        /// Fuction to handle the navigation buttons
        ///
        public void vRefreshNavigButton()
        {
            this.navigateBar.Refresh();

        }
        #endregion Refresh navigation button events

        #region Navigation button select events
        ///
        /// Purpose            : To handle Navigation method
        /// OnNavigateBarButtonSelected
        ///
        #region navigbtnLocProdrahterInfo
        private void navigbtnNWConfig_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {

                // bMappingSel_p is set by the mapping handler; when arriving from the mapping
                // view, the mapping tree is saved before its panel is hidden.
                if (bMappingSel_p == true)
                {
                    vSaveMappingTree();
                }
                // Every content panel is hidden first, and the network view is then rebuilt from
                // the selected tree node.
                this.pnlMapping1.Visible = false;
                pnlUserProfiles1.Visible = false;
                pnlDialerConfig1.Visible = false;
                pnlCompAccDetails.Visible = false;
                this.pnlNWConfig.Visible = false;
                pnlSiteConfig1.Visible = false;
                this.navigbtnUserProfile.RelatedControl.Visible = false;

                // The network context menu is attached to the tree here, which keeps tree commands
                // in step with the active view.
                mstvPanelNwConfig.ContextMenuStrip = cmNetwork;

                mstvPanelNwConfig.Enabled = true;
                // With neither a selected node nor a remembered node, the first root node is used;
                // an empty tree throws here, and the error is logged.
                if (mstvPanelNwConfig.SelectedNode == null)
                {
                    if (trNodeLastSelected_p == null)
                    {
                        trNodeLastSelected_p = new TreeNode();
                        trNodeLastSelected_p = mstvPanelNwConfig.Nodes[0];
                    }

                }

                // The remembered node replaces the current selection. If it is still null, the
                // selection is cleared and the next step is skipped.
                mstvPanelNwConfig.SelectedNode = trNodeLastSelected_p;
                if (mstvPanelNwConfig.SelectedNode != null)
                {
                    // vProcessSelectedNode builds the panel for the selected node, so the view
                    // returns to where the user last was.
                    vProcessSelectedNode(mstvPanelNwConfig.SelectedNode);
                }

                // Lays the configuration screen out again once the new panel is chosen.
                EventArgs eres = new EventArgs();
                vResizeConfigurationScreen(eres);              
                // Cleared so that a later return to this view does not save the mapping tree again
                // unless the mapping view was visited in between.
                bMappingSel_p = false;



            }
            catch (Exception Exp)
            {
                clsLogger.LogMessageToFile(Exp);
            }
        }
        #endregion navigbtnOperatingConditions
        #region navigbtnMapping
        private void navigbtnMapping_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                // Defaults are loaded only once per shared property object: values, external
                // module types and auxiliary names for the selected panel. The flag stops them
                // being rebuilt on each visit.
                if (objSharedProp_f.bDefaultsInitialized == false)
                {
                    this.objdsConfigDefaults_f.Fill_Values();
                    FillValuesSED();
                    
                    objdsConfigDefaults_f.CreateAltZoneAuxNames(byteSelPanelID_p);
                    objSharedProp_f.bDefaultsInitialized = true;
                }
                // bMappingSel_p tells the network handler to save the mapping tree on the way out;
                // bMTVLoaded_p is reset so the tree counts as not yet loaded.
                bMappingSel_p = true;
                bMTVLoaded_p = false;
                
                if (objSharedProp_f.bMappingInitialization == false)
                {
                    objSharedProp_f.bMappingInitialization = true;
                }
                if (pnlMapping1 != null)
                {
                    // The first visit gives the mapping panel the defaults and this control; later
                    // visits only pass the defaults again.
                    if (pnlMapping1.bIsInitialized_f == false)
                    {
                        this.pnlMapping1.vSetConfig(this.objdsConfigDefaults_f, this);
                    }
                    else
                    {
                        pnlMapping1.vInitConfig(objdsConfigDefaults_f);
                    }
                    // Tree and table are rebuilt on every visit so that changes made in the
                    // network view appear in the mapping view.
                    vPopulateMappingTree();
                    pnlMapping1.populateMappingTable();
                    this.pnlMapping1.Visible = true;
                    this.pnlMapping1.BringToFront();
                    pnlMapping1.Dock = DockStyle.Fill;
                    this.navigbtnMapping.RelatedControl.Visible = true;
                    this.pnlNWConfig.Visible = false;
                    this.pnlUserProfiles1.Visible = false;
                    this.pnlDialerConfig1.Visible = false;
                    this.pnlCompAccDetails.Visible = false;
                    this.pnlSiteConfig1.Visible = false;
                    // Resets bNWStrutChanged_f once the mapping view has been built from the
                    // current network structure.
                    bNWStrutChanged_f = false;

                }
            }
            catch (Exception Exp)
            {
                clsLogger.LogMessageToFile(Exp);
            }
        }
       
        #endregion Nav bar event for selected Mapping
        #endregion Navigation button select events
        #region bFillingTheDC_Defaults
        private void FillValuesSED()
        {
            // Reads the panel type from the loaded configuration, so the result depends on which
            // configuration is current.
            BrasaNo.DsConfig.PanelType panelType = PanelManager.currentPanel.GetPanelTypeFromConfig();
            switch (panelType)
            {         
                // All four panel types get the external module type values with the argument true;
                // any other panel type leaves those values unchanged.
                case BrasaNo.DsConfig.PanelType.FX_2000:
                case BrasaNo.DsConfig.PanelType.FX_2000E: 
                case BrasaNo.DsConfig.PanelType.NFX_2000:
                case BrasaNo.DsConfig.PanelType.NFX_2000E:
                    objdsConfigDefaults_f.Fill_External_Module_Types_Value(true);
                    break;
                
            }
        }
        #endregion
    }
}
