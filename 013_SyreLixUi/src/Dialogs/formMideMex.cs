/*
 * Runs one panel operation over the network as a chain of jobs. StartOperation builds the first
 * queue item from the window's MAC address and from the queue control's account, computer code and
 * firmware versions, queues it and starts the session. Each jobCompleted event comes back through
 * vInvoke onto the UI thread, where vJobCompleted hands the reply to the setup class of its
 * operation and vRunNextJob dequeues the next item. Network setups can append per-panel items to
 * operationsQueue_p and share newFileList_p and panelCount_p with the panel setups that follow,
 * which open finished files in the main window. An empty queue ends the run with success through
 * vFinish; a failed job, a refused start or an exception ends it with that message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrasaNo;
using MideMex;
using MideMex.Interfaces.CallParameters;
using SyreLix.Lang;
using SyreLix.Ui.Classes;
using SyreLix.Ui.Dialogs.formMideMexClasses;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using Panel = PanelInterface.Panel;

namespace SyreLix.Ui.Dialogs
{
    /// <summary>
    /// The session window of the Ethernet (RJ45) communication: it runs one operation against the
    /// panel whose MAC address is given, through MideMex_Class, as a queue of jobs. A network job
    /// adds one job per panel (the formMideMexClasses setups); the files that come back are saved
    /// and opened in the main window. In automation the caller sets the MAC address and starts it.
    /// </summary>
    public class formMideMex : Form
    {
        public delegate void UpdateText(string text);
        public delegate void AddRowDelegate();

        private readonly frmMain mainForm_p;
        private readonly SessionManager.Operation operation_p;
        private readonly SessionManager.MainOperationTypes mainOperationType_p;
        private readonly IParameter parameter_p;
        private readonly string fileName_p;

        private MideMex_Class modem_p;
        /// <summary>
        /// Holds jobs not yet run, first in first out; setups append to it while a job is active,
        /// and vRunNextJob takes from the front.
        /// </summary>
        private readonly Queue<QueueItem> operationsQueue_p = new Queue<QueueItem>();
        /// <summary>
        /// Gets one Panel per network reply, in arrival order; workingFileNumber_p holds the index
        /// of the newest entry and is passed to the panel setups.
        /// </summary>
        private readonly List<Panel> newFileList_p = new List<Panel>();
        /// <summary>
        /// The completion handlers read its Operation, so it is set before the session is asked to
        /// start the job.
        /// </summary>
        private QueueItem currentQueueItem_p;
        /// <summary>
        /// Passed by ref to every setup, so a count changed by one setup is what the next one
        /// receives.
        /// </summary>
        private int panelCount_p;
        private int workingFileNumber_p;
        /// <summary>
        /// Both data sets build up across jobs: each goes by ref to its network setup and then to
        /// each panel setup of the same kind.
        /// </summary>
        private DsHistory dsHistory_p = new DsHistory();
        private DsDetector dsDetector_p = new DsDetector();
        private DateTime startTime_p;
        /// <summary>
        /// Set in StartOperation and cleared by vFinish or by closing the window; it also gates the
        /// modem_p.Start call after the first job is set up.
        /// </summary>
        private bool bRunning_p;

        private Label lblMac;
        private TextBox tbMac;
        private Label lblStatus;
        private ListBox lbJobs;
        private Button btnStart;
        private Button btnClose;

        /// <summary>
        /// Begins as the constructor's fileName, then becomes the picked download file, the saved
        /// voice file or the file last opened in the main window.
        /// </summary>
        public string AutomationFileName { get; set; }
        public string StatusMessage { get; private set; } = string.Empty;
        /// <summary>
        /// Only the minutes and seconds parts are shown: 75 seconds gives "01:15", and 61 minutes
        /// gives "01:00".
        /// </summary>
        public string TimeTaken { get; private set; } = string.Empty;
        /// <summary>
        /// Copied into VoiceMessageParameters only when the job's parameters are of that type, so
        /// it must be set before StartOperation.
        /// </summary>
        public int PanelID { get; set; }
        public int MessageID { get; set; }
        public string MacCRC { get; set; }

        public string MacAddress
        {
            // Trimmed, so spaces typed around the address never reach the session or the queue
            // item.
            get { return tbMac.Text.Trim(); }
            set { tbMac.Text = value; }
        }

        /// <summary>
        /// True from StartOperation until the last job of the queue has finished.
        /// </summary>
        public bool IsAutomationInProgress
        {
            get { return bRunning_p; }
        }

        /// <summary>
        /// Only stores its arguments and builds the controls; no session exists until
        /// StartOperation.
        /// </summary>
        public formMideMex(frmMain mainForm, SessionManager.Operation op, SessionManager.MainOperationTypes mainOpType, IParameter p, string fileName)
        {
            mainForm_p = mainForm;
            operation_p = op;
            mainOperationType_p = mainOpType;
            parameter_p = p;
            fileName_p = fileName;
            // AutomationFileName can change during a run, while fileName_p keeps the given name
            // for the queue item.
            AutomationFileName = fileName;

            lblMac = new Label { AutoSize = true, Location = new Point(12, 15), Text = "Panel MAC address" };
            tbMac = new TextBox { Location = new Point(140, 12), Width = 200 };
            btnStart = new Button { Location = new Point(350, 10), Text = "Start" };
            lblStatus = new Label { Location = new Point(12, 45), Size = new Size(415, 20) };
            lbJobs = new ListBox { Location = new Point(12, 70), Size = new Size(415, 150) };
            btnClose = new Button { Location = new Point(352, 228), Text = "Close", DialogResult = DialogResult.Cancel };
            btnStart.Click += new EventHandler(btnStart_Click);
            Controls.AddRange(new Control[] { lblMac, tbMac, btnStart, lblStatus, lbJobs, btnClose });
            CancelButton = btnClose;
            Text = operation_p.ToString();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(439, 260);
            FormClosing += new FormClosingEventHandler(formMideMex_FormClosing);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            StartOperation();
        }

        /// <summary>
        /// Queues the first job and starts the session. A download also turns the configuration
        /// file into one job per panel, run after it.
        /// </summary>
        public void StartOperation()
        {
            try
            {
                // The inputs are locked for the run and vFinish unlocks them, so Start can be
                // pressed again once a run has ended.
                btnStart.Enabled = false;
                tbMac.Enabled = false;
                bRunning_p = true;
                startTime_p = DateTime.Now;
                vUpdateStatus("In Progress...");

                UserControls.ucQueue queue = frmMain.objucQueue_fs;
                int iAccount, iComputerCode;
                // TryParse leaves 0 when the queue control's text is not a number, so a blank
                // account runs as account 0 instead of throwing.
                int.TryParse(queue.m_csAccountNum, out iAccount);
                int.TryParse(queue.m_csCCode, out iComputerCode);
                // An empty version list on the queue control falls back to
                // Panel.SupportedFirmwareVersions.
                string strSupportedVersions = string.IsNullOrEmpty(queue.m_csSupportedVersions) ? Panel.SupportedFirmwareVersions : queue.m_csSupportedVersions;

                // Every run creates a new session object and attaches both handlers before any job
                // is started.
                modem_p = new MideMex_Class();
                modem_p.jobStart += new EventHandler(modem_jobStart);
                modem_p.jobCompleted += new EventHandler<JobInformation>(modem_jobCompleted);
                // The account, MAC address and computer code given here are the same values copied
                // into the first queue item below.
                modem_p.Initialize(new Logger(), null, null, iAccount, MacAddress, iComputerCode, strSupportedVersions);

                // FileName uses the constructor's fileName and falls back to the queue control's
                // strFileName when that is null or empty.
                QueueItem item = new QueueItem()
                {
                    accountCode = iAccount,
                    ComputerCode = iComputerCode,
                    MacID = MacAddress,
                    supportedVersions = strSupportedVersions,
                    Operation = operation_p,
                    Parameters = parameter_p,
                    FileName = string.IsNullOrEmpty(fileName_p) ? queue.strFileName : fileName_p
                };
                // A voice job is for the panel and message set on the window; a download sends the
                // message file named by AutomationFileName, which the user picks when none is named.
                if (item.Parameters is VoiceMessageParameters voice)
                {
                    voice.PanelID = PanelID;
                    voice.MessageID = MessageID;
                    if (item.Operation == SessionManager.Operation.DownloadVoiceMessagePanel)
                    {
                        // Cancelling the picker ends the run through vFinish before anything is
                        // queued, which also stops the session object just created.
                        if (string.IsNullOrEmpty(AutomationFileName))
                        {
                            using (OpenFileDialog dialog = new OpenFileDialog { Title = clsLang.strGetValue(clsLang.SKSS_FILEDOWNLOAD) })
                            {
                                if (dialog.ShowDialog(this) != DialogResult.OK)
                                {
                                    vFinish(false, clsLang.strGetValue(clsLang.SKSS_FILETODOWNLOAD));
                                    return;
                                }
                                AutomationFileName = dialog.FileName;
                            }
                        }
                        // The whole file is read into memory; a missing or unreadable file throws
                        // and ends the run through the catch below.
                        voice.Data = new List<byte>(File.ReadAllBytes(AutomationFileName));
                    }
                }
                // The job itself runs first; a download adds its panels' jobs after it.
                operationsQueue_p.Enqueue(item);
                // vAddRow lists the newest queued item, here the one just added.
                vAddRow();
                if (item.Operation == SessionManager.Operation.DownloadNetwork)
                {
                    // The setup gets the list with one empty Panel already in it.
                    newFileList_p.Add(new Panel());
                    // The setup is given the queue, vAddRow and panelCount_p by ref, so the
                    // per-panel jobs it builds land behind the first item.
                    DownloadNetworkSetup setup = new DownloadNetworkSetup(newFileList_p, mainForm_p, modem_p, item.Parameters, item, operationsQueue_p,
                        vAddRow, ref panelCount_p, item.FileName, queue.m_csAccountNum, queue.m_csCCode, strSupportedVersions);
                    // A non-empty ErrMessge stops the run before the first job is started.
                    if (setup.ErrMessge != string.Empty)
                    {
                        vFinish(false, setup.ErrMessge);
                        return;
                    }
                }
                // A refused start calls vFinish, which clears bRunning_p, so the session's Start
                // below is skipped.
                vRunNextJob();
                // The session's medium connects once the first job is set up, so the panel's
                // first message finds it.
                if (bRunning_p)
                    modem_p.Start();
            }
            catch (Exception ex)
            {
                // Logged and shown as the status; vFinish still stops the session object if one
                // was created.
                clsLogger.LogMessageToFile(ex);
                vFinish(false, ex.Message);
            }
        }

        private void vRunNextJob()
        {
            // An empty queue means every job, including any that a setup appended, has completed.
            if (operationsQueue_p.Count == 0)
            {
                vFinish(true, "Success");
                return;
            }
            // Set before the session is asked to run it, so jobStart and jobCompleted both see
            // this item.
            currentQueueItem_p = operationsQueue_p.Dequeue();
            if (!modem_p.StartOperation(currentQueueItem_p.Operation, currentQueueItem_p.Parameters, currentQueueItem_p.JobID))
            {
                vFinish(false, "Failure - the session could not be started");
            }
        }

        private void modem_jobStart(object sender, EventArgs e)
        {
            // The session can raise this off the UI thread, so the label is updated through
            // vInvoke.
            vInvoke(() => vUpdateStatus("Job started: " + currentQueueItem_p.Operation.ToString()));
        }

        private void modem_jobCompleted(object sender, JobInformation e)
        {
            // vJobCompleted runs on the UI thread, so the next job is dequeued there and not on
            // the session's thread.
            vInvoke(() => vJobCompleted(e));
        }

        /// <summary>
        /// Hands the reply to the setup of its operation, then runs the next job. A failed job ends
        /// the session with the panel's message.
        /// </summary>
        private void vJobCompleted(JobInformation e)
        {
            try
            {
                // A false Status ends the whole run, and the jobs still queued are never started.
                if (!e.Status)
                {
                    vFinish(false, e.StatusMessage);
                    return;
                }
                SessionManager.Operation op = currentQueueItem_p.Operation;
                if (op == SessionManager.Operation.UploadNetwork)
                {
                    // Network uploads add a fresh Panel for their reply and point
                    // workingFileNumber_p at it: with two entries already there, the new one is
                    // index 2, and the panel setups that follow get that index.
                    newFileList_p.Add(new Panel());
                    workingFileNumber_p = newFileList_p.Count - 1;
                    new UploadNetworkSetup(newFileList_p, e, currentQueueItem_p, operationsQueue_p, vAddRow, ref panelCount_p, workingFileNumber_p);
                }
                else if (op == SessionManager.Operation.UploadPanel)
                {
                    // Each panel setup gets the open-file callback for its kind of file:
                    // vOpenAccountFile here, vOpenHistoryFile and vOpenDetectorFile below.
                    new UploadPanelSetup(newFileList_p, currentQueueItem_p, workingFileNumber_p, vUpdateStatus, ref panelCount_p, mainForm_p, vOpenAccountFile, e);
                }
                else if (op == SessionManager.Operation.UploadEventHistoryNetwork)
                {
                    newFileList_p.Add(new Panel());
                    workingFileNumber_p = newFileList_p.Count - 1;
                    // dsHistory_p goes by ref, so a setup can replace the data set that later
                    // panel setups receive.
                    new UploadEventHistorySetup(newFileList_p, e, currentQueueItem_p, operationsQueue_p, vAddRow, ref panelCount_p, workingFileNumber_p, ref dsHistory_p);
                }
                else if (op == SessionManager.Operation.UploadEventHistoryPanel)
                {
                    new UploadPanelHistorySetup(newFileList_p, currentQueueItem_p, workingFileNumber_p, vUpdateStatus, ref panelCount_p, mainForm_p, vOpenHistoryFile, e, ref dsHistory_p);
                }
                else if (op == SessionManager.Operation.UploadDetectorStatusNetwork)
                {
                    newFileList_p.Add(new Panel());
                    workingFileNumber_p = newFileList_p.Count - 1;
                    new UploadDetectorStatusNetworkSetup(newFileList_p, e, currentQueueItem_p, operationsQueue_p, vAddRow, ref panelCount_p, workingFileNumber_p, ref dsDetector_p);
                }
                else if (op == SessionManager.Operation.UploadDetectorStatusPanel)
                {
                    new UploadDetectorStatusPanelSetup(newFileList_p, currentQueueItem_p, workingFileNumber_p, vUpdateStatus, ref panelCount_p, mainForm_p, vOpenDetectorFile, e, ref dsDetector_p);
                }
                else if (op == SessionManager.Operation.UploadVoiceMessagePanel)
                {
                    // The message read is saved as the queue saves one, under the account's name.
                    string strError;
                    AutomationFileName = UserControls.ucQueue.GetSaveUploadFileName(currentQueueItem_p.FileName, currentQueueItem_p.accountCode.ToString(),
                        new List<string>() { Shared.Properties.Resources.VoiceMessage_Ext_SKE_1, Shared.Properties.Resources.VoiceMessage_Ext_SKE }, out strError);
                    // Writes the raw reply bytes to the chosen name, replacing any file already
                    // there, then lists the path in the job list.
                    File.WriteAllBytes(AutomationFileName, e.Data);
                    lbJobs.Items.Add(AutomationFileName);
                }
                else if (op == SessionManager.Operation.UploadTime)
                {
                    // "G" formats the time as the current culture's short date with long time.
                    lbJobs.Items.Add("Panel time " + e.PanelTime.ToString("G"));
                }
                else
                {
                    // Other operations only report progress, and the panel's own message takes the
                    // place of the generic "<operation> done".
                    vUpdateStatus(string.IsNullOrEmpty(e.StatusMessage) ? op.ToString() + " done" : e.StatusMessage);
                }
                // Runs whether or not a setup appended jobs; the state of the queue decides
                // whether the run goes on.
                vRunNextJob();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                vFinish(false, ex.Message);
            }
        }

        private void vFinish(bool bSuccess, string strMessage)
        {
            bRunning_p = false;
            // Measured from startTime_p, so a run that ends during setup still reports the time
            // spent there.
            TimeTaken = (DateTime.Now - startTime_p).ToString(@"mm\:ss");
            vUpdateStatus(bSuccess ? "Success" : strMessage);
            // modem_p is null only when a first run fails before the session object is created.
            if (modem_p != null)
            {
                // Stop gets true for a failed run and false for a successful one.
                modem_p.Stop(!bSuccess);
            }
            btnStart.Enabled = true;
            tbMac.Enabled = true;
        }

        private void vUpdateStatus(string text)
        {
            StatusMessage = text;
            lblStatus.Text = text;
        }

        private void vAddRow()
        {
            // ToArray keeps queue order, so the last index is the newest item; after enqueuing A
            // and then B, the row shows B. An empty queue falls back to the window's own
            // operation.
            lbJobs.Items.Add(operationsQueue_p.Count > 0 ? operationsQueue_p.ToArray()[operationsQueue_p.Count - 1].Operation.ToString() : operation_p.ToString());
        }

        private void vOpenAccountFile(string fileName)
        {
            // The opened file's path is stored in AutomationFileName, where the caller can read it
            // after the run.
            AutomationFileName = fileName;
            mainForm_p.vOpenAccount(fileName, true);
        }

        private void vOpenHistoryFile(string fileName)
        {
            AutomationFileName = fileName;
            mainForm_p.vOpenEventHistory(fileName);
        }

        private void vOpenDetectorFile(string fileName)
        {
            AutomationFileName = fileName;
            mainForm_p.vOpenDetectorStatus(fileName);
        }

        private void vInvoke(Action action)
        {
            if (InvokeRequired)
            {
                // BeginInvoke doesn't wait, so the session's thread returns at once and the queued
                // actions run in order on the UI thread.
                BeginInvoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Closing the window while jobs run stops the session.
        /// </summary>
        private void formMideMex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a running session is stopped, with true as for a failed run. vFinish isn't
            // called, so the status text and TimeTaken keep their last values.
            if (bRunning_p && modem_p != null)
            {
                modem_p.Stop(true);
                bRunning_p = false;
            }
        }
    }
}
