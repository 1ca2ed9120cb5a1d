namespace BrightIdeasSoftware
{
    using System.Windows.Forms;
 
    /// <summary>
    /// A SortDelegate is used to do sorting. Implementors should sort by the given column,
    /// in the given order.
    /// </summary>
    /// <param name="column">The primary column used for the sorting</param>
    /// <param name="sortOrder">The direction of the sorting</param>
    public delegate void SortDelegate(OLVColumn column, SortOrder sortOrder);
}
