/*
 * Lets the user pick a customer, then one of its sites, then one of that site's buildings from
 * cascading combo boxes, and lists the .SKC files stored in the cloud for that building in a grid.
 * The caller supplies customers through InitializeSiteDetails. Choosing a customer fills the
 * sites, choosing a site fills the buildings, and choosing a building fetches the files on a
 * background worker shown by a progress form, then calls OnUpdateNavigationButtons. In download
 * mode the comment box is read-only and picking a grid row fills CLSSSelectedProject and the
 * comment. Otherwise rows cannot be selected, the comment is editable, and characters unusable in
 * file names are stripped as the user types.
 */
#region USING DIRECTIVES

using Honeywell.Licensing.Common.Framework.Models;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using SyreLix.Lang;
using SyreLix.Ui.Auth_Management;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion
namespace SyreLix.Ui.ProjectSyncOnCLSS.Screens
{
    public class CLSSCustomer : UserControl
    {
        #region DELEGATE
        /// <summary>
        /// Callback type the host supplies so it can refresh its navigation buttons after a
        /// building is chosen and its files are loaded.
        /// </summary>
        public delegate void UpdateNavigationButtons();
        #endregion

        #region VARIABLES
        private List<Customer> _customers;
        private List<Site> _sites;
        /// <summary>
        /// True while the building box is being rebound, so selection changes raised by the
        /// rebinding do not start a file fetch.
        /// </summary>
        private bool _isBuildingInitializing;
        private Task<List<filesBackupList>> _filesDetails;
        private List<Building> _buildingDetails;
        /// <summary>
        /// Id of the building whose files are fetched; set on the UI thread before the background
        /// worker reads it.
        /// </summary>
        private int? _selectedBuildingId;
        /// <summary>
        /// Rows shown in the grid; replaced with a new list on each fetch and filled only with .SKC
        /// entries.
        /// </summary>
        private List<CLSSProjectInfo> _cLSSProjectList;
        /// <summary>
        /// Fixed at construction: true gives a read-only comment and selectable rows, false gives
        /// an editable comment and no row selection.
        /// </summary>
        private bool _isConfigDownload;
        /// <summary>
        /// Row picked in download mode, with FileName pointing into the temp folder; stays null
        /// until a row is selected.
        /// </summary>
        public CLSSProjectInfo CLSSSelectedProject;
        /// <summary>
        /// Invoked without a null check after a building's files load, so the host must assign it
        /// before a building can be chosen.
        /// </summary>
        public UpdateNavigationButtons OnUpdateNavigationButtons;
        #endregion

        #region CONTROLS
        private IContainer components;
        private DataGridView DtGridViewAvailableFiles;
        private ComboBox CboBuildings;
        private ComboBox CboSites;
        private ComboBox CboCustomers;
        private Label LblBuilding;
        private Label LblSite;
        private Label LblCustomer;
        private Label LblAvailableFiles;
        private Label LblSelectDetails;
        private Label LblComment;
        private TextBox TxtComment;
        #endregion

        #region CONSTRUCTOR
        public CLSSCustomer(bool isDowloadConfig)
        {
            InitializeComponent();
            _customers = new List<Customer>();
            _sites = new List<Site>();
            _buildingDetails = new List<Building>();
            _isConfigDownload = isDowloadConfig;
            if (_isConfigDownload)
            {
                TxtComment.ReadOnly = true;
            }
            else
            {
                TxtComment.ReadOnly = false;
            }
            DtGridViewAvailableFiles.RowHeadersVisible = false;

            // Characters removed from the comment as it is typed: the platform's invalid file-name
            // characters plus the extra punctuation below.
            List<char> invalidChars = Path.GetInvalidFileNameChars().ToList();

            // Characters that repeat ones already in the platform list are harmless, because
            // TxtComment_TextChanged simply removes each listed character.
            invalidChars.AddRange(new List<char>() { '[', ']', '`', ';', '@', '#', '&', '(', ')', '+', '~', '{', '}', '%', '!','$','^' });
            FileNameInvalidCharacters = invalidChars;
        }
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Set from the chosen building; reset to 0 when customers are reloaded, or when the chosen
        /// customer has no sites or the chosen site has no buildings.
        /// </summary>
        public int BuildingID { get; set; }

