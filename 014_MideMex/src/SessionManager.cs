/*
 * Runs one job at a time against a panel over a TCP medium. UpdateOperation builds an ordered list
 * of flows for the requested Operation and starts the first one; the list is typically a security
 * handshake, the work flow itself and a disconnect. Each incoming packet arrives through
 * medium_ReceivedBytes and is passed to the current flow in ReceivedPacket. When that flow
 * completes, ReceivedPacket moves to the next flow and hands it the same packet. When the last
 * flow completes or any flow terminates, FinishJob gathers the results, adds a file header for
 * upload jobs, resets the operation, flow index and list, and reports to MideMex_Class. A timer
 * logs the connection status every two seconds.
 */
using MideMex.Interfaces;
using MideMex.Interfaces.ApplicationFlow;
using MideMex.Interfaces.CallParameters;
using MideMex.Interfaces.CommunicatonMedium;
using MideMex.Interfaces.PacketTypes;
using SyreLix.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;

namespace MideMex
{
    public class SessionManager
    {
        public enum State
        {
            Ready,
            Idle,
            Download,
            UploadNetwork,
            KeyStationEmulation
        }
        /// <summary>
        /// None means that no job is running. Passing None to StartSession while a job runs ends
        /// that session.
        /// </summary>
        public enum Operation
        {        
            UploadTime,          
            DownloadTime,
            UploadNetwork,
            DownloadNetwork,
            UploadPanel,
            DownloadPanel,
            UploadEventHistoryNetwork,
            UploadEventHistoryPanel,
            UploadDetectorStatusNetwork,
            UploadDetectorStatusPanel,
            DownloadVoiceMessagePanel,
            UploadVoiceMessagePanel,
            GetBrand,
            SetBrand,
            GetUserPasswords,
            SetUserPasswords,
            None
        }
        public enum MainOperationTypes
        {
            UploadTime,
            DownloadTime,
            UploadConfiguration,
            DownloadConfiguration,
            UploadEventHistory,
            UploadDetectorStatus,
            UploadVoiceMessage,
            DownloadVoiceMessage,
            GetBrand,
            SetBrand,
            GetUserPasswords,
            SetUserPasswords,
            None
        }
        /// <summary>
        /// Created over the same medium and shared by every flow, so all flows send through one
        /// sequence-numbered path.
        /// </summary>
        PacketManager packetManager = null;
        ICommunicationMedium medium;
        Guid currentJobID;
        /// <summary>
        /// Starts at Ready, the enum's default value, and the only assignment in this class also
        /// sets Ready, so the state test in StartSession passes in this class.
        /// </summary>
        private State currentState;

        public ICommunicationMedium Medium { get => medium; }
        /// <summary>
        /// Position in AllFlows of the flow that currently receives packets. It is reset to 0 by
        /// UpdateOperation, StartFlow and FinishJob.
        /// </summary>
        int CurentFlowIndex = 0;
        int PC_ACCOUNT_CODE;
        int COMPUTER_CODE;
        string SUPPORTED_VERSIONS;
        private MideMex_Class modem;
        private IParameter currentParam;
        /// <summary>
        /// Ordered flows for the current job. They are run one after another, never side by side.
        /// </summary>
        List<IApplicationFlow> AllFlows = new List<IApplicationFlow>();
        private SessionManager.Operation currentOperation = Operation.None;
        /// <summary>
        /// These four fields are copied from HandleSecurity when it completes and are used by
        /// createheader. They are cleared only by operations that add a HandleSecurity flow;
        /// panel-level jobs keep the values from the last handshake.
        /// </summary>
        private string firmwareDate;
        private string firmwareVersion;
        private string flashVersion;
        private string panelModel;
        /// <summary>
        /// Copied from HandleUploadTime when it completes, and returned only for UploadTime jobs.
        /// </summary>
        private DateTime panelTime;
        private Operation CurrentOperation { get => currentOperation; set => currentOperation = value; }
        /// <summary>
        /// A System.Timers.Timer, so Elapsed fires on a thread-pool thread every 2000 ms. It only
        /// writes a log line.
        /// </summary>
        Timer connectionCheck = new Timer(2000);
        /// <summary>
        /// The medium is always a TCP object built here. The timer starts in this constructor, so
        /// connection logging begins before Start is called.
        /// </summary>
        internal SessionManager(EventHandler<DataMessage> sendBytes, EventHandler<DataMessage> ReceivedBytes, MideMex_Class modem, int accountID, string macAddress, int computerCode, string supportedVersions)
        {
            this.medium = new TCP(sendBytes, ReceivedBytes, this, accountID, macAddress, computerCode);
            this.modem = modem;
            this.PC_ACCOUNT_CODE = accountID;
            this.COMPUTER_CODE = computerCode;
            this.SUPPORTED_VERSIONS = supportedVersions;
            packetManager = new PacketManager(medium);
            connectionCheck.Elapsed += ConnectionCheck_Elapsed;
            connectionCheck.Start();
            CurrentOperation = Operation.None;
       }

