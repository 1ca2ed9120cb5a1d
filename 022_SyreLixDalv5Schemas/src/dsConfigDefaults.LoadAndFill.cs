/*
 * Loads the look-up tables of this data set from an embedded XML resource, gives each row a
 * numeric Value by parsing the enum member named in its PrimaryKey, and binds WinForms ComboBoxes
 * to those tables. The boxes show the column named by Language and store Value, so Initialize and
 * then Fill_Values have to run before a box is filled, or the boxes get no Value data.
 * Panel-specific copies of a table are found by name in Tables, and some boxes get a copy or a
 * filtered view so they do not share position with other boxes. Failures are written to the log
 * and not rethrown, so callers only see empty or partly filled results.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrasaNo;

namespace SyreLix.Dal.v5.Schemas {

    public partial class dsConfigDefaults : global::System.Data.DataSet {

        /// <summary>
        /// Loads the look-up rows (the embedded dsConfigDefaults.xml) into the tables, replacing what they held.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Gives the language a default before loading, so the display-column lookups later
                // have a value.
                if (_Language == null)
                    _Language = "en-US";
                // Clear empties every table but keeps the tables, so a second call reloads instead
                // of adding duplicate rows. If the read below then fails, the tables stay empty or
                // partly loaded.
                Clear();
                // The resource name is the namespace plus the file name, so renaming or moving the
                // XML file, or changing the namespace, breaks the load.
                using (System.IO.Stream stream = typeof(dsConfigDefaults).Assembly.GetManifestResourceStream("SyreLix.Dal.v5.Schemas.dsConfigDefaults.xml"))
                {
                    // IgnoreSchema reads the data into the tables and columns this data set
                    // already defines, and drops any element that matches none of them.
                    ReadXml(stream, XmlReadMode.IgnoreSchema);
                }
                // Marks the loaded rows as Unchanged, so the defaults do not show up later as
                // added rows.
                AcceptChanges();
            }
            catch (Exception ex)
            {
                // The exception is only logged, so the caller cannot tell that the load failed.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets every table's Value from the enum member named by its PrimaryKey.
        /// </summary>
        public void Fill_Values()
        {
            Fill_Parity_Value();
            Fill_QueueCallType_Value();
            Fill_QueueOperation_Value();
            Fill_QueueTransaction_Value();
            Fill_QueueStatus_Value();
            Fill_Events_Value();
            Fill_UserProfileOption_Value();
            Fill_Detector_Values();
            Fill_CPT_Contact_ClassB_ECSAux_Value();
            Fill_CPT_Detector_Value();
            Fill_CPT_Detector_2WireOnly_Value();
            Fill_Hochiki_CPT_Detector_ClassA_Value();
            Fill_IDP_CPT_Detector_ClassA_Value();
            Fill_CPT_Detector_ClassB_Value();
            Fill_CPT_Aux_Power_Value();
            Fill_CPT_Built_in_Relay_Value();
            Fill_ECS_Input_Value();
            Fill_DST_StartWeek_Value();
            Fill_DST_StartMonth_Value();
            Fill_DST_EndWeek_Value();
            Fill_DST_EndMonth_Value();
            Fill_Phone1_DialingOption_Value();
            Fill_Phone2_DialingOption_Value();
            Fill_External_Module_Types_Value();
            Fill_Internal_Module_Types_Value();
            Fill_Detection_Characteristics_Value();
            Fill_Mapping_Station_Cadence_Value();
            Fill_Alert_Cadence_Value();
            Fill_Sensitivity_Value();
            Fill_CO_Station_Cadence_Value();
            Fill_Station_Cadence_Value_IDP();
            Fill_Station_Cadence_Value();
            Fill_Event_Categories_Value();
            Fill_Event_Categories_Generic_Value();
            Fill_Event_Priority_Categories_Value();
            Fill_Voice_Tone_Value();
            Fill_Voice_Msg_Repeats_Value();
            Fill_Voice_Initial_Msg_Delay_Value();
            Fill_Voice_Msg_Repeat_Delay_Value();
            Fill_Voice_Message_Value();
            Fill_ECS_Message_Value();
            Fill_ECS_Commands_Value();
            Fill_Primary_Receiver_Value();
            Fill_Secondary_Receiver_Value();
            Fill_Reporting_Format_Value();
            Fill_OP1_Pulse_Duration_Value();
            Fill_OP2_Pulse_Duration_Value();
            Fill_OP3_Pulse_Duration_Value();
            Fill_OP4_Pulse_Duration_Value();
            Fill_Baud_Rate_Value();
            Fill_Data_Bits_Value();
            Fill_Stop_Bits_Value();
            // These tables all take their PrimaryKey names from ePointFunction, so one enum serves
            // the whole group.
            foreach (DataTable table in new DataTable[] { IDP_APT_Detector, IDP_APT_Supervisory_Detector, IDP_APT_COFIRE_Detector,
                IDP_APT_PHOTO_CO_Detector, IDP_APT_CO_ONLY_Detector, Hochiki_APT_Detector, Hochiki_APT_Supervisory_Detector,
                Wireless_Detector, Wireless_Supervisory_Detector, APT_Contact_Input, CPT_Contact_ClassA, APT_Relay_Module,
                APT_NAC_Module, Notification_Options })
            {
                Fill_Enum_Value(table, typeof(DsConfig.ePointFunction));
            }
            // The accessory base tables name eAccessoryFunction members instead.
            foreach (DataTable table in new DataTable[] { Detector_Accessory_Base, Supervisory_Detector_Accessory_Base,
                Duct_Detector_Accessory_Base, COFIRE_Detector_Accessory_Base })
            {
                Fill_Enum_Value(table, typeof(DsConfig.eAccessoryFunction));
            }
            Fill_Enum_Value(Point_Type, typeof(DsConfig.ePointType));
            Fill_Enum_Value(Voice_Name, typeof(DsConfig.eVoiceMessage));
            Fill_Enum_Value(Receiver_Name, typeof(DsConfig.eReceiver));
            Fill_Enum_Value(Call_Type, typeof(SkPanel.ENUM_CALLTYPE));
            Fill_Enum_Value(ECS_Device_Timer, typeof(DsConfig.eECSLockoutTimer));
        }

        /// <summary>
        /// Sets each row's Value to the number of the enumType member named in its PrimaryKey.
        /// </summary>
        private void Fill_Enum_Value(DataTable table, Type enumType)
        {
            // The try surrounds the whole loop, so the first row that fails to parse stops the
            // table there, and the rows after it keep their old Value.
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    // Enum.Parse is case-sensitive and also accepts a string of digits, so a
                    // PrimaryKey of "3" yields 3 even when no member has that number. An unknown
                    // name throws and is logged.
                    row["Value"] = Convert.ToInt32(Enum.Parse(enumType, row["PrimaryKey"].ToString()));
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Combo(ComboBox ComboBox, DataTable table)
        {
            try
            {
                // The data source is set before the member names, so the names are resolved
                // against this table. The table needs a column named by the current Language and a
                // Value column.
                ComboBox.DataSource = table;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The panel's own copy of a table (CreateAltZoneAuxNames makes one, named table name + panel id,
        /// when the panel renames its alternate zone aux points), else the table itself.
        /// </summary>
        private DataTable PanelTable(DataTable table, byte nPanelId)
        {
            // For example, APT_Contact_Input with panel 2 looks for a table named
            // "APT_Contact_Input2". If there is none, the shared table is used.
            string strName = table.TableName + Convert.ToString(nPanelId);
            return Tables.Contains(strName) ? Tables[strName] : table;
        }

        public void Fill_APT_Contact_Input(ComboBox ComboBox, byte nPanelId)
        {
            Fill_Combo(ComboBox, PanelTable(APT_Contact_Input, nPanelId));
        }

        /// <summary>
        /// This binds the same table as Fill_APT_Contact_Input.
        /// </summary>
        public void Fill_APT_Contact_Input_SD(ComboBox ComboBox, byte nPanelId)
        {
            Fill_Combo(ComboBox, PanelTable(APT_Contact_Input, nPanelId));
        }

        public void Fill_CPT_Contact_ClassA(ComboBox ComboBox, byte nPanelId)
        {
            Fill_Combo(ComboBox, PanelTable(CPT_Contact_ClassA, nPanelId));
        }

        public void Fill_CPT_Contact_ClassB(ComboBox ComboBox, byte nPanelId)
        {
            Fill_Combo(ComboBox, PanelTable(CPT_Contact_ClassB, nPanelId));
        }

        /// <summary>
        /// The class B contact functions, with the ECS aux input functions added when the panel has ECS.
        /// </summary>
        public void Fill_CPT_Contact_ClassB_ECSAux(ComboBox ComboBox, byte nPanelId)
        {
            try
            {
                DataTable table = PanelTable(CPT_Contact_ClassB, nPanelId);
                // With no configuration, or with ECS off for the panel, the box shows only the
                // class B rows.
                if (dsConfiguration != null && dsConfiguration.IsECSEnabled(nPanelId))
                {
                    // The merge runs on a copy so that the ECS rows never enter the shared or
                    // per-panel table. Without the copy, they would also appear in boxes filled
                    // later for panels without ECS.
                    table = table.Copy();
                    // Merge appends the ECS aux rows. Where both tables have a primary key, a row
                    // with a matching key is overwritten instead of added.
                    table.Merge(ECS_Contact_Aux_Input);
                }
                Fill_Combo(ComboBox, table);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_APT_Relay_Module(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, APT_Relay_Module);
        }

        public void Fill_APT_NAC_Module(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, APT_NAC_Module);
        }

        public void Fill_Detector_Accessory_Base(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Detector_Accessory_Base);
        }

        public void Fill_Duct_Detector_Accessory_Base(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Duct_Detector_Accessory_Base);
        }

        public void Fill_COFIRE_Detector_Accessory_Base(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, COFIRE_Detector_Accessory_Base);
        }

        public void Fill_IDP_APT_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, IDP_APT_Detector);
        }

        public void Fill_IDP_APT_Supervisory_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, IDP_APT_Supervisory_Detector);
        }

        public void Fill_IDP_APT_COFIRE_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, IDP_APT_COFIRE_Detector);
        }

        public void Fill_IDP_APT_PHOTO_CO_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, IDP_APT_PHOTO_CO_Detector);
        }

        public void Fill_IDP_APT_CO_ONLY_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, IDP_APT_CO_ONLY_Detector);
        }

        public void Fill_Hochiki_APT_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Hochiki_APT_Detector);
        }

        public void Fill_Hochiki_APT_Supervisory_Detector(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Hochiki_APT_Supervisory_Detector);
        }

        /// <summary>
        /// The four wireless variants bind the same shared table itself, not a copy, so two of
        /// these boxes on one form move together.
        /// </summary>
        public void Fill_Wireless_DetectorSK(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Detector);
        }

        public void Fill_Wireless_DetectorSD(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Detector);
        }

        public void Fill_Wireless_DetectorLiteSpeed(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Detector);
        }

        public void Fill_Wireless_DetectorIDP(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Detector);
        }

        public void Fill_Wireless_Supervisory_DetectorSK(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Supervisory_Detector);
        }

        public void Fill_Wireless_Supervisory_DetectorSD(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Supervisory_Detector);
        }

        public void Fill_Wireless_Supervisory_DetectorLiteSpeed(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Supervisory_Detector);
        }

        public void Fill_Wireless_Supervisory_DetectorIDP(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Wireless_Supervisory_Detector);
        }

        public void Fill_Notification_Options(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Notification_Options);
        }

        public void Fill_SLC_Protocol_SK(ComboBox ComboBox)
        {
            // The brand strings must match the Brand column of SLC_Family exactly, because they
            // are used as a filter value.
            Fill_SLC_Family(ComboBox, "SK");
        }

        public void Fill_SLC_Protocol_SED(ComboBox ComboBox)
        {
            Fill_SLC_Family(ComboBox, "SED");
        }

        public void Fill_SLC_Protocol_EVRIREX(ComboBox ComboBox)
        {
            Fill_SLC_Family(ComboBox, "EVRIREX");
        }

        public void Fill_SLC_Protocol_EVLAREN(ComboBox ComboBox)
        {
            Fill_SLC_Family(ComboBox, "EVLAREN");
        }

        public void Fill_SLC_Protocol_DALLAVIA(ComboBox ComboBox)
        {
            Fill_SLC_Family(ComboBox, "DALLAVIA");
        }

        public void Fill_SLC_Protocol_BRARANIX(ComboBox ComboBox)
        {
            Fill_SLC_Family(ComboBox, "BRARANIX");
        }

        /// <summary>
        /// The SLC protocols of a brand's panels, as 013's General Parameters page stores them
        /// (SystemData's bSlcFamily, a clsSharedProp.eDeviceProtocol): the SLC_Family rows of the
        /// brand. (SLC_Protocol and SLC_Protocol_BRARANIX hold the v2 page's choices, flashScan off
        /// or on.)
        /// </summary>
        private void Fill_SLC_Family(ComboBox ComboBox, string strBrand)
        {
            try
            {
                // A new DataView is built on each call, so every box gets its own position. For
                // "SED" the filter reads Brand = 'SED'. CurrentRows leaves out deleted rows.
                ComboBox.DataSource = new DataView(Tables["SLC_Family"], "Brand = '" + strBrand + "'", null, DataViewRowState.CurrentRows);
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The SLC_Family look-up: each row a protocol (Value, its eDeviceProtocol code) that the
        /// panels of Brand take.
        /// </summary>
        private static DataTable SLCFamilyTable()
        {
            // Brand is the column that Fill_SLC_Family filters on.
            DataTable table = new DataTable("SLC_Family");
            AddLookupColumns(table);
            table.Columns.Add("Brand", typeof(string));
            return table;
        }

        /// <summary>
        /// A table of the phone line's supervision choices ("24 Hours"): PrimaryKey is the row's
        /// place in the list, ValueTime and ValueUnits the time and unit stored for it.
        /// </summary>
        private static DataTable SupervisionTable(string name)
        {
            DataTable table = new DataTable(name);
            AddLookupColumns(table);
            // These are byte columns, so ValueTime and ValueUnits hold only 0 to 255.
            table.Columns.Add("ValueTime", typeof(byte));
            table.Columns.Add("ValueUnits", typeof(byte));
            return table;
        }

        public void Fill_AlarmnetSupervisionUnit(ComboBox ComboBox)
        {
            // The supervision tables are looked up by name and have no typed property here.
            Fill_Combo(ComboBox, Tables["EthernetSupervision"]);
        }

        public void Fill_OldAlarmSupervisionUnit(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Tables["OldAlarmSupervision"]);
        }

        // The three gain boxes of a page each get their own copy of the table: boxes bound to one table
        // share its position, so selecting a gain in one would select it in the others.
        public void Fill_CommunicationsGainDialer(ComboBox ComboBox)
        {
            // Copy also takes a snapshot of the rows, so later changes to Communications_Gain are
            // not seen by a box that is already filled.
            Fill_Combo(ComboBox, Communications_Gain.Copy());
        }

        public void Fill_CommunicationsGainReporting(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Communications_Gain.Copy());
        }

        public void Fill_CommunicationsDialToneSensitivityGain(ComboBox ComboBox)
        {
            Fill_Combo(ComboBox, Communications_Gain.Copy());
        }

        /// <summary>
        /// Fill_External_Module_Types_Value for a panel of the SED set (bSED) or of the brand's own set.
        /// </summary>
        public void Fill_External_Module_Types_Value(bool bSED)
        {
            // Panels outside the SED set use the brand's own fill and enum.
            if (!bSED)
            {
                Fill_External_Module_Types_Value();
                return;
            }
            // Points the shared dtExternal_Module_Types field at the SED table, so later lookups
            // through that field read SED rows. The rows are then numbered from eSbusDeviceType.
            dtExternal_Module_Types = External_Module_Types_SED;
            Fill_Enum_Value(dtExternal_Module_Types, typeof(DsConfig.eSbusDeviceType));
        }

        /// <summary>
        /// The v2 screens' form of the module look-ups: the first row of the value.
        /// </summary>
        public string Get_Internal_Module_Type_String(object objVal)
        {
            // Index 0 picks the first row that matches the value.
            return Get_Internal_Module_Type_String(objVal, 0);
        }

        public string Get_External_Module_Type_String(object objVal)
        {
            // Both extra arguments are 0, which picks the default table and the first row.
            return Get_External_Module_Type_String(objVal, 0, 0);
        }

        public string Get_External_Module_Type_Name(object objVal)
        {
            return Get_External_Module_Type_Name(objVal, 0, 0);
        }

        /// <summary>
        /// The main program's form: the description in the row of the value at index; the module
        /// table is chosen by brand and SED set, not by the panel type.
        /// </summary>
        public string Get_External_Module_Type_Description(object objVal, int index, string panelType)
        {
            // panelType is not passed on. index goes as the third argument, with 0 as the second.
            return Get_External_Module_Type_Description(objVal, 0, index);
        }

        public string Get_Point_Type_String(object objVal)
        {
            string strReturn = null;
            try
            {
                // objVal is placed as text into the expression, giving for example "[Value] = 5".
                // A null objVal leaves the expression incomplete, so Select throws and null is
                // logged and returned.
                string strExpr = "[Value] = " + objVal;
                DataRow[] rows = Point_Type.Select(strExpr);
                if (rows.Length > 0)
                {
                    // Only the first matching row is read, in the current Language column. If no
                    // row matches, null is returned.
                    strReturn = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return strReturn;
        }

        /// <summary>
        /// The ECS event auto-reset time as the report prints it: the name of Disable or Never, else the
        /// time itself.
        /// </summary>
        public string GetECSAutoResetTimeType(string strValue)
        {
            string strReturn = strValue;
            try
            {
                // Text that is not a number throws, and the input is returned unchanged.
                int value = Convert.ToInt32(strValue);
                // Any other number, for example "30", is returned as given.
                if (value == (int)DsConfig.eECSAutoResetTime.Disable || value == (int)DsConfig.eECSAutoResetTime.Never)
                {
                    // An enum's ToString gives its member name, such as "Never".
                    strReturn = ((DsConfig.eECSAutoResetTime)value).ToString();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return strReturn;
        }
    }
}
