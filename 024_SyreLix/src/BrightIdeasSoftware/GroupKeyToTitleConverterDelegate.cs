namespace BrightIdeasSoftware
{
	/// <summary>
	/// A GroupKeyConverter converts the given group key to a string title
	/// </summary>
	public delegate string GroupKeyToTitleConverterDelegate(object groupKey);
}
