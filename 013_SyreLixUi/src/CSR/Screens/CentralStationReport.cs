/*
 * Lets a user pick a customer, site and building plus a report format and communicator type, then
 * uploads the open project's panel configuration to a cloud service and downloads the resulting
 * central station report. InitializeSiteDetails fills the cascading customer, site and building
 * combos, and GenerateCSR copies the selection into a CSRPanelInfo and starts HandleCSRDetails.
 * That method opens a SignalR hub connection keyed by a fresh GUID, then uploads the configuration
 * with the same GUID so the server's notifications for this run reach the handler registered in
 * GetCSRStatusAlert. Those notifications drive the progress bar; a success notification carrying a
 * file id triggers DownloadReport, which unzips the result and offers a save dialog. The access
 * token in _token is shared by every cloud call and is fetched only while it is null.
 */
using Honeywell.Licensing.Common.Framework.Models;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.Win32;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.Auth_Management;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO.Compression;

namespace SyreLix.Ui.CSR.Screens
{
    /// <summary>
    /// The host must assign OnUpdateNavigationButtons before InitializeSiteDetails or any radio
    /// change, because EnableDisableControls and both radio handlers call it without a null check.
    /// </summary>
    public class CentralStationReport : UserControl
    {
        /// <summary>
        /// EnableDisableControls passes changeEnabled true; the two radio handlers pass false, with
        /// isVisible true only for the gateway option.
        /// </summary>
        public delegate void UpdateNavigationButtons(bool isVisible, bool changeEnabled);

        /// <summary>
        /// Bound to CboCustomers; it is cleared and refilled in place rather than replaced.
        /// </summary>
        List<Customer> _customers;
        /// <summary>
        /// Holds the sites of the selected customer and is rebuilt on every customer change.
        /// </summary>
        List<Site> _sites;
        /// <summary>
        /// Set while CboBuildings is being rebound, so CboBuildings_SelectedValueChanged ignores
        /// the selection events that the rebinding raises.
        /// </summary>
        bool _isBuildingInitializing;
        /// <summary>
        /// Holds the buildings of the selected site and is rebuilt on every site change.
        /// </summary>
        List<Building> _buildingDetails;

        /// <summary>
        /// Written only when the user picks a building.
        /// </summary>
        int? _selectedBuildingId;
        /// <summary>
        /// Created in GenerateCSR; CSRProjectUpload adds the brand and parser ids to it and then
        /// reads it for the upload call.
        /// </summary>
        CSRPanelInfo _cSRPanelInfo;
        /// <summary>
        /// Taken from the active MDI child in the constructor and left empty when there is none; it
        /// is shown as a file name on load and sent with the upload.
        /// </summary>
        private string _filePath = string.Empty;
        /// <summary>
        /// Filled by whichever of HandleCSRDetails, CSRProjectUpload or DownloadReport runs first
        /// with it null; later calls reuse it.
        /// </summary>
        private OfflineTokenInfo _token;
        /// <summary>
        /// These two strings are used both as keys and values of the report type combo, and
        /// _selectedReportFormat is compared against them to choose the format id and how the saved
        /// file is opened.
        /// </summary>
        private string _cSRReportPdf = "PDF File";
        private string _cSRReportXls = "Excel File";
        /// <summary>
        /// Shown when the upload is not initiated, when a notification reports a failure, and when
        /// the hub connection cannot start.
        /// </summary>
        string ErrorCode_500 = "CLSS Server could be down . Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.";
        /// <summary>
        /// Set when the upload reply is not the expected success text; from then on each hub
        /// notification only resets the progress bar.
        /// </summary>
        private bool _importUploadFailed = false;

        /// <summary>
        /// Sent with the upload and the report request; reset to 0 on every customer reload and
        /// site change, and set again only by an explicit building choice.
        /// </summary>
        public int BuildingId { get; set; }
        private string _selectedReportFormat;

        /// <summary>
        /// Recorded together with the building choice.
        /// </summary>
        int _siteId;
        /// <summary>
        /// Supplied by InitializeSiteDetails; GenerateCSR reads SelectedPanelId from it and
        /// CreateUdactMapData reads the account, signal format, phone numbers and panel type, so it
        /// must be set before GenerateCSR runs.
        /// </summary>
        private UdactMapDetails _udactMapDetails;

        private frmMain _frmMain;

        private const int _downloadTimeout = 180;
        private const int _importTimeout = 600;

        public UpdateNavigationButtons OnUpdateNavigationButtons;

        private System.ComponentModel.IContainer components = null;
        private ComboBox CboBuildings;
        private ComboBox CboSites;
        private ComboBox CboCustomers;
        private Label LblBuilding;
        private Label LblSite;
        private Label LblCustomer;
        private Label LblCSRStatusMsg;
        private Label LblSelectDetails;
        private CustomProgressBar ProgBarCSRStatus;
        private Label LblProjectText;
        private Label LblProjectValue;
        private Label LblReportType;
        private ComboBox CboReportType;
        private Label LblGenerateReportFor;
        private RadioButton RdbCLSSGateway;
        private RadioButton RdbOtherCommunicators;