        /// <summary>
        /// Casts the message's packet to Packet and forwards it with its raw bytes and job ID. The
        /// log call needs staticLogger to be set.
        /// </summary>
        public void medium_ReceivedBytes(object sender, DataMessage e)
        {
            MideMex_Class.staticLogger.MessageToLog("(Received) Sending sendData: " + Helper.ByteArrayToString(e.Data), Helper.LoggerLevels.Application);
            ReceivedPacket((Packet)e.GetPacket(), e.Data,e.JobID);

        }

        private void ConnectionCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            MideMex_Class.staticLogger.MessageToLog(medium.GetMediumID().ToString() + " Connected : " + medium.IsConnected(), Helper.LoggerLevels.ConnectionIssues);

        }


        /// <summary>
        /// Packets are ignored when no operation is running or when the index has gone past the
        /// list.
        /// </summary>
        internal void ReceivedPacket(Packet packet, byte[] data,Guid jobID)
        {

            if (CurrentOperation != Operation.None && CurentFlowIndex < AllFlows.Count)
            {
                clsLogger.LogMessageToFile(ToString() + " Input Packet Type=" + packet.dataPacket.GetType()?.ToString() + " DATA= " + Helper.ByteArrayToString(packet.dataPacket.GetData()), "TCPLog.txt");
                AllFlows[CurentFlowIndex].ProcessMessage(packet);
                // Only a completed or terminated flow changes the session; any other packet leaves
                // the index where it is, waiting for more input.
                if (AllFlows[CurentFlowIndex].IsCompleted)
                {
                    // The handshake results are saved here because FinishJob clears AllFlows
                    // before the header could be built from the flows.
                    if (AllFlows[CurentFlowIndex] is HandleSecurity)
                    {
                        firmwareDate = ((HandleSecurity)AllFlows[CurentFlowIndex]).FirmwareDate;
                        firmwareVersion = ((HandleSecurity)AllFlows[CurentFlowIndex]).FirmwareVersion;
                        flashVersion = ((HandleSecurity)AllFlows[CurentFlowIndex]).FlashVersion;
                        panelModel = ((HandleSecurity)AllFlows[CurentFlowIndex]).PanelModelNumber;
                    }
                    if (AllFlows[CurentFlowIndex] is HandleUploadTime)
                    {
                        panelTime = ((HandleUploadTime)AllFlows[CurentFlowIndex]).PanelTime;
                    }
                    //check next flow
                    clsLogger.LogMessageToFile("Curent Flow Completed Type=" + AllFlows[CurentFlowIndex].GetType()?.ToString(), "TCPLog.txt");
                    if (CurentFlowIndex < AllFlows.Count - 1)
                    {
                        CurentFlowIndex++;
                        clsLogger.LogMessageToFile("Starting Next Flow of Type=" + AllFlows[CurentFlowIndex].GetType()?.ToString(), "TCPLog.txt");
                        // The same packet is handed to the next flow straight away, so it can
                        // react to it. Example: with HandleSecurity and HandleUploadNetwork,
                        // completing security moves the index from 0 to 1 and HandleUploadNetwork
                        // then processes that packet. The recursion depth is bounded by the number
                        // of flows.
                        ReceivedPacket(packet, data, jobID);
                    }
                    else
                    {
                        clsLogger.LogMessageToFile("All flows in the current jobs are completed successfully  ", "TCPLog.txt");
                        // FinishJob runs first and resets the job. The ZACK is then sent with the
                        // received packet's LastAcked plus one and its SequenceNumber; the byte
                        // cast wraps 255 to 0.
                        FinishJob(jobID, true, "Completed Successfully ");
                        clsLogger.LogMessageToFile("To Initailate the Next Flow........ ", "TCPLog.txt");
                        packetManager.SendPackets(Packet.GetPacketFromData(new ZACK(), (byte)(packet.LastAcked + 1), packet.SequenceNumber), true);
                    }
                }
                else if (AllFlows[CurentFlowIndex].IsTerminated)
                {
                    clsLogger.LogMessageToFile("Current flow terminated. So Stopping the operations   ", "TCPLog.txt");
                    FinishJob(jobID, false, AllFlows[CurentFlowIndex].StatusMessage);
                }
            }
        }

