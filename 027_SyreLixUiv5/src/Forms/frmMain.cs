/*
 * The main MDI window of the configuration program. It localizes the menu text, docks a shared
 * communication queue, and opens configuration, detector-status and event-history files into child
 * windows. It then routes menu and toolbar commands either to the active child or to the queue.
 * The constructor wires these up in order: the panel object, the queue bound to that panel's dsQ
 * dataset, the docking manager, saved paths and queue rows from the registry, and the recent-files
 * list. Child windows are identified by Tag strings of the form "<path>AccntType<kind>".
 * vUpdateWindowList, vUpdateMenu, vPrintReport and the Window menu all parse or compare those
 * strings. On closing, the path, the queue rows and the report header are written back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using FarPoint.Win.Spread;          //Columns
using CyneNor;                      //EnumCallType
using Microsoft.Win32;				//Registry

using BrasaNo;
using Crownwood.Magic.Docking;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Utility;
using SyreLix.Ui.v5.UserControls;


namespace SyreLix.Ui.v5.Forms
{
    public partial class frmMain : Form, IMRUClient
    {
        /// <summary>
        /// Public static, so it is one value for the whole process rather than per window; the
        /// constructor sets it to 1.
        /// </summary>
        public static int iAccountCount_fs = 0;   //Holds number of 68xx forms alive at present
        public static int iNoOfForms_fs = 0;      //To control the form splitting, if reqd, in the future.
        /// <summary>
        /// Starting offsets for placing child windows; both start at -30 and the constructor resets
        /// them to -30.
        /// </summary>
        public static int iTopPosition_fs = -30;  //To autocascade the forms
        public static int iLeftPosition_fs = -30;
        /// <summary>
        /// Created in the constructor, so every new frmMain replaces the queue any earlier instance
        /// put here. The upload and download handlers write their account fields into it before
        /// each call.
        /// </summary>
        public static ucQueue objucQueue_fs;      //Communication queue
        /// <summary>
        /// One-shot delay timer, used only when forceUploadOnLoad is set: frmMain_Shown starts it
        /// and forceUploadTimer_Tick stops it on the first tick.
        /// </summary>
        private System.Windows.Forms.Timer forceUploadTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Created along with the main form but shown only during the forced-upload delay, and
        /// closed by the timer tick.
        /// </summary>
        private frmWait waitForm = new frmWait();
        #region MemberVariables
        /// <summary>
        /// Loaded from the registry in the constructor, changed by the File Options dialog on OK,
        /// and saved back in frmMain_FormClosing.
        /// </summary>
        public static string strPathName_fs = string.Empty;        //Holds saved Path
        private SkPanel skSKPanel_p;
        /// <summary>
        /// The panel used by the queue, the Communications dialog and the queue XML load and save.
        /// The constructor sets it to commSkPanel_p before InitializeComponent runs, and
        /// frmMain_FormClosing disposes it.
        /// </summary>
        public SkPanel skSKPanel_f
        {
            get { return skSKPanel_p; }
            set { skSKPanel_p = value; }
        }
        /// <summary>
        /// Replaced on every Open Detector Status call; each open creates a new screen object.
        /// </summary>
        private DetectorStatus detstDS_p;           //DetectorStatus Screen
        /// <summary>
        /// Replaced on every Open Event History call, like detstDS_p.
        /// </summary>
        private EventHistory ehEvntHis_p;           //EventHistory Screen
        /// <summary>
        /// The configuration control most recently created by vCreateNewAccount or vOpenAccount. It
        /// is not necessarily the one in the active window.
        /// </summary>
        private uc6820 uc6820_p;                    //2K Screen
        /// <summary>
        /// Reassigned by many handlers: after any of them runs it holds whichever configuration
        /// window was last cast from ActiveMdiChild or newly created.
        /// </summary>
        private frmIPF2K frmIFP2K_p = null;         //To set active IFP2K form
        private UserNPassword upUNP_p;              //UserNPassword Screen
        private FileOptions foFileOpts_p;           //FileOptions Screen
        private frmInitLoad frmInitLoad_p;          //Splash screen shown while loading

        /// <summary>
        /// Each registry method replaces this with a fresh clsReg before use, so no registry state
        /// carries over between calls.
        /// </summary>
        private clsReg objReg_p = null;
        /// <summary>
        /// Drives the Recent Files submenu; paths are added and removed in vUpdateWindowList.
        /// </summary>
        private MRUManager mruManager_p = null;
        private DockingManager dmDockingManager_p;  //The main container

        /// <summary>
        /// A file path set from outside before the form is shown; frmMain_Shown opens it when it is
        /// not null.
        /// </summary>
        public string strSelFileName_f = null;
        /// <summary>
        /// When true, frmMain_Shown schedules a configuration upload after a fixed delay.
        /// </summary>
        public bool forceUploadOnLoad = false;

        /// <summary>
        /// The panel instance created in the constructor with iCommType_p; skSKPanel_f points to
        /// the same object.
        /// </summary>
        private SkPanel commSkPanel_p;              //To invoke SkPanels Communcation Stm.

        private int iCommType_p;
        #endregion

        #region Constructor
        /// <summary>
        /// The order of steps matters here. The splash screen appears before any slow work.
        /// skSKPanel_f is set before InitializeComponent. Menu text and dcPageSetup are touched
        /// only after InitializeComponent has created them. The queue and its dataset binding must
        /// exist before vLoadQueueData reads saved rows into that dataset.
        /// </summary>
        public frmMain()
        {
            iCommType_p = 4;
            commSkPanel_p = new SkPanel(iCommType_p);
            frmInitLoad_p = new frmInitLoad();
            // The message loop is not running yet, so Refresh forces the splash to paint now;
            // frmMain_Load closes it.
            frmInitLoad_p.Show();
            frmInitLoad_p.Refresh();
            // Assigned before InitializeComponent so the property is already set when the queue
            // below is given its panel.
            skSKPanel_f = commSkPanel_p;
            InitializeComponent();
            //For internationalization
            vSetUIText();
            // Per the field's comment this counts the live account forms; here it is simply reset
            // to 1 for the process.
            iAccountCount_fs = 1;

            //set pagesettings for every application start
            dcPageSetup.PageSettings = new PageSettings();

            //Set up the environment the console will run under and dock forms.
            dmDockingManager_p = new DockingManager(this, Crownwood.Magic.Common.VisualStyle.IDE);

            //Initialize Queue
            objucQueue_fs = new ucQueue();
            // The queue and this form share one panel object, so queued work and the
            // Communications dialog act on the same connection settings.
            objucQueue_fs.SkPanel = skSKPanel_f;

            // The queue sheet is bound to the panel's dsQ dataset, so rows read into dsQ later by
            // vLoadQueueData appear in the grid without further copying.
            objucQueue_fs.fpsQueue_Sheet1.DataSource = commSkPanel_p.dsQ;
            // DataTable.ToString returns the table's name, so DataMember becomes the name of the
            // "QItem" table.
            objucQueue_fs.fpsQueue_Sheet1.DataMember = commSkPanel_p.dsQ.Tables["QItem"].ToString();

            // Gives the queue control a reference back to this main window.
            objucQueue_fs._frmMain = this;

            // The queue becomes a docking content with a localized caption. The hiding handler
            // keeps View > Queue's check mark in step when the user closes the docked pane
            // directly.
            Content dockQ = dmDockingManager_p.Contents.Add(objucQueue_fs, clsLang.strGetValue(clsLang.SKSS_COMMUNICATIONQUEUE));
            dmDockingManager_p.ContentHiding += new DockingManager.ContentHidingHandler(OnContentHiding);

            // Docked along the bottom; AutoResize is switched off so resizing the main window
            // keeps the pane's own size.
            dmDockingManager_p.AddContentWithState(dockQ, State.DockBottom);
            //Don't automatically resize the content when the form is resized
            dmDockingManager_p.AutoResize = false;
            //For FileLoc
            strPathName_fs = strLoadPathName();
            //Loading saved queue data when application is launched
            vLoadQueueData();
            //Loading Report Header Data
            vLoadReportHeaderData();

            //no. of fms
            iNoOfForms_fs = 0;
            //Initial Screen position
            iTopPosition_fs = -30;
            iLeftPosition_fs = -30;

            // Passes this form, which implements IMRUClient, together with the Recent Files menu
            // item that the manager fills.
            mruManager_p = new MRUManager();
            mruManager_p.Initialize(this, mnuiFileMRU);

            // Bound once here so that frmMain_DragDrop can post each dropped path to vOpenFile
            // through BeginInvoke.
            dofDelegateOpenFile_p = new DelegateOpenFile(vOpenFile);
        }
        #endregion

        /// <summary>
        /// Lets other code remove the Voice Load toolbar button; nothing in this form calls it.
        /// </summary>
        public void vHideVoiceLoad()
        {
            this.tsiVoiceLoad.Visible = false;
        }

        #region InternationalizationRegion
        /// <summary>
        /// Replaces the designer captions with strings for the "en-US" culture. Because a single
        /// try covers every assignment, an exception stops the remaining ones: those items keep
        /// their designer text, and the error is logged. The Ethernet item and the Voice Load
        /// button are not touched here.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                clsLang.vInitialize("en-US");
                mmnuFile.Text = clsLang.strGetValue(clsLang.SKSS_FILEMENU);
                mnuiFileNewAccnt.Text = clsLang.strGetValue(clsLang.SKSS_NEWCONFIG);
                mnuiFileOpenAccnt.Text = clsLang.strGetValue(clsLang.SKSS_OPENCONFIG);
                mnuiFileOpenDetectorStat.Text = clsLang.strGetValue(clsLang.SKSS_OPENDETSTATUS);
                mnuiFileOpenEvntHist.Text = clsLang.strGetValue(clsLang.SKSS_OPENEVENTHISTORY);
                mnuiFileClose.Text = clsLang.strGetValue(clsLang.SKSS_CLOSE);
                mnuiFileSave.Text = clsLang.strGetValue(clsLang.SKSS_SAVE);
                mnuiFileSaveAs.Text = clsLang.strGetValue(clsLang.SKSS_SAVEAS);
                mnuiFileTranslate.Text = clsLang.strGetValue(clsLang.SKSS_TRANSLATE);
                mnuiFileUploadNetwork.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADNW);
                mnuiFileDownloadNetwork.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOADNW);
                mnuiFileUploadEvntHist.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADEVENTHIST);
                mnuiFileUploadDetectorStat.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADDETSTATUS);
                mnuiFileUploadClock.Text = clsLang.strGetValue(clsLang.SKSS_UPLOADCLOCK);
                mnuiFileDownloadClock.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOADCLOCK);
                mnuiFileReportHeader.Text = clsLang.strGetValue(clsLang.SKSS_RPTHEADER);
                mnuiFilePrintReport.Text = clsLang.strGetValue(clsLang.SKSS_PRINTRPT);
                mnuiFilePreviewReport.Text = clsLang.strGetValue(clsLang.SKSS_PREVIEWRPT);
                mnuiFileExportReport.Text = clsLang.strGetValue(clsLang.SKSS_EXPORTRPT);
                mnuiFileMRU.Text = clsLang.strGetValue(clsLang.SKSS_RECENTFILES);
                mnuiFileExit.Text = clsLang.strGetValue(clsLang.SKSS_EXIT);
                mmnuView.Text = clsLang.strGetValue(clsLang.SKSS_VIEW);
                mnuiViewNWConfig.Text = clsLang.strGetValue(clsLang.SKSS_NWCONFIG);

                mnuiNWConfigAccntInfo.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMERINFO);
                mnuiNWConfigGenParams.Text = clsLang.strGetValue(clsLang.SKSS_GENERALPARAMS);
                mnuiNWConfigPhoneLine.Text = clsLang.strGetValue(clsLang.SKSS_PHONELINE);
                mnuiNWConfigSystem.Text = clsLang.strGetValue(clsLang.SKSS_SYSTEM);
                mnuiNWConfigIPZones.Text = clsLang.strGetValue(clsLang.SKSS_INPUTZONES);
                mnuiNWConfigOPGroups.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTGROUPS);
                mnuiNWConfigTemplates.Text = clsLang.strGetValue(clsLang.SKSS_TEMPLATES);
                mnuiNWConfigOPattern.Text = clsLang.strGetValue(clsLang.SKSS_OUTPUTPATTERN);
                mnuiNWConfigVoice.Text = clsLang.strGetValue(clsLang.SKSS_VOICE);

                mnuiViewMapping.Text = clsLang.strGetValue(clsLang.SKSS_MAPPING);

                mnuiViewDialer.Text = clsLang.strGetValue(clsLang.SKSS_DIALER);
                mnuiViewUserProfile.Text = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
                mnuiViewComputerAccessDetails.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
                
                mnuiViewQueue.Text = clsLang.strGetValue(clsLang.SKSS_QUEUE);
                mnuiViewToolbar.Text = clsLang.strGetValue(clsLang.SKSS_TOOLBAR);
                mnuiViewStatusbar.Text = clsLang.strGetValue(clsLang.SKSS_STATUSBAR);
                mmnuOptions.Text = clsLang.strGetValue(clsLang.SKSS_OPTIONS);
                mnuiOptionsCommunications.Text = clsLang.strGetValue(clsLang.SKSS_COMMUNICATION);
                // Options > File reuses the same language key as the top-level File menu.
                mnuiOptionsFile.Text = clsLang.strGetValue(clsLang.SKSS_FILEMENU);
                mmnuWindow.Text = clsLang.strGetValue(clsLang.SKSS_WINDOW);
                mnuiWindowCascade.Text = clsLang.strGetValue(clsLang.SKSS_CASCADE);
                mnuiWindowTile.Text = clsLang.strGetValue(clsLang.SKSS_TILE);
                mnuiTileHorizontal.Text = clsLang.strGetValue(clsLang.SKSS_HORIZONTAL);

                mnuiTileVertical.Text = clsLang.strGetValue(clsLang.SKSS_VERTICAL);
                mnuiWindowArrangeIcon.Text = clsLang.strGetValue(clsLang.SKSS_ARRANGEICONS);
                mmnuHelp.Text = clsLang.strGetValue(clsLang.SKSS_HELP);
                mnuiHelpAbout.Text = clsLang.strGetValue(clsLang.SKSS_ABOUT);

                // Toolbar buttons display images only, so they get localized tool tips instead of
                // Text.
                tsiNewAccnt.ToolTipText = clsLang.strGetValue(clsLang.SKSS_NEWCFG);
                tsiOpenAccount.ToolTipText = clsLang.strGetValue(clsLang.SKSS_OPENCONFIGURATION);
                tsiOpenEventHistory.ToolTipText = clsLang.strGetValue(clsLang.SKSS_OPENEVENTHIST);
                tsiOpenDetectorStatus.ToolTipText = clsLang.strGetValue(clsLang.SKSS_OPENDETECTORSTATUS);
                tsiSave.ToolTipText = clsLang.strGetValue(clsLang.SKSS_SAVEFILE);
                tsiUploadNetwork.ToolTipText = clsLang.strGetValue(clsLang.SKSS_UPLOADNETWORK);
                tsiDownloadNetwork.ToolTipText = clsLang.strGetValue(clsLang.SKSS_DOWNLOADNETWORK);
                tsiUploadEventHistory.ToolTipText = clsLang.strGetValue(clsLang.SKSS_UPLOADEVENTHISTORY);
                tsiUploadDetectorStatus.ToolTipText = clsLang.strGetValue(clsLang.SKSS_UPLOADDETECTORSTATUS);
                tsiUploadClock.ToolTipText = clsLang.strGetValue(clsLang.SKSS_UPCLOCK);
                tsiDownloadClock.ToolTipText = clsLang.strGetValue(clsLang.SKSS_DWNLDCLOCK);
                tsiPrint.ToolTipText = clsLang.strGetValue(clsLang.SKSS_PRINTREPORT);
                tsiPrintPreview.ToolTipText = clsLang.strGetValue(clsLang.SKSS_PREVIEWRPT);
                tsiHelp.ToolTipText = clsLang.strGetValue(clsLang.SKSS_HELPFILE);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        /// <summary>
        /// Handles information changes between windows
        /// </summary>
        /// <param name="_strWindow"></param>
        public void vUpdateWindowList(string _strWindow)
        {
            // Child windows report changes through one string, in three forms.
            // "<tag>FormStateClosed" removes the Window item whose Tag equals <tag>.
            // "<oldTag>SaveAs<newTag>" replaces that item and moves the path in the recent-files
            // list. Any other string is "<path>AccntType<kind>", which adds a checked item. Errors
            // are logged, not thrown.
            try
            {
                string[] strSplit = { "AccntType" };

                // The closed form is tested before SaveAs, so a string that contains both markers
                // is handled as a close.
                if (_strWindow.Contains("FormStateClosed"))
                {
                    string[] strWindowNSaveAs = { "FormStateClosed" };
                    // Splitting "C:\\a\\x.cfgAccntTypeIFP2K_ExistingConfigFormStateClosed" on the
                    // marker leaves one piece, the full Tag, which is then matched exactly against
                    // each item's Tag.
                    string[] strNameNPath = _strWindow.Split(strWindowNSaveAs, StringSplitOptions.RemoveEmptyEntries);
                    foreach (ToolStripItem tsiWindowList in mmnuWindow.DropDownItems)
                    {
                        try
                        {
                            if ((tsiWindowList.Tag != null) &&
                                    (tsiWindowList.Tag.ToString() == strNameNPath[0]))
                            {
                                // The loop breaks immediately after Remove, because continuing to
                                // enumerate a collection that has just changed would fail.
                                mmnuWindow.DropDownItems.Remove(tsiWindowList);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
                else if (_strWindow.Contains("SaveAs"))
                {
                    string[] strWindowNSaveAs = { "SaveAs" };
                    // For "oldTagSaveAsnewTag" the split gives [0] the old Tag and [1] the new
                    // Tag; each still contains its own "AccntType" part.
                    string[] strNameNPath = _strWindow.Split(strWindowNSaveAs, StringSplitOptions.RemoveEmptyEntries);
                    foreach (ToolStripItem tsiWindowList in mmnuWindow.DropDownItems)
                    {
                        try
                        {
                            if ((tsiWindowList.Tag != null) &&
                                (tsiWindowList.Tag.ToString() == strNameNPath[0]))
                            {
                                mmnuWindow.DropDownItems.Remove(tsiWindowList);

                                ToolStripMenuItem tsiWindow = new ToolStripMenuItem();
                                // The new item's caption is only the file name: the part of the
                                // new Tag before "AccntType", passed through Path.GetFileName.
                                string strFileName = Path.GetFileName(strNameNPath[1].Split(strSplit, StringSplitOptions.RemoveEmptyEntries)[0]);
                                tsiWindow.Text = strFileName;
                                tsiWindow.Tag = strNameNPath[1];
                                tsiWindow.CheckState = CheckState.Checked;
                                // The replacement item is appended at the end of the Window menu,
                                // not placed where the old item was.
                                mmnuWindow.DropDownItems.Add(tsiWindow);
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                        }
                    }
                    // The old path is the part of the old Tag before "AccntType". It is removed
                    // from the recent-files list if present, and in either branch the new path is
                    // then added.
                    string[] straTrimAccountPath = strNameNPath[0].ToString().Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                    if (mruManager_p.ContainsFile(straTrimAccountPath[0]))
                    {
                        mruManager_p.Remove(straTrimAccountPath[0]);
                        strNameNPath = strNameNPath[1].ToString().Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                        mruManager_p.Add(strNameNPath[0]);
                    }
                    else
                    {
                        strNameNPath = strNameNPath[1].ToString().Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                        mruManager_p.Add(strNameNPath[0]);
                    }
                }
                else
                {
                    // Registering a new window. For "C:\\a\\x.cfgAccntTypeIFP2K_ExistingConfig"
                    // the split gives the path and the kind; the item shows "x.cfg" and keeps the
                    // whole string as its Tag.
                    string[] strNameNPath = _strWindow.Split(strSplit, StringSplitOptions.RemoveEmptyEntries);
                    ToolStripMenuItem tsiWindow = new ToolStripMenuItem();
                    string strFileName = Path.GetFileName(strNameNPath[0]);
                    tsiWindow.Text = strFileName;
                    tsiWindow.Tag = _strWindow;
                    tsiWindow.CheckState = CheckState.Checked;
                    mmnuWindow.DropDownItems.Add(tsiWindow);
                    // Only existing configurations, detector files and history files enter the
                    // recent-files list; a new, unsaved configuration ("IFP2K_NewConfig") does
                    // not.
                    if (strNameNPath[1] == "IFP2K_ExistingConfig" || strNameNPath[1] == "IFP2KDetector" || strNameNPath[1] == "IFP2KHistory")
                        mruManager_p.Add(strNameNPath[0]);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// initialise content handlers
        /// </summary>
        /// <param name="c"></param>
        /// <param name="cea"></param>
        private void OnContentHiding(Content c, CancelEventArgs cea)
        {
            // Called when the docking manager is about to hide content. The View > Queue check is
            // set to the opposite of the content's visibility at that moment.
            if (!c.Visible)
            {
                mnuiViewQueue.Checked = true;
            }
            else
            {
                mnuiViewQueue.Checked = false;
            }
        }
        /// <summary>
        /// View Event Handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuiViewNWConfig_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Assumes the active child is a configuration window. With no child, or a detector
                // or history child, the cast or member access throws and the exception is logged.
                // vUpdateMenu hides this submenu in those cases.
                frmIFP2K_p = (frmIPF2K)ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
                // The clicked item's Tag, for example "InputZones" or "Voice", is handed to the
                // child control's vSelectControl, which picks the screen.
                _PassSelScreen.Invoke(e.ClickedItem.Tag.ToString());
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// A single-string delegate used to pass a screen Tag to vSelectControl on the active
        /// configuration control.
        /// </summary>
        private delegate void PassSelScreen(string strTag);
        private PassSelScreen _PassSelScreen;
        /// <summary>
        /// Same path as the Network Configuration submenu, but it uses this item's own Tag,
        /// "Mapping".
        /// </summary>
        private void mnuiViewMapping_Click(object sender, EventArgs e)
        {
            try
            {
                frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
                _PassSelScreen.Invoke(this.mnuiViewMapping.Tag.ToString());
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Selects the "UserProfile" screen of the active configuration window through
        /// vSelectControl.
        /// </summary>
        private void mnuiViewUserProfile_Click(object sender, EventArgs e)
        {
            try
            {
                frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
                _PassSelScreen.Invoke(this.mnuiViewUserProfile.Tag.ToString());
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Selects the "Dialer" screen of the active configuration window.
        /// </summary>
        private void mnuiViewDialer_Click(object sender, EventArgs e)
        {
            try
            {
                frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
                _PassSelScreen.Invoke(this.mnuiViewDialer.Tag.ToString());
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Selects the "CompAccessDetails" screen of the active configuration window.
        /// </summary>
        private void mnuiViewComputerAccessDetails_Click(object sender, EventArgs e)
        {
            try
            {
                frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                _PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
                _PassSelScreen.Invoke(this.mnuiViewComputerAccessDetails.Tag.ToString());
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiViewQueue_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckOnClick flips the check before Click is raised, so Checked already holds
                // the state the user asked for. Show/HideAllContents acts on every docked content,
                // and the queue is the only one this form adds.
                if (mnuiViewQueue.Checked)
                {
                    dmDockingManager_p.ShowAllContents();
                }
                else if (!mnuiViewQueue.Checked)
                {
                    dmDockingManager_p.HideAllContents();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiViewStatusbar_Click(object sender, EventArgs e)
        {
            // The check state, already toggled by CheckOnClick, decides the status strip's
            // visibility.
            statusStrip.Visible = mnuiViewStatusbar.Checked;
        }
        private void mnuiViewToolbar_Click(object sender, EventArgs e)
        {
            try
            {
                if (mnuiViewToolbar.Checked)
                    tsMain.Show();
                else
                    tsMain.Hide();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// File Event Handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuiFileNewAccnt_Click(object sender, EventArgs e)
        {
            try
            {
                vCreateNewAccount();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileOpenAccnt_Click(object sender, EventArgs e)
        {
            try
            {
                // The extension must match exactly, ignoring case. For example, if the model
                // signature were "ABC", only files ending ".ABCConfig" would open. Any other file
                // chosen here is silently ignored.
                string fileExtn = "." + clsBrand.PanelModelSignatureString + "Config";
                dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENCONFIGURATION);
                dcOpenFile.Filter = clsBrand.PanelModelFilterString("Config");
                // All three Open handlers share one dialog, so each handler resets Title and
                // Filter before showing it.
                DialogResult dResult = dcOpenFile.ShowDialog();
                if ((dResult == DialogResult.OK) && (dcOpenFile.FileName != null) && (string.Compare(System.IO.Path.GetExtension(dcOpenFile.FileName), fileExtn, true) == 0))
                {
                    vOpenAccount(dcOpenFile.FileName, false);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileOpenEvntHist_Click(object sender, EventArgs e)
        {
            try
            {
                // No extension check here; vOpenEventHistory itself tests the extension against
                // the history filter.
                dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENEVENTHIST);
                dcOpenFile.Filter = clsBrand.PanelModelFilterString("History");
                DialogResult dResult = dcOpenFile.ShowDialog();
                if ((dResult == DialogResult.OK) && (dcOpenFile.FileName != null))
                {
                    vOpenEventHistory(dcOpenFile.FileName);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileOpenDetectorStat_Click(object sender, EventArgs e)
        {
            try
            {
                // Like the history case, the extension test is left to vOpenDetectorStatus.
                dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENDETECTORSTATUS);
                dcOpenFile.Filter = clsBrand.PanelModelFilterString("Detector");
                DialogResult dResult = dcOpenFile.ShowDialog();
                if ((dResult == DialogResult.OK) && (dcOpenFile.FileName != null))
                {
                    vOpenDetectorStatus(dcOpenFile.FileName);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes whichever child is active; with no active child the exception is logged.
                this.ActiveMdiChild.Close();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Public so other code can trigger it. It saves under the window's existing name and path.
        /// </summary>
        public void mnuiFileSave_Click(object sender, EventArgs e)
        {
            try
            {
                frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                frmIFP2K_p.objIFP2K.vSaveChanges((byte)clsSharedProp.eSaveType.e68_WithNameNPath);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Saves with the new-configuration save type, the same one tsiSave uses for a
        /// configuration that has never been saved.
        /// </summary>
        private void mnuiFileSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                frmIFP2K_p.objIFP2K.vSaveChanges((byte)clsSharedProp.eSaveType.e68_NewConfig);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises frmMain_FormClosing, which persists the path, the queue and the
                // report header.
                this.Close();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileReportHeader_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal dialog. The header lives in clsSharedProp.dsReportHeader and is written to
                // disk only when the main window closes.
                frmReportHeader frmHeader = new frmReportHeader();
                frmHeader.ShowDialog();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFilePrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The two flags are (preview, export): printing passes (false, false).
                vPrintReport(false, false);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFilePreviewReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Preview passes (true, false).
                vPrintReport(true, false);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Export passes (true, true); the export path also sets the preview flag.
                vPrintReport(true, true);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileTranslate4_Click(object sender, EventArgs e)
        {
            // bAllowUpload stays true unless the voice-group check runs and fails.
            bool bAllowUpload = true;

            bool bDataupdated2 = true;
            // This runs the same firmware, voice-group and keypad checks as a download. It has no
            // CO/fire zone check and no audit step. uc6820_p here is the config control of the
            // active window.
            if (!(ActiveMdiChild is frmIPF2K))
                return;
            uc6820 uc6820_p = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            // Returns whether the firmware data is valid and reports separately through the ref
            // flag whether the data is up to date. When that flag is false, an error box is shown
            // and no later step runs.
            bool bFirmwareDataValid = uc6820_p.CheckforFlashandFirmwareVersion(ref bDataupdated2);
            if (!bDataupdated2)
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (bDataupdated2 == true)
            {
                // The voice-group check runs only when the firmware data is valid. When it is not,
                // bAllowUpload stays true and the keypad check still runs.
                if (bFirmwareDataValid == true)
                {
                    bAllowUpload = uc6820_p.CheckForInvalidVoiceOutputGroups();
                }
            }
            if (bDataupdated2 == true)
            {
                if (bAllowUpload == true)
                {
                    bool valid = uc6820_p.CheckforInvalidKeyPadSiteEntries();
                    if (valid)
                    {
                        // Only when all of the checks pass are translation listeners notified,
                        // with the active window's configuration dataset and a fromUpload value of
                        // false.
                        SyreLix.Shared.TranslationPublisher.NotifyListeners(this, 4, 5, uc6820_p.dsConfiguration_f,false);
                    }
                }
            }
        }
        /// <summary>
        /// Options Event Handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuiOptionsCommunications_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the connection settings dialog of the panel object that the queue also
                // uses.
                skSKPanel_f.RunConfigDlg();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiOptionsFile_Click(object sender, EventArgs e)
        {
            try
            {
                // The current path is copied into the dialog and copied back only on OK, so a
                // cancel leaves strPathName_fs unchanged.
                foFileOpts_p = new FileOptions();
                foFileOpts_p.strPathName_f = strPathName_fs;
                if (foFileOpts_p.ShowDialog() == DialogResult.OK)
                {
                    strPathName_fs = foFileOpts_p.strPathName_f;
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        
        private void mnuiOptionsUserNPassword_Click(object sender, EventArgs e)
        {
            try
            {
                // A new dialog instance each time; nothing is read back from it here.
                upUNP_p = new UserNPassword();
                upUNP_p.ShowDialog();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Communication Event Handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuiFileUploadDetectorStat_Click(object sender, EventArgs e)
        {
            // Two separate try blocks. If the first fails because no configuration window is
            // active, objucBase stays null and the upload is still queued, with an empty account
            // number and company code.
            uc6820 objucBase = null;
            try
            {
                objucBase = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (objucBase == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = objucBase.strAccountNo_f;
                    objucQueue_fs.m_csCCode = objucBase.strCompCode_f;
                }
                // The queue's fields are filled before the call because they are the only inputs
                // this handler gives it.
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";
                objucQueue_fs.vUploadDetectorStatus();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// The forced upload in forceUploadTimer_Tick also calls this handler, with null arguments,
        /// which it does not read.
        /// </summary>
        private void mnuiFileUploadAccnt_Click(object sender, EventArgs e)
        {
           
            uc6820 objucBase = null;
            try
            {
                // Uses an "is" test, so a detector or history child simply leaves objucBase null
                // without throwing.
                if (ActiveMdiChild is frmIPF2K)
                    objucBase = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (objucBase == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = objucBase.strAccountNo_f;
                    objucQueue_fs.m_csCCode = objucBase.strCompCode_f;
                }
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";
                objucQueue_fs.vUploadConfiguration();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void mnuiFileDownloadAccnt_Click(object sender, EventArgs e)
        {
            uc6820 objucBase = null;
            try
            {
                // Every open child must pass Validate before anything is downloaded; the first one
                // that fails shows a message and ends the handler.
                foreach (Form frmChild in MdiChildren)
                {
                    if (!frmChild.Validate())
                    {
                        MessageBox.Show("The current form has invalid data.\n Please fix it before you download this information to the panel.");
                        return;
                    }
                }
                // If the active child is not a configuration window this throws and is logged.
                // objucBase then stays null, so the first check below throws too and nothing is
                // queued.
                objucBase = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            #region CommunicationCodeForDownload

            try
            {
                // A download needs all four of these: the CO/fire zone check, up-to-date firmware
                // data, the voice-group check (run only when the firmware data is valid), and the
                // keypad site-entry check.
                bool bAllowdownload = objucBase.CheckForInvalidCOFireZoneDetCharacteristics();
                bool bAllowUpload = true;

                bool bDataupdated2 = true;
                bool bFirmwareDataValid = objucBase.CheckforFlashandFirmwareVersion(ref bDataupdated2);
                if (!bDataupdated2)
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED_COFIRE), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                if(bDataupdated2==true)
                    {
                    if (bFirmwareDataValid == true)
                    {
                        bAllowUpload = objucBase.CheckForInvalidVoiceOutputGroups();
                    }
                }
                if (bAllowdownload == true)
                {
                    if (bDataupdated2 == true)
                    {
                        if (bAllowUpload == true)
                        {

                            bool valid = objucBase != null && objucBase.CheckforInvalidKeyPadSiteEntries();
                            if (valid)
                            {
                                // Created with CloseReason.UserClosing and Cancel set to true, and
                                // passed to bDownloadAccount.
                                FormClosingEventArgs ee = new FormClosingEventArgs(CloseReason.UserClosing, true);
                                if (objucBase != null)
                                {
                                    if (objucBase.bDownloadAccount(ee))
                                    {
                                        // The control's Tag has the form "<path>AccntType<kind>".
                                        // The part before the marker, the file path, becomes the
                                        // queue's file name. For example,
                                        // "C:\\a\\x.cfgAccntTypeIFP2K_ExistingConfig" gives
                                        // "C:\\a\\x.cfg".
                                        string strAccountNParam = objucBase.Tag.ToString();
                                        string[] straStrings = { "AccntType" };
                                        string[] straSplit = strAccountNParam.Split(straStrings, StringSplitOptions.RemoveEmptyEntries);
                                        objucQueue_fs.strFileName = straSplit[0];
                                        objucQueue_fs.m_csAccountNum = objucBase.strAccountNo_f;
                                        objucQueue_fs.m_csCCode = objucBase.strCompCode_f;
                                    }
                                    else
                                    {
                                        // When bDownloadAccount returns false an audit error is
                                        // shown and the handler returns before anything reaches
                                        // the queue.
                                        MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                else
                                {
                                    objucQueue_fs.m_csAccountNum = "";
                                    objucQueue_fs.m_csCCode = "";
                                    objucQueue_fs.strFileName = "";
                                }
                                objucQueue_fs.m_callType = EnumCallType.ONCE;
                                objucQueue_fs.m_csAccessNum = "";

                                objucQueue_fs.vDownloadConfiguration();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

            #endregion
        }
        /// <summary>
        /// Same pattern as the detector-status upload. The direct cast leaves objucBase null when
        /// no configuration window is active, and the queue is then given blank account fields.
        /// </summary>
        private void mnuiFileUploadEvntHist_Click(object sender, EventArgs e)
        {
            uc6820 objucBase = null;
            try
            {
                objucBase = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (objucBase == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = objucBase.strAccountNo_f;
                    objucQueue_fs.m_csCCode = objucBase.strCompCode_f;
                }
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";
                objucQueue_fs.UploadEventHistory();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Uploads the clock through the queue. The account fields come from the active
        /// configuration window, or are blank when there is none.
        /// </summary>
        private void mnuiFileUploadClock_Click(object sender, EventArgs e)
        {
            uc6820 objucBase = null;
            try
            {
                objucBase = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (objucBase == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = objucBase.strAccountNo_f;
                    objucQueue_fs.m_csCCode = objucBase.strCompCode_f;
                }
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";
                objucQueue_fs.vUploadTime();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Downloads the clock through the queue, filling the account fields the same way as the
        /// clock upload.
        /// </summary>
        private void mnuiFileDownloadClock_Click(object sender, EventArgs e)
        {
            uc6820 objucBase = null;
            try
            {
                objucBase = ((frmIPF2K)ActiveMdiChild).objIFP2K;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            try
            {
                if (objucBase == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = objucBase.strAccountNo_f;
                    objucQueue_fs.m_csCCode = objucBase.strCompCode_f;
                }
                objucQueue_fs.m_callType = EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";
                objucQueue_fs.vDownloadTime();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Window Event Handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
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
        /// Also raised for Cascade, Tile, Arrange Icons and the separator. Their Tags are null, so
        /// no child matches them, but every item is still unchecked first.
        /// </summary>
        private void mmnuWindow_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                ToolStripMenuItem tsiWindow;
                foreach (ToolStripItem tsiChild in mmnuWindow.DropDownItems)
                {
                    try
                    {
                        // The separator cannot be cast to ToolStripMenuItem. The per-item try logs
                        // that exception and lets the loop go on to the next item.
                        tsiWindow = (ToolStripMenuItem)tsiChild;
                        tsiWindow.CheckState = CheckState.Unchecked;
                    }
                    catch (Exception ex)
                    {
                        SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                    }
                }
                foreach (Form frmAccount in MdiChildren)
                {
                    // object.Equals is used, so the child's Tag string and the item's Tag string
                    // are compared by value. The matching child is activated and its item checked.
                    if (frmAccount.Tag.Equals(e.ClickedItem.Tag))
                    {
                        try
                        {
                            tsiWindow = (ToolStripMenuItem)e.ClickedItem;
                            tsiWindow.CheckState = CheckState.Checked;
                            frmAccount.Activate();
                        }
                        catch (Exception ex)
                        {
                            SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Help Event Handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuiHelpAbout_Click(object sender, EventArgs e)
        {
            try
            {
                frmAbout frmAbotTORVIBEX = new frmAbout();
                frmAbotTORVIBEX.ShowDialog();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #region FormEventHandlers
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // The splash screen opened in the constructor is closed once the main form has
                // loaded.
                frmInitLoad_p.Close();
                
                // With no children yet, the Close, Save and Save As items stay hidden until
                // vUpdateMenu shows them for an active window.
                if (MdiChildren.LongLength == 0)
                {
                    mnuiFileClose.Visible = false;
                    mnuiFileSave.Visible = false;
                    mnuiFileSaveAs.Visible = false;
                }
                // Caps the window at the primary screen's working area, so even when maximized it
                // does not grow beyond it.
                this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Updates the menus for the activated child form and checks its entry in the Window list.
        /// If no child is active, the menus are reset.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                // Runs only while at least one child exists. The menus switch to the active
                // child's kind, and its Window entry becomes the only checked one.
                if (MdiChildren.Length != 0)
                {
                    if (this.ActiveMdiChild != null)
                    {
                        
                        vUpdateMenu(this.ActiveMdiChild.Tag.ToString());
                        
                        foreach (ToolStripItem tsiWindowList in mmnuWindow.DropDownItems)
                        {
                            try
                            {
                                // Separators are skipped by the type test; every menu item is
                                // unchecked before the matching one is checked.
                                if (tsiWindowList is ToolStripMenuItem)
                                {
                                    ToolStripMenuItem tsiWindow = (ToolStripMenuItem)tsiWindowList;
                                    tsiWindow.CheckState = CheckState.Unchecked;
                                }
                            }
                            catch (Exception ex)
                            {
                                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                            }
                            try
                            {
                                if ((tsiWindowList.Tag != null) &&
                                        (tsiWindowList.Tag.ToString() == this.ActiveMdiChild.Tag.ToString())
                                            && (tsiWindowList is ToolStripMenuItem))
                                {
                                    ToolStripMenuItem tsiWindow = (ToolStripMenuItem)tsiWindowList;
                                    tsiWindow.CheckState = CheckState.Checked;

                                }
                            }
                            catch (Exception ex)
                            {
                                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else if (this.ActiveMdiChild == null)
                    {
                        // Children exist but none is active, so the menus return to the no-window
                        // state.
                        vUpdateMenu("None");
                    }
                }

            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Each save method has its own try and logs its own errors, so a failure in one
                // still lets the others run.
                if (skSKPanel_f != null) { skSKPanel_f.Dispose(); }
                vSavePathName(strPathName_fs);
                vSaveQueueData();
                vSaveReportHeaderData();
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region DragNDropEventHandler
        private void frmMain_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Only file drops are accepted; anything else is refused with
                // DragDropEffects.None.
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
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private delegate void DelegateOpenFile(string s);
        private DelegateOpenFile dofDelegateOpenFile_p;
        private void frmMain_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Each dropped path is posted with BeginInvoke, so the files open in drop order
                // after this event has returned, not while the drag source is still waiting.
                Array arrayFiles = ((System.Array)e.Data.GetData(DataFormats.FileDrop));
                if (arrayFiles != null)
                {
                    for (int i = 0; i < arrayFiles.Length; i++)
                    {
                        string _strFileName = arrayFiles.GetValue(i).ToString();
                        this.BeginInvoke(dofDelegateOpenFile_p, new object[] { _strFileName });
                        this.Activate();
                    }

                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region ToolStripEventHandlers
        private void tsiSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The Save button is enabled only for configuration windows (see vUpdateMenu),
                // which keeps the cast on the next line from meeting other child types.
                if (this.ActiveMdiChild != null)
                {
                    frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
                    // Chooses the save type from the control's Tag. A new configuration gets the
                    // Save As style save. An existing one is saved under its current name and
                    // path. Other Tags do nothing.
                    if (frmIFP2K_p.objIFP2K.Tag.ToString().Contains("IFP2K_NewConfig"))
                    {
                        frmIFP2K_p.objIFP2K.vSaveChanges((byte)clsSharedProp.eSaveType.e68_NewConfig);
                    }
                    else if (frmIFP2K_p.objIFP2K.Tag.ToString().Contains("IFP2K_ExistingConfig"))
                    {
                        frmIFP2K_p.objIFP2K.vSaveChanges((byte)clsSharedProp.eSaveType.e68_WithNameNPath);
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void tsiPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as File > Print Report.
                vPrintReport(false, false);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void tsiPrintPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as File > Preview Report.
                vPrintReport(true, false);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        private void tsiVoiceLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The helper executable must sit in the application's startup folder. It is
                // started as a separate process and not waited for.
                string file = Application.StartupPath + "\\VoiceLoad.exe";
                if (System.IO.File.Exists(file))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = file;
                    p.Start();
                }
                else
                {
                    // The same message appears both when the file is missing and when starting it
                    // throws.
                    MessageBox.Show("Voice load application is not installed properly. Please contact SK technical support",
                                    "Voice Load",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                                   );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Voice load application is not installed properly. Please contact SK technical support",
                                    "Voice Load",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                                   );
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region CreationOrOpeningOfAccntNInfo(NewAccount,Detector,History)
        /// <summary>
        /// Builds an empty configuration control, fills the window, and wraps it in a frmIPF2K.
        /// vAlignIFP2KAccount is then given this main window to place the child.
        /// </summary>
        private void vCreateNewAccount()
        {
            try
            {
                //Change the cursor and call the method to create the new account
                Cursor.Current = Cursors.WaitCursor;
                this.uc6820_p = new uc6820();
                this.uc6820_p.vNewAccount(this);
                uc6820_p.AutoScroll = true;
                uc6820_p.AutoSize = true;
                uc6820_p.Dock = DockStyle.Fill;
                uc6820_p.Location = new System.Drawing.Point(0, 0);
                // The same name, size and docking are used here and in vOpenAccount, so new and
                // opened configurations lay out alike.
                uc6820_p.Name = "frm68201";
                uc6820_p.Size = new System.Drawing.Size(967, 486);
                uc6820_p.TabIndex = 0;
                this.frmIFP2K_p = new frmIPF2K(this.uc6820_p);
                this.frmIFP2K_p.Controls.Add(uc6820_p);
                this.frmIFP2K_p.vAlignIFP2KAccount(this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Opens a configuration file. The upper-cased extension must appear somewhere in the
        /// upper-cased "Config" filter string. A file without an extension passes, because every
        /// string contains the empty string. When the file's version differs from the current one,
        /// it goes to translation listeners instead.
        /// </summary>
        public void vOpenAccount(string strFileName, bool fromUpload)
        {

            try
            {
                string strFileFilter68xx = clsBrand.PanelModelFilterString("Config");
                if (strFileFilter68xx.ToUpper(Thread.CurrentThread.CurrentCulture).Contains(Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture)))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.uc6820_p = new uc6820();
                    this.uc6820_p.vOpenAccount(strFileName, this);
                    
                        // On a version mismatch no window is built here. Listeners receive the
                        // control, the file's version, -1 and the dataset, plus fromUpload.
                        if (uc6820_p.dsConfiguration_f.GetVersion() != TranslationPublisher.CurrentVersion)
                        {
                            TranslationPublisher.NotifyListeners(uc6820_p, uc6820_p.dsConfiguration_f.GetVersion(), -1, uc6820_p.dsConfiguration_f, fromUpload);
                        }
                        else
                        {
                            uc6820_p.AutoScroll = true;
                            uc6820_p.AutoSize = true;
                            uc6820_p.Dock = DockStyle.Fill;
                            uc6820_p.Location = new System.Drawing.Point(0, 0);
                            uc6820_p.Name = "frm68201";
                            uc6820_p.Size = new System.Drawing.Size(967, 486);
                            uc6820_p.TabIndex = 0;
                            // A window is created only when the versions match; the wait cursor is
                            // reset only on this path.
                            this.frmIFP2K_p = new frmIPF2K(this.uc6820_p);
                            this.frmIFP2K_p.Controls.Add(uc6820_p);
                            this.frmIFP2K_p.vAlignIFP2KAccount(this);
                
                            Cursor.Current = Cursors.Default;
                        }
                    
                 }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Applies the same substring test against the "Detector" filter, then lets a new
        /// DetectorStatus open the file with this form as its owner.
        /// </summary>
        public void vOpenDetectorStatus(string strFileName)
        {
            try
            {
                string strFileFilterDetector = clsBrand.PanelModelFilterString("Detector");
                if (strFileFilterDetector.ToUpper(Thread.CurrentThread.CurrentCulture).Contains(Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture)))
                {
                    detstDS_p = new DetectorStatus();
                    detstDS_p.vOpenDetectorStatus(strFileName, this);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Applies the same substring test against the "History" filter, then hands the file to a
        /// new EventHistory.
        /// </summary>
        public void vOpenEventHistory(string strFileName)
        {
            try
            {
                string strFileFilterHistory = clsBrand.PanelModelFilterString("History");
                if (strFileFilterHistory.ToUpper(Thread.CurrentThread.CurrentCulture).Contains(Path.GetExtension(strFileName).ToUpper(Thread.CurrentThread.CurrentCulture)))
                {
                    ehEvntHis_p = new EventHistory();
                    ehEvntHis_p.vOpenEventHistory(strFileName, this);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        #region Registry Load
        /// <summary>
        /// Gets the path name from the registry, storing the current directory if none is set.
        /// </summary>
        /// <returns></returns>
        private string strLoadPathName()
        {
            // Reads the "Path" value under the application's Settings key. When it is missing or
            // empty, the process's current directory is stored and read back. An exception is
            // logged and leaves the empty string as the result.
            objReg_p = new clsReg();
            string tempString = string.Empty;
            try
            {
                tempString = objReg_p.GetRegValue("SOFTWARE\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", "Path");
                if (String.IsNullOrEmpty(tempString))
                {
                    objReg_p.SetRegValue("SOFTWARE\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", "Path", System.Environment.CurrentDirectory);
                    tempString = objReg_p.GetRegValue("SOFTWARE\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", "Path");
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return tempString;
        }
        /// <summary>
        /// Sets the path name in the registry.
        /// </summary>
        /// <param name="_strPathName"></param>
        private void vSavePathName(string _strPathName)
        {
            // Overwrites the "Path" registry value; an exception is logged, not rethrown.
            objReg_p = new clsReg();
            try
            {
                objReg_p.SetRegValue("SOFTWARE\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", "Path", _strPathName);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Loads Queue Settings for Every Startup
        /// </summary>
        private void vLoadQueueData()
        {
            // Finds the queue file through the "QFileName" registry value. When the value is null,
            // a default beside the executable is written first: for an exe in C:\\App,
            // "C:\\App\\SkQueue.Xml". An empty value is not replaced.
            objReg_p = new clsReg();
            string tempString = string.Empty;
            try
            {
                StringBuilder stbQSave;
                StringBuilder stbQFile=new StringBuilder();
                stbQSave = new StringBuilder("Software\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings");
                tempString = objReg_p.GetRegValue(stbQSave.ToString(), "QFileName");
                if (tempString == null)
                {
                    stbQFile.AppendFormat("{0}\\SkQueue.Xml", System.IO.Path.GetDirectoryName((Application.ExecutablePath).ToString()));
                    objReg_p.SetRegValue("Software\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", "QFileName", stbQFile.ToString());
                    tempString = objReg_p.GetRegValue("Software\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings", "QFileName");
                }
                FileInfo fInfoQueuedFile = new FileInfo(tempString);
                if (fInfoQueuedFile.Exists)
                {
                    // Rows are read into the dataset bound to the queue sheet. The sheet is then
                    // sorted on "lastCallTime" (false means descending), the columns are sized,
                    // and the items are resubmitted.
                    skSKPanel_f.dsQ.ReadXml(fInfoQueuedFile.FullName);
                    Column columnProperty = objucQueue_fs.fpsQueue_Sheet1.Columns["lastCallTime"];
                    objucQueue_fs.fpsQueue_Sheet1.AutoSortColumn(columnProperty.Index, false);
                    objucQueue_fs.vAdjustColWidths();
                    objucQueue_fs.vresubmitQItems();
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }

        }
        /// <summary>
        /// Stores Queue Settings for final Shutdown
        /// </summary>
        private void vSaveQueueData()
        {
            // Writes the panel's queue dataset to the file named by "QFileName", replacing its
            // contents. With no registry value, FileInfo throws and the error is logged.
            objReg_p = new clsReg();
            string tempString = string.Empty;
            try
            {
                StringBuilder stbQSave;
                stbQSave = new StringBuilder("Software\\Silent Knight by Honeywell\\TORVIBEX-2\\Settings");
                tempString = objReg_p.GetRegValue(stbQSave.ToString(), "QFileName");
                FileInfo fInfoQueuedFile = new FileInfo(tempString);
                skSKPanel_f.dsQ.WriteXml(fInfoQueuedFile.FullName);
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
        /// <summary>
        /// Only configuration windows are searched, and the first whose control Tag contains the
        /// path is activated. Detector and history files are never matched, so choosing one from
        /// the list opens it again.
        /// </summary>
        public void OpenMRUFile(string _strFileName)
        {
            try
            {
                bool bIsExist = false;
                foreach (Form _form in this.MdiChildren)
                {
                    if (!(_form is frmIPF2K))
                        continue;
                    frmIFP2K_p = (frmIPF2K)_form;
                    if (frmIFP2K_p.objIFP2K.Tag.ToString().Contains(_strFileName))
                    {
                        bIsExist = true;
                        frmIFP2K_p.Activate();
                        break;
                    }
                }
                if (!bIsExist)
                {
                    if (File.Exists(_strFileName))
                        vOpenFile(_strFileName);
                    else
                    {
                        string strTemp = clsLang.strGetValue(clsLang.SKSS_FILENOTFOUND);
                        // The localized message contains "%s", which is replaced by the missing
                        // file's path.
                        strTemp = strTemp.Replace("%s", _strFileName);
                        MessageBox.Show(strTemp, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// The three filters are tested independently rather than with else-if, so an extension
        /// found in more than one filter string opens in every matching viewer. Each open method
        /// then repeats its own test.
        /// </summary>
        private void vOpenFile(string _strFileName)
        {
            try
            {
                string strExtension = Path.GetExtension(_strFileName).ToUpper(Thread.CurrentThread.CurrentCulture);
                string strFileFilter = clsBrand.PanelModelFilterString("Config").ToUpper(Thread.CurrentThread.CurrentCulture);
                if (strFileFilter.Contains(strExtension))
                {
                    vOpenAccount(_strFileName,false);
                }
                strFileFilter = clsBrand.PanelModelFilterString("History").ToUpper(Thread.CurrentThread.CurrentCulture);
                if (strFileFilter.Contains(strExtension))
                {
                    vOpenEventHistory(_strFileName);
                }
                strFileFilter = clsBrand.PanelModelFilterString("Detector").ToUpper(Thread.CurrentThread.CurrentCulture);
                if (strFileFilter.Contains(strExtension))
                {
                    vOpenDetectorStatus(_strFileName);
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// This method would enable MenuOption based on Account Type
        /// No_i68xxTemplateForm = 0,
        ///   i68xxTemplateForm
        ///   i68xxTemplateForm_Detector,
        ///   i68xxTemplateForm_History
        /// 
        /// Tag will hold values in this manner;
        /// AccntTypeNResultantStringSOverall
        /// </summary>
        /// <param name="_strMdiChildTag"></param>
        private void vUpdateMenu(string _strMdiChildTag)
        {
            // The active child's Tag decides which File and View items and toolbar buttons appear.
            // Configuration Tags are tested first, then detector and history, then "None". A Tag
            // matching none of these leaves the menus as they are.
            try
            {
                if (_strMdiChildTag.Contains("IFP2K_NewConfig")
                    || _strMdiChildTag.Contains("IFP2K_ExistingConfig")
                    )//i68xxTemplateForm
                {
                    // Configuration windows get every file action, print, preview and export, the
                    // configuration views, and Translate.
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
                else if (_strMdiChildTag.Contains("IFP2KDetector")
                        || _strMdiChildTag.Contains("IFP2KHistory")
                    )//i68xxTemplateForm_Detector/History
                {
                    // Detector and history windows can be closed, printed, previewed and exported,
                    // but have no save, no configuration views and no Translate.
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
                else if (_strMdiChildTag == "None")
                {
                    // With no active window, every child-specific item is hidden and the Save,
                    // Print and Preview buttons are disabled.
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
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Loading Report Header From the File
        /// </summary>
        private void vLoadReportHeaderData()
        {
            try
            {
                // A missing file leaves the shared table as it is, so the header starts empty on
                // first run.
                if (File.Exists(Application.StartupPath + "\\ReportHeader.Xml"))
                {
                    // The table is shared by every main window of this process: each reads the file anew.
                    clsSharedProp.dsReportHeader.dtReportHeader.Clear();
                    clsSharedProp.dsReportHeader.dtReportHeader.ReadXml(Application.StartupPath + "\\ReportHeader.Xml");
                }
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Saving Report Header To File
        /// </summary>
        private void vSaveReportHeaderData()
        {
            try
            {
                // Overwrites the header file in the startup folder with the current shared table.
                clsSharedProp.dsReportHeader.dtReportHeader.WriteXml(Application.StartupPath + "\\ReportHeader.Xml");
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #region PrintingNPreviewNExport
        /// <summary>
        /// Dispatches on the active child's Tag to the right print method and passes on the preview
        /// and export flags. The detector and history tests come before the configuration tests.
        /// With no active child, the exception is logged.
        /// </summary>
        private void vPrintReport(bool _bPreview, bool _bExport)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (((Form)ActiveMdiChild).Tag.ToString().Contains("IFP2KDetector"))
                {
                    DetectorStatus frmDetector = (DetectorStatus)ActiveMdiChild;
                    frmDetector.vPrintDetectorStatus(_bPreview, _bExport);
                }
                else if (((Form)ActiveMdiChild).Tag.ToString().Contains("IFP2KHistory"))
                {
                    EventHistory frmHistory = (EventHistory)ActiveMdiChild;
                    frmHistory.vPrintHistory(_bPreview, _bExport);
                }
                else if (((Form)ActiveMdiChild).Tag.ToString().Contains("IFP2K_NewConfig")
                        || ((Form)ActiveMdiChild).Tag.ToString().Contains("IFP2K_ExistingConfig")
                    )
                {
                    frmIFP2K_p = (frmIPF2K)ActiveMdiChild;
                    frmIFP2K_p.objIFP2K.vPrintConfig(_bPreview, _bExport);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion PrintingNPreviewNExport
        /// <summary>
        /// Helps the ToolStrip for Form,when F1 is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void tsMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 on the toolbar opens one help topic; F1 elsewhere on the main window opens
            // another (see frmMain_HelpRequested).
            ShowHelp(clsSharedProp.eSKSSHelpIds.e68Help);
        }
        private void ShowHelp(clsSharedProp.eSKSSHelpIds id)
        {

            // A return of -1 from FileExists means the help file is missing, and only a message is
            // shown.
            clsSharedMethods objShared = new clsSharedMethods();
            string strFilePath = objShared.GetHelpFilePath();
            int ret = objShared.FileExists(strFilePath);
            if (ret == -1)
            {
                MessageBox.Show("The TORVIBEX Help file does not exist", "TORVIBEX Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The topic ID is the enum member's integer value as text; for example, a member with
            // value 3 opens topic "3".
            Help.ShowHelp(this, strFilePath,
                HelpNavigator.TopicId, Convert.ToInt32(id).ToString());

        }
        /// <summary>
        /// Helps the Main TorviBex App-Form F1 is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void frmMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            ShowHelp(clsSharedProp.eSKSSHelpIds.eAccountHelp);
        }

        /// <summary>
        /// Handles the cmdline arguments. 
        /// 1. When 2 arguments are received (filename and -u) then open and upload
        /// 2. When 1 argument is receved (filename) then open the file
        /// 3. All other combinations are ignored
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // A file given before the form was shown opens first, so when a forced upload is
            // requested, its timer starts after that file's window exists.
            if (strSelFileName_f != null)
            {
                vOpenFile(strSelFileName_f);
            }
            if (forceUploadOnLoad)
            {
                // 16000 milliseconds, so the upload waits 16 seconds after the form is shown. The
                // wait form stays modeless and owned by this window until then.
                forceUploadTimer.Interval = 16000;
                forceUploadTimer.Tick += new EventHandler(forceUploadTimer_Tick);
                forceUploadTimer.Start();
                waitForm.StartPosition = FormStartPosition.CenterScreen;
                waitForm.Show(this);
            }
        }

        /// <summary>
        /// Runs once: it closes the wait form and stops the timer before anything else. It removes
        /// the queue's first item, then calls the Upload Network handler as if it had been clicked.
        /// </summary>
        private void forceUploadTimer_Tick(object sender, EventArgs e)
        {
            try
            {

                waitForm.Close();
                forceUploadTimer.Stop();
                objucQueue_fs.deleteItem(0);
                mnuiFileUploadAccnt_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any exception from these steps shows this message box and is logged.
                MessageBox.Show("Error resetting the USB connection before upload. Please contact SK technical support",
                                    "Upload",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error
                                   );
                clsLogger.LogMessageToFile(ex);
            }
        }

    }
}
