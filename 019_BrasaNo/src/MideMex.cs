/*
 * Fronts a panel communication queue: callers close sessions, cancel tasks and get .NET streams
 * over COM IStream data through it, and the queue's callbacks arrive at the Queue_ methods. Most
 * callbacks either log to the console or raise the matching public event with the same arguments.
 * Queue_QueueItemChanged records the changed item's GUID before relaying it. Queue_QueueItemClosed
 * later uses that GUID together with the panel ID to pick which queued item to report, so a change
 * notification must come before the close for the close to be relayed.
 */
#define TRACE

using System;
using CyneNor;
using System.IO;
using System.Collections;

namespace BrasaNo
{
	/// <summary>
	/// Wraps the panel communication queue and relays its events.
	/// </summary>
	public partial class MideMex
	{
		/// <summary>
		/// CloseSession and CancelCurrentTask pass straight through to this queue, and the stream
		/// getters and Queue_QueueItemClosed read from it.
		/// </summary>
		public ISKQueue m_iskqueue = new SKQueue();
		public CyneNor.IStream m_iStream;
		public _ISKQueueEvents_Event iskqueueevents;
		public ISKCommunications iskco = new SKCommunications();
		/// <summary>
		/// Holds the boxed GUID of the item that last reported a change; it is overwritten on every
		/// change callback.
		/// </summary>
		public ValueType lastGuidChanged = new Guid();
		private ArrayList QueueItems;

		public event SessionClosedHandler OnSessionClosed;
		public event SessionTimeoutHandler OnSessionTimeout;
		public event QueueItemClosedHandler_2 OnQueueItemClosed_2;
		public event QueueItemChangedHandler OnQueueItemChanged;
		public event UpdatePercentCompleteHandler OnUpdatePercentComplete;
		public event RxBlockHandler OnRxBlock;
		public event TxBlockHandler OnTxBlock;
		public event StatusMessageHandler OnStatusMessage;
		public event SkM_SessionStatusMessageHandler OnSkM_SessionStatusMessage;
		
		public void CloseSession()
		{
			Console.WriteLine("tickCount at CloseSession: {0}", Environment.TickCount);
			m_iskqueue.DisconnectFromPanel();
		}

		public void CancelCurrentTask()
		{
			Console.WriteLine("CancelCurrentTask() - calling m_iskqueue->CancelCurrentTask()");
			m_iskqueue.CancelCurrentTask();
		}

        /// <summary>
        /// The queue fills m_iStream through the ref argument, so the stream is kept in the field
        /// as well as wrapped; if the queue leaves it null, the CComStream constructor throws
        /// ArgumentNullException.
        /// </summary>
        public System.IO.Stream GetEmptyConfigurationStream(IStream iStream)
        {
            m_iStream = null;
            m_iskqueue.GetEmptyIStream(ref m_iStream);
            return new CComStream((System.Runtime.InteropServices.ComTypes.IStream)m_iStream);
        }

        /// <summary>
        /// The uploaded data comes back through the ref argument; a null result makes the
        /// CComStream constructor throw ArgumentNullException.
        /// </summary>
        public System.IO.Stream GetStream(ISKQueueItem iskqueueitem)
        {
            IStream iStream = null;
            iskqueueitem.GetUploadedData(ref iStream);
            return new CComStream((System.Runtime.InteropServices.ComTypes.IStream)iStream);
        }

		public string GetFileName()
		{
			return m_iskqueue[0].FileName;
		}		

		public void TestSkco()
		{
			iskco.RunConfigDialog();
		}

		public void Queue_UpdatePercentComplete(double dPercentComplete)
		{
			// The event is copied to a local first, so a handler removed on another thread between
			// the null check and the call cannot cause a NullReferenceException; the other relays
			// here follow the same pattern.
			UpdatePercentCompleteHandler eh = OnUpdatePercentComplete;
			if(eh != null)
				eh(dPercentComplete);
		}

		public void Queue_RxBlock(int nNumberOfBytes)
		{
			RxBlockHandler eh = OnRxBlock;
			if(eh != null)
				eh(nNumberOfBytes);
		}


		public void Queue_TxBlock(int nNumberOfBytes)
		{
			TxBlockHandler eh = OnTxBlock;
			if(eh != null)
				eh(nNumberOfBytes);
		}


		public void Queue_EndOfCommunication(EnumStatus eEnumStatus)
		{
			Console.WriteLine("EndOfCommunication: {0}", eEnumStatus);
		}


		public void Queue_Hangup(int StatusNumber, string StatusString)
		{
			Console.WriteLine("Hangup: {0} {1}", StatusNumber, StatusString);
		}
		
		public void Queue_ModemStatus(int StatusNumber, string StatusString)
		{
			Console.WriteLine("ModemStatus: {0} {1}", StatusNumber, StatusString);
		}

		public void Queue_SessionStatus(string StatusString)
		{
			Console.WriteLine("SessionStatus: {0}", StatusString);
			SkM_SessionStatusMessageHandler eh = OnSkM_SessionStatusMessage;
			if(eh != null)
				eh(StatusString);
		}

		public void Queue_QueueItemChanged(CyneNor.SKQueueItem iSKQueueItem)
		{
			// This TraceError call is compiled only because TRACE is defined at the top of the
			// file.
			System.Diagnostics.Trace.TraceError("Queue_QueueItemChanged: status = {0}, panelID = {1}", iSKQueueItem.Status, iSKQueueItem.PanelID);
			lastGuidChanged = (ValueType)iSKQueueItem.theGUID;
			QueueItemChangedHandler eh = OnQueueItemChanged;
			if(eh != null)
				eh(iSKQueueItem);
		}

		public void Queue_SessionClosed()
		{
			SessionClosedHandler eh = OnSessionClosed;
			if(eh != null)
				eh();
		}


		public void Queue_SessionTimeout()
		{
			SessionTimeoutHandler eh = OnSessionTimeout;
			if(eh != null)
				eh();
		}

		
		public void Queue_StatusMessage(string StatusMsg)
		{
			StatusMessageHandler eh = OnStatusMessage;
			if(eh != null)
				eh(StatusMsg);
		}

		public void Queue_TAPILineClosed()
		{
			// not implemented
		}

		public void Queue_UndefinedError(int WindowsErrorNumber)
		{
			// not implemented
		}

		public void Queue_QueueItemClosed(byte PanelID)
		{
			Console.WriteLine("----MideMex::Queue_QueueItemClosed({0})----", PanelID);
			Console.WriteLine("m_iskqueue->Count = {0}", m_iskqueue.Count);
			Console.WriteLine("tickCount at Queue_QueueItemClosed: {0}", Environment.TickCount);
			
			// Walks the queue in index order and raises OnQueueItemClosed_2 for the first item
			// that matches both the panel ID and lastGuidChanged. For example, two items for panel
			// 3 are told apart only by their GUID. If nothing matches, no event is raised.
			for(int i=0; i<m_iskqueue.Count; i++)
			{
				CyneNor.SKQueueItem qitem = m_iskqueue[(uint)i];
				Guid guidById = qitem.theGUID;
				if(qitem.PanelID == PanelID && qitem.theGUID.Equals(lastGuidChanged))
				{
					Console.WriteLine("Calling OnQueueItemClosed_2 for panel {0}", PanelID);
					QueueItemClosedHandler_2 eh = OnQueueItemClosed_2;
					if(eh != null)
						eh(qitem);
					break;
				}
			}
		}
	}
}
