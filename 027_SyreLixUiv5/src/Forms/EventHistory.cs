/*
 * Shows a panel event history, read from an XML history file, in a spreadsheet grid inside an MDI
 * child window, with filters by site and panel tree, date range and event type. vOpenEventHistory
 * reads the file into the DsHistory dataset and hands off to vShowEventHistory. That method binds
 * the sheet columns, builds the network tree, binds a date-sorted BindingSource to the
 * EventHistory table, seeds the date pickers, filters, registers the window with the main form and
 * shows it. Each filter control change rebuilds one RowFilter string on that BindingSource, then
 * rescales the column widths from the designer widths captured in the constructor. Most steps log
 * exceptions and carry on, so a failed step leaves the form partly set up.
 */
#region .NAMESPACES.

using System;
using System.IO;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;

using BrasaNo;

using SyreLix.Utility;
using Pelbeza.CrystalReports;

using SyreLix.Lang;

#region SPREAD NAMESPACE

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

#endregion SPREAD NAMESPACE

using SyreLix.Ui.v5.Properties;

#endregion NAMESPACES.

namespace SyreLix.Ui.v5.Forms
{
    public class EventHistory : System.Windows.Forms.Form
    {

        #region .VARIABLES / DELEGATES / EVENTS.

        // HISTORY DATASET.
        public DsHistory dsHistory_f;

        /// <summary>
        /// Callback that takes the form's Tag string. It is called with the plain Tag once the form
        /// is shown, and with the Tag plus "FormStateClosed" while the form closes.
        /// </summary>
        public delegate void PassWindow(string strTag);
        /// <summary>
        /// Stays null until vShowEventHistory binds it to the main form's window-list update, so a
        /// form that was never shown sends no close notice.
        /// </summary>
        private PassWindow PassWindow_p;

        /// <summary>
        /// MDI parent and owner of the window-list callback, set only in vShowEventHistory.
        /// </summary>
        private frmMain frmMain_p;

        /// <summary>
        /// Replaced by a new instance on every vPopulateHistorySpread; its Sort and Filter drive
        /// which rows the sheet shows and in what order.
        /// </summary>
        private BindingSource bsHistory_p;

        #region FPHistory.

        /// <summary>
        /// SpreadColumn Width
        /// </summary>
        private Hashtable htSpreadColWidth_p;

        #endregion FPHistory.

        #endregion .VARIABLES / DELEGATES / EVENTS.

        #region  /// DESIGNER RELATED ///

        private System.ComponentModel.IContainer components;

        private GroupBox gbDateTimeFilter;
        private Label lblEndDate;
        private Label lblStartDate;
        private DateTimePicker dtpEndingDate;
        private Button btnAppendHistFile;
        private OpenFileDialog dcOpenHistFile;
        private DateTimePicker dtpStartingDate;
        public FpSpread fpEventHistory;
        public SheetView fpEventHistory_Sheet;
        private GroupBox gbEventTypes;
        private CheckBox cbLocal;
        private CheckBox cbTest;
        private CheckBox cbTroubles;
        private CheckBox cbSupervisory;
        private CheckBox cbAlarm;
        private GroupBox gbSitePanelFilter;
        /// <summary>
        /// Three-level check tree: a "Network" root, one node per site tagged "Site &lt;n&gt;", and
        /// one node per panel tagged "Panel &lt;id&gt;". lstGetSelectedPanels and
        /// tvNWStruct_AfterCheck rely on these tags.
        /// </summary>
        private TreeView tvNWStruct;

        #endregion /// DESIGNER RELATED ///

        #region .CONSTRUCTORS / DESTRUCTORS.

