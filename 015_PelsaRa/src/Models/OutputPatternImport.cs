/*
 * Defines one output pattern as an increment length in seconds and a list of on/off increments.
 */
using System.Collections.Generic;

namespace PelsaRa.Models
{
    public sealed class OutputPatternImport
    {
        public float IncrementSeconds { get; set; }
        public IList<OutputPatternIncrementImport> Increments { get; set; }
    }
}
