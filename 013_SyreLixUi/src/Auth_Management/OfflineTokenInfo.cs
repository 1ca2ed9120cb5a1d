/*
 * Holds the token pair that GetCloudCallToken reads from the exchange response.
 */
namespace SyreLix.Ui.Auth_Management
{
    public class OfflineTokenInfo
    {
        public string refreshToken;
        public string cloudCallAccessToken;
    }
}
