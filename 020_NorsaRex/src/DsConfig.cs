/*
 * Audits the panel network configuration held in this DataSet, and adjusts some of its mapping and
 * point rows, by building filter strings in a reused StringBuilder and querying the named tables
 * with DataTable.Select. AuditNetwork runs a chain of checks in a fixed order: zone switch rules
 * per panel 1 to 64, then switch and detector placement across all points, then unmapped groups,
 * then mapping size. Each problem shows a warning box where OK records the failure and continues,
 * while Cancel stops the audit with false. A point is tied to its panel by looking up its SKId in
 * flashHeader and reading fhdrPid. AuditNetwork then hands off to AuditPointData and the user
 * profile, keypad and ECS audits. AuditPanelData rebuilds one panel's default output mapping, and
 * AuditPanelSiteMapping points a moved panel's site-event mappings at its site's output group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;

using SyreLix.Utility;

namespace NorsaRex
{
    // !Class
    /// <summary>
    /// <para>Class that describe a DataSet.</para>
    /// <para>DataSet is representation of a complete set of data including table that contain,
    /// order and constrain the data</para>
    /// </summary>
    public partial class DsConfig : DataSet
    { 
        // !Function
        //!Audit operaion pack network data and test it. 
        public Boolean AuditNetwork()
        {
            // Starts true and is only cleared when a warning is accepted with OK, so the audit
            // keeps going and reports failure at the end; Cancel on any warning returns false at
            // once.
            Boolean bSuccess = true;
            // One builder serves every filter and message; each use first sets Length to 0, and
            // skipping that reset would glue the new text onto the previous filter and break the
            // Select syntax.
            StringBuilder aSearchString = new System.Text.StringBuilder();

            DataRow[] aManualSearchRow = null;
            DataRow[] aOpgSearchRow = null;
            DataRow[] aGroupMemberSearchRow = null;
            DataRow[] aInterlockGroupMemberSearchRow = null;
            DataRow[] aZoneSearchRow = null;
            DataRow[] aHeaderSearchRow = null;
            DataRow[] aPointSearchRow = null;
            DataRow aHeaderRow = null;


            // Tables are taken by name from this DataSet; a name with no table gives null, and the
            // first Select on it throws, which the catch at the end turns into a false result.
            DataTable aPointTable = Tables["Point"];
            DataTable aGroupTable = Tables["Group"];
            DataTable aNetworkMemberTable = Tables["NetworkMember"];
            DataTable aOpgMapEffectTable = Tables["OpgMapEffect"];
            DataTable aOpgTemplateTable = Tables["OpgTemplate"];
            DataTable aZoneTable = Tables["Zone"];
            // flashHeader is the bridge from a point's SKId to the panel that owns it, through its
            // fhdrPid column.
            DataTable aHeaderTable = Tables["flashHeader"];
            DataTable aSystemDataTable = Tables["SystemData"];

            // These arrays are argument lists for AppendFormat: element n fills placeholder {n},
            // so their order must match the format string.
            object[] PanelIdArray = null;
            object[] GroupArray = null;
            object[] ZoneArray = null;
            object[] ZoneManAndIntLockArray = null;
            object[] InterlockArray = null;

            int nPanel;
            int nGroup;
            int nHeaderId;
            int intMaxRow;
            int intFaciltyCount;
            int intZoneNumber;
            int intZoneDetectType;
            int intManInterlock;
            int intManSearchCounter;
            int intIntlockCounter;
            int intPanelNumber;
            int intSKId;
            int intFunction;
            int intGroup;

            Boolean boolValidInterlockZone;
            Boolean boolValidZone;

            // Every check runs inside one try, so any exception stops the remaining checks and the
            // method returns false after logging it.
            try
            {
                // !Function 1 - Ensure Manual Release Occurs in Either a Single Interlock or 
                //  Double Interlock Zone
                for (nPanel = 1; nPanel <= 64; nPanel++)
                {
                    aSearchString.Length = 0;
                    // For nPanel 5 this gives "panelId = '5'".
                    aSearchString.AppendFormat("{0} = '{1}'", "panelId", nPanel);

                    // Only panel numbers that have at least one NetworkMember row are audited in
                    // this loop; the other numbers in 1 to 64 are skipped.
                    aGroupMemberSearchRow = aNetworkMemberTable.Select(aSearchString.ToString());

                    if (aGroupMemberSearchRow.Length > 0)
                    {
                        // The value FindPanelSKID gives for this panel and 2003 is used as the
                        // SKId that the panel's Zone rows carry.
                        nHeaderId = FindPanelSKID(nPanel, 2003);

                        aSearchString.Length = 0;
                        ZoneManAndIntLockArray = new object[4];
                        ZoneManAndIntLockArray[0] = "SKId";
                        ZoneManAndIntLockArray[1] = nHeaderId;
                        ZoneManAndIntLockArray[2] = "detectType";
                        // !Single Interlock
                        ZoneManAndIntLockArray[3] = 7;
                        // With nHeaderId 12 the filter reads "SKId = '12' AND detectType = '7'",
                        // selecting this panel's single interlock zones.
                        aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneManAndIntLockArray);

                        aZoneSearchRow = aZoneTable.Select(aSearchString.ToString());

                        if (aZoneSearchRow.Length > 0)
                        {
                            // Each single interlock zone must hold at least one manual release
                            // point whose own header belongs to this panel; otherwise a warning is
                            // raised for that zone.
                            for (int i = 0; i < aZoneSearchRow.Length; i++)
                            {
                                boolValidInterlockZone = false;
                                intZoneNumber = System.Convert.ToInt32(aZoneSearchRow[i]["number"]);

                                aSearchString.Length = 0;
                                ZoneManAndIntLockArray = new object[4];
                                ZoneManAndIntLockArray[0] = "zone";
                                ZoneManAndIntLockArray[1] = intZoneNumber;
                                ZoneManAndIntLockArray[2] = "function";
                                // !Manual Release
                                ZoneManAndIntLockArray[3] = 36;
                                aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneManAndIntLockArray);

                                // The Point filter has no panel term, so points from other panels
                                // with the same zone number come back too; the loop below keeps
                                // only those whose header's fhdrPid equals nPanel.
                                aManualSearchRow = aPointTable.Select(aSearchString.ToString());

                                if (aManualSearchRow.Length > 0)
                                {
                                    for (int j = 0; j < aManualSearchRow.Length; j++)
                                    {
                                        // After the first point on this panel is found, the
                                        // remaining rows are still iterated but no longer looked
                                        // up.
                                        if (!boolValidInterlockZone)
                                        {
                                            intManInterlock = System.Convert.ToInt32(aManualSearchRow[j]["SKId"]);
                                            // Rows.Find searches the primary key of flashHeader;
                                            // when no header matches it returns null and the next
                                            // line throws, which ends the audit with false through
                                            // the outer catch.
                                            aHeaderRow = aHeaderTable.Rows.Find(intManInterlock);
                                            if (System.Convert.ToInt32(aHeaderRow["fhdrPid"]) == nPanel)
                                            {
                                                boolValidInterlockZone = true;
                                            }
                                        }
                                    }
                                    if (boolValidInterlockZone)
                                    {
                                        // A zone with a manual release on this panel skips the
                                        // warning below and moves to the next zone.
                                        continue;
                                    }
                                }
                                // Reached both when the zone has no manual release points at all
                                // and when none of them belongs to this panel.
                                aSearchString.Length = 0;
                                aSearchString.AppendFormat("Panel {0} Zone {1} does not have a manual release switch.", nPanel, intZoneNumber);
                                // OK leaves bSuccess false and continues with the next zone;
                                // Cancel abandons the whole audit.
                                if (MessageBox.Show(aSearchString.ToString(), "Single Interloc Zone Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                {
                                    return false;
                                }
                                bSuccess = false;
                            }
                        }

                        // !Double Interlock
                        aSearchString.Length = 0;
                        // Zones with detectType 8 get two independent checks, one for a manual
                        // release (36) and one for an interlock switch (37), so a single zone can
                        // raise two warnings.
                        ZoneManAndIntLockArray = new object[4];
                        ZoneManAndIntLockArray[0] = "SKId";
                        ZoneManAndIntLockArray[1] = nHeaderId;
                        ZoneManAndIntLockArray[2] = "detectType";
                        ZoneManAndIntLockArray[3] = 8;
                        aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneManAndIntLockArray);

                        aZoneSearchRow = aZoneTable.Select(aSearchString.ToString());

                        if (aZoneSearchRow.Length > 0)
                        {
                            for (int i = 0; i < aZoneSearchRow.Length; i++)
                            {
                                // Both flags are reset for every zone so a switch found in one
                                // zone cannot satisfy the next.
                                boolValidZone = false;
                                boolValidInterlockZone = false;
                                intZoneNumber = System.Convert.ToInt32(aZoneSearchRow[i]["number"]);

                                aSearchString.Length = 0;
                                ZoneManAndIntLockArray = new object[4];
                                ZoneManAndIntLockArray[0] = "zone";
                                ZoneManAndIntLockArray[1] = intZoneNumber;
                                ZoneManAndIntLockArray[2] = "function";
                                // !Manual Release
                                ZoneManAndIntLockArray[3] = 36;
                                aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneManAndIntLockArray);

                                // Same panel filtering as in the single interlock loop: matches
                                // come by zone number and are then narrowed to this panel through
                                // flashHeader.
                                aManualSearchRow = aPointTable.Select(aSearchString.ToString());

                                if (aManualSearchRow.Length > 0)
                                {

                                    for (int j = 0; j < aManualSearchRow.Length; j++)
                                    {
                                        if (!boolValidZone)
                                        {
                                            intManInterlock = System.Convert.ToInt32(aManualSearchRow[j]["SKId"]);
                                            aHeaderRow = aHeaderTable.Rows.Find(intManInterlock);
                                            if (System.Convert.ToInt32(aHeaderRow["fhdrPid"]) == nPanel)
                                            {
                                                boolValidZone = true;
                                            }
                                        }
                                    }
                                }

                                // Unlike the single interlock loop, a missing manual release does
                                // not skip the zone, because the interlock switch check below must
                                // still run.
                                if (!boolValidZone)
                                {
                                    aSearchString.Length = 0;
                                    aSearchString.AppendFormat("Panel {0} Zone {1} does not have a manual release switch.", nPanel, intZoneNumber);
                                    if (MessageBox.Show(aSearchString.ToString(), "Double Interloc Zone Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                    {
                                        return false;
                                    }
                                    bSuccess = false;
                                }

                                aSearchString.Length = 0;
                                ZoneManAndIntLockArray = new object[4];
                                ZoneManAndIntLockArray[0] = "zone";
                                ZoneManAndIntLockArray[1] = intZoneNumber;
                                ZoneManAndIntLockArray[2] = "function";
                                // !Double Interlock/Interlock
                                ZoneManAndIntLockArray[3] = 37;
                                aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneManAndIntLockArray);

                                // The builder now holds a function 37 filter, so this reuses the
                                // array for interlock switch points in the same zone.
                                aManualSearchRow = aPointTable.Select(aSearchString.ToString());

                                if (aManualSearchRow.Length > 0)
                                {
                                    for (int j = 0; j < aManualSearchRow.Length; j++)
                                    {
                                        if (!boolValidInterlockZone)
                                        {
                                            intManInterlock = System.Convert.ToInt32(aManualSearchRow[j]["SKId"]);
                                            aHeaderRow = aHeaderTable.Rows.Find(intManInterlock);
                                            if (System.Convert.ToInt32(aHeaderRow["fhdrPid"]) == nPanel)
                                            {
                                                boolValidInterlockZone = true;
                                            }
                                        }
                                    }
                                }
                                // Raised when no interlock switch in this zone belongs to this
                                // panel, independent of the manual release result above.
                                if (!boolValidInterlockZone)
                                {
                                    aSearchString.Length = 0;
                                    aSearchString.AppendFormat("Panel {0} Zone {1} does not have an interlock switch.", nPanel, intZoneNumber);
                                    if (MessageBox.Show(aSearchString.ToString(), "Double Interloc Zone Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                    {
                                        return false;
                                    }
                                    bSuccess = false;
                                }
                            }
                        }

                        // !Function 2.7.1 - Ensure Dual Channel Flag is Set when Alerts Occur

                        intManSearchCounter = 0;


                        // Collects this panel's effect mappings that have alertOutputFlag set;
                        // each one needs the dual channel flag enabled on its panel.
                        aOpgSearchRow = null;
                        aSearchString.Length = 0;
                        ZoneManAndIntLockArray = new object[4];
                        ZoneManAndIntLockArray[0] = "panelId";
                        ZoneManAndIntLockArray[1] = nPanel;
                        ZoneManAndIntLockArray[2] = "alertOutputFlag";
                        ZoneManAndIntLockArray[3] = true;
                        // No quotes here: the values go in as written, so the filter reads
                        // "panelId = 5 AND alertOutputFlag = True".
                        aSearchString.AppendFormat("{0} = {1} AND {2} = {3}", ZoneManAndIntLockArray);

                        aOpgSearchRow = aOpgMapEffectTable.Select(aSearchString.ToString());

                        intManSearchCounter = 0;
                        while (intManSearchCounter < aOpgSearchRow.Length)
                        {
                            aSearchString.Length = 0;
                            ZoneManAndIntLockArray = new object[4];
                            ZoneManAndIntLockArray[0] = "panelId";
                            // Since the filter above fixes panelId to nPanel, this value equals
                            // nPanel for every row in aOpgSearchRow.
                            ZoneManAndIntLockArray[1] = aOpgSearchRow[intManSearchCounter]["panelId"];
                            ZoneManAndIntLockArray[2] = "dualChannelEnabled";
                            ZoneManAndIntLockArray[3] = false;
                            aSearchString.AppendFormat("{0} = {1} AND {2} = {3}", ZoneManAndIntLockArray);

                            // A SystemData row for that panel with dualChannelEnabled false means
                            // alert mapping exists without the flag, which is reported.
                            if (aSystemDataTable.Select(aSearchString.ToString()).Length > 0)
                            {
                                aSearchString.Length = 0;
                                aSearchString.AppendFormat("Panel {0} has alert mapping set for a panel that does not have the dual channel flag set.", nPanel);
                                if (MessageBox.Show(aSearchString.ToString(), "Dual Channel Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                {
                                    return false;
                                }
                                bSuccess = false;
                                // The break limits this check to at most one warning per panel,
                                // even when several alert mappings exist.
                                break;
                            }
                            intManSearchCounter++;
                        }
                    }
                }

                // The next two passes run once over all Point rows, not per panel, and look up
                // each point's panel and zone themselves.
                aSearchString.Length = 0;
                ZoneArray = new object[4];
                ZoneArray[0] = "function";
                ZoneArray[1] = 36;
                ZoneArray[2] = "function";
                ZoneArray[3] = 37;
                // The resulting filter reads "function = '36' OR function = 37 ", selecting every
                // manual release and interlock point.
                aSearchString.AppendFormat("{0} = '{1}' OR {2} = {3} ", ZoneArray);

                aManualSearchRow = aPointTable.Select(aSearchString.ToString());

                if (aManualSearchRow.Length > 0)
                {
                    for (intManSearchCounter = 0; intManSearchCounter < aManualSearchRow.Length; intManSearchCounter++)
                    {

                        // The point's SKId leads to its header and panel; its zone column gives
                        // the zone number to check.
                        intManInterlock = System.Convert.ToInt32(aManualSearchRow[intManSearchCounter]["SKId"]);
                        intZoneNumber = System.Convert.ToInt32(aManualSearchRow[intManSearchCounter]["zone"]);

                        aHeaderRow = aHeaderTable.Rows.Find(intManInterlock);
                        intPanelNumber = System.Convert.ToInt32(aHeaderRow["fhdrPid"]);

                        // The panel's zone SKId plus the point's zone number identify the one Zone
                        // row whose detectType decides the rule below.
                        intSKId = FindPanelSKID(intPanelNumber, 2003);

                        intFunction = System.Convert.ToInt32(aManualSearchRow[intManSearchCounter]["function"]);

                        aSearchString.Length = 0;
                        ZoneArray = new object[4];
                        ZoneArray[0] = "SKId";
                        ZoneArray[1] = intSKId;
                        ZoneArray[2] = "number";
                        ZoneArray[3] = intZoneNumber;
                        aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneArray);

                        aZoneSearchRow = aZoneTable.Select(aSearchString.ToString());
                        // Only the first matching zone row is read; if no Zone row matches,
                        // indexing [0] throws and the catch ends the audit with false.
                        intZoneDetectType = System.Convert.ToInt32(aZoneSearchRow[0]["detectType"]);

                        // Function 36 is accepted in zones with detectType 7 or 8, while function
                        // 37 is accepted only in detectType 8.
                        if (intFunction == 36)
                        {
                            // !Manual Releases are Only Allowed in Releasing Zones
                            if (intZoneDetectType != 8 && intZoneDetectType != 7)
                            {
                                aSearchString.Length = 0;
                                InterlockArray = new object[0];
                                // The message starts on its own line, then the panel number, then
                                // the point's description as plain text.
                                aSearchString.AppendFormat("Manual release switch found in non-releasing zone.\r", InterlockArray);
                                aSearchString.AppendFormat("Panel {0} : ", intPanelNumber);
                                InterlockArray = new object[0];
                                // The point's description is appended as plain text, so braces in
                                // it are shown as they are.
                                aSearchString.Append(Convert.ToString(aManualSearchRow[intManSearchCounter]["numberDescription"]));

                                if (MessageBox.Show(aSearchString.ToString(), "Invalid Manual Release", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                {
                                    return false;
                                }
                                bSuccess = false;
                                // The continue only skips the rest of this iteration; no further
                                // check follows for a function 36 point.
                                continue;
                            }
                        }
                        else if (intFunction == 37)
                        {
                            // !Interlocks are Only Allowed in Double Interlock Zones
                            if (intZoneDetectType != 8)
                            {
                                aSearchString.Length = 0;
                                InterlockArray = new object[0];
                                aSearchString.AppendFormat("Interlock switch can only be used in Double Interlock zones.\r", InterlockArray);
                                aSearchString.AppendFormat("Panel {0} : ", intPanelNumber);
                                InterlockArray = new object[0];
                                aSearchString.Append(Convert.ToString(aManualSearchRow[intManSearchCounter]["numberDescription"]));

                                if (MessageBox.Show(aSearchString.ToString(), "Invalid Interlock Switch", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                {
                                    return false;
                                }
                                bSuccess = false;
                            }

                        }
                    }
                }

                // Third pass: points with function 30, 31 or 73, which the message calls
                // conventional detectors, must not sit in a zone with detectType 7 or 8.
                aSearchString.Length = 0;
                ZoneArray = new object[6];
                ZoneArray[0] = "function";
                ZoneArray[1] = 30;
                ZoneArray[2] = "function";
                ZoneArray[3] = 31;
                ZoneArray[4] = "function";
                ZoneArray[5] = 73;
                // The filter reads "function = '30' OR function = 31 OR function = 73".
                aSearchString.AppendFormat("{0} = '{1}' OR {2} = {3} OR {4} = {5}", ZoneArray);

                aManualSearchRow = aPointTable.Select(aSearchString.ToString());

                if (aManualSearchRow.Length > 0)
                {
                    for (int i = 0; i < aManualSearchRow.Length; i++)
                    {
                        intManInterlock = System.Convert.ToInt32(aManualSearchRow[i]["SKId"]);
                        intZoneNumber = System.Convert.ToInt32(aManualSearchRow[i]["zone"]);

                        aHeaderRow = aHeaderTable.Rows.Find(intManInterlock);
                        intPanelNumber = System.Convert.ToInt32(aHeaderRow["fhdrPid"]);

                        // As in the previous pass, the point's header gives its panel, and that
                        // panel's zone SKId plus the point's zone pick the Zone row.
                        intSKId = FindPanelSKID(intPanelNumber, 2003);

                        int intFunctionNumber = System.Convert.ToInt32(aManualSearchRow[i]["function"]);

                        aSearchString.Length = 0;
                        ZoneArray = new object[4];
                        ZoneArray[0] = "SKId";
                        ZoneArray[1] = intSKId;
                        ZoneArray[2] = "number";
                        ZoneArray[3] = intZoneNumber;
                        aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneArray);

                        aZoneSearchRow = aZoneTable.Select(aSearchString.ToString());
                        intZoneDetectType = System.Convert.ToInt32(aZoneSearchRow[0]["detectType"]);

                        // The reverse of the manual release rule: these points are rejected
                        // exactly where manual releases are accepted.
                        if (intZoneDetectType == 8 || intZoneDetectType == 7)
                        {
                            aSearchString.Length = 0;
                            InterlockArray = new object[0];
                            aSearchString.AppendFormat("Conventional detector found in a releasing zone.\r", InterlockArray);
                            aSearchString.AppendFormat("Panel {0} : ", intPanelNumber);
                            InterlockArray = new object[0];
                            aSearchString.Append(Convert.ToString(aManualSearchRow[i]["numberDescription"]));

                            if (MessageBox.Show(aSearchString.ToString(), "Conventional Detector in Releasing Zone", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                            {
                                return false;
                            }
                            bSuccess = false;
                        }
                    }
                }

                // !Function 2.5.2 - Ensures Panel Devices Exist when Mapping is Set

                for (nPanel = 1; nPanel <= 64; nPanel++)
                {
                    // Second per-panel loop, for unmapped groups; again only panels with
                    // NetworkMember rows take part.
                    aSearchString.Length = 0;
                    aSearchString.AppendFormat("{0} = '{1}'", "panelId", nPanel);

                    aGroupMemberSearchRow = aNetworkMemberTable.Select(aSearchString.ToString());

                    if (aGroupMemberSearchRow.Length > 0)
                    {
                        // The value FindPanelSKID gives for this panel and 2004 is the SKId that
                        // the panel's Group rows carry.
                        nHeaderId = FindPanelSKID(nPanel, 2004);

                        aSearchString.Length = 0;
                        aSearchString.AppendFormat("{0} = '{1}'", "SKId", nHeaderId);

                        aGroupMemberSearchRow = aGroupTable.Select(aSearchString.ToString());
                        if (aGroupMemberSearchRow.Length > 0)
                        {
                            for (int i = 0; i < aGroupMemberSearchRow.Length; i++)
                            {
                                // Convert.ToInt16 throws on a number outside the Int16 range,
                                // which the catch turns into false; groups above 999 are not
                                // checked.
                                nGroup = System.Convert.ToInt16(aGroupMemberSearchRow[i]["number"]);

                                if (nGroup <= 999)
                                {
                                    aSearchString.Length = 0;
                                    PanelIdArray = new object[4];
                                    PanelIdArray[0] = "panelId";
                                    PanelIdArray[1] = nPanel;
                                    PanelIdArray[2] = "group";
                                    PanelIdArray[3] = nGroup;
                                    aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", PanelIdArray);

                                    // A mapping row in OpgMapEffect for this panel and group means
                                    // the group is mapped and needs no further checks.
                                    aOpgSearchRow = aOpgMapEffectTable.Select(aSearchString.ToString());

                                    // An unmapped group gets two chances before a warning: a
                                    // mapped interlock group from a template, then the absence of
                                    // any point on this panel.
                                    if (aOpgSearchRow.Length <= 0)
                                    {
                                        // The value FindPanelSKID gives for this panel and 2002 is
                                        // the SKId of the panel's OpgTemplate rows.
                                        nHeaderId = FindPanelSKID(nPanel, 2002);


                                        bool groupFound = false;

                                        aSearchString.Length = 0;
                                        GroupArray = new object[5];
                                        GroupArray[0] = "opg";
                                        GroupArray[1] = nGroup;
                                        GroupArray[2] = true;
                                        GroupArray[3] = "SKId";
                                        GroupArray[4] = nHeaderId;
                                        // The column name is built by joining "opg" and the group
                                        // number; for nGroup 4 and nHeaderId 30 the filter reads
                                        // "opg4 = 'True' AND SKId = '30'". If the table has no
                                        // such column, Select throws and the audit ends false.
                                        aSearchString.AppendFormat("{0}{1} = '{2}' AND {3} = '{4}'", GroupArray);

                                        aInterlockGroupMemberSearchRow = aOpgTemplateTable.Select(aSearchString.ToString());

                                        if (aInterlockGroupMemberSearchRow.Length > 0)
                                        {
                                            intIntlockCounter = 0;
                                            while (intIntlockCounter < aInterlockGroupMemberSearchRow.Length)
                                            {
                                                // Stops scanning templates once one of them maps a
                                                // group on this panel.
                                                if (groupFound)
                                                {
                                                    break;
                                                }

                                                int intInterlockGroupNumber = System.Convert.ToInt16(aInterlockGroupMemberSearchRow[intIntlockCounter]["number"]);
                                                aSearchString.Length = 0;
                                                PanelIdArray = new object[4];
                                                PanelIdArray[0] = "panelId";
                                                PanelIdArray[1] = nPanel;
                                                PanelIdArray[2] = "group";
                                                // The template number is offset by 1003 to form the
                                                // group number that OpgMapEffect is searched with;
                                                // template number 2 gives group 1005.
                                                PanelIdArray[3] = intInterlockGroupNumber + 1003;
                                                aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", PanelIdArray);

                                                aOpgSearchRow = aOpgMapEffectTable.Select(aSearchString.ToString());
                                                if (aOpgSearchRow.Length > 0)
                                                {
                                                    groupFound = true;
                                                }
                                                intIntlockCounter++;
                                            }
                                            // A template group with a mapping covers this group,
                                            // so it is not reported.
                                            if (groupFound)
                                            {
                                                // !Check to see it is interlock
                                                // !Group has been found in interlock check
                                                continue;
                                            }
                                        }

                                        Boolean groupFoundInPoint = false;

                                        aSearchString.Length = 0;
                                        // Finds all points assigned to this group number on any
                                        // panel; the loop below keeps only points on nPanel.
                                        aSearchString.AppendFormat("{0} = '{1}'", "opg", nGroup);

                                        aPointSearchRow = aPointTable.Select(aSearchString.ToString());

                                        // !Check to make sure the attached point resides on the current panel.

                                        if (aPointSearchRow.Length > 0)
                                        {
                                            intIntlockCounter = 0;
                                            // The loop stops at the first point whose header's
                                            // fhdrPid is nPanel.
                                            while (intIntlockCounter < aPointSearchRow.Length && !groupFoundInPoint)
                                            {
                                                int intPointResideMemberHeaderId = System.Convert.ToInt32(aPointSearchRow[intIntlockCounter]["SKId"]);

                                                aHeaderRow = aHeaderTable.Rows.Find(intPointResideMemberHeaderId);
                                                if (System.Convert.ToInt32(aHeaderRow["fhdrPid"]) == nPanel)
                                                {
                                                    groupFoundInPoint = true;
                                                }

                                                intIntlockCounter++;
                                            }

                                            // Warns only for groups that have a point on this
                                            // panel and no mapping; an unmapped group with no such
                                            // point passes silently.
                                            if (groupFoundInPoint == true)
                                            {
                                                aSearchString.Length = 0;
                                                aSearchString.AppendFormat("Panel {0} Group {1} contains points and is un-mapped..", nPanel, nGroup);

                                                if (MessageBox.Show(aSearchString.ToString(), "Unmapped Point Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                                                {
                                                    return false;
                                                }
                                                bSuccess = false;
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }

                // !Function 2.5.1 - Ensures OpgMapCause Doesn't Exceed Allowed Transmit Size

                intMaxRow = 0;
                // DefaultView is the table's shared default view, so this sort stays set on
                // OpgMapCause after the method returns.
                DataView aMappingSearchView = Tables["OpgMapCause"].DefaultView;
                aMappingSearchView.Sort = "panelId ASC";

                for (nPanel = 1; nPanel <= 64; nPanel++)
                {
                    // The size total is per panel and is reset before the panel's cause rows are
                    // counted.
                    intMaxRow = 0;
                    intFaciltyCount = 0;
                    // Every OpgMapCause row is visited for every panel, so the work grows as 64
                    // times the row count.
                    while (aMappingSearchView.Count != 0 && intFaciltyCount < aMappingSearchView.Count)
                    {
                        DataRowView aMappingRowView = aMappingSearchView[intFaciltyCount];

                        aSearchString.Length = 0;
                        ZoneManAndIntLockArray = new object[4];
                        ZoneManAndIntLockArray[0] = "opgId";
                        ZoneManAndIntLockArray[1] = aMappingRowView["opgId"];
                        ZoneManAndIntLockArray[2] = "panelId";
                        ZoneManAndIntLockArray[3] = nPanel;
                        // Picks the effect rows that belong to this cause row's opgId on the
                        // current panel.
                        aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneManAndIntLockArray);

                        aOpgSearchRow = aOpgMapEffectTable.Select(aSearchString.ToString());

                        if (aOpgSearchRow.Length > 0)
                        {
                            aHeaderRow = aOpgSearchRow[0];
                            intPanelNumber = System.Convert.ToInt32(aHeaderRow["opgId"]);
                            intGroup = 0;
                            intManSearchCounter = 1;
                            // Categories 1 to 83 are counted one by one; effect rows with a
                            // category outside that range add nothing to the total.
                            while (intManSearchCounter <= 83)
                            {
                                intGroup = 0;
                                intIntlockCounter = 0;
                                while (intIntlockCounter < aOpgSearchRow.Length)
                                {
                                    aHeaderRow = aOpgSearchRow[intIntlockCounter];
                                    if (System.Convert.ToInt32(aHeaderRow["category"]) == intManSearchCounter)
                                    {
                                        intGroup++;
                                    }
                                    intIntlockCounter++;
                                }

                                if (intGroup > 0)
                                {
                                    // Each category present adds 9 per row plus 6. Two rows in
                                    // category 1 and one in category 3 give (2*9+6) + (1*9+6) = 24
                                    // + 15 = 39.
                                    intMaxRow = (intGroup * 9) + (intMaxRow + 6);
                                }
                                intManSearchCounter++;
                            }

                        }

                        intFaciltyCount++;
                    }
                    // A final 6 is added once per panel, so a panel with no mapping at all totals
                    // 6.
                    intMaxRow = intMaxRow + 6;

                    // The total is compared against 65440 and only a larger value is reported.
                    if (intMaxRow > 65440)
                    {
                        aSearchString.Length = 0;
                        aSearchString.AppendFormat("Panel {0} mapping structure exceeds allowed limits", nPanel);
                        DialogResult aDiagResult = MessageBox.Show(aSearchString.ToString(), "Mapping Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                        if (aDiagResult == DialogResult.Cancel)
                        {
                            return false;
                        }
                        bSuccess = false;
                    }
                }


               
                // !Audit User Profiles
                AuditPointData();

                // These follow-on audits run only if no earlier warning was cancelled and no
                // exception occurred.
                AuditKeypadSites();

                // A false result shows a warning; OK continues without clearing bSuccess, and
                // Cancel returns false.
                if (!AuditUserProfiles())
                {
                    aSearchString.Length = 0;
                    aSearchString.AppendFormat("Invalid User Profiles were set to default", new object[0]);
                    DialogResult aDiagResult = MessageBox.Show(aSearchString.ToString(), "User Profile Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

                    if (aDiagResult == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
                
                // A failed ECS device audit clears bSuccess without any message from this method.
                if (!AuditSiteECSDevices())
                {
                    bSuccess = false;
                }
                // This warning offers only OK, so it cannot stop the audit, but it always clears
                // bSuccess.
                if (!AuditSiteECSValues())
                {
                    aSearchString.Length = 0;
                    aSearchString.AppendFormat("Invalid ECS message numbers used in site with a legacy device(VIP-VCM).ECS message should be Message1,Message2,Message3 and Tones Only.");
                    DialogResult aDiagResult = MessageBox.Show(aSearchString.ToString(), "Invalid Message Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bSuccess = false;
                }
            }
            catch (Exception e)
            {
                // Any exception from the checks above, such as a missing row or an invalid
                // value, is logged, and the audit counts as failed instead of the error going
                // further up.
                clsLogger.LogMessageToFile(e);
                // Every exception from the checks above, such as a null header or an empty zone
                // result, ends up here as a logged false result.
                bSuccess = false;
            }

            // False means at least one warning was accepted or an error occurred; true means every
            // check passed.
            return bSuccess;
        }

        // !Audit - Audits the panel data in the XML file to ensure that it is valid 
        // !before writing to the panel. 
        /// <summary>
        /// Function that check the passed panel, it bind the event panel with the correct output zone value.
        /// </summary>
        /// <param name="panelId">check  for the value of the panel id.</param>
        public Boolean AuditPanelData(int panelId)
        {
            // SystemData decides whether the panel is audited at all, through its panelIdLocked
            // column.
            DataTable aSysDataTable = Tables["SystemData"];

            StringBuilder aSearchString = new System.Text.StringBuilder();
            DataRow[] aSearchRow = null;
            DataTable aMappingEffectTable = Tables["OpgMapEffect"];
            DataRow aRow;

            DataRow aTempRow;
            DataRow aZeroZoneRow = null;
            DataRow aZoneRow = null;

            DataTable aMapCause = Tables["OpgMapCause"];
            int nOPGWriteToPanel = 0;

            int intSKId;

            object[] GroupArray;
            object[] ZoneArray;

            aSearchString = new System.Text.StringBuilder();

            // The value FindPanelSKID gives for this panel and 10 is used as the SKId of the
            // panel's SystemData row.
            intSKId = FindPanelSKID(panelId, 10);
            aSearchString.Length = 0;
            aSearchString.AppendFormat("{0} = '{1}'", "SKId", intSKId);
            aSearchRow = aSysDataTable.Select(aSearchString.ToString());

            // A panel with no SystemData row is left unchanged and counts as valid.
            if (aSearchRow.Length <= 0)
            {
                return true;
            }

            aRow = aSearchRow[0];
            // A locked panel is also left unchanged, so its mapping is neither deleted nor
            // rebuilt.
            if (Convert.ToBoolean(aRow["panelIdLocked"]))
            {
                return true;
            }

            // DeleteMapping and then AddMapping run for the panel before the voice group lookup
            // below.
            DeleteMapping(panelId);
            AddMapping(panelId, 1);

            aSearchString.Length = 0;
            intSKId = FindGroupSKID(panelId);

            aSearchString.Length = 0;
            GroupArray = new object[4];
            GroupArray[0] = "SKId";
            GroupArray[1] = intSKId;
            GroupArray[2] = "voice";
            GroupArray[3] = true;
            // Filter for the panel's Group rows with voice set, such as "SKId = '7' AND voice =
            // 'True'".
            aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", GroupArray);

            // This query goes to tblGroup rather than to a table looked up by name.
            aSearchRow = tblGroup.Select(aSearchString.ToString());

            int intGroup = 0;
            int nCount = 0;

            // Guards the do-while below, which would otherwise read aSearchRow[0] from an empty
            // array.
            if (nCount < aSearchRow.Length)
            {
                // !Determine if the group exists
                do
                {
                    // The first voice group with a number in 1 to 999 wins; later rows are not
                    // examined.
                    if (intGroup > 0)
                    {
                        break;
                    }

                    aTempRow = aSearchRow[nCount];

                    int nCount1 = 1;
                    // Counts nCount1 from 1 to 999 until it equals the row's number, so number 5
                    // gives intGroup 5 while 0 or 1200 leave intGroup at 0.
                    do
                    {
                        if (nCount1 == Convert.ToInt32(aTempRow["number"]))
                        {
                            intGroup = nCount1;
                            break;
                        }
                        nCount1++;
                    } while (nCount1 <= 999);

                    nCount++;
                } while (nCount < aSearchRow.Length);

                // Without a voice group numbered 1 to 999 nothing is added, and the panel still
                // counts as valid.
                if (intGroup <= 0)
                {
                    return true;
                }

                // The value FindPanelSKID gives for this panel and 2001 is the SKId used for the
                // panel's OpgMapCause rows.
                intSKId = FindPanelSKID(panelId, 2001);

                aSearchString.Length = 0;
                ZoneArray = new Object[4];
                ZoneArray[0] = "SKId";
                ZoneArray[1] = intSKId;
                ZoneArray[2] = "zone";
                ZoneArray[3] = 1;
                aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneArray);

                // Only the first cause row for zone 1 is used; if none exists, no effect rows are
                // added.
                aSearchRow = aMapCause.Select(aSearchString.ToString());

                if (aSearchRow.Length > 0)
                {
                    aZoneRow = aSearchRow[0];

                    // Adds three effect rows for the zone 1 output group, with categories 1, 2 and
                    // 3.
                    for (int i = 0; i < 3; i++)
                    {
                        aRow = aMappingEffectTable.NewRow();
                        // Each new row ties the cause's opgId to the panel and the voice group
                        // found above.
                        aRow["opgId"] = aZoneRow["opgId"];
                        aRow["panelId"] = panelId;
                        aRow["group"] = intGroup;

                        switch (i)
                        {
                            case 0:
                                {
                                    aRow["category"] = 1;
                                    break;
                                }
                            case 1:
                                {
                                    aRow["category"] = 2;
                                    break;
                                }
                            case 2:
                                {
                                    aRow["category"] = 3;
                                    break;
                                }
                        }
                        // Every added row gets the same defaults: silencing on, latching off, all
                        // timers 0 and all four site key disable flags off.
                        aRow["cadence"] = 0;
                        aRow["latching"] = false;
                        aRow["activeOnReset"] = false;
                        aRow["silencing"] = true;
                        aRow["silenceInhibitTimer"] = 0;
                        aRow["autoSilenceTimer"] = 0;
                        aRow["autoUnsilenceTimer"] = 0;
                        aRow["startupDelayTimer"] = 0;
                        aRow["sameAsDefault"] = true;
                        aRow["siteF1keyDisableFlag"] = false;
                        aRow["siteF2keyDisableFlag"] = false;
                        aRow["siteF3keyDisableFlag"] = false;
                        aRow["siteF4keyDisableFlag"] = false;

                        // Rows.Add puts the row in the table as a new row; nothing here accepts
                        // the changes.
                        aMappingEffectTable.Rows.Add(aRow);

                    } // !for

                    // A second cause lookup for zone 0 on the same SKId, used only when the zone 1
                    // row exists.
                    aSearchString.Length = 0;
                    ZoneArray = new Object[4];
                    ZoneArray[0] = "SKId";
                    ZoneArray[1] = intSKId;
                    ZoneArray[2] = "zone";
                    ZoneArray[3] = 0;
                    aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'", ZoneArray);

                    aSearchRow = aMapCause.Select(aSearchString.ToString());

                    if (aSearchRow.Length > 0)
                    {
                        aZeroZoneRow = aSearchRow[0];

                        DataRow aSupRow;
                        aSupRow = aMappingEffectTable.NewRow();
                        aSupRow["opgId"] = aZeroZoneRow["opgId"];
                        aSupRow["panelId"] = panelId;
                        aSupRow["group"] = intGroup;
                        // The zone 0 output group gets one mapping with category 18, using the
                        // same defaults as the three rows above.
                        aSupRow["category"] = 18;
                        aSupRow["cadence"] = 0;
                        aSupRow["latching"] = false;
                        aSupRow["activeOnReset"] = false;
                        aSupRow["silencing"] = true;
                        aSupRow["silenceInhibitTimer"] = 0;
                        aSupRow["autoSilenceTimer"] = 0;
                        aSupRow["autoUnsilenceTimer"] = 0;
                        aSupRow["startupDelayTimer"] = 0;
                        aSupRow["sameAsDefault"] = true;
                        aSupRow["siteF1keyDisableFlag"] = false;
                        aSupRow["siteF2keyDisableFlag"] = false;
                        aSupRow["siteF3keyDisableFlag"] = false;
                        aSupRow["siteF4keyDisableFlag"] = false;
                        aMappingEffectTable.Rows.Add(aSupRow);
                    }
                }
            }

            // Every path returns true, whether or not rows were added.
            return true;
        }

        // !Audit - Audits point data. Ensures that a point is Latching and Silencing
        // !for all MultiStation Detectors.
        /// <summary>
        /// Function that that check the point and bind the latching and silencing state as we required.
        /// it check the latching and silencing point.
        /// if not set it by default to true.
        /// </summary>
        public Boolean AuditPointData()
        {

            DataTable aPointTable = Tables["Point"];

            object[] PanelIdArray = null;
            DataRow PointRow;
            int nIntCounter;

            DataRow[] aPointRow = null;
            StringBuilder aSearchString = new StringBuilder();

            // Selects points with type 2 whose fSingleStat and fMultiStat flags are both false.
            aSearchString.Length = 0;
            PanelIdArray = new object[6];
            PanelIdArray[0] = "type";
            PanelIdArray[1] = 2;
            PanelIdArray[2] = "fSingleStat";
            PanelIdArray[3] = false;
            PanelIdArray[4] = "fMultiStat";
            PanelIdArray[5] = false;
            // The filter reads "type = '2' AND fSingleStat = 'False'AND fMultiStat = 'False'".
            aSearchString.AppendFormat("{0} = '{1}' AND {2} = '{3}'AND {4} = '{5}'", PanelIdArray);

            aPointRow = aPointTable.Select(aSearchString.ToString());

            int intMaxRow = aPointRow.Length;

            if (intMaxRow > 0)
            {
                for (nIntCounter = 0; nIntCounter < intMaxRow; nIntCounter++)
                {
                    PointRow = aPointRow[nIntCounter];
                    // A point with either flag off has both set to true; a point with both already
                    // on is left untouched.
                    if (!Convert.ToBoolean(PointRow["fLatching"]) || !Convert.ToBoolean(PointRow["fSilencing"]))
                    {
                        // The rows are changed in place and stay pending, since this method does
                        // not accept the changes.
                        PointRow["fLatching"] = true;
                        PointRow["fSilencing"] = true;
                    }
                }
            }

            // Always returns true, whether or not any point was changed.
            return true;
        }

        /// <summary>
        /// Function that maps the site events of the moved panel to the output group of its site.
        /// </summary>
        /// <param name="nMovedPanel">To find the panel with the Id of moving panel.</param>
        public Boolean AuditPanelSiteMapping(int nMovedPanel)
        {
            // With GetVersion below 2 nothing is changed and the method still returns true.
            if (GetVersion() >= 2)
            {
                StringBuilder aSearchString = new System.Text.StringBuilder();
                DataRow[] aSearchRow;
                DataRow[] aSearchRow1;
                int nOutGroupID;
                int nRow, nRow1, nRow2;

                DataRow Row;

                int nSiteNum;
                DataRow aSiteRow;

                DataTable OpgMapCause = Tables["OpgMapCause"];
                DataTable OpgMapEffect = Tables["OpgMapEffect"];
                DataTable NetworkMember = Tables["NetworkMember"];
                DataTable NetworkSite = Tables["NetworkSite"];

                int nMaxRow;

                nRow2 = 0;
                // Walks every NetworkSite row; the do-while is guarded by this count so an empty
                // table is skipped.
                nMaxRow = NetworkSite.Rows.Count;
                if (nMaxRow > 0)
                {
                    do
                    {
                        nSiteNum = Convert.ToInt16((NetworkSite.Rows[nRow2])["siteNumber"]);
                        aSearchString.Length = 0;
                        // The site's output group is the cause row whose panelId equals the site
                        // number, with zone 0 and site true.
                        aSearchString.AppendFormat("{0} = '{1}' AND zone = '0' AND site = 'true'", "panelId", nSiteNum);
                        // Takes opgId from the first such cause row; when none exists, indexing
                        // [0] throws and, with no catch here, the exception leaves this method.
                        nOutGroupID = Convert.ToInt16((OpgMapCause.Select(aSearchString.ToString()))[0]["opgId"]);

                        aSearchString.Length = 0;
                        aSearchString.AppendFormat("{0} = '{1}'", "siteNumber", nSiteNum);
                        // Finds the network members of this site; each member's panel has its
                        // effect mappings examined.
                        aSearchRow = NetworkMember.Select(aSearchString.ToString());

                        nRow = 0;
                        if (0 < aSearchRow.Length)
                        {
                            do
                            {
                                aSiteRow = aSearchRow[nRow];

                                aSearchString.Length = 0;
                                // Example: a member with panelId 3 gives the filter "panelId =
                                // '3'".
                                aSearchString.AppendFormat("{0} = '{1}'", "panelId", Convert.ToInt16(aSiteRow["panelId"]));
                                aSearchRow1 = OpgMapEffect.Select(aSearchString.ToString());

                                nRow1 = 0;
                                if (0 < aSearchRow1.Length)
                                {
                                    do
                                    {
                                        Row = aSearchRow1[nRow1];

                                        // Subtracting 17 makes case n stand for category n + 17,
                                        // so only categories 17, 18, 21, 22, 23 and 50 are
                                        // redirected; category 19 becomes case 2 and is left
                                        // alone.
                                        switch (Convert.ToInt16(Row["category"]) - 17)
                                        {
                                            case 0:
                                            case 1:
                                            case 4:
                                            case 5:
                                            case 6:
                                            case 33:
                                                // Only rows of the moved panel change, so the other
                                                // members' rows are read but not modified.
                                                if (nMovedPanel == Convert.ToInt16(Row["panelId"]))
                                                {
                                                    Row["opgId"] = nOutGroupID;
                                                }
                                                break;
                                            // These cases and any value with no case leave the row
                                            // unchanged.
                                            case 2:
                                                break;
                                            case 3:
                                                break;
                                            case 7:
                                                break;
                                            case 8:
                                                break;
                                            case 9:
                                                break;
                                            case 10:
                                                break;
                                            case 11:
                                                break;
                                            case 12:
                                                break;
                                            case 13:
                                                break;
                                            case 14:
                                                break;
                                            case 15:
                                                break;
                                            case 16:
                                                break;
                                            case 17:
                                                break;
                                            case 18:
                                                break;
                                            case 19:
                                                break;
                                            case 20:
                                                break;
                                            case 21:
                                                break;
                                            case 22:
                                                break;
                                            case 23:
                                                break;
                                            case 24:
                                                break;
                                            case 25:
                                                break;
                                            case 26:
                                                break;
                                            case 27:
                                                break;
                                            case 28:
                                                break;
                                            case 29:
                                                break;
                                            case 30:
                                                break;
                                            case 31:
                                                break;
                                            case 32:
                                                break;
                                        }

                                        nRow1 = nRow1 + 1;
                                    } while (nRow1 < aSearchRow1.Length);
                                }

                                nRow = nRow + 1;
                            } while (nRow < aSearchRow.Length);
                        }

                        nRow2 = nRow2 + 1;
                    } while (nRow2 < nMaxRow);
                }

                // AcceptChanges commits every pending change in all tables of this DataSet,
                // including changes made earlier by other methods, and marks each row as
                // unchanged.
                AcceptChanges();
            }
            // Returns true on every path that completes; an exception from the lookups above
            // propagates to the caller instead.
            return true;
        }

    } // !class DsConfig
} // !namespace NorsaRex
