namespace SyreLix.Ui.Forms {
	partial class frmMain {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip mnuMain;
		private System.Windows.Forms.ToolStripMenuItem mmnuFile;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileNewAccnt;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileOpenAccnt;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileOpenEvntHist;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileOpenDetectorStat;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileClose;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileSave;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileSaveAs;
		private System.Windows.Forms.ToolStripSeparator mnuiFileSep1;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileUploadNetwork;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileDownloadNetwork;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileUploadEvntHist;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileUploadDetectorStat;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileUploadClock;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileDownloadClock;
		private System.Windows.Forms.ToolStripSeparator mnuiFileSep2;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileExit;
		private System.Windows.Forms.ToolStripMenuItem mmnuOptions;
		private System.Windows.Forms.ToolStripMenuItem mnuiOptionsCommunications;
		private System.Windows.Forms.ToolStripMenuItem mnuiOptionsFile;
		private System.Windows.Forms.ToolStripMenuItem mnuiOptionsUserNPassword;
		private System.Windows.Forms.ToolStrip tsMain;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.OpenFileDialog dcOpenFile;
		private System.Windows.Forms.ToolStripMenuItem mmnuWindow;
		private System.Windows.Forms.ToolStripMenuItem mnuiWindowCascade;
		private System.Windows.Forms.ToolStripMenuItem mnuiWindowTile;
		private System.Windows.Forms.ToolStripMenuItem mnuiWindowArrangeIcon;
		private System.Windows.Forms.ToolStripMenuItem mmnuHelp;
		private System.Windows.Forms.ToolStripMenuItem mnuiHelpAbout;
		private System.Windows.Forms.ToolStripMenuItem mnuiTileHorizontal;
		private System.Windows.Forms.ToolStripMenuItem mnuiTileVertical;
		private System.Windows.Forms.ToolStripButton tsiNewAccnt;
		private System.Windows.Forms.ToolStripButton tsiOpenAccount;
		private System.Windows.Forms.ToolStripButton tsiHelp;
		private System.Windows.Forms.ToolStripSeparator tsSep2;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripSeparator mnuiWindowSep1;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileMRU;
		private System.Windows.Forms.ToolStripSeparator mnuiFileSep4;
		private System.Windows.Forms.ToolStripMenuItem mmnuView;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewNWConfig;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewMapping;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewUserProfile;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewDialer;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewComputerAccessDetails;
		private System.Windows.Forms.ToolStripSeparator mnuViewSep1;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewQueue;
		private System.Windows.Forms.ToolStripSeparator mnuViewSep2;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewToolbar;
		private System.Windows.Forms.ToolStripMenuItem mnuiViewStatusbar;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigAccntInfo;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigGenParams;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigPhoneLine;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigSystem;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigIPZones;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigOPGroups;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigTemplates;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigOPattern;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigVoice;
		private System.Windows.Forms.ToolStripMenuItem mnuiNWConfigEthernet;
		private System.Windows.Forms.ToolStripSeparator tsiSep1;
		public System.Windows.Forms.PrintDialog dcPrint;
		public System.Windows.Forms.PageSetupDialog dcPageSetup;
		private System.Windows.Forms.ToolStripButton tsiPrint;
		private System.Windows.Forms.ToolStripButton tsiUploadNetwork;
		private System.Windows.Forms.ToolStripButton tsiDownloadNetwork;
		private System.Windows.Forms.ToolStripButton tsiUploadEventHistory;
		private System.Windows.Forms.ToolStripButton tsiUploadDetectorStatus;
		private System.Windows.Forms.ToolStripButton tsiUploadClock;
		private System.Windows.Forms.ToolStripButton tsiDownloadClock;
		private System.Windows.Forms.ToolStripButton tsiSave;
		private System.Windows.Forms.ToolStripSeparator tsiSep3;
		private System.Windows.Forms.ToolStripButton tsiOpenDetectorStatus;
		private System.Windows.Forms.ToolStripButton tsiOpenEventHistory;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileReportHeader;
		private System.Windows.Forms.ToolStripMenuItem mnuiFilePrintReport;
		private System.Windows.Forms.ToolStripMenuItem mnuiFilePreviewReport;
		private System.Windows.Forms.ToolStripSeparator mnuiFileSep5;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileExportReport;
		private System.Windows.Forms.ToolStripSeparator mnuiFileSep3;
		private System.Windows.Forms.ToolStripButton tsiPrintPreview;
		private System.Windows.Forms.ToolStripButton tsiCSR;
		private System.Windows.Forms.ToolStripButton tsiProjectSyncOnCLSS;
		private System.Windows.Forms.ToolStripStatusLabel statusLabel;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileTranslate;
		private System.Windows.Forms.ToolStripButton tsiVoiceLoad;
		private System.Windows.Forms.ToolStripMenuItem mnuiFileCombine;
		private System.Windows.Forms.ToolStripMenuItem siteParametersToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eventNamesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem eventPriorityToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem voiceSeToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButtonRemoteUpDown;
		private System.Windows.Forms.ToolStripMenuItem tsLicensing;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolTip toolTip2;
		private System.Windows.Forms.ToolTip toolTip3;
		private System.Windows.Forms.ToolStripMenuItem mmmuser;
		private MT.WindowsUI.MTSplitter mtSplitter1;
		private System.Windows.Forms.ToolStripMenuItem logOutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem LicenseInformationToolStripMenuItem;
		private System.Windows.Forms.Label Daysleft;
		private System.Windows.Forms.PictureBox PicAccess;
		private System.Windows.Forms.Label LblAccess;
		private System.Windows.Forms.ToolStripMenuItem rebrandPanelToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem panelPasswordToolStripMenuItem;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.mnuMain = new System.Windows.Forms.MenuStrip();
			this.mmnuFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileNewAccnt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileOpenAccnt = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileOpenDetectorStat = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileOpenEvntHist = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileClose = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSave = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileTranslate = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileCombine = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiFileUploadNetwork = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileDownloadNetwork = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileUploadEvntHist = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileUploadDetectorStat = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileUploadClock = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileDownloadClock = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiFileReportHeader = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSep3 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiFilePrintReport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFilePreviewReport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileExportReport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSep5 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiFileMRU = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiFileSep4 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiFileExit = new System.Windows.Forms.ToolStripMenuItem();
			this.mmnuView = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiViewNWConfig = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigAccntInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.siteParametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eventNamesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.eventPriorityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.voiceSeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigGenParams = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigPhoneLine = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigSystem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigIPZones = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigOPGroups = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigTemplates = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigOPattern = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigVoice = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiNWConfigEthernet = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiViewMapping = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiViewUserProfile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiViewDialer = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiViewComputerAccessDetails = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiViewQueue = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuViewSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuiViewToolbar = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiViewStatusbar = new System.Windows.Forms.ToolStripMenuItem();
			this.mmnuOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiOptionsCommunications = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiOptionsFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiOptionsUserNPassword = new System.Windows.Forms.ToolStripMenuItem();
			this.rebrandPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mmnuWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiWindowCascade = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiWindowTile = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiTileVertical = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiWindowArrangeIcon = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiWindowSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.mmnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tsLicensing = new System.Windows.Forms.ToolStripMenuItem();
			this.mmmuser = new System.Windows.Forms.ToolStripMenuItem();
			this.LicenseInformationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tsMain = new System.Windows.Forms.ToolStrip();
			this.tsiNewAccnt = new System.Windows.Forms.ToolStripButton();
			this.tsiOpenAccount = new System.Windows.Forms.ToolStripButton();
			this.tsiOpenEventHistory = new System.Windows.Forms.ToolStripButton();
			this.tsiOpenDetectorStatus = new System.Windows.Forms.ToolStripButton();
			this.tsiSep1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiSave = new System.Windows.Forms.ToolStripButton();
			this.tsiSep3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiUploadNetwork = new System.Windows.Forms.ToolStripButton();
			this.tsiDownloadNetwork = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiUploadEventHistory = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiUploadDetectorStatus = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiUploadClock = new System.Windows.Forms.ToolStripButton();
			this.tsiDownloadClock = new System.Windows.Forms.ToolStripButton();
			this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonRemoteUpDown = new System.Windows.Forms.ToolStripButton();
			this.tsiVoiceLoad = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiPrint = new System.Windows.Forms.ToolStripButton();
			this.tsiPrintPreview = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiCSR = new System.Windows.Forms.ToolStripButton();
			this.tsiProjectSyncOnCLSS = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsiHelp = new System.Windows.Forms.ToolStripButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.dcOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.dcPrint = new System.Windows.Forms.PrintDialog();
			this.dcPageSetup = new System.Windows.Forms.PageSetupDialog();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
			this.mtSplitter1 = new MT.WindowsUI.MTSplitter();
			this.Daysleft = new System.Windows.Forms.Label();
			this.PicAccess = new System.Windows.Forms.PictureBox();
			this.LblAccess = new System.Windows.Forms.Label();
			this.panelPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuMain.SuspendLayout();
			this.tsMain.SuspendLayout();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicAccess)).BeginInit();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
			this.mnuMain.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mmnuFile,
			this.mmnuView,
			this.mmnuOptions,
			this.mmnuWindow,
			this.mmnuHelp,
			this.mmmuser});
			this.mnuMain.Location = new System.Drawing.Point(0, 0);
			this.mnuMain.Name = "mnuMain";
			this.mnuMain.Size = new System.Drawing.Size(1602, 33);
			this.mnuMain.TabIndex = 0;
			this.mnuMain.Text = "menuStrip1";
			// 
			// mmnuFile
			// 
			this.mmnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiFileNewAccnt,
			this.mnuiFileOpenAccnt,
			this.mnuiFileOpenDetectorStat,
			this.mnuiFileOpenEvntHist,
			this.mnuiFileClose,
			this.mnuiFileSave,
			this.mnuiFileSaveAs,
			this.mnuiFileTranslate,
			this.mnuiFileCombine,
			this.mnuiFileSep1,
			this.mnuiFileUploadNetwork,
			this.mnuiFileDownloadNetwork,
			this.mnuiFileUploadEvntHist,
			this.mnuiFileUploadDetectorStat,
			this.mnuiFileUploadClock,
			this.mnuiFileDownloadClock,
			this.mnuiFileSep2,
			this.mnuiFileReportHeader,
			this.mnuiFileSep3,
			this.mnuiFilePrintReport,
			this.mnuiFilePreviewReport,
			this.mnuiFileExportReport,
			this.mnuiFileSep5,
			this.mnuiFileMRU,
			this.mnuiFileSep4,
			this.mnuiFileExit});
			this.mmnuFile.Name = "mmnuFile";
			this.mmnuFile.ShortcutKeyDisplayString = "";
			this.mmnuFile.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
			this.mmnuFile.Size = new System.Drawing.Size(54, 29);
			this.mmnuFile.Text = "&File";
			// 
			// mnuiFileNewAccnt
			// 
			this.mnuiFileNewAccnt.Name = "mnuiFileNewAccnt";
			this.mnuiFileNewAccnt.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N;
			this.mnuiFileNewAccnt.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileNewAccnt.Text = "&New Config";
			this.mnuiFileNewAccnt.Click += new System.EventHandler(this.mnuiFileNewAccnt_Click);
			// 
			// mnuiFileOpenAccnt
			// 
			this.mnuiFileOpenAccnt.Name = "mnuiFileOpenAccnt";
			this.mnuiFileOpenAccnt.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
			this.mnuiFileOpenAccnt.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileOpenAccnt.Text = "&Open Config";
			this.mnuiFileOpenAccnt.Click += new System.EventHandler(this.mnuiFileOpenAccnt_Click);
			// 
			// mnuiFileOpenDetectorStat
			// 
			this.mnuiFileOpenDetectorStat.Name = "mnuiFileOpenDetectorStat";
			this.mnuiFileOpenDetectorStat.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R;
			this.mnuiFileOpenDetectorStat.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileOpenDetectorStat.Text = "Open Detecto&r Status";
			this.mnuiFileOpenDetectorStat.Click += new System.EventHandler(this.mnuiFileOpenDetectorStat_Click);
			// 
			// mnuiFileOpenEvntHist
			// 
			this.mnuiFileOpenEvntHist.Name = "mnuiFileOpenEvntHist";
			this.mnuiFileOpenEvntHist.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I;
			this.mnuiFileOpenEvntHist.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileOpenEvntHist.Text = "Open Event H&istory";
			this.mnuiFileOpenEvntHist.Click += new System.EventHandler(this.mnuiFileOpenEvntHist_Click);
			// 
			// mnuiFileClose
			// 
			this.mnuiFileClose.Name = "mnuiFileClose";
			this.mnuiFileClose.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileClose.Text = "&Close";
			this.mnuiFileClose.Visible = false;
			this.mnuiFileClose.Click += new System.EventHandler(this.mnuiFileClose_Click);
			// 
			// mnuiFileSave
			// 
			this.mnuiFileSave.Name = "mnuiFileSave";
			this.mnuiFileSave.ShortcutKeyDisplayString = "";
			this.mnuiFileSave.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
			this.mnuiFileSave.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileSave.Text = "&Save";
			this.mnuiFileSave.Visible = false;
			this.mnuiFileSave.Click += new System.EventHandler(this.mnuiFileSave_Click);
			// 
			// mnuiFileSaveAs
			// 
			this.mnuiFileSaveAs.Name = "mnuiFileSaveAs";
			this.mnuiFileSaveAs.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A;
			this.mnuiFileSaveAs.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileSaveAs.Text = "Save &As";
			this.mnuiFileSaveAs.Visible = false;
			this.mnuiFileSaveAs.Click += new System.EventHandler(this.mnuiFileSaveAs_Click);
			// 
			// mnuiFileTranslate
			// 
			this.mnuiFileTranslate.Name = "mnuiFileTranslate";
			this.mnuiFileTranslate.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileTranslate.Text = "Translate";
			this.mnuiFileTranslate.Visible = false;
			// 
			// mnuiFileCombine
			// 
			this.mnuiFileCombine.Name = "mnuiFileCombine";
			this.mnuiFileCombine.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileCombine.Text = "Combine Network";
			this.mnuiFileCombine.Click += new System.EventHandler(this.mnuiFileCombine_Click);
			// 
			// mnuiFileSep1
			// 
			this.mnuiFileSep1.Name = "mnuiFileSep1";
			this.mnuiFileSep1.Size = new System.Drawing.Size(360, 6);
			// 
			// mnuiFileUploadNetwork
			// 
			this.mnuiFileUploadNetwork.Name = "mnuiFileUploadNetwork";
			this.mnuiFileUploadNetwork.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U;
			this.mnuiFileUploadNetwork.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileUploadNetwork.Text = "&Upload Network";
			this.mnuiFileUploadNetwork.Click += new System.EventHandler(this.tsGetConfigurations_Click);
			// 
			// mnuiFileDownloadNetwork
			// 
			this.mnuiFileDownloadNetwork.Name = "mnuiFileDownloadNetwork";
			this.mnuiFileDownloadNetwork.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D;
			this.mnuiFileDownloadNetwork.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileDownloadNetwork.Text = "&Download Network";
			this.mnuiFileDownloadNetwork.Click += new System.EventHandler(this.tsSetConfiguration_Click);
			// 
			// mnuiFileUploadEvntHist
			// 
			this.mnuiFileUploadEvntHist.Name = "mnuiFileUploadEvntHist";
			this.mnuiFileUploadEvntHist.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H;
			this.mnuiFileUploadEvntHist.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileUploadEvntHist.Text = "Upload Event &History";
			this.mnuiFileUploadEvntHist.Click += new System.EventHandler(this.tsGetEventHistory_Click);
			// 
			// mnuiFileUploadDetectorStat
			// 
			this.mnuiFileUploadDetectorStat.Name = "mnuiFileUploadDetectorStat";
			this.mnuiFileUploadDetectorStat.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T;
			this.mnuiFileUploadDetectorStat.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileUploadDetectorStat.Text = "Upload  De&tector Status";
			this.mnuiFileUploadDetectorStat.Click += new System.EventHandler(this.tsGetDetectorStatus_Click);
			// 
			// mnuiFileUploadClock
			// 
			this.mnuiFileUploadClock.Name = "mnuiFileUploadClock";
			this.mnuiFileUploadClock.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileUploadClock.Text = "Upload C&lock";
			this.mnuiFileUploadClock.Click += new System.EventHandler(this.tsGetTime_Click);
			// 
			// mnuiFileDownloadClock
			// 
			this.mnuiFileDownloadClock.Name = "mnuiFileDownloadClock";
			this.mnuiFileDownloadClock.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileDownloadClock.Text = "Download Cloc&k";
			this.mnuiFileDownloadClock.Click += new System.EventHandler(this.tsSetTime_Click);
			// 
			// mnuiFileSep2
			// 
			this.mnuiFileSep2.Name = "mnuiFileSep2";
			this.mnuiFileSep2.Size = new System.Drawing.Size(360, 6);
			// 
			// mnuiFileReportHeader
			// 
			this.mnuiFileReportHeader.Name = "mnuiFileReportHeader";
			this.mnuiFileReportHeader.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileReportHeader.Text = "Report Header";
			this.mnuiFileReportHeader.Click += new System.EventHandler(this.mnuiFileReportHeader_Click);
			// 
			// mnuiFileSep3
			// 
			this.mnuiFileSep3.Name = "mnuiFileSep3";
			this.mnuiFileSep3.Size = new System.Drawing.Size(360, 6);
			// 
			// mnuiFilePrintReport
			// 
			this.mnuiFilePrintReport.Name = "mnuiFilePrintReport";
			this.mnuiFilePrintReport.Size = new System.Drawing.Size(363, 34);
			this.mnuiFilePrintReport.Text = "&Print Report";
			this.mnuiFilePrintReport.Visible = false;
			this.mnuiFilePrintReport.Click += new System.EventHandler(this.mnuiFilePrintReport_Click);
			// 
			// mnuiFilePreviewReport
			// 
			this.mnuiFilePreviewReport.Name = "mnuiFilePreviewReport";
			this.mnuiFilePreviewReport.Size = new System.Drawing.Size(363, 34);
			this.mnuiFilePreviewReport.Text = "Preview Report";
			this.mnuiFilePreviewReport.Visible = false;
			this.mnuiFilePreviewReport.Click += new System.EventHandler(this.mnuiFilePreviewReport_Click);
			// 
			// mnuiFileExportReport
			// 
			this.mnuiFileExportReport.Name = "mnuiFileExportReport";
			this.mnuiFileExportReport.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileExportReport.Text = "&Export Report";
			this.mnuiFileExportReport.Visible = false;
			this.mnuiFileExportReport.Click += new System.EventHandler(this.mnuiFileExport_Click);
			// 
			// mnuiFileSep5
			// 
			this.mnuiFileSep5.Name = "mnuiFileSep5";
			this.mnuiFileSep5.Size = new System.Drawing.Size(360, 6);
			this.mnuiFileSep5.Visible = false;
			// 
			// mnuiFileMRU
			// 
			this.mnuiFileMRU.Enabled = false;
			this.mnuiFileMRU.Name = "mnuiFileMRU";
			this.mnuiFileMRU.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileMRU.Text = "Recent Files";
			// 
			// mnuiFileSep4
			// 
			this.mnuiFileSep4.Name = "mnuiFileSep4";
			this.mnuiFileSep4.Size = new System.Drawing.Size(360, 6);
			// 
			// mnuiFileExit
			// 
			this.mnuiFileExit.Name = "mnuiFileExit";
			this.mnuiFileExit.Size = new System.Drawing.Size(363, 34);
			this.mnuiFileExit.Text = "E&xit";
			this.mnuiFileExit.Click += new System.EventHandler(this.mnuiFileExit_Click);
			// 
			// mmnuView
			// 
			this.mmnuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiViewNWConfig,
			this.mnuiViewMapping,
			this.mnuiViewUserProfile,
			this.mnuiViewDialer,
			this.mnuiViewComputerAccessDetails,
			this.mnuViewSep1,
			this.mnuiViewQueue,
			this.mnuViewSep2,
			this.mnuiViewToolbar,
			this.mnuiViewStatusbar});
			this.mmnuView.Name = "mmnuView";
			this.mmnuView.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V;
			this.mmnuView.Size = new System.Drawing.Size(65, 29);
			this.mmnuView.Text = "&View";
			// 
			// mnuiViewNWConfig
			// 
			this.mnuiViewNWConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiNWConfigAccntInfo,
			this.siteParametersToolStripMenuItem,
			this.eventNamesToolStripMenuItem,
			this.eventPriorityToolStripMenuItem,
			this.voiceSeToolStripMenuItem,
			this.mnuiNWConfigGenParams,
			this.mnuiNWConfigPhoneLine,
			this.mnuiNWConfigSystem,
			this.mnuiNWConfigIPZones,
			this.mnuiNWConfigOPGroups,
			this.mnuiNWConfigTemplates,
			this.mnuiNWConfigOPattern,
			this.mnuiNWConfigVoice,
			this.mnuiNWConfigEthernet});
			this.mnuiViewNWConfig.Name = "mnuiViewNWConfig";
			this.mnuiViewNWConfig.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewNWConfig.Tag = "NWConfig";
			this.mnuiViewNWConfig.Text = "Network Configuration";
			this.mnuiViewNWConfig.Visible = false;
			this.mnuiViewNWConfig.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuiViewNWConfig_DropDownItemClicked);
			// 
			// mnuiNWConfigAccntInfo
			// 
			this.mnuiNWConfigAccntInfo.Name = "mnuiNWConfigAccntInfo";
			this.mnuiNWConfigAccntInfo.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigAccntInfo.Tag = "CustomerInfo";
			this.mnuiNWConfigAccntInfo.Text = "Customer Info";
			// 
			// siteParametersToolStripMenuItem
			// 
			this.siteParametersToolStripMenuItem.Name = "siteParametersToolStripMenuItem";
			this.siteParametersToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
			this.siteParametersToolStripMenuItem.Tag = "SiteParameters";
			this.siteParametersToolStripMenuItem.Text = "Site Parameters";
			// 
			// eventNamesToolStripMenuItem
			// 
			this.eventNamesToolStripMenuItem.Name = "eventNamesToolStripMenuItem";
			this.eventNamesToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
			this.eventNamesToolStripMenuItem.Tag = "EventNames";
			this.eventNamesToolStripMenuItem.Text = "ECS Event Names";
			// 
			// eventPriorityToolStripMenuItem
			// 
			this.eventPriorityToolStripMenuItem.Name = "eventPriorityToolStripMenuItem";
			this.eventPriorityToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
			this.eventPriorityToolStripMenuItem.Tag = "EventPriority";
			this.eventPriorityToolStripMenuItem.Text = "Event Priority";
			// 
			// voiceSeToolStripMenuItem
			// 
			this.voiceSeToolStripMenuItem.Name = "voiceSeToolStripMenuItem";
			this.voiceSeToolStripMenuItem.Size = new System.Drawing.Size(252, 34);
			this.voiceSeToolStripMenuItem.Tag = "VoiceSettings";
			this.voiceSeToolStripMenuItem.Text = "Voice Settings";
			// 
			// mnuiNWConfigGenParams
			// 
			this.mnuiNWConfigGenParams.Name = "mnuiNWConfigGenParams";
			this.mnuiNWConfigGenParams.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigGenParams.Tag = "GeneralParams";
			this.mnuiNWConfigGenParams.Text = "General  Params";
			// 
			// mnuiNWConfigPhoneLine
			// 
			this.mnuiNWConfigPhoneLine.Name = "mnuiNWConfigPhoneLine";
			this.mnuiNWConfigPhoneLine.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigPhoneLine.Tag = "PhoneLine";
			this.mnuiNWConfigPhoneLine.Text = "Phone Line";
			// 
			// mnuiNWConfigSystem
			// 
			this.mnuiNWConfigSystem.Name = "mnuiNWConfigSystem";
			this.mnuiNWConfigSystem.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigSystem.Tag = "System";
			this.mnuiNWConfigSystem.Text = "System";
			// 
			// mnuiNWConfigIPZones
			// 
			this.mnuiNWConfigIPZones.Name = "mnuiNWConfigIPZones";
			this.mnuiNWConfigIPZones.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigIPZones.Tag = "InputZones";
			this.mnuiNWConfigIPZones.Text = "Input Zones";
			// 
			// mnuiNWConfigOPGroups
			// 
			this.mnuiNWConfigOPGroups.Name = "mnuiNWConfigOPGroups";
			this.mnuiNWConfigOPGroups.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigOPGroups.Tag = "OutputGroups";
			this.mnuiNWConfigOPGroups.Text = "Output Groups";
			// 
			// mnuiNWConfigTemplates
			// 
			this.mnuiNWConfigTemplates.Name = "mnuiNWConfigTemplates";
			this.mnuiNWConfigTemplates.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigTemplates.Tag = "Templates";
			this.mnuiNWConfigTemplates.Text = "Templates";
			// 
			// mnuiNWConfigOPattern
			// 
			this.mnuiNWConfigOPattern.Name = "mnuiNWConfigOPattern";
			this.mnuiNWConfigOPattern.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigOPattern.Tag = "OutputPattern";
			this.mnuiNWConfigOPattern.Text = "Output Pattern";
			// 
			// mnuiNWConfigVoice
			// 
			this.mnuiNWConfigVoice.Name = "mnuiNWConfigVoice";
			this.mnuiNWConfigVoice.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigVoice.Tag = "Voice";
			this.mnuiNWConfigVoice.Text = "Voice";
			this.mnuiNWConfigVoice.Visible = false;
			// 
			// mnuiNWConfigEthernet
			// 
			this.mnuiNWConfigEthernet.Name = "mnuiNWConfigEthernet";
			this.mnuiNWConfigEthernet.Size = new System.Drawing.Size(252, 34);
			this.mnuiNWConfigEthernet.Tag = "Ethernet";
			this.mnuiNWConfigEthernet.Text = "Ethernet";
			this.mnuiNWConfigEthernet.Visible = false;
			// 
			// mnuiViewMapping
			// 
			this.mnuiViewMapping.Name = "mnuiViewMapping";
			this.mnuiViewMapping.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewMapping.Tag = "Mapping";
			this.mnuiViewMapping.Text = "Mapping";
			this.mnuiViewMapping.Visible = false;
			this.mnuiViewMapping.Click += new System.EventHandler(this.mnuiViewMapping_Click);
			// 
			// mnuiViewUserProfile
			// 
			this.mnuiViewUserProfile.Name = "mnuiViewUserProfile";
			this.mnuiViewUserProfile.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewUserProfile.Tag = "UserProfile";
			this.mnuiViewUserProfile.Text = "User Profile";
			this.mnuiViewUserProfile.Visible = false;
			this.mnuiViewUserProfile.Click += new System.EventHandler(this.mnuiViewUserProfile_Click);
			// 
			// mnuiViewDialer
			// 
			this.mnuiViewDialer.Name = "mnuiViewDialer";
			this.mnuiViewDialer.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewDialer.Tag = "Dialer";
			this.mnuiViewDialer.Text = "Receiver Reporting";
			this.mnuiViewDialer.Visible = false;
			this.mnuiViewDialer.Click += new System.EventHandler(this.mnuiViewDialer_Click);
			// 
			// mnuiViewComputerAccessDetails
			// 
			this.mnuiViewComputerAccessDetails.Name = "mnuiViewComputerAccessDetails";
			this.mnuiViewComputerAccessDetails.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewComputerAccessDetails.Tag = "CompAccessDetails";
			this.mnuiViewComputerAccessDetails.Text = "Computer Access Details";
			this.mnuiViewComputerAccessDetails.Visible = false;
			this.mnuiViewComputerAccessDetails.Click += new System.EventHandler(this.mnuiViewComputerAccessDetails_Click);
			// 
			// mnuViewSep1
			// 
			this.mnuViewSep1.Name = "mnuViewSep1";
			this.mnuViewSep1.Size = new System.Drawing.Size(307, 6);
			// 
			// mnuiViewQueue
			// 
			this.mnuiViewQueue.Checked = true;
			this.mnuiViewQueue.CheckOnClick = true;
			this.mnuiViewQueue.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuiViewQueue.Name = "mnuiViewQueue";
			this.mnuiViewQueue.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewQueue.Text = "&Queue";
			this.mnuiViewQueue.Click += new System.EventHandler(this.mnuiViewQueue_Click);
			// 
			// mnuViewSep2
			// 
			this.mnuViewSep2.Name = "mnuViewSep2";
			this.mnuViewSep2.Size = new System.Drawing.Size(307, 6);
			// 
			// mnuiViewToolbar
			// 
			this.mnuiViewToolbar.Checked = true;
			this.mnuiViewToolbar.CheckOnClick = true;
			this.mnuiViewToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuiViewToolbar.Name = "mnuiViewToolbar";
			this.mnuiViewToolbar.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewToolbar.Text = "&Toolbar";
			this.mnuiViewToolbar.Click += new System.EventHandler(this.mnuiViewToolbar_Click);
			// 
			// mnuiViewStatusbar
			// 
			this.mnuiViewStatusbar.Checked = true;
			this.mnuiViewStatusbar.CheckOnClick = true;
			this.mnuiViewStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.mnuiViewStatusbar.Name = "mnuiViewStatusbar";
			this.mnuiViewStatusbar.Size = new System.Drawing.Size(310, 34);
			this.mnuiViewStatusbar.Text = "&Status Bar";
			this.mnuiViewStatusbar.Visible = false;
			this.mnuiViewStatusbar.Click += new System.EventHandler(this.mnuiViewStatusbar_Click);
			// 
			// mmnuOptions
			// 
			this.mmnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiOptionsCommunications,
			this.mnuiOptionsFile,
			this.mnuiOptionsUserNPassword,
			this.rebrandPanelToolStripMenuItem,
			this.panelPasswordToolStripMenuItem});
			this.mmnuOptions.Name = "mmnuOptions";
			this.mmnuOptions.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O;
			this.mmnuOptions.Size = new System.Drawing.Size(92, 29);
			this.mmnuOptions.Text = "&Options";
			// 
			// mnuiOptionsCommunications
			// 
			this.mnuiOptionsCommunications.Name = "mnuiOptionsCommunications";
			this.mnuiOptionsCommunications.Size = new System.Drawing.Size(270, 34);
			this.mnuiOptionsCommunications.Text = "&Communications";
			this.mnuiOptionsCommunications.Click += new System.EventHandler(this.mnuiOptionsCommunications_Click);
			// 
			// mnuiOptionsFile
			// 
			this.mnuiOptionsFile.Name = "mnuiOptionsFile";
			this.mnuiOptionsFile.Size = new System.Drawing.Size(270, 34);
			this.mnuiOptionsFile.Text = "&File";
			this.mnuiOptionsFile.Click += new System.EventHandler(this.mnuiOptionsFile_Click);
			// 
			// mnuiOptionsUserNPassword
			// 
			this.mnuiOptionsUserNPassword.Name = "mnuiOptionsUserNPassword";
			this.mnuiOptionsUserNPassword.Size = new System.Drawing.Size(270, 34);
			this.mnuiOptionsUserNPassword.Text = "&Users  && Passwords";
			this.mnuiOptionsUserNPassword.Visible = false;
			this.mnuiOptionsUserNPassword.Click += new System.EventHandler(this.mnuiOptionsUserNPassword_Click);
			// 
			// rebrandPanelToolStripMenuItem
			// 
			this.rebrandPanelToolStripMenuItem.Name = "rebrandPanelToolStripMenuItem";
			this.rebrandPanelToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
			this.rebrandPanelToolStripMenuItem.Text = "Rebrand Panel";
			this.rebrandPanelToolStripMenuItem.Click += new System.EventHandler(this.rebrandPanelToolStripMenuItem_Click);
			// 
			// mmnuWindow
			// 
			this.mmnuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiWindowCascade,
			this.mnuiWindowTile,
			this.mnuiWindowArrangeIcon,
			this.mnuiWindowSep1});
			this.mmnuWindow.Name = "mmnuWindow";
			this.mmnuWindow.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.W;
			this.mmnuWindow.Size = new System.Drawing.Size(94, 29);
			this.mmnuWindow.Text = "&Window";
			this.mmnuWindow.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mmnuWindow_DropDownItemClicked);
			// 
			// mnuiWindowCascade
			// 
			this.mnuiWindowCascade.Name = "mnuiWindowCascade";
			this.mnuiWindowCascade.Size = new System.Drawing.Size(224, 34);
			this.mnuiWindowCascade.Text = "&Cascade";
			this.mnuiWindowCascade.Click += new System.EventHandler(this.mnuiWindowCascade_Click);
			// 
			// mnuiWindowTile
			// 
			this.mnuiWindowTile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiTileHorizontal,
			this.mnuiTileVertical});
			this.mnuiWindowTile.Name = "mnuiWindowTile";
			this.mnuiWindowTile.Size = new System.Drawing.Size(224, 34);
			this.mnuiWindowTile.Text = "&Tile";
			// 
			// mnuiTileHorizontal
			// 
			this.mnuiTileHorizontal.Name = "mnuiTileHorizontal";
			this.mnuiTileHorizontal.Size = new System.Drawing.Size(196, 34);
			this.mnuiTileHorizontal.Text = "&Horizontal";
			this.mnuiTileHorizontal.Click += new System.EventHandler(this.mnuiTileHorizontal_Click);
			// 
			// mnuiTileVertical
			// 
			this.mnuiTileVertical.Name = "mnuiTileVertical";
			this.mnuiTileVertical.Size = new System.Drawing.Size(196, 34);
			this.mnuiTileVertical.Text = "&Vertical";
			this.mnuiTileVertical.Click += new System.EventHandler(this.mnuiTileVertical_Click);
			// 
			// mnuiWindowArrangeIcon
			// 
			this.mnuiWindowArrangeIcon.Name = "mnuiWindowArrangeIcon";
			this.mnuiWindowArrangeIcon.Size = new System.Drawing.Size(224, 34);
			this.mnuiWindowArrangeIcon.Text = "&Arrange Icons";
			this.mnuiWindowArrangeIcon.Click += new System.EventHandler(this.mnuiWindowArrangeIcon_Click);
			// 
			// mnuiWindowSep1
			// 
			this.mnuiWindowSep1.Name = "mnuiWindowSep1";
			this.mnuiWindowSep1.Size = new System.Drawing.Size(221, 6);
			// 
			// mmnuHelp
			// 
			this.mmnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuiHelpAbout,
			this.tsLicensing});
			this.mmnuHelp.Name = "mmnuHelp";
			this.mmnuHelp.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H;
			this.mmnuHelp.Size = new System.Drawing.Size(65, 29);
			this.mmnuHelp.Text = "&Help";
			// 
			// mnuiHelpAbout
			// 
			this.mnuiHelpAbout.Name = "mnuiHelpAbout";
			this.mnuiHelpAbout.Size = new System.Drawing.Size(186, 34);
			this.mnuiHelpAbout.Text = "&About ";
			this.mnuiHelpAbout.Click += new System.EventHandler(this.mnuiHelpAbout_Click);
			// 
			// tsLicensing
			// 
			this.tsLicensing.Name = "tsLicensing";
			this.tsLicensing.Size = new System.Drawing.Size(186, 34);
			this.tsLicensing.Text = "Licensing";
			this.tsLicensing.Click += new System.EventHandler(this.tsLicensing_Click);
			// 
			// mmmuser
			// 
			this.mmmuser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.LicenseInformationToolStripMenuItem,
			this.logOutToolStripMenuItem});
			this.mmmuser.Name = "mmmuser";
			this.mmmuser.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.mmmuser.Size = new System.Drawing.Size(218, 29);
			this.mmmuser.Text = " &User                              ";
			// 
			// LicenseInformationToolStripMenuItem
			// 
			this.LicenseInformationToolStripMenuItem.Name = "LicenseInformationToolStripMenuItem";
			this.LicenseInformationToolStripMenuItem.Size = new System.Drawing.Size(249, 34);
			this.LicenseInformationToolStripMenuItem.Text = "View Permissions";
			this.LicenseInformationToolStripMenuItem.Click += new System.EventHandler(this.LicenseInformationToolStripMenuItem_Click);
			// 
			// logOutToolStripMenuItem
			// 
			this.logOutToolStripMenuItem.Name = "logOutToolStripMenuItem";
			this.logOutToolStripMenuItem.Size = new System.Drawing.Size(249, 34);
			this.logOutToolStripMenuItem.Text = "Log Out";
			this.logOutToolStripMenuItem.Click += new System.EventHandler(this.logOutToolStripMenuItem_Click);
			// 
			// tsMain
			// 
			this.tsMain.AllowItemReorder = true;
			this.tsMain.AutoSize = false;
			this.tsMain.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsiNewAccnt,
			this.tsiOpenAccount,
			this.tsiOpenEventHistory,
			this.tsiOpenDetectorStatus,
			this.tsiSep1,
			this.tsiSave,
			this.tsiSep3,
			this.tsiUploadNetwork,
			this.tsiDownloadNetwork,
			this.toolStripSeparator1,
			this.tsiUploadEventHistory,
			this.toolStripSeparator2,
			this.tsiUploadDetectorStatus,
			this.toolStripSeparator3,
			this.tsiUploadClock,
			this.tsiDownloadClock,
			this.tsSep2,
			this.toolStripButtonRemoteUpDown,
			this.tsiVoiceLoad,
			this.toolStripSeparator4,
			this.tsiPrint,
			this.tsiPrintPreview,
			this.toolStripSeparator5,
			this.tsiCSR,
			this.tsiProjectSyncOnCLSS,
			this.toolStripSeparator6,
			this.tsiHelp});
			this.tsMain.Location = new System.Drawing.Point(0, 33);
			this.tsMain.Name = "tsMain";
			this.tsMain.Size = new System.Drawing.Size(1602, 60);
			this.tsMain.TabIndex = 1;
			this.tsMain.Text = "toolStrip1";
			this.tsMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMain_ItemClicked);
			this.tsMain.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.tsMain_HelpRequested);
			// 
			// tsiNewAccnt
			// 
			this.tsiNewAccnt.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tsiNewAccnt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiNewAccnt.Image = ((System.Drawing.Image)(resources.GetObject("tsiNewAccnt.Image")));
			this.tsiNewAccnt.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiNewAccnt.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiNewAccnt.Name = "tsiNewAccnt";
			this.tsiNewAccnt.Size = new System.Drawing.Size(36, 55);
			this.tsiNewAccnt.Text = "&New";
			this.tsiNewAccnt.ToolTipText = "New Config";
			this.tsiNewAccnt.Click += new System.EventHandler(this.mnuiFileNewAccnt_Click);
			// 
			// tsiOpenAccount
			// 
			this.tsiOpenAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiOpenAccount.Image = global::SyreLix.Ui.Properties.Resources.OpenConfig_32;
			this.tsiOpenAccount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiOpenAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiOpenAccount.Name = "tsiOpenAccount";
			this.tsiOpenAccount.Size = new System.Drawing.Size(36, 55);
			this.tsiOpenAccount.Text = "&Open";
			this.tsiOpenAccount.ToolTipText = "Open Config";
			this.tsiOpenAccount.Click += new System.EventHandler(this.mnuiFileOpenAccnt_Click);
			// 
			// tsiOpenEventHistory
			// 
			this.tsiOpenEventHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiOpenEventHistory.Image = ((System.Drawing.Image)(resources.GetObject("tsiOpenEventHistory.Image")));
			this.tsiOpenEventHistory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiOpenEventHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiOpenEventHistory.Name = "tsiOpenEventHistory";
			this.tsiOpenEventHistory.Size = new System.Drawing.Size(36, 55);
			this.tsiOpenEventHistory.Text = "toolStripButton2";
			this.tsiOpenEventHistory.ToolTipText = "Open Event History";
			this.tsiOpenEventHistory.Click += new System.EventHandler(this.mnuiFileOpenEvntHist_Click);
			// 
			// tsiOpenDetectorStatus
			// 
			this.tsiOpenDetectorStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiOpenDetectorStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsiOpenDetectorStatus.Image")));
			this.tsiOpenDetectorStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiOpenDetectorStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiOpenDetectorStatus.Name = "tsiOpenDetectorStatus";
			this.tsiOpenDetectorStatus.Size = new System.Drawing.Size(36, 55);
			this.tsiOpenDetectorStatus.Text = "toolStripButton1";
			this.tsiOpenDetectorStatus.ToolTipText = "Open Detector Status";
			this.tsiOpenDetectorStatus.Click += new System.EventHandler(this.mnuiFileOpenDetectorStat_Click);
			// 
			// tsiSep1
			// 
			this.tsiSep1.Name = "tsiSep1";
			this.tsiSep1.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiSave
			// 
			this.tsiSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiSave.Enabled = false;
			this.tsiSave.Image = ((System.Drawing.Image)(resources.GetObject("tsiSave.Image")));
			this.tsiSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiSave.Name = "tsiSave";
			this.tsiSave.Size = new System.Drawing.Size(36, 55);
			this.tsiSave.Text = "&Save";
			this.tsiSave.Click += new System.EventHandler(this.tsiSave_Click);
			// 
			// tsiSep3
			// 
			this.tsiSep3.Name = "tsiSep3";
			this.tsiSep3.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiUploadNetwork
			// 
			this.tsiUploadNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiUploadNetwork.Image = global::SyreLix.Ui.Properties.Resources.GetConfig;
			this.tsiUploadNetwork.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiUploadNetwork.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiUploadNetwork.Name = "tsiUploadNetwork";
			this.tsiUploadNetwork.Size = new System.Drawing.Size(37, 55);
			this.tsiUploadNetwork.Text = "Get Configuration";
			this.tsiUploadNetwork.Click += new System.EventHandler(this.tsGetConfigurations_Click);
			// 
			// tsiDownloadNetwork
			// 
			this.tsiDownloadNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiDownloadNetwork.Image = global::SyreLix.Ui.Properties.Resources.SetConfig;
			this.tsiDownloadNetwork.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiDownloadNetwork.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiDownloadNetwork.Name = "tsiDownloadNetwork";
			this.tsiDownloadNetwork.Size = new System.Drawing.Size(37, 55);
			this.tsiDownloadNetwork.Text = "Set Configuration";
			this.tsiDownloadNetwork.Click += new System.EventHandler(this.tsSetConfiguration_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiUploadEventHistory
			// 
			this.tsiUploadEventHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiUploadEventHistory.Image = global::SyreLix.Ui.Properties.Resources.GetEventHistory_32;
			this.tsiUploadEventHistory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiUploadEventHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiUploadEventHistory.Name = "tsiUploadEventHistory";
			this.tsiUploadEventHistory.Size = new System.Drawing.Size(36, 55);
			this.tsiUploadEventHistory.Text = "Get Event History";
			this.tsiUploadEventHistory.Click += new System.EventHandler(this.tsGetEventHistory_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiUploadDetectorStatus
			// 
			this.tsiUploadDetectorStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiUploadDetectorStatus.Image = global::SyreLix.Ui.Properties.Resources.GetDetector_32;
			this.tsiUploadDetectorStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiUploadDetectorStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiUploadDetectorStatus.Name = "tsiUploadDetectorStatus";
			this.tsiUploadDetectorStatus.Size = new System.Drawing.Size(36, 55);
			this.tsiUploadDetectorStatus.Text = "Get Detector Status";
			this.tsiUploadDetectorStatus.Click += new System.EventHandler(this.tsGetDetectorStatus_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiUploadClock
			// 
			this.tsiUploadClock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiUploadClock.Image = global::SyreLix.Ui.Properties.Resources.GetTime_32;
			this.tsiUploadClock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiUploadClock.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiUploadClock.Name = "tsiUploadClock";
			this.tsiUploadClock.Size = new System.Drawing.Size(36, 55);
			this.tsiUploadClock.Text = "Get Time";
			this.tsiUploadClock.ToolTipText = "Upload Clock";
			this.tsiUploadClock.Click += new System.EventHandler(this.tsGetTime_Click);
			// 
			// tsiDownloadClock
			// 
			this.tsiDownloadClock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiDownloadClock.Image = global::SyreLix.Ui.Properties.Resources.SetTime_32;
			this.tsiDownloadClock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiDownloadClock.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiDownloadClock.Name = "tsiDownloadClock";
			this.tsiDownloadClock.Size = new System.Drawing.Size(36, 55);
			this.tsiDownloadClock.Text = "Set Time";
			this.tsiDownloadClock.ToolTipText = "Download Clock";
			this.tsiDownloadClock.Click += new System.EventHandler(this.tsSetTime_Click);
			// 
			// tsSep2
			// 
			this.tsSep2.Name = "tsSep2";
			this.tsSep2.Size = new System.Drawing.Size(6, 60);
			// 
			// toolStripButtonRemoteUpDown
			// 
			this.toolStripButtonRemoteUpDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRemoteUpDown.Image = global::SyreLix.Ui.Properties.Resources.GetVoiceMessage;
			this.toolStripButtonRemoteUpDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButtonRemoteUpDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRemoteUpDown.Name = "toolStripButtonRemoteUpDown";
			this.toolStripButtonRemoteUpDown.Size = new System.Drawing.Size(36, 55);
			this.toolStripButtonRemoteUpDown.Text = "Get Voice Message";
			this.toolStripButtonRemoteUpDown.Click += new System.EventHandler(this.tsGetVoiceMessage_Click);
			// 
			// tsiVoiceLoad
			// 
			this.tsiVoiceLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiVoiceLoad.Image = global::SyreLix.Ui.Properties.Resources.SetVoiceMessage;
			this.tsiVoiceLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiVoiceLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiVoiceLoad.Name = "tsiVoiceLoad";
			this.tsiVoiceLoad.Size = new System.Drawing.Size(36, 55);
			this.tsiVoiceLoad.Text = "Set Voice Message";
			this.tsiVoiceLoad.Click += new System.EventHandler(this.tsSetVoiceMessage_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiPrint
			// 
			this.tsiPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiPrint.Enabled = false;
			this.tsiPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsiPrint.Image")));
			this.tsiPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiPrint.Name = "tsiPrint";
			this.tsiPrint.Size = new System.Drawing.Size(36, 55);
			this.tsiPrint.Text = "&Print";
			this.tsiPrint.Click += new System.EventHandler(this.tsiPrint_Click);
			// 
			// tsiPrintPreview
			// 
			this.tsiPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiPrintPreview.Enabled = false;
			this.tsiPrintPreview.Image = global::SyreLix.Ui.Properties.Resources.printer6_321;
			this.tsiPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiPrintPreview.Name = "tsiPrintPreview";
			this.tsiPrintPreview.Size = new System.Drawing.Size(36, 55);
			this.tsiPrintPreview.Text = "Preview";
			this.tsiPrintPreview.Click += new System.EventHandler(this.tsiPrintPreview_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiCSR
			// 
			this.tsiCSR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiCSR.Enabled = false;
			this.tsiCSR.Image = global::SyreLix.Ui.Properties.Resources.CSR_32;
			this.tsiCSR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiCSR.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiCSR.Name = "tsiCSR";
			this.tsiCSR.Size = new System.Drawing.Size(36, 55);
			this.tsiCSR.Text = "Central Station Report";
			this.tsiCSR.Click += new System.EventHandler(this.tsiCSR_Click);
			// 
			// tsiProjectSyncOnCLSS
			// 
			this.tsiProjectSyncOnCLSS.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiProjectSyncOnCLSS.Enabled = false;
			this.tsiProjectSyncOnCLSS.Image = global::SyreLix.Ui.Properties.Resources.ProjectSyncOnCLSS_32;
			this.tsiProjectSyncOnCLSS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiProjectSyncOnCLSS.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiProjectSyncOnCLSS.Name = "tsiProjectSyncOnCLSS";
			this.tsiProjectSyncOnCLSS.Size = new System.Drawing.Size(36, 55);
			this.tsiProjectSyncOnCLSS.Text = "Project Sync On CLSS";
			this.tsiProjectSyncOnCLSS.Click += new System.EventHandler(this.tsiProjectSyncOnCLSS_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 60);
			// 
			// tsiHelp
			// 
			this.tsiHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsiHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsiHelp.Image")));
			this.tsiHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsiHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsiHelp.Name = "tsiHelp";
			this.tsiHelp.Size = new System.Drawing.Size(36, 55);
			this.tsiHelp.Text = "About";
			this.tsiHelp.Click += new System.EventHandler(this.mnuiHelpAbout_Click);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "5820xl.gif");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			this.imageList1.Images.SetKeyName(7, "");
			this.imageList1.Images.SetKeyName(8, "");
			this.imageList1.Images.SetKeyName(9, "");
			this.imageList1.Images.SetKeyName(10, "");
			// 
			// dcOpenFile
			// 
			this.dcOpenFile.AddExtension = false;
			// 
			// dcPrint
			// 
			this.dcPrint.UseEXDialog = true;
			// 
			// statusStrip
			// 
			this.statusStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
			this.statusStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 1028);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Padding = new System.Windows.Forms.Padding(2, 0, 21, 0);
			this.statusStrip.Size = new System.Drawing.Size(1602, 22);
			this.statusStrip.TabIndex = 9;
			this.statusStrip.Text = "statusStrip1";
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(0, 15);
			// 
			// mtSplitter1
			// 
			this.mtSplitter1.Cursor = System.Windows.Forms.Cursors.SizeWE;
			this.mtSplitter1.Location = new System.Drawing.Point(0, 93);
			this.mtSplitter1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.mtSplitter1.Name = "mtSplitter1";
			this.mtSplitter1.Size = new System.Drawing.Size(6, 935);
			this.mtSplitter1.SplitterBorderColor = System.Drawing.Color.Transparent;
			this.mtSplitter1.SplitterDarkColor = System.Drawing.Color.FromArgb(189, 189, 189);
			this.mtSplitter1.SplitterLightColor = System.Drawing.SystemColors.ButtonHighlight;
			this.mtSplitter1.SplitterPaintAngle = 90F;
			this.mtSplitter1.TabIndex = 13;
			this.mtSplitter1.TabStop = false;
			// 
			// Daysleft
			// 
			this.Daysleft.AutoSize = true;
			this.Daysleft.Location = new System.Drawing.Point(1408, 52);
			this.Daysleft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.Daysleft.Name = "Daysleft";
			this.Daysleft.Size = new System.Drawing.Size(77, 20);
			this.Daysleft.TabIndex = 14;
			this.Daysleft.Text = "Days Left";
			this.Daysleft.Visible = false;
			// 
			// PicAccess
			// 
			this.PicAccess.Location = new System.Drawing.Point(1518, 51);
			this.PicAccess.Name = "PicAccess";
			this.PicAccess.Size = new System.Drawing.Size(25, 24);
			this.PicAccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PicAccess.TabIndex = 16;
			this.PicAccess.TabStop = false;
			this.PicAccess.Visible = false;
			this.PicAccess.Click += new System.EventHandler(this.PicAccess_Click);
			// 
			// LblAccess
			// 
			this.LblAccess.AutoSize = true;
			this.LblAccess.ForeColor = System.Drawing.Color.Brown;
			this.LblAccess.Location = new System.Drawing.Point(1549, 52);
			this.LblAccess.Name = "LblAccess";
			this.LblAccess.Size = new System.Drawing.Size(61, 20);
			this.LblAccess.TabIndex = 17;
			this.LblAccess.Text = "Access";
			this.LblAccess.Visible = false;
			this.LblAccess.Click += new System.EventHandler(this.LblAccess_Click);
			// 
			// panelPasswordToolStripMenuItem
			// 
			this.panelPasswordToolStripMenuItem.Name = "panelPasswordToolStripMenuItem";
			this.panelPasswordToolStripMenuItem.Size = new System.Drawing.Size(270, 34);
			this.panelPasswordToolStripMenuItem.Text = "Panel Password";
			this.panelPasswordToolStripMenuItem.Click += new System.EventHandler(this.panelPasswordToolStripMenuItem_Click);
			// 
			// frmMain
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(1602, 1050);
			this.Controls.Add(this.LblAccess);
			this.Controls.Add(this.PicAccess);
			this.Controls.Add(this.Daysleft);
			this.Controls.Add(this.mtSplitter1);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.tsMain);
			this.Controls.Add(this.mnuMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.KeyPreview = true;
			this.MainMenuStrip = this.mnuMain;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "HFSS";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.MdiChildActivate += new System.EventHandler(this.frmMain_MdiChildActivate);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmMain_HelpRequested);
			this.mnuMain.ResumeLayout(false);
			this.mnuMain.PerformLayout();
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PicAccess)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
