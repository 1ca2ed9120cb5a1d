/*
 * Hosts the central station report in a fixed-size form. The constructor docks a
 * CentralStationReport control into the panel, passes it the customers and map details, and shows
 * it when at least one customer exists. The report raises OnUpdateNavigationButtons, which toggles
 * the site manager link's visibility or enabled state. The download button starts report
 * generation only after a building is chosen, and the link passes the configured ServiceUrl to
 * Process.Start.
 */
using Honeywell.Licensing.Common.Framework.Models;
using SyreLix.Lang;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
namespace SyreLix.Ui.CSR.Screens
{
    public partial class CentralStationCLSS : Form
    {
        #region initialisation

        private string _tempConfigFilePath = string.Empty;
        private Control _loadedControl = null;
        private string _filePath = string.Empty;
        private string _strErrorMessage = string.Empty;
        private CentralStationReport _centralStationReport = null;
        /// <summary>
        /// Holds only the report control, and _wizardScreenIndex keeps its default of 0, so the
        /// index lookup in the constructor returns that same control.
        /// </summary>
        private IList<Control> _wizardScreensList;
        private int _wizardScreenIndex;
        private IEnumerable<Customer> _customers;
        private const string _commonError = @"Unable to download the project file.Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.";
        private UdactMapDetails _udactMapDetails;
        private frmMain _frmMain;

        public CentralStationCLSS(IEnumerable<Customer> customers, UdactMapDetails udactMapDetails, frmMain frmMain)
        {
            InitializeComponent();

            try
            {
                _customers = customers;
                _udactMapDetails = udactMapDetails;
                _frmMain = frmMain;
                _wizardScreensList = new List<Control>();
                // The handler must be attached before InitializeSiteDetails runs, so link updates
                // raised during initialization reach this form.
                _centralStationReport = new CentralStationReport(frmMain);
                _centralStationReport.OnUpdateNavigationButtons += UpdateDownloadSiteManager;
                _wizardScreensList.Add(_centralStationReport);
                PnlCLSSCustomer.Controls.Add(_centralStationReport);
                _centralStationReport.Dock = DockStyle.Fill;
                _centralStationReport.InitializeSiteDetails(_customers, _udactMapDetails);

                // With an empty customer sequence, the report is docked and initialized but not
                // explicitly shown or brought to front.
                if (_customers.Count() > 0)
                {
                    _loadedControl = _wizardScreensList[_wizardScreenIndex];
                    if (_loadedControl == _centralStationReport)
                    {
                        _centralStationReport.InitializeSiteDetails(_customers, _udactMapDetails);
                    }
                    _loadedControl.Show();
                    _loadedControl.BringToFront();
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the form still opens with whatever setup finished
                // before the exception.
                clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// changeEnabled chooses which property isVisible drives: true sets Enabled and false sets
        /// Visible. For example, (false, false) hides the link, while (false, true) leaves it
        /// visible but disabled.
        /// </summary>
        private void UpdateDownloadSiteManager(bool isVisible, bool changeEnabled)
        {
            if (this.InvokeRequired)
            {
                // Marshals the update onto the UI thread when the report raises the event from
                // another thread. The return that follows keeps the property from also being set
                // directly from that thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (changeEnabled) LinkLabelDownloadSiteManager.Enabled = isVisible;
                    else LinkLabelDownloadSiteManager.Visible = isVisible;
                }));
                return;
            }

            if (changeEnabled) LinkLabelDownloadSiteManager.Enabled = isVisible;
            else LinkLabelDownloadSiteManager.Visible = isVisible;

        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // A BuildingId of zero or less counts as no building selected.
                if (_centralStationReport.BuildingId > 0)
                {
                    // The button is disabled before generation starts, which blocks repeated
                    // clicks. Nothing in this form enables it again.
                    BtnNext.Enabled = false;
                    _centralStationReport.GenerateCSR();
                }
                else
                {
                    MessageBox.Show(@"Please select the Building to continue.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void CLSSCustomerWizard_Load(object sender, EventArgs e)
        {
            SetUIText();
            // The designer sets UseVisualStyleBackColor to false, so this color actually paints
            // over the Window color assigned there.
            BtnNext.BackColor = Color.FromArgb(18, 116, 183);
        }
        private void SetUIText()
        {
            try
            {
                // Every lookup below resolves against en-US, and the results replace the
                // designer's default texts.
                clsLang.vInitialize("en-US");
                Text = clsLang.strGetValue(clsLang.SKSS_CENTRAL_STATION_REPORT);
                BtnNext.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOAD_REPORT);
                LinkLabelDownloadSiteManager.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOAD_REPORT_FROM_CLSS_SITE_MANAGER);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void LinkLabelDownloadSiteManager_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Read from app settings on each click, so a changed config value takes effect without
            // reopening the form.
            string siteManagerUrl = ConfigurationManager.AppSettings["ServiceUrl"];

            LinkLabelDownloadSiteManager.LinkVisited = true;
            Process.Start(siteManagerUrl);

        }
        #endregion

    }

}
