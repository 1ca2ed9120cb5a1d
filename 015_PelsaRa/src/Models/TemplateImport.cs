/*
 * One imported template with a number, a name and a list of integer group entries.
 */
using System.Collections.Generic;

namespace PelsaRa.Models
{
    public sealed class TemplateImport
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public IList<int> Groups { get; set; }
    }
}
