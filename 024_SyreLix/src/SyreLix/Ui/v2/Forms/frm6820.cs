/*
 * Backs the panel configuration window: it declares the window's controls, Win32 SendMessage
 * declarations with tree-view and edit-control message constants, the dataset and selection state,
 * and a set of point-classification helpers. IsPointInitiation, IsPointNotification,
 * IsPointSystemIO and IsPointUnused pass a structure key and point ID straight to dsConfiguration.
 * The other helpers walk the rows of dvSelRows and ask dsConfiguration about each row's SKId or
 * number. dsConfiguration and dvSelRows must be assigned before any helper runs, and every row
 * scan overwrites iSKId as a side effect.
 */
namespace SyreLix.Ui.v2.Forms
{
    #region Includes
    using System;
    using System.Windows.Forms;
    using System.Data;
    using FarPoint.Win.Spread;
    using SyreLix.Dal.v5.Schemas;
    using SyreLix.Utility;
    using SyreLix.Lang;
    using SyreLix.Ui.v2.UserControls;
    using System.Runtime.InteropServices;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using BrasaNo;
    using Shared;
    #endregion

    /// <summary>
    /// The main form for Loading, configuring, and saving panel configuration prototypes.
    /// This form is contolled by the frmMain.  This form is the main driver to create a panel's 
    /// configuration.  There can be instance of it when called with different network views.
    /// </summary>
    public partial class frm6820 : Form
    {
        /// <summary>
        /// WindowProc consts and messages.
        /// </summary>
        const int TV_FIRST = 0x1100;
        /// <summary>
        /// Tree-view messages are numbered from TV_FIRST, so this evaluates to 0x1100 + 15 =
        /// 0x110F. Sent to a TreeView handle, it returns the handle of the edit box used while a
        /// node label is being edited, and zero when no label edit is in progress.
        /// </summary>
        const int TVM_GETEDITCONTROL = (TV_FIRST + 15);

        /// <summary>
        /// Edit-control message whose wParam sets the maximum number of characters the user can
        /// type into the box. It restricts only what the user types, not text set through code.
        /// Sent to the handle returned by TVM_GETEDITCONTROL, it can cap the length of a tree node
        /// label during editing.
        /// </summary>
        const int EM_LIMITTEXT = 0x000C5;

        /// <summary>
        /// Overload that takes lParam as IntPtr and returns IntPtr, which fits messages whose
        /// result is a window handle, such as TVM_GETEDITCONTROL. Both overloads bind to the same
        /// user32 export, and C# picks one by the argument types at the call site.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);

        /// <summary>
        /// Overload with int parameters and an int result, suited to messages that pass plain
        /// numbers, such as EM_LIMITTEXT with the character limit in wParam and 0 in lParam.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Declare frmAddPanel as frmAddPanel type.
        /// </summary>
        frmAddPanel _frmAddPanel;

        /// <summary>
        /// Selected Panel ID.
        /// </summary>
        byte byteSelPanelID;

        /// <summary>
        /// Initialize space for node.
        /// </summary>
        TreeNode _previousNode = null;

        /// <summary>
        /// Initialize space for Array addressing function types.
        /// </summary>
        byte[] byteArrVal = new byte[2]{
			(byte)  CyneNor.ePointType.APT_ADR_INPUT, (byte)  CyneNor.ePointType.APT_ADR_RELAY
		};


        #region Declaration Part


        /// <summary>
        /// Declared frmAddZone as AddZonesRGroups type.
        /// </summary>
        AddZonesRGroups frmAddZne;

        /// <summary>
        /// Whether sort order needed or not.
        /// </summary>
        bool bCauseSortOrder = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortZoneEffByZone = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortZoneEffByGroup = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortSysEffByZone = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortSysEffByGroup = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortOrderZoneEffByZone = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortOrderZoneEffByGroup = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortOrderSysEffByZone = false;

        /// <summary>
        /// Flag for sort Status.
        /// </summary>
        bool bSortOrderSysEffByGroup = false;

        /// <summary>
        /// Declare dataview by datarow.
        /// </summary>
        private System.Data.DataRow[] drPCAccnt;

        /// <summary>
        /// Flag for valid selection.
        /// </summary>
        bool bValidSel;

        /// <summary>
        /// Flag for valid Status.
        /// </summary>
        bool bValidating = false;

        #endregion

        #region Controls

