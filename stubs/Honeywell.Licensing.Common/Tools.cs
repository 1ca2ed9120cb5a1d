// Stand-in for the maker's licensing library (Honeywell.Licensing.Common.Tools): the contract a
// configuration tool implements, and the plain data it exchanges with the licence web API.
namespace Honeywell.Licensing.Common.Tools
{
    /// <summary>
    /// The status codes the licence web API reports in an <see cref="Models.Error_Code"/>.
    /// </summary>
    public enum StatusCode
    {
        Missing_Password,
        License_file_Invalid,
        Get_Panel_Failure,
        Blank
    }
}

namespace Honeywell.Licensing.Common.Tools.Interfaces
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Honeywell.Licensing.Common.Tools.Models.Requests;
    using Honeywell.Licensing.Common.Tools.Models.Responses;

    /// <summary>
    /// Data carried by a <see cref="DataResponse{T}"/>.
    /// </summary>
    public interface IData
    {
    }

    /// <summary>
    /// What a configuration tool offers the licence web API: its panels, its cloud token and the
    /// licence transfers to and from a panel.
    /// </summary>
    public interface IConfigToolService
    {
        Task<DataResponse<IEnumerable<PanelInfo>>> GetPanels();

        Task<DataResponse<PanelInfo>> GetPanel(string serialNumber);

        Task<DataResponse<string>> GetJWTToken();

        Task<DataResponse<IData>> GetLicense(GetLicenseRequest request);

        Task<DataResponse<IData>> GetLicenseStatus(GetLicenseRequest request);

        Task<DataResponse<IData>> GetPanelConnectionStatus(string serialNumber, string panelAddress);

        Task<DataResponse<IData>> SaveLicense(SaveLicenseRequest request);

        Task<DataResponse<IData>> SendLicense(SendLicenseRequest request);

        Task<DataResponse<IData>> SendLicenseStatus(SendLicenseRequest request);

        Task<DataResponse<IData>> UpdatePanel(PanelInfo panel);
    }
}

namespace Honeywell.Licensing.Common.Tools.Models
{
    using System.Collections.Generic;
    using Honeywell.Licensing.Common.Tools.Interfaces;

    /// <summary>
    /// A licence file read from a panel.
    /// </summary>
    public class LicenseFileData : IData
    {
        public byte[] FileContents { get; set; }

        public Dictionary<string, long> PanelLicenseLimits { get; set; }
    }

    /// <summary>
    /// The error a failed response carries.
    /// </summary>
    public class Error_Code : IData
    {
        public StatusCode statusCode { get; set; }
    }
}

namespace Honeywell.Licensing.Common.Tools.Models.Requests
{
    public class GetLicenseRequest
    {
        public string serialNumber { get; set; }

        public string panelAddress { get; set; }
    }

    public class SendLicenseRequest
    {
        public string serialNumber { get; set; }

        public string panelAddress { get; set; }

        public byte[] fileContents { get; set; }
    }

    public class SaveLicenseRequest
    {
        public string serialNumber { get; set; }

        public string panelAddress { get; set; }

        public byte[] fileContents { get; set; }
    }
}

namespace Honeywell.Licensing.Common.Tools.Models.Responses
{
    using System.Collections.Generic;
    using Honeywell.Licensing.Common.Framework.Models;

    /// <summary>
    /// The answer of every service call: whether it succeeded, a description and its data.
    /// </summary>
    public class DataResponse<T>
    {
        public bool Status { get; set; }

        public string Description { get; set; }

        public T Data { get; set; }
    }

    /// <summary>
    /// A panel as the configuration tool and the cloud describe it.
    /// </summary>
    public class PanelInfo
    {
        public string SerialNumber { get; set; }

        public string PanelAddress { get; set; }

        public string PanelName { get; set; }

        public int PanelTypeId { get; set; }

        public string PanelTypeName { get; set; }

        public int BrandId { get; set; }

        public string BrandName { get; set; }

        public int CustomerId { get; set; }

        public string CustomerName { get; set; }

        public int SiteId { get; set; }

        public string SiteName { get; set; }

        public int BuildingId { get; set; }

        public string BuildingName { get; set; }

        public List<KeyValuePair<string, long>> PasswordMissingTypes { get; set; }

        public List<Voucher> Vouchers { get; set; }

        public int NumberOfLicenses { get; set; }
    }
}
