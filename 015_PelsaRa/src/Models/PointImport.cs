/*
 * Describes one imported point: its function, ID, type, zone, group and module, accessory details,
 * and latching, silencing and supervision flags. The group is kept both as a number and as a
 * string.
 */
namespace PelsaRa.Models
{
	public sealed class PointImport
    {
        public int PointFunction { get; set; }
        public string PointID { get; set; }
        public int AccessaryCharacteristic { get; set; }
        public int AccessaryType { get; set; }
        public bool AddressablePoint { get; set; }
        public int Group { get; set; }
        public string GroupString { get; set; }
        public int Module { get; set; }
        public string Name { get; set; }
        public int PointType { get; set; }
        public int Zone { get; set; }
        public bool Latching { get; set; }
        public bool Silencing { get; set; }
        public bool Supervised { get; set; }
    }
}
