/*
 * Shows one site's voice command settings in a FarPoint grid and lets the user change a column's
 * value for several rows at once through right-click or keyboard menus. The host calls
 * vSetConfigObject first, which stores the defaults object, the parent control and the site, then
 * sets labels, builds the menus, binds the columns and records baseline widths. Next,
 * vPopulateValues binds the grid to the parent's VoiceCommandStructure table, filtered to that
 * site. A right-click or a letter key reads the selection into shared fields, and a menu click
 * then writes the picked value to every selected row through one setter per column. Load and
 * Resize both rescale the columns in proportion to those recorded baseline widths.
 */
using SyreLix.Ui.v5.Forms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Ui.v5.UserControls;
using SyreLix.Utility;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread;
using SyreLix.Shared;
using SyreLix.Lang;

namespace SyreLix.Ui.v5.UI
{
    public partial class pnlVoiceCmd : UserControl
    {
        #region Members

        /// <summary>The columns of fpVoiceCmd_Sheet1, in the designer's order.</summary>
        private enum eVoiceCmdCols
        {
            CmdName = 0,
            CmdTone = 1,
            CmdRepeat = 2,
            CmdDelay = 3,
            CmdRepeatDelay = 4,
            CmdMsg = 5,
            /// <summary>
            /// Value 6 is skipped here because the hidden audio type column sits between the
            /// message and restart columns; eVoiceCmdCols2 names it.
            /// </summary>
            CmdRestart = 7,
            CmdRestartOnNewGroup = 8
        }

        /// <summary>The hidden column of fpVoiceCmd_Sheet1 that holds the message's audio type.</summary>
        private enum eVoiceCmdCols2
        {
            AudioType = 6
        }

        /// <summary>
        /// Public flag that no code shown here reads or writes.
        /// </summary>
        public bool bIsInitialized_f;
        /// <summary>
        /// Source of both the menu lists built in vInitValues and the custom cell types built in
        /// vBindControls; set by vSetConfigObject and null until it runs.
        /// </summary>
        private dsConfigDefaults objDefaults_p;
        /// <summary>
        /// Parent control whose dsConfiguration_f holds the bound table and the site feature
        /// checks; every setter commits changes through it.
        /// </summary>
        private uc6820 ucParent_p;
        /// <summary>
        /// Site whose rows are shown; it drives the row filter and the checks that decide which
        /// tone and message entries the menus offer.
        /// </summary>
        private byte byteSiteID_p;
        /// <summary>
        /// Baseline widths, keyed by "fpVoice" for the grid and by each column's Tag for the
        /// columns. It stays null until vSetWidths runs, and vResizeVoiceSpread does nothing while
        /// it is null.
        /// </summary>
        private Hashtable htSpreadColWidth_p;
        private System.Windows.Forms.ToolTip tpToolTip_p;
        /// <summary>
        /// Scratch pair of parallel lists: the stored values (used as menu Tags) and the display
        /// texts. Each menu section of vInitValues replaces both before filling them.
        /// </summary>
        private List<string> lststrItemData_p;
        private List<string> lststrItems_p;
        /// <summary>
        /// Sorted row indexes from the last vGetVoiceSelections call; each setter walks them from
        /// the end back to the start.
        /// </summary>
        private List<int> lstiSelRows_p;
        /// <summary>
        /// Column the setters write to, taken from the active column, not from the selection
        /// ranges.
        /// </summary>
        private int iSelCol_p;
        /// <summary>
        /// Selection shape: 1 when the selection covers exactly one column, -1 when it spans
        /// several columns or reading it failed, and 0 when nothing usable was found.
        /// </summary>
        private int iSelColCount_p;
        private int iSelRowCount_p;
        /// <summary>
        /// Scale factor from the last resize: the current grid width divided by the baseline grid
        /// width.
        /// </summary>
        private float fDx_p;

        #endregion

        #region Constructor/Destructor

