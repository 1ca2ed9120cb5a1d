/*
 * Declares an imported COM interface, bound by GUID and called through IUnknown, with three uint
 * settings and one sbyte setting, each readable and settable through an input-only parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace CyneNor
{
    [Guid("72C90AE2-2F49-4EDC-A473-A7BEB398C9F8")]
    [ComImport]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISKCommunications
    {
        uint HardwareType { get; [param: In] set; }
        uint HangupDelay { get; [param: In] set; }
        uint RedialDelay { get; [param: In] set; }
        sbyte UseAMB { get; [param: In] set; }
    }
}
