/*
 * Prepares the configuration form's controls and runs the checks that decide whether the
 * configuration dataset is written to file, and how. InitControls links the navigation buttons to
 * their panels, caps text box input lengths, primes the spreadsheets through their resize handlers
 * and records the starting width of each spread and column in HTSpreadColWidth. SaveChanges drives
 * the save path in this order: a flash and firmware version check, a voice output group check that
 * runs only when that check returns true, the keypad site check, SaveConfigurationDetails, a
 * network audit and finally vSaveFile. Every check reads the shared dsConfiguration dataset. The
 * keypad site check can rewrite that dataset and save it before the rest of the path runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;
using System.Linq;
using System.Data;

using CyneNor;


using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using BrasaNo;
using SyreLix.Lang;
using Pelbeza.CrystalReports.v2;
using SyreLix.Shared;
using SyreLix.Utility;
using System.Data.OleDb;

namespace SyreLix.Ui.v2.Forms
{
	public partial class frm6820 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Runs each setup step in sequence inside one try block. An exception from any step, such
        /// as a sheet column lookup or a repeated Hashtable key, skips every step after it.
        /// </summary>
        private void InitControls()
        {
            try
            {
                navigbtnNWConfig.RelatedControl = mstvPanelMapping;
                navigbtnUserProfile.RelatedControl = tvUserProfile;

                navigbtnDialer.RelatedControl = mstvPanelMapping;
                navigbtnMapping.RelatedControl = pnlMappingTV;
                navigbtnMapping.RelatedControl.Visible = false;

                ucOutputPattern1.gbOP.Text = "Custom Output Pattern #1";
                ucOutputPattern2.gbOP.Text = "Custom Output Pattern #2";
                ucOutputPattern3.gbOP.Text = "Custom Output Pattern #3";
                ucOutputPattern4.gbOP.Text = "Custom Output Pattern #4";

                //Set the Max.length of the textboxes
                tbAddress.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGADDINFO_LIMIT);
                tbName.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGADDINFO_LIMIT);
                tbContact.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGADDINFO_LIMIT);
                tbCustPhone.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGPHNO_LIMIT);
                tbCity.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGADDINFO_LIMIT);
                tbState.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGSTATE_LIMIT);
                tbZip.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGZIP_LIMIT);
                tbCustomBanner.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGADDINFO_LIMIT);
                tbPanelPh1.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGPHNO_LIMIT);
                tbPanelPh2.MaxLength = Convert.ToUInt16(BrasaNo.DsConfig.eMinMaxMiscConstants.PANERLCONFIGPHNO_LIMIT);

                //for setting max len in water flow delay
                tbWaterFlowDelaySec.MaxLength = Convert.ToUInt16((byte)DsConfig.eMinMaxMiscConstants.MAX_SEC).ToString().Length;

                //for setting max len in Alarm verification delay
                tbAlarmVerficationSec.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_ALARM_VERIFY_DELAY).ToString().Length;

                //for setting max length in  Low AC Delay.
                tbLowACDelay.MaxLength = Convert.ToUInt16((byte)DsConfig.eMinMaxMiscConstants.PANERLCONFIG_LOWAC_LIMIT).ToString().Length;

                // The prefix boxes allow three characters fewer than the phone number limit; a
                // limit of 20, for example, would allow 17.
                tbLine1Prefix.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PANERLCONFIGPHNO_LIMIT) - 3;
                tbLine2Prefix.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PANERLCONFIGPHNO_LIMIT) - 3;

                // Like the delay fields above, these caps are the digit count of the limit, not
                // the limit itself: a limit of 90 gives "90".Length, so two characters may be
                // typed.
                tbLine1NoOfRings.MaxLength = Convert.ToUInt16((byte)DsConfig.eMinMaxMiscConstants.PANERL_TIME_LIMIT).ToString().Length;
                tbLine2NoOfRings.MaxLength = Convert.ToUInt16((byte)DsConfig.eMinMaxMiscConstants.PANERL_TIME_LIMIT).ToString().Length;

                tbIPNWName.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PANERLCONFIGIPNW_LIMIT);

                tbProfileName.MaxLength = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.PANERL_PROFILENAME);

                // To limit the Computer Access Code length.
                tbCompAccessNo.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.AccountNumber);
                // The upload account enum values are used directly as character counts.
                tbComputerCode.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.ComputerCode);
                tbCompPhoneNo.MaxLength = Convert.ToUInt16(DsConfig.eUploadAccountDefaults.PHONE_NO_LIMIT);
                tbAccessCode.MaxLength = Convert.ToUInt16((byte)DsConfig.eMinMaxMiscConstants.ACCESS_CODE_LIMIT); 

                // Sorting the Panel Mapping TreeView
                mstvPanelMapping.TreeViewNodeSorter = new TreeNodeSorter();

                #region Filter Definitions

                FilterColumnDefinition filterDefinition = new FilterColumnDefinition(fpCause_Sheet1.Columns["ZoneName"].Index, FilterListBehavior.Default);
                HideRowFilter hideRowOrig = new HideRowFilter(fpCause_Sheet1);

                ZoneFilter filtItem = new ZoneFilter(fpCause_Sheet1);
                SystemFilter sysFiltItem = new SystemFilter(fpCause_Sheet1);
                filterDefinition.Filters.Add(filtItem);
                filterDefinition.Filters.Add(sysFiltItem);
                #endregion

                //For Wrapping preinitilized the sheets when form loads
                EventArgs eExtraArgs = new EventArgs();
                fpSystemList_Resize(this, eExtraArgs);
                fpSysPointList_Resize(this, eExtraArgs);
                fpZoneList_Resize(this, eExtraArgs);
                fpZonePointList_Resize(this, eExtraArgs);
                fpGroupList_Resize(this, eExtraArgs);
                fpGroupPointList_Resize(this, eExtraArgs);
                fpVoice_Resize(this, eExtraArgs);
                fpTemplate_Resize(this, eExtraArgs);
                fpDialerReporting_Resize(this, eExtraArgs);
                // The dialer reporting setup and the column tag setters run after the resize calls
                // and before any widths are read below, so the recorded widths reflect whatever
                // these calls changed.
                InitDialerReportingSpread();//Dealer Reporting & Assignment
                vSetZoneColTags();
                vSetSysColTags();


                // Keys in HTSpreadColWidth follow two patterns. Columns that several point list
                // sheets share (PointIDDes, Name, TypeDes and others) are prefixed with the
                // control name, and columns found on one sheet only use the bare column name.
                // Hashtable.Add throws on a repeated key, so a new entry must not reuse an
                // existing key such as "Name" or "ZoneID".
                HTSpreadColWidth = new System.Collections.Hashtable();
                HTSpreadColWidth.Add("fpSysPointList", fpSysPointList.Width);
                HTSpreadColWidth.Add("fpSysPointListPointIDDes", fpSysPointList_Sheet1.Columns["PointIDDes"].Width);
                HTSpreadColWidth.Add("fpSysPointListName", fpSysPointList_Sheet1.Columns["Name"].Width);
                HTSpreadColWidth.Add("fpSysPointListTypeDes", fpSysPointList_Sheet1.Columns["TypeDes"].Width);
                HTSpreadColWidth.Add("fpSysPointListZoneID", fpSysPointList_Sheet1.Columns["ZoneID"].Width);
                HTSpreadColWidth.Add("fpSysPointListGroupID", fpSysPointList_Sheet1.Columns["GroupID"].Width);
                HTSpreadColWidth.Add("fpSysPointListAccessoryFunctionDes", fpSysPointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                HTSpreadColWidth.Add("fpSystemList", fpSystemList.Width);
                HTSpreadColWidth.Add("ModuleID", fpSystemList_Sheet.Columns["ModuleID"].Width);
                HTSpreadColWidth.Add("ModuleTypeDes", fpSystemList_Sheet.Columns["ModuleTypeDes"].Width);
                HTSpreadColWidth.Add("ModuleName", fpSystemList_Sheet.Columns["ModuleName"].Width);
                HTSpreadColWidth.Add("fpZoneList", fpZoneList.Width);
                HTSpreadColWidth.Add("ZoneID", fpZoneList_Sheet.Columns["ZoneID"].Width);
                HTSpreadColWidth.Add("ZoneName", fpZoneList_Sheet.Columns["ZoneName"].Width);
                HTSpreadColWidth.Add("DetectionType", fpZoneList_Sheet.Columns["DetectionType"].Width);
                HTSpreadColWidth.Add("DaySensitivity", fpZoneList_Sheet.Columns["DaySensitivity"].Width);
                HTSpreadColWidth.Add("NightSensitivity", fpZoneList_Sheet.Columns["NightSensitivity"].Width);
                HTSpreadColWidth.Add("HeatSensitivity", fpZoneList_Sheet.Columns["HeatSensitivity"].Width);
                HTSpreadColWidth.Add("StationCadence", fpZoneList_Sheet.Columns["StationCadence"].Width);
                HTSpreadColWidth.Add("LocalZone", fpZoneList_Sheet.Columns["LocalZone"].Width);
                HTSpreadColWidth.Add("fpZonePointList", fpZonePointList.Width);
                HTSpreadColWidth.Add("fpZonePointListPointIDDes", fpZonePointList_Sheet1.Columns["PointIDDes"].Width);
                HTSpreadColWidth.Add("fpZonePointListName", fpZonePointList_Sheet1.Columns["Name"].Width);
                HTSpreadColWidth.Add("fpZonePointListTypeDes", fpZonePointList_Sheet1.Columns["TypeDes"].Width);
                HTSpreadColWidth.Add("fpZonePointListZoneID", fpZonePointList_Sheet1.Columns["ZoneID"].Width);
                HTSpreadColWidth.Add("fpZonePointListGroupID", fpZonePointList_Sheet1.Columns["GroupID"].Width);
                HTSpreadColWidth.Add("fpZonePointListAccessoryFunctionDes", fpZonePointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                HTSpreadColWidth.Add("fpGroupList", fpGroupList.Width);
                HTSpreadColWidth.Add("GroupID", fpGroupList_Sheet.Columns["GroupID"].Width);
                HTSpreadColWidth.Add("GroupName", fpGroupList_Sheet.Columns["GroupName"].Width);
                HTSpreadColWidth.Add("Voice", fpGroupList_Sheet.Columns["Voice"].Width);
                HTSpreadColWidth.Add("Voice Switch", fpGroupList_Sheet.Columns["Voice Switch"].Width);
                HTSpreadColWidth.Add("fpGroupPointList", fpGroupPointList.Width);
                HTSpreadColWidth.Add("fpGroupPointListPointIDDes", fpGroupPointList_Sheet1.Columns["PointIDDes"].Width);
                HTSpreadColWidth.Add("fpGroupPointListName", fpGroupPointList_Sheet1.Columns["Name"].Width);
                HTSpreadColWidth.Add("fpGroupPointListTypeDes", fpGroupPointList_Sheet1.Columns["TypeDes"].Width);
                HTSpreadColWidth.Add("fpGroupPointListZoneID", fpGroupPointList_Sheet1.Columns["ZoneID"].Width);
                HTSpreadColWidth.Add("fpGroupPointListGroupID", fpGroupPointList_Sheet1.Columns["GroupID"].Width);
                HTSpreadColWidth.Add("fpGroupPointListAccessoryFunctionDes", fpGroupPointList_Sheet1.Columns["AccessoryFunctionDes"].Width);
                HTSpreadColWidth.Add("fpVoice", fpVoice.Width);
                HTSpreadColWidth.Add("Name", fpVoice_Sheet.Columns["Name"].Width);
                HTSpreadColWidth.Add("Tone", fpVoice_Sheet.Columns["Tone"].Width);
                HTSpreadColWidth.Add("MessageRepeats", fpVoice_Sheet.Columns["MessageRepeats"].Width);
                HTSpreadColWidth.Add("InitialMessageDelay", fpVoice_Sheet.Columns["InitialMessageDelay"].Width);
                HTSpreadColWidth.Add("MessageRepeatDelay", fpVoice_Sheet.Columns["MessageRepeatDelay"].Width);
                HTSpreadColWidth.Add("Message", fpVoice_Sheet.Columns["Message"].Width);
                HTSpreadColWidth.Add("Restart Msg.w / New  Alarm", fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].Width);
                HTSpreadColWidth.Add("fpDialerReporting", fpDialerReporting.Width);
                HTSpreadColWidth.Add("PanelNo", fpDialerReporting_Sheet1.Columns["PanelNo"].Width);
                HTSpreadColWidth.Add("Alarm", fpDialerReporting_Sheet1.Columns["Alarm"].Width);
                HTSpreadColWidth.Add("Supervisory", fpDialerReporting_Sheet1.Columns["Supervisory"].Width);
                HTSpreadColWidth.Add("Trouble", fpDialerReporting_Sheet1.Columns["Trouble"].Width);
                HTSpreadColWidth.Add("Primary Accnt No", fpDialerReporting_Sheet1.Columns["Primary Accnt No"].Width);
                HTSpreadColWidth.Add("Primary Receiver", fpDialerReporting_Sheet1.Columns["Primary Receiver"].Width);
                HTSpreadColWidth.Add("PrimaryDialyTest", fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].Width);
                HTSpreadColWidth.Add("Secondary Accnt No", fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].Width);
                HTSpreadColWidth.Add("Secondary Receiver", fpDialerReporting_Sheet1.Columns["Secondary Receiver"].Width);
                HTSpreadColWidth.Add("SecondaryDialyTest", fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].Width);
                HTSpreadColWidth.Add("Report Events By", fpDialerReporting_Sheet1.Columns["Report Events By"].Width);
                HTSpreadColWidth.Add("fpDialerAssignment", fpDialerAssignment.Width);
                HTSpreadColWidth.Add("Panel #", fpDialerAssignment_Sheet1.Columns["Panel #"].Width);
                HTSpreadColWidth.Add("Primary ", fpDialerAssignment_Sheet1.Columns["Primary "].Width);
                HTSpreadColWidth.Add("Backup", fpDialerAssignment_Sheet1.Columns["Backup"].Width);
                HTSpreadColWidth.Add("fpReceiverConfiguration", fpReceiverConfiguration.Width);
                HTSpreadColWidth.Add("Receiver", fpReceiverConfiguration_Sheet.Columns["Receiver"].Width);
                HTSpreadColWidth.Add("Phone Number", fpReceiverConfiguration_Sheet.Columns["Phone Number"].Width);
                HTSpreadColWidth.Add("ReportingFormat", fpReceiverConfiguration_Sheet.Columns["ReportingFormat"].Width);
                HTSpreadColWidth.Add("fpTemplate", fpTemplate.Width);
                HTSpreadColWidth.Add("TemplateID", fpTemplate_Sheet1.Columns["TemplateID"].Width);
                HTSpreadColWidth.Add("TemplateGroups", fpTemplate_Sheet1.Columns["TemplateGroups"].Width);
                HTSpreadColWidth.Add("TemplateName", fpTemplate_Sheet1.Columns["TemplateName"].Width);
                HTSpreadColWidth.Add("fpCause", fpCause.Width);
                HTSpreadColWidth.Add("fpCausePID", fpCause_Sheet1.Columns["PID"].Width);
                HTSpreadColWidth.Add("fpCauseZoneName", fpCause_Sheet1.Columns["ZoneName"].Width);
                // The "fpZoneEffect" key stores the width of the fpEffect control, while the
                // entries after it read columns of the fpZoneEffect sheet.
                HTSpreadColWidth.Add("fpZoneEffect", fpEffect.Width);
                HTSpreadColWidth.Add("fpZoneEffectZoneEvent", fpZoneEffect.Columns["ZoneEvent"].Width);
                HTSpreadColWidth.Add("fpZoneEffectZoneEffect", fpZoneEffect.Columns["ZoneEffect"].Width);
                // Event category columns are named by the category's numeric value, so the same
                // number string builds the key and finds the column; a category value of 3 would
                // give key "fpZoneEffect3" and column "3".
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.FIRE_ALARMS).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.FIRE_ALARMS).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.NON_FIRE_ALARMS).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.NON_FIRE_ALARMS).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.SUPERVISORY).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.SUPERVISORY).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.WATERFLOW).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.WATERFLOW).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.AC_POWER).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.AC_POWER).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.GEN_TROUBLE).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.GEN_TROUBLE).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.DIAG_TROUBLE).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.DIAG_TROUBLE).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.AUX_POWER).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.AUX_POWER).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.ARM_DISARM).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.ARM_DISARM).ToString()].Width);
                HTSpreadColWidth.Add("fpZoneEffect" + ((byte)DsConfig.eEventCategories.DIALER_STATUS).ToString(), fpZoneEffect.Columns[((byte)DsConfig.eEventCategories.DIALER_STATUS).ToString()].Width);
            }
            catch (System.Exception exc)
            {
                // The exception is only written to the log file; the form carries on with whatever
                // setup finished before it.
                clsLogger.LogMessageToFile(exc);
            }
        }
		#region [ Private Methods ]		
        /// <summary>
        /// Writes the file only after every check passes, and passes bSaveType unchanged to
        /// vSaveFile. A bad version format stops the save after an error box. The network audit
        /// result is stored in eAuditStatus before the user decides whether to save anyway.
        /// </summary>
        public void SaveChanges(byte bSaveType)
        {
            bool bContinueSaving = true;
            bool isVersionFormatCorrect = true;
            // isVersionFormatCorrect starts true, and only CheckforFlashandFirmwareVersion can
            // change it, through the ref argument. The returned flag decides whether the voice
            // output group check runs.
            bool isVersionMisamatch = CheckforFlashandFirmwareVersion(ref isVersionFormatCorrect);
            if (!isVersionFormatCorrect)
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (isVersionFormatCorrect)
            {
                if (isVersionMisamatch)
                {
                    // A false result here ends the save with no further check and no file written.
                    bContinueSaving = CheckForInvalidVoiceOutputGroups();
                }
            }
            if (isVersionFormatCorrect)
            {
                if (bContinueSaving)
                {
                    // If the user accepts the keypad fix, this check saves the file itself. That
                    // save comes before SaveConfigurationDetails and the audit, so vSaveFile can
                    // run a second time below.
                    bool isPIDvalid = CheckforInvalidKeyPadSiteEntries();
                    // The && short-circuits, so SaveConfigurationDetails is not called when the
                    // keypad check returns false.
                    if (isPIDvalid && SaveConfigurationDetails())
                    {
                        if (!dsConfiguration.AuditNetwork())
                        {
                            // The failed status is kept even when the user then answers No and
                            // nothing is saved.
                            eAuditStatus = clsSharedProp.eAuditStatus.AUDIT_FAILED;
                            DialogResult dlrslt = MessageBox.Show("The audit function has failed on the current configuration. Do you still want to save the file?", "SKSS-2", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                            if (dlrslt == DialogResult.No)
                            {
                                return;
                            }
                        }
                        else
                            eAuditStatus = clsSharedProp.eAuditStatus.AUDIT_PASSED;
                        vSaveFile(bSaveType);
                    }
                }
            }
        }

        /// <summary>
        /// Looks for two problems: keypad site flags that name a site missing from the NetworkSite
        /// table, and null site cells. When it finds either, it offers to fix them. It returns
        /// false only when the user declines. It returns true when nothing is wrong, and also after
        /// the fix has been applied, accepted into the table and saved. There is no try/catch here,
        /// so a missing table or siteNumber column throws to the caller.
        /// </summary>
        public bool CheckforInvalidKeyPadSiteEntries()
        {

            bool showResult = true;
            List<string> panelSiteList = new List<string>();
            bool noSitePIDAvailable = false;
            // The names tried are Site1 up to one short of the column count: with 5 columns, Site1
            // to Site4 are checked. A column whose name does not fit this pattern is ignored.
            for (int x = 0; x < dsConfiguration.Tables["KeypadSite"].Columns.Count - 1; x++)
            {
                string PIDName = string.Format("{0}{1}", "Site", x + 1);
                if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(PIDName))
                {
                    foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                    {
                        // Each site is listed once, on the first row whose flag is true, and the
                        // row loop then stops. A null cell met before that row marks the table as
                        // needing repair. Nulls in rows after that true row are not seen by this
                        // scan.
                        if (dr[PIDName] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(dr[PIDName]))
                            {
                                panelSiteList.Add(PIDName);
                                break;
                            }
                        }
                        else
                            noSitePIDAvailable = true;
                    }
                }
            }
            List<string> networkSiteList = new List<string>();
            foreach (DataRow dr in dsConfiguration.Tables["NetworkSite"].Rows)
            {
                // Network sites become the same Site{n} names so the two lists compare as strings;
                // a siteNumber of 2 gives "Site2".
                string PIDName = string.Format("{0}{1}", "Site", Convert.ToInt32(dr["siteNumber"]));
                networkSiteList.Add(PIDName);
            }
            List<string> PIDValidationList = new List<string>();
            foreach (string panelSite in panelSiteList)
            {
                if (!networkSiteList.Contains(panelSite))
                {
                    PIDValidationList.Add(panelSite);
                }
            }
            // Either a keypad site with no matching network site or any null site cell raises the
            // prompt.
            if (PIDValidationList.Count > 0 || noSitePIDAvailable)
            {

                DialogResult warningResult = MessageBox.Show("There is an issue with the Keypad Site Information. Click Yes to fix this issue, save the file and proceed with the operation. Click No to cancel the operation.", "Issue with the Keypad Site Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (warningResult == DialogResult.Yes)
                {

                    // Flags for unmatched sites are cleared in every row, not only in the rows
                    // that set them.
                    foreach (string str in PIDValidationList)
                    {
                        if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(str))
                        {
                            foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                            {
                                dr[str] = false;
                            }
                        }
                    }

                    // These columns are addressed by position, not by name. Every column index
                    // from NO_OF_NETWORK_SITES + 1 through NO_OF_SITES is set false in each row.
                    // The table therefore needs at least NO_OF_SITES + 1 columns, and those
                    // positions must hold the site flags beyond the network range.
                    int startPoint = (int)DsConfig.eMinMaxMiscConstants.NO_OF_NETWORK_SITES + 1;
                    for (int newColumn = startPoint; (newColumn != 0) && (newColumn <= (int)DsConfig.eMinMaxMiscConstants.NO_OF_SITES); newColumn++)
                    {
                        foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                        {
                            dr[newColumn] = false;
                        }

                    }

                    // Any null site cell left over, including ones the first scan stopped before
                    // reaching, becomes false so a later check finds no null.
                    for (int x = 0; x < dsConfiguration.Tables["KeypadSite"].Columns.Count - 1; x++)
                    {
                        string PIDName = string.Format("{0}{1}", "Site", x + 1);
                        if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(PIDName))
                        {
                            foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                            {
                                if (dr[PIDName] == DBNull.Value)
                                {
                                    dr[PIDName] = false;
                                }
                            }
                        }
                    }
                    
                    // AcceptChanges marks the repaired rows as unchanged before the file is
                    // written.
                    dsConfiguration.Tables["KeypadSite"].AcceptChanges();
                    // This save always uses NONPENDINGSAVE, whatever save type SaveChanges was
                    // given.
                    vSaveFile((byte)SyreLix.Shared.clsSharedProp.eSaveType.NONPENDINGSAVE);
                }
                else
                    showResult = false;
            }
            return showResult;
        }

        /// <summary>
        /// Runs the same detection as CheckforInvalidKeyPadSiteEntries but never prompts or changes
        /// data, and its result has the opposite sense: true means a problem exists. Any exception
        /// is logged and reported as false, the same as no problem found.
        /// </summary>
        public bool CheckforErrorInKeyPadSiteEntries()
        {
            bool result = false;
            try
            {
                List<string> panelSiteList = new List<string>();
                bool noSitePIDAvailable = false;
                for (int x = 0; x < dsConfiguration.Tables["KeypadSite"].Columns.Count - 1; x++)
                {
                    string PIDName = string.Format("{0}{1}", "Site", x + 1);
                    if (dsConfiguration.Tables["KeypadSite"].Columns.Contains(PIDName))
                    {
                        foreach (DataRow dr in dsConfiguration.Tables["KeypadSite"].Rows)
                        {
                            if (dr[PIDName] != DBNull.Value)
                            {
                                if (Convert.ToBoolean(dr[PIDName]))
                                {
                                    panelSiteList.Add(PIDName);
                                    break;
                                }
                            }
                            else
                                noSitePIDAvailable = true;
                        }
                    }
                }
                List<string> networkSiteList = new List<string>();
                foreach (DataRow dr in dsConfiguration.Tables["NetworkSite"].Rows)
                {
                    string PIDName = string.Format("{0}{1}", "Site", Convert.ToInt32(dr["siteNumber"]));
                    networkSiteList.Add(PIDName);
                }
                List<string> PIDValidationList = new List<string>();
                foreach (string panelSite in panelSiteList)
                {
                    if (!networkSiteList.Contains(panelSite))
                    {
                        PIDValidationList.Add(panelSite);
                    }
                }
                if (PIDValidationList.Count > 0 || noSitePIDAvailable)
                {
                    result = true;
                }
                return result;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return result;
            }
        }


        public bool CheckAuxPowerInOutPutGroups()
        {
            bool flag = false;
            try
            {
                List<DataRow> AuxPowerData;

                // Field<UInt16> needs the number column to hold UInt16 values. A null number or a
                // different type throws, and so does a missing group table. Each of these ends in
                // the catch, which returns false.
                AuxPowerData = dsConfiguration.Tables["group"].AsEnumerable().Where(rows => rows.Field<UInt16>("number") == Convert.ToUInt16(DsConfig.eRelayGroup.AUX_POWER)).ToList();

                // True when at least one group row carries the AUX_POWER number.
                if (AuxPowerData.Count() > 0)
                {
                    flag = true;
                }

                return flag;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return flag;
            }
        }

        /// <summary>
        /// A missing SystemVoice table counts as empty, the same as a table with no rows. An
        /// exception is logged and reported as not empty.
        /// </summary>
        public bool CheckSystemVoiceTableIsEmpty()
        {
            bool isEmpty = false;

            try
            {
                if (dsConfiguration.Tables.Contains("SystemVoice"))
                {
                    if (dsConfiguration.Tables["SystemVoice"].Rows.Count == 0)
                    {
                        isEmpty = true;
                    }
                }
                else
                {
                    isEmpty = true;
                }

                return isEmpty;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return isEmpty;
            }

        }
        /// <summary>
        /// Returns true, the value SaveChanges treats as a version mismatch, only when the stored
        /// flash version is no higher than dsConfiguration.GetVersion() and one more condition
        /// holds. Either the firmware text is empty or a placeholder, or CheckFirmwareVersionFormat
        /// returns true. When the flash version is higher, the method returns false without calling
        /// CheckFirmwareVersionFormat, so isVersionFormatCorrect keeps the caller's value.
        /// </summary>
        public bool CheckforFlashandFirmwareVersion(ref bool isVersionFormatCorrect)
        {
            // Only the first networkComputer row is read. An empty table, or a flashVersion that
            // Convert.ToInt16 cannot convert, throws out to the caller because nothing here
            // catches it.
            DataRow networkComp = dsConfiguration.Tables["networkComputer"].Rows[0];
            
            String firmware_version = networkComp["firmwareVersion"].ToString();
            if (Convert.ToInt16(networkComp["flashVersion"]) <= dsConfiguration.GetVersion())
            {
                // Empty firmware text, the two fixed texts, or any text starting with "Translated
                // to version" return true here. CheckFirmwareVersionFormat is not called for them,
                // so isVersionFormatCorrect is left untouched.
                if (String.IsNullOrEmpty(networkComp["firmwareVersion"].ToString()) || Convert.ToString(networkComp["firmwareVersion"]) == "Config not Uploaded" || Convert.ToString(networkComp["firmwareVersion"]).StartsWith("Translated to version") || Convert.ToString(networkComp["firmwareVersion"])== "SKSS-2 default")
                {
                    return true;
                } 
            }
            

            // The flash comparison is repeated here. Because of the &&, CheckFirmwareVersionFormat
            // runs only when the flash version is not higher, and that call is the only place
            // isVersionFormatCorrect can change.
            if (Convert.ToInt16(networkComp["flashVersion"]) <= dsConfiguration.GetVersion() && CheckFirmwareVersionFormat(firmware_version, ref isVersionFormatCorrect))
            {
                return true;
            }
            else
                return false;

        }

		#endregion [ Private Methods ]		

	}
}
