using System;
using System.Data;

namespace SyreLix.Dal.v5.Schemas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsConfigDefaults : global::System.Data.DataSet {

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IDP_APT_DetectorDataTable : global::System.Data.TypedTableBase<IDP_APT_DetectorRow> {

            private global::System.Data.DataColumn columnPrimaryKey;

            private global::System.Data.DataColumn _columnen_US;

            private global::System.Data.DataColumn _columnde_DE;

            private global::System.Data.DataColumn _columnfr_FR;

            private global::System.Data.DataColumn columnValue;

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IDP_APT_DetectorDataTable() {
                this.TableName = "IDP_APT_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal IDP_APT_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected IDP_APT_DetectorDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _en_USColumn {
                get {
                    return this._columnen_US;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _de_DEColumn {
                get {
                    return this._columnde_DE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn _fr_FRColumn {
                get {
                    return this._columnfr_FR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public global::System.Data.DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public IDP_APT_DetectorRow this[int index] {
                get {
                    return ((IDP_APT_DetectorRow)(this.Rows[index]));
                }
            }
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event IDP_APT_DetectorRowChangeEventHandler IDP_APT_DetectorRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event IDP_APT_DetectorRowChangeEventHandler IDP_APT_DetectorRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event IDP_APT_DetectorRowChangeEventHandler IDP_APT_DetectorRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public event IDP_APT_DetectorRowChangeEventHandler IDP_APT_DetectorRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void AddIDP_APT_DetectorRow(IDP_APT_DetectorRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public IDP_APT_DetectorRow AddIDP_APT_DetectorRow(string PrimaryKey, string _en_US, string _de_DE, string _fr_FR, int Value) {
                IDP_APT_DetectorRow rowIDP_APT_DetectorRow = ((IDP_APT_DetectorRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PrimaryKey,
                        _en_US,
                        _de_DE,
                        _fr_FR,
                        Value};
                rowIDP_APT_DetectorRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowIDP_APT_DetectorRow);
                return rowIDP_APT_DetectorRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                IDP_APT_DetectorDataTable cln = ((IDP_APT_DetectorDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IDP_APT_DetectorDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this._columnen_US = base.Columns["en-US"];
                this._columnde_DE = base.Columns["de-DE"];
                this._columnfr_FR = base.Columns["fr-FR"];
                this.columnValue = base.Columns["Value"];
            }
        }

        public void Fill_Parity(System.Windows.Forms.ComboBox ComboBox) {
            try {
                ComboBox.DataSource = Parity;
                ComboBox.DisplayMember = this.Language;
                ComboBox.ValueMember = "Value";
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_Parity_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Parity.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.DsConfig.eCommExpParity), strKey);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_SLC_Protocol(System.Windows.Forms.ComboBox ComboBox) {
            try {
                DataRow thisRow = dsConfiguration.Tables["networkComputer"].Rows[0];

                string panelModel;
                if (thisRow["modelNumber"] != DBNull.Value)
                    panelModel = System.Convert.ToString(thisRow["modelNumber"]);
                else
                    panelModel = SyreLix.Shared.clsBrand.PanelModelSignatureString;

                if (panelModel == "IFP2K")
                    ComboBox.DataSource = SLC_Protocol;
                else
                    ComboBox.DataSource = SLC_Protocol_BRARANIX;

                ComboBox.DisplayMember = this.Language;
                ComboBox.ValueMember = "Value";
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_AutoTestReport_Timings(System.Windows.Forms.ComboBox ComboBox) {
            try {
                ComboBox.DataSource = AutoTestReportTimings;
                ComboBox.DisplayMember = this.Language;
                ComboBox.ValueMember = "Value";
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void Fill_Comm_Type(System.Windows.Forms.ComboBox ComboBox) {
            try {
                ComboBox.DataSource = Comm_Type;
                ComboBox.DisplayMember = this.Language;
                ComboBox.ValueMember = "Value";
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void Fill_QueueCallType_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Q_Call_Type.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.SkPanel.ENUM_CALLTYPE), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_QueueCallType_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Q_Call_Type.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        private void Fill_QueueOperation_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Q_Operation_Type.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.SkPanel.ENUM_OPERATIONTYPE), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_QueueOperation_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Q_Operation_Type.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        private void Fill_QueueTransaction_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Q_Transaction_Type.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(CyneNor.EnumTransactionType), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_QueueTransaction_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Q_Transaction_Type.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        private void Fill_QueueStatus_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Q_Status_Type.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(CyneNor.EnumStatus), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_QueueStatus_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Q_Status_Type.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        private void Fill_Events_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Events.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.DsConfig.eEventCategories), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_Events_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Events.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        private void Fill_UserProfileOption_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in UserProfileOption.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.DsConfig.eUserProfileOptions), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_UserProfileOption_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = UserProfileOption.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        public void Fill_Detector_Values() {
            Fill_Point_Status_Value();
            Fill_Point_Function_Value();
        }

        private void Fill_Point_Status_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Point_Status.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.DsDetector.ePointStatus), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_Point_Status_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Point_Status.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        private void Fill_Point_Function_Value() {
            try {
                String strKey = null;
                Object objVal = 0;
                foreach (DataRow dr in Point_Function.Rows) {
                    strKey = dr["PrimaryKey"].ToString();
                    objVal = Enum.Parse(typeof(BrasaNo.DsConfig.ePointFunction), strKey, false);
                    dr["Value"] = System.Convert.ToByte(objVal);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public String Get_Point_Function_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Point_Function.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        public String Get_Latching_Yes_No_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Latching_Yes_No.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }

        public String Get_Sileanceable_Yes_No_String(Object objVal) {
            String strName = null;
            try {
                String strFind = "[Value] = " + objVal;
                DataRow[] drSelectedRow = Silenceable_Yes_No.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    strName = System.Convert.ToString(drSelectedRow[0][this.Language]);
                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return strName;
            }
            return strName;
        }


        /// <summary>
        ///Dialog filling functions for device responce timeout
        ///</summary>
        public void Fill_ECS_DeviceTimer(System.Windows.Forms.ComboBox ComboBox) {
            try {
                foreach (DataRow dr in ECS_Device_Timer.Rows) {
                    ComboBox.Items.Add(dr[1]);
                }
            }
            catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        public int GetECS_DeviceTimerValue(string text) {
            int value = 2;

            try {
                foreach (DataRow dr in ECS_Device_Timer.Rows) {
                    if (Convert.ToString(dr[1]) == text) {
                        value = Convert.ToInt32(dr["Value"]);
                        break;
                    }
                }
            }
            catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }

            return value;

        }

        public int GetECS_DeviceTimerIndex(int value) {
            int index = 2;

            try {
                for (int x = 0; x < ECS_Device_Timer.Rows.Count; x++) {
                    if (Convert.ToInt32(ECS_Device_Timer.Rows[x]["Value"]) == value) {
                        index = x;
                        break;
                    }
                }
            }
            catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }

            return index;

        }

        public String GetECS_DeviceTimerText(int value) {
            String text = null;
            try {
                String strFind = "[Value] = " + value;
                DataRow[] drSelectedRow = ECS_Device_Timer.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    text = Convert.ToString(drSelectedRow[0][this.Language]);
                }
            }
            catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return text;
            }
            return text;
        }

        public String GetECS_RelinquishTimerText(int value) {
            String text = null;
            try {
                String strFind = "[Value] = " + value;
                DataRow[] drSelectedRow = ECS_Relinquish_Timer.Select(strFind);
                if (drSelectedRow.Length > 0) {
                    text = Convert.ToString(drSelectedRow[0][this.Language]);
                }
            }
            catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
                return text;
            }
            return text;
        }

        /// <summary>
        ///Get Alternate Zone Aux Point Names
        ///</summary>
        public void CreateAltZoneAuxNames(byte bytePID) {
            int SKId = 0;
            string XPath = null;
            DataRow[] currNetworkComputerNidsArray = new DataRow[1];

            //Optimize Contact Input with new city name
            DataTable dtAlternateCityNames = null;

            //Query the database and set the contact input point values
            try {
                DataRow[] drSelectedFlashHeader;
                XPath = "[fhdrPid] = '" + bytePID + "' AND [fhdrDataType] = '" + (UInt16)BrasaNo.DsConfig.flashDataType.SystemDataType+"'";
                drSelectedFlashHeader = this.dsConfiguration.Tables["flashHeader"].Select(XPath);
                if (drSelectedFlashHeader.Length > 0) {
                    SKId = Convert.ToInt32(drSelectedFlashHeader[0]["SKId"]);
                    XPath = "[SKId] = " + SKId;
                    currNetworkComputerNidsArray = this.dsConfiguration.Tables["SystemData"].Select(XPath);
                }

                if (currNetworkComputerNidsArray != null && currNetworkComputerNidsArray.Length > 0) {
                    if (Convert.ToString(currNetworkComputerNidsArray[0]["altZoneAux1Name"]) != "" || Convert.ToString(currNetworkComputerNidsArray[0]["altZoneAux2Name"]) != "") {

                        //Optimize APT_Contact_Input with Alternate Zones
                        XPath = "APT_Contact_Input" + Convert.ToString(bytePID);
                        if (!this.Tables.Contains(XPath)) {
                            dtAlternateCityNames = new DataTable(XPath);
                            dtAlternateCityNames = this.APT_Contact_Input.Copy();
                            dtAlternateCityNames.TableName = XPath;
                            this.Tables.Add(dtAlternateCityNames);
                            foreach (DataRow row in dtAlternateCityNames.Rows) {
                                if ((Convert.ToByte(row["Value"]) == Convert.ToByte(BrasaNo.DsConfig.ePointFunction.CityTypeAuxInput5)) && 
                                    (Convert.ToString(currNetworkComputerNidsArray[0]["altZoneAux1Name"]) != "")) {
                                    row["en-US"] = currNetworkComputerNidsArray[0]["altZoneAux1Name"];
                                }
                                if ((Convert.ToByte(row["Value"]) == Convert.ToByte(BrasaNo.DsConfig.ePointFunction.CityTypeAuxInput6)) && 
                                    (Convert.ToString(currNetworkComputerNidsArray[0]["altZoneAux2Name"]) != "")) {
                                    row["en-US"] = currNetworkComputerNidsArray[0]["altZoneAux2Name"];
                                }
                            }
                        }

                        //Optimize CPT_Contact_ClassA Input with Alternate Zones
                        XPath = "CPT_Contact_ClassA" + Convert.ToString(bytePID);
                        if (!this.Tables.Contains(XPath)) {
                            dtAlternateCityNames = new DataTable(XPath);
                            dtAlternateCityNames = this.CPT_Contact_ClassA.Copy();
                            dtAlternateCityNames.TableName = XPath;
                            this.Tables.Add(dtAlternateCityNames);
                            foreach (DataRow row in dtAlternateCityNames.Rows) {
                                if ((Convert.ToByte(row["Value"]) == Convert.ToByte(BrasaNo.DsConfig.ePointFunction.CityTypeAuxInput5)) &&
                                    (Convert.ToString(currNetworkComputerNidsArray[0]["altZoneAux1Name"]) != "")) {
                                    row["en-US"] = currNetworkComputerNidsArray[0]["altZoneAux1Name"];
                                }
                                if ((Convert.ToByte(row["Value"]) == Convert.ToByte(BrasaNo.DsConfig.ePointFunction.CityTypeAuxInput6)) &&
                                    (Convert.ToString(currNetworkComputerNidsArray[0]["altZoneAux2Name"]) != "")) {
                                    row["en-US"] = currNetworkComputerNidsArray[0]["altZoneAux2Name"];
                                }
                            }
                        }

                    }

                }
            } catch (Exception ex) {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }
    }
}
#pragma warning restore 1591
