namespace SyreLix.Dal.v5.Schemas {
    #pragma warning disable 1591

    public partial class dsConfigDefaults : global::System.Data.DataSet {

        private External_Module_Types_SEDDataTable tableExternal_Module_Types_SED;

        private External_Module_Types_EVLARENDataTable tableExternal_Module_Types_EVLAREN;

        private External_Module_Types_DALLAVIADataTable tableExternal_Module_Types_DALLAVIA;

        private IDP_APT_PHOTO_CO_DetectorDataTable tableIDP_APT_PHOTO_CO_Detector;

        private IDP_APT_CO_ONLY_DetectorDataTable tableIDP_APT_CO_ONLY_Detector;

        private Wireless_DetectorDataTable tableWireless_Detector;

        private Wireless_Supervisory_DetectorDataTable tableWireless_Supervisory_Detector;

        private Supervision_UnitDataTable tableSupervision_Unit;

        private Communications_GainDataTable tableCommunications_Gain;

        private Point_TypeDataTable tablePoint_Type;

        public External_Module_Types_SEDDataTable External_Module_Types_SED {
            get {
                return this.tableExternal_Module_Types_SED;
            }
        }

        public External_Module_Types_EVLARENDataTable External_Module_Types_EVLAREN {
            get {
                return this.tableExternal_Module_Types_EVLAREN;
            }
        }

        public External_Module_Types_DALLAVIADataTable External_Module_Types_DALLAVIA {
            get {
                return this.tableExternal_Module_Types_DALLAVIA;
            }
        }

        public IDP_APT_PHOTO_CO_DetectorDataTable IDP_APT_PHOTO_CO_Detector {
            get {
                return this.tableIDP_APT_PHOTO_CO_Detector;
            }
        }

        public IDP_APT_CO_ONLY_DetectorDataTable IDP_APT_CO_ONLY_Detector {
            get {
                return this.tableIDP_APT_CO_ONLY_Detector;
            }
        }

        public Wireless_DetectorDataTable Wireless_Detector {
            get {
                return this.tableWireless_Detector;
            }
        }

        public Wireless_Supervisory_DetectorDataTable Wireless_Supervisory_Detector {
            get {
                return this.tableWireless_Supervisory_Detector;
            }
        }

        public Supervision_UnitDataTable Supervision_Unit {
            get {
                return this.tableSupervision_Unit;
            }
        }

        public Communications_GainDataTable Communications_Gain {
            get {
                return this.tableCommunications_Gain;
            }
        }

        public Point_TypeDataTable Point_Type {
            get {
                return this.tablePoint_Type;
            }
        }

