/*
 * Configures the voice tab and event-effect grids of the form. It tags the system and zone effect
 * columns with event-category values, and shows or hides system columns according to radPanel. It
 * binds the computer account text boxes to the NetworkComputer table, and fills six context menus
 * from lists supplied by objdsConfigDefaults. It binds fpVoice_Sheet to the SystemVoice rows of
 * the selected panel. A right-click or key press calls GetVoiceSelections, which fills the shared
 * fields ListSelRow, iSelCol and iSelColCount, opens the menu matching the column, and a menu
 * click writes the item's Tag into every listed row through a Set…CellValue method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System.Resources;

using BrasaNo;
using SyreLix.Dal.v5.Schemas;
using SyreLix.Utility;

namespace SyreLix.Ui.v2.Forms
{
    public partial class frm6820 : Form
    {
        //to show and hide effect columns
        void vShowHideEffectColumns()
        {   try
            {
                // When radPanel is checked, the general alarm, fire drill, supervisory, pre-alarm,
                // general trouble and site-silenced columns are hidden and the Aux and specific
                // trouble columns are shown. Unchecked reverses every pair. The silenced columns
                // for alarm, pre-alarm, supervisory and trouble are never toggled here. Columns
                // are looked up by the same byte-value strings that vSetSysColTags stores as tags.
                // An exception on any lookup leaves the remaining columns as they were, because
                // the catch only logs.
                bool bNet = radPanel.Checked;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatGenAlarm).ToString()].Visible = !bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatFireDrill).ToString()].Visible = !bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatAux1).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatAux2).ToString()].Visible = bNet;

                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatGenSuper).ToString()].Visible = !bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatGenPreAlarm).ToString()].Visible = !bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatGenTRBL).ToString()].Visible = !bNet;

                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatOPGroupTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatSBusExpTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatSBusClassATRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatSLCLoopTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatACLossTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatBattTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatGrndFaultTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatPhoneLineTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatReportingAccntTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatPrinterTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatAuxPowerTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatSwitchTRBL).ToString()].Visible = bNet;
                fpSystemEffect.Columns[Convert.ToByte(DsConfig.eEventCategories.evtcatSiteSilenced).ToString()].Visible = !bNet;
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        /// <summary>
        /// Stores on each system-effect column, found by its name, the event category's byte value
        /// as a string. Later code relies on that string, for example vShowHideEffectColumns when
        /// it picks columns. The assignments run in order, so an exception on one column leaves the
        /// columns after it untagged.
        /// </summary>
        void vSetSysColTags()
        {   try
            {
                fpSystemEffect.Columns["GenAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatGenAlarm).ToString();
                fpSystemEffect.Columns["FireDrill"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatFireDrill).ToString();
                fpSystemEffect.Columns["Aux1"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatAux1).ToString();
                fpSystemEffect.Columns["Aux2"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatAux2).ToString();
                fpSystemEffect.Columns["GenSuper"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatGenSuper).ToString();
                fpSystemEffect.Columns["GenPreAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatGenPreAlarm).ToString();
                fpSystemEffect.Columns["GenTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatGenTRBL).ToString();
                fpSystemEffect.Columns["AlarmSilenced"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatAlarmSilenced).ToString();
                fpSystemEffect.Columns["PreAlarmSilenced"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatPreAlarmSilenced).ToString();
                fpSystemEffect.Columns["SuperSilenced"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSuperSilenced).ToString();
                fpSystemEffect.Columns["TRBLSilenced"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatTRBLSilenced).ToString();
                fpSystemEffect.Columns["OPGroupTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatOPGroupTRBL).ToString();
                fpSystemEffect.Columns["SBusExpTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSBusExpTRBL).ToString();
                fpSystemEffect.Columns["SBusClassATRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSBusClassATRBL).ToString();
                fpSystemEffect.Columns["SLCLoopTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSLCLoopTRBL).ToString();
                fpSystemEffect.Columns["ACLossTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatACLossTRBL).ToString();
                fpSystemEffect.Columns["BattTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatBattTRBL).ToString();
                fpSystemEffect.Columns["GrndFaultTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatGrndFaultTRBL).ToString();
                fpSystemEffect.Columns["PhoneLineTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatPhoneLineTRBL).ToString();
                fpSystemEffect.Columns["ReportingAccntTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatReportingAccntTRBL).ToString();
                fpSystemEffect.Columns["PrinterTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatPrinterTRBL).ToString();
                fpSystemEffect.Columns["AuxPowerTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatAuxPowerTRBL).ToString();
                fpSystemEffect.Columns["SwitchTRBL"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSwitchTRBL).ToString();
                fpSystemEffect.Columns["SiteSilenced"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSiteSilenced).ToString();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        /// <summary>
        /// Same tagging for the zone grid. The zone Aux1, Aux2, PreAlarm and Trouble columns
        /// receive the zone-specific categories (evtcatZAux1, evtcatZAux2, evtcatZPreAlarm,
        /// evtcatZTrouble). So a column called Aux1 carries a different tag here than the Aux1
        /// column of fpSystemEffect.
        /// </summary>
        void vSetZoneColTags()
        {   try
            {
                fpZoneEffect.Columns["ManPull"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatManPull).ToString();
                fpZoneEffect.Columns["WaterFlow"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatWaterFlow).ToString();
                fpZoneEffect.Columns["Det"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatDet).ToString();
                fpZoneEffect.Columns["Super"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatSuper).ToString();
                fpZoneEffect.Columns["Aux1"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatZAux1).ToString();
                fpZoneEffect.Columns["Aux2"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatZAux2).ToString();
                fpZoneEffect.Columns["PreAlarm"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatZPreAlarm).ToString();
                fpZoneEffect.Columns["InterlockAlert"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatInterlockAlert).ToString();
                fpZoneEffect.Columns["InterlockRelease"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatInterlockRelease).ToString();
                fpZoneEffect.Columns["Trouble"].Tag = Convert.ToByte(DsConfig.eEventCategories.evtcatZTrouble).ToString();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To validate the Computer Account no textbox
        private void tbAccntNo_Validating(object sender, CancelEventArgs e)
        {
            // The bool result is discarded. Blocking the focus change relies only on e.Cancel,
            // which the validator sets.
            ValidateCompAccountNo(sender, e);
        }
        //To validate the Computer Account no textbox
        private bool ValidateCompAccountNo(object sender, CancelEventArgs e)
        {   try
            {
                // Only an empty text fails. Any non-empty text passes this check whatever its
                // characters, and the error is always placed on tbCompAccessNo, whichever control
                // raised the event. If an exception occurs, the method returns false without
                // setting e.Cancel, so focus is not held.
                if (tbCompAccessNo.Text.Length == 0)
                {
                    epUserCode.SetError(tbCompAccessNo, "Please enter an integer");
                    e.Cancel = true;
                    return false;
                }
                else
                {
                    epUserCode.Clear();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        //To bind account details to dataset
        private void BindAccountDetails()
        {   try
            {
                // Formatting is enabled, and OnPropertyChanged pushes each text change into the
                // current NetworkComputer row as it happens, not only on validation. Each call
                // adds new bindings. A second call for the same Text property raises an exception,
                // which the catch logs.
                tbCompAccessNo.DataBindings.Add("Text", dsConfiguration, "NetworkComputer.account", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                tbComputerCode.DataBindings.Add("Text", dsConfiguration, "NetworkComputer.code", true,
                    DataSourceUpdateMode.OnPropertyChanged);
                tbCompPhoneNo.DataBindings.Add("Text", dsConfiguration, "NetworkComputer.phoneNumber", true,
                    DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //Retrieve Context Menu Items from database
        private void Fill_Voice_ContextMenu()
        {   try
            {
                // Six lists are loaded in turn, and each one reuses the shared fields ListItems
                // (display text) and ListItemData (stored value). Both are replaced with new lists
                // before every fill, so data from one menu cannot leak into the next. After the
                // method returns they hold the Yes/No lists.
                ToolStripMenuItem miVCMenuItem;
                int iMenuItem = 0;
                ListItemData = new List<string>();
                ListItems = new List<string>();
                try
                {
                    // The fill method fills both lists by index. Item i shows ListItems[i] and
                    // carries ListItemData[i] as its Tag, and that Tag is what the ItemClicked
                    // handlers later write into cells. If the data list is shorter, the index
                    // throws, the items added so far stay, and the other menus still load because
                    // each block has its own try.
                    objdsConfigDefaults.Fill_Voice_Tone(ref ListItemData, ref ListItems);
                    for (iMenuItem = 0; iMenuItem < ListItems.Count; iMenuItem++)
                    {
                        string MenuItemName = "cmi" + ListItems[iMenuItem];
                        miVCMenuItem = new ToolStripMenuItem();
                        miVCMenuItem.Name = MenuItemName;
                        miVCMenuItem.Text = ListItems[iMenuItem];
                        miVCMenuItem.Tag = ListItemData[iMenuItem];
                        // Items are appended, not replaced, so running this method again would add
                        // a second copy of every menu entry.
                        cmTone.Items.Add(miVCMenuItem);
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }

                ListItemData = new List<string>();
                ListItems = new List<string>();
                try
                {
                    // Message repeat choices, same pattern, into cmMsgRepeat.
                    objdsConfigDefaults.Fill_Voice_Msg_Repeats(ref ListItemData, ref ListItems);
                    for (iMenuItem = 0; iMenuItem < ListItems.Count; iMenuItem++)
                    {
                        string MenuItemName = "cmi" + ListItems[iMenuItem];
                        miVCMenuItem = new ToolStripMenuItem();
                        miVCMenuItem.Name = MenuItemName;
                        miVCMenuItem.Text = ListItems[iMenuItem];
                        miVCMenuItem.Tag = ListItemData[iMenuItem];
                        cmMsgRepeat.Items.Add(miVCMenuItem);
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }

                ListItemData = new List<string>();
                ListItems = new List<string>();
                try
                {
                    // Initial message delay choices, into cmInitialMsgDelay.
                    objdsConfigDefaults.Fill_Voice_Initial_Msg_Delay(ref ListItemData, ref ListItems);
                    for (iMenuItem = 0; iMenuItem < ListItems.Count; iMenuItem++)
                    {
                        string MenuItemName = "cmi" + ListItems[iMenuItem];
                        miVCMenuItem = new ToolStripMenuItem();
                        miVCMenuItem.Name = MenuItemName;
                        miVCMenuItem.Text = ListItems[iMenuItem];
                        miVCMenuItem.Tag = ListItemData[iMenuItem];
                        cmInitialMsgDelay.Items.Add(miVCMenuItem);
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }

                ListItemData = new List<string>();
                ListItems = new List<string>();
                try
                {
                    // Delay-between-repeats choices, into cmMsgRepeatDelay.
                    objdsConfigDefaults.Fill_Voice_Msg_Repeat_Delay(ref ListItemData, ref ListItems);
                    for (iMenuItem = 0; iMenuItem < ListItems.Count; iMenuItem++)
                    {
                        string MenuItemName = "cmi" + ListItems[iMenuItem];
                        miVCMenuItem = new ToolStripMenuItem();
                        miVCMenuItem.Name = MenuItemName;
                        miVCMenuItem.Text = ListItems[iMenuItem];
                        miVCMenuItem.Tag = ListItemData[iMenuItem];
                        cmMsgRepeatDelay.Items.Add(miVCMenuItem);
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }

                ListItemData = new List<string>();
                ListItems = new List<string>();
                try
                {
                    // Message choices, into cmMessage.
                    objdsConfigDefaults.Fill_Voice_Message(ref ListItemData, ref ListItems);
                    for (iMenuItem = 0; iMenuItem < ListItems.Count; iMenuItem++)
                    {
                        string MenuItemName = "cmi" + ListItems[iMenuItem];
                        miVCMenuItem = new ToolStripMenuItem();
                        miVCMenuItem.Name = MenuItemName;
                        miVCMenuItem.Text = ListItems[iMenuItem];
                        miVCMenuItem.Tag = ListItemData[iMenuItem];
                        cmMessage.Items.Add(miVCMenuItem);
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                }

                ListItemData = new List<string>();
                ListItems = new List<string>();
                try
                {
                    // The restart-message column takes a plain Yes/No list, into cmRestartMsg.
                    objdsConfigDefaults.Fill_Yes_No(ref ListItemData, ref ListItems);
                    for (iMenuItem = 0; iMenuItem < ListItems.Count; iMenuItem++)
                    {
                        string MenuItemName = "cmi" + ListItems[iMenuItem];
                        miVCMenuItem = new ToolStripMenuItem();
                        miVCMenuItem.Name = MenuItemName;
                        miVCMenuItem.Text = ListItems[iMenuItem];
                        miVCMenuItem.Tag = ListItemData[iMenuItem];
                        cmRestartMsg.Items.Add(miVCMenuItem);
                    }
                }
                catch (Exception e)
                {
                    clsLogger.LogMessageToFile(e);
                } 
                
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To bind dataset values to spread
        private void BindVoiceSheet()
        {   try
            {
                // Each visible column is tied to a SystemVoice field by DataField, and given a
                // cell type built from objdsConfigDefaults. The column keys must match exactly the
                // tag strings switched on in fpVoice_CellClick and fpVoice_KeyPress.
                fpVoice_Sheet.Columns["Tone"].DataField = "tone";
                fpVoice_Sheet.Columns["Tone"].CellType = new ToneCellType(objdsConfigDefaults);
                fpVoice_Sheet.Columns["MessageRepeats"].DataField = "numOfRepeats";
                fpVoice_Sheet.Columns["MessageRepeats"].CellType = new MsgRepeatCellType(objdsConfigDefaults);
                fpVoice_Sheet.Columns["InitialMessageDelay"].DataField = "initialMsgDelay";
                fpVoice_Sheet.Columns["InitialMessageDelay"].CellType = new InitialMsgDelayCellType(objdsConfigDefaults);
                fpVoice_Sheet.Columns["MessageRepeatDelay"].DataField = "interMsgDelay";
                fpVoice_Sheet.Columns["MessageRepeatDelay"].CellType = new MsgRepeatDelayCellType(objdsConfigDefaults);
                fpVoice_Sheet.Columns["Message"].DataField = "whichMessage";
                fpVoice_Sheet.Columns["Message"].CellType = new MessageCellType(objdsConfigDefaults);
                // The key contains two spaces before "Alarm". It must stay identical to the case
                // labels in the click and key handlers, or the column stops getting a menu.
                fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].DataField = "allowMsgAfterMicRelease";
                fpVoice_Sheet.Columns["Restart Msg.w / New  Alarm"].CellType = new YesNoCellType(objdsConfigDefaults);                
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To Populate values to various Voice spread tabs
        private void PopulateVoiceTab()
        {   string sFilter = null;
            try
            {
                // Both values are quoted, so DataTable.Select compares them as strings. For
                // example, with panel 3 the filter reads [fhdrPid] = '3' AND [fhdrDataType] =
                // '<system voice type value>'.
                sFilter = "[fhdrPid] = '" + byteSelPanelID + "' AND "
               + "[fhdrDataType] = '" + Convert.ToUInt16(DsConfig.flashDataType.fdtSystemVoice) + "'";
                //for binding data
                drSKId = dsConfiguration.Tables["flashHeader"].Select(sFilter);
                // Only the first matching flashHeader row is used. Its SKId, kept in iSKId and
                // drSKId for other code of the form, selects the SystemVoice rows.
                if (drSKId.Length > 0)
                {
                    iSKId = Convert.ToInt32(drSKId[0]["SKId"]);
                    sFilter = "[SKId] = " + iSKId;
                    DataTable dt = dsConfiguration.Tables["SystemVoice"];
                    BindingSource bs = new BindingSource();
                    bs.DataSource = dt;
                    // For SKId 42 the filter is "[SKId] = 42", unquoted and numeric. The rows are
                    // shown ordered by their index field, not by table order.
                    bs.Filter = sFilter;
                    bs.Sort = "index ASC";
                    fpVoice_Sheet.DataSource = bs;
                    // Puts the cursor on row 1 (the second row) of the Name column. With fewer
                    // than two bound rows this may throw, and the catch only logs.
                    fpVoice_Sheet.SetActiveCell(1, fpVoice_Sheet.Columns["Name"].Index);
                }
                else //If panel revision of selected panel don't have any data
                {
                    // No flashHeader row for this panel and data type, so the sheet is emptied
                    // instead of bound.
                    ReInitializeVoiceTab();
                }
                
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To clear various Voice spread sheet tabs
        private void ReInitializeVoiceTab()
        {
            try
            {
                // The sheet is detached first, so the resets below change only the grid's own
                // cells and not rows of dsConfiguration.
                fpVoice_Sheet.DataSource = null;
                for (int i = 0; i < fpVoice_Sheet.RowCount; i++)
                {
                    // Columns 1 to 6 are reset for every row. Column 0 keeps its content.
                    fpVoice_Sheet.Cells[i, 1].ResetValue();
                    fpVoice_Sheet.Cells[i, 2].ResetValue();
                    fpVoice_Sheet.Cells[i, 3].ResetValue();
                    fpVoice_Sheet.Cells[i, 4].ResetValue();
                    fpVoice_Sheet.Cells[i, 5].ResetValue();
                    fpVoice_Sheet.Cells[i, 6].ResetValue();
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To resize voice spreadsheet
        private void ResizeVoiceSpread()
        {   try
            {               
                // fDx is the current width over the stored base width. At 900 wide with a base of
                // 600, fDx is 1.5; at 400 wide it is 0.67, so a narrower grid gets narrower columns.
                if (fpVoice.Width >= Convert.ToSingle(HTSpreadColWidth["fpVoice"]))
                {
                    // Both branches compute the same ratio, so fDx always becomes width over base
                    // width whenever the base entry is present.
                    fDx = (float)fpVoice.Width / Convert.ToSingle(HTSpreadColWidth["fpVoice"]);
                }
                else if (fpVoice.Width < Convert.ToSingle(HTSpreadColWidth["fpVoice"]))
                {
                    fDx = (float)fpVoice.Width / Convert.ToSingle(HTSpreadColWidth["fpVoice"]);
                }
                // Hidden columns keep their width. A visible column whose tag has no entry in
                // HTSpreadColWidth gets width 0, since Convert.ToSingle(null) returns 0.
                foreach (Column col in fpVoice_Sheet.Columns)
                {
                    if (col.Visible)
                    {
                        // Each base width is scaled by the same ratio. A base of 100 at fDx 1.5
                        // becomes 150, so the proportions between columns stay fixed.
                        col.Width = Convert.ToSingle(HTSpreadColWidth[col.Tag.ToString()]) * fDx;
                    }
                }
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To get Current selection in voice spread sheet
        private void GetVoiceSelections()
        {
            // Reads the selection before the try, so an exception here is not caught by this
            // method.
            crArr = fpVoice_Sheet.GetSelections();
            try
            {
                // Results are left in shared fields for the menus and setters: iSelColCount is 1
                // for a single column, -1 for more than one column or on error, and 0 otherwise.
                // ListSelRow holds the chosen row indexes. If GetSelections returns null, none of
                // these fields is touched and the previous call's values remain.
                if (crArr != null)
                {
                    int j = 0, i = 0;
                    ListSelRow = new List<int>();
                    iSelCol = 0;
                    iSelColCount = 0;
                    if (crArr.Length != 0)
                    {
                        // Every range must start at the same column as the first one and span at
                        // most one column. Otherwise the method stops with -1 and an empty
                        // ListSelRow, and no menu is offered.
                        int iScol = crArr[0].Column;
                        for (i = 0; i < crArr.Length; i++)
                        {
                            if (crArr[i].Column == iScol)
                            {
                                if (crArr[i].ColumnCount > 1)
                                {
                                    iSelColCount = -1;
                                    return;
                                }
                                iSelColCount = 1;
                            }
                            else
                            {
                                //user selected more than 1 column
                                iSelColCount = -1;
                                return;
                            }
                        }
                        if (iSelColCount == 1)
                        {
                            // The target column is the active column, not the column of the
                            // ranges.
                            iSelCol = fpVoice_Sheet.ActiveColumnIndex;
                            for (i = 0; i < crArr.Length; i++)
                            {
                                iSelRowCount = crArr[i].RowCount;
                                irs = crArr[i].Row;
                                // A Row and RowCount of -1 mean the whole sheet is selected, so
                                // rows 0 through RowCount-1 are scanned.
                                if ((crArr[i].Row == -1) && (crArr[i].RowCount == -1))
                                {
                                    //if user selects entire sheet
                                    iSelRowCount = fpVoice_Sheet.RowCount;
                                    irs = 0;
                                }
                                // Rows 2 to 4 selected plus row 7 give ListSelRow = [2, 3, 4, 7].
                                // Hidden rows are skipped, so filtered-out rows are never written.
                                for (j = irs; j < (irs + iSelRowCount); j++)
                                {
                                    if (fpVoice_Sheet.Rows[j].Visible)
                                    {
                                        ListSelRow.Add(j);
                                    }
                                }
                            }
                        }
                        ListSelRow.Sort();
                    }
                    else if (fpVoice_Sheet.ActiveRow != null)
                    {
                        // With no selection ranges, the active cell alone is the target, as one
                        // row in its column.
                        iSelColCount = 1;
                        iSelCol = fpVoice_Sheet.ActiveColumnIndex;
                        ListSelRow.Add(fpVoice_Sheet.ActiveRowIndex);
                    }
                }
            }
            catch (Exception e)
            {
                // -1 prevents the click and key handlers from assigning any menu after a failure.
                iSelColCount = -1;
                clsLogger.LogMessageToFile(e);
            }
        }
        //To set current value to active and selected cell(s) for Tone as current column
        private void SetToneCellValue(object oToneVal)
        {
            try
            {
                int r = 0;
                // Writes run from the last listed row back to the first, always into iSelCol from
                // the most recent GetVoiceSelections. With an empty list nothing is written, but
                // AcceptChanges still runs.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpVoice_Sheet.Cells[r, iSelCol].Value = oToneVal;
                }
                // AcceptChanges commits every pending change in the whole dsConfiguration, not
                // just these cells. Afterwards each row reports Unchanged, so RowState or
                // GetChanges will not show these edits.
                dsConfiguration.AcceptChanges();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To set current value to active and selected cell(s) for Message Repeats as current column
        private void SetMessageRepeatsCellValue(object oMessgRepeatVal)
        {
            try
            {
                int r = 0;
                // Same pattern as SetToneCellValue: the item's Tag goes into each selected row of
                // the selected column, last row first.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpVoice_Sheet.Cells[r, iSelCol].Value = oMessgRepeatVal;
                }
                // Resets the change state of all of dsConfiguration, as in the Tone setter.
                dsConfiguration.AcceptChanges();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To set current value to active and selected cell(s) for Initial Message Delay as current column
        private void SetInitialMessageDelayCellValue(object oInitialMsg)
        {
            try
            {
                int r = 0;
                // Same reverse walk over ListSelRow, writing the initial-delay value into iSelCol.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpVoice_Sheet.Cells[r, iSelCol].Value = oInitialMsg;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To set current value to active and selected cell(s) for Message Repeat Delay as current column
        private void SetMessageRepeatDelayCellValue(object oMsgRepeat)
        {
            try
            {
                int r = 0;
                // Same reverse walk, writing the repeat-delay value.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpVoice_Sheet.Cells[r, iSelCol].Value = oMsgRepeat;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To set current value to active and selected cell(s) for Message as current column
        private void SetMessageCellValue(object oMsgVal)
        {
            try
            {
                int r = 0;
                // Same reverse walk, writing the message value.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpVoice_Sheet.Cells[r, iSelCol].Value = oMsgVal;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //To set current value to active and selected cell(s) for Restart Message with new alarm as current column
        private void SetRestartMsgCellValue(object oRestartMsgVal)
        {
            try
            {
                int r = 0;
                // Same reverse walk, writing the Yes/No value.
                for (int i = ListSelRow.Count; i > 0; i--)
                {
                    r = ListSelRow[i - 1];
                    fpVoice_Sheet.Cells[r, iSelCol].Value = oRestartMsgVal;
                }
                dsConfiguration.AcceptChanges();
            }
            catch (Exception e)
            {
                clsLogger.LogMessageToFile(e);
            }
        }
        //For displaying context menu
        private void fpVoice_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                // Cleared on every click, so a left click, or a right click on a column without a
                // matching case, leaves no menu attached.
                fpVoice.ContextMenuStrip = null;
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // Right-clicking outside the current selection moves the active cell there, so
                    // the selection becomes that single cell. Right-clicking inside a multi-row
                    // selection keeps it, and all those rows receive the chosen value.
                    if (fpVoice_Sheet.Models.Selection.IsSelected(e.Row, e.Column) == false)
                    {
                        fpVoice_Sheet.SetActiveCell(e.Row, e.Column);
                    }
                    GetVoiceSelections();
                    if (iSelColCount == 1)
                    {
                        // The menu is chosen by column tag. Tags not listed here leave
                        // ContextMenuStrip null, so no menu appears.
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
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        //To on key press within fpVoice to show context menu
        private void fpVoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                fpVoice.ContextMenuStrip = null;
                GetVoiceSelections();
                // This replaces the value GetVoiceSelections just set with ice - ics + 1, so the
                // test below depends on those two fields and not on the selection scan.
                iSelColCount = ice - ics + 1;
                if (iSelColCount == 1)
                {
                    // The menu position comes from the mouse cursor, not from the active cell.
                    System.Drawing.Point p = this.PointToClient(Cursor.Position);
                    System.Drawing.Point pControlToScreen = this.PointToScreen(p);
                    p.X = pControlToScreen.X;
                    System.Drawing.Point pScreenToClient = this.PointToScreen(p);
                    p.Y = pScreenToClient.Y;
                    // An exception here, for example with no active cell, is caught and logged,
                    // and no menu opens.
                    switch (fpVoice_Sheet.ActiveCell.Column.Tag.ToString())
                    {                        
                        case "Tone":
                            // Tone and Restart columns open on a letter or space. MessageRepeats
                            // and InitialMessageDelay accept letters or digits. MessageRepeatDelay
                            // and Message accept only Char.IsNumber characters or space. Any other
                            // key opens nothing.
                            if ((Char.IsLetter(e.KeyChar)) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmTone;
                                cmTone.Show(p);
                            }
                            break;
                        case "MessageRepeats":
                            if ((Char.IsLetterOrDigit(e.KeyChar)) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmMsgRepeat;
                                cmMsgRepeat.Show(p);
                            }
                            break;
                        case "InitialMessageDelay":
                            if ((Char.IsLetterOrDigit(e.KeyChar)) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmInitialMsgDelay;
                                cmInitialMsgDelay.Show(p);
                            }
                            break;
                        case "MessageRepeatDelay":
                            if ((Char.IsNumber(e.KeyChar)) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmMsgRepeatDelay;
                                cmMsgRepeatDelay.Show(p);
                            }
                            break;
                        case "Message":
                            if ((Char.IsNumber(e.KeyChar)) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmMessage;
                                cmMessage.Show(p);
                            }
                            break;
                        case "Restart Msg.w / New  Alarm":
                            if ((Char.IsLetter(e.KeyChar)) || (e.KeyChar == ' '))
                            {
                                fpVoice.ContextMenuStrip = cmRestartMsg;
                                cmRestartMsg.Show(p);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsLogger.LogMessageToFile(ex);
            }
        }
        //To resize Voice Sheet
        private void fpVoice_Resize(object sender, EventArgs e)
        {
            try
            {
                // Keeps the grid 33 pixels narrower than the right panel of splitContainer1. For
                // example, a panel 833 wide gives a grid 800 wide.
                fpVoice.Width = splitContainer1.Panel2.Size.Width - 33;
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }
        //On Tone Cell Context Menu Item Click
        private void cmTone_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The Tag holds the ListItemData value stored in Fill_Voice_ContextMenu, so the
                // stored value, not the displayed text, is written to the selected cells.
                SetToneCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }
        //On Message Repeats Cell Context Menu Item Click
        private void cmMsgRepeat_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Like the Tone handler: the clicked item's stored value goes to every row in
                // ListSelRow, in iSelCol.
                SetMessageRepeatsCellValue(e.ClickedItem.Tag);
            }
            catch (Exception ee)
            {
                clsLogger.LogMessageToFile(ee);
            }
        }
    }
}