        /// <summary>
        /// Container used in the Windows Forms designer pattern for non-visual components such as
        /// image lists, context menus and error providers, so they are disposed together with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip cmZone;
        private System.Windows.Forms.ToolStripMenuItem cmiAddZone;
        private System.Windows.Forms.ToolStripMenuItem cmiDelZone;
        private System.Windows.Forms.ContextMenuStrip cmGroup;
        private System.Windows.Forms.ToolStripMenuItem cmiAddGroup;
        private System.Windows.Forms.ToolStripMenuItem cmiDeleteGroup;
        private System.Windows.Forms.TreeView tvUserProfile;
        private System.Windows.Forms.ContextMenuStrip cmEvent;
        private System.Windows.Forms.ToolStripMenuItem cmiAddEvent;
        private System.Windows.Forms.ToolStripMenuItem cmRemoveEvent;
        private System.Windows.Forms.ContextMenuStrip cmEffect;
        private System.Windows.Forms.ToolStripMenuItem cmiRemoveEffect;
        private System.Windows.Forms.ToolStripMenuItem cmiDisplayZEvents;
        private System.Windows.Forms.ToolStripMenuItem cmiDisplaySEvents;
        private System.Windows.Forms.GroupBox gbPanelConfiguration;
        private System.Windows.Forms.ContextMenuStrip cmModule;
        private System.Windows.Forms.ToolStripMenuItem cmiAddModule;
        private System.Windows.Forms.ToolStripMenuItem cmiEditModule;
        private System.Windows.Forms.ToolStripMenuItem cmiDelModule;
        private System.Windows.Forms.ToolStripMenuItem cmiAddEffect;
        private System.Windows.Forms.ContextMenuStrip cmNetwork;
        private System.Windows.Forms.TabControl tabConfiguration;
        private System.Windows.Forms.TabPage tabPageCustomerInfo;
        private System.Windows.Forms.TabPage tabPageGP;
        private System.Windows.Forms.TabPage tabPagePhoneLine;
        private System.Windows.Forms.GroupBox gbPhoneLine1Conf;
        private System.Windows.Forms.GroupBox gbLine1PulseDialingFormat;
        /// <summary>
        /// Radio buttons are mutually exclusive only with siblings in the same parent container.
        /// Each line's US and European pair stays independent of the other line's pair only while
        /// the pairs sit in different group boxes.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbLine1European;
        private System.Windows.Forms.RadioButton rdbLine1US;
        private System.Windows.Forms.ComboBox cboLine1TTOrPulseDialing;
        private System.Windows.Forms.CheckBox cbLine1PhoneLineMonitorEnabled;
        private System.Windows.Forms.CheckBox cbLine1AnsMacBypassMode;
        private System.Windows.Forms.Label lblLine1NoOfRings;
        private System.Windows.Forms.TabPage tabPageSystem;
        private System.Windows.Forms.Label lblSysPoints;
        private System.Windows.Forms.Label lblModules;
        /// <summary>
        /// Each FarPoint spread control draws the grid, while its paired SheetView field holds the
        /// rows, columns and cell values, so cell reads and writes go through the sheet rather than
        /// the control.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpSystemList;
        private FarPoint.Win.Spread.SheetView fpSystemList_Sheet;
        private System.Windows.Forms.TabPage tabPageIPZones;
        private System.Windows.Forms.GroupBox gbZonePointsFilter;
        private System.Windows.Forms.CheckBox cbZoneUnused;
        private System.Windows.Forms.CheckBox cbZoneSysIO;
        private System.Windows.Forms.CheckBox cbZoneNotification;
        private System.Windows.Forms.CheckBox cbPointsInOtherZone;
        private System.Windows.Forms.CheckBox cbPointsInSelZne;
        private System.Windows.Forms.Label lblInputZoneCharacteristics;
        private System.Windows.Forms.Label lblIPZonePoints;
        private System.Windows.Forms.TabPage tabPageOPGrps;
        private System.Windows.Forms.GroupBox gbGroupPointsFilter;
        private System.Windows.Forms.CheckBox cbGroupUnused;
        private System.Windows.Forms.CheckBox cbGrpSysIO;
        private System.Windows.Forms.CheckBox cbGrpInitiation;
        private System.Windows.Forms.CheckBox cbPointsInOtherGrp;
        private System.Windows.Forms.CheckBox cbPointsInSelGrp;
        private System.Windows.Forms.Label lblOutputGroupCharacteristics;
        private FarPoint.Win.Spread.FpSpread fpGroupList;
        private FarPoint.Win.Spread.SheetView fpGroupList_Sheet;
        private System.Windows.Forms.Label lblOutputGroupPoints;
        private System.Windows.Forms.TabPage tabPageOPPattern;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms a file name; FileName is
        /// meaningful only after that result.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dcSaveFile;
        private System.Windows.Forms.TreeView tvMapping;
        private System.Windows.Forms.Button btnMappingCharacteristics;
        private System.Windows.Forms.Panel pnlMappingTV;
        private System.Windows.Forms.GroupBox gbPhoneLine2Conf;
        private System.Windows.Forms.GroupBox gbLine2PulseDialingFormat;
        private System.Windows.Forms.RadioButton rdbLine2European;
        private System.Windows.Forms.RadioButton rdbLine2US;
        private System.Windows.Forms.ComboBox cboLine2TTOrPulseDialing;
        private System.Windows.Forms.CheckBox cbLine2PhoneLineMonitorEnabled;
        private System.Windows.Forms.CheckBox cbLine2AnsMacBypassMode;
        private System.Windows.Forms.Label lblLine2NoOfRings;
        private System.Windows.Forms.Label lblLine2Prefix;
        private MT.WindowsUI.NavigationPane.NavigateBar navigateBar;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnNWConfig;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnMapping;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnUserProfile;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnDialer;
        private System.Windows.Forms.Label lblFilterZone;
        private System.Windows.Forms.CheckBox cbLine1Disabled;
        private System.Windows.Forms.CheckBox cbLine2Disabled;
        private FarPoint.Win.Spread.SheetView fpReceiverConfiguration_Sheet1;
        private System.Windows.Forms.ContextMenuStrip cmDialerReporting;
        private System.Windows.Forms.ToolStripMenuItem cmiAddDialerReport;
        private System.Windows.Forms.ToolStripMenuItem cmiDelDialerReport;
        private System.Windows.Forms.TabPage tabPageVoice;
        private FarPoint.Win.Spread.FpSpread fpVoice;
        private FarPoint.Win.Spread.SheetView fpVoice_Sheet;
        private System.Windows.Forms.Label lblVoiceCommands;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnCompDetails;
        private System.Windows.Forms.GroupBox gbCompAccessDetails;
        private System.Windows.Forms.Label lblComputerCode;
        private System.Windows.Forms.Label lblCompAccessNo;
        private System.Windows.Forms.Label lblCompPhoneNo;
        private System.Windows.Forms.TextBox tbCompPhoneNo;
        /// <summary>
        /// An ErrorProvider only shows an icon and message beside a control; it does not block
        /// focus changes or saving, so any rule it reports must also be checked where data is
        /// committed.
        /// </summary>
        private System.Windows.Forms.ErrorProvider epUserCode;
        private System.Windows.Forms.ContextMenuStrip cmTone;
        private System.Windows.Forms.ContextMenuStrip cmDectChar;
        private System.Windows.Forms.ContextMenuStrip cmSensitivity;
        private System.Windows.Forms.ContextMenuStrip cmStationCadence;
        private System.Windows.Forms.ContextMenuStrip cmVoiceGroup;
        private System.Windows.Forms.ContextMenuStrip cmMsgRepeat;
        private System.Windows.Forms.ContextMenuStrip cmInitialMsgDelay;
        private System.Windows.Forms.ContextMenuStrip cmMsgRepeatDelay;
        private System.Windows.Forms.ContextMenuStrip cmMessage;
        private System.Windows.Forms.ContextMenuStrip cmRestartMsg;
        private System.Windows.Forms.ContextMenuStrip cmReportingFormat;
        private System.Windows.Forms.ContextMenuStrip cmDialerYesNo;
        private System.Windows.Forms.ContextMenuStrip cmPrimaryReceiver;
        private System.Windows.Forms.ContextMenuStrip cmSecondaryReceiver;
        private System.Windows.Forms.ContextMenuStrip cmReportEventBy;
        private System.Windows.Forms.ContextMenuStrip cmDialerAssignment;
        private System.Windows.Forms.ContextMenuStrip cmLocalZone;
        private System.Windows.Forms.TabPage tabPageEthernet;
        private SyreLix.Ui.v2.UserControls.ucIPControl ucLocalIP;
        private System.Windows.Forms.Label lblIPNWName;
        private System.Windows.Forms.Label lblLocalIP;
        private System.Windows.Forms.TextBox tbIPNWName;
        private System.Windows.Forms.Label lblDefaultGW;
        private SyreLix.Ui.v2.UserControls.ucIPControl ucDefaultGW;
        private SyreLix.Ui.v2.UserControls.ucIPControl ucSubnetMask;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.CheckBox cbDHCPSupport;
        private System.Windows.Forms.Label lblPanelPh2;
        private System.Windows.Forms.TextBox tbZip;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox tbState;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox tbCity;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbCustPhone;
        private System.Windows.Forms.Label lblCustPhone;
        private System.Windows.Forms.TextBox tbContact;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblName;
        private FarPoint.Win.Spread.FpSpread fpZonePointList;
        private FarPoint.Win.Spread.SheetView fpZonePointList_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpSysPointList;
        private FarPoint.Win.Spread.SheetView fpSysPointList_Sheet1;
        private System.Windows.Forms.TextBox tbPanelPh2;
        private System.Windows.Forms.TextBox tbLine1NoOfRings;
        private System.Windows.Forms.TextBox tbLine2NoOfRings;
        private System.Windows.Forms.TextBox tbLine2Prefix;
        private System.Windows.Forms.TextBox tbCompAccessNo;
        private System.Windows.Forms.TextBox tbComputerCode;
        private System.Windows.Forms.TabPage tabPageTemplates;
        private System.Windows.Forms.ContextMenuStrip cmTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiAddTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiEditTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiDelTemplate;
        private FarPoint.Win.Spread.FpSpread fpZoneList;
        private FarPoint.Win.Spread.SheetView fpZoneList_Sheet;
        private MultiselectTreeView.MultiselectTreeView mstvPanelMapping;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPanelPh1;
        private System.Windows.Forms.TextBox tbPanelPh1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.GroupBox gbDaylight;
        private System.Windows.Forms.Button btnRules;
        private System.Windows.Forms.CheckBox cbAutoDST;
        private System.Windows.Forms.GroupBox gbDisplayClock;
        private System.Windows.Forms.RadioButton rdbMilitary;
        private System.Windows.Forms.RadioButton rdbAMPM;
        private System.Windows.Forms.GroupBox gbCustBanner;
        private System.Windows.Forms.TextBox tbCustomBanner;
        private System.Windows.Forms.GroupBox gbSyncronization;
        private System.Windows.Forms.CheckBox cbSyncStrobesActive;
        private System.Windows.Forms.ComboBox cboSLCProtocol;
        private System.Windows.Forms.Label lblSLCProtocol;
        private System.Windows.Forms.GroupBox gbWaterFlowDelay;
        /// <summary>
        /// Text boxes hold strings, so the seconds and delay values entered here have to be parsed
        /// and range-checked before they are written to the dataset.
        /// </summary>
        private System.Windows.Forms.TextBox tbWaterFlowDelaySec;
        private System.Windows.Forms.Label lblWaterFlowDelaySec;
        private System.Windows.Forms.GroupBox gbGlobalReportOpts;
        private System.Windows.Forms.TextBox tbLowACDelay;
        private System.Windows.Forms.Label lblLowACReportDelay;
        private System.Windows.Forms.GroupBox gbAlarmVerificationTime;
        private System.Windows.Forms.Label lblAlarmVerficationSec;
        private System.Windows.Forms.GroupBox gbEventDisplay;
        private System.Windows.Forms.CheckBox cbAutoDisplay;
        private System.Windows.Forms.GroupBox gbAutoTestReportTime;
        /// <summary>
        /// A DateTimePicker's Value is a full DateTime even when only a time is displayed, so a
        /// time of day should be taken from Value.TimeOfDay or its Hour and Minute.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpAutoTestTime;
        private System.Windows.Forms.CheckBox cbRepeaterInstalled;
        private System.Windows.Forms.CheckBox cbBothPortsUsed;
        private System.Windows.Forms.CheckBox cbDisableFireDrill;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox gbClockSource;
        private System.Windows.Forms.RadioButton rdbInternalClock;
        private System.Windows.Forms.RadioButton rdb50Hz;
        private System.Windows.Forms.RadioButton rdb60Hz;
        private System.Windows.Forms.GroupBox gbSmokeSensitivity;
        private System.Windows.Forms.Button btnSensitivityHolidays;
        private System.Windows.Forms.Button btnSensitivityDays;
        private System.Windows.Forms.DateTimePicker dtpNightStart;
        private System.Windows.Forms.DateTimePicker dtpDayStart;
        private System.Windows.Forms.Label lblNightStart;
        private System.Windows.Forms.Label lblDayStart;
        private System.Windows.Forms.CheckBox cbEnableSensitivity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label lblLine1Prefix;
        private System.Windows.Forms.TextBox tbLine1Prefix;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.GroupBox gbSysPointsFilter;
        private System.Windows.Forms.CheckBox cbPointsInOtherDevice;
        private System.Windows.Forms.CheckBox cbPointsInSelDevice;
        private System.Windows.Forms.CheckBox cbSysNotification;
        private System.Windows.Forms.CheckBox cbSysUnused;
        private System.Windows.Forms.CheckBox cbSysIO;
        private System.Windows.Forms.CheckBox cbSysInitiation;
        private SyreLix.Ui.v2.UserControls.ucOutputPattern ucOutputPattern2;
        private SyreLix.Ui.v2.UserControls.ucOutputPattern ucOutputPattern3;
        private SyreLix.Ui.v2.UserControls.ucOutputPattern ucOutputPattern1;
        private SyreLix.Ui.v2.UserControls.ucOutputPattern ucOutputPattern4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblON;
        private System.Windows.Forms.Label lblOPInfo;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label lblOff;
        private System.Windows.Forms.Label lblGrpTemplates;
        private FarPoint.Win.Spread.FpSpread fpTemplate;
        private FarPoint.Win.Spread.SheetView fpTemplate_Sheet1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
        private System.Windows.Forms.ToolStripMenuItem cmiNWAddSite;
        private System.Windows.Forms.ToolStripMenuItem cmiNWAddPanel;
        private System.Windows.Forms.ToolStripMenuItem cmiNWDelete;
        private System.Windows.Forms.ToolStripMenuItem cmiNWRename;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.GroupBox gbRepeater;
        private System.Windows.Forms.TextBox tbAlarmVerficationSec;
        private System.Windows.Forms.Label lblDummy;
        private System.Windows.Forms.SplitContainer SystemSplitContainer;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.SplitContainer ZoneSplitContainer;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer GroupSplitContainer;
        private System.Windows.Forms.Panel panel4;
        private FarPoint.Win.Spread.FpSpread fpGroupPointList;
        private FarPoint.Win.Spread.SheetView fpGroupPointList_Sheet1;
        private System.Windows.Forms.Panel pnlNWConfig;
        private System.Windows.Forms.CheckBox cbSysModule;
        private System.Windows.Forms.CheckBox cbSysSensor;
        private System.Windows.Forms.CheckBox cbZoneModule;
        private System.Windows.Forms.CheckBox cbZoneSensor;
        private System.Windows.Forms.CheckBox cbGrpModule;
        private System.Windows.Forms.CheckBox cbGrpSensor;
        private System.Windows.Forms.Label lblSep2;
        private System.Windows.Forms.Label lblSep4;
        private System.Windows.Forms.Label lblSep3;
        private System.Windows.Forms.Label lblSep6;
        private System.Windows.Forms.Label lblSep5;
        private System.Windows.Forms.Label lblSep1;
        private System.Windows.Forms.CheckBox cbLine1DialToneDisabled;
        private System.Windows.Forms.CheckBox cbLine2DialToneDisabled;
        private System.Windows.Forms.Panel pnlUserProfiles;
        private System.Windows.Forms.CheckBox cbEvntHis;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox cbUploadDownload;
        private System.Windows.Forms.TextBox tbAccessCode;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.CheckBox cbSysInfo;
        private System.Windows.Forms.GroupBox gbPanelMenus;
        private System.Windows.Forms.CheckBox cbIOPointCntrl;
        private System.Windows.Forms.CheckBox cbClearHistoryBuffer;
        private System.Windows.Forms.CheckBox cbSLCMultiDeviceLocator;
        private System.Windows.Forms.CheckBox cbSystemTests;
        private System.Windows.Forms.CheckBox cbSLCDeviceLocator;
        private System.Windows.Forms.CheckBox cbFireDrill;
        private System.Windows.Forms.CheckBox cbSLCDeviceAdd;
        private System.Windows.Forms.CheckBox cbIndicatorTest;
        private System.Windows.Forms.CheckBox cbPointStatus;
        private System.Windows.Forms.CheckBox cbWalkTestNoReport;
        private System.Windows.Forms.CheckBox cbDisableREnablePoint;
        private System.Windows.Forms.CheckBox cbWalkTestwithReport;
        private System.Windows.Forms.CheckBox cbPointFunctions;
        private System.Windows.Forms.CheckBox cbDialerTest;
        private System.Windows.Forms.Label lblProfileName;
        private System.Windows.Forms.CheckBox cbPanelProgrammingMenu;
        private System.Windows.Forms.GroupBox gbPanelOperations;
        private System.Windows.Forms.CheckBox cbF4Key;
        private System.Windows.Forms.CheckBox cbSystemReset;
        private System.Windows.Forms.CheckBox cbMultiSiteAccess;
        private System.Windows.Forms.CheckBox cbSystemSilence;
        private System.Windows.Forms.CheckBox cbF3Key;
        private System.Windows.Forms.CheckBox cbEventAck;
        private System.Windows.Forms.CheckBox cbF2Key;
        private System.Windows.Forms.CheckBox cbUOptFireDrill;
        private System.Windows.Forms.CheckBox cbF1Key;
        private System.Windows.Forms.TextBox tbProfileName;
        private System.Windows.Forms.CheckBox cbNetworkProgrammingMenu;
        private System.Windows.Forms.Label lblAccessCode;
        private System.Windows.Forms.CheckBox cbSetDT;
        private System.Windows.Forms.CheckBox cbNetworkDiagnosticsMenu;
        private System.Windows.Forms.Panel pnlDialer;
        private System.Windows.Forms.CheckBox cbSIALegacyReport;
        private System.Windows.Forms.CheckBox cbSIAInPanel;
        private FarPoint.Win.Spread.FpSpread fpReceiverConfiguration;
        private FarPoint.Win.Spread.SheetView fpReceiverConfiguration_Sheet;
        private FarPoint.Win.Spread.FpSpread fpDialerReporting;
        private FarPoint.Win.Spread.SheetView fpDialerReporting_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpDialerAssignment;
        private FarPoint.Win.Spread.SheetView fpDialerAssignment_Sheet1;
        private System.Windows.Forms.SplitContainer MappingSplitContainer;
        private FarPoint.Win.Spread.FpSpread fpCause;
        private FarPoint.Win.Spread.SheetView fpCause_Sheet1;
        private FarPoint.Win.Spread.FpSpread fpEffect;
        private FarPoint.Win.Spread.SheetView fpZoneEffect;
        private FarPoint.Win.Spread.SheetView fpSystemEffect;
        private System.Windows.Forms.Label lblSWMapping;
        private System.Windows.Forms.GroupBox gbPulseDialingOption1;
        private System.Windows.Forms.GroupBox gbPulseDialingOption2;
        private System.Windows.Forms.ToolStripSeparator cmSeperator;
        private System.Windows.Forms.ToolStripMenuItem cmiMappingWizard;
        private SyreLix.Ui.v2.UserControls.ucPanelDetails ucPanelDetails;
        private System.Windows.Forms.Button btnAltZoneAuxNames;
        private System.Windows.Forms.RadioButton radZone;
        private System.Windows.Forms.GroupBox grpMappingType;
        private System.Windows.Forms.RadioButton radPanel;
        private System.Windows.Forms.RadioButton radSite;

