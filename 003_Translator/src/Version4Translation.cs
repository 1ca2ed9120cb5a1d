using System;
using System.Collections.Generic;
using System.Linq;
using Translator;
using System.Data;


namespace Translator
{
    /// <summary>
    /// Steps between the version 3 and version 4 dataset layouts in either direction.
    /// </summary>
    public static class Version4Translation
    {

        

        /// <summary>
        /// Downgrade from 4 to 3 (3 is the same table and datascheme as 2 so we can return a 3 config file and .4 will cast it down to version 2)
        /// </summary>
        /// <param name="AccountFile"></param>
        /// <returns></returns>
        public static SkInteropPanelv3.DsConfig TranslateDownToThree(object AccountFile)
        {

            // Starts empty; its tables are replaced at the end by copies of the changed source
            // tables.
            SkInteropPanelv3.DsConfig configReturnFile = new SkInteropPanelv3.DsConfig();
            // The input dataset itself is changed in place, not a copy.
            SkInteropPanelv4.DsConfig config3 = (SkInteropPanelv4.DsConfig) AccountFile;

            // Points are fixed before columns and rows are removed, so they still see the version
            // 4 data.
            DowngradePoints(ref config3, ref configReturnFile);

            //first remove the columns
            config3.Tables["zone"].Columns.Remove(config3.Tables["zone"].Columns["COstationCadence"]);
            // These two columns are added by the upgrade, and version 3 does not have them.
            config3.Tables["zone"].Columns.Remove(config3.Tables["zone"].Columns["COSupervisorystationCadence"]);

            //remove the old mapping of tmplates
            string selClause = "[index] <> 0 AND [number] = " + Convert.ToByte((SkInteropPanelv4.DsConfig.eTimeSchedule)3);
            // Rows with index 0 are kept; only the other rows of schedule number 3 go.
            DataRow[] rows = config3.Tables["TimeSchedule"].Select(selClause);
            foreach (DataRow row in rows)
            {
                // The matches are gathered with Select first, so removing them does not disturb
                // the loop.
                config3.Tables["TimeSchedule"].Rows.Remove(row);
            }

            //remove the last outputgroup 'group_1003' because it's no longer available in version3
            RemoveInvalidOutPutGroups(config3);


            //now sweep the rest of the tables and map all time schedules to whatever came before (each object now has a proper outputgroup in this case)
            byte Tmp788X = Convert.ToByte((SkInteropPanelv4.DsConfig.eCadenceType)23);
            // Cadence 23 is replaced by 0 in every table below.
            byte TmpCont = Convert.ToByte((SkInteropPanelv4.DsConfig.eCadenceType)0);

            #region Swap Cadence
            // Each filter is rebuilt for its own table and column.
            selClause = string.Empty;
            // Groups whose activation cadence is 23 are moved to 0.
            selClause = "activationCadence = " + Tmp788X;
            // Output group map effects follow.
            DataRow[] cadenceWheres = config3.Tables["group"].Select(selClause);
            foreach(DataRow where in cadenceWheres){
                where["activationCadence"] = TmpCont;
            }

            // Reset before the column changes from activationCadence to Cadence.
            selClause = string.Empty;
            // Map effects whose cadence is 23 are moved to 0.
            selClause = "Cadence = " + Tmp788X;
            // Select is run on the map effect table.
            cadenceWheres = config3.Tables["opgMapEffect"].Select(selClause);
            foreach (DataRow where in cadenceWheres)
            {
                where["Cadence"] = TmpCont;
            }


            // Reset before moving to the zone table.
            selClause = string.Empty;
            // Zones whose station cadence is 23 are moved to 0.
            selClause = "stationcadence  = " + Tmp788X;
            // Select is run on the zone table.
            cadenceWheres = config3.Tables["zone"].Select(selClause);
            foreach (DataRow where in cadenceWheres)
            {
                where["stationcadence"] = TmpCont;
            }


            // Reset before moving to the mapping template table.
            selClause = string.Empty;
            // Templates whose cadence is 23 are moved to 0.
            selClause = "cadence  = " + Tmp788X;
            // Select is run on the mapping template table.
            cadenceWheres = config3.Tables["MappingTemplate"].Select(selClause);
            foreach (DataRow where in cadenceWheres)
            {
                where["cadence"] = TmpCont;
            }
            #endregion

            // Only the first NetworkComputer row is stamped; an empty table would throw here.
            config3.Tables["NetworkComputer"].Rows[0]["flashVersion"] = 3;

            #region version check renumber outputs
            // Holds the original numbers already shifted, so each distinct number moves only once.
            List<int> previouslyModified = new List<int>();
            int lastInserted = 0;
            // Adding OutputGroups
            foreach (DataRow row in config3.Tables["OpgMapEffect"].Select().OrderBy(d => d["group"]))
            {
                // Effects of the removed top group go with it.
                if (Convert.ToUInt16(row["group"]) == Convert.ToUInt16(SkInteropPanelv4.DsConfig.eMinMaxMiscConstants.HighestOutputGroup))
                {
                    config3.Tables["OpgMapEffect"].Rows.Remove(row);
                    continue;
                }
                // The sort is by the original values, so rows that share a number come together.
                if (Convert.ToUInt16(row["group"]) > Convert.ToUInt16(SkInteropPanelv4.DsConfig.eMinMaxMiscConstants.HighestOutputGroup))
                {
                    //check if this output has already bee modified so we don't modify it twice
                    if (!previouslyModified.Contains(Convert.ToUInt16(row["group"])))
                    {
                        //add it for the check
                        previouslyModified.Add(Convert.ToUInt16(row["group"]));
                        //renumber the group index
                        row["group"] = Convert.ToUInt16(row["group"]) - 1;
                        // Later rows with the same original number take this new value, for
                        // example 1004 then 1004 again both become 1003.
                        lastInserted = Convert.ToUInt16(row["group"]);
                    }
                    else //else we need to rewrite the group number for the point (we've already numbered one)
                    {
                        // Relies on the sort putting rows with equal numbers next to each other.
                        row["group"] = lastInserted;
                    }
                }
            }

            #endregion


            ((System.Data.DataSet)configReturnFile).Tables.Clear();

            //copy the current database content over to the translated one
            foreach (System.Data.DataTable table in config3.Tables)
            {
                // Commits pending edits so the copy does not carry added or deleted row states.
                table.AcceptChanges();
                ((System.Data.DataSet)configReturnFile).Tables.Add(table.Copy());
            }


            // The returned v3 dataset holds the copied tables of the changed v4 data.
            return configReturnFile;
        }

