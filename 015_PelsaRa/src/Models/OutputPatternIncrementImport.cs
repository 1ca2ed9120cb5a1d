/*
 * One step of an output pattern, either enabled or not.
 */
namespace PelsaRa.Models
{
    public sealed class OutputPatternIncrementImport
    {
        public bool Enabled { get; set; }
    }
}
