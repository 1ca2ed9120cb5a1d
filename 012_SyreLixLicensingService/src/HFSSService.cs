/*
 * Exposes one panel, held in the shared clsRebrand.PanelDetailsObj, through the IConfigToolService
 * interface. GetPanels and GetPanel copy that object's fields into PanelInfo results. UpdatePanel
 * writes customer, site and building fields back into the same object in place, so later reads
 * return the updated values. GetJWTToken asks PersistentVariables.Instance for an access token,
 * and several license operations throw NotSupportedException. Each result is wrapped in a
 * DataResponse whose Status and Description are set per method.
 */
using Honeywell.Licensing.Common.Tools.Interfaces;
using Honeywell.Licensing.Common.Tools.Models.Requests;
using Honeywell.Licensing.Common.Tools.Models.Responses;
using SyreLix.Shared;
using SyreLix.Ui;
using SyreLix.Ui.Auth_Management;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.IO;

namespace SyreLix.LicensingService
{
    public class HFSSService : IConfigToolService
    {
        /// <summary>
        /// Built from the machine-wide common application data folder using the platform separator,
        /// and it ends in a separator so a file name can be appended directly.
        /// </summary>
        public static readonly string FilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + Path.DirectorySeparatorChar + "Northwind" + Path.DirectorySeparatorChar + "HFSS" + Path.DirectorySeparatorChar;

        /// <summary>
        /// Returns a list of zero or one panels. When PanelDetailsObj is null the list is empty,
        /// yet Status is still true.
        /// </summary>
        public async Task<DataResponse<IEnumerable<PanelInfo>>> GetPanels()
        {
            DataResponse<IEnumerable<PanelInfo>> response = new DataResponse<IEnumerable<PanelInfo>>();
            try
            {
                var PanelDetailsObj = clsRebrand.PanelDetailsObj;
                List<PanelInfo> panelInfoList = new List<PanelInfo>();
                IEnumerable<PanelInfo> PanelData = new List<PanelInfo>();
                PanelInfo panelInfo = new PanelInfo();
                if (PanelDetailsObj != null)
                {
                    panelInfo.SerialNumber = PanelDetailsObj.SerialNumber;
                    panelInfo.PanelTypeId = PanelDetailsObj.PanelTypeId;
                    panelInfo.BrandName = PanelDetailsObj.Brand;
                    panelInfo.CustomerName = PanelDetailsObj.CustomerName;
                    panelInfo.SiteName = PanelDetailsObj.SiteName;
                    panelInfo.BuildingName = PanelDetailsObj.BuildingName;
                    // BrandName, PanelTypeName and PanelName all take the same Brand value.
                    panelInfo.PanelTypeName = PanelDetailsObj.Brand;
                    panelInfo.PanelName = PanelDetailsObj.Brand;
                    panelInfo.CustomerId = PanelDetailsObj.CustomerId;
                    panelInfo.SiteId = PanelDetailsObj.SiteId;
                    panelInfo.BuildingId = PanelDetailsObj.BuildingId;
                    // PanelAddress and BrandId get fixed values here rather than values read from
                    // the shared object.
                    panelInfo.PanelAddress = "N001";
                    panelInfo.BrandId = 1;
                    panelInfoList.Add(panelInfo);
                }
                PanelData = panelInfoList;

                response.Status = true;
                response.Description = "Data retrived Successfully";
                response.Data = PanelData;
            }
            catch (Exception)
            {

                // On an exception Data is never assigned, so callers must check Status before
                // reading it.
                response.Status = false;
                response.Description = "Failed to retrive data";
            }

            return response;
        }

