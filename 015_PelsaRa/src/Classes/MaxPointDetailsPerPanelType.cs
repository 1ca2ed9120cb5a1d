/*
 * Plain value record of four per-panel-type counts: visible points, total points, NAC devices and
 * relays.
 */
using PanelInterface;

namespace PelsaRa.Classes
{
    public struct MaxPointDetailsPerPanelType
    {
        public int MaxNoOfVisiblePoints { get; set; }

        public int MaxNoOfPoints { get; set; }

        public int NoOfNACDevices { get; set; }

        public int MaxRelays { get; set; }
    }
}
