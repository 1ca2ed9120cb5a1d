/*
 * Connects .NET delegates to events raised by a COM source object through the COM connection-point
 * mechanism. `_ISKQueueEvents_EventProvider` keeps a weak reference to the source's
 * connection-point container. On the first subscription it looks up the connection point for one
 * event interface. Each add call then registers a fresh `_ISKQueueEvents_SinkHelper` with `Advise`
 * and stores its cookie and delegate. Each remove call finds the first sink holding an equal
 * delegate, unregisters it, and drops the connection point when no sinks remain, so a later add
 * starts over. The file also declares the `EnumCallType` values, a sink helper for queue-item
 * events, and a second provider that starts the same way for that interface.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace CyneNor
{
    internal sealed partial class _ISKQueueEvents_EventProvider: _ISKQueueEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the COM source alive. `Init` casts `Target` and
        /// calls it, so the source must still be reachable when the first handler is added.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer = null;
        /// <summary>
        /// One `_ISKQueueEvents_SinkHelper` per add call, across all event kinds. It is null before
        /// the first add and again after the last sink is removed, and `Init` recreates it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null means nothing is currently advised. The add methods use this to decide whether
        /// `Init` must run; the remove methods null it together with the list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Resolves the connection point for the event interface identified by the byte array, then
        /// starts an empty sink list. It is only called from the add methods while they hold the
        /// instance lock, and only when `m_ConnectionPoint` is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            // The `Guid(byte[])` constructor requires exactly 16 bytes and throws for any other
            // length.
            Guid _guid = new Guid(new byte[] { 
                   0xe7, 0x5e, 0xef, 0x52, 0xe8, 0xff, 0x7b, 0x4a, 
                   0xa0, 0x2b, 0x31, 0x3c, 0x3e, 0x7f, 0xd6, 0x58 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref _guid, out tmp);
            // The result of `FindConnectionPoint` is kept for all later `Advise` and `Unadvise`
            // calls until the last sink is removed.
            m_ConnectionPoint = (IConnectionPoint) tmp;
            // Created together with the connection point, so the two fields are either both set or
            // both null.
            m_aEventSinkHelpers = new ArrayList ();
        }

        /// <summary>
        /// Add an event handler to the RxBlock event.
        /// </summary>
        public void add_RxBlock (_ISKQueueEvents_RxBlockEventHandler subscriber)
        {
            // Locking on the instance serializes every add and remove on this provider. This keeps
            // `Init` from running twice, and keeps the list and the cookies in step with what the
            // source has advised.
            lock (this)
            {
                // If the connection point was released by the last removal, `Init` looks it up
                // again and replaces the list.
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                // A new helper for every call, even for a delegate already added. Adding the same
                // handler twice gives two list entries and two cookies, so it takes two remove
                // calls to detach it fully.
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                // `Advise` registers the helper with the COM source and returns the cookie that
                // identifies this registration. If `Advise` throws, the helper never reaches the
                // list.
                m_ConnectionPoint.Advise (wrapper, out cookie);
                // The cookie is the only handle the remove method has for `Unadvise`.
                wrapper.m_dwCookie = cookie;
                // Only this delegate field is set on the helper. Remove methods for other event
                // kinds see null in their own field and skip this sink.
                wrapper.m_RxBlockDelegate = subscriber;
                // The list keeps the helper reachable from managed code and lets remove find it by
                // delegate.
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the RxBlock event.
        /// </summary>
        public void remove_RxBlock (_ISKQueueEvents_RxBlockEventHandler unsubscriber)
        {
            // Takes the same lock as the add methods, so a removal cannot interleave with an
            // `Advise` or `Init`.
            lock (this)
            {
                // A null list means nothing is advised. Removing a handler that was never added,
                // or removing after everything is gone, returns here without any COM call.
                if (m_aEventSinkHelpers == null)
                    return;
                // Count is read once before the loop. That is sound because the loop breaks right
                // after its only `RemoveAt`, so the shrinking list is never indexed again.
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    // The null check skips sinks made for other events. `Delegate.Equals` compares
                    // target and method, so a new delegate built from the same method on the same
                    // object matches the stored one.
                    if (sink.m_RxBlockDelegate != null && sink.m_RxBlockDelegate.Equals(unsubscriber))
                    {
                        // The sink leaves the list before `Unadvise` runs, so if `Unadvise`
                        // throws, the entry is already gone.
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        // `count` is the size before removal. For example, with 3 sinks, 2 remain
                        // and the connection point stays. With 1 sink, the list is now empty and
                        // the code below tears the connection down.
                        if (count > 1)
                            break;
                        // Releases this runtime-callable wrapper's reference to the connection
                        // point once no sinks use it.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        // Nulling it makes the next add call `Init` again to obtain a fresh
                        // connection point.
                        this.m_ConnectionPoint = null;
                        // Nulling the list makes later remove calls return at the null check until
                        // a new add runs `Init`.
                        this.m_aEventSinkHelpers = null;
                        // Only the first matching sink is removed per call.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the TxBlock event.
        /// </summary>
        public void add_TxBlock (_ISKQueueEvents_TxBlockEventHandler subscriber)
        {
            // Same locked pattern as `add_RxBlock`; the helper's `m_TxBlockDelegate` field
            // receives the subscriber.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                // Only the TxBlock field is set, so this sink is matched only by `remove_TxBlock`.
                wrapper.m_TxBlockDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the TxBlock event.
        /// </summary>
        public void remove_TxBlock (_ISKQueueEvents_TxBlockEventHandler unsubscriber)
        {
            // Mirrors `remove_RxBlock`, but matches on `m_TxBlockDelegate`.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_TxBlockDelegate != null && sink.m_TxBlockDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        // The connection point is released only when this was the last sink of any
                        // event kind, not just the last TxBlock sink.
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the SessionTimeout event.
        /// </summary>
        public void add_SessionTimeout (_ISKQueueEvents_SessionTimeoutEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_SessionTimeoutDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_SessionTimeoutDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the SessionTimeout event.
        /// </summary>
        public void remove_SessionTimeout (_ISKQueueEvents_SessionTimeoutEventHandler unsubscriber)
        {
            // Removes the first sink whose `m_SessionTimeoutDelegate` equals the argument; other
            // sinks are left untouched.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_SessionTimeoutDelegate != null && sink.m_SessionTimeoutDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        // Sinks for other events still count here, so SessionTimeout removal keeps
                        // the connection while any of them remain.
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the ModemStatus event.
        /// </summary>
        public void add_ModemStatus (_ISKQueueEvents_ModemStatusEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_ModemStatusDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_ModemStatusDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the ModemStatus event.
        /// </summary>
        public void remove_ModemStatus (_ISKQueueEvents_ModemStatusEventHandler unsubscriber)
        {
            // Matches on `m_ModemStatusDelegate`. A handler that is not found leaves the list and
            // the connection as they were.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_ModemStatusDelegate != null && sink.m_ModemStatusDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the Hangup event.
        /// </summary>
        public void add_Hangup (_ISKQueueEvents_HangupEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_HangupDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_HangupDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the Hangup event.
        /// </summary>
        public void remove_Hangup (_ISKQueueEvents_HangupEventHandler unsubscriber)
        {
            // Matches on `m_HangupDelegate`. If this is the only sink left, the connection point
            // is released.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_HangupDelegate != null && sink.m_HangupDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the EndOfCommunication event.
        /// </summary>
        public void add_EndOfCommunication (_ISKQueueEvents_EndOfCommunicationEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_EndOfCommunicationDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_EndOfCommunicationDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the EndOfCommunication event.
        /// </summary>
        public void remove_EndOfCommunication (_ISKQueueEvents_EndOfCommunicationEventHandler unsubscriber)
        {
            // Matches on `m_EndOfCommunicationDelegate`, unadvises with that sink's own cookie,
            // and keeps the connection while other sinks exist.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_EndOfCommunicationDelegate != null && sink.m_EndOfCommunicationDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the TAPILineClosed event.
        /// </summary>
        public void add_TAPILineClosed (_ISKQueueEvents_TAPILineClosedEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_TAPILineClosedDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_TAPILineClosedDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the TAPILineClosed event.
        /// </summary>
        public void remove_TAPILineClosed (_ISKQueueEvents_TAPILineClosedEventHandler unsubscriber)
        {
            // Matches on `m_TAPILineClosedDelegate`, using the same single-removal and last-sink
            // teardown rules.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_TAPILineClosedDelegate != null && sink.m_TAPILineClosedDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the SessionClosed event.
        /// </summary>
        public void add_SessionClosed (_ISKQueueEvents_SessionClosedEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_SessionClosedDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_SessionClosedDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the SessionClosed event.
        /// </summary>
        public void remove_SessionClosed (_ISKQueueEvents_SessionClosedEventHandler unsubscriber)
        {
            // Matches on `m_SessionClosedDelegate`. Only one sink is removed per call, even if the
            // handler was added more than once.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_SessionClosedDelegate != null && sink.m_SessionClosedDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the QueueItemClosed event.
        /// </summary>
        public void add_QueueItemClosed (_ISKQueueEvents_QueueItemClosedEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_QueueItemClosedDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_QueueItemClosedDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the QueueItemClosed event.
        /// </summary>
        public void remove_QueueItemClosed (_ISKQueueEvents_QueueItemClosedEventHandler unsubscriber)
        {
            // Matches on `m_QueueItemClosedDelegate`. The list is shared with every other event
            // kind, so its count covers all of them.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_QueueItemClosedDelegate != null && sink.m_QueueItemClosedDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the QueueItemChanged event.
        /// </summary>
        public void add_QueueItemChanged (_ISKQueueEvents_QueueItemChangedEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_QueueItemChangedDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_QueueItemChangedDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the QueueItemChanged event.
        /// </summary>
        public void remove_QueueItemChanged (_ISKQueueEvents_QueueItemChangedEventHandler unsubscriber)
        {
            // Matches on `m_QueueItemChangedDelegate`. An early return on a null list makes
            // repeated removal harmless.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_QueueItemChangedDelegate != null && sink.m_QueueItemChangedDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the UndefinedError event.
        /// </summary>
        public void add_UndefinedError (_ISKQueueEvents_UndefinedErrorEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_UndefinedErrorDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_UndefinedErrorDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the UndefinedError event.
        /// </summary>
        public void remove_UndefinedError (_ISKQueueEvents_UndefinedErrorEventHandler unsubscriber)
        {
            // Matches on `m_UndefinedErrorDelegate` and follows the same
            // unadvise-then-maybe-release order.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_UndefinedErrorDelegate != null && sink.m_UndefinedErrorDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the StatusMessage event.
        /// </summary>
        public void add_StatusMessage (_ISKQueueEvents_StatusMessageEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_StatusMessageDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_StatusMessageDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the StatusMessage event.
        /// </summary>
        public void remove_StatusMessage (_ISKQueueEvents_StatusMessageEventHandler unsubscriber)
        {
            // Matches on `m_StatusMessageDelegate`. The sink is removed from the list before its
            // cookie is unadvised.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_StatusMessageDelegate != null && sink.m_StatusMessageDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the UpdatePercentComplete event.
        /// </summary>
        public void add_UpdatePercentComplete (_ISKQueueEvents_UpdatePercentCompleteEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_UpdatePercentCompleteDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_UpdatePercentCompleteDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the UpdatePercentComplete event.
        /// </summary>
        public void remove_UpdatePercentComplete (_ISKQueueEvents_UpdatePercentCompleteEventHandler unsubscriber)
        {
            // Matches on `m_UpdatePercentCompleteDelegate`, with the same count-before-removal
            // test deciding whether to release the connection.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_UpdatePercentCompleteDelegate != null && sink.m_UpdatePercentCompleteDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Add an event handler to the SessionStatusMessage event.
        /// </summary>
        public void add_SessionStatusMessage (_ISKQueueEvents_SessionStatusMessageEventHandler subscriber)
        {
            // Same add pattern; the subscriber goes into `m_SessionStatusMessageDelegate`.
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _ISKQueueEvents_SinkHelper wrapper;
                wrapper = new _ISKQueueEvents_SinkHelper ();
                int cookie;
                m_ConnectionPoint.Advise (wrapper, out cookie);
                wrapper.m_dwCookie = cookie;
                wrapper.m_SessionStatusMessageDelegate = subscriber;
                m_aEventSinkHelpers.Add (wrapper);
            }
        }

        /// <summary>
        /// Remove an event handler from the SessionStatusMessage event.
        /// </summary>
        public void remove_SessionStatusMessage (_ISKQueueEvents_SessionStatusMessageEventHandler unsubscriber)
        {
            // Matches on `m_SessionStatusMessageDelegate`. If this was the last sink, both shared
            // fields are reset to null.
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; ++index)
                {
                    _ISKQueueEvents_SinkHelper sink = (_ISKQueueEvents_SinkHelper) this.m_aEventSinkHelpers [index];
                    if (sink.m_SessionStatusMessageDelegate != null && sink.m_SessionStatusMessageDelegate.Equals(unsubscriber))
                    {
                        this.m_aEventSinkHelpers.RemoveAt (index);
                        this.m_ConnectionPoint.Unadvise (sink.m_dwCookie);
                        if (count > 1)
                            break;
                        System.Runtime.InteropServices.Marshal.ReleaseComObject (this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Takes the event source. The cast to `IConnectionPointContainer` throws if the object
        /// does not support that interface, so a bad source fails here rather than at the first
        /// add.
        /// </summary>
        public _ISKQueueEvents_EventProvider(Object obj)
        {
            // Only the weak reference is stored; no connection point is looked up until the first
            // add call.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)obj);
        }

        /// <summary>
        /// Calls `Finalize` and then `GC.SuppressFinalize(this)`, so the runtime will not also
        /// queue this object for finalization afterwards.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Backed by `int`, with values 1 through 8. No member has the value 0, so
    /// `default(EnumCallType)` is not a named member.
    /// </summary>
    public enum EnumCallType : int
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

    /// <summary>
    /// `FHidden` marks the type as hidden in type-library browsers. `ClassInterfaceType.None` means
    /// COM clients reach it only through the interfaces it implements, not through a generated
    /// class interface.
    /// </summary>
    [
        TypeLibTypeAttribute(TypeLibTypeFlags.FHidden),
     ClassInterfaceAttribute(ClassInterfaceType.None),
    ]
    public sealed class _ISKQueueItemEvents_SinkHelper: _ISKQueueItemEvents
    {
        /// <summary>
        /// Holds the cookie returned by `Advise` for this sink, for use with `Unadvise`.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly creates these helpers. The cookie stays 0 until
        /// a registration assigns it.
        /// </summary>
        internal _ISKQueueItemEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _ISKQueueItemEvents_EventProvider: _ISKQueueItemEvents_Event, IDisposable
    {
        /// <summary>
        /// Plays the same role as in `_ISKQueueEvents_EventProvider`: a weak reference to the
        /// source's connection-point container.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer = null;
        /// <summary>
        /// Same role as the sink list in the queue-events provider, and null until `Init` runs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null until `Init` resolves the connection point for the queue-item event interface.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Same steps as the queue-events `Init`, but with a different interface identifier, so it
        /// finds the connection point for queue-item events.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp = null;
            Guid _guid = new Guid(new byte[] { 
                   0x1e, 0xd0, 0x35, 0x6b, 0xde, 0x92, 0x29, 0x42, 
                   0x88, 0x11, 0x65, 0xab, 0x41, 0x3d, 0x53, 0x14 });
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref _guid, out tmp);
            // Kept for later `Advise` and `Unadvise` calls on queue-item sinks.
            m_ConnectionPoint = (IConnectionPoint) tmp;
            // Started empty together with the connection point, so both fields are set at the same
            // moment.
            m_aEventSinkHelpers = new ArrayList ();
        }

        /// <summary>
        /// The cast to `IConnectionPointContainer` throws if the source object does not support
        /// that interface.
        /// </summary>
        public _ISKQueueItemEvents_EventProvider(Object obj)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)obj);
        }

        /// <summary>
        /// Calls `Finalize`, then `GC.SuppressFinalize(this)`, so the runtime does not finalize
        /// this object a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
