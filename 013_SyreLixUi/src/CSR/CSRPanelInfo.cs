/*
 * Plain data holder for a panel's file path, node address and several integer identifiers, with no
 * behaviour of its own.
 */
namespace SyreLix.Ui.CSR
{
    public class CSRPanelInfo
    {
        public string FilePath { get; set; }

        public int NodeAddress { get; set; }

        public int HostPanelHwId { get; set; }

        public int BrandId { get; set; }

        public int FileParserId { get; set; }

        public int BuildingId { get; set; }
    }
}
