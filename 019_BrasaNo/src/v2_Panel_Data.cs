namespace BrasaNo
{
    /// <summary>
    /// Reports the byte count of one transmitted block rather than a running total.
    /// </summary>
    public delegate void TxBlockHandler(int nNumberOfBytes);

    public delegate void RxBlockHandler(int nNumberOfBytes);

    public delegate void QueueItemChangedHandler(CyneNor.SKQueueItem askqueueitem);


    public delegate void QueueItemClosedHandler_2(CyneNor.SKQueueItem askqueueitem);

    /// <summary>
    /// Takes the ISKQueueItem interface, unlike the other queue handlers, which take the
    /// SKQueueItem class.
    /// </summary>
    public delegate void OperationCompleteHandler(CyneNor.ISKQueueItem iskqueueitem);

    /// <summary>
    /// Raised when a transaction ends in error (other than a flash version mismatch, which goes
    /// to OperationCompleteHandler) after its queue rows took the failure status.
    /// </summary>
    public delegate void OperationFailedHandler(CyneNor.ISKQueueItem iskqueueitem);


    public delegate void QItemChangedHandler(CyneNor.SKQueueItem pskqueueitem);

    public delegate void SkP_SessionStatusMessageHandler(string strMessage);

    public delegate void SkM_SessionStatusMessageHandler(string csMessage);

    public delegate void StatusMessageHandler(string csMessage);

    public delegate void UpdatePercentCompleteHandler(double dPercentComplete);

    /// <summary>
    /// Same progress value as UpdatePercentCompleteHandler, plus tId so one handler can tell
    /// senders apart.
    /// </summary>
    public delegate void PercentCompleteHandler(double dPercentComplete, int tId);

    public delegate void SessionCompleteHandler();

    public delegate void SessionClosedHandler();

    public delegate void SessionTimeoutHandler();
}