        /// <summary>
        /// Set only when a building is chosen, from the current site; nothing here resets it.
        /// </summary>
        public int SiteID { get; set; }
        /// <summary>
        /// Text the user typed in backup mode, or the selected row's comment in download mode.
        /// </summary>
        public string Comment
        {
            get { return TxtComment.Text; }
        }
        public IList<char> FileNameInvalidCharacters { get; private set; }
        #endregion

        #region METHODS
        /// <summary>
        /// Initialize the customer details ComboBox
        /// </summary>
        public void InitializeSiteDetails(IEnumerable<Customer> customerDetails)
        {
            try
            {
                // All three boxes are unbound before _customers is cleared and refilled, because
                // _customers itself becomes the customer box's data source.
                CboCustomers.DataSource = null;
                CboSites.DataSource = null;
                CboBuildings.DataSource = null;
                _customers.Clear();
                CboCustomers.SelectedIndex = -1;
                CboSites.SelectedIndex = -1;
                BuildingID = 0;
                foreach (Customer customer in customerDetails)
                {
                    _customers.Add(customer);
                }
                // With no customers the box stays unbound; the direct call below then finds no
                // selected customer and clears the site box, the building box and BuildingID.
                if (_customers.Count > 0)
                {
                    CboCustomers.DataSource = _customers;
                    CboCustomers.SelectedIndex = 0;
                    CboCustomers.DisplayMember = "Name";
                    CboCustomers.ValueMember = "Id";
                }
                // The customer and site boxes are wired here rather than in InitializeComponent,
                // so their cascade only starts once a customer list has been supplied.
                this.CboCustomers.SelectedValueChanged += CboCustomers_SelectedValueChanged;
                this.CboSites.SelectedValueChanged += CboSites_SelectedValueChanged;
                // Load the sites of the customer that is preselected above.
                CboCustomers_SelectedValueChanged(CboCustomers, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Get the files uploaded against the building
        /// </summary>
        private async Task<List<filesBackupList>> LoadFilesList(int? buildingId)
        {
            // Returns null when offline or when the cloud call misses the timeout, an empty list
            // when an exception is logged, and otherwise the service's list.
            List<filesBackupList> dataResponse = new List<filesBackupList>();
            try
            {
                // Timeout in seconds for the cloud call: 180, which is three minutes.
                int cSBTimeout = Convert.ToInt32(180);
                var programmingService = new RemoteProgrammingService();

                OfflineTokenInfo newToken = null;
                // The token is requested before the connectivity check, so it is requested even
                // when offline.
                newToken = await PersistentVariables.Instance.GenerateAndGetAccessToken();
                // buildingId must have a value; a null id throws here, and the handler below logs
                // it and returns the empty list.
                string buildingIdText = buildingId.Value.ToString();
                if (!PersistentVariables.Instance.IsInternetConnected())
                {
                    dataResponse = null;
                    return null;
                }
                var taskCheck = programmingService.GetProjectBackupFilesUri(newToken.cloudCallAccessToken, buildingIdText);
                // Blocks the worker thread for up to 180 seconds. If the call is still running
                // after that, null is returned, and the grid keeps showing its previous rows.
                if (taskCheck.Wait(TimeSpan.FromSeconds(cSBTimeout)))
                {
                    dataResponse = taskCheck.Result;
                }
                else
                {
                    dataResponse = null;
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
        /// Get the site files based on the response
        /// </summary>
        private void LoadFileDetailsAndBindToGrid(List<filesBackupList> backupFiles)
        {
            try
            {
                // Null or empty input adds nothing; the caller has already given _cLSSProjectList
                // a new list, so matching rows are appended to it.
                if (backupFiles == null || backupFiles.Count() == 0)
                {
                    return;
                }
                // Keeps files whose name contains .SKC in any letter case: 'panel.skc' and
                // 'Panel.SKC.bak' both match, 'panel.txt' does not.
                foreach (filesBackupList panelInfo in backupFiles.Where(x => x.fileName.ToUpper().Contains(".SKC")))
                {
                    CLSSProjectInfo sKCProjectInfo = new CLSSProjectInfo();
                    sKCProjectInfo.FileId = panelInfo.fileId;
                    sKCProjectInfo.FileName = panelInfo.fileName;
                    sKCProjectInfo.FileUri = panelInfo.fileUri;
                    sKCProjectInfo.Comments = panelInfo.fileComment;

                    try
                    {
                        // Parsed as month/day/year with 24-hour time; the result has unspecified
                        // kind, which ToLocalTime treats as UTC before formatting in the current
                        // culture.
                        DateTime createdDate = DateTime.ParseExact(panelInfo.createdDate, "MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        sKCProjectInfo.ModifiedDate = createdDate.ToLocalTime().ToString();
                    }
                    catch (Exception ex)
                    {
                        // A date in any other format is shown as received, so the file is still
                        // listed.
                        sKCProjectInfo.ModifiedDate = panelInfo.createdDate;
                        clsLogger.LogMessageToFile(ex);
                    }

                    _cLSSProjectList.Add(sKCProjectInfo);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Bind the files details to the data grid
        /// </summary>
        private void UpdatePanelsGrid()
        {
            try
            {
                // Called from the background worker, so the grid is normally bound through Invoke
                // on the UI thread; both branches bind the same way.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Column properties are changed only after a non-empty bind, because that
                        // method looks columns up by property name.
                        if (_cLSSProjectList.Count > 0)
                        {
                            DtGridViewAvailableFiles.DataSource = _cLSSProjectList;
                            ChangeDataGridViewColumnProperty();
                        }
                        else
                        {
                            DtGridViewAvailableFiles.DataSource = null;
                        }
                    }));
                }
                else
                {
                    if (_cLSSProjectList.Count > 0)
                    {
                        DtGridViewAvailableFiles.DataSource = _cLSSProjectList;
                        ChangeDataGridViewColumnProperty();
                    }
                    else
                    {
                        DtGridViewAvailableFiles.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Chnage the data grid column properties
        /// </summary>
        private void ChangeDataGridViewColumnProperty()
        {
            try
            {
                // Columns are generated from CLSSProjectInfo property names. Only FileName and
                // ModifiedDate stay visible, and both become read-only. The hidden cells stay
                // readable and are used by DtGridViewAvailableFiles_SelectionChanged. A missing
                // column throws, which is logged and skips the remaining steps.
                if (DtGridViewAvailableFiles.Columns["FileId"].Visible)
                {
                    DtGridViewAvailableFiles.Columns["FileId"].Visible = false;
                }
                if (DtGridViewAvailableFiles.Columns["FileUri"].Visible)
                {
                    DtGridViewAvailableFiles.Columns["FileUri"].Visible = false;
                }
                if (DtGridViewAvailableFiles.Columns["Comments"].Visible)
                {
                    DtGridViewAvailableFiles.Columns["Comments"].Visible = false;
                }
                if (!DtGridViewAvailableFiles.Columns["FileName"].ReadOnly)
                {
                    DtGridViewAvailableFiles.Columns["FileName"].ReadOnly = true;
                }
                if (!DtGridViewAvailableFiles.Columns["ModifiedDate"].ReadOnly)
                {
                    DtGridViewAvailableFiles.Columns["ModifiedDate"].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region USER EVENTS
        private void CboSites_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _buildingDetails.Clear();
                // Sites are matched by Id compared as strings; with nothing selected the right
                // side is null and no site matches, so the building list stays empty.
                Site site = _sites.FirstOrDefault(x => x.Id.ToString() == (CboSites.SelectedItem as Site)?.Id.ToString());
                if (site != null && site.Buildings.Count() > 0)
                {
                    foreach (Building buil in site.Buildings)
                    {
                        _buildingDetails.Add(buil);
                    }
                }
                // If the site has no buildings, the building list is unbound and the building
                // choice is reset.
                if (_buildingDetails.Count > 0)
                {
                    // The flag stops the building handler from fetching while the source is
                    // swapped. SelectedIndex -1 leaves no building chosen, so the user must pick
                    // one to start a fetch.
                    _isBuildingInitializing = true;
                    CboBuildings.DataSource = null;
                    CboBuildings.DataSource = _buildingDetails;
                    CboBuildings.DisplayMember = "Name";
                    CboBuildings.ValueMember = "Id";
                    CboBuildings.SelectedIndex = -1;
                    _isBuildingInitializing = false;
                }
                else
                {
                    // With no buildings, BuildingID returns to 0 so a building from the previous
                    // site does not stay recorded.
                    CboBuildings.DataSource = null;
                    BuildingID = 0;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void CboCustomers_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                _sites.Clear();
                Customer customer = _customers.FirstOrDefault(x => x.Id.ToString() == (CboCustomers.SelectedItem as Customer)?.Id.ToString());
                if (customer != null && customer.Sites.Count() > 0)
                {
                    foreach (Site sit in customer.Sites)
                    {
                        _sites.Add(sit);
                    }
                }
                if (_sites.Count > 0)
                {
                    CboSites.DataSource = null;
                    CboSites.DataSource = _sites;
                    CboSites.DisplayMember = "Name";
                    CboSites.ValueMember = "Id";
                    // Selecting the first site raises CboSites_SelectedValueChanged, which loads
                    // that site's buildings.
                    CboSites.SelectedIndex = 0;
                }
                else
                {
                    // A customer without sites clears both lower boxes and BuildingID.
                    CboSites.DataSource = null;
                    CboBuildings.DataSource = null;
                    BuildingID = 0;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void CboBuildings_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while the box is being rebound; with no building chosen the grid is
                // cleared instead.
                if (!_isBuildingInitializing && CboBuildings.SelectedItem != null)
                {
                    // Choosing a building with Id 42 sets _selectedBuildingId and BuildingID to
                    // 42, and SiteID to the current site's Id.
                    _selectedBuildingId = Convert.ToInt32((CboBuildings.SelectedItem as Building)?.Id.ToString());
                    BuildingID = _selectedBuildingId.Value;
                    SiteID = Convert.ToInt32((CboSites.SelectedItem as Site)?.Id.ToString());
                    ProgressForm progressForm = new ProgressForm();
                    // The progress form runs HandleGetFilesDetails; once Show returns, the form is
                    // disposed and the host is told to refresh its buttons.
                    progressForm.Show(HandleGetFilesDetails);
                    progressForm.Dispose();
                    OnUpdateNavigationButtons();
                }
                else
                {
                    DtGridViewAvailableFiles.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void HandleGetFilesDetails(BackgroundWorkStatus workStatus, BackgroundWorker backgroundWorker)
        {
            try
            {
                workStatus.UpdateStatus("Please wait while loading uploaded files information...", 0);
                // LoadFilesList runs on the thread pool while this worker thread waits for its
                // result.
                _filesDetails = Task.Run(async () => { return await LoadFilesList(_selectedBuildingId); });
                _filesDetails.Wait();
                // A fresh list each time keeps rows from a previous building out; when the fetch
                // returns null the grid is not rebound and keeps its old rows.
                _cLSSProjectList = new List<CLSSProjectInfo>();
                if (_filesDetails?.Result != null)
                {
                    LoadFileDetailsAndBindToGrid(_filesDetails.Result);
                    UpdatePanelsGrid();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void DtGridViewAvailableFiles_SelectionChanged(object sender, EventArgs e)
        {
            try
            {

                // In backup mode rows are deselected as soon as they are selected, so no file can
                // be picked.
                if (!_isConfigDownload)
                {
                    DtGridViewAvailableFiles.ClearSelection();
                }
                else if (DtGridViewAvailableFiles.SelectedRows.Count > 0)
                {
                    DataGridViewRow selectedRow = DtGridViewAvailableFiles.SelectedRows[0];
                    CLSSSelectedProject = new CLSSProjectInfo();
                    if (selectedRow != null)
                    {
                        // FileName becomes a path in the user's temp folder; 'site.skc' becomes
                        // that folder joined with 'site.skc'. The other values come from the
                        // hidden columns.
                        CLSSSelectedProject.FileName = Path.Combine(Path.GetTempPath(), Convert.ToString(selectedRow.Cells["FileName"].Value));
                        CLSSSelectedProject.FileId = Convert.ToString(selectedRow.Cells["FileId"].Value);
                        CLSSSelectedProject.FileUri = Convert.ToString(selectedRow.Cells["FileUri"].Value);
                        CLSSSelectedProject.ModifiedDate = Convert.ToString(selectedRow.Cells["ModifiedDate"].Value);
                        CLSSSelectedProject.Comments = Convert.ToString(selectedRow.Cells["Comments"].Value);
                        // Assigning the text raises TxtComment_TextChanged, which strips listed
                        // characters from the box but not from CLSSSelectedProject.Comments.
                        TxtComment.Text = CLSSSelectedProject.Comments;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void CLSSCustomer_Load(object sender, EventArgs e)
        {
            SetUIText();
        }

        private void SetUIText()
        {
            try
            {
                // Labels are always loaded from the en-US strings, whatever the system culture.
                clsLang.vInitialize("en-US");
                if (_isConfigDownload)
                {
                    LblSelectDetails.Text = clsLang.strGetValue(clsLang.SKSS_SELECT_DETAILS_DOWNLOAD);
                }
                else
                {
                    LblSelectDetails.Text = clsLang.strGetValue(clsLang.SKSS_SELECT_DETAILS_BACKUP);
                }
                LblCustomer.Text = clsLang.strGetValue(clsLang.SKSS_CUSTOMER);
                LblSite.Text = clsLang.strGetValue(clsLang.SKSS_SITE);
                LblBuilding.Text = clsLang.strGetValue(clsLang.SKSS_BUILDING);
                LblAvailableFiles.Text = clsLang.strGetValue(clsLang.SKSS_AVAILABLE_FILES);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void TxtComment_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Typing 'a#b' leaves 'ab'. Each Replace assigns Text and raises this handler
                // again, and the nested call finds fewer listed characters, so the chain ends once
                // none remain. The caret is then moved to the end because assigning Text resets
                // it.
                if (TxtComment.Text.IndexOfAny(FileNameInvalidCharacters.ToArray()) >= 0)
                {
                    FileNameInvalidCharacters.ToList().ForEach(x =>
                    {
                        TxtComment.Text = TxtComment.Text.Replace(x.ToString(), string.Empty);
                    });
                    TxtComment.SelectionStart = TxtComment.Text.Length;
                    TxtComment.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region DESIGNER
        /// <summary>
        /// Disposes the designer components container; the child controls are disposed through the
        /// base class.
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
        /// Designer layout. Only the building box, the grid selection, the comment text and Load
        /// are wired here. The comment is capped at 160 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.DtGridViewAvailableFiles = new DataGridView();
            this.CboBuildings = new ComboBox();
            this.CboSites = new ComboBox();
            this.CboCustomers = new ComboBox();
            this.LblBuilding = new Label();
            this.LblSite = new Label();
            this.LblCustomer = new Label();
            this.LblAvailableFiles = new Label();
            this.LblSelectDetails = new Label();
            this.LblComment = new Label();
            this.TxtComment = new TextBox();
            ((ISupportInitialize)(this.DtGridViewAvailableFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // DtGridViewAvailableFiles
            // 
            this.DtGridViewAvailableFiles.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.DtGridViewAvailableFiles.BackgroundColor = SystemColors.Window;
            this.DtGridViewAvailableFiles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGridViewAvailableFiles.Location = new Point(26, 185);
            this.DtGridViewAvailableFiles.Name = "DtGridViewAvailableFiles";
            this.DtGridViewAvailableFiles.RowTemplate.Height = 28;
            this.DtGridViewAvailableFiles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DtGridViewAvailableFiles.Size = new Size(601, 211);
            this.DtGridViewAvailableFiles.TabIndex = 20;
            this.DtGridViewAvailableFiles.SelectionChanged += new EventHandler(this.DtGridViewAvailableFiles_SelectionChanged);
            // 
            // CboBuildings
            // 
            this.CboBuildings.FormattingEnabled = true;
            this.CboBuildings.Location = new Point(446, 64);
            this.CboBuildings.Name = "CboBuildings";
            this.CboBuildings.Size = new Size(181, 28);
            this.CboBuildings.TabIndex = 19;
            this.CboBuildings.SelectedValueChanged += new EventHandler(this.CboBuildings_SelectedValueChanged);
            // 
            // CboSites
            // 
            this.CboSites.FormattingEnabled = true;
            this.CboSites.Location = new Point(234, 64);
            this.CboSites.Name = "CboSites";
            this.CboSites.Size = new Size(181, 28);
            this.CboSites.TabIndex = 18;
            // 
            // CboCustomers
            // 
            this.CboCustomers.FormattingEnabled = true;
            this.CboCustomers.Location = new Point(26, 64);
            this.CboCustomers.Name = "CboCustomers";
            this.CboCustomers.Size = new Size(181, 28);
            this.CboCustomers.TabIndex = 17;
            // 
            // LblBuilding
            // 
            this.LblBuilding.AutoSize = true;
            this.LblBuilding.Location = new Point(446, 37);
            this.LblBuilding.Name = "LblBuilding";
            this.LblBuilding.Size = new Size(65, 20);
            this.LblBuilding.TabIndex = 16;
            this.LblBuilding.Text = "Building";
            // 
            // LblSite
            // 
            this.LblSite.AutoSize = true;
            this.LblSite.Location = new Point(234, 37);
            this.LblSite.Name = "LblSite";
            this.LblSite.Size = new Size(37, 20);
            this.LblSite.TabIndex = 15;
            this.LblSite.Text = "Site";
            // 
            // LblCustomer
            // 
            this.LblCustomer.AutoSize = true;
            this.LblCustomer.Location = new Point(26, 37);
            this.LblCustomer.Name = "LblCustomer";
            this.LblCustomer.Size = new Size(78, 20);
            this.LblCustomer.TabIndex = 14;
            this.LblCustomer.Text = "Customer";
            // 
            // LblAvailableFiles
            // 
            this.LblAvailableFiles.AutoSize = true;
            this.LblAvailableFiles.Location = new Point(26, 156);
            this.LblAvailableFiles.Name = "LblAvailableFiles";
            this.LblAvailableFiles.Size = new Size(171, 20);
            this.LblAvailableFiles.TabIndex = 13;
            this.LblAvailableFiles.Text = "Available Files in CLSS";
            // 
            // LblSelectDetails
            // 
            this.LblSelectDetails.AutoSize = true;
            this.LblSelectDetails.Location = new Point(26, 3);
            this.LblSelectDetails.Name = "LblSelectDetails";
            this.LblSelectDetails.Size = new Size(412, 20);
            this.LblSelectDetails.TabIndex = 12;
            this.LblSelectDetails.Text = "Select customer,site,building and project file to download.";
            // 
            // LblComment
            // 
            this.LblComment.AutoSize = true;
            this.LblComment.Location = new Point(26, 100);
            this.LblComment.Name = "LblComment";
            this.LblComment.Size = new Size(78, 20);
            this.LblComment.TabIndex = 21;
            this.LblComment.Text = "Comment";
            // 
            // TxtComment
            // 
            this.TxtComment.Location = new Point(26, 120);
            this.TxtComment.MaxLength = 160;
            this.TxtComment.Name = "TxtComment";
            this.TxtComment.Size = new Size(181, 26);
            this.TxtComment.TabIndex = 22;
            this.TxtComment.TextChanged += new EventHandler(this.TxtComment_TextChanged);
            // 
            // CLSSCustomer
            // 
            this.Controls.Add(this.TxtComment);
            this.Controls.Add(this.LblComment);
            this.Controls.Add(this.DtGridViewAvailableFiles);
            this.Controls.Add(this.CboBuildings);
            this.Controls.Add(this.CboSites);
            this.Controls.Add(this.CboCustomers);
            this.Controls.Add(this.LblBuilding);
            this.Controls.Add(this.LblSite);
            this.Controls.Add(this.LblCustomer);
            this.Controls.Add(this.LblAvailableFiles);
            this.Controls.Add(this.LblSelectDetails);
            this.Name = "CLSSCustomer";
            this.Size = new Size(643, 407);
            this.Load += new EventHandler(this.CLSSCustomer_Load);
            ((ISupportInitialize)(this.DtGridViewAvailableFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
