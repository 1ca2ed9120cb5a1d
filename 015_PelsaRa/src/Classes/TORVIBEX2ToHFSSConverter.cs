/*
 * Converts a TORVIBEX2 configuration, read as XML into the shared OLDDSCONFIG data set, into HFSS
 * form by rewriting table rows in place and writing the data set to a new file. The public entry
 * point first runs a fixed sequence of updates that cover the whole file. It then walks every
 * imported site and panel to adjust that panel's NetworkMember, SystemData and device header rows.
 * Each update method catches and logs its own exceptions, so one failed table does not stop the
 * rest of the run. Progress lines go into the inherited report builder, which is saved on success
 * and cleared after every call.
 */
using PelsaRa.Models;
using System;
using SyreLix.Shared;
using System.Data;

namespace PelsaRa.Classes
{
    /// <summary>
    /// Turns the loaded TORVIBEX2 data set into HFSS form by editing its tables in place and then
    /// writing the result. The shared panel data and the report builder come from the base class.
    /// </summary>
    public class TORVIBEX2ToHFSSConverter : SKSSToHFSSConverterBase
    {
        /// <summary>
        /// Source XML path, set once by the constructor and read only when the conversion loads the
        /// data set.
        /// </summary>
        private readonly string torvibexFilePath = string.Empty;
        /// <summary>
        /// Highest site number handled: the voice priority and keypad site updates cover sites 17
        /// through this value, which is 16 sites.
        /// </summary>
        private readonly int MAX_NETWORK_SITES = 32;
        /// <summary>
        /// Number of rows added per site in the voice priority table, numbered 0 to 29.
        /// </summary>
        private readonly int PRIORITY_TOTAL_EVENTS = 30;
        
        /// <summary>
        /// Only stores the path; nothing is read yet, so a bad path shows up later as the message
        /// returned by the conversion.
        /// </summary>
        public TORVIBEX2ToHFSSConverter(string torvibexFilePath)
        {
            this.torvibexFilePath = torvibexFilePath;
        }
        /// <summary>
        /// Runs the whole conversion and returns an empty string on success or the exception
        /// message on failure. Failures inside the individual update methods are logged there and
        /// never reach this catch. What does reach it includes errors from reading the source file,
        /// from the PanelID row lookup, from writing skcFilePath and from saving the report. The
        /// report file is written only when every step before it succeeded.
        /// </summary>
        public string ConvertTORVIBEXConfigToHFSSConfig(string skcFilePath, IImportResultData importResultData,
            string torvibexImportReportFilePath)
        {
            string returnMessage = string.Empty;
            try
            {
                currentPanel.ClearFlashHeader();

                // Loads the TORVIBEX2 file into the data set that every update below edits; a
                // missing or unreadable file throws here and ends the run with that message.
                currentPanel.OLDDSCONFIG.ReadXml(torvibexFilePath);

                // Whole-file updates run before any per-panel edit, and this first call writes the
                // network computer section at the top of the report.
                UpdateNetworkComputer();
                UpdateDeviceHeader();
                UpdateSiteOptionsFlash();
                UpdatePoint();
                UpdateDialerReceiver();
                UpdateKeypadSite();
                UpdateVoicePriority();
                UpdateTimeSchedule();
                UpdateFlashHeader();//Common Update.DO NOT CHANGE ON POSITION
                UpdateCommunications();
                UpdateVoice780x();
                //Update each panel data
                for (var siteIndex = 0; siteIndex < importResultData.ImportedSites.Sites.Count; siteIndex++)
                {
                    // Each imported panel is matched to a loaded row by its PanelID, not by its
                    // position in the import lists.
                    for (var panelIndex = 0; panelIndex < importResultData.ImportedSites.Sites[siteIndex].Panels.Count; panelIndex++)
                    {
                        var panelImport = importResultData.ImportedSites.Sites[siteIndex].Panels[panelIndex];
                        // The file's row of this panel (its panelId); its SystemData row is the one at the same index.
                        var panelCount = currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows.IndexOf(currentPanel.GetNetworkMemberByPanelID(panelImport.PanelID)[0]);
                        // NetworkMember and SystemData are both addressed by this row index, while
                        // the device header update gets the PanelID and passes it on to the base
                        // class.
                        UpdateNetworkMember(panelCount);
                        UpdateSystemData(panelImport, panelCount);
                        UpdateDeviceHeaderTo6815ForIDP(panelImport);
                    }
                }

                // Written only after all table edits, so the output holds every change made above;
                // WriteXml creates the file or overwrites an existing one.
                currentPanel.OLDDSCONFIG.WriteXml(skcFilePath);

                returnMessage = string.Empty;
                skssImportReportStringBuilder.AppendLine("Successfully converted from TORVIBEX2 config file to SKC config file.");
                SaveSKSSImportReport(torvibexImportReportFilePath);
            }
            catch (Exception ex)
            {
                returnMessage = ex.Message;
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                // Runs on both paths, so the next conversion on this object starts from an empty
                // report, even after a failure left a partial report unsaved.
                skssImportReportStringBuilder.Clear();
            }
            return returnMessage;
        }


