/*
 * Holds two static Panel instances shared across the application's UI code.
 */
using PanelInterface;
using SyreLix.Utility;
namespace SyreLix.Ui
{
    public static class PanelManager
    {
        public static Panel currentPanel = new Panel();
        public static Panel tempPanel = new Panel();
    }
}
