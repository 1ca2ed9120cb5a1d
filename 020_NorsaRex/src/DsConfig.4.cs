#region Using directives

using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using SyreLix.Utility;
using SyreLix.Shared;
#endregion
namespace NorsaRex
{
	/// <summary>
	/// Stream 501 rev 10.25.18
	/// </summary>
	public partial class DsConfig : DataSet
	{
		#region Other Methods

		/// <summary>
		/// Remove ECS settings from SiteOptionsFlash
		/// </summary>
        public void RemoveSiteECS(int siteIndexer)
        {
            StringBuilder sbFilter = new StringBuilder();

            DataTable dt_siteoptions = Tables["SiteOptionsFlash"];
            DataTable dt_svce = Tables["ComEvents"];
            DataTable dt_vcs = Tables["VoiceCommandStructure"];
            DataTable dt_vp = Tables["VoicePriority"];
            DataTable dt_ecsnames = Tables["ECSNames"];
            DataTable dt_sn = Tables["StatusNames"];
            DataTable dt_bgm = Tables["BackgroundMusic"];
            
            sbFilter.Length = 0;
            // The number is written quoted, so Select compares it as a string converted to the
            // column type. One filter string is reused for every table below.
            sbFilter.AppendFormat("{0} = '{1}'", "SiteID", siteIndexer);
    
            //SiteOptionsFlash
            DataRow[] drs_so = dt_siteoptions.Select(sbFilter.ToString());
            if (0 < drs_so.Length)
            {
                foreach (DataRow dr in drs_so)
                {
                    dr.Delete();
                }
            }
            // Delete then AcceptChanges removes the rows outright instead of leaving them in
            // Deleted state. It also commits any other pending edits in this table.
            dt_siteoptions.AcceptChanges();
                    
            //ComEvents
            DataRow[] drs_svce = dt_svce.Select(sbFilter.ToString());
            if (0 < drs_svce.Length)
            {
                foreach (DataRow dr in drs_svce)
                {
                    dr.Delete();
                }
            }
            dt_svce.AcceptChanges();

            //Voice command structure
            DataRow[] drs_vcs = dt_vcs.Select(sbFilter.ToString());
            if (0 < drs_vcs.Length)
            {
                foreach(DataRow dr in drs_vcs)
                {
                    dr.Delete();
                }
            }
            dt_vcs.AcceptChanges();
                
            //ECS Names
            DataRow[] drs_ecsNames = dt_ecsnames.Select(sbFilter.ToString());
            if (0 < drs_ecsNames.Length)
            {
                foreach (DataRow dr in drs_ecsNames)
                {
                    dr.Delete();
                }

            }
            dt_ecsnames.AcceptChanges();
      
            //Status Names
            DataRow[] drs_sn = dt_sn.Select(sbFilter.ToString());
            if (0 < drs_sn.Length)
            {
                foreach (DataRow dr in drs_sn)
                {
                    dr.Delete();
                }

            }
            dt_sn.AcceptChanges();

            //Background music
            DataRow[] drs_bgm = dt_bgm.Select(sbFilter.ToString());
            if (0 < drs_bgm.Length)
            {
                foreach (DataRow dr in drs_bgm)
                {
                    dr.Delete();
                }

            }
            dt_bgm.AcceptChanges();
        }

        /// <summary>
        /// Removes the site-wide output group mappings of a given panel
        /// together with their effects
        /// </summary>
        public void DeleteSiteMapping(int SiteID)
        {
            bool removeType = true;

            if (Tables.Contains("OpgMapCause"))
            {
                DataTable table_OpgMapCause = Tables["OpgMapCause"];

                DataRow[] drs_OpgMapCause;
                StringBuilder sbFilter = new StringBuilder();
                sbFilter.Length = 0;
                sbFilter.AppendFormat("panelId = '{0}'", SiteID);

                drs_OpgMapCause = table_OpgMapCause.Select(sbFilter.ToString());
                if (0 < drs_OpgMapCause.Length)
                {
                    foreach (DataRow OpgMapCause in drs_OpgMapCause)
                    {
                        // A DBNull check comes first because Convert.ToBoolean throws on DBNull.
                        if (OpgMapCause["site"] != DBNull.Value && Convert.ToBoolean(OpgMapCause["site"]) == removeType)
                        {
                            // Convert.ToInt16 throws OverflowException above 32767;
                            // MaxOpgsInSystem is 1003.
                            int opgMapCauseOpgID = Convert.ToInt16(OpgMapCause["opgId"]);
                            sbFilter.Length = 0;
                            sbFilter.AppendFormat("{0} = '{1}'", "opgId", opgMapCauseOpgID);

                            if (Tables.Contains("OpgMapEffect"))
                            {
                                DataTable table_OpgMapEffect = Tables["OpgMapEffect"];
                                DataRow[] drs_OpgMapEffect;
                                drs_OpgMapEffect = table_OpgMapEffect.Select(sbFilter.ToString());
                                if (0 < drs_OpgMapEffect.Length)
                                {
                                    foreach (DataRow OpgMapEffect in drs_OpgMapEffect)
                                    {
                                        // Rows.Remove detaches the row at once. Looping over the
                                        // Select result is allowed because Select returns a
                                        // separate array, not the live row collection.
                                        table_OpgMapEffect.Rows.Remove(OpgMapEffect);
                                    }
                                }
                            }
                            table_OpgMapCause.Rows.Remove(OpgMapCause);
                        }
                    }
                }
            }
            // Commits every pending change in the whole DataSet, not only the rows removed here.
            this.AcceptChanges();
        }

