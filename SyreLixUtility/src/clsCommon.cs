namespace SyreLix.Utility
{
    /// <summary>
    /// Values shared by the configuration screens.
    /// </summary>
    public class clsCommon
    {
        /// <summary>
        /// Image indexes of the network tree's image list (0 network, 1 site, 2 panel, 3 module).
        /// </summary>
        public enum eTreeViewImageNumber
        {
            SiteImagenew = 1
        }
    }
}
