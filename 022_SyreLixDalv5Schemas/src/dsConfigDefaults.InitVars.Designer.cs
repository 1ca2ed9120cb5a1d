namespace SyreLix.Dal.v5.Schemas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsConfigDefaults : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableIDP_APT_Detector = ((IDP_APT_DetectorDataTable)(base.Tables["IDP_APT_Detector"]));
            if ((initTable == true)) {
                if ((this.tableIDP_APT_Detector != null)) {
                    this.tableIDP_APT_Detector.InitVars();
                }
            }
            this.tableHochiki_APT_Supervisory_Detector = ((Hochiki_APT_Supervisory_DetectorDataTable)(base.Tables["Hochiki_APT_Supervisory_Detector"]));
            if ((initTable == true)) {
                if ((this.tableHochiki_APT_Supervisory_Detector != null)) {
                    this.tableHochiki_APT_Supervisory_Detector.InitVars();
                }
            }
            this.tableAPT_Contact_Input = ((APT_Contact_InputDataTable)(base.Tables["APT_Contact_Input"]));
            if ((initTable == true)) {
                if ((this.tableAPT_Contact_Input != null)) {
                    this.tableAPT_Contact_Input.InitVars();
                }
            }
            this.tableAPT_Relay_Module = ((APT_Relay_ModuleDataTable)(base.Tables["APT_Relay_Module"]));
            if ((initTable == true)) {
                if ((this.tableAPT_Relay_Module != null)) {
                    this.tableAPT_Relay_Module.InitVars();
                }
            }
            this.tableAPT_NAC_Module = ((APT_NAC_ModuleDataTable)(base.Tables["APT_NAC_Module"]));
            if ((initTable == true)) {
                if ((this.tableAPT_NAC_Module != null)) {
                    this.tableAPT_NAC_Module.InitVars();
                }
            }
            this.tableHochiki_CPT_Detector_ClassA = ((Hochiki_CPT_Detector_ClassADataTable)(base.Tables["Hochiki_CPT_Detector_ClassA"]));
            if ((initTable == true)) {
                if ((this.tableHochiki_CPT_Detector_ClassA != null)) {
                    this.tableHochiki_CPT_Detector_ClassA.InitVars();
                }
            }
            this.tableCPT_Detector_ClassB = ((CPT_Detector_ClassBDataTable)(base.Tables["CPT_Detector_ClassB"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Detector_ClassB != null)) {
                    this.tableCPT_Detector_ClassB.InitVars();
                }
            }
            this.tableCPT_Contact_ClassA = ((CPT_Contact_ClassADataTable)(base.Tables["CPT_Contact_ClassA"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Contact_ClassA != null)) {
                    this.tableCPT_Contact_ClassA.InitVars();
                }
            }
            this.tableCPT_Contact_ClassB = ((CPT_Contact_ClassBDataTable)(base.Tables["CPT_Contact_ClassB"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Contact_ClassB != null)) {
                    this.tableCPT_Contact_ClassB.InitVars();
                }
            }
            this.tableCPT_Aux_Power = ((CPT_Aux_PowerDataTable)(base.Tables["CPT_Aux_Power"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Aux_Power != null)) {
                    this.tableCPT_Aux_Power.InitVars();
                }
            }
            this.tableCPT_Built_in_Relay = ((CPT_Built_in_RelayDataTable)(base.Tables["CPT_Built_in_Relay"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Built_in_Relay != null)) {
                    this.tableCPT_Built_in_Relay.InitVars();
                }
            }
            this.tableDST_StartWeek = ((DST_StartWeekDataTable)(base.Tables["DST_StartWeek"]));
            if ((initTable == true)) {
                if ((this.tableDST_StartWeek != null)) {
                    this.tableDST_StartWeek.InitVars();
                }
            }
            this.tableDST_StartMonth = ((DST_StartMonthDataTable)(base.Tables["DST_StartMonth"]));
            if ((initTable == true)) {
                if ((this.tableDST_StartMonth != null)) {
                    this.tableDST_StartMonth.InitVars();
                }
            }
            this.tableInternal_Module_Types = ((Internal_Module_TypesDataTable)(base.Tables["Internal_Module_Types"]));
            if ((initTable == true)) {
                if ((this.tableInternal_Module_Types != null)) {
                    this.tableInternal_Module_Types.InitVars();
                }
            }
            this.tableSensitivity = ((SensitivityDataTable)(base.Tables["Sensitivity"]));
            if ((initTable == true)) {
                if ((this.tableSensitivity != null)) {
                    this.tableSensitivity.InitVars();
                }
            }
            this.tableStation_Cadence = ((Station_CadenceDataTable)(base.Tables["Station_Cadence"]));
            if ((initTable == true)) {
                if ((this.tableStation_Cadence != null)) {
                    this.tableStation_Cadence.InitVars();
                }
            }
            this.tableVoice_Tone = ((Voice_ToneDataTable)(base.Tables["Voice_Tone"]));
            if ((initTable == true)) {
                if ((this.tableVoice_Tone != null)) {
                    this.tableVoice_Tone.InitVars();
                }
            }
            this.tableVoice_Msg_Repeats = ((Voice_Msg_RepeatsDataTable)(base.Tables["Voice_Msg_Repeats"]));
            if ((initTable == true)) {
                if ((this.tableVoice_Msg_Repeats != null)) {
                    this.tableVoice_Msg_Repeats.InitVars();
                }
            }
            this.tableVoice_Initial_Msg_Delay = ((Voice_Initial_Msg_DelayDataTable)(base.Tables["Voice_Initial_Msg_Delay"]));
            if ((initTable == true)) {
                if ((this.tableVoice_Initial_Msg_Delay != null)) {
                    this.tableVoice_Initial_Msg_Delay.InitVars();
                }
            }
            this.tableVoice_Message = ((Voice_MessageDataTable)(base.Tables["Voice_Message"]));
            if ((initTable == true)) {
                if ((this.tableVoice_Message != null)) {
                    this.tableVoice_Message.InitVars();
                }
            }
            this.tableReport_Events_By = ((Report_Events_ByDataTable)(base.Tables["Report_Events_By"]));
            if ((initTable == true)) {
                if ((this.tableReport_Events_By != null)) {
                    this.tableReport_Events_By.InitVars();
                }
            }
            this.tableReporting_Format = ((Reporting_FormatDataTable)(base.Tables["Reporting_Format"]));
            if ((initTable == true)) {
                if ((this.tableReporting_Format != null)) {
                    this.tableReporting_Format.InitVars();
                }
            }
            this.tablePrimary_Receiver = ((Primary_ReceiverDataTable)(base.Tables["Primary_Receiver"]));
            if ((initTable == true)) {
                if ((this.tablePrimary_Receiver != null)) {
                    this.tablePrimary_Receiver.InitVars();
                }
            }
            this.tableSecondary_Receiver = ((Secondary_ReceiverDataTable)(base.Tables["Secondary_Receiver"]));
            if ((initTable == true)) {
                if ((this.tableSecondary_Receiver != null)) {
                    this.tableSecondary_Receiver.InitVars();
                }
            }
            this.tableDST_EndWeek = ((DST_EndWeekDataTable)(base.Tables["DST_EndWeek"]));
            if ((initTable == true)) {
                if ((this.tableDST_EndWeek != null)) {
                    this.tableDST_EndWeek.InitVars();
                }
            }
            this.tableDST_EndMonth = ((DST_EndMonthDataTable)(base.Tables["DST_EndMonth"]));
            if ((initTable == true)) {
                if ((this.tableDST_EndMonth != null)) {
                    this.tableDST_EndMonth.InitVars();
                }
            }
            this.tablePhone1_DialingOption = ((Phone1_DialingOptionDataTable)(base.Tables["Phone1_DialingOption"]));
            if ((initTable == true)) {
                if ((this.tablePhone1_DialingOption != null)) {
                    this.tablePhone1_DialingOption.InitVars();
                }
            }
            this.tablePhone2_DialingOption = ((Phone2_DialingOptionDataTable)(base.Tables["Phone2_DialingOption"]));
            if ((initTable == true)) {
                if ((this.tablePhone2_DialingOption != null)) {
                    this.tablePhone2_DialingOption.InitVars();
                }
            }
            this.tableOP1_Pulse_Duration = ((OP1_Pulse_DurationDataTable)(base.Tables["OP1_Pulse_Duration"]));
            if ((initTable == true)) {
                if ((this.tableOP1_Pulse_Duration != null)) {
                    this.tableOP1_Pulse_Duration.InitVars();
                }
            }
            this.tableOP2_Pulse_Duration = ((OP2_Pulse_DurationDataTable)(base.Tables["OP2_Pulse_Duration"]));
            if ((initTable == true)) {
                if ((this.tableOP2_Pulse_Duration != null)) {
                    this.tableOP2_Pulse_Duration.InitVars();
                }
            }
            this.tableOP3_Pulse_Duration = ((OP3_Pulse_DurationDataTable)(base.Tables["OP3_Pulse_Duration"]));
            if ((initTable == true)) {
                if ((this.tableOP3_Pulse_Duration != null)) {
                    this.tableOP3_Pulse_Duration.InitVars();
                }
            }
            this.tableOP4_Pulse_Duration = ((OP4_Pulse_DurationDataTable)(base.Tables["OP4_Pulse_Duration"]));
            if ((initTable == true)) {
                if ((this.tableOP4_Pulse_Duration != null)) {
                    this.tableOP4_Pulse_Duration.InitVars();
                }
            }
            this.tableCall_Type = ((Call_TypeDataTable)(base.Tables["Call_Type"]));
            if ((initTable == true)) {
                if ((this.tableCall_Type != null)) {
                    this.tableCall_Type.InitVars();
                }
            }
            this.tableMap_Charact_Cadence = ((Map_Charact_CadenceDataTable)(base.Tables["Map_Charact_Cadence"]));
            if ((initTable == true)) {
                if ((this.tableMap_Charact_Cadence != null)) {
                    this.tableMap_Charact_Cadence.InitVars();
                }
            }
            this.tableYes_No = ((Yes_NoDataTable)(base.Tables["Yes_No"]));
            if ((initTable == true)) {
                if ((this.tableYes_No != null)) {
                    this.tableYes_No.InitVars();
                }
            }
            this.tableDetection_Characteristics = ((Detection_CharacteristicsDataTable)(base.Tables["Detection_Characteristics"]));
            if ((initTable == true)) {
                if ((this.tableDetection_Characteristics != null)) {
                    this.tableDetection_Characteristics.InitVars();
                }
            }
            this.tableSLC_Protocol = ((SLC_ProtocolDataTable)(base.Tables["SLC_Protocol"]));
            if ((initTable == true)) {
                if ((this.tableSLC_Protocol != null)) {
                    this.tableSLC_Protocol.InitVars();
                }
            }
            this.tableBaud_Rate = ((Baud_RateDataTable)(base.Tables["Baud_Rate"]));
            if ((initTable == true)) {
                if ((this.tableBaud_Rate != null)) {
                    this.tableBaud_Rate.InitVars();
                }
            }
            this.tableData_Bits = ((Data_BitsDataTable)(base.Tables["Data_Bits"]));
            if ((initTable == true)) {
                if ((this.tableData_Bits != null)) {
                    this.tableData_Bits.InitVars();
                }
            }
            this.tableStop_Bits = ((Stop_BitsDataTable)(base.Tables["Stop_Bits"]));
            if ((initTable == true)) {
                if ((this.tableStop_Bits != null)) {
                    this.tableStop_Bits.InitVars();
                }
            }
            this.tableParity = ((ParityDataTable)(base.Tables["Parity"]));
            if ((initTable == true)) {
                if ((this.tableParity != null)) {
                    this.tableParity.InitVars();
                }
            }
            this.tableHochiki_APT_Detector = ((Hochiki_APT_DetectorDataTable)(base.Tables["Hochiki_APT_Detector"]));
            if ((initTable == true)) {
                if ((this.tableHochiki_APT_Detector != null)) {
                    this.tableHochiki_APT_Detector.InitVars();
                }
            }
            this.tableIDP_APT_Supervisory_Detector = ((IDP_APT_Supervisory_DetectorDataTable)(base.Tables["IDP_APT_Supervisory_Detector"]));
            if ((initTable == true)) {
                if ((this.tableIDP_APT_Supervisory_Detector != null)) {
                    this.tableIDP_APT_Supervisory_Detector.InitVars();
                }
            }
            this.tableIDP_CPT_Detector_ClassA = ((IDP_CPT_Detector_ClassADataTable)(base.Tables["IDP_CPT_Detector_ClassA"]));
            if ((initTable == true)) {
                if ((this.tableIDP_CPT_Detector_ClassA != null)) {
                    this.tableIDP_CPT_Detector_ClassA.InitVars();
                }
            }
            this.tableComm_Type = ((Comm_TypeDataTable)(base.Tables["Comm_Type"]));
            if ((initTable == true)) {
                if ((this.tableComm_Type != null)) {
                    this.tableComm_Type.InitVars();
                }
            }
            this.tableVoice_Msg_Repeat_Delay = ((Voice_Msg_Repeat_DelayDataTable)(base.Tables["Voice_Msg_Repeat_Delay"]));
            if ((initTable == true)) {
                if ((this.tableVoice_Msg_Repeat_Delay != null)) {
                    this.tableVoice_Msg_Repeat_Delay.InitVars();
                }
            }
            this.tableDetector_Accessory_Base = ((Detector_Accessory_BaseDataTable)(base.Tables["Detector_Accessory_Base"]));
            if ((initTable == true)) {
                if ((this.tableDetector_Accessory_Base != null)) {
                    this.tableDetector_Accessory_Base.InitVars();
                }
            }
            this.tableSupervisory_Detector_Accessory_Base = ((Supervisory_Detector_Accessory_BaseDataTable)(base.Tables["Supervisory_Detector_Accessory_Base"]));
            if ((initTable == true)) {
                if ((this.tableSupervisory_Detector_Accessory_Base != null)) {
                    this.tableSupervisory_Detector_Accessory_Base.InitVars();
                }
            }
            this.tableExternal_Module_Types = ((External_Module_TypesDataTable)(base.Tables["External_Module_Types"]));
            if ((initTable == true)) {
                if ((this.tableExternal_Module_Types != null)) {
                    this.tableExternal_Module_Types.InitVars();
                }
            }
            this.tableCPT_Detector = ((CPT_DetectorDataTable)(base.Tables["CPT_Detector"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Detector != null)) {
                    this.tableCPT_Detector.InitVars();
                }
            }
            this.tableCPT_Detector_2WireOnly = ((CPT_Detector_2WireOnlyDataTable)(base.Tables["CPT_Detector_2WireOnly"]));
            if ((initTable == true)) {
                if ((this.tableCPT_Detector_2WireOnly != null)) {
                    this.tableCPT_Detector_2WireOnly.InitVars();
                }
            }
            this.tableDuct_Detector_Accessory_Base = ((Duct_Detector_Accessory_BaseDataTable)(base.Tables["Duct_Detector_Accessory_Base"]));
            if ((initTable == true)) {
                if ((this.tableDuct_Detector_Accessory_Base != null)) {
                    this.tableDuct_Detector_Accessory_Base.InitVars();
                }
            }
            this.tableQ_Call_Type = ((Q_Call_TypeDataTable)(base.Tables["Q_Call_Type"]));
            if ((initTable == true)) {
                if ((this.tableQ_Call_Type != null)) {
                    this.tableQ_Call_Type.InitVars();
                }
            }
            this.tableQ_Operation_Type = ((Q_Operation_TypeDataTable)(base.Tables["Q_Operation_Type"]));
            if ((initTable == true)) {
                if ((this.tableQ_Operation_Type != null)) {
                    this.tableQ_Operation_Type.InitVars();
                }
            }
            this.tableEvents = ((EventsDataTable)(base.Tables["Events"]));
            if ((initTable == true)) {
                if ((this.tableEvents != null)) {
                    this.tableEvents.InitVars();
                }
            }
            this.tableQ_Transaction_Type = ((Q_Transaction_TypeDataTable)(base.Tables["Q_Transaction_Type"]));
            if ((initTable == true)) {
                if ((this.tableQ_Transaction_Type != null)) {
                    this.tableQ_Transaction_Type.InitVars();
                }
            }
            this.tableQ_Status_Type = ((Q_Status_TypeDataTable)(base.Tables["Q_Status_Type"]));
            if ((initTable == true)) {
                if ((this.tableQ_Status_Type != null)) {
                    this.tableQ_Status_Type.InitVars();
                }
            }
            this.tablePoint_Status = ((Point_StatusDataTable)(base.Tables["Point_Status"]));
            if ((initTable == true)) {
                if ((this.tablePoint_Status != null)) {
                    this.tablePoint_Status.InitVars();
                }
            }
            this.tablePoint_Function = ((Point_FunctionDataTable)(base.Tables["Point_Function"]));
            if ((initTable == true)) {
                if ((this.tablePoint_Function != null)) {
                    this.tablePoint_Function.InitVars();
                }
            }
            this.tableVoice_Name = ((Voice_NameDataTable)(base.Tables["Voice_Name"]));
            if ((initTable == true)) {
                if ((this.tableVoice_Name != null)) {
                    this.tableVoice_Name.InitVars();
                }
            }
            this.tableReceiver_Name = ((Receiver_NameDataTable)(base.Tables["Receiver_Name"]));
            if ((initTable == true)) {
                if ((this.tableReceiver_Name != null)) {
                    this.tableReceiver_Name.InitVars();
                }
            }
            this.tableUserProfileOption = ((UserProfileOptionDataTable)(base.Tables["UserProfileOption"]));
            if ((initTable == true)) {
                if ((this.tableUserProfileOption != null)) {
                    this.tableUserProfileOption.InitVars();
                }
            }
            this.tableLatching_Yes_No = ((Latching_Yes_NoDataTable)(base.Tables["Latching_Yes_No"]));
            if ((initTable == true)) {
                if ((this.tableLatching_Yes_No != null)) {
                    this.tableLatching_Yes_No.InitVars();
                }
            }
            this.tableSilenceable_Yes_No = ((Silenceable_Yes_NoDataTable)(base.Tables["Silenceable_Yes_No"]));
            if ((initTable == true)) {
                if ((this.tableSilenceable_Yes_No != null)) {
                    this.tableSilenceable_Yes_No.InitVars();
                }
            }
            this.tableNotification_Options = ((Notification_OptionsDataTable)(base.Tables["Notification_Options"]));
            if ((initTable == true)) {
                if ((this.tableNotification_Options != null)) {
                    this.tableNotification_Options.InitVars();
                }
            }
            this.tableExternal_Module_Types_BRARANIX = ((External_Module_Types_BRARANIXDataTable)(base.Tables["External_Module_Types_BRARANIX"]));
            if ((initTable == true)) {
                if ((this.tableExternal_Module_Types_BRARANIX != null)) {
                    this.tableExternal_Module_Types_BRARANIX.InitVars();
                }
            }
            this.tableExternal_Module_Types_Pelratec = ((External_Module_Types_PelratecDataTable)(base.Tables["External_Module_Types_Pelratec"]));
            if ((initTable == true)) {
                if ((this.tableExternal_Module_Types_Pelratec != null)) {
                    this.tableExternal_Module_Types_Pelratec.InitVars();
                }
            }
            this.tableInternal_Module_Types_BRARANIX = ((Internal_Module_Types_BRARANIXDataTable)(base.Tables["Internal_Module_Types_BRARANIX"]));
            if ((initTable == true)) {
                if ((this.tableInternal_Module_Types_BRARANIX != null)) {
                    this.tableInternal_Module_Types_BRARANIX.InitVars();
                }
            }
            this.tableInternal_Module_Types_Pelratec = ((Internal_Module_Types_PelratecDataTable)(base.Tables["Internal_Module_Types_Pelratec"]));
            if ((initTable == true)) {
                if ((this.tableInternal_Module_Types_Pelratec != null)) {
                    this.tableInternal_Module_Types_Pelratec.InitVars();
                }
            }
            this.tableSLC_Protocol_BRARANIX = ((SLC_Protocol_BRARANIXDataTable)(base.Tables["SLC_Protocol_BRARANIX"]));
            if ((initTable == true)) {
                if ((this.tableSLC_Protocol_BRARANIX != null)) {
                    this.tableSLC_Protocol_BRARANIX.InitVars();
                }
            }
            this.tableECS_Device_Timer = ((ECS_Device_TimerDataTable)(base.Tables["ECS_Device_Timer"]));
            if ((initTable == true)) {
                if ((this.tableECS_Device_Timer != null)) {
                    this.tableECS_Device_Timer.InitVars();
                }
            }
            this.tableECS_Relinquish_Timer = ((ECS_Relinquish_TimerDataTable)(base.Tables["ECS_Relinquish_Timer"]));
            if ((initTable == true)) {
                if ((this.tableECS_Relinquish_Timer != null)) {
                    this.tableECS_Relinquish_Timer.InitVars();
                }
            }
            this.tableEvent_Categories = ((Event_CategoriesDataTable)(base.Tables["Event_Categories"]));
            if ((initTable == true)) {
                if ((this.tableEvent_Categories != null)) {
                    this.tableEvent_Categories.InitVars();
                }
            }
            this.tableECS_Commands = ((ECS_CommandsDataTable)(base.Tables["ECS_Commands"]));
            if ((initTable == true)) {
                if ((this.tableECS_Commands != null)) {
                    this.tableECS_Commands.InitVars();
                }
            }
            this.tableECS_Contact_Input = ((ECS_Contact_InputDataTable)(base.Tables["ECS_Contact_Input"]));
            if ((initTable == true)) {
                if ((this.tableECS_Contact_Input != null)) {
                    this.tableECS_Contact_Input.InitVars();
                }
            }
            this.tableAlert_Cad_Tones = ((Alert_Cad_TonesDataTable)(base.Tables["Alert_Cad_Tones"]));
            if ((initTable == true)) {
                if ((this.tableAlert_Cad_Tones != null)) {
                    this.tableAlert_Cad_Tones.InitVars();
                }
            }
            this.tableECS_Contact_Aux_Input = ((ECS_Contact_Aux_InputDataTable)(base.Tables["ECS_Contact_Aux_Input"]));
            if ((initTable == true)) {
                if ((this.tableECS_Contact_Aux_Input != null)) {
                    this.tableECS_Contact_Aux_Input.InitVars();
                }
            }
            this.tableECS_Event_Number = ((ECS_Event_NumberDataTable)(base.Tables["ECS_Event_Number"]));
            if ((initTable == true)) {
                if ((this.tableECS_Event_Number != null)) {
                    this.tableECS_Event_Number.InitVars();
                }
            }
            this.tableECS_Priority = ((ECS_PriorityDataTable)(base.Tables["ECS_Priority"]));
            if ((initTable == true)) {
                if ((this.tableECS_Priority != null)) {
                    this.tableECS_Priority.InitVars();
                }
            }
            this.tableEvent_Priority_Categories = ((Event_Priority_CategoriesDataTable)(base.Tables["Event_Priority_Categories"]));
            if ((initTable == true)) {
                if ((this.tableEvent_Priority_Categories != null)) {
                    this.tableEvent_Priority_Categories.InitVars();
                }
            }
            this.tableEvent_Categories_Generic = ((Event_Categories_GenericDataTable)(base.Tables["Event_Categories_Generic"]));
            if ((initTable == true)) {
                if ((this.tableEvent_Categories_Generic != null)) {
                    this.tableEvent_Categories_Generic.InitVars();
                }
            }
            this.tableIDP_APT_COFIRE_Detector = ((IDP_APT_COFIRE_DetectorDataTable)(base.Tables["IDP_APT_COFIRE_Detector"]));
            if ((initTable == true)) {
                if ((this.tableIDP_APT_COFIRE_Detector != null)) {
                    this.tableIDP_APT_COFIRE_Detector.InitVars();
                }
            }
            this.tableCOFIRE_Detector_Accessory_Base = ((COFIRE_Detector_Accessory_BaseDataTable)(base.Tables["COFIRE_Detector_Accessory_Base"]));
            if ((initTable == true)) {
                if ((this.tableCOFIRE_Detector_Accessory_Base != null)) {
                    this.tableCOFIRE_Detector_Accessory_Base.InitVars();
                }
            }
            this.tableStation_Cadence_IDP = ((Station_Cadence_IDPDataTable)(base.Tables["Station_Cadence_IDP"]));
            if ((initTable == true)) {
                if ((this.tableStation_Cadence_IDP != null)) {
                    this.tableStation_Cadence_IDP.InitVars();
                }
            }
            this.tableCO_Station_Cadence = ((CO_Station_CadenceDataTable)(base.Tables["CO_Station_Cadence"]));
            if ((initTable == true)) {
                if ((this.tableCO_Station_Cadence != null)) {
                    this.tableCO_Station_Cadence.InitVars();
                }
            }
            this.tableAutoTestReportTimings = ((AutoTestReportTimingsDataTable)(base.Tables["AutoTestReportTimings"]));
            if ((initTable == true)) {
                if ((this.tableAutoTestReportTimings != null)) {
                    this.tableAutoTestReportTimings.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
