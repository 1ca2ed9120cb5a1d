using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using CyneNor;

namespace NorsaRex
{
	/// <summary>
	/// The MideMex class handles the Installer Suite to RalteBex.dll interface,
	/// upon which the API uses RalteBex.dll, as well as, to the SIOCTL version
	/// 3.0 ActiveX controls.
	/// </summary>
	public class MideMex
	{
		#region Variable Declarations
		
		// RalteBex SkQueueInterface
		public ISKQueue m_iskqueue;

        // RalteBex IStream
        public IStream m_iStream;

		// SIOCTL interface events
		public _ISKQueueEvents_Event iskqueueevents;

		// SIOCTL interface
		public ISKCommunications iskco;

		// Last GUID changed from the QueueItemChanged routine
		public ValueType lastGuidChanged;

		// Local event handlers
		public event SessionClosedHandler OnSessionClosed;
		public event SessionTimeoutHandler OnSessionTimeout;
		public event QueueItemClosedHandler_2 OnQueueItemClosed_2;
		public event QueueItemChangedHandler OnQueueItemChanged;
		public event UpdatePercentCompleteHandler OnUpdatePercentComplete;
		public event RxBlockHandler OnRxBlock;
		public event TxBlockHandler OnTxBlock;
		public event StatusMessageHandler OnStatusMessage;
		public event SkM_SessionStatusMessageHandler OnSkM_SessionStatusMessage;

		// Queue item list to be manipulated
		ArrayList QueueItems;

		#endregion

		#region Routines to add/remove upload/download jobs to/from RalteBex.dll
		// Disconnect from the panel
		public void CloseSession()
		{
			Console.WriteLine("tickCount at CloseSession: {0}", Environment.TickCount);
			this.m_iskqueue.DisconnectFromPanel();
		}

		// Cancel a download/upload
		public void CancelCurrentTask()
		{
			Console.WriteLine("CancelCurrentTask() - calling m_iskqueue->CancelCurrentTask()");
			this.m_iskqueue.CancelCurrentTask();
		}		

        /// <summary>
        /// The iStream argument is ignored. The empty stream is stored in m_iStream, so this
        /// overwrites whatever that field held before.
        /// </summary>
        public Stream GetEmptyConfigurationStream(IStream iStream)
        {
            this.m_iStream = null;
            this.m_iskqueue.GetEmptyIStream(ref this.m_iStream);
            // The COM pointer is cast through object to the ComTypes IStream before wrapping so
            // that it can be used as a .NET Stream.
            return new CComStream((System.Runtime.InteropServices.ComTypes.IStream)(System.Object)(m_iStream));
        }

		public Stream GetStream(ISKQueueItem iskqueueitem)
		{
			IStream iStream = null;
			// The queue item fills the out reference; if it returns none, the wrapper is built
			// around null.
			iskqueueitem.GetUploadedData(ref iStream);
			return new CComStream((System.Runtime.InteropServices.ComTypes.IStream)(System.Object)(iStream));
		}

		public string GetFileName()
		{
			ISKQueueItem iskqueueitem;

			// Reads only the first queue item; this throws or fails through COM when the queue is
			// empty.
			iskqueueitem = this.m_iskqueue[0];
			return iskqueueitem.FileName;
		}
		#endregion

		#region SIOCTL Tests
		public void TestSkco()
		{
			this.iskco.RunConfigDialog();
		}
		
		#endregion

        // Called whenever there is a byte count update on SIOCTL
		#region Local SKQUEUE Event Handling
		public void Queue_UpdatePercentComplete(double dPercentComplete)
		{
			// Each forwarder checks for a subscriber first, because raising an event with no
			// handlers would throw NullReferenceException.
			if(OnUpdatePercentComplete != null)
			{
				OnUpdatePercentComplete(dPercentComplete);
			}
		}
		
		// Called when requesting a configuration stream from the panel
		public void Queue_RxBlock(int nNumberOfBytes)
		{
			if(OnRxBlock != null)
			{
				OnRxBlock(nNumberOfBytes);
			}
		}
		
