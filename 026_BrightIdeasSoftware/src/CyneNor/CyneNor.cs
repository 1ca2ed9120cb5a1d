/*
 * Declares COM interop types marked for type equivalence, each matched to the like-named library
 * type by the scope GUID and name in its attribute. Callers use COM objects through the two
 * interfaces' numeric, GUID and string properties.
 */
namespace CyneNor
{
	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Values are explicit and start at 1 so they stay equal to the COM-side numbers. Note that
	/// default(EnumCallType) is 0 and names no member.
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
		YEARLY = 8,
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
		FILE_ERROR = 16,
		NO_OPERATION = 17,
		PANEL_NOT_READY = 18,
		FAIL_N750_ACCOUNT_ALREADY_EXISTS = 19,
		FAIL_N750_IMPORTING_ACCOUNT = 20,
		FAIL_N750_ADDUSER_DUPLICATE_USER_ID = 21,
		FAIL_N750_ADDUSER_FAILED = 22,
		FAIL_N750_ADDUSER_DUPLICATE_CODE_ID = 23,
		FAIL_N750_ADDUSER_PROFILE_NOT_FOUND = 24,
		FAIL_N750_ADDUSER_CODE_IS_DURESS = 25,
		FAIL_N750_ADDUSER_ADD_TO_DB = 26
	}

	/// <summary>
	/// Calls through an IUnknown interface bind by vtable slot, so these properties must keep their
	/// declared order and getter-then-setter order.
	/// </summary>
	[Guid("72C90AE2-2F49-4EDC-A473-A7BEB398C9F8"), TypeIdentifier]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISKCommunications
	{
		uint HardwareType { get; [param: In] set; }
		uint HangupDelay { get; [param: In] set; }
		uint RedialDelay { get; [param: In] set; }
		sbyte UseAMB { get; [param: In] set; }
	}

	[Guid("B7821428-462B-4C91-B43B-7107C1742592"), TypeIdentifier]
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISKQueueItem
	{
		/// <summary>
		/// The string getter and setter are marshalled as BSTRs in both directions.
		/// </summary>
		string StatusDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
		string ModelNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		int FlashVersion { get; [param: In] set; }
		Guid theGUID { get; [param: In] set; }
	}
}
