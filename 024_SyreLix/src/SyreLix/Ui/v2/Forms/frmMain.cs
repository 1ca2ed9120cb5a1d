/*
 * Runs the main MDI window: it builds the menus and toolbar, docks a communication-queue panel
 * bound to the SkPanel queue dataset, opens config, event-history and detector-status files into
 * child windows, and passes menu commands to whichever child is active. Each child's Tag string
 * carries the file path, the separator "AccntType" and a kind such as "IFP2K_ExistingConfig".
 * UpdateMenu, UpdateWindowList, PrintReport and the save and print handlers all parse that Tag to
 * choose what to do. Upload and download commands copy the active child's account details into the
 * static queue control before calling it. The constructor has to create the panel and queue before
 * loading saved queue data. FormClosing writes the file path, the queue and the report header back
 * to disk and the settings store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using SyreLix.Utility;
using Crownwood.Magic.Common;
using Crownwood.Magic.Docking;
using BrasaNo;
using SyreLix.Ui.v2.UserControls;
using SyreLix.Shared;
using CyneNor;
using FarPoint.Win.Spread;
namespace SyreLix.Ui.v2.Forms
{
    public class frmMain : Form, IMRUClient
    {
        private IContainer components;
        private MenuStrip mnuMain;
        private ToolStripMenuItem mmnuFile;
        private ToolStripMenuItem mnuiFileNewAccnt;
        private ToolStripMenuItem mnuiFileOpenAccnt;
        private ToolStripMenuItem mnuiFileOpenEvntHist;
        private ToolStripMenuItem mnuiFileOpenDetectorStat;
        private ToolStripMenuItem mnuiFileClose;
        private ToolStripMenuItem mnuiFileSave;
        private ToolStripMenuItem mnuiFileSaveAs;
        private ToolStripSeparator mnuiFileSep1;
        private ToolStripMenuItem mnuiFileUploadNetwork;
        private ToolStripMenuItem mnuiFileDownloadNetwork;
        private ToolStripMenuItem mnuiFileUploadEvntHist;
        private ToolStripMenuItem mnuiFileUploadDetectorStat;
        private ToolStripMenuItem mnuiFileUploadClock;
        private ToolStripMenuItem mnuiFileDownloadClock;
        private ToolStripSeparator mnuiFileSep2;
        private ToolStripMenuItem mnuiFileExit;
        private ToolStripMenuItem mmnuOptions;
        private ToolStripMenuItem mnuiOptionsCommunications;
        private ToolStripMenuItem mnuiOptionsFile;
        private ToolStripMenuItem mnuiOptionsUserNPassword;
        private ToolStrip tsMain;
        private ImageList imageList1;
        private OpenFileDialog dcOpenFile;
        private DetectorStatus objDS;
        private EventHistory objEvntHis;
        private frm6820 obj6820;
        private UserNPassword objUNP;
        private FileOptions objFileOpts;
        private ToolStripMenuItem mmnuWindow;
        private ToolStripMenuItem mnuiWindowCascade;
        private ToolStripMenuItem mnuiWindowTile;
        private ToolStripMenuItem mnuiWindowArrangeIcon;
        private ToolStripMenuItem mmnuHelp;
        private ToolStripMenuItem mnuiHelpAbout;
        private ToolStripMenuItem mnuiTileHorizontal;
        private ToolStripMenuItem mnuiTileVertical;
        private ToolStripButton tsiNewAccnt;
        private ToolStripButton tsiOpenAccount;
        private ToolStripButton tsiHelp;
        private ToolStripSeparator tsSep2;
        private ToolStripSeparator mnuiWindowSep1;
        private ToolStripMenuItem mnuiFileMRU;
        private ToolStripSeparator mnuiFileSep4;
        private ToolStripMenuItem mmnuView;
        private ToolStripMenuItem mnuiViewNWConfig;
        private ToolStripMenuItem mnuiViewMapping;
        private ToolStripMenuItem mnuiViewUserProfile;
        private ToolStripMenuItem mnuiViewDialer;
        private ToolStripMenuItem mnuiViewComputerAccessDetails;
        private ToolStripSeparator mnuViewSep1;
        private ToolStripMenuItem mnuiViewQueue;
        private ToolStripSeparator mnuViewSep2;
        private ToolStripMenuItem mnuiViewToolbar;
        private SyreLix.Utility.clsReg objReg;
        /// <summary>
        /// When true, frmMain_Shown starts forceUploadTimer and shows waitForm. The first tick then
        /// queues a network upload through the same handler the Upload Network menu uses.
        /// </summary>
        public bool forceUploadOnLoad;
        /// <summary>
        /// One-shot in practice: forceUploadTimer_Tick stops it on its first tick, so the 8000 ms
        /// interval set in frmMain_Shown fires once.
        /// </summary>
        private System.Windows.Forms.Timer forceUploadTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Modeless wait window shown while the forced upload is pending and closed by the timer
        /// tick.
        /// </summary>
        private frmWait waitForm = new frmWait();
        private MRUManager mruManager;
        private DockingManager _dockingManager;
        private BrasaNo.SkPanel SkPanel;
        /// <summary>
        /// Backing field for thisSKPanel. The constructor points it at the same SkPanel instance
        /// the queue control and queue dataset use, and FormClosing disposes it.
        /// </summary>
        private BrasaNo.SkPanel _thisSKPanel;
        private ToolStripMenuItem mnuiNWConfigAccntInfo;
        private ToolStripMenuItem mnuiNWConfigGenParams;
        private ToolStripMenuItem mnuiNWConfigPhoneLine;
        private ToolStripMenuItem mnuiNWConfigSystem;
        private ToolStripMenuItem mnuiNWConfigIPZones;
        private ToolStripMenuItem mnuiNWConfigOPGroups;
        private ToolStripMenuItem mnuiNWConfigTemplates;
        private ToolStripMenuItem mnuiNWConfigOPattern;
        private ToolStripMenuItem mnuiNWConfigVoice;
        private ToolStripMenuItem mnuiNWConfigEthernet;
        /// <summary>
        /// Holds the target frm6820.SelectControl for the View handlers. The menu item's Tag string
        /// is then passed through it as the screen key.
        /// </summary>
        private PassSelScreen _PassSelScreen;
        /// <summary>
        /// Bound to OpenFile in the constructor, so DragDrop can post each dropped path through
        /// BeginInvoke instead of opening it inside the drag event.
        /// </summary>
        private DelegateOpenFile m_DelegateOpenFile;
        /// <summary>
        /// These three statics are shared by every frmMain in the process, and each constructor
        /// resets them to 0, -30 and -30.
        /// </summary>
        public static int iNoOfForms = 0;
        public static int iTopPosition = -30;
        public static int iLeftPosition = -30;
        private ToolStripSeparator tsiSep1;
        public PrintDialog dcPrint;
        public PageSetupDialog dcPageSetup;
        private ToolStripButton tsiPrint;
        private ToolStripButton tsiUploadNetwork;
        private ToolStripButton tsiDownloadNetwork;
        private ToolStripButton tsiUploadEventHistory;
        private ToolStripButton tsiUploadDetectorStatus;
        private ToolStripButton tsiUploadClock;
        private ToolStripButton tsiDownloadClock;
        private ToolStripButton tsiSave;
        private ToolStripSeparator tsiSep3;
        private ToolStripButton tsiOpenDetectorStatus;
        private ToolStripButton tsiOpenEventHistory;
        private ToolStripMenuItem mnuiFileReportHeader;
        private ToolStripMenuItem mnuiFilePrintReport;
        private ToolStripMenuItem mnuiFilePreviewReport;
        private ToolStripSeparator mnuiFileSep5;
        private ToolStripMenuItem mnuiFileExportReport;
        private ToolStripSeparator mnuiFileSep3;
        private ToolStripButton tsiPrintPreview;
        private frmInitLoad dlgInitLoad;
        private ToolStripMenuItem mnuiFileTranslate;
        private ToolStripMenuItem mnuiFileTranslate1;
        private ToolStripMenuItem mnuiFileTranslate2;
        private ToolStripMenuItem toolStripFileTranslate3;
        /// <summary>
        /// Path handed in before the form loads. frmMain_Load opens it through OpenFile when it is
        /// not null.
        /// </summary>
        public string strSelFileName;
        /// <summary>
        /// Set to 4 in the constructor and passed unchanged to the SkPanel constructor.
        /// </summary>
        int iCommType;
        /// <summary>
        /// Running number used to name translated configs. The constructor sets it to 1, and
        /// FileTranslate puts it in the new file name and then increments it.
        /// </summary>
        public static int iAccountCount;
        /// <summary>
        /// Static, so the View handlers, the upload and download handlers and the force-upload tick
        /// all reach the single queue panel built in the constructor.
        /// </summary>
        public static UserControls.ucQueue objucQueue;
        /// <summary>
        /// Working directory for config files. It is read from the settings store at startup,
        /// changed only when the File Options dialog returns OK, saved in FormClosing, and combined
        /// with generated names in FileTranslate.
        /// </summary>
        public static string strPathName;

        /// <summary>
        /// Exposes the communication panel that the queue control and the Options &gt;
        /// Communications dialog work through.
        /// </summary>
        public BrasaNo.SkPanel thisSKPanel
        {
            get { return _thisSKPanel; }
            set { _thisSKPanel = value; }
        }

        /// <summary>
        /// Disposes only the components container. The SkPanel is disposed separately in
        /// frmMain_FormClosing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the menu bar and toolbar. Each toolbar button reuses the Click handler of its
        /// matching menu item, for example tsiUploadNetwork calls mnuiFileUploadAccnt_Click. Close,
        /// Save, Save As, Translate, the report items and the View screen items start hidden or
        /// disabled until UpdateMenu shows them for an active child. The Tag strings on the View
        /// items are the screen keys passed to SelectControl.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
            mnuMain = new MenuStrip();
            mmnuFile = new ToolStripMenuItem();
            mnuiFileNewAccnt = new ToolStripMenuItem();
            mnuiFileOpenAccnt = new ToolStripMenuItem();
            mnuiFileOpenDetectorStat = new ToolStripMenuItem();
            mnuiFileOpenEvntHist = new ToolStripMenuItem();
            mnuiFileClose = new ToolStripMenuItem();
            mnuiFileSave = new ToolStripMenuItem();
            mnuiFileSaveAs = new ToolStripMenuItem();
            mnuiFileTranslate = new ToolStripMenuItem();
            mnuiFileTranslate1 = new ToolStripMenuItem();
            mnuiFileTranslate2 = new ToolStripMenuItem();
            toolStripFileTranslate3 = new ToolStripMenuItem();
            mnuiFileSep1 = new ToolStripSeparator();
            mnuiFileUploadNetwork = new ToolStripMenuItem();
            mnuiFileDownloadNetwork = new ToolStripMenuItem();
            mnuiFileUploadEvntHist = new ToolStripMenuItem();
            mnuiFileUploadDetectorStat = new ToolStripMenuItem();
            mnuiFileUploadClock = new ToolStripMenuItem();
            mnuiFileDownloadClock = new ToolStripMenuItem();
            mnuiFileSep2 = new ToolStripSeparator();
            mnuiFileReportHeader = new ToolStripMenuItem();
            mnuiFileSep3 = new ToolStripSeparator();
            mnuiFilePrintReport = new ToolStripMenuItem();
            mnuiFilePreviewReport = new ToolStripMenuItem();
            mnuiFileExportReport = new ToolStripMenuItem();
            mnuiFileSep5 = new ToolStripSeparator();
            mnuiFileMRU = new ToolStripMenuItem();
            mnuiFileSep4 = new ToolStripSeparator();
            mnuiFileExit = new ToolStripMenuItem();
            mmnuView = new ToolStripMenuItem();
            mnuiViewNWConfig = new ToolStripMenuItem();
            mnuiNWConfigAccntInfo = new ToolStripMenuItem();
            mnuiNWConfigGenParams = new ToolStripMenuItem();
            mnuiNWConfigPhoneLine = new ToolStripMenuItem();
            mnuiNWConfigSystem = new ToolStripMenuItem();
            mnuiNWConfigIPZones = new ToolStripMenuItem();
            mnuiNWConfigOPGroups = new ToolStripMenuItem();
            mnuiNWConfigTemplates = new ToolStripMenuItem();
            mnuiNWConfigOPattern = new ToolStripMenuItem();
            mnuiNWConfigVoice = new ToolStripMenuItem();
            mnuiNWConfigEthernet = new ToolStripMenuItem();
            mnuiViewMapping = new ToolStripMenuItem();
            mnuiViewUserProfile = new ToolStripMenuItem();
            mnuiViewDialer = new ToolStripMenuItem();
            mnuiViewComputerAccessDetails = new ToolStripMenuItem();
            mnuViewSep1 = new ToolStripSeparator();
            mnuiViewQueue = new ToolStripMenuItem();
            mnuViewSep2 = new ToolStripSeparator();
            mnuiViewToolbar = new ToolStripMenuItem();
            mmnuOptions = new ToolStripMenuItem();
            mnuiOptionsCommunications = new ToolStripMenuItem();
            mnuiOptionsFile = new ToolStripMenuItem();
            mnuiOptionsUserNPassword = new ToolStripMenuItem();
            mmnuWindow = new ToolStripMenuItem();
            mnuiWindowCascade = new ToolStripMenuItem();
            mnuiWindowTile = new ToolStripMenuItem();
            mnuiTileHorizontal = new ToolStripMenuItem();
            mnuiTileVertical = new ToolStripMenuItem();
            mnuiWindowArrangeIcon = new ToolStripMenuItem();
            mnuiWindowSep1 = new ToolStripSeparator();
            mmnuHelp = new ToolStripMenuItem();
            mnuiHelpAbout = new ToolStripMenuItem();
            tsMain = new ToolStrip();
            tsiNewAccnt = new ToolStripButton();
            tsiOpenAccount = new ToolStripButton();
            tsiOpenEventHistory = new ToolStripButton();
            tsiOpenDetectorStatus = new ToolStripButton();
            tsiSep1 = new ToolStripSeparator();
            tsiSave = new ToolStripButton();
            tsiSep3 = new ToolStripSeparator();
            tsiUploadNetwork = new ToolStripButton();
            tsiDownloadNetwork = new ToolStripButton();
            tsiUploadEventHistory = new ToolStripButton();
            tsiUploadDetectorStatus = new ToolStripButton();
            tsiUploadClock = new ToolStripButton();
            tsiDownloadClock = new ToolStripButton();
            tsSep2 = new ToolStripSeparator();
            tsiPrint = new ToolStripButton();
            tsiPrintPreview = new ToolStripButton();
            tsiHelp = new ToolStripButton();
            imageList1 = new ImageList(components);
            dcOpenFile = new OpenFileDialog();
            dcPrint = new PrintDialog();
            dcPageSetup = new PageSetupDialog();
            mnuMain.SuspendLayout();
            tsMain.SuspendLayout();
            SuspendLayout();
            // 
            // mnuMain
            // 
            mnuMain.Items.AddRange(new ToolStripItem[] { mmnuFile, mmnuView, mmnuOptions, mmnuWindow, mmnuHelp });
            mnuMain.Location = new Point(0, 0);
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new Size(1028, 24);
            mnuMain.TabIndex = 0;
            mnuMain.Text = "menuStrip1";
            // 
            // mmnuFile
            // 
            mmnuFile.DropDownItems.AddRange(new ToolStripItem[] {
                mnuiFileNewAccnt, mnuiFileOpenAccnt, mnuiFileOpenDetectorStat, mnuiFileOpenEvntHist,
                mnuiFileClose, mnuiFileSave, mnuiFileSaveAs, mnuiFileTranslate, mnuiFileSep1,
                mnuiFileUploadNetwork, mnuiFileDownloadNetwork, mnuiFileUploadEvntHist, mnuiFileUploadDetectorStat,
                mnuiFileUploadClock, mnuiFileDownloadClock, mnuiFileSep2, mnuiFileReportHeader, mnuiFileSep3,
                mnuiFilePrintReport, mnuiFilePreviewReport, mnuiFileExportReport, mnuiFileSep5,
                mnuiFileMRU, mnuiFileSep4, mnuiFileExit });
            mmnuFile.Name = "mmnuFile";
            mmnuFile.ShortcutKeyDisplayString = "";
            mmnuFile.ShortcutKeys = Keys.Alt | Keys.F;
            mmnuFile.Size = new Size(37, 20);
            mmnuFile.Text = "&File";
            // 
            // mnuiFileNewAccnt
            // 
            mnuiFileNewAccnt.Name = "mnuiFileNewAccnt";
            mnuiFileNewAccnt.ShortcutKeys = Keys.Control | Keys.N;
            mnuiFileNewAccnt.Size = new Size(239, 22);
            mnuiFileNewAccnt.Text = "&New Config";
            mnuiFileNewAccnt.Click += new EventHandler(mnuiFileNewAccnt_Click);
            // 
            // mnuiFileOpenAccnt
            // 
            mnuiFileOpenAccnt.Name = "mnuiFileOpenAccnt";
            mnuiFileOpenAccnt.ShortcutKeys = Keys.Control | Keys.O;
            mnuiFileOpenAccnt.Size = new Size(239, 22);
            mnuiFileOpenAccnt.Text = "&Open Config";
            mnuiFileOpenAccnt.Click += new EventHandler(mnuiFileOpenAccnt_Click);
            // 
            // mnuiFileOpenDetectorStat
            // 
            mnuiFileOpenDetectorStat.Name = "mnuiFileOpenDetectorStat";
            mnuiFileOpenDetectorStat.ShortcutKeys = Keys.Control | Keys.R;
            mnuiFileOpenDetectorStat.Size = new Size(239, 22);
            mnuiFileOpenDetectorStat.Text = "Open Detecto&r Status";
            mnuiFileOpenDetectorStat.Click += new EventHandler(mnuiFileOpenDetectorStat_Click);
            // 
            // mnuiFileOpenEvntHist
            // 
            mnuiFileOpenEvntHist.Name = "mnuiFileOpenEvntHist";
            mnuiFileOpenEvntHist.ShortcutKeys = Keys.Control | Keys.I;
            mnuiFileOpenEvntHist.Size = new Size(239, 22);
            mnuiFileOpenEvntHist.Text = "Open Event H&istory";
            mnuiFileOpenEvntHist.Click += new EventHandler(mnuiFileOpenEvntHist_Click);
            // 
            // mnuiFileClose
            // 
            mnuiFileClose.Name = "mnuiFileClose";
            mnuiFileClose.Size = new Size(239, 22);
            mnuiFileClose.Text = "&Close";
            mnuiFileClose.Visible = false;
            mnuiFileClose.Click += new EventHandler(mnuiFileClose_Click);
            // 
            // mnuiFileSave
            // 
            mnuiFileSave.Name = "mnuiFileSave";
            mnuiFileSave.ShortcutKeyDisplayString = "";
            mnuiFileSave.ShortcutKeys = Keys.Control | Keys.S;
            mnuiFileSave.Size = new Size(239, 22);
            mnuiFileSave.Text = "&Save";
            mnuiFileSave.Visible = false;
            mnuiFileSave.Click += new EventHandler(mnuiFileSave_Click);
            // 
            // mnuiFileSaveAs
            // 
            mnuiFileSaveAs.Name = "mnuiFileSaveAs";
            mnuiFileSaveAs.ShortcutKeys = Keys.Control | Keys.A;
            mnuiFileSaveAs.Size = new Size(239, 22);
            mnuiFileSaveAs.Text = "Save &As";
            mnuiFileSaveAs.Visible = false;
            mnuiFileSaveAs.Click += new EventHandler(mnuiFileSaveAs_Click);
            // 
            // mnuiFileTranslate
            // 
            mnuiFileTranslate.DropDownItems.AddRange(new ToolStripItem[] { mnuiFileTranslate1, mnuiFileTranslate2, toolStripFileTranslate3 });
            mnuiFileTranslate.Name = "mnuiFileTranslate";
            mnuiFileTranslate.Size = new Size(239, 22);
            mnuiFileTranslate.Text = "Translate";
            mnuiFileTranslate.Visible = false;
            mnuiFileTranslate.DropDownOpening += new EventHandler(mnuiFileTranslate_DropDownOpening);
            // 
            // mnuiFileTranslate1
            // 
            mnuiFileTranslate1.Name = "mnuiFileTranslate1";
            mnuiFileTranslate1.Size = new Size(80, 22);
            mnuiFileTranslate1.Text = "1";
            mnuiFileTranslate1.Click += new EventHandler(mnuiFileTranslate1_Click);
            // 
            // mnuiFileTranslate2
            // 
            mnuiFileTranslate2.Name = "mnuiFileTranslate2";
            mnuiFileTranslate2.Size = new Size(80, 22);
            mnuiFileTranslate2.Text = "2";
            mnuiFileTranslate2.Click += new EventHandler(mnuiFileTranslate2_Click);
            // 
            // toolStripFileTranslate3
            // 
            toolStripFileTranslate3.Name = "toolStripFileTranslate3";
            toolStripFileTranslate3.Size = new Size(80, 22);
            toolStripFileTranslate3.Text = "3";
            toolStripFileTranslate3.Click += new EventHandler(toolStripFileTranslate3_Click);
            // 
            // mnuiFileSep1
            // 
            mnuiFileSep1.Name = "mnuiFileSep1";
            mnuiFileSep1.Size = new Size(236, 6);
            // 
            // mnuiFileUploadNetwork
            // 
            mnuiFileUploadNetwork.Name = "mnuiFileUploadNetwork";
            mnuiFileUploadNetwork.ShortcutKeys = Keys.Control | Keys.U;
            mnuiFileUploadNetwork.Size = new Size(239, 22);
            mnuiFileUploadNetwork.Text = "&Upload Network";
            mnuiFileUploadNetwork.Click += new EventHandler(mnuiFileUploadAccnt_Click);
            // 
            // mnuiFileDownloadNetwork
            // 
            mnuiFileDownloadNetwork.Name = "mnuiFileDownloadNetwork";
            mnuiFileDownloadNetwork.ShortcutKeys = Keys.Control | Keys.D;
            mnuiFileDownloadNetwork.Size = new Size(239, 22);
            mnuiFileDownloadNetwork.Text = "&Download Network";
            mnuiFileDownloadNetwork.Click += new EventHandler(mnuiFileDownloadAccnt_Click);
            // 
            // mnuiFileUploadEvntHist
            // 
            mnuiFileUploadEvntHist.Name = "mnuiFileUploadEvntHist";
            mnuiFileUploadEvntHist.ShortcutKeys = Keys.Control | Keys.H;
            mnuiFileUploadEvntHist.Size = new Size(239, 22);
            mnuiFileUploadEvntHist.Text = "Upload Event &History";
            mnuiFileUploadEvntHist.Click += new EventHandler(mnuiFileUploadEvntHist_Click);
            // 
            // mnuiFileUploadDetectorStat
            // 
            mnuiFileUploadDetectorStat.Name = "mnuiFileUploadDetectorStat";
            mnuiFileUploadDetectorStat.ShortcutKeys = Keys.Control | Keys.T;
            mnuiFileUploadDetectorStat.Size = new Size(239, 22);
            mnuiFileUploadDetectorStat.Text = "Upload  De&tector Status";
            mnuiFileUploadDetectorStat.Click += new EventHandler(mnuiFileUploadDetectorStat_Click);
            // 
            // mnuiFileUploadClock
            // 
            mnuiFileUploadClock.Name = "mnuiFileUploadClock";
            mnuiFileUploadClock.Size = new Size(239, 22);
            mnuiFileUploadClock.Text = "Upload C&lock";
            mnuiFileUploadClock.Click += new EventHandler(mnuiFileUploadClock_Click);
            // 
            // mnuiFileDownloadClock
            // 
            mnuiFileDownloadClock.Name = "mnuiFileDownloadClock";
            mnuiFileDownloadClock.Size = new Size(239, 22);
            mnuiFileDownloadClock.Text = "Download Cloc&k";
            mnuiFileDownloadClock.Click += new EventHandler(mnuiFileDownloadClock_Click);
            // 
            // mnuiFileSep2
            // 
            mnuiFileSep2.Name = "mnuiFileSep2";
            mnuiFileSep2.Size = new Size(236, 6);
            // 
            // mnuiFileReportHeader
            // 
            mnuiFileReportHeader.Name = "mnuiFileReportHeader";
            mnuiFileReportHeader.Size = new Size(239, 22);
            mnuiFileReportHeader.Text = "Report Header";
            mnuiFileReportHeader.Click += new EventHandler(mnuiFileReportHeader_Click);
            // 
            // mnuiFileSep3
            // 
            mnuiFileSep3.Name = "mnuiFileSep3";
            mnuiFileSep3.Size = new Size(236, 6);
            // 
            // mnuiFilePrintReport
            // 
            mnuiFilePrintReport.Name = "mnuiFilePrintReport";
            mnuiFilePrintReport.Size = new Size(239, 22);
            mnuiFilePrintReport.Text = "&Print Report";
            mnuiFilePrintReport.Visible = false;
            mnuiFilePrintReport.Click += new EventHandler(mnuiFilePrintReport_Click);
            // 
            // mnuiFilePreviewReport
            // 
            mnuiFilePreviewReport.Name = "mnuiFilePreviewReport";
            mnuiFilePreviewReport.Size = new Size(239, 22);
            mnuiFilePreviewReport.Text = "Preview Report";
            mnuiFilePreviewReport.Visible = false;
            mnuiFilePreviewReport.Click += new EventHandler(mnuiFilePreviewReport_Click);
            // 
            // mnuiFileExportReport
            // 
            mnuiFileExportReport.Name = "mnuiFileExportReport";
            mnuiFileExportReport.Size = new Size(239, 22);
            mnuiFileExportReport.Text = "&Export Report";
            mnuiFileExportReport.Visible = false;
            mnuiFileExportReport.Click += new EventHandler(mnuiFileExport_Click);
            // 
            // mnuiFileSep5
            // 
            mnuiFileSep5.Name = "mnuiFileSep5";
            mnuiFileSep5.Size = new Size(236, 6);
            mnuiFileSep5.Visible = false;
            // 
            // mnuiFileMRU
            // 
            mnuiFileMRU.Enabled = false;
            mnuiFileMRU.Name = "mnuiFileMRU";
            mnuiFileMRU.Size = new Size(239, 22);
            mnuiFileMRU.Text = "Recent Files";
            // 
            // mnuiFileSep4
            // 
            mnuiFileSep4.Name = "mnuiFileSep4";
            mnuiFileSep4.Size = new Size(236, 6);
            // 
            // mnuiFileExit
            // 
            mnuiFileExit.Name = "mnuiFileExit";
            mnuiFileExit.Size = new Size(239, 22);
            mnuiFileExit.Text = "E&xit";
            mnuiFileExit.Click += new EventHandler(mnuiFileExit_Click);
            // 
            // mmnuView
            // 
            mmnuView.DropDownItems.AddRange(new ToolStripItem[] {
                mnuiViewNWConfig, mnuiViewMapping, mnuiViewUserProfile, mnuiViewDialer,
                mnuiViewComputerAccessDetails, mnuViewSep1, mnuiViewQueue, mnuViewSep2, mnuiViewToolbar });
            mmnuView.Name = "mmnuView";
            mmnuView.ShortcutKeys = Keys.Alt | Keys.V;
            mmnuView.Size = new Size(44, 20);
            mmnuView.Text = "&View";
            // 
            // mnuiViewNWConfig
            // 
            mnuiViewNWConfig.DropDownItems.AddRange(new ToolStripItem[] {
                mnuiNWConfigAccntInfo, mnuiNWConfigGenParams, mnuiNWConfigPhoneLine, mnuiNWConfigSystem,
                mnuiNWConfigIPZones, mnuiNWConfigOPGroups, mnuiNWConfigTemplates, mnuiNWConfigOPattern,
                mnuiNWConfigVoice, mnuiNWConfigEthernet });
            mnuiViewNWConfig.Name = "mnuiViewNWConfig";
            mnuiViewNWConfig.Size = new Size(205, 22);
            mnuiViewNWConfig.Tag = "NWConfig";
            mnuiViewNWConfig.Text = "Network Configuration";
            mnuiViewNWConfig.Visible = false;
            mnuiViewNWConfig.DropDownItemClicked += new ToolStripItemClickedEventHandler(mnuiViewNWConfig_DropDownItemClicked);
            // 
            // mnuiNWConfigAccntInfo
            // 
            mnuiNWConfigAccntInfo.Name = "mnuiNWConfigAccntInfo";
            mnuiNWConfigAccntInfo.Size = new Size(159, 22);
            mnuiNWConfigAccntInfo.Tag = "CustomerInfo";
            mnuiNWConfigAccntInfo.Text = "Customer Info";
            // 
            // mnuiNWConfigGenParams
            // 
            mnuiNWConfigGenParams.Name = "mnuiNWConfigGenParams";
            mnuiNWConfigGenParams.Size = new Size(159, 22);
            mnuiNWConfigGenParams.Tag = "GeneralParams";
            mnuiNWConfigGenParams.Text = "General  Params";
            // 
            // mnuiNWConfigPhoneLine
            // 
            mnuiNWConfigPhoneLine.Name = "mnuiNWConfigPhoneLine";
            mnuiNWConfigPhoneLine.Size = new Size(159, 22);
            mnuiNWConfigPhoneLine.Tag = "PhoneLine";
            mnuiNWConfigPhoneLine.Text = "Phone Line";
            // 
            // mnuiNWConfigSystem
            // 
            mnuiNWConfigSystem.Name = "mnuiNWConfigSystem";
            mnuiNWConfigSystem.Size = new Size(159, 22);
            mnuiNWConfigSystem.Tag = "System";
            mnuiNWConfigSystem.Text = "System";
            // 
            // mnuiNWConfigIPZones
            // 
            mnuiNWConfigIPZones.Name = "mnuiNWConfigIPZones";
            mnuiNWConfigIPZones.Size = new Size(159, 22);
            mnuiNWConfigIPZones.Tag = "InputZones";
            mnuiNWConfigIPZones.Text = "Input Zones";
            // 
            // mnuiNWConfigOPGroups
            // 
            mnuiNWConfigOPGroups.Name = "mnuiNWConfigOPGroups";
            mnuiNWConfigOPGroups.Size = new Size(159, 22);
            mnuiNWConfigOPGroups.Tag = "OutputGroups";
            mnuiNWConfigOPGroups.Text = "Output Groups";
            // 
            // mnuiNWConfigTemplates
            // 
            mnuiNWConfigTemplates.Name = "mnuiNWConfigTemplates";
            mnuiNWConfigTemplates.Size = new Size(159, 22);
            mnuiNWConfigTemplates.Tag = "Templates";
            mnuiNWConfigTemplates.Text = "Templates";
            // 
            // mnuiNWConfigOPattern
            // 
            mnuiNWConfigOPattern.Name = "mnuiNWConfigOPattern";
            mnuiNWConfigOPattern.Size = new Size(159, 22);
            mnuiNWConfigOPattern.Tag = "OutputPattern";
            mnuiNWConfigOPattern.Text = "Output Pattern";
            // 
            // mnuiNWConfigVoice
            // 
            mnuiNWConfigVoice.Name = "mnuiNWConfigVoice";
            mnuiNWConfigVoice.Size = new Size(159, 22);
            mnuiNWConfigVoice.Tag = "Voice";
            mnuiNWConfigVoice.Text = "Voice";
            // 
            // mnuiNWConfigEthernet
            // 
            mnuiNWConfigEthernet.Name = "mnuiNWConfigEthernet";
            mnuiNWConfigEthernet.Size = new Size(159, 22);
            mnuiNWConfigEthernet.Tag = "Ethernet";
            mnuiNWConfigEthernet.Text = "Ethernet";
            mnuiNWConfigEthernet.Visible = false;
            // 
            // mnuiViewMapping
            // 
            mnuiViewMapping.Name = "mnuiViewMapping";
            mnuiViewMapping.Size = new Size(205, 22);
            mnuiViewMapping.Tag = "Mapping";
            mnuiViewMapping.Text = "Mapping";
            mnuiViewMapping.Visible = false;
            mnuiViewMapping.Click += new EventHandler(mnuiViewMapping_Click);
            // 
            // mnuiViewUserProfile
            // 
            mnuiViewUserProfile.Name = "mnuiViewUserProfile";
            mnuiViewUserProfile.Size = new Size(205, 22);
            mnuiViewUserProfile.Tag = "UserProfile";
            mnuiViewUserProfile.Text = "User Profile";
            mnuiViewUserProfile.Visible = false;
            mnuiViewUserProfile.Click += new EventHandler(mnuiViewUserProfile_Click);
            // 
            // mnuiViewDialer
            // 
            mnuiViewDialer.Name = "mnuiViewDialer";
            mnuiViewDialer.Size = new Size(205, 22);
            mnuiViewDialer.Tag = "Dialer";
            mnuiViewDialer.Text = "Dialer";
            mnuiViewDialer.Visible = false;
            mnuiViewDialer.Click += new EventHandler(mnuiViewDialer_Click);
            // 
            // mnuiViewComputerAccessDetails
            // 
            mnuiViewComputerAccessDetails.Name = "mnuiViewComputerAccessDetails";
            mnuiViewComputerAccessDetails.Size = new Size(205, 22);
            mnuiViewComputerAccessDetails.Tag = "CompAccessDetails";
            mnuiViewComputerAccessDetails.Text = "Computer Access Details";
            mnuiViewComputerAccessDetails.Visible = false;
            mnuiViewComputerAccessDetails.Click += new EventHandler(mnuiViewComputerAccessDetails_Click);
            // 
            // mnuViewSep1
            // 
            mnuViewSep1.Name = "mnuViewSep1";
            mnuViewSep1.Size = new Size(202, 6);
            // 
            // mnuiViewQueue
            // 
            mnuiViewQueue.Checked = true;
            mnuiViewQueue.CheckOnClick = true;
            mnuiViewQueue.CheckState = CheckState.Checked;
            mnuiViewQueue.Name = "mnuiViewQueue";
            mnuiViewQueue.Size = new Size(205, 22);
            mnuiViewQueue.Text = "&Queue";
            mnuiViewQueue.Click += new EventHandler(mnuiViewQueue_Click);
            // 
            // mnuViewSep2
            // 
            mnuViewSep2.Name = "mnuViewSep2";
            mnuViewSep2.Size = new Size(202, 6);
            // 
            // mnuiViewToolbar
            // 
            mnuiViewToolbar.Checked = true;
            mnuiViewToolbar.CheckOnClick = true;
            mnuiViewToolbar.CheckState = CheckState.Checked;
            mnuiViewToolbar.Name = "mnuiViewToolbar";
            mnuiViewToolbar.Size = new Size(205, 22);
            mnuiViewToolbar.Text = "&Toolbar";
            mnuiViewToolbar.Click += new EventHandler(mnuiViewToolbar_Click);
            // 
            // mmnuOptions
            // 
            mmnuOptions.DropDownItems.AddRange(new ToolStripItem[] { mnuiOptionsCommunications, mnuiOptionsFile, mnuiOptionsUserNPassword });
            mmnuOptions.Name = "mmnuOptions";
            mmnuOptions.ShortcutKeys = Keys.Alt | Keys.O;
            mmnuOptions.Size = new Size(61, 20);
            mmnuOptions.Text = "&Options";
            // 
            // mnuiOptionsCommunications
            // 
            mnuiOptionsCommunications.Name = "mnuiOptionsCommunications";
            mnuiOptionsCommunications.Size = new Size(176, 22);
            mnuiOptionsCommunications.Text = "&Communications";
            mnuiOptionsCommunications.Click += new EventHandler(mnuiOptionsCommunications_Click);
            // 
            // mnuiOptionsFile
            // 
            mnuiOptionsFile.Name = "mnuiOptionsFile";
            mnuiOptionsFile.Size = new Size(176, 22);
            mnuiOptionsFile.Text = "&File";
            mnuiOptionsFile.Click += new EventHandler(mnuiOptionsFile_Click);
            // 
            // mnuiOptionsUserNPassword
            // 
            mnuiOptionsUserNPassword.Name = "mnuiOptionsUserNPassword";
            mnuiOptionsUserNPassword.Size = new Size(176, 22);
            mnuiOptionsUserNPassword.Text = "&Users  && Passwords";
            mnuiOptionsUserNPassword.Visible = false;
            mnuiOptionsUserNPassword.Click += new EventHandler(mnuiOptionsUserNPassword_Click);
            // 
            // mmnuWindow
            // 
            mmnuWindow.DropDownItems.AddRange(new ToolStripItem[] { mnuiWindowCascade, mnuiWindowTile, mnuiWindowArrangeIcon, mnuiWindowSep1 });
            mmnuWindow.Name = "mmnuWindow";
            mmnuWindow.ShortcutKeys = Keys.Alt | Keys.W;
            mmnuWindow.Size = new Size(63, 20);
            mmnuWindow.Text = "&Window";
            mmnuWindow.DropDownItemClicked += new ToolStripItemClickedEventHandler(mmnuWindow_DropDownItemClicked);
            // 
            // mnuiWindowCascade
            // 
            mnuiWindowCascade.Name = "mnuiWindowCascade";
            mnuiWindowCascade.Size = new Size(147, 22);
            mnuiWindowCascade.Text = "&Cascade";
            mnuiWindowCascade.Click += new EventHandler(mnuiWindowCascade_Click);
            // 
            // mnuiWindowTile
            // 
            mnuiWindowTile.DropDownItems.AddRange(new ToolStripItem[] { mnuiTileHorizontal, mnuiTileVertical });
            mnuiWindowTile.Name = "mnuiWindowTile";
            mnuiWindowTile.Size = new Size(147, 22);
            mnuiWindowTile.Text = "&Tile";
            // 
            // mnuiTileHorizontal
            // 
            mnuiTileHorizontal.Name = "mnuiTileHorizontal";
            mnuiTileHorizontal.Size = new Size(129, 22);
            mnuiTileHorizontal.Text = "&Horizontal";
            mnuiTileHorizontal.Click += new EventHandler(mnuiTileHorizontal_Click);
            // 
            // mnuiTileVertical
            // 
            mnuiTileVertical.Name = "mnuiTileVertical";
            mnuiTileVertical.Size = new Size(129, 22);
            mnuiTileVertical.Text = "&Vertical";
            mnuiTileVertical.Click += new EventHandler(mnuiTileVertical_Click);
            // 
            // mnuiWindowArrangeIcon
            // 
            mnuiWindowArrangeIcon.Name = "mnuiWindowArrangeIcon";
            mnuiWindowArrangeIcon.Size = new Size(147, 22);
            mnuiWindowArrangeIcon.Text = "&Arrange Icons";
            mnuiWindowArrangeIcon.Click += new EventHandler(mnuiWindowArrangeIcon_Click);
            // 
            // mnuiWindowSep1
            // 
            mnuiWindowSep1.Name = "mnuiWindowSep1";
            mnuiWindowSep1.Size = new Size(144, 6);
            // 
            // mmnuHelp
            // 
            mmnuHelp.DropDownItems.AddRange(new ToolStripItem[] { mnuiHelpAbout });
            mmnuHelp.Name = "mmnuHelp";
            mmnuHelp.ShortcutKeys = Keys.Alt | Keys.H;
            mmnuHelp.Size = new Size(44, 20);
            mmnuHelp.Text = "&Help";
            // 
            // mnuiHelpAbout
            // 
            mnuiHelpAbout.Name = "mnuiHelpAbout";
            mnuiHelpAbout.Size = new Size(110, 22);
            mnuiHelpAbout.Text = "&About ";
            mnuiHelpAbout.Click += new EventHandler(mnuiHelpAbout_Click);
            // 
            // tsMain
            // 
            tsMain.AllowItemReorder = true;
            tsMain.AutoSize = false;
            tsMain.Items.AddRange(new ToolStripItem[] {
                tsiNewAccnt, tsiOpenAccount, tsiOpenEventHistory, tsiOpenDetectorStatus, tsiSep1, tsiSave, tsiSep3,
                tsiUploadNetwork, tsiDownloadNetwork, tsiUploadEventHistory, tsiUploadDetectorStatus,
                tsiUploadClock, tsiDownloadClock, tsSep2, tsiPrint, tsiPrintPreview, tsiHelp });
            tsMain.Location = new Point(0, 24);
            tsMain.Name = "tsMain";
            tsMain.Size = new Size(1028, 39);
            tsMain.TabIndex = 1;
            tsMain.Text = "toolStrip1";
            // 
            // tsiNewAccnt
            // 
            tsiNewAccnt.BackColor = SystemColors.ControlLightLight;
            tsiNewAccnt.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiNewAccnt.Image = (Image)resources.GetObject("tsiNewAccnt.Image");
            tsiNewAccnt.ImageScaling = ToolStripItemImageScaling.None;
            tsiNewAccnt.ImageTransparentColor = Color.Magenta;
            tsiNewAccnt.Name = "tsiNewAccnt";
            tsiNewAccnt.Size = new Size(36, 36);
            tsiNewAccnt.Text = "&New";
            tsiNewAccnt.ToolTipText = "New Config";
            tsiNewAccnt.Click += new EventHandler(mnuiFileNewAccnt_Click);
            // 
            // tsiOpenAccount
            // 
            tsiOpenAccount.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiOpenAccount.Image = SyreLix.Ui.v2.Properties.Resources.OpenConfig_32;
            tsiOpenAccount.ImageScaling = ToolStripItemImageScaling.None;
            tsiOpenAccount.ImageTransparentColor = Color.Magenta;
            tsiOpenAccount.Name = "tsiOpenAccount";
            tsiOpenAccount.Size = new Size(36, 36);
            tsiOpenAccount.Text = "&Open";
            tsiOpenAccount.ToolTipText = "Open Config";
            tsiOpenAccount.Click += new EventHandler(mnuiFileOpenAccnt_Click);
            // 
            // tsiOpenEventHistory
            // 
            tsiOpenEventHistory.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiOpenEventHistory.Image = (Image)resources.GetObject("tsiOpenEventHistory.Image");
            tsiOpenEventHistory.ImageScaling = ToolStripItemImageScaling.None;
            tsiOpenEventHistory.ImageTransparentColor = Color.Magenta;
            tsiOpenEventHistory.Name = "tsiOpenEventHistory";
            tsiOpenEventHistory.Size = new Size(36, 36);
            tsiOpenEventHistory.Text = "toolStripButton2";
            tsiOpenEventHistory.ToolTipText = "Open Event History";
            tsiOpenEventHistory.Click += new EventHandler(mnuiFileOpenEvntHist_Click);
            // 
            // tsiOpenDetectorStatus
            // 
            tsiOpenDetectorStatus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiOpenDetectorStatus.Image = (Image)resources.GetObject("tsiOpenDetectorStatus.Image");
            tsiOpenDetectorStatus.ImageScaling = ToolStripItemImageScaling.None;
            tsiOpenDetectorStatus.ImageTransparentColor = Color.Magenta;
            tsiOpenDetectorStatus.Name = "tsiOpenDetectorStatus";
            tsiOpenDetectorStatus.Size = new Size(36, 36);
            tsiOpenDetectorStatus.Text = "toolStripButton1";
            tsiOpenDetectorStatus.ToolTipText = "Open Detector Status";
            tsiOpenDetectorStatus.Click += new EventHandler(mnuiFileOpenDetectorStat_Click);
            // 
            // tsiSep1
            // 
            tsiSep1.Name = "tsiSep1";
            tsiSep1.Size = new Size(6, 39);
            // 
            // tsiSave
            // 
            tsiSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiSave.Enabled = false;
            tsiSave.Image = (Image)resources.GetObject("tsiSave.Image");
            tsiSave.ImageScaling = ToolStripItemImageScaling.None;
            tsiSave.ImageTransparentColor = Color.Magenta;
            tsiSave.Name = "tsiSave";
            tsiSave.Size = new Size(36, 36);
            tsiSave.Text = "&Save";
            tsiSave.Click += new EventHandler(tsiSave_Click);
            // 
            // tsiSep3
            // 
            tsiSep3.Name = "tsiSep3";
            tsiSep3.Size = new Size(6, 39);
            // 
            // tsiUploadNetwork
            // 
            tsiUploadNetwork.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiUploadNetwork.Image = (Image)resources.GetObject("tsiUploadNetwork.Image");
            tsiUploadNetwork.ImageScaling = ToolStripItemImageScaling.None;
            tsiUploadNetwork.ImageTransparentColor = Color.Magenta;
            tsiUploadNetwork.Name = "tsiUploadNetwork";
            tsiUploadNetwork.Size = new Size(36, 36);
            tsiUploadNetwork.Text = "Upload Network";
            tsiUploadNetwork.Click += new EventHandler(mnuiFileUploadAccnt_Click);
            // 
            // tsiDownloadNetwork
            // 
            tsiDownloadNetwork.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiDownloadNetwork.Image = (Image)resources.GetObject("tsiDownloadNetwork.Image");
            tsiDownloadNetwork.ImageScaling = ToolStripItemImageScaling.None;
            tsiDownloadNetwork.ImageTransparentColor = Color.Magenta;
            tsiDownloadNetwork.Name = "tsiDownloadNetwork";
            tsiDownloadNetwork.Size = new Size(36, 36);
            tsiDownloadNetwork.Text = "Download Network";
            tsiDownloadNetwork.Click += new EventHandler(mnuiFileDownloadAccnt_Click);
            // 
            // tsiUploadEventHistory
            // 
            tsiUploadEventHistory.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiUploadEventHistory.Image = (Image)resources.GetObject("tsiUploadEventHistory.Image");
            tsiUploadEventHistory.ImageScaling = ToolStripItemImageScaling.None;
            tsiUploadEventHistory.ImageTransparentColor = Color.Magenta;
            tsiUploadEventHistory.Name = "tsiUploadEventHistory";
            tsiUploadEventHistory.Size = new Size(36, 36);
            tsiUploadEventHistory.Text = "Upload Event History";
            tsiUploadEventHistory.Click += new EventHandler(mnuiFileUploadEvntHist_Click);
            // 
            // tsiUploadDetectorStatus
            // 
            tsiUploadDetectorStatus.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiUploadDetectorStatus.Image = (Image)resources.GetObject("tsiUploadDetectorStatus.Image");
            tsiUploadDetectorStatus.ImageScaling = ToolStripItemImageScaling.None;
            tsiUploadDetectorStatus.ImageTransparentColor = Color.Magenta;
            tsiUploadDetectorStatus.Name = "tsiUploadDetectorStatus";
            tsiUploadDetectorStatus.Size = new Size(36, 36);
            tsiUploadDetectorStatus.Text = "Upload Detector Status";
            tsiUploadDetectorStatus.Click += new EventHandler(mnuiFileUploadDetectorStat_Click);
            // 
            // tsiUploadClock
            // 
            tsiUploadClock.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiUploadClock.Image = (Image)resources.GetObject("tsiUploadClock.Image");
            tsiUploadClock.ImageScaling = ToolStripItemImageScaling.None;
            tsiUploadClock.ImageTransparentColor = Color.Magenta;
            tsiUploadClock.Name = "tsiUploadClock";
            tsiUploadClock.Size = new Size(36, 36);
            tsiUploadClock.Text = "toolStripButton1";
            tsiUploadClock.ToolTipText = "Upload Clock";
            tsiUploadClock.Click += new EventHandler(mnuiFileUploadClock_Click);
            // 
            // tsiDownloadClock
            // 
            tsiDownloadClock.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiDownloadClock.Image = (Image)resources.GetObject("tsiDownloadClock.Image");
            tsiDownloadClock.ImageScaling = ToolStripItemImageScaling.None;
            tsiDownloadClock.ImageTransparentColor = Color.Magenta;
            tsiDownloadClock.Name = "tsiDownloadClock";
            tsiDownloadClock.Size = new Size(36, 36);
            tsiDownloadClock.Text = "toolStripButton1";
            tsiDownloadClock.ToolTipText = "Download Clock";
            tsiDownloadClock.Click += new EventHandler(mnuiFileDownloadClock_Click);
            // 
            // tsSep2
            // 
            tsSep2.Name = "tsSep2";
            tsSep2.Size = new Size(6, 39);
            // 
            // tsiPrint
            // 
            tsiPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiPrint.Enabled = false;
            tsiPrint.Image = (Image)resources.GetObject("tsiPrint.Image");
            tsiPrint.ImageScaling = ToolStripItemImageScaling.None;
            tsiPrint.ImageTransparentColor = Color.Magenta;
            tsiPrint.Name = "tsiPrint";
            tsiPrint.Size = new Size(36, 36);
            tsiPrint.Text = "&Print";
            tsiPrint.Click += new EventHandler(tsiPrint_Click);
            // 
            // tsiPrintPreview
            // 
            tsiPrintPreview.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiPrintPreview.Enabled = false;
            tsiPrintPreview.Image = SyreLix.Ui.v2.Properties.Resources.printer6_321;
            tsiPrintPreview.ImageScaling = ToolStripItemImageScaling.None;
            tsiPrintPreview.ImageTransparentColor = Color.Magenta;
            tsiPrintPreview.Name = "tsiPrintPreview";
            tsiPrintPreview.Size = new Size(36, 36);
            tsiPrintPreview.Text = "Preview";
            tsiPrintPreview.Click += new EventHandler(tsiPrintPreview_Click);
            // 
            // tsiHelp
            // 
            tsiHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsiHelp.Image = (Image)resources.GetObject("tsiHelp.Image");
            tsiHelp.ImageScaling = ToolStripItemImageScaling.None;
            tsiHelp.ImageTransparentColor = Color.Magenta;
            tsiHelp.Name = "tsiHelp";
            tsiHelp.Size = new Size(36, 36);
            tsiHelp.Text = "He&lp";
            tsiHelp.Click += new EventHandler(mnuiHelpAbout_Click);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "5820xl.gif");
            imageList1.Images.SetKeyName(1, "");
            imageList1.Images.SetKeyName(2, "");
            imageList1.Images.SetKeyName(3, "");
            imageList1.Images.SetKeyName(4, "");
            imageList1.Images.SetKeyName(5, "");
            imageList1.Images.SetKeyName(6, "");
            imageList1.Images.SetKeyName(7, "");
            imageList1.Images.SetKeyName(8, "");
            imageList1.Images.SetKeyName(9, "");
            imageList1.Images.SetKeyName(10, "");
            // 
            // dcOpenFile
            // 
            dcOpenFile.AddExtension = false;
            // 
            // dcPrint
            // 
            dcPrint.UseEXDialog = true;
            // 
            // frmMain
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(1028, 733);
            Controls.Add(tsMain);
            Controls.Add(mnuMain);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            KeyPreview = true;
            MainMenuStrip = mnuMain;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SKSS-2";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(frmMain_FormClosing);
            Load += new EventHandler(frmMain_Load);
            MdiChildActivate += new EventHandler(frmMain_MdiChildActivate);
            Shown += new EventHandler(frmMain_Shown);
            DragDrop += new DragEventHandler(frmMain_DragDrop);
            DragEnter += new DragEventHandler(frmMain_DragEnter);
            mnuMain.ResumeLayout(false);
            mnuMain.PerformLayout();
            tsMain.ResumeLayout(false);
            tsMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Order matters here. The splash, the SkPanel and the queue control must all exist before
        /// LoadQueueData, because that method fills SkPanel.dsQ and sorts the queue grid.
        /// </summary>
        public frmMain()
        {
            
            // The value 4 is passed to the SkPanel constructor on the next line. Nothing else in
            // this form reads iCommType.
            iCommType = 4;

            SkPanel = new BrasaNo.SkPanel(iCommType);

            dlgInitLoad = new frmInitLoad();
            // Refresh paints the splash at once. The message loop is not running yet, so Show
            // alone would leave it blank until InitializeComponent and the data loading finish.
            dlgInitLoad.Show();
            dlgInitLoad.Refresh();

            // thisSKPanel and SkPanel refer to one object from here on, so the queue grid binding
            // and later dsQ reads and writes all use the same dataset.
            thisSKPanel = SkPanel;
            InitializeComponent();
            iAccountCount = 1;
            // Gives the shared page-setup dialog a fresh default PageSettings, so it has settings
            // to show before anything is printed.
            dcPageSetup.PageSettings = new System.Drawing.Printing.PageSettings();
            //Get Instance of Docking Manager
            _dockingManager = new DockingManager((ContainerControl)this, VisualStyle.IDE);
            //Create and add Queue control to Docking Manager
            objucQueue = new UserControls.ucQueue();
            // The queue control keeps references to the panel and to this form, so it can act on
            // the panel and reach back into the main window.
            objucQueue.SkPanel = thisSKPanel;
            objucQueue.fpsQueue_Sheet1.DataSource = SkPanel.dsQ;
            // DataTable.ToString returns the table name, so this binds the sheet to the "QItem"
            // table of dsQ.
            objucQueue.fpsQueue_Sheet1.DataMember = SkPanel.dsQ.Tables["QItem"].ToString();
            objucQueue._frmMain = this;
            // Content c is the docking wrapper around the queue control. The ContentHiding handler
            // is attached before it is docked at the bottom, so the View > Queue check stays in
            // step from the start.
            Content c = _dockingManager.Contents.Add(objucQueue, "Communication Queue");
            _dockingManager.ContentHiding += new DockingManager.ContentHidingHandler(OnContentHiding);
            _dockingManager.AddContentWithState(c, State.DockBottom);
            _dockingManager.AutoResize = false;
            // The next three calls read saved state from disk and the settings store. Their
            // failures are logged inside each method, so construction still goes on.
            strPathName = LoadPathName();
            LoadQueueData();
            LoadReportHeaderData();
            // Resets the static counters shared by all main windows whenever a new one is built.
            iNoOfForms = 0;
            iTopPosition = -30;
            iLeftPosition = -30;
            mruManager = new MRUManager();
            // The "Recent Files" item is given to MRUManager together with this form, which is the
            // IMRUClient.
            mruManager.Initialize(this, mnuiFileMRU);


            m_DelegateOpenFile = new DelegateOpenFile(OpenFile);
        }

        /// <summary>
        /// Keeps the View &gt; Queue check mark the opposite of the content's current visibility. A
        /// visible panel being hidden clears the check, and an invisible one sets it.
        /// </summary>
        private void OnContentHiding(Crownwood.Magic.Docking.Content c, System.ComponentModel.CancelEventArgs cea)
        {
            //sync checkbox on View Queue button
            if (!c.Visible)
            {
                mnuiViewQueue.Checked = true;
                return;
            }
            mnuiViewQueue.Checked = false;
        }
        
        /// <summary>
        /// Casts the active child to frm6820 and passes the clicked sub-item's Tag, for example
        /// "InputZones", to its SelectControl. If no child is active or it is a history or detector
        /// window, the failure is caught and logged and nothing happens.
        /// </summary>
        private void mnuiViewNWConfig_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                // The delegate is rebuilt on every click because the active child, and with it the
                // SelectControl target, can change between clicks.
                _PassSelScreen = new PassSelScreen(obj6820.SelectControl);
                _PassSelScreen.Invoke(e.ClickedItem.Tag.ToString());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same routing as the Network Configuration submenu, using the fixed Tag "Mapping".
        /// </summary>
        private void mnuiViewMapping_Click(object sender, EventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(obj6820.SelectControl);
                _PassSelScreen.Invoke(mnuiViewMapping.Tag.ToString());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Routes the "UserProfile" tag to the active config child's SelectControl.
        /// </summary>
        private void mnuiViewUserProfile_Click(object sender, EventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(obj6820.SelectControl);
                _PassSelScreen.Invoke(mnuiViewUserProfile.Tag.ToString());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Routes the "Dialer" tag to the active config child's SelectControl.
        /// </summary>
        private void mnuiViewDialer_Click(object sender, EventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(obj6820.SelectControl);
                _PassSelScreen.Invoke(mnuiViewDialer.Tag.ToString());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Routes the "CompAccessDetails" tag to the active config child's SelectControl.
        /// </summary>
        private void mnuiViewComputerAccessDetails_Click(object sender, EventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(obj6820.SelectControl);
                _PassSelScreen.Invoke(mnuiViewComputerAccessDetails.Tag.ToString());
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click is raised, so Checked already holds the state
        /// the user asked for. Checked shows every docked content and unchecked hides it.
        /// </summary>
        private void mnuiViewQueue_Click(object sender, EventArgs e)
        {
            try
            {
                if (mnuiViewQueue.Checked)
                {
                    _dockingManager.ShowAllContents();
                }
                else if (!mnuiViewQueue.Checked)
                {
                    _dockingManager.HideAllContents();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiViewStatusbar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checked already reflects the new state because CheckOnClick has flipped it, so true
        /// shows the toolbar and false hides it.
        /// </summary>
        private void mnuiViewToolbar_Click(object sender, EventArgs e)
        {
            try
            {                
                if (mnuiViewToolbar.Checked)
                {
                    tsMain.Show();
                }
                else
                {
                    tsMain.Hide();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileNewAccnt_Click(object sender, EventArgs e)
        {
            try
            {
                CreateNewAccount();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The file filter comes from clsBrand for the "Config" kind. OpenAccount checks the
        /// extension again against the same filter, so a file picked under a different filter is
        /// ignored.
        /// </summary>
        private void mnuiFileOpenAccnt_Click(object sender, EventArgs e)
        {
            try
            {
                //Open existing config files
                dcOpenFile.Title = "Open Config";                
                dcOpenFile.Filter = clsBrand.PanelModelFilterString("Config");

                if (dcOpenFile.ShowDialog() == DialogResult.OK)
                {
                    OpenAccount(dcOpenFile.FileName);
                }
            }  
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileOpenEvntHist_Click(object sender, EventArgs e)
        {
            try
            {
                dcOpenFile.Title = "Open Event History";
                dcOpenFile.Filter = clsBrand.PanelModelFilterString("History");
                if (dcOpenFile.ShowDialog() == DialogResult.OK)
                {
                    // After an OK result FileName is a path chosen in the dialog. OpenEventHistory
                    // still ignores it unless its extension is in the "History" filter.
                    if (dcOpenFile.FileName != null)
                    {
                        OpenEventHistory(dcOpenFile.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileOpenDetectorStat_Click(object sender, EventArgs e)
        {
            try
            {
                dcOpenFile.Title = "Open Detector Status";
                dcOpenFile.Filter = clsBrand.PanelModelFilterString("Detector");
                if (dcOpenFile.ShowDialog() == DialogResult.OK)
                {
                    // OpenDetectorStatus ignores the path unless its extension appears in the
                    // "Detector" filter.
                    if (dcOpenFile.FileName != null)
                    {
                        OpenDetectorStatus(dcOpenFile.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The child's close is what sends the "FormStateClosed" notice that removes its
                // Window-menu entry. With no active child, the call fails and is logged.
                ActiveMdiChild.Close();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Public, so other code can trigger it. It always saves to the existing file, while the
        /// toolbar Save picks Save As for configs that have not yet been saved.
        /// </summary>
        public void mnuiFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                obj6820.SaveChanges((byte)clsSharedProp.eSaveType.Existing);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
                obj6820.SaveChanges((byte)clsSharedProp.eSaveType.SaveAs);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing runs frmMain_FormClosing, which persists the path, the queue and the
                // report header.
                Close();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileReportHeader_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits the shared report-header table in clsSharedProp. That table is
                // written to ReportHeader.Xml only when this form closes.
                frmReportHeader objRep = new frmReportHeader();
                objRep.ShowDialog();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFilePrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                // PrintReport flags are (preview, export): print is (false, false), preview is
                // (true, false) and export is (true, true).
                PrintReport(false, false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFilePreviewReport_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport(true, false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileExport_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport(true, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiFileTranslate1_Click(object sender, EventArgs e)
        {
            // Translates the active config into a new window at version 1. The dropdown handler
            // enables this only when the current version is 2.
            FileTranslate(1);
        }

        private void mnuiFileTranslate2_Click(object sender, EventArgs e)
        {
            FileTranslate(2);
        }

        /// <summary>
        /// Lets the user pick only the other version. For a version 1 config, item 1 is disabled
        /// and item 2 enabled. For version 2 it is the reverse, and for any other version both are
        /// off. Item 3 is not touched here.
        /// </summary>
        private void mnuiFileTranslate_DropDownOpening(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                obj6820 = (frm6820)ActiveMdiChild;
                int iversion=obj6820.dsConfiguration.GetVersion()	;
                switch (iversion)
                {
                    case 1: mnuiFileTranslate1.Enabled = false;
                        mnuiFileTranslate2.Enabled = true;
                        break;
                    case 2: mnuiFileTranslate1.Enabled = true;
                        mnuiFileTranslate2.Enabled = false;
                        break;
                    default: mnuiFileTranslate1.Enabled = false;
                        mnuiFileTranslate2.Enabled = false;
                        break;
                }
                // Reads the first networkComputer row. A model of "UM600" or "ST700" disables
                // translation to version 1 whatever the version switch set.
                System.Data.DataRow oRow = obj6820.dsConfiguration.Tables["networkComputer"].Rows[0];
                if (oRow["modelNumber"] != System.DBNull.Value)
                {
                    string sModel = System.Convert.ToString(oRow["modelNumber"]);
                    if (sModel == "UM600" || sModel == "ST700")
                    {
                        mnuiFileTranslate1.Enabled = false;                        
                    }

                }

            }
        }

        private void mnuiOptionsCommunications_Click(object sender, EventArgs e)
        {
            try
            {
                // The panel's own dialog holds the communication settings, and this form does not
                // read the result.
                thisSKPanel.RunConfigDlg();

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiOptionsFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog edits a copy of strPathName, and the static path changes only on OK,
                // so a cancelled dialog keeps the old directory.
                objFileOpts = new FileOptions();
                objFileOpts.strPathName = strPathName;
                if (objFileOpts.ShowDialog() == DialogResult.OK)
                {
                    strPathName = objFileOpts.strPathName;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiOptionsUserNPassword_Click(object sender, EventArgs e)
        {
            try
            {
                objUNP = new UserNPassword();
                objUNP.ShowDialog();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Pattern shared by the upload and clock handlers. A failed cast is logged and leaves
        /// obj6820 null, and the queue then gets blank account and company code. Otherwise it gets
        /// the active child's account number and code. The call type is ONCE, access number and
        /// file name are blanked, and then the request goes to the queue.
        /// </summary>
        private void mnuiFileUploadDetectorStat_Click(object sender, EventArgs e)
        {
            // This local hides the obj6820 field, so this handler does not change the form-level
            // reference.
            frm6820 obj6820=null;
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (obj6820 == null)
                {
                    objucQueue.m_csAccountNum = "";
                    objucQueue.m_csCCode = "";
                }
                else
                {
                    objucQueue.m_csAccountNum = obj6820.strAccountNo;
                    objucQueue.m_csCCode = obj6820.strCompCode;
                }
                objucQueue.m_callType = EnumCallType.ONCE;
                objucQueue.m_csAccessNum = "";
                objucQueue.strFileName = "";
                objucQueue.UploadDetectorStatus();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Queues a configuration upload for the active config's account, or with blank account
        /// fields when the active child is not a frm6820.
        /// </summary>
        private void mnuiFileUploadAccnt_Click(object sender, EventArgs e)
        {
            frm6820 obj6820 = null;
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (obj6820 == null)
                {
                    objucQueue.m_csAccountNum = "";
                    objucQueue.m_csCCode = "";
                }
                else
                {
                    objucQueue.m_csAccountNum = obj6820.strAccountNo;
                    objucQueue.m_csCCode = obj6820.strCompCode;
                }
                objucQueue.m_callType = EnumCallType.ONCE;
                objucQueue.m_csAccessNum = "";
                objucQueue.strFileName = "";
                objucQueue.UploadConfiguration();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Downloads only after three checks pass in order: the flash and firmware audit, then
        /// voice output groups (only if the audit switched versions), then keypad site entries. A
        /// failed audit shows a message and stops. A failed later check stops with no message here.
        /// </summary>
        private void mnuiFileDownloadAccnt_Click(object sender, EventArgs e)
        {
            frm6820 obj6820 = null;
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                 //Check for Flash Version and Firmware Version
                  bool  versionsModified = true;
                  bool ISAuditSuccessful=true;
                  // The audit reports success through the ref flag and returns whether it switched
                  // versions. Only a switch makes the voice-group check necessary.
                  bool VersionSwitchedOnaudit = obj6820.CheckforFlashandFirmwareVersion(ref ISAuditSuccessful);
                  if (!ISAuditSuccessful)
                  {
                      System.Windows.Forms.MessageBox.Show(Lang.clsLang.strGetValue(Lang.clsLang.SKSS_AUDITFAILED_COFIRE), Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                  }
                  if(ISAuditSuccessful)
                  {
                      if (VersionSwitchedOnaudit)
                      { versionsModified = obj6820.CheckForInvalidVoiceOutputGroups(); }
                  }
                  if (ISAuditSuccessful)
                  {
                      if (versionsModified)
                      {
                          //Validate the entries for any duplicates and warn word when dwnld config is initiated
                          //and Audit is done
                          bool returnValue = obj6820.CheckforInvalidKeyPadSiteEntries();
                          if (returnValue)
                          {
                              // Builds a UserClosing event with Cancel set to true for
                              // bDownloadAccount, which decides from it whether the download can
                              // proceed.
                              System.Windows.Forms.FormClosingEventArgs objCloseClickedArgs = new System.Windows.Forms.FormClosingEventArgs(System.Windows.Forms.CloseReason.UserClosing, true);
                             
                              if (obj6820 != null)
                              {
                                  if (obj6820.bDownloadAccount(objCloseClickedArgs))
                                  {
                                      // Recovers the file path from the Tag by cutting at
                                      // "AccntType". For example,
                                      // "D:\Cfg\Site1.IFP2KConfigAccntTypeIFP2K_NewConfig" gives
                                      // "D:\Cfg\Site1.IFP2KConfig" as the queue's file name.
                                      string strTag = obj6820.Tag.ToString();
                                      string[] strSep = new string[] { "AccntType" };
                                      string[] strResult = strTag.Split(strSep, StringSplitOptions.RemoveEmptyEntries);
                                      objucQueue.strFileName = strResult[0];
                                      objucQueue.m_csAccountNum = obj6820.strAccountNo;
                                      objucQueue.m_csCCode = obj6820.strCompCode;
                                  }
                                  else
                                  {
                                      // Returns before anything is queued, so a refused download
                                      // leaves the queue fields as the last command set them.
                                      System.Windows.Forms.MessageBox.Show("The Audit function has failed and the file cannot be downloaded. Please correct the configurations to download.", "SKSS-2", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                      return;
                                  }
                              }
                              else
                              {
                                  objucQueue.m_csAccountNum = "";
                                  objucQueue.m_csCCode = "";
                                  objucQueue.strFileName = "";
                              }
                              objucQueue.m_callType = EnumCallType.ONCE;
                              objucQueue.m_csAccessNum = "";
                              objucQueue.DownloadConfiguration();
                          }
                      }
                  }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Queues an event-history upload, with the active config's account or blank account
        /// fields.
        /// </summary>
        private void mnuiFileUploadEvntHist_Click(object sender, EventArgs e)
        {
            frm6820 obj6820 = null;
            try
            {
                obj6820 = (frm6820)ActiveMdiChild;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (obj6820 == null)
                {
                    objucQueue.m_csAccountNum = "";
                    objucQueue.m_csCCode = "";

                }
                else
                {
                    objucQueue.m_csAccountNum = obj6820.strAccountNo;
                    objucQueue.m_csCCode = obj6820.strCompCode;
                    
                }
                objucQueue.m_callType = EnumCallType.ONCE;
                objucQueue.m_csAccessNum = "";
                objucQueue.strFileName = "";
                objucQueue.UploadEventHistory();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Queues a clock upload (UploadTime) with the same account setup as the other upload
        /// handlers.
        /// </summary>
        private void mnuiFileUploadClock_Click(object sender, EventArgs e)
        {
            frm6820 obj6820 = null;
            try
            {
                 obj6820 = (frm6820)ActiveMdiChild;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (obj6820 == null)
                {
                    objucQueue.m_csAccountNum = "";
                    objucQueue.m_csCCode = "";

                }
                else
                {
                    objucQueue.m_csAccountNum = obj6820.strAccountNo;
                    objucQueue.m_csCCode = obj6820.strCompCode;
                }
                objucQueue.m_callType = EnumCallType.ONCE;
                objucQueue.m_csAccessNum = "";
                objucQueue.strFileName = "";
                objucQueue.UploadTime();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Queues a clock download (DownloadTime) with the same account setup as the upload
        /// handlers.
        /// </summary>
        private void mnuiFileDownloadClock_Click(object sender, EventArgs e)
        {
            frm6820 obj6820 = null;
            try
            {
                 obj6820 = (frm6820)ActiveMdiChild;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (obj6820 == null)
                {
                    objucQueue.m_csAccountNum = "";
                    objucQueue.m_csCCode = "";

                }
                else
                {
                    objucQueue.m_csAccountNum = obj6820.strAccountNo;
                    objucQueue.m_csCCode = obj6820.strCompCode;
                }
                objucQueue.m_callType = EnumCallType.ONCE;
                objucQueue.m_csAccessNum = "";
                objucQueue.strFileName = "";
                objucQueue.DownloadTime();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The four Window layout handlers below pass the matching MdiLayout to LayoutMdi.
        /// </summary>
        private void mnuiWindowCascade_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void mnuiWindowArrangeIcon_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void mnuiTileHorizontal_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void mnuiTileVertical_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Moves the check mark to the clicked window entry and activates its child. The fixed
        /// items and the separator also pass through the loops. A separator fails the cast, and
        /// that is caught per item so the loop keeps going.
        /// </summary>
        private void mmnuWindow_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                ToolStripMenuItem objMenuItem;

                //Set all the menuitems to unchecked state
                foreach (ToolStripItem objToolStripItem in mmnuWindow.DropDownItems)
                {
                    try
                    {
                        objMenuItem = (ToolStripMenuItem)objToolStripItem;
                        objMenuItem.CheckState = CheckState.Unchecked;
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }

                //Search the mdichild that has been clicked and check it
                foreach (Form objChildForm in MdiChildren)
                {
                    // Tag is typed object, so == compares references. It matches only when the
                    // child and the menu item hold the same string instance, as when
                    // UpdateWindowList stores the child's Tag string on the item.
                    if (objChildForm.Tag == e.ClickedItem.Tag)
                    {
                        try
                        {
                            objMenuItem = (ToolStripMenuItem)e.ClickedItem;
                            objMenuItem.CheckState = CheckState.Checked;
                            objChildForm.Activate();
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void mnuiHelpAbout_Click(object sender, EventArgs e)
        {
            try
            {
                frmAbout objAbt = new frmAbout();
                objAbt.ShowDialog();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Posted through BeginInvoke by DragDrop so each dropped file opens after the drop event
        /// returns.
        /// </summary>
        delegate void DelegateOpenFile(string s);
        /// <summary>
        /// Used by the View handlers to pass a screen-key string to the active config child's
        /// SelectControl.
        /// </summary>
        delegate void PassSelScreen(string strTag);
        /// <summary>
        /// Runs after the constructor, so the splash shown there is closed here. A file path
        /// supplied before startup is opened, and the window's maximum size is capped to the
        /// primary screen's working area.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                dlgInitLoad.Close();
                // No child exists yet at first load, so the file items that need a child stay
                // hidden until MdiChildActivate shows them.
                if (MdiChildren.LongLength == 0)
                {
                    mnuiFileClose.Visible = false;
                    mnuiFileSave.Visible = false;
                    mnuiFileSaveAs.Visible = false;
                }

                //Open a file if the main form is called from a file
                if (strSelFileName != null)
                {
                    OpenFile(strSelFileName);
                }
                this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// With at least one child, it sets the menus for the active child's kind and checks the
        /// Window entry whose Tag string equals that child's Tag. With children but none active, it
        /// calls UpdateMenu("None"). With no children it changes nothing.
        /// </summary>
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                if (MdiChildren.Length > 0)
                {
                    if (ActiveMdiChild != null)
                    {
                        UpdateMenu(ActiveMdiChild.Tag.ToString());
                        ToolStripMenuItem objMenuItem;

                        //Set all the menuitems to unchecked state
                        foreach (ToolStripItem objToolStripItem in mmnuWindow.DropDownItems)
                        {
                            try
                            {
                                objMenuItem = (ToolStripMenuItem)objToolStripItem;
                                objMenuItem.CheckState = CheckState.Unchecked;
                                // Unlike the Window click handler, this compares the Tag strings
                                // by value, so a rebuilt menu item still matches its child.
                                if (objToolStripItem != null && objToolStripItem.Tag != null && ActiveMdiChild != null &&
                                        ActiveMdiChild.Tag != null &&
                                        (objToolStripItem.Tag.ToString() == ActiveMdiChild.Tag.ToString()))
                                {
                                    objMenuItem = (ToolStripMenuItem)objToolStripItem;
                                    objMenuItem.CheckState = CheckState.Checked;
                                }
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else
                    {
                        if (ActiveMdiChild == null)
                        {
                            UpdateMenu("None");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Disposes the panel, then saves the path, the queue file and the report header. Each step
        /// logs its own failures, so one failed save does not stop the next.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (thisSKPanel!=null)
                {
                    thisSKPanel.Dispose();
                }
                SavePathName(strPathName);
                SaveQueueData();
                SaveReportHeaderData();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Allows a drop only when the data carries file paths. Anything else gets
        /// DragDropEffects.None, so DragDrop is never raised for it.
        /// </summary>
        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Posts one OpenFile per dropped path, in order. Activate brings the main window forward
        /// before the posted opens run.
        /// </summary>
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array oFileNames = (Array)e.Data.GetData(DataFormats.FileDrop);
                if (oFileNames != null)
                {
                    for (int i = 0; i < oFileNames.Length; i++)
                    {
                        string strFileName = oFileNames.GetValue(i).ToString();
                        this.BeginInvoke(m_DelegateOpenFile, strFileName);
                        Activate();

                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Saves by the active child's kind. A new config (Tag containing "IFP2K_NewConfig") goes
        /// through Save As so it gets a file name. An existing one is saved in place. History and
        /// detector windows are left alone.
        /// </summary>
        private void tsiSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ActiveMdiChild != null)
                {
                    obj6820 = (frm6820)ActiveMdiChild;
                    if (obj6820.Tag.ToString().Contains("IFP2K_NewConfig"))
                    {
                        obj6820.SaveChanges((byte)clsSharedProp.eSaveType.SaveAs);
                    }
                    else if (obj6820.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                    {
                        obj6820.SaveChanges((byte)clsSharedProp.eSaveType.Existing);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Toolbar print, enabled by UpdateMenu only while a config, history or detector child is
        /// active.
        /// </summary>
        private void tsiPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport(false, false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void tsiPrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport(true, false);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #region member function

        /// <summary>
        /// frm6820.NewAccount receives this form so the child can attach to it. The hourglass is
        /// set only around that call.
        /// </summary>
        private void CreateNewAccount()
        {
            try
            {
                //Change the cursor to hourglass
                Cursor.Current = Cursors.WaitCursor;

                //Create a new instance of child window
                obj6820 = new frm6820();

                //Intialize the child window with some default values
                obj6820.NewAccount(this);
                 
                //Reset cursor back to default
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Public entry point shared by the Open dialog, OpenFile and MRU opens. The file is opened
        /// only when its upper-cased extension appears in the upper-cased "Config" filter string.
        /// </summary>
        public void OpenAccount(string strFileName)
        {
            try
            {
                if (clsBrand.PanelModelFilterString("Config").ToUpper(Thread.CurrentThread.CurrentCulture).Contains(Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture)))
                {
                    //Change the cursor to hourglass
                    Cursor.Current = Cursors.WaitCursor;

                    //Create a new instance of child window
                    obj6820 = new frm6820();

                    //Open the file
                    obj6820.OpenAccount(strFileName, this);
                   
                    //translate config files automatically
                    if (obj6820.dsConfiguration.GetVersion() != TranslationPublisher.CurrentVersion)
                    {
                        // A file saved at a different version than
                        // TranslationPublisher.CurrentVersion is handed to the translation
                        // listeners with its own version and -1. The cursor is reset here only on
                        // the unchanged path.
                        TranslationPublisher.NotifyListeners(obj6820, obj6820.dsConfiguration.GetVersion(), -1,obj6820.dsConfiguration, false);
                    }
                    else
                    {
                        //reset mouse cursor
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public void OpenDetectorStatus(string strFileName)
        {
            try
            {
                // Extension check against the "Detector" filter, upper-cased with the current
                // culture. Files that do not match are ignored silently.
                if (clsBrand.PanelModelFilterString("Detector").ToUpper(Thread.CurrentThread.CurrentCulture).Contains(Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture)))
                {
                    //Create a new instance of child window
                    objDS = new DetectorStatus();
                   
                    //Open the file
                    objDS.OpenDetectorStatus(strFileName, this);
                
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        public void OpenEventHistory(string strFileName)
        {
            try
            {
                // Extension check against the "History" filter. A matching file opens in a new
                // EventHistory window attached to this form.
                if (clsBrand.PanelModelFilterString("History").ToUpper(Thread.CurrentThread.CurrentCulture).Contains(Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture)))
                {
                    //Create a new instance of child window
                    objEvntHis= new EventHistory();
                   
                    //Open the file
                    objEvntHis.OpenEventHistory(strFileName, this);
                
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        //Get path details from registry
        private string LoadPathName()
        {
            // A new clsReg is created for each settings access. Each load and save method does the
            // same.
            objReg = new clsReg();            
            string strPathDetail = null;
            try
            {
                 strPathDetail = objReg.GetRegValue(@"SOFTWARE\IxdaRen by Honeywell\SKSS-2\Settings", "Path");
                // On first run the value is missing, so the current directory is written and read
                // back. If the read throws, the null start value is returned.
                if(strPathDetail == null)
                {
                    objReg.SetRegValue(@"SOFTWARE\IxdaRen by Honeywell\SKSS-2\Settings", "Path", Environment.CurrentDirectory);
                    strPathDetail = objReg.GetRegValue(@"SOFTWARE\IxdaRen by Honeywell\SKSS-2\Settings", "Path");
                }
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return strPathDetail;
        }

        //update window menu on creation or close of a mdichild
        public void UpdateWindowList(string strWindow)
        {
            // Parses three notice formats. "<tag>FormStateClosed" removes the window entry.
            // "<oldTag>SaveAs<newTag>" renames the entry and moves the MRU item. A bare
            // "<path>AccntType<kind>" adds an entry. For example,
            // "C:\x\a.cfgAccntTypeIFP2K_ExistingConfig" splits into "C:\x\a.cfg" and
            // "IFP2K_ExistingConfig", the menu text is "a.cfg", and the path joins the MRU list.
            try
            {
                string[] strSep = new string[] { "AccntType" };
                string[] strTest;
                

                //remove from the menu when the mdichild is closed
                if (strWindow.Contains("FormStateClosed"))
                {
                    strTest = strWindow.Split(new string[] { "FormStateClosed" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (ToolStripItem objToolStripMenu in mmnuWindow.DropDownItems)
                    {
                        try
                        {
                            // Items without a Tag are the fixed Cascade, Tile and Arrange items
                            // and the separator, so the null check skips them.
                            if (objToolStripMenu.Tag != null && objToolStripMenu.Tag.ToString() == strTest[0])
                            {
                                mmnuWindow.DropDownItems.Remove(objToolStripMenu);
                                // Removing an item changes the collection being walked. Breaking
                                // out right away avoids continuing the enumeration after the
                                // change.
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                //rename it in the Window menu and add to the MRU's
                else if (strWindow.Contains("SaveAs"))
                {
                    string strFileName;
                    strTest = strWindow.Split(new string[] { "SaveAs" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (ToolStripItem objToolStripMenu in mmnuWindow.DropDownItems)
                    {
                        try
                        {
                            // The fixed items have null Tags, so ToString throws for them. The
                            // per-item catch logs that and moves on to the next item.
                            if (objToolStripMenu.Tag.ToString() == strTest[0])
                            {
                                mmnuWindow.DropDownItems.Remove(objToolStripMenu);
                                ToolStripMenuItem newMenuItem = new ToolStripMenuItem();
                                // strTest[1] is the new Tag. Its part before "AccntType" is the
                                // new path, and that file name becomes the entry text.
                                strFileName = Path.GetFileName(strTest[1].Split(strSep, StringSplitOptions.RemoveEmptyEntries)[0]);
                                newMenuItem.Text = strFileName;
                                newMenuItem.Tag = strTest[1];
                                newMenuItem.CheckState = CheckState.Checked;
                                mmnuWindow.DropDownItems.Add(newMenuItem);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }

                    string[] strFile;
                    strFile = strTest[0].ToString().Split(strSep, StringSplitOptions.RemoveEmptyEntries);

                    // The old path is removed from the MRU only if it is listed. The new path is
                    // added either way.
                    if (mruManager.ContainsFile(strFile[0]))
                    {
                        mruManager.Remove(strFile[0]);
                        //Add MenuItem to Recent files
                        strFile = strTest[1].ToString().Split(strSep, StringSplitOptions.RemoveEmptyEntries);
                        mruManager.Add(strFile[0]);
                    }
                    else
                    {
                        //Add MenuItem to Recent files
                        strFile = strTest[1].ToString().Split(strSep, StringSplitOptions.RemoveEmptyEntries);
                        mruManager.Add(strFile[0]);
                    }
                }
                //add a menuitem to the Window
                else
                {
                    strTest = strWindow.Split(strSep, StringSplitOptions.RemoveEmptyEntries);
                    ToolStripMenuItem objNewMenu = new ToolStripMenuItem();
                    string strFileName = Path.GetFileName(strTest[0]);
                    objNewMenu.Text = strFileName;
                    objNewMenu.Tag = strWindow;
                    objNewMenu.CheckState = CheckState.Checked;
                    mmnuWindow.DropDownItems.Add(objNewMenu);

                    //Add to the MRU only when the configuration is Opened and not created new
                    if (strTest[1] == "IFP2K_ExistingConfig" || strTest[1] == "IFP2KDetector" || strTest[1] == "IFP2KHistory")
                    {
                        // Only files that already existed on disk go into the MRU list. New
                        // configs are added once a Save As notice arrives.
                        mruManager.Add(strTest[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void SavePathName(string nstrPathName)
        {
            objReg = new clsReg();            
            try
            {
                 // Stores the working directory. It is called from FormClosing with the static
                 // strPathName.
                 objReg.SetRegValue(@"SOFTWARE\IxdaRen by Honeywell\SKSS-2\Settings", "Path", nstrPathName);
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            
        }

        /// <summary>
        /// The queue file's location comes from the "QFileName" setting. On first run it defaults
        /// to SkQueue.Xml beside the executable and is stored. If the file exists, its rows are
        /// read into the shared dsQ.
        /// </summary>
        private void LoadQueueData()
        {
            objReg = new clsReg();            
            string strQFilename = null;
            System.Text.StringBuilder strKey = new System.Text.StringBuilder(@"Software\IxdaRen by Honeywell\SKSS-2\Settings");
            try
            {
                System.Text.StringBuilder strDefaultQFileName = new System.Text.StringBuilder();
                strQFilename = objReg.GetRegValue(strKey.ToString(), "QFileName");
                //If  no value read from registry then set Default path
                if (strQFilename == null)
                {
                    //Format the QFilename
                    strDefaultQFileName.AppendFormat(@"{0}\SkQueue.Xml", Path.GetDirectoryName(Application.ExecutablePath.ToString()));
                    objReg.SetRegValue(@"Software\IxdaRen by Honeywell\SKSS-2\Settings", "QFileName", strDefaultQFileName.ToString());
                    strQFilename = objReg.GetRegValue(@"Software\IxdaRen by Honeywell\SKSS-2\Settings", "QFileName");
                }
                FileInfo objInfo = new FileInfo(strQFilename);

                //Check whether the file exists
                if (objInfo.Exists)
                {
                    XmlReaderSettings objSettings = new XmlReaderSettings();
                    // DTD processing is prohibited and no resolver is set, so reading the queue
                    // file cannot pull in external entities.
                    objSettings.DtdProcessing = DtdProcessing.Prohibit;
                    objSettings.XmlResolver = null;
                    using (XmlReader objReader = XmlReader.Create(objInfo.FullName, objSettings))
                    {
                        thisSKPanel.dsQ.ReadXml(objReader);
                    }

                    // The grid is sorted on lastCallTime with AutoSortColumn's ascending flag
                    // false, widths are fitted, and the loaded items are resubmitted. These steps
                    // run only when a queue file was found.
                    Column objColLastCallTime = objucQueue.fpsQueue_Sheet1.Columns["lastCallTime"];
                    objucQueue.fpsQueue_Sheet1.AutoSortColumn(objColLastCallTime.Index, false);
                    objucQueue.AdjustColWidths();
                    objucQueue.resubmitQItems();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Writes all of dsQ to the file named by the "QFileName" setting, which LoadQueueData has
        /// already filled in.
        /// </summary>
        private void SaveQueueData()
        {
            objReg = new clsReg();            
            string strQFilename = null;
            System.Text.StringBuilder strKey = new System.Text.StringBuilder(@"Software\IxdaRen by Honeywell\SKSS-2\Settings");
            try
            {
                strQFilename = objReg.GetRegValue(strKey.ToString(), "QFileName");
                FileInfo objInfo = new FileInfo(strQFilename);
                thisSKPanel.dsQ.WriteXml(objInfo.FullName);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Public handler for a chosen recent file. If any open child's Tag contains the path, that
        /// child is activated rather than opened again. Otherwise an existing file is opened and a
        /// missing one gives a "File not found." message.
        /// </summary>
        public void OpenMRUFile(string strFileName)
        {
            try
            {
                bool IsFormFound = false;
                foreach (Form ofrm in MdiChildren)
                {
                    if (ofrm.Tag.ToString().Contains(strFileName))
                    {
                        IsFormFound = true;
                        ofrm.Activate();
                        break;
                    }
                }
                if (!IsFormFound)
                {
                    if (File.Exists(strFileName))
                    {
                        OpenFile(strFileName);
                    }
                    else
                    {
                        MessageBox.Show("File not found.", "SKSS");
                    } 
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Tests the extension against the Config, History and Detector filters in turn, without
        /// stopping after a match. A file whose extension is in more than one filter is opened once
        /// per matching kind.
        /// </summary>
        private void OpenFile(string strFileName)
        {
            try
            {
                string tstrFileName = Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture);
                string tstrFilter = clsBrand.PanelModelFilterString("Config").ToUpper(Thread.CurrentThread.CurrentCulture);
                if (tstrFilter.Contains(tstrFileName))
                {
                    OpenAccount(strFileName);
                }

                tstrFilter = clsBrand.PanelModelFilterString("History").ToUpper(Thread.CurrentThread.CurrentCulture);
                if (tstrFilter.Contains(tstrFileName))
                {
                    OpenEventHistory(strFileName);
                }

                tstrFilter = clsBrand.PanelModelFilterString("Detector").ToUpper(Thread.CurrentThread.CurrentCulture);
                if (tstrFilter.Contains(tstrFileName))
                {
                    OpenDetectorStatus(strFileName);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows or hides commands by child kind. Config Tags get save, print, translate and all
        /// View screens. Detector and history Tags get Close and the print commands only. "None"
        /// hides everything. Any other Tag leaves the menus as they were.
        /// </summary>
        private void UpdateMenu(string strMdiChildTag)
        {
            try
            {
                if (strMdiChildTag.Contains("IFP2K_NewConfig") || strMdiChildTag.Contains("IFP2K_ExistingConfig"))
                {
                    mnuiFileClose.Visible = true;
                    mnuiFileSave.Visible = true;
                    mnuiFileSaveAs.Visible = true;
                    mnuiFilePrintReport.Visible = true;
                    mnuiFilePreviewReport.Visible = true;
                    mnuiFileExportReport.Visible = true;
                    mnuiFileSep5.Visible = true;
                    tsiSave.Enabled = true;
                    tsiPrint.Enabled = true;
                    tsiPrintPreview.Enabled = true;
                    mnuiViewComputerAccessDetails.Visible = true;
                    mnuiViewDialer.Visible = true;
                    mnuiViewMapping.Visible = true;
                    mnuiViewNWConfig.Visible = true;
                    mnuiViewUserProfile.Visible = true;
                    mnuiFileTranslate.Visible = true;
                }
                else if (strMdiChildTag.Contains("IFP2KDetector") || strMdiChildTag.Contains("IFP2KHistory"))
                {
                    mnuiFileClose.Visible = true;
                    mnuiFileSave.Visible = false;
                    mnuiFileSaveAs.Visible = false;
                    mnuiFilePrintReport.Visible = true;
                    mnuiFilePreviewReport.Visible = true;
                    mnuiFileExportReport.Visible = true;
                    mnuiFileSep5.Visible = true;
                    tsiSave.Enabled = false;
                    tsiPrint.Enabled = true;
                    tsiPrintPreview.Enabled = true;
                    mnuiViewComputerAccessDetails.Visible = false;
                    mnuiViewDialer.Visible = false;
                    mnuiViewMapping.Visible = false;
                    mnuiViewNWConfig.Visible = false;
                    mnuiViewUserProfile.Visible = false;
                    mnuiFileTranslate.Visible = false;
                }
                else if (strMdiChildTag == "None")
                {
                    mnuiFileClose.Visible = false;
                    mnuiFileSave.Visible = false;
                    mnuiFileSaveAs.Visible = false;
                    mnuiFilePrintReport.Visible = false;
                    mnuiFilePreviewReport.Visible = false;
                    mnuiFileExportReport.Visible = false;
                    mnuiFileSep5.Visible = false;
                    tsiSave.Enabled = false;
                    tsiPrint.Enabled = false;
                    tsiPrintPreview.Enabled = false;
                    mnuiViewComputerAccessDetails.Visible = false;
                    mnuiViewDialer.Visible = false;
                    mnuiViewMapping.Visible = false;
                    mnuiViewNWConfig.Visible = false;
                    mnuiViewUserProfile.Visible = false;
                    mnuiFileTranslate.Visible = false;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void LoadReportHeaderData()
        {
            try
            {
                // The header file sits in the application's startup folder. If it is missing, the
                // shared table keeps its current contents.
                if (File.Exists(Application.StartupPath + "\\ReportHeader.Xml"))
                {
                    XmlReaderSettings objSettings = new XmlReaderSettings();
                    objSettings.DtdProcessing = DtdProcessing.Prohibit;
                    objSettings.XmlResolver = null;
                    using (XmlReader objReader = XmlReader.Create(Application.StartupPath + "\\ReportHeader.Xml", objSettings))
                    {
                        // The table is shared by every main window of this process: each reads the file anew.
                        clsSharedProp.dsReportHeader.dtReportHeader.Clear();
                        clsSharedProp.dsReportHeader.dtReportHeader.ReadXml(objReader);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void SaveReportHeaderData()
        {
            try
            {
                // Writes the shared report-header table back to the startup folder's
                // ReportHeader.Xml, which LoadReportHeaderData reads.
                clsSharedProp.dsReportHeader.dtReportHeader.WriteXml(Application.StartupPath + "\\ReportHeader.Xml");
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Passes the request to the active child's own print method, chosen by its Tag. With no
        /// active child, reading the Tag throws and the error is logged.
        /// </summary>
        private void PrintReport(bool bPreview, bool bExport)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (ActiveMdiChild.Tag.ToString().Contains("IFP2KDetector"))
                {
                    DetectorStatus objDet = (DetectorStatus)ActiveMdiChild;
                    objDet.PrintDetectorStatus(bPreview, bExport);
                }
                else if (ActiveMdiChild.Tag.ToString().Contains("IFP2KHistory"))
                {
                    EventHistory objHis = (EventHistory)ActiveMdiChild;
                    objHis.PrintHistory(bPreview, bExport);
                }
                else if (ActiveMdiChild.Tag.ToString().Contains("IFP2K_NewConfig") || ActiveMdiChild.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                {
                    obj6820 = (frm6820)ActiveMdiChild;
                    obj6820.PrintConfig(bPreview, bExport);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds a translated copy in a new window and leaves the source config open. It uses the
        /// same audit, voice-group and keypad checks as the download handler, in the same order.
        /// </summary>
        private void FileTranslate(int iNewVersion)
        {
            frm6820 objfrm6820 = (frm6820)ActiveMdiChild;
            bool voiceAllgroupsvalid=true;

            bool ISAuditSuccessful = true;
            bool VersionSwitchedOnaudit = objfrm6820.CheckforFlashandFirmwareVersion(ref ISAuditSuccessful);
            if(!ISAuditSuccessful)
            {
                System.Windows.Forms.MessageBox.Show(Lang.clsLang.strGetValue(Lang.clsLang.SKSS_AUDITFAILED_COFIRE), Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
          
            if (ISAuditSuccessful)
            {
                if ( VersionSwitchedOnaudit)
                {
                    voiceAllgroupsvalid = objfrm6820.CheckForInvalidVoiceOutputGroups();
                }
            }
            if (ISAuditSuccessful)
            {
                if (voiceAllgroupsvalid)
                {
                    bool returnValue = objfrm6820.CheckforInvalidKeyPadSiteEntries();
                    if (returnValue)
                    {
                        try
                        {
                            // AcceptChanges runs before Copy, so the new dataset starts with no
                            // pending row changes carried over from the source.
                            objfrm6820.dsConfiguration.AcceptChanges();
                            frm6820 objfrmNewTransConfig = new frm6820();
                            objfrmNewTransConfig.dsConfiguration = (DsConfig)objfrm6820.dsConfiguration.Copy();
                            objfrmNewTransConfig.dsConfiguration.SetVersion(iNewVersion);
                            objfrmNewTransConfig.dsConfiguration.TranslateTo(iNewVersion);
                            objfrmNewTransConfig.dsConfiguration.SetHochikiCount();

                            string strFileName = null;
                            string sPath = null;
                            // Names the new file with the running counter. For example, with
                            // iAccountCount at 3 the UNCSPC brand gives "IFP20003.IFP2KConfig".
                            // Other brands use the clsBrand signature string before the count and
                            // again before "Config".
                            if (clsBrand.BrandValue == clsBrand.ENUM_DongleState.UNCSPC)
                            {
                                strFileName = "IFP2000" + iAccountCount.ToString() + ".IFP2KConfig";
                            }
                            else
                            {
                                strFileName = clsBrand.PanelModelSignatureString + iAccountCount.ToString() + "." + clsBrand.PanelModelSignatureString + "Config";
                            }
                            sPath = Path.Combine(strPathName, strFileName);
                            objfrmNewTransConfig.Text = strFileName;
                            // The "AccntTypeIFP2K_NewConfig" suffix makes UpdateMenu treat the
                            // window as a config and tsiSave choose Save As for it.
                            objfrmNewTransConfig.Tag = sPath + "AccntTypeIFP2K_NewConfig";

                            // The counter goes up before the window is shown, so the next
                            // translation gets the next number even if showing fails.
                            iAccountCount += 1;
                            objfrmNewTransConfig.ShowWindow(this);
                        }
                        catch (Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
            }

           
        }
     
        #endregion

        /// <summary>
        /// Translation to version 3 is allowed only from version 2, after the same audit checks.
        /// The listeners are notified with this form as sender, target 3 and source 2. Any other
        /// version gets a message asking for version 2 first.
        /// </summary>
        private void toolStripFileTranslate3_Click(object sender, EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                frm6820 objfrm6820 = (frm6820)ActiveMdiChild;
                bool voiceAllgroupsvalid = true;

                bool ISAuditSuccessful = true;
                bool VersionSwitchedOnaudit = objfrm6820.CheckforFlashandFirmwareVersion(ref ISAuditSuccessful);
                if (!ISAuditSuccessful)
                {
                    System.Windows.Forms.MessageBox.Show(Lang.clsLang.strGetValue(Lang.clsLang.SKSS_AUDITFAILED_COFIRE), Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if (ISAuditSuccessful)
                {
                    if (VersionSwitchedOnaudit)
                    {
                        voiceAllgroupsvalid = objfrm6820.CheckForInvalidVoiceOutputGroups();
                    }
                }
                if (ISAuditSuccessful)
                {
                    if (voiceAllgroupsvalid)
                    {
                        bool returnValue = objfrm6820.CheckforInvalidKeyPadSiteEntries();
                        if (returnValue)
                        {
                            if (objfrm6820.dsConfiguration.GetVersion() == 2)
                            {
                                TranslationPublisher.NotifyListeners(this, 3, 2, objfrm6820.dsConfiguration, false);
                            }
                            else
                            {
                                MessageBox.Show("Convert to version 2 before version 3");
                            }
                        }
                    }
                }
            }
        }
        
    

        /// <summary>
        /// Shown runs once, after the first display. Only then is the forced-upload timer started
        /// and the wait form shown, owned by this window.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            try
            {
                if (forceUploadOnLoad)
                {
                    forceUploadTimer.Interval = 8000;
                    forceUploadTimer.Tick += new EventHandler(forceUploadTimer_Tick);
                    forceUploadTimer.Start();
                    waitForm.StartPosition = FormStartPosition.CenterScreen;
                    waitForm.Show(this);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// The wait form is closed and the timer stopped first, so the upload runs only once. Queue
        /// item 0 is deleted, and then the Upload Network handler is called directly, which ignores
        /// its null sender and arguments.
        /// </summary>
        private void forceUploadTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                waitForm.Close();
                forceUploadTimer.Stop();
                objucQueue.deleteItem(0);
                mnuiFileUploadAccnt_Click(null, null);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

    }

}
