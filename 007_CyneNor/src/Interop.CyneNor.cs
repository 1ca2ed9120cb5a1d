#pragma warning disable 1591

namespace CyneNor
{

    /// <summary>
    /// _ISKQueueEvents_SinkHelper オブジェクト
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISKQueueEvents_SinkHelper : _ISKQueueEvents
    {

        /// <summary>
        /// Cookie that IConnectionPoint.Advise returned for this sink. The provider passes it to
        /// Unadvise to detach exactly this sink and no other. It stays zero until the provider
        /// stores it, right after Advise succeeds.
        /// </summary>
        public  int m_dwCookie;

        /// <summary>
        /// One delegate slot per callback of the interface. The provider fills only one slot per
        /// sink, so a sink forwards a single kind of callback and treats every other callback as a
        /// no-op.
        /// </summary>
        public _ISKQueueEvents_RxBlockEventHandler m_RxBlockDelegate;

        /// <summary>
        /// Set only by add_TxBlock and compared only by remove_TxBlock. It stays null on sinks
        /// created for any other event.
        /// </summary>
        public _ISKQueueEvents_TxBlockEventHandler m_TxBlockDelegate;

        /// <summary>
        /// Slots for parameterless callbacks, such as this one, are invoked with no arguments.
        /// </summary>
        public _ISKQueueEvents_SessionTimeoutEventHandler m_SessionTimeoutDelegate;

        public _ISKQueueEvents_ModemStatusEventHandler m_ModemStatusDelegate;

        public _ISKQueueEvents_HangupEventHandler m_HangupDelegate;

        public _ISKQueueEvents_EndOfCommunicationEventHandler m_EndOfCommunicationDelegate;

        /// <summary>
        /// Like every slot here, this one is written once by its add_ method and only read
        /// afterwards, by the forwarding method and by the matching remove_ method.
        /// </summary>
        public _ISKQueueEvents_TAPILineClosedEventHandler m_TAPILineClosedDelegate;

        public _ISKQueueEvents_SessionClosedEventHandler m_SessionClosedDelegate;

        public _ISKQueueEvents_QueueItemClosedEventHandler m_QueueItemClosedDelegate;

        /// <summary>
        /// The only slot whose delegate takes an SKQueueItem argument.
        /// </summary>
        public _ISKQueueEvents_QueueItemChangedEventHandler m_QueueItemChangedDelegate;

        public _ISKQueueEvents_UndefinedErrorEventHandler m_UndefinedErrorDelegate;

        public _ISKQueueEvents_StatusMessageEventHandler m_StatusMessageDelegate;

        public _ISKQueueEvents_UpdatePercentCompleteEventHandler m_UpdatePercentCompleteDelegate;

        /// <summary>
        /// Last slot. Adding a callback to the interface means adding a slot here, a forwarding
        /// method, and an add_ and remove_ pair in the provider.
        /// </summary>
        public _ISKQueueEvents_SessionStatusMessageEventHandler m_SessionStatusMessageDelegate;

        /// <summary>
        /// The COM source calls this when it raises the event, and the int argument is passed
        /// through unchanged. The null check does two jobs: a sink registered for a different event
        /// has this slot null, and a callback that arrives between Advise and the provider
        /// assigning the delegate also finds it null and is dropped.
        /// </summary>
        public void RxBlock(int a)
        {
            if (m_RxBlockDelegate != null)
            {
                m_RxBlockDelegate(a);
            }
        }

        /// <summary>
        /// Same pattern as RxBlock. The int argument goes straight to the TxBlock handler if one is
        /// set; otherwise the call returns without effect.
        /// </summary>
        public void TxBlock(int a)
        {
            if (m_TxBlockDelegate != null)
            {
                m_TxBlockDelegate(a);
            }
        }

        /// <summary>
        /// Parameterless callback. It is forwarded only when this sink was created by
        /// add_SessionTimeout.
        /// </summary>
        public void SessionTimeout()
        {
            if (m_SessionTimeoutDelegate != null)
            {
                m_SessionTimeoutDelegate();
            }
        }

        /// <summary>
        /// Both arguments are forwarded in the order received, a then b, with no checks on either
        /// value, so a null string reaches the handler as null.
        /// </summary>
        public void ModemStatus(int a, string b)
        {
            if (m_ModemStatusDelegate != null)
            {
                m_ModemStatusDelegate(a,b);
            }
        }

        /// <summary>
        /// Same two-argument shape as ModemStatus, but routed only to the Hangup slot.
        /// </summary>
        public void Hangup(int a, string b)
        {
            if (m_HangupDelegate != null)
            {
                m_HangupDelegate(a,b);
            }
        }

        /// <summary>
        /// The EnumStatus value is passed on as received. No check is made that it is one of the
        /// enum's named members.
        /// </summary>
        public void EndOfCommunication(EnumStatus a)
        {
            if (m_EndOfCommunicationDelegate != null)
            {
                m_EndOfCommunicationDelegate(a);
            }
        }

        /// <summary>
        /// Parameterless. It only reaches a handler added through add_TAPILineClosed.
        /// </summary>
        public void TAPILineClosed()
        {
            if (m_TAPILineClosedDelegate != null)
            {
                m_TAPILineClosedDelegate();
            }
        }

        /// <summary>
        /// Parameterless, and handled exactly like TAPILineClosed but through its own slot.
        /// </summary>
        public void SessionClosed()
        {
            if (m_SessionClosedDelegate != null)
            {
                m_SessionClosedDelegate();
            }
        }

        /// <summary>
        /// The byte argument is forwarded as is, so its full range 0 to 255 reaches the handler.
        /// </summary>
        public void QueueItemClosed(byte a)
        {
            if (m_QueueItemClosedDelegate != null)
            {
                m_QueueItemClosedDelegate(a);
            }
        }

        /// <summary>
        /// The SKQueueItem argument is handed to the handler as this method received it, including
        /// a null value.
        /// </summary>
        public void QueueItemChanged(SKQueueItem a)
        {
            if (m_QueueItemChangedDelegate != null)
            {
                m_QueueItemChangedDelegate(a);
            }
        }

        /// <summary>
        /// The int argument is forwarded unchanged to the UndefinedError slot only.
        /// </summary>
        public void UndefinedError(int a)
        {
            if (m_UndefinedErrorDelegate != null)
            {
                m_UndefinedErrorDelegate(a);
            }
        }

        /// <summary>
        /// The string is forwarded unchanged, and null stays null.
        /// </summary>
        public void StatusMessage(string a)
        {
            if (m_StatusMessageDelegate != null)
            {
                m_StatusMessageDelegate(a);
            }
        }

        /// <summary>
        /// The double is forwarded with no range check, so any value the source sends reaches the
        /// handler unchanged, for example 150.0 or a negative number.
        /// </summary>
        public void UpdatePercentComplete(double a)
        {
            if (m_UpdatePercentCompleteDelegate != null)
            {
                m_UpdatePercentCompleteDelegate(a);
            }
        }

        /// <summary>
        /// Last forwarding method. Same shape as StatusMessage, but routed through its own slot.
        /// </summary>
        public void SessionStatusMessage(string a)
        {
            if (m_SessionStatusMessageDelegate != null)
            {
                m_SessionStatusMessageDelegate(a);
            }
        }

        #region 作成メソッド

        /// <summary>
        /// Internal, so only code in this assembly creates sinks. The provider makes exactly one
        /// sink per add_ call.
        /// </summary>
        internal _ISKQueueEvents_SinkHelper()
        {
            // These assignments repeat the language defaults. The starting state is cookie 0 and
            // every slot null, so the sink ignores all callbacks until the provider sets one slot
            // after Advise.
            m_dwCookie = 0;
            m_RxBlockDelegate = null;
            m_TxBlockDelegate = null;
            m_SessionTimeoutDelegate = null;
            m_ModemStatusDelegate = null;
            m_HangupDelegate = null;
            m_EndOfCommunicationDelegate = null;
            m_TAPILineClosedDelegate = null;
            m_SessionClosedDelegate = null;
            m_QueueItemClosedDelegate = null;
            m_QueueItemChangedDelegate = null;
            m_UndefinedErrorDelegate = null;
            m_StatusMessageDelegate = null;
            m_UpdatePercentCompleteDelegate = null;
            m_SessionStatusMessageDelegate = null;
        }

        #endregion
    }