		// Called when sending a configuration stream to the panel
		public void Queue_TxBlock(int nNumberOfBytes)
		{
			if(OnTxBlock != null)
			{
				OnTxBlock(nNumberOfBytes);
			}
		}
		
		// Called when the current SIOCTL session is finished
		public void Queue_EndOfCommunication(EnumStatus eEnumStatus)
		{	
			Console.WriteLine("EndOfCommunication: {0}", eEnumStatus);
		}

		// Called when the RalteBex.dll driver hangs up
		public void Queue_Hangup(int StatusNumber, string StatusString)
		{
			Console.WriteLine("Hangup: {0} {1}", StatusNumber, StatusString);
		}
		
		// Called when the RalteBex.dll driver reports the modem's status
		public void Queue_ModemStatus(int StatusNumber, string StatusString)
		{
			Console.WriteLine("ModemStatus: {0} {1}", StatusNumber, StatusString);
		}
		
		// Called when the RalteBex.dll driver reports the session's status
		public void Queue_SessionStatus(string StatusString)
		{
			Console.WriteLine("SessionStatus: {0}", StatusString);
			
			if(OnSkM_SessionStatusMessage != null)
			{
				OnSkM_SessionStatusMessage(StatusString);
			}
		}

		// Called when an individual queue item has a state change (GUID sent, Driver running, etc)
		public void Queue_QueueItemChanged(SKQueueItem iSKQueueItem)
		{
			Trace.TraceError("Queue_QueueItemChanged: status = {0}, panelID = {1}", iSKQueueItem.Status, iSKQueueItem.PanelID);
			
			// Holds the GUID of the most recently changed item; Queue_QueueItemClosed reports a
			// close only for the item matching it.
			lastGuidChanged = (System.ValueType)iSKQueueItem.theGUID;
			if(OnQueueItemChanged != null)
			{
				OnQueueItemChanged(iSKQueueItem);
			}
		}
		
		// Called when the SIOCTL interface is being destroyed
		public void Queue_SessionClosed()
		{	
			if(OnSessionClosed != null)
			{
				OnSessionClosed();
			}
		}
		
		// Called when a preset time elapses after the session has closed with an idle connection
		public void Queue_SessionTimeout()
		{	
			if(OnSessionTimeout != null)
			{
				OnSessionTimeout();
			}
		}
		
		// Called when a status message needs to be displayed
		public void Queue_StatusMessage(string StatusMsg)
		{
			if(OnStatusMessage != null)
			{
				OnStatusMessage(StatusMsg);
			}
		}
		
		// Not used for embedded application
		public void Queue_TAPILineClosed()
		{
		}
		
		// Not used for embedded application
		public void Queue_UndefinedError(int WindowsErrorNumber)
		{
		}
		
		// Called by the RalteBex.dll when the session is being closed
		public void Queue_QueueItemClosed(byte PanelID)
		{
			Console.WriteLine("----MideMex::Queue_QueueItemClosed({0})----", PanelID);
			Console.WriteLine("m_iskqueue->Count = {0}", m_iskqueue.Count);
            Console.WriteLine("tickCount at Queue_QueueItemClosed: {0}", Environment.TickCount);

			// Find the item in the queue that has closed and report it
			int q, q_Count = m_iskqueue.Count;
			CyneNor.SKQueueItem iskqi;

			for ( q = 0; q < q_Count; ++q )
			{
				iskqi = m_iskqueue[ (uint)q ];
				
				System.Guid theGUID;
				theGUID = (System.Guid)iskqi.theGUID;

				// More than one queue item can share a panel ID, so the GUID must match too. If no
				// item matches, no close event is raised.
				if(iskqi.PanelID == PanelID)
				{
					System.Guid closedGUID;
					closedGUID = (System.Guid)iskqi.theGUID;

					if(closedGUID.Equals(lastGuidChanged) )
					{
						Console.WriteLine("Calling OnQueueItemClosed_2 for panel {0}", PanelID);
						if(OnQueueItemClosed_2 != null)
						{
							OnQueueItemClosed_2(iskqi);
						}
						// Stops at the first match, so at most one close event is raised per call.
						break;
					}

				}
			}
		}
		#endregion
	}
}
