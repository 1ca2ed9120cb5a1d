/*
 * Shows the operation queue kept in SkPanel.dsQ in a grid, lets the user add, edit, resubmit,
 * cancel and delete queue items, and reacts to SkPanel's progress, completion and session-message
 * events. SkPanel must be assigned before the control loads, because Load subscribes to its events
 * and reads its datasets, and objdsConfigDefaults only exists after Load has run. The public
 * Upload/Download methods open an Upload dialog, build a QItem row from the m_ fields and
 * strFileName, add it to the queue table and pass its transId to SkPanel.Submit. When SkPanel
 * reports a finished item, the completion handler matches it to its row through the QSubItem
 * table. For upload operations it then names a file, writes the panel's dataset as XML and opens a
 * view form. Double-clicking a row reopens that saved file by the file name stored in the row.
 */
using System; using System.Collections; using System.ComponentModel; using System.Data; using System.Drawing; using System.Text; using System.Windows.Forms; using SyreLix.Dal.v5.Schemas;
using BrasaNo;
using SyreLix.Ui.v2.Forms;
using System.Threading;

namespace SyreLix.Ui.v2.UserControls {
/// <summary>
/// All queue state lives in SkPanel.dsQ. The fields below only carry values between the dialogs,
/// the queue rows and the completion handler.
/// </summary>
public class ucQueue : System.Windows.Forms.UserControl
{
/// <summary>
/// Copied into accountNum of every new queue row. AutoFileName also uses it as the file name prefix
/// when it is non-empty. The Edit handler overwrites it with the edited row's account, and that
/// value stays for later additions.
/// </summary>
public string m_csAccountNum  = "123456";
/// <summary>
/// Copied into the computerCode column of new rows. That column is hidden in the grid.
/// </summary>
public string m_csCCode  = "0";
/// <summary>
/// Copied into accessNumber of new rows, and reloaded from the row by Edit.
/// </summary>
public string m_csAccessNum = "";
/// <summary>
/// Created in ucQueue_Load. The grid's custom cell types take it, and the Add methods call its
/// Get_QueueStatus_String, so none of them work before Load.
/// </summary>
public dsConfigDefaults objdsConfigDefaults;
/// <summary>
/// Must be set by the owner before the control loads. It supplies dsQ, the config, detector and
/// history datasets, Submit/RemoveQItems/CancelCurrentTask and the three events this control
/// handles.
/// </summary>
public BrasaNo.SkPanel SkPanel;
/// <summary>
/// Stored as a byte in the callType column of every new row. Edit replaces it with the edited row's
/// call type.
/// </summary>
public CyneNor.EnumCallType m_callType = CyneNor.EnumCallType.ONCE;
/// <summary>
/// Status given to each new row. Edit and Resubmit ignore it and always reset the row to WAITING.
/// </summary>
public CyneNor.EnumStatus m_status = CyneNor.EnumStatus.WAITING;
/// <summary>
/// Passed to each Upload dialog and used as the parent when opening the view forms. The
/// double-click handler calls its Open methods.
/// </summary>
public SyreLix.Ui.v2.Forms.frmMain _frmMain;
/// <summary>
/// The Add methods copy it into the new row's fileName. The completion handler reuses the field for
/// the name it builds and leaves it holding the full saved path.
/// </summary>
public string strFileName;
/// <summary>
/// Folder the completion handler saves into. It falls back to frmMain.strPathName whenever no
/// folder can be taken from the file name.
/// </summary>
string strPathName;
/// <summary>
/// Last progress reported, as a whole number from 0 to 100.
/// </summary>
int ProgressVal;

#region " Windows Form Designer generated code "

    /// <summary>
    /// Only builds the designer controls. Column setup and event hookup wait for the Load event,
    /// because they need SkPanel.
    /// </summary>
    public ucQueue()
	{
		
		
		//This call is required by the Windows Form Designer.
		InitializeComponent();
		
	}
	
	//ucQueue overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		// The components container owns the context menu and the binding source. It is disposed
		// only on an explicit Dispose, not during finalization.
		if(disposing)
		{
			if(components !=  null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}


	
#endregion

    #region Windows Form fields

    /// <summary>
    /// Its single sheet, fpsQueue_Sheet1, is bound to the QItem table through bindDsQueue, so each
    /// grid row is one queue item. Sub-items appear in child sheets.
    /// </summary>
    private FarPoint.Win.Spread.FpSpread fpsQueue;
    #endregion
    
    /// <summary>
    /// Runs once when the control loads. It hooks SkPanel events first, then gives each bound
    /// column a tag, a caption, a cell type and a lock. Columns are addressed by index in the same
    /// order as the designer's DataField list (0 accountNum through 11 statusString). Any exception
    /// is logged, which leaves the remaining columns with their designer defaults.
    /// </summary>
    private void ucQueue_Load(object sender, System.EventArgs e)	
	{		
        try
        {
            SetupEvents();

            // A progress-bar cell for percentComplete. Maximum 100 matches the 0–100 values
            // written by the progress handler.
            FarPoint.Win.Spread.CellType.ProgressCellType prog = new FarPoint.Win.Spread.CellType.ProgressCellType();
            prog.FillColor = System.Drawing.Color.Blue;
            prog.TextStyle = FarPoint.Win.ProgressTextStyle.RightToLeft;
            prog.Maximum = 100;
            DsQueue theQ = SkPanel.dsQ;
            DsQueue.QItemDataTable QItemTable = theQ.QItemOperation;

            // Must be created and filled before the custom cell types below, which all receive
            // this instance.
            objdsConfigDefaults = new dsConfigDefaults();
            objdsConfigDefaults.Initialize();
            objdsConfigDefaults.Fill_Values();

            prog.Style = FarPoint.Win.ProgressStyle.Continuous;
            // Each column gets its tag before it is looked up by that name. GetColumnFromTag later
            // finds the hidden transId column the same way.
            fpsQueue_Sheet1.Columns[0].Tag = "accountNum";
            fpsQueue_Sheet1.Columns["accountNum"].Label = "Account";
            fpsQueue_Sheet1.Columns["accountNum"].Locked = true;
            fpsQueue_Sheet1.Columns[1].Tag = "operationType";
            fpsQueue_Sheet1.Columns["operationType"].Label = "Operation";

            // The Operation column shows the stored byte code through a cell type built from the
            // defaults dataset.
            fpsQueue_Sheet1.Columns["operationType"].CellType  = new SyreLix.Ui.v2.Forms.QOperationCellType(objdsConfigDefaults); 

            fpsQueue_Sheet1.Columns["operationType"].Locked = true;
            fpsQueue_Sheet1.Columns[2].Tag = "fileName";
            fpsQueue_Sheet1.Columns["fileName"].Label = "File Name";
            fpsQueue_Sheet1.Columns["fileName"].Locked = true;
            fpsQueue_Sheet1.Columns[3].Tag = "callType";
            fpsQueue_Sheet1.Columns["callType"].Label = "Call Type";

            // Call Type and Status likewise render their stored bytes through cell types built
            // from the same defaults.
            fpsQueue_Sheet1.Columns["callType"].CellType = new SyreLix.Ui.v2.Forms.QCallCellType(objdsConfigDefaults);

            fpsQueue_Sheet1.Columns["callType"].Locked = true;
            fpsQueue_Sheet1.Columns[4].Tag = "status";
            fpsQueue_Sheet1.Columns["status"].Label = "Status";

            fpsQueue_Sheet1.Columns["status"].CellType = new SyreLix.Ui.v2.Forms.QStatusCellType(objdsConfigDefaults);

            fpsQueue_Sheet1.Columns["status"].Locked = true;
            fpsQueue_Sheet1.Columns[5].Tag = "percentComplete";
            fpsQueue_Sheet1.Columns["percentComplete"].Label = "Percent Complete";

            fpsQueue_Sheet1.Columns["percentComplete"].CellType = prog;

            fpsQueue_Sheet1.Columns["percentComplete"].Locked = true;

            FarPoint.Win.Spread.Column c;
            // A single short date-time cell type is shared by both time columns.
            FarPoint.Win.Spread.CellType.DateTimeCellType dtct = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            dtct.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.ShortDateTime;
            
            c = fpsQueue_Sheet1.Columns[6];
            c.CellType = dtct;
            c.Tag = "nextCallTime";
            c.Label = "Next Call Time";
            c.Locked = true;
            

            c = fpsQueue_Sheet1.Columns[7];
            c.CellType = dtct;
            c.Tag = "lastCallTime";
            c.Label = "Last Call Time";
            // The Last Call Time column shows a descending indicator and allows header sorting.
            // AutoSortColumn with ascending false then sorts it so the most recent call comes
            // first.
            c.SortIndicator = FarPoint.Win.Spread.Model.SortIndicator.Descending;
            c.ShowSortIndicator = true;
            c.AllowAutoSort = true;

            fpsQueue_Sheet1.AutoSortColumn(7, false);
            fpsQueue_Sheet1.Columns["lastCallTime"].Locked = true;

            fpsQueue_Sheet1.Columns[8].Tag = "accessNumber";
            fpsQueue_Sheet1.Columns["accessNumber"].Label = "Access Number";
            fpsQueue_Sheet1.Columns["accessNumber"].Locked = true;
            // The transId column is hidden but must stay in the sheet. Double-click, Edit, Delete
            // and Resubmit all find it by tag to learn which queue row the user picked.
            fpsQueue_Sheet1.Columns[9].Tag = "transId";
            fpsQueue_Sheet1.Columns["transId"].Visible = false;
            // Columns 10 and 11 hold computerCode and statusString. They stay bound but are not
            // shown.
            fpsQueue_Sheet1.Columns[10].Visible = false;
            fpsQueue_Sheet1.Columns[11].Visible = false;
           

        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }

    }    
    
   /// <summary>
   /// Widens named columns to their preferred content width when that is larger. It never narrows
   /// them. Operation and Next Call Time also get fixed padding when already wide enough. A failure
   /// on any column is logged and stops the rest.
   /// </summary>
   public void AdjustColWidths()
   {
       try
       {
           FarPoint.Win.Spread.Column COLUMN;
           float width;


           COLUMN = fpsQueue.ActiveSheet.Columns["accountNum"];
           width = COLUMN.GetPreferredWidth();
           width = fpsQueue.ActiveSheet.GetPreferredColumnWidth(COLUMN.Index, false, false, false);

           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }


           // When the content fits, 30 is added anyway. Starting at width 80 with a preferred
           // width of 60, the column becomes 110, and a second call makes it 140.
           COLUMN = fpsQueue.ActiveSheet.Columns["operationType"];
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width + 30;
           }
           else
           {
               COLUMN.Width = COLUMN.Width + 30;
           }



           COLUMN = fpsQueue.ActiveSheet.Columns["fileName"];
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }


           COLUMN = fpsQueue.ActiveSheet.Columns["status"];
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }


           COLUMN = fpsQueue.ActiveSheet.Columns["percentComplete"];
           width = COLUMN.GetPreferredWidth();
           width = fpsQueue.ActiveSheet.GetPreferredColumnWidth(COLUMN.Index, false, false, false);
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }


           // Same rule as Operation but with 50 of padding. If the preferred width is 150 and the
           // column is 120, the width becomes 150 with no padding added.
           COLUMN = fpsQueue.ActiveSheet.Columns["nextCallTime"];
           width = COLUMN.GetPreferredWidth();
           width = fpsQueue.ActiveSheet.GetPreferredColumnWidth(COLUMN.Index, false, false, false);
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }
           else
           {
               COLUMN.Width = COLUMN.Width + 50;
           }

           	COLUMN = fpsQueue.ActiveSheet.Columns["lastCallTime"];
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }
       
           COLUMN = fpsQueue.ActiveSheet.Columns["accessNumber"];
           if (COLUMN.GetPreferredWidth() > COLUMN.Width)
           {
               width = COLUMN.GetPreferredWidth();
               COLUMN.Width = width;
           }

       }
       catch (Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       }



   }
    
    /// <summary>
    /// Called from Load. The handlers run whenever SkPanel raises progress, completion or
    /// session-message events, and calling this twice would run each handler twice.
    /// </summary>
    private void SetupEvents()
    {
        SkPanel.OnPercentCompleteHandler += new BrasaNo.PercentCompleteHandler(this.SkPanel_OnPercentCompleteHandler);
        SkPanel.OnOperationComplete += new BrasaNo.OperationCompleteHandler(this.SkPanel_OnOperationComplete);
        SkPanel.OnSkP_SessionStatusMessage += new BrasaNo.SkP_SessionStatusMessageHandler(this.ucQ_OnSessionStatusMessage);
    }
    
    /// <summary>
    /// Removes the same three handlers. New delegate instances still match, because delegates
    /// compare by target and method.
    /// </summary>
    private void CleanupEvents()
    {
            SkPanel.OnPercentCompleteHandler -= new BrasaNo.PercentCompleteHandler(this.SkPanel_OnPercentCompleteHandler);
            SkPanel.OnOperationComplete -= new BrasaNo.OperationCompleteHandler(this.SkPanel_OnOperationComplete);
            SkPanel.OnSkP_SessionStatusMessage -= new BrasaNo.SkP_SessionStatusMessageHandler(this.ucQ_OnSessionStatusMessage);
    }
    
    /// <summary>
    /// Converts a fraction into a whole percentage. For example, 0.375 becomes 37.5 and then 37,
    /// since the cast truncates. The row updated is found by status rather than by tId. Only the
    /// first row marked PROCESSING is changed, and if none is processing nothing changes.
    /// </summary>
    private void SkPanel_OnPercentCompleteHandler(double dPercentComplete, int tId)
    {
        
        try
        {
        
            double percentComplete = dPercentComplete * 100;
        
            System.Console.WriteLine("{0} percent complete!", percentComplete);

            ProgressVal = (int)percentComplete;

            DsQueue theQ = SkPanel.dsQ;
            DsQueue.QItemDataTable QItemTable = theQ.QItem;

            foreach (DataRow r in QItemTable)
            {
                // The break stops after one row, so when several rows are PROCESSING only the
                // first in table order is updated.
                if (Convert.ToInt32(r["status"]) == Convert.ToInt32(CyneNor.EnumStatus.PROCESSING))
                {
                    r["percentComplete"] = ProgressVal;
                    break;
                }
            }

        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }
    
    /// <summary>
    /// Puts the latest session message in the right-hand status label. Each new message replaces
    /// the last.
    /// </summary>
    private void ucQ_OnSessionStatusMessage(String csSessionMessage)
    {
        try
        {;
            this.toolStripStatusLabel1.Text = csSessionMessage;        
        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }
    

    /// <summary>
    /// Handles the end of a queue item. It finds the QSubItem row carrying the item's GUID, uses
    /// its transID to reach the QItem row and marks progress complete. It then branches on the
    /// row's operation type, so that uploads of setup, detector or history data are saved to a file
    /// and opened in a viewer. If no sub-item matches, OpType keeps its default (the enum member
    /// with value zero) and strFileName keeps its previous value. Every exception is logged and
    /// swallowed.
    /// </summary>
    private void SkPanel_OnOperationComplete(CyneNor.ISKQueueItem iskqueueitem)
    {
            
            try
            { 
             System.Console.WriteLine("ucQueue::SkPanel_OnOperationComplete");
             bool bSave = false;

            BrasaNo.SkPanel.ENUM_OPERATIONTYPE  OpType = default(BrasaNo.SkPanel.ENUM_OPERATIONTYPE);
             DsQueue  theQ = SkPanel.dsQ;

             DsQueue.QItemDataTable QItemTable = theQ.QItem;
             DsQueue.QItemRow QItemRow = null;

            DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;

             foreach(DataRow r in QSubItemTable)
             {
                 if (r["qItemGuid"].ToString() == iskqueueitem.theGUID.ToString())
                 {
                     int tid = Convert.ToInt32(r["transID"]);
                     QItemRow = QItemTable.FindBytransId(tid);
                     // Passing 1 makes the progress handler write 100 to the first PROCESSING row.
                     SkPanel_OnPercentCompleteHandler(1, tid);
                     // If FindBytransId finds no row, QItemRow is null and this indexer throws.
                     // The outer catch then logs it and nothing is saved.
                     OpType = (BrasaNo.SkPanel.ENUM_OPERATIONTYPE)Convert.ToUInt32(QItemRow["operationType"]);
                     strFileName= Convert.ToString(QItemRow["fileName"]);
                     break;
                 }
             }
        
        
             switch (OpType)
             {
                case (BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADSETUP):
                    // A missing model is replaced with the brand signature, so the file extension
                    // and the support check below have a value to work with.
                    if (string.IsNullOrEmpty(iskqueueitem.ModelNumber))
                    {
                     iskqueueitem.ModelNumber = Shared.clsBrand.PanelModelSignatureString;
                    }
                    // The placeholder or an empty name means the file is named automatically. With
                    // account 123456, model M and time 14:03:09, the name is "123456 <yyyy-MM-dd>
                    // 14h03m09s.MConfig", saved in frmMain.strPathName.
                    if ((string.Compare(strFileName, "<Auto-named>") == 0 || strFileName == ""))
                    {
                     strFileName = AutoFileName(iskqueueitem.ModelNumber.ToString());
                     strFileName = strFileName+"Config";
                     strPathName = Forms.frmMain.strPathName;
                    }
                    else
                    {
                        try
                        {
                            // A user-chosen name loses its folder and gets ".<model>Config"
                            // appended unless that text already appears anywhere in it. For
                            // example, with model M, "site.xml" becomes "site.xml.MConfig" while
                            // "site.MConfig" is left as is.
                            strFileName = System.IO.Path.GetFileName(strFileName);
                            String strExt = iskqueueitem.ModelNumber + "Config";
                            if (!(strFileName.Contains(strExt)))
                            {
                                strFileName = strFileName + "." + strExt;  
                            }
                        }
                        catch
                        {}
                        try
                        {
                         // The line above has already reduced strFileName to a bare name, so this
                         // normally returns an empty string and the shared default folder is used.
                         // A null result makes Trim throw, and the catch picks the same folder.
                         strPathName = System.IO.Path.GetDirectoryName(strFileName);
                         if (strPathName.Trim().Length == 0)
                         {
                              strPathName = Forms.frmMain.strPathName; 
                         }
                        }
                        catch
                        {   
                         strPathName = Forms.frmMain.strPathName;
                        }
                    }

                    // A file is saved only if the panel's flash version is not above the config
                    // dataset's default version and the model signature is supported. The detector
                    // and history branches use the same config version check.
                    if ((iskqueueitem.FlashVersion <= SkPanel.dsConfig.DefaultVersion()) && Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
					{
                         strFileName = System.IO.Path.Combine(strPathName, strFileName);
                         bSave = true;

                         // An existing file triggers a Yes/No prompt. No cancels the save, and any
                         // other answer keeps it.
                         if (System.IO.File.Exists(strFileName) == true)
                         {
                             DialogResult dr;

                             dr = MessageBox.Show("Overwrite " + strFileName + "?", "SKSS-2", System.Windows.Forms.MessageBoxButtons.YesNo);

                             switch (dr)
                             {
                                 case DialogResult.Yes:
                                     break;
                                 case DialogResult.No:
                                     bSave = false;
                                     break;
                                 default:
                                     break;
                             }
                         }

                         if (bSave == true)
                         {
                             // Writes the panel's config dataset to disk, then opens it in a
                             // frm6820 window that shares the same dataset. The row's File Name is
                             // reduced to the bare name, which the double-click handler later
                             // combines with frmMain.strPathName and opens as an account because
                             // it contains "Config".
                             SkPanel.dsConfig.WriteXml(strFileName);
                             Forms.frm6820 f;
                             f = new Forms.frm6820();
                             f.dsConfiguration = SkPanel.dsConfig;
                             f.Tag = strFileName + "AccntTypeIFP2K_ExistingConfig";
                             f.Text = System.IO.Path.GetFileName(strFileName);
                             if (QItemRow != null)
                             {
                                 QItemRow["fileName"] = System.IO.Path.GetFileName(strFileName);
                             }
                             f.ShowWindow(this._frmMain); 
                         }
                    }
                    else
                    {
                        // Instead of a message box, the unsupported flash version is handed to the
                        // translation publisher's listeners, and no file is written.
                        SyreLix.Shared.TranslationPublisher.NotifyListeners(this, iskqueueitem.FlashVersion, -1, iskqueueitem.FlashVersion, true);
                    }
                    break;
                // Downloads of setup data need no follow-up here.
                case (BrasaNo.SkPanel.ENUM_OPERATIONTYPE.DOWNLOADSETUP):
                    break;
                // Same naming and saving rules as the setup branch, with the "Detector" suffix.
                // The result opens in a DetectorStatus window.
                case (BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADDETECTOR):
                    if ((string.Compare(strFileName, "<Auto-named>") == 0 || strFileName == ""))
                    {
                        // Unlike the setup branch, a null ModelNumber is not replaced here, so
                        // ToString throws and the exception is logged by the outer catch.
                        strFileName = AutoFileName(iskqueueitem.ModelNumber.ToString());
                        strFileName = strFileName + "Detector";
                        strPathName = Forms.frmMain.strPathName;
                    }
                    else
                    {
                        try
                        {
                            strFileName = System.IO.Path.GetFileName(strFileName);
                            String strExt = iskqueueitem.ModelNumber + "Detector";
                            if (!(strFileName.Contains(strExt)))
                            {
                                strFileName = strFileName + "." + strExt;
                            }
                        }
                        catch
                        { }
                        try
                        {
                            strPathName = System.IO.Path.GetDirectoryName(strFileName);
                            if (strPathName.Trim().Length == 0)
                            {
                                strPathName = Forms.frmMain.strPathName;
                            }
                        }
                        catch
                        {
                            strPathName = Forms.frmMain.strPathName;
                        }
                    }

                    if ((iskqueueitem.FlashVersion <= SkPanel.dsConfig.DefaultVersion()) && Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                    {
                        strFileName = System.IO.Path.Combine(strPathName, strFileName);
                        bSave = true;

                        if (System.IO.File.Exists(strFileName) == true)
                        {
                            DialogResult dr;

                            dr = MessageBox.Show("Overwrite " + strFileName + "?", "SKSS-2", System.Windows.Forms.MessageBoxButtons.YesNo);

                            switch (dr)
                            {
                                case DialogResult.Yes:
                                    break;
                                case DialogResult.No:
                                    bSave = false;
                                    break;
                                default:
                                    break;
                            }
                        }
                        if (bSave == true)
                        {
                            // The detector dataset is written first and then shown by the same
                            // DetectorStatus instance that reads it.
                            SkPanel.dsDetector.WriteXml(strFileName);
                            Forms.DetectorStatus ds;
                            ds = new Forms.DetectorStatus();
                            ds.dsDetector = SkPanel.dsDetector;
                            ds.Tag = strFileName + "AccntTypeIFP2KDetector";
                            ds.Text = System.IO.Path.GetFileName(strFileName);
                            if (QItemRow != null)
                            {
                                QItemRow["fileName"] = System.IO.Path.GetFileName(strFileName);
                            }
                            ds.ShowDetectorStatus(this._frmMain);
                        }
                    }
                    else
                    {
                        // For an unsupported panel or version, the user is told and the collected
                        // detector dataset is disposed without being saved.
                        MessageBox.Show("Panel " + iskqueueitem.ModelNumber + " and/or version " + Convert.ToString(iskqueueitem.FlashVersion) + " is not supported with this software version.", "SKSS-2", System.Windows.Forms.MessageBoxButtons.OK);
                        SkPanel.dsDetector.Dispose();
                    }

                    break;


                // Same naming and saving rules again, with the "History" suffix, the history
                // dataset and an EventHistory viewer.
                case (BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADHISTORY):
                    if ((string.Compare(strFileName, "<Auto-named>") == 0 || strFileName == ""))
                    {
                        strFileName = AutoFileName(iskqueueitem.ModelNumber.ToString());
                        strFileName = strFileName + "History";
                        strPathName = Forms.frmMain.strPathName;
                    }
                    else
                    {
                        try
                        {
                            strFileName = System.IO.Path.GetFileName(strFileName);
                            String strExt = iskqueueitem.ModelNumber + "History";
                            if (!(strFileName.Contains(strExt)))
                            {
                                strFileName = strFileName + "." + strExt;
                            }
                        }
                        catch
                        { }
                        try
                        {
                            strPathName = System.IO.Path.GetDirectoryName(strFileName);
                            if (strPathName.Trim().Length == 0)
                            {
                                strPathName = Forms.frmMain.strPathName;
                            }
                        }
                        catch
                        {
                            strPathName = Forms.frmMain.strPathName;
                        }
                    }
                    if ((iskqueueitem.FlashVersion <= SkPanel.dsConfig.DefaultVersion()) && Shared.clsBrand.IsPanelSignatureSupported(iskqueueitem.ModelNumber))
                    {
                        strFileName = System.IO.Path.Combine(strPathName, strFileName);
                        bSave = true;

                        if (System.IO.File.Exists(strFileName) == true)
                        {
                            DialogResult dr;

                            dr = MessageBox.Show("Overwrite " + strFileName + "?", "SKSS-2", System.Windows.Forms.MessageBoxButtons.YesNo);

                            switch (dr)
                            {
                                case DialogResult.Yes:
                                    break;
                                case DialogResult.No:
                                    bSave = false;
                                    break;
                                default:
                                    break;
                            }
                        }
                        if (bSave == true)
                        {
                            SkPanel.dsHistory.WriteXml(strFileName);
                            Forms.EventHistory eh;
                            eh = new Forms.EventHistory();
                            eh.dsHistory = SkPanel.dsHistory;
                            eh.Tag = strFileName + "AccntTypeIFP2KHistory";
                            eh.Text = System.IO.Path.GetFileName(strFileName);
                            if (QItemRow != null)
                            {
                                QItemRow["fileName"] = System.IO.Path.GetFileName(strFileName);
                            }
                            eh.ShowEventHistory(this._frmMain);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Panel " + iskqueueitem.ModelNumber + " and/or version " + Convert.ToString(iskqueueitem.FlashVersion) + " is not supported with this software version.", "SKSS-2", System.Windows.Forms.MessageBoxButtons.OK);
                        // An unsupported panel's history dataset is disposed without being
                        // written.
                        SkPanel.dsHistory.Dispose();
                    }

                    break;

                // Time downloads need no follow-up, so their File Name cell keeps its stored
                // value.
                case (BrasaNo.SkPanel.ENUM_OPERATIONTYPE.DOWNLOADTIME):
                    break;

                // Every other operation, including time uploads, shows the item's status
                // description in the File Name column in place of a file name.
                default:
                    if (QItemRow != null)
                    {
                        QItemRow["fileName"] = iskqueueitem.StatusDescription;
                    }
                    break;

             }
        
        }
        catch (System.Exception   ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }


    }
    
    private void fpsQueue_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
    {
        int rowNum;
        FarPoint.Win.Spread.Cell activeCell;
        rowNum = fpsQueue_Sheet1.ActiveRowIndex;
        activeCell = fpsQueue_Sheet1.ActiveCell;       
    }
    
    /// <summary>
    /// Reopens the file produced by a queue item. If a row is selected in any child sub-item sheet,
    /// its parent row becomes active first, so double-clicking a sub-item opens its item. The item
    /// is found through the hidden transId column. Nothing happens when that column is missing, the
    /// active row is out of range, the row is gone or its file name is empty.
    /// </summary>
    private void fpsQueue_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
    {//open related view
        
        DsQueue theQ = SkPanel.dsQ;
        DsQueue.QItemDataTable QItemTable = theQ.QItem;
        DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;

        System.Collections.ArrayList sheets = new System.Collections.ArrayList();
        sheets.AddRange(new Object[] {fpsQueue.ActiveSheet.GetChildSheets().ToArray()}); 
        FarPoint.Win.Spread.SheetView child;
        foreach (FarPoint.Win.Spread.SheetView child_loopVariable in fpsQueue.ActiveSheet.GetChildSheets())
        {
            child = child_loopVariable;
            if (child.SelectionCount > 0)
            {
                fpsQueue.ActiveSheet.ActiveRowIndex = child.ParentRowIndex;
                break;
            }
        }
        
        FarPoint.Win.Spread.Column COLUMN;
        int iTransIdColumn;
        COLUMN = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId");
        if (COLUMN == null || fpsQueue.ActiveSheet.ActiveRowIndex < 0 || fpsQueue.ActiveSheet.ActiveRowIndex >= fpsQueue.ActiveSheet.RowCount)
            return;
        iTransIdColumn = COLUMN.Index;
        
        int transId;
        transId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex,iTransIdColumn].Value);
        
        string strFileName = null;
        DsQueue.QItemRow QItemRow;

        QItemRow = QItemTable.FindBytransId(transId);

       


        if (QItemRow == null)
            return;
        strFileName =QItemRow["fileName"].ToString();

        if (strFileName.Length > 0)
        {
            try
            {
                // Bare names, as stored by the completion handler, are looked up in the shared
                // default folder.
                if (System.IO.Path.IsPathRooted(strFileName) == false)
                {
                    strFileName = System.IO.Path.Combine(Forms.frmMain.strPathName, strFileName);
                }
                
                // The file type is chosen by a case-insensitive substring test in this order:
                // Config, then History, then Detector. A name containing none of them opens
                // nothing, and a name containing two of them goes to the first match.
                if (strFileName.ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(("Config".ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))== true)   
                {
                   _frmMain.OpenAccount(strFileName);
                }
                else  
                if (strFileName.ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(("History".ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))== true)   
                {
                   _frmMain.OpenEventHistory(strFileName);
                }
                else  
                if (strFileName.ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture).Contains(("Detector".ToUpper(System.Threading.Thread.CurrentThread.CurrentCulture)))== true)   
                {
                   _frmMain.OpenDetectorStatus(strFileName);
                }
            }
            catch(Exception ex)
            {
                Utility.clsLogger.LogMessageToFile(ex);
            }
        }    
    }

   /// <summary>
   /// Opens the Upload dialog for a setup download and stops if the dialog has disposed itself
   /// during Submit or was cancelled. It then releases the previous config dataset, queues a new
   /// row built from the m_ fields and resorts the grid by last call time, newest first.
   /// </summary>
   public void DownloadConfiguration()
   {
       try
       {
           Forms.Upload ufrm = new Forms.Upload();
           ufrm.Submit(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.DOWNLOADSETUP, _frmMain);

           if (ufrm.IsDisposed)
               return;

           ufrm.ShowDialog();




           if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
               return;

           // Disposal happens only after the user confirms, so cancelling leaves the current
           // config dataset usable.
           if (SkPanel.dsConfig != null)
               SkPanel.dsConfig.Dispose();
           
           DsQueue theQ = SkPanel.dsQ;
           DsQueue.QItemDataTable QItemTable = theQ.QItem;
           DsQueue.QItemRow QItemNewRow = QItemTable.NewQItemRow();
           SkPanel_OnPercentCompleteHandler(0,Convert.ToInt32(QItemNewRow.transId));
           
           QItemNewRow.accountNum = m_csAccountNum; 
           QItemNewRow.operationType = Convert.ToByte(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.DOWNLOADSETUP);
           QItemNewRow.callType = Convert.ToByte(m_callType);
           QItemNewRow.status = Convert.ToByte(m_status);
           QItemNewRow.statusString = objdsConfigDefaults.Get_QueueStatus_String(QItemNewRow.status);
           QItemNewRow.computerCode = m_csCCode;
           QItemNewRow.accessNumber = m_csAccessNum;
           QItemNewRow.fileName = System.IO.Path.GetFileName(strFileName);
           // GetFullPath resolves a relative name against the process's current directory. A null
           // strFileName throws here, so the row is never added and the error is logged.
           QItemNewRow.fileName = System.IO.Path.GetFullPath(strFileName);
           QItemTable.AddQItemRow(QItemNewRow);
          
           System.Console.WriteLine("Start download network");
           int Count;
           Count = QItemTable.Rows.Count;
          
           // Submit receives only the transId. The row carrying the item's settings is already in
           // SkPanel.dsQ at this point.
           SkPanel.Submit(QItemNewRow.transId);
           


          // Resorting keeps newly added items in the same descending order that Load set up.
          FarPoint.Win.Spread.Column LAST_CALL_COLUMN = fpsQueue_Sheet1.Columns["lastCallTime"];
          fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, false);

       }
       catch (System.Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       } 
   }

   /// <summary>
   /// Same flow as DownloadConfiguration, but for a setup upload. The dialog is owned by this
   /// control, and a cancelled dialog leaves the config dataset untouched.
   /// </summary>
   public void UploadConfiguration()
   {
       
       try
       {
           Forms.Upload ufrm = new Forms.Upload();
           ufrm.Submit(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADSETUP, _frmMain);
           ufrm.ShowDialog((IWin32Window)this);


           if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
               return;
           if (SkPanel.dsConfig != null)
                SkPanel.dsConfig.Dispose();


           


           String strOpItem = null;
           strOpItem = Enum.GetName(typeof(BrasaNo.SkPanel.ENUM_OPERATIONTYPE), BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADSETUP);
           BrasaNo.SkPanel.ENUM_OPERATIONTYPE operationType = (BrasaNo.SkPanel.ENUM_OPERATIONTYPE)System.Enum.Parse(typeof(BrasaNo.SkPanel.ENUM_OPERATIONTYPE), strOpItem, false);

           
           DsQueue theQ = SkPanel.dsQ;
           DsQueue.QItemDataTable QItemTable = theQ.QItem;
           DsQueue.QItemRow QItemNewRow = QItemTable.NewQItemRow();
           SkPanel_OnPercentCompleteHandler(0,Convert.ToInt32(QItemNewRow.transId));


           QItemNewRow.accountNum = m_csAccountNum;
           QItemNewRow.operationType = Convert.ToByte(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADSETUP);
           QItemNewRow.callType = Convert.ToByte(m_callType);
           QItemNewRow.status = Convert.ToByte(m_status);
           QItemNewRow.statusString = objdsConfigDefaults.Get_QueueStatus_String(QItemNewRow.status);
           QItemNewRow.computerCode = m_csCCode;
           QItemNewRow.accessNumber = m_csAccessNum;
           // The name is stored unchanged. The placeholder "<Auto-named>" or an empty string tells
           // the completion handler to generate a name.
           QItemNewRow.fileName = strFileName;

           QItemTable.AddQItemRow(QItemNewRow);
  
           System.Console.WriteLine("Start upload network");
           int Count;
           Count = QItemTable.Rows.Count;
          
           SkPanel.Submit(QItemNewRow.transId);
          
        
           FarPoint.Win.Spread.Column LAST_CALL_COLUMN = fpsQueue_Sheet1.Columns["lastCallTime"];
           fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, false);
       }
       catch (System.Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       } 
   }

   /// <summary>
   /// Queues an event-history upload using the same row-building steps. Unlike the setup methods,
   /// the existing dataset is not disposed first.
   /// </summary>
   public void UploadEventHistory()
   {
       try
       { 
           Forms.Upload ufrm = new Forms.Upload();
           ufrm.Submit(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADHISTORY, _frmMain);
           ufrm.ShowDialog();


           if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
               return;

           DsQueue theQ = SkPanel.dsQ;
           DsQueue.QItemDataTable QItemTable = theQ.QItem;
           DsQueue.QItemRow QItemNewRow = QItemTable.NewQItemRow();
           SkPanel_OnPercentCompleteHandler(0,Convert.ToInt32(QItemNewRow.transId));

           QItemNewRow.accountNum = m_csAccountNum;
           QItemNewRow.operationType = Convert.ToByte(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADHISTORY);
           QItemNewRow.callType = Convert.ToByte(m_callType);
           QItemNewRow.status = Convert.ToByte(m_status);
           QItemNewRow.statusString = objdsConfigDefaults.Get_QueueStatus_String(QItemNewRow.status);
           QItemNewRow.computerCode = m_csCCode;
           QItemNewRow.accessNumber = m_csAccessNum;
           QItemNewRow.fileName = strFileName;
           QItemTable.AddQItemRow(QItemNewRow);
               

           System.Console.WriteLine("Start upload event history");
           int Count;
           Count = QItemTable.Rows.Count;

           SkPanel.Submit(QItemNewRow.transId);

           FarPoint.Win.Spread.Column LAST_CALL_COLUMN = fpsQueue_Sheet1.Columns["lastCallTime"];
           fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, false);
       }
       catch (System.Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       } 
   }

   /// <summary>
   /// Queues a detector-status upload, following the same steps as the history upload.
   /// </summary>
   public void UploadDetectorStatus()
   {
       try
       {
           Forms.Upload ufrm = new Forms.Upload();
           ufrm.Submit(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADDETECTOR, _frmMain);
           ufrm.ShowDialog();


           if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
               return;

           DsQueue theQ = SkPanel.dsQ;
           DsQueue.QItemDataTable QItemTable = theQ.QItem;
           DsQueue.QItemRow QItemNewRow = QItemTable.NewQItemRow();
           SkPanel_OnPercentCompleteHandler(0,Convert.ToInt32(QItemNewRow.transId));

           QItemNewRow.accountNum = m_csAccountNum;
           QItemNewRow.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOADDETECTOR);
           QItemNewRow.callType = Convert.ToByte(m_callType);
           QItemNewRow.status = Convert.ToByte(m_status);
           QItemNewRow.statusString = objdsConfigDefaults.Get_QueueStatus_String(QItemNewRow.status);
           QItemNewRow.computerCode = m_csCCode;
           QItemNewRow.accessNumber = m_csAccessNum;
           QItemNewRow.fileName = strFileName;
           QItemTable.AddQItemRow(QItemNewRow);
               

           System.Console.WriteLine("Start upload detector status");
           int Count;
           Count = QItemTable.Rows.Count;

           SkPanel.Submit(QItemNewRow.transId);

           FarPoint.Win.Spread.Column LAST_CALL_COLUMN = fpsQueue_Sheet1.Columns["lastCallTime"];
           fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, false);
       }
       catch (System.Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       } 
   }

        
   /// <summary>
   /// Queues a time upload. No file name is set, so the completion handler's default branch later
   /// fills File Name with the status description.
   /// </summary>
   public void UploadTime()
   {
       try
       {
           Forms.Upload ufrm = new Forms.Upload();
           ufrm.Submit(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.UPLOADTIME, _frmMain);
           ufrm.ShowDialog();


           if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
               return;

           DsQueue theQ = SkPanel.dsQ;
           DsQueue.QItemDataTable QItemTable = theQ.QItem;
           DsQueue.QItemRow QItemNewRow = QItemTable.NewQItemRow();
           SkPanel_OnPercentCompleteHandler(0,Convert.ToInt32(QItemNewRow.transId));

           QItemNewRow.accountNum = m_csAccountNum;
           QItemNewRow.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.UPLOADTIME);
           QItemNewRow.callType = Convert.ToByte(m_callType);
           QItemNewRow.status = Convert.ToByte(m_status);
           QItemNewRow.statusString = objdsConfigDefaults.Get_QueueStatus_String(QItemNewRow.status);
           QItemNewRow.computerCode = m_csCCode;
           QItemNewRow.accessNumber = m_csAccessNum;
           QItemTable.AddQItemRow(QItemNewRow);
               

           System.Console.WriteLine("Start upload time");
           int Count;
           Count = QItemTable.Rows.Count;

           SkPanel.Submit(QItemNewRow.transId);

           FarPoint.Win.Spread.Column LAST_CALL_COLUMN = fpsQueue_Sheet1.Columns["lastCallTime"];
           fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, false);
       }
       catch (System.Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       } 
   }

   /// <summary>
   /// Queues a time download. Unlike the others, the final resort keeps whichever direction the
   /// Last Call Time indicator currently shows.
   /// </summary>
   public void DownloadTime()
   {
       try
       {
           Forms.Upload ufrm = new Forms.Upload();
           ufrm.Submit(BrasaNo.SkPanel.ENUM_OPERATIONTYPE.DOWNLOADTIME, _frmMain);
           ufrm.ShowDialog();


           if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
               return;

           DsQueue theQ = SkPanel.dsQ;
           DsQueue.QItemDataTable QItemTable = theQ.QItem;
           DsQueue.QItemRow QItemNewRow = QItemTable.NewQItemRow();
           SkPanel_OnPercentCompleteHandler(0,Convert.ToInt32(QItemNewRow.transId));

           QItemNewRow.accountNum = m_csAccountNum;
           QItemNewRow.operationType = Convert.ToByte(SkPanel.ENUM_OPERATIONTYPE.DOWNLOADTIME);
           QItemNewRow.callType = Convert.ToByte(m_callType);
           QItemNewRow.status = Convert.ToByte(m_status);
           QItemNewRow.statusString = objdsConfigDefaults.Get_QueueStatus_String( QItemNewRow.status);
           QItemNewRow.computerCode = m_csCCode;
           QItemNewRow.accessNumber = m_csAccessNum;
           QItemTable.AddQItemRow(QItemNewRow);
               

           System.Console.WriteLine("Start downloadload time");
           int Count;
           Count = QItemTable.Rows.Count;

           SkPanel.Submit(QItemNewRow.transId);

           FarPoint.Win.Spread.Column LAST_CALL_COLUMN = fpsQueue_Sheet1.Columns["lastCallTime"];
           if (LAST_CALL_COLUMN.SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
           { fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, true); }
           else
           {
               fpsQueue_Sheet1.AutoSortColumn(LAST_CALL_COLUMN.Index, false);
           }
       }
       catch (System.Exception ex)
       {
           SyreLix.Utility.clsLogger.LogMessageToFile(ex);
       } 
   }   
        
    /// <summary>
    /// Runs over every queue item that is WAITING with call type WAITFORCALL. For each one it
    /// clears the item's sub-item rows and asks the user whether to continue. Yes resubmits the
    /// same transId, No marks the item USER_ABORTED, and there is one prompt per item. An exception
    /// stops the loop, so later items are not offered.
    /// </summary>
    public void resubmitQItems()
    {
           
        try
        {
            int itemID;
            String rowFilter = null;
            DataRow[] rows;
                
            DsQueue theQ = SkPanel.dsQ;
            DsQueue.QItemDataTable QItemTable = theQ.QItem;
            DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;

            foreach (DataRow r in QItemTable)
            {
                if (Convert.ToInt32(r["status"]) == Convert.ToInt32(CyneNor.EnumStatus.WAITING) && Convert.ToInt32(r["callType"]) == Convert.ToInt32(CyneNor.EnumCallType.WAITFORCALL))
                {
                    itemID = Convert.ToInt32(r["transId"]);

                    // For transId 7 the filter is "[transId] =7". Select returns an array, so
                    // removing the matching rows inside the loop is allowed.
                    rowFilter = "[transId] =" + itemID;
                    rows = QSubItemTable.Select(rowFilter);
                    foreach (DataRow child in rows)
                    {
                        QSubItemTable.Rows.Remove(child);
                    }

                    DialogResult dr = System.Windows.Forms.MessageBox.Show("You have a queue item waiting for call.\n Do you want this item to continue?", "SKSS-2", System.Windows.Forms.MessageBoxButtons.YesNo);


                    switch (dr)
                    {
                        case DialogResult.Yes:
                            SkPanel.Submit(itemID);
                            break;
                        case DialogResult.No:
                            r["status"] = CyneNor.EnumStatus.USER_ABORTED;
                            break;
                        default:
                            break;
                    }
                }
            }


        }
        catch (System.Exception ex)
        {
            SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            return;
        }                

    }


    /// <summary>
    /// Each of these handlers just calls the matching public method, which owns the dialog and
    /// queue work and logs its own errors.
    /// </summary>
    private void downloadNetworkToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        DownloadConfiguration();
    }

    private void uploadNetworkToolStripMenuItem_Click(object sender, System.EventArgs e)
    {//upload all configurations waiting for upload
        UploadConfiguration();
    }

    private void uploadDetectorStatusToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        UploadDetectorStatus();
    }

    private void uploadEventHistoryToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        UploadEventHistory();
    }

    private void uploadTimeToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        UploadTime();
    }

    private void downloadTimeToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        DownloadTime();
    }

    private void toolStripButton1_Click(object sender, System.EventArgs e)
    {

    }
    
    /// <summary>
    /// Configures each child sheet as it is created, showing the sub-items of one queue item. The
    /// steps mirror Load, with tags set before name lookups. The custom cell types need
    /// objdsConfigDefaults, so child views opened before Load finishes would get null. One progress
    /// cell type is shared by the Receive and Transmit columns.
    /// </summary>
    private void fpsQueue_ChildViewCreated(object sender, FarPoint.Win.Spread.ChildViewCreatedEventArgs e)
    {
        try
        {
            FarPoint.Win.Spread.CellType.ProgressCellType prog = new FarPoint.Win.Spread.CellType.ProgressCellType();
            prog.FillColor = System.Drawing.Color.Blue;
            // TextStyle is assigned twice, and the later XPStyledText value is the one that
            // applies.
            prog.TextStyle = FarPoint.Win.ProgressTextStyle.LeftToRight;
            prog.Maximum = 100;
            prog.Style = FarPoint.Win.ProgressStyle.Continuous;
            prog.TextStyle = FarPoint.Win.ProgressTextStyle.XPStyledText;
            prog.Text = "";
            e.SheetView.Columns[0].Tag = "panelId";
            e.SheetView.Columns["panelId"].Label = "Panel Id";
            e.SheetView.Columns["panelId"].Locked = true;
            e.SheetView.Columns[1].Tag = "transType";
            e.SheetView.Columns["transType"].Label = "Transaction";

            e.SheetView.Columns["transType"].CellType = new SyreLix.Ui.v2.Forms.QTransactionCellType(objdsConfigDefaults);
            e.SheetView.Columns["transType"].Locked = true;
            e.SheetView.Columns[2].Tag = "status";
            e.SheetView.Columns["status"].Label = "Status";
            e.SheetView.Columns["status"].CellType = new SyreLix.Ui.v2.Forms.QStatusCellType(objdsConfigDefaults);
            e.SheetView.Columns["status"].Locked = true;
            e.SheetView.Columns[3].Tag = "percentRx";
            e.SheetView.Columns["percentRx"].Label = "Receive";
            e.SheetView.Columns["percentRx"].CellType = prog ;
            e.SheetView.Columns["percentRx"].Locked = true;
            e.SheetView.Columns[4].Tag = "bytesRx";
            e.SheetView.Columns["bytesRx"].Label = "Bytes Received";
            e.SheetView.Columns["bytesRx"].Locked = true;
            e.SheetView.Columns[5].Tag = "percentTx";
            e.SheetView.Columns["percentTx"].Label = "Transmit";
            e.SheetView.Columns["percentTx"].CellType = prog;
            e.SheetView.Columns["percentTx"].Locked = true;
            e.SheetView.Columns[6].Tag = "bytesTx";
            e.SheetView.Columns["bytesTx"].Label = "Bytes Transmitted";
            e.SheetView.Columns["bytesTx"].Locked = true;
            // Columns 7 and 8 stay bound but are not shown.
            e.SheetView.Columns[7].Visible = false;
            e.SheetView.Columns[8].Visible = false;
        }
        catch (System.Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }

    }
    
    private void fpsQueue_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {


    }
    
    /// <summary>
    /// Builds an automatic file name from the account, the current local date and time, and the
    /// model, which ends up as the extension. With account 123456, model M and time 14:03:09, the
    /// result is "123456 &lt;yyyy-MM-dd&gt; 14h03m09s.M". With an empty account the name starts
    /// with the model instead, as "M&lt;yyyy-MM-dd&gt; 14h03m09s.M". Callers append the type suffix
    /// afterwards. If formatting fails, only the prefix is returned.
    /// </summary>
    string AutoFileName(string strModel)
   {
        

        String csFilename =strModel;
        if (m_csAccountNum.Length > 0)
        {
            csFilename = m_csAccountNum + " ";
        }

        try
        {
            string strDate;
            string strTime;

            // The literal space in the format separates the date from the six-digit 24-hour time.
            // Split then gives exactly two parts, and the time is cut into 2-character pieces.
            strDate = (DateTime.Now).ToString("yyyy-MM-dd HHmmss");

            string[] strArray = strDate.Split(' ');

            strTime = (strArray[1]).ToString().Substring(0, 2);

            strTime = strTime + "h";

            strTime = strTime + (strArray[1]).ToString().Substring(2, 2);

            strTime = strTime + "m";

            strTime = strTime + (strArray[1]).ToString().Substring(4, 2);

            strTime = strTime + "s";

            csFilename = csFilename + strArray[0] + " " + strTime + "." + strModel;
        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
        return csFilename;
    }

    
    /// <summary>
    /// Asks SkPanel to drop all its queue items, then empties both dataset tables, sub-items first.
    /// Indices run from last to first, so each RemoveAt index stays valid as the rows shift.
    /// </summary>
    private void deleteAllToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        try
        {  
            int i;
            SkPanel.RemoveQItems();
            DsQueue theQ = SkPanel.dsQ;
            DsQueue.QItemDataTable QItemTable = theQ.QItem;
            DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;

            int rows;

            rows = QSubItemTable.Rows.Count;
            for (i = rows; i > 0; i--)
            {
                QSubItemTable.Rows.RemoveAt(i - 1);
            }
            rows = QItemTable.Rows.Count;
            for (i = rows; i > 0; i--)
            {
                QItemTable.Rows.RemoveAt(i - 1);
            }
      
        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }

    }
    
    /// <summary>
    /// An index of -1 keeps the current active row. Otherwise that row becomes active. A selection
    /// in a child sheet still overrides either choice. Each sub-item's GUID is removed from SkPanel
    /// before its row goes, and then the item row itself is removed. This method does not catch
    /// exceptions, so callers must, as the Delete menu handler does.
    /// </summary>
    public void deleteItem(int index)
    {

        if (index != - 1)
        {
            fpsQueue.ActiveSheet.ActiveRowIndex = index;
        }
        DsQueue theQ = SkPanel.dsQ;
        DsQueue.QItemDataTable QItemTable = theQ.QItem;
        DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;
        DsQueue.QItemRow QItemRow;


        System.Collections.ArrayList sheets = new System.Collections.ArrayList();
        sheets.AddRange(new Object[] {fpsQueue.ActiveSheet.GetChildSheets().ToArray()}); 
        FarPoint.Win.Spread.SheetView child;
        foreach (FarPoint.Win.Spread.SheetView child_loopVariable in fpsQueue.ActiveSheet.GetChildSheets())
        {
            child = child_loopVariable;
            if (child.SelectionCount > 0)
            {
                fpsQueue.ActiveSheet.ActiveRowIndex = child.ParentRowIndex;
                break;
            }
        }
        
        FarPoint.Win.Spread.Column COLUMN;

        
        int iTransIdColumn;
        int transId;



        COLUMN = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId");
        iTransIdColumn = COLUMN.Index;
        transId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, iTransIdColumn].Value);

        string rowFilter = null;  
        rowFilter = "[transId] =" + transId;



        // Select returns a detached array of rows, so removing rows from the table inside this
        // loop is allowed.
        foreach (DataRow r in QSubItemTable.Select(rowFilter))
        {
            string guid = Convert.ToString(r["qItemGuid"]);

            SkPanel.RemoveQItems(guid);
            QSubItemTable.Rows.Remove(r);
        }




        QItemRow = QItemTable.FindBytransId(transId);

        // If no row has this transId, QItemRow is null here and the exception goes back to the
        // caller.
        QItemTable.RemoveQItemRow(QItemRow);     
    }
    
    private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        try
        {
            deleteItem(-1);
        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }


    }
    
    /// <summary>
    /// Cancels whatever SkPanel is running now, regardless of which row is selected. The context
    /// menu keeps this item enabled during a session.
    /// </summary>
    private void CancelToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        SkPanel.CancelCurrentTask();
    }
    
    /// <summary>
    /// Edits the selected queue item. The row's values are loaded into the m_ fields and
    /// strFileName, and the Upload dialog opens for the row's operation type. On OK the item's
    /// sub-item rows are cleared, the edited values are copied back, the row is reset to WAITING at
    /// 0 percent and resubmitted under the same transId. The m_ fields keep the edited values
    /// afterwards, so the next new item starts from them.
    /// </summary>
    private void editToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        try
        {
            // With no active row the menu item does nothing.
            if (fpsQueue_Sheet1.ActiveRow !=  null)
            {
                int transId;
                int row;
                row = fpsQueue_Sheet1.ActiveRowIndex;

                SyreLix.Ui.v2.Forms.Upload ufrm = new SyreLix.Ui.v2.Forms.Upload();

                DsQueue theQ = SkPanel.dsQ;
                DsQueue.QItemDataTable QItemTable = theQ.QItem;
                DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;
                BrasaNo.SkPanel.ENUM_OPERATIONTYPE operationType;

                
                foreach (FarPoint.Win.Spread.SheetView child in fpsQueue.ActiveSheet.GetChildSheets())
                {
                    if (child.SelectionCount > 0)
                    {
                        fpsQueue.ActiveSheet.ActiveRowIndex = child.ParentRowIndex;
                        break;
                    }
                }

                FarPoint.Win.Spread.Column COLUMN;

                int iTransIdColumn;
                COLUMN = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId");
                iTransIdColumn = COLUMN.Index;
                transId = Convert.ToInt32(this.m_csAccountNum = System.Convert.ToString(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, iTransIdColumn].Value));



                DsQueue.QItemRow QItemRow;

                QItemRow = QItemTable.FindBytransId(transId);


                m_csAccountNum = QItemRow.accountNum;
                m_csCCode = QItemRow.computerCode;
                m_callType = (CyneNor.EnumCallType)Convert.ToByte(QItemRow.callType);
                strFileName = QItemRow.fileName;
                m_csAccessNum = QItemRow.accessNumber;
                // The stored byte is cast back to the enum so the dialog opens in the mode
                // matching the original operation.
                operationType = (BrasaNo.SkPanel.ENUM_OPERATIONTYPE)Convert.ToByte(QItemRow.operationType);
                ufrm.Submit((BrasaNo.SkPanel.ENUM_OPERATIONTYPE)operationType, _frmMain);
                ufrm.ShowDialog();

                if (ufrm.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                    return;

                string rowFilter = null;             
                rowFilter = "[transId] =" + transId;

                foreach (DataRow r in QSubItemTable.Select(rowFilter))
                {
                    QSubItemTable.Rows.Remove(r);
                }

                // The dialog's OK left the edited values in the m_ fields.
                QItemRow.accountNum = m_csAccountNum;
                QItemRow.computerCode = m_csCCode;
                QItemRow.callType = Convert.ToByte(m_callType);
                QItemRow.fileName = strFileName;
                QItemRow.accessNumber = m_csAccessNum;
                QItemRow.status = Convert.ToByte(CyneNor.EnumStatus.WAITING);
  
                QItemRow.percentComplete = 0;

                SkPanel.Submit(QItemRow.transId);


            }
        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }

    }
    
    /// <summary>
    /// Reruns the selected item with its current settings. Its sub-items are removed from SkPanel
    /// and from the table, its status and progress are reset, and its transId is submitted again. A
    /// missing row makes the status assignment throw, and the exception is logged.
    /// </summary>
    private void resubmitToolStripMenuItem_Click(object sender, System.EventArgs e)
    {
        try
        {
            DsQueue theQ = SkPanel.dsQ;
            DsQueue.QItemDataTable QItemTable = theQ.QItem;
            DsQueue.QSubItemDataTable QSubItemTable = theQ.QSubItem;

            foreach (FarPoint.Win.Spread.SheetView child in fpsQueue.ActiveSheet.GetChildSheets())
            {
                if (child.SelectionCount > 0)
                {
                    fpsQueue.ActiveSheet.ActiveRowIndex = child.ParentRowIndex;
                    break;
                }
            }

            FarPoint.Win.Spread.Column COLUMN;
            int iTransIdColumn;
            COLUMN = fpsQueue.ActiveSheet.GetColumnFromTag(null, "transId");
            iTransIdColumn = COLUMN.Index;

            int transId;
            transId = Convert.ToInt32(fpsQueue.ActiveSheet.Cells[fpsQueue.ActiveSheet.ActiveRowIndex, iTransIdColumn].Value);

            string rowFilter = null; 
            rowFilter = "[transId] =" + transId;


            foreach (DataRow r in QSubItemTable.Select(rowFilter))
            {
                SkPanel.RemoveQItems(r["qItemGuid"].ToString());
                QSubItemTable.Rows.Remove(r);
            }







            DsQueue.QItemRow QItemRow;

            QItemRow = QItemTable.FindBytransId(transId);

            QItemRow.status = Convert.ToByte(CyneNor.EnumStatus.WAITING);


            QItemRow.percentComplete = 0;

            SkPanel.Submit(QItemRow.transId);
        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }
    
    private void fpsQueue_Sheet1_RowChanged(object sender, FarPoint.Win.Spread.SheetViewEventArgs e)
    {
    
    }
    
    /// <summary>
    /// Enables every item each time the menu opens, then disables Edit, Resubmit, Delete and Delete
    /// All while SkPanel's queue reports a session (IsInSession above zero). Cancel stays enabled,
    /// and the menu always opens.
    /// </summary>
    private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            DsQueue theQ = SkPanel.dsQ;
            DsQueue.QItemDataTable QItemTable = theQ.QItem;

            this.editToolStripMenuItem.Enabled = true;
            this.deleteToolStripMenuItem.Enabled = true;
            this.deleteAllToolStripMenuItem.Enabled = true;
            this.resubmitToolStripMenuItem.Enabled = true;

            bool bInSession = (SkPanel.mideMex.m_iskqueue.IsInSession > 0);
            if (bInSession == true)
            {
                editToolStripMenuItem.Enabled = false;
                deleteToolStripMenuItem.Enabled = false;
                deleteAllToolStripMenuItem.Enabled = false;
                resubmitToolStripMenuItem.Enabled = false;
            }

        }
        catch (Exception ex)
        {
            Utility.clsLogger.LogMessageToFile(ex);
        }
    }

    /// <summary>
    /// Reapplies the grid skin when Windows system colours change.
    /// </summary>
    private void ucQueue_SystemColorsChanged(object sender, EventArgs e)
    {
        vSetCurrentTheme();
    }
    
    /// <summary>
    /// Set the color theme for this UserControl
    /// </summary>
    private void vSetCurrentTheme()
    {
        try
        {
            // Theme names are matched exactly. The Vista and Classic themes both use the Classic
            // skin, and an unrecognised name leaves the current skin in place.
            string strTheme = SyreLix.Utility.clsGeneralUtility.strGetCurrentTheme();
            if (strTheme.Equals("Metallic"))
                skinGetMetallicTheme().Apply(this.fpsQueue);
            else if (strTheme.Equals("HomeStead"))
                skinGetOliveTheme().Apply(this.fpsQueue);
            else if (strTheme.Equals(SyreLix.Utility.clsGeneralUtility.strVistaTheme))
                skinGetClassicTheme().Apply(this.fpsQueue);
            else if (strTheme.Equals(SyreLix.Utility.clsGeneralUtility.strXPTheme))
                skinGetDefaultTheme().Apply(this.fpsQueue);
            else if (strTheme.Equals(SyreLix.Utility.clsGeneralUtility.strClassicTheme))
                skinGetClassicTheme().Apply(this.fpsQueue);
        }
        catch (Exception exGen)
        {
            SyreLix.Utility.clsLogger.LogMessageToFile(exGen);
        }
    }


   /// <summary>
    /// Set the color theme for this UserControl - Metallic
    /// </summary>
    /// <returns></returns>
    private FarPoint.Win.Spread.SpreadSkin skinGetMetallicTheme()
    {
        // Each call loads a new skin from the embedded resource bytes. Nothing is cached, so every
        // theme change reparses the resource.
        byte[] FileData = SyreLix.Ui.v2.Properties.Resources.XPSilver;
        System.IO.Stream InMemoryDB = new System.IO.MemoryStream(FileData);
        FarPoint.Win.Spread.SpreadSkin skinTemporary = FarPoint.Win.Spread.SpreadSkin.Load(InMemoryDB);
        return skinTemporary;
    }

    /// <summary>
    /// Set the color theme for this UserControl - Olive
    /// </summary>
    /// <returns></returns>
    private FarPoint.Win.Spread.SpreadSkin skinGetOliveTheme()
    {
        // Same loading steps as the Metallic skin, using the olive resource.
        byte[] FileData = SyreLix.Ui.v2.Properties.Resources.XPOlive;
        System.IO.Stream InMemoryDB = new System.IO.MemoryStream(FileData);    
        FarPoint.Win.Spread.SpreadSkin skinTemporary = FarPoint.Win.Spread.SpreadSkin.Load(InMemoryDB);
        return skinTemporary;
    }

    /// <summary>
    /// Set the color theme for this UserControl - Classic
    /// </summary>
    /// <returns></returns>
    private FarPoint.Win.Spread.SpreadSkin skinGetClassicTheme()
    {
        // Same loading steps, using the classic resource.
        byte[] FileData = SyreLix.Ui.v2.Properties.Resources.Classic;      
        System.IO.Stream InMemoryDB = new System.IO.MemoryStream(FileData);
        FarPoint.Win.Spread.SpreadSkin skinTemporary = FarPoint.Win.Spread.SpreadSkin.Load(InMemoryDB);
        return skinTemporary;
    }

    /// <summary>
    /// Set the color theme for this UserControl - XP Blue
    /// </summary>
    /// <returns></returns>
    private FarPoint.Win.Spread.SpreadSkin skinGetDefaultTheme()
    {
        // Same loading steps, using the default blue resource.
        byte[] FileData = SyreLix.Ui.v2.Properties.Resources.DefaultBlue;
        System.IO.Stream InMemoryDB = new System.IO.MemoryStream(FileData);
        FarPoint.Win.Spread.SpreadSkin skinTemporary = FarPoint.Win.Spread.SpreadSkin.Load(InMemoryDB);
        return skinTemporary;
    }

    /// <summary>
    /// The skin is reapplied only when the control becomes visible, not when it is hidden.
    /// </summary>
    private void ucQueue_VisibleChanged(object sender, EventArgs e)
    {
        //when visible 
        if (this.Visible)
        {
            vSetCurrentTheme();
        }
        
    }
	
    #region Windows Form Designer generated code
	
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Designer binding with DataMember QItem. It is the data source of fpsQueue_Sheet1, so its
    /// columns map to QItem fields by DataField.
    /// </summary>
    private System.Windows.Forms.BindingSource bindDsQueue;
    /// <summary>
    /// Public so that the Load, sort and column-width code can reach the sheet directly. It has 12
    /// bound columns defined in InitializeComponent.
    /// </summary>
    public FarPoint.Win.Spread.SheetView fpsQueue_Sheet1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem cancelToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    private System.Windows.Forms.StatusStrip statusStrip1;
    /// <summary>
    /// Receives session messages from SkPanel.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    /// <summary>
    /// Set to Spring in the designer. It takes up the spare width and pushes the message label to
    /// the right edge.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
    private System.Windows.Forms.ToolStripMenuItem resubmitToolStripMenuItem;
    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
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
            this.fpsQueue.ChildViewCreated += new FarPoint.Win.Spread.ChildViewCreatedEventHandler(this.fpsQueue_ChildViewCreated);
            this.fpsQueue.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsQueue_CellClick);
            this.fpsQueue.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.fpsQueue_CellDoubleClick);
            this.fpsQueue.Paint += new System.Windows.Forms.PaintEventHandler(this.fpsQueue_Paint);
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
            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType3.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2009, 3, 20, 9, 21, 35, 497);
            dateTimeCellType1.TimeDefault = new System.DateTime(2009, 3, 20, 9, 21, 35, 497);
            this.fpsQueue_Sheet1.Columns.Get(6).CellType = dateTimeCellType1;
            this.fpsQueue_Sheet1.Columns.Get(6).DataField = "nextCallTime";
            dateTimeCellType2.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType4.Calendar")));
            dateTimeCellType2.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType2.DateDefault = new System.DateTime(2009, 3, 20, 9, 21, 35, 513);
            dateTimeCellType2.TimeDefault = new System.DateTime(2009, 3, 20, 9, 21, 35, 513);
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
   
}
}
