/*
 * Shows one panel's output-group templates in a spread grid and lets the user add, modify and
 * delete them through a context menu. vPopulateValues must run first: it stores the panel ID that
 * the later dialogs and deletions use, then loads the grid from the OpgTemplate table for that
 * panel's SKId. vSetConfigObject supplies the parent control, which modify and delete mark as
 * changed. Add and modify open frmOpgTemplate modally, then commit PanelManager.tempPanel into
 * currentPanel and copy the dialog's results into the grid. Delete removes rows and their template
 * records together, and every handler logs exceptions instead of letting them escape.
 */
using SyreLix.Lang;
using SyreLix.Ui.Dialogs;
using System;

namespace SyreLix.Ui.UI
{
    public class pnlTemplates : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set true only when vSetConfigObject reaches its last step, after all four widths have
        /// been recorded.
        /// </summary>
        public bool bIsInitialized_f = false;
        /// <summary>
        /// Assigned by vPopulateValues and passed both to each frmOpgTemplate and to
        /// FindOpgTemplateSKID, so it must be set before any add, modify or delete.
        /// </summary>
        private byte byteSelPanelID_p;
        /// <summary>
        /// A new dialog is created on every add or modify and overwrites the reference held here.
        /// </summary>
        private frmOpgTemplate frmOpgTemplate_p;
        private System.ComponentModel.IContainer components;
        private FarPoint.Win.Spread.FpSpread fpTemplate;
        private FarPoint.Win.Spread.SheetView fpTemplate_Sheet1;
        private System.Windows.Forms.Panel pnlBody;
        /// <summary>
        /// Scratch storage shared by bEnableModifyTemplate and vDeleteTemplate; each call refills
        /// it from GetSelections, so no value survives between calls.
        /// </summary>
        private FarPoint.Win.Spread.Model.CellRange[] acrArr_p;
        /// <summary>
        /// Distinct row indices to delete, rebuilt on every vDeleteTemplate call.
        /// </summary>
        private System.Collections.Generic.List<int> lstiSelRow_p;
        private int iSelRowCount_p;
        private int iRow_p;
        private System.Windows.Forms.ToolTip tpToolTip_p = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.ContextMenuStrip cmTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiAddTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiModifyTemplate;
        private System.Windows.Forms.ToolStripMenuItem cmiDeleteTemplate;
        /// <summary>
        /// Parent set by vSetConfigObject; modify and delete write bNWStrutChanged_f on it, so it
        /// must be assigned before either runs.
        /// </summary>
        private SyreLix.Ui.UserControls.uc6820 ucParent_p;
        private System.Collections.Hashtable htSpreadColWidth_p;
        private float fDx_p;

        public pnlTemplates()
        {
            // InitializeComponent must run before vSetUITextValues, because that method writes
            // into the sheet and tooltip target that it creates.
            InitializeComponent();
            vSetUITextValues();

            // Attaching the menu to the spread lets a right-click on the grid open the add, modify
            // and delete commands.
            this.fpTemplate.ContextMenuStrip = this.cmTemplate;
        }

        private void cmiAddTemplate_Click(object sender, System.EventArgs e)
        {
            this.vAddTemplate();
        }

        private void cmiModifyTemplate_Click(object sender, System.EventArgs e)
        {
            this.vModifyTemplate();
        }

        private void cmiDeleteTemplate_Click(object sender, System.EventArgs e)
        {
            this.vDeleteTemplate();
        }

