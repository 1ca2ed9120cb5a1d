/*
 * Answers site, ECS, voice and dual-channel questions about the configuration by filtering the
 * DataSet's tables with DataTable.Select expressions. A device on a panel is found by joining
 * deviceHeader, which gives each SKId its type, to flashHeader, which ties an SKId to the panel in
 * fhdrPid. IsDeviceTypeInstalled does that join and most per-panel and per-site counts add up its
 * results, while IsFlashTypeInstalled counts flashHeader rows by data type alone. Site membership
 * comes from the NetworkMember rows (siteNumber, panelId), which GetPanelsInSite and
 * GetSiteForPanel read and the site counts and GetKeypads build on. Of the members here, only
 * RemoveSiteECS and ToggleDualChannelOff change table rows directly.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SyreLix.Utility;
using SyreLix.Shared;

namespace BrasaNo
{
	/// <summary>
	/// The members 020's pieces of DsConfig add to 019's (sites, ECS, voice and dual-channel
	/// counts, the SL-780x point rule), moved here from those pieces; the rest of them repeats 019.
	/// </summary>
	public partial class DsConfig : DataSet
	{
        /// <summary>
        /// Audit for the correct usage of a third generation device in a site with a legacy device.
        /// </summary>
        public Boolean AuditSiteECSDevices()
        {
            bool boolReturnResult = true;
            // The audit runs only when GetVersion() is 3 or more. For older versions the method
            // returns true without reading any table.
            if (GetVersion() >= 3)
            {
                StringBuilder aSearchString = new System.Text.StringBuilder();
                int intRow, nPanel;
                int nRow2;
                DataRow[] aCurrentSiteRow;
                DataRow aSiteRow;
                DataTable aCurrentNetworkTable;
                DataTable aCurrentNetworkMemberTable;
                int legacyPanelId;

                aCurrentNetworkMemberTable = Tables["NetworkMember"];
                aCurrentNetworkTable = Tables["NetworkSite"];

                nRow2 = 0;
                // Both loops here are do-while loops, whose body runs once before the test. This
                // guard and the one on the member rows keep Rows[0] and aCurrentSiteRow[0] from
                // being read on an empty table or result.
                if (0 < aCurrentNetworkTable.Rows.Count)
                {
                    do
                    {
                        // Reset for each site. The first panel of the site for which FindPanelSKID
                        // returns a non-negative index, with 112 or 113, is recorded here. Any
                        // later such panel in the same site turns the result false.
                        legacyPanelId = 0;
                        int nSiteNum = Convert.ToInt16((aCurrentNetworkTable.Rows[nRow2])["siteNumber"]);
                        aSearchString.Length = 0;
                        // Builds a filter such as siteNumber = '3'. Select converts the quoted
                        // literal to the column's type before comparing.
                        aSearchString.AppendFormat("{0} = '{1}'", "siteNumber", nSiteNum);
                        aCurrentSiteRow = aCurrentNetworkMemberTable.Select(aSearchString.ToString());

                        intRow = 0;
                        if (0 < aCurrentSiteRow.Length)
                        {
                            do
                            {
                                nPanel = Convert.ToInt16(aCurrentSiteRow[intRow]["panelId"]);
                                aSiteRow = aCurrentSiteRow[intRow];
                                int interConnectSKID = FindPanelSKID(nPanel, 112);
                                int nIndex = FindPanelSKID(nPanel, 113);
                                // Example: site 2 holds panels 5 and 7, and both match. Panel 5 is
                                // recorded, and panel 7 sets the result to false. Once false, the
                                // result stays false while the remaining sites are still scanned.
                                if (interConnectSKID >= 0 || nIndex >= 0)
                                {
                                    if (legacyPanelId == 0)
                                    {
                                        legacyPanelId = nPanel;
                                    }
                                    else
                                    {
                                        boolReturnResult = false;
                                    }
                                }
                                intRow = intRow + 1;
                            } while (intRow < aCurrentSiteRow.Length);
                        }
                        nRow2 = nRow2 + 1;
                    } while (nRow2 < aCurrentNetworkTable.Rows.Count);
                }
            }
            return boolReturnResult;
        }

		/// <summary>
		/// This function tests for allowed point type and point function combinations. This will determine if a point of a
		/// certain type is alowed for the specified point number.
		/// </summary>
		/// <param name="PointNumber">The physical point number of a point on a panel.</param>
		/// <param name="PointType">This describes the type of point.</param>
		/// <returns></returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsPointTypeAndFunctionAllowed_780x(int PointNumber, int PointType)
		{
			// Allowed only when PointNumber is at most 2 and PointType is 0 or 1. For example, (2,
			// 1) passes, (3, 0) fails and (1, 2) fails. There is no lower bound on PointNumber, so
			// zero and negative numbers pass the number test.
			switch (PointNumber <= 2 && PointType >= 0 && PointType <= 1)
			{
				case true:
					break;
				default:
					return false;
			}
			return true;
		}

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
            // This one SiteID = 'n' filter is reused for all six tables, so each of them needs a
            // SiteID column, or Select throws.
            sbFilter.AppendFormat("{0} = '{1}'", "SiteID", siteIndexer);
    
            //SiteOptionsFlash
            DataRow[] drs_so = dt_siteoptions.Select(sbFilter.ToString());
            if (0 < drs_so.Length)
            {
                // Delete only marks each row. The AcceptChanges that follows removes the marked
                // rows for good, so no Deleted rows are left for RejectChanges or a later update
                // to see. It also commits any other change still pending in that table.
                foreach (DataRow dr in drs_so)
                {
                    dr.Delete();
                }
            }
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
            // Same delete-then-commit step for the ComEvents rows of the site.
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
            // Same step for the site's voice command structure rows.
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
            // Same step for the site's ECS name rows.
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
            // Same step for the site's status name rows.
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
            // Same step for the site's background music rows, the last of the six tables cleared.
            dt_bgm.AcceptChanges();
        }

        /// <summary>
        /// Get the maximum number of sites allowed.
        /// </summary>
        /// <returns></returns>
        public int GetMaximumSitesAllowed()
        {
            // Fixed at 16. GetKeypads scans site numbers 1 through 16 with the same bound.
            return 16;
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
			
			// Any exception in the lookup is written to the console and the log. The method then
			// returns false, the same answer as a site with no ECS device.
			try
			{
				int [] PanelIDs = GetPanelsInSite(SiteID);
				int i,iTotal;

				i=0;
				iTotal=0;

				// Adds up the keypad ECS and 7212 ECS devices of every panel in the site. One such
				// device on any panel is enough for true, and a site with no member panels gives
				// false.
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
			
			// Same pattern as IsECSEnabledForSite, but it counts the aVoice50, aVoice125 and
			// aKeypadVCSM devices. An exception again gives false after it is logged.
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

                // True when the panel has at least one 7212 ECS or keypad ECS device. The bTotal
                // byte only carries that test into bRetVal.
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

        public int[] GetPanelsInSite(int SiteID)
        {
            DataTable networkMemberTable = this.Tables["NetworkMember"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "siteNumber", SiteID);

            drs = networkMemberTable.Select(strFilter.ToString());

            int[] AryPanels = new int[drs.Length];
            // The array has one slot per matching NetworkMember row, in the order Select returns
            // them, so a site without members gives an empty array.
            if (0 < drs.Length)
            {
                int iPanel = 0;
                foreach (DataRow memberrow in drs)
                {
                    // The (byte) cast unboxes the cell, so panelId must be stored as a byte. A
                    // cell of any other type, or DBNull, throws InvalidCastException.
                    AryPanels[iPanel]= (byte)memberrow["panelId"];
                    iPanel++;
                }
            }
            return AryPanels;
        }

        public int GetTotalVCMRVMBySite(int SiteID)
        {
            int[] PanelsInSite = GetPanelsInSite(SiteID);
            int iTotal = 0;
            if (0 < PanelsInSite.Length)
            {
                foreach (int panelId in PanelsInSite)
                {
                    // Counts flashHeader rows whose data type is aVCMRVM5 or aVCMRVM, not
                    // deviceHeader types, for every panel in the site.
                    iTotal += IsFlashTypeInstalled(panelId, (int)eDevType.aVCMRVM5) +
                              IsFlashTypeInstalled(panelId, (int)eDevType.aVCMRVM) ;
                }
            }
            return iTotal;

        }

        public int GetTotalVCMRVM4ECSBySite(int SiteID)
        {
            int[] PanelsInSite = GetPanelsInSite(SiteID);
            int iTotal = 0;
            if (0 < PanelsInSite.Length)
            {
                foreach (int panelId in PanelsInSite)
                {
                    // Per panel, this sums the installed keypad ECS, 7212 ECS, keypad RVM and
                    // keypad VCSM devices. The total covers the whole site.
                    int iInner = this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadECS) +
                        this.IsDeviceTypeInstalled(panelId, (int)eDevType.a7212ECS) +
                        this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadRVM);

                    iTotal = this.IsDeviceTypeInstalled(panelId, (int)eDevType.aKeypadVCSM) + iInner + iTotal;
                }
            }
            return iTotal;

        }

        public int GetTotalNonDualChannelByPanel(int PanelID)
        {

            StringBuilder sbFilter = new StringBuilder();
            int iTotal = 0;

            DataTable flashHeader = this.Tables["flashHeader"];
            DataTable deviceHeader = this.Tables["deviceHeader"];

            sbFilter.Length = 0;
            // First pass. It takes the panel's flashHeader rows of data type aVoiceFlash and
            // counts those whose device type is aVoiceAmp, aVoice50 or aVoice125.
            sbFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'","fhdrDataType",(int)eDevType.aVoiceFlash,"fhdrPid",PanelID);

            DataRow[] VoicefhdrLengths = flashHeader.Select(sbFilter.ToString());
            if (0 < VoicefhdrLengths.Length)
            {
                foreach (DataRow VoicefhdrLength in VoicefhdrLengths)
                {
                    sbFilter.Length = 0;
                    sbFilter.AppendFormat("{0} = '{1}'", "SKId", VoicefhdrLength["SKId"]);
                    // Every flash SKId must have a deviceHeader row, or the [0] index throws
                    // IndexOutOfRangeException.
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
            // The parentheses matter because AND binds tighter than OR. Without them, the fhdrPid
            // test would apply only to the aVCMRVM data type, and aVCMRVM5 rows of every panel
            // would be counted.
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
                        // Example: a panel with one aVoice50 voice flash and one aKeypadRVM device
                        // on a VCMRVM flash gives 1 from each pass, so the method returns 2.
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

        public int GetTotalECSDevicesBySite(int SiteID)
        {
            int[] PanelsInSite = GetPanelsInSite(SiteID);
            int iTotal = 0;
            int iInner;
            if (0 < PanelsInSite.Length)
            {
                foreach (int panelId in PanelsInSite)
                {
                    // Per panel, the site total gains the keypad ECS, 7212 ECS, aVoice50,
                    // aVoice125 and aVoice125NAC devices installed.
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

        public int GetTotalVoiceDevicesByPanel(int PanelID)
        {
            // Counts the panel's flashHeader rows of the three voice data types: aVCMRVM5, aVCMRVM
            // and aVoiceFlash.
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

            // Uses the same filter as GetPanelsInSite, so it returns that array's length without
            // unboxing any panelId.
            drs = networkMemberTable.Select(strFilter.ToString());

            return drs.Length;
        }

        public int GetSiteForPanel(int PanelID)
        {
            DataTable networkMemberTable = this.Tables["NetworkMember"];
            DataRow[] drs;
            StringBuilder strFilter = new StringBuilder();

            strFilter.Length = 0;
            strFilter.AppendFormat("{0} = '{1}'", "panelId", PanelID);

            drs = networkMemberTable.Select(strFilter.ToString());

            // The panel must have a NetworkMember row, or drs[0] throws IndexOutOfRangeException.
            // When there are several rows, the first one's site is returned.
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

            // Requires a SystemData row for the panel. A DBNull dualChannelEnabled makes
            // Convert.ToBoolean throw.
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

            // Only the first matching row is changed. The change is left pending, with no
            // AcceptChanges, unlike the deletions in RemoveSiteECS.
            drs[0]["dualChannelEnabled"] = false;

        }

        public DataTable GetKeypads(int PanelID, int DeviceSKID)
        {
            StringBuilder sbFilter = new StringBuilder();
            DataRow drSelect;
            DataTable tableKeypads = new DataTable("keypads");
            tableKeypads.Columns.Add("Location");
            // The keypad number as a voice module's bAssociatedKeypad holds it (a byte), which the
            // Edit Module dialog selects the list's row by.
            tableKeypads.Columns.Add("Number", typeof(byte));
            tableKeypads.Columns.Add("SKId");
            // Throws when PanelID has no NetworkMember row, because GetSiteForPanel indexes the
            // first match.
            int panelSite = GetSiteForPanel(PanelID);
            // The list always starts with a "None" row of number 0 and an empty SKId, so even a
            // panel without keypads returns one row.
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
            
            // Graphic keypads are taken from every panel's deviceHeader rows. The flashHeader test
            // below keeps only those whose SKId is installed on PanelID.
            DataRow[] keypadLocations = deviceHeaderTable.Select(sbFilter.ToString());
            if (0 < keypadLocations.Length)
            {
                foreach (DataRow dr in keypadLocations)
                {
                    sbFilter.Length = 0;
                    sbFilter.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrPid", PanelID,"SKId", dr["SKId"]);
                    System.Console.WriteLine(sbFilter.ToString());
                    DataRow[] flashheaderposition = flashHeaderTable.Select(sbFilter.ToString());
                    if (0 < flashheaderposition.Length)
                    {
                        bool isInSite = false;
                        
                        StringBuilder sbFilterVoiceSet = new StringBuilder();

                        sbFilterVoiceSet.Length = 0;
                        // Finds the other Voice780x rows associated with this keypad number.
                        // DeviceSKID is left out so that the device being edited does not exclude
                        // its own keypad.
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

                                            // The keypad is skipped when any of those other voice
                                            // devices is installed on a panel in the same site as
                                            // PanelID.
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
                        for (iSite =1;
                            iSite <= 16;
                            iSite = iSite+1)
                        {

                            sbFilterVoiceSet.Length = 0;
                            sbFilterVoiceSet.AppendFormat("{0}{1} = true AND SKId = {2}", "Site", iSite,dr["SKId"]);
                            DataRow[] siteSccAssignPosition = keypadSiteTable.Select(sbFilterVoiceSet.ToString() +" = true" );
                            // The loop breaks on the first site from 1 to 16, other than PanelID's
                            // own, where the KeypadSite query returns rows for this SKId.
                            if (0 < siteSccAssignPosition.Length && panelSite != iSite)
                                break;
                        }
                        // iSite ends at 17 only when no site broke the loop, and only then is the
                        // keypad added to the list.
                        if (iSite > 16)
                        {
                            drSelect = tableKeypads.NewRow();
                            drSelect["Location"] = Convert.ToString(dr["location"]);
                            // Number is a byte column, so the stored keypad number has to fit in 0
                            // to 255.
                            drSelect["Number"] = Convert.ToInt32(dr["number"]);
                            drSelect["SKId"] = Convert.ToString(dr["SKId"]);
                            tableKeypads.Rows.Add(drSelect);
                        }
                    }
                   
                }
            }
            return tableKeypads;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetInternalAnnunciatorUsed( int iSelPanelID_p,int iSKID_p)
        {
            int row;
            DataTable dt = GetKeypads(iSelPanelID_p, iSKID_p);
            bool retval = false;
            // True when the list GetKeypads builds for this panel and device has a row whose
            // Number is 99. The loop keeps going after a match, and the result stays the same.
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

            // The range test accepts every device type whose value lies between aVoice50 and
            // aVoice125 inclusive, so the result depends on the numeric order of eDevType as well
            // as on aKeypadVCSM.
            return (DeviceID == (int)eDevType.aKeypadVCSM ||
                    (DeviceID >= (int)eDevType.aVoice50 && DeviceID <= (int)eDevType.aVoice125));
        }

        /// <summary>
        /// Checks if the specified device is an ECS peripheral.
        /// </summary>
        /// <param name="deviceType">Specified SysDeviceType value.</param>
        /// <returns>Returns true if the device is an ECS peripheral.</returns>
        public bool IsDeviceECSPeripheral(int deviceType)
        {
            // The range 1070 to 1075 is inclusive, so exactly six device type values count.
            if ( (deviceType >= 1070) &&
                 (deviceType <= 1075))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the specified flash is installed on a panel.
        /// </summary>
        /// <param name="panelID">panel's id</param>
        /// <param name="flashType">flash's type</param>
        /// <returns>Returns the count of specified flash types.</returns>
        public int IsFlashTypeInstalled(int panelID, int flashType)
        {
            System.Data.DataTable FlashHeaderTable =
                Tables["flashHeader"];
            StringBuilder sb = new StringBuilder();

            sb.Length = 0;

            // The result is a count, not a flag: the number of flashHeader rows with this data
            // type on this panel, 0 when there are none.
            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                "fhdrDataType", flashType, "fhdrPid", panelID);
            DataRow[] matchingRows = FlashHeaderTable.Select(sb.ToString());

            return matchingRows.Length;
        }

        /// <summary>
        /// Counts how many devices of the specified type are installed on the panel.
        /// </summary>
        /// <param name="panelID">Specified panel Id.</param>
        /// <param name="deviceType">Specified SysDeviceType value.</param>
        /// <returns>Returns the number of devices of the given type installed on the given panel.</returns>
        public int IsDeviceTypeInstalled(int panelID, int deviceType)
        {
            StringBuilder sb;
            DataRow[] deviceTypes;
            int installedDevices = 0;
            int i;

            System.Data.DataTable flashHeaderTable = Tables["flashHeader"];
            System.Data.DataTable deviceHeaderTable = Tables["deviceHeader"];

            //Find devices of the given type in device Header
            sb = new StringBuilder();
            sb.Length = 0;
            // deviceHeader rows of the type are taken from all panels. Each row's SKId is then
            // counted among this panel's flashHeader rows.
            sb.AppendFormat("{0} = '{1}'", "type", deviceType);
            deviceTypes = deviceHeaderTable.Select(sb.ToString());
            if (deviceTypes.Length > 0)
            {
                for (i = 0; i < deviceTypes.Length; i++)
                {
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                        "SKId", deviceTypes[i]["SKId"], "fhdrPid", panelID);
                    // Example: type T has SKIds 10 and 11. Panel 4 has two flashHeader rows for
                    // SKId 10 and none for SKId 11, so the method returns 2.
                    installedDevices = installedDevices +
                        flashHeaderTable.Select(sb.ToString()).Length;
                }
            }
            return installedDevices;
        }

	}
}
