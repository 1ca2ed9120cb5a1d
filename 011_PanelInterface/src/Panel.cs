/*
 * Wraps one DsConfig data set, OLDDSCONFIG, that holds a panel network configuration, and offers
 * queries, edits and per-model rules over it. Most lookups take two steps. The flashHeader table
 * maps a panel id (fhdrPid) and a data type (fhdrDataType) to SKId values, and those SKIds then
 * select rows in the point, group, zone, deviceHeader, SystemData and other tables. Many members
 * forward straight to DsConfig, while the per-model switches here set limits, visible point
 * ranges, banners and default devices. Limits reach the data library only through the static
 * DeviceConstants, so UpdateDeviceConstants must run before AddGroup or AddDevice calls that
 * depend on them. Edits are mostly followed by AcceptChanges, which sets row states back to
 * Unchanged.
 */
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Utility;
using BrasaNo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using static BrasaNo.DsConfig;

namespace PanelInterface
{
    /// <summary>
    /// Each instance owns its own data set. The static members, DeviceConstants and the default
    /// computer values, are shared by all instances. UpdatePanel also rewrites the process-wide
    /// clsBrand settings, so choosing a panel model affects code outside this object.
    /// </summary>
    public class Panel
    {
        public static string panelTypeversion;
        private string _numberdescriptionColumnName;
        /// <summary>
        /// Table and column names used in the DataTable filters. The two fhdr constants are used as
        /// column names despite their suffix. DataSet table lookups ignore case when only one table
        /// matches, so both "point" and _pointTableName reach the same table.
        /// </summary>
        private const string _networkmemberTableName = "NetworkMember";
        private const string _panelIdcolumnName = "panelId";
        private const string _sitenumberColumnName = "siteNumber";
        private const string _panelTypecolumnName = "panelType";
        private const string _pointTableName = "Point";
        private const string _skIdColumnName = "SKId";
        private const string _numberColumnName = "number";
        private const string _groupTableName = "Group";
        private const string _visiblecolumnName = "visible";
        private const string _nightsensitivityColumnname = "nightSensitivity";
        private const string _systemDataTableName = "SystemData";
        private const string _customerBannerColName = "customBanner";
        private const string _flashHeaderTableName = "flashHeader";
        private const string _fhdrDataTypeTableName = "fhdrDataType";
        private const string _fhdrPidTableName = "fhdrPid";
        private const string _zoneTableName = "Zone";
        private const string _heatSensitivitycolumnName = "heatSensitivity";
        private const string _networkcomputerTableName = "NetworkComputer";
        private const string _modelnumberColumnName = "modelNumber";
        /// <summary>
        /// Model-number texts that UpdatePanel writes into NetworkComputer.modelNumber. Three of
        /// them share the value "2100", so that column alone cannot tell those panel families
        /// apart.
        /// </summary>
        private const string _pelratecModelnumber = "ST700";
        private const string _sylefenModelnumber = "UM600";
        private const string _IFPmodelnumber = "2100";
        private const string _TRIGAmodelnumber = "2100";
        private const string _FIKEmodelnumber = "2100";
        private const string _GWFmodelnumber = "G7075";
        private const string _SEDmodelNumber = "6820";
        private const int ReceiverStructAdjust = -1;

        # region PublicMembers

        /// <summary>
        /// Pushes per-model point and group limits into the data library. Several methods call
        /// this before adding groups or devices, so the library sees the limits of the panel
        /// being edited.
        /// </summary>
        public static void UpdateDeviceConstants(ref clsSharedProp.SPointsGroupsInfo spointgroupinfo)
        {
            DeviceConstants = spointgroupinfo;
        }

        /// <summary>
        /// The limits last pushed by UpdateDeviceConstants, shared by every instance.
        /// </summary>
        public static clsSharedProp.SPointsGroupsInfo DeviceConstants { get; private set; }

        /// <summary>
        /// Public static and writable, so a value set anywhere applies to every Panel in the
        /// process.
        /// </summary>
        public static string DefaultComputerAccount = "123456";
        public static string DefaultComputerCode = "0";

        /// <summary>
        /// Comma-separated list, returned unchanged by GetSupportedVersions. It is readonly, unlike
        /// the two defaults above it.
        /// </summary>
        public static readonly string SupportedFirmwareVersions = "6.0,6.1,6.2,6.3,6.4,6.5,7.0,7.1";

        /// <summary>
        /// Small value holder for one NetworkMember row. CurrentPanelsLoadedList builds these, and
        /// callers pass lists of them back into AddGroup and the selection lookups. The
        /// constructor's defaults (id 0, type none, empty text, brand none) mark an entry that has
        /// not been filled.
        /// </summary>
        public class PanelSelection
        {
            private String StrPanelType_internal;

            public PanelType PanelType { get; set; }
            public int PanelID { get; set; }
            public String StrPanelType
            {
                get { return StrPanelType_internal; }
                set { StrPanelType_internal = value; }
            }
            public clsSharedProp.eSKSSBrands Brand { get; set; }

            public PanelSelection()
            {
                PanelID = 0;
                PanelType = PanelType.none;
                StrPanelType = string.Empty;
                Brand = clsSharedProp.eSKSSBrands.none;
            }
        }

        /// <summary>
        /// Rebuilt on every read from the NetworkMember rows. Changes to the returned list never
        /// reach the data set, and each read scans the table again. The panelType column must hold
        /// text that converts to an integer, or the conversion throws.
        /// </summary>
        public List<PanelSelection> CurrentPanelsLoadedList
        {
            get
            {
                List<PanelSelection> lstPanels = new List<PanelSelection>();
                foreach (System.Data.DataRow drPanel in this.OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows)
                {
                    PanelType paneltype = (PanelType)Convert.ToInt32(drPanel[Panel._panelTypecolumnName].ToString());
                    // Both "ESD" and "SED" are removed wherever they occur in the description,
                    // including in the middle of the text, before it is shown as StrPanelType.
                    string paneltypestring = Panel.GetEnumDescription(paneltype).Replace("ESD","").Replace("SED","");
                    lstPanels.Add(new PanelSelection()
                    {
                        Brand = GetBrandFromType(paneltype),
                        PanelID = Convert.ToInt32(drPanel[Panel._panelIdcolumnName].ToString()),
                        PanelType = paneltype,
                        StrPanelType = paneltypestring
                    });
                }
                return lstPanels;
            }
        }
        /// <summary>
        /// Read only by UpdatePanel. When it is false, ECS6808EPS and ESD6820EPS get a six-repeater
        /// instead of the four-repeater used for the other small models. It starts as true.
        /// </summary>
        public bool IsSmallDisplay = true;
        /// <summary>
        /// The one data set every member reads and writes. It is public, so outside code can change
        /// tables without going through these methods.
        /// </summary>
        public DsConfig OLDDSCONFIG = new DsConfig();

        public Panel()
        {
            // Makes sure the tables exist before any member runs a Select on them.
            CreateEmptyTables();
        }

        /// <summary>
        /// Tests the type's integer value against each brand enum in turn, and the first enum that
        /// defines that number wins. If two brand enums shared a number, the order of these checks
        /// would decide the brand. A number that none of them defines gives none.
        /// </summary>
        public clsSharedProp.eSKSSBrands GetBrandFromType(PanelType type)
        {
            if (Enum.IsDefined(typeof(clsSharedProp.eSED), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_SED;
            }
            else if (Enum.IsDefined(typeof(clsSharedProp.eESD), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_SK;
            }
            else if (Enum.IsDefined(typeof(clsSharedProp.eEVLAREN), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_EVLAREN;
            }
            else if (Enum.IsDefined(typeof(clsSharedProp.eEVRIREX), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_EVRIREX;
            }
            else if (Enum.IsDefined(typeof(clsSharedProp.eSylefen), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_Sylefen;
            }
            else if (Enum.IsDefined(typeof(clsSharedProp.ePelratec), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_Pelratec;
            }
            else if (Enum.IsDefined(typeof(clsSharedProp.eDALLAVIA), (int)type))
            {
                return clsSharedProp.eSKSSBrands.SKSS_DALLAVIA;
            }

            return clsSharedProp.eSKSSBrands.none;
        }
        public static string GetEnumDescription(Enum value)
        {
            // The value must be a named member, because its field is looked up by that name. The
            // first Description attribute found supplies the text.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            else
            {
                if (value is PanelType)
                {
                    // Used when a PanelType member has no Description. The same number is parsed
                    // into clsSharedProp.PanelType and that member is described instead, falling
                    // back to its name.
                    return GetEnumDescription((clsSharedProp.PanelType)Enum.Parse(typeof(clsSharedProp.PanelType), (Convert.ToInt32(value)).ToString()));
                }
                else
                {
                    return value.ToString();
                }
            }
        }

        public void ClearFlashHeader()
        {
            // Removes every header row. All SKId lookups start from this table, so afterwards they
            // find nothing until headers are read again.
            OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Rows.Clear();
        }
        # endregion PublicMembers

        public Panel(string s)
        {
            // Builds the tables first, then loads the given flash text into them as panel 1.
            CreateEmptyTables();
            ReadFlash(s, 1);
        }

        /// <summary>
        /// Refills this panel's own data set with a deep copy of the other panel's, so whoever holds
        /// it (a window's entry in the UI) sees the update. A panel updated from itself (a dialog that
        /// edited it directly) keeps its data as it is, and the lists bound to it keep their rows.
        /// Later edits to either object do not affect the other.
        /// </summary>
        public void Update(Panel p)
        {
            if (p == this)
                return;
            OLDDSCONFIG.Clear();
            OLDDSCONFIG.Merge(p.OLDDSCONFIG);
        }

        /// <summary>
        /// Maps each model to the dongle state that licenses it. The three plain IFP models share
        /// SK_DONGLE, each DALLAVIA model has its own state, and the four SED-family models share
        /// eESD_DONGLE. Unlisted models and none give ENUM_DongleState.none.
        /// </summary>
        public static clsBrand.ENUM_DongleState GetBrandType(PanelType panelType)
        {
            clsBrand.ENUM_DongleState brandType = clsBrand.ENUM_DongleState.none;

            switch (panelType)
            {
                case PanelType.IFP2100E:
                case PanelType.IFP300:
                case PanelType.IFP75E:
                    brandType = clsBrand.ENUM_DongleState.SK_DONGLE;
                    break;
                
                case PanelType.IFP2100E_DALLAVIA:
                    brandType = clsBrand.ENUM_DongleState.IFP2100E_DALLAVIA;
                    break;
                case PanelType.IFP300_DALLAVIA:
                    brandType = clsBrand.ENUM_DongleState.IFP300_DALLAVIA;
                    break;
                case PanelType.IFP75E_DALLAVIA:
                    brandType = clsBrand.ENUM_DongleState.IFP75E_DALLAVIA;
                    break;
                case PanelType.EVLAREN_ECP_75:
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.EVLAREN_ECP_300:
                    brandType = clsBrand.ENUM_DongleState.Evlaren_DONGLE;
                    break;

                case PanelType.EVRIREX7075E:
                    brandType = clsBrand.ENUM_DongleState.EVRIREX7075E;
                    break;
                case PanelType.sylefen2100E:
                case PanelType.sylefen600:
                    brandType = clsBrand.ENUM_DongleState.Sylefen_Dongle;
                    break;
                case PanelType.SCSS700:
                    brandType = clsBrand.ENUM_DongleState.Pelratec_Dongle;
                    break;
                case PanelType.ECS6700EPS:
                case PanelType.ECS6808EPS:
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    brandType = clsBrand.ENUM_DongleState.eESD_DONGLE;
                    break;
            }
            return brandType;
        } 
        /// <summary>
        /// Chooses the localized banner text for the model and stores it as customBanner on the
        /// panel's SystemData row, which it reaches through the SystemDataType flash header.
        /// Unlisted models leave bannerString empty, and then nothing is touched.
        /// </summary>
        private void UpdateBannerType(int panelId, PanelType panelType)
        {
            string bannerString = string.Empty;
            switch (panelType)
            {
                case PanelType.IFP2100E:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_IFP2100);
                    break;
                case PanelType.IFP2100E_DALLAVIA:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_DALLAVIA2100);
                    break;

                case PanelType.IFP300:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_IFP300);
                    break;
                case PanelType.IFP300_DALLAVIA:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_DALLAVIA300);
                    break;

                case PanelType.IFP75E:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_IFP75);
                    break;
                case PanelType.IFP75E_DALLAVIA:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_DALLAVIA75);
                    break;

                case PanelType.EVLAREN_ECP_75:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_EVLAREN75);
                    break;
                case PanelType.EVLAREN_ECP_2100E:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_EVLAREN2100);
                    break;
                case PanelType.EVLAREN_ECP_300:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_EVLAREN300);
                    break;
                
