/*
 * Pairs the master import of sites with the panel brand it came from.
 */
namespace PelsaRa.Classes
{
    public interface IImportResultData
    {
        PelsaRa.Models.MasterImport ImportedSites { get; }
        PanelBrandType Brand { get; }
    }
}
