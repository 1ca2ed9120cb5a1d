/*
 * Drives two tabs of the panel configuration form: account-info text boxes bound to the
 * PcAccountInfo row reached through the selected panel's network-status flash header, and a
 * dialer-reporting spread bound to the DialerReporting table sorted by panelId. The context menus
 * are filled from objdsConfigDefaults with display text and a Tag value, and their click handlers
 * write that Tag into spread cells. Edits depend on shared selection fields:
 * GetDialerReportingSelections fills crArr, iSelCol, iSelColCount and the sorted ListSelRow,
 * IsValidDialerSelection sets bValidSel, and the setters and the delete handler then act on those
 * fields. Every setter calls dsConfiguration.AcceptChanges after writing, and adding or deleting
 * reporting rows resizes the columns to fill the spread's width.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;
using BrasaNo;
using System.Collections.Generic;
using SyreLix.Lang;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : System.Windows.Forms.Form
    {
        #region COMBO BOX CONTEXT MENU HANDLERS

        /// <summary>
        /// Passes the clicked item's Tag, the value stored on the item when the menu was built, to
        /// SetInitialMessageDelayCellValue; any exception is logged to file and nothing is shown to
        /// the user.
        /// </summary>
        private void cmInitialMsgDelay_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetInitialMessageDelayCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Same pattern as the initial delay menu: the clicked item's Tag goes to
        /// SetMessageRepeatDelayCellValue, and failures are only logged.
        /// </summary>
        private void cmMsgRepeatDelay_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetMessageRepeatDelayCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Forwards the clicked item's Tag to SetMessageCellValue; exceptions are logged, not
        /// rethrown.
        /// </summary>
        private void cmMessage_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetMessageCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Forwards the clicked item's Tag to SetRestartMsgCellValue; exceptions are logged, not
        /// rethrown.
        /// </summary>
        private void cmRestartMsg_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetRestartMsgCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region ACCOUNT INFO TAB METHODS

        /// <summary>
        /// Shows the account of the panel in byteSelPanelID by following two lookups: flashHeader
        /// gives the SKId of that panel's network-status header, and SKId selects the PcAccountInfo
        /// row. If either lookup finds nothing, the boxes stay blank and unbound.
        /// </summary>
        private void PopulateAccountInfoTab()
        {
            string strFilterText = null;

            // Must run before BindPCAccountControls: WinForms rejects a second binding on the same
            // Text property, so without clearing, a second visit to this tab would fail on the
            // first Add and leave the boxes unbound.
            ReInitializeAccountInfoTab();

            try
            {
                // Both the panel id and the numeric value of smNETSTATUS are compared as quoted
                // strings in the DataTable filter; only the first matching header row is used
                // below.
                strFilterText = "[fhdrPid] = " + "'" + byteSelPanelID + "'" + " AND " + "[fhdrDataType] = " + "'" +
                                Convert.ToUInt16(DsConfig.flashDataType.smNETSTATUS) + "'";
                drPCAccnt = dsConfiguration.Tables["flashHeader"].Select(strFilterText);

                if (drPCAccnt.Length > 0)
                {
                    // SKId is the key that links the flash header to its account row;
                    // Convert.ToInt32 throws on DBNull, which the outer catch logs.
                    iSKId = Convert.ToInt32(drPCAccnt[0]["SKId"]);
                    strFilterText = "[SKId] = " + iSKId;
                    drPCAccnt = dsConfiguration.Tables["PcAccountInfo"].Select(strFilterText);
                    if (drPCAccnt.Length > 0)
                    {
                        int iRowIndex;
                        // The row's index in the table is needed because binding position is by
                        // index; without moving to it, the boxes would show the table's first row
                        // instead of this panel's account.
                        iRowIndex = dsConfiguration.Tables["PcAccountInfo"].Rows.IndexOf(drPCAccnt[0]);
                        try
                        {
                            // Bindings are added first so that the positions set next apply to a
                            // binding manager that already drives these boxes.
                            BindPCAccountControls();
                            tbName.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbContact.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbAddress.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbCity.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbZip.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbCustPhone.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbPanelPh1.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                            tbPanelPh2.BindingContext[dsConfiguration, "PcAccountInfo"].Position = iRowIndex;
                        }
                        catch (System.Exception ex)
                        {
                            clsLogger.LogMessageToFile(ex);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Binds each account text box to one PcAccountInfo column. With OnPropertyChanged, every
        /// keystroke is written straight into the current row, not only when the box loses focus.
        /// </summary>
        private void BindPCAccountControls()
        {
            try
            {
                // The fourth argument turns on formatting, so a DBNull column shows as an empty
                // box rather than failing to convert.
                tbName.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.name", true, DataSourceUpdateMode.OnPropertyChanged);
                tbContact.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.contact", true, DataSourceUpdateMode.OnPropertyChanged);
                tbAddress.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.address", true, DataSourceUpdateMode.OnPropertyChanged);
                tbCity.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.city", true, DataSourceUpdateMode.OnPropertyChanged);
                tbState.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.state", true, DataSourceUpdateMode.OnPropertyChanged);
                tbZip.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.zip", true, DataSourceUpdateMode.OnPropertyChanged);
                tbCustPhone.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.customerPhone", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPanelPh1.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.panelPhoneLine1", true, DataSourceUpdateMode.OnPropertyChanged);
                tbPanelPh2.DataBindings.Add("Text", dsConfiguration, "PcAccountInfo.panelPhoneLine2", true, DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Detaches the account boxes from PcAccountInfo and blanks them, so a panel with no
        /// account row shows nothing from the previous panel.
        /// </summary>
        private void ReInitializeAccountInfoTab()
        {
            try
            {
                // A removed binding still writes its text box into the data under Mono, so the
                // boxes cleared below would blank the customer; each binding stops writing first.
                foreach (Control tb in new Control[] { tbName, tbContact, tbAddress, tbCity, tbState, tbZip, tbCustPhone, tbPanelPh1, tbPanelPh2 })
                    foreach (Binding binding in tb.DataBindings)
                        binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                // Bindings are removed before the boxes are cleared; in the reverse order the
                // OnPropertyChanged bindings would write the empty text into the account row.
                tbName.DataBindings.Clear();
                tbContact.DataBindings.Clear();
                tbAddress.DataBindings.Clear();
                tbCity.DataBindings.Clear();
                tbState.DataBindings.Clear();
                tbZip.DataBindings.Clear();
                tbCustPhone.DataBindings.Clear();
                tbPanelPh1.DataBindings.Clear();
                tbPanelPh2.DataBindings.Clear();

                // At this point no binding is attached, so Clear changes only what the box shows.
                tbName.Clear();
                tbContact.Clear();
                tbAddress.Clear();
                tbCity.Clear();
                tbState.Clear();
                tbZip.Clear();
                tbCustPhone.Clear();
                tbPanelPh1.Clear();
                tbPanelPh2.Clear();
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        #endregion

        #region DIALER REPORTING TAB METHODS

        // initialize context menu
        private void Fill_Dialer_ContextMenu()
        {
            try
            {
                // None of these fill methods clears its menu first, so calling this more than once
                // appends a second copy of every item.
                Fill_DialyTest_ContextMenu();
                Fill_Receiver_ContextMenu();
                Fill_ReportEventBy_ContextMenu();
                Fill_Reporting_Format_ContextMenu();
                PopulateDialerAssignmentContextMenu();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds a two-row column header: columns 0 to 3 and 10 each span both rows, while columns
        /// 4 to 6 and 7 to 9 share a one-row group caption over three sub-captions in the second
        /// row.
        /// </summary>
        private void InitDialerReportingSpread()
        {
            try
            {
                // Arguments are row, column, row count, column count: each of these cells covers
                // two header rows in one column.
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 0, 2, 1);
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 1, 2, 1);
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 2, 2, 1);
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 3, 2, 1);

                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 0].Text = "Panel #";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 1].Text = "Alarm";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 2].Text = "Superv";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 3].Text = "Trouble";

                // One row high and three columns wide, so "Primary Reporting Channel" sits over
                // the Account #, Receiver and Daily Test captions set in row 1.
                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 4, 1, 3);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 4].Text = "Primary Reporting Channel";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 4].Text = "Account #";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 5].Text = "Receiver";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 6].Text = "Daily Test";

                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 7, 1, 3);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 7].Text = "Back Up Reporting Channel";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 7].Text = "Account #";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 8].Text = "Receiver";
                fpDialerReporting_Sheet1.ColumnHeader.Cells[1, 9].Text = "Daily Test";

                fpDialerReporting_Sheet1.Models.ColumnHeaderSpan.Add(0, 10, 2, 1);
                fpDialerReporting_Sheet1.ColumnHeader.Cells[0, 10].Text = "Report By";
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Fills the primary and secondary receiver menus from two parallel lists: ListItems gives
        /// the text shown and ListItemData, at the same index, gives the Tag that the click
        /// handlers write into cells.
        /// </summary>
        private void Fill_Receiver_ContextMenu()
        {
            try
            {
                ListItemData = new List<string>();
                ListItems = new List<string>();

                // Both lists are passed by ref and replaced on each call, so ListItemData and
                // ListItems are shared form fields overwritten by every fill method.
                objdsConfigDefaults.Fill_Primary_Receiver(ref ListItemData, ref ListItems);

                for (int i = 0; i < ListItems.Count; i++)
                {
                    var cmiName = "cmi" + ListItems[i];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = cmiName;
                    tsItem.Text = ListItems[i];
                    // If ListItemData is shorter than ListItems the index throws, the catch logs
                    // it, and the items added before that point stay in the menu.
                    tsItem.Tag = ListItemData[i];
                    cmPrimaryReceiver.Items.Add(tsItem);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // A separate try block means a failure while filling the primary menu still lets the
            // secondary menu be filled.
            try
            {
                ListItemData = new List<string>();
                ListItems = new List<string>();
                objdsConfigDefaults.Fill_Secondary_Receiver(ref ListItemData, ref ListItems);
                for (int i = 0; i < ListItems.Count; i++)
                {
                    var cmiName = "cmi" + ListItems[i];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = cmiName;
                    tsItem.Text = ListItems[i];
                    tsItem.Tag = ListItemData[i];
                    cmSecondaryReceiver.Items.Add(tsItem);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds the yes/no menu used by the daily test and the alarm, supervisory and trouble
        /// columns; each item's Tag is the value written into the cell.
        /// </summary>
        private void Fill_DialyTest_ContextMenu()
        {
            //no/Yes context menu
            try
            {
                ListItemData = new List<string>();
                ListItems = new List<string>();
                ListItems = new List<string>();

                // ListItems gives each item's text and ListItemData at the same index gives its
                // Tag, as in the receiver menus.
                objdsConfigDefaults.Fill_Yes_No(ref ListItemData, ref ListItems);
                for (int i = 0; i < ListItems.Count; i++)
                {
                    var cmiName = "cmi" + ListItems[i];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = cmiName;
                    tsItem.Text = ListItems[i];
                    tsItem.Tag = ListItemData[i];
                    cmDialerYesNo.Items.Add(tsItem);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Builds the report-events-by menu the same way: text from ListItems, cell value in Tag
        /// from ListItemData at the same index.
        /// </summary>
        private void Fill_ReportEventBy_ContextMenu()
        {
            try
            {
                ListItemData = new List<string>();
                ListItems = new List<string>();

                objdsConfigDefaults.Fill_Report_Events_By(ref ListItemData, ref ListItems);

                for (int i = 0; i < ListItems.Count; i++)
                {
                    var cmiName = "cmi" + ListItems[i];
                    tsItem = new ToolStripMenuItem();
                    tsItem.Name = cmiName;
                    tsItem.Text = ListItems[i];
                    tsItem.Tag = ListItemData[i];
                    cmReportEventBy.Items.Add(tsItem);
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        // fill the spread with data
        private void BindDialerReporting()
        {
            try
            {
                // Ties each spread column to a DialerReporting field and gives most of them a
                // custom cell type built from the defaults data set, so stored codes are shown as
                // their list text.
                fpDialerReporting_Sheet1.Columns["PanelNo"].DataField = "panelId";
                fpDialerReporting_Sheet1.Columns["PanelNo"].CellType = new PanelCellType(dsConfiguration.Tables["NetworkMember"]);
                fpDialerReporting_Sheet1.Columns["Alarm"].DataField = "reportAlarm";
                fpDialerReporting_Sheet1.Columns["Alarm"].CellType = new YesNoCellType(objdsConfigDefaults);
                fpDialerReporting_Sheet1.Columns["Supervisory"].DataField = "reportSuper";
                fpDialerReporting_Sheet1.Columns["Supervisory"].CellType = new YesNoCellType(objdsConfigDefaults);
                fpDialerReporting_Sheet1.Columns["Trouble"].DataField = "reportTrouble";
                fpDialerReporting_Sheet1.Columns["Trouble"].CellType = new YesNoCellType(objdsConfigDefaults);

                // The two account number columns get no custom cell type, so they keep the sheet's
                // default cell type.
                fpDialerReporting_Sheet1.Columns["Primary Accnt No"].DataField = "primaryAccount";
                fpDialerReporting_Sheet1.Columns["Primary Receiver"].DataField = "primaryReceiver";
                fpDialerReporting_Sheet1.Columns["Primary Receiver"].CellType = new PrimaryReceiverCellType(objdsConfigDefaults);
                fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].DataField = "primaryDailyTest";
                fpDialerReporting_Sheet1.Columns["PrimaryDialyTest"].CellType = new YesNoCellType(objdsConfigDefaults);

                fpDialerReporting_Sheet1.Columns["Secondary Accnt No"].DataField = "backupAccount";
                fpDialerReporting_Sheet1.Columns["Secondary Receiver"].DataField = "backupReceiver";
                fpDialerReporting_Sheet1.Columns["Secondary Receiver"].CellType = new SecondaryReceiverCellType(objdsConfigDefaults);
                fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].DataField = "backupDailyTest";
                fpDialerReporting_Sheet1.Columns["SecondaryDialyTest"].CellType = new YesNoCellType(objdsConfigDefaults);
                fpDialerReporting_Sheet1.Columns["Report Events By"].DataField = "reportByPoint";
                fpDialerReporting_Sheet1.Columns["Report Events By"].CellType = new ReportEventsByCellType(objdsConfigDefaults);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void PopulateDialerReportingSpread()
        {
            try
            {
                // A BindingSource is placed between the table and the sheet so the rows can be
                // sorted without changing the table itself.
                BindingSource bs = new BindingSource();
                bs.DataSource = dsConfiguration;
                bs.DataMember = "DialerReporting";
                // Because of this sort, sheet row indexes follow panelId order, not the order of
                // rows in the DataTable, and selections and deletes work on those sheet indexes.
                bs.Sort = "panelId ASC";
                fpDialerReporting_Sheet1.DataSource = bs;
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        // add reporting entry
        private void PopulateDialerReportingContextMenu()
        {
            try
            {
                // The add menu is rebuilt on every opening so the enabled state of each entry
                // reflects the current row counts.
                cmiAddDialerReport.DropDownItems.Clear();

                var strFilterText = "";
                byte bIPId = 0;

                //Add panel
                tsItem = new ToolStripMenuItem();
                tsItem.Text = "All";
                // The add click handler treats Tag 0 as "add for every panel".
                tsItem.Tag = 0;

                // All is disabled only when the table holds exactly smMAXNETWORKS rows.
                if (dsConfiguration.Tables["DialerReporting"].Rows.Count ==
                    Convert.ToByte(DsConfig.eMinMaxMiscConstants.smMAXNETWORKS))
                {
                    tsItem.Enabled = false;
                }

                cmiAddDialerReport.DropDownItems.Add(tsItem);

                // An empty filter returns every network member; the second argument orders them by
                // panelId so the menu lists panels in ascending order.
                var rows = dsConfiguration.Tables["NetworkMember"].Select("", "panelId ASC");
                foreach (DataRow row in rows)
                {
                    try
                    {
                        // A panelId that does not fit in a byte throws here; the inner catch logs
                        // it and only that panel is left out of the menu.
                        bIPId = Convert.ToByte(row["panelId"]);
                        tsItem = new ToolStripMenuItem();

                        tsItem.Text = bIPId + " - " + row["name"];
                        tsItem.Tag = bIPId;

                        strFilterText = "panelId = " + bIPId;

                        var reportRows = dsConfiguration.Tables["DialerReporting"].Select(strFilterText);

                        // A panel can still be added only while it has fewer rows than
                        // smMAXDIALERCHANNELS and the whole table is below smMAXNETWORKS rows;
                        // failing either test leaves the entry shown but disabled.
                        if (reportRows.Length < Convert.ToByte(DsConfig.eMinMaxMiscConstants.smMAXDIALERCHANNELS) &&
                            dsConfiguration.Tables["DialerReporting"].Rows.Count < Convert.ToByte(DsConfig.eMinMaxMiscConstants.smMAXNETWORKS))
                        {
                            tsItem.Enabled = true;
                        }
                        else
                        {
                            tsItem.Enabled = false;
                        }
                        cmiAddDialerReport.DropDownItems.Add(tsItem);
                    }
                    catch (System.Exception ex)
                    {
                        clsLogger.LogMessageToFile(ex);
                    }
                }
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Scales each visible column from its stored design width to the spread's current width,
        /// then gives any leftover width to the Report Events By column so the columns end flush
        /// with the scroll bar.
        /// </summary>
        private void ResizeDialerReportingSpread()
        {
            try
            {
                float fDy = 0;
                int fColCount = 0;
                float fColsWidth = 0.0f;

                foreach (Column c in fpDialerReporting_Sheet1.Columns)
                {
                    if (c.Visible)
                    {
                        fColCount++;
                    }
                }

                // fDx is the ratio of the current spread width to the total design width stored
                // under the key "fpDialerReporting"; for example, 1000 over 800 gives 1.25.
                if (fpDialerReporting.Width >= System.Convert.ToSingle(HTSpreadColWidth["fpDialerReporting"]))
                {
                    fDx = (float)(fpDialerReporting.Width / (System.Convert.ToSingle(HTSpreadColWidth["fpDialerReporting"])));
                }
                else if (fpDialerReporting.Width < System.Convert.ToSingle(HTSpreadColWidth["fpDialerReporting"]))
                {
                    fDx = (float)(fpDialerReporting.Width / (System.Convert.ToSingle(HTSpreadColWidth["fpDialerReporting"])));
                }

                // The vertical scroll bar's width is split evenly over the visible columns; a
                // 22-wide bar with 11 visible columns takes 2 off each column.
                if (fpDialerReporting.VerticalScrollBar.Size.Width > 0)
                {
                    fDy = System.Convert.ToSingle(fpDialerReporting.VerticalScrollBar.Size.Width) / fColCount;
                }

                foreach (Column c in fpDialerReporting_Sheet1.Columns)
                {
                    if (c.Visible)
                    {
                        // Each column's design width is looked up by its Tag; with fDx 1.25 and
                        // fDy 2, a column designed at 80 becomes 80 * 1.25 - 2 = 98. A column
                        // whose Tag is null throws here, and the catch logs it.
                        c.Width = System.Convert.ToSingle(HTSpreadColWidth[c.Tag.ToString()]) * fDx - fDy;
                        fColsWidth = fColsWidth + c.Width;
                    }
                }

                var colWidth = fpDialerReporting_Sheet1.Columns["Report Events By"];
                float width = colWidth.Width;
                float size = fpDialerReporting.Width;
                // fColsWidth already includes this column's width, so after this step the visible
                // columns add up to the spread width minus the scroll bar width minus 2, which
                // absorbs rounding left by the scaling.
                colWidth.Width = width + System.Convert.ToSingle(size - (fpDialerReporting.VerticalScrollBar.Size.Width + fColsWidth) - 2f);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Turns the sheet's current selection into shared fields: crArr holds the raw ranges,
        /// iSelCol the active column, iSelColCount 1 or -1 for single-column or not, and ListSelRow
        /// every selected row index, sorted ascending.
        /// </summary>
        private void GetDialerReportingSelections()
        {
            // Assigned before the try, so an exception from GetSelections leaves this method
            // without being logged here.
            crArr = fpDialerReporting_Sheet1.GetSelections();

            try
            {
                if (crArr != null)
                {
                    int i, j;
                    // When crArr is null these fields and ListSelRow are not reset and keep the
                    // values of the previous call.
                    iSelColCount = 0;
                    iSelCol = 0;
                    ListSelRow = new List<int>();

                    if (crArr.Length != 0)
                    {
                        iSelCol = fpDialerReporting_Sheet1.ActiveColumnIndex;
                        //check for duplicate selection so that combo box wont activate if 2 columns are selected
                        for (j = 0; j < crArr.Length; j++)
                        {
                            // A range at another column sets -1 and stops; for ranges at the
                            // active column, the value comes from the last such range checked, 1
                            // if it is one column wide and -1 if wider.
                            if (crArr[j].Column == iSelCol)
                            {
                                if (crArr[j].ColumnCount > 1)
                                {
                                    iSelColCount = -1;
                                }
                                else
                                {
                                    iSelColCount = 1;
                                }
                            }
                            else
                            {
                                iSelColCount = -1;
                                break;
                            }
                        }

                        // Every row of every range is added, so overlapping ranges put the same
                        // index in twice; for example, rows 2 to 4 plus row 3 give 2, 3, 3, 4.
                        for (j = 0; j < crArr.Length; j++)
                        {
                            //If Entire Column is selected
                            iSelRowCount = crArr[j].RowCount;
                            irs = crArr[j].Row;
                            // Row and RowCount of -1 mean a whole column was selected, so rows 0
                            // to RowCount-1 of the sheet are used.
                            if (crArr[j].Row == -1 && crArr[j].RowCount == -1)
                            {
                                iSelRowCount = fpDialerReporting_Sheet1.RowCount;
                                irs = 0;
                            }
                            for (i = irs; i < irs + iSelRowCount; i++)
                            {
                                ListSelRow.Add(i);
                            }
                        }
                        // Sorting lets the setters and the delete handler walk the list from its
                        // end, from the highest row index down.
                        ListSelRow.Sort();
                    }
                    else if (fpDialerReporting_Sheet1.ActiveRow != null)
                    {
                        // With no selection ranges, the active cell counts as a one-row,
                        // one-column selection.
                        iSelColCount = 1;
                        iSelCol = fpDialerReporting_Sheet1.ActiveColumnIndex;
                        ListSelRow.Add(fpDialerReporting_Sheet1.ActiveRowIndex);
                    }
                }
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes the yes/no value into the active column of every row in ListSelRow, the path used
        /// when the selection lies outside the Alarm to Trouble columns.
        /// </summary>
        private void SetDialerYesNoCellValue(object oVal)
        {
            try
            {
                int r;
                // Walks the list from the highest row index down; rows that appear twice are
                // simply written twice.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpDialerReporting_Sheet1.Cells[r, iSelCol].Value = oVal;
                }
                // AcceptChanges marks every row in dsConfiguration as unchanged, so after this
                // call these edits no longer appear through GetChanges or HasChanges.
                dsConfiguration.AcceptChanges();
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Unlike the other setters, writes the value into every column of every selection range,
        /// which lets one click set Alarm, Supervisory and Trouble together. Nothing is written
        /// when crArr is null.
        /// </summary>
        private void SetValueForAlarmSupervisoryTrouble(object oVal)
        {
            int c = 0;
            int i = 0;
            try
            {
                if (crArr != null)
                {
                    if (crArr.Length != 0)
                    {
                        for (int c1 = 0; c1 < crArr.Length; c1++)
                        {
                            // Each range is walked column by column, from Column to Column +
                            // ColumnCount - 1.
                            for (c = crArr[c1].Column; c < (crArr[c1].Column + crArr[c1].ColumnCount); c++)
                            {
                                // A whole-column range, with Row and RowCount of -1, is expanded
                                // to every row of the sheet.
                                if (crArr[c1].Row == -1 && crArr[c1].RowCount == -1)
                                {
                                    iSelRowCount = fpDialerReporting_Sheet1.RowCount;
                                    irs = 0;
                                }
                                else
                                {
                                    iSelRowCount = crArr[c1].RowCount;
                                    irs = crArr[c1].Row;
                                }
                                for (i = irs; i < irs + iSelRowCount; i++)
                                {
                                    fpDialerReporting_Sheet1.Cells[i, c].Value = oVal;
                                }
                            }
                        }
                        dsConfiguration.AcceptChanges();
                    }
                    else
                    {
                        // With no ranges only the active cell is written, and only when there is
                        // an active row.
                        if (fpDialerReporting_Sheet1.ActiveRow != null)
                        {
                            fpDialerReporting_Sheet1.ActiveCell.Value = oVal;
                        }
                        dsConfiguration.AcceptChanges();
                    }
                }
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes the chosen report-by value into the active column of every row in ListSelRow,
        /// then commits all data set changes with AcceptChanges.
        /// </summary>
        private void SetReportEventsByCellValue(object oVal)
        {
            try
            {
                int r;

                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpDialerReporting_Sheet1.Cells[r, iSelCol].Value = oVal;
                }

                dsConfiguration.AcceptChanges();
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes the chosen primary receiver value into the active column of each selected row,
        /// then calls AcceptChanges on the whole data set.
        /// </summary>
        private void SetPrimaryReceiverCellValue(object oVal)
        {
            try
            {
                int r;

                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpDialerReporting_Sheet1.Cells[r, iSelCol].Value = oVal;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Writes the chosen secondary receiver value into the active column of each selected row,
        /// then calls AcceptChanges on the whole data set.
        /// </summary>
        private void SetSecondaryReceiverCellValue(object oVal)
        {
            try
            {
                int r;

                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpDialerReporting_Sheet1.Cells[r, iSelCol].Value = oVal;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Returns the active cell's value; any exception, such as there being no active cell,
        /// yields null instead.
        /// </summary>
        private object GetAccountNo()
        {
            try
            {
                return fpDialerReporting_Sheet1.ActiveCell.Value;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Opens the account number dialog prefilled either with strEnterVal or, when that is null,
        /// with the active cell's value, and on OK writes the dialog's result into the active
        /// column of every selected row.
        /// </summary>
        private void SetAccountNo(string strEnterVal)
        {
            // Created outside the try, so an exception from the dialog's constructor is not logged
            // here and goes to the caller.
            _frmIP = new frmIP("Reporting Account Number");
            try
            {
                if (strEnterVal != null)
                {
                    _frmIP.objIP = strEnterVal;
                }
                else
                {
                    _frmIP.objIP = GetAccountNo();
                }
                // On Cancel nothing is written and AcceptChanges is not called.
                if (_frmIP.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int r;

                    for (int i = ListSelRow.Count; i > 0; i--)
                    {
                        r = ListSelRow[i - 1];
                        fpDialerReporting_Sheet1.Cells[r, iSelCol].Value = _frmIP.objIP;
                    }

                    dsConfiguration.AcceptChanges();
                }
            }
            catch (System.Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }

        /// <summary>
        /// Returns true only when every column of every selection range lies between the Alarm and
        /// Trouble column indexes, inclusive. For example, with Alarm at 1 and Trouble at 3, a
        /// range over columns 1 to 2 passes and one over 3 to 4 fails at column 4.
        /// </summary>
        private bool IsValidDialerSelection()
        {
            try
            {
                for (int i = 0; i < crArr.Length; i++)
                {
                    // The result is also stored in the bValidSel field, which
                    // cmDialerYesNo_ItemClicked reads to choose how to write the value.
                    for (int j = crArr[i].Column; j < (crArr[i].Column + crArr[i].ColumnCount); j++)
                    {
                        if (j >= fpDialerReporting_Sheet1.Columns["Alarm"].Index &&
                            j <= fpDialerReporting_Sheet1.Columns["Trouble"].Index)
                        {
                            bValidSel = true;
                        }
                        else
                        {
                            bValidSel = false;
                            return false;
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // On an exception, such as crArr being null, this returns false but leaves
                // bValidSel as it was.
                return false;
            }
            // With an empty crArr no range is checked and the stored bValidSel is returned
            // unchanged.
            return bValidSel;
        }

        /// <summary>
        /// Chooses how to apply a yes/no pick from bValidSel as last left by
        /// IsValidDialerSelection: a selection inside Alarm to Trouble writes every selected
        /// column, anything else writes only the active column of the selected rows.
        /// </summary>
        private void cmDialerYesNo_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            if (!bValidSel)
            {
                try
                {
                    SetDialerYesNoCellValue(e.ClickedItem.Tag);
                }
                catch (System.Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
            else if (bValidSel)
            {
                try
                {
                    SetValueForAlarmSupervisoryTrouble(e.ClickedItem.Tag);
                }
                catch (System.Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
            }
        }

        /// <summary>
        /// Passes the clicked item's Tag to SetReportEventsByCellValue; exceptions are logged only.
        /// </summary>
        private void cmReportEventBy_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetReportEventsByCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Passes the clicked item's Tag to SetPrimaryReceiverCellValue; exceptions are logged
        /// only.
        /// </summary>
        private void cmPrimaryReceiver_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetPrimaryReceiverCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Passes the clicked item's Tag to SetSecondaryReceiverCellValue; exceptions are logged
        /// only.
        /// </summary>
        private void cmSecondaryReceiver_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            try
            {
                SetSecondaryReceiverCellValue(e.ClickedItem.Tag);
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region EVENT HANDLERS

        private void cmiAddDialerReport_DropDownOpening(object sender, System.EventArgs e)
        {
            // Rebuilding here keeps each panel entry's enabled state in step with rows added or
            // deleted since the menu last opened.
            PopulateDialerReportingContextMenu();
        }

        /// <summary>
        /// Removes the sheet rows listed in ListSelRow, which must come from
        /// GetDialerReportingSelections so that it is sorted ascending.
        /// </summary>
        private void cmiDelDialerReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                var iRowIndex = 0;
                // Deletes rows from the largest index down. Removing row 5 before row 2 keeps row
                // 2 in place. Doing it in ascending order would shift the later indexes and remove
                // the wrong rows. If the same index appears twice from overlapping selections, it
                // is removed only once.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    iRowIndex = ListSelRow[i - 1];
                    if (i < ListSelRow.Count && ListSelRow[i] == iRowIndex)
                    {
                        continue;
                    }
                    fpDialerReporting_Sheet1.RemoveRows(iRowIndex, 1);
                }
                // Column widths are recomputed because removing rows can change whether the
                // vertical scroll bar takes part of the spread's width.
                ResizeDialerReportingSpread();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmiAddDialerReport_DropDownItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // Converted outside the try, so a Tag that cannot become a byte throws out of this
            // handler without being logged.
            byte bIPId = Convert.ToByte(e.ClickedItem.Tag);

            try
            {
                // Tag 0 is the All entry built in PopulateDialerReportingContextMenu.
                if (bIPId == 0) //if all selected
                {
                    var rows = dsConfiguration.Tables["NetworkMember"].Select("", "panelId ASC");
                    foreach (DataRow row in rows)
                    {
                        bIPId = Convert.ToByte(row["panelId"]);

                        var reportRows = dsConfiguration.Tables["DialerReporting"].Select("" + ("panelId = " + bIPId) +
                                                                                             "");
                        // Each panel gets at most one new entry per click, and only if its row
                        // count is not already smMAXDIALERCHANNELS; the return value of
                        // AddReportTableEntry is ignored on this path.
                        if (reportRows.Length != Convert.ToByte(DsConfig.eMinMaxMiscConstants.smMAXDIALERCHANNELS))
                        {
                            dsConfiguration.AddReportTableEntry(bIPId);
                        }
                    }
                }
                else
                {
                    // A negative return from AddReportTableEntry means no entry was added, which
                    // is reported to the user only on this single-panel path.
                    if (dsConfiguration.AddReportTableEntry(bIPId) < 0)
                    {
                        MessageBox.Show("Unable to add entry.", "Add", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                // Widths are recomputed and the spread repainted so the new rows and any scroll
                // bar change show at once.
                ResizeDialerReportingSpread();
                fpDialerReporting.Refresh();
            }
            catch (System.Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion
    }
}