        /// <summary>
        /// Sets all 4096 columns from switch0panel0 to switch63panel63 to false in every Voice780x
        /// row. A missing column throws and ends the method at that point, but earlier edits stay
        /// in the table.
        /// </summary>
        private void UpdateVoice780x()
        {
            try
            {
                var selectedDataRows = currentPanel.OLDDSCONFIG.Tables["Voice780x"].Select();
                if (selectedDataRows.Length > 0)
                {
                    foreach (var dataRow in selectedDataRows)
                    {
                        var i = 0;
                        var j = 0;

                        for (i = 0; (i < 64); i++)
                        {
                            for (j = 0; (j < 64); j++)
                            {
                                var strFieldName = "switch" + i.ToString() + "panel" + j.ToString();
                                dataRow[strFieldName] = false;
                            }
                        }
                    }
                }

                // Runs even when the table has no rows; it commits the row states of every edit
                // made above.
                currentPanel.OLDDSCONFIG.Tables["Voice780x"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Makes sure each flash header of type FLASH_SITE_386_DATA has a Communications row with
        /// its SKId, adding one with fixed default units, times and gains when none exists.
        /// Existing rows are left as they are. Two headers with the same SKId add only one row,
        /// because the second Select also sees the row just added for the first.
        /// </summary>
        private void UpdateCommunications()
        {
            try
            {
                string fhdrDataType = "fhdrDataType= " + ((int)PanelInterface.Enums.flashDataType.FLASH_SITE_386_DATA).ToString();
                var selectedFlashHeaderDataRows = currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(fhdrDataType);

                if (selectedFlashHeaderDataRows.Length > 0)
                {
                    foreach (var selectedflashHeaderDataRow in selectedFlashHeaderDataRows)
                    {
                        string id = selectedflashHeaderDataRow["SKId"].ToString();
                        DataRow[] rows = currentPanel.OLDDSCONFIG.Tables["Communications"].Select("SKId= " + id);
                        if (rows.Length == 0)
                        {
                            var dr = currentPanel.OLDDSCONFIG.Tables["Communications"].NewRow();
                            dr["SKId"] = id;
                            dr["alarmnetSupervisionUnit"] = 1;
                            dr["alarmnetSupervisionTime"] = 24;
                            dr["ethernetFaultUnit"] = 2;
                            dr["ethernetFaultTime"] = 60;
                            dr["cellularFaultUnit"] = 2;
                            dr["cellularFaultTime"] = 60;
                            dr["oldAlarmUnit"] = 2;
                            dr["oldAlarmTime"] = 30;
                            dr["dialingGain"] = 2;
                            dr["reportingGain"] = 0;
                            dr["dialingSensitivityGain"] = 0;
                            currentPanel.OLDDSCONFIG.Tables["Communications"].Rows.Add(dr);
                        }
                    }
                }

                currentPanel.OLDDSCONFIG.Tables["Communications"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// For each schedule row numbered 3, adds three rows with indexes 1 to 3 that copy its
        /// SKId, start time and end time and enable all seven days. Each added row starts six hours
        /// after the previous one. For example, a start of 00:00 gives new rows starting at 00:00,
        /// 06:00 and 12:00, all with the original end time. The source row itself is not changed.
        /// An unparseable time throws and ends the method, and rows added for earlier schedules
        /// stay.
        /// </summary>
        private void UpdateTimeSchedule()
        {
            try
            {
                var selectedTimeScheduleTable = currentPanel.OLDDSCONFIG.Tables["TimeSchedule"];
                DateTime start = new DateTime();
                DateTime end = new DateTime();
                int index = 0;
                int skId = 0;

                // Select returns an array fixed at call time, so rows added inside the loop are
                // never revisited.
                var selectedTimeScheduleDataRows = selectedTimeScheduleTable.Select("number =" + 3.ToString());

                if (selectedTimeScheduleDataRows.Length > 0)
                {
                    foreach (var selectedTimeScheduleDataRow in selectedTimeScheduleDataRows)
                    {
                        var startTimeStr = selectedTimeScheduleDataRow["startTime"].ToString();
                        var endTimeStr = selectedTimeScheduleDataRow["endTime"].ToString();
                        index = 1;
                        start = Convert.ToDateTime(startTimeStr);
                        end = Convert.ToDateTime(endTimeStr);
                        skId = Convert.ToInt32(selectedTimeScheduleDataRow["SKId"].ToString());

                        for (var i = index; i < 4; i++)
                        {
                            var dr = selectedTimeScheduleTable.NewRow();
                            dr["SKId"] = skId;
                            dr["index"] = i;
                            dr["number"] = 3;
                            dr["description"] = "auto test schd";
                            dr["startTime"] = start;
                            dr["endTime"] = end;
                            dr["sunday"] = true;
                            dr["monday"] = true;
                            dr["tuesday"] = true;
                            dr["wednesday"] = true;
                            dr["thursday"] = true;
                            dr["friday"] = true;
                            dr["saturday"] = true;
                            start = start.AddHours(6);
                            selectedTimeScheduleTable.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Appends 30 entries for each of sites 17 to 32, which is 480 rows in all. Priority and
        /// Category both equal the entry number 0 to 29. Rows already in the table are kept.
        /// </summary>
        private void UpdateVoicePriority()
        {
            try
            {
                var selectedDataTables = currentPanel.OLDDSCONFIG.Tables["VoicePriority"];
                //VoicePriority is per site. Site Id starts from 17.
                for (var i = 17; i < MAX_NETWORK_SITES + 1; i++)
                {
                    for (var j = 0; j < PRIORITY_TOTAL_EVENTS; j++)
                    {
                        var dr = selectedDataTables.NewRow();
                        dr["SiteId"] = i;
                        dr["Priority"] = j;
                        dr["Category"] = j;
                        selectedDataTables.Rows.Add(dr);
                    }
                }
                currentPanel.OLDDSCONFIG.Tables["VoicePriority"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Overwrites fhdrLength with a fixed value for each of five flash header data types:
        /// common, site zone, site, system data and site 386. Header rows of other types are left
        /// as they are, and a type with no rows is simply skipped. Each filter compares
        /// fhdrDataType with the enum's number written as a quoted string.
        /// </summary>
        private void UpdateFlashHeader()
        {
            try
            {
                var selectedFlashHeader = currentPanel.OLDDSCONFIG.Tables["flashHeader"];

                string strDataQuery = "[fhdrDataType] = '" + ((ushort)((ushort)PanelInterface.Enums.flashDataType.FLASH_COMMON_DATA)).ToString() + "'";
                var selectedFlashHeaderDataRows = selectedFlashHeader.Select(strDataQuery);
                if (selectedFlashHeaderDataRows.Length > 0)
                {
                    foreach (var previousSelectedDataRow in selectedFlashHeaderDataRows)
                    {
                        previousSelectedDataRow["fhdrLength"] = 4272;
                    }
                }

                strDataQuery = "[fhdrDataType] = '" + ((ushort)((ushort)PanelInterface.Enums.flashDataType.FLASH_SITE_ZONE_DATA)).ToString() + "'";
                selectedFlashHeaderDataRows = selectedFlashHeader.Select(strDataQuery);
                if (selectedFlashHeaderDataRows.Length > 0)
                {
                    foreach (var previousSelectedDataRow in selectedFlashHeaderDataRows)
                    {
                        previousSelectedDataRow["fhdrLength"] = 2508;
                    }
                }

                strDataQuery = "[fhdrDataType] = '" + ((ushort)((ushort)PanelInterface.Enums.flashDataType.FLASH_SITE_DATA)).ToString() + "'";
                selectedFlashHeaderDataRows = selectedFlashHeader.Select(strDataQuery);
                if (selectedFlashHeaderDataRows.Length > 0)
                {
                    foreach (var previousSelectedDataRow in selectedFlashHeaderDataRows)
                    {
                        previousSelectedDataRow["fhdrLength"] = 12921;
                    }
                }

                //Update System Data
                strDataQuery = "[fhdrDataType] = '" + ((ushort)((ushort)PanelInterface.Enums.flashDataType.SystemDataType)).ToString() + "'";
                selectedFlashHeaderDataRows = selectedFlashHeader.Select(strDataQuery);
                if (selectedFlashHeaderDataRows.Length > 0)
                {
                    foreach (var previousSelectedDataRow in selectedFlashHeaderDataRows)
                    {
                        previousSelectedDataRow["fhdrLength"] = 173;
                    }
                }

                //Update Communications
                strDataQuery = "[fhdrDataType] = '" + ((ushort)((ushort)PanelInterface.Enums.flashDataType.FLASH_SITE_386_DATA)).ToString() + "'";
                selectedFlashHeaderDataRows = selectedFlashHeader.Select(strDataQuery);
                if (selectedFlashHeaderDataRows.Length > 0)
                {
                    foreach (var previousSelectedDataRow in selectedFlashHeaderDataRows)
                    {
                        previousSelectedDataRow["fhdrLength"] = 121;
                    }
                }

                currentPanel.OLDDSCONFIG.Tables["flashHeader"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Clears fSounderVol on every Point row and sets fSupervise on waterflow points. It then
        /// rebuilds typeDescription for the points whose SKId belongs to a FLASH_POINT_DATA flash
        /// header.
        /// </summary>
        private void UpdatePoint()
        {
            try
            {
                foreach (DataRow selectedRow in currentPanel.OLDDSCONFIG.Tables["Point"].Rows)
                {
                    if (selectedRow != null)
                    {
                        selectedRow["fSounderVol"] = false;
                        if (Convert.ToInt32(selectedRow["type"]) == Convert.ToInt32(PanelInterface.Enums.ePointType.ePointTypeWaterflow))
                        {
                            selectedRow["fSupervise"] = true;
                        }
                    }
                }

                // Descriptions are rebuilt after the flag edits above, so
                // BuildPointTypeDescription sees the updated row values.
                string strDataQuery = "fhdrDataType= " + ((int)PanelInterface.Enums.flashDataType.FLASH_POINT_DATA).ToString();
                var selectedflashHeaderDataRows = currentPanel.OLDDSCONFIG.Tables["flashHeader"].Select(strDataQuery);

                int selectedSkID = 0;
                if (selectedflashHeaderDataRows.Length > 0)
                {
                    foreach (var flashHeaderRow in selectedflashHeaderDataRows)
                    {
                        selectedSkID = Convert.ToInt32(flashHeaderRow["SKId"]);
                        strDataQuery = "SKId = " + selectedSkID.ToString();
                        var selectedPointRows = currentPanel.OLDDSCONFIG.Tables["Point"].Select(strDataQuery);
                        if (selectedPointRows.Length > 0)
                        {
                            foreach (var aSelectedRow in selectedPointRows)
                            {
                                aSelectedRow["typeDescription"] = currentPanel.BuildPointTypeDescription(aSelectedRow);
                            }
                        }
                    }
                }

                currentPanel.OLDDSCONFIG.Tables["Point"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Blanks the account and ID fields of the existing DialerReceiver rows, then pads the
        /// table to 256 receivers. New rows take the first row's SKId and continue receiverId from
        /// the existing count. For example, with 4 rows, 252 rows are added with receiverId 4
        /// through 255, reporting format 255 and empty numbers. With 256 or more rows the count to
        /// add is zero or negative, so nothing is added.
        /// </summary>
        private void UpdateDialerReceiver()
        {
            try
            {
                var dialerRows = currentPanel.OLDDSCONFIG.Tables["DialerReceiver"].Select();
                // An empty table makes this index throw; the catch logs it, and no rows are
                // blanked or added.
                int skID = Convert.ToInt32(dialerRows[0]["SKId"]);
                if (dialerRows.Length > 0)
                {
                    foreach (var dialerDataRow in dialerRows)
                    {
                        dialerDataRow["cityId"] = string.Empty;
                        dialerDataRow["centralStationId"] = string.Empty;
                        dialerDataRow["subscriberId"] = string.Empty;
                        dialerDataRow["bReceiverPanelNo"] = 0;
                        dialerDataRow["eVanceAccountID"] = string.Empty;
                        dialerDataRow["eVancePortalID"] = string.Empty;
                    }
                }

                var remainingRowCountToUpdate = 256 - dialerRows.Length;
                var dialerTable = currentPanel.OLDDSCONFIG.Tables["DialerReceiver"];

                int receiverID = dialerRows.Length;
                for (var i = 0; i < remainingRowCountToUpdate; i++)
                {
                    var dr = dialerTable.NewRow();
                    dr["SKId"] = skID;
                    dr["receiverId"] = receiverID++;
                    dr["phoneNumber"] = string.Empty;
                    dr["cityId"] = string.Empty;
                    dr["centralStationId"] = string.Empty;
                    dr["reportingFormat"] = 255;
                    dr["subscriberId"] = string.Empty;
                    dr["bReceiverPanelNo"] = 0;
                    dr["eVanceAccountID"] = string.Empty;
                    dr["eVancePortalID"] = string.Empty;
                    dialerTable.Rows.Add(dr);
                }
                dialerTable.AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Clears the Site17 through Site32 columns in every KeypadSite row; lower-numbered site
        /// columns are not touched.
        /// </summary>
        private void UpdateKeypadSite()
        {
            try
            {
                foreach (DataRow selectedRow in currentPanel.OLDDSCONFIG.Tables["KeypadSite"].Rows)
                {
                    if (selectedRow != null)
                    {
                        for (var counter = 17; counter <= MAX_NETWORK_SITES; counter++)
                        {
                            selectedRow["Site" + counter.ToString()] = false;
                        }
                    }
                }
                currentPanel.OLDDSCONFIG.Tables["KeypadSite"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Clears both port flags on every deviceHeader row and sets the communicator entry's
        /// location. For the row numbered as the 6815 satellite, it sets the type to the 6815
        /// device. The three checks run in order on the same row, each reading the row as the
        /// previous checks left it.
        /// </summary>
        private void UpdateDeviceHeader()
        {
            try
            {
                foreach (DataRow selectedRow in currentPanel.OLDDSCONFIG.Tables["deviceHeader"].Rows)
                {
                    if (selectedRow != null)
                    {
                        selectedRow["port1"] = false;
                        selectedRow["port2"] = false;
                        if (Convert.ToInt32(selectedRow["number"]) == (int)PanelInterface.Enums.eSatelliteNetwork.eSN_COMMUNICATOR)
                        {
                            selectedRow["location"] = "Communicator";
                        }
                        if (Convert.ToInt32(selectedRow["number"]) == (int)PanelInterface.Enums.eSatelliteNetwork.eSN_6815)
                        {
                            selectedRow["type"] = PanelInterface.Enums.eSbusDeviceType.HochikiDevice6815;
                            selectedRow["6815Flag"] = true;
                        }
                        if (Convert.ToInt32(selectedRow["type"]) == Convert.ToInt32(PanelInterface.Enums.eSbusDeviceType.HochikiDevice6815))
                        {
                            selectedRow["6815Flag"] = false;
                        }
                    }
                }

                currentPanel.OLDDSCONFIG.Tables["deviceHeader"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Turns ECSManualMode off in every SiteOptionsFlash row and commits the table.
        /// </summary>
        private void UpdateSiteOptionsFlash()
        {
            try
            {
                foreach (DataRow aSelectedRow in currentPanel.OLDDSCONFIG.Tables["SiteOptionsFlash"].Rows)
                {
                    if (aSelectedRow != null)
                    {
                        aSelectedRow["ECSManualMode"] = false;
                    }
                }

                currentPanel.OLDDSCONFIG.Tables["SiteOptionsFlash"].AcceptChanges();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Stamps the first NetworkComputer row with fixed model, flash, firmware and tool version
        /// values and turns off SilenceResetAcrossSites, noting four of these changes in the
        /// report. Only row 0 is edited. An empty table throws at the index and is logged. The
        /// report still gets both markers, because the closing lines sit outside the try.
        /// </summary>
        private void UpdateNetworkComputer()
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================Network Computer Start========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                var selectedRow = currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].Rows[0];
                if (selectedRow != null)
                {
                    selectedRow["modelNumber"] = "2100";
                    skssImportReportStringBuilder.AppendLine("-> 'modelNumber' property updated.");

                    selectedRow["flashVersion"] = 6;
                    skssImportReportStringBuilder.AppendLine("-> 'flashVersion' property updated.");

                    selectedRow["firmwareDate"] = "Dec 15 2017";
                    skssImportReportStringBuilder.AppendLine("-> 'firmwareDate' property updated.");

                    selectedRow["firmwareVersion"] = "6.0.20";
                    skssImportReportStringBuilder.AppendLine("-> 'firmwareVersion' property updated.");

                    // Taken from the shared release constant rather than a literal, and not
                    // written to the report.
                    selectedRow["toolVersion"] = clsSharedProp.RELEASE_TOOL_VERSION;

                    selectedRow["SilenceResetAcrossSites"] = false;

                    currentPanel.OLDDSCONFIG.Tables["NetworkComputer"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            skssImportReportStringBuilder.AppendLine();
            skssImportReportStringBuilder.AppendLine("========================Network Computer End==========================================================================================");
            skssImportReportStringBuilder.AppendLine();
        }

        /// <summary>
        /// Marks the network member at this row index as an IDNET panel. An index past the
        /// last row throws, which is caught and logged, and the loop continues.
        /// </summary>
        private void UpdateNetworkMember(int panelCount)
        {
            try
            {
                var selectedRow = currentPanel.OLDDSCONFIG.Tables["NetworkMember"].Rows[panelCount];
                if (selectedRow != null)
                {
                    selectedRow["panelType"] = BrasaNo.DsConfig.PanelType.IDNET;
                    // AcceptChanges commits every pending edit in the NetworkMember table, not
                    // only this row.
                    currentPanel.OLDDSCONFIG.Tables["NetworkMember"].AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets the SLC family from the imported protocol (1 means IDP, otherwise SD), and turns
        /// off the network repeater and the auto unsilence timer. The row is the one at the index of
        /// the panel's NetworkMember row.
        /// </summary>
        private void UpdateSystemData(PanelImport panelImport, int panelCount)
        {
            try
            {
                skssImportReportStringBuilder.AppendLine("========================System Data Start========================================================================================");
                skssImportReportStringBuilder.AppendLine();
                var selectedRow = currentPanel.OLDDSCONFIG.Tables["SystemData"].Rows[panelCount];
                if (selectedRow != null)
                {
                    // Any protocol value other than 1, including an unset 0, gives SD.
                    selectedRow["bSlcFamily"] = panelImport.GeneralParamImport.SLCProtocol == 1 ? clsSharedProp.eDeviceProtocol.IDP : clsSharedProp.eDeviceProtocol.SD;
                    selectedRow["networkRepeaterInstalled"] = false;
                    selectedRow["networkRepeaterClassA"] = false;

                    selectedRow["autoUnsilenceTimer"] = false;
                    currentPanel.OLDDSCONFIG.Tables["SystemData"].AcceptChanges();
                }
                skssImportReportStringBuilder.AppendLine();
                skssImportReportStringBuilder.AppendLine("========================System Data End==========================================================================================");
                skssImportReportStringBuilder.AppendLine();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs the base class's 6815 device header update only when the panel's SLC protocol is 1.
        /// This is the same test that makes UpdateSystemData choose IDP, so both tables agree for
        /// each panel.
        /// </summary>
        private void UpdateDeviceHeaderTo6815ForIDP(PanelImport panelImport)
        {
            try
            {
                if (panelImport.GeneralParamImport.SLCProtocol == 1)
                {
                    UpdateDeviceHeaderTo6815ForIDPBase(panelImport.PanelID);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
