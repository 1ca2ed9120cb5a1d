// Stand-in for the maker's cloud client (Honeywell.Licensing.Common.WebAPI.CloudServiceProviders):
// the licence cloud's panels, vouchers, licences and customers. A cloud and sign-in service that
// cannot be reached from here: this stand-in reports no internet connection and grants nothing.
namespace Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Requests
{
    using System.Collections.Generic;
    using Honeywell.Licensing.Common.Framework.Models;

    /// <summary>
    /// Request and response shapes and the ICloudService contract, with a CloudService that never
    /// goes to the network: each call completes at once, the DataResponse calls with Status false
    /// and the "No internet connection" description, and DownloadLicense with a 503 Service
    /// Unavailable message that carries that reason phrase.
    /// </summary>
    public class MapVouchersToDeviceRequest
    {
        public string SerialNumber { get; set; }

        public List<Voucher> Vouchers { get; set; }
    }

    public class UnmapDeviceVouchersRequest
    {
        public string SerialNumber { get; set; }

        public List<Voucher> Vouchers { get; set; }
    }

    public class GenerateLicenseRequest
    {
        public string SerialNumber { get; set; }

        public string PanelAddress { get; set; }
    }
}

namespace Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Responses
{
    /// <summary>
    /// How many vouchers the organisation holds.
    /// </summary>
    public class VouchersCountResponse
    {
        public int Count { get; set; }
    }
}

namespace Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Interfaces
{
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Honeywell.Licensing.Common.Framework.Models;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.Tools.Models.Responses;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Requests;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Responses;

    /// <summary>
    /// The licence cloud, called with the signed-in user's token.
    /// </summary>
    public interface ICloudService
    {
        Task<DataResponse<bool>> GetInternetConnectionStatus();

        Task<DataResponse<IEnumerable<PanelInfo>>> GetPanels(string jwtToken);

        Task<DataResponse<IData>> AddPanelToOrg(string jwtToken, IEnumerable<PanelInfo> panels, IEnumerable<PanelInfo> cloudPanels);

        Task<DataResponse<PanelInfo>> GetPanel(string jwtToken, string serialNumber, string panelAddress);

        Task<DataResponse<IData>> UpdatePanel(string jwtToken, PanelInfo panel);

        Task<DataResponse<VouchersCountResponse>> GetVouchersCount(string jwtToken);

        Task<DataResponse<IEnumerable<Voucher>>> GetVouchers(string jwtToken, string batchSize, string pageNumber);

        Task<DataResponse<IEnumerable<Voucher>>> GetVouchers(string jwtToken, string serialNumber, int productTypeId, string batchSize, string pageNumber);

        Task<DataResponse<IData>> MapVouchersToPanel(string jwtToken, MapVouchersToDeviceRequest request);

        Task<DataResponse<IData>> UnmapPanelVoucher(string jwtToken, UnmapDeviceVouchersRequest request);

        Task<HttpResponseMessage> DownloadLicense(string jwtToken, string serialNumber);

        Task<DataResponse<IData>> GenerateLicense(string jwtToken, GenerateLicenseRequest request);

        Task<DataResponse<IEnumerable<Customer>>> GetCustomers(string jwtToken);
    }
}

namespace Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Services
{
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Honeywell.Licensing.Common.Framework.Models;
    using Honeywell.Licensing.Common.Tools.Interfaces;
    using Honeywell.Licensing.Common.Tools.Models.Responses;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Interfaces;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Requests;
    using Honeywell.Licensing.Common.WebAPI.CloudServiceProviders.Models.Responses;

    /// <summary>
    /// Stand-in for the cloud client: the licence cloud is out of reach, so every call answers that
    /// there is no internet connection.
    /// </summary>
    public class CloudService : ICloudService
    {
        private const string NoConnection = "No internet connection";

        /// <summary>
        /// Data is left at default(T): null for the lists, panels and counts here, and false for
        /// GetInternetConnectionStatus, so a caller gets nothing usable even if it ignores Status.
        /// </summary>
        private static Task<DataResponse<T>> Refuse<T>()
        {
            return Task.FromResult(new DataResponse<T> { Status = false, Description = NoConnection });
        }

        public Task<DataResponse<bool>> GetInternetConnectionStatus() => Refuse<bool>();

        public Task<DataResponse<IEnumerable<PanelInfo>>> GetPanels(string jwtToken) => Refuse<IEnumerable<PanelInfo>>();

        public Task<DataResponse<IData>> AddPanelToOrg(string jwtToken, IEnumerable<PanelInfo> panels, IEnumerable<PanelInfo> cloudPanels) => Refuse<IData>();

        public Task<DataResponse<PanelInfo>> GetPanel(string jwtToken, string serialNumber, string panelAddress) => Refuse<PanelInfo>();

        public Task<DataResponse<IData>> UpdatePanel(string jwtToken, PanelInfo panel) => Refuse<IData>();

        public Task<DataResponse<VouchersCountResponse>> GetVouchersCount(string jwtToken) => Refuse<VouchersCountResponse>();

        public Task<DataResponse<IEnumerable<Voucher>>> GetVouchers(string jwtToken, string batchSize, string pageNumber) => Refuse<IEnumerable<Voucher>>();

        public Task<DataResponse<IEnumerable<Voucher>>> GetVouchers(string jwtToken, string serialNumber, int productTypeId, string batchSize, string pageNumber) => Refuse<IEnumerable<Voucher>>();

        public Task<DataResponse<IData>> MapVouchersToPanel(string jwtToken, MapVouchersToDeviceRequest request) => Refuse<IData>();

        public Task<DataResponse<IData>> UnmapPanelVoucher(string jwtToken, UnmapDeviceVouchersRequest request) => Refuse<IData>();

        public Task<HttpResponseMessage> DownloadLicense(string jwtToken, string serialNumber)
        {
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.ServiceUnavailable) { ReasonPhrase = NoConnection });
        }

        public Task<DataResponse<IData>> GenerateLicense(string jwtToken, GenerateLicenseRequest request) => Refuse<IData>();

        public Task<DataResponse<IEnumerable<Customer>>> GetCustomers(string jwtToken) => Refuse<IEnumerable<Customer>>();
    }
}
