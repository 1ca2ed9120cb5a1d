/*
 * Validates and repairs the configuration DataSet held in dsConfiguration_f before it is used,
 * working on tables such as KeypadSite, NetworkSite, flashHeader, Group, Zone, Point,
 * networkComputer and deviceHeader. Several checks first map each flashHeader record of one data
 * type to its Skid and panel id, then query related tables by that Skid. Failed checks tell the
 * user through message boxes and return false. The keypad-site and AUX power sync routines change
 * the tables instead, accept the changes and, for keypad sites, save the file. A private helper
 * saves the visible network-configuration tab, and a form-closing handler passes the close on to
 * the account-closing routine.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.IO;
using MT.WindowsUI.NavigationPane;
using SyreLix.Utility;
using ppp = SyreLix.Shared.clsSharedProp;
using SyreLix.Lang;
using System.Linq;
using System.Globalization;
using SyreLix.Ui.v5.UI;
using SyreLix.Shared; 
using SyreLix.Ui.v5.Properties;
using BrasaNo;
using System.Runtime.InteropServices;
using SyreLix.Dal.v5;
using SyreLix.Dal.v5.Schemas;
using System.Xml.Schema;

namespace SyreLix.Ui.v5.UserControls
{
    public partial class uc6820 : UserControl
    {


        /// <summary>
        /// Checks the keypad site entries against the network sites. If the user agrees, invalid and empty entries are set to false and the file is saved
        /// </summary>
        /// <returns>True if site is vaild for keypad</returns>
        public bool CheckforInvalidKeyPadSiteEntries()
        {
            // Stays true unless a problem is found and the user declines the repair, so callers
            // read false as "operation cancelled".
            bool IsValidSite = true;
            List<string> list_KeypadSite = new List<string>();
            bool hasnull = false;
            // Site column names are built as Site1, Site2 and so on, up to the column count minus
            // one; for example a table with 5 columns checks Site1 to Site4. Names the table does
            // not contain are skipped.
            for (int i = 0; i < dsConfiguration_f.Tables["KeypadSite"].Columns.Count - 1; i++)
            {
                string sitecolumn = string.Format("{0}{1}", "Site", i + 1);
                if (dsConfiguration_f.Tables["KeypadSite"].Columns.Contains(sitecolumn))
                {
                    foreach (DataRow rows in dsConfiguration_f.Tables["KeypadSite"].Rows)
                    {
                        // Each column's rows are scanned only until its first true value. False
                        // rows are skipped, and a DBNull reached before that point marks the table
                        // as needing repair.
                        if (DBNull.Value != rows[sitecolumn])
                        {
                            if (!Convert.ToBoolean(rows[sitecolumn]))
                                continue;
                            // Adding the name once and then breaking means each enabled column
                            // appears in the list only once, however many rows enable it.
                            list_KeypadSite.Add(sitecolumn);
                            break;
                        }
                        else
                            hasnull = true;
                    }
                }
            }
            List<string> networksites = new List<string>();
            foreach (DataRow rows in dsConfiguration_f.Tables["NetworkSite"].Rows)
            {
                // A siteNumber of 3 becomes "Site3", the same form as the keypad column names, so
                // the two lists can be compared as plain strings.
                string networksite = string.Format("{0}{1}", "Site", Convert.ToInt32(rows["siteNumber"]));
                networksites.Add(networksite);
            }
            List<string> invalidKeyPadsites = new List<string>();
            // An enabled keypad column with no matching network site is invalid.
            foreach (var rows in list_KeypadSite)
            {
                if (!networksites.Contains(rows))
                {
                    invalidKeyPadsites.Add(rows);
                }
            }
            // Either invalid columns or null cells trigger the one prompt, and answering Yes
            // repairs both.
            if (invalidKeyPadsites.Count > 0 || hasnull)
            {
                DialogResult dResult = MessageBox.Show("There is an issue with the Keypad Site Information. " +
              "Click Yes to fix this issue, save the file and proceed with the operation." +
              " Click No to cancel the operation.", "Issue with the Keypad Site Information", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dResult == DialogResult.Yes)
                {
                    // Each invalid column is cleared to false in every row, not only in the rows
                    // that enabled it.
                    foreach (var rows in invalidKeyPadsites)
                    {
                        if (dsConfiguration_f.Tables["KeypadSite"].Columns.Contains(rows))
                        {
                            foreach (DataRow keypadSiteRows in dsConfiguration_f.Tables["KeypadSite"].Rows)
                                keypadSiteRows[rows] = false;
                        }
                    }
                    // fix any null fields
                    for (int i = 0; i < dsConfiguration_f.Tables["KeypadSite"].Columns.Count - 1; i++)
                    {
                        // Repeats the column-name scheme of the first loop, so the same Site
                        // columns that were checked for nulls are the ones filled here.
                        string sitecolumn = string.Format("{0}{1}", "Site", i + 1);
                        if (dsConfiguration_f.Tables["KeypadSite"].Columns.Contains(sitecolumn))
                        {
                            foreach (DataRow keypadSiteRows in dsConfiguration_f.Tables["KeypadSite"].Rows)
                            {
                                if (keypadSiteRows[sitecolumn] == DBNull.Value)
                                {
                                    keypadSiteRows[sitecolumn] = false;
                                }
                            }
                        }
                    }
                    // Marks the edited rows as unchanged before the file is written with the Save
                    // type, passed as a byte.
                    dsConfiguration_f.Tables["KeypadSite"].AcceptChanges();
                    vSaveFile(Convert.ToByte(clsSharedProp.eSaveType.Save));
                }
                else
                {
                    // Declining leaves the table untouched and reports the site data as unusable.
                    IsValidSite = false;
                }
            }
            return IsValidSite;
        }
        /// <summary>
        /// To Fix issue of missing Output Group ID for AUX Power Sync Device Type 
        /// Checks whether the Device/panel's have output group assigned for AUX Power Sync Device if not creates it 
        /// </summary>
        /// <returns>True if an output group was added</returns>
        public bool FixOutputGroupForAUXPOWERSYNC()
        {
            // Becomes true only when at least one group row is created, which also decides whether
            // changes are accepted.
            bool isAuxPowerSyncGroupAdded = false;
            //Get flash Rows With AUX Power Sync Device
            var flashRows = from rows in dsConfiguration_f.Tables["flashHeader"].AsEnumerable()
                            where rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.AUXPOWERSYNC)
                            select new
                            {
                                SKID = rows.Field<Int32>("Skid"),
                                PanelId = rows.Field<byte>("fhdrPid")
                            };
            UInt16 maxOpgsInSystem = Convert.ToUInt16(DsConfig.eMinMaxMiscConstants.MAX_OUTPUT_GROUPS_IN_SYSTEM);

            foreach (var skidrow in flashRows)
            {
                // Looks for any Group row on the same Skid as the AUX power sync record; only a
                // Skid with no groups at all gets a new row.
                EnumerableRowCollection<DataRow> groupRows = from rows in dsConfiguration_f.Tables["Group"].AsEnumerable()
                                                             where rows.Field<Int32>("Skid") == skidrow.SKID
                                                             select rows;
                if (groupRows.Count() == 0)
                {
                    var row = dsConfiguration_f.Tables["Group"].NewRow();
                    // The lower-case "skid" reaches the "Skid" column because DataTable column
                    // lookup ignores case when only one column matches.
                    row["skid"] = skidrow.SKID;
                    // The group number is the system's maximum output group count, and the name
                    // embeds that same number, so every added group shares one number and name.
                    row["number"] = maxOpgsInSystem;
                    row["voice"] = false;
                    row["which788xSwitchLED"] = System.DBNull.Value;
                    row["nameIndex"] = 0;
                    row["name"] = string.Format("GROUP_{0}", maxOpgsInSystem);
                    row["systemOverride"] = true;
                    row["useActivationCadence"] = false;
                    row["activationCadence"] = 0;
                    // Created as a hidden, system-override group with no cadence and no 788x
                    // switch LED.
                    row["visible"] = false;

                    dsConfiguration_f.Tables["Group"].Rows.Add(row);
                    isAuxPowerSyncGroupAdded = true;
                }
            }

            // AcceptChanges runs only after rows were added, so an untouched table keeps its
            // pending row states.
            if (isAuxPowerSyncGroupAdded)
                dsConfiguration_f.Tables["Group"].AcceptChanges();
            return isAuxPowerSyncGroupAdded;
        }
        /// <summary>
        /// To Check Config File Version after Upload is Config  
        /// </summary>
        /// <param name="isVersionFormatCorrect">Defines whether uploaded firmware version is in correct format for config upload</param>
        /// <returns>True if version is less than equal to 4.02</returns>
        public bool CheckforFlashandFirmwareVersion(ref bool isVersionFormatCorrect)
        {
            // Reads only the first networkComputer row; an empty table throws
            // IndexOutOfRangeException here.
            DataRow drow = this.dsConfiguration_f.Tables["networkComputer"].Rows[0];
            string firmwareVers = drow["firmwareVersion"].ToString();
            // Both acceptance paths need the stored flash version to be no higher than the
            // dataset's GetVersion(). When it is higher, false is returned and
            // isVersionFormatCorrect is left as the caller set it.
            if (Convert.ToInt16(drow["flashVersion"]) <= dsConfiguration_f.GetVersion())
            {
                // Placeholder firmware texts, such as an empty value or one starting with
                // "Translated to version", are accepted without parsing.
                if (string.IsNullOrEmpty(drow["firmwareVersion"].ToString()) ||
                              Convert.ToString(drow["firmwareVersion"]) == "Config not Uploaded" ||
                              Convert.ToString(drow["firmwareVersion"]).StartsWith("Translated to version") ||
                              Convert.ToString(drow["firmwareVersion"]).Equals("SKSS-2 default"))
                {
                    return true;
                }
            }
            if (Convert.ToInt16(drow["flashVersion"]) <= dsConfiguration_f.GetVersion())
            {
                // Any other firmware text must parse as a major.minor version no higher than 4.02.
                if (CheckFirmwareVersionFormat(firmwareVers, ref isVersionFormatCorrect))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// To Check Config File Version after Upload is Config  
        /// </summary>
        /// <param name="firmwarestr">Stores Vaue of firmware version</param>
        /// <param name="isVersionFormatCorrect">Defines whether uploaded firmware version is in correct format for config upload</param>
        /// <returns>True if version is less than equal to 4.02</returns>
        static bool CheckFirmwareVersionFormat(String firmwarestr, ref bool isVersionFormatCorrect)
        {
            // Exactly one dot is required: "4.02" splits into "4" and "02", while "4.0.2" or "402"
            // shows the warning and sets the flag false.
            String[] strVersion = firmwarestr.ToString(CultureInfo.InvariantCulture).Split('.');
            if (strVersion.Length == 2)
            {
                try
                {
                    // Only FormatException is caught here, so a non-numeric major part such as
                    // "v4.02" gets the format warning.
                    Int32.Parse(strVersion[0]);
                }
                catch (FormatException)
                {
                    MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isVersionFormatCorrect = false;
                    return false;

                }
                // Takes the leading numeric prefix: "4.02b" gives "4.02", while "3.x" gives only
                // "3", which fails the two-part test below.
                Regex r = new Regex(@"^-?\d+(?:\.\d+)?");
                Match m = r.Match(firmwarestr);
                if (m.Success)
                {
                    String strNumber = m.Value;
                    String[] myVersion = strNumber.ToString(CultureInfo.InvariantCulture).Split('.');
                    if (myVersion.Length != 2)
                    {
                        MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isVersionFormatCorrect = false;
                        return false;
                    }
                    Int32 majorVersion = Int32.Parse(myVersion[0]);
                    // Any major version below 4 is accepted, whatever its minor part.
                    if (majorVersion < 4)
                    {
                        isVersionFormatCorrect = true;
                        return true;
                    }
                    else if (majorVersion == 4)
                    {
                        if (myVersion.Length == 2)
                        {
                            // The minor part is compared as an integer, so "4.02" gives 2 and
                            // passes and "4.1" gives 1 and passes. "4.03" gives 3 and falls
                            // through to the final return false without a message, leaving the
                            // flag unchanged.
                            Int32 minorVersion = Int32.Parse(myVersion[1]);
                            if (minorVersion <= 2)
                            {
                                isVersionFormatCorrect = true;
                                return true;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            isVersionFormatCorrect = false;
                            return false;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    isVersionFormatCorrect = false;
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Firmware Version not in valid format", "Firmware Version Not Valid", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                isVersionFormatCorrect = false;
            }
            // Also reached for major versions above 4, again with no message and no change to the
            // flag.
            return false;
        }


        /// <summary>
        /// To Check for Voice Output Groups whose Id is greater than 256
        /// </summary>
        /// <returns>True if no such Voice Output Group exists</returns>
        public bool CheckForInvalidVoiceOutputGroups()
        {
            bool result = true;
            //Get flash Rows With Panel Rows
            var flashRows = from rows in dsConfiguration_f.Tables["flashHeader"].AsEnumerable()
                            where rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.SBUS_CONTROLLER)
                            select new
                            {
                                SKID = rows.Field<Int32>("Skid"),
                                PanelId = rows.Field<byte>("fhdrPid")
                            };

            // Add throws ArgumentException if two controller flash records share a Skid.
            Dictionary<int, byte> SkidtoPanelid = new Dictionary<int, byte>();
            foreach (var row in flashRows)
            {
                SkidtoPanelid.Add(row.SKID, row.PanelId);
            }

            // Get Output groups that have voice output more that 256
            var grouprows = from rows in dsConfiguration_f.Tables["Group"].AsEnumerable()
                            where SkidtoPanelid.ContainsKey(rows.Field<Int32>("Skid"))
                            && rows.Field<Boolean>("voice") == true
                            && rows.Field<ushort>("number") > Convert.ToUInt16(256)
                            select new
                            {
                                Skid = rows.Field<Int32>("Skid"),
                                Number = rows.Field<UInt16>("number"),
                                GroupName = rows.Field<string>("name"),
                                PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(rows.Field<Int32>("Skid"))])
                            };

            if (grouprows.Count() > 0)
            {
                int groupcount = 1;
                DialogResult dialogdata;
                // OrderBy is a stable sort and the later key wins, so groups come out ordered by
                // panel id and then by number within a panel.
                foreach (var group in grouprows.OrderBy(p => p.Number).OrderBy(q => q.PanelId))
                {
                    // The first group is shown without asking. Before the second, the user gets
                    // one Yes/No prompt, where No stops the listing and Yes shows all the rest
                    // without asking again. With three groups, Yes gives three warnings and No
                    // gives one.
                    if (groupcount == 2)
                    {
                        dialogdata = MessageBox.Show("There are more Voice Output Groups greater than 256. Do you want to get the information of those Voice Output Groups ?", "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogdata == DialogResult.No)
                            break;
                    }
                    groupcount = groupcount + 1;
                    MessageBox.Show(String.Format("In Panel Id:{1},Voice output group:{0} is greater than 256 and is not supported on this panel version.", group.GroupName, group.PanelId), "Voice output groups greater than 256 are not supported on this panel version", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // The summary stop message and the false result follow whether or not the listing
                // was cut short. The text comes from the CO-fire audit-failed language key.
                if (grouprows.Count() > 0)
                {
                    result = false;
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return result;
        }

        /// <summary>
        /// To Check for Point Id Programmed With Carbon Mon II detectors in not allowed Zone's
        /// </summary>
        /// <returns>True if no such Point exists</returns>
        public bool CheckForInvalidCOFireZoneDetCharacteristics()
        {
            bool result = true;
            //Get flash Rows With Panel Rows
            var flashRows = from rows in dsConfiguration_f.Tables["flashHeader"].AsEnumerable()
                            where rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.SBUS2_CONTROLLER)
                            || rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.SBUS330_CONTROLLER)
                            select new
                            {
                                SKID = rows.Field<Int32>("Skid"),
                                PanelId = rows.Field<byte>("fhdrPid")
                            };

            // Covers panels whose flash record is SBUS2 or SBUS330; as above, a repeated Skid
            // makes Add throw.
            Dictionary<int, byte> SkidtoPanelid = new Dictionary<int, byte>();
            foreach (var row in flashRows)
            {
                SkidtoPanelid.Add(row.SKID, row.PanelId);
            }

            //Get Zone Rows With Carbon Monoxide II detectors and greater detectors
            var zoneRows = from rows in dsConfiguration_f.Tables["Zone"].AsEnumerable()
                           where rows.Field<byte>("detectType") > Convert.ToByte(DsConfig.eDetectType.CARBON_MONOXIDE_II)
                           && SkidtoPanelid.ContainsKey(Convert.ToInt32(rows["Skid"]))
                           select new
                           {
                               DetectorType = Convert.ToByte(rows["detectType"]),
                               ZoneId = rows["number"].ToString(),
                               ZoneName = rows["Name"].ToString(),
                               ZoneSKID = Convert.ToInt32(rows["Skid"]),
                               PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(rows["Skid"])])
                           };
            // Get Point Row Information
            var Pointrows = from rows in dsConfiguration_f.Tables["Point"].AsEnumerable()
                            where rows.Field<byte>("type") == Convert.ToByte(DsConfig.ePointType.SBUS_SMOKE)
                            && SkidtoPanelid.ContainsKey(Convert.ToInt32(rows["Skid"]))
                            select new
                            {
                                PointName = rows["Name"].ToString(),
                                PointID = rows["numberDescription"].ToString(),
                                ZoneId = rows["Zone"].ToString(),
                                PointSKId = Convert.ToInt32(rows["SKid"]),
                                PanelId = Convert.ToByte(SkidtoPanelid[Convert.ToInt32(rows["Skid"])])
                            };
            //Filter the Point Data for COFire        
            var COFireDeviceInfo = from c in Pointrows.AsEnumerable().Join(zoneRows.AsEnumerable(), pointrows => pointrows.ZoneId, zonerows => zonerows.ZoneId,
                                         (pointrows, zonerows) => new { pointrows, zonerows })
                                   where c.pointrows.PanelId == c.zonerows.PanelId
                                   select new
                                   {
                                       POINT_NAME = c.pointrows.PointName,
                                       POINT_ID = c.pointrows.PointID,
                                       ZONE_ID = c.pointrows.ZoneId,
                                       DETECTORTYPE = c.zonerows.DetectorType,
                                       ZONENAME = c.zonerows.ZoneName,
                                       PANELID = c.pointrows.PanelId
                                   };

            if (COFireDeviceInfo.Count() > 0)
            {
                // Uses the same one-prompt listing as the voice group check: the first device is
                // shown directly and one Yes/No prompt comes before the second.
                int capacount = 1;
                DialogResult dialogdata;
                foreach (var row in COFireDeviceInfo)
                {
                    if (capacount == 2)
                    {
                        dialogdata = MessageBox.Show("There are more CO-Fire Devices configured in not allowed Zone. Do you want to get the information of those CO-Fire Devices ?", "CO Fire device not allowed in assigned Zone", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogdata == DialogResult.No)
                            break;
                    }
                    capacount = capacount + 1;
                    // The detector type byte is turned into display text through
                    // objdsConfigDefaults_f. Placeholder {5} puts the panel id first in the
                    // message.
                    MessageBox.Show(String.Format(" In Panel Id:{5},CO-Fire Device  with \n PointName:{0},PointID:{1} is Assigned to \n ZoneId:{2},ZoneName:{3} \n with DetectorCharacteristics:{4}.",
                        row.POINT_NAME, row.POINT_ID, row.ZONE_ID, row.ZONENAME, objdsConfigDefaults_f.Get_Detection_Characteristics_String(row.DETECTORTYPE), row.PANELID), "CO Fire device not allowed in assigned Zone", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                if (COFireDeviceInfo.Count() > 0)
                {
                    // Any match fails the audit, even if the user stopped the listing early.
                    result = false;
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            return result;
        }

        /// <summary>
        /// To Check whether 2 or more VIPRM exist on the Panel
        /// </summary>
        /// <param name="panelId">Panel Id to check</param>
        /// <returns>False if 2 or more VIPRM exist on the Panel</returns>
        public bool CheckForMaxVIPRM(int panelId)
        {
            bool result = true;
            // Joins flashHeader to deviceHeader on SKID and keeps the device rows whose flash
            // record is the SAS type on the given panel. Convert.ToByte throws OverflowException
            // for a panelId outside 0 to 255.
            var rows1 = (from c in dsConfiguration_f.Tables["flashHeader"].AsEnumerable().Join(dsConfiguration_f.Tables["deviceHeader"].AsEnumerable(), rows => rows.Field<int>("SKID"), pointrows => pointrows.Field<int>("SKID"),
                                           (rows, pointrows) => new { rows, pointrows })
                         where c.rows.Field<byte>("fhdrPid") == Convert.ToByte(panelId) && c.rows.Field<UInt16>("fhdrDataType") == Convert.ToUInt16(DsConfig.flashDataType.SAS)
                         select c.pointrows).AsEnumerable();
            var viprmRows = from rows in rows1.AsEnumerable()
                            where rows.Field<UInt16>("type") == Convert.ToUInt16(DsConfig.eSbusDeviceType.SBUS_VIPRM)
                            select rows;
            // One VIPRM passes; two or more on the panel make the check fail.
            if (viprmRows.Count() >= 2)
            {
                result = false;
            }
            return result;
        }
        #region PRIVATE METHODS
        /// <summary>
        /// Saves the configuration data of the visible tab.
        /// </summary>
        /// <returns>True if the call is successful;otherwise returns False.</returns>
        private Boolean bSaveConfigurationDetails()
        {

            try
            {
                // Commits any label edit still open on the selected tree node before the tab data
                // is read. Failures, such as no selected node, are logged and ignored so the save
                // still goes ahead.
                this.mstvPanelNwConfig.SelectedNode.EndEdit(false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                CancelEventArgs e = new CancelEventArgs();
                {
                    string strClickButton = navigateBar.SelectedButton.Name;
                    // Only the network-configuration navigation button leads to a save; any other
                    // selected button saves nothing but still returns true.
                    switch (strClickButton)
                    {
                        case "navigbtnNWConfig":
                            // Each listed tab has its own save routine; the General Parameters tab
                            // saves system data, the auto-test time and the start time in that
                            // order. Unlisted tabs save nothing.
                            switch (tabConfiguration.SelectedTab.Name)
                            {
                                case "tabPageGP":
                                    pnlGeneralParams1.vSaveSystemDataDetails();
                                    pnlGeneralParams1.vSaveAutoTestTime();
                                    pnlGeneralParams1.vSaveStartTime();
                                    break;
                                case "tabPagePhoneLine":
                                    pnlPhoneLine1.vSavePhoneLineTab();
                                    break;
                                case "tabPageOPPattern":
                                    pnlOutputPattern1.vSaveCustomCadenceDetails();
                                    break;
                                case "tabPageEthernet":
                                    SaveEthernetDetails();
                                    break;


                            }
                            break;

                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                // Any exception from a tab save is logged and reported only as false, so the
                // caller decides whether to stop.
                clsLogger.LogMessageToFile(exception);
                return false;
            }
        }
        #endregion PRIVATE METHODS
        private void SKSS6820new_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passes the closing event's sender and arguments straight to bCloseAccount.
            this.bCloseAccount(this, e);
        }

    }
}
