/*
 * Converts an imported SKSS configuration (sites, panels, modules, points, groups, zones,
 * templates, output patterns, users and dialer settings) into rows of the DataSet held by
 * currentPanel.OLDDSCONFIG, writes that DataSet as XML, and saves a text import report.
 * ConvertSKSSConfigToHFSSConfig is the entry point. For each panel it maps the model name to a
 * PanelType and then calls a fixed sequence of private Update methods. Each of those methods edits
 * DataSet tables and appends a section to the shared skssImportReportStringBuilder. Most of them
 * catch and log their own exceptions, so one failing section does not stop the conversion. An
 * unsupported model or a module import that returns false aborts the run with a message instead.
 * Order matters: devices are added before their points, because each point row is tied to its
 * device through the SKId that AddDevice returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using SyreLix.Shared;
using PelsaRa.Models;
using SyreLix.Utility;
using PanelType = BrasaNo.DsConfig.PanelType;
using static PanelInterface.Enums;

namespace PelsaRa.Classes
{
    /// <summary>
    /// Relies on currentPanel, skssImportReportStringBuilder and the report and device-header
    /// helpers, which this class uses but does not declare. Every conversion mutates the same
    /// currentPanel DataSet and report builder, so one instance should run one conversion at a
    /// time.
    /// </summary>
    public class SKSSToHFSSConverter : SKSSToHFSSConverterBase
    {

        #region Members

        #region PrivateMembers

        /// <summary>
        /// Used only by UpdateOutputPattern, to turn an eight-character string of 0/1 digits into
        /// the value stored in each patternN column.
        /// </summary>
        private SyreLix.Shared.clsSharedMethods objSharedMethods_p;

        #endregion

        #region Constants
        /// <summary>
        /// Written to the NetworkComputer.modelNumber column by UpdateNetworkComputer for
        /// ESD6820EPS, ESD6820EVS, ECS6808EPS and ECS6700EPS panels.
        /// </summary>
        private const string SKSeriesModelNumber = "6820";
        /// <summary>
        /// Written to NetworkComputer.modelNumber for IFP2100E, IFP300 and IFP75E panels. Any other
        /// panel type leaves the column unchanged.
        /// </summary>
        private const string IFPModelNumber = "2100";
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The shared-methods helper is created once here so that every output pattern conversion
        /// reuses the same instance.
        /// </summary>
        public SKSSToHFSSConverter()
        {
            objSharedMethods_p = new SyreLix.Shared.clsSharedMethods();
        }

       
        #endregion

        #region Methods

        #region PublicMethods

        /// <summary>
        /// Returns an empty string on success, or an error message on failure. On success the XML
        /// is written to skcFilePath and the report is written to skssImportReportFilePath. Sites
        /// and panels are processed in input order. When any exception reaches this level, the XML
        /// and the report are not saved and the message becomes the return value. The report
        /// builder is always emptied before returning, so the next call starts with a blank report.
        /// </summary>
        public string ConvertSKSSConfigToHFSSConfig(string skcFilePath, IImportResultData importResultData, string skssImportReportFilePath)
        {
            string strResult = string.Empty;

            try
            {
                // Runs before the null check, so the network DataSet is prepared even when
                // importResultData is null and the method returns early.
                currentPanel.NewNetworkforIfp1K();

                // A null import skips every table update and returns this fixed message. The
                // finally block still clears the report builder.
                if (importResultData == null)
                {
                    strResult = "Failed to read SKSS config file.";
                    return strResult;
                }

                // Sites are indexed rather than enumerated, so the site ID assigned below stays on
                // the same object that the inner loop reads back through the list.
                for (int siteIndex = 0; siteIndex < importResultData.ImportedSites.Sites.Count; siteIndex++)
                {
                    SiteImport site = importResultData.ImportedSites.Sites[siteIndex];

                    // When there is exactly one site, its ID is forced to 1. UpdateSiteInfo then
                    // renames the existing site 1 row instead of adding a new NetworkSite row. For
                    // example, one imported site with ID 4 becomes site 1.
                    if (importResultData.ImportedSites.Sites.Count == 1)
                    {
                        site.ID = 1;
                    }

                    // Site rows and site mappings must exist before UpdateNetworkMember and
                    // AddMapping attach panels to site.ID below.
                    UpdateSiteInfo(site);
                   

                    for (int i = 0; i < importResultData.ImportedSites.Sites[siteIndex].Panels.Count; i++)
                    {
                        PanelImport panel = importResultData.ImportedSites.Sites[siteIndex].Panels[i];

                        // True when the panel has a 5880, 5865 or RVM 5863 type module. Only the
                        // SK5820 model uses this, to choose ESD6820EVS over ESD6820EPS.
                        bool isVoiceModuleInstalled = IsVCMModuleInstalled(panel.Modules);

                        PanelType panelType = OldPanelToNewMapping(panel.ModelName, isVoiceModuleInstalled);

                        // An unknown model name throws here. The outer catch turns the message
                        // into the return value, and no XML is written for any site.
                        if (panelType == PanelType.none)
                            throw new Exception(string.Format("( {0} ) panel model is not currently supported.",panel.ModelName));

                        // NetworkComputer has a single row that is overwritten for each panel, so
                        // in a multi-panel import the last panel's model number remains.
                        UpdateNetworkComputer(panelType);
                        // Creates the NetworkMember row for a new panel ID, or renames and retypes
                        // an existing one. The later panel-scoped lookups depend on this row.
                        UpdateNetworkMember(importResultData.ImportedSites.Sites[siteIndex].ID, panel, panelType);

                        PanelInterface.Panel.PanelSelection objPanelSelection = new PanelInterface.Panel.PanelSelection();
                        objPanelSelection.PanelID = panel.PanelID;
                        objPanelSelection.PanelType = panelType;
                        objPanelSelection.StrPanelType = objPanelSelection.PanelType.GetEnumDescription();

                        // The report sections follow this call order. Account info and general
                        // parameters come first, then the dialer section, which
                        // UpdateCommunications opens and UpdateReceiverReporting closes. Those two
                        // calls must stay adjacent.
                        UpdatePcAccountInfo(panel);
                        UpdateSystemData(objPanelSelection.PanelType, panel);
                        UpdateCommunications(panel.PanelID, panel.DialerImport);
                        UpdateReceiverReporting(panel.PanelID, panel.DialerImport);
                        // Runs after system data and communications are filled and before modules
                        // and points are added, so the per-panel limits are refreshed for the new
                        // panel type first.
                        currentPanel.UpdateMinMaxConstantsForPanel(panel.PanelID);

                        currentPanel.AddMapping(panel.PanelID, site.ID, objPanelSelection.PanelType);

                        // Groups are created before modules and points, so point rows added later
                        // by UpdatePanelModules can name existing output groups.
                        UpdateGroupInfo(panel.PanelID, panelType, panel.GroupImports);

                        // UpdatePanelModules returns false when the panel has no modules or when
                        // its own handler caught an exception. Either case aborts the whole
                        // conversion through this throw.
                        if (!UpdatePanelModules(panel.PanelID, panel.Modules, panel.Points, panelType))
                            throw new Exception("Not able to get modules and points information.");

                        // The group report section is written only after points are imported,
                        // although the group rows themselves were set up earlier.
                        UpdateZoneInfo(panel.PanelID, panel.ZoneImports);
                        UpdateGroupInfoReport(panelType);
                        UpdateTemplateInfo(panel.PanelID, panel.TemplateImports);
                        UpdateMapping();
                        UpdateOutputPatterns(panel.PanelID, panel.OutputPatternImports);
                        UpdateUserProfiles(panel.UserProfileImports);
                        // Switches the device header only for panels whose SLC protocol value is
                        // 0; other panels are left as they are.
                        UpdateDeviceHeaderTo6815ForIDP(panel);
                        // ECS6808EPS and ECS6700EPS panels get no Voice report section. Event
                        // priority follows the same rule below.
                        if (panelType != PanelType.ECS6808EPS && panelType != PanelType.ECS6700EPS)
                        {
                            UpdateVoice();
                        }
                        if (panelType != PanelType.ECS6808EPS && panelType != PanelType.ECS6700EPS)
                        {
                            UpdateEventPriority();
                        }
                    }
                }

                // Written once, after every site and panel is processed, so a failure in any panel
                // leaves the file unwritten.
                currentPanel.OLDDSCONFIG.WriteXml(skcFilePath);
                strResult = string.Empty;
                // Saves the report accumulated across all panels. It runs after the XML write, so
                // a failed XML write also prevents the report from being saved.
                SaveSKSSImportReport(skssImportReportFilePath);
            }
            catch (Exception ex)
            {
                // The exception message is returned to the caller unchanged and also logged, for
                // example the "panel model is not currently supported" text.
                strResult = ex.Message;
                clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                // Clearing in finally also discards the partial report of a failed run, so it is
                // never carried into the next conversion.
                skssImportReportStringBuilder.Clear();
            }

            return strResult;
        }

       

        #endregion

        #region PrivateMethods

        /// <summary>
        /// Writes only report text and does not touch the DataSet. The two voice lines are left out
        /// for ECS6808EPS and ECS6700EPS, which matches UpdateGroupInfo skipping the voice columns
        /// for those types.
        /// </summary>
        private void UpdateGroupInfoReport(PanelType panelType)
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Output Groups Start==========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("-> 'Latching' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Silencing' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Delay' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Control' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Output Pattern' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'ManPull Act.' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'FireDrill Act.' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Aux1 Act.' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Aux2 Act.' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Ignore Pattern' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Reverse Polarity' property not imported.");
                if (panelType != PanelType.ECS6808EPS && panelType != PanelType.ECS6700EPS)
                {
                    skssImportReportStringBuilder.AppendLine("-> 'Voice Group' property imported successfully in 'Network Configuration->Output Groups->Voice' property.");
                    skssImportReportStringBuilder.AppendLine("-> 'Voice Sw.' property imported successfully in 'Network Configuration->Output Groups->Select/Activation Switch' property.");
                }
                skssImportReportStringBuilder.AppendLine("-> Other 'Output Groups' properties imported successfully in 'Network Configuration->Output Groups' tab.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Output Groups End============================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }
        /// <summary>
        /// Pairs the k-th reporting account with the DialerReceiver row whose receiverId is k
        /// (starting at 0). It writes the format and phone number there, then fills a
        /// DialerReporting row for the panel that points back to receiver k. It closes the Dialer
        /// report section that UpdateCommunications opened. If dialerImport or its account list is
        /// null, the exception is caught and the closing report lines are not written.
        /// </summary>
        private void UpdateReceiverReporting(int panelID, DialerImport dialerImport)
        {
            try
            {

                IList<ReportingAccountImport> reportingAccountImports = dialerImport.ReportingAccountImports;

                // With no accounts, the tables are left untouched but the report lines below are
                // still appended.
                if (reportingAccountImports.Count > 0)
                {
                    int i = 0;
                    foreach (ReportingAccountImport reportingAccountImport in reportingAccountImports)
                    {
                        // Receiver rows are chosen by position in the import list, not by any ID
                        // in the account. For example, the second account updates receiverId = 1.
                        DataRow[] drReportingReceiverList = currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select(string.Format("receiverId = {0}", i));

                        if (drReportingReceiverList.Length > 0)
                        {
                            DataRow drReportingReceiver = drReportingReceiverList[0];
                            if (drReportingReceiver != null)
                            {

                                // Only format 0 gets this extra report line. Every format is still
                                // converted by GetReportingFormat below.
                                if (reportingAccountImport.Format == 0)
                                {
                                    skssImportReportStringBuilder.AppendLine("-> 'Format->SIA' property imported successfully in 'Receiver Reporting->Reporting Format->SIA 8' property.");
                                }

                                    drReportingReceiver["reportingFormat"] = GetReportingFormat(reportingAccountImport.Format);
                                drReportingReceiver["phoneNumber"] = reportingAccountImport.PhoneNumber;
                            }
                        }

                        // A result of zero or more is treated as success. A negative result skips
                        // the DialerReporting update for this account but still advances i.
                        if (currentPanel.OLDDSCONFIG.AddReportTableEntry(panelID) >= 0)
                        {
                            DataRow[] drDialerReportingList = currentPanel.OLDDSCONFIG.Tables["DialerReporting"].Select(string.Format("panelId = {0}", panelID));
                            if (drDialerReportingList.Length > 0)
                            {
                                // Picks the i-th DialerReporting row of this panel, so the panel
                                // needs at least i+1 rows. A shorter array throws, the handler
                                // logs it, and the remaining accounts and report lines are
                                // skipped.
                                DataRow drDialerReporting = drDialerReportingList[i];
                                if (drDialerReporting != null)
                                {
                                    // The primary receiver index equals the account's position,
                                    // which keeps each reporting row tied to the receiver row
                                    // updated above.
                                    drDialerReporting["primaryReceiver"] = i;
                                    drDialerReporting["backupReceiver"] = 255;
                                    drDialerReporting["primaryAccount"] = reportingAccountImport.AccountNumber;
                                    // Any nonzero import value becomes true. For example,
                                    // ReportAlarms = 2 gives reportAlarm = true, and 0 gives
                                    // false.
                                    drDialerReporting["reportAlarm"] = reportingAccountImport.ReportAlarms != 0 ? true : false;
                                    drDialerReporting["reportTrouble"] = reportingAccountImport.ReportTroubles != 0 ? true : false;
                                    drDialerReporting["reportByPoint"] = reportingAccountImport.ReportEventsBy != 0 ? true : false;
                                }
                            }
                        }
                        i++;
                    }
                }

                skssImportReportStringBuilder.AppendLine("-> 'Reporting Account Number' property imported successfully in 'Receiver Reporting->Primary Reporting Channel->Account #' property.");
                skssImportReportStringBuilder.AppendLine("-> 'Phone Number' property imported successfully in 'Receiver Reporting->Receiver Credentials' property.");
                skssImportReportStringBuilder.AppendLine("-> 'Format' property imported successfully in 'Receiver Reporting->Reporting Format' property.");
                skssImportReportStringBuilder.AppendLine("-> 'Alarms(Must||Yes,No)' property imported successfully in 'Receiver Reporting->Alarm(Yes,No)' property.");
                skssImportReportStringBuilder.AppendLine("-> 'Trb/Sup/Byp/Restore(Must||Yes,No)' property imported successfully in 'Receiver Reporting->Trouble(Yes,No)' property.");
                skssImportReportStringBuilder.AppendLine("-> 'Alarm Restores' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Tests' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'System Reset' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Retries before switching' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Auto-test report' property imported successfully in 'Network Configuration->Panel Parameters' tab.");
                skssImportReportStringBuilder.AppendLine("-> 'Auto-test report options' property imported successfully in 'Network Configuration->Panel Parameters' tab.");
                skssImportReportStringBuilder.AppendLine("-> Other 'Reporting Accounts' properties imported successfully in 'Receiver Reporting' tab.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Dialer End===================================================================================================");
                skssImportReportStringBuilder.AppendLine();
                
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Maps 0 to SIA and 2 to E_4_2. Every other value, including 1 and negative numbers,
        /// becomes E_6_2. For example, format 7 gives Convert.ToInt32(eReportingFormat.E_6_2).
        /// </summary>
        private int GetReportingFormat(int format)
        {
            int reportingFormat = 0;

            if (format == 0)
            {
                reportingFormat = Convert.ToInt32(eReportingFormat.SIA);
            }
            else if (format == 2)
            {
                reportingFormat = Convert.ToInt32(eReportingFormat.E_4_2);
            }
            else { reportingFormat = Convert.ToInt32(eReportingFormat.E_6_2); }

            return reportingFormat;
        }

        /// <summary>
        /// Picks the model number for the SK series or IFP family from the panel type and writes it
        /// to the first NetworkComputer row. Unlisted types leave modelNumber as an empty string,
        /// and the table is not touched.
        /// </summary>
        private void UpdateNetworkComputer(PanelType panelType)
        {
            try
            {
                string modelNumber = string.Empty;
                switch (panelType)
                {
                    case PanelType.ESD6820EPS: 
                    case PanelType.ESD6820EVS:
                    case PanelType.ECS6808EPS:
                    case PanelType.ECS6700EPS:
                        modelNumber = SKSeriesModelNumber;
                        break;
                    case PanelType.IFP2100E:
                    case PanelType.IFP300:
                    case PanelType.IFP75E:
                        modelNumber = IFPModelNumber;
                        break;
                    default:
                        modelNumber = string.Empty;
                        break;
                }

                if (modelNumber != string.Empty)
                {
                    // Rows[0] throws on an empty table, and the handler below logs it, so no model
                    // number is set in that case.
                    DataRow drNetworkComputer = currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0];
                    if (drNetworkComputer != null)
                    {
                        drNetworkComputer["modelNumber"] = modelNumber;
                        // AcceptChanges commits the edit so the row is no longer marked as
                        // modified in the DataSet.
                        currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].AcceptChanges();
                    }
                }
               
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Writes only a report section stating that voice settings are not imported. The caller
        /// skips it for ECS6808EPS and ECS6700EPS.
        /// </summary>
        private void UpdateVoice()
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Voice Start==================================================================================================");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("-> All 'Voice' properties not imported.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Voice End====================================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }
        /// <summary>
        /// Writes only a report section stating that event priority settings are not imported. The
        /// caller skips it for the same two ECS types as UpdateVoice.
        /// </summary>
        private void UpdateEventPriority()
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Event Priority Start=========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("-> All 'Event Priority' properties not imported.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Event Priority End===========================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }

        }
        /// <summary>
        /// Matches imported profiles to existing UserProfile rows by position. The k-th import
        /// (starting at 1) updates the row whose userId is k. A null list writes only the report
        /// lines.
        /// </summary>
        private void UpdateUserProfiles(IList<UserProfileImport> userProfileImports)
        {

            try
            {
                skssImportReportStringBuilder.AppendLine("========================User Profiles Start==========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                if (userProfileImports != null)
                {
                    Int32 numUserProfiles = 1;

                    foreach (UserProfileImport user in userProfileImports)
                    {
                        // userId is compared as a quoted string, so the third profile builds
                        // "[userId] = '3'".
                        string m_strProfileCondition = "[userId] = '" + numUserProfiles.ToString() + "'";
                        DataRow[] dr_userProfiles = currentPanel.OLDDSCONFIG.Tables["UserProfile"].Select(m_strProfileCondition);

                        if (dr_userProfiles != null)
                        {
                            // When no row has that userId, or the import entry is null, the
                            // profile is skipped. numUserProfiles still advances, so later
                            // profiles keep their positions.
                            if (dr_userProfiles.Length > 0 && user != null)
                            {
                                DataRow dtrUserProfile = dr_userProfiles[0];
                                dtrUserProfile["userName"] = user.Name;
                                dtrUserProfile["userCode"] = user.Code;
                                UpdateUserProfileProperties(dtrUserProfile, user);
                            }
                        }
                        // Incremented for every entry, skipped or not, so the mapping always
                        // follows list position.
                        numUserProfiles++;
                    }
                }

                skssImportReportStringBuilder.AppendLine("-> 'Dialer Test' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Printer Options' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Event Logging' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Print Event History' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Print Detector Status' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Print System Configuration' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Reset Dialer' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> 'Program Menu' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> Other 'User Profiles' properties imported successfully in 'User Profile' tab.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================User Profiles End============================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) 
            { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Hands the panel ID to the base-class header switch only when the SLC protocol is 0, the
        /// same value that AssignSlcFamily maps to the APOLLO or NOTIFIER_CLIP family. A null
        /// GeneralParamImport throws, and the handler logs it.
        /// </summary>
        private void UpdateDeviceHeaderTo6815ForIDP(PanelImport panelImport)
        {
            try
            {
                if (panelImport.GeneralParamImport.SLCProtocol == 0)
                {
                    UpdateDeviceHeaderTo6815ForIDPBase(panelImport.PanelID);
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Copies each imported permission into a numbered userOption column. Options 3, 9, 20 to
        /// 22 and 25 to 29 are not assigned here and keep their current values. A missing column
        /// throws, and the assignments after it are skipped.
        /// </summary>
        private void UpdateUserProfileProperties(DataRow userProfileRow, UserProfileImport userProfileImport)
        {
            try
            {
                userProfileRow["userOption0"] = userProfileImport.SystemReset;
                userProfileRow["userOption1"] = userProfileImport.SystemSilence;
                userProfileRow["userOption2"] = userProfileImport.EventAcknowledge;
                userProfileRow["userOption4"] = userProfileImport.SystemTest;
                userProfileRow["userOption5"] = userProfileImport.FireDrill;
                userProfileRow["userOption6"] = userProfileImport.IndicatorTest;
                userProfileRow["userOption7"] = userProfileImport.WalkTestNoRpt;
                userProfileRow["userOption8"] = userProfileImport.WalkTestWithRpt;
                userProfileRow["userOption10"] = userProfileImport.ClearHistoryBuffer;
                userProfileRow["userOption11"] = userProfileImport.PointFunctions;
                userProfileRow["userOption12"] = userProfileImport.EnablePoint;
                userProfileRow["userOption13"] = userProfileImport.PointStatus;
                userProfileRow["userOption14"] = userProfileImport.SLCDeviceAddress;
                userProfileRow["userOption15"] = userProfileImport.SLCDeviceLocator;
                userProfileRow["userOption16"] = userProfileImport.SLCMultiDeviceLocator;
                userProfileRow["userOption17"] = userProfileImport.IOPointControl;
                userProfileRow["userOption18"] = userProfileImport.EventHistory;
                userProfileRow["userOption19"] = userProfileImport.SetDateTime;
                userProfileRow["userOption23"] = userProfileImport.SystemInfo;
                userProfileRow["userOption24"] = userProfileImport.UploadDownload;
                userProfileRow["userOption30"] = userProfileImport.ECSControlRequest;
                userProfileRow["userOption31"] = userProfileImport.ECSSuperUser;
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Writes only a report section stating that mapping settings are not imported. It does not
        /// change the DataSet.
        /// </summary>
        private void UpdateMapping()
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Mapping Start================================================================================================");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("-> All 'Mapping' properties not imported.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Mapping End==================================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Finds the panel's custom audio pattern SKId and updates CustomCadence rows 1 to 4 from
        /// output patterns 1 to 4. When a row is missing, the Select result is empty and
        /// UpdateOutputPattern's own handler skips just that pattern. A null outputPatternImports
        /// throws, and the handler logs it, so no pattern and no closing report lines are written.
        /// </summary>
        private void UpdateOutputPatterns(int panelId, OutputPatternImports outputPatternImports)
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Output Pattern Start=========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                // These one-element arrays are replaced by the Select results below before they
                // are ever read.
                DataRow[] drCustomCadence1 = new DataRow[1];
                DataRow[] drCustomCadence2 = new DataRow[1];
                DataRow[] drCustomCadence3 = new DataRow[1];
                DataRow[] drCustomCadence4 = new DataRow[1];
                string strCondition = string.Empty;

                int panSkId = currentPanel.OLDDSCONFIG.FindPanelSKID(panelId, (int)flashDataType.CustomAudioPatternDataType);

                // The SKId and the pattern number are both compared as quoted strings, for example
                // "[SKId] = '12' AND number = '1'".
                strCondition = "[SKId] = '" + panSkId.ToString() + "' AND number = '1'";
                drCustomCadence1 = currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strCondition);

                UpdateOutputPattern(drCustomCadence1, GetOutputPatternData(outputPatternImports.OutputPattern1Import));

                strCondition = "[SKId] = '" + panSkId.ToString() + "' AND number = '2'";
                drCustomCadence2 = currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strCondition);
                UpdateOutputPattern(drCustomCadence2, GetOutputPatternData(outputPatternImports.OutputPattern2Import));

                strCondition = "[SKId] = '" + panSkId.ToString() + "' AND number = '3'";
                drCustomCadence3 = currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strCondition);
                UpdateOutputPattern(drCustomCadence3, GetOutputPatternData(outputPatternImports.OutputPattern3Import));

                strCondition = "[SKId] = '" + panSkId.ToString() + "' AND number = '4'";
                drCustomCadence4 = currentPanel.OLDDSCONFIG.Tables["CustomCadence"].Select(strCondition);
                UpdateOutputPattern(drCustomCadence4, GetOutputPatternData(outputPatternImports.OutputPattern4Import));


                skssImportReportStringBuilder.AppendLine("-> All 'Output Pattern' properties imported successfully in 'Network Configuration->Output Pattern' tab.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Output Pattern End===========================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch(Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Packs one pattern into 66 bytes. Byte 0 is the pulse duration enum, byte 1 is the
        /// increment count, and bytes 2 to 65 hold one 0/1 flag per increment. UpdateOutputPattern
        /// reads bytes 2 to 65 as eight groups of eight flags.
        /// </summary>
        private byte[] GetOutputPatternData(OutputPatternImport outputPatternImport)
        {
            byte[] OutputPatternByteArray = new byte[66];
            try
            {
               
                // An IncrementSeconds of 0.5 stores _PULSE_SILENT and any other value stores
                // _PULSE_ONE. Convert.ToByte turns that enum into its numeric value.
                OutputPatternByteArray[0] = Convert.ToByte(GetIncrementSeconds(outputPatternImport.IncrementSeconds));

                IList< OutputPatternIncrementImport> outputPatternIncrementImports = outputPatternImport.Increments;
                // Holds the count of increments, not of enabled ones. For example, three
                // increments with one enabled still store 3.
                OutputPatternByteArray[1] = Convert.ToByte(outputPatternIncrementImports.Count);
               
                // With more than 64 increments, index i + 2 runs past the array. The handler logs
                // the exception and the array is returned as filled so far.
                for (int i=0; i < outputPatternIncrementImports.Count; i++)
                {
                    if (outputPatternIncrementImports[i].Enabled)
                    {
                        // For example, increments enabled, disabled, enabled give bytes 2 to 4 =
                        // 1, 0, 1, and every byte after them stays 0.
                        OutputPatternByteArray[i + 2] = 1;
                    }
                    else
                    {
                        OutputPatternByteArray[i + 2] = 0;
                    }
                }

            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return OutputPatternByteArray;
        }

        /// <summary>
        /// Only an exact 0.5 maps to _PULSE_SILENT. Every other duration, such as 0.25 or 1.0, maps
        /// to _PULSE_ONE.
        /// </summary>
        private ePulseDur GetIncrementSeconds(float incrementSeconds)
        {
            ePulseDur incrementSecondsEnum = ePulseDur._PULSE_SILENT;
            if(incrementSeconds == 0.5)
            {
                incrementSecondsEnum = ePulseDur._PULSE_SILENT;
            }
            else
            {
                incrementSecondsEnum = ePulseDur._PULSE_ONE;
            }

            return incrementSecondsEnum;
        }

        /// <summary>
        /// Expects the first CustomCadence row and a 66-byte array from GetOutputPatternData. It
        /// copies bytes 0 and 1 to pulseDur and length. Then, for pattern0 to pattern7, it joins
        /// eight flag bytes into a string of 0 and 1 digits and stores the ConvertBinToDec result.
        /// </summary>
        private void UpdateOutputPattern(DataRow[] adrOPPattern_p, byte[] outputPatternByteArrayVal_p)
        {
            try
            {
                string bCadence = string.Empty;
                int startNumber = 2;
                int stopNumber = 10;
                int i = 0;
                int j = 0;

                // The null check does not cover an empty row array. In that case adrOPPattern_p[0]
                // throws IndexOutOfRangeException, which the handler logs, and nothing is written
                // for that pattern.
                if (adrOPPattern_p[0] != null && outputPatternByteArrayVal_p != null)
                {
                    adrOPPattern_p[0]["pulseDur"] = outputPatternByteArrayVal_p[0];
                    adrOPPattern_p[0]["length"] = outputPatternByteArrayVal_p[1];

                    // Pass i reads bytes 2 + 8i up to 9 + 8i. For example, pattern0 reads bytes 2
                    // to 9 and pattern7 reads bytes 58 to 65.
                    for (i = 0; i < 8; i++)
                    {
                        for( j = startNumber; j < stopNumber; j++)
                        {
                            // Appending a byte to a string adds its decimal digit, so flags
                            // 1,0,1,0,0,0,0,0 build "10100000", with the earliest increment as the
                            // leftmost digit.
                            bCadence += outputPatternByteArrayVal_p[j];
                        }
                        adrOPPattern_p[0]["pattern" + i.ToString()] = objSharedMethods_p.ConvertBinToDec(bCadence);

                        startNumber += 8;
                        stopNumber += 8;

                        // Reset after each group so the next patternN column is built from its own
                        // eight flags only.
                        bCadence = string.Empty;
                    }
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        private void UpdateCommunications(int panelId, DialerImport dialerImport)
        {
            try
            {

                skssImportReportStringBuilder.AppendLine("========================Dialer Start=================================================================================================");
                skssImportReportStringBuilder.AppendLine();
                string strCondition = string.Empty;
                DataRow[] dr_lines = new DataRow[1];
                DataRow[] drSecondLine = new DataRow[1];

                int iSKId = currentPanel.OLDDSCONFIG.FindPanelSKID(panelId, (int)flashDataType.InstalledPhoneLineDataType);
                strCondition = "[SKId] = " + iSKId.ToString() + "AND [lineNumber] = 1";
                dr_lines = currentPanel.OLDDSCONFIG.Tables["PhoneLine"].Select(strCondition);

                PhoneLineImport phoneLine1Import = dialerImport.PhoneLine1Import;
                if (dr_lines != null && phoneLine1Import != null)
                {
                    dr_lines[0]["prefix"] = phoneLine1Import.Prefix;
                    dr_lines[0]["answerRings"] = phoneLine1Import.Rings;
                    dr_lines[0]["AMB"] = phoneLine1Import.AnsweringMachineBypass;
                    dr_lines[0]["lineMonitor"] = phoneLine1Import.EnableLineMonitor;
                    dr_lines[0]["TT_Pulse"] = GetDialType(phoneLine1Import.DialType);
                    // DialFormat 1 sets dial_66_34 to true. Every other value, including 0 and 2,
                    // sets it to false.
                    dr_lines[0]["dial_66_34"] = phoneLine1Import.DialFormat == 1 ? true : false;
                    dr_lines[0]["lineUnused"] = phoneLine1Import.Disabled;
                    dr_lines[0]["disableDialTone"] = phoneLine1Import.DisableDialToneMonitor;
                }

                strCondition = "[SKId] = '" + iSKId.ToString() + "'AND [lineNumber] = '2'";
                drSecondLine = currentPanel.OLDDSCONFIG.Tables["PhoneLine"].Select(strCondition);

                PhoneLineImport phoneLine2Import = dialerImport.PhoneLine2Import;
                if (drSecondLine != null && phoneLine2Import != null)
                {
                    drSecondLine[0]["prefix"] = phoneLine2Import.Prefix;
                    drSecondLine[0]["answerRings"] = phoneLine2Import.Rings;
                    drSecondLine[0]["AMB"] = phoneLine2Import.AnsweringMachineBypass;
                    drSecondLine[0]["lineMonitor"] = phoneLine2Import.EnableLineMonitor;
                    drSecondLine[0]["TT_Pulse"] = GetDialType(phoneLine2Import.DialType);
                    drSecondLine[0]["dial_66_34"] = phoneLine2Import.DialFormat == 1 ? true : false;
                    drSecondLine[0]["lineUnused"] = phoneLine2Import.Disabled;
                    drSecondLine[0]["disableDialTone"] = phoneLine2Import.DisableDialToneMonitor;
                }

                skssImportReportStringBuilder.AppendLine("-> 'Ground start telephone network' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> Other 'Phone Line Configuration' properties imported successfully in 'Network Configuration->Communications' tab.");
                skssImportReportStringBuilder.AppendLine();
            }
            catch(Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Any value other than 0 and 2 falls into the final branch, not only 1. For example,
        /// dialType 5 returns DialTouchTonePulse.
        /// </summary>
        private eDialOption GetDialType(int dialType)
        { 
            eDialOption option; 

            if (dialType == 2) // 2 is Rotary in SKSS panel
            {
                option = eDialOption.DialRotary;
            }
            else if (dialType == 0) // 0 is TT in SKSS panel
            {
                option = eDialOption.DialTouchToneOnly;
            }
            else  // 1 is TT Pulse in SKSS panel
            {
                option = eDialOption.DialTouchTonePulse;
            }

            return option;
        }

        /// <summary>
        /// Adds a CommDevice first, then one device per imported module. For each module it then
        /// fills the device header and calls UpdatePointInfo with the SKId returned by AddDevice.
        /// Default module IDs 33, 34 and 35 are re-addressed to 97, 98 and 99, and a voice module
        /// may be moved to ID 94. A (old, new) pair carries each move so that point IDs and names
        /// follow it. Returns true only when there is at least one module and no exception escaped.
        /// </summary>
        private bool UpdatePanelModules(int panelId, IList<ModuleImport> moduleImports, IList<PointImport> pointImports, PanelType panelType)
        {
           
            try
            {
                skssImportReportStringBuilder.AppendLine("========================System Start=================================================================================================");
                skssImportReportStringBuilder.AppendLine();
                // An empty module list returns false, and the caller turns that into an abort. The
                // System Start line was already appended and is never closed in that case.
                if (moduleImports.Count > 0)
                {
                    bool isVoice7XXXModuleInstalled = false;
                    bool isRemoteMicModuleInstalled = false;
                    bool is5880CardCageInstalled = false;

                    //Default module
                    currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.CommDevice), Convert.ToInt32(eMinMaxMiscConstants.CommDeviceAddress), true);

               
                    for (int i = 0; i < moduleImports.Count; i++)
                    {
                        //Panel variables
                        KeyValuePair<int, int> modifiedModuleId = new KeyValuePair<int, int>();
                        // Reset for each module. If no branch assigns it, UpdateDeviceHeader and
                        // UpdatePointInfo receive 0.
                        int SKId = 0;

                        ModuleImport module = moduleImports[i];

                        // The checks run in order. A type 35 module with ID 35 is caught by the
                        // default-annunciator branch before the plain type 35 branch, so only type
                        // 35 modules with other IDs keep their own ID.
                        if(module.Type == 33 && module.ModuleID == 33)
                        {
                            // Pair (33, 97) makes UpdatePointInfo rename point "33:M001" to
                            // "97:M001", and a name "MODULE_33 …" to "MODULE_97 …".
                            modifiedModuleId = new KeyValuePair<int, int>(33, 97);
                            SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.D6830Transponder), Convert.ToInt32(eMinMaxMiscConstants.D6830TransponderAddress), true);
                            skssImportReportStringBuilder.AppendLine("-> Default Module ID 33(Internal SLC Loop Expander) is converted to Module ID 97(Internal SLC Loop Expander) and corresponding Point ID & Point Name also updated.");
                        }
                        else if((module.Type == 34 || module.Type == 42) && module.ModuleID == 34)
                        {
                            modifiedModuleId = new KeyValuePair<int, int>(34, 98);
                            SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.PowerIoDevice), Convert.ToInt32(eMinMaxMiscConstants.FourRepeaterAddress), true);
                            // Runs before UpdatePointInfo for this module, so the NAC and relay
                            // points inserted into pointImports are written as rows in the same
                            // pass.
                            AddMissingNACAndRelayPoints(panelType, pointImports, module.ModuleID);
                            skssImportReportStringBuilder.AppendLine("-> Default Module ID 34(Internal Power Supply) is converted to Module ID 98(Internal Power Supply) and corresponding Point ID & Point Name also updated.");
                        }
                        else if((module.Type == 35 || module.Type == 41) && module.ModuleID  == 35)
                        {
                            modifiedModuleId = new KeyValuePair<int, int>(35, 99);
                           
                            int voiceMessageId = 0;
                            string defaultModuleMessage = string.Empty;
                            // ECS6700EPS and IFP75E panels get a KeypadRA100 device, and every
                            // other panel gets a D6825Annunciator. The report text below names the
                            // choice.
                            if (panelType == PanelType.ECS6700EPS || panelType == PanelType.IFP75E)
                            {
                                voiceMessageId = Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.KeypadRA100);
                                defaultModuleMessage = "Internal RA - 100 Annunciator"; 
                            }
                            else
                            {
                                voiceMessageId = Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.D6825Annunciator);
                                defaultModuleMessage = "Internal LCD Annunciator";
                            }

                            // Both choices use the same fixed annunciator address from
                            // eMinMaxMiscConstants, whatever the device type.
                            SKId = currentPanel.AddDevice(panelId, voiceMessageId, Convert.ToInt32(eMinMaxMiscConstants.D6825AnnuciatorAddress), true);

                            skssImportReportStringBuilder.AppendLine("-> Default Module ID 35(Internal Fire Annunciator) is converted to Module ID 99("+ defaultModuleMessage + ") and corresponding Point ID & Point Name also updated.");
                        }
                        else if(module.Type == 35)
                        {
                            SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.D6825Annunciator), module.ModuleID, true);
                        }
                        else if (module.Type == 41)
                        {
                            SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.KeypadRA100), module.ModuleID, true);
                        }
                        else if(module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._SUPPORTED_5890_VOICE_7811Z))
                        {
                            // On ESD6820EVS, IFP300 and IFP2100E, this voice module becomes an
                            // emergency voice control device at ID 94. Its points are renamed from
                            // the imported ID to 94 through the pair. On other panels, it stays a
                            // 7810Z microphone device at its own ID.
                            if (panelType == PanelType.ESD6820EVS || panelType == PanelType.IFP300 || panelType == PanelType.IFP2100E)
                            {
                                modifiedModuleId = new KeyValuePair<int, int>(module.ModuleID, 94);
                                // The renamed location is what UpdateDeviceHeader later writes to
                                // the deviceHeader row.
                                module.Name = "ECS-NVCM 94";
                                SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._EMERGENCY_VOICECONTROL_7700Z), 94, true);
                            }
                            else
                            {
                                SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._VOICE_MIC7810Z), module.ModuleID, true);
                            }

                            isVoice7XXXModuleInstalled = true;
                        }
                        else if(module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._SUPPORTED_5890_REMOTEMIC_7814Z))
                        {
                            SKId = currentPanel.AddDevice(panelId, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._VOICE_REMOTE_MIC7810Z), module.ModuleID, true);
                            isRemoteMicModuleInstalled = true;

                        }
                        else if(module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.LedIo5880Device))
                        {
                            // SKId is still 0 when passed in. AddVoice7800Device returns it
                            // unchanged when the variant matches none of its cases.
                            SKId = AddVoice7800Device(module, SKId, panelId); 
                        }
                        else
                        {
                            // Module types with no special case are passed straight to AddDevice,
                            // keeping their imported type and ID.
                            SKId = currentPanel.AddDevice(panelId, module.Type, module.ModuleID, true);

                            // Type 36 only sets the flag that adds the 5880 LED/IO Expander report
                            // lines after the loop.
                            if (module.Type == 36)
                            {
                                is5880CardCageInstalled = true;
                            }
                        }
                     

                        UpdateDeviceHeader(module, SKId);

                        // Passes the original ModuleID so points are still matched by their
                        // imported module number. Renaming happens inside UpdatePointInfo through
                        // modifiedModuleId.
                        UpdatePointInfo(module.ModuleID, SKId, pointImports, modifiedModuleId, panelType);
                    }
                    // These flags collect across all modules, so each group of report lines is
                    // written once per panel, however many matching modules exist.
                    if (isVoice7XXXModuleInstalled)
                    {
                        skssImportReportStringBuilder.AppendLine("-> 'System->EVS-VCM Voice Control Module->Support Extended Features' property not exported.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->EVS-VCM Voice Control Module->Device Priority->Aux In' property not exported.");
                    }
                    if (isRemoteMicModuleInstalled)
                    {
                        skssImportReportStringBuilder.AppendLine("-> 'System->EVS-RVM Remote Microphone->Support Extended Features' property not exported.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->EVS-RVM Remote Microphone->Device Priority->Aux In' property not exported.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->EVS-RVM Remote Microphone->Tone gain' property by default set to 1 and disabled.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->EVS-RVM Remote Microphone->Message gain' property by default set to 1 and disabled.");
                    }
                    if (is5880CardCageInstalled)
                    {
                        skssImportReportStringBuilder.AppendLine("-> 'System->5880 LED/IO Expander->Enable EVS Trigger' property not exported.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->5880 LED/IO Expander->EVS Trigger Latching' property not exported.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->5880 LED/IO Expander->EVS Trigger Silenceable' property not exported.");
                        skssImportReportStringBuilder.AppendLine("-> 'System->5880 LED/IO Expander->Emergency Communication Device Priority' property not exported.");
                    }
                    skssImportReportStringBuilder.AppendLine("-> Other 'System' properties imported successfully.");
                    skssImportReportStringBuilder.AppendLine();
                    skssImportReportStringBuilder.AppendLine("========================System End===================================================================================================");
                    skssImportReportStringBuilder.AppendLine();
                    return true;
                }
                
                return false;
            }
            catch (Exception ex) 
            { 
                clsLogger.LogMessageToFile(ex);
                // Any exception inside the loop returns false, and the caller then aborts the
                // conversion.
                return false;
            }
        }

        /// <summary>
        /// Pads the default power module to the panel's full NAC and relay counts, inserting new
        /// PointImport entries right after the module's last existing NAC. Points whose PointType
        /// is 5 count as relays and all others as NACs. For example, an IFP300 (4 NACs, 2 relays)
        /// with 34:001 and 34:002 gets 34:003 and 34:004. If the module has no relays, it also gets
        /// relays 34:005 and 34:006 in groups 124 and 125.
        /// </summary>
        private void AddMissingNACAndRelayPoints(PanelType panelType, IList<PointImport> pointImports, int moduleId)
        {
            try
            {
                IList<PointImport> matchedNACPointImports = pointImports.Where(x => x.Module == moduleId && x.PointType != 5).ToList();
                IList<PointImport> matchedRelayPointImport = pointImports.Where(x => x.Module == moduleId && x.PointType == 5).ToList();

                MaxPointDetailsPerPanelType maxPointdetailsPerPanelType = GetMaxPointDetailsPerPanelType(panelType);
                int existingNACModulesCount = matchedNACPointImports.Count;
                // nacCount is the NAC count after padding. The relay numbering below continues
                // from it.
                int nacCount = existingNACModulesCount;

                // Padding happens only when the module already has at least one NAC. With none,
                // the lookup at existingNACModulesCount - 1 in the relay loop throws, the handler
                // logs it, and no relays are added either.
                if (existingNACModulesCount > 0 && existingNACModulesCount < maxPointdetailsPerPanelType.NoOfNACDevices)
                {
                    int noOfPointsToAdd = maxPointdetailsPerPanelType.NoOfNACDevices - existingNACModulesCount;
                    nacCount = maxPointdetailsPerPanelType.NoOfNACDevices;
                    for (var i = 1; i <= noOfPointsToAdd; i++)
                    {
                        // The point number is zero-padded to three digits. For example, module 34
                        // and position 3 give "34:003", named "MODULE_34 CKT_3".
                        string pointId = moduleId.ToString() + ":" + (existingNACModulesCount + i).ToString("D3");
                        string pointName = "MODULE_" + moduleId.ToString() + " CKT_" + (existingNACModulesCount + i).ToString();
                        var pointImport = AddNACPointImport(moduleId, pointId, pointName);
                        // The index always comes from the last original NAC, so inserting at index
                        // + i places the new NACs in ascending order right after it.
                        var index = pointImports.IndexOf(matchedNACPointImports[existingNACModulesCount - 1]);
                        pointImports.Insert(index + i, pointImport);
                    }
                    // When both relays already exist, their ids are pushed past the NAC range so
                    // they follow the added NACs. Relays are matched by name, and each existing
                    // relay is renumbered in turn.
                    if (matchedRelayPointImport.Count == maxPointdetailsPerPanelType.MaxRelays)
                    {
                        for (var i = 1; i <= matchedRelayPointImport.Count; i++)
                        {
                            // Relays are found in the full list by name, so the renumbering
                            // updates the entries that UpdatePointInfo will read.
                            var matchedPointImport = pointImports.FirstOrDefault(x => x.Name == matchedRelayPointImport[i - 1].Name);
                            if(matchedPointImport != null)
                            {
                                matchedPointImport.PointID = moduleId.ToString() + ":" + (maxPointdetailsPerPanelType.NoOfNACDevices + i).ToString("D3");
                            }
                        }
                    }
                }

                // The highest SKSS group for the panel. The first added relay goes to maxGroup - 1
                // and the second to maxGroup, for example 124 and 125 on an IFP300.
                int maxGroup = GetSKSSSupportedMaxGroup(panelType);
                // The check uses only the relay count, so a module with one relay gets one more,
                // named RELAY_1 and given maxGroup - 1.
                if (matchedRelayPointImport.Count != maxPointdetailsPerPanelType.MaxRelays)
                {
                    var noOfPointsToAdd = maxPointdetailsPerPanelType.MaxRelays - matchedRelayPointImport.Count;
                    for (var i = 1; i <= noOfPointsToAdd; i++)
                    {
                        string pointId = moduleId.ToString() + ":" + (nacCount + i).ToString("D3");
                        string pointName = "MODULE_" + moduleId.ToString() + " RELAY_" + i.ToString();
                        int groupId = i == 1 ? maxGroup - 1 : maxGroup;
                        var pointImport = AddRelayPointImport(moduleId, pointId, pointName, groupId);
                        var index = pointImports.IndexOf(matchedNACPointImports[existingNACModulesCount - 1]);
                        // The offset skips past the NACs added above, so new relays land after
                        // them. For example, with 2 original and 2 added NACs, the first relay
                        // goes at the last original NAC index + 3.
                        pointImports.Insert(index + (nacCount - existingNACModulesCount) + i, pointImport);
                    }
                }
            }
            catch(Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// New NAC points are type 4, latching and silencing, in group 1, with the ID and name
        /// built by AddMissingNACAndRelayPoints.
        /// </summary>
        private PointImport AddNACPointImport(int moduleId, string pointId, string pointName)
        {
            return new PointImport()
            {
                PointID = pointId,
                Latching = true,
                Module = moduleId,
                Name = pointName,
                Silencing = true,
                Group = 1,
                PointType = 4
            };
        }

        /// <summary>
        /// New relay points are type 5, latching and silencing. The group comes from the caller and
        /// is later remapped by UpdatePointInfo for some panel types.
        /// </summary>
        private PointImport AddRelayPointImport(int moduleId, string pointId, string pointName, int groupId)
        {
            return new PointImport()
            {
                PointID = pointId,
                Latching = true,
                Module = moduleId,
                Name = pointName,
                Silencing = true,
                Group = groupId,
                PointType = 5
            };
        }

        /// <summary>
        /// Writes the module name to the deviceHeader row of the device just added. It then fills
        /// extra columns chosen by module type: serial settings for CommDevice, wiring style for
        /// transponder and power modules, amplifier settings for the 5880 type, and voice and
        /// priority settings for the 5865 and RVM types. A missing deviceHeader or CommExpander row
        /// makes indexing throw, the handler logs it, and the final AcceptChanges is skipped.
        /// </summary>
        private void UpdateDeviceHeader(ModuleImport module, int SKId)
        {
            try
            {
                //Get Device header record.
                DataRow[] dr_devHeader = currentPanel.OLDDSCONFIG.Tables["deviceHeader"].Select("SKID = " + SKId.ToString());
                // DataTable.Select returns an empty array rather than null, so this return is not
                // reached. An empty result fails at the indexing below instead.
                if (dr_devHeader == null)
                    return;

                dr_devHeader[0]["location"] = module.Name;

                if (module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.CommDevice))
                {
                    DataRow[] dr_commExpander = currentPanel.OLDDSCONFIG.Tables["CommExpander"].Select("SKID = " + SKId.ToString());

                    dr_commExpander[0]["baudRate"] = module.BaudRate;
                    dr_commExpander[0]["dataBits"] = module.DataBits;
                    dr_commExpander[0]["stopBits"] = module.StopBits;
                    dr_commExpander[0]["parity"] = module.Parity;
                    dr_commExpander[0]["SuperviseParallelPort"] = module.SuperviseParallelPort;
                    // Any PortType above 0 marks the serial printer as in use, and 0 or negative
                    // values clear it.
                    dr_commExpander[0]["SerialPrinterInUse"] = module.PortType > 0 ? true : false;
                    currentPanel.OLDDSCONFIG.Tables["CommExpander"].AcceptChanges();

                }
                else if (module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.D6830Transponder) ||
                           module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.PowerIoDevice) ||
                               module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._SUPPORTED_4883_POWER_SUPPLY))
                {
                    // classA takes the imported wiring style value as it is, with no conversion.
                    dr_devHeader[0]["classA"] = module.WiringStyle;
                }
                else if (module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.LedIo5880Device))
                {
                    if (dr_devHeader.Length != 0)
                    {
                        dr_devHeader[0]["expander7804Installed"] = module.VIPCEInstalled;
                        // For this type, any positive OutputVoltage sets vrmsIs70Volts. For
                        // example, OutputVoltage 2 gives true here but false in the 5865 branch
                        // below, which needs exactly 1.
                        dr_devHeader[0]["vrmsIs70Volts"] = module.OutputVoltage > 0 ? true : false;
                        dr_devHeader[0]["amp2BacksUpAmp1"] = module.amp2BacksUpAmp1;
                        dr_devHeader[0]["backupDaughtercardInstalled"] = module.backupDaughtercardInstalled;
                    }

                }
                else if (module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.LedIo5865Device) ||
                    module.Type == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._SUPPORTED_RVM_5863))
                {

                    // Only OutputVoltage == 1 sets vrmsIs70Volts to true.
                    dr_devHeader[0]["vrmsIs70Volts"] =  module.OutputVoltage == 1 ? true : false;
                    // MicrophoneType 0 gives false, and any other value gives true.
                    dr_devHeader[0]["microphoneType"] = module.MicrophoneType == 0 ? false : true;
                    dr_devHeader[0]["ecsPriorityLow"] = module.ECSPriority_Low;
                    dr_devHeader[0]["ecsPriorityMedium"] = module.ECSPriority_Normal;
                    dr_devHeader[0]["ecsPriorityHigh"] = module.ECSPriority_High;

                    DataRow[] drVoice = currentPanel.OLDDSCONFIG.Tables["Voice780x"].Select("SKID = " + SKId.ToString());

                    // The gain settings are written only when a Voice780x row exists for this
                    // SKId. If none exists, those settings are skipped without an error.
                    if(drVoice.Count() > 0)
                    {
                        drVoice[0]["vMicGain"] = module.MicrophoneGain;
                        drVoice[0]["bDMRGain"] = module.MessageGain;
                        drVoice[0]["bToneGain"] = module.ToneGain;
                        drVoice[0]["bAuxInputGain"] = module.AuxInputGain;
                        drVoice[0]["bAssociatedKeypad"] = module.AssociatedKeypad;
                        drVoice[0]["switchExpandersInstalled"] = module.VIPSW16Installed;
                        currentPanel.OLDDSCONFIG.Tables["Voice780x"].AcceptChanges();
                    }
                   
                }
                currentPanel.OLDDSCONFIG.Tables["deviceHeader"].AcceptChanges();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Adds one OpgTemplate row per imported template, with its SKID, name, number and an
        /// "opg&lt;N&gt;" = true column for each group. For example, groups {3, 12} set opg3 and
        /// opg12. A group with no matching column throws, and the handler stops the loop. Rows
        /// added before that stay in the table, but the AcceptChanges call is skipped.
        /// </summary>
        private void UpdateTemplateInfo(int panelId, IList<TemplateImport> templateImports)
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Templates Start==============================================================================================");
                skssImportReportStringBuilder.AppendLine();
                if (templateImports != null && templateImports.Count > 0)
                {
                    foreach (TemplateImport opgTemplateImport in templateImports)
                    {
                        DataRow drOpgTemplate = currentPanel.OLDDSCONFIG.Tables["OpgTemplate"].NewRow();
                        // The SKID lookup is repeated for every template, and each call gets the
                        // same panel ID and data type.
                        drOpgTemplate["SKID"] = currentPanel.OLDDSCONFIG.FindPanelSKID(panelId, (int)flashDataType.SkAlphaOpgTemplateDataType);
                        drOpgTemplate["name"] = opgTemplateImport.Name;
                        drOpgTemplate["number"] = opgTemplateImport.ID;

                        foreach (int groupId in opgTemplateImport.Groups)
                        {
                            drOpgTemplate["opg"+groupId.ToString()] = true;
                        }

                        currentPanel.OLDDSCONFIG.Tables["OpgTemplate"].Rows.Add(drOpgTemplate);
                    }
                    currentPanel.OLDDSCONFIG.Tables["OpgTemplate"].AcceptChanges();
                }

                skssImportReportStringBuilder.AppendLine("-> 'Output Notification Pattern' property not imported.");
                skssImportReportStringBuilder.AppendLine("-> Other 'Templates' properties imported successfully in 'Network Configuration->Templates' tab.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Templates End================================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }
        /// <summary>
        /// Creates each imported group on the panel, then names it. Voice settings are written only
        /// for panel types other than ECS6808EPS and ECS6700EPS.
        /// </summary>
        private void UpdateGroupInfo(int panelId, PanelType panelType, IList<GroupImport> groupImports)
        {
            try
            {
                if (groupImports != null && groupImports.Count > 0)
                {
                    foreach (GroupImport group in groupImports)
                    {
                        //Add new group
                        currentPanel.OLDDSCONFIG.AddGroup(panelId, group.ID, 1);

                        // The row is matched by group number alone, so the first Group row with
                        // that number is updated.
                        DataRow[] drGroup = currentPanel.OLDDSCONFIG.Tables["Group"].Select("number IN (" + group.ID.ToString() + ")");

                        if (drGroup.Length != 0)
                        {
                            drGroup[0]["name"] = group.Name;

                            if (panelType != PanelType.ECS6808EPS && panelType != PanelType.ECS6700EPS)
                            {
                                drGroup[0]["voice"] = group.VoiceGroup;
                                // A VoiceSwitch of 0 stores DBNull, and any other value is stored
                                // as the switch number.
                                if (group.VoiceSwitch == 0)
                                {
                                    drGroup[0]["which788xSwitchLED"] = DBNull.Value;
                                }
                                else
                                {
                                drGroup[0]["which788xSwitchLED"] = group.VoiceSwitch;
                                }

                                // Voice groups get a null useActivationCadence and other groups
                                // get false. activationCadence is cleared to null either way.
                                if(group.VoiceGroup)
                                {
                                    drGroup[0]["useActivationCadence"] = DBNull.Value;
                                }
                                else
                                {
                                    drGroup[0]["useActivationCadence"] = false;
                                }
                                drGroup[0]["activationCadence"] = DBNull.Value;
                            }
                        }
                    }
                    currentPanel.OLDDSCONFIG.Tables["Group"].AcceptChanges();
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Adds a zone for each imported zone ID, passing the panel type read back from the
        /// configuration. It then copies the name, detector type, heat sensitivity and both
        /// cadences into the first Zone row with that number.
        /// </summary>
        private void UpdateZoneInfo(int panelId, IList<ZoneImport> zoneImports)
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Input Zones Start============================================================================================");
                skssImportReportStringBuilder.AppendLine();
                if (zoneImports != null && zoneImports.Count > 0)
                {
                    foreach (ZoneImport zone in zoneImports)
                    {
                        //Add new zone
                        currentPanel.OLDDSCONFIG.AddZone(panelId, zone.ID, 1, 999, Convert.ToInt32(currentPanel.GetPanelTypeFromConfig(panelId)));

                        // Zones are matched by number alone, as in UpdateGroupInfo.
                        DataRow[] drZone = currentPanel.OLDDSCONFIG.Tables["Zone"].Select("number IN (" + zone.ID.ToString() + ")");

                        if (drZone.Length != 0)
                        {
                            drZone[0]["name"] = zone.Name;
                            drZone[0]["detectType"] = zone.DetChar;
                            drZone[0]["heatSensitivity"] = zone.HeatSens;
                            drZone[0]["stationCadence"] = zone.Cadence;
                            drZone[0]["COstationCadence"] = zone.COCadence;
                            drZone[0]["local"] = zone.Local;
                        }
                    }
                    currentPanel.OLDDSCONFIG.Tables["Zone"].AcceptChanges();
                }

                skssImportReportStringBuilder.AppendLine("-> All 'Input Zones' properties imported successfully in 'Network Configuration->Input Zones' tab.");
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================Input Zones End==============================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Turns the imported points of one module into Point rows tied to SKId. An existing row
        /// with the same numberDescription gets only its group, type and function refreshed. A
        /// missing row is created with a running number that starts at 1 for each module. After the
        /// last sensor (S), module (M) or point (P) entry in a run, AddMissingPoints fills the rest
        /// of that range with Unused rows so the numbering is contiguous.
        /// </summary>
        private void UpdatePointInfo(int moduleId, int SKId, IList<PointImport> pointImports, KeyValuePair<int, int> modifiedModuleId, PanelType panelType)
        {
            try
            {
                // This counter is local, so each call numbers its new rows from 1.
                // AddMissingPoints advances it through the ref parameter.
                int pointID = 1;
                // Twice 159. The sensor gap fill stops at half this value, and the module and
                // last-point fills stop at the full value.
                int totalNoOfVisiblePoints = 318;
                MaxPointDetailsPerPanelType maxPointdetailsPerPanelType = GetMaxPointDetailsPerPanelType(panelType);
                for (int j=0; j < pointImports.Count; j++)
                {
                    var point = pointImports[j];
                    if (point.Module == moduleId)
                    {
                        //Do not include points 51-127 for GXP-75s and GXP-5700
                        if (!((panelType == PanelType.IFP75E || panelType == PanelType.ECS6700EPS) && point.PointID.Length >= 7 && Convert.ToInt32(point.PointID.Substring(5, 2)) > 50))
                        {
                            string number_description = GetPointNumberDescription(point.PointID, modifiedModuleId);
                            //Confirm that the point does not exist already.
                            string strCondition = "[numberDescription] = '" + number_description.Replace("'", "''") + "'";
                            DataRow[] dr_point = currentPanel.OLDDSCONFIG.Tables["Point"].Select(strCondition);

                            if (dr_point != null && dr_point.Length > 0)
                            {
                                //Change the point group if it does not match.
                                if (point.Group != 0)
                                {
                                    DataRow dIFPpoint = dr_point[0];
                                    if (dIFPpoint != null)
                                    {
                                        dIFPpoint["opg"] = point.Group;
                                        dIFPpoint["type"] = point.PointType;
                                        dIFPpoint["function"] = point.PointFunction;
                                        dIFPpoint["typeDescription"] = currentPanel.BuildPointTypeDescription(dIFPpoint);
                                    }
                                }
                            }
                            else
                            {
                                DataRow dr = currentPanel.OLDDSCONFIG.Tables["Point"].NewRow();

                                dr["numberDescription"] = number_description;
                                // Post-increment, so the first new row of the module gets number 1
                                // and pointID moves to 2.
                                dr["number"] = pointID++;
                                dr["function"] = GetHFSSSupportedPointFunction(point.PointType, point.PointFunction);
                                dr["type"] = point.PointType;
                                dr["name"] = GetPointName(point.Name, modifiedModuleId);
                                dr["accFunction"] = point.AccessaryType;
                                dr["SKId"] = SKId;
                                dr["visible"] = true;
                                dr["nameIndex"] = 0;
                                // Zone 0 and group 0 both mean "none" and are stored as DBNull.
                                if (point.Zone == 0)
                                    dr["zone"] = DBNull.Value;
                                else
                                    dr["zone"] = point.Zone;


                                if (point.Group == 0)
                                    dr["opg"] = DBNull.Value;
                                else
                                {
                                    GetPointName(point.Name, modifiedModuleId);

                                    // A group above the panel's SKSS maximum is shifted into the
                                    // range starting at _MIN_OPG_NUMBER_F1. Other groups keep
                                    // their number.
                                    int hfssOPGNumber = GetHFSSSupportedPointGroup(point.Group, panelType);

                                    dr["opg"] = hfssOPGNumber;

                                    // Relay groups at the top two SKSS numbers are moved. On
                                    // IFP300 and ECS6808EPS, 124 becomes 249 and 125 becomes 250.
                                    // On IFP2100E and the ESD6820 types, 249 becomes 998 and 250
                                    // becomes 999. IFP75E and ECS6700EPS keep the mapped group.
                                    if (point.PointType == 5)
                                    {
                                        switch (panelType)
                                        {
                                            case PanelType.IFP75E:
                                                break;
                                            case PanelType.IFP300:
                                            case PanelType.ECS6808EPS:
                                                if (hfssOPGNumber == 124 || hfssOPGNumber == 125)
                                                {
                                                    dr["opg"] = hfssOPGNumber == 124 ? 249 : 250;
                                                }
                                                break;
                                            case PanelType.IFP2100E:
                                            case PanelType.ESD6820EPS:
                                            case PanelType.ESD6820EVS:
                                                if (hfssOPGNumber == 249 || hfssOPGNumber == 250)
                                                {
                                                    dr["opg"] = hfssOPGNumber == 249 ? 998 : 999;
                                                }
                                                break;
                                        }
                                    }
                                       
                                }

                                dr["fSingleStat"] = false;
                                dr["fMultiStat"] = false;
                                dr["fLatching"] = point.Latching;
                                dr["fSupervise"] = point.Supervised;
                                dr["fSilencing"] = point.Silencing;
                                dr["fSounderVol"] = false;

                                // Characteristic values 1, 5, 9 and 13 set fSingleStat, and 2, 6,
                                // 10, 14, 18 and 22 set fMultiStat. For example, 6 gives
                                // fMultiStat = true and fSingleStat = false, and 3 leaves both
                                // false.
                                List<int> acceptedAccessoryCharacteristicValue = new List<int> { 1, 5, 9, 13 };
                                dr["fSingleStat"] = acceptedAccessoryCharacteristicValue.Contains(point.AccessaryCharacteristic);

                                List<int> acceptedMultiAccessoryCharacteristicValue = new List<int> { 2, 6, 10, 14, 18, 22 };
                                dr["fMultiStat"] = acceptedMultiAccessoryCharacteristicValue.Contains(point.AccessaryCharacteristic);

                                // Both descriptions are built from the row's own type, function
                                // and accessory columns, so those columns must be set first.
                                dr["typeDescription"] = currentPanel.BuildPointTypeDescription(dr);
                                dr["accFunctionDescription"] = currentPanel.BuildAccessoryOptionDescription(dr);


                                currentPanel.OLDDSCONFIG.Tables["Point"].Rows.Add(dr);

                                // A sounder-base detector with the SD505 function also gets an
                                // SD500 LED entry keyed by its SKId and new point number.
                                if (point.PointType == (int)ePointType._DETECTOR_BASEWITH_SOUNDER_ENABLE && point.PointFunction == (int)ePointFunction._SD505)
                                {
                                    currentPanel.OLDDSCONFIG.AddSD500Led(SKId, Convert.ToInt32(dr["number"]));
                                }

                                //Add missing sensor, point and module numbered points
                                if (j + 1 < pointImports.Count)
                                {
                                    var nextPoint = pointImports[j + 1];
                                    if (point.PointID.Contains("S") && !nextPoint.PointID.Contains("S"))
                                    {
                                        // For sensors, the fill runs to 159. For example, after 10
                                        // sensors pointID is 11, the count is 148, and
                                        // AddMissingPoints adds 149 rows numbered 11 to 159.
                                        int noOfMissingPointsToAdd = (int)((totalNoOfVisiblePoints / 2) - pointID);
                                        // The sensor display number continues from the internal
                                        // counter, not from the point ID's last three digits.
                                        int startNumber = pointID;
                                        AddMissingPoints(noOfMissingPointsToAdd, ref pointID, startNumber, SKId, point, modifiedModuleId, "SENSOR_", maxPointdetailsPerPanelType.MaxNoOfVisiblePoints / 2, totalNoOfVisiblePoints / 2);
                                    }
                                    if (point.PointID.Contains("M") && !nextPoint.PointID.Contains("M"))
                                    {
                                        int noOfMissingPointsToAdd = (int)((totalNoOfVisiblePoints) - pointID);
                                        // The display number continues from the last three digits
                                        // of the current ID. For example, "33:M020" continues at
                                        // 21.
                                        int startNumber = Convert.ToInt32(point.PointID.Substring(point.PointID.Length - 3)) + 1;
                                        AddMissingPoints(noOfMissingPointsToAdd, ref pointID, startNumber, SKId, point, modifiedModuleId, "MODULE_", maxPointdetailsPerPanelType.MaxNoOfVisiblePoints, totalNoOfVisiblePoints);
                                    }
                                    if (point.PointID.Contains("P") && !nextPoint.PointID.Contains("P"))
                                    {
                                        // Inside the list, the point fill is limited by the
                                        // panel's MaxNoOfPoints. At the end of the list, the
                                        // branch below uses 318 instead.
                                        int noOfMissingPointsToAdd = (int)((maxPointdetailsPerPanelType.MaxNoOfPoints) - pointID);
                                        int startNumber = Convert.ToInt32(point.PointID.Substring(point.PointID.Length - 3)) + 1;
                                        AddMissingPoints(noOfMissingPointsToAdd, ref pointID, startNumber, SKId, point, modifiedModuleId, "POINT_", maxPointdetailsPerPanelType.MaxNoOfVisiblePoints, totalNoOfVisiblePoints);
                                    }

                                }
                                else
                                {
                                    //Add missing sensor, point and module numbered points
                                    if (point.PointID.Contains("S"))
                                    {
                                        int noOfMissingPointsToAdd = (int)((totalNoOfVisiblePoints / 2) - pointID);
                                        int startNumber = pointID;
                                        AddMissingPoints(noOfMissingPointsToAdd, ref pointID, startNumber, SKId, point, modifiedModuleId, "SENSOR_", maxPointdetailsPerPanelType.MaxNoOfVisiblePoints / 2, totalNoOfVisiblePoints / 2);
                                    }
                                    if (point.PointID.Contains("M"))
                                    {
                                        int noOfMissingPointsToAdd = (int)((totalNoOfVisiblePoints) - pointID);

                                        int startNumber = Convert.ToInt32(point.PointID.Substring(point.PointID.Length - 3)) + 1;
                                        AddMissingPoints(noOfMissingPointsToAdd, ref pointID, startNumber, SKId, point, modifiedModuleId, "MODULE_", maxPointdetailsPerPanelType.MaxNoOfVisiblePoints, totalNoOfVisiblePoints);
                                    }
                                    if (point.PointID.Contains("P"))
                                    {
                                        int noOfMissingPointsToAdd = (int)((totalNoOfVisiblePoints) - pointID);

                                        int startNumber = Convert.ToInt32(point.PointID.Substring(point.PointID.Length - 3)) + 1;
                                        AddMissingPoints(noOfMissingPointsToAdd, ref pointID, startNumber, SKId, point, modifiedModuleId, "POINT_", maxPointdetailsPerPanelType.MaxNoOfVisiblePoints, totalNoOfVisiblePoints);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Returns the per-type limits used for NAC padding and point gap filling. All listed types
        /// allow 2 relays. Types not listed get a new instance with no values assigned here.
        /// </summary>
        private MaxPointDetailsPerPanelType GetMaxPointDetailsPerPanelType(PanelType panelType)
        {
            MaxPointDetailsPerPanelType maxPointDetails;
            maxPointDetails = new MaxPointDetailsPerPanelType();
            switch (panelType)
            {
                case PanelType.IFP2100E:
                    maxPointDetails.MaxNoOfVisiblePoints = 318;
                    maxPointDetails.NoOfNACDevices = 8;
                    maxPointDetails.MaxNoOfPoints = 127;
                    maxPointDetails.MaxRelays = 2;
                    break;
                case PanelType.IFP300:
                    maxPointDetails.MaxNoOfVisiblePoints = 318;
                    maxPointDetails.NoOfNACDevices = 4;
                    maxPointDetails.MaxNoOfPoints = 127;
                    maxPointDetails.MaxRelays = 2;
                    break;
                case PanelType.IFP75E:
                    maxPointDetails.MaxNoOfVisiblePoints = 150;
                    maxPointDetails.NoOfNACDevices = 2;
                    maxPointDetails.MaxNoOfPoints = 75;
                    maxPointDetails.MaxRelays = 2;
                    break;
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    maxPointDetails.MaxNoOfVisiblePoints = 318;
                    maxPointDetails.NoOfNACDevices = 6;
                    maxPointDetails.MaxNoOfPoints = 127;
                    maxPointDetails.MaxRelays = 2;
                    break;
                case PanelType.ECS6700EPS:
                    maxPointDetails.MaxNoOfVisiblePoints = 100;
                    maxPointDetails.NoOfNACDevices = 2;
                    maxPointDetails.MaxNoOfPoints = 50;
                    maxPointDetails.MaxRelays = 2;
                    break;
                case PanelType.ECS6808EPS:
                    maxPointDetails.MaxNoOfVisiblePoints = 198;
                    maxPointDetails.NoOfNACDevices = 4;
                    maxPointDetails.MaxNoOfPoints = 127;
                    maxPointDetails.MaxRelays = 2;
                    break;
            }

            return maxPointDetails;
        }

        /// <summary>
        /// Adds noOfPointsToBeAdded + 1 Unused rows, since the loop bound is inclusive, and
        /// advances number through ref so the caller's counter keeps counting. A count below 0 adds
        /// none and 0 adds one. Each row's ID replaces the last three characters of point.PointID
        /// with the display number. For example, "33:M010" with display 11 becomes "33:M011", or
        /// "97:M011" when the pair is (33, 97).
        /// </summary>
        private void AddMissingPoints(int noOfPointsToBeAdded, ref int number, int numberToDisplay, int SKId, PointImport point, KeyValuePair<int, int> modifiedModuleId, string pointType, int startOfInvisiblePoints, int endOfInvlisiblePoints)
        {
            for (var j = 0; j <= noOfPointsToBeAdded; j++)
            {
                DataRow drPoint = currentPanel.OLDDSCONFIG.Tables["Point"].NewRow();
                string pointId = point.PointID.Substring(0, point.PointID.Length - 3) + numberToDisplay.ToString("D3");
                drPoint["numberDescription"] = GetPointNumberDescription(pointId, modifiedModuleId);
                drPoint["number"] = number;
                drPoint["function"] = (int)ePointFunction._VERIFY;
                drPoint["type"] = (int)ePointType.Unused;
                // POINT_ fills are named "MODULE_<id> POINT_<n>". Sensor and module fills are
                // named "SBUS_<id> SENSOR_<n>" or "SBUS_<id> MODULE_<n>". The re-addressed ID is
                // used when the pair is set.
                if (string.Compare(pointType, "POINT_") == 0)
                {
                    if (modifiedModuleId.Value == 0)
                    {
                        drPoint["name"] = "MODULE_" + point.Module.ToString() + " " + pointType + numberToDisplay.ToString();
                    }
                    else
                    {
                        drPoint["name"] = "MODULE_" + modifiedModuleId.Value.ToString() + " " + pointType + numberToDisplay.ToString();
                    }

                    // Rows strictly between the two bounds are hidden. For an IFP75E sensor fill,
                    // the bounds are 75 and 159, so numbers 76 to 158 are hidden. For an IFP2100E
                    // sensor fill, both bounds are 159 and nothing is hidden.
                    if (number > startOfInvisiblePoints && number < endOfInvlisiblePoints)
                    {
                        drPoint["visible"] = false;
                    }
                    else
                    {
                        drPoint["visible"] = true;
                    }
                }
                else
                {
                    if (modifiedModuleId.Value == 0)
                    {
                        drPoint["name"] = "SBUS_" + point.Module.ToString() + " " + pointType + numberToDisplay.ToString();
                    }
                    else
                    {
                        drPoint["name"] = "SBUS_" + modifiedModuleId.Value.ToString() + " " + pointType + numberToDisplay.ToString();
                    }

                    if (number > startOfInvisiblePoints && number < endOfInvlisiblePoints)
                    {
                        drPoint["visible"] = false;
                    }
                    else
                    {
                        drPoint["visible"] = true;
                    }
                }
                
                // Filler rows have no accessory, zone or group, and every flag is off, so only
                // their number and name mark the slot.
                drPoint["accFunction"] = (int)eAccessoryFunction.NoAccessoryBase;
                drPoint["SKId"] = SKId;
                drPoint["nameIndex"] = 0;
                drPoint["zone"] = DBNull.Value;
                drPoint["opg"] = DBNull.Value;
                drPoint["fSingleStat"] = false;
                drPoint["fMultiStat"] = false;
                drPoint["fLatching"] = false;
                drPoint["fSupervise"] = false;
                drPoint["fSilencing"] = false;
                drPoint["fSounderVol"] = false;
                drPoint["typeDescription"] = "Unused";
                drPoint["accFunctionDescription"] = "N/A";
                currentPanel.OLDDSCONFIG.Tables["Point"].Rows.Add(drPoint);
                number = number + 1;
                numberToDisplay = numberToDisplay + 1;
            }
        }

        /// <summary>
        /// Returns the point ID unchanged for the default pair. Otherwise every "&lt;old&gt;:"
        /// becomes "&lt;new&gt;:". For example, "33:M001" with (33, 97) gives "97:M001".
        /// </summary>
        private string GetPointNumberDescription(string pointId, KeyValuePair<int, int> modifiedModuleId)
        {
            string pointNumberDescription = string.Empty;
            try
            {
                if (modifiedModuleId.Equals(new KeyValuePair<int, int>()))
                {
                    pointNumberDescription = pointId;
                }
                else
                {
                    pointNumberDescription = pointId.Replace(modifiedModuleId.Key.ToString() + ":", modifiedModuleId.Value.ToString() + ":");
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return pointNumberDescription;
        }

        /// <summary>
        /// Renames a "MODULE_&lt;old&gt; " or "SBUS_&lt;old&gt; " prefix to the new ID, and returns
        /// any other name unchanged. The trailing space keeps "MODULE_3 " from matching inside
        /// "MODULE_34 CKT_1". With (34, 98), that name becomes "MODULE_98 CKT_1".
        /// </summary>
        private string GetPointName(string name, KeyValuePair<int, int> modifiedModuleId)
        {
            string pointName = string.Empty;
            try
            {
                if (modifiedModuleId.Equals(new KeyValuePair<int, int>()))
                {
                    pointName = name;
                }
                else if (name.Contains("MODULE_" + modifiedModuleId.Key.ToString() + " "))
                {
                    pointName = name.Replace("MODULE_" + modifiedModuleId.Key.ToString() + " ", "MODULE_" + modifiedModuleId.Value.ToString() + " ");
                }
                else if(name.Contains("SBUS_" + modifiedModuleId.Key.ToString() + " "))
                {
                    pointName = name.Replace("SBUS_" + modifiedModuleId.Key.ToString() + " ", "SBUS_" + modifiedModuleId.Value.ToString() + " ");
                }
                else
                {
                    pointName = name;
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return pointName;
        }

        /// <summary>
        /// Translates only these type and function pairs. Any other pair keeps its SKSS function
        /// value. For example, a control point with _ISCC becomes _ISCC1, while a detector with
        /// _ISCC stays _ISCC.
        /// </summary>
        private int GetHFSSSupportedPointFunction(int pointType, int skssPointFunction)
        {
            int pointFunction = 0;

            if (pointType == (int)ePointType.Detector && skssPointFunction == (int)ePointFunction._ISDC)
            {
                pointFunction = (int)ePointFunction._ISDC1;
            }
            else if ((pointType == (int)ePointType._MONITOR || pointType == (int)ePointType._DETECTOR_BASE_NO_SOUNDER) &&
                skssPointFunction == (int)ePointFunction._ISMC)
            {
                pointFunction = (int)ePointFunction._ISMC1;
            }
            else if (pointType == (int)ePointType._CONTROL && skssPointFunction == (int)ePointFunction._ISCC)
            {
                pointFunction = (int)ePointFunction._ISCC1;
            }
            else if(pointType == (int)ePointType._NOTIFICATION_APPLIANCE_CIRCUIT_5898 && skssPointFunction == (int)ePointFunction._AF_NAC_NORMALLYCLOSED)
            {
                pointFunction = (int)ePointFunction._NCRELAYCONTROL;
            }
            else if (pointType == (int)ePointType._NOTIFICATION_APPLIANCE_CIRCUIT_5898 && skssPointFunction == (int)ePointFunction._AF_NAC_NORMALLYOPEN)
            {
                pointFunction = (int)ePointFunction._NORELAYCONTROL;
            }
            else if (pointType == (int)ePointType._NOTIFICATION_APPLIANCE_CIRCUIT_5898 && skssPointFunction == (int)ePointFunction._AF_NAC_MODULAR_VISUAL_AUDIBLE)
            {
                pointFunction = (int)ePointFunction._MODULAR_AV;
            }
            else if (pointType == (int)ePointType._NOTIFICATION_APPLIANCE_CIRCUIT_5898 && skssPointFunction == (int)ePointFunction._AF_NAC_VISUAL_AUDIBLE)
            {
                pointFunction = (int)ePointFunction._TRACK_AV;
            }
            else
            {
                pointFunction = skssPointFunction;
            }

            return pointFunction;
        }
        
        /// <summary>
        /// Groups up to the panel's SKSS maximum pass through. Higher groups become
        /// _MIN_OPG_NUMBER_F1 plus the excess. For example, group 127 on an IFP300 (maximum 125)
        /// gives _MIN_OPG_NUMBER_F1 + 2.
        /// </summary>
        private int GetHFSSSupportedPointGroup(int group, PanelType panelType)
        {
            int maxGroup = GetSKSSSupportedMaxGroup(panelType);
            int opgNumber = 0;
            if (group > maxGroup)
            {
                opgNumber = Convert.ToInt32(eMinMaxMiscConstants._MIN_OPG_NUMBER_F1) + (group - maxGroup);
            }
            else
            {
                opgNumber = group;
            }

            return opgNumber;

        }

        /// <summary>
        /// IFP300, ECS6808EPS and ECS6700EPS allow 125 groups. The ESD6820 types and every other
        /// type, through default, allow 250.
        /// </summary>
        private int GetSKSSSupportedMaxGroup(PanelType panelType)
        {
            int maxGroup = 0;
            switch (panelType)
            {
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    maxGroup = 250;
                    break;
                case PanelType.IFP300:
                case PanelType.ECS6808EPS:
                case PanelType.ECS6700EPS:
                    maxGroup = 125;
                    break;
                default:
                    maxGroup = 250;
                    break;
            }
            return maxGroup;
        }

        /// <summary>
        /// For modules with extended features, the 7800 variant chooses the device type: 0 is
        /// basic, 0x08 plus, 0x10 plus with 8/16 relays, and 0x18 plus with peripherals and no
        /// audio. Any other variant adds no device and returns the SKId passed in. Modules without
        /// extended features always get the basic type.
        /// </summary>
        private int AddVoice7800Device(ModuleImport module, int SKId, int panelID)
        {
            try
            {
                if (module.IsExtendedFeatureSupported)
                {
                    if (module.i7800Varient == 0)
                    {
                        SKId = currentPanel.AddDevice(panelID, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._7800Z_LED_IO_EXPANDER_BASIC), module.ModuleID, true);
                    }
                    else if (module.i7800Varient == 0x08)
                    {
                        SKId = currentPanel.AddDevice(panelID, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._7800Z_LED_IO_EXPANDER_PLUS), module.ModuleID, true);

                    }
                    else if (module.i7800Varient == 0x10)
                    {
                        SKId = currentPanel.AddDevice(panelID, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._7800Z_LED_IO_EXPANDER_PLUS_8_16_RELAY), module.ModuleID, true);

                    }
                    else if (module.i7800Varient == 0x18)
                    {
                        SKId = currentPanel.AddDevice(panelID, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._7800Z_LED_IO_EXPANDER_PLUS_PERIPHERALS_NO_AUDIO), module.ModuleID, true);
                    }
                }
                else
                {
                    SKId = currentPanel.AddDevice(panelID, Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._7800Z_LED_IO_EXPANDER_BASIC), module.ModuleID, true);
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return SKId;
        }

        /// <summary>
        /// A site with ID 1 renames the existing site 1 row, defaulting to "Site 1" when the name
        /// is null or empty. Any other ID adds a new NetworkSite row and registers its site mapping
        /// and ECS entry.
        /// </summary>
        private void UpdateSiteInfo(SiteImport site)
        {
            try
            {
                if(site.ID != 1 )
                {
                    DataRow drNewSite = currentPanel.OLDDSCONFIG.Tables["NetworkSite"].NewRow();
                    drNewSite["name"] = site.Name;
                    drNewSite["siteNumber"] = site.ID;
                    currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Rows.Add(drNewSite);
                    currentPanel.OLDDSCONFIG.Tables["NetworkSite"].AcceptChanges();

                    // Convert.ToInt16 throws for IDs outside the Int16 range. The handler logs it
                    // after the NetworkSite row has already been added.
                    currentPanel.AddSiteMapping((int)Convert.ToInt16(site.ID));
                    currentPanel.AddSiteECS((int)Convert.ToInt16(site.ID));
                }
                else
                {
                    // Assumes a siteNumber 1 row already exists. If it does not, dr_site[0] throws
                    // and the handler logs it.
                    DataRow[] dr_site = currentPanel.OLDDSCONFIG.Tables["NetworkSite"].Select(string.Format("siteNumber IN ({0})",site.ID));
                    string siteName= site.Name;

                    if (string.IsNullOrEmpty(siteName))
                    {
                        siteName = "Site "+site.ID.ToString(); 
                    }
                    dr_site[0]["name"] = siteName;
                    currentPanel.OLDDSCONFIG.Tables["NetworkSite"].AcceptChanges();
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Updates the type and name of an existing NetworkMember row for this panel ID. When no
        /// row exists, it adds and configures the panel for the site, then names the new row.
        /// </summary>
        private void UpdateNetworkMember(int siteId,PanelImport panel, PanelType panelType)
        {
            try
            {
                bool isExisting = false;

                foreach (DataRow drNetworkMember in currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows)
                {
                    // Each row's PanelId is converted to Int16 for the comparison, so a null value
                    // throws and stops the search through the handler.
                    if (Convert.ToInt16(drNetworkMember["PanelId"]) == panel.PanelID)
                    {
                        // The panel type is stored as its byte value.
                        drNetworkMember["panelType"] = (byte)panelType;
                        drNetworkMember["name"] = panel.Name;
                        isExisting = true;
                        break;
                    }
                }

                if (!isExisting)
                {
                    currentPanel.AddPanel(panel.PanelID, siteId);
                    currentPanel.UpdatePanel(panel.PanelID, siteId, panelType, false, false);

                    DataRow[] drNetworkMember = currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Select(string.Format("panelId IN ({0})", panel.PanelID));
                    drNetworkMember[0]["name"] = panel.Name;
                    currentPanel.OLDDSCONFIG.Tables["NetworkMember"].AcceptChanges();
                }

            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Copies customer contact and DST settings into the first PcAccountInfo row and reports
        /// which fields were imported. The section-closing lines sit outside the try, so the report
        /// section is closed even when the update fails.
        /// </summary>
        private void UpdatePcAccountInfo(PanelImport panelImport)
        {
            try
            {

                skssImportReportStringBuilder.AppendLine("========================Account Info. Start==========================================================================================");
                skssImportReportStringBuilder.AppendLine();

                // Indexing an empty table throws IndexOutOfRangeException instead of returning
                // null. The handler logs it, and the else branch is not reached in that case.
                DataRow PcAccountInformation = currentPanel.OLDDSCONFIG.Tables["PcAccountInfo"].Rows[0];

                if (PcAccountInformation != null)
                {
                    PcAccountInformation["name"] = panelImport.CustomerName;
                    PcAccountInformation["contact"] = panelImport.CustomerContact;
                    PcAccountInformation["customerPhone"] = panelImport.CustomerPhone;
                    PcAccountInformation["address"] = panelImport.CustomerAddress;
                    PcAccountInformation["city"] = panelImport.CustomerCity;
                    PcAccountInformation["state"] = panelImport.CustomerState;
                    PcAccountInformation["zip"] = panelImport.CustomerZip;
                    PcAccountInformation["panelPhoneLine1"] = panelImport.CustomerPanelPhone1;
                    PcAccountInformation["panelPhoneLine2"] = panelImport.CustomerPanelPhone2;

                    skssImportReportStringBuilder.AppendLine("-> 'Customer Account #' property not imported.");
                    skssImportReportStringBuilder.AppendLine("-> 'Panel Phone Line 1' property imported successfully but hidden in UI.");
                    skssImportReportStringBuilder.AppendLine("-> 'Panel Phone Line 2' property imported successfully but hidden in UI.");
                    skssImportReportStringBuilder.AppendLine("-> Other 'Account Info.' properties imported successfully in 'Network Configuration->Network' tab.");

                    GeneralParamImport generalParamImport = panelImport.GeneralParamImport;
                    PcAccountInformation["DSTStartWeek"] = generalParamImport.DstStartWeek;
                    PcAccountInformation["DSTStartMonth"] = generalParamImport.DstStartMonth;
                    PcAccountInformation["DSTEndWeek"] = generalParamImport.DstEndWeek;
                    PcAccountInformation["DSTEndMonth"] = generalParamImport.DstEndMonth;
                }
                else
                {
                    skssImportReportStringBuilder.AppendLine("-> Failed to import Account Info. properties.");
                    // This exception is caught by the handler of the same method, so it is only
                    // logged and the conversion continues.
                    throw new Exception("PcAccountInfo object is null");
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            skssImportReportStringBuilder.AppendLine();
            skssImportReportStringBuilder.AppendLine("========================Account Info. End============================================================================================");
            skssImportReportStringBuilder.AppendLine();
        }

        /// <summary>
        /// Updates the auto-test schedule, then copies the general parameters into the first
        /// SystemData row: DST, clock format, banner, SLC family, clock source, delays and
        /// auxiliary zone names. As in UpdatePcAccountInfo, the closing report lines are written
        /// outside the try, so the section is always closed.
        /// </summary>
        private void UpdateSystemData(PanelType panelType, PanelImport panelImport)
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================General Params. Start========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                // Runs before UpdateAutoTestReport, which later overwrites the start and end times
                // of each auto-test schedule row.
                currentPanel.UpdateAutoTestTime((byte)panelImport.PanelID, panelImport.DialerImport.AutoTestReportTime, null, Convert.ToByte(eTimeSchedule.AutoTestReportSchedule));

                UpdateAutoTestReport(panelImport);

                DataRow dr_system = currentPanel.OLDDSCONFIG.Tables["SystemData"].Rows[0];
                if (dr_system != null)
                {
                    GeneralParamImport generalParamImport = panelImport.GeneralParamImport;
                    dr_system["autoDST"] = generalParamImport.AutoDSTEnabled;
                    // DisplayClockFormat 1 selects the 24-hour display, and any other value
                    // selects 12-hour.
                    dr_system["24HourDisplay"] = generalParamImport.DisplayClockFormat == 1 ? true : false;
                    string customBanner = GetCustomBanner(generalParamImport, panelType);
                    dr_system["customBanner"] = customBanner;
                    AssignSlcFamily(panelType, generalParamImport, dr_system);
                    eClockSource eClockSource = GetClockSource(generalParamImport);
                    dr_system["clockSource"] = eClockSource;
                    dr_system["waterFlowDelay"] = generalParamImport.WaterFlowDelaySeconds;
                    dr_system["lowACReportTime"] = generalParamImport.LowACDelayHours;
                    dr_system["alarmVerificationTime"] = generalParamImport.PrealarmSeconds;
                    dr_system["displayOldest"] = generalParamImport.AutoDisplayOldestEvent;
                    dr_system["useStrobeOnly"] = generalParamImport.SyncStrobesWhenSilenced;
                    // A name containing the control character with code 4 is replaced by "Zone Aux
                    // 1". The second name below gets "Zone Aux 2" the same way. A null name
                    // throws, and the handler skips the remaining fields and report lines.
                    if (generalParamImport.AltZnAuxName1.Contains(char.ConvertFromUtf32(4)))
                    {
                        dr_system["altZoneAux1Name"] = "Zone Aux 1";
                    }
                    else
                    {
                        dr_system["altZoneAux1Name"] = generalParamImport.AltZnAuxName1;
                    }
                    
                    if (generalParamImport.AltZnAuxName2.Contains(char.ConvertFromUtf32(4)))
                    {
                        dr_system["altZoneAux2Name"] = "Zone Aux 2";
                    }
                    else
                    {
                        dr_system["altZoneAux2Name"] = generalParamImport.AltZnAuxName2;
                    }                    

                    skssImportReportStringBuilder.AppendLine("-> 'Computer' property not imported.");
                    skssImportReportStringBuilder.AppendLine("-> 'Plex Door Enabled' property not imported.");
                    skssImportReportStringBuilder.AppendLine("-> 'Single Key ACK Enabled' property not imported.");
                    // Protocol 1 adds a report line about the SLC protocol conversion. The actual
                    // family value is set by AssignSlcFamily above.
                    if (generalParamImport.SLCProtocol == 1)
                    {
                        skssImportReportStringBuilder.AppendLine("-> 'SLC Protocol->Hochiki' property converted to 'SLC Protocol->SD' in 'Network Configuration->Panel Parameters' tab.");
                    }
                    skssImportReportStringBuilder.AppendLine("-> 'Report Events' property imported successfully in 'Receiver Reporting->Report By' property.");
                    skssImportReportStringBuilder.AppendLine("-> 'System Alarm Output Pattern(Firedrill,System Aux 1,System Aux 2)' property not imported.");
                    if (panelType != PanelType.ECS6808EPS && panelType != PanelType.ECS6700EPS)
                    {
                        skssImportReportStringBuilder.AppendLine("-> 'Emergency Communications(EVS Enabled,Device Lockout Timer,Relinquish Control Timer)' property not imported.");
                    }
                    skssImportReportStringBuilder.AppendLine("-> Other 'General Params.' properties imported successfully in 'Network Configuration->Panel Parameters' tab.");
                }
                else
                {
                    skssImportReportStringBuilder.AppendLine("-> Failed to import General Params. properties.");
                    throw new Exception("SystemData object is null");
                }

            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }

            skssImportReportStringBuilder.AppendLine();
            skssImportReportStringBuilder.AppendLine("========================General Params. End==========================================================================================");
            skssImportReportStringBuilder.AppendLine();
        }

        /// <summary>
        /// Makes the number of auto-test schedule rows match AutoTestInterval, then spaces their
        /// times evenly across 24 hours. For example, with 3 existing rows and an interval of 1,
        /// rows 1 and 2 are removed. With 1 row and an interval of 4, rows with index 1 to 3 are
        /// added.
        /// </summary>
        private void UpdateAutoTestReport(PanelImport panelImport)
        {
            try
            {
                DataRow[] drSKId = new DataRow[1];
                string strCondition = string.Empty;

                strCondition = "[fhdrPid] = '" + panelImport.PanelID.ToString() + "' AND [fhdrDataType] = '" + Convert.ToUInt16(flashDataType.TimeScheduleDataType).ToString() + "'";
                // Both values are compared as quoted strings. The flash header rows give the SKIds
                // that own this panel's time schedules.
                DataRow[] drFlashHeader = currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strCondition);

                if (drFlashHeader.Length > 0)
                {
                    strCondition = GetAutoTestQuery(drFlashHeader);
                    //Get all time schedule records.
                    DataTable dtblTimeSchedule = currentPanel.OLDDSCONFIG.Tables["TimeSchedule"];
                    // Selects only rows with the auto-test schedule number among those SKIds.
                    // Other schedules of the panel are not touched.
                    drSKId = dtblTimeSchedule.Select(strCondition);

                    int previousAutoTestTimeScheduleCount = drSKId.Length;

                    int actualAutoTestInterval = panelImport.DialerImport.AutoTestInterval;

                    if (previousAutoTestTimeScheduleCount > actualAutoTestInterval)
                    {
                        // The rows from position AutoTestInterval onward in the Select result are
                        // removed. An interval of 0 removes them all.
                        for (int index = actualAutoTestInterval; index < drSKId.Length; index++)
                        {
                            dtblTimeSchedule.Rows.Remove(drSKId[index]);
                        }
                    }
                    else if (actualAutoTestInterval > previousAutoTestTimeScheduleCount)
                    {
                        // New rows reuse the SKId of the first existing auto-test row. If there
                        // are none, drSKId[0] throws and the handler skips the whole update.
                        int sKid = Convert.ToInt32(drSKId[0]["SKId"]);

                        for (int index = previousAutoTestTimeScheduleCount; index < actualAutoTestInterval; index++)
                        {
                            AddNewAutoTestTimeSchedule(sKid, dtblTimeSchedule, index);
                        }
                    }
                    // Runs the same query again, so rows just added are included when times are
                    // assigned.
                    UpdateAutoTestReportStartAndEndTime(dtblTimeSchedule, panelImport.DialerImport, strCondition);
                }

            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Sets each selected row's start to the import time and its end to one minute later. Each
        /// following row is stepped by 24 / AutoTestInterval hours. For example, an interval of 4
        /// and 02:00 give starts at 02:00, 08:00, 14:00 and 20:00.
        /// </summary>
        private void UpdateAutoTestReportStartAndEndTime(DataTable timeSchedule, DialerImport dialerImport,string strQuery)
        {
            try
            {
                DataRow[] drTimeSchedule = timeSchedule.Select(strQuery);
                DateTime autoTestLocalTime = dialerImport.AutoTestReportTime;
                // Each end time is its start plus one minute.
                DateTime autoTestRemoteTime = dialerImport.AutoTestReportTime.AddMinutes(1);

                // Integer division, so an interval of 5 steps by 4 hours. An interval of 0 throws
                // DivideByZeroException, the handler logs it, and no times are set.
                int intervel = 24 / dialerImport.AutoTestInterval;
                //Update all records
                foreach (DataRow item in drTimeSchedule)
                {
                    item["startTime"] = autoTestLocalTime;
                    item["endTime"] = autoTestRemoteTime;
                    autoTestLocalTime = autoTestLocalTime.AddHours(intervel);
                    autoTestRemoteTime = autoTestRemoteTime.AddHours(intervel);
                }
                timeSchedule.AcceptChanges();
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Adds one auto-test schedule row for every day of the week at the given index. Its
        /// placeholder start and end times are overwritten afterwards by
        /// UpdateAutoTestReportStartAndEndTime.
        /// </summary>
        private static void AddNewAutoTestTimeSchedule(int SKId, DataTable timeSchedule, int index)
        {
            string strAutoTestDescription = "auto test schd";
            DataRow dr = timeSchedule.NewRow();
            dr["SKId"] = SKId;
            dr["index"] = (byte)index;
            dr["number"] = Convert.ToByte(eTimeSchedule.AutoTestReportSchedule);
            dr["description"] = strAutoTestDescription;
            dr["startTime"] = DateTime.Now;
            dr["endTime"] = DateTime.Now;
            dr["sunday"] = true;
            dr["monday"] = true;
            dr["tuesday"] = true;
            dr["wednesday"] = true;
            dr["thursday"] = true;
            dr["friday"] = true;
            dr["saturday"] = true;
            timeSchedule.Rows.Add(dr);
        }

        /// <summary>
        /// Builds a filter such as "[SKId] IN ( '5','7' ) AND [number] = N", where N is the
        /// auto-test schedule number. A comma goes between entries but not after the last. The
        /// caller only calls it with a non-empty array.
        /// </summary>
        private string GetAutoTestQuery(DataRow[] drSKId)
        {
            string strCondition = "[SKId] IN ( ";
            int iCounter = 0;
            for (int i = 0; i < drSKId.Length; i++)
            {
                iCounter = iCounter + 1;
                strCondition += "'" + Convert.ToInt32(drSKId[i]["SKId"]).ToString() + "'";
                if (iCounter != drSKId.Length)
                {
                    strCondition += ",";
                }
            }
            strCondition += " )";

            strCondition += " AND [number] = " + Convert.ToByte(eTimeSchedule.AutoTestReportSchedule).ToString();

            return strCondition;
        }

        /// <summary>
        /// Returns the fixed product banner from GetBannerType when both custom lines are null or
        /// empty. It returns whichever single line is set, or "Line1 - Line2" when both are set.
        /// </summary>
        private string GetCustomBanner(GeneralParamImport generalParamImport, PanelType panelType)
        {
            string bannerStr = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(generalParamImport.CustomBanner1) && string.IsNullOrEmpty(generalParamImport.CustomBanner2))
                {
                    bannerStr = GetBannerType(panelType);
                }
                else if (!string.IsNullOrEmpty(generalParamImport.CustomBanner1) && string.IsNullOrEmpty(generalParamImport.CustomBanner2))
                {
                    bannerStr = generalParamImport.CustomBanner1;
                }
                else if (string.IsNullOrEmpty(generalParamImport.CustomBanner1) && !string.IsNullOrEmpty(generalParamImport.CustomBanner2))
                {
                    bannerStr = generalParamImport.CustomBanner2;
                }
                else
                {
                    bannerStr = generalParamImport.CustomBanner1 + " - " + generalParamImport.CustomBanner2;
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return bannerStr;
        }

        /// <summary>
        /// IFP panels map protocol 0 to _APOLLO. The ESD6820 and ECS panels map protocol 0 to
        /// _NOTIFIER_CLIP. Any other protocol becomes _HOCHIKI. Types outside both sets leave
        /// bSlcFamily as it was.
        /// </summary>
        private void AssignSlcFamily(PanelType panelType, GeneralParamImport generalParamImport,DataRow systemData)
        {
            try
            {
                switch (panelType)
                {
                     case PanelType.IFP2100E:
                     case PanelType.IFP300:
                     case PanelType.IFP75E:
                        systemData["bSlcFamily"] = generalParamImport.SLCProtocol == 0 ? clsSharedProp.eDeviceProtocol._APOLLO : clsSharedProp.eDeviceProtocol._HOCHIKI;
                        break;

                     default:
                        if (panelType == PanelType.ESD6820EPS || panelType == PanelType.ESD6820EVS || panelType == PanelType.ECS6808EPS || panelType == PanelType.ECS6700EPS)
                        {
                            if (generalParamImport.SLCProtocol == 0)
                            {
                                systemData["bSlcFamily"] = clsSharedProp.eDeviceProtocol._NOTIFIER_CLIP;
                            }
                            else
                            {
                                systemData["bSlcFamily"] = clsSharedProp.eDeviceProtocol._HOCHIKI;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
        }

        /// <summary>
        /// Maps 0 to the crystal, 1 to the 5843 module, and any other value to the 5830 module. For
        /// example, ClockSource 3 gives _MODULE5830.
        /// </summary>
        private eClockSource GetClockSource(GeneralParamImport generalParamsImport)
        {
            eClockSource clockSource = eClockSource.ClockSourceCrystal;
            try
            {
                if (generalParamsImport.ClockSource == 0)
                {
                    clockSource = eClockSource.ClockSourceCrystal;
                }
                else if (generalParamsImport.ClockSource == 1)
                {
                    clockSource = eClockSource._MODULE5843;
                }
                else
                {
                    clockSource = eClockSource._MODULE5830;
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return clockSource;
        }

        /// <summary>
        /// True when any module has the 5880, 5865 or RVM 5863 type. A null list throws inside the
        /// try, is logged, and yields false.
        /// </summary>
        private bool IsVCMModuleInstalled(IList<ModuleImport> moduleImports)
        {
            bool isVCMModuleInstalled = false;
            IList<int> voiceModuleTypes = new List<int> { Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.LedIo5880Device), Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.LedIo5865Device), Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType._SUPPORTED_RVM_5863) };
            try
            {
                isVCMModuleInstalled = moduleImports.Any(x => voiceModuleTypes.Contains(x.Type));
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return isVCMModuleInstalled;
        }

        /// <summary>
        /// Maps SKSS model names by exact, case-sensitive match. Only SK5820 depends on
        /// isVCMInstalled, giving ESD6820EVS when a voice module is present and ESD6820EPS
        /// otherwise. Any other name returns PanelType.none, which the caller rejects.
        /// </summary>
        private PanelType OldPanelToNewMapping(string panelModel, bool isVCMInstalled)
        {
            PanelType panelType = PanelType.none;
            try
            {
                switch (panelModel)
                {
                    case "SKIFP1000":
                        panelType = PanelType.IFP2100E;
                        break;
                    case "SKIFP100":
                        panelType = PanelType.IFP300;
                        break;
                    case "SKIFP50":
                        panelType = PanelType.IFP75E;
                        break;
                    case "SK5820":
                        if (isVCMInstalled)
                        {
                            panelType = PanelType.ESD6820EVS;
                        }
                        else
                        {
                            panelType = PanelType.ESD6820EPS;

                        }
                        break;
                    case "SK5808":
                        panelType = PanelType.ECS6808EPS;
                        break;
                    case "SK5700":
                        panelType = PanelType.ECS6700EPS;
                        break;
                    default:
                        panelType = PanelType.none;
                        break;
                }

            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return panelType;
        }

        /// <summary>
        /// Gives the fixed default banner text used when neither custom banner line is set. The two
        /// ESD6820 types share one text, and unlisted types get an empty string.
        /// </summary>
        private string GetBannerType(PanelType panelType)
        {
            string productDesc = string.Empty;
            try
            {
                switch (panelType)
                {
                    case PanelType.IFP2100E:
                        productDesc = "Honeywell - IFP-2100";
                        break;
                    case PanelType.IFP300:
                        productDesc = "Honeywell - IFP-300";
                        break;
                    case PanelType.IFP75E:
                        productDesc = "Honeywell - IFP-75";
                        break;
                    case PanelType.ESD6820EVS:
                        productDesc = "Honeywell - 6820";
                        break;
                    case PanelType.ESD6820EPS:
                        productDesc = "Honeywell - 6820";
                        break;
                    case PanelType.ECS6808EPS:
                        productDesc = "Honeywell - 6808";
                        break;
                    case PanelType.ECS6700EPS:
                        productDesc = "Honeywell - 6700";
                        break;
                }
            }
            catch (Exception ex) { clsLogger.LogMessageToFile(ex); }
            return productDesc;
        }
       
        #endregion

        #endregion
    }



}
