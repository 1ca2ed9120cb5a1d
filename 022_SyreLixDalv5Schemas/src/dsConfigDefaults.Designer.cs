#pragma warning disable 1591

namespace SyreLix.Dal.v5.Schemas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsConfigDefaults")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsConfigDefaults : global::System.Data.DataSet {
        
        private IDP_APT_DetectorDataTable tableIDP_APT_Detector;
        
        private Hochiki_APT_Supervisory_DetectorDataTable tableHochiki_APT_Supervisory_Detector;
        
        private APT_Contact_InputDataTable tableAPT_Contact_Input;
        
        private APT_Relay_ModuleDataTable tableAPT_Relay_Module;
        
        private APT_NAC_ModuleDataTable tableAPT_NAC_Module;
        
        private Hochiki_CPT_Detector_ClassADataTable tableHochiki_CPT_Detector_ClassA;
        
        private CPT_Detector_ClassBDataTable tableCPT_Detector_ClassB;
        
        private CPT_Contact_ClassADataTable tableCPT_Contact_ClassA;
        
        private CPT_Contact_ClassBDataTable tableCPT_Contact_ClassB;
        
        private CPT_Aux_PowerDataTable tableCPT_Aux_Power;
        
        private CPT_Built_in_RelayDataTable tableCPT_Built_in_Relay;
        
        private DST_StartWeekDataTable tableDST_StartWeek;
        
        private DST_StartMonthDataTable tableDST_StartMonth;
        
        private Internal_Module_TypesDataTable tableInternal_Module_Types;
        
        private SensitivityDataTable tableSensitivity;
        
        private Station_CadenceDataTable tableStation_Cadence;
        
        private Voice_ToneDataTable tableVoice_Tone;
        
        private Voice_Msg_RepeatsDataTable tableVoice_Msg_Repeats;
        
        private Voice_Initial_Msg_DelayDataTable tableVoice_Initial_Msg_Delay;
        
        private Voice_MessageDataTable tableVoice_Message;
        
        private Report_Events_ByDataTable tableReport_Events_By;
        
        private Reporting_FormatDataTable tableReporting_Format;
        
        private Primary_ReceiverDataTable tablePrimary_Receiver;
        
        private Secondary_ReceiverDataTable tableSecondary_Receiver;
        
        private DST_EndWeekDataTable tableDST_EndWeek;
        
        private DST_EndMonthDataTable tableDST_EndMonth;
        
        private Phone1_DialingOptionDataTable tablePhone1_DialingOption;
        
        private Phone2_DialingOptionDataTable tablePhone2_DialingOption;
        
        private OP1_Pulse_DurationDataTable tableOP1_Pulse_Duration;
        
        private OP2_Pulse_DurationDataTable tableOP2_Pulse_Duration;
        
        private OP3_Pulse_DurationDataTable tableOP3_Pulse_Duration;
        
        private OP4_Pulse_DurationDataTable tableOP4_Pulse_Duration;
        
        private Call_TypeDataTable tableCall_Type;
        
        private Map_Charact_CadenceDataTable tableMap_Charact_Cadence;
        
        private Yes_NoDataTable tableYes_No;
        
        private Detection_CharacteristicsDataTable tableDetection_Characteristics;
        
        private SLC_ProtocolDataTable tableSLC_Protocol;
        
        private Baud_RateDataTable tableBaud_Rate;
        
        private Data_BitsDataTable tableData_Bits;
        
        private Stop_BitsDataTable tableStop_Bits;
        
        private ParityDataTable tableParity;
        
        private Hochiki_APT_DetectorDataTable tableHochiki_APT_Detector;
        
        private IDP_APT_Supervisory_DetectorDataTable tableIDP_APT_Supervisory_Detector;
        
        private IDP_CPT_Detector_ClassADataTable tableIDP_CPT_Detector_ClassA;
        
        private Comm_TypeDataTable tableComm_Type;
        
        private Voice_Msg_Repeat_DelayDataTable tableVoice_Msg_Repeat_Delay;
        
        private Detector_Accessory_BaseDataTable tableDetector_Accessory_Base;
        
        private Supervisory_Detector_Accessory_BaseDataTable tableSupervisory_Detector_Accessory_Base;
        
        private External_Module_TypesDataTable tableExternal_Module_Types;
        
        private CPT_DetectorDataTable tableCPT_Detector;
        
        private CPT_Detector_2WireOnlyDataTable tableCPT_Detector_2WireOnly;
        
        private Duct_Detector_Accessory_BaseDataTable tableDuct_Detector_Accessory_Base;
        
        private Q_Call_TypeDataTable tableQ_Call_Type;
        
        private Q_Operation_TypeDataTable tableQ_Operation_Type;
        
        private EventsDataTable tableEvents;
        
        private Q_Transaction_TypeDataTable tableQ_Transaction_Type;
        
        private Q_Status_TypeDataTable tableQ_Status_Type;
        
        private Point_StatusDataTable tablePoint_Status;
        
        private Point_FunctionDataTable tablePoint_Function;
        
        private Voice_NameDataTable tableVoice_Name;
        
        private Receiver_NameDataTable tableReceiver_Name;
        
        private UserProfileOptionDataTable tableUserProfileOption;
        
        private Latching_Yes_NoDataTable tableLatching_Yes_No;
        
        private Silenceable_Yes_NoDataTable tableSilenceable_Yes_No;
        
        private Notification_OptionsDataTable tableNotification_Options;
        
        private External_Module_Types_BRARANIXDataTable tableExternal_Module_Types_BRARANIX;
        
        private External_Module_Types_PelratecDataTable tableExternal_Module_Types_Pelratec;
        
        private Internal_Module_Types_BRARANIXDataTable tableInternal_Module_Types_BRARANIX;
        
        private Internal_Module_Types_PelratecDataTable tableInternal_Module_Types_Pelratec;
        
        private SLC_Protocol_BRARANIXDataTable tableSLC_Protocol_BRARANIX;
        
        private ECS_Device_TimerDataTable tableECS_Device_Timer;
        
        private ECS_Relinquish_TimerDataTable tableECS_Relinquish_Timer;
        
        private Event_CategoriesDataTable tableEvent_Categories;
        
        private ECS_CommandsDataTable tableECS_Commands;
        
        private ECS_Contact_InputDataTable tableECS_Contact_Input;
        
        private Alert_Cad_TonesDataTable tableAlert_Cad_Tones;
        
        private ECS_Contact_Aux_InputDataTable tableECS_Contact_Aux_Input;
        
        private ECS_Event_NumberDataTable tableECS_Event_Number;
        
        private ECS_PriorityDataTable tableECS_Priority;
        
        private Event_Priority_CategoriesDataTable tableEvent_Priority_Categories;
        
        private Event_Categories_GenericDataTable tableEvent_Categories_Generic;
        
        private IDP_APT_COFIRE_DetectorDataTable tableIDP_APT_COFIRE_Detector;
        
        private COFIRE_Detector_Accessory_BaseDataTable tableCOFIRE_Detector_Accessory_Base;
        
        private Station_Cadence_IDPDataTable tableStation_Cadence_IDP;
        
        private CO_Station_CadenceDataTable tableCO_Station_Cadence;
        
        private AutoTestReportTimingsDataTable tableAutoTestReportTimings;
        
        private BrasaNo.DsConfig _dsConfiguration;
        
        public System.Collections.Generic.List<string> microphoneProcessingSelection = new System.Collections.Generic.List<string>() { "Microphone Pre-empts Alert Channel", "Microphone Overtakes Needed Channels" };
        
        public System.Collections.Generic.List<string> microphoneTypes = new System.Collections.Generic.List<string>() { "Shure", "Astatic" };
        
        private string _Language;
        
        private System.Data.DataTable dtInternal_Module_Types;
        
        private System.Data.DataTable dtExternal_Module_Types;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public dsConfigDefaults() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected dsConfigDefaults(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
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
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
    }
}
