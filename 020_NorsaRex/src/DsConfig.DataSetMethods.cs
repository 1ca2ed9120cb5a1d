/*
 * Partial methods of the DsConfig DataSet that query, describe and delete panel configuration rows
 * across several named tables. The tables are linked by a shared SKId key, and the flashHeader
 * table is the hub: each of its rows carries a data type (fhdrDataType) and a panel id (fhdrPid).
 * The deviceHeader, point, CommExpander, Voice780x, KeypadSite, SD500Led, TimeSchedule and
 * PcAccountInfo tables hang off that SKId. The Build methods turn numeric codes on a point row
 * into display text by chaining fixed lookups. The Is and Can checks are pure switches that need
 * no table state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Diagnostics;

namespace NorsaRex
{
    public partial class DsConfig : DataSet
    {
        /// <summary>
        /// Checks if the specified group is referenced by any circuits that belong to the panel.
        /// </summary>
        /// <param name="panelId">Specified panel address.</param>
        /// <param name="groupID">Specified group address.</param>
        /// <returns>Returns true if the group is referenced by any circuit.</returns>

        public bool GroupIsReferencedByPoint(int panelId, int groupID)
        {
            // Walks every flashHeader record of the panel and, for each one that also has a
            // deviceHeader row, looks for a point row with the same SKId whose opg column equals
            // groupID.
            StringBuilder sb = new StringBuilder();
            int i;
            DataRow[] rows;
            int flashSKId;
            // Stays 0 unless a match is found, so both "no match" and a caught exception yield
            // false.
            byte isConfigured = 0;
            DataTable flashTable;
            DataTable SkTable;
            DataTable pointTable;

            flashTable = Tables["flashHeader"];
            SkTable = Tables["deviceHeader"];
            pointTable = Tables["Point"];

            try
            {
                sb.Length = 0;
                // Builds a filter expression with the value quoted, e.g. panelId 3 gives "fhdrPid
                // = '3'".
                sb.AppendFormat("{0} = '{1}'", "fhdrPid", panelId);
                rows = flashTable.Select(sb.ToString());
                if (rows.Length > 0)             // rows with specified panel ID
                {
                    for (i = 0; i < rows.Length; i++)
                    {
                        // The flash record's SKId is the key that the deviceHeader and Point
                        // tables share with it.
                        flashSKId = Convert.ToInt32(rows[i]["SKId"]);

                        sb.Length = 0;
                        sb.AppendFormat("{0} = '{1}'", "SKId", flashSKId);
                        // Flash records with no deviceHeader row, such as non-device records, are
                        // skipped without querying points.
                        if (SkTable.Select(sb.ToString()).Length > 0)
                        {
                            sb.Length = 0;
                            // For example, SKId 12 and group 4 give "SKId = '12' AND opg = '4'".
                            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                "SKId", flashSKId, "opg", groupID);
                            if (pointTable.Select(sb.ToString()).Length > 0)
                            {
                                isConfigured = 1;
                                // One referencing point is enough, so the search stops at the
                                // first device that has one.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                // The message goes to the console and is not rethrown, so the caller sees false,
                // or true if a match was already recorded.
                Console.WriteLine(err.Message);
            }
            return (isConfigured == 1);
        }

        /// <summary>
        /// Checks if the specified device is a VIP peripheral.
        /// </summary>
        /// <param name="deviceType">Specified SysDeviceType value.</param>
        /// <returns>Returns true if the device is a VIP peripheral.</returns>
        public bool IsDeviceVipPeripheral(int deviceType)
        {
            // Only these three raw device types count. The related codes 1070 to 1075 handled
            // elsewhere in this class return false here.
            switch (deviceType)
            {
                case 70:
                case 72:
                case 73:
                    return true;
                default:
                    return false;
            }
        }





        /// <summary>
        /// Checks to see if the given quantity of the given device is installed on the panel.
        /// </summary>
        public bool IsDeviceQuantityAtMaximum(int panelID, int deviceType, int DeviceID)
        {
            // The switch below sets the pair together: the flashHeader data type to count and the
            // cap for that count.
            int maximumQuantity;
            int flashValue;

            DataTable flashTable =
                Tables["flashHeader"];
            StringBuilder sb = new StringBuilder();

            // Several device types map to one flash data type and therefore share one cap. For
            // example, 70, 1070, 1071, 1072 and 1075 all count against the same 16 records of type
            // 109.
            switch (deviceType)
            {
                case 10:
                    flashValue = 102;
                    maximumQuantity = 2;
                    break;
                case 31:
                    flashValue = 100;
                    maximumQuantity = 63;
                    break;
                case 33:
                    flashValue = 104;
                    maximumQuantity = 63;
                    break;
                case 34:
                    flashValue = 105;
                    maximumQuantity = 63;
                    break;
                case 36:
                    flashValue = 107;
                    maximumQuantity = 63;
                    break;
                case 37:
                    flashValue = 108;
                    maximumQuantity = 63;
                    break;
                case 42:
                    flashValue = 110;
                    maximumQuantity = 63;
                    break;
                case 70:
                case 1070:
                case 1071:
                case 1072:
                case 1075:
                    flashValue = 109;
                    maximumQuantity = 16;
                    break;
                case 72:
                case 1073:
                    flashValue = 112;
                    maximumQuantity = 1;
                    break;
                case 73:
                case 1074:
                    flashValue = 113;
                    maximumQuantity = 15;
                    break;
                default:
                    // Any device type not listed is reported as already at its maximum.
                    return true;
            }

            //Find the flash records of this type on the panel
            sb.Length = 0;
            // For example, device type 72 on panel 2 filters with "fhdrDataType = '112' AND
            // fhdrPid = '2'".
            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                "fhdrDataType", flashValue, "fhdrPid", panelID);
            // Reaching the cap counts as at maximum. For example, type 72 has a cap of 1, so one
            // existing type-112 record on the panel already returns true.
            if (flashTable.Select(sb.ToString()).Length >= maximumQuantity)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Deletes the specified device from the panel.
        /// </summary>
        /// <param name="panelId">Panel Id.</param>
        /// <param name="type">Target SysDeviceType value.</param>
        /// <param name="deviceId">Target device Id.</param>
        /// <returns>Returns 1 if the specified device was deleted from the panel.</returns>
        public int DeleteDevice(int panelId, int type, int deviceId)
        {
            // Removes the device's dependent rows first and its deviceHeader and flashHeader rows
            // last, all located through the SKId that FindDeviceSKID resolves from the panel and
            // device ids.
            StringBuilder sb;
            int deviceSKID, i;
            int isDeleted = 0;
            DataRow[] drSearch;
            DataRow drFlash;
            DataRow drDevHeader;

            DataTable tableFlashHeader =
                Tables["flashHeader"];
            DataTable tableDeviceHeader =
                Tables["deviceHeader"];
            DataTable tablePoints = Tables["point"];
            DataTable tableCommExpander = Tables["CommExpander"];
            DataTable tableVoice780x = Tables["Voice780x"];
            DataTable tableKeypadSite = Tables["KeypadSite"];
            DataTable tableSD500LED = Tables["SD500Led"];

            sb = new StringBuilder();

            // A negative SKId is treated as not found: nothing is touched and 0 is returned.
            deviceSKID = FindDeviceSKID(panelId, deviceId);
            if (deviceSKID >= 0)
            {
                isDeleted = 1;
                // Rows.Find searches by primary key, so both tables need SKId as their primary
                // key. Both header rows are fetched before any dependent rows are removed.
                drDevHeader = tableDeviceHeader.Rows.Find(deviceSKID);
                drFlash = tableFlashHeader.Rows.Find(deviceSKID);

                //delete CommExpander from device
                sb.Length = 0;
                // Rows.Remove drops a row from the table outright instead of marking it Deleted.
                // The repeated query in the next block therefore no longer sees this row, and the
                // two blocks together remove up to two CommExpander rows for the device.
                sb.AppendFormat("{0} = '{1}'", "SKId", deviceSKID);
                drSearch = tableCommExpander.Select(sb.ToString());
                if (drSearch.Length > 0)
                {
                    tableCommExpander.Rows.Remove(drSearch[0]);
                }

                //delete a further CommExpander from device
                sb.Length = 0;
                sb.AppendFormat("{0} = '{1}'", "SKId", deviceSKID);
                drSearch = tableCommExpander.Select(sb.ToString());
                if (drSearch.Length > 0)
                {
                    tableCommExpander.Rows.Remove(drSearch[0]);
                }

                //delete Keypad Status configurations  from device
                sb.Length = 0;
                sb.AppendFormat("{0} = '{1}'", "SKId", deviceSKID);
                // Only the first matching KeypadSite row is removed.
                drSearch = tableKeypadSite.Select(sb.ToString());
                if (drSearch.Length > 0)
                {
                    tableKeypadSite.Rows.Remove(drSearch[0]);
                }

                //Delete all the points matching SKID in the device.
                sb.Length = 0;
                sb.AppendFormat("{0} = '{1}'", "SKId", deviceSKID);
                drSearch = tablePoints.Select(sb.ToString());
                if (drSearch.Length > 0)
                {
                    // Select returns a separate array, so removing rows from the table while
                    // looping over it does not skip entries.
                    for (i = 0; i < drSearch.Length; i++)
                    {
                        // A point of type 13, which BuildPointTypeDescription labels "LED Module",
                        // first has its SD500Led data removed through DeleteSD500Led, using the
                        // point's SKId and number. Only then is the point row itself removed.
                        if( Convert.ToByte(drSearch[i]["type"]) == 13 )
                        {
                            DeleteSD500Led(
                                (int)Convert.ToUInt32(drSearch[i]["SKId"]),
                                (int)Convert.ToUInt32(drSearch[i]["number"])
                                );
                        }
                        tablePoints.Rows.Remove(drSearch[i]);
                    }
                }

                //delete Voice780x from device
                sb.Length = 0;
                sb.AppendFormat("{0} = '{1}'", "SKId", deviceSKID);
                drSearch = tableVoice780x.Select(sb.ToString());
                if (drSearch.Length > 0)
                {
                    // Unlike CommExpander and KeypadSite, every matching Voice780x row is removed.
                    for (i = 0; i < drSearch.Length; i++)
                    {
                        tableVoice780x.Rows.Remove(drSearch[i]);
                    }
                }

                //delete device
                tableDeviceHeader.Rows.Remove(drDevHeader);
                // The header rows go last, after every dependent table keyed by the same SKId has
                // been cleared.
                tableFlashHeader.Rows.Remove(drFlash);
            }
            // Returns 1 when the SKId was found and the removal steps ran, and 0 otherwise.
            return isDeleted;
        }

        /// <summary>
        /// Ensures that the device type is allowed as an external annunciator.
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public bool IsDeviceTypeAllowedExternal(int deviceType)
        {
            // The accepted set is the same as the set of device types that
            // IsDeviceQuantityAtMaximum gives a cap: the listed codes plus 1070 to 1075.
            switch (deviceType)
            {
                case 10:
                case 31:
                case 33:
                case 34:
                case 36:
                case 37:
                case 42:
                case 70:
                case 72:
                case 73:
                    return true;

                default:
                    // Both ends are inclusive, so 1070 and 1075 are allowed and 1076 is not.
                    if ((deviceType >= 1070) &&
                        (deviceType <= 1075))
                    {
                        return true;
                    }
                    return false;
            }
        }

        /// <summary>
        /// Checks that the device is internal based on the device's number.
        /// </summary>
        /// <param name="deviceID"></param>
        /// <returns></returns>
        public bool IsDeviceInternal(int deviceID)
        {
            // Only ids 96 to 99 inclusive count as internal. For example, 97 gives true and 95 or
            // 100 gives false.
            if ((deviceID >= 96) &&
                (deviceID <= 99))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Constructs the point type string based on the point's properties.
        /// </summary>
        /// <param name="drpoint"></param>
        /// <returns></returns>
        public string BuildPointTypeDescription(DataRow drpoint)
        {
            // Concatenates up to five parts: a source prefix, a role prefix, a point-type label, a
            // function label and an accessory suffix. For example, an addressable initiation point
            // with type 2, function 14 and accFunction 128 gives "Addr:Init:Det:Photo (Sounder
            // Base)".
            System.Data.DataTable flashTable =
                Tables["flashHeader"];
            StringBuilder sb;
            DataRow drFlash;
            DataTable sysTable = Tables["SystemData"];
            string description;
  
            int skId;
            int pointFunction;
            int pointType, pointNumber, accFunction;
            int devType;
            int panelId;
            bool isFlash;

            sb = new StringBuilder();

            skId = Convert.ToInt32(drpoint["SKId"]);
            pointNumber = Convert.ToInt32(drpoint["number"]);
            // The point's SKId must have a flashHeader row, because its data type is read directly
            // from that row.
            drFlash = flashTable.Rows.Find(skId);
            devType = Convert.ToUInt16(drFlash["fhdrDataType"]);

            // Type 5010 is the same flash type that BuildPointIdDescription resolves through the
            // SD500Led table.
            isFlash = (devType == 5010);

            pointType = Convert.ToByte(drpoint["type"]);
            pointFunction = Convert.ToByte(drpoint["function"]);
            accFunction = Convert.ToByte(drpoint["accFunction"]);

            sb.Length = 0;
            //Start building the description based on the point's properties
            if (IsPointUnused(drpoint))
            {
                // An unused point gets only this word, and none of the other parts are added.
                sb.AppendFormat("Unused");
            }
            else
            {
                // The source prefix is decided in order: flash type 5010 first, then whether the
                // SKId is addressable, and otherwise "Conv:".
                if (isFlash)
                {
                    sb.AppendFormat("Sub Point:");
                }
                else if (IsPointAddressable(skId))
                {
                    sb.AppendFormat("Addr:");
                }
                else
                {
                    sb.AppendFormat("Conv:");
                }
 
                // The role checks run in order, and the first one that matches wins. A point that
                // passes none of them is labelled "Sys:".
                if (IsPointInitiation(drpoint))
                {
                    sb.AppendFormat("Init:");
                }
                else if (IsPointNotification(drpoint))
                {
                    sb.AppendFormat("Notif:");
                }
                else if (IsPointControlCircuit(drpoint))
                {
                    sb.AppendFormat("Cntrl:");
                }
                else
                {
                    sb.AppendFormat("Sys:");
                }

                //append rest of the description
                switch (pointType)
                {
                    // Point types not listed add no label. Types 4 and 7 add "NAC:" only when the
                    // function is 0.
                    case 1:
                        sb.AppendFormat("Switch:");
                        break;
                    case 2:
                        sb.AppendFormat("Det:");
                        break;

                    case 4:
                    case 7:
                        if (pointFunction == 0)
                        {
                            sb.AppendFormat("NAC:");
                        }
                        break;
                    case 5:
                    case 8:
                        sb.AppendFormat("Relay:");
                        break;

                    case 9:
                        sb.AppendFormat("Class A Switch:");
                        break;

                    case 10:
                        sb.AppendFormat("Class A Det:");
                        break;

                    case 11:
                        // Type 11 reads "NAC Class A:" for function 0 and "Class A:" for any other
                        // function.
                        if (pointFunction == 0)
                        {
                            sb.AppendFormat("NAC Class A:");
                        }
                        else
                            sb.AppendFormat("Class A:");
                        break;
                    case 12:
                        sb.AppendFormat("Superv Det:");
                        break;

                    case 13:
                        // This label has no trailing colon, so the function label follows it
                        // directly.
                        sb.AppendFormat("LED Module");
                        break;

                    case 14:
                        sb.AppendFormat("Det:");
                        break;
                }

                // The function label is appended whatever the point type was, and some labels
                // cover several codes. For example, 14 and 43 both give "Photo".
                switch (pointFunction)
                {
                    case 1:
                        sb.AppendFormat("Supervisory");
                        break;
                    case 2:
                        sb.AppendFormat("Waterflow");
                        break;
                    case 3:
                        sb.AppendFormat("Detector Input");
                        break;
                    case 4:
                        sb.AppendFormat("PAS");
                        break;
                    case 5:
                        sb.AppendFormat("Manual Pull");
                        break;
                    case 6:
                        sb.AppendFormat("Silence");
                        break;
                    case 7:
                        sb.AppendFormat("Reset");
                        break;
                    case 8:
                        // Functions 8 and 9 take their label from the panel's SystemData row,
                        // which is found through FindPanelSKID(panelId, 10). When that column is
                        // null or empty, the fixed "Zone Aux" text is used instead.
                        panelId = Convert.ToUInt16(drFlash["fhdrPid"]);
                        description = Convert.ToString(
                             sysTable.Rows.Find(
                                FindPanelSKID(panelId, 10))
             ["altZoneAux1Name"]);
                        if (String.IsNullOrEmpty(description))
                            sb.AppendFormat("Zone Aux 1");
                        else
                            sb.AppendFormat(description);
                        break;
                    case 9:
                        panelId = Convert.ToUInt16(drFlash["fhdrPid"]);
                        description = Convert.ToString(
                                sysTable.Rows.Find(FindPanelSKID(panelId, 10))
                                ["altZoneAux2Name"]);
                        if (String.IsNullOrEmpty(description))
                            sb.AppendFormat("Zone Aux 2");
                        else
                            sb.AppendFormat(description);
                        break;
                    case 10:
                        sb.AppendFormat("Aux 1");
                        break;
                    case 11:
                        sb.AppendFormat("Aux 2");
                        break;
                    case 12:
                        sb.AppendFormat("Fire Drill");
                        break;
                    case 13:
                        sb.AppendFormat("Photo-Duct");
                        break;
                    case 14:
                    case 43:
                        sb.AppendFormat("Photo");
                        break;
                    case 15:
                    case 45:
                        sb.AppendFormat("Heat");
                        break;
                    case 16:
                    case 44:
                        sb.AppendFormat("Ion");
                        break;
                    case 17:
                        sb.AppendFormat("Ion-Duct");
                        break;
                    case 18:
                    case 22:
                    case 26:
                        sb.AppendFormat("Aux-Const");
                        break;
                    case 19:
                    case 23:
                    case 27:
                        sb.AppendFormat("Aux-Resettable");
                        break;
                    case 20:
                    case 24:
                    case 28:
                        sb.AppendFormat("Aux-Door");
                        break;
                    case 30:
                        sb.AppendFormat("2-Wire");
                        break;
                    case 31:
                        sb.AppendFormat("4-Wire");
                        break;
                    case 32:
                        sb.AppendFormat("Tamper");
                        break;
                    case 33:
                        sb.AppendFormat("Superv Photo-Duct");
                        break;
                    case 34:
                        sb.AppendFormat("Superv Ion Duct");
                        break;
                    case 36:
                        sb.AppendFormat("Manual Release");
                        break;
                    case 37:
                        sb.AppendFormat("Interloc");
                        break;
                    case 39:
                    case 46:
                        sb.AppendFormat("Acclimate");
                        break;
                    case 40:
                    case 47:
                        sb.AppendFormat("Heat-High Temp");
                        break;
                    case 41:
                    case 48:
                        sb.AppendFormat("Photo-Heat");
                        break;
                    case 42:
                    case 49:
                        sb.AppendFormat("Beam");
                        break;
                    case 51:
                        sb.AppendFormat("Status Point");
                        break;
                    case 52:
                        sb.AppendFormat("ECS Input");
                        // The event number is added only when the column holds a value. For
                        // example, 5 gives "ECS Input (Evt 5)".
                        if (drpoint["ECSEvtNumber"] != System.DBNull.Value)
                        {
                            sb.AppendFormat(" (Evt {0})", 
                                Convert.ToByte(drpoint["ECSEvtNumber"]));
                        }
                        break;
                    case 53:
                        sb.AppendFormat("ECS Tamper");
                        break;
                    case 54:
                        sb.AppendFormat("ECS Supervisory");
                        break;
                    case 55:
                        sb.AppendFormat("Voice Aux Status 1");
                        break;
                    case 56:
                        sb.AppendFormat("Voice Aux Status 2");
                        break;
                    case 57:
                        sb.AppendFormat("Background Music Enable");
                        break;
                    case 58:
                        sb.AppendFormat("Voice Aux ECS Input 1");
                        break;
                    case 59:
                        sb.AppendFormat("Voice Aux ECS Input 2");
                        break;
                    case 60:
                        sb.AppendFormat("Voice Aux ECS Input 3");
                        break;
                    case 61:
                        sb.AppendFormat("Voice Aux ECS Input 4");
                        break;

                    case 66:
                        sb.AppendFormat("Alarm CO/Alarm Fire");
                        break;
                    case 67:
                        sb.AppendFormat("Supervisory CO/Alarm Fire");
                        break;
                    case 68:
                        sb.AppendFormat("Alarm CO/Supervisory Fire");
                        break;
                    case 69:
                        sb.AppendFormat("Supervisory CO/Supervisory Fire");
                        break;

                    case 72:
                        sb.AppendFormat("CO Detector Input");
                        break;
                    case 73:
                        sb.AppendFormat("4-Wire CO");
                        break;

                    case 74:
                        sb.AppendFormat("Aux-Sounder Sync");
                        break;
                }

                // These four codes, 128 to 131, are the same range that CanEditAccessoryOptions
                // accepts. Other codes add no suffix.
                switch (accFunction)
                {
                    case 128:
                        sb.AppendFormat(" (Sounder Base)");
                        break;
                    case 129:
                        sb.AppendFormat(" (Relay Base)");
                        break;
                    case 130:
                        sb.AppendFormat(" (Duct Relay)");
                        break;
                    case 131:
                        sb.AppendFormat("  (Intelligent Base)");
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adjusts the point ID description based on the given SKId.
        /// </summary>
        /// <param name="iSkID"></param>
        public void ChangePointIDDescription(int iSkID)
        {
            // Recomputes the numberDescription column of every point with this SKId. When no point
            // rows match, nothing is changed.
            DataTable pointTable = Tables["point"];
            DataRow[] rows;
            StringBuilder sb = new StringBuilder();

            sb.Length = 0;
            sb.AppendFormat("{0} = '{1}'", "SKId", iSkID);
            rows = pointTable.Select(sb.ToString());
            int numOfPoints = rows.Length;
            int i = 0;
            if (numOfPoints > 0)
            {

                for (i = 0; i < rows.Length; i++)
                {
                    // Each value comes from BuildPointIdDescription. If that method catches an
                    // exception, it returns whatever text it had built, possibly none, and that
                    // text is stored here.
                    rows[i]["numberDescription"] =
                        BuildPointIdDescription(iSkID,
                        Convert.ToInt32(rows[i]["number"]));
                }
            }
        }

        /// <summary>
        /// Checks if the accessory options can be edited.
        /// </summary>
        /// <param name="pointFunction"></param>
        /// <param name="accessoryFunction"></param>
        /// <returns></returns>
        public bool CanEditAccessoryOptions(int pointFunction, int accessoryFunction)
        {
            // The listed functions are the ones BuildPointTypeDescription labels as detector
            // kinds, such as Photo, Heat, Ion, Beam and the CO/Fire combinations. True requires
            // both such a function and an accessory code from 128 to 131. For example, function 14
            // with accessory 129 gives true, and with accessory 0 gives false.
            switch (pointFunction)
            {
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 33:
                case 34:
                case 39:
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                case 47:
                case 48:
                case 49:
                case 66:
                case 67:
                case 68:
                case 69:
                    if ((accessoryFunction >= 128) &&
                        (accessoryFunction <= 131))
                    {
                        return true;
                    }
                    // A listed function with an accessory code outside the range reaches the final
                    // return false.
                    break;
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// Constructs the accessory option description based on the properties
        /// of the point given.
        /// </summary>
        /// <param name="drPoint"></param>
        /// <returns></returns>
        public string BuildAccessoryOptionDescription(DataRow drPoint)
        {
            // Produces a short station-mode label for editable accessories and "N/A" for
            // everything else.
            StringBuilder sb = new StringBuilder();

            bool isSilenceable, isMultiStation;
            bool isSingleStation;

            int pointFunction = Convert.ToByte(drPoint["function"]);
            int accFunction = Convert.ToByte(drPoint["accFunction"]);

            // Convert.ToBoolean throws on DBNull, so all three flag columns must hold values.
            isSingleStation = Convert.ToBoolean(drPoint["fSingleStat"]);
            isMultiStation = Convert.ToBoolean(drPoint["fMultiStat"]);
            isSilenceable = Convert.ToBoolean(drPoint["fSilencing"]);

            sb.Length = 0;
            if (CanEditAccessoryOptions(pointFunction, accFunction))
            {
                // Single-station is checked first, so a row with both station flags set reads as
                // SST. For example, single-station and not silenceable gives "SST-NSIL".
                if (isSingleStation)
                {
                    sb.AppendFormat("SST");
                    if (!isSilenceable)
                    sb.AppendFormat("-NSIL");  
                }
                else if (isMultiStation)
                {
                    sb.AppendFormat("MST");
                    if (!isSilenceable)
                        sb.AppendFormat("-NSIL");  
                }
                else
                {
                    // With neither station flag set, the silencing flag is ignored.
                    sb.AppendFormat("SYS MAP");
                }
            }
            else
            {
                sb.AppendFormat("N/A");
            }
           
            return sb.ToString();
        }

        /// <summary>
        /// Constructs the point ID description based on the SKId and point number given.
        /// </summary>
        /// <param name="SKId"></param>
        /// <param name="pointNumber"></param>
        /// <returns></returns>
        public string BuildPointIdDescription(int SKId, int pointNumber)
        {
            // Formats a point id from the flash record's data type. Type 5010 uses the SD500Led
            // table, type 104 uses the panel's flashscan setting, and every other type uses the
            // plain device number.
            System.Data.DataTable flashTable =
                Tables["flashHeader"];
            DataTable deviceHeaderTable =
                Tables["deviceHeader"];
            StringBuilder sb = new StringBuilder();

            int address;
            DataRow drDev;
            DataRow drSD500Led;
            int number;
            int devType;
            bool isFlashscan;
            int panelId;
            DataTable sysTable = Tables["SystemData"];
            try
            {
                // The flash row supplies the data type and the panel id. The panel's flashscan
                // flag is then read from SystemData through FindPanelSKID(panelId, 10), even for
                // types that do not use it.
                drSD500Led =
                    Tables["flashHeader"].Rows.Find(SKId);
                devType = Convert.ToUInt16(drSD500Led["fhdrDataType"]);
                panelId = Convert.ToUInt16(drSD500Led["fhdrPid"]);
                isFlashscan = Convert.ToBoolean(
                    sysTable.Rows.Find(FindPanelSKID(panelId, 10))
                    ["flashscan"]);

                // C# matches case labels regardless of their order, so the default placed before
                // case 104 still catches only types other than 5010 and 104.
                switch (devType)
                {
                    case 5010:
                        // For example, sbusParent 3, slcAddress 7 and point 2 give "03:P007:02".
                        drDev = Tables["SD500Led"].Rows.Find(SKId);
                        address = Convert.ToUInt16(drDev["slcAddress"]);
                        number = Convert.ToUInt16(drDev["sbusParent"]);

                        sb.Length = 0;
                        sb.AppendFormat("{0:D2}:", number);
                        sb.AppendFormat("P{0:D3}", address);
                        sb.AppendFormat(":{0:D2}", pointNumber);
                        break;
                    default:
                        // For example, device number 5 and point 12 give "05:012".
                        drDev = Tables["deviceHeader"].Rows.Find(SKId);
                        number = Convert.ToUInt16(drDev["number"]);

                        sb.Length = 0;
                        sb.AppendFormat("{0:D2}:", number);
                        sb.AppendFormat("{0:D3}", pointNumber);
                        break;

                    case 104:
                        // With flashscan on and device number 5, point 42 gives "05:S042" and
                        // point 165 gives "05:M006". With flashscan off, point 42 gives "05:P042".
                        drDev = Tables["deviceHeader"].Rows.Find(SKId);
                        number = Convert.ToUInt16(drDev["number"]);

                        sb.Length = 0;
                        sb.AppendFormat("{0:D2}:", number);

                        if (isFlashscan)
                        {
                            if (pointNumber <= 159)
                            {
                                sb.AppendFormat("S{0:D3}", pointNumber);
                            }
                            else
                            {
                                // Subtracting 159 makes module numbering start at 1, so point 160
                                // becomes M001. The 159 boundary is the same one IsPointASensor
                                // uses.
                                sb.AppendFormat("M{0:D3}", pointNumber - 159);
                            }
                        }
                        else
                        {
                            sb.AppendFormat("P{0:D3}", pointNumber); 
                        }
                        break;
                }
            }
            catch (Exception err)
            {
                // The message goes to the console and the text built so far, possibly empty, is
                // still returned.
                Console.WriteLine(err.Message);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Checks if the given point number is a sensor.
        /// </summary>
        /// <param name="pointNumber"></param>
        /// <returns></returns>
        public bool IsPointASensor(int pointNumber)
        {
            // The boundary 159 is inclusive, and zero or negative numbers also count as sensors.
            if (pointNumber <= 159)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks if the given point number is a module.
        /// </summary>
        /// <param name="pointNumber"></param>
        /// <returns></returns>
        public bool IsPointAModule(int pointNumber)
        {
            // This is the exact complement of IsPointASensor, so only numbers above 159 are
            // modules.
            if (IsPointASensor(pointNumber))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Deletes all time schedules associated with the given panel.
        /// </summary>
        /// <param name="panelId"></param>
        /// <returns></returns>
        public int DeleteTimeSchedule(int panelId)
        {
            // For each flashHeader record of type 203 on the panel, removes the matching
            // TimeSchedule rows and then the flash record itself.
            StringBuilder sb;

            DataTable tableFlashHeader;
            DataTable tableTimeSchedule;
            DataRow[] matchingFlashRows, matchingTSRows;
            int i, t;

            try
            {
                tableFlashHeader = Tables["flashHeader"];
                tableTimeSchedule = Tables["TimeSchedule"];

                sb = new StringBuilder();

                sb.Length = 0;
                // For example, panel 2 gives "fhdrPid = '2' AND fhdrDataType = '203'".
                sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                    "fhdrPid", panelId, "fhdrDataType",
                    203);

                matchingFlashRows = tableFlashHeader.Select(sb.ToString());

                for (t = 0; t < matchingFlashRows.Length; t++)
                {
                    sb.Length = 0;
                    sb.AppendFormat("{0} = '{1}'", "SKId",
                        matchingFlashRows[t]["SKId"]);

                    // Each flash record's SKId selects its own TimeSchedule rows.
                    matchingTSRows = tableTimeSchedule.Select(sb.ToString());

                    for (i = 0; i < matchingTSRows.Length; i++)
                    {
                        tableTimeSchedule.Rows.Remove(matchingTSRows[i]);
                    }
                    // The flash record is removed only after its schedules, so no TimeSchedule row
                    // is left keyed to a removed SKId by this loop.
                    tableFlashHeader.Rows.Remove(matchingFlashRows[t]);
                }
            }
            catch (Exception err)
            {
                // Only the exception's type name is kept in strExecptionError. Rows not yet
                // reached stay in place.
                strExecptionError = err.GetType().Name;
            }
            // Returns 1 in every case, including after a caught exception.
            return 1;
        }

        /// <summary>
        /// Adds the PC's account info to the panel.
        /// </summary>
        /// <param name="panelId"></param>
        /// <returns></returns>
        public int AddPcAccount(int panelId)
        {
            // Both tables are created first when missing, because the Tables indexer returns null
            // for an absent name and the row code below would then fail.
            if (!Tables.Contains("flashHeader"))
            {
                CreateFlashHeaderTable();
            }
            if (!Tables.Contains("PcAccountInfo"))
            {
                CreatePcAccountTable();
            }

            DataRow drPcAccountInfo, drFlashHeader;
            DataTable tableFlashHeader, tableAccountInfo;
            string emptyString;

            tableFlashHeader = Tables["flashHeader"];
            tableAccountInfo = Tables["PcAccountInfo"];
            //Create Pc Account

            drFlashHeader = tableFlashHeader.NewRow();
            // The flash record gets fixed header values and is linked to the panel through
            // fhdrPid.
            drFlashHeader["fhdrDataType"] = 5006;
            drFlashHeader["fhdrLength"] = 438u;
            drFlashHeader["fhdrChecksum"] = 255;
            drFlashHeader["fhdrPid"] = panelId;
            tableFlashHeader.Rows.Add(drFlashHeader);

            drPcAccountInfo = tableAccountInfo.NewRow();
            emptyString = "";

            // The account row takes its SKId from the flash row after that row was added, which
            // ties the two tables together.
            drPcAccountInfo["SKId"] = drFlashHeader["SKId"];
            drPcAccountInfo["name"] = emptyString;
            drPcAccountInfo["contact"] = emptyString;
            drPcAccountInfo["address"] = emptyString;
            drPcAccountInfo["city"] = emptyString;
            drPcAccountInfo["state"] = emptyString;
            drPcAccountInfo["zip"] = emptyString;
            drPcAccountInfo["customerPhone"] = emptyString;
            drPcAccountInfo["panelPhoneLine1"] = emptyString;
            drPcAccountInfo["panelPhoneLine2"] = emptyString;
            // Language starts at 0 and the daylight-saving rule defaults to the second Sunday of
            // March through the first Sunday of November. All text fields start empty.
            drPcAccountInfo["language"] = Convert.ToByte(0);
            drPcAccountInfo["DSTStartMonth"] = eMonths.MonthMarch;
            drPcAccountInfo["DSTStartweek"] = eMonthWeeks.MonthWeekSecondSunday;
            drPcAccountInfo["DSTEndMonth"] = eMonths.MonthNovember;
            drPcAccountInfo["DSTEndWeek"] = eMonthWeeks.MonthWeekFirstSunday;

            // Adds one account per call, with no check for an existing one, and always returns 1.
            tableAccountInfo.Rows.Add(drPcAccountInfo);

            return 1;
        }
    }
}