        /// <summary>
        /// Gives flows a way to raise the owner's jobStart event through this session.
        /// </summary>
        internal void StartJob()
        {
            modem.StartJob();
        }

        
        /// <summary>
        /// Reports the job to the owner and resets the operation, flow index and flow list; on
        /// failure it also forces the medium to stop, unless the owner started a new job.
        /// </summary>
        internal void FinishJob(Guid jobID, bool status, string message = "")
        {
            clsLogger.LogMessageToFile("CurrentOperation=" + CurrentOperation.ToString() + " currentState-" + currentState.ToString(), "TCPLog.txt");
            MideMex_Class.staticLogger.MessageToLog("Finishing Call", Helper.LoggerLevels.Application);
            currentState = State.Ready;
            JobInformation jobInformation = new JobInformation();
            jobInformation.StatusMessage = message;
            jobInformation.Operation = CurrentOperation;
            jobInformation.JobID = jobID;
            jobInformation.Status = status;
            // Results are gathered only on success, with the current flow completed and not
            // terminated. Data comes from every completed flow, in list order.
            if (status && AllFlows[CurentFlowIndex].IsCompleted && !AllFlows[CurentFlowIndex].IsTerminated)
            {
                //Update Job Information.
                foreach (IApplicationFlow s in AllFlows)
                {
                    if (s.IsCompleted)
                    {
                        jobInformation.AddToData(s.CompletionData());
                    }
                }
                //Package everything together 
                if (jobInformation.Data.Length> 0)
                {
                    if (jobInformation.Data.Length > 0)
                    {
                        // Only these six upload operations get a CSKFileHeader in front of their
                        // data, and their firmware and model details are copied onto the job
                        // result.
                        if (currentOperation == Operation.UploadNetwork || currentOperation == Operation.UploadPanel || currentOperation == Operation.UploadEventHistoryNetwork || currentOperation == Operation.UploadEventHistoryPanel || currentOperation == Operation.UploadDetectorStatusPanel || currentOperation == Operation.UploadDetectorStatusNetwork)
                        {
                            CSKFileHeader headerData = createheader();                        
                            jobInformation.InsertData(0, headerData.GetBytes());

                            jobInformation.FirmwareDate = headerData.FirmwareDate;
                            jobInformation.FirmwareVersion =headerData.FirmwareVersion;
                            jobInformation.FlashVersion =  headerData.flashVersion;
                            jobInformation.ModelNumber = headerData.panelModel;
                        }
                    }
                    // Only set when some completed flow produced data, because this check sits
                    // inside the Data.Length test.
                    if (CurrentOperation == Operation.UploadTime)
                        jobInformation.PanelTime = panelTime;
                }

            }
            // Resetting before CompleteJob means a jobCompleted handler sees no running operation,
            // so it can start the next job through StartOperation.
            CurrentOperation = Operation.None;
            CurentFlowIndex = 0;
            AllFlows.Clear();
            modem.CompleteJob(jobInformation);
            // Reads CurrentOperation after CompleteJob. If a handler has started a new job, the
            // medium is left running.
            if (!status && CurrentOperation == Operation.None)
                medium.Stop(true);
        }

