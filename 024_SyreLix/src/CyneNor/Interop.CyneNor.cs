/*
 * Enumerations matching types in a COM type library, marked with TypeIdentifier so the runtime
 * treats them as equivalent to those library types.
 */
namespace CyneNor
{
    using System.Runtime.InteropServices;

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
        /// Values run from 1 to 26 without gaps, and the hex literals continue the decimal
        /// sequence, so 0x10 is 16 and 20 equals 0x14.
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

    /// <summary>
    /// Values run from 1 to 8, and only the integer crosses the COM boundary, so renumbering
    /// changes a value's meaning.
    /// </summary>
    [TypeIdentifier("dcaffab6-0f70-496d-b413-304a0ad98dfd", "SKCOLib.EnumCallType")]
    public enum EnumCallType
    {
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
