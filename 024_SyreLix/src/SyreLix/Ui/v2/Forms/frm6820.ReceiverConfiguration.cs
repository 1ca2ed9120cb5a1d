/*
 * Handles the receiver configuration grid and two dialer checkboxes for the form. Right-click and
 * keypress handlers first call GetReceiverConfigSelections, which fills ListSelRow with the
 * selected rows and iSelCol with the single selected column; iSelColCount is 1 for a usable
 * single-column selection and -1 otherwise. The column's Tag then picks the action: the
 * reporting-format context menu, or SetPhoneNo. BindDialerConfigurationControl binds the
 * checkboxes to DialerConfig, and cbSIALegacyReport_CheckedChanged keeps cbSIAInPanel the inverse
 * of the legacy checkbox.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using MT.WindowsUI;
using MagicLibrary;
using SyreLix.Utility;
using System.Diagnostics;
using BrasaNo;
using System.Linq;
using System.Data;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {

    #region Spread Functions

        /// <summary>
        /// Every selected area must start in the active column and span one column, otherwise
        /// iSelColCount becomes -1 and the method returns early. Rows of every area are then
        /// collected. Example: areas at row 2 with 3 rows and row 7 with 1 row give ListSelRow 2,
        /// 3, 4, 7.
        /// </summary>
        private void GetReceiverConfigSelections()
        {
            try
            {
                crArr = fpReceiverConfiguration_Sheet.GetSelections();
                if (crArr != null)
                {
                    int j = 0;
                    int i = 0;
                    iSelColCount = 0;
                    iSelCol = 0;
                    ListSelRow = new List<int>();
                    if (crArr.Length > 0)
                    {
                        iSelCol = fpReceiverConfiguration_Sheet.ActiveColumnIndex;
                        for (i = 0; i < crArr.Length; i++)
                        {
                            if (crArr[i].Column == iSelCol)
                            {
                                // An area that starts in the active column but reaches further
                                // right is rejected as multi-column.
                                if (crArr[i].ColumnCount > 1)
                                {
                                    //Not allowing Multi-column Areas
                                    iSelColCount = -1;
                                    return;
                                }
                                else
                                    iSelColCount = 1;
                            }
                            else
                            {
                                //Not allowing Multi-column Areas
                                iSelColCount = -1;
                                return;
                            }
                        }

                        //Storing Row Selections
                        //No Multi Column Selections
                        if (iSelColCount == 1)
                        {
                            for (i = 0; i < crArr.Length; i++)
                            {
                                iSelRowCount = crArr[i].RowCount;
                                irs = crArr[i].Row;

                                // An area with Row and RowCount both -1 is a whole selected
                                // column, so it expands to every row of the sheet.
                                if (crArr[i].Row == -1 && crArr[i].RowCount == -1)
                                {
                                    //Selected Columns
                                    iSelRowCount = fpReceiverConfiguration_Sheet.RowCount;
                                    irs = 0;
                                }
                                for (j = irs; j < irs + iSelRowCount; j++)
                                {
                                    ListSelRow.Add(j);
                                }
                            }
                        }
                        // Sorting orders the rows but keeps duplicates if areas overlap.
                        ListSelRow.Sort();
                    }
                    else
                    {
                        // With no selected areas, the active cell alone counts as a one-row,
                        // one-column selection.
                        if (fpReceiverConfiguration_Sheet.ActiveRow != null)
                        {
                            iSelColCount = 1;
                            iSelCol = fpReceiverConfiguration_Sheet.ActiveColumnIndex;
                            ListSelRow.Add(fpReceiverConfiguration_Sheet.ActiveRowIndex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Setting -1 on failure makes callers show no menu.
                iSelColCount = -1;
                clsLogger.LogMessageToFile(ex);
            }
        } //End of - GetReceiverConfigSelections

        /// <summary>
        /// Clear All (item 4) stays enabled unless some selected row index equals primaryReceiver
        /// or backupReceiver in a DialerReporting row. Example: rows 0 and 2 are selected and a
        /// reporting row has backupReceiver 2, so Clear All is disabled.
        /// </summary>
        private void vValidateReportingFormatMenu()
        {
            try
            {
                if (ListSelRow != null)
                {
                    cmReportingFormat.Items[4].Enabled = true; //Enable Clear All

                    for (int iCounter = 0; iCounter < ListSelRow.Count; iCounter++)
                    {
                        int iRow = ListSelRow[iCounter];
                        // Pending edits in the table are committed on each pass before it is
                        // filtered.
                        dsConfiguration.Tables["DialerReporting"].AcceptChanges();
                        DataTable dt = dsConfiguration.Tables["DialerReporting"] as DataTable;


                        // The filter compares the sheet row index directly with the receiver
                        // columns.
                        string sQuery = "[primaryReceiver] = " + iRow + " OR [backupReceiver] = " + iRow;
                        DataRow[] dr = dt.Select(sQuery);

                        if(dr != null && dr.Length > 0)
                        {
                            cmReportingFormat.Items[4].Enabled = false; //Disable Clear All
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        } //End of - vValidateReportingFormatMenu

        private void cmReportingFormat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The clicked item's Tag carries the value to store.
                SetReportingFormatValue(e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }//End of - cmReportingFormat_ItemClicked

        private void fpReceiverConfiguration_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // The menu is cleared first, so it stays attached only when a ReportingFormat
                // column is right-clicked.
                fpReceiverConfiguration.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // A right-click outside the current selection moves the active cell, so the
                    // menu acts on the clicked cell and not on an older selection.
                    if (!fpReceiverConfiguration_Sheet.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpReceiverConfiguration_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    GetReceiverConfigSelections();
                    if (iSelColCount == 1)
                    {
                        // The column Tag, not the header, decides which editor runs.
                        switch (fpReceiverConfiguration_Sheet.Columns[e.Column].Tag.ToString())
                        {
                            case "ReportingFormat":
                                vValidateReportingFormatMenu();
                                fpReceiverConfiguration.ContextMenuStrip = cmReportingFormat;
                                break;

                            case "Phone Number":
                                SetPhoneNo(null);
                                break;

                        }//End of Switch
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        } //End of - fpReceiverConfiguration_CellClick

        private void fpReceiverConfiguration_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpReceiverConfiguration.ContextMenuStrip = null;
                GetReceiverConfigSelections();
                if (iSelColCount == 1)
                {
                    //Get the active cell position on the screen to display the menu
                    System.Drawing.Point point = this.PointToClient(Cursor.Position);
                    System.Drawing.Point windowLocation = this.PointToScreen(point);
                    point.X = windowLocation.X;
                    System.Drawing.Point tabControlCoordinates = this.PointToScreen(point);
                    point.Y = tabControlCoordinates.Y;

                    switch (fpReceiverConfiguration_Sheet.ActiveColumn.Tag.ToString())
                    {
                        case "ReportingFormat":
                            // Only a letter or a space opens the reporting-format menu. Other keys
                            // do nothing here.
                            if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                            {
                                vValidateReportingFormatMenu();
                                fpReceiverConfiguration.ContextMenuStrip = cmReportingFormat;
                                cmReportingFormat.Show(point);
                            }
                            break;

                        case "Phone Number":
                            // Digits, comma, '#' and '*' are passed on as the first typed
                            // character. A space calls SetPhoneNo with null instead.
                            if (char.IsNumber(e.KeyChar) || e.KeyChar == ',' || e.KeyChar == '#' || e.KeyChar == '*')
                                SetPhoneNo(e.KeyChar.ToString());
                            else if (e.KeyChar == ' ')
                                SetPhoneNo(null);
                            break;
                    }
                }//End of - Single Column selection
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        } //End of - fpReceiverConfiguration_KeyPress

        private void fpReceiverConfiguration_Resize(object sender, EventArgs e)
        {
            try
            {
                // The grid fills Panel2 except for the dialer assignment grid's width and a fixed
                // 38-pixel gap.
                fpReceiverConfiguration.Width = this.splitContainer1.Panel2.Size.Width - fpDialerAssignment.Width - 38;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        } //End of - fpReceiverConfiguration_Resize

        #endregion //End of - Spread Functions

    #region Receiver Configuration binding

        /// <summary>
        /// Action -Bind dialer configuration related control to dataset.
        /// </summary>
        private void BindDialerConfigurationControl()
        {
            try
            {
                // Prompting is off while bindings are added, so binding-driven CheckedChanged
                // events cannot show the confirmation.
                bValidating = false;
                // OnPropertyChanged writes each checkbox change to the dataset at once, not on
                // validation.
                cbSIAInPanel.DataBindings.Add("Checked", dsConfiguration, "DialerConfig.SIAInPanelId", true, DataSourceUpdateMode.OnPropertyChanged);
                cbSIALegacyReport.DataBindings.Add("Checked", dsConfiguration, "DialerConfig.SIAEnableLegacySupport", true, DataSourceUpdateMode.OnPropertyChanged);
                // The in-panel checkbox is hidden; its value follows the legacy checkbox through
                // the CheckedChanged handler.
                cbSIAInPanel.Visible = false;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }// End of BindDialerConfigurationControl

    #endregion //End of - "Receiver Configuration binding"

        // Prompt user of NON-IFP reporting format requirements.
        private void cbSIALegacyReport_CheckedChanged(object sender, EventArgs e)
        {
            // The prompt appears only when legacy support is turned off after prompting has been
            // enabled. bValidating is cleared first, so setting Checked back to true on Cancel
            // re-enters this handler without prompting again.
            if ((bValidating == true) && (cbSIALegacyReport.Checked == false))
            {
                bValidating = false;
                if (MessageBox.Show("Ensure the IFP-2000 reporting format is supported by your Central Station automation software and receiver", "IFP-2000 Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    cbSIALegacyReport.Checked = true;
            }
            // The in-panel flag is always stored as the opposite of legacy support, including
            // after a cancelled prompt.
            cbSIAInPanel.Checked = !cbSIALegacyReport.Checked;
            // Prompting is enabled from the first CheckedChanged onward, whatever triggered it.
            bValidating = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items. It is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
