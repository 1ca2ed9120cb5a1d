namespace Honeywell.RemoteProgramming.Common.WebAPI
{
    using System.Web.Http;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Interfaces;
    using Honeywell.Licensing.Common.WebAPI.ConfigToolServiceProviders.Interfaces;
    using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider;
    using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;

    /// <summary>
    /// Remote Programming Controller.
    /// </summary>
    [RoutePrefix("api/v1")]
    public class RemoteProgrammingController : ApiController
    {
        /// <summary>
        /// The Configuration tool service.
        /// </summary>
        private readonly IConfigToolService _configToolService;

        /// <summary>
        /// The configuration tool helper service.
        /// </summary>
        private readonly IConfigToolHelperService _configToolHelperService;

        /// <summary>
        /// The cloud service.
        /// </summary>
        private readonly ICloudService _cloudService;

        /// <summary>
        /// The remote programming service.
        /// </summary>
        private readonly IRemoteProgrammingService _remoteProgrammingService;

        /// <summary>
        /// The getLicenseResponseMaxTimeOut.
        /// </summary>
        private const int getLicenseResponseMaxTimeOut = 60;

        /// <summary>
        /// Initializes a new instance of the <see cref="RemoteProgrammingController"/> class.
        /// </summary>
        /// <param name="configToolHelperService">The configToolHelperService service.</param>
        /// <param name="cloudService">The cloud service.</param>
        /// <param name="remoteProgrammingService">The remote programmingservice service.</param>
        public RemoteProgrammingController(
            IConfigToolHelperService configToolHelperService,
            ICloudService cloudService,
            IRemoteProgrammingService remoteProgrammingService
            )
        {
            _configToolHelperService = configToolHelperService;
            // The config tool service is resolved once, at construction, so every request on this
            // controller instance uses the same instance.
            _configToolService = _configToolHelperService.GetInstance();
            _cloudService = cloudService;
            _remoteProgrammingService = remoteProgrammingService;
        }

        /// <summary>
        ///  Gets the panel meta data.
        /// </summary>
        /// <param name="buildingId">buildingId.</param>
        /// <returns>The panel meta data.</returns>
        [HttpGet]
        [Route("GetPanelMetaData")]
        public async System.Threading.Tasks.Task<IHttpActionResult> GetPanelMetaData(string buildingId)
        {
            // Both conditions must hold: the connection check runs first, and the token is only
            // fetched when the machine reports it is online. A null service, null token result or
            // blank token data all count as no token and lead to BadRequest.
            if ((await _cloudService.GetInternetConnectionStatus()).Status && !string.IsNullOrWhiteSpace((await _configToolService?.GetJWTToken())?.Data))
            {
                // The token is fetched a second time here instead of reusing the value checked
                // above, so the call can receive a different token than the one that passed the
                // check.
                return this.Ok(await _remoteProgrammingService.GetPanelMetaData((await _configToolService?.GetJWTToken())?.Data, buildingId));
            }
            else
            {
                // Offline and missing-token cases both return the same 400 with no body, so a
                // caller cannot tell which condition failed.
                return BadRequest();
            }
        }

        /// <summary>
        /// Gets the panel maintanace date.
        /// </summary>
        /// <param name="panelMetaData">panelMetaData.</param>
        /// <returns>Panel Maintanace Date.</returns>
        [HttpGet]
        [Route("PanelMaintanaceDate")]
        public async System.Threading.Tasks.Task<IHttpActionResult> GetPanelMaintanaceDate([FromUri] MaintananceRequest panelMetaData)
        {
            // Same gate as GetPanelMetaData: online status is checked first, and a missing or
            // whitespace token rejects the request.
            if ((await _cloudService.GetInternetConnectionStatus()).Status && !string.IsNullOrWhiteSpace((await _configToolService?.GetJWTToken())?.Data))
            {
                return this.Ok(await _remoteProgrammingService.GetPanelMaintanaceDate((await _configToolService?.GetJWTToken())?.Data, panelMetaData));
            }
            else
            {
                return BadRequest();
            }
        }

        /// <summary>
        /// Gets the SAAS Url.
        /// </summary>
        /// <param name="jwtToken">JWT token.</param>
        /// <returns>SAAS URi.</returns>
        [Route("GetSAASUrl")]
        [HttpPost]
        public async System.Threading.Tasks.Task<IHttpActionResult> GetSAASUrl(string jwtToken)
        {
            // The jwtToken parameter plays no part in the check or in the call below; only the
            // token from the config tool service is used.
            if ((await _cloudService.GetInternetConnectionStatus()).Status && !string.IsNullOrWhiteSpace((await _configToolService?.GetJWTToken())?.Data))
            {
                // The token is read again after the check, so the value passed on may differ from
                // the one tested above.
                return this.Ok(await _remoteProgrammingService.GetSAASUrl((await _configToolService?.GetJWTToken())?.Data));
            }
            else
            {
                return BadRequest();
            }
        }
    }
}
