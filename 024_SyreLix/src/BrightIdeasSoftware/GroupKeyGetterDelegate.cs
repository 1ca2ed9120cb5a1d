namespace BrightIdeasSoftware
{
    /// <summary>
    /// A GroupKeyGetterDelegate converts a model object into a string key.
    /// The objects with the same string key are put into the same group.
    /// </summary>
    /// <param name="rowObject">The model objects will belong to the group</param>
    /// <returns>A string key</returns>
    public delegate object GroupKeyGetterDelegate(object rowObject);
}