        #endregion

        #region Selection

        /// <summary>
        /// Every row scan below writes this with the SKId of each row it converts. After a call it
        /// holds the matching row's key if the loop broke or returned early; otherwise it holds the
        /// key of the last row whose SKId converted. A row whose conversion throws leaves the
        /// previous value in place.
        /// </summary>
        private int iSKId;
        /// <summary>
        /// Filled by GetAPTTypeNFunction. Slot 0 is a bool telling whether an addressable row was
        /// found. Slots 1 to 5 hold that row's type, function, accFunction, fLatching and
        /// fSupervise as raw column objects, which can be DBNull.
        /// </summary>
        private object[] objArrAPTVal;
        /// <summary>
        /// Same six-slot layout as objArrAPTVal, filled by GetCPTTypeNFunction from the first
        /// selected row that is not addressable.
        /// </summary>
        private object[] objArrCPTVal;
        private List<int> ListSelRow;
        private System.Data.DataRow[] drSKId;
        private ToolStripMenuItem tsItem;
        private frmZoneRGroupName _frmZoneRGroupName;
        private frmAddNewZoneRGroup _frmAddNewZone;
        private PointType _frmPointType;
        private frmAccessoryOpts _frmAccOpts;
        private FarPoint.Win.Spread.Model.CellRange[] crArr;
        private System.Data.DataRow[] drSelRows;
        /// <summary>
        /// Source of rows for every scanning helper. Each loop reads Count outside its try block,
        /// so a null view throws NullReferenceException to the caller instead of being logged. An
        /// empty view makes each scan return its not-found result.
        /// </summary>
        private System.Data.DataView dvSelRows;

