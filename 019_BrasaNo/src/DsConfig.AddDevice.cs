    /*
     * Adds one device of a given numeric type to a panel's configuration held in this DataSet.
     * AddDevice first checks that the panel has no device with that number. It then builds, for
     * each handled type, a flashHeader row and a deviceHeader row that share one SKID, plus
     * type-specific children: point rows for circuits and relays, a CommExpander row, a
     * voice-table row or a keypad site structure. One type reads the panel's SystemData flashScan
     * flag through an existing header before naming its points. Another finds or creates a voice
     * group whose number becomes the output group of its points. The method returns 1 when rows
     * were added and 0 otherwise.
     */
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Text;
    using System.Text.RegularExpressions;

    namespace BrasaNo {

        public partial class DsConfig : DataSet {

            /// <summary>
            /// Returns 1 after adding the device rows. It returns 0 when the panel already has a
            /// device with this deviceId, when the type matches no case, or when the voice-group
            /// step fails. The type selects the switch case. deviceId becomes the header's number
            /// and, for most types, also its serial and the two-digit suffix of its location text.
            /// panelId is written to fhdrPid and is the key passed to FindDeviceSKID,
            /// Find1stVoiceGroup, FindGroupSKID and AddGroup.
            /// </summary>
            public int AddDevice(int panelId, int type, int deviceId) {

                // Stays 0 unless a case reaches its deviceAdded = 1, so any path that leaves the
                // switch early or matches no case returns 0.
                int deviceAdded;
                DataTable tbl;
                DataRow row;
                StringBuilder sb;
                DataTable h;
                int sKId;
                int idx;
                DataTable tblCommExp;
                DataRow exprow;
                DataTable tblp;
                int j;
                DataRow r;
                int l_jExt;
                DataRow[] drGroups;
                DataTable tblGroups;
                DataTable tblDeviceHeader;
                DataRow deviceRow;
                DataTable tblVoice;
                DataRow vr;
                object[] objArray;
                uint uiBuf;
                object[] paramsArray;
                object[] paramsArray0;
                object[] paramsArray4;
                DataRow row0;
                DataRow headerRow;
                DataRow row2;

                tbl = Tables["flashHeader"];

                tblDeviceHeader = Tables["deviceHeader"];
                tblCommExp = Tables["CommExpander"];
                tblp = Tables["point"];
                tblVoice = Tables["Voice780x"];
                tblGroups = Tables["Group"];

                // One StringBuilder is reused for every location, point name and Select filter
                // below. Each use first sets Length to 0 so text from the previous value does not
                // carry into the next.
                sb = new StringBuilder();
                deviceAdded = 0;

                // Only the case that names 318 points reads this table, to get the panel's
                // flashScan flag.
                h = Tables["SystemData"];

                // -1 means the panel has no device with this deviceId yet. Any other result skips
                // the whole switch and returns 0, so adding the same deviceId twice adds nothing
                // the second time.
                if (this.FindDeviceSKID(panelId, deviceId) == -1) {

                    // Each handled case follows the same order: fill a new flashHeader row with
                    // its data type, length, a checksum byte of 0xff and panelId; copy that row's
                    // SKID into a new deviceHeader row; then add the rows and any children.
                    switch (type) {
                        case 10:
                            // The deviceHeader and CommExpander rows copy row["SKID"] while the
                            // flashHeader row is still detached. This relies on NewRow having
                            // already given that row its SKID value, and the same holds in every
                            // later case.
                            row = tbl.NewRow();

                            row["fhdrDataType"] = 0x66;
                            row["fhdrLength"] = 0x32u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;

                            deviceRow = tblDeviceHeader.NewRow();

                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            // PadLeft(2, '0') pads to at least two digits: deviceId 5 gives a
                            // suffix of "05", while 123 stays "123" because PadLeft never shortens
                            // a string.
                            sb.AppendFormat("5824 {0}", deviceId.ToString().PadLeft(2, '0'));

                            deviceRow["location"] = sb;
                            // Every case sets classA and the three flags that follow to false, so
                            // no device added here starts with any of them set.
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            // Only this type gets a CommExpander row. It is keyed by the same SKID
                            // and holds serial-port settings and one flag per site.
                            exprow = tblCommExp.NewRow();

                            exprow["SKId"] = row["SKID"];
                            exprow["baudRate"] = 0xc;
                            exprow["dataBits"] = 3;
                            exprow["stopBits"] = 1;
                            exprow["parity"] = 0;
                            exprow["SuperviseParallelPort"] = 0x14;
                            exprow["EnableEventLogging"] = false;
                            exprow["SerialPrinterInUse"] = false;

                            // Writes false into columns Site1 through Site64: j runs from 0 to 63
                            // and the column name uses j + 1. The CommExpander table must define
                            // all 64 columns, or the indexer throws.
                            j = 0;
                            do {
                                sb.Length = 0;
                                sb.AppendFormat("{0}{1}", "Site", j + 1);
                                exprow[sb.ToString()] = false;
                                j++;
                            } while (j < 0x40);

                            // All three rows are added only after every field is set, so a throw
                            // while filling them leaves none of this case's rows in the tables.
                            tblCommExp.Rows.Add(exprow);
                            tbl.Rows.Add(row);
                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            break;

                        case 30:
                            // Builds ten point rows under the new SKID: eight circuits numbered 1
                            // to 8, then two relays numbered 9 and 10.
                            r = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            r["fhdrDataType"] = 0x73;
                            r["fhdrLength"] = 0x3cbu;
                            r["fhdrChecksum"] = 0xff;
                            r["fhdrPid"] = panelId;
                            deviceRow["SKID"] = r["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;

                            // deviceId 98 is handled on its own, with a fixed serial 0x1eff and
                            // fixed location text. Any other id is ORed with 0x1e00, so deviceId 5
                            // gives serial 0x1e05 (7685) and a location ending in "05".
                            if (deviceId == 98) {
                                deviceRow["serial"] = 0x1eff;
                                sb.Length = 0;
                                paramsArray0 = new object[] { };
                                sb.AppendFormat("Int. Pwr Sup", paramsArray0);
                            }
                            else {
                                deviceRow["serial"] = deviceId | 0x1e00;
                                sb.Length = 0;
                                sb.AppendFormat("Ext. Pwr Sup {0}", deviceId.ToString().PadLeft(2, '0'));
                            }

                            deviceRow["location"] = sb;
                            deviceRow["visible"] = true;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            // In this case and the other point-building cases, the header pair is
                            // added before the point loops, so every point row's SKId matches a
                            // header already in the table.
                            tbl.Rows.Add(r);

                            tblDeviceHeader.Rows.Add(deviceRow);
                            deviceAdded = 1;
                            // uiBuf only counts eight passes down from 8 to 1 while l_jExt counts
                            // up. This creates points 1 to 8 with type 4 and output group 1.
                            for (l_jExt = 1, uiBuf = 8; uiBuf > 0u; uiBuf--, l_jExt++) {

                                row0 = tblp.NewRow();

                                // The header is read here as "SKId" and above as "SKID".
                                // DataColumnCollection falls back to a case-insensitive match when
                                // no exact name exists, so both spellings reach the same column as
                                // long as the table has only one such column.
                                row0["SKId"] = r["SKId"];
                                row0["number"] = l_jExt;
                                row0["type"] = (byte)4;
                                row0["function"] = (byte)0;
                                row0["accFunction"] = (byte)0;
                                // Every point this method creates starts with zone set to DBNull.
                                row0["zone"] = DBNull.Value;
                                row0["opg"] = 1;
                                row0["nameIndex"] = (byte)0;
                                row0["visible"] = true;
                                sb.Length = 0;
                                // The module part of the name uses deviceId without padding:
                                // deviceId 5 gives "MODULE_5 CKT_1", while the location uses "05".
                                sb.AppendFormat("MODULE_{0} CKT_{1}", deviceId.ToString(), l_jExt.ToString());
                                row0["name"] = sb;
                                row0["fSingleStat"] = false;
                                row0["fMultiStat"] = false;
                                row0["fSilencing"] = true;
                                row0["fLatching"] = true;
                                row0["fSupervise"] = true;

                                // The three description columns are filled last.
                                // BuildPointTypeDescription and BuildAccessoryOptionDescription
                                // read the whole row, and BuildPointIdDescription takes its SKId
                                // and number, so each must see the final field values.
                                row0["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(row0["SKId"]), Convert.ToInt32(row0["number"]));
                                row0["typeDescription"] = BuildPointTypeDescription(row0);
                                row0["accFunctionDescription"] = BuildAccessoryOptionDescription(row0);

                                tblp.Rows.Add(row0);
                            }

                            // l_jExt restarts at 8 and the stored number is l_jExt + 1, so this
                            // loop adds points 9 and 10 as type 5, named RELAY_9 and RELAY_10.
                            l_jExt = 8;
                            do {

                                row0 = tblp.NewRow();

                                row0["SKId"] = r["SKId"];
                                row0["number"] = l_jExt + 1;
                                row0["type"] = (byte)5;
                                row0["function"] = (byte)0;
                                row0["accFunction"] = (byte)0;
                                row0["zone"] = DBNull.Value;
                                // opg depends on l_jExt, not on the stored number: point 9 (l_jExt
                                // 8) gets 998 and point 10 (l_jExt 9) gets 999.
                                if (l_jExt == 9) {
                                    row0["opg"] = 999;
                                }
                                else {
                                    row0["opg"] = 998;
                                }
                                row0["nameIndex"] = (byte)0;
                                row0["visible"] = true;
                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} RELAY_{1}", deviceId.ToString(), (l_jExt + 1).ToString());
                                row0["name"] = sb;
                                row0["fSingleStat"] = false;
                                row0["fMultiStat"] = false;
                                row0["fSilencing"] = true;
                                row0["fLatching"] = true;
                                row0["fSupervise"] = true;

                                row0["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(row0["SKId"]), Convert.ToInt32(row0["number"]));
                                row0["typeDescription"] = BuildPointTypeDescription(row0);
                                row0["accFunctionDescription"] = BuildAccessoryOptionDescription(row0);

                                tblp.Rows.Add(row0);

                                l_jExt++;
                            } while (l_jExt < 10);

                            break;

                        case 31:
                            // No point rows are added for this type. It gets only the header pair
                            // and the keypad site structure.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 100;
                            row["fhdrLength"] = 0x32u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;

                            sb.Length = 0;
                            // deviceId 99 gets serial 0x1fff and a fixed location. Other ids are
                            // ORed with 0x1f00, so deviceId 3 gives 0x1f03 (7939).
                            if (deviceId == 99) {
                                deviceRow["serial"] = 0x1fff;
                                paramsArray4 = new object[] { };
                                sb.AppendFormat("Int. Annunc.", paramsArray4);
                            }
                            else {
                                deviceRow["serial"] = deviceId | 0x1f00;
                                sb.AppendFormat("RA-2000 {0}", deviceId.ToString().PadLeft(2, '0'));
                            }

                            deviceRow["location"] = sb;
                            deviceRow["visible"] = true;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            // Called only after deviceRow has been added, so AddKeypadSiteStruct
                            // receives a row that is already part of deviceHeader.
                            AddKeypadSiteStruct(deviceRow);

                            deviceAdded = 1;

                            break;

                        case 33:

                            // Builds a filter from panelId; for panelId 1 it reads "fhdrDataType =
                            // '10' AND fhdrPid = '1'". Select(...)[0] throws
                            // IndexOutOfRangeException when the panel has no such header, so this
                            // type can only be added once that header exists.
                            sb.Length = 0;
                            paramsArray = new object[] { "fhdrDataType", 10, "fhdrPid", panelId };
                            sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", paramsArray);

                            headerRow = tbl.Select(sb.ToString())[0];

                            // The SKId of that existing header selects the panel's SystemData row.
                            // A missing row throws here, and a DBNull flashScan makes
                            // Convert.ToBoolean throw InvalidCastException.
                            sb.Length = 0;
                            sb.AppendFormat("{0} = '{1}'", "SKId", headerRow["SKId"]);

                            bool _flashScan = Convert.ToBoolean(h.Select(sb.ToString())[0]["flashScan"]);

                            // Replaces the class-level deviceStructArray with a new zero-filled
                            // buffer of 0x7281 (29313) bytes each time this type is added. Nothing
                            // else in this method reads it.
                            deviceStructArray = new byte[0x7281];

                            // deviceAdded is set only after the point loop. A throw inside the
                            // loop leaves the header pair and any points already added in the
                            // tables, while the method never returns.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 104;
                            row["fhdrLength"] = 0x727bu;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            if (deviceId == 97) {
                                // deviceId 97 gets fixed location text. Any other id uses a prefix
                                // plus the two-digit padded id.
                                paramsArray4 = new object[] { };
                                sb.AppendFormat("Internal SLC", paramsArray4);
                            }
                            else {
                                sb.AppendFormat("5815XL {0}", deviceId.ToString().PadLeft(2, '0'));
                            }

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            // deviceRow is reused here for point rows, not the header. j starts at
                            // 1 and the loop continues while j - 1 < 318, so the last pass has j =
                            // 318 and exactly 318 points of type 0 are added, none with a zone or
                            // output group.
                            j = 1;
                            do {

                                deviceRow = tblp.NewRow();

                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = j;
                                deviceRow["type"] = (byte)0;
                                deviceRow["function"] = (byte)0;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["zone"] = DBNull.Value;
                                deviceRow["opg"] = DBNull.Value;
                                deviceRow["nameIndex"] = (byte)0;
                                deviceRow["visible"] = true;

                                sb.Length = 0;

                                // With flashScan set, points 1 to 159 are named SENSOR_1 to
                                // SENSOR_159 and points 160 to 318 are named MODULE_1 to
                                // MODULE_159 (j - 159). Without it, points 1 to 127 are named
                                // POINT_j and points 128 to 318 stay hidden.
                                if (_flashScan == true) {
                                    if (j - 1 < 159) {
                                        sb.AppendFormat("SBUS_{0} SENSOR_{1}", deviceId.ToString(), j.ToString());
                                    }
                                    else {
                                        sb.AppendFormat("SBUS_{0} MODULE_{1}", deviceId.ToString(), (j - 159).ToString());
                                    }
                                }
                                else if (j - 1 < 127) {
                                    sb.AppendFormat("MODULE_{0} POINT_{1}", deviceId.ToString(), j.ToString());
                                }
                                else {
                                    paramsArray4 = new object[] { };
                                    // An empty format with no arguments leaves sb empty, so these
                                    // hidden points get empty name text.
                                    sb.AppendFormat("", paramsArray4);
                                    deviceRow["visible"] = false;
                                }

                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);

                                j++;
                            } while (j - 1 < 318);

                            deviceAdded = 1;

                            break;


                        case 34:
                            // Adds eight points after the header pair: 1 to 6 as type 4 circuits
                            // and 7 and 8 as type 5 relays, all in output group 1.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 105;
                            row["fhdrLength"] = 0x313u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("RPS-1000 {0}", deviceId.ToString().PadLeft(2, '0'));

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            j = 1;
                            // The test j <= 6 runs after the increment, so the body runs for j = 1
                            // through 6.
                            do {

                                deviceRow = tblp.NewRow();

                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = j;
                                deviceRow["type"] = (byte)4;
                                deviceRow["function"] = (byte)0;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["zone"] = DBNull.Value;
                                deviceRow["opg"] = 1;
                                deviceRow["nameIndex"] = (byte)0;
                                deviceRow["visible"] = true;

                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} CKT_{1}", deviceId.ToString(), j.ToString());
                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);

                                j++;
                            } while (j <= 6);

                            // Continues numbering at 7 and 8, so the relay numbers follow the
                            // circuits without a gap.
                            for (j = 7; j <= 8; j++) {

                                deviceRow = tblp.NewRow();

                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = j;
                                deviceRow["type"] = (byte)5;
                                deviceRow["function"] = (byte)0;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["zone"] = DBNull.Value;
                                deviceRow["opg"] = 1;
                                deviceRow["nameIndex"] = (byte)0;
                                deviceRow["visible"] = true;

                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} RELAY_{1}", deviceId.ToString(), j.ToString());
                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);

                            }

                            break;


                        case 36:
                            // 0x30 gives 48 points. Only point 1 is a type 4 circuit in output
                            // group 1; points 2 to 48 are type 0 with no output group, and all
                            // stay visible.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 0x6b;
                            row["fhdrLength"] = 0x1173u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("5880 {0}", deviceId.ToString().PadLeft(2, '0'));

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);
                            deviceAdded = 1;
                            for (j = 1; j <= 0x30; j++) {
                                deviceRow = tblp.NewRow();

                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = j;
                                if (j == 1) {
                                    deviceRow["type"] = (byte)4;
                                    deviceRow["zone"] = DBNull.Value;
                                    deviceRow["opg"] = 1;
                                }
                                else {
                                    deviceRow["type"] = (byte)0;
                                    deviceRow["zone"] = DBNull.Value;
                                    deviceRow["opg"] = DBNull.Value;
                                }
                                deviceRow["function"] = (byte)0;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["nameIndex"] = (byte)0;
                                deviceRow["visible"] = true;

                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} CKT_{1}", deviceId.ToString(), j.ToString());
                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);
                            }

                            break;




                        case 37:
                            // Adds 32 points filled with defaults first. The idx checks further
                            // down then override points 1, 31 and 32 before the descriptions are
                            // built, so the descriptions reflect the final type and function.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 0x6c;
                            row["fhdrLength"] = 0xbb3u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("5865 {0}", deviceId.ToString().PadLeft(2, '0'));

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);
                            deviceAdded = 1;
                            idx = 1;

                            do {
                                deviceRow = tblp.NewRow();

                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = idx;
                                deviceRow["type"] = (byte)0;
                                deviceRow["function"] = (byte)0;
                                deviceRow["opg"] = DBNull.Value;
                                deviceRow["zone"] = DBNull.Value;
                                deviceRow["visible"] = true;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["nameIndex"] = (byte)0;

                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} CKT_{1}", deviceId.ToString(), idx.ToString());
                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                // Point 1 becomes type 4 in output group 1. Points 31 (0x1f) and
                                // 32 (0x20) become hidden type 1 points with functions 7 and 6 and
                                // output group 0. Points 2 to 30 keep type 0, function 0 and no
                                // output group.
                                if (idx == 1) {
                                    deviceRow["type"] = (byte)4;
                                    deviceRow["opg"] = 1;
                                }
                                else if (idx == 0x1f) {
                                    deviceRow["type"] = (byte)1;
                                    deviceRow["function"] = (byte)7;
                                    deviceRow["opg"] = 0;
                                    deviceRow["visible"] = false;
                                }
                                else if (idx == 0x20) {
                                    deviceRow["type"] = (byte)1;
                                    deviceRow["function"] = (byte)6;
                                    deviceRow["opg"] = 0;
                                    deviceRow["visible"] = false;
                                }

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);
                                idx++;
                            } while (idx <= 0x20);

                            break;



                        case 40:
                            // Uses a fixed serial of 0x2800 instead of deviceId, starts hidden,
                            // gets fixed location text and has no point rows.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 111;
                            row["fhdrLength"] = 50u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = 0x2800;
                            deviceRow["visible"] = false;

                            sb.Length = 0;
                            paramsArray4 = new object[] { };
                            sb.AppendFormat("Dialer", paramsArray4);

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            break;


                        case 42:

                            // Adds six points after the header pair, all named as circuits.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 110;
                            row["fhdrLength"] = 0x25bu;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("5496 {0}", deviceId.ToString().PadLeft(2, '0'));
                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            for (j = 1; j <= 6; j++) {

                                deviceRow = tblp.NewRow();
                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = j;
                                deviceRow["type"] = (byte)4;
                                deviceRow["function"] = (byte)0;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["zone"] = DBNull.Value;
                                deviceRow["opg"] = 1;
                                deviceRow["nameIndex"] = (byte)0;
                                deviceRow["visible"] = true;
                                // Points 1 to 4 keep type 4, output group 1 and visibility. Points
                                // 5 and 6 are reset to hidden type 0 with no output group.
                                if (j > 4) {
                                    deviceRow["type"] = (byte)0;
                                    deviceRow["opg"] = DBNull.Value;
                                    deviceRow["visible"] = false;
                                }

                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} CKT_{1}", deviceId.ToString(), j.ToString());
                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);
                            }

                            break;


                        case 70: //*********** VIP-AMP ***************
                            // j ends up as the group number written as opg on this device's first
                            // four points. A result above 0 is used as is; 0 or less makes the
                            // code below create a new group and put its number in j.
                            j = Find1stVoiceGroup(panelId);

                            if (j <= 0) {

                                // Gives the SKId under which this panel's Group rows are stored.
                                // The same value keys both Select calls below.
                                sKId = FindGroupSKID(panelId);

                                sb.Length = 0;
                                sb.AppendFormat("{0} = '{1}'", "SKId", sKId);

                                drGroups = tblGroups.Select(sb.ToString());
                                // Picks a new group number starting at 2 in one pass over the rows
                                // in the order Select returns them, raising the candidate each
                                // time a row's number equals it. With numbers 2, 3, 5 in that
                                // order, the candidate goes 2 to 3 to 4, 5 does not match, and 4
                                // is used.
                                int indexVoiceGroup = 2;
                                j = 0;
                                // When the panel has no Group rows under that SKId, the loop is
                                // skipped and 2 is used without the 999 check.
                                if (0 < drGroups.Length) {
                                    do {
                                        row2 = drGroups[j];
                                        if (indexVoiceGroup == Convert.ToInt32(row2["number"])) {
                                            indexVoiceGroup++;
                                        }

                                        j++;
                                    } while (j < drGroups.Length);
                                    // A candidate of 0x3e7 (999) or more ends the case. break
                                    // leaves the switch with deviceAdded 0, so no device rows are
                                    // added.
                                    if (indexVoiceGroup >= 0x3e7) {
                                        deviceAdded = 0;
                                        break;
                                    }
                                }

                                // AddGroup is called with the chosen number and third argument 1;
                                // a result of 0 or less also ends the case with 0 and nothing
                                // added. On success, the new Group row is found by SKId and
                                // number, marked as voice, and given 1 in its LED column.
                                if (this.AddGroup(panelId, indexVoiceGroup, 1) > 0) {
                                    j = indexVoiceGroup;

                                    sb.Length = 0;
                                    objArray = new object[4] { "SKId", sKId, "number", indexVoiceGroup };
                                    sb.AppendFormat("{0} = '{1}' AND {2} = '{3}'", objArray);

                                    drGroups = tblGroups.Select(sb.ToString());
                                    if (drGroups.Length > 0) {
                                        row2 = drGroups[0];
                                        row2["voice"] = true;
                                        row2["which788xSwitchLED"] = 1;
                                    }
                                }
                                else {
                                    deviceAdded = 0;
                                    break;
                                }
                            }

                            // The header rows are created only after the group step has succeeded
                            // or was skipped, so a failed group step leaves no flashHeader or
                            // deviceHeader row behind.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 0x6d;
                            row["fhdrLength"] = 0x313u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("VIP-AMP {0}", deviceId.ToString().PadLeft(2, '0'));

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            // Adds eight points that start hidden, as type 0 with no output group.
                            for (idx = 1; idx <= 8; idx++) {
                                deviceRow = tblp.NewRow();

                                deviceRow["SKId"] = row["SKId"];
                                deviceRow["number"] = idx;
                                deviceRow["type"] = (byte)0;
                                deviceRow["function"] = (byte)0;
                                deviceRow["opg"] = DBNull.Value;
                                deviceRow["zone"] = DBNull.Value;
                                deviceRow["visible"] = false;
                                deviceRow["accFunction"] = (byte)0;
                                deviceRow["nameIndex"] = (byte)0;

                                sb.Length = 0;
                                sb.AppendFormat("MODULE_{0} CKT_{1}", deviceId.ToString(), idx.ToString());
                                deviceRow["name"] = sb;
                                deviceRow["fSingleStat"] = false;
                                deviceRow["fMultiStat"] = false;
                                deviceRow["fSilencing"] = true;
                                deviceRow["fLatching"] = true;
                                deviceRow["fSupervise"] = true;

                                // Points 1 to 4 become visible type 4 circuits in output group j.
                                // If AddGroup created group 4, points 1 to 4 get opg 4 and points
                                // 5 to 8 stay hidden with opg DBNull.
                                if (idx <= 4) {
                                    deviceRow["type"] = (byte)4;
                                    deviceRow["opg"] = j;
                                    deviceRow["visible"] = true;
                                }

                                deviceRow["numberDescription"] = BuildPointIdDescription(Convert.ToInt32(deviceRow["SKId"]), Convert.ToInt32(deviceRow["number"]));
                                deviceRow["typeDescription"] = BuildPointTypeDescription(deviceRow);
                                deviceRow["accFunctionDescription"] = BuildAccessoryOptionDescription(deviceRow);

                                tblp.Rows.Add(deviceRow);
                            }

                            break;



                        case 72:
                            // Adds no point rows. Instead, one voice-table row shares the header's
                            // SKId and starts with vMicGain 5.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 112;
                            row["fhdrLength"] = 0x34u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("VIP-VCM {0}", deviceId.ToString().PadLeft(2, '0'));

                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            vr = tblVoice.NewRow();

                            vr["SKId"] = row["SKId"];
                            vr["vMicGain"] = 5;

                            // The voice row is added before the flashHeader and deviceHeader rows,
                            // the reverse of the point cases, where the headers go in first.
                            tblVoice.Rows.Add(vr);
                            tbl.Rows.Add(row);


                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            break;

                        case 73:

                            // Same shape as the case above, with its own data type and location
                            // prefix: the header pair plus one voice-table row with vMicGain 5,
                            // and no points.
                            row = tbl.NewRow();
                            deviceRow = tblDeviceHeader.NewRow();

                            row["fhdrDataType"] = 0x71;
                            row["fhdrLength"] = 0x34u;
                            row["fhdrChecksum"] = 0xff;
                            row["fhdrPid"] = panelId;
                            deviceRow["SKID"] = row["SKID"];
                            deviceRow["type"] = type;
                            deviceRow["number"] = deviceId;
                            deviceRow["serial"] = deviceId;
                            deviceRow["visible"] = true;

                            sb.Length = 0;
                            sb.AppendFormat("VIP-RM {0}", deviceId.ToString().PadLeft(2, '0'));
                            deviceRow["location"] = sb;
                            deviceRow["classA"] = false;
                            deviceRow["expander7804Installed"] = false;
                            deviceRow["vrmsIs70Volts"] = false;
                            deviceRow["expander7816Installed"] = false;

                            vr = tblVoice.NewRow();

                            vr["SKId"] = row["SKId"];
                            vr["vMicGain"] = 5;

                            tblVoice.Rows.Add(vr);

                            tbl.Rows.Add(row);

                            tblDeviceHeader.Rows.Add(deviceRow);

                            deviceAdded = 1;

                            break;
                    }
                }

                // The rows are added straight into this DataSet's tables; no AcceptChanges or
                // other commit happens here.
                return deviceAdded;
            }
        }
    }
