/*
 * Shows the panel operation queue: a spreadsheet bound to the QItem rows of SkPanel.dsQ, whose
 * child sheets list the QSubItem rows of each item, with menus, a toolbar and a context menu to
 * add, edit, resubmit, cancel and delete items. Each add method shows an Upload dialog, builds a
 * QItem row from the shared m_ fields and strFileName, and passes its transId to SkPanel.Submit.
 * SkPanel raises progress, status-message and completion events. The completion handler finds the
 * finished item's row through the QSubItem qItemGuid, writes the received dataset to an XML file
 * and opens it through _frmMain. SkPanel must be set before Load runs, because Load subscribes to
 * its events first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using BrasaNo;
using SyreLix.Ui.v5.Forms;
using SyreLix.Utility;

namespace SyreLix.Ui.v5.UserControls
{
    public class ucQueue : UserControl
    {
        /// <summary>
        /// Created and filled in Load, then handed to the custom cell types and used to turn a
        /// status byte into statusString. It stays null until Load has run, so the submit methods
        /// depend on Load having happened first.
        /// </summary>
        public SyreLix.Dal.v5.Schemas.dsConfigDefaults objdsConfigDefaults;
        /// <summary>
        /// Must be assigned by the owner before the control loads. It supplies the queue dataset
        /// dsQ, the received datasets dsConfig, dsDetector and dsHistory, and the Submit,
        /// RemoveQItems and CancelCurrentTask calls used throughout.
        /// </summary>
        public SkPanel SkPanel;
        public string m_csAccountNum = "123456";
        /// <summary>
        /// Copied into computerCode of each new row; the edit handler reloads it from the edited
        /// row.
        /// </summary>
        public string m_csCCode = "0";
        /// <summary>
        /// Copied into accessNumber of each new row; the edit handler reloads it from the edited
        /// row.
        /// </summary>
        public string m_csAccessNum = "";
        /// <summary>
        /// Stored as a byte in callType of each new row. vresubmitQItems treats rows whose call
        /// type is WAITFORCALL specially.
        /// </summary>
        public CyneNor.EnumCallType m_callType = CyneNor.EnumCallType.ONCE;
        /// <summary>
        /// Stored as a byte in status of each new row. The edit and resubmit handlers set WAITING
        /// directly instead of using this field.
        /// </summary>
        public CyneNor.EnumStatus m_status = CyneNor.EnumStatus.WAITING;
        /// <summary>
        /// Passed to Upload.vSubmit and used to open result files (vOpenAccount, vOpenEventHistory,
        /// vOpenDetectorStatus), so it must be set before any of those paths run.
        /// </summary>
        public frmMain _frmMain;
        /// <summary>
        /// Shared between the submit methods, which read it into the new row's fileName, and the
        /// completion handler, which overwrites it with the final path of the written file. The
        /// edit handler also loads it from the row.
        /// </summary>
        public string strFileName;
        /// <summary>
        /// Folder chosen by the completion handler for the file it writes. It falls back to
        /// frmMain.strPathName_fs whenever no directory can be taken from the name.
        /// </summary>
        private string strPathName;

        /// <summary>
        /// Owns the context menu and binding source created with it, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem operationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadNetworkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadNetworkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadDetectorStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadEventHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadTimeToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        /// <summary>
        /// Grid whose first sheet is bound to the QItem table and whose child sheets show QSubItem
        /// rows.
        /// </summary>
        private FarPoint.Win.Spread.FpSpread fpsQueue;
        private System.Windows.Forms.BindingSource bindDsQueue;
        /// <summary>
        /// Public so callers can reach the sheet. Its column tags are assigned in Load and looked
        /// up by name everywhere else.
        /// </summary>
        public FarPoint.Win.Spread.SheetView fpsQueue_Sheet1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem resubmitToolStripMenuItem;

        /// <summary>
        /// InitializeComponent must come first, because vSetUIText writes to menu items that only
        /// exist after it runs.
        /// </summary>
        public ucQueue()
        {
            InitializeComponent();
            vSetUIText();
        }

        /// <summary>
        /// Replaces the designer text of the Operation menu and its six items with localized
        /// strings. Toolbar tooltips and context menu texts keep their designer values.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                this.operationToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NETWORKOPERATION);
                this.downloadNetworkToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DOWNLOADNETWORK);
                this.uploadNetworkToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_UPLOADNETWORK);
                this.uploadDetectorStatusToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_UPLOADDETECTORSTATUS);
                this.uploadEventHistoryToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_UPLOADEVENTHISTORY);
                this.uploadTimeToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_UPLOADCLOCK);
                this.downloadTimeToolStripMenuItem.Text = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_DOWNLOADCLOCK);
            }
            catch (Exception E)
            {
                // A failed string lookup is only logged, so the remaining items keep the text they
                // already had.
                clsLogger.LogMessageToFile(E);
            }
        }
            

        /// <summary>
        /// Subscribes to SkPanel events and gives every bound column a tag, a localized header, a
        /// cell type and a locked state. If anything throws, the rest of the setup is skipped and
        /// the exception is only logged.
        /// </summary>
        private void ucQueue_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first, so a null SkPanel throws here and the column setup below never
                // happens.
                vSetupEvents();
                // Progress bar for percentComplete, which holds whole numbers from 0 to 100
                // written by SkPanel_OnPercentCompleteHandler.
                FarPoint.Win.Spread.CellType.ProgressCellType progressCell = new FarPoint.Win.Spread.CellType.ProgressCellType();
                progressCell.FillColor = Color.Blue;
                progressCell.TextStyle = ProgressTextStyle.Floating;
                progressCell.Maximum = 100;
                // The defaults dataset has to be filled before the custom cell types below receive
                // it, and before any submit method calls Get_QueueStatus_String.
                objdsConfigDefaults = new SyreLix.Dal.v5.Schemas.dsConfigDefaults();
                objdsConfigDefaults.Initialize();
                objdsConfigDefaults.Fill_Values();

                progressCell.Style = ProgressStyle.View3D;
                // The tag must be set before the Columns["accountNum"] lookup on the next line,
                // because the string indexer finds a column by its tag. The same set-then-look-up
                // order repeats for every column below.
                this.fpsQueue_Sheet1.Columns[0].Tag = "accountNum";
                this.fpsQueue_Sheet1.Columns["accountNum"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ACCOUNT);
                this.fpsQueue_Sheet1.Columns["accountNum"].Locked = true;
                this.fpsQueue_Sheet1.Columns[1].Tag = "operationType";
                this.fpsQueue_Sheet1.Columns["operationType"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_OPERATION);
                // The operation, call type and status columns store bytes; these cell types get
                // objdsConfigDefaults so they can show readable text for them.
                this.fpsQueue_Sheet1.Columns["operationType"].CellType = new QOperationCellType(objdsConfigDefaults);
                this.fpsQueue_Sheet1.Columns["operationType"].Locked = true;
                this.fpsQueue_Sheet1.Columns[2].Tag = "fileName";
                this.fpsQueue_Sheet1.Columns["fileName"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_FILENAME);
                this.fpsQueue_Sheet1.Columns["fileName"].Locked = true;
                this.fpsQueue_Sheet1.Columns[3].Tag = "callType";
                this.fpsQueue_Sheet1.Columns["callType"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_CALLTYPE);
                this.fpsQueue_Sheet1.Columns["callType"].CellType = new QCallCellType(objdsConfigDefaults);
                this.fpsQueue_Sheet1.Columns["callType"].Locked = true;
                this.fpsQueue_Sheet1.Columns[4].Tag = "status";
                this.fpsQueue_Sheet1.Columns["status"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_STATUS);
                this.fpsQueue_Sheet1.Columns["status"].CellType = new QStatusCellType(objdsConfigDefaults);
                this.fpsQueue_Sheet1.Columns["status"].Locked = true;
                this.fpsQueue_Sheet1.Columns[5].Tag = "percentComplete";
                this.fpsQueue_Sheet1.Columns["percentComplete"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PERCENTCOMPLETE);
                this.fpsQueue_Sheet1.Columns["percentComplete"].CellType = progressCell;
                this.fpsQueue_Sheet1.Columns["percentComplete"].Locked = true;
                // One date-time cell type with short date and time format is shared by the next
                // and last call time columns.
                FarPoint.Win.Spread.Column pColumn = null;
                FarPoint.Win.Spread.CellType.DateTimeCellType dtCell = new FarPoint.Win.Spread.CellType.DateTimeCellType();
                
                dtCell.DateTimeFormat = DateTimeFormat.ShortDateWithTime;
                pColumn = this.fpsQueue_Sheet1.Columns[6];
                pColumn.CellType = dtCell;
                pColumn.Tag = "nextCallTime";
                pColumn.Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_NEXTCALLTIME);
                pColumn.Locked = true;
                pColumn = this.fpsQueue_Sheet1.Columns[7];
                pColumn.CellType = dtCell;
                pColumn.Tag = "lastCallTime";
                pColumn.Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_LASTCALLTIME);
                // Shows a descending sort arrow on lastCallTime and sorts by it at once; false
                // asks AutoSortColumn for descending order. Every submit method sorts the same way
                // again after adding a row.
                pColumn.SortIndicator = SortIndicator.Descending;
                pColumn.ShowSortIndicator = true;
                pColumn.AllowAutoSort = true;
                fpsQueue_Sheet1.AutoSortColumn(7, false);
                this.fpsQueue_Sheet1.Columns["lastCallTime"].Locked = true;
                this.fpsQueue_Sheet1.Columns[8].Tag = "accessNumber";
                this.fpsQueue_Sheet1.Columns["accessNumber"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_ACCESSNUMBER);
                this.fpsQueue_Sheet1.Columns["accessNumber"].Locked = true;
                // transId stays in the sheet but hidden, because the double-click, delete, edit
                // and resubmit handlers read it from the active row to find the item.
                this.fpsQueue_Sheet1.Columns[9].Tag = "transId";
                this.fpsQueue_Sheet1.Columns["transId"].Visible = false;
                // Columns 10 and 11 hold computerCode and statusString and are bound but never
                // shown.
                this.fpsQueue_Sheet1.Columns[10].Visible = false;
                this.fpsQueue_Sheet1.Columns[11].Visible = false;
               
            }
		    catch (Exception E) 
            {
			    clsLogger.LogMessageToFile(E);
		    }	
        }

        /// <summary>
        /// Only ever widens columns. Most columns grow to their preferred width when that is
        /// larger. operationType always gains 30 more, and nextCallTime gains 50 when its preferred
        /// width already fits. Example: operationType at width 100 with a preferred width of 70
        /// becomes 130, and at width 60 with preferred 80 becomes 110. Each call therefore makes
        /// these two columns wider.
        /// </summary>
        public void vAdjustColWidths()
        {
            try
            {
                // Columns are found by the tags set in Load; before Load they are missing, and the
                // catch logs the error.
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue.ActiveSheet.Columns["accountNum"];
                float flPrefWidth = pColumn.GetPreferredWidth();
                flPrefWidth = this.fpsQueue.ActiveSheet.GetPreferredColumnWidth(pColumn.Index, false, false, false);
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["operationType"];
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    // The extra 30 pixels are added on top of the preferred width as well.
                    pColumn.Width = flPrefWidth + 30;
                }
                else
                {
                    pColumn.Width = pColumn.Width + 30;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["fileName"];
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["status"];
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["percentComplete"];
                flPrefWidth = pColumn.GetPreferredWidth();
                flPrefWidth = this.fpsQueue.ActiveSheet.GetPreferredColumnWidth(pColumn.Index, false, false, false);
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["nextCallTime"];
                flPrefWidth = pColumn.GetPreferredWidth();
                flPrefWidth = this.fpsQueue.ActiveSheet.GetPreferredColumnWidth(pColumn.Index, false, false, false);
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }
                else
                {
                    // When the preferred width already fits, the column still grows by 50.
                    pColumn.Width = pColumn.Width + 50;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["lastCallTime"];
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }

                pColumn = this.fpsQueue.ActiveSheet.Columns["accessNumber"];
                if (pColumn.GetPreferredWidth() > pColumn.Width)
                {
                    flPrefWidth = pColumn.GetPreferredWidth();
                    pColumn.Width = flPrefWidth;
                }
            }
            catch (Exception E)
            {
                // A failure stops the remaining columns from being adjusted; it is only logged.
                clsLogger.LogMessageToFile(E);
            }	
        }

        /// <summary>
        /// Subscribes this control to the three SkPanel events; each handler must be added once, or
        /// it runs once per subscription.
        /// </summary>
        void vSetupEvents()
        {
            SkPanel.OnPercentCompleteHandler += SkPanel_OnPercentCompleteHandler;
            SkPanel.OnOperationComplete += SkPanel_OnOperationComplete;
            SkPanel.OnSkP_SessionStatusMessage += ucQ_OnSessionStatusMessage;
        }

        /// <summary>
        /// Removes exactly the three handlers added by vSetupEvents.
        /// </summary>
        void vCleanupEvents()
        {
            SkPanel.OnPercentCompleteHandler -= SkPanel_OnPercentCompleteHandler;
            SkPanel.OnOperationComplete -= SkPanel_OnOperationComplete;
            SkPanel.OnSkP_SessionStatusMessage -= ucQ_OnSessionStatusMessage;
        }

        /// <summary>
        /// Last progress value written, as a whole percent.
        /// </summary>
        int ProgressVal;
        /// <summary>
        /// Scales a fraction to a percent and writes it to the first QItem row whose status is
        /// PROCESSING; tId is not used for the lookup. Example: 0.425 becomes 42.5, and the int
        /// cast truncates it to 42. With no PROCESSING row, nothing changes.
        /// </summary>
        void SkPanel_OnPercentCompleteHandler(double dPercentComplete, int tId)
        {
            try
            {
                double d = dPercentComplete * 100;
                System.Console.WriteLine("{0} percent complete!", d);
                //Set progress bar
                ProgressVal = (int)d;
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;

                foreach (DataRow drGrid in dtGrid)
                {
                    // Only the first matching row is updated, so when several rows are PROCESSING
                    // only the earliest in table order moves.
                    if (Convert.ToInt32(drGrid["status"]) == Convert.ToInt32(CyneNor.EnumStatus.PROCESSING))
                    {
                        drGrid["percentComplete"] = ProgressVal;
                        break;
                    }
                }
            }
			catch (Exception E) 
            {
			    clsLogger.LogMessageToFile(E);
		    }	
        }
        /// <summary>
        /// Shows SkPanel's session text in the status strip.
        /// </summary>
        void ucQ_OnSessionStatusMessage(string csSessionMessage)
        {
            try
            {
                toolStripStatusLabel1.Text = csSessionMessage;
            }
            catch(Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }
        /// <summary>
        /// Runs when SkPanel reports a finished queue item. It finds the matching QItem row, sets
        /// progress to 100, and then, depending on the operation type, writes the received dataset
        /// to a file and opens it, or for other types puts the item's status text in the fileName
        /// cell.
        /// </summary>
        void SkPanel_OnOperationComplete(CyneNor.ISKQueueItem iskqueueitem)
        {
            try
            {
                System.Console.WriteLine("ucQueue::SkPanel_OnOperationComplete");
                // Starts false; each upload branch sets it true and only a No answer to the
                // overwrite prompt turns it back off.
                bool overwriteFile = false;
                // Stays at the zero value of the enum and drG stays null when no sub row carries
                // this item's GUID.
                SkPanel.ENUM_OPERATIONTYPE operationType = 0;

                DsQueue.QItemDataTable gg = SkPanel.dsQ.QItem;
                DsQueue.QSubItemDataTable dsQSubTable = SkPanel.dsQ.QSubItem;
                DsQueue.QItemRow drG = null;
                int nTransId;

                // A QSubItem row links the SkPanel item, by qItemGuid, to the transId of its QItem
                // row; only the first match is used.
                foreach (DataRow drGrid in dsQSubTable)
                {
                    string sqItemGuid = drGrid["qItemGuid"].ToString();
                    if (sqItemGuid == iskqueueitem.theGUID.ToString())
                    {
                        nTransId = Convert.ToInt32(drGrid["transId"]);
                        drG = gg.FindBytransId(nTransId);
                        // Passing 1 writes 100 to the first row that is still PROCESSING.
                        SkPanel_OnPercentCompleteHandler(1, nTransId);
                        operationType = (SkPanel.ENUM_OPERATIONTYPE)Convert.ToUInt32(drG["operationType"]);

                        // The stored name is the user's choice from the Upload dialog, or
                        // "<Auto-named>" or empty when none was given.
                        strFileName = Convert.ToString(drG["fileName"]);
                        break;
                    }
                }
                switch (operationType)
                {
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_ACCOUNT:
                        // With no chosen name, one is built from the account number, the current
                        // time and the model, with "Config" appended, and it is placed in
                        // frmMain.strPathName_fs.
                        if (strFileName == (string)"<Auto-named>" || strFileName == (string)"")
                        {
                            strFileName = strAutoFileName(iskqueueitem.ModelNumber.ToString());
                            strFileName += "Config";
                            strPathName = frmMain.strPathName_fs;
                        }
                        else
                        {
                            try
                            {
                                // Reduces the name to its file part and appends "." plus model and
                                // "Config" unless already present. Example: "site.xml" for model X
                                // becomes "site.xml.XConfig"; "siteXConfig" is left as is.
                                strFileName = System.IO.Path.GetFileName(strFileName);
                                string tmpstr = iskqueueitem.ModelNumber + "Config";
                                if (!strFileName.Contains(tmpstr))
                                {
                                    strFileName = strFileName + "." + tmpstr;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                // Because the previous step kept only the file part, the directory
                                // here is normally empty and frmMain.strPathName_fs is used. An
                                // exception also falls back to it.
                                strPathName = System.IO.Path.GetDirectoryName(strFileName);
                                if (strPathName.Trim().Length == 0)
                                {
                                    strPathName = frmMain.strPathName_fs;
                                }
                            }
                            catch
                            {
                                strPathName = frmMain.strPathName_fs;
                            }
                        }
                        // The file is written only when the panel's flash version does not exceed
                        // dsConfig.DefaultVersion() and clsBrand accepts the model; otherwise a
                        // message is shown and the received dataset is disposed.
                        if ((iskqueueitem.FlashVersion <= SkPanel.dsConfig.DefaultVersion())
                            && Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                        {
                            // From here on, strFileName holds the full path, which the queue row
                            // and the opened document receive.
                            strFileName = System.IO.Path.Combine(strPathName, strFileName);
                            overwriteFile = true;
                            //check if file exist
                            if (System.IO.File.Exists(strFileName))
                            {
                                // The localized prompt has "%s" replaced by the full path. Yes
                                // keeps overwriting on, No turns it off, and any other result
                                // leaves it on.
                                string msg = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_OVERWRITEFILE);
                                msg = msg.Replace("%s", strFileName);
                                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(msg,
                                     Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS),
                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                    System.Windows.Forms.MessageBoxIcon.Question);
                                switch (result)
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        overwriteFile = false;
                                        break;
                                }
                            }
                            if (overwriteFile == true)
                            {
                                try
                                {
                                    // Only ArgumentException is caught here. Other write failures
                                    // reach the outer catch, which logs them and skips opening the
                                    // account.
                                    SkPanel.dsConfig.WriteXml(strFileName);
                                    if (drG != null)
                                    {
                                        // Only the file part is stored in the row; the
                                        // double-click handler joins relative names with
                                        // frmMain.strPathName_fs again.
                                        drG["fileName"] = System.IO.Path.GetFileName(strFileName);
                                    }
                                }
                                catch (ArgumentException E)
                                {
                                    System.Console.Write(E.ToString());
                                }
                                // Opens the written file even when WriteXml threw an
                                // ArgumentException.
                                _frmMain.vOpenAccount(strFileName, true);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Panel " + iskqueueitem.ModelNumber + " and/or version " + Convert.ToString(iskqueueitem.FlashVersion) + " is not supported with this software version.", "SKSS-2", System.Windows.Forms.MessageBoxButtons.OK);
                            // The unsupported message is not localized, and the configuration
                            // dataset is disposed without being saved.
                            SkPanel.dsConfig.Dispose();
                        }
                        break;

                    // Same naming, folder and version rules as the account case, with "Detector"
                    // as suffix and SkPanel.dsDetector as the data written.
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_DETECTOR:
                        if (strFileName == (string)"<Auto-named>" || strFileName == (string)"")
                        {
                            strFileName = strAutoFileName(iskqueueitem.ModelNumber.ToString());
                            strFileName += "Detector";
                            strPathName = frmMain.strPathName_fs;
                        }
                        else
                        {
                            try
                            {
                                strFileName = System.IO.Path.GetFileName(strFileName);
                                string tmpstr = iskqueueitem.ModelNumber + "Detector";
                                if (!strFileName.Contains(tmpstr))
                                {
                                    strFileName = strFileName + "." + tmpstr;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                strPathName = System.IO.Path.GetDirectoryName(strFileName);
                                if (strPathName.Trim().Length == 0)
                                {
                                    strPathName = frmMain.strPathName_fs;
                                }
                            }
                            catch
                            {
                                strPathName = frmMain.strPathName_fs;
                            }
                        }
                        if ((iskqueueitem.FlashVersion <= SkPanel.dsConfig.DefaultVersion())
                            && Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                        {
                            strFileName = System.IO.Path.Combine(strPathName, strFileName);
                            overwriteFile = true;
                            //check if file exist
                            if (System.IO.File.Exists(strFileName))
                            {
                                string msg = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_OVERWRITEFILE);
                                msg = msg.Replace("%s", strFileName);
                                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(msg,
                                     Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS),
                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                    System.Windows.Forms.MessageBoxIcon.Question);
                                switch (result)
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        overwriteFile = false;
                                        break;
                                }
                            }

                            if (overwriteFile == true)
                            {
                                // Unlike the account branch, a write failure here goes to the
                                // outer catch, so the window below is not shown.
                                SkPanel.dsDetector.WriteXml(strFileName);
                                DetectorStatus f1 = new DetectorStatus();
                                // The window is handed the same dataset that was just written, not
                                // a copy read back from the file.
                                f1.dsDetector_f = SkPanel.dsDetector;// Detector dataset
                                // The tag is the full path followed by a fixed marker string.
                                f1.Tag = strFileName + "AccntTypeIFP2KDetector";
                                f1.Text = System.IO.Path.GetFileName(strFileName);
                                                            
                                if (drG != null)
                                {
                                    drG["fileName"] = System.IO.Path.GetFileName(strFileName);
                                }

                                // Shown through _frmMain after the row's fileName is updated.
                                f1.vShowDetectorStatus(_frmMain);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Panel " + iskqueueitem.ModelNumber + " and/or version " + Convert.ToString(iskqueueitem.FlashVersion) + " is not supported with this software version.", "SKSS-2", System.Windows.Forms.MessageBoxButtons.OK);
                            SkPanel.dsDetector.Dispose();
                        }
                        break;

                    // Same naming, folder and version rules again, with "History" as suffix and
                    // SkPanel.dsHistory as the data written and shown.
                    case SkPanel.ENUM_OPERATIONTYPE.UPLOAD_HISTORY:
                        if (strFileName == (string)"<Auto-named>" || strFileName == (string)"")
                        {
                            strFileName = strAutoFileName(iskqueueitem.ModelNumber.ToString());
                            strFileName += "History";
                            strPathName = frmMain.strPathName_fs;
                        }
                        else
                        {
                            try
                            {
                                strFileName = System.IO.Path.GetFileName(strFileName);
                                string tmpstr = iskqueueitem.ModelNumber + "History";
                                if (!strFileName.Contains(tmpstr))
                                {
                                    strFileName = strFileName + "." + tmpstr;
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                strPathName = System.IO.Path.GetDirectoryName(strFileName);
                                if (strPathName.Trim().Length == 0)
                                {
                                    strPathName = frmMain.strPathName_fs;
                                }
                            }
                            catch
                            {
                                strPathName = frmMain.strPathName_fs;
                            }
                        }
                        if ((iskqueueitem.FlashVersion <= SkPanel.dsConfig.DefaultVersion())
                            && Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                        {
                            strFileName = System.IO.Path.Combine(strPathName, strFileName);
                            overwriteFile = true;
                            //check if file exist
                            if (System.IO.File.Exists(strFileName))
                            {
                                string msg = Lang.clsLang.strGetValue(Lang.clsLang.SKSS_OVERWRITEFILE);
                                msg = msg.Replace("%s", strFileName);
                                System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(msg,
                                     Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS),
                                    System.Windows.Forms.MessageBoxButtons.YesNo,
                                    System.Windows.Forms.MessageBoxIcon.Question);
                                switch (result)
                                {
                                    case System.Windows.Forms.DialogResult.Yes:
                                        break;
                                    case System.Windows.Forms.DialogResult.No:
                                        overwriteFile = false;
                                        break;
                                }
                            }

                            if (overwriteFile == true)
                            {
                                // A write failure skips the event history window and is logged by
                                // the outer catch.
                                SkPanel.dsHistory.WriteXml(strFileName);
                                EventHistory f1 = new EventHistory();
                                f1.dsHistory_f = SkPanel.dsHistory;
                                f1.Tag = strFileName + "AccntTypeIFP2KHistory";
                                f1.Text = System.IO.Path.GetFileName(strFileName);

                                if (drG != null)
                                {
                                    drG["fileName"] = System.IO.Path.GetFileName(strFileName);
                                }
                                f1.vShowEventHistory(_frmMain);
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Panel " + iskqueueitem.ModelNumber + " and/or version " + Convert.ToString(iskqueueitem.FlashVersion) + " is not supported with this software version.", "SKSS-2", System.Windows.Forms.MessageBoxButtons.OK);
                            SkPanel.dsHistory.Dispose();
                        }
                        break;
                    // Download operations produce no local file, so their row keeps its fileName.
                    case SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_ACCOUNT:
                    case SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_TIME:
                        break;
                    // Any other type, including the zero value left when no sub row matched,
                    // writes the item's status text into fileName when a row was found.
                    default:
                        if (drG != null)
                        {
                            drG["fileName"] = iskqueueitem.StatusDescription;
                        }
                        break;
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }


        private void fpsQueue_CellClick(object sender, CellClickEventArgs e)
        {
        }

        /// <summary>
        /// Opens the file named by the double-clicked item, choosing the viewer from words in the
        /// name.
        /// </summary>
        private void fpsQueue_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;

            // If a row in any child sheet is selected, its parent row becomes the active row, so
            // the action applies to the item that owns the sub row.
            foreach (FarPoint.Win.Spread.SheetView ChildSheetView in fpsQueue.ActiveSheet.GetChildSheets())
            {
                if (ChildSheetView.SelectionCount > 0)
                {
                    fpsQueue.ActiveSheet.ActiveRowIndex = ChildSheetView.ParentRowIndex;
                    break;
                }
            }

            // The transId column is found by tag, so this needs Load to have run.
            int transId_Col_Id = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
            int transId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, transId_Col_Id].Value);

            string fileName = null;
            DsQueue.QItemRow dr = dtGrid.FindBytransId(transId);
            if (dr == null)
            {
                // No row has this id, so nothing opens.
                return;
            }
            fileName = dr["fileName"].ToString();
            if (fileName.Length > 0)
            {
                try
                {
                    // Relative names, as stored by the completion handler, are resolved against
                    // frmMain.strPathName_fs.
                    if (!System.IO.Path.IsPathRooted(fileName))
                    {
                        fileName = System.IO.Path.Combine(frmMain.strPathName_fs, fileName);
                    }

                    // Checks run in order, ignoring case: a name containing "Config" opens as an
                    // account even if it also contains "History" or "Detector". A name matching
                    // none of the three does nothing.
                    if (fileName.ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains("Config".ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))
                    {
                        _frmMain.vOpenAccount(fileName, false);
                    }
                    else if (fileName.ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains("History".ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))
                    {
                        _frmMain.vOpenEventHistory(fileName);
                    }
                    else if (fileName.ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains("Detector".ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))
                    {
                        _frmMain.vOpenDetectorStatus(fileName);
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
            }
        }

        /// <summary>
        /// Shows the Upload dialog for a download of the account configuration. Unless the dialog
        /// is cancelled, it adds a queue row built from the shared fields and submits it to
        /// SkPanel.
        /// </summary>
        public void vDownloadConfiguration()
        {
            try
            {
                Upload DownUploadForm = new Upload();
                // vSubmit may dispose the form; showing a disposed form throws, so the method
                // returns instead.
                DownUploadForm.vSubmit(SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_ACCOUNT, _frmMain);

                if (DownUploadForm.IsDisposed)
                {
                    return;
                }

                DownUploadForm.ShowDialog();
                if (DownUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // Clear dsConfig after successfully checking for cancel.  If we ever
                // clear before and the user cancels, this gets wiped out/reset.
                if (SkPanel.dsConfig != null)
                {
                    // Disposes the configuration dataset before the new item is queued.
                    SkPanel.dsConfig.Dispose();
                }

                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                // The new row is filled before AddQItemRow; the transId read on the next line
                // comes from the new row.
                DsQueue.QItemRow newQ_Row = dtGrid.NewQItemRow();

                // Because the new row is not yet in the table, this only resets the first row
                // already PROCESSING to 0.
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(newQ_Row.transId));
                newQ_Row.accountNum = m_csAccountNum;
                newQ_Row.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_ACCOUNT);
                newQ_Row.callType = Convert.ToByte(m_callType);
                newQ_Row.status = Convert.ToByte(m_status);
                newQ_Row.statusString = objdsConfigDefaults.Get_QueueStatus_String(newQ_Row.status);
                newQ_Row.computerCode = m_csCCode;
                newQ_Row.accessNumber = m_csAccessNum;
                // GetFullPath resolves a relative name against the process's current directory. A
                // null or invalid name throws here, before the row is added or submitted, and the
                // catch only logs it.
                newQ_Row.fileName = System.IO.Path.GetFullPath(strFileName);
                dtGrid.AddQItemRow(newQ_Row);

                System.Console.WriteLine("Start download network");

                // Submit receives only the transId; SkPanel finds the row in the shared dsQ by
                // that id.
                SkPanel.Submit(newQ_Row.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                // Re-sorts by last call time in descending order so the sheet order matches the
                // initial sort set in Load.
                fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);


            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Same flow as vDownloadConfiguration for UPLOAD_ACCOUNT, without the disposed-form check,
        /// and storing strFileName as is rather than as a full path.
        /// </summary>
        public void vUploadConfiguration()
        {
            try
            {
                Upload UpUploadForm = new Upload();
                UpUploadForm.vSubmit(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_ACCOUNT, _frmMain);
                UpUploadForm.ShowDialog();
                if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // Clear dsConfig after successfully checking for cancel.  If we ever
                // clear before and the user cancels, this gets wiped out/reset.
                if (SkPanel.dsConfig != null)
                {
                    SkPanel.dsConfig.Dispose();
                }

                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QItemRow newQ_Row = dtGrid.NewQItemRow();

                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(newQ_Row.transId));
                newQ_Row.accountNum = m_csAccountNum;
                newQ_Row.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_ACCOUNT);
                newQ_Row.callType = Convert.ToByte(m_callType);
                newQ_Row.status = Convert.ToByte(m_status);
                newQ_Row.statusString = objdsConfigDefaults.Get_QueueStatus_String(newQ_Row.status);
                newQ_Row.computerCode = m_csCCode;
                newQ_Row.accessNumber = m_csAccessNum;
                // May be "<Auto-named>" or empty; the completion handler replaces both with a
                // generated name.
                newQ_Row.fileName = strFileName;
                dtGrid.AddQItemRow(newQ_Row);

                System.Console.WriteLine("Start upload network");

                SkPanel.Submit(newQ_Row.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Queues an event history upload. dsConfig is not disposed here, and the completion
        /// handler writes SkPanel.dsHistory.
        /// </summary>
        public void UploadEventHistory()
        {
            try
            {
                Upload UpUploadForm = new Upload();
                UpUploadForm.vSubmit(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_HISTORY, _frmMain);
                UpUploadForm.ShowDialog();
                if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QItemRow newQ_Row = dtGrid.NewQItemRow();

                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(newQ_Row.transId));
                newQ_Row.accountNum = m_csAccountNum;
                newQ_Row.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_HISTORY);
                newQ_Row.callType = Convert.ToByte(m_callType);
                newQ_Row.status = Convert.ToByte(m_status);
                newQ_Row.statusString = objdsConfigDefaults.Get_QueueStatus_String(newQ_Row.status);
                newQ_Row.computerCode = m_csCCode;
                newQ_Row.accessNumber = m_csAccessNum;
                newQ_Row.fileName = strFileName;
                dtGrid.AddQItemRow(newQ_Row);

                System.Console.WriteLine("Start upload event history");

                SkPanel.Submit(newQ_Row.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Queues a detector status upload; the completion handler later writes SkPanel.dsDetector
        /// using the name stored here.
        /// </summary>
        public void vUploadDetectorStatus()
        {
            try
            {
                Upload UpUploadForm = new Upload();
                UpUploadForm.vSubmit(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_DETECTOR, _frmMain);
                UpUploadForm.ShowDialog();
                if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QItemRow newQ_Row = dtGrid.NewQItemRow();

                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(newQ_Row.transId));
                newQ_Row.accountNum = m_csAccountNum;
                newQ_Row.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_DETECTOR);
                newQ_Row.callType = Convert.ToByte(m_callType);
                newQ_Row.status = Convert.ToByte(m_status);
                newQ_Row.statusString = objdsConfigDefaults.Get_QueueStatus_String(newQ_Row.status);
                newQ_Row.computerCode = m_csCCode;
                newQ_Row.accessNumber = m_csAccessNum;
                newQ_Row.fileName = strFileName;
                dtGrid.AddQItemRow(newQ_Row);

                System.Console.WriteLine("Start upload detector status");

                SkPanel.Submit(newQ_Row.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);

            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Queues a clock upload. No fileName is set, so the row keeps the column's default value,
        /// and completion falls to the default branch.
        /// </summary>
        public void vUploadTime()
        {
            try
            {
                Upload UpUploadForm = new Upload();
                UpUploadForm.vSubmit(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_TIME, _frmMain);
                UpUploadForm.ShowDialog();
                if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QItemRow newQ_Row = dtGrid.NewQItemRow();

                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(newQ_Row.transId));
                newQ_Row.accountNum = m_csAccountNum;
                newQ_Row.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_TIME);
                newQ_Row.callType = Convert.ToByte(m_callType);
                newQ_Row.status = Convert.ToByte(m_status);
                newQ_Row.statusString = objdsConfigDefaults.Get_QueueStatus_String(newQ_Row.status);
                newQ_Row.computerCode = m_csCCode;
                newQ_Row.accessNumber = m_csAccessNum;
                dtGrid.AddQItemRow(newQ_Row);

                System.Console.WriteLine("Start upload time");

                SkPanel.Submit(newQ_Row.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Queues a clock download, which the completion handler ignores. Unlike the other submit
        /// methods, this one keeps an ascending sort if the lastCallTime indicator shows one.
        /// </summary>
        public void vDownloadTime()
        {
            try
            {
                Upload UpUploadForm = new Upload();
                UpUploadForm.vSubmit(SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_TIME, _frmMain);
                UpUploadForm.ShowDialog();
                if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QItemRow newQ_Row = dtGrid.NewQItemRow();

                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(newQ_Row.transId));
                newQ_Row.accountNum = m_csAccountNum;
                newQ_Row.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.DOWNLOAD_TIME);
                newQ_Row.callType = Convert.ToByte(m_callType);
                newQ_Row.status = Convert.ToByte(m_status);
                newQ_Row.statusString = objdsConfigDefaults.Get_QueueStatus_String(newQ_Row.status);
                newQ_Row.computerCode = m_csCCode;
                newQ_Row.accessNumber = m_csAccessNum;
                dtGrid.AddQItemRow(newQ_Row);

                System.Console.WriteLine("Start downloadload time");

                SkPanel.Submit(newQ_Row.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                // true sorts ascending; any other indicator state sorts descending.
                if (pColumn.SortIndicator == SortIndicator.Ascending)
                {
                    fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, true);
                }
                else
                {
                    fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);
                }

            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Re-queues an existing row as an account upload after the Upload dialog returns something
        /// other than Cancel. If no row has aTransId, the field writes below throw and the catch
        /// logs it.
        /// </summary>
        public void vSubmitToQueue(int aTransId)
        {
            try
            {
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QItemRow dr = dtGrid.FindBytransId(aTransId);

                // The dialog is shown without vSubmit, so no operation type is passed to it.
                Upload UpUploadForm = new Upload();
                UpUploadForm.ShowDialog();
                if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // Clear dsConfig after successfully checking for cancel.  If we ever
                // clear before and the user cancels, this gets wiped out/reset.
                if (SkPanel.dsConfig != null)
                {
                    SkPanel.dsConfig.Dispose();
                }

                dr.accountNum = m_csAccountNum;
                dr.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOAD_ACCOUNT);
                dr.callType = Convert.ToByte(m_callType);
                dr.status = Convert.ToByte(m_status);
                dr.statusString = objdsConfigDefaults.Get_QueueStatus_String(dr.status);
                dr.computerCode = m_csCCode;
                // A detached row belongs to no table yet, so it is added before Submit; a row
                // already in QItem is updated in place.
                if (dr.RowState == DataRowState.Detached)
                {
                    dtGrid.AddQItemRow(dr);
                }

                System.Console.WriteLine("Start upload network");

                SkPanel.Submit(dr.transId);
                FarPoint.Win.Spread.Column pColumn = this.fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(pColumn.Index, false);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// For every item still WAITING with call type WAITFORCALL, drops its sub rows and asks the
        /// user, once per item, whether to submit it again. Yes submits the item; No marks it
        /// USER_ABORTED.
        /// </summary>
        public void vresubmitQItems()
        {
            try
            {
                int nTransId;
                string strExpression = null;
                DataRow[] dr = null;

                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QSubItemDataTable dtSubG = SkPanel.dsQ.QSubItem;

                foreach (DataRow drGrid in dtGrid)
                {
                    if (Convert.ToInt32(drGrid["status"]) == Convert.ToInt32(CyneNor.EnumStatus.WAITING) && Convert.ToInt32(drGrid["callType"]) == Convert.ToInt32(CyneNor.EnumCallType.WAITFORCALL))
                    {

                        nTransId = Convert.ToInt32(drGrid["transId"]);
                        strExpression = "[transId] =" + nTransId;
                        // Sub rows are collected with Select before removal, because Select
                        // returns an array, not a live view of the table.
                        dr = dtSubG.Select(strExpression);
                        foreach (DataRow drG in dr)
                        {
                            dtSubG.Rows.Remove(drG);
                        }

                        System.Windows.Forms.DialogResult drfesult = System.Windows.Forms.MessageBox.Show(Lang.clsLang.strGetValue(Lang.clsLang.SKSS_QUEUEWAITING),
                             Lang.clsLang.strGetValue(Lang.clsLang.SKSS_SKSS),
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question);
                        switch (drfesult)
                        {
                            case System.Windows.Forms.DialogResult.Yes:
                                SkPanel.Submit(nTransId);
                                break;
                            case System.Windows.Forms.DialogResult.No:
                                // The status is set from the enum value itself, while other code
                                // stores it through Convert.ToByte.
                                drGrid["status"] = CyneNor.EnumStatus.USER_ABORTED;
                                break;
                        }
                    }
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }		
        }

        /// <summary>
        /// Toolbar buttons are wired to the same handlers as these menu items, so both entry points
        /// run the same submit method.
        /// </summary>
        private void downloadNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vDownloadConfiguration();
        }

        private void uploadNetworkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vUploadConfiguration();
        }

        private void uploadDetectorStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vUploadDetectorStatus();
        }

        private void uploadEventHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UploadEventHistory();
        }

        private void uploadTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vUploadTime();
        }

        private void downloadTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vDownloadTime();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Configures each new child sheet, which lists the QSubItem rows of an item. It sets tags,
        /// localized headers and cell types, hides columns 7 and 8, and locks all visible columns.
        /// </summary>
        private void fpsQueue_ChildViewCreated(object sender, ChildViewCreatedEventArgs e)
        {
            try
            {
                FarPoint.Win.Spread.CellType.ProgressCellType progressCell = new FarPoint.Win.Spread.CellType.ProgressCellType();
                progressCell.FillColor = System.Drawing.Color.Blue;
                progressCell.TextStyle = ProgressTextStyle.None;
                progressCell.Maximum = 100;
                progressCell.Style = ProgressStyle.View3D;
                // TextStyle is set twice; Overlay, set last, is the value that applies. One
                // progress cell type serves both percentRx and percentTx.
                progressCell.TextStyle = ProgressTextStyle.Overlay;
                progressCell.Text = "";

                e.SheetView.Columns[0].Tag = "panelId";
                e.SheetView.Columns["panelId"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_PANELID);
                e.SheetView.Columns["panelId"].Locked = true;

                e.SheetView.Columns[1].Tag = "transType";
                e.SheetView.Columns["transType"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_TRANSACTION);
                // Transaction and status cells get objdsConfigDefaults, so a child view created
                // before Load passes null to them.
                e.SheetView.Columns["transType"].CellType = new QTransactionCellType(objdsConfigDefaults);
                e.SheetView.Columns["transType"].Locked = true;

                e.SheetView.Columns[2].Tag = "status";
                e.SheetView.Columns["status"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_STATUS);
                e.SheetView.Columns["status"].CellType = new QStatusCellType(objdsConfigDefaults);
                e.SheetView.Columns["status"].Locked = true;

                e.SheetView.Columns[3].Tag = "percentRx";
                e.SheetView.Columns["percentRx"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_RECEIVE);
                e.SheetView.Columns["percentRx"].CellType = progressCell;
                e.SheetView.Columns["percentRx"].Locked = true;

                e.SheetView.Columns[4].Tag = "bytesRx";
                e.SheetView.Columns["bytesRx"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_BYTESRECEIVED);
                e.SheetView.Columns["bytesRx"].Locked = true;

                e.SheetView.Columns[5].Tag = "percentTx";
                e.SheetView.Columns["percentTx"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_TRANSMIT);
                e.SheetView.Columns["percentTx"].CellType = progressCell;
                e.SheetView.Columns["percentTx"].Locked = true;

                e.SheetView.Columns[6].Tag = "bytesTx";
                e.SheetView.Columns["bytesTx"].Label = SyreLix.Lang.clsLang.strGetValue(SyreLix.Lang.clsLang.SKSS_BYTESTRANSMITTED);
                e.SheetView.Columns["bytesTx"].Locked = true;

                e.SheetView.Columns[7].Visible = false;
                e.SheetView.Columns[8].Visible = false;
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        private void fpsQueue_Paint(object sender, PaintEventArgs e)
        {
        }

        //function to create a default file name
        string strAutoFileName(string strModel)
        {
            // Builds a file name from the account number, the current local date and time, and the
            // model. With account "A1", model "M" and a time of 09:30:15, it gives "A1 yyyy-MM-dd
            // 09h30m15s.M", and callers append a suffix such as "Config".
            string strreturn = strModel;
            // A non-empty account replaces the model prefix. With an empty account, the model
            // stays at the front and the date follows it with no space.
            if (m_csAccountNum.Length > 0)
            {
                strreturn = m_csAccountNum + " ";
            }

            try
            {
                string strTime;
                string[] arr1;

                System.DateTime myDate = System.DateTime.Now;
                // The fixed format has a single space, so Split yields the date at index 0 and
                // HHmmss at index 1.
                strTime = myDate.ToString("yyyy-MM-dd HHmmss");

                arr1 = strTime.Split(' ');
                // Cuts the six time digits into pairs: "093015" becomes "09h30m15s".
                strTime = arr1[1].ToString().Substring(0, 2);
                strTime += "h";
                strTime += arr1[1].ToString().Substring(2, 2);
                strTime += "m";
                strTime += arr1[1].ToString().Substring(4, 2);
                strTime += "s";
                strreturn += arr1[0] + " " + strTime + "." + strModel;
            }
            catch (Exception E)
            {
                // On failure, the partly built name is still returned.
                clsLogger.LogMessageToFile(E);
            }
            return strreturn;
        }

        /// <summary>
        /// Tells SkPanel to remove all its items, then clears every sub row and every item row from
        /// the queue dataset.
        /// </summary>
        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SkPanel.RemoveQItems();
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QSubItemDataTable dtSubG = SkPanel.dsQ.QSubItem;
                int nRow;
                nRow = dtSubG.Rows.Count;
                // Removal runs from the last index down, so the indexes not yet visited stay valid
                // as rows are removed.
                for (int ii = nRow; ii > 0; ii--)
                {
                    dtSubG.Rows.RemoveAt(ii - 1);
                }
                nRow = dtGrid.Rows.Count;
                for (int ii = nRow; ii > 0; ii--)
                {
                    dtGrid.Rows.RemoveAt(ii - 1);
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Deletes one queue item and its sub rows from SkPanel and from the dataset. index selects
        /// the row, and -1 keeps the current active row. There is no catch here, so errors reach
        /// the caller.
        /// </summary>
        public void deleteItem(int index)
        {
            string qItemGuid = "";
            if (index != -1)
            {
                fpsQueue.ActiveSheet.ActiveRowIndex = index;
            }

            DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
            DsQueue.QSubItemDataTable dtSubGrid = SkPanel.dsQ.QSubItem;

            // A selection in a child sheet overrides index: the parent row of the selected sub row
            // is deleted.
            foreach (FarPoint.Win.Spread.SheetView ChildSheetView in fpsQueue.ActiveSheet.GetChildSheets())
            {
                if (ChildSheetView.SelectionCount > 0)
                {
                    fpsQueue.ActiveSheet.ActiveRowIndex = ChildSheetView.ParentRowIndex;
                    break;
                }
            }

            int transId_Col_Id = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
            int transId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, transId_Col_Id].Value);
            {
                string strExpression = null;
                strExpression = "[transId] =" + transId;
                DataRow[] dr = dtSubGrid.Select(strExpression);

                //delete from the queue
                foreach (DataRow drSub in dr)
                {
                    qItemGuid = Convert.ToString(drSub["qItemGuid"]);
                    // Each sub row's GUID is removed from SkPanel before the row leaves the table,
                    // so SkPanel and the dataset stay in step.
                    SkPanel.RemoveQItems(qItemGuid);
                    dtSubGrid.Rows.Remove(drSub);
                }

                DsQueue.QItemRow drG = dtGrid.FindBytransId(transId);
                // Removes the item row found by transId; if none is found, the null passed here
                // reaches the caller as an exception.
                dtGrid.RemoveQItemRow(drG);
            }
        }

        /// <summary>
        /// Same deletion as deleteItem for the active row, with failures logged instead of passed
        /// on.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QSubItemDataTable dtSubGrid = SkPanel.dsQ.QSubItem;

                foreach (FarPoint.Win.Spread.SheetView ChildSheetView in fpsQueue.ActiveSheet.GetChildSheets())
                {
                    if (ChildSheetView.SelectionCount > 0)
                    {
                        fpsQueue.ActiveSheet.ActiveRowIndex = ChildSheetView.ParentRowIndex;
                        break;
                    }
                }

                int transId_Col_Id = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
                int transId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, transId_Col_Id].Value);
                string qItemGuid = "";
                {
                    string strExpression = null;
                    strExpression = "[transId] =" + transId;
                    DataRow[] dr = dtSubGrid.Select(strExpression);

                    //delete from the queue
                    foreach (DataRow drSub in dr)
                    {
                        qItemGuid = Convert.ToString(drSub["qItemGuid"]);
                        SkPanel.RemoveQItems(qItemGuid);
                        dtSubGrid.Rows.Remove(drSub);
                    }

                    DsQueue.QItemRow drG = dtGrid.FindBytransId(transId);
                    dtGrid.RemoveQItemRow(drG);
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }		

        /// <summary>
        /// Asks SkPanel to stop its current task; the queue rows are not changed here.
        /// </summary>
        private void CancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SkPanel.CancelCurrentTask();
        }	

        /// <summary>
        /// Loads the active item into the shared fields, shows the Upload dialog for its operation
        /// type and, unless it is cancelled, writes the fields back, resets the item to WAITING at
        /// 0 percent and submits it again. After a cancel, the shared fields still hold the edited
        /// row's values, which later new items will use.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (fpsQueue_Sheet1.ActiveRow != null)
                {
                    Upload UpUploadForm = new Upload();

                    DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                    DsQueue.QSubItemDataTable dtSubGrid = SkPanel.dsQ.QSubItem;

                    foreach (FarPoint.Win.Spread.SheetView ChildSheetView in fpsQueue.ActiveSheet.GetChildSheets())
                    {
                        if (ChildSheetView.SelectionCount > 0)
                        {
                            fpsQueue.ActiveSheet.ActiveRowIndex = ChildSheetView.ParentRowIndex;
                            break;
                        }
                    }

                    int transId_Col_Id = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
                    int nTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, transId_Col_Id].Value);
                    {

                        // If the row is not found, the next line throws and the catch logs it.
                        DsQueue.QItemRow dr = dtGrid.FindBytransId(nTransId);
                        m_csAccountNum = dr.accountNum;
                        m_csCCode = dr.computerCode;
                        // callType is stored as a byte and cast back to the enum for the dialog.
                        m_callType = (CyneNor.EnumCallType)Convert.ToByte((dr.callType));
                        strFileName = dr.fileName;
                        m_csAccessNum = dr.accessNumber;
                        SkPanel.ENUM_OPERATIONTYPE zcsOpertaionType = (SkPanel.ENUM_OPERATIONTYPE)Convert.ToByte(dr.operationType);
                        UpUploadForm.vSubmit(zcsOpertaionType, _frmMain);

                        UpUploadForm.ShowDialog();
                        if (UpUploadForm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }

                        string strExpression = null;
                        strExpression = "[transId] =" + nTransId;
                        // Old sub rows are dropped, so the child sheet only shows the new run.
                        DataRow[] drG = dtSubGrid.Select(strExpression);
                        foreach (DataRow drn in drG)
                        {
                            dtSubGrid.Rows.Remove(drn);
                        }
                        // The dialog's OK left the edited values in the m_ fields.
                        dr.accountNum = m_csAccountNum;
                        dr.computerCode = m_csCCode;
                        dr.callType = Convert.ToByte(m_callType);
                        dr.fileName = strFileName;
                        dr.accessNumber = m_csAccessNum;
                        dr.status = Convert.ToByte(CyneNor.EnumStatus.WAITING);
                        dr.percentComplete = 0;
                        SkPanel.Submit(dr.transId);
                    }
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }	
            }
        /// <summary>
        /// Re-queues the active item unchanged: its sub rows are dropped, status goes back to
        /// WAITING and progress to 0 before Submit.
        /// </summary>
        private void resubmitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;
                DsQueue.QSubItemDataTable dtSubGrid = SkPanel.dsQ.QSubItem;

                foreach (FarPoint.Win.Spread.SheetView ChildSheetView in fpsQueue.ActiveSheet.GetChildSheets())
                {
                    if (ChildSheetView.SelectionCount > 0)
                    {
                        fpsQueue.ActiveSheet.ActiveRowIndex = ChildSheetView.ParentRowIndex;
                        break;
                    }
                }

                int transId_Col_Id = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
                int nTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, transId_Col_Id].Value);
                {
                    string strExpression = null;
                    strExpression = "[transId] =" + nTransId;
                    DataRow[] dr = dtSubGrid.Select(strExpression);

                    foreach (DataRow drG in dr)
                    {
                        dtSubGrid.Rows.Remove(drG);
                    }

                    DsQueue.QItemRow drn = dtGrid.FindBytransId(nTransId);
                    drn.status = Convert.ToByte(CyneNor.EnumStatus.WAITING);
                    drn.percentComplete = 0;
                    SkPanel.Submit(drn.transId);
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }
        private void fpsQueue_Sheet1_RowChanged(object sender, SheetViewEventArgs e)
        {
        }

        /// <summary>
        /// Enables Delete and Delete All, then disables both if any item is PROCESSING, so a
        /// running item cannot be removed from this menu.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                DsQueue.QItemDataTable dtGrid = SkPanel.dsQ.QItem;

                deleteToolStripMenuItem.Enabled = true;
                deleteAllToolStripMenuItem.Enabled = true;

                foreach (DataRow drGrid in dtGrid)
                {
                    if (Convert.ToInt32(drGrid["status"]) == Convert.ToInt32(CyneNor.EnumStatus.PROCESSING))
                    {
                        deleteToolStripMenuItem.Enabled = false;
                        deleteAllToolStripMenuItem.Enabled = false;
                        break;
                    }
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// A system color change re-applies the sheet skin chosen from the current theme.
        /// </summary>
        private void ucQueue_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        /// <summary>
        /// Maps the theme name to a skin: Metallic uses XPSilver, HomeStead uses XPOlive, Vista and
        /// Classic use Classic, and XP uses DefaultBlue. Any other name leaves the current skin in
        /// place.
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                string xTheme = SyreLix.Utility.clsGeneralUtility.strGetCurrentTheme();
                if (xTheme.Equals("Metallic"))
                {
                    var spreadViewTheme = skinGetMetallicTheme();
                    spreadViewTheme.Apply(fpsQueue);
                }
                else if (xTheme.Equals("HomeStead"))
                {
                    var spreadViewTheme = skinGetOliveTheme();
                    spreadViewTheme.Apply(fpsQueue);
                }
                else if (xTheme.Equals(SyreLix.Utility.clsGeneralUtility.strVistaTheme))
                {
                    var spreadViewTheme = skinGetClassicTheme();
                    spreadViewTheme.Apply(fpsQueue);
                }
                else if (xTheme.Equals(SyreLix.Utility.clsGeneralUtility.strXPTheme))
                {
                    var spreadViewTheme = skinGetDefaultTheme();
                    spreadViewTheme.Apply(fpsQueue);
                }
                else if (xTheme.Equals(SyreLix.Utility.clsGeneralUtility.strClassicTheme))
                {
                    var spreadViewTheme = skinGetClassicTheme();
                    spreadViewTheme.Apply(fpsQueue);
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Each skin is loaded from a resource byte array through a new memory stream on every
        /// call.
        /// </summary>
        private FarPoint.Win.Spread.SpreadSkin skinGetMetallicTheme()
        {
            var xMetallicStr = SyreLix.Ui.v5.Properties.Resources.XPSilver;
            System.IO.Stream stream = new System.IO.MemoryStream(xMetallicStr);
            var skinSpreadMetallic = FarPoint.Win.Spread.SpreadSkin.Load(stream);
            return skinSpreadMetallic;
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetOliveTheme()
        {
            var xOliveSkin = SyreLix.Ui.v5.Properties.Resources.XPOlive;
            System.IO.Stream stream = new System.IO.MemoryStream(xOliveSkin);
            var skinSpreadOlive = FarPoint.Win.Spread.SpreadSkin.Load(stream);
            return skinSpreadOlive;
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetClassicTheme()
        {
            var xClassicStr = SyreLix.Ui.v5.Properties.Resources.Classic;
            System.IO.Stream stream = new System.IO.MemoryStream(xClassicStr);
            var skinSpreadClassic = FarPoint.Win.Spread.SpreadSkin.Load(stream);
            return skinSpreadClassic;
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetDefaultTheme()
        {
            var xDefaultBlue = SyreLix.Ui.v5.Properties.Resources.DefaultBlue;
            System.IO.Stream stream = new System.IO.MemoryStream(xDefaultBlue);
            var skinSpreadDefaultBlue = FarPoint.Win.Spread.SpreadSkin.Load(stream);
            return skinSpreadDefaultBlue;
        }

        /// <summary>
        /// The skin is re-applied each time the control becomes visible, not when it is hidden.
        /// </summary>
        private void ucQueue_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
                vSetCurrentTheme();
        }

        /// <summary>
        /// Disposes the designer container, which holds the context menu and binding source, then
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds the twelve sheet columns, by DataField, to the QItem
        /// columns. Their order matches the indexes Load tags. The binding source names DsQueue as
        /// a type with QItem as member, and no data instance is assigned here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType2 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType1 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucQueue));
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType2 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType3 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.NumberCellType numberCellType2 = new FarPoint.Win.Spread.CellType.NumberCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType4 = new FarPoint.Win.Spread.CellType.TextCellType();
            FarPoint.Win.Spread.CellType.TextCellType textCellType5 = new FarPoint.Win.Spread.CellType.TextCellType();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.operationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadNetworkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadNetworkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDetectorStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadEventHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.fpsQueue = new FarPoint.Win.Spread.FpSpread();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resubmitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fpsQueue_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.bindDsQueue = new System.Windows.Forms.BindingSource(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindDsQueue)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.operationToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(831, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // operationToolStripMenuItem
            // 
            this.operationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadNetworkToolStripMenuItem,
            this.uploadNetworkToolStripMenuItem,
            this.uploadDetectorStatusToolStripMenuItem,
            this.uploadEventHistoryToolStripMenuItem,
            this.uploadTimeToolStripMenuItem,
            this.downloadTimeToolStripMenuItem});
            this.operationToolStripMenuItem.Name = "operationToolStripMenuItem";
            this.operationToolStripMenuItem.Size = new System.Drawing.Size(110, 20);
            this.operationToolStripMenuItem.Text = "Network Operation";
            // 
            // downloadNetworkToolStripMenuItem
            // 
            this.downloadNetworkToolStripMenuItem.Name = "downloadNetworkToolStripMenuItem";
            this.downloadNetworkToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.downloadNetworkToolStripMenuItem.Text = "Download Network";
            this.downloadNetworkToolStripMenuItem.Click += new System.EventHandler(this.downloadNetworkToolStripMenuItem_Click);
            // 
            // uploadNetworkToolStripMenuItem
            // 
            this.uploadNetworkToolStripMenuItem.Name = "uploadNetworkToolStripMenuItem";
            this.uploadNetworkToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.uploadNetworkToolStripMenuItem.Text = "Upload Network";
            this.uploadNetworkToolStripMenuItem.Click += new System.EventHandler(this.uploadNetworkToolStripMenuItem_Click);
            // 
            // uploadDetectorStatusToolStripMenuItem
            // 
            this.uploadDetectorStatusToolStripMenuItem.Name = "uploadDetectorStatusToolStripMenuItem";
            this.uploadDetectorStatusToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.uploadDetectorStatusToolStripMenuItem.Text = "Upload Detector Status";
            this.uploadDetectorStatusToolStripMenuItem.Click += new System.EventHandler(this.uploadDetectorStatusToolStripMenuItem_Click);
            // 
            // uploadEventHistoryToolStripMenuItem
            // 
            this.uploadEventHistoryToolStripMenuItem.Name = "uploadEventHistoryToolStripMenuItem";
            this.uploadEventHistoryToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.uploadEventHistoryToolStripMenuItem.Text = "Upload Event History";
            this.uploadEventHistoryToolStripMenuItem.Click += new System.EventHandler(this.uploadEventHistoryToolStripMenuItem_Click);
            // 
            // uploadTimeToolStripMenuItem
            // 
            this.uploadTimeToolStripMenuItem.Name = "uploadTimeToolStripMenuItem";
            this.uploadTimeToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.uploadTimeToolStripMenuItem.Text = "Upload Clock";
            this.uploadTimeToolStripMenuItem.Click += new System.EventHandler(this.uploadTimeToolStripMenuItem_Click);
            // 
            // downloadTimeToolStripMenuItem
            // 
            this.downloadTimeToolStripMenuItem.Name = "downloadTimeToolStripMenuItem";
            this.downloadTimeToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.downloadTimeToolStripMenuItem.Text = "Download Clock";
            this.downloadTimeToolStripMenuItem.Click += new System.EventHandler(this.downloadTimeToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripButton4,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(831, 29);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = SyreLix.Ui.v5.Properties.Resources.UploadNetwork_24;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(28, 26);
            this.toolStripButton2.Text = "Upload Network";
            this.toolStripButton2.Click += new System.EventHandler(this.uploadNetworkToolStripMenuItem_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = SyreLix.Ui.v5.Properties.Resources.DownloadNetwork_24;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(28, 26);
            this.toolStripButton1.Text = "Download Network";
            this.toolStripButton1.Click += new System.EventHandler(this.downloadNetworkToolStripMenuItem_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = SyreLix.Ui.v5.Properties.Resources.UploadEventHistory_24;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(28, 26);
            this.toolStripButton4.Text = "Upload Event History";
            this.toolStripButton4.Click += new System.EventHandler(this.uploadEventHistoryToolStripMenuItem_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = SyreLix.Ui.v5.Properties.Resources.UpploadDetector_24;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(28, 26);
            this.toolStripButton3.Text = "Upload Detector Status";
            this.toolStripButton3.Click += new System.EventHandler(this.uploadDetectorStatusToolStripMenuItem_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = SyreLix.Ui.v5.Properties.Resources.UploadCLock_24;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(28, 26);
            this.toolStripButton5.Text = "Upload Clock";
            this.toolStripButton5.Click += new System.EventHandler(this.uploadTimeToolStripMenuItem_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = SyreLix.Ui.v5.Properties.Resources.DownloadClock_24;
            this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(28, 26);
            this.toolStripButton6.Text = "Download Clock";
            this.toolStripButton6.Click += new System.EventHandler(this.downloadTimeToolStripMenuItem_Click);
            // 
            // fpsQueue
            // 
            this.fpsQueue.AccessibleDescription = "fpsQueue, Sheet1, Row 0, Column 0, ";
            this.fpsQueue.BackColor = System.Drawing.SystemColors.Control;
            this.fpsQueue.ContextMenuStrip = this.contextMenuStrip1;
            this.fpsQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsQueue.Location = new System.Drawing.Point(0, 53);
            this.fpsQueue.Name = "fpsQueue";
            this.fpsQueue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsQueue.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsQueue_Sheet1});
            this.fpsQueue.Size = new System.Drawing.Size(831, 301);
            this.fpsQueue.TabIndex = 12;
            this.fpsQueue.Paint += new System.Windows.Forms.PaintEventHandler(this.fpsQueue_Paint);
            this.fpsQueue.ChildViewCreated += new FarPoint.Win.Spread.ChildViewCreatedEventHandler(this.fpsQueue_ChildViewCreated);
            this.fpsQueue.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsQueue_CellClick);
            this.fpsQueue.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsQueue_CellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.resubmitToolStripMenuItem,
            this.cancelToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator1,
            this.deleteAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(131, 120);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.editToolStripMenuItem.Text = "Edit...";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // resubmitToolStripMenuItem
            // 
            this.resubmitToolStripMenuItem.Name = "resubmitToolStripMenuItem";
            this.resubmitToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.resubmitToolStripMenuItem.Text = "Resubmit";
            this.resubmitToolStripMenuItem.Click += new System.EventHandler(this.resubmitToolStripMenuItem_Click);
            // 
            // cancelToolStripMenuItem
            // 
            this.cancelToolStripMenuItem.Name = "cancelToolStripMenuItem";
            this.cancelToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.cancelToolStripMenuItem.Text = "Cancel";
            this.cancelToolStripMenuItem.Click += new System.EventHandler(this.CancelToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(127, 6);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteAllToolStripMenuItem_Click);
            // 
            // fpsQueue_Sheet1
            // 
            this.fpsQueue_Sheet1.Reset();
            this.fpsQueue_Sheet1.SheetName = "Sheet1";
            this.fpsQueue_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsQueue_Sheet1.ColumnCount = 12;
            this.fpsQueue_Sheet1.Columns.Get(0).CellType = textCellType1;
            this.fpsQueue_Sheet1.Columns.Get(0).DataField = "accountNum";
            this.fpsQueue_Sheet1.Columns.Get(1).DataField = "operationType";
            this.fpsQueue_Sheet1.Columns.Get(2).CellType = textCellType2;
            this.fpsQueue_Sheet1.Columns.Get(2).DataField = "fileName";
            this.fpsQueue_Sheet1.Columns.Get(3).DataField = "callType";
            this.fpsQueue_Sheet1.Columns.Get(3).Tag = "";
            this.fpsQueue_Sheet1.Columns.Get(4).DataField = "status";
            numberCellType1.DecimalPlaces = 0;
            numberCellType1.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            this.fpsQueue_Sheet1.Columns.Get(5).CellType = numberCellType1;
            this.fpsQueue_Sheet1.Columns.Get(5).DataField = "percentComplete";
            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType1.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2008, 8, 26, 14, 47, 42, 41);
            dateTimeCellType1.TimeDefault = new System.DateTime(2008, 8, 26, 14, 47, 42, 41);
            this.fpsQueue_Sheet1.Columns.Get(6).CellType = dateTimeCellType1;
            this.fpsQueue_Sheet1.Columns.Get(6).DataField = "nextCallTime";
            dateTimeCellType2.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType2.Calendar")));
            dateTimeCellType2.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType2.DateDefault = new System.DateTime(2008, 8, 26, 14, 47, 42, 41);
            dateTimeCellType2.TimeDefault = new System.DateTime(2008, 8, 26, 14, 47, 42, 41);
            this.fpsQueue_Sheet1.Columns.Get(7).CellType = dateTimeCellType2;
            this.fpsQueue_Sheet1.Columns.Get(7).DataField = "lastCallTime";
            this.fpsQueue_Sheet1.Columns.Get(8).CellType = textCellType3;
            this.fpsQueue_Sheet1.Columns.Get(8).DataField = "accessNumber";
            numberCellType2.DecimalPlaces = 0;
            numberCellType2.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            this.fpsQueue_Sheet1.Columns.Get(9).CellType = numberCellType2;
            this.fpsQueue_Sheet1.Columns.Get(9).DataField = "transId";
            this.fpsQueue_Sheet1.Columns.Get(10).CellType = textCellType4;
            this.fpsQueue_Sheet1.Columns.Get(10).DataField = "computerCode";
            this.fpsQueue_Sheet1.Columns.Get(11).CellType = textCellType5;
            this.fpsQueue_Sheet1.Columns.Get(11).DataField = "statusString";
            this.fpsQueue_Sheet1.DataSource = this.bindDsQueue;
            this.fpsQueue_Sheet1.RowHeader.AutoText = FarPoint.Win.Spread.HeaderAutoText.Blank;
            this.fpsQueue_Sheet1.RowHeader.Columns.Default.Resizable = false;
            this.fpsQueue_Sheet1.RowHeader.Columns.Default.Width = 48F;
            this.fpsQueue_Sheet1.RowChanged += new FarPoint.Win.Spread.SheetViewEventHandler(this.fpsQueue_Sheet1_RowChanged);
            this.fpsQueue_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            this.fpsQueue.SetActiveViewport(0, 1, 0);
            // 
            // bindDsQueue
            // 
            this.bindDsQueue.DataMember = "QItem";
            this.bindDsQueue.DataSource = typeof(DsQueue);
            this.bindDsQueue.Sort = "";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 332);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(831, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(707, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // ucQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.fpsQueue);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "ucQueue";
            this.Size = new System.Drawing.Size(831, 354);
            this.VisibleChanged += new System.EventHandler(this.ucQueue_VisibleChanged);
            this.Load += new System.EventHandler(this.ucQueue_Load);
            this.SystemColorsChanged += new System.EventHandler(this.ucQueue_SystemColorsChanged);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindDsQueue)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
