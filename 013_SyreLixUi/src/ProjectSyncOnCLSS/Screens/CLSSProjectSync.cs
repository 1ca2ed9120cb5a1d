/*
 * Dialog that lets the user back up the open project to CLSS or download one from it, then hands
 * over to CLSSCustomerWizard. Next runs the backup-only checks, then loads customers through a
 * ProgressForm whose work callback calls HandleGetCustomerDetails, which blocks on the async
 * LoadCustomerSiteBuildingList. The loaders write _customers and _strErrorMessage, and
 * BtnNext_Click reads both once the progress form returns, showing any stored message in its
 * finally block. Callers must set FrmMain, and IsSaveRequired where it applies, before Next is
 * clicked.
 */
using Honeywell.Licensing.Common.Framework.Models;
using SyreLix.Lang;
using SyreLix.Ui.Auth_Management;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Forms;
using SyreLix.Ui.UserControls;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static SyreLix.Shared.clsBrand;

namespace SyreLix.Ui.ProjectSyncOnCLSS.Screens
{
  public partial class CLSSProjectSync : Form
  {
    /// <summary>
    /// Null when loading failed and possibly empty on success; replaced on every Next click.
    /// </summary>
    IEnumerable<Customer> _customers;
    /// <summary>
    /// Must be set by the caller; if it is null, BtnNext_Click throws and the catch only logs it,
    /// with no message shown.
    /// </summary>
    public frmMain FrmMain;
    public bool IsSaveRequired { get; set; }

    /// <summary>
    /// Cleared at each Next click, filled by the loaders or by the empty-list check, and shown once
    /// by the finally block of BtnNext_Click.
    /// </summary>
    string _strErrorMessage = string.Empty;
    /// <summary>
    /// Path of the project in the active MDI child, or empty when none is open; passed on to the
    /// wizard.
    /// </summary>
    string _strConfigFilePath = string.Empty;
    public CLSSProjectSync()
    {
      InitializeComponent();
    }

