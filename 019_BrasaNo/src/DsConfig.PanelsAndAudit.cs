/*
 * Builds and removes the per-panel configuration rows held in the partial DsConfig DataSet, and
 * audits a whole network against releasing-zone, group-mapping and mapping-size rules. Lookups
 * mostly format a DataTable.Select filter into a reused StringBuilder, and rows are tied together
 * through the SKId of a flashHeader row, whose fhdrDataType marks the kind of data and whose
 * fhdrPid gives the owning panel. AddPanel adds the network member first and only then calls the
 * per-panel Add helpers in a fixed order; DeletePanel calls the matching Delete helpers and then
 * removes devices whose headers belong to the panel. AuditNetwork walks panel numbers 1 to 64 and
 * shows an OK/Cancel warning for each problem; it returns false on Cancel, after any warning, or
 * on an exception, and ends by calling AuditPointData, which rewrites flags on some input points.
 * AuditPanelData rebuilds a panel's mapping when its panel ID is not locked and adds effect rows
 * for a voice group.
 */
namespace BrasaNo {
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Windows;
    using System.Data;
    using System.Diagnostics;
    using System.Windows.Forms;
    using SyreLix.Utility;
    using System.Linq;


    public partial class DsConfig : DataSet {

        #region F1.3 Methods

        /// <summary>
        /// Makes sure the shared mapping template header exists, fills the default template
        /// categories once, and always returns 1.
        /// </summary>
        public int AddMappingTemplate(int panelId) {
            DataRow row;
            DataRow flashRow;

            int tTypeCount;

            DataRow[] flashRows;
            string searchExp;

            StringBuilder sb;

            // The template header is looked up by data type 2012 with fhdrPid 0, so it belongs to
            // no panel and one header serves the whole configuration.
            DataTable flashTable = Tables["flashHeader"];
            DataTable tempTable = Tables["MappingTemplate"];

            // construct the search expression
            sb = new StringBuilder();
            sb.Length = 0;
            // The filter text becomes, for example, "fhdrDataType = '2012' AND fhdrPid = '0'";
            // Select compares the quoted values against the column values.
            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                    "fhdrDataType", 2012,
                    "fhdrPid", 0);
            searchExp = sb.ToString();
            flashRows = flashTable.Select( searchExp );

            // Only the first matching header is used; any further rows with the same type and pid
            // are ignored here.
            if (flashRows.Length > 0) {
                flashRow = flashRows[0];
            }
            else {
                // With no header yet, one is created with type 2012, length 80, checksum 0xff and
                // pid 0, and it is added to the table before any template row is built, because
                // each template row copies its SKId.
                flashRow = flashTable.NewRow();
                flashRow["fhdrDataType"] = 2012;
                flashRow["fhdrLength"] = 80u;
                flashRow["fhdrChecksum"] = 0xff;
                flashRow["fhdrPid"] = 0;
                flashTable.Rows.Add( flashRow );
            }

            // Defaults are written only when MappingTemplate is completely empty, so calling this
            // for each new panel fills the categories once for the whole configuration, and a
            // template that already has rows is left as it is.
            if (tempTable.Rows.Count <= 0)
                    {
                // Counting starts at 1, and because the loop is a do-while, category 1 is written
                // even before the end value is tested.
                tTypeCount = 1;
                // This creates the zone categories 1 through 13 (status point, CO alarm and CO
                // supervisory last), as the template dialogs show them. Only the first three
                // (tTypeCount - 1 <= 2) start enabled, the others start disabled.
                do {
                    row = tempTable.NewRow();
                    if ((tTypeCount - 1) <= 2)
                            {
                        row["fEnabled"] = true;
                    }
                    else {
                        row["fEnabled"] = false;
                    }
                    // The SKId copied from the shared header is the only link from a template row
                    // back to that header.
                    row["SKId"] = flashRow["SKId"];
                    row["category"] = tTypeCount;
                    row["cadence"] = 0;
                    row["fSilenceable"] = true;
                    row["fLatching"] = eMappingDefaults.LatchingDefault;
                    row["silenceInhibitTimer"] = 0;
                    row["autoSilenceTimer"] = 0;
                    row["autoUnsilenceTimer"] = 0;
                    row["startupDelayTimer"] = 0;
                    tempTable.Rows.Add( row );
                    tTypeCount = tTypeCount + 1;
                }
                while (tTypeCount <= (int)eEventCategories.eeCoSuper);
            }
            return 1;
        }

