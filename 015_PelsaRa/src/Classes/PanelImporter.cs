namespace PelsaRa.Classes
{
    using PelsaRa.Models;
    using System;
    using System.IO;

    /// <summary>
    /// The panel importer.
    /// </summary>
    public abstract class PanelImporter : IPanelImporter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PanelImporter"/> class.
        /// </summary>
        protected PanelImporter()
        {
            ImportData = new MasterImport();
        }

        /// <summary>
        /// Gets the data the panel importer.
        /// </summary>
        protected MasterImport ImportData { get; private set; }

        /// <summary>
        /// Gets the importer's brand.
        /// </summary>
        public abstract PanelBrandType Brand { get; }

        #region Public Methods and Operators

        /// <summary>
        /// The import.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        /// <returns>
        /// The <see cref="IImportResult"/>.
        /// </returns>
        public IImportResult Import(string fileName)
        {
            // Brand is set before the import runs so the result carries it even when the import
            // fails.
            var result = new ImportResult { Brand = this.Brand };

            try
            {
                // A null, empty or nonexistent path returns Success false without calling the
                // derived importer.
                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    result.Success = this.ImportInternal(fileName);
                }
                else
                {
                    result.Success = false;
                }
            }
            catch (Exception)
            {
                // Any exception from the derived importer is reported only as Success false; the
                // exception itself is discarded.
                result.Success = false;
            }

            // ImportedSites is always attached, so on failure it may hold whatever sites were
            // added before the error.
            result.ImportedSites = this.ImportData;

            return result;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The import internal.
        /// </summary>
        /// <param name="fileName">
        /// The file name.
        /// </param>
        protected abstract bool ImportInternal(string fileName);

        #endregion
    }
}