                case PanelType.EVRIREX7075E:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_EVRIREX7075);
                    break;

                case PanelType.ECS6700EPS:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_6700);
                    break;
                case PanelType.ECS6808EPS:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_6808);
                    break;

                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_6820);
                    break;
                case PanelType.sylefen2100E:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_SYLEFEN_2100);
                    break;
                case PanelType.sylefen600:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_SYLEFEN_600);
                    break;
                case PanelType.SCSS700:
                    bannerString = clsLang.strGetValue(clsLang.BANNER_PELRATEC_700);
                    break;
            }

            if (bannerString != string.Empty)
            {
                // The panel id is quoted and the data type is not. For panel 3 the filter reads
                // [fhdrPid] = '3' AND [fhdrDataType] = N, where N is the numeric SystemDataType
                // value.
                string filter = "[fhdrPid] = '" + panelId.ToString() + "' AND [fhdrDataType] = " + Convert.ToUInt16(Enums.flashDataType.SystemDataType).ToString();
                var result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (result.Length > 0)
                {
                    int skid = Convert.ToInt32(result[0]["SKId"]);
                    filter = "[SKId] = " + skid.ToString();
                    result = OLDDSCONFIG.Tables["SystemData"].Select(filter);
                    if (result.Length > 0)
                    {
                        result[0]["customBanner"] = bannerString;
                    }
                }
                // Runs whenever a banner was chosen, whether or not a row matched, so any other
                // pending edits in SystemData are committed too.
                OLDDSCONFIG.Tables["SystemData"].AcceptChanges();
            }
        }
        /// <summary>
        /// Rewrites one column of a display table in place. When a SED-family panel is loaded,
        /// every "ECS" in the cell text becomes "EVS", so "ECS Events" becomes "EVS Events".
        /// Without such a panel, or with a null or empty table, nothing changes. Errors are logged
        /// and swallowed.
        /// </summary>
        public void UpdateECSToEVS(DataTable dt, int colIndex)
        {
            try
            {
	            if(dt != null && dt.Rows.Count>0 && IsSEDPanelPresentInSystem()){
                    foreach (DataRow dr in dt.Rows){
			            if(dr[colIndex].ToString().Contains("ECS")){			
            			    dr[colIndex] = dr[colIndex].ToString().Replace("ECS", "EVS");
        			    }
		            }
	            }			
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// if sed panel is present in system 
        /// </summary>
        /// <returns>true if present, otherwise false</returns>
        public bool IsSEDPanelPresentInSystem()
        {
            // Only site numbers 0 to 31 are scanned. GetPanelType scans NetworkMember on each
            // call, and the test below may call it up to four times for the same panel.
            for (int iSiteID = 0; iSiteID < 32; iSiteID++)
            {
                int[] arrSelectedSite = GetPanelsInSite(iSiteID);

                if (arrSelectedSite.Length > 0)
                {
                    foreach (int panelID in arrSelectedSite)
                    {
                        // The SED family here is ECS6700EPS, ECS6808EPS, ESD6820EVS and
                        // ESD6820EPS, the same four models that SEDPanels and AddMapping use.
                        if (GetPanelType(panelID) == PanelType.ECS6700EPS ||
                            GetPanelType(panelID) == PanelType.ECS6808EPS ||
                            GetPanelType(panelID) == PanelType.ESD6820EVS ||
                            GetPanelType(panelID) == PanelType.ESD6820EPS)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// if evlaren panel is present in system 
        /// </summary>
        /// <returns>true if present, otherwise false</returns>
        public bool IsEvlarenPanelPresentInSystem()
        {
            // Same 0 to 31 site scan as above; returns on the first Evlaren model found.
            for (int iSiteID = 0; iSiteID < 32; iSiteID++)
            {
                int[] arrSelectedSite = GetPanelsInSite(iSiteID);

                if (arrSelectedSite.Length > 0)
                {
                    foreach (int panelID in arrSelectedSite)
                    {
                        PanelType pType = GetPanelType(panelID);
                        if ( pType == PanelType.EVLAREN_ECP_2100E || pType == PanelType.EVLAREN_ECP_75 || pType == PanelType.EVLAREN_ECP_300)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// if both sed and esd panel is present in system 
        /// </summary>
        /// <returns>true if both are present, otherwise false</returns>
        public bool IsSEDandESDPanelPresentInSystem()
        {
            // Any panel outside the four SED models sets bIsESD, including one whose type reads as
            // none. The method returns as soon as both flags are set, and otherwise returns false
            // after all 32 sites.
            bool bIsSED = false;
            bool bIsESD = false;
            for (int iSiteID = 0; iSiteID < 32; iSiteID++)
            {
                int[] arrSelectedSite = GetPanelsInSite(iSiteID);
                if (arrSelectedSite.Length > 0)
                {
                    foreach (int panelID in arrSelectedSite)
                    {
                        if (GetPanelType(panelID) == PanelType.ECS6700EPS ||
                            GetPanelType(panelID) == PanelType.ECS6808EPS ||
                            GetPanelType(panelID) == PanelType.ESD6820EVS ||
                            GetPanelType(panelID) == PanelType.ESD6820EPS)
                        {
                            bIsSED = true;
                        }
                        else
                        {
                            bIsESD = true;
                        }

                        if (bIsSED && bIsESD)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// if sed panel is present in system using the List panels </summary>
        /// <returns>true if present, otherwise false</returns>
        public bool IsSEDPanelPresent(List<PanelSelection> panelSelections)
        {
            // Checks a caller's list instead of the data set. An empty list gives false.
            return panelSelections.Any(panel => panel.PanelType == PanelType.ECS6700EPS ||
                panel.PanelType == PanelType.ECS6808EPS ||
                panel.PanelType == PanelType.ESD6820EVS ||
                panel.PanelType == PanelType.ESD6820EPS);
        }
        private void CreateEmptyTables()
        {
            // The data library's DsConfig() builds its tables itself; a second build would clash.
            if (!OLDDSCONFIG.Tables.Contains(Panel._flashHeaderTableName))
            {
                OLDDSCONFIG.CreateEmptyTables();
            }
            // Runs on every construction, also when DsConfig already built the tables itself.
            OLDDSCONFIG.CreateCurrentVersionColumns();
        }

        internal void CreateFlashHeaderTable()
        {

        }
        /// <summary>
        /// Each Create*Table helper hands this panel to a builder from the Tables namespace, which
        /// adds its table to this panel's data set.
        /// </summary>
        internal void CreateDeviceTable()
        {
            PanelInterface.Tables.Device deviceTable = new Tables.Device();
            deviceTable.CreateTable(this);
        }
        internal void CreateCadenceTable()
        {
            PanelInterface.Tables.CustomCadence cadenceTable = new Tables.CustomCadence();
            cadenceTable.CreateTable(this);
        }
        internal void CreateCommExpTable()
        {
            PanelInterface.Tables.CommExpander commexpTable = new Tables.CommExpander();
            commexpTable.CreateTable(this);
        }
        /// <summary>
        /// Returns the SKId of the first header for the panel and flash data type, or -1 when there
        /// is none. Both values are quoted in the filter; panel 2 with type 5 gives fhdrPid = '2'
        /// AND fhdrDataType = '5'.
        /// </summary>
        internal int FindPanelSKID(int panelID, int flashID)
        {
            int returnValue = -1;
            System.Data.DataTable dtFlashHeader = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName];
            System.Data.DataRow[] drSelectedRows;
            System.Text.StringBuilder select = new System.Text.StringBuilder();
            select.Length = 0;
            select.AppendFormat("{0} = '{1}' AND {2} = '{3}'", PanelInterface.Panel._fhdrPidTableName, panelID, PanelInterface.Panel._fhdrDataTypeTableName, flashID);
            drSelectedRows = dtFlashHeader.Select(select.ToString());
            if (drSelectedRows.Length > 0)
            {
                returnValue = Convert.ToInt32(drSelectedRows[0][PanelInterface.Panel._skIdColumnName]);
            }
            return returnValue;
        }
        /// <summary>
        /// Members whose body is a single OLDDSCONFIG call, here and further down, pass straight
        /// through to the DsConfig method of the same name, so their rules live there. Several of
        /// them cast PanelType to int on the way.
        /// </summary>
        public int AddMappingTemplate(DataTable tblMappingTemplate)
        {
            return OLDDSCONFIG.AddMappingTemplate(tblMappingTemplate);
        }
        public bool IsWenlockDevicesExist()
        {
            return OLDDSCONFIG.IsWenlockDevicesExist();
        }
        public bool IsTroubleMonExist()
        {
            return OLDDSCONFIG.IsTroubleMonExist();
        }
        public bool IsPointTypeAndFunctionAllowed(int iSKId, int PointNumber, int PointType, int PointFunction, int paneltype)
        {
            return OLDDSCONFIG.IsPointTypeAndFunctionAllowed(iSKId, PointNumber, PointType, PointFunction, paneltype);
        }
        public bool DoesPointSupportDuctAccessories(int function)
        {
            return OLDDSCONFIG.DoesPointSupportDuctAccessories(function);
        }
        public bool DoesPointSupportLatching(int function)
        {
            return OLDDSCONFIG.DoesPointSupportLatching(function);
        }
        public bool DoesPointSupportNonDuctAccessories(int function)
        {
            return OLDDSCONFIG.DoesPointSupportNonDuctAccessories(function);
        }
        public bool PointIsLatching(int pointFunction)
        {
            return OLDDSCONFIG.PointIsLatching(pointFunction);
        }
        public bool PointIsNonLatching(int pointFunction)
        {
            return OLDDSCONFIG.PointIsNonLatching(pointFunction);
        }
        public bool PointCanBeLatchingOrNonLatching(int pointFunction)
        {
            return OLDDSCONFIG.PointCanBeLatchingOrNonLatching(pointFunction);
        }
        public int GetNumberOfPanelsInSite(int siteNumber)
        {
            return OLDDSCONFIG.GetNumberOfPanelsInSite(siteNumber);
        }


        /// <summary>
        /// Returns DsConfig's result. The string overload below discards it.
        /// </summary>
        public bool ReadFlash(Stream strm, int PanelId)
        {
            return OLDDSCONFIG.ReadFlash(strm, PanelId);
        }

        public void ReadFlash(string s, int PanelId)
        {   
            OLDDSCONFIG.ReadFlash(s, PanelId);

        }


        
        public int FindZoneSKID(int panelId)
        {
            return OLDDSCONFIG.FindZoneSKID(panelId);
        }
        public int FindGroupSKID(int panelId)
        {
            return OLDDSCONFIG.FindGroupSKID(panelId);
        }
        public int AddZone(int panelId, int start, int count, int maxZones, int panelType)
        {
            return OLDDSCONFIG.AddZone(panelId, start, count, maxZones, panelType);
        }
        public int DeleteZone(int panelId, int zoneID)
        {
            return OLDDSCONFIG.DeleteZone(panelId, zoneID);
        }
        public bool ZoneIsReferencedByPoint(int panelId, int zoneID)
        {
            return OLDDSCONFIG.ZoneIsReferencedByPoint(panelId, zoneID);
        }
        public void CreateReleasingZoneDefaults(int panelId, int zoneID, PanelType panelType, int skid)
        {
            OLDDSCONFIG.CreateReleasingZoneDefaults(panelId, zoneID, (int)panelType, skid);
        }
        public int FindDeviceSKID(int panelId, int deviceId)
        {
            return OLDDSCONFIG.FindDeviceSKID(panelId, deviceId);
        }
        /// <summary>
        /// Sets only the three group limits for the panel's model, taken from the caller's list:
        /// general alarm group, general supervisory group and visible-group count. It pushes them
        /// and then adds the groups. The whole limits value is replaced, so fields such as
        /// maxdevices that UpdateMinMaxConstants had set fall back to defaults. A panel missing
        /// from the list gives none, and the three group fields stay unset.
        /// </summary>
        public int AddGroup(int panelId, int start, int count, List<PanelSelection> panels)
        {
            clsSharedProp.SPointsGroupsInfo spointsgroupinfo = new clsSharedProp.SPointsGroupsInfo();
            switch (GetCurrentSelectedPanelType(panelId, panels))
            {
                case PanelType.IFP2100E:
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.IFP2100E_DALLAVIA:
                    // In every case the supervisory group is one below the alarm group, and the
                    // visible-group count equals the alarm group, for example 999/998/999 or
                    // 125/124/125.
                    spointsgroupinfo.generalAlarmGrp = 999;
                    spointsgroupinfo.generalSupervisoryGrp = 998;
                    spointsgroupinfo.maxVisibleGroups = 999;
                    break;

                case PanelType.IFP300:
                case PanelType.EVLAREN_ECP_300:
                case PanelType.IFP300_DALLAVIA:
                    spointsgroupinfo.generalAlarmGrp = 250;
                    spointsgroupinfo.generalSupervisoryGrp = 249;
                    spointsgroupinfo.maxVisibleGroups = 250;
                    break;

                case PanelType.IFP75E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.IFP75E_DALLAVIA:
                    spointsgroupinfo.generalAlarmGrp = 125;
                    spointsgroupinfo.generalSupervisoryGrp = 124;
                    spointsgroupinfo.maxVisibleGroups = 125;
                    break;

                case PanelType.EVRIREX7075E:
                    spointsgroupinfo.generalAlarmGrp = 125;
                    spointsgroupinfo.generalSupervisoryGrp = 124;
                    spointsgroupinfo.maxVisibleGroups = 125;
                    break;

                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    spointsgroupinfo.generalAlarmGrp = 999;
                    spointsgroupinfo.generalSupervisoryGrp = 998;
                    spointsgroupinfo.maxVisibleGroups = 999;
                    break;

                case PanelType.ECS6700EPS:
                    spointsgroupinfo.generalAlarmGrp = 125;
                    spointsgroupinfo.generalSupervisoryGrp = 124;
                    spointsgroupinfo.maxVisibleGroups = 125;
                    break;

                case PanelType.ECS6808EPS:
                    spointsgroupinfo.generalAlarmGrp = 250;
                    spointsgroupinfo.generalSupervisoryGrp = 249;
                    spointsgroupinfo.maxVisibleGroups = 250;
                    break;

                case PanelType.sylefen2100E:
                    spointsgroupinfo.generalAlarmGrp = 999;
                    spointsgroupinfo.generalSupervisoryGrp = 998;
                    spointsgroupinfo.maxVisibleGroups = 999;
                    break;

                case PanelType.sylefen600:
                    spointsgroupinfo.generalAlarmGrp = 999;
                    spointsgroupinfo.generalSupervisoryGrp = 998;
                    spointsgroupinfo.maxVisibleGroups = 999;
                    break;

                case PanelType.SCSS700:
                    spointsgroupinfo.generalAlarmGrp = 999;
                    spointsgroupinfo.generalSupervisoryGrp = 998;
                    spointsgroupinfo.maxVisibleGroups = 999;
                    break;
            }
            UpdateDeviceConstants(ref spointsgroupinfo);
            return OLDDSCONFIG.AddGroup(panelId, start, count);
        }
        public int DeleteGroup(int panelId, int groupID)
        {
            return OLDDSCONFIG.DeleteGroup(panelId, groupID);
        }
        public bool GroupIsReferencedByPoint(int panelId, int groupID)
        {
            return OLDDSCONFIG.GroupIsReferencedByPoint(panelId, groupID);
        }
        public bool IsDeviceVipPeripheral(int deviceType)
        {
            return OLDDSCONFIG.IsDeviceVipPeripheral(deviceType);
        }
        public bool IsDeviceECSPeripheral(int deviceType)
        {
            return OLDDSCONFIG.IsDeviceECSPeripheral(deviceType);
        }
        public int IsFlashTypeInstalled(int panelID, int flashType)
        {
            return OLDDSCONFIG.IsFlashTypeInstalled(panelID, flashType);
        }
        public bool IsDeviceQuantityAtMaximum(int panelID, int deviceType, int DeviceID, int paneltype)
        {
            return OLDDSCONFIG.IsDeviceQuantityAtMaximum(panelID, deviceType, DeviceID,paneltype);
        }
        public string NumberOfDevCanAdd(int panelID, int deviceType, int DeviceID, int paneltype)
        {
            return OLDDSCONFIG.NumberOfDevCanAdd(panelID, deviceType, DeviceID, paneltype);
        }
        public int DeleteDevice(int panelId, int type, int deviceId)
        {
            return OLDDSCONFIG.DeleteDevice(panelId, type, deviceId);
        }
        public bool IsDeviceInternal(int deviceID)
        {
            return OLDDSCONFIG.IsDeviceInternal(deviceID);
        }
        public string BuildPointTypeDescription(DataRow drpoint)
        {
            return OLDDSCONFIG.BuildPointTypeDescription(drpoint);
        }
        public void ChangePointIDDescription(int iSkID)
        {
            OLDDSCONFIG.ChangePointIDDescription(iSkID);
        }
        public bool CanEditAccessoryOptions(int pointFunction, int accessoryFunction)
        {
            return OLDDSCONFIG.CanEditAccessoryOptions(pointFunction, accessoryFunction);
        }
        public string BuildAccessoryOptionDescription(DataRow drPoint)
        {
            return OLDDSCONFIG.BuildAccessoryOptionDescription(drPoint);
        }

        public bool IsPointASensor(int pointNumber)            { return OLDDSCONFIG.IsPointASensor(pointNumber); }
        public bool IsPointAModule(int pointNumber)            { return OLDDSCONFIG.IsPointAModule(pointNumber); }

        public int AddReportTableEntry(int panelId)
        {
            return OLDDSCONFIG.AddReportTableEntry(panelId);
        }
        public int AddPanel(int panelId, int siteId)
        {
            return OLDDSCONFIG.AddPanel(panelId, siteId);
        }
        public int AddPanelforIfp1K(int panelId, int siteId)
        {
            return OLDDSCONFIG.AddPanelforIfp1K(panelId, siteId);
        }
        public void DeletePanel(int panelId)
        {
            OLDDSCONFIG.DeletePanel(panelId);
        }
        public void NewNetwork()
        {
            OLDDSCONFIG.NewNetwork();
        }
        public void NewNetworkforIfp1K()
        {
            OLDDSCONFIG.NewNetworkforIfp1K();
        }
        public bool AuditNetwork()
        {
            return OLDDSCONFIG.AuditNetwork();
        }

        public bool AuditPanelSiteMapping(int nMovedPanel)
        {
            return OLDDSCONFIG.AuditPanelSiteMapping(nMovedPanel);
        }
        public int FindOpgTemplateSKID(int panelId)
        {
            return OLDDSCONFIG.FindOpgTemplateSKID(panelId);
        }
        public bool IsPointUnused(int SKId, int pointNumber)
        {
            return OLDDSCONFIG.IsPointUnused(SKId, pointNumber);
        }
        public bool IsPointUnused(DataRow drPoint)
        {
            return OLDDSCONFIG.IsPointUnused(drPoint);
        }
        public bool IsPointNotification(int SKId, int pointNumber)
        {
            return OLDDSCONFIG.IsPointNotification(SKId, pointNumber);
        }
        public bool IsPointRelayType(int SKId, int pointNumber) 
        {
            return OLDDSCONFIG.IsPointRelayType(SKId,pointNumber);
        }
        public bool IsPointNotification(DataRow drPoint)
        {
            return OLDDSCONFIG.IsPointNotification(drPoint);
        }
        public bool IsPointSystemIO(int SKId, int pointNumber)
        {
            return OLDDSCONFIG.IsPointSystemIO(SKId, pointNumber);
        }
        public bool IsPointSystemIO(DataRow drPoint)
        {
            return OLDDSCONFIG.IsPointSystemIO(drPoint);
        }
        public bool IsPointInitiation(int SKId, int pointNumber)
        {
            return OLDDSCONFIG.IsPointInitiation(SKId, pointNumber);
        }
        public bool IsPointInitiation(DataRow drPoint)
        {
            return OLDDSCONFIG.IsPointInitiation(drPoint);
        }
        public bool IsPointAddressable(int SKId)
        {
            return OLDDSCONFIG.IsPointAddressable(SKId);
        }



        public bool CanAssignGroup(int SKId, int pointNumber)
        {
            return OLDDSCONFIG.CanAssignGroup(SKId, pointNumber);
        }
        public bool CanAssignZone(int SKId, int pointNumber)
        {
            return OLDDSCONFIG.CanAssignZone(SKId, pointNumber);
        }

        public bool CanAssignVoice(int pId, int groupNumber, bool bVoice)
        {
            return OLDDSCONFIG.CanAssignVoice(pId,groupNumber,bVoice);
        }
        public bool CopyDeviceProperties(int replicatedSKid, int addedSkid, int deviceType, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyDeviceProperties(replicatedSKid, addedSkid, deviceType, dsconfig_combine);
        }
        public bool CopyPCAccountProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyPCAccountProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }

        public bool CopyPhoneLineProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyPhoneLineProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopySystemDataProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopySystemDataProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyTimeScheduleProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyTimeScheduleProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyEthernetProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyEthernetProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        /// <summary>
        /// Copies the pulse duration, length and pattern0 to pattern7 of each custom cadence from
        /// replicatedPanelId in the combine set onto PanelId in this set. Both header lookups index
        /// [0] outside the try, so a panel without a CustomAudioPatternDataType header throws to
        /// the caller instead of returning false. Nothing is committed.
        /// </summary>
        public bool CopyCustomCadenceProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            //Get the datatable from both combined and sked
            System.Data.DataTable dtFlashHeaderSked = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName];
            System.Data.DataTable dtCustomCadenceSked = OLDDSCONFIG.Tables["CustomCadence"];

            System.Data.DataTable dtFlashHeaderCombine = dsconfig_combine.Tables[PanelInterface.Panel._flashHeaderTableName];
            System.Data.DataTable dtCustomCadenceCombine = dsconfig_combine.Tables["CustomCadence"];

            // Get the numbers in sorted order from combine and sked table
            string sort = "number ASC";
            System.Data.DataRow[] drSelectedRows;
            System.Text.StringBuilder select = new System.Text.StringBuilder();
            select.Length = 0;
            select.AppendFormat("{0} = '{1}' AND {2} = '{3}'", PanelInterface.Panel._fhdrPidTableName, replicatedPanelId, PanelInterface.Panel._fhdrDataTypeTableName, (int)Enums.flashDataType.CustomAudioPatternDataType);
            // Quoted filter, for example fhdrPid = '4' AND fhdrDataType = 'N', with N the numeric
            // CustomAudioPatternDataType value. The first matching header's SKId is used.
            int iskidCombine = Convert.ToInt32(dtFlashHeaderCombine.Select(select.ToString())[0][PanelInterface.Panel._skIdColumnName]);
            select.Length = 0;
            select.AppendFormat("{0} = '{1}' AND {2} = '{3}'", PanelInterface.Panel._fhdrPidTableName, PanelId, PanelInterface.Panel._fhdrDataTypeTableName, (int)Enums.flashDataType.CustomAudioPatternDataType);
            int iSkidSked = Convert.ToInt32(dtFlashHeaderSked.Select(select.ToString())[0][PanelInterface.Panel._skIdColumnName]);
            select.Length = 0;
            select.AppendFormat("{0} = '{1}'", PanelInterface.Panel._skIdColumnName, iskidCombine);
            drSelectedRows = dtCustomCadenceCombine.Select(select.ToString(), sort);
            select.Length = 0;
            select.AppendFormat("{0} = '{1}'", PanelInterface.Panel._skIdColumnName, iSkidSked);
            System.Data.DataRow[] drSelectedRowsSked = dtCustomCadenceSked.Select(select.ToString(), sort);
            // replace those custom cadence values in sked
            try
            {
                // Rows are paired by position after both sides are sorted by number, and a pair is
                // copied only when the two numbers agree. If this panel has fewer rows than the
                // source, indexing fails and the catch returns false, with earlier pairs already
                // copied. An empty target copies nothing and returns true.
                if (drSelectedRowsSked.Length > 0)
                {
                    for (int i = 0; i < drSelectedRows.Length; i++)
                    {
                        if (Convert.ToInt32(drSelectedRowsSked[i][Panel._numberColumnName]) == Convert.ToInt32(drSelectedRows[i][Panel._numberColumnName]))
                        {
                            //customAudioPatterns pulseDur
                            drSelectedRowsSked[i]["pulseDur"] = drSelectedRows[i]["pulseDur"];

                            //customAudioPatterns length
                            drSelectedRowsSked[i]["length"] = drSelectedRows[i]["length"];

                            //customAudioPatterns pattern0 through 7
                            for (int j = 0; j < 8; j++)
                            {
                                select.Length = 0;
                                select.AppendFormat("{0}{1}", "pattern", j);
                                drSelectedRowsSked[i][select.ToString()] = drSelectedRows[i][select.ToString()];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            return true;
        }
        public bool CopyKeyPadSiteProperties(int deviceSKID, int replicatedSKID, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyKeyPadSiteProperties(deviceSKID, replicatedSKID, dsconfig_combine);
        }
        public bool CopyZonesProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyZonesProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyGroupProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyGroupProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyDialerReportingProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyDialerReportingProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyDialerAssignmentProperties(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyDialerAssignmentProperties(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyTemplate(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyTemplate(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyMapCause(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyMapCause(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool CopyMapEffect(int PanelId,int replicatedPanelId)
        {
            return OLDDSCONFIG.CopyMapEffect(PanelId, replicatedPanelId);
        }
        public bool CopyMapEffectForCombine(int PanelId, int replicatedPanelId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyMapEffectForCombine(PanelId, replicatedPanelId, dsconfig_combine);
        }
        public bool BuildPointName(int panelID, int iDeviceTypeID, int iDeviceID, int rowcount, DataRow item)
        {
            return OLDDSCONFIG.BuildPointName(panelID, iDeviceTypeID, iDeviceID, rowcount, item);
        }
        public bool IsAddressablePointsInPanelMoreThanMaxSlcPoints(int panelId, PanelType panelType)
        {
            return OLDDSCONFIG.IsAddressablePointsInPanelMoreThanMaxSlcPoints(panelId, (int)panelType);
        }
        public int AddressablePointsInPanel(int panelID)
        {
            return OLDDSCONFIG.AddressablePointsInPanel(panelID);
        }
        public bool AssignPointTypeNFunctionSelections(int SKId, int PointNumber, int PointType, int PointFunction, int AccessoryFunction, bool latching, bool supervised, int ECSEvtNumber, PanelType panelType)
        {
            return OLDDSCONFIG.AssignPointTypeNFunctionSelections(SKId, PointNumber, PointType, PointFunction, AccessoryFunction, latching, supervised, ECSEvtNumber, (int)panelType);
        }
        public bool AssignPointTypeNFunctionSelectionsForCopyPaste(int SKId, int pointNumber, int pointType, int pointFunction, int accessoryFunction, bool latching,
                                                                            bool supervised, int ECSEvtNumber, int groupId, int zoneId, bool singleStat, bool multiStat, bool silenceable, PanelType panelType, bool sounderVol)
        {
            return OLDDSCONFIG.AssignPointTypeNFunctionSelectionsForCopyPaste(SKId, pointNumber, pointType, pointFunction, accessoryFunction, latching,
                supervised, ECSEvtNumber, groupId, zoneId, singleStat, multiStat, silenceable, (int)panelType , sounderVol);
        }
        public bool AssignPointZone(int SKId, int pointNumber, int zoneId)
        {
            return OLDDSCONFIG.AssignPointZone(SKId, pointNumber, zoneId);
        }
        public bool AssignPointGroup(int SKId, int pointNumber, int groupId)
        {
            return OLDDSCONFIG.AssignPointGroup(SKId, pointNumber, groupId);
        }
        public bool AssignPointAccessoryOptions(int SKId, int pointNumber, bool singleStat, bool multiStat, bool latching, bool silenceable, bool systemMappable, bool sounderVol)
        {
            return OLDDSCONFIG.AssignPointAccessoryOptions(SKId, pointNumber, singleStat, multiStat, latching, silenceable, systemMappable, sounderVol);
        }
        public int GetFlashVersion()
        {
            return OLDDSCONFIG.GetFlashVersion();
        }
        public Version ConfigurationFileVerion
        {
            get
            {
                // Parses the tool version text from DsConfig as a System.Version. Text that does
                // not parse, or any other failure, gives 0.0.
                Version vTemp = new Version();
                try
                {
                   vTemp = new Version(OLDDSCONFIG.GetToolVerion());
                }
                catch
                {
                    vTemp = new Version();
                }
                return vTemp;
            }

            set
            {
                // Writes the version's text form to the first NetworkComputer row, which must
                // exist.
                OLDDSCONFIG.Tables[Panel._networkcomputerTableName].Rows[0]["toolVersion"] = value.ToString();
            }
        }
        public void AddCauseDetails()
        {
            OLDDSCONFIG.AddCauseDetails();    
        }
        public void AddSiteMapping(int SiteID)
        {
            OLDDSCONFIG.AddSiteMapping(SiteID);
        }

        public void AddSiteECS(int siteIndexer)
        {
            OLDDSCONFIG.AddSiteECS(siteIndexer);
        }
        public void RemoveSiteECS(int siteIndexer)
        {
            OLDDSCONFIG.RemoveSiteECS(siteIndexer);
        }

        public void DeleteSiteMapping(int SiteID)
        {
            OLDDSCONFIG.DeleteSiteMapping(SiteID);
        }

        /// <summary>
        /// The limit follows the global brand in clsBrand, not the panels loaded here. For example,
        /// SED allows 17 panels and EVRIREX 1. An unlisted brand gives 0.
        /// </summary>
        public int GetMaximumPanelsAllowed()
        {
            int maxPanels = 0;
            switch (clsBrand.SKSSBrand)
            {
                case clsSharedProp.eSKSSBrands.SKSS_SK:
                    return 32;

                case clsSharedProp.eSKSSBrands.SKSS_EVLAREN:
                    return 32;

                case clsSharedProp.eSKSSBrands.SKSS_DALLAVIA:
                    return 32;

                case clsSharedProp.eSKSSBrands.SKSS_EVRIREX:
                    return 1;

                case clsSharedProp.eSKSSBrands.SKSS_SED:
                    return 17;

                case clsSharedProp.eSKSSBrands.SKSS_Sylefen:
                    return 8;

                case clsSharedProp.eSKSSBrands.SKSS_Pelratec:
                    return 8;
            }
            return maxPanels;
        }

        /// <summary>
        /// Uses the same brand-to-number table as GetMaximumPanelsAllowed, so for each brand the
        /// site limit equals the panel limit. Unlisted brands give 0.
        /// </summary>
        public int GetMaximumSitesAllowed()
        {
            int maxPanels = 0;
            switch (clsBrand.SKSSBrand)
            {
                case clsSharedProp.eSKSSBrands.SKSS_SK:
                    return 32;

                case clsSharedProp.eSKSSBrands.SKSS_EVLAREN:
                    return 32;

                case clsSharedProp.eSKSSBrands.SKSS_EVRIREX:
                    return 1;

                case clsSharedProp.eSKSSBrands.SKSS_SED:
                    return 17;

                case clsSharedProp.eSKSSBrands.SKSS_Sylefen:
                    return 8;

                case clsSharedProp.eSKSSBrands.SKSS_Pelratec:
                    return 8;

                case clsSharedProp.eSKSSBrands.SKSS_DALLAVIA:
                    return 32;
            }
            return maxPanels;
        }

        public void SetHochikiCount()
        {
            OLDDSCONFIG.SetHochikiCount();
        }
        public bool IsECSEnabledForSite(int SiteID)
        {
            return OLDDSCONFIG.IsECSEnabledForSite(SiteID);
        }
        public bool IsVIPVCMECS50WECS125WEnabledForSite(int SiteID)
        {
            return OLDDSCONFIG.IsVIPVCMECS50WECS125WEnabledForSite(SiteID);
        }
        public bool IsECSEnabled(byte nPanelId)
        {
            return OLDDSCONFIG.IsECSEnabled(nPanelId);
        }

        public bool IsSiteIdPresent(int SiteID)
        {
            return OLDDSCONFIG.IsSiteIdPresent(SiteID);
        }
        public bool IsPanelIdPresent(int PanelID)
        {
            return OLDDSCONFIG.IsPanelIdPresent(PanelID);
        }
        public int[] GetPanelsInSite(int SiteID)
        {
            return OLDDSCONFIG.GetPanelsInSite(SiteID);
        }
        public int[] GetPanelsWithNVCM()
        {
            return OLDDSCONFIG.GetPanelsWithNVCM();
        }
        public string GetPanelName(int PanelID)
        {
            return OLDDSCONFIG.GetPanelName(PanelID);
        }
        public void SetPanelName(int PanelID, string panelName)
        {
            OLDDSCONFIG.SetPanelName(PanelID, panelName);
        }
        public int[] GetSites()
        {
            return OLDDSCONFIG.GetSites();
        }
        public string GetSiteName(int SiteID)
        {
            return OLDDSCONFIG.GetSiteName(SiteID);
        }
        public int GetTotalVCMRVMBySite(int SiteID)
        {
            return OLDDSCONFIG.GetTotalVCMRVMBySite(SiteID);
        }
        public int GetTotalVCMRVM4ECSBySite(int SiteID)
        {
            return OLDDSCONFIG.GetTotalVCMRVM4ECSBySite(SiteID);
        }
        public int GetTotalNonDualChannelByPanel(int PanelID)
        {
            return OLDDSCONFIG.GetTotalNonDualChannelByPanel(PanelID);
        }
        public int GetTotalECSDevicesBySite(int SiteID)
        {
            return OLDDSCONFIG.GetTotalECSDevicesBySite(SiteID);
        }
        public int GetTotalVoiceDevicesByPanel(int PanelID)
        {   
            return OLDDSCONFIG.GetTotalVoiceDevicesByPanel(PanelID);
        }
        public int GetTotalVoiceDevicesBySite(int SiteID)
        {
            return OLDDSCONFIG.GetTotalVoiceDevicesBySite(SiteID);
        }
        public void ToggleECSOff(int SiteID, bool deleteDevices)
        {
            OLDDSCONFIG.ToggleECSOff(SiteID, deleteDevices);
        }
        public int GetSiteForPanel(int PanelID)
        {
            return OLDDSCONFIG.GetSiteForPanel(PanelID);
        }
        public int GetNumberOfSites()
        {
            return OLDDSCONFIG.GetNumberOfSites();
        }
        public int GetNumberOfPanels()
        {
            return OLDDSCONFIG.GetNumberOfPanels();
        }
        public bool IsDualChannelEnabled(int PanelID)
        {
            return OLDDSCONFIG.IsDualChannelEnabled(PanelID);
        }
        public void ToggleDualChannelOff(int PanelID)
        {
            OLDDSCONFIG.ToggleDualChannelOff(PanelID);
        }
        public DataTable GetKeypads(int PanelID, int DeviceSKID)
        {
            return OLDDSCONFIG.GetKeypads(PanelID, DeviceSKID);
        }


        public bool CopyStatusNamesProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyStatusNamesProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        public bool CopyECSNamesProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyECSNamesProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        public bool CopyBackgroundMusicProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyBackgroundMusicProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        public bool CopyComEventsProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyComEventsProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        public bool CopySiteOptionsFlashProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopySiteOptionsFlashProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        public bool CopyVoiceCommandStructureProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyVoiceCommandStructureProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        public bool CopyVoicePriorityProperties(int SiteId, int replicatedSiteId, DataSet dsconfig_combine)
        {
            return OLDDSCONFIG.CopyVoicePriorityProperties(SiteId, replicatedSiteId, dsconfig_combine);
        }
        /// <summary>
        /// Follows the panel's SDacDataType header to its deviceHeader row and returns that row's
        /// type column. It returns 0 when the panel has no such header, and throws when the
        /// header's SKId has no device row.
        /// </summary>
        public int GetCommunicatorModuleIDConfigured(int PanelId)
        {
            int Modeltype = 0;
            string SKID = Panel._skIdColumnName;
            string PanelType = "type";
            DataRow[] result = GetFlashHeaderByDataTypeAndPID(PanelId, Convert.ToInt16(Enums.flashDataType.SDacDataType));
            if (result.Length != 0)
            {
                int _skidvalue = Convert.ToInt32(result[0][SKID]);
                result = GetDeviceHeaderbySKID(_skidvalue);
                Modeltype = Convert.ToInt32(result[0][PanelType]);
            }
            return Modeltype;
        }
        /// <summary>
        /// Uses the same path as the reader above but writes CommunicatorID into the type column.
        /// The header and the device row must both exist, or the [0] index throws. The table is
        /// committed only when the value actually changed.
        /// </summary>
        public void UpdateCommunicatorModuleID(int PanelId, int CommunicatorID)
        {
            string SKID = Panel._skIdColumnName;
            string PanelType = "type";
            DataRow[] result = GetFlashHeaderByDataTypeAndPID(PanelId, Convert.ToInt16(Enums.flashDataType.SDacDataType));
            int _skidvalue = Convert.ToInt32(result[0][SKID]);

            //Matching deviceHeader skid with FlashHeader skid.
            result = OLDDSCONFIG.Tables["deviceHeader"].Select(string.Format("[SKID] = {0}", _skidvalue));
            if (Convert.ToInt32(result[0][PanelType]) != CommunicatorID)
            {
                result[0][PanelType] = CommunicatorID;
                OLDDSCONFIG.Tables["deviceHeader"].AcceptChanges();
            }
        }
        /// <summary>
        /// Throws when networkComputer has no rows.
        /// </summary>
        public DataRow GetFirstNetworkRecord()
        {
            return OLDDSCONFIG.Tables["networkComputer"].Rows[0];
        }
        public DataRow[] GetSystemDataTypesByPID(byte PID)
        {
            string filter = "[fhdrPid] = '{0}' AND [fhdrDataType] = '{1}'";
            filter = string.Format(filter, PID, Convert.ToUInt16(Enums.flashDataType.SystemDataType));
            return OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
        }
        public int GetDataTypeBySKID(int SKID)
        {
            string filter = "[SKId] = " + SKID.ToString();
            // Throws when no deviceHeader row has this SKId.
            return Convert.ToInt32(OLDDSCONFIG.Tables["deviceHeader"].Select(filter)[0]["type"].ToString());
        }
        public DataRow[] GetSystemDataSKID(int SKID)
        {
            string filter = "[SKId] = " + SKID.ToString();
            return OLDDSCONFIG.Tables["SystemData"].Select(filter);
        }
        /// <summary>
        /// For data type 7 and panels 1 and 2 this builds [fhdrDataType] = 7 AND [fhdrPid] IN
        /// (1,2).
        /// </summary>
        public DataRow[] GetFlashHeaderByDataTypeAndPIDs(List<byte> panelID, int dataType)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid]";
            filter = string.Format(filter, dataType);
            filter += CreateINList(panelID);
            return OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
        }
        /// <summary>
        /// Values are unquoted, for example fhdrDataType = 7 AND fhdrPid = 2.
        /// </summary>
        public DataRow[] GetFlashHeaderByDataTypeAndPID(int panelID, int dataType)
        {
            string filter = "fhdrDataType = {0} AND fhdrPid = {1}";
            filter = string.Format(filter, dataType, panelID);
            return OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
        }

        public DataRow[] GetFlashHeaderByDataTypeAndSKID(int SKID, int dataType)
        {
            string filter = "fhdrDataType = {0} AND SKId = {1}";
            filter = string.Format(filter, dataType, SKID);
            return OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
        }
        public DataRow[] GetFlashHeaderByDataTypeAndSKID(int SKID, List<int> dataTypes)
        {
            // For SKId 12 and types 3 and 4 this gives SKId = 12 AND [fhdrDataType] IN (3,4).
            string filter = "SKId = " + SKID.ToString() + " AND " + CreateListDataTypes(dataTypes);
            return OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
        }
        public DataRow[] GetVoiceGroupsBySKID(int SKID, int groupID)
        {
            string filter = "number = {0} AND voice = true AND SKId = {1}";
            filter = string.Format(filter, groupID, SKID);
            return OLDDSCONFIG.Tables[PanelInterface.Panel._groupTableName].Select(filter);
        }
        /// <summary>
        /// Looks for a group with this number under the panel's group SKId. A panel without one
        /// (SKId -1), or any exception, gives false.
        /// </summary>
        public bool GroupExists(int groupID, byte panelID)
        {
            bool bGroupIDExists = false;
            try
            {
                int iOPGSKID = OLDDSCONFIG.FindGroupSKID(panelID);
                if (iOPGSKID != -1)
                {
                    string strSelect = "[SKId] = {0} AND [number] = {1}";
                    strSelect = string.Format(strSelect, iOPGSKID, groupID);
                    if (this.OLDDSCONFIG.Tables[PanelInterface.Panel._groupTableName].Select(strSelect).Length > 0)
                    {
                        bGroupIDExists = true;
                    }
                }
            }
            catch (Exception) { }
            return bGroupIDExists;
        }
        /// <summary>
        /// Same test as GroupExists, against the Zone table and the panel's zone SKId.
        /// </summary>
        public bool ZoneExists(int zoneID, byte panelID)
        {
            bool bZoneIDExists = false;
            try
            {
                int iZoneSKID = OLDDSCONFIG.FindZoneSKID((int)panelID);
                if (iZoneSKID != -1)
                {
                    string strSelect = "[SKId] = {0} AND [number] = {1}";
                    strSelect = string.Format(strSelect, iZoneSKID, zoneID);
                    if (this.OLDDSCONFIG.Tables[PanelInterface.Panel._zoneTableName].Select(strSelect).Length > 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception) { }
            return bZoneIDExists;
        }
        /// <summary>
        /// Counts every zone row under the panel's zone SKId, visible or not. It gives 0 when the
        /// panel has none or on error.
        /// </summary>
        public int ZonesOnPanel(byte panelID)
        {
            int zoneCount = 0;
            try
            {
                int iZoneSKID = OLDDSCONFIG.FindZoneSKID((int)panelID);
                if (iZoneSKID != -1)
                {
                    string strSelect = "[SKId] = {0}";
                    strSelect = string.Format(strSelect, iZoneSKID);
                    zoneCount = this.OLDDSCONFIG.Tables[PanelInterface.Panel._zoneTableName].Select(strSelect).Length;
                }
            }
            catch (Exception) { }
            return zoneCount;
        }

        /// <summary>
        /// Two-step lookup: panel IDs give PcAccountInfo flash headers, and their SKIds give
        /// account rows. With no matching header an empty array is returned.
        /// </summary>
        public DataRow[] GetPCAccountInfoByPID(List<byte> ListSelectedPanels)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid]";
            filter = string.Format(filter, Convert.ToUInt16(Enums.flashDataType.PcAccountInfoDataType));
            filter += CreateINList(ListSelectedPanels);
            var result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            if (result.Length == 0)
            {
                return new DataRow[0];
            }
            filter = CreateListSKID(result, Panel._skIdColumnName);
            return OLDDSCONFIG.Tables["PcAccountInfo"].Select(filter);
        }
        /// <summary>
        /// With a null zone, every cause row of the panel is returned; a value narrows the result
        /// to that zone.
        /// </summary>
        public DataRow[] GetMapCauseByPanelID(int panelID, int? zone)
        {
            string filter = "panelId = " + panelID.ToString();
            if (zone != null)
            {
                filter += " AND zone = " + zone.Value.ToString();
            }
            return OLDDSCONFIG.Tables["OpgMapCause"].Select(filter);
        }
        public DataRow[] GetMapCauseByOpgID(int opgID)
        {
            string filter = string.Format("[opgId] = {0}", opgID);
            return OLDDSCONFIG.Tables["OpgMapCause"].Select(filter);
        }

        public bool IsSiteInformationOpgId(int opgID)
        {
            // The site column is compared with the text 'True'.
            string filter = string.Format("[opgId] = {0} AND site='True'", opgID);
            return OLDDSCONFIG.Tables["OpgMapCause"].Select(filter).GetLength(0) > 0;
        }

        public DataRow[] GetPCAccountInfoSKID(int SKID)
        {
            return OLDDSCONFIG.Tables["PcAccountInfo"].Select("[SKId] = " + SKID.ToString());
        }

        /// <summary>
        /// The SKIds are joined into a quoted list such as [SKId] IN ( '4','9' ). The schedule
        /// number in the filter is always CalibrationTimeSchedule. A given index adds an exact
        /// match. With sorted set, index 0 rows are left out and the rest come back in index order.
        /// </summary>
        public DataRow[] GetTimeScheduleByNumberAndSKID(int number, List<int> SKID, int? index, bool sorted)
        {
            string filter = "[SKId] IN ( ";
            for (int i = 0; i < SKID.Count; i++)
            {
                filter = filter + "'" + Convert.ToInt32(SKID[i]).ToString() + "',";
            }
            filter = filter.TrimEnd(',');
            filter += " )";

            if (index != null)
            {
                filter = filter + " AND [index] = " + index.Value.ToString();
            }
            filter = filter + " AND [number] = " + Convert.ToByte(Enums.eTimeSchedule.CalibrationTimeSchedule).ToString();
            if (sorted)
            {
                filter += " AND index <> 0";
                return OLDDSCONFIG.Tables["TimeSchedule"].Select(filter, "index ASC");
            }
            else
            {
                return OLDDSCONFIG.Tables["TimeSchedule"].Select(filter);
            }
        }

        /// <summary>
        /// A null panelID or groupID leaves out that clause. Sorting by group happens only when
        /// sorted is true; otherwise the sort text is empty and table order is kept.
        /// </summary>
        public DataRow[] GetOpgMapEffectByID(int opgID, int? panelID, int? groupID, bool sorted)
        {
            string filter = "opgID = " + opgID.ToString();
            if (panelID != null)
            {
                filter = filter + " AND panelId = " + panelID.Value.ToString();
            }
            if (groupID != null)
            {
                filter = filter + " AND group = " + groupID.Value.ToString();
            }
            string sort = "";
            if (sorted)
            {
                sort = "group ASC";
            }
            return OLDDSCONFIG.Tables["OpgMapEffect"].Select(filter, sort);
        }
        public DataRow[] GetOpgMapEffectByEffectID(int effectID)
        {
            string filter = "[EffectId] = " + effectID.ToString();
            return OLDDSCONFIG.Tables["OpgMapEffect"].Select(filter);
        }
        public DataRow[] GetNetworkMemberByPanelID(int panelID)
        {
            string filter = "[panelId] = " + panelID.ToString();
            return OLDDSCONFIG.Tables[PanelInterface.Panel._networkmemberTableName].Select(filter);
        }
        public DataRow[] GetNetworkMemberBySiteNumber(int siteNumber)
        {
            // The site number is quoted, for example siteNumber = '2'.
            string filter = "siteNumber = '{0}'";
            return OLDDSCONFIG.Tables[PanelInterface.Panel._networkmemberTableName].Select(string.Format(filter, siteNumber));
        }
        /// <summary>
        /// Returns the visible deviceHeader rows under the panel's module headers, using the
        /// default type list without the 5881 type. The result is empty when the panel has no
        /// module headers or on error.
        /// </summary>
        public DataRow[] GetModulesConfiguredByPanelID(byte panelID)
        {
            DataRow[] modulesRets = new DataRow[0];
            try
            {
                string filter = string.Format("[fhdrPid] = '{0}' AND ", panelID);
                filter += CreateListDataTypes(GetDefaultModuleDataTypes(false));
                DataRow[] flashRets = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (flashRets.Length > 0)
                {
                    filter = CreateListSKID(flashRets, Panel._skIdColumnName);
                    filter += " AND [visible] = " + true;
                    modulesRets = OLDDSCONFIG.Tables["deviceHeader"].Select(filter);
                }
            }
            catch (Exception) { }
            return modulesRets;
        }
        public string GetNetworkMemberName(int panelID)
        {
            // Throws when no member row has this panel id.
            return GetNetworkMemberByPanelID(panelID)[0]["name"].ToString();
        }
        public DataRow[] GetAllNetworkMemberSortedByPanelID()
        {
            return OLDDSCONFIG.Tables[PanelInterface.Panel._networkmemberTableName].Select("", "panelId ASC");
        }
        /// <summary>
        /// Takes the panelId of the first cause row with this opg id. If any cause row for that opg
        /// is a site row, the value is used as a site number and expanded to that site's panels;
        /// otherwise it is the only panel. With no cause row the list is empty.
        /// </summary>
        public List<int> GetListOfPanelIdAssociatedWithOpgID(int opgId)
        {
            List<int> panelIDs = new List<int>();
            string filter = string.Format("[opgId] = {0}", opgId);
            if (OLDDSCONFIG.Tables["OpgMapCause"].Select(filter).GetLength(0) > 0)
            {
                int pid = Convert.ToInt16(OLDDSCONFIG.Tables["OpgMapCause"].Select(filter)[0]["panelId"]);
                bool bSite = IsSiteInformationOpgId(opgId);

                if (bSite)
                {
                    int[] panelIds = GetPanelsInSite(pid);
                    if (panelIds != null && panelIds.Length > 0)
                    {
                        panelIDs.AddRange(panelIds);
                    }
                }
                else
                {
                    panelIDs.Add(pid);
                }
            }
            return panelIDs;
        }
        /// <summary>
        /// Counts every DialerReporting row in the system and tests for equality with the maximum.
        /// The per-panel check below uses the separate per-panel limit and a less-than test.
        /// </summary>
        public bool AtMaximumNumberOfDialers()
        {
            return OLDDSCONFIG.Tables["DialerReporting"].Rows.Count == Convert.ToByte(Enums.eMinMaxMiscConstants.MaxReportCfgEntries);
        }
        public bool PanelDialerReportingUnderMaxReportCfgEntries(byte PanelID)
        {
            return OLDDSCONFIG.Tables["DialerReporting"].Select("panelId = " + PanelID.ToString()).Length < Convert.ToByte(Enums.eMinMaxMiscConstants.MaxReportCfgEntriesPerPanel);
        }
        public bool DialerReportingUnderReportCfgMax()
        {
            return OLDDSCONFIG.Tables["DialerReporting"].Rows.Count < Convert.ToByte(Enums.eMinMaxMiscConstants.MaxReportCfgEntries);
        }
        /// <summary>
        /// Returns the row for one line number under the phone-line headers of the listed panels.
        /// </summary>
        public DataRow[] GetPhoneLine(List<byte> panels, int lineNumber)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid]";
            filter = string.Format(filter, Convert.ToUInt16(Enums.flashDataType.InstalledPhoneLineDataType));
            filter += CreateINList(panels);

            var result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(result, Panel._skIdColumnName);
            filter = filter + " AND [lineNumber] = " + lineNumber.ToString();
            return this.OLDDSCONFIG.Tables["PhoneLine"].Select(filter);
        }
        public DataRow[] GetSiteByNumber(int siteNumber)
        {
            return OLDDSCONFIG.Tables["NetworkSite"].Select("siteNumber = " + siteNumber.ToString());
        }
        /// <summary>
        /// The SKIds go unquoted into an IN list, and zones come back sorted by number.
        /// </summary>
        public DataRow[] GetZoneBySKIDs(List<int> SKIDS)
        {
            string filter = "[SKId] IN (";
            for (int i = 0; i < SKIDS.Count; i++)
            {
                filter = filter + SKIDS[i].ToString() + ",";
            }
            filter = filter.TrimEnd(',');
            filter += ")";
            return OLDDSCONFIG.Tables[PanelInterface.Panel._zoneTableName].Select(filter, "number ASC");
        }
        /// <summary>
        /// Returns visible points under the listed panels' headers of the given data types. An
        /// empty header result returns an empty array before the SKId filter is built.
        /// </summary>
        public DataRow[] GetPoints(List<int> dataTypes, List<byte> panels, bool? zone, bool? opg, bool? description)
        {
            string filter = "[fhdrDataType] IN (";
            foreach (int value in dataTypes)
            {
                filter = filter + value.ToString() + ",";
            }
            filter = filter.TrimEnd(',');
            filter += ") AND [fhdrPid] ";
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            if (Flashresult.Length == 0)
            {
                return new DataRow[0];
            }
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            filter = filter + " AND [visible] = " + true;
            // The zone and opg NOT NULL clauses are added only when the flag is true; false and
            // null both leave them out.
            if (zone.HasValue && zone.Value == true)
            {
                filter = filter + " AND zone IS NOT NULL";
            }
            if (opg.HasValue && opg.Value == true)
            {
                filter = filter + " AND opg IS NOT NULL";
            }
            // Any non-null description value, true or false, sorts by numberDescription. Only null
            // sorts by number.
            string sort = "numberDescription ASC";
            if (!description.HasValue)
            {
                sort = "number ASC";
            }
            return OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].Select(filter, sort);
        }
        /// <summary>
        /// Returns the visible groups of the listed panels for the given header data type, in
        /// number order.
        /// </summary>
        public DataRow[] GetAllVisibleGroups(List<byte> panels, int dataType)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid]";
            filter = string.Format(filter, dataType);
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            filter = filter + " AND [visible] = " + true;
            return OLDDSCONFIG.Tables[PanelInterface.Panel._groupTableName].Select(filter, "number ASC");
        }
        public DataRow[] GetComExpanderBySKID(int SKID)
        {
            return OLDDSCONFIG.Tables["CommExpander"].Select("[SKId] = " + SKID.ToString());
        }
        public DataRow[] GetVoice780xBySKID(int SKID)
        {
            return OLDDSCONFIG.Tables["Voice780x"].Select("[SKId] = " + SKID.ToString());
        }
        /// <summary>
        /// Returns SystemVoice rows under the panels' SystemDataType headers, sorted by index.
        /// </summary>
        public DataRow[] GetSystemVoice(List<byte> panels)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid] ";
            filter = string.Format(filter, Convert.ToUInt16(Enums.flashDataType.SystemDataType));
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            return OLDDSCONFIG.Tables["SystemVoice"].Select(filter, "index ASC");
        }
        public DataRow[] GetOutputGroupTemplates(List<byte> panels)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid] ";
            filter = string.Format(filter, Convert.ToUInt16(Enums.flashDataType.SkAlphaOpgTemplateDataType));
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            return OLDDSCONFIG.Tables["OpgTemplate"].Select(filter, "number ASC");
        }
        public DataRow[] GetVoiceCommandBySites(List<byte> sites)
        {
            // The site queries in this group filter on [SiteID] IN (...) through buildSiteQuery
            // and sort by SiteId.
            return OLDDSCONFIG.Tables["VoiceCommandStructure"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetSiteOptionsBySite(List<byte> sites)
        {
            return OLDDSCONFIG.Tables["SiteOptionsFlash"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetComEventsBySite(List<byte> sites)
        {
            return OLDDSCONFIG.Tables["ComEvents"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetECSNamesBySite(List<byte> sites)
        {
            return OLDDSCONFIG.Tables["ECSNames"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetStatusNamesBySite(List<byte> sites)
        {
            return OLDDSCONFIG.Tables["StatusNames"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetBackgroundMusicBySite(List<byte> sites)
        {
            return OLDDSCONFIG.Tables["BackgroundMusic"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetVoicePriorityBySite(List<byte> sites)
        {
            return OLDDSCONFIG.Tables["VoicePriority"].Select(buildSiteQuery(sites), "SiteId ASC");
        }
        public DataRow[] GetCustomCadence(List<byte> panels)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid] ";
            filter = string.Format(filter, Convert.ToUInt16(Enums.flashDataType.CustomAudioPatternDataType));
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            return OLDDSCONFIG.Tables["CustomCadence"].Select(filter, "number ASC");
        }
        public DataRow[] GetEthernet(List<byte> panels)
        {
            string filter = "[fhdrDataType] = {0} AND [fhdrPid]";
            filter = string.Format(filter, Convert.ToUInt16(Enums.flashDataType.SkEthernetFlashDataType));
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            return OLDDSCONFIG.Tables["Ethernet"].Select(filter);
        }
        public DataRow[] DialerAssignmentRows()
        {
            // Select with no filter returns every row in table order.
            return OLDDSCONFIG.Tables["DialerAssignment"].Select();
        }
        public DataRow[] DialerReceiverRows()
        {
            return OLDDSCONFIG.Tables["DialerReceiver"].Select();
        }
        public DataRow[] DialerReportingRows()
        {
            return OLDDSCONFIG.Tables["DialerReporting"].Select();
        }
        public DataRow[] UserProfileRows()
        {
            return OLDDSCONFIG.Tables["UserProfile"].Select();
        }
        public void UpdateUserProfileMultiSiteAccess()
        {
            OLDDSCONFIG.UpdateUserProfileMultiSiteAccess();
        }
        #region NetworkingMembers
        /// <summary>
        /// Returns visible devices under the listed panels' headers of the given types, in device
        /// number order.
        /// </summary>
        public DataRow[] GetDeviceHeaders(List<int> dataTypes, List<byte> panels)
        {
            string filter = CreateListDataTypes(dataTypes);
            filter += " AND [fhdrPid]";
            filter += CreateINList(panels);
            DataRow[] Flashresult = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = CreateListSKID(Flashresult, Panel._skIdColumnName);
            filter = filter + " AND [visible] = " + true;
            return OLDDSCONFIG.Tables["deviceHeader"].Select(filter, "number ASC");
        }
        public void SetPhoneLineMonitor(byte panelID, bool value)
        {
            try
            {
                string filter = "[SKId] = {0} AND [lineNumber] = {1}";
                string phoneLineFilter = "[fhdrPid] = " + panelID.ToString() +
                    " AND [fhdrDataType] = " + Convert.ToUInt16(Enums.flashDataType.InstalledPhoneLineDataType).ToString();
                DataRow[] result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(phoneLineFilter);
                if (result != null && result.Length > 0)
                {
                    int phoneLineSKID = Convert.ToInt32(result[0][Panel._skIdColumnName]);

                    phoneLineFilter = string.Format(filter, phoneLineSKID, 1);
                    OLDDSCONFIG.Tables["PhoneLine"].Select(phoneLineFilter)[0]["lineMonitor"] = value;

                    phoneLineFilter = string.Format(filter, phoneLineSKID, 2);
                    OLDDSCONFIG.Tables["PhoneLine"].Select(phoneLineFilter)[0]["lineMonitor"] = value;
                    OLDDSCONFIG.AcceptChanges();
                }

            }
            catch (Exception) { }
        }
        public bool IsPhoneLineEnabled(byte PanelID)
        {
            bool isLineMonitored = false;
            try
            {
                string filter = "[fhdrPid] = {0} AND [fhdrDataType] = {1}";
                filter = string.Format(filter, PanelID, Convert.ToUInt16(Enums.flashDataType.InstalledPhoneLineDataType));
                DataRow[] result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (result != null && result.Length > 0)
                {
                    int phoneLineSKID = Convert.ToInt32(result[0][Panel._skIdColumnName]);
                    isLineMonitored = IsPhoneLineEnabledByLineNumberSKID(1, phoneLineSKID);
                    if (isLineMonitored == false)
                    {
                        isLineMonitored = IsPhoneLineEnabledByLineNumberSKID(2, phoneLineSKID);
                    }

                    if (isLineMonitored == true)
                    {
                        filter = "[primary] = " + PanelID.ToString();
                        DataRow[] rows = OLDDSCONFIG.Tables["DialerAssignment"].Select(filter);
                        // Two or more assignment rows naming this panel as primary turn the result
                        // false, even with a monitored line.
                        isLineMonitored = rows == null || rows.Length <= 1;
                    }
                }
            }
            catch (Exception) { }
            return isLineMonitored;
        }
        public bool IsPhoneLineDisabled(byte PanelID)
        {
            try
            {
                string filter = "[fhdrPid] = {0} AND [fhdrDataType] = {1}";
                filter = string.Format(filter, PanelID, Convert.ToUInt16(Enums.flashDataType.InstalledPhoneLineDataType));
                DataRow[] result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (result != null && result.Length > 0)
                {
                    int phoneLineSKID = Convert.ToInt32(result[0][Panel._skIdColumnName]);
                    if (!IsPhoneLineEnabledByLineNumberSKID(1, phoneLineSKID) || !IsPhoneLineEnabledByLineNumberSKID(2, phoneLineSKID))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Returns Ethernet rows under the panel's SkEthernetFlashDataType headers. The second
        /// select runs only when headers exist; otherwise the empty header array itself is
        /// returned.
        /// </summary>
        public DataRow[] GetTopEthernetFromPanelID(byte PanelID)
        {
            DataRow[] result;
            string filter = "[fhdrPid] = '{0}' AND [fhdrDataType] = {1}";
            filter = string.Format(filter, PanelID, Convert.ToUInt16(Enums.flashDataType.SkEthernetFlashDataType));
            result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            filter = "[SkId] in (";
            foreach (DataRow row in result)
                filter += row["SkId"]?.ToString() + ",";
            filter = filter.Substring(0, filter.Length - 1) + ")";
            if (result.Length > 0)
                result = OLDDSCONFIG.Tables["Ethernet"].Select(filter);
            return result;
        }
        /// <summary>
        /// Writes the clock source and the 24-hour flag to the panel's SystemData row and commits.
        /// With no header or no row, nothing changes.
        /// </summary>
        public void UpdateSystemDataDetails(byte panelID, int clockSource, bool MilitaryTime)
        {
            string strSelect = "[fhdrPid] = '{0}' AND [fhdrDataType] = {1}";
            strSelect = string.Format(strSelect, panelID, Convert.ToUInt16(Enums.flashDataType.SystemDataType));
            DataRow[] drSystemData = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(strSelect);

            if (drSystemData.Length > 0)
            {
                int skid = Convert.ToInt32(drSystemData[0][Panel._skIdColumnName]);
                strSelect = "[SKId] = " + skid.ToString();
                drSystemData = this.OLDDSCONFIG.Tables["SystemData"].Select(strSelect);
                if (drSystemData.Length > 0)
                {
                    drSystemData[0]["clockSource"] = clockSource;
                    drSystemData[0]["24HourDisplay"] = MilitaryTime;
                    OLDDSCONFIG.Tables["SystemData"].AcceptChanges();
                }
            }
        }
        /// <summary>
        /// Updates only the index 0 row of schedule number eTimeSchedule. A null endValue keeps the
        /// stored end time. A missing schedule row throws inside the try and is swallowed before
        /// the commit.
        /// </summary>
        public void UpdateAutoTestTime(byte panelID, DateTime startValue, DateTime? endValue, byte eTimeSchedule)
        {
            string filter = string.Empty;
            try
            {
                filter = "[fhdrPid] = '{0}' AND [fhdrDataType] = '{1}'";
                filter = string.Format(filter, panelID, Convert.ToUInt16(Enums.flashDataType.TimeScheduleDataType));
                DataRow[] result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(filter);
                if (result.Length > 0)
                {
                    filter = CreateListSKID(result, Panel._skIdColumnName);
                    filter = filter + " AND [index] = 0 AND [number] = " + eTimeSchedule.ToString();
                    result = OLDDSCONFIG.Tables["TimeSchedule"].Select(filter);
                    result[0]["startTime"] = startValue;
                    if (endValue != null)
                    {
                        result[0]["endTime"] = endValue;
                    }
                    OLDDSCONFIG.Tables["TimeSchedule"].AcceptChanges();

                }
            }
            catch (Exception) { }
        }
        public PanelType GetCurrentSelectedPanelType(int panelId, List<PanelSelection> panels)
        {
            // Returns the type of the first list entry with this panel id, or none.
            foreach (var panel in panels)
                if (panel.PanelID == panelId)
                    return panel.PanelType;

            return PanelType.none;
        }
        public PanelSelection GetCurrentSelectedPanelSelection(int panelId, List<PanelSelection> panels)
        {
            // Returns null when no entry has this panel id.
            return panels.FirstOrDefault(panel => panel.PanelID == panelId);            
        }
        /// <summary>
        /// Replaces the panel's auto-test report schedule with evenly spaced rows that repeat
        /// daily. The SKId comes from the first existing row of that schedule. All such rows are
        /// removed and committed before new ones are added. If no row exists, the [0] index throws
        /// and the catch leaves the table as it was.
        /// </summary>
        public void ResetAutoTestReportTimeTable(byte panelID, int test, DateTime autoTestTime)
        {
            DataRow[] drTimeScheduleRows = new DataRow[1];
            int skid = 0;
            string strSelect = string.Empty;
            string description = "auto test schd";
            try
            {
                strSelect = "[fhdrPid] = '{0} ' AND [fhdrDataType] = '{1}'";
                strSelect = string.Format(strSelect, panelID, Convert.ToUInt16(Enums.flashDataType.TimeScheduleDataType));
                DataRow[] result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(strSelect);
                if (result.Length > 0)
                {
                    strSelect = CreateListSKID(result, Panel._skIdColumnName);
                    strSelect = strSelect + " AND [number] = " + Convert.ToByte(Enums.eTimeSchedule.AutoTestReportSchedule);
                    drTimeScheduleRows = OLDDSCONFIG.Tables["TimeSchedule"].Select(strSelect);
                    skid = Convert.ToInt32(drTimeScheduleRows[0][Panel._skIdColumnName]);
                    foreach (DataRow dr in drTimeScheduleRows)
                    {
                        OLDDSCONFIG.Tables["TimeSchedule"].Rows.Remove(dr);
                    }
                    OLDDSCONFIG.Tables["TimeSchedule"].AcceptChanges();
                    DateTime dtValueToAdd = autoTestTime;
                    int noOfRowsToCreate = 6;
                    // test chooses the row count: 0 gives 6 rows, 1 gives 4, 2 gives 2 and 3 gives
                    // 1. Any other value keeps the starting 6.
                    if (test == 0)
                    {
                        noOfRowsToCreate = 6;
                    }
                    else if (test == 1)
                    {
                        noOfRowsToCreate = 4;
                    }
                    else if (test == 2)
                    {
                        noOfRowsToCreate = 2;
                    }
                    else if (test == 3)
                    {
                        noOfRowsToCreate = 1;
                    }

                    // Each row runs for one minute on all seven days. For example, test 1 starting
                    // at 00:00 gives starts of 00:00, 06:00, 12:00 and 18:00, each ending one
                    // minute later.
                    for (int index = 0; index < noOfRowsToCreate; index++)
                    {
                        DataRow newRow = OLDDSCONFIG.Tables["TimeSchedule"].NewRow();
                        newRow[Panel._skIdColumnName] = skid;
                        newRow["index"] = index;
                        newRow[Panel._numberColumnName] = Convert.ToByte(Enums.eTimeSchedule.AutoTestReportSchedule);
                        newRow["description"] = description;
                        newRow["startTime"] = dtValueToAdd;
                        newRow["endTime"] = dtValueToAdd.AddMinutes(1);
                        newRow["sunday"] = true;
                        newRow["monday"] = true;
                        newRow["tuesday"] = true;
                        newRow["wednesday"] = true;
                        newRow["thursday"] = true;
                        newRow["friday"] = true;
                        newRow["saturday"] = true;
                        OLDDSCONFIG.Tables["TimeSchedule"].Rows.Add(newRow);
                        // test 3 adds a single row, so it needs no step. A test value outside 0 to
                        // 3 never advances the time, which gives six rows with the same start.
                        if (test == 3)
                        {
                            continue;
                        }
                        else if (test == 0)
                        {
                            dtValueToAdd = dtValueToAdd.AddHours(4);
                        }
                        else if (test == 1)
                        {
                            dtValueToAdd = dtValueToAdd.AddHours(6);
                        }
                        else if (test == 2)
                        {
                            dtValueToAdd = dtValueToAdd.AddHours(12);
                        }
                    }
                    OLDDSCONFIG.Tables["TimeSchedule"].AcceptChanges();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the first free group number into iGID_f and returns it. When the panel has no
        /// group SKId, or an error occurs, iGID_f keeps the caller's value.
        /// </summary>
        public int GetFirstAvailableGroupID(byte panelID, ref int iGID_f)
        {
            try
            {
                int iOPGSKID = FindGroupSKID((int)panelID);
                if (iOPGSKID != -1)
                {
                    string strSelect = "[SKId] = " + iOPGSKID.ToString();
                    DataRow[] result = this.OLDDSCONFIG.Tables[Panel._groupTableName].Select(strSelect, "number ASC");
                    iGID_f = GetNextInArray(result, Panel._numberColumnName, 1);
                }
            }
            catch (Exception) { }
            return iGID_f;
        }
        /// <summary>
        /// The list is rebuilt on each call, and include5881 adds LedIo5881DataType. The module
        /// lookups in this class pass false, while the three point-filter builders pass true, so
        /// points of that type appear in the spreads.
        /// </summary>
        public List<int> GetDefaultModuleDataTypes(bool include5881)
        {
            List<int> dataTypes = new List<int>();
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.KeypadCardreaderDataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.ComExDataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.HochikiDataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.PowerIoDataType));
            if (include5881)
            {
                dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.LedIo5881DataType));
            }
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.LedIo5880DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.LedIo5865DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.Voice7800DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.Nac5496DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.SDacDataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.Voice7802DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.Voice7803DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.PowerIo6897DataType));
            dataTypes.Add(Convert.ToUInt16(Enums.flashDataType.NetworkInterfaceCard));
            return dataTypes;
        }
        /// <summary>
        /// Gives the first free module number from 1, or -1 when the panel has no module header or
        /// on error.
        /// </summary>
        public int GetFirstAvailableModuleID(byte panelID)
        {
            int firstAvailableValue = -1;
            try
            {
                string filter = "[fhdrPid] = '" + panelID.ToString() + "' AND " + CreateListDataTypes(GetDefaultModuleDataTypes(false));
                DataRow[] result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (result.Length > 0)
                {
                    filter = CreateListSKID(result, Panel._skIdColumnName);
                    DataRow[] result2 = OLDDSCONFIG.Tables["deviceHeader"].Select(filter, "number ASC");
                    firstAvailableValue = GetNextInArray(result2, Panel._numberColumnName, 1);
                }
            }
            catch (Exception) { }
            return firstAvailableValue;
        }
        /// <summary>
        /// Proposes a free panel id from the NetworkMember rows sorted by panelId. With no rows,
        /// result[0] throws, which is caught, giving 1.
        /// </summary>
        public byte GetFirstAvaialblePanelID()
        {
            byte panelID = 1;
            try
            {
                DataRow[] result = OLDDSCONFIG.Tables[Panel._networkmemberTableName].Select("", "panelId ASC");
                byte firstAvailableValue = Convert.ToByte(result[0][Panel._panelIdcolumnName]);
                if (result.Length == 1)
                {
                    // With one panel, id 0 or 1 gives that id + 1 (0 gives 1, 1 gives 2), and any
                    // higher id gives 1.
                    panelID = (firstAvailableValue <= 1) ? Convert.ToByte(firstAvailableValue + 1) : (byte)1;
                }
                else
                {
                    // With several panels the first gap from 1 is used, so 1,2,5 gives 3. If the
                    // lowest id equals the brand's panel limit, the result is that limit - 1
                    // instead.
                    panelID = (byte)GetNextInArray(result, Panel._panelIdcolumnName, 1);
                    if (firstAvailableValue == GetMaximumPanelsAllowed())
                        panelID = (byte)(GetMaximumPanelsAllowed() - 1);
                }
            }
            catch (Exception) { }
            return panelID;
        }
        /// <summary>
        /// Gives the first free site number from 1 over the sorted NetworkSite rows. No sites, or
        /// an error, gives 1.
        /// </summary>
        public int GetFirstAvailableSiteID()
        {
            byte siteID = 1;
            try
            {
                DataRow[] result = OLDDSCONFIG.Tables["NetworkSite"].Select("", "siteNumber ASC");
                siteID = (byte)GetNextInArray(result, Panel._sitenumberColumnName, 1);
            }
            catch (Exception) { }

            return siteID;
        }
        /// <summary>
        /// Gives the first free zone number from 1 under the panel's zone SKId. It gives 0 when the
        /// panel has no zone SKId or on error.
        /// </summary>
        public int GetFirstAvailableZoneID(byte panelID)
        {
            int zoneID = 0;
            try
            {
                int iZoneSKID = FindZoneSKID((int)panelID);
                if (iZoneSKID != -1)
                {
                    string strSelect = "[SKId] = " + iZoneSKID.ToString();
                    DataRow[] result = this.OLDDSCONFIG.Tables[PanelInterface.Panel._zoneTableName].Select(strSelect, "number ASC");
                    zoneID = GetNextInArray(result, Panel._numberColumnName, 1);
                }
            }
            catch (Exception) { }

            return zoneID;
        }
        #endregion
        #region points

        /// <summary>
        /// The sort applies only when sorted is true. An SKId and number pair normally picks out a
        /// single point.
        /// </summary>
        public DataRow[] GetPointBySKIDPointID(int SKID, int pointID, bool sorted)
        {
            string result = "[SKId] = {0} AND [number] = {1}";
            result = string.Format(result, SKID, pointID);
            string strSort = "";
            if (sorted)
            {
                strSort = "number ASC";
            }
            return OLDDSCONFIG.Tables["point"].Select(result, strSort);
        }
        public DataRow[] GetPointBySKID(int SKID)
        {
            // The SKId is quoted here, unlike most filters in this class.
            string result = string.Format("[SKID] = '{0}'", SKID);
            return OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].Select(result);
        }
        public string GetZoneName(int SKID, int zoneID)
        {
            string filter = "[SKId] = {0} AND [number] = {1}";
            filter = string.Format(filter, SKID, zoneID);
            // Throws when no zone has this SKId and number.
            return OLDDSCONFIG.Tables[PanelInterface.Panel._zoneTableName].Select(filter)[0]["name"].ToString();
        }
        /// <summary>
        /// For each opg id, removes the first OpgMapCause row and every OpgMapEffect row with that
        /// id. Ids with no rows are skipped, and both tables are committed once at the end.
        /// </summary>
        public void RemoveEvents(List<int> events)
        {
            for (int i = 0; i < events.Count; i++)
            {
                string filter = "[opgId] = " + events[i].ToString();
                DataRow[] result = OLDDSCONFIG.Tables["OpgMapCause"].Select(filter);
                if (result.Length > 0)
                {
                    this.OLDDSCONFIG.Tables["OpgMapCause"].Rows.Remove(result[0]);
                }
                result = OLDDSCONFIG.Tables["OpgMapEffect"].Select(filter);
                if (result.Length > 0)
                {
                    for (int j = 0; j < result.Length; j++)
                    {
                        this.OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(result[j]);
                    }

                }
            }
            OLDDSCONFIG.Tables["OpgMapCause"].AcceptChanges();
            OLDDSCONFIG.Tables["OpgMapEffect"].AcceptChanges();
        }
        public string GetOpgTemplateName(int SKID, int number)
        {
            string filter = "[SKId] = {0} AND [number] = {1}";
            filter = string.Format(filter, SKID, number);
            // Throws when the template does not exist.
            return OLDDSCONFIG.Tables["OpgTemplate"].Select(filter)[0]["name"].ToString();
        }
        /// <summary>
        /// Writes the four byte arrays into cadences 1 to 4 under the panel's CustomAudioPattern
        /// header. Each array needs at least 66 entries (see UpdateCustomCadence). A missing header
        /// or a short array throws, and the catch swallows it, possibly after some cadences were
        /// written and before the commit.
        /// </summary>
        public void UpdateCustomCadenceDetails(byte panelID, byte[] outputPattern1, byte[] outputPattern2,
            byte[] outputPattern3, byte[] outputPattern4)
        {
            try
            {
                string strSelect = "[fhdrPid] = '{0}' AND [fhdrDataType] = '{1}'";
                strSelect = string.Format(strSelect, panelID, Convert.ToUInt16(Enums.flashDataType.CustomAudioPatternDataType));
                int skid = Convert.ToInt32(OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(strSelect)[0][Panel._skIdColumnName]);

                UpdateCustomCadence(skid, 1, outputPattern1, 2, 10);
                UpdateCustomCadence(skid, 2, outputPattern2, 2, 10);
                UpdateCustomCadence(skid, 3, outputPattern3, 2, 10);
                UpdateCustomCadence(skid, 4, outputPattern4, 2, 10);

                OLDDSCONFIG.Tables["CustomCadence"].AcceptChanges();

            }
            catch (Exception) { }
        }
        /// <summary>
        /// Writes all line settings to one phone-line row of the panel. A missing row is swallowed.
        /// PhoneLine is committed even when nothing changed, including when the panel has no
        /// header.
        /// </summary>
        public void UpdatePhoneLine(byte panelID, int phoneLineNumber, string prefix, string answerRings, bool AMB,
            bool lineMonitor, object TT_Pulse, bool dial_66_34, bool lineUnused, bool disableDialtone)
        {
            string filter = string.Empty;
            filter = "[fhdrPid] = {0} AND [fhdrDataType] = {1}";
            filter = string.Format(filter, panelID, Convert.ToUInt16(Enums.flashDataType.InstalledPhoneLineDataType));
            DataRow[] result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
            if (result.Length > 0)
            {
                int skid = Convert.ToInt32(result[0][Panel._skIdColumnName]);
                try
                {
                    filter = "[SKId] = " + skid.ToString() + "AND [lineNumber] = " + phoneLineNumber.ToString();
                    DataRow[] drRow = OLDDSCONFIG.Tables["PhoneLine"].Select(filter);
                    drRow[0]["prefix"] = prefix;
                    drRow[0]["answerRings"] = answerRings;
                    drRow[0]["AMB"] = AMB;
                    drRow[0]["lineMonitor"] = lineMonitor;
                    drRow[0]["TT_Pulse"] = TT_Pulse;
                    drRow[0]["dial_66_34"] = dial_66_34;
                    drRow[0]["lineUnused"] = lineUnused;
                    drRow[0]["disableDialTone"] = disableDialtone;
                }
                catch (Exception) { }
            }
            OLDDSCONFIG.Tables["PhoneLine"].AcceptChanges();
        }
        /// <summary>
        /// Deletes every point that belongs to a device of the 7802 or 7803 voice types, across all
        /// panels, and commits. It returns true only when at least one point was removed;
        /// otherwise, or on error, it returns false.
        /// </summary>
        public bool RemoveVIPPoints()
        {
            bool RetVal = false;
            try
            {
                string filter = "[type] = {0} OR [type] = {1}";
                filter = string.Format(filter, Convert.ToInt32(Enums.eSbusDeviceType.Voice7802Device),
                    Convert.ToInt32(Enums.eSbusDeviceType.Voice7803Device));
                DataRow[] result = OLDDSCONFIG.Tables["deviceHeader"].Select(filter);
                filter = CreateListSKID(result, Panel._skIdColumnName);
                DataRow[] pointresult = OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].Select(filter);

                foreach (DataRow dr in pointresult)
                {
                    OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].Rows.Remove(dr);
                }
                if (pointresult.Length > 0)
                {
                    OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].AcceptChanges();
                    RetVal = true;
                }
            }
            catch (Exception) { }
            return RetVal;
        }
        #endregion
        #region Alarmnet Members
        /// <summary>
        /// Writes the three ids to the receiver row whose receiverId is nReceiverId - 1, so
        /// receiver 1 is row receiverId 0. A missing row is swallowed, and DialerReceiver is
        /// committed either way.
        /// </summary>
        public void SetAlarmnetDialerConfig(object objCityId, object objCSId, object objSubscriberId, int nReceiverId)
        {
            try
            {
                DataRow[] drReceivers = OLDDSCONFIG.Tables["DialerReceiver"].Select("[receiverId]= " + (nReceiverId - 1).ToString());
                drReceivers[0]["cityId"] = objCityId;
                drReceivers[0]["centralStationId"] = objCSId;
                drReceivers[0]["subscriberId"] = objSubscriberId;
            }
            catch (Exception) { }
            OLDDSCONFIG.Tables["DialerReceiver"].AcceptChanges();
        }
        /// <summary>
        /// Uses the same receiverId = nReceiverId - 1 lookup, swallowed miss and commit as
        /// SetAlarmnetDialerConfig.
        /// </summary>
        public void SetEvanceDialerConfig(object eVanceAccountID, object eVancePortalID, int nReceiverId)
        {
            try
            {
                DataRow[] drReceivers = OLDDSCONFIG.Tables["DialerReceiver"].Select("[receiverId]= " + (nReceiverId - 1).ToString());
                drReceivers[0]["eVanceAccountID"] = eVanceAccountID;
                drReceivers[0]["eVancePortalID"] = eVancePortalID;
            }
            catch (Exception) { }
            OLDDSCONFIG.Tables["DialerReceiver"].AcceptChanges();
        }
        /// <summary>
        /// Uses the same receiverId = nReceiverId - 1 lookup, swallowed miss and commit as
        /// SetAlarmnetDialerConfig.
        /// </summary>
        public void SetPhoneNoConfig(object objPhoneNo, int nReceiverId)
        {
            try
            {
                DataRow[] drReceivers = OLDDSCONFIG.Tables["DialerReceiver"].Select("[receiverId]= " + (nReceiverId - 1).ToString());
                drReceivers[0]["phoneNumber"] = objPhoneNo;
            }
            catch (Exception) { }
            OLDDSCONFIG.Tables["DialerReceiver"].AcceptChanges();
        }
        public int GetReportingPanelFromPanel(int panelId)
        {
            // Returns primary from the panel's first DialerAssignment row, and throws when the
            // panel has none.
            return Convert.ToInt32(OLDDSCONFIG.Tables["DialerAssignment"].Select("panelId = " + panelId.ToString())[0]["primary"]);
        }
        public string GetSubscriberId(int nReceiverId)
        {
            // This reader and GetAccountId match receiverId to the value given, without the minus
            // one the setters use. Reading back what SetAlarmnetDialerConfig wrote for receiver n
            // therefore needs n - 1 here.
            return OLDDSCONFIG.Tables["DialerReceiver"].Select("[receiverId]= " + (nReceiverId).ToString())[0]["subscriberId"].ToString();
        }
        public string GetAccountId(int nReceiverId)
        {
            return OLDDSCONFIG.Tables["DialerReceiver"].Select("[receiverId]= " + (nReceiverId).ToString())[0]["eVanceAccountID"].ToString();
        }
        public DataRow[] GetAlarmnetDialerConfig(int nReceiverId)
        {
            // The same zero-based receiver lookup as the setters; GetPhoneNumberConfig below
            // builds the identical query.
            string strFilter = string.Format("[receiverId] = {0}", nReceiverId - 1);
            return OLDDSCONFIG.Tables["DialerReceiver"].Select(strFilter);
        }

        public DataRow[] GetPhoneNumberConfig(int nReceiverId)
        {
            string strFilter = string.Format("[receiverId] = {0}", nReceiverId - 1);
            return OLDDSCONFIG.Tables["DialerReceiver"].Select(strFilter);
        }
        #endregion Alarmnet Members

        public DataRow[] GetDeviceHeaderbySKID(int SKID)
        {
            string SKIDString = string.Format("[SKID] = {0}", SKID);
            return OLDDSCONFIG.Tables["deviceHeader"].Select(SKIDString);
        }
        /// <summary>
        /// For each SD500Led row of the SKId, finds the deviceHeader row whose number equals its
        /// sbusParent and collects that row's SKId. The number match is not limited to one panel,
        /// so the first device with that number in table order is used. Parents that are not found
        /// are skipped.
        /// </summary>
        public List<int> GetSD500LEDParentSKIDs(int SKID)
        {
            List<int> Sd500Leds = new List<int>();
            if (OLDDSCONFIG.Tables.Contains("SD500LED"))
            {
                string filter = string.Format("SKId = {0}", SKID);
                DataRow[] results = OLDDSCONFIG.Tables["SD500Led"].Select(filter);
                foreach (DataRow row in results)
                {
                    int parentSbusNumber = int.Parse(row["sbusParent"].ToString());
                    string SkdIdfilter = string.Format("number = {0}", parentSbusNumber);
                    DataRow[] deviceRows = OLDDSCONFIG.Tables["deviceHeader"].Select(SkdIdfilter);
                    if (deviceRows.Length > 0)
                    {
                        Sd500Leds.Add(int.Parse(deviceRows[0][Panel._skIdColumnName].ToString()));
                    }
                }
            }
            return Sd500Leds;
        }
        /// <summary>
        /// Toggles the listed switches for panelID on all Voice780x rows of the SKId, using one
        /// shared value. The first cell read is inverted, and that result is written to every
        /// listed switch in every row. For example, if switch 2 of the first row is false, switches
        /// 2 and 5 become true in all rows, whatever they held before. Nothing is committed.
        /// </summary>
        public void UpdateVoiceSwitches(List<int> switches, int panelID, int SKID)
        {
            bool? enabled = null;
            if (OLDDSCONFIG.Tables.Contains("Voice780x"))
            {
                foreach (int item in switches)
                {
                    string filter = string.Format("SKId = {0}", SKID);
                    DataRow[] results = OLDDSCONFIG.Tables["Voice780x"].Select(filter);
                    foreach (DataRow row in results)
                    {

                        if (enabled == null)
                        {
                            enabled = !(bool)row["switch" + item.ToString() + "panel" + panelID.ToString()];
                        }
                        row["switch" + item.ToString() + "panel" + panelID.ToString()] = enabled.Value;
                    }
                }
            }
        }
        /// <summary>
        /// Returns one (switch, panel, state) tuple per cell, for switch 0 to Max7802EcsSwitchSet -
        /// 1 and panel 0 to MaxPanelId - 1, row by row. Every such column must exist and hold a
        /// bool.
        /// </summary>
        public List<Tuple<int, int, bool>> GetVoiceSwitches(int SKID)
        {
            List<Tuple<int, int, bool>> ReturnList = new List<Tuple<int, int, bool>>();
            if (OLDDSCONFIG.Tables.Contains("Voice780x"))
            {
                foreach (DataRow item in OLDDSCONFIG.Tables["Voice780x"].Select(string.Format("SKId = {0}", SKID)))
                {
                    for (int j = 0; j < Convert.ToInt32(Enums.eMinMaxMiscConstants.Max7802EcsSwitchSet); j++)
                    {
                        for (int i = 0; i < Convert.ToInt32(Enums.eMinMaxMiscConstants.MaxPanelId); i++)
                        {
                            object state = item["switch" + j.ToString() + "panel" + i.ToString()];
                            ReturnList.Add(new Tuple<int, int, bool>(j, i, (bool)state));
                        }
                    }
                }
            }
            return ReturnList;
        }

        /// <summary>
        /// Removes the template row, which must exist. It then removes the panel's effect rows
        /// whose group is the template number plus MaxOpgsInSystem, so with that offset M, template
        /// 3 matches group M + 3. Nothing is committed.
        /// </summary>
        public void DeleteOutputGroupTemplateAndMapping(int SKID, byte templateID, byte panelID)
        {
            string filter = string.Format("[SKId] = {0} AND [number] = {1}", SKID, templateID);
            DataRow[] templateRows = OLDDSCONFIG.Tables["OpgTemplate"].Select(filter);
            OLDDSCONFIG.Tables["OpgTemplate"].Rows.Remove(templateRows[0]);
            int mapGroupID = templateID + Convert.ToInt16(Enums.eMinMaxMiscConstants.MaxOpgsInSystem);
            filter = string.Format("[panelId] = {0} AND [group] = {1}", panelID, mapGroupID);
            DataRow[] mapRows = OLDDSCONFIG.Tables["OpgMapEffect"].Select(filter);
            foreach (DataRow row in mapRows)
            {
                OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(row);
            }
        }

        public bool AddZoneToCauseTable(byte panelID, int numberOfZones, int zoneID, ref int errorZone, int maxZones, PanelType panelType)
        {
            // Row count before AddZone runs. The loop below reads the new zones from row index
            // totalZones + 1 onward, which is the old row count. With 10 rows before and 3 added,
            // it reads indexes 10, 11 and 12.
            int totalZones = OLDDSCONFIG.Tables[Panel._zoneTableName].Rows.Count - 1;
            int iResult = AddZone(panelID, zoneID, numberOfZones, maxZones, (int)panelType);
            bool bRetVal = false;
            if (iResult > 0)
            {
                string strSelect = string.Format("[fhdrPid] = {0} AND [fhdrDataType] = {1}", panelID, Convert.ToUInt16(Enums.flashDataType.SkAlphaOpgMappingDataType));
                DataRow[] drZoneAllocatedRows = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(strSelect);
                int iFlashHeaderSKID = -1;
                if (drZoneAllocatedRows.Length > 0)
                {
                    iFlashHeaderSKID = Convert.ToInt32(drZoneAllocatedRows[0][Panel._skIdColumnName]);
                }
                // By column position, each cause row gets the mapping header's SKId (-1 if none),
                // a null, the panel id and the zone number. LoadDataRow with OverwriteChanges adds
                // it as an Unchanged row, or overwrites a row with the same primary key if the
                // table has one.
                for (int counter = totalZones + 1; counter <= totalZones + iResult; counter++)
                {
                    errorZone = counter;
                    object[] itemArray = new object[OLDDSCONFIG.Tables["OpgMapCause"].Columns.Count];
                    itemArray[0] = iFlashHeaderSKID;
                    itemArray[1] = null;
                    itemArray[2] = panelID;
                    itemArray[3] = OLDDSCONFIG.Tables[Panel._zoneTableName].Rows[counter][Panel._numberColumnName];
                    OLDDSCONFIG.Tables["OpgMapCause"].LoadDataRow(itemArray, System.Data.LoadOption.OverwriteChanges);
                }
                // On success errorZone ends as the number of zones added, not a row index. If an
                // exception escapes, it holds the row index being filled.
                errorZone = iResult;
                bRetVal = true;
            }
            return bRetVal;
        }

        public void UpdatePointName(int SKID, int pointID, string pointName)
        {
            string strSelect = "[SKId] = {0} AND [number] = {1}";
            strSelect = string.Format(strSelect, SKID, pointID);
            DataRow[] result = OLDDSCONFIG.Tables["point"].Select(strSelect);
            if (result.Length > 0)
            {
                // The name is set without a commit, so the row stays Modified.
                result[0]["name"] = pointName;
            }
        }
        /// <summary>
        /// Finds the panel's SystemData row through its header and lets DsConfig.FlashScanInUse
        /// judge that row. No header, no row, or an error gives false.
        /// </summary>
        public bool IsFlashScanInUse(byte panelID)
        {
            bool bScan = false;
            try
            {
                string strSelect = "[fhdrPid] = '{0}' AND [fhdrDataType] = {1}";
                strSelect = string.Format(strSelect, panelID, Convert.ToUInt16(Enums.flashDataType.SystemDataType));
                DataRow[] result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(strSelect);
                if (result.Length > 0)
                {
                    int skid = Convert.ToInt32(result[0][Panel._skIdColumnName]);
                    strSelect = "[SKId] = " + skid.ToString();
                    result = OLDDSCONFIG.Tables[Panel._systemDataTableName].Select(strSelect);
                    if (result.Length > 0)
                    {
                        bScan = OLDDSCONFIG.FlashScanInUse(result[0]);
                    }
                }
            }
            catch (Exception) { }
            return bScan;
        }

        /// <summary>
        /// Moves every row keyed to oldPanelID over to newPanelID in NetworkMember, SystemData,
        /// flashHeader, OpgMapCause (non-site rows only), OpgMapEffect, DialerAssignment and
        /// DialerReporting. Site cause rows are left alone, because
        /// GetListOfPanelIdAssociatedWithOpgID reads their panelId as a site number. Nothing is
        /// committed, so the edited rows stay Modified.
        /// </summary>
        public void ChangePanelID(byte oldPanelID, byte newPanelID)
        {
            string FliteringOntblNetworkMember = string.Format(@"panelId = '{0}'", oldPanelID);
            string FliteringOntblOpgMapCause = string.Format("panelId = '{0}' AND Site='False'", oldPanelID);
            string FliteringOntblFlashHeader = string.Format("fhdrPid = '{0}'", oldPanelID);
            // All selections run before any row changes, so each list holds exactly the rows that
            // carried the old id.
            DataRow[] NetworkMemberRows = OLDDSCONFIG.Tables[_networkmemberTableName].Select(FliteringOntblNetworkMember);
            DataRow[] SystemDataRows = OLDDSCONFIG.Tables[_systemDataTableName].Select(FliteringOntblNetworkMember);
            DataRow[] FlashHeaderRows = OLDDSCONFIG.Tables[_flashHeaderTableName].Select(FliteringOntblFlashHeader);
            DataRow[] OpgMapCauseRows = OLDDSCONFIG.Tables["OpgMapCause"].Select(FliteringOntblOpgMapCause);
            DataRow[] OpgMapEffectRows = OLDDSCONFIG.Tables["OpgMapEffect"].Select(FliteringOntblNetworkMember);
            DataRow[] DialerAssignmentRows = OLDDSCONFIG.Tables["DialerAssignment"].Select(FliteringOntblNetworkMember);
            DataRow[] DialerReportingRows = OLDDSCONFIG.Tables["DialerReporting"].Select(FliteringOntblNetworkMember);


            foreach (DataRow drNetworkMemberRow in NetworkMemberRows)
            {
                drNetworkMemberRow[_panelIdcolumnName] = newPanelID;
            }

            foreach (DataRow drSystemDataRow in SystemDataRows)
            {
                drSystemDataRow[_panelIdcolumnName] = newPanelID;
            }

            foreach (DataRow drFlashHeaderRow in FlashHeaderRows)
            {
                drFlashHeaderRow[_fhdrPidTableName] = newPanelID;
            }

            foreach (DataRow drOpgMapCauseRow in OpgMapCauseRows)
            {
                drOpgMapCauseRow[_panelIdcolumnName] = newPanelID;
            }

            foreach (DataRow drOpgMapEffectRow in OpgMapEffectRows)
            {
                drOpgMapEffectRow[_panelIdcolumnName] = newPanelID;
            }

            foreach (DataRow drDialerAssignmentRow in DialerAssignmentRows)
            {
                drDialerAssignmentRow[_panelIdcolumnName] = newPanelID;
                // A moved assignment row that named its own panel as primary follows the new id as
                // well.
                if (Convert.ToInt32(drDialerAssignmentRow["primary"]) == oldPanelID)
                {
                    drDialerAssignmentRow["primary"] = newPanelID;
                }
            }

            // A second pass changes primary on every DialerAssignment row, so other panels whose
            // primary was the moved panel follow it.
            foreach (DataRow drDialerAssignmentRow in OLDDSCONFIG.Tables["DialerAssignment"].Rows)
            {
                if (Convert.ToInt32(drDialerAssignmentRow["primary"]) == oldPanelID)
                {
                    drDialerAssignmentRow["primary"] = newPanelID;
                }
            }

            foreach (DataRow drDialerReportingRow in DialerReportingRows)
            {
                drDialerReportingRow[_panelIdcolumnName] = newPanelID;
            }
        }

        /// <summary>
        /// Collects deviceHeader rows with this number from every panel. The result is true only if
        /// one of their SKIds has a flash header of this panel.
        /// </summary>
        public bool ModuleExists(int moduleID, byte panelID)
        {
            bool bModuleExists = false;
            try
            {
                string strSelect = string.Format("[number] = {0}", moduleID);
                System.Data.DataRow[] result = OLDDSCONFIG.Tables["deviceHeader"].Select(strSelect);
                if (result.Length > 0)
                {
                    strSelect = CreateListSKID(result, Panel._skIdColumnName);
                    strSelect = strSelect + " AND [fhdrPid] = " + panelID.ToString();
                    result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(strSelect);
                    if (result.Length > 0)
                    {
                        bModuleExists = true;
                    }
                }
            }
            catch (Exception) { }
            return bModuleExists;
        }
        /// <summary>
        /// Counts the panel's modules numbered 1 to MaxExternalSbusNumber, from the default types
        /// without the 5881 type. It gives 0 when there are none or on error.
        /// </summary>
        public int GetNumberOfModules(byte panelID)
        {
            int iModuleCount = 0;
            try
            {
                string strSelect = "[fhdrPid] = '" + panelID.ToString() + "' AND " + CreateListDataTypes(GetDefaultModuleDataTypes(false));
                DataRow[] result = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(strSelect);
                if (result.Length > 0)
                {
                    strSelect = CreateListSKID(result, Panel._skIdColumnName);
                    strSelect = strSelect + " AND [number] >=1 AND [number] <= " + Convert.ToUInt16(Enums.eMinMaxMiscConstants.MaxExternalSbusNumber).ToString();
                    iModuleCount = OLDDSCONFIG.Tables["deviceHeader"].Select(strSelect).Length;
                }
            }
            catch (Exception) { }
            return iModuleCount;
        }
        public DataRow[] GetGroupBYSKIDAndNumber(int SKID, int number)
        {
            string filter = string.Format("[SKId] = {0} AND [number] = {1}", SKID, number);
            return OLDDSCONFIG.Tables[Panel._groupTableName].Select(filter);
        }
        public DataRow[] GetMappingTemplateByCategoryID(int category)
        {
            string filter = string.Format("category = {0}", category);
            return OLDDSCONFIG.Tables["MappingTemplate"].Select(filter);
        }
        /// <summary>
        /// Counts the panel's group rows numbered up to the model's maximum, visible or not. An
        /// unlisted model has maximum 0, so only groups numbered 0 or less would count.
        /// </summary>
        public int GetOutputGroupsOnPanel(int panelID, PanelType type)
        {
            int iOPGSKID = FindGroupSKID(panelID);
            string filter = string.Format("[SKId] = {0} AND [number] <= {1}", iOPGSKID, GetMaximumOpgsForPanelType(type));
            return OLDDSCONFIG.Tables[Panel._groupTableName].Select(filter).Length;
        }
        /// <summary>
        /// Builds a point filter for one panel's module headers, including the 5881 type. Both
        /// flags false keeps points with no opg. inGroup alone keeps opg in groupIDs, and
        /// inOtherGroup alone keeps opg not in them. Both true adds no opg clause. Notification
        /// points and the wireless relay case are always shown.
        /// </summary>
        public string GetOutputGroupFilter(byte panelID, bool inGroup, bool inOtherGroup, List<int> groupIDs, bool showModule, bool showSensor,
            bool showInitiation, bool showIO, bool showUnused)
        {
            string filter = "[fhdrPid] = '{0}' AND ";
            filter = string.Format(filter, panelID);
            filter += CreateListDataTypes(GetDefaultModuleDataTypes(true));
            try
            {
                DataRow[] result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(filter);
                // If the select throws or finds no header, the header clause text stays at the
                // start of the filter and the later clauses are appended to it.
                if (result.Length > 0)
                {
                    filter = CreateListSKID(result, Panel._skIdColumnName);
                    filter = filter + " AND [visible] = " + true;
                }
            }
            catch (Exception) { }
            if (inGroup == false && inOtherGroup == false)
            {
                filter += " AND [opg] IS Null";
            }
            if (inGroup == true && inOtherGroup == false)
            {
                filter += " AND [opg] ";
                filter += CreateINList(groupIDs);
            }
            if (inGroup == false && inOtherGroup == true)
            {
                filter += " AND [opg] NOT ";
                filter += CreateINList(groupIDs);
            }
            filter += GetFilterStringForPoints(showModule, showSensor, showInitiation, true, showIO, showUnused, true);
            return filter;
        }
        /// <summary>
        /// Compares the category's template with a default group row, field by field: latching,
        /// silencing, cadence and four timers. It is true when all match, when the category has no
        /// template, or on any conversion error.
        /// </summary>
        public bool IsMappingCharacteristicSameAsDefault(byte category, System.Data.DataRow defaultGroup)
        {
            bool bSame = true;
            try
            {
                string filter = "category = " + category.ToString();
                System.Data.DataRow[] result = OLDDSCONFIG.Tables["MappingTemplate"].Select(filter);
                if (result.Length > 0)
                {
                    if ((Convert.ToBoolean(result[0]["fLatching"]) != Convert.ToBoolean(defaultGroup["latching"])) ||
                       (Convert.ToBoolean(result[0]["fSilenceable"]) != Convert.ToBoolean(defaultGroup["silencing"])) ||
                       (Convert.ToByte(result[0]["cadence"]) != Convert.ToByte(defaultGroup["cadence"])) ||
                       (Convert.ToByte(result[0]["silenceInhibitTimer"]) != Convert.ToByte(defaultGroup["silenceInhibitTimer"])) ||
                       (Convert.ToByte(result[0]["autoSilenceTimer"]) != Convert.ToByte(defaultGroup["autoSilenceTimer"])) ||
                       (Convert.ToByte(result[0]["autoUnSilenceTimer"]) != Convert.ToByte(defaultGroup["autoUnSilenceTimer"])) ||
                       (Convert.ToByte(result[0]["startupDelayTimer"]) != Convert.ToByte(defaultGroup["startupDelayTimer"])))
                    {
                        bSame = false;
                    }
                }
            }
            catch (Exception) { }
            return bSame;
        }
        /// <summary>
        /// Same test against separate values, except that cadence is ignored for voice. A missing
        /// template makes result[0] throw, which is caught, so the answer is then true.
        /// </summary>
        public bool IsMappingCharacteristicSameAsDefault(byte category, bool latching, bool silenceable, bool isVoice,
            byte cadence, byte inhibitTimer, byte silenceTimer, byte unSilenceTimer, byte startupDelayTimer)
        {
            bool bSame = true;
            try
            {
                string filter = string.Format("category = {0}", category);
                System.Data.DataRow[] result = OLDDSCONFIG.Tables["MappingTemplate"].Select(filter);
                if ((Convert.ToBoolean(result[0]["fLatching"]) != latching) ||
                   (Convert.ToBoolean(result[0]["fSilenceable"]) != silenceable) ||
                   (Convert.ToByte(result[0]["silenceInhibitTimer"]) != inhibitTimer) ||
                   (Convert.ToByte(result[0]["autoSilenceTimer"]) != silenceTimer) ||
                   (Convert.ToByte(result[0]["autoUnSilenceTimer"]) != unSilenceTimer) ||
                   (Convert.ToByte(result[0]["startupDelayTimer"]) != startupDelayTimer))
                {
                    bSame = false;
                }
                if (isVoice == false)
                {
                    if (Convert.ToByte(result[0]["cadence"]) != cadence)
                    {
                        bSame = false;
                    }
                }
            }
            catch (Exception) { }
            return bSame;
        }
        /// <summary>
        /// Removes only the first effect row with that id; other rows with the same id stay.
        /// Nothing is committed.
        /// </summary>
        public void DeleteEventCategory(int effectID)
        {
            string filter = string.Format("[EffectId] = {0}", effectID);
            try
            {
                DataRow[] OpgMappingEffectdr = OLDDSCONFIG.Tables["OpgMapEffect"].Select(filter);

                if (OpgMappingEffectdr.Length > 0)
                {
                    OLDDSCONFIG.Tables["OpgMapEffect"].Rows.Remove(OpgMappingEffectdr[0]);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds the point filter for one panel's module headers, including the 5881 type, limited
        /// to visible rows. selectedDevice alone restricts to the given device SKIds, and
        /// otherDevice alone excludes the first of them. Both set adds no device clause. The
        /// point-kind clauses come from GetFilterStringForPoints with the wireless relay case
        /// shown.
        /// </summary>
        public string GetPointSpreadFilter(byte panelID, bool selectedDevice, bool otherDevice, List<int> moduleID, bool showModules, bool showSensors, bool showInitiation,
            bool showNotification, bool showIO, bool showUnused)
        {
            if (!selectedDevice && !otherDevice)
            {
                // With neither device option set, the filter names only SKId 2147483646, so it
                // selects no row unless such an SKId exists.
                return "[SKId] = " + (Int32.MaxValue - 1).ToString();
            }
            StringBuilder filter = new StringBuilder();
            filter.Append(string.Format("[fhdrPid] = '{0}' AND ", panelID));
            filter.Append(CreateListDataTypes(GetDefaultModuleDataTypes(true)));
            DataRow[] result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(filter.ToString());

            if (result.Length > 0)
            {
                filter = new StringBuilder();
                filter.Append(CreateListSKID(result, Panel._skIdColumnName));
                filter.Append(" AND [visible] = " + true);
            }
            if (selectedDevice == true && otherDevice == false)
            {
                // Each selected device adds its own SKId, after the SKId of the first SD500Led row
                // whose sbusParent equals that device's number, so its LED points show too.
                // Devices 40 and 41 without LED rows give [SKId] IN ( '40','41').
                filter.Append(" AND [SKId] IN ( ");
                for (int i = 0; i < moduleID.Count; i++)
                {
                    DataRow[] drSelectedDevices = OLDDSCONFIG.Tables["deviceHeader"].Select("SKId = " + moduleID[i].ToString());
                    if (drSelectedDevices.Length > 0)
                    {
                        int iNumber = int.Parse(drSelectedDevices[0][Panel._numberColumnName].ToString());
                        if (OLDDSCONFIG.Tables.Contains("SD500LED"))
                        {
                            DataRow[] drLeds = OLDDSCONFIG.Tables["SD500Led"].Select("sbusParent = " + iNumber.ToString());
                            if (drLeds.Length > 0)
                            {
                                filter.Append("'");
                                filter.Append(drLeds[0][Panel._skIdColumnName].ToString());
                                filter.Append("',");
                            }
                        }
                    }
                    filter.Append("'");
                    filter.Append(moduleID[i]);
                    filter.Append("'");
                    filter.Append(",");
                }
                filter = new StringBuilder(filter.ToString().TrimEnd(','));
                filter.Append(")");
            }
            if (selectedDevice == false && otherDevice == true)
            {
                // Only the first entry of moduleID is excluded, so the list must not be empty.
                filter.Append(" AND [SKId] NOT IN ( ");
                filter.Append(moduleID[0]);
                filter.Append(")");
            }
            filter.Append(GetFilterStringForPoints(showModules, showSensors, showInitiation, showNotification, showIO, showUnused, true));
            return filter.ToString();
        }

        /// <summary>
        /// Returns clauses that each begin with " AND ", ready to append to an SKId filter. Points
        /// numbered up to 159 count as sensors and higher ones as modules, so hiding both leaves
        /// nothing. For example, showSensors false and showUnused false give " AND [number] &gt;
        /// 159 AND [type] NOT IN (0)".
        /// </summary>
        private string GetFilterStringForPoints(bool showModules, bool showSensors, bool showInitiation, bool showNotification, bool showIO, bool showUnused, bool showWirelessAddressableRelayModule)
        {
            StringBuilder filter = new StringBuilder();
            if (showSensors == false)
            {
                filter.Append(" AND [number] > 159");
            }
            if (showModules == false)
            {
                filter.Append(" AND [number] <= 159");
            }
            if (showInitiation == false)
            {
                // All initiation exclusions sit inside one NOT ( ... ). They cover the types in
                // pointTypesFaults, plus relay types 1 and 9 when combined with the listed
                // functions.
                List<int> pointTypesFaults = new List<int>() { 2, 10, 12, 14, 35, 34 };
                filter.Append(" AND NOT ( [type] IN (");
                filter.Append(string.Join(",", pointTypesFaults));
                filter.Append(")");

                List<int> pointTypeRelays = new List<int>() { 1, 9 };
                List<int> functions = new List<int>() { 1, 2, 3, 5, 8, 9, 32, 36, 37, 77 };
                filter.Append(" OR ([type] IN (");
                filter.Append(string.Join(",", pointTypeRelays));
                filter.Append(") AND ([function] IN (");
                filter.Append(string.Join(",", functions));
                filter.Append(")");
                filter.Append("))");
                filter.Append(")");
            }
            if (showNotification == false)
            {
                // Excludes the listed type and function pairs, and every type 13 point, when
                // notification points are hidden.
                filter.Append(" AND NOT (");
                filter.Append("([type] IN (4,11)");
                filter.Append("  AND [function] = 0)");
                filter.Append(" OR ([type] = 13)");
                filter.Append(" OR ([type] = 5 AND [function] = 0)");
                filter.Append(" OR ([type] = 7 AND [function] = 25)");
                filter.Append(" OR ([type] = 8 AND [function] = 21)");
                filter.Append(")");
            }
            if (showIO == false)
            {
                // Excludes type 6 and the listed relay, type 5 and type 7/8 function combinations
                // when I/O points are hidden.
                filter.Append(" AND NOT (");
                filter.Append(" [type] IN (6)");
                List<int> pointTypeFunctionRelayIO = new List<int>() { 4, 6, 7, 10, 11, 12 };
                filter.Append(" OR  ([type] IN (1,9) AND [function] IN (" + (string.Join(",", pointTypeFunctionRelayIO)) + "))");
                filter.Append(" OR  ([type] IN (5) AND [function] IN (19,20))");
                List<int> pointTypeFunctionSwitchExpanderIO = new List<int>() { 22, 23, 24, 26, 27, 28 };
                filter.Append(" OR ([type] IN (7,8) AND [function] IN (" + (string.Join(",", pointTypeFunctionSwitchExpanderIO)) + "))");
                filter.Append(")");
            }
            if (showUnused == false)
            {
                filter.Append(" AND [type] NOT IN (0)");
            }
            if (!showWirelessAddressableRelayModule)
            {
                filter.Append(" AND NOT ([type] = 23 AND [function] = 21)");
            }
            return filter.ToString();
        }
        /// <summary>
        /// The zone version of GetOutputGroupFilter. It applies the same four cases to [zone] with
        /// zoneIDs, always shows initiation points, and hides the wireless relay case (type 23 with
        /// function 21).
        /// </summary>
        public string GetZonePointSpreadFilter(byte panelID, bool inZone, bool inOtherZone, List<int> zoneIDs, bool showModule, bool showSensor,
            bool showNotification, bool showIO, bool showUnused)
        {
            string filter = "[fhdrPid] = '{0}' AND ";
            filter = string.Format(filter, panelID);
            filter += CreateListDataTypes(GetDefaultModuleDataTypes(true));
            DataRow[] result = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(filter);
            if (result.Length > 0)
            {
                filter = CreateListSKID(result, Panel._skIdColumnName);
                filter = filter + " AND [visible] = " + true;
            }
            if (inZone == false && inOtherZone == false)
            {
                filter += " AND [zone] IS NULL";
            }
            if (inZone == true && inOtherZone == false)
            {
                filter += " AND [zone] ";
                filter += CreateINList(zoneIDs);
            }
            if (inZone == false && inOtherZone == true)
            {
                filter += " AND [zone] NOT ";
                filter += CreateINList(zoneIDs);
            }
            filter += GetFilterStringForPoints(showModule, showSensor, true, showNotification, showIO, showUnused, false);
            return filter;
        }
        /// <summary>
        /// For each assignment row of the panel, finds the map entry whose value equals primary and
        /// writes that entry's key as the new primary. For example, {3: 1} turns primary 1 into 3.
        /// A primary not found among the values gets key 0 from the default pair.
        /// </summary>
        public void ChangeDialerAssignmentForCombine(byte selectedPanelId, Dictionary<int, int> ModifiedPanelIds)
        {
            string strSelect = string.Format("panelId = '{0}'", selectedPanelId);
            DataRow[] drPanels = OLDDSCONFIG.Tables["DialerAssignment"].Select(strSelect);
            for (int counter = 0; counter < drPanels.Length; counter++)
            {
                DataRow drPanel = drPanels[counter];
                var result = ModifiedPanelIds.Where(x => x.Value.Equals(Convert.ToInt32(drPanel["primary"]))).FirstOrDefault();
                int newkeyValue = result.Key;
                drPanel["primary"] = newkeyValue;
            }
        }
        #region Private Members
        private string buildSiteQuery(List<byte> sites)
        {
            // For sites 1 and 2 this gives [SiteID] IN (1,2).
            return "[SiteID]" + CreateINList(sites);
        }
        /// <summary>
        /// Turns [1, 2, 5] into " IN (1,2,5)". The leading space lets callers append it right after
        /// a column name. An empty list gives " IN ()".
        /// </summary>
        private string CreateINList(List<int> list)
        {
            string filter = " IN (";
            foreach (int value in list)
            {
                filter = filter + value.ToString() + ",";
            }
            filter = filter.TrimEnd(',');
            filter += ")";
            return filter;
        }
        private string CreateINList(List<byte> bytes)
        {
            // Widens the bytes to ints so both overloads share one formatter.
            List<int> ints = new List<int>();
            foreach (byte value in bytes)
            {
                ints.Add(value);
            }
            return CreateINList(ints);
        }
        /// <summary>
        /// Joins the column values into text such as "[SKId] IN (12,15 )". The values are read as
        /// text and inserted unquoted.
        /// </summary>
        private string CreateListSKID(DataRow[] rows, string columnName)
        {
            string filter = "[SKId] IN (";
            foreach (DataRow row in rows)
            {
                filter = filter + row[columnName].ToString() + ",";
            }
            filter = filter.TrimEnd(',');
            filter += " )";
            return filter;
        }
        /// <summary>
        /// For types 3 and 4 this gives [fhdrDataType] IN (3,4).
        /// </summary>
        private string CreateListDataTypes(List<int> dataTypes)
        {
            string filter = "[fhdrDataType] IN (";
            foreach (int value in dataTypes)
            {
                filter = filter + value.ToString() + ",";
            }
            filter = filter.TrimEnd(',');
            filter += ")";
            return filter;
        }
        /// <summary>
        /// Reads lineMonitor for one line. It throws when that line's row does not exist, and the
        /// callers in this class catch that.
        /// </summary>
        private bool IsPhoneLineEnabledByLineNumberSKID(int lineNumber, int SKID)
        {
            string filter = string.Format("[SKId] = {0} AND [lineNumber] = {1}", SKID, lineNumber);
            return Convert.ToBoolean(OLDDSCONFIG.Tables["PhoneLine"].Select(filter)[0]["lineMonitor"]);
        }
        /// <summary>
        /// Parses a base-2 text, so "10100001" gives 161. Empty text, digits other than 0 and 1, or
        /// more than 32 digits make the parse throw, and the result is then 0.
        /// </summary>
        private int ConvertBinToDec(string strBinVal)
        {
            int iRetVal = 0;
            try
            {
                iRetVal = Convert.ToInt32(strBinVal, 2);
            }
            catch
            {
            }
            return iRetVal;
        }
        /// <summary>
        /// Writes pulseDur from cadence[0] and length from cadence[1]. Each of pattern0 to pattern7
        /// is built from the next eight entries, read as binary digits: pattern0 from
        /// cadence[2..9], pattern1 from [10..17], and so on up to pattern7 from [58..65]. So
        /// cadence needs at least 66 entries. For example, entries 1,0,1,0,0,0,0,1 store 161.
        /// </summary>
        private void UpdateCustomCadence(int SKID, int number, byte[] cadence, int startBit, int endBit)
        {
            string sbinary = string.Empty;
            string selection = "[SKId] = '{0}' AND number = '{1}'";
            selection = string.Format(selection, SKID, number);
            DataRow[] result = OLDDSCONFIG.Tables["CustomCadence"].Select(selection);
            result[0]["pulseDur"] = cadence[0];
            result[0]["length"] = cadence[1];
            for (int j = 0; j < 8; j++)
            {
                for (int i = startBit; i < endBit; i++)
                {
                    sbinary = sbinary + cadence[i].ToString();
                }
                result[0]["pattern" + j.ToString()] = ConvertBinToDec(sbinary);
                startBit += 8;
                endBit += 8;
                sbinary = string.Empty;
            }
        }
        /// <summary>
        /// Expects rows sorted ascending on column and returns the first number missing from
        /// startingValue, startingValue + 1, and so on. With no gap it returns the largest value +
        /// 1. Starting from 1: 1,2,4 gives 3; 1,2,3 gives 4; rows beginning at 2 give 1; duplicates
        /// count as a gap, so 1,1,2 gives 2. With no rows the result is 1, since maxValue starts at
        /// 0.
        /// </summary>
        private int GetNextInArray(DataRow[] rows, string column, int startingValue)
        {
            int currentValue = startingValue;
            int maxValue = 0;
            for (int i = 0; i < rows.Length; i++)
            {
                if (Convert.ToInt32(rows[i][column]) != (currentValue + i))
                {
                    return currentValue + i;
                }
                else if (Convert.ToInt32(rows[i][column]) > maxValue)
                {
                    maxValue = Convert.ToInt32(rows[i][column]);
                }
            }
            return maxValue + 1;
        }
        /// <summary>
        /// Returns the visible module with this number among the panel's module headers. The result
        /// is empty when there is none or on error.
        /// </summary>
        public DataRow[] GeModuleDetailByPanelID(int nModuleID, byte byteSelPanelID_p)
        {
            DataRow[] modulesRets = new DataRow[0];
            try
            {
                string filter = string.Format("[fhdrPid] = '{0}' AND ", byteSelPanelID_p);
                filter += CreateListDataTypes(GetDefaultModuleDataTypes(false));
                DataRow[] flashRets = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (flashRets.Length > 0)
                {
                    filter = CreateListSKID(flashRets, Panel._skIdColumnName);
                    filter = filter + " AND [visible] = " + true + " AND [number]='" + nModuleID.ToString() + "'";
                    modulesRets = OLDDSCONFIG.Tables["deviceHeader"].Select(filter);
                }
                return modulesRets;
            }
            catch (Exception) { return modulesRets; }
        }
        /// <summary>
        /// Finds the panel's visible module with this number, then that module's point with
        /// nPointID. A missing module makes modulesRets[0] throw, and the catch returns an empty
        /// array.
        /// </summary>
        public DataRow[] GetPointDetailByPanelID(int nPointID, int nModuleID, byte byteSelPanelID_p)
        {
            DataRow[] modulesRets = new DataRow[0];
            DataRow[] retDataRow = new DataRow[0];
            int nSkid = 0;
            try
            {
                string filter = string.Format("[fhdrPid] = '{0}' AND ", byteSelPanelID_p);
                filter += CreateListDataTypes(GetDefaultModuleDataTypes(false));
                DataRow[] flashRets = OLDDSCONFIG.Tables[PanelInterface.Panel._flashHeaderTableName].Select(filter);
                if (flashRets.Length > 0)
                {
                    filter = CreateListSKID(flashRets, Panel._skIdColumnName);
                    filter = filter + " AND [visible] = " + true + " AND [number]='" + nModuleID.ToString() + "'";
                    modulesRets = OLDDSCONFIG.Tables["deviceHeader"].Select(filter);
                }
                nSkid = Convert.ToInt32(modulesRets[0]["SKID"]);
                retDataRow = GetPointDetailsforPointIDModuleSkid(nSkid, nPointID);
                return retDataRow;
            }
            catch (Exception) { return retDataRow; }
        }
        private DataRow[] GetPointDetailsforPointIDModuleSkid(int nSkid, int nPointID)
        {
            DataRow[] modulesRets = new DataRow[0];
            try
            {
                string filter = string.Empty;
                filter = "[SKID] = '" + nSkid.ToString() + "' AND [number]= " + nPointID.ToString();
                modulesRets = OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].Select(filter);
                return modulesRets;
            }
            catch (Exception) { return modulesRets; }
        }
        /// <summary>
        /// Every point of the module SKId, with the SKId quoted in the filter. The result is empty
        /// on error.
        /// </summary>
        public DataRow[] GetPointDetailsforModuleSkid(int skid_p)
        {
            DataRow[] modulesRets = new DataRow[0];
            try
            {
                string filter = string.Empty;
                filter = "[SKID] = '" + skid_p.ToString() + "'";
                modulesRets = OLDDSCONFIG.Tables[PanelInterface.Panel._pointTableName].Select(filter);
                return modulesRets;
            }
            catch (Exception) { return modulesRets; }
        }
        /// <summary>
        /// Returns the visible deviceHeader row for this SKId, if any.
        /// </summary>
        public DataRow[] GetModuleDetailForSkid(int nSkid)
        {
            string filter = "";
            DataRow[] modulesRets = new DataRow[0];
            filter = "[SKId]=" + nSkid.ToString();
            filter = filter + " AND [visible] = " + true;
            modulesRets = OLDDSCONFIG.Tables["deviceHeader"].Select(filter);
            return modulesRets;
        }

        #endregion
        /// <summary>
        /// The four SED-family models pass true to DsConfig.AddMapping and every other model passes
        /// false.
        /// </summary>
        public int AddMapping(int iPanelId, int iSiteId, PanelType panelType )
        {
            switch (panelType)
            {
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                case PanelType.ECS6700EPS:
                case PanelType.ECS6808EPS:
                    return OLDDSCONFIG.AddMapping(iPanelId, iSiteId, true);
                default:
                    return OLDDSCONFIG.AddMapping(iPanelId, iSiteId, false);
            }
        }
        public bool IsDeviceOfTypeVIPVCMECS50WECS125W(int iDeviceTypeID)
        {
           return OLDDSCONFIG.IsDeviceOfTypeVIPVCMECS50WECS125W(iDeviceTypeID);
        }
        public bool IsDeviceOfTypeThatNeedsVoiceGroup(int iDeviceTypeID)
        {
            return OLDDSCONFIG.IsDeviceOfTypeThatNeedsVoiceGroup(iDeviceTypeID);
        }
        public bool SupervisedDisabled(int SKId)
        {
            return OLDDSCONFIG.SupervisedDisabled(SKId);
        }
        /// <summary>
        /// List of SED panels
        /// </summary>
        public List<PanelType> SEDPanels
        {
            get
            {
                // A new list on each read, so callers may change it freely.
                return new List<PanelType>() { PanelType.ECS6700EPS, PanelType.ECS6808EPS, PanelType.ESD6820EPS, PanelType.ESD6820EVS };
            }
        }
        
        /// <summary>
        /// Applies a model choice to a panel and rebuilds its defaults. In order, it stores the
        /// type, sets the global brand and the computer model number, sets the SLC family, pushes
        /// limits and adds the communicator device, then adds a repeater and the annunciator. It
        /// then adds mapping for a new panel, applies the SED-only schedule and zone edits, sets
        /// the banner, and refreshes user-profile access. It returns 1 on every path that does not
        /// throw.
        /// </summary>
        public int UpdatePanel(int panelId, int siteId, PanelType panelType, bool iscombine, bool changePanel = false)
        {
            //Temporary fix for image issue 
            if (panelId > 0 && siteId > 0 && (int)panelType == -1)
                panelType = PanelType.EVLAREN_ECP_75;

            //Update the NetworkMember
            foreach (DataRow dr in OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows)
            {
                // Only the row matching both panel id and site number changes. If none matches,
                // the type is not stored, and the later SystemData step reads whatever type the
                // panel's row already holds.
                if (Convert.ToInt32(dr[Panel._panelIdcolumnName]) == panelId && Convert.ToInt32(dr[Panel._sitenumberColumnName]) == siteId)
                {
                    dr[Panel._panelTypecolumnName] = (int)panelType;
                    break;
                }
            }

            //ComputerTable under Networking drop down.
            bool updatehardware = false;
            string modelnumber = string.Empty;
            // Besides the model number, each case overwrites the process-wide clsBrand.SKSSBrand
            // and oldModelType, which GetMaximumPanelsAllowed and GetMaximumSitesAllowed read. The
            // plain IFP models leave updatehardware false, so their SLC family is not rewritten
            // here.
            switch (panelType)
            {
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                case PanelType.ECS6700EPS:
                case PanelType.ECS6808EPS:
                    modelnumber = _SEDmodelNumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_SED;
                    clsBrand.oldModelType = _SEDmodelNumber;
                    updatehardware = true;
                    break;

                case PanelType.IFP2100E:
                case PanelType.IFP300:
                case PanelType.IFP75E:
                    modelnumber = _IFPmodelnumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_SK;
                    clsBrand.oldModelType = _IFPmodelnumber;
                    break;

                case PanelType.IFP2100E_DALLAVIA:
                case PanelType.IFP300_DALLAVIA:
                case PanelType.IFP75E_DALLAVIA:
                    modelnumber = _TRIGAmodelnumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_DALLAVIA;
                    clsBrand.oldModelType = _TRIGAmodelnumber;
                    updatehardware = true;
                    break;
                case PanelType.EVRIREX7075E:
                    modelnumber = _GWFmodelnumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_EVRIREX;
                    clsBrand.oldModelType = _GWFmodelnumber;
                    updatehardware = true;
                    break;

                case PanelType.SCSS700:
                    modelnumber = _pelratecModelnumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_Pelratec;
                    clsBrand.oldModelType = _pelratecModelnumber;
                    updatehardware = true;
                    break;

                case PanelType.sylefen2100E:
                case PanelType.sylefen600:
                    modelnumber = _sylefenModelnumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_Sylefen;
                    clsBrand.oldModelType = _sylefenModelnumber;
                    updatehardware = true;
                    break;
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.EVLAREN_ECP_300:
                    modelnumber = _FIKEmodelnumber;
                    clsBrand.SKSSBrand = clsSharedProp.eSKSSBrands.SKSS_EVLAREN;
                    clsBrand.oldModelType = _FIKEmodelnumber;
                    updatehardware = true;
                    break;
            }

            // Every NetworkComputer row gets the same model number. An unlisted model leaves the
            // column as it was.
            if (modelnumber != string.Empty)
            {
                foreach (DataRow dr in OLDDSCONFIG.Tables[Panel._networkcomputerTableName].Rows)
                {
                    dr[Panel._modelnumberColumnName] = modelnumber;
                }
                OLDDSCONFIG.Tables[Panel._networkcomputerTableName].AcceptChanges();
            }
            // Commits the type written above; NetworkComputer was committed just before, when it
            // changed.
            OLDDSCONFIG.Tables[Panel._networkmemberTableName].AcceptChanges();


            if (updatehardware == true)
            {
                // Both selects need the panel's SystemData and NetworkMember rows to exist. The
                // type compared is read back from the data set, not taken from the argument. The
                // comparisons go through Convert.ToByte, so the enum values must fit in a byte.
                var result = OLDDSCONFIG.Tables[Panel._systemDataTableName].Select(string.Format("{0} = {1}", Panel._panelIdcolumnName, panelId));
                var resultNetMemb = OLDDSCONFIG.Tables[Panel._networkmemberTableName].Select(string.Format("{0} = {1}", Panel._panelIdcolumnName, panelId));

                if (Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.ECS6700EPS) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.ESD6820EPS) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.ESD6820EVS) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.ECS6808EPS) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.SCSS700)) // pelratec
                {
                    // SCSS700 joins the four SED models on the SED protocol here, although the
                    // brand chosen for it above is Pelratec.
                    result[0]["bSlcFamily"] = clsSharedProp.eDeviceProtocol.SED;
                }

                else if (Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.sylefen2100E) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.sylefen600))
                {
                    result[0]["bSlcFamily"] = clsSharedProp.eDeviceProtocol.Sylefen;
                }
                else if (Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.EVRIREX7075E))
                {
                    result[0]["bSlcFamily"] = clsSharedProp.eDeviceProtocol.EVRIREX;
                }
                else if (Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.EVLAREN_ECP_2100E) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.EVLAREN_ECP_300)||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.EVLAREN_ECP_75))
                {
                    result[0]["bSlcFamily"] = clsSharedProp.eDeviceProtocol.EVLAREN;
                }
                else if (Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.IFP2100E_DALLAVIA) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.IFP300_DALLAVIA) ||
                    Convert.ToByte(resultNetMemb[0][Panel._panelTypecolumnName]) == Convert.ToByte(PanelType.IFP75E_DALLAVIA))
                {
                    result[0]["bSlcFamily"] = clsSharedProp.eDeviceProtocol.DALLAVIA;
                }
            }
            //Getting the Max and Min Constants and updating with UpdateDeviceConstants.
            clsSharedProp.SPointsGroupsInfo spointsgroupinfo;
            // The limits value is pushed inside AddDevice before any device is added, so the
            // communicator and transponder are created under the new model's limits.
            UpdateMinMaxConstants(panelType, out spointsgroupinfo);
            AddDevice(panelId, ((int)Enums.eSbusDeviceType.CommDevice), ((int)Enums.eMinMaxMiscConstants.CommDeviceAddress), false, ref spointsgroupinfo, iscombine, panelType, changePanel);
            // The models listed here get a four-repeater, except ECS6808EPS and ESD6820EPS when
            // IsSmallDisplay is false, which get a six-repeater. Every other model gets a
            // six-repeater. These calls use the short AddDevice overload, which pushes limits
            // again from the type now stored for the panel.
            if (panelType == PanelType.ECS6808EPS ||
                panelType == PanelType.ESD6820EPS ||
                panelType == PanelType.IFP75E ||
                panelType == PanelType.ECS6700EPS ||
                panelType == PanelType.EVRIREX7075E ||
                panelType == PanelType.EVLAREN_ECP_75 ||
                panelType == PanelType.IFP75E_DALLAVIA )
            {
                if (!IsSmallDisplay && (panelType == PanelType.ECS6808EPS ||
                    panelType == PanelType.ESD6820EPS))// medium or large display supports 6-repeater
                {
                    AddDevice(panelId, ((int)Enums.eSbusDeviceType.SixRepeater), ((int)Enums.eMinMaxMiscConstants.SixRepeaterAddress), false);
                }
                else
                {
                    AddDevice(panelId, ((int)Enums.eSbusDeviceType.FourRepeater), ((int)Enums.eMinMaxMiscConstants.FourRepeaterAddress), false);
                }
            }
            else
            {
                AddDevice(panelId, ((int)Enums.eSbusDeviceType.SixRepeater), ((int)Enums.eMinMaxMiscConstants.SixRepeaterAddress), false);
            }

            UpdateCommunicatorDeviceType(panelId, panelType);
            // A model change on an existing panel (changePanel true) keeps its mapping rows; only
            // a new panel gets AddMapping.
            if (!changePanel)
            {
                AddMapping(panelId, siteId, panelType);
            }
            UpdateTablesForSEDPanels(panelId, panelType);

            // Code to update banner
            UpdateBannerType(panelId, panelType);

            UpdateUserProfileMultiSiteAccess();

            return 1;
        }
        /// <summary>
        /// Runs only for SED-family models. It turns on every day in the calibration schedule
        /// header row, removes that schedule's other rows, and sets night sensitivity on the panel's zones.
        /// </summary>
        private void UpdateTablesForSEDPanels(int panelId, PanelType panelType)
        {
            switch (panelType)
            {
                case PanelType.ECS6700EPS:
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                case PanelType.ECS6808EPS:
                    UpdateTimeScheduleData(panelId);
                    UpdateSensitivityHolidaysData(panelId);
                    UpdateZoneTable(panelId);
                    break;
            }
        }
        /// <summary>
        /// Takes the opg id of the panel's first non-site cause row with zone 0 and has DsConfig
        /// insert default mapping rows for it. FirstOrDefault yields 0 when no row qualifies.
        /// </summary>
        private void UpdateMapEffectTable(int panelId)
        {
            var result = (from datarow in OLDDSCONFIG.Tables["OpgMapCause"].Rows.Cast<DataRow>()
                          where Convert.ToInt32(datarow[Panel._panelIdcolumnName]) == panelId
                          where Convert.ToInt32(datarow["zone"]) == 0
                          where Convert.ToBoolean(datarow["site"]) == false
                          select Convert.ToInt32(datarow["opgId"])).FirstOrDefault();
            if(result > -1)
                OLDDSCONFIG.InsertDefaultRowsToMappingTable(panelId, result);
        }

        /// <summary>
        /// True when a cause row with this opg id either belongs to the panel or is a site row.
        /// Site rows count for every panel.
        /// </summary>
        public bool IsThereOpgIdForPanel(int opgid,int panelid)
        {
           return OLDDSCONFIG.Tables["OpgMapCause"].Rows.Cast<DataRow>().Any(row => (Convert.ToInt32(row[Panel._panelIdcolumnName]) == panelid || Convert.ToBoolean(row["site"])) && Convert.ToInt32(row["opgId"]) == opgid);    
        }
        /// <summary>
        /// Writes 35 to the zones of the given panel only, and leaves the change uncommitted.
        /// </summary>
        private void UpdateZoneTable(int panelId)
        {
            foreach (DataRow row in OLDDSCONFIG.Tables[Panel._zoneTableName].Select("[SKId] = " + FindZoneSKID(panelId)))
            {
                row[Panel._nightsensitivityColumnname] = 35;
            }
        }
        /// <summary>
        /// Deletes the calibration schedule rows with an index other than 0 under the panel's
        /// time-schedule headers, keeps the index 0 row, and commits. Errors are swallowed.
        /// </summary>
        private void UpdateSensitivityHolidaysData(int panelId)
        {
            try
            {
                string strSelectSiteinfo = "[fhdrPid] = '" + panelId.ToString() + "' AND [fhdrDataType] = '" + Convert.ToUInt16(Enums.flashDataType.TimeScheduleDataType).ToString() + "'";
                DataRow[] drSiteinfo = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(strSelectSiteinfo);

                if (drSiteinfo.Length != 0)
                {
                    // Builds a quoted list such as [SKId] IN ( '4','9' ), with commas only between
                    // items.
                    strSelectSiteinfo = "[SKId] IN ( ";
                    int rowInc = 0;
                    for (int iRow = 0; iRow < drSiteinfo.Length; iRow++)
                    {
                        rowInc++;
                        strSelectSiteinfo = strSelectSiteinfo + "'" + Convert.ToInt32(drSiteinfo[iRow][Panel._skIdColumnName]).ToString() + "'";
                        if (rowInc != drSiteinfo.Length)
                        {
                            strSelectSiteinfo = strSelectSiteinfo + ",";
                        }
                    }
                    strSelectSiteinfo = strSelectSiteinfo + " )";
                    strSelectSiteinfo = strSelectSiteinfo + " AND [number] = " + Convert.ToByte(Enums.eTimeSchedule.CalibrationTimeSchedule).ToString();
                    DataRow[] drTimeScheduleRows = OLDDSCONFIG.Tables["TimeSchedule"].Select(strSelectSiteinfo);
                    strSelectSiteinfo += " AND index <> 0";
                    // The rows to delete come from a fresh Select, so removing them does not
                    // disturb the loop.
                    foreach (DataRow dr in OLDDSCONFIG.Tables["TimeSchedule"].Select(strSelectSiteinfo, "index ASC").ToList<DataRow>())
                    {
                        OLDDSCONFIG.Tables["TimeSchedule"].Rows.Remove(dr);
                    }
                    OLDDSCONFIG.Tables["TimeSchedule"].AcceptChanges();
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Sets all seven day flags on the index 0 calibration row under the panel's time-schedule
        /// headers. A failure on a flag is logged, but the header lookup itself is outside any try.
        /// TimeSchedule is committed whenever a header exists, even if no row matched.
        /// </summary>
        private void UpdateTimeScheduleData(int panelId)
        {
            DataRow[] drTimeScheduleRows = new DataRow[1];
            string strSelectSiteinfo = "[fhdrPid] = '" + panelId.ToString() + "' AND [fhdrDataType] = '" + Convert.ToUInt16(Enums.flashDataType.TimeScheduleDataType).ToString() + "'";
            DataRow[] drSiteinfo = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(strSelectSiteinfo);
            if (drSiteinfo.Length != 0)
            {
                strSelectSiteinfo = "[SKId] IN ( ";
                int rowInc = 0;
                for (int iRow = 0; iRow < drSiteinfo.Length; iRow++)
                {
                    rowInc++;
                    strSelectSiteinfo = strSelectSiteinfo + "'" + Convert.ToInt32(drSiteinfo[iRow][Panel._skIdColumnName]).ToString() + "'";
                    if (rowInc != drSiteinfo.Length)
                    {
                        strSelectSiteinfo = strSelectSiteinfo + ",";
                    }
                }
                strSelectSiteinfo = strSelectSiteinfo + " )";
                strSelectSiteinfo = strSelectSiteinfo + " AND [index] = 0 AND [number] = " + Convert.ToByte(Enums.eTimeSchedule.CalibrationTimeSchedule).ToString();
                drTimeScheduleRows = OLDDSCONFIG.Tables["TimeSchedule"].Select(strSelectSiteinfo);
                if (drTimeScheduleRows.Length > 0)
                {
                    try
                    {
                        drTimeScheduleRows[0]["sunday"] = true;
                        drTimeScheduleRows[0]["monday"] = true;
                        drTimeScheduleRows[0]["tuesday"] = true;
                        drTimeScheduleRows[0]["wednesday"] = true;
                        drTimeScheduleRows[0]["thursday"] = true;
                        drTimeScheduleRows[0]["friday"] = true;
                        drTimeScheduleRows[0]["saturday"] = true;
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
                OLDDSCONFIG.Tables["TimeSchedule"].AcceptChanges();

            }
        }
        /// <summary>
        /// Adds the D6825 annunciator for every listed model, the same models that UpdatePanel's
        /// brand switch handles. None and unlisted types add nothing. The call goes through the
        /// short AddDevice overload, so limits are pushed again from the stored type first.
        /// </summary>
        private void UpdateCommunicatorDeviceType(int panelId, PanelType panelType)
        {
            switch (panelType)
            {
                case PanelType.IFP2100E:
                case PanelType.IFP300:
                case PanelType.IFP75E:
                case PanelType.sylefen2100E:
                case PanelType.sylefen600:
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                case PanelType.ECS6808EPS:
                case PanelType.EVRIREX7075E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.EVLAREN_ECP_300:
                case PanelType.ECS6700EPS:
                case PanelType.IFP2100E_DALLAVIA:
                case PanelType.IFP300_DALLAVIA:
                case PanelType.IFP75E_DALLAVIA:
                case PanelType.SCSS700:
                    AddDevice(panelId, ((int)Enums.eSbusDeviceType.D6825Annunciator), ((int)Enums.eMinMaxMiscConstants.D6825AnnuciatorAddress), false);
                    break;
                default:
                case PanelType.none:
                    break;
            }
        }
        /// <summary>
        /// Fills a fresh limits value for each model; unlisted models and none get that fresh value
        /// as it is. The group fields match GetMaximumOpgsForPanelType and AddGroup, for example
        /// 250/249/250 for the 300 models. ECS6700EPS has the smallest per-SLC point count, 100,
        /// and the Sylefen models and SCSS700 set maxdeviceaddresshochiki to 0.
        /// </summary>
        private void UpdateMinMaxConstants(PanelType panelType, out clsSharedProp.SPointsGroupsInfo spointsgroupinfo)
        {
           spointsgroupinfo = new clsSharedProp.SPointsGroupsInfo();
            switch (panelType)
            {
                case PanelType.IFP2100E:
                case PanelType.IFP2100E_DALLAVIA:
                case PanelType.EVLAREN_ECP_2100E:
                    {
                        spointsgroupinfo.maxdevices = 8;
                        spointsgroupinfo.maxpoints = 0;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 999;
                        spointsgroupinfo.generalSupervisoryGrp = 998;
                        spointsgroupinfo.maxVisibleGroups = 999;
                        spointsgroupinfo.maxpointsperSLC = 318;
                        spointsgroupinfo.maxdeviceaddresshochiki = 127;
                        break;
                    }

                case PanelType.IFP300:
                case PanelType.EVLAREN_ECP_300:
                case PanelType.IFP300_DALLAVIA:
                    {
                        spointsgroupinfo.maxdevices = 0;
                        spointsgroupinfo.maxpoints = 4;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 250;
                        spointsgroupinfo.generalSupervisoryGrp = 249;
                        spointsgroupinfo.maxVisibleGroups = 250;
                        spointsgroupinfo.maxpointsperSLC = 318;
                        spointsgroupinfo.maxdeviceaddresshochiki = 127;
                        break;
                    }
                case PanelType.IFP75E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.IFP75E_DALLAVIA:
                    {
                        spointsgroupinfo.maxdevices = 0;
                        spointsgroupinfo.maxpoints = 2;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 125;
                        spointsgroupinfo.generalSupervisoryGrp = 124;
                        spointsgroupinfo.maxVisibleGroups = 125;
                        spointsgroupinfo.maxpointsperSLC = 150;
                        spointsgroupinfo.maxdeviceaddresshochiki = 75;
                        break;
                    }
                case PanelType.EVRIREX7075E:
                    {
                        spointsgroupinfo.maxdevices = 0;
                        spointsgroupinfo.maxpoints = 2;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 125;
                        spointsgroupinfo.generalSupervisoryGrp = 124;
                        spointsgroupinfo.maxVisibleGroups = 125;
                        spointsgroupinfo.maxpointsperSLC = 150;
                        spointsgroupinfo.maxdeviceaddresshochiki = 75;
                        break;
                    }
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    {
                        spointsgroupinfo.maxdevices = 2;
                        spointsgroupinfo.maxpoints = 4;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 999;
                        spointsgroupinfo.generalSupervisoryGrp = 998;
                        spointsgroupinfo.maxVisibleGroups = 999;
                        spointsgroupinfo.maxpointsperSLC = 318;
                        spointsgroupinfo.maxdeviceaddresshochiki = 127;
                        break;
                    }
                case PanelType.ECS6808EPS:
                    {
                        spointsgroupinfo.maxdevices = 0;
                        spointsgroupinfo.maxpoints = 4;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 250;
                        spointsgroupinfo.generalSupervisoryGrp = 249;
                        spointsgroupinfo.maxVisibleGroups = 250;
                        spointsgroupinfo.maxpointsperSLC = 198;
                        spointsgroupinfo.maxdeviceaddresshochiki = 127;
                        break;
                    }
                case PanelType.ECS6700EPS:
                    {
                        spointsgroupinfo.maxdevices = 0;
                        spointsgroupinfo.maxpoints = 2;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 125;
                        spointsgroupinfo.generalSupervisoryGrp = 124;
                        spointsgroupinfo.maxVisibleGroups = 125;
                        spointsgroupinfo.maxpointsperSLC = 100;
                        spointsgroupinfo.maxdeviceaddresshochiki = 50;
                        break;
                    }
                case PanelType.sylefen2100E:
                case PanelType.sylefen600:
                case PanelType.SCSS700:
                    {
                        spointsgroupinfo.maxdevices = 8;
                        spointsgroupinfo.maxpoints = 0;
                        spointsgroupinfo.maxrelays = 2;
                        spointsgroupinfo.generalAlarmGrp = 999;
                        spointsgroupinfo.generalSupervisoryGrp = 998;
                        spointsgroupinfo.maxVisibleGroups = 999;
                        spointsgroupinfo.maxpointsperSLC = 318;
                        spointsgroupinfo.maxdeviceaddresshochiki = 0;
                        break;
                    }
            }
        }
        /// <summary>
        /// The group ceiling for each model, the same numbers as maxVisibleGroups above. Unlisted
        /// types give 0.
        /// </summary>
        public int GetMaximumOpgsForPanelType(PanelType panelType)
        {
            int iValue = 0;
            switch (panelType)
            {
                case PanelType.IFP2100E:
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.IFP2100E_DALLAVIA:
                    iValue = 999;
                    break;
                case PanelType.IFP75E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.IFP75E_DALLAVIA:
                    iValue = 125;
                    break;
                
                case PanelType.EVRIREX7075E:
                    iValue = 125;
                    break;
                case PanelType.IFP300:
                case PanelType.EVLAREN_ECP_300:
                case PanelType.IFP300_DALLAVIA:
                    iValue = 250;
                    break;
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    iValue = 999;
                    break;
                case PanelType.ECS6700EPS:
                    iValue = 125;
                    break;
                case PanelType.ECS6808EPS:
                    iValue = 250;
                    break;
                case PanelType.sylefen2100E:
                    iValue = 999;
                    break;
                case PanelType.sylefen600:
                    iValue = 999;
                    break;
                case PanelType.SCSS700:
                    iValue = 999;
                    break;
            }
            return iValue;
        }
        /// <summary>
        /// Adds the default devices of a panel after pushing the given limits. A group 1 is created
        /// unless only the model changes. The transponder comes first, with the Sylefen variant on
        /// sylefen600 and SCSS700. In combine mode nothing is added and 0 is returned.
        /// </summary>
        public int AddDevice(int panelId, int type, int deviceId, bool isIFP1k, ref clsSharedProp.SPointsGroupsInfo spointsgroupinfo, bool iscombine, PanelType panelType, bool changePanel)
        {

            // Update the constants first, as insertions into the flash header table can ressurcet modules that shouldnt be there
            // if no panel type as been selected
            UpdateDeviceConstants(ref spointsgroupinfo);            
            // Group 1 is added for a new panel only; when just the model changes, the panel's
            // groups are kept.
            if (!changePanel)
            {
                OLDDSCONFIG.AddGroup(panelId, 1, 1);
            }
            // In combine mode the limits are still pushed and group 1 still added, but no device
            // is created.
            if (iscombine == false)
            {                
                if (panelType == PanelType.sylefen600 || panelType == PanelType.SCSS700)
                {
                    OLDDSCONFIG.AddDevice(panelId, (int)Enums.eSbusDeviceType.D6830TransponderSylefen, (int)Enums.eMinMaxMiscConstants.D6830TransponderAddressSylefen, isIFP1k, true, changePanel);
                }
                else
                {
                    OLDDSCONFIG.AddDevice(panelId, (int)Enums.eSbusDeviceType.D6830Transponder, (int)Enums.eMinMaxMiscConstants.D6830TransponderAddress, isIFP1k, true, changePanel);
                }
                // The transponder is added first. The value returned is DsConfig's result for the
                // requested device only.
                return OLDDSCONFIG.AddDevice(panelId, type, deviceId, isIFP1k, true, changePanel);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Unless isIFP1k is set, pushes the limits of the type stored for this panel in
        /// NetworkMember before adding. A device added to one panel is then checked against that
        /// panel's model, not against whatever limits were pushed last.
        /// </summary>
        public int AddDevice(int panelId, int type, int deviceId,  bool isIFP1k)
        {
            if (!isIFP1k)
            {
                UpdateMinMaxConstantsForPanel(panelId);
            }
            return OLDDSCONFIG.AddDevice(panelId, type, deviceId, isIFP1k);
        }
        /// <summary>
        /// Reads the panel's stored type, builds its limits, and pushes them to DeviceConstants.
        /// </summary>
        public void UpdateMinMaxConstantsForPanel(int panelId)
        {
            clsSharedProp.SPointsGroupsInfo spointsgroupinfo;
            PanelType panelType = GetPanelType(panelId);
            UpdateMinMaxConstants(panelType, out spointsgroupinfo);
            UpdateDeviceConstants(ref spointsgroupinfo);
        }
        /// <summary>
        /// The panel type whose description (as GetEnumDescription gives it) is the text; the
        /// brands list their models by these texts. An unknown text gives none.
        /// </summary>
        public static PanelType GetPanelType(string strPanelType)
        {
            foreach (PanelType panelType in Enum.GetValues(typeof(PanelType)))
            {
                if (EnumExtnesion.GetEnumDescription(panelType) == strPanelType)
                {
                    return panelType;
                }
            }
            return PanelType.none;
        }
        /// <summary>
        /// Scans every NetworkMember row and keeps the type of the last row with this panel id;
        /// none when no row matches. Enum.TryParse accepts the stored number text, so a number
        /// without a named member still comes back as that value.
        /// </summary>
        private PanelType GetPanelType(int panelId)
        {
            PanelType returnValue = PanelType.none;
            DataRowCollection dr = OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows;
            for (int i = 0; i < dr.Count; i++)
            {
                if (Convert.ToInt32(dr[i][Panel._panelIdcolumnName]) == panelId)
                {
                    PanelType.TryParse(Convert.ToString(dr[i][Panel._panelTypecolumnName]), out returnValue);
                }
            }
            return returnValue;
        }
        public int GetAddedModules(int panelid, int datatype)
        {
            // Counts the flash headers for the panel with the given data type, converting both
            // columns of every header row.
            return OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Rows.Cast<DataRow>().Where(datarow => Convert.ToInt32(datarow[Panel._fhdrPidTableName]) == panelid && Convert.ToInt32(datarow[Panel._fhdrDataTypeTableName]) == datatype).ToList().Count;
        }
        /// <summary>
        /// For a given PanelId, when we remove all empty groups, if we have three consequtive groups removed,
        /// we still don't have any available groups. So here we need to check for three cosequitive groups and return back the group number.
        /// </summary>
        public int CheckForThreeConsecutiveUnusedGroups(byte byteSelPanelID_p, PanelType panelType)
        {
            int groupSKID = OLDDSCONFIG.FindGroupSKID((int)byteSelPanelID_p);
                       
            
            // Only visible groups count; the visible column is compared through its text form
            // "True".
            List<DataRow> list = OLDDSCONFIG.Tables[Panel._groupTableName].Rows.Cast<DataRow>().Where(datarow => Convert.ToInt32(datarow[Panel._skIdColumnName]) == groupSKID && datarow[Panel._visiblecolumnName].ToString() == "True").ToList();                
            
            int totalGroups = 0;
            // Sylefen and SCSS700 are not listed here, so for them totalGroups is 0 and the method
            // returns 0.
            switch (panelType)
            {
                case PanelType.IFP2100E:
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.IFP2100E_DALLAVIA:
                    totalGroups = 999;
                    break;
                case PanelType.IFP75E:
                case PanelType.EVLAREN_ECP_75:
                case PanelType.IFP75E_DALLAVIA:
                    totalGroups = 125;
                    break;
                case PanelType.EVRIREX7075E:
                    totalGroups = 125;
                    break;
                case PanelType.IFP300:
                case PanelType.EVLAREN_ECP_300:
                case PanelType.IFP300_DALLAVIA:
                    totalGroups = 250;
                    break;
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                    totalGroups = 999;
                    break;
                case PanelType.ECS6700EPS:
                    totalGroups = 125;
                    break;
                case PanelType.ECS6808EPS:
                    totalGroups = 250;
                    break;
            }

            // If the visible groups already fill the model's range, no gap can exist and the
            // result is 0. Otherwise the numbers missing from 1 to totalGroups are collected in
            // ascending order.
            if (list.Count >= totalGroups)
            {
                return 0;
            }
            else
            {
                List<int> groupNumbers = new List<int>();
                for (int i = 0; i < list.Count; ++i)
                    groupNumbers.Add(Convert.ToInt32(list[i][Panel._numberColumnName]));
                groupNumbers.Sort();
                List<int> RemovedGroups = new List<int>();
                for (int i = 0; i < totalGroups; ++i)
                {
                    if (!groupNumbers.Contains(i + 1))
                    { 
                        RemovedGroups.Add(i + 1);
                    }
                }

                // Returns the first missing number whose next two numbers are missing too. With
                // 125 groups and visible groups 1-5 and 9-125, the missing numbers are 6, 7 and 8,
                // so the result is 6. With only 11 and 13 missing, no run of three exists and the
                // result is 0.
                foreach (int value in RemovedGroups)
                {
                    if (RemovedGroups.Contains(value + 1) && RemovedGroups.Contains(value + 2))
                    {
                        return value;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// For each panel in NetworkMember, finds the device at the communicator address and hides
        /// its points beyond the model's internal supply count. An exception stops the loop, so
        /// panels after a failing one are left unchanged.
        /// </summary>
        public void UpdateInternalSupplyTable()
        {
            try
            {
                int nPanelID = 0;
                int nDevSKID = 0;
                foreach (DataRow dr in OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows)
                {
                    nPanelID = Convert.ToInt32(dr[Panel._panelIdcolumnName]);
                    PanelType panelType = GetPanelType(nPanelID);
                    nDevSKID = FindDeviceSKID(nPanelID, ((int)Enums.eMinMaxMiscConstants.CommDeviceAddress));
                    SetVisibilityToFalse(nDevSKID,panelType);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Hides points on the given device whose number exceeds the model's count: 10 for the
        /// three 2100 models, 6 for the 300 models and ECS6808EPS, 4 for the 75 models, ECS6700EPS
        /// and EVRIREX7075E, and 8 for the two 6820 models. For example, on an IFP300, points 7 and
        /// up become invisible. Unlisted models change nothing.
        /// </summary>
        private void SetVisibilityToFalse(int skID, PanelType panelType)
        {
            int nMaxPointsInternalPwrSupply;
            try
            {
                nMaxPointsInternalPwrSupply = 0;
                switch (panelType)
                {
                    case PanelType.IFP2100E:
                    case PanelType.EVLAREN_ECP_2100E:
                    case PanelType.IFP2100E_DALLAVIA:
                        nMaxPointsInternalPwrSupply = 10;
                        // visible is written as the text "false" through SetField<string>. The
                        // Skid and number columns must be typed as int for Field<int>, or the cast
                        // throws and is logged.
                        OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                            row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > nMaxPointsInternalPwrSupply).ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));
                        OLDDSCONFIG.Tables[Panel._pointTableName].AcceptChanges();
                        break;
                    case PanelType.IFP300:
                    case PanelType.ECS6808EPS:
                    case PanelType.EVLAREN_ECP_300:
                    case PanelType.IFP300_DALLAVIA:
                        nMaxPointsInternalPwrSupply = 6;
                        OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                        row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > nMaxPointsInternalPwrSupply).ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));
                        OLDDSCONFIG.Tables[Panel._pointTableName].AcceptChanges();
                        break;
                    case PanelType.IFP75E:
                    case PanelType.ECS6700EPS:
                    case PanelType.EVRIREX7075E:
                    case PanelType.EVLAREN_ECP_75:
                    case PanelType.IFP75E_DALLAVIA:
                        nMaxPointsInternalPwrSupply = 4;
                        OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                           row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > nMaxPointsInternalPwrSupply).ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));
                        OLDDSCONFIG.Tables[Panel._pointTableName].AcceptChanges();
                        break;
                    case PanelType.ESD6820EPS:
                    case PanelType.ESD6820EVS:
                        nMaxPointsInternalPwrSupply = 8;
                        OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                        row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > nMaxPointsInternalPwrSupply).ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));
                        OLDDSCONFIG.Tables[Panel._pointTableName].AcceptChanges();
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// For each panel, hides out-of-range points on its transponder, which is skipped when
        /// FindDeviceSKID gives 0 or less. It does the same on every flash header of the data type
        /// in the filter below. An exception stops the loop and is logged.
        /// </summary>
        public void UpdateSLCPointsTable()
        {
            try
            {
                int nPanelID = 0;
                int nDevSKID = 0;
                foreach (DataRow dr in OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows)
                {
                    nPanelID = Convert.ToInt32(dr[Panel._panelIdcolumnName]);
                    PanelType panelType = GetPanelType(nPanelID);
                    nDevSKID = FindDeviceSKID(nPanelID, ((int)Enums.eMinMaxMiscConstants.D6830TransponderAddress));
                    if (nDevSKID > 0)
                    {
                        // Flash scan is read for each panel from its SystemData row and decides
                        // which point ranges stay visible.
                        SetPointVisibilityToFalse(nDevSKID, panelType, IsFlashScanInUse(Convert.ToByte(nPanelID)));
                    }
                    //hochikis
                    string filter = string.Empty;
                    // Builds, for example, [fhdrPid] = '2' AND [fhdrDataType] IN ('N'), with one
                    // quoted type value.
                    filter = "[fhdrPid] = '" + Convert.ToByte(nPanelID).ToString() + "' AND [fhdrDataType] IN ('" + Convert.ToUInt16(Enums.flashDataType.HochikiDataType).ToString() + "'";
                    filter += ")";

                    DataRow[] drHoch = OLDDSCONFIG.Tables[Panel._flashHeaderTableName].Select(filter);
                    foreach (DataRow drHochvalue in drHoch)
                    {
                        SetPointVisibilityToFalse(Convert.ToInt32(drHochvalue["Skid"]), panelType, IsFlashScanInUse(Convert.ToByte(nPanelID)));
                    }
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Picks the sensor and module count and the per-SLC size for the model, then hides the
        /// points outside them. Unlisted models, including Sylefen and SCSS700, are left unchanged.
        /// </summary>
        private void SetPointVisibilityToFalse(int skID, PanelType panelType,bool bFlashScan)
        {
            try
            {
                int nMaxPointsSensorsModules = 0;
                int nMaxPointPerSLCInsystem = 0;
                switch (panelType)
                {
                    case PanelType.IFP75E:
                    case PanelType.EVLAREN_ECP_75:
                    case PanelType.IFP75E_DALLAVIA:
                        if (bFlashScan)
                        {
                            nMaxPointsSensorsModules = 75;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 75;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;

                    case PanelType.EVRIREX7075E:
                        if (bFlashScan)
                        {
                            nMaxPointsSensorsModules = 75;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 75;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;

                    case PanelType.ECS6808EPS:
                        if (bFlashScan)
                        {
                            nMaxPointsSensorsModules = 99;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 127;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;
                    
                    case PanelType.ECS6700EPS:
                        if (bFlashScan)
                        {
                            nMaxPointsSensorsModules = 50;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 50;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;
                    
                    case PanelType.IFP2100E:
                    case PanelType.IFP300:
                    case PanelType.ESD6820EPS:
                    case PanelType.ESD6820EVS:
                        if (bFlashScan == false)
                        {
                            nMaxPointsSensorsModules = 127;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 159;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;
                    case PanelType.EVLAREN_ECP_2100E:
                    case PanelType.EVLAREN_ECP_300:
                        if (bFlashScan == false)
                        {
                            nMaxPointsSensorsModules = 127;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 159;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;
                    case PanelType.IFP2100E_DALLAVIA:
                    case PanelType.IFP300_DALLAVIA:
                        if (bFlashScan == false)
                        {
                            nMaxPointsSensorsModules = 127;
                        }
                        else
                        {
                            nMaxPointsSensorsModules = 159;
                        }
                        nMaxPointPerSLCInsystem = 318;
                        PointVisibilityFalse(skID, nMaxPointsSensorsModules, nMaxPointPerSLCInsystem, bFlashScan);
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Without flash scan, hides points numbered above nMaxPointsSensorsModules up to
        /// nMaxPointPerSLCInsystem, so 127 and 318 hide 128 to 318. With flash scan the range is
        /// split at 318 / 2 = 159. It hides numbers above the limit up to 159, and numbers above
        /// 159 + limit up to 318. ECS6808EPS with limit 99 loses 100-159 and 259-318. A limit of
        /// 159 hides nothing, since both ranges are empty.
        /// </summary>
        private void PointVisibilityFalse(int skID, int nMaxPointsSensorsModules, int nMaxPointPerSLCInsystem,bool bFlashScan)
        {
            try
            {
                if (bFlashScan == true)
                {

                    OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                    row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > nMaxPointsSensorsModules && !(row.Field<int>(Panel._numberColumnName) > nMaxPointPerSLCInsystem / 2))
                .ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));

                    OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                    row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > (nMaxPointPerSLCInsystem / 2 + nMaxPointsSensorsModules) && !(row.Field<int>(Panel._numberColumnName) > nMaxPointPerSLCInsystem))
                    .ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));
                }
                else
                {
                    OLDDSCONFIG.Tables[Panel._pointTableName].AsEnumerable().Where(
                    row => row.Field<int>("Skid") == skID && row.Field<int>(Panel._numberColumnName) > nMaxPointsSensorsModules && !(row.Field<int>(Panel._numberColumnName) > nMaxPointPerSLCInsystem))
                    .ToList().ForEach(r => r.SetField<string>(Panel._visiblecolumnName, "false"));
                }

                OLDDSCONFIG.Tables[Panel._pointTableName].AcceptChanges();

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }            
        }
        /// <summary>
        /// Clamps every zone's heat sensitivity, across all panels, down to the enum's maximum
        /// constant; lower values are kept. The column must convert to int.
        /// </summary>
        public void UpdateZonesHeatSensitivity()
        {
            foreach (DataRow dr in OLDDSCONFIG.Tables[Panel._zoneTableName].Rows)
            {
                if (Convert.ToInt32(dr[Panel._heatSensitivitycolumnName]) > Convert.ToInt32(Enums.eMinMaxMiscConstants.HochikiMaxHeatSensitivity))
                {
                    dr[Panel._heatSensitivitycolumnName] = Convert.ToInt32(Enums.eMinMaxMiscConstants.HochikiMaxHeatSensitivity);
                }
            }
            OLDDSCONFIG.Tables[Panel._zoneTableName].AcceptChanges();
        }
        /// <summary>
        /// With OPG set, checks whether any group lights this switch. Only when OPG is false does
        /// NVCM check the voice switch columns for panels 0 to 31. Both flags false gives false.
        /// </summary>
        public bool IsSwitchUsed(bool OPG, bool NVCM, int switchID)
        {
            if (OPG)
            {
                if (OLDDSCONFIG.Tables.Contains("Group"))
                {
                    DataRow[] result = OLDDSCONFIG.Tables[Panel._groupTableName].Select("which788xSwitchLED = " + switchID.ToString());
                    if (result.Length > 0)
                    {
                        return true;
                    }
                }
            }
            else if (NVCM)
            {
                if (OLDDSCONFIG.Tables.Contains("Voice780x"))
                {
                    for (int count = 0; count < 32; count++)
                    {
                        DataRow[] result = OLDDSCONFIG.Tables["Voice780x"].Select("switch" + switchID.ToString() + "panel" + count.ToString() + " = " + "true");
                        if (result.Length > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the type of the panel in the first NetworkMember row. With no rows, panel 0 is
        /// looked up, which gives none unless a panel 0 exists.
        /// </summary>
        public PanelType GetPanelTypeFromConfig()
        {
            int iPid = 0;
            if (OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows.Count > 0)
            {
                iPid = Convert.ToInt32(OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows[0][Panel._panelIdcolumnName]);
            }
            return GetPanelType(iPid);
        }

        public string GetSupportedVersions()
        {
            return Panel.SupportedFirmwareVersions;
        }

        /// <summary>
        /// Short model text for each type; two cases reuse the model-number constants. Unlisted
        /// types give an empty string.
        /// </summary>
        public string GetPanelTypeString(PanelType panelType)
        {
            string panelString = string.Empty;
            switch (panelType)
            {
                case PanelType.IFP2100E:
                    panelString = "IFP2100";
                    break;
                case PanelType.IFP2100E_DALLAVIA:
                    panelString = "DALLAVIA2100";
                    break;
                case PanelType.IFP300:
                    panelString = "IFP300";
                    break;
                case PanelType.IFP300_DALLAVIA:
                    panelString = "DALLAVIA300";
                    break;
                case PanelType.IFP75E:
                    panelString = "IFP75";
                    break;
                case PanelType.IFP75E_DALLAVIA:
                    panelString = "DALLAVIA75";
                    break;
                case PanelType.EVLAREN_ECP_2100E:
                    panelString = "FCP2100";
                    break;
                case PanelType.EVLAREN_ECP_75:
                    panelString = "FCP75";
                    break;
                case PanelType.EVLAREN_ECP_300:
                    panelString = "FCP300";
                    break;

                case PanelType.EVRIREX7075E:
                    panelString = _GWFmodelnumber;
                    break;

                case PanelType.ECS6700EPS:
                    panelString = "6700";
                    break;
                case PanelType.ECS6808EPS:
                    panelString = "6808";
                    break;

                case PanelType.ESD6820EPS:
                    panelString = _SEDmodelNumber;
                    break;

                case PanelType.ESD6820EVS:
                    panelString = "6820EVS";
                    break;

                case PanelType.SCSS700:
                    panelString = "SCSS700";
                    break;

                case PanelType.sylefen2100E:
                    panelString = "Sylefen2100";
                    break;


                case PanelType.sylefen600:
                    panelString = "Sylefen600";
                    break;


            }
            return panelString;
        }
        /// <summary>
        /// Returns the brand of the first listed panel only, from a fixed model table; other panels
        /// have no effect.
        /// </summary>
        public clsSharedProp.eSKSSBrands GetBrandTypeFromConfig()
        {
            int iPid = 0;
            if (OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows.Count > 0)
            {
                iPid = Convert.ToInt32(OLDDSCONFIG.Tables[Panel._networkmemberTableName].Rows[0][Panel._panelIdcolumnName]);
            }
            PanelType panelType = GetPanelType(iPid);
            clsSharedProp.eSKSSBrands result = clsSharedProp.eSKSSBrands.none;
            switch (panelType)
            {
                case PanelType.ESD6820EPS:
                case PanelType.ESD6820EVS:
                case PanelType.ECS6700EPS:
                case PanelType.ECS6808EPS:
                    result = clsSharedProp.eSKSSBrands.SKSS_SED;
                    break;

                case PanelType.sylefen2100E:
                case PanelType.sylefen600:
                    result = clsSharedProp.eSKSSBrands.SKSS_Sylefen;
                    break;

                case PanelType.SCSS700:
                    result = clsSharedProp.eSKSSBrands.SKSS_Pelratec;
                    break;

                case PanelType.IFP2100E:
                case PanelType.IFP300:
                case PanelType.IFP75E:
                    result = clsSharedProp.eSKSSBrands.SKSS_SK;
                    break;

                case PanelType.EVLAREN_ECP_75:
                case PanelType.EVLAREN_ECP_2100E:
                case PanelType.EVLAREN_ECP_300:
                    result = clsSharedProp.eSKSSBrands.SKSS_EVLAREN;
                    break;

                case PanelType.IFP2100E_DALLAVIA:
                case PanelType.IFP300_DALLAVIA:
                case PanelType.IFP75E_DALLAVIA:
                    result = clsSharedProp.eSKSSBrands.SKSS_DALLAVIA;
                    break;

                case PanelType.EVRIREX7075E:
                    result = clsSharedProp.eSKSSBrands.SKSS_EVRIREX;
                    break;
            }
            return result;
        }
        public PanelType GetPanelTypeFromConfig(int panelID)
        {
            // Finds the member row, then resolves the type again by id through GetPanelType. With
            // no row the result is none.
            DataRow[] drNetworkMrmbers = OLDDSCONFIG.Tables[_networkmemberTableName].Select("panelId = " + panelID.ToString());
            PanelType returnValue = PanelType.none;
            if (drNetworkMrmbers.Length > 0)
            {
                returnValue = GetPanelType(Convert.ToInt32(drNetworkMrmbers[0][Panel._panelIdcolumnName]));
            }
            return returnValue;
        }
        /// <summary>
        /// Returns false as soon as any NetworkMember row holds a type outside the accepted set; an
        /// empty table gives true. The ESD6820EPS to ECS6700EPS range test relies on PanelType's
        /// numeric order. The Sylefen models and SCSS700 are not in the accepted set.
        /// </summary>
        public bool IsBrandAndUploadPanelsMatchingWithLicensedPanels()
        {
            PanelType Paneltype = PanelType.none;
            DataRowCollection drNetworkMrmbers = OLDDSCONFIG.Tables[_networkmemberTableName].Rows;
            for (int i = 0; i < drNetworkMrmbers.Count; i++)
            {
                PanelType.TryParse(Convert.ToString(drNetworkMrmbers[i][Panel._panelTypecolumnName]), out Paneltype);
                if (Paneltype != PanelType.IFP2100E  && 
                    !(Paneltype >= PanelType.ESD6820EPS && Paneltype <= PanelType.ECS6700EPS) && 
                    Paneltype != PanelType.EVRIREX7075E
                    && Paneltype != PanelType.IFP75E && Paneltype != PanelType.IFP300 && Paneltype != PanelType.EVLAREN_ECP_75
                    && Paneltype != PanelType.EVLAREN_ECP_2100E && Paneltype != PanelType.EVLAREN_ECP_300 && Paneltype!= PanelType.IFP2100E_DALLAVIA
                    &&Paneltype != PanelType.IFP300_DALLAVIA && Paneltype != PanelType.IFP75E_DALLAVIA)
                {
                    return false;
                }
            }
            return true;
        }
        public PanelType GetPanelTypeFromConfigCombine(DsConfig configCombine, int panelId)
        {
            return GetPanelTypeFromCombine(panelId, configCombine);
        }
        /// <summary>
        /// Same scan as GetPanelType(int), run over another data set; the last matching row wins.
        /// </summary>
        private PanelType GetPanelTypeFromCombine(int panelId,DsConfig configCombine)
        {
            PanelType returnValue = PanelType.none;
            DataRowCollection dr = configCombine.Tables[_networkmemberTableName].Rows;
            for (int i = 0; i < dr.Count; i++)
            {
                if (Convert.ToInt32(dr[i][Panel._panelIdcolumnName]) == panelId)
                {
                    PanelType.TryParse(Convert.ToString(dr[i][Panel._panelTypecolumnName]), out returnValue);
                }
            }
            return returnValue;
        }
        public int IsDeviceTypeInstalled(int panelId, int deviceType)
        {
            return OLDDSCONFIG.IsDeviceTypeInstalled(panelId, deviceType);
        }
        /// <summary>
        /// For each of the panel's headers of the tested data type, looks up the device by primary
        /// key with Rows.Find, so deviceHeader needs a primary key that holds SKIds. It deletes the
        /// device when its type matches and its number is below 97. It returns true if any device
        /// was deleted.
        /// </summary>
        public bool DeleteSLCLoopExpanders(int panelID, int deviceType)
        {
            StringBuilder filter = new StringBuilder();
            DataTable dtFlashHeader = OLDDSCONFIG.Tables[_flashHeaderTableName];
            DataTable dtDeviceHeader = OLDDSCONFIG.Tables["deviceHeader"];
            int iSKID;
            int iNumber;
            bool bDeleted=false;
            filter.Length = 0;
            filter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", _fhdrPidTableName, panelID, _fhdrDataTypeTableName, Convert.ToInt32(Enums.flashDataType.HochikiDataType));
            DataRow[] flashRows = dtFlashHeader.Select(filter.ToString());
            foreach (DataRow drow in flashRows)
            {
                iSKID = Convert.ToInt32(drow[Panel._skIdColumnName]);
                DataRow drHoch = dtDeviceHeader.Rows.Find(iSKID);
                iNumber = Convert.ToByte(drHoch[_numberColumnName]);
                if (Convert.ToInt32(drHoch["type"]) == deviceType && iNumber < 97)
                {
                    DeleteDevice(panelID, deviceType, iNumber);
                    bDeleted = true;
                }
            }
            return bDeleted;
        }

        public bool CanAddSLCLoopExpander(int panelId, int deviceType, PanelType panelType)
        {
            bool isSlcLoopExpanderCanAddTosystem = false;

            // The panel's SLC protocol comes from its SystemData row, which must exist, or the [0]
            // index throws.
            var bSlcFamilytype = (clsSharedProp.eDeviceProtocol)Convert.ToInt32(OLDDSCONFIG.Tables[Panel._systemDataTableName].Select("panelId = " + panelId.ToString())[0]["bSlcFamily"]);

            // The 6815 device type is allowed only for the listed model and protocol pairs, for
            // example IFP300 with SED or SCSS, or sylefen2100E with Sylefen. The plain device type
            // is allowed on the IFP and 6820 models with the family-poll protocol, or on SCSS700
            // and sylefen600 with Sylefen. Any other device type is always allowed.
            if (deviceType == Convert.ToInt32(Enums.eSbusDeviceType.HochikiDevice6815))
            {
                if ((new List<PanelType> { PanelType.IFP2100E, PanelType.IFP300, PanelType.ESD6820EPS, PanelType.ESD6820EVS }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.SED)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
                if ((new List<PanelType> { PanelType.IFP2100E, PanelType.IFP300 }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.SCSS)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
                if ((new List<PanelType> { PanelType.sylefen2100E }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.Sylefen)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
                if ((new List<PanelType> { PanelType.EVLAREN_ECP_2100E, PanelType.EVLAREN_ECP_300 }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.EVLAREN)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
                if ((new List<PanelType> { PanelType.IFP2100E_DALLAVIA, PanelType.IFP300_DALLAVIA }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.DALLAVIA)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
                if ((new List<PanelType> { PanelType.IFP75E_DALLAVIA }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.DALLAVIA)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
            }
            else if (deviceType == Convert.ToInt32(Enums.eSbusDeviceType.HochikiDevice))
            {
                if ((new List<PanelType> { PanelType.IFP2100E, PanelType.IFP300, PanelType.ESD6820EPS, PanelType.ESD6820EVS }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.HochikiFamilyPoll)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
                else if ((new List<PanelType> { PanelType.SCSS700, PanelType.sylefen600 }).Contains(panelType) && bSlcFamilytype == clsSharedProp.eDeviceProtocol.Sylefen)
                {
                    isSlcLoopExpanderCanAddTosystem = true;
                }
            }
            else
            {
                isSlcLoopExpanderCanAddTosystem = true;
            }
            return isSlcLoopExpanderCanAddTosystem;
        }

        public string GetPanelTypeFromApplicationBrandType(string brandType)
        {
            try
            {
            // Maps a brand key, or the combined SK, SED and EVRIREX key, to a display list of
            // panel families. An unknown key throws KeyNotFoundException, which is logged and
            // turned into an empty string. Brands with no entry here, such as Sylefen and
            // Pelratec, always give an empty string.
            var types = new Dictionary<string, string>()
            {
                {"SKSS_SK|SKSS_SED|SKSS_EVRIREX", "IFP,SK series,EVRIREX"},
                {"SKSS_SK", "IFP"},
                {"SKSS_SED", "SK series"},
                {"SKSS_EVRIREX", "EVRIREX"},
                {"SKSS_EVLAREN", "Evlaren"},
                {"SKSS_DALLAVIA", "Dallavia"}
            };

            return types[brandType];
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// This function use to get panel type description
        /// </summary>
        public string GetPanelTypeDescription(int panelType)
        {
            string _panelType = string.Empty;

            // Maps raw integer codes to display names. Codes 1 to 4, negative codes and anything
            // above 17 give "NONE".
            switch (panelType)
            {
                case 0:
                    _panelType = "IFP-2100";
                    break;
                case 5:
                    _panelType = "IFP-300";
                    break;
                case 6:
                    _panelType = "IFP-75";
                    break;
                case 7:
                    _panelType = _SEDmodelNumber;
                    break;
                case 8:
                    _panelType = "6820EVS";
                    break;
                case 9:
                    _panelType = "6808";
                    break;
                case 10:
                    _panelType = "6700";
                    break;
                case 11:
                    _panelType = "EVRIREX-7075";
                    break;
                case 12:
                    _panelType = "FCP-75";
                    break;
                case 13:
                    _panelType = "FCP-2100";
                    break;
                case 14:
                    _panelType = "FCP-300";
                    break;
                case 15:
                    _panelType = "DALLAVIA-2100";
                    break;
                case 16:
                    _panelType = "DALLAVIA-300";
                    break;
                case 17:
                    _panelType = "DALLAVIA-75";
                    break;
                default :
                    _panelType = "NONE";
                    break;
            }

            return _panelType;
        }
    }
}
