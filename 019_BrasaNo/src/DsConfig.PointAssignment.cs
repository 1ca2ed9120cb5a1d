/*
 * Edits the point rows of a panel configuration DataSet. It sets a point's type and function, its
 * zone, its output group and its accessory options, and checks which types a given point may take.
 * Rows are found with DataTable.Select filters built from an SKId and a point number, and a point
 * reaches its panel through the fhdrPid of its flashHeader row. AssignPointTypeNFunctionSelections
 * is the main path: it asks IsPointTypeAndFunctionAllowed, which picks one per-model rule method
 * by the flash header's fhdrDataType, then writes the row and calls AssignPointGroup,
 * CanAssignZone and, for type 2, AssignPointAccessoryOptions. Combo types also reset the next one
 * or two points, and the rule methods later read those neighbours back. SwitchSLCProtocol rebuilds
 * a panel's devices, and the version methods read and write flashVersion in the first
 * NetworkComputer row.
 */
using System; 
using System.Data; 
using System.Windows.Forms;
using System.IO; 
using System.Text; 
using System.Text.RegularExpressions; 
using SyreLix.Utility; 

namespace BrasaNo
{
    public partial class DsConfig : DataSet
    {
        /////////////////////////////////////////////////////////////////////////
        //    Point
        /////////////////////////////////////////////////////////////////////////
        public bool AssignPointTypeNFunctionSelections(
            int SKId,
            int PointNumber,
            int PointType,
            int PointFunction,
            int AccessoryFunction,
            bool latching,
            bool supervised)
        {
            // Returns false only in three cases: no flashHeader row matches SKId, the capacity
            // test refuses, or AddSD500Led returns 0. When IsPointTypeAndFunctionAllowed rejects
            // the selection, no row changes but the method still returns true, so true alone does
            // not show that the selection was stored.
            DataRow drPoint;
            DataRow[] drs;

            StringBuilder strb;
            DataTable dtPoint = Tables["point"];
            DataTable dtFlashHeader = Tables["flashHeader"];

            int iPanelId;
            DataRow drFlashHeader;
            DataTable dtPanel = Tables["SystemData"];

            strb = new StringBuilder();
            strb.Length = 0;
            strb.AppendFormat("{0} = '{1}'", "SKId", SKId);
            // An SKId with no flashHeader row stops here with false, before any row changes.
            drs = dtFlashHeader.Select(strb.ToString());
            if (drs.Length == 0) return false;
            drFlashHeader = drs[0];
            // fhdrPid is the panel id used below for the capacity count and the voice-group
            // lookup; Convert.ToUInt16 throws if it is negative or above 65535.
            iPanelId = Convert.ToUInt16(drFlashHeader["fhdrPid"]);
            int fhdrDataType = Convert.ToInt32(drFlashHeader["fhdrDataType"]);
            bool bSupFlash = Convert.ToBoolean(dtPanel.Rows.Find(FindPanelSKID(iPanelId, 10))["flashscan"]);


            // The rule methods read the rows of neighbouring points, so this check must run before
            // the row or its neighbours are changed.
            if (IsPointTypeAndFunctionAllowed(SKId, PointNumber, PointType, PointFunction))
            {
                strb.Length = 0;
                strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                    "SKId", SKId,
                    "number", PointNumber);
                drs = dtPoint.Select(strb.ToString());
                // The point row for SKId and PointNumber must exist, because drs[0] is taken
                // unchecked. The capacity test that follows blocks only a change from type 0 to a
                // nonzero type, and only when the panel already counts 636 or more addressable
                // points and IsPointAddressable holds for SKId. Changes between two nonzero types
                // always pass it.
                drPoint = drs[0];

                // System Capacity check
                if (PointType != 0 && Convert.ToByte(drPoint["type"]) == 0
                    && AddressablePointsInPanel(iPanelId) >= 636
                    && IsPointAddressable(SKId))
                    return false;

                // Keeps the SD500 LED record in step with type 13: leaving 13 deletes the record,
                // and entering 13 adds it. If AddSD500Led returns 0, the method returns false
                // before any field is written. A point that stays at 13, or stays off it, is left
                // alone.
                if (Convert.ToByte(drPoint["type"]) == 13 && PointType != 13)
                    DeleteSD500Led(SKId, PointNumber);
                else if (Convert.ToByte(drPoint["type"]) != 13 && PointType == 13)
                    if (AddSD500Led(SKId, PointNumber) == 0)
                        return false;

                // The descriptions are built only after the new values are in the row, so they
                // match this selection and not the old one.
                drPoint["type"] = PointType;
                drPoint["function"] = PointFunction;
                drPoint["accFunction"] = AccessoryFunction;
                drPoint["fLatching"] = latching;
                drPoint["fSupervise"] = supervised;
                drPoint["typeDescription"] = BuildPointTypeDescription(drPoint);
                drPoint["accFunctionDescription"] = BuildAccessoryOptionDescription(drPoint);

                // Tries group 1 first and falls back to the panel's first voice group; if both
                // fail, opg is cleared. A rejection by AssignPointGroup's voice check shows its
                // warning box even when the fallback then succeeds.
                if (!AssignPointGroup(SKId, PointNumber, 1))
                    if (!AssignPointGroup(SKId, PointNumber, Find1stVoiceGroup(iPanelId)))
                        drPoint["opg"] = DBNull.Value;

                // Keeps a zone the point already has, gives zone 1 to a zoneable point with none,
                // and clears the zone when CanAssignZone refuses.
                if (CanAssignZone(SKId, PointNumber))
                {
                    if (drPoint["zone"] == DBNull.Value)
                        drPoint["zone"] = 1;
                }
                else drPoint["zone"] = DBNull.Value;

                // Types 9, 10 and 11 span several points. For example, type 9 at point 3 resets
                // point 4 to type 0, function 0, with no group or zone. Type 10 with function 31
                // at point 3 also resets point 5. drPoint is reassigned here, so the later lines
                // of this branch edit the neighbour, not PointNumber.
                if (PointType > 8 && PointType <= 11)
                {
                    // reset point following combo point to basic input
                    strb.Length = 0;
                    strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                        "SKId", SKId,
                        "number", PointNumber + 1);    // 2nd part of combo
                    drs = dtPoint.Select(strb.ToString());
                    drPoint = drs[0];
                    drPoint["type"] = 0;           // inputPoint
                    drPoint["function"] = 0;        // basic input
                    drPoint["opg"] = DBNull.Value;
                    drPoint["zone"] = DBNull.Value;
                    drPoint["typeDescription"] = BuildPointTypeDescription(drPoint);
                    drPoint["accFunctionDescription"] = BuildAccessoryOptionDescription(drPoint);
                    // Only type 10 with function 31 takes a third point. Types 9 and 11, and type
                    // 10 with other functions, stop after the second.
                    if (PointType == 10 && PointFunction == 31)
                    {
                        strb.Length = 0;
                        strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                            "SKId", SKId,
                            "number", PointNumber + 2);    // 3rd part of combo
                        drs = dtPoint.Select(strb.ToString());
                        drPoint = drs[0];
                        drPoint["type"] = 0;           // inputPoint
                        drPoint["function"] = 0;        // basic input
                        drPoint["opg"] = DBNull.Value;
                        drPoint["zone"] = DBNull.Value;
                        drPoint["typeDescription"] = BuildPointTypeDescription(drPoint);
                        drPoint["accFunctionDescription"] = BuildAccessoryOptionDescription(drPoint);
                    }
                }
                else if (PointType != 2)
                {
                    // Outside types 2 and 9–11, functions 18–20, 22–24 and 26–28 set opg to 1000,
                    // 1001 or 1002 by their position in each run of three, overwriting the group
                    // chosen above. For example, function 23 gives 1001 and function 26 gives
                    // 1000. Any other function keeps that earlier group.
                    switch (PointFunction)
                    {
                        case 18:
                        case 22:
                        case 26:
                            drPoint["opg"] = 1000;
                            break;
                        case 19:
                        case 23:
                        case 27:
                            drPoint["opg"] = 1001;
                            break;
                        case 20:
                        case 24:
                        case 28:
                            drPoint["opg"] = 1002;
                            break;
                    }
                }
                else
                {
                    // Type 2 with function 31 also uses the next point, which is reset to a plain
                    // input exactly as in the combo branch.
                    if (PointFunction == 31)
                    {
                        strb.Length = 0;
                        strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                            "SKId", SKId,
                            "number", PointNumber + 1);
                        drs = dtPoint.Select(strb.ToString());
                        drPoint = drs[0];
                        drPoint["type"] = 0;           // inputPoint
                        drPoint["function"] = 0;        // basic input
                        drPoint["opg"] = DBNull.Value;
                        drPoint["zone"] = DBNull.Value;
                        drPoint["typeDescription"] = BuildPointTypeDescription(drPoint);
                        drPoint["accFunctionDescription"] = BuildAccessoryOptionDescription(drPoint);
                    }

