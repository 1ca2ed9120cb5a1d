/*
 * Shows the events of a history file in a spreadsheet grid and filters them three ways: by a
 * site/panel tree, a start and end date, and event-type check boxes. vOpenEventHistory reads the
 * XML into the data set and hands off to vShowEventHistory. That method binds the columns, builds
 * the tree, binds the grid through a BindingSource, sets the date pickers from the data, applies a
 * filter and docks the form as an MDI child. Every filter control rebuilds the whole RowFilter
 * string from all three controls through vFilterHistorySpread, then rescales the columns from
 * widths recorded in the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;

using PanelInterface;

using SyreLix.Ui.Classes;
using SyreLix.Lang;
using SyreLix.Shared.Properties;
using SyreLix.Utility;
using Pelbeza.CrystalReports;


namespace SyreLix.Ui.Forms
{
    public partial class EventHistory : Form
    {
        #region Member Variables...
        /// <summary>
        /// Set in vShowEventHistory to the main form's vUpdateWindowList and called again with a
        /// closing suffix in EventHistory_FormClosing. It stays null if that method never ran.
        /// </summary>
        private PassWindow PassWindow_p;
        public delegate void PassWindow(string strTag);
        /// <summary>
        /// Its DataSet supplies the NetworkSite, NetworkMember and EventHistory tables that the
        /// tree, the panel cell type and the grid read. Appending a file merges into it.
        /// </summary>
        public History eventHistoryDataSet;
        private frmMain frmMain_p;
        /// <summary>
        /// The filter and the sort are set here, not on the sheet. vPopulateHistorySpread and the
        /// date-sort path replace it with a new instance, so code must read the field each time and
        /// not keep an old reference.
        /// </summary>
        private BindingSource bsHistory_p;
        /// <summary>
        /// Holds design-time widths keyed by "fpEventHistory" and by each visible column's Tag.
        /// vResizeHistorySpread always scales these base values, so repeated resizes do not
        /// compound.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        /// <summary>
        /// True only while vPopulateHistorySpread sets the pickers from the data. During that time
        /// the picker handlers apply the filter directly instead of taking the sort-preserving
        /// path.
        /// </summary>
        private Boolean isInitialLoading;
        #endregion

        /// <summary>
        /// Sets localized text first, then creates an empty data set and binds the columns to it so
        /// the sheet is usable before any file is read. The base widths are captured here from the
        /// designer sizes.
        /// </summary>
        public EventHistory()
        {
            InitializeComponent();

            vSetUIText();
            try
            {
                eventHistoryDataSet = new History();

                vBindHistorySheet();

                htSpreadColWidth_p = new Hashtable();
                // The keys match the column Tag values set in the designer. vResizeHistorySpread
                // looks widths up by col.Tag, so any new visible column needs its own entry here.
                // The hidden EventType column needs none.
                htSpreadColWidth_p.Add("fpEventHistory", fpEventHistory.Width);
                htSpreadColWidth_p.Add("Panel", fpEventHistory_Sheet.Columns["Panel"].Width);
                htSpreadColWidth_p.Add("Date", fpEventHistory_Sheet.Columns["Date"].Width);
                htSpreadColWidth_p.Add("Event", fpEventHistory_Sheet.Columns["Event"].Width);
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        #region UI Functionality

        /// <summary>
        /// Replaces the designer captions with clsLang text. The hidden EventType column at index 2
        /// keeps its designer label.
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

                //Menus and Columns
                fpEventHistory_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_PANEL);
                fpEventHistory_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_DATE);
                fpEventHistory_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_EVENT);
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Maps the sheet columns, by name, to fields of the EventHistory rows. The Panel column is
        /// given a cell type built with the NetworkMember table. This runs from the constructor and
        /// again from vShowEventHistory after a file has been read.
        /// </summary>
        private void vBindHistorySheet()
        {
            try
            {
                fpEventHistory_Sheet.Columns["Panel"].DataField = "panelId";
                fpEventHistory_Sheet.Columns["Panel"].CellType = new PanelCellType(eventHistoryDataSet.DataSet.Tables["NetworkMember"]);
                fpEventHistory_Sheet.Columns["Date"].DataField = "dateTime";
                fpEventHistory_Sheet.Columns["EventType"].DataField = "eventType";
                fpEventHistory_Sheet.Columns["Event"].DataField = "description";
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Binds a new BindingSource over EventHistory and then sets both pickers from the bound
        /// rows.
        /// </summary>
        private void vPopulateHistorySpread()
        {
            try
            {
                bsHistory_p = new BindingSource();
                bsHistory_p.DataSource = eventHistoryDataSet.DataSet.Tables["EventHistory"];
                fpEventHistory_Sheet.DataSource = bsHistory_p;

                // The sort must be set before the pickers are read. Only then are row 0 and row
                // RowCount - 1 the earliest and latest events.
                bsHistory_p.Sort = "dateTime ASC";
                //starting and end date
                isInitialLoading = true;
                // Setting Value raises ValueChanged, which filters while the flag is still true.
                // At that moment the end picker still holds its old value. The next assignment
                // refilters with both bounds taken from the data.
                dtpStartingDate.Value = Convert.ToDateTime(fpEventHistory_Sheet.Cells[0, fpEventHistory_Sheet.Columns["Date"].Index].Value);
                dtpEndingDate.Value = Convert.ToDateTime(fpEventHistory_Sheet.Cells[(fpEventHistory_Sheet.RowCount - 1), fpEventHistory_Sheet.Columns["Date"].Index].Value);
                isInitialLoading = false;
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
         
        }

        /// <summary>
        /// If the version check fails, the method returns without showing the form or notifying the
        /// main form, but the rows already read stay in the data set.
        /// </summary>
        public void vOpenEventHistory(string _strFileName, frmMain _frmMain)
        {
            try
            {
                eventHistoryDataSet.DataSet.ReadXml(_strFileName);

                if (!UILayerUtility.IsValidToolVersion(eventHistoryDataSet.EventHistoryFileVerion))
                    return;

                // This string, built from the path and two resource suffixes, identifies the
                // window in the main form's list. The closing notice reuses it as a prefix. The
                // title shows only the file name.
                this.Tag = _strFileName + "AccntType" + Resources.clsBrand_SK + Resources.History_Ext;
                this.Text = Path.GetFileName(_strFileName);
                vShowEventHistory(_frmMain);
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// The tree must be built before vPopulateHistorySpread. The pickers' ValueChanged handlers
        /// call vFilterHistorySpread, which reads the checked tree nodes. The filter is then
        /// rebuilt once more from the final state of all controls.
        /// </summary>
        public void vShowEventHistory(frmMain _frmMain)
        {
            try
            {
                frmMain_p = _frmMain;
                vBindHistorySheet();
                vConstructTV();
                vPopulateHistorySpread();
                bsHistory_p.Filter = null;
                String strQuery = vFilterHistorySpread();
                bsHistory_p.Filter = strQuery;
                //notifying for window addition
                PassWindow_p = new PassWindow(frmMain_p.vUpdateWindowList);
                if (PassWindow_p != null)
                {
                    PassWindow_p(this.Tag.ToString());
                }
                // Resizing runs after the form is docked and maximized, so the widths are computed
                // from the grid's size inside the parent.
                vAlignEventHistory();
                vResizeHistorySpread();
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Cascades windows using static counters on frmMain. Each new form sits 30 pixels down and
        /// right of the previous one, and the only MDI child starts at 0,0. Once the counter
        /// reaches 7, counter and position reset to 0. For example, with the counter at 2 and both
        /// positions at 60, this form goes to 90,90 and the counter becomes 3.
        /// </summary>
        private void vAlignEventHistory()
        {
            try
            {
                this.MdiParent = frmMain_p;

                this.WindowState = FormWindowState.Maximized;

                //if all the windows are opened then come back to normal position
                if (frmMain.iNoOfForms_fs < 7)
                {
                    frmMain.iNoOfForms_fs++;
                    // Setting MdiParent above has already made this form a child, so a count of 1
                    // means no other child window is open.
                    if (frmMain_p.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition_fs = 0;
                        frmMain.iLeftPosition_fs = 0;
                    }
                    else
                    {
                        frmMain.iTopPosition_fs = frmMain.iTopPosition_fs + 30;
                        frmMain.iLeftPosition_fs = frmMain.iLeftPosition_fs + 30;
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
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Builds a RowFilter expression joined by AND in a fixed order: panels, date range, then
        /// event types. For example, panels 3 and 5 with alarms and tests checked give "[panelId]
        /// IN ( 3,5) AND [dateTime] &gt;=#…# AND [dateTime] &lt;=#…# AND [eventType] IN ( a,t)",
        /// where a and t are the enum's byte codes. On an exception, whatever was built so far is
        /// returned.
        /// </summary>
        private String vFilterHistorySpread() 
        {
            String strFilter = String.Empty;
            try
            {
                #region Filter based on Sites and Panels
                List<byte> lstAccnts = lstGetSelectedPanels();
                // lstGetSelectedPanels returns bytes, so -1 can never be one of its values. The
                // expression therefore stands for "no panel selected".
                if (lstAccnts.Count > 0)
                {
                    strFilter = "[panelId] IN ( ";
                    Int32 iCount = 0;

                    for (Int32 iLoop = 0; iLoop < lstAccnts.Count; iLoop++)
                    {
                        // iCount is always iLoop + 1, so a comma follows every item except the
                        // last. For example, [3, 5] becomes "3,5".
                        iCount++;
                        strFilter += lstAccnts[iLoop].ToString();
                        if (iCount != lstAccnts.Count)
                        {
                            strFilter += ",";
                        }
                    }
                    strFilter += ")";
                }
                else
                {
                    strFilter = "[panelId] = -1";
                }
                #endregion Filter based on Sites and Panels

                #region Start and end date time
                // Both bounds use the invariant culture and a 12-hour clock with AM/PM inside #
                // date delimiters, and both comparisons are inclusive. The format has no fraction
                // field, so each bound is cut to whole seconds.
                String strStartDate = dtpStartingDate.Value.ToString("yyyy-MM-dd hh:mm:ss tt", CultureInfo.InvariantCulture);
                String strEndDate = dtpEndingDate.Value.ToString("yyyy-MM-dd hh:mm:ss tt", CultureInfo.InvariantCulture);
                strFilter += " AND [dateTime] >=#" + strStartDate + "# AND [dateTime] <=#" + strEndDate + "#";

                #endregion

                #region Filter on event type
                lstAccnts = lstGetSelectedEventTypes();
                if (lstAccnts.Count > 0)
                {
                    strFilter += " AND [eventType] IN ( ";
                    Int32 iCount = 0;

                    for (Int32 iLoop = 0; iLoop < lstAccnts.Count; iLoop++)
                    {
                        iCount++;
                        strFilter += lstAccnts[iLoop].ToString();
                        if (iCount != lstAccnts.Count)
                        {
                            strFilter += ",";
                        }
                    }
                    strFilter += ")";
                }
                else
                {
                    // With no type box checked, the five known codes are excluded instead of
                    // writing an empty IN list. Rows whose eventType is any other code still pass.
                    strFilter = strFilter + " AND [eventType] NOT IN ( " + Convert.ToByte(Enums.eEventTypeCode.Alarm).ToString() +
                    "," + Convert.ToByte(Enums.eEventTypeCode.Supervisory).ToString() +
                    "," + Convert.ToByte(Enums.eEventTypeCode.Trouble).ToString() +
                    "," + Convert.ToByte(Enums.eEventTypeCode.Test).ToString() +
                    "," + Convert.ToByte(Enums.eEventTypeCode.LocalUnreported).ToString()
                        + ")";
                }
                #endregion
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
            return strFilter;
        }

        /// <summary>
        /// Walks exactly three levels (Network root, sites, panels), and only checked third-level
        /// nodes count. A checked site with no panels adds nothing.
        /// </summary>
        private List<byte> lstGetSelectedPanels()
        {
            var arrAccounts = new List<byte>();
            try
            {
                string[] arryAccnts;
                foreach (TreeNode tnOuter in tvNWStruct.Nodes)
                {
                    foreach (TreeNode tnInner in tnOuter.Nodes)
                    {
                        foreach (TreeNode tn in tnInner.Nodes)
                        {
                            if (tn.Checked)
                            {
                                // The Tag is "Panel n" from vConstructTV. For example, "Panel 12"
                                // splits into "Panel" and "12", giving byte 12.
                                arryAccnts = tn.Tag.ToString().Split(' ');
                                arrAccounts.Add(Convert.ToByte(arryAccnts[1]));
                            }
                        }
                    }
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }

            return arrAccounts;
        }

        /// <summary>
        /// The order of these checks only fixes the order of codes inside the IN list. It does not
        /// change which rows match.
        /// </summary>
        private List<byte> lstGetSelectedEventTypes()
        {
            var arrEventTypes = new List<byte>();
            try
            {
                if (cbAlarm.Checked)
                {
                    arrEventTypes.Add(Convert.ToByte(Enums.eEventTypeCode.Alarm));
                }
                if (cbSupervisory.Checked)
                {
                    arrEventTypes.Add(Convert.ToByte(Enums.eEventTypeCode.Supervisory));
                }
                if (cbTroubles.Checked)
                {
                    arrEventTypes.Add(Convert.ToByte(Enums.eEventTypeCode.Trouble));
                }
                if (cbTest.Checked)
                {
                    arrEventTypes.Add(Convert.ToByte(Enums.eEventTypeCode.Test));
                }
                if (cbLocal.Checked)
                {
                    arrEventTypes.Add(Convert.ToByte(Enums.eEventTypeCode.LocalUnreported));
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }

            return arrEventTypes;
        }

        /// <summary>
        /// Multiplies each visible column's base width by the current grid width over the design
        /// width. It then subtracts an equal share of the vertical scroll bar from each column and
        /// gives the leftover gap to Event.
        /// </summary>
        private void vResizeHistorySpread()
        {
            try
            {
                Single ldXOffset = 0;
                Int32 iVisibleColCount = 0;
                Single ldTGW = 0;
                Single ldLastWidth = 0;


                foreach (Column col in fpEventHistory_Sheet.Columns)
                {
                    if (col.Visible)
                    {
                        iVisibleColCount++;
                    }
                }

                //spread resizing Factor
                if (fpEventHistory.Width >= Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]))
                {
                    // Width is an int and the stored width is a Single, so the division is in
                    // floating point. For example, 1000 / 757 gives about 1.321. A grid narrower
                    // than designed gives a factor below 1.
                    ldTGW = (Single)(fpEventHistory.Width / Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]));
                }
                else if (fpEventHistory.Width < Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]))
                {
                    ldTGW = (Single)(fpEventHistory.Width / Convert.ToSingle(htSpreadColWidth_p["fpEventHistory"]));
                }

                if (fpEventHistory.VerticalScrollBar.Size.Width > 0)
                {
                    // For example, a 17-pixel scroll bar over three visible columns takes about
                    // 5.67 from each column.
                    ldXOffset = Convert.ToSingle(fpEventHistory.VerticalScrollBar.Size.Width) / iVisibleColCount;
                }

                foreach (Column col in fpEventHistory_Sheet.Columns)
                {
                    if (col.Visible)
                    {
                        // The lookup uses col.Tag, so every visible column's Tag must be a key in
                        // htSpreadColWidth_p. Example: Panel gets 69 × 1.321 − 5.67 ≈ 85.5.
                        col.Width = (Convert.ToSingle(htSpreadColWidth_p[col.Tag.ToString()]) * ldTGW) - ldXOffset;
                        ldLastWidth = ldLastWidth + col.Width;
                    }
                }

                // Makes the columns exactly fill the grid. For example, scaled widths summing to
                // 989.6 in a 1000-wide grid with a 17-wide scroll bar change Event by 1000 − (17 +
                // 989.6) − 2 = −8.6. Any exception in this step is swallowed.
                try { fpEventHistory_Sheet.Columns["Event"].Width += Convert.ToSingle(fpEventHistory.Width - (fpEventHistory.VerticalScrollBar.Size.Width + ldLastWidth) - 2); }
                catch { }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Merges a second file into the loaded data. Afterwards every tree node is checked again
        /// and the pickers are reset to the earliest and latest merged events, replacing the range
        /// the user had chosen.
        /// </summary>
        private void vAppendHistoryFile(String _strFileName)
        {
            try
            {
                History appendHist = new History();
                appendHist.DataSet.ReadXml(_strFileName);

                // Rows from the appended file are merged into the loaded data set. The tree, the
                // date range and the filter are then rebuilt over the combined rows.
                eventHistoryDataSet.DataSet.Merge(appendHist.DataSet);

                // vConstructTV adds a new Network root each time, so the old tree has to be
                // cleared first or two roots would appear.
                tvNWStruct.Nodes.Clear();
                vConstructTV();
                vPopulateHistorySpread();

                bsHistory_p.Filter = null;
                String strQuery = vFilterHistorySpread();
                bsHistory_p.Filter = strQuery;
                vResizeHistorySpread();
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Builds a Network → site → panel tree with every node checked. Panels are matched to
        /// sites through a Select on siteNumber. The Tags "Network", "Site n" and "Panel n" are
        /// what tvNWStruct_AfterCheck and lstGetSelectedPanels read. The root is added before the
        /// try, so it exists even if reading the tables fails.
        /// </summary>
        private void vConstructTV()
        {
            TreeNode tn;
            TreeNode tnOuter;
            String strFilter = String.Empty;
            Byte accnt = 0;
            TreeNode tnNWSite = new TreeNode("Network");
            tnNWSite.Tag = "Network";
            tnNWSite.Checked = true;
            tvNWStruct.Nodes.Add(tnNWSite);

            try
            {
                foreach (DataRow drSite in eventHistoryDataSet.DataSet.Tables["NetworkSite"].Rows)
                {
                    tnOuter = new TreeNode();
                    tnOuter.Text = drSite["name"].ToString();
                    tnOuter.Tag = "Site " + drSite["siteNumber"].ToString();
                    tnOuter.Checked = true;

                    // siteNumber is compared as a quoted string. For example, site 4 gives
                    // "siteNumber = '4'".
                    strFilter = "siteNumber = '" + drSite["siteNumber"]?.ToString() + "'";
                    foreach (DataRow drPanel in eventHistoryDataSet.DataSet.Tables["NetworkMember"].Select(strFilter))
                    {
                        accnt = Convert.ToByte(drPanel["panelId"]);
                        tn = new TreeNode();
                        tn.Text = drPanel["name"].ToString();
                        tn.Tag = "Panel " + accnt.ToString();
                        tn.Checked = true;
                        tnOuter.Nodes.Add(tn);
                    }

                    tnNWSite.Nodes.Add(tnOuter);
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
            tvNWStruct.ExpandAll();
        }

        /// <summary>
        /// Copies the Panel, Date and Event text of the rows currently in the sheet into a
        /// string-only report table. Because the sheet is bound through the filtered BindingSource,
        /// only the rows currently shown are copied. The wait dialog is closed before the modal
        /// preview opens, or after printing when not previewing.
        /// </summary>
        public void vPrintHistory(bool _bPreview, bool _bExport)
        {
            //to show please wait
            var myWaitDlg = new frmWaitDlg();
            myWaitDlg.TopMost = true;
            myWaitDlg.TopLevel = true;
            myWaitDlg.Focus();
            myWaitDlg.Show();

            clsReport myEventHistoryReport = new clsReport();
            DataTable dtReport = new DataTable("EventHistory");
            dtReport.Columns.Add("Panel", Type.GetType("System.String"));
            dtReport.Columns.Add("Date", Type.GetType("System.String"));
            dtReport.Columns.Add("Event", Type.GetType("System.String"));

            try
            {
                for (int iLoop = 0; iLoop < this.fpEventHistory_Sheet.RowCount; iLoop++)
                {
                    dtReport.Rows.Add(dtReport.NewRow());
                    // The Panel cell's text is handed to strGetPanelName, which places it into a
                    // panelId comparison to get the "id - name" form.
                    dtReport.Rows[iLoop]["Panel"] = strGetPanelName(this.fpEventHistory_Sheet.GetText(iLoop, this.fpEventHistory_Sheet.Columns["Panel"].Index));
                    dtReport.Rows[iLoop]["Date"] = this.fpEventHistory_Sheet.GetText(iLoop, this.fpEventHistory_Sheet.Columns["Date"].Index);
                    dtReport.Rows[iLoop]["Event"] = this.fpEventHistory_Sheet.GetText(iLoop, this.fpEventHistory_Sheet.Columns["Event"].Index);
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }

            if (_bPreview)
            {
                myEventHistoryReport.PreviewHistoryReport(dtReport, _bExport);
                myEventHistoryReport.Text = clsLang.strGetValue(clsLang.SKSS_EVENTHISTRPT);
                myWaitDlg.Close(); myWaitDlg.Dispose();
                myEventHistoryReport.ShowDialog();
                myEventHistoryReport.Dispose();
                myEventHistoryReport = null;
                GC.Collect();
            }
            else
            {
                myEventHistoryReport.PrintHistoryReport(dtReport);
                myWaitDlg.Close(); myWaitDlg.Dispose();
            }
        }

        /// <summary>
        /// Returns "id - name" from the first NetworkMember row that matches, or "Unused" when none
        /// does. For example, "7" with a member named "Lobby" gives "7 - Lobby". If Select throws,
        /// the exception is logged and the filter expression itself is returned.
        /// </summary>
        private String strGetPanelName(String _strPanelId)
        {
            String strFilter = String.Empty;
            strFilter = "[panelId] = " + _strPanelId;
            try
            {
                DataRow[] drPanels = eventHistoryDataSet.DataSet.Tables["NetworkMember"].Select(strFilter);
                if (drPanels.Length > 0)
                {
                    strFilter = _strPanelId.ToString() + " - " + drPanels[0]["name"].ToString();
                }
                else
                {
                    strFilter = "Unused";
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
            return strFilter;
        }
        #endregion

        #region Form Events

        private void EventHistory_Load(Object sender, EventArgs e)
        {
            vSetCurrentTheme();            
        }

        private void btnAppendHistFile_Click(Object sender, EventArgs e)
        {
            if (dcOpenHistFile.ShowDialog() == DialogResult.OK)
            {
                vAppendHistoryFile(dcOpenHistFile.FileName);
            }
        }

        /// <summary>
        /// Sends the Tag followed by "FormStateClosed" to the main form's window list. Nothing is
        /// sent if vShowEventHistory never set the delegate.
        /// </summary>
        private void EventHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PassWindow_p != null)
            {
                PassWindow_p(this.Tag.ToString() + "FormStateClosed");
            }
        }

        /// <summary>
        /// Lowers the shared cascade counter that vAlignEventHistory raises when it places a
        /// window.
        /// </summary>
        private void EventHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmMain.iNoOfForms_fs--;
        }

        /// <summary>
        /// This also fires when vAlignEventHistory maximizes the form, so the columns are rescaled
        /// to the new size.
        /// </summary>
        private void EventHistory_Resize(Object sender, EventArgs e)
        {
            vResizeHistorySpread();
        }

        /// <summary>
        /// Checking the Network or a Site node copies its state to the node's children. Each child
        /// assignment raises AfterCheck again, so a Network change cascades to sites and then
        /// panels, and the filter is rebuilt at every level. A panel check only refilters.
        /// </summary>
        private void tvNWStruct_AfterCheck(Object sender, TreeViewEventArgs e)
        {
            String strQuery = String.Empty;
            try
            {
                // The tags come from vConstructTV, and Contains("Site") matches every "Site n"
                // tag.
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode tnOuter in e.Node.Nodes)
                    {
                        tnOuter.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode tnInner in e.Node.Nodes)
                    {
                        tnInner.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
            bsHistory_p.Filter = null;
            strQuery = vFilterHistorySpread();
            bsHistory_p.Filter = strQuery;
            vResizeHistorySpread();
        }

        /// <summary>
        /// After loading, the filter goes through ApplyFilterHistoryOnStartAndEndDate, which keeps
        /// a Date sort the user chose. During initial loading the filter is applied directly.
        /// </summary>
        private void dtpStartingDate_ValueChanged(Object sender, EventArgs e)
        {
            bsHistory_p.Filter = null;
            String strQuery = vFilterHistorySpread();
            if (!isInitialLoading)
            {
                ApplyFilterHistoryOnStartAndEndDate(strQuery);
            }
            else
            {
                bsHistory_p.Filter = strQuery;
            }
            vResizeHistorySpread();
        }

        /// <summary>
        /// Mirrors dtpStartingDate_ValueChanged, and both use the same flag.
        /// </summary>
        private void dtpEndingDate_ValueChanged(Object sender, EventArgs e)
        {
            bsHistory_p.Filter = null;
            String strQuery = vFilterHistorySpread();
            if (!isInitialLoading)
            {
                ApplyFilterHistoryOnStartAndEndDate(strQuery);
            }
            else
            {
                bsHistory_p.Filter = strQuery;
            }
            vResizeHistorySpread();
        }

        //code to sort for start and end date
        private void ApplyFilterHistoryOnStartAndEndDate(String strQuery)
        {
            try
            {
                bool? isAscending = null;
                // Index 1 is the Date column in the designer layout.
                var sortIndicator = fpEventHistory_Sheet.GetColumnSortIndicator(1);
                if (sortIndicator == SortIndicator.Ascending)
                    isAscending = true;
                else if (sortIndicator == SortIndicator.Descending)
                    isAscending = false;

                // When Date carries a sort indicator, a new BindingSource is bound with the base
                // ascending sort and the filter. The sheet's automatic sort is then reapplied in
                // the previous direction, with its indicator shown. With no indicator, only the
                // filter is set.
                if (isAscending != null)
                {
                    //default sorting
                    bsHistory_p = new BindingSource();
                    bsHistory_p.DataSource = eventHistoryDataSet.DataSet.Tables["EventHistory"];
                    fpEventHistory_Sheet.DataSource = bsHistory_p;

                    bsHistory_p.Sort = "dateTime ASC";
                    bsHistory_p.Filter = strQuery;
                    fpEventHistory_Sheet.AutoSortColumn(fpEventHistory_Sheet.Columns["Date"].Index, isAscending.Value, true);//to sort on current request
                }
                else
                    bsHistory_p.Filter = strQuery; //fresh sorting filter apply
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// The designer wires all five event-type boxes to this handler. It rebuilds the full
        /// expression, not just the type clause.
        /// </summary>
        private void cbAlarm_CheckedChanged(Object sender, EventArgs e)
        {
            bsHistory_p.Filter = null;
            String strQuery = vFilterHistorySpread();
            bsHistory_p.Filter = strQuery;
            vResizeHistorySpread();
        }

        private void EventHistory_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        #endregion

        #region Theming the spread

        /// <summary>
        /// Chooses a skin by the current theme name. The Vista and classic names both load the
        /// Classic skin. An unmatched name leaves the skin unchanged.
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                String strTheme = clsGeneralUtility.strGetCurrentTheme();
                if (strTheme.Equals("Metallic"))
                {
                    skinGetMetallicTheme().Apply(fpEventHistory);
                }
                else if (strTheme.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpEventHistory);
                }
                else if (strTheme.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpEventHistory);
                }
                else if (strTheme.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpEventHistory);
                }
                else if (strTheme.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(fpEventHistory);
                }
            }
            catch (Exception exp) { clsLogger.LogMessageToFile(exp); }
        }

        /// <summary>
        /// Each of these getters loads a new skin from embedded resource bytes on every call.
        /// </summary>
        private SpreadSkin skinGetMetallicTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.XPSilver));
        }

        private SpreadSkin skinGetOliveTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.XPOlive));
        }

        private SpreadSkin skinGetClassicTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.Classic));
        }

        private SpreadSkin skinGetDefaultTheme()
        {
            return FarPoint.Win.Spread.SpreadSkin.Load(new MemoryStream(Properties.Resources.DefaultBlue));
        }
        #endregion
    }
}