        /// <summary>
        /// Get the maximum number of panels allowed.
        /// </summary>
        /// <returns></returns>
        public int GetMaximumPanelsAllowed()
        {
            // 32 panels only for a version above 1 with the IFP2K signature; every other case gets
            // MaxPanelId_V1, which is 8.
            if (this.GetVersion() > 1)
            {
                if (clsBrand.PanelModelSignatureString == "IFP2K")
                    return (int)eMinMaxMiscConstants.MaxPanelId;
            }
            return (int)eMinMaxMiscConstants.MaxPanelId_V1;
        }

        /// <summary>
        /// Get the maximum number of sites allowed.
        /// </summary>
        /// <returns></returns>
        public int GetMaximumSitesAllowed()
        {
            // Matches the Site1 to Site16 loop in GetKeypads.
            return 16;
        }

        /// <summary>
        /// Determine and record how many of the panels use Hochiki detectors
        /// Stream reference 12.42
        /// </summary>
        public void SetHochikiCount()
        {
            // flashScan is ENABLED!  Hochichi is 'disabled!'
            if (this.Tables.Contains("SystemData"))
            {
                int i;
                int iRowCnt;

                // The count is reset only when SystemData exists. Without that table HochikiPanels
                // keeps its previous value.
                HochikiPanels = 0;
                DataTable systemData = this.Tables["SystemData"];
                iRowCnt = systemData.Rows.Count;
                for (i = 0; i < iRowCnt; i++)
                {
                    // Counts rows whose flashScan is false. A DBNull flashScan makes
                    // Convert.ToBoolean throw InvalidCastException.
                    if (Convert.ToBoolean(systemData.Rows[i]["flashScan"]) == false)
                        HochikiPanels++;
                }
            }
        }

		/// <summary>
		/// Determine if the given Site has any panel with ECS installed.
		/// </summary>
		/// <param name="SiteID"></param>
		/// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
		public bool IsECSEnabledForSite(int SiteID)
		{
            bool bRetVal=false;
			
			try
			{
				int [] PanelIDs = GetPanelsInSite(SiteID);
				int i,iTotal;

				i=0;
				iTotal=0;

				for(i=0;i<PanelIDs.Length;i++)
				{
					iTotal+=this.IsDeviceTypeInstalled(PanelIDs[i],(int)eDevType.aKeypadECS);
					iTotal+=this.IsDeviceTypeInstalled(PanelIDs[i],(int)eDevType.a7212ECS);
				}
				
				bRetVal = (iTotal>0?true:false);

			}//try
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
                clsLogger.LogMessageToFile(e);
			}//catch
			return bRetVal;
		}