        /// <summary>
        /// The lists are created before the cast below, so they are non-null even when that cast
        /// throws and the catch only logs.
        /// </summary>
        public CentralStationReport(frmMain frmMain)
        {
            InitializeComponent();

            try
            {
                _customers = new List<Customer>();
                _sites = new List<Site>();
                _buildingDetails = new List<Building>();
                _frmMain = frmMain;
                if (frmMain.ActiveMdiChild != null)
                {
                    // The active child is cast to frmIPF2K; any other child type throws
                    // InvalidCastException, which is logged, and _filePath stays empty.
                    uc6820 usercontrol = ((frmIPF2K)frmMain.ActiveMdiChild).objIFP2K;
                    _filePath = usercontrol.strAcName_f;
                }
                // The status label and bar stay hidden until GenerateCSR shows them.
                LblCSRStatusMsg.Visible = false;
                ProgBarCSRStatus.Visible = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Initializes site details
        /// </summary>
        /// <param name="customerDetails">Customer details</param>
        public void InitializeSiteDetails(IEnumerable<Customer> customerDetails, UdactMapDetails udactMapDetails)
        {
            try
            {
                this._udactMapDetails = udactMapDetails;

                EnableDisableControls(true);

                // This check comes after EnableDisableControls(true), which has just enabled the
                // gateway option unconditionally; only the two listed brand values keep it
                // enabled.
                if (clsBrand.CurrentBrandValue == clsBrand.ENUM_DongleState.Zenvolia ||
                    clsBrand.CurrentBrandValue == clsBrand.ENUM_DongleState.DRAROTIA)
                {
                    RdbCLSSGateway.Enabled = true;
                }
                else
                {
                    RdbCLSSGateway.Enabled = false;
                }


                // Bindings are released first so no combo is still bound to a list while it is
                // cleared and refilled.
                CboCustomers.DataSource = null;
                CboSites.DataSource = null;
                CboBuildings.DataSource = null;

                _customers.Clear();


                CboCustomers.SelectedIndex = -1;
                CboSites.SelectedIndex = -1;

                // Reset so that a building chosen under an earlier customer list is not sent with
                // a new request.
                BuildingId = 0;

                foreach (Customer customer in customerDetails)
                {
                    _customers.Add(customer);
                }

                // With no customers the combos stay unbound and the direct handler call below
                // finds no customer, so no sites are loaded.
                if (_customers.Count > 0)
                {
                    // DataSource is set before SelectedIndex, since the index can only be set once
                    // items exist. The customer handler is attached only after this, so it is
                    // called directly below to build the site list for this first selection.
                    CboCustomers.DataSource = _customers;
                    CboCustomers.SelectedIndex = 0;
                    CboCustomers.DisplayMember = "Name";
                    CboCustomers.ValueMember = "Id";
                }

                CboCustomers.SelectedValueChanged += CboCustomers_SelectedValueChanged;
                CboSites.SelectedValueChanged += CboSites_SelectedValueChanged;
                CboCustomers_SelectedValueChanged(CboCustomers, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// choosecommunicator ok button--initiate CSR 
        /// </summary>
        public void GenerateCSR()
        {
            try
            {
                LblCSRStatusMsg.Visible = true;
                ProgBarCSRStatus.Visible = true;
                // The selection controls are disabled so the values copied into the snapshot below
                // cannot change during the run.
                EnableDisableControls(false);

                this._cSRPanelInfo = new CSRPanelInfo()
                {
                    FilePath = _filePath,
                    NodeAddress = _udactMapDetails.SelectedPanelId,
                    HostPanelHwId = 0,
                    BuildingId = BuildingId
                };

                // HandleCSRDetails is started without being awaited, so GenerateCSR returns while
                // the run continues; exceptions in that method are caught and logged there.
                HandleCSRDetails();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Also tells the host to match its navigation buttons to the same state.
        /// </summary>
        private void EnableDisableControls(bool isEnable)
        {
            try
            {
                CboCustomers.Enabled = isEnable;
                CboBuildings.Enabled = isEnable;
                CboSites.Enabled = isEnable;
                CboReportType.Enabled = isEnable;
                RdbCLSSGateway.Enabled = isEnable;
                RdbOtherCommunicators.Enabled = isEnable;

                // A null delegate throws here after the controls have already been switched, and
                // the catch only logs it.
                OnUpdateNavigationButtons(isEnable, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Connects to the notification hub, then uploads the configuration; if the reply is not
        /// the exact success text, it marks the run as failed, tells the user and closes the host
        /// form.
        /// </summary>
        private async Task HandleCSRDetails()
        {
            try
            {
                _token = _token is null ? await PersistentVariables.Instance.GenerateAndGetAccessToken() : _token;
                // The same GUID goes to the hub query string and to the upload, and it ties this
                // run's notifications to this connection.
                string notificationIdentifier = Guid.NewGuid().ToString();


                //Signal R 
                await GetCSRStatusAlert(_token.cloudCallAccessToken, notificationIdentifier);

                // config upload
                var response = Task.Run(async () =>
                {
                    return await CSRProjectUpload(notificationIdentifier);
                });

                // Only this exact reply counts as success; null (timeout, empty brand list, no
                // matching brand), an empty string (exception) or any other text leads to the
                // failure path.
                bool isPanelConfigUploadInitiated = (await response) == "Config Upload Process Initiated Successfully";
                if (!isPanelConfigUploadInitiated)
                {
                    // Set before the message box so that any notifications arriving meanwhile only
                    // reset the progress bar.
                    _importUploadFailed = true;
                    MessageBox.Show(ErrorCode_500, "Central Station Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((Form)this.TopLevelControl).Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Hub callbacks arrive on a background thread, so the update is marshalled to the UI
        /// thread when needed; status is written straight to the bar's Value.
        /// </summary>
        private void ProgressBarStatus(int status, string msg)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        ProgBarCSRStatus.Value = status;
                        LblCSRStatusMsg.Text = msg;
                    }));
                }
                else
                {
                    ProgBarCSRStatus.Value = status;
                    LblCSRStatusMsg.Text = msg;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Creates a hub connection whose query string carries the run GUID, registers the
        /// ReceiveCSRNotification handler, starts the connection if it is not connected, and then
        /// invokes the subscribe method.
        /// </summary>
        private async Task GetCSRStatusAlert(string jwtToken, string guid)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("csrGuid", guid);

            var hubUrl = ConfigurationManager.AppSettings["NotificationServiceUrl"];
            var connection = new HubConnection(hubUrl, dic);
            if (this.TopLevelControl is Form hostForm)
            {
                // Ties the connection's lifetime to the host form; Dispose runs on a pool thread
                // so closing the form does not wait for it.
                hostForm.FormClosed += (s, e) => { Task.Run(() => connection.Dispose()); };
            }
            CSRNotificationModel model = new CSRNotificationModel();
            var notificationHub = connection.CreateHubProxy("GLSSToolsNotificationHub");
            // This handler runs on a SignalR thread, not the UI thread, which is why the branches
            // below use Invoke or ProgressBarStatus to touch controls.
            notificationHub.On<CSRNotificationModel>("ReceiveCSRNotification", (csrNotification) =>
            {
                Console.WriteLine($"Building Id:{csrNotification.BuildingId}," +
                  $" Status:{csrNotification.Status}," +
                  $" Message:{csrNotification.Message}," +
                  $" File Meta Id:{csrNotification.FileMetaId}. " +
                  $"Connection Id:{connection.ConnectionId}");


                #region import failed due to some error
                // Once the upload has been marked as failed, every notification only zeroes the
                // bar, whatever its status.
                if (_importUploadFailed)
                {
                    ProgressBarStatus(0, "Database import operation failed due to some error...");
                    return;
                }
                #endregion

                #region report download
                else if (csrNotification.Status == "200" && csrNotification.FileMetaId > 0)
                {
                    //create PDF

                    if (csrNotification.Message == "No devices to update" &&
                        MessageBox.Show("There is no device assigned as a source to the UDACT board.\nDo you still wish to proceed to generate the Central Station Report with empty device list ?"
                            , "Central Station Report", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }


                    /* Added to pass FileMetaId in Subscribe Tools names */

                    Thread.Sleep(1000);
                    // 97 leaves room for the 100 that CSRSaveDialog sets once the file has been
                    // saved.
                    ProgressBarStatus(97, "Report download operation in progress...");

                    var fileId = csrNotification.FileMetaId;

                    // Registration is started and not awaited, so the download below does not
                    // depend on its result.
                    Task.Run(() =>
                    {
                        return PersistentVariables.Instance.RegisterToolNameWithProcess(_token, fileId);
                    });

                    // The download runs on a pool thread while this callback thread blocks in
                    // Wait; DownloadReport marshals its save dialog to the UI thread, so the form
                    // is closed only after that dialog has finished.
                    var response = Task.Run(async () =>
                    {
                        return await DownloadReport(CreateUdactMapData(fileId));
                    });
                    response.Wait();
                    // The host form is closed after every download attempt, including a timeout
                    // that returned null.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            ((Form)this.TopLevelControl).Close();
                        }));
                    }

                }
                #endregion

                #region verified, progress, message
                else
                {
                    // Any other notification is treated as progress unless its lowercased message
                    // contains "issue" or "import failed"; for example "Import failed: bad file"
                    // zeroes the bar, shows the message and closes the form.
                    Thread.Sleep(1000);
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {

                            if (!csrNotification.Message.ToLower().Contains("issue") &&
                            !csrNotification.Message.ToLower().Contains("import failed"))
                            {
                                // Inside Invoke, InvokeRequired is false, so ProgressBarStatus
                                // updates the controls directly.
                                ProgressBarStatus(csrNotification.ProgressValue, csrNotification.Message);
                            }
                            else
                            {
                                ProgressBarStatus(0, csrNotification.Message);
                                MessageBox.Show(csrNotification.Message + ". " + ErrorCode_500, "Central Station Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ((Form)this.TopLevelControl).Close();
                            }

                        }));
                    }
                }
                #endregion

            });

            // Start is awaited so the hub proxy is connected before the subscribe call; a failed
            // start is reported to the user and ends the run before the subscribe call.
            if (connection.State != Microsoft.AspNet.SignalR.Client.ConnectionState.Connected)
            {
                try
                {
                    await connection.Start();
                    Console.WriteLine(connection.ConnectionId);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.GetBaseException());
                    ProgressBarStatus(0, "Connection to the notification service failed...");
                    MessageBox.Show(ErrorCode_500, "Central Station Report", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((Form)this.TopLevelControl).Close();
                    // Rethrowing after the form closes makes the exception reach HandleCSRDetails,
                    // where it is logged and the upload is never started.
                    throw;
                }
            }
            // Sent only after the connection has started; the call is not awaited.
            notificationHub.Invoke("subscribeToolsNotification");
        }


        /// <summary>
        /// Builds the report request for a single building and the given file id, taking the panel
        /// and communication settings from _udactMapDetails; if filling it throws, the request is
        /// returned with the fields set so far.
        /// </summary>
        private UdactCSRReportRequest CreateUdactMapData(int fileId)
        {
            UdactCSRReportRequest request = new UdactCSRReportRequest();
            try
            {
                request.buildingIds = new int[1] { BuildingId };
                request.communicationDetail.panelType = this._udactMapDetails.SelectedPanelType;

                // "PDF File" maps to 1, while "Excel File", or a null format when no report type
                // was selected, maps to 3.
                if (_selectedReportFormat == this._cSRReportPdf)
                {
                    request.reportFormatTypeId = 1;    // pdf
                }
                else
                {
                    request.reportFormatTypeId = 3; // Excel
                }
                request.fileMetaId = fileId;
                request.accountNumber = this._udactMapDetails.AccountNumber;                            //AccountNumber
                request.communicationDetail.signalFormat = this._udactMapDetails.SignalFormat;          //SignalFormat
                // Prefix, DNIS, timer test interval and supervision rate are always sent as null.
                request.communicationDetail.prefix = null;
                request.communicationDetail.dnis = null;
                request.communicationDetail.primaryPhoneNumber = this._udactMapDetails.PrimaryPhoneNumber;     //PrimaryPhoneNumber
                request.communicationDetail.secondaryPhoneNumber = this._udactMapDetails.SecondaryPhoneNumber; //SecondaryPhoneNumber
                request.communicationDetail.timerTestInterval = null;
                request.communicationDetail.supervisionRate = null;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return request;
        }

        /// <summary>
        /// Called from a pool thread; it waits up to 180 seconds for the report zip path, then
        /// extracts it and shows the save dialog on the UI thread. It returns null on timeout,
        /// "success" after the UI step, or the raw reply otherwise.
        /// </summary>
        private async Task<string> DownloadReport(UdactCSRReportRequest mapdata)
        {
            string dataResponse = null;
            try
            {
                var reportResponse = _token is null ? await PersistentVariables.Instance.GenerateAndGetAccessToken() : _token;
                _token = reportResponse;
                Task<string> task = new RemoteProgrammingService().DownloadCSRReport(_token.cloudCallAccessToken, mapdata);
                // On timeout it returns null without a message; the notification handler then
                // closes the host form.
                if (task.Wait(TimeSpan.FromSeconds(180)))
                {
                    dataResponse = task.Result; // Zip file path
                }
                else
                {
                    return null;
                }


                // A null reply or a path that does not exist is logged, reported to the user, and
                // closes the host form.
                if (dataResponse != null && File.Exists(dataResponse))
                {
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                      {
                          string fileNameWithoutExt = string.Empty;
                          string directoryPath = string.Empty;
                          string pdfFilePath = string.Empty;

                          // Only a .zip reply is extracted and offered for saving; any other
                          // existing file skips the dialog but still yields "success".
                          if (Path.GetExtension(dataResponse).ToLower() == ".zip")
                          {
                              fileNameWithoutExt = Path.GetFileNameWithoutExtension(dataResponse);
                              // For example, C:\tmp\report.zip extracts into the folder
                              // C:\tmp\report.
                              directoryPath = Path.GetDirectoryName(dataResponse) + "\\" + fileNameWithoutExt;

                              // Earlier files are removed because ExtractToDirectory throws when a
                              // file it would write already exists; subfolders are not removed.
                              if (Directory.Exists(directoryPath))
                              {
                                  foreach (string file in Directory.GetFiles(directoryPath))
                                  {
                                      File.Delete(file);
                                  }
                              }

                              ZipFile.ExtractToDirectory(dataResponse, directoryPath);
                              if (File.Exists(dataResponse))
                              {
                                  File.Delete(dataResponse);
                              }


                              // The first extracted file is taken as the report; an empty archive
                              // makes this index throw, and Invoke passes that exception back to
                              // the catch below.
                              pdfFilePath = Directory.GetFiles(directoryPath)[0];
                              CSRSaveDialog(pdfFilePath);
                          }

                          dataResponse = "success";
                      }));
                    }
                }
                else
                {
                    clsLogger.LogMessageToFile("CentralStationReport.cs", "DownloadReport", "dataResponse: " + dataResponse);
                    MessageBox.Show("Unable to fetch response from CLSS. ", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ((Form)this.TopLevelControl).Close();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                clsLogger.LogMessageToFile("CentralStationReport.cs", "DownloadReport", "Error: " + ex.StackTrace);
                MessageBox.Show("Failed to Download Report from CLSS.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                ((Form)this.TopLevelControl).Close();
            }
            return dataResponse;
        }

        /// <summary>
        /// Shows a save dialog whose filter matches the report type and copies the extracted file
        /// to the chosen path, overwriting any existing file; cancelling the dialog leaves the bar
        /// at 97 and copies nothing.
        /// </summary>
        private void CSRSaveDialog(string sourceFileName)
        {
            try
            {
                SaveFileDialog saveReport = new SaveFileDialog();
                var reportDetails = GetCSRSaveDialogDetails(sourceFileName);
                saveReport.Filter = reportDetails.Key;
                saveReport.Title = reportDetails.Value;
                // The dialog opens in a Reports folder under the application's startup directory.
                saveReport.InitialDirectory = Application.StartupPath + "\\Reports\\";
                saveReport.RestoreDirectory = true;
                if (saveReport.ShowDialog() == DialogResult.OK)
                {
                    string destinationWithFileNameExtn = string.Empty;

                    string destFile = saveReport.FileName;
                    string directoryPath = Path.GetDirectoryName(destFile);

                    try
                    {
                        // FileName is already absolute, so Path.Combine returns it unchanged.
                        destinationWithFileNameExtn = Path.Combine(directoryPath, destFile);
                        FileInfo fileObject = new FileInfo(destinationWithFileNameExtn);
                        IsFileLocked(fileObject);
                        if (File.Exists(destinationWithFileNameExtn))
                        {
                            // The read-only flag is cleared because File.Copy cannot overwrite a
                            // read-only file.
                            File.SetAttributes(destinationWithFileNameExtn, File.GetAttributes(destinationWithFileNameExtn) & ~FileAttributes.ReadOnly);
                        }
                        File.Copy(sourceFileName, destinationWithFileNameExtn, true);
                        // 100 is set only after the copy succeeds.
                        ProgressBarStatus(100, "Report download operation completed.");
                        OpenDownloadedCSRReport(destinationWithFileNameExtn);
                    }
                    catch (Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                        MessageBox.Show("Download failed due to some error.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Returns the dialog filter as Key and the title as Value; any name containing ".pdf"
        /// anywhere, in any case, gets the PDF pair and every other name gets the Excel pair.
        /// </summary>
        private KeyValuePair<string, string> GetCSRSaveDialogDetails(string sourceFileName)
        {
            KeyValuePair<string, string> fileDetails = new KeyValuePair<string, string>();
            try
            {
                if (sourceFileName.ToLower().Contains(".pdf"))
                {
                    var filter = "Pdf|*.pdf";
                    var savePDF = "Save pdf File";
                    fileDetails = new KeyValuePair<string, string>(filter, savePDF);
                }
                else
                {
                    var filter = "Excel|*.xlsx";
                    var saveXLS = "Save excel File";
                    fileDetails = new KeyValuePair<string, string>(filter, saveXLS);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return fileDetails;
        }

        /// <summary>
        /// Offers to open the saved file through its shell association; for PDF reports it first
        /// checks the registry for a reader, and for any format other than the two known strings it
        /// does nothing.
        /// </summary>
        private void OpenDownloadedCSRReport(string destFile)
        {
            try
            {
                if (MessageBox.Show("The data has been successfully exported to the following location:\n " + destFile + "\n\nDo you want to open the exported file?",
                "Open File", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (_selectedReportFormat == _cSRReportPdf)
                    {
                        if (IsAdobeReaderInstalled())
                        {
                            Process.Start(destFile);
                        }
                        else
                        {
                            MessageBox.Show("Adobe Reader is required to open the report.\r\nPlease install Adobe Reader to open the report.", "Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (_selectedReportFormat == _cSRReportXls)
                    {
                        Process.Start(destFile);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                MessageBox.Show("Failed to open the file.", "Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens an existing file for reading and treats an IOException as locked; a missing file
        /// counts as not locked, and exceptions other than IOException propagate to the caller.
        /// </summary>
        protected virtual bool IsFileLocked(FileInfo file)
        {
            try
            {
                if (File.Exists(file.FullName))
                {
                    using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.Write))
                    {
                        stream.Close();
                    }
                }
            }
            catch (IOException ex)
            {
                clsLogger.LogMessageToFile(ex);
                return true;
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Looks under HKLM\Software, preferring the Wow6432Node view on 64-bit systems, for the
        /// vendor key and reader subkey named below, and reports a reader only when that subkey has
        /// at least one child key.
        /// </summary>
        private static bool IsAdobeReaderInstalled()
        {
            bool found = false;
            try
            {
                RegistryKey softwareKey = Registry.LocalMachine.OpenSubKey("Software");

                if (softwareKey != null)
                {
                    RegistryKey adobeKey = null;
                    // On 64-bit Windows, 32-bit programs register under Wow6432Node, so that view
                    // is tried first and the native view is used as a fallback.
                    if (Environment.Is64BitOperatingSystem)
                    {
                        RegistryKey wowSoftwareKey = softwareKey.OpenSubKey("Wow6432Node");
                        if (wowSoftwareKey != null)
                        {
                            adobeKey = wowSoftwareKey.OpenSubKey("Adobe");
                        }
                    }
                    if (adobeKey == null)
                    {
                        adobeKey = softwareKey.OpenSubKey("Adobe");
                    }

                    if (adobeKey != null)
                    {
                        RegistryKey acrobatReaderKey = adobeKey.OpenSubKey("Acrobat Reader");
                        
                        if (acrobatReaderKey!=null)
                        {
                            if (acrobatReaderKey.GetSubKeyNames().Any())
                            {
                                found = true;
                            }
                        }
                        else
                        {
                            found=false;
                        }
                    }
                    else
                    {
                        found = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                found = true;
            }
            return found;
        }

        /// <summary>
        /// Fetches the brand list, picks the entry that matches the current brand, stores its ids
        /// in _cSRPanelInfo, and uploads the project file, waiting up to 600 seconds. It returns
        /// null for an empty list, no match or a timeout, and an empty string when anything throws.
        /// </summary>
        private async Task<String> CSRProjectUpload(string guid)
        {
            string dataResponse = string.Empty;
            try
            {
                var reportResponse = _token is null ? await PersistentVariables.Instance.GenerateAndGetAccessToken() : _token;
                _token = reportResponse;
                bool ishostpanel = true;

                RemoteProgrammingService remoteProgramming = new RemoteProgrammingService();

                var eSDBrand = remoteProgramming.GetEsdBrandDetails(_token.cloudCallAccessToken);
                eSDBrand.Wait();
                if (eSDBrand == null || eSDBrand.Result.Count == 0)
                {
                    return null;
                }

                var userBrand = new CSRESDFilter();

                string brandName = UILayerUtility.GetBrandName();
                // A case-insensitive substring match that takes the first hit: a current brand
                // name "ab" would match an entry named "XAB Fire".
                userBrand = eSDBrand.Result.FirstOrDefault(x => x.BrandName.ToLower().Contains(brandName.ToLower()));
                if (userBrand == null)
                {
                    MessageBox.Show("Evlaren does not support Central Station Report in this version.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                // A null Id or ConfigFileParserId makes .Value throw; the catch logs it, and the
                // empty string that is returned is treated as failure by the caller.
                _cSRPanelInfo.BrandId = userBrand.Id.Value;
                _cSRPanelInfo.FileParserId = userBrand.ConfigFileParserId.Value;

                // Sends the building id and node address as strings, a host panel hardware id of
                // 0, the host-panel flag set to true, the run GUID, and whether the gateway option
                // is checked.
                var response = remoteProgramming.UploadConfigtoCSRwithNotification2(_token.cloudCallAccessToken, _cSRPanelInfo.FilePath,
                           _cSRPanelInfo.BuildingId.ToString(), (_cSRPanelInfo.HostPanelHwId),
                          ishostpanel, _cSRPanelInfo.NodeAddress.ToString(), _cSRPanelInfo.BrandId,
                          _cSRPanelInfo.FileParserId, guid, RdbCLSSGateway.Checked);
                if (response.Wait(TimeSpan.FromSeconds(600)))
                {
                    dataResponse = response.Result;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return dataResponse;
        }

        /// <summary>
        /// Rebuilds the building list for the selected site and rebinds CboBuildings with nothing
        /// selected, or unbinds it when the site has no buildings.
        /// </summary>
        private void CboSites_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _buildingDetails.Clear();
                BuildingId = 0;
                // Matched by comparing Id strings with the selected item; when the selected item
                // is not a Site, nothing matches and the buildings stay empty.
                Site site = (_sites.FirstOrDefault(x => x.Id.ToString() == (CboSites.SelectedItem as Site)?.Id.ToString()));

                if (site != null && site.Buildings.Count() > 0)
                {
                    foreach (var building in site.Buildings)
                    {
                        _buildingDetails.Add(building);
                    }
                }

                // When the chosen site has no buildings the building combo binding is cleared.
                if (_buildingDetails.Count > 0)
                {
                    _isBuildingInitializing = true;

                    CboBuildings.DataSource = null;
                    CboBuildings.DataSource = _buildingDetails;
                    CboBuildings.DisplayMember = "Name";
                    CboBuildings.ValueMember = "Id";
                    // The building selection is cleared on purpose so the user has to pick one
                    // explicitly; BuildingId stays 0 until then.
                    CboBuildings.SelectedIndex = -1;

                    _isBuildingInitializing = false;                    
                }
                else
                {
                    CboBuildings.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Rebuilds the site list for the selected customer; selecting the first site raises the
        /// site handler, which then loads that site's buildings.
        /// </summary>
        private void CboCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _sites.Clear();
                Customer customer =
                    (_customers.FirstOrDefault(x => x.Id.ToString() == (CboCustomers.SelectedItem as Customer)?.Id.ToString()));

                if (customer != null && customer.Sites.Count() > 0)
                {
                    foreach (var site in customer.Sites)
                    {
                        _sites.Add(site);
                    }
                }

                if (_sites.Count > 0)
                {
                    CboSites.DataSource = null;
                    CboSites.DataSource = _sites;
                    CboSites.DisplayMember = "Name";
                    CboSites.ValueMember = "Id";
                    // Setting index 0 raises CboSites.SelectedValueChanged once its handler is
                    // attached, which clears BuildingId and loads the buildings.
                    CboSites.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Records the chosen building and its site, but ignores events raised while the combo is
        /// being rebound and events with nothing selected.
        /// </summary>
        private void CboBuildings_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isBuildingInitializing && CboBuildings.SelectedItem != default)
                {
                    // If the item is not a Building, the null string converts to 0.
                    _selectedBuildingId = Convert.ToInt32((CboBuildings.SelectedItem as Building)?.Id.ToString());
                    BuildingId = _selectedBuildingId.Value;
                    _siteId = Convert.ToInt32((CboSites.SelectedItem as Site)?.Id.ToString());
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Runs on the control's Load event, after the constructor has set _filePath.
        /// </summary>
        private void CLSSCustomer_Load(object sender, EventArgs e)
        {
            try
            {
                SetUIText();

                // An empty _filePath shows an empty project name.
                LblProjectValue.Text = Path.GetFileName(_filePath);
                FillReportTypeComboBox();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void SetUIText()
        {
            try
            {
                // The language is reset to en-US on every load before the labels are read.
                clsLang.vInitialize("en-US");
                LblProjectText.Text = clsLang.strGetValue(clsLang.SKSS_PROJECT);
                LblReportType.Text = clsLang.strGetValue(clsLang.SKSS_REPORT_TYPE);
                LblSelectDetails.Text = clsLang.strGetValue(clsLang.SKSS_CSR_SELECT_DETAILS);
                LblCustomer.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMER);
                LblSite.Text = clsLang.strGetValue(clsLang.SKSS_SITE);
                LblBuilding.Text = clsLang.strGetValue(clsLang.SKSS_BUILDING);
                LblGenerateReportFor.Text = clsLang.strGetValue(clsLang.SKSS_GENERATE_REPORT_FOR);
                RdbCLSSGateway.Text = clsLang.strGetValue(clsLang.SKSS_CLSS_GATEWAY);
                RdbOtherCommunicators.Text = clsLang.strGetValue(clsLang.SKSS_OTHER_COMMUNICATORS);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// Binding a dictionary through a BindingSource makes each item a KeyValuePair; key and
        /// value are the same string, so either member gives the format text.
        /// </summary>
        private void FillReportTypeComboBox()
        {
            try
            {
                IDictionary<string, string> reportTypes = new Dictionary<string, string>
                {
                    { _cSRReportXls, _cSRReportXls},
                    { _cSRReportPdf , _cSRReportPdf},
                };

                CboReportType.DataSource = new BindingSource(reportTypes, null);
                CboReportType.DisplayMember = "Key";
                CboReportType.ValueMember = "Value";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        private void CboReportType_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (CboReportType.SelectedValue != null)
                {
                    // While DataSource is set but ValueMember is not yet set, SelectedValue is the
                    // whole KeyValuePair; afterwards it is the Value string, and both paths store
                    // the same text.
                    if (CboReportType.SelectedValue is KeyValuePair<string, string> value)
                    {
                        _selectedReportFormat = value.Value;
                    }
                    else
                    {
                        _selectedReportFormat = CboReportType.SelectedValue.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Choosing other communicators asks the host to hide its navigation buttons, without
        /// changing whether they are enabled.
        /// </summary>
        private void RdbOtherCommunicators_CheckedChanged(object sender, EventArgs e)
        {
            OnUpdateNavigationButtons(false, false);
        }
        /// <summary>
        /// Choosing the gateway asks the host to show its navigation buttons, without changing
        /// whether they are enabled.
        /// </summary>
        private void RdbCLSSGateway_CheckedChanged(object sender, EventArgs e)
        {
            OnUpdateNavigationButtons(true, false);
        }

        /// <summary>
        /// Only designer components are disposed here; the hub connection is disposed from the host
        /// form's FormClosed handler.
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
        /// Designer layout code; the customer and site handlers are attached in
        /// InitializeSiteDetails instead, and RdbOtherCommunicators is checked before its handler
        /// is attached, so no navigation callback fires during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.CboBuildings = new System.Windows.Forms.ComboBox();
            this.CboSites = new System.Windows.Forms.ComboBox();
            this.CboCustomers = new System.Windows.Forms.ComboBox();
            this.LblCSRStatusMsg = new System.Windows.Forms.Label();
            this.LblBuilding = new System.Windows.Forms.Label();
            this.LblSite = new System.Windows.Forms.Label();
            this.LblCustomer = new System.Windows.Forms.Label();
            this.LblSelectDetails = new System.Windows.Forms.Label();
            this.ProgBarCSRStatus = new CustomProgressBar();
            this.LblProjectText = new System.Windows.Forms.Label();
            this.LblProjectValue = new System.Windows.Forms.Label();
            this.LblReportType = new System.Windows.Forms.Label();
            this.CboReportType = new System.Windows.Forms.ComboBox();
            this.LblGenerateReportFor = new System.Windows.Forms.Label();
            this.RdbCLSSGateway = new System.Windows.Forms.RadioButton();
            this.RdbOtherCommunicators = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // CboBuildings
            // 
            this.CboBuildings.FormattingEnabled = true;
            this.CboBuildings.Location = new System.Drawing.Point(446, 206);
            this.CboBuildings.Name = "CboBuildings";
            this.CboBuildings.Size = new System.Drawing.Size(181, 28);
            this.CboBuildings.TabIndex = 19;
            this.CboBuildings.SelectedValueChanged += new System.EventHandler(this.CboBuildings_SelectedValueChanged);
            // 
            // CboSites
            // 
            this.CboSites.FormattingEnabled = true;
            this.CboSites.Location = new System.Drawing.Point(234, 206);
            this.CboSites.Name = "CboSites";
            this.CboSites.Size = new System.Drawing.Size(181, 28);
            this.CboSites.TabIndex = 18;
            // 
            // CboCustomers
            // 
            this.CboCustomers.FormattingEnabled = true;
            this.CboCustomers.Location = new System.Drawing.Point(22, 206);
            this.CboCustomers.Name = "CboCustomers";
            this.CboCustomers.Size = new System.Drawing.Size(181, 28);
            this.CboCustomers.TabIndex = 17;
            // 
            // LblCSRStatusMsg
            // 
            this.LblCSRStatusMsg.AutoSize = true;
            this.LblCSRStatusMsg.Location = new System.Drawing.Point(22, 282);
            this.LblCSRStatusMsg.Name = "LblCSRStatusMsg";
            this.LblCSRStatusMsg.Size = new System.Drawing.Size(220, 20);
            this.LblCSRStatusMsg.TabIndex = 13;
            this.LblCSRStatusMsg.Text = "Import operation in progress...";
            // 
            // LblBuilding
            // 
            this.LblBuilding.AutoSize = true;
            this.LblBuilding.Location = new System.Drawing.Point(446, 179);
            this.LblBuilding.Name = "LblBuilding";
            this.LblBuilding.Size = new System.Drawing.Size(65, 20);
            this.LblBuilding.TabIndex = 16;
            this.LblBuilding.Text = "Building";
            // 
            // LblSite
            // 
            this.LblSite.AutoSize = true;
            this.LblSite.Location = new System.Drawing.Point(234, 179);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new System.Drawing.Size(37, 20);
            this.LblSite.TabIndex = 15;
            this.LblSite.Text = "Site";
            // 
            // LblCustomer
            // 
            this.LblCustomer.AutoSize = true;
            this.LblCustomer.Location = new System.Drawing.Point(22, 179);
            this.LblCustomer.Name = "LblCustomer";
            this.LblCustomer.Size = new System.Drawing.Size(78, 20);
            this.LblCustomer.TabIndex = 14;
            this.LblCustomer.Text = "Customer";
            // 
            // LblSelectDetails
            // 
            this.LblSelectDetails.AutoSize = true;
            this.LblSelectDetails.Location = new System.Drawing.Point(22, 145);
            this.LblSelectDetails.Name = "LblSelectDetails";
            this.LblSelectDetails.Size = new System.Drawing.Size(412, 20);
            this.LblSelectDetails.TabIndex = 12;
            this.LblSelectDetails.Text = "Select customer,site,building and project file to download.";
            // 
            // ProgBarCSRStatus
            // 
            this.ProgBarCSRStatus.Location = new System.Drawing.Point(22, 322);
            this.ProgBarCSRStatus.Name = "ProgBarCSRStatus";
            this.ProgBarCSRStatus.Size = new System.Drawing.Size(605, 23);
            this.ProgBarCSRStatus.TabIndex = 20;
            // 
            // LblProjectText
            // 
            this.LblProjectText.AutoSize = true;
            this.LblProjectText.Location = new System.Drawing.Point(22, 8);
            this.LblProjectText.Name = "LblProjectText";
            this.LblProjectText.Size = new System.Drawing.Size(58, 20);
            this.LblProjectText.TabIndex = 21;
            this.LblProjectText.Text = "Project";
            // 
            // LblProjectValue
            // 
            this.LblProjectValue.AutoSize = true;
            this.LblProjectValue.Location = new System.Drawing.Point(22, 40);
            this.LblProjectValue.Name = "LblProjectValue";
            this.LblProjectValue.Size = new System.Drawing.Size(103, 20);
            this.LblProjectValue.TabIndex = 22;
            this.LblProjectValue.Text = "Project Value";
            // 
            // LblReportType
            // 
            this.LblReportType.AutoSize = true;
            this.LblReportType.Location = new System.Drawing.Point(446, 8);
            this.LblReportType.Name = "LblReportType";
            this.LblReportType.Size = new System.Drawing.Size(96, 20);
            this.LblReportType.TabIndex = 23;
            this.LblReportType.Text = "Report Type";
            // 
            // CboReportType
            // 
            this.CboReportType.FormattingEnabled = true;
            this.CboReportType.Location = new System.Drawing.Point(446, 40);
            this.CboReportType.Name = "CboReportType";
            this.CboReportType.Size = new System.Drawing.Size(181, 28);
            this.CboReportType.TabIndex = 24;
            this.CboReportType.SelectedValueChanged += new System.EventHandler(this.CboReportType_SelectedValueChanged);
            // 
            // LblGenerateReportFor
            // 
            this.LblGenerateReportFor.AutoSize = true;
            this.LblGenerateReportFor.Location = new System.Drawing.Point(20, 76);
            this.LblGenerateReportFor.Name = "LblGenerateReportFor";
            this.LblGenerateReportFor.Size = new System.Drawing.Size(146, 20);
            this.LblGenerateReportFor.TabIndex = 25;
            this.LblGenerateReportFor.Text = "Generate report for";
            // 
            // RdbCLSSGateway
            // 
            this.RdbCLSSGateway.AutoSize = true;
            this.RdbCLSSGateway.Location = new System.Drawing.Point(24, 108);
            this.RdbCLSSGateway.Name = "RdbCLSSGateway";
            this.RdbCLSSGateway.Size = new System.Drawing.Size(139, 24);
            this.RdbCLSSGateway.TabIndex = 26;
            this.RdbCLSSGateway.Text = "CLSS gateway";
            this.RdbCLSSGateway.UseVisualStyleBackColor = true;
            this.RdbCLSSGateway.CheckedChanged += new System.EventHandler(this.RdbCLSSGateway_CheckedChanged);
            // 
            // RdbOtherCommunicators
            // 
            this.RdbOtherCommunicators.AutoSize = true;
            this.RdbOtherCommunicators.Checked = true;
            this.RdbOtherCommunicators.Location = new System.Drawing.Point(174, 108);
            this.RdbOtherCommunicators.Name = "RdbOtherCommunicators";
            this.RdbOtherCommunicators.Size = new System.Drawing.Size(186, 24);
            this.RdbOtherCommunicators.TabIndex = 27;
            this.RdbOtherCommunicators.TabStop = true;
            this.RdbOtherCommunicators.Text = "Other communicators";
            this.RdbOtherCommunicators.UseVisualStyleBackColor = true;
            this.RdbOtherCommunicators.CheckedChanged += new System.EventHandler(this.RdbOtherCommunicators_CheckedChanged);
            // 
            // CentralStationReport
            // 
            this.Controls.Add(this.RdbOtherCommunicators);
            this.Controls.Add(this.RdbCLSSGateway);
            this.Controls.Add(this.LblGenerateReportFor);
            this.Controls.Add(this.CboReportType);
            this.Controls.Add(this.LblReportType);
            this.Controls.Add(this.LblProjectValue);
            this.Controls.Add(this.LblProjectText);
            this.Controls.Add(this.ProgBarCSRStatus);
            this.Controls.Add(this.CboBuildings);
            this.Controls.Add(this.CboSites);
            this.Controls.Add(this.CboCustomers);
            this.Controls.Add(this.LblBuilding);
            this.Controls.Add(this.LblSite);
            this.Controls.Add(this.LblCustomer);
            this.Controls.Add(this.LblCSRStatusMsg);
            this.Controls.Add(this.LblSelectDetails);
            this.Name = "CentralStationReport";
            this.Size = new System.Drawing.Size(633, 361);
            this.Load += new System.EventHandler(this.CLSSCustomer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
