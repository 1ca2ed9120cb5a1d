/*
 * Converts a loaded panel configuration in place between the layouts the code calls versions 1 and
 * 2, and declares the numeric codes the class reads and writes. TranslateTo does the conversion
 * and reports each change to the user in a modal message box. Going to 2, it moves each panel's
 * general events into its site's output group. Going to 1, it clears settings, points, site
 * effects, panels and sites that the older layout lacks. AddCauseDetails, AddSiteMapping and
 * DeleteSiteMapping create or drop the zone-0 cause rows, keyed by panelId plus the site flag,
 * that tie a panel or site to an output group. Each mutating method ends with AcceptChanges,
 * committing every pending change in the DataSet.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using SyreLix.Shared;
using SyreLix.Utility;
namespace BrasaNo
{
    public partial class DsConfig : DataSet
    {
        #region Control Panel v1->v2 migration

        /// <summary>
        /// The control panel has changed from IFP2002 to IFP2K in the v2 configuration.
        /// This method handle all the necessary overstatement.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TranslateTo(int newVersion)
        {
            // These locals are shared across both branches and reused. i counts removed events,
            // and later holds the panel limit and then the number of sites removed. remark holds
            // an event category, then a point row index, then a count of panels to delete. The
            // single StringBuilder is cleared with Length = 0 before each new Select expression so
            // that no earlier text leaks into the next filter.
            int i = 0, k, j = 0, opg = 0, remark = 0;
            StringBuilder filter = new StringBuilder();
            // The Tables indexer returns null for a name the DataSet does not hold. The mapping
            // tables, flashHeader, NetworkMember and NetworkSite are read in loops before any
            // Contains check, so the caller must have loaded them before calling.
            DataTable cfgHdr = Tables["flashHeader"];
            DataTable mapCaus = Tables["OpgMapCause"];
            DataTable mapEffe = Tables["OpgMapEffect"];
            DataTable mems = Tables["NetworkMember"];
            DataTable sites = Tables["NetworkSite"];
            DataRow dr, row, m, s;
            DataRow[] rows, smems;

            // update the computer configuration between v1 and v2
            if (Tables.Contains("NetworkComputer"))
            {
                // Only the first NetworkComputer row is changed. firmwareDate and firmwareVersion
                // both receive the same text built from that row's flashVersion; for example,
                // flashVersion 3 gives "Translated to version 3". This runs for every newVersion
                // value, including values that match neither branch below.
                DataTable comps = Tables["NetworkComputer"];
                if( comps.Rows.Count > 0 )
                {
                    dr = (DataRow)comps.Rows[0];
                    filter.Length = 0;
                    filter.AppendFormat("Translated to version {0}", System.Convert.ToString(dr["flashVersion"]));
                    dr["firmwareDate"] = filter.ToString();
                    dr["firmwareVersion"] = filter.ToString();
                }
            }

            // patch the panel and site events
            if (newVersion == 2)
            {
                // change the site mapping
                for (j = 0; j < sites.Rows.Count; j++)
                {
                    // find the first active enabled panel 
                    bool panelActive = false;
                    // Each site is handled on its own. panelActive is reset per site, so the
                    // site's own output group is looked up at most once per site, and only when
                    // the first general event of one of its panels is met. A site whose panels
                    // carry no such event never queries its site cause row.
                    row = sites.Rows[j];
                    // k first holds the site number used to build the member filter. It is then
                    // reused as the index into smems, which holds the NetworkMember rows carrying
                    // this siteNumber.
                    k = System.Convert.ToInt16(row["siteNumber"]);
                    filter.Length = 0;
                    filter.AppendFormat("{0} = '{1}'", "siteNumber", k);
                    smems = mems.Select(filter.ToString());
                    k = 0;
                    if (smems.Length > 0)
                    {
                        // Every do-while in this file sits behind a Length or Count check, because
                        // the body indexes the array before the bound is tested.
                        do
                        {
                            m = smems[k];
                            // search for a matching site mapping
                            filter.Length = 0;
                            // A panel's own cause row is the zone-0 row whose panelId is the panel
                            // number and whose site flag is false. Its opgId names the output
                            // group that carries that panel's general events. m is reused for
                            // these rows once the member's panelId has gone into the filter.
                            filter.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'false'", "panelId", System.Convert.ToInt16(m["panelId"]));
                            rows = mapCaus.Select(filter.ToString());
                            int c = 0;
                            if (rows.Length > 0)
                            {
                                do
                                {
                                    m = rows[c];
                                    int lastOpg = System.Convert.ToInt16(m["opgId"]);
                                    // search for the events mapped to the panel OPG
                                    filter.Length = 0;
                                    filter.AppendFormat("{0} = '{1}'", "opgId", lastOpg);
                                    // rows2 is the array Select returned, not a live view, so
                                    // removing rows from mapEffe inside the loop does not shift
                                    // the entries still to be visited.
                                    DataRow[] rows2 = mapEffe.Select(filter.ToString());
                                    int n = 0;
                                    if (rows2.Length > 0)
                                    {
                                        do
                                        {
                                            //Set OPG events for site
                                            dr = (DataRow)rows2[n];
                                            // remark holds the effect's category. Only the two
                                            // groups of category values below are acted on; any
                                            // other effect stays under the panel's group
                                            // untouched.
                                            remark = System.Convert.ToInt16(dr["category"]);
                                            switch (remark)
                                            {
                                                case (int)eEventCategories.SysGenAlarmCategory:
                                                case (int)eEventCategories.SysFireDrillCategory:
                                                case (int)eEventCategories.SysGenSupervisoryCategory:
                                                case (int)eEventCategories.SysGen_PrealarmCategory:
                                                case (int)eEventCategories.SysGenTroubleCategory:
                                                case (int)eEventCategories.SysGeneralSilencedCategory:
                                                    // The site's cause row is found with panelId equal
                                                    // to the site number and site = 'true', the shape
                                                    // AddSiteMapping writes. Once found, opg holds the
                                                    // site group for every later panel of the same site,
                                                    // because panelActive stays true until the next
                                                    // site.
                                                    if (!panelActive)
                                                    {
                                                        panelActive = true;
                                                        filter.Length = 0;
                                                        filter.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'true'", "panelId", System.Convert.ToInt16(row["siteNumber"]));
                                                        DataRow[] siteRows = mapCaus.Select(filter.ToString());
                                                        if (siteRows.Length > 0)
                                                        {
                                                            m = siteRows[0];
                                                            opg = System.Convert.ToInt16(m["opgId"]);
                                                        }
                                                    }
                                                    // The effect is moved to the site group unless that
                                                    // group already holds an effect with the same
                                                    // category, group and panelId, in which case it is a
                                                    // duplicate and is removed. Example: two panels of
                                                    // site 1 each carry a general alarm effect for group
                                                    // 3 of panel 2. The first is re-keyed to the site
                                                    // opg; the second then matches it in this Select and
                                                    // is removed. The Select sees the first row's new
                                                    // opgId at once, because DataTable expressions read
                                                    // the current values.
                                                    filter.Length = 0;
                                                    filter.AppendFormat("{0} = '{1}' AND {2} = '{3}' AND {4} = '{5}' AND {6} = '{7}'", "category", remark, "group", System.Convert.ToInt16(dr["group"]), "panelId", System.Convert.ToInt16(dr["panelId"]), "opgId", opg);
                                                    if( mapEffe.Select(filter.ToString()).Length == 0 )
                                                    {
                                                        dr["opgId"] = opg;
                                                    }
                                                    else // remove them
                                                    {
                                                        mapEffe.Rows.Remove(dr);
                                                    }
                                                    break;

                                                // The four per-type silenced categories are removed
                                                // outright and counted in i for the summary message.
                                                // The general silenced category in the case above is
                                                // kept and moved to the site group instead.
                                                case (int)eEventCategories.SysAlarmSilencedCategory:
                                                case (int)eEventCategories.SysPrealarmSilencedCategory:
                                                case (int)eEventCategories.SysSupervSilencedCategory:
                                                case (int)eEventCategories.SysTroubleSilencedCategory:
                                                    mapEffe.Rows.Remove(dr);
                                                    i = i + 1;
                                                    break;
                                            }
                                        } while (++n < rows2.Length);
                                    }
                                } while (++c < rows.Length);
                            }
                        } while (++k < smems.Length);
                    }
                }
                // One message reports the total removed after every site has been processed,
                // instead of one dialog per removed event.
                if (i > 0)
                {
                    filter.Length = 0;
                    filter.AppendFormat("Panel events [Alarm/Pre-Alarm/Super/TRBL] Silenced are not supported in this version.\n{0} event(s) were removed, used the site silenced event instead.", System.Convert.ToString(i));
                    MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (newVersion == 1) // remove Hochiki, alternate zone names and site templates
            {
                // disable the Hochiki protocol and the alternate zone names
                if (Tables.Contains("SystemData"))
                {
                    // Each SystemData row carries a panelId. A row whose flashScan is false is set
                    // to true, and SwitchSLCProtocol then runs with that panelId as a byte. A row
                    // with either alternate auxiliary zone name set has both names cleared. A
                    // single row can therefore raise two dialogs.
                    DataTable sysdat = Tables["SystemData"];
                    filter.Length = 0;
                    int maxRow = sysdat.Rows.Count;
                    k = 0;
                    if (maxRow > 0)
                    {
                        do
                        {
                            dr = (DataRow)sysdat.Rows[k];
                            if (System.Convert.ToBoolean(dr["flashScan"]) == false)
                            {
                                filter.Length = 0;
                                filter.AppendFormat("Hochiki protocol is not supported for panel id {0} in this version.\nOnly the IDP protocol will be available and the point options will be set to unused.", System.Convert.ToString(dr["panelId"]));
                                MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                dr["flashScan"] = System.Convert.ToBoolean(true);
                                // flashScan is written before SwitchSLCProtocol is called, so that
                                // call finds the row already switched.
                                SwitchSLCProtocol(System.Convert.ToByte(dr["panelId"]));
                            }
                            // Convert.ToString turns DBNull into an empty string, so a null name
                            // counts as unset here and is left alone.
                            if( (System.Convert.ToString(dr["altZoneAux1Name"]) != string.Empty) ||
                                (System.Convert.ToString(dr["altZoneAux2Name"]) != string.Empty) )
                            {
                                dr["altZoneAux1Name"] = string.Empty;
                                dr["altZoneAux2Name"] = string.Empty;
                                filter.Length = 0;
                                filter.AppendFormat("Alternate auxillary zone names are not available in this version for panel id {0}.", System.Convert.ToString(dr["panelId"]));
                                System.Windows.Forms.MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            
                            }
                        } while (++k < maxRow);
                    }
                }

                // reset the point configurations that are not supported
                if (Tables.Contains("Point"))
                {
                    // A point is reset only when its type is 4 or 12 and its function lies in 43
                    // to 50 inclusive. For example, type 12 with function 50 is reset, and
                    // function 51 is kept. A reset point gets type 0 with the text Unused,
                    // function and accFunction 0, and zone and opg cleared to DBNull.
                    DataTable points = Tables["Point"];
                    if( points.Rows.Count > 0 )
                    {
                        int rowCount, type, func;
                        rowCount = points.Rows.Count;
                        // remark is reused as the row index. No row is removed in this loop, so
                        // the rowCount taken once stays valid.
                        for (remark = 0; remark < rowCount; remark++)
                        {
                            row = points.Rows[remark];
                            type = System.Convert.ToInt16(row["type"]);
                            func = System.Convert.ToInt16(row["function"]);
                            if (type == 4 || type == 12)
                            {
                                if (func >= 43 && func <= 50) // unsupported function
                                {
                                    int skId;
                                    int panelId;

                                    skId = System.Convert.ToInt32(row["SKId"]);
                                    // Rows.Find looks up the flashHeader row by its primary key
                                    // using the point's SKId, and that row's fhdrPid gives the
                                    // panel number shown in the message. Find needs a primary key
                                    // on flashHeader and throws without one.
                                    panelId = System.Convert.ToInt32(cfgHdr.Rows.Find(skId)["fhdrPid"]);
                                    filter.Length = 0;
                                    filter.AppendFormat("Some point configurations are not supported in this version.\nPoint {0} on panel id {1} will be reset to default values.", System.Convert.ToString(row["numberDescription"]), System.Convert.ToString(panelId));
                                    MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    row["type"] = 0;
                                    row["typeDescription"] = "Unused";
                                    row["function"]  = 0;
                                    row["accFunction"] = 0;
                                    row["zone"] = System.DBNull.Value;
                                    row["opg"] = System.DBNull.Value;
                                }
                            }
                        }
                    }
                }


                // update the site mapping
                for (j = 0; j < sites.Rows.Count; j++)
                {
                    // get the site event mapping
                    int siteId;
                    // For each site, the first zone-0 cause row with site = 'true' gives the
                    // site's output group, and siteOpges holds every effect then under that group.
                    // The array is taken before any copies are added, so rows written for the
                    // panels below are neither copied again nor removed in the pass after.
                    siteId = System.Convert.ToInt16(sites.Rows[j]["siteNumber"]);
                    filter.Length = 0;
                    filter.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'true'", "panelId", (short)siteId);
                    DataRow[] siteEvtMap = mapCaus.Select(filter.ToString());
                    // Index 0 is read without a length check, here and for each member panel
                    // below. Every site and panel must therefore already have its zone-0 cause
                    // row; AddCauseDetails creates any that are missing.
                    dr = (DataRow)siteEvtMap[0];
                    int siteOpg = System.Convert.ToInt16(dr["opgId"]);
                    filter.Length = 0;
                    filter.AppendFormat("{0} = '{1}'", "opgId", siteOpg);
                    DataRow[] siteOpges = mapEffe.Select(filter.ToString());

                    // get the panels in the site
                    filter.Length = 0;
                    filter.AppendFormat("{0} = '{1}'", "siteNumber", (short)siteId);
                    smems = mems.Select(filter.ToString());
                    k = 0;
                    if (smems.Length > 0)
                    {
                        do
                        {
                            // s is reused three times in this loop: first for the member row, then
                            // for that panel's cause row, and finally for each site effect being
                            // copied.
                            s = (DataRow)smems[k];
                            // search for a matching site mapping
                            filter.Length = 0;
                            filter.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'false'", "panelId", System.Convert.ToInt16(s["panelId"]));
                            siteEvtMap = mapCaus.Select(filter.ToString());
                            s = (DataRow)siteEvtMap[0];
                            int panelOpg = System.Convert.ToInt16(s["opgId"]);
                            int q = 0;

                            // Copy the site mapping
                            if (siteOpges.Length > 0)
                            {
                                // Every site effect except general silenced is copied into a new
                                // row under the panel's group. The copy keeps panelId, group,
                                // category, cadence, latching, silencing, the four timers and
                                // sameAsDefault. Example: a site group with three effects, one of
                                // them general silenced, and two member panels gives four new
                                // rows, two per panel.
                                do
                                {
                                    s = (DataRow)siteOpges[q];
                                    if (System.Convert.ToInt16(s["category"]) != (int)eEventCategories.SysGeneralSilencedCategory)
                                    {
                                        DataRow effect = mapEffe.NewRow();
                                        effect["opgId"] = panelOpg;
                                        effect["panelId"] = s["panelId"];
                                        effect["group"] = s["group"];
                                        effect["category"] = s["category"];
                                        effect["cadence"] = s["cadence"];
                                        effect["latching"] = s["latching"];
                                        effect["activeOnReset"] = s["activeOnReset"];
                                        effect["silencing"] = s["silencing"];
                                        effect["silenceInhibitTimer"] = s["silenceInhibitTimer"];
                                        effect["autoSilenceTimer"] = s["autoSilenceTimer"];
                                        effect["autoUnsilenceTimer"] = s["autoUnsilenceTimer"];
                                        effect["startupDelayTimer"] = s["startupDelayTimer"];
                                        effect["sameAsDefault"] = s["sameAsDefault"];
                                        mapEffe.Rows.Add(effect);
                                    }
                                } while (++q < siteOpges.Length);
                            }

                        } while (++k < smems.Length);
                    }

                    // remove the mapping
                    int r = 0;
                    // All the site's effects are then removed, including the general silenced
                    // ones, which are counted in i. In the example above, three rows go and i
                    // becomes 1. i is still 0 on entry to this branch, because only the version 2
                    // branch adds to it.
                    if (siteOpges.Length > 0)
                    {
                        do
                        {
                            s = (DataRow)siteOpges[r];
                            if (System.Convert.ToInt16(s["category"]) == (int)eEventCategories.SysGeneralSilencedCategory)
                            {
                                ++i;
                            }
                            mapEffe.Rows.Remove(s);
                        } while (++r < siteOpges.Length);
                    }
                }
                // The count covers all sites, so a single message is shown however many sites lost
                // a silenced event.
                if( i > 0)
                {
                    filter.Length = 0;
                    filter.AppendFormat("Site Silenced event is not supported in this version.\n{0} event(s) were removed.", System.Convert.ToString(i));
                    MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // update the panel numbers
                if (Tables.Contains("NetworkMember"))
                {
                    // cut the panel type where Panels is the number of panels, and maxpanel is max in IFP2002
                    k = mems.Rows.Count;
                    // When the member count exceeds the limit, the loop deletes the row at index
                    // limit, the first one past it, remark = count − limit times. Each pass reads
                    // that index again after DeletePanel returns, so it acts on whichever row sits
                    // there then. Example: 11 members and a limit of 8 give remark 3, so index 8
                    // is read and deleted three times.
                    if (k > GetMaximumPanelsAllowed())
                    {
                        i = GetMaximumPanelsAllowed();
                        if (i < k)
                        {
                            remark = k - i;
                            do
                            {
                                filter.Length = 0;
                                filter.AppendFormat("A maximum of 8 panels only are supported in the v1.0 configuration file. The panel {0} is deleted.", System.Convert.ToString(mems.Rows[GetMaximumPanelsAllowed()]["panelId"]));
                                MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.DeletePanel(System.Convert.ToInt16(mems.Rows[GetMaximumPanelsAllowed()]["panelId"]));
                            } while (--remark > 0);
                        }
                    }
                }

                // update the sites numbers 
                if (Tables.Contains("NetworkSite"))
                {
                    // cut the site type where Sites is the number of sites, and maxsite is max in v2.0
                    k = sites.Rows.Count;
                    // The site count is compared with the panel limit. When it is exceeded, every
                    // site with no NetworkMember row is deleted: first its cause rows and their
                    // effects through DeleteSiteMapping, then the site row itself. Sites that
                    // still have panels are kept, so the site count can stay above the limit.
                    if (k > GetMaximumPanelsAllowed())
                    {
                        i = 0;
                        for (j = 0; j < k; j++)
                        {
                            // i counts the sites removed so far, and Rows.Remove drops a row from
                            // the collection at once, so j − i is the index of the next unvisited
                            // site. Example: if the site at index 2 is removed when j = 2, then at
                            // j = 3 the code reads index 2, which now holds the next site. k keeps
                            // the original count, so j runs once per original site.
                            int type = System.Convert.ToInt16(sites.Rows[j - i]["siteNumber"]);
                            filter.Length = 0;
                            filter.AppendFormat("{0} = '{1}'", "siteNumber", type);
                            rows = mems.Select(filter.ToString());
                            if ( rows.Length == 0 )
                            {
                                filter.Length = 0;
                                filter.AppendFormat("A maximum of 8 sites only are supported in the v1.0 configuration file. All sites without any panel associated shall be deleted. The site {0} is deleted.", System.Convert.ToString(type));
                                MessageBox.Show(filter.ToString(), "SKSS-2 Translate", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                DeleteSiteMapping(type);
                                filter.Length = 0;
                                filter.AppendFormat("{0} = '{1}'", "siteNumber", type);
                                DataRow[] siteRow = sites.Select(filter.ToString());
                                sites.Rows.Remove(siteRow[0]);
                                AcceptChanges();
                                i++;
                            }
                        }
                    }
                }
            }
            // The final AcceptChanges commits every change, leaving the surviving rows Unchanged.
            // Every path that reaches the end returns true, and the return value marshals as one
            // byte because of the U1 attribute.
            AcceptChanges();
            return true;
        }

        /// <summary>
        /// Makes sure every panel and every site has a zone-0 cause row, which TranslateTo and
        /// DeleteSiteMapping look up. The three passes must run in this order. The first pass turns
        /// null site flags on zone-0 rows into false, which the searches need, because they convert
        /// the site column with Convert.ToBoolean and that throws on DBNull.
        /// </summary>
        public void AddCauseDetails()
        {
            // site stays true throughout. The panel search compares the flag with !site (false)
            // and the site search compares it with site (true).
            bool site = true;
            StringBuilder filter = new StringBuilder();
            DataTable cause = Tables["OpgMapCause"];
            DataTable hdr = Tables["flashHeader"];
            DataRow dr, m;
            DataTable mem, sites;
            int i, j;

            mem = Tables["NetworkMember"];
            sites = Tables["NetworkSite"];
            j = 0;
            if( j < cause.Rows.Count )
            {
                do
                {
                    m = (DataRow)cause.Rows[j];
                    // The == test against DBNull.Value works because DBNull.Value is the single
                    // DBNull instance.
                    if (System.Convert.ToInt16(m["zone"]) == 0 && m["site"] == System.DBNull.Value)
                    {
                        m["site"] = System.Convert.ToBoolean(false);
                    }
                }while( ++j < cause.Rows.Count);
            }


            // add the missing panel Id
            j = 0;
            if( j < mem.Rows.Count)
            {
                int maxPid;
                do
                {
                    // get the panel Id
                    maxPid = System.Convert.ToInt16(mem.Rows[j]["panelId"]);

                    // search in the cause mapping table to see if there was an element for the panel
                    bool panelMapFound = false;
                    i = 0;
                    if (i < cause.Rows.Count)
                    {
                        do
                        {
                            // The && order matters here: the site column is converted only after
                            // the zone test passes, and zone-0 rows had their null flags filled by
                            // the first pass. Rows for other zones are never converted, even with
                            // a null site.
                            dr = (DataRow)cause.Rows[i];
                            // found a match for the panel, site and its between site only
                            if (System.Convert.ToInt16(dr["panelId"]) == maxPid
                                && System.Convert.ToInt16(dr["zone"]) == 0
                                && System.Convert.ToBoolean(dr["site"]) == !site)
                            {
                                // match found
                                panelMapFound = true;
                                break;
                            }
                        } while (++i < cause.Rows.Count);
                    }

                    // patch the mapping by Adding new mapping for panel
                    if (!panelMapFound)
                    {
                        int rowCount;
                        int skId = 0;

                        rowCount = 0;
                        // A new panel cause row takes its SKId from the first flashHeader row for
                        // this panel whose fhdrDataType is the cause-effect id type. If no header
                        // row matches, SKId stays 0.
                        if (rowCount < hdr.Rows.Count)
                        {
                            do
                            {
                                m = (DataRow)hdr.Rows[rowCount];
                                if (System.Convert.ToInt16(m["fhdrPid"]) == maxPid && System.Convert.ToInt16(m["fhdrDataType"]) == (int)eDataIdTypes.fhdrCauseEffectIdType)
                                {
                                    // match found
                                    skId = System.Convert.ToInt16(m["SKId"]);
                                    break;
                                }
                            } while (++rowCount < hdr.Rows.Count);
                        }
                        // The added panel row has zone 0, site false and pidMatch false, the shape
                        // the search above looks for, so a second call adds nothing for this
                        // panel.
                        dr = cause.NewRow();
                        dr["SKId"] = skId;
                        dr["panelId"] = maxPid;
                        dr["zone"] = 0;
                        dr["site"] = System.Convert.ToBoolean(false); // site is false
                        dr["pidMatch"] = System.Convert.ToBoolean(false); // pidMatch is false
                        cause.Rows.Add(dr);
                    }
                    j++;
                } while (j < mem.Rows.Count);
            }

            // add the missing sites Ids
            j = 0;
            // Site rows store the site number in panelId, with site true and SKId 0. A site and a
            // panel that share a number are told apart only by the site flag. Each search is a
            // linear scan of OpgMapCause, so cost grows with members or sites times cause rows.
            if (j < sites.Rows.Count)
            {
                int maxSite;
                do
                {
                    //get the site Id
                    maxSite = System.Convert.ToInt16(sites.Rows[j]["siteNumber"]);

                    // search in the cause mapping table to see if there was an element for the site
                    bool found = false;
                    i = 0;
                    if (i < cause.Rows.Count)
                    {
                        do
                        {
                            dr = (DataRow)cause.Rows[i];
                            // found a match for the panel, site and its between site only
                            if (System.Convert.ToInt16(dr["panelId"]) == maxSite
                                && System.Convert.ToInt16(dr["zone"]) == 0
                                && System.Convert.ToBoolean(dr["site"]) == site)
                            {
                                // match found
                                found = true;
                                break;
                            }
                        } while (++i < cause.Rows.Count);
                    }
                    //patch the mapping by Adding new mapping for site
                    if (!found)
                    {
                        // This row has the same shape AddSiteMapping writes for a single site.
                        dr = cause.NewRow();
                        dr["SKId"] = 0;
                        dr["panelId"] = maxSite;
                        dr["zone"] = 0;
                        dr["site"] = System.Convert.ToBoolean(true); // site is true
                        dr["pidMatch"] = System.Convert.ToBoolean(false); // pidMatch is false
                        cause.Rows.Add(dr);
                    }
                    j++;
                } while (j < sites.Rows.Count);
            }
            // AcceptChanges commits the whole DataSet, including any changes pending from before
            // this call.
            AcceptChanges();
        }

        /// <summary>
        /// Adds the zone-0 site cause row for SiteID, with SKId 0 and pidMatch false, and commits
        /// at once. It does not look for an existing row first, so a caller that needs one row per
        /// site must check before calling.
        /// </summary>
        public void AddSiteMapping(int SiteID)
        {
            DataRow   dr;
            DataTable cause;

            cause = Tables["OpgMapCause"];
            dr = cause.NewRow();
            dr["SKId"] = 0;
            dr["panelId"] = SiteID;
            dr["zone"] = 0;
            dr["site"] = System.Convert.ToBoolean(true); // site is true
            dr["pidMatch"] = System.Convert.ToBoolean(false); // pidMatch is false
            cause.Rows.Add(dr);
            AcceptChanges();
        }

        /// <summary>
        /// Removes the site cause rows for SiteID and every OpgMapEffect row under their output
        /// groups. Panel cause rows with the same panelId number stay, because their site flag is
        /// false, and rows with a null flag are skipped by the DBNull test before conversion.
        /// Example: site 2 with a site row of opgId 1002 loses that row and all effects with opgId
        /// 1002. AcceptChanges runs even when OpgMapCause is absent.
        /// </summary>
        public void DeleteSiteMapping(int SiteID)
        {
            bool site = true;    
            if (Tables.Contains("OpgMapCause"))
            {
                int i, opg;
                DataRow[] rows;
                StringBuilder filter = new StringBuilder();
                DataTable cause = Tables["OpgMapCause"];

                filter = new StringBuilder();
                filter.Length = 0;
                // The number is cast to short and written in quotes. The DataTable expression
                // converts the quoted text to the column type for the comparison.
                filter.AppendFormat("panelId = '{0}'", (short)SiteID);
                rows = cause.Select(filter.ToString());
                i = 0;
                // rows is the array Select returned, so removing rows[i] from the table inside the
                // loop does not shift the entries still to be visited.
                if (i < rows.Length)
                {
                    do
                    {
                        // if site then we found a match
                        if (rows[i]["site"] != System.DBNull.Value && (System.Convert.ToBoolean(rows[i]["site"]) == site))
                        {
                            DataTable effect;
                            DataRow[] effects;
                            opg = System.Convert.ToInt16(rows[i]["opgId"]);

                            // remove any other related event mapping of the site
                            filter.Length = 0;
                            filter.AppendFormat("{0} = '{1}'", "opgId", opg);
                            if (Tables.Contains("OpgMapEffect"))
                            {
                                effect = Tables["OpgMapEffect"];
                                effects = effect.Select(filter.ToString());
                                int t = 0;
                                if (t < effects.Length)
                                {
                                    do
                                    {
                                        effect.Rows.Remove(effects[t]);
                                    } while (++t < effects.Length);
                                }
                            }
                            // remove the reference of the site Id
                            cause.Rows.Remove(rows[i]);
                        }
                    } while (++i < rows.Length);
                }
            }
            AcceptChanges();
        }

        /// <summary>
        /// Returns MaxPanelId (16) only when GetVersion() is above 1 and the brand's panel model
        /// signature equals the compared string; any other case gives MaxPanelId_V1 (8).
        /// TranslateTo calls it again at each check and inside its delete loop, so the limit
        /// follows whatever GetVersion reports at that moment.
        /// </summary>
        public int GetMaximumPanelsAllowed()
        {
            if (GetVersion() > 1 && clsBrand.PanelModelSignatureString == "IFP2K")
            {
                return (int)eMinMaxMiscConstants.MaxPanelId;
            }
            return (int)eMinMaxMiscConstants.MaxPanelId_V1;
        }

        /// <summary>
        /// Resets the counter to 0 and adds one for each SystemData row whose flashScan is false.
        /// Example: rows with false, true and false give 2. Without a SystemData table the counter
        /// is not reset and keeps its earlier value.
        /// </summary>
        public void SetHochikiCount()
        {
            if (this.Tables.Contains("SystemData"))
            {
                int i, rowCount;
                HochikiPanels = 0;
                DataTable sysdat = Tables["SystemData"];
                rowCount = sysdat.Rows.Count;
                i = 0;
                if (i < rowCount)
                {
                    do
                    {
                        if (System.Convert.ToBoolean(sysdat.Rows[i]["flashScan"]) == false )
                        {
                            HochikiPanels++;
                        }
                    } while (++i < rowCount);
                }
            }
        }
        #endregion

        #region Enums
        
        //the different network communication baud rates
        public enum eCommExpBaud : byte
        {
            /// <summary>
            /// These members are codes, not rates, running 0x00 to 0x0c. Baud1800 (0x0a) sits
            /// between Baud4800 and Baud9600, so the codes are not in order of speed and cannot be
            /// compared to rank rates.
            /// </summary>
            Baud75 = (byte)0x00,
            Baud110 = (byte)0x01,
            Baud134p5 = (byte)0x02,
            Baud150 = (byte)0x03,
            Baud300 = (byte) 0x04, 
            Baud600 = (byte)0x05,
            Baud1200 = (byte)0x06,
            Baud2000 = (byte)0x07,
            Baud2400 = (byte)0x08,
            Baud4800 = (byte)0x09,
            Baud1800 = (byte)0x0a,
            Baud9600 = (byte)0x0b,
            Baud19200 = (byte)0x0c
        };

        //the different network communication data bits
        public enum eCommExpDataBits : byte
        {
            /// <summary>
            /// Codes 0 to 3 stand for 5 to 8 data bits, so the bit count is the code plus 5; for
            /// example, DataBits7 is 2.
            /// </summary>
            DataBits5 = (byte) 0,
            DataBits6 = (byte) 1,
            DataBits7 = (byte) 2,
            DataBits8 = (byte) 3
        };

        //the different network communication parities
        public enum eCommExpParity : byte
        {
            /// <summary>
            /// The parity codes run 0 to 2 by position; the stored byte is this code.
            /// </summary>
            ParityNone4824 = (byte)0,
            ParityEven4824 = (byte)1,
            ParityOdd4824 = (byte)2
        };

        //the different network communication stop bits
        public enum eCommExpStopaBits : byte
        {
            /// <summary>
            /// StopBitsp5 is code 0, so the code is not a stop-bit count; only StopBits1 and
            /// StopBits2 equal their numbers.
            /// </summary>
            StopBitsp5 = (byte) 0,
            StopBits1 = (byte) 1,
            StopBits2 = (byte) 2
        };

        //Input points type
        public enum eDetectType : byte
        {
            /// <summary>
            /// Values 0x00 to 0x08 are contiguous, although the two cross-zone members are listed
            /// in reverse (OneCountCrossZone is 0x04, TwoCountCrossZone 0x05). Values 9 to 13
            /// follow without a gap, so any byte above 13 has no name.
            /// </summary>
            OneCountZone = (byte) 0x00,
            TwoCountZone = (byte) 0x01,
            AlarmVerificationZone = (byte) 0x02,
            PasZone = (byte) 0x03,
            TwoCountCrossZone = (byte) 0x05,
            OneCountCrossZone = (byte) 0x04,

            DetectionAckZone = (byte) 0x06,
            SingleInterlockRelZone = (byte) 0x07,
            DoubleInterlockRelZone = (byte) 0x08,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            CARBON_MONOXIDE_II = 9,
            INVERSE_INTERLOCK = 10,
            INVERSE_INTERLOCK_LATCHING = 11,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            Releasing_Alarm = 12,
            Releasing_Switches = 13
        };

        //control panel dialler options
        public enum eDialOption : byte
        {
            /// <summary>
            /// The three codes are 0, 8 and 16 rather than consecutive, and the member worth 8 is
            /// listed after the one worth 16. Stored options must use these exact values.
            /// </summary>
            DialRotary = 0,
            DialTouchToneOnly = 16,
            DialTouchTonePulse = 8
        }

        //the event categories
        public enum eEventCategories : byte
        {
            /// <summary>
            /// Zone categories run 1 to 10, system categories 17 to 51, the site function-key
            /// categories 100 to 103, and Last is 104. TranslateTo treats 17, 18, 21, 22, 23 and 50
            /// as general events to move to the site group, and 24 to 27 as per-type silenced
            /// events to drop.
            /// </summary>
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
            SysPowerUpCategory = 51,
            siteF1KeyCategory = 100,
            siteF2KeyCategory = 101,
            siteF3KeyCategory = 102,
            siteF4KeyCategory = 103,
            Last = 104,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            GEN_ALARM = SysGenAlarmCategory,
            /// <summary>
            /// From GEN_ALARM onward many members share a value. Enum.ToString and Enum.GetName may
            /// therefore return any name for that value, and C# rejects two names of one value as
            /// separate case labels in one switch. The byte base type keeps every member within 0
            /// to 255.
            /// </summary>
            FIRE_DRILL = SysFireDrillCategory,
            AUX1 = SysAux1Category,
            AUX2 = SysAux2Category,
            GEN_SUPER = SysGenSupervisoryCategory,
            GEN_PREALARM = SysGen_PrealarmCategory,
            GEN_TRBL = SysGenTroubleCategory,
            ALARM_SILENCED = SysAlarmSilencedCategory,
            PREALARM_SILENCED = SysPrealarmSilencedCategory,
            SUPER_SILENCED = SysSupervSilencedCategory,
            TRBL_SILENCED = SysTroubleSilencedCategory,
            OPGROUP_TRBL = SysOutputGroupTrblCategory,
            SBUS_EXP_TRBL = SysSbus_expTrblCategory,
            SBUS_CLASSA_TRBL = SysSbusClassATrblCategory,
            SLC_LOOP_TRBL = SysSlcLoopTrblCategory,
            ACLOSS_TRBL = SysAcLossTrblCategory,
            BATT_TRBL = SysBatteryTrblCategory,
            GRNDFAULT_TRBL = SysGroundFaultTrblCategory,
            PHONELINE_TRBL = Sys_Phone_lineTrblCategory,
            REPACCT_TRBL = Sys_reportingAcctTrblCategory,
            PRINTER_TRBL = Sys_PrinterTrblCategory,
            AUXPWR_TRBL = SysAuxPowerTrblCategory,
            SWITCH_TRBL = SysSwitchTrblCategory,
            MANUAL_PULLSTATION = ZoneManualPullCategory,
            WATERFLOW_SWITCH = Zone_waterflowCategory,
            DETECTOR = ZoneDetectorCategory,
            AUXILIARY_1 = ZoneAux1Category,
            AUXILIARY_2 = ZoneAux2Category,
            PRE_ALARM = Zone_PrealarmCategory,
            INTERLOCK_ALERT = ZoneIlockAlertCategory,
            INTERLOCK_RELEASE = ZoneIlock_releaseCategory,
            SUPERVISORY_SIGNAL = ZoneSupervisoryCategory,
            TROUBLE = ZoneTroubleCategory,
            Device_Manual_Station = ZoneManualPullCategory,
            Device_Waterflow_Sprinkler = Zone_waterflowCategory,
            Device_Detector = ZoneDetectorCategory,
            Auxillary_Initiating_1 = ZoneAux1Category,
            Auxillary_Initiating_2 = ZoneAux2Category,
            Prealarm = Zone_PrealarmCategory,
            Interlock_Alert = ZoneIlockAlertCategory,
            Interlock_Release = ZoneIlock_releaseCategory,
            Supervisory = ZoneSupervisoryCategory,
            Trouble = ZoneTroubleCategory,
            /// <summary>
            /// Status_Point, Reserved_2 and Reserved_1 take 11 to 13, the values the first block
            /// leaves free between the zone and system ranges. eeStepPoint, eeCoAlarm and eeCoSuper
            /// reuse the same three values.
            /// </summary>
            Status_Point = 11,
            Reserved_2 = 12,
            Reserved_1 = 13,
            Null = 0,
            eeManualPull = ZoneManualPullCategory,
            eeWaterflow = Zone_waterflowCategory,
            eeZoneAlarm = ZoneDetectorCategory,
            eeZoneAux1 = ZoneAux1Category,
            eeZoneAux2 = ZoneAux2Category,
            eePreAlarm = Zone_PrealarmCategory,
            eeIntAlert = ZoneIlockAlertCategory,
            eeIntRelease = ZoneIlock_releaseCategory,
            eeZoneSuper = ZoneSupervisoryCategory,
            eeTrouble = ZoneTroubleCategory,
            eeStepPoint = 11,
            eeCoAlarm = 12,
            eeCoSuper = 13,
            eeSysfire = SysGenAlarmCategory,
            eeFiredrill = SysFireDrillCategory,
            eeSysAux1 = SysAux1Category,
            eeSysAux2 = SysAux2Category,
            eeSysSup = SysGenSupervisoryCategory,
            eeSysPreAlarm = SysGen_PrealarmCategory,
            eeGenTrble = SysGenTroubleCategory,
            eeOpgTrble = SysOutputGroupTrblCategory,
            eeExSblTrble = SysSbus_expTrblCategory,
            eeSblTrble = SysSbusClassATrblCategory,
            eeSLCTrble = SysSlcLoopTrblCategory,
            eeACTrbl = SysAcLossTrblCategory,
            eeBatTrble = SysBatteryTrblCategory,
            eeEarthTrble = SysGroundFaultTrblCategory,
            eePhlnTrble = Sys_Phone_lineTrblCategory,
            eeRptTrble = Sys_reportingAcctTrblCategory,
            eePrnTrble = Sys_PrinterTrblCategory,
            eeAuxTrble = SysAuxPowerTrblCategory,
            eeSusTrble = SysSwitchTrblCategory,
            eeSilenced = SysGeneralSilencedCategory,
            /// <summary>
            /// The ee codes from 53 continue past SysPowerUpCategory (51) up to 85 without a gap.
            /// 52 is left for the report block's measure, and 86 onward for the names that follow
            /// it.
            /// </summary>
            eeSysLockOut1 = 53,
            eeSysLockOut2 = 54,
            eeSysLockOut3 = 55,
            eeSysLockOut4 = 56,
            eeECS0 = 57,
            eeECS1 = 58,
            eeECS2 = 59,
            eeECS3 = 60,
            eeECS4 = 61,
            eeECS5 = 62,
            eeECS6 = 63,
            eeECS7 = 64,
            eeECS8 = 65,
            eePECS1 = 66,
            eePECS2 = 67,
            eePECS3 = 68,
            eePECS4 = 69,
            eePECS5 = 70,
            eePECS6 = 71,
            eePECS7 = 72,
            eePECS8 = 73,
            eeECSaux1 = 74,
            eeECSaux2 = 75,
            eeECSaux3 = 76,
            eeECSaux4 = 77,
            eeSysAuxVc1 = 78,
            eeSysAuxVc2 = 79,
            eeSysBgm = 80,
            eeECSsup = 81,
            eeECSalm = 82,
            eeSysMic = 83,
            eeSysCoAlarm = 84,
            eeSysCoSup = 85,
            /// <summary>
            /// The C-prefixed numbers coincide with earlier categories. C17_ZONE_OPEN_CURRENT and
            /// SysGenAlarmCategory are both 17, and C50_ANY_ZONE_ISOLATE_OR_DEIOSL equals
            /// SysGeneralSilencedCategory. TranslateTo compares raw values, so a stored 17 or 50 is
            /// handled as a general event whichever name wrote it.
            /// </summary>
            C10_ZONE_FAULT = 10,
            C11_USER_SELECTED_ZONE_FAULT = 11,
            C17_ZONE_OPEN_CURRENT = 17,
            C18_ZONE_SHORT_CURRENT = 18,
            C19_ECS_SECURITY_GROUP_OPEN = 19,
            C20_ECS_SECURITY_GROUP_CLOSED = 20,
            C21_ZONE_UNSET_CURRENT = 21,
            C22_ZONE_SET_CURRENT = 22,
            C23_ANY_ZONE_ALARM_OR_T = 23,
            C28_ECS_SECURITY_GROUP_OPEN_ZONE_COUNT = 28,
            C29_ECS_SECURITY_GROUP_CLOSED_ZONE_COUNT = 29,
            C30_ECS_PANEL_ALL_UNSET = 30,
            C31_ECS_PANEL_ALL_SET = 31,
            C32_ECS_PANEL_PART_SET_A = 32,
            C33_ECS_PANEL_PART_SET_A1 = 33,
            C34_ECS_PARTSET_A_ZONE_COUNT = 34,
            C35_ECS_PART_SET_A1_ZONE_COUNT = 35,
            C36_ECS_PANEL_PART_SET_B = 36,
            C37_ECS_PART_SET_B1 = 37,
            C38_ECS_PART_SET_B1_ZONE_COUNT = 38,
            C39_ECS_PART_SET_B_ZONE_COUNT = 39,
            C50_ANY_ZONE_ISOLATE_OR_DEIOSL = 50,
            C53_ANY_ZONE_TAMPER = 53,
            C54_ANY_ZONE_MASK = 54,
            C55_ANY_ZONE_ISOLATED = 55,
            C56_ANY_ZONE_NOT_SEALED = 56,
            C78_ANY_ZONE_PART_SET_A = 78,
            C79_ANY_ZONE_PART_SET_B = 79,
            C80_USER_SELECTED_ZONE1 = 80,
            C83_ANY_ZONE_SEALED = 83,
            C84_ZONE_PART_SET_A_CURRENT = 84,
            C85_ZONE_PART_SET_B_CURRENT = 85,
            // The columns of the mapping page's effect sheet each name fills (027's pnlMapping),
            // by meaning where the name tells it, else in column order; a name that a switch lists
            // beside another name of that code takes the sheet's next free column.
            SYSTEM_FIRE_FIRST_ATTACK = eeSysfire,
            /// <summary>
            /// These names take the values of existing ee codes rather than new ones. For example,
            /// ADVISORY_FIRE_ALARM equals eeOpgTrble (28) and SYSTEM_TESTING equals eeSysCoSup
            /// (85), so changing an ee value moves the matching column name with it.
            /// </summary>
            SYSTEM_FIRE_SECOND_ATTACK = eeFiredrill,
            SYSTEM_FIRE_DISCHARGING = eeSysAux1,
            SYSTEM_EXIT_SIGN_FAULT = eeSysAux2,
            SYSTEM_NONWIRING_TROUBLE = eeSysSup,
            SYSTEM_SELF_CHECK_ERROR = eeSysPreAlarm,
            SYSTEM_REPEATER_PANEL_TROUBLE = eeSysCoAlarm,
            SYSTEM_TESTING = eeSysCoSup,
            ADVISORY_FIRE_ALARM = eeOpgTrble,
            ADVISORY_SUPERVISORY = eeExSblTrble,
            ADVISORY_NONALARM = eeSblTrble,
            ADVISORY_GAS_ALARM = eeSLCTrble,
            ADVISORY_GAS_PRE_ALARM = eeACTrbl,
            ADVISORY_GAS_TROUBLE = eeBatTrble,
            ADVISORY_FIRE_PRE_ALARM = eeEarthTrble,
            ADVISORY_FIRE_TROUBLE = eePhlnTrble,
            ADVISORY_SECURITY_ALARM = eeRptTrble,
            ADVISORY_SUPERVISORY_TROUBLE = eePrnTrble,
            ADVISORY_GAS_OSSERVE = eeAuxTrble,
            ADVISORY_LOW_FIRE_ALARM = eeSusTrble,
            ADVISORY_CALL_POINT = eeGenTrble,
            ADVISORY_EXTINGUISHER_OPERATE = eeSilenced,
            ADVISORY_FIRE_ALARM_CO = eeSysLockOut1,
            ADVISORY_EXIT_SIGN_FAULT = eeSysLockOut2,
            ADVISORY_NONWIRING_TROUBLE = eeSysLockOut3,
            ADVISORY_ALARM_TROUBLE = eeSysLockOut4,
            ADVISORY_SELF_CHECK_ERROR = eeSysAuxVc1,
            ADVISORY_PANEL_FAULT_OR_ALARM = eeSysAuxVc2,
            ADVISORY_REPEATER_PANEL_FAULT_OR_ALARM = eeSysMic,
            ADVISORY_NETWORK_TROUBLE = eeSysBgm,
            ZONE_SUPERVISORY = eeTrouble,
            ZONE_NONALARM = eeStepPoint,
            /// <summary>
            /// ECS_FIRE_ALARM_1 and _2 take 81 and 82, and _3 onward restart at 57 (eeECS0). The
            /// column names follow the ee codes, not a fresh sequence.
            /// </summary>
            ECS_FIRE_ALARM_1 = eeECSsup,
            ECS_FIRE_ALARM_2 = eeECSalm,
            ECS_FIRE_ALARM_3 = eeECS0,
            ECS_FIRE_ALARM_4 = eeECS1,
            ECS_FIRE_ALARM_5 = eeECS2,
            ECS_FIRE_ALARM_6 = eeECS3,
            ECS_SECURITY_ALARM_1 = eeECS4,
            ECS_SECURITY_ALARM_2 = eeECS5,
            ECS_SECURITY_ALARM_3 = eeECS6,
            ECS_SECURITY_ALARM_4 = eeECS7,
            ECS_SECURITY_ALARM_5 = eeECS8,
            ECS_SECURITY_ALARM_6 = eeECSaux1,
            ECS_TEST_1 = eeECSaux2,
            ECS_TEST_2 = eeECSaux3,
            ECS_TEST_3 = eeECSaux4,
            ECS_TEST_4 = eePECS1,
            ECS_TEST_5 = eePECS2,
            ECS_TEST_6 = eePECS3,
            ECS_FIRE_ALARM_EX_1 = eePECS4,
            ECS_FIRE_ALARM_EX_2 = eePECS5,
            ECS_FIRE_ALARM_EX_3 = eePECS6,
            ECS_FIRE_ALARM_EX_4 = eePECS7,
            ECS_FIRE_ALARM_EX_5 = eePECS8,
            /// <summary>
            /// The ZONE_ names reuse the zone codes 1 to 13; for example, ZONE_FIRE is 3,
            /// ZONE_CALL_POINT is 1 and ZONE_HVHR_OPERATION is 13.
            /// </summary>
            ZONE_FIRE = eeZoneAlarm,
            ZONE_PRE_ALARM_FIRE = eePreAlarm,
            ZONE_GAS = eeWaterflow,
            ZONE_LOW_FIRE = eeZoneAux1,
            ZONE_FORCE_EDIT = eeZoneAux2,
            ZONE_DRILL = eeIntAlert,
            ZONE_FIRE_CO = eeCoAlarm,
            ZONE_CALL_POINT = eeManualPull,
            ZONE_MONITOR = eeIntRelease,
            ZONE_HVHR_PREPARATION = eeZoneSuper,
            ZONE_HVHR_OPERATION = eeCoSuper,
            /// <summary>
            /// The F_ names fill 171 to 224 in order. No other member of this enum uses that range,
            /// so these never share a value with an event category.
            /// </summary>
            F_SYS_DP_2_WIRE_SMK = 171,
            F_SYS_DP_4_WIRE_SMK = 172,
            F_CONV_4_WIRE = 173,
            F_CONV_4_WIRE_GROUP = 174,
            F_CONV_BELL = 175,
            F_CONV_2_WIRE = 176,
            F_PDU_MKA = 177,
            F_PDU_MKB = 178,
            F_ECS_SP_AUX_DIALER = 179,
            F_ECS_SP_BMS = 180,
            F_ECS_SP_DPS = 181,
            F_ECS_SP_FIRE_DAMPER = 182,
            F_ECS_SP_FIRE_HYDRANTI = 183,
            F_ECS_SP_FIRE_HYDRANTII = 184,
            F_ECS_SP_GEN_CONTROL = 185,
            F_ECS_SP_GENERAL_SP = 186,
            F_ECS_SP_HYDRANTI = 187,
            F_ECS_SP_INCOMING = 188,
            F_ECS_SP_IO_CONTROL = 189,
            F_ECS_SP_LIGHT = 190,
            F_ECS_SP_LIGHTING = 191,
            F_ECS_SP_NET_MESSAGE = 192,
            F_ECS_SP_PA_MICROPHONE = 193,
            F_ECS_SP_PA_SELECT = 194,
            F_ECS_SP_PA_STREAM_FLOOR = 195,
            F_ECS_SP_PA_STREAM_ZONE = 196,
            F_ECS_SP_POWER_SUPPLY = 197,
            F_ECS_SP_REMOTE_INPUTS = 198,
            F_ECS_SP_TECHNICAL = 199,
            F_ECS_SP_TELEPHONE = 200,
            F_ECS_SP_UNDEFINED_SERV = 201,
            F_ADV_BELL = 202,
            F_ADV_CONTROL = 203,
            F_ADV_ELABORATION = 204,
            F_ADV_GENERAL = 205,
            F_ADV_HYDRANTI = 206,
            F_ADV_HYDRANTII = 207,
            F_ADV_INCOMING = 208,
            F_ADV_NET_MESSAGE3 = 209,
            F_ADV_NET_MESSAGE4 = 210,
            F_ADV_OPTICAL = 211,
            F_ADV_PA_MICROPHONE = 212,
            F_ADV_PA_SELECTOR = 213,
            F_ADV_PA_STREAM1 = 214,
            F_ADV_PA_STREAM2 = 215,
            F_ADV_PA_STREAM3 = 216,
            F_ADV_PA_STREAM4 = 217,
            F_ADV_PA_STREAM5 = 218,
            F_ADV_PA_STREAM6 = 219,
            F_ADV_PA_STREAM7 = 220,
            F_ADV_PA_STREAM8 = 221,
            F_ADV_PA_STREAM9 = 222,
            F_ADV_PA_STREAM10 = 223,
            F_ADV_TOI_FIRE = 224,
            // The mapping page's zone-effect columns (027's pnlMapping), by meaning where the
            // name tells it, else in column order.
            CAT_FireAlarm = eeZoneAlarm,
            /// <summary>
            /// CAT_SecurityAlarm and CAT_SecurityFlt take 12 and 13 through eeCoAlarm and
            /// eeCoSuper; the other CAT_ names stay within 1 to 9.
            /// </summary>
            CAT_PreAlarm = eePreAlarm,
            CAT_FireFault = eeManualPull,
            CAT_SpecialZone2 = eeZoneAux2,
            CAT_Supervisory = eeZoneSuper,
            CAT_SpecialZone1 = eeZoneAux1,
            CAT_MedicalAlert = eeIntAlert,
            CAT_NonFire = eeIntRelease,
            CAT_WaterStatus = eeWaterflow,
            CAT_SecurityAlarm = eeCoAlarm,
            CAT_SecurityFlt = eeCoSuper,
            // The system and advisory columns the categories Add Effect writes mean (027's
            // pnlMapping), as the template default effects map group 998 (21) and 999 (17); a
            // panel event's trouble the first trouble column the panel view shows (Output Group Trouble).
            EVENT_CAT_CONFIRMED_FIRE = eeSysfire,
            /// <summary>
            /// EVENT_CAT_CONFIRMED_FIRE and EVENT_CAT_FIRE are both 17, so one switch cannot list
            /// both as separate case labels.
            /// </summary>
            EVENT_CAT_TROUBLE = eeOpgTrble,
            EVENT_CAT_MONITOR = eeSysSup,
            EVENT_CAT_FIRE = eeSysfire,
            /// <summary>
            /// Cause_Zone, Cause_User_Group and Cause_System are 240 to 242, just below the names
            /// that start at 243. EVENT_CATEGORY_ZONE_IN_ALARM and EVENT_CATEGORY_APP_GROUP later
            /// alias the first two.
            /// </summary>
            Cause_Zone = 240,
            Cause_User_Group = 241,
            Cause_System = 242,
            // The v4 site and system event names of the report (018's clsReport) that no other
            // spelling above gives; they take the values no other category uses.
            leftChannelPage = 14,
            rightChannelPage = 15,
            enableKeyDisable = 16,
            measure = 52,
            calibration = 86,
            elevatedThreshold = 87,
            addressCollision = 88,
            ulHFireVerificationSounderLineTroubleAlarm = 89,
            ulHFireVerificationSounderLineSilenced = 90,
            ulHFireVerificationSounderLineSilenceable = 91,
            ulHFireVerificationSounderLineAlertOutputForced = 92,
            ulHFireVerificationSounderLineAlertOutputUnForced = 93,
            audibilityFocusModeDisabled = 94,
            nfpa72ActiveMonitoring = 95,
            regulatoryComplianceMode = 96,
            ulLdCLineNonCoded = 97,
            dialerDeviceCallInProgress = 98,
            backUp = 99,
            backDown = 243,
            up = 244,
            down = 245,
            enter = 246,
            testAction = 247,
            votingDevice = 248,
            firePumpSupervisory = 249,
            newCompatibleSystemDetected = 250,
            newIncompatibleSystemDetected = 251,
            dualChannelMode = 252,
            responseVerifiedRecord = 253,
            runCustomScript = 254,
            // The v2 screens' names (024): other spellings of the categories above. The few that no
            // other spelling gives take values that no v2 data carries, distinct within each switch, grid and
            // column-width table of the screen that uses them; those that the Mapping page's effect switches
            // list (eBell to eWarning for its zone sheet, eACMains to eSounderStrobe for its system sheet)
            // take the codes of the columns they stand for, by meaning where the name tells it, else in
            // column order.
            ACLossTRBL = SysAcLossTrblCategory,
            /// <summary>
            /// Many v2 names share numbers with each other and with the report names. SystemDelays,
            /// GeneratePR1OR2, PSUOverload and backDown are all 243. ARM_DISARM and
            /// RelayActiveInEndofService are both 255, the largest value the byte base type allows.
            /// </summary>
            AC_POWER = SysAcLossTrblCategory,
            ARM_DISARM = 255,
            AUX_POWER = SysAuxPowerTrblCategory,
            AlarmMute = SysAlarmSilencedCategory,
            AlarmSilenced = SysAlarmSilencedCategory,
            AutomaticVoiceMessages = 244,
            Aux1 = SysAux1Category,
            Aux2 = SysAux2Category,
            AuxPowerTRBL = SysAuxPowerTrblCategory,
            BattTRBL = SysBatteryTrblCategory,
            Buzzer = 249,
            CONFG = 247,
            ControlPanelSounderTest = 247,
            DIAG_TROUBLE = SYSTEM_SELF_CHECK_ERROR,
            DIALER_STATUS = dialerDeviceCallInProgress,
            EVENT_CATEGORY_APP_GROUP = Cause_User_Group,
            EVENT_CATEGORY_A_ZONE_IN_ALARM = C23_ANY_ZONE_ALARM_OR_T,
            EVENT_CATEGORY_ZONE_IN_ALARM = Cause_Zone,
            EvacuateByAlarmPoints = 251,
            EvacuateByCondition = 250,
            EvacuateByDevices = 252,
            FIRE_ALARMS = CAT_FireAlarm,
            FireBrigade = 244,
            FireBrigadeDelays = 245,
            FireBrigadeEOS = 246,
            FireDrill = SysFireDrillCategory,
            GEN_TROUBLE = SysGenTroubleCategory,
            GenAlarm = SysGenAlarmCategory,
            GenPreAlarm = SysGen_PrealarmCategory,
            GenSuper = SysGenSupervisoryCategory,
            GenTRBL = SysGenTroubleCategory,
            GeneralAlarm = SysGenAlarmCategory,
            GeneratePR1OR2 = 243,
            GrndFaultTRBL = SysGroundFaultTrblCategory,
            NODE = 248,
            NON_FIRE_ALARMS = CAT_NonFire,
            OPGroupTRBL = SysOutputGroupTrblCategory,
            Output = 92,
            OutputPatterns = 99,
            PSUCharge = SysBatteryTrblCategory,
            PSUDischarge = 99,
            PSUMains = SysAcLossTrblCategory,
            PSUOverload = 243,
            PhoneLineTRBL = Sys_Phone_lineTrblCategory,
            PreAlarmSilenced = SysPrealarmSilencedCategory,
            PrinterTRBL = Sys_PrinterTrblCategory,
            Relay = 94,
            RelayActiveInEndofService = 255,
            RelayActiveInFireBrigade = 254,
            RelayActiveInPatient = 253,
            RemoteRelay = 245,
            Repeater = 96,
            ReportingAccntTRBL = Sys_reportingAcctTrblCategory,
            ResetZonalDevices = 97,
            SAView = 246,
            SBusClassATRBL = SysSbusClassATrblCategory,
            SBusExpTRBL = SysSbus_expTrblCategory,
            SLCLoopTRBL = SysSlcLoopTrblCategory,
            SUPERVISORY = CAT_Supervisory,
            SequenceofOperations = 248,
            SoundEvacuateControllers = 245,
            Sounder = 93,
            SuperSilenced = SysSupervSilencedCategory,
            SwitchTRBL = SysSwitchTrblCategory,
            SystemDelays = 243,
            SystemEvents = 99,
            SystemStart = SysPowerUpCategory,
            SystemVariables = 244,
            TRBLSilenced = SysTroubleSilencedCategory,
            VoiceMessages = 95,
            WATERFLOW = Zone_waterflowCategory,
            eACMains = SysAcLossTrblCategory,
            eAUX1 = SysAux1Category,
            eAUX2 = SysAux2Category,
            eAuthenticate = SysFireDrillCategory,
            eBackUpBattery = SysBatteryTrblCategory,
            eBell = ZoneManualPullCategory,
            eDiag1 = SysGenSupervisoryCategory,
            eDiag2 = SysGen_PrealarmCategory,
            eDiag3 = SysGenTroubleCategory,
            eDisableReset = ZoneSupervisoryCategory,
            eEvac = Zone_waterflowCategory,
            eEvacMulti = ZoneDetectorCategory,
            eFan1 = SysAlarmSilencedCategory,
            eFan2 = SysPrealarmSilencedCategory,
            eFan3 = SysSupervSilencedCategory,
            eFan4 = SysTroubleSilencedCategory,
            eFan5 = SysOutputGroupTrblCategory,
            eFan6 = SysSbus_expTrblCategory,
            eFan7 = SysSbusClassATrblCategory,
            eFan8 = SysSlcLoopTrblCategory,
            eFire = SysGenAlarmCategory,
            eFirstAid = SysGroundFaultTrblCategory,
            eMIM = Sys_reportingAcctTrblCategory,
            eMedical = Sys_Phone_lineTrblCategory,
            eRelay1 = ZoneAux1Category,
            eRelay2 = ZoneAux2Category,
            eRelay3 = Zone_PrealarmCategory,
            eRelay4 = ZoneIlockAlertCategory,
            eRelay5 = ZoneIlock_releaseCategory,
            eSinglePull = Sys_PrinterTrblCategory,
            eSounder = SysAuxPowerTrblCategory,
            eSounder2 = SysSwitchTrblCategory,
            eSounderStrobe = SysGeneralSilencedCategory,
            eWarning = ZoneTroubleCategory,
            evtcatACLossTRBL = SysAcLossTrblCategory,
            evtcatAlarmSilenced = SysAlarmSilencedCategory,
            evtcatAux1 = SysAux1Category,
            evtcatAux2 = SysAux2Category,
            evtcatAuxPowerTRBL = SysAuxPowerTrblCategory,
            evtcatBattTRBL = SysBatteryTrblCategory,
            evtcatDet = ZoneDetectorCategory,
            evtcatFireDrill = SysFireDrillCategory,
            evtcatGenAlarm = SysGenAlarmCategory,
            evtcatGenPreAlarm = SysGen_PrealarmCategory,
            evtcatGenSuper = SysGenSupervisoryCategory,
            evtcatGenTRBL = SysGenTroubleCategory,
            evtcatGrndFaultTRBL = SysGroundFaultTrblCategory,
            evtcatInterlockAlert = ZoneIlockAlertCategory,
            evtcatInterlockRelease = ZoneIlock_releaseCategory,
            evtcatManPull = ZoneManualPullCategory,
            evtcatOPGroupTRBL = SysOutputGroupTrblCategory,
            evtcatPhoneLineTRBL = Sys_Phone_lineTrblCategory,
            evtcatPreAlarmSilenced = SysPrealarmSilencedCategory,
            evtcatPrinterTRBL = Sys_PrinterTrblCategory,
            evtcatReportingAccntTRBL = Sys_reportingAcctTrblCategory,
            evtcatSBusClassATRBL = SysSbusClassATrblCategory,
            evtcatSBusExpTRBL = SysSbus_expTrblCategory,
            evtcatSLCLoopTRBL = SysSlcLoopTrblCategory,
            evtcatSiteSilenced = SysGeneralSilencedCategory,
            evtcatSuper = ZoneSupervisoryCategory,
            evtcatSuperSilenced = SysSupervSilencedCategory,
            evtcatSwitchTRBL = SysSwitchTrblCategory,
            evtcatTRBLSilenced = SysTroubleSilencedCategory,
            evtcatWaterFlow = Zone_waterflowCategory,
            evtcatZAux1 = ZoneAux1Category,
            evtcatZAux2 = ZoneAux2Category,
            evtcatZPreAlarm = Zone_PrealarmCategory,
            evtcatZTrouble = ZoneTroubleCategory,
            // The version 3 status categories the translator (003) gives a MappingTemplate row. No
            // byte value is free: they share values that only the v4 report's and the v2 screens'
            // names use, outside the v2 ranges (so the v3->v2 downgrade drops them) and outside
            // the v3+ mapping screens' columns.
            ecsSystemStatus = responseVerifiedRecord,
            /// <summary>
            /// These three reuse 253, 254 and 255, so a category of 255 may read as ARM_DISARM,
            /// RelayActiveInEndofService or lanStatus depending on which name the reading code
            /// uses.
            /// </summary>
            ecsDatabaseStatus = runCustomScript,
            lanStatus = ARM_DISARM
        };

        //Hochiki sensitivity limit
        public enum eHeatSensitivity : byte
        {
            /// <summary>
            /// These values repeat the heat sensitivity members of eMinMaxMiscConstants (150, 135,
            /// 190) in a different base type, so a changed limit must be changed in both enums. The
            /// default equals the lower maximum, so it lies within range whichever maximum applies.
            /// </summary>
            HochikiMaxHeatSensitivity = (byte)150,
            MinHeatSensitivity = (byte)135,
            DefaultHeatSensitivity = (byte)150,
            FlashscanMaxHeatSensitivity = (byte)190
        }

        //The different types of Intiail message delay
        public enum eInitialMessageDelay : byte
        {
            /// <summary>
            /// The codes step by 4 seconds from none: seconds = code × 4. For example, code 3 is 12
            /// seconds and the highest code, 7, is 28.
            /// </summary>
            VoiceInitialDelayNone = (byte) 0,
            VoiceInitialDelay4Sec = (byte) 1,
            VoiceInitialDelay8Sec = (byte) 2,
            VoiceInitialDelay12Sec = (byte) 3,
            VoiceInitialDelay16Sec = (byte) 4,
            VoiceInitialDelay20Sec =  (byte) 5,
            VoiceInitialDelay24Sec = (byte) 6,
            VoiceInitialDelay28Sec = (byte) 7
        }

        //The different types of Intermsg message delay
        public enum eInterMessageDelay : byte
        {
            /// <summary>
            /// Unlike the initial delay, code 0 already means 4 seconds, so seconds = (code + 1) ×
            /// 4. For example, code 3 is 16 seconds and code 7 is 32.
            /// </summary>
            VoiceInterMsgDelay4Sec = (byte) 0,
            VoiceInterMsgDelay8Sec = (byte) 1,
            VoiceInterMsgDelay12Sec = (byte) 2,
            VoiceInterMsgDelay16Sec = (byte) 3,
            VoiceInterMsgDelay20Sec =  (byte) 4,
            VoiceInterMsgDelay24Sec = (byte) 5,
            VoiceInterMsgDelay28Sec = (byte) 6,
            VoiceInterMsgDelay32Sec = (byte) 7
        }

        //The different types of message repeats
        public enum eMessageRepeats : byte
        {
            /// <summary>
            /// Codes 0 to 14 are repeat counts equal to the code, and 15 means continuous. A count
            /// taken as a plain number must be capped at 14 before it is stored.
            /// </summary>
            VoiceMsgRepeatNone = (byte) 0,
            VoiceMsgRepeat1 = (byte) 1,
            VoiceMsgRepeat2 = (byte) 2,
            VoiceMsgRepeat3 = (byte) 3,
            VoiceMsgRepeat4 = (byte) 4,
            VoiceMsgRepeat5 =  (byte) 5,
            VoiceMsgRepeat6 = (byte) 6,
            VoiceMsgRepeat7 = (byte) 7,
            VoiceMsgRepeat8 = (byte) 8,
            VoiceMsgRepeat9 = (byte) 9,
            VoiceMsgRepeat10 =  (byte) 10,
            VoiceMsgRepeat11 =  (byte) 11,
            VoiceMsgRepeat12 =  (byte) 12,
            VoiceMsgRepeat13 =  (byte) 13,
            VoiceMsgRepeat14 =  (byte) 14,
            VoiceMsgRepeatContinuous = (byte) 15,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            EVERY_10 = VoiceMsgRepeat10
        }

        //Mapping default and values
        public enum eMappingDefaults : byte
        {
            /// <summary>
            /// Every timer and the output pattern default to 0, silenceable defaults to 1 and
            /// latching to 0. LatchingEnabled (1) is the value that turns latching on. Since every
            /// member here is 0 or 1, a switch on this enum can only tell those two values apart.
            /// </summary>
            StartupDelayDefault = (byte) 0x00,
            AutoUnsilenceDefault = (byte) 0x00,
            AutoSilenceDefault = (byte) 0x00,
            SilenceInhibitDefault = (byte) 0x00,
            OutputPatternDefault = (byte) 0x00,

            SilenceableDefault = (byte) 0x01,
            LatchingEnabled = (byte) 0x01,
            LatchingDefault = (byte) 0x00,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            DEFAULT_STARTUP_DELAY_TIMER = StartupDelayDefault,
            DEFAULT_AUTO_UNSILENCE_TIMER = AutoUnsilenceDefault,
            DEFAULT_AUTO_SILENCE_TIMER = AutoSilenceDefault,
            DEFAULT_SILENCE_INHIBIT_TIMER = SilenceInhibitDefault,
            DEFAULT_CADENCE = OutputPatternDefault,
            DEFAULT_SILENCEABLE = SilenceableDefault,
            DEFAULT_AUTO_LATCHING = LatchingDefault,
            LATCHING = LatchingEnabled,
            enDefaultStartupDelay = StartupDelayDefault,
            enDefaultAutoUnsilenceTime = AutoUnsilenceDefault,
            enDefaultAutoSilenceTime = AutoSilenceDefault,
            enDefaultSilenceInhibit = SilenceInhibitDefault,
            enDefaultOutputPattern = OutputPatternDefault,
            DEFAULT_ACTION_DELAY = 0,
            DEFAULT_DELAY_START_ON_DEACTIVATE = 0,
            DEFAULT_DELAY_ACTIVATION = 0,
            MappingOnActivate = 1,
            MapOnAbort = 0,
            MappingOnFault = 0,
            MappingOnNormal = 0,
            enCom = 0,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            ACTIVATE = MappingOnActivate,
            ON = MappingOnActivate,
            MUTE = 0,
            DRIVER_ID = 0,
            AutoSilenceTimer = AutoSilenceDefault,
            AutoUnSilenceTimer = AutoUnsilenceDefault,
            Cadence = OutputPatternDefault,
            Silencability = SilenceableDefault,
            SilenceInhibitTimer = SilenceInhibitDefault,
            StartupDelayTimer = StartupDelayDefault,
            ReportingDefaults_AutoSilenceTimer = AutoSilenceDefault,
            ReportingDefaults_AutoUnsilenceTimer = AutoUnsilenceDefault,
            ReportingDefaults_Cadence = OutputPatternDefault,
            ReportingDefaults_Latching = LatchingDefault,
            ReportingDefaults_SilenceInhibitTimer = SilenceInhibitDefault,
            ReportingDefaults_Silencing = SilenceableDefault,
            ReportingDefaults_StartupDelayTimer = StartupDelayDefault,
            // The translator's (003) name.
            fLatching = LatchingDefault
        };

        /// <summary>
        /// The v2 SystemVoice.whichMessage codes that the translator's (003) version 3 upgrade and
        /// downgrade map.
        /// </summary>
        public enum eVoiceMessageAssignment : byte
        {
            /// <summary>
            /// Only these four whichMessage codes have names. Any other stored code has no member
            /// and formats as its number.
            /// </summary>
            toneOnly = 0,
            longMessage = 9,
            totalSitDownload1 = 14,
            paClearLong2 = 15
        }

        //Max, min and other integsers
        public enum eMinMaxMiscConstants : ushort
        {
            /// <summary>
            /// The ushort base type lets this enum hold numbers above 255, such as MaxOpgsInSystem
            /// (1002), which the byte enums cannot. Casting to int, as GetMaximumPanelsAllowed
            /// does, yields the plain limit.
            /// </summary>
            Default78027803MicGain = (ushort)5,
            HochikiMaxHeatSensitivity = (ushort)150,
            MinHeatSensitivity = (ushort)135,
            FlashScanMaxHeatSensitivity = (ushort)190,
            MinWaterFlowDelay = (ushort)0,
            MaxWaterFlowDelay = (ushort)90,
            MaxNetworkNodes = (ushort)64,
            MaxVipPeripheralSbusId = (ushort)31,
            MaxNumberOf5496Modules = (ushort) 63,
            MaxNumberOf58805865Modules = (ushort) 63,
            MaxNumberOf5895Modules = (ushort) 63,
            MaxNumberOf5824Modules = (ushort) 2,
            MaxNumberOf6860Modules = (ushort) 63,
            MaxNumberOf7803Modules = (ushort) 2,
            MaxNumberOf7802Modules = (ushort) 1,
            MaxNumberOf7800Modules = (ushort) 8,
            MaxNumberOf5815Modules = (ushort) 63,

            MaxPinDigits = (ushort) 7,
            MinPinDigits = (ushort) 4,

            MaxNetworkNameLength = (ushort) 41,
            MaxHWAddLen = (ushort) 6,

            MaxStartupDelayTime = (ushort) 120,
            MinStartupDelayTime = (ushort)0,

            MaxAutoUnsilenceTime = (ushort) 60,
            MinAutoUnsilenceTime = (ushort)0,
            MaxAutoSilenceTime = (ushort)60,
            MinAutoSilenceTime = (ushort)0,
            MaxSilenceInhibitTime = (ushort)60,
            MinSilenceInhibitTime = (ushort)0,
            MaxAnswerRings = (ushort)15,
            MinAnswerRings = (ushort)0,
            Max7802SwitchSet = (ushort)32,
            Min7802SwitchSet = (ushort)1,
            MaxLowACReportTime = (ushort)30,
            MinLowACReportTime = (ushort)0,

            PrefixDefaultLength = (ushort) 9,
            MaxTimeWindows = (ushort)20,
            CustomBannerLength = (ushort)40,

            PcActMaxPhoneLen = (ushort)12,
            PcActMaxZipLen = (ushort)10,
            PcActMaxStateLen = (ushort)2,
            PcActMaxCityLen = (ushort)40,
            PcActMaxAddressLen = (ushort)40,
            PcActMaxContactLen = (ushort)40,
            PcActMaxNameLen = (ushort)40,
            AccountNumberLength = (ushort) 6,
            PhoneNumberLength = (ushort) 40,
            MaxNameLen = (ushort) 40,
            MaxZoneGroupNameLen = (ushort) 25,
            MaxGenericNameLen = (ushort) 20,
            MaxNumberTemplates = (ushort)50,
            /// <summary>
            /// MaxVisibleOpgs (999) is the last group the screens list. MaxOpgsInSystem (1002)
            /// leaves 1000 and 1001 above it, which USER_GROUP_INDEX and SYSTEM_GROUP_INDEX take.
            /// </summary>
            MaxVisibleOpgs = (ushort)999,
            MaxOpgsInSystem = (ushort)1002,
            MaxZonesInSystem = (ushort)999,
            MinOpgID = (ushort)1,
            MinZoneID = (ushort)1,
            /// <summary>
            /// MaxPanelId_V1 (8) and MaxPanelId (16) are the two limits GetMaximumPanelsAllowed
            /// chooses between.
            /// </summary>
            MaxPanelId_V1 = (ushort) 8,
            MaxPanelId = (ushort)16,
            Max78027803MicGain = (ushort)10,
            Min78027803MicGain = (ushort)1,

            MaxAttemptsBeforeSwitchingAccounts = (ushort)10,
            MaxReportCfgEntriesPerPanel = (ushort)8,
            MaxReportCfgEntries = (ushort)99,
            MaxReceivers = (ushort)4,
            DeviceNameLength = (ushort)20,
            MaxExternalSbusNumber = (ushort)63,
            MinExternalSbusNumber = (ushort)01,
            /// <summary>
            /// 0x01 and 0xFA make the alarm verification range 1 to 250.
            /// </summary>
            MinAlarmVerificationTime = (ushort)0x01,
            MaxAlarmVerificationTime = (ushort)0xFA,
            
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            ADDRESS_MAXLENGTH = PcActMaxAddressLen,
            CITY_MAXLENGTH = PcActMaxCityLen,
            CONTACT_MAXLENGTH = PcActMaxContactLen,
            NAME_MAXLENGTH = PcActMaxNameLen,
            PHONENO_MAXLENGTH = PcActMaxPhoneLen,
            STATE_MAXLENGTH = PcActMaxStateLen,
            ZIP_MAXLENGTH = PcActMaxZipLen,
            AUTOSILENCE_MIN_MINUTES = MinAutoSilenceTime,
            MAX_AUTOSILENCE_MINUTES = MaxAutoSilenceTime,
            DSCONFIG_MAX_AUTOSIL_TIMER = MaxAutoSilenceTime,
            DSCONFIG_MIN_SILENCE_TIMER = MinAutoSilenceTime,
            AUTOUNSILENCE_MIN_MINUTES = MinAutoUnsilenceTime,
            MAX_AUTOUNSILENCE_MINUTES = MaxAutoUnsilenceTime,
            SILENCEINHIBIT_MIN_MINUTES = MinSilenceInhibitTime,
            MAX_SILENCEINHIBIT_MINUTES = MaxSilenceInhibitTime,
            STARTUP_DELAY_MIN_SECONDS = MinStartupDelayTime,
            MAX_STARTUP_DELAY_SECONDS = MaxStartupDelayTime,
            DSCONFIG_MAX_STARTUP_DELAY_TIMER = MaxStartupDelayTime,
            BOUNDARY_ALARM_VERIFICATION_TIME = MinAlarmVerificationTime,
            BOUNDARY_MAX_ALARM_VERIFICATION_TIME = MaxAlarmVerificationTime,
            BOUNDARY_MIN_LOW_AC = MinLowACReportTime,
            BOUNDARY_MAX_LOW_AC = MaxLowACReportTime,
            BOUNDARY_MIN_WATERFLOW_DELAY = MinWaterFlowDelay,
            BOUNDARY_MAX_WATERFLOW_DELAY = MaxWaterFlowDelay,
            CONFIG_DIALER_MAX_REPORTING = MaxReportCfgEntries,
            CONFIG_DIALER_MAX_REPORTING_FOR_SINGLE_PANEL = MaxReportCfgEntriesPerPanel,
            LINE_RINGS_MIN = MinAnswerRings,
            LINE_RINGS_MAX = MaxAnswerRings,
            MIN_SET = Min7802SwitchSet,
            MAX_SET = Max7802SwitchSet,
            nISwitchMin = Min7802SwitchSet,
            MIN_HEAT_SENSITIVITY = MinHeatSensitivity,
            MAX_HEAT_SENSITIVITY = FlashScanMaxHeatSensitivity,
            MAX_HEAT_SENSITIVITY_NON_FLASHSCAN = HochikiMaxHeatSensitivity,
            iMinGain = Min78027803MicGain,
            iMaxGain = Max78027803MicGain,
            iMinModID = MinExternalSbusNumber,
            iMaxModID = MaxExternalSbusNumber,
            iMaxModLocNameLen = DeviceNameLength,
            minmaxLENGTH_POINTNAME = DeviceNameLength,
            minmaxLENGTH_ZONENAME_V1 = MaxGenericNameLen,
            minmaxLENGTH_ZONENAME_V2 = MaxZoneGroupNameLen,
            MAX_TEMPLATE_NAME_LENGTH = MaxGenericNameLen,
            MaxNameLength = MaxNameLen,
            MAX_IPEllanex_NetworkName = MaxNetworkNameLength,
            MAX_REPORT_STRING_LEN = PhoneNumberLength,
            MAX_SIG_LEN = PhoneNumberLength,
            eMM_MinUsrAccessCodeLength = MinPinDigits,
            eMM_MaxUsrAccessCodeLength = MaxPinDigits,
            MAX_ZONE = MaxZonesInSystem,
            MaximumAddZone = MaxZonesInSystem,
            MinimumAddZone = MinZoneID,
            M7_ZONE_MIN = MinZoneID,
            M7_PANELID_MAX = MaxPanelId,
            /// <summary>
            /// DSCONFIG_MAX_GROUPS uses GRPID_TEMPLATE_OFFSET before its declaration. C# allows an
            /// enum member to refer to a later one as long as no cycle forms.
            /// </summary>
            DSCONFIG_MAX_GROUPS = GRPID_TEMPLATE_OFFSET,
            GROUPS_COUNT = MaxVisibleOpgs,
            // Template n's effects map group GRPID_TEMPLATE_OFFSET + n, past the hidden groups, as 027's Delete Template takes them.
            GRPID_TEMPLATE_OFFSET = MaxVisibleOpgs + 4,
            M7_GROUP_MAX = MaxVisibleOpgs,
            MAX_GROUP_NUM = GRPID_TEMPLATE_OFFSET,
            MAX_INPUTS_IN_UI = GRPID_TEMPLATE_OFFSET,
            MaximumGroup = MaxVisibleOpgs,
            eMaxOpgGroup = MaxVisibleOpgs,
            nGroupMax = MaxVisibleOpgs,
            M7_GROUP_MIN = MinOpgID,
            eMinOpgGroup = MinOpgID,
            // One past OpgTemplate's last column (opg1 to opg999, one a visible group).
            DSCONFIG_MAX_GROUPS_OPG = MaxVisibleOpgs + 1,
            MAX_OUTPUT_GROUPS_IN_SYSTEM = MaxOpgsInSystem,
            eMaxOpgTemplate = MaxNumberTemplates,
            /// <summary>
            /// SK_MAX_GROUPS is 1003 − 1 = 1002, the same value as MaxOpgsInSystem.
            /// </summary>
            SK_MAX_GROUPS = GRPID_TEMPLATE_OFFSET - 1,
            USER_GROUP_INDEX = 1000,
            SYSTEM_GROUP_INDEX = 1001,
            MAX_DEVICE_ID = 255,
            CUSTOM_STAT_START = GRPID_TEMPLATE_OFFSET,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            ACCESS_CODE_LIMIT = MaxPinDigits,
            APCMaxLength = MaxPinDigits,
            APCMinLength = MinPinDigits,
            BaseOutputTemplate = GRPID_TEMPLATE_OFFSET,
            TEMPLATE_GROUP_ID = GRPID_TEMPLATE_OFFSET,
            C_MAX_APP_GROUPS = GRPID_TEMPLATE_OFFSET,
            FlashMaxSitePanelName = MaxGenericNameLen,
            LOGIC_GRP_MIN_POINT = GRPID_TEMPLATE_OFFSET,
            MAX_ALARM_VERIFY_DELAY = MaxAlarmVerificationTime,
            MAX_NUMBER_OF_GROUPS = MaxVisibleOpgs,
            MAX_OPG = MaxVisibleOpgs,
            MIN_OPG = MinOpgID,
            MAX_OPGTEMPLATE = MaxNumberTemplates,
            MAX_PG = MaxVisibleOpgs,
            MAX_SEC = MaxWaterFlowDelay,
            MIN = 0,
            MaxZonesPerPanel = MaxZonesInSystem,
            Max_Account_Number_Length = AccountNumberLength,
            Max_Length_Of_Phone_Number = PhoneNumberLength,
            Max_Auto_Silence_Minute = MaxAutoSilenceTime,
            Min_Auto_Silence_Minute = MinAutoSilenceTime,
            Max_Auto_Unsilence_Minute = MaxAutoUnsilenceTime,
            Min_Auto_Unsilence_Minute = MinAutoUnsilenceTime,
            Max_Silence_Inhibit_Minute = MaxSilenceInhibitTime,
            Min_Silence_Inhibit_Minute = MinSilenceInhibitTime,
            Max_Startup_Delay_Second = MaxStartupDelayTime,
            Min_Startup_Delay_Second = MinStartupDelayTime,
            Miscellaneous_AutoSilenceMax = MaxAutoSilenceTime,
            Miscellaneous_AutoSilenceMin = MinAutoSilenceTime,
            Miscellaneous_AutoUnsilenceMax = MaxAutoUnsilenceTime,
            Miscellaneous_AutoUnsilenceMin = MinAutoUnsilenceTime,
            Miscellaneous_SilenceInhibitMax = MaxSilenceInhibitTime,
            Miscellaneous_SilenceInhibitMin = MinSilenceInhibitTime,
            Miscellaneous_StartupDelayMax = MaxStartupDelayTime,
            Miscellaneous_StartupDelayMin = MinStartupDelayTime,
            Max_Flash_Scan_Sensitivity_Second = FlashScanMaxHeatSensitivity,
            Max_Sensitivity_Second = HochikiMaxHeatSensitivity,
            Min_Sensitivity_Level_Second = MinHeatSensitivity,
            zeroHeatLevel = 0,
            NAME_V2_LEN = MaxZoneGroupNameLen,
            OTHER_NAME_LEN = MaxGenericNameLen,
            /// <summary>
            /// NO_OF_NETWORK_SITES is MaxPanelId (16), while NO_OF_SITES is MaxNetworkNodes (64),
            /// so these are two different limits despite the similar names.
            /// </summary>
            NO_OF_NETWORK_SITES = MaxPanelId,
            NO_OF_SITES = MaxNetworkNodes,
            PANERLCONFIGADDINFO_LIMIT = PcActMaxAddressLen,
            PANERLCONFIGPHNO_LIMIT = PcActMaxPhoneLen,
            PANERLCONFIGSTATE_LIMIT = PcActMaxStateLen,
            PANERLCONFIGZIP_LIMIT = PcActMaxZipLen,
            PANERLCONFIGIPNW_LIMIT = MaxNetworkNameLength,
            PANERLCONFIG_LOWAC_LIMIT = MaxLowACReportTime,
            PANERL_PROFILENAME = MaxGenericNameLen,
            PANERL_TIME_LIMIT = MaxAnswerRings,
            cuADD_MODULES_MAX = MaxExternalSbusNumber,
            cuADD_MODULES_MIN = MinExternalSbusNumber,
            cuMAX_DEVCONFIG_ID = MaxExternalSbusNumber,
            cuMIN_DEVCONFIG_ID = MinExternalSbusNumber,
            cuMAX_DEVCONFIG_LOCATION = DeviceNameLength,
            cuVCM7803_MICPHONE_GAIN_MAX = Max78027803MicGain,
            cuVCM7803_MICPHONE_GAIN_MIN = Min78027803MicGain,
            eDefaultZoneOrGroup = MinZoneID,
            eHighestPanelNumber = MaxPanelId,
            eMaxDliAlVerTi = MaxAlarmVerificationTime,
            eMinDliAlVerTi = MinAlarmVerificationTime,
            eMaxLowAcDly = MaxLowACReportTime,
            eMinLowAcDly = MinLowACReportTime,
            eMaxWtrFlwDly = MaxWaterFlowDelay,
            eMinWtrFlwDly = MinWaterFlowDelay,
            eMaxSbusMods = MaxExternalSbusNumber,
            g_iMISC_OPG_ACTUATORS_MAP = GRPID_TEMPLATE_OFFSET,
            kMaxNoOfModule = MaxExternalSbusNumber,
            kMaxVipPerNumber = MaxVipPeripheralSbusId,
            kMaxNoOfRings = MaxAnswerRings,
            kMinNoOfRings = MinAnswerRings,
            minPageNumber = 1,
            maxPageNumber = 99,
            smMAXDIALERCHANNELS = MaxReportCfgEntriesPerPanel,
            smMAXNETWORKS = MaxNetworkNodes,
            // The translator's (003) name: the highest output group of v4 and v5 (v3's is MaxOpgsInSystem).
            HighestOutputGroup = 1003
        };

        //The month weeks
        public enum eMonthWeeks : byte
        {
             /// <summary>
             /// Codes 0 to 3 name the first to fourth Sunday, and 4 names the last Sunday.
             /// </summary>
             MonthWeekFirstSunday = (byte) 0,
             MonthWeekSecondSunday = (byte) 1,
             MonthWeekThirdSunday = (byte) 2,
             MonthWeekFourthSunday = (byte) 3,
             MonthWeekLastSunday = (byte) 4
        }

        //the default computer page system account and code
        public static string DefaultComputerAccount = "123456";
        /// <summary>
        /// Both defaults are static fields without readonly or const, so one assignment anywhere
        /// changes them for every DsConfig in the process.
        /// </summary>
        public static string DefaultComputerCode = "0";

        //Accessories output types
        public enum eAccessoryFunction : byte
        {
            /// <summary>
            /// NoAccessoryBase is 0 and the three output bases are 0x80 to 0x82. Among these
            /// members, any nonzero value is one of the three output bases.
            /// </summary>
            NoAccessoryBase = 0x00,
            SounderAccessoryBase = 0x80,
            RelayAccessoryBase = 0x81,
            DuctAccessoryBase = 0x82,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            NO_BASE = NoAccessoryBase,
            // The v2 screens' names (024): other spellings of the members above, or members only they use.
            ACCESSORY_FUNCTION_UNUSED = NoAccessoryBase
        }

		//The Cadence types
		public enum eCadenceType : byte
		{
            /// <summary>
            /// Codes 0 to 23 are contiguous, ending at CadAnsi4Temporal. The trailing comma after
            /// it is allowed by C# and adds no member.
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
			CadAnsi4Temporal = 23,
		}

		//the voice command types
		public enum eCommandType : byte
		{
			/// <summary>
			/// Codes 0 to 7 run without a gap, so all eight fit in three bits.
			/// </summary>
			offVoiceCommand = (byte)0x00,
			troubleVoiceCommand = (byte)0x01,
			supervisoryVoiceCommand = (byte)0x02,
			preAlarmVoiceCommand = (byte)0x03,
			aux2VoiceCommand = (byte)0x04,
			aux1VoiceCommand = (byte)0x05,
			fireVoiceCommand = (byte)0x06,
			microphoneVoiceCommand = (byte)0x07
		}

		//The clock types
		public enum eClockSource : byte
		{
			/// <summary>
			/// Crystal is 0, and the two mains members are the single bits 0x80 (60 Hz) and 0x40
			/// (50 Hz), with the higher bit listed first. The aliases below only rename these three
			/// values.
			/// </summary>
			ClockSourceCrystal = (byte)0x00,
			ClockSource60Hz = (byte)0x80,
			ClockSource50Hz = (byte)0x40,
			// The v5 names (callers in 022, 027, 003): other spellings of the members above, or
			// members the v5 screens add.
			INTERNAL_CLOCK = ClockSourceCrystal,
			NOMINAL_50HZ_SOURCE = ClockSource50Hz,
			NOMINAL_60HZ_SOURCE = ClockSource60Hz,
			// The v2 screens' names (024): other spellings of the members above, or members only they use.
			CLOCK_SOURCE_50HZ = ClockSource50Hz,
			CLOCK_SOURCE_60HZ = ClockSource60Hz,
			csSync50 = ClockSource50Hz,
			csSync60 = ClockSource60Hz,
			csXtal = ClockSourceCrystal
		}
		#endregion
    }
}