        /// <summary>
        /// Only builds the controls and the tooltip; the grid stays empty and the menus stay
        /// unfilled until vSetConfigObject is called.
        /// </summary>
        public pnlVoiceCmd()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
            tpToolTip_p = new System.Windows.Forms.ToolTip();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Must run before vPopulateValues, which reads ucParent_p, and before any resize can have
        /// an effect. The call order matters: vInitValues needs objDefaults_p and the site, and
        /// vSetWidths records baselines after the designer widths are in place. Any exception stops
        /// the remaining steps and is only logged.
        /// </summary>
        public void vSetConfigObject(dsConfigDefaults _dsDefault, uc6820 _ucParent, byte _byteSiteID)
        {
            try
            {
                objDefaults_p = _dsDefault;
                ucParent_p = _ucParent;
                byteSiteID_p = _byteSiteID;

                vSetUITextValues();
                vInitValues();
                vBindControls();
                vSetWidths();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Can be called again to switch sites; each call builds a new filtered BindingSource over
        /// the parent's table and sets it as the sheet's data source.
        /// </summary>
        public void vPopulateValues(byte _byteSiteID)
        {
            try
            {
                byteSiteID_p = _byteSiteID;
                // DataView filter expression; for site 3 it reads SiteID = '3'.
                string strFilter = "SiteID = '" + byteSiteID_p + "'";

                DataTable dtInterface = ucParent_p.dsConfiguration_f.Tables["VoiceCommandStructure"];

                // When the table is missing, the grid keeps whatever data source it had, and the
                // locking loop below runs over the rows already shown.
                if (dtInterface != null)
                {
                    BindingSource bsBinding = new BindingSource();
                    bsBinding.DataSource = dtInterface;
                    bsBinding.Filter = strFilter;
                    fpVoiceCmd_Sheet1.DataSource = bsBinding;
                }

                // Lock unused commands.
                for (int iCounter = 0; iCounter < fpVoiceCmd_Sheet1.Rows.Count; iCounter++)
                {
                    dsConfigDefaults _dsDefault = new dsConfigDefaults();
                    // The Name column is bound to VoiceCommandId, so this compares the raw command
                    // id, not the displayed name. The Tone cell is left unlocked in these rows.
                    if (Convert.ToInt32(fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdName].Value) == 9)
                    {
                        fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdMsg].Locked = true;
                        fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdRepeat].Locked = true;
                        fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdDelay].Locked = true;
                        fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdRepeatDelay].Locked = true;
                        fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdRestart].Locked = true;
                        fpVoiceCmd_Sheet1.Cells[iCounter, (int)eVoiceCmdCols.CmdRestartOnNewGroup].Locked = true;
                    }
                }
                // Overrides the designer's header height of 31 so the longer localized labels fit.
                fpVoiceCmd_Sheet1.ColumnHeader.Rows[0].Height = 50;
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the designer's English column labels with text from clsLang; the two restart
        /// columns keep fixed English labels.
        /// </summary>
        private void vSetUITextValues()
        {
            try
            {
                // ToolTip delays are in milliseconds: the tip stays 5 s, appears after 1 s, and
                // reappears after 0.5 s.
                tpToolTip_p.AutoPopDelay = 5000;
                tpToolTip_p.InitialDelay = 1000;
                tpToolTip_p.ReshowDelay = 500;
                tpToolTip_p.SetToolTip(fpVoiceCmd, clsLang.strGetValue(clsLang.SKSS_RTCLICKCOLTTIP));
				
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdName).Label = clsLang.strGetValue(clsLang.SKSS_NAME);
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdTone).Label = clsLang.strGetValue(clsLang.SKSS_TONE);
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdRepeat).Label = clsLang.strGetValue(clsLang.SKSS_MSGREPEATS);
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdDelay).Label = clsLang.strGetValue(clsLang.SKSS_INITMSGDELAY);
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdRepeatDelay).Label = clsLang.strGetValue(clsLang.SKSS_MSGRPTDELAY);
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdMsg).Label = clsLang.strGetValue(clsLang.SKSS_MESSAGE);
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdRestart).Label = "Restart Msg After Mic";
                fpVoiceCmd_Sheet1.Columns.Get((int)eVoiceCmdCols.CmdRestartOnNewGroup).Label = "Restart Msg On New Group Activation";
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Fills the seven context menus from the defaults object. Each item gets its display text
        /// as Text, its stored value as Tag, and "cmi" plus the text as Name. Each section has its
        /// own try block, so a failing list leaves that one menu empty or partial and the sections
        /// after it still run.
        /// </summary>
        private void vInitValues()
        {
            try
            {
                ToolStripMenuItem tsMenuItem;
                int iCounter = 0;

                #region Init. Context Menus
                // Clearing first lets this method run again without adding duplicate items.
                cmTone.Items.Clear();
                cmMsgRepeat.Items.Clear();
                cmInitialMsgDelay.Items.Clear();
                cmMsgRepeatDelay.Items.Clear();
                cmMessage.Items.Clear();
                cmRestartMsg.Items.Clear();
                cmRestartNewGroupActivation.Items.Clear();
                #endregion

                #region Tone
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_Voice_Tone(ref lststrItemData_p, ref lststrItems_p);

                    // With this site feature on, the tone menu is cut down to indexes 0 up to and
                    // including the integer value of eToneSelection.Fire_EMS_1, followed by the
                    // list's last entry. Otherwise every entry is shown.
                    if (ucParent_p.dsConfiguration_f.IsVIPVCMECS50WECS125WEnabledForSite(byteSiteID_p))
                    {
                        // Add VIP Paging & VCM Paging
                        iCounter = 0;
                        while (iCounter <= Convert.ToInt32(DsConfig.eToneSelection.Fire_EMS_1))
                        {
                            string strName = "cmi" + lststrItems_p[iCounter];
                            tsMenuItem = new ToolStripMenuItem();
                            tsMenuItem.Name = strName;
                            tsMenuItem.Text = lststrItems_p[iCounter];
                            tsMenuItem.Tag = lststrItemData_p[iCounter];
                            cmTone.Items.Add(tsMenuItem);
                            iCounter++;
                        }
                        // Add Custom Tone
                        string strToneName = "cmi" + lststrItems_p[lststrItems_p.Count - 1];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strToneName;
                        tsMenuItem.Text = lststrItems_p[lststrItems_p.Count - 1];
                        tsMenuItem.Tag = lststrItemData_p[lststrItems_p.Count - 1];
                        cmTone.Items.Add(tsMenuItem);
                    }
                    else
                    {
                        iCounter = 0;
                        while (iCounter < lststrItems_p.Count)
                        {
                            string strName = "cmi" + lststrItems_p[iCounter];
                            tsMenuItem = new ToolStripMenuItem();
                            tsMenuItem.Name = strName;
                            tsMenuItem.Text = lststrItems_p[iCounter];
                            tsMenuItem.Tag = lststrItemData_p[iCounter];
                            cmTone.Items.Add(tsMenuItem);
                            iCounter++;
                        }
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion

                #region Message Repeats
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_Voice_Msg_Repeats(ref lststrItemData_p, ref lststrItems_p);
                    iCounter = 0;
                    while (iCounter < lststrItems_p.Count)
                    {
                        string strName = "cmi" + lststrItems_p[iCounter];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = lststrItems_p[iCounter];
                        tsMenuItem.Tag = lststrItemData_p[iCounter];
                        cmMsgRepeat.Items.Add(tsMenuItem);
                        iCounter++;
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion

                #region Initial Message Delay
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_Voice_Initial_Msg_Delay(ref lststrItemData_p, ref lststrItems_p);
                    iCounter = 0;
                    while (iCounter < lststrItems_p.Count)
                    {
                        string strName = "cmi" + lststrItems_p[iCounter];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = lststrItems_p[iCounter];
                        tsMenuItem.Tag = lststrItemData_p[iCounter];
                        cmInitialMsgDelay.Items.Add(tsMenuItem);
                        iCounter++;
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion

                #region Message Repeat Delay
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_Voice_Msg_Repeat_Delay(ref lststrItemData_p, ref lststrItems_p);
                    iCounter = 0;
                    while (iCounter < lststrItems_p.Count)
                    {
                        string strName = "cmi" + lststrItems_p[iCounter];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = lststrItems_p[iCounter];
                        tsMenuItem.Tag = lststrItemData_p[iCounter];
                        cmMsgRepeatDelay.Items.Add(tsMenuItem);
                        iCounter++;
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion

                #region Message
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_ECS_Message(ref lststrItemData_p, ref lststrItems_p);

                    // With ECS on for the site every message is offered. Otherwise only indexes 0,
                    // 1 and 2 plus the last entry are offered. A list shorter than four entries
                    // throws here, is logged, and leaves the menu partly filled.
                    if (ucParent_p.dsConfiguration_f.IsECSEnabledForSite(byteSiteID_p))
                    {
                        // Add All messages
                        iCounter = 0;
                        while (iCounter < lststrItems_p.Count)
                        {
                            string strName = "cmi" + lststrItems_p[iCounter];
                            tsMenuItem = new ToolStripMenuItem();
                            tsMenuItem.Name = strName;
                            tsMenuItem.Text = lststrItems_p[iCounter];
                            tsMenuItem.Tag = lststrItemData_p[iCounter];
                            cmMessage.Items.Add(tsMenuItem);
                            iCounter++;
                        }
                    }
                    else
                    {
                        // Default message and audio clips only
                        iCounter = 0;
                        while (iCounter <= 2)
                        {
                            string strName = "cmi" + lststrItems_p[iCounter];
                            tsMenuItem = new ToolStripMenuItem();
                            tsMenuItem.Name = strName;
                            tsMenuItem.Text = lststrItems_p[iCounter];
                            tsMenuItem.Tag = lststrItemData_p[iCounter];
                            cmMessage.Items.Add(tsMenuItem);
                            iCounter++;
                        }

                        string strAudioClipName = "cmi" + lststrItems_p[lststrItems_p.Count - 1];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strAudioClipName;
                        tsMenuItem.Text = lststrItems_p[lststrItems_p.Count - 1];
                        tsMenuItem.Tag = lststrItemData_p[lststrItems_p.Count - 1];
                        cmMessage.Items.Add(tsMenuItem);
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion

                #region Restart Messsage
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);
                    iCounter = 0;
                    while (iCounter < lststrItems_p.Count)
                    {
                        string strName = "cmi" + lststrItems_p[iCounter];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = lststrItems_p[iCounter];
                        tsMenuItem.Tag = lststrItemData_p[iCounter];
                        cmRestartMsg.Items.Add(tsMenuItem);
                        iCounter++;
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion

                #region Restart Messsage
                // Fills the second restart menu with the same yes/no list. After this section both
                // scratch lists hold these yes/no entries.
                lststrItemData_p = new List<string>();
                lststrItems_p = new List<string>();
                try
                {
                    objDefaults_p.Fill_Yes_No(ref lststrItemData_p, ref lststrItems_p);
                    iCounter = 0;
                    while (iCounter < lststrItems_p.Count)
                    {
                        string strName = "cmi" + lststrItems_p[iCounter];
                        tsMenuItem = new ToolStripMenuItem();
                        tsMenuItem.Name = strName;
                        tsMenuItem.Text = lststrItems_p[iCounter];
                        tsMenuItem.Tag = lststrItemData_p[iCounter];
                        cmRestartNewGroupActivation.Items.Add(tsMenuItem);
                        iCounter++;
                    }
                }
                catch (Exception E)
                {
                    clsLogger.LogMessageToFile(E);
                }
                #endregion
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Binds each sheet column to a field of the VoiceCommandStructure table and gives it a
        /// cell type built from the defaults object. The string keys are the same as the column
        /// Tags set in the designer, which the click, key and resize code also switch on. The
        /// hidden audio type column gets no DataField here; vSetMessageCellValue writes it
        /// directly.
        /// </summary>
        private void vBindControls()
        {
            try
            {
                fpVoiceCmd_Sheet1.Columns["CmdName"].DataField = "VoiceCommandId";
                fpVoiceCmd_Sheet1.Columns["CmdName"].CellType = new ECSCmdCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdTone"].DataField = "ToneSelection";
                fpVoiceCmd_Sheet1.Columns["CmdTone"].CellType = new ToneCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRepeat"].DataField = "NumberOfMessageRepeats";
                fpVoiceCmd_Sheet1.Columns["CmdRepeat"].CellType = new MsgRepeatCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdDelay"].DataField = "InitialMessageDelay";
                fpVoiceCmd_Sheet1.Columns["CmdDelay"].CellType = new InitialMsgDelayCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRepeatDelay"].DataField = "InterMessageDelay";
                fpVoiceCmd_Sheet1.Columns["CmdRepeatDelay"].CellType = new MsgRepeatDelayCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdMsg"].DataField = "MessageNumber";
                fpVoiceCmd_Sheet1.Columns["CmdMsg"].CellType = new MessageCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRestart"].DataField = "AllowMessageAfterMicRelease";
                fpVoiceCmd_Sheet1.Columns["CmdRestart"].CellType = new YesNoCellType(objDefaults_p);

                fpVoiceCmd_Sheet1.Columns["CmdRestartOnNewGroup"].DataField = "RestartNewMessageOnNewGroupActivation";
                fpVoiceCmd_Sheet1.Columns["CmdRestartOnNewGroup"].CellType = new YesNoCellType(objDefaults_p);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Records the grid width and every visible column's width at configuration time. Later
        /// resizes scale from these fixed baselines, so repeated resizes do not add up.
        /// </summary>
        private void vSetWidths()
        {
            try
            {
                htSpreadColWidth_p = new Hashtable();
                // Key "fpVoice" holds the grid width that the resize divides by; each column is
                // stored under its own Tag.
                htSpreadColWidth_p.Add("fpVoice", fpVoiceCmd.Width);
                htSpreadColWidth_p.Add("CmdName", fpVoiceCmd_Sheet1.Columns["CmdName"].Width);
                htSpreadColWidth_p.Add("CmdTone", fpVoiceCmd_Sheet1.Columns["CmdTone"].Width);
                htSpreadColWidth_p.Add("CmdRepeat", fpVoiceCmd_Sheet1.Columns["CmdRepeat"].Width);
                htSpreadColWidth_p.Add("CmdDelay", fpVoiceCmd_Sheet1.Columns["CmdDelay"].Width);
                htSpreadColWidth_p.Add("CmdRepeatDelay", fpVoiceCmd_Sheet1.Columns["CmdRepeatDelay"].Width);
                htSpreadColWidth_p.Add("CmdMsg", fpVoiceCmd_Sheet1.Columns["CmdMsg"].Width);
                htSpreadColWidth_p.Add("CmdRestart", fpVoiceCmd_Sheet1.Columns["CmdRestart"].Width);
                htSpreadColWidth_p.Add("CmdRestartOnNewGroup", fpVoiceCmd_Sheet1.Columns["CmdRestartOnNewGroup"].Width);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Opens the help file at the voice page topic. When FileExists reports -1, a message box
        /// is shown instead and no help opens.
        /// </summary>
        private void pnlVoiceCmd_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            clsSharedMethods clsShared = new clsSharedMethods();
            string strHelpFilePath = clsShared.GetHelpFilePath();
            int fileValidityStatus = clsShared.FileExists(strHelpFilePath);

            if (fileValidityStatus == -1)
            {
                MessageBox.Show("The SKSS Help file does not exist", "SKSS Help", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            Help.ShowHelp(this, strHelpFilePath, HelpNavigator.TopicId, Convert.ToInt32(clsSharedProp.eSKSSHelpIds.ID_UC6820_1_1_Voice_Page).ToString());
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Replaces the designer's skin on the grid with the one passed in; a failure is logged and
        /// the current look stays.
        /// </summary>
        public void vApplySkin(SpreadSkin _spSkin)
        {
            try
            {
                _spSkin.Apply(fpVoiceCmd);
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Scales each visible column by fDx_p, then takes off an equal share of the vertical
        /// scroll bar width. For example, with a baseline of 984 and a grid now 1476 wide, fDx_p is
        /// 1.5. The Name column, recorded at 250, becomes 375 minus fVer. With a 16-pixel scroll
        /// bar and 8 visible columns, fVer is 2, so the width ends at 373.
        /// </summary>
        public void vResizeVoiceSpread()
        {
            try
            {
                if (htSpreadColWidth_p == null)
                    return;

                float fVer = 0;
                int iTotalVisibleCol = 0;

                // Counts visible columns so the scroll bar width can be split among them. With the
                // audio type column hidden there are 8.
                foreach (Column column in fpVoiceCmd_Sheet1.Columns)
                {
                    if (column.Visible)
                        iTotalVisibleCol++;
                }
                // Both branches compute the same ratio: above 1 when the grid has grown since
                // vSetWidths and below 1 when it has shrunk.
                if (fpVoiceCmd.Width >= Convert.ToSingle(htSpreadColWidth_p["fpVoice"]))
                {
                    fDx_p = (float)(fpVoiceCmd.Width / Convert.ToSingle(htSpreadColWidth_p["fpVoice"]));
                }
                else if (fpVoiceCmd.Width < Convert.ToSingle(htSpreadColWidth_p["fpVoice"]))
                {
                    fDx_p = (float)(fpVoiceCmd.Width / Convert.ToSingle(htSpreadColWidth_p["fpVoice"]));
                }

                Size szVerScrollBarSize = this.fpVoiceCmd.VerticalScrollBar.Size;
                // With no vertical scroll bar showing, fVer stays 0 and the columns use the full
                // scaled width.
                if (szVerScrollBarSize.Width > 0)
                {
                    fVer = Convert.ToSingle(this.fpVoiceCmd.VerticalScrollBar.Size.Width) / iTotalVisibleCol;
                }
                foreach (Column column in fpVoiceCmd_Sheet1.Columns)
                {
                    if (column.Visible)
                    {
                        // Only visible columns are touched, so the hidden audio type column, whose
                        // Tag has no baseline entry, is never looked up.
                        column.Width = (Convert.ToSingle(htSpreadColWidth_p[(column.Tag).ToString()]) * fDx_p) - fVer;
                    }
                }
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Turns the sheet's selection into the shared fields the setters use. It gives a sorted
        /// list of visible rows when every range lies in one single-column strip, and -1 otherwise.
        /// It is called before a menu is chosen, so the setters act on the selection as it stood
        /// when the menu opened.
        /// </summary>
        private void vGetVoiceSelections()
        {
            CellRange[] cellRange = fpVoiceCmd_Sheet1.GetSelections();

            try
            {
                // A null selection returns before the fields are reset, so the values from the
                // previous call stay in place.
                if (cellRange == null) return;
                int iCounter = 0;
                int iCounter2 = 0;

                lstiSelRows_p = new List<int>();
                iSelCol_p = 0;
                iSelColCount_p = 0;

                // The first pass rejects any range that starts in another column or spans more
                // than one column. In that case iSelColCount_p is -1 and the row list stays empty.
                if (cellRange.Length > 0)
                {
                    int iStartCol = cellRange[0].Column;
                    iCounter2 = 0;
                    while (iCounter2 < cellRange.Length)
                    {
                        if (cellRange[iCounter2].Column == iStartCol)
                        {
                            if (cellRange[iCounter2].ColumnCount > 1)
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
                        iCounter2++;
                    }
                    if (iSelColCount_p == 1)
                    {
                        // The target column comes from the active cell, which the click handler
                        // moves into the clicked column when needed.
                        iSelCol_p = fpVoiceCmd_Sheet1.ActiveColumnIndex;
                        iCounter2 = 0;
                        while (iCounter2 < cellRange.Length)
                        {
                            iSelRowCount_p = cellRange[iCounter2].RowCount;
                            int iStartRow = cellRange[iCounter2].Row;
                            // A range with both Row and RowCount set to -1 is treated as covering
                            // every row from 0 to RowCount-1.
                            if (cellRange[iCounter2].Row == -1 && cellRange[iCounter2].RowCount == -1)
                            {
                                iSelRowCount_p = fpVoiceCmd_Sheet1.RowCount;
                                iStartRow = 0;
                            }
                            iCounter = iStartRow;
                            // Rows hidden in the grid are skipped. Overlapping ranges add a row
                            // once for each range that covers it.
                            while (iCounter < iStartRow + iSelRowCount_p)
                            {
                                if (fpVoiceCmd_Sheet1.Rows[iCounter].Visible)
                                    lstiSelRows_p.Add(iCounter);
                                iCounter++;
                            }
                            iCounter2++;
                        }
                    }
                    lstiSelRows_p.Sort();
                }
                else //cell selection
                {
                    // With no range selected, the single active cell is used, provided there is an
                    // active row.
                    if (fpVoiceCmd_Sheet1.ActiveRow != null)
                    {
                        iSelColCount_p = 1;
                        iSelCol_p = fpVoiceCmd_Sheet1.ActiveColumnIndex;
                        lstiSelRows_p.Add(fpVoiceCmd_Sheet1.ActiveRowIndex);
                    }
                }
            }
            catch (Exception E)
            {
                // Setting -1 on failure keeps the click and key handlers from showing any menu.
                iSelColCount_p = -1;
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Writes the chosen tone to each selected row, last row first. When the choice is No Tone
        /// and the row is not reverted, it also sets that row's Msg Repeat cell to EVERY_10 and its
        /// Restart Msg After Mic cell to true.
        /// </summary>
        private void vSetToneCellValue(object _objToneVal)
        {
            try
            {
                int iSelRow;
                for (int iCounter = lstiSelRows_p.Count; iCounter > 0; iCounter--)
                {
                    iSelRow = lstiSelRows_p[iCounter - 1];
                    // The old value is kept so the write can be undone for a row that does not
                    // allow No Tone.
                    object objOldVal = fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value;
                    fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = _objToneVal;
                    if (int.Parse(_objToneVal.ToString()) == (int)DsConfig.eToneSelection.NO_TONE)
                    {
                        //if LED selection is "Unlit", then don't allow "No Tone" selection
                        if ((int.Parse(fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p + 4].Value.ToString()) == (int)DsConfig.eLED.UNLIT))
                        {
                            fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = objOldVal;
                        }
                        else
                        {
                            // The offsets assume iSelCol_p is the Tone column, 1, so +1 is column
                            // 2, Msg Repeat, and +6 is column 7, Restart Msg After Mic.
                            fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p + 1].Value = DsConfig.eMessageRepeats.EVERY_10;
                            fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p + 6].Value = Convert.ToBoolean(true);
                        }
                    }
                }
                // Commits every pending change in the parent's DataSet, so the edited rows no
                // longer count as modified.
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// The Tone column is read at iSelCol_p - 1, so this works only when the selection is in
        /// column 2. Rows whose tone is No Tone, and locked cells, keep their old value.
        /// </summary>
        private void vSetMessageRepeatsCellValue(object _objMsgRptVal)
        {
            try
            {
                int iSelRow;
                for (int iCounter = lstiSelRows_p.Count; iCounter > 0; iCounter--)
                {
                    iSelRow = lstiSelRows_p[iCounter - 1];
                    if ((int.Parse(fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p - 1].Value.ToString()) != (int)DsConfig.eToneSelection.NO_TONE) && (!fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Locked))
                    {
                        //ALD-2222 - Accounting for tone selctions "No Tone" or "Selctivce To Talk"
                        fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = _objMsgRptVal;
                    }
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Writes the initial delay to every selected row whose cell is not locked; the rows are
        /// visited last first and the changes are committed afterwards.
        /// </summary>
        private void vSetInitialMessageDelayCellValue(object _objInitMsgVal)
        {
            try
            {
                int iSelRow;
                for (int iCounter = lstiSelRows_p.Count; iCounter > 0; iCounter--)
                {
                    iSelRow = lstiSelRows_p[iCounter - 1];
                    if (!fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Locked)
                    {
                        fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = _objInitMsgVal;
                    }
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Works the same way as the initial delay setter, but writes the delay between message
        /// repeats.
        /// </summary>
        private void vSetMessageRepeatDelayCellValue(object _objMsgRptVal)
        {
            try
            {
                int iSelRow;
                for (int iCounter = lstiSelRows_p.Count; iCounter > 0; iCounter--)
                {
                    iSelRow = lstiSelRows_p[iCounter - 1];
                    if (!fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Locked)
                    {
                        fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = _objMsgRptVal;
                    }
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Writes the chosen message number to each unlocked selected row and sets the row's audio
        /// type to match it.
        /// </summary>
        private void vSetMessageCellValue(object _objMsgVal)
        {
            try
            {
                int iSelRow;
                for (int iCounter = lstiSelRows_p.Count; iCounter > 0; iCounter--)
                {
                    iSelRow = lstiSelRows_p[iCounter - 1];
                    if (!fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Locked)
                    {
                        fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = _objMsgVal;
                        // Message "0" marks the row as audio clips. Every other message marks it
                        // ECS. The audio type is set both in the site's own row (the grid's row, as
                        // its site filter selects it) and in the grid's AudioType cell so both agree.
                        if (_objMsgVal.ToString().Equals("0"))
                        {
                            ((DataRowView)((BindingSource)fpVoiceCmd_Sheet1.DataSource)[iSelRow]).Row["AudioType"] = DsConfig.eVoiceType.AUDIOCLIPS;
                            fpVoiceCmd_Sheet1.Cells[iSelRow, (int)eVoiceCmdCols2.AudioType].Value = DsConfig.eVoiceType.AUDIOCLIPS;
                            // When a row switches to audio clips, a No Tone selection is replaced
                            // by tone value 0. Rows keeping any other tone are left as they are.
                            if (int.Parse(fpVoiceCmd_Sheet1.Cells[iSelRow, (int)eVoiceCmdCols.CmdTone].Value.ToString()) == (int)DsConfig.eToneSelection.NO_TONE)
                            {
                                fpVoiceCmd_Sheet1.Cells[iSelRow, (int)eVoiceCmdCols.CmdTone].Value = 0;
                            }
                        }
                        else
                        {
                            ((DataRowView)((BindingSource)fpVoiceCmd_Sheet1.DataSource)[iSelRow]).Row["AudioType"] = DsConfig.eVoiceType.ECS;
                            fpVoiceCmd_Sheet1.Cells[iSelRow, (int)eVoiceCmdCols2.AudioType].Value = DsConfig.eVoiceType.ECS;
                        }
                    }
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Serves both restart columns, since it writes to iSelCol_p. The menu Tag is converted
        /// with Convert.ToBoolean, and rows whose Tone is No Tone, or whose cell is locked, are
        /// skipped.
        /// </summary>
        private void vSetRestartMsgCellValue(object _objRestartMsgVal)
        {
            try
            {
                int iSelRow;
                for (int iCounter = lstiSelRows_p.Count; iCounter > 0; iCounter--)
                {
                    iSelRow = lstiSelRows_p[iCounter - 1];
                    if ((int.Parse(fpVoiceCmd_Sheet1.Cells[iSelRow, (int)eVoiceCmdCols.CmdTone].Value.ToString()) != (int)DsConfig.eToneSelection.NO_TONE) && (!fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Locked))
                    {
                        //ALD-2222 - Accounting for tone selctions "No Tone" or "Selectivce To Talk"
                        fpVoiceCmd_Sheet1.Cells[iSelRow, iSelCol_p].Value = Convert.ToBoolean(_objRestartMsgVal);
                    }
                }
                ucParent_p.dsConfiguration_f.AcceptChanges();
            }
            catch (Exception E)
            {
                clsLogger.LogMessageToFile(E);
            }
        }

        /// <summary>
        /// Chooses which context menu the grid carries for a right-click. The menu is cleared
        /// first, so a locked cell, a multi-column selection or the Name column leaves the grid
        /// with none.
        /// </summary>
        private void fpVoiceCmd_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            try
            {
                fpVoiceCmd.ContextMenuStrip = null;
                if (e.Button == MouseButtons.Right)
                {
                    //Update current selection
                    if (!fpVoiceCmd_Sheet1.Models.Selection.IsSelected(e.Row, e.Column))
                    {
                        fpVoiceCmd_Sheet1.SetActiveCell(e.Row, e.Column);
                    }

                    vGetVoiceSelections();

                    // The menu is only offered when the selection lies in one column and the
                    // clicked cell is unlocked. The switch keys on the column Tag, not the
                    // position.
                    if ((iSelColCount_p == 1) && (!fpVoiceCmd_Sheet1.Cells[e.Row, e.Column].Locked))
                    {
                        switch (fpVoiceCmd_Sheet1.Columns[e.Column].Tag.ToString())
                        {
                            case "CmdTone":
                                fpVoiceCmd.ContextMenuStrip = cmTone;
                                break;
                            case "CmdRepeat":
                                fpVoiceCmd.ContextMenuStrip = cmMsgRepeat;
                                break;
                            case "CmdDelay":
                                fpVoiceCmd.ContextMenuStrip = cmInitialMsgDelay;
                                break;
                            case "CmdRepeatDelay":
                                fpVoiceCmd.ContextMenuStrip = cmMsgRepeatDelay;
                                break;
                            case "CmdMsg":
                                fpVoiceCmd.ContextMenuStrip = cmMessage;
                                break;
                            case "CmdRestart":
                                fpVoiceCmd.ContextMenuStrip = cmRestartMsg;
                                break;
                            case "CmdRestartOnNewGroup":
                                fpVoiceCmd.ContextMenuStrip = cmRestartNewGroupActivation;
                                break;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Lets a letter or the space bar open the active column's menu at the mouse cursor. Unlike
        /// the click handler, it does not check Locked. If there is no active cell, the exception
        /// is caught and logged.
        /// </summary>
        private void fpVoiceCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpVoiceCmd.ContextMenuStrip = null;

                vGetVoiceSelections();
                if (iSelColCount_p == 1)
                {
                    // Converting to client coordinates and back gives the cursor's screen
                    // position, which is where ContextMenuStrip.Show places the menu.
                    Point ptPoint = this.PointToClient(Cursor.Position);
                    ptPoint.X = PointToScreen(ptPoint).X;
                    ptPoint.Y = PointToScreen(ptPoint).Y;

                    switch (fpVoiceCmd_Sheet1.ActiveCell.Column.Tag.ToString())
                    {
                        case "CmdTone":
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmTone;
                                cmTone.Show(ptPoint);
                            }
                            break;
                        case "CmdRepeat":
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmMsgRepeat;
                                cmMsgRepeat.Show(ptPoint);
                            }
                            break;
                        case "CmdDelay":
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmInitialMsgDelay;
                                cmInitialMsgDelay.Show(ptPoint);
                            }
                            break;
                        case "CmdRepeatDelay":
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmMsgRepeatDelay;
                                cmMsgRepeatDelay.Show(ptPoint);
                            }
                            break;
                        case "CmdMsg":
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmMessage;
                                cmMessage.Show(ptPoint);
                            }
                            break;
                        case "CmdRestart": //Restart Msg After Mic
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmRestartMsg;
                                cmRestartMsg.Show(ptPoint);
                            }
                            break;
                        case "CmdRestartOnNewGroup": //Restart Msg On New Group Activation
                            if (char.IsLetter(e.KeyChar) || (e.KeyChar == ' '))
                            {
                                fpVoiceCmd.ContextMenuStrip = cmRestartNewGroupActivation;
                                cmRestartNewGroupActivation.Show(ptPoint);
                            }
                            break;
                    }
                }
            }
            catch (Exception er)
            {
                clsLogger.LogMessageToFile(er);
            }
        }

        /// <summary>
        /// Each menu handler passes the clicked item's Tag, the stored value from the defaults
        /// list, to the matching setter, which uses the selection captured when the menu opened.
        /// </summary>
        private void cmTone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetToneCellValue(e.ClickedItem.Tag);
        }

        private void cmMsgRepeat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetMessageRepeatsCellValue(e.ClickedItem.Tag);
        }

        private void cmInitialMsgDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetInitialMessageDelayCellValue(e.ClickedItem.Tag);
        }

        private void cmMsgRepeatDelay_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetMessageRepeatDelayCellValue(e.ClickedItem.Tag);
        }

        private void cmMessage_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetMessageCellValue(e.ClickedItem.Tag);
        }

        private void cmRestartMsg_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetRestartMsgCellValue(e.ClickedItem.Tag);
        }

        /// <summary>
        /// Reuses the restart setter, which writes to iSelCol_p, so here it fills column 8 when the
        /// selection is there.
        /// </summary>
        private void cmRestartNewGroupActivation_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            vSetRestartMsgCellValue(e.ClickedItem.Tag);
        }

        #endregion

        /// <summary>
        /// The designer wires both Load and Resize to this handler, so the columns rescale on every
        /// size change once the baselines exist.
        /// </summary>
        private void pnlVoiceCmd_Load(object sender, EventArgs e)
        {
            vResizeVoiceSpread();
        }
    }
}
