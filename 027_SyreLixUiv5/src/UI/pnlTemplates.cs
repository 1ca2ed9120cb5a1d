/*
 * Shows a panel's templates in a three-column grid (ID, name, assigned groups) and lets the user
 * add, modify or delete them through a context menu, a double click or a key press.
 * vSetConfigObject must run first to supply the parent control whose dsConfiguration_f dataset is
 * read and written throughout. vPopulateValues then fills the grid from the OpgTemplate table for
 * one panel and records that panel's ID for later edits. Add and modify delegate to the
 * frmOpgTemplate dialog and copy its dataset and text back on OK. Delete removes rows from both
 * the grid and the dataset tables directly. Every change sets the parent's bNWStrutChanged_f flag.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using BrasaNo;
using SyreLix.Dal.v5;
using SyreLix.Lang;
using SyreLix.Shared;
using SyreLix.Ui.v5.Dialogs;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Utility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SyreLix.Ui.v5.UI
{
    /// <summary>
    /// Class is used to display the opg templates of a panel
    /// </summary>
    public partial class pnlTemplates : System.Windows.Forms.UserControl
    {
        #region Constants and Declaration

        // Variable Declaration
        public bool bIsInitialized_f;
        /// <summary>
        /// Panel ID set by vPopulateValues; add, modify and delete pass it to the dialog or use it
        /// to look up the template SKId, so it must be populated before any edit.
        /// </summary>
        private byte byteSelPanelID_p;
        /// <summary>
        /// Holds the dialog from the latest add or modify; a new instance is created on each call.
        /// </summary>
        private frmOpgTemplate frmOpgTemplate_p;
        /// <summary>
        /// Scratch selection array shared by vDeleteTemplate and bEnableModifyTemplate, so each
        /// overwrites what the other stored.
        /// </summary>
        private CellRange[] acrArr_p; //* Used to hold selection range
        private List<int> lstiSelRow_p; //* Used to store the rows that are deleted by the User
        /// <summary>
        /// Scratch row count and start row reused by the delete loop and the modify-enable check;
        /// neither value is meaningful between calls.
        /// </summary>
        private int iSelRowCount_p;
        private int iRow_p;
        // Object Declaration
        private uc6820 ucParent_p;
        /// <summary>
        /// Filled in vSetConfigObject with the designer widths of the grid and its three columns,
        /// keyed by control name or column tag.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        private float fDx_p;
        /// <summary>
        /// Created by the field initializer so it already exists when the constructor calls
        /// vSetUITextValues.
        /// </summary>
        private ToolTip tpToolTip_p = new ToolTip();

        #endregion

        #region Events

        // This function is called when 'Add New Template...' is clicked
        private void cmiAddTemplate_Click(object sender, EventArgs e)
        {
            vAddTemplate();
        }

        // This function is called when 'Modify Template...' is clicked
        private void cmiModifyTemplate_Click(object sender, EventArgs e)
        {
            vModifyTemplate();
        }

        // This function is called when 'Delete Template' is clicked
        private void cmiDeleteTemplate_Click(object sender, EventArgs e)
        {
            vDeleteTemplate();
        }

        // This function is called when the grid is clicked
        private void fpTemplate_CellClick(object sender, CellClickEventArgs e)
        {
            // A right click on a cell outside the current selection moves the active cell there,
            // so the context menu acts on the clicked row; a right click inside a selection keeps
            // a multi-row selection intact for delete.
            try
            {
                if ((e.Button == MouseButtons.Right) && !fpTemplate_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                {
                    fpTemplate_Sheet1.SetActiveCell(e.Row, e.Column);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        // This function is called when any key is pressed.
        private void fpTemplate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Typing a letter or a space opens the context menu as a keyboard route to the
                // add, modify and delete commands.
                if (Char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                {
                    // Converting to client coordinates and back yields the cursor's screen
                    // position, which is what ContextMenuStrip.Show(Point) expects, so the menu
                    // appears at the mouse pointer.
                    Point MyPoint = this.PointToClient(Cursor.Position);
                    MyPoint.X = PointToScreen(MyPoint).X;
                    MyPoint.Y = PointToScreen(MyPoint).Y;
                    cmTemplate.Show(MyPoint);
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        // This function is called when the grid is double clicked
        private void fpTemplate_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Double click opens the modify dialog only when bEnableModifyTemplate reports at
                // most one selected row.
                if (bEnableModifyTemplate())
                {
                    vModifyTemplate();
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        // This function is called when the Context menu is opening
        private void cmTemplate_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Item states are recomputed on every opening so they reflect the current row
                // count and selection.
                cmiModifyTemplate.Enabled = bEnableModifyTemplate();
                cmiDeleteTemplate.Enabled = bEnableDeleteTemplate();
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        #region User Defined Functions

        /// <summary>
        /// This function is used to Add the new Opg Template
        /// </summary>
        private void vAddTemplate()
        {
            try
            {
                // When the grid already holds eMaxOpgTemplate rows the method does nothing and no
                // dialog is shown.
                if (fpTemplate_Sheet1.RowCount != Convert.ToByte(DsConfig.eMinMaxMiscConstants.eMaxOpgTemplate))
                {
                    // The dialog receives the current dataset and panel ID; the template ID is set
                    // to 0 before it is shown, in contrast to modify, which passes the selected
                    // row's ID.
                    frmOpgTemplate_p = new frmOpgTemplate(ucParent_p.dsConfiguration_f, byteSelPanelID_p);
                    //* Open the Add New template form
                    frmOpgTemplate_p.byteTemplateID_f = 0;
                    DialogResult dlgResult = frmOpgTemplate_p.ShowDialog();
                    if (dlgResult == DialogResult.OK)
                    {
                        bool bSortType = true;
                        // The new row is appended at the end and filled from the dialog's results,
                        // then the grid is re-sorted below to put it in place.
                        fpTemplate_Sheet1.AddRows(fpTemplate_Sheet1.RowCount, 1);
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value = frmOpgTemplate_p.byteTemplateID_f;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = frmOpgTemplate_p.strOpgTemplateName_f;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = frmOpgTemplate_p.strOpgList_f;
                        // The dialog's dataset replaces the parent's, so the parent sees whatever
                        // rows the dialog added.
                        ucParent_p.dsConfiguration_f = frmOpgTemplate_p.dsConfiguration_f;
                        ucParent_p.bNWStrutChanged_f = true;
                        frmOpgTemplate_p.Dispose();
                        // Sorting keeps the ID column's current direction; with no indicator set,
                        // bSortType stays true and the sort is ascending.
                        if (fpTemplate_Sheet1.Columns["TemplateID"].SortIndicator == SortIndicator.Ascending)
                            bSortType = true;
                        else if (fpTemplate_Sheet1.Columns["TemplateID"].SortIndicator == SortIndicator.Descending)
                            bSortType = false;
                        fpTemplate_Sheet1.AutoSortColumn(fpTemplate_Sheet1.Columns["TemplateID"].Index, bSortType, true);
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function is used to Update the modified Opg Template
        /// </summary>
        private void vModifyTemplate()
        {
            try
            {
                //* Check for the Valid Active Row 
                if (fpTemplate_Sheet1.ActiveRow != null)
                {
                    // Only the active row is edited, even if several rows are selected; the
                    // double-click path guards against multiple rows but the menu path relies on
                    // the item's enabled state.
                    frmOpgTemplate_p = new frmOpgTemplate(ucParent_p.dsConfiguration_f, byteSelPanelID_p);
                    //* Open the Modify template form
                    frmOpgTemplate_p.byteTemplateID_f = Convert.ToByte(fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value);
                    DialogResult dlgResult = frmOpgTemplate_p.ShowDialog();
                    if (dlgResult == DialogResult.OK)
                    {
                        // The template ID is not changed by modify; only the groups and name cells
                        // are rewritten from the dialog.
                        ucParent_p.dsConfiguration_f = frmOpgTemplate_p.dsConfiguration_f;
                        ucParent_p.bNWStrutChanged_f = true;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = frmOpgTemplate_p.strOpgList_f;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = frmOpgTemplate_p.strOpgTemplateName_f;
                        frmOpgTemplate_p.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function is used to Delete the selected Template
        /// </summary>
        private void vDeleteTemplate()
        {
            try
            {
                // Nothing is deleted unless the user answers Yes to the localized confirmation.
                if (MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELTEMPLATECONF), clsLang.strGetValue(clsLang.SKSS_DELTEMPLATE), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    acrArr_p = fpTemplate_Sheet1.GetSelections();
                    if (acrArr_p != null)
                    {
                        lstiSelRow_p = new List<int>();
                        string strFilterExpression = string.Empty;
                        int iRow = 0;
                        int iTotalSelRowCount = 0;
                        //* Process the Row Selection and delete the records 
                        if (acrArr_p.Length > 0)
                        {
                            for (iTotalSelRowCount = 0; iTotalSelRowCount < acrArr_p.Length; iTotalSelRowCount++)
                            {
                                iSelRowCount_p = acrArr_p[iTotalSelRowCount].RowCount;
                                iRow_p = acrArr_p[iTotalSelRowCount].Row;
                                // A select-all range reports Row and RowCount as -1, so it is
                                // expanded to rows 0 through RowCount - 1.
                                if (acrArr_p[iTotalSelRowCount].Row == -1 && acrArr_p[iTotalSelRowCount].RowCount == -1)
                                {
                                    iSelRowCount_p = fpTemplate_Sheet1.RowCount;
                                    iRow_p = 0;
                                }
                                for (iRow = iRow_p; iRow < (iRow_p + iSelRowCount_p); iRow++)
                                {
                                    // Overlapping ranges can name the same row twice; the Contains
                                    // check keeps each index once so no row is removed twice.
                                    if (!lstiSelRow_p.Contains(iRow))
                                        lstiSelRow_p.Add(iRow);
                                }
                            }
                        }
                        else if (fpTemplate_Sheet1.ActiveRow != null)
                        {
                            lstiSelRow_p.Add(fpTemplate_Sheet1.ActiveRowIndex);
                        }
                        // After sorting, the loop walks the list from the end so removing a row
                        // never shifts the indices still to be processed; for rows {1, 3} it
                        // removes 3 first, then 1.
                        lstiSelRow_p.Sort();
                        // The SKId is found once for the panel and combined with the template
                        // number to locate the matching OpgTemplate record.
                        int iSKId = ucParent_p.dsConfiguration_f.FindOpgTemplateSKID(byteSelPanelID_p);
                        for (iTotalSelRowCount = lstiSelRow_p.Count; iTotalSelRowCount > 0; iTotalSelRowCount--)
                        {
                            //* Delete the Template record from the OpgTemplate Table
                            iRow = lstiSelRow_p[iTotalSelRowCount - 1];
                            // The template number must be read before the grid row is removed,
                            // since both dataset deletes depend on it.
                            byte byteTemplateNo = Convert.ToByte(fpTemplate_Sheet1.Cells[iRow, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value);
                            strFilterExpression = "[SKId] = " + iSKId + " AND [number] = " + byteTemplateNo;
                            DataRow[] dr = ucParent_p.dsConfiguration_f.Tables["OpgTemplate"].Select(strFilterExpression);
                            // Only the first matching record is removed; if the filter matches
                            // nothing, indexing dr[0] throws and the exception is logged, leaving
                            // earlier deletions in place.
                            ucParent_p.dsConfiguration_f.Tables["OpgTemplate"].Rows.Remove(dr[0]);
                            //* Remove the row from the spread
                            fpTemplate_Sheet1.RemoveRows(iRow, 1);
                            //* Remove the OPG Group assigned to the Template from the OpgMapEffect Panel
                            int iMapOpgGroup = byteTemplateNo + Convert.ToInt16(DsConfig.eMinMaxMiscConstants.eMaxOpgGroup + 4);
                            strFilterExpression = "[panelId] = " + byteSelPanelID_p + " AND [group] = " + iMapOpgGroup;
                            DataRow[] drsopgmapeffect = ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Select(strFilterExpression);
                            for (int i = 0; i < drsopgmapeffect.Length; i++)
                            {
                                ucParent_p.dsConfiguration_f.Tables["OpgMapEffect"].Rows.Remove(drsopgmapeffect[i]);
                            }
                        }
                        ucParent_p.bNWStrutChanged_f = true;
                        // Accepting changes commits the removals in the OpgTemplate table so the
                        // removed rows are dropped rather than kept as Deleted.
                        ucParent_p.dsConfiguration_f.Tables["OpgTemplate"].AcceptChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function is used to ENABLE/DISABLE the DELETE menu
        /// </summary>
        private bool bEnableDeleteTemplate()
        {
            try
            {
                // Delete is offered whenever the grid has at least one row, regardless of
                // selection.
                if (fpTemplate_Sheet1.Rows.Count <= 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// This function is used to ENABLE/DISABLE the MODIFY menu
        /// </summary>
        private bool bEnableModifyTemplate()
        {
            try
            {
                //* Check for no rows in the Spread
                if (fpTemplate_Sheet1.Rows.Count <= 0)
                {
                    return false;
                }
                // Counts the rows in all selection ranges and returns false as soon as the total
                // exceeds one.
                acrArr_p = fpTemplate_Sheet1.GetSelections();
                // This sets the menu item directly each time the check runs; cmTemplate_Opening
                // then overwrites it with the returned value.
                cmiModifyTemplate.Enabled = true;
                //* Determine the number of rows that are selected
                iSelRowCount_p = 0;
                //* Check for no selections
                if (acrArr_p.Length > 0)
                {
                    for (int i = 0; i < acrArr_p.Length; i++)
                    {
                        // A select-all range contributes -1 from RowCount plus the sheet's row
                        // count, so with 3 rows the total becomes 2 and modify is disabled, while
                        // with 1 row it becomes 0 and modify stays enabled.
                        iSelRowCount_p += acrArr_p[i].RowCount;
                        //* Check for Select All Selection
                        if (acrArr_p[i].Row == -1 && acrArr_p[i].RowCount == -1)
                        {
                            iSelRowCount_p = iSelRowCount_p + fpTemplate_Sheet1.RowCount;
                        }
                        //* Enable the update option only if 1 row is selected since there is only one 
                        //* parameter for the update form
                        if (iSelRowCount_p > 1)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
            // Reached when there is no selection, when at most one row is selected, or after an
            // exception is logged, so all three cases enable modify.
            return true;
        }

        #endregion

        #region Constructor and Common Functions

        public pnlTemplates()
        {
            // Controls must exist before vSetUITextValues writes localized text into them.
            InitializeComponent();
            //* Set the UI text values
            vSetUITextValues();
            // Attaching the context menu to the grid lets a right click on it open the add, modify
            // and delete menu.
            fpTemplate.ContextMenuStrip = cmTemplate;
        }

        /// <summary>
        /// This function is used to set the config object reference 
        /// </summary>
        public void vSetConfigObject(uc6820 _ucParent)
        {
            try
            {
                // Every edit method dereferences ucParent_p, so this call must come before
                // vPopulateValues or any menu action.
                ucParent_p = _ucParent;
                htSpreadColWidth_p = new Hashtable();
                htSpreadColWidth_p.Add("fpTemplate", fpTemplate.Width);
                htSpreadColWidth_p.Add("TemplateID", fpTemplate_Sheet1.Columns["TemplateID"].Width);
                htSpreadColWidth_p.Add("TemplateGroups", fpTemplate_Sheet1.Columns["TemplateGroups"].Width);
                htSpreadColWidth_p.Add("TemplateName", fpTemplate_Sheet1.Columns["TemplateName"].Width);
                // The flag is set only when all widths were recorded; an exception leaves it
                // false.
                bIsInitialized_f = true;
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function is used to apply the spread skin.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                // The given skin is applied to the grid, replacing the designer's skin.
                _spSkin.Apply(fpTemplate);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function is used to initialize the panel information 
        /// </summary>
        public void vPopulateValues(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;
                string strFilterExpression = string.Empty;
                string strOPGNumber = string.Empty;
                string strOPGList;
                int i;
                int j;
                int k;
                //* Clear the spread rows.
                try
                {
                    // Setting the row count to 0 empties the grid before refilling; a failure here
                    // is logged and population continues.
                    if (fpTemplate_Sheet1.Rows.Count > 0)
                    {
                        fpTemplate_Sheet1.Rows.Count = 0;
                    }
                }
                catch (Exception ex)
                {
                    clsLogger.LogMessageToFile(ex);
                }
                int iSKId = ucParent_p.dsConfiguration_f.FindOpgTemplateSKID(byteSelPanelID_p);
                strFilterExpression = "[SKId] = " + iSKId;
                // Selects the panel's templates in ascending number order, so grid row i matches
                // dr[i].
                DataRow[] dr = ucParent_p.dsConfiguration_f.Tables["OpgTemplate"].Select(strFilterExpression, "number ASC");
                //* Populate the values from the OpgTemplate Datarow
                for (i = 0; i < dr.Length; i++)
                {
                    fpTemplate_Sheet1.AddRows(i, 1);
                    fpTemplate_Sheet1.Cells[i, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value = dr[i]["number"];
                    fpTemplate_Sheet1.Cells[i, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = dr[i]["name"];
                    strOPGList = string.Empty;
                    j = 0;
                    // Walks every group column from eMinOpgGroup to eMaxOpgGroup, named "opg" plus
                    // the number; DBNull and false columns are skipped.
                    for (k = Convert.ToInt16(DsConfig.eMinMaxMiscConstants.eMinOpgGroup); k <= Convert.ToInt16(DsConfig.eMinMaxMiscConstants.eMaxOpgGroup); k++)
                    {
                        // j counts the columns visited, so it equals eMaxOpgGroup only when the
                        // range starts at 1 and the last column is reached.
                        j++;
                        strOPGNumber = "opg" + k.ToString();
                        if (dr[i][strOPGNumber] != DBNull.Value)
                        {
                            if (Convert.ToBoolean(dr[i][strOPGNumber]))
                            {
                                strOPGList = strOPGList + k.ToString();
                                // A comma follows each listed group except at the last position;
                                // for min 1 and max 4 with opg1 and opg3 true the text is "1,3,".
                                if (j != Convert.ToInt16(DsConfig.eMinMaxMiscConstants.eMaxOpgGroup))
                                {
                                    strOPGList = strOPGList + ",";
                                }
                            }
                        }
                    }
                    // Trailing commas are stripped, turning "1,3," into "1,3"; a template with no
                    // groups gets an empty string.
                    if (strOPGList != null) strOPGList = strOPGList.TrimEnd(',');
                    fpTemplate_Sheet1.Cells[i, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = strOPGList;
                }
                //* Select the first row or the active row.
                fpTemplate_Sheet1.SetActiveCell(0, fpTemplate_Sheet1.Columns["TemplateID"].Index);
                // The grid ends sorted ascending by template ID after every load.
                fpTemplate_Sheet1.AutoSortColumn(fpTemplate_Sheet1.Columns["TemplateID"].Index, true, true);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// This function is used to set the UI text values from the language table
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // Delays are in milliseconds: the tip shows after 1 second, stays 5 seconds, and
                // reappears after 0.5 seconds when moving between targets.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                //* Set the Spread ToolTip
                tpToolTip_p.SetToolTip(this.fpTemplate, clsLang.strGetValue(clsLang.SKSS_RTCLICKTTIP));
                //* Set the default language for the Column header
                this.fpTemplate_Sheet1.ColumnHeader.Cells[0, 0].Value = clsLang.strGetValue(clsLang.SKSS_TEMPLATEID);
                this.fpTemplate_Sheet1.ColumnHeader.Cells[0, 1].Value = clsLang.strGetValue(clsLang.SKSS_NAME);
                this.fpTemplate_Sheet1.ColumnHeader.Cells[0, 2].Value = clsLang.strGetValue(clsLang.SKSS_ASSIGNEDGRP);
                //* Set the default language for the Column label
                this.fpTemplate_Sheet1.Columns[0].Label = clsLang.strGetValue(clsLang.SKSS_TEMPLATEID);
                this.fpTemplate_Sheet1.Columns[1].Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                this.fpTemplate_Sheet1.Columns[2].Label = clsLang.strGetValue(clsLang.SKSS_ASSIGNEDGRP);
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }

        #endregion

        /// <summary>
        /// Handles F1 help for the panel by opening the shared help file at this panel's topic.
        /// </summary>
        private void pnlTemplates_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            clsSharedMethods shrMethods_l = new clsSharedMethods();
            string strhelpPath = shrMethods_l.GetHelpFilePath();
            // A return value of -1 means the help file was not found, so a warning is shown and no
            // help opens.
            int iret = shrMethods_l.FileExists(strhelpPath);
            if (iret == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
                Help.ShowHelp(this, strhelpPath, HelpNavigator.TopicId, Convert.ToInt32(clsSharedProp.eSKSSHelpIds.pnlTemplates).ToString());
        }
    }
}