        /// <summary>
        /// On a right-click over an unselected cell the active cell moves there, so the menu acts
        /// on the clicked row. A right-click inside the current selection keeps it intact, so a
        /// multi-row delete still sees every selected row.
        /// </summary>
        private void fpTemplate_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    if (!fpTemplate_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                        fpTemplate_Sheet1.SetActiveCell(e.Row, e.Column);
                }
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpTemplate_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Any letter or a space opens the context menu, giving keyboard access to the
                // commands.
                if (System.Char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                {
                    // The point is converted to client coordinates and back, so it ends up at the
                    // cursor's screen position. With the control at screen (100,50) and the cursor
                    // at (300,200), the client point is (200,150). X becomes 300, and Y is taken
                    // from (300,150), which gives 200, so the menu opens at (300,200).
                    System.Drawing.Point p = this.PointToClient(System.Windows.Forms.Cursor.Position);
                    p.X = this.PointToScreen(p).X;
                    p.Y = this.PointToScreen(p).Y;
                    this.cmTemplate.Show(p);
                }
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void fpTemplate_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                // A double-click edits only when the modify command would be enabled, so a
                // multi-row selection is ignored.
                if (this.bEnableModifyTemplate())
                    this.vModifyTemplate();
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void cmTemplate_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The enabled state is recomputed every time the menu opens, because it depends on
                // the current rows and selection. The add item is never disabled here.
                this.cmiModifyTemplate.Enabled = this.bEnableModifyTemplate();
                this.cmiDeleteTemplate.Enabled = this.bEnableDeleteTemplate();
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vAddTemplate()
        {
            try
            {
                // When the grid already holds the maximum number of templates, nothing happens at
                // all and no message is shown.
                if (fpTemplate_Sheet1.RowCount != System.Convert.ToByte(PanelInterface.Enums.eMinMaxMiscConstants.MAX_OPGTMPLT_CNT_6820))
                {
                    this.frmOpgTemplate_p = new frmOpgTemplate(this.byteSelPanelID_p);
                    // An ID of 0 is passed for a new template, while vModifyTemplate passes the ID
                    // of the active row.
                    this.frmOpgTemplate_p.byteTemplateID_f = 0;
                    if (this.frmOpgTemplate_p.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // By default acending sorting should be done in case of add template
                        bool ascSort = true;
                        // The new row is appended at the end, so RowCount - 1 addresses it on the
                        // next lines until the sort below reorders the grid.
                        fpTemplate_Sheet1.AddRows(fpTemplate_Sheet1.RowCount, 1);
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value = this.frmOpgTemplate_p.byteTemplateID_f;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = this.frmOpgTemplate_p.strOpgTemplateName_f;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = this.frmOpgTemplate_p.strOpgList_f;
                        // The dialog's edits are committed into the current panel before the grid
                        // reflects any delete request that the dialog made.
                        PanelManager.currentPanel.Update(PanelManager.tempPanel);
                        // If the dialog asks for deletion, only the new row is selected and
                        // vDeleteTemplate is forced, so no confirmation box appears.
                        if (this.frmOpgTemplate_p.deleteTemplate)
                        {
                            fpTemplate_Sheet1.ClearSelection();
                            fpTemplate_Sheet1.AddSelection(fpTemplate_Sheet1.RowCount - 1, fpTemplate_Sheet1.Columns["TemplateID"].Index, 1, 1);
                            this.vDeleteTemplate(true);
                        }
                        this.frmOpgTemplate_p.Dispose();
                        // The current sort direction of the ID column is kept. With no indicator,
                        // the default ascending sort applies.
                        if (fpTemplate_Sheet1.Columns["TemplateID"].SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Ascending)
                        {
                            ascSort = true;
                        }
                        else if (fpTemplate_Sheet1.Columns["TemplateID"].SortIndicator == FarPoint.Win.Spread.Model.SortIndicator.Descending)
                        {
                            ascSort = false;
                        }
                        fpTemplate_Sheet1.AutoSortColumn(fpTemplate_Sheet1.Columns["TemplateID"].Index, ascSort, true);
                    }
                }
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vModifyTemplate()
        {
            try
            {
                // With no active row there is nothing to edit, and the method returns silently.
                if (this.fpTemplate_Sheet1.ActiveRow != null)
                {
                    this.frmOpgTemplate_p = new frmOpgTemplate(this.byteSelPanelID_p);
                    // The dialog receives the ID stored in the active row. A cell value that
                    // cannot convert to a byte throws, and the exception is logged.
                    this.frmOpgTemplate_p.byteTemplateID_f = Convert.ToByte(fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateID"].Index].Value);
                    if (this.frmOpgTemplate_p.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        PanelManager.currentPanel.Update(PanelManager.tempPanel);
                        // The parent is flagged as changed here and in vDeleteTemplate, but not in
                        // vAddTemplate.
                        ucParent_p.bNWStrutChanged_f = true;
                        // Only the groups and name cells are refreshed, and the ID cell keeps its
                        // value. No re-sort is needed, because the ID column is the sort key.
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = this.frmOpgTemplate_p.strOpgList_f;
                        fpTemplate_Sheet1.Cells[fpTemplate_Sheet1.ActiveRowIndex, fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = this.frmOpgTemplate_p.strOpgTemplateName_f;
                        if (this.frmOpgTemplate_p.deleteTemplate)
                        {
                            // The selection is replaced with just the active row, because
                            // vDeleteTemplate deletes whatever is selected.
                            int iActiveRow_l = fpTemplate_Sheet1.ActiveRowIndex;
                            fpTemplate_Sheet1.ClearSelection();
                            fpTemplate_Sheet1.AddSelection(iActiveRow_l, fpTemplate_Sheet1.Columns["TemplateID"].Index, 1, 1);
                            this.vDeleteTemplate(true);
                        }
                        this.frmOpgTemplate_p.Dispose();
                    }
                }
            }
                catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vDeleteTemplate(bool force = false)
        {
            try
            {
                // When force is true the confirmation box is skipped. Answering No leaves both the
                // grid and the data untouched.
                if (force || (System.Windows.Forms.MessageBox.Show(clsLang.strGetValue(clsLang.SKSS_DELTEMPLATECONF), clsLang.strGetValue(clsLang.SKSS_DELTEMPLATE),
                     System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                {
                    this.acrArr_p = fpTemplate_Sheet1.GetSelections();
                    if (this.acrArr_p != null)
                    {
                        this.lstiSelRow_p = new System.Collections.Generic.List<int>();
                        int iCurrRow_l = 0;
                        int iRowIndex_l = 0;
                        if (this.acrArr_p.Length > 0)
                        {
                            for (iRowIndex_l = 0; iRowIndex_l < this.acrArr_p.Length; iRowIndex_l++)
                            {
                                // Each selection range adds every row it covers. With ranges
                                // starting at row 2 (3 rows) and row 3 (2 rows), the list becomes
                                // 2, 3, 4.
                                this.iSelRowCount_p = this.acrArr_p[iRowIndex_l].RowCount;
                                this.iRow_p = this.acrArr_p[iRowIndex_l].Row;
                                // A range whose Row and RowCount are both -1 spans every row, so
                                // it is expanded to rows 0 through RowCount - 1.
                                if (this.acrArr_p[iRowIndex_l].Row == -1 && this.acrArr_p[iRowIndex_l].RowCount == -1)
                                {
                                    this.iSelRowCount_p = this.fpTemplate_Sheet1.RowCount;
                                    this.iRow_p = 0;
                                }
                                for (iCurrRow_l = this.iRow_p; iCurrRow_l < this.iRow_p + this.iSelRowCount_p; iCurrRow_l++)
                                {
                                    if (!this.lstiSelRow_p.Contains(iCurrRow_l))
                                        this.lstiSelRow_p.Add(iCurrRow_l);
                                }
                            }
                        }
                        else if (fpTemplate_Sheet1.ActiveRow != null)
                        {
                            // With no selection ranges, the active row alone is deleted. This is
                            // how the delete command acts when it is enabled only because the grid
                            // has rows.
                            this.lstiSelRow_p.Add(fpTemplate_Sheet1.ActiveRowIndex);
                        }
                        // Sorting is required by the reverse-order removal loop below, because the
                        // selection ranges can arrive in any order. A row that is covered by two
                        // overlapping ranges is added only once.
                        this.lstiSelRow_p.Sort();

                        // The SKId is looked up once, before the loop, and used for every row
                        // deleted.
                        int outputGroupSkid = PanelManager.currentPanel.FindOpgTemplateSKID(this.byteSelPanelID_p);

                        // Rows are removed from the highest index down, so earlier removals never
                        // shift the indices still waiting. For rows 1 and 3, row 3 goes first;
                        // removing row 1 first would move the old row 3 to index 2.
                        for (iRowIndex_l = this.lstiSelRow_p.Count; iRowIndex_l > 0; iRowIndex_l--)
                        {
                            iCurrRow_l = this.lstiSelRow_p[iRowIndex_l - 1];
                            // The ID is read before RemoveRows, because afterwards that index
                            // points to a different row or none.
                            byte templateId = Convert.ToByte(this.fpTemplate_Sheet1.Cells[iCurrRow_l, this.fpTemplate_Sheet1.Columns["TemplateID"].Index].Value);
                            this.fpTemplate_Sheet1.RemoveRows(iCurrRow_l, 1);

                            PanelManager.currentPanel.DeleteOutputGroupTemplateAndMapping(outputGroupSkid, templateId, this.byteSelPanelID_p);
                        }
                        this.ucParent_p.bNWStrutChanged_f = true;
                        // AcceptChanges is called on the table after all deletions, so the removed
                        // rows are no longer tracked as pending changes.
                        PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgTemplate"].AcceptChanges();
                    }
                }
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private bool bEnableDeleteTemplate()
        {
            try
            {
                // Delete is enabled whenever the grid has at least one row, whatever the
                // selection.
                if (this.fpTemplate_Sheet1.Rows.Count <= 0)
                    return false;
                else
                    return true;
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns false for an empty grid or when the selected rows add up to more than one. It
        /// returns true for exactly one selected row, for no selection (the active row is used),
        /// and also after a logged exception.
        /// </summary>
        private bool bEnableModifyTemplate()
        {
            try
            {
                if (this.fpTemplate_Sheet1.Rows.Count <= 0)
                    return false;
                this.acrArr_p = fpTemplate_Sheet1.GetSelections();
                // Enabling the menu item here is a side effect; cmTemplate_Opening assigns the
                // returned value straight afterwards.
                this.cmiModifyTemplate.Enabled = true;
                this.iSelRowCount_p = 0;
                if (this.acrArr_p.Length > 0)
                {
                    for (int iRowIndex_l = 0; iRowIndex_l < this.acrArr_p.Length; iRowIndex_l++)
                    {
                        // Row counts are summed per range, so the same row inside two overlapping
                        // ranges counts twice and disables modify.
                        this.iSelRowCount_p = this.iSelRowCount_p + this.acrArr_p[iRowIndex_l].RowCount;
                        if (this.acrArr_p[iRowIndex_l].Row == -1 && this.acrArr_p[iRowIndex_l].RowCount == -1)
                        {
                            // For a range with Row and RowCount of -1, the -1 was already added,
                            // so a three-row grid gives -1 + 3 = 2 and modify is disabled, while a
                            // one-row grid gives 0 and modify stays enabled.
                            this.iSelRowCount_p = this.iSelRowCount_p + this.fpTemplate_Sheet1.RowCount;
                        }
                        if (this.iSelRowCount_p > 1)
                            return false;
                    }
                }
                
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
            return true;
        }

        public void vSetConfigObject(SyreLix.Ui.UserControls.uc6820 _ucParent)
        {
            try
            {
                this.ucParent_p = _ucParent;

                // A new table is built on every call, so calling this more than once does not fail
                // on duplicate keys. It records the spread width and the widths of the three
                // columns by name.
                htSpreadColWidth_p = new System.Collections.Hashtable();
                htSpreadColWidth_p.Add("fpTemplate", this.fpTemplate.Width);
                htSpreadColWidth_p.Add("TemplateID", this.fpTemplate_Sheet1.Columns["TemplateID"].Width);
                htSpreadColWidth_p.Add("TemplateGroups", this.fpTemplate_Sheet1.Columns["TemplateGroups"].Width);
                htSpreadColWidth_p.Add("TemplateName", this.fpTemplate_Sheet1.Columns["TemplateName"].Width);
                bIsInitialized_f = true;
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                // The given skin replaces the one that InitializeComponent set on the spread.
                _spSkin.Apply(this.fpTemplate);

            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        public void vPopulateValues(byte _bytePanelID)
        {
            try
            {
                // The panel ID is stored before anything else, so later add and modify calls use
                // it even if loading below fails.
                this.byteSelPanelID_p = _bytePanelID;
                string strFilter_l = string.Empty;
                string strColumnName_l = string.Empty;
                string strTemp_l = string.Empty;
                int iOpgIndex_l = 0;
                int iOpgCount_l = 0;
                int iIndex_l = 0;
                try
                {
                    // Clearing the rows has its own try block, so a failure here is logged and
                    // loading still goes on.
                    if (this.fpTemplate_Sheet1.Rows.Count > 0)
                    {
                        this.fpTemplate_Sheet1.Rows.Count = 0;
                    }
                }
                catch (System.Exception ex)
                {
                    SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                }

                int id = PanelManager.currentPanel.FindOpgTemplateSKID(this.byteSelPanelID_p);
                strFilter_l = "[SKId] = " + id.ToString();
                // Only templates whose SKId matches the panel are selected, ordered by their
                // number column.
                System.Data.DataRow[] rowResult_l = PanelManager.currentPanel.OLDDSCONFIG.Tables["OpgTemplate"].Select(strFilter_l, "number ASC");

                for (iOpgIndex_l = 0; iOpgIndex_l < rowResult_l.Length; iOpgIndex_l++)
                {
                    // Because the grid was emptied first, iOpgIndex_l always equals the current
                    // row count, so each row is appended.
                    this.fpTemplate_Sheet1.AddRows(iOpgIndex_l, 1);
                    this.fpTemplate_Sheet1.Cells[iOpgIndex_l, this.fpTemplate_Sheet1.Columns["TemplateID"].Index].Value = rowResult_l[iOpgIndex_l]["number"];
                    this.fpTemplate_Sheet1.Cells[iOpgIndex_l, this.fpTemplate_Sheet1.Columns["TemplateName"].Index].Value = rowResult_l[iOpgIndex_l]["name"];
                    strTemp_l = string.Empty;
                    iOpgCount_l = 0;
                    // Every column from "opg" + A_PORT_NO to "opg" + MAX_OPG inclusive is checked,
                    // and the number of each true, non-null column is added to the list.
                    for (iIndex_l = (System.Convert.ToInt16(PanelInterface.Enums.eMinMaxMiscConstants.A_PORT_NO)); iIndex_l <= (System.Convert.ToInt16(PanelInterface.Enums.eMinMaxMiscConstants.MAX_OPG)); iIndex_l++)
                    {
                        iOpgCount_l++;
                        strColumnName_l = "opg" + iIndex_l.ToString();
                        if (rowResult_l[iOpgIndex_l][strColumnName_l] != System.DBNull.Value && System.Convert.ToBoolean(rowResult_l[iOpgIndex_l][strColumnName_l]))
                        {
                            strTemp_l = strTemp_l + iIndex_l;
                            // A comma follows each number except when the loop counter equals
                            // MAX_OPG. The TrimEnd below removes any trailing comma, so if columns
                            // 2 and 5 are true the result is "2,5" rather than "2,5,".
                            if (iOpgCount_l != System.Convert.ToInt16(PanelInterface.Enums.eMinMaxMiscConstants.MAX_OPG))
                                strTemp_l = strTemp_l + ",";
                        }
                    }
                    if (strTemp_l != null)
                    {
                        strTemp_l = strTemp_l.TrimEnd(',');
                    }
                    this.fpTemplate_Sheet1.Cells[iOpgIndex_l, this.fpTemplate_Sheet1.Columns["TemplateGroups"].Index].Value = strTemp_l;
                }

                // The first ID cell becomes active, so a modify with no prior click targets the
                // top row.
                this.fpTemplate_Sheet1.SetActiveCell(0, this.fpTemplate_Sheet1.Columns["TemplateID"].Index);

                // An ascending sort on the ID column is applied after loading. It is the direction
                // vAddTemplate keeps, unless the user re-sorts.
                this.fpTemplate_Sheet1.AutoSortColumn(this.fpTemplate_Sheet1.Columns["TemplateID"]. Index, true, true);
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void vSetUITextValues()
        {
            try
            {
                // Tool Tip.
                this.tpToolTip_p.AutoPopDelay = 5000;
                this.tpToolTip_p.InitialDelay = 1000;
                this.tpToolTip_p.ReshowDelay = 500;
                this.tpToolTip_p.SetToolTip(fpTemplate, clsLang.strGetValue(clsLang.SKSS_RTCLICKTTIP));
                // Spread.
                this.fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = clsLang.strGetValue(clsLang.SKSS_TEMPLATEID);
                this.fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = clsLang.strGetValue(clsLang.SKSS_NAME);
                this.fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = clsLang.strGetValue(clsLang.SKSS_ASSIGNEDGRP);
                this.fpTemplate_Sheet1.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_TEMPLATEID);
                this.fpTemplate_Sheet1.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                this.fpTemplate_Sheet1.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_ASSIGNEDGRP);
            }
            catch (System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        private void pnlTemplates_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {

        }

        #region REGION COMPONENT DESIGNER GENERATED CODE

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The container owns the context menu, so disposing it releases the menu along
                    // with the control.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the spread with three locked columns, each tagged with the name the rest of the
        /// control uses through Columns[...]. It also sets a single sample row, which
        /// vPopulateValues clears, and a MultiRange selection policy, which is why delete and
        /// modify handle several selection ranges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.NamedStyle namedStyle1 = new FarPoint.Win.Spread.NamedStyle("Style1");
            FarPoint.Win.Spread.NamedStyle namedStyle2 = new FarPoint.Win.Spread.NamedStyle("RowHeaderEnhanced");
            FarPoint.Win.Spread.NamedStyle namedStyle3 = new FarPoint.Win.Spread.NamedStyle("CornerEnhanced");
            FarPoint.Win.Spread.CellType.EnhancedCornerRenderer enhancedCornerRenderer1 = new FarPoint.Win.Spread.CellType.EnhancedCornerRenderer();
            FarPoint.Win.Spread.NamedStyle namedStyle4 = new FarPoint.Win.Spread.NamedStyle("DataAreaDefault");
            FarPoint.Win.Spread.CellType.GeneralCellType generalCellType1 = new FarPoint.Win.Spread.CellType.GeneralCellType();
            FarPoint.Win.Spread.SpreadSkin spreadSkin1 = new FarPoint.Win.Spread.SpreadSkin();
            FarPoint.Win.Spread.EnhancedInterfaceRenderer enhancedInterfaceRenderer1 = new FarPoint.Win.Spread.EnhancedInterfaceRenderer();
            FarPoint.Win.Spread.EnhancedScrollBarRenderer enhancedScrollBarRenderer1 = new FarPoint.Win.Spread.EnhancedScrollBarRenderer();
            System.Globalization.CultureInfo cultureInfo1 = new System.Globalization.CultureInfo("en-US", false);
            FarPoint.Win.Spread.CellType.TextCellType textCellType1 = new FarPoint.Win.Spread.CellType.TextCellType();
            fpTemplate = new FarPoint.Win.Spread.FpSpread();
            fpTemplate_Sheet1 = new FarPoint.Win.Spread.SheetView();
            pnlBody = new System.Windows.Forms.Panel();
            cmTemplate = new System.Windows.Forms.ContextMenuStrip(components);
            cmiAddTemplate = new System.Windows.Forms.ToolStripMenuItem();
            cmiModifyTemplate = new System.Windows.Forms.ToolStripMenuItem();
            cmiDeleteTemplate = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(fpTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fpTemplate_Sheet1)).BeginInit();
            pnlBody.SuspendLayout();
            cmTemplate.SuspendLayout();
            SuspendLayout();

            // fpTemplate.
            fpTemplate.AccessibleDescription = "fpTemplate, Sheet1, Row 0, Column 0, ";
            fpTemplate.BackColor = System.Drawing.Color.Transparent;
            fpTemplate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            fpTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            fpTemplate.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            fpTemplate.Location = new System.Drawing.Point(4, 4);
            fpTemplate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            fpTemplate.Name = "fpTemplate";
            namedStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle1.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle1.Locked = false;
            namedStyle1.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle1.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle2.BackColor = System.Drawing.Color.FromArgb(228, 236, 247);
            namedStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle2.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle2.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle2.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle3.BackColor = System.Drawing.Color.FromArgb(169, 196, 233);
            namedStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            namedStyle3.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            namedStyle3.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle3.Renderer = enhancedCornerRenderer1;
            namedStyle3.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
            namedStyle4.BackColor = System.Drawing.SystemColors.Window;
            namedStyle4.CellType = generalCellType1;
            namedStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            namedStyle4.NoteIndicatorColor = System.Drawing.Color.Red;
            namedStyle4.Renderer = generalCellType1;
            fpTemplate.NamedStyles.AddRange(new FarPoint.Win.Spread.NamedStyle[] { namedStyle1, namedStyle2, namedStyle3, namedStyle4 });
            fpTemplate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fpTemplate.ScrollTipPolicy = FarPoint.Win.Spread.ScrollTipPolicy.Both;
            fpTemplate.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] { fpTemplate_Sheet1 });
            fpTemplate.Size = new System.Drawing.Size(977, 446);
            spreadSkin1.ColumnHeaderDefaultStyle = namedStyle1;
            spreadSkin1.CornerDefaultStyle = namedStyle3;
            spreadSkin1.DefaultStyle = namedStyle4;
            enhancedInterfaceRenderer1.GrayAreaColor = System.Drawing.SystemColors.InactiveCaptionText;
            enhancedInterfaceRenderer1.ScrollBoxBackgroundColor = System.Drawing.Color.FromArgb(161, 186, 221);
            enhancedInterfaceRenderer1.SheetTabLowerActiveColor = System.Drawing.Color.FromArgb(183, 210, 244);
            enhancedInterfaceRenderer1.SheetTabLowerNormalColor = System.Drawing.Color.FromArgb(217, 231, 249);
            enhancedInterfaceRenderer1.SheetTabUpperActiveColor = System.Drawing.Color.FromArgb(216, 228, 244);
            enhancedInterfaceRenderer1.SheetTabUpperNormalColor = System.Drawing.Color.FromArgb(213, 229, 249);
            enhancedInterfaceRenderer1.TabStripBackgroundColor = System.Drawing.Color.FromArgb(161, 186, 221);
            spreadSkin1.InterfaceRenderer = enhancedInterfaceRenderer1;
            spreadSkin1.Name = "MySkin";
            spreadSkin1.RowHeaderDefaultStyle = namedStyle2;
            spreadSkin1.ScrollBarRenderer = enhancedScrollBarRenderer1;
            spreadSkin1.SelectionRenderer = new FarPoint.Win.Spread.DefaultSelectionRenderer();
            fpTemplate.Skin = spreadSkin1;
            fpTemplate.TabIndex = 2;
            fpTemplate.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            fpTemplate.VisualStyles = FarPoint.Win.VisualStyles.Off;
            fpTemplate.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(fpTemplate_CellClick);
            fpTemplate.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(fpTemplate_CellDoubleClick);
            fpTemplate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(fpTemplate_KeyPress);

            // fpTemplate_Sheet1.
            fpTemplate_Sheet1.Reset();
            fpTemplate_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style.
            fpTemplate_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            fpTemplate_Sheet1.ColumnCount = 3;
            fpTemplate_Sheet1.RowCount = 1;
            fpTemplate_Sheet1.Cells.Get(0, 1).CellType = textCellType1;
            fpTemplate_Sheet1.Cells.Get(0, 1).NoteStyle = FarPoint.Win.Spread.NoteStyle.PopupNote;
            fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatInfo = (System.Globalization.NumberFormatInfo)cultureInfo1.NumberFormat.Clone();
            ((System.Globalization.NumberFormatInfo)fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatInfo).NumberDecimalDigits = 0;
            ((System.Globalization.NumberFormatInfo)fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatInfo).NumberGroupSizes = new int[] { 0 };
            fpTemplate_Sheet1.Cells.Get(0, 1).ParseFormatString = "E";
            fpTemplate_Sheet1.Cells.Get(0, 1).Value = "01234567890123456789";
            fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Template ID";
            fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Name";
            fpTemplate_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Groups Assigned";
            fpTemplate_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            fpTemplate_Sheet1.ColumnHeader.DefaultStyle.Parent = "Style1";
            fpTemplate_Sheet1.Columns.Get(0).AllowAutoSort = true;
            fpTemplate_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            fpTemplate_Sheet1.Columns.Get(0).Label = "Template ID";
            fpTemplate_Sheet1.Columns.Get(0).Locked = true;
            fpTemplate_Sheet1.Columns.Get(0).Tag = "TemplateID";
            fpTemplate_Sheet1.Columns.Get(0).Width = 90F;
            fpTemplate_Sheet1.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            fpTemplate_Sheet1.Columns.Get(1).Label = "Name";
            fpTemplate_Sheet1.Columns.Get(1).Locked = true;
            fpTemplate_Sheet1.Columns.Get(1).Tag = "TemplateName";
            fpTemplate_Sheet1.Columns.Get(1).Width = 400F;
            fpTemplate_Sheet1.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
            fpTemplate_Sheet1.Columns.Get(2).Label = "Groups Assigned";
            fpTemplate_Sheet1.Columns.Get(2).Locked = true;
            fpTemplate_Sheet1.Columns.Get(2).Tag = "TemplateGroups";
            fpTemplate_Sheet1.Columns.Get(2).Width = 500F;
            fpTemplate_Sheet1.RowHeader.Columns.Default.Resizable = false;
            fpTemplate_Sheet1.RowHeader.Visible = false;
            fpTemplate_Sheet1.SelectionBackColor = System.Drawing.Color.DarkGray;
            fpTemplate_Sheet1.SelectionForeColor = System.Drawing.Color.Black;
            fpTemplate_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.MultiRange;
            fpTemplate_Sheet1.SelectionStyle = FarPoint.Win.Spread.SelectionStyles.SelectionColors;

            // pnlBody.
            pnlBody.Controls.Add(fpTemplate);
            pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBody.Location = new System.Drawing.Point(0, 0);
            pnlBody.Margin = new System.Windows.Forms.Padding(0);
            pnlBody.Name = "pnlBody";
            pnlBody.Padding = new System.Windows.Forms.Padding(4, 4, 4, 12);
            pnlBody.Size = new System.Drawing.Size(985, 462);
            pnlBody.TabIndex = 3;

            // cmTemplate.
            cmTemplate.ImageScalingSize = new System.Drawing.Size(20, 20);
            cmTemplate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { cmiAddTemplate, cmiModifyTemplate, cmiDeleteTemplate });
            cmTemplate.Name = "cmTemplate";
            cmTemplate.Size = new System.Drawing.Size(216, 76);
            cmTemplate.Opening += new System.ComponentModel.CancelEventHandler(cmTemplate_Opening);

            // cmiAddTemplate.
            cmiAddTemplate.Name = "cmiAddTemplate";
            cmiAddTemplate.Size = new System.Drawing.Size(215, 24);
            cmiAddTemplate.Text = "Add New Template...";
            cmiAddTemplate.Click += new System.EventHandler(cmiAddTemplate_Click);

            // cmiModifyTemplate.
            cmiModifyTemplate.Name = "cmiModifyTemplate";
            cmiModifyTemplate.Size = new System.Drawing.Size(215, 24);
            cmiModifyTemplate.Text = "Modify Template...";
            cmiModifyTemplate.Click += new System.EventHandler(cmiModifyTemplate_Click);

            // cmiDeleteTemplate.
            cmiDeleteTemplate.Name = "cmiDeleteTemplate";
            cmiDeleteTemplate.Size = new System.Drawing.Size(215, 24);
            cmiDeleteTemplate.Text = "Delete Template";
            cmiDeleteTemplate.Click += new System.EventHandler(cmiDeleteTemplate_Click);

            // pnlTemplates.
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(pnlBody);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "pnlTemplates";
            Size = new System.Drawing.Size(985, 462);
            HelpRequested += pnlTemplates_HelpRequested;
            ((System.ComponentModel.ISupportInitialize)(fpTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fpTemplate_Sheet1)).EndInit();
            pnlBody.ResumeLayout(false);
            cmTemplate.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion REGION COMPONENT DESIGNER GENERATED CODE
    }
}
