using PelsaRa.Models;

namespace PelsaRa.Classes
{
    /// <summary>
    /// The import result.
    /// </summary>
    public sealed class ImportResult : IImportResult
    {
        /// <summary>
        /// Gets or sets a value indicating whether success.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Gets or sets the imported sites.
        /// </summary>
        public MasterImport ImportedSites { get; set; }

        /// <summary>
        /// Gets or sets the brand.
        /// </summary>
        public PanelBrandType Brand { get; set; }
    }
}
