/*
 * Runs the program's main MDI window, which hosts configuration, detector-status and event-history
 * child windows and forwards menu and toolbar commands to the child in front or to the shared
 * communication queue. The constructor builds one PanelCommunication object and docks the static
 * queue control bound to its dsQ table. It then restores the saved path, the queued items and the
 * report header, and sets up licensing UI from the offline token. Panel operations first fill the
 * queue control's account fields. They then either submit a NewMideMexController operation (RJ45
 * hardware) or call the queue control's own method. Each configuration window's panel config and
 * brand are stored in UserControlsDictionary when it opens and put back into PanelManager and
 * clsBrand whenever it comes to the front. vUpdateWindowList keeps the Window menu and Recent
 * Files in step with opened, renamed and closed windows, and closing the form writes the path,
 * queue and report header back out.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Crownwood.Magic.Common;
using Crownwood.Magic.Docking;
using SyreLix.Shared;
using SyreLix.Lang;
using SyreLix.Utility;
using FarPoint.Win.Spread;
using System.Runtime.Remoting;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;


using SyreLix.Ui.FlexeraStack;
using System.Resources;
using SyreLix.Ui.Classes;
using SyreLix.Ui.UserControls;
using MideMex.Interfaces.CallParameters;
using System.Security;
using MideMex;
using System.Linq;
using SyreLix.Ui.Auth_Management;
using SyreLix.Ui.Auth_Management.Screens;


namespace SyreLix.Ui.Forms {
	/// <summary>
	/// Summary description for frmMain.
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form, IMRUClient {
		/// <summary>
		/// Backing field of skSKPanel_f. The constructor points it at the same PanelCommunication
		/// instance as commSkPanel, and frmMain_FormClosing disposes it.
		/// </summary>
		private PanelInterface.PanelCommunication skSKPanel_p;
		/// <summary>
		/// Set to 1 in the constructor; no other code in this class changes it.
		/// </summary>
		public static int iAccountCount_fs;
		/// <summary>
		/// One queue control shared by the whole program. Every Get/Set operation below overwrites
		/// its account, company code, call type, access number and file name fields before
		/// starting, so values from an earlier operation are replaced.
		/// </summary>
		public static UserControls.ucQueue objucQueue_fs;
		/// <summary>
		/// Reset to 0 in the constructor together with the two position fields below.
		/// </summary>
		public static int iNoOfForms_fs = 0;
		public static string strPathName_fs;
		/// <summary>
		/// Started only from frmMain_Shown, and only when forceUploadOnLoad is true. Its first tick
		/// stops it, so it fires once.
		/// </summary>
		private System.Windows.Forms.Timer forceUploadTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Shown modelessly while forceUploadTimer runs and closed by its tick.
		/// </summary>
		private frmWait waitForm = new frmWait();
		/// <summary>
		/// Read in frmMain_Shown, so it must be set before the form is first shown to have any
		/// effect.
		/// </summary>
		public bool forceUploadOnLoad;
		public PanelInterface.PanelCommunication skSKPanel_f {
			get { return skSKPanel_p; }
			set { skSKPanel_p = value; }
		}
		/// <summary>
		/// When non-null at Shown time, this path is passed to vOpenFile, which picks the opener by
		/// extension.
		/// </summary>
		public string strSelFileName_f;

		/// <summary>
		/// Both positions start at -30 and the constructor sets them back to -30.
		/// </summary>
		public static int iTopPosition_fs = -30;
		public static int iLeftPosition_fs = -30;

		//References the controls on the forms
		DetectorStatus detstDS_p;
		/// <summary>
		/// The next few fields hold the most recently created window or dialog of each kind. Each
		/// handler overwrites them, so none is a stable reference to a particular open window.
		/// </summary>
		EventHistory ehEvntHis_p;
		UserControls.uc6820 uc6820_p;
		/// <summary>
		/// Scratch reference to the configuration window in front. Save, Save As, Combine, Print
		/// and the View handlers overwrite it by casting ActiveMdiChild.
		/// </summary>
		frmIPF2K frmIFP2K_p;
		UserNPassword upUNP_p;
		FileOptions foFileOpts_p;
		/// <summary>
		/// Replaced with a new clsReg in every registry method, so it holds no state between calls.
		/// </summary>
		clsReg objReg_p;
		/// <summary>
		/// Drives the Recent Files submenu. vUpdateWindowList adds and replaces its entries.
		/// </summary>
		MRUManager mruManager_p;
		DockingManager dmDockingManager_p;
		PanelInterface.PanelCommunication commSkPanel;
		/// <summary>
		/// Set to 4 before the PanelCommunication constructor receives it.
		/// </summary>
		int iCommType_p;

		/// <summary>
		/// Used by the drag-drop handler with BeginInvoke, so each dropped file is opened by
		/// vOpenFile after the drop event has returned.
		/// </summary>
		delegate void DelegateOpenFile(string s);
		DelegateOpenFile dofDelegateOpenFile_p;
		/// <summary>
		/// Wraps the vSelectControl method of the front window's uc6820. The View handlers invoke
		/// it with a menu item's Tag, such as "InputZones" or "Mapping", to switch the screen shown
		/// in that window.
		/// </summary>
		private delegate void PassSelScreen(string strTag);
		PassSelScreen _PassSelScreen;

      /// <summary>
      /// A splash window shown at the start of the constructor and closed in frmMain_Load, so it
      /// covers the time the constructor spends loading.
      /// </summary>
      frmInitLoad frmInitLoad_p;

        /// <summary>
        /// Set true by ShowLoginDetails and false by Log Out. rebrandPanelToolStripMenuItem_Click
        /// uses it to choose between the logged-in and anonymous rebrand paths.
        /// </summary>
        bool isUserLoggedIn;
		public frmMain() {
            // The communication type must be set before the PanelCommunication below is built from
            // it.
            iCommType_p = 4;
            // This program's own configuration version (flash 6): new networks carry it, and files
            // of another version go to the TranslationPublisher.
            TranslationPublisher.CurrentVersion = Convert.ToInt32(clsSharedProp.eHFSSTranslationVersion.HFSS);
            commSkPanel = new PanelInterface.PanelCommunication(iCommType_p);
            frmInitLoad_p = new frmInitLoad();
            // Refresh paints the splash at once, because the message loop is not running yet while
            // the constructor works.
            frmInitLoad_p.Show();
            frmInitLoad_p.Refresh();
            skSKPanel_f = commSkPanel;
          
			// The designer controls exist only after this call, so vSetUIText and every line below
			// that touches a control must follow it.
			InitializeComponent();
			vSetUIText();
			iAccountCount_fs = 1;

			// A fresh PageSettings is given to the page-setup dialog at startup.
			dcPageSetup.PageSettings = new System.Drawing.Printing.PageSettings();

			//initialize dock manager and add contents to it
			dmDockingManager_p = new DockingManager(this, VisualStyle.IDE);
			// The queue control is bound to the panel object's dsQ DataSet. DataMember is set to
			// the name of its "QItem" table, so the sheet shows that table's rows.
			objucQueue_fs = new UserControls.ucQueue();
			objucQueue_fs.SkPanel = this.skSKPanel_f;
			objucQueue_fs.fpsQueue_Sheet1.DataSource  = commSkPanel.dsQ;
            objucQueue_fs.fpsQueue_Sheet1.DataMember = commSkPanel.dsQ.Tables["QItem"].ToString();
			objucQueue_fs._frmMain = this;

            // Only this one content is added to the docking manager, so Show/Hide All Contents in
            // mnuiViewQueue_Click affects just the queue.
            Crownwood.Magic.Docking.Content c = dmDockingManager_p.Contents.Add(objucQueue_fs, clsLang.strGetValue(clsLang.SKSS_COMMUNICATIONQUEUE));
			// Keeps the View > Queue check mark in step when the docked queue is closed from its
			// own caption.
			dmDockingManager_p.ContentHiding += new DockingManager.ContentHidingHandler(this.OnContentHiding);
            this.dmDockingManager_p.AddContentWithState(c, State.DockBottom);

			dmDockingManager_p.AutoResize = false;

			//load the pathname and the Queue data
			strPathName_fs = strLoadPathName();
			// Must come after the queue control is bound and skSKPanel_f is set, because it reads
			// the saved queue into dsQ and then sorts and resubmits rows through the queue
			// control.
			vLoadQueueData();
			vLoadReportHeaderData();

			iNoOfForms_fs = 0;
			iTopPosition_fs = -30;
			iLeftPosition_fs = -30;

			mruManager_p = new MRUManager();
			// The form itself is passed as the IMRUClient that the Recent Files list reports to.
			mruManager_p.Initialize(this, this.mnuiFileMRU);
			dofDelegateOpenFile_p = new DelegateOpenFile(this.vOpenFile);
            // Rebrand starts hidden. It becomes visible below only when a valid token carries an
            // account company found in RebrandInfo's company list.
            this.rebrandPanelToolStripMenuItem.Visible = false;
            SyreLix.Ui.Classes.NewMideMexController.SetForm(this);

            try
            {
                ApplicationProductKeyManager objApplicationProductKeyManager = new ApplicationProductKeyManager();
                string brandNameByProductKey = objApplicationProductKeyManager.GetBrandNameBySelectedApplicationProductKey();
                // Rebrand is enabled when the product key's brand name contains the name of the
                // eSKSSBrands.HFSS member or is exactly "Internal". Any other brand disables it.
                if (brandNameByProductKey.Contains(clsSharedProp.eSKSSBrands.HFSS.ToString()) || (brandNameByProductKey == "Internal"))
                {
                    rebrandPanelToolStripMenuItem.Enabled = true;                    
                }
                else
                {
                    rebrandPanelToolStripMenuItem.Enabled = false;                    
                }

                OfflineTokenValidators validator = new OfflineTokenValidators();

                // A valid offline token means a logged-in user: the token details are read, the
                // user menu, days-left and access indicators are shown, and Licensing is disabled
                // so it cannot be run again until Log Out.
                if (validator.TokenValidator("offline.token"))
                {
                    PersistentVariables.Instance.ReadTokenInformation();
                    ShowLoginDetails(brandNameByProductKey);
                    tsLicensing.Enabled = false;
                    if(!string.IsNullOrEmpty(PersistentVariables.Instance.AccountCompanyName))
                    {
                        if (RebrandInfo.HoneywellAccountCompanyNames.Contains(PersistentVariables.Instance.AccountCompanyName))
                        {
                            this.rebrandPanelToolStripMenuItem.Visible = true;
                        }
                        else                                 
                        {                                
                            this.rebrandPanelToolStripMenuItem.Visible = false;
                        }
                    }                
                }
                else
                {
                    // Without a valid token, all login UI is hidden and Licensing is the way in.
                    Daysleft.Visible = false;
                    mmmuser.Visible = false;
                    LblAccess.Visible = false;
                    PicAccess.Visible = false;
                    tsLicensing.Enabled = true;
                }
            }
            catch(Exception ex)
            {
                // A failure anywhere in the licensing setup is only logged, so the main window
                // still opens with whatever state was reached.
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Only makes the User menu visible; nothing is disabled here.
        /// </summary>
        public void DisableEnable()
        {
            this.mmmuser.Visible = true;
        }
		/// <summary>
		/// vOpenAccount makes this button visible again when it hands a file to translation.
		/// </summary>
		public void vHideVoiceLoad()
		{
             tsiVoiceLoad.Visible = false;
		}
		/// <summary>
		/// Sets every caption from clsLang after initializing it for "en-US". The title is the
		/// assembly title, version and beta text inside brackets. An exception part way through is
		/// logged, and the items not yet reached keep their designer text.
		/// </summary>
		private void vSetUIText() {
			try {
				clsLang.vInitialize("en-US");
                this.Text = clsSharedProp.HFSSAssemblyTitle + " [ " + clsSharedProp.HFSSAssemblyVersion.ToString() + " " + clsSharedProp.GetBetaText + "]";
				mmnuFile.Text = clsLang.strGetValue(clsLang.SKSS_FILEMENU);
				mnuiFileNewAccnt.Text = clsLang.strGetValue(clsLang.SKSS_NEWCONFIG); //new config
				mnuiFileOpenAccnt.Text = clsLang.strGetValue(clsLang.SKSS_OPENCONFIG);//open config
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
				mnuiViewDialer.Text = clsLang.strGetValue(clsLang.SKSS_RECEIVER_REPORTING);
				mnuiViewUserProfile.Text = clsLang.strGetValue(clsLang.SKSS_USERPROFILE);
				mnuiViewComputerAccessDetails.Text = clsLang.strGetValue(clsLang.SKSS_COMPACCDETAILS);
				mnuiViewQueue.Text = clsLang.strGetValue(clsLang.SKSS_QUEUE);
				mnuiViewToolbar.Text = clsLang.strGetValue(clsLang.SKSS_TOOLBAR);
				mnuiViewStatusbar.Text = clsLang.strGetValue(clsLang.SKSS_STATUSBAR);
				mmnuOptions.Text = clsLang.strGetValue(clsLang.SKSS_OPTIONS);
				mnuiOptionsCommunications.Text = clsLang.strGetValue(clsLang.SKSS_COMMUNICATION);
				mnuiOptionsFile.Text = clsLang.strGetValue(clsLang.SKSS_FILEMENU);
				mmnuWindow.Text = clsLang.strGetValue(clsLang.SKSS_WINDOW);
				mnuiWindowCascade.Text = clsLang.strGetValue(clsLang.SKSS_CASCADE);
				mnuiWindowTile.Text = clsLang.strGetValue(clsLang.SKSS_TILE);
				mnuiTileHorizontal.Text = clsLang.strGetValue(clsLang.SKSS_HORIZONTAL);
				mnuiTileVertical.Text = clsLang.strGetValue(clsLang.SKSS_VERTICAL);
				mnuiWindowArrangeIcon.Text = clsLang.strGetValue(clsLang.SKSS_ARRANGEICONS);
				mmnuHelp.Text = clsLang.strGetValue(clsLang.SKSS_HELP);
				mnuiHelpAbout.Text = clsLang.strGetValue(clsLang.SKSS_ABOUT);

				// Toolbar buttons show images only, so these tooltips are their only visible
				// labels.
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
                this.tsiCSR.ToolTipText = clsLang.strGetValue(clsLang.SKSS_CENTRAL_STATION_REPORT);
                this.tsiProjectSyncOnCLSS.ToolTipText = clsLang.strGetValue(clsLang.SKSS_PROJECT_SYNC_ON_CLSS);
				tsiHelp.ToolTipText = clsLang.strGetValue(clsLang.SKSS_ABOUT);
                LblAccess.Text= clsLang.strGetValue(clsLang.SKSS_ACCESS );
			} catch (Exception ex) {
				clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Mirrors the docked queue's visibility onto the View &gt; Queue check. A content that is
		/// visible while hiding fires is being hidden, so the item is unchecked; otherwise it is
		/// checked.
		/// </summary>
		private void OnContentHiding(Content c, System.ComponentModel.CancelEventArgs cea) {
			if (c.Visible != true) {
				mnuiViewQueue.Checked = true;
			} else {
				mnuiViewQueue.Checked = false;
			}
		}
		#region MenuEvents

		#region ViewMenu
		/// <summary>
		/// Each Network Configuration submenu item carries a Tag naming a screen, for example
		/// "OutputGroups", which is passed to vSelectControl of the configuration window in front.
		/// If the front window is not a frmIPF2K, the cast throws; if there is none, objIFP2K is
		/// read from null. In both cases the error is only logged.
		/// </summary>
		private void mnuiViewNWConfig_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				_PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
				_PassSelScreen.Invoke(e.ClickedItem.Tag.ToString());
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Same routing as the Network Configuration submenu, using this item's own Tag, "Mapping".
		/// </summary>
		private void mnuiViewMapping_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				_PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
				_PassSelScreen.Invoke(mnuiViewMapping.Tag.ToString());
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Same routing, with the Tag "UserProfile".
		/// </summary>
		private void mnuiViewUserProfile_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				_PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
				_PassSelScreen.Invoke(mnuiViewUserProfile.Tag.ToString());	
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Same routing, with the Tag "Dialer"; the menu text is Receiver Reporting.
		/// </summary>
		private void mnuiViewDialer_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				_PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
				_PassSelScreen.Invoke(mnuiViewDialer.Tag.ToString());	
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Same routing, with the Tag "CompAccessDetails".
		/// </summary>
		private void mnuiViewComputerAccessDetails_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				_PassSelScreen = new PassSelScreen(frmIFP2K_p.objIFP2K.vSelectControl);
				_PassSelScreen.Invoke(mnuiViewComputerAccessDetails.Tag.ToString());
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// CheckOnClick has already flipped Checked before Click is raised, so Checked here is the
		/// new state the user asked for.
		/// </summary>
		private void mnuiViewQueue_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if (mnuiViewQueue.Checked == true)
				{
					dmDockingManager_p.ShowAllContents();
				}
				else if (mnuiViewQueue.Checked == false)
				{
					dmDockingManager_p.HideAllContents();
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiViewStatusbar_Click(object sender, System.EventArgs e) 
		{
		}

		/// <summary>
		/// Uses the same CheckOnClick state as the Queue item to show or hide the toolbar strip.
		/// </summary>
		private void mnuiViewToolbar_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if (mnuiViewToolbar.Checked == true)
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
		#endregion

		#region FileMenu
		private void mnuiFileNewAccnt_Click(object sender, System.EventArgs e) 
		{
			try
			{
				vCreateNewAccount();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileOpenAccnt_Click(object sender, System.EventArgs e) 
		{
			try
			{
                // Built as "." plus the brand prefix resource plus the config extension resource.
                // Only a file whose extension matches this text, ignoring case, is opened;
                // anything else chosen in the dialog gets the warning below.
                string strAccFileExt = "." + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Config_Ext;
				dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENCONFIGURATION);
                dcOpenFile.Filter = SyreLix.Shared.clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext);
				dcOpenFile.DefaultExt = SyreLix.Shared.clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext);
			    // Unlike the history and detector handlers, this one does not clear FileName, so
			    // the dialog reopens with the last chosen name.
			    dcOpenFile.CheckFileExists = true;
				if (dcOpenFile.ShowDialog() == DialogResult.OK && dcOpenFile.FileName != null)
				{
					
					if (Path.GetExtension(dcOpenFile.FileName).Equals(strAccFileExt, StringComparison.CurrentCultureIgnoreCase))
					{
						this.vOpenAccount(dcOpenFile.FileName, false);
					}
					else
					{
						MessageBox.Show("Cannot open the file, selected file is not supported with the current version of application", "Open File",
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileOpenEvntHist_Click(object sender, System.EventArgs e) 
		{
			try
			{
				dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENEVENTHIST);
                dcOpenFile.Filter = SyreLix.Shared.clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.History_Ext);
				dcOpenFile.FileName = string.Empty;
				if (dcOpenFile.ShowDialog() == DialogResult.OK && dcOpenFile.FileName != null)
				{
					// vOpenEventHistory checks the extension itself and silently ignores a file it
					// does not accept.
					vOpenEventHistory(dcOpenFile.FileName);
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileOpenDetectorStat_Click(object sender, System.EventArgs e) 
		{
			try
			{
				dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENDETECTORSTATUS);
                dcOpenFile.Filter = SyreLix.Shared.clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Detector_Ext);
				dcOpenFile.FileName = string.Empty;
				if (dcOpenFile.ShowDialog() == DialogResult.OK && dcOpenFile.FileName != null)
				{
					vOpenDetectorStatus(dcOpenFile.FileName);
				}	
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileClose_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// The Close item is visible only while vUpdateMenu sees a child in front. With no
				// active child this call fails on null and is only logged.
				this.ActiveMdiChild.Close();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Public so other code can trigger Save. The eSaveType value is passed as a byte to the
		/// window's vSaveChanges.
		/// </summary>
		public void mnuiFileSave_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				frmIFP2K_p.objIFP2K.vSaveChanges(Convert.ToByte(clsSharedProp.eSaveType.SAVE));
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileSaveAs_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmIFP2K_p = (frmIPF2K)this.ActiveMdiChild;
				frmIFP2K_p.objIFP2K.vSaveChanges(Convert.ToByte(clsSharedProp.eSaveType.SAVEAS));
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileExit_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// Close raises frmMain_FormClosing, which disposes the panel object and writes the
				// path, queue and report header.
				this.Close();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}
		#endregion

		#region File-Reports
		private void mnuiFileReportHeader_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmReportHeader frmRH = new frmReportHeader();
				// Edits clsSharedProp.dsReportHeader, which vSaveReportHeaderData writes out when
				// the main window closes.
				frmRH.ShowDialog();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFilePrintReport_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// vPrintReport's flags give three actions: (false,false) prints, (true,false)
				// previews, (true,true) exports.
				vPrintReport(false,false);
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFilePreviewReport_Click(object sender, System.EventArgs e) 
		{
			try
			{
				vPrintReport(true,false);
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiFileExport_Click(object sender, System.EventArgs e) 
		{
			try
			{
				vPrintReport(true,true);
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}		
		#endregion

		#region File-Translate
		/// <summary>
		/// Runs its checks in order: flash/firmware support, then voice output groups, then keypad
		/// site entries. Only when all pass is the current panel's OLDDSCONFIG published for
		/// translation in the TODS direction. It works on uc6820_p, the control most recently
		/// created or opened, not on the window in front, and has no try block of its own.
		/// </summary>
		private void mnuiFileTranslate3_Click(object sender, System.EventArgs e) 
		{
			bool bAllowConversion = true;
			bool bFlashVersionAvailableForDownload = uc6820_p.CheckforFlashAndFirmwareVersion();
			if (bFlashVersionAvailableForDownload == false)
			{
				MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_VERION_NO), clsLang.strGetValue(clsLang.SKSS_SKSS),MessageBoxButtons.OK, MessageBoxIcon.Stop);
				return;
			}
			if (bFlashVersionAvailableForDownload == true)
			{
                bAllowConversion = uc6820_p.CheckForInvalidVoiceOutputGroups();
			}
			if (bFlashVersionAvailableForDownload & bAllowConversion)
			{
				if (uc6820_p.CheckforInvalidKeyPadSiteEntries())
				{
					TranslationPublisher.NotifyListeners(this,Convert.ToInt32(clsSharedProp.eHFSSTranslationVersion.HFSS),Convert.ToInt32(clsSharedProp.eTranslationDirection.TODS), PanelManager.currentPanel.OLDDSCONFIG, false);
				}
			}
		}
		#endregion

		#region OptionsMenu
		private void mnuiOptionsCommunications_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// Communication settings cannot be opened while the panel object reports its queue
				// busy.
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				skSKPanel_f.RunConfigDialog();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiOptionsFile_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// The dialog starts from the current strPathName_fs. On OK the new path is kept in
				// memory even when the registry write fails, and frmMain_FormClosing tries to
				// write it again.
				foFileOpts_p = new FileOptions();
				foFileOpts_p.strPathName_f = strPathName_fs;
				if (foFileOpts_p.ShowDialog() == DialogResult.OK)
				{
					strPathName_fs = foFileOpts_p.strPathName_f;
					if (vSavePathName(strPathName_fs) != true)
					{
                        MessageBox.Show("Could not save the file Path. Please ensure you are an admin on your computer.", SyreLix.Shared.clsSharedProp.HFSSAssemblyTitle,
                                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void mnuiOptionsUserNPassword_Click(object sender, System.EventArgs e) 
		{
			try
			{
				upUNP_p = new UserNPassword();
				upUNP_p.ShowDialog();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}
		#endregion

		#region Toolbar_AND_FileMenu_Items
		
		
		private void tsGetDetectorStatus_Click(object sender, System.EventArgs e) 
		{
			GetDetectorStatus();
		}
       
		/// <summary>
		/// Public so other code can start the same upload. The first block picks the account
		/// control: a busy queue returns at once, while a front window that is not a configuration
		/// window, or no window at all, makes the cast or member access throw. That error is logged
		/// and _uc6820 stays null. The second block then still runs with empty account fields.
		/// </summary>
		public  void GetDetectorStatus()
		{
			UserControls.uc6820 _uc6820 = null;
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				_uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
			try
			{
				if(_uc6820 == null)
				{	
					objucQueue_fs.m_csAccountNum = "";
					objucQueue_fs.m_csCCode = "";
					objucQueue_fs.m_csSupportedVersions = "";
				}
				else
				{
					objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
					objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
					// The firmware version list comes from the static PanelInterface.Panel, not
					// from the account.
					objucQueue_fs.m_csSupportedVersions = PanelInterface.Panel.SupportedFirmwareVersions;
				}
				// Call type ONCE, with access number and file name cleared, so nothing from the
				// previous queued operation is reused.
				objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
				objucQueue_fs.m_csAccessNum = "";
				objucQueue_fs.strFileName = "";


                // RJ45 hardware goes through NewMideMexController as a session operation with a
                // main-operation type and an UploadPanelParameters of the detector kind. Other
                // hardware uses the queue control's own upload method.
                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {
                    UploadPanelParameters uploadPanelParameters = new UploadPanelParameters((int)clsSharedProp.eUploadDownloadType.DETECTOR);
                    NewMideMexController.SubmitOperation((int)SessionManager.Operation.UploadDetectorStatusNetwork, (int)SessionManager.MainOperationTypes.UploadDetectorStatus, uploadPanelParameters);
                }
                else
                {
                    objucQueue_fs.vUploadDetectorStatus();                    
                }
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}
		
		private void tsGetConfigurations_Click(object sender, System.EventArgs e) 
		{
			GetConfigurations();
		}
		/// <summary>
		/// Same two-block pattern as GetDetectorStatus, but the front window is tested with "is",
		/// so another window type yields null without an exception. forceUploadTimer_Tick also
		/// calls this.
		/// </summary>
		public void  GetConfigurations()
		{
			SyreLix.Ui.UserControls.uc6820  _uc6820 = null;
			
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				if (ActiveMdiChild is frmIPF2K)
				{
					_uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
				}
			}
			catch  (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
            
			try
			{
				if(_uc6820 == null)
				{	
					objucQueue_fs.m_csAccountNum = "";
					objucQueue_fs.m_csCCode = "";
					objucQueue_fs.m_csSupportedVersions = "";
				}
				else
				{
					objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
					objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
					objucQueue_fs.m_csSupportedVersions = PanelInterface.Panel.SupportedFirmwareVersions;
				}
				objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
				objucQueue_fs.m_csAccessNum = "";
				objucQueue_fs.strFileName = "";

                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {
                    // The AUTO upload kind is used for a whole-network upload on RJ45 hardware.
                    UploadPanelParameters uploadPanelParameters = new UploadPanelParameters((int)clsSharedProp.eUploadDownloadType.AUTO);
                    NewMideMexController.SubmitOperation((int)SessionManager.Operation.UploadNetwork, (int)SessionManager.MainOperationTypes.UploadConfiguration, uploadPanelParameters);
                }
                else
                {
                    objucQueue_fs.vUploadConfiguration();
                }
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void tsSetConfiguration_Click(object sender, System.EventArgs e) 
		{
			SetConfiguration();
		}
		/// <summary>
		/// Download to the panel passes a chain of guards, each ending the method on failure: queue
		/// not busy; every MDI child validates; a configuration window is in front; the network has
		/// at least one panel; training and subscription are valid for the panel's brand; flash
		/// version is supported; fire-zone detector and voice group checks pass; keypad entries are
		/// valid; and the account audit in bDownloadAccount succeeds. Only then are the queue
		/// fields filled and the download started.
		/// </summary>
		public void SetConfiguration()
		{
			UserControls.uc6820 _uc6820 = null;
			
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Every open child is validated, not just the one in front, so invalid data in any
				// window blocks the download.
				foreach (Form form in this.MdiChildren)
				{

					if (!form.Validate())
					{
						MessageBox.Show("The current form has invalid data.\n Please fix it before you download this information to the panel.");
						return;
					}
				}
				// With no configuration window in front this throws, is logged, and leaves _uc6820
				// null, so the second block does nothing.
				_uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
			try
			{
				if (_uc6820 != null)
				{
					// Computed before the other checks but used only in the combined condition
					// further down.
					bool bFireZoneDetValuesEntered = _uc6820.CheckForInvalidCOFireZoneDetCharacteristics();
					bool bAllowConversion = true;
					bool bFlashVersionAvailableForDownload = _uc6820.CheckforFlashAndFirmwareVersion();

                    if (PanelManager.currentPanel != null)
                    {
                        // The config brand state decides which training and subscription rules the
                        // two license checks below apply.
                        clsBrand.ENUM_DongleState bDongle = UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel);
                        if (PanelManager.currentPanel.GetNumberOfPanels() == 0)
                        {
                            MessageBox.Show("The configuration cannot be set to panel as the Network has no panel configured.",
                                     "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (!UILayerUtility.IsValidCLSSLicenseTrainingDetails(bDongle))
                        {
                            MessageBox.Show("You can’t access this feature as you have not\ncompleted the trainings.Please contact your Admin.\nIf trainings are completed, you have to re - login.",
                             "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        if (!UILayerUtility.IsValidCLSSLicenseSubscriptionDetails(bDongle))
                        {
                            MessageBox.Show("You don't have license to set this configuration file.",
                                        "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

					if (bFlashVersionAvailableForDownload == false)
					{
						MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_VERION_NO), clsLang.strGetValue(clsLang.SKSS_SKSS),MessageBoxButtons.OK, MessageBoxIcon.Stop);
						return;
					}
					bAllowConversion = _uc6820.CheckForInvalidVoiceOutputGroups();
					if (bFireZoneDetValuesEntered && bFlashVersionAvailableForDownload && bAllowConversion)
					{
						if (_uc6820 != null && _uc6820.CheckforInvalidKeyPadSiteEntries())
						{
							// Built with CloseReason.UserClosing and Cancel set to true, and
							// handed to bDownloadAccount.
							FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, true);
							if (_uc6820 != null)
							{
								if (_uc6820.bDownloadAccount(e))
								{
									// A system containing SED and ESD panels is refused for
									// download with the invalid-file message.
									if (PanelManager.currentPanel != null && !(PanelManager.currentPanel.IsSEDandESDPanelPresentInSystem()))
									{
                                        string strTemp = _uc6820.Tag.ToString();     
                                        string[] delimiter = new string[] { SyreLix.Shared.Properties.Resources.clsBrand_TagSpliter };
                                        // The control's Tag is split on the brand tag separator
                                        // resource, with empty pieces dropped. The first piece is
                                        // taken as the file name the queue records. For a tag
                                        // "D:\jobs\plant<separator>rest" that gives
                                        // "D:\jobs\plant".
                                        string[] strTab = strTemp.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                                        objucQueue_fs.strFileName = strTab[0] ;
										objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
										objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
										objucQueue_fs.m_csSupportedVersions = PanelInterface.Panel.SupportedFirmwareVersions;
									}
									else
									{
										MessageBox.Show(clsLang.strGetValue(clsLang.INVALID_FILE_SELECTED_FOR_DOWNLOAD), clsLang.strGetValue(clsLang.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Stop);
										return;
									}
								}
								else
								{
									MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_AUDITFAILED), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
									return;
								}
							}
							else
							{
								objucQueue_fs.m_csAccountNum = "";
								objucQueue_fs.m_csCCode = "";
								objucQueue_fs.strFileName = "";
							}
							objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
							objucQueue_fs.m_csAccessNum = "";


                            // RJ45 downloads go through NewMideMexController with
                            // DownloadNetworkParameters built from null; other hardware uses the
                            // queue's own download.
                            if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                            {
                                DownloadNetworkParameters downloadNetworkParameters = new DownloadNetworkParameters(null);
                                NewMideMexController.SubmitOperation((int)SessionManager.Operation.DownloadNetwork, (int)SessionManager.MainOperationTypes.DownloadConfiguration, downloadNetworkParameters);
                            }
                            else
                            {
                                objucQueue_fs.vDownloadConfiguration();
                            }
                            
						}
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
				// Unlike the upload methods, an unexpected failure here is shown to the user as
				// well as logged.
				MessageBox.Show("Error while performing download network operation.\nPlease check error log for more details.", "Download Network", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}

		private void tsGetEventHistory_Click(object sender, System.EventArgs e) 
		{
			GetEventHistory();
		}
		/// <summary>
		/// Same pattern as GetDetectorStatus for the event-history upload. m_csSupportedVersions is
		/// not set here, so it keeps whatever the previous operation left.
		/// </summary>
		public void  GetEventHistory()
		{
			UserControls.uc6820 _uc6820 = null;
			
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				} 
				_uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
			try
			{
				if(_uc6820 == null)
				{	
					objucQueue_fs.m_csAccountNum = "";
					objucQueue_fs.m_csCCode = "";
				}
				else
				{
					objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
					objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
				}
				objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
				objucQueue_fs.m_csAccessNum = "";
				objucQueue_fs.strFileName = "";

                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {
                    UploadPanelParameters uploadPanelParameters = new UploadPanelParameters((int)clsSharedProp.eUploadDownloadType.EVENTHISTORY);
                    NewMideMexController.SubmitOperation((int)SessionManager.Operation.UploadEventHistoryNetwork, (int)SessionManager.MainOperationTypes.UploadEventHistory, uploadPanelParameters);
                }
                else
                {
                    objucQueue_fs.UploadEventHistory();
                }               
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}
		
		private void tsGetTime_Click(object sender, System.EventArgs e) 
		{
			GetTime();
		}
		/// <summary>
		/// Same pattern for reading the panel clock; m_csSupportedVersions is likewise left as it
		/// was.
		/// </summary>
		public void  GetTime()
		{
			UserControls.uc6820 _uc6820 = null;
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				} 
				_uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
            
			try
			{
				if(_uc6820 == null)
				{	
					objucQueue_fs.m_csAccountNum = "";
					objucQueue_fs.m_csCCode = "";
				}
				else
				{
					objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
					objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
				}
				objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
				objucQueue_fs.m_csAccessNum = "";
				objucQueue_fs.strFileName = "";

                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {                    
                    UploadPanelParameters uploadPanelParameters = new UploadPanelParameters((int)clsSharedProp.eUploadDownloadType.TIME);
                    NewMideMexController.SubmitOperation((int)SessionManager.Operation.UploadTime, (int)SessionManager.MainOperationTypes.UploadTime, uploadPanelParameters);
                }
                else
                {
                    objucQueue_fs.vUploadTime();
                }              
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		} 
		
		private void tsSetTime_Click(object sender, System.EventArgs e) 
		{
			SetTime();
		}
		/// <summary>
		/// Same pattern for writing the clock. On RJ45 hardware it submits DownloadTime with the
		/// same null-built DownloadNetworkParameters used for network download.
		/// </summary>
		public void  SetTime()
		{
			UserControls.uc6820 _uc6820 = null;
			
			try
			{
				if(skSKPanel_f.IsQueueBussy())
				{
					MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				_uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
			try
			{
				if(_uc6820 == null)
				{	
					objucQueue_fs.m_csAccountNum = "";
					objucQueue_fs.m_csCCode = "";
				}
				else
				{
					objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
					objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
				}
				objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
				objucQueue_fs.m_csAccessNum = "";
				objucQueue_fs.strFileName = "";

                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {
                      DownloadNetworkParameters downloadNetworkParameters = new DownloadNetworkParameters(null);
                      NewMideMexController.SubmitOperation((int)SessionManager.Operation.DownloadTime, (int)SessionManager.MainOperationTypes.DownloadTime, downloadNetworkParameters);
                }
                else
                {
                    objucQueue_fs.vDownloadTime();
                }               
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}
		#endregion

		#region Window Menu Items

		private void mnuiWindowCascade_Click(object sender, EventArgs e) 
		{
			// LayoutMdi rearranges only the MDI child windows; the docked queue is not affected.
			LayoutMdi(MdiLayout.Cascade);
		}

		private void mnuiWindowArrangeIcon_Click(object sender, System.EventArgs e) 
		{
			LayoutMdi(MdiLayout.ArrangeIcons);
		}
		
		private void mnuiTileHorizontal_Click(object sender, System.EventArgs e) 
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		private void mnuiTileVertical_Click(object sender, System.EventArgs e) 
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		/// <summary>
		/// First clears every check mark. The separator is not a ToolStripMenuItem, so its cast
		/// throws and is logged, and the loop goes on. Then each child whose Tag equals the clicked
		/// item's Tag is checked and activated. Fixed items such as Cascade have a null Tag, so no
		/// child matches them.
		/// </summary>
		private void mmnuWindow_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e) 
		{
			try
			{
				foreach (ToolStripItem item in mmnuWindow.DropDownItems)
				{
					try
					{
						((ToolStripMenuItem)item).CheckState = CheckState.Unchecked;
					}
					catch (Exception ex)
					{
                        clsLogger.LogMessageToFile(ex);
					}
				}
                foreach (Form form in MdiChildren)
				{
					// Window entries added by vUpdateWindowList carry the child's own tag string,
					// so Equals matches by string value. A child with a null Tag throws here and
					// ends the loop via the outer catch.
					if (form.Tag.Equals(e.ClickedItem.Tag))
					{
						try
						{
							((ToolStripMenuItem)e.ClickedItem).CheckState = CheckState.Checked;
							form.Activate();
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

		#endregion

		#region Help Menu Items
		private void mnuiHelpAbout_Click(object sender, System.EventArgs e) 
		{
			try
			{
				frmAbout frmAbout = new frmAbout();
				frmAbout.ShowDialog();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		#endregion
		#endregion

		#region Misc Methods

		private void frmMain_Load(object sender, System.EventArgs e) 
		{
			try
			{
				// Closing the splash here ends the startup screen once the main window is about to
				// show.
				frmInitLoad_p.Close();
				if (MdiChildren.Length == 0)
				{
					// No child exists yet at load, so the per-document File items start hidden.
					mnuiFileClose.Visible = false;
					mnuiFileSave.Visible = false;
					mnuiFileSaveAs.Visible = false;
                    mnuiFileCombine.Visible = false;
				}
				// tell the form to go to any size the user wants up to the current screen resolution
				this.MaximumSize = Screen.PrimaryScreen.WorkingArea.Size;			
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Internal so vCreateNewAccount and vOpenAccount can call it directly after replacing the
		/// shared config. With a configuration window in front, its saved DsConfig and brand are
		/// put back before the brand value is refreshed and the menus are rebuilt for its tag. With
		/// no children at all nothing here runs.
		/// </summary>
		internal void frmMain_MdiChildActivate(object sender, System.EventArgs e) 
		{
			try
			{
                if (MdiChildren.Length!=0)
                {
                    if (this.ActiveMdiChild != null)
                    {
                        frmIPF2K frm = this.ActiveMdiChild as frmIPF2K;
                        if (frm != null)
                        {
                            // Each open configuration window is keyed by its uc6820 control, as
                            // vCreateNewAccount and vOpenAccount store the config.
                            UserControls.uc6820 ucAccount = frm.objIFP2K;
                            if (UserControlsDictionary.CurrentAccVsDsConfigs.ContainsKey(ucAccount))
                            {
                                PanelManager.currentPanel.OLDDSCONFIG = UserControlsDictionary.CurrentAccVsDsConfigs[ucAccount].DsConfig;
                                clsBrand.SKSSBrand = UserControlsDictionary.CurrentAccVsDsConfigs[ucAccount].SKSSBrand;
                            }
                        }
                        // Must follow the restore above, so the refreshed brand value comes from
                        // the front window's own brand.
                        UILayerUtility.UpdateCurrentBrandValue();
                        // The child's Tag decides which menus and buttons vUpdateMenu shows, for
                        // example a tag containing "IFP_ExistingConfig" turns on Save and the
                        // configuration views.
                        vUpdateMenu(this.ActiveMdiChild.Tag.ToString());
                        foreach (ToolStripItem item in mmnuWindow.DropDownItems)
                        {
                            try
                            {
                                // The "is" test skips the separator without throwing, unlike the
                                // loop in mmnuWindow_DropDownItemClicked.
                                if (item is ToolStripMenuItem)
                                {
                                    ((ToolStripMenuItem)item).CheckState = CheckState.Unchecked;
                                }
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                            }
                            try
                            {
                                if (item.Tag != null)
                                {
                                    if (item.Tag.ToString() == this.ActiveMdiChild.Tag.ToString() && item is ToolStripMenuItem)
                                    {
                                        ((ToolStripMenuItem)item).CheckState = CheckState.Checked;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                clsLogger.LogMessageToFile(ex);
                            }
                        }
                    }
                    else if (this.ActiveMdiChild == null)
                    {
                        // An MDI container with children but none active falls back to the "None"
                        // menu state.
                        vUpdateMenu("None");
                    }
                }
				
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void frmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) 
		{
			try
			{
				// The panel object is disposed before the data is saved; Cancel is never set, so
				// closing always goes ahead.
				if (skSKPanel_f != null)
				{
					skSKPanel_f.Dispose();
				}
				vSavePathName(strPathName_fs);
				vSaveQueueData();
				vSaveReportHeaderData();
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void frmMain_DragEnter(object sender, DragEventArgs e) 
		{
			try
			{
				if (e.Data.GetDataPresent(DataFormats.FileDrop))
				{
					// Only file drops are accepted, shown with the Move cursor; other data gets no
					// drop effect.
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
		

		private void frmMain_DragDrop(object sender, DragEventArgs e) 
		{
			try
			{
				System.Array arrFiles = 	(System.Array)e.Data.GetData(DataFormats.FileDrop);
				if (arrFiles != null)
				{	

					for(int iCtr = 0; iCtr < arrFiles.Length; iCtr++)
					{
						string strPathName = arrFiles.GetValue(iCtr).ToString();
						// Each dropped path is queued separately. vOpenFile decides by extension
						// and ignores files it does not recognise.
						this.BeginInvoke(dofDelegateOpenFile_p, strPathName);
						this.Activate();
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void tsiSave_Click(object sender, System.EventArgs e) 
		{
			try
			{
				if (this.ActiveMdiChild != null)
				{
					frmIFP2K_p= (frmIPF2K)this.ActiveMdiChild;
					// A new configuration has no file yet, so the Save button runs Save As. An
					// existing one is saved in place, and a window with neither tag is left alone.
					if (frmIFP2K_p.objIFP2K.Tag.ToString().Contains("IFP_NewConfig"))
					{
						frmIFP2K_p.objIFP2K.vSaveChanges(Convert.ToByte(clsSharedProp.eSaveType.SAVEAS));
					}
					else if (frmIFP2K_p.objIFP2K.Tag.ToString().Contains("IFP_ExistingConfig"))
					{
						frmIFP2K_p.objIFP2K.vSaveChanges(Convert.ToByte(clsSharedProp.eSaveType.SAVE));
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void tsiPrint_Click(object sender, System.EventArgs e) 
		{
			try
			{
				vPrintReport(false,false);
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void tsiPrintPreview_Click(object sender, System.EventArgs e) 
		{
			try
			{
				vPrintReport(true,false);
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}


        private void tsiCSR_Click(object sender, System.EventArgs e)
        {
            try
            {
                uc6820 objUC = null;
                if (this.ActiveMdiChild != null)
                {
                    objUC = ((frmIPF2K)this.ActiveMdiChild).objIFP2K;
                }

                // Needs a configuration window in front with nothing unsaved. With no
                // configuration window, objUC stays null and the "save the config file" message is
                // shown.
                if (objUC != null && !objUC.IsSaveRequired())
                {
                    if (objUC.IsPanelSelected)
                    {
                        string strTest = objUC.IsValidCSRReportData(objUC.CSRPanelId);
                        // IsValidCSRReportData returns an empty string when the data is complete;
                        // any other text is the reason and is shown as the error.
                        if (string.IsNullOrEmpty(strTest))
                        {
                            CSR.CustomerDetails custlayerDets = new CSR.CustomerDetails(GetCSRUdactDetails(objUC));
                            custlayerDets.FrmMain = this;
                            custlayerDets.LoadCustomerDetails();
                        }
                        else
                        {
                            MessageBox.Show(strTest, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select any panel node from Network Configuration and then proceed.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("Please save the config file and then proceed.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private CSR.UdactMapDetails GetCSRUdactDetails(UserControls.uc6820 ucSKSS6820)
        {
            // Starts as null, so a failure before the object is built returns null. A later
            // failure returns the partly filled object.
            SyreLix.Ui.CSR.UdactMapDetails detailsPanel = null;
            try
            {
                int selectedPanelId = ucSKSS6820.CSRPanelId;
                detailsPanel = new CSR.UdactMapDetails();
                detailsPanel.SelectedPanelId = selectedPanelId;
                // The selected panel's type number is read from the config and turned into its
                // description, which is what the report stores.
                int selectedPanelType = Convert.ToInt32(PanelManager.currentPanel.GetPanelTypeFromConfig(selectedPanelId));
                string selectedPanelTypeDescription = PanelManager.currentPanel.GetPanelTypeDescription(selectedPanelType);
                detailsPanel.SelectedPanelType = selectedPanelTypeDescription;
                ucSKSS6820.GetCSRReportingDetails(detailsPanel, selectedPanelId);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return detailsPanel;
        }

        private void tsiProjectSyncOnCLSS_Click(object sender, System.EventArgs e)
        {
            try
            {
                ProjectSyncOnCLSS.Screens.CLSSProjectSync screen = new ProjectSyncOnCLSS.Screens.CLSSProjectSync();
                screen.FrmMain = this;
                if (this.ActiveMdiChild != null)
                {
                    uc6820 ucTemp = ((frmIPF2K)this.ActiveMdiChild).objIFP2K;
                    if (ucTemp != null)
                    {
                        // Only set when a configuration window is in front; another window type
                        // makes the cast throw, and the dialog is not shown.
                        screen.IsSaveRequired = ucTemp.IsSaveRequired();
                    }
                }
                screen.ShowDialog();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
		#endregion

		#region Methods
        //added for voice download and upload
        private void tsSetVoiceMessage_Click(object sender, EventArgs e)
        {
            SetVoiceMessage();
        }
        /// <summary>
        /// Voice-message download to the panel. On RJ45 hardware VoiceTrackCount is reset to 0
        /// before the parameters are built, so the request carries 0 tracks. On other hardware a
        /// connected USB device opens the VoiceLoad form (false), and otherwise the queue's own
        /// voice download runs.
        /// </summary>
        public void SetVoiceMessage()
        {
            UserControls.uc6820 objuc68 = null;
            try
            {
                
                if (skSKPanel_f.IsQueueBussy())
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ActiveMdiChild is frmIPF2K)
                {
                    objuc68 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            try
            {

                if (objuc68 == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = objuc68.strAccountNo_f;
                    objucQueue_fs.m_csCCode = objuc68.strCompCode_f;
                }
                objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";

                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {
                    clsSharedProp.VoiceTrackCount = 0;
                    IParameter param = new VoiceMessageParameters((int)clsSharedProp.eUploadDownloadType.VOICE_DOWNLOAD, Convert.ToInt32(clsSharedProp.VoiceTrackCount));
                    NewMideMexController.SubmitOperation((int)SessionManager.Operation.DownloadVoiceMessagePanel, (int)SessionManager.MainOperationTypes.DownloadVoiceMessage, param);
                }
                else
                {
                    if (IsOldVCMConnected())
                    {
                        VoiceLoad.Form1 frm = new VoiceLoad.Form1(false);
                        frm.Show();
                    }
                    else
                    {
                        objucQueue_fs.vDownloadVoiceMessage();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        private bool IsOldVCMConnected()
        {
            USBLibrary.USBDevices usbDeviceObject = new USBLibrary.USBDevices();
            // Looks up the USB device by the two identifier strings passed to USBLibrary; the
            // result is its Connected flag.
            usbDeviceObject.initializeObject("_16b8", "_0041");
            return usbDeviceObject.Connected;
        }

		/// <summary>
		/// Works on the array in place and returns the same array. It needs readbytes to be at
		/// least HEADER_LENGTH long. Only when header bytes 4 to 7 read as the four-character ASCII
		/// marker is every byte of the file summed, including the old bytes 8 and 9. The LoByte and
		/// HiByte of that total are then written to header positions 8 and 9. Other files come back
		/// unchanged.
		/// </summary>
		private byte[] UpdateChecksum(byte[] readbytes, string fileName)
		{
			byte[] tmpBytes1 = new byte[Vevac.FileOperations.HEADER_LENGTH];
			for (int i = 0; i < Vevac.FileOperations.HEADER_LENGTH; i++)
			{
				tmpBytes1[i] = readbytes[i];
			}
			if (Encoding.ASCII.GetString(tmpBytes1, 4,4) == "SKE0")
			{
				int g_ChkTotal = 0;
				UpdateCheckSum(readbytes.Length, ref g_ChkTotal, readbytes);
				tmpBytes1[8] = Vevac.FileOperations.LoByte(g_ChkTotal);
				tmpBytes1[9] = Vevac.FileOperations.HiByte(g_ChkTotal);
				for (int i = 0; i < Vevac.FileOperations.HEADER_LENGTH; i++)
				{
					readbytes[i] = tmpBytes1[i];
				}
			}
			return readbytes;
		}
		/// <summary>
		/// Adds the first aSize bytes onto g_ChkTotal and returns the new total. Example: bytes 16,
		/// 32 and 48 added onto 0 give 96. Each byte adds at most 255, so an int total cannot
		/// overflow below about 8.4 million bytes.
		/// </summary>
		private int UpdateCheckSum(int aSize, ref int g_ChkTotal, byte[] byteRx)
		{
			for (int i = 0; i < aSize; i++)
			{
				g_ChkTotal = g_ChkTotal + byteRx[i];
			}
			return g_ChkTotal;
		}      

		private void vCreateNewAccount() 
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				uc6820_p = new UserControls.uc6820();
				// vNewAccount replaces the shared panel config; the windows already open keep
				// theirs in CurrentAccVsDsConfigs.
				bool bProceed = uc6820_p.vNewAccount(this);
				
				// These layout values are set even when creation is cancelled, because the control
				// is disposed only afterwards.
				uc6820_p.AutoScroll = true;
				uc6820_p.AutoSize = true;
				uc6820_p.Dock = System.Windows.Forms.DockStyle.Fill;
				uc6820_p.Location = new System.Drawing.Point(0, 0);
				uc6820_p.Name = "frm68201";
				uc6820_p.Size = new System.Drawing.Size(967, 486);
				uc6820_p.TabIndex = 0;
				if (bProceed)
				{
					frmIFP2K_p = new frmIPF2K(uc6820_p);
					frmIFP2K_p.Controls.Add(uc6820_p);
					// vAlignIFP2KAccount is given the main form as its MDI parent.
					frmIFP2K_p.vAlignIFP2KAccount(this);
					// The new window's own config and brand are kept under its control,
					// for frmMain_MdiChildActivate to put back whenever the window comes to the front.
					UserControlsDictionary.CurrentAccVsDsConfigs[uc6820_p] = new UserControlBrandDSConfig { DsConfig = PanelManager.currentPanel.OLDDSCONFIG, SKSSBrand = clsBrand.SKSSBrand };
				}
				else
				{
					// When creation is cancelled, the config and brand of the window in front are
					// put back, as its activation does.
					uc6820_p.Dispose();
                    uc6820_p = null;
					frmMain_MdiChildActivate(this, EventArgs.Empty);
				}
                // The wait cursor set at the top is put back only on the normal path.
                Cursor.Current = Cursors.Default;
			}
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

		public void vOpenAccount(string strFileName, bool fromUpload) {
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// An already-open file is brought to the front with a message. On a normal open
				// nothing more happens. For an upload the existing window is closed without its
				// save step and the file is opened again fresh.
				if (IsAnyChildFormsOpen(strFileName))
				{
				   if (fromUpload)
					{
					    bool isChildFormsClosed = CloseIfAlreadyOpen(strFileName);
					}
				   else
					{
						return;
					}
				}
				uc6820_p = new UserControls.uc6820();
				// When opening fails the new control is discarded and no window is created. The
				// call may already have replaced the shared panel config, so the config and brand
				// of the window in front are put back, as a cancelled New does.
				if(!uc6820_p.vOpenAccount(strFileName, this, fromUpload))
				{
					uc6820_p.Dispose();
                    uc6820_p = null;
					frmMain_MdiChildActivate(this, EventArgs.Empty);
					return;
				}

				//Check for flsh version and there is no structural changes, convert and then open the account
				if (PanelManager.currentPanel.GetFlashVersion() != TranslationPublisher.CurrentVersion)
				{
					TranslationPublisher.NotifyListeners(uc6820_p, PanelManager.currentPanel.GetFlashVersion(), -1, PanelManager.currentPanel.OLDDSCONFIG, fromUpload);
					// No window is opened here for the file, which replaced the shared panel config,
					// so the config and brand of the window in front are put back, as a failed Open does.
					frmMain_MdiChildActivate(this, EventArgs.Empty);
					// What uc6820.vShowWindow did for the file is taken back: its Window entry goes
					// as closing a window takes it back (Recent Files keeps the file), and the Set
					// Voice Message button an older version hid is shown again.
					vUpdateWindowList(uc6820_p.Tag.ToString() + "FormStateClosed");
					tsiVoiceLoad.Visible = true;
				}
				else 
				{
					uc6820_p.AutoScroll = true;
					uc6820_p.AutoSize = true;
					uc6820_p.Dock = System.Windows.Forms.DockStyle.Fill;
					uc6820_p.Location = new System.Drawing.Point(0, 0);
					uc6820_p.Name = "frm68201";
					uc6820_p.Size = new System.Drawing.Size(967, 486);
					uc6820_p.TabIndex = 0;
					
					frmIFP2K_p = new frmIPF2K(uc6820_p);
					frmIFP2K_p.Controls.Add(uc6820_p);
					frmIFP2K_p.vAlignIFP2KAccount(this);
					// The window's own config and brand are kept as vCreateNewAccount keeps them.
					UserControlsDictionary.CurrentAccVsDsConfigs[uc6820_p] = new UserControlBrandDSConfig { DsConfig = PanelManager.currentPanel.OLDDSCONFIG, SKSSBrand = clsBrand.SKSSBrand };
                    Cursor.Current = Cursors.Default;
					// The window is still opened for a system containing SED and ESD panels; the
					// warning only tells the user it cannot be downloaded.
					if (PanelManager.currentPanel.IsSEDandESDPanelPresentInSystem())
                    {
                        MessageBox.Show(clsLang.strGetValue(clsLang.INVALID_FILE_SELECTED_FOR_DOWNLOAD), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
            }
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}
		/// <summary>
		/// Compares strAcName_f to the path with plain string equality, so the same file reached by
		/// a different spelling or case is not found. On the first match it shows a message and
		/// activates that window.
		/// </summary>
		public  bool IsAnyChildFormsOpen(string strFileName)
		{
            foreach (Form formChild in MdiChildren)
			{
                frmIPF2K frmMDIChild = formChild as frmIPF2K;
                if (frmMDIChild != null)
				{						
						if (frmMDIChild.objIFP2K.strAcName_f == strFileName)
						{
							MessageBox.Show("The selected file is already open.", clsLogger.programTitle,
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);
							frmMDIChild.Activate();//Setting focus of windows to open for selected excisting file. 
							return true;			//where parent form is not visible.
						}
				}
			}
			return false;
		}

		/// <summary>
		/// bIgnoreSave is set true just for the Close call and reset after it, so the closing
		/// window skips its save handling. It stops at the first match and returns whether one was
		/// found.
		/// </summary>
		public  bool CloseIfAlreadyOpen(string strFileName)
		{

            foreach (Form formChild in MdiChildren)
			{
                frmIPF2K frmMDIChild = formChild as frmIPF2K;
                if (frmMDIChild != null)
				{						
                    if (frmMDIChild.objIFP2K.strAcName_f == strFileName)
					{
                        frmMDIChild.objIFP2K.bIgnoreSave = true;
                        frmMDIChild.Close();
                        frmMDIChild.objIFP2K.bIgnoreSave =  false;
						return true;			
					}
				}
			}
			return false;
		}

		public void vOpenDetectorStatus(string strFileName) {
			try
			{
                // The file's extension, upper-cased, must occur inside the upper-cased filter
                // string. This is a substring test, so a file with no extension passes, since
                // every string contains the empty string.
                if (clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Detector_Ext).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(System.IO.Path.GetExtension(strFileName).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))
				{
					detstDS_p = new DetectorStatus();
					detstDS_p.vOpenDetectorStatus(strFileName, this);
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		public void vOpenEventHistory(string strFileName) {
			try
			{
                // Same substring test as for detector files, using the history extension's filter
                // string.
                if (clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.History_Ext).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(System.IO.Path.GetExtension(strFileName).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))            
				{
					ehEvntHis_p = new EventHistory();
					ehEvntHis_p.vOpenEventHistory(strFileName, this);
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private string strLoadPathName() {
			objReg_p = new clsReg();
			string strTemp = string.Empty;
			try
			{
				// An empty or missing Path value is replaced by the current working directory,
				// written back and then read again. A registry failure is logged and whatever was
				// read so far, possibly empty, is returned.
				strTemp = objReg_p.GetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path");
				if (string.IsNullOrEmpty(strTemp)) 
				{
					objReg_p.SetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path", System.Environment.CurrentDirectory);
					strTemp = objReg_p.GetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path");
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
			return strTemp;
		}

		/// <summary>
		/// Takes three message forms. "&lt;tag&gt;FormStateClosed" removes the Window entry with
		/// that tag. "&lt;old tag&gt;SaveAs&lt;new tag&gt;" replaces that entry and updates Recent
		/// Files. Any other text is treated as "&lt;path&gt;AccntType&lt;kind&gt;" and adds a
		/// checked entry named after the file. For example,
		/// "D:\jobs\plantAccntTypeIFP_ExistingConfig" adds "plant" and puts "D:\jobs\plant" into
		/// Recent Files.
		/// </summary>
		public void vUpdateWindowList(string _strWindow) 
		{
			try
			{
                if (_strWindow.Contains("FormStateClosed"))
				{
                    string[] delimiter = new string[] { "FormStateClosed" };
					string[] strTab = _strWindow.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					foreach (ToolStripItem item in mmnuWindow.DropDownItems)
					{
						try
						{
							if (item.Tag != null)
							{
								if (item.Tag.ToString() == strTab[0])
								{
									this.mmnuWindow.DropDownItems.Remove(item);
									// Returning straight after Remove avoids continuing a foreach
									// over the collection that was just changed.
									return;
								}
							}
						}
						catch (Exception ex)
						{
                            clsLogger.LogMessageToFile(ex);
						}
					}
				}
                else if (_strWindow.Contains("SaveAs"))
				{
                    string[] delimiter = new string[] { "SaveAs" };
					string[] strTab = _strWindow.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					foreach (ToolStripItem item in mmnuWindow.DropDownItems)
					{
						try
						{
							if (item.Tag != null)
							{
								if (item.Tag.ToString() == strTab[0])
								{
									this.mmnuWindow.DropDownItems.Remove(item);
									ToolStripMenuItem mnuiWindowItem = new ToolStripMenuItem();

									// strTab[1] is the new full tag. Only the file name of its
									// path (the part before "AccntType") is shown as the menu text.
									string strFile = System.IO.Path.GetFileName(strTab[1].Split(new string[] { "AccntType" }, StringSplitOptions.RemoveEmptyEntries)[0]);
									mnuiWindowItem.Text = strFile;
									mnuiWindowItem.Tag = strTab[1];
									mnuiWindowItem.CheckState = CheckState.Checked;
									this.mmnuWindow.DropDownItems.Add(mnuiWindowItem);
									// Breaking out right after changing DropDownItems keeps the
									// foreach from moving on over the modified collection.
									break;
								}
							}
						}
						catch (Exception ex)
						{
                            clsLogger.LogMessageToFile(ex);
						}
					}
                    const string strAccFileExt = "AccntType";
                    string[] strTabExtension = strTab[0].ToString().Split(new string[] { strAccFileExt }, StringSplitOptions.RemoveEmptyEntries);
					// Both branches add the new path. The old path is removed first only when
					// Recent Files holds it, so a renamed file appears once under its new name.
					if (mruManager_p.ContainsFile(strTabExtension[0]) == true)
					{
						mruManager_p.Remove(strTabExtension[0]);
						strTab =  strTab[1].ToString().Split(new string[] { strAccFileExt }, StringSplitOptions.RemoveEmptyEntries);
						mruManager_p.Add(strTab[0]);
					}
					else
					{
						strTab =  strTab[1].ToString().Split(new string[] { strAccFileExt }, StringSplitOptions.RemoveEmptyEntries);
						mruManager_p.Add(strTab[0]);
					}
				}
				else
				{
                    string[] delimiter = new string[] { "AccntType" };
					string[] strTab = _strWindow.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
					ToolStripMenuItem mnuiWindowItem = new ToolStripMenuItem();

					string strFile = System.IO.Path.GetFileName(strTab[0]);
					mnuiWindowItem.Text = strFile;
					mnuiWindowItem.Tag = _strWindow;
					mnuiWindowItem.CheckState = CheckState.Checked;
					this.mmnuWindow.DropDownItems.Add(mnuiWindowItem);
					// Only existing configurations and detector or history files go into Recent
					// Files; a tag of kind IFP_NewConfig adds a Window entry only. A message
					// without "AccntType" leaves strTab[1] missing, and the resulting error is
					// logged.
					if ((strTab[1] == "IFP_ExistingConfig") || (strTab[1] == SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Detector_Ext) || (strTab[1] == SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.History_Ext))
					{
						mruManager_p.Add(strTab[0]);
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Returns false only when the registry write throws.
		/// </summary>
		private bool vSavePathName(string _strPathName) {
			bool bSaved = false;
			objReg_p = new clsReg();
			try{
				objReg_p.SetRegValue("SOFTWARE\\Honeywell\\HFSS\\Settings", "Path", _strPathName);
				bSaved = true;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
			return bSaved;
		}

		private void vLoadQueueData() {
			objReg_p = new clsReg();
			string strTemp = string.Empty;
			try
			{
                StringBuilder sbKey = new StringBuilder("Software\\Honeywell\\HFSS\\Settings");
				StringBuilder sbFile = new StringBuilder();
				strTemp = objReg_p.GetRegValue(sbKey.ToString(), "QFileName");
				// Only a null value triggers the default, which is SkQueue.Xml in the executable's
				// folder. If the value is still null afterwards, building the FileInfo throws and
				// the error is logged.
				if (strTemp == null) 
				{
                    sbFile.AppendFormat("{0}\\SkQueue.Xml", Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath.ToString()));
					objReg_p.SetRegValue("Software\\Honeywell\\HFSS\\Settings", "QFileName", sbFile.ToString());
					strTemp = objReg_p.GetRegValue("Software\\Honeywell\\HFSS\\Settings", "QFileName");
				}
					FileInfo fleDataFile = new FileInfo(strTemp);
				if (fleDataFile.Exists) 
				{
					// Saved queue rows are merged into the live dsQ. The sheet is then sorted on
					// its lastCallTime column, column widths are adjusted, and vresubmitQItems
					// runs on the loaded items.
					skSKPanel_f.dsQ.ReadXml(fleDataFile.FullName);
					FarPoint.Win.Spread.Column col = objucQueue_fs.fpsQueue_Sheet1.Columns["lastCallTime"];
					objucQueue_fs.fpsQueue_Sheet1.AutoSortColumn(col.Index,false);
					objucQueue_fs.vAdjustColWidths();
					objucQueue_fs.vresubmitQItems();
				}


			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		public void vSaveQueueData() {
			objReg_p = new clsReg();
			string strPathName = string.Empty;
			try
			{
                StringBuilder sbKey = new StringBuilder("Software\\Honeywell\\HFSS\\Settings");
                // Writes to the same QFileName path that vLoadQueueData read from, so the queue
                // survives a restart.
                FileInfo _fleDataFile = new FileInfo(objReg_p.GetRegValue(sbKey.ToString(), "QFileName"));
				skSKPanel_f.dsQ.WriteXml(_fleDataFile.FullName);
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		public void OpenMRUFile(string _strFileName) {
			try
			{
				bool bMdiChildExist = false;
                // Only configuration windows are compared; detector-status and event-history
                // windows are passed over.
                foreach (Form child in MdiChildren)
				{
					// An open configuration window whose Tag contains the path as a substring
					// counts as already open and is activated instead of reopened.
					if (!(child is frmIPF2K)) continue;
					frmIFP2K_p= (frmIPF2K)child;
					if (frmIFP2K_p.objIFP2K.Tag.ToString().Contains(_strFileName))
					{
						bMdiChildExist = true;
						frmIFP2K_p.Activate();
						break;
					}
				}
				if (bMdiChildExist == false)
				{
					if (File.Exists(_strFileName))
					{
						vOpenFile(_strFileName);
					}
					else
					{
						// The file-not-found text has its "%s" placeholder replaced by the missing
						// path.
						MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_FILENOTFOUND).Replace("%s", _strFileName), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void vOpenFile(string _strFileName) {
			try
			{
				string strFileExt = Path.GetExtension(_strFileName).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture);
                // The three tests are separate ifs, not else-ifs, so an extension found in more
                // than one filter string opens the file with each matching opener. Files dropped,
                // picked from Recent Files or passed in at start are always opened as non-upload.
                if (clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(strFileExt))
				{
					vOpenAccount(_strFileName, false);
				}
                if (clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.History_Ext).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(strFileExt))
				{
					vOpenEventHistory(_strFileName);
				}
                if (clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Detector_Ext).ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(strFileExt))
				{
					vOpenDetectorStatus(_strFileName);
				}	
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		/// <summary>
		/// Sets the File, View and toolbar items for the kind of window in front, chosen by
		/// substrings of its tag: configuration, detector or history, or exactly "None". A tag
		/// matching none of these leaves the items as they were, apart from the two lines at the
		/// end.
		/// </summary>
		private void vUpdateMenu(string _strMdiChildTag) {
			try
			{
                if (_strMdiChildTag.Contains("IFP_NewConfig") || _strMdiChildTag.Contains("IFP_ExistingConfig"))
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
                    mnuiFileCombine.Visible = true;
                    OfflineTokenValidators validator = new OfflineTokenValidators();
                    

                    if (PanelManager.currentPanel != null)
                    {
                        clsBrand.ENUM_DongleState bDongle = UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel);
                        // For branded states, the CSR button needs a valid token, a user allowed
                        // CSR and valid training. For unbranded or NONE states a valid token is
                        // enough. With no current panel, the button keeps its previous state.
                        if ((bDongle != clsBrand.ENUM_DongleState.NOT_TO_BE_BRANDED) && (bDongle != clsBrand.ENUM_DongleState.NONE))
                        {

                            bool isValidTrainingRequired = UILayerUtility.GetIsValidTraining(bDongle);
                            if ((validator.TokenValidator("offline.token") == true && PersistentVariables.Instance.IsUserAllowedForCSR == true) && isValidTrainingRequired == true)
                            {
                                tsiCSR.Enabled = true;
                            }
                            else
                            {

                                tsiCSR.Enabled = false;
                            }


                        }
                        else if (validator.TokenValidator("offline.token") == true)
                        {
                            tsiCSR.Enabled = true;
                        }
                    }
				}
                else if (_strMdiChildTag.Contains(SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Detector_Ext) || _strMdiChildTag.Contains(SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.History_Ext))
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
                    mnuiFileCombine.Visible = false;
                    tsiCSR.Enabled = false;
				}
                else if (_strMdiChildTag == "None")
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
                    mnuiFileCombine.Visible = false;
                    tsiCSR.Enabled = false;
				}
                // Whichever branch ran, Translate and Combine Network end up hidden.
                mnuiFileTranslate.Visible = false;
                mnuiFileCombine.Visible = false;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void vLoadReportHeaderData() {
			try
			{
                // A missing ReportHeader.Xml leaves the header table as it was;
                // vSaveReportHeaderData creates the file when the main window closes.
                if (File.Exists(Application.StartupPath + "\\ReportHeader.Xml"))
				{
					clsSharedProp.dsReportHeader.dtReportHeader.ReadXml(Application.StartupPath + "\\ReportHeader.Xml");
				}
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void vSaveReportHeaderData() {
			try
			{
				clsSharedProp.dsReportHeader.dtReportHeader.WriteXml(Application.StartupPath + "\\ReportHeader.Xml");
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void vPrintReport(bool _bPreview, bool _bExport) {
			try
			{
				Cursor.Current = Cursors.WaitCursor;
                // The tag of the window in front picks the report: detector status, event history,
                // or configuration. The matching window type receives the same preview and export
                // flags.
                if (ActiveMdiChild.Tag.ToString().Contains(SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Detector_Ext))
				{
					((DetectorStatus)ActiveMdiChild).vPrintDetectorStatus(_bPreview, _bExport);
				}
				else if (ActiveMdiChild.Tag.ToString().Contains(SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.History_Ext))
				{
					((EventHistory)ActiveMdiChild).vPrintHistory(_bPreview, _bExport);
				}
                else if (ActiveMdiChild.Tag.ToString().Contains("IFP_NewConfig") || ActiveMdiChild.Tag.ToString().Contains("IFP_ExistingConfig"))
				{
					frmIFP2K_p = (frmIPF2K)ActiveMdiChild;
					frmIFP2K_p.objIFP2K.vPrintConfig(_bPreview, _bExport);
				}
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex)
			{
                clsLogger.LogMessageToFile(ex);
			}
		}

		private void tsMain_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) 
		{
			// F1 on the toolbar opens its own topic; F1 elsewhere on the form goes to
			// frmMain_HelpRequested.
			ShowHelp(clsSharedProp.eSKSSHelpIds.MAIN_TOOLBAR);
		}

		/// <summary>
		/// Opens the help file beside the program at the topic whose id is the enum's numeric
		/// value; a missing help file is reported and no help opens.
		/// </summary>
		private void ShowHelp(clsSharedProp.eSKSSHelpIds id) 
		{
			// FileExists returning -1 is taken as the file being missing. The topic id is the enum
			// value converted to an integer, then to text.
			clsSharedMethods objShared = new clsSharedMethods();
			string strFilePath = objShared.GetHelpFilePath();
			if (objShared.FileExists(strFilePath) == -1)
			{
				MessageBox.Show("The help file does not exist", clsSharedProp.HFSSAssemblyTitle + " Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			Help.ShowHelp(this, strFilePath, HelpNavigator.TopicId, Convert.ToInt32(id).ToString());
		}


		private void frmMain_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent) 
		{
			ShowHelp(clsSharedProp.eSKSSHelpIds.FORM_MAIN);
		}

		private void frmMain_Shown(object sender, System.EventArgs e) 
		{
			if (strSelFileName_f != null)
			{
				vOpenFile(strSelFileName_f);			
			}
			if (forceUploadOnLoad == true)
			{
				// Timer intervals are in milliseconds, so the forced upload starts about 16
				// seconds after the window is first shown, with the wait form owned by this window
				// in the meantime.
				forceUploadTimer.Interval = 16000;
				forceUploadTimer.Tick += forceUploadTimer_Tick;
				forceUploadTimer.Start();
				waitForm.StartPosition = FormStartPosition.CenterScreen;
				waitForm.Show(this);
			}
		}

		private void forceUploadTimer_Tick(object sender, EventArgs e)
		{
			try
			{
				// The timer is stopped on its first tick, so the forced upload happens once. Queue
				// row 0 is deleted before GetConfigurations queues the fresh upload.
				waitForm.Close();
				forceUploadTimer.Stop();
				objucQueue_fs.deleteItem(0);
				GetConfigurations();
			}
			catch (Exception exp)
			{
				MessageBox.Show("Error resetting the USB connection before upload. Please contact SK technical support", "Upload", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                clsLogger.LogMessageToFile(exp);
			}
		}
        #region  "combine network"
        private void mnuiFileCombine_Click(object sender, System.EventArgs e)
        {
            try
            {
                vCombineNetwork();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        internal void vCombineNetwork()
        {
            try
            {
                // The chosen file must have the brand configuration extension, compared ignoring
                // case; any other file is silently ignored. It is merged into the configuration
                // window in front.
                string strAccFileExt = "." +SyreLix.Shared.Properties.Resources.clsBrand_SK+ SyreLix.Shared.Properties.Resources.Config_Ext;
                dcOpenFile.Title = clsLang.strGetValue(clsLang.SKSS_OPENCONFIGURATION_TO_COMBINE);
                dcOpenFile.Filter = SyreLix.Shared.clsBrand.PanelModelFilterString(SyreLix.Shared.Properties.Resources.Config_Ext);
                if (dcOpenFile.ShowDialog() == DialogResult.OK && dcOpenFile.FileName != null)
                {

                    if (string.Compare(Path.GetExtension(dcOpenFile.FileName), strAccFileExt, true) == 0)
                    {
                        frmIFP2K_p = (frmIPF2K)ActiveMdiChild;
                        frmIFP2K_p.objIFP2K.CombineNetwork(dcOpenFile.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion
		#endregion

        private void tsGetVoiceMessage_Click(object sender, EventArgs e)
        {
            GetVoiceMessage();
        }
        /// <summary>
        /// Voice-message upload from the panel, the reverse of SetVoiceMessage. On RJ45 hardware
        /// the current VoiceTrackCount is sent unchanged. Otherwise a connected USB device opens
        /// the VoiceLoad form (true), and with no device the queue's own voice upload runs.
        /// </summary>
        public void GetVoiceMessage()
        {
            SyreLix.Ui.UserControls.uc6820 _uc6820 = null;
            try
            {

                if (skSKPanel_f.IsQueueBussy())
                {
                    MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ActiveMdiChild is frmIPF2K)
                {
                    _uc6820 = ((frmIPF2K)ActiveMdiChild).objIFP2K;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            try
            {
                if (_uc6820 == null)
                {
                    objucQueue_fs.m_csAccountNum = "";
                    objucQueue_fs.m_csCCode = "";
                }
                else
                {
                    objucQueue_fs.m_csAccountNum = _uc6820.strAccountNo_f;
                    objucQueue_fs.m_csCCode = _uc6820.strCompCode_f;
                }
                objucQueue_fs.m_callType = CyneNor.EnumCallType.ONCE;
                objucQueue_fs.m_csAccessNum = "";
                objucQueue_fs.strFileName = "";


                if (objucQueue_fs.SkPanel.mideMex.iskco.HardwareType == (UInt32)clsSharedProp.HardwareTypeVal.RJ45)
                {
                    IParameter param = new VoiceMessageParameters((int)clsSharedProp.eUploadDownloadType.VOICE_UPLOAD, Convert.ToInt32(clsSharedProp.VoiceTrackCount));
                    NewMideMexController.SubmitOperation((int)SessionManager.Operation.UploadVoiceMessagePanel, (int)SessionManager.MainOperationTypes.UploadVoiceMessage, param);
                }
                else
                {
                    if (IsOldVCMConnected())
                    {
                        VoiceLoad.Form1 frm = new VoiceLoad.Form1(true);
                        frm.Show();
                    }
                    else
                    {
                        objucQueue_fs.vUploadVoiceMessage();                        
                    }                    
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void tsLicensing_Click(object sender, EventArgs e)
        {
            try
            {
                CLSSLicensingDetails clssLicenseDetails = new CLSSLicensingDetails();
                // Only an OK result re-runs the same brand and token checks the constructor does.
                // Other results leave the UI unchanged.
                if (clssLicenseDetails.ShowDialog() == DialogResult.OK)
                {
                    ApplicationProductKeyManager objApplicationProductKeyManager = new ApplicationProductKeyManager();
                    string brandNameByProductKey = objApplicationProductKeyManager.GetBrandNameBySelectedApplicationProductKey();
                    if (brandNameByProductKey.Contains(clsSharedProp.eSKSSBrands.HFSS.ToString()) || (brandNameByProductKey == "Internal"))
                    {
                        rebrandPanelToolStripMenuItem.Enabled = true;
                    }
                    else
                    {
                        rebrandPanelToolStripMenuItem.Enabled = false;
                    }

                    OfflineTokenValidators _offlineTokenValidator = new OfflineTokenValidators();
                    if (_offlineTokenValidator.TokenValidator("offline.token") == true)
                    {
                        // Unlike the constructor, the token details are not re-read here before
                        // the login details are shown.
                        ShowLoginDetails(brandNameByProductKey);

                        tsLicensing.Enabled = false;
                        if (!string.IsNullOrEmpty(PersistentVariables.Instance.AccountCompanyName))
                        {
                            if (RebrandInfo.HoneywellAccountCompanyNames.Contains(PersistentVariables.Instance.AccountCompanyName))
                                this.rebrandPanelToolStripMenuItem.Visible = false;
                            else
                                this.rebrandPanelToolStripMenuItem.Visible = false;
                        }      
                    }
                    else
                    {
                        // An invalid token after licensing hides the login UI and leaves Licensing
                        // enabled.
                        Daysleft.Visible = false;
                        mmmuser.Visible = false;
                        LblAccess.Visible = false;
                        PicAccess.Visible = false;
                    }
                }
            }
            catch(Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void ShowLoginDetails(string brandNameByProductKey)
        {
            // Shows the user menu, Log Out, the days-left label and the access indicator. Days
            // left is ExpireDate followed by the localized suffix.
            mmmuser.Visible = true;
            logOutToolStripMenuItem.Visible = true;
            Daysleft.Visible = true;
            Daysleft.Text = PersistentVariables.Instance.ExpireDate + clsLang.strGetValue(clsLang.SKSS_DAYS_LEFT);
            LblAccess.Visible = true;
            PicAccess.Visible = true;

            // Brands whose product-key name equals the name of that eSKSSBrands member are checked
            // on subscription only; all others also have their two trainings checked.
            if (brandNameByProductKey == nameof(clsSharedProp.eSKSSBrands.DALLAVIA))
            {
                LicensingTrainingSubscriptionStatusForDallavia();
            }
            else
            {
                LicensingTrainingSubscriptionStatus();
            }

            // Enables CSR by the same brand rules as vUpdateMenu, but through EnableCSR, which
            // also needs a configuration window in front.
            if (PanelManager.currentPanel != null)
            {
                clsBrand.ENUM_DongleState bDongle = UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel);
                if ((bDongle != clsBrand.ENUM_DongleState.NOT_TO_BE_BRANDED) && (bDongle != clsBrand.ENUM_DongleState.NONE))
                {
                    bool isValidTrainingRequired = UILayerUtility.GetIsValidTraining(bDongle);
                    if ((PersistentVariables.Instance.IsUserAllowedForCSR == true) && isValidTrainingRequired == true)
                    {
                        EnableCSR();
                    }
                }
                else
                {
                    EnableCSR();
                }
            }

            OfflineTokenValidators _offlineTokenValidator = new OfflineTokenValidators();
            if (_offlineTokenValidator.TokenValidator("offline.token") == true)
                tsiProjectSyncOnCLSS.Enabled = true;
            // Marks the session as logged in for the rebrand dialog.
            isUserLoggedIn = true;
        }

        private void EnableCSR()
        {
            try
            {
                // A detector or history window in front leaves the CSR button unchanged.
                if (this.ActiveMdiChild != null)
                {
                    String strMdiChildTag = this.ActiveMdiChild.Tag.ToString();
                    if (strMdiChildTag.Contains("IFP_NewConfig") || strMdiChildTag.Contains("IFP_ExistingConfig"))
                    {
                        tsiCSR.Enabled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void tsMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           
        }

        private void logOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Licensing is re-enabled before the try, so it stays usable even if clearing the
            // token fails.
            tsLicensing.Enabled = true;
            try
            {
                OfflineTokenManager offlineServices = new OfflineTokenManager();
                // Storing an empty string under the token file name is what logs the user out; the
                // next TokenValidator call then fails.
                offlineServices.StoreOfflineToken(string.Empty, "offline.token");
                mmmuser.Visible = false;
                this.logOutToolStripMenuItem.Visible = false;
                Daysleft.Visible = false;
                LblAccess.Visible = false;
                PicAccess.Visible = false;
                // The brand and license flags held in PersistentVariables are reset so no
                // permission outlives the session.
                PersistentVariables.Instance.IsFarenyht = false;
                PersistentVariables.Instance.IsGamewell = false;
                PersistentVariables.Instance.IsValidLicenseForSetConfiguration = false;
                tsiCSR.Enabled = false;
                tsiProjectSyncOnCLSS.Enabled = false;
                isUserLoggedIn = false;

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void LicenseInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the permissions dialog modally; no state in this form changes.
            LicInformationOptions licInfo = new LicInformationOptions();
            licInfo.ShowDialog();
        }

        private void LblAccess_Click(object sender, EventArgs e)
        {
            // The access label and icon both open the same subscription and training details
            // dialog.
            LicSubscriptionTrainingDetails licenceInformation = new LicSubscriptionTrainingDetails();
            licenceInformation.ShowDialog();
        }

        private void PicAccess_Click(object sender, EventArgs e)
        {
            LicSubscriptionTrainingDetails licenceInformation = new LicSubscriptionTrainingDetails();
            licenceInformation.ShowDialog();
        }

        /// <summary>
        /// Calculates days left for Training and Subscription
        /// </summary>

        private void LicensingTrainingSubscriptionStatus()
        {


            // Dates left at default(DateTime) count as not supplied and are skipped. Each span
            // runs from today at midnight to the expiry. Expired needs both days and seconds at or
            // below zero: an expiry of today at 00:00 gives a zero span and counts as expired,
            // while today at 18:00 gives 0 days but 64800 seconds and only counts as expiring.
            // Subscription warns under 30 days, each training under 90. For example, 45 days of
            // subscription with 60 days of IFP training shows expiring.
            DateTime today = DateTime.Today;

            bool isSubscriptionDateAvailable = false;

            int TotalDaysForSubscription=0, TotalSecondsForSubscription=0;

            if (PersistentVariables.Instance.SubscriptionExpiryDate != default(DateTime))
            {
                TimeSpan SubscriptionTimeSpan = PersistentVariables.Instance.SubscriptionExpiryDate - today;
                TotalDaysForSubscription = SubscriptionTimeSpan.Days;
                TotalSecondsForSubscription = (int)SubscriptionTimeSpan.TotalSeconds;

                isSubscriptionDateAvailable = true;
            }
            else
            {
                isSubscriptionDateAvailable = false;
            }

            bool isIFPTrainingDateAvailable = false;

            int TotalDaysForIFPTraining=0, TotalSecondsForIFPTraining=0;

            if (PersistentVariables.Instance.IFPTrainingExpiryDate != default(DateTime))
            {
                TimeSpan IFPTrainingTimeSpan = PersistentVariables.Instance.IFPTrainingExpiryDate - today;
                TotalDaysForIFPTraining = IFPTrainingTimeSpan.Days;
                TotalSecondsForIFPTraining = (int)IFPTrainingTimeSpan.TotalSeconds;

                isIFPTrainingDateAvailable = true;
            }
            else
            {
                isIFPTrainingDateAvailable = false;
            }

            bool isEVRIREXTrainingDateAvailable = false;

            int TotalDaysForEVRIREXTraining=0, TotalSecondsForEVRIREXTraining=0;

            if (PersistentVariables.Instance.EVRIREXTrainingExpiryDate != default(DateTime))
            {
                TimeSpan EVRIREXTrainingTimeSpan = PersistentVariables.Instance.EVRIREXTrainingExpiryDate - today;
                TotalDaysForEVRIREXTraining = EVRIREXTrainingTimeSpan.Days;
                TotalSecondsForEVRIREXTraining = (int)EVRIREXTrainingTimeSpan.TotalSeconds;

                isEVRIREXTrainingDateAvailable = true;
            }
            else
            {
                isEVRIREXTrainingDateAvailable = false;
            }


            if (((isSubscriptionDateAvailable == true && TotalDaysForSubscription <= 0 && TotalSecondsForSubscription <= 0)) || 
                ( (isIFPTrainingDateAvailable == true && TotalDaysForIFPTraining <= 0 && TotalSecondsForIFPTraining <= 0))
                || ( (isEVRIREXTrainingDateAvailable == true && TotalDaysForEVRIREXTraining <= 0 && TotalSecondsForEVRIREXTraining <= 0)))
            {
                // The expired state wins over expiring whenever any one of the three dates has run
                // out.
                LblAccess.ForeColor = Color.Brown;
                this.PicAccess.Visible = true;              
                this.PicAccess.Image = Properties.Resources.Access_Expired;
            }
            else if ((isSubscriptionDateAvailable == true && TotalDaysForSubscription < 30) || 
                        (isIFPTrainingDateAvailable == true && TotalDaysForIFPTraining < 90) || 
                        (isEVRIREXTrainingDateAvailable == true && TotalDaysForEVRIREXTraining < 90))
            {
                LblAccess.ForeColor = Color.Orange;
                this.PicAccess.Visible = true;                
                this.PicAccess.Image = Properties.Resources.Access_Expiring;
            }
            else
            {
                // With nothing expired or expiring, the icon is hidden and its image cleared.
                this.LblAccess.ForeColor = Color.Black;
                this.PicAccess.Visible = false;                
                this.PicAccess.Image = null;
            }
        }

        // Changes for DALLAVIA CELL PRODUCT
        /// <summary>
        /// LicensingTrainingSubscriptionStatusForDallavia
        /// </summary>
        private void LicensingTrainingSubscriptionStatusForDallavia()
        {
            // Same rules as LicensingTrainingSubscriptionStatus, applied to the subscription date
            // alone with its 30-day warning.
            DateTime today = DateTime.Today;
            bool isSubscriptionDateAvailable = false;

            int TotalDaysForSubscription = 0, TotalSecondsForSubscription = 0;

            if (PersistentVariables.Instance.SubscriptionExpiryDate != default(DateTime))
            {
                TimeSpan SubscriptionTimeSpan = PersistentVariables.Instance.SubscriptionExpiryDate - today;
                TotalDaysForSubscription = SubscriptionTimeSpan.Days;
                TotalSecondsForSubscription = (int)SubscriptionTimeSpan.TotalSeconds;
                isSubscriptionDateAvailable = true;
            }
            else
            {
                isSubscriptionDateAvailable = false;
            }

            if ((isSubscriptionDateAvailable == true && TotalDaysForSubscription <= 0 && TotalSecondsForSubscription <= 0))
            {
                LblAccess.ForeColor = Color.Brown;
                this.PicAccess.Visible = true;
                this.PicAccess.Image = Properties.Resources.Access_Expired;
            }
            else if ((isSubscriptionDateAvailable == true && TotalDaysForSubscription < 30))
            {
                LblAccess.ForeColor = Color.Orange;
                this.PicAccess.Visible = true;
                this.PicAccess.Image = Properties.Resources.Access_Expiring;
            }
            else
            {
                this.LblAccess.ForeColor = Color.Black;
                this.PicAccess.Visible = false;
                this.PicAccess.Image = null;
            }
        }

        private void rebrandPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without a login, the rebrand form opens in its restricted mode (false), with the
            // login flag passed through.
            if (isUserLoggedIn == false)
            {
                frmRebrand objrebrand = new frmRebrand(objucQueue_fs,false, isUserLoggedIn);
                objrebrand.ShowDialog();
            }
            else
            {
                //Get capability logged in user.
                PersistentVariables.Instance.ReadTokenInformation();
                //getting AccountCompanyName from PersistentVariables
                if (string.IsNullOrEmpty(PersistentVariables.Instance.AccountCompanyName))
                {
                    MessageBox.Show("User Account Company details missing. Please use valid credentials.", "CLSS Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Token details are re-read first, so the company and capability are current.
                // Companies in RebrandInfo's list must hold exactly "PURCHASE_CAPABILITY" to get
                // the full mode (true); other companies get the restricted mode.
                if (RebrandInfo.HoneywellAccountCompanyNames.Contains(PersistentVariables.Instance.AccountCompanyName))
                {
                    if (string.Compare(PersistentVariables.Instance.Capability, "PURCHASE_CAPABILITY") != 0)
                    {
                        MessageBox.Show("User does not have purchase capability. Please use valid credentials.", "CLSS Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    frmRebrand objrebrand = new frmRebrand(objucQueue_fs,true, isUserLoggedIn);
                    objrebrand.ShowDialog();
                }
                else
                {
                    frmRebrand objrebrand = new frmRebrand(objucQueue_fs,false, isUserLoggedIn);
                    objrebrand.ShowDialog();
                }
            }           
        }

        private void panelPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A null panel object skips the busy check instead of failing; the dialog gets both
            // the shared queue control and the panel object.
            if (skSKPanel_f != null && skSKPanel_f.IsQueueBussy())
            {
                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUE_IS_BUSSY), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmPanelPassword objPanelPassword = new frmPanelPassword(objucQueue_fs, skSKPanel_f);
            objPanelPassword.ShowDialog();
        }
    }
}
