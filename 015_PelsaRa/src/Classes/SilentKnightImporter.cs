/*
 * Reads a panel configuration file into ImportData as sites, each holding panels with their
 * modules and points. The file's bytes first go to a transformer from TransformerFactory, and each
 * site and panel of the resulting network is mapped through the GetImported* helpers; an
 * unsupported panel class stops the import with false. If anything on that path throws, the file
 * is parsed again with TORVIBEX2Import, and its flat panel list is grouped into sites by site
 * number and mapped through the GetSkss2* helpers. The base class Import calls the override, which
 * decides from the host process name whether empty points are returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using IxdaRen.Software.Framework.FireSystems.Common;
using IxdaRen.Software.Framework.FireSystems.ObjectModel;
using IxdaRen.Software.Framework.FireSystems.ObjectModel.Panels;
using PelsaRa.Models;
using IxnoTix;


namespace PelsaRa.Classes
{
    /// <summary>
    /// The silent knight importer.
    /// </summary>
    public sealed class SilentKnightImporter : PanelImporter
    {
        #region Properties

        /// <summary>
        /// Gets the brand.
        /// </summary>
        public override PanelBrandType Brand
        {
            get
            {
                // Import copies this value into ImportResult.Brand whether or not the import
                // succeeds.
                return PanelBrandType.IxdaRen;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The import internal.
        /// </summary>
        /// <param name="filename">
        /// The filename.
        /// </param>
        protected override bool ImportInternal(string filename)
        {
            // The flag only takes effect on the fallback path, where it is passed to
            // TORVIBEX2Import.ImportFromFile.
            bool returnEmptyPoints = false;
            // For the default domain the friendly name is the executable's file name; the
            // comparison is exact and case-sensitive, so any other spelling leaves the flag false.
            if (AppDomain.CurrentDomain.FriendlyName == "HFSS.exe")
            {
                returnEmptyPoints = true;
            }
            return ImportInternal(filename, returnEmptyPoints);
        }
        #endregion

        #region Methods

        /// <summary>
        /// The import internal.
        /// </summary>
        /// <param name="fileName">
        /// The filename.
        /// </param>
        private bool ImportInternal(string fileName, bool returnEmptyPoints)
        {
            byte[] fileBytes;
            // The whole file is read into memory. This happens outside the try below, so an open
            // or read failure goes to the base Import, which reports Success false.
            using (var mReader = new BinaryReader(File.OpenRead(fileName)))
            {
                // Convert.ToInt32 throws OverflowException for files longer than int.MaxValue
                // bytes.
                fileBytes = mReader.ReadBytes(Convert.ToInt32(mReader.BaseStream.Length));
                mReader.Close();
            }

            // An exception from the factory, from Transform or from any mapping helper in this
            // block switches to the fallback parser. Sites and panels already appended stay in
            // ImportData.
            try
            {
                // The factory is given the file bytes to return a transformer, and that
                // transformer then receives the same bytes.
                var network = TransformerFactory.CreateTransformer(fileBytes).Transform(fileBytes);
                // One SiteImport is added for each network site; ImportData.Sites[i] lines up with
                // site i only while ImportData.Sites held no sites before this loop.
                for (int i = 0; i < network.Sites.Count; i++)
                {
                    ImportData.Sites.Add(new SiteImport());
                    for (int j = 0; j < network.Sites[i].Count; j++)
                    {
                        AbstractPanel skPanel = network.Sites[i][j];

                        // Only these seven panel classes are accepted. The first other class ends
                        // the import with false, and Import then reports Success false while still
                        // returning the sites and panels added so far.
                        if (!(skPanel is SK5820) && !(skPanel is SK5808) && !(skPanel is SK5700) && !(skPanel is IFP1000) && !(skPanel is IFP2000) && !(skPanel is IFP50) && !(skPanel is IFP100))
                        {
                            return false;
                        }

                        bool error;
                        var skImportedPanel = GetImportedPanel(skPanel, out error);
                        // The user profiles come from the whole network, so the same profiles are
                        // converted into a fresh list for every panel. A profile that is not a
                        // UserProfile throws here and triggers the fallback parser.
                        var skUserImportedProfiles = GetUserProfileImportsData(network.UserProfiles);
                        skImportedPanel.UserProfileImports = skUserImportedProfiles;
                        skImportedPanel.PanelType = skPanel.GetType().Name;
                        // Fixed values apply on this path: every panel gets gateway "N001", and
                        // PanelID 1 overrides the ID GetImportedPanel read. For example, two
                        // panels in one site both end up with PanelID 1.
                        skImportedPanel.GatewayAddress = "N001";
                        skImportedPanel.PanelID = 1;

                        // Panels[j] below is the panel just added, because each new site receives
                        // its panels in j order.
                        ImportData.Sites[i].Panels.Add(skImportedPanel);

                        foreach (AbstractModule module in skPanel.Modules)
                        {                                                        
                            ImportData.Sites[i].Panels[j].Modules.Add(GetImportedModule(module));
                        }

                        // Points are added after modules; each point carries the module value read
                        // from its source point.
                        foreach (AbstractPoint point in skPanel.Points)
                        {
                           ImportData.Sites[i].Panels[j].Points.Add(GetImportedPoint(point));
                        }
                    }
                }
            }
            catch (Exception)
            {
                // The fallback parses from the file name rather than from the bytes already read,
                // and receives the empty-points flag chosen by the caller.
                Network skss2Network = new TORVIBEX2Import().ImportFromFile(fileName, returnEmptyPoints);
                // Holds site numbers in first-seen order, so each number's position matches the
                // ImportData site created for it.
                List<int> skssNetworkNumbersList = new List<int>();
                int siteIndex = 0;
                int panelIndex = 0;
                for (int i = 0; i < skss2Network.Panels.Count; i++)
                {
                    bool error = false;
                    
                    // Panels are grouped by site number: the first panel with a new number creates
                    // a site, and every panel goes to the site of its own number.
                    if (!skssNetworkNumbersList.Contains(skss2Network.Panels[i].SiteNumber))
                    {
                        ImportData.Sites.Add(new SiteImport());
                        // The site's name and ID come from the first panel seen with that number;
                        // SiteName on later panels of the same site is not read.
                        ImportData.Sites[ImportData.Sites.Count - 1].Name = skss2Network.Panels[i].SiteName;
                        ImportData.Sites[ImportData.Sites.Count - 1].ID = skss2Network.Panels[i].SiteNumber;
                        skssNetworkNumbersList.Add(skss2Network.Panels[i].SiteNumber);
                    }
                    // siteIndex equals the number's list position because sites and numbers are
                    // appended together, assuming ImportData.Sites was empty when this loop began.
                    siteIndex = skssNetworkNumbersList.IndexOf(skss2Network.Panels[i].SiteNumber);
                    // Example: panels with site numbers 5, 7, 5 produce two sites, and the third
                    // panel is added to Sites[0] as that site's second panel.
                    var skImportedPanel = GetSKSS2ImportedPanel(skss2Network.Panels[i], out error);
                    ImportData.Sites[siteIndex].Panels.Add(skImportedPanel);
                    // A site's panels need not be consecutive in the source list, so the panel's
                    // position is taken from the site's current panel count rather than from i.
                    panelIndex = ImportData.Sites[siteIndex].Panels.Count - 1;

                    foreach (var module in skss2Network.Panels[i].Modules)
                    {
                        ImportData.Sites[siteIndex].Panels[panelIndex].Modules.Add(GetSkss2ImportedModule(module));
                    }

                    foreach (var point in skss2Network.Panels[i].Points)
                    {
                        ImportData.Sites[siteIndex].Panels[panelIndex].Points.Add(GetSkss2ImportedPoint(point));
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the fallback parser's module field for field under matching names. Unlike
        /// GetImportedModule, it sets no ECS priority values, so those keep ModuleImport's
        /// defaults.
        /// </summary>
        private static ModuleImport GetSkss2ImportedModule(IxnoTix.Module module)
        {
            return new ModuleImport()
            {
                ModuleID = module.ModuleID,
                Name = module.Name,
                Type = module.Type,
                IsInternal = module.IsInternal,
                BaseName = module.BaseName,
                RulesetName = module.RulesetName,
                LstModuleTypes = module.LstModuleTypes,
                AssociatedKeypad = module.AssociatedKeypad,
                AuxInputGain = module.AuxInputGain,
                MessageGain = module.MessageGain,
                ToneGain = module.ToneGain,
                MicrophoneGain = module.MicrophoneGain,
                MicrophoneType = module.MicrophoneType,
                BaudRate = module.BaudRate,
                StopBits = module.StopBits,
                DataBits = module.DataBits,
                SuperviseParallelPort = module.SuperviseParallelPort,
                Parity = module.Parity,
                PortType = module.PortType,
                OutputVoltage = module.OutputVoltage,
                WiringStyle = module.WiringStyle,
                VIPCEInstalled = module.VIPCEInstalled,
                VIPSW16Installed = module.VIPSW16Installed,
                ExtendedFeatures = module.ExtendedFeatures,
                i7800Varient = module.i7800Varient,
                amp2BacksUpAmp1 = module.amp2BacksUpAmp1,
                backupDaughtercardInstalled = module.backupDaughtercardInstalled,
                IsExtendedFeatureSupported = module.IsExtendedFeatureSupported
            };
        }

        private static PointImport GetSkss2ImportedPoint(IxnoTix.Point point)
        {
            // PointID is taken from NumberDescription and AccessaryType from AccFunction. Fields
            // this path does not read, such as latching or silencing, keep their defaults.
            var pointImport = new PointImport
            {
                AccessaryType = point.AccFunction,
                Name = point.Name,
                PointFunction = point.Function,
                PointID = point.NumberDescription,
                PointType = point.Type,
                Module = point.Module
            };
            // Group and Zone are copied only when the nullable source holds a value; otherwise the
            // PointImport keeps its own default.
            if (point.OutputGroup.HasValue)
                pointImport.Group = point.OutputGroup.Value;

            if (point.Zone.HasValue)
                pointImport.Zone = point.Zone.Value;
            
            return pointImport;
        }

        /// <summary>
        /// Fills only model, SLC protocol, name and panel ID. Dialer, zones, groups, templates and
        /// output patterns stay as a new PanelImport leaves them.
        /// </summary>
        private static PanelImport GetSKSS2ImportedPanel(IxnoTix.Panel skss2Panel, out bool error)
        {
            var panelImport = new PanelImport();
            error = false;

            try
            {
                // Every panel on this path gets the same model, whatever the source panel is.
                panelImport.Model = IxdaRen.Software.Framework.FireSystems.ObjectModel.PanelModels.IFP2000; //Hard Coded
            }
            catch
            {
                error = true;
            }

            try
            {
                // This writes into the GeneralParamImport of the new PanelImport; if that object
                // is absent, the exception only sets error.
                panelImport.GeneralParamImport.SLCProtocol = skss2Panel.SLCProtocol;
            }
            catch
            {
                error = true;
            }


            try
            {
                panelImport.ModelName = "IFP2000"; //Hard Coded

            }
            catch
            {
                error = true;
            }


            try
            {
                panelImport.Name = skss2Panel.Name;
            }
            catch
            {
                // A failing name read is the one case that substitutes a value ("Panel") instead
                // of setting error.
                panelImport.Name = "Panel";
            }

            try
            {
                panelImport.PanelID = skss2Panel.PanelID;
            }
            catch
            {
                error = true;
            }

            return panelImport;
        }
        /// <summary>
        /// The get imported panel.
        /// </summary>
        /// <param name="skPanel">
        /// The sk panel.
        /// </param>
        /// <param name="error">
        /// The error.
        /// </param>
        /// <returns>
        /// The <see cref="PanelImport"/>.
        /// </returns>
        private static PanelImport GetImportedPanel(AbstractPanel skPanel, out bool error)
        {
            // Each property is copied inside its own try, so one throwing getter leaves every
            // other field copied. A failure sets error, except for Name, which falls back to
            // "Panel".
            var panelImport = new PanelImport();

            error = false;
            try
            {
                panelImport.BootVersion = skPanel.BootVersion;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerAddress = skPanel.CustomerAddress;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerCity = skPanel.CustomerCity;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerContact = skPanel.CustomerContact;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerName = skPanel.CustomerName;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerPhone = skPanel.CustomerPhone;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerState = skPanel.CustomerState;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerZip = skPanel.CustomerZip;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.FirmwareDate = skPanel.FirmwareDate;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.FirmwareVersion = skPanel.FirmwareVersion;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.GatewayCount = skPanel.GatewayCount;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.HostName = skPanel.Hostname;
            }
            catch
            {
                error = true;
            }
            try
            {
                // A null IP address leaves IPAddress at its default; otherwise the address's text
                // form is stored.
                if(skPanel.IpAddress != null)
                    panelImport.IPAddress = skPanel.IpAddress.ToString();
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.Model = skPanel.Model;
            }
            catch
            {
                error = true;
            }

            try
            {
                panelImport.ModelName = skPanel.ModelName;
            }
            catch
            {
                error = true;
            }

            try
            {
                panelImport.Name = skPanel.Name;
            }
            catch
            {
                panelImport.Name = "Panel";
            }

            try
            {
                panelImport.PanelID = skPanel.PanelID;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.SerialNumber = skPanel.SerialNumber;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.Version = skPanel.Version;
            }
            catch
            {
                error = true;
            }

            try
            {
                panelImport.CustomerPanelPhone1 = skPanel.CustomerPanelPhone1;
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.CustomerPanelPhone2 = skPanel.CustomerPanelPhone2;
            }
            catch
            {
                error = true;
            }


            try
            {
                // Each nested section is built by a helper in one call. If a helper throws, only
                // that section stays unset and the remaining sections are still imported.
                panelImport.GeneralParamImport = GetGeneralParamImportData(skPanel);
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.DialerImport = GetDialerImportData(skPanel);
            }

            catch
            {
                error = true;
            }
            try
            {
                // GetOutputPatternImportsData reads pattern indexes 0 to 3; if reading any of them
                // throws, OutputPatternImports stays unset.
                panelImport.OutputPatternImports = GetOutputPatternImportsData(skPanel);
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.ZoneImports = GetZoneImportsData(skPanel);
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.GroupImports = GetGroupImportsData(skPanel);
            }
            catch
            {
                error = true;
            }
            try
            {
                panelImport.TemplateImports = GetTemplateImportsData(skPanel);
            }
            catch
            {
                error = true;
            }
            
            return panelImport;
        }
        /// <summary>
        /// Copies each template's ID and name, and flattens its groups into a list of their Value
        /// in collection order.
        /// </summary>
        private static IList<TemplateImport> GetTemplateImportsData(AbstractPanel skPanel)
        {
            IList<TemplateImport> templateImports = new List<TemplateImport>();
            foreach (AbstractTemplate templete in skPanel.Templates)
            {
                IList<int> groups = new List<int>();
                for (int g = 0; g < templete.Groups.Count; g++)
                {
                    groups.Add(templete.Groups[g].Value);
                }

                var templateImport = new TemplateImport
                {
                    ID = templete.ID,
                    Name = templete.Name,
                    Groups = groups
                };
                templateImports.Add(templateImport);
            }
            return templateImports;
        }

        private static IList<GroupImport> GetGroupImportsData(AbstractPanel skPanel)
        {
            IList<GroupImport> groupImports = new List<GroupImport>();
            // One GroupImport per panel group, keeping ID, name and both voice settings.
            foreach (AbstractGroup group in skPanel.Groups)
            {
                var groupImport = new GroupImport
                {
                    ID = group.ID,
                    Name = group.Name,
                    VoiceSwitch = group.VoiceSwitch,
                    VoiceGroup = group.VoiceGroup
                };
                groupImports.Add(groupImport);
            }
            return groupImports;
        }

        private static IList<ZoneImport> GetZoneImportsData(AbstractPanel skPanel)
        {
            IList<ZoneImport> zoneImports = new List<ZoneImport>();
            // One ZoneImport per panel zone, keeping its detection, heat-sensitivity, cadence and
            // local settings.
            foreach (AbstractZone zone in skPanel.Zones)
            {
                var zoneImport = new ZoneImport
                {
                    ID = zone.ID,
                    Name = zone.Name,
                    DetChar = zone.DetChar,
                    HeatSens = zone.HeatSens,
                    Cadence = zone.Cadence,
                    COCadence = zone.COCadence,
                    Local = zone.Local
                };
                zoneImports.Add(zoneImport);
            }
            return zoneImports;
        }

        /// <summary>
        /// Each profile is cast to UserProfile. A profile of any other AbstractUserProfile subtype
        /// throws InvalidCastException, which reaches the catch in ImportInternal and switches to
        /// the fallback parser.
        /// </summary>
        private static IList<UserProfileImport> GetUserProfileImportsData(UserProfileCollection userProfileCollection)
        {
            IList<UserProfileImport> userProfileImports = new List<UserProfileImport>();
            foreach (AbstractUserProfile userProfile in userProfileCollection)
            {
                var userProfileImport = GetUserProfileImport((UserProfile)userProfile);
                userProfileImports.Add(userProfileImport);
            }

            return userProfileImports;
        }
        private static UserProfileImport GetUserProfileImport(UserProfile userProfile)
        {
            return new UserProfileImport
            {
                Name = userProfile.Name,
                Code = userProfile.Code,
                SystemReset = userProfile.SystemReset,
                SystemSilence = userProfile.SystemSilence,
                EventAcknowledge = userProfile.EventAcknowledge,
                ECSControlRequest = userProfile.ECSControlRequest,
                ECSSuperUser = userProfile.ECSSuperUser,
                SystemTest = userProfile.SystemTest,
                FireDrill = userProfile.FireDrill,
                IndicatorTest = userProfile.IndicatorTest,
                WalkTestNoRpt = userProfile.WalkTestNoRpt,
                WalkTestWithRpt = userProfile.WalkTestWithRpt,
                ClearHistoryBuffer = userProfile.ClearHistoryBuffer,
                PointFunctions = userProfile.PointFunctions,
                EnablePoint = userProfile.EnablePoint,
                PointStatus = userProfile.PointStatus,
                SLCDeviceAddress = userProfile.SLCDeviceAddress,
                SLCDeviceLocator = userProfile.SLCDeviceLocator,
                SLCMultiDeviceLocator = userProfile.SLCMultiDeviceLocator,
                IOPointControl = userProfile.IOPointControl,
                EventHistory = userProfile.EventHistory,
                SetDateTime = userProfile.SetDateTime,
                SystemInfo = userProfile.SystemInfo,
                UploadDownload = userProfile.UploadDownload

            };
        }
      
        /// <summary>
        /// SLCProtocol is included here, so both import paths fill GeneralParamImport.SLCProtocol.
        /// </summary>
        private static GeneralParamImport GetGeneralParamImportData(AbstractPanel skPanel)
        {
            return new GeneralParamImport
            {
                AutoDSTEnabled = skPanel.AutoDSTEnabled,
                DstStartWeek = skPanel.DstStartWeek,
                DstStartMonth = skPanel.DstStartMonth,
                DstEndWeek = skPanel.DstEndWeek,
                DstEndMonth = skPanel.DstEndMonth,
                DisplayClockFormat = skPanel.DisplayClockFormat,
                AltZnAuxName1 = skPanel.AltZnAuxName1,
                AltZnAuxName2 = skPanel.AltZnAuxName2,
                WaterFlowDelaySeconds = skPanel.WaterFlowDelaySeconds,
                LowACDelayHours = skPanel.LowACDelayHours,
                PrealarmSeconds = skPanel.PrealarmSeconds,
                AutoDisplayOldestEvent = skPanel.AutoDisplayOldestEvent,
                SyncStrobesWhenSilenced = skPanel.SyncStrobesWhenSilenced,
                ClockSource = skPanel.ClockSource,
                CustomBanner1 = skPanel.CustomBanner1,
                CustomBanner2 = skPanel.CustomBanner2,
                SLCProtocol = skPanel.SLCProtocol
            };
        }

        private static DialerImport GetDialerImportData(AbstractPanel skPanel)
        {
            PhoneLineImport phoneLine1Import = null;
            PhoneLineImport phoneLine2Import = null;

            // Phone lines are imported only when at least two exist. With zero or one line, both
            // imports stay null; lines after the second are ignored.
            if (skPanel.PhoneLines.Count >= 2) // [DE10500]
            {
                var skPanelPhoneLine1 = skPanel.PhoneLines[0];
                // A null entry at either index leaves only that line's import null.
                if (skPanelPhoneLine1 != null)
                {
                    phoneLine1Import = new PhoneLineImport
                    {
                        Name = skPanelPhoneLine1.Name,
                        Prefix = skPanelPhoneLine1.Prefix,
                        Rings = skPanelPhoneLine1.Rings,
                        AnsweringMachineBypass = skPanelPhoneLine1.AnsweringMachineBypass,
                        EnableLineMonitor = skPanelPhoneLine1.EnableLineMonitor,
                        DialType = skPanelPhoneLine1.DialType,
                        DialFormat = skPanelPhoneLine1.DialFormat,
                        Disabled = skPanelPhoneLine1.Disabled,
                        DisableDialToneMonitor = skPanelPhoneLine1.DisableDialToneMonitor

                    };
                }

                var skPanelPhoneLine2 = skPanel.PhoneLines[1];
                if (skPanelPhoneLine2 != null)
                {
                    phoneLine2Import = new PhoneLineImport
                    {
                        Name = skPanelPhoneLine2.Name,
                        Prefix = skPanelPhoneLine2.Prefix,
                        Rings = skPanelPhoneLine2.Rings,
                        AnsweringMachineBypass = skPanelPhoneLine2.AnsweringMachineBypass,
                        EnableLineMonitor = skPanelPhoneLine2.EnableLineMonitor,
                        DialType = skPanelPhoneLine2.DialType,
                        DialFormat = skPanelPhoneLine2.DialFormat,
                        Disabled = skPanelPhoneLine2.Disabled,
                        DisableDialToneMonitor = skPanelPhoneLine2.DisableDialToneMonitor
                    };
                }
            }

            // The panel-level ReportEventsBy value is passed in so that it can be stamped onto
            // every account.
            IList<ReportingAccountImport> reportingAccountImports = GetReportingAccountImports(skPanel.ReportingAccounts, skPanel.ReportEventsBy);

            return new DialerImport
            {
                PhoneLine1Import = phoneLine1Import,
                PhoneLine2Import = phoneLine2Import,
                ReportingAccountImports = reportingAccountImports,
                AutoTestReportTime = skPanel.AutoTestReportTime,
                AutoTestInterval = skPanel.AutoTestInterval
            };
        }

        private static IList<ReportingAccountImport> GetReportingAccountImports(ReportingAccountCollection reportingAccounts, int reportEventsBy)
        {
            IList<ReportingAccountImport> reportingAccountImports = new List<ReportingAccountImport>();
            // An empty collection yields an empty list, never null.
            if (reportingAccounts.Count > 0)
            {
                foreach (var skReportingAccount in reportingAccounts)
                {
                    // Null accounts are skipped. For example, accounts [A, null, B] give two
                    // imports, both carrying the panel's ReportEventsBy.
                    if (skReportingAccount != null)
                    {
                        var reportingAccountImport = new ReportingAccountImport
                        {
                            AccountNumber = skReportingAccount.AccountNumber,
                            Format = skReportingAccount.Format,
                            PhoneNumber = skReportingAccount.PhoneNumber,
                            ReportAlarms = skReportingAccount.ReportAlarms,
                            ReportTroubles = skReportingAccount.ReportTroubles,
                            ReportEventsBy = reportEventsBy,
                        };
                        reportingAccountImports.Add(reportingAccountImport);
                    }
                }

            }
            return reportingAccountImports;
        }
        /// <summary>
        /// Exactly four patterns are read at fixed indexes 0 to 3; any beyond the fourth are not
        /// imported.
        /// </summary>
        private static OutputPatternImports GetOutputPatternImportsData(AbstractPanel skPanel)
        {
            return new OutputPatternImports
            {
                OutputPattern1Import = GetOutputPatternImport(skPanel.OutputPatterns[0]),
                OutputPattern2Import = GetOutputPatternImport(skPanel.OutputPatterns[1]),
                OutputPattern3Import = GetOutputPatternImport(skPanel.OutputPatterns[2]),
                OutputPattern4Import = GetOutputPatternImport(skPanel.OutputPatterns[3])
            };
        }
        private static OutputPatternImport GetOutputPatternImport(OutputPattern outputPattern)
        {
            var outputpattern_import = new OutputPatternImport();

            // Only the pattern's IncrementSeconds and each increment's Enabled flag are carried
            // over. Increments keep their source order and count.
            outputpattern_import.IncrementSeconds = outputPattern.IncrementSeconds;

            IList<OutputPatternIncrementImport> outputPatternIncrementImports = new List<OutputPatternIncrementImport>();
            foreach (OutputPatternIncrement outputPatternIncrement in outputPattern.Increments)
            {
                var outputPatternIncrementImport = new OutputPatternIncrementImport();
                outputPatternIncrementImport.Enabled = outputPatternIncrement.Enabled;

                outputPatternIncrementImports.Add(outputPatternIncrementImport);
            }

            outputpattern_import.Increments = outputPatternIncrementImports;

            return outputpattern_import;
        }

        /// <summary>
        /// The get imported point.
        /// </summary>
        /// <param name="skPoint">
        /// The sk point.
        /// </param>
        /// <returns>
        /// The <see cref="PointImport"/>.
        /// </returns>
        private static PointImport GetImportedPoint(AbstractPoint skPoint)
        {
            // The source ID becomes PointID. The import model spells "Accessory" as "Accessary",
            // so those two pairs map across the differing names.
            return new PointImport
            {
                AccessaryCharacteristic = skPoint.AccessoryCharacteristic,
                AddressablePoint = skPoint.AddressablePoint,
                AccessaryType = skPoint.AccessoryType,
                Group = skPoint.Group,
                Module = skPoint.Module,
                Name = skPoint.Name,
                PointFunction = skPoint.PointFunction,
                PointID = skPoint.ID,
                PointType = skPoint.PointType,
                Zone = skPoint.Zone,
                Latching = skPoint.Latching,
                Silencing = skPoint.Silencing,
                Supervised = skPoint.Supervised
            };
        }

        /// <summary>
        /// The get imported module.
        /// </summary>
        /// <param name="module">
        /// The module.
        /// </param>
        /// <returns>
        /// The <see cref="ModuleImport"/>.
        /// </returns>
        private static ModuleImport GetImportedModule(AbstractModule module)
        {
            // Three source names differ from their targets: IsParallelPortSupervised to
            // SuperviseParallelPort, SWiringStyle to WiringStyle, and VIPCE4Installed to
            // VIPCEInstalled. The three ECS priority levels are filled only on this path.
            return new ModuleImport
            {
                ModuleID = module.ModuleID,
                Name = module.Name,
                Type = module.Type,
                IsInternal = module.IsInternal,
                BaseName = module.BaseName,
                RulesetName = module.RulesetName,
                LstModuleTypes = module.LstModuleTypes,
                AssociatedKeypad = module.AssociatedKeypad,
                AuxInputGain = module.AuxInputGain,
                MessageGain = module.MessageGain,
                ToneGain = module.ToneGain,
                MicrophoneGain = module.MicrophoneGain,
                MicrophoneType = module.MicrophoneType,
                BaudRate = module.BaudRate,
                StopBits = module.StopBits,
                DataBits = module.DataBits,
                SuperviseParallelPort = module.IsParallelPortSupervised,
                Parity = module.Parity,
                PortType = module.PortType,
                OutputVoltage = module.OutputVoltage,
                WiringStyle = module.SWiringStyle,
                VIPCEInstalled = module.VIPCE4Installed,
                VIPSW16Installed = module.VIPSW16Installed,
                ExtendedFeatures = module.ExtendedFeatures,
                i7800Varient = module.i7800Varient,
                amp2BacksUpAmp1 = module.amp2BacksUpAmp1,
                backupDaughtercardInstalled = module.backupDaughtercardInstalled,
                IsExtendedFeatureSupported = module.IsExtendedFeatureSupported,
                ECSPriority_Low = module.ECSPriority_Low,
                ECSPriority_Normal = module.ECSPriority_Normal,
                ECSPriority_High = module.ECSPriority_High
            };
        }
        #endregion
    }
}
