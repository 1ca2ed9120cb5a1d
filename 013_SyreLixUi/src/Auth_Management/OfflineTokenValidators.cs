/*
 * Decides whether a stored offline token may be used. It reads and decrypts the token through
 * OfflineTokenManager and rejects it unless its exp claim is after the current Unix time. It then
 * checks the token's signature, issuer and audience against a public key read from the same
 * encrypted storage under the name publicKey.key. Any exception is logged and yields false.
 */
using IdentityModel.OidcClient;
using System;
using System.Configuration;
using SyreLix.Utility;
using System.Linq;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.IdentityModel.Tokens;
using System.Security.Cryptography;


namespace SyreLix.Ui.Auth_Management
{
    public class OfflineTokenValidators
    {        
        private readonly string issuer = ConfigurationManager.AppSettings["Issuer"];
        private readonly string resourceId = ConfigurationManager.AppSettings["ResourceId"];
        OfflineTokenManager offlineTokenManager = new OfflineTokenManager();
      
        public bool TokenValidator(string filename)
		{
			bool result = false;
			try
			{
				var offlineToken = offlineTokenManager.ReadOfflineToken(filename);

				//Get the current UTC time
				TimeSpan t = (DateTime.UtcNow - new DateTime(1970, 1, 1));
				// Seconds since the Unix epoch, the same unit as the JWT exp claim; a token with
				// exp 1000 passes only while this is 999 or less.
				int utcNow = (int)t.TotalSeconds;

				// ReadOfflineToken returns an empty string when nothing was read, which skips
				// every check and leaves result false.
				if (offlineToken != "")
				{
                    // Read the offline token and check the expiration date
                    JwtSecurityToken jwt = new JwtSecurityTokenHandler().ReadJwtToken(offlineToken);
                    // if the token could not be read and the file name is not offline.token, return false
                    if (jwt == null && filename != "offline.token")
                    {
                        return false;
                    }
                    // Expiry is checked before the signature, so an expired token never reaches
                    // SignatureValidator; exp equal to now counts as expired.
                    if (jwt != null && jwt.Payload.Exp > utcNow)
					{
						return result = SignatureValidator(offlineToken) ? true :false;
					}                   
				}		
			}
			catch (Exception ex)
			{
				clsLogger.LogMessageToFile(ex);
				
				// result is still false at this point, so both branches return false.
				if(ex.Message == "Could not find file 'offline.token'.")
				{
					return result;
				}
				else
				{				
					return false;
				}				
			}
			return result;
		}

        private bool SignatureValidator(string offlineToken)
        {
            try
            {
                // The key is stored with the same per-user encryption as the token, so it must
                // have been written with StoreOfflineToken under this name.
                var base64EncodedKey = offlineTokenManager.ReadOfflineToken("publicKey.key");
				

                if (base64EncodedKey== "" || base64EncodedKey == null)
                {
                    return false;
                }
                
                var keyBytes = Convert.FromBase64String(base64EncodedKey);

                var header = new byte[] { 0x45, 0x43, 0x53, 0x31 }; // Corresponds to the “magic value” dwMagic 
                var length = new byte[] { 0x20, 0x00, 0x00, 0x00 }; //Corresponds to cbKey (32)

                // The decoded key bytes are prefixed with the header and length to form the blob
                // CngKey.Import reads.
                var publicKey = CngKey.Import(header.Concat(length).Concat(keyBytes).ToArray(), CngKeyBlobFormat.EccPublicBlob);

                var ecdsa = new ECDsaCng(publicKey);

                var handler = new JwtSecurityTokenHandler();
				
				var validationParameters = new TokenValidationParameters
				{
					ValidIssuer = issuer,
					ValidAudience = resourceId,
					IssuerSigningKey = new ECDsaSecurityKey(ecdsa)
				};
				// ValidateToken throws on a bad signature, issuer, audience or lifetime, and the
				// catch below turns that into false.
				var result = handler.ValidateToken(offlineToken, validationParameters, out _);
				return result.Identity.IsAuthenticated;
            }

            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }
    }
}