        private void InitClass() {
            this.DataSetName = "dsConfigDefaults";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableIDP_APT_Detector = new IDP_APT_DetectorDataTable();
            base.Tables.Add(this.tableIDP_APT_Detector);
            this.tableHochiki_APT_Supervisory_Detector = new Hochiki_APT_Supervisory_DetectorDataTable();
            base.Tables.Add(this.tableHochiki_APT_Supervisory_Detector);
            this.tableAPT_Contact_Input = new APT_Contact_InputDataTable();
            base.Tables.Add(this.tableAPT_Contact_Input);
            this.tableAPT_Relay_Module = new APT_Relay_ModuleDataTable();
            base.Tables.Add(this.tableAPT_Relay_Module);
            this.tableAPT_NAC_Module = new APT_NAC_ModuleDataTable();
            base.Tables.Add(this.tableAPT_NAC_Module);
            this.tableHochiki_CPT_Detector_ClassA = new Hochiki_CPT_Detector_ClassADataTable();
            base.Tables.Add(this.tableHochiki_CPT_Detector_ClassA);
            this.tableCPT_Detector_ClassB = new CPT_Detector_ClassBDataTable();
            base.Tables.Add(this.tableCPT_Detector_ClassB);
            this.tableCPT_Contact_ClassA = new CPT_Contact_ClassADataTable();
            base.Tables.Add(this.tableCPT_Contact_ClassA);
            this.tableCPT_Contact_ClassB = new CPT_Contact_ClassBDataTable();
            base.Tables.Add(this.tableCPT_Contact_ClassB);
            this.tableCPT_Aux_Power = new CPT_Aux_PowerDataTable();
            base.Tables.Add(this.tableCPT_Aux_Power);
            this.tableCPT_Built_in_Relay = new CPT_Built_in_RelayDataTable();
            base.Tables.Add(this.tableCPT_Built_in_Relay);
            this.tableDST_StartWeek = new DST_StartWeekDataTable();
            base.Tables.Add(this.tableDST_StartWeek);
            this.tableDST_StartMonth = new DST_StartMonthDataTable();
            base.Tables.Add(this.tableDST_StartMonth);
            this.tableInternal_Module_Types = new Internal_Module_TypesDataTable();
            base.Tables.Add(this.tableInternal_Module_Types);
            this.tableSensitivity = new SensitivityDataTable();
            base.Tables.Add(this.tableSensitivity);
            this.tableStation_Cadence = new Station_CadenceDataTable();
            base.Tables.Add(this.tableStation_Cadence);
            this.tableVoice_Tone = new Voice_ToneDataTable();
            base.Tables.Add(this.tableVoice_Tone);
            this.tableVoice_Msg_Repeats = new Voice_Msg_RepeatsDataTable();
            base.Tables.Add(this.tableVoice_Msg_Repeats);
            this.tableVoice_Initial_Msg_Delay = new Voice_Initial_Msg_DelayDataTable();
            base.Tables.Add(this.tableVoice_Initial_Msg_Delay);
            this.tableVoice_Message = new Voice_MessageDataTable();
            base.Tables.Add(this.tableVoice_Message);
            this.tableReport_Events_By = new Report_Events_ByDataTable();
            base.Tables.Add(this.tableReport_Events_By);
            this.tableReporting_Format = new Reporting_FormatDataTable();
            base.Tables.Add(this.tableReporting_Format);
            this.tablePrimary_Receiver = new Primary_ReceiverDataTable();
            base.Tables.Add(this.tablePrimary_Receiver);
            this.tableSecondary_Receiver = new Secondary_ReceiverDataTable();
            base.Tables.Add(this.tableSecondary_Receiver);
            this.tableDST_EndWeek = new DST_EndWeekDataTable();
            base.Tables.Add(this.tableDST_EndWeek);
            this.tableDST_EndMonth = new DST_EndMonthDataTable();
            base.Tables.Add(this.tableDST_EndMonth);
            this.tablePhone1_DialingOption = new Phone1_DialingOptionDataTable();
            base.Tables.Add(this.tablePhone1_DialingOption);
            this.tablePhone2_DialingOption = new Phone2_DialingOptionDataTable();
            base.Tables.Add(this.tablePhone2_DialingOption);
            this.tableOP1_Pulse_Duration = new OP1_Pulse_DurationDataTable();
            base.Tables.Add(this.tableOP1_Pulse_Duration);
            this.tableOP2_Pulse_Duration = new OP2_Pulse_DurationDataTable();
            base.Tables.Add(this.tableOP2_Pulse_Duration);
            this.tableOP3_Pulse_Duration = new OP3_Pulse_DurationDataTable();
            base.Tables.Add(this.tableOP3_Pulse_Duration);
            this.tableOP4_Pulse_Duration = new OP4_Pulse_DurationDataTable();
            base.Tables.Add(this.tableOP4_Pulse_Duration);
            this.tableCall_Type = new Call_TypeDataTable();
            base.Tables.Add(this.tableCall_Type);
            this.tableMap_Charact_Cadence = new Map_Charact_CadenceDataTable();
            base.Tables.Add(this.tableMap_Charact_Cadence);
            this.tableYes_No = new Yes_NoDataTable();
            base.Tables.Add(this.tableYes_No);
            this.tableDetection_Characteristics = new Detection_CharacteristicsDataTable();
            base.Tables.Add(this.tableDetection_Characteristics);
            this.tableSLC_Protocol = new SLC_ProtocolDataTable();
            base.Tables.Add(this.tableSLC_Protocol);
            this.tableBaud_Rate = new Baud_RateDataTable();
            base.Tables.Add(this.tableBaud_Rate);
            this.tableData_Bits = new Data_BitsDataTable();
            base.Tables.Add(this.tableData_Bits);
            this.tableStop_Bits = new Stop_BitsDataTable();
            base.Tables.Add(this.tableStop_Bits);
            this.tableParity = new ParityDataTable();
            base.Tables.Add(this.tableParity);
            this.tableHochiki_APT_Detector = new Hochiki_APT_DetectorDataTable();
            base.Tables.Add(this.tableHochiki_APT_Detector);
            this.tableIDP_APT_Supervisory_Detector = new IDP_APT_Supervisory_DetectorDataTable();
            base.Tables.Add(this.tableIDP_APT_Supervisory_Detector);
            this.tableIDP_CPT_Detector_ClassA = new IDP_CPT_Detector_ClassADataTable();
            base.Tables.Add(this.tableIDP_CPT_Detector_ClassA);
            this.tableComm_Type = new Comm_TypeDataTable();
            base.Tables.Add(this.tableComm_Type);
            this.tableVoice_Msg_Repeat_Delay = new Voice_Msg_Repeat_DelayDataTable();
            base.Tables.Add(this.tableVoice_Msg_Repeat_Delay);
            this.tableDetector_Accessory_Base = new Detector_Accessory_BaseDataTable();
            base.Tables.Add(this.tableDetector_Accessory_Base);
            this.tableSupervisory_Detector_Accessory_Base = new Supervisory_Detector_Accessory_BaseDataTable();
            base.Tables.Add(this.tableSupervisory_Detector_Accessory_Base);
            this.tableExternal_Module_Types = new External_Module_TypesDataTable();
            base.Tables.Add(this.tableExternal_Module_Types);
            this.tableCPT_Detector = new CPT_DetectorDataTable();
            base.Tables.Add(this.tableCPT_Detector);
            this.tableCPT_Detector_2WireOnly = new CPT_Detector_2WireOnlyDataTable();
            base.Tables.Add(this.tableCPT_Detector_2WireOnly);
            this.tableDuct_Detector_Accessory_Base = new Duct_Detector_Accessory_BaseDataTable();
            base.Tables.Add(this.tableDuct_Detector_Accessory_Base);
            this.tableQ_Call_Type = new Q_Call_TypeDataTable();
            base.Tables.Add(this.tableQ_Call_Type);
            this.tableQ_Operation_Type = new Q_Operation_TypeDataTable();
            base.Tables.Add(this.tableQ_Operation_Type);
            this.tableEvents = new EventsDataTable();
            base.Tables.Add(this.tableEvents);
            this.tableQ_Transaction_Type = new Q_Transaction_TypeDataTable();
            base.Tables.Add(this.tableQ_Transaction_Type);
            this.tableQ_Status_Type = new Q_Status_TypeDataTable();
            base.Tables.Add(this.tableQ_Status_Type);
            this.tablePoint_Status = new Point_StatusDataTable();
            base.Tables.Add(this.tablePoint_Status);
            this.tablePoint_Function = new Point_FunctionDataTable();
            base.Tables.Add(this.tablePoint_Function);
            this.tableVoice_Name = new Voice_NameDataTable();
            base.Tables.Add(this.tableVoice_Name);
            this.tableReceiver_Name = new Receiver_NameDataTable();
            base.Tables.Add(this.tableReceiver_Name);
            this.tableUserProfileOption = new UserProfileOptionDataTable();
            base.Tables.Add(this.tableUserProfileOption);
            this.tableLatching_Yes_No = new Latching_Yes_NoDataTable();
            base.Tables.Add(this.tableLatching_Yes_No);
            this.tableSilenceable_Yes_No = new Silenceable_Yes_NoDataTable();
            base.Tables.Add(this.tableSilenceable_Yes_No);
            this.tableNotification_Options = new Notification_OptionsDataTable();
            base.Tables.Add(this.tableNotification_Options);
            this.tableExternal_Module_Types_BRARANIX = new External_Module_Types_BRARANIXDataTable();
            base.Tables.Add(this.tableExternal_Module_Types_BRARANIX);
            this.tableExternal_Module_Types_Pelratec = new External_Module_Types_PelratecDataTable();
            base.Tables.Add(this.tableExternal_Module_Types_Pelratec);
            this.tableInternal_Module_Types_BRARANIX = new Internal_Module_Types_BRARANIXDataTable();
            base.Tables.Add(this.tableInternal_Module_Types_BRARANIX);
            this.tableInternal_Module_Types_Pelratec = new Internal_Module_Types_PelratecDataTable();
            base.Tables.Add(this.tableInternal_Module_Types_Pelratec);
            this.tableSLC_Protocol_BRARANIX = new SLC_Protocol_BRARANIXDataTable();
            base.Tables.Add(this.tableSLC_Protocol_BRARANIX);
            base.Tables.Add(SLCFamilyTable());
            this.tableECS_Device_Timer = new ECS_Device_TimerDataTable();
            base.Tables.Add(this.tableECS_Device_Timer);
            this.tableECS_Relinquish_Timer = new ECS_Relinquish_TimerDataTable();
            base.Tables.Add(this.tableECS_Relinquish_Timer);
            this.tableEvent_Categories = new Event_CategoriesDataTable();
            base.Tables.Add(this.tableEvent_Categories);
            this.tableECS_Commands = new ECS_CommandsDataTable();
            base.Tables.Add(this.tableECS_Commands);
            this.tableECS_Contact_Input = new ECS_Contact_InputDataTable();
            base.Tables.Add(this.tableECS_Contact_Input);
            this.tableAlert_Cad_Tones = new Alert_Cad_TonesDataTable();
            base.Tables.Add(this.tableAlert_Cad_Tones);
            this.tableECS_Contact_Aux_Input = new ECS_Contact_Aux_InputDataTable();
            base.Tables.Add(this.tableECS_Contact_Aux_Input);
            this.tableECS_Event_Number = new ECS_Event_NumberDataTable();
            base.Tables.Add(this.tableECS_Event_Number);
            this.tableECS_Priority = new ECS_PriorityDataTable();
            base.Tables.Add(this.tableECS_Priority);
            this.tableEvent_Priority_Categories = new Event_Priority_CategoriesDataTable();
            base.Tables.Add(this.tableEvent_Priority_Categories);
            this.tableEvent_Categories_Generic = new Event_Categories_GenericDataTable();
            base.Tables.Add(this.tableEvent_Categories_Generic);
            this.tableIDP_APT_COFIRE_Detector = new IDP_APT_COFIRE_DetectorDataTable();
            base.Tables.Add(this.tableIDP_APT_COFIRE_Detector);
            this.tableCOFIRE_Detector_Accessory_Base = new COFIRE_Detector_Accessory_BaseDataTable();
            base.Tables.Add(this.tableCOFIRE_Detector_Accessory_Base);
            this.tableStation_Cadence_IDP = new Station_Cadence_IDPDataTable();
            base.Tables.Add(this.tableStation_Cadence_IDP);
            this.tableCO_Station_Cadence = new CO_Station_CadenceDataTable();
            base.Tables.Add(this.tableCO_Station_Cadence);
            this.tableAutoTestReportTimings = new AutoTestReportTimingsDataTable();
            base.Tables.Add(this.tableAutoTestReportTimings);
            this.tableExternal_Module_Types_SED = new External_Module_Types_SEDDataTable();
            base.Tables.Add(this.tableExternal_Module_Types_SED);
            this.tableExternal_Module_Types_EVLAREN = new External_Module_Types_EVLARENDataTable();
            base.Tables.Add(this.tableExternal_Module_Types_EVLAREN);
            this.tableExternal_Module_Types_DALLAVIA = new External_Module_Types_DALLAVIADataTable();
            base.Tables.Add(this.tableExternal_Module_Types_DALLAVIA);
            this.tableIDP_APT_PHOTO_CO_Detector = new IDP_APT_PHOTO_CO_DetectorDataTable();
            base.Tables.Add(this.tableIDP_APT_PHOTO_CO_Detector);
            this.tableIDP_APT_CO_ONLY_Detector = new IDP_APT_CO_ONLY_DetectorDataTable();
            base.Tables.Add(this.tableIDP_APT_CO_ONLY_Detector);
            this.tableWireless_Detector = new Wireless_DetectorDataTable();
            base.Tables.Add(this.tableWireless_Detector);
            this.tableWireless_Supervisory_Detector = new Wireless_Supervisory_DetectorDataTable();
            base.Tables.Add(this.tableWireless_Supervisory_Detector);
            this.tableSupervision_Unit = new Supervision_UnitDataTable();
            base.Tables.Add(this.tableSupervision_Unit);
            base.Tables.Add(SupervisionTable("EthernetSupervision"));
            base.Tables.Add(SupervisionTable("OldAlarmSupervision"));
            this.tableCommunications_Gain = new Communications_GainDataTable();
            base.Tables.Add(this.tableCommunications_Gain);
            this.tablePoint_Type = new Point_TypeDataTable();
            base.Tables.Add(this.tablePoint_Type);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Hochiki_APT_Supervisory_DetectorDataTable : global::System.Data.TypedTableBase<Hochiki_APT_Supervisory_DetectorRow> {

            public Hochiki_APT_Supervisory_DetectorDataTable() {
                this.TableName = "Hochiki_APT_Supervisory_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Hochiki_APT_Supervisory_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Hochiki_APT_Supervisory_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Hochiki_APT_Supervisory_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Hochiki_APT_Supervisory_DetectorRow : global::System.Data.DataRow {
            internal Hochiki_APT_Supervisory_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class APT_Contact_InputDataTable : global::System.Data.TypedTableBase<APT_Contact_InputRow> {

            public APT_Contact_InputDataTable() {
                this.TableName = "APT_Contact_Input";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal APT_Contact_InputDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new APT_Contact_InputRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(APT_Contact_InputRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class APT_Contact_InputRow : global::System.Data.DataRow {
            internal APT_Contact_InputRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class APT_Relay_ModuleDataTable : global::System.Data.TypedTableBase<APT_Relay_ModuleRow> {

            public APT_Relay_ModuleDataTable() {
                this.TableName = "APT_Relay_Module";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal APT_Relay_ModuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new APT_Relay_ModuleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(APT_Relay_ModuleRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class APT_Relay_ModuleRow : global::System.Data.DataRow {
            internal APT_Relay_ModuleRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class APT_NAC_ModuleDataTable : global::System.Data.TypedTableBase<APT_NAC_ModuleRow> {

            public APT_NAC_ModuleDataTable() {
                this.TableName = "APT_NAC_Module";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal APT_NAC_ModuleDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new APT_NAC_ModuleRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(APT_NAC_ModuleRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class APT_NAC_ModuleRow : global::System.Data.DataRow {
            internal APT_NAC_ModuleRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Hochiki_CPT_Detector_ClassADataTable : global::System.Data.TypedTableBase<Hochiki_CPT_Detector_ClassARow> {

            public Hochiki_CPT_Detector_ClassADataTable() {
                this.TableName = "Hochiki_CPT_Detector_ClassA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Hochiki_CPT_Detector_ClassADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Hochiki_CPT_Detector_ClassARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Hochiki_CPT_Detector_ClassARow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Hochiki_CPT_Detector_ClassARow : global::System.Data.DataRow {
            internal Hochiki_CPT_Detector_ClassARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_Detector_ClassBDataTable : global::System.Data.TypedTableBase<CPT_Detector_ClassBRow> {

            public CPT_Detector_ClassBDataTable() {
                this.TableName = "CPT_Detector_ClassB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_Detector_ClassBDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_Detector_ClassBRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_Detector_ClassBRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_Detector_ClassBRow : global::System.Data.DataRow {
            internal CPT_Detector_ClassBRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_Contact_ClassADataTable : global::System.Data.TypedTableBase<CPT_Contact_ClassARow> {

            public CPT_Contact_ClassADataTable() {
                this.TableName = "CPT_Contact_ClassA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_Contact_ClassADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_Contact_ClassARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_Contact_ClassARow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_Contact_ClassARow : global::System.Data.DataRow {
            internal CPT_Contact_ClassARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_Contact_ClassBDataTable : global::System.Data.TypedTableBase<CPT_Contact_ClassBRow> {

            public CPT_Contact_ClassBDataTable() {
                this.TableName = "CPT_Contact_ClassB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_Contact_ClassBDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_Contact_ClassBRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_Contact_ClassBRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_Contact_ClassBRow : global::System.Data.DataRow {
            internal CPT_Contact_ClassBRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_Aux_PowerDataTable : global::System.Data.TypedTableBase<CPT_Aux_PowerRow> {

            public CPT_Aux_PowerDataTable() {
                this.TableName = "CPT_Aux_Power";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_Aux_PowerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_Aux_PowerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_Aux_PowerRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_Aux_PowerRow : global::System.Data.DataRow {
            internal CPT_Aux_PowerRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_Built_in_RelayDataTable : global::System.Data.TypedTableBase<CPT_Built_in_RelayRow> {

            public CPT_Built_in_RelayDataTable() {
                this.TableName = "CPT_Built_in_Relay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_Built_in_RelayDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_Built_in_RelayRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_Built_in_RelayRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_Built_in_RelayRow : global::System.Data.DataRow {
            internal CPT_Built_in_RelayRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DST_StartWeekDataTable : global::System.Data.TypedTableBase<DST_StartWeekRow> {

            public DST_StartWeekDataTable() {
                this.TableName = "DST_StartWeek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DST_StartWeekDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the month or week byte of PcAccountInfo's DST columns.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DST_StartWeekRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DST_StartWeekRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DST_StartWeekRow : global::System.Data.DataRow {
            internal DST_StartWeekRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DST_StartMonthDataTable : global::System.Data.TypedTableBase<DST_StartMonthRow> {

            public DST_StartMonthDataTable() {
                this.TableName = "DST_StartMonth";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DST_StartMonthDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the month or week byte of PcAccountInfo's DST columns.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DST_StartMonthRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DST_StartMonthRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DST_StartMonthRow : global::System.Data.DataRow {
            internal DST_StartMonthRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Internal_Module_TypesDataTable : global::System.Data.TypedTableBase<Internal_Module_TypesRow> {

            public Internal_Module_TypesDataTable() {
                this.TableName = "Internal_Module_Types";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Internal_Module_TypesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Internal_Module_TypesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Internal_Module_TypesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Internal_Module_TypesRow : global::System.Data.DataRow {
            internal Internal_Module_TypesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SensitivityDataTable : global::System.Data.TypedTableBase<SensitivityRow> {

            public SensitivityDataTable() {
                this.TableName = "Sensitivity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SensitivityDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SensitivityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SensitivityRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SensitivityRow : global::System.Data.DataRow {
            internal SensitivityRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Station_CadenceDataTable : global::System.Data.TypedTableBase<Station_CadenceRow> {

            public Station_CadenceDataTable() {
                this.TableName = "Station_Cadence";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Station_CadenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Station_CadenceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Station_CadenceRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Station_CadenceRow : global::System.Data.DataRow {
            internal Station_CadenceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Voice_ToneDataTable : global::System.Data.TypedTableBase<Voice_ToneRow> {

            public Voice_ToneDataTable() {
                this.TableName = "Voice_Tone";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Voice_ToneDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Voice_ToneRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Voice_ToneRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Voice_ToneRow : global::System.Data.DataRow {
            internal Voice_ToneRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Voice_Msg_RepeatsDataTable : global::System.Data.TypedTableBase<Voice_Msg_RepeatsRow> {

            public Voice_Msg_RepeatsDataTable() {
                this.TableName = "Voice_Msg_Repeats";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Voice_Msg_RepeatsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Voice_Msg_RepeatsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Voice_Msg_RepeatsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Voice_Msg_RepeatsRow : global::System.Data.DataRow {
            internal Voice_Msg_RepeatsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Voice_Initial_Msg_DelayDataTable : global::System.Data.TypedTableBase<Voice_Initial_Msg_DelayRow> {

            public Voice_Initial_Msg_DelayDataTable() {
                this.TableName = "Voice_Initial_Msg_Delay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Voice_Initial_Msg_DelayDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Voice_Initial_Msg_DelayRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Voice_Initial_Msg_DelayRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Voice_Initial_Msg_DelayRow : global::System.Data.DataRow {
            internal Voice_Initial_Msg_DelayRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Voice_MessageDataTable : global::System.Data.TypedTableBase<Voice_MessageRow> {

            public Voice_MessageDataTable() {
                this.TableName = "Voice_Message";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Voice_MessageDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Voice_MessageRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Voice_MessageRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Voice_MessageRow : global::System.Data.DataRow {
            internal Voice_MessageRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Report_Events_ByDataTable : global::System.Data.TypedTableBase<Report_Events_ByRow> {

            public Report_Events_ByDataTable() {
                this.TableName = "Report_Events_By";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Report_Events_ByDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Report_Events_ByRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Report_Events_ByRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Report_Events_ByRow : global::System.Data.DataRow {
            internal Report_Events_ByRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Reporting_FormatDataTable : global::System.Data.TypedTableBase<Reporting_FormatRow> {

            public Reporting_FormatDataTable() {
                this.TableName = "Reporting_Format";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Reporting_FormatDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Reporting_FormatRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Reporting_FormatRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Reporting_FormatRow : global::System.Data.DataRow {
            internal Reporting_FormatRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Primary_ReceiverDataTable : global::System.Data.TypedTableBase<Primary_ReceiverRow> {

            public Primary_ReceiverDataTable() {
                this.TableName = "Primary_Receiver";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Primary_ReceiverDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Primary_ReceiverRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Primary_ReceiverRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Primary_ReceiverRow : global::System.Data.DataRow {
            internal Primary_ReceiverRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Secondary_ReceiverDataTable : global::System.Data.TypedTableBase<Secondary_ReceiverRow> {

            public Secondary_ReceiverDataTable() {
                this.TableName = "Secondary_Receiver";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Secondary_ReceiverDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Secondary_ReceiverRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Secondary_ReceiverRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Secondary_ReceiverRow : global::System.Data.DataRow {
            internal Secondary_ReceiverRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DST_EndWeekDataTable : global::System.Data.TypedTableBase<DST_EndWeekRow> {

            public DST_EndWeekDataTable() {
                this.TableName = "DST_EndWeek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DST_EndWeekDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the month or week byte of PcAccountInfo's DST columns.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DST_EndWeekRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DST_EndWeekRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DST_EndWeekRow : global::System.Data.DataRow {
            internal DST_EndWeekRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class DST_EndMonthDataTable : global::System.Data.TypedTableBase<DST_EndMonthRow> {

            public DST_EndMonthDataTable() {
                this.TableName = "DST_EndMonth";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal DST_EndMonthDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the month or week byte of PcAccountInfo's DST columns.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DST_EndMonthRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DST_EndMonthRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class DST_EndMonthRow : global::System.Data.DataRow {
            internal DST_EndMonthRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Phone1_DialingOptionDataTable : global::System.Data.TypedTableBase<Phone1_DialingOptionRow> {

            public Phone1_DialingOptionDataTable() {
                this.TableName = "Phone1_DialingOption";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Phone1_DialingOptionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the panel's dial option byte, the type of PhoneLine.TT_Pulse.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Phone1_DialingOptionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Phone1_DialingOptionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Phone1_DialingOptionRow : global::System.Data.DataRow {
            internal Phone1_DialingOptionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Phone2_DialingOptionDataTable : global::System.Data.TypedTableBase<Phone2_DialingOptionRow> {

            public Phone2_DialingOptionDataTable() {
                this.TableName = "Phone2_DialingOption";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Phone2_DialingOptionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the panel's dial option byte, the type of PhoneLine.TT_Pulse.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Phone2_DialingOptionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Phone2_DialingOptionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Phone2_DialingOptionRow : global::System.Data.DataRow {
            internal Phone2_DialingOptionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OP1_Pulse_DurationDataTable : global::System.Data.TypedTableBase<OP1_Pulse_DurationRow> {

            public OP1_Pulse_DurationDataTable() {
                this.TableName = "OP1_Pulse_Duration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OP1_Pulse_DurationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the pulse duration byte, the type of CustomCadence's pulseDur column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OP1_Pulse_DurationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OP1_Pulse_DurationRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OP1_Pulse_DurationRow : global::System.Data.DataRow {
            internal OP1_Pulse_DurationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OP2_Pulse_DurationDataTable : global::System.Data.TypedTableBase<OP2_Pulse_DurationRow> {

            public OP2_Pulse_DurationDataTable() {
                this.TableName = "OP2_Pulse_Duration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OP2_Pulse_DurationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the pulse duration byte, the type of CustomCadence's pulseDur column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OP2_Pulse_DurationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OP2_Pulse_DurationRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OP2_Pulse_DurationRow : global::System.Data.DataRow {
            internal OP2_Pulse_DurationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OP3_Pulse_DurationDataTable : global::System.Data.TypedTableBase<OP3_Pulse_DurationRow> {

            public OP3_Pulse_DurationDataTable() {
                this.TableName = "OP3_Pulse_Duration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OP3_Pulse_DurationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the pulse duration byte, the type of CustomCadence's pulseDur column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OP3_Pulse_DurationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OP3_Pulse_DurationRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OP3_Pulse_DurationRow : global::System.Data.DataRow {
            internal OP3_Pulse_DurationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OP4_Pulse_DurationDataTable : global::System.Data.TypedTableBase<OP4_Pulse_DurationRow> {

            public OP4_Pulse_DurationDataTable() {
                this.TableName = "OP4_Pulse_Duration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal OP4_Pulse_DurationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the pulse duration byte, the type of CustomCadence's pulseDur column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OP4_Pulse_DurationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OP4_Pulse_DurationRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OP4_Pulse_DurationRow : global::System.Data.DataRow {
            internal OP4_Pulse_DurationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Call_TypeDataTable : global::System.Data.TypedTableBase<Call_TypeRow> {

            public Call_TypeDataTable() {
                this.TableName = "Call_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Call_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Call_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Call_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Call_TypeRow : global::System.Data.DataRow {
            internal Call_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Map_Charact_CadenceDataTable : global::System.Data.TypedTableBase<Map_Charact_CadenceRow> {

            public Map_Charact_CadenceDataTable() {
                this.TableName = "Map_Charact_Cadence";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Map_Charact_CadenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this, "ShortDescription");
                // Value holds the cadence byte, the type of OpgMapEffect's and MappingTemplate's cadence columns.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Map_Charact_CadenceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Map_Charact_CadenceRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Map_Charact_CadenceRow : global::System.Data.DataRow {
            internal Map_Charact_CadenceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Yes_NoDataTable : global::System.Data.TypedTableBase<Yes_NoRow> {

            public Yes_NoDataTable() {
                this.TableName = "Yes_No";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Yes_NoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the flag itself, the type of the yes/no columns the screens set from it.
                this.Columns["Value"].DataType = typeof(bool);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Yes_NoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Yes_NoRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Yes_NoRow : global::System.Data.DataRow {
            internal Yes_NoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Detection_CharacteristicsDataTable : global::System.Data.TypedTableBase<Detection_CharacteristicsRow> {

            public Detection_CharacteristicsDataTable() {
                this.TableName = "Detection_Characteristics";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Detection_CharacteristicsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Detection_CharacteristicsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Detection_CharacteristicsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Detection_CharacteristicsRow : global::System.Data.DataRow {
            internal Detection_CharacteristicsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SLC_ProtocolDataTable : global::System.Data.TypedTableBase<SLC_ProtocolRow> {

            public SLC_ProtocolDataTable() {
                this.TableName = "SLC_Protocol";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SLC_ProtocolDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SLC_ProtocolRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SLC_ProtocolRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SLC_ProtocolRow : global::System.Data.DataRow {
            internal SLC_ProtocolRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Baud_RateDataTable : global::System.Data.TypedTableBase<Baud_RateRow> {

            public Baud_RateDataTable() {
                this.TableName = "Baud_Rate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Baud_RateDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the baud rate byte, the type of CommExpander's baudRate column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Baud_RateRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Baud_RateRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Baud_RateRow : global::System.Data.DataRow {
            internal Baud_RateRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Data_BitsDataTable : global::System.Data.TypedTableBase<Data_BitsRow> {

            public Data_BitsDataTable() {
                this.TableName = "Data_Bits";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Data_BitsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the data bits byte, the type of CommExpander's dataBits column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Data_BitsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Data_BitsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Data_BitsRow : global::System.Data.DataRow {
            internal Data_BitsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Stop_BitsDataTable : global::System.Data.TypedTableBase<Stop_BitsRow> {

            public Stop_BitsDataTable() {
                this.TableName = "Stop_Bits";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Stop_BitsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the stop bits byte, the type of CommExpander's stopBits column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Stop_BitsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Stop_BitsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Stop_BitsRow : global::System.Data.DataRow {
            internal Stop_BitsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ParityDataTable : global::System.Data.TypedTableBase<ParityRow> {

            public ParityDataTable() {
                this.TableName = "Parity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ParityDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the parity byte, the type of CommExpander's parity column.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ParityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ParityRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ParityRow : global::System.Data.DataRow {
            internal ParityRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Hochiki_APT_DetectorDataTable : global::System.Data.TypedTableBase<Hochiki_APT_DetectorRow> {

            public Hochiki_APT_DetectorDataTable() {
                this.TableName = "Hochiki_APT_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Hochiki_APT_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Hochiki_APT_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Hochiki_APT_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Hochiki_APT_DetectorRow : global::System.Data.DataRow {
            internal Hochiki_APT_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class IDP_APT_Supervisory_DetectorDataTable : global::System.Data.TypedTableBase<IDP_APT_Supervisory_DetectorRow> {

            public IDP_APT_Supervisory_DetectorDataTable() {
                this.TableName = "IDP_APT_Supervisory_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IDP_APT_Supervisory_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IDP_APT_Supervisory_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IDP_APT_Supervisory_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IDP_APT_Supervisory_DetectorRow : global::System.Data.DataRow {
            internal IDP_APT_Supervisory_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class IDP_CPT_Detector_ClassADataTable : global::System.Data.TypedTableBase<IDP_CPT_Detector_ClassARow> {

            public IDP_CPT_Detector_ClassADataTable() {
                this.TableName = "IDP_CPT_Detector_ClassA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IDP_CPT_Detector_ClassADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IDP_CPT_Detector_ClassARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IDP_CPT_Detector_ClassARow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IDP_CPT_Detector_ClassARow : global::System.Data.DataRow {
            internal IDP_CPT_Detector_ClassARow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Comm_TypeDataTable : global::System.Data.TypedTableBase<Comm_TypeRow> {

            public Comm_TypeDataTable() {
                this.TableName = "Comm_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Comm_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Comm_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Comm_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Comm_TypeRow : global::System.Data.DataRow {
            internal Comm_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Voice_Msg_Repeat_DelayDataTable : global::System.Data.TypedTableBase<Voice_Msg_Repeat_DelayRow> {

            public Voice_Msg_Repeat_DelayDataTable() {
                this.TableName = "Voice_Msg_Repeat_Delay";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Voice_Msg_Repeat_DelayDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Voice_Msg_Repeat_DelayRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Voice_Msg_Repeat_DelayRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Voice_Msg_Repeat_DelayRow : global::System.Data.DataRow {
            internal Voice_Msg_Repeat_DelayRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Detector_Accessory_BaseDataTable : global::System.Data.TypedTableBase<Detector_Accessory_BaseRow> {

            public Detector_Accessory_BaseDataTable() {
                this.TableName = "Detector_Accessory_Base";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Detector_Accessory_BaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Detector_Accessory_BaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Detector_Accessory_BaseRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Detector_Accessory_BaseRow : global::System.Data.DataRow {
            internal Detector_Accessory_BaseRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Supervisory_Detector_Accessory_BaseDataTable : global::System.Data.TypedTableBase<Supervisory_Detector_Accessory_BaseRow> {

            public Supervisory_Detector_Accessory_BaseDataTable() {
                this.TableName = "Supervisory_Detector_Accessory_Base";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Supervisory_Detector_Accessory_BaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Supervisory_Detector_Accessory_BaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Supervisory_Detector_Accessory_BaseRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Supervisory_Detector_Accessory_BaseRow : global::System.Data.DataRow {
            internal Supervisory_Detector_Accessory_BaseRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class External_Module_TypesDataTable : global::System.Data.TypedTableBase<External_Module_TypesRow> {
            private global::System.Data.DataColumn columnIsIFP2000;
            private global::System.Data.DataColumn columnIsIFP2100;
            private global::System.Data.DataColumn columnIsIFP300;
            private global::System.Data.DataColumn columnIsIFP75;
            private global::System.Data.DataColumn columnIsEVRIREX7075;

            public External_Module_TypesDataTable() {
                this.TableName = "External_Module_Types";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal External_Module_TypesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsIFP2000Column {
                get { return this.columnIsIFP2000; }
            }

            public global::System.Data.DataColumn IsIFP2100Column {
                get { return this.columnIsIFP2100; }
            }

            public global::System.Data.DataColumn IsIFP300Column {
                get { return this.columnIsIFP300; }
            }

            public global::System.Data.DataColumn IsIFP75Column {
                get { return this.columnIsIFP75; }
            }

            public global::System.Data.DataColumn IsEVRIREX7075Column {
                get { return this.columnIsEVRIREX7075; }
            }

            public override global::System.Data.DataTable Clone() {
                External_Module_TypesDataTable cln = ((External_Module_TypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            internal void InitVars() {
                this.columnIsIFP2000 = base.Columns["IsIFP2000"];
                this.columnIsIFP2100 = base.Columns["IsIFP2100"];
                this.columnIsIFP300 = base.Columns["IsIFP300"];
                this.columnIsIFP75 = base.Columns["IsIFP75"];
                this.columnIsEVRIREX7075 = base.Columns["IsEVRIREX7075"];
            }

            private void InitClass() {
                AddLookupColumns(this, "Description", "Name");
                this.columnIsIFP2000 = new global::System.Data.DataColumn("IsIFP2000", typeof(bool));
                base.Columns.Add(this.columnIsIFP2000);
                this.columnIsIFP2100 = new global::System.Data.DataColumn("IsIFP2100", typeof(bool));
                base.Columns.Add(this.columnIsIFP2100);
                this.columnIsIFP300 = new global::System.Data.DataColumn("IsIFP300", typeof(bool));
                base.Columns.Add(this.columnIsIFP300);
                this.columnIsIFP75 = new global::System.Data.DataColumn("IsIFP75", typeof(bool));
                base.Columns.Add(this.columnIsIFP75);
                this.columnIsEVRIREX7075 = new global::System.Data.DataColumn("IsEVRIREX7075", typeof(bool));
                base.Columns.Add(this.columnIsEVRIREX7075);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new External_Module_TypesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(External_Module_TypesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class External_Module_TypesRow : global::System.Data.DataRow {
            private External_Module_TypesDataTable tableExternal_Module_Types;

            internal External_Module_TypesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExternal_Module_Types = ((External_Module_TypesDataTable)(this.Table));
            }

            public bool IsIFP2000 {
                get { return ((bool)(this[this.tableExternal_Module_Types.IsIFP2000Column])); }
                set { this[this.tableExternal_Module_Types.IsIFP2000Column] = value; }
            }

            public bool IsIFP2100 {
                get { return ((bool)(this[this.tableExternal_Module_Types.IsIFP2100Column])); }
                set { this[this.tableExternal_Module_Types.IsIFP2100Column] = value; }
            }

            public bool IsIFP300 {
                get { return ((bool)(this[this.tableExternal_Module_Types.IsIFP300Column])); }
                set { this[this.tableExternal_Module_Types.IsIFP300Column] = value; }
            }

            public bool IsIFP75 {
                get { return ((bool)(this[this.tableExternal_Module_Types.IsIFP75Column])); }
                set { this[this.tableExternal_Module_Types.IsIFP75Column] = value; }
            }

            public bool IsEVRIREX7075 {
                get { return ((bool)(this[this.tableExternal_Module_Types.IsEVRIREX7075Column])); }
                set { this[this.tableExternal_Module_Types.IsEVRIREX7075Column] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_DetectorDataTable : global::System.Data.TypedTableBase<CPT_DetectorRow> {

            public CPT_DetectorDataTable() {
                this.TableName = "CPT_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_DetectorRow : global::System.Data.DataRow {
            internal CPT_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CPT_Detector_2WireOnlyDataTable : global::System.Data.TypedTableBase<CPT_Detector_2WireOnlyRow> {

            public CPT_Detector_2WireOnlyDataTable() {
                this.TableName = "CPT_Detector_2WireOnly";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CPT_Detector_2WireOnlyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CPT_Detector_2WireOnlyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CPT_Detector_2WireOnlyRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CPT_Detector_2WireOnlyRow : global::System.Data.DataRow {
            internal CPT_Detector_2WireOnlyRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Duct_Detector_Accessory_BaseDataTable : global::System.Data.TypedTableBase<Duct_Detector_Accessory_BaseRow> {

            public Duct_Detector_Accessory_BaseDataTable() {
                this.TableName = "Duct_Detector_Accessory_Base";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Duct_Detector_Accessory_BaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Duct_Detector_Accessory_BaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Duct_Detector_Accessory_BaseRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Duct_Detector_Accessory_BaseRow : global::System.Data.DataRow {
            internal Duct_Detector_Accessory_BaseRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Q_Call_TypeDataTable : global::System.Data.TypedTableBase<Q_Call_TypeRow> {

            public Q_Call_TypeDataTable() {
                this.TableName = "Q_Call_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Q_Call_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q_Call_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Q_Call_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Q_Call_TypeRow : global::System.Data.DataRow {
            internal Q_Call_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Q_Operation_TypeDataTable : global::System.Data.TypedTableBase<Q_Operation_TypeRow> {

            public Q_Operation_TypeDataTable() {
                this.TableName = "Q_Operation_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Q_Operation_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q_Operation_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Q_Operation_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Q_Operation_TypeRow : global::System.Data.DataRow {
            internal Q_Operation_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class EventsDataTable : global::System.Data.TypedTableBase<EventsRow> {

            public EventsDataTable() {
                this.TableName = "Events";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal EventsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EventsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(EventsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EventsRow : global::System.Data.DataRow {
            internal EventsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Q_Transaction_TypeDataTable : global::System.Data.TypedTableBase<Q_Transaction_TypeRow> {

            public Q_Transaction_TypeDataTable() {
                this.TableName = "Q_Transaction_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Q_Transaction_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q_Transaction_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Q_Transaction_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Q_Transaction_TypeRow : global::System.Data.DataRow {
            internal Q_Transaction_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Q_Status_TypeDataTable : global::System.Data.TypedTableBase<Q_Status_TypeRow> {

            public Q_Status_TypeDataTable() {
                this.TableName = "Q_Status_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Q_Status_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Q_Status_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Q_Status_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Q_Status_TypeRow : global::System.Data.DataRow {
            internal Q_Status_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Point_StatusDataTable : global::System.Data.TypedTableBase<Point_StatusRow> {

            public Point_StatusDataTable() {
                this.TableName = "Point_Status";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Point_StatusDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Point_StatusRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Point_StatusRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Point_StatusRow : global::System.Data.DataRow {
            internal Point_StatusRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Point_FunctionDataTable : global::System.Data.TypedTableBase<Point_FunctionRow> {

            public Point_FunctionDataTable() {
                this.TableName = "Point_Function";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Point_FunctionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Point_FunctionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Point_FunctionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Point_FunctionRow : global::System.Data.DataRow {
            internal Point_FunctionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Voice_NameDataTable : global::System.Data.TypedTableBase<Voice_NameRow> {

            public Voice_NameDataTable() {
                this.TableName = "Voice_Name";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Voice_NameDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Voice_NameRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Voice_NameRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Voice_NameRow : global::System.Data.DataRow {
            internal Voice_NameRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Receiver_NameDataTable : global::System.Data.TypedTableBase<Receiver_NameRow> {

            public Receiver_NameDataTable() {
                this.TableName = "Receiver_Name";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Receiver_NameDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Receiver_NameRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Receiver_NameRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Receiver_NameRow : global::System.Data.DataRow {
            internal Receiver_NameRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class UserProfileOptionDataTable : global::System.Data.TypedTableBase<UserProfileOptionRow> {

            public UserProfileOptionDataTable() {
                this.TableName = "UserProfileOption";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal UserProfileOptionDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UserProfileOptionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(UserProfileOptionRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class UserProfileOptionRow : global::System.Data.DataRow {
            internal UserProfileOptionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Latching_Yes_NoDataTable : global::System.Data.TypedTableBase<Latching_Yes_NoRow> {

            public Latching_Yes_NoDataTable() {
                this.TableName = "Latching_Yes_No";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Latching_Yes_NoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Latching_Yes_NoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Latching_Yes_NoRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Latching_Yes_NoRow : global::System.Data.DataRow {
            internal Latching_Yes_NoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Silenceable_Yes_NoDataTable : global::System.Data.TypedTableBase<Silenceable_Yes_NoRow> {

            public Silenceable_Yes_NoDataTable() {
                this.TableName = "Silenceable_Yes_No";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Silenceable_Yes_NoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Silenceable_Yes_NoRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Silenceable_Yes_NoRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Silenceable_Yes_NoRow : global::System.Data.DataRow {
            internal Silenceable_Yes_NoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Notification_OptionsDataTable : global::System.Data.TypedTableBase<Notification_OptionsRow> {

            public Notification_OptionsDataTable() {
                this.TableName = "Notification_Options";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Notification_OptionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Notification_OptionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Notification_OptionsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Notification_OptionsRow : global::System.Data.DataRow {
            internal Notification_OptionsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class External_Module_Types_BRARANIXDataTable : global::System.Data.TypedTableBase<External_Module_Types_BRARANIXRow> {
            private global::System.Data.DataColumn columnIsSylefen2100;
            private global::System.Data.DataColumn columnIsSylefen600;

            public External_Module_Types_BRARANIXDataTable() {
                this.TableName = "External_Module_Types_BRARANIX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal External_Module_Types_BRARANIXDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsSylefen2100Column {
                get { return this.columnIsSylefen2100; }
            }

            public global::System.Data.DataColumn IsSylefen600Column {
                get { return this.columnIsSylefen600; }
            }

            public override global::System.Data.DataTable Clone() {
                External_Module_Types_BRARANIXDataTable cln = ((External_Module_Types_BRARANIXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            internal void InitVars() {
                this.columnIsSylefen2100 = base.Columns["IsSylefen2100"];
                this.columnIsSylefen600 = base.Columns["IsSylefen600"];
            }

            private void InitClass() {
                AddLookupColumns(this, "Description", "Name");
                this.columnIsSylefen2100 = new global::System.Data.DataColumn("IsSylefen2100", typeof(bool));
                base.Columns.Add(this.columnIsSylefen2100);
                this.columnIsSylefen600 = new global::System.Data.DataColumn("IsSylefen600", typeof(bool));
                base.Columns.Add(this.columnIsSylefen600);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new External_Module_Types_BRARANIXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(External_Module_Types_BRARANIXRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class External_Module_Types_BRARANIXRow : global::System.Data.DataRow {
            private External_Module_Types_BRARANIXDataTable tableExternal_Module_Types_BRARANIX;

            internal External_Module_Types_BRARANIXRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExternal_Module_Types_BRARANIX = ((External_Module_Types_BRARANIXDataTable)(this.Table));
            }

            public bool IsSylefen2100 {
                get { return ((bool)(this[this.tableExternal_Module_Types_BRARANIX.IsSylefen2100Column])); }
                set { this[this.tableExternal_Module_Types_BRARANIX.IsSylefen2100Column] = value; }
            }

            public bool IsSylefen600 {
                get { return ((bool)(this[this.tableExternal_Module_Types_BRARANIX.IsSylefen600Column])); }
                set { this[this.tableExternal_Module_Types_BRARANIX.IsSylefen600Column] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class External_Module_Types_PelratecDataTable : global::System.Data.TypedTableBase<External_Module_Types_PelratecRow> {

            public External_Module_Types_PelratecDataTable() {
                this.TableName = "External_Module_Types_Pelratec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal External_Module_Types_PelratecDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this, "Description", "Name");
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new External_Module_Types_PelratecRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(External_Module_Types_PelratecRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class External_Module_Types_PelratecRow : global::System.Data.DataRow {
            internal External_Module_Types_PelratecRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Internal_Module_Types_BRARANIXDataTable : global::System.Data.TypedTableBase<Internal_Module_Types_BRARANIXRow> {

            public Internal_Module_Types_BRARANIXDataTable() {
                this.TableName = "Internal_Module_Types_BRARANIX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Internal_Module_Types_BRARANIXDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Internal_Module_Types_BRARANIXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Internal_Module_Types_BRARANIXRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Internal_Module_Types_BRARANIXRow : global::System.Data.DataRow {
            internal Internal_Module_Types_BRARANIXRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Internal_Module_Types_PelratecDataTable : global::System.Data.TypedTableBase<Internal_Module_Types_PelratecRow> {

            public Internal_Module_Types_PelratecDataTable() {
                this.TableName = "Internal_Module_Types_Pelratec";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Internal_Module_Types_PelratecDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Internal_Module_Types_PelratecRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Internal_Module_Types_PelratecRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Internal_Module_Types_PelratecRow : global::System.Data.DataRow {
            internal Internal_Module_Types_PelratecRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SLC_Protocol_BRARANIXDataTable : global::System.Data.TypedTableBase<SLC_Protocol_BRARANIXRow> {

            public SLC_Protocol_BRARANIXDataTable() {
                this.TableName = "SLC_Protocol_BRARANIX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal SLC_Protocol_BRARANIXDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SLC_Protocol_BRARANIXRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SLC_Protocol_BRARANIXRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SLC_Protocol_BRARANIXRow : global::System.Data.DataRow {
            internal SLC_Protocol_BRARANIXRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_Device_TimerDataTable : global::System.Data.TypedTableBase<ECS_Device_TimerRow> {

            public ECS_Device_TimerDataTable() {
                this.TableName = "ECS_Device_Timer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_Device_TimerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_Device_TimerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_Device_TimerRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_Device_TimerRow : global::System.Data.DataRow {
            internal ECS_Device_TimerRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_Relinquish_TimerDataTable : global::System.Data.TypedTableBase<ECS_Relinquish_TimerRow> {

            public ECS_Relinquish_TimerDataTable() {
                this.TableName = "ECS_Relinquish_Timer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_Relinquish_TimerDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_Relinquish_TimerRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_Relinquish_TimerRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_Relinquish_TimerRow : global::System.Data.DataRow {
            internal ECS_Relinquish_TimerRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Event_CategoriesDataTable : global::System.Data.TypedTableBase<Event_CategoriesRow> {

            public Event_CategoriesDataTable() {
                this.TableName = "Event_Categories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Event_CategoriesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Event_CategoriesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Event_CategoriesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Event_CategoriesRow : global::System.Data.DataRow {
            internal Event_CategoriesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_CommandsDataTable : global::System.Data.TypedTableBase<ECS_CommandsRow> {

            public ECS_CommandsDataTable() {
                this.TableName = "ECS_Commands";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_CommandsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_CommandsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_CommandsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_CommandsRow : global::System.Data.DataRow {
            internal ECS_CommandsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_Contact_InputDataTable : global::System.Data.TypedTableBase<ECS_Contact_InputRow> {

            public ECS_Contact_InputDataTable() {
                this.TableName = "ECS_Contact_Input";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_Contact_InputDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_Contact_InputRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_Contact_InputRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_Contact_InputRow : global::System.Data.DataRow {
            internal ECS_Contact_InputRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Alert_Cad_TonesDataTable : global::System.Data.TypedTableBase<Alert_Cad_TonesRow> {

            public Alert_Cad_TonesDataTable() {
                this.TableName = "Alert_Cad_Tones";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Alert_Cad_TonesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this, "ShortDescription");
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Alert_Cad_TonesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Alert_Cad_TonesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Alert_Cad_TonesRow : global::System.Data.DataRow {
            internal Alert_Cad_TonesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_Contact_Aux_InputDataTable : global::System.Data.TypedTableBase<ECS_Contact_Aux_InputRow> {

            public ECS_Contact_Aux_InputDataTable() {
                this.TableName = "ECS_Contact_Aux_Input";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_Contact_Aux_InputDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_Contact_Aux_InputRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_Contact_Aux_InputRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_Contact_Aux_InputRow : global::System.Data.DataRow {
            internal ECS_Contact_Aux_InputRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_Event_NumberDataTable : global::System.Data.TypedTableBase<ECS_Event_NumberRow> {

            public ECS_Event_NumberDataTable() {
                this.TableName = "ECS_Event_Number";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_Event_NumberDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_Event_NumberRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_Event_NumberRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_Event_NumberRow : global::System.Data.DataRow {
            internal ECS_Event_NumberRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ECS_PriorityDataTable : global::System.Data.TypedTableBase<ECS_PriorityRow> {

            public ECS_PriorityDataTable() {
                this.TableName = "ECS_Priority";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal ECS_PriorityDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ECS_PriorityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ECS_PriorityRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ECS_PriorityRow : global::System.Data.DataRow {
            internal ECS_PriorityRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Event_Priority_CategoriesDataTable : global::System.Data.TypedTableBase<Event_Priority_CategoriesRow> {

            public Event_Priority_CategoriesDataTable() {
                this.TableName = "Event_Priority_Categories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Event_Priority_CategoriesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Event_Priority_CategoriesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Event_Priority_CategoriesRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Event_Priority_CategoriesRow : global::System.Data.DataRow {
            internal Event_Priority_CategoriesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Event_Categories_GenericDataTable : global::System.Data.TypedTableBase<Event_Categories_GenericRow> {

            public Event_Categories_GenericDataTable() {
                this.TableName = "Event_Categories_Generic";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Event_Categories_GenericDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Event_Categories_GenericRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Event_Categories_GenericRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Event_Categories_GenericRow : global::System.Data.DataRow {
            internal Event_Categories_GenericRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class IDP_APT_COFIRE_DetectorDataTable : global::System.Data.TypedTableBase<IDP_APT_COFIRE_DetectorRow> {

            public IDP_APT_COFIRE_DetectorDataTable() {
                this.TableName = "IDP_APT_COFIRE_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IDP_APT_COFIRE_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IDP_APT_COFIRE_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IDP_APT_COFIRE_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IDP_APT_COFIRE_DetectorRow : global::System.Data.DataRow {
            internal IDP_APT_COFIRE_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class COFIRE_Detector_Accessory_BaseDataTable : global::System.Data.TypedTableBase<COFIRE_Detector_Accessory_BaseRow> {

            public COFIRE_Detector_Accessory_BaseDataTable() {
                this.TableName = "COFIRE_Detector_Accessory_Base";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal COFIRE_Detector_Accessory_BaseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new COFIRE_Detector_Accessory_BaseRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(COFIRE_Detector_Accessory_BaseRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class COFIRE_Detector_Accessory_BaseRow : global::System.Data.DataRow {
            internal COFIRE_Detector_Accessory_BaseRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Station_Cadence_IDPDataTable : global::System.Data.TypedTableBase<Station_Cadence_IDPRow> {

            public Station_Cadence_IDPDataTable() {
                this.TableName = "Station_Cadence_IDP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Station_Cadence_IDPDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Station_Cadence_IDPRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Station_Cadence_IDPRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Station_Cadence_IDPRow : global::System.Data.DataRow {
            internal Station_Cadence_IDPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CO_Station_CadenceDataTable : global::System.Data.TypedTableBase<CO_Station_CadenceRow> {

            public CO_Station_CadenceDataTable() {
                this.TableName = "CO_Station_Cadence";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal CO_Station_CadenceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CO_Station_CadenceRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(CO_Station_CadenceRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class CO_Station_CadenceRow : global::System.Data.DataRow {
            internal CO_Station_CadenceRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class AutoTestReportTimingsDataTable : global::System.Data.TypedTableBase<AutoTestReportTimingsRow> {

            public AutoTestReportTimingsDataTable() {
                this.TableName = "AutoTestReportTimings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal AutoTestReportTimingsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutoTestReportTimingsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(AutoTestReportTimingsRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AutoTestReportTimingsRow : global::System.Data.DataRow {
            internal AutoTestReportTimingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class External_Module_Types_SEDDataTable : global::System.Data.TypedTableBase<External_Module_Types_SEDRow> {
            private global::System.Data.DataColumn columnIs6700;
            private global::System.Data.DataColumn columnIs6808;
            private global::System.Data.DataColumn columnIs6820;
            private global::System.Data.DataColumn columnIs6820EVS;

            public External_Module_Types_SEDDataTable() {
                this.TableName = "External_Module_Types_SED";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal External_Module_Types_SEDDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn Is6700Column {
                get { return this.columnIs6700; }
            }

            public global::System.Data.DataColumn Is6808Column {
                get { return this.columnIs6808; }
            }

            public global::System.Data.DataColumn Is6820Column {
                get { return this.columnIs6820; }
            }

            public global::System.Data.DataColumn Is6820EVSColumn {
                get { return this.columnIs6820EVS; }
            }

            public override global::System.Data.DataTable Clone() {
                External_Module_Types_SEDDataTable cln = ((External_Module_Types_SEDDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            internal void InitVars() {
                this.columnIs6700 = base.Columns["Is6700"];
                this.columnIs6808 = base.Columns["Is6808"];
                this.columnIs6820 = base.Columns["Is6820"];
                this.columnIs6820EVS = base.Columns["Is6820EVS"];
            }

            private void InitClass() {
                AddLookupColumns(this, "Description", "Name");
                this.columnIs6700 = new global::System.Data.DataColumn("Is6700", typeof(bool));
                base.Columns.Add(this.columnIs6700);
                this.columnIs6808 = new global::System.Data.DataColumn("Is6808", typeof(bool));
                base.Columns.Add(this.columnIs6808);
                this.columnIs6820 = new global::System.Data.DataColumn("Is6820", typeof(bool));
                base.Columns.Add(this.columnIs6820);
                this.columnIs6820EVS = new global::System.Data.DataColumn("Is6820EVS", typeof(bool));
                base.Columns.Add(this.columnIs6820EVS);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new External_Module_Types_SEDRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(External_Module_Types_SEDRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class External_Module_Types_SEDRow : global::System.Data.DataRow {
            private External_Module_Types_SEDDataTable tableExternal_Module_Types_SED;

            internal External_Module_Types_SEDRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExternal_Module_Types_SED = ((External_Module_Types_SEDDataTable)(this.Table));
            }

            public bool Is6700 {
                get { return ((bool)(this[this.tableExternal_Module_Types_SED.Is6700Column])); }
                set { this[this.tableExternal_Module_Types_SED.Is6700Column] = value; }
            }

            public bool Is6808 {
                get { return ((bool)(this[this.tableExternal_Module_Types_SED.Is6808Column])); }
                set { this[this.tableExternal_Module_Types_SED.Is6808Column] = value; }
            }

            public bool Is6820 {
                get { return ((bool)(this[this.tableExternal_Module_Types_SED.Is6820Column])); }
                set { this[this.tableExternal_Module_Types_SED.Is6820Column] = value; }
            }

            public bool Is6820EVS {
                get { return ((bool)(this[this.tableExternal_Module_Types_SED.Is6820EVSColumn])); }
                set { this[this.tableExternal_Module_Types_SED.Is6820EVSColumn] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class External_Module_Types_EVLARENDataTable : global::System.Data.TypedTableBase<External_Module_Types_EVLARENRow> {
            private global::System.Data.DataColumn columnIsEVLAREN75;
            private global::System.Data.DataColumn columnIsEVLAREN2100;
            private global::System.Data.DataColumn columnIsEVLAREN300;

            public External_Module_Types_EVLARENDataTable() {
                this.TableName = "External_Module_Types_EVLAREN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal External_Module_Types_EVLARENDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsEVLAREN75Column {
                get { return this.columnIsEVLAREN75; }
            }

            public global::System.Data.DataColumn IsEVLAREN2100Column {
                get { return this.columnIsEVLAREN2100; }
            }

            public global::System.Data.DataColumn IsEVLAREN300Column {
                get { return this.columnIsEVLAREN300; }
            }

            public override global::System.Data.DataTable Clone() {
                External_Module_Types_EVLARENDataTable cln = ((External_Module_Types_EVLARENDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            internal void InitVars() {
                this.columnIsEVLAREN75 = base.Columns["IsEVLAREN75"];
                this.columnIsEVLAREN2100 = base.Columns["IsEVLAREN2100"];
                this.columnIsEVLAREN300 = base.Columns["IsEVLAREN300"];
            }

            private void InitClass() {
                AddLookupColumns(this, "Description", "Name");
                this.columnIsEVLAREN75 = new global::System.Data.DataColumn("IsEVLAREN75", typeof(bool));
                base.Columns.Add(this.columnIsEVLAREN75);
                this.columnIsEVLAREN2100 = new global::System.Data.DataColumn("IsEVLAREN2100", typeof(bool));
                base.Columns.Add(this.columnIsEVLAREN2100);
                this.columnIsEVLAREN300 = new global::System.Data.DataColumn("IsEVLAREN300", typeof(bool));
                base.Columns.Add(this.columnIsEVLAREN300);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new External_Module_Types_EVLARENRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(External_Module_Types_EVLARENRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class External_Module_Types_EVLARENRow : global::System.Data.DataRow {
            private External_Module_Types_EVLARENDataTable tableExternal_Module_Types_EVLAREN;

            internal External_Module_Types_EVLARENRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExternal_Module_Types_EVLAREN = ((External_Module_Types_EVLARENDataTable)(this.Table));
            }

            public bool IsEVLAREN75 {
                get { return ((bool)(this[this.tableExternal_Module_Types_EVLAREN.IsEVLAREN75Column])); }
                set { this[this.tableExternal_Module_Types_EVLAREN.IsEVLAREN75Column] = value; }
            }

            public bool IsEVLAREN2100 {
                get { return ((bool)(this[this.tableExternal_Module_Types_EVLAREN.IsEVLAREN2100Column])); }
                set { this[this.tableExternal_Module_Types_EVLAREN.IsEVLAREN2100Column] = value; }
            }

            public bool IsEVLAREN300 {
                get { return ((bool)(this[this.tableExternal_Module_Types_EVLAREN.IsEVLAREN300Column])); }
                set { this[this.tableExternal_Module_Types_EVLAREN.IsEVLAREN300Column] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class External_Module_Types_DALLAVIADataTable : global::System.Data.TypedTableBase<External_Module_Types_DALLAVIARow> {
            private global::System.Data.DataColumn columnIsDALLAVIA75;
            private global::System.Data.DataColumn columnIsDALLAVIA2100;
            private global::System.Data.DataColumn columnIsDALLAVIA300;

            public External_Module_Types_DALLAVIADataTable() {
                this.TableName = "External_Module_Types_DALLAVIA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal External_Module_Types_DALLAVIADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            public global::System.Data.DataColumn IsDALLAVIA75Column {
                get { return this.columnIsDALLAVIA75; }
            }

            public global::System.Data.DataColumn IsDALLAVIA2100Column {
                get { return this.columnIsDALLAVIA2100; }
            }

            public global::System.Data.DataColumn IsDALLAVIA300Column {
                get { return this.columnIsDALLAVIA300; }
            }

            public override global::System.Data.DataTable Clone() {
                External_Module_Types_DALLAVIADataTable cln = ((External_Module_Types_DALLAVIADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            internal void InitVars() {
                this.columnIsDALLAVIA75 = base.Columns["IsDALLAVIA75"];
                this.columnIsDALLAVIA2100 = base.Columns["IsDALLAVIA2100"];
                this.columnIsDALLAVIA300 = base.Columns["IsDALLAVIA300"];
            }

            private void InitClass() {
                AddLookupColumns(this, "Description", "Name");
                this.columnIsDALLAVIA75 = new global::System.Data.DataColumn("IsDALLAVIA75", typeof(bool));
                base.Columns.Add(this.columnIsDALLAVIA75);
                this.columnIsDALLAVIA2100 = new global::System.Data.DataColumn("IsDALLAVIA2100", typeof(bool));
                base.Columns.Add(this.columnIsDALLAVIA2100);
                this.columnIsDALLAVIA300 = new global::System.Data.DataColumn("IsDALLAVIA300", typeof(bool));
                base.Columns.Add(this.columnIsDALLAVIA300);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new External_Module_Types_DALLAVIARow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(External_Module_Types_DALLAVIARow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class External_Module_Types_DALLAVIARow : global::System.Data.DataRow {
            private External_Module_Types_DALLAVIADataTable tableExternal_Module_Types_DALLAVIA;

            internal External_Module_Types_DALLAVIARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableExternal_Module_Types_DALLAVIA = ((External_Module_Types_DALLAVIADataTable)(this.Table));
            }

            public bool IsDALLAVIA75 {
                get { return ((bool)(this[this.tableExternal_Module_Types_DALLAVIA.IsDALLAVIA75Column])); }
                set { this[this.tableExternal_Module_Types_DALLAVIA.IsDALLAVIA75Column] = value; }
            }

            public bool IsDALLAVIA2100 {
                get { return ((bool)(this[this.tableExternal_Module_Types_DALLAVIA.IsDALLAVIA2100Column])); }
                set { this[this.tableExternal_Module_Types_DALLAVIA.IsDALLAVIA2100Column] = value; }
            }

            public bool IsDALLAVIA300 {
                get { return ((bool)(this[this.tableExternal_Module_Types_DALLAVIA.IsDALLAVIA300Column])); }
                set { this[this.tableExternal_Module_Types_DALLAVIA.IsDALLAVIA300Column] = value; }
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class IDP_APT_PHOTO_CO_DetectorDataTable : global::System.Data.TypedTableBase<IDP_APT_PHOTO_CO_DetectorRow> {

            public IDP_APT_PHOTO_CO_DetectorDataTable() {
                this.TableName = "IDP_APT_PHOTO_CO_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IDP_APT_PHOTO_CO_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IDP_APT_PHOTO_CO_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IDP_APT_PHOTO_CO_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IDP_APT_PHOTO_CO_DetectorRow : global::System.Data.DataRow {
            internal IDP_APT_PHOTO_CO_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class IDP_APT_CO_ONLY_DetectorDataTable : global::System.Data.TypedTableBase<IDP_APT_CO_ONLY_DetectorRow> {

            public IDP_APT_CO_ONLY_DetectorDataTable() {
                this.TableName = "IDP_APT_CO_ONLY_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal IDP_APT_CO_ONLY_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IDP_APT_CO_ONLY_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(IDP_APT_CO_ONLY_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IDP_APT_CO_ONLY_DetectorRow : global::System.Data.DataRow {
            internal IDP_APT_CO_ONLY_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Wireless_DetectorDataTable : global::System.Data.TypedTableBase<Wireless_DetectorRow> {

            public Wireless_DetectorDataTable() {
                this.TableName = "Wireless_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Wireless_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Wireless_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Wireless_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Wireless_DetectorRow : global::System.Data.DataRow {
            internal Wireless_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Wireless_Supervisory_DetectorDataTable : global::System.Data.TypedTableBase<Wireless_Supervisory_DetectorRow> {

            public Wireless_Supervisory_DetectorDataTable() {
                this.TableName = "Wireless_Supervisory_Detector";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Wireless_Supervisory_DetectorDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Wireless_Supervisory_DetectorRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Wireless_Supervisory_DetectorRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Wireless_Supervisory_DetectorRow : global::System.Data.DataRow {
            internal Wireless_Supervisory_DetectorRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Supervision_UnitDataTable : global::System.Data.TypedTableBase<Supervision_UnitRow> {

            public Supervision_UnitDataTable() {
                this.TableName = "Supervision_Unit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Supervision_UnitDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Supervision_UnitRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Supervision_UnitRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Supervision_UnitRow : global::System.Data.DataRow {
            internal Supervision_UnitRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Communications_GainDataTable : global::System.Data.TypedTableBase<Communications_GainRow> {

            public Communications_GainDataTable() {
                this.TableName = "Communications_Gain";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Communications_GainDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
                // Value holds the gain byte, the type of the Communications gain columns.
                this.Columns["Value"].DataType = typeof(byte);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Communications_GainRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Communications_GainRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Communications_GainRow : global::System.Data.DataRow {
            internal Communications_GainRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class Point_TypeDataTable : global::System.Data.TypedTableBase<Point_TypeRow> {

            public Point_TypeDataTable() {
                this.TableName = "Point_Type";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            internal Point_TypeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            internal void InitVars() {
            }

            private void InitClass() {
                AddLookupColumns(this);
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Point_TypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(Point_TypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Point_TypeRow : global::System.Data.DataRow {
            internal Point_TypeRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
    }

    #pragma warning restore 1591
}