        #endregion

        #region Variables

        /// <summary>
        /// Declared and initialize space for objSharedMethods as clsSharedMethods type.
        /// </summary>
        SyreLix.Shared.clsSharedMethods objSharedMethods = new SyreLix.Shared.clsSharedMethods();

        /// <summary>
        /// Declared Dataset.
        /// </summary>
        BrasaNo.DsConfig dsConfigurationInitial;

        /// <summary>
        /// Declared dataset.
        /// </summary>
        public BrasaNo.DsConfig dsConfiguration;

        /// <summary>
        /// Declared dataset.
        /// </summary>
        public dsConfigDefaults objdsConfigDefaults;

        /// <summary>
        /// Declared external file name.
        /// </summary>
        public string strFileName;

        /// <summary>
        /// Declared file path.
        /// </summary>
        public string strPathName;

        /// <summary>
        /// Declared variable panelname.
        /// </summary>
        private string strAccountName;

        /// <summary>
        /// To track the dataset face id
        /// </summary>
        private int startingVersion = 0;

        private frmDSTRules _frmDSTRules;
        private frmMain _frmMain;
        private frmSensitivityDays _frmSenDays;
        private frmSensitivityHolidays _frmSenHolidays;
        private frmAltZoneAuxNames _frmAltZnAuxNames;
        private frmIP _frmIP;
        private float fDx;
        private bool bMappingSel;
        /// <summary>
        /// A non-generic Hashtable stores keys and values as object, so reads need a cast, and a
        /// missing key returns null rather than throwing.
        /// </summary>
        private System.Collections.Hashtable HTSpreadColWidth;
        private List<string> ListItemData;
        private List<string> ListItems;
        /// <summary>
        /// The Cancel flag of FormClosingEventArgs only takes effect if it is set before the
        /// FormClosing handler that received the instance returns.
        /// </summary>
        private FormClosingEventArgs cea;
        private PassWindow _PassWindow;
        private bool bIsPhoneLineLastSelected;
        private TreeNode nodeLastSelected;
        private SyreLix.Shared.clsSharedProp.eAuditStatus eAuditStatus;
        private SyreLix.Shared.clsSharedProp.eDeviceProtocol eDeviceProtocol;
        private bool bIsSameAsInit;
        private bool bDataLoading;
        private byte byteSelUPNode;
        private System.Data.DataRow[] drPhone1;
        private System.Data.DataRow[] drPhone2;
        private frmAddModule _frmAddModule;
        private frmEditModule _frmEditModule;
        private int iCurrSelRow;
        private int iNoOfModules;
        private int _iGID;
        private int _iNoOfGroups;
        private byte _byteSwitchSetting;
        private int iCurrGroupRow;
        private System.Data.DataRow[] drAutoTime;
        private System.Data.DataRow[] drSysData;
        private System.Data.DataRow[] drSensitivityDays;
        private int _iZoneID;
        private int _iNoOfZone;
        private int iCurrZoneRow;
        private frmOpgTemplate _frmOpgTemplate;
        private System.Data.DataRow[] drEthernet;

