/*
 * Describes one imported group by number and name, with its voice switch and voice group settings.
 */
namespace PelsaRa.Models
{
    public sealed class GroupImport
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int VoiceSwitch { get; set; }
        public bool VoiceGroup { get; set; }
    }
}
