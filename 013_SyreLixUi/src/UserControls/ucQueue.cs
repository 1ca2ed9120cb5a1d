/*
 * Shows the panel communication queue in a FarPoint spread grid whose columns are bound to the
 * QItem table of SkPanel.dsQ, and lets the user queue, edit, resubmit, cancel and delete panel
 * operations. Each submit method copies the public m_ fields and strFileName into a QItem row,
 * adds it to the table and hands its transId to SkPanel.Submit. The panel object then raises
 * progress, completion, failure and session-status events. The handlers here use them to update
 * rows, save downloaded data to files, open those files through _frmMain, or raise this control's
 * rebrand and user-profile events. SkPanel and _frmMain must be assigned before the control loads,
 * because ucQueue_Load subscribes to SkPanel.panel and the completion handler calls into the main
 * form. QSubItem rows are tied to QItem rows by qItemGuid and transId, and grid columns are found
 * through tags set in ucQueue_Load.
 */
#region using

using SyreLix.Lang;
using SyreLix.Ui.Forms;
using SyreLix.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using SkP = BrasaNo;

#endregion using

namespace SyreLix.Ui.UserControls
{
    /// <summary>
    /// Callers set the account, computer code, access number, call type, status and file name in
    /// public fields, then call a submit method, which reads them at that moment. The completion
    /// handler also overwrites strFileName with the resolved save path, so a value set before one
    /// submit may already be replaced by the time a later submit reads it.
    /// </summary>
    public class ucQueue : UserControl
    {
        #region Class Land
        /// <summary>
        /// callback delegate to BRAND the panel
        /// </summary>
        /// <param name="panelDetails"></param>
        public delegate void PanelRebrandDelegate(string panelDetails);

        /// <summary>
        /// rebrand complete event handler
        /// </summary>
        public event PanelRebrandDelegate m_Get_PanelRebrandEvent;

        /// <summary>
        /// panel rebrand complete event handler
        /// </summary>
        public event PanelRebrandDelegate m_Set_PanelRebrandEvent;

        /// <summary>
        /// callback delegate to upload/download user profile data from/to panel
        /// </summary>
        public delegate void UserProfileDelegate(DataTable userProfileData, int retVal, DataTable computerCodesData);

        /// <summary>
        /// user profile data download complete event handler
        /// </summary>
        public event UserProfileDelegate m_Get_UserProfileDataEvent;

        /// <summary>
        /// user profile data upload complete event handler
        /// </summary>
        public event UserProfileDelegate m_Set_UserProfileDataEvent;

        /// <summary>
        /// configuration defaults used by the queue cell types
        /// </summary>
        public SyreLix.Dal.v5.Schemas.dsConfigDefaults objdsConfigDefaults;
        /// <summary>
        /// panel communication object
        /// </summary>
        public PanelInterface.PanelCommunication SkPanel;
        /// <summary>
        /// main form
        /// </summary>
        public frmMain _frmMain;
        /// <summary>
        /// file name of the current queue item
        /// </summary>
        public string strFileName;
        private string strPathName;
        /// <summary>
        /// Last progress written to a queue row, as a whole percentage. The panel reports a
        /// fraction, which is scaled by 100 and truncated by the int cast, so 0.456 becomes 45.6
        /// and then 45.
        /// </summary>
        private int ProgressVal;

        /// <summary>
        /// account number
        /// </summary>
        public string m_csAccountNum = "123456";
        /// <summary>
        /// computer code
        /// </summary>
        public string m_csCCode = "0";
        /// <summary>
        /// access number (phone number)
        /// </summary>
        public string m_csAccessNum = "";

        /// <summary>
        /// call type
        /// </summary>
        public CyneNor.EnumCallType m_callType = CyneNor.EnumCallType.ONCE;
        /// <summary>
        /// status
        /// </summary>
        public CyneNor.EnumStatus m_status = CyneNor.EnumStatus.WAITING;

        /// <summary>
        /// Panel Id
        /// </summary>
        public int m_PanelID = -1;

        /// <summary>
        /// Copied into the setBrandData column of the row that vSetBrand queues. The matching grid
        /// column is hidden and has zero width, so the value travels with the row without being
        /// shown.
        /// </summary>
        public string m_setBrandData = "";
        /// <summary>
        /// admin 1 password
        /// </summary>
        public string m_csAdmin1Password = "";
        /// <summary>
        /// Voice Message Id
        /// </summary>
        public int m_MessageID = -1;

        /// <summary>
        /// Supported panel firmware versions
        /// </summary>
        public string m_csSupportedVersions = PanelInterface.Panel.SupportedFirmwareVersions;

        #endregion Class Land

        #region Form Land

