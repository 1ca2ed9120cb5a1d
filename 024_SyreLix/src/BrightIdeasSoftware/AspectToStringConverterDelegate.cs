namespace BrightIdeasSoftware
{
    /// <summary>
    /// Defines the delegate that will be used to convert an aspect value to
    /// its string representation.
    /// This also be used to provide string conversion on a per-column basis.
    /// </summary>
    public delegate string AspectToStringConverterDelegate(object value);
}
