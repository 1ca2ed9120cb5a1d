/*
 * Declares the managed side of a COM library that queues transactions against remote panels over a
 * dial-up line, plus the COM stream types it exchanges data through. Items come from the queue's
 * AddNew and carry the transaction type, target and result fields. The queue's StartQueue,
 * StopQueue and CancelCurrentTask control processing, and progress comes back through the events
 * declared by _ISKQueueEvents. Data moves as the IStream objects declared at the end. Every member
 * body is supplied by the runtime's COM interop. So the declaration order of the IUnknown
 * interfaces, the DispIds, the enum numbers and the struct layouts must all match the native
 * library exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CyneNor
{
    /// <summary>
    /// Result and progress codes shared with the native library through ISKQueueItem.Status and the
    /// EndOfCommunication event, so each number must stay as the library defines it. Numbering
    /// starts at 1, so default(EnumStatus), which is 0, matches no named member, and ToString() on
    /// a zeroed field gives "0" rather than a name.
    /// </summary>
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
        FAIL_N750_ADDUSER_ADD_TO_DB = 26,
        NOT_SUPPORTED_FIRMWARE_VERSION = 27,
    };

    /// <summary>
    /// Selects what a queue item does, set through ISKQueueItem.TransactionType and passed to the
    /// library as its number. As with EnumStatus, numbering starts at 1, so an unset value of 0
    /// names no transaction.
    /// </summary>
    public enum EnumTransactionType
    {
        TT_HOLD = 1,           // Disconnect line, but hold device in RemoteDispatch
        TT_UPLOAD = 2,         // upload panel
        TT_DOWNLOAD = 3,       // download panel
        TT_EVENT_HISTORY = 4,
        TT_AUTO_UPLOAD = 5,    // auto upload panel
        TT_DETECTORSTATUS = 6,
        TT_GETTIME = 7,
        TT_SETTIME = 8,
        TT_REMOTE_DELETE_USER = 9,        // remote delete user from unit
        TT_REMOTE_ADD_USER = 10,          // remote add new PIN number to unit

        TT_OS_UPDATE = 11, // update unit operating system (OS)
        TT_VIRTUALTOUCHPAD = 12, // Virtual Keypad
        TT_NETWORK_DEFINITION = 13, // Read the network definition from the unit
        TT_UPLOAD_PANELID = 14, // similar to upload except only valid PanelID panels are transacted
        TT_DOWNLOAD_PANELID = 15, // SiteKit download, except only valid PanelID panels are transacted
        TT_EVENT_HISTORY_PANELID = 16, // get history only for valid panel ids defined in our network 
        TT_DETECTORSTATUS_PANELID = 17, // get detector status only for valid panel ids defined in our network
        TT_NETWORK_DEFINITION_DOWNLOAD = 18,  // write the network defintion to the unit
        TT_UPLOAD_SPECIFIC_VOICE_MESSAGE_ID = 19, // allows one specific voice message to be read from unit
        TT_DOWNLOAD_SPECIFIC_VOICE_MESSAGE_ID = 20,// allows one specific voice message to be written to the unit
        TT_GET_BRAND = 21, // read the unit's brand details
        TT_SET_BRAND = 22, // write a new brand to the unit
        TT_GET_PASSWORD_PROFILE = 23, // read the unit's user profile passwords and computer codes
        TT_SET_PASSWORD_PROFILE = 24, // write the unit's user profile passwords and computer codes
    };

    /// <summary>
    /// Vtable interface: the runtime calls members by slot position. Each method and each property
    /// accessor takes the next slot in declaration order, for example HardwareType's getter, then
    /// its setter, then HangupDelay's. Reordering or inserting members would call the wrong native
    /// function. None uses PreserveSig, so a failing HRESULT surfaces as an exception.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("31B4F78D-29E8-4AFC-94D5-CBE0DEC4B0F4")]
    public interface ISKCommunications
    {
        /// <summary>
        /// The one-byte signed result comes from the native method's final out parameter, because
        /// the interop layer consumes the HRESULT itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        sbyte RunConfigDialog();

        /// <summary>
        /// The string goes across as a BSTR by reference; [In] stops any change the native side
        /// makes from being copied back into msg.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CPPLogError([In, MarshalAs(UnmanagedType.BStr)] ref string msg);

        /// <summary>
        /// Only msg is marked [In]; file is marshaled by reference in both directions, so the
        /// caller's file variable can be replaced by the string the native side leaves there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CPPLogErrorSpecific([In, MarshalAs(UnmanagedType.BStr)] ref string msg, [MarshalAs(UnmanagedType.BStr)] ref string file);

        uint HardwareType { get; [param: In] set; }
        /// <summary>
        /// HangupDelay and RedialDelay are unsigned, so a negative value cannot be expressed, and
        /// assigning from an int needs an explicit cast.
        /// </summary>
        uint HangupDelay { get; [param: In] set; }
        uint RedialDelay { get; [param: In] set; }
        sbyte UseAMB { get; [param: In] set; }
    }

    /// <summary>
    /// Creatable coclass: new SKCommunicationsClass() makes the runtime create the native object
    /// through the CLSID in its Guid attribute. With ClassInterfaceType.None, its members reach the
    /// object through the interfaces it lists rather than through a class interface of its own.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces(typeof(_ISKCommunicationsEvents))]
    [Guid("C89BE2B8-393B-48C0-8C90-414E72390A44")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SKCommunicationsClass : ISKCommunications, SKCommunications, _ISKCommunicationsEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern sbyte RunConfigDialog();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CPPLogError([In, MarshalAs(UnmanagedType.BStr)] ref string msg);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CPPLogErrorSpecific([In, MarshalAs(UnmanagedType.BStr)] ref string msg, [MarshalAs(UnmanagedType.BStr)] ref string file);

        /// <summary>
        /// These extern members have no managed bodies; the runtime binds each to the
        /// ISKCommunications member of the same name, so their signatures must stay identical to
        /// the interface's.
        /// </summary>
        public virtual extern uint HardwareType { get; [param: In] set; }
        public virtual extern uint HangupDelay { get; [param: In] set; }
        public virtual extern uint RedialDelay { get; [param: In] set; }
        public virtual extern sbyte UseAMB { get; [param: In] set; }
    }

    /// <summary>
    /// Controls the native work queue. As a vtable interface, its member order fixes the slot
    /// numbers: the methods from StartQueue to GetEmptyIStream, then the property accessors, must
    /// keep this order.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2C57042D-BB4F-4480-901A-05B618A2438B")]
    public interface ISKQueue
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StartQueue();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StopQueue();

        /// <summary>
        /// Remove takes a signed index, while the indexer below takes an unsigned one, so removing
        /// an item located through the indexer needs a cast between uint and int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Remove([In] int Index);

        /// <summary>
        /// Returns a new item as a COM interface pointer; the caller configures it through
        /// ISKQueueItem properties such as TransactionType and PanelID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SKQueueItem AddNew();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CancelCurrentTask();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DisconnectFromPanel();

        /// <summary>
        /// ppStream is passed by reference, so C# requires the variable to be assigned before the
        /// call, for example to null; the native side stores the new stream into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetEmptyIStream([MarshalAs(UnmanagedType.Interface)] ref IStream ppStream);

        int Count { get; }
        /// <summary>
        /// Getting an item is the getter's single vtable slot; the indexer has no setter, so items
        /// enter the queue only through AddNew.
        /// </summary>
        SKQueueItem this[uint Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        sbyte KeepPanelOnHold { get; [param: In] set; }
        sbyte IsInSession { get; }
    }

    /// <summary>
    /// Creatable coclass for the queue. ComSourceInterfaces names _ISKQueueEvents as its event
    /// source, which lets the events at the end of the class be subscribed with +=. The runtime
    /// connects each handler to the object's connection point for that dispinterface.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces(typeof(_ISKQueueEvents))]
    [Guid("DFFB4C4F-32D2-4A97-AFAD-2BD19C3116CC")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SKQueueClass : ISKQueue, SKQueue, _ISKQueueEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StartQueue();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void StopQueue();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SKQueueItem AddNew();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void CancelCurrentTask();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void DisconnectFromPanel();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetEmptyIStream([MarshalAs(UnmanagedType.Interface)] ref IStream ppStream);

        public virtual extern int Count { get; }
        public virtual extern SKQueueItem this[uint Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
        public virtual extern sbyte KeepPanelOnHold { get; [param: In] set; }
        public virtual extern sbyte IsInSession { get; }

        /// <summary>
        /// Each event's delegate type mirrors the _ISKQueueEvents method of the same name; RxBlock
        /// and TxBlock report a byte count per block received or transmitted.
        /// </summary>
        public virtual extern event _ISKQueueEvents_RxBlockEventHandler RxBlock;
        public virtual extern event _ISKQueueEvents_TxBlockEventHandler TxBlock;
        public virtual extern event _ISKQueueEvents_SessionTimeoutEventHandler SessionTimeout;
        public virtual extern event _ISKQueueEvents_ModemStatusEventHandler ModemStatus;
        public virtual extern event _ISKQueueEvents_HangupEventHandler Hangup;
        /// <summary>
        /// EndOfCommunication delivers a final EnumStatus, the same code type as an item's Status
        /// property.
        /// </summary>
        public virtual extern event _ISKQueueEvents_EndOfCommunicationEventHandler EndOfCommunication;
        public virtual extern event _ISKQueueEvents_TAPILineClosedEventHandler TAPILineClosed;
        public virtual extern event _ISKQueueEvents_SessionClosedEventHandler SessionClosed;
        /// <summary>
        /// QueueItemClosed identifies the item only by a byte panel ID, the same type as
        /// ISKQueueItem.PanelID, so a handler can match the two; QueueItemChanged passes the item
        /// object itself.
        /// </summary>
        public virtual extern event _ISKQueueEvents_QueueItemClosedEventHandler QueueItemClosed;
        public virtual extern event _ISKQueueEvents_QueueItemChangedEventHandler QueueItemChanged;
        public virtual extern event _ISKQueueEvents_UndefinedErrorEventHandler UndefinedError;
        public virtual extern event _ISKQueueEvents_StatusMessageEventHandler StatusMessage;
        public virtual extern event _ISKQueueEvents_UpdatePercentCompleteEventHandler UpdatePercentComplete;
        public virtual extern event _ISKQueueEvents_SessionStatusMessageEventHandler SessionStatusMessage;
    }

    /// <summary>
    /// One queued transaction: input fields such as TransactionType, PanelID, PhoneNumber and
    /// AccountNumber, and result fields such as Status and StatusDescription. Getter-only
    /// properties take one vtable slot and the others take two, so adding or removing an accessor
    /// shifts every later member.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1EA5103A-BE97-4B66-9B04-5C23AAC92351")]
    public interface ISKQueueItem
    {
        /// <summary>
        /// ppData is by reference, so the caller must assign the variable, for example to null,
        /// before the call; the uploaded stream replaces it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetUploadedData([MarshalAs(UnmanagedType.Interface)] ref IStream ppData);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutDownloadData([In, MarshalAs(UnmanagedType.Interface)] IStream pStreamDownload);

        /// <summary>
        /// Unlike the queue's GetEmptyIStream, this one uses out, so the caller's variable needs no
        /// prior value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetEmptyIStream([MarshalAs(UnmanagedType.Interface)] out IStream ppStream);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PutNetworkDefinitionData([In, MarshalAs(UnmanagedType.Interface)] IStream pStreamNetworkDefinitionData);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void WriteVoiceMessageToPanel([In, MarshalAs(UnmanagedType.Interface)] IStream pStreamData);

        /// <summary>
        /// Status has a setter as well as a getter, so the caller can write a code into an item as
        /// well as read the library's result.
        /// </summary>
        EnumStatus Status { get; [param: In] set; }
        string StatusDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// PanelID is a single byte, so values run from 0 to 255.
        /// </summary>
        byte PanelID { get; [param: In] set; }
        /// <summary>
        /// Guid marshals as the native 16-byte GUID structure.
        /// </summary>
        Guid theGUID { get; [param: In] set; }
        EnumTransactionType TransactionType { get; [param: In] set; }
        EnumCallType CallType { get; [param: In] set; }
        /// <summary>
        /// DateTime crosses COM as an OLE Automation DATE, a double counting days. DateTime.Kind is
        /// not carried across, and the precision is whatever that double holds.
        /// </summary>
        DateTime CallTime { get; [param: In] set; }
        string AccountNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        int ComputerCode { get; [param: In] set; }
        string PhoneNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string FileName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        string ModelNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        int FlashVersion { get; [param: In] set; }
        string PanelSoftwareDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        string PanelSoftwareVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }
        int SetClockOffset { get; [param: In] set; }
        string BrandDetails { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Creatable coclass for a single item; as with SKQueueClass, its extern members are bound to
    /// the ISKQueueItem members of the same names.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces(typeof(_ISKQueueItemEvents))]
    [Guid("E205541F-9C42-44F1-8EB8-9948EF49FCD5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SKQueueItemClass : ISKQueueItem, SKQueueItem, _ISKQueueItemEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetUploadedData([MarshalAs(UnmanagedType.Interface)] ref IStream ppData);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PutDownloadData([In, MarshalAs(UnmanagedType.Interface)] IStream pStreamDownload);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void GetEmptyIStream([MarshalAs(UnmanagedType.Interface)] out IStream ppStream);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PutNetworkDefinitionData([In, MarshalAs(UnmanagedType.Interface)] IStream pStreamNetworkDefinitionData);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void WriteVoiceMessageToPanel([In, MarshalAs(UnmanagedType.Interface)] IStream pStreamData);

        public virtual extern EnumStatus Status { get; [param: In] set; }
        public virtual extern string StatusDescription { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern byte PanelID { get; [param: In] set; }
        public virtual extern Guid theGUID { get; [param: In] set; }
        public virtual extern EnumTransactionType TransactionType { get; [param: In] set; }
        public virtual extern EnumCallType CallType { get; [param: In] set; }
        public virtual extern DateTime CallTime { get; [param: In] set; }
        public virtual extern string AccountNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern int ComputerCode { get; [param: In] set; }
        public virtual extern string PhoneNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string FileName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern string ModelNumber { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        public virtual extern int FlashVersion { get; [param: In] set; }
        public virtual extern string PanelSoftwareDate { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern string PanelSoftwareVersion { [return: MarshalAs(UnmanagedType.BStr)] get; }
        public virtual extern int SetClockOffset { get; [param: In] set; }
        public virtual extern string BrandDetails { [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    /// <summary>
    /// Outgoing dispinterface: the native object raises these events through IDispatch::Invoke with
    /// a DispId. The DispId numbers, not declaration order, identify each event and must match the
    /// library's. PreserveSig keeps each signature exactly as declared, with no HRESULT
    /// translation.
    /// </summary>
    [ComImport]
    [Guid("52EF5EE7-FFE8-4A7B-A02B-313C3E7FD658")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISKQueueEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RxBlock([In] int NumberOfBytes);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void TxBlock([In] int NumberOfBytes);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SessionTimeout();

        /// <summary>
        /// ModemStatus and Hangup both deliver a numeric status together with a BSTR text
        /// describing it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ModemStatus(int StatusNumber, [MarshalAs(UnmanagedType.BStr)] string StatusString);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void Hangup([In] int StatusNumber, [MarshalAs(UnmanagedType.BStr)] string StatusString);

        /// <summary>
        /// Raised with the final EnumStatus of a communication.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EndOfCommunication([In] EnumStatus eEnumStatus);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void TAPILineClosed();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void SessionClosed();

        /// <summary>
        /// Carries only the byte panel ID of the closed item.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void QueueItemClosed(byte bPanelID);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void QueueItemChanged([In, MarshalAs(UnmanagedType.Interface)] SKQueueItem aSKQueueItem);

        /// <summary>
        /// Carries a bare int error number rather than an EnumStatus value.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void UndefinedError([In] int WindowsErrorNumber);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void StatusMessage([MarshalAs(UnmanagedType.BStr)] string StatusMsg);

        /// <summary>
        /// Progress arrives as a double; no range is fixed by these declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void UpdatePercentComplete([In] double dPercentComplete);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void SessionStatusMessage([MarshalAs(UnmanagedType.BStr)] string StatusMsg);
    }

    /// <summary>
    /// Handler signatures for the SKQueueClass events, one per _ISKQueueEvents method with the same
    /// parameters. ComVisible(false) keeps them out of anything exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_RxBlockEventHandler([In] int NumberOfBytes);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_TxBlockEventHandler([In] int NumberOfBytes);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_SessionTimeoutEventHandler();
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_ModemStatusEventHandler(int StatusNumber, [MarshalAs(UnmanagedType.BStr)] string StatusString);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_HangupEventHandler([In] int StatusNumber, [MarshalAs(UnmanagedType.BStr)] string StatusString);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_EndOfCommunicationEventHandler([In] EnumStatus eEnumStatus);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_TAPILineClosedEventHandler();
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_SessionClosedEventHandler();
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_QueueItemClosedEventHandler(byte bPanelID);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_QueueItemChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] SKQueueItem aSKQueueItem);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_UndefinedErrorEventHandler([In] int WindowsErrorNumber);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_StatusMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string StatusMsg);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_UpdatePercentCompleteEventHandler([In] double dPercentComplete);
    [ComVisible(false)]
    public delegate void _ISKQueueEvents_SessionStatusMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string StatusMsg);

    #region ObjIdl
    /// <summary>
    /// Standard COM stream interface with its well-known IID. .NET does not carry base-interface
    /// vtable slots into a derived ComImport interface, so the two ISequentialStream methods are
    /// redeclared first with new. That keeps RemoteSeek in the third slot after IUnknown's;
    /// dropping them would shift every later method by two slots.
    /// </summary>
    [ComImport]
    [Guid("0000000C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IStream : ISequentialStream
    {
        /// <summary>
        /// pv is the first byte of the caller's buffer and cb its length in bytes; pcbRead reports
        /// how many bytes were actually read, which can be fewer near the end of the stream.
        /// </summary>
        new void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        new void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
        /// <summary>
        /// dwOrigin takes the standard STREAM_SEEK values: 0 from the start, 1 from the current
        /// position, 2 from the end. dlibMove is signed, so -4 with origin 2 lands four bytes
        /// before the end; the resulting position comes back in plibNewPosition.
        /// </summary>
        void RemoteSeek([In] _LARGE_INTEGER dlibMove, [In] uint dwOrigin, out _ULARGE_INTEGER plibNewPosition);
        void SetSize([In] _ULARGE_INTEGER libNewSize);
        void RemoteCopyTo([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] _ULARGE_INTEGER cb, out _ULARGE_INTEGER pcbRead, out _ULARGE_INTEGER pcbWritten);
        /// <summary>
        /// grfCommitFlags takes STGC values, 0 being STGC_DEFAULT.
        /// </summary>
        void Commit([In] uint grfCommitFlags);
        void Revert();
        /// <summary>
        /// dwLockType takes LOCK_WRITE (1), LOCK_EXCLUSIVE (2) or LOCK_ONLYONCE (4), and
        /// UnlockRegion must be given the same offset, length and type as the lock.
        /// </summary>
        void LockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        void UnlockRegion([In] _ULARGE_INTEGER libOffset, [In] _ULARGE_INTEGER cb, [In] uint dwLockType);
        /// <summary>
        /// grfStatFlag 0 (STATFLAG_DEFAULT) fills in pwcsName too; 1 (STATFLAG_NONAME) leaves it
        /// out.
        /// </summary>
        void Stat(out tagSTATSTG pstatstg, [In] uint grfStatFlag);
        void Clone([MarshalAs(UnmanagedType.Interface)] out IStream ppstm);
    }

    /// <summary>
    /// Base stream interface; its two methods are repeated at the top of IStream to keep the vtable
    /// layout.
    /// </summary>
    [ComImport]
    [Guid("0C733A30-2A1C-11CE-ADE5-00AA0044773D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISequentialStream
    {
        void RemoteRead(out byte pv, [In] uint cb, out uint pcbRead);
        void RemoteWrite([In] ref byte pv, [In] uint cb, out uint pcbWritten);
    }

    /// <summary>
    /// A 64-bit count split into two 32-bit halves: value = ((ulong)dwHighDateTime &lt;&lt; 32) |
    /// dwLowDateTime. High 1 and low 5 give 4294967301, and that combined value, cast to long, can
    /// be passed to DateTime.FromFileTimeUtc.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _FILETIME
    {
        public uint dwLowDateTime;
        public uint dwHighDateTime;
    }

    /// <summary>
    /// Wraps a signed 64-bit value in a struct, so it marshals with the same 8-byte size and layout
    /// as the native union; RemoteSeek uses it for its signed offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }

    /// <summary>
    /// Unsigned counterpart, used for stream sizes, positions, byte counts and lock ranges.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// Field order and Pack = 8 reproduce the native STATSTG layout that Stat fills in, so the
    /// fields must not be reordered. cbSize is the stream length in bytes, type holds an STGTY
    /// value, and the three _FILETIME fields are modification, creation and access times.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct tagSTATSTG
    {
        /// <summary>
        /// Stays null when Stat is called with STATFLAG_NONAME.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwcsName;
        public uint type;
        public _ULARGE_INTEGER cbSize;
        public _FILETIME mtime;
        public _FILETIME ctime;
        public _FILETIME atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public Guid clsid;
        public uint grfStateBits;
        public uint reserved;
    }
    #endregion ObjIdl
}
