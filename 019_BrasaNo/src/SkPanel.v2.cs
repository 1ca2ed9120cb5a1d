/*
 * Runs communication jobs against panels through mideMex's queue and keeps the results in
 * DataSets. Each job is a QItem row in dsQ, split into QSubItem rows with one transaction each.
 * Submit adds a job's first sub row and sets a hold on the queue. SubmitItem2Queue turns the first
 * WAITING sub row of a job into a queue item and writes that item's GUID back into the row, which
 * is how later events find the row again. When mideMex closes an item, OperationComplete reads the
 * returned data into dsConfig, dsHistory or dsDetector, may add one sub row per network member,
 * and submits the next sub row. Once none of a job's sub rows is WAITING, it raises
 * OnOperationComplete and moves on to the next waiting job for the same account, or releases the
 * hold.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.IO;

namespace BrasaNo
{
    public partial class SkPanel : IDisposable
    {
        /// <summary>
        /// Created in the constructor from comm_type. Its queue m_iskqueue holds the items this
        /// class adds, finds by account or GUID, and removes. Its events are wired to this class's
        /// handlers in SetupEvents.
        /// </summary>
        public MideMex mideMex;
        /// <summary>
        /// Disposed and rebuilt whenever a network definition read completes for an operation that
        /// is neither UPLOAD_NETWORK nor EVENT_HISTORY. It gets copies of the member, site and
        /// computer tables, then detector status for each member panel.
        /// </summary>
        public DsDetector dsDetector;
        /// <summary>
        /// Disposed and rebuilt when a network definition read completes for EVENT_HISTORY. It gets
        /// copies of the member and site tables, then the event history of each member panel.
        /// </summary>
        public DsHistory dsHistory;
        /// <summary>
        /// Holds the QItem table of jobs, looked up with Rows.Find by transaction id, so it must
        /// have a primary key on that column. It also holds the QSubItem table of transactions,
        /// linked to a job by transID and to a queue item by qItemGuid.
        /// </summary>
        public DsQueue dsQ;
        /// <summary>
        /// Replaced by each network definition read and by each DOWNLOAD_NETWORK submit.
        /// SubmitItem2Queue takes the model number and flash version for every new queue item from
        /// its first NetworkComputer row, and builds flash downloads from it.
        /// </summary>
        public DsConfig dsConfig;


        /// <summary>
        /// Kept as an int in QItem.operationType and cast back in OperationComplete. The values of
        /// the first twelve members are what Submit switches on.
        /// </summary>
        public enum ENUM_OPERATIONTYPE
        {
            UPLOAD_NETWORK = 1,
            DOWNLOAD_NETWORK = 2,
            EVENT_HISTORY = 3,
            DETECTOR_STATUS = 4,
            GET_TIME = 5,
            SET_TIME = 6,
            UPLOAD_VOICE_MESSAGE = 7,
            DOWNLOAD_VOICE_MESSAGE = 8,
            GET_BRAND = 9,
            SET_BRAND = 10,
            GET_USER_PASSWORDS = 11,
            SET_USER_PASSWORDS = 12,

            // The names the queue views use for the same operations (an upload reads the panel).
            UPLOADSETUP = UPLOAD_NETWORK,
            /// <summary>
            /// An alias shares its base member's value. For example, UPLOAD_CONFIGURATION,
            /// CONFIGUPLOAD and UPLOAD_NETWORK are all 1, so a cast from the stored int yields
            /// whichever name is compared, and two aliases of one value cannot both be case labels
            /// in a single switch.
            /// </summary>
            UPLOAD_CONFIGURATION = UPLOAD_NETWORK,
            DOWNLOADSETUP = DOWNLOAD_NETWORK,
            DOWNLOAD_CONFIGURATION = DOWNLOAD_NETWORK,
            UPLOADHISTORY = EVENT_HISTORY,
            UPLOAD_HISTORY = EVENT_HISTORY,
            UPLOADDETECTOR = DETECTOR_STATUS,
            UPLOAD_DETECTORSTATUS = DETECTOR_STATUS,
            UPLOADTIME = GET_TIME,
            UPLOAD_CLOCK = GET_TIME,
            DOWNLOADTIME = SET_TIME,
            DOWNLOAD_CLOCK = SET_TIME,
            // The v5 names (callers in 022, 027, 003): other spellings of the members above, or
            // members the v5 screens add.
            CONFIGUPLOAD = UPLOAD_NETWORK,
            UPLOAD_ACCOUNT = UPLOAD_NETWORK,
            CONFIGDOWNLOAD = DOWNLOAD_NETWORK,
            DOWNLOAD_ACCOUNT = DOWNLOAD_NETWORK,
            DOWNLOAD = EVENT_HISTORY,
            DOWNLOADDETECTORSTATUS = DETECTOR_STATUS,
            UPLOAD_DETECTOR = DETECTOR_STATUS,
            CLOCKUPLOAD = GET_TIME,
            UPLOAD_TIME = GET_TIME,
            CLOCKDOWNLOAD = SET_TIME,
            DOWNLOAD_TIME = SET_TIME,
            /// <summary>
            /// Zero matches no case in Submit's switch, so a job with this operation type gets no
            /// sub row and sends nothing.
            /// </summary>
            DIFFVALUE = 0
        }

        /// <summary>
        /// The call-type checks in this file compare with CyneNor.EnumCallType, not with this enum.
        /// </summary>
        public enum ENUM_CALLTYPE
        {
            ONCE = 1,
            WAITFORCALL = 2, 
            HOURLY = 3,
            DAILY = 4,
            WEEKDAYS = 5,
            WEEKLY = 6,
            MONTHLY = 7,
            YEARLY = 8
        }

        /// <summary>
        /// PercentComplete raises OnPercentCompleteHandler with the transaction id.
        /// OperationComplete raises OnOperationComplete when a job has no WAITING sub rows left or
        /// the flash version differs, and raises OnOperationFailed on other failures.
        /// SessionStatusMessage forwards to OnSkP_SessionStatusMessage.
        /// </summary>
        public event PercentCompleteHandler OnPercentCompleteHandler;
	    public event SessionCompleteHandler OnSessionCompleteHandler;
        public event OperationCompleteHandler OnOperationComplete;
        public event OperationFailedHandler OnOperationFailed;
        public event QItemChangedHandler OnQItemChanged;
        public event SkP_SessionStatusMessageHandler OnSkP_SessionStatusMessage;

        /// <summary>
        /// dsConfig, dsHistory and dsDetector stay null until a network read or download builds
        /// them. dsQ starts as an empty DsQueue whose QItem rows callers fill before calling
        /// Submit.
        /// </summary>
        public SkPanel(int comm_type)
        {
            mideMex = new MideMex(comm_type);
            dsQ = new DsQueue();
            SetupEvents();
        }


        /// <summary>
        /// Does the same work as Dispose(true): it unhooks the mideMex events and then cleans up
        /// mideMex.
        /// </summary>
        private void CleanUp()
        {
            CleanupEvents();
            mideMex.CleanUp();
        }



        /// <summary>
        /// Each call adds another subscription. Calling it again without CleanupEvents in between
        /// would make every handler run twice per event.
        /// </summary>
        public void SetupEvents()
        {
            mideMex.OnSessionClosed += new SessionClosedHandler(SessionComplete);
            mideMex.OnSessionTimeout += new SessionTimeoutHandler(SessionTimeout);
            
            mideMex.OnRxBlock += new RxBlockHandler(RxBlock);
            mideMex.OnTxBlock += new TxBlockHandler(TxBlock);

            mideMex.OnStatusMessage += new StatusMessageHandler(StatusMessage);
            
            mideMex.OnQueueItemChanged += new QueueItemChangedHandler(QItemChanged);
            mideMex.OnQueueItemClosed_2 += new QueueItemClosedHandler_2(OperationComplete);

            mideMex.OnUpdatePercentComplete += new UpdatePercentCompleteHandler(PercentComplete);
            mideMex.OnSkM_SessionStatusMessage += new SkM_SessionStatusMessageHandler(SessionStatusMessage);
        }


        /// <summary>
        /// A handler can be removed with a freshly built delegate because delegate equality
        /// compares the target object and the method, not the instance.
        /// </summary>
        public void CleanupEvents()
        {
            mideMex.OnSessionClosed -= new SessionClosedHandler(SessionComplete);
            mideMex.OnSessionTimeout -= new SessionTimeoutHandler(SessionTimeout);

            mideMex.OnRxBlock -= new RxBlockHandler(RxBlock);
            mideMex.OnTxBlock -= new TxBlockHandler(TxBlock);

            mideMex.OnStatusMessage -= new StatusMessageHandler(StatusMessage);
            
            mideMex.OnQueueItemChanged -= new QueueItemChangedHandler(QItemChanged);
            mideMex.OnQueueItemClosed_2 -= new QueueItemClosedHandler_2(OperationComplete);

            mideMex.OnUpdatePercentComplete -= new UpdatePercentCompleteHandler(PercentComplete);
            mideMex.OnSkM_SessionStatusMessage -= new SkM_SessionStatusMessageHandler(SessionStatusMessage);
        }

        /// <summary>
        /// Running totals across every queue item since construction. Nothing in this class resets
        /// them.
        /// </summary>
        public int m_nBytesReceived;
        public int m_nBytesTransmitted;

        /// <summary>
        /// Adds the block to the overall total, then also credits it to the sub row of the first
        /// queue item whose status is PROCESSING.
        /// </summary>
        public void RxBlock(int nNumberOfBytes)
        {
            m_nBytesReceived = m_nBytesReceived + nNumberOfBytes;

            // Update the transaction counter bytes received statistics
            int nBytesReceived;
            int c;
            // The sub row is found by the GUID that SubmitItem2Queue wrote into qItemGuid when the
            // item was queued.
            DataTable qSubItems = dsQ.Tables["QSubItem"];
            StringBuilder theSB = new StringBuilder();
            DataRow[] rows;
            DataRow theRow;

            c = mideMex.m_iskqueue.Count;
            for (int i = 0; i < c; i++)
            {
                CyneNor.ISKQueueItem skqueue = mideMex.m_iskqueue[((UInt32)i)];
                // Only the first PROCESSING item is credited; the loop stops after it whether or
                // not a row was found.
                if (skqueue.Status == CyneNor.EnumStatus.PROCESSING)
                {
                    theSB.Length = 0;
                    Guid guid = skqueue.theGUID;
                    // The filter compares the column with the GUID's default hyphenated text form.
                    theSB.AppendFormat("{0} = '{1}'", "qItemGuid", guid);
                    rows = qSubItems.Select(theSB.ToString());
                    Int32 n = rows.Length;
                    // Whenever the match count is not exactly one, including zero, the message is
                    // written and no row changes.
                    if (n == 1)
                    {
                        theRow = rows[0];
                        nBytesReceived = Convert.ToInt32(theRow["bytesRx"]) + nNumberOfBytes;
                        theRow["bytesRx"] = nBytesReceived;
                        // Stores the running byte count modulo 100. For example, 250 bytes gives
                        // 250 - 2*100 = 50, and 1000 bytes gives 0.
                        theRow["percentRx"] = nBytesReceived - (nBytesReceived / 100) * 100;
                    }
                    else
                    {
                        Console.WriteLine("Found too many: {0}", n);
                    }
                    break;
                }

            }
        }

        /// <summary>
        /// Mirrors RxBlock for sent bytes: the overall total, then the bytesTx and percentTx of the
        /// first PROCESSING item's sub row.
        /// </summary>
        public void TxBlock(int nNumberOfBytes)
        {
            m_nBytesTransmitted = m_nBytesTransmitted + nNumberOfBytes;

            // Update the transaction counter bytes transmitted statistics
            int nBytesTransmitted;
            int c;
            DataTable qSubItems = dsQ.Tables["QSubItem"];
            StringBuilder theSB = new StringBuilder();
            DataRow[] rows;
            DataRow theRow;

            c = mideMex.m_iskqueue.Count;
            for (int i = 0; i < c; i++)
            {
                CyneNor.ISKQueueItem skqueue = mideMex.m_iskqueue[((UInt32)i)];
                if (skqueue.Status == CyneNor.EnumStatus.PROCESSING)
                {
                    theSB.Length = 0;
                    Guid guid = skqueue.theGUID;
                    theSB.AppendFormat("{0} = '{1}'", "qItemGuid", guid);
                    rows = qSubItems.Select(theSB.ToString());
                    Int32 n = rows.Length;
                    if (n == 1)
                    {
                        theRow = rows[0];
                        nBytesTransmitted = Convert.ToInt32(theRow["bytesTx"]) + nNumberOfBytes;
                        theRow["bytesTx"] = nBytesTransmitted;
                        // Same modulo-100 value as percentRx. For example, 130 bytes sent gives
                        // 30.
                        theRow["percentTx"] = nBytesTransmitted - (nBytesTransmitted / 100) * 100;
                    }
                    else
                    {
                        Console.WriteLine("Found too many: {0}", n);
                    }
                    break;
                }

            }
        }

        /// <summary>
        /// Holds only the latest message; each call overwrites it.
        /// </summary>
        public string m_csStatusMessage;

        public void StatusMessage(string csMessage)
        {
            m_csStatusMessage = csMessage;
            Console.WriteLine("SkPanel::StatusMessage: {0}", csMessage);
        }

        /// <summary>
        /// Passes the text on without keeping it. Nothing happens when no handler is attached.
        /// </summary>
        public void SessionStatusMessage(string csMessage)
        {
            if (OnSkP_SessionStatusMessage != null) OnSkP_SessionStatusMessage(csMessage);
        }


        /// <summary>
        /// Finds the transaction id of the item at index 0 of the queue and reports the percent
        /// with that id. The id stays 0 when no sub row carries that item's GUID.
        /// </summary>
        public void PercentComplete(double dPercentComplete)
        {
            int j = 0;
            DataRow theRow;
            Int32 transactionID = 0;

            // Always index 0, not the PROCESSING item that RxBlock and TxBlock look for.
            CyneNor.SKQueueItem skqueue = mideMex.m_iskqueue[0];
            DataTable qSubItems = dsQ.Tables["QSubItem"];
            j = qSubItems.Rows.Count;
            Guid theGuid;
            for (int i = 0; i < j; i++)
            {
                theRow = qSubItems.Rows[i];
                // Sub rows that have not been queued yet have no GUID. Skipping them keeps new
                // Guid from being given an empty string.
                if (string.IsNullOrEmpty(theRow["qItemGuid"].ToString()))
                    continue;
                theGuid = new Guid(theRow["qItemGuid"].ToString());
                if (theGuid == skqueue.theGUID)
                {
                    transactionID = Convert.ToInt32(theRow["transID"]);
                    break;
                }
            }
            //Display the percent statistics
            PercentCompleteHandler thePC;
            // Copying the event to a local first means the null check and the call see the same
            // delegate list.
            thePC = this.OnPercentCompleteHandler;
            if (thePC != null)
                thePC(dPercentComplete, transactionID);

        }

        public void CancelCurrentTask()
        {
            mideMex.CancelCurrentTask();
        }

        public void CloseSession()
        {
            mideMex.CloseSession();
        }


        public void SessionComplete()
        {
        }

        /// <summary>
        /// A timeout only restarts the first waiting-for-call job that has no item in the queue,
        /// through RestartQItemsWaiting.
        /// </summary>
        public void SessionTimeout()
        {
            RestartQItemsWaiting();
        }

        public void RunConfigDlg()
        {
            mideMex.TestSkco();
        }



        /// <summary>
        /// Handles mideMex's item-closed event. It matches the item to its sub row by GUID, stores
        /// the returned data, queues follow-up work, and then checks whether the whole job is done.
        /// Any exception, including an item that is not COMPLETE, goes to the catch block, which
        /// handles the failure.
        /// </summary>
        public void OperationComplete(CyneNor.SKQueueItem iskqueueitem)
        {
            // Always true, so the completion check below comes down to opComplete alone.
            bool doRaiseCompleteEvent = true;
            DataRow irow = null;
            DataRow theRow = null;
            DataRow computerRow;
            DataRow memberRow;
            int transactionID = 0;
            System.IO.Stream theStream;
            Console.WriteLine("SKPanel::OperationComplete({0})", iskqueueitem.PanelID);
            DataRow[] markedForErase;
            bool opComplete;
            uint rowStatus;

            DataTable networkSites;
            DataTable networkMembers;
            DataTable networkComputer;

            StringBuilder theSB = new StringBuilder();

            DataTable masterTable = this.dsQ.Tables["QItem"];
            DataTable iQSubItemRows =  dsQ.Tables["QSubItem"];
            // Counted before the loop, so rows added during fan-out are not visited. The loop also
            // stops after the first row that matches.
            int nTransactions = iQSubItemRows.Rows.Count;

            ENUM_OPERATIONTYPE eOPERATIONTYPE;
            try
            {
                for (int jiter = 0; jiter < nTransactions; jiter++)
                {
                    // Get the Detail row from the qSubItems table.
                    irow = iQSubItemRows.Rows[jiter];

                    // Sub rows that have not been queued yet have no GUID and cannot match an
                    // item.
                    if (!string.IsNullOrEmpty(irow["qItemGuid"].ToString()) )
                    {
                        // Get the cooresponding row from the DS.
                        Guid g = new Guid(irow["qItemGuid"].ToString());
                        Guid g2 = iskqueueitem.theGUID;
                        if (g == g2)
                        {
                            // Apply the status to the detail row.
                            irow["status"] = iskqueueitem.Status;

                            // The master row must exist. If Find returns null, the first write to
                            // theRow throws and the catch path runs.
                            transactionID = Convert.ToInt32(irow["transID"]);
                            theRow = masterTable.Rows.Find(transactionID);
                            // The status is already written to the sub row when a non-COMPLETE
                            // item leaves through the catch block.
                            if (iskqueueitem.Status != CyneNor.EnumStatus.COMPLETE)
                            {
                                throw new Exception("Queue item not complete!");
                            }
                            theRow["percentComplete"] = 100;
                            irow["percentTx"] = 100;
                            irow["percentRx"] = 100;

                            // The operation type decides which per-panel transaction a network
                            // definition read fans out into.
                            eOPERATIONTYPE = (ENUM_OPERATIONTYPE)Convert.ToInt32(theRow["operationType"]);


                            CyneNor.EnumTransactionType eSTransID;

                            eSTransID = CyneNor.EnumTransactionType.TT_UPLOAD_PANELID;
                            switch (iskqueueitem.TransactionType)
                            {
                                case CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION:   // 13
                                    // Each network definition read replaces the shared dsConfig.
                                    // Later SubmitItem2Queue calls take model and flash data from
                                    // this new one.
                                    dsConfig = new DsConfig();
                                    dsConfig.CreateCurrentVersionColumns();
                                    theStream = mideMex.GetStream(iskqueueitem);
                             
                                    // A zero-length reply counts as a failure and goes to the
                                    // catch path.
                                    if (theStream.Length == 0)
                                    {
                                        throw new Exception("The stream is zero length!");
                                    }                                
                                    dsConfig.ReadFlash(theStream, iskqueueitem.PanelID);

                                    networkComputer = dsConfig.Tables["NetworkComputer"];
                                    // ReadFlash must have produced at least one NetworkComputer
                                    // row; otherwise Rows[0] throws and the read counts as failed.
                                    computerRow = networkComputer.Rows[0];
                                    
                                    // Patch the modelnumber from the one in the queue item.
                                    computerRow["modelNumber"] = iskqueueitem.ModelNumber;
                                    string csModelNumber = iskqueueitem.ModelNumber;
                                    // Flash version and firmware values also come from the queue
                                    // item. SubmitItem2Queue later copies modelNumber and
                                    // flashVersion from this row into each member panel's queue
                                    // item.
                                    computerRow["flashVersion"] = iskqueueitem.FlashVersion;
                                    computerRow["firmwareDate"] = iskqueueitem.PanelSoftwareDate;
                                    computerRow["firmwareVersion"] = iskqueueitem.PanelSoftwareVersion;

                                    // UPLOAD_NETWORK reads each panel's flash, EVENT_HISTORY reads
                                    // each panel's history, and every other operation reads
                                    // detector status.
                                    switch (eOPERATIONTYPE)
                                    {
                                        case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_NETWORK:   // upload network
                                            eSTransID = CyneNor.EnumTransactionType.TT_UPLOAD_PANELID;
                                            break;
                                        case SkPanel.ENUM_OPERATIONTYPE.EVENT_HISTORY:    // event history
                                            // For Event History operation, create a new dataset
                                            // containing network member and site data for
                                            // the remaining download operations in the flow.
                                            eSTransID = CyneNor.EnumTransactionType.TT_EVENT_HISTORY_PANELID;
                                            
                                            // The previous history set is disposed before it is
                                            // replaced, so history from an earlier job does not
                                            // mix with this one.
                                            if (dsHistory != null)
                                                dsHistory.Dispose();
                                            dsHistory = new DsHistory();

                                            // The tables are copied because a DataTable can belong
                                            // to only one DataSet, and adding dsConfig's own
                                            // tables to another set would throw.
                                            networkMembers = dsConfig.Tables["NetworkMember"].Copy();
                                            networkSites = dsConfig.Tables["NetworkSite"].Copy();

                                            dsHistory.Tables.Add(networkMembers);
                                            dsHistory.Tables.Add(networkSites);
                                            break;
                                        // The default branch covers DETECTOR_STATUS and any other
                                        // operation type whose first transaction was a network
                                        // definition read.
                                        default:    // detector status
                                            // For Detector Status operation, create a new dataset
                                            // containing network member, site and computer data for
                                            // the remaining download operations in the flow.
                                            eSTransID = CyneNor.EnumTransactionType.TT_DETECTORSTATUS_PANELID;

                                            if (dsDetector != null)
                                                dsDetector.Dispose();
                                            dsDetector = new DsDetector();

                                            networkMembers = dsConfig.Tables["NetworkMember"].Copy();
                                            networkSites = dsConfig.Tables["NetworkSite"].Copy();
                                            networkComputer = dsConfig.Tables["NetworkComputer"].Copy();

                                            dsDetector.Tables.Add(networkMembers);
                                            dsDetector.Tables.Add(networkSites);
                                            dsDetector.Tables.Add(networkComputer);
                                            break;

                                    }
                                    // Adds one WAITING sub row per NetworkMember, with that
                                    // member's panelId. For example, three members add three rows
                                    // after the network definition row, and they are sent in that
                                    // order.
                                    for (int i = 0; i < dsConfig.Tables["NetworkMember"].Rows.Count; i++)
                                    {
                                        memberRow = dsConfig.Tables["NetworkMember"].Rows[i];
                                        Int32 panelId = Convert.ToInt32(memberRow["panelId"]);

                                        // Add a row for the download panel flash to the master table.
                                        irow = iQSubItemRows.NewRow();
                                        // The new rows share the job's transId, so
                                        // SubmitItem2Queue and the completion check below treat
                                        // them as part of the same job.
                                        irow["transId"] = Convert.ToInt32(theRow["transId"]);
                                        irow["transType"] = eSTransID;
                                        irow["panelId"] = Convert.ToInt32(memberRow["panelId"]);
                                        irow["status"] = Convert.ToUInt32(CyneNor.EnumStatus.WAITING);

                                        //Add the the sub item row to the table.
                                        iQSubItemRows.Rows.Add(irow);
                                        irow["bytesRx"] = Convert.ToInt32(0);
                                        irow["bytesTx"] = Convert.ToInt32(0);
                                    }
                                    // Submits the first item waiting to the queue
                                    SubmitItem2Queue(transactionID);
                                    break;

                                // Merges one member panel's flash into the dsConfig built by the
                                // network read. A false result from ReadFlash sets SOME_ERROR
                                // before throwing, so the catch path records that status.
                                case CyneNor.EnumTransactionType.TT_UPLOAD_PANELID:     // 14 - completed
                                    theStream = mideMex.GetStream(iskqueueitem);
                                    if (theStream.Length == 0)
                                    {
                                        throw new Exception("The stream is zero length!");
                                    }
                                    // dsConfig must already exist here; it does when this row came
                                    // from the fan-out above.
                                    if (!dsConfig.ReadFlash(theStream, iskqueueitem.PanelID))
                                    {
                                        iskqueueitem.Status = CyneNor.EnumStatus.SOME_ERROR;
                                        throw new Exception("Read flash stream error!");
                                    }
                                    // Submit next queued item to the queue
                                    SubmitItem2Queue(transactionID);
                                    break;

                                // A flash download returns no data, so only the next panel is
                                // sent.
                                case CyneNor.EnumTransactionType.TT_DOWNLOAD_PANELID:         // 15 - none
                                    SubmitItem2Queue(transactionID);
                                    break;
   
                                // Relies on dsHistory built by the preceding network definition
                                // read of the same job.
                                case CyneNor.EnumTransactionType.TT_EVENT_HISTORY_PANELID:   // 16 - event history
                                    theStream = mideMex.GetStream(iskqueueitem);
                                    if (theStream.Length == 0)
                                    {
                                        throw new Exception("The stream is zero length!");
                                    }
                                    // Each member panel's history is added to the same dsHistory.
                                    dsHistory.ReadEventHistory(theStream, iskqueueitem.PanelID);
                                    SubmitItem2Queue(transactionID);
                                    break;

                                case CyneNor.EnumTransactionType.TT_DETECTORSTATUS_PANELID:    // 17 - detector status
                                    theStream = mideMex.GetStream(iskqueueitem);
                                    if (theStream.Length == 0)
                                    {
                                        throw new Exception("The stream is zero length!");
                                    }
                                    dsDetector.ReadDetectorStatus(theStream, iskqueueitem.PanelID);                                   
                                    SubmitItem2Queue(transactionID);
                                    break;

                                // Completes the DOWNLOAD_NETWORK first step. It then adds one
                                // panel flash download per NetworkMember from the dsConfig that
                                // Submit read from XML.
                                case CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION_DOWNLOAD:       // 18
                                    for (int i = 0; i < dsConfig.Tables["NetworkMember"].Rows.Count; i++)
                                    {
                                        memberRow = dsConfig.Tables["NetworkMember"].Rows[i];

                                        // Add a row for the download panel flash to the master table.
                                        irow = iQSubItemRows.NewRow();
                                        // Values are copied as objects, whereas the upload fan-out
                                        // converts them to Int32 and UInt32 first.
                                        irow["transId"] = theRow["transId"];
                                        irow["transType"] = CyneNor.EnumTransactionType.TT_DOWNLOAD_PANELID;
                                        irow["status"] = CyneNor.EnumStatus.WAITING;
                                        irow["panelId"] = memberRow["panelId"];
                                        irow["bytesRx"] = Convert.ToInt32(0);
                                        irow["bytesTx"] = Convert.ToInt32(0);
                                        //Add the the sub item row to the table.
                                        iQSubItemRows.Rows.Add(irow);
                                    }
                                    // Submit next queued item to the queue
                                    SubmitItem2Queue(transactionID);
                                    break;

                                // The message read from the panel is kept for WriteVoiceMessage.
                                case CyneNor.EnumTransactionType.TT_UPLOAD_SPECIFIC_VOICE_MESSAGE_ID:
                                    // The buffer is sized to the whole stream, and a single Read
                                    // fills it from the stream's current position.
                                    theStream = mideMex.GetStream(iskqueueitem);
                                    voiceMessage = new byte[theStream.Length];
                                    theStream.Read(voiceMessage, 0, voiceMessage.Length);
                                    SubmitItem2Queue(transactionID);
                                    break;

                                case CyneNor.EnumTransactionType.TT_DOWNLOAD_SPECIFIC_VOICE_MESSAGE_ID:
                                    SubmitItem2Queue(transactionID);
                                    break;

                                // The profiles read from the panel are kept for GetUserProfileData.
                                case CyneNor.EnumTransactionType.TT_GET_PASSWORD_PROFILE:
                                    // UpdateProfilePasswordRetVal is set to 0 after the profiles
                                    // are read, and also after a set completes.
                                    ReadPasswordProfile(mideMex.GetStream(iskqueueitem));
                                    UpdateProfilePasswordRetVal = 0;
                                    SubmitItem2Queue(transactionID);
                                    break;

                                case CyneNor.EnumTransactionType.TT_SET_PASSWORD_PROFILE:
                                    UpdateProfilePasswordRetVal = 0;
                                    SubmitItem2Queue(transactionID);
                                    break;

                                // The panel's answer stands in the item's BrandDetails.
                                case CyneNor.EnumTransactionType.TT_GET_BRAND:
                                case CyneNor.EnumTransactionType.TT_SET_BRAND:
                                    SubmitItem2Queue(transactionID);
                                    break;
                            }
                            // Only one sub row is handled per closed item; the scan ends here.
                            break;
                        }
                    }
                }
                // Check the rows in qSubItems where transactionIDs are equal.
                // If there are no rows in the qSubItems table that are still queued
                // the operation is complete.
                theSB.Length = 0;
                // Selects every sub row of the job, finished or not, including rows just added by
                // the fan-out.
                theSB.AppendFormat("{0} = '{1}'", "transID", transactionID);
                markedForErase = iQSubItemRows.Select(theSB.ToString());

                opComplete = true;
                for (int i = 0; i < markedForErase.Length; i++)
                {
                    irow = markedForErase[i];
                    // Convert.ToByte throws OverflowException for status values above 255, which
                    // would send this into the catch path.
                    rowStatus = Convert.ToByte(irow["status"]);
                    if (Convert.ToUInt32(CyneNor.EnumStatus.WAITING) == rowStatus)
                    {
                        opComplete = false;
                        break;
                    }
                }

                // Raise the complete event if no subsequent operations.
                if (opComplete == doRaiseCompleteEvent)
                {
                    if (OnOperationComplete != null)
                    {
                        OnOperationComplete(iskqueueitem);
                    }

                    // Only a WAITING job of the same account with call type ONCE or WAITFORCALL is
                    // chosen next.
                    transactionID = FindNextItemWaiting(transactionID);
                    if (transactionID != 0)
                    {
                        SubmitItem2Queue(transactionID);
                    }
                    else
                    {
                        // Zero releases the hold that Submit set, once no job for this account is
                        // waiting.
                        mideMex.m_iskqueue.KeepPanelOnHold = 0;
                    }
                }
            }
            catch (Exception skgException)
            {
                // There is an exception in OperationComplete method
                // The methods called by it are: DsConfig.ReadFlash, and DsConfig.GetCollection

                System.Console.WriteLine(skgException.Message);

                int defaultVersion;
                // Uses a throwaway DsConfig only to get the default version when no config has
                // been loaded yet. An item whose flash version differs is handed back through
                // OnOperationComplete with no status change and no next job.
                defaultVersion = (dsConfig != null) ? dsConfig.DefaultVersion() : new DsConfig().DefaultVersion();

                // Check if it is due to version mismatch. If yes, send back to application
                if (iskqueueitem.FlashVersion != defaultVersion)
                {
                    if (OnOperationComplete != null) OnOperationComplete(iskqueueitem);
                }
                else
                {
                    // A MODEM_ERROR leaves the other queued items and the session as they are. Any
                    // other failure marks waiting items USER_ABORTED and closes the session first.
                    if (iskqueueitem.Status != CyneNor.EnumStatus.MODEM_ERROR)
                    {
                        KillQItems();
                        mideMex.CloseSession();
                    }
                    // Marks every unfinished sub row of this job and its master row with the
                    // item's status, and removes their queue items.
                    SetQItemStatus(transactionID, iskqueueitem.Status);

                    // Writes the final status to the sub row held in irow and to the master row,
                    // together with the item's status description.
                    irow["status"] = iskqueueitem.Status;
                    theRow["status"] = irow["status"];
                    theRow["statusString"] = iskqueueitem.StatusDescription;
                    if (OnOperationFailed != null) OnOperationFailed(iskqueueitem);
                    // Even after a failure, the next waiting job of the same account is started,
                    // or the hold is released when there is none.
                    transactionID = FindNextItemWaiting(transactionID);
                    if (transactionID != 0)
                    {
                        SubmitItem2Queue(transactionID);
                    }
                    else
                    {
                        mideMex.m_iskqueue.KeepPanelOnHold = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the transID of the first QItem row, in Select order, that has the same account
        /// as transId, is WAITING, and has call type ONCE or WAITFORCALL. Returns 0 when no row
        /// qualifies or anything throws, including when transId is not found, because Find then
        /// returns null.
        /// </summary>
        public int FindNextItemWaiting(int transId)
        {
            StringBuilder theSB = new StringBuilder();
            DataRow irow;
            DataRow[] theRows;
            
            DataTable masterTable = dsQ.Tables["QItem"];
            DataTable subTable = dsQ.Tables["QSubItem"];
            int nextQueuedTransactionID = 0;

            try
            {
                // The account number is read from the job being finished, so only jobs for the
                // same panel connection are chained.
                string strAccountNumber = masterTable.Rows.Find(transId)["accountNum"].ToString();
            
                theSB.Length = 0;
                // Single quotes are doubled for the filter syntax. For example, account 12'3
                // becomes the literal '12''3'.
                theSB.AppendFormat("{0} = '{1}'", "accountNum", strAccountNumber.Replace("'", "''"));
                theRows = masterTable.Select(theSB.ToString());
                for (int i = 0; i < theRows.Length; i++)
                {
                    irow = theRows[i];
                    uint rowStatus = Convert.ToByte(irow["status"]);
                    if (Convert.ToUInt32(CyneNor.EnumStatus.WAITING) == rowStatus)
                    {
                        uint rowCallType = Convert.ToByte(irow["callType"]);
                        // Scheduled call types such as HOURLY or DAILY are passed over here.
                        if (Convert.ToUInt32(CyneNor.EnumCallType.ONCE) == rowCallType ||
                            Convert.ToUInt32(CyneNor.EnumCallType.WAITFORCALL) == rowCallType)
                        {
                            nextQueuedTransactionID = Convert.ToInt32(irow["transID"]);
                            break;
                        }
                    }
                }
            } catch (Exception skgException)
            {
                System.Console.WriteLine(skgException.Message);
                nextQueuedTransactionID = 0;
            }
            return nextQueuedTransactionID;
        }

        // Add the event handler for handling Qitems is changed
        // event.
        public void QItemChanged(CyneNor.SKQueueItem aSKQueueItem)
        {
            // Writes at error level even for ordinary status changes.
            System.Diagnostics.Trace.TraceError("QItemChanged: status = {0}, panelID = {1}", aSKQueueItem.Status, aSKQueueItem.PanelID);
            try
            {
                DataRow irow;
                DataRow theRow;
                Int32 transactionID;
                DataTable masterTable = dsQ.Tables["QItem"];
                DataTable subItemTable = dsQ.Tables["QSubItem"];

                int numRow = subItemTable.Rows.Count;
                // Does not stop at the first match: every sub row with this GUID, and its master
                // row, gets the new status and description.
                for (int jiter = 0; jiter < numRow; jiter++)
                {
                    // Get the Detail row from the qSubItems table.
                    irow = subItemTable.Rows[jiter];
                    string guidStr = irow["qItemGuid"].ToString();
                    if (!string.IsNullOrEmpty(guidStr))
                    {
                        // Get the cooresponding row from the DS.
                        Guid g = new Guid(guidStr );
                        Guid g2 = aSKQueueItem.theGUID;
                        if (g == g2)
                        {
                            transactionID = Convert.ToInt32(irow["transID"]);
                            theRow = masterTable.Rows.Find(transactionID);
                            theRow["status"] = aSKQueueItem.Status;
                            theRow["statusString"] = aSKQueueItem.StatusDescription;
                            irow["status"] = aSKQueueItem.Status;

                            System.Diagnostics.Trace.TraceError("QItemChanged: setting sub-row status = {0}", aSKQueueItem.Status);
                        }
                    }
                }
            }
            catch (Exception exceptn)
            {
                System.Console.WriteLine(exceptn.Message);
            }
        }




        /// <summary>
        /// Sends the first WAITING sub row of job transId to mideMex's queue. First it replaces any
        /// waiting-for-call item of the same account; it does not add a second active item for that
        /// account. Exceptions are only written to the console, so callers see no failure.
        /// </summary>
        public void SubmitItem2Queue(int transId)
        {
            CyneNor.ISKQueueItem iskqueueitem;
            Guid guid;
            DateTime transactionTime;
            DataRow subTableRow;
            Stream theStream = null;
            int i;
            int j;
            StringBuilder theSB;
            DsConfig dsConfig;
            DataRow[] markedRows;
            CyneNor.EnumTransactionType transType;
            Exception theException = null;
            theSB = new StringBuilder();

            DataTable masterTable = this.dsQ.Tables["QItem"];
            DataTable iQSubItemRows = dsQ.Tables["QSubItem"];
            subTableRow = null;
            iskqueueitem = null;
            try
            {
                // Find the record in the master database table instance:
                DataRow masterQueueRow = masterTable.Rows.Find(transId);

                // chooses the first item searched that is waiting for the operation
                theSB.Length = 0;
                // The filter quotes the numeric id, for example transID = '42'.
                theSB.AppendFormat("{0} = '{1}'", "transID", transId);
                markedRows = iQSubItemRows.Select(theSB.ToString());
                // subTableRow is reset after each non-WAITING row, so it is non-null only when a
                // WAITING row was found.
                for (i = 0; i < markedRows.Length; i++)
                {
                    subTableRow = markedRows[i];
                    uint u = Convert.ToByte(subTableRow["status"]);
                    if (Convert.ToUInt32(CyneNor.EnumStatus.WAITING) == u)
                    {
                        break;
                    }
                    subTableRow = null;
                }

                // With no WAITING sub row, the job has nothing left to send and nothing happens.
                if (subTableRow != null)
                {
                    // Remove the queued item that is for same account and is for waiting for call
                    // so as to replace this queued item
                    j = FindWaitingQItem(masterQueueRow["accountNum"].ToString());
                    // The highest-index WAITING or PROCESSING item for the account. Only one with
                    // call type WAITFORCALL is removed, to make room for this transaction.
                    if (j >= 0)
                    {
                        iskqueueitem = mideMex.m_iskqueue[((UInt32)j)];
                        // Other call types are kept, and their presence blocks the add below.
                        if (iskqueueitem.CallType == CyneNor.EnumCallType.WAITFORCALL)
                        {
                            mideMex.m_iskqueue.Remove(j);
                        }
                    }

                    // No queue item for same account exists, so add as new
                    j = FindWaitingQItem(masterQueueRow["accountNum"].ToString());
                    // The item is added only when the account has no WAITING or PROCESSING item
                    // left. Otherwise the sub row stays WAITING with no GUID and is sent by a
                    // later SubmitItem2Queue call.
                    if (j < 0)
                    {
                        // AddNew supplies the item's call time and GUID, which are read back
                        // below.
                        iskqueueitem = mideMex.m_iskqueue.AddNew();

                        // Set up a few instance variables:
                        transactionTime = iskqueueitem.CallTime;

                        // The job records the new item's call time, and the sub row receives the
                        // item's GUID in qItemGuid. RxBlock, TxBlock, PercentComplete,
                        // QItemChanged and OperationComplete all find the row through that GUID.
                        masterQueueRow["lastCallTime"] = transactionTime;

                        // Update status and guid for the transaction
                        guid = iskqueueitem.theGUID;

                        // Update the queued item row with the new guid:
                        subTableRow["qItemGuid"] = guid;

                        // Set Up the new queue item to be sent to the Comm Control:
                        iskqueueitem.TransactionType = (CyneNor.EnumTransactionType)Convert.ToUInt32(subTableRow["transType"]);
                        // The call type comes from the job; the transaction type and panel come
                        // from the sub row.
                        iskqueueitem.CallType =
                            (CyneNor.EnumCallType)Convert.ToUInt32(masterQueueRow["callType"]);
                        iskqueueitem.AccountNumber = masterQueueRow["accountNum"].ToString();
                        // A leading 1 is put in front of the code before parsing, so leading zeros
                        // survive. For example, "007" becomes 1007, where parsing "007" alone
                        // would give 7. A non-numeric code throws and ends the submit in the
                        // catch.
                        string accountNumber = "1" + masterQueueRow["computerCode"];
                        iskqueueitem.ComputerCode = (Int32)Convert.ToUInt32(accountNumber);
                        iskqueueitem.PhoneNumber = masterQueueRow["accessNumber"].ToString();
                        iskqueueitem.PanelID = Convert.ToByte(subTableRow["panelId"]);
                        iskqueueitem.SetClockOffset = 0;
                        iskqueueitem.FileName = "";
                        iskqueueitem.Status = CyneNor.EnumStatus.WAITING;

                        // This local copy hides the field of the same name for the rest of the
                        // method.
                        dsConfig = this.dsConfig;
                        if (dsConfig == null)
                        {
                            iskqueueitem.ModelNumber = "";
                            iskqueueitem.FlashVersion = new DsConfig().DefaultVersion();
                        }
                        else
                        {
                            // DataSet table lookup falls back to a case-insensitive match, so
                            // "networkComputer" finds the NetworkComputer table.
                            DataRow modelVersionRow = dsConfig.Tables["networkComputer"].Rows[0];
                            if (modelVersionRow["modelNumber"] == DBNull.Value)
                            {
                                iskqueueitem.ModelNumber = "";
                            }
                            else
                            {
                                iskqueueitem.ModelNumber = modelVersionRow["modelNumber"].ToString();
                            }
                            // When the stored flash version is null, the config's own default
                            // version is used instead.
                            if (modelVersionRow["flashVersion"] == DBNull.Value)
                            {
                                iskqueueitem.FlashVersion = dsConfig.DefaultVersion();
                            }
                            else
                            {
                                iskqueueitem.FlashVersion = Convert.ToInt16(modelVersionRow["flashVersion"]);
                            }

                            // Only the two flash download types get data built from dsConfig.
                            // Other types get none in this switch.
                            transType = (CyneNor.EnumTransactionType)Convert.ToInt32(subTableRow["transType"]);

                            CyneNor.IStream eStream;
                            // The flash is written into the stream from
                            // GetEmptyConfigurationStream, and mideMex.m_iStream is then handed to
                            // the queue item.
                            switch (transType)
                            {
                                case CyneNor.EnumTransactionType.TT_DOWNLOAD_PANELID:
                                    eStream = null;
                                    theStream = mideMex.GetEmptyConfigurationStream(eStream);
                                    if (dsConfig.WriteFlash(theStream, iskqueueitem.PanelID))
                                    {
                                        // Rewinding makes the written bytes readable from the
                                        // start.
                                        theStream.Position = 0;
                                        iskqueueitem.PutDownloadData(mideMex.m_iStream);
                                    }
                                    break;
                                case CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION_DOWNLOAD:
                                    eStream = null;
                                    theStream = mideMex.GetEmptyConfigurationStream(eStream);
                                    if (dsConfig.WriteFlash(theStream, iskqueueitem.PanelID))
                                    {
                                        theStream.Position = 0;
                                        iskqueueitem.PutNetworkDefinitionData(mideMex.m_iStream);
                                    }
                                    break;
                            }
                        }
                        // The voice message goes out as the file named in the job.
                        if (iskqueueitem.TransactionType == CyneNor.EnumTransactionType.TT_DOWNLOAD_SPECIFIC_VOICE_MESSAGE_ID)
                        {
                            // The whole file named in the job's fileName is read into memory and
                            // written into a fresh stream for the panel. This runs whether or not
                            // a config is loaded.
                            byte[] message = File.ReadAllBytes(masterQueueRow["fileName"].ToString());
                            theStream = mideMex.GetEmptyConfigurationStream(null);
                            theStream.Write(message, 0, message.Length);
                            theStream.Position = 0;
                            iskqueueitem.WriteVoiceMessageToPanel(mideMex.m_iStream);
                        }
                        // The brand and password jobs send what the panel checks and keeps.
                        string request = PanelDataRequest(iskqueueitem.TransactionType, masterQueueRow);
                        // A null request means the transaction type sends no text data.
                        if (request != null)
                        {
                            // The request is encoded as ASCII, so any character above 127 becomes
                            // '?'.
                            byte[] data = Encoding.ASCII.GetBytes(request);
                            theStream = mideMex.GetEmptyConfigurationStream(null);
                            theStream.Write(data, 0, data.Length);
                            theStream.Position = 0;
                            iskqueueitem.PutDownloadData(mideMex.m_iStream);
                        }
                    }
                }
            }
            catch (Exception skcoException)
            {
                // Kept only for the console message; the exception is not rethrown.
                theException = skcoException;
                System.Console.WriteLine(theException.Message);
            }
        }




        // Add queue item to the queue
        public void Submit(int transId)
        {
            // Creates the first sub row of job transId from its operation type and sends it with
            // SubmitItem2Queue. Later steps come from OperationComplete. Errors, such as a missing
            // job or an unreadable XML file, are only written to the console.
            try
            {
                DataRow masterTableRow;

                DataRow subTableRow;
                int ticks = System.Environment.TickCount;
                System.Console.WriteLine("tickCount at Submit(): {0}", System.Environment.TickCount);
                int cnt;
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);
                //  Determine the transaction type for the operation, add the type to the subtype table,
                // make sure the operation and the subtype fits together
                DataTable masterTable = dsQ.Tables["QItem"];
                DataTable subTable = dsQ.Tables["QSubItem"];
                // The hold is set before the switch, so it is set even for an operation type that
                // adds no sub row. OperationComplete releases it when no waiting job is left.
                int n = masterTable.Rows.Count;

                // Returns the user's form's internal identification number "Transaction ID"
                masterTableRow = masterTable.Rows.Find(transId);

                // Find the operation type.
                int operationType = Convert.ToInt32(masterTableRow["operationType"]);

                // Keep the queue on Hold while it is still getting items
                mideMex.m_iskqueue.KeepPanelOnHold = 1;

                // Submits one queue at a time.
                switch (operationType)
                {
                    // UPLOAD_NETWORK Operation Type:
                    case (int)ENUM_OPERATIONTYPE.UPLOAD_NETWORK:
                        // Every job's first sub row copies the job's status. SubmitItem2Queue
                        // sends only WAITING rows, so a job that is not WAITING gets a row that is
                        // never sent.
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];
                        subTableRow["transType"] =
                            CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION;
                        subTableRow["status"] = masterTableRow["status"];
                        // Panel 0 is used for the initial network definition read; the member
                        // panels come from its reply.
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);
                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;
                    // DOWNLOAD_NETWORK Operation Type:
                    case (int)ENUM_OPERATIONTYPE.DOWNLOAD_NETWORK:
                        // Open up the file containing network data and create a dataset
                        // containing one row with model number, version values, and rows
                        // with member, site, and partition data as children of the first row.
                        dsConfig = new DsConfig();
                        // dsConfig is rebuilt from the job's XML file before the sub row is added,
                        // so the fan-out in OperationComplete downloads this data to each member.
                        dsConfig.CreateCurrentVersionColumns();
                        // try to read data from the file.
                        dsConfig.ReadXml(masterTableRow["fileName"].ToString());

                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];

                        subTableRow["transType"] =
                            CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION_DOWNLOAD;
                        subTableRow["status"] = masterTableRow["status"];
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);
                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;
                    // EVENT_HISTORY Operation Type:
                    case (int)ENUM_OPERATIONTYPE.EVENT_HISTORY:
                        // Event history begins with the same network definition read as
                        // UPLOAD_NETWORK. OperationComplete tells them apart by the job's
                        // operationType.
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];

                        subTableRow["transType"] =
                            CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION;
                        subTableRow["status"] = masterTableRow["status"];
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);

                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;
                    // DETECTOR_STATUS Operation Type:
                    case (int)ENUM_OPERATIONTYPE.DETECTOR_STATUS:
                        // Detector status also starts with a network definition read. Its fan-out
                        // goes through the default branch in OperationComplete.
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];

                        subTableRow["transType"] =
                            CyneNor.EnumTransactionType.TT_NETWORK_DEFINITION;
                        subTableRow["status"] = masterTableRow["status"];
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);

                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;

                    // GET_TIME Operation Type:
                    case (int)ENUM_OPERATIONTYPE.GET_TIME:
                        // TT_GETTIME has no case in OperationComplete's transaction switch, so
                        // completing it reads no data and goes straight to the completion check.
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];

                        subTableRow["transType"] =
                            CyneNor.EnumTransactionType.TT_GETTIME;  // 7

                        subTableRow["status"] = masterTableRow["status"];
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);

                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;
                    // SET_TIME Operation Type:
                    case (int)ENUM_OPERATIONTYPE.SET_TIME:
                        // TT_SETTIME likewise has no case in OperationComplete, so its completion
                        // only updates status and runs the completion check.
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];
                        subTableRow["transType"] =
                            CyneNor.EnumTransactionType.TT_SETTIME;   // 8
                        subTableRow["status"] = masterTableRow["status"];
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);

                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;
                    // UPLOAD_VOICE_MESSAGE (incoming) reads the message from the panel given in the
                    // row (the dialled one when none is set), for WriteVoiceMessage; DOWNLOAD_VOICE_MESSAGE
                    // writes the message file to it.
                    case (int)ENUM_OPERATIONTYPE.UPLOAD_VOICE_MESSAGE:
                    case (int)ENUM_OPERATIONTYPE.DOWNLOAD_VOICE_MESSAGE:
                        // Both voice operations use a single sub row addressed to the job's
                        // panelId.
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];
                        subTableRow["transType"] = operationType == (int)ENUM_OPERATIONTYPE.UPLOAD_VOICE_MESSAGE
                            ? CyneNor.EnumTransactionType.TT_UPLOAD_SPECIFIC_VOICE_MESSAGE_ID
                            : CyneNor.EnumTransactionType.TT_DOWNLOAD_SPECIFIC_VOICE_MESSAGE_ID;
                        subTableRow["status"] = masterTableRow["status"];
                        // A negative panelId becomes 0. For example, -1 gives panel 0, while 5
                        // stays 5.
                        subTableRow["panelId"] = Convert.ToUInt32(Math.Max(0, Convert.ToInt32(masterTableRow["panelId"])));
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);

                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;
                    // The brand and password jobs are one transaction each, with the panel at the
                    // row's account; their transaction types stand in the same order.
                    case (int)ENUM_OPERATIONTYPE.GET_BRAND:
                    case (int)ENUM_OPERATIONTYPE.SET_BRAND:
                    case (int)ENUM_OPERATIONTYPE.GET_USER_PASSWORDS:
                    case (int)ENUM_OPERATIONTYPE.SET_USER_PASSWORDS:
                        subTableRow = subTable.NewRow();
                        subTableRow["transId"] = masterTableRow["transId"];
                        // Shifts from TT_GET_BRAND by the operation's offset from GET_BRAND. For
                        // example, SET_USER_PASSWORDS is 12, so 12 - 9 = 3 gives TT_GET_BRAND + 3.
                        subTableRow["transType"] = CyneNor.EnumTransactionType.TT_GET_BRAND + (operationType - (int)ENUM_OPERATIONTYPE.GET_BRAND);
                        subTableRow["status"] = masterTableRow["status"];
                        subTableRow["panelId"] = Convert.ToUInt32(0);
                        subTableRow["bytesRx"] = Convert.ToInt32(0);
                        subTableRow["bytesTx"] = Convert.ToInt32(0);

                        subTable.Rows.Add(subTableRow);

                        SubmitItem2Queue(transId);
                        break;

                }
            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
            }

        }


        // Cancel queued items that are not waiting for a call
        public void KillQItems()
        {
            // Marks as USER_ABORTED every queue item that is still WAITING and not waiting for a
            // call. The items stay in the queue; only their status changes.
            int i = 0;
            int cnt = 0;
            try
            {
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);

                // Walks from the end. When the queue is empty, cnt - 1 is -1 and the loop does not
                // run.
                for (i = cnt - 1; i >= 0; i--)
                {
                    CyneNor.ISKQueueItem iskqueueitem =
                        mideMex.m_iskqueue[(UInt32)i];

                    if (iskqueueitem.Status == CyneNor.EnumStatus.WAITING
                        && iskqueueitem.CallType !=
                        CyneNor.EnumCallType.WAITFORCALL)
                    {
                        System.Console.WriteLine("i = {0}", i);
                        iskqueueitem.Status = CyneNor.EnumStatus.USER_ABORTED;
                    }
                }
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);
            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
                System.Console.WriteLine("i = {0}, nCnt = {1}", i, cnt);

            }
        }


        public void RemoveQItems(string csGuid)
        {
            // Removes every queue item whose GUID text equals csGuid. SetQItemStatus passes the
            // sub row's qItemGuid text; an empty string matches no item.
            int i = 0;
            int cnt = 0;
            try
            {
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);

                for (i = cnt - 1; i >= 0; i--)
                {
                    CyneNor.SKQueueItem iskqueueitem = this.mideMex.m_iskqueue[(UInt32)i];
                    System.Console.WriteLine("i = {0}", i);
                    Guid guid = iskqueueitem.theGUID;
                    // Guid.ToString gives lowercase hyphenated text, so csGuid must be in that
                    // same form to match.
                    if (csGuid == guid.ToString())
                    {
                        // Removing from the end keeps the indices of the items not yet visited
                        // valid.
                        mideMex.m_iskqueue.Remove(i);
                    }
                }
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);
            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
                System.Console.WriteLine("i = {0}, nCnt = {1}", i, cnt);

            }
        }

        public void RemoveQItems()
        {
            // Removes every item in the queue, last to first, whatever its status.
            int i = 0;
            int cnt = 0;
            try
            {
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);

                for (i = cnt - 1; i >= 0; i--)
                {
                    CyneNor.ISKQueueItem iskqueueitem = mideMex.m_iskqueue[(UInt32)i];
                    System.Console.WriteLine("i = {0}", i);
                    mideMex.m_iskqueue.Remove(i);
                }
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);
            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
                System.Console.WriteLine("i = {0}, nCnt = {1}", i, cnt);

            }
        }

        public int  FindWaitingQItem(string strAccountNum)
        {
            // Returns the highest queue index whose item has account strAccountNum and status
            // WAITING or PROCESSING. Returns -1 when none does or anything throws. The index is
            // used with m_iskqueue[(UInt32)j] and Remove.
            int i, cnt;
            int j = -1;

            i = 0;
            cnt = 0;
            
            try
            {
                cnt = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", cnt);
  
                for (i = cnt - 1; i >= 0; i--)
                {
                    CyneNor.ISKQueueItem iskqueueitem = mideMex.m_iskqueue[(UInt32)i];

                    // The status check is the body of the account check, so both must hold before
                    // the index is taken.
                    if (iskqueueitem.AccountNumber == strAccountNum)
                    if (iskqueueitem.Status == CyneNor.EnumStatus.WAITING ||
                        iskqueueitem.Status == CyneNor.EnumStatus.PROCESSING)
                  
                    {
                        j = i;
                        break;
                    }

                }

            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
                System.Console.WriteLine("i = {0}, nCnt = {1}", i, cnt);
            }

            return j;
        }

        // If the last operation is finished transferring and the connection has been terminated,
        // it attempts to start the next operation.
        public int  RestartQItemsWaiting()
        {
            // Goes through jobs in table order and acts only on the first that is WAITING with
            // call type WAITFORCALL. If the queue already holds an item for that account, it stops
            // and returns 0. Otherwise it returns that job's transID after resubmitting it, or 0
            // when nothing matched or anything threw.
            int j;
            DataRow masterTableRow;
            StringBuilder theSB = new StringBuilder();
            DataRow[] rows;
            DataTable masterTable = dsQ.Tables["QItem"];
            DataTable subTable = dsQ.Tables["QSubItem"];

            j = 0;
            try
            {
                // Jobs that are WAITING with another call type are passed over; only
                // waiting-for-call jobs are restarted here.
                for (int i = 0; i < masterTable.Rows.Count; i++)
                {
                    masterTableRow = masterTable.Rows[i];
                    uint u = Convert.ToByte(masterTableRow["status"]);
                    if (Convert.ToUInt32(CyneNor.EnumStatus.WAITING) == u)
                    {
                        u = Convert.ToByte(masterTableRow["callType"]);
                        if (Convert.ToUInt32(CyneNor.EnumCallType.WAITFORCALL) == u)
                        {
                            // A WAITING or PROCESSING item for the account already keeps the
                            // connection in use, so nothing more is needed.
                            int k = FindWaitingQItem(masterTableRow["accountNum"].ToString());
                            if (k >= 0)
                                break;	//  Found one waiting for call already in the queue.  Break.
                            else
                            {
                                // Just need another one to be able to open a connection.
                                // After submitted, the calltype will be the system selected
                                // type.  Loop again if no operation submitted yet but keep this one.

                                // Chooses the transactionID of the user form.
                                j = Convert.ToInt32(masterTableRow["transID"]);

                                // All the job's old sub rows are deleted so that Submit starts
                                // again from a single first sub row.
                                theSB.Length = 0;
                                theSB.AppendFormat("{0} = '{1}'", "transID", j);
                                rows = subTable.Select(theSB.ToString());
                                for (int l = 0; l < rows.Length; l++)
                                {
                                    // Deletes the subtables associated with this row.
                                    subTable.Rows.Remove(rows[l]);
                                }
                                // Submit sets the queue hold again and sends the new first sub
                                // row.
                                Submit(j);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
                j = 0;
            }

            return j;
        }

        public void SetQItemStatus(int tID, CyneNor.EnumStatus skcoStatus)
        {
            // Sets skcoStatus on every sub row of job tID that is not COMPLETE and removes their
            // queue items, then sets the same status on the master row. Exceptions are only
            // logged, so a missing job leaves the sub rows changed but the master row unchanged.
            int i = 0;
            int j = 0;
            DataRow theRow;
            StringBuilder theSB = new StringBuilder();
            DataRow[] rows;
            uint u;
            DataTable masterTable = dsQ.Tables["QItem"];
            DataTable subTable = dsQ.Tables["QSubItem"];

            try
            {
                j = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", j);
                
                theSB.Length = 0;
                theSB.AppendFormat("{0} = '{1}'", "transID", tID);
                rows = subTable.Select(theSB.ToString());
                // Finished transactions keep COMPLETE, so their results stay recorded after a
                // later failure.
                for (i = 0; i < rows.Length; i++)
                {
                    theRow = rows[i];
                    u = Convert.ToByte(theRow["status"]);
                    if (Convert.ToUInt32(CyneNor.EnumStatus.COMPLETE) != u)
                    {
                        theRow["status"] = skcoStatus;
                        // The row's qItemGuid text selects the queue items to remove. A row that
                        // was never queued has an empty GUID and removes nothing.
                        RemoveQItems(theRow["qItemGuid"].ToString());

                    }
                }
                j = mideMex.m_iskqueue.Count;
                System.Console.WriteLine("mideMex->m_iskqueue->Count {0}", j);
                // The master row gets the failure status even when all its sub rows were COMPLETE.
                theRow = masterTable.Rows.Find(tID);
                theRow["status"] = skcoStatus;
            }
            catch (Exception theException)
            {
                System.Console.WriteLine(theException.Message);
                System.Console.WriteLine("i = {0}, nCnt = {1}", i, j);
            }
        }

        /// <summary>
        /// With disposing true, it unhooks the mideMex events and then cleans up mideMex. With
        /// false, it does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanupEvents();
                mideMex.CleanUp();
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Runs the managed cleanup once and tells the runtime not to call a finalizer for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this); // Inhibit the finalizer because we've done a manual dispose
        }

        #endregion

    }
}
