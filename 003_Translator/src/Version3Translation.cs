/*
 * Converts a panel configuration dataset between the version 3 and version 2 schemas, in both
 * directions. Each direction edits the tables of the dataset passed in, then copies every table
 * into a freshly created target dataset, so the caller's object is changed as well.
 * TranslateDownToTwo drops version 3 columns, tables and event categories, folds
 * VoiceCommandStructure rows into SystemVoice rows and maps newer device types onto older ones.
 * TranslateUpToThree adds columns with defaults, takes the per-site ECS tables from its target's
 * template and spreads SystemVoice settings back over VoiceCommandStructure. The order of steps
 * inside each public method matters, because later steps read tables or columns that other steps
 * create or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BrasaNo;
using System.Windows.Forms;

namespace Translator
{
    /// <summary>
    /// Stateless. No helper assigns to its ref parameters, so callers see changes only through the
    /// dataset objects themselves, never through swapped references.
    /// </summary>
    public static class Version3Translation
    {
        /// <summary>
        /// translate from version 3 to version 2
        /// </summary>
        /// <param name="AccountFile"></param>
        /// <returns></returns>
        public static BrasaNo.DsConfig TranslateDownToTwo(Object AccountFile)
        {
            // The new version 2 dataset has two roles. Its SystemVoice table supplies the schema
            // that DowngradeVoice clones, and once its tables are cleared it receives the copies
            // of the converted tables.
            BrasaNo.DsConfig retPanel = new BrasaNo.DsConfig();
            // The cast throws InvalidCastException when AccountFile is not a version 3 dataset.
            // Every later edit changes this caller-owned object directly.
            SkInteropPanelv3.DsConfig currentConfig = (SkInteropPanelv3.DsConfig)AccountFile;
            // Device types are rewritten while deviceHeader still has all of its version 3
            // columns. DowngradeVoice removes the ecsPriority columns from the same table later
            // on.
            DowngradeDevices(ref currentConfig, ref retPanel);
            // Turn ECS off for all sites
            foreach (DataRow site in currentConfig.Tables["NetworkSite"].Rows)
            {
                // This runs once per NetworkSite row, and before DowngradeVoice removes the ECS
                // tables such as SiteOptionsFlash and VoicePriority.
                currentConfig.ToggleECSOff(Convert.ToInt32(site["siteNumber"]), false);
            }
            foreach (DataRow user in currentConfig.Tables["UserProfile"].Rows)
            {
                // The upgrade sets these two options only for users 2 and 3, but the downgrade
                // clears them for every profile.
                user["userOption" + Convert.ToUInt16(DsConfig.eUserProfileOptions.mandateAlertScreenPosition)] = 0;
                user["userOption" + Convert.ToUInt16(DsConfig.eUserProfileOptions.sendAlertsToOtherScreens)] = 0;
            }
            // DowngradeVoice builds SystemVoice from VoiceCommandStructure and then removes
            // VoiceCommandStructure and the other ECS tables. Nothing after this call may read
            // those tables.
            DowngradeVoice(ref currentConfig, ref retPanel);
            foreach (DataRow mapefct in currentConfig.Tables["OpgMapEffect"].Rows)
            {
                mapefct["alertOutputFlag"] = 0;
            }
            DowngradeVoice780x(ref currentConfig, ref retPanel);
            // Set flash version to version 2
            currentConfig.Tables["NetworkComputer"].Rows[0]["flashVersion"] = 2;
            // DataColumnCollection.Remove throws when handed null. Each named column must
            // therefore be present in the version 3 schema, or the downgrade stops at that line.
            currentConfig.Tables["Group"].Columns.Remove(currentConfig.Tables["Group"].Columns["systemOverride"]);
            currentConfig.Tables["Group"].Columns.Remove(currentConfig.Tables["Group"].Columns["useActivationCadence"]);
            currentConfig.Tables["Group"].Columns.Remove(currentConfig.Tables["Group"].Columns["activationCadence"]);
            currentConfig.Tables["OpgMapEffect"].Columns.Remove(currentConfig.Tables["OpgMapEffect"].Columns["alertOutputFlag"]);
            currentConfig.Tables["OpgMapEffect"].Columns.Remove(currentConfig.Tables["OpgMapEffect"].Columns["siteF1keyDisableFlag"]);
            currentConfig.Tables["OpgMapEffect"].Columns.Remove(currentConfig.Tables["OpgMapEffect"].Columns["siteF2keyDisableFlag"]);
            currentConfig.Tables["OpgMapEffect"].Columns.Remove(currentConfig.Tables["OpgMapEffect"].Columns["siteF3keyDisableFlag"]);
            currentConfig.Tables["OpgMapEffect"].Columns.Remove(currentConfig.Tables["OpgMapEffect"].Columns["siteF4keyDisableFlag"]);
            // The loop walks backwards so that indices not yet visited stay valid after RemoveAt.
            // A forward walk would skip the row that slides into each removed slot.
            for (int iEvent = currentConfig.Tables["MappingTemplate"].Rows.Count - 1; iEvent >= 0; iEvent--)
            {
                // byte.Parse throws on a blank or non-numeric category, or on one above 255. Every
                // MappingTemplate row needs a category within the byte range.
                byte Category = byte.Parse(currentConfig.Tables["MappingTemplate"].Rows[iEvent]["category"].ToString());
                if (!IsVersion2Category(Category))
                    currentConfig.Tables["MappingTemplate"].Rows.RemoveAt(iEvent);
            }
            // The map effects get the same filter, so no remaining effect refers to a category
            // that IsVersion2Category rejects.
            for (int iEvent = currentConfig.Tables["OpgMapEffect"].Rows.Count - 1; iEvent >= 0; iEvent--)
            {
                byte Category = byte.Parse(currentConfig.Tables["OpgMapEffect"].Rows[iEvent]["category"].ToString());
                if (!IsVersion2Category(Category))
                    currentConfig.Tables["OpgMapEffect"].Rows.RemoveAt(iEvent);
            }
            // Clear the retPanel tables because they're just a copy of the Version 2 tables
            // but we've been changing the Version 3 tables for the sake of compatibility.
            retPanel.Tables.Clear();
            // Now clone all tables in our new config, and save a copy
            foreach (DataTable table in currentConfig.Tables)
            {
                table.AcceptChanges(); // need this to clear change marker after setting rows to modified above.
                // Copy is required because a DataTable that belongs to one DataSet can't be added
                // to another. Since AcceptChanges runs first, the copies hold every row as
                // Unchanged, and rows marked Deleted are gone.
                retPanel.Tables.Add(table.Copy());
            }
            // The returned dataset holds copies only, so later edits to the caller's currentConfig
            // don't reach it.
            return retPanel;
        }
        /// <summary>
        /// The event categories of version 2: the zone, system and site function-key ranges. The one
        /// eEventCategories enum also names the later versions' categories, so Enum.IsDefined no
        /// longer tells them apart.
        /// </summary>
        private static bool IsVersion2Category(byte category)
        {
            // A category passes if it falls inside any of three inclusive ranges whose bounds are
            // enum values. For example, ZoneTroubleCategory itself passes, and a value just above
            // it passes only if it lies in one of the two later ranges.
            return (category >= (byte)BrasaNo.DsConfig.eEventCategories.ZoneManualPullCategory && category <= (byte)BrasaNo.DsConfig.eEventCategories.ZoneTroubleCategory)
                || (category >= (byte)BrasaNo.DsConfig.eEventCategories.SysGenAlarmCategory && category <= (byte)BrasaNo.DsConfig.eEventCategories.SysPowerUpCategory)
                || (category >= (byte)BrasaNo.DsConfig.eEventCategories.siteF1KeyCategory && category <= (byte)BrasaNo.DsConfig.eEventCategories.Last);
        }
        // Downgrade all ECS-LCDs and VIP-Amps.
        private static void DowngradeDevices(ref SkInteropPanelv3.DsConfig currentConfig, ref BrasaNo.DsConfig retPanel)
        {
            // Any conversion sets this flag, so the message appears at most once per call however
            // many rows change.
            bool bVipConvert = false;
            // This holds the zero-based index of the first missing site column. It stays 0 when
            // none is missing, and the fill loop below tests for that 0 to do nothing.
            int keypadStart = 0;
            // This guarantees columns Site1 through Site64. For example, if only Site1 to Site16
            // exist, Site17 to Site64 are added and keypadStart becomes 16.
            for (int iSite = 0; iSite < 64; iSite++)
            {
                string siteX = String.Format("{0}{1}", "Site", iSite + 1);
                if (!currentConfig.Tables["KeypadSite"].Columns.Contains(siteX))
                {
                    if (keypadStart == 0)
                        keypadStart = iSite;
                    // A newly added bool column holds DBNull in rows that already exist, which is
                    // why the next loop writes false into them.
                    currentConfig.Tables["KeypadSite"].Columns.Add(siteX, typeof(bool));
                }
            }
            // Columns are addressed by position, from keypadStart through 64 inclusive, in every
            // KeypadSite row. The col != 0 test keeps the loop from running when no column was
            // added.
            for (int col = keypadStart; col != 0 && col <= 64; col++)
                foreach (DataRow dr in currentConfig.Tables["KeypadSite"].Rows)
                    dr[col] = false;

            for (int i = 0; i < currentConfig.Tables["deviceHeader"].Rows.Count; i++)
            {
                // The original type is read once, so each check below compares the value from
                // before conversion, even after the row's type has been overwritten.
                int dataType = Convert.ToInt32(currentConfig.Tables["deviceHeader"].Rows[i]["type"].ToString());
                if (dataType == (int)DsConfig.eSbusDeviceType.ecs_50lcd) // ecs-50LCD
                {
                    currentConfig.Tables["deviceHeader"].Rows[i]["type"] = DsConfig.eSbusDeviceType.ecsLcd;
                    bVipConvert = true;
                }
                if (dataType == (int)DsConfig.eSbusDeviceType.ecs_trackball)
                {
                    currentConfig.Tables["deviceHeader"].Rows[i]["type"] = DsConfig.eSbusDeviceType.ecsTrackball;
                    bVipConvert = true;
                }
                // Three source types collapse into vipAmp. The expander flag below keeps the only
                // distinction that survives.
                if (dataType == (int)DsConfig.eSbusDeviceType.vipDraws7804 || dataType == (int)DsConfig.eSbusDeviceType.ecsAmp || dataType == (int)DsConfig.eSbusDeviceType.vipDraws7803)
                {
                    currentConfig.Tables["deviceHeader"].Rows[i]["type"] = DsConfig.eSbusDeviceType.vipAmp;
					// A 7804 becomes a vipAmp with the expander flag set. A 7803 or ecsAmp becomes
					// a plain vipAmp.
					if (dataType == (int)DsConfig.eSbusDeviceType.vipDraws7804)
                    	currentConfig.Tables["deviceHeader"].Rows[i]["expander7804Installed"] = true;
                    bVipConvert = true;
                }
            }
            // The dialog shows once, after every deviceHeader row has been examined, and it blocks
            // until the user closes it.
            if (bVipConvert == true)
                MessageBox.Show("One or more devices were converted to VIP devices", "VIP Devices", MessageBoxButtons.OK);
        }
        // Downgrade VoiceSwitch780x
        private static void DowngradeVoice780x(ref SkInteropPanelv3.DsConfig currentConfig, ref BrasaNo.DsConfig retPanel)
        {
            // These columns are dropped from Voice780x. Like every other Remove call here, each
            // column must exist, because a missing one yields null and the call throws.
            currentConfig.Tables["Voice780x"].Columns.Remove(currentConfig.Tables["Voice780x"].Columns["bAssociatedKeypad"]);
            currentConfig.Tables["Voice780x"].Columns.Remove(currentConfig.Tables["Voice780x"].Columns["bAuxInputGain"]);
            currentConfig.Tables["Voice780x"].Columns.Remove(currentConfig.Tables["Voice780x"].Columns["bToneGain"]);
            currentConfig.Tables["Voice780x"].Columns.Remove(currentConfig.Tables["Voice780x"].Columns["bDmrGain"]);
            currentConfig.Tables["Voice780x"].Columns.Remove(currentConfig.Tables["Voice780x"].Columns["locName"]);
            // Select returns a snapshot array, so removing rows from flashHeader inside the loop
            // below doesn't disturb the iteration.
            DataRow[] toSearch = currentConfig.Tables["flashHeader"].Select("fhdrDataType = " + (int)DsConfig.eSbusDeviceType.voice780xToneControl);
            // Only the first two matching headers, in the order Select returns them, survive. With
            // five matches, the third through fifth are removed.
            if (toSearch.Length > 2)
            {
                int i = 0;
                foreach (DataRow dr in toSearch)
                {
                    i++;
                    if (i > 2)
                        currentConfig.Tables["flashHeader"].Rows.Remove(dr);
                }
            }
        }
        /// <summary>
        /// Translate voice objects
        /// </summary>
        /// <param name="currentConfig"></param>
        /// <param name="retPanel"></param>
        private static void DowngradeVoice(ref SkInteropPanelv3.DsConfig currentConfig, ref BrasaNo.DsConfig retPanel)
        {
            // Start from an empty SystemVoice table with the version 2 schema, cloned with no
            // rows, and fill it from VoiceCommandStructure. The one dataset type gives every version
            // an empty SystemVoice table, which this one replaces.
            if (currentConfig.Tables.Contains("SystemVoice"))
                currentConfig.Tables.Remove("SystemVoice");
            // Clone copies the columns and constraints but no rows, so the replacement SystemVoice
            // starts empty and is filled only from VoiceCommandStructure.
            currentConfig.Tables.Add(retPanel.Tables["SystemVoice"].Clone());
            //iterate network members
            foreach (DataRow row in currentConfig.Tables["NetworkMember"].Rows)
            {
                //get the network member
                int panelId = Convert.ToInt32(row["panelId"].ToString());
                // get our flash header's SKID for the 2.0 system data record - DataType 10!
                int SKID = Convert.ToInt32(currentConfig.Tables["flashHeader"].Select("fhdrDataType = " + (int)DsConfig.eSbusDeviceType.systemData + " AND fhdrPid = " + panelId)[0]["SKId"]);
                // Only the commands for the member's own site are read, and the SystemVoice rows
                // they produce are filed under this panel's SKID.
                foreach (DataRow systemVoiceCommand in currentConfig.Tables["VoiceCommandStructure"].Select("SiteID = " + row["siteNumber"].ToString()))
                {
                    // CalculateNewIndex never returns 0, so converted rows can't collide with the
                    // default row added at index 0 below. For example, VoiceCommandId 26 becomes
                    // index 1, while ids such as 3, 4 and 7 give -1 and those rows are marked
                    // deleted.
                    if (CalculateNewIndex(Convert.ToInt32(systemVoiceCommand["VoiceCommandId"])) != -1)
                    {
                        DataRow sysVoice = currentConfig.Tables["SystemVoice"].NewRow();
                        sysVoice["SKId"] = SKID;
                        sysVoice["index"] = CalculateNewIndex(Convert.ToInt32(systemVoiceCommand["VoiceCommandId"]));
                        sysVoice["tone"] = systemVoiceCommand["ToneSelection"];
                        sysVoice["numOfRepeats"] = systemVoiceCommand["NumberOfMessageRepeats"];
                        sysVoice["initialMsgDelay"] = systemVoiceCommand["InitialMessageDelay"];
                        sysVoice["interMsgDelay"] = systemVoiceCommand["InterMessageDelay"];
                        // AudioType and MessageNumber are folded into the single version 2
                        // whichMessage value.
                        sysVoice["whichMessage"] = CalculateWhichMessage(Convert.ToByte(systemVoiceCommand["AudioType"]), Convert.ToByte(systemVoiceCommand["MessageNumber"]));
                        sysVoice["allowMsgAfterMicRelease"] = 0;
                        currentConfig.Tables["SystemVoice"].Rows.Add(sysVoice);
                    }
                    else
                        systemVoiceCommand.Delete();
                }
                // add the default entry at index 0 for this panel
                DataRow defaultVoice = currentConfig.Tables["SystemVoice"].NewRow();
                // Each network member gets exactly one default row, so a panel has a SystemVoice
                // entry even when its site has no convertible commands.
                defaultVoice["SKId"] = SKID;
                defaultVoice["index"] = 0;
                defaultVoice["tone"] = 4;
                defaultVoice["numOfRepeats"] = 0;
                defaultVoice["initialMsgDelay"] = 0;
                defaultVoice["interMsgDelay"] = 0;
                defaultVoice["whichMessage"] = 0;
                defaultVoice["allowMsgAfterMicRelease"] = 0;
                currentConfig.Tables["SystemVoice"].Rows.Add(defaultVoice);
            }
            // quickly sort the table based on SKID and Index so it is
            // easier for the panel to deal with.
            DataView view = currentConfig.Tables["SystemVoice"].DefaultView;
            // The sort orders rows by SKID, then by index. Rows (7,3), (7,0), (5,1) come out as
            // (5,1), (7,0), (7,3), so each panel's default row comes first in its block.
            view.Sort = "SKID ASC, index ASC";
            // The view still refers to the removed table, so ToTable on the next line can still
            // build the sorted copy after the removal.
            currentConfig.Tables.Remove("SystemVoice");
            // add the new, sorted table back in.
            currentConfig.Tables.Add(view.ToTable().Copy());

            // now remove voice objects      
            DataRow[] systemVoiceFlash = currentConfig.Tables["flashHeader"].Select("fhdrDataType = " + (int)DsConfig.eSbusDeviceType.systemVoiceInfo);
            // Only the first systemVoiceInfo header is removed. Any further headers of that type
            // stay in flashHeader.
            if (systemVoiceFlash.Length > 0)
            {
                currentConfig.Tables["flashHeader"].Rows.Remove(systemVoiceFlash[0]);
            }
            // DataTableCollection.Remove throws when given null, so each of these tables must be
            // present in the version 3 dataset.
            currentConfig.Tables.Remove(currentConfig.Tables["SiteOptionsFlash"]);
            currentConfig.Tables.Remove(currentConfig.Tables["ComEvents"]);
            currentConfig.Tables.Remove(currentConfig.Tables["ECSNames"]);
            currentConfig.Tables.Remove(currentConfig.Tables["StatusNames"]);
            currentConfig.Tables.Remove(currentConfig.Tables["BackgroundMusic"]);
            currentConfig.Tables.Remove(currentConfig.Tables["VoiceCommandStructure"]);
            currentConfig.Tables.Remove(currentConfig.Tables["VoicePriority"]);
            currentConfig.Tables["deviceHeader"].Columns.Remove(currentConfig.Tables["deviceHeader"].Columns["ecsPriorityLow"]);
            currentConfig.Tables["deviceHeader"].Columns.Remove(currentConfig.Tables["deviceHeader"].Columns["ecsPriorityMedium"]);
            currentConfig.Tables["deviceHeader"].Columns.Remove(currentConfig.Tables["deviceHeader"].Columns["ecsPriorityHigh"]);
        }
        /// <summary>
        /// Maps a version 3 VoiceCommandId to a version 2 SystemVoice index, with -1 meaning there
        /// is no slot. It partly reverses CalculateVoiceCommandID: that method sends index 5 to ids
        /// 1 and 3, but here only id 1 returns to 5, while id 3 gives -1.
        /// </summary>
        private static int CalculateNewIndex(int currentIndex)
        {
            int newIndex = 0;
            switch (currentIndex)
            {
                case 0:
                    newIndex = 6;
                    break;
                case 1:
                    newIndex = 5;
                    break;
                case 2:
                    newIndex = 4;
                    break;
                case 8:
                    newIndex = 3;
                    break;
                case 6:
                    newIndex = 2;
                    break;
                case 26:
                    newIndex = 1;
                    break;
                default:
                    newIndex = -1;
                    break;
            }
            return newIndex;
        }
        /// <summary>
        /// Folds AudioType and MessageNumber into one whichMessage. A microphone keeps message
        /// numbers 1 to 3 and falls back to 1; any unlisted audio type also gives 1. For example,
        /// (1, 2) gives 2 and (1, 7) gives 1.
        /// </summary>
        private static int CalculateWhichMessage(byte audioType, byte messageNumber)
        {
            int calculatedWhichMessage;
            switch (audioType)
            {
                case 0: //tone
                    calculatedWhichMessage = (int)DsConfig.eVoiceMessageAssignment.toneOnly;
                    break;
                case 1: //microphone
                    if (messageNumber == 1)
                        calculatedWhichMessage = 1;
                    else if (messageNumber == 2)
                        calculatedWhichMessage = 2;
                    else if (messageNumber == 3)
                        calculatedWhichMessage = 3;
                    else
                        calculatedWhichMessage = 1;
                    break;
                case 2: //long
                    calculatedWhichMessage = (int)DsConfig.eVoiceMessageAssignment.longMessage;
                    break;
                case 4: //custom amp 1
                    calculatedWhichMessage = (int)DsConfig.eVoiceMessageAssignment.totalSitDownload1;
                    break;
                case 3: //custom
                    calculatedWhichMessage = (int)DsConfig.eVoiceMessageAssignment.paClearLong2;
                    break;
                default:
                    calculatedWhichMessage = 1;
                    break;
            }
            return calculatedWhichMessage;
        }
        #region Data Model Translation Helper Functions
        /// <summary>
        /// Because DefaultValue is set before the column is added, rows already in the table
        /// receive the default as well as rows added later. A bare Columns.Add leaves them DBNull
        /// instead.
        /// </summary>
        private static void addColumnToTable(DataTable table, string columnName, object defaultvalue, Type columnType)
        {
            DataColumn column = new DataColumn(columnName, columnType);
            column.DefaultValue = defaultvalue;
            table.Columns.Add(column);
        }
        #endregion
        /// <summary>
        /// translate from version 2 to version 3
        /// </summary>
        /// <param name="AccountFile"></param>
        /// <returns></returns>
        public static SkInteropPanelv3.DsConfig TranslateUpToThree(Object AccountFile)
        {
            // This fresh version 3 dataset is the template. UpgradeVoice has AddSiteECS fill its
            // ECS tables per site and copies them; afterwards its tables are cleared and refilled
            // with the converted ones.
            DsConfig retPanel = new DsConfig();
            // The cast throws InvalidCastException for any other type, and every later edit
            // changes the caller's dataset.
            BrasaNo.DsConfig currentConfig = (BrasaNo.DsConfig)AccountFile;
            // remove all occurances of sites names > 16
            RemoveSiteNames(ref currentConfig, ref retPanel);
            // go through users and set mandated screen and send alerts to other screens for admin and install
            DataRow[] users = currentConfig.Tables["UserProfile"].Select("userId = 2 OR userId = 3");
            foreach (DataRow user in users)
            {
                user["userOption" + Convert.ToUInt16(DsConfig.eUserProfileOptions.mandateAlertScreenPosition)] = 1;
                user["userOption" + Convert.ToUInt16(DsConfig.eUserProfileOptions.sendAlertsToOtherScreens)] = 1;
            }
            addColumnToTable(currentConfig.Tables["SystemData"], "dualChannelEnabled", false, typeof(bool));
            addColumnToTable(currentConfig.Tables["SystemData"], "microphoneProcessingSelection", false, typeof(bool));
            // UpgradeVoice calls AddSiteECS for each NetworkSite row. It must follow
            // RemoveSiteNames, which has already dropped the sites numbered above 16.
            UpgradeVoice(ref currentConfig, ref retPanel);
            addColumnToTable(currentConfig.Tables["OpgMapEffect"], "siteF1keyDisableFlag", false, typeof(bool));
            addColumnToTable(currentConfig.Tables["OpgMapEffect"], "siteF2keyDisableFlag", false, typeof(bool));
            addColumnToTable(currentConfig.Tables["OpgMapEffect"], "siteF3keyDisableFlag", false, typeof(bool));
            addColumnToTable(currentConfig.Tables["OpgMapEffect"], "siteF4keyDisableFlag", false, typeof(bool));
            addColumnToTable(currentConfig.Tables["OpgMapEffect"], "alertOutputFlag", false, typeof(bool));
            UpgradeDevices(ref currentConfig, ref retPanel);
            // Set flash version to version 3
            currentConfig.Tables["NetworkComputer"].Rows[0]["flashVersion"] = 3;
            // Existing groups start with systemOverride set to true, with activation cadence off
            // and set to 0.
            addColumnToTable(currentConfig.Tables["Group"], "systemOverride", true, typeof(bool));
            addColumnToTable(currentConfig.Tables["Group"], "useActivationCadence", false, typeof(bool));
            addColumnToTable(currentConfig.Tables["Group"], "activationCadence", 0, typeof(byte));
            string rowFilter = String.Empty;
            // The three status categories are each looked up before anything is added, so each one
            // is added only when no row for it exists.
            rowFilter = "category = " + Convert.ToByte(DsConfig.eEventCategories.ecsSystemStatus);
            DataRow[] systemStatusEvents = currentConfig.Tables["MappingTemplate"].Select(rowFilter);
            rowFilter = "category = " + Convert.ToByte(DsConfig.eEventCategories.ecsDatabaseStatus);
            DataRow[] databaseStatusEvents = currentConfig.Tables["MappingTemplate"].Select(rowFilter);
            rowFilter = String.Empty;
            rowFilter = "category = " + Convert.ToByte(DsConfig.eEventCategories.lanStatus);
            DataRow[] lanStatusEvents = currentConfig.Tables["MappingTemplate"].Select(rowFilter);
            // MappingTemplate must already hold a row, or this throws. That first row's SKId is
            // reused for every category added below.
            string skid = currentConfig.Tables["MappingTemplate"].Rows[0]["SKId"].ToString();
            // For example, if lanStatus rows exist but the other two categories have none, exactly
            // two rows are added.
            if (systemStatusEvents.Length == 0)
            {
                Byte category = Convert.ToByte(DsConfig.eEventCategories.ecsSystemStatus);
                AddCategory(currentConfig, category, skid);
            }
            if (databaseStatusEvents.Length == 0)
            {
                Byte category = Convert.ToByte(DsConfig.eEventCategories.ecsDatabaseStatus);
                AddCategory(currentConfig, category, skid);
            }
            if (lanStatusEvents.Length == 0)
            {
                Byte category = Convert.ToByte(DsConfig.eEventCategories.lanStatus);
                AddCategory(currentConfig, category, skid);
            }
            // Clear the retPanel tables because they're just a copy of the Version 3 tables
            // but we've been changing the Version 2 tables for the sake of compatibility.
            retPanel.Tables.Clear();
            // Now clone all tables in our new config, and save a copy
            foreach (DataTable table in currentConfig.Tables)
            {
                table.AcceptChanges(); // need this to clear change marker after setting rows to modified above.
                retPanel.Tables.Add(table.Copy());
            }
            return retPanel;
        }
        private static void AddCategory(BrasaNo.DsConfig currentConfig, byte category, string skid)
        {
            // Columns not set here take their DefaultValue, or DBNull. An added category starts
            // disabled, because fEnabled is false.
            DataRow row = currentConfig.Tables["MappingTemplate"].NewRow();
            row["skid"] = skid;
            row["fEnabled"] = false;
            row["fSilenceable"] = true;
            row["fLatching"] = DsConfig.eMappingDefaults.fLatching;
            row["category"] = category;
            row["cadence"] = 0;
            row["silenceInhibitTimer"] = 0;
            row["autoSilenceTimer"] = 0;
            row["autoUnsilenceTimer"] = 0;
            row["startupDelayTimer"] = 0;
            currentConfig.Tables["MappingTemplate"].Rows.Add(row);
        }
        //upgrade device objects
        private static void UpgradeDevices(ref BrasaNo.DsConfig currentConfig, ref SkInteropPanelv3.DsConfig retPanel)
        {
            // Every KeypadSite column past index 16 is removed, last first so the remaining
            // indices stay valid. A table with columns 0 to 64 keeps columns 0 to 16.
            for (int count = currentConfig.Tables["KeypadSite"].Columns.Count - 1; count > 16; count--)
                currentConfig.Tables["KeypadSite"].Columns.RemoveAt(count);
            //All else gets handled in the voice upgrade as voice shares the sitenumber with the drop.

            //Add all the new columns to the device objects
            currentConfig.Tables["Voice780x"].Columns.Add("bToneGain");
            // bToneGain, bDmrGain, locName, bAssociatedKeypad and bAuxInputGain are added with
            // only a name, so they are string columns. The numbers assigned to them below are
            // stored as text.
            currentConfig.Tables["Voice780x"].Columns.Add("bDmrGain");
            currentConfig.Tables["Voice780x"].Columns.Add("locName");
            currentConfig.Tables["Voice780x"].Columns.Add("bAssociatedKeypad");
            currentConfig.Tables["Voice780x"].Columns.Add("bAuxInputGain");
            // These typed columns start as DBNull in existing rows, so the loops below write
            // explicit values into the rows they visit.
            currentConfig.Tables["Voice780x"].Columns.Add("voiceNetworkID", typeof(byte));
            currentConfig.Tables["Voice780x"].Columns.Add("switchExpandersInstalled", typeof(byte));
            currentConfig.Tables["deviceHeader"].Columns.Add("ecsPriorityLow", typeof(bool));
            currentConfig.Tables["deviceHeader"].Columns.Add("ecsPriorityMedium", typeof(bool));
            currentConfig.Tables["deviceHeader"].Columns.Add("ecsPriorityHigh", typeof(bool));
            currentConfig.Tables["deviceHeader"].Columns.Add("dualChannelSupport", typeof(bool));
            currentConfig.Tables["deviceHeader"].Columns.Add("microphoneType", typeof(bool));
            currentConfig.Tables["deviceHeader"].Columns.Add("amp2BacksUpAmp1", typeof(bool));
            currentConfig.Tables["deviceHeader"].Columns.Add("backupDaughtercardInstalled", typeof(bool));
            // Maps each SKID to one location name, taken from the first ECS device seen with that
            // SKID. LCDs are visited before trackballs, so an LCD's name wins when both share a
            // SKID. Number 3 gives ECS-LOC #03, while 12 stays 12.
            Dictionary<int, string> locationNames = new Dictionary<int, string>();
            foreach (DataRow dr in currentConfig.Tables["deviceHeader"].Select("type = " + (int)DsConfig.eSbusDeviceType.ecsLcd))
            {
                dr["ecsPriorityLow"] = false;
                dr["ecsPriorityMedium"] = false;
                // LCDs are marked high priority, and trackballs below are marked medium.
                dr["ecsPriorityHigh"] = true;
                if (!locationNames.ContainsKey(int.Parse(dr["SKID"].ToString())))
                    locationNames.Add(int.Parse(dr["SKID"].ToString()), String.Format("ECS-LOC #{0}", dr["number"].ToString().PadLeft(2, '0')));
                // Rows of any other type keep DBNull in dualChannelSupport and microphoneType,
                // apart from the amps converted further down.
                dr["dualChannelSupport"] = false;
                dr["microphoneType"] = false;
            }
            foreach (DataRow dr in currentConfig.Tables["deviceHeader"].Select("type = " + (int)DsConfig.eSbusDeviceType.ecsTrackball))
            {
                dr["ecsPriorityLow"] = false;
                dr["ecsPriorityMedium"] = true;
                dr["ecsPriorityHigh"] = false;
                if (!locationNames.ContainsKey(int.Parse(dr["SKID"].ToString())))
                    locationNames.Add(int.Parse(dr["SKID"].ToString()), String.Format("ECS-LOC #{0}", dr["number"].ToString().PadLeft(2, '0')));
                dr["dualChannelSupport"] = false;
                dr["microphoneType"] = false;
            }
            foreach (DataRow dr in currentConfig.Tables["Voice780x"].Rows)
            {
                // Every Voice780x row gets the same default gains, and the existing vMicGain value
                // is overwritten too.
                dr["bToneGain"] = 5;
                dr["bDmrGain"] = 5;
                dr["vMicGain"] = 5;
                dr["bAuxInputGain"] = 5;
                dr["bAssociatedKeypad"] = 0x00;
                dr["voiceNetworkID"] = (byte)0;
                dr["switchExpandersInstalled"] = (byte)0;
                // Every Voice780x row belongs to a 7802 or 7803 (ecsLcd, ecsTrackball), the only
                // modules Add Module gives one, so its SKId has a location name from above.
                dr["locName"] = locationNames[Convert.ToInt32(dr["SKId"])];
            }
            //upgrade all ecs amps to ecs 50w amps
            bool converted = false;
            // Select returns a snapshot, so changing a row's type inside the loop doesn't alter
            // which rows are visited.
            foreach (DataRow dr in currentConfig.Tables["deviceHeader"].Select("type = " + (int)DsConfig.eSbusDeviceType.vipAmp))
            {
                // Each vipAmp becomes an ecsAmp with both backup options off, and the flag
                // triggers a single notice afterwards.
                dr["type"] = DsConfig.eSbusDeviceType.ecsAmp;
                dr["amp2BacksUpAmp1"] = false;
                dr["backupDaughtercardInstalled"] = false;
                converted = true;
            }
            if (converted)
                MessageBox.Show("Upgraded all VIP AMPs to ECS 50W Amps. Please check your amps to ensure these are correct", "Amps", MessageBoxButtons.OK);

        }
        //upgrade voice objects
        private static void UpgradeVoice(ref BrasaNo.DsConfig currentConfig, ref SkInteropPanelv3.DsConfig retPanel)
        {
            foreach (DataRow row in currentConfig.Tables["NetworkSite"].Rows)
            {
                // Each NetworkSite row left after RemoveSiteNames is handed to the template, which
                // fills its per-site ECS tables read below.
                retPanel.AddSiteECS(Convert.ToInt32(row["siteNumber"]));
            }
            //add voice object flash header and data types to the flash headers for if any exist on the panel already
            DataRow[] systemVoiceFlash = retPanel.Tables["flashHeader"].Select("fhdrDataType = " + (int)DsConfig.eSbusDeviceType.systemVoiceInfo);
            if (systemVoiceFlash.Length > 0)
            {
                // Only the type, length, checksum and panel id are copied. The new row's other
                // columns take their defaults.
                DataRow sysVoice = currentConfig.Tables["flashHeader"].NewRow();
                sysVoice["fhdrDataType"] = systemVoiceFlash[0]["fhdrDataType"];
                sysVoice["fhdrLength"] = systemVoiceFlash[0]["fhdrLength"];
                sysVoice["fhdrChecksum"] = systemVoiceFlash[0]["fhdrChecksum"];
                sysVoice["fhdrPid"] = systemVoiceFlash[0]["fhdrPid"];
                currentConfig.Tables["flashHeader"].Rows.Add(sysVoice);
            }
            // These tables are copied from retPanel only after AddSiteECS has filled them per
            // site. This must happen before UpgradeSystemVoice, which reads VoiceCommandStructure.
            // The one dataset type may give a version 2 file empty ECS tables of its own; the
            // template's take their place.
            foreach (string ecsTable in new[] { "SiteOptionsFlash", "ComEvents", "ECSNames", "StatusNames", "BackgroundMusic", "VoiceCommandStructure", "VoicePriority" })
                if (currentConfig.Tables.Contains(ecsTable))
                    currentConfig.Tables.Remove(ecsTable);
            // Copies are needed because a table can't belong to two datasets. The copies also stay
            // apart from any later change to the template.
            currentConfig.Tables.Add(retPanel.Tables["SiteOptionsFlash"].Copy());
            currentConfig.Tables.Add(retPanel.Tables["ComEvents"].Copy());
            currentConfig.Tables.Add(retPanel.Tables["ECSNames"].Copy());
            currentConfig.Tables.Add(retPanel.Tables["StatusNames"].Copy());
            currentConfig.Tables.Add(retPanel.Tables["BackgroundMusic"].Copy());
            currentConfig.Tables.Add(retPanel.Tables["VoiceCommandStructure"].Copy());
            currentConfig.Tables.Add(retPanel.Tables["VoicePriority"].Copy());
            //iterate network members
            foreach (DataRow row in currentConfig.Tables["NetworkMember"].Rows)
            {
                //get the network member
                int panelId = Convert.ToInt32(row["panelId"].ToString());
                int siteId = Convert.ToInt32(row["siteNumber"].ToString());

                // look for this panel's ECS-VOICE flash header
                DataRow[] systemVoiceRow = currentConfig.Tables["flashHeader"].Select("fhdrDataType = " + 112 + " AND fhdrPid = " + panelId);
                
                if (systemVoiceRow.Length > 0)
                    // DataType 112 is ECS-VOICE flash data type
                    UpgradeSystemVoice(ref currentConfig, ref retPanel, panelId, siteId);
               
            }
        }

        /// <summary>
        /// Upgrade SystemVoice Command objects from 2.0 to 3.0 format
        /// </summary>
        /// <param name="currentConfig"></param>
        /// <param name="retPanel"></param>
        /// <param name="panelID"></param>
        /// <param name="siteID"></param>
        private static void UpgradeSystemVoice(ref BrasaNo.DsConfig currentConfig, ref SkInteropPanelv3.DsConfig retPanel, int panelID, int siteID)
        {
            // get our flash header's SKID for the 2.0 system data record - DataType 10!
            int SKID = Convert.ToInt32(currentConfig.Tables["flashHeader"].Select("fhdrDataType = " + (int)DsConfig.eSbusDeviceType.systemData + " AND fhdrPid = " + panelID)[0]["SKId"]);
            // now iterate all systemVoice items looking for this panel's entries
            foreach (DataRow systemVoice in currentConfig.Tables["SystemVoice"].Select("SKId = " + SKID))
            {
                // Each SystemVoice index spreads over one or two version 3 command ids. Index 0,
                // the default row, maps to an empty list and so changes nothing.
                foreach (int newCommandId in CalculateVoiceCommandID(Convert.ToInt32(systemVoice["index"])))
                {
                    // All commands that match the id and the site receive the same tone, repeats
                    // and delays.
                    DataRow[] systemVoiceCommands = currentConfig.Tables["VoiceCommandStructure"].Select("VoiceCommandId = " + newCommandId + " AND SiteID = " + siteID);
                    if (systemVoiceCommands.Length > 0)
                        for (int i = 0; i < systemVoiceCommands.Length; i++)
                        {
                            DataRow systemVoiceCommand = systemVoiceCommands[i];
                            systemVoiceCommand["ToneSelection"] = systemVoice["tone"];
                            systemVoiceCommand["NumberOfMessageRepeats"] = systemVoice["numOfRepeats"];
                            systemVoiceCommand["InitialMessageDelay"] = systemVoice["initialMsgDelay"];
                            systemVoiceCommand["InterMessageDelay"] = systemVoice["interMsgDelay"];
                            // whichMessage is parsed from its text, so a DBNull value becomes an
                            // empty string and Convert.ToInt32 throws FormatException.
                            int currentMessage = Convert.ToInt32(systemVoice["whichMessage"].ToString());
                            // For example, whichMessage 3 sets AudioType 3 and MessageNumber 3,
                            // while 9 leaves AudioType unchanged and sets MessageNumber 2.
                            if (CalculateAudioType(currentMessage) != -1)
                                systemVoiceCommand["AudioType"] = CalculateAudioType(currentMessage);
                            if (CalculateMessageNumber(currentMessage) != -1)
                                systemVoiceCommand["MessageNumber"] = CalculateMessageNumber(currentMessage);
                        }
                }
            }
        }
        /// <summary>
        /// Indexes 5, 4 and 3 each yield two ids, and 6, 2 and 1 yield one. Any other index,
        /// including 0, gives an empty list.
        /// </summary>
        private static List<int> CalculateVoiceCommandID(int currentIndex)
        {
            List<int> commandIds = new List<int>();
            switch (currentIndex)
            {
                case 6:
                    commandIds.Add(0);
                    break;
                case 5:
                    commandIds.Add(1);
                    commandIds.Add(3);
                    break;
                case 4:
                    commandIds.Add(2);
                    commandIds.Add(4);
                    break;
                case 3: //custom
                    commandIds.Add(8);
                    commandIds.Add(7);
                    break;
                case 2:
                    commandIds.Add(6);
                    break;
                case 1:
                    commandIds.Add(26);
                    break;
            }
            return commandIds;
        }
        /// <summary>
        /// Only messages 1 to 3 map to an audio type. The -1 tells the caller to leave AudioType as
        /// it is.
        /// </summary>
        private static int CalculateAudioType(int currentMessage)
        {
            int audioType = -1;
            switch (currentMessage)
            {
                case 1:
                    audioType = 1;
                    break;
                case 2:
                    audioType = 2;
                    break;
                case 3:
                    audioType = 3;
                    break;
            }
            return audioType;
        }
        /// <summary>
        /// Messages 0 to 3 keep their number, and 9, 14 and 15 become 2, 3 and 4. Any other value
        /// gives -1, and MessageNumber is left alone.
        /// </summary>
        private static int CalculateMessageNumber(int currentMessage)
        {
            int messageNumber = -1;
            switch (currentMessage)
            {
                case 0:
                    messageNumber = 0;
                    break;
                case 1:
                    messageNumber = 1;
                    break;
                case 2:
                    messageNumber = 2;
                    break;
                case 3:
                    messageNumber = 3;
                    break;
                case 9:
                    messageNumber = 2;
                    break;
                case 14:
                    messageNumber = 3;
                    break;
                case 15:
                    messageNumber = 4;
                    break;
            }
            return messageNumber;
        }
        //remove site 16 names
        private static void RemoveSiteNames(ref BrasaNo.DsConfig currentConfig, ref SkInteropPanelv3.DsConfig retPanel)
        {
            // The removal loop works from a Select snapshot. tblNetwork rows above site 16 are
            // moved to site 1 only when NetworkSite itself had such rows.
            DataRow[] siteRows = currentConfig.Tables["NetworkSite"].Select("siteNumber > 16");
            if (siteRows.Length > 0)
            {
                foreach (DataRow dr in siteRows)
                    currentConfig.Tables["NetworkSite"].Rows.Remove(dr);
                DataRow[] tblNetwork = currentConfig.Tables["tblNetwork"].Select("siteNumber > 16");
                foreach (DataRow dr in tblNetwork)
                    dr["siteNumber"] = 1;
            }
        }
    }
}