        /// <summary>
        /// Only builds the designer controls. The column tags, labels and cell types are applied in
        /// ucQueue_Load, so any code that finds a column by tag, such as the transId lookups in the
        /// click and delete handlers, works only after the Load event has run.
        /// </summary>
        public ucQueue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the control loads. It subscribes to the panel events, loads the configuration
        /// defaults, then gives each grid column a tag, a localized label, a cell type and a lock.
        /// Everything sits in one try block, so an exception at any step is logged, and the columns
        /// after that step keep their designer settings.
        /// </summary>
        private void ucQueue_Load(object sender, EventArgs e)
        {
            try
            {
                // Subscribing first means SkPanel must already be set. A null SkPanel throws here
                // and, because the try block is shared, skips all of the column setup below.
                vSetupEvents();

                // Progress bar for the percentComplete column. Its Maximum of 100 matches the
                // whole percentages written by SkPanel_OnPercentCompleteHandler and the completion
                // cases, so a stored 100 draws a full bar.
                FarPoint.Win.Spread.CellType.ProgressCellType progressCellType = new FarPoint.Win.Spread.CellType.ProgressCellType();
                progressCellType.FillColor = Color.Blue;
                progressCellType.TextStyle = FarPoint.Win.ProgressTextStyle.Overlay;
                progressCellType.Maximum = 100;

                // The defaults object is created and filled before the Q*CellType constructors
                // below receive it. The submit methods later call Get_QueueStatus_String on the
                // same instance, so it must exist before any item is queued.
                objdsConfigDefaults = new SyreLix.Dal.v5.Schemas.dsConfigDefaults();
                objdsConfigDefaults.Initialize();
                objdsConfigDefaults.Fill_Values();

                progressCellType.Style = FarPoint.Win.ProgressStyle.Continuous;
                // Each tag must be set before its name lookup, because the string indexer calls
                // that follow locate the column by the tag just assigned here.
                fpsQueue_Sheet1.Columns[0].Tag = "accountNum";
                fpsQueue_Sheet1.Columns["accountNum"].Label = clsLang.strGetValue(clsLang.SKSS_ACCOUNT);
                fpsQueue_Sheet1.Columns["accountNum"].Locked = true;
                fpsQueue_Sheet1.Columns[1].Tag = "operationType";
                fpsQueue_Sheet1.Columns["operationType"].Label = clsLang.strGetValue(clsLang.SKSS_OPERATION);
                fpsQueue_Sheet1.Columns["operationType"].CellType = new Forms.QOperationCellType(objdsConfigDefaults);
                fpsQueue_Sheet1.Columns["operationType"].Locked = true;
                fpsQueue_Sheet1.Columns[2].Tag = "fileName";
                fpsQueue_Sheet1.Columns["fileName"].Label = clsLang.strGetValue(clsLang.SKSS_FILENAME);
                fpsQueue_Sheet1.Columns["fileName"].Locked = true;
                fpsQueue_Sheet1.Columns[3].Tag = "callType";
                fpsQueue_Sheet1.Columns["callType"].Label = clsLang.strGetValue(clsLang.SKSS_CALLTYPE);
                fpsQueue_Sheet1.Columns["callType"].CellType = new Forms.QCallCellType(objdsConfigDefaults);
                fpsQueue_Sheet1.Columns["callType"].Locked = true;
                fpsQueue_Sheet1.Columns[4].Tag = "status";
                fpsQueue_Sheet1.Columns["status"].Label = clsLang.strGetValue(clsLang.SKSS_STATUS);
                fpsQueue_Sheet1.Columns["status"].CellType = new Forms.QStatusCellType(objdsConfigDefaults);
                fpsQueue_Sheet1.Columns["status"].Locked = true;
                fpsQueue_Sheet1.Columns[5].Tag = "percentComplete";
                fpsQueue_Sheet1.Columns["percentComplete"].Label = clsLang.strGetValue(clsLang.SKSS_PERCENTCOMPLETE);
                fpsQueue_Sheet1.Columns["percentComplete"].CellType = progressCellType;
                fpsQueue_Sheet1.Columns["percentComplete"].Width = 150;
                fpsQueue_Sheet1.Columns["percentComplete"].Locked = true;
                // One DateTimeCellType instance is shared by the next-call and last-call columns,
                // so any change to its format shows in both.
                FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType = new FarPoint.Win.Spread.CellType.DateTimeCellType();
                dateTimeCellType.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.LongDateLongTime;
                FarPoint.Win.Spread.Column _nextCallTime = fpsQueue_Sheet1.Columns[6];
                _nextCallTime.CellType = dateTimeCellType;
                _nextCallTime.Tag = "nextCallTime";
                _nextCallTime.Label = clsLang.strGetValue(clsLang.SKSS_NEXTCALLTIME);
                _nextCallTime.Locked = true;
                FarPoint.Win.Spread.Column _lastCallTime = fpsQueue_Sheet1.Columns[7];
                _lastCallTime.CellType = dateTimeCellType;
                _lastCallTime.Tag = "lastCallTime";
                _lastCallTime.Label = clsLang.strGetValue(clsLang.SKSS_LASTCALLTIME);
                //by default most recent submitted qitem will appear on top
                _lastCallTime.SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.Descending;
                // Showing the indicator and allowing auto sort let the user reverse the order by
                // clicking the header. The AutoSortColumn call below does the initial sort; false
                // asks for a non-ascending order, matching the Descending indicator.
                _lastCallTime.ShowSortIndicator = true;
                _lastCallTime.AllowAutoSort = true;
                fpsQueue_Sheet1.AutoSortColumn(7, false);
                fpsQueue_Sheet1.Columns["lastCallTime"].Locked = true;
                fpsQueue_Sheet1.Columns[8].Tag = "accessNumber";
                fpsQueue_Sheet1.Columns["accessNumber"].Label = clsLang.strGetValue(clsLang.SKSS_ACCESSNUMBER);
                fpsQueue_Sheet1.Columns["accessNumber"].Locked = true;
                fpsQueue_Sheet1.Columns[9].Tag = "transId";
                // The transId column stays in the grid while hidden. The double-click, delete,
                // edit and resubmit handlers read the selected row's transId from it through
                // GetColumnFromTag.
                fpsQueue_Sheet1.Columns["transId"].Visible = false;
                // The designer binds columns 10 and 11 to computerCode and statusString. They stay
                // bound but are not displayed.
                fpsQueue_Sheet1.Columns[10].Visible = false;
                fpsQueue_Sheet1.Columns[11].Visible = false;
                fpsQueue_Sheet1.Columns[12].Tag = "panelId";
                fpsQueue_Sheet1.Columns["panelId"].Label = clsLang.strGetValue(clsLang.SKSS_PANELID);
                fpsQueue_Sheet1.Columns["panelId"].Locked = true;
                fpsQueue_Sheet1.Columns[13].Tag = "messageId";
                fpsQueue_Sheet1.Columns["messageId"].Label = clsLang.strGetValue(clsLang.SKSS_MESSAGE_ID);
                fpsQueue_Sheet1.Columns["messageId"].Locked = true;
                fpsQueue_Sheet1.Columns[14].Tag = "supportedVersions";
                fpsQueue_Sheet1.Columns["supportedVersions"].Label = clsLang.strGetValue(clsLang.SKSS_SUPPORTED_VERSIONS);
                fpsQueue_Sheet1.Columns["supportedVersions"].Locked = true;
                fpsQueue_Sheet1.Columns["supportedVersions"].Width = 100;
                fpsQueue_Sheet1.Columns[15].Tag = "setBrandData";
                fpsQueue_Sheet1.Columns["setBrandData"].Label = "Set Brand";
                fpsQueue_Sheet1.Columns["setBrandData"].Locked = true;
                // Zero width plus hidden keeps the brand data bound to each row without taking
                // space in the grid.
                fpsQueue_Sheet1.Columns["setBrandData"].Width = 0;
                fpsQueue_Sheet1.Columns["setBrandData"].Visible = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Widens the main columns to their preferred width when that is larger than the current
        /// width, and never narrows them. The operationType column gets 30 extra pixels on every
        /// call, whether or not it was widened. A width of 80 with a preferred width of 120 becomes
        /// 150, and a width of 150 with preferred 120 becomes 180. nextCallTime gets 50 extra
        /// pixels whenever it is not widened, so repeated calls keep growing both columns.
        /// </summary>
        public void vAdjustColWidths()
        {
            try
            {//fitColumnWidthToRows doesn't seem to work
                //so iterate thru each column and call fitColumnWidthToRows to calc preferredWidth
                //adjust the col.width ourself so the control includes the column header for comparison.
                //don't have an abitrary number so buffer with the preferred percentage (5-15%?) or padding (2-6px)
                FarPoint.Win.Spread.Column col = fpsQueue.ActiveSheet.Columns["accountNum"];
                float prefColWidth = col.GetPreferredWidth();
                prefColWidth = fpsQueue.ActiveSheet.GetPreferredColumnWidth(col.Index, false, false, false);
                // Only this comparison decides the new width, and it re-reads the preferred width
                // from the column. The same compare-then-widen pattern repeats for each column
                // below.
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                col = fpsQueue.ActiveSheet.Columns["operationType"];
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth + 30;//the checkboxes are behind the dropdown button the control doesnt see it.
                }
                else
                {
                    col.Width = col.Width + 30;//the checkboxes are behind the dropdown button the control doesnt see it.
                }
                col = fpsQueue.ActiveSheet.Columns["fileName"];
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                col = fpsQueue.ActiveSheet.Columns["status"];
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                col = fpsQueue.ActiveSheet.Columns["percentComplete"];
                prefColWidth = col.GetPreferredWidth();
                prefColWidth = fpsQueue.ActiveSheet.GetPreferredColumnWidth(col.Index, false, false, false);
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                col = fpsQueue.ActiveSheet.Columns["nextCallTime"];
                prefColWidth = col.GetPreferredWidth();
                prefColWidth = fpsQueue.ActiveSheet.GetPreferredColumnWidth(col.Index, false, false, false);
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                else
                {
                    col.Width = col.Width + 50;//the column people will be waiting for the call to come in. so they are going to be staring at this column.
                }
                col = fpsQueue.ActiveSheet.Columns["lastCallTime"];
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                col = fpsQueue.ActiveSheet.Columns["accessNumber"];
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
                col = fpsQueue.ActiveSheet.Columns["supportedVersions"];
                if (col.GetPreferredWidth() > col.Width)
                {
                    prefColWidth = col.GetPreferredWidth();
                    col.Width = prefColWidth;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }



        #endregion form mess

        /// <summary>
        /// Register panel event handlers
        /// </summary>
        private void vSetupEvents()
        {
            // Each call adds all four handlers once. Calling this method twice registers
            // duplicates, so one completion would then be handled twice, with its dialogs shown
            // twice.
            SkPanel.panel.OnPercentCompleteHandler += new SkP.PercentCompleteHandler(SkPanel_OnPercentCompleteHandler);
            SkPanel.panel.OnOperationComplete += new SkP.OperationCompleteHandler(SkPanel_OnOperationComplete);
            SkPanel.panel.OnSkP_SessionStatusMessage += new SkP.SkP_SessionStatusMessageHandler(ucQ_OnSessionStatusMessage);
            SkPanel.panel.OnOperationFailed += new SkP.OperationFailedHandler(SkPanel_OnOperationFailed);
        }

        /// <summary>
        /// Handles a failed queue item. It finds the QSubItem row whose qItemGuid equals the item's
        /// GUID and follows its transId to the parent QItem row to read the operation type. A
        /// credentials message appears only for DB_GETPASSWORD_PROFILE; other failed operations
        /// show nothing here. If no sub item matches, operationType keeps the enum's zero value.
        /// </summary>
        private void SkPanel_OnOperationFailed(CyneNor.ISKQueueItem iskqueueitem)
        {
            try
            {
                string csfileName = string.Empty;
                Console.WriteLine("ucQueue::SkPanel_OnOperationComplete");
                PanelInterface.Enums.ENUM_OPERATIONTYPE operationType = 0;
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                // Scans the sub items in table order and stops at the first GUID match. The GUIDs
                // are compared as strings.
                foreach (DataRow row in SkPanel.dsQ.QSubItem)
                {
                    if (row["qItemGuid"].ToString() == iskqueueitem.theGUID.ToString())
                    {
                        int transID = Convert.ToInt32(row["transID"]);
                        // FindBytransId returns null when no QItem row has that transId. Indexing
                        // the null row then throws, and the catch below logs it instead of showing
                        // a message.
                        operationType = (PanelInterface.Enums.ENUM_OPERATIONTYPE)Convert.ToUInt32(((DataRow)dt.FindBytransId(transID))["operationType"]);
                        break;
                    }
                }

                if (operationType == PanelInterface.Enums.ENUM_OPERATIONTYPE.DB_GETPASSWORD_PROFILE)
                {
                    MessageBox.Show("Wrong Computer Access Number, Computer Code or Admin Password.", clsLang.strGetValue(clsLang.ERROR), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex1)
            {
                clsLogger.LogMessageToFile(ex1);
            }
        }

        /// <summary>
        /// Unregister panel event handlers
        /// </summary>
        private void vCleanupEvents()
        {
            // Removing through a new delegate instance works because C# delegate equality compares
            // the target object and method. Each line therefore detaches the handler that
            // vSetupEvents attached.
            SkPanel.panel.OnPercentCompleteHandler -= new SkP.PercentCompleteHandler(SkPanel_OnPercentCompleteHandler);
            SkPanel.panel.OnOperationComplete -= new SkP.OperationCompleteHandler(SkPanel_OnOperationComplete);
            SkPanel.panel.OnSkP_SessionStatusMessage -= new SkP.SkP_SessionStatusMessageHandler(ucQ_OnSessionStatusMessage);
            SkPanel.panel.OnOperationFailed -= new SkP.OperationFailedHandler(SkPanel_OnOperationFailed);
        }

        /// <summary>
        /// Converts the panel's fractional progress to a whole percentage and writes it to the
        /// first QItem row whose status is PROCESSING, found by scanning in table order. A fraction
        /// of 0.375 becomes 37.5 and then 37. The completion handler passes 1, giving 100. The
        /// submit methods pass 0, which resets the PROCESSING row if one exists. When no row is
        /// PROCESSING, only ProgressVal changes.
        /// </summary>
        private void SkPanel_OnPercentCompleteHandler(double dPercentComplete, int tId)
        {
            try
            {
                double per = dPercentComplete * 100;
                Console.WriteLine("{0} percent complete!", per);
                ProgressVal = (int)per;
                foreach (DataRow row in SkPanel.dsQ.QItem)
                {
                    // Status is stored as a number, so both sides are converted to int before they
                    // are compared.
                    if (Convert.ToInt32(row["status"]) == Convert.ToInt32(CyneNor.EnumStatus.PROCESSING))
                    {
                        row["percentComplete"] = ProgressVal;
                        break;
                    }
                }
            }
            catch (Exception exp)
            {
                clsLogger.LogMessageToFile(exp);
            }
        }

        /// <summary>
        /// Shows the session status message in the status bar
        /// </summary>
        /// <param name="csSessionMessage"></param>
        private void ucQ_OnSessionStatusMessage(string csSessionMessage)
        {
            try
            {
                // Replaces the text of the right-hand status label with the latest session
                // message. The spring label added before it pushes this label to the right edge.
                toolStripStatusLabel1.Text = csSessionMessage;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Event handler issued by the panel when operation completes on an entry in the queue.
        /// Status in the queue is updated.In case if entry corresponds to a download worksheet,
        /// the account will get opened.
        /// </summary>
        /// <param name="iskqueueitem"></param>
        private void SkPanel_OnOperationComplete(CyneNor.ISKQueueItem iskqueueitem)
        {
            // Resolves the finished item to its QItem row through QSubItem (GUID, then transId),
            // marks progress as 100, copies the row's fileName into strFileName, then branches on
            // the operation type. The config, detector status and event history cases first
            // require firmware version 6 and a supported model number. They then resolve a save
            // path with GetSaveUploadFileName, write the panel data to it, store the full path
            // back in the row and open it. The other cases clear or replace the fileName cell or
            // raise this control's events.
            try
            {
                string errMsg = string.Empty;
                System.Console.WriteLine("ucQueue::SkPanel_OnOperationComplete");
                PanelInterface.Enums.ENUM_OPERATIONTYPE operationType = 0;
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;

                // Stays null when no sub item matches the GUID. The cases below that test row for
                // null then skip their updates, and operationType keeps its zero value.
                BrasaNo.DsQueue.QItemRow row = null;
                foreach (DataRow r in dtSub)
                {
                    if (r["qItemGuid"].ToString() == iskqueueitem.theGUID.ToString())
                    {
                        int transID = Convert.ToInt32(r["transID"]);
                        row = dt.FindBytransId(transID);
                        // Passing 1 writes 100 to the first row that is PROCESSING, which is the
                        // row shown as finished in the grid.
                        SkPanel_OnPercentCompleteHandler(1, transID);
                        operationType = (PanelInterface.Enums.ENUM_OPERATIONTYPE)Convert.ToUInt32(row["operationType"]);
                        // Overwrites the shared strFileName with the name stored for this item.
                        // The save cases below resolve it into a full path.
                        strFileName = Convert.ToString(row["fileName"]);
                        break;
                    }
                }

                switch (operationType)
                {
                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_Config:
                        // Only firmware version 6 is accepted. Any other version shows a warning,
                        // and nothing is saved or opened. The same check guards the detector
                        // status and event history cases.
                        if (6 != iskqueueitem.FlashVersion)
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_FIRMWARE_VERSION), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (!SyreLix.Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_MODEL_NUMBER), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                // A blank or "<Auto-named>" name becomes an account-based,
                                // time-stamped name under strPathName_fs. An empty result means
                                // the path failed validation, and errMsg says why.
                                strFileName = GetSaveUploadFileName(strFileName, m_csAccountNum, new List<string>() { SyreLix.Shared.Properties.Resources.Config_Ext }, out errMsg);

                                if (!string.IsNullOrEmpty(strFileName))
                                {
                                    // The file is written before the row is updated and before the
                                    // account is opened from it, so vOpenAccount reads the data
                                    // that was just saved.
                                    SkPanel.WriteDsConfigXML(strFileName);
                                    // Config, history, detector and voice rows keep the full
                                    // path. Double-click resolves non-rooted names against
                                    // strPathName_fs.
                                    if (row != null) row["fileName"] = strFileName;
                                    _frmMain.vOpenAccount(strFileName, true);
                                }
                                else
                                    MessageBox.Show(errMsg, clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_DETECTOR_STATUS:
                        if (6 != iskqueueitem.FlashVersion)
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_FIRMWARE_VERSION), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (!SyreLix.Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_MODEL_NUMBER), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                strFileName = GetSaveUploadFileName(strFileName, m_csAccountNum, new List<string>() { SyreLix.Shared.Properties.Resources.Detector_Ext }, out errMsg);

                                if (!string.IsNullOrEmpty(strFileName))
                                {
                                    SkPanel.WriteDsDetectorXML(strFileName);

                                    // The window is filled straight from SkPanel.GetDsDetector,
                                    // not from the file just written. Its Tag joins the path, the
                                    // literal "AccntType", the brand and the detector extension.
                                    DetectorStatus detectorStatus = new DetectorStatus();
                                    detectorStatus.DetectorStatusDataSet.UpdateDataSet(SkPanel.GetDsDetector());
                                    detectorStatus.Tag = strFileName + "AccntType" + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.Detector_Ext;
                                    detectorStatus.Text = Path.GetFileName(strFileName);
                                    if (row != null) row["fileName"] = strFileName;
                                    detectorStatus.vShowDetectorStatus(_frmMain);
                                }
                                else
                                    MessageBox.Show(errMsg, clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_VOICE_MESSAGE:
                        // Voice messages skip the firmware and model checks and accept either of
                        // two extensions. The first extension in the list is appended when the
                        // name matches neither. The saved file is not opened afterwards.
                        strFileName = GetSaveUploadFileName(strFileName, m_csAccountNum, new List<string>() { SyreLix.Shared.Properties.Resources.VoiceMessage_Ext_SKE_1, SyreLix.Shared.Properties.Resources.VoiceMessage_Ext_SKE }, out errMsg);

                        if (!string.IsNullOrEmpty(strFileName))
                        {
                            SkPanel.WriteVoiceMessage(strFileName);

                            if (row != null) row["fileName"] = strFileName;
                        }
                        else
                            MessageBox.Show(errMsg, clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_EVENT_HISTORY:
                        if (6 != iskqueueitem.FlashVersion)
                        {
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_FIRMWARE_VERSION), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            if (!SyreLix.Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                            {
                                MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_NOT_SUPPORTED_MODEL_NUMBER), clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                strFileName = GetSaveUploadFileName(strFileName, m_csAccountNum, new List<string>() { SyreLix.Shared.Properties.Resources.History_Ext }, out errMsg);

                                if (!string.IsNullOrEmpty(strFileName))
                                {

                                    SkPanel.WriteDsHistoryXML(strFileName);

                                    // As with detector status, the history window gets its data
                                    // from SkPanel.GetDsHistory. Its title is only the file name,
                                    // taken with Path.GetFileName.
                                    EventHistory eventHistory = new EventHistory();
                                    eventHistory.eventHistoryDataSet.UpdateDataSet(SkPanel.GetDsHistory());
                                    eventHistory.Tag = strFileName + "AccntType" + SyreLix.Shared.Properties.Resources.clsBrand_SK + SyreLix.Shared.Properties.Resources.History_Ext;
                                    eventHistory.Text = Path.GetFileName(strFileName);
                                    if (row != null) row["fileName"] = strFileName;
                                    eventHistory.vShowEventHistory(_frmMain);
                                }
                                else
                                    MessageBox.Show(errMsg, clsLang.strGetValue(clsLang.WARNING), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DS_CC_ACCESS_NUMBER:
                        // clear the file name and report the panel brand.
                        if (row != null)
                        {
                            row["fileName"] = "";
                            // Raises the event directly, passing the panel's BrandDetails text.
                            // With no subscriber the call throws, and the outer catch logs it.
                            m_Get_PanelRebrandEvent(iskqueueitem.BrandDetails);
                        }
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DS_CC_ACCESS_NUMBER_REBRAND:
                        // clear the file name and report the rebrand result.
                        if (row != null)
                        {
                            // A BrandDetails value of "0" counts as success; any other value also
                            // marks the row SOME_ERROR. The file name is cleared in both branches,
                            // and the result goes to m_Set_PanelRebrandEvent either way.
                            if (iskqueueitem.BrandDetails == "0")
                            {
                                row["fileName"] = "";
                            }
                            else
                            {
                                row["fileName"] = "";
                                row["status"] = CyneNor.EnumStatus.SOME_ERROR;
                            }
                            m_Set_PanelRebrandEvent(iskqueueitem.BrandDetails);
                        }
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DB_GETPASSWORD_PROFILE:
                        //datatable has all the data.
                        DataTable userProfileData = SkPanel.GetUserProfileData();
                        int retVal = SkPanel.UpdateProfilePasswordRetVal;
                        DataTable computerCodesData = SkPanel.GetComputerCodesData();

                        // Success needs both a user-profile table and a return value of 0. The row
                        // then shows COMPLETE at 100 percent; otherwise it shows PASSWORD_FAILED
                        // at 0. Unlike the cases above, row is used here without a null check, so
                        // an unmatched item throws before the event is raised. The subscriber
                        // receives the return value and both tables, either of which may be null.
                        if (userProfileData != null && retVal == 0)
                        {
                            row["fileName"] = "";
                            row["status"] = CyneNor.EnumStatus.COMPLETE;
                            row["percentComplete"] = 100;
                        }
                        else
                        {
                            row["fileName"] = "";
                            row["status"] = CyneNor.EnumStatus.PASSWORD_FAILED;
                            row["percentComplete"] = 0;
                        }

                        m_Get_UserProfileDataEvent(userProfileData, retVal, computerCodesData);
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DS_SETPASSWORD_PROFILE:
                        int _retVal = SkPanel.UpdateProfilePasswordRetVal;

                        // Only the return code is passed on. Both table arguments are null, so
                        // subscribers must not read them for this operation.
                        m_Set_UserProfileDataEvent(null, _retVal, null);
                        break;

                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_Config:
                    // UP_Config, DN_GET_TIME and UP_VOICE_MESSAGE finish without changing the row
                    // beyond the progress set above, so the row keeps the file name it was
                    // submitted with.
                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_GET_TIME:
                    case PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_VOICE_MESSAGE:
                        break;

                    default:
                        // For any other operation, such as DN_SET_TIME, the panel's status text
                        // replaces the file name in the grid. A double-click on such a row opens
                        // nothing unless that text ends in one of the known extensions.
                        if (row != null)
                            row["fileName"] = iskqueueitem.StatusDescription;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Turns a requested file name into a checked full save path, or returns an empty string
        /// with errMsg set. A blank or "&lt;Auto-named&gt;" name is generated by strAutoFileName,
        /// gets extensionTypeCode[0] appended, and is placed under strPathName_fs. A name for which
        /// UILayerUtility reports no root is also placed under strPathName_fs. The path must then
        /// have an existing drive root, a matching extension, a non-blank base name and valid
        /// directory characters. extensionTypeCode needs at least one entry whenever the name is
        /// generated or its extension does not match.
        /// </summary>
        public static String GetSaveUploadFileName(string fileName, string accountNumber, List<String> extensionTypeCode, out string errMsg)
        {
            Boolean isAllSaveCondi = false;
            String fDirName = "";
            errMsg = string.Empty;
            // string.Compare without options is case-sensitive, so "<auto-named>" in lower case is
            // kept as a literal file name.
            if (string.IsNullOrWhiteSpace(fileName) || string.Compare(fileName, "<Auto-named>") == 0)
            {
                // strAutoFileName ends the name with "." and the brand, so appending
                // extensionTypeCode[0] gives the same "." + brand + extension suffix that the
                // check below accepts. For account 123456 at 14:05:09 the name starts "123456 ",
                // then the date, then " 14h05m09s.", then the brand and extension.
                fileName = strAutoFileName(SyreLix.Shared.Properties.Resources.clsBrand_SK, accountNumber);

                fileName += extensionTypeCode[0];
                // Trim('\\') strips leading and trailing backslashes from both parts. A base
                // folder of "C:\Data\" becomes "C:\Data" and a name of "\report" becomes "report",
                // which Path.Combine joins into "C:\Data\report".
                fileName = Path.Combine(frmMain.strPathName_fs.Trim('\\'), fileName.Trim('\\'));
            }
            else
            {
                fDirName = Ui.Classes.UILayerUtility.GetRootDirectory(fileName);
                if (string.IsNullOrWhiteSpace(fDirName))
                {
                    fileName = Path.Combine(frmMain.strPathName_fs.Trim('\\'), fileName.Trim('\\'));
                }
            }

            // The root is read again because the name may have just been combined with
            // strPathName_fs.
            fDirName = Ui.Classes.UILayerUtility.GetRootDirectory(fileName);
            // The root must be a whole drive root, such as "C:\" (or "/" where paths have no
            // drive), and must exist. UNC paths and relative roots end up here as an invalid directory.
            if (string.IsNullOrWhiteSpace(fDirName) || fDirName != Path.GetPathRoot(fDirName) || !Directory.Exists(fDirName))
            {
                errMsg = "Invalid directory name. Please verify the directory name entered or check the defalut location of the configuration file set in the option";
            }
            else
            {
                // FileInfo expands the name to a full path and can throw on malformed input.
                // Nothing here catches that exception, so the caller's handler logs it.
                FileInfo fileInfo = new FileInfo(fileName);
                Boolean isCorrectExt = false;
                String validExt = "";
                foreach (String ext in extensionTypeCode)
                {
                    // Each candidate is "." + brand + extension, compared in upper case with
                    // FileInfo.Extension, so case does not matter. FileInfo.Extension holds only
                    // the text from the last dot onward, so the brand and the extension must
                    // appear together after that dot.
                    validExt = "." + SyreLix.Shared.Properties.Resources.clsBrand_SK + ext;
                    if (fileInfo.Extension.ToUpper() == validExt.ToUpper())
                    {
                        isCorrectExt = true;
                        break;
                    }
                }

                //Set default extention if extention is not matched with existing extention of selected file type
                fileName = fileInfo.FullName;
                // When no candidate matches, the first extension is appended rather than
                // substituted. A chosen name of report.txt becomes report.txt followed by "." +
                // brand + extension, so ".txt" stays inside the base name.
                if (!isCorrectExt)
                {
                    fileName = fileName + "." + SyreLix.Shared.Properties.Resources.clsBrand_SK + extensionTypeCode[0];
                    fileInfo = new FileInfo(fileName);
                }

                //Check Upload File name
                if (string.IsNullOrWhiteSpace(fileInfo.Name.Substring(0, fileInfo.Name.LastIndexOf('.'))))
                {
                    // Reached when the text before the last dot is blank, as for a file named only
                    // "." + brand + extension. A dot is certain at this point, because a name
                    // without a matching extension has just had one appended.
                    isAllSaveCondi = false;
                    errMsg = "Invalid file name";
                }
                else if (fileInfo.DirectoryName.IndexOfAny(Path.GetInvalidPathChars()) != -1 || fileInfo.DirectoryName.IndexOfAny(Path.GetInvalidPathChars()) != -1)
                {
                    isAllSaveCondi = false;
                    errMsg = "Invalid characters in the file name";
                }
                else
                {
                    isAllSaveCondi = true;
                }
            }

            // Every failure path leaves isAllSaveCondi false, so the caller gets an empty string
            // and is expected to show errMsg. The invalid-directory path reaches this point
            // without running the file name checks.
            if (!isAllSaveCondi)
                fileName = string.Empty;

            return fileName;
        }


        /// <summary>
        /// Add a new item for upload Panel setting(Configurations) and submit to queue
        /// </summary>
        /// <param name="aTransId"></param>
        public void vSubmitToQueue(int aTransId)
        {
            // Re-queues an existing QItem row as a DN_Config operation once the user confirms the
            // Upload dialog. The row is found by aTransId and updated in place. Its accessNumber
            // and fileName are not assigned here, so they keep their earlier values.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.FindBytransId(aTransId);
                // The existing row with aTransId is updated before Submit.
                Form form = new Upload();
                form.ShowDialog();
                // Cancel leaves both the row and the panel's config data unchanged.
                // DisposeDsConfig runs only after the dialog is confirmed.
                if (form.DialogResult == DialogResult.Cancel)
                    return;
                SkPanel.DisposeDsConfig();
                string sOperationType = null;
                sOperationType = Enum.GetName(typeof(PanelInterface.Enums.ENUM_OPERATIONTYPE), PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_Config);
                PanelInterface.Enums.ENUM_OPERATIONTYPE msgType = (PanelInterface.Enums.ENUM_OPERATIONTYPE)Enum.Parse(typeof(PanelInterface.Enums.ENUM_OPERATIONTYPE), sOperationType, false);
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_Config;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.supportedVersions = m_csSupportedVersions;
                // A row returned by FindBytransId is already attached to the table. The Detached
                // check adds only a row that is not yet attached, so the table never receives the
                // same row twice.
                if (row.RowState == DataRowState.Detached)
                    dt.AddQItemRow(row);
                System.Console.WriteLine("Start upload network");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Aborts pending queue items and offers to resubmit items waiting for a call
        /// </summary>
        public void vresubmitQItems()
        {
            // Visits every QItem row once. Rows that are PROCESSING, or WAITING with a call type
            // other than WAITFORCALL, become USER_ABORTED. For each WAITING row with call type
            // WAITFORCALL, its QSubItem rows are removed and the user is asked whether to submit
            // it again. Yes calls Submit with its transId; No marks the row USER_ABORTED. With row
            // A PROCESSING, row B WAITING with WAITFORCALL, and row C COMPLETE, A is aborted, B
            // gets one question and C is left alone.
            try
            {
                int iTransId;
                string strFilter = null;
                BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QSubItemDataTable dt = SkPanel.dsQ.QSubItem;
                foreach (DataRow rw in dtQItem)
                {
                    // Every PROCESSING or WAITING row is marked USER_ABORTED, except a WAITING
                    // row with call type WAITFORCALL, which the check that follows handles.
                    if ((Convert.ToInt32(rw["status"]) == Convert.ToInt32(CyneNor.EnumStatus.PROCESSING) || Convert.ToInt32(rw["status"]) == Convert.ToInt32(CyneNor.EnumStatus.WAITING))
                        && !(Convert.ToInt32(rw["status"]) == Convert.ToInt32(CyneNor.EnumStatus.WAITING) && Convert.ToInt32(rw["callType"]) == Convert.ToInt32(CyneNor.EnumCallType.WAITFORCALL)))
                    {
                        rw["status"] = CyneNor.EnumStatus.USER_ABORTED;
                    }

                    if (Convert.ToInt32(rw["status"]) == Convert.ToInt32(CyneNor.EnumStatus.WAITING) && Convert.ToInt32(rw["callType"]) == Convert.ToInt32(CyneNor.EnumCallType.WAITFORCALL))
                    {
                        iTransId = Convert.ToInt32(rw["transId"]);
                        strFilter = "[transId] =" + iTransId.ToString();
                        // Select returns an array of the matching rows, so removing them from the
                        // table inside the loop does not disturb the enumeration.
                        DataRow[] sbRow = dt.Select(strFilter);
                        foreach (DataRow rw3 in sbRow)
                        {
                            dt.Rows.Remove(rw3);
                        }
                        // One question is asked for each WAITFORCALL row, after its sub rows are
                        // already gone. Answering No therefore leaves the row aborted with no
                        // transaction history.
                        DialogResult dlgresult = MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_QUEUEWAITING), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                        switch (dlgresult)
                        {
                            case DialogResult.Yes:
                                SkPanel.Submit(iTransId);

                                break;

                            case DialogResult.No:
                                rw["status"] = CyneNor.EnumStatus.USER_ABORTED;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for download Panel setting(Configurations) and submit to queue
        /// </summary>
        public void vDownloadConfiguration()
        {
            // Queues an UP_Config operation after the Upload dialog is confirmed. Upload.vSubmit
            // may dispose the form before it is shown, and that ends the method without queuing
            // anything. The stored file name goes through Path.GetFullPath, which resolves a
            // relative name against the process's current directory rather than strPathName_fs.
            // GetFullPath throws on a null or empty name, which ends in the catch.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_Config, _frmMain);
                if (form.IsDisposed == true)
                {
                    return;
                }

                form.ShowDialog();
                if (form.DialogResult == DialogResult.Cancel)
                    return;
                SkPanel.DisposeDsConfig();
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                // NewQItemRow creates a detached row holding the table's default values, including
                // its transId. The row appears in the grid only after AddQItemRow below.
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                // The new row is still detached, so this zero goes to whichever row is currently
                // PROCESSING, not to the new row.
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_Config;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.fileName = Path.GetFullPath(strFileName);
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start download network");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        ///Add a new item for upload Panel setting(Configurations) and submit to queue
        /// </summary>
        public void vUploadConfiguration()
        {
            // Queues a DN_Config operation and stores strFileName exactly as given, whether
            // relative or not. When the operation completes, the DN_Config case in
            // SkPanel_OnOperationComplete resolves that name through GetSaveUploadFileName and
            // saves the panel's configuration there. There is no IsDisposed check, so the dialog
            // is shown right after vSubmit.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_Config, _frmMain);
                form.ShowDialog();

                if (form.DialogResult == DialogResult.Cancel)
                    return;

                SkPanel.DisposeDsConfig();
                string sOperationType = null;
                sOperationType = Enum.GetName(typeof(PanelInterface.Enums.ENUM_OPERATIONTYPE), PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_Config);
                PanelInterface.Enums.ENUM_OPERATIONTYPE msgType = (PanelInterface.Enums.ENUM_OPERATIONTYPE)Enum.Parse(typeof(PanelInterface.Enums.ENUM_OPERATIONTYPE), sOperationType, false);

                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_Config;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.fileName = strFileName;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start upload network");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for upload Panel voice message and submit to queue
        /// </summary>
        public void vUploadVoiceMessage()
        {
            // Queues DN_VOICE_MESSAGE. The panel and message ids are stored as text, so their
            // default of -1 appears as "-1". This path does not call DisposeDsConfig.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_VOICE_MESSAGE, _frmMain);
                form.ShowDialog();

                if (form.DialogResult == DialogResult.Cancel)
                    return;

                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_VOICE_MESSAGE;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.fileName = strFileName;
                row.supportedVersions = m_csSupportedVersions;
                row.panelId = m_PanelID.ToString();
                row.messageId = m_MessageID.ToString();
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start upload voice message");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for download Panel voice message and submit to queue
        /// </summary>
        public void vDownloadVoiceMessage()
        {
            // Queues UP_VOICE_MESSAGE with the same id fields. As with the configuration download,
            // a form disposed by vSubmit ends the method before the dialog opens, and the config
            // data is released only after confirmation. On completion this operation leaves the
            // row's file name as it was.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_VOICE_MESSAGE, _frmMain);
                if (form.IsDisposed == true)
                {
                    return;
                }

                form.ShowDialog();
                if (form.DialogResult == DialogResult.Cancel)
                    return;

                SkPanel.DisposeDsConfig();
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_VOICE_MESSAGE;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.fileName = strFileName;
                row.supportedVersions = m_csSupportedVersions;
                row.panelId = m_PanelID.ToString();
                row.messageId = m_MessageID.ToString();
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start download voice message");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for upload Panel event histroy and submit to queue
        /// </summary>
        public void UploadEventHistory()
        {
            // Queues DN_EVENT_HISTORY. On completion the saved history file opens in an
            // EventHistory window. The row keeps the full path with the history extension, so a
            // later double-click opens it again through vOpenEventHistory.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_EVENT_HISTORY, _frmMain);
                form.ShowDialog();

                if (form.DialogResult == DialogResult.Cancel)
                    return;

                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_EVENT_HISTORY;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.fileName = strFileName;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start upload event history");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }



        /// <summary>
        /// Add a new item for reading the user passwords from the panel and submit to queue
        /// </summary>
        public void GetUserPasswords()
        {
            // Queues DB_GETPASSWORD_PROFILE without a dialog and copies m_csAdmin1Password into
            // the row. The empty file name makes a double-click on this row do nothing. The result
            // arrives through m_Get_UserProfileDataEvent on completion. A failure instead shows
            // the credentials message from SkPanel_OnOperationFailed.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DB_GETPASSWORD_PROFILE;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.fileName = string.Empty;
                row.admin1Password = m_csAdmin1Password;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start get user passwords");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for writing the user passwords to the panel and submit to queue
        /// </summary>
        public void SetUserPasswords(DataTable updatedUserProfileData, DataTable updatedComputerCodesData)
        {
            // Queues DS_SETPASSWORD_PROFILE. The edited tables are handed to SkPanel after the row
            // is added but before Submit, so they are in place when the operation is submitted.
            // The result code comes back through m_Set_UserProfileDataEvent.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DS_SETPASSWORD_PROFILE;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.fileName = string.Empty;
                row.admin1Password = m_csAdmin1Password;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start setting user passwords");
                int i = dt.Rows.Count;
                SkPanel.UpdateUserProfileData(updatedUserProfileData);
                SkPanel.UpdateComputerCodesData(updatedComputerCodesData);
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for upload Panel detector status and submit to queue
        /// </summary>
        public void vUploadDetectorStatus()
        {
            // Queues DN_DETECTOR_STATUS with strFileName as the requested save name. On completion
            // the detector file is written, shown in a DetectorStatus window, and its full path is
            // stored for later double-clicks.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_DETECTOR_STATUS, _frmMain);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.Cancel)
                    return;


                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_DETECTOR_STATUS;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.fileName = strFileName;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start upload detector status");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        ///Add a new item for upload date & time and submit to queue
        /// </summary>
        public void vUploadTime()
        {
            // Queues DN_SET_TIME with no file name. That operation has no case of its own in the
            // completion switch, so the panel's status description is written into the row's
            // fileName cell when it finishes.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_SET_TIME, _frmMain);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.Cancel)
                    return;

                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_SET_TIME;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start upload time");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];
                fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Add a new item for reading the panel brand and submit to queue
        /// </summary>
        public void vGetBrand()
        {
            // Queues DS_CC_ACCESS_NUMBER without a dialog. On completion the file name cell is
            // cleared and BrandDetails is passed to m_Get_PanelRebrandEvent, which needs a
            // subscriber.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DS_CC_ACCESS_NUMBER;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start Fetch Panel Brand");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];

                // Re-sorts in the direction the header currently shows: ascending if the user has
                // flipped it, descending otherwise. The submit methods that lack this check always
                // sort descending.
                if (_lastCall.SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
                {
                    fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, true);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
                }
                else
                {
                    fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for rebranding the panel and submit to queue
        /// </summary>
        public void vSetBrand()
        {
            // Queues DS_CC_ACCESS_NUMBER_REBRAND and carries m_setBrandData in the hidden
            // setBrandData column. The outcome comes back through m_Set_PanelRebrandEvent, and any
            // BrandDetails other than "0" marks the row SOME_ERROR.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DS_CC_ACCESS_NUMBER_REBRAND;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                row.setBrandData = m_setBrandData;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start Fetch Panel Brand");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];

                if (_lastCall.SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
                {
                    fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, true);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
                }
                else
                {
                    fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Add a new item for download Panel's date & time and submit to queue
        /// </summary>
        public void vDownloadTime()
        {
            // Queues DN_GET_TIME. Its completion case leaves the row's file name and status as
            // they are, apart from the progress set to 100.
            try
            {
                Form form = new Upload();
                ((Upload)form).vSubmit(PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_GET_TIME, _frmMain);
                form.ShowDialog();
                if (form.DialogResult == DialogResult.Cancel)
                    return;

                BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QItemRow row = dt.NewQItemRow();
                SkPanel_OnPercentCompleteHandler(0, Convert.ToInt32(row.transId));
                row.accountNum = m_csAccountNum;
                row.operationType = (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.DN_GET_TIME;
                row.callType = (byte)m_callType;
                row.status = (byte)m_status;
                row.statusString = objdsConfigDefaults.Get_QueueStatus_String(row.status);
                row.computerCode = m_csCCode;
                row.accessNumber = m_csAccessNum;
                row.supportedVersions = m_csSupportedVersions;
                dt.AddQItemRow(row);
                System.Console.WriteLine("Start downloadload time");
                int i = dt.Rows.Count;
                SkPanel.Submit(row.transId);

                //auto sort on the last call time so it appears in the right order
                FarPoint.Win.Spread.Column _lastCall = fpsQueue_Sheet1.Columns["lastCallTime"];

                if (_lastCall.SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
                {
                    fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, true);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
                }
                else
                {
                    fpsQueue_Sheet1.AutoSortColumn(_lastCall.Index, false);//I only want it to sort every click. the SkPanel will update time stamps until the process is done.
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Handler issued when user clicks on an item in the queue list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpsQueue_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            int selectedIndex = fpsQueue_Sheet1.ActiveRowIndex;
            FarPoint.Win.Spread.Cell cell = fpsQueue_Sheet1.ActiveCell;
        }

        /// <summary>
        /// Handler issued when user double-clicks on an item on the queue. In case of open account and
        /// event history, user is navigated accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpsQueue_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // A double-click with no active row is cancelled. When a row in an expanded child
            // sheet is selected, its parent row becomes the active row. The transId read from the
            // hidden column then leads back to the QItem row and its fileName, and the file's
            // extension decides which view opens. Only config, history and detector files open
            // anything.
            if (fpsQueue.ActiveSheet.ActiveRowIndex == -1)
            {
                e.Cancel = true;
                return;
            }
            BrasaNo.DsQueue.QItemDataTable dt = SkPanel.dsQ.QItem;
            BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;
            ArrayList subViews = new ArrayList();
            subViews.AddRange(fpsQueue.ActiveSheet.GetChildSheets().ToArray());
            foreach (FarPoint.Win.Spread.SheetView subSheet in fpsQueue.ActiveSheet.GetChildSheets())
            {
                if (subSheet.SelectionCount > 0)
                {
                    fpsQueue.ActiveSheet.ActiveRowIndex = subSheet.ParentRowIndex;
                    break;
                }
            }
            int colIndx = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
            int iTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, colIndx].Value);
            string strFileName = null;
            strFileName = ((DataRow)dt.FindBytransId(iTransId))["fileName"].ToString();
            //processing done
            if (strFileName.Length > 0)
            {
                try
                {
                    // Completed saves store full paths, so this join matters only for names kept
                    // without a root. Path.IsPathRooted treats "\name" and "C:name" as rooted, so
                    // both are left as they are.
                    if (!Path.IsPathRooted(strFileName))
                    {
                        strFileName = Path.Combine(frmMain.strPathName_fs, strFileName);
                    }
                    // Extensions are compared as suffixes in upper case under the current culture,
                    // so the brand text before the extension does not affect which window opens.
                    if (strFileName.ToUpper(Thread.CurrentThread.CurrentCulture).EndsWith(SyreLix.Shared.Properties.Resources.Config_Ext.ToUpper(Thread.CurrentThread.CurrentCulture)))
                    {
                        // Here the flag is false; the completion handler opens the same kind of
                        // file with true right after saving it.
                        _frmMain.vOpenAccount(strFileName, false);
                    }
                    else if (strFileName.ToUpper(Thread.CurrentThread.CurrentCulture).EndsWith(SyreLix.Shared.Properties.Resources.History_Ext.ToUpper(Thread.CurrentThread.CurrentCulture)))
                    {
                        _frmMain.vOpenEventHistory(strFileName);
                    }
                    else if (strFileName.ToUpper(Thread.CurrentThread.CurrentCulture).EndsWith(SyreLix.Shared.Properties.Resources.Detector_Ext.ToUpper(Thread.CurrentThread.CurrentCulture)))
                    {
                        _frmMain.vOpenDetectorStatus(strFileName);
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }



        /// <summary>
        /// Child View appears on the queue list when user clicks on the percentComplete column.
        /// the base class sends transId of the item clicked to the callback function to be used
        /// for setting up sub-queue child view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fpsQueue_ChildViewCreated(object sender, FarPoint.Win.Spread.ChildViewCreatedEventArgs e)
        {
            // Sets up each child sheet listing the sub-item rows of a queue row. It gives tags,
            // localized labels and cell types to panel id, transaction type, status, receive and
            // transmit progress, and byte counts, and it hides columns 7 and 8. One progress cell
            // type serves both percentage columns. Its TextStyle ends as Wrap because the later
            // assignment replaces Under, and its Text is empty.
            try
            {
                FarPoint.Win.Spread.CellType.ProgressCellType progressCellType = new FarPoint.Win.Spread.CellType.ProgressCellType();
                progressCellType.FillColor = Color.Blue;
                progressCellType.TextStyle = FarPoint.Win.ProgressTextStyle.Under;
                progressCellType.Maximum = 100;
                progressCellType.Style = FarPoint.Win.ProgressStyle.Continuous;
                progressCellType.TextStyle = FarPoint.Win.ProgressTextStyle.Wrap;
                progressCellType.Text = "";
                e.SheetView.Columns[0].Tag = "panelId";
                e.SheetView.Columns["panelId"].Label = clsLang.strGetValue(clsLang.SKSS_PANELID);
                e.SheetView.Columns["panelId"].Locked = true;
                e.SheetView.Columns[1].Tag = "transType";
                e.SheetView.Columns["transType"].Label = clsLang.strGetValue(clsLang.SKSS_TRANSACTION);
                e.SheetView.Columns["transType"].CellType = new Forms.QTransactionCellType(objdsConfigDefaults);
                e.SheetView.Columns["transType"].Locked = true;
                e.SheetView.Columns[2].Tag = "status";
                e.SheetView.Columns["status"].Label = clsLang.strGetValue(clsLang.SKSS_STATUS);
                e.SheetView.Columns["status"].CellType = new Forms.QStatusCellType(objdsConfigDefaults);
                e.SheetView.Columns["status"].Locked = true;
                e.SheetView.Columns[3].Tag = "percentRx";
                e.SheetView.Columns["percentRx"].Label = clsLang.strGetValue(clsLang.SKSS_RECEIVE);
                e.SheetView.Columns["percentRx"].CellType = progressCellType;
                e.SheetView.Columns["percentRx"].Locked = true;
                e.SheetView.Columns[4].Tag = "bytesRx";
                e.SheetView.Columns["bytesRx"].Label = clsLang.strGetValue(clsLang.SKSS_BYTESRECEIVED);
                e.SheetView.Columns["bytesRx"].Locked = true;
                e.SheetView.Columns[5].Tag = "percentTx";
                e.SheetView.Columns["percentTx"].Label = clsLang.strGetValue(clsLang.SKSS_TRANSMIT);
                e.SheetView.Columns["percentTx"].CellType = progressCellType;
                e.SheetView.Columns["percentTx"].Locked = true;
                e.SheetView.Columns[6].Tag = "bytesTx";
                e.SheetView.Columns["bytesTx"].Label = clsLang.strGetValue(clsLang.SKSS_BYTESTRANSMITTED);
                e.SheetView.Columns["bytesTx"].Locked = true;
                e.SheetView.Columns[7].Visible = false;
                e.SheetView.Columns[8].Visible = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Handler when user clicks on the toolbar to delete all items on the queue.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // SkPanel is told to drop its queued items first; then the local rows are removed,
                // QSubItem rows before QItem rows. Each table is emptied from the last index down,
                // so removing a row never shifts an index still to be visited. The emptied queue
                // is then saved through the main form. Any exception is logged, and the user is
                // asked to restart.
                SkPanel.RemoveQItems();
                //remove items from queue
                BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;
                for (int i = dtSub.Rows.Count; i > 0; i--)
                {
                    dtSub.Rows.RemoveAt(i - 1);
                }

                for (int i = dtQItem.Rows.Count; i > 0; i--)
                {
                    dtQItem.Rows.RemoveAt(i - 1);
                }
                _frmMain.vSaveQueueData();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                MessageBox.Show("Unable to delete Queue Items. Please restart " + clsLogger.programTitle + ". If the problem continues please contact technical support");
            }
        }

        /// <summary>
        /// Delete an entry from the queue
        /// </summary>
        /// <param name="index"></param>
        public void deleteItem(int index)
        {
            // Makes the row at index active unless index is -1. A selection inside a child sheet
            // overrides that with the child's parent row. The QItem row with that row's transId is
            // then deleted. For each matching QSubItem row, its GUID is first sent to
            // SkPanel.RemoveQItems and then the sub row is removed. There is no try block, so
            // exceptions reach the caller.
            if (index != -1)
            {
                fpsQueue.ActiveSheet.ActiveRowIndex = index;
            }
            BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
            BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;
            ArrayList subViews = new ArrayList();
            subViews.AddRange(fpsQueue.ActiveSheet.GetChildSheets().ToArray());
            foreach (FarPoint.Win.Spread.SheetView subSheet in fpsQueue.ActiveSheet.GetChildSheets())
            {
                if (subSheet.SelectionCount > 0)
                {
                    fpsQueue.ActiveSheet.ActiveRowIndex = subSheet.ParentRowIndex;
                    break;
                }
            }
            int colIndx = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
            int iTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, colIndx].Value);
            string strFilter = null;
            strFilter = "[transId] =" + iTransId.ToString();
            foreach (DataRow rw in dtSub.Select(strFilter))
            {
                string strTmpGUID = Convert.ToString(rw["qItemGuid"]);
                SkPanel.RemoveQItems(strTmpGUID);//because the SubQueue items doesnt submit a delete job to the panel. only the parent QItem does.
                dtSub.Rows.Remove(rw);
            }
            BrasaNo.DsQueue.QItemRow itemRow = dtQItem.FindBytransId(iTransId);
            dtQItem.RemoveQItemRow(itemRow);
        }

        /// <summary>
        /// Delete a single item from the queue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Follows the same steps as deleteItem for the active row, including the child-sheet
            // override, but logs any failure and reports it to the user. The context menu disables
            // this item while any row is PROCESSING or WAITING.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;
                ArrayList subViews = new ArrayList();
                subViews.AddRange(fpsQueue.ActiveSheet.GetChildSheets().ToArray());
                foreach (FarPoint.Win.Spread.SheetView subSheet in fpsQueue.ActiveSheet.GetChildSheets())
                {
                    if (subSheet.SelectionCount > 0)
                    {
                        fpsQueue.ActiveSheet.ActiveRowIndex = subSheet.ParentRowIndex;
                        break;
                    }
                }
                int colIndx = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
                int iTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, colIndx].Value);
                string strFilter = null;
                strFilter = "[transId] =" + iTransId.ToString();
                foreach (DataRow rw in dtSub.Select(strFilter))
                {
                    string strTmpGUID = Convert.ToString(rw["qItemGuid"]);
                    SkPanel.RemoveQItems(strTmpGUID);//because the SubQueue items doesnt submit a delete job to the panel. only the parent QItem does.
                    dtSub.Rows.Remove(rw);
                }
                BrasaNo.DsQueue.QItemRow itemRow = dtQItem.FindBytransId(iTransId);
                dtQItem.RemoveQItemRow(itemRow);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                MessageBox.Show("Unable to delete Queue Item. Please restart " + clsLogger.programTitle + ". If the problem continues please contact technical support");
            }
        }

        /// <summary>
        /// Cancel an item which is being processed (upload,download etc)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes straight to SkPanel without looking up a row, so it acts on the panel's
            // current task whichever row is selected. The context menu leaves this item enabled
            // even while work is pending.
            SkPanel.CancelCurrentTask();
        }

        /// <summary>
        /// Lets the user edit the selected queue item and submits it again
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the selected row's account, computer code, call type, file name, access
            // number and supported versions into the public fields, then opens the Upload dialog
            // for that row's operation type. The fields stay changed even if the dialog is
            // cancelled. After confirmation, the row's QSubItem rows are removed, its status is
            // reset to WAITING and its progress to 0, and the same transId is submitted again. The
            // row's other columns are not rewritten here.
            try
            {
                if (fpsQueue_Sheet1.ActiveRow != null)
                {
                    int rw = fpsQueue_Sheet1.ActiveRowIndex;
                    Form form = new Upload();
                    BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
                    BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;
                    ArrayList subViews = new ArrayList();
                    subViews.AddRange(fpsQueue.ActiveSheet.GetChildSheets().ToArray());
                    foreach (FarPoint.Win.Spread.SheetView subSheet in fpsQueue.ActiveSheet.GetChildSheets())
                    {
                        if (subSheet.SelectionCount > 0)
                        {
                            fpsQueue.ActiveSheet.ActiveRowIndex = subSheet.ParentRowIndex;
                            break;
                        }
                    }
                    int colIndx = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
                    int iTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, colIndx].Value);

                    BrasaNo.DsQueue.QItemRow itemRow = dtQItem.FindBytransId(iTransId);
                    m_csAccountNum = itemRow.accountNum;
                    m_csCCode = itemRow.computerCode;
                    // callType and operationType are stored as bytes and are cast back to their
                    // enums here.
                    m_callType = (CyneNor.EnumCallType)Convert.ToByte(itemRow.callType);
                    strFileName = itemRow.fileName;
                    m_csAccessNum = itemRow.accessNumber;
                    m_csSupportedVersions = itemRow.supportedVersions;
                    PanelInterface.Enums.ENUM_OPERATIONTYPE operationType = (PanelInterface.Enums.ENUM_OPERATIONTYPE)Convert.ToByte(itemRow.operationType);
                    ((Upload)form).vSubmit(operationType, _frmMain);
                    form.ShowDialog();
                    if (form.DialogResult == DialogResult.Cancel)
                        return;
                    string sFilter = null;
                    sFilter = "[transId] =" + iTransId.ToString();
                    DataRow[] rows = dtSub.Select(sFilter);
                    //by design all subitems will be removed
                    foreach (DataRow rw3 in rows)
                    {
                        dtSub.Rows.Remove(rw3);
                    }
                    // Once the row is WAITING again, the context menu disables edit, delete and
                    // resubmit until the row leaves that state.
                    itemRow.status = (byte)CyneNor.EnumStatus.WAITING;
                    itemRow.percentComplete = 0;
                    SkPanel.Submit(itemRow.transId);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Submits the selected queue item again
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resubmitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets the selected row to WAITING at 0 percent and submits its transId again, after
            // removing its QSubItem rows. A UP_Config row is checked first: its file must exist,
            // and the state read from that file must pass both the training and the subscription
            // license checks. Failing any check shows a message and leaves the row as it was.
            try
            {
                BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
                BrasaNo.DsQueue.QSubItemDataTable dtSub = SkPanel.dsQ.QSubItem;
                foreach (FarPoint.Win.Spread.SheetView subSheet in fpsQueue.ActiveSheet.GetChildSheets())
                {
                    if (subSheet.SelectionCount > 0)
                    {
                        fpsQueue.ActiveSheet.ActiveRowIndex = subSheet.ParentRowIndex;
                        break;
                    }
                }
                int colIndx = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId").Index;
                int iTransId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, colIndx].Value);
                string sFilter = null;
                sFilter = "[transId] =" + iTransId.ToString();
                // The sub rows are selected before the checks but removed only after all of them
                // pass, so a refused resubmit keeps its transaction history.
                DataRow[] rows = dtSub.Select(sFilter);
                BrasaNo.DsQueue.QItemRow itemRow = dtQItem.FindBytransId(iTransId);

                if (itemRow != null)
                {
                    if (itemRow.operationType == (byte)PanelInterface.Enums.ENUM_OPERATIONTYPE.UP_Config)
                    {
                        // File.Exists resolves a relative file name against the process's current
                        // directory, not strPathName_fs.
                        if (!File.Exists(itemRow.fileName))
                        {
                            // The localized message holds a %s placeholder, which is replaced by
                            // the file name in single quotes.
                            MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_FILENOTFOUND).Replace("%s", "'" + Path.GetFileName(itemRow.fileName) + "'"), clsLang.strGetValue(clsLang.SKSS_SKSS), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }

                        // The state that UILayerUtility derives from the config file feeds both
                        // license checks below.
                        Shared.clsBrand.ENUM_DongleState dongleState = Ui.Classes.UILayerUtility.GetConfigBrandForConfigFile(itemRow.fileName);

                        if (!Ui.Classes.UILayerUtility.IsValidCLSSLicenseTrainingDetails(dongleState))
                        {
                            MessageBox.Show("You can’t access this feature as you have not\ncompleted the trainings.Please contact your Admin.\nIf trainings are completed, you have to re - login.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        if (!Ui.Classes.UILayerUtility.IsValidCLSSLicenseSubscriptionDetails(dongleState))
                        {
                            MessageBox.Show("You don't have license to set this configuration file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }

                foreach (DataRow rw3 in rows)
                {
                    dtSub.Rows.Remove(rw3);
                }
                itemRow.status = (byte)CyneNor.EnumStatus.WAITING;
                itemRow.percentComplete = 0;
                SkPanel.Submit(itemRow.transId);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Context menu handler to enable the various menu options.
        /// Only when the queue is idle for all features to be enabled.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Enables delete, delete all, edit and resubmit, then disables all four as soon as
                // one row is PROCESSING or WAITING. With rows COMPLETE and WAITING the four end up
                // disabled; with rows COMPLETE and USER_ABORTED they stay enabled. The check
                // covers the whole queue, not only the clicked row, and the cancel item's state is
                // left alone here.
                BrasaNo.DsQueue.QItemDataTable dtQItem = SkPanel.dsQ.QItem;
                deleteToolStripMenuItem.Enabled = true;
                deleteAllToolStripMenuItem.Enabled = true;
                editToolStripMenuItem.Enabled = true;
                resubmitToolStripMenuItem.Enabled = true;
                foreach (DataRow rw in dtQItem)
                {
                    if (Convert.ToInt32(rw["status"]) == Convert.ToInt32(CyneNor.EnumStatus.PROCESSING) || Convert.ToInt32(rw["status"]) == Convert.ToInt32(CyneNor.EnumStatus.WAITING))
                    {
                        deleteToolStripMenuItem.Enabled = false;
                        deleteAllToolStripMenuItem.Enabled = false;
                        editToolStripMenuItem.Enabled = false;
                        resubmitToolStripMenuItem.Enabled = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void ucQueue_SystemColorsChanged(object sender, EventArgs e)
        {
            // A change in system colours re-applies the grid skin for the current theme.
            vSetCurrentTheme();
        }

        /// <summary>
        /// Applies the spread skin matching the current theme
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                // The Vista and Classic themes both get the classic skin, XP gets the DefaultBlue
                // skin, and an unrecognised theme name leaves the current skin in place.
                string spSkin = clsGeneralUtility.strGetCurrentTheme();

                if (spSkin.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(this.fpsQueue);
                }
                else if (spSkin.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(this.fpsQueue);
                }
                else if (spSkin.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(this.fpsQueue);
                }
                else if (spSkin.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(this.fpsQueue);
                }
                else if (spSkin.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(this.fpsQueue);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetMetallicTheme()
        {
            // Each call loads a fresh skin from the embedded resource bytes through a new
            // MemoryStream.
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.XPSilver));
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetOliveTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.XPOlive));
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetClassicTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.Classic));
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetDefaultTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.DefaultBlue));
        }

        /// <summary>
        /// Determine the automatic filename to be used for a configuration case, detector status and
        /// event history.
        /// </summary>
        /// <param name="extension"></param>
        /// <param name="m_csAccountNum"></param>
        /// <returns></returns>
        public static string strAutoFileName(string extension, string m_csAccountNum)
        {
            // Builds the account, a space, the date as yyyy-MM-dd, a space, the time as HHhMMmSSs,
            // a dot and the extension, from the current local time. Account 123456 at 14:05:09
            // gives "123456 ", the date, " 14h05m09s." and the extension. With an empty account
            // the extension is also the prefix, with no space after it, so the name starts with
            // the extension joined directly to the date. A null account throws before the try.
            string fileName = extension;
            if (m_csAccountNum.Length > 0)
                fileName = m_csAccountNum + " ";
            try
            {
                // The hyphens in the format are literal, so splitting on the single space always
                // gives the date and a six-digit HHmmss part. The substrings then cut that part
                // into hours, minutes and seconds.
                string strdt = DateTime.Now.ToString("yyyy-MM-dd HHmmss");
                string[] arrdt = strdt.Split(' ');
                strdt = arrdt[1].ToString().Substring(0, 2);
                strdt += "h";
                strdt += arrdt[1].ToString().Substring(2, 2);
                strdt += "m";
                strdt += arrdt[1].ToString().Substring(4, 2);
                strdt += "s";
                fileName = fileName + arrdt[0] + " " + strdt + "." + extension;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return fileName;
        }

        private void ucQueue_VisibleChanged(object sender, EventArgs e)
        {
            // Only a change to visible re-applies the skin; hiding the control does nothing here.
            if (this.Visible == true)
            {
                vSetCurrentTheme();
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private FarPoint.Win.Spread.FpSpread fpsQueue;
        private System.Windows.Forms.BindingSource bindDsQueue;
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
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the control above a status strip, and the context menu carries edit,
        /// resubmit, cancel, delete and delete all. The sheet's twelve columns are bound by
        /// DataField to QItem fields. The binding source receives only the DsQueue type, which
        /// supplies the schema for those fields. ucQueue_Load later adds the tags, labels and
        /// remaining column settings.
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
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindDsQueue)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fpsQueue
            // 
            this.fpsQueue.AccessibleDescription = "fpsQueue, Sheet1, Row 0, Column 0, ";
            this.fpsQueue.BackColor = System.Drawing.SystemColors.Control;
            this.fpsQueue.ContextMenuStrip = this.contextMenuStrip1;
            this.fpsQueue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpsQueue.Location = new System.Drawing.Point(0, 0);
            this.fpsQueue.Name = "fpsQueue";
            this.fpsQueue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpsQueue.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpsQueue_Sheet1});
            this.fpsQueue.Size = new System.Drawing.Size(831, 354);
            this.fpsQueue.TabIndex = 12;
            this.fpsQueue.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsQueue_CellClick);
            this.fpsQueue.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsQueue_CellDoubleClick);
            this.fpsQueue.ChildViewCreated += new FarPoint.Win.Spread.ChildViewCreatedEventHandler(this.fpsQueue_ChildViewCreated);
            this.fpsQueue.SetActiveViewport(0, -1, -1);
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
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpsQueue_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpsQueue_Sheet1.ColumnCount = 12;
            this.fpsQueue_Sheet1.ActiveColumnIndex = -1;
            this.fpsQueue_Sheet1.ActiveRowIndex = -1;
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
            numberCellType1.MaximumValue = 2147483647D;
            numberCellType1.MinimumValue = -2147483648D;
            this.fpsQueue_Sheet1.Columns.Get(5).CellType = numberCellType1;
            this.fpsQueue_Sheet1.Columns.Get(5).DataField = "percentComplete";
            dateTimeCellType1.Calendar = new System.Globalization.GregorianCalendar(System.Globalization.GregorianCalendarTypes.Localized);
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType1.TimeDefault = new System.DateTime(2014, 6, 12, 8, 31, 24, 714);
            this.fpsQueue_Sheet1.Columns.Get(6).CellType = dateTimeCellType1;
            this.fpsQueue_Sheet1.Columns.Get(6).DataField = "nextCallTime";
            dateTimeCellType2.Calendar = new System.Globalization.GregorianCalendar(System.Globalization.GregorianCalendarTypes.Localized);
            dateTimeCellType2.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType2.MaximumTime = System.TimeSpan.Parse("23:59:59.9999999");
            dateTimeCellType2.TimeDefault = new System.DateTime(2014, 6, 12, 8, 31, 24, 714);
            this.fpsQueue_Sheet1.Columns.Get(7).CellType = dateTimeCellType2;
            this.fpsQueue_Sheet1.Columns.Get(7).DataField = "lastCallTime";
            this.fpsQueue_Sheet1.Columns.Get(8).CellType = textCellType3;
            this.fpsQueue_Sheet1.Columns.Get(8).DataField = "accessNumber";
            numberCellType2.DecimalPlaces = 0;
            numberCellType2.LeadingZero = FarPoint.Win.Spread.CellType.LeadingZero.Yes;
            numberCellType2.MaximumValue = 2147483647D;
            numberCellType2.MinimumValue = -2147483648D;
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
            this.fpsQueue_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // bindDsQueue
            // 
            this.bindDsQueue.DataMember = "QItem";
            this.bindDsQueue.DataSource = typeof(BrasaNo.DsQueue);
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
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(667, 17);
            this.toolStripStatusLabel2.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // ucQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.fpsQueue);
            this.Name = "ucQueue";
            this.Size = new System.Drawing.Size(831, 354);
            this.Load += new System.EventHandler(this.ucQueue_Load);
            this.VisibleChanged += new System.EventHandler(this.ucQueue_VisibleChanged);
            this.SystemColorsChanged += new System.EventHandler(this.ucQueue_SystemColorsChanged);
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpsQueue_Sheet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindDsQueue)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public delegate void PanelRebrandDelegateHolder();
    }
}