        /// <summary>
        /// A new session is accepted only while the state is Ready or Idle and no other operation is running.
        /// </summary>
        internal bool StartSession(Operation opperation, IParameter parameter, Guid JobID)
        {
            // The second clause lets None through even while an operation runs; UpdateOperation
            // treats that as a request to end the session.
            if (((currentState == State.Ready) || (currentState == State.Idle)) && (CurrentOperation == Operation.None || opperation == Operation.None))
                return UpdateOperation(opperation, parameter, JobID);
            return false;
        }

        /// <summary>
        /// Always returns true; the result of medium.Start is not checked here.
        /// </summary>
        internal bool Start()
        {
            medium.Start();
            return true;
        }

        /// <summary>
        /// The timer stopped here is not restarted by Start.
        /// </summary>
        internal void Stop(bool force = false)
        {
            medium.Stop(force);
            connectionCheck.Stop();
        }
        /// <summary>
        /// Reads currentOperation, so it must run before FinishJob sets the operation back to None,
        /// which it does.
        /// </summary>
        public CSKFileHeader createheader()
        {
            CSKFileHeader header;
           header = new CSKFileHeader(currentOperation);
            header.accountNumber = this.PC_ACCOUNT_CODE.ToString();
            header.computerCode = this.COMPUTER_CODE.ToString();
            header.FirmwareDate = firmwareDate;
            header.FirmwareVersion = firmwareVersion;
            header.flashVersion = flashVersion;
            header.panelModel = panelModel;
            return header;
        }
        /// <summary>
        /// Passing None while an operation runs sends SessionComplete and ends it. A new operation
        /// starts only when none is running; StartSession refuses it otherwise.
        /// </summary>
        internal bool UpdateOperation(Operation newOp, IParameter parameter, Guid JobID)
        {
            // Sends SessionComplete without synch bytes and does not call FinishJob, so no
            // jobCompleted event is raised for the job that ends. With None, the block below then
            // clears the flows, adds none and returns true.
            if (CurrentOperation != Operation.None && newOp == Operation.None)//Ending session 
            {
                clsLogger.LogMessageToFile("UpdateOperation ENDING SAESSION ", "TCPLog.txt");
                Packet packet = new Packet();
                packet.dataPacket = new SessionComplete();
                packet.cmd = Packet.CMDByte.EndOfData;
                packetManager.SendPackets(packet, false);
                CurrentOperation = Operation.None;
            }
            // Reached when nothing is running or just after a session has ended above. A new
            // operation requested while another runs skips this block and still returns true.
            if (CurrentOperation == Operation.None)
            {
                CurrentOperation = newOp;
                currentJobID = JobID;
                AllFlows.Clear();
                CurentFlowIndex = 0;
                currentParam = parameter;
                // The TCP medium is given the new JobID before the first flow starts.
                medium.ResetDataHandler();
                if (medium is TCP)
                    ((TCP)medium).UpdateJobID(JobID);
                // GetBrand, SetBrand, GetUserPasswords, SetUserPasswords and None have no case
                // here, so they add no flows.
                switch (CurrentOperation)
                {
                    
                    // All three network uploads use the same two flows, with no disconnect flow;
                    // only the log text differs.
                    case Operation.UploadNetwork:
                    case Operation.UploadEventHistoryNetwork:
                    case Operation.UploadDetectorStatusNetwork:
                        MideMex_Class.staticLogger.MessageToLog("-----------------------------------------", Helper.LoggerLevels.Application);
                        if (CurrentOperation == Operation.UploadEventHistoryNetwork)
                        {
                            MideMex_Class.staticLogger.MessageToLog("Starting Upload Event History", Helper.LoggerLevels.Application);
                        }
                        else if (CurrentOperation == Operation.UploadDetectorStatusNetwork)
                        {
                            MideMex_Class.staticLogger.MessageToLog("Starting Upload Detector Status", Helper.LoggerLevels.Application);
                        }
                        else
                        {
                            MideMex_Class.staticLogger.MessageToLog("Starting Upload Network", Helper.LoggerLevels.Application);
                        }

                        MideMex_Class.staticLogger.MessageToLog( "-----------------------------------------", Helper.LoggerLevels.Application);
                        //Flows
                        firmwareDate = null;
                        firmwareVersion = null;
                        flashVersion = null;
                        panelModel = null;
                        AllFlows.Add(new HandleSecurity(packetManager,PC_ACCOUNT_CODE,COMPUTER_CODE,SUPPORTED_VERSIONS));
                        AllFlows.Add(new HandleUploadNetwork(packetManager));//Work is performed in the flow so we dont require passing the data object
                        break;
                    // Panel-level jobs skip the security handshake, so a header built for
                    // UploadPanel carries firmware details from an earlier job, or nulls.
                    case Operation.UploadPanel:
                        MideMex_Class.staticLogger.MessageToLog("-----------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Upload Panel " + parameter.PanelID.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-----------------------", Helper.LoggerLevels.Application);

                        //Flows
                        AllFlows.Add(new HandleUploadPanel(packetManager, parameter.PanelID));
                        // Whether the disconnect ends the session is left to the caller through
                        // EndSession.
                        AllFlows.Add(new HandleDisconnect(packetManager, parameter.EndSession,false));
                        break;
                    case Operation.DownloadNetwork:
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Download Network" + parameter?.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);
                        //Flows
                        firmwareDate = null;
                        firmwareVersion = null;
                        flashVersion = null;
                        panelModel = null;
                        AllFlows.Add(new HandleSecurity(packetManager,PC_ACCOUNT_CODE, COMPUTER_CODE, SUPPORTED_VERSIONS));
                        // The caller's Data is passed to the download flow; DownloadNetwork adds
                        // no disconnect flow.
                        AllFlows.Add(new HandleDownloadNetwork(packetManager,parameter.Data));
                        break;
                    case Operation.UploadTime:
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Upload Panel Time" + parameter.PanelID.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);
                        //Flows
                        firmwareDate = null;
                        firmwareVersion = null;
                        flashVersion = null;
                        panelModel = null;
                        AllFlows.Add(new HandleSecurity(packetManager,PC_ACCOUNT_CODE, COMPUTER_CODE, SUPPORTED_VERSIONS));
                        AllFlows.Add(new HandleUploadTime(packetManager));
                        // Time jobs always disconnect with true, whatever EndSession holds.
                        AllFlows.Add(new HandleDisconnect(packetManager, true,false));
                        break;
                    case Operation.DownloadTime:
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Download Panel Time" + parameter.PanelID.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);

                        //Flows
                        firmwareDate = null;
                        firmwareVersion = null;
                        flashVersion = null;
                        panelModel = null;
                        AllFlows.Add(new HandleSecurity(packetManager,PC_ACCOUNT_CODE, COMPUTER_CODE, SUPPORTED_VERSIONS));
                        AllFlows.Add(new HandleDownloadTime(packetManager, parameter.Data));
                        AllFlows.Add(new HandleDisconnect(packetManager, true,false));
                        break;
                    case Operation.DownloadPanel:
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Download Panel" + parameter.PanelID.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-------------------------", Helper.LoggerLevels.Application);

                        //Flows
                        AllFlows.Add(new HandleDownloadPanel(packetManager,parameter.Data, parameter.PanelID));
                        AllFlows.Add(new HandleDisconnect(packetManager, parameter.EndSession,false));
                        break;
                    case Operation.DownloadVoiceMessagePanel:
                        MideMex_Class.staticLogger.MessageToLog("-------------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Download Voice Network", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-------------------------------", Helper.LoggerLevels.Application);

                        //Flows
                        firmwareDate = null;
                        firmwareVersion = null;
                        flashVersion = null;
                        panelModel = null;
                        AllFlows.Add(new HandleSecurity(packetManager, PC_ACCOUNT_CODE, COMPUTER_CODE, SUPPORTED_VERSIONS));
                        // The parameter must be a VoiceMessageParameters, or this cast throws
                        // InvalidCastException.
                        AllFlows.Add(new HandleDownloadVoiceMessage(packetManager, parameter.Data, parameter.PanelID,((VoiceMessageParameters)parameter).MessageID));
                        AllFlows.Add(new HandleDisconnect(packetManager, parameter.EndSession, false));
                        break;
                    case Operation.UploadVoiceMessagePanel:
                        MideMex_Class.staticLogger.MessageToLog("-----------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Upload Voice Network", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-----------------------------", Helper.LoggerLevels.Application);

                        //Flows
                        firmwareDate = null;
                        firmwareVersion = null;
                        flashVersion = null;
                        panelModel = null;
                        AllFlows.Add(new HandleSecurity(packetManager, PC_ACCOUNT_CODE, COMPUTER_CODE, SUPPORTED_VERSIONS));
                        // Same rule as the download case: a parameter of any other type throws on
                        // the cast.
                        AllFlows.Add(new HandleUploadVoiceMessage(packetManager, parameter.PanelID, ((VoiceMessageParameters)parameter).MessageID));
                        AllFlows.Add(new HandleDisconnect(packetManager, parameter.EndSession, false));
                        break;
                    case Operation.UploadEventHistoryPanel:
                        MideMex_Class.staticLogger.MessageToLog("-----------------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Upload Event History Panel" +parameter.PanelID.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-----------------------------------", Helper.LoggerLevels.Application);
                        //Flows
                        AllFlows.Add(new HandleUploadEventHistory(packetManager, parameter.PanelID));
                        AllFlows.Add(new HandleDisconnect(packetManager, parameter.EndSession,false));
                        break;
                    case Operation.UploadDetectorStatusPanel:
                        MideMex_Class.staticLogger.MessageToLog("-------------------------------------", Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("Starting Upload Detector Status Panel" + parameter.PanelID.ToString(), Helper.LoggerLevels.Application);
                        MideMex_Class.staticLogger.MessageToLog("-------------------------------------", Helper.LoggerLevels.Application);
                        //Flows
                        AllFlows.Add(new HandleDetectorStatusFlow(packetManager, parameter.PanelID));
                        AllFlows.Add(new HandleDisconnect(packetManager, parameter.EndSession, false));
                        break;
                }
                // For an operation that adds no flows, nothing is started, the operation is
                // cleared and false is returned.
                if (AllFlows.Count > 0)
                    StartFlow();
                else if (newOp != Operation.None)
                {
                    CurrentOperation = Operation.None;
                    return false;
                }
            }
           
            return true;
        }

        /// <summary>
        /// Only the first flow is started explicitly; later flows take over inside ReceivedPacket.
        /// Each start increments the static TCP.PanelCount, which is shared by all sessions.
        /// </summary>
        private void StartFlow()
        {
            CurentFlowIndex = 0;
            //Panel Count++
            TCP.PanelCount++;
            clsLogger.LogMessageToFile("Starting Flow (" + TCP.PanelCount.ToString() + " )  .....  " + TCP.PanelCount.ToString(), "TCPLog.txt");
            CurentFlowIndex = 0;
            AllFlows[CurentFlowIndex].StartFlow(medium);

        }
    }
}
