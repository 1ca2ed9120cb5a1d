/*
 * Lets the user edit the selected panel's system-voice settings in a seven-column spreadsheet
 * whose rows are labelled with alarm categories; each value is chosen from a context menu opened
 * by a right click or a key press. The owner calls vSetConfigObject first. It ties each column to
 * its data field and cell type, fills the six menus from the configuration defaults, and records
 * the widths that vResizeVoiceSpread later scales from. vPopulateValues then binds the sheet to
 * the panel's SystemVoice rows, or clears it when the panel has none. A click or key press stores
 * the selection in shared fields, and a menu choice writes the chosen item's Tag into every
 * selected row of that column before AcceptChanges is called on the panel's configuration DataSet.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static PanelInterface.Enums;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Lang;
using SyreLix.Ui.Forms;
using SyreLix.Utility;

#endregion


namespace SyreLix.Ui.UI
{
    public partial class pnlVoice : UserControl
    {
        #region Variables

        /// <summary>
        /// Set to true at the end of vSetConfigObject. Nothing in this class reads it.
        /// </summary>
        public bool                          bIsInitialized_f;
        /// <summary>
        /// Configuration defaults passed to each custom cell type in vBindValues and used to fill
        /// the context menus. Replaced by both vSetConfigObject and vInitObject.
        /// </summary>
        private dsConfigDefaults             objdsConfigDefaults_p;
        /// <summary>
        /// Panel id from the last vPopulateValues call, used in its flashHeader filter.
        /// </summary>
        private byte                         byteSelPanelID_p;
        /// <summary>
        /// Parallel to lststrItems_p: entry i is the stored value for display text i and becomes
        /// that menu item's Tag. Both lists are replaced before each menu is filled.
        /// </summary>
        private List<string>                 lststrItemData_p;
        private List<string>                 lststrItems_p;
        /// <summary>
        /// Sorted indices of the visible rows in the current selection. vGetVoiceSelections
        /// rebuilds it and every vSet...CellValue method reads it.
        /// </summary>
        private List<int>                    lstiSelRows_p;
        /// <summary>
        /// Column the menu setters write into, taken from the sheet's active column.
        /// </summary>
        private int                          iSelCol_p;
        /// <summary>
        /// Selection state: 1 when every selected range is one column wide and starts in the same
        /// column, -1 when the selection spans columns or capture failed, 0 when nothing was
        /// selected. Menus are offered only for 1.
        /// </summary>
        private int                          iSelColCount_p;
        /// <summary>
        /// Row count of the range currently being walked in vGetVoiceSelections.
        /// </summary>
        private int                          iSelRowCount_p;
        /// <summary>
        /// Recorded widths: the spread's width keyed by its Name and each column's width keyed by
        /// its Tag. Null until vSetWidths runs.
        /// </summary>
        private Hashtable                    htSpreadColWidth_p;
        /// <summary>
        /// Scale factor last applied to the recorded column widths.
        /// </summary>
        private float                        fDx_p;
        private readonly ToolTip       tpToolTip_p = new ToolTip();
        /// <summary>
        /// Owning control given to vSetConfigObject. It is stored and not used again here.
        /// </summary>
        private SyreLix.Ui.UserControls.uc6820 ucParent_p;

        #endregion


        #region ReSize

        /// <summary>
        /// Keeps the columns in proportion by multiplying each visible column's recorded width by
        /// the ratio of the spread's current width to its recorded width.
        /// </summary>
        public void vResizeVoiceSpread()
        {
            try
            {
                // Widths are recorded only in vSetConfigObject, so a call from Load or vInitObject
                // before that returns without change.
                if (htSpreadColWidth_p == null)
                {
                    return;
                }
                // The ratio is current width over recorded width. For example, a recorded width of 1053 and a
                // current width of 1404 give 1.333, so a 125-wide column becomes about 166.7.
                if (fpVoice.Width >= Convert.ToSingle(htSpreadColWidth_p[fpVoice.Name]))
                {
                    fDx_p = fpVoice.Width/Convert.ToSingle(htSpreadColWidth_p[fpVoice.Name]);
                }
                else if (fpVoice.Width < Convert.ToSingle(htSpreadColWidth_p[fpVoice.Name]))
                {
                    fDx_p = fpVoice.Width/Convert.ToSingle(htSpreadColWidth_p[fpVoice.Name]);
                }
                // Hidden columns keep their width. A visible column's Tag must be a key recorded
                // in vSetWidths; otherwise the lookup yields null, Convert.ToSingle turns it into
                // 0, and the column gets width 0.
                foreach (FarPoint.Win.Spread.Column col_lm in fpVoice_Sheet.Columns)
                {
                    if (col_lm.Visible)
                    {
                        col_lm.Width = Convert.ToSingle(htSpreadColWidth_p[col_lm.Tag.ToString()])*fDx_p;
                    }
                }
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        #endregion


        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because vSetUITextValues writes the localized names
        /// and labels into the sheet it creates.
        /// </summary>
        public pnlVoice()
        {
            InitializeComponent();
            vSetUITextValues();
        }


        /// <summary>
        /// Order matters here: cell types and data fields are attached, the menus are filled from
        /// the new defaults, and the widths are recorded last. The called methods log their own
        /// exceptions, so bIsInitialized_f becomes true even if one of them failed.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefaults, SyreLix.Ui.UserControls.uc6820 _ucParent)
        {
            try
            {
                ucParent_p = _ucParent;
                objdsConfigDefaults_p = _dsDefaults;
                vBindValues();
                vInitializeValues();
                // Widths are taken at this moment, so a later ratio of 1 means the spread is
                // exactly as wide as it was now.
                vSetWidths();
                bIsInitialized_f = true;
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }


        /// <summary>
        /// Initializes Form
        /// </summary>
        public void vInitObject(dsConfigDefaults _objDefaults)
        {
            try
            {
                // Only the defaults reference changes. The cell types and menus built from the
                // earlier object are not rebuilt here.
                objdsConfigDefaults_p = _objDefaults;
                vResizeVoiceSpread();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }


        public void vApplySkin(FarPoint.Win.Spread.SpreadSkin _spSkin)
        {
            try
            {
                // Replaces the skin built in InitializeComponent with the caller's skin.
                _spSkin.Apply(fpVoice);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }


        #endregion


        #region Private Methods

        /// <summary>
        /// Finds the flashHeader row for the given panel and the SystemVoice data type, then shows
        /// only the SystemVoice rows whose SKId matches that header. When no header row exists, the
        /// grid is cleared instead.
        /// </summary>
        public void vPopulateValues(byte _bytePanelID)
        {
            try
            {
                byteSelPanelID_p = _bytePanelID;
                // The panel id and the numeric value of flashDataType.SystemVoice are both written
                // as quoted literals in the Select filter.
                var  strFilter_lm = "[fhdrPid] = '" + byteSelPanelID_p + "' AND " +
                                            "[fhdrDataType] = '" + Convert.ToUInt16(flashDataType.SystemVoice) + "'";
                var foundRows_lm = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["flashHeader"].Select(strFilter_lm);
                // When several headers match, only the first one is used.
                if (foundRows_lm.Length > 0)
                {
                    var instId_lm = Convert.ToInt32(foundRows_lm[0]["SKId"]);
                    strFilter_lm = "[SKId] = " + instId_lm;
                    var dtVoice_lm    = ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).Tables["SystemVoice"];
                    // A new BindingSource on each call carries the SKId filter, so the shared
                    // SystemVoice DataTable is not filtered itself.
                    var bsVoice_lm    = new BindingSource();
                    bsVoice_lm.DataSource     = dtVoice_lm;
                    bsVoice_lm.Filter         = strFilter_lm;
                    fpVoice_Sheet.DataSource = bsVoice_lm;
                    // Puts the active cell on row index 1 in the column found as "Name".
                    fpVoice_Sheet.SetActiveCell(1, fpVoice_Sheet.Columns["Name"].Index);
                }
                else
                {
                    // Without a header the previous binding would keep showing another panel's
                    // values, so the sheet is unbound and cleared.
                    vReInitializeVoiceTab();
                }
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        private void vSetWidths()
        {
            try
            {
                // Calling this again bases the scale on the widths at that time, which may already
                // have been scaled by vResizeVoiceSpread.
                htSpreadColWidth_p = new Hashtable
                {
                    {fpVoice.Name, fpVoice.Width},
                    {"Name", fpVoice_Sheet.Columns["Name"].Width},
                    {"Tone", fpVoice_Sheet.Columns["Tone"].Width},
                    {"MessageRepeats", fpVoice_Sheet.Columns["MessageRepeats"].Width},
                    {"InitialMessageDelay", fpVoice_Sheet.Columns["InitialMessageDelay"].Width},
                    {"MessageRepeatDelay", fpVoice_Sheet.Columns["MessageRepeatDelay"].Width},
                    {"Message", fpVoice_Sheet.Columns["Message"].Width},
                    {"Restart Msg.w / New  Alarm", fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].Width}
                };
            }
            catch (Exception Ex_lm)
            {
                clsLogger.LogMessageToFile(Ex_lm);
            }
        }

        /// <summary>
        /// Binds Values
        /// </summary>
        private void vBindValues()
        {
            try
            {
                // Each editable column is tied to one SystemVoice field and given a cell type
                // built from the defaults; the Name column stays unbound. These Tag strings are
                // the same ones the menu switches test.
                fpVoice_Sheet.Columns["Tone"].DataField                      = "tone";
                fpVoice_Sheet.Columns["Tone"].CellType                       = new ToneCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["MessageRepeats"].DataField            = "numOfRepeats";
                fpVoice_Sheet.Columns["MessageRepeats"].CellType             = new MsgRepeatCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["InitialMessageDelay"].DataField       = "initialMsgDelay";
                fpVoice_Sheet.Columns["InitialMessageDelay"].CellType        = new InitialMsgDelayCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["MessageRepeatDelay"].DataField        = "interMsgDelay";
                fpVoice_Sheet.Columns["MessageRepeatDelay"].CellType         = new MsgRepeatDelayCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["Message"].DataField                   = "whichMessage";
                fpVoice_Sheet.Columns["Message"].CellType                    = new MessageCellType(objdsConfigDefaults_p);

                fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].DataField = "allowMsgAfterMicRelease";
                fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].CellType  = new YesNoCellType(objdsConfigDefaults_p);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Sets UI Values
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // Values are in milliseconds: the tip appears after 1 s, hides after 5 s, and
                // waits 0.5 s between tips.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(fpVoice, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
                // Rows 1 to 6 of column 0 get localized category names in place of the designer's
                // English text. Rows 0 and 7 are hidden by the designer.
                fpVoice_Sheet.Cells.Get(1, 0).Value = clsLang.strGetValue(clsLang.SKSS_TROUBLE);
                fpVoice_Sheet.Cells.Get(2, 0).Value = clsLang.strGetValue(clsLang.SKSS_SUPERVISORY);
                fpVoice_Sheet.Cells.Get(3, 0).Value = clsLang.strGetValue(clsLang.SKSS_PREALARM);
                fpVoice_Sheet.Cells.Get(4, 0).Value = clsLang.strGetValue(clsLang.SKSS_AUX2);
                fpVoice_Sheet.Cells.Get(5, 0).Value = clsLang.strGetValue(clsLang.SKSS_AUX1);
                fpVoice_Sheet.Cells.Get(6, 0).Value = clsLang.strGetValue(clsLang.SKSS_FIRE);
                // Only the labels are localized. Tags stay fixed, so the width keys and menu
                // lookups work in every language.
                fpVoice_Sheet.Columns.Get(0).Label  = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpVoice_Sheet.Columns.Get(1).Label  = clsLang.strGetValue(clsLang.SKSS_TONE);
                fpVoice_Sheet.Columns.Get(2).Label  = clsLang.strGetValue(clsLang.SKSS_MSGREPEATS);
                fpVoice_Sheet.Columns.Get(3).Label  = clsLang.strGetValue(clsLang.SKSS_INITMSGDELAY);
                fpVoice_Sheet.Columns.Get(4).Label  = clsLang.strGetValue(clsLang.SKSS_MSGRPTDELAY);
                fpVoice_Sheet.Columns.Get(5).Label  = clsLang.strGetValue(clsLang.SKSS_MESSAGE);
                fpVoice_Sheet.Columns.Get(6).Label  = clsLang.strGetValue(clsLang.SKSS_RESTARTMSG);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Initializes Values
        /// </summary>
        private void vInitializeValues()
        {
            try
            {
                // Each of the six blocks below fills one context menu through a Fill_ method of
                // the defaults and has its own try, so a failure in one list still leaves the
                // other menus filled. Items are appended and never cleared, so each call adds
                // another full set.
                ToolStripMenuItem objListRow_lm;
                var i_lm = 0;

                lststrItemData_p = new List<string>();
                lststrItems_p    = new List<string>();
                try
                {
                    // Fill_Voice_Tone returns parallel lists. Item i shows lststrItems_p[i] and
                    // carries lststrItemData_p[i] as its Tag, and that Tag is what a click later
                    // writes into the cells.
                    objdsConfigDefaults_p.Fill_Voice_Tone(ref lststrItemData_p, ref lststrItems_p);

                    for (i_lm = 0; i_lm < lststrItems_p.Count; i_lm++)
                    {
                        // The item name is the display text prefixed with "cmi"; for example, text
                        // "A" gives "cmiA".
                        var sItemName_lm = "cmi" + lststrItems_p[i_lm];
                        objListRow_lm      = new ToolStripMenuItem();
                        objListRow_lm.Name = sItemName_lm;
                        objListRow_lm.Text = lststrItems_p[i_lm];
                        objListRow_lm.Tag  = lststrItemData_p[i_lm];
                        cmTone.Items.Add(objListRow_lm);
                    }
                }
                catch (Exception ex_lm)
                {
                    clsLogger.LogMessageToFile(ex_lm);
                }

                // New lists are made because the Fill_ methods take them by ref and the previous
                // strings are already on the menu items.
                lststrItemData_p = new List<string>();
                lststrItems_p    = new List<string>();
                try
                {
                    objdsConfigDefaults_p.Fill_Voice_Msg_Repeats(ref lststrItemData_p, ref lststrItems_p);

                    for (i_lm = 0; i_lm < lststrItems_p.Count; i_lm++)
                    {
                        var sItemName_lm = "cmi" + lststrItems_p[i_lm];
                        objListRow_lm      = new ToolStripMenuItem();
                        objListRow_lm.Name = sItemName_lm;
                        objListRow_lm.Text = lststrItems_p[i_lm];
                        objListRow_lm.Tag  = lststrItemData_p[i_lm];
                        cmMsgRepeat.Items.Add(objListRow_lm);
                    }
                }
                catch (Exception ex_lm)
                {
                    clsLogger.LogMessageToFile(ex_lm);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p    = new List<string>();
                try
                {
                    // Same pattern for the initial message delay menu.
                    objdsConfigDefaults_p.Fill_Voice_Initial_Msg_Delay(ref lststrItemData_p, ref lststrItems_p);

                    for (i_lm = 0; i_lm < lststrItems_p.Count; i_lm++)
                    {
                        var sItemName_lm = "cmi" + lststrItems_p[i_lm];
                        objListRow_lm      = new ToolStripMenuItem();
                        objListRow_lm.Name = sItemName_lm;
                        objListRow_lm.Text = lststrItems_p[i_lm];
                        objListRow_lm.Tag  = lststrItemData_p[i_lm];
                        cmInitialMsgDelay.Items.Add(objListRow_lm);
                    }
                }
                catch (Exception ex_lm)
                {
                    clsLogger.LogMessageToFile(ex_lm);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p    = new List<string>();
                try
                {
                    // Same pattern for the delay between message repeats.
                    objdsConfigDefaults_p.Fill_Voice_Msg_Repeat_Delay(ref lststrItemData_p, ref lststrItems_p);

                    for (i_lm = 0; i_lm < lststrItems_p.Count; i_lm++)
                    {
                        var sItemName_lm = "cmi" + lststrItems_p[i_lm];
                        objListRow_lm      = new ToolStripMenuItem();
                        objListRow_lm.Name = sItemName_lm;
                        objListRow_lm.Text = lststrItems_p[i_lm];
                        objListRow_lm.Tag  = lststrItemData_p[i_lm];
                        cmMsgRepeatDelay.Items.Add(objListRow_lm);
                    }
                }
                catch (Exception ex_lm)
                {
                    clsLogger.LogMessageToFile(ex_lm);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p    = new List<string>();
                try
                {
                    // Same pattern for the message choice menu.
                    objdsConfigDefaults_p.Fill_Voice_Message(ref lststrItemData_p, ref lststrItems_p);

                    for (i_lm = 0; i_lm < lststrItems_p.Count; i_lm++)
                    {
                        var sItemName_lm = "cmi" + lststrItems_p[i_lm];
                        objListRow_lm      = new ToolStripMenuItem();
                        objListRow_lm.Name = sItemName_lm;
                        objListRow_lm.Text = lststrItems_p[i_lm];
                        objListRow_lm.Tag  = lststrItemData_p[i_lm];
                        cmMessage.Items.Add(objListRow_lm);
                    }
                }
                catch (Exception ex_lm)
                {
                    clsLogger.LogMessageToFile(ex_lm);
                }

                lststrItemData_p = new List<string>();
                lststrItems_p    = new List<string>();
                try
                {
                    // The restart column uses the shared yes/no list, matching the YesNoCellType
                    // set for it in vBindValues.
                    objdsConfigDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);

                    for (i_lm = 0; i_lm < lststrItems_p.Count; i_lm++)
                    {
                        var sItemName_lm = "cmi" + lststrItems_p[i_lm];
                        objListRow_lm      = new ToolStripMenuItem();
                        objListRow_lm.Name = sItemName_lm;
                        objListRow_lm.Text = lststrItems_p[i_lm];
                        objListRow_lm.Tag  = lststrItemData_p[i_lm];
                        cmRestartMsg.Items.Add(objListRow_lm);
                    }
                }
                catch (Exception ex_lm)
                {
                    clsLogger.LogMessageToFile(ex_lm);
                }
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        private void vReInitializeVoiceTab()
        {
            try
            {
                // Unbinds the sheet and resets columns 1 to 6 in every row, so a panel without
                // voice data shows empty settings while the category names in column 0 remain.
                fpVoice_Sheet.DataSource = null;
                for (var i_lm = 0; i_lm < fpVoice_Sheet.RowCount; i_lm++)
                {
                    fpVoice_Sheet.Cells[i_lm, 1].ResetValue();
                    fpVoice_Sheet.Cells[i_lm, 2].ResetValue();
                    fpVoice_Sheet.Cells[i_lm, 3].ResetValue();
                    fpVoice_Sheet.Cells[i_lm, 4].ResetValue();
                    fpVoice_Sheet.Cells[i_lm, 5].ResetValue();
                    fpVoice_Sheet.Cells[i_lm, 6].ResetValue();
                }
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        private void vGetVoiceSelections()
        {
            // Turns the sheet's selection into iSelColCount_p, iSelCol_p and lstiSelRows_p. A
            // valid selection is one or more ranges, each one column wide and starting in the
            // first range's column. Anything else sets -1 and returns early with the row list
            // empty.
            var arrSelRanges_lm = fpVoice_Sheet.GetSelections();
            try
            {
                // On a null result, every selection field keeps its value from the previous call.
                if (arrSelRanges_lm == null)
                {
                    return;
                }
                var i_lm = 0;
                var j_lm = 0;
                lstiSelRows_p   = new List<int>();
                iSelCol_p       = 0;
                iSelColCount_p = 0;
                // Example: ranges (row 1, column 2, 2 rows) and (row 5, column 2, 1 row) pass the
                // column check and give rows 1, 2 and 5. Adding a range at column 3 gives -1.
                if (arrSelRanges_lm.Length > 0)
                {

                    var _iStartCol_lm = arrSelRanges_lm[0].Column;
                    for (j_lm = 0; j_lm < arrSelRanges_lm.Length; j_lm++)
                    {
                        if (arrSelRanges_lm[j_lm].Column == _iStartCol_lm)
                        {
                            if (arrSelRanges_lm[j_lm].ColumnCount > 1)
                            {
                                iSelColCount_p = -1;
                                return;
                            }
                            iSelColCount_p = 1;
                            continue;
                        }
                        iSelColCount_p = -1;
                        return;
                    }
                    if (iSelColCount_p == 1)
                    {
                        // The target column is the active column, not the column stored in the
                        // ranges.
                        iSelCol_p = fpVoice_Sheet.ActiveColumnIndex;
                        for (j_lm = 0; j_lm < arrSelRanges_lm.Length; j_lm++)
                        {
                            iSelRowCount_p = arrSelRanges_lm[j_lm].RowCount;
                            var bIterate_lm = arrSelRanges_lm[j_lm].Row;
                            // A range with Row and RowCount both -1 is treated as covering every
                            // row, so the walk runs from 0 to the sheet's RowCount.
                            if (arrSelRanges_lm[j_lm].Row == -1 && arrSelRanges_lm[j_lm].RowCount == -1)
                            {
                                iSelRowCount_p = fpVoice_Sheet.RowCount;
                                bIterate_lm = 0;
                            }
                            i_lm = bIterate_lm;
                            for (; i_lm < (bIterate_lm + iSelRowCount_p); i_lm++)
                            {
                                // Hidden rows, such as rows 0 and 7 that the designer hides, are
                                // never added.
                                if (fpVoice_Sheet.Rows[i_lm].Visible)
                                {
                                    lstiSelRows_p.Add(i_lm);
                                }
                            }
                        }
                    }
                    // Sorted ascending; the setters then walk the list from its end.
                    lstiSelRows_p.Sort();
                }
                else if (fpVoice_Sheet.ActiveRow != null)
                {
                    // With no ranges but an active row, the active cell alone becomes the
                    // selection.
                    iSelColCount_p = 1;
                    iSelCol_p = fpVoice_Sheet.ActiveColumnIndex;
                    lstiSelRows_p.Add(fpVoice_Sheet.ActiveRowIndex);
                }
            }
            catch (Exception ex_lm)
            {
                // Any failure marks the selection invalid, so no menu is offered.
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Writes the chosen Tone value into the target column of each selected row, last row
        /// first, then calls AcceptChanges on the whole configuration DataSet. That accepts every
        /// pending change in it, not only these cells. The other five setters follow the same
        /// steps.
        /// </summary>
        private void vSetToneCellValue(object _objToneVal)
        {
            try
            {

                // An empty row list writes nothing, but AcceptChanges below still runs.
                for (var i_lm = lstiSelRows_p.Count; i_lm > 0; i_lm--)
                {
                    var iRow_lm = lstiSelRows_p[i_lm - 1];
                    fpVoice_Sheet.Cells[iRow_lm, iSelCol_p].Value = _objToneVal;
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Same steps as vSetToneCellValue for the value picked from cmMsgRepeat.
        /// </summary>
        private void vSetMessageRepeatsCellValue(object _objMsgRptVal)
        {
            try
            {
                for (var i_lm = lstiSelRows_p.Count; i_lm > 0; i_lm--)
                {
                    var iRow_lm = lstiSelRows_p[i_lm - 1];
                    fpVoice_Sheet.Cells[iRow_lm, iSelCol_p].Value = _objMsgRptVal;
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Same steps for the value picked from cmInitialMsgDelay.
        /// </summary>
        private void vSetInitialMessageDelayCellValue(object _objInitMsgVal)
        {
            try
            {
                for (var i_lm = lstiSelRows_p.Count; i_lm > 0; i_lm--)
                {
                    var iRow_lm = lstiSelRows_p[i_lm - 1];
                    fpVoice_Sheet.Cells[iRow_lm, iSelCol_p].Value = _objInitMsgVal;
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Same steps for the value picked from cmMsgRepeatDelay.
        /// </summary>
        private void vSetMessageRepeatDelayCellValue(object _objMsgRptVal)
        {
            try
            {
                for (var i_lm = lstiSelRows_p.Count; i_lm > 0; i_lm--)
                {
                    var iRow_lm = lstiSelRows_p[i_lm - 1];
                    fpVoice_Sheet.Cells[iRow_lm, iSelCol_p].Value = _objMsgRptVal;
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Same steps for the value picked from cmMessage.
        /// </summary>
        private void vSetMessageCellValue(object _objMsgVal)
        {
            try
            {
                for (var i_lm = lstiSelRows_p.Count; i_lm > 0; i_lm--)
                {
                    var iRow_lm = lstiSelRows_p[i_lm - 1];
                    fpVoice_Sheet.Cells[iRow_lm, iSelCol_p].Value = _objMsgVal;
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Same steps for the yes/no value picked from cmRestartMsg.
        /// </summary>
        private void vSetRestartMsgCellValue(object _objRestartMsgVal)
        {
            try
            {
                for (var i_lm = lstiSelRows_p.Count; i_lm > 0; i_lm--)
                {
                    var iRow_lm = lstiSelRows_p[i_lm - 1];
                    fpVoice_Sheet.Cells[iRow_lm, iSelCol_p].Value = _objRestartMsgVal;
                }
                ((DataSet)PanelManager.currentPanel.OLDDSCONFIG).AcceptChanges();
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        #endregion


        #region Events

        /// <summary>
        /// Chooses which context menu the spread offers for a right click. The strip is cleared
        /// first, so a left click, a click in the Name column or an invalid selection leaves no
        /// menu.
        /// </summary>
        private void fpVoice_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpVoice.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    // A right click on a cell outside the selection first makes that cell active,
                    // because the active column is the one vGetVoiceSelections uses as the target.
                    if (!fpVoice_Sheet.Models.Selection.IsSelected
                        (e.Row, e.Column)
                    )
                    {
                        fpVoice_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    vGetVoiceSelections();
                    if (iSelColCount_p == 1)
                    {
                        // The switch keys on the column Tag, which stays the same after the labels
                        // are localized.
                        switch (fpVoice_Sheet.Columns[e.Column].Tag.ToString())
                        {
                            case "Tone":
                                fpVoice.ContextMenuStrip = cmTone;
                                break;
                            case "MessageRepeats":
                                fpVoice.ContextMenuStrip = cmMsgRepeat;
                                break;
                            case "InitialMessageDelay":
                                fpVoice.ContextMenuStrip = cmInitialMsgDelay;
                                break;
                            case "MessageRepeatDelay":
                                fpVoice.ContextMenuStrip = cmMsgRepeatDelay;
                                break;
                            case "Message":
                                fpVoice.ContextMenuStrip = cmMessage;
                                break;
                            case "Restart Msg.w / New  Alarm":
                                fpVoice.ContextMenuStrip = cmRestartMsg;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Lets the keyboard open the same menus: a suitable key in a valid single-column selection
        /// shows the active column's menu at the mouse cursor.
        /// </summary>
        private void fpVoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpVoice.ContextMenuStrip = null;
                vGetVoiceSelections();
                if (iSelColCount_p == 1)
                {
                    // PointToClient followed by PointToScreen gives back the cursor's screen
                    // position, which is what ContextMenuStrip.Show(Point) expects.
                    var localPoint_lm      = PointToClient(Cursor.Position);
                    localPoint_lm.X = PointToScreen(localPoint_lm).X;
                    localPoint_lm.Y = PointToScreen(localPoint_lm).Y;
                    // Accepted keys differ by column: Tone and restart take a letter or space, the
                    // repeat-count and initial-delay columns take a letter, digit or space, and
                    // the repeat-delay and message columns take a number character or space. Any
                    // other key opens no menu.
                    switch (fpVoice_Sheet.ActiveCell.Column.Tag.ToString())
                    {
                        case "Tone":
                            if ((char.IsLetter(e.KeyChar) || (e.KeyChar == ' ')))
                            {
                                fpVoice.ContextMenuStrip = cmTone;
                                cmTone.Show(localPoint_lm);
                            }
                            break;
                        case "MessageRepeats":
                            if ((char.IsLetterOrDigit(e.KeyChar) ||
                                 (e.KeyChar == ' ')))
                            {
                                fpVoice.ContextMenuStrip = cmMsgRepeat;
                                cmMsgRepeat.Show(localPoint_lm);
                            }
                            break;
                        case "InitialMessageDelay":
                            if ((char.IsLetterOrDigit(e.KeyChar) ||
                                 (e.KeyChar == ' ')))
                            {
                                fpVoice.ContextMenuStrip = cmInitialMsgDelay;
                                cmInitialMsgDelay.Show(localPoint_lm);
                            }
                            break;
                        case "MessageRepeatDelay":
                            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == ' ')))
                            {
                                fpVoice.ContextMenuStrip = cmMsgRepeatDelay;
                                cmMsgRepeatDelay.Show(localPoint_lm);
                            }
                            break;
                        case "Message":
                            if ((char.IsNumber(e.KeyChar) || (e.KeyChar == ' ')))
                            {
                                fpVoice.ContextMenuStrip = cmMessage;
                                cmMessage.Show(localPoint_lm);
                            }
                            break;
                        case "Restart Msg.w / New  Alarm":
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmRestartMsg;
                                cmRestartMsg.Show(localPoint_lm);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Each ItemClicked handler passes the clicked item's Tag, the data value from the Fill_
        /// list, to its setter. The rows and column come from the vGetVoiceSelections call made
        /// when the menu was opened.
        /// </summary>
        private void cmTone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetToneCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Sends the chosen repeat count to the selected rows.
        /// </summary>
        private void cmMsgRepeat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetMessageRepeatsCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Sends the chosen initial delay to the selected rows.
        /// </summary>
        private void cmInitialMsgDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetInitialMessageDelayCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }

        }

        /// <summary>
        /// Sends the chosen repeat delay to the selected rows.
        /// </summary>
        private void cmMsgRepeatDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetMessageRepeatDelayCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Sends the chosen message to the selected rows.
        /// </summary>
        private void cmMessage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetMessageCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        /// <summary>
        /// Sends the chosen yes/no value to the selected rows.
        /// </summary>
        private void cmRestartMsg_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                vSetRestartMsgCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ex_lm)
            {
                clsLogger.LogMessageToFile(ex_lm);
            }
        }

        private void pnlVoice_Load(object sender, EventArgs e)
        {
            // Before vSetConfigObject has recorded widths, this returns without changing any
            // column.
            vResizeVoiceSpread();
        }

        #endregion
    }
}