        /// <summary>
        /// _ISKQueueEvents_Event インタフェースのイベント プロバイダ クラス
        /// </summary>
        internal sealed partial class _ISKQueueEvents_EventProvider : _ISKQueueEvents_Event, System.IDisposable
        {
            /// <summary>
            /// ConnectionPointContainer オブジェクトに対する参照
            /// </summary>
            private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

            /// <summary>
            /// EventSinkHelper オブジェクトの配列リストへの参照
            /// </summary>
            private System.Collections.ArrayList m_aEventSinkHelpers;

            /// <summary>
            /// ComConnectionPoint オブジェクトへの参照
            /// </summary>
            private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

            /// <summary>
            /// ConnectionPoint オブジェクトとディスパッチインタフェースの接続
            /// </summary>
            private void Init()
            {
                // Init is reached only while m_ConnectionPoint is null, under the caller's lock.
                // That happens on the very first registration and again after the last sink was
                // removed and the connection point released.
                System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp_ConnectionPoint = null;
                // These 16 bytes form the interface ID passed to FindConnectionPoint. Every sink
                // advised by this provider is attached to the connection point found for this ID.
                System.Guid tmp_Guid = new System.Guid(new byte[] { 0x63, 0x61, 0xF5, 0x66, 0x91, 0x6E, 0x85, 0x47, 0x94, 0x11, 0x20, 0x48, 0xCF, 0x63, 0x75, 0xC6 });
                // The container returns the matching connection point through the out parameter.
                // Any exception thrown here propagates out of the add_ call before a sink is
                // created, so the list stays untouched.
                m_ConnectionPointContainer.FindConnectionPoint(ref tmp_Guid, out tmp_ConnectionPoint);
                // This reference is shared by all later Advise and Unadvise calls until a remove_
                // call releases it.
                m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp_ConnectionPoint;
                // The list is created together with the connection point, and both are cleared
                // together in remove_. As a result, both are null before the first add and again
                // after the last remove.
                m_aEventSinkHelpers = new System.Collections.ArrayList();
            }

