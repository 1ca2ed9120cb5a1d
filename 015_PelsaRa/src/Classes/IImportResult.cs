namespace PelsaRa.Classes
{
    /// <summary>
    /// What an importer returns: whether the import succeeded, with the sites it read and the brand.
    /// </summary>
    public interface IImportResult : IImportResultData, IMethodResult
    {
    }
}
