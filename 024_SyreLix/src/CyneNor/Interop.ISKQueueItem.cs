/*
 * Declares a COM interface for a queue item's status text, model number, flash version and
 * identifier.
 */
namespace CyneNor
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B7821428-462B-4C91-B43B-7107C1742592"), TypeIdentifier]
    public interface ISKQueueItem
    {
        string StatusDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Strings are marshaled as BSTRs both as getter results and as setter values, and [In]
        /// marks setter values as passed only into COM.
        /// </summary>
        string ModelNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        int FlashVersion { get; [param: In] set; }
        Guid theGUID { get; [param: In] set; }
    }
}
