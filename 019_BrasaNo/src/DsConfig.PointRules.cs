/*
 * Adds rules to the DsConfig DataSet for classifying points, checking assignments, keeping OPG
 * templates and re-pointing cross-site effect rows after a panel moves. Most point rules look up a
 * row in the "point" table by SKId and number, then branch on the row's numeric "type" and
 * "function" codes. The "flashHeader" table links each SKId to a panel through "fhdrPid" and marks
 * what the record holds through "fhdrDataType": 2002 for OPG templates and 104 for the controllers
 * the addressable checks look for. WhereDoesPointGo is the shared routing rule behind
 * CanAssignGroup and CanAssignZone. PointLatchingOptions does the same for the three latching
 * helpers. Several methods catch exceptions, print the message to the console and return a
 * fallback value rather than throwing.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;


namespace BrasaNo
{
    public partial class DsConfig : DataSet
    {
        /// <summary>
        /// Function to update a point number after a panel move.
        /// For example: Site 1 P1 connects to site 2 P16, move panel SK1 to address 2,
        /// SK2 OPG8 P1 now has to connect to OPG8 P17.
        /// </summary>
        /// <param name="nMovedPanel">SKId of the panel that was moved</param>
        /// <returns>always true</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AuditPanelSiteMapping(int nMovedPanel)
        {
            Int32 iSiteSKId, iOPGId;
            int i1, i2;
            StringBuilder sName = new StringBuilder("", 40);

            DataTable dtCause, dtEffect, dtMember, dtSites;
            DataRow[] drEffect, drMember;
            // The remap only runs for data of version 2 or later; older data is left untouched,
            // and true is still returned.
            if (GetVersion() >= 2)
            {
                dtCause = this.Tables["OpgMapCause"];
                dtEffect = this.Tables["OpgMapEffect"];
                dtMember = this.Tables["NetworkMember"];
                dtSites = this.Tables["NetworkSite"];

                // Loop through all networked peripheral and cause and effect entries.
                // If the panel ID is changed then change opg references.

                for (i1 = 0; i1 < dtSites.Rows.Count; i1++)
                {
                    // Convert.ToInt16 throws OverflowException for site numbers above 32767.
                    // Nothing here catches it, so it reaches the caller.
                    iSiteSKId = Convert.ToInt16(dtSites.Rows[i1]["siteNumber"]);
                    // Find our master OPG
                    sName.Length = 0;
                    sName.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'true'", "panelId", iSiteSKId);

                    // The master cause row for a site has a panelId equal to the site number, zone
                    // 0 and site set to true. Only the first match is used. If there is no match,
                    // indexing [0] throws IndexOutOfRangeException, which this method does not
                    // catch.
                    iOPGId = Convert.ToInt16(dtCause.Select(sName.ToString())[0]["opgId"]);

                    //Find the panel ID associated with that site number 
                    sName.Length = 0;
                    sName.AppendFormat("{0} = '{1}'", "siteNumber", iSiteSKId);
                    // Every NetworkMember row carrying this site number is a panel in the site, so
                    // each one's effects are scanned against the site's master OPG.
                    drMember = dtMember.Select(sName.ToString());

                    // multiple panels can be network members.
                    for (i2 = 0; i2 < drMember.Length; i2++)
                    {
                        DataRow dRow1;
                        dRow1 = drMember[i2];
                        sName.Length = 0;
                        sName.AppendFormat("{0} = '{1}'", "panelId", (Convert.ToInt16(dRow1["panelId"])));
                        // drEffect holds only the effects of this member panel. The later
                        // nMovedPanel test therefore lets a row change only when the member panel
                        // is the moved panel.
                        drEffect = dtEffect.Select(sName.ToString());

                        // A master may have many effects
                        int i;
                        for (i = 0; i < drEffect.Length; i++)
                        {
                            DataRow dRow;
                            dRow = drEffect[i];
                            // Only effect rows in categories 17, 18, 21, 22, 23 and 50 are
                            // re-pointed. All other categories keep their opgId.
                            switch (Convert.ToInt16(dRow["category"]))
                            {
                                case 17:
                                case 18:
                                case 21:
                                case 22:
                                case 23:
                                case 50:
                                    // Worked case: site 2's master cause row has opgId 17, site 2
                                    // has member panels 1 and 2, and nMovedPanel is 1. Panel 1's
                                    // category-21 effects get opgId 17, while panel 2's effects
                                    // are not touched.
                                    if (nMovedPanel == Convert.ToInt16(dRow["panelId"]))
                                    {
                                        dRow["opgId"] = iOPGId;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // AcceptChanges runs on the whole DataSet, not only the rows edited here. Every
                // pending insert, edit and delete in every table is committed, and those rows lose
                // their Modified or Added state.
                AcceptChanges();
            }
            return true;
        }

        /// <summary>
        /// Adds one KeypadSite row for the SKId in the given row, with all 64 site flags cleared.
        /// Returns 0 in every case, whether or not the row was added.
        /// </summary>
        public Int32 AddKeypadSiteStruct(DataRow row)
        {
            Int32 iReturn = 0, t1;
            DataRow siteSelectTableRow;
            StringBuilder selectClause = new StringBuilder("", 20);
            DataTable tableToAddTo;
            tableToAddTo = Tables["KeypadSite"];
            siteSelectTableRow = tableToAddTo.NewRow();
            siteSelectTableRow["SKId"] = row["SKId"];
            try
            {
                // Fills columns Site1 through Site64. If the KeypadSite table lacks any of these
                // columns, the indexer throws, the catch below runs and the row is never added.
                for (int i = 0; i < 64; i++)
                {
                    selectClause.Length = 0;
                    t1 = i + 1;
                    selectClause.AppendFormat("{0}{1}", "Site", t1);
                    siteSelectTableRow[selectClause.ToString()] = false;
                }
                // The row is added only after every flag is set. A duplicate key or constraint
                // failure here is also caught and printed.
                tableToAddTo.Rows.Add(siteSelectTableRow);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return (iReturn);
        }


        #region DT OPG Template Table Operations
        /// <summary>
        /// Create the table dynamically
        /// </summary>
        public void CreateOpgTemplateTable()
        {
            // Builds an OpgTemplate table with SKId, number and name columns plus 999 boolean
            // columns opg1 to opg999, 1002 columns in total, and adds it to the DataSet.
            DataTable dataTable;
            System.Data.DataColumn column;
            StringBuilder colName = new StringBuilder("", 40);
            Int32 loop;
            object colStringType = "default";
            try
            {
                dataTable = new DataTable("OpgTemplate");
                colName = new StringBuilder("", 40);
                column = dataTable.Columns.Add("SKId", typeof(Int32));
                column = dataTable.Columns.Add("number", typeof(UInt16));
                // The column type is taken from a string object, so "name" is a string column.
                column = dataTable.Columns.Add("name", colStringType.GetType());
                // The loop runs from 1 to 999 inclusive, so the column names are opg1 to opg999
                // with no opg0.
                for (loop = 1; loop <= 999; loop++)
                {
                    colName.Length = 0;
                    colName.AppendFormat("{0}{1}", "opg", loop);
                    column = dataTable.Columns.Add(colName.ToString(), typeof(bool));
                }
                // If a table named OpgTemplate already exists, Tables.Add throws
                // DuplicateNameException. The catch prints it, and the existing table stays as it
                // was.
                Tables.Add(dataTable);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Adds an OPG template record for the panel to the flash header table.
        /// </summary>
        /// <param name="panelId">The panel id that the template is being added to</param>
        /// <returns>true if the record was added</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool AddOpgTemplate(Int32 panelId)
        {
            DataRow row;
            DataTable flashHeaderTable, opgTemplateTable;
            Int32 skId;
            flashHeaderTable = this.Tables["flashHeader"];
            opgTemplateTable = this.Tables["OpgTemplate"];
            StringBuilder selectClause = new StringBuilder("", 40);
            bool result = false;
            // Find the found skId
            skId = FindOpgTemplateSKID(panelId);
            if (skId != -1)
            {
                return (false);
            }
            try
            {
                // Add the opg template to the flash header table
                row = flashHeaderTable.NewRow();
                // The record is marked as an OPG template by data type 2002 and owned by the panel
                // through fhdrPid. The length and checksum are fixed values set for every template
                // record. SKId is not set here.
                row["fhdrDataType"] = 2002;
                row["fhdrLength"] = 10350u;
                row["fhdrChecksum"] = 255;
                row["fhdrPid"] = panelId;
                flashHeaderTable.Rows.Add(row);
                result = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return (false);
            }
            return (result);
        }

        /// <summary>
        /// Returns the SKId of the single flashHeader row with data type 2002 for the panel.
        /// Returns -1 when there are no matches and also when there are two or more.
        /// </summary>
        public Int32 FindOpgTemplateSKID( Int32 panelId)
        {
            Int32 skId = -1;
            DataTable flashHeaderTable;
            flashHeaderTable = this.Tables["flashHeader"];
            StringBuilder selectClause = new StringBuilder("", 40);
            selectClause.Length = 0;
            selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrDataType", 2002, "fhdrPid", panelId);
            DataRow[] drArray = flashHeaderTable.Select(selectClause.ToString());
            // The test is for exactly one match, so duplicate template records for a panel make it
            // look like no template exists.
            if (drArray.Length == 1)
            {
                skId = System.Convert.ToInt32(drArray[0]["SKId"]);
            }
            return (skId);
        }
        #endregion DT OPG Template Operations

        #region Remote Points Rules
        /// <summary>
        /// Remote point unused?
        /// </summary>
        /// <param name="drPoint"></param>
        /// <returns>true if unused</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointUnused(DataRow drPoint)
        {
            // A point counts as unused when its type code is 0. Convert.ToByte throws on a DBNull
            // type or on values outside 0 to 255.
            return (System.Convert.ToByte(drPoint["type"]) == 0);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointUnused(Int32 SKId, Int32 pointNumber)
        {
            DataTable tableToFind;
            tableToFind = this.Tables["point"];
            StringBuilder selectClause = new StringBuilder("", 40);
            selectClause.Length = 0;
            selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", pointNumber);
            DataRow[] drArray = tableToFind.Select(selectClause.ToString());
            // A point with no row counts as unused here. The other lookup-based rules below return
            // false for a missing row.
            if (drArray.Length <= 0)
            {
                return (true);
            }
            else
            {
                return (System.Convert.ToByte(drArray[0]["type"]) == 0);
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointNotification(DataRow drPoint)
        {
            Int32 pointType, function;
            Boolean result = false;
            pointType = System.Convert.ToByte(drPoint["type"]);
            function = System.Convert.ToByte(drPoint["function"]);
            // Notification points are type 4 or 11 with function 0, type 5 with function 0, type 7
            // with function 25, type 8 with function 21, and every type 13 point. Each of these
            // except type 13 gets 2 (group) from WhereDoesPointGo, and type 13 gets 5.
            switch (pointType)
            {
                case 4:
                case 11:
                    if (0 == function)
                    {
                        result = true;
                    }
                    break;
                case 5:
                    if (0 == function)
                    {
                        result = true;
                    }
                    break;
                case 7:
                    if (25 == function)
                    {
                        result = true;
                    }
                    break;
                case 8:
                    if (21 == function)
                    {
                        result = true;
                    }
                    break;
                case 13:
                    result = true;
                    break;
                default:
                    break;
            }
            return (result);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointNotification(Int32 SKId, Int32 pointNumber)
        {
            DataTable tableToFind;
            Int32 pointType, function;
            Boolean result = false;
            tableToFind = this.Tables["point"];
            StringBuilder selectClause = new StringBuilder("", 40);
            selectClause.Length = 0;
            selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", pointNumber);
            DataRow[] drArray = tableToFind.Select(selectClause.ToString());
            DataRow drPoint;
            // A missing point row is not a notification point. The switch below repeats the
            // DataRow overload's rules, so both overloads must be changed together.
            if (drArray.Length <= 0)
            {
                return false;
            }
            else
            {
                drPoint = drArray[0];
                pointType = System.Convert.ToByte(drPoint["type"]);
                function = System.Convert.ToByte(drPoint["function"]);
                switch (pointType)
                {
                    case 4:
                    case 11:
                        if (0 == function)
                        {
                            result = true;
                        }
                        break;
                    case 5:
                        if (0 == function)
                        {
                            result = true;
                        }
                        break;
                    case 7:
                        if (25 == function)
                        {
                            result = true;
                        }
                        break;
                    case 8:
                        if (21 == function)
                        {
                            result = true;
                        }
                        break;
                    case 13:
                        result = true;
                        break;
                    default:
                        break;
                }
            }
            return (result);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointSystemIO(DataRow drPoint)
        {
            Int32 pointType, function;
            Boolean result = false;
            pointType = System.Convert.ToByte(drPoint["type"]);
            function = System.Convert.ToByte(drPoint["function"]);
            // System I/O points are types 1 and 9 with functions 4, 6, 7, 10, 11 or 12; type 5
            // with function 19 or 20; every type 6; and types 7 and 8 with functions 22, 23, 24,
            // 26, 27 or 28. WhereDoesPointGo sends all of these to 4 except types 1 and 9 with
            // function 4, which go to 1.
            switch (pointType)
            {
                case 1:
                case 9:
                    switch (function)
                    {
                        case 4:
                        case 6:
                        case 7:
                        case 10:
                        case 11:
                        case 12:
                            result = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 5:
                    // For type 5, only functions 19 and 20 count here, though WhereDoesPointGo
                    // also returns 4 for type 5 with functions 22 to 28.
                    if (function >= 19 && function <= 20)
                    {
                        result = true;
                    }
                    break;
                case 6:
                    result = true;
                    break;
                case 7:
                case 8:
                    switch (function)
                    {
                        case 22:
                        case 23:
                        case 24:
                        case 26:
                        case 27:
                        case 28:
                            result = true;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return (result);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointSystemIO(Int32 SKId, Int32 pointNumber)
        {
            DataTable tableToFind;
            Int32 pointType, function;
            Boolean result = false;
            tableToFind = this.Tables["point"];
            StringBuilder selectClause = new StringBuilder("", 40);
            selectClause.Length = 0;
            selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", pointNumber);
            DataRow[] drArray = tableToFind.Select(selectClause.ToString());
            DataRow drPoint;
            // A missing point row is not system I/O. The switch below repeats the DataRow overload
            // and must be kept in step with it.
            if (drArray.Length <= 0)
            {
                return false;
            }
            else
            {
                drPoint = drArray[0];
                pointType = System.Convert.ToByte(drPoint["type"]);
                function = System.Convert.ToByte(drPoint["function"]);
                switch (pointType)
                {
                    case 1:
                    case 9:
                        switch (function)
                        {
                            case 4:
                            case 6:
                            case 7:
                            case 10:
                            case 11:
                            case 12:
                                result = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 5:
                        if (function >= 19 && function <= 20)
                        {
                            result = true;
                        }
                        break;
                    case 6:
                        result = true;
                        break;
                    case 7:
                    case 8:
                        switch (function)
                        {
                            case 22:
                            case 23:
                            case 24:
                            case 26:
                            case 27:
                            case 28:
                                result = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            return (result);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointInitiation(DataRow drPoint)
        {
            Int32 pointType, function;
            Boolean result = false;
            pointType = System.Convert.ToByte(drPoint["type"]);
            function = System.Convert.ToByte(drPoint["function"]);
            // Initiation points are types 1 and 9 with functions 1, 2, 3, 5, 8, 9, 32, 36 or 37,
            // and every point of type 2, 10 or 12. WhereDoesPointGo sends these to 1 (zone), or to
            // 3 for types 2, 10 and 12 when accFunction is not 0.
            switch (pointType)
            {
                case 1:
                case 9:
                    switch (function)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 5:
                        case 8:
                        case 9:
                        case 32:
                        case 36:
                        case 37:
                            result = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 2:
                case 10:
                case 12:
                    result = true;
                    break;
                default:
                    break;

            }
            return (result);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointInitiation(Int32 SKId, Int32 pointNumber)
        {
            DataTable tableToFind;
            Int32 pointType, function;
            Boolean result = false;
            tableToFind = this.Tables["point"];
            StringBuilder selectClause = new StringBuilder("", 40);
            selectClause.Length = 0;
            selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", pointNumber);
            DataRow[] drArray = tableToFind.Select(selectClause.ToString());
            DataRow drPoint;
            // A missing point row is not an initiation point. The switch below repeats the DataRow
            // overload and must be kept in step with it.
            if (drArray.Length <= 0)
            {
                return false;
            }
            else
            {
                drPoint = drArray[0];
                pointType = System.Convert.ToByte(drPoint["type"]);
                function = System.Convert.ToByte(drPoint["function"]);
                switch (pointType)
                {
                    case 1:
                    case 9:
                        switch (function)
                        {
                            case 1:
                            case 2:
                            case 3:
                            case 5:
                            case 8:
                            case 9:
                            case 32:
                            case 36:
                            case 37:
                                result = true;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2:
                    case 10:
                    case 12:
                        result = true;
                        break;
                    default:
                        break;

                }
            }
            return (result);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointControlCircuit(DataRow drPoint)
        {
            Boolean result = false;
            Int32 pointType, function;
            pointType = System.Convert.ToByte(drPoint["type"]);
            function = System.Convert.ToByte(drPoint["function"]);
            // A control circuit point needs type 4 or 11 together with function 50. Type 4 or 11
            // with function 0 is a notification point instead. Both routes get 2 from
            // WhereDoesPointGo.
            if ((4 == pointType) || (11 == pointType))
            {
                if (50 == function)
                {
                    result = true;
                }
            }
            return (result);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsPointAddressable(Int32 SKId)
        {
            DataTable tableToFind;
            tableToFind = this.Tables["flashHeader"];
            StringBuilder whereClause = new StringBuilder("", 40);
            whereClause.Length = 0;
            whereClause.AppendFormat("{0} = '{1}'", "SKId", SKId);
            DataRow[] drArray = tableToFind.Select(whereClause.ToString());
            // Unlike the point rules, this checks a flashHeader row by its own SKId, not a point
            // row. A missing row gives false, and when several rows match only the first is
            // checked.
            if (drArray.Length == 0) return (false);
            // True only when that row's data type is 104, the same value AddressablePointsInPanel
            // uses to find a panel's controllers.
            bool result = System.Convert.ToUInt16(drArray[0]["fhdrDataType"]) == 104 ? true : false;
            return (result);
        }

        #endregion Remote Points Rules

        #region Remote Assignment Rules
        // Can a group be assigned
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean CanAssignGroup(Int32 SKId, Int32 pointNumber)
        {
            Int32 whereATerminalPointFunctions = 0;
            // A group can be assigned when WhereDoesPointGo returns 2 (group) or 3 (either). A
            // missing point gives 0, and an exception gives -1, so both of these return false.
            whereATerminalPointFunctions = WhereDoesPointGo(SKId, pointNumber);
            switch (whereATerminalPointFunctions)
            {
                case 2:
                case 3:
                    return true;
            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean CanAssignZone(Int32 SKId, Int32 pointNumber)
        {
            Int32 whereATerminalPointFunctions = 0;
            whereATerminalPointFunctions = WhereDoesPointGo(SKId, pointNumber);
            // A zone can be assigned when WhereDoesPointGo returns 1 (zone) or 3 (either). This
            // overlaps CanAssignGroup only at 3, which happens for types 2, 10 and 12 with a
            // nonzero accFunction.
            switch (whereATerminalPointFunctions)
            {
                case 1:
                case 3:
                    return true;
            }
            return false;

        }

        // This function checks first that the group that the point is in
        // has valid control devices.
        // then it checks if any voice control equipment exists in the group
        // or if any normal control equipment exists in the group
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean CanAssignVoice(Int32 pId, Int32 groupNumber, [MarshalAs(UnmanagedType.U1)] Boolean bVoice)
        {
            Boolean result = true;
            StringBuilder sWhere = new StringBuilder("", 50);
            string[] aWhereArgs;
            Int32 i;
            DataRow[] drCount, drPointsInOpg;
            DataRow drTemp;
            DataTable dtPoint, dtDevice, dtFlash;
            dtFlash = this.Tables["flashHeader"];
            String[] aIn = new String[0];
            object[] aInProto = new object[0];
            dtDevice = this.Tables["deviceHeader"];
            dtPoint = this.Tables["point"];

            FindGroupSKID(pId);

            sWhere.Length = 0;
            // Collects every flashHeader record owned by panel pId, whatever its data type, so
            // that device headers can be matched to the panel by SKId.
            sWhere.AppendFormat("{0} = '{1}'", "fhdrPid", pId);
            DataRow[] drCounter = dtFlash.Select(sWhere.ToString());
            sWhere.Length = 0;
            // The format string has no placeholders, so the empty argument array only satisfies
            // the AppendFormat overload. Each SKId is then appended with a trailing comma inside
            // an IN list.
            sWhere.AppendFormat("[SKId] IN (", aInProto);
            for (i = 0; i < drCounter.Length; i++)
            {
                sWhere.AppendFormat("{0},", drCounter[i]["SKId"]);
            }
            sWhere.AppendFormat(")", aIn);
            // drCount holds the deviceHeader rows whose SKId belongs to one of the panel's flash
            // records.
            drCount = dtDevice.Select(sWhere.ToString());

            for (i = 0; i < drCount.Length; i++)
            {
                sWhere.Length = 0;
                aWhereArgs = new String[4];
                aWhereArgs[0] = "SKId";
                aWhereArgs[1] = System.Convert.ToString(System.Convert.ToInt32(drCount[i]["SKId"]));
                aWhereArgs[2] = "opg";
                aWhereArgs[3] = System.Convert.ToString(groupNumber);
                sWhere.AppendFormat("{0} = '{1}'AND {2} = '{3}'", aWhereArgs);
                drPointsInOpg = dtPoint.Select(sWhere.ToString());
                // A device takes part in the check only if at least one of its point rows has opg
                // equal to groupNumber. If no device has points in the group, the loop changes
                // nothing and the method returns true.
                if (drPointsInOpg.Length > 0)
                {
                    drTemp = drCount[i];
                    // For a voice request, every device in the group must be a VIP peripheral. For
                    // a non-voice request, none may be. Worked case: group 3 has points on one VIP
                    // device and one non-VIP device, so the result is false for both values of
                    // bVoice. The loop stops at the first device that breaks the rule.
                    if (bVoice)
                    {
                        if (!IsDeviceVipPeripheral(System.Convert.ToInt16(drTemp["type"])))
                        {
                            result = false;
                            break;
                        }
                    }
                    else
                    {
                        if (IsDeviceVipPeripheral(Convert.ToInt16(drTemp["type"])))
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            return result;

        }
        #endregion Remote Assignment Rules

        #region Remote Point Information

        /// <summary>
        /// Where does an input go?
        /// </summary>
        /// <param name="SKId">SKId of the point's controller</param>
        /// <param name="pointNumber">The point number</param>
        /// <returns>0=Not Defined 1=Control Zone Type 2=Control Group Type 3= Either 4= Control Point times been latched 5=Disable Control Point
        /// Returns -1 for an exception</returns>
        public int WhereDoesPointGo(Int32 SKId, Int32 pointNumber)
        {
            // 0 is both the answer for a point with no row and for a type/function pair that no
            // case matches.
            Int32 controlTypeLocation = 0;
            Int32 function;
            DataTable tableToFind;
            tableToFind = this.Tables["point"];
            StringBuilder selectClause = new StringBuilder("", 40);
            selectClause.Length = 0;
            selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "SKId", SKId, "number", pointNumber);
            // Only the first matching point row is used. The lookup sits outside the try, so a
            // missing "point" table throws to the caller instead of returning -1.
            DataRow[] drArray = tableToFind.Select(selectClause.ToString());
            if (drArray.Length <= 0)
            {
                return (0);
            }
            try
            {
                DataRow drPoint;
                Int32 pointType;
                drPoint = drArray[0];
                pointType = System.Convert.ToByte(drPoint["type"]);
                function = System.Convert.ToByte(drPoint["function"]);
                // accFunction is read for every point type but is used only by types 2, 10 and 12.
                // A DBNull or out-of-range value in it still throws, which the catch turns into -1
                // even for other types.
                int accFunc = System.Convert.ToByte(drPoint["accFunction"]);
                switch (pointType)
                {
                    case 1:
                    case 9:
                        switch (function)
                        {
                            case 1:
                            case 2:
                            // Function 4 (PAS) goes to a zone although IsPointSystemIO counts it
                            // as system I/O; the zone point lists show such points under System I/O.
                            case 3:
                            case 4:
                            case 5:
                            case 8:
                            case 9:
                            case 32:
                            case 36:
                            case 37:
                                // These cases add function 4 to the functions IsPointInitiation
                                // accepts for types 1 and 9. Every other case here gives 1 only
                                // where IsPointInitiation is true.
                                controlTypeLocation = 1;
                                break;
                            case 6:
                            case 7:
                            case 10:
                            case 11:
                            case 12:
                                controlTypeLocation = 4;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 2:
                    case 10:
                    case 12:
                        {
                            Int32 alternateGroupFlag;
                            // Worked case: a type 10 point with accFunction 0 goes to a zone only
                            // (1). With accFunction 5 it returns 3, so both CanAssignZone and
                            // CanAssignGroup become true.
                            if (accFunc == 0)
                            {
                                alternateGroupFlag = 1;
                            }
                            else
                            {
                                alternateGroupFlag = 3;
                            }

                            controlTypeLocation = alternateGroupFlag;

                            break;
                        }
                    // Types 4 and 11 go to a group for any function, which covers both
                    // notification (function 0) and control circuit (function 50) points.
                    case 4:
                    case 11:
                        controlTypeLocation = 2;
                        break;
                    case 5:
                    case 7:
                    case 8:
                        // For types 5, 7 and 8, the shared function list is applied to all three
                        // types. This is wider than the per-type rules in IsPointNotification and
                        // IsPointSystemIO; for example, type 7 with function 0 returns 2 here but
                        // is not a notification point.
                        switch (function)
                        {
                            case 0:
                            case 21:
                            case 25:
                                controlTypeLocation = 2;
                                break;
                            case 19:
                            case 20:
                            case 22:
                            case 23:
                            case 24:
                            case 26:
                            case 27:
                            case 28:
                                controlTypeLocation = 4;
                                break;
                            default:
                                break;
                        }
                        break;
                    case 6:
                        controlTypeLocation = 4;
                        break;
                    // Type 13 is the only type that returns 5. It is also always a notification
                    // point, yet neither CanAssignGroup nor CanAssignZone accepts 5.
                    case 13:
                        controlTypeLocation = 5;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Conversion failures on the point row end up here and give -1, which every caller
                // in this class treats as "cannot assign".
                Console.WriteLine(ex.Message);
                return (-1);
            }
            return (controlTypeLocation);
        }

        /// <summary>
        /// This function returns the where can you use latching in GUI.
        /// </summary>
        /// <param name="pointFunction"></param>
        /// <returns>0 = latching, 1 = non latching, 2 = either, -1 for an exception</returns>
        public int PointLatchingOptions(int pointFunction)
        {
            int returnValue;
            try
            {
                // Maps a function code straight to its latching option without looking up any row.
                // Worked case: function 13 gives 0 (latching), function 6 gives 1 (non-latching),
                // and function 33 gives 2 (either).
                switch (pointFunction)
                {
                    case 3:
                    case 5:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                    case 30:
                    case 31:
                    case 36:
                    case 37:
                    case 39:
                    case 40:
                    case 41:
                    case 42:
                        returnValue = 0;
                        break;
                    case 1:
                    case 2:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 32:
                    case 33:
                    case 34:
                        returnValue = 2;
                        break;
                    case 4:
                    case 6:
                    case 7:
                        returnValue = 1;
                        break;
                    // Any function not listed, including 0 and negative values, is treated as able
                    // to be latching or non-latching.
                    default:
                        returnValue = 2;
                        break;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return (-1);
            }
            return (returnValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean PointIsLatching(int pointFunction)
        {
            // Because PointLatchingOptions returns only 0, 1 or 2 for a function code, exactly one
            // of this method and the two helpers below is true for any given function.
            return (0 == PointLatchingOptions(pointFunction));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean PointIsNonLatching(int pointFunction)
        {
            // True only for functions 4, 6 and 7.
            return (1 == PointLatchingOptions(pointFunction));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean PointCanBeLatchingOrNonLatching(int pointFunction)
        {
            // True for functions 1, 2, 8 to 12 and 32 to 34, and for every function code not
            // listed in PointLatchingOptions.
            return (2 == PointLatchingOptions(pointFunction));
        }

        /// <summary>
        /// Called in points only, for selecting the accessories per point, returns where the point function lies
        /// returns true if the function can support a duct Acc.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean DoesPointSupportDuctAccessories(int function)
        {
            // Duct accessories are allowed only for functions 13, 17, 33 and 34. Functions 13 and
            // 17 are also latching-only, while 33 and 34 may be either.
            switch (function)
            {
                case 13:
                case 17:
                case 33:
                case 34:
                    return true;

            }
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean DoesPointSupportNonDuctAccessories(int function)
        {
            // This list does not share any code with the duct list, so no function supports both
            // kinds. Functions that are in neither list, for example 1, support no accessories.
            switch (function)
            {
                case 14:
                case 15:
                case 16:
                case 39:
                case 40:
                case 41:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                    return true;

            }
            return false;
        }

        public int AddressablePointsInPanel(int panelId)
        {
            DataTable flashHeaderTable, pointsTable;
            flashHeaderTable = this.Tables["flashHeader"];
            pointsTable = this.Tables["point"];
            StringBuilder selectClause = new StringBuilder("", 40);
            Int32 numberOfPoints = 0;
            try
            {
                selectClause.Length = 0;
                // A panel's controllers are its flashHeader records with data type 104, the same
                // test IsPointAddressable applies to a single SKId.
                selectClause.AppendFormat("{0} = '{1}' AND {2} = '{3}'", "fhdrPid", panelId, "fhdrDataType", 104);
                DataRow[] drControllers;
                drControllers = flashHeaderTable.Select(selectClause.ToString());
                selectClause.Length = 0;
                String[] aIn = new String[0];
                object[] aInProto = new object[0];
                // The placeholder-free format string only opens the IN list. Each controller SKId
                // is then appended with a trailing comma.
                selectClause.AppendFormat("[SKId] IN (", aInProto);
                Int32 i;
                for (i = 0; i < drControllers.Length; i++)
                {
                    selectClause.AppendFormat("{0},", drControllers[i]["SKId"]);
                }
                // Only points with a nonzero type are counted, which matches the unused rule in
                // IsPointUnused. Worked case: two controllers holding 8 and 4 points, of which 3
                // are unused, give 9.
                selectClause.AppendFormat(") AND {0} <> {1}", "type", 0);
                numberOfPoints = pointsTable.Select(selectClause.ToString()).Length;
            }
            catch (Exception exc)
            {
                // Any failure while building or running the filter is printed, and the method
                // returns the count as it stood before the failure, which is 0.
                Console.WriteLine(exc.Message);
            }
            return (numberOfPoints);
        }

        #endregion Remote Point Information

    }
}
