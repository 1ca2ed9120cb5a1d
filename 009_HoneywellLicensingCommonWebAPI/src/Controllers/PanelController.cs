/*
 * Exposes HTTP endpoints under api/v1 that move panel, voucher and license data between a local
 * configuration tool service, a cloud service and a license-file validation service. Most
 * cloud-bound actions share one gate: they ask the cloud service for internet connection status,
 * then fetch a JWT token from the config tool service, and go on only when both are present;
 * otherwise they return 400 or fall back to local data. Reads prefer the cloud and fall back to
 * the connected panel or the locally stored copy. Writes go to the cloud first and are then
 * mirrored locally. The token is fetched again at each point of use rather than kept in a field.
 */
namespace Honeywell.Licensing.Common.WebAPI.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;
    using System.Web.Http;

    using Honeywell.Licensing.Common.Framework.Interfaces;
    using Honeywell.Licensing.Common.Framework.Models;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.Tools.Models;
    using Honeywell.Licensing.Common.Tools.Models.Requests;
    using Honeywell.Licensing.Common.Tools.Models.Responses;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Interfaces;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Requests;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Responses;
    using Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Interfaces;

    /// <summary>
    /// The panel controller.
    /// </summary>
    [RoutePrefix("api/v1")]
    public class PanelController : ApiController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelController"/> class.
        /// </summary>
        /// <param name="configToolHelperService">
        /// The config Tool Helper Service.
        /// </param>
        /// <param name="cloudService">
        /// The cloud Service.
        /// </param>
        /// <param name="flexeraLicensingService">
        /// The flexera Licensing Service.
        /// </param>
        public PanelController(
            IConfigToolHelperService configToolHelperService,
            ICloudService cloudService,
            IFlexeraLicensingService flexeraLicensingService)
        {
            this._configToolHelperService = configToolHelperService;
            // The config tool service is resolved once, here, through the helper's GetInstance, so
            // every request handled by this controller instance uses that same service object.
            this._configToolService = this._configToolHelperService.GetInstance();
            this._cloudService = cloudService;
            this._flexeraLicensingService = flexeraLicensingService;
        }

        /// <summary>
        /// Get Panels.
        /// </summary>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panels")]
        public async Task<IHttpActionResult> GetPanels()
        {
            // Local panel list from the config tool; this response is what the endpoint returns on
            // success, whether or not the cloud sync below runs.
            var response = await this._configToolService?.GetPanels();

            // Cloud sync is attempted only when the local call succeeded and returned at least one
            // panel; a failed or empty local result skips straight to returning it with 200.
            if (response != null && response.Status && response.Data.Any())
            {
                var canUpdateToCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

                // Both conditions must hold before contacting the cloud: internet is reported as
                // available and the config tool yields a non-blank JWT token.
                if (canUpdateToCloud  && !string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
                {
                    // Fetches the panels the cloud already knows about, so they can be passed
                    // alongside the local list to AddPanelToOrg.
                    var getPanelsResponse = await this._cloudService?.GetPanels((await this._configToolService?.GetJWTToken())?.Data);

                    if (getPanelsResponse == null || !getPanelsResponse.Status)
                    {
                        // A missing or failed cloud panel list aborts the sync with 500 and the
                        // cloud response as the body, and the local list is not returned.
                        return Content(HttpStatusCode.InternalServerError, getPanelsResponse);
                    }

                    // Sends both the local panel list and the cloud panel list with the token, so
                    // the cloud side can add the local panels to the organisation.
                    var addPanelToOrgResponse = await this._cloudService?.AddPanelToOrg(
                                                    (await this._configToolService?.GetJWTToken())?.Data,
                                                    response.Data,
                                                    getPanelsResponse.Data);

                    if (addPanelToOrgResponse == null || !addPanelToOrgResponse.Status)
                    {
                        // A failed add-to-org call also returns 500 with the cloud response, so a
                        // 200 from this endpoint means either the sync succeeded or was not
                        // attempted.
                        return Content(HttpStatusCode.InternalServerError, addPanelToOrgResponse);
                    }
                }
            }

            return Ok(response);
        }

        /// <summary>
        /// Get Panel.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial Number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel Address.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/{serialNumber}/{panelAddress}")]
        public async Task<IHttpActionResult> GetPanel(string serialNumber, string panelAddress)
        {
            // Three-way choice: online with a token reads the panel from the cloud; offline but
            // with the panel connected reads live data through GetPanelData; otherwise returns the
            // locally stored panel record.
            var canFetchFromCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (canFetchFromCloud  && !string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                var response = await this._cloudService?.GetPanel((await this._configToolService?.GetJWTToken())?.Data, serialNumber, panelAddress);

                // The cloud response is returned with 200 whatever its Status, so callers must
                // inspect the body for failure.
                return Ok(response);
            }
            else
            {
                // A null connection-status response is replaced by one with Status false, so a
                // missing answer is treated as a disconnected panel rather than failing here.
                var response = (await this._configToolService?.GetPanelConnectionStatus(serialNumber, panelAddress)) ?? new DataResponse<IData> { Status = false };
                if (response.Status)
                {
                    // Connected panel: delegate to GetPanelData, which adds license and voucher
                    // details to the panel and may return 500.
                    return await this.GetPanelData(serialNumber, panelAddress);
                }
                else
                {
                    // Disconnected panel: the stored record is looked up by serial number only;
                    // panelAddress plays no part in this branch.
                    var panel = await this._configToolService?.GetPanel(serialNumber);

                    return Ok(panel);
                }
            }
        }

        /// <summary>
        /// The update panel.
        /// </summary>
        /// <param name="panel">
        /// The panel.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [Route("panel")]
        [HttpPut]
        public async Task<IHttpActionResult> UpdatePanel([FromBody] PanelInfo panel)
        {
            // Updates are cloud-first: the local config tool is written only after the cloud has
            // accepted the change.
            var canSaveToCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (canSaveToCloud  && !string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                var response = await this._cloudService?.UpdatePanel(
                                   (await this._configToolService?.GetJWTToken())?.Data,
                                   panel);

                // A null cloud response or a null Status counts as failure, which leads to the 400
                // below.
                if (response?.Status ?? false)
                {
                    // The result of the local update is not examined; the cloud response is what
                    // the caller receives.
                    await this._configToolService?.UpdatePanel(panel);
                    return Ok(response);
                }
            }

            // Reached when offline, when no token is available, or when the cloud update failed,
            // so all three cases return the same bare 400.
            return this.BadRequest();
        }

        /// <summary>
        /// The get panel data.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel Address.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        private async Task<IHttpActionResult> GetPanelData(string serialNumber, string panelAddress)
        {
            // Any exception thrown inside the try block is swallowed and leads to the generic
            // Get_Panel_Failure 500 at the end of the method.
            try
            {
                var panel = await this._configToolService?.GetPanel(serialNumber);

                // The panel record must be present, successful and carry Data, because later steps
                // write PasswordMissingTypes, Vouchers and NumberOfLicenses into panel.Data.
                if (panel == null || !panel.Status || panel.Data == null)
                {
                    return Content(HttpStatusCode.InternalServerError, panel);
                }

                // License status decides the flow: true starts polling for the license file, false
                // returns the panel with an empty voucher list, and null falls through to the
                // failure response.
                var licenseStatus =
                    await this._configToolService?.GetLicenseStatus(new GetLicenseRequest()
                    {
                        serialNumber = serialNumber,
                        panelAddress = panelAddress
                    });

                if (licenseStatus?.Status == true)
                {
                    // Counter starts at 1 and the loop runs while it is below the limit of 60, so
                    // GetLicense is called at most 59 times before the method gives up with
                    // Get_Panel_Failure.
                    var retryCount = 1;
                    while (retryCount < getLicenseResponseMaxTimeOut)
                    {
                        // Each pass requests the license file again; the loop only moves on
                        // through retryCount when the response neither succeeds nor signals an end
                        // condition.
                        var licenseResponse =
                            await this._configToolService?.GetLicense(new GetLicenseRequest()
                            {
                                serialNumber = serialNumber,
                                panelAddress = panelAddress
                            });

                        if (licenseResponse?.Status == true)
                        {
                            // Both values come from the same LicenseFileData cast; if Data is some
                            // other type, both are null and are passed on as such to validation
                            // and voucher lookup.
                            var fileContents = (licenseResponse.Data as LicenseFileData)?.FileContents;
                            var panelLicenseLimits = (licenseResponse.Data as LicenseFileData)?.PanelLicenseLimits;

                            // The license file contents are checked against the panel's serial
                            // number before any voucher data is read from them.
                            var isValidLicenseResponse = await this._flexeraLicensingService.IsValidLicenseFile(serialNumber, fileContents);

                            // Only an explicit Status of false counts as invalid; a null
                            // validation response goes to the voucher branch as though the file
                            // were valid.
                            if (isValidLicenseResponse?.Status == false)
                            {

                                // On an invalid file, Data may carry a list of name/number pairs
                                // describing missing passwords; any other Data type makes this
                                // cast null.
                                var passwordMissingTypes = isValidLicenseResponse?.Data as List<KeyValuePair<string, long>>;

                                if (passwordMissingTypes != null && passwordMissingTypes.Any())
                                {
                                    panel.Data.PasswordMissingTypes = passwordMissingTypes;
                                    // When missing-password entries exist, the panel is still
                                    // returned with 200, carrying those entries so the caller can
                                    // act on them.
                                    return Ok(panel);
                                }

                                // Invalid file with no missing-password entries: reports
                                // Missing_Password as both the description text and the error
                                // code.
                                var errorResponse = new DataResponse<IData>
                                {
                                    Status = false,
                                    Description = Convert.ToString(Tools.StatusCode.Missing_Password),
                                    Data = new Error_Code
                                    {
                                        statusCode = Tools.StatusCode.Missing_Password
                                    }
                                };
                                return Content(HttpStatusCode.InternalServerError, errorResponse);
                            }
                            else
                            {
                                // Reads vouchers from the validated file using the panel's license
                                // limits; getVouchersOnly is passed as true for this lookup.
                                var vouchersResponse =
                                    await this._flexeraLicensingService?.GetPanelVouchers(
                                        serialNumber,
                                        panelLicenseLimits,
                                        fileContents,
                                        getVouchersOnly: true);

                                // Both a null and an empty voucher list are treated as failure and
                                // returned as 500 with that list (or null) as the body.
                                if (vouchersResponse?.Data == null
                                    || (vouchersResponse?.Data != null && !vouchersResponse.Data.Any()))
                                {
                                    return Content(HttpStatusCode.InternalServerError, vouchersResponse?.Data);
                                }

                                panel.Data.Vouchers = vouchersResponse.Data;
                                // Total license count is the sum of voucher quantities with a null
                                // quantity counted as 0; for example quantities 2, null and 3 give
                                // 5.
                                panel.Data.NumberOfLicenses = vouchersResponse.Data.Sum(s => s.Quantity ?? 0);
                                return Ok(panel);
                            }
                        }
                        else if (licenseResponse?.Status == false)
                        {
                            // A failed license response with no Data ends polling and returns the
                            // panel with 200, leaving its voucher fields untouched.
                            if (licenseResponse?.Data == null)
                            {
                                return Ok(panel);
                            }
                            else if((licenseResponse?.Data as Error_Code)?.statusCode == Tools.StatusCode.Blank)
                            {
                                // A Blank error code stops polling early; control then leaves the
                                // loop and reaches the Get_Panel_Failure response.
                                break;
                            }
                        }

                        // Any other outcome, such as a null response, a null Status or a different
                        // error code, moves on to the next attempt.
                        retryCount++;
                    }
                }
                else if (licenseStatus?.Status == false)
                {
                    // The license status reports none, so the panel is returned with an empty
                    // voucher list rather than null.
                    panel.Data.Vouchers = new List<Voucher>();
                    return Ok(panel);
                }
            }
            catch (Exception)
            {
            }

            // Shared failure result for an exhausted retry loop, a Blank break, a null license
            // status or a caught exception.
            var errorCode = new DataResponse<IData>
            {
                Status = false,
                Description = Convert.ToString(Tools.StatusCode.Get_Panel_Failure),
                Data = new Error_Code
                {
                    statusCode = Tools.StatusCode.Get_Panel_Failure
                }
            };
            return Content(HttpStatusCode.InternalServerError, errorCode);
        }

        /// <summary>
        /// The send license.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel Address.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpPost]
        [Route("panel/{serialNumber}/{panelAddress}/sendLicense")]
        public async Task<IHttpActionResult> SendLicense(string serialNumber, string panelAddress)
        {
            // The license file arrives as the raw request body rather than as a bound model.
            var fileContents = await this.Request.Content.ReadAsByteArrayAsync();

            // Validation runs only for a non-empty body and rejects only on an explicit Status of
            // false; an empty body or a null validation response is forwarded unchecked.
            if (fileContents.Length != 0 && (await this._flexeraLicensingService.IsValidLicenseFile(serialNumber, fileContents))?.Status == false)
            {
                var errorResponse = new DataResponse<IData>
                {
                    Status = false,
                    Description = Convert.ToString(Tools.StatusCode.License_file_Invalid),
                    Data = new Error_Code
                    {
                        statusCode = Tools.StatusCode.License_file_Invalid
                    }
                };
                // An invalid file is rejected with 500 and License_file_Invalid before anything is
                // sent to the panel.
                return Content(HttpStatusCode.InternalServerError, errorResponse);               
            }

            // Passes the file bytes, serial number and panel address to the config tool, whose
            // response is returned with 200 whatever its Status.
            var response = await this._configToolService?.SendLicense(new SendLicenseRequest()
                                                                          {
                                                                              serialNumber = serialNumber,
                                                                              panelAddress = panelAddress,
                                                                              fileContents = fileContents
                                                                          });

            return Ok(response);
        }


        /// <summary>
        /// The send license status.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel Address.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/{serialNumber}/{panelAddress}/sendLicenseStatus")]
        public async Task<IHttpActionResult> SendLicenseStatus(string serialNumber, string panelAddress)
        {
            // Asks the config tool for the progress of a license send to this panel; the result is
            // passed through with 200.
            var response =
                await this._configToolService?.SendLicenseStatus(new SendLicenseRequest()
                {
                    serialNumber = serialNumber,
                    panelAddress = panelAddress
                });

            return Ok(response);
        }

        /// <summary>
        /// The get vouchers count.
        /// </summary>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/vouchers/count")]
        public async Task<IHttpActionResult> GetVouchersCount()
        {
            // Voucher count is cloud-only: offline or without a token the endpoint answers 400
            // instead of falling back to local data.
            var canFetchFromCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canFetchFromCloud || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                return this.BadRequest();
            }

            var response = await this._cloudService?.GetVouchersCount((await this._configToolService?.GetJWTToken())?.Data);

            return Ok(response);
        }


        /// <summary>
        /// The get vouchers.
        /// </summary>
        /// <param name="batchSize">
        /// The batch Size.
        /// </param>
        /// <param name="pageNumber">
        /// The page Number.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/vouchers")]
        public async Task<IHttpActionResult> GetVouchers([FromUri] string batchSize = "1", string pageNumber = "1")
        {
            // Paged voucher listing; batchSize and pageNumber stay strings, default to "1", and
            // are passed to the cloud service unparsed.
            var canFetchFromCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canFetchFromCloud || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                return this.BadRequest();
            }

            var response = await this._cloudService?.GetVouchers((await this._configToolService?.GetJWTToken())?.Data, batchSize, pageNumber);

            return Ok(response);
        }

        /// <summary>
        /// The get vouchers.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial Number.
        /// </param>
        /// <param name="productTypeId">
        /// The product Type Id.
        /// </param>
        /// <param name="batchSize">
        /// The batch Size.
        /// </param>
        /// <param name="pageNumber">
        /// The page Number.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/{serialNumber}/{productTypeId}/vouchers")]
        public async Task<IHttpActionResult> GetVouchers(
            [FromUri] string serialNumber,
            int productTypeId,
            string batchSize = "1",
            string pageNumber = "1")
        {
            // Panel-specific voucher listing filtered by serial number and product type, with the
            // same connectivity and token gate and the same string paging defaults.
            var canFetchFromCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canFetchFromCloud || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                return this.BadRequest();
            }

            var response =
                await this._cloudService?.GetVouchers(
                    (await this._configToolService?.GetJWTToken())?.Data,
                    serialNumber,
                    productTypeId,
                    batchSize,
                    pageNumber);

            return Ok(response);
        }

        /// <summary>
        /// The get panel connection status.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel address.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/{serialNumber}/{panelAddress}/panelConnectionStatus")]
        public async Task<IHttpActionResult> GetPanelConnectionStatus(string serialNumber, string panelAddress)
        {
            // Direct pass-through of the config tool's connection check, with no cloud or token
            // requirement.
            var response = await this._configToolService?.GetPanelConnectionStatus(serialNumber, panelAddress);

            return Ok(response);
        }

        /// <summary>
        /// The get internet connection status.
        /// </summary>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/internetConnectionStatus")]
        public async Task<IHttpActionResult> GetInternetConnectionStatus()
        {
            // Returns the same connectivity check that gates the other cloud endpoints, so a
            // client can learn in advance whether they will be refused.
            var response = await this._cloudService?.GetInternetConnectionStatus();

            return Ok(response);
        }

        /// <summary>
        /// The map vouchers to the panel.
        /// </summary>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// The <see cref="IHttpActionResult"/>.
        /// </returns>
        [HttpPost]
        [Route("panel/mapVouchersToPanel")]
        public async Task<IHttpActionResult> MapVouchersToPanel([FromBody] MapVouchersToDeviceRequest request)
        {
            // Model validation is checked together with connectivity and token, so an invalid body
            // and being offline yield the same 400.
            var canSaveToCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canSaveToCloud  || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data) || !this.ModelState.IsValid)
            {
                return this.BadRequest();
            }

            var response = await this._cloudService?.MapVouchersToPanel((await this._configToolService?.GetJWTToken())?.Data, request);

            return this.Ok(response);
        }

        /// <summary>
        /// The un map vouchers to the panel.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// The <see cref="IHttpActionResult"/>.
        /// </returns>
        [HttpPost]
        [Route("panel/{serialNumber}/unmapPanelVouchers")]
        public async Task<IHttpActionResult> UnmapPanelVouchers([FromUri] string serialNumber, [FromBody] UnmapDeviceVouchersRequest request)
        {
            // Same gate as MapVouchersToPanel: online, a non-blank token and a valid model,
            // otherwise 400.
            var canSaveToCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canSaveToCloud  || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data) || !this.ModelState.IsValid)
            {
                return this.BadRequest();
            }

            // The serial number from the route overwrites any value sent in the body, so the URL
            // decides which panel is unmapped.
            request.SerialNumber = serialNumber;
            var response = await this._cloudService?.UnmapPanelVoucher((await this._configToolService?.GetJWTToken())?.Data, request);

            return this.Ok(response);
        }

        /// <summary>
        /// The download license.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel address.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/{serialNumber}/{panelAddress}/downloadLicense")]
        public async Task<HttpResponseMessage> DownloadLicense(string serialNumber, string panelAddress)
        {
            // Unlike the other cloud calls there is no connectivity or token check here; the
            // token, possibly null, goes straight to the cloud download.
            var fileContentsResponse = await this._cloudService?.DownloadLicense((await this._configToolService?.GetJWTToken())?.Data, serialNumber);

            // A null download or any status other than 200 becomes a 500 that carries the cloud
            // response; panelAddress plays no part in this method.
            if (fileContentsResponse == null || fileContentsResponse?.StatusCode != HttpStatusCode.OK)
            {
                return this.Request.CreateResponse(HttpStatusCode.InternalServerError, fileContentsResponse);
            }

            return this.Request.CreateResponse(HttpStatusCode.OK, fileContentsResponse);
        }

        /// <summary>
        /// The generate license.
        /// </summary>
        /// <param name="serialNumber">
        /// The serial number.
        /// </param>
        /// <param name="panelAddress">
        /// The panel address.
        /// </param>
        /// <param name="request">
        /// The request.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpPost]
        [Route("panel/{serialNumber}/{panelAddress}/generateLicense")]
        public async Task<HttpResponseMessage> GenerateLicense([FromUri] string serialNumber, string panelAddress, [FromBody]GenerateLicenseRequest request)
        {
            // License generation runs in order: generate in the cloud, download the new file, save
            // it locally through the config tool, then return the download; each step must succeed
            // before the next.
            var canGenerateInCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canGenerateInCloud  || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data) || !this.ModelState.IsValid)
            {
                return new HttpResponseMessage(HttpStatusCode.BadRequest);
            }

            var generateLicenseReponseJWT = await this._cloudService?.GenerateLicense((await this._configToolService?.GetJWTToken())?.Data, request);

            // A null generate response or an explicit Status of false stops here with 500; a null
            // Status lets the download step run.
            if (generateLicenseReponseJWT == null || generateLicenseReponseJWT?.Status == false)
            {
                return this.Request.CreateResponse(HttpStatusCode.InternalServerError, generateLicenseReponseJWT);
            }

            // The file is downloaded by serial number after generation, so the bytes saved below
            // are the cloud's current license for this panel.
            var downloadLicenseResponse = await this._cloudService?.DownloadLicense((await this._configToolService?.GetJWTToken())?.Data, serialNumber);

            if (downloadLicenseResponse == null || downloadLicenseResponse?.StatusCode != HttpStatusCode.OK)
            {
                return this.Request.CreateResponse(HttpStatusCode.InternalServerError, downloadLicenseResponse);
            }

            // Reads the downloaded body into bytes and saves them to the panel at this address
            // through the config tool.
            var saveLicenseReponse = await this._configToolService?.SaveLicense(new SaveLicenseRequest
                                         {
                                             serialNumber = serialNumber,
                                             panelAddress = panelAddress,
                                             fileContents = await downloadLicenseResponse.Content.ReadAsByteArrayAsync()
                                         });

            // A failed local save returns 500 even though the license already exists in the cloud
            // at this point.
            if (saveLicenseReponse == null || saveLicenseReponse?.Status == false)
            {
                return this.Request.CreateResponse(HttpStatusCode.InternalServerError, saveLicenseReponse);
            }

            // On success the download response is returned as the body of a new 200 response.
            return this.Request.CreateResponse(HttpStatusCode.OK, downloadLicenseResponse);
        }

        /// <summary>
        /// The get customers.
        /// </summary>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/customers")]
        public async Task<IHttpActionResult> GetCustomers()
        {
            // Customer list is cloud-only and follows the same connectivity and token gate as the
            // voucher endpoints.
            var canGetInCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canGetInCloud || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                return this.BadRequest();
            }

            var response = await this._cloudService.GetCustomers((await this._configToolService?.GetJWTToken())?.Data);
            
            return this.Ok(response);
        }

        /// <summary>
        /// The get JWT token.
        /// </summary>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        [HttpGet]
        [Route("panel/jwtToken")]
        public async Task<IHttpActionResult> GetJWTToken()
        {
            // The token is returned only while the cloud is reachable; with no connection the
            // endpoint answers 400 even when a token exists.
            var canGetInCloud = (await this._cloudService.GetInternetConnectionStatus()).Status;

            if (!canGetInCloud || string.IsNullOrWhiteSpace((await this._configToolService?.GetJWTToken())?.Data))
            {
                return this.BadRequest();
            }

            // Fetches the token once more for the body, so the value returned comes from a later
            // call than the one checked above.
            return this.Ok(await this._configToolService?.GetJWTToken());
        }

        #region Non-Public Members

        /// <summary>
        /// The get license response max time out.
        /// </summary>
        private const int getLicenseResponseMaxTimeOut = 60;

        /// <summary>
        /// The _config tool service.
        /// </summary>
        private readonly IConfigToolService _configToolService;

        /// <summary>
        /// The _config tool helper service.
        /// </summary>
        private readonly IConfigToolHelperService _configToolHelperService;

        /// <summary>
        /// The _cloud service.
        /// </summary>
        private readonly ICloudService _cloudService;

        /// <summary>
        /// The _flexera licensing service.
        /// </summary>
        private readonly IFlexeraLicensingService _flexeraLicensingService;

        #endregion
    }
}
