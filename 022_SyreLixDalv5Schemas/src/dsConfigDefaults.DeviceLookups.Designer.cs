using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SyreLix.Dal.v5.Schemas {
    
    
    public partial class dsConfigDefaults : global::System.Data.DataSet {
        #region PRIVATE FUNCTIONS

        /// <summary>
        /// function to extend the Fill_CPT_Contact_ClassB_Value to 
        /// dealer enabled functions to dealer enabled points
        /// </summary>
        private void Fill_CPT_Contact_ClassB_ECSAux_Value()
        {
            try
            {
                string tmpPrim = "";
                object tmpValue = 0;

                foreach (System.Data.DataRow row in CPT_Contact_ClassB.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            
        }

        /// <summary>
        /// This function is used to populate the combobox for ECS event numbers
        /// </summary>
        public void Fill_Contact_ECS_EventNumber(System.Windows.Forms.ComboBox ComboBox, byte nPanelId)
        {
            try
            {
                string tmpTableName = "";

                if (dsConfiguration.IsECSEnabled(nPanelId))
                {
                    tmpTableName = "ECS_Event_Number";

                    if (Tables.Contains(tmpTableName))
                    {
                        ComboBox.DataSource = Tables[tmpTableName].Copy();
                        ComboBox.DisplayMember = Language;
                        ComboBox.ValueMember = "Value";
                    }

                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_CPT_Detector(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = CPT_Detector;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_CPT_Detector_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in CPT_Detector.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        public void Fill_CPT_Detector_2WireOnly(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = CPT_Detector_2WireOnly;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        private void Fill_CPT_Detector_2WireOnly_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in CPT_Detector_2WireOnly.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        /// <summary>
        /// Hochiki CPT_Detector_ClassA
        /// </summary>
        public void Fill_Hochiki_CPT_Detector_ClassA(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = Hochiki_CPT_Detector_ClassA;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        private void Fill_Hochiki_CPT_Detector_ClassA_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Hochiki_CPT_Detector_ClassA.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// IDP CPT_Detector_ClassA
        /// </summary>
        public void Fill_IDP_CPT_Detector_ClassA(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = IDP_CPT_Detector_ClassA;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_IDP_CPT_Detector_ClassA_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in IDP_CPT_Detector_ClassA.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        public void Fill_CPT_Detector_ClassB(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = CPT_Detector_ClassB;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_CPT_Detector_ClassB_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in CPT_Detector_ClassB.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        public void Fill_CPT_Aux_Power(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = CPT_Aux_Power;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_CPT_Aux_Power_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in CPT_Aux_Power.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_CPT_Built_in_Relay(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = CPT_Built_in_Relay;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_CPT_Built_in_Relay_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in CPT_Built_in_Relay.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        private void Fill_ECS_Input_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in ECS_Contact_Input.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }

                foreach (System.Data.DataRow row in ECS_Contact_Aux_Input.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_DST_StartWeek(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = DST_StartWeek;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_DST_StartWeek_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in DST_StartWeek.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eMonthWeeks), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_DST_StartWeek_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = DST_StartWeek.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }
        
        public void Fill_DST_StartMonth(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = DST_StartMonth;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_DST_StartMonth_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in DST_StartMonth.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eMonths), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_DST_StartMonth_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = DST_StartMonth.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_DST_EndWeek(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = DST_EndWeek;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_DST_EndWeek_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in DST_EndWeek.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eMonthWeeks), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_DST_EndWeek_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = DST_EndWeek.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_DST_EndMonth(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = DST_EndMonth;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_DST_EndMonth_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in DST_EndMonth.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eMonths), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_DST_EndMonth_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = DST_EndMonth.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Phone1_DialingOption(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = Phone1_DialingOption;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Phone1_DialingOption_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Phone1_DialingOption.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eDialOption), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Phone1_DialingOption_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Phone1_DialingOption.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Phone2_DialingOption(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = Phone2_DialingOption;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Phone2_DialingOption_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Phone2_DialingOption.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eDialOption), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Phone2_DialingOption_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Phone2_DialingOption.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_External_Module_Types(ListBox ListBox, int iVersion)
        {
            try
            {
                ListBox.DataSource = dtExternal_Module_Types;
                ListBox.DisplayMember = Language;
                ListBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_External_Module_Types_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;
                if (SyreLix.Shared.clsBrand.BrandValue == SyreLix.Shared.clsBrand.ENUM_DongleState.Manitoba)
                {
                    dtExternal_Module_Types = External_Module_Types;
                }
                else if (SyreLix.Shared.clsBrand.BrandValue == SyreLix.Shared.clsBrand.ENUM_DongleState.BRARANIX)
                {
                    dtExternal_Module_Types = External_Module_Types_BRARANIX;
                }
                else if (SyreLix.Shared.clsBrand.BrandValue == SyreLix.Shared.clsBrand.ENUM_DongleState.Pelratec)
                {
                    dtExternal_Module_Types = External_Module_Types_Pelratec;
                }
                else
                {
                    throw new Exception("Failed to read branding info.");
                }
                foreach (System.Data.DataRow row in dtExternal_Module_Types.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eSbusDeviceType), tmpPrim);
                    row["Value"] = Convert.ToUInt16(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Internal_Module_Types_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;
                if (SyreLix.Shared.clsBrand.BrandValue == SyreLix.Shared.clsBrand.ENUM_DongleState.Manitoba)
                {
                    dtInternal_Module_Types = Internal_Module_Types;
                }
                else if (SyreLix.Shared.clsBrand.BrandValue == SyreLix.Shared.clsBrand.ENUM_DongleState.BRARANIX)
                {
                    dtInternal_Module_Types = Internal_Module_Types_BRARANIX;
                }
                else if (SyreLix.Shared.clsBrand.BrandValue == SyreLix.Shared.clsBrand.ENUM_DongleState.Pelratec)
                {
                    dtInternal_Module_Types = Internal_Module_Types_Pelratec;
                }
                else
                {
                    throw new Exception("Failed to read branding info.");
                }
                foreach (System.Data.DataRow row in dtInternal_Module_Types.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eSbusDeviceType), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Internal_Module_Type_String(object objVal, int index)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = dtInternal_Module_Types.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[index][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public string Get_External_Module_Type_String(object objVal, int iVersion, int index)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = dtExternal_Module_Types.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[index][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public string Get_External_Module_Type_Description(object objVal, int iVersion, int index)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;
                // Return the description of the select value
                System.Data.DataRow[] rows = dtExternal_Module_Types.Select(filter);
                string sLanguage = Language + "Description";
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[index][sLanguage]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public string Get_External_Module_Type_Name(object objVal, int iVersion, int index)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;
                // Return the description of the select value
                System.Data.DataRow[] rows = dtExternal_Module_Types.Select(filter);
                string sLanguage = Language + "Name";
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[index][sLanguage]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Detection_Characteristics(ref List<String> ListItemData, ref List<String> ListItems)
        {
            try
            {
                for (int i = 0; i < Detection_Characteristics.Rows.Count; i++)
                {
                    ListItems.Add(Detection_Characteristics.Rows[i][Language].ToString());
                    ListItemData.Add(Detection_Characteristics.Rows[i]["Value"].ToString());
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Detection_Characteristics_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Detection_Characteristics.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eDetectType), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Detection_Characteristics_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Detection_Characteristics.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Mapping_Station_Cadence(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = Map_Charact_Cadence;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_Mapping_Station_Cadence(ref List<String> ListItemData, ref List<String> ListItems)
        {
            try
            {
                for (int i = 0; i < Map_Charact_Cadence.Rows.Count; i++)
                {
                    ListItems.Add(Map_Charact_Cadence.Rows[i][Language].ToString());
                    ListItemData.Add(Map_Charact_Cadence.Rows[i]["Value"].ToString());
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Mapping_Station_Cadence_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Map_Charact_Cadence.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eCadenceType), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Mapping_Station_Cadence_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Map_Charact_Cadence.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public string Get_Mapping_Station_Cadence_ShortDescription(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Map_Charact_Cadence.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language + "ShortDescription"]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Alert_Cadence(ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = Alert_Cad_Tones;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Alert_Cadence_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Alert_Cad_Tones.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eAlertCadence), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Alert_Cadence_ShortDescription(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Alert_Cad_Tones.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language + "ShortDescription"]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Sensitivity(ref List<String> ListItemData, ref List<String> ListItems)
        {
            try
            {
                for (int i = 0; i < Sensitivity.Rows.Count; i++)
                {
                    ListItems.Add(Sensitivity.Rows[i][Language].ToString());
                    ListItemData.Add(Sensitivity.Rows[i]["Value"].ToString());
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Sensitivity_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in Sensitivity.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eSensitivity), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_Sensitivity_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = Sensitivity.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_CO_Station_Cadence(ref List<String> ListItemData, ref List<String> ListItems)
        {
            try
            {
                for (int i = 0; i < CO_Station_Cadence.Rows.Count; i++)
                {
                    ListItems.Add(CO_Station_Cadence.Rows[i][Language].ToString());
                    ListItemData.Add(CO_Station_Cadence.Rows[i]["Value"].ToString());
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_CO_Station_Cadence_Value()
        {
            try
            {
                string tmpPrim = "";
                Object tmpValue = 0;

                foreach (System.Data.DataRow row in CO_Station_Cadence.Rows)
                {
                    tmpPrim = row["PrimaryKey"].ToString();
                    tmpValue = System.Enum.Parse(typeof(BrasaNo.DsConfig.eCadenceType), tmpPrim);
                    row["Value"] = Convert.ToByte(tmpValue);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public string Get_CO_Station_Cadence_String(object objVal)
        {
            string Retval = null;

            try
            {
                string filter = "[Value] = " + objVal;

                // Return the description of the select value
                System.Data.DataRow[] rows = CO_Station_Cadence.Select(filter);
                if (rows.Length > 0)
                {
                    // get the item description in the selected language
                    Retval = Convert.ToString(rows[0][Language]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return (Retval);
            }

            return (Retval);
        }

        public void Fill_Station_Cadence_IDP(ref List<String> ListItemData, ref List<String> ListItems)
        {
            try
            {
                for (int i = 0; i < Station_Cadence_IDP.Rows.Count; i++)
                {
                    ListItems.Add(Station_Cadence_IDP.Rows[i][Language].ToString());
                    ListItemData.Add(Station_Cadence_IDP.Rows[i]["Value"].ToString());
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion
    }
}
