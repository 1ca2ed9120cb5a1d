/*
 * Runs a scripted sequence of panel operations read from a tab-separated Input.txt, showing each
 * step as a row in a grid placed on the main form and advancing through the steps on a WinForms
 * timer. StartAutomationTest parses the steps into Automation records, fills the grid, writes the
 * output-log header and starts a 3-second timer. Each step takes two ticks: one launches it on the
 * main form and calls StartOperation on NewMideMexController.mForm. A later tick, once the
 * controller no longer reports progress, reads the result from mForm, closes it and advances
 * OpIndex. Static flags AutomationTaskStarted and CalcellOperation carry run state between ticks,
 * and setting CalcellOperation aborts the run on the next tick. Upload steps remember their file
 * names in static fields, which later download steps with an empty file column fall back to.
 */
using SyreLix.Ui.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using static MideMex.SessionManager;
using System.IO;
using System.Threading;
using Timer = System.Windows.Forms.Timer;


namespace SyreLix.Ui.Classes
{
    public class UIAutomation : IDisposable
    {
        /// <summary>
        /// Host form: the grid is added to its Controls, its size places the grid, and its Get/Set
        /// methods launch each step.
        /// </summary>
        frmMain MainUI;
        /// <summary>
        /// Step currently being run, taken from TestStepes[OpIndex] on each active tick; the abort
        /// path reads it to log a partial result row.
        /// </summary>
        Automation Operation;
        /// <summary>
        /// Parsed steps in file order; index i here always matches grid row i, because the grid is
        /// cleared and filled one row per step in the same order.
        /// </summary>
        List<Automation> TestStepes = new List<Automation>();
        /// <summary>
        /// True from the tick that launches a step until the tick that collects its result; it
        /// selects which of the two tick branches runs.
        /// </summary>
        public static bool AutomationTaskStarted = false;
        /// <summary>
        /// Checked first on every tick; when true, the run stops on that tick. StartAutomationTest
        /// resets it to false.
        /// </summary>
        public static bool CalcellOperation = false;
        Timer AutomationTimer = new Timer();
        /// <summary>
        /// Re-entrancy guard for the tick handler. WaitForSecond pumps messages with DoEvents, so
        /// another Tick can be dispatched while an earlier one is still running; while this is
        /// true, that nested tick does nothing.
        /// </summary>
        bool isTimerStarted;
        /// <summary>
        /// Config file name remembered from an upload-config or download-config step, used by a
        /// later download-config step whose file column is empty.
        /// </summary>
        public static string DownloadConfigFileName = string.Empty;
        /// <summary>
        /// Voice file name remembered from a voice upload or download step, used by a later voice
        /// download whose file column is empty.
        /// </summary>
        public static string DownloadVoiceFileName = string.Empty;
        DataGridView dgv;
        /// <summary>
        /// Index of the current step in TestStepes and in the grid rows; -1 until a run starts,
        /// then 0, and it grows by one as each step finishes or is skipped.
        /// </summary>
        public static int OpIndex = -1;
        /// <summary>
        /// Receives time-stamped progress, result and exception lines.
        /// </summary>
        public const string AutoTestLogName = "AutoTest.txt";
        /// <summary>
        /// Receives one tab-separated row per step result, without a timestamp, under the header
        /// written at start.
        /// </summary>
        public const string AutomationOutputLog = "AutoOutputLog.txt";
        /// <summary>
        /// Sequence number placed in front of each time-stamped log line; it increments per such
        /// line and is never reset, so numbering continues across runs.
        /// </summary>
        public static int logIndex = 1;
        private static StreamWriter logFile = null;
        /// <summary>
        /// Only its write lock is used, so every append to any log file is serialised across
        /// threads.
        /// </summary>
        private static ReaderWriterLockSlim rwl = new ReaderWriterLockSlim();
        /// <summary>
        /// One scripted step. Status and Time start empty and are filled in as the step is launched
        /// and collected.
        /// </summary>
        class Automation
        {
            public string MacAddress = "";
            public string MacCRC = "";
            public string FileName = "";
            public string Time = string.Empty;
            public string Status = string.Empty;
            public MainOperationTypes opType = MainOperationTypes.None;
            public int PanelID;
            public int MessageId;
            public int Delay;
            /// <summary>
            /// The parser always passes every argument, so the defaults (panel 1, message 1, no
            /// delay, no file) apply only to other callers.
            /// </summary>
            public Automation(string mac, string crc, MainOperationTypes o, int p=1, int msg = 1, int d = 0, string f = "")
            {
                FileName = f;
                opType = o;
                PanelID = p;
                MessageId = msg;
                MacAddress = mac;
                MacCRC = crc;
                Delay = d;
            }
        }