            /// <summary>
            /// RxBlock イベントのデリゲートを登録する
            /// </summary>
	        public void add_RxBlock(_ISKQueueEvents_RxBlockEventHandler handler)
	        {
                // Locking on the provider makes all add_ and remove_ calls, for any event,
                // mutually exclusive. Without it, two first registrations could both run Init, or
                // a removal could release the connection point while an add is advising on it.
                lock (this)
                {
                    // Lazy setup. No connection point is looked up until a handler is first added,
                    // or first added again after the list emptied.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each registration gets its own sink, even for the same handler. Adding one
                    // delegate twice yields two sinks with two cookies, and that delegate is then
                    // called from both.
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    // Advise hands the sink to the COM source and returns a cookie for this
                    // connection. If Advise throws, the sink never receives its delegate and is
                    // not added to the list.
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    // The cookie must be stored on the sink, because remove_RxBlock finds it
                    // through the sink, not through the delegate.
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // The delegate is set after Advise. A callback that arrives in between hits
                    // the sink's null check and is lost, not misrouted.
                    tmp_SinkHelper.m_RxBlockDelegate = handler;
                    // Sinks join the list only after Advise succeeds, so each listed sink holds a
                    // cookie that Unadvise can use.
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
	        }

            /// <summary>
            /// RxBlock イベントのデリゲートを削除する
            /// </summary>
	        public void remove_RxBlock(_ISKQueueEvents_RxBlockEventHandler handler)
	        {
		        // Uses the same lock as the add_ methods, so a removal never interleaves with Init
		        // or with another add or remove.
		        lock (this)
		        {
			        // A null list means no sink is registered, either because none was ever added
			        // or because the last one was removed. The call then does nothing.
			        if (m_aEventSinkHelpers != null)
			        {
				        // The count is read once before the loop. This is fine because the loop
				        // stops right after RemoveAt, so shifting later entries never affects an
				        // index still to be visited.
				        int tmp_Count = m_aEventSinkHelpers.Count;

				        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
				        {
					        // Every entry is a _ISKQueueEvents_SinkHelper, because only the add_
					        // methods put items in this list.
					        _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper) m_aEventSinkHelpers[tmp_Cnt];
					        // Only the RxBlock slot is tested, so a delegate added through another
					        // event's add_ method is never matched here. Delegate Equals compares
					        // target and method, so an equal delegate built separately also
					        // matches. Example: for the list [Rx sink A, Tx sink B, Rx sink C],
					        // removing C's handler skips A (unequal) and B (Rx slot null), then
					        // removes C. If nothing matches, the list and connection are left as
					        // they were.
					        if ((tmp_SinkHelper.m_RxBlockDelegate != null) && tmp_SinkHelper.m_RxBlockDelegate.Equals(handler))
					        {
						        // The sink leaves the list first. Unadvise then detaches it from
						        // the source using the cookie saved at registration.
						        m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
						        // After Unadvise the source stops calling this sink. The sink
						        // object is simply dropped, since nothing else refers to it.
						        m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
						        // tmp_Count is the count before removal, so a value of 1 means the
						        // list is now empty. Example: with two sinks, the first removal
						        // sees 2 and keeps the connection point; the second sees 1 and
						        // releases it.
						        if (tmp_Count == 1)
						        {
							        // ReleaseComObject drops the runtime wrapper's reference to
							        // the connection point. Both fields are then nulled, so the
							        // next add_ call runs Init again, while the container
							        // reference is kept for that lookup.
							        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							        m_ConnectionPoint = null;
							        m_aEventSinkHelpers = null;
						        }
						        // Only the first matching sink is removed. A handler added twice
						        // therefore needs two remove calls before it stops receiving
						        // callbacks.
						        break;
					        }
				        }
			        }
		        }
	        }