        /// <summary>
        /// Adds one default DialerReporting row for the panel, linked to a dialer header
        /// (fhdrDataType 2005). It returns -1 when no dialer header exists, when the panel already
        /// has 8 or more reporting rows, or when the table already holds 99 rows across all panels;
        /// otherwise it returns 0. For example, a panel with 7 rows in a table of 50 gets an eighth
        /// row, and the next call for that panel returns -1.
        /// </summary>
        public int AddReportTableEntry(int panelId) {
            // get the dialer table and FlashHeader table
            DataRow row;
            StringBuilder sb = new StringBuilder();
            DataRow[] selectRows;
            int returnVal = 0;
            DataTable dialerReportingTable;
            DataTable flashTable = Tables["flashHeader"];

            // set up a search query for the dialer
            sb.Length = 0;
            sb.AppendFormat("{0} = '{1}'",
                    "fhdrDataType",
                    2005);
            // Only the data type is matched, not fhdrPid, so the first dialer header in the table
            // supplies the SKId for every panel.
            selectRows = flashTable.Select( sb.ToString() );
            if (selectRows.Length <= 0)
                return -1;

            dialerReportingTable = Tables["DialerReporting"];
            DataRow dialerRow = selectRows[0];

            // check to see if we already have for this panel
            sb.Length = 0;
            sb.AppendFormat("{0} = '{1}'",
                    "panelId",
                    panelId);
            selectRows = dialerReportingTable.Select( sb.ToString() );
            // Both limits must hold: fewer than 8 rows for this panel and fewer than 99 rows in
            // the whole table.
            if (selectRows.Length < 8 && dialerReportingTable.Rows.Count < 99) {
                row = dialerReportingTable.NewRow();
                row["SKId"] = dialerRow["SKId"];
                // create a report entry for this panel.
                row["reportId"] = 1;
                row["panelId"] = panelId;
                row["primaryReceiver"] = 0;
                row["backupReceiver"] = 0;
                row["primaryAccount"] = "";
                row["backupAccount"] = "";
                row["reportAlarm"] = false;
                row["reportSuper"] = false;
                row["reportTrouble"] = false;
                row["primaryDailyTest"] = false;
                row["backupDailyTest"] = false;
                row["reportByPoint"] = false;

                dialerReportingTable.Rows.Add( row );
            }
            else
                returnVal = -1;

            return returnVal;
        }

