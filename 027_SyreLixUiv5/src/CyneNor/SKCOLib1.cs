/*
 * Declares COM interop types: a queued-item interface with a read-only status text, a model
 * string, a flash version and a GUID, plus enums of status codes and call schedules tied to a type
 * library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;

namespace CyneNor
{
    /// <summary>
    /// Calls dispatch through the vtable in declaration order after the IUnknown slots, so
    /// reordering or inserting members here breaks the binding.
    /// </summary>
    [ComImport, Guid("B7821428-462B-4C91-B43B-7107C1742592"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeIdentifier]
    public interface ISKQueueItem
    {
        string StatusDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string ModelNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        int FlashVersion {
            get;
            [param: In]
            set;
        }
        Guid theGUID { get; [param: In] set; }
    }

    [TypeIdentifier("dcaffab6-0f70-496d-b413-304a0ad98dfd", "SKCOLib.EnumStatus")]
    public enum EnumStatus
    {
        WAITING = 1,
        PROCESSING = 2,
        COMPLETE = 3,
        SOME_ERROR = 4,
        USER_ABORTED = 5,
        TIMED_OUT = 6,
        PASSWORD_FAILED = 7,
        NO_CARRIER = 8,
        NO_DIALTONE = 9,
        MODEM_ERROR = 10,
        BUSY_SIGNAL = 11,
        NO_ANSWER = 12,
        NO_DETECTOR_STATUS = 13,
        UNKNOWN_MODEL = 14,
        MISMATCHED_MODEL = 15,
        /// <summary>
        /// From 16 on the values switch to hex but stay consecutive: 0x10 is 16, 0x13 is 19, 20
        /// follows, and 0x1a ends at 26.
        /// </summary>
        FILE_ERROR = 0x10,
        NO_OPERATION = 0x11,
        PANEL_NOT_READY = 0x12,
        FAIL_N750_ACCOUNT_ALREADY_EXISTS = 0x13,
        FAIL_N750_IMPORTING_ACCOUNT = 20,
        FAIL_N750_ADDUSER_DUPLICATE_USER_ID = 0x15,
        FAIL_N750_ADDUSER_FAILED = 0x16,
        FAIL_N750_ADDUSER_DUPLICATE_CODE_ID = 0x17,
        FAIL_N750_ADDUSER_PROFILE_NOT_FOUND = 0x18,
        FAIL_N750_ADDUSER_CODE_IS_DURESS = 0x19,
        FAIL_N750_ADDUSER_ADD_TO_DB = 0x1a
    }

    [TypeIdentifier("dcaffab6-0f70-496d-b413-304a0ad98dfd", "SKCOLib.EnumCallType")]
    public enum EnumCallType
    {
        /// <summary>
        /// Numbering starts at 1 like EnumStatus, so a zero value matches no named member.
        /// </summary>
        ONCE = 1,
        WAITFORCALL = 2,
        HOURLY = 3,
        DAILY = 4,
        WEEKDAYS = 5,
        WEEKLY = 6,
        MONTHLY = 7,
        YEARLY = 8
    }
}
