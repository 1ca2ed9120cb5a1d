using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Honeywell.Licensing.Common.Framework.Models;

namespace SyreLix.Ui.Auth_Management
{
    /// <summary>
    /// What the signed-in CLSS session grants: the account, its licence and training dates, its
    /// capabilities and its customers. Everything here comes from the sign-in and licence
    /// services, which this program only reaches through a session token. With no session every
    /// grant is refused: no access token, no valid licence, no brand flags, no dates, no customers.
    /// </summary>
    public sealed class PersistentVariables
    {
        private static readonly PersistentVariables instance = new PersistentVariables();

        public static PersistentVariables Instance
        {
            get { return instance; }
        }

        private PersistentVariables()
        {
        }

        public string AccountCompanyName { get; set; }
        public string Capability { get; set; }
        public int ExpireDate { get; set; }
        public DateTime SubscriptionExpiryDate { get; set; }
        public DateTime IFPTrainingExpiryDate { get; set; }
        public DateTime EVRIREXTrainingExpiryDate { get; set; }
        public bool IsFarenyht { get; set; }
        public bool IsGamewell { get; set; }
        public bool IsFennovel { get; set; }
        public bool IsValidLicenseForSetConfiguration { get; set; }
        public bool IsUserAllowedForCSR { get; set; }
        public bool IsUserAllowedForProjectSync { get; set; }
        public List<Customer> CSBList { get; set; }
        public List<LicenseFeatures> FeaturesList { get; set; } = new List<LicenseFeatures>();

        /// <summary>
        /// Takes the session's grants from the licence service. Without a session nothing is
        /// granted, so every grant is reset.
        /// </summary>
        public void ReadTokenInformation()
        {
            AccountCompanyName = string.Empty;
            Capability = string.Empty;
            ExpireDate = 0;
            SubscriptionExpiryDate = default(DateTime);
            IFPTrainingExpiryDate = default(DateTime);
            EVRIREXTrainingExpiryDate = default(DateTime);
            IsFarenyht = false;
            IsGamewell = false;
            IsFennovel = false;
            IsValidLicenseForSetConfiguration = false;
            IsUserAllowedForCSR = false;
            IsUserAllowedForProjectSync = false;
            CSBList = null;
            FeaturesList = new List<LicenseFeatures>();
        }

        /// <summary>
        /// The access token for the cloud calls comes from the sign-in service; with no session
        /// there is none, and the callers treat null as "cannot authorise".
        /// </summary>
        public Task<OfflineTokenInfo> GenerateAndGetAccessToken()
        {
            return Task.FromResult<OfflineTokenInfo>(null);
        }

        /// <summary>
        /// Registers this tool with a cloud process (a CSR report or a project backup); refused
        /// without an access token.
        /// </summary>
        public Task<bool> RegisterToolNameWithProcess(OfflineTokenInfo token, int fileMetaId, string fileId = null)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// True when the customer, site and building are among the session's customers.
        /// </summary>
        public bool IsCSBExistswithName(string customer, string site, string building)
        {
            if (CSBList == null)
            {
                return false;
            }
            foreach (Customer c in CSBList)
            {
                if (c.Name == customer && c.Sites != null)
                {
                    foreach (var s in c.Sites)
                    {
                        if (s.Name == site && s.Buildings != null)
                        {
                            foreach (var b in s.Buildings)
                            {
                                if (b.Name == building)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        public bool IsInternetConnected()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
