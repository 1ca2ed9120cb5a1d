/*
 * Fetches the customer list from a licensing web service while a progress form is shown, then
 * opens the central-station dialog with it or reports an error. LoadCustomerDetails hands
 * HandleLoadCustomers to the progress form. That handler stores the result of
 * HandleGetCustomerDetails, which blocks on the async LoadCustomerSiteBuildingList. Failures along
 * that path are recorded in _strErrorMessage, and LoadCustomerDetails shows that message in a
 * message box when it finishes.
 */
using Honeywell.Licensing.Common.Framework.Models;
using Honeywell.Licensing.Common.Framework.Services;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using SyreLix.Ui.Auth_Management;
using SyreLix.Ui.CSR.Screens;
using SyreLix.Ui.Forms;
using SyreLix.Ui.ProjectSyncOnCLSS;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SyreLix.Ui.CSR
{
    class CustomerDetails
    {
        /// <summary>
        /// Set by the background step, and left null when the fetch fails or returns no response.
        /// </summary>
        private IEnumerable<Customer> _customers;
        /// <summary>
        /// Shared by the worker path and the UI path: cleared at the start of each load, written by
        /// whichever step fails, and shown when non-empty.
        /// </summary>
        private string _strErrorMessage = string.Empty;
        private UdactMapDetails _udactMapDetails;
        public frmMain FrmMain;

        internal CustomerDetails(UdactMapDetails udactMapDetails)
        {
            _udactMapDetails = udactMapDetails;
        }

        public void LoadCustomerDetails()
        {
            try
            {
                // Clears any message from a previous call so that only this load's failure is
                // reported.
                _strErrorMessage = string.Empty;
                ProgressForm pForm = new ProgressForm();
                // The checks below read _customers as set by the handler passed here.
                pForm.Show(HandleLoadCustomers);
                pForm.Dispose();
                // An empty or null list with no recorded error falls through to the else branch
                // and becomes the "no customers" message.
                if (_customers != null && _customers.Count() > 0)
                {
                    CentralStationCLSS CLSSForm = new CentralStationCLSS(_customers, _udactMapDetails, FrmMain);
                    CLSSForm.ShowDialog();
                    CLSSForm.BringToFront();
                }
                else if (_strErrorMessage == string.Empty)
                {
                    // Only set when no earlier step has explained the empty result, so a server
                    // error message is not overwritten.
                    _strErrorMessage = "There are no customers.";
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            finally
            {
                // Runs even after a caught exception, which only logs, so any message set before
                // the exception is still shown.
                if (_strErrorMessage != string.Empty)
                {
                    MessageBox.Show(_strErrorMessage,  Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void HandleLoadCustomers(BackgroundWorkStatus workStatus)
        {
            _customers = HandleGetCustomerDetails(workStatus);
        }

        private IEnumerable<Customer> HandleGetCustomerDetails(BackgroundWorkStatus workStatus)
        {
            IEnumerable<Customer> customers = null;
            try
            {
                workStatus.UpdateStatus("Please wait while loading Customer information...", 0);

                async Task<DataResponse<IEnumerable<Customer>>> getCSList() => await LoadCustomerSiteBuildingList();

                // Task.Run runs the async call on a thread-pool thread and Wait blocks until it
                // completes, so this method returns a finished result synchronously.
                var task = Task.Run(getCSList);
                task.Wait();
                // LoadCustomerSiteBuildingList returns null on every failure path, and in that
                // case customers stays null.
                if (task.Result != null)
                {
                    customers = task.Result.Data;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            return customers;
        }

        async Task<DataResponse<IEnumerable<Customer>>> LoadCustomerSiteBuildingList()
        {
            DataResponse<IEnumerable<Customer>> responseData = new DataResponse<IEnumerable<Customer>>();
            try
            {
                // The service endpoint comes from the CMServiceUrl app setting.
                string flexeraWebServiceUrl = ConfigurationManager.AppSettings["CMServiceUrl"];
                // Seconds to wait for the customer call; 180 gives a three-minute limit in the
                // Wait below.
                int timeout = 180;
                FlexeraLicensingService licensingService = new FlexeraLicensingService();
            
                OfflineTokenInfo token = null;
                if (token == null)
                    token = await PersistentVariables.Instance.GenerateAndGetAccessToken();

                // A null token means none could be obtained, so the customer call is not
                // attempted.
                if (token == null)
                {
                    _strErrorMessage = "CLSS Server could be down . Please wait for Some time and Try again.\nPlease contact support team if the problem still persists.";
                    return null;
                }
                    
                // GetCustomers runs on its own task so that the wait for it can be bounded by the
                // timeout.
                var task = Task.Run(() => licensingService.GetCustomers(flexeraWebServiceUrl, token.cloudCallAccessToken));
                // If the call has not finished in time, the method stops waiting and returns null.
                if (task.Wait(TimeSpan.FromSeconds(timeout)))
                {
                    responseData = task.Result;
                }
                else
                {
                    _strErrorMessage = "Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.";
                    return null;
                }
                // A response that arrives but reports Status false is treated as a failure.
                if (!responseData.Status)
                {
                    _strErrorMessage = "Unable to get the Customers, site and building records.Please try again.\nPlease contact support team if the problem still persists.";
                    return null;
                }
            }
            catch (Exception ex)
            {
                _strErrorMessage = "Unable to get the Customers, site and building records.";
                responseData = null;
                clsLogger.LogMessageToFile(ex);
            }
            return responseData;
        }

    }
}