        #endregion

        #region Methods

        /// <summary>
        /// Passes the structure key and point ID to dsConfiguration unchanged. Unlike the row scans
        /// below it has no try block, so a null dsConfiguration or any exception from the dataset
        /// reaches the caller.
        /// </summary>
        private bool IsPointInitiation(int iSKIdVal, int iPntID)
        {
            return dsConfiguration.IsPointInitiation(iSKIdVal, iPntID);
        }

        /// <summary>
        /// Same pass-through shape as IsPointInitiation, forwarding to
        /// dsConfiguration.IsPointNotification; call it only after dsConfiguration is loaded.
        /// </summary>
        private bool IsPointNotification(int iSKIdVal, int iPntID)
        {
            return dsConfiguration.IsPointNotification(iSKIdVal, iPntID);
        }

        /// <summary>
        /// Pass-through to dsConfiguration.IsPointSystemIO, so filter code can test one point
        /// against several categories with the same pair of IDs.
        /// </summary>
        private bool IsPointSystemIO(int iSKIdVal, int iPntID)
        {
            return dsConfiguration.IsPointSystemIO(iSKIdVal, iPntID);
        }

        /// <summary>
        /// Pass-through to dsConfiguration.IsPointUnused, with the same arguments and the same lack
        /// of exception handling as the other wrappers.
        /// </summary>
        private bool IsPointUnused(int iSKIdVal, int iPntID)
        {
            return dsConfiguration.IsPointUnused(iSKIdVal, iPntID);
        }