        public UIAutomation(frmMain frm)
        {
            MainUI = frm;
        }
        /// <summary>
        /// Builds a grid that only code can edit and names its columns so that later code addresses
        /// cells by name. The grid is anchored 720 px from the main form's right edge and 65 px
        /// from its top, with a height 155 px less than the form's.
        /// </summary>
        public void CreateAutomationGrid()
        {
            dgv = new DataGridView();
            dgv.Name = "dgvAutomation";            
            Point p = new Point();
            p.X = 0;
            p.Y = 0;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgv.Location = p;
            dgv.BorderStyle = BorderStyle.Fixed3D;
            dgv.Columns.Add("SlNo", "Sl No");
            dgv.Columns.Add("OperationsTypes", "Operations Types");
            dgv.Columns.Add("Status", "Status");
            dgv.Columns.Add("Time", "Time");
            dgv.Columns.Add("MACAddress", "MAC Address");
            dgv.Columns.Add("MACCRC", "MAC CRC");
            dgv.Columns.Add("FileName", "File Name");
            dgv.Columns.Add("PanelID", "Panel ID");
            dgv.Columns.Add("MessageID", "Msg ID");
            dgv.Columns["SlNo"].Width = 30;
            dgv.Columns["OperationsTypes"].Width = 100;
            dgv.Columns["Status"].Width = 150;
            dgv.Columns["Time"].Width = 120;
            dgv.Columns["MACAddress"].Width = 100;
            dgv.Columns["MACCRC"].Width = 40;
            dgv.Columns["FileName"].Width = 30;
            dgv.Columns["PanelID"].Width = 30;
            dgv.Columns["MessageID"].Width = 30;
            dgv.Width = 680;
            // Example: for a 1400-px-wide main form, X is 680, so the 680-px grid spans 680 to
            // 1360.
            p.X = MainUI.Width - 720;
            p.Y = p.Y + 65;
            dgv.Location = p;
            dgv.ScrollBars = ScrollBars.Both;
            dgv.Height = MainUI.Height - 155;
            MainUI.Controls.Add(dgv);            
        }

