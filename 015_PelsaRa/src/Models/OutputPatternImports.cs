/*
 * Groups four output pattern slots; each stays null until set, since none has an initializer.
 */
namespace PelsaRa.Models
{
    public sealed class OutputPatternImports
    {
        public OutputPatternImport OutputPattern1Import { get; set; }
        public OutputPatternImport OutputPattern2Import { get; set; }
        public OutputPatternImport OutputPattern3Import { get; set; }
        public OutputPatternImport OutputPattern4Import { get; set; }
    }
}
