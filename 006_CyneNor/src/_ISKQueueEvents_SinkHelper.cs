/*
 * Receives queue event calls through _ISKQueueEvents and forwards each one, with its arguments
 * unchanged, to the matching public delegate field. Each method checks its own field for null
 * first, so an event with no subscriber is dropped instead of throwing. The delegates and the
 * cookie are public fields that other code sets directly. The internal constructor starts every
 * delegate at null and the cookie at 0. The attributes expose no class interface to COM and hide
 * the type in the type library.
 */
using System.Runtime.InteropServices;

namespace CyneNor;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ISKQueueEvents_SinkHelper : _ISKQueueEvents
{
    /// <summary>
    /// Each field serves one event only, so a sink with just this delegate set reacts to RxBlock
    /// and ignores the rest.
    /// </summary>
    public _ISKQueueEvents_RxBlockEventHandler m_RxBlockDelegate;

    public _ISKQueueEvents_TxBlockEventHandler m_TxBlockDelegate;

    public _ISKQueueEvents_SessionTimeoutEventHandler m_SessionTimeoutDelegate;

    public _ISKQueueEvents_ModemStatusEventHandler m_ModemStatusDelegate;

    public _ISKQueueEvents_HangupEventHandler m_HangupDelegate;

    public _ISKQueueEvents_EndOfCommunicationEventHandler m_EndOfCommunicationDelegate;

    public _ISKQueueEvents_TAPILineClosedEventHandler m_TAPILineClosedDelegate;

    public _ISKQueueEvents_SessionClosedEventHandler m_SessionClosedDelegate;

    public _ISKQueueEvents_QueueItemClosedEventHandler m_QueueItemClosedDelegate;

    public _ISKQueueEvents_QueueItemChangedEventHandler m_QueueItemChangedDelegate;

    public _ISKQueueEvents_UndefinedErrorEventHandler m_UndefinedErrorDelegate;

    public _ISKQueueEvents_StatusMessageEventHandler m_StatusMessageDelegate;

    public _ISKQueueEvents_UpdatePercentCompleteEventHandler m_UpdatePercentCompleteDelegate;

    public _ISKQueueEvents_SessionStatusMessageEventHandler m_SessionStatusMessageDelegate;

    /// <summary>
    /// Set to 0 by the constructor; nothing in this class reads or changes it afterwards.
    /// </summary>
    public int m_dwCookie;

    public void RxBlock(int RxBlockIndex)
    {
        // Invoking a null delegate would throw NullReferenceException inside the incoming event
        // call, so the check guards against that.
        if (m_RxBlockDelegate != null)
        {
            m_RxBlockDelegate(RxBlockIndex);
        }
    }

    public void TxBlock(int TxBlockIndex)
    {
        if (m_TxBlockDelegate != null)
        {
            m_TxBlockDelegate(TxBlockIndex);
        }
    }

    public void SessionTimeout()
    {
        if (m_SessionTimeoutDelegate != null)
        {
            m_SessionTimeoutDelegate();
        }
    }

    public void ModemStatus(int Status, string StatusMessage)
    {
        if (m_ModemStatusDelegate != null)
        {
            m_ModemStatusDelegate(Status, StatusMessage);
        }
    }

    public void Hangup(int Status, string StatusMessage)
    {
        if (m_HangupDelegate != null)
        {
            m_HangupDelegate(Status, StatusMessage);
        }
    }

    /// <summary>
    /// The EnumStatus value passes through as is; no mapping to other status codes happens here.
    /// </summary>
    public void EndOfCommunication(EnumStatus CommStatus)
    {
        if (m_EndOfCommunicationDelegate != null)
        {
            m_EndOfCommunicationDelegate(CommStatus);
        }
    }

    public void TAPILineClosed()
    {
        if (m_TAPILineClosedDelegate != null)
        {
            m_TAPILineClosedDelegate();
        }
    }

    public void SessionClosed()
    {
        if (m_SessionClosedDelegate != null)
        {
            m_SessionClosedDelegate();
        }
    }

    /// <summary>
    /// cItemPointer is a byte, so the forwarded value always lies between 0 and 255.
    /// </summary>
    public void QueueItemClosed(byte cItemPointer)
    {
        if (m_QueueItemClosedDelegate != null)
        {
            m_QueueItemClosedDelegate(cItemPointer);
        }
    }

    /// <summary>
    /// The SKQueueItem reference is handed on as given, so the handler sees the same object the
    /// caller passed.
    /// </summary>
    public void QueueItemChanged(SKQueueItem QueueItem)
    {
        if (m_QueueItemChangedDelegate != null)
        {
            m_QueueItemChangedDelegate(QueueItem);
        }
    }

    public void UndefinedError(int Status)
    {
        if (m_UndefinedErrorDelegate != null)
        {
            m_UndefinedErrorDelegate(Status);
        }
    }

    public void StatusMessage(string bstrStatusMessage)
    {
        if (m_StatusMessageDelegate != null)
        {
            m_StatusMessageDelegate(bstrStatusMessage);
        }
    }

    /// <summary>
    /// No clamping or rounding happens, so a value such as 150.5 reaches the handler unchanged.
    /// </summary>
    public void UpdatePercentComplete(double dPercentComplete)
    {
        if (m_UpdatePercentCompleteDelegate != null)
        {
            m_UpdatePercentCompleteDelegate(dPercentComplete);
        }
    }

    public void SessionStatusMessage(string bstrStatusMessage)
    {
        if (m_SessionStatusMessageDelegate != null)
        {
            m_SessionStatusMessageDelegate(bstrStatusMessage);
        }
    }

    internal _ISKQueueEvents_SinkHelper()
    {
        // These assignments repeat the C# field defaults; each event stays unhandled until its
        // field is set.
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
}
