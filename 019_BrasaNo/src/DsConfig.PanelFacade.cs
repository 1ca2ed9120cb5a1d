using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BrasaNo
{
    /// <summary>
    /// What PanelInterface.Panel (011) calls on the configuration beyond the pieces above: the
    /// 1K-panel network and panel, the copies a panel, module or site replication makes from one
    /// configuration (the current one or a network being combined) into this one, the ECS site
    /// tables, and the point, device and mapping rules its facade hands on.
    /// </summary>
    public partial class DsConfig : DataSet
    {
        /// <summary>
        /// The flash data types of the module headers, as the configuration writes them (a list
        /// for a filter's IN clause); a module's points share its SKId. The reports and the v2
        /// screens select modules and their points by it.
        /// </summary>
        public static readonly string ModuleDataTypes = string.Join(",", new[] { flashDataType.KeypadCardreaderDataType,
            flashDataType.ComExDataType, flashDataType.HochikiDataType, flashDataType.PowerIoDataType,
            flashDataType.LedIo5880DataType, flashDataType.LedIo5865DataType, flashDataType.LedIo5881DataType,
            flashDataType.Voice7800DataType, flashDataType.Nac5496DataType, flashDataType.SDacDataType,
            flashDataType.Voice7802DataType, flashDataType.Voice7803DataType,
            flashDataType.PowerIo6897DataType }.Select(eType => (ushort)eType));

        /// <summary>
        /// The ECS tables of a site (keyed by SiteID), with the columns the ECS screens, the
        /// reports and the importer read. Rows are added per site by AddSiteECS.
        /// </summary>
        private void CreateECSTables()
        {
            AddSiteTable("SiteOptionsFlash", new[] { "ECSManualMode", "ECSControlWithoutPin", "AutoUpgradeEmergencyCommands",
                "AutoUpgradeFireCommands", "ChirpSystemOnFullSilence", "ChirpBypassSystemNacs" }, "ECSDeviceLockoutTime", "AutoRelinquishECSControlTime");
            AddSiteTable("ComEvents", null, "EventNumber", "ECSCommNames", "ECSEventAutoResetTime");
            AddSiteTable("VoiceCommandStructure", new[] { "AllowMessageAfterMicRelease", "RestartNewMessageOnNewGroupActivation" },
                "VoiceCommandId", "ToneSelection", "NumberOfMessageRepeats", "InitialMessageDelay", "InterMessageDelay", "MessageNumber", "AudioType");
            AddSiteTable("VoicePriority", null, "Priority", "Category");
            // ECSNames and StatusNames are read by position too: 1 the name, 2 its number.
            AddSiteTable("ECSNames", null, "Name", "NameNumber");
            AddSiteTable("StatusNames", null, "Name", "NameNumber");
            AddSiteTable("BackgroundMusic", null, "BackgroundName");
        }

        /// <summary>
        /// Adds a table whose first column is SiteID, then the columns of the list (text where the
        /// name ends in Name or Names, numbers otherwise), then the true/false flags. Every column
        /// has a default so that a site's new row is complete.
        /// </summary>
        private void AddSiteTable(string name, string[] flags, params string[] columns)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add("SiteID", typeof(int));
            foreach (string column in columns)
            {
                bool text = column.EndsWith("Name") || column.EndsWith("Names");
                table.Columns.Add(column, text ? typeof(string) : typeof(int)).DefaultValue = text ? (object)string.Empty : 0;
            }
            foreach (string flag in flags ?? new string[0])
                table.Columns.Add(flag, typeof(bool)).DefaultValue = false;
            this.Tables.Add(table);
        }

        /// <summary>
        /// Communications: a panel's supervision and fault timing and its dialer gains, one row
        /// under its phone line header (flash type 601), with the defaults a new panel starts
        /// with (units: 1 hours, 2 minutes).
        /// </summary>
        private void CreateCommunicationsTable()
        {
            DataTable table = new DataTable("Communications");
            table.Columns.Add("SKId", typeof(int));
            object[] defaults = { "alarmnetSupervisionUnit", 1, "alarmnetSupervisionTime", 24, "ethernetFaultUnit", 2,
                "ethernetFaultTime", 60, "cellularFaultUnit", 2, "cellularFaultTime", 60, "oldAlarmUnit", 2, "oldAlarmTime", 30,
                "dialingGain", 2, "reportingGain", 0, "dialingSensitivityGain", 0 };
            for (int i = 0; i < defaults.Length; i += 2)
                table.Columns.Add((string)defaults[i], typeof(byte)).DefaultValue = (byte)(int)defaults[i + 1];
            this.Tables.Add(table);
        }

        /// <summary>Gives the phone line header phoneLineSKId its Communications row.</summary>
        private void AddCommunications(object phoneLineSKId)
        {
            DataTable table = Tables["Communications"];
            if (table == null)
                return;
            DataRow row = table.NewRow();
            row["SKId"] = phoneLineSKId;
            table.Rows.Add(row);
        }

        #region 1K panels

        /// <summary>
        /// As AddPanel, without the four built-in devices of the legacy panels: a 1K panel gets its
        /// devices from its model (PanelInterface's AddDevice) or from the panel it replicates.
        /// Returns -1 when the panel cannot be added to the network.
        /// </summary>
        public int AddPanelforIfp1K(int panelId, int siteId)
        {
            if (AddNetworkPanel(panelId, siteId) < 0)
                return -1;
            AddUserProfile(panelId);
            AddDialer(panelId);
            AddMappingTemplate(panelId);
            AddSystemData(panelId);
            AddPcAccount(panelId);
            AddTimeSchedule(panelId);
            AddZone(panelId, 1, 1);
            AddGroup(panelId, 1, 1);
            AddOpgTemplate(panelId);
            AddCadence(panelId);
            AddPhoneLine(panelId);
            AddLogicZone(panelId);
            AddFnKey(panelId);
            AddMapping(panelId, siteId);
            AddEthernet(panelId);
            return 0;
        }

        /// <summary>A new 1K network starts as panel 1 at site 1.</summary>
        public void NewNetworkforIfp1K()
        {
            AddPanelforIfp1K(1, 1);
        }

        /// <summary>The tool version the configuration was saved with, or empty.</summary>
        public string GetToolVerion()
        {
            DataTable computer = Tables["NetworkComputer"];
            return computer == null || computer.Rows.Count == 0 ? string.Empty : computer.Rows[0]["toolVersion"].ToString();
        }

        #endregion

        #region Forms that take the panel type or the 1K flag

        public bool IsPointTypeAndFunctionAllowed(int iSKId, int PointNumber, int PointType, int PointFunction, int paneltype)
        {
            return IsPointTypeAndFunctionAllowed(iSKId, PointNumber, PointType, PointFunction);
        }

        /// <summary>
        /// Adds zones from start on as the three-argument form, but never past maxZones: the count
        /// is cut to what still fits. Returns 0 when no zone fits.
        /// </summary>
        public int AddZone(int panelId, int start, int count, int maxZones, int panelType)
        {
            int room = maxZones - (start - 1);
            if (room <= 0)
                return 0;
            return AddZone(panelId, start, Math.Min(count, room));
        }

        public void CreateReleasingZoneDefaults(int panelId, int zoneID, int panelType, int skid)
        {
            CreateReleasingZoneDefaults(panelId, zoneID);
        }

        public bool IsDeviceQuantityAtMaximum(int panelID, int deviceType, int DeviceID, int paneltype)
        {
            return IsDeviceQuantityAtMaximum(panelID, deviceType, DeviceID);
        }

        /// <summary>
        /// Module limits per device type, as IsDeviceQuantityAtMaximum counts them: the flash data
        /// type the modules of the type are stored under and how many of them a panel takes.
        /// </summary>
        private static readonly Dictionary<int, int[]> deviceLimits = new Dictionary<int, int[]>
        {
            { 10, new[] { 0x66, 2 } }, { 31, new[] { 100, 63 } }, { 33, new[] { 0x68, 63 } }, { 34, new[] { 0x69, 63 } },
            { 36, new[] { 0x6b, 63 } }, { 37, new[] { 0x6c, 63 } }, { 42, new[] { 0x6e, 63 } }, { 70, new[] { 0x6d, 8 } },
            { 72, new[] { 0x70, 1 } }, { 73, new[] { 0x71, 2 } },
        };

        /// <summary>
        /// "max-dataType": how many modules of deviceType a panel takes and the flash data type
        /// they are counted under (the caller counts the added ones by it). A type the panel does
        /// not take gives "0-" and the type.
        /// </summary>
        public string NumberOfDevCanAdd(int panelID, int deviceType, int DeviceID, int paneltype)
        {
            int[] limit;
            if (!deviceLimits.TryGetValue(deviceType, out limit))
                limit = new[] { deviceType, 0 };
            return limit[1] + "-" + limit[0];
        }

        /// <summary>
        /// Adds a device as the three-argument form. The 1K flag, the defaults flag and the change
        /// of model are PanelInterface's: it pushes the model's limits before it calls this.
        /// </summary>
        public int AddDevice(int panelId, int type, int deviceId, bool isIFP1k)
        {
            return AddDevice(panelId, type, deviceId);
        }

        public int AddDevice(int panelId, int type, int deviceId, bool isIFP1k, bool addDefaults, bool changePanel)
        {
            return AddDevice(panelId, type, deviceId);
        }

        /// <summary>
        /// The default mapping of a panel that has no causes of its own yet; a panel that has them
        /// (AddPanel and AddPanelforIfp1K already gave it its mapping) keeps them and gets nothing
        /// again. The SED models (sed) get their local template defaults afterwards, from
        /// InsertDefaultRowsToMappingTable.
        /// </summary>
        public int AddMapping(int panelId, int siteId, bool sed)
        {
            if (LocalCauses(this, panelId).Length > 0)
                return 1;
            return AddMapping(panelId, siteId);
        }

        /// <summary>
        /// Gives the cause opgId of the panel the template default effects (group 1, 998 and 999
        /// with categories 18, 21 and 17) that it does not hold yet.
        /// </summary>
        public void InsertDefaultRowsToMappingTable(int panelId, int opgId)
        {
            DataTable effects = Tables["OpgMapEffect"];
            int[,] defaults = { { 1, 18 }, { 998, 21 }, { 999, 17 } };
            for (int i = 0; i < defaults.GetLength(0); i++)
            {
                if (effects.Select("opgId = " + opgId + " AND panelId = " + panelId + " AND [group] = " + defaults[i, 0]
                    + " AND category = " + defaults[i, 1]).Length > 0)
                    continue;
                DataRow effect = effects.NewRow();
                effect["opgId"] = opgId;
                effect["panelId"] = panelId;
                effect["group"] = defaults[i, 0];
                effect["category"] = defaults[i, 1];
                effect["cadence"] = 0;
                effect["latching"] = false;
                effect["activeOnReset"] = false;
                effect["silencing"] = true;
                effect["silenceInhibitTimer"] = 0;
                effect["autoSilenceTimer"] = 0;
                effect["autoUnsilenceTimer"] = 0;
                effect["startupDelayTimer"] = 0;
                effect["sameAsDefault"] = true;
                effects.Rows.Add(effect);
            }
        }

        #endregion

        #region Points

        /// <summary>A function that is latching only or either way can latch.</summary>
        public bool DoesPointSupportLatching(int function)
        {
            return PointLatchingOptions(function) != 1;
        }

        public bool IsPointRelayType(int SKId, int pointNumber)
        {
            DataRow[] points = Tables["Point"].Select("SKId = " + SKId + " AND number = " + pointNumber);
            if (points.Length == 0 || points[0]["type"] == DBNull.Value)
                return false;
            int type = Convert.ToInt32(points[0]["type"]);
            return type == (int)ePointType.Relay || type == (int)ePointType.AddrRelayModule;
        }

        /// <summary>Whether any point is a trouble monitor switch (function 0x4D).</summary>
        public bool IsTroubleMonExist()
        {
            return Tables["Point"].Select("function = " + 0x4D).Length > 0;
        }

        /// <summary>
        /// No model of this library stores Wenlock devices (no device type or table names them), so
        /// a configuration never holds one.
        /// </summary>
        public bool IsWenlockDevicesExist()
        {
            return false;
        }

        /// <summary>
        /// Whether supervision cannot be chosen for the points of the module SKId: a module that
        /// is not in the configuration.
        /// </summary>
        public bool SupervisedDisabled(int SKId)
        {
            return Tables["deviceHeader"].Select("SKId = " + SKId).Length == 0;
        }

        public bool FlashScanInUse(DataRow systemData)
        {
            return systemData["flashScan"] != DBNull.Value && Convert.ToBoolean(systemData["flashScan"]);
        }

        /// <summary>
        /// Whether the panel's addressable points outnumber what one SLC of its model takes (318;
        /// 150 on the 75-point models, 198 on the 6808, 100 on the 6700).
        /// </summary>
        public bool IsAddressablePointsInPanelMoreThanMaxSlcPoints(int panelId, int panelType)
        {
            int max;
            switch ((PanelType)panelType)
            {
                case PanelType.IFP75E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.IFP75E_DALLAVIA:
                case PanelType.EVRIREX7075E:
                    max = 150;
                    break;
                case PanelType.ECS6808EPS:
                    max = 198;
                    break;
                case PanelType.ECS6700EPS:
                    max = 100;
                    break;
                default:
                    max = 318;
                    break;
            }
            return AddressablePointsInPanel(panelId) > max;
        }

        public bool AssignPointTypeNFunctionSelections(int SKId, int PointNumber, int PointType, int PointFunction,
            int AccessoryFunction, bool latching, bool supervised, int ECSEvtNumber, int panelType)
        {
            return AssignPointTypeNFunctionSelections(SKId, PointNumber, PointType, PointFunction, AccessoryFunction, latching, supervised, ECSEvtNumber);
        }

        /// <summary>As the seven-argument form; the point also keeps whether its sounder volume is set.</summary>
        public bool AssignPointAccessoryOptions(int SKId, int pointNumber, bool singleStat, bool multiStat, bool latching,
            bool silenceable, bool systemMappable, bool sounderVol)
        {
            if (!AssignPointAccessoryOptions(SKId, pointNumber, singleStat, multiStat, latching, silenceable, systemMappable))
                return false;
            foreach (DataRow point in Tables["Point"].Select("SKId = " + SKId + " AND number = " + pointNumber))
                point["fSounderVol"] = sounderVol;
            return true;
        }

        /// <summary>
        /// Pastes a copied point's settings onto a point: its type and function, accessory options,
        /// then its zone and group where the point takes them. False when the type and function
        /// are refused.
        /// </summary>
        public bool AssignPointTypeNFunctionSelectionsForCopyPaste(int SKId, int pointNumber, int pointType, int pointFunction,
            int accessoryFunction, bool latching, bool supervised, int ECSEvtNumber, int groupId, int zoneId, bool singleStat,
            bool multiStat, bool silenceable, int panelType, bool sounderVol)
        {
            if (!AssignPointTypeNFunctionSelections(SKId, pointNumber, pointType, pointFunction, accessoryFunction, latching, supervised, ECSEvtNumber))
                return false;
            AssignPointAccessoryOptions(SKId, pointNumber, singleStat, multiStat, latching, silenceable, groupId > 0, sounderVol);
            if (zoneId > 0 && CanAssignZone(SKId, pointNumber))
                AssignPointZone(SKId, pointNumber, zoneId);
            if (groupId > 0 && CanAssignGroup(SKId, pointNumber))
                AssignPointGroup(SKId, pointNumber, groupId);
            return true;
        }

        /// <summary>
        /// Names a point row of a module: its address text as BuildPointIdDescription gives it,
        /// and, while it has none, a name of the module and point number (e.g. "Module 12 Point 3").
        /// False when the point is not a row of a module of the panel.
        /// </summary>
        public bool BuildPointName(int panelID, int iDeviceTypeID, int iDeviceID, int rowcount, DataRow item)
        {
            int skId = FindDeviceSKID(panelID, iDeviceID);
            if (skId < 0 || item == null || Convert.ToInt32(item["SKId"]) != skId)
                return false;
            int number = item["number"] == DBNull.Value ? rowcount + 1 : Convert.ToInt32(item["number"]);
            item["numberDescription"] = BuildPointIdDescription(skId, number);
            if (item["name"] == DBNull.Value || item["name"].ToString().Length == 0)
                item["name"] = "Module " + iDeviceID + " Point " + number;
            return true;
        }

        #endregion

        #region Devices, voice and user profiles

        public bool IsDeviceOfTypeThatNeedsVoiceGroup(int iDeviceTypeID)
        {
            return iDeviceTypeID == (int)eDevType.aVoiceAmp || IsDeviceOfTypeVIPVCMECS50WECS125W(iDeviceTypeID);
        }

        /// <summary>The panels that hold a voice command module (7802, flash type 112).</summary>
        public int[] GetPanelsWithNVCM()
        {
            return Tables["NetworkMember"].Rows.Cast<DataRow>()
                .Select(row => Convert.ToInt32(row["panelId"]))
                .Where(panelId => IsFlashTypeInstalled(panelId, (int)eDevType.aVCMRVM) > 0).ToArray();
        }

        public int GetTotalVoiceDevicesBySite(int SiteID)
        {
            return GetPanelsInSite(SiteID).Sum(panelId => GetTotalVoiceDevicesByPanel(panelId));
        }

        /// <summary>
        /// Multi-site access needs more than one site: with a single site the option is cleared
        /// on every user profile.
        /// </summary>
        public void UpdateUserProfileMultiSiteAccess()
        {
            if (GetNumberOfSites() > 1)
                return;
            foreach (DataRow profile in Tables["UserProfile"].Rows)
            {
                if (profile.RowState != DataRowState.Deleted)
                    Module1.SetUserProfileOption(profile, (int)eUserProfileOptions.UserOptMultiSiteAccess, false);
            }
        }

        #endregion

        #region Copies from a replicated panel, module or site

        /// <summary>
        /// Replaces the rows of the tables under the headers of one type of panelId with those of
        /// replicatedPanelId in source (which may be this configuration). Headers are paired in
        /// SKId order; a header the panel lacks is added. False when the replicated panel has no
        /// header of the type.
        /// </summary>
        private bool CopyPanelSection(int panelId, int replicatedPanelId, DataSet source, int dataType, params string[] tables)
        {
            string filter = "fhdrDataType = " + dataType + " AND fhdrPid = ";
            DataRow[] from = source.Tables["flashHeader"].Select(filter + replicatedPanelId, "SKId ASC");
            if (from.Length == 0)
                return false;
            DataRow[] to = Tables["flashHeader"].Select(filter + panelId, "SKId ASC");
            for (int i = 0; i < from.Length; i++)
            {
                int skId = i < to.Length ? Convert.ToInt32(to[i]["SKId"])
                    : Convert.ToInt32(AddFlashHeader(panelId, dataType, Convert.ToUInt32(from[i]["fhdrLength"]))["SKId"]);
                foreach (string table in tables)
                {
                    CopyRows(source.Tables[table], Tables[table], "SKId = " + from[i]["SKId"], "SKId = " + skId, "SKId", skId);
                    // A copied row that names its panel (SystemData) names the new one.
                    if (Tables[table] != null && Tables[table].Columns.Contains("panelId"))
                        foreach (DataRow row in Tables[table].Select("SKId = " + skId))
                            row["panelId"] = panelId;
                }
            }
            return true;
        }

        /// <summary>
        /// Replaces the rows of target that targetFilter selects with copies of the rows of source
        /// that sourceFilter selects, their key column set to key. The source rows are read first,
        /// so source and target may be one table.
        /// </summary>
        private static void CopyRows(DataTable source, DataTable target, string sourceFilter, string targetFilter, string keyColumn, object key)
        {
            if (source == null || target == null)
                return;
            List<object[]> values = source.Select(sourceFilter).Select(row => row.ItemArray).ToList();
            foreach (DataRow row in target.Select(targetFilter))
                target.Rows.Remove(row);
            foreach (object[] value in values)
            {
                DataRow row = target.NewRow();
                foreach (DataColumn column in source.Columns)
                {
                    if (target.Columns.Contains(column.ColumnName) && !target.Columns[column.ColumnName].AutoIncrement)
                        row[column.ColumnName] = value[column.Ordinal];
                }
                row[keyColumn] = key;
                target.Rows.Add(row);
            }
        }

        public bool CopySystemDataProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, (int)eFlashDataTypes.SYSTEMDATA, "SystemData", "SystemVoice");
        }

        public bool CopyPCAccountProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, (int)eFlashDataTypes.PC_ACCOUNT_INFO, "PcAccountInfo");
        }

        public bool CopyTimeScheduleProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, (int)eFlashDataTypes.TIMESCHEDULE, "TimeSchedule");
        }

        public bool CopyZonesProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, 2003, "Zone");
        }

        public bool CopyGroupProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, 2004, "Group");
        }

        public bool CopyPhoneLineProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, 0x259, "PhoneLine", "Communications");
        }

        public bool CopyEthernetProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, 0x7d9, "Ethernet");
        }

        /// <summary>
        /// The panel's output group templates (the mapping templates are the network's, under the
        /// panel 0 header, and stay).
        /// </summary>
        public bool CopyTemplate(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyPanelSection(PanelId, replicatedPanelId, dsconfig_combine, 2002, "OpgTemplate");
        }

        /// <summary>
        /// The dialer tables are the network's, one set of rows per panel (column panelId): the
        /// panel's rows become copies of the replicated panel's. False when the network has no
        /// dialer.
        /// </summary>
        private bool CopyDialerRows(int PanelId, int replicatedPanelId, DataSet source, string table)
        {
            int skId = FindPanelSKID(0, 0x7d5);
            if (skId < 0 || source.Tables[table] == null)
                return false;
            CopyRows(source.Tables[table], Tables[table], "panelId = " + replicatedPanelId, "panelId = " + PanelId, "panelId", PanelId);
            foreach (DataRow row in Tables[table].Select("panelId = " + PanelId))
                row["SKId"] = skId;
            return true;
        }

        public bool CopyDialerAssignmentProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyDialerRows(PanelId, replicatedPanelId, dsconfig_combine, "DialerAssignment");
        }

        public bool CopyDialerReportingProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyDialerRows(PanelId, replicatedPanelId, dsconfig_combine, "DialerReporting");
        }

        /// <summary>The panel's own causes (not the site ones), in opgId order.</summary>
        private static DataRow[] LocalCauses(DataSet config, int panelId)
        {
            return config.Tables["OpgMapCause"].Select("panelId = " + panelId + " AND site = false", "opgId ASC");
        }

        /// <summary>
        /// Replaces the panel's own causes, and their effects, with copies of the replicated
        /// panel's causes in their order; CopyMapEffect then pairs them by that order.
        /// </summary>
        public bool CopyMapCause(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            DataRow[] from = LocalCauses(dsconfig_combine, replicatedPanelId);
            int skId = FindPanelSKID(PanelId, (int)eDataTypes.OPGMAPCAUSE);
            if (from.Length == 0 || skId < 0)
                return false;
            List<object[]> causes = from.Select(row => new[] { row["zone"], row["pidMatch"] }).ToList();
            foreach (DataRow cause in LocalCauses(this, PanelId))
            {
                foreach (DataRow effect in Tables["OpgMapEffect"].Select("opgId = " + cause["opgId"]))
                    Tables["OpgMapEffect"].Rows.Remove(effect);
                Tables["OpgMapCause"].Rows.Remove(cause);
            }
            foreach (object[] value in causes)
            {
                DataRow cause = Tables["OpgMapCause"].NewRow();
                cause["SKId"] = skId;
                cause["panelId"] = PanelId;
                cause["zone"] = value[0];
                cause["site"] = false;
                cause["pidMatch"] = value[1];
                Tables["OpgMapCause"].Rows.Add(cause);
            }
            return true;
        }

        /// <summary>
        /// Gives each cause of the panel copies of the effects of the replicated panel's cause in
        /// the same place; an effect on the replicated panel's own groups acts on this panel's.
        /// </summary>
        private bool CopyMapEffects(int PanelId, int replicatedPanelId, DataSet source)
        {
            DataRow[] from = LocalCauses(source, replicatedPanelId);
            DataRow[] to = LocalCauses(this, PanelId);
            if (from.Length == 0 || from.Length != to.Length)
                return false;
            DataTable sourceEffects = source.Tables["OpgMapEffect"];
            for (int i = 0; i < from.Length; i++)
            {
                object opgId = to[i]["opgId"];
                CopyRows(sourceEffects, Tables["OpgMapEffect"], "opgId = " + from[i]["opgId"], "opgId = " + opgId, "opgId", opgId);
                foreach (DataRow effect in Tables["OpgMapEffect"].Select("opgId = " + opgId + " AND panelId = " + replicatedPanelId))
                    effect["panelId"] = PanelId;
            }
            return true;
        }

        public bool CopyMapEffect(int PanelId, int replicatedPanelId)
        {
            return CopyMapEffects(PanelId, replicatedPanelId, this);
        }

        public bool CopyMapEffectForCombine(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return CopyMapEffects(PanelId, replicatedPanelId, dsconfig_combine);
        }

        /// <summary>
        /// Copies a module of source (replicatedSKid) onto the module just added (addedSkid): its
        /// settings but not its number, its points, and its expander, voice and LED rows. Refused
        /// when either module is missing or the replicated one is not of deviceType.
        /// </summary>
        public bool CopyDeviceProperties(int replicatedSKid, int addedSkid, int deviceType, DataSet dsconfig_combine)
        {
            DataRow[] from = dsconfig_combine.Tables["deviceHeader"].Select("SKId = " + replicatedSKid);
            DataRow[] to = Tables["deviceHeader"].Select("SKId = " + addedSkid);
            if (from.Length == 0 || to.Length == 0 || Convert.ToInt32(from[0]["type"]) != deviceType)
                return false;
            foreach (DataColumn column in Tables["deviceHeader"].Columns)
            {
                if (column.ColumnName != "SKId" && column.ColumnName != "number" && dsconfig_combine.Tables["deviceHeader"].Columns.Contains(column.ColumnName))
                    to[0][column] = from[0][column.ColumnName];
            }
            foreach (string table in new[] { "Point", "CommExpander", "Voice780x", "SD500Led" })
                CopyRows(dsconfig_combine.Tables[table], Tables[table], "SKId = " + replicatedSKid, "SKId = " + addedSkid, "SKId", addedSkid);
            ChangePointIDDescription(addedSkid);
            return true;
        }

        /// <summary>The keypad's site assignments, from the replicated keypad of source.</summary>
        public bool CopyKeyPadSiteProperties(int deviceSKID, int replicatedSKID, DataSet dsconfig_combine)
        {
            DataTable source = dsconfig_combine.Tables["KeypadSite"];
            if (source == null || source.Select("SKId = " + replicatedSKID).Length == 0)
                return false;
            CopyRows(source, Tables["KeypadSite"], "SKId = " + replicatedSKID, "SKId = " + deviceSKID, "SKId", deviceSKID);
            return true;
        }

        /// <summary>Replaces the site's rows of an ECS table with copies of the replicated site's.</summary>
        private bool CopySiteRows(int SiteId, int replicatedSiteId, DataSet source, string table)
        {
            if (source.Tables[table] == null || Tables[table] == null)
                return false;
            if (source == this && SiteId == replicatedSiteId)
                return true;
            CopyRows(source.Tables[table], Tables[table], "SiteID = " + replicatedSiteId, "SiteID = " + SiteId, "SiteID", SiteId);
            return true;
        }

        public bool CopyStatusNamesProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "StatusNames");
        }

        public bool CopyECSNamesProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "ECSNames");
        }

        public bool CopyBackgroundMusicProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "BackgroundMusic");
        }

        public bool CopyComEventsProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "ComEvents");
        }

        public bool CopySiteOptionsFlashProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "SiteOptionsFlash");
        }

        public bool CopyVoiceCommandStructureProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "VoiceCommandStructure");
        }

        public bool CopyVoicePriorityProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return CopySiteRows(SiteId, replicatedSiteId, dsconfig_combine, "VoicePriority");
        }

        #endregion

        /// <summary>
        /// Group numbers of the modeless panels (IronMan, Nido, Ln modules) that default to the
        /// motion and manual release event categories.
        /// </summary>
        public enum enumModelessGroup : ushort
        {
            MOD_GROUP_EVENT_MOTION = 998,
            MOD_GROUP_MANUAL_EVENT = 999,
        }

        /// <summary>The same groups on the GenX and IpGen2 panels.</summary>
        public enum enumModelGroupDefaults : ushort
        {
            CONFIG_MOD_GROUP_EVENT_MOTION = 998,
            CONFIG_MOD_GROUP_MANUAL_RELEASE = 999,
        }

        /// <summary>The same groups on the IpGen3 to IpGen7 panels.</summary>
        public enum enumEvents : ushort
        {
            CONFIG_GROUP_EVENT_MOTION = 998,
            CONFIG_AVPANEL_MENU_EVENT = 999,
        }

        /// <summary>
        /// A dialer receiver as the v2 screens (024) name it: its receiverId in DialerReceiver, the
        /// same slots as eReceiver (Receiver1 to Receiver4).
        /// </summary>
        public enum eReceiverOption
        {
            INTEGRITY = eReceiver.Receiver1,
            RECEIVER1 = eReceiver.Receiver2,
            RECEIVER2 = eReceiver.Receiver3,
            RECEIVER3 = eReceiver.Receiver4,
        }

        /// <summary>
        /// The index of a receiver's item in the v2 primary receiver menu, which lists the
        /// Primary_Receiver rows of dsConfigDefaults in order: unused, then Receiver4 down to Receiver1.
        /// </summary>
        public enum eColPrimaryReceiver
        {
            RECEIVER3 = 1,
            RECEIVER2 = 2,
            RECEIVER1 = 3,
            INTEGRITY = 4,
        }

        /// <summary>The same for the secondary receiver menu (the Secondary_Receiver rows).</summary>
        public enum eColSecondaryReceiver
        {
            RECEIVER3 = 1,
            RECEIVER2 = 2,
            RECEIVER1 = 3,
            INTEGRITY = 4,
        }

        /// <summary>
        /// The group number a v2 file may hold for the auxiliary power relay; a panel's groups end at
        /// MaxOpgsInSystem, so this build gives it the number after.
        /// </summary>
        public enum eRelayGroup : ushort
        {
            AUX_POWER = eMinMaxMiscConstants.MaxOpgsInSystem + 1,
        }

        /// <summary>
        /// Tables of the current version carry columns that the v2 tables (CreateEmptyTables) lack:
        /// the dual channel and microphone settings, the group override and activation
        /// cadence, the mapping effects' site function-key and alert flags, the auto-unsilence
        /// setting, and the voice and device settings of version 3.
        /// </summary>
        public void CreateCurrentVersionColumns()
        {
            var lstColumns = new[]
            {
                Tuple.Create("SystemData", "dualChannelEnabled", typeof(bool), (object)false),
                Tuple.Create("SystemData", "microphoneProcessingSelection", typeof(bool), (object)false),
                Tuple.Create("Group", "systemOverride", typeof(bool), (object)true),
                Tuple.Create("Group", "useActivationCadence", typeof(bool), (object)false),
                Tuple.Create("Group", "activationCadence", typeof(byte), (object)(byte)0),
                Tuple.Create("OpgMapEffect", "siteF1keyDisableFlag", typeof(bool), (object)false),
                Tuple.Create("OpgMapEffect", "siteF2keyDisableFlag", typeof(bool), (object)false),
                Tuple.Create("OpgMapEffect", "siteF3keyDisableFlag", typeof(bool), (object)false),
                Tuple.Create("OpgMapEffect", "siteF4keyDisableFlag", typeof(bool), (object)false),
                Tuple.Create("OpgMapEffect", "alertOutputFlag", typeof(bool), (object)false),
                Tuple.Create("SystemData", "autoUnsilenceTimer", typeof(bool), (object)false),
                Tuple.Create("Voice780x", "bToneGain", typeof(byte), (object)(byte)5),
                Tuple.Create("Voice780x", "bDmrGain", typeof(byte), (object)(byte)5),
                Tuple.Create("Voice780x", "locName", typeof(string), (object)""),
                Tuple.Create("Voice780x", "bAssociatedKeypad", typeof(byte), (object)(byte)0),
                Tuple.Create("Voice780x", "bAuxInputGain", typeof(byte), (object)(byte)5),
                Tuple.Create("Voice780x", "voiceNetworkID", typeof(byte), (object)(byte)0),
                Tuple.Create("Voice780x", "switchExpandersInstalled", typeof(byte), (object)(byte)0),
                Tuple.Create("deviceHeader", "ecsPriorityLow", typeof(bool), (object)false),
                Tuple.Create("deviceHeader", "ecsPriorityMedium", typeof(bool), (object)false),
                Tuple.Create("deviceHeader", "ecsPriorityHigh", typeof(bool), (object)false),
                Tuple.Create("deviceHeader", "dualChannelSupport", typeof(bool), (object)false),
                Tuple.Create("deviceHeader", "microphoneType", typeof(bool), (object)false),
                Tuple.Create("deviceHeader", "amp2BacksUpAmp1", typeof(bool), (object)false),
                Tuple.Create("deviceHeader", "backupDaughtercardInstalled", typeof(bool), (object)false),
            };
            foreach (var column in lstColumns)
            {
                if (!Tables[column.Item1].Columns.Contains(column.Item2))
                    Tables[column.Item1].Columns.Add(column.Item2, column.Item3).DefaultValue = column.Item4;
            }
            // The screens fill mapping effects by position: the alert flag follows activeOnReset.
            DataColumnCollection effectColumns = Tables["OpgMapEffect"].Columns;
            effectColumns["alertOutputFlag"].SetOrdinal(effectColumns["activeOnReset"].Ordinal + 1);
        }

        /// <summary>The helpers 013's configuration editor imports statically; it calls none of them by name.</summary>
        public static class SkInteropPanelUtilities
        {
        }
    }
}
