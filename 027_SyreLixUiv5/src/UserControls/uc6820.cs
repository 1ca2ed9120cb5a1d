/*
 * Declares one part of a WinForms user control that holds the state of a configuration screen: a
 * navigation bar, tree views, tab pages hosting editor panels, a spreadsheet sheet, two
 * configuration datasets, a background worker and several cached selections. Its only logic here
 * is the Dispose override, which releases the designer's component container before the base
 * control cleans up. It also holds two Win32 SendMessage imports and the message constants they
 * can be used with. Other parts of the partial class supply the code that fills and reads these
 * fields.
 */
namespace SyreLix.Ui.v5.UserControls
{
    using FarPoint.Win.Spread;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class uc6820 : UserControl
    {
        /// <summary>
        /// Base of the tree-view message range; TVM_GETEDITCONTROL below equals this value plus 15
        /// (0x1100 + 0xF = 0x110F), so the two must stay in step.
        /// </summary>
        private const int TV_FIRST = 0x1100;
        /// <summary>
        /// Win32 tree-view message that returns the handle of the edit box a tree view shows while
        /// a node's label is being edited.
        /// </summary>
        private const int TVM_GETEDITCONTROL = 0x110f;
        /// <summary>
        /// Win32 edit-control message whose wParam sets the largest number of characters the user
        /// can type into that edit box.
        /// </summary>
        private const int EM_LIMITTEXT = 0xc5;
        private int iSKId_p;
        /// <summary>
        /// Both value arrays start as null, so any reader must handle null until some other code
        /// assigns them.
        /// </summary>
        private object[] aobjArrAPTVal_p = null;
        private object[] aobjArrCPTVal_p = null;
        private SyreLix.Ui.v5.Dialogs.frmZoneRGroupName frmZoneRGroupName_p;
        private SyreLix.Ui.v5.Dialogs.frmAddNewZoneRGroup frmAddNewZone_p;
        private SyreLix.Ui.v5.Dialogs.PointType frmPointType_p;
        private SyreLix.Ui.v5.Dialogs.frmAccessoryOpts frmAccOpts_p;
        private DataView dvSelRows_p;
        private IContainer components;
        private SplitContainer splitContainer1;
        private ImageList imageList1;
        private TreeView tvUserProfile;
        private GroupBox gbPanelConfiguration;
        private ContextMenuStrip cmNetwork;
        private TabControl tabConfiguration;
        private TabPage tabPageCustomerInfo;
        private TabPage tabPageGP;
        private TabPage tabPagePhoneLine;
        private TabPage tabPageSystem;
        private TabPage tabPageIPZones;
        private TabPage tabPageOPGrps;
        private TabPage tabPageOPPattern;
        private SaveFileDialog dcSaveFile;
        private SyreLix.Ui.v5.Classes.FixedTreeView tvMapping;
        private Button btnMappingCharacteristics;
        private Panel pnlMappingTV;
        private MT.WindowsUI.NavigationPane.NavigateBar navigateBar;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnNWConfig;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnMapping;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnUserProfile;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnDialer;
        private Label lblFilterZone;
        /// <summary>
        /// Public so code outside the control can read or replace the working dataset;
        /// dsConfigurationInitial_p below has the same type but stays private.
        /// </summary>
        public BrasaNo.DsConfig dsConfiguration_f;
        private BrasaNo.DsConfig dsConfigurationInitial_p;
        public bool bSelect_f;
        public bool bDataLoading_f;
        private SyreLix.Shared.clsSharedMethods objSharedMethods_p;
        private string strFileName_p;
        private string strPathName_p;
        private string strAccountName_p;
        private SyreLix.Ui.v5.Forms.frmMain frmMain_p;
        private bool bMappingSel_p;
        private System.Windows.Forms.FormClosingEventArgs fceaFmrClosing_p;
        private PassWindow PassWindow_p;
        private SheetView fpReceiverConfiguration_Sheet1;
        public SyreLix.Dal.v5.Schemas.dsConfigDefaults objdsConfigDefaults_f;
        public SyreLix.Shared.clsSharedProp.eDeviceProtocol eDeviceProtocol_f;
        public bool bECSEnabled_f;
        private bool bIsPhoneLineLastSelected_p;
        private TreeNode trNodeLastSelected_p;
        private byte byteSelUPNode_p;
        private TabPage tabPageVoice;
        private SyreLix.Shared.clsSharedProp.eAuditStatus eAuditStatus_p;
        private bool bIsSameAsInit_p;
        /// <summary>
        /// Work started on a BackgroundWorker runs on a thread-pool thread, so that work must not
        /// touch the controls declared here directly.
        /// </summary>
        private BackgroundWorker updateThread;
        private MT.WindowsUI.NavigationPane.NavigateBarButton navigbtnCompDetails;
        private ErrorProvider epUserCode;
        private TabPage tabPageEthernet;
        private ucIPControl ucLocalIP;
        private Label lblIPNWName;
        private Label lblLocalIP;
        private TextBox tbIPNWName;
        private Label lblDefaultGW;
        private ucIPControl ucDefaultGW;
        private ucIPControl ucSubnetMask;
        private Label lblSubnetMask;
        private CheckBox cbDHCPSupport;
        private TabPage tabPageTemplates;
        private DataRow[] drEthernet;
        private MultiselectTreeView.MultiselectTreeView mstvPanelNwConfig;
        private TableLayoutPanel tableLayoutPanel14;
        private ToolStripMenuItem cmiNWAddSite;
        private ToolStripMenuItem cmiNWAddPanel;
        private ToolStripMenuItem cmiNWDelete;
        private ToolStripMenuItem cmiNWRename;
        private byte[] byteArrVal;
        private SyreLix.Ui.v5.Forms.frmAddPanel frmAddPanel_p;
        private byte byteSelPanelID_p;
        private byte byteSelSiteID_p;
        private TreeNode treePreviousNode_p;
        private Panel panel1;
        private CheckBox checkBox1;
        private TableLayoutPanel tableLayoutPanel4;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private CheckBox checkBox6;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel13;
        private CheckBox checkBox7;
        private CheckBox checkBox8;
        private CheckBox checkBox9;
        private Label lblDummy;
        /// <summary>
        /// Runs both for explicit disposal and during finalization; the disposing flag tells which
        /// case applies.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on explicit disposal and only if a
            // container was created, because during finalization other managed objects may already
            // be gone.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called last and in both cases so the base control still frees its window handle and
            // child controls.
            base.Dispose(disposing);
        }

        
        private Panel pnlNWConfig;
        private SyreLix.Ui.v5.Panels.pnlComputerAccess pnlCompAccDetails;
        private SyreLix.Ui.v5.UI.pnlCustomerInfo pnlCustomerInfo1;
        private SyreLix.Ui.v5.UI.pnlGeneralParams pnlGeneralParams1;
        private SyreLix.Ui.v5.UI.pnlPhoneLine pnlPhoneLine1;
        private SyreLix.Ui.v5.UI.pnlOutputPattern pnlOutputPattern1;
        private SyreLix.Ui.v5.UI.pnlVoice pnlVoice1;
        private SyreLix.Ui.v5.UI.pnlTemplates pnlTemplates1;
        private SyreLix.Ui.v5.UI.pnlSystem pnlSystem1;
        private SyreLix.Ui.v5.UI.pnlOutputGroups pnlOutputGroups1;
        private SyreLix.Ui.v5.UI.pnlInputZones pnlInputZones1;
        private SyreLix.Ui.v5.Panels.pnlUserProfiles pnlUserProfiles1;
        private SyreLix.Ui.v5.Panels.pnlDialerConfig pnlDialerConfig1;
        private SyreLix.Ui.v5.Panels.pnlMapping pnlMapping1;
        private SyreLix.Ui.v5.Panels.pnlSiteConfig pnlSiteConfig1;
        /// <summary>
        /// Both imports bind the same user32 SendMessage entry point; this int form suits messages
        /// whose lParam and result fit in 32 bits, such as EM_LIMITTEXT.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// The IntPtr form keeps lParam and the result pointer-sized, which a returned window
        /// handle such as the TVM_GETEDITCONTROL result needs in a 64-bit process.
        /// </summary>
        [DllImport("user32.dll", EntryPoint="SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, int wParam, IntPtr lParam);
    }
}