        /// <summary>
        /// Chooses between two modes depending on whether any dialer header (fhdrDataType 2005)
        /// exists. With none, every row of the four dialer tables is removed for all panels. With
        /// one, only this panel's first DialerAssignment row and all of its DialerReporting rows
        /// are removed, and DialerConfig and DialerReceiver are left untouched. Exceptions are
        /// caught and written to the console, and 1 is returned in every case.
        /// </summary>
        public int DeleteDialer(int panelId) {

            DataTable flashTable = Tables["flashHeader"];
            DataTable dialerAssignmentTable;
            DataTable dialerConfigTable;
            DataTable dialerReceiverTable;
            DataTable dialerReportingTable;

            StringBuilder sb;
            DataRow[] selectRows;

            try {

                sb = new StringBuilder();
                sb.Length = 0;
                sb.AppendFormat("{0} = '{1}'",
                        "fhdrDataType",
                        2005);
                selectRows = flashTable.Select( sb.ToString());
                if (selectRows.Length <= 0) {
                    // No dialer header remains, so the rows of all four dialer tables are cleared
                    // regardless of panelId.
                    dialerAssignmentTable = Tables["DialerAssignment"];
                    dialerConfigTable = Tables["DialerConfig"];
                    dialerReceiverTable = Tables["DialerReceiver"];
                    dialerReportingTable = Tables["DialerReporting"];

                    // Rows.RemoveAt takes the row out of the collection entirely rather than
                    // marking it Deleted, so the removal does not appear as a change in the
                    // table's row states.
                    while (dialerAssignmentTable.Rows.Count > 0)
                            dialerAssignmentTable.Rows.RemoveAt(0);
                    while (dialerConfigTable.Rows.Count > 0)
                            dialerConfigTable.Rows.RemoveAt(0);
                    while (dialerReceiverTable.Rows.Count > 0)
                            dialerReceiverTable.Rows.RemoveAt(0);
                    while (dialerReportingTable.Rows.Count > 0)
                            dialerReportingTable.Rows.RemoveAt(0);
                }
                else {

                    // get the dialer assignments
                    dialerAssignmentTable = Tables["DialerAssignment"];
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}'",
                            "panelId", panelId);
                    selectRows = dialerAssignmentTable.Select( sb.ToString() );
                    // If several assignment rows match the panel, only the first one is removed.
                    if (selectRows.Length > 0) {
                        dialerAssignmentTable.Rows.Remove( selectRows[0] );
                    }

                    // delete reporting info if found
                    dialerReportingTable = Tables["DialerReporting"];
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}'",
                            "panelId",
                            panelId);
                    selectRows = dialerReportingTable.Select( sb.ToString() );
                    if (selectRows.Length > 0) {
                        // selectRows is an array returned by Select, so removing rows from the
                        // table while walking it does not shift the indexes being used.
                        for (int counter = 0; counter < selectRows.Length; counter++) {
                            dialerReportingTable.Rows.Remove( selectRows[counter] );
                        }
                    }
                }
            }
            catch (Exception ex) {
                // The error is not rethrown, so a caller cannot tell a failed delete from a
                // successful one by the return value.
                Console.WriteLine(ex.Message);
            }

            return 1;
        }

        /// <summary>
        /// AddNetworkPanel runs first, and if its result is negative nothing else is added and -1
        /// is returned. Otherwise the helpers run in this fixed order, their return values are not
        /// checked, and 0 is returned. Only AddMapping receives siteId; the other helpers get the
        /// panel alone. Four default devices are added with the type and number pairs 31/99, 33/97,
        /// 30/98 and 40/96, before the mapping is built.
        /// </summary>
        public int AddPanel(int panelId, int siteId) {
            int addResult = AddNetworkPanel(panelId,siteId);
            if (addResult >= 0) {
                AddUserProfile(panelId);
                AddDialer(panelId);
                AddMappingTemplate(panelId);
                AddSystemData(panelId);
                AddPcAccount(panelId);
                AddTimeSchedule(panelId);
                AddZone(panelId,1,1);
                AddGroup(panelId,1,1);
                AddOpgTemplate(panelId);
                AddCadence(panelId);
                AddPhoneLine(panelId);
                AddLogicZone(panelId);
                AddFnKey(panelId);
                AddDevice(panelId,31,99);
                AddDevice(panelId,33,97);
                AddDevice(panelId,30,98);
                AddDevice(panelId,40,96);
                AddMapping(panelId,siteId);
                AddEthernet(panelId);
                return 0;
            }
            else
                return -1;
        }

        /// <summary>
        /// The Delete helpers run in a fixed order and their results are not checked. After them,
        /// the flashHeader rows still owned by the panel (fhdrPid equal to panelId) are looked up,
        /// and every deviceHeader row sharing one of their SKIds is passed to DeleteDevice with its
        /// type and number.
        /// </summary>
        public void DeletePanel(int panelId) {
            DataTable flashTable = Tables["flashHeader"];
            StringBuilder sb = new StringBuilder();
            DataRow[] dRows, rows;

            DataTable deviceHeaderTable = Tables["deviceHeader"];

            DeleteSystemData(panelId);
            DeletePcAccount(panelId);
            DeleteTimeSchedule(panelId);
            DeleteZone(panelId,-1);
            DeleteGroup(panelId,-1);
            DeleteCadence(panelId);
            DeletePhoneLine(panelId);
            DeleteLogicZone(panelId);
            DeleteFnKey(panelId);
            DeleteMapping(panelId);
            DeleteEthernet(panelId);
            DeleteUserProfile(panelId);
            DeleteDialer(panelId);
            DeleteNetworkPanel(panelId);

            // check for child devices
            sb.Length = 0;
            sb.AppendFormat("{0} = '{1}'",
                    "fhdrPid",
                    panelId);
            // dRows is a snapshot array, so rows removed by DeleteDevice while it is being walked
            // do not disturb the loop.
            dRows = flashTable.Select( sb.ToString() );
            for (int counter = 0; counter < dRows.Length; counter++) {
                sb.Length = 0;
                sb.AppendFormat("{0} = '{1}'",
                        "SKId", dRows[counter]["SKId"]);
                rows = deviceHeaderTable.Select(sb.ToString());
                for (int counter2 = 0; counter2 < rows.Length; counter2++) {
                    // Convert.ToInt32 throws if type or number holds DBNull, and nothing in this
                    // method catches that.
                    DeleteDevice(panelId, Convert.ToInt32(rows[counter2]["type"]), Convert.ToInt32(rows[counter2]["number"]));
                }
            }
        }

        /// <summary>
        /// A new network starts as panel 1 at site 1, with the site's ECS settings (as an added
        /// site gets them), and the result of AddPanel is ignored.
        /// </summary>
        public void NewNetwork() {
            AddPanel(1, 1);
            AddSiteECS(1);
        }

        /// <summary>
        /// Runs its checks in order: zones with detectType 7 or 8 that lack the required switches,
        /// switches in the wrong kind of zone, function 30/31 points in such zones, groups holding
        /// points that are not mapped, and the mapping size per panel, then calls AuditPointData.
        /// Each problem shows an OK/Cancel warning; Cancel returns false at once, while OK
        /// continues but makes the final result false. Any exception is logged through clsLogger
        /// and also gives false, so true comes back only when nothing was reported.
        /// </summary>
        public bool AuditNetwork() {
            // fReportIt starts true and is only ever cleared, never set back.
            bool fReportIt = true;
            DataTable flashTable = Tables["flashHeader"];
            DataTable zoneTable = Tables["Zone"];
            DataTable pointTable = Tables["Point"];
            DataTable groupTable = Tables["Group"];
            DataTable opgEffectTable = Tables["OpgMapEffect"];
            DataTable opgTable = Tables["OpgTemplate"];
            StringBuilder sb = new StringBuilder();
            DataRow[] aRows;

            DataRow[] rows, dRows;
            DataRow flashRow;


            DataTable panelTable = Tables["NetworkMember"];


            int panelNumber;
            int zoneNumber, zoneFunction;
            int pSKId, fnPid;
            int detType;
            int rowCounter, rowCounter2, rowCounter3;
            int costGroup;
            int budget;
            bool panelIssue;
            bool fSwitch, fSensor;
            bool fRowCheck;
            int itemCount;
            int pSKID;
            int i;

            try {


                // Panel numbers 1 through 64 are probed one by one, and a number with no
                // NetworkMember row is skipped.
                for (panelNumber = 1; panelNumber <= 64; panelNumber++) {
                    // look for a member at this entry
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}'",
                            "panelId",
                            panelNumber);
                    rows = panelTable.Select( sb.ToString() );
                    if (rows.Length > 0) {


                        // single interlock
                        pSKId = FindPanelSKID( panelNumber, 2003 );
                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                            "SKId", pSKId,
                            "detectType", 7);
                        // detectType 7 zones are the ones warned about as single interlock; each
                        // needs at least one point with function 36 whose header belongs to this
                        // panel.
                        aRows = zoneTable.Select( sb.ToString() );
                        if (aRows.Length > 0) {
                            for (int counter = 0; counter < aRows.Length; counter++) {
                                panelIssue = false;
                                zoneNumber = Convert.ToInt32(aRows[counter]["number"]);
                                sb.Length = 0;
                                sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                    "zone", zoneNumber,
                                    "function", 36);
                                // The Point query matches zone number and function only, across
                                // all panels, so the owning panel of each point is checked next
                                // through its header's fhdrPid.
                                rows = pointTable.Select( sb.ToString() );
                                if (rows.Length > 0) {
                                    // The loop stops at the first point found on this panel, and
                                    // panelIssue then stays true for the zone.
                                    for (rowCounter = 0; rowCounter < rows.Length && !panelIssue; rowCounter++) {
                                        fnPid = Convert.ToInt32(rows[rowCounter]["SKId"]);
                                        // Rows.Find looks the header up by its primary key; if no
                                        // header has that key it returns null and the indexer
                                        // throws, which the outer catch turns into a false result.
                                        flashRow = flashTable.Rows.Find(fnPid);
                                        if (Convert.ToInt32(flashRow["fhdrPid"]) == panelNumber) {
                                            panelIssue = true;
                                        }
                                    }
                                }
                                if (!panelIssue) {
                                    // we didn't find a Manual Release in the zone,
                                    // so we'll warn here.
                                    sb.Length = 0;
                                    sb.AppendFormat("Panel {0} Zone {1} does not have a manual release switch.",
                                               panelNumber, zoneNumber);
                                    // OK moves on to the next zone with the result already false,
                                    // while Cancel abandons the whole audit.
                                    if (MessageBox.Show(sb.ToString(),
                                               "Single Interloc Zone Error",
                                               MessageBoxButtons.OKCancel,
                                               MessageBoxIcon.Warning)
                                            == DialogResult.Cancel)
                                        return false;

                                    fReportIt = false;
                                }
                            }
                        }

                        // double interlock
                        sb.Length = 0;
                        // detectType 8 zones need both a function 36 point and a function 37 point
                        // on this panel, and each missing kind gives its own warning, so one zone
                        // can raise two.
                        sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                "SKId", pSKId,
                                "detectType", 8);
                        aRows = zoneTable.Select( sb.ToString() );
                        if (aRows.Length > 0) {
                            for (int counter = 0; counter < aRows.Length; counter++) {
                                fSwitch = false;
                                fSensor = false;
                                zoneNumber = Convert.ToInt32(aRows[counter]["number"]);
                                sb.Length = 0;
                                sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                        "zone", zoneNumber,
                                        "function", 36);
                                rows = pointTable.Select( sb.ToString() );
                                if (rows.Length > 0) {
                                    for (rowCounter = 0; rowCounter < rows.Length && !fSwitch; rowCounter++) {
                                        fnPid = Convert.ToInt32(rows[rowCounter]["SKId"]);
                                        flashRow = flashTable.Rows.Find(fnPid);
                                        if (Convert.ToInt32(flashRow["fhdrPid"]) == panelNumber) {
                                            fSwitch = true;
                                        }
                                    }
                                }
                                if (!fSwitch) {
                                    sb.Length = 0;
                                    sb.AppendFormat("Panel {0} Zone {1} does not have a manual release switch.",
                                            panelNumber,
                                            zoneNumber);
                                    if (MessageBox.Show(sb.ToString(),
                                            "Double Interloc Zone Error",
                                            MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Warning)
                                            == DialogResult.Cancel) {
                                        return false;
                                    }
                                    fReportIt = false;
                                }

                                // The zone number is read again from the same row, so it holds the
                                // same value as above.
                                zoneNumber = Convert.ToInt32(aRows[counter]["number"]);
                                sb.Length = 0;
                                sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                        "zone", zoneNumber,
                                        "function", 37);
                                rows = pointTable.Select( sb.ToString() );
                                if (rows.Length > 0) {
                                    for (rowCounter = 0; rowCounter < rows.Length && !fSensor; rowCounter++) {
                                        fnPid = Convert.ToInt32(rows[rowCounter]["SKId"]);
                                        flashRow = flashTable.Rows.Find(fnPid);
                                        if (Convert.ToInt32(flashRow["fhdrPid"]) == panelNumber) {
                                            fSensor = true;
                                        }
                                    }
                                }
                                if (!fSensor) {
                                    sb.Length = 0;
                                    sb.AppendFormat("Panel {0} Zone {1} does not have an interlock switch.",
                                            panelNumber, zoneNumber);
                                    if (MessageBox.Show(sb.ToString(),
                                            "Double Interloc Zone Error",
                                            MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Warning)
                                            == DialogResult.Cancel) {
                                        return (false);

                                    }
                                    fReportIt = false;
                                }
                            }
                        }
                    }
                }

                // validate all the locations of manual release switches
                sb.Length = 0;
                // The filter selects every point with function 36 or 37 across all panels, with no
                // panel or zone restriction.
                sb.AppendFormat("{0} = '{1}' OR {2} = {3} ",
                        "function", 36,
                        "function", 37);
                rows = pointTable.Select( sb.ToString() );
                if (rows.Length > 0) {
                    for (rowCounter = 0; rowCounter < rows.Length; rowCounter++) {
                        // For each point the panel comes from its header's fhdrPid and the zone
                        // row from that panel's zone data with the point's zone number.
                        fnPid = Convert.ToInt32(rows[rowCounter]["SKId"]);
                        zoneNumber = Convert.ToInt32(rows[rowCounter]["zone"]);
                        flashRow = flashTable.Rows.Find(fnPid);
                        panelNumber = Convert.ToInt32(flashRow["fhdrPid"]);
                        pSKId = FindPanelSKID( panelNumber, 2003 );
                        zoneFunction = Convert.ToInt32(rows[rowCounter]["function"]);
                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                "SKId", pSKId,
                                "number", zoneNumber);
                        aRows = zoneTable.Select( sb.ToString() );
                        // aRows[0] needs a matching zone row; if there is none the index throws
                        // and the outer catch makes the audit return false.
                        detType = Convert.ToInt32(aRows[0]["detectType"]);
                        // Function 36 is accepted in zones with detectType 7 or 8, while function
                        // 37 is accepted only with detectType 8; for example a function 37 point
                        // in a detectType 7 zone gives the interlock switch warning.
                        if (zoneFunction == 36) {
                            // if this is an interlock zone, skip it.
                            if (detType != 8 && detType != 7) {
                                sb.Length = 0;
                                sb.AppendFormat("Manual release switch found in non-releasing zone.\r");
                                sb.AppendFormat("Panel {0} : ", panelNumber);
                                sb.Append(Convert.ToString(rows[rowCounter]["numberDescription"]));

                                if (MessageBox.Show(sb.ToString(),
                                       "Invalid Manual Release",
                                       MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Warning)
                                       == DialogResult.Cancel)
                                    return (false);

                                fReportIt = false;
                            }
                        }
                        else if (zoneFunction == 37) {
                            if (detType != 8) {
                                sb.Length = 0;
                                sb.AppendFormat("Interlock switch can only be used in Double Interlock zones.\r");
                                sb.AppendFormat("Panel {0} : ", panelNumber);
                                sb.Append(Convert.ToString(rows[rowCounter]["numberDescription"]));

                                if (MessageBox.Show(sb.ToString(),
                                        "Invalid Interlock Switch",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Warning)
                                        == DialogResult.Cancel) {
                                    return false;
                                }
                                fReportIt = false;
                            }
                        }
                    }
                }

                // now check for conventional detectors in releasing zones.
                sb.Length = 0;
                // Points with function 30 or 31 are found across all panels and traced to their
                // zone the same way as the switches above.
                sb.AppendFormat("{0} = '{1}' OR {2} = {3} ",
                    "function", 30,
                    "function", 31);
                rows = pointTable.Select( sb.ToString() );
                if (rows.Length > 0) {
                    for (rowCounter = 0; rowCounter < rows.Length; rowCounter++) {
                        fnPid = Convert.ToInt32(rows[rowCounter]["SKId"]);
                        zoneNumber = Convert.ToInt32(rows[rowCounter]["zone"]);
                        flashRow = flashTable.Rows.Find(fnPid);
                        panelNumber = Convert.ToInt32(flashRow["fhdrPid"]);
                        pSKId = FindPanelSKID( panelNumber, 2003 );
                        zoneFunction = Convert.ToInt32(rows[rowCounter]["function"]);
                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                "SKId", pSKId,
                                "number", zoneNumber);
                        aRows = zoneTable.Select(sb.ToString());
                        detType = Convert.ToInt32(aRows[0]["detectType"]);
                        // if it's a conventional zone, and it's releasing, report it.
                        if (detType == 8 || detType == 7) {
                            sb.Length = 0;
                            sb.AppendFormat("Conventional detector found in a releasing zone.\r");
                            sb.AppendFormat("Panel {0} : ", panelNumber);
                            sb.Append(Convert.ToString(rows[rowCounter]["numberDescription"]));

                            if (MessageBox.Show(sb.ToString(),
                                "Conventional Detector in Releasing Zone",
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Warning)
                                == DialogResult.Cancel)
                                return (false);
                            fReportIt = false;
                        }
                    }
                }


                // check for unmapped groups containing points.
                for (panelNumber = 1; panelNumber <= 64; panelNumber++) {

                    // look for a member at the entry
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}'",
                            "panelId",
                            panelNumber);
                    rows = panelTable.Select( sb.ToString() );
                    if (rows.Length > 0) {
                        // The SKId for data type 2004 is the value this panel's Group rows carry,
                        // so it narrows the group query to this panel.
                        pSKID = FindPanelSKID(panelNumber, 2004);
                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}'",
                            "SKId", pSKID);
                        aRows = groupTable.Select(sb.ToString());
                        if (aRows.Length > 0) {
                            for (i = 0; i < aRows.Length; i++) {
                                // Convert.ToInt16 throws an overflow if the group number lies
                                // outside the Int16 range; groups above 999 are skipped by the
                                // next test.
                                costGroup = Convert.ToInt16(aRows[i]["number"]);
                                if (costGroup <= 999) {
                                    //first see if it's mapped
                                    sb.Length = 0;
                                    sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                       "panelId", panelNumber,
                                       "group", costGroup);
                                    // A group counts as mapped when an OpgMapEffect row exists
                                    // with this panel and this group number.
                                    rows = opgEffectTable.Select(sb.ToString());
                                    if (rows.Length <= 0) {

                                        // When the group has no direct mapping, the OpgTemplate
                                        // rows under the panel's type-2002 SKId are searched for
                                        // one whose column named after the group is true.
                                        budget = FindPanelSKID(panelNumber, 2002);
                                        fRowCheck = false;
                                        sb.Length = 0;
                                        // The column name is built from the group number, so group
                                        // 12 gives a filter like "opg12 = 'True' AND SKId = '…'",
                                        // since a bool formats as True.
                                        sb.AppendFormat("{0}{1} = '{2}' AND {3} = '{4}'",
                                                "opg", costGroup,
                                                true,
                                                "SKId", budget);
                                        dRows = opgTable.Select(sb.ToString());
                                        if (dRows.Length > 0) {
                                            for (int i2 = 0; i2 < dRows.Length && !fRowCheck; i2++) {
                                                // A matching template counts as mapped when an
                                                // effect row exists for group number template number
                                                // + 1002; for example template 3 is looked up as
                                                // group 1005.
                                                int movin = Convert.ToInt16(dRows[i2]["number"]);
                                                sb.Length = 0;
                                                sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                                        "panelId", panelNumber,
                                                        "group", movin + 1002);
                                                rows = opgEffectTable.Select(sb.ToString());
                                                if (rows.Length > 0) {
                                                    fRowCheck = true;
                                                }
                                            }
                                        }

                                        // item is OPG mapped, things are OK here.
                                        if (!fRowCheck) {
                                            panelIssue = false;
                                            sb.Length = 0;
                                            sb.AppendFormat("{0} = '{1}'",
                                                    "opg", costGroup);
                                            // Points are matched on their opg value only, so the
                                            // owning panel is confirmed through each point's
                                            // header fhdrPid, and the warning fires only if one
                                            // belongs to this panel.
                                            rows = pointTable.Select(sb.ToString());
                                            if (rows.Length > 0) {
                                                for (rowCounter2 = 0; rowCounter2 < rows.Length && !panelIssue; rowCounter2++) {
                                                    fnPid = Convert.ToInt32(rows[rowCounter2]["SKId"]);
                                                    flashRow = flashTable.Rows.Find(fnPid);
                                                    if (Convert.ToInt32(flashRow["fhdrPid"]) == panelNumber) {
                                                        panelIssue = true;
                                                    }
                                                }
                                                if (panelIssue) {
                                                    sb.Length = 0;
                                                    sb.AppendFormat("Panel {0} Group {1} contains points and is un-mapped..",
                                            panelNumber,
                                            costGroup);
                                                    if (MessageBox.Show(sb.ToString(),
                                                            "Unmapped Point Warning",
                                                            MessageBoxButtons.OKCancel,
                                                            MessageBoxIcon.Warning)
                                                            == DialogResult.Cancel) {
                                                        return false;
                                                    }
                                                    fReportIt = false;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Estimates the size of each panel's mapping structure: for every OpgMapCause row,
                // the effect rows with the same opgId on this panel are counted per category from
                // 1 to 103, and each category with items costs a 6-byte header plus 8 bytes per
                // item, plus 6 bytes for the panel.
                int opgTotalBytes = 0;
                DataView opgView;
                // set a sort order
                opgView = Tables["OpgMapCause"].DefaultView;
                opgView.Sort = "panelId ASC";

                //  create a structure the panel will accept
                for (panelNumber = 1; panelNumber <= 64; panelNumber++) {
                    opgTotalBytes = 0;
                    rowCounter = 0;
                    // This runs for every panel number from 1 to 64, members or not; a panel with
                    // no effect rows ends at 6 bytes and never warns.
                    while (opgView.Count != 0 && rowCounter < opgView.Count) {
                        DataRowView dvRow = opgView[rowCounter];
                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                            "opgId", dvRow["opgId"],
                            "panelId", panelNumber);
                        rows = opgEffectTable.Select(sb.ToString());
                        if (rows.Length > 0) {
                            DataRow dRow = rows[0];
                            int opgNumber = Convert.ToInt32(dRow["opgId"]);
                            itemCount = 0;
                            rowCounter3 = 1;
                            // Effect rows whose category lies outside 1 to 103 are never counted.
                            while (rowCounter3 <= 103) {
                                itemCount = 0;
                                rowCounter2 = 0;
                                while (rowCounter2 < rows.Length) {
                                    dRow = rows[rowCounter2];
                                    if (Convert.ToInt32(dRow["category"]) == rowCounter3) {
                                        itemCount = itemCount + 1;
                                    }
                                    rowCounter2 = rowCounter2 + 1;
                                }
                                if (itemCount > 0) {
                                    //   start on a new line, header is 6 bytes
                                    opgTotalBytes = itemCount * 8 + opgTotalBytes + 6;
                                }
                                rowCounter3 = rowCounter3 + 1;
                            }
                        }
                        rowCounter = rowCounter + 1;
                    }
                    // The 6 bytes for the panel are added once, so the example above totals 58
                    // bytes.
                    opgTotalBytes = opgTotalBytes + 6;
                    // A total above 65440 bytes is reported for that panel, with the same
                    // OK/Cancel handling as the other checks.
                    if (opgTotalBytes > 65440) {
                        sb.Length = 0;
                        sb.AppendFormat("Panel {0} mapping structure exceeds allowed limits", panelNumber);
                        if (MessageBox.Show(sb.ToString(),
                                "Mapping Warning",
                                MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Warning)
                                == DialogResult.Cancel) {
                            return false;
                        }

                        fReportIt = false;
                    }
                }
                // AuditPointData is reached only when no Cancel or exception stopped the audit;
                // its return value is ignored, and it writes to Point rows even when warnings were
                // shown.
                AuditPointData();
            }
            catch(Exception ex) {
                // Any exception from the checks above lands here and makes the result false,
                // skipping AuditPointData if it had not yet run.
                clsLogger.LogMessageToFile(ex);
                fReportIt = false;
            }
            return fReportIt;
        }

        /// <summary>
        /// Acts only when the panel's SystemData row (found through the type-10 SKId) exists and
        /// panelIdLocked is false; otherwise nothing changes. The mapping is then deleted and
        /// rebuilt with site 1, and the first voice group numbered 1 to 999 gets effect rows under
        /// the cause for zone 1 and, if present, the cause for zone 0. True is returned in every
        /// case.
        /// </summary>
        public bool AuditPanelData(int panelId) {
            DataTable dateTable = Tables["SystemData"];
            DataRow row;
            DataRow row2;
            DataRow[] rows;
            StringBuilder sb = new StringBuilder();
            DataRow dRow;


            int handle;
            int vHandle;
            int cTemp;

            DataTable opgTable = Tables["OpgMapCause"];
            DataTable effectTable = Tables["OpgMapEffect"];

            vHandle = 0;
            sb = new StringBuilder();
            handle = FindPanelSKID( panelId, 10 );
            sb.Length = 0;
            sb.AppendFormat("{0} = '{1}'",
                    "SKId", handle);
            rows = dateTable.Select(sb.ToString());
            if (rows.Length > 0) {
                row = rows[0];
                if (!Convert.ToBoolean(row["panelIdLocked"])) {
                    // recreate mapping
                    DeleteMapping( panelId );
                    AddMapping( panelId, 1 );
                    // check for voice phone.
                    handle = FindGroupSKID( panelId );
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                           "SKId", handle,
                            "voice", true);
                    rows = tblGroup.Select(sb.ToString());

                    // The loop stops as soon as a voice group is chosen.
                    for (int i = 0; i < rows.Length && vHandle <= 0; i++) {
                        dRow = rows[i];
                        cTemp = 1;
                        // cTemp counts up from 1 until it equals the group number, so any number
                        // from 1 to 999 is taken as is, while 0, a negative number or one above
                        // 999 leaves cTemp at 1000 and the group is skipped; for example number
                        // 250 sets vHandle to 250.
                        while (cTemp <= 999 && cTemp != Convert.ToInt32(dRow["number"])) {
                            cTemp = cTemp + 1;
                        }
                        if (cTemp <= 999)
                            vHandle = cTemp;
                    }

                    if (vHandle > 0) {
                        // The SKId for data type 2001 narrows the OpgMapCause query to this panel,
                        // and the cause row for zone 1 is the one that receives the voice-group
                        // effects.
                        handle = FindPanelSKID( panelId, 2001 );
                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                "SKId", handle,
                                "zone", 1);
                        rows = opgTable.Select(sb.ToString());
                        if (rows.Length > 0) {
                            row = rows[0];
                            for (int i2 = 0; i2 < 3; i2++) {
                                row2 = effectTable.NewRow();
                                row2["opgId"] = row["opgId"];
                                row2["panelId"] = panelId;
                                row2["group"] = vHandle;
                                // i2 of 0 falls to the default branch, so the three passes write
                                // categories 1, 2 and 3 in that order.
                                switch (i2) {
                                default:
                                    row2["category"] = 1;
                                    break;

                                case 1:
                                    row2["category"] = 2;
                                    break;

                                case 2:
                                    row2["category"] = 3;
                                    break;

                                }
                                row2["cadence"] = 0;
                                row2["latching"] = false;
                                row2["activeOnReset"] = false;
                                row2["silencing"] = true;
                                row2["silenceInhibitTimer"] = 0;
                                row2["autoSilenceTimer"] = 0;
                                row2["autoUnsilenceTimer"] = 0;
                                row2["startupDelayTimer"] = 0;
                                row2["sameAsDefault"] = true;
                                effectTable.Rows.Add(row2);
                            }
                            // create the butt mapping, too.
                            sb.Length = 0;
                            // The zone 0 cause is looked up only after a zone 1 cause was found,
                            // and it gets a single effect row with category 18 for the same group.
                            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                    "SKId", handle,
                                    "zone", 0);
                            rows = opgTable.Select(sb.ToString());
                            if (rows.Length > 0) {
                                row = rows[0];
                                row2 = effectTable.NewRow();
                                row2["opgId"] = row["opgId"];
                                row2["panelId"] = panelId;
                                row2["group"] = vHandle;
                                row2["category"] = 18;
                                row2["cadence"] = 0;
                                row2["latching"] = false;
                                row2["activeOnReset"] = false;
                                row2["silencing"] = true;
                                row2["silenceInhibitTimer"] = 0;
                                row2["autoSilenceTimer"] = 0;
                                row2["autoUnsilenceTimer"] = 0;
                                row2["startupDelayTimer"] = 0;
                                row2["sameAsDefault"] = true;
                                effectTable.Rows.Add( row2 );
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Only points of type 2 with both fSingleStat and fMultiStat false are selected, and true
        /// is returned in every case.
        /// </summary>
        public bool AuditPointData() {
            // For all Input Points that aren't Sngl Stat, and are Non-Latching or Non-Silencing,
            // then setting Latching and Silencing = True
            DataTable pointTable = Tables["Point"];
            DataRow row;
            int count;
            DataRow[] sendBackRows;
            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            // The bool values format as False inside the quotes, so Select compares the flag
            // columns against that text.
            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'AND {4} = '{5}'",
                    "type", 2,
                    "fSingleStat", false,
                    "fMultiStat", false);
            sendBackRows = pointTable.Select(sb.ToString());

            count = sendBackRows.Length;
            if (count > 0) {
                for (int i = 0; i < count; i++) {
                    row = sendBackRows[i];
                    // A row is written only if at least one flag is false, and then both are set,
                    // so a row that was already latching but not silencing gets latching set again
                    // alongside silencing.
                    if (!Convert.ToBoolean(row["fLatching"]) || !Convert.ToBoolean(row["fSilencing"])) {
                        row["fLatching"] = true;
                        row["fSilencing"] = true;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
