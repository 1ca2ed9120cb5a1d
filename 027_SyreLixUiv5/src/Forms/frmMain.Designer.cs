namespace SyreLix.Ui.v5.Forms
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.mnuiFileTranslate4 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mmnuWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiWindowCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiWindowTile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiTileHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiTileVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiWindowArrangeIcon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiWindowSep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mmnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuiHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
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
            this.tsiUploadEventHistory = new System.Windows.Forms.ToolStripButton();
            this.tsiUploadDetectorStatus = new System.Windows.Forms.ToolStripButton();
            this.tsiUploadClock = new System.Windows.Forms.ToolStripButton();
            this.tsiDownloadClock = new System.Windows.Forms.ToolStripButton();
            this.tsSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiPrint = new System.Windows.Forms.ToolStripButton();
            this.tsiPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tsiHelp = new System.Windows.Forms.ToolStripButton();
            this.tsiVoiceLoad = new System.Windows.Forms.ToolStripButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.dcOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dcPrint = new System.Windows.Forms.PrintDialog();
            this.dcPageSetup = new System.Windows.Forms.PageSetupDialog();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mmnuFile,
            this.mmnuView,
            this.mmnuOptions,
            this.mmnuWindow,
            this.mmnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1028, 24);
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
            this.mmnuFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.mmnuFile.Size = new System.Drawing.Size(37, 20);
            this.mmnuFile.Text = "&File";
            // 
            // mnuiFileNewAccnt
            // 
            this.mnuiFileNewAccnt.Name = "mnuiFileNewAccnt";
            this.mnuiFileNewAccnt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuiFileNewAccnt.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileNewAccnt.Text = "&New Config";
            this.mnuiFileNewAccnt.Click += new System.EventHandler(this.mnuiFileNewAccnt_Click);
            // 
            // mnuiFileOpenAccnt
            // 
            this.mnuiFileOpenAccnt.Name = "mnuiFileOpenAccnt";
            this.mnuiFileOpenAccnt.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuiFileOpenAccnt.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileOpenAccnt.Text = "&Open Config";
            this.mnuiFileOpenAccnt.Click += new System.EventHandler(this.mnuiFileOpenAccnt_Click);
            // 
            // mnuiFileOpenDetectorStat
            // 
            this.mnuiFileOpenDetectorStat.Name = "mnuiFileOpenDetectorStat";
            this.mnuiFileOpenDetectorStat.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnuiFileOpenDetectorStat.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileOpenDetectorStat.Text = "Open Detecto&r Status";
            this.mnuiFileOpenDetectorStat.Click += new System.EventHandler(this.mnuiFileOpenDetectorStat_Click);
            // 
            // mnuiFileOpenEvntHist
            // 
            this.mnuiFileOpenEvntHist.Name = "mnuiFileOpenEvntHist";
            this.mnuiFileOpenEvntHist.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mnuiFileOpenEvntHist.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileOpenEvntHist.Text = "Open Event H&istory";
            this.mnuiFileOpenEvntHist.Click += new System.EventHandler(this.mnuiFileOpenEvntHist_Click);
            // 
            // mnuiFileClose
            // 
            this.mnuiFileClose.Name = "mnuiFileClose";
            this.mnuiFileClose.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileClose.Text = "&Close";
            this.mnuiFileClose.Visible = false;
            this.mnuiFileClose.Click += new System.EventHandler(this.mnuiFileClose_Click);
            // 
            // mnuiFileSave
            // 
            this.mnuiFileSave.Name = "mnuiFileSave";
            this.mnuiFileSave.ShortcutKeyDisplayString = "";
            this.mnuiFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuiFileSave.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileSave.Text = "&Save";
            this.mnuiFileSave.Visible = false;
            this.mnuiFileSave.Click += new System.EventHandler(this.mnuiFileSave_Click);
            // 
            // mnuiFileSaveAs
            // 
            this.mnuiFileSaveAs.Name = "mnuiFileSaveAs";
            this.mnuiFileSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuiFileSaveAs.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileSaveAs.Text = "Save &As";
            this.mnuiFileSaveAs.Visible = false;
            this.mnuiFileSaveAs.Click += new System.EventHandler(this.mnuiFileSaveAs_Click);
            // 
            // mnuiFileTranslate
            // 
            this.mnuiFileTranslate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiFileTranslate4});
            this.mnuiFileTranslate.Name = "mnuiFileTranslate";
            this.mnuiFileTranslate.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileTranslate.Text = "Translate";
            this.mnuiFileTranslate.Visible = false;
            // 
            // mnuiFileTranslate4
            // 
            this.mnuiFileTranslate4.Name = "mnuiFileTranslate4";
            this.mnuiFileTranslate4.Size = new System.Drawing.Size(152, 22);
            this.mnuiFileTranslate4.Text = "4";
            this.mnuiFileTranslate4.Click += new System.EventHandler(this.mnuiFileTranslate4_Click);
            // 
            // mnuiFileSep1
            // 
            this.mnuiFileSep1.Name = "mnuiFileSep1";
            this.mnuiFileSep1.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuiFileUploadNetwork
            // 
            this.mnuiFileUploadNetwork.Name = "mnuiFileUploadNetwork";
            this.mnuiFileUploadNetwork.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.mnuiFileUploadNetwork.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileUploadNetwork.Text = "&Upload Network";
            this.mnuiFileUploadNetwork.Click += new System.EventHandler(this.mnuiFileUploadAccnt_Click);
            // 
            // mnuiFileDownloadNetwork
            // 
            this.mnuiFileDownloadNetwork.Name = "mnuiFileDownloadNetwork";
            this.mnuiFileDownloadNetwork.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuiFileDownloadNetwork.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileDownloadNetwork.Text = "&Download Network";
            this.mnuiFileDownloadNetwork.Click += new System.EventHandler(this.mnuiFileDownloadAccnt_Click);
            // 
            // mnuiFileUploadEvntHist
            // 
            this.mnuiFileUploadEvntHist.Name = "mnuiFileUploadEvntHist";
            this.mnuiFileUploadEvntHist.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.mnuiFileUploadEvntHist.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileUploadEvntHist.Text = "Upload Event &History";
            this.mnuiFileUploadEvntHist.Click += new System.EventHandler(this.mnuiFileUploadEvntHist_Click);
            // 
            // mnuiFileUploadDetectorStat
            // 
            this.mnuiFileUploadDetectorStat.Name = "mnuiFileUploadDetectorStat";
            this.mnuiFileUploadDetectorStat.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuiFileUploadDetectorStat.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileUploadDetectorStat.Text = "Upload  De&tector Status";
            this.mnuiFileUploadDetectorStat.Click += new System.EventHandler(this.mnuiFileUploadDetectorStat_Click);
            // 
            // mnuiFileUploadClock
            // 
            this.mnuiFileUploadClock.Name = "mnuiFileUploadClock";
            this.mnuiFileUploadClock.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileUploadClock.Text = "Upload C&lock";
            this.mnuiFileUploadClock.Click += new System.EventHandler(this.mnuiFileUploadClock_Click);
            // 
            // mnuiFileDownloadClock
            // 
            this.mnuiFileDownloadClock.Name = "mnuiFileDownloadClock";
            this.mnuiFileDownloadClock.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileDownloadClock.Text = "Download Cloc&k";
            this.mnuiFileDownloadClock.Click += new System.EventHandler(this.mnuiFileDownloadClock_Click);
            // 
            // mnuiFileSep2
            // 
            this.mnuiFileSep2.Name = "mnuiFileSep2";
            this.mnuiFileSep2.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuiFileReportHeader
            // 
            this.mnuiFileReportHeader.Name = "mnuiFileReportHeader";
            this.mnuiFileReportHeader.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileReportHeader.Text = "Report Header";
            this.mnuiFileReportHeader.Click += new System.EventHandler(this.mnuiFileReportHeader_Click);
            // 
            // mnuiFileSep3
            // 
            this.mnuiFileSep3.Name = "mnuiFileSep3";
            this.mnuiFileSep3.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuiFilePrintReport
            // 
            this.mnuiFilePrintReport.Name = "mnuiFilePrintReport";
            this.mnuiFilePrintReport.Size = new System.Drawing.Size(239, 22);
            this.mnuiFilePrintReport.Text = "&Print Report";
            this.mnuiFilePrintReport.Visible = false;
            this.mnuiFilePrintReport.Click += new System.EventHandler(this.mnuiFilePrintReport_Click);
            // 
            // mnuiFilePreviewReport
            // 
            this.mnuiFilePreviewReport.Name = "mnuiFilePreviewReport";
            this.mnuiFilePreviewReport.Size = new System.Drawing.Size(239, 22);
            this.mnuiFilePreviewReport.Text = "Preview Report";
            this.mnuiFilePreviewReport.Visible = false;
            this.mnuiFilePreviewReport.Click += new System.EventHandler(this.mnuiFilePreviewReport_Click);
            // 
            // mnuiFileExportReport
            // 
            this.mnuiFileExportReport.Name = "mnuiFileExportReport";
            this.mnuiFileExportReport.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileExportReport.Text = "&Export Report";
            this.mnuiFileExportReport.Visible = false;
            this.mnuiFileExportReport.Click += new System.EventHandler(this.mnuiFileExport_Click);
            // 
            // mnuiFileSep5
            // 
            this.mnuiFileSep5.Name = "mnuiFileSep5";
            this.mnuiFileSep5.Size = new System.Drawing.Size(236, 6);
            this.mnuiFileSep5.Visible = false;
            // 
            // mnuiFileMRU
            // 
            this.mnuiFileMRU.Enabled = false;
            this.mnuiFileMRU.Name = "mnuiFileMRU";
            this.mnuiFileMRU.Size = new System.Drawing.Size(239, 22);
            this.mnuiFileMRU.Text = "Recent Files";
            // 
            // mnuiFileSep4
            // 
            this.mnuiFileSep4.Name = "mnuiFileSep4";
            this.mnuiFileSep4.Size = new System.Drawing.Size(236, 6);
            // 
            // mnuiFileExit
            // 
            this.mnuiFileExit.Name = "mnuiFileExit";
            this.mnuiFileExit.Size = new System.Drawing.Size(239, 22);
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
            this.mmnuView.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Alt)));
            this.mmnuView.Size = new System.Drawing.Size(44, 20);
            this.mmnuView.Text = "&View";
            // 
            // mnuiViewNWConfig
            // 
            this.mnuiViewNWConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiNWConfigAccntInfo,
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
            this.mnuiViewNWConfig.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewNWConfig.Tag = "NWConfig";
            this.mnuiViewNWConfig.Text = "Network Configuration";
            this.mnuiViewNWConfig.Visible = false;
            this.mnuiViewNWConfig.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mnuiViewNWConfig_DropDownItemClicked);
            // 
            // mnuiNWConfigAccntInfo
            // 
            this.mnuiNWConfigAccntInfo.Name = "mnuiNWConfigAccntInfo";
            this.mnuiNWConfigAccntInfo.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigAccntInfo.Tag = "CustomerInfo";
            this.mnuiNWConfigAccntInfo.Text = "Customer Info";
            // 
            // mnuiNWConfigGenParams
            // 
            this.mnuiNWConfigGenParams.Name = "mnuiNWConfigGenParams";
            this.mnuiNWConfigGenParams.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigGenParams.Tag = "GeneralParams";
            this.mnuiNWConfigGenParams.Text = "General  Params";
            // 
            // mnuiNWConfigPhoneLine
            // 
            this.mnuiNWConfigPhoneLine.Name = "mnuiNWConfigPhoneLine";
            this.mnuiNWConfigPhoneLine.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigPhoneLine.Tag = "PhoneLine";
            this.mnuiNWConfigPhoneLine.Text = "Phone Line";
            // 
            // mnuiNWConfigSystem
            // 
            this.mnuiNWConfigSystem.Name = "mnuiNWConfigSystem";
            this.mnuiNWConfigSystem.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigSystem.Tag = "System";
            this.mnuiNWConfigSystem.Text = "System";
            // 
            // mnuiNWConfigIPZones
            // 
            this.mnuiNWConfigIPZones.Name = "mnuiNWConfigIPZones";
            this.mnuiNWConfigIPZones.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigIPZones.Tag = "InputZones";
            this.mnuiNWConfigIPZones.Text = "Input Zones";
            // 
            // mnuiNWConfigOPGroups
            // 
            this.mnuiNWConfigOPGroups.Name = "mnuiNWConfigOPGroups";
            this.mnuiNWConfigOPGroups.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigOPGroups.Tag = "OutputGroups";
            this.mnuiNWConfigOPGroups.Text = "Output Groups";
            // 
            // mnuiNWConfigTemplates
            // 
            this.mnuiNWConfigTemplates.Name = "mnuiNWConfigTemplates";
            this.mnuiNWConfigTemplates.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigTemplates.Tag = "Templates";
            this.mnuiNWConfigTemplates.Text = "Templates";
            // 
            // mnuiNWConfigOPattern
            // 
            this.mnuiNWConfigOPattern.Name = "mnuiNWConfigOPattern";
            this.mnuiNWConfigOPattern.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigOPattern.Tag = "OutputPattern";
            this.mnuiNWConfigOPattern.Text = "Output Pattern";
            // 
            // mnuiNWConfigVoice
            // 
            this.mnuiNWConfigVoice.Name = "mnuiNWConfigVoice";
            this.mnuiNWConfigVoice.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigVoice.Tag = "Voice";
            this.mnuiNWConfigVoice.Text = "Voice";
            // 
            // mnuiNWConfigEthernet
            // 
            this.mnuiNWConfigEthernet.Name = "mnuiNWConfigEthernet";
            this.mnuiNWConfigEthernet.Size = new System.Drawing.Size(159, 22);
            this.mnuiNWConfigEthernet.Tag = "Ethernet";
            this.mnuiNWConfigEthernet.Text = "Ethernet";
            this.mnuiNWConfigEthernet.Visible = false;
            // 
            // mnuiViewMapping
            // 
            this.mnuiViewMapping.Name = "mnuiViewMapping";
            this.mnuiViewMapping.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewMapping.Tag = "Mapping";
            this.mnuiViewMapping.Text = "Mapping";
            this.mnuiViewMapping.Visible = false;
            this.mnuiViewMapping.Click += new System.EventHandler(this.mnuiViewMapping_Click);
            // 
            // mnuiViewUserProfile
            // 
            this.mnuiViewUserProfile.Name = "mnuiViewUserProfile";
            this.mnuiViewUserProfile.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewUserProfile.Tag = "UserProfile";
            this.mnuiViewUserProfile.Text = "User Profile";
            this.mnuiViewUserProfile.Visible = false;
            this.mnuiViewUserProfile.Click += new System.EventHandler(this.mnuiViewUserProfile_Click);
            // 
            // mnuiViewDialer
            // 
            this.mnuiViewDialer.Name = "mnuiViewDialer";
            this.mnuiViewDialer.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewDialer.Tag = "Dialer";
            this.mnuiViewDialer.Text = "Dialer";
            this.mnuiViewDialer.Visible = false;
            this.mnuiViewDialer.Click += new System.EventHandler(this.mnuiViewDialer_Click);
            // 
            // mnuiViewComputerAccessDetails
            // 
            this.mnuiViewComputerAccessDetails.Name = "mnuiViewComputerAccessDetails";
            this.mnuiViewComputerAccessDetails.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewComputerAccessDetails.Tag = "CompAccessDetails";
            this.mnuiViewComputerAccessDetails.Text = "Computer Access Details";
            this.mnuiViewComputerAccessDetails.Visible = false;
            this.mnuiViewComputerAccessDetails.Click += new System.EventHandler(this.mnuiViewComputerAccessDetails_Click);
            // 
            // mnuViewSep1
            // 
            this.mnuViewSep1.Name = "mnuViewSep1";
            this.mnuViewSep1.Size = new System.Drawing.Size(202, 6);
            // 
            // mnuiViewQueue
            // 
            this.mnuiViewQueue.Checked = true;
            this.mnuiViewQueue.CheckOnClick = true;
            this.mnuiViewQueue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuiViewQueue.Name = "mnuiViewQueue";
            this.mnuiViewQueue.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewQueue.Text = "&Queue";
            this.mnuiViewQueue.Click += new System.EventHandler(this.mnuiViewQueue_Click);
            // 
            // mnuViewSep2
            // 
            this.mnuViewSep2.Name = "mnuViewSep2";
            this.mnuViewSep2.Size = new System.Drawing.Size(202, 6);
            // 
            // mnuiViewToolbar
            // 
            this.mnuiViewToolbar.Checked = true;
            this.mnuiViewToolbar.CheckOnClick = true;
            this.mnuiViewToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuiViewToolbar.Name = "mnuiViewToolbar";
            this.mnuiViewToolbar.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewToolbar.Text = "&Toolbar";
            this.mnuiViewToolbar.Click += new System.EventHandler(this.mnuiViewToolbar_Click);
            // 
            // mnuiViewStatusbar
            // 
            this.mnuiViewStatusbar.Checked = true;
            this.mnuiViewStatusbar.CheckOnClick = true;
            this.mnuiViewStatusbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuiViewStatusbar.Name = "mnuiViewStatusbar";
            this.mnuiViewStatusbar.Size = new System.Drawing.Size(205, 22);
            this.mnuiViewStatusbar.Text = "&Status Bar";
            this.mnuiViewStatusbar.Visible = false;
            this.mnuiViewStatusbar.Click += new System.EventHandler(this.mnuiViewStatusbar_Click);
            // 
            // mmnuOptions
            // 
            this.mmnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiOptionsCommunications,
            this.mnuiOptionsFile,
            this.mnuiOptionsUserNPassword});
            this.mmnuOptions.Name = "mmnuOptions";
            this.mmnuOptions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.mmnuOptions.Size = new System.Drawing.Size(61, 20);
            this.mmnuOptions.Text = "&Options";
            // 
            // mnuiOptionsCommunications
            // 
            this.mnuiOptionsCommunications.Name = "mnuiOptionsCommunications";
            this.mnuiOptionsCommunications.Size = new System.Drawing.Size(176, 22);
            this.mnuiOptionsCommunications.Text = "&Communications";
            this.mnuiOptionsCommunications.Click += new System.EventHandler(this.mnuiOptionsCommunications_Click);
            // 
            // mnuiOptionsFile
            // 
            this.mnuiOptionsFile.Name = "mnuiOptionsFile";
            this.mnuiOptionsFile.Size = new System.Drawing.Size(176, 22);
            this.mnuiOptionsFile.Text = "&File";
            this.mnuiOptionsFile.Click += new System.EventHandler(this.mnuiOptionsFile_Click);
            // 
            // mnuiOptionsUserNPassword
            // 
            this.mnuiOptionsUserNPassword.Name = "mnuiOptionsUserNPassword";
            this.mnuiOptionsUserNPassword.Size = new System.Drawing.Size(176, 22);
            this.mnuiOptionsUserNPassword.Text = "&Users  && Passwords";
            this.mnuiOptionsUserNPassword.Visible = false;
            this.mnuiOptionsUserNPassword.Click += new System.EventHandler(this.mnuiOptionsUserNPassword_Click);
            // 
            // mmnuWindow
            // 
            this.mmnuWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiWindowCascade,
            this.mnuiWindowTile,
            this.mnuiWindowArrangeIcon,
            this.mnuiWindowSep1});
            this.mmnuWindow.Name = "mmnuWindow";
            this.mmnuWindow.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.W | System.Windows.Forms.Keys.Alt)));
            this.mmnuWindow.Size = new System.Drawing.Size(63, 20);
            this.mmnuWindow.Text = "&Window";
            this.mmnuWindow.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mmnuWindow_DropDownItemClicked);
            // 
            // mnuiWindowCascade
            // 
            this.mnuiWindowCascade.Name = "mnuiWindowCascade";
            this.mnuiWindowCascade.Size = new System.Drawing.Size(147, 22);
            this.mnuiWindowCascade.Text = "&Cascade";
            this.mnuiWindowCascade.Click += new System.EventHandler(this.mnuiWindowCascade_Click);
            // 
            // mnuiWindowTile
            // 
            this.mnuiWindowTile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiTileHorizontal,
            this.mnuiTileVertical});
            this.mnuiWindowTile.Name = "mnuiWindowTile";
            this.mnuiWindowTile.Size = new System.Drawing.Size(147, 22);
            this.mnuiWindowTile.Text = "&Tile";
            // 
            // mnuiTileHorizontal
            // 
            this.mnuiTileHorizontal.Name = "mnuiTileHorizontal";
            this.mnuiTileHorizontal.Size = new System.Drawing.Size(129, 22);
            this.mnuiTileHorizontal.Text = "&Horizontal";
            this.mnuiTileHorizontal.Click += new System.EventHandler(this.mnuiTileHorizontal_Click);
            // 
            // mnuiTileVertical
            // 
            this.mnuiTileVertical.Name = "mnuiTileVertical";
            this.mnuiTileVertical.Size = new System.Drawing.Size(129, 22);
            this.mnuiTileVertical.Text = "&Vertical";
            this.mnuiTileVertical.Click += new System.EventHandler(this.mnuiTileVertical_Click);
            // 
            // mnuiWindowArrangeIcon
            // 
            this.mnuiWindowArrangeIcon.Name = "mnuiWindowArrangeIcon";
            this.mnuiWindowArrangeIcon.Size = new System.Drawing.Size(147, 22);
            this.mnuiWindowArrangeIcon.Text = "&Arrange Icons";
            this.mnuiWindowArrangeIcon.Click += new System.EventHandler(this.mnuiWindowArrangeIcon_Click);
            // 
            // mnuiWindowSep1
            // 
            this.mnuiWindowSep1.Name = "mnuiWindowSep1";
            this.mnuiWindowSep1.Size = new System.Drawing.Size(144, 6);
            // 
            // mmnuHelp
            // 
            this.mmnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuiHelpAbout});
            this.mmnuHelp.Name = "mmnuHelp";
            this.mmnuHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt)));
            this.mmnuHelp.Size = new System.Drawing.Size(44, 20);
            this.mmnuHelp.Text = "&Help";
            // 
            // mnuiHelpAbout
            // 
            this.mnuiHelpAbout.Name = "mnuiHelpAbout";
            this.mnuiHelpAbout.Size = new System.Drawing.Size(110, 22);
            this.mnuiHelpAbout.Text = "&About ";
            this.mnuiHelpAbout.Click += new System.EventHandler(this.mnuiHelpAbout_Click);
            // 
            // tsMain
            // 
            this.tsMain.AllowItemReorder = true;
            this.tsMain.AutoSize = false;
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
            this.tsiUploadEventHistory,
            this.tsiUploadDetectorStatus,
            this.tsiUploadClock,
            this.tsiDownloadClock,
            this.tsSep2,
            this.tsiPrint,
            this.tsiPrintPreview,
            this.tsiHelp,
            this.tsiVoiceLoad});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1028, 39);
            this.tsMain.TabIndex = 1;
            this.tsMain.Text = "toolStrip1";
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
            this.tsiNewAccnt.Size = new System.Drawing.Size(36, 36);
            this.tsiNewAccnt.Text = "&New";
            this.tsiNewAccnt.ToolTipText = "New Config";
            this.tsiNewAccnt.Click += new System.EventHandler(this.mnuiFileNewAccnt_Click);
            // 
            // tsiOpenAccount
            // 
            this.tsiOpenAccount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiOpenAccount.Image = global::SyreLix.Ui.v5.Properties.Resources.OpenConfig_32;
            this.tsiOpenAccount.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiOpenAccount.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiOpenAccount.Name = "tsiOpenAccount";
            this.tsiOpenAccount.Size = new System.Drawing.Size(36, 36);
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
            this.tsiOpenEventHistory.Size = new System.Drawing.Size(36, 36);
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
            this.tsiOpenDetectorStatus.Size = new System.Drawing.Size(36, 36);
            this.tsiOpenDetectorStatus.Text = "toolStripButton1";
            this.tsiOpenDetectorStatus.ToolTipText = "Open Detector Status";
            this.tsiOpenDetectorStatus.Click += new System.EventHandler(this.mnuiFileOpenDetectorStat_Click);
            // 
            // tsiSep1
            // 
            this.tsiSep1.Name = "tsiSep1";
            this.tsiSep1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsiSave
            // 
            this.tsiSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiSave.Enabled = false;
            this.tsiSave.Image = ((System.Drawing.Image)(resources.GetObject("tsiSave.Image")));
            this.tsiSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiSave.Name = "tsiSave";
            this.tsiSave.Size = new System.Drawing.Size(36, 36);
            this.tsiSave.Text = "&Save";
            this.tsiSave.Click += new System.EventHandler(this.tsiSave_Click);
            // 
            // tsiSep3
            // 
            this.tsiSep3.Name = "tsiSep3";
            this.tsiSep3.Size = new System.Drawing.Size(6, 39);
            // 
            // tsiUploadNetwork
            // 
            this.tsiUploadNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiUploadNetwork.Image = ((System.Drawing.Image)(resources.GetObject("tsiUploadNetwork.Image")));
            this.tsiUploadNetwork.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiUploadNetwork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiUploadNetwork.Name = "tsiUploadNetwork";
            this.tsiUploadNetwork.Size = new System.Drawing.Size(36, 36);
            this.tsiUploadNetwork.Text = "Upload Network";
            this.tsiUploadNetwork.Click += new System.EventHandler(this.mnuiFileUploadAccnt_Click);
            // 
            // tsiDownloadNetwork
            // 
            this.tsiDownloadNetwork.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiDownloadNetwork.Image = ((System.Drawing.Image)(resources.GetObject("tsiDownloadNetwork.Image")));
            this.tsiDownloadNetwork.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiDownloadNetwork.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiDownloadNetwork.Name = "tsiDownloadNetwork";
            this.tsiDownloadNetwork.Size = new System.Drawing.Size(36, 36);
            this.tsiDownloadNetwork.Text = "Download Network";
            this.tsiDownloadNetwork.Click += new System.EventHandler(this.mnuiFileDownloadAccnt_Click);
            // 
            // tsiUploadEventHistory
            // 
            this.tsiUploadEventHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiUploadEventHistory.Image = ((System.Drawing.Image)(resources.GetObject("tsiUploadEventHistory.Image")));
            this.tsiUploadEventHistory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiUploadEventHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiUploadEventHistory.Name = "tsiUploadEventHistory";
            this.tsiUploadEventHistory.Size = new System.Drawing.Size(36, 36);
            this.tsiUploadEventHistory.Text = "Upload Event History";
            this.tsiUploadEventHistory.Click += new System.EventHandler(this.mnuiFileUploadEvntHist_Click);
            // 
            // tsiUploadDetectorStatus
            // 
            this.tsiUploadDetectorStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiUploadDetectorStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsiUploadDetectorStatus.Image")));
            this.tsiUploadDetectorStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiUploadDetectorStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiUploadDetectorStatus.Name = "tsiUploadDetectorStatus";
            this.tsiUploadDetectorStatus.Size = new System.Drawing.Size(36, 36);
            this.tsiUploadDetectorStatus.Text = "Upload Detector Status";
            this.tsiUploadDetectorStatus.Click += new System.EventHandler(this.mnuiFileUploadDetectorStat_Click);
            // 
            // tsiUploadClock
            // 
            this.tsiUploadClock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiUploadClock.Image = ((System.Drawing.Image)(resources.GetObject("tsiUploadClock.Image")));
            this.tsiUploadClock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiUploadClock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiUploadClock.Name = "tsiUploadClock";
            this.tsiUploadClock.Size = new System.Drawing.Size(36, 36);
            this.tsiUploadClock.Text = "toolStripButton1";
            this.tsiUploadClock.ToolTipText = "Upload Clock";
            this.tsiUploadClock.Click += new System.EventHandler(this.mnuiFileUploadClock_Click);
            // 
            // tsiDownloadClock
            // 
            this.tsiDownloadClock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiDownloadClock.Image = ((System.Drawing.Image)(resources.GetObject("tsiDownloadClock.Image")));
            this.tsiDownloadClock.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiDownloadClock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiDownloadClock.Name = "tsiDownloadClock";
            this.tsiDownloadClock.Size = new System.Drawing.Size(36, 36);
            this.tsiDownloadClock.Text = "toolStripButton1";
            this.tsiDownloadClock.ToolTipText = "Download Clock";
            this.tsiDownloadClock.Click += new System.EventHandler(this.mnuiFileDownloadClock_Click);
            // 
            // tsSep2
            // 
            this.tsSep2.Name = "tsSep2";
            this.tsSep2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsiPrint
            // 
            this.tsiPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiPrint.Enabled = false;
            this.tsiPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsiPrint.Image")));
            this.tsiPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiPrint.Name = "tsiPrint";
            this.tsiPrint.Size = new System.Drawing.Size(36, 36);
            this.tsiPrint.Text = "&Print";
            this.tsiPrint.Click += new System.EventHandler(this.tsiPrint_Click);
            // 
            // tsiPrintPreview
            // 
            this.tsiPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiPrintPreview.Enabled = false;
            this.tsiPrintPreview.Image = global::SyreLix.Ui.v5.Properties.Resources.printer6_321;
            this.tsiPrintPreview.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiPrintPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiPrintPreview.Name = "tsiPrintPreview";
            this.tsiPrintPreview.Size = new System.Drawing.Size(36, 36);
            this.tsiPrintPreview.Text = "Preview";
            this.tsiPrintPreview.Click += new System.EventHandler(this.tsiPrintPreview_Click);
            // 
            // tsiHelp
            // 
            this.tsiHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsiHelp.Image")));
            this.tsiHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiHelp.Name = "tsiHelp";
            this.tsiHelp.Size = new System.Drawing.Size(36, 36);
            this.tsiHelp.Text = "He&lp";
            this.tsiHelp.Click += new System.EventHandler(this.mnuiHelpAbout_Click);
            // 
            // tsiVoiceLoad
            // 
            this.tsiVoiceLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsiVoiceLoad.Image = ((System.Drawing.Image)(resources.GetObject("tsiVoiceLoad.Image")));
            this.tsiVoiceLoad.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsiVoiceLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsiVoiceLoad.Name = "tsiVoiceLoad";
            this.tsiVoiceLoad.Size = new System.Drawing.Size(36, 36);
            this.tsiVoiceLoad.Text = "&Voice Load";
            this.tsiVoiceLoad.Click += new System.EventHandler(this.tsiVoiceLoad_Click);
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
            this.dcPrint.UseEXDialog = true;
            // 
            // statusStrip
            // 
            this.statusStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 711);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1028, 22);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip1";
            // 
            // statusLabel
            // 
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(1028, 733);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.mnuMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TORVIBEX-2";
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileTranslate;
        private System.Windows.Forms.ToolStripMenuItem mnuiFileTranslate4;
        private System.Windows.Forms.ToolStripButton tsiVoiceLoad;
    }
}
