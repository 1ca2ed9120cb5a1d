namespace BrightIdeasSoftware
{
    using System;
    using System.Windows.Forms;


    /// <summary>
    /// Delegate to set the check state of some row model object.
    /// The delegate should return the state that was actually set, which may be different to the state given
    /// </summary>
    /// <remarks>We do not use generics here so that the delegated can be used for multiple types of objects</remarks>
    /// <returns>The state that was actually set</returns>
    public delegate CheckState CheckStatePutterDelegate(object rowObject, CheckState newValue);
}
