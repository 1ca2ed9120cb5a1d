/*
 * Shows event records read from an XML history file in a data-bound spreadsheet, filtered by the
 * panels checked in a tree, a date range and event-type check boxes. OpenEventHistory loads the
 * file into dsHistory and hands off to ShowEventHistory. That method binds the sheet columns,
 * builds the Network/Site/Panel tree, wraps the EventHistory table in bsHistory, applies the
 * filter, registers the form with the main window list, places it as a cascading MDI child and
 * scales the columns. Each change to a filter control rebuilds the whole filter string on
 * bsHistory and rescales the columns against baseline widths saved at construction. PrintHistory
 * copies the rows the sheet shows into a flat table for the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.Globalization;

using SyreLix.Utility;
using BrasaNo;
using SyreLix.Ui.v2.Properties;

namespace SyreLix.Ui.v2.Forms
{
    public partial class EventHistory : Form
    {
        /// <summary>
        /// Holds every table the form reads: EventHistory for the rows, and NetworkSite and
        /// NetworkMember for the tree and panel names. AppendHistoryFile merges later files into
        /// this same instance.
        /// </summary>
        public DsHistory dsHistory;
        /// <summary>
        /// Points at the main form's UpdateWindowList once ShowEventHistory has run, and stays null
        /// before that. FormClosing uses it to tell the main form that this window is gone.
        /// </summary>
        private PassWindow _PassWindow;
        /// <summary>
        /// Set by ShowEventHistory. AlignEventHistory needs it to make this form an MDI child.
        /// </summary>
        private frmMain _frmMain;

        /// <summary>
        /// Null until PopulateHistorySpread creates it. FilterHistorySpread reaches it before any
        /// null check, so a filter change made earlier ends in a logged exception.
        /// </summary>
        BindingSource bsHistory;
        /// <summary>
        /// Maps "fpEventHistory" and each column Tag to its designer width. ResizeHistorySpread
        /// scales these baselines and never the current widths, so repeated resizes do not
        /// compound.
        /// </summary>
        Hashtable HTSpreadColWidth;

        /// <summary>
        /// Signature of the main form's window-list callback, which receives this form's Tag
        /// string.
        /// </summary>
        public delegate void PassWindow(string strTag);

        /// <summary>
        /// The baselines must be captured before any resize runs. With the designer values they are
        /// a spread width of 757 and columns Panel 69, Date 186 and Event 507.
        /// </summary>
        public EventHistory()
        {
            InitializeComponent();

            try
            {
                dsHistory = new DsHistory();

                // Bind History Sheet
                BindHistorySheet();

                // Bind Hash Table with *SpreadName* and Minimal *Width*
                HTSpreadColWidth = new Hashtable();
                // The hidden EventType column gets no entry. ResizeHistorySpread only looks up
                // visible columns, so it never asks for one.
                HTSpreadColWidth.Add("fpEventHistory", fpEventHistory.Width);
                HTSpreadColWidth.Add("Panel", fpEventHistory_Sheet.Columns["Panel"].Width);
                HTSpreadColWidth.Add("Date", fpEventHistory_Sheet.Columns["Date"].Width);
                HTSpreadColWidth.Add("Event", fpEventHistory_Sheet.Columns["Event"].Width);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

        }

        /// <summary>
        ///  Binds History Sheet.
        /// </summary>
        private void BindHistorySheet()
        {
            try
            {
                // Bind Columns
                // Bind CellType Of Panel Attribute
                fpEventHistory_Sheet.Columns["Panel"].DataField = "panelId";
                // The Panel column is given the NetworkMember table so its cells can show panel
                // information rather than the raw panelId. ShowEventHistory runs this binding
                // again after a file has been read.
                fpEventHistory_Sheet.Columns["Panel"].CellType = new PanelCellType(dsHistory.Tables["NetworkMember"]);
                fpEventHistory_Sheet.Columns["Date"].DataField = "dateTime";
                fpEventHistory_Sheet.Columns["EventType"].DataField = "eventType";
                fpEventHistory_Sheet.Columns["Event"].DataField = "description";
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Populate History Sheet.
        /// </summary>
        private void PopulateHistorySpread()
        {
            try
            {
                // A new BindingSource is created on each call, and the sheet is bound to it.
                // Filtering therefore goes through bsHistory.Filter, and the DataTable itself is
                // never changed.
                bsHistory = new BindingSource();
                bsHistory.DataSource = dsHistory.Tables["EventHistory"];
                fpEventHistory_Sheet.DataSource = bsHistory;
                // Sort Written to Resolve FP Bug
                bsHistory.Sort = "dateTime ASC";
                // Ajust Start and End Date/ Time
                dtpStartingDate.Value = Convert.ToDateTime(fpEventHistory_Sheet.Cells[0, fpEventHistory_Sheet.Columns["Date"].Index].Value);
                // Because of the ascending sort, row 0 holds the earliest date. Setting
                // dtpStartingDate.Value raises ValueChanged when the value changes, which
                // refilters bsHistory before this line reads the last row. The end date is
                // therefore the last row visible under that filter. On an empty table the cell
                // read throws and the exception is logged.
                dtpEndingDate.Value = Convert.ToDateTime(fpEventHistory_Sheet.Cells[(fpEventHistory_Sheet.RowCount - 1), fpEventHistory_Sheet.Columns["Date"].Index].Value);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Opens History File.
        /// </summary>
        /// <param name="strFileName">Name of the file.</param>
        /// <param name="objFrm">Main form.</param>
        public void OpenEventHistory(string strFileName, frmMain objFrm)
        {
            try
            {
                // Rows are read into the existing dsHistory, so its tables must match the schema
                // DsHistory defines.
                dsHistory.ReadXml(strFileName);
                // The file path plus this suffix becomes the key under which the main form lists
                // the window. FormClosing sends the same key with "FormStateClosed" appended.
                this.Tag = strFileName + "AccntTypeIFP2KHistory";
                this.Text = Path.GetFileName(strFileName);
                // Populate and Format History Sheet
                ShowEventHistory(objFrm);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Shows EventHistory.
        /// </summary>
        /// <param name="objFrm">The obj FRM.</param>
        public void ShowEventHistory(frmMain objFrm)
        {
            try
            {
                // The order below matters. The tree must exist before PopulateHistorySpread,
                // because setting the date pickers triggers a filter that reads the tree.
                // bsHistory must exist before FilterHistorySpread.
                _frmMain = objFrm;

                // Bind History Sheet
                BindHistorySheet();

                // Populate NW Structure
                ConstructTV();

                // Populate History Spread
                PopulateHistorySpread();

                // Filter History Spread
                FilterHistorySpread();

                // To update Window Menu
                _PassWindow = new PassWindow(_frmMain.UpdateWindowList);
                if (_PassWindow != null)
                {
                    _PassWindow(this.Tag.ToString());
                }

                // The form is shown here, after its data and filter are in place. The columns are
                // sized afterwards so they use the final MDI-child width.
                AlignEventHistory();

                // Resize FP with in Frm
                ResizeHistorySpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Aligns the event history.
        /// </summary>
        private void AlignEventHistory()
        {
            try
            {
                // WindowState is set to Maximized before Left and Top, so the cascade offsets take
                // effect only once the window is restored.
                MdiParent = _frmMain;
                WindowState = FormWindowState.Maximized;
                // The frmMain counters are static and shared by all history windows. For example,
                // with one child already open, opening a second moves the count from 1 to 2 and
                // both offsets to 30.
                if (frmMain.iNoOfForms < 7)
                {
                    frmMain.iNoOfForms++;
                    if (_frmMain.MdiChildren.Length == 1)
                    {
                        frmMain.iTopPosition = 0;
                        frmMain.iLeftPosition = 0;
                    }
                    else
                    {
                        frmMain.iTopPosition += 30;
                        frmMain.iLeftPosition += 30;
                    }
                }
                else if (frmMain.iNoOfForms >= 7)
                {
                    // On the seventh window the counter and the offsets return to 0 without
                    // counting this form, so cascading starts again at the top-left corner.
                    // FormClosed decrements the counter.
                    frmMain.iNoOfForms = 0;
                    frmMain.iTopPosition = 0;
                    frmMain.iLeftPosition = 0;
                }
                Left = frmMain.iLeftPosition;
                Top = frmMain.iTopPosition;

                Show();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Filter History Spread.
        /// </summary>
        private void FilterHistorySpread()
        {
            try
            {
                // Clear the Filter
                bsHistory.Filter = null;
                
                // Build Filter String
                string filterString;

                List<byte> selectedPanels;
                int i = 0, j = 0;

                // Build EventHistory Filter Based On NWStruct Selection
                selectedPanels = GetSelectedPanels();
                // For example, checked panels 3 and 5 give "[panelId] IN ( 3,5)". j runs one ahead
                // of i, so the comma is left out after the last id.
                if (selectedPanels.Count > 0)
                {
                    filterString = "[panelId] IN ( ";
                    j = 0;
                    for (i = 0; i < selectedPanels.Count; i++)
                    {
                        j++;
                        filterString += selectedPanels[i];
                        if (j != selectedPanels.Count)
                            filterString += ",";                           
                    }
                    filterString += ")";
                }
                else
                {
                    // Tree panel ids are bytes and can never be -1, so with no panel checked no
                    // row passes the filter.
                    filterString = "[panelId] = -1";
                }

                // Date Filter
                string strStDate, strEdDate;
                // Both bounds are inclusive and are written to the second, which drops
                // milliseconds, so the comparison works to the second the picker shows.
                strStDate = dtpStartingDate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                strEdDate = dtpEndingDate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                filterString += " AND [dateTime] >=#" + strStDate + "# AND [dateTime] <=#" + strEdDate + "#";

                // EventType Filters
                selectedPanels = GetSelectedEventTypes();
                if (selectedPanels.Count > 0)
                {
                    filterString += " AND [eventType] IN ( ";
                    j = 0;
                    for (i = 0; i < selectedPanels.Count; i++)
                    {
                        j++;
                        filterString += selectedPanels[i];
                        if (j != selectedPanels.Count)
                            filterString += ",";
                    }
                    filterString += ")";
                }
                else
                {
                    // With every type box unchecked, the filter excludes the five known type codes
                    // rather than matching nothing. Only rows with some other eventType value
                    // remain visible.
                    filterString += " AND [eventType] NOT IN ( " + Convert.ToByte(DsHistory.eEventTypeCode.Alarm) + "," + Convert.ToByte(DsHistory.eEventTypeCode.Supervisory) + "," + Convert.ToByte(DsHistory.eEventTypeCode.Trouble)
                                                                       + "," + Convert.ToByte(DsHistory.eEventTypeCode.TestAccount) + "," + Convert.ToByte(DsHistory.eEventTypeCode.LocalOrUnreported) + ")";

                }

                //// Apply filter
                bsHistory.Filter = filterString;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Gets the selected panels.
        /// </summary>
        /// <returns></returns>
        private List<byte> GetSelectedPanels()
        {
            List<byte> Ranges = new List<byte>();
            try
            {
                string[] sTemp;

                // Walks exactly three levels: Network, then Site, then Panel. Only checked leaf
                // nodes count, and the checked state of a site is read only through what
                // AfterCheck has copied down to its panels.
                foreach (TreeNode tvNW in tvNWStruct.Nodes)
                {
                    foreach (TreeNode tvSite in tvNW.Nodes)
                    {
                        foreach (TreeNode tvPanel in tvSite.Nodes)
                        {
                            if (tvPanel.Checked)
                            {
                                // Relies on the tag format "Panel <id>" written by ConstructTV. If
                                // a conversion throws, the ids gathered so far are still returned.
                                sTemp = tvPanel.Tag.ToString().Split(' ');
                                Ranges.Add(Convert.ToByte(sTemp[1]));
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return Ranges;
        }

        /// <summary>
        /// Gets the selected event types.
        /// </summary>
        /// <returns></returns>
        private List<byte> GetSelectedEventTypes()
        {
            List<byte> Types = new List<byte>();

            try
            {
                if (cbAlarm.Checked)
                {
                    Types.Add(Convert.ToByte(DsHistory.eEventTypeCode.Alarm));
                }

                if (cbSupervisory.Checked)
                {
                    Types.Add(Convert.ToByte(DsHistory.eEventTypeCode.Supervisory));
                }

                if (cbTroubles.Checked)
                {
                    Types.Add(Convert.ToByte(DsHistory.eEventTypeCode.Trouble));
                }

                if (cbTest.Checked)
                {
                    Types.Add(Convert.ToByte(DsHistory.eEventTypeCode.TestAccount));
                }

                if (cbLocal.Checked)
                {
                    Types.Add(Convert.ToByte(DsHistory.eEventTypeCode.LocalOrUnreported));
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return Types;
        }

        /// <summary>
        /// Resizes History Spread.
        /// </summary>
        private void ResizeHistorySpread()
        {
            try
            {
                // With the designer columns three are visible: Panel, Date and Event. The hidden
                // EventType column is left at its width.
                float iMinColWid = 0;
                int i = 0;
                float iWid = 0;
                float iFactor = 0;

                // To Calculate Visible Column Count
                foreach (FarPoint.Win.Spread.Column col in fpEventHistory_Sheet.Columns)
                {
                    if (col.Visible)
                    {
                        i++;
                    }
                }

                // Calculate the Re-Sizing Factor
                if (fpEventHistory.Width >= Convert.ToSingle(HTSpreadColWidth["fpEventHistory"]))
                {
                    // Both branches compute the same ratio. For example, at a width of 1514
                    // against the baseline of 757, iFactor is 2, and at 378.5 it is 0.5.
                    iFactor = (fpEventHistory.Width / Convert.ToSingle(HTSpreadColWidth["fpEventHistory"]));
                }
                else if (fpEventHistory.Width < Convert.ToSingle(HTSpreadColWidth["fpEventHistory"]))
                {
                    iFactor = (fpEventHistory.Width / Convert.ToSingle(HTSpreadColWidth["fpEventHistory"]));
                }

                // To Calculate Minimum Width To Be Distributed Among The Columns.
                if (fpEventHistory.VerticalScrollBar.Size.Width > 0)
                {
                    // The vertical scrollbar width is split evenly over the visible columns. A
                    // 17-pixel bar with three columns takes about 5.67 from each.
                    iMinColWid = Convert.ToSingle(fpEventHistory.VerticalScrollBar.Size.Width) / i;
                }

                // Adjust Column Width For Each Column
                foreach (FarPoint.Win.Spread.Column col in fpEventHistory_Sheet.Columns)
                {
                    if (col.Visible)
                    {
                        // Continuing the example: Panel 69·2−5.67≈132.33, Date 186·2−5.67≈366.33,
                        // Event 507·2−5.67≈1008.33, so iWid comes to about 1507.
                        col.Width = Convert.ToSingle(HTSpreadColWidth[((string)col.Tag).ToString()]) * iFactor - iMinColWid;
                        // Sum Of Column Width To Adjust The Last Column Width
                        iWid += col.Width;
                    }
                }

                // Adjust Last Column Width
                try
                {
                    FarPoint.Win.Spread.Column column = fpEventHistory_Sheet.Columns["Event"];
                    // The leftover width goes to Event. Here 1514−(17+1507)−2 = −12 gives Event
                    // about 996.33, so the columns and scrollbar fill the spread except for 2
                    // pixels. Any error in this step is swallowed without logging.
                    column.Width += Convert.ToSingle(fpEventHistory.Width - (fpEventHistory.VerticalScrollBar.Size.Width + iWid) - 2);
                }
                catch
                { }

            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Append another History File to the Existing.
        /// </summary>
        /// <param name="strFileName"></param>
        private void AppendHistoryFile(string strFileName)
        {
            try
            {
                // Read Other History File
                DsHistory dsTemporary = new DsHistory();
                // The file is read into a separate DsHistory first, so a read failure leaves the
                // current data untouched. Merge then folds the new rows into dsHistory.
                dsTemporary.ReadXml(strFileName);

                // Append History File
                dsHistory.Merge(dsTemporary);

                // Rebuild the panel tree and widen the dates to cover all events
                tvNWStruct.Nodes.Clear();
                // ConstructTV does not clear existing nodes, so the old tree must be removed
                // first. The rebuilt tree has every node checked, which drops any earlier panel
                // selection.
                ConstructTV();
                // Compute runs on the whole table, not on the filtered view, so the pickers span
                // every merged event. Each picker change also refilters through ValueChanged. On
                // an empty table MIN returns DBNull, the conversion throws and the exception is
                // logged.
                dtpStartingDate.Value = Convert.ToDateTime(dsHistory.Tables["EventHistory"].Compute("MIN(dateTime)", null));
                dtpEndingDate.Value = Convert.ToDateTime(dsHistory.Tables["EventHistory"].Compute("MAX(dateTime)", null));

                // Apply filter
                FilterHistorySpread();

                // Resize FpSpread
                ResizeHistorySpread();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Constructs TreeView.
        /// </summary>
        private void ConstructTV()
        {
            // Callers must clear tvNWStruct.Nodes before calling this, because it adds a new root
            // every time.
            TreeNode tvChild;
            string strFilter = null;
            DataRow[] drFFound;
            byte iPanelId = 0;

            // First Node
            TreeNode tvParent = new TreeNode("Network");
            // The tag strings form a contract. AfterCheck compares "Network" exactly and looks for
            // "Site" with Contains, while GetSelectedPanels splits "Panel <id>" on the space.
            tvParent.Tag = "Network"; // All this tags needed not to lose track
            tvParent.Checked = true;
            tvNWStruct.Nodes.Add(tvParent);

            try
            {
                // All Remaining Nodes
                foreach (DataRow dRow in dsHistory.Tables["NetworkSite"].Rows)
                {
                    tvChild = new TreeNode();
                    tvChild.Text = dRow["name"].ToString();
                    tvChild.Tag = "Site " + dRow["siteNumber"].ToString();
                    tvChild.Checked = true;

                    // Selects the NetworkMember rows whose siteNumber matches this site, so each
                    // panel appears under its own site only.
                    strFilter = "siteNumber = '" + dRow["siteNumber"] + "'";
                    drFFound = dsHistory.Tables["NetworkMember"].Select(strFilter);
                    foreach (DataRow drChild in drFFound)
                    {
                        // A panelId above 255 makes ToByte throw. The catch below then stops
                        // building the remaining sites, but the root is already added and
                        // ExpandAll still runs.
                        iPanelId = Convert.ToByte(drChild["panelId"]);

                        TreeNode tv = new TreeNode();
                        tv.Text = drChild["name"].ToString();
                        tv.Tag = "Panel " + iPanelId.ToString();
                        tv.Checked = true;
                        tvChild.Nodes.Add(tv);
                    }
                    tvParent.Nodes.Add(tvChild);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            tvNWStruct.ExpandAll();
        }

        /// <summary>
        /// Prints the history.
        /// </summary>
        /// <param name="bPreview">if set to <c>true</c> [b preview].</param>
        /// <param name="bExport">if set to <c>true</c> [b export].</param>
        public void PrintHistory(bool bPreview, bool bExport)
        {
            // The wait dialog stays on top while the report table is built. Both the preview path
            // and the print path close it only after the report has been prepared.
            frmWaitDlg objWaitDlg = new frmWaitDlg();        	
        	objWaitDlg.TopMost = true;
        	objWaitDlg.TopLevel = true;
        	objWaitDlg.Focus();
			objWaitDlg.Show();			
			objWaitDlg.Refresh();	
            Pelbeza.CrystalReports.clsReport rptReport = new Pelbeza.CrystalReports.clsReport();
            DataTable dtHistory = new DataTable("EventHistory");
            dtHistory.Columns.Add("Panel", Type.GetType("System.String"));
            dtHistory.Columns.Add("Date", Type.GetType("System.String"));
            dtHistory.Columns.Add("Event", Type.GetType("System.String"));
            try
            {
                // Copies the rows the sheet currently holds as display text, so the report follows
                // the active filter and sort. Date carries the sheet's "yyyy-MM-dd hh:mm:ss tt"
                // format. If copying fails partway, the rows already copied are still reported.
                for (int iRow = 0; iRow < fpEventHistory_Sheet.RowCount; iRow++)
                {
                    dtHistory.Rows.Add(dtHistory.NewRow());
                    // GetPanelName receives the text the Panel cell shows and builds a filter
                    // expression from it.
                    dtHistory.Rows[iRow]["Panel"] = GetPanelName(fpEventHistory_Sheet.GetText(iRow, fpEventHistory_Sheet.Columns["Panel"].Index));
                    dtHistory.Rows[iRow]["Date"] = fpEventHistory_Sheet.GetText(iRow, fpEventHistory_Sheet.Columns["Date"].Index);
                    dtHistory.Rows[iRow]["Event"] = fpEventHistory_Sheet.GetText(iRow, fpEventHistory_Sheet.Columns["Event"].Index);
                }


            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            // Preview shows the report modally and disposes it before returning. The print path
            // sends the table straight to the printer.
            if (bPreview)
            {
                rptReport.PreviewHistoryReport(dtHistory, bExport);
                rptReport.Text = "Event History Report";
				objWaitDlg.Close();
            	objWaitDlg.Dispose();
                rptReport.ShowDialog();
                rptReport.Dispose();
                rptReport = null;
                GC.Collect();
                return;
            }
            else
                rptReport.PrintHistoryReport(dtHistory);
            
            objWaitDlg.Close();
            objWaitDlg.Dispose();
        }

        /// <summary>
        /// Gets the name of the panel with Panel ID.
        /// </summary>
        /// <param name="strPanelId">The STR panel id.</param>
        /// <returns></returns>
        private string GetPanelName(string strPanelId)
        {
            // When NetworkMember has a matching row, the result has the form "<id> - <name>".
            string filterString = "[panelId] = " + strPanelId;
            DataRow[] dr;
            try
            {
                dr = dsHistory.Tables["NetworkMember"].Select(filterString);
                if (dr.Length != 0)
                {
                    filterString = strPanelId.ToString() + " - " + dr[0]["name"].ToString();
                }
                else
                {
                    // A panel id missing from NetworkMember, for example after a merge, prints as
                    // "Unused".
                    filterString = "Unused";
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            return filterString;
        }

        #region Event Handlers

        private void EventHistory_Load(object sender, EventArgs e)
        {
            // The theme is applied on load and again whenever the system colours change.
            vSetCurrentTheme();
        }
        private void btnAppendHistFile_Click(object sender, EventArgs e)
        {
            if (dcOpenHistFile.ShowDialog() == DialogResult.OK)
            {
                AppendHistoryFile(dcOpenHistFile.FileName);
            }
        }

        private void EventHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            // To update Window Menu
            if (_PassWindow != null)
            {
                // Skipped if ShowEventHistory never ran, because _PassWindow is still null then.
                _PassWindow(this.Tag.ToString() + "FormStateClosed");
            }
        }
        private void EventHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Balances the increment in AlignEventHistory. The seventh-window reset there does not
            // count its own form.
            frmMain.iNoOfForms--;
        }

        private void EventHistory_Resize(object sender, EventArgs e)
        {
            //To Resize History Spread
            ResizeHistorySpread();
        }

        private void tvNWStruct_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Setting a child's Checked raises AfterCheck again for each child whose state
                // changes. Checking the root therefore cascades to the sites and then to their
                // panels, and the filter and column sizes are rebuilt once per changed node.
                if (e.Node.Tag.ToString() == "Network")
                {
                    foreach (TreeNode tvChild in e.Node.Nodes)
                    {
                        // Unchecking a single panel leaves its site and the root checked. Only
                        // leaf panels decide the filter.
                        tvChild.Checked = e.Node.Checked;
                    }
                }
                else if (e.Node.Tag.ToString().Contains("Site"))
                {
                    foreach (TreeNode tvChild in e.Node.Nodes)
                    {
                        tvChild.Checked = e.Node.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }

            FilterHistorySpread();
            ResizeHistorySpread();
        }

        private void dtpStartingDate_ValueChanged(object sender, EventArgs e)
        {
            // Apply filter
            FilterHistorySpread();
            // Both date pickers and all five type check boxes lead to the same full rebuild. The
            // designer wires every check box to cbAlarm_CheckedChanged.
            ResizeHistorySpread();
        }

        private void dtpEndingDate_ValueChanged(object sender, EventArgs e)
        {
            // Apply filter
            FilterHistorySpread();
            ResizeHistorySpread();
        }

        /// <summary>
        /// The filter is rebuilt from the state of all five boxes, so it does not matter which box
        /// raised the event.
        /// </summary>
        private void cbAlarm_CheckedChanged(object sender, EventArgs e)
        {
            // Apply filter
            FilterHistorySpread();
            ResizeHistorySpread();
        }
        #endregion

        private void EventHistory_SystemColorsChanged(object sender, EventArgs e)
        {
            vSetCurrentTheme();
        }

        #region Theme Related Methods
        /// <summary>
        /// Assign theme to all the controls on form
        /// </summary>
        private void vSetCurrentTheme()
        {
            try
            {
                string sType = clsGeneralUtility.strGetCurrentTheme();
                // Maps the theme name to a spread skin. Vista and Classic share one skin, and any
                // other name keeps the XPBlue skin set in the designer.
                if (sType.Equals("Metallic"))
                {
                   skinGetMetallicTheme().Apply(fpEventHistory);
                }
                else if (sType.Equals("HomeStead"))
                {
                    skinGetOliveTheme().Apply(fpEventHistory);
                }
                else if (sType.Equals(clsGeneralUtility.strVistaTheme))
                {
                    skinGetClassicTheme().Apply(fpEventHistory);
                }
                else if (sType.Equals(clsGeneralUtility.strXPTheme))
                {
                    skinGetDefaultTheme().Apply(fpEventHistory);
                }
                else if (sType.Equals(clsGeneralUtility.strClassicTheme))
                {
                    skinGetClassicTheme().Apply(fpEventHistory);
                }
            }
            catch (Exception ex)
            {
                 clsLogger.LogMessageToFile(ex);
            }
        }
        /// <summary>
        /// to get XP metallic theme
        /// </summary>
        /// <returns></returns>
        private FarPoint.Win.Spread.SpreadSkin skinGetMetallicTheme()
        {
            // Each call loads a new skin from the embedded resource bytes through a MemoryStream.
            // The three skin methods that follow work the same way with other resources.
            byte[] b = Resources.XPSilver;
            Stream stem = new MemoryStream(b);
            FarPoint.Win.Spread.SpreadSkin sk =FarPoint.Win.Spread.SpreadSkin.Load(stem);
            return sk;
        }
        /// <summary>
        /// get fpspread TN theme
        /// </summary>
        /// <returns></returns>
        private FarPoint.Win.Spread.SpreadSkin skinGetOliveTheme()
        {
            byte[] b = Resources.XPOlive;
            Stream stem = new MemoryStream(b);
            FarPoint.Win.Spread.SpreadSkin sk = FarPoint.Win.Spread.SpreadSkin.Load(stem);
            return sk;
        }
        /// <summary>
        /// get fpspread Classic theme
        /// </summary>
        /// <returns></returns>
        private FarPoint.Win.Spread.SpreadSkin skinGetClassicTheme()
        {
            byte[] b = Resources.Classic;
            Stream stem = new MemoryStream(b);
            FarPoint.Win.Spread.SpreadSkin sk = FarPoint.Win.Spread.SpreadSkin.Load(stem);
            return sk;
        }
        /// <summary>
        /// get fpspread Default theme
        /// </summary>
        /// <returns></returns>
        private FarPoint.Win.Spread.SpreadSkin skinGetDefaultTheme()
        {
            byte[] b = Resources.DefaultBlue;
            Stream stem = new MemoryStream(b);
            FarPoint.Win.Spread.SpreadSkin sk = FarPoint.Win.Spread.SpreadSkin.Load(stem);
            return sk;
        }
        #endregion
    }
}