        /// <summary>
        /// Returns a single PanelInfo taken from the shared object. When that object is null, the
        /// result is an empty PanelInfo with Status true. Unlike GetPanels, BrandId is not set.
        /// </summary>
        public async Task<DataResponse<PanelInfo>> GetPanel(string serialNumber)
        {
            var PanelDetailsObj = clsRebrand.PanelDetailsObj;
            PanelInfo panelInfo = new PanelInfo();
            DataResponse<PanelInfo> response = new DataResponse<PanelInfo>();
            try
            {
                if (PanelDetailsObj != null)
                {
                    panelInfo.SerialNumber = PanelDetailsObj.SerialNumber;
                    panelInfo.PanelTypeId = PanelDetailsObj.PanelTypeId;
                    panelInfo.BrandName = PanelDetailsObj.Brand;
                    panelInfo.CustomerName = PanelDetailsObj.CustomerName;
                    panelInfo.SiteName = PanelDetailsObj.SiteName;
                    panelInfo.BuildingName = PanelDetailsObj.BuildingName;
                    panelInfo.PanelTypeName = PanelDetailsObj.Brand;
                    panelInfo.PanelName = PanelDetailsObj.Brand;
                    panelInfo.CustomerId = PanelDetailsObj.CustomerId;
                    panelInfo.SiteId = PanelDetailsObj.SiteId;
                    panelInfo.BuildingId = PanelDetailsObj.BuildingId;
                    panelInfo.PanelAddress = "N001";
                }
                response.Status = true;
                response.Description = "Data retrived Successfully";
                response.Data = panelInfo;
            }

            catch (Exception)
            {
                // Status is left at its default here. Data holds whatever fields were copied
                // before the failure.
                response.Description = "Failed to retrive data";
                response.Data = panelInfo;
            }
            return response;

        }

        /// <summary>
        /// Fills only Data, with cloudCallAccessToken, and leaves Status and Description unset. On
        /// any exception it returns null instead of a DataResponse, so callers must null-check the
        /// result itself.
        /// </summary>
        public async Task<DataResponse<string>> GetJWTToken()
        {
            try
            {
                var result = new DataResponse<string>();

                var persistantVariables = PersistentVariables.Instance;

                var tokenInfo = await persistantVariables.GenerateAndGetAccessToken();

                result.Data = tokenInfo.cloudCallAccessToken;

                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// The method is not async, so the exception is thrown at the call itself rather than
        /// carried in a returned task.
        /// </summary>
        public Task<DataResponse<IData>> GetLicense(GetLicenseRequest request)
        {
            throw new NotSupportedException();
        }

        public Task<DataResponse<IData>> GetLicenseStatus(GetLicenseRequest request)
        {
            throw new NotSupportedException();
        }

        public Task<DataResponse<IData>> GetPanelConnectionStatus(string serialNumber, string panelAddress)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns a response with Status true. The request is not read, and nothing in this method
        /// can throw.
        /// </summary>
        public async Task<DataResponse<IData>> SaveLicense(SaveLicenseRequest request)
        {
            DataResponse<IData> response = new DataResponse<IData>();
            try
            {
                response.Status = true;
            }
            catch (Exception)
            {
                response.Status = false;
            }
            return response;
        }

        public Task<DataResponse<IData>> SendLicense(SendLicenseRequest request)
        {
            throw new NotSupportedException();
        }

        public Task<DataResponse<IData>> SendLicenseStatus(SendLicenseRequest request)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Copies only the customer, site and building names and ids. Serial number, panel type and
        /// brand are unchanged. Because the shared object is changed in place, the next GetPanels
        /// or GetPanel call shows these values.
        /// </summary>
        public Task<DataResponse<IData>> UpdatePanel(PanelInfo panel)
        {
            DataResponse<IData> response = new DataResponse<IData>();
            bool result = true;
            var PanelDetailsObj = clsRebrand.PanelDetailsObj;
            try
            {
                if (PanelDetailsObj != null)
                {
                    PanelDetailsObj.CustomerName = panel.CustomerName;
                    PanelDetailsObj.SiteName = panel.SiteName;
                    PanelDetailsObj.BuildingName = panel.BuildingName;
                    PanelDetailsObj.CustomerId = panel.CustomerId;
                    PanelDetailsObj.SiteId = panel.SiteId;
                    PanelDetailsObj.BuildingId = panel.BuildingId;
                }
                else
                    result = false;
            }
            catch (Exception)
            {
                result = false;
            }
            response.Status = result;
            // The method is not async, so the synchronously built response is wrapped in a
            // completed task.
            return Task.FromResult(response);
        }
    }
}
