// Stand-in for the maker's remote-programming cloud client
// (Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider): panel metadata,
// maintenance dates, the SaaS address, project backups and central-station reports from the cloud.
// The cloud is out of reach here, so every call answers that there is no connection, or no data.
namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models
{
    /// <summary>
    /// The cloud's answer to a project backup step; parameterValues is null when the step failed.
    /// </summary>
    public class CLSSBackupResponse<T>
    {
        public T parameterValues { get; set; }
    }

    public class CLSSImportConfigResponse
    {
        public string fileId { get; set; }
    }

    public class AssociatePanelResponse
    {
        public int siteId { get; set; }

        public int buildingId { get; set; }
    }

    /// <summary>
    /// A brand the cloud knows, with the parser of its configuration files.
    /// </summary>
    public class CSRESDFilter
    {
        public int? Id { get; set; }

        public string BrandName { get; set; }

        public int? ConfigFileParserId { get; set; }
    }

    /// <summary>
    /// A project file backed up in a building.
    /// </summary>
    public class filesBackupList
    {
        public string fileId { get; set; }

        public string fileName { get; set; }

        public string fileUri { get; set; }

        public string fileComment { get; set; }

        public string createdDate { get; set; }
    }

    public class CommunicationDetail
    {
        public string panelType { get; set; }

        public string signalFormat { get; set; }

        public string prefix { get; set; }

        public string dnis { get; set; }

        public string primaryPhoneNumber { get; set; }

        public string secondaryPhoneNumber { get; set; }

        public string timerTestInterval { get; set; }

        public string supervisionRate { get; set; }
    }

    /// <summary>
    /// Asks for the central-station report of an imported file.
    /// </summary>
    public class UdactCSRReportRequest
    {
        public int[] buildingIds { get; set; }

        public CommunicationDetail communicationDetail { get; set; } = new CommunicationDetail();

        public int reportFormatTypeId { get; set; }

        public int fileMetaId { get; set; }

        public string accountNumber { get; set; }
    }

    /// <summary>
    /// A progress notification of a central-station report import.
    /// </summary>
    public class CSRNotificationModel
    {
        public int BuildingId { get; set; }

        public string Status { get; set; }

        public string Message { get; set; }

        public int FileMetaId { get; set; }

        public int ProgressValue { get; set; }
    }

    /// <summary>
    /// Asks for the maintenance date of a panel in a building.
    /// </summary>
    public class MaintananceRequest
    {
        public string BuildingId { get; set; }

        public string SerialNumber { get; set; }
    }
}

namespace Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.Tools.Models.Responses;
    using Honeywell.RemoteProgramming.Common.RemoteProgrammingCloudServiceProvider.Models;

    public interface IRemoteProgrammingService
    {
        Task<DataResponse<IData>> GetPanelMetaData(string jwtToken, string buildingId);

        Task<DataResponse<IData>> GetPanelMaintanaceDate(string jwtToken, MaintananceRequest request);

        Task<DataResponse<string>> GetSAASUrl(string jwtToken);
    }

    /// <summary>
    /// Stand-in for the remote-programming cloud client: it reaches no cloud and grants nothing.
    /// </summary>
    public class RemoteProgrammingService : IRemoteProgrammingService
    {
        private const string NoConnection = "No internet connection";

        public Task<DataResponse<IData>> GetPanelMetaData(string jwtToken, string buildingId)
        {
            return Task.FromResult(new DataResponse<IData> { Status = false, Description = NoConnection });
        }

        public Task<DataResponse<IData>> GetPanelMaintanaceDate(string jwtToken, MaintananceRequest request)
        {
            return Task.FromResult(new DataResponse<IData> { Status = false, Description = NoConnection });
        }

        public Task<DataResponse<string>> GetSAASUrl(string jwtToken)
        {
            return Task.FromResult(new DataResponse<string> { Status = false, Description = NoConnection });
        }

        /// <summary>
        /// The brands the cloud knows: none, as it cannot be reached.
        /// </summary>
        public Task<List<CSRESDFilter>> GetEsdBrandDetails(string jwtToken)
        {
            return Task.FromResult(new List<CSRESDFilter>());
        }

        public Task<CLSSBackupResponse<CLSSImportConfigResponse>> UploadFiletoInventory(
            string jwtToken,
            string filePath,
            string buildingId,
            bool overrideConfiguration,
            string comment = null)
        {
            return Task.FromResult(new CLSSBackupResponse<CLSSImportConfigResponse>());
        }

        public Task<CLSSBackupResponse<AssociatePanelResponse>> AssociatePanels(
            string jwtToken,
            string fileId,
            int buildingId,
            int esdBrandId,
            int configFileParserId)
        {
            return Task.FromResult(new CLSSBackupResponse<AssociatePanelResponse>());
        }

        public Task<CLSSBackupResponse<string>> Finalize(string jwtToken, string fileId, int buildingId, AssociatePanelResponse associatePanelResponse)
        {
            return Task.FromResult(new CLSSBackupResponse<string>());
        }

        public Task<List<filesBackupList>> GetProjectBackupFilesUri(string jwtToken, string buildingId)
        {
            return Task.FromResult(new List<filesBackupList>());
        }

        /// <summary>
        /// The path of the downloaded report: null, as no report can be fetched.
        /// </summary>
        public Task<string> DownloadCSRReport(string jwtToken, UdactCSRReportRequest request)
        {
            return Task.FromResult<string>(null);
        }

        public Task<string> UploadConfigtoCSRwithNotification2(
            string jwtToken,
            string filePath,
            string buildingId,
            int hostPanelHwId,
            bool isHostPanel,
            string nodeAddress,
            int brandId,
            int configFileParserId,
            string csrGuid,
            bool isClssGateway)
        {
            return Task.FromResult<string>(null);
        }
    }
}