		/// <summary>
		/// Determine if the given Site has any VIP panel with VCMECS50W or  VCMECS125W.
		/// </summary>
		/// <param name="SiteID"></param>
		/// <returns></returns>
        [return: MarshalAs(UnmanagedType.U1)]
		public bool IsVIPVCMECS50WECS125WEnabledForSite(int SiteID)
		{
            bool bRetVal=false;
			
			try
			{
				int [] PanelIDs = GetPanelsInSite(SiteID);
				int i,iTotal;

				i=0;
				iTotal=0;

				for(i=0;i<PanelIDs.Length;i++)
				{
                    int iA=0, iB=0, iC=0;

                    iA = this.IsDeviceTypeInstalled(PanelIDs[i], (int)eDevType.aVoice50);
                    iB = this.IsDeviceTypeInstalled(PanelIDs[i], (int)eDevType.aVoice125);
                    iC = this.IsDeviceTypeInstalled(PanelIDs[i], (int)eDevType.aKeypadVCSM);

                    iTotal = iA + iB + iC + iTotal;
				}
				
				bRetVal = (iTotal>0?true:false);

			}//try
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
                clsLogger.LogMessageToFile(e);
			}//catch
			return bRetVal;
		}

		/// <summary>
		/// Determine if the given panel has any ECS devices installed.
		/// </summary>
		/// <param name="nPanelId"></param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsECSEnabled(byte nPanelId)
		{
            bool bRetVal=false;
			
			try
			{
				byte bTotal;

                if ( (this.IsDeviceTypeInstalled(nPanelId, (int)eDevType.a7212ECS) +
                    this.IsDeviceTypeInstalled(nPanelId, (int)eDevType.aKeypadECS)) == 0)
                {
					bTotal=(byte)0;
                }
				else
				{
					bTotal=(byte)1;
				}
				
				bRetVal = (bTotal != 0);

			}//try
			catch(Exception e)
			{
				Console.WriteLine(e.Message);
                clsLogger.LogMessageToFile(e);
			}//catch
			return bRetVal;
		}

		#endregion
        #region public suppport functions

        /// <summary>
        /// Returns the panelIds of all NetworkMember rows for the site, in Select order. A site
        /// with no members gives an empty array, never null.
        /// </summary>
        public int[] GetPanelsInSite(int SiteID)
        {
            DataTable networkMemberTable = this.Tables["NetworkMember"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "siteNumber", SiteID);

            drs = networkMemberTable.Select(strFilter.ToString());

            int[] AryPanels = new int[drs.Length];
            if (0 < drs.Length)
            {
                int iPanel = 0;
                foreach (DataRow memberrow in drs)
                {
                    // The unboxing cast to byte requires the panelId column to hold System.Byte.
                    // Any other stored type throws InvalidCastException.
                    AryPanels[iPanel]= (byte)memberrow["panelId"];
                    iPanel++;
                }
            }
            return AryPanels;
        }
        /// <summary>
        /// Sums aVCMRVM5 and aVCMRVM flash entries over every panel in the site; an empty site
        /// gives 0.
        /// </summary>
        public int GetTotalVCMRVMBySite(int SiteID)
        {
            int[] PanelsInSite = GetPanelsInSite(SiteID);
            int iTotal = 0;
            if (0 < PanelsInSite.Length)
            {
                foreach (int panelId in PanelsInSite)
                {
                    iTotal += IsFlashTypeInstalled(panelId, (int)eDevType.aVCMRVM5) +
                              IsFlashTypeInstalled(panelId, (int)eDevType.aVCMRVM) ;
                }
            }
            return iTotal;

        }

        /// <summary>
        /// Per panel, adds aKeypadECS, a7212ECS, aKeypadRVM and aKeypadVCSM device counts; the site
        /// total is the sum over its panels.
        /// </summary>
        public int GetTotalVCMRVM4ECSBySite(int SiteID)
        {
            int[] PanelsInSite = GetPanelsInSite(SiteID);
            int iTotal = 0;
            if (0 < PanelsInSite.Length)
            {
                foreach (int panelId in PanelsInSite)
                {
                    int iInner = this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadECS) +
                        this.IsDeviceTypeInstalled(panelId, (int)eDevType.a7212ECS) +
                        this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadRVM);

                    iTotal = this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadVCSM) + iInner + iTotal;
                }
            }
            return iTotal;

        }


        /// <summary>
        /// Counts the panel's voice flash headers whose device type is aVoiceAmp, aVoice50 or
        /// aVoice125. It adds VCMRVM and VCMRVM5 headers whose type is aKeypadVCSM or aKeypadRVM.
        /// For example, two amp headers plus one RVM header give 3.
        /// </summary>
        public int GetTotalNonDualChannelByPanel(int PanelID)
        {

            StringBuilder sbFilter = new StringBuilder();
            int iTotal = 0;

            DataTable flashHeader = this.Tables["flashHeader"];
            DataTable deviceHeader = this.Tables["deviceHeader"];

            sbFilter.Length = 0;
            sbFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'","fhdrDataType",(int)eDevType.aVoiceFlash,"fhdrPid",PanelID);

            DataRow[] VoicefhdrLengths = flashHeader.Select(sbFilter.ToString());
            if (0 < VoicefhdrLengths.Length)
            {
                foreach (DataRow VoicefhdrLength in VoicefhdrLengths)
                {
                    sbFilter.Length = 0;
                    sbFilter.AppendFormat("{0} = '{1}'", "SKId", VoicefhdrLength["SKId"]);
                    // Every flash header's SKId must have a deviceHeader row. Otherwise indexing
                    // [0] throws IndexOutOfRangeException.
                    int type = Convert.ToUInt16(deviceHeader.Select(sbFilter.ToString())[0]["type"]);
                    switch (type)
                    {
                        case (int)eDevType.aVoiceAmp:
                        case (int)eDevType.aVoice50:
                        case (int)eDevType.aVoice125:
                            {
                                iTotal++;
                            }
                            break;
                    }
                }
            }

            DataRow[] VCMRVMfhdrLengths;
            sbFilter.Length = 0;
            sbFilter.AppendFormat("({0} = '{1}' OR {2} = '{3}') AND {4} = '{5}'", "fhdrDataType", (int)eDevType.aVCMRVM5, "fhdrDataType", (int)eDevType.aVCMRVM, "fhdrPid", PanelID);
            VCMRVMfhdrLengths = flashHeader.Select(sbFilter.ToString());
            if (0 < VCMRVMfhdrLengths.Length)
            {
                foreach (DataRow VCMRVMfhdrLength in VCMRVMfhdrLengths)
                {
                    sbFilter.Length = 0;
                    sbFilter.AppendFormat("{0} = '{1}'", "SKId", VCMRVMfhdrLength["SKId"]);
                    int type = Convert.ToUInt16(deviceHeader.Select(sbFilter.ToString())[0]["type"]);
                    switch (type)
                    {
                        case (int)eDevType.aKeypadVCSM:
                        case (int)eDevType.aKeypadRVM:
                            {
                                iTotal++;
                            }
                            break;
                    }
                }
            }
            return iTotal;
        }
        /// <summary>
        /// Per panel, adds aKeypadECS, a7212ECS, aVoice50, aVoice125 and aVoice125NAC counts,
        /// summed over all panels in the site.
        /// </summary>
        public int GetTotalECSDevicesBySite(int SiteID)
        {
            int[] PanelsInSite = GetPanelsInSite(SiteID);
            int iTotal = 0;
            int iInner;
            if (0 < PanelsInSite.Length)
            {
                foreach (int panelId in PanelsInSite)
                {
                    iTotal += this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadECS) +
                        this.IsDeviceTypeInstalled(panelId, (int)eDevType.a7212ECS);

                    iInner = IsDeviceTypeInstalled(panelId, (int)eDevType.aVoice125) +
                        IsDeviceTypeInstalled(panelId, (int)eDevType.aVoice125NAC);

                    iTotal = IsDeviceTypeInstalled(panelId, (int)eDevType.aVoice50) +
                        iInner + iTotal;
                }
            }
            return iTotal;
        }

        /// <summary>
        /// Counts aVoiceFlash, aVCMRVM5 and aVCMRVM flash entries on a single panel.
        /// </summary>
        public int GetTotalVoiceDevicesByPanel(int PanelID)
        {
            int iA=IsFlashTypeInstalled(PanelID, (int)eDevType.aVCMRVM5) +
                      IsFlashTypeInstalled(PanelID, (int)eDevType.aVCMRVM);
            return IsFlashTypeInstalled(PanelID, (int)eDevType.aVoiceFlash) + iA;
        }

        public int GetNumberOfPanelsInSite(int SiteID)
        {
            DataTable networkMemberTable = this.Tables["NetworkMember"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "siteNumber", SiteID);

            drs = networkMemberTable.Select(strFilter.ToString());

            return drs.Length;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException when the panel has no NetworkMember row. With duplicate
        /// rows, the first row Select returns is used.
        /// </summary>
        public int GetSiteForPanel(int PanelID)
        {
            DataTable networkMemberTable = this.Tables["NetworkMember"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "panelId", PanelID);

            drs = networkMemberTable.Select(strFilter.ToString());

            return (int)Convert.ToInt32(drs[0]["siteNumber"]);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDualChannelEnabled(int PanelID)
        {
            DataTable systemDataTable = this.Tables["SystemData"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "panelId", PanelID);

            drs = systemDataTable.Select(strFilter.ToString());

            // Throws IndexOutOfRangeException if no SystemData row exists for the panel, and
            // InvalidCastException on a DBNull flag.
            return (bool)Convert.ToBoolean(drs[0]["dualChannelEnabled"]);

        }
        public void ToggleDualChannelOff( int PanelID )
        {
            DataTable systemDataTable = this.Tables["SystemData"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "panelId", PanelID);

            drs = systemDataTable.Select(strFilter.ToString());

            // Sets the flag on the first matching row only and leaves the change pending; no
            // AcceptChanges is called here.
            drs[0]["dualChannelEnabled"] = false;

        }

        /// <summary>
        /// Builds a three-column list of graphic keypads that the given panel can use, for a
        /// picker. Row 0 is always a "None" entry with Number 0 and no SKId, so the result is never
        /// empty, and callers that index rows must allow for it. DeviceSKID is the voice device
        /// being edited; its own keypad association does not exclude a keypad.
        /// </summary>
        public DataTable GetKeypads(int PanelID, int DeviceSKID)
        {
            StringBuilder sbFilter = new StringBuilder();
            DataRow drSelect;
            DataTable tableKeypads = new DataTable("keypads");
            tableKeypads.Columns.Add("Location");
            tableKeypads.Columns.Add("Number");
            tableKeypads.Columns.Add("SKId");
            // Throws IndexOutOfRangeException if PanelID has no NetworkMember row, before anything
            // is added past the "None" row.
            int panelSite = GetSiteForPanel(PanelID);
            drSelect = tableKeypads.NewRow();
            drSelect["Location"] = "None";
            drSelect["Number"] = 0;
            tableKeypads.Rows.Add(drSelect);

            DataTable deviceHeaderTable = Tables["deviceHeader"];
            DataTable flashHeaderTable = Tables["flashHeader"];
            DataTable sccAssignTable = Tables["Voice780x"];
            DataTable keypadSiteTable = Tables["KeypadSite"];

            sbFilter.Length = 0;
            sbFilter.AppendFormat("{0} = '{1}'", "type", (byte)eDevType.aKeypadGraphic);
            
            DataRow[] keypadLocations = deviceHeaderTable.Select(sbFilter.ToString());
            if (0 < keypadLocations.Length)
            {
                foreach (DataRow dr in keypadLocations)
                {
                    sbFilter.Length = 0;
                    // A keypad is listed only if it has a flash header on this panel; keypads of
                    // this type on other panels are skipped.
                    sbFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrPid", PanelID,"SKId", dr["SKId"]);
                    System.Console.WriteLine(sbFilter.ToString());
                    DataRow[] flashheaderposition = flashHeaderTable.Select(sbFilter.ToString());
                    if (0 < flashheaderposition.Length)
                    {
                        bool isInSite = false;
                        
                        StringBuilder sbFilterVoiceSet = new StringBuilder();

                        sbFilterVoiceSet.Length = 0;
                        // Looks for other voice devices, not DeviceSKID, that already name this
                        // keypad in bAssociatedKeypad.
                        sbFilterVoiceSet.AppendFormat("{0} = '{1}' AND {2} <> '{3}'", "bAssociatedKeypad",dr["number"],"SKId",DeviceSKID);
                        System.Console.WriteLine(sbFilterVoiceSet.ToString());

                        DataRow[] sccAssignPosition = sccAssignTable.Select(sbFilterVoiceSet.ToString());

                            
                        if (sccAssignPosition.Length>0)
                        {
                            if (0 < sccAssignPosition.Length)
                            {
                                foreach (DataRow drVoiceSet in sccAssignPosition )
                                {
                                    StringBuilder sbFilterSKID = new StringBuilder();
                                    sbFilterSKID.Length = 0;
                                    sbFilterSKID.AppendFormat("{0} = {1}", "SKId", drVoiceSet["SKId"]);
                                    System.Console.WriteLine(sbFilterSKID.ToString());
                                    DataRow[] deviceVoiceSetFlashheaderposition = flashHeaderTable.Select(sbFilterSKID.ToString());
                                    if (0 < deviceVoiceSetFlashheaderposition.Length)
                                    {
                                        foreach (DataRow drVoiceHeader in deviceVoiceSetFlashheaderposition)
                                        {

                                            // The keypad is taken if any such device has a flash
                                            // header on a panel in the same site as PanelID.
                                            // Devices on panels of other sites do not block it.
                                            if (this.GetSiteForPanel(Convert.ToInt32(drVoiceHeader["fhdrPid"])) == panelSite)
                                                isInSite = true;
                                        }
                                    }
                                }
                            }
                            if (isInSite == true)
                                continue;

                        }


                        int iSite;
                        // Checks the KeypadSite flags Site1 to Site16 for this keypad. A flag set
                        // for any site other than the panel's own site breaks out early and drops
                        // the keypad.
                        for (iSite =1;
                            iSite <= 16;
                            iSite = iSite+1)
                        {

                            sbFilterVoiceSet.Length = 0;
                            sbFilterVoiceSet.AppendFormat("{0}{1} = true AND SKId = {2}", "Site", iSite,dr["SKId"]);
                            DataRow[] siteSccAssignPosition = keypadSiteTable.Select(sbFilterVoiceSet.ToString() +" = true" );
                            if (0 < siteSccAssignPosition.Length && panelSite != iSite)
                                break;
                        }
                        // iSite ends at 17 only when the loop ran through all 16 sites without a
                        // break. That means no foreign site claims the keypad, so it is added.
                        if (iSite > 16)
                        {
                            drSelect = tableKeypads.NewRow();
                            drSelect["Location"] = Convert.ToString(dr["location"]);
                            drSelect["Number"] = Convert.ToInt32(dr["number"]);
                            drSelect["SKId"] = Convert.ToString(dr["SKId"]);
                            tableKeypads.Rows.Add(drSelect);
                        }
                    }
                   
                }
            }
            return tableKeypads;
        }

        /// <summary>
        /// Returns true when the keypad list built by GetKeypads for this panel and device has a
        /// row with Number 99. The "None" row, Number 0, never matches.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetInternalAnnunciatorUsed( int iSelPanelID_p,int iSKID_p)
        {
            int row;
            DataTable dt = GetKeypads(iSelPanelID_p, iSKID_p);
            bool retval = false;
            for (row = 0; row < dt.Rows.Count; row++)
            {
                if (Convert.ToInt32(dt.Rows[row]["Number"]) == 99)
                {
                    retval = true;
                }
            }
            return retval;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsDeviceOfTypeVIPVCMECS50WECS125W(int DeviceID)
        {

            // The range test counts every device type whose enum value lies between aVoice50 and
            // aVoice125 inclusive. Reordering or inserting eDevType values changes the result.
            return (DeviceID == (int)eDevType.aKeypadVCSM ||
                    (DeviceID >= (int)eDevType.aVoice50 && DeviceID <= (int)eDevType.aVoice125));
        }

        /// <summary>
        /// Six characters, matching AccountNumberLength.
        /// </summary>
        public static string DefaultComputerAccount = "123456";
        public static string DefaultComputerCode = "0";

#endregion

    public enum eAccessoryFunction : byte
    {
        NoAccessoryBase = 0x00,
        /// <summary>
        /// Every accessory base except NoAccessoryBase has the high bit 0x80 set.
        /// </summary>
        SounderAccessoryBase = 0x80,
        RelayAccessoryBase = 0x81,
        DuctAccessoryBase = 0x82,
        IntelligentSounderAccessoryBase = 0x83
    };

    /// <summary>
    /// Cadence rev A48 of VCMECS50-52-125e document Oct 21, 2014
    /// </summary>
    public enum eAlertCadence : byte
    {
        /// <summary>
        /// Each alert cadence reuses an event category value, so a cadence code and its category
        /// byte are the same number, for example CadAlert1 equals 19.
        /// </summary>
        CadAlert1 = (byte)eEventCategories.SysAux1Category,
        CadAlert2 = (byte)eEventCategories.SysAux2Category,
        CadAlert3 = (byte)eEventCategories.SysGenSupervisoryCategory,
        CadAlert4 = (byte)eEventCategories.SysGen_PrealarmCategory,
        CadAlert5 = (byte)eEventCategories.SysGenTroubleCategory,
    };

    /// <summary>
    /// Stream reference 10.25.18
    /// </summary>
    public enum eCadenceType : byte
    {
        /// <summary>
        /// Values are sequential codes from 0 to 23; eMappingDefaults borrows 0 and 1 from here.
        /// </summary>
        CadConstantOn = 0,
        CadMarchCode = 1,
        CadAnsiTemporal = 2,
        CadSingleStroke = 3,
        CadCaliforniaCode = 4,
        CadZone1 = 5,
        CadZone2 = 6,
        CadZone3 = 7,
        CadZone4 = 8,
        CadZone5 = 9,
        CadZone6 = 10,
        CadZone7 = 11,
        CadZone8 = 12,
        CadUser1 = 13,
        CadUser2 = 14,
        CadUser3 = 15,
        CadUser4 = 16,
        CadFaradySync = 17,
        CadGentexSync = 18,
        CadSystemSensorSync = 19,
        CadWheelockSync = 20,
        CadAmsecoSync = 21,
        CadPwrIsolated = 22,
        CadAnsi4Temporal = 23
    };

    /// <summary>
    /// Stream ref 10.25.09
    /// </summary>
    public enum eClockSource: byte 
    {
        /// <summary>
        /// Each source is a single bit, 0x40 for bit 6 and 0x80 for bit 7; crystal is neither bit
        /// set.
        /// </summary>
        ClockSourceCrystal = 0x00,
        ClockSource50Hz = 0x40,
        ClockSource60Hz = 0x80
    }; //eClockSource

    public enum eCommExpBaud : byte
    {
        /// <summary>
        /// The values are codes, not ordered by rate: Baud1800 is 10, placed after Baud4800.
        /// </summary>
        Baud75 = 0,
        Baud110 = 1,
        Baud134p5 = 2,
        Baud150 = 3,
        Baud300 = 4,
        Baud600 = 5,
        Baud1200 = 6,
        Baud2000 = 7,
        Baud2400 = 8,
        Baud4800 = 9,
        Baud1800 = 10,
        Baud9600 = 11,
        Baud19200 = 12
    };

    public enum eCommExpDataBits : byte
    {
        DataBits5 = 0,
        DataBits6 = 1,
        DataBits7 = 2,
        DataBits8 = 3
    };

    public enum eCommExpParity : byte
    {
        /// <summary>
        /// Codes 0 to 2.
        /// </summary>
        ParityNone4824 = 0,
        ParityEven4824 = 1,
        ParityOdd4824 = 2
    };

    public enum eCommExpStopaBits : byte
    {
        /// <summary>
        /// Code 0 stands for half a stop bit.
        /// </summary>
        StopBitsp5 = 0,
        StopBits1 = 1,
        StopBits2 = 2
    };

    /// <summary>
    /// Detection types are codes that are written to a Detect, Two Count, or Pull Zone Type.These
    /// zone types have multiple detection methods.An enumeration of valid numbers is listed below.The 
    /// specific detection codes associated with each Zone Type are described in the fire alarm 
    /// technical reference document (P/N 563948.001 Rev D).
    /// Stream Reference 10.25.19
    /// </summary>
    public enum eDetectType : byte
    {
        OneCountZone = 0,
        TwoCountZone = 1,
        AlarmVerificationZone = 2,
        PasZone = 3,
        OneCountCrossZone = 4,
        TwoCountCrossZone = 5,
        DetectionAckZone = 6,
        SingleInterlockRelZone = 7,
        DoubleInterlockRelZone = 8
    };

    public enum eDialOption : byte
    {
        /// <summary>
        /// The touch-tone options are single bits, 0x08 and 0x10; rotary sets neither.
        /// </summary>
        DialRotary = 0x00,
        DialTouchTonePulse = 0x08,
        DialTouchToneOnly = 0x10
    }; //eDialOptions

    /// <summary>
    /// ECS Automatic Reset time allowed
    /// stream 222
    /// </summary>
    public enum eECSAutoResetTime : ushort
    {
        /// <summary>
        /// A valid reset time is 1 to 240. Value 0 is Disable and 255 is Never, both outside that
        /// range.
        /// </summary>
        MaxTime = 240,
        MinTime = 1,
        Disable = 0,
        Never = 255
    }; 

    /// <summary>
    /// ECS Lockout timer allowed
    /// stream 222
    /// </summary>
    public enum eECSLockoutTimer : ushort
    {
        /// <summary>
        /// Value 0 means immediate and 0xFFFF means never; 30 is the default.
        /// </summary>
        Default = 30,
        Immediate = 0,
        Never = 0xFFFF
    };

    public enum eEventCategories : byte
    {
        /// <summary>
        /// Values are not declared in numeric order. 66 to 73 are listed before 17, and 14 to 16
        /// are unused. Look a value up by its number, not its position.
        /// </summary>
        NoEventCategory = 0,
        ZoneManualPullCategory = 1,
        Zone_waterflowCategory = 2,
        ZoneDetectorCategory = 3,
        ZoneAux1Category = 4,
        ZoneAux2Category = 5,
        Zone_PrealarmCategory = 6,
        ZoneIlockAlertCategory = 7,
        ZoneIlock_releaseCategory = 8,
        ZoneSupervisoryCategory = 9,
        ZoneTroubleCategory = 10,
        ZoneStatusCategory = 11,
        COAlarm = 12,
        COSupervisory = 13,

        PointECS1Alarm=66,
        PointECS2Alarm = 67,
        PointECS3Alarm = 68,
        PointECS4Alarm = 69,
        PointECS5Alarm = 70,
        PointECS6Alarm = 71,
        PointECS7Alarm = 72,
        PointECS8Alarm = 73,

        SysGenAlarmCategory = 17,
        SysFireDrillCategory = 18,
        SysAux1Category = 19,
        SysAux2Category = 20,
        SysGenSupervisoryCategory = 21,
        SysGen_PrealarmCategory = 22,
        SysGenTroubleCategory = 23,
        SysAlarmSilencedCategory = 24,
        SysPrealarmSilencedCategory = 25,
        SysSupervSilencedCategory = 26,
        SysTroubleSilencedCategory = 27,
        SysOutputGroupTrblCategory = 28,
        SysSbus_expTrblCategory = 29,
        SysSbusClassATrblCategory = 30,
        SysSlcLoopTrblCategory = 31,
        SysAcLossTrblCategory = 32,
        SysBatteryTrblCategory = 33,
        SysGroundFaultTrblCategory = 34,
        Sys_Phone_lineTrblCategory = 35,
        Sys_reportingAcctTrblCategory = 36,
        Sys_PrinterTrblCategory = 37,
        SysAuxPowerTrblCategory = 38,
        SysSwitchTrblCategory = 39,
        SysAuxPwrResetableCategory = 40,
        SysLogicZone1Category = 41,
        SysLogicZone2Category = 42,
        SysLogicZone3Category = 43,
        SysLogicZone4Category = 44,
        SysLogicZone5Category = 45,
        SysLogicZone6Category = 46,
        SysLogicZone7Category = 47,
        SysLogicZone8Category = 48,
        SysResetInProgressCategory = 49,
        SysGeneralSilencedCategory = 50,
        SysGenOpgSilencedCategory = 51,
        SysPowerUpCategory = 52,
        SysF1KeyCategory = 53,
        SysF2KeyCategory = 54,
        SysF3KeyCategory = 55,
        SysF4KeyCategory = 56,
        ECSCommLoc0Category = 57,
        ECSCommLoc1Category = 58,
        ECSCommLoc2Category = 59,
        ECSCommLoc3Category = 60,
        ECSCommLoc4Category = 61,
        ECSCommLoc5Category = 62,
        ECSCommLoc6Category = 63,
        ECSCommLoc7Category = 64,
        ECSCommLoc8Category = 65,
        ECSAuxVoice1Category = 74,
        ECSAuxVoice2Category = 75,
        ECSAuxVoice3Category = 76,
        ECSAuxVoice4Category = 77,
        SysAuxVoice1Category = 78,
        SysAuxVoice2Category = 79,
        BackgroundMusic = 80,
        SysGenECSSupCategory = 81,
        SysGenECSCategory = 82,
        SysMicEngagedCateogry = 83,
        GeneralCOAlarm = 84,
        GeneralCOSupervisory = 85
    };

    /// <summary>
    /// Stream reference 10.20.14
    /// </summary>
    public enum eHeatSensitivity : byte
    {
        /// <summary>
        /// The upper limit depends on the detector protocol, 190 against 150; the lower limit is
        /// 135 for both.
        /// </summary>
        FlashscanMaxHeatSensitivity = 190,
        HochikiMaxHeatSensitivity = 150,
        MinHeatSensitivity = 135,
        DefaultHeatSensitivity = 150
    }; //eHeatSensitivity

    public enum eInitialMessageDelay : byte
    {
        /// <summary>
        /// Each step adds 4 seconds: code n means 4n seconds, so code 7 is 28 seconds.
        /// </summary>
        VoiceInitialDelayNone = 0,
        VoiceInitialDelay4Sec = 1,
        VoiceInitialDelay8Sec = 2,
        VoiceInitialDelay12Sec = 3,
        VoiceInitialDelay16Sec = 4,
        VoiceInitialDelay20Sec = 5,
        VoiceInitialDelay24Sec = 6,
        VoiceInitialDelay28Sec = 7
    }; //eInitialMessageDelay

    public enum eInterMessageDelay : byte
    {
        /// <summary>
        /// Code n means 4(n+1) seconds, so code 0 is 4 seconds and code 7 is 32 seconds.
        /// </summary>
        VoiceInterMsgDelay4Sec = 0,
        VoiceInterMsgDelay8Sec = 1,
        VoiceInterMsgDelay12Sec = 2,
        VoiceInterMsgDelay16Sec = 3,
        VoiceInterMsgDelay20Sec = 4,
        VoiceInterMsgDelay24Sec = 5,
        VoiceInterMsgDelay28Sec = 6,
        VoiceInterMsgDelay32Sec = 7
    }; //eInterMessageDelay

    /// <summary>
    /// Stream ref 10.25.15
    /// Mapping CWO Cause Global defaults 
    /// </summary>
    public enum eMappingDefaults : byte
    {
        /// <summary>
        /// The values reuse cadence codes 0 and 1 as off and on settings.
        /// </summary>
        LatchingEnabled = (byte)eCadenceType.CadMarchCode,
        StartupDelayDefault = (byte)eCadenceType.CadConstantOn,
        AutoUnsilenceDefault = (byte)eCadenceType.CadConstantOn,
        AutoSilenceDefault = (byte)eCadenceType.CadConstantOn,
        SilenceInhibitDefault = (byte)eCadenceType.CadConstantOn,
        OutputPatternDefault = (byte)eCadenceType.CadConstantOn,
        SilenceableDefault = (byte)eCadenceType.CadMarchCode,
        LatchingDefault = (byte)eCadenceType.CadConstantOn
    };

    public enum eMessageRepeats : byte
    {
        VoiceMsgRepeatNone = 0,
        VoiceMsgRepeat1 = 1,
        VoiceMsgRepeat2 = 2,
        VoiceMsgRepeat3 = 3,
        VoiceMsgRepeat4 = 4,
        VoiceMsgRepeat5 = 5,
        VoiceMsgRepeat6 = 6,
        VoiceMsgRepeat7 = 7,
        VoiceMsgRepeat8 = 8,
        VoiceMsgRepeat9 = 9,
        VoiceMsgRepeat10 = 10,
        VoiceMsgRepeat11 = 11,
        VoiceMsgRepeat12 = 12,
        VoiceMsgRepeat13 = 13,
        VoiceMsgRepeat14 = 14,
        /// <summary>
        /// Codes 0 to 14 are repeat counts; 15 means repeat without end.
        /// </summary>
        VoiceMsgRepeatContinuous = 15
    };

    public enum eMinMaxMiscConstants : ushort
    {
        HochikiMaxHeatSensitivity = 150,
        MinHeatSensitivity = 135,
        MaxGain = 10,
        MinGain = 1,
        MaxVipPeripheralSbusId = 31,
        MaxNumberOf5496Modules = 63,
        MaxNumberOf58805865Modules = 63,
        MaxNumberOf5895Modules = 63,
        MaxNumberOf5824Modules = 2,
        MaxNumberOf6860Modules = 63,
        MaxNumberOf7803Modules = 2,
        MaxNumberOf7802Modules = 1,
        MaxNumberOf7800Modules = 16,
        MaxNumberOf5815Modules = 63,
        MaxPinDigits = 7,
        MinPinDigits = 4,
        MaxNetworkNameLength = 41,
        MaxHWAddLen = 6,
        MaxStartupDelayTime = 120,
        MinStartupDelayTime = 0,
        MaxAutoUnsilenceTime = 60,
        MinAutoUnsilenceTime = 0,
        MaxAutoSilenceTime = 60,
        MinAutoSilenceTime = 0,
        MaxSilenceInhibitTime = 60,
        MinSilenceInhibitTime = 0,
        MaxAnswerRings = 15,
        MinAnswerRings = 0,
        Max7802EcsSwitchSet = 64,
        Max7802SwitchSet = 32,
        Min7802SwitchSet = 1,
        MaxLowACReportTime = 30,
        MinLowACReportTime = 0,
        FlashScanMaxHeatSensitivity = 190,
        PrefixDefaultLength = 9,
        MaxTimeWindows = 20,
        CustomBannerLength = 40,
        PcActMaxPhoneLen = 12,
        PcActMaxZipLen = 10,
        PcActMaxStateLen = 2,
        PcActMaxCityLen = 40,
        PcActMaxAddressLen = 40,
        PcActMaxContactLen = 40,
        PcActMaxNameLen = 40,
        AccountNumberLength = 6,
        PhoneNumberLength = 40,
        MaxNameLen = 40,
        MaxZoneGroupNameLen = 25,
        MaxGenericNameLen = 20,
        MaxNumberTemplates = 50,
        /// <summary>
        /// MaxOpgsInSystem is 4 more than MaxVisibleOpgs, so 1000 to 1003 lie past the visible
        /// range.
        /// </summary>
        MaxVisibleOpgs = 999,
        MaxOpgsInSystem = 1003,
        MaxZonesInSystem = 999,
        MinOpgID = 1,
        MinZoneID = 1,
        /// <summary>
        /// Panel limit for version 1, or for any version without the IFP2K signature; see
        /// GetMaximumPanelsAllowed.
        /// </summary>
        MaxPanelId_V1 = 8,
        MaxPanelId = 32,
        Max78027803MicGain = 10,
        Default78027803MicGain = 5,
        Min78027803MicGain = 1,
        MaxAttemptsBeforeSwitchingAccounts = 10,
        MaxReportCfgEntriesPerPanel = 8,
        MaxReportCfgEntries = 99,
        MaxReceivers = 4,
        DeviceNameLength = 20,
        MaxExternalSbusNumber = 63,
        MinExternalSbusNumber = 1,
        MinAlarmVerificationTime = 60,
        MaxAlarmVerificationTime = 250,
        MinWaterFlowDelay = 0,
        MaxWaterFlowDelay = 90
    };

    /// <summary>
    /// Stream reference 10.25.20
    /// </summary>
    public enum eMonthWeeks : byte
    {
        /// <summary>
        /// The week codes are 0 to 4, and 4 means the last Sunday whatever the month length.
        /// </summary>
        MonthWeekFirstSunday = 0,
        MonthWeekSecondSunday = 1,
        MonthWeekThirdSunday = 2,
        MonthWeekFourthSunday = 3,
        MonthWeekLastSunday = 4
    };

    public enum eMonths : byte
    {
        /// <summary>
        /// Months are zero-based, so January is 0 and December is 11.
        /// </summary>
        MonthJanuary = 0,        /* (0x00) Month enumeration	*/
        MonthFebruary = 1,
        MonthMarch = 2,
        MonthApril = 3,
        MonthMay = 4,
        MonthJune = 5,
        MonthJuly = 6,
        MonthAugust = 7,
        MonthSeptember = 8,
        MonthOctober = 9,
        MonthNovember = 10,
        MonthDecember = 11
    }; //eMonths;

	}//class

}//namespace
