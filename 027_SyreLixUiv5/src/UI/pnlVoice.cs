/*
 * Shows the voice settings of one panel in a six-row spreadsheet, one row per event type, and lets
 * the user set a column's value for several rows at once through a per-column context menu.
 * vSetConfigObject must run first: it binds the columns to data fields and cell types, fills the
 * six menus from the defaults object and records baseline widths. vPopulateValues then binds the
 * grid to the SystemVoice rows of the chosen panel, or clears it when the panel has none. A right
 * click or key press reads the selection into shared fields, picks the menu for the clicked
 * column, and a menu click writes the item's Tag into every selected row of that column. Any
 * exception is logged and swallowed, so a failed step leaves the grid in whatever state it had
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;

using SyreLix.Utility;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.v5.Forms;
using SyreLix.Ui.v5.UserControls;
using BrasaNo;

namespace SyreLix.Ui.v5.UI
{
    public partial class pnlVoice : UserControl
    {
        /// <summary>
        /// Set to true only after every step of vSetConfigObject has run without throwing; it stays
        /// false if the parent or defaults could not be wired.
        /// </summary>
        public bool bIsInitialized_f;
        /// <summary>
        /// Defaults object that supplies the menu entries and is passed to each custom cell type;
        /// it must be set before vBindValues or vInitializeValues run.
        /// </summary>
        dsConfigDefaults objdsConfigDefaults_p;
        /// <summary>
        /// Panel id of the last vPopulateValues call; used to pick the matching flashHeader row.
        /// </summary>
        byte byteSelPanelID_p;

        /// <summary>
        /// Scratch parallel lists filled by the Fill_* calls: entry i of lststrItemData_p is the
        /// stored value for the display text at entry i of lststrItems_p. Each menu block in
        /// vInitializeValues gives them new instances.
        /// </summary>
        List<string> lststrItemData_p;
        List<string> lststrItems_p;
        /// <summary>
        /// Selection state built by vGetVoiceSelections and read by the setters: sorted visible row
        /// indices, the target column, and a column-count flag that is 1 for a single-column
        /// selection and -1 for anything that spans columns or failed.
        /// </summary>
        List<int> lstiSelRows_p;
        int iSelCol_p;
        int iSelColCount_p;
        /// <summary>
        /// Row count of the selection range being walked; the value left here is that of the last
        /// range processed.
        /// </summary>
        int iSelRowCount_p;

        /// <summary>
        /// Baseline widths captured by vSetWidths, keyed by "fpVoice" for the grid itself and by
        /// each column's Tag for the columns; null until vSetWidths runs, which makes
        /// vResizeVoiceSpread do nothing.
        /// </summary>
        System.Collections.Hashtable htSpreadColWidth_p;
        /// <summary>
        /// Ratio of the grid's current width to its baseline width, applied to every visible
        /// column.
        /// </summary>
        float fDx_p;

        /// <summary>
        /// Owner whose dsConfiguration_f holds the flashHeader and SystemVoice tables this panel
        /// reads and edits.
        /// </summary>
        uc6820 ucParent_p;
        ToolTip tpToolTip_p = new ToolTip();
        
        /// <summary>
        /// Localised text is set right after InitializeComponent because it writes into cells and
        /// column labels that the designer code creates.
        /// </summary>
        public pnlVoice()
        {
            InitializeComponent();
            vSetUITextValues();
        }

        /// <summary>
        /// Wires the panel to its data in a fixed order: columns are bound to fields and cell
        /// types, the six menus are filled, then baseline widths are recorded for later resizing.
        /// The initialised flag is set last, so it only turns true when none of these steps threw.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;

                vBindValues();
                vInitializeValues();
                vSetWidths();

                bIsInitialized_f = true;
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Swaps in a new defaults object and rescales the columns; it does not rebind cell types
        /// or refill the menus, which still use the defaults given to vSetConfigObject.
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                objdsConfigDefaults_p = _objDefaults;
                this.vResizeVoiceSpread();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Applies the given skin to the grid; a null skin or a skin failure is logged rather than
        /// thrown.
        /// </summary>
        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(fpVoice);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Finds the voice header row for the panel and binds the grid to the SystemVoice rows that
        /// share its SKId. For example, panel 3 selects flashHeader rows with fhdrPid '3' and the
        /// voice data type, takes SKId from the first match, say 12, and filters SystemVoice on
        /// [SKId] = 12.
        /// </summary>
        public void vPopulateValues(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;

                // Both values are written as quoted literals in the DataTable.Select expression;
                // the data type is sent through UInt16 so the enum is written as its number rather
                // than its name.
                string strCondition = "[fhdrPid] = '" + byteSelPanelID_p + "' AND [fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.FC_SYS_VOICE) + "'";
                DataRow[] dtRows = ucParent_p.dsConfiguration_f.Tables["flashHeader"].Select(strCondition);
                // Only the first matching header row is used; any further matches are ignored.
                if (dtRows.Length > 0)
                {
                    int iSKId = Convert.ToInt32(dtRows[0]["SKId"]);
                    strCondition = "[SKId] = " + iSKId;

                    DataTable dtSystem_f = ucParent_p.dsConfiguration_f.Tables["SystemVoice"];

                    // A BindingSource lets the filter limit the shared SystemVoice table to this
                    // panel's rows without copying them.
                    BindingSource bindSource = new BindingSource();
                    bindSource.DataSource = dtSystem_f;
                    bindSource.Filter = strCondition;

                    fpVoice_Sheet.DataSource = bindSource;
                    // Row 1 is the first visible row, since the designer hides row 0 and row 7.
                    fpVoice_Sheet.SetActiveCell(1, fpVoice_Sheet.Columns["Name"].Index);
                }
                else
                {
                    // With no header row for the panel, the grid is unbound and emptied so values
                    // from the previously shown panel are not left on screen.
                    vReInitializeVoiceTab();
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Records the designer widths as the baseline for vResizeVoiceSpread. The keys must equal
        /// the column Tags set in the designer, including the double space in the last one, because
        /// the resize looks widths up by Tag. Hashtable.Add throws on a key that already exists, so
        /// a second call leaves the first baseline in place and logs the exception.
        /// </summary>
        private void vSetWidths()
        {
            try
            {
                htSpreadColWidth_p = new System.Collections.Hashtable();
                htSpreadColWidth_p.Add("fpVoice", fpVoice.Width);

                htSpreadColWidth_p.Add("Name", fpVoice_Sheet.Columns["Name"].Width);
                htSpreadColWidth_p.Add("Tone", fpVoice_Sheet.Columns["Tone"].Width);
                htSpreadColWidth_p.Add("MessageRepeats", fpVoice_Sheet.Columns["MessageRepeats"].Width);
                htSpreadColWidth_p.Add("InitialMessageDelay", fpVoice_Sheet.Columns["InitialMessageDelay"].Width);
                htSpreadColWidth_p.Add("MessageRepeatDelay", fpVoice_Sheet.Columns["MessageRepeatDelay"].Width);
                htSpreadColWidth_p.Add("Message", fpVoice_Sheet.Columns["Message"].Width);
                htSpreadColWidth_p.Add("Restart Msg.w / New  Alarm", fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].Width);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Maps each editable column to its field in the SystemVoice table and gives it a cell type
        /// built from the defaults; the Name column is left unbound so its localised labels stay.
        /// The column lookups use the Tags from the designer, so renaming a Tag breaks both this
        /// binding and the menu selection.
        /// </summary>
        private void vBindValues()
        {
            try
            {
                this.fpVoice_Sheet.Columns["Tone"].DataField = "tone";
                fpVoice_Sheet.Columns["Tone"].CellType = new ToneCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["MessageRepeats"].DataField = "numOfRepeats";
                fpVoice_Sheet.Columns["MessageRepeats"].CellType = new MsgRepeatCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["InitialMessageDelay"].DataField = "initialMsgDelay";
                fpVoice_Sheet.Columns["InitialMessageDelay"].CellType = new InitialMsgDelayCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["MessageRepeatDelay"].DataField = "interMsgDelay";
                fpVoice_Sheet.Columns["MessageRepeatDelay"].CellType = new MsgRepeatDelayCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["Message"].DataField = "whichMessage";
                fpVoice_Sheet.Columns["Message"].CellType = new MessageCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].DataField = "allowMsgAfterMicRelease";
                fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].CellType = new YesNoCellType(objdsConfigDefaults_p);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Overwrites the English text from the designer with strings from the language table: the
        /// tooltip, the six event names in column 0 and the seven column labels. Rows 1 to 6 here
        /// must match the row order the designer uses.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // Delays are in milliseconds: the tooltip appears after 1 second, stays 5 seconds,
                // and reappears after 0.5 seconds when moving between controls.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(fpVoice, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));

                fpVoice_Sheet.Cells.Get(1, 0).Value = clsLang.strGetValue(clsLang.SKSS_TROUBLE);
                fpVoice_Sheet.Cells.Get(2, 0).Value = clsLang.strGetValue(clsLang.SKSS_SUPERVISORY);
                fpVoice_Sheet.Cells.Get(3, 0).Value = clsLang.strGetValue(clsLang.SKSS_PREALARM);
                fpVoice_Sheet.Cells.Get(4, 0).Value = clsLang.strGetValue(clsLang.SKSS_AUX2);
                fpVoice_Sheet.Cells.Get(5, 0).Value = clsLang.strGetValue(clsLang.SKSS_AUX1);
                fpVoice_Sheet.Cells.Get(6, 0).Value = clsLang.strGetValue(clsLang.SKSS_FIRE);

                fpVoice_Sheet.Columns.Get(0).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpVoice_Sheet.Columns.Get(1).Label = clsLang.strGetValue(clsLang.SKSS_TONE);
                fpVoice_Sheet.Columns.Get(2).Label = clsLang.strGetValue(clsLang.SKSS_MSGREPEATS);
                fpVoice_Sheet.Columns.Get(3).Label = clsLang.strGetValue(clsLang.SKSS_INITMSGDELAY);
                fpVoice_Sheet.Columns.Get(4).Label = clsLang.strGetValue(clsLang.SKSS_MSGRPTDELAY);
                fpVoice_Sheet.Columns.Get(5).Label = clsLang.strGetValue(clsLang.SKSS_MESSAGE);
                fpVoice_Sheet.Columns.Get(6).Label = clsLang.strGetValue(clsLang.SKSS_RESTARTMSG);
                
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }
        
        /// <summary>
        /// Builds the six context menus from the defaults. Each block fills the parallel lists and
        /// adds one menu item per display entry, with the item's Tag holding the stored value that
        /// a click later writes into the cells. Each block has its own try so a failing Fill_* call
        /// only leaves its own menu short.
        /// </summary>
        private void vInitializeValues()
        {
            try
            {
                ToolStripMenuItem tsMItem;
                int iIndex = 0;

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    // Items are appended and the menus are never cleared here, so running this
                    // twice gives each menu a second set of entries.
                    objdsConfigDefaults_p.Fill_Voice_Tone(ref lststrItemData_p, ref lststrItems_p);
                    for (iIndex = 0; iIndex < lststrItems_p.Count; iIndex++)
                    {
                        // Loop bounds come from the display list; the data list must hold at least
                        // as many entries or the index throws and the rest of that menu is
                        // skipped.
                        string strTagName = "cmi" + lststrItems_p[iIndex];

                        tsMItem = new ToolStripMenuItem();
                        tsMItem.Name = strTagName;
                        tsMItem.Text = lststrItems_p[iIndex];
                        tsMItem.Tag = lststrItemData_p[iIndex];
                        cmTone.Items.Add(tsMItem);
                    }
                }
                catch (Exception Ex)
                {
                    clsLogger.LogMessageToFile(Ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Voice_Msg_Repeats(ref lststrItemData_p, ref lststrItems_p);
                    for (iIndex = 0; iIndex < lststrItems_p.Count; iIndex++)
                    {
                        string strTagName = "cmi" + lststrItems_p[iIndex];

                        tsMItem = new ToolStripMenuItem();
                        tsMItem.Name = strTagName;
                        tsMItem.Text = lststrItems_p[iIndex];
                        tsMItem.Tag = lststrItemData_p[iIndex];
                        cmMsgRepeat.Items.Add(tsMItem);
                    }
                }
                catch (Exception Ex)
                {
                    clsLogger.LogMessageToFile(Ex);
                }
                
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Voice_Initial_Msg_Delay(ref lststrItemData_p, ref lststrItems_p);
                    for (iIndex = 0; iIndex < lststrItems_p.Count; iIndex++)
                    {
                        string strTagName = "cmi" + lststrItems_p[iIndex];

                        tsMItem = new ToolStripMenuItem();
                        tsMItem.Name = strTagName;
                        tsMItem.Text = lststrItems_p[iIndex];
                        tsMItem.Tag = lststrItemData_p[iIndex];
                        cmInitialMsgDelay.Items.Add(tsMItem);
                    }
                }
                catch (Exception Ex)
                {
                    clsLogger.LogMessageToFile(Ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Voice_Msg_Repeat_Delay(ref lststrItemData_p, ref lststrItems_p);
                    for (iIndex = 0; iIndex < lststrItems_p.Count; iIndex++)
                    {
                        string strTagName = "cmi" + lststrItems_p[iIndex];

                        tsMItem = new ToolStripMenuItem();
                        tsMItem.Name = strTagName;
                        tsMItem.Text = lststrItems_p[iIndex];
                        tsMItem.Tag = lststrItemData_p[iIndex];
                        cmMsgRepeatDelay.Items.Add(tsMItem);
                    }
                }
                catch (Exception Ex)
                {
                    clsLogger.LogMessageToFile(Ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Voice_Message(ref lststrItemData_p, ref lststrItems_p);
                    for (iIndex = 0; iIndex < lststrItems_p.Count; iIndex++)
                    {
                        string strTagName = "cmi" + lststrItems_p[iIndex];

                        tsMItem = new ToolStripMenuItem();
                        tsMItem.Name = strTagName;
                        tsMItem.Text = lststrItems_p[iIndex];
                        tsMItem.Tag = lststrItemData_p[iIndex];
                        cmMessage.Items.Add(tsMItem);
                    }
                }
                catch (Exception Ex)
                {
                    clsLogger.LogMessageToFile(Ex);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    // The restart column uses the generic yes/no entries rather than a
                    // voice-specific list.
                    objdsConfigDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);
                    for (iIndex = 0; iIndex < lststrItems_p.Count; iIndex++)
                    {
                        string strTagName = "cmi" + lststrItems_p[iIndex];

                        tsMItem = new ToolStripMenuItem();
                        tsMItem.Name = strTagName;
                        tsMItem.Text = lststrItems_p[iIndex];
                        tsMItem.Tag = lststrItemData_p[iIndex];
                        cmRestartMsg.Items.Add(tsMItem);
                    }
                }
                catch (Exception Ex)
                {
                    clsLogger.LogMessageToFile(Ex);
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Scales every visible column by the ratio of the grid's current width to its baseline
        /// width. For example, a baseline of 790 and a current width of 1185 give a factor of 1.5,
        /// so the Name column goes from 140 to 210 and the others from 125 to 187.5.
        /// </summary>
        public void vResizeVoiceSpread()
        {
            try
            {
                // Before vSetConfigObject has run there is no baseline, so calls from Load or
                // vInitObject leave the designer widths alone.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }
                // Both branches compute the same ratio; the int width is divided by a float, so
                // the result keeps its fraction.
                if (fpVoice.Width >= Convert.ToSingle(htSpreadColWidth_p["fpVoice"]))
                {
                    fDx_p = (float)(fpVoice.Width / Convert.ToSingle(htSpreadColWidth_p["fpVoice"]));
                }
                else if (fpVoice.Width < Convert.ToSingle(htSpreadColWidth_p["fpVoice"]))
                {
                    fDx_p = (float)(fpVoice.Width / Convert.ToSingle(htSpreadColWidth_p["fpVoice"]));
                }
                foreach (FarPoint.Win.Spread.Column spCol in this.fpVoice_Sheet.Columns)
                {
                    if (spCol.Visible == true)
                    {
                        // Each column's Tag is its key into the baseline table; a visible column
                        // whose Tag has no entry converts null to 0 and collapses to zero width.
                        spCol.Width = Convert.ToSingle(htSpreadColWidth_p[spCol.Tag.ToString()]) * fDx_p;
                    }
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            } 
        }

        /// <summary>
        /// Detaches the data source and resets columns 1 to 6 of every row, including the hidden
        /// ones; column 0 keeps the event names so the grid still shows its six labels.
        /// </summary>
        private void vReInitializeVoiceTab()
        {
            try
            {
                this.fpVoice_Sheet.DataSource = null;

                for (int iRow = 0; iRow < fpVoice_Sheet.RowCount; iRow++)
                {
                    this.fpVoice_Sheet.Cells[iRow, 1].ResetValue();
                    this.fpVoice_Sheet.Cells[iRow, 2].ResetValue();
                    this.fpVoice_Sheet.Cells[iRow, 3].ResetValue();
                    this.fpVoice_Sheet.Cells[iRow, 4].ResetValue();
                    this.fpVoice_Sheet.Cells[iRow, 5].ResetValue();
                    this.fpVoice_Sheet.Cells[iRow, 6].ResetValue();
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Reduces the sheet's selection to one column and a sorted list of visible rows. For
        /// example, ranges at rows 2 to 3 and row 5, both in column 1, give a flag of 1, column 1
        /// and rows 2, 3, 5; a range two columns wide, or ranges in different columns, set the flag
        /// to -1 and return at once.
        /// </summary>
        private void vGetVoiceSelections()
        {
            FarPoint.Win.Spread.Model.CellRange[] objSelections = fpVoice_Sheet.GetSelections();

            try
            {
                // A null result returns before the fields are reset, so the previous call's rows,
                // column and flag stay in effect.
                if (objSelections == null)
                {
                    return;
                }

                int iRowIndex = 0;
                int iIndex = 0;

                lstiSelRows_p = new List<int>();
                iSelCol_p = 0;
                iSelColCount_p = 0;

                if (objSelections.Length > 0)
                {
                    // The first range sets the column every other range must share.
                    int iColumnIndex = objSelections[0].Column;

                    for (iIndex = 0; iIndex < objSelections.Length; iIndex++)
                    {
                        if (objSelections[iIndex].Column == iColumnIndex)
                        {
                            if (objSelections[iIndex].ColumnCount > 1)
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                            else
                            {
                                iSelColCount_p = 1;
                            }
                        }
                        else
                        {
                            iSelColCount_p = -1;
                            return;
                        }
                    }

                    if (iSelColCount_p == 1)
                    {
                        // The target column is read from the active cell, not from the selection
                        // ranges.
                        iSelCol_p = fpVoice_Sheet.ActiveColumnIndex;

                        for (iIndex = 0; iIndex < objSelections.Length; iIndex++)
                        {
                            iSelRowCount_p = objSelections[iIndex].RowCount;
                            iRowIndex = objSelections[iIndex].Row;

                            // A range with row and row count of -1 covers whole columns, so it is
                            // widened to every row of the sheet.
                            if (objSelections[iIndex].Row == -1 && objSelections[iIndex].RowCount == -1)
                            {
                                iSelRowCount_p = fpVoice_Sheet.RowCount;
                                iRowIndex = 0;
                            }

                            for (int iRow = iRowIndex; iRow < iRowIndex + iSelRowCount_p; iRow++)
                            {
                                // Hidden rows, such as 0 and 7, are skipped so a whole-column
                                // selection cannot write into them.
                                if (fpVoice_Sheet.Rows[iRow].Visible == true)
                                {
                                    lstiSelRows_p.Add(iRow);
                                }
                            }
                        }
                    }

                    // Overlapping ranges can add the same row more than once; sorting keeps the
                    // order but does not remove repeats.
                    lstiSelRows_p.Sort();
                }
                else if (fpVoice_Sheet.ActiveRow != null)
                {
                    iSelColCount_p = 1;

                    iSelCol_p = fpVoice_Sheet.ActiveColumnIndex;
                    lstiSelRows_p.Add(fpVoice_Sheet.ActiveRowIndex);
                }
            }
            catch (Exception Ex)
            {
                // Any failure marks the selection as unusable, so the click and key handlers show
                // no menu.
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Writes the chosen value into the target column of every selected row, walking the sorted
        /// list from last to first, then commits all pending changes in the shared configuration
        /// data set. The other five setters below work the same way and differ only by name; each
        /// depends on vGetVoiceSelections having run since the last selection change.
        /// </summary>
        private void vSetToneCellValue(object _objToneVal)
        {
            try
            {
                int iIndex = 0;
                for (int iRowCnt = lstiSelRows_p.Count; iRowCnt > 0; iRowCnt--)
                {
                    iIndex = lstiSelRows_p[iRowCnt - 1];
                    this.fpVoice_Sheet.Cells[iIndex, iSelCol_p].Value = _objToneVal;
                }

                // AcceptChanges marks every row of the whole configuration data set as unchanged,
                // not only the rows this panel edited.
                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void vSetMessageRepeatsCellValue(object _objMsgRptVal)
        {
            try
            {
                int iIndex = 0;
                for (int iRowCnt = lstiSelRows_p.Count; iRowCnt > 0; iRowCnt--)
                {
                    iIndex = lstiSelRows_p[iRowCnt - 1];
                    this.fpVoice_Sheet.Cells[iIndex, iSelCol_p].Value = _objMsgRptVal;
                }

                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void vSetInitialMessageDelayCellValue(object _objInitMsgVal)
        {
            try
            {
                int iIndex = 0;
                for (int iRowCnt = lstiSelRows_p.Count; iRowCnt > 0; iRowCnt--)
                {
                    iIndex = lstiSelRows_p[iRowCnt - 1];
                    this.fpVoice_Sheet.Cells[iIndex, iSelCol_p].Value = _objInitMsgVal;
                }

                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void vSetMessageRepeatDelayCellValue(object _objMsgRptVal)
        {
            try
            {
                int iIndex = 0;
                for (int iRowCnt = lstiSelRows_p.Count; iRowCnt > 0; iRowCnt--)
                {
                    iIndex = lstiSelRows_p[iRowCnt - 1];
                    this.fpVoice_Sheet.Cells[iIndex, iSelCol_p].Value = _objMsgRptVal;
                }

                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void vSetMessageCellValue(object _objMsgVal)
        {
            try
            {
                int iIndex = 0;
                for (int iRowCnt = lstiSelRows_p.Count; iRowCnt > 0; iRowCnt--)
                {
                    iIndex = lstiSelRows_p[iRowCnt - 1];
                    this.fpVoice_Sheet.Cells[iIndex, iSelCol_p].Value = _objMsgVal;
                }

                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void vSetRestartMsgCellValue(object _objRestartMsgVal)
        {
            try
            {
                int iIndex = 0;
                for (int iRowCnt = lstiSelRows_p.Count; iRowCnt > 0; iRowCnt--)
                {
                    iIndex = lstiSelRows_p[iRowCnt - 1];
                    this.fpVoice_Sheet.Cells[iIndex, iSelCol_p].Value = _objRestartMsgVal;
                }

                this.ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }
       
        /// <summary>
        /// Chooses which menu a right click will open. The menu is cleared first, so a left click,
        /// a multi-column selection or the Name column, which has no case below, leaves no menu
        /// attached.
        /// </summary>
        private void fpVoice_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpVoice.ContextMenuStrip = null;

                if (e.Button == MouseButtons.Right)
                {
                    // Right-clicking outside the current selection moves the active cell there, so
                    // the menu then acts on the clicked cell rather than on the old selection.
                    if (fpVoice_Sheet.Models.Selection.IsSelected(e.Row, e.Column) == false)
                    {
                        fpVoice_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    vGetVoiceSelections();

                    if (iSelColCount_p == 1)
                    {
                        // The switch matches column Tags from the designer, so the strings here
                        // must equal those Tags exactly.
                        switch (fpVoice_Sheet.Columns[e.Column].Tag.ToString())
                        {
                            case "Tone":
                                {
                                    fpVoice.ContextMenuStrip = cmTone;
                                    break;
                                }
                            case "MessageRepeats":
                                {
                                    fpVoice.ContextMenuStrip = cmMsgRepeat;
                                    break;
                                }
                            case "InitialMessageDelay":
                                {
                                    fpVoice.ContextMenuStrip = cmInitialMsgDelay;
                                    break;
                                }
                            case "MessageRepeatDelay":
                                {
                                    fpVoice.ContextMenuStrip = cmMsgRepeatDelay;
                                    break;
                                }
                            case "Message":
                                {
                                    fpVoice.ContextMenuStrip = cmMessage;
                                    break;
                                }
                            case "Restart Msg.w / New  Alarm":
                                {
                                    fpVoice.ContextMenuStrip = cmRestartMsg;
                                    break;
                                }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Opens the current column's menu at the cursor when a matching key is typed, giving
        /// keyboard users the same path as a right click. Tone and restart accept letters or space,
        /// repeats and initial delay accept letters, digits or space, and repeat delay and message
        /// accept numbers or space; other keys leave no menu attached.
        /// </summary>
        private void fpVoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpVoice.ContextMenuStrip = null;

                vGetVoiceSelections();

                if (iSelColCount_p == 1)
                {
                    // Derives the screen point passed to Show from the cursor position, so the
                    // menu opens near the mouse rather than near the active cell.
                    Point p = this.PointToClient(Cursor.Position);
                    Point q = this.PointToScreen(p);
                    p.X = q.X;
                    Point r = this.PointToScreen(p);
                    p.Y = r.Y;

                    // If there is no active cell this throws and the exception is logged, so no
                    // menu opens.
                    switch (fpVoice_Sheet.ActiveCell.Column.Tag.ToString())
                    {
                        case "Tone":
                            {
                                if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                                {
                                    fpVoice.ContextMenuStrip = cmTone;
                                    cmTone.Show(p);
                                }

                                break;
                            }
                        case "MessageRepeats":
                            {
                                if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                                {
                                    fpVoice.ContextMenuStrip = cmMsgRepeat;
                                    cmMsgRepeat.Show(p);
                                }
                                break;
                            }
                        case "InitialMessageDelay":
                            {
                                if (char.IsLetterOrDigit(e.KeyChar) || e.KeyChar == ' ')
                                {
                                    fpVoice.ContextMenuStrip = cmInitialMsgDelay;
                                    cmInitialMsgDelay.Show(p);
                                }
                                break;
                            }
                        case "MessageRepeatDelay":
                            {
                                if (char.IsNumber(e.KeyChar) || e.KeyChar == ' ')
                                {
                                    fpVoice.ContextMenuStrip = cmMsgRepeatDelay;
                                    cmMsgRepeatDelay.Show(p);
                                }
                                break;
                            }
                        case "Message":
                            {
                                if (char.IsNumber(e.KeyChar) || e.KeyChar == ' ')
                                {
                                    fpVoice.ContextMenuStrip = cmMessage;
                                    cmMessage.Show(p);
                                }
                                break;
                            }
                        case "Restart Msg.w / New  Alarm":
                            {
                                if (char.IsLetter(e.KeyChar) || e.KeyChar == ' ')
                                {
                                    fpVoice.ContextMenuStrip = cmRestartMsg;
                                    cmRestartMsg.Show(p);
                                }
                                break;
                            }
                    }
                }
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        /// <summary>
        /// Each menu click handler passes the clicked item's Tag, which is the stored value from
        /// the defaults rather than its display text, to the matching setter.
        /// </summary>
        private void cmTone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetToneCellValue(e.ClickedItem.Tag);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void cmMsgRepeat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetMessageRepeatsCellValue(e.ClickedItem.Tag);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void cmInitialMsgDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetInitialMessageDelayCellValue(e.ClickedItem.Tag);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void cmMsgRepeatDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetMessageRepeatDelayCellValue(e.ClickedItem.Tag);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void cmMessage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetMessageCellValue(e.ClickedItem.Tag);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }

        private void cmRestartMsg_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetRestartMsgCellValue(e.ClickedItem.Tag);
            }
            catch (Exception Ex)
            {
                clsLogger.LogMessageToFile(Ex);
            }
        }
        
        /// <summary>
        /// Load rescales the columns, which has no effect until vSetConfigObject has recorded the
        /// baseline widths.
        /// </summary>
        private void pnlVoice_Load(object sender, EventArgs e)
        {
            vResizeVoiceSpread();
        }       
    }
}
