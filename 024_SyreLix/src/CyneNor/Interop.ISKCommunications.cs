/*
 * Declares a COM interface, called through IUnknown, for reading and setting communication
 * settings.
 */
namespace CyneNor
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("72C90AE2-2F49-4EDC-A473-A7BEB398C9F8"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface ISKCommunications
    {
        uint HardwareType { get; [param: In] set; }
        uint HangupDelay { get; [param: In] set; }
        uint RedialDelay { get; [param: In] set; }
        /// <summary>
        /// UseAMB is exchanged as a single signed byte rather than a bool.
        /// </summary>
        sbyte UseAMB { get; [param: In] set; }
    }
}