        /// <summary>
        /// Removes outputs from the collection of current available outputs
        /// </summary>
        /// <param name="currentConfig"></param>
        private static void RemoveInvalidOutPutGroups(SkInteropPanelv4.DsConfig currentConfig)
        {
            // Picks the groups numbered HighestOutputGroup in the v4 layout; ToList lets them be
            // removed during the loop.
            List<DataRow> XGroups = (currentConfig.Tables["group"].AsEnumerable().Where(rows => rows.Field<ushort>("number") == Convert.ToUInt16(SkInteropPanelv4.DsConfig.eMinMaxMiscConstants.HighestOutputGroup))).ToList<DataRow>();
            foreach (DataRow rows in XGroups)
            {
                // Removes the whole row, not just marks it as deleted.
                currentConfig.Tables["group"].Rows.Remove(rows);
            }
        }

        /// <summary>
        /// Takes care of the Points Logic for translating down to v3
        /// </summary>
        /// <param name="currentConfig"></param>
        /// <param name="retPanel"></param>
        private static void DowngradePoints(ref SkInteropPanelv4.DsConfig currentConfig, ref SkInteropPanelv3.DsConfig retPanel)
        {

            // Rows are changed but never removed, so the count stays fixed through the loop.
            for (int i = 0; i < currentConfig.Tables["point"].Rows.Count; i++)
            {

                DataRow row = currentConfig.Tables["point"].Rows[i];
                //make sure these are valid points. 14 is not a valid point type for any platform and should just be considered junk data that was a fluke
                int pointType = Convert.ToInt32(currentConfig.Tables["point"].Rows[i]["type"].ToString());
                // Type 14 rows are reset outright and skip every function remap below.
                if (pointType == 14)
                {
                    // Here we reset the point to unused.
                    ResetPointToUnsed(row);
                }
                else
                {
                    // Photo-Aly Exit does not exist on the 6820. This point needs to be reset.
                    // Function 16 is Photo-AlyExit, indent needs to be changed from 131 to 0 for N/A.
                    if (Convert.ToInt32(row["accFunction"]) == 131)
                    {
                        // Its output group is cleared along with the access function.
                        row["accFunction"] = 0;
                        row["accFunctionDescription"] = "N/A";
                        row["opg"] = DBNull.Value;
                        string functionDescription = string.Empty;

                        // Now assign the new function description
                        switch (Convert.ToInt32(row["function"]))
                        {
                            // The V3 DLL is missing the following function records.  Thus there are not default values to lookup.
                            case 14: functionDescription = "Addr:Init:Det:Photo"; break;            // Photo
                            // The description comes from the base function code.
                            case 41: functionDescription = "Addr:Init:Det:Photo-Heat"; break;       // Photo-Heat HR89
                            case 16: functionDescription = "Addr:Init:Det:Ion"; break;              // Ion
                            case 39: functionDescription = "Addr:Init:Det:Acclimate"; break;        // Acclimate V97
                            case 15: functionDescription = "Addr:Init:Det:Heat"; break;             // Heat
                            case 40: functionDescription = "Addr:Init:Det:Heat-High Temp"; break;   // Heat-HighTemp V97
                            case 43: functionDescription = "Addr:Init:Superv Det:Photo"; break;
                            case 44: functionDescription = "Addr:Init:Superv Det:Ion"; break;
                            case 45: functionDescription = "Addr:Init:Superv Det:Heat"; break;
                            case 46: functionDescription = "Addr:Init:Superv Det:Acclimate"; break;
                            case 47: functionDescription = "Addr:Init:Superv Det:Heat-High Temp"; break;
                            case 48: functionDescription = "Addr:Init:Superv Det:Photo-Heat"; break;
                            // 42 and any code not listed leave the description empty.
                            case 42: break;   // These 14, 41, 16, 39, 15, and 40 type of setup were added to the 6820 for V98.  Yet no DLL Update was made in V98.
                            // In other words, the nonSupervised set of functions have a 2 apbended for their Descriptions.
                        }

                        // Now reassign the function description
                        row["typeDescription"] = functionDescription;

                    }

                    // The Aux-Const, Switch and 4-Wire description and functions need to be changed for the current applications
                    if (Convert.ToInt32(row["function"]) == 74) //Aux-Const functions and description
                    {
                        // Function 74 becomes 18 and is fixed to group 1000.
                        row["function"] = 18;
                        row["opg"] = 1000;
                        row["typeDescription"] = "Conv:Sys:Aux-Const";
                    }
                    // Checked after the 74 remap, and 18 does not match this test or the next.
                    if (Convert.ToInt32(row["function"]) == 72) //Supervisory - Confirming Switch
                    {
                        row["function"] = 1;
                        row["typeDescription"] = "Addr:Init:Switch:Supervisory";
                    }
                    // Function 73 becomes 31; the description depends on the wiring type.
                    if (Convert.ToInt32(row["function"]) == 73)
                    {
                        row["function"] = 31;
                        if (Convert.ToInt32(row["type"]) == 2) //4-Wire
                        {
                            row["typeDescription"] = "Conv:Init:Det:4-Wire";
                        }
                        else //Class A 4-Wire
                        {
                            row["typeDescription"] = "Conv:Init:Class A Det:4-Wire";
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Resets the point row to an unused point, the row is not physically removed from the data table
        /// </summary>
        /// <param name="row">Row object to reset</param>
        private static void ResetPointToUnsed(DataRow row)
        {
            // Type 0 marks the point as unused; the row stays in place.
            row["type"] = 0;
            row["typeDescription"] = "Unused";
            row["function"] = 0;
            row["accFunction"] = 0;
            row["accFunctionDescription"] = "N/A";
            row["zone"] = DBNull.Value;
            row["opg"] = DBNull.Value;
            row["nameindex"] = 0;
            row["fSingleStat"] = false;
            row["fMultiStat"] = false;
            row["fSilencing"] = true;
            row["fLatching"] = true;
            row["fSupervise"] = true;
            row["ECSEvtNumber"] = DBNull.Value;
        }


        /// <summary>
        /// Translate the loaded version to version 4 and return the translated dataset to the caller for saving
        /// </summary>
        /// <param name="AccountFile"></param>
        /// <returns></returns>
        public static SkInteropPanelv4.DsConfig TranslateUptoToFour(object AccountFile)
        {

            // Starts empty; its tables are replaced by copies of the upgraded source tables.
            SkInteropPanelv4.DsConfig configReturnFile = new SkInteropPanelv4.DsConfig();
            // The input v3 dataset itself is changed in place, not a copy.
            SkInteropPanelv3.DsConfig config3 = (SkInteropPanelv3.DsConfig)AccountFile;

            // Move the 788X automatic detector setting, and control module supervisory into the new columns.
            // They will get the same values as their predecessors.  The columns will go away later in version 5.
            if (!config3.Tables["zone"].Columns.Contains("COstationCadence"))
            {
                // The new column defaults to cadence 23; the downgrade maps 23 back to 0.
                System.Data.DataColumn column1 = new System.Data.DataColumn("COstationCadence", typeof(byte));
                column1.DefaultValue = Convert.ToByte((SkInteropPanelv4.DsConfig.eCadenceType)23);
                config3.Tables["zone"].Columns.Add(column1);
            }

            if (!config3.Tables["zone"].Columns.Contains("COSupervisorystationCadence"))
            {
                // The check lets a file that already has the column pass without an error.
                System.Data.DataColumn column2 = new System.Data.DataColumn("COSupervisorystationCadence", typeof(byte));
                column2.DefaultValue = Convert.ToByte((SkInteropPanelv3.DsConfig.eCadenceType)0);
                config3.Tables["zone"].Columns.Add(column2);
            }


            #region version check
            // The new top group is inserted before renumbering; its number is at the v4 highest,
            // so the shift below may also move it.
            AddOutPutGroups(config3);
            // Only the first NetworkComputer row is stamped.
            config3.Tables["NetworkComputer"].Rows[0]["flashVersion"] = 4;

            List<int> previouslyModified = new List<int>();
            int lastInserted = 0;

            foreach (DataRow row in config3.Tables["OpgMapEffect"].Select().OrderBy(d => d["group"]))
            {
                // Groups above the v3 highest move up by one, for example 1003 becomes 1004, with
                // rows sharing a number moved together.
                // Version 3 keeps the version 2 output groups, whose highest is MaxOpgsInSystem (1002).
                if (Convert.ToUInt16(row["group"]) > Convert.ToUInt16(SkInteropPanelv3.DsConfig.eMinMaxMiscConstants.MaxOpgsInSystem))
                {
                    //check if this output has already bee modified so we don't modify it twice
                    if (!previouslyModified.Contains(Convert.ToUInt16(row["group"])))
                    {
                        //add it for the check
                        previouslyModified.Add(Convert.ToUInt16(row["group"]));
                        //renumber the group index
                        row["group"] = Convert.ToUInt16(row["group"]) + 1;
                        // Rows that follow with the same original number take this value.
                        lastInserted = Convert.ToUInt16(row["group"]);
                    }
                    else //else we need to rewrite the group number for the point (we've already numbered one)
                    {
                        // Relies on the sort keeping rows with equal numbers next to each other.
                        row["group"] = lastInserted;
                    }
                }
            }

            #endregion



            ((System.Data.DataSet)configReturnFile).Tables.Clear();

            //copy the current database content over to the translated one
            foreach (System.Data.DataTable table in config3.Tables)
            {
                // Commits pending edits so the copies carry plain unchanged rows.
                table.AcceptChanges();
                ((System.Data.DataSet)configReturnFile).Tables.Add(table.Copy());
            }

            return configReturnFile;

        }

        /// <summary>
        /// Adds one top group per logical skid when that skid does not have one yet, so running it
        /// twice adds nothing new.
        /// </summary>
        private static void AddOutPutGroups(SkInteropPanelv3.DsConfig currentConfig)
        {
            //first we select the flheader objects to get the current skids logucally
            var logicalSkidRows = from rows in currentConfig.Tables["flashHeader"].AsEnumerable()
                                  where rows.Field<ushort>("fhdrDataType") == Convert.ToUInt16((SkInteropPanelv3.DsConfig.flashDataType)2004)
                                  select new { SKID = rows.Field<int>("Skid"), Addr = rows.Field<byte>("fhdrPid") };

            //next we need to select out the maxOPgInstance from the active panel
            ushort maxOpgsInSystem = Convert.ToUInt16(SkInteropPanelv4.DsConfig.eMinMaxMiscConstants.HighestOutputGroup);

            // The query is lazy and reads the flash header table only when the loop runs.
            foreach (var skidrow in logicalSkidRows)
            {

                //check if the current enumeration already has a XGroup maxOpID instance
                var hasMaxGroup = currentConfig.Tables["Group"].AsEnumerable().Where(rows => rows.Field<int>("Skid") == Convert.ToInt32(skidrow.SKID) && rows.Field<ushort>("number") == maxOpgsInSystem);

                //if the current group count is 0 we need to manually insert a 1003 group
                if (hasMaxGroup.Count() == 0)
                {
                    // The new row is invisible and left at default settings.
                    DataRow newGroup = currentConfig.Tables["Group"].NewRow();
                    newGroup["skid"] = skidrow.SKID;
                    newGroup["number"] = maxOpgsInSystem;
                    newGroup["voice"] = false;
                    newGroup["which788xSwitchLED"] = DBNull.Value;
                    newGroup["nameIndex"] = 0;
                    //set the name back to default
                    newGroup["name"] = string.Format("GROUP_{0}", maxOpgsInSystem);
                    newGroup["systemOverride"] = true;
                    newGroup["useActivationCadence"] = false;
                    newGroup["activationCadence"] = 0; //0 for version 4
                    newGroup["visible"] = false;
                    currentConfig.Tables["Group"].Rows.Add(newGroup);
                }

            }

        }

    }
}
