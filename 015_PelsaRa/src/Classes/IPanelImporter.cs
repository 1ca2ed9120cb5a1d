/*
 * Reads the named file into an import result and reports the importer's panel brand.
 */
namespace PelsaRa.Classes
{
    public interface IPanelImporter
    {
        IImportResult Import(string fileName);
        PanelBrandType Brand { get; }
    }
}
