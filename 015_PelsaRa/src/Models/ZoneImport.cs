/*
 * Holds one imported zone's number, name, detector characteristic, heat sensitivity, cadence
 * settings and local flag.
 */
namespace PelsaRa.Models
{
	public sealed class ZoneImport
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int DetChar { get; set; }
        public int HeatSens { get; set; }
        public int Cadence { get; set; }
        public int COCadence { get; set; }
        public bool Local { get; set; }
    }
}
