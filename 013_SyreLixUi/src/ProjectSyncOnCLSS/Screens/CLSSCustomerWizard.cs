/*
 * A Windows Forms wizard that either backs up a local project file to a cloud service or downloads
 * a chosen project from it, depending on a flag given at construction. The constructor puts one
 * customer-selection control in the panel, and Next stays disabled until that control raises its
 * navigation event. Next sends the work to the upload or download path; each path hands a handler
 * to a progress form and learns of failure only through a shared error-message field, which Next
 * shows in its finally block. Upload chains three remote calls (inventory upload, panel
 * association, finalize), each waited with a timeout. Download fetches the file over HTTP, copies
 * it into the projects folder and offers to open it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using SyreLix.Lang;
using SyreLix.Ui.Auth_Management;
using SyreLix.Ui.Classes;
using SyreLix.Utility;

namespace SyreLix.Ui.ProjectSyncOnCLSS.Screens
{
    public class CLSSCustomerWizard : Form
    {        
        /// <summary>
        /// The control currently on screen. It is set only in the constructor, and only when at
        /// least one customer is passed; while it is null, Next does nothing.
        /// </summary>
        private Control _loadedControl;
        private CLSSCustomer _cLSSCustomer;
        /// <summary>
        /// The list only ever holds the customer control. The index works as a step counter: Next
        /// sets it to 1, an upload with a missing file sets it to 0, and Previous decrements it.
        /// </summary>
        private IList<Control> _wizardScreensList;
        private int _wizardScreenIndex;
        private IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> _customers;
        /// <summary>
        /// Cached access token, fetched on the first upload and reused by later uploads from this
        /// wizard.
        /// </summary>
        private OfflineTokenInfo _token;
        private bool _isConfigDownload;
        /// <summary>
        /// Path of the file written by the download handler. A non-empty value is how
        /// DownloadConfig tells that the download succeeded.
        /// </summary>
        private string _tempConfigFilePath = string.Empty;
        private string _strConfigFilePath = string.Empty;
        /// <summary>
        /// Shared error text. Next clears it, the upload and download code writes it on failure,
        /// and Next's finally block shows it if it is non-empty.
        /// </summary>
        private string _strErrorMessage = string.Empty;
        private const string _commonError = "Unable to download the project file." +
                                              "Please wait for Some time and Try again." + "\\n" +
                                            "Please contact support team if the problem still persists.";
        private Forms.frmMain _frmMain;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BtnPrevious;
        private System.Windows.Forms.Button BtnNext;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Panel PnlCLSSCustomer;

        /// <summary>
        /// The flag chooses download (true) or backup (false) mode. The customers fill the
        /// selection control, and strConfigFilePath is the local file that a backup uploads.
        /// </summary>
        public CLSSCustomerWizard(bool isDowloadConfig, IEnumerable<Honeywell.Licensing.Common.Framework.Models.Customer> customers, Forms.frmMain frmMain, string strConfigFilePath)
        {
            InitializeComponent();
            try
            {
                _isConfigDownload = isDowloadConfig;
                _customers = customers;
                _frmMain = frmMain;
                _strConfigFilePath = strConfigFilePath;

                _wizardScreensList = new List<Control>();
                _cLSSCustomer = new CLSSCustomer(_isConfigDownload);
                _wizardScreensList.Add(_cLSSCustomer);
                PnlCLSSCustomer.Controls.Add(_cLSSCustomer);
                _cLSSCustomer.Dock = DockStyle.Fill;
                _cLSSCustomer.OnUpdateNavigationButtons += UpdateNextButton;
                _cLSSCustomer.InitializeSiteDetails(_customers);

                // Count() enumerates the sequence. With no customers, _loadedControl stays null,
                // so the wizard shows nothing selectable and Next has no effect.
                if (_customers.Count() > 0)
                { 
                    _loadedControl = _wizardScreensList[_wizardScreenIndex];
                    if (_loadedControl == _cLSSCustomer)
                    {
                        _cLSSCustomer.InitializeSiteDetails(_customers);
                    }
                    _loadedControl.Show();
                    _loadedControl.BringToFront();
                }

                // Next starts disabled. UpdateNextButton enables it when the customer control
                // raises OnUpdateNavigationButtons.
                BtnNext.Enabled = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Sets both the application-wide cursor and the form's own cursor, then pumps messages so
        /// the change is painted before the long step that follows.
        /// </summary>
        private void ShowWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
            Cursor = Cursors.WaitCursor;
            Application.DoEvents();
        }

        /// <summary>
        /// The control's event may come from another thread, so the update is marshalled onto the
        /// form's thread when needed. This method only ever enables the button and never disables
        /// it.
        /// </summary>
        private void UpdateNextButton()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    this.BtnNext.Enabled = true;
                }));
            }
            else
            {
                this.BtnNext.Enabled = true;
            }
        }

        private void ResetWaitCursor()
        {
            Cursor.Current = Cursors.Default;
            Cursor = Cursors.Default;
            Application.DoEvents();
        }


        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Every reachable index (0 at start, 1 after Next, 0 after a missing upload file) drops to
        /// 0 or below here. Previous therefore always returns to the sync dialog: for example,
        /// after Next the index goes 1 to 0.
        /// </summary>
        private void BtnPrevious_Click(object sender, EventArgs e)
        {

            try
            {
                ShowWaitCursor();

                _wizardScreenIndex--;

                if (_wizardScreenIndex <= 0)
                {
                    // The wizard hides while the sync dialog runs modally, and closes only after
                    // that dialog returns.
                    this.Hide();
                    CLSSProjectSync cLSSProjectSync = new CLSSProjectSync(_isConfigDownload)
                    {
                        FrmMain = _frmMain
                    };
                    cLSSProjectSync.ShowDialog();
                    Close();
                }

                ResetWaitCursor();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Fixing the index at 1 means a single Previous always brings it back to 0,
                // whatever happened before.
                _wizardScreenIndex = 1;
                _strErrorMessage = string.Empty;
                // The check is against the control's Name string, so it depends on the customer
                // control's Name property holding exactly that value.
                if (_loadedControl != null && _loadedControl.Name == "CLSSCustomer")
                {
                    if(_isConfigDownload == false)
                    { 
                        UploadConfig();
                    }
                    else
                    {
                        DownloadConfig();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            finally 
            { 
                // Runs whether or not an exception was caught, so any message set by the handlers
                // is shown once per click. Invoke is used when the click code is not on the form's
                // thread.
                if(_strErrorMessage != string.Empty)
                {
                    if(this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            MessageBox.Show(_strErrorMessage, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                    }
                    else 
                    {
                        MessageBox.Show(_strErrorMessage, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// A file over the size limit, or a missing file, returns without setting an error message,
        /// so the user sees no dialog.
        /// </summary>
        private void UploadConfig() 
        {
            try
            {
                if (File.Exists(_strConfigFilePath))
                {
                    FileInfo fileInfo = new FileInfo(_strConfigFilePath);
                    // Integer division rounds down to whole mebibytes. A file of 100.9 MiB gives
                    // 100 and is uploaded, while one of 101 MiB (105,906,176 bytes) gives 101 and
                    // is skipped.
                    if ((fileInfo.Length) / 1024 / 1024 > 100)
                    {
                        return;
                    }
                }
                else
                { 
                    _wizardScreenIndex = 0;
                    return;
                }

                ProgressForm pf = new ProgressForm();
                pf.Show(HandleCLSSUpload);
                pf.Dispose();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs only when a project is selected and its FileName is non-empty. Otherwise the click
        /// does nothing.
        /// </summary>
        private void DownloadConfig()
        {
            try
            { 
                if (_cLSSCustomer.CLSSSelectedProject != null && _cLSSCustomer.CLSSSelectedProject.FileName.Length > 0)
                {
                    ProgressForm pf = new ProgressForm();
                    pf.Show(HandleCLSSConfigFileDownload);
                    pf.Dispose();

                    // The handler sets this path only after the file exists on disk, so a
                    // non-empty value means there is something to copy.
                    if (_tempConfigFilePath.Length > 0)
                    {
                        this.Hide();
                        string destinationPath = Forms.frmMain.strPathName_fs;
                        string projectPath = Path.Combine(destinationPath, Path.GetFileName(_tempConfigFilePath));
                        if (!Directory.Exists(destinationPath))
                        {
                            Directory.CreateDirectory(destinationPath);
                        }
                        // The copy overwrites any project of the same name in the projects folder.
                        // The temporary file is removed afterwards whether or not the user opens
                        // the project.
                        File.Copy(_tempConfigFilePath, projectPath, true);
                        string _strSuccessMessage = "The project file '" + Path.GetFileName(projectPath) + "' is successfully downloaded from CLSS and added to HFSS Projects.\n Do you want to open the project?";
                        if (MessageBox.Show(this, _strSuccessMessage, clsLang.strGetValue(clsLang.SKSS_SKSS),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            _frmMain.vOpenAccount(projectPath, false);
                        }
                        if (File.Exists(_tempConfigFilePath))
                        {
                            File.Delete(_tempConfigFilePath);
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
        /// Runs CLSSProjectUpload on the thread pool and blocks on the result. The backup counts as
        /// successful only when the returned text contains "SUCCESS" in any letter case. Any
        /// exception here, including one wrapped by Wait, replaces a more specific message with the
        /// generic one.
        /// </summary>
        private void HandleCLSSUpload(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {

                workStatus.UpdateStatus("Project backup operation in progress...", 0);

                Task<CLSSBackupResponse<string>> BackupTask = Task.Run(async () => { return await CLSSProjectUpload(); });
                BackupTask.Wait();
                if (!string.IsNullOrEmpty(BackupTask?.Result?.parameterValues) && BackupTask != null && BackupTask?.Result?.parameterValues?.ToUpper().Contains("SUCCESS") == true)
                {
                    CLSSBackupSuccess backupSuccess = new CLSSBackupSuccess();
                    backupSuccess.ShowDialog();
                    // Close goes through Invoke because this handler checks for running off the
                    // form's thread; the success dialog above is shown first.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            Close();
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                _strErrorMessage = "Project Backup failed due to some error";
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the finalize response on success. On every failure it returns null and leaves a
        /// message in _strErrorMessage. maxLoops is 3 × 60 = 180 and is used directly as seconds,
        /// so each of the three remote steps may wait up to 180 seconds.
        /// </summary>
        private async Task<CLSSBackupResponse<string>> CLSSProjectUpload()
        {
            CLSSBackupResponse<string> imporResponse = null;
            try
            {
                RemoteProgrammingService clss = new RemoteProgrammingService();
                CLSSImportConfigResponse dataResponse = new CLSSImportConfigResponse();

                var maxNumOfMins = 3;
                var maxLoops = maxNumOfMins * 60; // timeout based on num * 60 seconds
                var isBackup = true;
                try
                {
                    if (_token == null)
                        _token = await PersistentVariables.Instance.GenerateAndGetAccessToken();

                    // This wait has no timeout, unlike the three steps that follow.
                    var esdBrandDetails = clss.GetEsdBrandDetails(_token.cloudCallAccessToken);
                    esdBrandDetails.Wait();

                    if (esdBrandDetails != null && esdBrandDetails.Result.Count > 0)
                    {
                        CSRESDFilter esdFilter = new CSRESDFilter();
                        var brandName = UILayerUtility.GetBrandName();
                        // Picks the first brand entry whose name contains the product's brand
                        // name, ignoring case. When none matches, the upload stops with a brand
                        // message.
                        esdFilter = esdBrandDetails.Result.FirstOrDefault(x => x.BrandName.ToLower().Contains(brandName.ToLower()));

                        if (esdFilter != null)
                        {
                            Task<CLSSBackupResponse<CLSSImportConfigResponse>> testconImport = clss.UploadFiletoInventory(_token.cloudCallAccessToken, _strConfigFilePath, _cLSSCustomer.BuildingID.ToString(), isBackup, _cLSSCustomer.Comment);
                            // Wait returns false when the time runs out. The task itself is not
                            // cancelled, and the method just reports a timeout.
                            if (testconImport.Wait(TimeSpan.FromSeconds(maxLoops)))
                            {
                                if (testconImport != null &&
                                    testconImport?.Result?.parameterValues == null)
                                {
                                    _strErrorMessage = "Error Occurred while uploading file to inventory.";
                                    return null;
                                }
                            }
                            else
                            {
                                _strErrorMessage = "Timeout while uploading file to inventory.";
                                return null;
                            }

                            dataResponse = testconImport?.Result?.parameterValues;
                            // Value throws if either id is null. The exception is caught by the
                            // inner catch and turned into the generic backup message.
                            int ESDAPIId = esdFilter.Id.Value;
                            int FileParserId = esdFilter.ConfigFileParserId.Value;
                            // An upload that returns no file id cannot be associated or finalized.
                            // The method then returns null with the generic message.
                            if (!string.IsNullOrEmpty(dataResponse.fileId))
                            {
                                var registerSessionResponse = Task.Run(async () => { return await PersistentVariables.Instance.RegisterToolNameWithProcess(_token, 0, dataResponse.fileId); });
                                Task<CLSSBackupResponse<AssociatePanelResponse>> testassociatePanelResponse = clss.AssociatePanels(_token.cloudCallAccessToken, dataResponse.fileId, _cLSSCustomer.BuildingID, ESDAPIId, FileParserId);
                                if (testassociatePanelResponse.Wait(TimeSpan.FromSeconds(maxLoops)))
                                {
                                    if (testassociatePanelResponse != null &&
                                        testassociatePanelResponse?.Result?.parameterValues == null)
                                    {
                                        _strErrorMessage = "Error Occurred while associating panels.";
                                        return null;
                                    }
                                }
                                else
                                {
                                    _strErrorMessage = "Timeout while associate panels.";
                                    return null;
                                }

                                // The association result is sent back to finalize with its site
                                // and building ids replaced by those chosen in the customer
                                // control.
                                AssociatePanelResponse dataapp = testassociatePanelResponse.Result.parameterValues;
                                dataapp.siteId = _cLSSCustomer.SiteID;
                                dataapp.buildingId = _cLSSCustomer.BuildingID;

                                Task<CLSSBackupResponse<string>> testFinalise = clss.Finalize(_token.cloudCallAccessToken, dataResponse.fileId, _cLSSCustomer.BuildingID, dataapp);
                                if (testFinalise.Wait(TimeSpan.FromSeconds(maxLoops)))
                                {
                                    if (testFinalise != null &&
                                        (testFinalise == null || testFinalise.Result?.parameterValues == null))
                                    {
                                        _strErrorMessage = "Error Occurred while finalizing project backup.";
                                        return null;
                                    }
                                }
                                else
                                {
                                    _strErrorMessage = "Timeout while finalizing project backup.";
                                    return null;
                                }

                                imporResponse = testFinalise.Result;
                            }
                            else
                            {
                                _strErrorMessage = "Project Backup failed due to some error.";
                            }
                        }
                        else
                        {
                            _strErrorMessage = "Evlaren does not support in this version.";
                        }
                    }
                    else
                    {
                        _strErrorMessage = "Unable to get ESD Api Brand data.";
                    }
                }
                catch (Exception ex)
                {
                    _strErrorMessage = "Project Backup failed due to some error.";
                    clsLogger.LogMessageToFile(ex);
                }
            }
            catch (Exception ex)
            {
                _strErrorMessage = "Project Backup failed due to some error.";
                clsLogger.LogMessageToFile(ex);
            }
            return imporResponse;
        }
        /// <summary>
        /// Downloads the selected project's FileUri with a 200-second connect and read timeout. If
        /// FileUri is empty, the method does nothing, sets no error, and leaves _tempConfigFilePath
        /// unchanged.
        /// </summary>
        private void HandleCLSSConfigFileDownload(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {

                workStatus.UpdateStatus("Project download operation in progress...", 0);

                string fileUrl = _cLSSCustomer.CLSSSelectedProject.FileUri;
                string fileName = Path.GetFileName(_cLSSCustomer.CLSSSelectedProject.FileName);
                if (!string.IsNullOrEmpty(fileUrl))
                {
                    HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(fileUrl);
                    webRequest.Timeout = 200000; // 200 seconds
                    webRequest.ReadWriteTimeout = 200000;
                    HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();

                    // The file is written to the bare file name, which resolves against the
                    // current working directory, and is later copied into the projects folder.
                    // Create truncates, so an older file of the same name is replaced whole.
                    using (Stream file = File.Create(fileName))
                    {
                        webResponse.GetResponseStream().CopyTo(file);
                    }
                    // The existence check after writing confirms the file landed. Only then is its
                    // path published for DownloadConfig to copy.
                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                    {
                        _tempConfigFilePath = fileName;
                    }
                    else
                    {
                        _strErrorMessage = _commonError;
                    }
                }
            }
            catch (Exception ex)
            {
                // Network, timeout and file errors all map to the same generic download message.
                _strErrorMessage = _commonError;
                clsLogger.LogMessageToFile(ex);
            }
        }
        private void CLSSCustomerWizard_Load(object sender, EventArgs e)
        {
            SetUIText();
        }

        /// <summary>
        /// Forces the language to en-US before looking up text. The title depends on the mode, and
        /// the Previous and Next labels get arrow marks added around the looked-up words.
        /// </summary>
        private void SetUIText()
        {
            try
            {
                clsLang.vInitialize("en-US");
                if (_isConfigDownload)
                {
                    Text = clsLang.strGetValue(clsLang.SKSS_PROJECT_DOWNLOAD);
                }
                else 
                {
                    Text = clsLang.strGetValue(clsLang.SKSS_PROJECT_BACKUP);
                }
                BtnPrevious.Text = "< " + clsLang.strGetValue(clsLang.SKSS_PREVIOUS);
                BtnNext.Text = clsLang.strGetValue(clsLang.SKSS_NEXT) + " >";
                BtnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then hands the rest to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed-size window with the content panel filling the top and the three
        /// buttons in a row along the bottom. The border is fixed and there are no maximize or
        /// minimize boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnPrevious = new System.Windows.Forms.Button();
            this.BtnNext = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.PnlCLSSCustomer = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // BtnPrevious
            // 
            this.BtnPrevious.Location = new System.Drawing.Point(566, 632);
            this.BtnPrevious.Name = "BtnPrevious";
            this.BtnPrevious.Size = new System.Drawing.Size(117, 32);
            this.BtnPrevious.TabIndex = 8;
            this.BtnPrevious.Text = "< Previous";
            this.BtnPrevious.UseVisualStyleBackColor = true;
            this.BtnPrevious.Click += new System.EventHandler(this.BtnPrevious_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.Location = new System.Drawing.Point(702, 632);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(117, 32);
            this.BtnNext.TabIndex = 9;
            this.BtnNext.Text = "Next >";
            this.BtnNext.UseVisualStyleBackColor = true;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(838, 632);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(117, 32);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // PnlCLSSCustomer
            // 
            this.PnlCLSSCustomer.Location = new System.Drawing.Point(12, 12);
            this.PnlCLSSCustomer.Name = "PnlCLSSCustomer";
            this.PnlCLSSCustomer.Size = new System.Drawing.Size(978, 609);
            this.PnlCLSSCustomer.TabIndex = 11;
            // 
            // CLSSCustomerWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1002, 679);
            this.Controls.Add(this.PnlCLSSCustomer);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.BtnPrevious);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CLSSCustomerWizard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CLSSCustomerWizard_Load);
            this.ResumeLayout(false);
        }
    }
}
