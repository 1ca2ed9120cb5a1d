/*
 * Adds and removes per-panel sections of a configuration held in this DataSet. Each section is
 * anchored by a flashHeader row whose fhdrDataType identifies the section and whose fhdrPid names
 * the panel. Most add methods first create any missing tables, then insert the header row, then
 * insert detail rows that copy the header's SKId, so the header must exist before its details.
 * Delete methods get the header key from FindPanelSKID, remove the header, then remove detail rows
 * selected by that SKId or by panelId. The network, user-profile and dialer sections share one
 * header with fhdrPid 0 across panels, so their add methods reuse an existing header and only fill
 * rows that are still missing.
 */
using SyreLix.Shared;
using System;
using System.Data;
using System.Text;

namespace BrasaNo
{
    public partial class DsConfig : DataSet
    {
        /// <summary>
        /// Removes the panel's mapping header (data type 2001) and its cause and effect rows in
        /// three passes. The first pass takes all effects tagged with the panel. The second takes
        /// the panel's causes whose site flag is null or false, together with the effects tied to
        /// their opgid. The third sweeps every remaining cause.
        /// </summary>
        public int DeleteMapping(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable ds;
            DataTable ds2;
            DataRow rDevice;
            StringBuilder sbSql;
            int i = 0;
            // FindPanelSKID maps the panel and section data type to the key of its flashHeader
            // row, which Rows.Find then looks up by primary key.
            int fhRowIndex = FindPanelSKID(panelId, 2001);
            DataRow drFound = tbl.Rows.Find(fhRowIndex);
            tbl.Rows.Remove(drFound);
            sbSql = new StringBuilder();
            int j;
            DataRow[] rows2;
            int k;
            DataRow[] rows;
            // ds holds causes and ds2 holds effects; both are filtered by panelId first and later
            // by opgid.
            ds = base.Tables["OpgMapCause"];
            ds2 = base.Tables["OpgMapEffect"];
            sbSql.Length = 0;
            // The filter reads like panelId = '5'; the same StringBuilder is cleared through
            // Length = 0 before each new filter is built.
            sbSql.AppendFormat("{0} = '{1}'", "panelId", panelId);
            // Select returns an array snapshot, so removing its rows from ds2 one by one does not
            // shift the array being walked.
            rows2 = ds2.Select(sbSql.ToString());
            j = 0;
            if (rows2.Length > 0)
            {
                do
                {
                    ds2.Rows.Remove(rows2[j]);
                    j++;
                }
                while (j < rows2.Length);
            }
            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "panelId", panelId);
            rows = ds.Select(sbSql.ToString());
            k = 0;
            if (rows.Length > 0)
            {
                do
                {
                    // A cause whose site flag is set (non-null and true) is kept even when it
                    // belongs to this panel. Every other cause of the panel is removed along with
                    // all effects that share its opgid, whatever panel those effects are tagged
                    // with.
                    if ((rows[k]["site"] == DBNull.Value) || !Convert.ToBoolean(rows[k]["site"]))
                    {
                        sbSql.Length = 0;
                        sbSql.AppendFormat("{0} = '{1}'", "opgid", rows[k]["opgid"]);
                        rows2 = ds2.Select(sbSql.ToString());
                        j = 0;
                        if (rows2.Length > 0)
                        {
                            do
                            {
                                ds2.Rows.Remove(rows2[j]);
                                j++;
                            }
                            while (j < rows2.Length);
                        }
                        // The cause is removed only after its opgid has been used to select and
                        // remove its effects.
                        ds.Rows.Remove(rows[k]);
                    }
                    k++;
                }
                while (k < rows.Length);
            }
            // Final sweep over all remaining causes, from any panel: a cause with no effect rows
            // left and a null or false site flag is removed. After each removal i returns to 0 and
            // the scan restarts, because the later rows move down in ds.Rows. Example: causes A
            // (no effects, site false), B (has effects) and C (no effects, site true). A is
            // removed and i is set to 0. B is now row 0 and is kept, so i becomes 1. C is kept for
            // its site flag, so i becomes 2, and the loop ends with two rows.
            i = 0;
            if (ds.Rows.Count > 0)
            {
                do
                {
                    rDevice = ds.Rows[i];
                    // opgId is read through Convert.ToUInt32 and then cast to int before it goes
                    // into the filter text.
                    int opgid = (int)Convert.ToUInt32(rDevice["opgId"]);
                    sbSql.Length = 0;
                    sbSql.AppendFormat("{0} = '{1}'", "opgid", opgid);
                    rows2 = ds2.Select(sbSql.ToString());
                    if (rows2.Length == 0)
                    {
                        if ((rDevice["site"] != DBNull.Value) && Convert.ToBoolean(rDevice["site"]))
                        {
                            i++;
                            continue;
                        }
                        ds.Rows.Remove(rDevice);
                        i = 0;
                        continue;
                    }
                    i++;
                }
                while (i < ds.Rows.Count);
            }
            return 1;
        }

