/*
 * Commits pending edits on the visible editor, validates them and writes the working configuration
 * dataset to XML; the close prompt and the audit-before-download flow are built on these steps,
 * and the form's navigation and layout handlers sit alongside them. dsConfiguration is the working
 * copy and dsConfigurationInitial is the baseline, reloaded from disk after each save. Comparing
 * their GetXml output is how each path decides whether unsaved changes exist, and bIsSameAsInit
 * caches that answer. The Tag string carries the account path plus an IFP2K_NewConfig or
 * IFP2K_ExistingConfig marker, which picks a save dialog or an in-place write.
 * SaveConfigurationDetails runs before any comparison so in-progress edits reach the dataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SyreLix.Shared;
using SyreLix.Utility;
using SkInteropPanel = BrasaNo;
using System.Globalization;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {
        /// <summary>
        /// Check Valid NF Panel Version Format
        /// </summary>
        private static bool CheckFirmwareVersionFormat(string firmwarestr, ref bool isVersionFormatCorrect)
        {
            // Accepts only a two-part dotted string whose first part parses as an integer. The
            // regex then takes the leading number, so text after the minor digits is ignored
            // ("4.2a" is read as 4.2). Returns true for any major below 4 and for 4.0 through 4.2.
            // "4.3" or "5.0" return false with no message and leave isVersionFormatCorrect as the
            // caller passed it. Malformed input such as "4" or "x.1" shows the warning and sets
            // the flag false.
            string[] firmwareStringSplit = firmwarestr.ToString(CultureInfo.InvariantCulture).Split(new char[] { '.' });
            if (firmwareStringSplit.Length == 2)
            {
                try
                {
                    int.Parse(firmwareStringSplit[0]);
                }
                catch (FormatException)
                {
                    MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    isVersionFormatCorrect = false;
                    return false;
                }
                // With the first part already parsed, the match mainly checks the minor part: "4."
                // splits into two parts but matches only "4", which gives one part and the
                // warning.
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex(@"^-?\d+(?:\.\d+)?");
                System.Text.RegularExpressions.Match m = rx.Match(firmwarestr);
                if (m.Success)
                {
                    string SetFirmware = m.Value;
                    string[] FirmwareSplit = SetFirmware.ToString(CultureInfo.InvariantCulture).Split(new char[] { '.' });
                    if (FirmwareSplit.Length != 2)
                    {
                        MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        isVersionFormatCorrect = false;
                        return false;
                    }
                    int SetMajorVersion = int.Parse(FirmwareSplit[0]);
                    // Any major below 4, including a negative one such as "-1.0", is accepted
                    // without looking at the minor part.
                    if (SetMajorVersion < 4)
                    {
                        isVersionFormatCorrect = true;
                        return true;
                    }
                    else if (SetMajorVersion == 4)
                    {
                        if (FirmwareSplit.Length == 2)
                        {
                            int SetMinorVersion = int.Parse(FirmwareSplit[1]);
                            // A minor above 2 on major 4 drops out of both branches to the final
                            // return false without a message.
                            if (SetMinorVersion <= 2)
                            {
                                isVersionFormatCorrect = true;
                                return true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            isVersionFormatCorrect = false;
                            return false;
                        }
                    }
                }
                else
                {
                    // Reached when the first part parses but the string does not start with
                    // digits, for example " 4.2" or "+4.2", because int.Parse accepts leading
                    // white space and a sign but the anchored regex does not.
                    MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    isVersionFormatCorrect = false;
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                isVersionFormatCorrect = false;
            }
            // Returns false for majors above 4 and for 4.3 and higher, and also after the two-part
            // check fails.
            return false;
        }
        /// <summary>
        /// Finds voice groups numbered above 256 that belong to panels listed in the flash header
        /// and reports them one at a time. If there is at least one, it returns false after the
        /// audit-failed message; with none it returns true without showing anything.
        /// </summary>
        public bool CheckForInvalidVoiceOutputGroups()
        {

            bool bRetStatus = true;
            // Only NF_PNL_HDR header rows supply the Skid to panel id mapping. Dictionary.Add
            // throws if two such rows share a Skid, and that exception propagates to the caller.
            var PanelIdRecord = from rows in dsConfiguration.Tables["flashHeader"].AsEnumerable()
                                where rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(SkInteropPanel.DsConfig.flashDataType.NF_PNL_HDR)
                                select new { SKID = rows.Field<int>("Skid"), PanelId = rows.Field<byte>("fhdrPid") };
            Dictionary<int, byte> SkidtoPanelid = new Dictionary<int, byte>();
            foreach (var item in PanelIdRecord)
            {
                SkidtoPanelid.Add(item.SKID, item.PanelId);
            }

            // Groups on a Skid with no panel header row are skipped. The number test is strict, so
            // group 0x0100 itself is not reported and 257 is the first number that is.
            var records = from rows in dsConfiguration.Tables["Group"].AsEnumerable()
                          where SkidtoPanelid.ContainsKey(rows.Field<int>("Skid")) && rows.Field<bool>("voice") &&
                          rows.Field<UInt16>("number") > Convert.ToUInt16(0x0100)
                          select new
                          {
                              Skid = rows.Field<int>("Skid"),
                              Value = rows.Field<UInt16>("number"),
                              Text = rows.Field<string>("name"),
                              PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(rows.Field<int>("Skid"))])
                          };

            int iCount = 1;
            // OrderBy is stable, so the second OrderBy becomes the primary key: records come out
            // by panel id, then by group number within a panel. For example: panel 1 group 300,
            // panel 1 group 400, then panel 2 group 260.
            foreach (var record in records.OrderBy(p => p.Value).OrderBy(q => q.PanelId))
            {
                // The first record is reported without asking. Before the second, the user chooses
                // whether to see the rest. After a Yes, every remaining record is shown with no
                // further prompt, because iCount only equals 2 once.
                if (iCount == 2)
                {
                    DialogResult msg = MessageBox.Show("There are more Voice Output Groups greater than 256. Do you want to get the information of those Voice Output Groups ?", "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (msg == System.Windows.Forms.DialogResult.No)
                        break;
                }
                iCount++;
                MessageBox.Show(string.Format("In Panel Id:{1},Voice output group:{0} is greater than 256 and is not supported on this panel version.", record.Text, record.PanelId), "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Count() runs the query again over the tables, so the false result does not depend on
            // whether the user stopped the listing early.
            if (records.Count() > 0)
            {
                bRetStatus = false;
                MessageBox.Show(global::SyreLix.Lang.clsLang.strGetValue(global::SyreLix.Lang.clsLang.SKSS_AUDITFAILED_COFIRE), global::SyreLix.Lang.clsLang.strGetValue(global::SyreLix.Lang.clsLang.SKSS_SKSS),MessageBoxButtons.OK, MessageBoxIcon.Error);
              
            }

            return bRetStatus;

        }

        /// <summary>
        /// Commits in-progress editing, validates the fields of whichever navigation view and tab
        /// are showing, and calls that tab's save routine where one exists. Returns false when a
        /// validator rejects a value or an exception is thrown, and true otherwise, including for
        /// views and tabs with nothing to check. bDownloadAccount and CloseAccount call it before
        /// comparing dataset XML.
        /// </summary>
        private bool SaveConfigurationDetails()
        {
            try
            {
                // Description: 6820/5820V2 Existing config - Not be able to change zone description from hard code to keyin
                // Purpose: To ensure that buffered treeview   edit is saved on mouse click for configuration. 
                mstvPanelMapping.SelectedNode.EndEdit(false);
            }

            catch (Exception e)
            {
                // A failure to end the tree edit, such as the NullReferenceException when no node
                // is selected, is logged and does not stop the validation below.
                clsLogger.LogMessageToFile(e);
            }
            try
            {
                // This CancelEventArgs is handed to the validators, but its Cancel flag is never
                // read here; each validator's bool return alone decides the outcome.
                System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                switch (navigateBar.SelectedButton.Name)
                {
                    case "navigbtnNWConfig":
                        {
                            switch (tabConfiguration.SelectedTab.Name)
                            {
                                case "tabPageCustomerInfo":
                                    {
                                        break;
                                    }
                                case "tabPageGP":
                                    {
                                        // Validators run in order and stop at the first failure,
                                        // so a bad water flow delay hides any later errors. None
                                        // of the three save calls run until all three values pass.
                                        if (!ValidateWaterFlowDelaySec(tbWaterFlowDelaySec, e))
                                        {
                                            return false;
                                        }
                                        else if (!ValidateLowACDelay(tbLowACDelay, e))
                                        {
                                            return false;
                                        }
                                        else if (!ValidateAlarmVerficationSec(tbAlarmVerficationSec, e))
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            SaveSystemDataDetails();
                                            SaveAutoTestTime();
                                            SaveStartTime();
                                        }
                                        break;
                                    }
                                case "tabPagePhoneLine":
                                    {

                                        // Both ring counts must pass before SavePhoneLineTab is
                                        // called; the first failure returns at once.
                                        if (!ValidatePhoneLine1NoOfRings(tbLine1NoOfRings, e))
                                        {
                                            return false;
                                        }
                                        else if (!ValidatePhoneLine2NoOfRings(tbLine2NoOfRings, e))
                                        {
                                            return false;
                                        }
                                        else
                                        {
                                            SavePhoneLineTab();
                                        }
                                        break;
                                    }
                                case "tabPageSystem":
                                    {
                                        // Switching EditMode off takes the grid lists on this tab
                                        // out of cell editing, so no cell is still being edited
                                        // when the caller compares or saves the dataset.
                                        fpSystemList.EditMode = false;
                                        fpSysPointList.EditMode = false;
                                        break;
                                    }
                                case "tabPageIPZones":
                                    {

                                        fpZoneList.EditMode = false;
                                        fpSysPointList.EditMode = false;
                                        break;

                                    }
                                case "tabPageOPGrps":
                                    {

                                        fpGroupList.EditMode = false;
                                        fpSysPointList.EditMode = false;
                                        break;

                                    }
                                case "tabPageOPPattern":
                                    {
                                        SaveCustomCadenceDetails();
                                        break;

                                    }

                                case "tabPageVoice":
                                    {
                                        fpVoice.EditMode = false;
                                        break;
                                    }
                                case "tabPageEthernet":
                                    {
                                        SaveEthernetDetails();
                                        break;

                                    }
                            }
                            break;
                        }
                    case "navigbtnUserProfile":
                        {
                            // The access code is validated only when the box is enabled, was
                            // changed by the user and is not empty. An untouched or blank code
                            // passes without a check.
                            if (tbAccessCode.Enabled == true && tbAccessCode.Modified == true && tbAccessCode.Text.Length > 0)
                            {
                                if (!ValidateUserProfileAccessCode(tbAccessCode, e))
                                {
                                    return false;
                                }
                            }
                            break;
                        }
                    case "navigbtnDialer":
                        {
                            fpDialerAssignment.EditMode = false;
                            fpDialerReporting.EditMode = false;
                            fpReceiverConfiguration.EditMode = false;
                            break;

                        }
                    case "navigbtnCompDetails":
                        {
                            // Unlike the access code, the account number is validated every time
                            // this view is showing.
                            if (!ValidateCompAccountNo(tbCompAccessNo, e))
                            {
                                return false;
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                // Any exception during validation or saving counts as a failure, so the callers
                // stop before auditing or prompting.
                clsLogger.LogMessageToFile(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The bool returned by CloseAccount is not used; closing is stopped only through e.Cancel.
        /// </summary>
        private void SKSS6820new_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseAccount(this, e);
        }
        //  Extra zero added in vS600File.INI
        //  Fix: Changed datatype parameter to byte
        private void vSaveFile(byte bSaveType)
        {
            // Writes dsConfiguration to XML according to bSaveType, then reloads
            // dsConfigurationInitial from the written file. After that, later XML comparisons see
            // no changes and bIsSameAsInit is true. The warning for more than eight panels does
            // not stop the save. Every exception is logged and swallowed, so callers cannot tell
            // whether the file was written.
            try
            {

                //In pickup build we have enabled multiple hochiki panels for newer version with more than 4.2.
                if (dsConfiguration.HochikiPanels > 8)
                    MessageBox.Show("You have exceeded 8 panels programmed with the Hochiki protocol. This is not allowed and will cause a trouble condition.", "Hochiki Protocol", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // Enum.GetName returns null for a byte with no named save type, and Enum.Parse
                // then throws; the outer catch logs it and nothing is saved. For a defined value
                // the round trip gives the same member as a direct cast.
                string emumValue = Enum.GetName(typeof(clsSharedProp.eSaveType), Convert.ToByte(bSaveType));
                clsSharedProp.eSaveType eSaveType = (clsSharedProp.eSaveType)Enum.Parse(typeof(clsSharedProp.eSaveType), emumValue);
                switch (eSaveType)
                {
                    case clsSharedProp.eSaveType.NewConfig:
                        {

                            // A new configuration has no file yet, so it goes through the save
                            // dialog, while an existing one is written in place to strAccountName.
                            // A Tag holding neither marker saves nothing.
                            if (this.Tag.ToString().Contains("IFP2K_NewConfig"))
                            {

                                // The dialog opens with the current file name. An empty file or
                                // directory part in the chosen path keeps the previous strFileName
                                // or strPathName.
                                dcSaveFile.FileName = strFileName;
                                if (dcSaveFile.ShowDialog() == DialogResult.OK)
                                {
                                    if (Path.GetFileName(dcSaveFile.FileName).Length > 0)
                                        strFileName = Path.GetFileName(dcSaveFile.FileName);
                                    if (Path.GetDirectoryName(dcSaveFile.FileName).Length > 0)
                                        strPathName = Path.GetDirectoryName(dcSaveFile.FileName);
                                    try
                                    {
                                        string tag = this.Tag.ToString();
                                        strAccountName = Path.Combine(strPathName, strFileName);
                                        // Rewriting Tag with the ExistingConfig marker makes later
                                        // saves and the close prompt treat this account as already
                                        // saved at this path.
                                        this.Tag = strAccountName + "AccntTypeIFP2K_ExistingConfig";
                                        this.Text = strFileName;

                                        dsConfiguration.WriteXml(strAccountName);

                                        // Reloading the baseline from the file just written makes
                                        // dsConfigurationInitial.GetXml match
                                        // dsConfiguration.GetXml, which the change checks in
                                        // bDownloadAccount and CloseAccount depend on.
                                        dsConfigurationInitial = new SkInteropPanel.DsConfig();
                                        dsConfigurationInitial.ReadXml(strAccountName);
                                        bIsSameAsInit = true;

                                        //change Tags of form and description
                                        _PassWindow(tag + "SaveAs" + this.Tag.ToString());
                                    }
                                    catch (Exception e)
                                    {
                                        clsLogger.LogMessageToFile(e);
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // cea holds the FormClosingEventArgs stored by
                                        // CloseAccount, so dismissing the dialog during a close
                                        // keeps the form open. If cea is null, the resulting
                                        // exception is logged and nothing else happens.
                                        cea.Cancel = true;
                                    }
                                    catch (Exception e)
                                    {
                                        clsLogger.LogMessageToFile(e);
                                    }
                                }

                            }
                            else if (this.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                            {
                                try
                                {
                                    // No dialog is shown: the file at strAccountName is
                                    // overwritten and the baseline is reloaded, as in the
                                    // new-config branch.
                                    dsConfiguration.WriteXml(strAccountName);
                                    dsConfigurationInitial = new SkInteropPanel.DsConfig();
                                    dsConfigurationInitial.ReadXml(strAccountName);
                                    bIsSameAsInit = true;
                                }
                                catch (Exception e)
                                {
                                    clsLogger.LogMessageToFile(e);
                                }
                            }
                            break;
                        }
                    case clsSharedProp.eSaveType.SaveAs:
                        {
                            // Save As always asks for a path, even for an existing account.
                            // Dismissing the dialog here changes nothing, unlike the new-config
                            // branch, which cancels the close.
                            dcSaveFile.FileName = strFileName;
                            if (dcSaveFile.ShowDialog() == DialogResult.OK)
                            {
                                if (Path.GetFileName(dcSaveFile.FileName).Length > 0)
                                    strFileName = Path.GetFileName(dcSaveFile.FileName);
                                if (Path.GetDirectoryName(dcSaveFile.FileName).Length > 0)
                                    strPathName = Path.GetDirectoryName(dcSaveFile.FileName);
                                try
                                {
                                    string tag = this.Tag.ToString();
                                    strAccountName = Path.Combine(strPathName, strFileName);
                                    this.Tag = strAccountName + "AccntTypeIFP2K_ExistingConfig";
                                    this.Text = strFileName;

                                    dsConfiguration.WriteXml(strAccountName);
                                    dsConfigurationInitial = new SkInteropPanel.DsConfig();

                                    dsConfigurationInitial.ReadXml(strAccountName);
                                    bIsSameAsInit = true;

                                    //change Tags of form and description
                                    _PassWindow(tag + "SaveAs" + this.Tag.ToString());
                                }
                                catch (Exception e)
                                {
                                    clsLogger.LogMessageToFile(e);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }


        /// <summary>
        /// Decides whether the configuration may be downloaded, running AuditNetwork when needed
        /// and using eAuditStatus from the previous attempt. It returns the audit result, or true
        /// without auditing again when nothing changed since a successful audit and the file is
        /// saved. It returns false when validation fails or the status is unrecognised. A passing
        /// audit can lead to a save prompt or a direct save.
        /// </summary>
        public bool bDownloadAccount(FormClosingEventArgs e)
        {
            bool retStatus = false;
            switch (eAuditStatus)
            {
                case clsSharedProp.eAuditStatus.NotBeginAudit:
                    {
                        if (SaveConfigurationDetails())
                        {
                            // In this case sNewConfig holds the baseline XML and sOldConfig the
                            // working XML; the other cases use the names the other way round.
                            string sNewConfig = null, sOldConfig = null;
                            sNewConfig = dsConfigurationInitial.GetXml();
                            sOldConfig = dsConfiguration.GetXml();
                            // On the first attempt the network is audited whether or not anything
                            // changed.
                            retStatus = dsConfiguration.AuditNetwork();
                            DialogResult result = DialogResult.Yes;
                            // After a failed audit, bIsSameAsInit records whether unsaved edits
                            // exist, and the method returns false without saving.
                            if (retStatus == false)
                            {
                                eAuditStatus = clsSharedProp.eAuditStatus.AuditNotSuccessfull;
                                if (String.Compare(sOldConfig, sNewConfig) != 0)
                                {
                                    bIsSameAsInit = false;
                                }
                                else
                                {
                                    bIsSameAsInit = true;
                                }
                                return retStatus;
                            }
                            else
                            {
                                eAuditStatus = clsSharedProp.eAuditStatus.AuditSuccessfull;
                                if (result == DialogResult.Yes)
                                {
                                    // A new configuration is saved through the save dialog right
                                    // after a passing audit. An existing one gets a prompt only
                                    // when it differs from the baseline and
                                    // TranslationPublisher.CurrentVersion still equals
                                    // startingVersion.
                                    if (this.Tag.ToString().Contains("IFP2K_NewConfig"))
                                    {
                                        vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.NewConfig));
                                    }
                                    else if (this.Tag.ToString().Contains("IFP2K_ExistingConfig") && String.Compare(sOldConfig, sNewConfig) != 0
                                        && TranslationPublisher.CurrentVersion == startingVersion)
                                    {
                                        result = MessageBox.Show("Save Changes to " + this.Text, "Save Changes",
                                                                    MessageBoxButtons.YesNo);
                                        if (result == DialogResult.Yes)
                                        {
                                            vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.NewConfig));
                                        }
                                    }
                                }
                            }
                        }
                        // Returns the audit result even when the user declines to save.
                        return retStatus;
                    }
                case clsSharedProp.eAuditStatus.AuditSuccessfull:
                    {

                        if (SaveConfigurationDetails())
                        {
                            string sOldConfig = null, sNewConfig = null;
                            sOldConfig = dsConfigurationInitial.GetXml();
                            sNewConfig = dsConfiguration.GetXml();
                            // After a successful audit, only a change since the baseline leads to
                            // a new audit.
                            if (String.Compare(sNewConfig, sOldConfig) != 0)
                            {
                                retStatus = dsConfiguration.AuditNetwork();
                                if (retStatus == false)
                                {
                                    eAuditStatus = clsSharedProp.eAuditStatus.AuditNotSuccessfull;
                                    if (String.Compare(sNewConfig, sOldConfig) != 0)
                                    {
                                        bIsSameAsInit = false;
                                    }
                                    else
                                    {
                                        bIsSameAsInit = true;
                                    }
                                    return retStatus;
                                }
                                else
                                {
                                    eAuditStatus = clsSharedProp.eAuditStatus.AuditSuccessfull;
                                    // The save prompt is skipped when
                                    // TranslationPublisher.CurrentVersion no longer equals
                                    // startingVersion; the audit still counts as passed.
                                    if (TranslationPublisher.CurrentVersion == startingVersion)
                                    {
                                        //prompt for saving the changes
                                        DialogResult result = MessageBox.Show("Save Changes to " + this.Text, "Save Changes",
                                                                    MessageBoxButtons.YesNo);
                                        if (result == DialogResult.Yes)
                                        {
                                            // Save type NewConfig on an existing account writes in
                                            // place without a dialog, because vSaveFile branches
                                            // on the Tag marker rather than on the save type
                                            // alone.
                                            vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.NewConfig));
                                        }
                                    }
                                }


                            }
                            else
                            {
                                // No differences from the baseline. If the file is saved, the
                                // earlier successful audit stands. Otherwise validation runs again
                                // and the network is audited again, and eAuditStatus is left
                                // unchanged.
                                if (bIsSameAsInit)
                                {
                                    retStatus = true; //No configuration changes and configuration is already saved !
                                }
                                else
                                {
                                    if (SaveConfigurationDetails())
                                    {
                                        retStatus = dsConfiguration.AuditNetwork();
                                    }
                                    else
                                    {
                                        retStatus = false;
                                    }
                                }
                            }

                        }
                        else
                        {
                            retStatus = false;
                        }
                        return retStatus;

                    }

                // A previous audit failed. Any difference from the baseline is audited again, and
                // a pass saves at once without a prompt, because result stays Yes.
                case clsSharedProp.eAuditStatus.AuditNotSuccessfull:
                    {
                        string sOldConfig = null, sNewConfig = null;
                        // A validation failure returns false and leaves eAuditStatus at
                        // AuditNotSuccessfull.
                        if (!SaveConfigurationDetails())
                        {
                            return false;
                        }
                        sOldConfig = dsConfigurationInitial.GetXml();
                        sNewConfig = dsConfiguration.GetXml();
                        if (String.Compare(sNewConfig, sOldConfig) != 0)
                        {
                            if (SaveConfigurationDetails())
                            {
                                retStatus = dsConfiguration.AuditNetwork();
                                DialogResult result = DialogResult.Yes;
                                if (retStatus == false)
                                {
                                    eAuditStatus = clsSharedProp.eAuditStatus.AuditNotSuccessfull;
                                    if (String.Compare(sNewConfig, sOldConfig) != 0)
                                    {
                                        bIsSameAsInit = false;
                                    }
                                    else
                                    {
                                        bIsSameAsInit = true;
                                    }
                                    return retStatus;
                                }
                                else
                                {
                                    eAuditStatus = clsSharedProp.eAuditStatus.AuditSuccessfull;
                                    if (result == DialogResult.Yes)
                                    {
                                        vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.NewConfig));
                                    }
                                }
                            }
                        }
                        else
                        {
                            //If the audit was unsuccessfull,
                            if (bIsSameAsInit)
                            {
                                // Unchanged and already saved means this is the same configuration
                                // that failed, so false is returned without auditing again.
                                retStatus = false;
                            }
                            else

                                if (SaveConfigurationDetails())
                            {
                                // Unchanged from the baseline but unsaved: the network is audited
                                // again, and a pass here neither updates eAuditStatus nor saves.
                                retStatus = dsConfiguration.AuditNetwork();
                            }
                            else
                            {
                                retStatus = false;
                            }
                        }
                        return retStatus;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Runs the save-on-close prompt. Unless the close was cancelled, it tells the owner
        /// through _PassWindow, sending Tag plus "FormStateClosed". A new configuration is prompted
        /// every time; an existing one only when its XML differs from the baseline. No prompt
        /// appears while TranslationPublisher.CurrentVersion differs from startingVersion. Returns
        /// false when validation fails or an exception is thrown.
        /// </summary>
        public bool CloseAccount(frm6820 obj6820, FormClosingEventArgs e)
        {
            try
            {
                if (this.Tag.ToString().Contains("IFP2K_NewConfig") && TranslationPublisher.CurrentVersion == startingVersion)
                {
                    DialogResult result = MessageBox.Show("Save Changes to " + this.Text, "Save Changes",
                                                                    MessageBoxButtons.YesNoCancel);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            {
                                {
                                    // Storing e lets vSaveFile set Cancel when the user dismisses
                                    // its save dialog, which is why e.Cancel is checked before
                                    // reporting the close.
                                    cea = e;
                                    SaveChanges(Convert.ToByte(SyreLix.Shared.clsSharedProp.eSaveType.NewConfig));
                                    // Tag is read after the save, so it may already hold the new
                                    // path and the ExistingConfig marker.
                                    if (e.Cancel == false && _PassWindow != null)
                                        _PassWindow(this.Tag + "FormStateClosed");
                                }
                            }
                            break;
                        case DialogResult.No:
                            {
                                if (e.Cancel == false && _PassWindow != null)
                                    _PassWindow(this.Tag + "FormStateClosed");
                            }
                            break;
                        case DialogResult.Cancel:
                            // Cancel keeps the form open and sends no notification.
                            e.Cancel = true;
                            break;

                    }


                }
                else if (this.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                {
                    // Pending edits are committed first so the comparison below sees them. A
                    // validation failure returns false without prompting or notifying.
                    if (SaveConfigurationDetails())
                    {
                        string sNewConfig = null, sOldConfig = null;
                        // As in bDownloadAccount's first case, sNewConfig holds the baseline and
                        // sOldConfig the working XML.
                        sNewConfig = dsConfigurationInitial.GetXml();
                        sOldConfig = dsConfiguration.GetXml();
                        if (String.Compare(sOldConfig, sNewConfig) != 0 && TranslationPublisher.CurrentVersion == startingVersion)
                        {
                            DialogResult result = MessageBox.Show("Save Changes to " + this.Text, "Save Changes",
                                                                        MessageBoxButtons.YesNoCancel);
                            switch (result)
                            {
                                case DialogResult.Yes:
                                    {

                                        SaveChanges(Convert.ToByte(SyreLix.Shared.clsSharedProp.eSaveType.NewConfig));
                                        if (e.Cancel == false && _PassWindow != null)
                                            _PassWindow(this.Tag + "FormStateClosed");
                                    }
                                    break;
                                case DialogResult.No:
                                    {
                                        if (e.Cancel == false && _PassWindow != null)
                                            _PassWindow(this.Tag + "FormStateClosed");
                                    }
                                    break;
                                case DialogResult.Cancel:
                                    e.Cancel = true;
                                    break;

                            }
                        }
                        else
                        {
                            // No differences, or the translation version changed: the form closes
                            // without a prompt and the owner is still notified.
                            if (e.Cancel == false && _PassWindow != null)
                                _PassWindow(this.Tag + "FormStateClosed");
                        }

                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e1)
            {
                clsLogger.LogMessageToFile(e1);
                return false;
            }
            // Also reached when Tag holds neither marker, in which case there is no prompt and no
            // notification.
            return true;
        }




        private void frm6820_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // frmMain.iNoOfForms counts open forms and drops by one for each instance that
                // closes.
                frmMain.iNoOfForms--;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //To handle the behaviour of the navigation menu.
        private void navigateBar_Resize(object sender, EventArgs e)
        {
            // The splitter follows the navigation bar's width, and SplitterMoved copies the
            // splitter distance back to the bar, which keeps the two equal.
            try
            {
                splitContainer1.SplitterDistance = navigateBar.Width;

            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            try
            {
                // Exceptions here, including any from ResizeForm, are swallowed without being
                // logged.
                navigateBar.Width = (splitContainer1.SplitterDistance);
                ResizeForm();
            }
            catch
            {

            }
        }

        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            try
            {
                // The navigation bar is kept as tall as the split container before the rest of the
                // form is resized.
                navigateBar.Height = splitContainer1.Height;
                ResizeForm();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        // [6820/5820]Unable to Retrieve panel details
        // Description :Syncing tabPageCustomerInfo,tabPageSystem,tabPageIPZones,tabPageOPGrps even in case of new order of tabs
        private void frm6820_Load(object sender, EventArgs e)
        {
            // Clicking the navigation buttons and stepping through the tabs runs their selection
            // handlers, so each view is filled at load. NWConfig is clicked last so it is the view
            // left showing, with Customer Info as the final tab.
            try
            {
                // Description : "IFP 6820 - Add User Profile User Code validation"
                navigbtnUserProfile.PerformClick();
                navigbtnNWConfig.PerformClick();
                tabConfiguration.SelectedTab = tabPageSystem;

                //Voice groups - DeleteRows Error On Right-click Context menu item
                //Flush out tabPageIPZones and populateIPZonesTab() left in System tab
                tabConfiguration.SelectedTab = tabPageIPZones; 

                // [v2] After clicking Configure 6820/5820 - Zones, Groups, Users, Defaults button, zone spread is empty
                // Description: Fixes for empty spread and also to capture exceptions 
                tabConfiguration.SelectedTab = tabPageOPGrps;
                

                // Output patterns not populated
                // Description: Currently Output Patterns were hidden at load time till the tab is selected. Now the tab is
                // selected and the form is initialized with all the values.
                tabConfiguration.SelectedTab = tabPageCustomerInfo;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region NavigationButtonHandlers
        /// <summary>
        /// Shows the network configuration view. It saves the mapping tree if the mapping view was
        /// active, hides every panel and restores the last selected tree node. pnlNWConfig is shown
        /// only when that node's Tag contains "Panel". The zone or group spread is refilled if its
        /// tab is current, then the screen is resized.
        /// </summary>
        private void navigbtnNWConfig_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                if (bMappingSel)
                    SaveMappingTree();
                MappingSplitContainer.Visible = false;
                pnlUserProfiles.Visible = false;
                pnlDialer.Visible = false;
                gbCompAccessDetails.Visible = false;
                ucPanelDetails.Visible = false;
                pnlNWConfig.Visible = false;
                mstvPanelMapping.ContextMenuStrip = cmNetwork;
                mstvPanelMapping.Enabled = true;


                
                // Falls back to the first root node only when there is neither a current nor a
                // remembered node; Nodes[0] throws on an empty tree and the exception is logged.
                // If the tree has a selection but nodeLastSelected is null, the assignment below
                // clears the selection and no panel is shown.
                if (mstvPanelMapping.SelectedNode == null && nodeLastSelected == null)
                {
                    //Description:In the topvew module when we click the navigation menu NWConfig the form crashes because the navigbtnNWConfig_OnNavigateBarButtonSelected
                    //fires even when we diretly click on the component details navigation menu.
                    nodeLastSelected = new TreeNode();
                    nodeLastSelected = mstvPanelMapping.Nodes[0];
                }
                mstvPanelMapping.SelectedNode = nodeLastSelected;

                if (mstvPanelMapping.SelectedNode != null)
                {
                    // bIsPhoneLineLastSelected is used once: the phone line tab is selected again
                    // and the flag is cleared.
                    if (bIsPhoneLineLastSelected)
                    {
                        // In the Main Node, Phonelines were not visiable. 
                        tabConfiguration.SelectedTab = tabPagePhoneLine;
                        bIsPhoneLineLastSelected = false;
                    }
                    if (mstvPanelMapping.SelectedNode.Tag.ToString().Contains("Panel"))
                    {
                        pnlNWConfig.Visible = true;
                        pnlNWConfig.BringToFront();
                        pnlNWConfig.Dock = DockStyle.Fill;
                    }
                }

                switch (tabConfiguration.SelectedTab.Name)
                {
                    case "tabPageIPZones":
                        {
                            PopulateZoneSpread();
                            break;
                        }
                    case "tabPageOPGrps":
                        {
                            PopulateGroupTab();
                            break;
                        }
                }

                EventArgs _eventArgs = new EventArgs();
                ResizeConfigurationScreen(_eventArgs);

                // Cleared so the next navigation does not save the mapping tree again.
                bMappingSel = false;

            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows the mapping view. Defaults filling and mapping list binding each run once, guarded
        /// by flags on objSharedProp. Setting bMappingSel marks this view as active, so the other
        /// navigation handlers call SaveMappingTree when leaving it. Every other panel is hidden,
        /// radZone is checked, the tree is rebuilt and both spreads are resized.
        /// </summary>
        private void navigbtnMapping_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                if (objSharedProp.bDefaultsInitialized == false)
                {
                    objdsConfigDefaults.Fill_Values();
                    objdsConfigDefaults.CreateAltZoneAuxNames(byteSelPanelID);
                    objSharedProp.bDefaultsInitialized = true;
                }
                //dt14/08/08 Moved from constructor
                bMappingSel = true;
                bMTVLoaded = false;
                //Moved from the constructor to resolve the problem where mapping spread would populate while running multiple 6820 instances.
                if (objSharedProp.bMappingInitialization == false)
                {
                    BindMappingList();
                    objSharedProp.bMappingInitialization = true;
                }
                MappingSplitContainer.Visible = true;
                MappingSplitContainer.BringToFront();
                MappingSplitContainer.Dock = DockStyle.Fill;
                this.navigbtnMapping.RelatedControl.Visible = true;
                pnlNWConfig.Visible = false;
                pnlUserProfiles.Visible = false;
                pnlDialer.Visible = false;
                gbCompAccessDetails.Visible = false;
                ucPanelDetails.Visible = false;
                radZone.Checked = true;
                PopulateMappingTree();
                ResizeCauseSpread();
                ResizeEffectSpread();
                // Reset after the tree is rebuilt, so later changes to the network structure can
                // be detected from here on.
                bNWStrutChanged = false;

            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows the user profile view. Defaults are filled once, and the mapping tree is saved if
        /// the mapping view was active. User profile data is then rebuilt through
        /// ReInitializeUserProfile, BindUserProfileDetails and PopulateUserProfile, in that order,
        /// each time the button is selected.
        /// </summary>
        private void navigbtnUserProfile_OnNavigateBarButtonSelected(MT.WindowsUI.NavigationPane.NavigateBarButtonEventArgs e)
        {
            try
            {
                //Compile is stucked
                // Objects are initialized only when there is some difference in selection
                if (objSharedProp.bDefaultsInitialized == false)
                {
                    objdsConfigDefaults.Fill_Values();
                    objdsConfigDefaults.CreateAltZoneAuxNames(byteSelPanelID);
                    objSharedProp.bDefaultsInitialized = true;
                }
                if (bMappingSel)
                    SaveMappingTree();
                pnlNWConfig.Visible = false;
                MappingSplitContainer.Visible = false;
                pnlDialer.Visible = false;
                gbCompAccessDetails.Visible = false;
                ucPanelDetails.Visible = false;
                pnlUserProfiles.Visible = true;
                pnlUserProfiles.BringToFront();
                pnlUserProfiles.Dock = DockStyle.Fill;

                ReInitializeUserProfile();
                BindUserProfileDetails();
                PopulateUserProfile();
                bMappingSel = false;

            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

    }
}
