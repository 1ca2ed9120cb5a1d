/*
 * Declares the managed face of a COM library with communications, queue and queue item objects.
 * Each coclass interface joins a default interface with an event interface, so `new` on it creates
 * the class named in CoClass and callers can subscribe to events on the same reference. Each event
 * interface names, through ComEventInterface, the dispatch source interface and the provider class
 * behind its events. The queue provider forwards every event's add and remove to its own add_ and
 * remove_ methods. Each provider's Finalize unadvises every sink by its cookie and releases the
 * connection point, all under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;

namespace CyneNor
{
    /// <summary>
    /// The coclass interfaces: each carries the IID of its default interface and names the class
    /// that `new` creates. There is no COM server on this machine, so they name the stand-in
    /// classes of stubs/SKCOLib, which are compiled into this assembly.
    /// </summary>
    [ComImport]
    [Guid("31B4F78D-29E8-4AFC-94D5-CBE0DEC4B0F4")]
    [CoClass(typeof(SKCOLib.SKCommunications))]
    public interface SKCommunications : ISKCommunications, _ISKCommunicationsEvents_Event
    {
    }

    /// <summary>
    /// Both ISKQueue and _ISKQueueEvents_Event are base interfaces, so a reference of this type
    /// reaches their members with no cast. Of the three objects, only the queue has an event
    /// interface that declares events.
    /// </summary>
    [ComImport]
    [Guid("2C57042D-BB4F-4480-901A-05B618A2438B")]
    [CoClass(typeof(SKCOLib.SKQueue))]
    public interface SKQueue : ISKQueue, _ISKQueueEvents_Event
    {
    }

    /// <summary>
    /// The event base interface declares no events, so a queue item offers only the members of
    /// ISKQueueItem.
    /// </summary>
    [ComImport]
    [Guid("1EA5103A-BE97-4B66-9B04-5C23AAC92351")]
    [CoClass(typeof(SKCOLib.SKQueueItem))]
    public interface SKQueueItem : ISKQueueItem, _ISKQueueItemEvents_Event
    {
    }

    /// <summary>
    /// The source interfaces of the communications object and of a queue item declare no events.
    /// </summary>
    [ComImport]
    [Guid("4F4191EE-83BB-411B-A68F-F94AC045A1D4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISKCommunicationsEvents
    {
    }

    /// <summary>
    /// Dispatch-only, like _ISKCommunicationsEvents, so any sink for it receives its calls through
    /// IDispatch::Invoke.
    /// </summary>
    [ComImport]
    [Guid("6B35D01E-92DE-4229-8811-65AB413D5314")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISKQueueItemEvents
    {
    }

    /// <summary>
    /// Hidden and not visible to COM, this type is for managed subscribers only. The runtime sends
    /// each add and remove through the provider type named in the attribute, which works against
    /// the source interface.
    /// </summary>
    [ComEventInterface(typeof(_ISKCommunicationsEvents), typeof(_ISKCommunicationsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISKCommunicationsEvents_Event
    {
    }

    /// <summary>
    /// Declares no events, so nothing subscribed through this interface reaches its provider.
    /// </summary>
    [ComEventInterface(typeof(_ISKQueueItemEvents), typeof(_ISKQueueItemEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISKQueueItemEvents_Event
    {
    }

    /// <summary>
    /// Every event declared here must have an explicit add and remove pair in
    /// _ISKQueueEvents_EventProvider, or the provider no longer implements this interface.
    /// </summary>
    [ComEventInterface(typeof(_ISKQueueEvents), typeof(_ISKQueueEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ISKQueueEvents_Event
    {
        event _ISKQueueEvents_RxBlockEventHandler RxBlock;
        event _ISKQueueEvents_TxBlockEventHandler TxBlock;
        event _ISKQueueEvents_SessionTimeoutEventHandler SessionTimeout;
        event _ISKQueueEvents_ModemStatusEventHandler ModemStatus;
        event _ISKQueueEvents_HangupEventHandler Hangup;
        event _ISKQueueEvents_EndOfCommunicationEventHandler EndOfCommunication;
        event _ISKQueueEvents_TAPILineClosedEventHandler TAPILineClosed;
        event _ISKQueueEvents_SessionClosedEventHandler SessionClosed;
        event _ISKQueueEvents_QueueItemClosedEventHandler QueueItemClosed;
        event _ISKQueueEvents_QueueItemChangedEventHandler QueueItemChanged;
        event _ISKQueueEvents_UndefinedErrorEventHandler UndefinedError;
        event _ISKQueueEvents_StatusMessageEventHandler StatusMessage;
        event _ISKQueueEvents_UpdatePercentCompleteEventHandler UpdatePercentComplete;
        event _ISKQueueEvents_SessionStatusMessageEventHandler SessionStatusMessage;
    }

    /// <summary>
    /// Addressable point types; frm6820 (v2) only seeds an array with them before overwriting it.
    /// </summary>
    public enum ePointType : byte
    {
        /// <summary>
        /// The enum is backed by a byte, so a raw byte other than 1 or 2 can still be cast to
        /// ePointType and simply has no name.
        /// </summary>
        APT_ADR_INPUT = 1,
        APT_ADR_RELAY = 2,
    }

    internal sealed partial class _ISKQueueEvents_EventProvider
    {
        /// <summary>
        /// Each explicit event only forwards the delegate to the provider's add_ or remove_ method
        /// of the same name and stores nothing itself.
        /// </summary>
        event _ISKQueueEvents_RxBlockEventHandler _ISKQueueEvents_Event.RxBlock { add { add_RxBlock(value); } remove { remove_RxBlock(value); } }
        event _ISKQueueEvents_TxBlockEventHandler _ISKQueueEvents_Event.TxBlock { add { add_TxBlock(value); } remove { remove_TxBlock(value); } }
        event _ISKQueueEvents_SessionTimeoutEventHandler _ISKQueueEvents_Event.SessionTimeout { add { add_SessionTimeout(value); } remove { remove_SessionTimeout(value); } }
        event _ISKQueueEvents_ModemStatusEventHandler _ISKQueueEvents_Event.ModemStatus { add { add_ModemStatus(value); } remove { remove_ModemStatus(value); } }
        event _ISKQueueEvents_HangupEventHandler _ISKQueueEvents_Event.Hangup { add { add_Hangup(value); } remove { remove_Hangup(value); } }
        event _ISKQueueEvents_EndOfCommunicationEventHandler _ISKQueueEvents_Event.EndOfCommunication { add { add_EndOfCommunication(value); } remove { remove_EndOfCommunication(value); } }
        event _ISKQueueEvents_TAPILineClosedEventHandler _ISKQueueEvents_Event.TAPILineClosed { add { add_TAPILineClosed(value); } remove { remove_TAPILineClosed(value); } }
        event _ISKQueueEvents_SessionClosedEventHandler _ISKQueueEvents_Event.SessionClosed { add { add_SessionClosed(value); } remove { remove_SessionClosed(value); } }
        event _ISKQueueEvents_QueueItemClosedEventHandler _ISKQueueEvents_Event.QueueItemClosed { add { add_QueueItemClosed(value); } remove { remove_QueueItemClosed(value); } }
        event _ISKQueueEvents_QueueItemChangedEventHandler _ISKQueueEvents_Event.QueueItemChanged { add { add_QueueItemChanged(value); } remove { remove_QueueItemChanged(value); } }
        event _ISKQueueEvents_UndefinedErrorEventHandler _ISKQueueEvents_Event.UndefinedError { add { add_UndefinedError(value); } remove { remove_UndefinedError(value); } }
        event _ISKQueueEvents_StatusMessageEventHandler _ISKQueueEvents_Event.StatusMessage { add { add_StatusMessage(value); } remove { remove_StatusMessage(value); } }
        event _ISKQueueEvents_UpdatePercentCompleteEventHandler _ISKQueueEvents_Event.UpdatePercentComplete { add { add_UpdatePercentComplete(value); } remove { remove_UpdatePercentComplete(value); } }
        event _ISKQueueEvents_SessionStatusMessageEventHandler _ISKQueueEvents_Event.SessionStatusMessage { add { add_SessionStatusMessage(value); } remove { remove_SessionStatusMessage(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        private void Finalize()
        {
            // The provider object is the lock, so teardown can't run while other code holding the
            // same lock changes the sink list.
            lock (this)
            {
                // The field is null after a previous call, so a second call returns here and does
                // nothing.
                if (m_ConnectionPoint == null)
                    return;
                // Each sink is disconnected with the cookie stored on it, before the connection
                // point itself is released.
                foreach (_ISKQueueEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                // Releases the runtime wrapper's hold on the connection point; both fields are
                // then nulled, and the null field is what the guard above checks.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _ISKQueueItemEvents_EventProvider
    {
        /// <summary>
        /// The same teardown as the queue provider, walking queue-item sinks.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_ISKQueueItemEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }

    internal sealed partial class _ISKCommunicationsEvents_EventProvider
    {
        /// <summary>
        /// The same teardown again, walking communications sinks.
        /// </summary>
        private void Finalize()
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (_ISKCommunicationsEvents_SinkHelper sink in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