        /// <summary>
        /// Resets all run state, reloads the steps and starts the timer. Any exception, including a
        /// malformed input line, is logged to AutoTestLogName, and the timer is then not started.
        /// </summary>
        public void StartAutomationTest()
        {
            try
            {
                CalcellOperation = false;
                string mac = ""; 
                string crc = "";
                
                // The recursive Find locates an existing grid anywhere in the form's control tree;
                // if several match, the last one found is kept.
                foreach (Control c in MainUI.Controls.Find("dgvAutomation", true))
                {
                    if (c is DataGridView)
                    {
                        dgv =(DataGridView) c;
                    }
                }

                if (dgv == null)
                {
                    CreateAutomationGrid();
                }
                // Old rows are cleared so that row i lines up with TestStepes[i] for this run.
                dgv.Rows.Clear();
                AutomationTaskStarted = false;
                // Any previous Timer is stopped and disposed, then a new Timer is created on each
                // start. Tick is wired to this handler each time.
                if (AutomationTimer != null)
                {
                    AutomationTimer.Stop();
                    AutomationTimer.Dispose();
                }
                AutomationTimer = new Timer();
                AutomationTimer.Tick += AutomationTestTimer_Tick;                
                AutomationTimer.Interval = 3000;
                OpIndex = 0;
                TestStepes = new List<Automation>();
                // The relative path resolves against the process's current working directory, not
                // the startup folder used for the logs.
                var lines = File.ReadAllLines("Input.txt").ToList();
                MainOperationTypes o = MainOperationTypes.None;
                int p = 1, m =1 , d = 0;
                string f = string.Empty;
                // The first line is treated as a header and dropped. An empty file makes RemoveAt
                // throw, which the catch below logs.
                lines.RemoveAt(0);
                
                foreach (string s in lines)
                {
                    // Blank lines are skipped, so they use no step index or grid row.
                    if(string.IsNullOrWhiteSpace(s.Trim()))
                    { continue; }
                    o = MainOperationTypes.None;                    
                    // Field layout: 0 is unused, 1 is the MAC, 2 the CRC, 3 the operation code, 4
                    // the panel, 5 the message, 6 the delay in seconds and 7 the file name. A line
                    // with fewer than 8 fields throws and ends the whole start.
                    string[] st = s.Split('\t');
                    mac = st[1].Trim();
                    crc = st[2].Trim();
                    // The code is matched without trimming and with case sensitivity. Any other
                    // code leaves the type at None, so the line is dropped at the check below.
                    switch (st[3])
                    {
                        case "UT":
                            o = MainOperationTypes.UploadTime;//0;
                            break;
                        case "DT":
                            o = MainOperationTypes.DownloadTime; //1;
                            break;
                        case "UC":
                            o = MainOperationTypes.UploadConfiguration; //2;
                            break;
                        case "DC":
                            o = MainOperationTypes.DownloadConfiguration; //3;
                            break;
                        case "UE":
                            o = MainOperationTypes.UploadEventHistory;//4;
                            break;
                        case "UD":
                            o = MainOperationTypes.UploadDetectorStatus;//5;
                            break;
                        case "UV":
                            o = MainOperationTypes.UploadVoiceMessage;//6;
                            break;
                        case "DV":
                            o = MainOperationTypes.DownloadVoiceMessage;//7;
                            break;                       
                    }
                    // A failed TryParse sets its output to 0, so a non-numeric panel, message or
                    // delay becomes 0, not the constructor defaults.
                    int.TryParse(st[4].Trim(), out p);
                    int.TryParse(st[5].Trim(), out m);
                    int.TryParse(st[6].Trim(), out d);
                    f = st[7].Trim();
                    if (o != MainOperationTypes.None)
                    {
                        TestStepes.Add(new Automation(mac, crc, o, p, m, d, f));
                    }
                }

                // Fills one row per step; Status and Time are still empty at this point.
                for (int i = 0;i < TestStepes.Count ; i++)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Cells["SlNo"].Value = (i+1).ToString();
                    dgv.Rows[i].Cells["OperationsTypes"].Value = TestStepes[i].opType.ToString();
                    dgv.Rows[i].Cells["Status"].Value = TestStepes[i].Status.ToString();
                    dgv.Rows[i].Cells["Time"].Value = TestStepes[i].Time.ToString();
                    dgv.Rows[i].Cells["MACAddress"].Value = TestStepes[i].MacAddress.ToString();
                    dgv.Rows[i].Cells["MACCRC"].Value = TestStepes[i].MacCRC.ToString();
                    dgv.Rows[i].Cells["FileName"].Value = TestStepes[i].FileName.ToString();
                    dgv.Rows[i].Cells["PanelID"].Value = TestStepes[i].PanelID.ToString();
                    dgv.Rows[i].Cells["MessageID"].Value = TestStepes[i].MessageId.ToString();
                }
                isTimerStarted = false;
                // Appends the header row. The output log is never truncated, so each run adds a
                // new header and result rows below the previous run's rows.
                AutomationLogMessageToFile("Status\tTime\tMAC Address\tMAC CRC\tOperation Types\tPanel ID\tMSG ID\tDelay\tFile Name", AutomationOutputLog, false);
                AutomationTimer.Start();
            }
            catch (Exception er)
            {
                AutomationTaskStarted = false;
                AutomationLogMessageToFile((er.Message + "   " + er.StackTrace), AutoTestLogName, true);
            }            
        }