        /// <summary>
        /// Captions, dataset, column bindings and baseline widths are set up here, but nothing is
        /// loaded or shown until vOpenEventHistory or vShowEventHistory is called.
        /// </summary>
        public EventHistory()
        {
            InitializeComponent();

            vSetUIText();
            
            try
            {
                dsHistory_f = new DsHistory();

                // Binds the columns to the empty dataset. vShowEventHistory binds them again after
                // data has been read.
                vBindHistorySheet();

                // Records the designer widths before any resize, so that vResizeHistorySpread
                // always scales from the same baseline (spread 757, Panel 69, Date 186, Event
                // 507). The keys match the columns' Tag values. The hidden EventType column has no
                // entry.
                htSpreadColWidth_p = new Hashtable();
                htSpreadColWidth_p.Add("fpEventHistory", fpEventHistory.Width);
                htSpreadColWidth_p.Add("Panel", fpEventHistory_Sheet.Columns["Panel"].Width);
                htSpreadColWidth_p.Add("Date", fpEventHistory_Sheet.Columns["Date"].Width);
                htSpreadColWidth_p.Add("Event", fpEventHistory_Sheet.Columns["Event"].Width);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Column captions are set by index: 0 Panel, 1 Date, 3 Event. Index 2 is the hidden
        /// EventType column and gets no caption.
        /// </summary>
        private void vSetUIText()
        {
            try
            {
                this.Text = clsLang.strGetValue(clsLang.SKSS_EVENTHISTORY);
                
                gbSitePanelFilter.Text = clsLang.strGetValue(clsLang.SKSS_FILTERBYSITEORPANEL);
                gbDateTimeFilter.Text = clsLang.strGetValue(clsLang.SKSS_DATEANDTIMEFILTER);
                lblStartDate.Text = clsLang.strGetValue(clsLang.SKSS_STARTDATEANDTIME);
                lblEndDate.Text = clsLang.strGetValue(clsLang.SKSS_ENDDATEANDTIME);
                gbEventTypes.Text = clsLang.strGetValue(clsLang.SKSS_SHOWEVENTSOFTYPE);
                cbAlarm.Text = clsLang.strGetValue(clsLang.SKSS_ALARM);
                cbLocal.Text = clsLang.strGetValue(clsLang.SKSS_LOCALUNREPORTED);
                cbSupervisory.Text = clsLang.strGetValue(clsLang.SKSS_SUPREVISORY);
                cbTest.Text = clsLang.strGetValue(clsLang.SKSS_TEST);
                cbTroubles.Text = clsLang.strGetValue(clsLang.SKSS_TROUBLE);
                btnAppendHistFile.Text = clsLang.strGetValue(clsLang.SKSS_APPENDHISTFILE);

                fpEventHistory_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);
                fpEventHistory_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_DATE);
                fpEventHistory_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_EVENT);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Maps each sheet column, found by its name, to a field of the bound table. The designer
        /// turns off AutoGenerateColumns, so only these four fields appear. The Panel cell type is
        /// handed the NetworkMember table.
        /// </summary>
        private void vBindHistorySheet()
        {
            try
            {
                fpEventHistory_Sheet.Columns["Panel"].DataField = "panelId";
                fpEventHistory_Sheet.Columns["Panel"].CellType = new PanelCellType(dsHistory_f.Tables["NetworkMember"]);
                fpEventHistory_Sheet.Columns["Date"].DataField = "dateTime";
                fpEventHistory_Sheet.Columns["EventType"].DataField = "eventType";
                fpEventHistory_Sheet.Columns["Event"].DataField = "description";
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// The new BindingSource starts with no filter, so the first and last sheet rows span every
        /// event in the table. Setting the pickers raises their ValueChanged handlers, which filter
        /// the rows and resize the columns.
        /// </summary>
        private void vPopulateHistorySpread()
        {
            try
            {
                bsHistory_p = new BindingSource();
                bsHistory_p.DataSource = dsHistory_f.Tables["EventHistory"];
                fpEventHistory_Sheet.DataSource = bsHistory_p;

                // Must be set before the row reads below. Row 0 then holds the earliest dateTime
                // and the last row holds the latest.
                bsHistory_p.Sort = "dateTime ASC";

                // If the table has no rows, these reads or the picker assignment throw. The
                // exception is logged and the pickers keep their old values.
                dtpStartingDate.Value = Convert.ToDateTime(fpEventHistory_Sheet.Cells[0, fpEventHistory_Sheet.Columns["Date"].Index].Value);
                dtpEndingDate.Value = Convert.ToDateTime(fpEventHistory_Sheet.Cells[fpEventHistory_Sheet.RowCount - 1, fpEventHistory_Sheet.Columns["Date"].Index].Value);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        #endregion .CONSTRUCTORS / DESTRUCTORS.
        
        #region .PUBLIC METHODS.

        /// <summary>
        /// ReadXml adds to the existing dataset. If it throws, the form is never shown. The Tag
        /// becomes the full path plus a suffix and serves as this window's key in the main form's
        /// list. The caption keeps only the file name, for example "site.IFP2KHistory" from
        /// "logs\site.IFP2KHistory".
        /// </summary>
        public void vOpenEventHistory(string _strFileName, frmMain _frmMain)
        {
            try
            {
                dsHistory_f.ReadXml(_strFileName);

                this.Tag = _strFileName + "AccntTypeIFP2KHistory";
                this.Text = Path.GetFileName(_strFileName);

                vShowEventHistory(_frmMain);
            }

            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Order matters. The tree and BindingSource must exist before filtering, the form is
        /// registered before it is shown, and the resize runs last because maximizing changes the
        /// spread's width. If vOpenEventHistory was not called first, the Tag is still the designer
        /// value.
        /// </summary>
        public void vShowEventHistory(frmMain _frmMain)
        {
            try
            {
                frmMain_p = _frmMain;

                vBindHistorySheet();
                vConstructTV();
                vPopulateHistorySpread();
                vFilterHistorySpread();
                
                // Reuses the delegate later in FormClosing, so the same main-form method hears
                // both the open and the close.
                PassWindow_p = new PassWindow(frmMain_p.vUpdateWindowList);
                if (PassWindow_p != null)
                {
                    PassWindow_p.Invoke(this.Tag.ToString());
                }

                vAlignEventHistory();

                vResizeHistorySpread();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        #endregion .PUBLIC METHODS.

        #region .PRIVATE METHODS.

        /// <summary>
        /// Cascades new child windows using static counters on frmMain that every child form
        /// shares. When this is the only MDI child, the form goes to 0,0. Otherwise it moves 30 px
        /// right and down from the last position. With the count at 1 the next form sits at 30,30
        /// and the count becomes 2. Once the count reaches 7, the next form resets the count and
        /// the position to 0 and is not counted.
        /// </summary>
        private void vAlignEventHistory()
        {
            try
            {
                this.MdiParent = frmMain_p;
                this.WindowState = FormWindowState.Maximized;

                if (frmMain.iNoOfForms_fs < 7)
                {
                    frmMain.iNoOfForms_fs++;

                    if (frmMain_p.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition_fs = 0;
                        frmMain.iLeftPosition_fs = 0;
                    }

                    else
                    {
                        frmMain.iTopPosition_fs += 30;
                        frmMain.iLeftPosition_fs += 30;
                    }
                }

                else if (frmMain.iNoOfForms_fs >= 7)
                {
                    frmMain.iNoOfForms_fs = 0;
                    frmMain.iTopPosition_fs = 0;
                    frmMain.iLeftPosition_fs = 0;
                }

                this.Left = frmMain.iLeftPosition_fs;
                this.Top = frmMain.iTopPosition_fs;
                this.Show();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Builds one DataView row-filter expression from three ANDed parts. Example: panels 1 and
        /// 3 checked with Alarms and Test ticked gives "[panelId] IN ( 1,3) AND [dateTime]
        /// &gt;=#start# AND [dateTime] &lt;=#end# AND [eventType] IN ( alarmCode,testCode)". Both
        /// date bounds are inclusive.
        /// </summary>
        private void vFilterHistorySpread()
        {
            try
            {
                // Clearing first means that an exception while the string is being built leaves
                // every row visible rather than an old filter in place.
                bsHistory_p.Filter = null;
                string strFilter = string.Empty;
                int iCounter = 0, iLpCnt = 0;
                List<byte> bPanelsAL;
                
                bPanelsAL = lstGetSelectedPanels();
                
                if (bPanelsAL.Count > 0)
                {
                    strFilter = "[panelId] IN ( ";
                    iCounter = 0;

                    for (iLpCnt = 0; iLpCnt < bPanelsAL.Count; iLpCnt++)
                    {
                        // iCounter is the 1-based position, so a comma follows each id except the
                        // last: ids 1, 3, 7 give "1,3,7".
                        iCounter++;

                        strFilter += bPanelsAL[iLpCnt];

                        if (iCounter != bPanelsAL.Count)
                        {
                            strFilter += ",";
                        }
                    }

                    strFilter += ")";
                }

                else
                {
                    // The panel ids come from the tree as bytes, and -1 is outside that range, so
                    // an empty panel selection hides rows instead of dropping the panel condition.
                    strFilter = "[panelId] = -1";
                }

                // Uses the invariant culture and the same 12-hour pattern as the pickers, so AM
                // and PM stay in English inside the #...# literals whatever the user's locale.
                // Fractions of a second are dropped from both bounds.
                string strStartDateTime = dtpStartingDate.Value.ToString("yyyy-MM-dd hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                string strEndDateTime = dtpEndingDate.Value.ToString("yyyy-MM-dd hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

                strFilter += " AND [dateTime] >=#" + strStartDateTime + "# AND [dateTime] <=#" + strEndDateTime + "#";

                // The list variable is reused here for event type codes.
                bPanelsAL = lstGetSelectedEventTypes();

                if (bPanelsAL.Count > 0)
                {
                    strFilter += " AND [eventType] IN ( ";

                    iCounter = 0;

                    for (iLpCnt = 0; iLpCnt < bPanelsAL.Count; iLpCnt++)
                    {
                        iCounter++;

                        strFilter += bPanelsAL[iLpCnt];

                        if (iCounter != bPanelsAL.Count)
                        {
                            strFilter += ",";
                        }
                    }

                    strFilter += ")";
                }
                else
                {
                    // With no type ticked, the five known codes are excluded. Rows whose eventType
                    // is any other code still show.
                    strFilter += " AND [eventType] NOT IN ( " + 
                                Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_ALARM) + "," +
                                Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_SUPERVISORY) + "," +
                                Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_TROUBLE) + "," +
                                Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_TEST) + "," +
                                Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_LOCAL) + ")";
                }

                // Assigned once, at the end, so the grid refilters a single time per call.
                bsHistory_p.Filter = strFilter;
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Walks exactly three levels and reads only the leaf check marks; root and site checks are
        /// ignored here. "Panel 12" splits on the space to "12", which becomes byte 12. A
        /// non-numeric or over-255 id throws, and the panels collected so far are returned.
        /// </summary>
        private List<byte> lstGetSelectedPanels()
        {
            List<byte> lstPanelIds = new List<byte>();
            try
            {
                string[] strSiteNPanel;

                foreach (TreeNode trNRoot in tvNWStruct.Nodes)
                {
                    foreach (TreeNode trNSite in trNRoot.Nodes)
                    {
                        foreach (TreeNode trNPanel in trNSite.Nodes)
                        {
                            if (trNPanel.Checked)
                            {
                                strSiteNPanel = trNPanel.Tag.ToString().Split(' ');
                                lstPanelIds.Add(Convert.ToByte(strSiteNPanel[1]));
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }

            return lstPanelIds;
        }

        /// <summary>
        /// Maps each ticked checkbox to its enum code. The order of the list does not affect the IN
        /// clause.
        /// </summary>
        private List<byte> lstGetSelectedEventTypes()
        {
            List<byte> lstPanelIds = new List<byte>();
            try
            {
                if (cbAlarm.Checked)
                {
                    lstPanelIds.Add(Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_ALARM));
                }

                if (cbSupervisory.Checked)
                {
                    lstPanelIds.Add(Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_SUPERVISORY));
                }

                if (cbTroubles.Checked)
                {
                    lstPanelIds.Add(Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_TROUBLE));
                }

                if (cbTest.Checked)
                {
                    lstPanelIds.Add(Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_TEST));
                }
                
                if (cbLocal.Checked)
                {
                    lstPanelIds.Add(Convert.ToByte(DsHistory.eEventTypeCode.EVENT_TYPE_LOCAL));
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }

            return lstPanelIds;
        }

        /// <summary>
        /// Scales each visible column by the ratio of the current spread width to the baseline
        /// width, takes an equal share of the vertical scrollbar width off each column, then gives
        /// the leftover width to Event. Example with no scrollbar and the spread at 1514: ratio 2
        /// gives Panel 138, Date 372 and Event 1014, which sum to 1524. Event then changes by 1514
        /// - 1524 - 2 = -12 and ends at 1002.
        /// </summary>
        private void vResizeHistorySpread()
        {
            try
            {
                float fPadding = 0.0f, fSBSize = 0.0f, fWdthRatio = 0.0f;
                int iNoOfCols = 0;

                foreach (Column colHistory in fpEventHistory_Sheet.Columns)
                {
                    if (colHistory.Visible)
                    {
                        iNoOfCols++;
                    }
                }

                if (fpEventHistory.Width >= Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]))
                {
                    fWdthRatio = fpEventHistory.Width / Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]);
                }
                else if (fpEventHistory.Width < Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]))
                {
                    fWdthRatio = fpEventHistory.Width / Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]);
                }

                if (fpEventHistory.VerticalScrollBar.Size.Width > 0)
                {
                    fSBSize = Convert.ToSingle(fpEventHistory.VerticalScrollBar.Size.Width) / iNoOfCols;
                }

                float fColWdt = 0.0f;
                foreach (Column colHistory in fpEventHistory_Sheet.Columns)
                {
                    if (colHistory.Visible)
                    {
                        // The column's Tag is the key into the baseline table. Only visible
                        // columns reach here, so the hidden EventType column is never looked up.
                        colHistory.Width = (Convert.ToSingle(htSpreadColWidth_p[colHistory.Tag.ToString()]) * fWdthRatio) - fSBSize;
                        fColWdt += colHistory.Width;
                    }
                }
                
                // A failure of this final Event adjustment is swallowed without logging, and the
                // scaled widths stay as they are.
                try
                {
                    fpEventHistory_Sheet.Columns["Event"].Width = fpEventHistory_Sheet.Columns["Event"].Width + (Convert.ToSingle(fpEventHistory.Width - (fpEventHistory.VerticalScrollBar.Size.Width + fColWdt) - 2));
                }
                catch { }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// The tree and pickers are rebuilt over the merged rows, so appended panels and times are
        /// shown.
        /// </summary>
        private void vAppendHistoryFile(string _strFileName)
        {
            try
            {
                // Reading into a separate dataset first means a read failure leaves the shown data
                // untouched, because Merge is never reached.
                DsHistory dsTemp = new DsHistory();
                dsTemp.ReadXml(_strFileName);

                dsHistory_f.Merge(dsTemp);

                // vConstructTV adds a new root without clearing, so the old tree must be removed
                // first. The rebuild checks every node again and resets the pickers to the full
                // merged span, which drops the user's earlier filter choices.
                tvNWStruct.Nodes.Clear();
                vConstructTV();
                vPopulateHistorySpread();
                vFilterHistorySpread();

                vResizeHistorySpread();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        // CONSTRUCT TREEVIEW WITH THE PANELS DETAILS.
        private void vConstructTV()
        {
            // The root is added outside the try, so a failure while reading sites still leaves a
            // root, possibly with some of its sites.
            TreeNode trN ;
            TreeNode trNRoot = new TreeNode("Network");
            trNRoot.Tag = "Network";
            trNRoot.Checked = true;
            tvNWStruct.Nodes.Add(trNRoot);
            string strFilter = string.Empty;

            DataRow[] drrMembers;

            byte bPanelId = 0;
            try
            {
                foreach (DataRow drwSite in dsHistory_f.Tables["NetworkSite"].Rows)
                {
                    trN = new TreeNode();
                    trN.Text = drwSite["name"].ToString();
                    trN.Tag = "Site " + drwSite["siteNumber"].ToString();
                    trN.Checked = true;

                    // The site number is quoted as a string literal, for example "siteNumber =
                    // '2'", and the DataColumn expression compares it against the member rows'
                    // siteNumber.
                    strFilter = "siteNumber = '" + drwSite["siteNumber"] + "'";

                    drrMembers = dsHistory_f.Tables["NetworkMember"].Select(strFilter);

                    foreach (DataRow drwMember in drrMembers)
                    {
                        // A panelId above 255 throws here; the exception is logged and the
                        // remaining sites are skipped.
                        bPanelId = Convert.ToByte(drwMember["panelId"]);

                        TreeNode trNPanels = new TreeNode();
                        trNPanels.Text = drwMember["name"].ToString();
                        trNPanels.Tag = "Panel " + bPanelId.ToString();
                        trNPanels.Checked = true;

                        trN.Nodes.Add(trNPanels);
                    }

                    trNRoot.Nodes.Add(trN);
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }

            // Runs even after a failure, so whatever part of the tree was built is shown expanded.
            tvNWStruct.ExpandAll();
        }

        /// <summary>
        /// Copies the rows the sheet currently shows, which are already filtered and sorted, as
        /// display text into a three-column string table and sends it to the report. The wait
        /// dialog is shown before the copy and closed before the modal preview opens. Exceptions
        /// from the report calls are not caught here. The export flag is used only on the preview
        /// path.
        /// </summary>
        public void vPrintHistory(bool _bPreview, bool _bExport)
        {
            frmWaitDlg frm_wait_dlg = new frmWaitDlg();

            frm_wait_dlg.TopMost = true;
            frm_wait_dlg.TopLevel = true;
            frm_wait_dlg.Focus();

            frm_wait_dlg.Show();

            clsReport rHistory = new clsReport();

            DataTable dtHistory = new DataTable("EventHistory");

            dtHistory.Columns.Add("Panel", System.Type.GetType("System.String"));
            dtHistory.Columns.Add("Date", System.Type.GetType("System.String"));
            dtHistory.Columns.Add("Event", System.Type.GetType("System.String"));

            try
            {
                for (int iLpCnt = 0; iLpCnt < fpEventHistory_Sheet.RowCount; iLpCnt++)
                {
                    // One table row is added per sheet row, so index iLpCnt refers to the same row
                    // in both.
                    dtHistory.Rows.Add(dtHistory.NewRow());

                    // The Panel cell's text is used as the id for the name lookup.
                    dtHistory.Rows[iLpCnt]["Panel"] = strGetPanelName(fpEventHistory_Sheet.GetText(iLpCnt, fpEventHistory_Sheet.Columns["Panel"].Index));
                    dtHistory.Rows[iLpCnt]["Date"] = fpEventHistory_Sheet.GetText(iLpCnt, fpEventHistory_Sheet.Columns["Date"].Index);
                    dtHistory.Rows[iLpCnt]["Event"] = fpEventHistory_Sheet.GetText(iLpCnt, fpEventHistory_Sheet.Columns["Event"].Index);
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }


            if (_bPreview)
            {
                rHistory.PreviewHistoryReport(dtHistory, _bExport);
                rHistory.Text = clsLang.strGetValue(clsLang.SKSS_EVENTHISTRPT);

                frm_wait_dlg.Close();
                frm_wait_dlg.Dispose();

                rHistory.ShowDialog();

                rHistory.Dispose();

                rHistory = null;

                GC.Collect();
            }
            else
            {
                rHistory.PrintHistoryReport(dtHistory);

                frm_wait_dlg.Close();
                frm_wait_dlg.Dispose();
            }

        }

        /// <summary>
        /// Looks up the member row for a panel id: "5" with a match named X gives "5 - X", and no
        /// match gives "Unused". If Select throws, for example on non-numeric text, the returned
        /// value is the filter expression itself.
        /// </summary>
        private string strGetPanelName(string _strPanelId)
        {
            string strPanelName = "[panelId] = " + _strPanelId;
            try
            {
                DataRow[] drrPanel = dsHistory_f.Tables["NetworkMember"].Select(strPanelName);

                if (drrPanel.Length != 0)
                {
                    strPanelName = _strPanelId.ToString() + " - " + drrPanel[0]["name"].ToString();
                }
                else
                {
                    strPanelName = "Unused";
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
            return strPanelName;
        }

        #endregion .PRIVATE METHODS.

        #region .EVENTS.

        /// <summary>
        /// The theme is applied on load and again when system colors change.
        /// </summary>
        private void EventHistory_Load(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        // ASKS FOR THE HISTORY FILE TO APPEND TO THE EXSISTING SET.
        private void btnAppendHistFile_Click(object sender, EventArgs e)
        {
            if (dcOpenHistFile.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog leaves the data unchanged. The designer starts this button
                // hidden.
                vAppendHistoryFile(dcOpenHistFile.FileName);
            }
        }

        // REFRESH THE REPORT-WINDOW MENU.
        private void EventHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Null when the form was never shown through vShowEventHistory. In that case the main
            // form gets no close notice.
            if (PassWindow_p != null)
            {
                PassWindow_p.Invoke(this.Tag.ToString() + "FormStateClosed");
            }
        }

        private void EventHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Decrements the shared cascade count that vAlignEventHistory increments.
            frmMain.iNoOfForms_fs--;
        }

        private void EventHistory_Resize(object sender, EventArgs e)
        {
            // Widths are always recomputed from the fixed baseline, so repeated resizes do not
            // build on earlier rounding.
            vResizeHistorySpread();
        }

        /// <summary>
        /// Setting a child's Checked raises AfterCheck for that child, so checking the root
        /// cascades through each site down to its panels. Panel tags contain neither "Network" nor
        /// "Site" and stop the cascade. Each of these nested events refilters and resizes again.
        /// </summary>
        private void tvNWStruct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode trN in e.Node.Nodes)
                    {
                        trN.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode trN in e.Node.Nodes)
                    {
                        trN.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }

            vFilterHistorySpread();

            vResizeHistorySpread();
        }

        /// <summary>
        /// The filter does not check the order of the two dates. A start later than the end matches
        /// no rows.
        /// </summary>
        private void dtpStartingDate_ValueChanged(object sender, EventArgs e)
        {
            vFilterHistorySpread();

            vResizeHistorySpread();
        }

        private void dtpEndingDate_ValueChanged(object sender, EventArgs e)
        {
            vFilterHistorySpread();

            vResizeHistorySpread();
        }

        /// <summary>
        /// All five event-type checkboxes are wired to this handler in the designer.
        /// </summary>
        private void cbAlarm_CheckedChanged(object sender, EventArgs e)
        {
            vFilterHistorySpread();

            vResizeHistorySpread();
        }

        private void EventHistory_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        #region THEME CHANGE

        /// <summary>
        /// Maps the current theme name to a skin from the resources. The Vista and Classic names
        /// both use the Classic skin. An unmatched name leaves the designer's skin in place.
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                string strCurTheme = clsGeneralUtility.strGetCurrentTheme();

                if (strCurTheme.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(fpEventHistory);
                }
                else if (strCurTheme.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpEventHistory);
                }
                else if (strCurTheme.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpEventHistory);
                }
                else if (strCurTheme.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpEventHistory);
                }
                else if (strCurTheme.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(fpEventHistory);
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetMetallicTheme()
        {
            // Each helper builds a new skin object from embedded resource bytes on every call. The
            // four helpers differ only in which resource they read.
            byte[] bMetallicThemeSkin = Resources.XPSilver;
            Stream stMemThemeStrm = new MemoryStream(bMetallicThemeSkin);

            FarPoint.Win.Spread.SpreadSkin ssMetallicTheme = FarPoint.Win.Spread.SpreadSkin.Load(stMemThemeStrm);

            return ssMetallicTheme;
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetOliveTheme()
        {
            byte[] bOliveMainThemeSkin = Resources.XPOlive;
            Stream stMemThemeStrm = new MemoryStream(bOliveMainThemeSkin);

            FarPoint.Win.Spread.SpreadSkin ssOliveTheme = FarPoint.Win.Spread.SpreadSkin.Load(stMemThemeStrm);

            return ssOliveTheme;
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetClassicTheme()
        {
            byte[] bMainThemeSkin = Resources.Classic;
            Stream stMemThemeStrm = new MemoryStream(bMainThemeSkin);

            FarPoint.Win.Spread.SpreadSkin ssClassicTheme = FarPoint.Win.Spread.SpreadSkin.Load(stMemThemeStrm);

            return ssClassicTheme;
        }

        private FarPoint.Win.Spread.SpreadSkin skinGetDefaultTheme()
        {
            byte[] bMainThemeSkin = Resources.DefaultBlue;
            Stream stMemThemeStrm = new MemoryStream(bMainThemeSkin);

            FarPoint.Win.Spread.SpreadSkin ssDefaultTheme = FarPoint.Win.Spread.SpreadSkin.Load(stMemThemeStrm);

            return ssDefaultTheme;
        }
        #endregion THEME CHANGE

        #endregion .EVENTS.

        #region  /// DESIGNER GENERATED ///
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer2 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer6 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer11 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer12 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer4 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer3 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer enhancedColumnHeaderRenderer7 = new FarPoint.Win.Spread.CellType.EnhancedColumnHeaderRenderer();
            FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer enhancedRowHeaderRenderer5 = new FarPoint.Win.Spread.CellType.EnhancedRowHeaderRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            FarPoint.Win.Spread.CellType.DateTimeCellType dateTimeCellType1 = new FarPoint.Win.Spread.CellType.DateTimeCellType();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventHistory));
            this.fpEventHistory = new FarPoint.Win.Spread.FpSpread();
            this.fpEventHistory_Sheet = new FarPoint.Win.Spread.SheetView();
            this.gbDateTimeFilter = new System.Windows.Forms.GroupBox();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.dtpEndingDate = new System.Windows.Forms.DateTimePicker();
            this.dtpStartingDate = new System.Windows.Forms.DateTimePicker();
            this.btnAppendHistFile = new System.Windows.Forms.Button();
            this.dcOpenHistFile = new System.Windows.Forms.OpenFileDialog();
            this.gbEventTypes = new System.Windows.Forms.GroupBox();
            this.cbLocal = new System.Windows.Forms.CheckBox();
            this.cbTest = new System.Windows.Forms.CheckBox();
            this.cbTroubles = new System.Windows.Forms.CheckBox();
            this.cbSupervisory = new System.Windows.Forms.CheckBox();
            this.cbAlarm = new System.Windows.Forms.CheckBox();
            this.gbSitePanelFilter = new System.Windows.Forms.GroupBox();
            this.tvNWStruct = new System.Windows.Forms.TreeView();
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory_Sheet)).BeginInit();
            this.gbDateTimeFilter.SuspendLayout();
            this.gbEventTypes.SuspendLayout();
            this.gbSitePanelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // enhancedColumnHeaderRenderer1
            // 
            enhancedColumnHeaderRenderer1.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer1.Name = "enhancedColumnHeaderRenderer1";
            enhancedColumnHeaderRenderer1.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer1.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer1
            // 
            enhancedRowHeaderRenderer1.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer1.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer1.Name = "enhancedRowHeaderRenderer1";
            enhancedRowHeaderRenderer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer1.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer2
            // 
            enhancedColumnHeaderRenderer2.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer2.Name = "enhancedColumnHeaderRenderer2";
            enhancedColumnHeaderRenderer2.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer2.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer2
            // 
            enhancedRowHeaderRenderer2.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer2.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer2.Name = "enhancedRowHeaderRenderer2";
            enhancedRowHeaderRenderer2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer2.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer5
            // 
            enhancedColumnHeaderRenderer5.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer5.Name = "enhancedColumnHeaderRenderer5";
            enhancedColumnHeaderRenderer5.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer5.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer6
            // 
            enhancedColumnHeaderRenderer6.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer6.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer6.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer6.Name = "enhancedColumnHeaderRenderer6";
            enhancedColumnHeaderRenderer6.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer6.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer6.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer4
            // 
            enhancedRowHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer4.Name = "enhancedRowHeaderRenderer4";
            enhancedRowHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer11
            // 
            enhancedColumnHeaderRenderer11.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer11.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer11.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer11.Name = "enhancedColumnHeaderRenderer11";
            enhancedColumnHeaderRenderer11.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer11.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer11.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer12
            // 
            enhancedColumnHeaderRenderer12.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer12.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer12.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer12.Name = "enhancedColumnHeaderRenderer12";
            enhancedColumnHeaderRenderer12.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer12.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer12.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer7
            // 
            enhancedRowHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer7.Name = "enhancedRowHeaderRenderer7";
            enhancedRowHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer3
            // 
            enhancedColumnHeaderRenderer3.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer3.Name = "enhancedColumnHeaderRenderer3";
            enhancedColumnHeaderRenderer3.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer3.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer4
            // 
            enhancedColumnHeaderRenderer4.ActiveBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer4.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer4.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer4.Name = "enhancedColumnHeaderRenderer4";
            enhancedColumnHeaderRenderer4.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer4.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer4.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer3
            // 
            enhancedRowHeaderRenderer3.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer3.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer3.Name = "enhancedRowHeaderRenderer3";
            enhancedRowHeaderRenderer3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer3.TextRotationAngle = 0D;
            // 
            // enhancedColumnHeaderRenderer7
            // 
            enhancedColumnHeaderRenderer7.BackColor = System.Drawing.SystemColors.Control;
            enhancedColumnHeaderRenderer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedColumnHeaderRenderer7.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedColumnHeaderRenderer7.Name = "enhancedColumnHeaderRenderer7";
            enhancedColumnHeaderRenderer7.NormalBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer7.NormalGridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            enhancedColumnHeaderRenderer7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedColumnHeaderRenderer7.TextRotationAngle = 0D;
            // 
            // enhancedRowHeaderRenderer5
            // 
            enhancedRowHeaderRenderer5.BackColor = System.Drawing.SystemColors.Control;
            enhancedRowHeaderRenderer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            enhancedRowHeaderRenderer5.ForeColor = System.Drawing.SystemColors.ControlText;
            enhancedRowHeaderRenderer5.Name = "enhancedRowHeaderRenderer5";
            enhancedRowHeaderRenderer5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            enhancedRowHeaderRenderer5.TextRotationAngle = 0D;
            // 
            // namedStyle1
            // 
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.Renderer = enhancedColumnHeaderRenderer7;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            // 
            // namedStyle2
            // 
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(236)))), ((int)(((byte)(247)))));
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.Renderer = enhancedRowHeaderRenderer5;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            // 
            // namedStyle3
            // 
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(196)))), ((int)(((byte)(233)))));
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            // 
            // namedStyle4
            // 
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.Renderer = generalCellType1;
            // 
            // fpEventHistory
            // 
            this.fpEventHistory.AccessibleDescription = "fpEventHistory, Sheet1, Row 0, Column 0, ";
            this.fpEventHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fpEventHistory.BackColor = System.Drawing.SystemColors.Control;
            this.fpEventHistory.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fpEventHistory.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this.fpEventHistory.Location = new System.Drawing.Point(194, 6);
            this.fpEventHistory.Name = "fpEventHistory";
            this.fpEventHistory.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] {
            namedStyle1,
            namedStyle2,
            namedStyle3,
            namedStyle4});
            this.fpEventHistory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fpEventHistory.ScrollBarTrackPolicy = FarPoint.Win.Spread.ScrollBarTrackPolicy.Both;
            this.fpEventHistory.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpEventHistory_Sheet});
            this.fpEventHistory.Size = new System.Drawing.Size(757, 504);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            spreadSkin1.FocusRenderer = ((FarPoint.Win.Spread.IFocusIndicatorRenderer)(resources.GetObject("spreadSkin1.FocusRenderer")));
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(210)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(228)))), ((int)(((byte)(244)))));
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(229)))), ((int)(((byte)(249)))));
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(186)))), ((int)(((byte)(221)))));
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            this.fpEventHistory.Skin = spreadSkin1;
            this.fpEventHistory.TabIndex = 5;
            this.fpEventHistory.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            // 
            // fpEventHistory_Sheet
            // 
            this.fpEventHistory_Sheet.Reset();
            this.fpEventHistory_Sheet.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.fpEventHistory_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.fpEventHistory_Sheet.ColumnCount = 4;
            this.fpEventHistory_Sheet.RowCount = 1;
            this.fpEventHistory_Sheet.AutoGenerateColumns = false;
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 0).Value = "Panel";
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 1).Value = "Date";
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 2).Value = "EventType";
            this.fpEventHistory_Sheet.ColumnHeader.Cells.Get(0, 3).Value = "Event";
            this.fpEventHistory_Sheet.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpEventHistory_Sheet.ColumnHeader.DefaultStyle.Parent = "Style1";
            this.fpEventHistory_Sheet.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpEventHistory_Sheet.Columns.Get(0).AllowAutoSort = true;
            this.fpEventHistory_Sheet.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpEventHistory_Sheet.Columns.Get(0).Label = "Panel";
            this.fpEventHistory_Sheet.Columns.Get(0).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(0).Tag = "Panel";
            this.fpEventHistory_Sheet.Columns.Get(0).Width = 69F;
            this.fpEventHistory_Sheet.Columns.Get(1).AllowAutoSort = true;
            dateTimeCellType1.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateTimeCellType1.Calendar")));
            dateTimeCellType1.CalendarSurroundingDaysColor = System.Drawing.SystemColors.GrayText;
            dateTimeCellType1.DateDefault = new System.DateTime(2008, 4, 23, 13, 22, 1, 0);
            dateTimeCellType1.DateTimeFormat = FarPoint.Win.Spread.CellType.DateTimeFormat.UserDefined;
            dateTimeCellType1.TimeDefault = new System.DateTime(2008, 4, 23, 13, 22, 1, 0);
            dateTimeCellType1.UserDefinedFormat = "yyyy-MM-dd hh:mm:ss tt";
            this.fpEventHistory_Sheet.Columns.Get(1).CellType = dateTimeCellType1;
            this.fpEventHistory_Sheet.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpEventHistory_Sheet.Columns.Get(1).Label = "Date";
            this.fpEventHistory_Sheet.Columns.Get(1).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(1).Tag = "Date";
            this.fpEventHistory_Sheet.Columns.Get(1).Width = 186F;
            this.fpEventHistory_Sheet.Columns.Get(2).Label = "EventType";
            this.fpEventHistory_Sheet.Columns.Get(2).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(2).Tag = "EventType";
            this.fpEventHistory_Sheet.Columns.Get(2).Visible = false;
            this.fpEventHistory_Sheet.Columns.Get(3).AllowAutoSort = true;
            this.fpEventHistory_Sheet.Columns.Get(3).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            this.fpEventHistory_Sheet.Columns.Get(3).Label = "Event";
            this.fpEventHistory_Sheet.Columns.Get(3).Locked = true;
            this.fpEventHistory_Sheet.Columns.Get(3).Tag = "Event";
            this.fpEventHistory_Sheet.Columns.Get(3).Width = 507F;
            this.fpEventHistory_Sheet.DataAutoCellTypes = false;
            this.fpEventHistory_Sheet.DataAutoHeadings = false;
            this.fpEventHistory_Sheet.DataAutoSizeColumns = false;
            this.fpEventHistory_Sheet.RowHeader.Columns.Default.Resizable = true;
            this.fpEventHistory_Sheet.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpEventHistory_Sheet.RowHeader.Columns.Get(0).AllowAutoSort = true;
            this.fpEventHistory_Sheet.RowHeader.Columns.Get(0).Width = 65F;
            this.fpEventHistory_Sheet.RowHeader.DefaultStyle.Parent = "RowHeaderEnhanced";
            this.fpEventHistory_Sheet.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.fpEventHistory_Sheet.RowHeader.Visible = false;
            this.fpEventHistory_Sheet.Rows.Get(0).BackColor = System.Drawing.Color.White;
            this.fpEventHistory_Sheet.SelectionBackColor = System.Drawing.Color.Black;
            this.fpEventHistory_Sheet.SelectionForeColor = System.Drawing.Color.White;
            this.fpEventHistory_Sheet.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;
            this.fpEventHistory_Sheet.VisualStyles = FarPoint.Win.VisualStyles.On;
            // Reset the style back to the default
            this.fpEventHistory_Sheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // gbDateTimeFilter
            // 
            this.gbDateTimeFilter.AutoSize = true;
            this.gbDateTimeFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbDateTimeFilter.Controls.Add(this.lblEndDate);
            this.gbDateTimeFilter.Controls.Add(this.lblStartDate);
            this.gbDateTimeFilter.Controls.Add(this.dtpEndingDate);
            this.gbDateTimeFilter.Controls.Add(this.dtpStartingDate);
            this.gbDateTimeFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDateTimeFilter.Location = new System.Drawing.Point(7, 218);
            this.gbDateTimeFilter.Name = "gbDateTimeFilter";
            this.gbDateTimeFilter.Size = new System.Drawing.Size(178, 119);
            this.gbDateTimeFilter.TabIndex = 2;
            this.gbDateTimeFilter.TabStop = false;
            this.gbDateTimeFilter.Text = "Date && Time Filter";
            // 
            // lblEndDate
            // 
            this.lblEndDate.AutoEllipsis = true;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Location = new System.Drawing.Point(8, 61);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(93, 13);
            this.lblEndDate.TabIndex = 0;
            this.lblEndDate.Text = "End Date && Time :";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoEllipsis = true;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(8, 18);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(96, 13);
            this.lblStartDate.TabIndex = 0;
            this.lblStartDate.Text = "Start Date && Time :";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpEndingDate
            // 
            this.dtpEndingDate.CustomFormat = "yyyy-MM-dd hh:mm:ss tt";
            this.dtpEndingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndingDate.Location = new System.Drawing.Point(11, 80);
            this.dtpEndingDate.Name = "dtpEndingDate";
            this.dtpEndingDate.Size = new System.Drawing.Size(151, 20);
            this.dtpEndingDate.TabIndex = 2;
            this.dtpEndingDate.ValueChanged += new System.EventHandler(this.dtpEndingDate_ValueChanged);
            // 
            // dtpStartingDate
            // 
            this.dtpStartingDate.CustomFormat = "yyyy-MM-dd hh:mm:ss tt";
            this.dtpStartingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartingDate.Location = new System.Drawing.Point(11, 37);
            this.dtpStartingDate.Name = "dtpStartingDate";
            this.dtpStartingDate.Size = new System.Drawing.Size(151, 20);
            this.dtpStartingDate.TabIndex = 1;
            this.dtpStartingDate.ValueChanged += new System.EventHandler(this.dtpStartingDate_ValueChanged);
            // 
            // btnAppendHistFile
            // 
            this.btnAppendHistFile.AutoSize = true;
            this.btnAppendHistFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAppendHistFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.btnAppendHistFile.Location = new System.Drawing.Point(7, 493);
            this.btnAppendHistFile.Name = "btnAppendHistFile";
            this.btnAppendHistFile.Size = new System.Drawing.Size(181, 25);
            this.btnAppendHistFile.TabIndex = 4;
            this.btnAppendHistFile.Text = "Append History File .....";
            this.btnAppendHistFile.UseVisualStyleBackColor = true;
            this.btnAppendHistFile.Visible = false;
            this.btnAppendHistFile.Click += new System.EventHandler(this.btnAppendHistFile_Click);
            // 
            // dcOpenHistFile
            // 
            this.dcOpenHistFile.Filter = "History Files(*.IFP2KHistory)|*.IFP2KHistory";
            this.dcOpenHistFile.Title = "Open Event History";
            // 
            // gbEventTypes
            // 
            this.gbEventTypes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbEventTypes.Controls.Add(this.cbLocal);
            this.gbEventTypes.Controls.Add(this.cbTest);
            this.gbEventTypes.Controls.Add(this.cbTroubles);
            this.gbEventTypes.Controls.Add(this.cbSupervisory);
            this.gbEventTypes.Controls.Add(this.cbAlarm);
            this.gbEventTypes.Location = new System.Drawing.Point(7, 343);
            this.gbEventTypes.Name = "gbEventTypes";
            this.gbEventTypes.Size = new System.Drawing.Size(178, 144);
            this.gbEventTypes.TabIndex = 3;
            this.gbEventTypes.TabStop = false;
            this.gbEventTypes.Text = "Show Events of Type";
            // 
            // cbLocal
            // 
            this.cbLocal.AutoSize = true;
            this.cbLocal.Checked = true;
            this.cbLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbLocal.Location = new System.Drawing.Point(11, 121);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.Size = new System.Drawing.Size(116, 17);
            this.cbLocal.TabIndex = 5;
            this.cbLocal.Text = "Local / Unreported";
            this.cbLocal.UseVisualStyleBackColor = true;
            this.cbLocal.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbTest
            // 
            this.cbTest.AutoSize = true;
            this.cbTest.Checked = true;
            this.cbTest.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTest.Location = new System.Drawing.Point(11, 96);
            this.cbTest.Name = "cbTest";
            this.cbTest.Size = new System.Drawing.Size(47, 17);
            this.cbTest.TabIndex = 4;
            this.cbTest.Text = "Test";
            this.cbTest.UseVisualStyleBackColor = true;
            this.cbTest.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbTroubles
            // 
            this.cbTroubles.AutoSize = true;
            this.cbTroubles.Checked = true;
            this.cbTroubles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTroubles.Location = new System.Drawing.Point(11, 72);
            this.cbTroubles.Name = "cbTroubles";
            this.cbTroubles.Size = new System.Drawing.Size(67, 17);
            this.cbTroubles.TabIndex = 3;
            this.cbTroubles.Text = "Troubles";
            this.cbTroubles.UseVisualStyleBackColor = true;
            this.cbTroubles.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbSupervisory
            // 
            this.cbSupervisory.AutoSize = true;
            this.cbSupervisory.Checked = true;
            this.cbSupervisory.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSupervisory.Location = new System.Drawing.Point(11, 46);
            this.cbSupervisory.Name = "cbSupervisory";
            this.cbSupervisory.Size = new System.Drawing.Size(81, 17);
            this.cbSupervisory.TabIndex = 2;
            this.cbSupervisory.Text = "Supervisory";
            this.cbSupervisory.UseVisualStyleBackColor = true;
            this.cbSupervisory.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // cbAlarm
            // 
            this.cbAlarm.AutoSize = true;
            this.cbAlarm.Checked = true;
            this.cbAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlarm.Location = new System.Drawing.Point(11, 21);
            this.cbAlarm.Name = "cbAlarm";
            this.cbAlarm.Size = new System.Drawing.Size(57, 17);
            this.cbAlarm.TabIndex = 1;
            this.cbAlarm.Text = "Alarms";
            this.cbAlarm.UseVisualStyleBackColor = true;
            this.cbAlarm.CheckedChanged += new System.EventHandler(this.cbAlarm_CheckedChanged);
            // 
            // gbSitePanelFilter
            // 
            this.gbSitePanelFilter.AutoSize = true;
            this.gbSitePanelFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gbSitePanelFilter.Controls.Add(this.tvNWStruct);
            this.gbSitePanelFilter.Location = new System.Drawing.Point(4, 6);
            this.gbSitePanelFilter.Name = "gbSitePanelFilter";
            this.gbSitePanelFilter.Size = new System.Drawing.Size(184, 206);
            this.gbSitePanelFilter.TabIndex = 1;
            this.gbSitePanelFilter.TabStop = false;
            this.gbSitePanelFilter.Text = "Filter Events by Site/ Panel";
            // 
            // tvNWStruct
            // 
            this.tvNWStruct.CheckBoxes = true;
            this.tvNWStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvNWStruct.Location = new System.Drawing.Point(3, 16);
            this.tvNWStruct.Name = "tvNWStruct";
            this.tvNWStruct.Size = new System.Drawing.Size(178, 187);
            this.tvNWStruct.TabIndex = 1;
            this.tvNWStruct.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvNWStruct_AfterCheck);
            // 
            // EventHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(957, 513);
            this.Controls.Add(this.gbSitePanelFilter);
            this.Controls.Add(this.btnAppendHistFile);
            this.Controls.Add(this.gbDateTimeFilter);
            this.Controls.Add(this.gbEventTypes);
            this.Controls.Add(this.fpEventHistory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EventHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "6820EventHistory";
            this.Text = "Event History";
            this.Load += new System.EventHandler(this.EventHistory_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EventHistory_FormClosed);
            this.SystemColorsChanged += new System.EventHandler(this.EventHistory_SystemColorsChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EventHistory_FormClosing);
            this.Resize += new System.EventHandler(this.EventHistory_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpEventHistory_Sheet)).EndInit();
            this.gbDateTimeFilter.ResumeLayout(false);
            this.gbDateTimeFilter.PerformLayout();
            this.gbEventTypes.ResumeLayout(false);
            this.gbEventTypes.PerformLayout();
            this.gbSitePanelFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion /// DESIGNER GENERATED ///
    }
}