        /// <summary>
        /// find Type of APT.
        /// </summary>
        /// <returns>
        /// none
        /// </returns>
        private void GetAPTTypeNFunction()
        {
            // A fresh array each call discards the previous result. Until a match is found, slot 0
            // is false and slots 1 to 5 are null, so callers must test slot 0 before reading the
            // rest.
            objArrAPTVal = new object[6];
            objArrAPTVal[0] = false;
            // Rows are read in the view's current sort and filter order. When several addressable
            // points are selected, the values come from whichever row comes first, so changing the
            // view's Sort changes which row wins.
            for (int i = 0; i < dvSelRows.Count; i++)
            {
                try
                {
                    // Convert.ToUInt16 throws InvalidCastException on DBNull, FormatException on
                    // non-numeric text, and OverflowException outside 0 to 65535. Any of these
                    // sends the row to the catch, and the scan moves on; for example, a SKId of
                    // 70000 is skipped, not truncated.
                    iSKId = Convert.ToUInt16(dvSelRows[i]["SKId"]);
                    // The addressability test receives only the SKId, not the point number.
                    if (dsConfiguration.IsPointAddressable(iSKId))
                    {
                        // Slot 0 is set before the columns are read. If one of the column lookups
                        // below throws, the array keeps true with only the earlier slots filled,
                        // and the loop goes on to the next row, where a later addressable row can
                        // overwrite it.
                        objArrAPTVal[0] = true;
                        objArrAPTVal[1] = dvSelRows[i]["type"];
                        objArrAPTVal[2] = dvSelRows[i]["function"];
                        objArrAPTVal[3] = dvSelRows[i]["accFunction"];
                        objArrAPTVal[4] = dvSelRows[i]["fLatching"];
                        objArrAPTVal[5] = dvSelRows[i]["fSupervise"];
                        // Stops at the first addressable row, so later rows in the selection never
                        // replace its values.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // Failures are only logged and nothing is rethrown, so the caller sees the
                    // same not-found result as for a selection with no addressable rows.
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// find Type of CPT.
        /// </summary>
        /// <returns>
        /// none
        /// </returns>
        private void GetCPTTypeNFunction()
        {
            // Mirrors GetAPTTypeNFunction with the opposite test. The array is rebuilt on each
            // call, and slot 0 stays false when every selected row is addressable or fails to
            // convert.
            objArrCPTVal = new object[6];
            objArrCPTVal[0] = false;
            for (int i = 0; i < dvSelRows.Count; i++)
            {
                try
                {
                    iSKId = Convert.ToUInt16(dvSelRows[i]["SKId"]);
                    // Negated test: rows whose SKId the dataset reports as addressable are
                    // skipped. With rows SKId 3 (addressable) then SKId 4 (not), the values come
                    // from the SKId 4 row.
                    if (!dsConfiguration.IsPointAddressable(iSKId))
                    {
                        objArrCPTVal[0] = true;
                        objArrCPTVal[1] = dvSelRows[i]["type"];
                        objArrCPTVal[2] = dvSelRows[i]["function"];
                        objArrCPTVal[3] = dvSelRows[i]["accFunction"];
                        objArrCPTVal[4] = dvSelRows[i]["fLatching"];
                        objArrCPTVal[5] = dvSelRows[i]["fSupervise"];
                        // The first non-addressable row wins, as in the APT scan.
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // Logged and skipped, leaving objArrCPTVal as it was before this row.
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Returns true as soon as one addressable selected row has a number that dsConfiguration
        /// reports as a module. Non-addressable rows are never checked, whatever their number.
        /// </summary>
        private bool IsPointAModule()
        {
            // When IsFlashScanInUse returns false, the rows are not read at all and the result is
            // false, even for a selection made only of modules.
            if (IsFlashScanInUse())
            {
                // Holds the current row's number column, not its SKId: the module test is keyed by
                // number, while the addressable test is keyed by SKId.
                int iSensorId = 0;

                for (int i = 0; i < dvSelRows.Count; i++)
                {
                    try
                    {
                        iSKId = Convert.ToUInt16(dvSelRows[i]["SKId"]);
                        if (dsConfiguration.IsPointAddressable(iSKId))
                        {
                            // Convert.ToInt32 accepts a wider range than the UInt16 conversion of
                            // SKId; DBNull or non-numeric text throws, and the catch skips the
                            // row.
                            iSensorId = Convert.ToInt32(dvSelRows[i]["number"]);
                            if (dsConfiguration.IsPointAModule(iSensorId))
                            {
                                // The early return leaves iSKId holding this row's key, and later
                                // rows are not examined.
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A row that fails conversion is logged and treated as not a module, so a
                        // selection whose only module row has a bad number returns false.
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            // Reached when flash scan is off, the view is empty, or no addressable row matched.
            return false;
        }

        /// <summary>
        /// check point is sensor or module! only for flash scan.
        /// </summary>
        /// <returns>True or False based on the check </returns>
        private bool IsPointASensor()
        {
            // Same scan as IsPointAModule but forwarding to dsConfiguration.IsPointASensor. The
            // two results are independent: a selection holding one sensor row and one module row
            // makes both methods return true, and a selection of only non-addressable rows makes
            // both return false.
            if (IsFlashScanInUse())
            {
                int iSensorId = 0;

                for (int i = 0; i < dvSelRows.Count; i++)
                {
                    try
                    {
                        // SKId decides whether the row is addressable at all; only those rows go
                        // on to the sensor test.
                        iSKId = Convert.ToUInt16(dvSelRows[i]["SKId"]);
                        if (dsConfiguration.IsPointAddressable(iSKId))
                        {
                            iSensorId = Convert.ToInt32(dvSelRows[i]["number"]);
                            // Keyed by the row's number column. With addressable rows numbered 5
                            // and 12 where only 12 is a sensor, the loop checks 5, moves on, and
                            // returns true at 12.
                            if (dsConfiguration.IsPointASensor(iSensorId))
                            {
                                return true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logged and skipped as in IsPointAModule, so conversion errors push the
                        // result toward false.
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            // False covers both a setup without flash scan and a selection with no addressable
            // sensor, so the return value cannot tell these cases apart.
            return false;
        }


        #endregion
    }
}
