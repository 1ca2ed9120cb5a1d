namespace BrightIdeasSoftware
{
    using System;
    /// <summary>
    /// Delegate for putting a value back into a given property of the underlying model object
    /// </summary>
    /// <remarks>We do not use generics here so that the delegated can be used for multiple types of objects</remarks>
    /// <param name="rowObject">The row object to be modified</param>
    /// <param name="newValue">The new value for the modified property</param>
    public delegate void AspectPutterDelegate(object rowObject, object newValue);
}
