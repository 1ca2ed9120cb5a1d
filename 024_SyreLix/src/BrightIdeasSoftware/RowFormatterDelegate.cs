namespace BrightIdeasSoftware
{
	/// <summary>
	/// Delegate that can be used to format a row before it is displayed.
	/// </summary>
	public delegate void RowFormatterDelegate(OLVListItem olvItem);
}
