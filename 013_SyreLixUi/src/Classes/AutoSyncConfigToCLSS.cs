/*
 * Uploads a local project file to a remote programming service in a fixed chain of calls, and
 * reports success as a bool. An access token is fetched once into _token. The method then loads
 * the brand list and picks the brand that matches the local brand name. It then uploads the file
 * for the building, associates panels using the returned fileId and that brand's ids, and finally
 * calls Finalize. Each later step needs the result of the one before it, so the first timeout,
 * empty result or exception stops the chain, is logged and returns false.
 */
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;
using SyreLix.Ui.Auth_Management;

using SyreLix.Utility;
using System;
using System.IO;
using System.Linq;

using System.Threading.Tasks;

namespace SyreLix.Ui.Classes
{
    public class AutoSyncConfigToCLSS
    {
        /// <summary>
        /// Filled on the first call and reused by every later call on this instance; it is never
        /// refreshed here.
        /// </summary>
        private OfflineTokenInfo _token;
        public async Task<bool> CLSSProjectUpload(string folderPath, string filePath, int siteId, int buildingId)
        {
            bool isSuccess = false;
            try
            {
                RemoteProgrammingService service = new RemoteProgrammingService();
                var response = new CLSSImportConfigResponse();
                int timeout = 180;
                if (_token == null)
                    _token = await PersistentVariables.Instance.GenerateAndGetAccessToken();
                var brandDetails = service.GetEsdBrandDetails(_token.cloudCallAccessToken);
                brandDetails.Wait();
                if (brandDetails != null && brandDetails.Result != null && brandDetails.Result.Count > 0)
                {
                    CSRESDFilter selectedBrand = new CSRESDFilter();
                    var brandName = UILayerUtility.GetBrandName();
                    // Case-insensitive substring match, and the first match wins. A local name of
                    // "abc" would match "ABC" and also "XABC Plus", whichever comes first in the
                    // list.
                    selectedBrand = brandDetails.Result.FirstOrDefault(x => x.BrandName.ToLower().Contains(brandName.ToLower()));
                    if (selectedBrand != null)
                    {
                        bool overrideConfiguration = true;
                        var uploadResponse = service.UploadFiletoInventory(_token.cloudCallAccessToken, Path.Combine(folderPath, filePath), buildingId.ToString(), overrideConfiguration);
                        // A timed-out Wait only stops waiting and does not cancel the upload. If
                        // the task faulted, Wait throws instead, and the catch below returns
                        // false.
                        if (!uploadResponse.Wait(TimeSpan.FromSeconds(timeout)))
                        {
                            clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Timeout while uploading file to inventory.");
                            return false;
                        }
                        // A completed call whose parameterValues is null counts as failure. Only
                        // non-null parameterValues lets the chain go on.
                        if (uploadResponse != null && uploadResponse.Result?.parameterValues == null)
                        {
                            clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Error Occurred while uploading file to inventory.");
                            return false;
                        }
                        response = uploadResponse?.Result?.parameterValues;
                        // If either value is absent, .Value throws and the catch returns false
                        // before any panel association.
                        var esdBrandId = selectedBrand.Id.Value;
                        var parserId = selectedBrand.ConfigFileParserId.Value;
                        // The fileId from the upload keys both AssociatePanels and Finalize. A
                        // null or empty fileId ends the run with a logged failure.
                        if (!string.IsNullOrEmpty(response.fileId))
                        {
                            var associatePanels = service.AssociatePanels(_token.cloudCallAccessToken, response.fileId, buildingId, esdBrandId, parserId);
                            if (!associatePanels.Wait(TimeSpan.FromSeconds(timeout)))
                            {
                                clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Timeout while associate panels.");
                                return false;
                            }
                            if (associatePanels != null && associatePanels.Result?.parameterValues == null)
                            {
                                clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Error Occurred while associating panels.");
                                return false;
                            }
                            // The association result is reused as the Finalize payload, with
                            // siteId and buildingId overwritten by the caller's values first.
                            var rp = associatePanels.Result.parameterValues;
                            rp.siteId = siteId;
                            rp.buildingId = buildingId;
                            var finalize = service.Finalize(_token.cloudCallAccessToken, response.fileId, buildingId, rp);
                            if (!finalize.Wait(TimeSpan.FromSeconds(timeout)))
                            {
                                clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Timeout while finalizing project backup.");
                                return false;
                            }
                            if (finalize != null && finalize.Result?.parameterValues == null)
                            {
                                clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Error Occurred while finalizing project backup.");
                                return false;
                            }
                            isSuccess = true;
                        }
                        else
                        {
                            isSuccess = false;
                            clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Project Backup failed due to some error.");
                        }
                    }
                    else
                    {
                        clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "ESD brand details not found.");
                        isSuccess = false;
                    }
                }
                else
                {
                    clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload), "Unable to get ESD Api Brand data.");
                    isSuccess = false;
                }
                service = null;
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, not the exception message, and isSuccess is
                // still false at this point.
                clsLogger.LogMessageToFile(nameof(AutoSyncConfigToCLSS), nameof(CLSSProjectUpload),"Error :" + ex.StackTrace);
            }
            return isSuccess;

        }
       
      
    }
}
