/*
 * Wraps three HTTP calls used during sign-in: fetching an offline token with an ID token as
 * bearer, fetching a public key without authentication, and posting a bearer token to exchange it
 * for an access and refresh token pair. Each call makes its own HttpClient and reports fixed
 * progress percentages (30 to 45, 65 to 70, 80 to 85), so a caller running them in that order sees
 * a rising bar. No call throws: failures are logged and give an empty string or, for the exchange,
 * null, which callers must check.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SyreLix.Utility;

namespace SyreLix.Ui.Auth_Management
{
    class OfflineTokenGenerator
    {
        /// <summary>
        /// Read once per instance from app settings; a missing key leaves the field null.
        /// </summary>
        private readonly string clssCloudTokenUrl = ConfigurationManager.AppSettings["clssCloudTokenUrl"];
        private readonly string offlineUrl = ConfigurationManager.AppSettings["offlineapi"];
        private readonly string publicKeyUrl = ConfigurationManager.AppSettings["publicKeyUrl"];
        private OfflineTokenManager offlineTokenManager = new OfflineTokenManager();

        #region Public Methods
        

        /// <summary>
        /// Reports 30 before the request and 45 at the end; 40 is reported only on success, so a
        /// failed call jumps from 30 to 45.
        /// </summary>
        public async Task<string> GetOfflineToken(string IdToken, IProgress<int> progress)
        {
            string offlineToken = string.Empty;
            var httpClient = new HttpClient();
            if (progress != null)
            {
                progress.Report(30);
            }
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", IdToken);
            try
            {
                offlineToken = await httpClient.GetStringAsync(offlineUrl);
                if (progress != null)
                {
                    progress.Report(40);
                }
            }
            catch (Exception ex)
            {
                offlineToken = string.Empty;
                clsLogger.LogMessageToFile(ex);
            }
            if (progress != null)
            {
                progress.Report(45);
            }
            return offlineToken;
        }

        public async Task<string> GetPublicKeyString(IProgress<int> progress)
        {
            if (progress != null)
            {
                progress.Report(65);
            }
            string publicKey = string.Empty;
            var httpClient = new HttpClient();
            try
            {
                publicKey = await httpClient.GetStringAsync(publicKeyUrl);
            }
            catch (Exception ex)
            {
                publicKey = string.Empty;
                clsLogger.LogMessageToFile(ex);
            }
            if (progress != null)
            {
                progress.Report(70);
            }
            return publicKey;
        }

        /// <summary>
        /// The POST sends no body; whatever body comes back is parsed, and if it lacks accessToken
        /// or refreshToken or does not parse as a JSON object of strings, the exception is logged
        /// and null is returned.
        /// </summary>
        public async Task<OfflineTokenInfo> GetCloudCallToken(string tokendata, IProgress<int> progress = null)
        {
            var httpClient = new HttpClient();
            try
            {
                if (progress != null)
                {
                    progress.Report(80);
                }
                httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", tokendata);              
                HttpResponseMessage response = await httpClient.PostAsync(clssCloudTokenUrl, null);
                var responseContent = await response.Content.ReadAsStringAsync();
                var tokenDetailsDict = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(responseContent);
                OfflineTokenInfo tokenInfo = new OfflineTokenInfo();
                tokenInfo.cloudCallAccessToken = tokenDetailsDict["accessToken"];
                tokenInfo.refreshToken = tokenDetailsDict["refreshToken"];
                if (progress != null)
                {
                    progress.Report(85);
                }
                return tokenInfo;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return null;
            }
        }
        #endregion Public Methods
    }
}