            /// <summary>
            /// TxBlock イベントのデリゲートを登録する
            /// </summary>
            public void add_TxBlock(_ISKQueueEvents_TxBlockEventHandler handler)
            {
                // Same registration steps as add_RxBlock: lock, lazy Init, a new sink, Advise,
                // store the cookie, set the slot, then add to the list.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    // The cookie comes back from Advise on the shared connection point, so sinks
                    // for different events share one connection but each has its own cookie.
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the TxBlock slot is set, so this sink forwards TxBlock and ignores
                    // every other callback.
                    tmp_SinkHelper.m_TxBlockDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// TxBlock イベントのデリゲートを削除する
            /// </summary>
            public void remove_TxBlock(_ISKQueueEvents_TxBlockEventHandler handler)
            {
                // Same removal steps as remove_RxBlock, but matching on the TxBlock slot.
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // A TxBlock handler added twice sits in two sinks. This test finds the
                            // earlier one first, because sinks are appended in registration order.
                            if ((tmp_SinkHelper.m_TxBlockDelegate != null) && tmp_SinkHelper.m_TxBlockDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // The connection point is released only when this removal empties
                                // the list, however many events were registered before.
                                if (tmp_Count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// SessionTimeout イベントのデリゲートを登録する
            /// </summary>
            public void add_SessionTimeout(_ISKQueueEvents_SessionTimeoutEventHandler handler)
            {
                // The lock and lazy Init work as in the other add_ methods. A parameterless
                // handler is stored the same way as one that takes arguments.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // The SessionTimeout slot is set after Advise, like every other slot.
                    tmp_SinkHelper.m_SessionTimeoutDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// SessionTimeout イベントのデリゲートを削除する
            /// </summary>
            public void remove_SessionTimeout(_ISKQueueEvents_SessionTimeoutEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Matches on the SessionTimeout slot only. A sink created by
                            // add_SessionClosed has this slot null and is skipped.
                            if ((tmp_SinkHelper.m_SessionTimeoutDelegate != null) && tmp_SinkHelper.m_SessionTimeoutDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // As in every remove_ method, 1 here is the count before RemoveAt,
                                // meaning this was the last sink of any event type.
                                if (tmp_Count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// ModemStatus イベントのデリゲートを登録する
            /// </summary>
            public void add_ModemStatus(_ISKQueueEvents_ModemStatusEventHandler handler)
            {
                // Registration for the two-argument ModemStatus callback follows the same steps
                // and lock as the others.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // The ModemStatus slot is the only non-null slot on this sink.
                    tmp_SinkHelper.m_ModemStatusDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// ModemStatus イベントのデリゲートを削除する
            /// </summary>
            public void remove_ModemStatus(_ISKQueueEvents_ModemStatusEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // An equal handler registered through add_Hangup is not matched here,
                            // even though both delegates take the same kinds of arguments.
                            if ((tmp_SinkHelper.m_ModemStatusDelegate != null) && tmp_SinkHelper.m_ModemStatusDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // This is shared teardown. Removing the last ModemStatus sink
                                    // while sinks for other events remain does not reach this
                                    // branch, because tmp_Count is then greater than 1.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Hangup イベントのデリゲートを登録する
            /// </summary>
            public void add_Hangup(_ISKQueueEvents_HangupEventHandler handler)
            {
                // Hangup registration. Each call here adds one list entry and one advised
                // connection.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the Hangup slot is set, with its two-argument delegate.
                    tmp_SinkHelper.m_HangupDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// Hangup イベントのデリゲートを削除する
            /// </summary>
            public void remove_Hangup(_ISKQueueEvents_HangupEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // The search runs in list order and stops at the first sink whose
                            // Hangup slot equals the handler.
                            if ((tmp_SinkHelper.m_HangupDelegate != null) && tmp_SinkHelper.m_HangupDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // The connection point is released and both fields cleared, so
                                    // the provider returns to its pre-registration state.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// EndOfCommunication イベントのデリゲートを登録する
            /// </summary>
            public void add_EndOfCommunication(_ISKQueueEvents_EndOfCommunicationEventHandler handler)
            {
                // EndOfCommunication registration follows the same steps, under the same lock.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Assigning the slot after Advise means an EndOfCommunication raised during
                    // Advise is dropped by the sink's null check.
                    tmp_SinkHelper.m_EndOfCommunicationDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// EndOfCommunication イベントのデリゲートを削除する
            /// </summary>
            public void remove_EndOfCommunication(_ISKQueueEvents_EndOfCommunicationEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Matches only the EndOfCommunication slot, comparing with delegate
                            // Equals.
                            if ((tmp_SinkHelper.m_EndOfCommunicationDelegate != null) && tmp_SinkHelper.m_EndOfCommunicationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // The last sink leaves here, so the connection point is released
                                // below.
                                if (tmp_Count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// TAPILineClosed イベントのデリゲートを登録する
            /// </summary>
            public void add_TAPILineClosed(_ISKQueueEvents_TAPILineClosedEventHandler handler)
            {
                // TAPILineClosed registration. Sinks for this parameterless event are created like
                // all the others.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // The TAPILineClosed slot is set after the cookie is stored.
                    tmp_SinkHelper.m_TAPILineClosedDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// TAPILineClosed イベントのデリゲートを削除する
            /// </summary>
            public void remove_TAPILineClosed(_ISKQueueEvents_TAPILineClosedEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Only sinks created by add_TAPILineClosed can match this test.
                            if ((tmp_SinkHelper.m_TAPILineClosedDelegate != null) && tmp_SinkHelper.m_TAPILineClosedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // Releasing the wrapper here lets a later add_ obtain a fresh
                                    // connection point through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// SessionClosed イベントのデリゲートを登録する
            /// </summary>
            public void add_SessionClosed(_ISKQueueEvents_SessionClosedEventHandler handler)
            {
                // SessionClosed registration, again under the provider lock and with lazy Init.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // The SessionClosed slot is the only one set on this sink.
                    tmp_SinkHelper.m_SessionClosedDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// SessionClosed イベントのデリゲートを削除する
            /// </summary>
            public void remove_SessionClosed(_ISKQueueEvents_SessionClosedEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Matching uses the SessionClosed slot, so SessionTimeout sinks with
                            // equal-looking handlers are skipped.
                            if ((tmp_SinkHelper.m_SessionClosedDelegate != null) && tmp_SinkHelper.m_SessionClosedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // The count is taken before removal, so 1 means the list is now
                                // empty.
                                if (tmp_Count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// QueueItemClosed イベントのデリゲートを登録する
            /// </summary>
            public void add_QueueItemClosed(_ISKQueueEvents_QueueItemClosedEventHandler handler)
            {
                // QueueItemClosed registration. The handler will receive the byte value forwarded
                // by the sink.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the QueueItemClosed slot is set on the new sink.
                    tmp_SinkHelper.m_QueueItemClosedDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// QueueItemClosed イベントのデリゲートを削除する
            /// </summary>
            public void remove_QueueItemClosed(_ISKQueueEvents_QueueItemClosedEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // The first sink whose QueueItemClosed slot equals the handler is the
                            // one removed.
                            if ((tmp_SinkHelper.m_QueueItemClosedDelegate != null) && tmp_SinkHelper.m_QueueItemClosedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // The connection point and list are dropped together once no
                                    // sinks remain.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// QueueItemChanged イベントのデリゲートを登録する
            /// </summary>
            public void add_QueueItemChanged(_ISKQueueEvents_QueueItemChangedEventHandler handler)
            {
                // QueueItemChanged registration, whose handler receives the SKQueueItem passed by
                // the source.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // The slot is set only after Advise has returned a cookie.
                    tmp_SinkHelper.m_QueueItemChangedDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// QueueItemChanged イベントのデリゲートを削除する
            /// </summary>
            public void remove_QueueItemChanged(_ISKQueueEvents_QueueItemChangedEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Only the QueueItemChanged slot is compared, in list order.
                            if ((tmp_SinkHelper.m_QueueItemChangedDelegate != null) && tmp_SinkHelper.m_QueueItemChangedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // This teardown runs only when this removal leaves the list
                                    // empty.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// UndefinedError イベントのデリゲートを登録する
            /// </summary>
            public void add_UndefinedError(_ISKQueueEvents_UndefinedErrorEventHandler handler)
            {
                // UndefinedError registration follows the shared add_ steps.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the UndefinedError slot is set.
                    tmp_SinkHelper.m_UndefinedErrorDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// UndefinedError イベントのデリゲートを削除する
            /// </summary>
            public void remove_UndefinedError(_ISKQueueEvents_UndefinedErrorEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Matches on the UndefinedError slot. If the handler was never added,
                            // the loop ends with no change.
                            if ((tmp_SinkHelper.m_UndefinedErrorDelegate != null) && tmp_SinkHelper.m_UndefinedErrorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // Releasing here means the next add_ call for any event runs
                                    // Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// StatusMessage イベントのデリゲートを登録する
            /// </summary>
            public void add_StatusMessage(_ISKQueueEvents_StatusMessageEventHandler handler)
            {
                // StatusMessage registration. The handler will receive the string forwarded by the
                // sink.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the StatusMessage slot is set. SessionStatusMessage has its own
                    // separate slot and add_ method.
                    tmp_SinkHelper.m_StatusMessageDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// StatusMessage イベントのデリゲートを削除する
            /// </summary>
            public void remove_StatusMessage(_ISKQueueEvents_StatusMessageEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // StatusMessage and SessionStatusMessage handlers are kept apart here,
                            // because only this slot is tested.
                            if ((tmp_SinkHelper.m_StatusMessageDelegate != null) && tmp_SinkHelper.m_StatusMessageDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // The connection point is released only after the last sink
                                    // has been unadvised above.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// UpdatePercentComplete イベントのデリゲートを登録する
            /// </summary>
            public void add_UpdatePercentComplete(_ISKQueueEvents_UpdatePercentCompleteEventHandler handler)
            {
                // UpdatePercentComplete registration; its handler receives the double forwarded
                // unchanged.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the UpdatePercentComplete slot is set.
                    tmp_SinkHelper.m_UpdatePercentCompleteDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// UpdatePercentComplete イベントのデリゲートを削除する
            /// </summary>
            public void remove_UpdatePercentComplete(_ISKQueueEvents_UpdatePercentCompleteEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Removal matches on the UpdatePercentComplete slot and removes at
                            // most one sink per call.
                            if ((tmp_SinkHelper.m_UpdatePercentCompleteDelegate != null) && tmp_SinkHelper.m_UpdatePercentCompleteDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                if (tmp_Count == 1)
                                {
                                    // Emptying the list through this event also tears down the
                                    // connection point shared by every event.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// SessionStatusMessage イベントのデリゲートを登録する
            /// </summary>
            public void add_SessionStatusMessage(_ISKQueueEvents_SessionStatusMessageEventHandler handler)
            {
                // SessionStatusMessage registration, the last add_ method, with the same steps as
                // the others.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _ISKQueueEvents_SinkHelper tmp_SinkHelper = new _ISKQueueEvents_SinkHelper();
                    int tmp_Cookie = 0;
                    m_ConnectionPoint.Advise(tmp_SinkHelper, out tmp_Cookie);
                    tmp_SinkHelper.m_dwCookie = tmp_Cookie;
                    // Only the SessionStatusMessage slot is set on this sink.
                    tmp_SinkHelper.m_SessionStatusMessageDelegate = handler;
                    m_aEventSinkHelpers.Add(tmp_SinkHelper);
                }
            }

            /// <summary>
            /// SessionStatusMessage イベントのデリゲートを削除する
            /// </summary>
            public void remove_SessionStatusMessage(_ISKQueueEvents_SessionStatusMessageEventHandler handler)
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int tmp_Count = m_aEventSinkHelpers.Count;

                        for (int tmp_Cnt = 0; tmp_Cnt < tmp_Count; tmp_Cnt++)
                        {
                            _ISKQueueEvents_SinkHelper tmp_SinkHelper = (_ISKQueueEvents_SinkHelper)m_aEventSinkHelpers[tmp_Cnt];
                            // Only the SessionStatusMessage slot is compared, so a StatusMessage
                            // handler is never removed here.
                            if ((tmp_SinkHelper.m_SessionStatusMessageDelegate != null) && tmp_SinkHelper.m_SessionStatusMessageDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmp_Cnt);
                                m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
                                // As in every remove_ method, 1 means this removal emptied the
                                // list, so the shared connection point is released.
                                if (tmp_Count == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }

            #region 作成メソッド

            /// <summary>
            /// コンストラクタ
            /// </summary>
            public _ISKQueueEvents_EventProvider(object ConnectionPointContainer)
            {
                // The argument is cast to IConnectionPointContainer right away, so an object that
                // does not implement it fails here with InvalidCastException. The connection point
                // lookup is deferred to the first add_ call, in Init.
                m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ConnectionPointContainer;
            }

            #endregion

            /// <summary>
            /// リソースを破棄する
            /// </summary>
            public void Dispose()
            {
                // Dispose calls this class's Finalize method directly. GC.SuppressFinalize then
                // tells the runtime not to also run the finalizer for this object later.
                Finalize();
                System.GC.SuppressFinalize(this);
            }
        }

    /// <summary>
    /// _ISKQueueItemEvents_SinkHelper オブジェクト
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISKQueueItemEvents_SinkHelper : _ISKQueueItemEvents
    {

        /// <summary>
        /// Cookie field for this sink type. It stays zero until something assigns a value, and
        /// nothing in this class does.
        /// </summary>
        public int m_dwCookie;

        #region 作成メソッド

        /// <summary>
        /// Internal constructor, so only code in this assembly can create this sink.
        /// </summary>
        internal _ISKQueueItemEvents_SinkHelper()
        {
            // Repeats the language default of zero, so a new sink starts with no cookie recorded.
            m_dwCookie = 0;
        }

        #endregion
    }

}
