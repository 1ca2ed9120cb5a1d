// Stand-in for the maker's licensing library (Honeywell.Licensing.Common.Framework): the Flexera
// licence-file checks. A licence service: this stand-in accepts no licence file.
namespace Honeywell.Licensing.Common.Framework.Models
{
    using System.Collections.Generic;

    /// <summary>
    /// A licence voucher held in the cloud or read from a licence file.
    /// </summary>
    public class Voucher
    {
        public string Id { get; set; }

        public string ProductName { get; set; }

        public int? Quantity { get; set; }
    }

    /// <summary>
    /// A customer of the signed-in organisation, with its sites.
    /// </summary>
    public class Customer
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public IEnumerable<Site> Sites { get; set; }
    }

    /// <summary>
    /// A customer's site, with its buildings.
    /// </summary>
    public class Site
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public IEnumerable<Building> Buildings { get; set; }
    }

    public class Building
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}

namespace Honeywell.Licensing.Common.Framework.Interfaces
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Honeywell.Licensing.Common.Framework.Models;
    using Honeywell.Licensing.Common.Tools.Models.Responses;

    /// <summary>
    /// Checks licence files and reads the vouchers they hold.
    /// </summary>
    public interface IFlexeraLicensingService
    {
        /// <summary>
        /// Status false when the file is not a valid licence for the panel; Data then may list the
        /// password types that are missing.
        /// </summary>
        Task<DataResponse<object>> IsValidLicenseFile(string serialNumber, byte[] fileContents);

        Task<DataResponse<List<Voucher>>> GetPanelVouchers(
            string serialNumber,
            Dictionary<string, long> panelLicenseLimits,
            byte[] fileContents,
            bool getVouchersOnly);

        /// <summary>
        /// The organisation's customers with their sites and buildings, from the licence service.
        /// </summary>
        Task<DataResponse<IEnumerable<Customer>>> GetCustomers(string serviceUrl, string jwtToken);
    }
}

namespace Honeywell.Licensing.Common.Framework.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Honeywell.Licensing.Common.Framework.Interfaces;
    using Honeywell.Licensing.Common.Framework.Models;
    using Honeywell.Licensing.Common.Tools.Models.Responses;

    /// <summary>
    /// Stand-in for the Flexera licensing service: it has no licence server and no trusted keys, so
    /// it finds every licence file invalid, reads no vouchers from it, and reaches no service.
    /// </summary>
    public class FlexeraLicensingService : IFlexeraLicensingService
    {
        private const string LicenseFileInvalid = "License file invalid";

        public Task<DataResponse<object>> IsValidLicenseFile(string serialNumber, byte[] fileContents)
        {
            return Task.FromResult(new DataResponse<object> { Status = false, Description = LicenseFileInvalid });
        }

        public Task<DataResponse<List<Voucher>>> GetPanelVouchers(
            string serialNumber,
            Dictionary<string, long> panelLicenseLimits,
            byte[] fileContents,
            bool getVouchersOnly)
        {
            return Task.FromResult(new DataResponse<List<Voucher>>
            {
                Status = false,
                Description = LicenseFileInvalid,
                Data = new List<Voucher>()
            });
        }

        public Task<DataResponse<IEnumerable<Customer>>> GetCustomers(string serviceUrl, string jwtToken)
        {
            return Task.FromResult(new DataResponse<IEnumerable<Customer>> { Status = false, Description = "No internet connection" });
        }
    }
}