        /// <summary>
        /// Removes the panel's cadence header (data type 5004) and every CustomCadence row whose
        /// SKId matches that header's key.
        /// </summary>
        public int DeleteCadence(int panelId)
        {
            int skId;
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblSKID = base.Tables["CustomCadence"];

            // The header key also serves as the SKId filter for the detail rows, so it is kept in
            // skId before the header row is removed.
            skId = FindPanelSKID(panelId, 5004);
            DataRow drFound = tbl.Rows.Find(skId);
            tbl.Rows.Remove(drFound);

            DataRow[] rows;
            StringBuilder sbSql = new StringBuilder();
            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "SKId", skId);
            rows = tblSKID.Select(sbSql.ToString());
            int j = 0;
            if (rows.Length > 0)
            {
                do
                {
                    tblSKID.Rows.Remove(rows[j]);
                    j++;
                }
                while (j < rows.Length);
            }
            return 1;
        }

        /// <summary>
        /// Adds a phone-line section for the panel: one header of data type 0x259 and two PhoneLine
        /// rows, then passes the header key to AddCommunications.
        /// </summary>
        public int AddPhoneLine(int panelId)
        {
            // Missing tables are created first, so this can run on a DataSet that does not yet
            // hold them.
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("PhoneLine"))
            {
                CreatePhoneLineTable();
            }
            DataRow row;
            DataRow newEntry;
            DataTable newPhoneLine;
            int i;

            DataTable tblflashHeader = Tables["flashHeader"];
            newPhoneLine = Tables["PhoneLine"];
            // fhdrChecksum is 0xff on every header added in this file; SKId is never set by hand
            // and is read back from the row after it is added.
            newEntry = tblflashHeader.NewRow();
            newEntry["fhdrDataType"] = 0x259;
            newEntry["fhdrLength"] = 0x1c;
            newEntry["fhdrChecksum"] = 0xff;
            newEntry["fhdrPid"] = panelId;
            tblflashHeader.Rows.Add(newEntry);
            // The do-while runs for i = 0 and i = 1, giving lineNumber 1 and 2 with identical
            // default settings.
            i = 0;
            do
            {
                row = newPhoneLine.NewRow();
                // Each detail row carries the header's SKId, which links it to the header and is
                // the key DeletePhoneLine selects by.
                row["SKId"] = newEntry["SKId"];
                row["lineNumber"] = (byte)(i + 1);
                row["AMB"] = false;
                row["groundStart"] = false;
                row["lineMonitor"] = true;
                row["dial_66_34"] = false;
                row["lineUnused"] = false;
                row["disableDialTone"] = false;
                row["TT_Pulse"] = 0x10;
                row["answerRings"] = 6;
                row["prefix"] = "";
                newPhoneLine.Rows.Add(row);
                i++;
            }
            while (i <= 1);
            // The Communications rows use the same SKId, which is how DeletePhoneLine finds and
            // clears them.
            AddCommunications(newEntry["SKId"]);

            return 1;
        }

        /// <summary>
        /// Removes the phone-line header, its PhoneLine rows and any Communications rows with the
        /// same SKId.
        /// </summary>
        public int DeletePhoneLine(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblPhoneLine = base.Tables["PhoneLine"];
            DataRow[] rows;
            StringBuilder sbSql;
            int i;
            int pRow = FindPanelSKID(panelId, 0x259);
            DataRow drFound = tbl.Rows.Find(pRow);
            tbl.Rows.Remove(drFound);
            sbSql = new StringBuilder();
            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "SKId", pRow);
            rows = tblPhoneLine.Select(sbSql.ToString());
            i = 0;
            if (rows.Length > 0)
            {
                do
                {
                    tblPhoneLine.Rows.Remove(rows[i]);
                    i++;
                }
                while (i < rows.Length);
            }
            // The Communications table is only touched when it exists; the SKId filter string
            // built above is reused for it.
            if (Tables.Contains("Communications"))
                foreach (DataRow row in Tables["Communications"].Select(sbSql.ToString()))
                    Tables["Communications"].Rows.Remove(row);
            return 1;
        }

        /// <summary>
        /// Adds only the logic-zone header (data type 0x7d7, length 0x7d0). LogicZones is created
        /// when missing, but no rows are put in it here.
        /// </summary>
        public int AddLogicZone(int panelId)
        {
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("LogicZones"))
            {
                CreateLogicZoneTable();
            }
            DataRow newFlashHeader;
            DataTable tblflashHeader = Tables["flashHeader"];
            newFlashHeader = tblflashHeader.NewRow();
            newFlashHeader["fhdrDataType"] = 0x7d7;
            newFlashHeader["fhdrLength"] = 0x7d0;
            newFlashHeader["fhdrChecksum"] = 0xff;
            newFlashHeader["fhdrPid"] = panelId;
            tblflashHeader.Rows.Add(newFlashHeader);
            return 1;
        }

        /// <summary>
        /// Removes the logic-zone header and the LogicZones rows that carry its SKId.
        /// </summary>
        public int DeleteLogicZone(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblLogicZones = base.Tables["LogicZones"];
            DataRow[] rows;
            StringBuilder sbSql;
            int i;
            int pRow = FindPanelSKID(panelId, 0x7d7);
            DataRow drFound = tbl.Rows.Find(pRow);
            tbl.Rows.Remove(drFound);
            sbSql = new StringBuilder();
            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "SKId", pRow);
            rows = tblLogicZones.Select(sbSql.ToString());
            i = 0;
            if (rows.Length > 0)
            {
                do
                {
                    tblLogicZones.Rows.Remove(rows[i]);
                    i++;
                }
                while (i < rows.Length);
            }
            return 1;
        }

        /// <summary>
        /// Follows the same pattern as AddLogicZone with data type 0x7d6 and length 0xed8.
        /// FnKeyMacro is created when missing and left empty.
        /// </summary>
        public int AddFnKey(int panelId)
        {
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("FnKeyMacro"))
            {
                CreateFnKeyTable();
            }
            DataRow newFlashHeader;
            DataTable tblflashHeader = Tables["flashHeader"];
            newFlashHeader = tblflashHeader.NewRow();
            newFlashHeader["fhdrDataType"] = 0x7d6;
            newFlashHeader["fhdrLength"] = 0xed8;
            newFlashHeader["fhdrChecksum"] = 0xff;
            newFlashHeader["fhdrPid"] = panelId;
            tblflashHeader.Rows.Add(newFlashHeader);
            return 1;
        }

        /// <summary>
        /// Removes the function-key header and the FnKeyMacro rows that carry its SKId.
        /// </summary>
        public int DeleteFnKey(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblFnKeyMacro = base.Tables["FnKeyMacro"];
            DataRow[] rows;
            StringBuilder sbSql;
            int i;
            int pRow = FindPanelSKID(panelId, 0x7d6);
            DataRow drFound = tbl.Rows.Find(pRow);
            tbl.Rows.Remove(drFound);
            sbSql = new StringBuilder();
            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "SKId", pRow);
            rows = tblFnKeyMacro.Select(sbSql.ToString());
            i = 0;
            if (rows.Length > 0)
            {
                do
                {
                    tblFnKeyMacro.Rows.Remove(rows[i]);
                    i++;
                }
                while (i < rows.Length);
            }
            return 1;
        }

        /// <summary>
        /// Adds the Ethernet header (data type 0x7d9, length 0x3d) and one Ethernet row holding
        /// fixed default addresses, a hardware address string, DHCP switched on and a network name
        /// prefix.
        /// </summary>
        public int AddEthernet(int panelId)
        {
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("Ethernet"))
            {
                CreateEthernetTable();
            }
            DataRow row;
            DataRow newFlashHeader;
            DataTable newEthernet;
            string eNewHW = "08-00-70-22-44-55";

            DataTable tblflashHeader = Tables["flashHeader"];
            newEthernet = Tables["Ethernet"];

            newFlashHeader = tblflashHeader.NewRow();
            newFlashHeader["fhdrDataType"] = 0x7d9;
            newFlashHeader["fhdrLength"] = 0x3d;
            newFlashHeader["fhdrChecksum"] = 0xff;
            newFlashHeader["fhdrPid"] = panelId;
            tblflashHeader.Rows.Add(newFlashHeader);

            row = newEthernet.NewRow();
            row["SKId"] = newFlashHeader["SKId"];
            // The address, gateway and netmask fields are written as uint constants, not as dotted
            // strings.
            row["localip"] = (uint)0x9e6430df;
            row["localHW"] = eNewHW;
            row["defgw"] = (uint)0x9e6430fe;
            row["netmask"] = (uint)0xfffffc00;
            row["dhcpSupport"] = true;
            row["networkName"] = "IFP2000-";
            newEthernet.Rows.Add(row);

            return 1;
        }

        /// <summary>
        /// Removes the Ethernet header and rows only when FindPanelSKID returns a key above 0;
        /// otherwise nothing changes and 1 is still returned.
        /// </summary>
        public int DeleteEthernet(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblEthernet = base.Tables["Ethernet"];
            DataRow[] rows;
            StringBuilder sbSql;
            int i;
            int pRow = FindPanelSKID(panelId, 0x7d9);
            if (pRow > 0)
            {
                DataRow drFound = tbl.Rows.Find(pRow);
                tbl.Rows.Remove(drFound);
                sbSql = new StringBuilder();
                sbSql.Length = 0;
                sbSql.AppendFormat("{0} = '{1}'", "SKId", pRow);
                rows = tblEthernet.Select(sbSql.ToString());
                i = 0;
                if (rows.Length > 0)
                {
                    do
                    {
                        tblEthernet.Rows.Remove(rows[i]);
                        i++;
                    }
                    while (i < rows.Length);
                }
            }
            return 1;
        } 

        /// <summary>
        /// Adds one LED module under the device whose flashHeader key is SKId. It creates a header
        /// of data type 0x1392 for that device's panel, an SD500Led row holding the parent device
        /// number and pointNumber, and 80 point rows. It returns 1 on success, and 0 when the panel
        /// already has 100 such headers or when any step throws.
        /// </summary>
        public int AddSD500Led(int SKId, int pointNumber)
        {
            DataRow rHeader, rModule;
            short slot 
                , device_number, parent_number
                , panelId;
            DataTable tblDevice = Tables["deviceHeader"]
                , tbl = Tables["flashHeader"]
                , tblep = Tables["SD500Led"]
                , eppoint = Tables["point"];
            StringBuilder sbSelect = new StringBuilder();
            Exception except = null;

            try
            {
                rHeader = tbl.Rows.Find(SKId);
                // The panel id comes from the parent device's header. Convert.ToByte throws for a
                // value above 255, and the catch turns that into a result of 0.
                panelId = Convert.ToByte(rHeader["fhdrPid"]);

                sbSelect.Length = 0;
                sbSelect.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", (short)0x1392, "fhdrPid", panelId);
                // With 100 or more module headers already on this panel, nothing is added.
                // Example: with 99 existing headers the call passes and adds the 100th, and the
                // next call returns 0.
                if (tbl.Select(sbSelect.ToString()).Length >= 100)
                {
                    return 0;
                }

                // The parent's number comes from deviceHeader under the same key, so SKId must
                // exist in both flashHeader and deviceHeader.
                parent_number = Convert.ToByte(tblDevice.Rows.Find(SKId)["number"]);

                rHeader = tbl.NewRow();
                rHeader["fhdrDataType"] = 0x1392;
                rHeader["fhdrLength"] = (ushort)162;
                rHeader["fhdrChecksum"] = 0xff;
                rHeader["fhdrPid"] = panelId;
                tbl.Rows.Add(rHeader);
                
                rModule = tblep.NewRow();
                rModule["SKId"] = rHeader["SKId"];
                rModule["sbusParent"] = parent_number;
                rModule["slcAddress"] = pointNumber;
                tblep.Rows.Add(rModule);

                // slot counts from 0 to 79 and device_number is slot + 1, so the points are
                // numbered 1 to 80. Only the first point gets opg 1 and type 4; the rest get a
                // null opg and type 0.
                slot = 0;
                do
                {
                    DataRow np = eppoint.NewRow();
                    if (slot == 0)
                    {
                        np["opg"] = (short)1;
                        np["type"] = (byte)4;
                    }
                    else
                    {
                        np["opg"] = DBNull.Value;
                        np["type"] = (byte)0;
                    }
                    np["SKId"] = rHeader["SKId"];
                    device_number = (short)(slot + 1);
                    np["number"] = device_number;
                    np["zone"] = DBNull.Value;
                    np["function"] = 0;
                    np["accFunction"] = 0;
                    np["nameIndex"] = 0;
                    np["name"] = DBNull.Value;
                    np["fSingleStat"] = false;
                    np["fMultiStat"] = false;
                    np["fSilencing"] = false;
                    np["fLatching"] = false;
                    np["fSupervise"] = false;
                    np["visible"] = true;
                    // The description columns are built from the row's own values, so SKId,
                    // number, type and accFunction must already be set before these calls.
                    np["numberDescription"] = this.BuildPointIdDescription(Convert.ToInt32(np["SKId"]), Convert.ToInt32(np["number"]));
                    np["typeDescription"] = this.BuildPointTypeDescription(np);
                    np["accFunctionDescription"] = this.BuildAccessoryOptionDescription(np);
                    eppoint.Rows.Add(np);
                    slot = device_number;
                }
                while (slot < 80);
                return 1;
            }
            catch (Exception exception2)
            {
                // Any exception ends the method with 0 after its message is printed to the
                // console.
                except = exception2;
                System.Console.WriteLine(except.Message);
                return 0;
            }
        }

        /// <summary>
        /// Removes the LED module whose sbusParent equals the parent device number and whose
        /// slcAddress equals pointNumber. Only headers of data type 0x1392 on the parent's panel
        /// are searched. Point rows, the module row and then the header are removed, and 1 is
        /// returned whether or not a match was found.
        /// </summary>
        public int DeleteSD500Led(int SKId, int pointNumber)
        {
            StringBuilder sbSql = new StringBuilder();
            DataRow drSKID, drFound = null;
            drSKID = null;
            DataTable tbl = Tables["flashHeader"]
                , tblDevice = Tables["deviceHeader"]
                , tblPoint = Tables["Point"]
                , tblEP = Tables["SD500Led"];
            DataRow drTblEPSKID;
            DataRow[] drSelect;
            DataRow[] ds4;

            int sbusParent, fhrPid;
            int i = 0, j = 0;
            // Both values come from the parent's key: fhdrPid from flashHeader and number from
            // deviceHeader, each narrowed through Convert.ToByte as in AddSD500Led.
            fhrPid = Convert.ToByte(tbl.Rows.Find(SKId)["fhdrPid"]);
            sbusParent = Convert.ToByte(tblDevice.Rows.Find(SKId)["number"]);

            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrPid", fhrPid, "fhdrDataType", 0x1392);

            drSelect = tbl.Select(sbSql.ToString());
            j = 0;
            if (drSelect.Length > 0)
            {
                do
                {
                    drFound = drSelect[j];
                    // A candidate header's SKId is the primary key of its SD500Led row.
                    drTblEPSKID = tblEP.Rows.Find(drFound["SKId"]);
                    drSKID = drTblEPSKID;
                    // Example: parent number 4 and pointNumber 12 match only a module row with
                    // sbusParent 4 and slcAddress 12, and break stops the search at that row.
                    if ((Convert.ToByte(drTblEPSKID["sbusParent"])
                         == sbusParent) && (Convert.ToByte(drTblEPSKID["slcAddress"])
                         == pointNumber))
                    {
                        break;
                    }

                    j++;
                }
                while (j < drSelect.Length);
            }

            // After the loop, drFound and drSKID hold the matching rows, or the last rows examined
            // if there was no match. With no match, j has reached drSelect.Length and nothing is removed.
            if (j >= drSelect.Length)
            {
                return 1;
            }
            sbSql.Length = 0;
            // Point rows are selected by the module's SKId, the key AddSD500Led gave them when
            // they were created.
            sbSql.AppendFormat("{0} = '{1}'", "SKId", drSKID["SKId"]);
            ds4 = tblPoint.Select(sbSql.ToString());
            i = 0;
            if (ds4.Length > 0)
            {
                do
                {
                    tblPoint.Rows.Remove(ds4[i]);
                    i++;
                }
                while (i < ds4.Length);
            }

            // Detail rows go first, then the module row, then the header.
            tblEP.Rows.Remove(drSKID);

            tbl.Rows.Remove(drFound);
            return 1;
        }

            /// <summary>
            /// Registers a panel as a network member, at most once per panelId and only for a
            /// panelId up to 16. All members share one header of data type 0x7d0 with fhdrPid 0,
            /// which is created on first use.
            /// </summary>
            public int AddNetworkPanel(int panelId, int siteId)
        {
            DataRow newEntry;
            DataRow newFlashHeader = null;
            DataRow newNetworkSite;
            DataRow newNetworkComputer;
            int newKeyValue = 0;
            int newPanelKeyValue = 0;
            DataRow[] foundSKID;
            DataRow[] foundSKID2;
            StringBuilder sbSelect=new StringBuilder();
            string sName = "";
            
            if (!Tables.Contains("flashHeader"))
            {
                this.CreateFlashHeaderTable();
            }
            if (!Tables.Contains("NetworkMember"))
            {
                this.CreateNetworkTable();
            }
            DataTable tbl = Tables["flashHeader"];
            DataTable tblNetworkMember = Tables["NetworkMember"];
            DataTable tblNetworkSite = Tables["NetworkSite"];
            DataTable tblNetworkComputer = Tables["NetworkComputer"];

            //Check if the network member already exists.
            sbSelect.Length = 0;
            sbSelect.AppendFormat("{0} = '{1}'", "panelId", panelId);
            foundSKID = tblNetworkMember.Select(sbSelect.ToString());

            // Example: panelId 3 with no member row adds a member named "Panel 3". Either panelId
            // 17 or a second call for panel 3 skips everything and returns -1.
            if ((foundSKID.Length == 0) && panelId <= 16)
            {
                sbSelect.Length = 0;
                sbSelect.AppendFormat("{0} = '{1}' AND {2} = '{3}'","fhdrDataType",0x7d0,"fhdrPid",0);
                // The shared header is looked up with fhdrPid 0, not with the panel id, so every
                // member row gets the same SKId.
                foundSKID = tbl.Select(sbSelect.ToString());
                
                if (foundSKID.Length <= 0)
                {
                    newFlashHeader = tbl.NewRow();
                    newFlashHeader["fhdrDataType"] = 0x7d0;
                    newFlashHeader["fhdrPid"] = 0;
                    newFlashHeader["fhdrChecksum"] = 0xff;
                    newFlashHeader["fhdrLength"] = 0x15b0;
                    tbl.Rows.Add(newFlashHeader);
                    newKeyValue = Convert.ToInt32(newFlashHeader["SKId"]);
                }
                else
                {
                    newKeyValue = Convert.ToInt32(foundSKID[0]["SKId"]);
                }

                sName = "";
                newEntry = tblNetworkMember.NewRow();
                newEntry["SKId"] = newKeyValue;
                newEntry["panelId"] = panelId;
                // sName starts empty, so the name is exactly "Panel " followed by the id.
                sName = sName + $"Panel {panelId}";
                newEntry["name"] = sName;
                newEntry["siteNumber"] = siteId;
                tblNetworkMember.Rows.Add(newEntry);

                sbSelect.Length = 0;
                sbSelect.AppendFormat("{0} = '{1}'","siteNumber",siteId);
                // A site row is added only when no row has this siteNumber yet, with a name such
                // as "Site 2"; later members on the same site reuse it.
                foundSKID2 = tblNetworkSite.Select(sbSelect.ToString());

                if (foundSKID2.Length == 0)
                {
                    newNetworkSite = tblNetworkSite.NewRow();
                    sbSelect.Length = 0;
                    sbSelect.AppendFormat("Site {0}",siteId);
                    newNetworkSite["name"] = sbSelect.ToString();
                    newNetworkSite["siteNumber"] = siteId;
                    tblNetworkSite.Rows.Add(newNetworkSite);
                }

                // The computer row is created once, for the first member added to an empty table.
                // It gets a default account, code 0, the model string from clsBrand, the version
                // from DefaultVersion and fixed firmware text.
                if (tblNetworkComputer.Rows.Count == 0)
                {
                    newNetworkComputer = tblNetworkComputer.NewRow();
                    newNetworkComputer["SKId"] = newKeyValue;
                    newNetworkComputer["account"] = "123456";
                    newNetworkComputer["code"] = 0;
                    newNetworkComputer["modelNumber"] = clsBrand.PanelModelSignatureString;
                    newNetworkComputer["flashVersion"] = DefaultVersion();
                    newNetworkComputer["firmwareDate"] = "SKSS-2 default";
                    newNetworkComputer["firmwareVersion"] = "SKSS-2 default"; 
                    tblNetworkComputer.Rows.Add(newNetworkComputer);
                }
            }
            else
            {
                newPanelKeyValue = -1;
            }
            // newPanelKeyValue is not changed on the adding path, so success returns 0 rather than
            // the new key, and -1 marks a skipped call.
            return newPanelKeyValue;
        }

        /// <summary>
        /// Removes the panel's 0x7d0 header when FindPanelSKID returns a key above 0, then every
        /// NetworkMember row with this panelId.
        /// </summary>
        public int DeleteNetworkPanel(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblNetworkMember = Tables["NetworkMember"];
            DataRow[] rows;
            StringBuilder sbSql;
            int i;

            sbSql = new StringBuilder();
            int pRow = FindPanelSKID(panelId, 0x7d0);
            if (pRow > 0)
            {
                DataRow drFound = tbl.Rows.Find(pRow);
                tbl.Rows.Remove(drFound);
            }

            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "panelId", panelId);
            rows = tblNetworkMember.Select(sbSql.ToString());
            i = 0;
            if (rows.Length > 0)
            {
                do
                {
                    tblNetworkMember.Rows.Remove(rows[i]);
                    i++;
                }
                while (i < rows.Length);
            }

            return 1;
        }

        /// <summary>
        /// Turns on options 0 to 5, 11 to 13 and 18 by writing the userOptionN columns directly. It
        /// then sets 19 and 23 on and 26 to 29 off through Module1.SetUserProfileOption. Options
        /// not named here keep their earlier values, so AddUserProfile clears all 128 before
        /// calling this.
        /// </summary>
        public void SetNonInstallerUserProfileOptions(DataRow dr)
        {

            StringBuilder sbUserOpt = new StringBuilder();

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)0);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)1);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)2);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)3);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)4);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)5);
            dr[sbUserOpt.ToString()] = true;


            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)11);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)12);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)13);
            dr[sbUserOpt.ToString()] = true;

            sbUserOpt.Length = 0;
            sbUserOpt.AppendFormat("userOption{0}", (byte)18);
            dr[sbUserOpt.ToString()] = true;

            Module1.SetUserProfileOption(dr,19,true);
            Module1.SetUserProfileOption(dr,23,true);
            Module1.SetUserProfileOption(dr,26,false);
            Module1.SetUserProfileOption(dr,27,false);
            Module1.SetUserProfileOption(dr,28,false);
            Module1.SetUserProfileOption(dr, 29 ,false);
        }

        /// <summary>
        /// Creates, once, the shared user-profile header (data type 0x1393, fhdrPid 0). Only when
        /// UserProfile is empty, it also adds 20 profiles with userId 1 to 20, all pointing to that
        /// header.
        /// </summary>
        public int AddUserProfile(int panelId)
        {
            DataRow row;
            int i;
            int j;
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("UserProfile"))
            {
                CreateUserProfileTable();
            }
            DataTable tblflashHeader = Tables["flashHeader"];
            DataTable tblUserProfile = Tables["UserProfile"];
            String strSelect;
            StringBuilder sbSelect = new StringBuilder();
            DataRow newEntry;

            sbSelect.Length = 0;
            sbSelect.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 0x1393, "fhdrPid", 0);
            strSelect = sbSelect.ToString();

            // An existing header with fhdrPid 0 is reused, so later calls for other panels add no
            // new header.
            DataRow[] header = tblflashHeader.Select(strSelect);

            if (header.Length <= 0)
            {
                row = tblflashHeader.NewRow();
                row["fhdrDataType"] = 0x1393;
                row["fhdrLength"] = 0x4d8;
                row["fhdrChecksum"] = 0xff;
                row["fhdrPid"] = 0;
                tblflashHeader.Rows.Add(row);
            }
            else
            {
                row = header[0];
            }

            // Profiles are seeded only into an empty table; a table that already holds any profile
            // is left unchanged.
            if (tblUserProfile.Rows.Count <= 0)
            {
                i = 0;
                do
                {
                    newEntry = tblUserProfile.NewRow();
                    newEntry["SKId"] = row["SKId"];
                    newEntry["userId"] = i + 1;

                    // Every profile first gets all 128 options, userOption0 to userOption127, set
                    // false, so each case below starts from the same state.
                    for (j = 0; j <= 127; j++)
                    {
                        sbSelect.Length = 0;
                        sbSelect.AppendFormat("userOption{0}", (byte)j);
                        newEntry[sbSelect.ToString()] = false;
                    }


                    // i picks the role. 0 is the fire fighter's key with code "0", 1 is the
                    // installer with code 123456, and 2 is the multi-site installer with code
                    // 654321. 3 to 19 are plain users with an empty code and names such as User 4.
                    switch (i)
                    {
                        case 0:
                            // This case uses the non-installer option set, then writes options 26
                            // to 29 as false once more.
                            SetNonInstallerUserProfileOptions(newEntry);
                            newEntry["userName"] = "Fire Fighter's Key";
                            newEntry["userCode"] = "0";
                            
                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("userOption{0}", (byte)26);
                            newEntry[sbSelect.ToString()] = false;

                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("userOption{0}", (byte)27);
                            newEntry[sbSelect.ToString()] = false;

                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("userOption{0}", (byte)28);
                            newEntry[sbSelect.ToString()] = false;

                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("userOption{0}", (byte)29);
                            newEntry[sbSelect.ToString()] = false;
                            break;
                        case 1:
                            // The two installer profiles get all 128 options on and differ only in
                            // option 25, which is off for the installer and on for the multi-site
                            // installer.
                            for (j = 0; j <= 127; j++)
                            {
                                Module1.SetUserProfileOption(newEntry, ((byte)j), true);
                            }

                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("userOption{0}", (byte)25);
                            newEntry[sbSelect.ToString()] = false;

                            sbSelect.Length = 0;
                            newEntry["userName"] = "Installer";
                            newEntry["userCode"] = "123456";
                            break;
                        case 2:
                            for (j = 0; j <= 127; j++)
                            {
                                Module1.SetUserProfileOption(newEntry, ((byte)j), true);
                            }
                        
                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("userOption{0}", (byte)25);
                            newEntry[sbSelect.ToString()] = true;                            
                            
                            newEntry["userCode"] = "654321";
                            
                            sbSelect.Length = 0;
                            newEntry["userName"] = "Multi-Site Installer";
                            break;
                        default:
                            // Plain users end up with the same option set as the fire fighter's
                            // key.
                            newEntry["userCode"] = "";

                            sbSelect.Length = 0;
                            sbSelect.AppendFormat("User {0}", i + 1);
                            newEntry["userName"] = sbSelect;
                            SetNonInstallerUserProfileOptions(newEntry);
                            break;
                    
                    }
                    tblUserProfile.Rows.Add(newEntry);
                    i++;
                }
                while (i < 20);
            }
            return 1;
        }

        /// <summary>
        /// Removes this panel's user-profile header when FindPanelSKID returns 0 or more. All
        /// UserProfile rows are cleared only if no header of data type 0x1393 remains for any
        /// panel.
        /// </summary>
        public int DeleteUserProfile(int panelId)
        {
            DataTable tbl = base.Tables["flashHeader"];
            DataTable tblUserProfile = Tables["UserProfile"];
            StringBuilder sbSql;
            
            sbSql = new StringBuilder();
            int pRow = FindPanelSKID(panelId,0x1393);
            if (pRow >= 0)
            {
                DataRow drFound = tbl.Rows.Find(pRow);
                tbl.Rows.Remove(drFound);
            }

            sbSql.Length = 0;
            sbSql.AppendFormat("{0} = '{1}'", "fhdrDataType", 0x1393);
            // The filter leaves out fhdrPid because the profiles hang off one shared header, so
            // they are kept while any such header is left.
            if ((tbl.Select(sbSql.ToString()).Length <= 0))
            {
                if (tblUserProfile.Rows.Count > 0)
                {
                    do
                    {
                        // RemoveAt(0) repeats until the count reaches 0, because each removal
                        // moves the remaining rows up one place.
                        tblUserProfile.Rows.RemoveAt(0);
                    }
                    while (tblUserProfile.Rows.Count > 0);
                }
            }

            return 1;
        }

        /// <summary>
        /// Builds the dialer section: one shared header (data type 0x7d5, fhdrPid 0), one
        /// assignment row and one reporting row per panel, and a config row and receiver rows
        /// shared by all panels. Each part is added only when it is missing, so a repeated call for
        /// the same panel adds nothing.
        /// </summary>
        public int AddDialer(int panelId)
        {
            DataRow row;
            DataRow row6;
            DataRow row2;
            DataRow row3;
            DataRow row4;
            DataRow row5;
            DataRow row7;
            StringBuilder sbSelect;
            DataRow newFlashHeader=null;
            
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("DialerAssignment"))
            {
                CreateDialerTable();
            }
            DataTable tbl = Tables["flashHeader"];
            DataTable tblDialerAssignment = Tables["DialerAssignment"];
            DataTable tblDialerConfig = Tables["DialerConfig"];
            DataTable tblDialerReceiver = Tables["DialerReceiver"];
            DataTable tblDialerReporting = Tables["DialerReporting"];

            sbSelect = new StringBuilder();
            sbSelect.Length = 0;
            sbSelect.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 0x7d5, "fhdrPid", 0);
            DataRow[] rows = tbl.Select(sbSelect.ToString());
            if (rows.Length <= 0)
            {
                newFlashHeader = tbl.NewRow();
                newFlashHeader["fhdrDataType"] = 0x7d5;
                newFlashHeader["fhdrLength"] = 0x75b;
                newFlashHeader["fhdrChecksum"] = 0xff;
                newFlashHeader["fhdrPid"] = 0;
                tbl.Rows.Add(newFlashHeader);
            }
            else
            {
                newFlashHeader = rows[0];
            }

            sbSelect.Length = 0;
            sbSelect.AppendFormat("{0} = '{1}'", "panelId", panelId);
            DataRow[] rows2 = tblDialerAssignment.Select(sbSelect.ToString());
            // A panel gets a single assignment row, with itself as primary and 0 as backup.
            if (rows2.Length <= 0)
            {
                row = tblDialerAssignment.NewRow();
                row["SKId"] = newFlashHeader["SKId"];
                row["panelId"] = panelId;
                row["primary"] = panelId;
                row["backup"] =  0;
                tblDialerAssignment.Rows.Add(row);
            }
            // The config row is created by the first call only, with 3 attempts; later panels
            // share it.
            if (tblDialerConfig.Rows.Count <= 0)
            {
                row4 = tblDialerConfig.NewRow();
                row4["SKId"] = newFlashHeader["SKId"];
                row4["SIAInPanelId"] = false;
                row4["SIAEnableLegacySupport"] = true;
                row4["attempts"] = 3;
                tblDialerConfig.Rows.Add(row4);
            }
            // The receivers, ids 0 to 255 as the importer fills them, are created together (panel p's
            // dialer rows read ids (p-1)*4 to (p-1)*4+3). Only receiver 0 gets format 2. The rest get 0xff.
            if (tblDialerReceiver.Rows.Count <= 0)
            {
                row5 = tblDialerReceiver.NewRow();
                row5["SKId"] = newFlashHeader["SKId"];
                row5["receiverId"] = 0;
                row5["phoneNumber"] = "";
                row5["reportingFormat"] = Convert.ToByte(2);
                tblDialerReceiver.Rows.Add(row5);
                row2 = tblDialerReceiver.NewRow();
                row2["SKId"] = newFlashHeader["SKId"];
                row2["receiverId"] = 1;
                row2["phoneNumber"] = "";
                row2["reportingFormat"] = Convert.ToByte(0xff);
                tblDialerReceiver.Rows.Add(row2);
                row3 = tblDialerReceiver.NewRow();
                row3["SKId"] = newFlashHeader["SKId"];
                row3["receiverId"] = 2;
                row3["phoneNumber"] = "";
                row3["reportingFormat"] = Convert.ToByte(0xff);
                tblDialerReceiver.Rows.Add(row3);
                row6 = tblDialerReceiver.NewRow();
                row6["SKId"] = newFlashHeader["SKId"];
                row6["receiverId"] = 3;
                row6["phoneNumber"] = "";
                row6["reportingFormat"] = Convert.ToByte(0xff);
                tblDialerReceiver.Rows.Add(row6);
                // This loop adds receiverId 4 to 255 with the same empty settings as receivers 1
                // to 3.
                for (int receiverId = 4; receiverId < 256; receiverId++)
                {
                    row6 = tblDialerReceiver.NewRow();
                    row6["SKId"] = newFlashHeader["SKId"];
                    row6["receiverId"] = receiverId;
                    row6["phoneNumber"] = "";
                    row6["reportingFormat"] = Convert.ToByte(0xff);
                    tblDialerReceiver.Rows.Add(row6);
                }
            }

            sbSelect.Length = 0;
            sbSelect.AppendFormat("{0} = '{1}'", "panelId", panelId);
            rows = tblDialerReporting.Select(sbSelect.ToString());
            // The reporting row starts with reportId 1, receiver 0 as both primary and backup,
            // empty accounts and every reporting and daily-test flag off.
            if (rows.Length <= 0)
            {
                row7 = tblDialerReporting.NewRow();
                row7["SKId"] = newFlashHeader["SKId"];
                row7["reportId"] = 1;
                row7["panelId"] = panelId;
                row7["primaryReceiver"] = 0;
                row7["backupReceiver"] = 0;
                row7["primaryAccount"] = "";
                row7["backupAccount"] = "";
                row7["reportAlarm"] = false;
                row7["reportSuper"] = false;
                row7["reportTrouble"] = false;
                row7["primaryDailyTest"] = false;
                row7["backupDailyTest"] = false;
                row7["reportByPoint"] = false;
                tblDialerReporting.Rows.Add(row7);
            }

            return 1;
        }

        /// <summary>
        /// Adds the template rows of the zone categories 1 to 13, as AddMappingTemplate(panelId). Only
        /// categories 1 to 3 are enabled, and all start silenceable with zero timers.
        /// </summary>
        public int AddMappingTemplate(DataTable tblMappingTemplate)
        {
            int i;
            DataRow newEntry;
            i = 1;
            do
            {
                newEntry = tblMappingTemplate.NewRow();                
                // Only fEnabled differs between rows; every other column gets the same value on
                // each pass.
                switch (i)
                {
                    case 1:
                        newEntry["fEnabled"] = true;
                        break;
                    case 2:
                        newEntry["fEnabled"] = true;
                        break;
                    case 3:
                        newEntry["fEnabled"] = true;
                        break;
                    default:
                        newEntry["fEnabled"] = false;
                        break;
                }
                newEntry["category"] = (byte)i;
                newEntry["cadence"] = (byte)0;
                newEntry["fSilenceable"] = true;
                // Latching takes the value of eMappingDefaults.LatchingDefault, so changing that
                // default changes every template row added here.
                newEntry["fLatching"] = eMappingDefaults.LatchingDefault;
                newEntry["silenceInhibitTimer"] = (byte)0;
                newEntry["autoSilenceTimer"] = (byte)0;
                newEntry["autoUnsilenceTimer"] = (byte)0;
                newEntry["startupDelayTimer"] = (byte)0;
                tblMappingTemplate.Rows.Add(newEntry);

                // The loop runs while i is at most the value of eEventCategories.eeCoSuper, so
                // that enum value sets the last category added.
                i++;
            }
            while (i <= (int)eEventCategories.eeCoSuper);
            return 1;
        }
    }
}
