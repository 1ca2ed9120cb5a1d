namespace BrightIdeasSoftware
{
    using System;

    /// <summary>
    /// Delegate that returns the 'checkedness' of a row object in a TreeList
    /// </summary>
    public delegate bool CheckStateGetterDelegate(object rowObject);
}
