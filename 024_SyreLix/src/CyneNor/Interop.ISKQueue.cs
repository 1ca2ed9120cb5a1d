/*
 * Declares a COM interface exposing one read-only property, IsInSession, returned as a signed
 * byte.
 */
namespace CyneNor
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("146FEB18-9643-4E66-B04E-F8B51B06B8CA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface ISKQueue
    {
        sbyte IsInSession { get; }
    }
}
