using System;
using CyneNor;

namespace BrasaNo
{
	/// <summary>
	/// Start and end of the queue wrapper: the communication hardware is chosen and the queue's
	/// events are routed to the Queue_* relays, which raise this class's own events.
	/// </summary>
	public partial class MideMex
	{
		public MideMex(int comm_type)
		{
			iskco.HardwareType = (uint)comm_type;
			QueueItems = new System.Collections.ArrayList();

			iskqueueevents = (_ISKQueueEvents_Event)m_iskqueue;
			iskqueueevents.RxBlock += Queue_RxBlock;
			iskqueueevents.TxBlock += Queue_TxBlock;
			iskqueueevents.SessionTimeout += Queue_SessionTimeout;
			iskqueueevents.ModemStatus += Queue_ModemStatus;
			iskqueueevents.Hangup += Queue_Hangup;
			iskqueueevents.EndOfCommunication += Queue_EndOfCommunication;
			iskqueueevents.TAPILineClosed += Queue_TAPILineClosed;
			iskqueueevents.SessionClosed += Queue_SessionClosed;
			iskqueueevents.QueueItemClosed += Queue_QueueItemClosed;
			iskqueueevents.QueueItemChanged += Queue_QueueItemChanged;
			iskqueueevents.UndefinedError += Queue_UndefinedError;
			iskqueueevents.StatusMessage += Queue_StatusMessage;
			iskqueueevents.UpdatePercentComplete += Queue_UpdatePercentComplete;
			iskqueueevents.SessionStatusMessage += Queue_SessionStatus;
		}

		/// <summary>
		/// Unhooks the queue's events; the relays raise nothing after this.
		/// </summary>
		public void CleanUp()
		{
			if (iskqueueevents == null)
				return;
			iskqueueevents.RxBlock -= Queue_RxBlock;
			iskqueueevents.TxBlock -= Queue_TxBlock;
			iskqueueevents.SessionTimeout -= Queue_SessionTimeout;
			iskqueueevents.ModemStatus -= Queue_ModemStatus;
			iskqueueevents.Hangup -= Queue_Hangup;
			iskqueueevents.EndOfCommunication -= Queue_EndOfCommunication;
			iskqueueevents.TAPILineClosed -= Queue_TAPILineClosed;
			iskqueueevents.SessionClosed -= Queue_SessionClosed;
			iskqueueevents.QueueItemClosed -= Queue_QueueItemClosed;
			iskqueueevents.QueueItemChanged -= Queue_QueueItemChanged;
			iskqueueevents.UndefinedError -= Queue_UndefinedError;
			iskqueueevents.StatusMessage -= Queue_StatusMessage;
			iskqueueevents.UpdatePercentComplete -= Queue_UpdatePercentComplete;
			iskqueueevents.SessionStatusMessage -= Queue_SessionStatus;
			iskqueueevents = null;
		}
	}
}