                    // With no accessory function, the call stores fSingleStat false, fMultiStat
                    // false, fLatching true and fSilencing true. Because systemMappable is false,
                    // opg is cleared again, and no zone is marked local. The fLatching value
                    // written above is overwritten here.
                    if (AccessoryFunction == 0)   // none
                        AssignPointAccessoryOptions(SKId, PointNumber, false, false, true, true,   false);
                }
            } // End if IsPointTypeAndFunctionAllowed
            // Reached both after a stored selection and after a rejected one.
            return true;
        }

        /// <summary>
        /// Stores zoneId on a point only when that zone number exists for the point's panel and
        /// CanAssignZone allows the point a zone. Otherwise it returns false and changes nothing.
        /// </summary>
        public bool AssignPointZone(int SKId, int pointNumber, int zoneId)
        {
            DataTable dtPoint = Tables["Point"];
            DataTable dtZone = Tables["Zone"];
            DataTable dtFlashHeader = Tables["flashHeader"];
            StringBuilder strb = new StringBuilder();
            DataRow[] drs;
            int iPanelId;
            int iPanelSKId;

            // Rows.Find uses the flashHeader primary key, so a flashHeader row for SKId must
            // exist; Find returns null otherwise and the indexer throws.
            iPanelId = Convert.ToUInt16(dtFlashHeader.Rows.Find(SKId)["fhdrPid"]);
            // Zones are keyed by the panel-level SKId from FindZoneSKID, not by the point's SKId.
            // The existence test uses that key, while the write below uses the point's own SKId.
            iPanelSKId = FindZoneSKID(iPanelId);

            strb.Length = 0;
            strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                "SKId", iPanelSKId,
                "number", zoneId);
            drs = dtZone.Select(strb.ToString());
            // An unknown zone number fails here, before CanAssignZone is asked.
            if (drs.Length > 0)
            {
                if (CanAssignZone(SKId, pointNumber))
                {
                    strb.Length = 0;
                    strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                        "SKId", SKId,
                        "number", pointNumber);
                    drs = dtPoint.Select(strb.ToString());
                    // Only the point's zone column changes; the zone row itself is not touched.
                    drs[0]["zone"] = zoneId;
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
		}
		
        /// <summary>
        /// Sets a point's output group (opg) after three checks in order: the group number exists
        /// under the panel's group SKId, CanAssignGroup allows the point a group, and the group's
        /// voice flag matches the panel kind. It returns false at the first check that fails.
        /// </summary>
        public bool AssignPointGroup(int SKId, int pointNumber, int groupId)
        {

            // Legacy System Check: SL-7800 panels take voice groups only

            bool bSL7800Panel = false;
            // Read later by the point's SKId to decide whether bSL7800Panel is set.
            DataTable dtSL7800DeviceHeader = Tables["deviceHeader"];
            
            // End Legacy system check



            DataTable dtPoint = Tables["Point"];
            DataTable dtGroup = Tables["Group"];
            DataTable dtFlashHeader = Tables["flashHeader"];
            StringBuilder strb = new StringBuilder();
            DataRow[] drs;
            bool voiceGroup;
            DataRow drGroup;
            int iPanelId;
            int iPanelSKId;

            // Like AssignPointZone, this needs a flashHeader row for SKId and resolves the
            // panel-level SKId under which groups are stored.
            iPanelId = Convert.ToUInt16(dtFlashHeader.Rows.Find(SKId)["fhdrPid"]);
            iPanelSKId = FindGroupSKID(iPanelId);

            strb.Length = 0;
            strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                "SKId", iPanelSKId,
                "number", groupId);
            drs = dtGroup.Select(strb.ToString());
            if (drs.Length > 0)
            {
                drGroup = drs[0];
                if (CanAssignGroup(SKId, pointNumber))
                {
                    // Legacy System Check:
                    strb.Length = 0;
                    strb.AppendFormat("{0} = '{1}'", "SKId", SKId);
                    drs = dtSL7800DeviceHeader.Select(strb.ToString());
                    // bSL7800Panel is true only when a deviceHeader row for SKId exists and its
                    // type is 0x46. A missing row counts as false.
                    if (drs.Length > 0 && Convert.ToByte(drs[0]["type"]) == 0x46 ) bSL7800Panel = true;

                    // The voice column of the group row found above decides which panel kind may
                    // take this group.
                    voiceGroup = Convert.ToBoolean(drGroup["voice"]);

                    // End Legacy System Check
                    if (bSL7800Panel != voiceGroup)
                    {
                        // A flagged panel must get a voice group, and any other panel a non-voice
                        // group. For example, an unflagged panel asked to put point 5 in voice
                        // group 3 shows "Attempt to assign point 5 to voice group 3." and returns
                        // false without writing.
                        strb.Length = 0;
                        if (voiceGroup)
                            strb.AppendFormat("Attempt to assign point {0} to voice group {1}.", pointNumber, groupId);
                        else
                            strb.AppendFormat("Attempt to assign point {0} to non-voice group {1}.", pointNumber, groupId);
                        MessageBox.Show(strb.ToString(), "Point Assignment Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
    
                    strb.Length = 0;
                    strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                        "SKId", SKId,
                        "number", pointNumber);
                    drs = dtPoint.Select(strb.ToString());
                    // The group number itself goes into opg; the group row is not changed.
                    drs[0]["opg"] = groupId;
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes the four stat and latch flags, derives opg from accFunction and systemMappable,
        /// rebuilds the accessory description, and marks the point's zone local when either stat
        /// flag is set. It always returns true.
        /// </summary>
        public bool AssignPointAccessoryOptions(
            int SKId, int pointNumber,
            bool singleStat,
            bool multiStat,
            bool latching,
            bool silenceable,
            bool systemMappable
            )
        {
            DataRow drPoint;
            DataTable dtPoint = Tables["Point"];
            DataTable dtFlashHeader = Tables["flashHeader"];
            DataTable dtZone;
            DataRow[] drs;
            StringBuilder strb;
            int zoneId;
            int panelId;
            int panelSKId;
            dtZone = Tables["Zone"];
            strb = new StringBuilder();

            strb.Length = 0;
            strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                "SKId", SKId,
                "number", pointNumber);
            drs = dtPoint.Select(strb.ToString());
            // The point row must exist, because drs[0] is taken unchecked.
            drPoint = drs[0];

            drPoint["fSingleStat"] = singleStat;
            drPoint["fMultiStat"] = multiStat;
            drPoint["fLatching"] = latching;
            drPoint["fSilencing"] = silenceable;

            // opg stays set only for a mappable point with an accessory function. For example,
            // accFunction 2 with systemMappable true turns a null opg into 1 and keeps any group
            // already there, while accFunction 0, or systemMappable false, clears opg.
            if (Convert.ToByte(drPoint["accFunction"]) != 0 && systemMappable == true)
            {
                if (drPoint["opg"] == DBNull.Value)
                    drPoint["opg"] = 1;
            }
            else
                drPoint["opg"] = DBNull.Value;

            // Rebuilt after the flags and opg are written, so the description reflects them.
            drPoint["accFunctionDescription"] = BuildAccessoryOptionDescription(drPoint);

            // Mark the point's zone as local on the panel
            if (singleStat == true || multiStat == true)
            {
                if (drPoint["zone"] != DBNull.Value)
                {
                    zoneId = Convert.ToInt16(drPoint["zone"]);
                    strb.Length = 0;
                    // The point row's SKId equals the SKId argument because of the filter above;
                    // the flashHeader row found here gives the panel.
                    strb.AppendFormat("{0} = '{1}'", "SKId", drPoint["SKId"]);
                    drs = dtFlashHeader.Select(strb.ToString());
                    if (drs.Length > 0)
                    {
                        // From here drPoint holds the flashHeader row, not the point.
                        drPoint = drs[0];
                        panelId = Convert.ToInt16(drPoint["fhdrPid"]);
                        // A panel id of 0 or less skips the zone lookup.
                        if (panelId > 0)
                        {
                            // Zones are found under the SKId that FindPanelSKID returns for this
                            // panel with 2003, and matched by the point's zone number.
                            panelSKId = FindPanelSKID(panelId, 2003);

                            strb.Length = 0;
                            strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'",
                                "SKId", panelSKId,
                                "number", zoneId);
                            drs = dtZone.Select(strb.ToString());
                            if (drs.Length > 0)
                            {
                                // Only sets local to true. Clearing both stat flags later does not
                                // set it back to false.
                                drs[0]["local"] = true;
                            }
                        }

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Reads the point's flashHeader row and its panel's flashscan value, then hands the
        /// decision to one per-model rule method chosen by fhdrDataType. Data type 106 and any
        /// value without a case return false.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed(int iSKId, int PointNumber, int PointType, int PointFunction)
        {
            bool bo = false;

            DataTable dt = this.Tables["SystemData"];

            int fhdrDataType;
            // Rows.Find needs a flashHeader row for iSKId; a missing row makes the next line
            // throw.
            DataRow drFlashHeader = Tables["flashHeader"].Rows.Find(iSKId);

            fhdrDataType = Convert.ToUInt16(drFlashHeader["fhdrDataType"]);

            bool bSupFlash;
            int panelId = Convert.ToUInt16(drFlashHeader["fhdrPid"]);
            // flashscan comes from the panel's SystemData row and is passed only to the _5815
            // rule.
            bSupFlash = Convert.ToBoolean(dt.Rows.Find(FindPanelSKID(panelId, 10))["flashscan"]);

            switch (fhdrDataType)
            {
                case 104: // SL-5815
                    bo = IsPointTypeAndFunctionAllowed_5815(bSupFlash, PointType, PointFunction);
                    break;
                case 105: // SL-589X
                    bo = IsPointTypeAndFunctionAllowed_589x(iSKId, PointNumber, PointType, PointFunction);
                    break;
                case 106: // FireFlash FF-2300
                    break;
                case 107: // SL-5880
                    bo = IsPointTypeAndFunctionAllowed_5880(PointNumber, PointType);
                    break;
                case 108: // SL-5865
                    bo = IsPointTypeAndFunctionAllowed_5865(PointNumber, PointType);
                    break;
                case 109: // SL-7800
                    bo = IsPointTypeAndFunctionAllowed_7800(PointNumber, PointType);
                    break;
                case 110: // SL-5496
                    bo = IsPointTypeAndFunctionAllowed_5496(iSKId, PointNumber, PointType);
                    break;
                case 115: // SL-6897
                    bo = IsPointTypeAndFunctionAllowed_6897(iSKId, PointNumber, PointType, PointFunction);
                    break;
                // 0x1392 is a hex value, unlike the decimal cases above.
                case 0x1392:    // SL-5881
                    bo = IsPointTypeAndFunctionAllowed_5881(PointNumber, PointType);
                    break;
            }
            return bo;
        }

        /// <summary>
        /// Works in two phases. First the switch decides from type, function and point number
        /// whether the point may take the type; then the rows of the one or two points before it
        /// can veto the result. maxPoints limits most control types to points 1–8.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_6897(int SKId, int PointNumber, int PointType, int PointFunction)
        {
            int maxPoints = 8;
            bool pointGroup = false;
            StringBuilder strb;
            object[] args = new object[4];
            DataRow drPoint;
            DataRow[] drPoints;
            DataTable dtPoint;
            dtPoint = Tables["point"];
            strb = new StringBuilder();

            // restrict Control Points based on point number
            switch (PointType)
            {
                // Type 0 returns here, so inputs skip the neighbour vetoes below.
                case 0:                 // inputPoint
                    return true;
                case 1:                 // audibleSwitch
                    if (PointNumber <= maxPoints)
                        pointGroup = true;
                    break;
                case 2:                  // synchSwitch
                    if (PointNumber > maxPoints) break;
                    switch (PointFunction)
                    {
                        case 30:
                            pointGroup = true;
                            break;
                        case 31:
                            // Function 31 is allowed only at points 1, 3, 5 and 7.
                            switch (PointNumber)
                            {
                                //numbers are one less than actual
                                case 1:
                                case 3:
                                case 5:
                                case 7:
                                    pointGroup = true;
                                    break;
                            }
                            break;
                        case 255:
                            pointGroup = true;
                            break;
                    }
                    break;
                case 4:
                case 6:
                    if (PointNumber <= maxPoints) pointGroup = true;
                    break;
                // Type 5 is the reverse of 4 and 6: it is allowed only above point 8.
                case 5:
                    if (PointNumber > maxPoints) pointGroup = true;
                    break;
                // Types 9 and 11 need an odd point from 1 to 7.
                case 9:
                case 11:
                    if (PointNumber <= maxPoints)
                    {
                        if (PointNumber % 2 != 0)
                            pointGroup = true;
                    }
                    break;
                // Type 10 with function 255 allows points 1, 3, 4, 5 and 7, but not 2, 6 or 8.
                // With function 31 it allows only points 1 and 4, and any other function is
                // refused.
                case 10:                // combo pt
                    if (PointNumber <= maxPoints)
                    {
                        switch (PointFunction)
                        {
                            case 30:    // Combo 1 of 2
                                if (PointNumber % 2 != 0)               // odd points
                                    pointGroup = true;
                                break;
                            case 31:    // Combo 2 of 2
                                if (PointNumber == 1 || PointNumber == 4)   // only points 1 and 4
                                    pointGroup = true;
                                break;
                            case 255:    // Combo 1 of 3
                                if (PointNumber % 2 != 0 || PointNumber == 4)   // odd points or point 4
                                    pointGroup = true;
                                break;
                        }
                    }
                    break;
            }

            // A point directly after a type 2, function 31 point, or after any type 9–11 point,
            // belongs to that point and is refused. For example, point 4 after a type 10 point 3
            // returns false. The point before must have a row, because drPoints[0] is taken
            // unchecked.
            if (PointNumber >= 2)
            {
                strb.Length = 0;
                args[0] = "SKId";
                args[1] = SKId;
                args[2] = "number";
                args[3] = PointNumber - 1;
                strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", args);
                drPoints = dtPoint.Select(strb.ToString());
                drPoint = drPoints[0];
                if (Convert.ToUInt16(drPoint["type"]) == 2 && Convert.ToUInt16(drPoint["function"]) == 31)
                    pointGroup = false;
                else if (Convert.ToUInt16(drPoint["type"]) >= 9
                    && Convert.ToUInt16(drPoint["type"]) <= 11)
                    pointGroup = false;
            }
            // A point two places after a type 10, function 31 point is the third part of that
            // combo, so it is refused outright. For example, point 5 after point 3 set to 10/31
            // returns false.
            if (PointNumber >= 3)
            {
                strb.Length = 0;
                args[0] = "SKId";
                args[1] = SKId;
                args[2] = "number";
                args[3] = PointNumber - 2;
                strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", args);
                drPoints = dtPoint.Select(strb.ToString());
                drPoint = drPoints[0];
                if (Convert.ToUInt16(drPoint["type"]) == 10 && Convert.ToUInt16(drPoint["function"]) == 31)
                    return false;
            }
            return pointGroup;
        }

        /// <summary>
        /// Same two-phase rules as the _6897 check, with two differences: maxPoints is 6, and type
        /// 2 with function 31 is allowed only at points 1 and 4 instead of at odd points.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_589x(int SKId, int PointNumber, int PointType, int PointFunction)
        {
            int maxPoints = 6;
            bool pointGroup = false;
            StringBuilder strb;
            object[] args = new object[4];
            DataRow drPoint;
            DataRow[] drPoints;
            DataTable dtPoint;
            dtPoint = Tables["point"];
            strb = new StringBuilder();

            // restrict Control Points based on point number
            switch (PointType)
            {
                case 0:                 // inputPoint
                    return true;
                case 1:                 // audibleSwitch
                    if (PointNumber <= maxPoints)
                        pointGroup = true;
                    break;
                case 2:                  // synchSwitch
                    if (PointNumber > maxPoints) break;
                    switch (PointFunction)
                    {
                        case 30:
                            pointGroup = true;
                            break;
                        case 31:
                            // For example, type 2 with function 31 at point 4 passes, while at
                            // point 3 it is refused.
                            if (PointNumber == 1 || PointNumber == 4)
                                pointGroup = true;
                            break;
                        case 255:
                            pointGroup = true;
                            break;
                    }
                    break;
                case 4:
                case 6:
                    if (PointNumber <= maxPoints) pointGroup = true;
                    break;
                case 5:
                    if (PointNumber > maxPoints) pointGroup = true;
                    break;
                case 9:
                case 11:
                    if (PointNumber <= maxPoints)
                    {
                        if (PointNumber % 2 != 0)
                            pointGroup = true;
                    }
                    break;
                case 10:                // combo pt
                    if (PointNumber <= maxPoints)
                    {
                        switch (PointFunction)
                        {
                            case 30:    // Combo 1 of 2
                                if (PointNumber % 2 != 0)               // odd points
                                    pointGroup = true;
                                break;
                            case 31:    // Combo 2 of 2
                                if (PointNumber == 1 || PointNumber == 4)   // only points 1 and 4
                                    pointGroup = true;
                                break;
                            case 255:    // Combo 1 of 3
                                if (PointNumber % 2 != 0 || PointNumber == 4)   // odd points or point 4
                                    pointGroup = true;
                                break;
                        }
                    }
                    break;
            }

            // Same neighbour vetoes as the _6897 check: the point after a 2/31 point or a type
            // 9–11 point is refused, and so is the point two after a 10/31 point.
            if (PointNumber >= 2)
            {
                strb.Length = 0;
                args[0] = "SKId";
                args[1] = SKId;
                args[2] = "number";
                args[3] = PointNumber - 1;
                strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", args);
                drPoints = dtPoint.Select(strb.ToString());
                drPoint = drPoints[0];
                if (Convert.ToUInt16(drPoint["type"]) == 2 && Convert.ToUInt16(drPoint["function"]) == 31)
                    pointGroup = false;
                else if (Convert.ToUInt16(drPoint["type"]) >= 9
                    && Convert.ToUInt16(drPoint["type"]) <= 11)
                    pointGroup = false;
            }
            if (PointNumber >= 3)
            {
                strb.Length = 0;
                args[0] = "SKId";
                args[1] = SKId;
                args[2] = "number";
                args[3] = PointNumber - 2;
                strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", args);
                drPoints = dtPoint.Select(strb.ToString());
                drPoint = drPoints[0];
                if (Convert.ToUInt16(drPoint["type"]) == 10 && Convert.ToUInt16(drPoint["function"]) == 31)
                    return false;

            }
            return pointGroup;
        }

        /// <summary>
        /// Points 1–40 may take types 0 and 4, and points above 40 types 0 and 1. For example, type
        /// 1 at point 41 is allowed, type 4 at point 41 is refused, and type 1 at point 10 is
        /// refused.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_5880(int PointNumber, int PointType)
        {
            int maxPoints = 40;

            if (PointNumber <= maxPoints)
            {
                switch (PointType)
                {
                    case 0:     // input
                    case 4:     // control
                        return true;
                }
            }
            else if (PointNumber > maxPoints) {

                switch (PointType)
                {
                    // expander group
                    case 0:     // Normal Input
                    case 1:
                        return true;
                    default:
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Has no point-number limit: only the type, and flashscan for two types, decide. Types 0,
        /// 1, 2, 7, 8 and 0xC are always allowed, while 4 and 0xD are allowed only when flashscan
        /// is false. Every other type is refused.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_5815(bool flashscan, int PointType, int PointFunction)
        {
            switch (PointType)
            {
                case 0x0:
                case 0x1:
                case 0x2:
                case 0x7:
                case 0x8:
                case 0xC:
                    break;
                case 0x4:
                case 0xD:
                    if (flashscan)
                        return false;
                    break;
                case 0x3:
                case 0x5:
                case 0x6:
                case 0x9:
                case 0xA:
                case 0xB:
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only points 1–30 may take a type, and only type 0 or 4.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_5865(int PointNumber, int PointType)
        {
            int maxPoints = 30;

            if (PointNumber <= maxPoints)
            {
                switch (PointType)
                {
                    case 0:     // input
                    case 4:     // control
                        return true;
                }

             }
            return false;
        }

        /// <summary>
        /// Points 1–4 may take types 0, 4 and 6, and type 11 at odd points. Points above 4 may take
        /// types 0 and 5. For example, type 11 is allowed at point 3 but not at point 4, and type 5
        /// is allowed at point 5 but not at point 2.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_5496(int SKId, int PointNumber, int PointType)
        {
            int maxPoints = 4;
            bool pointGroup = false;
            StringBuilder strb;
            object[] args = new object[4];
            DataTable dtPoint;
            dtPoint = Tables["point"];
            strb = new StringBuilder();

            if (PointNumber <= maxPoints)
            {
                switch (PointType)
                {
                    case 0:
                    case 4:
                    case 6:
                        pointGroup = true;
                        break;
                    case 11:  // combo pt
                        if (PointNumber % 2 != 0)               // odd points
                            pointGroup = true;
                        break;
                }
            }
            else if (PointType == 0 ||  PointType == 5)
                pointGroup = true;

            // Type 0 returns before the neighbour check, so an input is allowed even right after a
            // combo.
            if (PointType == 0)
                return true;

            if (PointNumber >= 2)
            {
                strb.Length = 0;
                args[0] = "SKId";
                args[1] = SKId;
                args[2] = "number";
                args[3] = PointNumber - 1;
                strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", args);
                // Any other type is refused right after a type 11 point. For example, type 4 at
                // point 4 fails when point 3 is type 11.
                if (Convert.ToUInt16(dtPoint.Select(strb.ToString())[0]["type"]) == 11)    // combo pt
                    return false;
            }
            return pointGroup;
        }

        /// <summary>
        /// Only points 1–8 may take a type, and only type 0 or 4.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_7800(int PointNumber, int PointType)
        {
            int maxPoints = 8;

            if (PointNumber <= maxPoints)
            {
                switch (PointType)
                {
                    case 0:     // input
                    case 4:     // control
                        return true;
                }
             }
            return false;
        }

        /// <summary>
        /// Only points 1–80 may take a type, and only type 0 or 4.
        /// </summary>
        public bool IsPointTypeAndFunctionAllowed_5881(int PointNumber, int PointType)
        {
            int maxPoints = 80;

            if (PointNumber <= maxPoints)
            {
                switch (PointType)
                {
                    case 0:     // input
                    case 4:     // control
                        return true;
                }
            }
            return false;
        }



        /// <summary>
        /// For every flashHeader row of the panel with data type 0x68, finds that device's number
        /// and deletes and re-adds the device with the same panel, 33 and number arguments. It
        /// returns nothing and does nothing when no row matches.
        /// </summary>
        public void SwitchSLCProtocol(int panelId)
        {
            object[] objArgs;
            int i;
            int deviceNumber;
            DataRow[] drs;

            StringBuilder strb = new StringBuilder();
            DataTable dtFlashHeader = this.Tables["flashHeader"];
            DataTable dtDevices = this.Tables["deviceHeader"];
            strb.Length = 0;

            objArgs = new object[4];
            objArgs[0] = "fhdrPid";
            objArgs[1] = panelId;
            objArgs[2] = "fhdrDataType";
            // 0x68 is 104, the data type that IsPointTypeAndFunctionAllowed sends to its _5815
            // rule.
            objArgs[3] = 0x68;
            strb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", objArgs);
            drs = dtFlashHeader.Select(strb.ToString());

            i = 0;
            // The length check guards the do/while, which would otherwise read drs[0] on an empty
            // result.
            if (0 < drs.Length)
            {
                int deviceSKId;
                do
                {
                    deviceSKId = (int)Convert.ToUInt32(drs[i]["SKId"]);
                    // The deviceHeader row is found by the same SKId as the flashHeader row, so
                    // both tables must hold a row for each device.
                    deviceNumber = Convert.ToByte(dtDevices.Rows.Find(deviceSKId)["number"]);
                    // The device is deleted before it is added back under the same number.
                    this.DeleteDevice(panelId, 33, deviceNumber);
                    this.AddDevice(panelId, 33, deviceNumber);
                    i = i + 1;
                }
                while (i < drs.Length);
            }
        }

        /////////////////////////////////////////////////////////////////////////
        //    File Version
        /////////////////////////////////////////////////////////////////////////
        public int GetVersion()
        {
            // Returns the flashVersion stored in the first NetworkComputer row, or -1 when the
            // table is absent, has no rows, or holds DBNull there. Convert.ToInt16 throws for a
            // stored value outside the short range.
            int retVal;
            if ((this.Tables.Contains("NetworkComputer")))
            {
                DataRow networkRoot;
                DataTable dtNetworkData = this.Tables["NetworkComputer"];
                if ((dtNetworkData.Rows.Count > 0))
                {
                    networkRoot = dtNetworkData.Rows[0];
                    if ((networkRoot["flashVersion"] != DBNull.Value))
                        retVal = Convert.ToInt16(networkRoot["flashVersion"]);
                    else
                        retVal = -1;
                }
                else
                    retVal = -1;
            }
            else
                retVal = -1;
            return retVal;
        }

        /////////////////////////////////////////////////////////////////////////
        //    File Version
        /////////////////////////////////////////////////////////////////////////
        public int SetVersion(int newVersion)
        {
            // Writes newVersion into the first NetworkComputer row and returns it as read back. It
            // returns -1 and writes nothing when the table is absent or empty.
            int retVal;
            if ((this.Tables.Contains("NetworkComputer")))
            {
                DataRow networkRoot;
                DataTable dtNetworkData = this.Tables["NetworkComputer"];
                if ((dtNetworkData.Rows.Count > 0))
                {
                    networkRoot = dtNetworkData.Rows[0];
                    networkRoot["flashVersion"] = newVersion;
                    // The read-back goes through Convert.ToInt16, so a newVersion outside the
                    // short range throws after it has already been stored.
                    retVal = Convert.ToInt16(networkRoot["flashVersion"]);
                }
                else
                    retVal = -1;
            }
            else
                retVal = -1;
            return retVal;
        }

        /// <summary>
        /// The configuration version this library writes: the one library serves every program, so
        /// it is the version the running program publishes (5 for the v5 program, the v2 version
        /// when the translator runs the v2 screens, 013's own in 013); other files go through the
        /// translator.
        /// </summary>
        public int DefaultVersion()
        {
            // Comes from the shared publisher, not from this DataSet, so it can differ from the
            // value GetVersion reads from the loaded file.
            return SyreLix.Shared.TranslationPublisher.CurrentVersion;
        }
    }
}
