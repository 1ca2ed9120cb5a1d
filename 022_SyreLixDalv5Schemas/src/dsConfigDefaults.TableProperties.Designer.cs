namespace SyreLix.Dal.v5.Schemas {
    #pragma warning disable 1591

    public partial class dsConfigDefaults : global::System.Data.DataSet {
        public IDP_APT_DetectorDataTable IDP_APT_Detector {
            get {
                return this.tableIDP_APT_Detector;
            }
        }
        
        public Hochiki_APT_Supervisory_DetectorDataTable Hochiki_APT_Supervisory_Detector {
            get {
                return this.tableHochiki_APT_Supervisory_Detector;
            }
        }
        
        public APT_Contact_InputDataTable APT_Contact_Input {
            get {
                return this.tableAPT_Contact_Input;
            }
        }
        
        public APT_Relay_ModuleDataTable APT_Relay_Module {
            get {
                return this.tableAPT_Relay_Module;
            }
        }
        
        public APT_NAC_ModuleDataTable APT_NAC_Module {
            get {
                return this.tableAPT_NAC_Module;
            }
        }
        
        public Hochiki_CPT_Detector_ClassADataTable Hochiki_CPT_Detector_ClassA {
            get {
                return this.tableHochiki_CPT_Detector_ClassA;
            }
        }
        
        public CPT_Detector_ClassBDataTable CPT_Detector_ClassB {
            get {
                return this.tableCPT_Detector_ClassB;
            }
        }
        
        public CPT_Contact_ClassADataTable CPT_Contact_ClassA {
            get {
                return this.tableCPT_Contact_ClassA;
            }
        }
        
        public CPT_Contact_ClassBDataTable CPT_Contact_ClassB {
            get {
                return this.tableCPT_Contact_ClassB;
            }
        }
        
        public CPT_Aux_PowerDataTable CPT_Aux_Power {
            get {
                return this.tableCPT_Aux_Power;
            }
        }
        
        public CPT_Built_in_RelayDataTable CPT_Built_in_Relay {
            get {
                return this.tableCPT_Built_in_Relay;
            }
        }
        
        public DST_StartWeekDataTable DST_StartWeek {
            get {
                return this.tableDST_StartWeek;
            }
        }
        
        public DST_StartMonthDataTable DST_StartMonth {
            get {
                return this.tableDST_StartMonth;
            }
        }
        
        public Internal_Module_TypesDataTable Internal_Module_Types {
            get {
                return this.tableInternal_Module_Types;
            }
        }
        
        public SensitivityDataTable Sensitivity {
            get {
                return this.tableSensitivity;
            }
        }
        
        public Station_CadenceDataTable Station_Cadence {
            get {
                return this.tableStation_Cadence;
            }
        }
        
        public Voice_ToneDataTable Voice_Tone {
            get {
                return this.tableVoice_Tone;
            }
        }
        
        public Voice_Msg_RepeatsDataTable Voice_Msg_Repeats {
            get {
                return this.tableVoice_Msg_Repeats;
            }
        }
        
        public Voice_Initial_Msg_DelayDataTable Voice_Initial_Msg_Delay {
            get {
                return this.tableVoice_Initial_Msg_Delay;
            }
        }
        
        public Voice_MessageDataTable Voice_Message {
            get {
                return this.tableVoice_Message;
            }
        }
        
        public Report_Events_ByDataTable Report_Events_By {
            get {
                return this.tableReport_Events_By;
            }
        }
        
        public Reporting_FormatDataTable Reporting_Format {
            get {
                return this.tableReporting_Format;
            }
        }
        
        public Primary_ReceiverDataTable Primary_Receiver {
            get {
                return this.tablePrimary_Receiver;
            }
        }
        
        public Secondary_ReceiverDataTable Secondary_Receiver {
            get {
                return this.tableSecondary_Receiver;
            }
        }
        
        public DST_EndWeekDataTable DST_EndWeek {
            get {
                return this.tableDST_EndWeek;
            }
        }
        
        public DST_EndMonthDataTable DST_EndMonth {
            get {
                return this.tableDST_EndMonth;
            }
        }
        
        public Phone1_DialingOptionDataTable Phone1_DialingOption {
            get {
                return this.tablePhone1_DialingOption;
            }
        }
        
        public Phone2_DialingOptionDataTable Phone2_DialingOption {
            get {
                return this.tablePhone2_DialingOption;
            }
        }
        
        public OP1_Pulse_DurationDataTable OP1_Pulse_Duration {
            get {
                return this.tableOP1_Pulse_Duration;
            }
        }
        
        public OP2_Pulse_DurationDataTable OP2_Pulse_Duration {
            get {
                return this.tableOP2_Pulse_Duration;
            }
        }
        
        public OP3_Pulse_DurationDataTable OP3_Pulse_Duration {
            get {
                return this.tableOP3_Pulse_Duration;
            }
        }
        
        public OP4_Pulse_DurationDataTable OP4_Pulse_Duration {
            get {
                return this.tableOP4_Pulse_Duration;
            }
        }
        
        public Call_TypeDataTable Call_Type {
            get {
                return this.tableCall_Type;
            }
        }
        
        public Map_Charact_CadenceDataTable Map_Charact_Cadence {
            get {
                return this.tableMap_Charact_Cadence;
            }
        }
        
        public Yes_NoDataTable Yes_No {
            get {
                return this.tableYes_No;
            }
        }
        
        public Detection_CharacteristicsDataTable Detection_Characteristics {
            get {
                return this.tableDetection_Characteristics;
            }
        }
        
        public SLC_ProtocolDataTable SLC_Protocol {
            get {
                return this.tableSLC_Protocol;
            }
        }
        
        public Baud_RateDataTable Baud_Rate {
            get {
                return this.tableBaud_Rate;
            }
        }
        
        public Data_BitsDataTable Data_Bits {
            get {
                return this.tableData_Bits;
            }
        }
        
        public Stop_BitsDataTable Stop_Bits {
            get {
                return this.tableStop_Bits;
            }
        }
        
        public ParityDataTable Parity {
            get {
                return this.tableParity;
            }
        }
        
        public Hochiki_APT_DetectorDataTable Hochiki_APT_Detector {
            get {
                return this.tableHochiki_APT_Detector;
            }
        }
        
        public IDP_APT_Supervisory_DetectorDataTable IDP_APT_Supervisory_Detector {
            get {
                return this.tableIDP_APT_Supervisory_Detector;
            }
        }
        
        public IDP_CPT_Detector_ClassADataTable IDP_CPT_Detector_ClassA {
            get {
                return this.tableIDP_CPT_Detector_ClassA;
            }
        }
        
        public Comm_TypeDataTable Comm_Type {
            get {
                return this.tableComm_Type;
            }
        }
        
        public Voice_Msg_Repeat_DelayDataTable Voice_Msg_Repeat_Delay {
            get {
                return this.tableVoice_Msg_Repeat_Delay;
            }
        }
        
        public Detector_Accessory_BaseDataTable Detector_Accessory_Base {
            get {
                return this.tableDetector_Accessory_Base;
            }
        }
        
        public Supervisory_Detector_Accessory_BaseDataTable Supervisory_Detector_Accessory_Base {
            get {
                return this.tableSupervisory_Detector_Accessory_Base;
            }
        }
        
        public External_Module_TypesDataTable External_Module_Types {
            get {
                return this.tableExternal_Module_Types;
            }
        }
        
        public CPT_DetectorDataTable CPT_Detector {
            get {
                return this.tableCPT_Detector;
            }
        }
        
        public CPT_Detector_2WireOnlyDataTable CPT_Detector_2WireOnly {
            get {
                return this.tableCPT_Detector_2WireOnly;
            }
        }
        
        public Duct_Detector_Accessory_BaseDataTable Duct_Detector_Accessory_Base {
            get {
                return this.tableDuct_Detector_Accessory_Base;
            }
        }
        
        public Q_Call_TypeDataTable Q_Call_Type {
            get {
                return this.tableQ_Call_Type;
            }
        }
        
        public Q_Operation_TypeDataTable Q_Operation_Type {
            get {
                return this.tableQ_Operation_Type;
            }
        }
        
        public EventsDataTable Events {
            get {
                return this.tableEvents;
            }
        }
        
        public Q_Transaction_TypeDataTable Q_Transaction_Type {
            get {
                return this.tableQ_Transaction_Type;
            }
        }
        
        public Q_Status_TypeDataTable Q_Status_Type {
            get {
                return this.tableQ_Status_Type;
            }
        }
        
        public Point_StatusDataTable Point_Status {
            get {
                return this.tablePoint_Status;
            }
        }
        
        public Point_FunctionDataTable Point_Function {
            get {
                return this.tablePoint_Function;
            }
        }
        
        public Voice_NameDataTable Voice_Name {
            get {
                return this.tableVoice_Name;
            }
        }
        
        public Receiver_NameDataTable Receiver_Name {
            get {
                return this.tableReceiver_Name;
            }
        }
        
        public UserProfileOptionDataTable UserProfileOption {
            get {
                return this.tableUserProfileOption;
            }
        }
        
        public Latching_Yes_NoDataTable Latching_Yes_No {
            get {
                return this.tableLatching_Yes_No;
            }
        }
        
        public Silenceable_Yes_NoDataTable Silenceable_Yes_No {
            get {
                return this.tableSilenceable_Yes_No;
            }
        }
        
        public Notification_OptionsDataTable Notification_Options {
            get {
                return this.tableNotification_Options;
            }
        }
        
        public External_Module_Types_BRARANIXDataTable External_Module_Types_BRARANIX {
            get {
                return this.tableExternal_Module_Types_BRARANIX;
            }
        }
        
        public External_Module_Types_PelratecDataTable External_Module_Types_Pelratec {
            get {
                return this.tableExternal_Module_Types_Pelratec;
            }
        }
        
        public Internal_Module_Types_BRARANIXDataTable Internal_Module_Types_BRARANIX {
            get {
                return this.tableInternal_Module_Types_BRARANIX;
            }
        }
        
        public Internal_Module_Types_PelratecDataTable Internal_Module_Types_Pelratec {
            get {
                return this.tableInternal_Module_Types_Pelratec;
            }
        }
        
        public SLC_Protocol_BRARANIXDataTable SLC_Protocol_BRARANIX {
            get {
                return this.tableSLC_Protocol_BRARANIX;
            }
        }
        
        public ECS_Device_TimerDataTable ECS_Device_Timer {
            get {
                return this.tableECS_Device_Timer;
            }
        }
        
        public ECS_Relinquish_TimerDataTable ECS_Relinquish_Timer {
            get {
                return this.tableECS_Relinquish_Timer;
            }
        }
        
        public Event_CategoriesDataTable Event_Categories {
            get {
                return this.tableEvent_Categories;
            }
        }
        
        public ECS_CommandsDataTable ECS_Commands {
            get {
                return this.tableECS_Commands;
            }
        }
        
        public ECS_Contact_InputDataTable ECS_Contact_Input {
            get {
                return this.tableECS_Contact_Input;
            }
        }
        
        public Alert_Cad_TonesDataTable Alert_Cad_Tones {
            get {
                return this.tableAlert_Cad_Tones;
            }
        }
        
        public ECS_Contact_Aux_InputDataTable ECS_Contact_Aux_Input {
            get {
                return this.tableECS_Contact_Aux_Input;
            }
        }
        
        public ECS_Event_NumberDataTable ECS_Event_Number {
            get {
                return this.tableECS_Event_Number;
            }
        }
        
        public ECS_PriorityDataTable ECS_Priority {
            get {
                return this.tableECS_Priority;
            }
        }
        
        public Event_Priority_CategoriesDataTable Event_Priority_Categories {
            get {
                return this.tableEvent_Priority_Categories;
            }
        }
        
        public Event_Categories_GenericDataTable Event_Categories_Generic {
            get {
                return this.tableEvent_Categories_Generic;
            }
        }
        
        public IDP_APT_COFIRE_DetectorDataTable IDP_APT_COFIRE_Detector {
            get {
                return this.tableIDP_APT_COFIRE_Detector;
            }
        }
        
        public COFIRE_Detector_Accessory_BaseDataTable COFIRE_Detector_Accessory_Base {
            get {
                return this.tableCOFIRE_Detector_Accessory_Base;
            }
        }
        
        public Station_Cadence_IDPDataTable Station_Cadence_IDP {
            get {
                return this.tableStation_Cadence_IDP;
            }
        }
        
        public CO_Station_CadenceDataTable CO_Station_Cadence {
            get {
                return this.tableCO_Station_Cadence;
            }
        }
        
        public AutoTestReportTimingsDataTable AutoTestReportTimings {
            get {
                return this.tableAutoTestReportTimings;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["IDP_APT_Detector"] != null)) {
                    base.Tables.Add(new IDP_APT_DetectorDataTable(ds.Tables["IDP_APT_Detector"]));
                }
                if ((ds.Tables["Hochiki_APT_Supervisory_Detector"] != null)) {
                    base.Tables.Add(new Hochiki_APT_Supervisory_DetectorDataTable(ds.Tables["Hochiki_APT_Supervisory_Detector"]));
                }
                if ((ds.Tables["APT_Contact_Input"] != null)) {
                    base.Tables.Add(new APT_Contact_InputDataTable(ds.Tables["APT_Contact_Input"]));
                }
                if ((ds.Tables["APT_Relay_Module"] != null)) {
                    base.Tables.Add(new APT_Relay_ModuleDataTable(ds.Tables["APT_Relay_Module"]));
                }
                if ((ds.Tables["APT_NAC_Module"] != null)) {
                    base.Tables.Add(new APT_NAC_ModuleDataTable(ds.Tables["APT_NAC_Module"]));
                }
                if ((ds.Tables["Hochiki_CPT_Detector_ClassA"] != null)) {
                    base.Tables.Add(new Hochiki_CPT_Detector_ClassADataTable(ds.Tables["Hochiki_CPT_Detector_ClassA"]));
                }
                if ((ds.Tables["CPT_Detector_ClassB"] != null)) {
                    base.Tables.Add(new CPT_Detector_ClassBDataTable(ds.Tables["CPT_Detector_ClassB"]));
                }
                if ((ds.Tables["CPT_Contact_ClassA"] != null)) {
                    base.Tables.Add(new CPT_Contact_ClassADataTable(ds.Tables["CPT_Contact_ClassA"]));
                }
                if ((ds.Tables["CPT_Contact_ClassB"] != null)) {
                    base.Tables.Add(new CPT_Contact_ClassBDataTable(ds.Tables["CPT_Contact_ClassB"]));
                }
                if ((ds.Tables["CPT_Aux_Power"] != null)) {
                    base.Tables.Add(new CPT_Aux_PowerDataTable(ds.Tables["CPT_Aux_Power"]));
                }
                if ((ds.Tables["CPT_Built_in_Relay"] != null)) {
                    base.Tables.Add(new CPT_Built_in_RelayDataTable(ds.Tables["CPT_Built_in_Relay"]));
                }
                if ((ds.Tables["DST_StartWeek"] != null)) {
                    base.Tables.Add(new DST_StartWeekDataTable(ds.Tables["DST_StartWeek"]));
                }
                if ((ds.Tables["DST_StartMonth"] != null)) {
                    base.Tables.Add(new DST_StartMonthDataTable(ds.Tables["DST_StartMonth"]));
                }
                if ((ds.Tables["Internal_Module_Types"] != null)) {
                    base.Tables.Add(new Internal_Module_TypesDataTable(ds.Tables["Internal_Module_Types"]));
                }
                if ((ds.Tables["Sensitivity"] != null)) {
                    base.Tables.Add(new SensitivityDataTable(ds.Tables["Sensitivity"]));
                }
                if ((ds.Tables["Station_Cadence"] != null)) {
                    base.Tables.Add(new Station_CadenceDataTable(ds.Tables["Station_Cadence"]));
                }
                if ((ds.Tables["Voice_Tone"] != null)) {
                    base.Tables.Add(new Voice_ToneDataTable(ds.Tables["Voice_Tone"]));
                }
                if ((ds.Tables["Voice_Msg_Repeats"] != null)) {
                    base.Tables.Add(new Voice_Msg_RepeatsDataTable(ds.Tables["Voice_Msg_Repeats"]));
                }
                if ((ds.Tables["Voice_Initial_Msg_Delay"] != null)) {
                    base.Tables.Add(new Voice_Initial_Msg_DelayDataTable(ds.Tables["Voice_Initial_Msg_Delay"]));
                }
                if ((ds.Tables["Voice_Message"] != null)) {
                    base.Tables.Add(new Voice_MessageDataTable(ds.Tables["Voice_Message"]));
                }
                if ((ds.Tables["Report_Events_By"] != null)) {
                    base.Tables.Add(new Report_Events_ByDataTable(ds.Tables["Report_Events_By"]));
                }
                if ((ds.Tables["Reporting_Format"] != null)) {
                    base.Tables.Add(new Reporting_FormatDataTable(ds.Tables["Reporting_Format"]));
                }
                if ((ds.Tables["Primary_Receiver"] != null)) {
                    base.Tables.Add(new Primary_ReceiverDataTable(ds.Tables["Primary_Receiver"]));
                }
                if ((ds.Tables["Secondary_Receiver"] != null)) {
                    base.Tables.Add(new Secondary_ReceiverDataTable(ds.Tables["Secondary_Receiver"]));
                }
                if ((ds.Tables["DST_EndWeek"] != null)) {
                    base.Tables.Add(new DST_EndWeekDataTable(ds.Tables["DST_EndWeek"]));
                }
                if ((ds.Tables["DST_EndMonth"] != null)) {
                    base.Tables.Add(new DST_EndMonthDataTable(ds.Tables["DST_EndMonth"]));
                }
                if ((ds.Tables["Phone1_DialingOption"] != null)) {
                    base.Tables.Add(new Phone1_DialingOptionDataTable(ds.Tables["Phone1_DialingOption"]));
                }
                if ((ds.Tables["Phone2_DialingOption"] != null)) {
                    base.Tables.Add(new Phone2_DialingOptionDataTable(ds.Tables["Phone2_DialingOption"]));
                }
                if ((ds.Tables["OP1_Pulse_Duration"] != null)) {
                    base.Tables.Add(new OP1_Pulse_DurationDataTable(ds.Tables["OP1_Pulse_Duration"]));
                }
                if ((ds.Tables["OP2_Pulse_Duration"] != null)) {
                    base.Tables.Add(new OP2_Pulse_DurationDataTable(ds.Tables["OP2_Pulse_Duration"]));
                }
                if ((ds.Tables["OP3_Pulse_Duration"] != null)) {
                    base.Tables.Add(new OP3_Pulse_DurationDataTable(ds.Tables["OP3_Pulse_Duration"]));
                }
                if ((ds.Tables["OP4_Pulse_Duration"] != null)) {
                    base.Tables.Add(new OP4_Pulse_DurationDataTable(ds.Tables["OP4_Pulse_Duration"]));
                }
                if ((ds.Tables["Call_Type"] != null)) {
                    base.Tables.Add(new Call_TypeDataTable(ds.Tables["Call_Type"]));
                }
                if ((ds.Tables["Map_Charact_Cadence"] != null)) {
                    base.Tables.Add(new Map_Charact_CadenceDataTable(ds.Tables["Map_Charact_Cadence"]));
                }
                if ((ds.Tables["Yes_No"] != null)) {
                    base.Tables.Add(new Yes_NoDataTable(ds.Tables["Yes_No"]));
                }
                if ((ds.Tables["Detection_Characteristics"] != null)) {
                    base.Tables.Add(new Detection_CharacteristicsDataTable(ds.Tables["Detection_Characteristics"]));
                }
                if ((ds.Tables["SLC_Protocol"] != null)) {
                    base.Tables.Add(new SLC_ProtocolDataTable(ds.Tables["SLC_Protocol"]));
                }
                if ((ds.Tables["Baud_Rate"] != null)) {
                    base.Tables.Add(new Baud_RateDataTable(ds.Tables["Baud_Rate"]));
                }
                if ((ds.Tables["Data_Bits"] != null)) {
                    base.Tables.Add(new Data_BitsDataTable(ds.Tables["Data_Bits"]));
                }
                if ((ds.Tables["Stop_Bits"] != null)) {
                    base.Tables.Add(new Stop_BitsDataTable(ds.Tables["Stop_Bits"]));
                }
                if ((ds.Tables["Parity"] != null)) {
                    base.Tables.Add(new ParityDataTable(ds.Tables["Parity"]));
                }
                if ((ds.Tables["Hochiki_APT_Detector"] != null)) {
                    base.Tables.Add(new Hochiki_APT_DetectorDataTable(ds.Tables["Hochiki_APT_Detector"]));
                }
                if ((ds.Tables["IDP_APT_Supervisory_Detector"] != null)) {
                    base.Tables.Add(new IDP_APT_Supervisory_DetectorDataTable(ds.Tables["IDP_APT_Supervisory_Detector"]));
                }
                if ((ds.Tables["IDP_CPT_Detector_ClassA"] != null)) {
                    base.Tables.Add(new IDP_CPT_Detector_ClassADataTable(ds.Tables["IDP_CPT_Detector_ClassA"]));
                }
                if ((ds.Tables["Comm_Type"] != null)) {
                    base.Tables.Add(new Comm_TypeDataTable(ds.Tables["Comm_Type"]));
                }
                if ((ds.Tables["Voice_Msg_Repeat_Delay"] != null)) {
                    base.Tables.Add(new Voice_Msg_Repeat_DelayDataTable(ds.Tables["Voice_Msg_Repeat_Delay"]));
                }
                if ((ds.Tables["Detector_Accessory_Base"] != null)) {
                    base.Tables.Add(new Detector_Accessory_BaseDataTable(ds.Tables["Detector_Accessory_Base"]));
                }
                if ((ds.Tables["Supervisory_Detector_Accessory_Base"] != null)) {
                    base.Tables.Add(new Supervisory_Detector_Accessory_BaseDataTable(ds.Tables["Supervisory_Detector_Accessory_Base"]));
                }
                if ((ds.Tables["External_Module_Types"] != null)) {
                    base.Tables.Add(new External_Module_TypesDataTable(ds.Tables["External_Module_Types"]));
                }
                if ((ds.Tables["CPT_Detector"] != null)) {
                    base.Tables.Add(new CPT_DetectorDataTable(ds.Tables["CPT_Detector"]));
                }
                if ((ds.Tables["CPT_Detector_2WireOnly"] != null)) {
                    base.Tables.Add(new CPT_Detector_2WireOnlyDataTable(ds.Tables["CPT_Detector_2WireOnly"]));
                }
                if ((ds.Tables["Duct_Detector_Accessory_Base"] != null)) {
                    base.Tables.Add(new Duct_Detector_Accessory_BaseDataTable(ds.Tables["Duct_Detector_Accessory_Base"]));
                }
                if ((ds.Tables["Q_Call_Type"] != null)) {
                    base.Tables.Add(new Q_Call_TypeDataTable(ds.Tables["Q_Call_Type"]));
                }
                if ((ds.Tables["Q_Operation_Type"] != null)) {
                    base.Tables.Add(new Q_Operation_TypeDataTable(ds.Tables["Q_Operation_Type"]));
                }
                if ((ds.Tables["Events"] != null)) {
                    base.Tables.Add(new EventsDataTable(ds.Tables["Events"]));
                }
                if ((ds.Tables["Q_Transaction_Type"] != null)) {
                    base.Tables.Add(new Q_Transaction_TypeDataTable(ds.Tables["Q_Transaction_Type"]));
                }
                if ((ds.Tables["Q_Status_Type"] != null)) {
                    base.Tables.Add(new Q_Status_TypeDataTable(ds.Tables["Q_Status_Type"]));
                }
                if ((ds.Tables["Point_Status"] != null)) {
                    base.Tables.Add(new Point_StatusDataTable(ds.Tables["Point_Status"]));
                }
                if ((ds.Tables["Point_Function"] != null)) {
                    base.Tables.Add(new Point_FunctionDataTable(ds.Tables["Point_Function"]));
                }
                if ((ds.Tables["Voice_Name"] != null)) {
                    base.Tables.Add(new Voice_NameDataTable(ds.Tables["Voice_Name"]));
                }
                if ((ds.Tables["Receiver_Name"] != null)) {
                    base.Tables.Add(new Receiver_NameDataTable(ds.Tables["Receiver_Name"]));
                }
                if ((ds.Tables["UserProfileOption"] != null)) {
                    base.Tables.Add(new UserProfileOptionDataTable(ds.Tables["UserProfileOption"]));
                }
                if ((ds.Tables["Latching_Yes_No"] != null)) {
                    base.Tables.Add(new Latching_Yes_NoDataTable(ds.Tables["Latching_Yes_No"]));
                }
                if ((ds.Tables["Silenceable_Yes_No"] != null)) {
                    base.Tables.Add(new Silenceable_Yes_NoDataTable(ds.Tables["Silenceable_Yes_No"]));
                }
                if ((ds.Tables["Notification_Options"] != null)) {
                    base.Tables.Add(new Notification_OptionsDataTable(ds.Tables["Notification_Options"]));
                }
                if ((ds.Tables["External_Module_Types_BRARANIX"] != null)) {
                    base.Tables.Add(new External_Module_Types_BRARANIXDataTable(ds.Tables["External_Module_Types_BRARANIX"]));
                }
                if ((ds.Tables["External_Module_Types_Pelratec"] != null)) {
                    base.Tables.Add(new External_Module_Types_PelratecDataTable(ds.Tables["External_Module_Types_Pelratec"]));
                }
                if ((ds.Tables["Internal_Module_Types_BRARANIX"] != null)) {
                    base.Tables.Add(new Internal_Module_Types_BRARANIXDataTable(ds.Tables["Internal_Module_Types_BRARANIX"]));
                }
                if ((ds.Tables["Internal_Module_Types_Pelratec"] != null)) {
                    base.Tables.Add(new Internal_Module_Types_PelratecDataTable(ds.Tables["Internal_Module_Types_Pelratec"]));
                }
                if ((ds.Tables["SLC_Protocol_BRARANIX"] != null)) {
                    base.Tables.Add(new SLC_Protocol_BRARANIXDataTable(ds.Tables["SLC_Protocol_BRARANIX"]));
                }
                if ((ds.Tables["ECS_Device_Timer"] != null)) {
                    base.Tables.Add(new ECS_Device_TimerDataTable(ds.Tables["ECS_Device_Timer"]));
                }
                if ((ds.Tables["ECS_Relinquish_Timer"] != null)) {
                    base.Tables.Add(new ECS_Relinquish_TimerDataTable(ds.Tables["ECS_Relinquish_Timer"]));
                }
                if ((ds.Tables["Event_Categories"] != null)) {
                    base.Tables.Add(new Event_CategoriesDataTable(ds.Tables["Event_Categories"]));
                }
                if ((ds.Tables["ECS_Commands"] != null)) {
                    base.Tables.Add(new ECS_CommandsDataTable(ds.Tables["ECS_Commands"]));
                }
                if ((ds.Tables["ECS_Contact_Input"] != null)) {
                    base.Tables.Add(new ECS_Contact_InputDataTable(ds.Tables["ECS_Contact_Input"]));
                }
                if ((ds.Tables["Alert_Cad_Tones"] != null)) {
                    base.Tables.Add(new Alert_Cad_TonesDataTable(ds.Tables["Alert_Cad_Tones"]));
                }
                if ((ds.Tables["ECS_Contact_Aux_Input"] != null)) {
                    base.Tables.Add(new ECS_Contact_Aux_InputDataTable(ds.Tables["ECS_Contact_Aux_Input"]));
                }
                if ((ds.Tables["ECS_Event_Number"] != null)) {
                    base.Tables.Add(new ECS_Event_NumberDataTable(ds.Tables["ECS_Event_Number"]));
                }
                if ((ds.Tables["ECS_Priority"] != null)) {
                    base.Tables.Add(new ECS_PriorityDataTable(ds.Tables["ECS_Priority"]));
                }
                if ((ds.Tables["Event_Priority_Categories"] != null)) {
                    base.Tables.Add(new Event_Priority_CategoriesDataTable(ds.Tables["Event_Priority_Categories"]));
                }
                if ((ds.Tables["Event_Categories_Generic"] != null)) {
                    base.Tables.Add(new Event_Categories_GenericDataTable(ds.Tables["Event_Categories_Generic"]));
                }
                if ((ds.Tables["IDP_APT_COFIRE_Detector"] != null)) {
                    base.Tables.Add(new IDP_APT_COFIRE_DetectorDataTable(ds.Tables["IDP_APT_COFIRE_Detector"]));
                }
                if ((ds.Tables["COFIRE_Detector_Accessory_Base"] != null)) {
                    base.Tables.Add(new COFIRE_Detector_Accessory_BaseDataTable(ds.Tables["COFIRE_Detector_Accessory_Base"]));
                }
                if ((ds.Tables["Station_Cadence_IDP"] != null)) {
                    base.Tables.Add(new Station_Cadence_IDPDataTable(ds.Tables["Station_Cadence_IDP"]));
                }
                if ((ds.Tables["CO_Station_Cadence"] != null)) {
                    base.Tables.Add(new CO_Station_CadenceDataTable(ds.Tables["CO_Station_Cadence"]));
                }
                if ((ds.Tables["AutoTestReportTimings"] != null)) {
                    base.Tables.Add(new AutoTestReportTimingsDataTable(ds.Tables["AutoTestReportTimings"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
    }

    #pragma warning restore 1591
}