        /// <summary>
        /// Every tick either aborts, waits, finishes, launches the current step or collects its
        /// result. The interval is reset to 3 s on every tick.
        /// </summary>
        void AutomationTestTimer_Tick(object sender, EventArgs e)
        {
            AutomationTimer.Interval = 3000;
            try
            {
                // Abort path: stops the timer and clears both run flags; OpIndex is left where it
                // was.
                if (CalcellOperation)
                {
                    // A launched step is logged with whatever Status and Time it has so far, and
                    // the controller form is closed.
                    if (AutomationTaskStarted)
                    {
                        AutomationLogMessageToFile(Operation.Status + "\t" + Operation.Time + "\t" + Operation.MacAddress + "\t" + Operation.MacCRC + "\t" + Operation.opType.ToString() + "\t" + Operation.PanelID.ToString() + "\t" + Operation.MessageId.ToString() + "\t" + Operation.Delay.ToString() + "\t" + Operation.FileName, AutomationOutputLog, false);
                        NewMideMexController.mForm.Hide();
                        NewMideMexController.mForm.Close();
                    }
                    isTimerStarted = false;
                    AutomationTimer.Stop();
                    AutomationLogMessageToFile("Automation Task Aborted ", AutoTestLogName, true);
                    AutomationTaskStarted = false;
                    MessageBox.Show("Automation Task Aborted Successfully", "Aborted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (!isTimerStarted)
                {
                    isTimerStarted = true;
                    string fileName = string.Empty;
                    // While the controller reports an operation in progress, the tick only clears
                    // the guard, so the timer polls every 3 s until it finishes.
                    if (!NewMideMexController.IsAutomationInProgress)
                    {
                        // Ends the run after the last step; with no steps, this happens on the
                        // first tick.
                        if (OpIndex >= TestStepes.Count())
                        {
                            AutomationTimer.Stop();
                            AutomationLogMessageToFile("All Task Completed Successfully", AutoTestLogName, true);
                            MessageBox.Show("All Task Completed Successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            isTimerStarted = false;
                            return;
                        }
                        Operation = TestStepes[OpIndex];
                        // Collect phase: the previous tick launched Operation and the controller
                        // has since finished.
                        if (AutomationTaskStarted)
                        {
                            AutomationTaskStarted = false;
                            switch (Operation.opType)
                            {
                                case MainOperationTypes.UploadTime:
                                    AutomationLogMessageToFile("Upload Time   : " + NewMideMexController.mForm.StatusMessage, AutoTestLogName, true);
                                    break;
                                case MainOperationTypes.DownloadTime:
                                    AutomationLogMessageToFile("Download Time   : " + NewMideMexController.mForm.StatusMessage, AutoTestLogName, true);
                                    break;
                                // A config upload's file is remembered only if it exists on disk.
                                case MainOperationTypes.UploadConfiguration:
                                    AutomationLogMessageToFile("Upload Config   : " + NewMideMexController.mForm.StatusMessage + "  File Name =" + NewMideMexController.mForm.AutomationFileName, AutoTestLogName, true);
                                    if (!string.IsNullOrEmpty(NewMideMexController.mForm.AutomationFileName) && File.Exists(NewMideMexController.mForm.AutomationFileName))
                                    {
                                        DownloadConfigFileName = NewMideMexController.mForm.AutomationFileName;
                                    }
                                    break;
                                case MainOperationTypes.DownloadConfiguration:
                                    AutomationLogMessageToFile("Download Config : " + NewMideMexController.mForm.StatusMessage + "  File Name =" + NewMideMexController.mForm.AutomationFileName, AutoTestLogName, true);                                    
                                    // A config download always overwrites the remembered name,
                                    // even with an empty value.
                                    DownloadConfigFileName = NewMideMexController.mForm.AutomationFileName;
                                    break;
                                case MainOperationTypes.UploadEventHistory:
                                    AutomationLogMessageToFile("Upload Events   : " + NewMideMexController.mForm.StatusMessage + "  File Name =" + NewMideMexController.mForm.AutomationFileName, AutoTestLogName, true);
                                    break;
                                case MainOperationTypes.UploadDetectorStatus:
                                    AutomationLogMessageToFile("Upload Detector : " + NewMideMexController.mForm.StatusMessage + "  File Name =" + NewMideMexController.mForm.AutomationFileName, AutoTestLogName, true);
                                    break;
                                case MainOperationTypes.UploadVoiceMessage:
                                    {
                                        AutomationLogMessageToFile("Upload Voice Message : " + NewMideMexController.mForm.StatusMessage + " Panel ID=" + NewMideMexController.mForm.PanelID.ToString() + " Message ID =" + NewMideMexController.mForm.MessageID.ToString() + " File Name =" + NewMideMexController.mForm.AutomationFileName, AutoTestLogName, true);
                                        if (!string.IsNullOrEmpty(NewMideMexController.mForm.AutomationFileName) && File.Exists(NewMideMexController.mForm.AutomationFileName))
                                        {
                                            DownloadVoiceFileName = NewMideMexController.mForm.AutomationFileName;
                                        }
                                        break;
                                    }
                                case MainOperationTypes.DownloadVoiceMessage:
                                    AutomationLogMessageToFile("Download Voice Message : " + NewMideMexController.mForm.StatusMessage + " Panel ID=" + NewMideMexController.mForm.PanelID.ToString() + " Message ID =" + NewMideMexController.mForm.MessageID.ToString() + " File Name =" + NewMideMexController.mForm.AutomationFileName, AutoTestLogName, true);
                                    DownloadVoiceFileName = NewMideMexController.mForm.AutomationFileName;
                                    break;
                            }
                            // Blocks the UI thread for Delay seconds, pumping messages, before the
                            // status is read.
                            WaitForSecond(Operation.Delay);                            
                            Operation.Status = NewMideMexController.mForm.StatusMessage;
                            // Time becomes the start stamp followed by the controller's elapsed
                            // time in parentheses.
                            Operation.Time = Operation.Time + " ( " + NewMideMexController.mForm. TimeTaken + " )";

                            NewMideMexController.mForm.Hide();
                            NewMideMexController.mForm.Close();
                            // Grid row OpIndex is updated before OpIndex advances, so the result
                            // lands on the step's own row.
                            dgv.Rows[OpIndex].Cells["Time"].Value = Operation.Time;
                            dgv.Rows[OpIndex].Cells["Status"].Value = Operation.Status;
                            AutomationLogMessageToFile(Operation.Status + "\t" + Operation.Time + "\t" + Operation.MacAddress + "\t" + Operation.MacCRC + "\t" + Operation.opType.ToString() + "\t" + Operation.PanelID.ToString() + "\t" + Operation.MessageId.ToString() + "\t" + Operation.Delay.ToString() + "\t" + Operation.FileName, AutomationOutputLog, false);
                            // With AutomationTaskStarted now false, the next tick launches the
                            // following step.
                            OpIndex++;
                        }
                        else
                        {
                            // Launch phase: the flag is set first so the next idle tick collects
                            // instead of relaunching.
                            AutomationTaskStarted = true;
                            // Every MDI child of the main form is closed before each step starts.
                            CloseAllOpenForm();
                            switch (Operation.opType)
                            {
                                case MainOperationTypes.UploadTime:
                                    AutomationLogMessageToFile("Upload Time Started" , AutoTestLogName, true);
                                    MainUI.GetTime();
                                    break;
                                case MainOperationTypes.DownloadTime:
                                    AutomationLogMessageToFile("Download Time Started" , AutoTestLogName, true);
                                    MainUI.SetTime();
                                    break;
                                case MainOperationTypes.UploadConfiguration:
                                    AutomationLogMessageToFile("Upload Config Started" , AutoTestLogName, true);
                                    MainUI.GetConfigurations();
                                    break;
                                case MainOperationTypes.DownloadConfiguration:
                                    // A file named in the step takes precedence over the
                                    // remembered config file.
                                    if (!string.IsNullOrEmpty(Operation.FileName))
                                    {
                                        fileName = Operation.FileName;
                                    }
                                    else
                                    {
                                        fileName = DownloadConfigFileName;
                                    }

                                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                                    {
                                        // The file is opened first, then a fixed 5 s wait runs
                                        // before SetConfiguration is called. The log line prints
                                        // DownloadConfigFileName rather than fileName.
                                        MainUI.vOpenAccount(fileName, false);
                                        WaitForSecond(5);
                                        AutomationLogMessageToFile("Download Config Started File Name =" + DownloadConfigFileName, AutoTestLogName, true);
                                        MainUI.SetConfiguration();
                                    }
                                    else
                                    {
                                        AutomationLogMessageToFile("Download Config NOT Started File NOT Exist File Name =" + DownloadConfigFileName, AutoTestLogName, true);
                                        // Skip path: the step is marked as failed and OpIndex
                                        // advances without calling StartOperation, so the next
                                        // tick launches the following step.
                                        AutomationTaskStarted = false;                                        
                                        dgv.ClearSelection();
                                        Operation.Status = "No File Found. Cannot Start";
                                        dgv.Rows[OpIndex].Cells["Status"].Value = Operation.Status;
                                        dgv.Rows[OpIndex].Cells["Status"].Selected = true;
                                        OpIndex++;
                                        isTimerStarted = false;
                                        return;
                                    }                                   
                                    break;
                                case MainOperationTypes.UploadEventHistory:
                                    AutomationLogMessageToFile("Upload Event  Started" , AutoTestLogName, true);
                                    MainUI.GetEventHistory();
                                    break;
                                case MainOperationTypes.UploadDetectorStatus:
                                    AutomationLogMessageToFile("Upload Detector  Started" , AutoTestLogName, true);
                                    MainUI.GetDetectorStatus();
                                    break;
                                case MainOperationTypes.UploadVoiceMessage:
                                    AutomationLogMessageToFile("Upload Voice Message  Started PanelID=" + Operation.PanelID.ToString() + " Message=" + Operation.MessageId.ToString(), AutoTestLogName, true);
                                    MainUI.GetVoiceMessage();
                                    break;
                                case MainOperationTypes.DownloadVoiceMessage:
                                    // Same preference as for config: the step's own file first,
                                    // then the remembered voice file.
                                    if (!string.IsNullOrEmpty(Operation.FileName))
                                    {
                                        fileName = Operation.FileName;
                                    }
                                    else
                                    {
                                        fileName = DownloadVoiceFileName;
                                    }

                                    if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                                    {
                                        AutomationLogMessageToFile("Download Voice Message Started. File Name=" + fileName+ " Panel ID =" + Operation.PanelID.ToString() + " Message ID =" + Operation.MessageId.ToString(), AutoTestLogName, true);
                                        MainUI.SetVoiceMessage();
                                        // The chosen file reaches the controller after
                                        // SetVoiceMessage and before StartOperation below.
                                        NewMideMexController.mForm.AutomationFileName= fileName;
                                    }
                                    else
                                    {
                                        AutomationLogMessageToFile("Download Voice Message NOT Started File NOT Exist. File Name=" + fileName+"  Panel ID ="+Operation.PanelID.ToString()+" Message ID ="+Operation.MessageId.ToString(), AutoTestLogName, true);
                                        AutomationTaskStarted = false;                                        
                                        dgv.ClearSelection();
                                        Operation.Status = "No File Found. Cannot Start";
                                        dgv.Rows[OpIndex].Cells["Status"].Value = Operation.Status;
                                        dgv.Rows[OpIndex].Cells["Status"].Selected = true;
                                        OpIndex++;
                                        isTimerStarted = false;
                                        return;
                                    }
                                    break;
                            }
                            // Step parameters are copied onto the controller form before
                            // StartOperation, which follows below.
                            NewMideMexController.mForm.PanelID = Operation.PanelID;
                            NewMideMexController.mForm.MessageID = Operation.MessageId;
                            NewMideMexController.mForm.MacAddress = Operation.MacAddress;
                            NewMideMexController.mForm.MacCRC = Operation.MacCRC;
                            dgv.ClearSelection();
                            Operation.Status = "In Progress...";
                            // Pattern "dd :h:mm:ss" gives the day of the month and a 12-hour clock
                            // with no AM/PM. Example: the 5th at 14:09:03 gives "05 :2:09:03".
                            Operation.Time = DateTime.Now.ToString("dd :h:mm:ss");
                            dgv.Rows[OpIndex].Cells["Status"].Value = Operation.Status;
                            dgv.Rows[OpIndex].Cells["Time"].Value = Operation.Time;
                            // Selecting the Status cell highlights the running step's row.
                            dgv.Rows[OpIndex].Cells["Status"].Selected = true;
                            NewMideMexController.mForm.StartOperation();
                        }
                    }                    
                    // Cleared after any path that did not return early, so the next tick can act.
                    isTimerStarted = false;
                }
            }
            catch (Exception er)
            {
                // Clearing both flags after an exception means the next tick launches OpIndex
                // again if the failure came before the increment.
                AutomationTaskStarted = false;
                isTimerStarted = false;
                AutomationLogMessageToFile((er.Message + "   " + er.StackTrace), AutoTestLogName, true);
            }
        }
        /// <summary>
        /// Waits about `second` seconds in 1 s sleeps, pumping the message loop after each; zero or
        /// a negative value returns at once. Exceptions are swallowed.
        /// </summary>
        private void WaitForSecond(int second)
        {
            try
            {
                for (int i = 0; i < second; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    Application.DoEvents();
                }
            }
            catch
            {}
        }
        /// <summary>
        /// Closes every MDI child of the main form. For a frmIPF2K, bIgnoreSave on its objIFP2K is
        /// set true around the Close call and reset to false afterwards.
        /// </summary>
        private void CloseAllOpenForm()
        {
            // MdiChildren returns an array snapshot, so closing forms inside the loop does not
            // disturb the iteration.
            foreach (Form f in MainUI.MdiChildren)
            {
                frmIPF2K ff = f as frmIPF2K;
                if (ff != null)
                {
                    ff.objIFP2K.bIgnoreSave = true;
                    ff.Close();
                    ff.objIFP2K.bIgnoreSave = false;
                }
                else
                {
                    f.Close();
                }
            }
        }
        /// <summary>
        /// Appends one line to a file in the application's startup folder. When addTime is set, the
        /// line is prefixed with a four-digit sequence and mm:ss:fff. Example: the 7th line at
        /// minute 09, second 03.123 reads "0007  : 09:03:123 : text". Errors are swallowed, so
        /// logging never throws to callers.
        /// </summary>
        public static void AutomationLogMessageToFile(string exp, string fileName = "HFSSLog.txt", bool addTime = true)
        {
            try
            {
                string filepath = Application.StartupPath + "\\" + fileName;
                string expMain = exp;
                if (addTime)
                    expMain = string.Format("{0:0000}  : {1} : {2}", logIndex++, DateTime.Now.ToString("mm:ss:fff"), exp);

                rwl.EnterWriteLock();

                // The writer is opened in append mode, which creates the file if it is absent, and
                // is reopened on every call.
                using (logFile = new StreamWriter(filepath, true))
                {
                    if (logFile != null)
                    {
                        logFile.WriteLine(expMain);
                        logFile.Close();
                    }
                }
                return;
            }
            catch (Exception) { return; }
            finally
            {
                // The release is conditional because an exception can occur before EnterWriteLock
                // was reached.
                if (rwl.IsWriteLockHeld)
                {
                    rwl.ExitWriteLock();
                }
            }
        }

        /// <summary>
        /// Disposes the timer and the grid and nulls both. The static flags, OpIndex and the
        /// remembered file names keep their values.
        /// </summary>
        public void Dispose()
        {
            if (AutomationTimer != null)
            {
                AutomationTimer.Dispose();
                AutomationTimer = null;
            }
            if (dgv != null)
            {
                dgv.Dispose();
                dgv = null;
            }
            GC.SuppressFinalize(this);
        }
    }
}