    public CLSSProjectSync(bool isConfigDownload)
    {
      InitializeComponent();
      RdbBackupProject.Checked = !isConfigDownload;
      RdbDownloadProject.Checked = isConfigDownload;
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void BtnNext_Click(object sender, EventArgs e)
    {
      try
      {
        _strErrorMessage = string.Empty;
        uc6820 uc6820 = null;
        if (FrmMain.ActiveMdiChild == null)
        {
          _strConfigFilePath = string.Empty;
        }
        else
        {
          // The active child is cast to frmIPF2K; a child of any other type throws
          // InvalidCastException, which is logged with no message shown.
          uc6820= ((frmIPF2K)FrmMain.ActiveMdiChild).objIFP2K;
          _strConfigFilePath = uc6820.strAcName_f;
        }
          // Only backup is gated, in order, by an open project, a saved config and a license
          // check; download skips all three.
          if (RdbBackupProject.Checked)
          {
            if (string.IsNullOrEmpty(_strConfigFilePath))
            {
              MessageBox.Show("No projects opened currently to upload to CLSS.\n Please open any project and then proceed.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
              return;
            }

            if (IsSaveRequired)
            {
              MessageBox.Show("Please save the config file and then proceed.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
              return;
            }

            if (PanelManager.currentPanel != null)
            {
              var brand = UILayerUtility.GetConfigBrandForPanel(PanelManager.currentPanel);
              // Panels whose brand is SK_1000 or DS skip the license check, as does the case with
              // no current panel.
              if (brand != ENUM_DongleState.SK_1000 && brand != ENUM_DongleState.DS)
              {
                var isBrandValid = UILayerUtility.GetIsValidTraining(brand);
                // Backup needs both project sync permission for the user and a valid training for
                // the brand.
                if (!PersistentVariables.Instance.IsUserAllowedForProjectSync || !isBrandValid)
                {
                  MessageBox.Show("You don't have valid license to do project backup on CLSS. Please contact your Admin.", clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                  return;
                }
              }
            }
          }
          
          using (var loadCustomerProgress = new ProgressForm())
          {
            // The check below reads _customers as soon as Show returns.
            loadCustomerProgress.Show(HandleLoadCustomers);
          }
          // The form stays hidden from here on; it is closed only after a wizard dialog returns.
          this.Hide();
          // An empty list and a failed load both end here; after a failed load the earlier, more
          // specific message is kept.
          if (_customers != null && _customers.Count() > 0)
          {
            if (RdbBackupProject.Checked)
            {
              // The first argument is false here and true in the download branch; otherwise the
              // two branches are the same.
              var customerWizard = new CLSSCustomerWizard(false, _customers, FrmMain, _strConfigFilePath)
              {
                Owner = this
              };
              customerWizard.ShowDialog();
              customerWizard.BringToFront();
              Close();
            }
            if (RdbDownloadProject.Checked)
            {
              var customerWizard = new CLSSCustomerWizard(true, _customers, FrmMain, _strConfigFilePath)
              {
                Owner = this
              };
              customerWizard.ShowDialog();
              customerWizard.BringToFront();
              Close();
            }
          }
          else if (_strErrorMessage == string.Empty)
          {
            _strErrorMessage = "There are no customers.";
          }
      }
      catch (Exception ex)
      {
        clsLogger.LogMessageToFile(ex);
      }
      finally
      {
        // Early returns in the backup checks show their own box and leave the message empty, so
        // nothing more is shown for them.
        if (!string.Equals(_strErrorMessage, string.Empty))
        {
          if (this.InvokeRequired)
          {
            this.Invoke((MethodInvoker)(() =>
            {
              MessageBox.Show(_strErrorMessage, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }));
          }
          else
          {
            MessageBox.Show(_strErrorMessage, clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
          }
        }
      }
    }

    void HandleLoadCustomers(BackgroundWorkStatus workStatus)
    {
      _customers = HandleGetCustomerDetails(workStatus);
    }
   
    /// <summary>
    /// Running the async loader through Task.Run lets its awaits continue on the thread pool, so
    /// Wait here is not blocked by a continuation that needs the calling thread. Exceptions surface
    /// from Wait and are logged, leaving the result null.
    /// </summary>
    IEnumerable<Customer> HandleGetCustomerDetails(BackgroundWorkStatus workStatus)
    {
      IEnumerable<Customer> customers = null;
      try
      {
        workStatus.UpdateStatus("Please wait while loading Customer information...", 0);
        var buildingListTask = Task.Run(async () =>
        {
          return await LoadCustomerSiteBuildingList();
        });

        buildingListTask.Wait();
        if (buildingListTask.Result != null)
        {
          customers = buildingListTask.Result.Data;
        }
      }
      catch (Exception ex)
      {
        clsLogger.LogMessageToFile(ex);
      }
      return customers;
    }

    /// <summary>
    /// Returns null after a missing token, a timeout, a failed Status or an exception, each time
    /// first storing a message in _strErrorMessage.
    /// </summary>
    async Task<Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<IEnumerable<Customer>>>
     LoadCustomerSiteBuildingList()
    {
      var dataResp = new Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<IEnumerable<Customer>>();
      Task<Honeywell.Licensing.Common.Tools.Models.Responses.DataResponse<IEnumerable<Customer>>> loadcustomerSiteBuildingList;

      try
      {
        var cMServiceUrl = ConfigurationManager.AppSettings["CMServiceUrl"];
        var CSBTimeout = 180;
        var licensingService = new Honeywell.Licensing.Common.Framework.Services.FlexeraLicensingService();
        var token = await SyreLix.Ui.Auth_Management.PersistentVariables.Instance.GenerateAndGetAccessToken();
        if (token == null)
        {
          _strErrorMessage = "CLSS Server could be down . Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.";
          return null;
        }

        // GetCustomers runs synchronously on the pool so the Wait below can bound it; after a
        // timeout the task is not cancelled and its result is discarded.
        loadcustomerSiteBuildingList = Task.Run(() =>
        {
          return licensingService.GetCustomers(cMServiceUrl, token.cloudCallAccessToken);
        });

        //Note: Wait for the clsss Service Response for 3 mins and then time out
        if (loadcustomerSiteBuildingList.Wait(TimeSpan.FromSeconds(CSBTimeout)))
        {
          dataResp = loadcustomerSiteBuildingList.Result;
        }
        else
        {
          _strErrorMessage = "Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.";
          return null;
        }

        if (!dataResp.Status)
        {
          _strErrorMessage = "Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.";
          return null;
        }
      }
      catch (Exception ex)
      {
        // Setting dataResp to null makes the final return yield null too.
        _strErrorMessage = "Unable to get the Customers, site and building records.";
        dataResp = null;
        clsLogger.LogMessageToFile(ex);
      }
      return dataResp;
    }
    private void CLSSProjectSync_Load(object sender, EventArgs e)
    {
      SetUIText();
    }
    private void SetUIText()
    {
      try
      {
        // The language is reset to en-US on each load, and every designer text below is replaced
        // by its localized string.
        clsLang.vInitialize("en-US");
        this.Text = clsLang.strGetValue(clsLang.SKSS_PROJECT_SYNC_ON_CLSS);
        LblSelectPreference.Text = clsLang.strGetValue(clsLang.SKSS_SELECT_PREFERENCE);
        RdbBackupProject.Text = clsLang.strGetValue(clsLang.SKSS_BACKUP_PROJECT);
        LblBackupProject.Text = clsLang.strGetValue(clsLang.SKSS_BACKUP_PROJECT_TEXT);

        RdbDownloadProject.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOAD_PROJECT);
        LblDownloadProject.Text = clsLang.strGetValue(clsLang.SKSS_DOWNLOAD_PROJECT_TEXT);

        BtnCancel.Text = clsLang.strGetValue(clsLang.SKSS_CANCEL);
        BtnNext.Text = clsLang.strGetValue(clsLang.SKSS_NEXT);
      }
      catch (Exception ex)
      {
        clsLogger.LogMessageToFile(ex);
      }
    }
  }
}
